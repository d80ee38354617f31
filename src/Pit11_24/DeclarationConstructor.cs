/*
 * Builds a Pit11_24 Deklaracja from a dictionary that maps field codes to raw strings, and turns
 * it into an XmlDocument through XmlCreator. Construct stores the dictionary in a field. The
 * private builders read that field through the GetValue helpers, which look a code up and hand the
 * raw string, with the field name, to ValueDataTypeConverter for typing, so the builders only work
 * after Construct has set the field. The header, both subject sections and the detailed positions
 * are filled first; the ORD-ZU and PIT/R attachments are then added when the header purpose and
 * P_85 ask for them. SumUpFields then derives totals from the filled values and uses the Specified
 * flags to tell an absent input from a zero; the public overload runs the same step on an existing
 * XmlDocument without reading the dictionary. Some conversion failures are caught and leave their
 * target unset or defaulted, while others propagate out of Construct.
 */
using TKodKrajuWydania = eDeklaracje.TaxDeclarationForms.TKodKraju;
using System.Collections.Generic;
using System.Xml;
using System;

namespace eDeklaracje.TaxDeclarationForms.Pit11_24
{
    /// <summary>
    /// Each instance keeps one converter and one XmlCreator for its whole life and reuses them
    /// across calls. The dictionary field is replaced on every Construct call, so the builder
    /// methods always see the dictionary of the most recent call.
    /// </summary>
    class DeclarationConstructor
    {
        /// <summary>
        /// Created from the form type passed to the constructor. GetValue hands every
        /// string-to-type conversion to it, so that class decides what a missing or malformed
        /// string turns into: null, a default or an exception.
        /// </summary>
        private ValueDataTypeConverter valueConverter;

        /// <summary>
        /// Null until Construct first runs. GetValue calls TryGetValue on it, which would throw
        /// NullReferenceException if a builder ran before Construct. The public SumUpFields
        /// overload never touches it.
        /// </summary>
        private Dictionary<string, string> taxDeclarationFields;

        /// <summary>
        /// Used in both directions: Create(Deklaracja) yields the XmlDocument returned by Construct
        /// and SumUpFields, and Create(XmlDocument) reads a document back into a Deklaracja for
        /// recomputation.
        /// </summary>
        private XmlCreator<Deklaracja> xmlCreator;

        /// <summary>
        /// Only the form type is taken here. Field values arrive with each Construct call, so one
        /// instance can build several declarations in turn.
        /// </summary>
        public DeclarationConstructor(eDeklaracje.TaxDeclarationFormContracts.ITaxDeclarationFormType formType)
        {
            valueConverter = new ValueDataTypeConverter(formType);
            xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        /// <summary>
        /// Turns one dictionary into a complete declaration document. The sections are built in a
        /// fixed order because later steps read earlier results: the attachment checks look at the
        /// header purpose and at P_85 of the detailed positions, and the sums need every section
        /// and attachment in place. A key missing from the dictionary is not an error; the field
        /// then gets whatever the converter produces for a null string, or the default given at the
        /// call site.
        /// </summary>
        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            // Must come first, because every builder below reads its values through GetValue,
            // which looks them up in this field.
            this.taxDeclarationFields = taxDeclarationFields;
            // create common part of declaration
            eDeklaracje.TaxDeclarationForms.Pit11_24.Deklaracja declaration = new eDeklaracje.TaxDeclarationForms.Pit11_24.Deklaracja();

            // Built before the attachment checks because the ORD-ZU test below reads
            // Naglowek.CelZlozenia.Value. CelZlozenia always returns an object, so that read finds
            // an object even when P006 could not be converted.
            declaration.Naglowek = Naglowek();
            declaration.Podmiot1 = Podmiot1();
            declaration.Podmiot2 = Podmiot2();
            // P_85, set here, decides below whether a PIT/R attachment is added, so the positions
            // must exist before that check.
            declaration.PozycjeSzczegolowe = PozycjeSzczegolowe();
            // Set to 1 on every call; no dictionary field feeds it.
            declaration.Pouczenie = 1;
            // Both conditions are needed, and neither a purpose of 2 nor a PZ1013 number adds
            // anything alone. For example, P006 = "2" with PZ1013 = "ABC" creates Zalaczniki
            // holding an ORD-ZU whose P_13 is "ABC". P006 = "1" with the same PZ1013 leaves
            // Zalaczniki null unless the PIT/R branch creates it.
            if (declaration.Naglowek.CelZlozenia.Value == 2 && !string.IsNullOrEmpty(GetValue<string>("PZ1013")))
            {
                declaration.Zalaczniki = new DeklaracjaZalaczniki(); // w przypadku korekty i podania nr zalacznika ORD-ZU dodanie zalacznika
                declaration.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();
            }
            // P_85 comes from P085, with 2 as the default requested from the converter. Only an
            // explicit 1 adds the PIT/R attachment; any other value, or a missing field, leaves it
            // out.
            if (declaration.PozycjeSzczegolowe.P_85 == 1) // wybor 3% oznacza dodanie zalacznika PIT/R
            {
                // Reuses the container when the ORD-ZU branch has already created it. Creating a
                // new one every time would discard the ORD-ZU attachment. With the check, a
                // correction that has a PZ1013 number and P_85 = 1 carries both attachments.
                if (declaration.Zalaczniki == null)
                {
                    declaration.Zalaczniki = new DeklaracjaZalaczniki();
                }
                // Only the raw PIT/R inputs are read here; their derived totals are filled in
                // afterwards by SumUpFields.
                declaration.Zalaczniki.Zalacznik_PITR = WypelnijPITR();
            }

            // Runs after both attachments are in place, so SumUpFieldsZalacznikPITR, called from
            // inside it, finds the PIT/R positions. Computed values overwrite any supplied value
            // in a derived field whenever that field's inputs are present.
            SumUpFields(declaration);

            // The document is created only once all values, derived totals included, are final.
            return xmlCreator.Create(declaration);
        }

