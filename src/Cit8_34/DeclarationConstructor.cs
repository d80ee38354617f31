/*
 * Builds one tax declaration as an XmlDocument from a flat dictionary of string values keyed by
 * codes such as "P001" or "PZ2007". Construct stores the dictionary in a field and fills a
 * Deklaracja object part by part: Naglowek, Podmiot1 and PozycjeSzczegolowe first, then up to two
 * attachments chosen from values already placed in those parts. Every lookup goes through the two
 * GetValue overloads, which read the stored dictionary and hand the raw string to a
 * ValueDataTypeConverter built from the form type. The finished object goes to an XmlCreator for
 * serialization. Because the dictionary lives in a field, Construct must run before any helper,
 * and one instance must not build two declarations at the same time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using eDeklaracje.TaxDeclarationFormContracts;
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms.Cit8_34
{
    /// <summary>
    /// The converter and XML creator are made once in the constructor and reused, while the field
    /// dictionary is replaced on every Construct call. Each private helper builds one sub-object
    /// and returns it without storing it anywhere. Construct is therefore the only place that links
    /// the parts into one Deklaracja, and the only place where one part's content can influence
    /// another.
    /// </summary>
    internal class DeclarationConstructor
    {
        /// <summary>
        /// Turns raw dictionary strings into typed values for every read in this class. It is
        /// created from the form type, so how a key is parsed, and what comes back for a missing or
        /// unparsable value, is decided there and not in this class.
        /// </summary>
        private ValueDataTypeConverter valueConverter;
        /// <summary>
        /// Source of all field values for the declaration being built. It is null until Construct
        /// assigns it, so calling any helper before Construct would make TryGetValue throw a
        /// NullReferenceException. This class only reads from the dictionary and never adds,
        /// removes or changes entries, so the caller's dictionary is left as it was.
        /// </summary>
        private Dictionary<string, string> taxDeclarationFields;
        /// <summary>
        /// Serializes the finished Deklaracja. It is created once with the argument true and reused
        /// for every Construct call on this instance.
        /// </summary>
        private XmlCreator<Deklaracja> xmlCreator;

        /// <summary>
        /// Only prepares the converter and the serializer; no field data is read here. The same
        /// instance can therefore build several declarations one after another, each from its own
        /// dictionary passed to Construct.
        /// </summary>
        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            valueConverter = new ValueDataTypeConverter(formType);
            xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        /// <summary>
        /// Entry point. The order of steps matters: the two attachment tests read P_40 and
        /// P_40Specified from the already built PozycjeSzczegolowe and CelZlozenia.Value from the
        /// already built Naglowek. Any exception a helper does not catch, such as an
        /// OverflowException from Convert.ToSByte on an out-of-range value in PozycjeSzczegolowe,
        /// propagates out of this method and no document is returned.
        /// </summary>
        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            // Stored before any helper runs, because every GetValue call reads this field instead
            // of taking the dictionary as a parameter. A later call replaces it, so lookups always
            // see the dictionary of the current call.
            this.taxDeclarationFields = taxDeclarationFields;

            Deklaracja deklaracja = new Deklaracja();

            // Naglowek reads P004 to P007, Podmiot1 reads P001, P009 and P010 to P018, and
            // PozycjeSzczegolowe reads P019 to P324. None of the three reads another's result, so
            // only the attachment tests below depend on them having run first.
            deklaracja.Naglowek = this.Naglowek();
            deklaracja.Podmiot1 = this.Podmiot1();
            deklaracja.PozycjeSzczegolowe = this.PozycjeSzczegolowe();
            // Set to 1 on every call; no key in the dictionary affects it.
            deklaracja.Pouczenia = 1;

            // The CIT8/O attachment is added only when P040 produced a value and that value is 1.
            // Example: a P040 the converter returns as 1 adds the attachment; a P040 of 0 or a
            // missing P040 leaves Zalaczniki untouched by this block. Both tests are needed
            // because P_40 is a value type that reads as its default when P040 was absent, and
            // only the flag tells the two cases apart.
            if (deklaracja.PozycjeSzczegolowe.P_40Specified && deklaracja.PozycjeSzczegolowe.P_40 == 1 )
            {
                // Zalaczniki is created lazily and shared by both attachment blocks. The null test
                // here and in the next block lets either block run alone, and lets the second
                // block add its attachment without discarding the object the first one created.
                if (deklaracja.Zalaczniki == null)
                {
                    deklaracja.Zalaczniki = new DeklaracjaZalaczniki();
                }
                // WypelnijCIT8O reads all PZ2 keys and P004/P005 again; nothing else in this class
                // reads the PZ2 keys, so they have no effect unless this branch runs.
                deklaracja.Zalaczniki.Zalacznik_CIT8_O = this.WypelnijCIT8O();
            }

            // The ORD-ZU attachment needs CelZlozenia.Value equal to 2 and a PZ1013 that the
            // converter returns as a non-empty string. CelZlozenia() leaves Value at its default
            // when P007 does not fit in an sbyte, so such a P007 never reaches this branch.
            // Example: P007 returned as 2 with a non-empty PZ1013 adds the attachment; P007 as 2
            // with PZ1013 missing or empty does not; P007 as 1 never does.
            if (deklaracja.Naglowek.CelZlozenia.Value == 2 && !string.IsNullOrEmpty(this.GetValue<string>("PZ1013")))
            {
                if (deklaracja.Zalaczniki == null)
                {
                    deklaracja.Zalaczniki = new DeklaracjaZalaczniki();
                }
                // WypelnijOrdZu reads PZ1013 a second time, so the attachment carries the same
                // text that passed the check above.
                deklaracja.Zalaczniki.Zalacznik_ORDZU = this.WypelnijOrdZu();
            }


            // Serialization runs only after both optional attachments have been decided. How unset
            // members and false Specified flags end up in the XML is handled inside XmlCreator,
            // not here.
            return xmlCreator.Create(deklaracja);
        }

        /// <summary>
        /// Returns the document it is given without reading or changing it; no totals are computed
        /// in this class, so a caller relying on this step gets back exactly what it passed in.
        /// </summary>
        public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        {
            return xmlDeclaration;
        }

        /// <summary>
        /// Lookup without a fallback. TryGetValue sets fieldValue to null when the key is missing,
        /// so the converter receives null for absent fields and alone decides what T to return for
        /// them. A key that is present with a null value reaches the converter in exactly the same
        /// form as a missing key.
        /// </summary>
        private T GetValue<T>(string fieldName)
        {
            string fieldValue = null;
            // The bool result of TryGetValue is not used; absence reaches the converter only as a
            // null value.
            taxDeclarationFields.TryGetValue(fieldName, out fieldValue);
            return valueConverter.GetValue<T>(fieldName, fieldValue);
        }

        /// <summary>
        /// Lookup with a caller-supplied fallback. The key, the raw string (null if the key is
        /// missing) and defaultValue all go to the converter, which decides when the fallback
        /// replaces the input, for example on a missing key, empty text or unparsable text. Callers
        /// in this class pass null, an empty string, "PL", 1, 2 or a computed date as fallbacks.
        /// </summary>
        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string fieldValue = null;
            taxDeclarationFields.TryGetValue(fieldName, out fieldValue);
            return valueConverter.GetValue<T>(fieldName, fieldValue, defaultValue);
        }

        /// <summary>
        /// Fills the main header: form code, variant, period start and end, office code from P006
        /// and the purpose value from P007. Only P006 handling can fail here, and that failure is
        /// swallowed, so this method itself does not stop the build on bad input.
        /// </summary>
        private TNaglowek Naglowek()
        {
            TNaglowek naglowek = new TNaglowek();
            naglowek.KodFormularza = this.KodFormularza();
            // The variant is fixed in code, the same for every declaration this class builds, and
            // is never read from the dictionary.
            naglowek.WariantFormularza = TWariantFormularzaCit8_34.Item34;
            naglowek.OkresOd = OkresOd();
            naglowek.OkresDo = OkresDo();

            // The empty-string fallback is passed to the converter for P006. If it comes back for
            // a missing key, the prefix step turns it into the bare text "Item", which Enum.Parse
            // accepts only if TKodUS has a member with exactly that name.
            string kodUSStr = this.GetValue<string>("P006", "");

            // Everything that can fail for P006 is inside this try: a null kodUSStr throws at
            // StartsWith, and a name that is not a TKodUS member throws at Enum.Parse. Either way
            // the exception is swallowed and KodUrzedu keeps the value the new TNaglowek gave it,
            // so a bad or missing P006 never stops the build.
            try
            {
                // Enum member names carry an Item prefix, so a bare code is prefixed first.
                // Example: P006 = "1234" becomes "Item1234", while "Item1234" is left as it is.
                // StartsWith is case-sensitive, so "item1234" would become "Itemitem1234" and then
                // fail to parse.
                if (!kodUSStr.StartsWith("Item"))
                {
                    kodUSStr = "Item" + kodUSStr;
                }
                // Because of the prefix, Enum.Parse never sees a purely numeric string and
                // therefore always looks a member up by name rather than by its underlying number.
                // This overload of Enum.Parse compares names case-sensitively.
                naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), kodUSStr);
            }
            catch { }

            // CelZlozenia is filled last, but Construct reads its Value only after this method
            // returns, so its position within this method does not affect the attachment test.
            naglowek.CelZlozenia = this.CelZlozenia();

            return naglowek;
        }

        /// <summary>
        /// Builds the subject block from two parts: the identifier data and one of two address
        /// shapes. Both address shapes are placed in the single Item slot of the address object, so
        /// only one of them can ever be present.
        /// </summary>
        private DeklaracjaPodmiot1 Podmiot1()
        {
            DeklaracjaPodmiot1 podmiot = new DeklaracjaPodmiot1();

            // Reads P001 and P009; it does not depend on which address branch is chosen below.
            podmiot.OsobaNiefizyczna = this.IdentyfikatorOsobyNiefizycznej();

            TOsobaNiefizyczna2AdresSiedziby adres = new TOsobaNiefizyczna2AdresSiedziby();

            // P010 decides the address shape. The fallback "PL" is handed to the converter; if it
            // comes back for a missing P010, the domestic branch is chosen. The test is
            // case-sensitive: "PL", "PLN" or any text containing "POLSKA" select AdresPolski,
            // while "pl", "Polska" or "DE" select AdresZagraniczny. A null from the converter
            // would throw at StartsWith, since no try surrounds this test.
            string krajStr = this.GetValue<string>("P010", "PL");
            if (krajStr.StartsWith("PL") || krajStr.Contains("POLSKA"))
            {
                // Only this branch reads P011 to P013; both branches read P014 to P018.
                adres.Item = this.AdresPolski();
            }
            else
            {
                // AdresZagraniczny reads P010 again to fill the country code, so the same key both
                // selects this branch and supplies its value.
                adres.Item = this.AdresZagraniczny();
            }

            podmiot.AdresSiedziby = adres;
            return podmiot;
        }

        /// <summary>
        /// Fills the detail positions from keys P019 to P324 in one long pass. Each position
        /// follows one of a few forms: a value type with a Specified flag set to whether a value
        /// arrived, a value type assigned only when present with no flag touched, an int written as
        /// a string, a plain string, or a two-way choice stored in an ItemN property with its
        /// ItemNElementName. Absent keys leave properties as constructed, except the slots Item2 to
        /// Item7, which are assigned on every call.
        /// </summary>
        private DeklaracjaPozycjeSzczegolowe PozycjeSzczegolowe()
        {
            DeklaracjaPozycjeSzczegolowe deklarPozycjeSzczeg = new DeklaracjaPozycjeSzczegolowe();

            // fieldName only carries the current key into GetValue; it is reassigned before every
            // lookup and holds nothing between blocks. Because keys are plain strings, a key that
            // does not match the property number is not caught by the compiler.
            string fieldName;
            int? valueInt;
            decimal? valueDouble;
            // valueInt and valueDouble hold the latest lookup only; the numbered locals keep the
            // results of a choice pair while its partners are read, and are reused for later
            // pairs.
            int? valueIntNull0, valueIntNull1;
            decimal? valueDoubleNull0, valueDoubleNull1, valueDoubleNull2, valueDoubleNull3, valueDoubleNull4, valueDoubleNull5, valueDoubleNull6, valueDoubleNull7;
            int? valueIntNull3, valueIntNull4, valueIntNull5, valueIntNull6, valueIntNull7;

            // valueIntNull7 is the fallback passed to almost every int lookup below. It stays null
            // until it is reassigned to 2 near the end, so moving an int lookup across that
            // reassignment changes the fallback it hands to the converter.
            valueIntNull7 = null;

            fieldName = "P019";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            // Convert.ToSByte has no try around it: an int outside -128 to 127 throws
            // OverflowException, which ends PozycjeSzczegolowe and Construct. Example: P019
            // returned as 5 sets P_19 to 5; P019 returned as 200 throws. P_19 gets no Specified
            // flag here, so a missing P019 leaves it at its initial value.
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_19 = Convert.ToSByte(valueInt.Value); }

            fieldName = "P020";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_20 = Convert.ToSByte(valueInt.Value); }

            // Decimal positions use the flag form: the value is copied only when present, and
            // P_21Specified is set from the same HasValue, so the flag and the value cannot
            // disagree. Example: if the converter yields 1500.50 for P021, P_21 becomes 1500.50
            // and the flag true; a missing P021 leaves P_21 untouched and the flag false.
            fieldName = "P021";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_21 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_21Specified = valueDouble.HasValue;

            // The sbyte flag form: Convert.ToSByte and the flag both follow valueInt.HasValue, so
            // the same overflow rule as P019 applies while a missing key yields a false flag.
            fieldName = "P022";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_22 = Convert.ToSByte(valueInt.Value); }
            deklarPozycjeSzczeg.P_22Specified = valueInt.HasValue;

            fieldName = "P023";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_23 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_23Specified = valueDouble.HasValue;

            fieldName = "P024";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_24 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_24Specified = valueDouble.HasValue;

            // Which sbyte positions get a flag is fixed per position: P_25 gets one, while P_26
            // and P_27 below do not. Copying a block to another position cannot be done blindly,
            // since a flag assignment compiles only where the class declares that flag.
            fieldName = "P025";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_25 = Convert.ToSByte(valueInt.Value); }
            deklarPozycjeSzczeg.P_25Specified = valueInt.HasValue;

            fieldName = "P026";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_26 = Convert.ToSByte(valueInt.Value); }
            fieldName = "P027";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_27 = Convert.ToSByte(valueInt.Value); }

            // P028 and P029 share one slot. Both are read first and kept in valueIntNull6 and
            // valueIntNull0, because the choice below has to see each of them before deciding.
            fieldName = "P028";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            valueIntNull6 = valueInt;
            fieldName = "P029";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            valueIntNull0 = valueInt;

            // Presence, not value, decides here: P028 wins whenever it arrived, even as 0, and
            // P029 is used only when P028 is absent. ItemElementName records which of the two
            // positions Item holds. Example: P028 missing and P029 returned as 1 gives Item 1
            // named P_29; both missing leaves Item, ItemElementName and ItemSpecified untouched.
            if (valueIntNull6.HasValue)
            {
                deklarPozycjeSzczeg.Item = Convert.ToSByte(valueIntNull6.Value);
                deklarPozycjeSzczeg.ItemElementName = ItemChoiceType.P_28;
                deklarPozycjeSzczeg.ItemSpecified = true;
            }
            else if (valueIntNull0.HasValue)
            {
                deklarPozycjeSzczeg.Item = Convert.ToSByte(valueIntNull0.Value);
                deklarPozycjeSzczeg.ItemElementName = ItemChoiceType.P_29;
                deklarPozycjeSzczeg.ItemSpecified = true;
            }

            // The same presence-based choice for P030 and P031 in the Item1 slot. valueIntNull6
            // and valueIntNull0 are overwritten here, so the P028/P029 results are no longer
            // available after this point.
            fieldName = "P030";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            valueIntNull6 = valueInt;
            fieldName = "P031";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            valueIntNull0 = valueInt;
            // Example: P030 returned as 0 and P031 as 1 gives Item1 0 named P_30, because a
            // present zero still wins in this pair; P031 is used only when P030 is absent.
            if (valueIntNull6.HasValue)
            {
                deklarPozycjeSzczeg.Item1 = Convert.ToSByte(valueIntNull6.Value);
                deklarPozycjeSzczeg.Item1ElementName = Item1ChoiceType.P_30;
                deklarPozycjeSzczeg.Item1Specified = true;
            }
            else if (valueIntNull0.HasValue)
            {
                deklarPozycjeSzczeg.Item1 = Convert.ToSByte(valueIntNull0.Value);
                deklarPozycjeSzczeg.Item1ElementName = Item1ChoiceType.P_31;
                deklarPozycjeSzczeg.Item1Specified = true;
            }

            // P_32 and P_33 are sbyte positions without flags; a missing key leaves them as
            // constructed, and an out-of-range value throws as for P019.
            fieldName = "P032";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_32 = Convert.ToSByte(valueInt.Value); }
            fieldName = "P033";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_33 = Convert.ToSByte(valueInt.Value); }

            fieldName = "P034";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_34 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_34Specified = valueDouble.HasValue;

            // P_35 (sbyte, no flag) and P_36 (decimal, flag) alternate here. Each block overwrites
            // valueInt or valueDouble, so a block must read its own value immediately before using
            // it.
            fieldName = "P035";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_35 = Convert.ToSByte(valueInt.Value); }
            fieldName = "P036";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_36 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_36Specified = valueDouble.HasValue;

            fieldName = "P037";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_37 = Convert.ToSByte(valueInt.Value); }
            fieldName = "P038";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_38 = Convert.ToSByte(valueInt.Value); }
            deklarPozycjeSzczeg.P_38Specified = valueInt.HasValue;

            fieldName = "P039";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_39 = Convert.ToSByte(valueInt.Value); }
            deklarPozycjeSzczeg.P_39Specified = valueInt.HasValue;

            // P_40 and P_40Specified set here are what Construct tests to decide on the CIT8/O
            // attachment. Changing the key, the flag assignment or the type conversion here
            // changes whether that attachment is added.
            fieldName = "P040";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_40 = Convert.ToSByte(valueInt.Value); }
            deklarPozycjeSzczeg.P_40Specified = valueInt.HasValue;

            // P_41 and P_42 use the sbyte flag form; P_43 after them has no flag.
            fieldName = "P041";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_41 = Convert.ToSByte(valueInt.Value); }
            deklarPozycjeSzczeg.P_41Specified = valueInt.HasValue;

            fieldName = "P042";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_42 = Convert.ToSByte(valueInt.Value); }
            deklarPozycjeSzczeg.P_42Specified = valueInt.HasValue;

            fieldName = "P043";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_43 = Convert.ToSByte(valueInt.Value); }

            fieldName = "P044";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_44 = Convert.ToSByte(valueInt.Value); }
            deklarPozycjeSzczeg.P_44Specified = valueInt.HasValue;

            // P_45 is a string property, so the int is turned into text with Convert.ToString and
            // no sbyte range applies. Example: if the converter returns 7 for P045, P_45 becomes
            // "7"; text such as "07" comes out as "7" if the converter parses it to the int 7.
            fieldName = "P045";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_45 = Convert.ToString(valueInt.Value); }
            fieldName = "P046";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_46 = Convert.ToSByte(valueInt.Value); }
            deklarPozycjeSzczeg.P_46Specified = valueInt.HasValue;

            fieldName = "P047";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_47 = Convert.ToSByte(valueInt.Value); }
            deklarPozycjeSzczeg.P_47Specified = valueInt.HasValue;

            fieldName = "P048";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_48 = Convert.ToSByte(valueInt.Value); }
            deklarPozycjeSzczeg.P_48Specified = valueInt.HasValue;

            // P_49 is stored as text the same way as P_45, between sbyte positions that do get
            // flags.
            fieldName = "P049";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_49 = Convert.ToString(valueInt.Value); }
            fieldName = "P050";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_50 = Convert.ToSByte(valueInt.Value); }
            deklarPozycjeSzczeg.P_50Specified = valueInt.HasValue;

            fieldName = "P051";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_51 = Convert.ToSByte(valueInt.Value); }
            deklarPozycjeSzczeg.P_51Specified = valueInt.HasValue;

            // From P052 on, a long run of decimal positions uses the flag form unchanged. Each
            // block is independent of its neighbours, so one can be edited without touching the
            // others, unlike the choice pairs further down.
            fieldName = "P052";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_52 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_52Specified = valueDouble.HasValue;

            fieldName = "P053";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_53 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_53Specified = valueDouble.HasValue;

            fieldName = "P054";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_54 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_54Specified = valueDouble.HasValue;

            fieldName = "P055";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_55 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_55Specified = valueDouble.HasValue;

            fieldName = "P056";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_56 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_56Specified = valueDouble.HasValue;

            fieldName = "P057";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_57 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_57Specified = valueDouble.HasValue;

            fieldName = "P058";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_58 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_58Specified = valueDouble.HasValue;

            fieldName = "P059";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_59 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_59Specified = valueDouble.HasValue;

            fieldName = "P060";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_60 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_60Specified = valueDouble.HasValue;

            fieldName = "P061";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_61 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_61Specified = valueDouble.HasValue;

            fieldName = "P062";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_62 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_62Specified = valueDouble.HasValue;

            fieldName = "P063";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_63 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_63Specified = valueDouble.HasValue;

            fieldName = "P064";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_64 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_64Specified = valueDouble.HasValue;

            fieldName = "P065";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_65 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_65Specified = valueDouble.HasValue;

            fieldName = "P066";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_66 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_66Specified = valueDouble.HasValue;

            fieldName = "P067";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_67 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_67Specified = valueDouble.HasValue;

            fieldName = "P068";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_68 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_68Specified = valueDouble.HasValue;

            fieldName = "P069";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_69 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_69Specified = valueDouble.HasValue;

            fieldName = "P070";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_70 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_70Specified = valueDouble.HasValue;

            fieldName = "P071";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_71 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_71Specified = valueDouble.HasValue;

            fieldName = "P072";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_72 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_72Specified = valueDouble.HasValue;

            fieldName = "P073";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_73 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_73Specified = valueDouble.HasValue;

            fieldName = "P074";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_74 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_74Specified = valueDouble.HasValue;

            fieldName = "P075";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_75 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_75Specified = valueDouble.HasValue;

            fieldName = "P076";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_76 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_76Specified = valueDouble.HasValue;

            fieldName = "P077";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_77 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_77Specified = valueDouble.HasValue;

            // P078 to P081 feed two slots: Item2 chooses between P078 and P080, Item3 between P079
            // and P081, so each pair is interleaved rather than adjacent. All four are read into
            // valueDoubleNull0 to valueDoubleNull3 before either choice is made.
            fieldName = "P078";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            valueDoubleNull0 = valueDouble;
            fieldName = "P079";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            valueDoubleNull1 = valueDouble;
            fieldName = "P080";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            valueDoubleNull2 = valueDouble;
            fieldName = "P081";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            valueDoubleNull3 = valueDouble;

            // Unlike the P028 choice, the first position must be present and non-zero to win: a
            // P078 of 0 counts as absent. The fallback always assigns Item2, using 0 if P080 is
            // missing too. Example: P078 of 0 with P080 of 250 gives Item2 250 named P_80; P078 of
            // 100 gives 100 named P_78 and ignores P080; all missing gives 0 named P_80.
            if (valueDoubleNull0.HasValue && valueDoubleNull0.Value != 0)
            {
                deklarPozycjeSzczeg.Item2 = valueDoubleNull0.Value;
                deklarPozycjeSzczeg.Item2ElementName = Item2ChoiceType.P_78;
            }
            else
            {
                deklarPozycjeSzczeg.Item2 = valueDoubleNull2.GetValueOrDefault();
                deklarPozycjeSzczeg.Item2ElementName = Item2ChoiceType.P_80;
            }

            // Item3 repeats the rule for P079 against P081. Example: with both P079 and P081
            // missing, Item3 is still written as 0 named P_81, so this slot is never left unset.
            if (valueDoubleNull1.HasValue && valueDoubleNull1.Value != 0)
            {
                deklarPozycjeSzczeg.Item3 = valueDoubleNull1.Value;
                deklarPozycjeSzczeg.Item3ElementName = Item3ChoiceType.P_79;
            }
            else
            {
                deklarPozycjeSzczeg.Item3 = valueDoubleNull3.GetValueOrDefault();
                deklarPozycjeSzczeg.Item3ElementName = Item3ChoiceType.P_81;
            }

            // P082 to P089 are plain decimal positions with flags and do not take part in any
            // choice.
            fieldName = "P082";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_82 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_82Specified = valueDouble.HasValue;

            fieldName = "P083";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_83 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_83Specified = valueDouble.HasValue;

            fieldName = "P084";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_84 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_84Specified = valueDouble.HasValue;

            fieldName = "P085";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_85 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_85Specified = valueDouble.HasValue;

            fieldName = "P086";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_86 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_86Specified = valueDouble.HasValue;

            fieldName = "P087";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_87 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_87Specified = valueDouble.HasValue;

            fieldName = "P088";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_88 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_88Specified = valueDouble.HasValue;

            fieldName = "P089";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_89 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_89Specified = valueDouble.HasValue;

            // P090 to P093 reuse the same four locals for Item4 (P090 or P092) and Item5 (P091 or
            // P093). The P078 to P081 values are overwritten here; Item2 and Item3 already hold
            // copies of what they needed.
            fieldName = "P090";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            valueDoubleNull0 = valueDouble;

            fieldName = "P091";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            valueDoubleNull1 = valueDouble;

            fieldName = "P092";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            valueDoubleNull2 = valueDouble;

            fieldName = "P093";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            valueDoubleNull3 = valueDouble;

            // The same non-zero rule as Item2: P090 must be present and non-zero, otherwise P092,
            // or 0 when P092 is missing, is written named P_92. Example: P090 of 0 with P092
            // missing gives Item4 0 named P_92.
            if (valueDoubleNull0.HasValue && valueDoubleNull0.Value != 0)
            {
                deklarPozycjeSzczeg.Item4 = valueDoubleNull0.Value;
                deklarPozycjeSzczeg.Item4ElementName = Item4ChoiceType.P_90;
            }
            else
            {
                deklarPozycjeSzczeg.Item4 = valueDoubleNull2.GetValueOrDefault();
                deklarPozycjeSzczeg.Item4ElementName = Item4ChoiceType.P_92;
            }

            // Item5 follows P091, falling back to P093 or 0 named P_93; like Item2 to Item4 it is
            // assigned on every call.
            if (valueDoubleNull1.HasValue && valueDoubleNull1.Value != 0)
            {
                deklarPozycjeSzczeg.Item5 = valueDoubleNull1.Value;
                deklarPozycjeSzczeg.Item5ElementName = Item5ChoiceType.P_91;
            }
            else
            {
                deklarPozycjeSzczeg.Item5 = valueDoubleNull3.GetValueOrDefault();
                deklarPozycjeSzczeg.Item5ElementName = Item5ChoiceType.P_93;
            }

            // P094 to P113 return to the plain decimal flag form.
            fieldName = "P094";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_94 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_94Specified = valueDouble.HasValue;

            fieldName = "P095";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_95 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_95Specified = valueDouble.HasValue;

            fieldName = "P096";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_96 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_96Specified = valueDouble.HasValue;

            fieldName = "P097";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_97 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_97Specified = valueDouble.HasValue;

            fieldName = "P098";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_98 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_98Specified = valueDouble.HasValue;

            fieldName = "P099";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_99 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_99Specified = valueDouble.HasValue;

            fieldName = "P100";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_100 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_100Specified = valueDouble.HasValue;

            fieldName = "P101";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_101 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_101Specified = valueDouble.HasValue;

            fieldName = "P102";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_102 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_102Specified = valueDouble.HasValue;

            fieldName = "P103";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_103 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_103Specified = valueDouble.HasValue;

            fieldName = "P104";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_104 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_104Specified = valueDouble.HasValue;

            fieldName = "P105";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_105 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_105Specified = valueDouble.HasValue;

            fieldName = "P106";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_106 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_106Specified = valueDouble.HasValue;

            fieldName = "P107";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_107 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_107Specified = valueDouble.HasValue;

            fieldName = "P108";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_108 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_108Specified = valueDouble.HasValue;

            fieldName = "P109";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_109 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_109Specified = valueDouble.HasValue;

            fieldName = "P110";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_110 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_110Specified = valueDouble.HasValue;

            fieldName = "P111";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_111 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_111Specified = valueDouble.HasValue;

            fieldName = "P112";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_112 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_112Specified = valueDouble.HasValue;

            fieldName = "P113";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_113 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_113Specified = valueDouble.HasValue;

            // P_114 is assigned only when present and its Specified flag is not touched here,
            // unlike its neighbours; P_120, P_131 and P_146 below follow the same form.
            fieldName = "P114";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_114 = valueDouble.Value; }

            fieldName = "P115";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_115 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_115Specified = valueDouble.HasValue;

            fieldName = "P116";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_116 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_116Specified = valueDouble.HasValue;

            fieldName = "P117";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_117 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_117Specified = valueDouble.HasValue;

            fieldName = "P118";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_118 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_118Specified = valueDouble.HasValue;

            fieldName = "P119";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_119 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_119Specified = valueDouble.HasValue;

            // Like P_114, P_120 gets no flag assignment; P_121 onward return to the flag form.
            fieldName = "P120";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_120 = valueDouble.Value; }

            fieldName = "P121";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_121 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_121Specified = valueDouble.HasValue;

            fieldName = "P122";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_122 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_122Specified = valueDouble.HasValue;

            fieldName = "P123";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_123 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_123Specified = valueDouble.HasValue;

            fieldName = "P124";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_124 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_124Specified = valueDouble.HasValue;

            fieldName = "P125";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_125 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_125Specified = valueDouble.HasValue;

            fieldName = "P126";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_126 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_126Specified = valueDouble.HasValue;

            fieldName = "P127";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_127 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_127Specified = valueDouble.HasValue;

            fieldName = "P128";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_128 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_128Specified = valueDouble.HasValue;

            fieldName = "P129";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_129 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_129Specified = valueDouble.HasValue;

            fieldName = "P130";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_130 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_130Specified = valueDouble.HasValue;

            fieldName = "P131";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_131 = valueDouble.Value; }

            fieldName = "P132";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_132 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_132Specified = valueDouble.HasValue;

            fieldName = "P133";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_133 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_133Specified = valueDouble.HasValue;

            fieldName = "P134";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_134 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_134Specified = valueDouble.HasValue;

            // P135 is read straight into a string property with null as the fallback and no
            // HasValue test; whatever the converter returns, including null, is stored.
            fieldName = "P135";
            deklarPozycjeSzczeg.P_135 = this.GetValue<string>(fieldName, null);


            fieldName = "P136";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_136 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_136Specified = valueDouble.HasValue;

            fieldName = "P137";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_137 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_137Specified = valueDouble.HasValue;

            // P138 to P140 and most keys from P148 to P314 are read as ints and stored as strings
            // through ToString. A missing key leaves the string property unassigned; a present
            // value is written in its plain integer form. Example: if the converter returns 12 for
            // P138, P_138 becomes "12".
            fieldName = "P138";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_138 = valueInt.Value.ToString(); }
            fieldName = "P139";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_139 = valueInt.Value.ToString(); }
            fieldName = "P140";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_140 = valueInt.Value.ToString(); }

            fieldName = "P141";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_141 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_141Specified = valueDouble.HasValue;

            // P142_1 and P142_2 are sbyte positions with flags. Their keys keep the underscore,
            // unlike the three-digit keys around them, so the dictionary key text must match
            // exactly.
            fieldName = "P142_1";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_142_1 = Convert.ToSByte(valueInt.Value); }
            deklarPozycjeSzczeg.P_142_1Specified = valueInt.HasValue;

            fieldName = "P142_2";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_142_2 = Convert.ToSByte(valueInt.Value); }
            deklarPozycjeSzczeg.P_142_2Specified = valueInt.HasValue;

            fieldName = "P143";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_143 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_143Specified = valueDouble.HasValue;

            fieldName = "P144";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_144 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_144Specified = valueDouble.HasValue;

            fieldName = "P145";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_145 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_145Specified = valueDouble.HasValue;

            // P_146 is another decimal assigned without a flag; P_147 after it has one.
            fieldName = "P146";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_146 = valueDouble.Value; }

            fieldName = "P147";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_147 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_147Specified = valueDouble.HasValue;

            // System.Convert.ToString on an int and ToString on the int produce the same text, so
            // P_148 is stored in the same form as the positions that follow.
            fieldName = "P148";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_148 = System.Convert.ToString(valueInt.Value); }

            fieldName = "P149";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_149 = valueInt.Value.ToString(); }
            fieldName = "P150";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_150 = valueInt.Value.ToString(); }
            fieldName = "P151";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_151 = valueInt.Value.ToString(); }
            fieldName = "P152";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_152 = valueInt.Value.ToString(); }
            fieldName = "P153";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_153 = valueInt.Value.ToString(); }
            fieldName = "P154";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_154 = valueInt.Value.ToString(); }
            fieldName = "P155";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_155 = valueInt.Value.ToString(); }
            fieldName = "P156";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_156 = valueInt.Value.ToString(); }
            fieldName = "P157";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_157 = valueInt.Value.ToString(); }
            fieldName = "P158";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_158 = valueInt.Value.ToString(); }
            fieldName = "P159";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_159 = valueInt.Value.ToString(); }
            fieldName = "P160";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_160 = valueInt.Value.ToString(); }
            fieldName = "P161";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_161 = valueInt.Value.ToString(); }
            fieldName = "P162";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_162 = valueInt.Value.ToString(); }
            fieldName = "P163";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_163 = valueInt.Value.ToString(); }
            fieldName = "P164";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_164 = valueInt.Value.ToString(); }
            fieldName = "P165";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_165 = valueInt.Value.ToString(); }
            fieldName = "P166";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_166 = valueInt.Value.ToString(); }
            fieldName = "P167";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_167 = valueInt.Value.ToString(); }
            fieldName = "P168";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_168 = valueInt.Value.ToString(); }
            fieldName = "P169";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_169 = valueInt.Value.ToString(); }
            fieldName = "P170";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_170 = valueInt.Value.ToString(); }
            fieldName = "P171";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_171 = valueInt.Value.ToString(); }
            fieldName = "P172";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_172 = valueInt.Value.ToString(); }
            fieldName = "P173";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_173 = valueInt.Value.ToString(); }
            fieldName = "P174";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_174 = valueInt.Value.ToString(); }
            fieldName = "P175";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_175 = valueInt.Value.ToString(); }
            fieldName = "P176";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_176 = valueInt.Value.ToString(); }
            fieldName = "P177";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_177 = valueInt.Value.ToString(); }
            fieldName = "P178";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_178 = valueInt.Value.ToString(); }
            fieldName = "P179";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_179 = valueInt.Value.ToString(); }
            fieldName = "P180";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_180 = valueInt.Value.ToString(); }
            fieldName = "P181";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_181 = valueInt.Value.ToString(); }
            fieldName = "P182";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_182 = valueInt.Value.ToString(); }
            fieldName = "P183";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_183 = valueInt.Value.ToString(); }
            fieldName = "P184";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_184 = valueInt.Value.ToString(); }
            fieldName = "P185";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_185 = valueInt.Value.ToString(); }
            fieldName = "P186";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_186 = valueInt.Value.ToString(); }
            fieldName = "P187";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_187 = valueInt.Value.ToString(); }
            fieldName = "P188";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_188 = valueInt.Value.ToString(); }
            fieldName = "P189";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_189 = valueInt.Value.ToString(); }
            // In this run each key maps to the property with the same number, such as P190 to
            // P_190; the only link between them is the key text in fieldName.
            fieldName = "P190";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_190 = valueInt.Value.ToString(); }
            fieldName = "P191";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_191 = valueInt.Value.ToString(); }
            fieldName = "P192";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_192 = valueInt.Value.ToString(); }
            fieldName = "P193";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_193 = valueInt.Value.ToString(); }
            fieldName = "P194";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_194 = valueInt.Value.ToString(); }
            fieldName = "P195";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_195 = valueInt.Value.ToString(); }
            fieldName = "P196";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_196 = valueInt.Value.ToString(); }
            fieldName = "P197";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_197 = valueInt.Value.ToString(); }
            fieldName = "P198";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_198 = valueInt.Value.ToString(); }
            fieldName = "P199";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_199 = valueInt.Value.ToString(); }
            fieldName = "P200";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_200 = valueInt.Value.ToString(); }
            fieldName = "P201";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_201 = valueInt.Value.ToString(); }
            fieldName = "P202";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_202 = valueInt.Value.ToString(); }
            fieldName = "P203";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_203 = valueInt.Value.ToString(); }
            fieldName = "P204";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_204 = valueInt.Value.ToString(); }
            fieldName = "P205";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_205 = valueInt.Value.ToString(); }
            fieldName = "P206";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_206 = valueInt.Value.ToString(); }
            fieldName = "P207";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_207 = valueInt.Value.ToString(); }
            fieldName = "P208";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_208 = valueInt.Value.ToString(); }
            fieldName = "P209";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_209 = valueInt.Value.ToString(); }
            fieldName = "P210";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_210 = valueInt.Value.ToString(); }
            fieldName = "P211";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_211 = valueInt.Value.ToString(); }
            fieldName = "P212";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_212 = valueInt.Value.ToString(); }
            fieldName = "P213";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_213 = valueInt.Value.ToString(); }
            fieldName = "P214";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_214 = valueInt.Value.ToString(); }
            fieldName = "P215";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_215 = valueInt.Value.ToString(); }
            fieldName = "P216";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_216 = valueInt.Value.ToString(); }
            fieldName = "P217";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_217 = valueInt.Value.ToString(); }
            fieldName = "P218";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_218 = valueInt.Value.ToString(); }
            fieldName = "P219";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_219 = valueInt.Value.ToString(); }
            fieldName = "P220";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_220 = valueInt.Value.ToString(); }
            fieldName = "P221";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_221 = valueInt.Value.ToString(); }
            fieldName = "P222";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_222 = valueInt.Value.ToString(); }
            fieldName = "P223";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_223 = valueInt.Value.ToString(); }
            fieldName = "P224";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_224 = valueInt.Value.ToString(); }
            fieldName = "P225";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_225 = valueInt.Value.ToString(); }
            fieldName = "P226";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_226 = valueInt.Value.ToString(); }
            fieldName = "P227";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_227 = valueInt.Value.ToString(); }
            fieldName = "P228";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_228 = valueInt.Value.ToString(); }
            fieldName = "P229";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_229 = valueInt.Value.ToString(); }
            fieldName = "P230";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_230 = valueInt.Value.ToString(); }
            fieldName = "P231";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_231 = valueInt.Value.ToString(); }
            fieldName = "P232";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_232 = valueInt.Value.ToString(); }
            fieldName = "P233";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_233 = valueInt.Value.ToString(); }
            fieldName = "P234";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_234 = valueInt.Value.ToString(); }
            fieldName = "P235";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_235 = valueInt.Value.ToString(); }
            fieldName = "P236";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_236 = valueInt.Value.ToString(); }
            fieldName = "P237";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_237 = valueInt.Value.ToString(); }
            fieldName = "P238";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_238 = valueInt.Value.ToString(); }
            fieldName = "P239";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_239 = valueInt.Value.ToString(); }
            fieldName = "P240";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_240 = valueInt.Value.ToString(); }
            fieldName = "P241";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_241 = valueInt.Value.ToString(); }
            fieldName = "P242";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_242 = valueInt.Value.ToString(); }
            fieldName = "P243";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_243 = valueInt.Value.ToString(); }
            fieldName = "P244";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_244 = valueInt.Value.ToString(); }
            fieldName = "P245";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_245 = valueInt.Value.ToString(); }
            fieldName = "P246";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_246 = valueInt.Value.ToString(); }

            // P247 and P248 share the Item6 slot in string form. The non-zero rule applies: a
            // present, non-zero P247 wins; otherwise P248 is used, or 0 when it is missing, so
            // Item6 always ends up holding text.
            fieldName = "P247";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            valueIntNull0 = valueInt;
            fieldName = "P248";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            valueIntNull1 = valueInt;

            // Example: P247 of 0 with P248 of 3 gives "3" named P_248; P247 of 4 gives "4" named
            // P_247 whatever P248 holds; both missing gives "0" named P_248.
            if (valueIntNull0.HasValue && valueIntNull0.Value != 0)
            {
                deklarPozycjeSzczeg.Item6 = valueIntNull0.Value.ToString();
                deklarPozycjeSzczeg.Item6ElementName = Item6ChoiceType.P_247;
            }
            else
            {
                deklarPozycjeSzczeg.Item6 = valueIntNull1.GetValueOrDefault(0).ToString();
                deklarPozycjeSzczeg.Item6ElementName = Item6ChoiceType.P_248;
            }

            // P249 to P258 continue the int-to-string form between the two string choice pairs.
            fieldName = "P249";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_249 = valueInt.Value.ToString(); }
            fieldName = "P250";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_250 = valueInt.Value.ToString(); }
            fieldName = "P251";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_251 = valueInt.Value.ToString(); }
            fieldName = "P252";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_252 = valueInt.Value.ToString(); }
            fieldName = "P253";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_253 = valueInt.Value.ToString(); }
            fieldName = "P254";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_254 = valueInt.Value.ToString(); }
            fieldName = "P255";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_255 = valueInt.Value.ToString(); }
            fieldName = "P256";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_256 = valueInt.Value.ToString(); }
            fieldName = "P257";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_257 = valueInt.Value.ToString(); }
            fieldName = "P258";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_258 = valueInt.Value.ToString(); }
            // P259 and P260 fill Item7 under the same rule as Item6. valueIntNull0 and
            // valueIntNull1 are overwritten here, so the P247/P248 inputs are gone once this runs.
            fieldName = "P259";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            valueIntNull0 = valueInt;
            fieldName = "P260";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            valueIntNull1 = valueInt;

            // Example: P259 of 5 gives "5" named P_259 whatever P260 holds; P259 absent or 0 with
            // P260 absent gives "0" named P_260.
            if (valueIntNull0.HasValue && valueIntNull0.Value != 0)
            {
                deklarPozycjeSzczeg.Item7 = valueIntNull0.Value.ToString();
                deklarPozycjeSzczeg.Item7ElementName = Item7ChoiceType.P_259;
            }
            else
            {
                deklarPozycjeSzczeg.Item7 = valueIntNull1.GetValueOrDefault(0).ToString();
                deklarPozycjeSzczeg.Item7ElementName = Item7ChoiceType.P_260;
            }

            // P261 to P306 form one uninterrupted int-to-string run; a missing key simply leaves
            // its property unassigned.
            fieldName = "P261";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_261 = valueInt.Value.ToString(); }
            fieldName = "P262";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_262 = valueInt.Value.ToString(); }
            fieldName = "P263";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_263 = valueInt.Value.ToString(); }
            fieldName = "P264";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_264 = valueInt.Value.ToString(); }
            fieldName = "P265";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_265 = valueInt.Value.ToString(); }
            fieldName = "P266";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_266 = valueInt.Value.ToString(); }
            fieldName = "P267";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_267 = valueInt.Value.ToString(); }
            fieldName = "P268";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_268 = valueInt.Value.ToString(); }
            fieldName = "P269";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_269 = valueInt.Value.ToString(); }
            fieldName = "P270";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_270 = valueInt.Value.ToString(); }
            fieldName = "P271";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_271 = valueInt.Value.ToString(); }
            fieldName = "P272";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_272 = valueInt.Value.ToString(); }
            fieldName = "P273";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_273 = valueInt.Value.ToString(); }
            fieldName = "P274";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_274 = valueInt.Value.ToString(); }
            fieldName = "P275";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_275 = valueInt.Value.ToString(); }
            fieldName = "P276";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_276 = valueInt.Value.ToString(); }
            fieldName = "P277";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_277 = valueInt.Value.ToString(); }
            fieldName = "P278";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_278 = valueInt.Value.ToString(); }
            fieldName = "P279";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_279 = valueInt.Value.ToString(); }
            fieldName = "P280";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_280 = valueInt.Value.ToString(); }
            fieldName = "P281";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_281 = valueInt.Value.ToString(); }
            fieldName = "P282";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_282 = valueInt.Value.ToString(); }
            fieldName = "P283";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_283 = valueInt.Value.ToString(); }
            fieldName = "P284";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_284 = valueInt.Value.ToString(); }
            fieldName = "P285";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_285 = valueInt.Value.ToString(); }
            fieldName = "P286";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_286 = valueInt.Value.ToString(); }
            fieldName = "P287";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_287 = valueInt.Value.ToString(); }
            fieldName = "P288";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_288 = valueInt.Value.ToString(); }
            fieldName = "P289";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_289 = valueInt.Value.ToString(); }
            fieldName = "P290";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_290 = valueInt.Value.ToString(); }
            fieldName = "P291";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_291 = valueInt.Value.ToString(); }
            fieldName = "P292";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_292 = valueInt.Value.ToString(); }
            fieldName = "P293";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_293 = valueInt.Value.ToString(); }
            fieldName = "P294";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_294 = valueInt.Value.ToString(); }
            fieldName = "P295";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_295 = valueInt.Value.ToString(); }
            fieldName = "P296";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_296 = valueInt.Value.ToString(); }
            fieldName = "P297";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_297 = valueInt.Value.ToString(); }
            fieldName = "P298";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_298 = valueInt.Value.ToString(); }
            fieldName = "P299";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_299 = valueInt.Value.ToString(); }
            fieldName = "P300";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_300 = valueInt.Value.ToString(); }
            fieldName = "P301";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_301 = valueInt.Value.ToString(); }
            fieldName = "P302";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_302 = valueInt.Value.ToString(); }
            fieldName = "P303";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_303 = valueInt.Value.ToString(); }
            fieldName = "P304";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_304 = valueInt.Value.ToString(); }
            fieldName = "P305";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_305 = valueInt.Value.ToString(); }
            fieldName = "P306";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_306 = valueInt.Value.ToString(); }
            // P307 breaks the int run: it is a decimal with a flag, so its block differs from the
            // neighbouring ones in type and in the flag.
            fieldName = "P307";
            valueDouble = this.GetValue<decimal?>(fieldName, null);
            if (valueDouble.HasValue) { deklarPozycjeSzczeg.P_307 = valueDouble.Value; }
            deklarPozycjeSzczeg.P_307Specified = valueDouble.HasValue;

            // P308 to P314 return to the int-to-string form and are the last int lookups that pass
            // a null fallback.
            fieldName = "P308";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_308 = valueInt.Value.ToString(); }
            fieldName = "P309";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_309 = valueInt.Value.ToString(); }
            fieldName = "P310";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_310 = valueInt.Value.ToString(); }
            fieldName = "P311";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_311 = valueInt.Value.ToString(); }
            fieldName = "P312";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_312 = valueInt.Value.ToString(); }
            fieldName = "P313";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_313 = valueInt.Value.ToString(); }
            fieldName = "P314";
            valueInt = this.GetValue<int?>(fieldName, valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_314 = valueInt.Value.ToString(); }

            // From here every int lookup that passes valueIntNull7 hands 2 to the converter
            // instead of null. Example: for a missing P315 the converter gets a null value with
            // fallback 2; if it returns 2, P_315 becomes 2 even though the key was absent.
            valueIntNull7 = 2;

            // P315 to P318 are sbyte positions without flags; with the fallback of 2 they may be
            // set even when the dictionary lacks the key, depending on the converter, and an
            // out-of-range value still throws at Convert.ToSByte.
            valueInt = this.GetValue<int?>("P315", valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_315 = Convert.ToSByte(valueInt.Value); }
            valueInt = this.GetValue<int?>("P316", valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_316 = Convert.ToSByte(valueInt.Value); }
            valueInt = this.GetValue<int?>("P317", valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_317 = Convert.ToSByte(valueInt.Value); }
            valueInt = this.GetValue<int?>("P318", valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_318 = Convert.ToSByte(valueInt.Value); }

            // P319 uses the overload without a fallback, so it does not receive the 2; a missing
            // key yields whatever the converter returns for null, and the flag follows HasValue.
            var valueDouble319 = this.GetValue<decimal?>("P319");
            if (valueDouble319.HasValue) { deklarPozycjeSzczeg.P_319 = valueDouble319.Value; }
            deklarPozycjeSzczeg.P_319Specified = valueDouble319.HasValue;

            // P320 and P321 again pass 2 as the fallback and follow the same sbyte form as P315 to
            // P318.
            valueInt = this.GetValue<int?>("P320", valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_320 = Convert.ToSByte(valueInt.Value); }
            valueInt = this.GetValue<int?>("P321", valueIntNull7);
            if (valueInt.HasValue) { deklarPozycjeSzczeg.P_321 = Convert.ToSByte(valueInt.Value); }

            // P322 to P324 are copied as strings with null as the fallback and no HasValue test,
            // like P135.
            deklarPozycjeSzczeg.P_322 = this.GetValue<string>("P322", null);
            deklarPozycjeSzczeg.P_323 = this.GetValue<string>("P323", null);
            deklarPozycjeSzczeg.P_324 = this.GetValue<string>("P324", null);


            // The returned object holds only positions whose lookups produced a value, the
            // always-set choice slots Item2 to Item7, and the string positions as the converter
            // returned them.
            return deklarPozycjeSzczeg;
        }

        /// <summary>
        /// Builds the domestic address from P011 to P018, reached only when P010 passes the test in
        /// Podmiot1.
        /// </summary>
        private TAdresPolski1 AdresPolski()
        {
            TAdresPolski1 adresPolski = new TAdresPolski1();

            // Keys read with an empty-string fallback let the converter supply "" for a missing
            // value; Ulica and NrLokalu use the overload without any fallback.
            adresPolski.Wojewodztwo = this.GetValue<string>("P011", "");
            adresPolski.Powiat = this.GetValue<string>("P012", "");
            adresPolski.Gmina = this.GetValue<string>("P013", "");
            adresPolski.Ulica = this.GetValue<string>("P014"); //opcjonalny
            adresPolski.NrDomu = this.GetValue<string>("P015", "");
            adresPolski.NrLokalu = this.GetValue<string>("P016"); //opcjonalny
            adresPolski.Miejscowosc = this.GetValue<string>("P017", "");
            adresPolski.KodPocztowy = this.GetValue<string>("P018", "");

            return adresPolski;
        }

        /// <summary>
        /// Builds the foreign address for any P010 that failed the domestic test; it has no fields
        /// for P011 to P013.
        /// </summary>
        private TAdresZagraniczny AdresZagraniczny()
        {
            TAdresZagraniczny adresZagr = new TAdresZagraniczny();

            // Read without a fallback, so a missing P010 gives whatever the converter returns for
            // null; in practice this method is reached only when Podmiot1 had a non-null P010.
            string krajStr = this.GetValue<string>("P010");

            // P010 is parsed as a TKodKraju member name with no prefix and case-sensitively. A
            // null or unknown name throws inside the try and is swallowed, leaving KodKraju as
            // constructed. Example: "DE" is stored if TKodKraju has a member named DE; "de" is
            // not.
            try { adresZagr.KodKraju = (TKodKraju)Enum.Parse(typeof(TKodKraju), krajStr); }
            catch { }

            // Ulica, NrDomu, NrLokalu and KodPocztowy are read with no fallback here, while their
            // domestic counterparts for P015 and P018 pass an empty string.
            adresZagr.Ulica = this.GetValue<string>("P014");
            adresZagr.NrDomu = this.GetValue<string>("P015");
            adresZagr.NrLokalu = this.GetValue<string>("P016");

            // P017 passes an empty-string fallback, the same as in AdresPolski, so both shapes
            // treat this key alike.
            adresZagr.Miejscowosc = this.GetValue<string>("P017", "");

            adresZagr.KodPocztowy = this.GetValue<string>("P018");

            return adresZagr;
        }

        /// <summary>
        /// Fills the identifier block from P001 and P009 with no fallback; the converter's result
        /// for a missing key is stored as is.
        /// </summary>
        private TIdentyfikatorOsobyNiefizycznej1 IdentyfikatorOsobyNiefizycznej()
        {
            TIdentyfikatorOsobyNiefizycznej1 podmiotOnf = new TIdentyfikatorOsobyNiefizycznej1();

            podmiotOnf.NIP = this.GetValue<string>("P001");
            podmiotOnf.PelnaNazwa = this.GetValue<string>("P009");

            return podmiotOnf;
        }

        #region naglowek

        /// <summary>
        /// Default period start: the first day of the year before DateTime.Now in local time,
        /// raised to the first day of a fixed floor year when older. Example: run in year Y, the
        /// default is the first day of Y-1 unless Y-1 lies before the floor year.
        /// </summary>
        private TNaglowekOkresOd OkresOd()
        {
            TNaglowekOkresOd okresOd = new TNaglowekOkresOd();
            // DateTime.Now is read on every call, so the default moves with the clock and can
            // change if a build runs across a year boundary.
            DateTime dataOkresOd = new DateTime(DateTime.Now.Year - 1, 1, 1);

            //Najbardziej miarodajna data ze wszystkich poprzednich
            if (dataOkresOd < new DateTime(2018, 1, 1))
            {
                dataOkresOd = new DateTime(2018, 1, 1);
            }

            // The computed date is only the fallback for the converter; a present P004 replaces
            // it. The same key also feeds the CIT8/O header.
            okresOd.Value = this.GetValue<DateTime>("P004", dataOkresOd);
            return okresOd;
        }

        /// <summary>
        /// Default period end: the last day of the previous year. The test compares against the
        /// floor year's first day, but the replacement is that year's last day, so a clamped
        /// default still pairs with OkresOd to span one whole calendar year.
        /// </summary>
        private TNaglowekOkresDo OkresDo()
        {
            TNaglowekOkresDo okresDo = new TNaglowekOkresDo();
            // A December 31 of the previous year is below the floor's January 1 only when the
            // previous year itself is before the floor year, so the test and the replacement agree
            // on which year is used.
            DateTime dataOkresDo = new DateTime(DateTime.Now.Year - 1, 12, 31);

            //Najbardziej miarodajna data ze wszystkich poprzednich
            if (dataOkresDo < new DateTime(2018, 1, 1))
            {
                dataOkresDo = new DateTime(2018, 12, 31);
            }

            // P005 overrides the computed end date and, like P004, is read again for the CIT8/O
            // header.
            okresDo.Value = this.GetValue<DateTime>("P005", dataOkresDo);

            return okresDo;
        }

        /// <summary>
        /// Reads P007 with fallback 1 into a non-nullable int and converts it to sbyte for Value;
        /// Construct's test of Value == 2 depends on this result.
        /// </summary>
        private TNaglowekCelZlozenia CelZlozenia()
        {
            TNaglowekCelZlozenia celZlozenia = new TNaglowekCelZlozenia();

            // GetValue<int> returns a plain int, so there is no HasValue test; whatever int the
            // converter yields goes to the conversion below.
            int flagaKorekty = this.GetValue<int>("P007", 1);
            // Convert.ToSByte throws OverflowException above 127 or below -128; the catch swallows
            // it and Value keeps the default of a new TNaglowekCelZlozenia. Example: P007 returned
            // as 300 leaves Value unset, so Construct's ORD-ZU test fails; P007 returned as 2 sets
            // 2.
            try
            {
                celZlozenia.Value = System.Convert.ToSByte(flagaKorekty);
            }
            catch { }

            return celZlozenia;
        }

        /// <summary>
        /// Returns a fresh object with nothing assigned here, both for the main header and
        /// independent of the input.
        /// </summary>
        private TNaglowekKodFormularza KodFormularza()
        {
            return new TNaglowekKodFormularza();
        }

        /// <summary>
        /// Metoda odpowiedzialna za wypełnienie załącznika ORD-ZU.
        /// </summary>
        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            // Builds the attachment from its header and one position; Construct calls it only
            // after PZ1013 passed its non-empty test.
            Zalacznik_ORDZU zalacznikORD_ZU = new Zalacznik_ORDZU();

            zalacznikORD_ZU.Naglowek = this.NaglowekORDZU();

            zalacznikORD_ZU.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            // PZ1013 is read with no fallback and stored as returned; it is the same key Construct
            // tested.
            zalacznikORD_ZU.PozycjeSzczegolowe.P_13 = this.GetValue<string>("PZ1013");

            return zalacznikORD_ZU;
        }

        /// <summary>
        /// The ORD-ZU header sets only the form code object and a constant variant; unlike the main
        /// and CIT8/O headers it reads no period keys.
        /// </summary>
        private TNaglowek_ORDZU NaglowekORDZU()
        {
            TNaglowek_ORDZU naglowek = new TNaglowek_ORDZU();
            naglowek.KodFormularza = new TNaglowek_ORDZUKodFormularza();
            // The variant is a fixed value in code, not taken from the dictionary.
            naglowek.WariantFormularza = TWariantFormularzaORD_U.Item3;

            return naglowek;
        }

        #endregion

        #region zalacznik CIT8/O

        /// <summary>
        /// Metoda odpowiedzialna za wypełnienie załącznika CIT8/O.
        /// </summary>
        private Zalacznik_CIT8_O WypelnijCIT8O()
        {
            // Header first, then positions; both helpers read the shared field dictionary, so this
            // runs only inside Construct.
            Zalacznik_CIT8_O zalacznikCIT8O = new Zalacznik_CIT8_O();

            zalacznikCIT8O.Naglowek = this.NaglowekCIT8O();
            zalacznikCIT8O.PozycjeSzczegolowe = this.PozycjeSzczegoloweCIT8O();

            return zalacznikCIT8O;
        }

        /// <summary>
        /// The CIT8/O header has a constant variant plus a period built by its own helpers, which
        /// read the same P004 and P005 as the main header but clamp their defaults to an earlier
        /// floor year.
        /// </summary>
        private TNaglowek_CIT8_O NaglowekCIT8O()
        {
            TNaglowek_CIT8_O naglowek = new TNaglowek_CIT8_O();
            naglowek.KodFormularza = new TNaglowek_CIT8_OKodFormularza();
            naglowek.WariantFormularza = TWariantFormularzaCIT8O.Item20;
            // When P004 and P005 are present, this period equals the main header's; only the
            // computed defaults can differ.
            naglowek.OkresOd = this.NaglowekCIT80OkresOd();
            naglowek.OkresDo = this.NaglowekCIT80OkresDo();

            return naglowek;
        }

        /// <summary>
        /// Same logic as OkresOd with an earlier floor, so for a missing P004 the two headers
        /// differ only when the previous year lies between the two floor years.
        /// </summary>
        private TNaglowek_CIT8_OOkresOd NaglowekCIT80OkresOd()
        {
            TNaglowek_CIT8_OOkresOd okresOd = new TNaglowek_CIT8_OOkresOd();
            DateTime dataOkresOd = new DateTime(DateTime.Now.Year - 1, 1, 1);

            //Najbardziej miarodajna data ze wszystkich poprzednich
            if (dataOkresOd < new DateTime(2016, 1, 1))
            {
                dataOkresOd = new DateTime(2016, 1, 1);
            }

            okresOd.Value = this.GetValue<DateTime>("P004", dataOkresOd);
            return okresOd;
        }

        /// <summary>
        /// Same logic as OkresDo with the earlier floor; the test uses the floor's first day and
        /// the replacement is that year's last day, keeping a full-year default.
        /// </summary>
        private TNaglowek_CIT8_OOkresDo NaglowekCIT80OkresDo()
        {
            TNaglowek_CIT8_OOkresDo okresDo = new TNaglowek_CIT8_OOkresDo();
            DateTime dataOkresDo = new DateTime(DateTime.Now.Year - 1, 12, 31);

            //Najbardziej miarodajna data ze wszystkich poprzednich
            if (dataOkresDo < new DateTime(2016, 1, 1))
            {
                dataOkresDo = new DateTime(2016, 12, 31);
            }

            okresDo.Value = this.GetValue<DateTime>("P005", dataOkresDo);

            return okresDo;
        }

        /// <summary>
        /// Maps keys PZ2007 to PZ2196 onto positions P_7 to P_196 by dropping the PZ2 prefix and
        /// leading zeros, plus PZ2098A and PZ2098B. Most are decimals with flags; from PZ2078 on,
        /// an int stored as a string recurs after every few decimals, and PZ2073, PZ2153, PZ2177,
        /// PZ2182 and PZ2183 are strings. Only keys with a value change the object.
        /// </summary>
        private Zalacznik_CIT8_OPozycjeSzczegolowe PozycjeSzczegoloweCIT8O()
        {
            Zalacznik_CIT8_OPozycjeSzczegolowe pozSzczeg = new Zalacznik_CIT8_OPozycjeSzczegolowe();

            decimal? valueDouble;
            int? valueInt;
            DateTime? valueDateTime;

            // Example: if the converter yields 12000 for PZ2007, P_7 becomes 12000 and
            // P_7Specified true; a missing PZ2007 leaves P_7 untouched and the flag false.
            valueDouble = this.GetValue<decimal?>("PZ2007", null);
            if (valueDouble.HasValue) { pozSzczeg.P_7 = valueDouble.Value; }
            pozSzczeg.P_7Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2008", null);
            if (valueDouble.HasValue) { pozSzczeg.P_8 = valueDouble.Value; }
            pozSzczeg.P_8Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2009", null);
            if (valueDouble.HasValue) { pozSzczeg.P_9 = valueDouble.Value; }
            pozSzczeg.P_9Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2010", null);
            if (valueDouble.HasValue) { pozSzczeg.P_10 = valueDouble.Value; }
            pozSzczeg.P_10Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2011", null);
            if (valueDouble.HasValue) { pozSzczeg.P_11 = valueDouble.Value; }
            pozSzczeg.P_11Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2012", null);
            if (valueDouble.HasValue) { pozSzczeg.P_12 = valueDouble.Value; }
            pozSzczeg.P_12Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2013", null);
            if (valueDouble.HasValue) { pozSzczeg.P_13 = valueDouble.Value; }
            pozSzczeg.P_13Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2014", null);
            if (valueDouble.HasValue) { pozSzczeg.P_14 = valueDouble.Value; }
            pozSzczeg.P_14Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2015", null);
            if (valueDouble.HasValue) { pozSzczeg.P_15 = valueDouble.Value; }
            pozSzczeg.P_15Specified = valueDouble.HasValue;


            // PZ2016 to PZ2072 continue the decimal flag form without exceptions.
            valueDouble = this.GetValue<decimal?>("PZ2016", null);
            if (valueDouble.HasValue) { pozSzczeg.P_16 = valueDouble.Value; }
            pozSzczeg.P_16Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2017", null);
            if (valueDouble.HasValue) { pozSzczeg.P_17 = valueDouble.Value; }
            pozSzczeg.P_17Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2018", null);
            if (valueDouble.HasValue) { pozSzczeg.P_18 = valueDouble.Value; }
            pozSzczeg.P_18Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2019", null);
            if (valueDouble.HasValue) { pozSzczeg.P_19 = valueDouble.Value; }
            pozSzczeg.P_19Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2020", null);
            if (valueDouble.HasValue) { pozSzczeg.P_20 = valueDouble.Value; }
            pozSzczeg.P_20Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2021", null);
            if (valueDouble.HasValue) { pozSzczeg.P_21 = valueDouble.Value; }
            pozSzczeg.P_21Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2022", null);
            if (valueDouble.HasValue) { pozSzczeg.P_22 = valueDouble.Value; }
            pozSzczeg.P_22Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2023", null);
            if (valueDouble.HasValue) { pozSzczeg.P_23 = valueDouble.Value; }
            pozSzczeg.P_23Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2024", null);
            if (valueDouble.HasValue) { pozSzczeg.P_24 = valueDouble.Value; }
            pozSzczeg.P_24Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2025", null);
            if (valueDouble.HasValue) { pozSzczeg.P_25 = valueDouble.Value; }
            pozSzczeg.P_25Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2026", null);
            if (valueDouble.HasValue) { pozSzczeg.P_26 = valueDouble.Value; }
            pozSzczeg.P_26Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2027", null);
            if (valueDouble.HasValue) { pozSzczeg.P_27 = valueDouble.Value; }
            pozSzczeg.P_27Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2028", null);
            if (valueDouble.HasValue) { pozSzczeg.P_28 = valueDouble.Value; }
            pozSzczeg.P_28Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2029", null);
            if (valueDouble.HasValue) { pozSzczeg.P_29 = valueDouble.Value; }
            pozSzczeg.P_29Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2030", null);
            if (valueDouble.HasValue) { pozSzczeg.P_30 = valueDouble.Value; }
            pozSzczeg.P_30Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2031", null);
            if (valueDouble.HasValue) { pozSzczeg.P_31 = valueDouble.Value; }
            pozSzczeg.P_31Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2032", null);
            if (valueDouble.HasValue) { pozSzczeg.P_32 = valueDouble.Value; }
            pozSzczeg.P_32Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2033", null);
            if (valueDouble.HasValue) { pozSzczeg.P_33 = valueDouble.Value; }
            pozSzczeg.P_33Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2034", null);
            if (valueDouble.HasValue) { pozSzczeg.P_34 = valueDouble.Value; }
            pozSzczeg.P_34Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2035", null);
            if (valueDouble.HasValue) { pozSzczeg.P_35 = valueDouble.Value; }
            pozSzczeg.P_35Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2036", null);
            if (valueDouble.HasValue) { pozSzczeg.P_36 = valueDouble.Value; }
            pozSzczeg.P_36Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2037", null);
            if (valueDouble.HasValue) { pozSzczeg.P_37 = valueDouble.Value; }
            pozSzczeg.P_37Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2038", null);
            if (valueDouble.HasValue) { pozSzczeg.P_38 = valueDouble.Value; }
            pozSzczeg.P_38Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2039", null);
            if (valueDouble.HasValue) { pozSzczeg.P_39 = valueDouble.Value; }
            pozSzczeg.P_39Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2040", null);
            if (valueDouble.HasValue) { pozSzczeg.P_40 = valueDouble.Value; }
            pozSzczeg.P_40Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2041", null);
            if (valueDouble.HasValue) { pozSzczeg.P_41 = valueDouble.Value; }
            pozSzczeg.P_41Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2042", null);
            if (valueDouble.HasValue) { pozSzczeg.P_42 = valueDouble.Value; }
            pozSzczeg.P_42Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2043", null);
            if (valueDouble.HasValue) { pozSzczeg.P_43 = valueDouble.Value; }
            pozSzczeg.P_43Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2044", null);
            if (valueDouble.HasValue) { pozSzczeg.P_44 = valueDouble.Value; }
            pozSzczeg.P_44Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2045", null);
            if (valueDouble.HasValue) { pozSzczeg.P_45 = valueDouble.Value; }
            pozSzczeg.P_45Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2046", null);
            if (valueDouble.HasValue) { pozSzczeg.P_46 = valueDouble.Value; }
            pozSzczeg.P_46Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2047", null);
            if (valueDouble.HasValue) { pozSzczeg.P_47 = valueDouble.Value; }
            pozSzczeg.P_47Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2048", null);
            if (valueDouble.HasValue) { pozSzczeg.P_48 = valueDouble.Value; }
            pozSzczeg.P_48Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2049", null);
            if (valueDouble.HasValue) { pozSzczeg.P_49 = valueDouble.Value; }
            pozSzczeg.P_49Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2050", null);
            if (valueDouble.HasValue) { pozSzczeg.P_50 = valueDouble.Value; }
            pozSzczeg.P_50Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2051", null);
            if (valueDouble.HasValue) { pozSzczeg.P_51 = valueDouble.Value; }
            pozSzczeg.P_51Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2052", null);
            if (valueDouble.HasValue) { pozSzczeg.P_52 = valueDouble.Value; }
            pozSzczeg.P_52Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2053", null);
            if (valueDouble.HasValue) { pozSzczeg.P_53 = valueDouble.Value; }
            pozSzczeg.P_53Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2054", null);
            if (valueDouble.HasValue) { pozSzczeg.P_54 = valueDouble.Value; }
            pozSzczeg.P_54Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2055", null);
            if (valueDouble.HasValue) { pozSzczeg.P_55 = valueDouble.Value; }
            pozSzczeg.P_55Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2056", null);
            if (valueDouble.HasValue) { pozSzczeg.P_56 = valueDouble.Value; }
            pozSzczeg.P_56Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2057", null);
            if (valueDouble.HasValue) { pozSzczeg.P_57 = valueDouble.Value; }
            pozSzczeg.P_57Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2058", null);
            if (valueDouble.HasValue) { pozSzczeg.P_58 = valueDouble.Value; }
            pozSzczeg.P_58Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2059", null);
            if (valueDouble.HasValue) { pozSzczeg.P_59 = valueDouble.Value; }
            pozSzczeg.P_59Specified = valueDouble.HasValue;


            valueDouble = this.GetValue<decimal?>("PZ2060", null);
            if (valueDouble.HasValue) { pozSzczeg.P_60 = valueDouble.Value; }
            pozSzczeg.P_60Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2061", null);
            if (valueDouble.HasValue) { pozSzczeg.P_61 = valueDouble.Value; }
            pozSzczeg.P_61Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2062", null);
            if (valueDouble.HasValue) { pozSzczeg.P_62 = valueDouble.Value; }
            pozSzczeg.P_62Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2063", null);
            if (valueDouble.HasValue) { pozSzczeg.P_63 = valueDouble.Value; }
            pozSzczeg.P_63Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2064", null);
            if (valueDouble.HasValue) { pozSzczeg.P_64 = valueDouble.Value; }
            pozSzczeg.P_64Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2065", null);
            if (valueDouble.HasValue) { pozSzczeg.P_65 = valueDouble.Value; }
            pozSzczeg.P_65Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2066", null);
            if (valueDouble.HasValue) { pozSzczeg.P_66 = valueDouble.Value; }
            pozSzczeg.P_66Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2067", null);
            if (valueDouble.HasValue) { pozSzczeg.P_67 = valueDouble.Value; }
            pozSzczeg.P_67Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2068", null);
            if (valueDouble.HasValue) { pozSzczeg.P_68 = valueDouble.Value; }
            pozSzczeg.P_68Specified = valueDouble.HasValue;


            valueDouble = this.GetValue<decimal?>("PZ2069", null);
            if (valueDouble.HasValue) { pozSzczeg.P_69 = valueDouble.Value; }
            pozSzczeg.P_69Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2070", null);
            if (valueDouble.HasValue) { pozSzczeg.P_70 = valueDouble.Value; }
            pozSzczeg.P_70Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2071", null);
            if (valueDouble.HasValue) { pozSzczeg.P_71 = valueDouble.Value; }
            pozSzczeg.P_71Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2072", null);
            if (valueDouble.HasValue) { pozSzczeg.P_72 = valueDouble.Value; }
            pozSzczeg.P_72Specified = valueDouble.HasValue;

            // PZ2073 is a string position among decimal ones; null is the fallback and the result
            // is stored directly with no HasValue test.
            pozSzczeg.P_73 = this.GetValue<string>("PZ2073", null);

            valueDouble = this.GetValue<decimal?>("PZ2074", null);
            if (valueDouble.HasValue) { pozSzczeg.P_74 = valueDouble.Value; }
            pozSzczeg.P_74Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2075", null);
            if (valueDouble.HasValue) { pozSzczeg.P_75 = valueDouble.Value; }
            pozSzczeg.P_75Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2076", null);
            if (valueDouble.HasValue) { pozSzczeg.P_76 = valueDouble.Value; }
            pozSzczeg.P_76Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2077", null);
            if (valueDouble.HasValue) { pozSzczeg.P_77 = valueDouble.Value; }
            pozSzczeg.P_77Specified = valueDouble.HasValue;

            // int? lookups here pass null directly as the fallback, unlike PozycjeSzczegolowe,
            // which passes valueIntNull7; the value is written as text only when present and no
            // sbyte conversion is involved.
            valueInt = this.GetValue<int?>("PZ2078", null);
            if (valueInt.HasValue) { pozSzczeg.P_78 = valueInt.Value.ToString(); }

            valueDouble = this.GetValue<decimal?>("PZ2079", null);
            if (valueDouble.HasValue) { pozSzczeg.P_79 = valueDouble.Value; }
            pozSzczeg.P_79Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2080", null);
            if (valueDouble.HasValue) { pozSzczeg.P_80 = valueDouble.Value; }
            pozSzczeg.P_80Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2081", null);
            if (valueDouble.HasValue) { pozSzczeg.P_81 = valueDouble.Value; }
            pozSzczeg.P_81Specified = valueDouble.HasValue;

            valueInt = this.GetValue<int?>("PZ2082", null);
            if (valueInt.HasValue) { pozSzczeg.P_82 = valueInt.Value.ToString(); }

            valueDouble = this.GetValue<decimal?>("PZ2083", null);
            if (valueDouble.HasValue) { pozSzczeg.P_83 = valueDouble.Value; }
            pozSzczeg.P_83Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2084", null);
            if (valueDouble.HasValue) { pozSzczeg.P_84 = valueDouble.Value; }
            pozSzczeg.P_84Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2085", null);
            if (valueDouble.HasValue) { pozSzczeg.P_85 = valueDouble.Value; }
            pozSzczeg.P_85Specified = valueDouble.HasValue;

            valueInt = this.GetValue<int?>("PZ2086", null);
            if (valueInt.HasValue) { pozSzczeg.P_86 = valueInt.Value.ToString(); }

            valueDouble = this.GetValue<decimal?>("PZ2087", null);
            if (valueDouble.HasValue) { pozSzczeg.P_87 = valueDouble.Value; }
            pozSzczeg.P_87Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2088", null);
            if (valueDouble.HasValue) { pozSzczeg.P_88 = valueDouble.Value; }
            pozSzczeg.P_88Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2089", null);
            if (valueDouble.HasValue) { pozSzczeg.P_89 = valueDouble.Value; }
            pozSzczeg.P_89Specified = valueDouble.HasValue;

            valueInt = this.GetValue<int?>("PZ2090", null);
            if (valueInt.HasValue) { pozSzczeg.P_90 = valueInt.Value.ToString(); }

            valueDouble = this.GetValue<decimal?>("PZ2091", null);
            if (valueDouble.HasValue) { pozSzczeg.P_91 = valueDouble.Value; }
            pozSzczeg.P_91Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2092", null);
            if (valueDouble.HasValue) { pozSzczeg.P_92 = valueDouble.Value; }
            pozSzczeg.P_92Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2093", null);
            if (valueDouble.HasValue) { pozSzczeg.P_93 = valueDouble.Value; }
            pozSzczeg.P_93Specified = valueDouble.HasValue;

            valueInt = this.GetValue<int?>("PZ2094", null);
            if (valueInt.HasValue) { pozSzczeg.P_94 = valueInt.Value.ToString(); }

            valueDouble = this.GetValue<decimal?>("PZ2095", null);
            if (valueDouble.HasValue) { pozSzczeg.P_95 = valueDouble.Value; }
            pozSzczeg.P_95Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2096", null);
            if (valueDouble.HasValue) { pozSzczeg.P_96 = valueDouble.Value; }
            pozSzczeg.P_96Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2097", null);
            if (valueDouble.HasValue) { pozSzczeg.P_97 = valueDouble.Value; }
            pozSzczeg.P_97Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2098", null);
            if (valueDouble.HasValue) { pozSzczeg.P_98 = valueDouble.Value; }
            pozSzczeg.P_98Specified = valueDouble.HasValue;

            // PZ2098A and PZ2098B sit between PZ2098 and PZ2099 and map to P_98A and P_98B, so the
            // plain numeric key pattern does not cover them.
            valueDouble = this.GetValue<decimal?>("PZ2098A", null);
            if (valueDouble.HasValue) { pozSzczeg.P_98A = valueDouble.Value; }
            pozSzczeg.P_98ASpecified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2098B", null);
            if (valueDouble.HasValue) { pozSzczeg.P_98B = valueDouble.Value; }
            pozSzczeg.P_98BSpecified = valueDouble.HasValue;

            // Because of the A/B pair, the int-as-text position after it is PZ2099, while the
            // earlier int positions fell on PZ2078, PZ2082, PZ2086, PZ2090 and PZ2094.
            valueInt = this.GetValue<int?>("PZ2099", null);
            if (valueInt.HasValue) { pozSzczeg.P_99 = valueInt.Value.ToString(); }

            valueDouble = this.GetValue<decimal?>("PZ2100", null);
            if (valueDouble.HasValue) { pozSzczeg.P_100 = valueDouble.Value; }
            pozSzczeg.P_100Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2101", null);
            if (valueDouble.HasValue) { pozSzczeg.P_101 = valueDouble.Value; }
            pozSzczeg.P_101Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2102", null);
            if (valueDouble.HasValue) { pozSzczeg.P_102 = valueDouble.Value; }
            pozSzczeg.P_102Specified = valueDouble.HasValue;

            valueInt = this.GetValue<int?>("PZ2103", null);
            if (valueInt.HasValue) { pozSzczeg.P_103 = valueInt.Value.ToString(); }

            valueDouble = this.GetValue<decimal?>("PZ2104", null);
            if (valueDouble.HasValue) { pozSzczeg.P_104 = valueDouble.Value; }
            pozSzczeg.P_104Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2105", null);
            if (valueDouble.HasValue) { pozSzczeg.P_105 = valueDouble.Value; }
            pozSzczeg.P_105Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2106", null);
            if (valueDouble.HasValue) { pozSzczeg.P_106 = valueDouble.Value; }
            pozSzczeg.P_106Specified = valueDouble.HasValue;

            valueInt = this.GetValue<int?>("PZ2107", null);
            if (valueInt.HasValue) { pozSzczeg.P_107 = valueInt.Value.ToString(); }

            valueDouble = this.GetValue<decimal?>("PZ2108", null);
            if (valueDouble.HasValue) { pozSzczeg.P_108 = valueDouble.Value; }
            pozSzczeg.P_108Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2109", null);
            if (valueDouble.HasValue) { pozSzczeg.P_109 = valueDouble.Value; }
            pozSzczeg.P_109Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2110", null);
            if (valueDouble.HasValue) { pozSzczeg.P_110 = valueDouble.Value; }
            pozSzczeg.P_110Specified = valueDouble.HasValue;

            valueInt = this.GetValue<int?>("PZ2111", null);
            if (valueInt.HasValue) { pozSzczeg.P_111 = valueInt.Value.ToString(); }

            valueDouble = this.GetValue<decimal?>("PZ2112", null);
            if (valueDouble.HasValue) { pozSzczeg.P_112 = valueDouble.Value; }
            pozSzczeg.P_112Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2113", null);
            if (valueDouble.HasValue) { pozSzczeg.P_113 = valueDouble.Value; }
            pozSzczeg.P_113Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2114", null);
            if (valueDouble.HasValue) { pozSzczeg.P_114 = valueDouble.Value; }
            pozSzczeg.P_114Specified = valueDouble.HasValue;

            valueInt = this.GetValue<int?>("PZ2115", null);
            if (valueInt.HasValue) { pozSzczeg.P_115 = valueInt.Value.ToString(); }

            valueDouble = this.GetValue<decimal?>("PZ2116", null);
            if (valueDouble.HasValue) { pozSzczeg.P_116 = valueDouble.Value; }
            pozSzczeg.P_116Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2117", null);
            if (valueDouble.HasValue) { pozSzczeg.P_117 = valueDouble.Value; }
            pozSzczeg.P_117Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2118", null);
            if (valueDouble.HasValue) { pozSzczeg.P_118 = valueDouble.Value; }
            pozSzczeg.P_118Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2119", null);
            if (valueDouble.HasValue) { pozSzczeg.P_119 = valueDouble.Value; }
            pozSzczeg.P_119Specified = valueDouble.HasValue;

            valueInt = this.GetValue<int?>("PZ2120", null);
            if (valueInt.HasValue) { pozSzczeg.P_120 = valueInt.Value.ToString(); }

            valueDouble = this.GetValue<decimal?>("PZ2121", null);
            if (valueDouble.HasValue) { pozSzczeg.P_121 = valueDouble.Value; }
            pozSzczeg.P_121Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2122", null);
            if (valueDouble.HasValue) { pozSzczeg.P_122 = valueDouble.Value; }
            pozSzczeg.P_122Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2123", null);
            if (valueDouble.HasValue) { pozSzczeg.P_123 = valueDouble.Value; }
            pozSzczeg.P_123Specified = valueDouble.HasValue;

            valueInt = this.GetValue<int?>("PZ2124", null);
            if (valueInt.HasValue) { pozSzczeg.P_124 = valueInt.Value.ToString(); }

            valueDouble = this.GetValue<decimal?>("PZ2125", null);
            if (valueDouble.HasValue) { pozSzczeg.P_125 = valueDouble.Value; }
            pozSzczeg.P_125Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2126", null);
            if (valueDouble.HasValue) { pozSzczeg.P_126 = valueDouble.Value; }
            pozSzczeg.P_126Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2127", null);
            if (valueDouble.HasValue) { pozSzczeg.P_127 = valueDouble.Value; }
            pozSzczeg.P_127Specified = valueDouble.HasValue;

            valueInt = this.GetValue<int?>("PZ2128", null);
            if (valueInt.HasValue) { pozSzczeg.P_128 = valueInt.Value.ToString(); }

            valueDouble = this.GetValue<decimal?>("PZ2129", null);
            if (valueDouble.HasValue) { pozSzczeg.P_129 = valueDouble.Value; }
            pozSzczeg.P_129Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2130", null);
            if (valueDouble.HasValue) { pozSzczeg.P_130 = valueDouble.Value; }
            pozSzczeg.P_130Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2131", null);
            if (valueDouble.HasValue) { pozSzczeg.P_131 = valueDouble.Value; }
            pozSzczeg.P_131Specified = valueDouble.HasValue;

            valueInt = this.GetValue<int?>("PZ2132", null);
            if (valueInt.HasValue) { pozSzczeg.P_132 = valueInt.Value.ToString(); }

            valueDouble = this.GetValue<decimal?>("PZ2133", null);
            if (valueDouble.HasValue) { pozSzczeg.P_133 = valueDouble.Value; }
            pozSzczeg.P_133Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2134", null);
            if (valueDouble.HasValue) { pozSzczeg.P_134 = valueDouble.Value; }
            pozSzczeg.P_134Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2135", null);
            if (valueDouble.HasValue) { pozSzczeg.P_135 = valueDouble.Value; }
            pozSzczeg.P_135Specified = valueDouble.HasValue;

            valueInt = this.GetValue<int?>("PZ2136", null);
            if (valueInt.HasValue) { pozSzczeg.P_136 = valueInt.Value.ToString(); }

            valueDouble = this.GetValue<decimal?>("PZ2137", null);
            if (valueDouble.HasValue) { pozSzczeg.P_137 = valueDouble.Value; }
            pozSzczeg.P_137Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2138", null);
            if (valueDouble.HasValue) { pozSzczeg.P_138 = valueDouble.Value; }
            pozSzczeg.P_138Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2139", null);
            if (valueDouble.HasValue) { pozSzczeg.P_139 = valueDouble.Value; }
            pozSzczeg.P_139Specified = valueDouble.HasValue;


            valueDouble = this.GetValue<decimal?>("PZ2140", null);
            if (valueDouble.HasValue) { pozSzczeg.P_140 = valueDouble.Value; }
            pozSzczeg.P_140Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2141", null);
            if (valueDouble.HasValue) { pozSzczeg.P_141 = valueDouble.Value; }
            pozSzczeg.P_141Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2142", null);
            if (valueDouble.HasValue) { pozSzczeg.P_142 = valueDouble.Value; }
            pozSzczeg.P_142Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2143", null);
            if (valueDouble.HasValue) { pozSzczeg.P_143 = valueDouble.Value; }
            pozSzczeg.P_143Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2144", null);
            if (valueDouble.HasValue) { pozSzczeg.P_144 = valueDouble.Value; }
            pozSzczeg.P_144Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2145", null);
            if (valueDouble.HasValue) { pozSzczeg.P_145 = valueDouble.Value; }
            pozSzczeg.P_145Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2146", null);
            if (valueDouble.HasValue) { pozSzczeg.P_146 = valueDouble.Value; }
            pozSzczeg.P_146Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2147", null);
            if (valueDouble.HasValue) { pozSzczeg.P_147 = valueDouble.Value; }
            pozSzczeg.P_147Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2148", null);
            if (valueDouble.HasValue) { pozSzczeg.P_148 = valueDouble.Value; }
            pozSzczeg.P_148Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2149", null);
            if (valueDouble.HasValue) { pozSzczeg.P_149 = valueDouble.Value; }
            pozSzczeg.P_149Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2150", null);
            if (valueDouble.HasValue) { pozSzczeg.P_150 = valueDouble.Value; }
            pozSzczeg.P_150Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2151", null);
            if (valueDouble.HasValue) { pozSzczeg.P_151 = valueDouble.Value; }
            pozSzczeg.P_151Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2152", null);
            if (valueDouble.HasValue) { pozSzczeg.P_152 = valueDouble.Value; }
            pozSzczeg.P_152Specified = valueDouble.HasValue;

            // PZ2153 is a string position stored as returned, between decimal positions with
            // flags.
            pozSzczeg.P_153 = this.GetValue<string>("PZ2153", null);

            valueDouble = this.GetValue<decimal?>("PZ2154", null);
            if (valueDouble.HasValue) { pozSzczeg.P_154 = valueDouble.Value; }
            pozSzczeg.P_154Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2155", null);
            if (valueDouble.HasValue) { pozSzczeg.P_155 = valueDouble.Value; }
            pozSzczeg.P_155Specified = valueDouble.HasValue;

            // PZ2156 to PZ2159 assign their decimals without touching a Specified flag, as do
            // PZ2164, PZ2165 and PZ2187 below; a missing key leaves each of these as constructed.
            valueDouble = this.GetValue<decimal?>("PZ2156", null);
            if (valueDouble.HasValue) { pozSzczeg.P_156 = valueDouble.Value; }

            valueDouble = this.GetValue<decimal?>("PZ2157", null);
            if (valueDouble.HasValue) { pozSzczeg.P_157 = valueDouble.Value; }

            valueDouble = this.GetValue<decimal?>("PZ2158", null);
            if (valueDouble.HasValue) { pozSzczeg.P_158 = valueDouble.Value; }

            valueDouble = this.GetValue<decimal?>("PZ2159", null);
            if (valueDouble.HasValue) { pozSzczeg.P_159 = valueDouble.Value; }

            valueDouble = this.GetValue<decimal?>("PZ2160", null);
            if (valueDouble.HasValue) { pozSzczeg.P_160 = valueDouble.Value; }
            pozSzczeg.P_160Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2161", null);
            if (valueDouble.HasValue) { pozSzczeg.P_161 = valueDouble.Value; }
            pozSzczeg.P_161Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2162", null);
            if (valueDouble.HasValue) { pozSzczeg.P_162 = valueDouble.Value; }
            pozSzczeg.P_162Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2163", null);
            if (valueDouble.HasValue) { pozSzczeg.P_163 = valueDouble.Value; }
            pozSzczeg.P_163Specified = valueDouble.HasValue;

            // Like PZ2156 to PZ2159, PZ2164 and PZ2165 get no flag; PZ2166 onward return to the
            // flag form.
            valueDouble = this.GetValue<decimal?>("PZ2164", null);
            if (valueDouble.HasValue) { pozSzczeg.P_164 = valueDouble.Value; }

            valueDouble = this.GetValue<decimal?>("PZ2165", null);
            if (valueDouble.HasValue) { pozSzczeg.P_165 = valueDouble.Value; }

            valueDouble = this.GetValue<decimal?>("PZ2166", null);
            if (valueDouble.HasValue) { pozSzczeg.P_166 = valueDouble.Value; }
            pozSzczeg.P_166Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2167", null);
            if (valueDouble.HasValue) { pozSzczeg.P_167 = valueDouble.Value; }
            pozSzczeg.P_167Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2168", null);
            if (valueDouble.HasValue) { pozSzczeg.P_168 = valueDouble.Value; }
            pozSzczeg.P_168Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2169", null);
            if (valueDouble.HasValue) { pozSzczeg.P_169 = valueDouble.Value; }
            pozSzczeg.P_169Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2170", null);
            if (valueDouble.HasValue) { pozSzczeg.P_170 = valueDouble.Value; }
            pozSzczeg.P_170Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2171", null);
            if (valueDouble.HasValue) { pozSzczeg.P_171 = valueDouble.Value; }
            pozSzczeg.P_171Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2172", null);
            if (valueDouble.HasValue) { pozSzczeg.P_172 = valueDouble.Value; }
            pozSzczeg.P_172Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2173", null);
            if (valueDouble.HasValue) { pozSzczeg.P_173 = valueDouble.Value; }
            pozSzczeg.P_173Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2174", null);
            if (valueDouble.HasValue) { pozSzczeg.P_174 = valueDouble.Value; }
            pozSzczeg.P_174Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2175", null);
            if (valueDouble.HasValue) { pozSzczeg.P_175 = valueDouble.Value; }
            pozSzczeg.P_175Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2176", null);
            if (valueDouble.HasValue) { pozSzczeg.P_176 = valueDouble.Value; }
            pozSzczeg.P_176Specified = valueDouble.HasValue;

            // PZ2177 is stored as a string, and PZ2178 after it is a decimal with a flag.
            pozSzczeg.P_177 = this.GetValue<string>("PZ2177", null);
            valueDouble = this.GetValue<decimal?>("PZ2178", null);
            if (valueDouble.HasValue) { pozSzczeg.P_178 = valueDouble.Value; }
            pozSzczeg.P_178Specified = valueDouble.HasValue;

            // PZ2179 and PZ2180 are requested as DateTime? from the converter and follow the flag
            // form, so the flag is true only when a date was produced.
            valueDateTime = this.GetValue<DateTime?>("PZ2179", null);
            if (valueDateTime.HasValue) { pozSzczeg.P_179 = valueDateTime.Value; }
            pozSzczeg.P_179Specified = valueDateTime.HasValue;

            valueDateTime = this.GetValue<DateTime?>("PZ2180", null);
            if (valueDateTime.HasValue) { pozSzczeg.P_180 = valueDateTime.Value; }
            pozSzczeg.P_180Specified = valueDateTime.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2181", null);
            if (valueDouble.HasValue) { pozSzczeg.P_181 = valueDouble.Value; }
            pozSzczeg.P_181Specified = valueDouble.HasValue;

            // PZ2182 and PZ2183 are strings stored as returned, with null as the fallback.
            pozSzczeg.P_182 = this.GetValue<string>("PZ2182", null);
            pozSzczeg.P_183 = this.GetValue<string>("PZ2183", null);


            valueDouble = this.GetValue<decimal?>("PZ2184", null);
            if (valueDouble.HasValue) { pozSzczeg.P_184 = valueDouble.Value; }
            pozSzczeg.P_184Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2185", null);
            if (valueDouble.HasValue) { pozSzczeg.P_185 = valueDouble.Value; }
            pozSzczeg.P_185Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2186", null);
            if (valueDouble.HasValue) { pozSzczeg.P_186 = valueDouble.Value; }
            pozSzczeg.P_186Specified = valueDouble.HasValue;

            // PZ2187 gets no flag, unlike PZ2184 to PZ2186 before it and PZ2188 to PZ2190 after
            // it.
            valueDouble = this.GetValue<decimal?>("PZ2187", null);
            if (valueDouble.HasValue) { pozSzczeg.P_187 = valueDouble.Value; }

            valueDouble = this.GetValue<decimal?>("PZ2188", null);
            if (valueDouble.HasValue) { pozSzczeg.P_188 = valueDouble.Value; }
            pozSzczeg.P_188Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2189", null);
            if (valueDouble.HasValue) { pozSzczeg.P_189 = valueDouble.Value; }
            pozSzczeg.P_189Specified = valueDouble.HasValue;

            valueDouble = this.GetValue<decimal?>("PZ2190", null);
            if (valueDouble.HasValue) { pozSzczeg.P_190 = valueDouble.Value; }
            pozSzczeg.P_190Specified = valueDouble.HasValue;

            // PZ2191, PZ2192 and PZ2194 to PZ2196 are ints stored as text; PZ2193 between them is
            // a decimal with a flag.
            valueInt = this.GetValue<int?>("PZ2191", null);
            if (valueInt.HasValue) { pozSzczeg.P_191 = valueInt.Value.ToString(); }

            valueInt = this.GetValue<int?>("PZ2192", null);
            if (valueInt.HasValue) { pozSzczeg.P_192 = valueInt.Value.ToString(); }

            valueDouble = this.GetValue<decimal?>("PZ2193", null);
            if (valueDouble.HasValue) { pozSzczeg.P_193 = valueDouble.Value; }
            pozSzczeg.P_193Specified = valueDouble.HasValue;

            valueInt = this.GetValue<int?>("PZ2194", null);
            if (valueInt.HasValue) { pozSzczeg.P_194 = valueInt.Value.ToString(); }

            valueInt = this.GetValue<int?>("PZ2195", null);
            if (valueInt.HasValue) { pozSzczeg.P_195 = valueInt.Value.ToString(); }

            valueInt = this.GetValue<int?>("PZ2196", null);
            if (valueInt.HasValue) { pozSzczeg.P_196 = valueInt.Value.ToString(); }

            // The returned object carries only positions whose keys produced a value, plus the
            // string positions, which are stored whatever the converter returned.
            return pozSzczeg;
        }


        #endregion

    }
}
