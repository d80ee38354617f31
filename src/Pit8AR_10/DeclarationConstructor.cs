/*
 * Turns a flat dictionary of field codes and text values into a Deklaracja object graph, then into
 * an XmlDocument through an XmlCreator. Construct stores the dictionary in an instance field and
 * fills the Naglowek, Podmiot1 and PozycjeSzczegolowe sections through GetValue, which hands each
 * raw string to a ValueDataTypeConverter. It may attach a Zalacznik_ORDZU, and only then runs
 * SumUpFields. SumUpFields reads P_10 to P_393 as 32 rows of 12 columns, writes floored column
 * totals to P_394–P_405, and writes floored differences against P_406–P_417 to P_418–P_429. The
 * public SumUpFields overload does the same recalculation on an existing XML document and never
 * reads the dictionary.
 */
using System;
using System.Collections.Generic;

using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.TaxDeclarationForms.Pit8AR_10
{
    /// <summary>
    /// An instance keeps its converter and XML creator for its whole life, but the field dictionary
    /// is replaced on each Construct call. Every private builder reads whatever dictionary the most
    /// recent Construct call stored. Sequential Construct calls on one instance therefore work,
    /// each with its own entries. Calls that overlap on the same instance share that one field, so
    /// concurrent work needs separate instances.
    /// </summary>
    class DeclarationConstructor
    {
        /// <summary>
        /// Created once from the form type in the constructor. Both GetValue overloads pass it the
        /// field code together with the raw string. Whatever per-field conversion rules it applies
        /// stay inside the converter, and this class only sees the typed result or a null for
        /// nullable targets.
        /// </summary>
        private ValueDataTypeConverter valueConverter;
        /// <summary>
        /// Assigned at the start of Construct and left in place after it returns, and it is the
        /// only data source GetValue reads. Before Construct runs it is null, and a GetValue call
        /// would then throw NullReferenceException from TryGetValue, so the private builders must
        /// only be reached through Construct. The private SumUpFields never touches it, which is
        /// why the public SumUpFields overload also works on an instance whose Construct has never
        /// been called.
        /// </summary>
        private Dictionary<string, string> taxDeclarationFields;

        /// <summary>
        /// Used in both directions. Create(Deklaracja) produces the XmlDocument returned by
        /// Construct and by the public SumUpFields, and Create(XmlDocument) yields a Deklaracja
        /// that can be recalculated. The constructor argument true is passed through unchanged, and
        /// what it controls is defined inside XmlCreator.
        /// </summary>
        private XmlCreator<Deklaracja> xmlCreator;

        /// <summary>
        /// Takes only the form type, which goes to the converter. Nothing here reads field data, so
        /// one instance can build several declarations in sequence, each from the dictionary passed
        /// to that Construct call.
        /// </summary>
        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            // The converter is bound to this form type for the lifetime of the instance, so
            // converting values for a different form type needs a new DeclarationConstructor.
            this.valueConverter = new ValueDataTypeConverter(formType);
            // One creator instance serves both Construct and the public SumUpFields overload. The
            // same settings apply when writing a fresh declaration and when reading an existing
            // document back for recalculation.
            this.xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        /// <summary>
        /// Produces the XML for one set of entries. The keys read are P001, P004–P009,
        /// P009_1–P009_3, P010–P435 and PZ1013. Any other key in the dictionary is ignored, and a
        /// key that is absent reaches the converter as null. P418–P429 are always recomputed.
        /// P394–P405 are replaced whenever their column total is positive; otherwise their
        /// Specified flag is cleared.
        /// </summary>
        public System.Xml.XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            // This must come first, because every builder called below reads the dictionary
            // through GetValue. The reference stays stored after Construct returns, and the next
            // call on this instance simply replaces it. A null argument is stored too, and the
            // first GetValue call then throws.
            this.taxDeclarationFields = taxDeclarationFields;

            // A fresh object is created on each call, so no section, attachment or total from an
            // earlier Construct call carries over into this one.
            Deklaracja declaration = new Deklaracja();

            // The Zalaczniki check below reads Naglowek.CelZlozenia.Value. Naglowek must therefore
            // be assigned before that check runs, and keeping this line above it is required, not
            // cosmetic.
            declaration.Naglowek = Naglowek();
            // P008 chooses between two identifier shapes. The choice also decides which keys are
            // read at all: P009 is consulted only for value 1, and P009_2 and P009_3 only for
            // value 2.
            declaration.Podmiot1 = Podmiot1();
            // Copies every detailed position, including any P394–P405 and P418–P429 entries
            // present in the dictionary. Those computed positions are provisional at this point,
            // because SumUpFields below reassigns them from the other positions.
            declaration.PozycjeSzczegolowe = PozycjeSzczegolowe();

            // A constant set on every declaration. No dictionary key influences it, and the public
            // SumUpFields overload leaves whatever the loaded document holds.
            declaration.Pouczenia = 1;

            // Both conditions must hold: the CelZlozenia value converted from P006 equals 2, and
            // PZ1013 is non-empty text. For example, P006 = 2 with PZ1013 holding a sentence
            // attaches the ORDZU part. P006 = 1 with the same text, or P006 = 2 with PZ1013
            // missing or empty, does not. Because && short-circuits, PZ1013 is only read when the
            // value is 2. If P006 could not be converted, Value keeps the initial value of a new
            // TNaglowekCelZlozenia.
            if (declaration.Naglowek.CelZlozenia.Value == 2 && !string.IsNullOrEmpty(GetValue<string>("PZ1013")))
            {
                // The container is created only inside this branch, so Zalaczniki otherwise stays
                // at whatever a new Deklaracja starts with.
                declaration.Zalaczniki = new DeklaracjaZalaczniki();
                // WypelnijOrdZu reads PZ1013 again through GetValue rather than reusing the value
                // tested above. Both reads go to the same dictionary entry through the same
                // converter.
                declaration.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();
            }

            // Runs after every section is filled because it reads the positions PozycjeSzczegolowe
            // just set and writes totals onto the same object. That way the serialized XML already
            // carries the recomputed P_394–P_405 and P_418–P_429.
            SumUpFields(declaration);

            // Serialization happens once, after the totals. Only the XML is returned, not the
            // Deklaracja, so a caller that edits the result and needs fresh totals goes through
            // the XmlDocument overload of SumUpFields.
            return this.xmlCreator.Create(declaration);
        }

        /// <summary>
        /// Recomputes the totals of a document built elsewhere, for example one edited after
        /// Construct returned. It round-trips through a Deklaracja: the XML is read into objects,
        /// the totals are written, and the method returns what xmlCreator.Create builds from that
        /// object. It never touches the field dictionary. Totals are outputs only and never inputs
        /// to the sums, so calling it twice gives the same result as calling it once.
        /// </summary>
        public System.Xml.XmlDocument SumUpFields(System.Xml.XmlDocument xmlDeclaration)
        {
            // Anything the document already holds in P_394–P_405 and P_418–P_429 is loaded too.
            // That content only serves as a starting point, which the private SumUpFields
            // overwrites or, for a column total of zero, marks as unspecified.
            Deklaracja declaration = xmlCreator.Create(xmlDeclaration);
            // Number strings from the document are parsed with decimal.Parse under the current
            // culture. A position holding text that is not a number, or an empty string, makes
            // this call throw FormatException, and nothing here catches it.
            SumUpFields(declaration);
            // The whole object is serialized again, so every part of the returned document comes
            // from the Deklaracja model, not only the recalculated totals.
            return xmlCreator.Create(declaration);
        }

        /// <summary>
        /// Looks up one raw string and lets the converter produce a T. A missing key is not an
        /// error here: the converter receives the field code with null, and ValueDataTypeConverter
        /// decides what that yields. This overload, without a fallback, is used for the identifier
        /// fields P001, P009 and P009_1–P009_3 and for the PZ1013 text.
        /// </summary>
        private T GetValue<T>(string fieldName)
        {
            // TryGetValue also writes null here when the key is absent, so after the lookup this
            // holds either the stored string or null.
            string valueToParse = null;

            // The boolean result is not used. Presence reaches the converter only as valueToParse
            // being null or not, so a key stored with a null value looks exactly like an absent
            // key.
            taxDeclarationFields.TryGetValue(fieldName, out valueToParse);

            // Nothing in this class catches exceptions from the converter. The two try blocks
            // below wrap only Enum.Parse and Convert.ToSByte, not the GetValue calls that feed
            // them, so a conversion failure here propagates out of Construct.
            return valueConverter.GetValue<T>(fieldName, valueToParse);
        }

        /// <summary>
        /// Same lookup as the overload above, but also hands the converter a fallback. Header
        /// fields pass real fallbacks: the previous year for P004, an empty string for P005, and 1
        /// for P006 and P008. Every detailed position passes default(int?) or default(decimal?),
        /// which is null. A null result, tested with HasValue at each call site, is then what marks
        /// a position as unfilled.
        /// </summary>
        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string valueToParse = null;

            // Same miss behaviour as the first overload: an absent key still reaches the converter
            // as null. This method does not substitute the fallback itself, so whether it applies
            // is decided by the converter.
            taxDeclarationFields.TryGetValue(fieldName, out valueToParse);

            // The fallback travels with the raw string. An absent value and a present but
            // unconvertible one are both handled by the converter's rules, not here.
            return valueConverter.GetValue<T>(fieldName, valueToParse, defaultValue);
        }

        /// <summary>
        /// Fills the Naglowek section from P004, P005 and P006 plus fixed values. Failures in the
        /// KodUrzedu lookup and in the CelZlozenia range conversion are swallowed, so the section
        /// is always returned. A property whose input was unusable just keeps the initial value of
        /// the new object.
        /// </summary>
        private TNaglowek Naglowek()
        {
            TNaglowek naglowek = new TNaglowek();

            naglowek.KodFormularza = KodFormularza();
            // Fixed at 10 for every declaration built here. The ORDZU header has its own fixed
            // variant, 3, set in NaglowekORDZU.
            naglowek.WariantFormularza = 10;
            // The fallback is computed at call time from the local clock as the current year minus
            // one, so a run during year N defaults to N−1 when the converter applies it. The int
            // is turned back into text with ToString, which writes plain digits without group
            // separators.
            naglowek.Rok = GetValue<int>("P004", DateTime.Now.Year - 1).ToString();

            // The fallback is an empty string, so an absent P005 can become the bare name Item
            // below. Enum.Parse then succeeds only if TKodUS has a member with exactly that name;
            // otherwise the catch leaves KodUrzedu unset.
            string kodUrzedu = GetValue<string>("P005", "");

            // The try covers both the prefixing and the parse. A null kodUrzedu would throw
            // NullReferenceException at StartsWith, and a name that is not a TKodUS member throws
            // ArgumentException at Enum.Parse. The empty catch discards both, and KodUrzedu keeps
            // the initial value of the new TNaglowek.
            try
            {
                // Accepts a bare value or one that already carries the prefix. StartsWith(string)
                // compares case-sensitively, so an input beginning with lower-case item is not
                // recognised and gets prefixed again, producing Itemitem followed by the rest.
                if (!kodUrzedu.StartsWith("Item"))
                {
                    // Enum member names of TKodUS are matched with this prefix. An input X becomes
                    // the lookup name ItemX, and an input already written as ItemX stays ItemX, so
                    // both spellings resolve to the same member.
                    kodUrzedu = "Item" + kodUrzedu;
                }

                // Enum.Parse without the ignoreCase argument matches names case-sensitively.
                // Because the string always starts with Item, purely numeric text never reaches it
                // as a number.
                naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), kodUrzedu);
            }
            catch { }

            // P006 is converted only here. The Zalaczniki decision in Construct reads the Value
            // stored on this object rather than reading the dictionary again, so the two always
            // agree.
            naglowek.CelZlozenia = CelZlozenia();

            return naglowek;
        }

        /// <summary>
        /// Picks one of two identifier shapes for Podmiot1.Item based on P008, with 1 as the
        /// fallback. Only 1 and 2 are recognised. With any other value, such as 0 or 3, Item stays
        /// null and the section carries no identifier at all, while the Podmiot1 object itself is
        /// still returned.
        /// </summary>
        private DeklaracjaPodmiot1 Podmiot1()
        {
            DeklaracjaPodmiot1 podmiot1 = new DeklaracjaPodmiot1();

            // Read as int, so P008 must convert to a whole number. A dictionary without P008 ends
            // up in the TIdentyfikatorOsobyNiefizycznej branch whenever the converter returns the
            // fallback.
            int formaOpodatkowania = GetValue<int>("P008", 1);

            // Value 1 selects TIdentyfikatorOsobyNiefizycznej, which reads P001, P009 and P009_1.
            if (formaOpodatkowania == 1)
            {
                podmiot1.Item = IdentyfikatorOsobyNiefizycznej();
            }
            else if (formaOpodatkowania == 2)
            {
                // Value 2 selects TIdentyfikatorOsobyFizycznej2, which reads P001 and P009_1 to
                // P009_3. P009_1 is shared with the other branch, where it overrides the P009
                // name.
                podmiot1.Item = IdentyfikatorOsobyFizycznej();
            }

            // Never null from this method, so later code can read Podmiot1 without a check; only
            // its Item can be null.
            return podmiot1;
        }

        /// <summary>
        /// Copies every detailed position from P007 and P010–P435 into one
        /// DeklaracjaPozycjeSzczegolowe, using a storage pattern fixed by position range.
        /// P010–P141, P178–P393 and P406–P417 are truncated to int and stored as strings that stay
        /// null when absent. P142–P177 keep full decimal precision and set a Specified flag.
        /// P394–P405 and P418–P429 are plain decimals, and P007 and P430–P435 are sbyte values with
        /// flags.
        /// </summary>
        private DeklaracjaPozycjeSzczegolowe PozycjeSzczegolowe()
        {
            DeklaracjaPozycjeSzczegolowe pozycjeSzczegolowe = new DeklaracjaPozycjeSzczegolowe();

            // The target is nullable and default(int?) is null, so a missing P007 stays
            // distinguishable from a P007 of 0.
            int? p_7 = GetValue<int?>("P007", default(int?));

            if (p_7.HasValue)
            {
                // The explicit cast targets sbyte, so only values from −128 to 127 fit the
                // property's type unchanged. A P007 of 3, for example, is stored as 3.
                pozycjeSzczegolowe.P_7 = (sbyte)p_7.Value;
            }

            // Set in both cases, so an absent P007 explicitly clears the flag. The P430–P435 block
            // near the end only ever sets its flags to true.
            pozycjeSzczegolowe.P_7Specified = p_7.HasValue;

            // First integer-amount run, P010–P141. Each entry is read as decimal? with a null
            // fallback, so an absent key is skipped instead of being written as 0. A zero actually
            // entered becomes the string 0, while a missing entry leaves the property null;
            // SumUpFields counts both as zero.
            decimal? p_10 = GetValue<decimal?>("P010", default(decimal?));
            // The (int) cast truncates toward zero: 1234.56 becomes 1234 and −7.9 becomes −7, so
            // any fraction is dropped before storage. A decimal outside the int range makes the
            // cast throw OverflowException, which nothing here catches. ToString uses the current
            // culture's negative sign, which decimal.Parse in SumUpFields reads back under the
            // same culture.
            if (p_10.HasValue) { pozycjeSzczegolowe.P_10 = ((int)p_10.Value).ToString(); }

            // P010–P021 form the first row of twelve. Column index = (position − 10) mod 12, and
            // column c feeds total P394 + c. For P011: (11 − 10) mod 12 = 1, so it feeds P395.
            decimal? p_11 = GetValue<decimal?>("P011", default(decimal?));
            if (p_11.HasValue) { pozycjeSzczegolowe.P_11 = ((int)p_11.Value).ToString(); }

            decimal? p_12 = GetValue<decimal?>("P012", default(decimal?));
            if (p_12.HasValue) { pozycjeSzczegolowe.P_12 = ((int)p_12.Value).ToString(); }

            decimal? p_13 = GetValue<decimal?>("P013", default(decimal?));
            if (p_13.HasValue) { pozycjeSzczegolowe.P_13 = ((int)p_13.Value).ToString(); }

            decimal? p_14 = GetValue<decimal?>("P014", default(decimal?));
            if (p_14.HasValue) { pozycjeSzczegolowe.P_14 = ((int)p_14.Value).ToString(); }

            decimal? p_15 = GetValue<decimal?>("P015", default(decimal?));
            if (p_15.HasValue) { pozycjeSzczegolowe.P_15 = ((int)p_15.Value).ToString(); }

            decimal? p_16 = GetValue<decimal?>("P016", default(decimal?));
            if (p_16.HasValue) { pozycjeSzczegolowe.P_16 = ((int)p_16.Value).ToString(); }

            decimal? p_17 = GetValue<decimal?>("P017", default(decimal?));
            if (p_17.HasValue) { pozycjeSzczegolowe.P_17 = ((int)p_17.Value).ToString(); }

            decimal? p_18 = GetValue<decimal?>("P018", default(decimal?));
            if (p_18.HasValue) { pozycjeSzczegolowe.P_18 = ((int)p_18.Value).ToString(); }

            decimal? p_19 = GetValue<decimal?>("P019", default(decimal?));
            if (p_19.HasValue) { pozycjeSzczegolowe.P_19 = ((int)p_19.Value).ToString(); }

            decimal? p_20 = GetValue<decimal?>("P020", default(decimal?));
            if (p_20.HasValue) { pozycjeSzczegolowe.P_20 = ((int)p_20.Value).ToString(); }

            decimal? p_21 = GetValue<decimal?>("P021", default(decimal?));
            if (p_21.HasValue) { pozycjeSzczegolowe.P_21 = ((int)p_21.Value).ToString(); }

            // P022 starts the second row of twelve. Since (22 − 10) mod 12 = 0, it shares column 0
            // with P010 and both feed P394.
            decimal? p_22 = GetValue<decimal?>("P022", default(decimal?));
            if (p_22.HasValue) { pozycjeSzczegolowe.P_22 = ((int)p_22.Value).ToString(); }

            decimal? p_23 = GetValue<decimal?>("P023", default(decimal?));
            if (p_23.HasValue) { pozycjeSzczegolowe.P_23 = ((int)p_23.Value).ToString(); }

            decimal? p_24 = GetValue<decimal?>("P024", default(decimal?));
            if (p_24.HasValue) { pozycjeSzczegolowe.P_24 = ((int)p_24.Value).ToString(); }

            decimal? p_25 = GetValue<decimal?>("P025", default(decimal?));
            if (p_25.HasValue) { pozycjeSzczegolowe.P_25 = ((int)p_25.Value).ToString(); }

            decimal? p_26 = GetValue<decimal?>("P026", default(decimal?));
            if (p_26.HasValue) { pozycjeSzczegolowe.P_26 = ((int)p_26.Value).ToString(); }

            decimal? p_27 = GetValue<decimal?>("P027", default(decimal?));
            if (p_27.HasValue) { pozycjeSzczegolowe.P_27 = ((int)p_27.Value).ToString(); }

            decimal? p_28 = GetValue<decimal?>("P028", default(decimal?));
            if (p_28.HasValue) { pozycjeSzczegolowe.P_28 = ((int)p_28.Value).ToString(); }

            decimal? p_29 = GetValue<decimal?>("P029", default(decimal?));
            if (p_29.HasValue) { pozycjeSzczegolowe.P_29 = ((int)p_29.Value).ToString(); }

            decimal? p_30 = GetValue<decimal?>("P030", default(decimal?));
            if (p_30.HasValue) { pozycjeSzczegolowe.P_30 = ((int)p_30.Value).ToString(); }

            decimal? p_31 = GetValue<decimal?>("P031", default(decimal?));
            if (p_31.HasValue) { pozycjeSzczegolowe.P_31 = ((int)p_31.Value).ToString(); }

            decimal? p_32 = GetValue<decimal?>("P032", default(decimal?));
            if (p_32.HasValue) { pozycjeSzczegolowe.P_32 = ((int)p_32.Value).ToString(); }

            decimal? p_33 = GetValue<decimal?>("P033", default(decimal?));
            if (p_33.HasValue) { pozycjeSzczegolowe.P_33 = ((int)p_33.Value).ToString(); }

            decimal? p_34 = GetValue<decimal?>("P034", default(decimal?));
            if (p_34.HasValue) { pozycjeSzczegolowe.P_34 = ((int)p_34.Value).ToString(); }

            decimal? p_35 = GetValue<decimal?>("P035", default(decimal?));
            if (p_35.HasValue) { pozycjeSzczegolowe.P_35 = ((int)p_35.Value).ToString(); }

            decimal? p_36 = GetValue<decimal?>("P036", default(decimal?));
            if (p_36.HasValue) { pozycjeSzczegolowe.P_36 = ((int)p_36.Value).ToString(); }

            decimal? p_37 = GetValue<decimal?>("P037", default(decimal?));
            if (p_37.HasValue) { pozycjeSzczegolowe.P_37 = ((int)p_37.Value).ToString(); }

            decimal? p_38 = GetValue<decimal?>("P038", default(decimal?));
            if (p_38.HasValue) { pozycjeSzczegolowe.P_38 = ((int)p_38.Value).ToString(); }

            decimal? p_39 = GetValue<decimal?>("P039", default(decimal?));
            if (p_39.HasValue) { pozycjeSzczegolowe.P_39 = ((int)p_39.Value).ToString(); }

            decimal? p_40 = GetValue<decimal?>("P040", default(decimal?));
            if (p_40.HasValue) { pozycjeSzczegolowe.P_40 = ((int)p_40.Value).ToString(); }

            decimal? p_41 = GetValue<decimal?>("P041", default(decimal?));
            if (p_41.HasValue) { pozycjeSzczegolowe.P_41 = ((int)p_41.Value).ToString(); }

            decimal? p_42 = GetValue<decimal?>("P042", default(decimal?));
            if (p_42.HasValue) { pozycjeSzczegolowe.P_42 = ((int)p_42.Value).ToString(); }

            decimal? p_43 = GetValue<decimal?>("P043", default(decimal?));
            if (p_43.HasValue) { pozycjeSzczegolowe.P_43 = ((int)p_43.Value).ToString(); }

            decimal? p_44 = GetValue<decimal?>("P044", default(decimal?));
            if (p_44.HasValue) { pozycjeSzczegolowe.P_44 = ((int)p_44.Value).ToString(); }

            decimal? p_45 = GetValue<decimal?>("P045", default(decimal?));
            if (p_45.HasValue) { pozycjeSzczegolowe.P_45 = ((int)p_45.Value).ToString(); }

            decimal? p_46 = GetValue<decimal?>("P046", default(decimal?));
            if (p_46.HasValue) { pozycjeSzczegolowe.P_46 = ((int)p_46.Value).ToString(); }

            decimal? p_47 = GetValue<decimal?>("P047", default(decimal?));
            if (p_47.HasValue) { pozycjeSzczegolowe.P_47 = ((int)p_47.Value).ToString(); }

            decimal? p_48 = GetValue<decimal?>("P048", default(decimal?));
            if (p_48.HasValue) { pozycjeSzczegolowe.P_48 = ((int)p_48.Value).ToString(); }

            decimal? p_49 = GetValue<decimal?>("P049", default(decimal?));
            if (p_49.HasValue) { pozycjeSzczegolowe.P_49 = ((int)p_49.Value).ToString(); }

            decimal? p_50 = GetValue<decimal?>("P050", default(decimal?));
            if (p_50.HasValue) { pozycjeSzczegolowe.P_50 = ((int)p_50.Value).ToString(); }

            decimal? p_51 = GetValue<decimal?>("P051", default(decimal?));
            if (p_51.HasValue) { pozycjeSzczegolowe.P_51 = ((int)p_51.Value).ToString(); }

            decimal? p_52 = GetValue<decimal?>("P052", default(decimal?));
            if (p_52.HasValue) { pozycjeSzczegolowe.P_52 = ((int)p_52.Value).ToString(); }

            decimal? p_53 = GetValue<decimal?>("P053", default(decimal?));
            if (p_53.HasValue) { pozycjeSzczegolowe.P_53 = ((int)p_53.Value).ToString(); }

            decimal? p_54 = GetValue<decimal?>("P054", default(decimal?));
            if (p_54.HasValue) { pozycjeSzczegolowe.P_54 = ((int)p_54.Value).ToString(); }

            decimal? p_55 = GetValue<decimal?>("P055", default(decimal?));
            if (p_55.HasValue) { pozycjeSzczegolowe.P_55 = ((int)p_55.Value).ToString(); }

            decimal? p_56 = GetValue<decimal?>("P056", default(decimal?));
            if (p_56.HasValue) { pozycjeSzczegolowe.P_56 = ((int)p_56.Value).ToString(); }

            decimal? p_57 = GetValue<decimal?>("P057", default(decimal?));
            if (p_57.HasValue) { pozycjeSzczegolowe.P_57 = ((int)p_57.Value).ToString(); }

            decimal? p_58 = GetValue<decimal?>("P058", default(decimal?));
            if (p_58.HasValue) { pozycjeSzczegolowe.P_58 = ((int)p_58.Value).ToString(); }

            decimal? p_59 = GetValue<decimal?>("P059", default(decimal?));
            if (p_59.HasValue) { pozycjeSzczegolowe.P_59 = ((int)p_59.Value).ToString(); }

            decimal? p_60 = GetValue<decimal?>("P060", default(decimal?));
            if (p_60.HasValue) { pozycjeSzczegolowe.P_60 = ((int)p_60.Value).ToString(); }

            decimal? p_61 = GetValue<decimal?>("P061", default(decimal?));
            if (p_61.HasValue) { pozycjeSzczegolowe.P_61 = ((int)p_61.Value).ToString(); }

            decimal? p_62 = GetValue<decimal?>("P062", default(decimal?));
            if (p_62.HasValue) { pozycjeSzczegolowe.P_62 = ((int)p_62.Value).ToString(); }

            decimal? p_63 = GetValue<decimal?>("P063", default(decimal?));
            if (p_63.HasValue) { pozycjeSzczegolowe.P_63 = ((int)p_63.Value).ToString(); }

            decimal? p_64 = GetValue<decimal?>("P064", default(decimal?));
            if (p_64.HasValue) { pozycjeSzczegolowe.P_64 = ((int)p_64.Value).ToString(); }

            decimal? p_65 = GetValue<decimal?>("P065", default(decimal?));
            if (p_65.HasValue) { pozycjeSzczegolowe.P_65 = ((int)p_65.Value).ToString(); }

            decimal? p_66 = GetValue<decimal?>("P066", default(decimal?));
            if (p_66.HasValue) { pozycjeSzczegolowe.P_66 = ((int)p_66.Value).ToString(); }

            decimal? p_67 = GetValue<decimal?>("P067", default(decimal?));
            if (p_67.HasValue) { pozycjeSzczegolowe.P_67 = ((int)p_67.Value).ToString(); }

            decimal? p_68 = GetValue<decimal?>("P068", default(decimal?));
            if (p_68.HasValue) { pozycjeSzczegolowe.P_68 = ((int)p_68.Value).ToString(); }

            decimal? p_69 = GetValue<decimal?>("P069", default(decimal?));
            if (p_69.HasValue) { pozycjeSzczegolowe.P_69 = ((int)p_69.Value).ToString(); }

            decimal? p_70 = GetValue<decimal?>("P070", default(decimal?));
            if (p_70.HasValue) { pozycjeSzczegolowe.P_70 = ((int)p_70.Value).ToString(); }

            decimal? p_71 = GetValue<decimal?>("P071", default(decimal?));
            if (p_71.HasValue) { pozycjeSzczegolowe.P_71 = ((int)p_71.Value).ToString(); }

            decimal? p_72 = GetValue<decimal?>("P072", default(decimal?));
            if (p_72.HasValue) { pozycjeSzczegolowe.P_72 = ((int)p_72.Value).ToString(); }

            decimal? p_73 = GetValue<decimal?>("P073", default(decimal?));
            if (p_73.HasValue) { pozycjeSzczegolowe.P_73 = ((int)p_73.Value).ToString(); }

            decimal? p_74 = GetValue<decimal?>("P074", default(decimal?));
            if (p_74.HasValue) { pozycjeSzczegolowe.P_74 = ((int)p_74.Value).ToString(); }

            decimal? p_75 = GetValue<decimal?>("P075", default(decimal?));
            if (p_75.HasValue) { pozycjeSzczegolowe.P_75 = ((int)p_75.Value).ToString(); }

            decimal? p_76 = GetValue<decimal?>("P076", default(decimal?));
            if (p_76.HasValue) { pozycjeSzczegolowe.P_76 = ((int)p_76.Value).ToString(); }

            decimal? p_77 = GetValue<decimal?>("P077", default(decimal?));
            if (p_77.HasValue) { pozycjeSzczegolowe.P_77 = ((int)p_77.Value).ToString(); }

            decimal? p_78 = GetValue<decimal?>("P078", default(decimal?));
            if (p_78.HasValue) { pozycjeSzczegolowe.P_78 = ((int)p_78.Value).ToString(); }

            decimal? p_79 = GetValue<decimal?>("P079", default(decimal?));
            if (p_79.HasValue) { pozycjeSzczegolowe.P_79 = ((int)p_79.Value).ToString(); }

            decimal? p_80 = GetValue<decimal?>("P080", default(decimal?));
            if (p_80.HasValue) { pozycjeSzczegolowe.P_80 = ((int)p_80.Value).ToString(); }

            decimal? p_81 = GetValue<decimal?>("P081", default(decimal?));
            if (p_81.HasValue) { pozycjeSzczegolowe.P_81 = ((int)p_81.Value).ToString(); }

            decimal? p_82 = GetValue<decimal?>("P082", default(decimal?));
            if (p_82.HasValue) { pozycjeSzczegolowe.P_82 = ((int)p_82.Value).ToString(); }

            decimal? p_83 = GetValue<decimal?>("P083", default(decimal?));
            if (p_83.HasValue) { pozycjeSzczegolowe.P_83 = ((int)p_83.Value).ToString(); }

            decimal? p_84 = GetValue<decimal?>("P084", default(decimal?));
            if (p_84.HasValue) { pozycjeSzczegolowe.P_84 = ((int)p_84.Value).ToString(); }

            decimal? p_85 = GetValue<decimal?>("P085", default(decimal?));
            if (p_85.HasValue) { pozycjeSzczegolowe.P_85 = ((int)p_85.Value).ToString(); }

            decimal? p_86 = GetValue<decimal?>("P086", default(decimal?));
            if (p_86.HasValue) { pozycjeSzczegolowe.P_86 = ((int)p_86.Value).ToString(); }

            decimal? p_87 = GetValue<decimal?>("P087", default(decimal?));
            if (p_87.HasValue) { pozycjeSzczegolowe.P_87 = ((int)p_87.Value).ToString(); }

            decimal? p_88 = GetValue<decimal?>("P088", default(decimal?));
            if (p_88.HasValue) { pozycjeSzczegolowe.P_88 = ((int)p_88.Value).ToString(); }

            decimal? p_89 = GetValue<decimal?>("P089", default(decimal?));
            if (p_89.HasValue) { pozycjeSzczegolowe.P_89 = ((int)p_89.Value).ToString(); }

            decimal? p_90 = GetValue<decimal?>("P090", default(decimal?));
            if (p_90.HasValue) { pozycjeSzczegolowe.P_90 = ((int)p_90.Value).ToString(); }

            decimal? p_91 = GetValue<decimal?>("P091", default(decimal?));
            if (p_91.HasValue) { pozycjeSzczegolowe.P_91 = ((int)p_91.Value).ToString(); }

            decimal? p_92 = GetValue<decimal?>("P092", default(decimal?));
            if (p_92.HasValue) { pozycjeSzczegolowe.P_92 = ((int)p_92.Value).ToString(); }

            decimal? p_93 = GetValue<decimal?>("P093", default(decimal?));
            if (p_93.HasValue) { pozycjeSzczegolowe.P_93 = ((int)p_93.Value).ToString(); }

            decimal? p_94 = GetValue<decimal?>("P094", default(decimal?));
            if (p_94.HasValue) { pozycjeSzczegolowe.P_94 = ((int)p_94.Value).ToString(); }

            decimal? p_95 = GetValue<decimal?>("P095", default(decimal?));
            if (p_95.HasValue) { pozycjeSzczegolowe.P_95 = ((int)p_95.Value).ToString(); }

            decimal? p_96 = GetValue<decimal?>("P096", default(decimal?));
            if (p_96.HasValue) { pozycjeSzczegolowe.P_96 = ((int)p_96.Value).ToString(); }

            decimal? p_97 = GetValue<decimal?>("P097", default(decimal?));
            if (p_97.HasValue) { pozycjeSzczegolowe.P_97 = ((int)p_97.Value).ToString(); }

            decimal? p_98 = GetValue<decimal?>("P098", default(decimal?));
            if (p_98.HasValue) { pozycjeSzczegolowe.P_98 = ((int)p_98.Value).ToString(); }

            decimal? p_99 = GetValue<decimal?>("P099", default(decimal?));
            if (p_99.HasValue) { pozycjeSzczegolowe.P_99 = ((int)p_99.Value).ToString(); }

            decimal? p_100 = GetValue<decimal?>("P100", default(decimal?));
            if (p_100.HasValue) { pozycjeSzczegolowe.P_100 = ((int)p_100.Value).ToString(); }

            decimal? p_101 = GetValue<decimal?>("P101", default(decimal?));
            if (p_101.HasValue) { pozycjeSzczegolowe.P_101 = ((int)p_101.Value).ToString(); }

            decimal? p_102 = GetValue<decimal?>("P102", default(decimal?));
            if (p_102.HasValue) { pozycjeSzczegolowe.P_102 = ((int)p_102.Value).ToString(); }

            decimal? p_103 = GetValue<decimal?>("P103", default(decimal?));
            if (p_103.HasValue) { pozycjeSzczegolowe.P_103 = ((int)p_103.Value).ToString(); }

            decimal? p_104 = GetValue<decimal?>("P104", default(decimal?));
            if (p_104.HasValue) { pozycjeSzczegolowe.P_104 = ((int)p_104.Value).ToString(); }

            decimal? p_105 = GetValue<decimal?>("P105", default(decimal?));
            if (p_105.HasValue) { pozycjeSzczegolowe.P_105 = ((int)p_105.Value).ToString(); }

            decimal? p_106 = GetValue<decimal?>("P106", default(decimal?));
            if (p_106.HasValue) { pozycjeSzczegolowe.P_106 = ((int)p_106.Value).ToString(); }

            decimal? p_107 = GetValue<decimal?>("P107", default(decimal?));
            if (p_107.HasValue) { pozycjeSzczegolowe.P_107 = ((int)p_107.Value).ToString(); }

            decimal? p_108 = GetValue<decimal?>("P108", default(decimal?));
            if (p_108.HasValue) { pozycjeSzczegolowe.P_108 = ((int)p_108.Value).ToString(); }

            decimal? p_109 = GetValue<decimal?>("P109", default(decimal?));
            if (p_109.HasValue) { pozycjeSzczegolowe.P_109 = ((int)p_109.Value).ToString(); }

            decimal? p_110 = GetValue<decimal?>("P110", default(decimal?));
            if (p_110.HasValue) { pozycjeSzczegolowe.P_110 = ((int)p_110.Value).ToString(); }

            decimal? p_111 = GetValue<decimal?>("P111", default(decimal?));
            if (p_111.HasValue) { pozycjeSzczegolowe.P_111 = ((int)p_111.Value).ToString(); }

            decimal? p_112 = GetValue<decimal?>("P112", default(decimal?));
            if (p_112.HasValue) { pozycjeSzczegolowe.P_112 = ((int)p_112.Value).ToString(); }

            decimal? p_113 = GetValue<decimal?>("P113", default(decimal?));
            if (p_113.HasValue) { pozycjeSzczegolowe.P_113 = ((int)p_113.Value).ToString(); }

            decimal? p_114 = GetValue<decimal?>("P114", default(decimal?));
            if (p_114.HasValue) { pozycjeSzczegolowe.P_114 = ((int)p_114.Value).ToString(); }

            decimal? p_115 = GetValue<decimal?>("P115", default(decimal?));
            if (p_115.HasValue) { pozycjeSzczegolowe.P_115 = ((int)p_115.Value).ToString(); }

            decimal? p_116 = GetValue<decimal?>("P116", default(decimal?));
            if (p_116.HasValue) { pozycjeSzczegolowe.P_116 = ((int)p_116.Value).ToString(); }

            decimal? p_117 = GetValue<decimal?>("P117", default(decimal?));
            if (p_117.HasValue) { pozycjeSzczegolowe.P_117 = ((int)p_117.Value).ToString(); }

            decimal? p_118 = GetValue<decimal?>("P118", default(decimal?));
            if (p_118.HasValue) { pozycjeSzczegolowe.P_118 = ((int)p_118.Value).ToString(); }

            decimal? p_119 = GetValue<decimal?>("P119", default(decimal?));
            if (p_119.HasValue) { pozycjeSzczegolowe.P_119 = ((int)p_119.Value).ToString(); }

            decimal? p_120 = GetValue<decimal?>("P120", default(decimal?));
            if (p_120.HasValue) { pozycjeSzczegolowe.P_120 = ((int)p_120.Value).ToString(); }

            decimal? p_121 = GetValue<decimal?>("P121", default(decimal?));
            if (p_121.HasValue) { pozycjeSzczegolowe.P_121 = ((int)p_121.Value).ToString(); }

            decimal? p_122 = GetValue<decimal?>("P122", default(decimal?));
            if (p_122.HasValue) { pozycjeSzczegolowe.P_122 = ((int)p_122.Value).ToString(); }

            decimal? p_123 = GetValue<decimal?>("P123", default(decimal?));
            if (p_123.HasValue) { pozycjeSzczegolowe.P_123 = ((int)p_123.Value).ToString(); }

            decimal? p_124 = GetValue<decimal?>("P124", default(decimal?));
            if (p_124.HasValue) { pozycjeSzczegolowe.P_124 = ((int)p_124.Value).ToString(); }

            decimal? p_125 = GetValue<decimal?>("P125", default(decimal?));
            if (p_125.HasValue) { pozycjeSzczegolowe.P_125 = ((int)p_125.Value).ToString(); }

            decimal? p_126 = GetValue<decimal?>("P126", default(decimal?));
            if (p_126.HasValue) { pozycjeSzczegolowe.P_126 = ((int)p_126.Value).ToString(); }

            decimal? p_127 = GetValue<decimal?>("P127", default(decimal?));
            if (p_127.HasValue) { pozycjeSzczegolowe.P_127 = ((int)p_127.Value).ToString(); }

            decimal? p_128 = GetValue<decimal?>("P128", default(decimal?));
            if (p_128.HasValue) { pozycjeSzczegolowe.P_128 = ((int)p_128.Value).ToString(); }

            decimal? p_129 = GetValue<decimal?>("P129", default(decimal?));
            if (p_129.HasValue) { pozycjeSzczegolowe.P_129 = ((int)p_129.Value).ToString(); }

            decimal? p_130 = GetValue<decimal?>("P130", default(decimal?));
            if (p_130.HasValue) { pozycjeSzczegolowe.P_130 = ((int)p_130.Value).ToString(); }

            decimal? p_131 = GetValue<decimal?>("P131", default(decimal?));
            if (p_131.HasValue) { pozycjeSzczegolowe.P_131 = ((int)p_131.Value).ToString(); }

            decimal? p_132 = GetValue<decimal?>("P132", default(decimal?));
            if (p_132.HasValue) { pozycjeSzczegolowe.P_132 = ((int)p_132.Value).ToString(); }

            decimal? p_133 = GetValue<decimal?>("P133", default(decimal?));
            if (p_133.HasValue) { pozycjeSzczegolowe.P_133 = ((int)p_133.Value).ToString(); }

            decimal? p_134 = GetValue<decimal?>("P134", default(decimal?));
            if (p_134.HasValue) { pozycjeSzczegolowe.P_134 = ((int)p_134.Value).ToString(); }

            decimal? p_135 = GetValue<decimal?>("P135", default(decimal?));
            if (p_135.HasValue) { pozycjeSzczegolowe.P_135 = ((int)p_135.Value).ToString(); }

            decimal? p_136 = GetValue<decimal?>("P136", default(decimal?));
            if (p_136.HasValue) { pozycjeSzczegolowe.P_136 = ((int)p_136.Value).ToString(); }

            decimal? p_137 = GetValue<decimal?>("P137", default(decimal?));
            if (p_137.HasValue) { pozycjeSzczegolowe.P_137 = ((int)p_137.Value).ToString(); }

            decimal? p_138 = GetValue<decimal?>("P138", default(decimal?));
            if (p_138.HasValue) { pozycjeSzczegolowe.P_138 = ((int)p_138.Value).ToString(); }

            decimal? p_139 = GetValue<decimal?>("P139", default(decimal?));
            if (p_139.HasValue) { pozycjeSzczegolowe.P_139 = ((int)p_139.Value).ToString(); }

            decimal? p_140 = GetValue<decimal?>("P140", default(decimal?));
            if (p_140.HasValue) { pozycjeSzczegolowe.P_140 = ((int)p_140.Value).ToString(); }

            decimal? p_141 = GetValue<decimal?>("P141", default(decimal?));
            if (p_141.HasValue) { pozycjeSzczegolowe.P_141 = ((int)p_141.Value).ToString(); }

            // P142–P177 switch storage. The property is a decimal with a companion Specified flag,
            // so the value keeps its fraction instead of being truncated, and the flag follows
            // HasValue. These are rows 12 to 14 of the 32-row grid; P142 sits in column (142 − 10)
            // mod 12 = 0 and feeds P394 alongside the integer-string rows. SumUpFields reads these
            // positions through the flag, not through a null test.
            decimal? p_142 = GetValue<decimal?>("P142", default(decimal?));
            if (p_142.HasValue) { pozycjeSzczegolowe.P_142 = p_142.Value; }
            // When P142 is absent the decimal property is left as it was. Only the cleared flag
            // tells SumUpFields to count it as zero, and the same holds for every position up to
            // P177.
            pozycjeSzczegolowe.P_142Specified = p_142.HasValue;

            decimal? p_143 = GetValue<decimal?>("P143", default(decimal?));
            if (p_143.HasValue) { pozycjeSzczegolowe.P_143 = p_143.Value; }
            pozycjeSzczegolowe.P_143Specified = p_143.HasValue;

            decimal? p_144 = GetValue<decimal?>("P144", default(decimal?));
            if (p_144.HasValue) { pozycjeSzczegolowe.P_144 = p_144.Value; }
            pozycjeSzczegolowe.P_144Specified = p_144.HasValue;

            decimal? p_145 = GetValue<decimal?>("P145", default(decimal?));
            if (p_145.HasValue) { pozycjeSzczegolowe.P_145 = p_145.Value; }
            pozycjeSzczegolowe.P_145Specified = p_145.HasValue;

            decimal? p_146 = GetValue<decimal?>("P146", default(decimal?));
            if (p_146.HasValue) { pozycjeSzczegolowe.P_146 = p_146.Value; }
            pozycjeSzczegolowe.P_146Specified = p_146.HasValue;

            decimal? p_147 = GetValue<decimal?>("P147", default(decimal?));
            if (p_147.HasValue) { pozycjeSzczegolowe.P_147 = p_147.Value; }
            pozycjeSzczegolowe.P_147Specified = p_147.HasValue;

            decimal? p_148 = GetValue<decimal?>("P148", default(decimal?));
            if (p_148.HasValue) { pozycjeSzczegolowe.P_148 = p_148.Value; }
            pozycjeSzczegolowe.P_148Specified = p_148.HasValue;

            decimal? p_149 = GetValue<decimal?>("P149", default(decimal?));
            if (p_149.HasValue) { pozycjeSzczegolowe.P_149 = p_149.Value; }
            pozycjeSzczegolowe.P_149Specified = p_149.HasValue;

            decimal? p_150 = GetValue<decimal?>("P150", default(decimal?));
            if (p_150.HasValue) { pozycjeSzczegolowe.P_150 = p_150.Value; }
            pozycjeSzczegolowe.P_150Specified = p_150.HasValue;

            decimal? p_151 = GetValue<decimal?>("P151", default(decimal?));
            if (p_151.HasValue) { pozycjeSzczegolowe.P_151 = p_151.Value; }
            pozycjeSzczegolowe.P_151Specified = p_151.HasValue;

            decimal? p_152 = GetValue<decimal?>("P152", default(decimal?));
            if (p_152.HasValue) { pozycjeSzczegolowe.P_152 = p_152.Value; }
            pozycjeSzczegolowe.P_152Specified = p_152.HasValue;

            decimal? p_153 = GetValue<decimal?>("P153", default(decimal?));
            if (p_153.HasValue) { pozycjeSzczegolowe.P_153 = p_153.Value; }
            pozycjeSzczegolowe.P_153Specified = p_153.HasValue;

            decimal? p_154 = GetValue<decimal?>("P154", default(decimal?));
            if (p_154.HasValue) { pozycjeSzczegolowe.P_154 = p_154.Value; }
            pozycjeSzczegolowe.P_154Specified = p_154.HasValue;

            decimal? p_155 = GetValue<decimal?>("P155", default(decimal?));
            if (p_155.HasValue) { pozycjeSzczegolowe.P_155 = p_155.Value; }
            pozycjeSzczegolowe.P_155Specified = p_155.HasValue;

            decimal? p_156 = GetValue<decimal?>("P156", default(decimal?));
            if (p_156.HasValue) { pozycjeSzczegolowe.P_156 = p_156.Value; }
            pozycjeSzczegolowe.P_156Specified = p_156.HasValue;

            decimal? p_157 = GetValue<decimal?>("P157", default(decimal?));
            if (p_157.HasValue) { pozycjeSzczegolowe.P_157 = p_157.Value; }
            pozycjeSzczegolowe.P_157Specified = p_157.HasValue;

            decimal? p_158 = GetValue<decimal?>("P158", default(decimal?));
            if (p_158.HasValue) { pozycjeSzczegolowe.P_158 = p_158.Value; }
            pozycjeSzczegolowe.P_158Specified = p_158.HasValue;

            decimal? p_159 = GetValue<decimal?>("P159", default(decimal?));
            if (p_159.HasValue) { pozycjeSzczegolowe.P_159 = p_159.Value; }
            pozycjeSzczegolowe.P_159Specified = p_159.HasValue;

            decimal? p_160 = GetValue<decimal?>("P160", default(decimal?));
            if (p_160.HasValue) { pozycjeSzczegolowe.P_160 = p_160.Value; }
            pozycjeSzczegolowe.P_160Specified = p_160.HasValue;

            decimal? p_161 = GetValue<decimal?>("P161", default(decimal?));
            if (p_161.HasValue) { pozycjeSzczegolowe.P_161 = p_161.Value; }
            pozycjeSzczegolowe.P_161Specified = p_161.HasValue;

            decimal? p_162 = GetValue<decimal?>("P162", default(decimal?));
            if (p_162.HasValue) { pozycjeSzczegolowe.P_162 = p_162.Value; }
            pozycjeSzczegolowe.P_162Specified = p_162.HasValue;

            decimal? p_163 = GetValue<decimal?>("P163", default(decimal?));
            if (p_163.HasValue) { pozycjeSzczegolowe.P_163 = p_163.Value; }
            pozycjeSzczegolowe.P_163Specified = p_163.HasValue;

            decimal? p_164 = GetValue<decimal?>("P164", default(decimal?));
            if (p_164.HasValue) { pozycjeSzczegolowe.P_164 = p_164.Value; }
            pozycjeSzczegolowe.P_164Specified = p_164.HasValue;

            decimal? p_165 = GetValue<decimal?>("P165", default(decimal?));
            if (p_165.HasValue) { pozycjeSzczegolowe.P_165 = p_165.Value; }
            pozycjeSzczegolowe.P_165Specified = p_165.HasValue;

            decimal? p_166 = GetValue<decimal?>("P166", default(decimal?));
            if (p_166.HasValue) { pozycjeSzczegolowe.P_166 = p_166.Value; }
            pozycjeSzczegolowe.P_166Specified = p_166.HasValue;

            decimal? p_167 = GetValue<decimal?>("P167", default(decimal?));
            if (p_167.HasValue) { pozycjeSzczegolowe.P_167 = p_167.Value; }
            pozycjeSzczegolowe.P_167Specified = p_167.HasValue;

            decimal? p_168 = GetValue<decimal?>("P168", default(decimal?));
            if (p_168.HasValue) { pozycjeSzczegolowe.P_168 = p_168.Value; }
            pozycjeSzczegolowe.P_168Specified = p_168.HasValue;

            decimal? p_169 = GetValue<decimal?>("P169", default(decimal?));
            if (p_169.HasValue) { pozycjeSzczegolowe.P_169 = p_169.Value; }
            pozycjeSzczegolowe.P_169Specified = p_169.HasValue;

            decimal? p_170 = GetValue<decimal?>("P170", default(decimal?));
            if (p_170.HasValue) { pozycjeSzczegolowe.P_170 = p_170.Value; }
            pozycjeSzczegolowe.P_170Specified = p_170.HasValue;

            decimal? p_171 = GetValue<decimal?>("P171", default(decimal?));
            if (p_171.HasValue) { pozycjeSzczegolowe.P_171 = p_171.Value; }
            pozycjeSzczegolowe.P_171Specified = p_171.HasValue;

            decimal? p_172 = GetValue<decimal?>("P172", default(decimal?));
            if (p_172.HasValue) { pozycjeSzczegolowe.P_172 = p_172.Value; }
            pozycjeSzczegolowe.P_172Specified = p_172.HasValue;

            decimal? p_173 = GetValue<decimal?>("P173", default(decimal?));
            if (p_173.HasValue) { pozycjeSzczegolowe.P_173 = p_173.Value; }
            pozycjeSzczegolowe.P_173Specified = p_173.HasValue;

            decimal? p_174 = GetValue<decimal?>("P174", default(decimal?));
            if (p_174.HasValue) { pozycjeSzczegolowe.P_174 = p_174.Value; }
            pozycjeSzczegolowe.P_174Specified = p_174.HasValue;

            decimal? p_175 = GetValue<decimal?>("P175", default(decimal?));
            if (p_175.HasValue) { pozycjeSzczegolowe.P_175 = p_175.Value; }
            pozycjeSzczegolowe.P_175Specified = p_175.HasValue;

            decimal? p_176 = GetValue<decimal?>("P176", default(decimal?));
            if (p_176.HasValue) { pozycjeSzczegolowe.P_176 = p_176.Value; }
            pozycjeSzczegolowe.P_176Specified = p_176.HasValue;

            decimal? p_177 = GetValue<decimal?>("P177", default(decimal?));
            if (p_177.HasValue) { pozycjeSzczegolowe.P_177 = p_177.Value; }
            pozycjeSzczegolowe.P_177Specified = p_177.HasValue;

            // From P178 the integer-string pattern of P010–P141 resumes and runs through P393.
            // P178 starts row 15 of the grid, in column (178 − 10) mod 12 = 0.
            decimal? p_178 = GetValue<decimal?>("P178", default(decimal?));
            if (p_178.HasValue) { pozycjeSzczegolowe.P_178 = ((int)p_178.Value).ToString(); }

            decimal? p_179 = GetValue<decimal?>("P179", default(decimal?));
            if (p_179.HasValue) { pozycjeSzczegolowe.P_179 = ((int)p_179.Value).ToString(); }

            decimal? p_180 = GetValue<decimal?>("P180", default(decimal?));
            if (p_180.HasValue) { pozycjeSzczegolowe.P_180 = ((int)p_180.Value).ToString(); }

            decimal? p_181 = GetValue<decimal?>("P181", default(decimal?));
            if (p_181.HasValue) { pozycjeSzczegolowe.P_181 = ((int)p_181.Value).ToString(); }

            decimal? p_182 = GetValue<decimal?>("P182", default(decimal?));
            if (p_182.HasValue) { pozycjeSzczegolowe.P_182 = ((int)p_182.Value).ToString(); }

            decimal? p_183 = GetValue<decimal?>("P183", default(decimal?));
            if (p_183.HasValue) { pozycjeSzczegolowe.P_183 = ((int)p_183.Value).ToString(); }

            decimal? p_184 = GetValue<decimal?>("P184", default(decimal?));
            if (p_184.HasValue) { pozycjeSzczegolowe.P_184 = ((int)p_184.Value).ToString(); }

            decimal? p_185 = GetValue<decimal?>("P185", default(decimal?));
            if (p_185.HasValue) { pozycjeSzczegolowe.P_185 = ((int)p_185.Value).ToString(); }

            decimal? p_186 = GetValue<decimal?>("P186", default(decimal?));
            if (p_186.HasValue) { pozycjeSzczegolowe.P_186 = ((int)p_186.Value).ToString(); }

            decimal? p_187 = GetValue<decimal?>("P187", default(decimal?));
            if (p_187.HasValue) { pozycjeSzczegolowe.P_187 = ((int)p_187.Value).ToString(); }

            decimal? p_188 = GetValue<decimal?>("P188", default(decimal?));
            if (p_188.HasValue) { pozycjeSzczegolowe.P_188 = ((int)p_188.Value).ToString(); }

            decimal? p_189 = GetValue<decimal?>("P189", default(decimal?));
            if (p_189.HasValue) { pozycjeSzczegolowe.P_189 = ((int)p_189.Value).ToString(); }

            decimal? p_190 = GetValue<decimal?>("P190", default(decimal?));
            if (p_190.HasValue) { pozycjeSzczegolowe.P_190 = ((int)p_190.Value).ToString(); }

            decimal? p_191 = GetValue<decimal?>("P191", default(decimal?));
            if (p_191.HasValue) { pozycjeSzczegolowe.P_191 = ((int)p_191.Value).ToString(); }

            decimal? p_192 = GetValue<decimal?>("P192", default(decimal?));
            if (p_192.HasValue) { pozycjeSzczegolowe.P_192 = ((int)p_192.Value).ToString(); }

            decimal? p_193 = GetValue<decimal?>("P193", default(decimal?));
            if (p_193.HasValue) { pozycjeSzczegolowe.P_193 = ((int)p_193.Value).ToString(); }

            decimal? p_194 = GetValue<decimal?>("P194", default(decimal?));
            if (p_194.HasValue) { pozycjeSzczegolowe.P_194 = ((int)p_194.Value).ToString(); }

            decimal? p_195 = GetValue<decimal?>("P195", default(decimal?));
            if (p_195.HasValue) { pozycjeSzczegolowe.P_195 = ((int)p_195.Value).ToString(); }

            decimal? p_196 = GetValue<decimal?>("P196", default(decimal?));
            if (p_196.HasValue) { pozycjeSzczegolowe.P_196 = ((int)p_196.Value).ToString(); }

            decimal? p_197 = GetValue<decimal?>("P197", default(decimal?));
            if (p_197.HasValue) { pozycjeSzczegolowe.P_197 = ((int)p_197.Value).ToString(); }

            decimal? p_198 = GetValue<decimal?>("P198", default(decimal?));
            if (p_198.HasValue) { pozycjeSzczegolowe.P_198 = ((int)p_198.Value).ToString(); }

            decimal? p_199 = GetValue<decimal?>("P199", default(decimal?));
            if (p_199.HasValue) { pozycjeSzczegolowe.P_199 = ((int)p_199.Value).ToString(); }

            decimal? p_200 = GetValue<decimal?>("P200", default(decimal?));
            if (p_200.HasValue) { pozycjeSzczegolowe.P_200 = ((int)p_200.Value).ToString(); }

            decimal? p_201 = GetValue<decimal?>("P201", default(decimal?));
            if (p_201.HasValue) { pozycjeSzczegolowe.P_201 = ((int)p_201.Value).ToString(); }

            decimal? p_202 = GetValue<decimal?>("P202", default(decimal?));
            if (p_202.HasValue) { pozycjeSzczegolowe.P_202 = ((int)p_202.Value).ToString(); }

            decimal? p_203 = GetValue<decimal?>("P203", default(decimal?));
            if (p_203.HasValue) { pozycjeSzczegolowe.P_203 = ((int)p_203.Value).ToString(); }

            decimal? p_204 = GetValue<decimal?>("P204", default(decimal?));
            if (p_204.HasValue) { pozycjeSzczegolowe.P_204 = ((int)p_204.Value).ToString(); }

            decimal? p_205 = GetValue<decimal?>("P205", default(decimal?));
            if (p_205.HasValue) { pozycjeSzczegolowe.P_205 = ((int)p_205.Value).ToString(); }

            decimal? p_206 = GetValue<decimal?>("P206", default(decimal?));
            if (p_206.HasValue) { pozycjeSzczegolowe.P_206 = ((int)p_206.Value).ToString(); }

            decimal? p_207 = GetValue<decimal?>("P207", default(decimal?));
            if (p_207.HasValue) { pozycjeSzczegolowe.P_207 = ((int)p_207.Value).ToString(); }

            decimal? p_208 = GetValue<decimal?>("P208", default(decimal?));
            if (p_208.HasValue) { pozycjeSzczegolowe.P_208 = ((int)p_208.Value).ToString(); }

            decimal? p_209 = GetValue<decimal?>("P209", default(decimal?));
            if (p_209.HasValue) { pozycjeSzczegolowe.P_209 = ((int)p_209.Value).ToString(); }

            decimal? p_210 = GetValue<decimal?>("P210", default(decimal?));
            if (p_210.HasValue) { pozycjeSzczegolowe.P_210 = ((int)p_210.Value).ToString(); }

            decimal? p_211 = GetValue<decimal?>("P211", default(decimal?));
            if (p_211.HasValue) { pozycjeSzczegolowe.P_211 = ((int)p_211.Value).ToString(); }

            decimal? p_212 = GetValue<decimal?>("P212", default(decimal?));
            if (p_212.HasValue) { pozycjeSzczegolowe.P_212 = ((int)p_212.Value).ToString(); }

            decimal? p_213 = GetValue<decimal?>("P213", default(decimal?));
            if (p_213.HasValue) { pozycjeSzczegolowe.P_213 = ((int)p_213.Value).ToString(); }

            decimal? p_214 = GetValue<decimal?>("P214", default(decimal?));
            if (p_214.HasValue) { pozycjeSzczegolowe.P_214 = ((int)p_214.Value).ToString(); }

            decimal? p_215 = GetValue<decimal?>("P215", default(decimal?));
            if (p_215.HasValue) { pozycjeSzczegolowe.P_215 = ((int)p_215.Value).ToString(); }

            decimal? p_216 = GetValue<decimal?>("P216", default(decimal?));
            if (p_216.HasValue) { pozycjeSzczegolowe.P_216 = ((int)p_216.Value).ToString(); }

            decimal? p_217 = GetValue<decimal?>("P217", default(decimal?));
            if (p_217.HasValue) { pozycjeSzczegolowe.P_217 = ((int)p_217.Value).ToString(); }

            decimal? p_218 = GetValue<decimal?>("P218", default(decimal?));
            if (p_218.HasValue) { pozycjeSzczegolowe.P_218 = ((int)p_218.Value).ToString(); }

            decimal? p_219 = GetValue<decimal?>("P219", default(decimal?));
            if (p_219.HasValue) { pozycjeSzczegolowe.P_219 = ((int)p_219.Value).ToString(); }

            decimal? p_220 = GetValue<decimal?>("P220", default(decimal?));
            if (p_220.HasValue) { pozycjeSzczegolowe.P_220 = ((int)p_220.Value).ToString(); }

            decimal? p_221 = GetValue<decimal?>("P221", default(decimal?));
            if (p_221.HasValue) { pozycjeSzczegolowe.P_221 = ((int)p_221.Value).ToString(); }

            decimal? p_222 = GetValue<decimal?>("P222", default(decimal?));
            if (p_222.HasValue) { pozycjeSzczegolowe.P_222 = ((int)p_222.Value).ToString(); }

            decimal? p_223 = GetValue<decimal?>("P223", default(decimal?));
            if (p_223.HasValue) { pozycjeSzczegolowe.P_223 = ((int)p_223.Value).ToString(); }

            decimal? p_224 = GetValue<decimal?>("P224", default(decimal?));
            if (p_224.HasValue) { pozycjeSzczegolowe.P_224 = ((int)p_224.Value).ToString(); }

            decimal? p_225 = GetValue<decimal?>("P225", default(decimal?));
            if (p_225.HasValue) { pozycjeSzczegolowe.P_225 = ((int)p_225.Value).ToString(); }

            decimal? p_226 = GetValue<decimal?>("P226", default(decimal?));
            if (p_226.HasValue) { pozycjeSzczegolowe.P_226 = ((int)p_226.Value).ToString(); }

            decimal? p_227 = GetValue<decimal?>("P227", default(decimal?));
            if (p_227.HasValue) { pozycjeSzczegolowe.P_227 = ((int)p_227.Value).ToString(); }

            decimal? p_228 = GetValue<decimal?>("P228", default(decimal?));
            if (p_228.HasValue) { pozycjeSzczegolowe.P_228 = ((int)p_228.Value).ToString(); }

            decimal? p_229 = GetValue<decimal?>("P229", default(decimal?));
            if (p_229.HasValue) { pozycjeSzczegolowe.P_229 = ((int)p_229.Value).ToString(); }

            decimal? p_230 = GetValue<decimal?>("P230", default(decimal?));
            if (p_230.HasValue) { pozycjeSzczegolowe.P_230 = ((int)p_230.Value).ToString(); }

            decimal? p_231 = GetValue<decimal?>("P231", default(decimal?));
            if (p_231.HasValue) { pozycjeSzczegolowe.P_231 = ((int)p_231.Value).ToString(); }

            decimal? p_232 = GetValue<decimal?>("P232", default(decimal?));
            if (p_232.HasValue) { pozycjeSzczegolowe.P_232 = ((int)p_232.Value).ToString(); }

            decimal? p_233 = GetValue<decimal?>("P233", default(decimal?));
            if (p_233.HasValue) { pozycjeSzczegolowe.P_233 = ((int)p_233.Value).ToString(); }

            decimal? p_234 = GetValue<decimal?>("P234", default(decimal?));
            if (p_234.HasValue) { pozycjeSzczegolowe.P_234 = ((int)p_234.Value).ToString(); }

            decimal? p_235 = GetValue<decimal?>("P235", default(decimal?));
            if (p_235.HasValue) { pozycjeSzczegolowe.P_235 = ((int)p_235.Value).ToString(); }

            decimal? p_236 = GetValue<decimal?>("P236", default(decimal?));
            if (p_236.HasValue) { pozycjeSzczegolowe.P_236 = ((int)p_236.Value).ToString(); }

            decimal? p_237 = GetValue<decimal?>("P237", default(decimal?));
            if (p_237.HasValue) { pozycjeSzczegolowe.P_237 = ((int)p_237.Value).ToString(); }

            decimal? p_238 = GetValue<decimal?>("P238", default(decimal?));
            if (p_238.HasValue) { pozycjeSzczegolowe.P_238 = ((int)p_238.Value).ToString(); }

            decimal? p_239 = GetValue<decimal?>("P239", default(decimal?));
            if (p_239.HasValue) { pozycjeSzczegolowe.P_239 = ((int)p_239.Value).ToString(); }

            decimal? p_240 = GetValue<decimal?>("P240", default(decimal?));
            if (p_240.HasValue) { pozycjeSzczegolowe.P_240 = ((int)p_240.Value).ToString(); }

            decimal? p_241 = GetValue<decimal?>("P241", default(decimal?));
            if (p_241.HasValue) { pozycjeSzczegolowe.P_241 = ((int)p_241.Value).ToString(); }

            decimal? p_242 = GetValue<decimal?>("P242", default(decimal?));
            if (p_242.HasValue) { pozycjeSzczegolowe.P_242 = ((int)p_242.Value).ToString(); }

            decimal? p_243 = GetValue<decimal?>("P243", default(decimal?));
            if (p_243.HasValue) { pozycjeSzczegolowe.P_243 = ((int)p_243.Value).ToString(); }

            decimal? p_244 = GetValue<decimal?>("P244", default(decimal?));
            if (p_244.HasValue) { pozycjeSzczegolowe.P_244 = ((int)p_244.Value).ToString(); }

            decimal? p_245 = GetValue<decimal?>("P245", default(decimal?));
            if (p_245.HasValue) { pozycjeSzczegolowe.P_245 = ((int)p_245.Value).ToString(); }

            decimal? p_246 = GetValue<decimal?>("P246", default(decimal?));
            if (p_246.HasValue) { pozycjeSzczegolowe.P_246 = ((int)p_246.Value).ToString(); }

            decimal? p_247 = GetValue<decimal?>("P247", default(decimal?));
            if (p_247.HasValue) { pozycjeSzczegolowe.P_247 = ((int)p_247.Value).ToString(); }

            decimal? p_248 = GetValue<decimal?>("P248", default(decimal?));
            if (p_248.HasValue) { pozycjeSzczegolowe.P_248 = ((int)p_248.Value).ToString(); }

            decimal? p_249 = GetValue<decimal?>("P249", default(decimal?));
            if (p_249.HasValue) { pozycjeSzczegolowe.P_249 = ((int)p_249.Value).ToString(); }

            decimal? p_250 = GetValue<decimal?>("P250", default(decimal?));
            if (p_250.HasValue) { pozycjeSzczegolowe.P_250 = ((int)p_250.Value).ToString(); }

            decimal? p_251 = GetValue<decimal?>("P251", default(decimal?));
            if (p_251.HasValue) { pozycjeSzczegolowe.P_251 = ((int)p_251.Value).ToString(); }

            decimal? p_252 = GetValue<decimal?>("P252", default(decimal?));
            if (p_252.HasValue) { pozycjeSzczegolowe.P_252 = ((int)p_252.Value).ToString(); }

            decimal? p_253 = GetValue<decimal?>("P253", default(decimal?));
            if (p_253.HasValue) { pozycjeSzczegolowe.P_253 = ((int)p_253.Value).ToString(); }

            decimal? p_254 = GetValue<decimal?>("P254", default(decimal?));
            if (p_254.HasValue) { pozycjeSzczegolowe.P_254 = ((int)p_254.Value).ToString(); }

            decimal? p_255 = GetValue<decimal?>("P255", default(decimal?));
            if (p_255.HasValue) { pozycjeSzczegolowe.P_255 = ((int)p_255.Value).ToString(); }

            decimal? p_256 = GetValue<decimal?>("P256", default(decimal?));
            if (p_256.HasValue) { pozycjeSzczegolowe.P_256 = ((int)p_256.Value).ToString(); }

            decimal? p_257 = GetValue<decimal?>("P257", default(decimal?));
            if (p_257.HasValue) { pozycjeSzczegolowe.P_257 = ((int)p_257.Value).ToString(); }

            decimal? p_258 = GetValue<decimal?>("P258", default(decimal?));
            if (p_258.HasValue) { pozycjeSzczegolowe.P_258 = ((int)p_258.Value).ToString(); }

            decimal? p_259 = GetValue<decimal?>("P259", default(decimal?));
            if (p_259.HasValue) { pozycjeSzczegolowe.P_259 = ((int)p_259.Value).ToString(); }

            decimal? p_260 = GetValue<decimal?>("P260", default(decimal?));
            if (p_260.HasValue) { pozycjeSzczegolowe.P_260 = ((int)p_260.Value).ToString(); }

            decimal? p_261 = GetValue<decimal?>("P261", default(decimal?));
            if (p_261.HasValue) { pozycjeSzczegolowe.P_261 = ((int)p_261.Value).ToString(); }

            decimal? p_262 = GetValue<decimal?>("P262", default(decimal?));
            if (p_262.HasValue) { pozycjeSzczegolowe.P_262 = ((int)p_262.Value).ToString(); }

            decimal? p_263 = GetValue<decimal?>("P263", default(decimal?));
            if (p_263.HasValue) { pozycjeSzczegolowe.P_263 = ((int)p_263.Value).ToString(); }

            decimal? p_264 = GetValue<decimal?>("P264", default(decimal?));
            if (p_264.HasValue) { pozycjeSzczegolowe.P_264 = ((int)p_264.Value).ToString(); }

            decimal? p_265 = GetValue<decimal?>("P265", default(decimal?));
            if (p_265.HasValue) { pozycjeSzczegolowe.P_265 = ((int)p_265.Value).ToString(); }

            decimal? p_266 = GetValue<decimal?>("P266", default(decimal?));
            if (p_266.HasValue) { pozycjeSzczegolowe.P_266 = ((int)p_266.Value).ToString(); }

            decimal? p_267 = GetValue<decimal?>("P267", default(decimal?));
            if (p_267.HasValue) { pozycjeSzczegolowe.P_267 = ((int)p_267.Value).ToString(); }

            decimal? p_268 = GetValue<decimal?>("P268", default(decimal?));
            if (p_268.HasValue) { pozycjeSzczegolowe.P_268 = ((int)p_268.Value).ToString(); }

            decimal? p_269 = GetValue<decimal?>("P269", default(decimal?));
            if (p_269.HasValue) { pozycjeSzczegolowe.P_269 = ((int)p_269.Value).ToString(); }

            decimal? p_270 = GetValue<decimal?>("P270", default(decimal?));
            if (p_270.HasValue) { pozycjeSzczegolowe.P_270 = ((int)p_270.Value).ToString(); }

            decimal? p_271 = GetValue<decimal?>("P271", default(decimal?));
            if (p_271.HasValue) { pozycjeSzczegolowe.P_271 = ((int)p_271.Value).ToString(); }

            decimal? p_272 = GetValue<decimal?>("P272", default(decimal?));
            if (p_272.HasValue) { pozycjeSzczegolowe.P_272 = ((int)p_272.Value).ToString(); }

            decimal? p_273 = GetValue<decimal?>("P273", default(decimal?));
            if (p_273.HasValue) { pozycjeSzczegolowe.P_273 = ((int)p_273.Value).ToString(); }

            decimal? p_274 = GetValue<decimal?>("P274", default(decimal?));
            if (p_274.HasValue) { pozycjeSzczegolowe.P_274 = ((int)p_274.Value).ToString(); }

            decimal? p_275 = GetValue<decimal?>("P275", default(decimal?));
            if (p_275.HasValue) { pozycjeSzczegolowe.P_275 = ((int)p_275.Value).ToString(); }

            decimal? p_276 = GetValue<decimal?>("P276", default(decimal?));
            if (p_276.HasValue) { pozycjeSzczegolowe.P_276 = ((int)p_276.Value).ToString(); }

            decimal? p_277 = GetValue<decimal?>("P277", default(decimal?));
            if (p_277.HasValue) { pozycjeSzczegolowe.P_277 = ((int)p_277.Value).ToString(); }

            decimal? p_278 = GetValue<decimal?>("P278", default(decimal?));
            if (p_278.HasValue) { pozycjeSzczegolowe.P_278 = ((int)p_278.Value).ToString(); }

            decimal? p_279 = GetValue<decimal?>("P279", default(decimal?));
            if (p_279.HasValue) { pozycjeSzczegolowe.P_279 = ((int)p_279.Value).ToString(); }

            decimal? p_280 = GetValue<decimal?>("P280", default(decimal?));
            if (p_280.HasValue) { pozycjeSzczegolowe.P_280 = ((int)p_280.Value).ToString(); }

            decimal? p_281 = GetValue<decimal?>("P281", default(decimal?));
            if (p_281.HasValue) { pozycjeSzczegolowe.P_281 = ((int)p_281.Value).ToString(); }

            decimal? p_282 = GetValue<decimal?>("P282", default(decimal?));
            if (p_282.HasValue) { pozycjeSzczegolowe.P_282 = ((int)p_282.Value).ToString(); }

            decimal? p_283 = GetValue<decimal?>("P283", default(decimal?));
            if (p_283.HasValue) { pozycjeSzczegolowe.P_283 = ((int)p_283.Value).ToString(); }

            decimal? p_284 = GetValue<decimal?>("P284", default(decimal?));
            if (p_284.HasValue) { pozycjeSzczegolowe.P_284 = ((int)p_284.Value).ToString(); }

            decimal? p_285 = GetValue<decimal?>("P285", default(decimal?));
            if (p_285.HasValue) { pozycjeSzczegolowe.P_285 = ((int)p_285.Value).ToString(); }

            decimal? p_286 = GetValue<decimal?>("P286", default(decimal?));
            if (p_286.HasValue) { pozycjeSzczegolowe.P_286 = ((int)p_286.Value).ToString(); }

            decimal? p_287 = GetValue<decimal?>("P287", default(decimal?));
            if (p_287.HasValue) { pozycjeSzczegolowe.P_287 = ((int)p_287.Value).ToString(); }

            decimal? p_288 = GetValue<decimal?>("P288", default(decimal?));
            if (p_288.HasValue) { pozycjeSzczegolowe.P_288 = ((int)p_288.Value).ToString(); }

            decimal? p_289 = GetValue<decimal?>("P289", default(decimal?));
            if (p_289.HasValue) { pozycjeSzczegolowe.P_289 = ((int)p_289.Value).ToString(); }

            decimal? p_290 = GetValue<decimal?>("P290", default(decimal?));
            if (p_290.HasValue) { pozycjeSzczegolowe.P_290 = ((int)p_290.Value).ToString(); }

            decimal? p_291 = GetValue<decimal?>("P291", default(decimal?));
            if (p_291.HasValue) { pozycjeSzczegolowe.P_291 = ((int)p_291.Value).ToString(); }

            decimal? p_292 = GetValue<decimal?>("P292", default(decimal?));
            if (p_292.HasValue) { pozycjeSzczegolowe.P_292 = ((int)p_292.Value).ToString(); }

            decimal? p_293 = GetValue<decimal?>("P293", default(decimal?));
            if (p_293.HasValue) { pozycjeSzczegolowe.P_293 = ((int)p_293.Value).ToString(); }

            decimal? p_294 = GetValue<decimal?>("P294", default(decimal?));
            if (p_294.HasValue) { pozycjeSzczegolowe.P_294 = ((int)p_294.Value).ToString(); }

            decimal? p_295 = GetValue<decimal?>("P295", default(decimal?));
            if (p_295.HasValue) { pozycjeSzczegolowe.P_295 = ((int)p_295.Value).ToString(); }

            decimal? p_296 = GetValue<decimal?>("P296", default(decimal?));
            if (p_296.HasValue) { pozycjeSzczegolowe.P_296 = ((int)p_296.Value).ToString(); }

            decimal? p_297 = GetValue<decimal?>("P297", default(decimal?));
            if (p_297.HasValue) { pozycjeSzczegolowe.P_297 = ((int)p_297.Value).ToString(); }

            decimal? p_298 = GetValue<decimal?>("P298", default(decimal?));
            if (p_298.HasValue) { pozycjeSzczegolowe.P_298 = ((int)p_298.Value).ToString(); }

            decimal? p_299 = GetValue<decimal?>("P299", default(decimal?));
            if (p_299.HasValue) { pozycjeSzczegolowe.P_299 = ((int)p_299.Value).ToString(); }

            decimal? p_300 = GetValue<decimal?>("P300", default(decimal?));
            if (p_300.HasValue) { pozycjeSzczegolowe.P_300 = ((int)p_300.Value).ToString(); }

            decimal? p_301 = GetValue<decimal?>("P301", default(decimal?));
            if (p_301.HasValue) { pozycjeSzczegolowe.P_301 = ((int)p_301.Value).ToString(); }

            decimal? p_302 = GetValue<decimal?>("P302", default(decimal?));
            if (p_302.HasValue) { pozycjeSzczegolowe.P_302 = ((int)p_302.Value).ToString(); }

            decimal? p_303 = GetValue<decimal?>("P303", default(decimal?));
            if (p_303.HasValue) { pozycjeSzczegolowe.P_303 = ((int)p_303.Value).ToString(); }

            decimal? p_304 = GetValue<decimal?>("P304", default(decimal?));
            if (p_304.HasValue) { pozycjeSzczegolowe.P_304 = ((int)p_304.Value).ToString(); }

            decimal? p_305 = GetValue<decimal?>("P305", default(decimal?));
            if (p_305.HasValue) { pozycjeSzczegolowe.P_305 = ((int)p_305.Value).ToString(); }

            decimal? p_306 = GetValue<decimal?>("P306", default(decimal?));
            if (p_306.HasValue) { pozycjeSzczegolowe.P_306 = ((int)p_306.Value).ToString(); }

            decimal? p_307 = GetValue<decimal?>("P307", default(decimal?));
            if (p_307.HasValue) { pozycjeSzczegolowe.P_307 = ((int)p_307.Value).ToString(); }

            decimal? p_308 = GetValue<decimal?>("P308", default(decimal?));
            if (p_308.HasValue) { pozycjeSzczegolowe.P_308 = ((int)p_308.Value).ToString(); }

            decimal? p_309 = GetValue<decimal?>("P309", default(decimal?));
            if (p_309.HasValue) { pozycjeSzczegolowe.P_309 = ((int)p_309.Value).ToString(); }

            decimal? p_310 = GetValue<decimal?>("P310", default(decimal?));
            if (p_310.HasValue) { pozycjeSzczegolowe.P_310 = ((int)p_310.Value).ToString(); }

            decimal? p_311 = GetValue<decimal?>("P311", default(decimal?));
            if (p_311.HasValue) { pozycjeSzczegolowe.P_311 = ((int)p_311.Value).ToString(); }

            decimal? p_312 = GetValue<decimal?>("P312", default(decimal?));
            if (p_312.HasValue) { pozycjeSzczegolowe.P_312 = ((int)p_312.Value).ToString(); }

            decimal? p_313 = GetValue<decimal?>("P313", default(decimal?));
            if (p_313.HasValue) { pozycjeSzczegolowe.P_313 = ((int)p_313.Value).ToString(); }

            decimal? p_314 = GetValue<decimal?>("P314", default(decimal?));
            if (p_314.HasValue) { pozycjeSzczegolowe.P_314 = ((int)p_314.Value).ToString(); }

            decimal? p_315 = GetValue<decimal?>("P315", default(decimal?));
            if (p_315.HasValue) { pozycjeSzczegolowe.P_315 = ((int)p_315.Value).ToString(); }

            decimal? p_316 = GetValue<decimal?>("P316", default(decimal?));
            if (p_316.HasValue) { pozycjeSzczegolowe.P_316 = ((int)p_316.Value).ToString(); }

            decimal? p_317 = GetValue<decimal?>("P317", default(decimal?));
            if (p_317.HasValue) { pozycjeSzczegolowe.P_317 = ((int)p_317.Value).ToString(); }

            decimal? p_318 = GetValue<decimal?>("P318", default(decimal?));
            if (p_318.HasValue) { pozycjeSzczegolowe.P_318 = ((int)p_318.Value).ToString(); }

            decimal? p_319 = GetValue<decimal?>("P319", default(decimal?));
            if (p_319.HasValue) { pozycjeSzczegolowe.P_319 = ((int)p_319.Value).ToString(); }

            decimal? p_320 = GetValue<decimal?>("P320", default(decimal?));
            if (p_320.HasValue) { pozycjeSzczegolowe.P_320 = ((int)p_320.Value).ToString(); }

            decimal? p_321 = GetValue<decimal?>("P321", default(decimal?));
            if (p_321.HasValue) { pozycjeSzczegolowe.P_321 = ((int)p_321.Value).ToString(); }

            decimal? p_322 = GetValue<decimal?>("P322", default(decimal?));
            if (p_322.HasValue) { pozycjeSzczegolowe.P_322 = ((int)p_322.Value).ToString(); }

            decimal? p_323 = GetValue<decimal?>("P323", default(decimal?));
            if (p_323.HasValue) { pozycjeSzczegolowe.P_323 = ((int)p_323.Value).ToString(); }

            decimal? p_324 = GetValue<decimal?>("P324", default(decimal?));
            if (p_324.HasValue) { pozycjeSzczegolowe.P_324 = ((int)p_324.Value).ToString(); }

            decimal? p_325 = GetValue<decimal?>("P325", default(decimal?));
            if (p_325.HasValue) { pozycjeSzczegolowe.P_325 = ((int)p_325.Value).ToString(); }

            decimal? p_326 = GetValue<decimal?>("P326", default(decimal?));
            if (p_326.HasValue) { pozycjeSzczegolowe.P_326 = ((int)p_326.Value).ToString(); }

            decimal? p_327 = GetValue<decimal?>("P327", default(decimal?));
            if (p_327.HasValue) { pozycjeSzczegolowe.P_327 = ((int)p_327.Value).ToString(); }

            decimal? p_328 = GetValue<decimal?>("P328", default(decimal?));
            if (p_328.HasValue) { pozycjeSzczegolowe.P_328 = ((int)p_328.Value).ToString(); }

            decimal? p_329 = GetValue<decimal?>("P329", default(decimal?));
            if (p_329.HasValue) { pozycjeSzczegolowe.P_329 = ((int)p_329.Value).ToString(); }

            decimal? p_330 = GetValue<decimal?>("P330", default(decimal?));
            if (p_330.HasValue) { pozycjeSzczegolowe.P_330 = ((int)p_330.Value).ToString(); }

            decimal? p_331 = GetValue<decimal?>("P331", default(decimal?));
            if (p_331.HasValue) { pozycjeSzczegolowe.P_331 = ((int)p_331.Value).ToString(); }

            decimal? p_332 = GetValue<decimal?>("P332", default(decimal?));
            if (p_332.HasValue) { pozycjeSzczegolowe.P_332 = ((int)p_332.Value).ToString(); }

            decimal? p_333 = GetValue<decimal?>("P333", default(decimal?));
            if (p_333.HasValue) { pozycjeSzczegolowe.P_333 = ((int)p_333.Value).ToString(); }

            decimal? p_334 = GetValue<decimal?>("P334", default(decimal?));
            if (p_334.HasValue) { pozycjeSzczegolowe.P_334 = ((int)p_334.Value).ToString(); }

            decimal? p_335 = GetValue<decimal?>("P335", default(decimal?));
            if (p_335.HasValue) { pozycjeSzczegolowe.P_335 = ((int)p_335.Value).ToString(); }

            decimal? p_336 = GetValue<decimal?>("P336", default(decimal?));
            if (p_336.HasValue) { pozycjeSzczegolowe.P_336 = ((int)p_336.Value).ToString(); }

            decimal? p_337 = GetValue<decimal?>("P337", default(decimal?));
            if (p_337.HasValue) { pozycjeSzczegolowe.P_337 = ((int)p_337.Value).ToString(); }

            decimal? p_338 = GetValue<decimal?>("P338", default(decimal?));
            if (p_338.HasValue) { pozycjeSzczegolowe.P_338 = ((int)p_338.Value).ToString(); }

            decimal? p_339 = GetValue<decimal?>("P339", default(decimal?));
            if (p_339.HasValue) { pozycjeSzczegolowe.P_339 = ((int)p_339.Value).ToString(); }

            decimal? p_340 = GetValue<decimal?>("P340", default(decimal?));
            if (p_340.HasValue) { pozycjeSzczegolowe.P_340 = ((int)p_340.Value).ToString(); }

            decimal? p_341 = GetValue<decimal?>("P341", default(decimal?));
            if (p_341.HasValue) { pozycjeSzczegolowe.P_341 = ((int)p_341.Value).ToString(); }

            decimal? p_342 = GetValue<decimal?>("P342", default(decimal?));
            if (p_342.HasValue) { pozycjeSzczegolowe.P_342 = ((int)p_342.Value).ToString(); }

            decimal? p_343 = GetValue<decimal?>("P343", default(decimal?));
            if (p_343.HasValue) { pozycjeSzczegolowe.P_343 = ((int)p_343.Value).ToString(); }

            decimal? p_344 = GetValue<decimal?>("P344", default(decimal?));
            if (p_344.HasValue) { pozycjeSzczegolowe.P_344 = ((int)p_344.Value).ToString(); }

            decimal? p_345 = GetValue<decimal?>("P345", default(decimal?));
            if (p_345.HasValue) { pozycjeSzczegolowe.P_345 = ((int)p_345.Value).ToString(); }

            decimal? p_346 = GetValue<decimal?>("P346", default(decimal?));
            if (p_346.HasValue) { pozycjeSzczegolowe.P_346 = ((int)p_346.Value).ToString(); }

            decimal? p_347 = GetValue<decimal?>("P347", default(decimal?));
            if (p_347.HasValue) { pozycjeSzczegolowe.P_347 = ((int)p_347.Value).ToString(); }

            decimal? p_348 = GetValue<decimal?>("P348", default(decimal?));
            if (p_348.HasValue) { pozycjeSzczegolowe.P_348 = ((int)p_348.Value).ToString(); }

            decimal? p_349 = GetValue<decimal?>("P349", default(decimal?));
            if (p_349.HasValue) { pozycjeSzczegolowe.P_349 = ((int)p_349.Value).ToString(); }

            decimal? p_350 = GetValue<decimal?>("P350", default(decimal?));
            if (p_350.HasValue) { pozycjeSzczegolowe.P_350 = ((int)p_350.Value).ToString(); }

            decimal? p_351 = GetValue<decimal?>("P351", default(decimal?));
            if (p_351.HasValue) { pozycjeSzczegolowe.P_351 = ((int)p_351.Value).ToString(); }

            decimal? p_352 = GetValue<decimal?>("P352", default(decimal?));
            if (p_352.HasValue) { pozycjeSzczegolowe.P_352 = ((int)p_352.Value).ToString(); }

            decimal? p_353 = GetValue<decimal?>("P353", default(decimal?));
            if (p_353.HasValue) { pozycjeSzczegolowe.P_353 = ((int)p_353.Value).ToString(); }

            decimal? p_354 = GetValue<decimal?>("P354", default(decimal?));
            if (p_354.HasValue) { pozycjeSzczegolowe.P_354 = ((int)p_354.Value).ToString(); }

            decimal? p_355 = GetValue<decimal?>("P355", default(decimal?));
            if (p_355.HasValue) { pozycjeSzczegolowe.P_355 = ((int)p_355.Value).ToString(); }

            decimal? p_356 = GetValue<decimal?>("P356", default(decimal?));
            if (p_356.HasValue) { pozycjeSzczegolowe.P_356 = ((int)p_356.Value).ToString(); }

            decimal? p_357 = GetValue<decimal?>("P357", default(decimal?));
            if (p_357.HasValue) { pozycjeSzczegolowe.P_357 = ((int)p_357.Value).ToString(); }

            decimal? p_358 = GetValue<decimal?>("P358", default(decimal?));
            if (p_358.HasValue) { pozycjeSzczegolowe.P_358 = ((int)p_358.Value).ToString(); }

            decimal? p_359 = GetValue<decimal?>("P359", default(decimal?));
            if (p_359.HasValue) { pozycjeSzczegolowe.P_359 = ((int)p_359.Value).ToString(); }

            decimal? p_360 = GetValue<decimal?>("P360", default(decimal?));
            if (p_360.HasValue) { pozycjeSzczegolowe.P_360 = ((int)p_360.Value).ToString(); }

            decimal? p_361 = GetValue<decimal?>("P361", default(decimal?));
            if (p_361.HasValue) { pozycjeSzczegolowe.P_361 = ((int)p_361.Value).ToString(); }

            decimal? p_362 = GetValue<decimal?>("P362", default(decimal?));
            if (p_362.HasValue) { pozycjeSzczegolowe.P_362 = ((int)p_362.Value).ToString(); }

            decimal? p_363 = GetValue<decimal?>("P363", default(decimal?));
            if (p_363.HasValue) { pozycjeSzczegolowe.P_363 = ((int)p_363.Value).ToString(); }

            decimal? p_364 = GetValue<decimal?>("P364", default(decimal?));
            if (p_364.HasValue) { pozycjeSzczegolowe.P_364 = ((int)p_364.Value).ToString(); }

            decimal? p_365 = GetValue<decimal?>("P365", default(decimal?));
            if (p_365.HasValue) { pozycjeSzczegolowe.P_365 = ((int)p_365.Value).ToString(); }

            decimal? p_366 = GetValue<decimal?>("P366", default(decimal?));
            if (p_366.HasValue) { pozycjeSzczegolowe.P_366 = ((int)p_366.Value).ToString(); }

            decimal? p_367 = GetValue<decimal?>("P367", default(decimal?));
            if (p_367.HasValue) { pozycjeSzczegolowe.P_367 = ((int)p_367.Value).ToString(); }

            decimal? p_368 = GetValue<decimal?>("P368", default(decimal?));
            if (p_368.HasValue) { pozycjeSzczegolowe.P_368 = ((int)p_368.Value).ToString(); }

            decimal? p_369 = GetValue<decimal?>("P369", default(decimal?));
            if (p_369.HasValue) { pozycjeSzczegolowe.P_369 = ((int)p_369.Value).ToString(); }

            decimal? p_370 = GetValue<decimal?>("P370", default(decimal?));
            if (p_370.HasValue) { pozycjeSzczegolowe.P_370 = ((int)p_370.Value).ToString(); }

            decimal? p_371 = GetValue<decimal?>("P371", default(decimal?));
            if (p_371.HasValue) { pozycjeSzczegolowe.P_371 = ((int)p_371.Value).ToString(); }

            decimal? p_372 = GetValue<decimal?>("P372", default(decimal?));
            if (p_372.HasValue) { pozycjeSzczegolowe.P_372 = ((int)p_372.Value).ToString(); }

            decimal? p_373 = GetValue<decimal?>("P373", default(decimal?));
            if (p_373.HasValue) { pozycjeSzczegolowe.P_373 = ((int)p_373.Value).ToString(); }

            decimal? p_374 = GetValue<decimal?>("P374", default(decimal?));
            if (p_374.HasValue) { pozycjeSzczegolowe.P_374 = ((int)p_374.Value).ToString(); }

            decimal? p_375 = GetValue<decimal?>("P375", default(decimal?));
            if (p_375.HasValue) { pozycjeSzczegolowe.P_375 = ((int)p_375.Value).ToString(); }

            decimal? p_376 = GetValue<decimal?>("P376", default(decimal?));
            if (p_376.HasValue) { pozycjeSzczegolowe.P_376 = ((int)p_376.Value).ToString(); }

            decimal? p_377 = GetValue<decimal?>("P377", default(decimal?));
            if (p_377.HasValue) { pozycjeSzczegolowe.P_377 = ((int)p_377.Value).ToString(); }

            decimal? p_378 = GetValue<decimal?>("P378", default(decimal?));
            if (p_378.HasValue) { pozycjeSzczegolowe.P_378 = ((int)p_378.Value).ToString(); }

            decimal? p_379 = GetValue<decimal?>("P379", default(decimal?));
            if (p_379.HasValue) { pozycjeSzczegolowe.P_379 = ((int)p_379.Value).ToString(); }

            decimal? p_380 = GetValue<decimal?>("P380", default(decimal?));
            if (p_380.HasValue) { pozycjeSzczegolowe.P_380 = ((int)p_380.Value).ToString(); }

            decimal? p_381 = GetValue<decimal?>("P381", default(decimal?));
            if (p_381.HasValue) { pozycjeSzczegolowe.P_381 = ((int)p_381.Value).ToString(); }

            decimal? p_382 = GetValue<decimal?>("P382", default(decimal?));
            if (p_382.HasValue) { pozycjeSzczegolowe.P_382 = ((int)p_382.Value).ToString(); }

            decimal? p_383 = GetValue<decimal?>("P383", default(decimal?));
            if (p_383.HasValue) { pozycjeSzczegolowe.P_383 = ((int)p_383.Value).ToString(); }

            decimal? p_384 = GetValue<decimal?>("P384", default(decimal?));
            if (p_384.HasValue) { pozycjeSzczegolowe.P_384 = ((int)p_384.Value).ToString(); }

            decimal? p_385 = GetValue<decimal?>("P385", default(decimal?));
            if (p_385.HasValue) { pozycjeSzczegolowe.P_385 = ((int)p_385.Value).ToString(); }

            decimal? p_386 = GetValue<decimal?>("P386", default(decimal?));
            if (p_386.HasValue) { pozycjeSzczegolowe.P_386 = ((int)p_386.Value).ToString(); }

            decimal? p_387 = GetValue<decimal?>("P387", default(decimal?));
            if (p_387.HasValue) { pozycjeSzczegolowe.P_387 = ((int)p_387.Value).ToString(); }

            decimal? p_388 = GetValue<decimal?>("P388", default(decimal?));
            if (p_388.HasValue) { pozycjeSzczegolowe.P_388 = ((int)p_388.Value).ToString(); }

            decimal? p_389 = GetValue<decimal?>("P389", default(decimal?));
            if (p_389.HasValue) { pozycjeSzczegolowe.P_389 = ((int)p_389.Value).ToString(); }

            decimal? p_390 = GetValue<decimal?>("P390", default(decimal?));
            if (p_390.HasValue) { pozycjeSzczegolowe.P_390 = ((int)p_390.Value).ToString(); }

            decimal? p_391 = GetValue<decimal?>("P391", default(decimal?));
            if (p_391.HasValue) { pozycjeSzczegolowe.P_391 = ((int)p_391.Value).ToString(); }

            decimal? p_392 = GetValue<decimal?>("P392", default(decimal?));
            if (p_392.HasValue) { pozycjeSzczegolowe.P_392 = ((int)p_392.Value).ToString(); }

            decimal? p_393 = GetValue<decimal?>("P393", default(decimal?));
            if (p_393.HasValue) { pozycjeSzczegolowe.P_393 = ((int)p_393.Value).ToString(); }

            // P394–P405 hold the column totals. Values copied here from the dictionary are plain
            // decimals, and their Specified flags are left as they were. In Construct, SumUpFields
            // then sets each flag and replaces the value whenever the recomputed total is
            // positive. A copied value therefore only remains, marked unspecified, in a column
            // whose total comes out as zero or less.
            decimal? p_394 = GetValue<decimal?>("P394", default(decimal?));
            if (p_394.HasValue) { pozycjeSzczegolowe.P_394 = p_394.Value; }

            decimal? p_395 = GetValue<decimal?>("P395", default(decimal?));
            if (p_395.HasValue) { pozycjeSzczegolowe.P_395 = p_395.Value; }

            decimal? p_396 = GetValue<decimal?>("P396", default(decimal?));
            if (p_396.HasValue) { pozycjeSzczegolowe.P_396 = p_396.Value; }

            decimal? p_397 = GetValue<decimal?>("P397", default(decimal?));
            if (p_397.HasValue) { pozycjeSzczegolowe.P_397 = p_397.Value; }

            decimal? p_398 = GetValue<decimal?>("P398", default(decimal?));
            if (p_398.HasValue) { pozycjeSzczegolowe.P_398 = p_398.Value; }

            decimal? p_399 = GetValue<decimal?>("P399", default(decimal?));
            if (p_399.HasValue) { pozycjeSzczegolowe.P_399 = p_399.Value; }

            decimal? p_400 = GetValue<decimal?>("P400", default(decimal?));
            if (p_400.HasValue) { pozycjeSzczegolowe.P_400 = p_400.Value; }

            decimal? p_401 = GetValue<decimal?>("P401", default(decimal?));
            if (p_401.HasValue) { pozycjeSzczegolowe.P_401 = p_401.Value; }

            decimal? p_402 = GetValue<decimal?>("P402", default(decimal?));
            if (p_402.HasValue) { pozycjeSzczegolowe.P_402 = p_402.Value; }

            decimal? p_403 = GetValue<decimal?>("P403", default(decimal?));
            if (p_403.HasValue) { pozycjeSzczegolowe.P_403 = p_403.Value; }

            decimal? p_404 = GetValue<decimal?>("P404", default(decimal?));
            if (p_404.HasValue) { pozycjeSzczegolowe.P_404 = p_404.Value; }

            decimal? p_405 = GetValue<decimal?>("P405", default(decimal?));
            if (p_405.HasValue) { pozycjeSzczegolowe.P_405 = p_405.Value; }

            // P406–P417 return to integer strings. Each one is subtracted from the total of its
            // own column, P406 from P394 through P417 from P405, and the floored result goes to
            // P418–P429.
            decimal? p_406 = GetValue<decimal?>("P406", default(decimal?));
            if (p_406.HasValue) { pozycjeSzczegolowe.P_406 = ((int)p_406.Value).ToString(); }

            decimal? p_407 = GetValue<decimal?>("P407", default(decimal?));
            if (p_407.HasValue) { pozycjeSzczegolowe.P_407 = ((int)p_407.Value).ToString(); }

            decimal? p_408 = GetValue<decimal?>("P408", default(decimal?));
            if (p_408.HasValue) { pozycjeSzczegolowe.P_408 = ((int)p_408.Value).ToString(); }

            decimal? p_409 = GetValue<decimal?>("P409", default(decimal?));
            if (p_409.HasValue) { pozycjeSzczegolowe.P_409 = ((int)p_409.Value).ToString(); }

            decimal? p_410 = GetValue<decimal?>("P410", default(decimal?));
            if (p_410.HasValue) { pozycjeSzczegolowe.P_410 = ((int)p_410.Value).ToString(); }

            decimal? p_411 = GetValue<decimal?>("P411", default(decimal?));
            if (p_411.HasValue) { pozycjeSzczegolowe.P_411 = ((int)p_411.Value).ToString(); }

            decimal? p_412 = GetValue<decimal?>("P412", default(decimal?));
            if (p_412.HasValue) { pozycjeSzczegolowe.P_412 = ((int)p_412.Value).ToString(); }

            decimal? p_413 = GetValue<decimal?>("P413", default(decimal?));
            if (p_413.HasValue) { pozycjeSzczegolowe.P_413 = ((int)p_413.Value).ToString(); }

            decimal? p_414 = GetValue<decimal?>("P414", default(decimal?));
            if (p_414.HasValue) { pozycjeSzczegolowe.P_414 = ((int)p_414.Value).ToString(); }

            decimal? p_415 = GetValue<decimal?>("P415", default(decimal?));
            if (p_415.HasValue) { pozycjeSzczegolowe.P_415 = ((int)p_415.Value).ToString(); }

            decimal? p_416 = GetValue<decimal?>("P416", default(decimal?));
            if (p_416.HasValue) { pozycjeSzczegolowe.P_416 = ((int)p_416.Value).ToString(); }

            decimal? p_417 = GetValue<decimal?>("P417", default(decimal?));
            if (p_417.HasValue) { pozycjeSzczegolowe.P_417 = ((int)p_417.Value).ToString(); }

            // P418–P429 are plain decimals with no Specified flag. SumUpFields assigns each of
            // them unconditionally, so values copied here are replaced before Construct
            // serializes.
            decimal? p_418 = GetValue<decimal?>("P418", default(decimal?));
            if (p_418.HasValue) { pozycjeSzczegolowe.P_418 = p_418.Value; }

            decimal? p_419 = GetValue<decimal?>("P419", default(decimal?));
            if (p_419.HasValue) { pozycjeSzczegolowe.P_419 = p_419.Value; }

            decimal? p_420 = GetValue<decimal?>("P420", default(decimal?));
            if (p_420.HasValue) { pozycjeSzczegolowe.P_420 = p_420.Value; }

            decimal? p_421 = GetValue<decimal?>("P421", default(decimal?));
            if (p_421.HasValue) { pozycjeSzczegolowe.P_421 = p_421.Value; }

            decimal? p_422 = GetValue<decimal?>("P422", default(decimal?));
            if (p_422.HasValue) { pozycjeSzczegolowe.P_422 = p_422.Value; }

            decimal? p_423 = GetValue<decimal?>("P423", default(decimal?));
            if (p_423.HasValue) { pozycjeSzczegolowe.P_423 = p_423.Value; }

            decimal? p_424 = GetValue<decimal?>("P424", default(decimal?));
            if (p_424.HasValue) { pozycjeSzczegolowe.P_424 = p_424.Value; }

            decimal? p_425 = GetValue<decimal?>("P425", default(decimal?));
            if (p_425.HasValue) { pozycjeSzczegolowe.P_425 = p_425.Value; }

            decimal? p_426 = GetValue<decimal?>("P426", default(decimal?));
            if (p_426.HasValue) { pozycjeSzczegolowe.P_426 = p_426.Value; }

            decimal? p_427 = GetValue<decimal?>("P427", default(decimal?));
            if (p_427.HasValue) { pozycjeSzczegolowe.P_427 = p_427.Value; }

            decimal? p_428 = GetValue<decimal?>("P428", default(decimal?));
            if (p_428.HasValue) { pozycjeSzczegolowe.P_428 = p_428.Value; }

            decimal? p_429 = GetValue<decimal?>("P429", default(decimal?));
            if (p_429.HasValue) { pozycjeSzczegolowe.P_429 = p_429.Value; }

            // P430–P435 are read as int? and cast to sbyte, like P007, but the flag is only ever
            // set to true. For an absent key the flag keeps whatever the new object started with.
            // None of these six positions take part in SumUpFields.
            int? p_430 = GetValue<int?>("P430", default(int?));
            if (p_430.HasValue) { pozycjeSzczegolowe.P_430 = (sbyte)p_430.Value; pozycjeSzczegolowe.P_430Specified = true; }

            int? p_431 = GetValue<int?>("P431", default(int?));
            if (p_431.HasValue) { pozycjeSzczegolowe.P_431 = (sbyte)p_431.Value; pozycjeSzczegolowe.P_431Specified = true; }

            int? p_432 = GetValue<int?>("P432", default(int?));
            if (p_432.HasValue) { pozycjeSzczegolowe.P_432 = (sbyte)p_432.Value; pozycjeSzczegolowe.P_432Specified = true; }

            int? p_433 = GetValue<int?>("P433", default(int?));
            if (p_433.HasValue) { pozycjeSzczegolowe.P_433 = (sbyte)p_433.Value; pozycjeSzczegolowe.P_433Specified = true; }

            int? p_434 = GetValue<int?>("P434", default(int?));
            if (p_434.HasValue) { pozycjeSzczegolowe.P_434 = (sbyte)p_434.Value; pozycjeSzczegolowe.P_434Specified = true; }

            int? p_435 = GetValue<int?>("P435", default(int?));
            if (p_435.HasValue) { pozycjeSzczegolowe.P_435 = (sbyte)p_435.Value; pozycjeSzczegolowe.P_435Specified = true; }

            // Any P394–P405 and P418–P429 content here is only what the dictionary supplied.
            // Construct calls SumUpFields afterwards to replace it with computed values.
            return pozycjeSzczegolowe;
        }

        /// <summary>
        /// Builds the Item used when P008 is 2. Every property is read without a fallback, so what
        /// an absent key produces is up to the converter. That includes DataUrodzenia, a
        /// non-nullable DateTime that cannot hold null.
        /// </summary>
        private TIdentyfikatorOsobyFizycznej2 IdentyfikatorOsobyFizycznej()
        {
            // P009_1 is read here as Nazwisko. The other identifier shape reads the same key as a
            // PelnaNazwa override, so one dictionary entry serves both branches, with a different
            // role in each.
            return new TIdentyfikatorOsobyFizycznej2()
            {
                NIP = GetValue<string>("P001"),
                Nazwisko = GetValue<string>("P009_1"),
                ImiePierwsze = GetValue<string>("P009_2"),
                DataUrodzenia = GetValue<DateTime>("P009_3")
            };
        }

        /// <summary>
        /// Builds the Item used when P008 is 1, with PelnaNazwa chosen in two steps: P009 is the
        /// base and P009_1 replaces it when it holds text. P009 absent and P009_1 filled gives
        /// P009_1, and both filled still gives P009_1. An empty or absent P009_1 keeps P009.
        /// </summary>
        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            TIdentyfikatorOsobyNiefizycznej podmiot1 = new TIdentyfikatorOsobyNiefizycznej();
            // Both identifier shapes take NIP from P001, so switching P008 between 1 and 2 does
            // not change it.
            podmiot1.NIP = GetValue<string>("P001");
            // P009 is consulted only here; the TIdentyfikatorOsobyFizycznej2 branch never reads
            // it.
            podmiot1.PelnaNazwa = GetValue<string>("P009");

            string pelnaNazwa = GetValue<string>("P009_1");

            // IsNullOrEmpty treats an empty string like an absent value, so a blank P009_1 does
            // not wipe out P009. Whitespace-only text is neither null nor empty and still
            // overrides it.
            if (!string.IsNullOrEmpty(pelnaNazwa))
            {
                podmiot1.PelnaNazwa = pelnaNazwa;
            }

            return podmiot1;
        }

        /// <summary>
        /// Converts P006 into the sbyte Value of a fresh TNaglowekCelZlozenia, with 1 as the
        /// fallback. Construct compares this Value with 2 to decide whether the ORDZU attachment is
        /// added.
        /// </summary>
        private TNaglowekCelZlozenia CelZlozenia()
        {
            TNaglowekCelZlozenia celZlozenia = new TNaglowekCelZlozenia();

            // Read as int rather than directly as sbyte. The range check therefore happens in
            // Convert.ToSByte below, where its exception is caught, instead of inside the
            // converter.
            int value = GetValue<int>("P006", 1);

            try
            {
                // Convert.ToSByte(int) throws OverflowException outside −128 to 127, for example
                // for P006 = 300. The empty catch drops it, and Value keeps the initial value of
                // the new object instead of being clamped to a limit.
                celZlozenia.Value = Convert.ToSByte(value);
            }
            catch { }

            // The object is returned even when conversion failed, so Naglowek.CelZlozenia is never
            // null and Construct can read .Value without a check.
            return celZlozenia;
        }

        /// <summary>
        /// Returns a bare instance without setting any property. Unlike the rest of Naglowek,
        /// nothing here reads the dictionary, so the content comes entirely from
        /// TNaglowekKodFormularza itself.
        /// </summary>
        private TNaglowekKodFormularza KodFormularza()
        {
            return new TNaglowekKodFormularza();
        }

        /// <summary>
        /// Builds the Zalacznik_ORDZU part from a fixed header and one text position, P_13, taken
        /// from PZ1013. Construct only calls it when CelZlozenia is 2 and its own read of PZ1013
        /// was non-empty.
        /// </summary>
        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            Zalacznik_ORDZU ordzu = new Zalacznik_ORDZU();

            // This header comes from NaglowekORDZU and is independent of the declaration's
            // Naglowek. The declaration's variant 10 is not copied into it.
            ordzu.Naglowek = NaglowekORDZU();
            // Each level is created here before anything is assigned beneath it, because the
            // following lines write through PozycjeSzczegolowe and then through P_13.
            ordzu.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            ordzu.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
            // This P_13 belongs to the ORDZU type and holds the PZ1013 text. It is unrelated to
            // P_13 of the declaration's PozycjeSzczegolowe, which holds an integer string.
            ordzu.PozycjeSzczegolowe.P_13.Value = GetValue<string>("PZ1013");

            return ordzu;
        }

        /// <summary>
        /// A fixed ORDZU header with a default TNaglowek_ORDZUKodFormularza and variant 3,
        /// independent of every dictionary entry.
        /// </summary>
        private TNaglowek_ORDZU NaglowekORDZU()
        {
            return new TNaglowek_ORDZU()
            {
                KodFormularza = new TNaglowek_ORDZUKodFormularza(),
                WariantFormularza = 3
            };
        }

        /// <summary>
        /// Reads P_10 to P_393 as a grid of 32 rows by 12 columns, with row r starting at P_(10 +
        /// 12r). Column c (0 to 11) is summed into P_(394 + c) and floored at zero, and P_(418 + c)
        /// gets that floored total minus P_(406 + c), floored again. Example: P_10 = 100, P_22 =
        /// 250, P_142 = 50.5 with its flag set, nothing else in column 0, and P_406 = 400 give
        /// P_394 = 400.5 and P_418 = 0.5.
        /// </summary>
        private void SumUpFields(Deklaracja declaration)
        {
            // Works through the section reference, so every write below lands on the Deklaracja
            // the caller serializes next.
            DeklaracjaPozycjeSzczegolowe pozycjeSzczegolowe = declaration.PozycjeSzczegolowe;

            // A Deklaracja without PozycjeSzczegolowe, such as one read from a document lacking
            // that section, is left untouched and gets no totals. Construct always supplies the
            // section before calling this.
            if (pozycjeSzczegolowe != null)
            {
                // Integer-string positions are read back as decimals. Null means absent and counts
                // as zero; any other string goes to decimal.Parse under the current culture. An
                // empty string is not null and makes Parse throw FormatException, as does
                // non-numeric text, and nothing here catches it. Strings written by Construct are
                // int.ToString output and parse back to the same integer.
                decimal p_10 = pozycjeSzczegolowe.P_10 != null ? decimal.Parse(pozycjeSzczegolowe.P_10) : decimal.Zero;
                decimal p_11 = pozycjeSzczegolowe.P_11 != null ? decimal.Parse(pozycjeSzczegolowe.P_11) : decimal.Zero;
                decimal p_12 = pozycjeSzczegolowe.P_12 != null ? decimal.Parse(pozycjeSzczegolowe.P_12) : decimal.Zero;
                decimal p_13 = pozycjeSzczegolowe.P_13 != null ? decimal.Parse(pozycjeSzczegolowe.P_13) : decimal.Zero;
                decimal p_14 = pozycjeSzczegolowe.P_14 != null ? decimal.Parse(pozycjeSzczegolowe.P_14) : decimal.Zero;
                decimal p_15 = pozycjeSzczegolowe.P_15 != null ? decimal.Parse(pozycjeSzczegolowe.P_15) : decimal.Zero;
                decimal p_16 = pozycjeSzczegolowe.P_16 != null ? decimal.Parse(pozycjeSzczegolowe.P_16) : decimal.Zero;
                decimal p_17 = pozycjeSzczegolowe.P_17 != null ? decimal.Parse(pozycjeSzczegolowe.P_17) : decimal.Zero;
                decimal p_18 = pozycjeSzczegolowe.P_18 != null ? decimal.Parse(pozycjeSzczegolowe.P_18) : decimal.Zero;
                decimal p_19 = pozycjeSzczegolowe.P_19 != null ? decimal.Parse(pozycjeSzczegolowe.P_19) : decimal.Zero;
                decimal p_20 = pozycjeSzczegolowe.P_20 != null ? decimal.Parse(pozycjeSzczegolowe.P_20) : decimal.Zero;
                decimal p_21 = pozycjeSzczegolowe.P_21 != null ? decimal.Parse(pozycjeSzczegolowe.P_21) : decimal.Zero;
                decimal p_22 = pozycjeSzczegolowe.P_22 != null ? decimal.Parse(pozycjeSzczegolowe.P_22) : decimal.Zero;
                decimal p_23 = pozycjeSzczegolowe.P_23 != null ? decimal.Parse(pozycjeSzczegolowe.P_23) : decimal.Zero;
                decimal p_24 = pozycjeSzczegolowe.P_24 != null ? decimal.Parse(pozycjeSzczegolowe.P_24) : decimal.Zero;
                decimal p_25 = pozycjeSzczegolowe.P_25 != null ? decimal.Parse(pozycjeSzczegolowe.P_25) : decimal.Zero;
                decimal p_26 = pozycjeSzczegolowe.P_26 != null ? decimal.Parse(pozycjeSzczegolowe.P_26) : decimal.Zero;
                decimal p_27 = pozycjeSzczegolowe.P_27 != null ? decimal.Parse(pozycjeSzczegolowe.P_27) : decimal.Zero;
                decimal p_28 = pozycjeSzczegolowe.P_28 != null ? decimal.Parse(pozycjeSzczegolowe.P_28) : decimal.Zero;
                decimal p_29 = pozycjeSzczegolowe.P_29 != null ? decimal.Parse(pozycjeSzczegolowe.P_29) : decimal.Zero;
                decimal p_30 = pozycjeSzczegolowe.P_30 != null ? decimal.Parse(pozycjeSzczegolowe.P_30) : decimal.Zero;
                decimal p_31 = pozycjeSzczegolowe.P_31 != null ? decimal.Parse(pozycjeSzczegolowe.P_31) : decimal.Zero;
                decimal p_32 = pozycjeSzczegolowe.P_32 != null ? decimal.Parse(pozycjeSzczegolowe.P_32) : decimal.Zero;
                decimal p_33 = pozycjeSzczegolowe.P_33 != null ? decimal.Parse(pozycjeSzczegolowe.P_33) : decimal.Zero;
                decimal p_34 = pozycjeSzczegolowe.P_34 != null ? decimal.Parse(pozycjeSzczegolowe.P_34) : decimal.Zero;
                decimal p_35 = pozycjeSzczegolowe.P_35 != null ? decimal.Parse(pozycjeSzczegolowe.P_35) : decimal.Zero;
                decimal p_36 = pozycjeSzczegolowe.P_36 != null ? decimal.Parse(pozycjeSzczegolowe.P_36) : decimal.Zero;
                decimal p_37 = pozycjeSzczegolowe.P_37 != null ? decimal.Parse(pozycjeSzczegolowe.P_37) : decimal.Zero;
                decimal p_38 = pozycjeSzczegolowe.P_38 != null ? decimal.Parse(pozycjeSzczegolowe.P_38) : decimal.Zero;
                decimal p_39 = pozycjeSzczegolowe.P_39 != null ? decimal.Parse(pozycjeSzczegolowe.P_39) : decimal.Zero;
                decimal p_40 = pozycjeSzczegolowe.P_40 != null ? decimal.Parse(pozycjeSzczegolowe.P_40) : decimal.Zero;
                decimal p_41 = pozycjeSzczegolowe.P_41 != null ? decimal.Parse(pozycjeSzczegolowe.P_41) : decimal.Zero;
                decimal p_42 = pozycjeSzczegolowe.P_42 != null ? decimal.Parse(pozycjeSzczegolowe.P_42) : decimal.Zero;
                decimal p_43 = pozycjeSzczegolowe.P_43 != null ? decimal.Parse(pozycjeSzczegolowe.P_43) : decimal.Zero;
                decimal p_44 = pozycjeSzczegolowe.P_44 != null ? decimal.Parse(pozycjeSzczegolowe.P_44) : decimal.Zero;
                decimal p_45 = pozycjeSzczegolowe.P_45 != null ? decimal.Parse(pozycjeSzczegolowe.P_45) : decimal.Zero;
                decimal p_46 = pozycjeSzczegolowe.P_46 != null ? decimal.Parse(pozycjeSzczegolowe.P_46) : decimal.Zero;
                decimal p_47 = pozycjeSzczegolowe.P_47 != null ? decimal.Parse(pozycjeSzczegolowe.P_47) : decimal.Zero;
                decimal p_48 = pozycjeSzczegolowe.P_48 != null ? decimal.Parse(pozycjeSzczegolowe.P_48) : decimal.Zero;
                decimal p_49 = pozycjeSzczegolowe.P_49 != null ? decimal.Parse(pozycjeSzczegolowe.P_49) : decimal.Zero;
                decimal p_50 = pozycjeSzczegolowe.P_50 != null ? decimal.Parse(pozycjeSzczegolowe.P_50) : decimal.Zero;
                decimal p_51 = pozycjeSzczegolowe.P_51 != null ? decimal.Parse(pozycjeSzczegolowe.P_51) : decimal.Zero;
                decimal p_52 = pozycjeSzczegolowe.P_52 != null ? decimal.Parse(pozycjeSzczegolowe.P_52) : decimal.Zero;
                decimal p_53 = pozycjeSzczegolowe.P_53 != null ? decimal.Parse(pozycjeSzczegolowe.P_53) : decimal.Zero;
                decimal p_54 = pozycjeSzczegolowe.P_54 != null ? decimal.Parse(pozycjeSzczegolowe.P_54) : decimal.Zero;
                decimal p_55 = pozycjeSzczegolowe.P_55 != null ? decimal.Parse(pozycjeSzczegolowe.P_55) : decimal.Zero;
                decimal p_56 = pozycjeSzczegolowe.P_56 != null ? decimal.Parse(pozycjeSzczegolowe.P_56) : decimal.Zero;
                decimal p_57 = pozycjeSzczegolowe.P_57 != null ? decimal.Parse(pozycjeSzczegolowe.P_57) : decimal.Zero;
                decimal p_58 = pozycjeSzczegolowe.P_58 != null ? decimal.Parse(pozycjeSzczegolowe.P_58) : decimal.Zero;
                decimal p_59 = pozycjeSzczegolowe.P_59 != null ? decimal.Parse(pozycjeSzczegolowe.P_59) : decimal.Zero;
                decimal p_60 = pozycjeSzczegolowe.P_60 != null ? decimal.Parse(pozycjeSzczegolowe.P_60) : decimal.Zero;
                decimal p_61 = pozycjeSzczegolowe.P_61 != null ? decimal.Parse(pozycjeSzczegolowe.P_61) : decimal.Zero;
                decimal p_62 = pozycjeSzczegolowe.P_62 != null ? decimal.Parse(pozycjeSzczegolowe.P_62) : decimal.Zero;
                decimal p_63 = pozycjeSzczegolowe.P_63 != null ? decimal.Parse(pozycjeSzczegolowe.P_63) : decimal.Zero;
                decimal p_64 = pozycjeSzczegolowe.P_64 != null ? decimal.Parse(pozycjeSzczegolowe.P_64) : decimal.Zero;
                decimal p_65 = pozycjeSzczegolowe.P_65 != null ? decimal.Parse(pozycjeSzczegolowe.P_65) : decimal.Zero;
                decimal p_66 = pozycjeSzczegolowe.P_66 != null ? decimal.Parse(pozycjeSzczegolowe.P_66) : decimal.Zero;
                decimal p_67 = pozycjeSzczegolowe.P_67 != null ? decimal.Parse(pozycjeSzczegolowe.P_67) : decimal.Zero;
                decimal p_68 = pozycjeSzczegolowe.P_68 != null ? decimal.Parse(pozycjeSzczegolowe.P_68) : decimal.Zero;
                decimal p_69 = pozycjeSzczegolowe.P_69 != null ? decimal.Parse(pozycjeSzczegolowe.P_69) : decimal.Zero;
                decimal p_70 = pozycjeSzczegolowe.P_70 != null ? decimal.Parse(pozycjeSzczegolowe.P_70) : decimal.Zero;
                decimal p_71 = pozycjeSzczegolowe.P_71 != null ? decimal.Parse(pozycjeSzczegolowe.P_71) : decimal.Zero;
                decimal p_72 = pozycjeSzczegolowe.P_72 != null ? decimal.Parse(pozycjeSzczegolowe.P_72) : decimal.Zero;
                decimal p_73 = pozycjeSzczegolowe.P_73 != null ? decimal.Parse(pozycjeSzczegolowe.P_73) : decimal.Zero;
                decimal p_74 = pozycjeSzczegolowe.P_74 != null ? decimal.Parse(pozycjeSzczegolowe.P_74) : decimal.Zero;
                decimal p_75 = pozycjeSzczegolowe.P_75 != null ? decimal.Parse(pozycjeSzczegolowe.P_75) : decimal.Zero;
                decimal p_76 = pozycjeSzczegolowe.P_76 != null ? decimal.Parse(pozycjeSzczegolowe.P_76) : decimal.Zero;
                decimal p_77 = pozycjeSzczegolowe.P_77 != null ? decimal.Parse(pozycjeSzczegolowe.P_77) : decimal.Zero;
                decimal p_78 = pozycjeSzczegolowe.P_78 != null ? decimal.Parse(pozycjeSzczegolowe.P_78) : decimal.Zero;
                decimal p_79 = pozycjeSzczegolowe.P_79 != null ? decimal.Parse(pozycjeSzczegolowe.P_79) : decimal.Zero;
                decimal p_80 = pozycjeSzczegolowe.P_80 != null ? decimal.Parse(pozycjeSzczegolowe.P_80) : decimal.Zero;
                decimal p_81 = pozycjeSzczegolowe.P_81 != null ? decimal.Parse(pozycjeSzczegolowe.P_81) : decimal.Zero;
                decimal p_82 = pozycjeSzczegolowe.P_82 != null ? decimal.Parse(pozycjeSzczegolowe.P_82) : decimal.Zero;
                decimal p_83 = pozycjeSzczegolowe.P_83 != null ? decimal.Parse(pozycjeSzczegolowe.P_83) : decimal.Zero;
                decimal p_84 = pozycjeSzczegolowe.P_84 != null ? decimal.Parse(pozycjeSzczegolowe.P_84) : decimal.Zero;
                decimal p_85 = pozycjeSzczegolowe.P_85 != null ? decimal.Parse(pozycjeSzczegolowe.P_85) : decimal.Zero;
                decimal p_86 = pozycjeSzczegolowe.P_86 != null ? decimal.Parse(pozycjeSzczegolowe.P_86) : decimal.Zero;
                decimal p_87 = pozycjeSzczegolowe.P_87 != null ? decimal.Parse(pozycjeSzczegolowe.P_87) : decimal.Zero;
                decimal p_88 = pozycjeSzczegolowe.P_88 != null ? decimal.Parse(pozycjeSzczegolowe.P_88) : decimal.Zero;
                decimal p_89 = pozycjeSzczegolowe.P_89 != null ? decimal.Parse(pozycjeSzczegolowe.P_89) : decimal.Zero;
                decimal p_90 = pozycjeSzczegolowe.P_90 != null ? decimal.Parse(pozycjeSzczegolowe.P_90) : decimal.Zero;
                decimal p_91 = pozycjeSzczegolowe.P_91 != null ? decimal.Parse(pozycjeSzczegolowe.P_91) : decimal.Zero;
                decimal p_92 = pozycjeSzczegolowe.P_92 != null ? decimal.Parse(pozycjeSzczegolowe.P_92) : decimal.Zero;
                decimal p_93 = pozycjeSzczegolowe.P_93 != null ? decimal.Parse(pozycjeSzczegolowe.P_93) : decimal.Zero;
                decimal p_94 = pozycjeSzczegolowe.P_94 != null ? decimal.Parse(pozycjeSzczegolowe.P_94) : decimal.Zero;
                decimal p_95 = pozycjeSzczegolowe.P_95 != null ? decimal.Parse(pozycjeSzczegolowe.P_95) : decimal.Zero;
                decimal p_96 = pozycjeSzczegolowe.P_96 != null ? decimal.Parse(pozycjeSzczegolowe.P_96) : decimal.Zero;
                decimal p_97 = pozycjeSzczegolowe.P_97 != null ? decimal.Parse(pozycjeSzczegolowe.P_97) : decimal.Zero;
                decimal p_98 = pozycjeSzczegolowe.P_98 != null ? decimal.Parse(pozycjeSzczegolowe.P_98) : decimal.Zero;
                decimal p_99 = pozycjeSzczegolowe.P_99 != null ? decimal.Parse(pozycjeSzczegolowe.P_99) : decimal.Zero;
                decimal p_100 = pozycjeSzczegolowe.P_100 != null ? decimal.Parse(pozycjeSzczegolowe.P_100) : decimal.Zero;
                decimal p_101 = pozycjeSzczegolowe.P_101 != null ? decimal.Parse(pozycjeSzczegolowe.P_101) : decimal.Zero;
                decimal p_102 = pozycjeSzczegolowe.P_102 != null ? decimal.Parse(pozycjeSzczegolowe.P_102) : decimal.Zero;
                decimal p_103 = pozycjeSzczegolowe.P_103 != null ? decimal.Parse(pozycjeSzczegolowe.P_103) : decimal.Zero;
                decimal p_104 = pozycjeSzczegolowe.P_104 != null ? decimal.Parse(pozycjeSzczegolowe.P_104) : decimal.Zero;
                decimal p_105 = pozycjeSzczegolowe.P_105 != null ? decimal.Parse(pozycjeSzczegolowe.P_105) : decimal.Zero;
                decimal p_106 = pozycjeSzczegolowe.P_106 != null ? decimal.Parse(pozycjeSzczegolowe.P_106) : decimal.Zero;
                decimal p_107 = pozycjeSzczegolowe.P_107 != null ? decimal.Parse(pozycjeSzczegolowe.P_107) : decimal.Zero;
                decimal p_108 = pozycjeSzczegolowe.P_108 != null ? decimal.Parse(pozycjeSzczegolowe.P_108) : decimal.Zero;
                decimal p_109 = pozycjeSzczegolowe.P_109 != null ? decimal.Parse(pozycjeSzczegolowe.P_109) : decimal.Zero;
                decimal p_110 = pozycjeSzczegolowe.P_110 != null ? decimal.Parse(pozycjeSzczegolowe.P_110) : decimal.Zero;
                decimal p_111 = pozycjeSzczegolowe.P_111 != null ? decimal.Parse(pozycjeSzczegolowe.P_111) : decimal.Zero;
                decimal p_112 = pozycjeSzczegolowe.P_112 != null ? decimal.Parse(pozycjeSzczegolowe.P_112) : decimal.Zero;
                decimal p_113 = pozycjeSzczegolowe.P_113 != null ? decimal.Parse(pozycjeSzczegolowe.P_113) : decimal.Zero;
                decimal p_114 = pozycjeSzczegolowe.P_114 != null ? decimal.Parse(pozycjeSzczegolowe.P_114) : decimal.Zero;
                decimal p_115 = pozycjeSzczegolowe.P_115 != null ? decimal.Parse(pozycjeSzczegolowe.P_115) : decimal.Zero;
                decimal p_116 = pozycjeSzczegolowe.P_116 != null ? decimal.Parse(pozycjeSzczegolowe.P_116) : decimal.Zero;
                decimal p_117 = pozycjeSzczegolowe.P_117 != null ? decimal.Parse(pozycjeSzczegolowe.P_117) : decimal.Zero;
                decimal p_118 = pozycjeSzczegolowe.P_118 != null ? decimal.Parse(pozycjeSzczegolowe.P_118) : decimal.Zero;
                decimal p_119 = pozycjeSzczegolowe.P_119 != null ? decimal.Parse(pozycjeSzczegolowe.P_119) : decimal.Zero;
                decimal p_120 = pozycjeSzczegolowe.P_120 != null ? decimal.Parse(pozycjeSzczegolowe.P_120) : decimal.Zero;
                decimal p_121 = pozycjeSzczegolowe.P_121 != null ? decimal.Parse(pozycjeSzczegolowe.P_121) : decimal.Zero;
                decimal p_122 = pozycjeSzczegolowe.P_122 != null ? decimal.Parse(pozycjeSzczegolowe.P_122) : decimal.Zero;
                decimal p_123 = pozycjeSzczegolowe.P_123 != null ? decimal.Parse(pozycjeSzczegolowe.P_123) : decimal.Zero;
                decimal p_124 = pozycjeSzczegolowe.P_124 != null ? decimal.Parse(pozycjeSzczegolowe.P_124) : decimal.Zero;
                decimal p_125 = pozycjeSzczegolowe.P_125 != null ? decimal.Parse(pozycjeSzczegolowe.P_125) : decimal.Zero;
                decimal p_126 = pozycjeSzczegolowe.P_126 != null ? decimal.Parse(pozycjeSzczegolowe.P_126) : decimal.Zero;
                decimal p_127 = pozycjeSzczegolowe.P_127 != null ? decimal.Parse(pozycjeSzczegolowe.P_127) : decimal.Zero;
                decimal p_128 = pozycjeSzczegolowe.P_128 != null ? decimal.Parse(pozycjeSzczegolowe.P_128) : decimal.Zero;
                decimal p_129 = pozycjeSzczegolowe.P_129 != null ? decimal.Parse(pozycjeSzczegolowe.P_129) : decimal.Zero;
                decimal p_130 = pozycjeSzczegolowe.P_130 != null ? decimal.Parse(pozycjeSzczegolowe.P_130) : decimal.Zero;
                decimal p_131 = pozycjeSzczegolowe.P_131 != null ? decimal.Parse(pozycjeSzczegolowe.P_131) : decimal.Zero;
                decimal p_132 = pozycjeSzczegolowe.P_132 != null ? decimal.Parse(pozycjeSzczegolowe.P_132) : decimal.Zero;
                decimal p_133 = pozycjeSzczegolowe.P_133 != null ? decimal.Parse(pozycjeSzczegolowe.P_133) : decimal.Zero;
                decimal p_134 = pozycjeSzczegolowe.P_134 != null ? decimal.Parse(pozycjeSzczegolowe.P_134) : decimal.Zero;
                decimal p_135 = pozycjeSzczegolowe.P_135 != null ? decimal.Parse(pozycjeSzczegolowe.P_135) : decimal.Zero;
                decimal p_136 = pozycjeSzczegolowe.P_136 != null ? decimal.Parse(pozycjeSzczegolowe.P_136) : decimal.Zero;
                decimal p_137 = pozycjeSzczegolowe.P_137 != null ? decimal.Parse(pozycjeSzczegolowe.P_137) : decimal.Zero;
                decimal p_138 = pozycjeSzczegolowe.P_138 != null ? decimal.Parse(pozycjeSzczegolowe.P_138) : decimal.Zero;
                decimal p_139 = pozycjeSzczegolowe.P_139 != null ? decimal.Parse(pozycjeSzczegolowe.P_139) : decimal.Zero;
                decimal p_140 = pozycjeSzczegolowe.P_140 != null ? decimal.Parse(pozycjeSzczegolowe.P_140) : decimal.Zero;
                decimal p_141 = pozycjeSzczegolowe.P_141 != null ? decimal.Parse(pozycjeSzczegolowe.P_141) : decimal.Zero;
                // Rows 12 to 14 are read through their Specified flags rather than a null test,
                // because these properties are non-nullable decimals. An unflagged position counts
                // as zero even if the property still holds a number from an earlier assignment or
                // document.
                decimal p_142 = pozycjeSzczegolowe.P_142Specified ? pozycjeSzczegolowe.P_142 : decimal.Zero;
                decimal p_143 = pozycjeSzczegolowe.P_143Specified ? pozycjeSzczegolowe.P_143 : decimal.Zero;
                decimal p_144 = pozycjeSzczegolowe.P_144Specified ? pozycjeSzczegolowe.P_144 : decimal.Zero;
                decimal p_145 = pozycjeSzczegolowe.P_145Specified ? pozycjeSzczegolowe.P_145 : decimal.Zero;
                decimal p_146 = pozycjeSzczegolowe.P_146Specified ? pozycjeSzczegolowe.P_146 : decimal.Zero;
                decimal p_147 = pozycjeSzczegolowe.P_147Specified ? pozycjeSzczegolowe.P_147 : decimal.Zero;
                decimal p_148 = pozycjeSzczegolowe.P_148Specified ? pozycjeSzczegolowe.P_148 : decimal.Zero;
                decimal p_149 = pozycjeSzczegolowe.P_149Specified ? pozycjeSzczegolowe.P_149 : decimal.Zero;
                decimal p_150 = pozycjeSzczegolowe.P_150Specified ? pozycjeSzczegolowe.P_150 : decimal.Zero;
                decimal p_151 = pozycjeSzczegolowe.P_151Specified ? pozycjeSzczegolowe.P_151 : decimal.Zero;
                decimal p_152 = pozycjeSzczegolowe.P_152Specified ? pozycjeSzczegolowe.P_152 : decimal.Zero;
                decimal p_153 = pozycjeSzczegolowe.P_153Specified ? pozycjeSzczegolowe.P_153 : decimal.Zero;
                decimal p_154 = pozycjeSzczegolowe.P_154Specified ? pozycjeSzczegolowe.P_154 : decimal.Zero;
                decimal p_155 = pozycjeSzczegolowe.P_155Specified ? pozycjeSzczegolowe.P_155 : decimal.Zero;
                decimal p_156 = pozycjeSzczegolowe.P_156Specified ? pozycjeSzczegolowe.P_156 : decimal.Zero;
                decimal p_157 = pozycjeSzczegolowe.P_157Specified ? pozycjeSzczegolowe.P_157 : decimal.Zero;
                decimal p_158 = pozycjeSzczegolowe.P_158Specified ? pozycjeSzczegolowe.P_158 : decimal.Zero;
                decimal p_159 = pozycjeSzczegolowe.P_159Specified ? pozycjeSzczegolowe.P_159 : decimal.Zero;
                decimal p_160 = pozycjeSzczegolowe.P_160Specified ? pozycjeSzczegolowe.P_160 : decimal.Zero;
                decimal p_161 = pozycjeSzczegolowe.P_161Specified ? pozycjeSzczegolowe.P_161 : decimal.Zero;
                decimal p_162 = pozycjeSzczegolowe.P_162Specified ? pozycjeSzczegolowe.P_162 : decimal.Zero;
                decimal p_163 = pozycjeSzczegolowe.P_163Specified ? pozycjeSzczegolowe.P_163 : decimal.Zero;
                decimal p_164 = pozycjeSzczegolowe.P_164Specified ? pozycjeSzczegolowe.P_164 : decimal.Zero;
                decimal p_165 = pozycjeSzczegolowe.P_165Specified ? pozycjeSzczegolowe.P_165 : decimal.Zero;
                decimal p_166 = pozycjeSzczegolowe.P_166Specified ? pozycjeSzczegolowe.P_166 : decimal.Zero;
                decimal p_167 = pozycjeSzczegolowe.P_167Specified ? pozycjeSzczegolowe.P_167 : decimal.Zero;
                decimal p_168 = pozycjeSzczegolowe.P_168Specified ? pozycjeSzczegolowe.P_168 : decimal.Zero;
                decimal p_169 = pozycjeSzczegolowe.P_169Specified ? pozycjeSzczegolowe.P_169 : decimal.Zero;
                decimal p_170 = pozycjeSzczegolowe.P_170Specified ? pozycjeSzczegolowe.P_170 : decimal.Zero;
                decimal p_171 = pozycjeSzczegolowe.P_171Specified ? pozycjeSzczegolowe.P_171 : decimal.Zero;
                decimal p_172 = pozycjeSzczegolowe.P_172Specified ? pozycjeSzczegolowe.P_172 : decimal.Zero;
                decimal p_173 = pozycjeSzczegolowe.P_173Specified ? pozycjeSzczegolowe.P_173 : decimal.Zero;
                decimal p_174 = pozycjeSzczegolowe.P_174Specified ? pozycjeSzczegolowe.P_174 : decimal.Zero;
                decimal p_175 = pozycjeSzczegolowe.P_175Specified ? pozycjeSzczegolowe.P_175 : decimal.Zero;
                decimal p_176 = pozycjeSzczegolowe.P_176Specified ? pozycjeSzczegolowe.P_176 : decimal.Zero;
                decimal p_177 = pozycjeSzczegolowe.P_177Specified ? pozycjeSzczegolowe.P_177 : decimal.Zero;
                // From P_178 the integer-string rows resume through P_393, with the same rule that
                // null counts as zero, as for P_10–P_141.
                decimal p_178 = pozycjeSzczegolowe.P_178 != null ? decimal.Parse(pozycjeSzczegolowe.P_178) : decimal.Zero;
                decimal p_179 = pozycjeSzczegolowe.P_179 != null ? decimal.Parse(pozycjeSzczegolowe.P_179) : decimal.Zero;
                decimal p_180 = pozycjeSzczegolowe.P_180 != null ? decimal.Parse(pozycjeSzczegolowe.P_180) : decimal.Zero;
                decimal p_181 = pozycjeSzczegolowe.P_181 != null ? decimal.Parse(pozycjeSzczegolowe.P_181) : decimal.Zero;
                decimal p_182 = pozycjeSzczegolowe.P_182 != null ? decimal.Parse(pozycjeSzczegolowe.P_182) : decimal.Zero;
                decimal p_183 = pozycjeSzczegolowe.P_183 != null ? decimal.Parse(pozycjeSzczegolowe.P_183) : decimal.Zero;
                decimal p_184 = pozycjeSzczegolowe.P_184 != null ? decimal.Parse(pozycjeSzczegolowe.P_184) : decimal.Zero;
                decimal p_185 = pozycjeSzczegolowe.P_185 != null ? decimal.Parse(pozycjeSzczegolowe.P_185) : decimal.Zero;
                decimal p_186 = pozycjeSzczegolowe.P_186 != null ? decimal.Parse(pozycjeSzczegolowe.P_186) : decimal.Zero;
                decimal p_187 = pozycjeSzczegolowe.P_187 != null ? decimal.Parse(pozycjeSzczegolowe.P_187) : decimal.Zero;
                decimal p_188 = pozycjeSzczegolowe.P_188 != null ? decimal.Parse(pozycjeSzczegolowe.P_188) : decimal.Zero;
                decimal p_189 = pozycjeSzczegolowe.P_189 != null ? decimal.Parse(pozycjeSzczegolowe.P_189) : decimal.Zero;
                decimal p_190 = pozycjeSzczegolowe.P_190 != null ? decimal.Parse(pozycjeSzczegolowe.P_190) : decimal.Zero;
                decimal p_191 = pozycjeSzczegolowe.P_191 != null ? decimal.Parse(pozycjeSzczegolowe.P_191) : decimal.Zero;
                decimal p_192 = pozycjeSzczegolowe.P_192 != null ? decimal.Parse(pozycjeSzczegolowe.P_192) : decimal.Zero;
                decimal p_193 = pozycjeSzczegolowe.P_193 != null ? decimal.Parse(pozycjeSzczegolowe.P_193) : decimal.Zero;
                decimal p_194 = pozycjeSzczegolowe.P_194 != null ? decimal.Parse(pozycjeSzczegolowe.P_194) : decimal.Zero;
                decimal p_195 = pozycjeSzczegolowe.P_195 != null ? decimal.Parse(pozycjeSzczegolowe.P_195) : decimal.Zero;
                decimal p_196 = pozycjeSzczegolowe.P_196 != null ? decimal.Parse(pozycjeSzczegolowe.P_196) : decimal.Zero;
                decimal p_197 = pozycjeSzczegolowe.P_197 != null ? decimal.Parse(pozycjeSzczegolowe.P_197) : decimal.Zero;
                decimal p_198 = pozycjeSzczegolowe.P_198 != null ? decimal.Parse(pozycjeSzczegolowe.P_198) : decimal.Zero;
                decimal p_199 = pozycjeSzczegolowe.P_199 != null ? decimal.Parse(pozycjeSzczegolowe.P_199) : decimal.Zero;
                decimal p_200 = pozycjeSzczegolowe.P_200 != null ? decimal.Parse(pozycjeSzczegolowe.P_200) : decimal.Zero;
                decimal p_201 = pozycjeSzczegolowe.P_201 != null ? decimal.Parse(pozycjeSzczegolowe.P_201) : decimal.Zero;
                decimal p_202 = pozycjeSzczegolowe.P_202 != null ? decimal.Parse(pozycjeSzczegolowe.P_202) : decimal.Zero;
                decimal p_203 = pozycjeSzczegolowe.P_203 != null ? decimal.Parse(pozycjeSzczegolowe.P_203) : decimal.Zero;
                decimal p_204 = pozycjeSzczegolowe.P_204 != null ? decimal.Parse(pozycjeSzczegolowe.P_204) : decimal.Zero;
                decimal p_205 = pozycjeSzczegolowe.P_205 != null ? decimal.Parse(pozycjeSzczegolowe.P_205) : decimal.Zero;
                decimal p_206 = pozycjeSzczegolowe.P_206 != null ? decimal.Parse(pozycjeSzczegolowe.P_206) : decimal.Zero;
                decimal p_207 = pozycjeSzczegolowe.P_207 != null ? decimal.Parse(pozycjeSzczegolowe.P_207) : decimal.Zero;
                decimal p_208 = pozycjeSzczegolowe.P_208 != null ? decimal.Parse(pozycjeSzczegolowe.P_208) : decimal.Zero;
                decimal p_209 = pozycjeSzczegolowe.P_209 != null ? decimal.Parse(pozycjeSzczegolowe.P_209) : decimal.Zero;
                decimal p_210 = pozycjeSzczegolowe.P_210 != null ? decimal.Parse(pozycjeSzczegolowe.P_210) : decimal.Zero;
                decimal p_211 = pozycjeSzczegolowe.P_211 != null ? decimal.Parse(pozycjeSzczegolowe.P_211) : decimal.Zero;
                decimal p_212 = pozycjeSzczegolowe.P_212 != null ? decimal.Parse(pozycjeSzczegolowe.P_212) : decimal.Zero;
                decimal p_213 = pozycjeSzczegolowe.P_213 != null ? decimal.Parse(pozycjeSzczegolowe.P_213) : decimal.Zero;
                decimal p_214 = pozycjeSzczegolowe.P_214 != null ? decimal.Parse(pozycjeSzczegolowe.P_214) : decimal.Zero;
                decimal p_215 = pozycjeSzczegolowe.P_215 != null ? decimal.Parse(pozycjeSzczegolowe.P_215) : decimal.Zero;
                decimal p_216 = pozycjeSzczegolowe.P_216 != null ? decimal.Parse(pozycjeSzczegolowe.P_216) : decimal.Zero;
                decimal p_217 = pozycjeSzczegolowe.P_217 != null ? decimal.Parse(pozycjeSzczegolowe.P_217) : decimal.Zero;
                decimal p_218 = pozycjeSzczegolowe.P_218 != null ? decimal.Parse(pozycjeSzczegolowe.P_218) : decimal.Zero;
                decimal p_219 = pozycjeSzczegolowe.P_219 != null ? decimal.Parse(pozycjeSzczegolowe.P_219) : decimal.Zero;
                decimal p_220 = pozycjeSzczegolowe.P_220 != null ? decimal.Parse(pozycjeSzczegolowe.P_220) : decimal.Zero;
                decimal p_221 = pozycjeSzczegolowe.P_221 != null ? decimal.Parse(pozycjeSzczegolowe.P_221) : decimal.Zero;
                decimal p_222 = pozycjeSzczegolowe.P_222 != null ? decimal.Parse(pozycjeSzczegolowe.P_222) : decimal.Zero;
                decimal p_223 = pozycjeSzczegolowe.P_223 != null ? decimal.Parse(pozycjeSzczegolowe.P_223) : decimal.Zero;
                decimal p_224 = pozycjeSzczegolowe.P_224 != null ? decimal.Parse(pozycjeSzczegolowe.P_224) : decimal.Zero;
                decimal p_225 = pozycjeSzczegolowe.P_225 != null ? decimal.Parse(pozycjeSzczegolowe.P_225) : decimal.Zero;
                decimal p_226 = pozycjeSzczegolowe.P_226 != null ? decimal.Parse(pozycjeSzczegolowe.P_226) : decimal.Zero;
                decimal p_227 = pozycjeSzczegolowe.P_227 != null ? decimal.Parse(pozycjeSzczegolowe.P_227) : decimal.Zero;
                decimal p_228 = pozycjeSzczegolowe.P_228 != null ? decimal.Parse(pozycjeSzczegolowe.P_228) : decimal.Zero;
                decimal p_229 = pozycjeSzczegolowe.P_229 != null ? decimal.Parse(pozycjeSzczegolowe.P_229) : decimal.Zero;
                decimal p_230 = pozycjeSzczegolowe.P_230 != null ? decimal.Parse(pozycjeSzczegolowe.P_230) : decimal.Zero;
                decimal p_231 = pozycjeSzczegolowe.P_231 != null ? decimal.Parse(pozycjeSzczegolowe.P_231) : decimal.Zero;
                decimal p_232 = pozycjeSzczegolowe.P_232 != null ? decimal.Parse(pozycjeSzczegolowe.P_232) : decimal.Zero;
                decimal p_233 = pozycjeSzczegolowe.P_233 != null ? decimal.Parse(pozycjeSzczegolowe.P_233) : decimal.Zero;
                decimal p_234 = pozycjeSzczegolowe.P_234 != null ? decimal.Parse(pozycjeSzczegolowe.P_234) : decimal.Zero;
                decimal p_235 = pozycjeSzczegolowe.P_235 != null ? decimal.Parse(pozycjeSzczegolowe.P_235) : decimal.Zero;
                decimal p_236 = pozycjeSzczegolowe.P_236 != null ? decimal.Parse(pozycjeSzczegolowe.P_236) : decimal.Zero;
                decimal p_237 = pozycjeSzczegolowe.P_237 != null ? decimal.Parse(pozycjeSzczegolowe.P_237) : decimal.Zero;
                decimal p_238 = pozycjeSzczegolowe.P_238 != null ? decimal.Parse(pozycjeSzczegolowe.P_238) : decimal.Zero;
                decimal p_239 = pozycjeSzczegolowe.P_239 != null ? decimal.Parse(pozycjeSzczegolowe.P_239) : decimal.Zero;
                decimal p_240 = pozycjeSzczegolowe.P_240 != null ? decimal.Parse(pozycjeSzczegolowe.P_240) : decimal.Zero;
                decimal p_241 = pozycjeSzczegolowe.P_241 != null ? decimal.Parse(pozycjeSzczegolowe.P_241) : decimal.Zero;
                decimal p_242 = pozycjeSzczegolowe.P_242 != null ? decimal.Parse(pozycjeSzczegolowe.P_242) : decimal.Zero;
                decimal p_243 = pozycjeSzczegolowe.P_243 != null ? decimal.Parse(pozycjeSzczegolowe.P_243) : decimal.Zero;
                decimal p_244 = pozycjeSzczegolowe.P_244 != null ? decimal.Parse(pozycjeSzczegolowe.P_244) : decimal.Zero;
                decimal p_245 = pozycjeSzczegolowe.P_245 != null ? decimal.Parse(pozycjeSzczegolowe.P_245) : decimal.Zero;
                decimal p_246 = pozycjeSzczegolowe.P_246 != null ? decimal.Parse(pozycjeSzczegolowe.P_246) : decimal.Zero;
                decimal p_247 = pozycjeSzczegolowe.P_247 != null ? decimal.Parse(pozycjeSzczegolowe.P_247) : decimal.Zero;
                decimal p_248 = pozycjeSzczegolowe.P_248 != null ? decimal.Parse(pozycjeSzczegolowe.P_248) : decimal.Zero;
                decimal p_249 = pozycjeSzczegolowe.P_249 != null ? decimal.Parse(pozycjeSzczegolowe.P_249) : decimal.Zero;
                decimal p_250 = pozycjeSzczegolowe.P_250 != null ? decimal.Parse(pozycjeSzczegolowe.P_250) : decimal.Zero;
                decimal p_251 = pozycjeSzczegolowe.P_251 != null ? decimal.Parse(pozycjeSzczegolowe.P_251) : decimal.Zero;
                decimal p_252 = pozycjeSzczegolowe.P_252 != null ? decimal.Parse(pozycjeSzczegolowe.P_252) : decimal.Zero;
                decimal p_253 = pozycjeSzczegolowe.P_253 != null ? decimal.Parse(pozycjeSzczegolowe.P_253) : decimal.Zero;
                decimal p_254 = pozycjeSzczegolowe.P_254 != null ? decimal.Parse(pozycjeSzczegolowe.P_254) : decimal.Zero;
                decimal p_255 = pozycjeSzczegolowe.P_255 != null ? decimal.Parse(pozycjeSzczegolowe.P_255) : decimal.Zero;
                decimal p_256 = pozycjeSzczegolowe.P_256 != null ? decimal.Parse(pozycjeSzczegolowe.P_256) : decimal.Zero;
                decimal p_257 = pozycjeSzczegolowe.P_257 != null ? decimal.Parse(pozycjeSzczegolowe.P_257) : decimal.Zero;
                decimal p_258 = pozycjeSzczegolowe.P_258 != null ? decimal.Parse(pozycjeSzczegolowe.P_258) : decimal.Zero;
                decimal p_259 = pozycjeSzczegolowe.P_259 != null ? decimal.Parse(pozycjeSzczegolowe.P_259) : decimal.Zero;
                decimal p_260 = pozycjeSzczegolowe.P_260 != null ? decimal.Parse(pozycjeSzczegolowe.P_260) : decimal.Zero;
                decimal p_261 = pozycjeSzczegolowe.P_261 != null ? decimal.Parse(pozycjeSzczegolowe.P_261) : decimal.Zero;
                decimal p_262 = pozycjeSzczegolowe.P_262 != null ? decimal.Parse(pozycjeSzczegolowe.P_262) : decimal.Zero;
                decimal p_263 = pozycjeSzczegolowe.P_263 != null ? decimal.Parse(pozycjeSzczegolowe.P_263) : decimal.Zero;
                decimal p_264 = pozycjeSzczegolowe.P_264 != null ? decimal.Parse(pozycjeSzczegolowe.P_264) : decimal.Zero;
                decimal p_265 = pozycjeSzczegolowe.P_265 != null ? decimal.Parse(pozycjeSzczegolowe.P_265) : decimal.Zero;
                decimal p_266 = pozycjeSzczegolowe.P_266 != null ? decimal.Parse(pozycjeSzczegolowe.P_266) : decimal.Zero;
                decimal p_267 = pozycjeSzczegolowe.P_267 != null ? decimal.Parse(pozycjeSzczegolowe.P_267) : decimal.Zero;
                decimal p_268 = pozycjeSzczegolowe.P_268 != null ? decimal.Parse(pozycjeSzczegolowe.P_268) : decimal.Zero;
                decimal p_269 = pozycjeSzczegolowe.P_269 != null ? decimal.Parse(pozycjeSzczegolowe.P_269) : decimal.Zero;
                decimal p_270 = pozycjeSzczegolowe.P_270 != null ? decimal.Parse(pozycjeSzczegolowe.P_270) : decimal.Zero;
                decimal p_271 = pozycjeSzczegolowe.P_271 != null ? decimal.Parse(pozycjeSzczegolowe.P_271) : decimal.Zero;
                decimal p_272 = pozycjeSzczegolowe.P_272 != null ? decimal.Parse(pozycjeSzczegolowe.P_272) : decimal.Zero;
                decimal p_273 = pozycjeSzczegolowe.P_273 != null ? decimal.Parse(pozycjeSzczegolowe.P_273) : decimal.Zero;
                decimal p_274 = pozycjeSzczegolowe.P_274 != null ? decimal.Parse(pozycjeSzczegolowe.P_274) : decimal.Zero;
                decimal p_275 = pozycjeSzczegolowe.P_275 != null ? decimal.Parse(pozycjeSzczegolowe.P_275) : decimal.Zero;
                decimal p_276 = pozycjeSzczegolowe.P_276 != null ? decimal.Parse(pozycjeSzczegolowe.P_276) : decimal.Zero;
                decimal p_277 = pozycjeSzczegolowe.P_277 != null ? decimal.Parse(pozycjeSzczegolowe.P_277) : decimal.Zero;
                decimal p_278 = pozycjeSzczegolowe.P_278 != null ? decimal.Parse(pozycjeSzczegolowe.P_278) : decimal.Zero;
                decimal p_279 = pozycjeSzczegolowe.P_279 != null ? decimal.Parse(pozycjeSzczegolowe.P_279) : decimal.Zero;
                decimal p_280 = pozycjeSzczegolowe.P_280 != null ? decimal.Parse(pozycjeSzczegolowe.P_280) : decimal.Zero;
                decimal p_281 = pozycjeSzczegolowe.P_281 != null ? decimal.Parse(pozycjeSzczegolowe.P_281) : decimal.Zero;
                decimal p_282 = pozycjeSzczegolowe.P_282 != null ? decimal.Parse(pozycjeSzczegolowe.P_282) : decimal.Zero;
                decimal p_283 = pozycjeSzczegolowe.P_283 != null ? decimal.Parse(pozycjeSzczegolowe.P_283) : decimal.Zero;
                decimal p_284 = pozycjeSzczegolowe.P_284 != null ? decimal.Parse(pozycjeSzczegolowe.P_284) : decimal.Zero;
                decimal p_285 = pozycjeSzczegolowe.P_285 != null ? decimal.Parse(pozycjeSzczegolowe.P_285) : decimal.Zero;
                decimal p_286 = pozycjeSzczegolowe.P_286 != null ? decimal.Parse(pozycjeSzczegolowe.P_286) : decimal.Zero;
                decimal p_287 = pozycjeSzczegolowe.P_287 != null ? decimal.Parse(pozycjeSzczegolowe.P_287) : decimal.Zero;
                decimal p_288 = pozycjeSzczegolowe.P_288 != null ? decimal.Parse(pozycjeSzczegolowe.P_288) : decimal.Zero;
                decimal p_289 = pozycjeSzczegolowe.P_289 != null ? decimal.Parse(pozycjeSzczegolowe.P_289) : decimal.Zero;
                decimal p_290 = pozycjeSzczegolowe.P_290 != null ? decimal.Parse(pozycjeSzczegolowe.P_290) : decimal.Zero;
                decimal p_291 = pozycjeSzczegolowe.P_291 != null ? decimal.Parse(pozycjeSzczegolowe.P_291) : decimal.Zero;
                decimal p_292 = pozycjeSzczegolowe.P_292 != null ? decimal.Parse(pozycjeSzczegolowe.P_292) : decimal.Zero;
                decimal p_293 = pozycjeSzczegolowe.P_293 != null ? decimal.Parse(pozycjeSzczegolowe.P_293) : decimal.Zero;
                decimal p_294 = pozycjeSzczegolowe.P_294 != null ? decimal.Parse(pozycjeSzczegolowe.P_294) : decimal.Zero;
                decimal p_295 = pozycjeSzczegolowe.P_295 != null ? decimal.Parse(pozycjeSzczegolowe.P_295) : decimal.Zero;
                decimal p_296 = pozycjeSzczegolowe.P_296 != null ? decimal.Parse(pozycjeSzczegolowe.P_296) : decimal.Zero;
                decimal p_297 = pozycjeSzczegolowe.P_297 != null ? decimal.Parse(pozycjeSzczegolowe.P_297) : decimal.Zero;
                decimal p_298 = pozycjeSzczegolowe.P_298 != null ? decimal.Parse(pozycjeSzczegolowe.P_298) : decimal.Zero;
                decimal p_299 = pozycjeSzczegolowe.P_299 != null ? decimal.Parse(pozycjeSzczegolowe.P_299) : decimal.Zero;
                decimal p_300 = pozycjeSzczegolowe.P_300 != null ? decimal.Parse(pozycjeSzczegolowe.P_300) : decimal.Zero;
                decimal p_301 = pozycjeSzczegolowe.P_301 != null ? decimal.Parse(pozycjeSzczegolowe.P_301) : decimal.Zero;
                decimal p_302 = pozycjeSzczegolowe.P_302 != null ? decimal.Parse(pozycjeSzczegolowe.P_302) : decimal.Zero;
                decimal p_303 = pozycjeSzczegolowe.P_303 != null ? decimal.Parse(pozycjeSzczegolowe.P_303) : decimal.Zero;
                decimal p_304 = pozycjeSzczegolowe.P_304 != null ? decimal.Parse(pozycjeSzczegolowe.P_304) : decimal.Zero;
                decimal p_305 = pozycjeSzczegolowe.P_305 != null ? decimal.Parse(pozycjeSzczegolowe.P_305) : decimal.Zero;
                decimal p_306 = pozycjeSzczegolowe.P_306 != null ? decimal.Parse(pozycjeSzczegolowe.P_306) : decimal.Zero;
                decimal p_307 = pozycjeSzczegolowe.P_307 != null ? decimal.Parse(pozycjeSzczegolowe.P_307) : decimal.Zero;
                decimal p_308 = pozycjeSzczegolowe.P_308 != null ? decimal.Parse(pozycjeSzczegolowe.P_308) : decimal.Zero;
                decimal p_309 = pozycjeSzczegolowe.P_309 != null ? decimal.Parse(pozycjeSzczegolowe.P_309) : decimal.Zero;
                decimal p_310 = pozycjeSzczegolowe.P_310 != null ? decimal.Parse(pozycjeSzczegolowe.P_310) : decimal.Zero;
                decimal p_311 = pozycjeSzczegolowe.P_311 != null ? decimal.Parse(pozycjeSzczegolowe.P_311) : decimal.Zero;
                decimal p_312 = pozycjeSzczegolowe.P_312 != null ? decimal.Parse(pozycjeSzczegolowe.P_312) : decimal.Zero;
                decimal p_313 = pozycjeSzczegolowe.P_313 != null ? decimal.Parse(pozycjeSzczegolowe.P_313) : decimal.Zero;
                decimal p_314 = pozycjeSzczegolowe.P_314 != null ? decimal.Parse(pozycjeSzczegolowe.P_314) : decimal.Zero;
                decimal p_315 = pozycjeSzczegolowe.P_315 != null ? decimal.Parse(pozycjeSzczegolowe.P_315) : decimal.Zero;
                decimal p_316 = pozycjeSzczegolowe.P_316 != null ? decimal.Parse(pozycjeSzczegolowe.P_316) : decimal.Zero;
                decimal p_317 = pozycjeSzczegolowe.P_317 != null ? decimal.Parse(pozycjeSzczegolowe.P_317) : decimal.Zero;
                decimal p_318 = pozycjeSzczegolowe.P_318 != null ? decimal.Parse(pozycjeSzczegolowe.P_318) : decimal.Zero;
                decimal p_319 = pozycjeSzczegolowe.P_319 != null ? decimal.Parse(pozycjeSzczegolowe.P_319) : decimal.Zero;
                decimal p_320 = pozycjeSzczegolowe.P_320 != null ? decimal.Parse(pozycjeSzczegolowe.P_320) : decimal.Zero;
                decimal p_321 = pozycjeSzczegolowe.P_321 != null ? decimal.Parse(pozycjeSzczegolowe.P_321) : decimal.Zero;
                decimal p_322 = pozycjeSzczegolowe.P_322 != null ? decimal.Parse(pozycjeSzczegolowe.P_322) : decimal.Zero;
                decimal p_323 = pozycjeSzczegolowe.P_323 != null ? decimal.Parse(pozycjeSzczegolowe.P_323) : decimal.Zero;
                decimal p_324 = pozycjeSzczegolowe.P_324 != null ? decimal.Parse(pozycjeSzczegolowe.P_324) : decimal.Zero;
                decimal p_325 = pozycjeSzczegolowe.P_325 != null ? decimal.Parse(pozycjeSzczegolowe.P_325) : decimal.Zero;
                decimal p_326 = pozycjeSzczegolowe.P_326 != null ? decimal.Parse(pozycjeSzczegolowe.P_326) : decimal.Zero;
                decimal p_327 = pozycjeSzczegolowe.P_327 != null ? decimal.Parse(pozycjeSzczegolowe.P_327) : decimal.Zero;
                decimal p_328 = pozycjeSzczegolowe.P_328 != null ? decimal.Parse(pozycjeSzczegolowe.P_328) : decimal.Zero;
                decimal p_329 = pozycjeSzczegolowe.P_329 != null ? decimal.Parse(pozycjeSzczegolowe.P_329) : decimal.Zero;
                decimal p_330 = pozycjeSzczegolowe.P_330 != null ? decimal.Parse(pozycjeSzczegolowe.P_330) : decimal.Zero;
                decimal p_331 = pozycjeSzczegolowe.P_331 != null ? decimal.Parse(pozycjeSzczegolowe.P_331) : decimal.Zero;
                decimal p_332 = pozycjeSzczegolowe.P_332 != null ? decimal.Parse(pozycjeSzczegolowe.P_332) : decimal.Zero;
                decimal p_333 = pozycjeSzczegolowe.P_333 != null ? decimal.Parse(pozycjeSzczegolowe.P_333) : decimal.Zero;
                decimal p_334 = pozycjeSzczegolowe.P_334 != null ? decimal.Parse(pozycjeSzczegolowe.P_334) : decimal.Zero;
                decimal p_335 = pozycjeSzczegolowe.P_335 != null ? decimal.Parse(pozycjeSzczegolowe.P_335) : decimal.Zero;
                decimal p_336 = pozycjeSzczegolowe.P_336 != null ? decimal.Parse(pozycjeSzczegolowe.P_336) : decimal.Zero;
                decimal p_337 = pozycjeSzczegolowe.P_337 != null ? decimal.Parse(pozycjeSzczegolowe.P_337) : decimal.Zero;
                decimal p_338 = pozycjeSzczegolowe.P_338 != null ? decimal.Parse(pozycjeSzczegolowe.P_338) : decimal.Zero;
                decimal p_339 = pozycjeSzczegolowe.P_339 != null ? decimal.Parse(pozycjeSzczegolowe.P_339) : decimal.Zero;
                decimal p_340 = pozycjeSzczegolowe.P_340 != null ? decimal.Parse(pozycjeSzczegolowe.P_340) : decimal.Zero;
                decimal p_341 = pozycjeSzczegolowe.P_341 != null ? decimal.Parse(pozycjeSzczegolowe.P_341) : decimal.Zero;
                decimal p_342 = pozycjeSzczegolowe.P_342 != null ? decimal.Parse(pozycjeSzczegolowe.P_342) : decimal.Zero;
                decimal p_343 = pozycjeSzczegolowe.P_343 != null ? decimal.Parse(pozycjeSzczegolowe.P_343) : decimal.Zero;
                decimal p_344 = pozycjeSzczegolowe.P_344 != null ? decimal.Parse(pozycjeSzczegolowe.P_344) : decimal.Zero;
                decimal p_345 = pozycjeSzczegolowe.P_345 != null ? decimal.Parse(pozycjeSzczegolowe.P_345) : decimal.Zero;
                decimal p_346 = pozycjeSzczegolowe.P_346 != null ? decimal.Parse(pozycjeSzczegolowe.P_346) : decimal.Zero;
                decimal p_347 = pozycjeSzczegolowe.P_347 != null ? decimal.Parse(pozycjeSzczegolowe.P_347) : decimal.Zero;
                decimal p_348 = pozycjeSzczegolowe.P_348 != null ? decimal.Parse(pozycjeSzczegolowe.P_348) : decimal.Zero;
                decimal p_349 = pozycjeSzczegolowe.P_349 != null ? decimal.Parse(pozycjeSzczegolowe.P_349) : decimal.Zero;
                decimal p_350 = pozycjeSzczegolowe.P_350 != null ? decimal.Parse(pozycjeSzczegolowe.P_350) : decimal.Zero;
                decimal p_351 = pozycjeSzczegolowe.P_351 != null ? decimal.Parse(pozycjeSzczegolowe.P_351) : decimal.Zero;
                decimal p_352 = pozycjeSzczegolowe.P_352 != null ? decimal.Parse(pozycjeSzczegolowe.P_352) : decimal.Zero;
                decimal p_353 = pozycjeSzczegolowe.P_353 != null ? decimal.Parse(pozycjeSzczegolowe.P_353) : decimal.Zero;
                decimal p_354 = pozycjeSzczegolowe.P_354 != null ? decimal.Parse(pozycjeSzczegolowe.P_354) : decimal.Zero;
                decimal p_355 = pozycjeSzczegolowe.P_355 != null ? decimal.Parse(pozycjeSzczegolowe.P_355) : decimal.Zero;
                decimal p_356 = pozycjeSzczegolowe.P_356 != null ? decimal.Parse(pozycjeSzczegolowe.P_356) : decimal.Zero;
                decimal p_357 = pozycjeSzczegolowe.P_357 != null ? decimal.Parse(pozycjeSzczegolowe.P_357) : decimal.Zero;
                decimal p_358 = pozycjeSzczegolowe.P_358 != null ? decimal.Parse(pozycjeSzczegolowe.P_358) : decimal.Zero;
                decimal p_359 = pozycjeSzczegolowe.P_359 != null ? decimal.Parse(pozycjeSzczegolowe.P_359) : decimal.Zero;
                decimal p_360 = pozycjeSzczegolowe.P_360 != null ? decimal.Parse(pozycjeSzczegolowe.P_360) : decimal.Zero;
                decimal p_361 = pozycjeSzczegolowe.P_361 != null ? decimal.Parse(pozycjeSzczegolowe.P_361) : decimal.Zero;
                decimal p_362 = pozycjeSzczegolowe.P_362 != null ? decimal.Parse(pozycjeSzczegolowe.P_362) : decimal.Zero;
                decimal p_363 = pozycjeSzczegolowe.P_363 != null ? decimal.Parse(pozycjeSzczegolowe.P_363) : decimal.Zero;
                decimal p_364 = pozycjeSzczegolowe.P_364 != null ? decimal.Parse(pozycjeSzczegolowe.P_364) : decimal.Zero;
                decimal p_365 = pozycjeSzczegolowe.P_365 != null ? decimal.Parse(pozycjeSzczegolowe.P_365) : decimal.Zero;
                decimal p_366 = pozycjeSzczegolowe.P_366 != null ? decimal.Parse(pozycjeSzczegolowe.P_366) : decimal.Zero;
                decimal p_367 = pozycjeSzczegolowe.P_367 != null ? decimal.Parse(pozycjeSzczegolowe.P_367) : decimal.Zero;
                decimal p_368 = pozycjeSzczegolowe.P_368 != null ? decimal.Parse(pozycjeSzczegolowe.P_368) : decimal.Zero;
                decimal p_369 = pozycjeSzczegolowe.P_369 != null ? decimal.Parse(pozycjeSzczegolowe.P_369) : decimal.Zero;
                decimal p_370 = pozycjeSzczegolowe.P_370 != null ? decimal.Parse(pozycjeSzczegolowe.P_370) : decimal.Zero;
                decimal p_371 = pozycjeSzczegolowe.P_371 != null ? decimal.Parse(pozycjeSzczegolowe.P_371) : decimal.Zero;
                decimal p_372 = pozycjeSzczegolowe.P_372 != null ? decimal.Parse(pozycjeSzczegolowe.P_372) : decimal.Zero;
                decimal p_373 = pozycjeSzczegolowe.P_373 != null ? decimal.Parse(pozycjeSzczegolowe.P_373) : decimal.Zero;
                decimal p_374 = pozycjeSzczegolowe.P_374 != null ? decimal.Parse(pozycjeSzczegolowe.P_374) : decimal.Zero;
                decimal p_375 = pozycjeSzczegolowe.P_375 != null ? decimal.Parse(pozycjeSzczegolowe.P_375) : decimal.Zero;
                decimal p_376 = pozycjeSzczegolowe.P_376 != null ? decimal.Parse(pozycjeSzczegolowe.P_376) : decimal.Zero;
                decimal p_377 = pozycjeSzczegolowe.P_377 != null ? decimal.Parse(pozycjeSzczegolowe.P_377) : decimal.Zero;
                decimal p_378 = pozycjeSzczegolowe.P_378 != null ? decimal.Parse(pozycjeSzczegolowe.P_378) : decimal.Zero;
                decimal p_379 = pozycjeSzczegolowe.P_379 != null ? decimal.Parse(pozycjeSzczegolowe.P_379) : decimal.Zero;
                decimal p_380 = pozycjeSzczegolowe.P_380 != null ? decimal.Parse(pozycjeSzczegolowe.P_380) : decimal.Zero;
                decimal p_381 = pozycjeSzczegolowe.P_381 != null ? decimal.Parse(pozycjeSzczegolowe.P_381) : decimal.Zero;
                decimal p_382 = pozycjeSzczegolowe.P_382 != null ? decimal.Parse(pozycjeSzczegolowe.P_382) : decimal.Zero;
                decimal p_383 = pozycjeSzczegolowe.P_383 != null ? decimal.Parse(pozycjeSzczegolowe.P_383) : decimal.Zero;
                decimal p_384 = pozycjeSzczegolowe.P_384 != null ? decimal.Parse(pozycjeSzczegolowe.P_384) : decimal.Zero;
                decimal p_385 = pozycjeSzczegolowe.P_385 != null ? decimal.Parse(pozycjeSzczegolowe.P_385) : decimal.Zero;
                decimal p_386 = pozycjeSzczegolowe.P_386 != null ? decimal.Parse(pozycjeSzczegolowe.P_386) : decimal.Zero;
                decimal p_387 = pozycjeSzczegolowe.P_387 != null ? decimal.Parse(pozycjeSzczegolowe.P_387) : decimal.Zero;
                decimal p_388 = pozycjeSzczegolowe.P_388 != null ? decimal.Parse(pozycjeSzczegolowe.P_388) : decimal.Zero;
                decimal p_389 = pozycjeSzczegolowe.P_389 != null ? decimal.Parse(pozycjeSzczegolowe.P_389) : decimal.Zero;
                decimal p_390 = pozycjeSzczegolowe.P_390 != null ? decimal.Parse(pozycjeSzczegolowe.P_390) : decimal.Zero;
                decimal p_391 = pozycjeSzczegolowe.P_391 != null ? decimal.Parse(pozycjeSzczegolowe.P_391) : decimal.Zero;
                decimal p_392 = pozycjeSzczegolowe.P_392 != null ? decimal.Parse(pozycjeSzczegolowe.P_392) : decimal.Zero;
                decimal p_393 = pozycjeSzczegolowe.P_393 != null ? decimal.Parse(pozycjeSzczegolowe.P_393) : decimal.Zero;
                // P_406–P_417 are the per-column amounts subtracted after the totals, read with
                // the same string rule. P_394–P_405 and P_418–P_429 are never read here, so
                // earlier outputs cannot feed back into the sums.
                decimal p_406 = pozycjeSzczegolowe.P_406 != null ? decimal.Parse(pozycjeSzczegolowe.P_406) : decimal.Zero;
                decimal p_407 = pozycjeSzczegolowe.P_407 != null ? decimal.Parse(pozycjeSzczegolowe.P_407) : decimal.Zero;
                decimal p_408 = pozycjeSzczegolowe.P_408 != null ? decimal.Parse(pozycjeSzczegolowe.P_408) : decimal.Zero;
                decimal p_409 = pozycjeSzczegolowe.P_409 != null ? decimal.Parse(pozycjeSzczegolowe.P_409) : decimal.Zero;
                decimal p_410 = pozycjeSzczegolowe.P_410 != null ? decimal.Parse(pozycjeSzczegolowe.P_410) : decimal.Zero;
                decimal p_411 = pozycjeSzczegolowe.P_411 != null ? decimal.Parse(pozycjeSzczegolowe.P_411) : decimal.Zero;
                decimal p_412 = pozycjeSzczegolowe.P_412 != null ? decimal.Parse(pozycjeSzczegolowe.P_412) : decimal.Zero;
                decimal p_413 = pozycjeSzczegolowe.P_413 != null ? decimal.Parse(pozycjeSzczegolowe.P_413) : decimal.Zero;
                decimal p_414 = pozycjeSzczegolowe.P_414 != null ? decimal.Parse(pozycjeSzczegolowe.P_414) : decimal.Zero;
                decimal p_415 = pozycjeSzczegolowe.P_415 != null ? decimal.Parse(pozycjeSzczegolowe.P_415) : decimal.Zero;
                decimal p_416 = pozycjeSzczegolowe.P_416 != null ? decimal.Parse(pozycjeSzczegolowe.P_416) : decimal.Zero;
                decimal p_417 = pozycjeSzczegolowe.P_417 != null ? decimal.Parse(pozycjeSzczegolowe.P_417) : decimal.Zero;
                // Column 0 covers the 32 positions P_10, P_22, …, P_382, each 12 apart. Math.Max
                // with zero floors the total, so 100 + (−250) = −150 becomes 0. From here on p_394
                // holds this floored local value, and the P_418 subtraction below uses it rather
                // than the property.
                decimal p_394 = Math.Max(p_10 + p_22 + p_34 + p_46 + p_58 + p_70 + p_82 + p_94 + p_106 + p_118 + p_130 + p_142 + p_154 + p_166 + p_178 + p_190 + p_202 + p_214 + p_226 + p_238 + p_250 + p_262 + p_274 + p_286 + p_298 + p_310 + p_322 + p_334 + p_346 + p_358 + p_370 + p_382, decimal.Zero);

                // Because of the floor, this test is true exactly when the total is non-zero. Only
                // then is the value written; otherwise only the flag changes.
                if (p_394 > 0)
                {
                    // Overwrites anything copied from the P394 dictionary key or loaded from the
                    // document.
                    pozycjeSzczegolowe.P_394 = p_394;
                    pozycjeSzczegolowe.P_394Specified = true;
                }
                else
                {
                    // The property value is not reset here: a stale number from the dictionary or
                    // document stays in P_394 but is marked unspecified. For example, an input
                    // P394 = 500 with a column total of 0 leaves P_394 holding 500 with the flag
                    // false.
                    pozycjeSzczegolowe.P_394Specified = false;
                }



                // Column 1 runs from P_11 to P_383 with the same floor-and-flag handling as column
                // 0, and the blocks that follow repeat it for columns 2 to 11. When editing one of
                // these sums, keep each term 12 apart and in its own column. A slipped index
                // counts one position twice and drops another.
                decimal p_395 = Math.Max(p_11 + p_23 + p_35 + p_47 + p_59 + p_71 + p_83 + p_95 + p_107 + p_119 + p_131 + p_143 + p_155 + p_167 + p_179 + p_191 + p_203 + p_215 + p_227 + p_239 + p_251 + p_263 + p_275 + p_287 + p_299 + p_311 + p_323 + p_335 + p_347 + p_359 + p_371 + p_383, decimal.Zero);

                if (p_395 > 0)
                {
                    pozycjeSzczegolowe.P_395 = p_395;
                    pozycjeSzczegolowe.P_395Specified = true;
                }
                else
                {
                    pozycjeSzczegolowe.P_395Specified = false;
                }



                // Example for column 2: P_12 = 10, P_156 = 2.25 with its flag set, and P_384 = −20
                // give −7.75. That is floored to 0, so P_396Specified becomes false and P_420 is
                // computed from 0.
                decimal p_396 = Math.Max(p_12 + p_24 + p_36 + p_48 + p_60 + p_72 + p_84 + p_96 + p_108 + p_120 + p_132 + p_144 + p_156 + p_168 + p_180 + p_192 + p_204 + p_216 + p_228 + p_240 + p_252 + p_264 + p_276 + p_288 + p_300 + p_312 + p_324 + p_336 + p_348 + p_360 + p_372 + p_384, decimal.Zero);

                if (p_396 > 0)
                {
                    pozycjeSzczegolowe.P_396 = p_396;
                    pozycjeSzczegolowe.P_396Specified = true;
                }
                else
                {
                    pozycjeSzczegolowe.P_396Specified = false;
                }



                // Truncation shows here. A dictionary P013 of 99.9 was stored as the string 99,
                // while P145 = 0.9, being a flagged decimal row, kept its fraction. With only
                // those two set, column 3 totals 99.9, not 100.8.
                decimal p_397 = Math.Max(p_13 + p_25 + p_37 + p_49 + p_61 + p_73 + p_85 + p_97 + p_109 + p_121 + p_133 + p_145 + p_157 + p_169 + p_181 + p_193 + p_205 + p_217 + p_229 + p_241 + p_253 + p_265 + p_277 + p_289 + p_301 + p_313 + p_325 + p_337 + p_349 + p_361 + p_373 + p_385, decimal.Zero);

                if (p_397 > 0)
                {
                    pozycjeSzczegolowe.P_397 = p_397;
                    pozycjeSzczegolowe.P_397Specified = true;
                }
                else
                {
                    pozycjeSzczegolowe.P_397Specified = false;
                }



                decimal p_398 = Math.Max(p_14 + p_26 + p_38 + p_50 + p_62 + p_74 + p_86 + p_98 + p_110 + p_122 + p_134 + p_146 + p_158 + p_170 + p_182 + p_194 + p_206 + p_218 + p_230 + p_242 + p_254 + p_266 + p_278 + p_290 + p_302 + p_314 + p_326 + p_338 + p_350 + p_362 + p_374 + p_386, decimal.Zero);

                if (p_398 > 0)
                {
                    pozycjeSzczegolowe.P_398 = p_398;
                    pozycjeSzczegolowe.P_398Specified = true;
                }
                else
                {
                    pozycjeSzczegolowe.P_398Specified = false;
                }



                decimal p_399 = Math.Max(p_15 + p_27 + p_39 + p_51 + p_63 + p_75 + p_87 + p_99 + p_111 + p_123 + p_135 + p_147 + p_159 + p_171 + p_183 + p_195 + p_207 + p_219 + p_231 + p_243 + p_255 + p_267 + p_279 + p_291 + p_303 + p_315 + p_327 + p_339 + p_351 + p_363 + p_375 + p_387, decimal.Zero);

                if (p_399 > 0)
                {
                    pozycjeSzczegolowe.P_399 = p_399;
                    pozycjeSzczegolowe.P_399Specified = true;
                }
                else
                {
                    pozycjeSzczegolowe.P_399Specified = false;
                }



                decimal p_400 = Math.Max(p_16 + p_28 + p_40 + p_52 + p_64 + p_76 + p_88 + p_100 + p_112 + p_124 + p_136 + p_148 + p_160 + p_172 + p_184 + p_196 + p_208 + p_220 + p_232 + p_244 + p_256 + p_268 + p_280 + p_292 + p_304 + p_316 + p_328 + p_340 + p_352 + p_364 + p_376 + p_388, decimal.Zero);

                if (p_400 > 0)
                {
                    pozycjeSzczegolowe.P_400 = p_400;
                    pozycjeSzczegolowe.P_400Specified = true;
                }
                else
                {
                    pozycjeSzczegolowe.P_400Specified = false;
                }



                decimal p_401 = Math.Max(p_17 + p_29 + p_41 + p_53 + p_65 + p_77 + p_89 + p_101 + p_113 + p_125 + p_137 + p_149 + p_161 + p_173 + p_185 + p_197 + p_209 + p_221 + p_233 + p_245 + p_257 + p_269 + p_281 + p_293 + p_305 + p_317 + p_329 + p_341 + p_353 + p_365 + p_377 + p_389, decimal.Zero);

                if (p_401 > 0)
                {
                    pozycjeSzczegolowe.P_401 = p_401;
                    pozycjeSzczegolowe.P_401Specified = true;
                }
                else
                {
                    pozycjeSzczegolowe.P_401Specified = false;
                }



                decimal p_402 = Math.Max(p_18 + p_30 + p_42 + p_54 + p_66 + p_78 + p_90 + p_102 + p_114 + p_126 + p_138 + p_150 + p_162 + p_174 + p_186 + p_198 + p_210 + p_222 + p_234 + p_246 + p_258 + p_270 + p_282 + p_294 + p_306 + p_318 + p_330 + p_342 + p_354 + p_366 + p_378 + p_390, decimal.Zero);

                if (p_402 > 0)
                {
                    pozycjeSzczegolowe.P_402 = p_402;
                    pozycjeSzczegolowe.P_402Specified = true;
                }
                else
                {
                    pozycjeSzczegolowe.P_402Specified = false;
                }



                decimal p_403 = Math.Max(p_19 + p_31 + p_43 + p_55 + p_67 + p_79 + p_91 + p_103 + p_115 + p_127 + p_139 + p_151 + p_163 + p_175 + p_187 + p_199 + p_211 + p_223 + p_235 + p_247 + p_259 + p_271 + p_283 + p_295 + p_307 + p_319 + p_331 + p_343 + p_355 + p_367 + p_379 + p_391, decimal.Zero);

                if (p_403 > 0)
                {
                    pozycjeSzczegolowe.P_403 = p_403;
                    pozycjeSzczegolowe.P_403Specified = true;
                }
                else
                {
                    pozycjeSzczegolowe.P_403Specified = false;
                }



                // An explicit zero does not count as present: with only P_176 set, flagged, and
                // equal to 0, column 10 totals 0. P_404Specified then becomes false, exactly as if
                // nothing had been entered.
                decimal p_404 = Math.Max(p_20 + p_32 + p_44 + p_56 + p_68 + p_80 + p_92 + p_104 + p_116 + p_128 + p_140 + p_152 + p_164 + p_176 + p_188 + p_200 + p_212 + p_224 + p_236 + p_248 + p_260 + p_272 + p_284 + p_296 + p_308 + p_320 + p_332 + p_344 + p_356 + p_368 + p_380 + p_392, decimal.Zero);

                if (p_404 > 0)
                {
                    pozycjeSzczegolowe.P_404 = p_404;
                    pozycjeSzczegolowe.P_404Specified = true;
                }
                else
                {
                    pozycjeSzczegolowe.P_404Specified = false;
                }



                // The last column, 11, covers P_21, P_33, …, P_393. With this block every position
                // from P_10 to P_393 has been counted exactly once across the twelve totals: 32
                // rows × 12 columns = 384 positions.
                decimal p_405 = Math.Max(p_21 + p_33 + p_45 + p_57 + p_69 + p_81 + p_93 + p_105 + p_117 + p_129 + p_141 + p_153 + p_165 + p_177 + p_189 + p_201 + p_213 + p_225 + p_237 + p_249 + p_261 + p_273 + p_285 + p_297 + p_309 + p_321 + p_333 + p_345 + p_357 + p_369 + p_381 + p_393, decimal.Zero);

                if (p_405 > 0)
                {
                    pozycjeSzczegolowe.P_405 = p_405;
                    pozycjeSzczegolowe.P_405Specified = true;
                }
                else
                {
                    pozycjeSzczegolowe.P_405Specified = false;
                }



                // Differences use the floored locals, so a column whose raw sum was negative
                // contributes 0 before the subtraction. The result is floored again and always
                // assigned. For example, a total of 350 with P_406 = 400 gives max(−50, 0) = 0,
                // while 350 with P_406 absent gives 350.
                decimal p_418 = Math.Max(p_394 - p_406, decimal.Zero);
                // Unlike P_394–P_405, this is written even when it is zero, and no flag is
                // involved. Each P_418–P_429 therefore reflects the current inputs after every
                // call.
                pozycjeSzczegolowe.P_418 = p_418;

                // Column 1 is P_395 less P_407. The remaining pairs keep the same offsets: P_(394
                // + c) minus P_(406 + c) goes into P_(418 + c).
                decimal p_419 = Math.Max(p_395 - p_407, decimal.Zero);
                pozycjeSzczegolowe.P_419 = p_419;

                decimal p_420 = Math.Max(p_396 - p_408, decimal.Zero);
                pozycjeSzczegolowe.P_420 = p_420;

                decimal p_421 = Math.Max(p_397 - p_409, decimal.Zero);
                pozycjeSzczegolowe.P_421 = p_421;

                decimal p_422 = Math.Max(p_398 - p_410, decimal.Zero);
                pozycjeSzczegolowe.P_422 = p_422;

                decimal p_423 = Math.Max(p_399 - p_411, decimal.Zero);
                pozycjeSzczegolowe.P_423 = p_423;

                decimal p_424 = Math.Max(p_400 - p_412, decimal.Zero);
                pozycjeSzczegolowe.P_424 = p_424;

                decimal p_425 = Math.Max(p_401 - p_413, decimal.Zero);
                pozycjeSzczegolowe.P_425 = p_425;

                decimal p_426 = Math.Max(p_402 - p_414, decimal.Zero);
                pozycjeSzczegolowe.P_426 = p_426;

                decimal p_427 = Math.Max(p_403 - p_415, decimal.Zero);
                pozycjeSzczegolowe.P_427 = p_427;

                decimal p_428 = Math.Max(p_404 - p_416, decimal.Zero);
                pozycjeSzczegolowe.P_428 = p_428;

                // The final pair, column 11, is P_405 less P_417. Nothing else in the section is
                // modified by this method, and the Deklaracja's other sections are never read.
                decimal p_429 = Math.Max(p_405 - p_417, decimal.Zero);
                pozycjeSzczegolowe.P_429 = p_429;
            }
        }
    }
}