        /// <summary>
        /// Recomputes derived totals on a document that already exists, such as one edited after
        /// Construct. It reads the XML into a Deklaracja, runs the same calculation and writes a
        /// new document. It relies only on the values and Specified flags in the XML and never on
        /// the dictionary field, so it works on an instance that never ran Construct.
        /// </summary>
        public XmlDocument SumUpFields(XmlDocument xmlDeclaration) {
            // XmlCreator decides what happens to XML that does not fit the Deklaracja shape.
            // SumUpFields itself tolerates a missing positions section and missing attachments.
            eDeklaracje.TaxDeclarationForms.Pit11_24.Deklaracja declaration = xmlCreator.Create(xmlDeclaration);
            SumUpFields(declaration);
            return xmlCreator.Create(declaration);
        }

        /// <summary>
        /// Overload without a default. For a missing key, TryGetValue leaves valueString null, and
        /// the converter receives that null with the field name so it can choose a type-specific
        /// result.
        /// </summary>
        private T GetValue<T>(string fieldName)
        {
            string valueString = null;
            taxDeclarationFields.TryGetValue(fieldName, out valueString);
            return valueConverter.GetValue<T>(fieldName, valueString);
        }

        /// <summary>
        /// Same lookup as the overload above, but the caller's default is passed to the converter.
        /// The builders rely on it for fallbacks such as the previous year for P004 or 2 for P085.
        /// Whether the default also covers strings that fail to convert is decided inside the
        /// converter.
        /// </summary>
        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string valueString = null;
            taxDeclarationFields.TryGetValue(fieldName, out valueString);
            return valueConverter.GetValue<T>(fieldName, valueString, defaultValue);
        }

