/*
 * Turns a flat dictionary that maps field codes to text into a Deklaracja object tree, and hands
 * that tree to an XmlCreator, which returns an XmlDocument. Construct stores the dictionary in an
 * instance field. It then builds the header, the subject and the detailed positions. It adds the
 * CIT8_O and ORDZU attachments only when their trigger fields call for them. Every builder reads
 * input through the two GetValue overloads, which look a code up in the stored dictionary and let
 * ValueDataTypeConverter turn the text into the requested type, so the builders work only after
 * Construct has assigned the dictionary. Optional values are copied only when present, and a
 * paired ...Specified flag, where one is assigned, records whether a value came back.
 */
using eDeklaracje.TaxDeclarationForms.Cit8_32;
using eDeklaracje.TaxDeclarationFormContracts;
using System;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace eDeklaracje.TaxDeclarationForms.Cit8_32
{
    /// <summary>
    /// Keeps one converter and one XmlCreator for its whole lifetime and swaps in a new field
    /// dictionary on each Construct call. One instance can therefore build several declarations one
    /// after another. The only per-call state is the replaced dictionary field. Nothing computed
    /// during one call is kept for the next, because every part of the object tree is created fresh
    /// inside Construct.
    /// </summary>
    class DeclarationConstructor
    {
        /// <summary>
        /// Built once from the form type given to the constructor. Every GetValue call routes its
        /// raw text through it, together with the caller's fallback where one is given. This means
        /// the rules for parsing numbers, dates and text, and for handling missing values, live in
        /// ValueDataTypeConverter and not in this class.
        /// </summary>
        private ValueDataTypeConverter valueConverter;
        /// <summary>
        /// Null until the first Construct call. Any private builder run before that would fail
        /// inside TryGetValue. Construct overwrites the field on every call, so the builders read
        /// the dictionary of the most recent call.
        /// </summary>
        private Dictionary<string, string> taxDeclarationFields;
        /// <summary>
        /// Serializes the finished Deklaracja. It is created once in the constructor, with the
        /// argument true, and reused by every Construct call.
        /// </summary>
        private XmlCreator<Deklaracja> xmlCreator;

        /// <summary>
        /// Only prepares the converter and the serializer. No field value is read here, so the form
        /// type must be known when the instance is created, while the field data arrives later
        /// through Construct.
        /// </summary>
        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            // The form type passed in goes only to the converter; the builders below never consult
            // it directly.
            valueConverter = new ValueDataTypeConverter(formType);
            // The serializer is typed to Deklaracja, the root object Construct builds, and is
            // shared by all later calls.
            xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        /// <summary>
		/// Construct XML document from provided taxDeclarationFields
		/// </summary>
		/// <param name="taxDeclarationFields">Dictionary holding values organized by fields</param>
		/// <returns>XML document with proper content</returns>
		public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            // The dictionary must be assigned first. Naglowek, Podmiot1, PozycjeSzczegolowe and
            // both attachment builders read through GetValue, and GetValue uses this field. A null
            // argument is not caught here; it makes the first TryGetValue call throw before any
            // part is built.
            this.taxDeclarationFields = taxDeclarationFields;

            // The three main parts are built in the order header, subject, positions. Both exist
            // before the attachment checks below. Those checks read P_40 from the positions and
            // CelZlozenia from the header, so the checks cannot move above these assignments.
            Deklaracja deklaracja = new Deklaracja();
            deklaracja.Naglowek = Naglowek();
            deklaracja.Podmiot1 = Podmiot1();
            deklaracja.PozycjeSzczegolowe = PozycjeSzczegolowe();
            // Pouczenia is set to 1 unconditionally. No input field influences it.
            deklaracja.Pouczenia = 1;

            // The CIT8_O attachment is added only when P040 was present, so that
            // PozycjeSzczegolowe set P_40Specified to true, and its value converted to 1. A P040
            // of 2, or a missing P040, leaves the attachment out. In that case none of the PZ2xxx
            // codes is read at all.
            if (deklaracja.PozycjeSzczegolowe.P_40Specified && deklaracja.PozycjeSzczegolowe.P_40 == 1)
            {
                // Both attachment branches share one DeklaracjaZalaczniki. Whichever branch runs
                // first creates it and the second reuses it. A correction with P040 equal to 1
                // therefore carries both attachments in the same container, and neither branch
                // replaces what the other stored.
                if (deklaracja.Zalaczniki == null)
                {
                    deklaracja.Zalaczniki = new DeklaracjaZalaczniki();
                }

                // The attachment is filled from the PZ2xxx codes plus P004 and P005.
                // PozycjeSzczegoloweCIT8O gives the mapping from code to member.
                deklaracja.Zalaczniki.Zalacznik_CIT8_O = WypelnijCIT8O();
            }

            // The ORDZU attachment needs two conditions at once: CelZlozenia equal to 2 and a
            // non-empty PZ1013 text. With CelZlozenia 2 but PZ1013 missing or empty, nothing is
            // attached. With PZ1013 filled but CelZlozenia 1, which is the fallback of P007, the
            // text is ignored. PZ1013 is read again later in WypelnijOrdZu.
            if (deklaracja.Naglowek.CelZlozenia.Value == 2 && !String.IsNullOrEmpty(GetValue<string>("PZ1013"))) // Jeśli Złożenie Jest Korektą
            {
                if (deklaracja.Zalaczniki == null)
                {
                    deklaracja.Zalaczniki = new DeklaracjaZalaczniki();
                }

                // The attachment's single position is filled from the same PZ1013 code tested in
                // the condition above.
                deklaracja.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();
            }

            // Serialization happens once, after every part and attachment has been assigned. The
            // XmlDocument from the creator is returned as it comes.
            return xmlCreator.Create(deklaracja);
        }

        /// <summary>
		/// Sums up required fields
		/// </summary>
		/// <param name="xmlDeclaration">XML document with declaration contents</param>
		/// <returns>XML document with added fields</returns>
		public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        {
            // Tu sumowania nie będziemy używać
            return xmlDeclaration;
        }

        /// <summary>
        /// Looks the code up and passes the text to the converter without a fallback, or passes
        /// null when the key is absent. What a missing or unparsable value turns into is decided
        /// entirely by ValueDataTypeConverter. This overload is used for codes such as P001, P009,
        /// P014, P016, PZ1013 and P319.
        /// </summary>
        private T GetValue<T>(string fieldName)
        {
            string sourceValue = null;
            // TryGetValue leaves sourceValue null on a miss, so an absent key and a key mapped to
            // null reach the converter the same way. Its bool result is not used.
            taxDeclarationFields.TryGetValue(fieldName, out sourceValue);
            return valueConverter.GetValue<T>(fieldName, sourceValue);
        }

        /// <summary>
        /// Same lookup, but the caller's fallback goes to the converter along with the text.
        /// Callers pass null for optional numbers, where T is a nullable type, an empty string for
        /// text, a DateTime for the period and a number such as 1 or 2 for flags. With a string or
        /// DateTime fallback the compiler infers T from it, as in GetValue("P006", "").
        /// </summary>
        private T GetValue<T>(string fieldName, T defaultValue)
		{
			string sourceValue = null;
			taxDeclarationFields.TryGetValue(fieldName, out sourceValue);
            return valueConverter.GetValue<T>(fieldName, sourceValue, defaultValue);
		}

        /// <summary>
        /// Builds the header in a fixed order: the form code, the variant, the period from P004 and
        /// P005, the office code from P006 and the purpose from P007. Only the office code and the
        /// purpose can fail to convert, and both failures are absorbed here, so this method does
        /// not throw on bad input for those two codes.
        /// </summary>
        private TNaglowek Naglowek()
        {
            TNaglowek naglowek = new TNaglowek();
            naglowek.KodFormularza = KodFormularza();
            // The variant number is fixed at 32 whatever the input. The CIT8_O and ORDZU headers
            // set their own fixed variants.
            naglowek.WariantFormularza = 32;
            naglowek.OkresOd = OkresOd();
            naglowek.OkresDo = OkresDo();
			// P006 falls back to an empty string. After the prefix step below, that empty string
			// becomes just "Item".
			string kodUrzed = GetValue("P006", "");
            try
			{
                // The code parses names made of "Item" followed by the code. A bare code such as
                // "1234" becomes "Item1234" before parsing, while a value that already starts with
                // "Item" is used as it stands. The prefix test, like Enum.Parse here, is
                // case-sensitive.
                if(!kodUrzed.StartsWith("Item"))
                {
                    kodUrzed = "Item" + kodUrzed;
                }
                // If the text names no TKodUS member, Parse throws and the empty catch absorbs the
                // exception. KodUrzedu then keeps whatever value a new TNaglowek holds, and no
                // error reaches the caller.
                naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), kodUrzed);
			}
			catch{}
			
            // CelZlozenia is set last in the header. Construct later reads its Value to decide on
            // the ORDZU attachment.
            naglowek.CelZlozenia = CelZlozenia();
            return naglowek;
        }

        /// <summary>
        /// Builds the subject. P001 and P009 fill the identifier. P010 chooses between the Polish
        /// and the foreign address shape, and P014 to P018 fill the chosen shape.
        /// </summary>
        private DeklaracjaPodmiot1 Podmiot1()
        {
            DeklaracjaPodmiot1 podmiot = new DeklaracjaPodmiot1();
            podmiot.OsobaNiefizyczna = IdentyfikatorOsobyNiefizycznej();

            TOsobaNiefizyczna2AdresSiedziby adres = new TOsobaNiefizyczna2AdresSiedziby();
			// For a missing P010 the converter receives "PL" as the fallback; if that comes back,
			// the Polish address is chosen.
			string kraj = GetValue("P010", "PL");

			// The test is case-sensitive. "PL", "PLN" or any text containing "POLSKA" choose
			// AdresPolski. "pl", "Polska" or "DE" choose AdresZagraniczny, which then parses the
			// same P010 text as a country code.
			if (kraj.StartsWith("PL") || kraj.Contains("POLSKA"))
			{
				// Only one address shape is stored in Item. P011 to P013 are read only on this
				// branch.
				adres.Item = AdresPolski();
			}
			else
			{
				// The foreign branch skips P011 to P013 and reads P010 a second time, this time as
				// a country code.
				adres.Item = AdresZagraniczny();
			}

            // The address wrapper is attached after Item is set, so the subject never holds a
            // wrapper with neither address shape.
            podmiot.AdresSiedziby = adres;

            return podmiot;
        }

        /// <summary>
        /// Builds the detailed positions by reading each code from P019 to P324 in turn into the
        /// member with the same number. Most blocks follow one pattern: fetch with a null fallback
        /// as int?, decimal? or string, then assign only when a value came back. For many members
        /// the paired ...Specified flag is then set to whether a value came back. Int values go
        /// either through Convert.ToSByte or through ToString. A few codes come in pairs that feed
        /// one choice member.
        /// </summary>
        private DeklaracjaPozycjeSzczegolowe PozycjeSzczegolowe()
        {
            DeklaracjaPozycjeSzczegolowe pozycje = new DeklaracjaPozycjeSzczegolowe();

            // pozField only carries the current code into the next GetValue call. It is reassigned
            // before every lookup and has no other use.
            string pozField = "P019";
            int? field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                // Convert.ToSByte throws an OverflowException for values outside -128..127.
                // Nothing here catches it, so it leaves Construct; a value such as 1 or 2 passes.
                // P_19 and P_20 get no Specified assignment, so for them only the value is set.
                pozycje.P_19 = Convert.ToSByte(field.Value);
            }

            pozField = "P020";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_20 = Convert.ToSByte(field.Value);
            }

            pozField = "P021";
            // Amounts use a separate decimal? variable. Like field, it is overwritten by every
            // block before it is tested, so no value carries over from one code to the next.
            decimal? fieldDecimal = GetValue<decimal?>(pozField, null);
            if (fieldDecimal != null)
            {
                pozycje.P_21 = fieldDecimal.Value;
            }
            // The flag is assigned whether or not a value came back: true with one, false without.
            // A missing P021 therefore marks P_21 as absent explicitly.
            pozycje.P_21Specified = fieldDecimal != null;

            pozField = "P022";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_22 = Convert.ToSByte(field.Value);
            }
            pozycje.P_22Specified = field != null;

            pozField = "P023";
            // Amounts are copied exactly as the converter returns them. This class does no
            // rounding, scaling or sign handling, so 1234.56 stays 1234.56.
            fieldDecimal = GetValue<decimal?>(pozField, null);
            if (fieldDecimal != null)
            {
                pozycje.P_23 = fieldDecimal.Value;
            }
            pozycje.P_23Specified = fieldDecimal != null;

            pozField = "P024";
            fieldDecimal = GetValue<decimal?>(pozField, null);
            if (fieldDecimal != null)
            {
                pozycje.P_24 = fieldDecimal.Value;
            }
            pozycje.P_24Specified = fieldDecimal != null;

            // P025 follows the sbyte pattern of P022. It has a Specified flag and the same
            // overflow behaviour of Convert.ToSByte.
            pozField = "P025";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_25 = Convert.ToSByte(field.Value);
            }
            pozycje.P_25Specified = field != null;

            // P_26 and P_27 are assigned without any Specified flag. When P026 or P027 is missing,
            // the member keeps its initial value.
            pozField = "P026";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_26 = Convert.ToSByte(field.Value);
            }

            pozField = "P027";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_27 = Convert.ToSByte(field.Value);
            }

            // P028 and P029 share one choice member. Item holds the value and ItemElementName
            // records which code it came from. Both codes are read before the decision.
            pozField = "P028";
            int? field1 = GetValue<int?>(pozField, null);
            pozField = "P029";
            int? field2 = GetValue<int?>(pozField, null);
            // P028 wins whenever it is present, even when it is 0. P029 is used only if P028 is
            // missing. For example, P028 absent and P029 equal to 1 gives Item 1 tagged P_29. If
            // both are missing, Item, its element name and ItemSpecified are left untouched.
            if (field1 != null)
            {
                pozycje.Item = Convert.ToSByte(field1.Value);
                pozycje.ItemElementName = ItemChoiceType.P_28;
                pozycje.ItemSpecified = true;
            }
            else if (field2 != null)
            {
                pozycje.Item = Convert.ToSByte(field2.Value);
                pozycje.ItemElementName = ItemChoiceType.P_29;
                pozycje.ItemSpecified = true;
            }

            // The same rule applies to P030 and P031 for Item1. Whether P030 is present decides,
            // not its value.
            pozField = "P030";
            field1 = GetValue<int?>(pozField, null);
            pozField = "P031";
            field2 = GetValue<int?>(pozField, null);
            if (field1 != null)
            {
                pozycje.Item1 = Convert.ToSByte(field1.Value);
                pozycje.Item1ElementName = Item1ChoiceType.P_30;
                pozycje.Item1Specified = true;
            }
            else if (field2 != null)
            {
                pozycje.Item1 = Convert.ToSByte(field2.Value);
                pozycje.Item1ElementName = Item1ChoiceType.P_31;
                pozycje.Item1Specified = true;
            }

            // P_32 and P_33 are stored without Specified flags, like P_26 and P_27.
            pozField = "P032";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_32 = Convert.ToSByte(field.Value);
            }

            pozField = "P033";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_33 = Convert.ToSByte(field.Value);
            }

            // P034 is a decimal with a flag, between two sbyte members without flags.
            pozField = "P034";
            fieldDecimal = GetValue<decimal?>(pozField, null);
            if (fieldDecimal != null)
            {
                pozycje.P_34 = fieldDecimal.Value;
            }
            pozycje.P_34Specified = fieldDecimal != null;

            // P_35 and P_37 get no Specified assignment. P_36 between them does, because it is a
            // decimal handled by the amount pattern.
            pozField = "P035";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_35 = Convert.ToSByte(field.Value);
            }

            pozField = "P036";
            fieldDecimal = GetValue<decimal?>(pozField, null);
            if (fieldDecimal != null)
            {
                pozycje.P_36 = fieldDecimal.Value;
            }
            pozycje.P_36Specified = fieldDecimal != null;

            pozField = "P037";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_37 = Convert.ToSByte(field.Value);
            }

            // P038 to P042 are all sbyte members with Specified flags. P040 among them is the
            // trigger that Construct checks for the CIT8_O attachment.
            pozField = "P038";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_38 = Convert.ToSByte(field.Value);
            }
            pozycje.P_38Specified = field != null;

            pozField = "P039";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_39 = Convert.ToSByte(field.Value);
            }
            pozycje.P_39Specified = field != null;

            pozField = "P040";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_40 = Convert.ToSByte(field.Value);
            }
            // P_40Specified is half of the condition Construct tests. Without this assignment a
            // P040 of 1 would not add the attachment.
            pozycje.P_40Specified = field != null;

            pozField = "P041";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_41 = Convert.ToSByte(field.Value);
            }
            pozycje.P_41Specified = field != null;

            pozField = "P042";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_42 = Convert.ToSByte(field.Value);
            }
            pozycje.P_42Specified = field != null;

            pozField = "P043";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                // P_43 is text in the model, so the int is written as its decimal digits; 3
                // becomes "3". There is no Specified flag, so a missing P043 leaves the member
                // unset.
                pozycje.P_43 = Convert.ToString(field.Value);
            }

            pozField = "P044";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_44 = Convert.ToSByte(field.Value);
            }
            pozycje.P_44Specified = field != null;

            pozField = "P045";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                // P045 follows the P043 rule: an int read from input but stored as text, with no
                // flag.
                pozycje.P_45 = Convert.ToString(field.Value);
            }

            pozField = "P046";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_46 = Convert.ToSByte(field.Value);
            }
            pozycje.P_46Specified = field != null;

            pozField = "P047";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_47 = Convert.ToSByte(field.Value);
            }
            pozycje.P_47Specified = field != null;

            pozField = "P048";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_48 = Convert.ToSByte(field.Value);
            }
            pozycje.P_48Specified = field != null;

            pozField = "P049";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                // P049 is another int stored as text through Convert.ToString, sitting between
                // sbyte members that do have flags.
                pozycje.P_49 = Convert.ToString(field.Value);
            }

            pozField = "P050";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_50 = Convert.ToSByte(field.Value);
            }
            pozycje.P_50Specified = field != null;

            pozField = "P051";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_51 = Convert.ToSByte(field.Value);
            }
            pozycje.P_51Specified = field != null;

            // P052 to P077 form an unbroken run of decimals, each with its Specified flag. Missing
            // codes are marked absent individually, and one missing code does not affect its
            // neighbours.
            pozField = "P052";
            fieldDecimal = GetValue<decimal?>(pozField, null);
            if (fieldDecimal != null)
            {
                pozycje.P_52 = fieldDecimal.Value;
            }
            pozycje.P_52Specified = fieldDecimal != null;

            pozField = "P053";
            fieldDecimal = GetValue<decimal?>(pozField, null);
            if (fieldDecimal != null)
            {
                pozycje.P_53 = fieldDecimal.Value;
            }
            pozycje.P_53Specified = fieldDecimal != null;

            pozField = "P054";
            fieldDecimal = GetValue<decimal?>(pozField, null);
            if (fieldDecimal != null)
            {
                pozycje.P_54 = fieldDecimal.Value;
            }
            pozycje.P_54Specified = fieldDecimal != null;

            pozField = "P055";
            fieldDecimal = GetValue<decimal?>(pozField, null);
            if (fieldDecimal != null)
            {
                pozycje.P_55 = fieldDecimal.Value;
            }
            pozycje.P_55Specified = fieldDecimal != null;

            pozField = "P056";
            fieldDecimal = GetValue<decimal?>(pozField, null);
            if (fieldDecimal != null)
            {
                pozycje.P_56 = fieldDecimal.Value;
            }
            pozycje.P_56Specified = fieldDecimal != null;

            pozField = "P057";
            fieldDecimal = GetValue<decimal?>(pozField, null);
            if (fieldDecimal != null)
            {
                pozycje.P_57 = fieldDecimal.Value;
            }
            pozycje.P_57Specified = fieldDecimal != null;

            pozField = "P058";
            fieldDecimal = GetValue<decimal?>(pozField, null);
            if (fieldDecimal != null)
            {
                pozycje.P_58 = fieldDecimal.Value;
            }
            pozycje.P_58Specified = fieldDecimal != null;

            pozField = "P059";
            fieldDecimal = GetValue<decimal?>(pozField, null);
            if (fieldDecimal != null)
            {
                pozycje.P_59 = fieldDecimal.Value;
            }
            pozycje.P_59Specified = fieldDecimal != null;

            pozField = "P060";
            fieldDecimal = GetValue<decimal?>(pozField, null);
            if (fieldDecimal != null)
            {
                pozycje.P_60 = fieldDecimal.Value;
            }
            pozycje.P_60Specified = fieldDecimal != null;

            pozField = "P061";
            fieldDecimal = GetValue<decimal?>(pozField, null);
            if (fieldDecimal != null)
            {
                pozycje.P_61 = fieldDecimal.Value;
            }
            pozycje.P_61Specified = fieldDecimal != null;

            pozField = "P062";
            fieldDecimal = GetValue<decimal?>(pozField, null);
            if (fieldDecimal != null)
            {
                pozycje.P_62 = fieldDecimal.Value;
            }
            pozycje.P_62Specified = fieldDecimal != null;

            pozField = "P063";
            fieldDecimal = GetValue<decimal?>(pozField, null);
            if (fieldDecimal != null)
            {
                pozycje.P_63 = fieldDecimal.Value;
            }
            pozycje.P_63Specified = fieldDecimal != null;

            pozField = "P064";
            fieldDecimal = GetValue<decimal?>(pozField, null);
            if (fieldDecimal != null)
            {
                pozycje.P_64 = fieldDecimal.Value;
            }
            pozycje.P_64Specified = fieldDecimal != null;

            pozField = "P065";
            fieldDecimal = GetValue<decimal?>(pozField, null);
            if (fieldDecimal != null)
            {
                pozycje.P_65 = fieldDecimal.Value;
            }
            pozycje.P_65Specified = fieldDecimal != null;

            pozField = "P066";
            fieldDecimal = GetValue<decimal?>(pozField, null);
            if (fieldDecimal != null)
            {
                pozycje.P_66 = fieldDecimal.Value;
            }
            pozycje.P_66Specified = fieldDecimal != null;

            pozField = "P067";
            fieldDecimal = GetValue<decimal?>(pozField, null);
            if (fieldDecimal != null)
            {
                pozycje.P_67 = fieldDecimal.Value;
            }
            pozycje.P_67Specified = fieldDecimal != null;

            pozField = "P068";
            fieldDecimal = GetValue<decimal?>(pozField, null);
            if (fieldDecimal != null)
            {
                pozycje.P_68 = fieldDecimal.Value;
            }
            pozycje.P_68Specified = fieldDecimal != null;

            pozField = "P069";
            fieldDecimal = GetValue<decimal?>(pozField, null);
            if (fieldDecimal != null)
            {
                pozycje.P_69 = fieldDecimal.Value;
            }
            pozycje.P_69Specified = fieldDecimal != null;

            pozField = "P070";
            fieldDecimal = GetValue<decimal?>(pozField, null);
            if (fieldDecimal != null)
            {
                pozycje.P_70 = fieldDecimal.Value;
            }
            pozycje.P_70Specified = fieldDecimal != null;

            pozField = "P071";
            fieldDecimal = GetValue<decimal?>(pozField, null);
            if (fieldDecimal != null)
            {
                pozycje.P_71 = fieldDecimal.Value;
            }
            pozycje.P_71Specified = fieldDecimal != null;

            pozField = "P072";
            fieldDecimal = GetValue<decimal?>(pozField, null);
            if (fieldDecimal != null)
            {
                pozycje.P_72 = fieldDecimal.Value;
            }
            pozycje.P_72Specified = fieldDecimal != null;

            pozField = "P073";
            fieldDecimal = GetValue<decimal?>(pozField, null);
            if (fieldDecimal != null)
            {
                pozycje.P_73 = fieldDecimal.Value;
            }
            pozycje.P_73Specified = fieldDecimal != null;

            pozField = "P074";
            fieldDecimal = GetValue<decimal?>(pozField, null);
            if (fieldDecimal != null)
            {
                pozycje.P_74 = fieldDecimal.Value;
            }
            pozycje.P_74Specified = fieldDecimal != null;

            pozField = "P075";
            fieldDecimal = GetValue<decimal?>(pozField, null);
            if (fieldDecimal != null)
            {
                pozycje.P_75 = fieldDecimal.Value;
            }
            pozycje.P_75Specified = fieldDecimal != null;

            pozField = "P076";
            fieldDecimal = GetValue<decimal?>(pozField, null);
            if (fieldDecimal != null)
            {
                pozycje.P_76 = fieldDecimal.Value;
            }
            pozycje.P_76Specified = fieldDecimal != null;

            pozField = "P077";
            fieldDecimal = GetValue<decimal?>(pozField, null);
            if (fieldDecimal != null)
            {
                pozycje.P_77 = fieldDecimal.Value;
            }
            pozycje.P_77Specified = fieldDecimal != null;

            // Four codes are read together for two choice members: Item2 takes P078 or P080, and
            // Item3 takes P079 or P081.
            pozField = "P078";
            decimal? field3 = GetValue<decimal?>(pozField, null);
            pozField = "P079";
            decimal? field4 = GetValue<decimal?>(pozField, null);
            pozField = "P080";
            decimal? field5 = GetValue<decimal?>(pozField, null);
            pozField = "P081";
            decimal? field6 = GetValue<decimal?>(pozField, null);
            // Unlike P028 and P029, zero counts as missing here: P078 is used only when present
            // and non-zero. Otherwise Item2 takes P080, or 0 if P080 is missing, and is tagged
            // P_80. For example, P078 equal to 0 and P080 equal to 250 gives 250 tagged P_80. When
            // both are missing the result is 0 tagged P_80.
            if (field3 != null && field3.Value != 0)
            {
                pozycje.Item2 = field3.Value;
                pozycje.Item2ElementName = Item2ChoiceType.P_78;
            }
            else
            {
                pozycje.Item2 = field5 ?? 0;
                pozycje.Item2ElementName = Item2ChoiceType.P_80;
            }

            // Item3 follows the same rule, with P079 taking precedence over P081. The two choices
            // are decided independently, so P078 and P081 can both be used in one declaration.
            if (field4 != null && field4.Value != 0)
            {
                pozycje.Item3 = field4.Value;
                pozycje.Item3ElementName = Item3ChoiceType.P_79;
            }
            else
            {
                pozycje.Item3 = field6 ?? 0;
                pozycje.Item3ElementName = Item3ChoiceType.P_81;
            }

            // P082 to P089 are decimals with flags. They are read after the Item2 and Item3 choice
            // and do not depend on it.
            pozField = "P082";
            fieldDecimal = GetValue<decimal?>(pozField, null);
            if (fieldDecimal != null)
            {
                pozycje.P_82 = fieldDecimal.Value;
            }
            pozycje.P_82Specified = fieldDecimal != null;

            pozField = "P083";
            fieldDecimal = GetValue<decimal?>(pozField, null);
            if (fieldDecimal != null)
            {
                pozycje.P_83 = fieldDecimal.Value;
            }
            pozycje.P_83Specified = fieldDecimal != null;

            pozField = "P084";
            fieldDecimal = GetValue<decimal?>(pozField, null);
            if (fieldDecimal != null)
            {
                pozycje.P_84 = fieldDecimal.Value;
            }
            pozycje.P_84Specified = fieldDecimal != null;

            pozField = "P085";
            fieldDecimal = GetValue<decimal?>(pozField, null);
            if (fieldDecimal != null)
            {
                pozycje.P_85 = fieldDecimal.Value;
            }
            pozycje.P_85Specified = fieldDecimal != null;

            pozField = "P086";
            fieldDecimal = GetValue<decimal?>(pozField, null);
            if (fieldDecimal != null)
            {
                pozycje.P_86 = fieldDecimal.Value;
            }
            pozycje.P_86Specified = fieldDecimal != null;

            pozField = "P087";
            fieldDecimal = GetValue<decimal?>(pozField, null);
            if (fieldDecimal != null)
            {
                pozycje.P_87 = fieldDecimal.Value;
            }
            pozycje.P_87Specified = fieldDecimal != null;

            pozField = "P088";
            fieldDecimal = GetValue<decimal?>(pozField, null);
            if (fieldDecimal != null)
            {
                pozycje.P_88 = fieldDecimal.Value;
            }
            pozycje.P_88Specified = fieldDecimal != null;

            pozField = "P089";
            fieldDecimal = GetValue<decimal?>(pozField, null);
            if (fieldDecimal != null)
            {
                pozycje.P_89 = fieldDecimal.Value;
            }
            pozycje.P_89Specified = fieldDecimal != null;

            // P090 to P093 repeat the pairing for Item4 (P090 or P092) and Item5 (P091 or P093).
            // All four codes are read before either choice is made.
            pozField = "P090";
            decimal? field7 = GetValue<decimal?>(pozField, null);
            pozField = "P091";
            decimal? field8 = GetValue<decimal?>(pozField, null);
            pozField = "P092";
            decimal? field9 = GetValue<decimal?>(pozField, null);
            pozField = "P093";
            decimal? field10 = GetValue<decimal?>(pozField, null);
            // A non-zero P090 wins. A zero or missing P090 falls through to P092, which falls back
            // to 0, so Item4 always receives a value and a tag.
            if (field7 != null && field7.Value != 0)
            {
                pozycje.Item4 = field7.Value;
                pozycje.Item4ElementName = Item4ChoiceType.P_90;
            }
            else
            {
                pozycje.Item4 = field9 ?? 0;
                pozycje.Item4ElementName = Item4ChoiceType.P_92;
            }

            // Item5 applies the same test to P091, with P093 or 0 as the alternative tagged P_93.
            if (field8 != null && field8.Value != 0)
            {
                pozycje.Item5 = field8.Value;
                pozycje.Item5ElementName = Item5ChoiceType.P_91;
            }
            else
            {
                pozycje.Item5 = field10 ?? 0;
                pozycje.Item5ElementName = Item5ChoiceType.P_93;
            }

            // P094 to P113 are decimals with flags. The differing indentation in this stretch has
            // no effect on behaviour.
            pozField = "P094";
            fieldDecimal = GetValue<decimal?>(pozField, null);
            if (fieldDecimal != null)
            {
                pozycje.P_94 = fieldDecimal.Value;
            }
            pozycje.P_94Specified = fieldDecimal != null;

            pozField = "P095";
            fieldDecimal = GetValue<decimal?>(pozField, null);
            if (fieldDecimal != null)
            {
                pozycje.P_95 = fieldDecimal.Value;
            }
            pozycje.P_95Specified = fieldDecimal != null;

            pozField = "P096";
            fieldDecimal = GetValue<decimal?>(pozField, null);
            if (fieldDecimal != null)
            {
                pozycje.P_96 = fieldDecimal.Value;
            }
            pozycje.P_96Specified = fieldDecimal != null;

            pozField = "P097";
            fieldDecimal = GetValue<decimal?>(pozField, null);
            if (fieldDecimal != null)
            {
                pozycje.P_97 = fieldDecimal.Value;
            }
            pozycje.P_97Specified = fieldDecimal != null;

            pozField = "P098";
            fieldDecimal = GetValue<decimal?>(pozField, null);
            if (fieldDecimal != null)
            {
                pozycje.P_98 = fieldDecimal.Value;
            }
            pozycje.P_98Specified = fieldDecimal != null;

            pozField = "P099";
            fieldDecimal = GetValue<decimal?>(pozField, null);
            if (fieldDecimal != null)
            {
                pozycje.P_99 = fieldDecimal.Value;
            }
            pozycje.P_99Specified = fieldDecimal != null;

			pozField = "P100";
			fieldDecimal = GetValue<decimal?>(pozField, null);
			if (fieldDecimal != null)
			{
				pozycje.P_100 = fieldDecimal.Value;
			}
			pozycje.P_100Specified = fieldDecimal != null;

			pozField = "P101";
            fieldDecimal = GetValue<decimal?>(pozField, null);
            if (fieldDecimal != null)
            {
                pozycje.P_101 = fieldDecimal.Value;
            }
            pozycje.P_101Specified = fieldDecimal != null;

			pozField = "P102";
            fieldDecimal = GetValue<decimal?>(pozField, null);
            if (fieldDecimal != null)
            {
                pozycje.P_102 = fieldDecimal.Value;
            }
            pozycje.P_102Specified = fieldDecimal != null;

			pozField = "P103";
            fieldDecimal = GetValue<decimal?>(pozField, null);
            if (fieldDecimal != null)
            {
                pozycje.P_103 = fieldDecimal.Value;
            }
            pozycje.P_103Specified = fieldDecimal != null;

			pozField = "P104";
            fieldDecimal = GetValue<decimal?>(pozField, null);
            if (fieldDecimal != null)
            {
                pozycje.P_104 = fieldDecimal.Value;
            }
            pozycje.P_104Specified = fieldDecimal != null;

			pozField = "P105";
            fieldDecimal = GetValue<decimal?>(pozField, null);
            if (fieldDecimal != null)
            {
                pozycje.P_105 = fieldDecimal.Value;
            }
            pozycje.P_105Specified = fieldDecimal != null;

			pozField = "P106";
			fieldDecimal = GetValue<decimal?>(pozField, null);
			if (fieldDecimal != null)
			{
				pozycje.P_106 = fieldDecimal.Value;
			}
			pozycje.P_106Specified = fieldDecimal != null;

			pozField = "P107";
			fieldDecimal = GetValue<decimal?>(pozField, null);
            if (fieldDecimal != null)
            {
                pozycje.P_107 = fieldDecimal.Value;
            }
            pozycje.P_107Specified = fieldDecimal != null;

			pozField = "P108";
			fieldDecimal = GetValue<decimal?>(pozField, null);
			if (fieldDecimal != null)
			{
				pozycje.P_108 = fieldDecimal.Value;
			}
			pozycje.P_108Specified = fieldDecimal != null;

			pozField = "P109";
            fieldDecimal = GetValue<decimal?>(pozField, null);
            if (fieldDecimal != null)
            {
                pozycje.P_109 = fieldDecimal.Value;
            }
            pozycje.P_109Specified = fieldDecimal != null;

            pozField = "P110";
            fieldDecimal = GetValue<decimal?>(pozField, null);
            if (fieldDecimal != null)
            {
                pozycje.P_110 = fieldDecimal.Value;
            }
            pozycje.P_110Specified = fieldDecimal != null;

            pozField = "P111";
            fieldDecimal = GetValue<decimal?>(pozField, null);
            if (fieldDecimal != null)
            {
                pozycje.P_111 = fieldDecimal.Value;
            }
            pozycje.P_111Specified = fieldDecimal != null;

            pozField = "P112";
            fieldDecimal = GetValue<decimal?>(pozField, null);
            if (fieldDecimal != null)
            {
                pozycje.P_112 = fieldDecimal.Value;
            }
            pozycje.P_112Specified = fieldDecimal != null;

            pozField = "P113";
            fieldDecimal = GetValue<decimal?>(pozField, null);
            if (fieldDecimal != null)
            {
                pozycje.P_113 = fieldDecimal.Value;
            }
            pozycje.P_113Specified = fieldDecimal != null;

			pozField = "P114";
			fieldDecimal = GetValue<decimal?>(pozField, null);
			if (fieldDecimal != null)
			{
				// P_114 gets no Specified assignment, unlike P_113 before it and P_115 after it.
				// P_120, P_131 and P_145 below are handled the same way.
				pozycje.P_114 = fieldDecimal.Value;
			}

			// P115 to P119 return to the flagged decimal pattern.
			pozField = "P115";
			fieldDecimal = GetValue<decimal?>(pozField, null);
			if (fieldDecimal != null)
			{
				pozycje.P_115 = fieldDecimal.Value;
			}
			pozycje.P_115Specified = fieldDecimal != null;

			pozField = "P116";
			fieldDecimal = GetValue<decimal?>(pozField, null);
			if (fieldDecimal != null)
			{
				pozycje.P_116 = fieldDecimal.Value;
			}
			pozycje.P_116Specified = fieldDecimal != null;

			pozField = "P117";
			fieldDecimal = GetValue<decimal?>(pozField, null);
			if (fieldDecimal != null)
			{
				pozycje.P_117 = fieldDecimal.Value;
			}
			pozycje.P_117Specified = fieldDecimal != null;

			pozField = "P118";
			fieldDecimal = GetValue<decimal?>(pozField, null);
			if (fieldDecimal != null)
			{
				pozycje.P_118 = fieldDecimal.Value;
			}
			pozycje.P_118Specified = fieldDecimal != null;

			pozField = "P119";
			fieldDecimal = GetValue<decimal?>(pozField, null);
			if (fieldDecimal != null)
			{
				pozycje.P_119 = fieldDecimal.Value;
			}
			pozycje.P_119Specified = fieldDecimal != null;

			pozField = "P120";
			fieldDecimal = GetValue<decimal?>(pozField, null);
			if (fieldDecimal != null)
			{
				// P_120 is assigned only when present and has no flag assignment.
				pozycje.P_120 = fieldDecimal.Value;
			}

			pozField = "P121";
			fieldDecimal = GetValue<decimal?>(pozField, null);
			if (fieldDecimal != null)
			{
				pozycje.P_121 = fieldDecimal.Value;
			}
			pozycje.P_121Specified = fieldDecimal != null;

			pozField = "P122";
			fieldDecimal = GetValue<decimal?>(pozField, null);
			if (fieldDecimal != null)
			{
				pozycje.P_122 = fieldDecimal.Value;
			}
			pozycje.P_122Specified = fieldDecimal != null;

			pozField = "P123";
			fieldDecimal = GetValue<decimal?>(pozField, null);
			if (fieldDecimal != null)
			{
				pozycje.P_123 = fieldDecimal.Value;
			}
			pozycje.P_123Specified = fieldDecimal != null;

			pozField = "P124";
			fieldDecimal = GetValue<decimal?>(pozField, null);
			if (fieldDecimal != null)
			{
				pozycje.P_124 = fieldDecimal.Value;
			}
			pozycje.P_124Specified = fieldDecimal != null;

			pozField = "P125";
			fieldDecimal = GetValue<decimal?>(pozField, null);
			if (fieldDecimal != null)
			{
				pozycje.P_125 = fieldDecimal.Value;
			}
			pozycje.P_125Specified = fieldDecimal != null;

			pozField = "P126";
			fieldDecimal = GetValue<decimal?>(pozField, null);
			if (fieldDecimal != null)
			{
				pozycje.P_126 = fieldDecimal.Value;
			}
			pozycje.P_126Specified = fieldDecimal != null;

			pozField = "P127";
			fieldDecimal = GetValue<decimal?>(pozField, null);
			if (fieldDecimal != null)
			{
				pozycje.P_127 = fieldDecimal.Value;
			}
			pozycje.P_127Specified = fieldDecimal != null;

			pozField = "P128";
			fieldDecimal = GetValue<decimal?>(pozField, null);
			if (fieldDecimal != null)
			{
				pozycje.P_128 = fieldDecimal.Value;
			}
			pozycje.P_128Specified = fieldDecimal != null;

			pozField = "P129";
			fieldDecimal = GetValue<decimal?>(pozField, null);
			if (fieldDecimal != null)
			{
				pozycje.P_129 = fieldDecimal.Value;
			}
			pozycje.P_129Specified = fieldDecimal != null;

			pozField = "P130";
			fieldDecimal = GetValue<decimal?>(pozField, null);
			if (fieldDecimal != null)
			{
				pozycje.P_130 = fieldDecimal.Value;
			}
			pozycje.P_130Specified = fieldDecimal != null;

			pozField = "P131";
			fieldDecimal = GetValue<decimal?>(pozField, null);
			if (fieldDecimal != null)
			{
				// P_131 is another decimal without a flag, between the flagged P130 and P132.
				pozycje.P_131 = fieldDecimal.Value;
			}

			pozField = "P132";
			fieldDecimal = GetValue<decimal?>(pozField, null);
			if (fieldDecimal != null)
			{
				pozycje.P_132 = fieldDecimal.Value;
			}
			pozycje.P_132Specified = fieldDecimal != null;

			pozField = "P133";
			fieldDecimal = GetValue<decimal?>(pozField, null);
			if (fieldDecimal != null)
			{
				pozycje.P_133 = fieldDecimal.Value;
			}
			pozycje.P_133Specified = fieldDecimal != null;

			pozField = "P134";
			fieldDecimal = GetValue<decimal?>(pozField, null);
			if (fieldDecimal != null)
			{
				pozycje.P_134 = fieldDecimal.Value;
			}
			pozycje.P_134Specified = fieldDecimal != null;

			// P135 is passed through as text with a null fallback and without a presence check.
			// Whatever the converter returns, null included, is assigned.
			pozycje.P_135 = GetValue<string>("P135", null);

			pozField = "P136";
            fieldDecimal = GetValue<decimal?>(pozField, null);
            if (fieldDecimal != null)
            {
                pozycje.P_136 = fieldDecimal.Value;
            }
            pozycje.P_136Specified = fieldDecimal != null;

            pozField = "P137";
            fieldDecimal = GetValue<decimal?>(pozField, null);
            if (fieldDecimal != null)
            {
                pozycje.P_137 = fieldDecimal.Value;
            }
            pozycje.P_137Specified = fieldDecimal != null;

            pozField = "P138";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                // From P138 onward most codes are read as int? and stored as text through
                // ToString, with no Specified flag; 12 becomes "12", and a missing code leaves the
                // member as initialised. P141, P143 to P146 and P307 interrupt this run as
                // decimals.
                pozycje.P_138 = field.Value.ToString();
            }

            pozField = "P139";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_139 = field.Value.ToString();
            }

            pozField = "P140";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_140 = field.Value.ToString();
            }

            pozField = "P141";
            fieldDecimal = GetValue<decimal?>(pozField, null);
            if (fieldDecimal != null)
            {
                pozycje.P_141 = fieldDecimal.Value;
            }
            pozycje.P_141Specified = fieldDecimal != null;

            // These two sub-positions use the keys "P142_1" and "P142_2", with an underscore,
            // unlike the plain codes around them. Both are sbyte members with flags.
            pozField = "P142_1";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_142_1 = Convert.ToSByte(field.Value);
            }
            pozycje.P_142_1Specified = field != null;

            pozField = "P142_2";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_142_2 = Convert.ToSByte(field.Value);
            }
            pozycje.P_142_2Specified = field != null;

            pozField = "P143";
            fieldDecimal = GetValue<decimal?>(pozField, null);
            if (fieldDecimal != null)
            {
                pozycje.P_143 = fieldDecimal.Value;
            }
            pozycje.P_143Specified = fieldDecimal != null;

            pozField = "P144";
            fieldDecimal = GetValue<decimal?>(pozField, null);
            if (fieldDecimal != null)
            {
                pozycje.P_144 = fieldDecimal.Value;
            }
            pozycje.P_144Specified = fieldDecimal != null;

			// P145 is a decimal without a flag, placed between flagged decimals P144 and P146.
			pozField = "P145";
			fieldDecimal = GetValue<decimal?>(pozField, null);
			if (fieldDecimal != null)
			{
				pozycje.P_145 = fieldDecimal.Value;
			}

			pozField = "P146";
            fieldDecimal = GetValue<decimal?>(pozField, null);
            if (fieldDecimal != null)
            {
                pozycje.P_146 = fieldDecimal.Value;
            }
            pozycje.P_146Specified = fieldDecimal != null;

			pozField = "P147";
			field = GetValue<int?>(pozField, null);
            if (field != null)
			{
				// P147 to P245 form a long run of ints stored as text with no flags. Each code is
				// independent, and a missing one leaves its member as initialised.
				pozycje.P_147 = field.Value.ToString();
			}

			pozField = "P148";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_148 = field.Value.ToString();
            }

            pozField = "P149";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_149 = field.Value.ToString();
            }

			pozField = "P150";
			field = GetValue<int?>(pozField, null);
			if (field != null)
			{
				pozycje.P_150 = field.Value.ToString();
			}

			pozField = "P151";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_151 = field.Value.ToString();
            }

            pozField = "P152";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_152 = field.Value.ToString();
            }

            pozField = "P153";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_153 = field.Value.ToString();
            }

            pozField = "P154";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_154 = field.Value.ToString();
            }

            pozField = "P155";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_155 = field.Value.ToString();
            }

			pozField = "P156";
			field = GetValue<int?>(pozField, null);
			if (field != null)
			{
				pozycje.P_156 = field.Value.ToString();
			}

			pozField = "P157";
            field = GetValue<int?>(pozField, null);
			if (field != null)
            {
                pozycje.P_157 = field.Value.ToString();
            }

			pozField = "P158";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_158 = field.Value.ToString();
            }

            pozField = "P159";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_159 = field.Value.ToString();
            }

            pozField = "P160";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_160 = field.Value.ToString();
            }

			pozField = "P161";
			field = GetValue<int?>(pozField, null);
			if (field != null)
			{
				pozycje.P_161 = field.Value.ToString();
			}

			pozField = "P162";
            field = GetValue<int?>(pozField, null);
			if (field != null)
            {
                pozycje.P_162 = field.Value.ToString();
            }

			pozField = "P163";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_163 = field.Value.ToString();
            }

            pozField = "P164";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_164 = field.Value.ToString();
            }

            pozField = "P165";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_165 = field.Value.ToString();
            }

			pozField = "P166";
			field = GetValue<int?>(pozField, null);
			if (field != null)
			{
				pozycje.P_166 = field.Value.ToString();
			}

			pozField = "P167";
            field = GetValue<int?>(pozField, null);
			if (field != null)
            {
                pozycje.P_167 = field.Value.ToString();
            }

			pozField = "P168";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_168 = field.Value.ToString();
            }

            pozField = "P169";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_169 = field.Value.ToString();
            }

            pozField = "P170";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_170 = field.Value.ToString();
            }

			pozField = "P171";
			field = GetValue<int?>(pozField, null);
			if (field != null)
			{
				pozycje.P_171 = field.Value.ToString();
			}

			pozField = "P172";
            field = GetValue<int?>(pozField, null);
			if (field != null)
            {
                pozycje.P_172 = field.Value.ToString();
            }

			pozField = "P173";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_173 = field.Value.ToString();
            }

            pozField = "P174";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_174 = field.Value.ToString();
            }

            pozField = "P175";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_175 = field.Value.ToString();
            }

			pozField = "P176";
			field = GetValue<int?>(pozField, null);
			if (field != null)
			{
				pozycje.P_176 = field.Value.ToString();
			}

			pozField = "P177";
            field = GetValue<int?>(pozField, null);
			if (field != null)
            {
                pozycje.P_177 = field.Value.ToString();
            }

			pozField = "P178";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_178 = field.Value.ToString();
            }

            pozField = "P179";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_179 = field.Value.ToString();
            }

            pozField = "P180";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_180 = field.Value.ToString();
            }

			pozField = "P181";
			field = GetValue<int?>(pozField, null);
			if (field != null)
			{
				pozycje.P_181 = field.Value.ToString();
			}

			pozField = "P182";
            field = GetValue<int?>(pozField, null);
			if (field != null)
            {
                pozycje.P_182 = field.Value.ToString();
            }

			pozField = "P183";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_183 = field.Value.ToString();
            }

            pozField = "P184";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_184 = field.Value.ToString();
            }

            pozField = "P185";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_185 = field.Value.ToString();
            }

			pozField = "P186";
			field = GetValue<int?>(pozField, null);
			if (field != null)
			{
				pozycje.P_186 = field.Value.ToString();
			}

			pozField = "P187";
            field = GetValue<int?>(pozField, null);
			if (field != null)
            {
                pozycje.P_187 = field.Value.ToString();
            }

			pozField = "P188";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_188 = field.Value.ToString();
            }

            pozField = "P189";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_189 = field.Value.ToString();
            }

            pozField = "P190";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_190 = field.Value.ToString();
            }

			pozField = "P191";
			field = GetValue<int?>(pozField, null);
			if (field != null)
			{
				pozycje.P_191 = field.Value.ToString();
			}

			pozField = "P192";
            field = GetValue<int?>(pozField, null);
			if (field != null)
            {
                pozycje.P_192 = field.Value.ToString();
            }

			pozField = "P193";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_193 = field.Value.ToString();
            }

            pozField = "P194";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_194 = field.Value.ToString();
            }

            pozField = "P195";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_195 = field.Value.ToString();
            }

			pozField = "P196";
			field = GetValue<int?>(pozField, null);
			if (field != null)
			{
				pozycje.P_196 = field.Value.ToString();
			}

			pozField = "P197";
            field = GetValue<int?>(pozField, null);
			if (field != null)
            {
                pozycje.P_197 = field.Value.ToString();
            }

			pozField = "P198";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_198 = field.Value.ToString();
            }

            pozField = "P199";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_199 = field.Value.ToString();
            }

            pozField = "P200";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_200 = field.Value.ToString();
            }

			pozField = "P201";
			field = GetValue<int?>(pozField, null);
			if (field != null)
			{
				pozycje.P_201 = field.Value.ToString();
			}

			pozField = "P202";
            field = GetValue<int?>(pozField, null);
			if (field != null)
            {
                pozycje.P_202 = field.Value.ToString();
            }

			pozField = "P203";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_203 = field.Value.ToString();
            }

            pozField = "P204";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_204 = field.Value.ToString();
            }

            pozField = "P205";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_205 = field.Value.ToString();
            }

			pozField = "P206";
			field = GetValue<int?>(pozField, null);
			if (field != null)
			{
				pozycje.P_206 = field.Value.ToString();
			}

			pozField = "P207";
            field = GetValue<int?>(pozField, null);
			if (field != null)
            {
                pozycje.P_207 = field.Value.ToString();
            }

			pozField = "P208";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_208 = field.Value.ToString();
            }

            pozField = "P209";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_209 = field.Value.ToString();
            }

            pozField = "P210";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_210 = field.Value.ToString();
            }

			pozField = "P211";
			field = GetValue<int?>(pozField, null);
			if (field != null)
			{
				pozycje.P_211 = field.Value.ToString();
			}

			pozField = "P212";
            field = GetValue<int?>(pozField, null);
			if (field != null)
            {
                pozycje.P_212 = field.Value.ToString();
            }

			pozField = "P213";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_213 = field.Value.ToString();
            }

            pozField = "P214";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_214 = field.Value.ToString();
            }

            pozField = "P215";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_215 = field.Value.ToString();
            }

			pozField = "P216";
			field = GetValue<int?>(pozField, null);
			if (field != null)
			{
				pozycje.P_216 = field.Value.ToString();
			}

			pozField = "P217";
            field = GetValue<int?>(pozField, null);
			if (field != null)
            {
                pozycje.P_217 = field.Value.ToString();
            }

			pozField = "P218";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_218 = field.Value.ToString();
            }

            pozField = "P219";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_219 = field.Value.ToString();
            }

            pozField = "P220";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_220 = field.Value.ToString();
            }

			pozField = "P221";
			field = GetValue<int?>(pozField, null);
			if (field != null)
			{
				pozycje.P_221 = field.Value.ToString();
			}

			pozField = "P222";
            field = GetValue<int?>(pozField, null);
			if (field != null)
            {
                pozycje.P_222 = field.Value.ToString();
            }

			pozField = "P223";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_223 = field.Value.ToString();
            }

            pozField = "P224";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_224 = field.Value.ToString();
            }

            pozField = "P225";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_225 = field.Value.ToString();
            }

			pozField = "P226";
			field = GetValue<int?>(pozField, null);
			if (field != null)
			{
				pozycje.P_226 = field.Value.ToString();
			}

			pozField = "P227";
            field = GetValue<int?>(pozField, null);
			if (field != null)
            {
                pozycje.P_227 = field.Value.ToString();
            }

			pozField = "P228";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_228 = field.Value.ToString();
            }

            pozField = "P229";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_229 = field.Value.ToString();
            }

            pozField = "P230";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_230 = field.Value.ToString();
            }

			pozField = "P231";
			field = GetValue<int?>(pozField, null);
			if (field != null)
			{
				pozycje.P_231 = field.Value.ToString();
			}

			pozField = "P232";
            field = GetValue<int?>(pozField, null);
			if (field != null)
            {
                pozycje.P_232 = field.Value.ToString();
            }

			pozField = "P233";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_233 = field.Value.ToString();
            }

            pozField = "P234";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_234 = field.Value.ToString();
            }

            pozField = "P235";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_235 = field.Value.ToString();
            }

			pozField = "P236";
			field = GetValue<int?>(pozField, null);
			if (field != null)
			{
				pozycje.P_236 = field.Value.ToString();
			}

			pozField = "P237";
            field = GetValue<int?>(pozField, null);
			if (field != null)
            {
                pozycje.P_237 = field.Value.ToString();
            }

			pozField = "P238";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_238 = field.Value.ToString();
            }

            pozField = "P239";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_239 = field.Value.ToString();
            }

            pozField = "P240";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_240 = field.Value.ToString();
            }

			pozField = "P241";
			field = GetValue<int?>(pozField, null);
			if (field != null)
			{
				pozycje.P_241 = field.Value.ToString();
			}

			pozField = "P242";
            field = GetValue<int?>(pozField, null);
			if (field != null)
            {
                pozycje.P_242 = field.Value.ToString();
            }

			pozField = "P243";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_243 = field.Value.ToString();
            }

            pozField = "P244";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_244 = field.Value.ToString();
            }

            pozField = "P245";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_245 = field.Value.ToString();
            }

			// P246 and P247 form the text choice Item6. A non-zero P246 wins; otherwise P247, or 0
			// if it is missing, is stored as text and tagged P_247. For example, P246 equal to 0
			// with P247 missing gives "0" tagged P_247.
			pozField = "P246";
			int? field11 = GetValue<int?>(pozField, null);
			pozField = "P247";
			int? field12 = GetValue<int?>(pozField, null);
			if (field11 != null && field11.Value != 0)
			{
				pozycje.Item6 = field11.Value.ToString();
				pozycje.Item6ElementName = Item6ChoiceType.P_246;
			}
			else
			{
				pozycje.Item6 = (field12 ?? 0).ToString();
				pozycje.Item6ElementName = Item6ChoiceType.P_247;
			}

			// After the choice, P248 to P258 return to the plain int-as-text pattern.
			pozField = "P248";
            field = GetValue<int?>(pozField, null);
			if (field != null)
            {
                pozycje.P_248 = field.Value.ToString();
            }

			pozField = "P249";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_249 = field.Value.ToString();
            }

            pozField = "P250";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_250 = field.Value.ToString();
            }

            pozField = "P251";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_251 = field.Value.ToString();
            }

			pozField = "P252";
			field = GetValue<int?>(pozField, null);
			if (field != null)
			{
				pozycje.P_252 = field.Value.ToString();
			}

			pozField = "P253";
            field = GetValue<int?>(pozField, null);
			if (field != null)
            {
                pozycje.P_253 = field.Value.ToString();
            }

			pozField = "P254";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_254 = field.Value.ToString();
            }

            pozField = "P255";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_255 = field.Value.ToString();
            }

            pozField = "P256";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_256 = field.Value.ToString();
            }

			pozField = "P257";
			field = GetValue<int?>(pozField, null);
			if (field != null)
			{
				pozycje.P_257 = field.Value.ToString();
			}

			pozField = "P258";
            field = GetValue<int?>(pozField, null);
			if (field != null)
            {
                pozycje.P_258 = field.Value.ToString();
            }

			pozField = "P259";
            // field11 and field12 are reused for P259 and P260. Both are reassigned before the
            // test, so the P246 and P247 values play no part.
            field11 = GetValue<int?>(pozField, null);
            pozField = "P260";
            field12 = GetValue<int?>(pozField, null);
            // Item7 follows the Item6 rule. A non-zero P259 is stored tagged P_259; otherwise
            // P260, or "0", is stored tagged P_260.
            if (field11 != null && field11.Value != 0)
            {
                pozycje.Item7 = field11.Value.ToString();
                pozycje.Item7ElementName = Item7ChoiceType.P_259;
            }
            else
            {
                pozycje.Item7 = (field12 ?? 0).ToString();
                pozycje.Item7ElementName = Item7ChoiceType.P_260;
            }

            // P261 to P306 again convert ints to text without flags, in numeric order.
            pozField = "P261";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_261 = field.Value.ToString();
            }

			pozField = "P262";
            field = GetValue<int?>(pozField, null);
			if (field != null)
            {
                pozycje.P_262 = field.Value.ToString();
            }

			pozField = "P263";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_263 = field.Value.ToString();
            }

            pozField = "P264";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_264 = field.Value.ToString();
            }

			pozField = "P265";
			field = GetValue<int?>(pozField, null);
			if (field != null)
			{
				pozycje.P_265 = field.Value.ToString();
			}

			pozField = "P266";
            field = GetValue<int?>(pozField, null);
			if (field != null)
            {
                pozycje.P_266 = field.Value.ToString();
            }

			pozField = "P267";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_267 = field.Value.ToString();
            }

            pozField = "P268";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_268 = field.Value.ToString();
            }

            pozField = "P269";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_269 = field.Value.ToString();
            }

			pozField = "P270";
			field = GetValue<int?>(pozField, null);
			if (field != null)
			{
				pozycje.P_270 = field.Value.ToString();
			}

			pozField = "P271";
            field = GetValue<int?>(pozField, null);
			if (field != null)
            {
                pozycje.P_271 = field.Value.ToString();
            }

			pozField = "P272";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_272 = field.Value.ToString();
            }

            pozField = "P273";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_273 = field.Value.ToString();
            }

            pozField = "P274";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_274 = field.Value.ToString();
            }

			pozField = "P275";
			field = GetValue<int?>(pozField, null);
			if (field != null)
			{
				pozycje.P_275 = field.Value.ToString();
			}

			pozField = "P276";
            field = GetValue<int?>(pozField, null);
			if (field != null)
            {
                pozycje.P_276 = field.Value.ToString();
            }

			pozField = "P277";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_277 = field.Value.ToString();
            }

            pozField = "P278";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_278 = field.Value.ToString();
            }

            pozField = "P279";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_279 = field.Value.ToString();
            }

			pozField = "P280";
			field = GetValue<int?>(pozField, null);
			if (field != null)
			{
				pozycje.P_280 = field.Value.ToString();
			}

			pozField = "P281";
            field = GetValue<int?>(pozField, null);
			if (field != null)
            {
                pozycje.P_281 = field.Value.ToString();
            }

			pozField = "P282";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_282 = field.Value.ToString();
            }

            pozField = "P283";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_283 = field.Value.ToString();
            }

            pozField = "P284";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_284 = field.Value.ToString();
            }

			pozField = "P285";
			field = GetValue<int?>(pozField, null);
			if (field != null)
			{
				pozycje.P_285 = field.Value.ToString();
			}

			pozField = "P286";
            field = GetValue<int?>(pozField, null);
			if (field != null)
            {
                pozycje.P_286 = field.Value.ToString();
            }

			pozField = "P287";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_287 = field.Value.ToString();
            }

            pozField = "P288";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_288 = field.Value.ToString();
            }

			pozField = "P289";
			field = GetValue<int?>(pozField, null);
			if (field != null)
			{
				pozycje.P_289 = field.Value.ToString();
			}

			pozField = "P290";
            field = GetValue<int?>(pozField, null);
			if (field != null)
            {
                pozycje.P_290 = field.Value.ToString();
            }

			pozField = "P291";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_291 = field.Value.ToString();
            }

            pozField = "P292";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_292 = field.Value.ToString();
            }

            pozField = "P293";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_293 = field.Value.ToString();
            }

			pozField = "P294";
			field = GetValue<int?>(pozField, null);
			if (field != null)
			{
				pozycje.P_294 = field.Value.ToString();
			}

			pozField = "P295";
            field = GetValue<int?>(pozField, null);
			if (field != null)
            {
                pozycje.P_295 = field.Value.ToString();
            }

			pozField = "P296";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_296 = field.Value.ToString();
            }

            pozField = "P297";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_297 = field.Value.ToString();
            }

            pozField = "P298";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_298 = field.Value.ToString();
            }

			pozField = "P299";
			field = GetValue<int?>(pozField, null);
			if (field != null)
			{
				pozycje.P_299 = field.Value.ToString();
			}

			pozField = "P300";
            field = GetValue<int?>(pozField, null);
			if (field != null)
            {
                pozycje.P_300 = field.Value.ToString();
            }

			pozField = "P301";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_301 = field.Value.ToString();
            }

            pozField = "P302";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_302 = field.Value.ToString();
            }

            pozField = "P303";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_303 = field.Value.ToString();
            }

			pozField = "P304";
			field = GetValue<int?>(pozField, null);
			if (field != null)
			{
				pozycje.P_304 = field.Value.ToString();
			}

			pozField = "P305";
            field = GetValue<int?>(pozField, null);
			if (field != null)
            {
                pozycje.P_305 = field.Value.ToString();
            }

			pozField = "P306";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_306 = field.Value.ToString();
            }

			// P307 is the only decimal in the tail of the positions. It keeps a Specified flag,
			// while the int codes around it do not.
			pozField = "P307";
            fieldDecimal = GetValue<decimal?>(pozField, null);
            if (fieldDecimal != null)
            {
                pozycje.P_307 = fieldDecimal.Value;
			}
			pozycje.P_307Specified = fieldDecimal != null;

			// P308 to P314 close the int-as-text run with the same no-flag handling.
			pozField = "P308";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_308 = field.Value.ToString();
			}

			pozField = "P309";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_309 = field.Value.ToString();
			}

			pozField = "P310";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_310 = field.Value.ToString();
			}

			pozField = "P311";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_311 = field.Value.ToString();
            }

            pozField = "P312";
            field = GetValue<int?>(pozField, null);
            if (field != null)
            {
                pozycje.P_312 = field.Value.ToString();
			}

			pozField = "P313";
			field = GetValue<int?>(pozField, null);
			if (field != null)
			{
				pozycje.P_313 = field.Value.ToString();
			}

			pozField = "P314";
            field = GetValue<int?>(pozField, null);
			if (field != null)
            {
                pozycje.P_314 = field.Value.ToString();
			}

			// P315 to P318, P320 and P321 are fetched with the fallback 2 instead of null, so for
			// a missing code the converter receives 2. The null check still guards whatever the
			// converter returns. Values pass through Convert.ToSByte with the same overflow
			// behaviour as above.
			field = GetValue<int?>("P315", 2);
            if (field != null)
            {
                pozycje.P_315 = Convert.ToSByte(field.Value);
            }
            field = GetValue<int?>("P316", 2);
            if (field != null)
            {
                pozycje.P_316 = Convert.ToSByte(field.Value);
            }
            field = GetValue<int?>("P317", 2);
            if (field != null)
            {
                pozycje.P_317 = Convert.ToSByte(field.Value);
            }
            field = GetValue<int?>("P318", 2);
            if (field != null)
            {
                pozycje.P_318 = Convert.ToSByte(field.Value);
            }
            // P319 uses the overload without a fallback. It is the only decimal in this group and
            // has its own Specified flag.
            fieldDecimal = GetValue<decimal?>("P319");
            if (fieldDecimal != null)
            {
                pozycje.P_319 = fieldDecimal.Value;
            }
            pozycje.P_319Specified = fieldDecimal != null;
            field = GetValue<int?>("P320", 2);
            if (field != null)
            {
                pozycje.P_320 = Convert.ToSByte(field.Value);
            }
            field = GetValue<int?>("P321", 2);
            if (field != null)
            {
                pozycje.P_321 = Convert.ToSByte(field.Value);
            }

			// The last three codes are copied as text with a null fallback and no presence check.
			pozycje.P_322 = GetValue<string>("P322", null);
			pozycje.P_323 = GetValue<string>("P323", null);
			pozycje.P_324 = GetValue<string>("P324", null);

			// Returns the filled positions. Construct reads P_40 and P_40Specified from this
			// object immediately afterwards.
			return pozycje;
        }

        /// <summary>
        /// Builds the Polish seat address from P011 to P018. Most parts fall back to an empty
        /// string. Ulica (P014) and NrLokalu (P016) use the overload without a fallback, so the
        /// converter alone decides what a missing value becomes for those two.
        /// </summary>
        private TAdresPolski1 AdresPolski()
        {
            TAdresPolski1 adres = new TAdresPolski1();
            adres.Wojewodztwo = GetValue("P011", "");
            adres.Powiat = GetValue("P012", "");
            adres.Gmina = GetValue("P013", "");           
            adres.Ulica = GetValue<string>("P014");
            adres.NrDomu = GetValue("P015", "");            
            adres.NrLokalu = GetValue<string>("P016");
            adres.Miejscowosc = GetValue("P017", "");            
            adres.KodPocztowy = GetValue("P018", "");
            return adres;
        }

        /// <summary>
        /// Builds the foreign seat address. P011 to P013 play no part here. P014 to P018 fill the
        /// same members as in AdresPolski, and only Miejscowosc has an empty-string fallback.
        /// </summary>
        private TAdresZagraniczny AdresZagraniczny()
        {
            TAdresZagraniczny adres = new TAdresZagraniczny();
			
			string kraj = GetValue<string>("P010");
			try
			{
				// P010 is parsed as a TKodKraju member name, case-sensitively; a numeric string is
				// also accepted as the enum value with that number. If the text names no member,
				// or the converter returns null, Parse throws. The empty catch then leaves
				// KodKraju at its initial value and construction continues.
				adres.KodKraju = (TKodKraju)Enum.Parse(typeof(TKodKraju), kraj);
			}
			catch{}

			adres.Ulica = GetValue<string>("P014");
            adres.NrDomu = GetValue<string>("P015");
            adres.NrLokalu = GetValue<string>("P016");
            adres.Miejscowosc = GetValue("P017", "");
            adres.KodPocztowy = GetValue<string>("P018");
            return adres;
        }

        /// <summary>
        /// Fills the identifier of the subject: P001 goes to NIP and P009 to PelnaNazwa, both
        /// without fallbacks.
        /// </summary>
        private TIdentyfikatorOsobyNiefizycznej1 IdentyfikatorOsobyNiefizycznej()
        {
            TIdentyfikatorOsobyNiefizycznej1 idOsoby = new TIdentyfikatorOsobyNiefizycznej1();
            idOsoby.NIP = GetValue<string>("P001");
            idOsoby.PelnaNazwa = GetValue<string>("P009");
            return idOsoby;
        }
		
        /// <summary>
        /// The default start of the period is 1 January of the year before the current system year.
        /// If that year is earlier than the floor year in the code, the default is raised to 1
        /// January of the floor year. A present P004 replaces the default through the converter.
        /// For example, a run in year Y gives 1 January of Y−1.
        /// </summary>
        private TNaglowekOkresOd OkresOd()
		{
			TNaglowekOkresOd okresOd = new TNaglowekOkresOd();
			DateTime rokPoprzedni = new DateTime(DateTime.Now.Year - 1, 1, 1);
			// The clamp matters only for runs whose previous year lies before the floor year. The
			// result then depends on the system clock only through DateTime.Now.
			if (rokPoprzedni < new DateTime(2018, 1, 1))
			{
                rokPoprzedni = new DateTime(2018, 1, 1);
			}
			okresOd.Value = GetValue("P004", rokPoprzedni);
			return okresOd;
		}
		
		/// <summary>
		/// The end of the period defaults to 31 December of the previous year. The comparison uses
		/// 1 January of the floor year, so it triggers for exactly the same years as in OkresOd. On
		/// clamping the default becomes 31 December of the floor year, so the two default ends stay
		/// in one year.
		/// </summary>
		private TNaglowekOkresDo OkresDo()
		{
			TNaglowekOkresDo okresDo = new TNaglowekOkresDo();
			DateTime rokPoprzedni = new DateTime(DateTime.Now.Year - 1, 12, 31);
			if (rokPoprzedni < new DateTime(2018, 1, 1))
			{
                rokPoprzedni = new DateTime(2018, 12, 31);
			}
			okresDo.Value = GetValue("P005", rokPoprzedni);
			return okresDo;
		}
		
		/// <summary>
		/// P007 falls back to 1. The int is narrowed with Convert.ToSByte. A value outside
		/// -128..127 throws, and the exception is absorbed, leaving Value at its initial value.
		/// Construct compares this Value with 2 to decide on the ORDZU attachment.
		/// </summary>
		private TNaglowekCelZlozenia CelZlozenia()
		{
			TNaglowekCelZlozenia celZlozenia = new TNaglowekCelZlozenia();
			int cel = GetValue("P007", 1);
			try
			{
				celZlozenia.Value = Convert.ToSByte(cel);
			}
			catch{}
			return celZlozenia;
		}

		/// <summary>
		/// No property of the form code is set here; the header carries whatever a new
		/// TNaglowekKodFormularza holds.
		/// </summary>
		private TNaglowekKodFormularza KodFormularza()
        {
            return new TNaglowekKodFormularza();
        }

        /// <summary>
        /// Builds the ORDZU attachment: its fixed header and a single position, P_13, copied from
        /// PZ1013 as text without a fallback. Construct calls it only after finding PZ1013
        /// non-empty.
        /// </summary>
        Zalacznik_ORDZU WypelnijOrdZu()
        {
            Zalacznik_ORDZU ordZu = new Zalacznik_ORDZU();
            ordZu.Naglowek = NaglowekORDZU();
            ordZu.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            ordZu.PozycjeSzczegolowe.P_13 = GetValue<string>("PZ1013");

            return ordZu;
        }

        /// <summary>
        /// Fixed header: a fresh form code object and variant 3. Nothing here comes from input.
        /// </summary>
        TNaglowek_ORDZU NaglowekORDZU()
        {
            return new TNaglowek_ORDZU()
            {
                KodFormularza = new TNaglowek_ORDZUKodFormularza(),
                WariantFormularza = 3
            };
        }

        /// <summary>
        /// Combines a header carrying the period with the positions read from the PZ2xxx codes.
        /// Both parts are built at this point, when Construct has decided the attachment is needed.
        /// </summary>
        Zalacznik_CIT8_O WypelnijCIT8O()
        {
            return new Zalacznik_CIT8_O()
            {
                Naglowek = NaglowekCIT8O(),
                PozycjeSzczegolowe = PozycjeSzczegoloweCIT8O()
            };
        }

        /// <summary>
        /// Variant 18 is fixed. The period comes from the same P004 and P005 codes as the main
        /// header, so when those codes are given, both headers carry the same dates.
        /// </summary>
        TNaglowek_CIT8_O NaglowekCIT8O()
        {
            return new TNaglowek_CIT8_O()
            {
                KodFormularza = new TNaglowek_CIT8_OKodFormularza(),
                WariantFormularza = 18,
                OkresOd = NaglowekCIT80OkresOd(),
                OkresDo = NaglowekCIT80OkresDo()
            };
        }

        /// <summary>
        /// Uses the same scheme as OkresOd but with an earlier floor year. The defaults of the two
        /// headers agree when the previous year is at or after the main header's floor, and differ
        /// otherwise.
        /// </summary>
        private TNaglowek_CIT8_OOkresOd NaglowekCIT80OkresOd()
        {
            TNaglowek_CIT8_OOkresOd okresOd = new TNaglowek_CIT8_OOkresOd();
            DateTime rokPoprzedni = new DateTime(DateTime.Now.Year - 1, 1, 1);
            if (rokPoprzedni < new DateTime(2016, 1, 1))
            {
                rokPoprzedni = new DateTime(2016, 1, 1);
            }
            okresOd.Value = GetValue("P004", rokPoprzedni);
            return okresOd;
        }

        /// <summary>
        /// End-of-period counterpart with the same earlier floor. Clamping yields 31 December of
        /// that floor year, matching the clamped start of NaglowekCIT80OkresOd.
        /// </summary>
        private TNaglowek_CIT8_OOkresDo NaglowekCIT80OkresDo()
        {
            TNaglowek_CIT8_OOkresDo okresDo = new TNaglowek_CIT8_OOkresDo();
            DateTime rokPoprzedni = new DateTime(DateTime.Now.Year - 1, 12, 31);
            if (rokPoprzedni < new DateTime(2016, 1, 1))
            {
                rokPoprzedni = new DateTime(2016, 12, 31);
            }
            okresDo.Value = GetValue("P005", rokPoprzedni);
            return okresDo;
        }

        /// <summary>
        /// Maps each code PZ2nnn to the member P_n, with the leading 2 and the zero padding
        /// dropped: PZ2007 goes to P_7 and PZ2100 to P_100. PZ2098A and PZ2098B go to P_98A and
        /// P_98B. Most codes are decimals with Specified flags. A series of codes between PZ2078
        /// and PZ2136, and PZ2190 to PZ2195 except PZ2192, are ints stored as text. A few codes are
        /// plain text or dates.
        /// </summary>
        Zalacznik_CIT8_OPozycjeSzczegolowe PozycjeSzczegoloweCIT8O()
        {
            Zalacznik_CIT8_OPozycjeSzczegolowe pozycje = new Zalacznik_CIT8_OPozycjeSzczegolowe();

            // field and fieldDateTime are reused by every block and reassigned before each test,
            // so nothing carries over between codes.
            decimal? field = null;
            DateTime? fieldDateTime = null;

            // PZ2007 is the first code read. Lower-numbered members of the attachment get no value
            // assigned in this method.
            field = GetValue<decimal?>("PZ2007", null);
            if (field != null)
            {
                pozycje.P_7 = field.Value;
            }
            pozycje.P_7Specified = field != null;

            field = GetValue<decimal?>("PZ2008", null);
            if (field != null)
            {
                pozycje.P_8 = field.Value;
            }
            pozycje.P_8Specified = field != null;

            field = GetValue<decimal?>("PZ2009", null);
            if (field != null)
            {
                pozycje.P_9 = field.Value;
            }
            pozycje.P_9Specified = field != null;

            field = GetValue<decimal?>("PZ2010", null);
            if (field != null)
            {
                pozycje.P_10 = field.Value;
            }
            pozycje.P_10Specified = field != null;

            field = GetValue<decimal?>("PZ2011", null);
            if (field != null)
            {
                pozycje.P_11 = field.Value;
            }
            pozycje.P_11Specified = field != null;

            field = GetValue<decimal?>("PZ2012", null);
            if (field != null)
            {
                pozycje.P_12 = field.Value;
            }
            pozycje.P_12Specified = field != null;

            field = GetValue<decimal?>("PZ2013", null);
            if (field != null)
            {
                pozycje.P_13 = field.Value;
            }
            pozycje.P_13Specified = field != null;

            field = GetValue<decimal?>("PZ2014", null);
            if (field != null)
            {
                pozycje.P_14 = field.Value;
            }
            pozycje.P_14Specified = field != null;

            field = GetValue<decimal?>("PZ2015", null);
            if (field != null)
            {
                pozycje.P_15 = field.Value;
            }
            pozycje.P_15Specified = field != null;

            field = GetValue<decimal?>("PZ2016", null);
            if (field != null)
            {
                pozycje.P_16 = field.Value;
            }
            pozycje.P_16Specified = field != null;

            field = GetValue<decimal?>("PZ2017", null);
            if (field != null)
            {
                pozycje.P_17 = field.Value;
            }
            pozycje.P_17Specified = field != null;

            field = GetValue<decimal?>("PZ2018", null);
            if (field != null)
            {
                pozycje.P_18 = field.Value;
            }
            pozycje.P_18Specified = field != null;

            field = GetValue<decimal?>("PZ2019", null);
            if (field != null)
            {
                pozycje.P_19 = field.Value;
            }
            pozycje.P_19Specified = field != null;

            field = GetValue<decimal?>("PZ2020", null);
            if (field != null)
            {
                pozycje.P_20 = field.Value;
            }
            pozycje.P_20Specified = field != null;

            field = GetValue<decimal?>("PZ2021", null);
            if (field != null)
            {
                pozycje.P_21 = field.Value;
            }
            pozycje.P_21Specified = field != null;

            field = GetValue<decimal?>("PZ2022", null);
            if (field != null)
            {
                pozycje.P_22 = field.Value;
            }
            pozycje.P_22Specified = field != null;

            field = GetValue<decimal?>("PZ2023", null);
            if (field != null)
            {
                pozycje.P_23 = field.Value;
            }
            pozycje.P_23Specified = field != null;

            field = GetValue<decimal?>("PZ2024", null);
            if (field != null)
            {
                pozycje.P_24 = field.Value;
            }
            pozycje.P_24Specified = field != null;

            field = GetValue<decimal?>("PZ2025", null);
            if (field != null)
            {
                pozycje.P_25 = field.Value;
            }
            pozycje.P_25Specified = field != null;

            field = GetValue<decimal?>("PZ2026", null);
            if (field != null)
            {
                pozycje.P_26 = field.Value;
            }
            pozycje.P_26Specified = field != null;

            field = GetValue<decimal?>("PZ2027", null);
            if (field != null)
            {
                pozycje.P_27 = field.Value;
            }
            pozycje.P_27Specified = field != null;

            field = GetValue<decimal?>("PZ2028", null);
            if (field != null)
            {
                pozycje.P_28 = field.Value;
            }
            pozycje.P_28Specified = field != null;

            field = GetValue<decimal?>("PZ2029", null);
            if (field != null)
            {
                pozycje.P_29 = field.Value;
            }
            pozycje.P_29Specified = field != null;

            field = GetValue<decimal?>("PZ2030", null);
            if (field != null)
            {
                pozycje.P_30 = field.Value;
            }
            pozycje.P_30Specified = field != null;

            field = GetValue<decimal?>("PZ2031", null);
            if (field != null)
            {
                pozycje.P_31 = field.Value;
            }
            pozycje.P_31Specified = field != null;

            field = GetValue<decimal?>("PZ2032", null);
            if (field != null)
            {
                pozycje.P_32 = field.Value;
            }
            pozycje.P_32Specified = field != null;

            field = GetValue<decimal?>("PZ2033", null);
            if (field != null)
            {
                pozycje.P_33 = field.Value;
            }
            pozycje.P_33Specified = field != null;

            field = GetValue<decimal?>("PZ2034", null);
            if (field != null)
            {
                pozycje.P_34 = field.Value;
            }
            pozycje.P_34Specified = field != null;

            field = GetValue<decimal?>("PZ2035", null);
            if (field != null)
            {
                pozycje.P_35 = field.Value;
            }
            pozycje.P_35Specified = field != null;

            field = GetValue<decimal?>("PZ2036", null);
            if (field != null)
            {
                pozycje.P_36 = field.Value;
            }
            pozycje.P_36Specified = field != null;

            field = GetValue<decimal?>("PZ2037", null);
            if (field != null)
            {
                pozycje.P_37 = field.Value;
            }
            pozycje.P_37Specified = field != null;

            field = GetValue<decimal?>("PZ2038", null);
            if (field != null)
            {
                pozycje.P_38 = field.Value;
            }
            pozycje.P_38Specified = field != null;

            field = GetValue<decimal?>("PZ2039", null);
            if (field != null)
            {
                pozycje.P_39 = field.Value;
            }
            pozycje.P_39Specified = field != null;

            field = GetValue<decimal?>("PZ2040", null);
            if (field != null)
            {
                pozycje.P_40 = field.Value;
            }
            pozycje.P_40Specified = field != null;

            field = GetValue<decimal?>("PZ2041", null);
            if (field != null)
            {
                pozycje.P_41 = field.Value;
            }
            pozycje.P_41Specified = field != null;

            field = GetValue<decimal?>("PZ2042", null);
            if (field != null)
            {
                pozycje.P_42 = field.Value;
            }
            pozycje.P_42Specified = field != null;

            field = GetValue<decimal?>("PZ2043", null);
            if (field != null)
            {
                pozycje.P_43 = field.Value;
            }
            pozycje.P_43Specified = field != null;

            field = GetValue<decimal?>("PZ2044", null);
            if (field != null)
            {
                pozycje.P_44 = field.Value;
            }
            pozycje.P_44Specified = field != null;

            field = GetValue<decimal?>("PZ2045", null);
            if (field != null)
            {
                pozycje.P_45 = field.Value;
            }
            pozycje.P_45Specified = field != null;

            field = GetValue<decimal?>("PZ2046", null);
            if (field != null)
            {
                pozycje.P_46 = field.Value;
            }
            pozycje.P_46Specified = field != null;

            field = GetValue<decimal?>("PZ2047", null);
            if (field != null)
            {
                pozycje.P_47 = field.Value;
            }
            pozycje.P_47Specified = field != null;

            field = GetValue<decimal?>("PZ2048", null);
            if (field != null)
            {
                pozycje.P_48 = field.Value;
            }
            pozycje.P_48Specified = field != null;

            field = GetValue<decimal?>("PZ2049", null);
            if (field != null)
            {
                pozycje.P_49 = field.Value;
            }
            pozycje.P_49Specified = field != null;

            field = GetValue<decimal?>("PZ2050", null);
            if (field != null)
            {
                pozycje.P_50 = field.Value;
            }
            pozycje.P_50Specified = field != null;

            field = GetValue<decimal?>("PZ2051", null);
            if (field != null)
            {
                pozycje.P_51 = field.Value;
            }
            pozycje.P_51Specified = field != null;

            field = GetValue<decimal?>("PZ2052", null);
            if (field != null)
            {
                pozycje.P_52 = field.Value;
            }
            pozycje.P_52Specified = field != null;

            field = GetValue<decimal?>("PZ2053", null);
            if (field != null)
            {
                pozycje.P_53 = field.Value;
            }
            pozycje.P_53Specified = field != null;

            field = GetValue<decimal?>("PZ2054", null);
            if (field != null)
            {
                pozycje.P_54 = field.Value;
            }
            pozycje.P_54Specified = field != null;

            field = GetValue<decimal?>("PZ2055", null);
            if (field != null)
            {
                pozycje.P_55 = field.Value;
            }
            pozycje.P_55Specified = field != null;

            field = GetValue<decimal?>("PZ2056", null);
            if (field != null)
            {
                pozycje.P_56 = field.Value;
            }
            pozycje.P_56Specified = field != null;

            field = GetValue<decimal?>("PZ2057", null);
            if (field != null)
            {
                pozycje.P_57 = field.Value;
            }
            pozycje.P_57Specified = field != null;

            field = GetValue<decimal?>("PZ2058", null);
            if (field != null)
            {
                pozycje.P_58 = field.Value;
            }
            pozycje.P_58Specified = field != null;

            field = GetValue<decimal?>("PZ2059", null);
            if (field != null)
            {
                pozycje.P_59 = field.Value;
            }
            pozycje.P_59Specified = field != null;

            field = GetValue<decimal?>("PZ2060", null);
            if (field != null)
            {
                pozycje.P_60 = field.Value;
            }
            pozycje.P_60Specified = field != null;

            field = GetValue<decimal?>("PZ2061", null);
            if (field != null)
            {
                pozycje.P_61 = field.Value;
            }
            pozycje.P_61Specified = field != null;

            field = GetValue<decimal?>("PZ2062", null);
            if (field != null)
            {
                pozycje.P_62 = field.Value;
            }
            pozycje.P_62Specified = field != null;

            field = GetValue<decimal?>("PZ2063", null);
            if (field != null)
            {
                pozycje.P_63 = field.Value;
            }
            pozycje.P_63Specified = field != null;

            field = GetValue<decimal?>("PZ2064", null);
            if (field != null)
            {
                pozycje.P_64 = field.Value;
            }
            pozycje.P_64Specified = field != null;

            field = GetValue<decimal?>("PZ2065", null);
            if (field != null)
            {
                pozycje.P_65 = field.Value;
            }
            pozycje.P_65Specified = field != null;

            field = GetValue<decimal?>("PZ2066", null);
            if (field != null)
            {
                pozycje.P_66 = field.Value;
            }
            pozycje.P_66Specified = field != null;

            field = GetValue<decimal?>("PZ2067", null);
            if (field != null)
            {
                pozycje.P_67 = field.Value;
            }
            pozycje.P_67Specified = field != null;

            field = GetValue<decimal?>("PZ2068", null);
            if (field != null)
            {
                pozycje.P_68 = field.Value;
            }
            pozycje.P_68Specified = field != null;

            field = GetValue<decimal?>("PZ2069", null);
            if (field != null)
            {
                pozycje.P_69 = field.Value;
            }
            pozycje.P_69Specified = field != null;

            field = GetValue<decimal?>("PZ2070", null);
            if (field != null)
            {
                pozycje.P_70 = field.Value;
            }
            pozycje.P_70Specified = field != null;

            field = GetValue<decimal?>("PZ2071", null);
            if (field != null)
            {
                pozycje.P_71 = field.Value;
            }
            pozycje.P_71Specified = field != null;

            field = GetValue<decimal?>("PZ2072", null);
            if (field != null)
            {
                pozycje.P_72 = field.Value;
            }
            pozycje.P_72Specified = field != null;

            // PZ2073 is text, copied without a presence check, in the middle of the decimal run.
            pozycje.P_73 = GetValue<string>("PZ2073", null);

            field = GetValue<decimal?>("PZ2074", null);
            if (field != null)
            {
                pozycje.P_74 = field.Value;
            }
            pozycje.P_74Specified = field != null;

            field = GetValue<decimal?>("PZ2075", null);
            if (field != null)
            {
                pozycje.P_75 = field.Value;
            }
            pozycje.P_75Specified = field != null;

            field = GetValue<decimal?>("PZ2076", null);
            if (field != null)
            {
                pozycje.P_76 = field.Value;
            }
            pozycje.P_76Specified = field != null;

            field = GetValue<decimal?>("PZ2077", null);
            if (field != null)
            {
                pozycje.P_77 = field.Value;
            }
            pozycje.P_77Specified = field != null;

            // intField handles the codes stored as text. An int such as 5 becomes "5". There is no
            // Specified flag, and a missing code leaves the member unset.
            int? intField = GetValue<int?>("PZ2078", null);
            if (intField != null)
            {
                pozycje.P_78 = intField.Value.ToString();
            }

            field = GetValue<decimal?>("PZ2079", null);
            if (field != null)
            {
                pozycje.P_79 = field.Value;
            }
            pozycje.P_79Specified = field != null;

            field = GetValue<decimal?>("PZ2080", null);
            if (field != null)
            {
                pozycje.P_80 = field.Value;
            }
            pozycje.P_80Specified = field != null;

            field = GetValue<decimal?>("PZ2081", null);
            if (field != null)
            {
                pozycje.P_81 = field.Value;
            }
            pozycje.P_81Specified = field != null;

            // The int-as-text codes PZ2082, PZ2086, PZ2090 and PZ2094 follow in steps of four,
            // each after three flagged decimals.
            intField = GetValue<int?>("PZ2082", null);
            if (intField != null)
            {
                pozycje.P_82 = intField.Value.ToString();
            }

            field = GetValue<decimal?>("PZ2083", null);
            if (field != null)
            {
                pozycje.P_83 = field.Value;
            }
            pozycje.P_83Specified = field != null;

            field = GetValue<decimal?>("PZ2084", null);
            if (field != null)
            {
                pozycje.P_84 = field.Value;
            }
            pozycje.P_84Specified = field != null;

            field = GetValue<decimal?>("PZ2085", null);
            if (field != null)
            {
                pozycje.P_85 = field.Value;
            }
            pozycje.P_85Specified = field != null;

            intField = GetValue<int?>("PZ2086", null);
            if (intField != null)
            {
                pozycje.P_86 = intField.Value.ToString();
            }

            field = GetValue<decimal?>("PZ2087", null);
            if (field != null)
            {
                pozycje.P_87 = field.Value;
            }
            pozycje.P_87Specified = field != null;

            field = GetValue<decimal?>("PZ2088", null);
            if (field != null)
            {
                pozycje.P_88 = field.Value;
            }
            pozycje.P_88Specified = field != null;

            field = GetValue<decimal?>("PZ2089", null);
            if (field != null)
            {
                pozycje.P_89 = field.Value;
            }
            pozycje.P_89Specified = field != null;

            intField = GetValue<int?>("PZ2090", null);
            if (intField != null)
            {
                pozycje.P_90 = intField.Value.ToString();
            }
            field = GetValue<decimal?>("PZ2091", null);
            if (field != null)
            {
                pozycje.P_91 = field.Value;
            }
            pozycje.P_91Specified = field != null;

            field = GetValue<decimal?>("PZ2092", null);
            if (field != null)
            {
                pozycje.P_92 = field.Value;
            }
            pozycje.P_92Specified = field != null;

            field = GetValue<decimal?>("PZ2093", null);
            if (field != null)
            {
                pozycje.P_93 = field.Value;
            }
            pozycje.P_93Specified = field != null;

            intField = GetValue<int?>("PZ2094", null);
            if (intField != null)
            {
                pozycje.P_94 = intField.Value.ToString();
            }
            field = GetValue<decimal?>("PZ2095", null);
            if (field != null)
            {
                pozycje.P_95 = field.Value;
            }
            pozycje.P_95Specified = field != null;

            field = GetValue<decimal?>("PZ2096", null);
            if (field != null)
            {
                pozycje.P_96 = field.Value;
            }
            pozycje.P_96Specified = field != null;

            field = GetValue<decimal?>("PZ2097", null);
            if (field != null)
            {
                pozycje.P_97 = field.Value;
            }
            pozycje.P_97Specified = field != null;

            field = GetValue<decimal?>("PZ2098", null);
            if (field != null)
            {
                pozycje.P_98 = field.Value;
            }
            pozycje.P_98Specified = field != null;

            // The lettered codes PZ2098A and PZ2098B are read between PZ2098 and PZ2099 and map to
            // P_98A and P_98B, each with its own flag.
            field = GetValue<decimal?>("PZ2098A", null);
            if (field != null)
            {
                pozycje.P_98A = field.Value;
            }
            pozycje.P_98ASpecified = field != null;

            field = GetValue<decimal?>("PZ2098B", null);
            if (field != null)
            {
                pozycje.P_98B = field.Value;
            }
            pozycje.P_98BSpecified = field != null;

            // PZ2099 is an int-as-text code that breaks the step of four. From here the series
            // continues with PZ2103, PZ2107, PZ2111 and PZ2115.
            intField = GetValue<int?>("PZ2099", null);
            if (intField != null)
            {
                pozycje.P_99 = intField.Value.ToString();
            }

            field = GetValue<decimal?>("PZ2100", null);
            if (field != null)
            {
                pozycje.P_100 = field.Value;
            }
            pozycje.P_100Specified = field != null;

            field = GetValue<decimal?>("PZ2101", null);
            if (field != null)
            {
                pozycje.P_101 = field.Value;
            }
            pozycje.P_101Specified = field != null;

            field = GetValue<decimal?>("PZ2102", null);
            if (field != null)
            {
                pozycje.P_102 = field.Value;
            }
            pozycje.P_102Specified = field != null;

            intField = GetValue<int?>("PZ2103", null);
            if (intField != null)
            {
                pozycje.P_103 = intField.Value.ToString();
            }

            field = GetValue<decimal?>("PZ2104", null);
            if (field != null)
            {
                pozycje.P_104 = field.Value;
            }
            pozycje.P_104Specified = field != null;

            field = GetValue<decimal?>("PZ2105", null);
            if (field != null)
            {
                pozycje.P_105 = field.Value;
            }
            pozycje.P_105Specified = field != null;

            field = GetValue<decimal?>("PZ2106", null);
            if (field != null)
            {
                pozycje.P_106 = field.Value;
            }
            pozycje.P_106Specified = field != null;

            intField = GetValue<int?>("PZ2107", null);
            if (intField != null)
            {
                pozycje.P_107 = intField.Value.ToString();
            }

            field = GetValue<decimal?>("PZ2108", null);
            if (field != null)
            {
                pozycje.P_108 = field.Value;
            }
            pozycje.P_108Specified = field != null;

            field = GetValue<decimal?>("PZ2109", null);
            if (field != null)
            {
                pozycje.P_109 = field.Value;
            }
            pozycje.P_109Specified = field != null;

            field = GetValue<decimal?>("PZ2110", null);
            if (field != null)
            {
                pozycje.P_110 = field.Value;
            }
            pozycje.P_110Specified = field != null;

            intField = GetValue<int?>("PZ2111", null);
            if (intField != null)
            {
                pozycje.P_111 = intField.Value.ToString();
            }

            field = GetValue<decimal?>("PZ2112", null);
            if (field != null)
            {
                pozycje.P_112 = field.Value;
            }
            pozycje.P_112Specified = field != null;

            field = GetValue<decimal?>("PZ2113", null);
            if (field != null)
            {
                pozycje.P_113 = field.Value;
            }
            pozycje.P_113Specified = field != null;

            field = GetValue<decimal?>("PZ2114", null);
            if (field != null)
            {
                pozycje.P_114 = field.Value;
            }
            pozycje.P_114Specified = field != null;

            intField = GetValue<int?>("PZ2115", null);
            if (intField != null)
            {
                pozycje.P_115 = intField.Value.ToString();
            }

            field = GetValue<decimal?>("PZ2116", null);
            if (field != null)
            {
                pozycje.P_116 = field.Value;
            }
            pozycje.P_116Specified = field != null;

            field = GetValue<decimal?>("PZ2117", null);
            if (field != null)
            {
                pozycje.P_117 = field.Value;
            }
            pozycje.P_117Specified = field != null;

            field = GetValue<decimal?>("PZ2118", null);
            if (field != null)
            {
                pozycje.P_118 = field.Value;
            }
            pozycje.P_118Specified = field != null;

            field = GetValue<decimal?>("PZ2119", null);
            if (field != null)
            {
                pozycje.P_119 = field.Value;
            }
            pozycje.P_119Specified = field != null;

            // PZ2120 is another int-as-text code off the previous spacing. PZ2124, PZ2128, PZ2132
            // and PZ2136 follow in steps of four.
            intField = GetValue<int?>("PZ2120", null);
            if (intField != null)
            {
                pozycje.P_120 = intField.Value.ToString();
            }

            field = GetValue<decimal?>("PZ2121", null);
            if (field != null)
            {
                pozycje.P_121 = field.Value;
            }
            pozycje.P_121Specified = field != null;

            field = GetValue<decimal?>("PZ2122", null);
            if (field != null)
            {
                pozycje.P_122 = field.Value;
            }
            pozycje.P_122Specified = field != null;

            field = GetValue<decimal?>("PZ2123", null);
            if (field != null)
            {
                pozycje.P_123 = field.Value;
            }
            pozycje.P_123Specified = field != null;

            intField = GetValue<int?>("PZ2124", null);
            if (intField != null)
            {
                pozycje.P_124 = intField.Value.ToString();
            }

            field = GetValue<decimal?>("PZ2125", null);
            if (field != null)
            {
                pozycje.P_125 = field.Value;
            }
            pozycje.P_125Specified = field != null;

            field = GetValue<decimal?>("PZ2126", null);
            if (field != null)
            {
                pozycje.P_126 = field.Value;
            }
            pozycje.P_126Specified = field != null;

            field = GetValue<decimal?>("PZ2127", null);
            if (field != null)
            {
                pozycje.P_127 = field.Value;
            }
            pozycje.P_127Specified = field != null;

            intField = GetValue<int?>("PZ2128", null);
            if (intField != null)
            {
                pozycje.P_128 = intField.Value.ToString();
            }

            field = GetValue<decimal?>("PZ2129", null);
            if (field != null)
            {
                pozycje.P_129 = field.Value;
            }
            pozycje.P_129Specified = field != null;

            field = GetValue<decimal?>("PZ2130", null);
            if (field != null)
            {
                pozycje.P_130 = field.Value;
            }
            pozycje.P_130Specified = field != null;

            field = GetValue<decimal?>("PZ2131", null);
            if (field != null)
            {
                pozycje.P_131 = field.Value;
            }
            pozycje.P_131Specified = field != null;

            intField = GetValue<int?>("PZ2132", null);
            if (intField != null)
            {
                pozycje.P_132 = intField.Value.ToString();
            }

            field = GetValue<decimal?>("PZ2133", null);
            if (field != null)
            {
                pozycje.P_133 = field.Value;
            }
            pozycje.P_133Specified = field != null;

            field = GetValue<decimal?>("PZ2134", null);
            if (field != null)
            {
                pozycje.P_134 = field.Value;
            }
            pozycje.P_134Specified = field != null;

            field = GetValue<decimal?>("PZ2135", null);
            if (field != null)
            {
                pozycje.P_135 = field.Value;
            }
            pozycje.P_135Specified = field != null;

            intField = GetValue<int?>("PZ2136", null);
            if (intField != null)
            {
                pozycje.P_136 = intField.Value.ToString();
            }

            field = GetValue<decimal?>("PZ2137", null);
            if (field != null)
            {
                pozycje.P_137 = field.Value;
            }
            pozycje.P_137Specified = field != null;

            field = GetValue<decimal?>("PZ2138", null);
            if (field != null)
            {
                pozycje.P_138 = field.Value;
            }
            pozycje.P_138Specified = field != null;

            field = GetValue<decimal?>("PZ2139", null);
            if (field != null)
            {
                pozycje.P_139 = field.Value;
            }
            pozycje.P_139Specified = field != null;

            field = GetValue<decimal?>("PZ2140", null);
            if (field != null)
            {
                pozycje.P_140 = field.Value;
            }
            pozycje.P_140Specified = field != null;

            field = GetValue<decimal?>("PZ2141", null);
            if (field != null)
            {
                pozycje.P_141 = field.Value;
            }
            pozycje.P_141Specified = field != null;

            field = GetValue<decimal?>("PZ2142", null);
            if (field != null)
            {
                pozycje.P_142 = field.Value;
            }
            pozycje.P_142Specified = field != null;

            field = GetValue<decimal?>("PZ2143", null);
            if (field != null)
            {
                pozycje.P_143 = field.Value;
            }
            pozycje.P_143Specified = field != null;

            field = GetValue<decimal?>("PZ2144", null);
            if (field != null)
            {
                pozycje.P_144 = field.Value;
            }
            pozycje.P_144Specified = field != null;

            field = GetValue<decimal?>("PZ2145", null);
            if (field != null)
            {
                pozycje.P_145 = field.Value;
            }
            pozycje.P_145Specified = field != null;

            field = GetValue<decimal?>("PZ2146", null);
            if (field != null)
            {
                pozycje.P_146 = field.Value;
            }
            pozycje.P_146Specified = field != null;

            field = GetValue<decimal?>("PZ2147", null);
            if (field != null)
            {
                pozycje.P_147 = field.Value;
            }
            pozycje.P_147Specified = field != null;

            field = GetValue<decimal?>("PZ2148", null);
            if (field != null)
            {
                pozycje.P_148 = field.Value;
            }
            pozycje.P_148Specified = field != null;

            field = GetValue<decimal?>("PZ2149", null);
            if (field != null)
            {
                pozycje.P_149 = field.Value;
            }
            pozycje.P_149Specified = field != null;

            field = GetValue<decimal?>("PZ2150", null);
            if (field != null)
            {
                pozycje.P_150 = field.Value;
            }
            pozycje.P_150Specified = field != null;

            field = GetValue<decimal?>("PZ2151", null);
            if (field != null)
            {
                pozycje.P_151 = field.Value;
            }
            pozycje.P_151Specified = field != null;

            field = GetValue<decimal?>("PZ2152", null);
            if (field != null)
            {
                pozycje.P_152 = field.Value;
            }
            pozycje.P_152Specified = field != null;

            // PZ2153 is text with a null fallback, assigned without a presence check.
            pozycje.P_153 = GetValue<string>("PZ2153", null);

            field = GetValue<decimal?>("PZ2154", null);
            if (field != null)
            {
                pozycje.P_154 = field.Value;
            }
            pozycje.P_154Specified = field != null;

            field = GetValue<decimal?>("PZ2155", null);
            if (field != null)
            {
                pozycje.P_155 = field.Value;
            }
            pozycje.P_155Specified = field != null;

            // PZ2156 to PZ2159 are assigned without Specified flags, so a missing code leaves the
            // member as initialised. PZ2164, PZ2165 and PZ2186 below are handled the same way.
            field = GetValue<decimal?>("PZ2156", null);
            if (field != null)
            {
                pozycje.P_156 = field.Value;
            }
            field = GetValue<decimal?>("PZ2157", null);
            if (field != null)
            {
                pozycje.P_157 = field.Value;
            }
            field = GetValue<decimal?>("PZ2158", null);
            if (field != null)
            {
                pozycje.P_158 = field.Value;
            }
            field = GetValue<decimal?>("PZ2159", null);
            if (field != null)
            {
                pozycje.P_159 = field.Value;
            }

            field = GetValue<decimal?>("PZ2160", null);
            if (field != null)
            {
                pozycje.P_160 = field.Value;
            }
            pozycje.P_160Specified = field != null;

            field = GetValue<decimal?>("PZ2161", null);
            if (field != null)
            {
                pozycje.P_161 = field.Value;
            }
            pozycje.P_161Specified = field != null;

            field = GetValue<decimal?>("PZ2162", null);
            if (field != null)
            {
                pozycje.P_162 = field.Value;
            }
            pozycje.P_162Specified = field != null;

            field = GetValue<decimal?>("PZ2163", null);
            if (field != null)
            {
                pozycje.P_163 = field.Value;
            }
            pozycje.P_163Specified = field != null;

            field = GetValue<decimal?>("PZ2164", null);
            if (field != null)
            {
                pozycje.P_164 = field.Value;
            }
            field = GetValue<decimal?>("PZ2165", null);
            if (field != null)
            {
                pozycje.P_165 = field.Value;
            }
            // From PZ2166 onward the Specified flags resume.
            field = GetValue<decimal?>("PZ2166", null);
            if (field != null)
            {
                pozycje.P_166 = field.Value;
            }
            pozycje.P_166Specified = field != null;

            field = GetValue<decimal?>("PZ2167", null);
            if (field != null)
            {
                pozycje.P_167 = field.Value;
            }
            pozycje.P_167Specified = field != null;

            field = GetValue<decimal?>("PZ2168", null);
            if (field != null)
            {
                pozycje.P_168 = field.Value;
            }
            pozycje.P_168Specified = field != null;

            field = GetValue<decimal?>("PZ2169", null);
            if (field != null)
            {
                pozycje.P_169 = field.Value;
            }
            pozycje.P_169Specified = field != null;

            field = GetValue<decimal?>("PZ2170", null);
            if (field != null)
            {
                pozycje.P_170 = field.Value;
            }
            pozycje.P_170Specified = field != null;

            field = GetValue<decimal?>("PZ2171", null);
            if (field != null)
            {
                pozycje.P_171 = field.Value;
            }
            pozycje.P_171Specified = field != null;

            field = GetValue<decimal?>("PZ2172", null);
            if (field != null)
            {
                pozycje.P_172 = field.Value;
            }
            pozycje.P_172Specified = field != null;

            field = GetValue<decimal?>("PZ2173", null);
            if (field != null)
            {
                pozycje.P_173 = field.Value;
            }
            pozycje.P_173Specified = field != null;

            field = GetValue<decimal?>("PZ2174", null);
            if (field != null)
            {
                pozycje.P_174 = field.Value;
            }
            pozycje.P_174Specified = field != null;

            field = GetValue<decimal?>("PZ2175", null);
            if (field != null)
            {
                pozycje.P_175 = field.Value;
            }
            pozycje.P_175Specified = field != null;

            // PZ2176 is text, taken as returned by the converter.
            pozycje.P_176 = GetValue<string>("PZ2176", null);

            field = GetValue<decimal?>("PZ2177", null);
            if (field != null)
            {
                pozycje.P_177 = field.Value;
            }
            pozycje.P_177Specified = field != null;

            // PZ2178 and PZ2179 are dates. The converter is asked for DateTime? with a null
            // fallback, and a returned value goes into P_178 or P_179 together with its flag.
            fieldDateTime = GetValue<DateTime?>("PZ2178", null);
            if (fieldDateTime != null)
            {
                pozycje.P_178 = fieldDateTime.Value;
            }
            pozycje.P_178Specified = fieldDateTime != null;

            fieldDateTime = GetValue<DateTime?>("PZ2179", null);
            if (fieldDateTime != null)
            {
                pozycje.P_179 = fieldDateTime.Value;
            }
            pozycje.P_179Specified = fieldDateTime != null;

            field = GetValue<decimal?>("PZ2180", null);
            if (field != null)
            {
                pozycje.P_180 = field.Value;
            }
            pozycje.P_180Specified = field != null;

            // PZ2181 and PZ2182 are text, copied as returned, null included.
            pozycje.P_181 = GetValue<string>("PZ2181", null);

            pozycje.P_182 = GetValue<string>("PZ2182", null);

            field = GetValue<decimal?>("PZ2183", null);
            if (field != null)
            {
                pozycje.P_183 = field.Value;
            }
            pozycje.P_183Specified = field != null;

            field = GetValue<decimal?>("PZ2184", null);
            if (field != null)
            {
                pozycje.P_184 = field.Value;
            }
            pozycje.P_184Specified = field != null;

            field = GetValue<decimal?>("PZ2185", null);
            if (field != null)
            {
                pozycje.P_185 = field.Value;
            }
            pozycje.P_185Specified = field != null;

            // P_186 gets no flag, while PZ2187 to PZ2189 after it do.
            field = GetValue<decimal?>("PZ2186", null);
            if (field != null)
            {
                pozycje.P_186 = field.Value;
            }
            field = GetValue<decimal?>("PZ2187", null);
            if (field != null)
            {
                pozycje.P_187 = field.Value;
            }
            pozycje.P_187Specified = field != null;

            field = GetValue<decimal?>("PZ2188", null);
            if (field != null)
            {
                pozycje.P_188 = field.Value;
            }
            pozycje.P_188Specified = field != null;

            field = GetValue<decimal?>("PZ2189", null);
            if (field != null)
            {
                pozycje.P_189 = field.Value;
            }
            pozycje.P_189Specified = field != null;

            // PZ2190, PZ2191 and PZ2193 to PZ2195 are ints stored as text. PZ2192 between them is
            // a decimal with a flag.
            intField = GetValue<int?>("PZ2190", null);
            if (intField != null)
            {
                pozycje.P_190 = intField.Value.ToString();
            }
            intField = GetValue<int?>("PZ2191", null);
            if (intField != null)
            {
                pozycje.P_191 = intField.Value.ToString();
            }

            field = GetValue<decimal?>("PZ2192", null);
            if (field != null)
            {
                pozycje.P_192 = field.Value;
            }
            pozycje.P_192Specified = field != null;

            intField = GetValue<int?>("PZ2193", null);
            if (intField != null)
            {
                pozycje.P_193 = intField.Value.ToString();
            }
            intField = GetValue<int?>("PZ2194", null);
            if (intField != null)
            {
                pozycje.P_194 = intField.Value.ToString();
            }
            intField = GetValue<int?>("PZ2195", null);
            if (intField != null)
            {
                pozycje.P_195 = intField.Value.ToString();
            }

            // Returns the attachment positions, which WypelnijCIT8O places next to the header.
            return pozycje;
        }
    }
}
