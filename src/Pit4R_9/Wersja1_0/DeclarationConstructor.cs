/*
 * Builds a tax declaration object graph from a dictionary of string field values keyed by codes
 * such as "P004", then serializes it to an XmlDocument through XmlCreator. Construct stores the
 * dictionary in a field, and every private builder reads from it through the GetValue helpers, so
 * the builders only work once Construct has assigned it. Construct fills the header, the subject
 * and the detailed positions. It adds the attachment only for one filing purpose, then runs
 * SumUpFields to overwrite the derived positions before serializing. The public SumUpFields
 * overload reruns only that recalculation on an already built document and never reads the
 * dictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationForms.Pit4R_9.Wersja1_0;

namespace eDeklaracje.TaxDeclarationForms.Pit4R_9.Wersja1_0
{
    /// <summary>
    /// Turns one set of entered field values into a complete declaration document. An instance
    /// keeps the dictionary of the last Construct call in a field, so the private builders below
    /// see whatever dictionary was passed most recently.
    /// </summary>
    internal class DeclarationConstructor
    {
        /// <summary>
        /// Converts raw string field values into typed values. It is created from the form type
        /// passed to the constructor, and every GetValue call goes through it, so parsing rules and
        /// defaults for individual fields live there rather than in this class.
        /// </summary>
        private ValueDataTypeConverter valueConverter;

        /// <summary>
        /// Holds the dictionary of the current Construct call. It stays null until Construct runs,
        /// and the GetValue helpers call TryGetValue on it, so calling a builder before Construct
        /// would throw a NullReferenceException.
        /// </summary>
        private Dictionary<string, string> taxDeclarationFields;
        /// <summary>
        /// Serializes the Deklaracja graph to XML and reads it back for the
        /// SumUpFields(XmlDocument) overload. One instance is reused for every call on this object.
        /// </summary>
        private XmlCreator<Deklaracja> xmlCreator;
        /// <summary>
        /// Creates the converter and the XML creator once per instance. Both depend only on the
        /// form type and the fixed flag, so the same constructor can be reused for many Construct
        /// calls.
        /// </summary>
        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            valueConverter = new ValueDataTypeConverter(formType);

            xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        /// <summary>
        /// Assembles a full declaration from the field dictionary in a fixed order and returns it
        /// as XML. The order matters because the attachment check reads the header, and SumUpFields
        /// must run after the detailed positions exist so that it can read and overwrite them.
        /// </summary>
        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            // Must come first, because every builder called below reads its values through this
            // field.
            this.taxDeclarationFields = taxDeclarationFields;

            var declaration = new Deklaracja();
            // The header has to be built before the attachment check below, which reads
            // Naglowek.CelZlozenia.Value.
            declaration.Naglowek = Naglowek();
            declaration.Podmiot1 = Podmiot1();

            // This fills every detailed position from the dictionary, including the derived ones.
            // SumUpFields then replaces P_70–P_81, P_134–P_145 and P_158–P_169, so entered values
            // for those codes never reach the output.
            declaration.PozycjeSzczegolowe = PozycjeSzczegolowe();
            // The attachment is added only when both conditions hold. For example, P006 = "2" with
            // a non-empty PZ1013 adds it, while P006 = "1", or a missing or empty PZ1013, leaves
            // Zalaczniki unset.
            if (declaration.Naglowek.CelZlozenia.Value == 2 && !String.IsNullOrEmpty(GetValue<string>("PZ1013")))
            {
                declaration.Zalaczniki = new DeklaracjaZalaczniki();
                declaration.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();
            }
            // Pouczenia is always set to 1, whatever the input dictionary contains.
            declaration.Pouczenia = 1;

            // Recomputes the derived positions on the in-memory object just before serialization,
            // so the XML carries the calculated totals.
            SumUpFields(declaration);

            return xmlCreator.Create(declaration);
        }

        /// <summary>
        /// Recalculates the derived positions of an existing declaration. It reads the document
        /// into the object model through xmlCreator, runs the same summing step as Construct, and
        /// writes a new document. It does not touch taxDeclarationFields, so it works without an
        /// earlier Construct call.
        /// </summary>
        public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        {
            var declaration = xmlCreator.Create(xmlDeclaration);

            SumUpFields(declaration);

            return xmlCreator.Create(declaration);
        }

        /// <summary>
        /// Looks up a field and lets the converter turn it into T. No default value is passed on,
        /// so the converter alone decides what a missing field becomes.
        /// </summary>
        private T GetValue<T>(string fieldName)
        {
            string value = null;
            // TryGetValue sets value to null when the key is absent, so a missing field reaches
            // the converter as null rather than raising KeyNotFoundException.
            taxDeclarationFields.TryGetValue(fieldName, out value);
            return valueConverter.GetValue<T>(fieldName, value);
        }

        /// <summary>
        /// Same lookup as above, but it hands defaultValue to the converter, which decides when to
        /// fall back to it. Most builders use this overload with null as the default, so that
        /// absent positions can be detected through HasValue.
        /// </summary>
        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string value = null;
            taxDeclarationFields.TryGetValue(fieldName, out value);
            return valueConverter.GetValue<T>(fieldName, value, defaultValue);
        }

        /// <summary>
        /// Builds the header: the form code, the fixed variant 9, the year, the tax office code and
        /// the filing purpose.
        /// </summary>
        private TNaglowek Naglowek()
        {
            var naglowek = new TNaglowek();
            naglowek.KodFormularza = KodFormularza();
            naglowek.WariantFormularza = 9;
            // P004 falls back to the year before the current system year. For example, a run in
            // calendar year Y with no usable P004 gives Y − 1. The result is stored as a string.
            naglowek.Rok = GetValue<int>("P004", DateTime.Now.Year - 1).ToString();

            // The empty-string default keeps val non-null for StartsWith when P005 is absent and
            // the converter returns the default.
            var val = GetValue<string>("P005", "");

            // Any failure in this block is swallowed, whether the code is empty, unknown or null,
            // and KodUrzedu keeps whatever value the new TNaglowek gave it. A bad office code
            // therefore produces no error at this point.
            try
            {
                // The enum members are named with an "Item" prefix, so a bare code like "0202"
                // becomes "Item0202" before parsing. Enum.Parse is case-sensitive here, so an
                // input such as "item0202" does not match the prefix check. It becomes
                // "Itemitem0202" and fails into the catch.
                if (!val.StartsWith("Item"))
                {
                    val = "Item" + val;
                }
                naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), val);
            }
            catch
            { }

            // The filing purpose is built last; Construct later reads its Value to decide on the
            // attachment.
            naglowek.CelZlozenia = CelZlozenia();

            return naglowek;
        }

        /// <summary>
        /// Chooses the identifier type from P008, which defaults to 1: 1 selects the
        /// non-natural-person identifier and 2 selects the natural-person one. Any other value
        /// leaves podmiot1.Item unset.
        /// </summary>
        private DeklaracjaPodmiot1 Podmiot1()
        {
            var podmiot1 = new DeklaracjaPodmiot1();

            var value = GetValue<int>("P008", 1);
            if (value == 1)
            {
                podmiot1.Item = IdentyfikatorOsobyNiefizycznej();
            }
            else if (value == 2)
            {
                podmiot1.Item = IdentyfikatorOsobyFizycznej();
            }
            return podmiot1;
        }

        /// <summary>
        /// Copies every detailed position from the dictionary into the generated positions object.
        /// Each field is read as a nullable value with a null default, so an absent or
        /// unconvertible field leaves its property untouched instead of writing zero. P007 is
        /// stored as a signed byte, P010–P015 and P022–P027 are read as integers, the long run of
        /// amount fields is read as decimals, and P170 is copied as raw text.
        /// </summary>
        private PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            var pozycjeSzczegolowe = new PozycjeSzczegolowe();
            int? value;

            value = GetValue<int?>("P007", null);
            // The cast to SByte is unchecked in the default context, so an integer outside
            // −128..127 wraps around. For example, 300 becomes 44.
            if (value.HasValue) pozycjeSzczegolowe.P_7 = (SByte)(value.Value);
            // The Specified flag follows the XmlSerializer convention for optional value-type
            // elements. When P007 is absent the flag stays false, and the P_7 element is left out
            // of the XML instead of being written as 0.
            pozycjeSzczegolowe.P_7Specified = value.HasValue;

            value = GetValue<int?>("P010", null);
            // These integer positions are written back as plain digit strings. A missing field
            // leaves the property as the object initialised it.
            if (value.HasValue) pozycjeSzczegolowe.P_10 = value.Value.ToString();

            value = GetValue<int?>("P011", null);
            if (value.HasValue) pozycjeSzczegolowe.P_11 = value.Value.ToString();

            value = GetValue<int?>("P012", null);
            if (value.HasValue) pozycjeSzczegolowe.P_12 = value.Value.ToString();

            value = GetValue<int?>("P013", null);
            if (value.HasValue) pozycjeSzczegolowe.P_13 = value.Value.ToString();

            value = GetValue<int?>("P014", null);
            if (value.HasValue) pozycjeSzczegolowe.P_14 = value.Value.ToString();

            value = GetValue<int?>("P015", null);
            if (value.HasValue) pozycjeSzczegolowe.P_15 = value.Value.ToString();

            decimal? value2;

            // Amount positions are read as decimals and then cast to Int32, which truncates toward
            // zero. For example, 1234.99 becomes "1234" and −5.7 becomes "−5". An amount beyond
            // the Int32 range throws OverflowException out of Construct.
            value2 = GetValue<decimal?>("P016", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_16 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P017", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_17 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P018", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_18 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P019", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_19 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P020", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_20 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P021", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_21 = ((Int32)value2.Value).ToString();

            // P022–P027 are read as integers again, like P010–P015, rather than as the decimal
            // amounts around them.
            value = GetValue<int?>("P022", null);
            if (value.HasValue) pozycjeSzczegolowe.P_22 = value.Value.ToString();

            value = GetValue<int?>("P023", null);
            if (value.HasValue) pozycjeSzczegolowe.P_23 = value.Value.ToString();

            value = GetValue<int?>("P024", null);
            if (value.HasValue) pozycjeSzczegolowe.P_24 = value.Value.ToString();

            value = GetValue<int?>("P025", null);
            if (value.HasValue) pozycjeSzczegolowe.P_25 = value.Value.ToString();

            value = GetValue<int?>("P026", null);
            if (value.HasValue) pozycjeSzczegolowe.P_26 = value.Value.ToString();

            value = GetValue<int?>("P027", null);
            if (value.HasValue) pozycjeSzczegolowe.P_27 = value.Value.ToString();

            // From here to P169 every field uses the same decimal-then-truncate pattern.
            // SumUpFields later parses these strings back, so their plain integer form is what
            // makes that parse predictable.
            value2 = GetValue<decimal?>("P028", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_28 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P029", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_29 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P030", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_30 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P031", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_31 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P032", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_32 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P033", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_33 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P034", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_34 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P035", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_35 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P036", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_36 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P037", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_37 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P038", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_38 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P039", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_39 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P040", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_40 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P041", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_41 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P042", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_42 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P043", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_43 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P044", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_44 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P045", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_45 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P046", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_46 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P047", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_47 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P048", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_48 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P049", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_49 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P050", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_50 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P051", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_51 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P052", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_52 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P053", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_53 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P054", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_54 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P055", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_55 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P056", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_56 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P057", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_57 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P058", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_58 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P059", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_59 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P060", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_60 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P061", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_61 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P062", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_62 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P063", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_63 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P064", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_64 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P065", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_65 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P066", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_66 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P067", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_67 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P068", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_68 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P069", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_69 = ((Int32)value2.Value).ToString();

            // P070–P081 are copied here, but when called from Construct they are overwritten by
            // the sums computed in SumUpFields. An entered value for them only lasts until that
            // step.
            value2 = GetValue<decimal?>("P070", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_70 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P071", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_71 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P072", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_72 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P073", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_73 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P074", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_74 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P075", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_75 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P076", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_76 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P077", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_77 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P078", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_78 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P079", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_79 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P080", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_80 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P081", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_81 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P082", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_82 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P083", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_83 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P084", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_84 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P085", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_85 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P086", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_86 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P087", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_87 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P088", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_88 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P089", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_89 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P090", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_90 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P091", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_91 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P092", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_92 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P093", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_93 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P094", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_94 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P095", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_95 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P096", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_96 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P097", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_97 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P098", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_98 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P099", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_99 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P100", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_100 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P101", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_101 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P102", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_102 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P103", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_103 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P104", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_104 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P105", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_105 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P106", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_106 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P107", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_107 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P108", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_108 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P109", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_109 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P110", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_110 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P111", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_111 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P112", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_112 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P113", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_113 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P114", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_114 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P115", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_115 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P116", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_116 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P117", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_117 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P118", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_118 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P119", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_119 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P120", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_120 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P121", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_121 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P122", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_122 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P123", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_123 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P124", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_124 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P125", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_125 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P126", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_126 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P127", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_127 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P128", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_128 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P129", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_129 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P130", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_130 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P131", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_131 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P132", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_132 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P133", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_133 = ((Int32)value2.Value).ToString();

            // P134–P145 are likewise recomputed by SumUpFields, so these copies are replaced in
            // the Construct path.
            value2 = GetValue<decimal?>("P134", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_134 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P135", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_135 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P136", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_136 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P137", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_137 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P138", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_138 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P139", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_139 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P140", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_140 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P141", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_141 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P142", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_142 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P143", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_143 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P144", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_144 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P145", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_145 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P146", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_146 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P147", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_147 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P148", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_148 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P149", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_149 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P150", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_150 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P151", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_151 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P152", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_152 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P153", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_153 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P154", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_154 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P155", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_155 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P156", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_156 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P157", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_157 = ((Int32)value2.Value).ToString();

            // P158–P169 are the last derived block. Their entered values are replaced by
            // SumUpFields as well.
            value2 = GetValue<decimal?>("P158", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_158 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P159", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_159 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P160", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_160 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P161", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_161 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P162", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_162 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P163", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_163 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P164", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_164 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P165", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_165 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P166", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_166 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P167", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_167 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P168", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_168 = ((Int32)value2.Value).ToString();

            value2 = GetValue<decimal?>("P169", null);
            if (value2.HasValue) pozycjeSzczegolowe.P_169 = ((Int32)value2.Value).ToString();

            // P170 is taken as text with no numeric conversion. When the field is absent the
            // property is set to whatever the converter returns for the null default.
            pozycjeSzczegolowe.P_170 = GetValue<string>("P170", null);

            return pozycjeSzczegolowe;
        }

        /// <summary>
        /// Fills the natural-person identifier from P001 and P009_1–P009_3. The birth date is
        /// requested as a non-nullable DateTime, so its value for a missing field depends entirely
        /// on the converter.
        /// </summary>
        private TIdentyfikatorOsobyFizycznej2 IdentyfikatorOsobyFizycznej()
        {
            return new TIdentyfikatorOsobyFizycznej2
            {
                NIP = GetValue<string>("P001"),
                Nazwisko = GetValue<string>("P009_1"),
                ImiePierwsze = GetValue<string>("P009_2"),
                DataUrodzenia = GetValue<DateTime>("P009_3"),
            };
        }

        /// <summary>
        /// Fills the non-natural-person identifier: NIP from P001 and the full name from P009. A
        /// non-empty P009_1 replaces that name, so P009_1 takes priority when both are present. The
        /// same key serves as the surname for natural persons.
        /// </summary>
        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            var identyfikator = new TIdentyfikatorOsobyNiefizycznej();
            identyfikator.NIP = GetValue<string>("P001");
            identyfikator.PelnaNazwa = GetValue<string>("P009");
            var value = GetValue<string>("P009_1");
            // Only a non-empty value wins, so an empty P009_1 keeps the name taken from P009.
            if (!String.IsNullOrEmpty(value))
            {
                identyfikator.PelnaNazwa = value;
            }
            return identyfikator;
        }

        /// <summary>
        /// Reads the filing purpose from P006, which defaults to 1. Construct compares this Value
        /// with 2 to decide whether to attach the additional attachment.
        /// </summary>
        private TNaglowekCelZlozenia CelZlozenia()
        {
            var celZlozenia = new TNaglowekCelZlozenia();
            var intValue = GetValue<int>("P006", 1);
            // Convert.ToSByte throws OverflowException outside −128..127. That exception is
            // swallowed, so an out-of-range P006 such as 500 leaves Value as the new object set
            // it, and the Value == 2 check in Construct then fails.
            try
            {
                celZlozenia.Value = Convert.ToSByte(intValue);
            }
            catch { }

            return celZlozenia;
        }

        /// <summary>
        /// Returns a form code object with no properties set, so the output relies entirely on what
        /// the generated type's constructor provides.
        /// </summary>
        private TNaglowekKodFormularza KodFormularza()
        {
            return new TNaglowekKodFormularza();
        }

        /// <summary>
        /// Builds the attachment added by Construct. Its header comes from NaglowekORDZU, and its
        /// only detailed position, P_13, takes the PZ1013 text that Construct has already checked
        /// is non-empty.
        /// </summary>
        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            Zalacznik_ORDZU zalaczOrdzu = new Zalacznik_ORDZU();
            zalaczOrdzu.Naglowek = NaglowekORDZU();
            zalaczOrdzu.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            zalaczOrdzu.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
            zalaczOrdzu.PozycjeSzczegolowe.P_13.Value = GetValue<string>("PZ1013");
            return zalaczOrdzu;
        }

        /// <summary>
        /// Attachment header with a default form code object and a fixed variant 3, separate from
        /// the main form's variant 9.
        /// </summary>
        private TNaglowek_ORDZU NaglowekORDZU()
        {
            return new TNaglowek_ORDZU
            {
                KodFormularza = new TNaglowek_ORDZUKodFormularza(),
                WariantFormularza = 3,
            };
        }

        /// <summary>
        /// Recomputes three chains of derived positions in twelve parallel columns. First, four
        /// inputs per column are summed into P_70–P_81. Next, additions and subtractions give
        /// P_134–P_145. Finally, P_146–P_157 are subtracted to give P_158–P_169. Every step is
        /// floored at zero. Nothing happens when PozycjeSzczegolowe is null, which can occur for a
        /// document read back in the XML overload.
        /// </summary>
        private void SumUpFields(Deklaracja declaration)
        {
            var pozycjeSzczegolowe = declaration.PozycjeSzczegolowe;
            if (pozycjeSzczegolowe != null)
            {
                #region P_70-P_81 Doliczenie do dochodu (+)

                // A null property counts as 0. A non-null string is parsed with decimal.Parse
                // under the current culture, so an empty string or malformed text from an external
                // document throws FormatException. Strings written by this class are plain
                // integers and parse cleanly.
                decimal p_16 = pozycjeSzczegolowe.P_16 != null ? decimal.Parse(pozycjeSzczegolowe.P_16) : 0;
                decimal p_17 = pozycjeSzczegolowe.P_17 != null ? decimal.Parse(pozycjeSzczegolowe.P_17) : 0;
                decimal p_18 = pozycjeSzczegolowe.P_18 != null ? decimal.Parse(pozycjeSzczegolowe.P_18) : 0;
                decimal p_19 = pozycjeSzczegolowe.P_19 != null ? decimal.Parse(pozycjeSzczegolowe.P_19) : 0;
                decimal p_20 = pozycjeSzczegolowe.P_20 != null ? decimal.Parse(pozycjeSzczegolowe.P_20) : 0;
                decimal p_21 = pozycjeSzczegolowe.P_21 != null ? decimal.Parse(pozycjeSzczegolowe.P_21) : 0;
                decimal p_28 = pozycjeSzczegolowe.P_28 != null ? decimal.Parse(pozycjeSzczegolowe.P_28) : 0;
                decimal p_29 = pozycjeSzczegolowe.P_29 != null ? decimal.Parse(pozycjeSzczegolowe.P_29) : 0;
                decimal p_30 = pozycjeSzczegolowe.P_30 != null ? decimal.Parse(pozycjeSzczegolowe.P_30) : 0;
                decimal p_31 = pozycjeSzczegolowe.P_31 != null ? decimal.Parse(pozycjeSzczegolowe.P_31) : 0;
                decimal p_32 = pozycjeSzczegolowe.P_32 != null ? decimal.Parse(pozycjeSzczegolowe.P_32) : 0;
                decimal p_33 = pozycjeSzczegolowe.P_33 != null ? decimal.Parse(pozycjeSzczegolowe.P_33) : 0;
                decimal p_34 = pozycjeSzczegolowe.P_34 != null ? decimal.Parse(pozycjeSzczegolowe.P_34) : 0;
                decimal p_35 = pozycjeSzczegolowe.P_35 != null ? decimal.Parse(pozycjeSzczegolowe.P_35) : 0;
                decimal p_36 = pozycjeSzczegolowe.P_36 != null ? decimal.Parse(pozycjeSzczegolowe.P_36) : 0;
                decimal p_37 = pozycjeSzczegolowe.P_37 != null ? decimal.Parse(pozycjeSzczegolowe.P_37) : 0;
                decimal p_38 = pozycjeSzczegolowe.P_38 != null ? decimal.Parse(pozycjeSzczegolowe.P_38) : 0;
                decimal p_39 = pozycjeSzczegolowe.P_39 != null ? decimal.Parse(pozycjeSzczegolowe.P_39) : 0;
                decimal p_40 = pozycjeSzczegolowe.P_40 != null ? decimal.Parse(pozycjeSzczegolowe.P_40) : 0;
                decimal p_41 = pozycjeSzczegolowe.P_41 != null ? decimal.Parse(pozycjeSzczegolowe.P_41) : 0;
                decimal p_42 = pozycjeSzczegolowe.P_42 != null ? decimal.Parse(pozycjeSzczegolowe.P_42) : 0;
                decimal p_43 = pozycjeSzczegolowe.P_43 != null ? decimal.Parse(pozycjeSzczegolowe.P_43) : 0;
                decimal p_44 = pozycjeSzczegolowe.P_44 != null ? decimal.Parse(pozycjeSzczegolowe.P_44) : 0;
                decimal p_45 = pozycjeSzczegolowe.P_45 != null ? decimal.Parse(pozycjeSzczegolowe.P_45) : 0;
                decimal p_46 = pozycjeSzczegolowe.P_46 != null ? decimal.Parse(pozycjeSzczegolowe.P_46) : 0;
                decimal p_47 = pozycjeSzczegolowe.P_47 != null ? decimal.Parse(pozycjeSzczegolowe.P_47) : 0;
                decimal p_48 = pozycjeSzczegolowe.P_48 != null ? decimal.Parse(pozycjeSzczegolowe.P_48) : 0;
                decimal p_49 = pozycjeSzczegolowe.P_49 != null ? decimal.Parse(pozycjeSzczegolowe.P_49) : 0;
                decimal p_50 = pozycjeSzczegolowe.P_50 != null ? decimal.Parse(pozycjeSzczegolowe.P_50) : 0;
                decimal p_51 = pozycjeSzczegolowe.P_51 != null ? decimal.Parse(pozycjeSzczegolowe.P_51) : 0;
                decimal p_52 = pozycjeSzczegolowe.P_52 != null ? decimal.Parse(pozycjeSzczegolowe.P_52) : 0;
                decimal p_53 = pozycjeSzczegolowe.P_53 != null ? decimal.Parse(pozycjeSzczegolowe.P_53) : 0;
                decimal p_54 = pozycjeSzczegolowe.P_54 != null ? decimal.Parse(pozycjeSzczegolowe.P_54) : 0;
                decimal p_55 = pozycjeSzczegolowe.P_55 != null ? decimal.Parse(pozycjeSzczegolowe.P_55) : 0;
                decimal p_56 = pozycjeSzczegolowe.P_56 != null ? decimal.Parse(pozycjeSzczegolowe.P_56) : 0;
                decimal p_57 = pozycjeSzczegolowe.P_57 != null ? decimal.Parse(pozycjeSzczegolowe.P_57) : 0;
                decimal p_58 = pozycjeSzczegolowe.P_58 != null ? decimal.Parse(pozycjeSzczegolowe.P_58) : 0;
                decimal p_59 = pozycjeSzczegolowe.P_59 != null ? decimal.Parse(pozycjeSzczegolowe.P_59) : 0;
                decimal p_60 = pozycjeSzczegolowe.P_60 != null ? decimal.Parse(pozycjeSzczegolowe.P_60) : 0;
                decimal p_61 = pozycjeSzczegolowe.P_61 != null ? decimal.Parse(pozycjeSzczegolowe.P_61) : 0;
                decimal p_62 = pozycjeSzczegolowe.P_62 != null ? decimal.Parse(pozycjeSzczegolowe.P_62) : 0;
                decimal p_63 = pozycjeSzczegolowe.P_63 != null ? decimal.Parse(pozycjeSzczegolowe.P_63) : 0;
                decimal p_64 = pozycjeSzczegolowe.P_64 != null ? decimal.Parse(pozycjeSzczegolowe.P_64) : 0;
                decimal p_65 = pozycjeSzczegolowe.P_65 != null ? decimal.Parse(pozycjeSzczegolowe.P_65) : 0;
                decimal p_66 = pozycjeSzczegolowe.P_66 != null ? decimal.Parse(pozycjeSzczegolowe.P_66) : 0;
                decimal p_67 = pozycjeSzczegolowe.P_67 != null ? decimal.Parse(pozycjeSzczegolowe.P_67) : 0;
                decimal p_68 = pozycjeSzczegolowe.P_68 != null ? decimal.Parse(pozycjeSzczegolowe.P_68) : 0;
                decimal p_69 = pozycjeSzczegolowe.P_69 != null ? decimal.Parse(pozycjeSzczegolowe.P_69) : 0;

                // Inputs for the second stage, the additions P_94–P_109 and the subtractions
                // P_82–P_93 and P_110–P_133.
                decimal p_82 = pozycjeSzczegolowe.P_82 != null ? decimal.Parse(pozycjeSzczegolowe.P_82) : 0;
                decimal p_83 = pozycjeSzczegolowe.P_83 != null ? decimal.Parse(pozycjeSzczegolowe.P_83) : 0;
                decimal p_84 = pozycjeSzczegolowe.P_84 != null ? decimal.Parse(pozycjeSzczegolowe.P_84) : 0;
                decimal p_85 = pozycjeSzczegolowe.P_85 != null ? decimal.Parse(pozycjeSzczegolowe.P_85) : 0;
                decimal p_86 = pozycjeSzczegolowe.P_86 != null ? decimal.Parse(pozycjeSzczegolowe.P_86) : 0;
                decimal p_87 = pozycjeSzczegolowe.P_87 != null ? decimal.Parse(pozycjeSzczegolowe.P_87) : 0;
                decimal p_88 = pozycjeSzczegolowe.P_88 != null ? decimal.Parse(pozycjeSzczegolowe.P_88) : 0;
                decimal p_89 = pozycjeSzczegolowe.P_89 != null ? decimal.Parse(pozycjeSzczegolowe.P_89) : 0;
                decimal p_90 = pozycjeSzczegolowe.P_90 != null ? decimal.Parse(pozycjeSzczegolowe.P_90) : 0;
                decimal p_91 = pozycjeSzczegolowe.P_91 != null ? decimal.Parse(pozycjeSzczegolowe.P_91) : 0;
                decimal p_92 = pozycjeSzczegolowe.P_92 != null ? decimal.Parse(pozycjeSzczegolowe.P_92) : 0;
                decimal p_93 = pozycjeSzczegolowe.P_93 != null ? decimal.Parse(pozycjeSzczegolowe.P_93) : 0;
                decimal p_94 = pozycjeSzczegolowe.P_94 != null ? decimal.Parse(pozycjeSzczegolowe.P_94) : 0;
                decimal p_95 = pozycjeSzczegolowe.P_95 != null ? decimal.Parse(pozycjeSzczegolowe.P_95) : 0;
                decimal p_96 = pozycjeSzczegolowe.P_96 != null ? decimal.Parse(pozycjeSzczegolowe.P_96) : 0;
                decimal p_97 = pozycjeSzczegolowe.P_97 != null ? decimal.Parse(pozycjeSzczegolowe.P_97) : 0;
                decimal p_98 = pozycjeSzczegolowe.P_98 != null ? decimal.Parse(pozycjeSzczegolowe.P_98) : 0;
                decimal p_99 = pozycjeSzczegolowe.P_99 != null ? decimal.Parse(pozycjeSzczegolowe.P_99) : 0;
                decimal p_100 = pozycjeSzczegolowe.P_100 != null ? decimal.Parse(pozycjeSzczegolowe.P_100) : 0;
                decimal p_101 = pozycjeSzczegolowe.P_101 != null ? decimal.Parse(pozycjeSzczegolowe.P_101) : 0;
                decimal p_102 = pozycjeSzczegolowe.P_102 != null ? decimal.Parse(pozycjeSzczegolowe.P_102) : 0;
                decimal p_103 = pozycjeSzczegolowe.P_103 != null ? decimal.Parse(pozycjeSzczegolowe.P_103) : 0;
                decimal p_104 = pozycjeSzczegolowe.P_104 != null ? decimal.Parse(pozycjeSzczegolowe.P_104) : 0;
                decimal p_105 = pozycjeSzczegolowe.P_105 != null ? decimal.Parse(pozycjeSzczegolowe.P_105) : 0;
                decimal p_106 = pozycjeSzczegolowe.P_106 != null ? decimal.Parse(pozycjeSzczegolowe.P_106) : 0;
                decimal p_107 = pozycjeSzczegolowe.P_107 != null ? decimal.Parse(pozycjeSzczegolowe.P_107) : 0;
                decimal p_108 = pozycjeSzczegolowe.P_108 != null ? decimal.Parse(pozycjeSzczegolowe.P_108) : 0;
                decimal p_109 = pozycjeSzczegolowe.P_109 != null ? decimal.Parse(pozycjeSzczegolowe.P_109) : 0;
                decimal p_110 = pozycjeSzczegolowe.P_110 != null ? decimal.Parse(pozycjeSzczegolowe.P_110) : 0;
                decimal p_111 = pozycjeSzczegolowe.P_111 != null ? decimal.Parse(pozycjeSzczegolowe.P_111) : 0;
                decimal p_112 = pozycjeSzczegolowe.P_112 != null ? decimal.Parse(pozycjeSzczegolowe.P_112) : 0;
                decimal p_113 = pozycjeSzczegolowe.P_113 != null ? decimal.Parse(pozycjeSzczegolowe.P_113) : 0;
                decimal p_114 = pozycjeSzczegolowe.P_114 != null ? decimal.Parse(pozycjeSzczegolowe.P_114) : 0;
                decimal p_115 = pozycjeSzczegolowe.P_115 != null ? decimal.Parse(pozycjeSzczegolowe.P_115) : 0;
                decimal p_116 = pozycjeSzczegolowe.P_116 != null ? decimal.Parse(pozycjeSzczegolowe.P_116) : 0;
                decimal p_117 = pozycjeSzczegolowe.P_117 != null ? decimal.Parse(pozycjeSzczegolowe.P_117) : 0;
                decimal p_118 = pozycjeSzczegolowe.P_118 != null ? decimal.Parse(pozycjeSzczegolowe.P_118) : 0;
                decimal p_119 = pozycjeSzczegolowe.P_119 != null ? decimal.Parse(pozycjeSzczegolowe.P_119) : 0;
                decimal p_120 = pozycjeSzczegolowe.P_120 != null ? decimal.Parse(pozycjeSzczegolowe.P_120) : 0;
                decimal p_121 = pozycjeSzczegolowe.P_121 != null ? decimal.Parse(pozycjeSzczegolowe.P_121) : 0;
                decimal p_122 = pozycjeSzczegolowe.P_122 != null ? decimal.Parse(pozycjeSzczegolowe.P_122) : 0;
                decimal p_123 = pozycjeSzczegolowe.P_123 != null ? decimal.Parse(pozycjeSzczegolowe.P_123) : 0;
                decimal p_124 = pozycjeSzczegolowe.P_124 != null ? decimal.Parse(pozycjeSzczegolowe.P_124) : 0;
                decimal p_125 = pozycjeSzczegolowe.P_125 != null ? decimal.Parse(pozycjeSzczegolowe.P_125) : 0;
                decimal p_126 = pozycjeSzczegolowe.P_126 != null ? decimal.Parse(pozycjeSzczegolowe.P_126) : 0;
                decimal p_127 = pozycjeSzczegolowe.P_127 != null ? decimal.Parse(pozycjeSzczegolowe.P_127) : 0;
                decimal p_128 = pozycjeSzczegolowe.P_128 != null ? decimal.Parse(pozycjeSzczegolowe.P_128) : 0;
                decimal p_129 = pozycjeSzczegolowe.P_129 != null ? decimal.Parse(pozycjeSzczegolowe.P_129) : 0;
                decimal p_130 = pozycjeSzczegolowe.P_130 != null ? decimal.Parse(pozycjeSzczegolowe.P_130) : 0;
                decimal p_131 = pozycjeSzczegolowe.P_131 != null ? decimal.Parse(pozycjeSzczegolowe.P_131) : 0;
                decimal p_132 = pozycjeSzczegolowe.P_132 != null ? decimal.Parse(pozycjeSzczegolowe.P_132) : 0;
                decimal p_133 = pozycjeSzczegolowe.P_133 != null ? decimal.Parse(pozycjeSzczegolowe.P_133) : 0;

                // Amounts subtracted in the last stage, one per column.
                decimal p_146 = pozycjeSzczegolowe.P_146 != null ? decimal.Parse(pozycjeSzczegolowe.P_146) : 0;
                decimal p_147 = pozycjeSzczegolowe.P_147 != null ? decimal.Parse(pozycjeSzczegolowe.P_147) : 0;
                decimal p_148 = pozycjeSzczegolowe.P_148 != null ? decimal.Parse(pozycjeSzczegolowe.P_148) : 0;
                decimal p_149 = pozycjeSzczegolowe.P_149 != null ? decimal.Parse(pozycjeSzczegolowe.P_149) : 0;
                decimal p_150 = pozycjeSzczegolowe.P_150 != null ? decimal.Parse(pozycjeSzczegolowe.P_150) : 0;
                decimal p_151 = pozycjeSzczegolowe.P_151 != null ? decimal.Parse(pozycjeSzczegolowe.P_151) : 0;
                decimal p_152 = pozycjeSzczegolowe.P_152 != null ? decimal.Parse(pozycjeSzczegolowe.P_152) : 0;
                decimal p_153 = pozycjeSzczegolowe.P_153 != null ? decimal.Parse(pozycjeSzczegolowe.P_153) : 0;
                decimal p_154 = pozycjeSzczegolowe.P_154 != null ? decimal.Parse(pozycjeSzczegolowe.P_154) : 0;
                decimal p_155 = pozycjeSzczegolowe.P_155 != null ? decimal.Parse(pozycjeSzczegolowe.P_155) : 0;
                decimal p_156 = pozycjeSzczegolowe.P_156 != null ? decimal.Parse(pozycjeSzczegolowe.P_156) : 0;
                decimal p_157 = pozycjeSzczegolowe.P_157 != null ? decimal.Parse(pozycjeSzczegolowe.P_157) : 0;


                // Each column adds one value from each of four input blocks and clamps negatives
                // to zero. For example, P_16 = 1000, P_34 = 200, P_46 = −1500 and P_58 = 0 sum to
                // −300, so P_70 becomes 0.
                var p_70 = Math.Max(p_16 + p_34 + p_46 + p_58, 0);
                // Written without an Int32 cast, unlike the last stage, so a fractional input read
                // from an existing XML document would keep its decimals here.
                pozycjeSzczegolowe.P_70 = p_70.ToString();
                var p_71 = Math.Max(p_17 + p_35 + p_47 + p_59, 0);
                pozycjeSzczegolowe.P_71 = p_71.ToString();
                var p_72 = Math.Max(p_18 + p_36 + p_48 + p_60, 0);
                pozycjeSzczegolowe.P_72 = p_72.ToString();
                var p_73 = Math.Max(p_19 + p_37 + p_49 + p_61, 0);
                pozycjeSzczegolowe.P_73 = p_73.ToString();
                var p_74 = Math.Max(p_20 + p_38 + p_50 + p_62, 0);
                pozycjeSzczegolowe.P_74 = p_74.ToString();
                var p_75 = Math.Max(p_21 + p_39 + p_51 + p_63, 0);
                pozycjeSzczegolowe.P_75 = p_75.ToString();
                var p_76 = Math.Max(p_28 + p_40 + p_52 + p_64, 0);
                pozycjeSzczegolowe.P_76 = p_76.ToString();
                var p_77 = Math.Max(p_29 + p_41 + p_53 + p_65, 0);
                pozycjeSzczegolowe.P_77 = p_77.ToString();
                var p_78 = Math.Max(p_30 + p_42 + p_54 + p_66, 0);
                pozycjeSzczegolowe.P_78 = p_78.ToString();
                var p_79 = Math.Max(p_31 + p_43 + p_55 + p_67, 0);
                pozycjeSzczegolowe.P_79 = p_79.ToString();
                var p_80 = Math.Max(p_32 + p_44 + p_56 + p_68, 0);
                pozycjeSzczegolowe.P_80 = p_80.ToString();
                var p_81 = Math.Max(p_33 + p_45 + p_57 + p_69, 0);
                pozycjeSzczegolowe.P_81 = p_81.ToString();

                #endregion

                #region P_134-P_145 Kwota dochodu

                // Uses the freshly computed local p_70 rather than re-reading the property, so
                // this stage always sees the clamped sum. For example, p_70 = 5000, p_94 = 0,
                // p_106 = 0, p_82 = 1200, p_110 = 300 and p_122 = 0 give 3500.
                var p_134 = Math.Max(p_70 + p_94 + p_106 - p_82 - p_110 - p_122, 0);
                pozycjeSzczegolowe.P_134 = p_134.ToString();
                var p_135 = Math.Max(p_71 + p_95 + p_107 - p_83 - p_111 - p_123, 0);
                pozycjeSzczegolowe.P_135 = p_135.ToString();
                var p_136 = Math.Max(p_72 + p_96 + p_108 - p_84 - p_112 - p_124, 0);
                pozycjeSzczegolowe.P_136 = p_136.ToString();
                var p_137 = Math.Max(p_73 + p_97 + p_109 - p_85 - p_113 - p_125, 0);
                pozycjeSzczegolowe.P_137 = p_137.ToString();
                // From this column on there is no third added term, because P_106–P_109 only feed
                // the first four columns. The formula loses one addend compared with the lines
                // above.
                var p_138 = Math.Max(p_74 + p_98 - p_86 - p_114 - p_126, 0);
                pozycjeSzczegolowe.P_138 = p_138.ToString();
                var p_139 = Math.Max(p_75 + p_99 - p_87 - p_115 - p_127, 0);
                pozycjeSzczegolowe.P_139 = p_139.ToString();
                var p_140 = Math.Max(p_76 + p_100 - p_88 - p_116 - p_128, 0);
                pozycjeSzczegolowe.P_140 = p_140.ToString();
                var p_141 = Math.Max(p_77 + p_101 - p_89 - p_117 - p_129, 0);
                pozycjeSzczegolowe.P_141 = p_141.ToString();
                var p_142 = Math.Max(p_78 + p_102 - p_90 - p_118 - p_130, 0);
                pozycjeSzczegolowe.P_142 = p_142.ToString();
                var p_143 = Math.Max(p_79 + p_103 - p_91 - p_119 - p_131, 0);
                pozycjeSzczegolowe.P_143 = p_143.ToString();
                var p_144 = Math.Max(p_80 + p_104 - p_92 - p_120 - p_132, 0);
                pozycjeSzczegolowe.P_144 = p_144.ToString();
                var p_145 = Math.Max(p_81 + p_105 - p_93 - p_121 - p_133, 0);
                pozycjeSzczegolowe.P_145 = p_145.ToString();


                // Subtracts the matching value from P_146–P_157 and clamps at zero. For example,
                // p_134 = 3500 and p_146 = 3600 give −100, so P_158 becomes 0.
                var p_158 = Math.Max(p_134 - p_146, 0);
                // The explicit decimal-to-Int32 cast truncates any fraction toward zero and throws
                // OverflowException above Int32.MaxValue. These results are therefore always
                // written as whole numbers, unlike the earlier two stages.
                pozycjeSzczegolowe.P_158 = ((Int32)p_158).ToString();
                var p_159 = Math.Max(p_135 - p_147, 0);
                pozycjeSzczegolowe.P_159 = ((Int32)p_159).ToString();
                var p_160 = Math.Max(p_136 - p_148, 0);
                pozycjeSzczegolowe.P_160 = ((Int32)p_160).ToString();
                var p_161 = Math.Max(p_137 - p_149, 0);
                pozycjeSzczegolowe.P_161 = ((Int32)p_161).ToString();
                var p_162 = Math.Max(p_138 - p_150, 0);
                pozycjeSzczegolowe.P_162 = ((Int32)p_162).ToString();
                var p_163 = Math.Max(p_139 - p_151, 0);
                pozycjeSzczegolowe.P_163 = ((Int32)p_163).ToString();
                var p_164 = Math.Max(p_140 - p_152, 0);
                pozycjeSzczegolowe.P_164 = ((Int32)p_164).ToString();
                // Same pattern for the eighth column: P_141 minus P_153, floored at zero.
                var p_165 = Math.Max(p_141 - p_153, 0); ;
                pozycjeSzczegolowe.P_165 = ((Int32)p_165).ToString();
                var p_166 = Math.Max(p_142 - p_154, 0);
                pozycjeSzczegolowe.P_166 = ((Int32)p_166).ToString();
                var p_167 = Math.Max(p_143 - p_155, 0);
                pozycjeSzczegolowe.P_167 = ((Int32)p_167).ToString();
                var p_168 = Math.Max(p_144 - p_156, 0);
                pozycjeSzczegolowe.P_168 = ((Int32)p_168).ToString();
                // Last column. After it, every derived position in all three chains has been
                // overwritten, whatever the input supplied for them.
                var p_169 = Math.Max(p_145 - p_157, 0);
                pozycjeSzczegolowe.P_169 = ((Int32)p_169).ToString();

                #endregion
            }
        }
    }
}