        /// <summary>
        /// Builds the header: form code, fixed variant, year, office code and purpose. An office
        /// code that matches no TKodUS member is swallowed, and KodUrzedu keeps the value a new
        /// TNaglowek has.
        /// </summary>
        private eDeklaracje.TaxDeclarationForms.Pit11_24.TNaglowek Naglowek()
        {
            eDeklaracje.TaxDeclarationForms.Pit11_24.TNaglowek naglowek = new eDeklaracje.TaxDeclarationForms.Pit11_24.TNaglowek();
            naglowek.KodFormularza = KodFormularza();
            // Fixed at 24 whatever the input. The ORD-ZU and PIT/R headers set their own fixed
            // variants further down.
            naglowek.WariantFormularza = 24;
            // Falls back to the year before the current one when P004 is absent: during year N the
            // default is N - 1. The integer is converted to text for Rok.
            naglowek.Rok = GetValue<int>("P004", DateTime.Now.Year - 1).ToString();
            string kodUS = GetValue<string>("P005", "");
            try
            {
                // TKodUS member names carry an "Item" prefix, so a raw code X becomes "ItemX"
                // before parsing. A value that already starts with "Item" passes unchanged, so
                // both spellings reach the same member. Any exception in this block is caught
                // below, including one from StartsWith if the converter returned null.
                if (!kodUS.StartsWith("Item"))
                {
                    kodUS = "Item" + kodUS;
                }
                // Enum.Parse throws ArgumentException for a name that matches no member. The catch
                // below swallows it, so an unknown office code never stops Construct.
                naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), kodUS);
            }
            catch
            {
                //zle wartosci beda sprawdzane w walidatorze
            }
            // The purpose is filled last; Construct reads its Value right after the header is
            // assigned.
            naglowek.CelZlozenia = CelZlozenia();
            return naglowek;
        }

        /// <summary>
        /// P007 picks which identifier shape fills the single Item slot. A value of 1, which is
        /// also the requested default, gives the IdentyfikatorOsobyNiefizycznej shape; 2 gives the
        /// IdentyfikatorOsobyFizycznej shape; any other number leaves Item null. Both shapes take
        /// their identifier from P001.
        /// </summary>
        private eDeklaracje.TaxDeclarationForms.Pit11_24.DeklaracjaPodmiot1 Podmiot1()
        {
            eDeklaracje.TaxDeclarationForms.Pit11_24.DeklaracjaPodmiot1 podmiot1 = new eDeklaracje.TaxDeclarationForms.Pit11_24.DeklaracjaPodmiot1();
            int rodzajIdentyfikatora = GetValue<int>("P007", 1);
            if (rodzajIdentyfikatora == 1)
            {               
                podmiot1.Item = IdentyfikatorOsobyNiefizycznej();
            }
            else if (rodzajIdentyfikatora == 2)
            {
                podmiot1.Item = IdentyfikatorOsobyFizycznej();
            }
            return podmiot1;
        }

        /// <summary>
        /// Podmiot2 always gets both the person identifier and the address, even when every field
        /// behind them is missing. In that case their wrapped members stay null.
        /// </summary>
        private eDeklaracje.TaxDeclarationForms.Pit11_24.DeklaracjaPodmiot2 Podmiot2()
        {
            eDeklaracje.TaxDeclarationForms.Pit11_24.DeklaracjaPodmiot2 podmiot2 = new eDeklaracje.TaxDeclarationForms.Pit11_24.DeklaracjaPodmiot2();
            podmiot2.OsobaFizyczna = IdentyfikatorOsobyFizycznejPodatnik();
            podmiot2.AdresZamieszkania = AdresPodatnik();
            return podmiot2;
        }

        /// <summary>
        /// Fills the detailed positions from P010 to P085 using three repeating shapes: nullable
        /// decimals paired with a Specified flag, integer-like values stored as text with no flag,
        /// and plain strings. SumUpFields reads the Specified flags to decide which inputs are
        /// present, so every decimal assignment must keep its flag in step with it.
        /// </summary>
        private eDeklaracje.TaxDeclarationForms.Pit11_24.PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            eDeklaracje.TaxDeclarationForms.Pit11_24.PozycjeSzczegolowe pozycjeSzczegolowe = new PozycjeSzczegolowe();
            // P010 is requested as int? with 1 as the default, so a missing field is expected to
            // become 1.
            var intValue = GetValue<int?>("P010", 1);
            try
            {
                // Two failures are possible, and both are caught. intValue.Value throws
                // InvalidOperationException if the converter returned null, and Convert.ToSByte
                // throws OverflowException outside -128..127, for example for 200. Either way P_10
                // keeps its initial value.
                pozycjeSzczegolowe.P_10 = Convert.ToSByte(intValue.Value);
            }
            catch
            {
                //zle wartosci beda sprawdzane w walidatorze
            }
            // No default here, so a missing P028 stays null and the position is omitted.
            intValue = GetValue<int?>("P028", null);
            // Only 1 to 4 count as a value. A 0, a 5 or a missing field all set P_28Specified to
            // false, so P_28 is treated as absent rather than carrying an out-of-range number.
            if (intValue != null && intValue >= 1 && intValue <= 4)
            {
                pozycjeSzczegolowe.P_28 = Convert.ToSByte(intValue.Value);
                pozycjeSzczegolowe.P_28Specified = true;
            }
            else
            {
                pozycjeSzczegolowe.P_28Specified = false;
            }
            // Pattern for each decimal position: the value is assigned only when present, and its
            // Specified flag comes from the same null test. A missing field leaves the decimal at
            // its initial value with the flag false, which SumUpFields reads as absent rather than
            // as zero.
            var decimalValue = GetValue<decimal?>("P029", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_29 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_29Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("P030", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_30 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_30Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("P031", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_31 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_31Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("P032", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_32 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_32Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("P033", null);
            // P_33 is text, not a decimal, and has no Specified flag. The cast to int truncates
            // toward zero (3.7 becomes "3", -3.7 becomes "-3") before formatting. A missing field
            // leaves P_33 null. A value beyond the int range makes the cast throw
            // OverflowException, which is not caught here and leaves Construct.
            if (decimalValue != null) pozycjeSzczegolowe.P_33 = ((int)decimalValue).ToString();
            decimalValue = GetValue<decimal?>("P034", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_34 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_34Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("P035", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_35 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_35Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("P036", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_36 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_36Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("P037", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_37 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_37Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("P038", null);
            // Same int-then-text handling as P_33. The other positions built this way are P_42,
            // P_45, P_48, P_52, P_56, P_59, P_65 and P_69.
            if (decimalValue != null) pozycjeSzczegolowe.P_38 = ((int)decimalValue).ToString();
            decimalValue = GetValue<decimal?>("P039", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_39 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_39Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("P040", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_40 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_40Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("P041", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_41 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_41Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("P042", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_42 = ((int)decimalValue).ToString();
            decimalValue = GetValue<decimal?>("P043", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_43 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_43Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("P044", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_44 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_44Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("P045", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_45 = ((int)decimalValue).ToString();
            decimalValue = GetValue<decimal?>("P046", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_46 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_46Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("P047", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_47 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_47Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("P048", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_48 = ((int)decimalValue).ToString();
            decimalValue = GetValue<decimal?>("P049", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_49 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_49Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("P050", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_50 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_50Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("P051", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_51 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_51Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("P052", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_52 = ((int)decimalValue).ToString();
            decimalValue = GetValue<decimal?>("P053", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_53 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_53Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("P054", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_54 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_54Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("P055", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_55 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_55Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("P056", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_56 = ((int)decimalValue).ToString();
            decimalValue = GetValue<decimal?>("P057", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_57 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_57Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("P058", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_58 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_58Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("P059", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_59 = ((int)decimalValue).ToString();
            decimalValue = GetValue<decimal?>("P060", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_60 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_60Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("P061", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_61 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_61Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("P062", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_62 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_62Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("P063", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_63 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_63Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("P064", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_64 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_64Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("P065", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_65 = ((int)decimalValue).ToString();
            decimalValue = GetValue<decimal?>("P066", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_66 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_66Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("P067", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_67 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_67Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("P068", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_68 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_68Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("P069", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_69 = ((int)decimalValue).ToString();
            decimalValue = GetValue<decimal?>("P070", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_70 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_70Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("P071", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_71 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_71Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("P072", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_72 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_72Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("P073", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_73 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_73Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("P074", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_74 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_74Specified = (decimalValue != null);
            // P_75, P_77 and P_79 are taken as strings straight from the converter with a null
            // default. They have no Specified flag and feed no sum.
            pozycjeSzczegolowe.P_75 = GetValue<string>("P075", null);
            decimalValue = GetValue<decimal?>("P076", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_76 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_76Specified = (decimalValue != null);
            pozycjeSzczegolowe.P_77 = GetValue<string>("P077", null);
            decimalValue = GetValue<decimal?>("P078", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_78 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_78Specified = (decimalValue != null);
            pozycjeSzczegolowe.P_79 = GetValue<string>("P079", null);
            decimalValue = GetValue<decimal?>("P080", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_80 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_80Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("P081", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_81 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_81Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("P082", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_82 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_82Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("P083", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_83 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_83Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("P084", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_84 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_84Specified = (decimalValue != null);
            // Requested with 2 as the default, so a missing P085 yields 2 and no PIT/R attachment.
            // Unlike P_10, this conversion has no try/catch, so a number outside the sbyte range
            // throws OverflowException out of Construct.
            pozycjeSzczegolowe.P_85 = Convert.ToSByte(GetValue<int>("P085", 2));

            return pozycjeSzczegolowe;
        }

        /// <summary>
        /// Builds the taxpayer's address. Members that have their own wrapper type (country,
        /// street, house and flat number, town, postal code) are created only for a non-empty
        /// value, so an empty or missing field leaves them null. Members assigned straight from
        /// GetValue take whatever the converter returns.
        /// </summary>
        private eDeklaracje.TaxDeclarationForms.Pit11_24.DeklaracjaPodmiot2AdresZamieszkania AdresPodatnik()
        {
            eDeklaracje.TaxDeclarationForms.Pit11_24.DeklaracjaPodmiot2AdresZamieszkania adresZamieszkania = new eDeklaracje.TaxDeclarationForms.Pit11_24.DeklaracjaPodmiot2AdresZamieszkania();
            // P018 is read without a default. KodKraju is created only when the string is
            // non-empty, so a missing country leaves the member null rather than PL.
            var stringValue = GetValue<string>("P018");
            if (!string.IsNullOrEmpty(stringValue))
            {
                adresZamieszkania.KodKraju = new eDeklaracje.TaxDeclarationForms.Pit11_24.DeklaracjaPodmiot2AdresZamieszkaniaKodKraju();
                try
                {
                    // This Enum.Parse overload is case-sensitive and expects a TKodKraju member
                    // name. Any failure, a lowercase code included, falls back to PL in the catch,
                    // so KodKraju.Value is always set once P018 is non-empty.
                    adresZamieszkania.KodKraju.Value = (TKodKrajuWydania)Enum.Parse(typeof(TKodKrajuWydania), stringValue);
                }
                catch
                {
                    //zle wartosci beda sprawdzane w walidatorze
                    adresZamieszkania.KodKraju.Value = TKodKrajuWydania.PL;
                }
            }
            // These members get no empty-string check, unlike the wrapped members below, so an
            // empty string is stored as it is.
            adresZamieszkania.Wojewodztwo = GetValue<string>("P019"); //opcjonalny w XML
            adresZamieszkania.Powiat = GetValue<string>("P020"); //opcjonalny w XML
            adresZamieszkania.Gmina = GetValue<string>("P021"); //opcjonalny w XML
            // stringValue is reused for each wrapped member, and each value is tested for null or
            // empty before its wrapper is created.
            stringValue = GetValue<string>("P022");
            if (!string.IsNullOrEmpty(stringValue))
            {
                adresZamieszkania.Ulica = new eDeklaracje.TaxDeclarationForms.Pit11_24.DeklaracjaPodmiot2AdresZamieszkaniaUlica();
                adresZamieszkania.Ulica.Value = stringValue;
            }
            stringValue = GetValue<string>("P023");
            if (!string.IsNullOrEmpty(stringValue))
            {
                adresZamieszkania.NrDomu = new eDeklaracje.TaxDeclarationForms.Pit11_24.DeklaracjaPodmiot2AdresZamieszkaniaNrDomu();
                adresZamieszkania.NrDomu.Value = stringValue;
            }
            stringValue = GetValue<string>("P024");
            if (!string.IsNullOrEmpty(stringValue))
            {
                adresZamieszkania.NrLokalu = new eDeklaracje.TaxDeclarationForms.Pit11_24.DeklaracjaPodmiot2AdresZamieszkaniaNrLokalu();
                adresZamieszkania.NrLokalu.Value = stringValue;
            }
            stringValue = GetValue<string>("P025");
            if (!string.IsNullOrEmpty(stringValue))
            {
                adresZamieszkania.Miejscowosc = new eDeklaracje.TaxDeclarationForms.Pit11_24.DeklaracjaPodmiot2AdresZamieszkaniaMiejscowosc();
                adresZamieszkania.Miejscowosc.Value = stringValue;
            }
            stringValue = GetValue<string>("P026");
            if (!string.IsNullOrEmpty(stringValue))
            {
                adresZamieszkania.KodPocztowy = new eDeklaracje.TaxDeclarationForms.Pit11_24.DeklaracjaPodmiot2AdresZamieszkaniaKodPocztowy();
                adresZamieszkania.KodPocztowy.Value = stringValue;
            }
            adresZamieszkania.Poczta = GetValue<string>("P027"); //opcjonalny w XML

            return adresZamieszkania;
        }

        /// <summary>
        /// Identifier used when P007 is 2. After dashes are removed from P001, a length of exactly
        /// 11 selects PESEL and any other length selects NIP. For example, "123-456-78-90" becomes
        /// "1234567890", ten characters, so NIP. A missing P001 leaves both ItemElementName and
        /// Item unset.
        /// </summary>
        private eDeklaracje.TaxDeclarationForms.Pit11_24.TIdentyfikatorOsobyFizycznej1 IdentyfikatorOsobyFizycznej()
        {
            eDeklaracje.TaxDeclarationForms.Pit11_24.TIdentyfikatorOsobyFizycznej1 identyfikatorOsobyFizycznej = new TIdentyfikatorOsobyFizycznej1();
            var stringValue = GetValue<string>("P001");
            if (stringValue != null)
            {
                // Only '-' is removed. Spaces or other separators stay in the text and count
                // toward the length test.
                stringValue = stringValue.Replace("-", "");
                if (stringValue.Length == 11)
                {
                    identyfikatorOsobyFizycznej.ItemElementName = ItemChoiceType.PESEL;
                }
                else
                {
                    identyfikatorOsobyFizycznej.ItemElementName = ItemChoiceType.NIP;
                }
                identyfikatorOsobyFizycznej.Item = stringValue;
            }
            identyfikatorOsobyFizycznej.Nazwisko = GetValue<string>("P009_1"); //opcjonalny w XML
            identyfikatorOsobyFizycznej.ImiePierwsze = GetValue<string>("P009_2"); //opcjonalny w XML
            // No default is passed, so a missing or unparsable P009_3 yields whatever the
            // converter returns for DateTime.
            identyfikatorOsobyFizycznej.DataUrodzenia = GetValue<DateTime>("P009_3");                        
            return identyfikatorOsobyFizycznej;
        }

        /// <summary>
        /// Taxpayer identifier built from P011 with the same PESEL/NIP length rule as
        /// IdentyfikatorOsobyFizycznej. It adds the optional ID fields P012 to P014 and takes the
        /// name and birth date from P015 to P017.
        /// </summary>
        private eDeklaracje.TaxDeclarationForms.Pit11_24.DeklaracjaPodmiot2OsobaFizyczna IdentyfikatorOsobyFizycznejPodatnik()
        {
            eDeklaracje.TaxDeclarationForms.Pit11_24.DeklaracjaPodmiot2OsobaFizyczna identyfikatorOsobyFizycznejPodatnik = new eDeklaracje.TaxDeclarationForms.Pit11_24.DeklaracjaPodmiot2OsobaFizyczna();
            var stringValue = GetValue<string>("P011");
            if (stringValue != null)
            {
                stringValue = stringValue.Replace("-", "");
                if (stringValue.Length == 11)
                {
                    identyfikatorOsobyFizycznejPodatnik.ItemElementName = ItemChoiceType.PESEL;
                }
                else
                {
                    identyfikatorOsobyFizycznejPodatnik.ItemElementName = ItemChoiceType.NIP;
                }
                identyfikatorOsobyFizycznejPodatnik.Item = stringValue;
            }
            stringValue = GetValue<string>("P012");
            if (!string.IsNullOrEmpty(stringValue))
            {
                identyfikatorOsobyFizycznejPodatnik.NrId = new DeklaracjaPodmiot2OsobaFizycznaNrId();
                identyfikatorOsobyFizycznejPodatnik.NrId.Value = stringValue;
            }
            // RodzajNrId is created only when P013 is present. Convert.ToSByte has no try/catch
            // here, so an out-of-range number throws OverflowException out of Construct.
            var intValue = GetValue<int?>("P013", null);
            if (intValue != null)
            {
                identyfikatorOsobyFizycznejPodatnik.RodzajNrId = new eDeklaracje.TaxDeclarationForms.Pit11_24.DeklaracjaPodmiot2OsobaFizycznaRodzajNrId();
                identyfikatorOsobyFizycznejPodatnik.RodzajNrId.Value = Convert.ToSByte(intValue.Value);
            }
            stringValue = GetValue<string>("P014");
            if (!string.IsNullOrEmpty(stringValue))
            {
                // A failed parse leaves KodKrajuWydania null rather than falling back to PL as the
                // address country does, because the wrapper is assigned only after Enum.Parse
                // succeeds.
                try
                {
                    DeklaracjaPodmiot2OsobaFizycznaKodKrajuWydania kodKrajuWydania = new DeklaracjaPodmiot2OsobaFizycznaKodKrajuWydania();
                    kodKrajuWydania.Value = (TKodKrajuWydania)Enum.Parse(typeof(TKodKrajuWydania), stringValue);
                    identyfikatorOsobyFizycznejPodatnik.KodKrajuWydania = kodKrajuWydania;
                }
                catch
                {
                    //zle wartosci beda sprawdzane w walidatorze
                }
            }
            identyfikatorOsobyFizycznejPodatnik.Nazwisko = GetValue<string>("P015"); //opcjonalny w XML
            identyfikatorOsobyFizycznejPodatnik.ImiePierwsze = GetValue<string>("P016"); //opcjonalny w XML
            // As with P009_3, no default is passed for P017.
            identyfikatorOsobyFizycznejPodatnik.DataUrodzenia = GetValue<DateTime>("P017");
            return identyfikatorOsobyFizycznejPodatnik;
        }

        /// <summary>
        /// Identifier used when P007 is 1. P001 is stored as NIP with dashes removed and no length
        /// check, so any length is accepted.
        /// </summary>
        private eDeklaracje.TaxDeclarationForms.Pit11_24.TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            eDeklaracje.TaxDeclarationForms.Pit11_24.TIdentyfikatorOsobyNiefizycznej identyfikatorOsobyNiefizycznej = new eDeklaracje.TaxDeclarationForms.Pit11_24.TIdentyfikatorOsobyNiefizycznej();
            var stringValue = GetValue<string>("P001");
            if (stringValue != null)
            {
                stringValue = stringValue.Replace("-", "");
            }
            identyfikatorOsobyNiefizycznej.NIP = stringValue;
            identyfikatorOsobyNiefizycznej.PelnaNazwa = GetValue<string>("P008");
            // A non-empty P008_1 replaces the name taken from P008; an empty or missing one keeps
            // the P008 name.
            stringValue = GetValue<string>("P008_1");
            if (!string.IsNullOrEmpty(stringValue))
            { 
                identyfikatorOsobyNiefizycznej.PelnaNazwa = stringValue;
            }
            // REGON comes from P008_2 with dashes removed. A null or empty value is stored as it
            // is.
            stringValue = GetValue<string>("P008_2");
            if (!string.IsNullOrEmpty(stringValue))
            {
                stringValue = stringValue.Replace("-", "");
            }
            identyfikatorOsobyNiefizycznej.REGON = stringValue;
            return identyfikatorOsobyNiefizycznej;
        }

        /// <summary>
        /// Returns a purpose object even when conversion fails, so Construct can always read its
        /// Value. On failure, Value keeps the initial value of a new TNaglowekCelZlozenia.
        /// </summary>
        private TNaglowekCelZlozenia CelZlozenia()
        {
            TNaglowekCelZlozenia celZlozenia = new TNaglowekCelZlozenia();

            // Purpose defaults to 1 when P006 is missing, so a missing value never triggers the
            // ORD-ZU attachment in Construct.
            var intValue = GetValue<int>("P006", 1);            
            try
            {   
                // Convert.ToSByte throws OverflowException outside -128..127, and the catch below
                // swallows it.
                celZlozenia.Value = Convert.ToSByte(intValue);
            }
            catch
            {
                //zle wartosci beda sprawdzane w walidatorze
            }

            return celZlozenia;
        }

        /// <summary>
        /// Returns a new TNaglowekKodFormularza without setting any member here and reads no
        /// dictionary field.
        /// </summary>
        private TNaglowekKodFormularza KodFormularza()
        {
            return new TNaglowekKodFormularza();
        }

        /// <summary>
        /// The ORD-ZU attachment carries only its header and P_13, which is read again from PZ1013.
        /// Construct calls this only after that same lookup gave a non-empty string.
        /// </summary>
        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            Zalacznik_ORDZU ordzu = new Zalacznik_ORDZU();
            ordzu.Naglowek = NaglowekORDZU();
            ordzu.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            ordzu.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
            ordzu.PozycjeSzczegolowe.P_13.Value = GetValue<string>("PZ1013");

            return ordzu;
        }

        private TNaglowek_ORDZU NaglowekORDZU()
        {
            TNaglowek_ORDZU ordzu = new TNaglowek_ORDZU();
            ordzu.KodFormularza = new TNaglowek_ORDZUKodFormularza();
            // Fixed variant 3 for this attachment, separate from the main form's 24.
            ordzu.WariantFormularza = 3;
            return ordzu;
        }

        /// <summary>
        /// Builds the PIT/R attachment from PZ2012 to PZ2060. Only raw values are read here; the
        /// derived positions are recomputed afterwards by SumUpFieldsZalacznikPITR.
        /// </summary>
        private Zalacznik_PITR WypelnijPITR()
        {
            Zalacznik_PITR pitr = new Zalacznik_PITR();
            pitr.Naglowek = NaglowekPITR();
            pitr.PozycjeSzczegolowe = PozycjeSzczegolowePITR();
            return pitr;
        }

        private TNaglowek_PITR NaglowekPITR()
        {
            TNaglowek_PITR pitr = new TNaglowek_PITR();
            pitr.KodFormularza = new TNaglowek_PITRKodFormularza();
            // Fixed variant 19 for the PIT/R header.
            pitr.WariantFormularza = 19;
            return pitr;
        }

        /// <summary>
        /// Each PZ20nn field maps to P_nn with a Specified flag set from presence. This includes
        /// the positions SumUpFieldsZalacznikPITR later derives (P_15, P_19, up to P_59). A
        /// supplied value for a derived position survives only if none of its three inputs is
        /// present.
        /// </summary>
        private Zalacznik_PITRPozycjeSzczegolowe PozycjeSzczegolowePITR()
        {
            Zalacznik_PITRPozycjeSzczegolowe pozycjeSzczegolowe = new Zalacznik_PITRPozycjeSzczegolowe();
            var decimalValue = GetValue<decimal?>("PZ2012", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_12 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_12Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2013", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_13 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_13Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2014", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_14 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_14Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2015", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_15 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_15Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2016", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_16 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_16Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2017", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_17 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_17Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2018", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_18 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_18Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2019", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_19 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_19Specified = (decimalValue != null);

            // In the sums, P_20 to P_22 feed P_23, and P_24 to P_26 feed P_27.
            decimalValue = GetValue<decimal?>("PZ2020", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_20 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_20Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2021", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_21 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_21Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2022", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_22 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_22Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2023", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_23 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_23Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2024", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_24 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_24Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2025", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_25 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_25Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2026", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_26 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_26Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2027", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_27 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_27Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2028", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_28 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_28Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2029", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_29 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_29Specified = (decimalValue != null);

            // In the sums, P_32 to P_34 feed P_35, P_36 to P_38 feed P_39, and P_40 to P_42 feed
            // P_43.
            decimalValue = GetValue<decimal?>("PZ2030", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_30 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_30Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2031", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_31 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_31Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2032", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_32 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_32Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2033", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_33 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_33Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2034", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_34 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_34Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2035", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_35 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_35Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2036", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_36 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_36Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2037", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_37 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_37Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2038", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_38 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_38Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2039", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_39 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_39Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2040", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_40 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_40Specified = (decimalValue != null);

            // In the sums, P_44 to P_46 feed P_47, and P_48 to P_50 feed P_51.
            decimalValue = GetValue<decimal?>("PZ2041", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_41 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_41Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2042", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_42 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_42Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2043", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_43 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_43Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2044", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_44 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_44Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2045", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_45 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_45Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2046", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_46 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_46Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2047", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_47 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_47Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2048", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_48 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_48Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2049", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_49 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_49Specified = (decimalValue != null);

            // In the sums, P_52 to P_54 feed P_55, and P_56 to P_58 feed P_59.
            decimalValue = GetValue<decimal?>("PZ2050", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_50 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_50Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2051", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_51 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_51Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2052", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_52 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_52Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2053", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_53 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_53Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2054", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_54 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_54Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2055", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_55 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_55Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2056", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_56 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_56Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2057", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_57 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_57Specified = (decimalValue != null);

            decimalValue = GetValue<decimal?>("PZ2058", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_58 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_58Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2059", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_59 = (decimal)decimalValue;
            pozycjeSzczegolowe.P_59Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2060", null);
            // P_60 has no Specified flag and falls back to 0 here. SumUpFieldsZalacznikPITR
            // overwrites it with its own total in every case, so the value read from PZ2060 does
            // not survive Construct.
            if (decimalValue != null) pozycjeSzczegolowe.P_60 = (decimal)decimalValue;
            else pozycjeSzczegolowe.P_60 = 0;
            return pozycjeSzczegolowe;
        }

        /// <summary>
        /// Recomputes the derived positions of the main form, then those of the PIT/R attachment.
        /// Inputs are read through their Specified flags into nullable locals. A derived position
        /// is written, with its flag set, only when at least one of its inputs is present;
        /// otherwise it keeps its current value. Inside a formula a missing input counts as 0, and
        /// every output except P_81 is clamped at zero.
        /// </summary>
        private void SumUpFields(eDeklaracje.TaxDeclarationForms.Pit11_24.Deklaracja declaration)
        {
            eDeklaracje.TaxDeclarationForms.Pit11_24.PozycjeSzczegolowe p = declaration.PozycjeSzczegolowe;
            // The positions section can be null in a document read through the XmlDocument
            // overload; the PIT/R step below still runs in that case.
            if (p != null)
            {
                //obliczenie P_31
                decimal? P_29 = p.P_29Specified ? p.P_29 : (decimal?)null;
                // All inputs are captured before any output is written. No output position is also
                // an input, so the order of the formulas below does not change the results.
                decimal? P_30 = p.P_30Specified ? p.P_30 : (decimal?)null;
                decimal? P_34 = p.P_34Specified ? p.P_34 : (decimal?)null;
                decimal? P_35 = p.P_35Specified ? p.P_35 : (decimal?)null;
                decimal? P_36 = p.P_36Specified ? p.P_36 : (decimal?)null;
                decimal? P_39 = p.P_39Specified ? p.P_39 : (decimal?)null;
                decimal? P_43 = p.P_43Specified ? p.P_43 : (decimal?)null;
                decimal? P_46 = p.P_46Specified ? p.P_46 : (decimal?)null;
                decimal? P_49 = p.P_49Specified ? p.P_49 : (decimal?)null;
                decimal? P_50 = p.P_50Specified ? p.P_50 : (decimal?)null;
                decimal? P_53 = p.P_53Specified ? p.P_53 : (decimal?)null;
                decimal? P_54 = p.P_54Specified ? p.P_54 : (decimal?)null;
                decimal? P_57 = p.P_57Specified ? p.P_57 : (decimal?)null;
                // This is P_60 of the main positions, unrelated to the PIT/R P_60 computed further
                // down.
                decimal? P_60 = p.P_60Specified ? p.P_60 : (decimal?)null;
                decimal? P_61 = p.P_61Specified ? p.P_61 : (decimal?)null;
                decimal? P_62 = p.P_62Specified ? p.P_62 : (decimal?)null;
                decimal? P_63 = p.P_63Specified ? p.P_63 : (decimal?)null;
                decimal? P_66 = p.P_66Specified ? p.P_66 : (decimal?)null;
                decimal? P_74 = p.P_74Specified ? p.P_74 : (decimal?)null;
                decimal? P_76 = p.P_76Specified ? p.P_76 : (decimal?)null;
                decimal? P_78 = p.P_78Specified ? p.P_78 : (decimal?)null;
                decimal? P_80 = p.P_80Specified ? p.P_80 : (decimal?)null;
                // Example: P_29 = 1000, P_34 = 200, P_30 = 300 and P_35 = 100 give P_31 = 1000 +
                // 200 - 300 - 100 = 800. With only P_29 = 1000 and P_30 = 1500 present, the raw
                // -500 is clamped to 0. With none of the four present, P_31 keeps the value
                // converted from P031.
                if (P_29 != null || P_30 != null || P_34 != null || P_35 != null)
                {
                    p.P_31Specified = true;
                    p.P_31 = Math.Max(0, (P_29 ?? 0) + (P_34 ?? 0) - (P_30 ?? 0) - (P_35 ?? 0));
                }
                if (P_36 != null)
                {
                    p.P_37Specified = true;
                    // Copies P_36 into P_37 with negatives clamped, so -50 becomes 0 and 120 stays
                    // 120. The next three blocks do the same for P_39, P_43 and P_46.
                    p.P_37 = Math.Max(0, (decimal)P_36);
                }
                if (P_39 != null)
                {
                    p.P_40Specified = true;
                    p.P_40 = Math.Max(0, (decimal)P_39);
                }
                if (P_43 != null)
                {
                    p.P_44Specified = true;
                    p.P_44 = Math.Max(0, (decimal)P_43);
                }
                if (P_46 != null)
                {
                    p.P_47Specified = true;
                    p.P_47 = Math.Max(0, (decimal)P_46);
                }
                // Two-input difference clamped at zero: P_49 = 500 with P_50 = 700 gives 0, while
                // P_49 = 700 alone gives 700. P_55 and P_64 below follow the same rule.
                if (P_49 != null || P_50 != null)
                {
                    p.P_51Specified = true;
                    p.P_51 = Math.Max(0, (P_49 ?? 0) - (P_50 ?? 0));
                }
                if (P_53 != null || P_54 != null)
                {
                    p.P_55Specified = true;
                    p.P_55 = Math.Max(0, (P_53 ?? 0) - (P_54 ?? 0));
                }
                //obliczenie P_58
                if (P_57 != null || P_60 != null || P_61 != null)
                {
                    p.P_58Specified = true;
                    // Example: P_57 = 400, P_60 = 100 and P_61 = 150 give 350. P_61 alone gives a
                    // negative raw result, which is clamped to 0.
                    p.P_58 = Math.Max(0, (P_57 ?? 0) + (P_60 ?? 0) - (P_61 ?? 0));
                }
                if (P_62 != null || P_63 != null)
                {
                    p.P_64Specified = true;
                    p.P_64 = Math.Max(0, (P_62 ?? 0) - (P_63 ?? 0));
                }
                if (P_66 != null)
                {
                    p.P_67Specified = true;
                    p.P_67 = Math.Max(0, (decimal)P_66);
                }
                //obliczenie P_81
                if (P_74 != null || P_76 != null || P_78 != null || P_80 != null)
                {
                    p.P_81Specified = true;
                    // The only total here without Math.Max. The four values are added as they are,
                    // so a negative input lowers P_81 and can make it negative: 100 + 50 + (-200)
                    // gives -50.
                    p.P_81 = (P_74 ?? 0) + (P_76 ?? 0) + (P_78 ?? 0) + (P_80 ?? 0);
                }
            }
            // Runs whether or not the main positions section existed, so the attachment totals are
            // still computed when that section is null.
            SumUpFieldsZalacznikPITR(declaration);                        
        }

        /// <summary>
        /// Recomputes the PIT/R derived positions and their total P_60. Each of the twelve results,
        /// P_15, P_19 and so on up to P_59, is the first position of its row minus the next two. A
        /// result is written only when at least one of its three inputs is present, and none is
        /// clamped, so results can be negative.
        /// </summary>
        private void SumUpFieldsZalacznikPITR(eDeklaracje.TaxDeclarationForms.Pit11_24.Deklaracja declaration)
        {
            // With no attachment section or no PIT/R attachment there is nothing to compute. That
            // is the case for declarations built by Construct with P_85 other than 1.
            eDeklaracje.TaxDeclarationForms.Pit11_24.Zalacznik_PITR p = declaration.Zalaczniki != null ? declaration.Zalaczniki.Zalacznik_PITR : null;
            if (p != null)
            {
                eDeklaracje.TaxDeclarationForms.Pit11_24.Zalacznik_PITRPozycjeSzczegolowe ps = p.PozycjeSzczegolowe;
                if (ps != null)
                {
                    //obliczenie P_15
                    decimal? P_12 = ps.P_12Specified ? ps.P_12 : (decimal?)null;
                    decimal? P_13 = ps.P_13Specified ? ps.P_13 : (decimal?)null;
                    decimal? P_14 = ps.P_14Specified ? ps.P_14 : (decimal?)null;
                    decimal? P_16 = ps.P_16Specified ? ps.P_16 : (decimal?)null;
                    decimal? P_17 = ps.P_17Specified ? ps.P_17 : (decimal?)null;
                    decimal? P_18 = ps.P_18Specified ? ps.P_18 : (decimal?)null;
                    decimal? P_20 = ps.P_20Specified ? ps.P_20 : (decimal?)null;
                    decimal? P_21 = ps.P_21Specified ? ps.P_21 : (decimal?)null;
                    decimal? P_22 = ps.P_22Specified ? ps.P_22 : (decimal?)null;
                    decimal? P_24 = ps.P_24Specified ? ps.P_24 : (decimal?)null;
                    decimal? P_25 = ps.P_25Specified ? ps.P_25 : (decimal?)null;
                    decimal? P_26 = ps.P_26Specified ? ps.P_26 : (decimal?)null;
                    decimal? P_28 = ps.P_28Specified ? ps.P_28 : (decimal?)null;
                    decimal? P_29 = ps.P_29Specified ? ps.P_29 : (decimal?)null;
                    decimal? P_30 = ps.P_30Specified ? ps.P_30 : (decimal?)null;
                    decimal? P_32 = ps.P_32Specified ? ps.P_32 : (decimal?)null;
                    decimal? P_33 = ps.P_33Specified ? ps.P_33 : (decimal?)null;
                    decimal? P_34 = ps.P_34Specified ? ps.P_34 : (decimal?)null;
                    decimal? P_36 = ps.P_36Specified ? ps.P_36 : (decimal?)null;
                    decimal? P_37 = ps.P_37Specified ? ps.P_37 : (decimal?)null;
                    decimal? P_38 = ps.P_38Specified ? ps.P_38 : (decimal?)null;
                    decimal? P_40 = ps.P_40Specified ? ps.P_40 : (decimal?)null;
                    decimal? P_41 = ps.P_41Specified ? ps.P_41 : (decimal?)null;
                    decimal? P_42 = ps.P_42Specified ? ps.P_42 : (decimal?)null;
                    decimal? P_44 = ps.P_44Specified ? ps.P_44 : (decimal?)null;
                    decimal? P_45 = ps.P_45Specified ? ps.P_45 : (decimal?)null;
                    decimal? P_46 = ps.P_46Specified ? ps.P_46 : (decimal?)null;
                    decimal? P_48 = ps.P_48Specified ? ps.P_48 : (decimal?)null;
                    decimal? P_49 = ps.P_49Specified ? ps.P_49 : (decimal?)null;
                    decimal? P_50 = ps.P_50Specified ? ps.P_50 : (decimal?)null;
                    decimal? P_52 = ps.P_52Specified ? ps.P_52 : (decimal?)null;
                    decimal? P_53 = ps.P_53Specified ? ps.P_53 : (decimal?)null;
                    decimal? P_54 = ps.P_54Specified ? ps.P_54 : (decimal?)null;
                    decimal? P_56 = ps.P_56Specified ? ps.P_56 : (decimal?)null;
                    decimal? P_57 = ps.P_57Specified ? ps.P_57 : (decimal?)null;
                    decimal? P_58 = ps.P_58Specified ? ps.P_58 : (decimal?)null;

                    // sumP60 adds only the results computed below. A row with none of its inputs
                    // present is neither recomputed nor added, even if it holds a stored value.
                    // Example: P_12 = 500, P_13 = 100 and no P_14 give P_15 = 400; P_16 = 300,
                    // P_17 = 0 and P_18 = 50 give P_19 = 250; with every other row empty, P_60 =
                    // 650.
                    decimal sumP60 = 0;
                    if (P_12 != null || P_13 != null || P_14 != null)
                    {
                        ps.P_15Specified = true;
                        // Missing inputs count as 0, so P_13 = 200 alone yields P_15 = -200, which
                        // is added to the total as it is.
                        ps.P_15 = (P_12 ?? 0) - (P_13 ?? 0) - (P_14 ?? 0);
                        sumP60 += ps.P_15;
                    }
                    if (P_16 != null || P_17 != null || P_18 != null)
                    {
                        ps.P_19Specified = true;
                        ps.P_19 = (P_16 ?? 0) - (P_17 ?? 0) - (P_18 ?? 0);
                        sumP60 += ps.P_19;
                    }
                    if (P_20 != null || P_21 != null || P_22 != null)
                    {
                        ps.P_23Specified = true;
                        ps.P_23 = (P_20 ?? 0) - (P_21 ?? 0) - (P_22 ?? 0);
                        sumP60 += ps.P_23;
                    }
                    if (P_24 != null || P_25 != null || P_26 != null)
                    {
                        ps.P_27Specified = true;
                        ps.P_27 = (P_24 ?? 0) - (P_25 ?? 0) - (P_26 ?? 0);
                        sumP60 += ps.P_27;
                    }
                    if (P_28 != null || P_29 != null || P_30 != null)
                    {
                        ps.P_31Specified = true;
                        ps.P_31 = (P_28 ?? 0) - (P_29 ?? 0) - (P_30 ?? 0);
                        sumP60 += ps.P_31;
                    }
                    if (P_32 != null || P_33 != null || P_34 != null)
                    {
                        ps.P_35Specified = true;
                        ps.P_35 = (P_32 ?? 0) - (P_33 ?? 0) - (P_34 ?? 0);
                        sumP60 += ps.P_35;
                    }
                    if (P_36 != null || P_37 != null || P_38 != null)
                    {
                        ps.P_39Specified = true;
                        ps.P_39 = (P_36 ?? 0) - (P_37 ?? 0) - (P_38 ?? 0);
                        sumP60 += ps.P_39;
                    }
                    if (P_40 != null || P_41 != null || P_42 != null)
                    {
                        ps.P_43Specified = true;
                        ps.P_43 = (P_40 ?? 0) - (P_41 ?? 0) - (P_42 ?? 0);
                        sumP60 += ps.P_43;
                    }
                    if (P_44 != null || P_45 != null || P_46 != null)
                    {
                        ps.P_47Specified = true;
                        ps.P_47 = (P_44 ?? 0) - (P_45 ?? 0) - (P_46 ?? 0);
                        sumP60 += ps.P_47;
                    }
                    if (P_48 != null || P_49 != null || P_50 != null)
                    {
                        ps.P_51Specified = true;
                        ps.P_51 = (P_48 ?? 0) - (P_49 ?? 0) - (P_50 ?? 0);
                        sumP60 += ps.P_51;
                    }
                    if (P_52 != null || P_53 != null || P_54 != null)
                    {
                        ps.P_55Specified = true;
                        ps.P_55 = (P_52 ?? 0) - (P_53 ?? 0) - (P_54 ?? 0);
                        sumP60 += ps.P_55;
                    }
                    if (P_56 != null || P_57 != null || P_58 != null)
                    {
                        ps.P_59Specified = true;
                        ps.P_59 = (P_56 ?? 0) - (P_57 ?? 0) - (P_58 ?? 0);
                        // After the last row, P_60 is overwritten in every case, so a PIT/R
                        // section with no inputs at all still replaces any P_60 from PZ2060 with
                        // 0.
                        sumP60 += ps.P_59;
                    }

                    //obliczenie P_60
                    ps.P_60 = sumP60;
                }
            }
        }
    }
}
