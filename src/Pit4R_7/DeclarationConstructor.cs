/*
 * Turns a dictionary of named string field values into a typed tax declaration object graph and
 * serializes it as an XmlDocument. Construct stores the dictionary in a field that both GetValue
 * helpers read, then calls the header, subject and detail-position builders, and each of them
 * pulls its own keys through ValueDataTypeConverter. When the purpose code is 2 and key PZ1013
 * holds text, Construct also adds a one-field attachment. Before serializing, SumUpFields
 * recomputes three tiers of twelve derived totals, replacing whatever was read for those
 * positions. The public SumUpFields overload runs only that recomputation on already serialized
 * XML and needs no dictionary.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms.Pit4R_7
{
    /// <summary>
    /// Each instance keeps the dictionary passed to its latest Construct call in a field. The
    /// private builders reach that dictionary only through the GetValue helpers and are called only
    /// from Construct.
    /// </summary>
    class DeclarationConstructor
    {
        /// <summary>
        /// Created once per instance from the form type. Every dictionary read goes through it with
        /// the field name and the raw string, which is null when the key is absent. Its conversion
        /// rules therefore decide what a missing or malformed entry becomes.
        /// </summary>
        private ValueDataTypeConverter valueConverter;
        /// <summary>
        /// Assigned at the start of each Construct call and read by both GetValue overloads. It
        /// stays null until the first Construct, so a lookup before that would throw at
        /// TryGetValue. The instance holds the caller's dictionary reference until the next
        /// Construct replaces it.
        /// </summary>
        private Dictionary<string, string> taxDeclarationFields;
        /// <summary>
        /// Used in both directions. Create(Deklaracja) produces an XmlDocument, and
        /// Create(XmlDocument) in the public SumUpFields overload rebuilds a Deklaracja from XML.
        /// </summary>
        private XmlCreator<Deklaracja> xmlCreator;

        /// <summary>
        /// The form type only configures the converter and no fields are read here. A freshly built
        /// instance can therefore serve SumUpFields(XmlDocument) at once.
        /// </summary>
        public DeclarationConstructor(TaxDeclarationFormContracts.ITaxDeclarationFormType formType)
        {
            this.valueConverter = new ValueDataTypeConverter(formType);
            this.xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        /// <summary>
        /// The order of steps matters. The dictionary must be stored before any builder runs, and
        /// the header must exist before the attachment test, which reads its CelZlozenia.Value.
        /// Exceptions from the builders or from SumUpFields propagate to the caller, for example an
        /// OverflowException from a decimal too large for Int32.
        /// </summary>
        public XmlDocument Construct(Dictionary<String, String> taxDeclarationFields)
        {
            // Replaces the dictionary left by any earlier call; later GetValue lookups on this
            // instance see only these entries.
            this.taxDeclarationFields = taxDeclarationFields;

            Deklaracja declaration = new Deklaracja();
            // Built first because the attachment condition below depends on its purpose code.
            declaration.Naglowek = this.Naglowek();
            declaration.Podmiot1 = this.Podmiot1();
            // Copies every detail position, including those SumUpFields will overwrite.
            declaration.PozycjeSzczegolowe = this.PozycjeSzczegolowe();

            // The attachment is added only when both conditions hold: purpose code 2 from P006,
            // which defaults to 1, and a non-empty PZ1013. With P006 = "2" and PZ1013 absent there
            // is no Zalaczniki. With P006 = "1" and PZ1013 filled there is none either.
            if (declaration.Naglowek.CelZlozenia.Value == 2 && !String.IsNullOrEmpty(this.GetValue<string>("PZ1013")))
            {
                declaration.Zalaczniki = new DeklaracjaZalaczniki();
                declaration.Zalaczniki.Zalacznik_ORDZU = this.WypelnijOrdZu();
            }

            // A fixed value set on every declaration, not read from the dictionary.
            declaration.Pouczenia = 1;

            // Runs after PozycjeSzczegolowe, so its totals overwrite the P_45 to P_56, P_117 to
            // P_128 and P_141 to P_152 values copied from the dictionary. The serialized XML
            // always carries the recomputed values.
            this.SumUpFields(declaration);

            // Serialization is the last step, so the returned document reflects the summed object
            // graph.
            return xmlCreator.Create(declaration);
        }

        /// <summary>
        /// Deserializes the given XML, recomputes the same totals Construct uses and serializes the
        /// result as a new document. It never touches taxDeclarationFields, so it works on an
        /// instance where Construct was never called. Numeric positions in the XML must parse with
        /// Decimal.Parse under the current culture, or a FormatException escapes.
        /// </summary>
        public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        {
            Deklaracja declaration = xmlCreator.Create(xmlDeclaration);
            this.SumUpFields(declaration);
            // Serializing again is needed because the summation changes only the in-memory object,
            // not the XML that was passed in.
            return xmlCreator.Create(declaration);
        }

        /// <summary>
        /// A missing key leaves fieldValue null, because TryGetValue writes the default value when
        /// the lookup fails. The converter then decides what null becomes for T. Throws if
        /// Construct has not yet set the dictionary.
        /// </summary>
        private T GetValue<T>(string fieldName)
        {
            string fieldValue = null;
            this.taxDeclarationFields.TryGetValue(fieldName, out fieldValue);

            return this.valueConverter.GetValue<T>(fieldName, fieldValue);
        }

        /// <summary>
        /// Same lookup as the one-argument overload, but defaultValue is passed on to the converter
        /// as well. The builders use it so that absent entries fall back predictably: the current
        /// year for P004, 1 for P006 and P007, and null for the detail positions.
        /// </summary>
        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string fieldValue = null;
            this.taxDeclarationFields.TryGetValue(fieldName, out fieldValue);

            return this.valueConverter.GetValue<T>(fieldName, fieldValue, defaultValue);
        }

        /// <summary>
        /// Builds the header from a form-code object, a fixed variant, the year, the tax office
        /// code and the purpose code.
        /// </summary>
        private TNaglowek Naglowek()
        {
            TNaglowek naglowek = new TNaglowek();
            naglowek.KodFormularza = this.KodFormularza();
            // A fixed variant number written for every declaration this class builds; no
            // dictionary key affects it.
            naglowek.WariantFormularza = 7;
            // P004 is converted to int and stored as text. DateTime.Now.Year is evaluated on each
            // call, so an absent P004 gives the year of the local clock when the declaration is
            // built.
            naglowek.Rok = this.GetValue<int>("P004", DateTime.Now.Year).ToString();

            // The office code is stored as an enum whose member names carry an "Item" prefix, so a
            // bare code from P005 is prefixed before parsing. Text that already starts with "Item"
            // is used unchanged. For example "0202" becomes "Item0202".
            var codeNoString = this.GetValue<string>("P005", "");
            try
            {
                if (!codeNoString.StartsWith("Item"))
                {
                    codeNoString = "Item" + codeNoString;
                }
                // Enum.Parse throws for any text that names no TKodUS member, and the empty catch
                // swallows the exception. KodUrzedu then keeps whatever the new TNaglowek holds
                // and construction carries on. A null from the converter would throw at StartsWith
                // inside the same try and is swallowed the same way.
                naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), codeNoString);
            }
            catch
            {
            }

            // CelZlozenia converts P006 with its own error handling; Construct later compares the
            // resulting Value with 2.
            naglowek.CelZlozenia = CelZlozenia();

            return naglowek;
        }

        /// <summary>
        /// Chooses the identifier shape from P007, which defaults to 1 when absent.
        /// </summary>
        private DeklaracjaPodmiot1 Podmiot1()
        {
            DeklaracjaPodmiot1 podmiot1 = new DeklaracjaPodmiot1();

            int identifierType = GetValue<int>("P007", 1);

            // Value 1 builds the non-natural-person identifier and 2 builds the natural-person
            // one. Any other value, such as 3, leaves Item unassigned and reads none of the
            // identifier keys.
            if (identifierType == 1)
            {
                podmiot1.Item = this.IdentyfikatorOsobyNiefizycznej();
            }
            else if (identifierType == 2)
            {
                podmiot1.Item = IdentyfikatorOsobyFizycznej();
            }

            return podmiot1;
        }

        /// <summary>
        /// Copies positions P009 to P152, plus P153, from the dictionary. Each numeric entry is
        /// read as a nullable with a null default, so an absent key leaves its property unset
        /// rather than writing "0". Integer-typed keys are written directly as text. Decimal-typed
        /// keys are cast to Int32 first, which drops the fraction toward zero.
        /// </summary>
        private PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            PozycjeSzczegolowe szczegoly = new PozycjeSzczegolowe();

            // P009 to P014, and later P021 to P026, are converted as Int32? and never pass through
            // a decimal cast. SumUpFields does not read them.
            var p009 = this.GetValue<Int32?>("P009", null);
            if (p009.HasValue) szczegoly.P_9 = p009.Value.ToString();

            var p010 = this.GetValue<Int32?>("P010", null);
            if (p010.HasValue) szczegoly.P_10 = p010.Value.ToString();

            var p011 = this.GetValue<Int32?>("P011", null);
            if (p011.HasValue) szczegoly.P_11 = p011.Value.ToString();

            var p012 = this.GetValue<Int32?>("P012", null);
            if (p012.HasValue) szczegoly.P_12 = p012.Value.ToString();

            var p013 = this.GetValue<Int32?>("P013", null);
            if (p013.HasValue) szczegoly.P_13 = p013.Value.ToString();

            var p014 = this.GetValue<Int32?>("P014", null);
            if (p014.HasValue) szczegoly.P_14 = p014.Value.ToString();

            // From P015 on, except P021 to P026, values are read as Decimal? and cast to Int32
            // before ToString. For example 1234.99 becomes "1234" and -7.5 becomes "-7". A value
            // beyond the Int32 range makes the cast throw OverflowException, and nothing in this
            // class catches it.
            var p015 = this.GetValue<Decimal?>("P015", null);
            if (p015.HasValue) szczegoly.P_15 = ((Int32)p015.Value).ToString();

            var p016 = this.GetValue<Decimal?>("P016", null);
            if (p016.HasValue) szczegoly.P_16 = ((Int32)p016.Value).ToString();

            var p017 = this.GetValue<Decimal?>("P017", null);
            if (p017.HasValue) szczegoly.P_17 = ((Int32)p017.Value).ToString();

            var p018 = this.GetValue<Decimal?>("P018", null);
            if (p018.HasValue) szczegoly.P_18 = ((Int32)p018.Value).ToString();

            var p019 = this.GetValue<Decimal?>("P019", null);
            if (p019.HasValue) szczegoly.P_19 = ((Int32)p019.Value).ToString();

            var p020 = this.GetValue<Decimal?>("P020", null);
            if (p020.HasValue) szczegoly.P_20 = ((Int32)p020.Value).ToString();

            // Back to Int32? reads for P021 through P026, following the same pattern as P009 to
            // P014.
            var p021 = this.GetValue<Int32?>("P021", null);
            if (p021.HasValue) szczegoly.P_21 = p021.Value.ToString();

            var p022 = this.GetValue<Int32?>("P022", null);
            if (p022.HasValue) szczegoly.P_22 = p022.Value.ToString();

            var p023 = this.GetValue<Int32?>("P023", null);
            if (p023.HasValue) szczegoly.P_23 = p023.Value.ToString();

            var p024 = this.GetValue<Int32?>("P024", null);
            if (p024.HasValue) szczegoly.P_24 = p024.Value.ToString();

            var p025 = this.GetValue<Int32?>("P025", null);
            if (p025.HasValue) szczegoly.P_25 = p025.Value.ToString();

            var p026 = this.GetValue<Int32?>("P026", null);
            if (p026.HasValue) szczegoly.P_26 = p026.Value.ToString();

            // P027 onward are decimals again. Together with P015 to P020, the positions up to P044
            // feed the first tier of totals in SumUpFields.
            var p027 = this.GetValue<Decimal?>("P027", null);
            if (p027.HasValue) szczegoly.P_27 = ((Int32)p027.Value).ToString();

            var p028 = this.GetValue<Decimal?>("P028", null);
            if (p028.HasValue) szczegoly.P_28 = ((Int32)p028.Value).ToString();

            var p029 = this.GetValue<Decimal?>("P029", null);
            if (p029.HasValue) szczegoly.P_29 = ((Int32)p029.Value).ToString();

            var p030 = this.GetValue<Decimal?>("P030", null);
            if (p030.HasValue) szczegoly.P_30 = ((Int32)p030.Value).ToString();

            var p031 = this.GetValue<Decimal?>("P031", null);
            if (p031.HasValue) szczegoly.P_31 = ((Int32)p031.Value).ToString();

            var p032 = this.GetValue<Decimal?>("P032", null);
            if (p032.HasValue) szczegoly.P_32 = ((Int32)p032.Value).ToString();

            var p033 = this.GetValue<Decimal?>("P033", null);
            if (p033.HasValue) szczegoly.P_33 = ((Int32)p033.Value).ToString();

            var p034 = this.GetValue<Decimal?>("P034", null);
            if (p034.HasValue) szczegoly.P_34 = ((Int32)p034.Value).ToString();

            var p035 = this.GetValue<Decimal?>("P035", null);
            if (p035.HasValue) szczegoly.P_35 = ((Int32)p035.Value).ToString();

            var p036 = this.GetValue<Decimal?>("P036", null);
            if (p036.HasValue) szczegoly.P_36 = ((Int32)p036.Value).ToString();

            var p037 = this.GetValue<Decimal?>("P037", null);
            if (p037.HasValue) szczegoly.P_37 = ((Int32)p037.Value).ToString();

            var p038 = this.GetValue<Decimal?>("P038", null);
            if (p038.HasValue) szczegoly.P_38 = ((Int32)p038.Value).ToString();

            var p039 = this.GetValue<Decimal?>("P039", null);
            if (p039.HasValue) szczegoly.P_39 = ((Int32)p039.Value).ToString();

            var p040 = this.GetValue<Decimal?>("P040", null);
            if (p040.HasValue) szczegoly.P_40 = ((Int32)p040.Value).ToString();

            var p041 = this.GetValue<Decimal?>("P041", null);
            if (p041.HasValue) szczegoly.P_41 = ((Int32)p041.Value).ToString();

            var p042 = this.GetValue<Decimal?>("P042", null);
            if (p042.HasValue) szczegoly.P_42 = ((Int32)p042.Value).ToString();

            var p043 = this.GetValue<Decimal?>("P043", null);
            if (p043.HasValue) szczegoly.P_43 = ((Int32)p043.Value).ToString();

            var p044 = this.GetValue<Decimal?>("P044", null);
            if (p044.HasValue) szczegoly.P_44 = ((Int32)p044.Value).ToString();

            // P045 to P056 are copied like the others, but SumUpFields replaces each one with a
            // computed sum, so these inputs never reach the output of Construct.
            var p045 = this.GetValue<Decimal?>("P045", null);
            if (p045.HasValue) szczegoly.P_45 = ((Int32)p045.Value).ToString();

            var p046 = this.GetValue<Decimal?>("P046", null);
            if (p046.HasValue) szczegoly.P_46 = ((Int32)p046.Value).ToString();

            var p047 = this.GetValue<Decimal?>("P047", null);
            if (p047.HasValue) szczegoly.P_47 = ((Int32)p047.Value).ToString();

            var p048 = this.GetValue<Decimal?>("P048", null);
            if (p048.HasValue) szczegoly.P_48 = ((Int32)p048.Value).ToString();

            var p049 = this.GetValue<Decimal?>("P049", null);
            if (p049.HasValue) szczegoly.P_49 = ((Int32)p049.Value).ToString();

            var p050 = this.GetValue<Decimal?>("P050", null);
            if (p050.HasValue) szczegoly.P_50 = ((Int32)p050.Value).ToString();

            var p051 = this.GetValue<Decimal?>("P051", null);
            if (p051.HasValue) szczegoly.P_51 = ((Int32)p051.Value).ToString();

            var p052 = this.GetValue<Decimal?>("P052", null);
            if (p052.HasValue) szczegoly.P_52 = ((Int32)p052.Value).ToString();

            var p053 = this.GetValue<Decimal?>("P053", null);
            if (p053.HasValue) szczegoly.P_53 = ((Int32)p053.Value).ToString();

            var p054 = this.GetValue<Decimal?>("P054", null);
            if (p054.HasValue) szczegoly.P_54 = ((Int32)p054.Value).ToString();

            var p055 = this.GetValue<Decimal?>("P055", null);
            if (p055.HasValue) szczegoly.P_55 = ((Int32)p055.Value).ToString();

            var p056 = this.GetValue<Decimal?>("P056", null);
            if (p056.HasValue) szczegoly.P_56 = ((Int32)p056.Value).ToString();

            // P057 to P116 are plain inputs to the second tier of totals in SumUpFields. P057 to
            // P068 and P081 to P092 are subtracted there, and the rest are added.
            var p057 = this.GetValue<Decimal?>("P057", null);
            if (p057.HasValue) szczegoly.P_57 = ((Int32)p057.Value).ToString();

            var p058 = this.GetValue<Decimal?>("P058", null);
            if (p058.HasValue) szczegoly.P_58 = ((Int32)p058.Value).ToString();

            var p059 = this.GetValue<Decimal?>("P059", null);
            if (p059.HasValue) szczegoly.P_59 = ((Int32)p059.Value).ToString();

            var p060 = this.GetValue<Decimal?>("P060", null);
            if (p060.HasValue) szczegoly.P_60 = ((Int32)p060.Value).ToString();

            var p061 = this.GetValue<Decimal?>("P061", null);
            if (p061.HasValue) szczegoly.P_61 = ((Int32)p061.Value).ToString();

            var p062 = this.GetValue<Decimal?>("P062", null);
            if (p062.HasValue) szczegoly.P_62 = ((Int32)p062.Value).ToString();

            var p063 = this.GetValue<Decimal?>("P063", null);
            if (p063.HasValue) szczegoly.P_63 = ((Int32)p063.Value).ToString();

            var p064 = this.GetValue<Decimal?>("P064", null);
            if (p064.HasValue) szczegoly.P_64 = ((Int32)p064.Value).ToString();

            var p065 = this.GetValue<Decimal?>("P065", null);
            if (p065.HasValue) szczegoly.P_65 = ((Int32)p065.Value).ToString();

            var p066 = this.GetValue<Decimal?>("P066", null);
            if (p066.HasValue) szczegoly.P_66 = ((Int32)p066.Value).ToString();

            var p067 = this.GetValue<Decimal?>("P067", null);
            if (p067.HasValue) szczegoly.P_67 = ((Int32)p067.Value).ToString();

            var p068 = this.GetValue<Decimal?>("P068", null);
            if (p068.HasValue) szczegoly.P_68 = ((Int32)p068.Value).ToString();

            var p069 = this.GetValue<Decimal?>("P069", null);
            if (p069.HasValue) szczegoly.P_69 = ((Int32)p069.Value).ToString();

            var p070 = this.GetValue<Decimal?>("P070", null);
            if (p070.HasValue) szczegoly.P_70 = ((Int32)p070.Value).ToString();

            var p071 = this.GetValue<Decimal?>("P071", null);
            if (p071.HasValue) szczegoly.P_71 = ((Int32)p071.Value).ToString();

            var p072 = this.GetValue<Decimal?>("P072", null);
            if (p072.HasValue) szczegoly.P_72 = ((Int32)p072.Value).ToString();

            var p073 = this.GetValue<Decimal?>("P073", null);
            if (p073.HasValue) szczegoly.P_73 = ((Int32)p073.Value).ToString();

            var p074 = this.GetValue<Decimal?>("P074", null);
            if (p074.HasValue) szczegoly.P_74 = ((Int32)p074.Value).ToString();

            var p075 = this.GetValue<Decimal?>("P075", null);
            if (p075.HasValue) szczegoly.P_75 = ((Int32)p075.Value).ToString();

            var p076 = this.GetValue<Decimal?>("P076", null);
            if (p076.HasValue) szczegoly.P_76 = ((Int32)p076.Value).ToString();

            var p077 = this.GetValue<Decimal?>("P077", null);
            if (p077.HasValue) szczegoly.P_77 = ((Int32)p077.Value).ToString();

            var p078 = this.GetValue<Decimal?>("P078", null);
            if (p078.HasValue) szczegoly.P_78 = ((Int32)p078.Value).ToString();

            var p079 = this.GetValue<Decimal?>("P079", null);
            if (p079.HasValue) szczegoly.P_79 = ((Int32)p079.Value).ToString();

            var p080 = this.GetValue<Decimal?>("P080", null);
            if (p080.HasValue) szczegoly.P_80 = ((Int32)p080.Value).ToString();

            var p081 = this.GetValue<Decimal?>("P081", null);
            if (p081.HasValue) szczegoly.P_81 = ((Int32)p081.Value).ToString();

            var p082 = this.GetValue<Decimal?>("P082", null);
            if (p082.HasValue) szczegoly.P_82 = ((Int32)p082.Value).ToString();

            var p083 = this.GetValue<Decimal?>("P083", null);
            if (p083.HasValue) szczegoly.P_83 = ((Int32)p083.Value).ToString();

            var p084 = this.GetValue<Decimal?>("P084", null);
            if (p084.HasValue) szczegoly.P_84 = ((Int32)p084.Value).ToString();

            var p085 = this.GetValue<Decimal?>("P085", null);
            if (p085.HasValue) szczegoly.P_85 = ((Int32)p085.Value).ToString();

            var p086 = this.GetValue<Decimal?>("P086", null);
            if (p086.HasValue) szczegoly.P_86 = ((Int32)p086.Value).ToString();

            var p087 = this.GetValue<Decimal?>("P087", null);
            if (p087.HasValue) szczegoly.P_87 = ((Int32)p087.Value).ToString();

            var p088 = this.GetValue<Decimal?>("P088", null);
            if (p088.HasValue) szczegoly.P_88 = ((Int32)p088.Value).ToString();

            var p089 = this.GetValue<Decimal?>("P089", null);
            if (p089.HasValue) szczegoly.P_89 = ((Int32)p089.Value).ToString();

            var p090 = this.GetValue<Decimal?>("P090", null);
            if (p090.HasValue) szczegoly.P_90 = ((Int32)p090.Value).ToString();

            var p091 = this.GetValue<Decimal?>("P091", null);
            if (p091.HasValue) szczegoly.P_91 = ((Int32)p091.Value).ToString();

            var p092 = this.GetValue<Decimal?>("P092", null);
            if (p092.HasValue) szczegoly.P_92 = ((Int32)p092.Value).ToString();

            var p093 = this.GetValue<Decimal?>("P093", null);
            if (p093.HasValue) szczegoly.P_93 = ((Int32)p093.Value).ToString();

            var p094 = this.GetValue<Decimal?>("P094", null);
            if (p094.HasValue) szczegoly.P_94 = ((Int32)p094.Value).ToString();

            var p095 = this.GetValue<Decimal?>("P095", null);
            if (p095.HasValue) szczegoly.P_95 = ((Int32)p095.Value).ToString();

            var p096 = this.GetValue<Decimal?>("P096", null);
            if (p096.HasValue) szczegoly.P_96 = ((Int32)p096.Value).ToString();

            var p097 = this.GetValue<Decimal?>("P097", null);
            if (p097.HasValue) szczegoly.P_97 = ((Int32)p097.Value).ToString();

            var p098 = this.GetValue<Decimal?>("P098", null);
            if (p098.HasValue) szczegoly.P_98 = ((Int32)p098.Value).ToString();

            var p099 = this.GetValue<Decimal?>("P099", null);
            if (p099.HasValue) szczegoly.P_99 = ((Int32)p099.Value).ToString();

            var p100 = this.GetValue<Decimal?>("P100", null);
            if (p100.HasValue) szczegoly.P_100 = ((Int32)p100.Value).ToString();

            var p101 = this.GetValue<Decimal?>("P101", null);
            if (p101.HasValue) szczegoly.P_101 = ((Int32)p101.Value).ToString();

            var p102 = this.GetValue<Decimal?>("P102", null);
            if (p102.HasValue) szczegoly.P_102 = ((Int32)p102.Value).ToString();

            var p103 = this.GetValue<Decimal?>("P103", null);
            if (p103.HasValue) szczegoly.P_103 = ((Int32)p103.Value).ToString();

            var p104 = this.GetValue<Decimal?>("P104", null);
            if (p104.HasValue) szczegoly.P_104 = ((Int32)p104.Value).ToString();

            var p105 = this.GetValue<Decimal?>("P105", null);
            if (p105.HasValue) szczegoly.P_105 = ((Int32)p105.Value).ToString();

            var p106 = this.GetValue<Decimal?>("P106", null);
            if (p106.HasValue) szczegoly.P_106 = ((Int32)p106.Value).ToString();

            var p107 = this.GetValue<Decimal?>("P107", null);
            if (p107.HasValue) szczegoly.P_107 = ((Int32)p107.Value).ToString();

            var p108 = this.GetValue<Decimal?>("P108", null);
            if (p108.HasValue) szczegoly.P_108 = ((Int32)p108.Value).ToString();

            var p109 = this.GetValue<Decimal?>("P109", null);
            if (p109.HasValue) szczegoly.P_109 = ((Int32)p109.Value).ToString();

            var p110 = this.GetValue<Decimal?>("P110", null);
            if (p110.HasValue) szczegoly.P_110 = ((Int32)p110.Value).ToString();

            var p111 = this.GetValue<Decimal?>("P111", null);
            if (p111.HasValue) szczegoly.P_111 = ((Int32)p111.Value).ToString();

            var p112 = this.GetValue<Decimal?>("P112", null);
            if (p112.HasValue) szczegoly.P_112 = ((Int32)p112.Value).ToString();

            var p113 = this.GetValue<Decimal?>("P113", null);
            if (p113.HasValue) szczegoly.P_113 = ((Int32)p113.Value).ToString();

            var p114 = this.GetValue<Decimal?>("P114", null);
            if (p114.HasValue) szczegoly.P_114 = ((Int32)p114.Value).ToString();

            var p115 = this.GetValue<Decimal?>("P115", null);
            if (p115.HasValue) szczegoly.P_115 = ((Int32)p115.Value).ToString();

            var p116 = this.GetValue<Decimal?>("P116", null);
            if (p116.HasValue) szczegoly.P_116 = ((Int32)p116.Value).ToString();

            // P117 to P128 are read here but overwritten in SumUpFields by the second-tier totals.
            var p117 = this.GetValue<Decimal?>("P117", null);
            if (p117.HasValue) szczegoly.P_117 = ((Int32)p117.Value).ToString();

            var p118 = this.GetValue<Decimal?>("P118", null);
            if (p118.HasValue) szczegoly.P_118 = ((Int32)p118.Value).ToString();

            var p119 = this.GetValue<Decimal?>("P119", null);
            if (p119.HasValue) szczegoly.P_119 = ((Int32)p119.Value).ToString();

            var p120 = this.GetValue<Decimal?>("P120", null);
            if (p120.HasValue) szczegoly.P_120 = ((Int32)p120.Value).ToString();

            var p121 = this.GetValue<Decimal?>("P121", null);
            if (p121.HasValue) szczegoly.P_121 = ((Int32)p121.Value).ToString();

            var p122 = this.GetValue<Decimal?>("P122", null);
            if (p122.HasValue) szczegoly.P_122 = ((Int32)p122.Value).ToString();

            var p123 = this.GetValue<Decimal?>("P123", null);
            if (p123.HasValue) szczegoly.P_123 = ((Int32)p123.Value).ToString();

            var p124 = this.GetValue<Decimal?>("P124", null);
            if (p124.HasValue) szczegoly.P_124 = ((Int32)p124.Value).ToString();

            var p125 = this.GetValue<Decimal?>("P125", null);
            if (p125.HasValue) szczegoly.P_125 = ((Int32)p125.Value).ToString();

            var p126 = this.GetValue<Decimal?>("P126", null);
            if (p126.HasValue) szczegoly.P_126 = ((Int32)p126.Value).ToString();

            var p127 = this.GetValue<Decimal?>("P127", null);
            if (p127.HasValue) szczegoly.P_127 = ((Int32)p127.Value).ToString();

            var p128 = this.GetValue<Decimal?>("P128", null);
            if (p128.HasValue) szczegoly.P_128 = ((Int32)p128.Value).ToString();

            // P129 to P140 stay as entered. SumUpFields subtracts each one from the matching
            // second-tier total.
            var p129 = this.GetValue<Decimal?>("P129", null);
            if (p129.HasValue) szczegoly.P_129 = ((Int32)p129.Value).ToString();

            var p130 = this.GetValue<Decimal?>("P130", null);
            if (p130.HasValue) szczegoly.P_130 = ((Int32)p130.Value).ToString();

            var p131 = this.GetValue<Decimal?>("P131", null);
            if (p131.HasValue) szczegoly.P_131 = ((Int32)p131.Value).ToString();

            var p132 = this.GetValue<Decimal?>("P132", null);
            if (p132.HasValue) szczegoly.P_132 = ((Int32)p132.Value).ToString();

            var p133 = this.GetValue<Decimal?>("P133", null);
            if (p133.HasValue) szczegoly.P_133 = ((Int32)p133.Value).ToString();

            var p134 = this.GetValue<Decimal?>("P134", null);
            if (p134.HasValue) szczegoly.P_134 = ((Int32)p134.Value).ToString();

            var p135 = this.GetValue<Decimal?>("P135", null);
            if (p135.HasValue) szczegoly.P_135 = ((Int32)p135.Value).ToString();

            var p136 = this.GetValue<Decimal?>("P136", null);
            if (p136.HasValue) szczegoly.P_136 = ((Int32)p136.Value).ToString();

            var p137 = this.GetValue<Decimal?>("P137", null);
            if (p137.HasValue) szczegoly.P_137 = ((Int32)p137.Value).ToString();

            var p138 = this.GetValue<Decimal?>("P138", null);
            if (p138.HasValue) szczegoly.P_138 = ((Int32)p138.Value).ToString();

            var p139 = this.GetValue<Decimal?>("P139", null);
            if (p139.HasValue) szczegoly.P_139 = ((Int32)p139.Value).ToString();

            var p140 = this.GetValue<Decimal?>("P140", null);
            if (p140.HasValue) szczegoly.P_140 = ((Int32)p140.Value).ToString();

            // P141 to P152 are likewise overwritten by the final tier in SumUpFields, which sets
            // them every time, even when the result is "0".
            var p141 = this.GetValue<Decimal?>("P141", null);
            if (p141.HasValue) szczegoly.P_141 = ((Int32)p141.Value).ToString();

            var p142 = this.GetValue<Decimal?>("P142", null);
            if (p142.HasValue) szczegoly.P_142 = ((Int32)p142.Value).ToString();

            var p143 = this.GetValue<Decimal?>("P143", null);
            if (p143.HasValue) szczegoly.P_143 = ((Int32)p143.Value).ToString();

            var p144 = this.GetValue<Decimal?>("P144", null);
            if (p144.HasValue) szczegoly.P_144 = ((Int32)p144.Value).ToString();

            var p145 = this.GetValue<Decimal?>("P145", null);
            if (p145.HasValue) szczegoly.P_145 = ((Int32)p145.Value).ToString();

            var p146 = this.GetValue<Decimal?>("P146", null);
            if (p146.HasValue) szczegoly.P_146 = ((Int32)p146.Value).ToString();

            var p147 = this.GetValue<Decimal?>("P147", null);
            if (p147.HasValue) szczegoly.P_147 = ((Int32)p147.Value).ToString();

            var p148 = this.GetValue<Decimal?>("P148", null);
            if (p148.HasValue) szczegoly.P_148 = ((Int32)p148.Value).ToString();

            var p149 = this.GetValue<Decimal?>("P149", null);
            if (p149.HasValue) szczegoly.P_149 = ((Int32)p149.Value).ToString();

            var p150 = this.GetValue<Decimal?>("P150", null);
            if (p150.HasValue) szczegoly.P_150 = ((Int32)p150.Value).ToString();

            var p151 = this.GetValue<Decimal?>("P151", null);
            if (p151.HasValue) szczegoly.P_151 = ((Int32)p151.Value).ToString();

            var p152 = this.GetValue<Decimal?>("P152", null);
            if (p152.HasValue) szczegoly.P_152 = ((Int32)p152.Value).ToString();

            // P153 is kept as text with a null default, so it is omitted when absent. It takes no
            // part in any sum.
            szczegoly.P_153 = this.GetValue<string>("P153", null);

            return szczegoly;
        }

        /// <summary>
        /// Uses the one-argument GetValue, so for absent keys the converter's result for null is
        /// written. The non-natural-person builder reads the same keys P008_1 and P008_2 but uses
        /// them as a name override and as REGON.
        /// </summary>
        private TIdentyfikatorOsobyFizycznej2 IdentyfikatorOsobyFizycznej()
        {
            var item = new TIdentyfikatorOsobyFizycznej2();

            item.NIP = GetValue<string>("P001");
            item.Nazwisko = GetValue<string>("P008_1");
            item.ImiePierwsze = GetValue<string>("P008_2");
            // DataUrodzenia is a DateTime, so for an absent P008_3 the converter's result for null
            // decides which date is written.
            item.DataUrodzenia = GetValue<DateTime>("P008_3");

            return item;
        }

        /// <summary>
        /// Fills the NIP from P001, the full name and the REGON.
        /// </summary>
        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            var item = new TIdentyfikatorOsobyNiefizycznej();

            item.NIP = GetValue<string>("P001");

            // P008 supplies the full name, but a non-empty P008_1 replaces it. With P008 = "A" and
            // P008_1 = "B" the name is "B". If P008_1 is empty or absent, it stays "A".
            item.PelnaNazwa = GetValue<string>("P008");
            var name1 = GetValue<string>("P008_1");
            if (!String.IsNullOrEmpty(name1))
            {
                item.PelnaNazwa = name1;
            }

            // Hyphens are removed only when REGON text is present, so "123-456-789" becomes
            // "123456789". Null or empty text passes through unchanged.
            var regon = GetValue<string>("P008_2");
            if (!String.IsNullOrEmpty(regon))
            {
                regon = regon.Replace("-", "");
            }

            item.REGON = regon;

            return item;
        }

        private TNaglowekCelZlozenia CelZlozenia()
        {
            var celZlozenia = new TNaglowekCelZlozenia();
            // P006 defaults to 1 and is widened to int? before conversion.
            int? p006 = GetValue<int>("P006", 1);
            try
            {
                // The int? is boxed, so the object overload of Convert.ToSByte is used, and it
                // accepts only -128 to 127. A value such as 300 throws OverflowException, which
                // the empty catch swallows, leaving Value as the new object set it.
                celZlozenia.Value = Convert.ToSByte(p006);
            }
            catch
            {
            }

            return celZlozenia;
        }

        /// <summary>
        /// Returns a new form-code object with nothing assigned here; its contents come from the
        /// type itself.
        /// </summary>
        private TNaglowekKodFormularza KodFormularza()
        {
            return new TNaglowekKodFormularza();
        }

        /// <summary>
        /// Builds the attachment for Construct: a header with a fixed variant and a single P_13
        /// element whose text is PZ1013. Construct calls it only after checking that PZ1013 is
        /// non-empty, so on that path P_13 always carries text.
        /// </summary>
        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            Zalacznik_ORDZU ordzu = new Zalacznik_ORDZU();

            ordzu.Naglowek = NaglowekORDZU();

            ordzu.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            // The nested P_13 object must exist before its Value can be assigned.
            ordzu.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
            ordzu.PozycjeSzczegolowe.P_13.Value = this.GetValue<string>("PZ1013");
            return ordzu;
        }

        /// <summary>
        /// Fills the attachment header with a new form-code object and a fixed variant 2. Nothing
        /// is read from the dictionary.
        /// </summary>
        private TNaglowek_ORDZU NaglowekORDZU()
        {
            var naglowek = new TNaglowek_ORDZU();

            naglowek.KodFormularza = new TNaglowek_ORDZUKodFormularza();
            naglowek.WariantFormularza = 2;

            return naglowek;
        }

        /// <summary>
        /// Recomputes the derived positions in three tiers of twelve columns each, working only on
        /// the object graph, which lets it serve both Construct and the XML overload. Every
        /// computed total is clamped at zero with Math.Max and cast to Int32, which drops any
        /// fraction.
        /// </summary>
        private void SumUpFields(Deklaracja declaration)
        {
            PozycjeSzczegolowe pozycjeSzczegolowe = declaration.PozycjeSzczegolowe;

            // Without detail positions there is nothing to sum, and the declaration is left
            // untouched.
            if (pozycjeSzczegolowe != null)
            {
                // Each input is parsed from its stored string with Decimal.Parse under the current
                // culture, and a null string counts as zero. Text that does not parse throws
                // FormatException, which can happen with XML passed to the public overload.
                // Positions P_45 to P_56, P_117 to P_128 and P_141 to P_152 are not parsed,
                // because they are recomputed below.
                var p15 = pozycjeSzczegolowe.P_15 != null ? Decimal.Parse(pozycjeSzczegolowe.P_15) : Decimal.Zero;
                var p16 = pozycjeSzczegolowe.P_16 != null ? Decimal.Parse(pozycjeSzczegolowe.P_16) : Decimal.Zero;
                var p17 = pozycjeSzczegolowe.P_17 != null ? Decimal.Parse(pozycjeSzczegolowe.P_17) : Decimal.Zero;
                var p18 = pozycjeSzczegolowe.P_18 != null ? Decimal.Parse(pozycjeSzczegolowe.P_18) : Decimal.Zero;
                var p19 = pozycjeSzczegolowe.P_19 != null ? Decimal.Parse(pozycjeSzczegolowe.P_19) : Decimal.Zero;
                var p20 = pozycjeSzczegolowe.P_20 != null ? Decimal.Parse(pozycjeSzczegolowe.P_20) : Decimal.Zero;
                var p27 = pozycjeSzczegolowe.P_27 != null ? Decimal.Parse(pozycjeSzczegolowe.P_27) : Decimal.Zero;
                var p28 = pozycjeSzczegolowe.P_28 != null ? Decimal.Parse(pozycjeSzczegolowe.P_28) : Decimal.Zero;
                var p29 = pozycjeSzczegolowe.P_29 != null ? Decimal.Parse(pozycjeSzczegolowe.P_29) : Decimal.Zero;
                var p30 = pozycjeSzczegolowe.P_30 != null ? Decimal.Parse(pozycjeSzczegolowe.P_30) : Decimal.Zero;
                var p31 = pozycjeSzczegolowe.P_31 != null ? Decimal.Parse(pozycjeSzczegolowe.P_31) : Decimal.Zero;
                var p32 = pozycjeSzczegolowe.P_32 != null ? Decimal.Parse(pozycjeSzczegolowe.P_32) : Decimal.Zero;
                var p33 = pozycjeSzczegolowe.P_33 != null ? Decimal.Parse(pozycjeSzczegolowe.P_33) : Decimal.Zero;
                var p34 = pozycjeSzczegolowe.P_34 != null ? Decimal.Parse(pozycjeSzczegolowe.P_34) : Decimal.Zero;
                var p35 = pozycjeSzczegolowe.P_35 != null ? Decimal.Parse(pozycjeSzczegolowe.P_35) : Decimal.Zero;
                var p36 = pozycjeSzczegolowe.P_36 != null ? Decimal.Parse(pozycjeSzczegolowe.P_36) : Decimal.Zero;
                var p37 = pozycjeSzczegolowe.P_37 != null ? Decimal.Parse(pozycjeSzczegolowe.P_37) : Decimal.Zero;
                var p38 = pozycjeSzczegolowe.P_38 != null ? Decimal.Parse(pozycjeSzczegolowe.P_38) : Decimal.Zero;
                var p39 = pozycjeSzczegolowe.P_39 != null ? Decimal.Parse(pozycjeSzczegolowe.P_39) : Decimal.Zero;
                var p40 = pozycjeSzczegolowe.P_40 != null ? Decimal.Parse(pozycjeSzczegolowe.P_40) : Decimal.Zero;
                var p41 = pozycjeSzczegolowe.P_41 != null ? Decimal.Parse(pozycjeSzczegolowe.P_41) : Decimal.Zero;
                var p42 = pozycjeSzczegolowe.P_42 != null ? Decimal.Parse(pozycjeSzczegolowe.P_42) : Decimal.Zero;
                var p43 = pozycjeSzczegolowe.P_43 != null ? Decimal.Parse(pozycjeSzczegolowe.P_43) : Decimal.Zero;
                var p44 = pozycjeSzczegolowe.P_44 != null ? Decimal.Parse(pozycjeSzczegolowe.P_44) : Decimal.Zero;
                // P_57 to P_116 are parsed here for the second tier; P_21 to P_26 are never
                // parsed.
                var p57 = pozycjeSzczegolowe.P_57 != null ? Decimal.Parse(pozycjeSzczegolowe.P_57) : Decimal.Zero;
                var p58 = pozycjeSzczegolowe.P_58 != null ? Decimal.Parse(pozycjeSzczegolowe.P_58) : Decimal.Zero;
                var p59 = pozycjeSzczegolowe.P_59 != null ? Decimal.Parse(pozycjeSzczegolowe.P_59) : Decimal.Zero;
                var p60 = pozycjeSzczegolowe.P_60 != null ? Decimal.Parse(pozycjeSzczegolowe.P_60) : Decimal.Zero;
                var p61 = pozycjeSzczegolowe.P_61 != null ? Decimal.Parse(pozycjeSzczegolowe.P_61) : Decimal.Zero;
                var p62 = pozycjeSzczegolowe.P_62 != null ? Decimal.Parse(pozycjeSzczegolowe.P_62) : Decimal.Zero;
                var p63 = pozycjeSzczegolowe.P_63 != null ? Decimal.Parse(pozycjeSzczegolowe.P_63) : Decimal.Zero;
                var p64 = pozycjeSzczegolowe.P_64 != null ? Decimal.Parse(pozycjeSzczegolowe.P_64) : Decimal.Zero;
                var p65 = pozycjeSzczegolowe.P_65 != null ? Decimal.Parse(pozycjeSzczegolowe.P_65) : Decimal.Zero;
                var p66 = pozycjeSzczegolowe.P_66 != null ? Decimal.Parse(pozycjeSzczegolowe.P_66) : Decimal.Zero;
                var p67 = pozycjeSzczegolowe.P_67 != null ? Decimal.Parse(pozycjeSzczegolowe.P_67) : Decimal.Zero;
                var p68 = pozycjeSzczegolowe.P_68 != null ? Decimal.Parse(pozycjeSzczegolowe.P_68) : Decimal.Zero;
                var p69 = pozycjeSzczegolowe.P_69 != null ? Decimal.Parse(pozycjeSzczegolowe.P_69) : Decimal.Zero;
                var p70 = pozycjeSzczegolowe.P_70 != null ? Decimal.Parse(pozycjeSzczegolowe.P_70) : Decimal.Zero;
                var p71 = pozycjeSzczegolowe.P_71 != null ? Decimal.Parse(pozycjeSzczegolowe.P_71) : Decimal.Zero;
                var p72 = pozycjeSzczegolowe.P_72 != null ? Decimal.Parse(pozycjeSzczegolowe.P_72) : Decimal.Zero;
                var p73 = pozycjeSzczegolowe.P_73 != null ? Decimal.Parse(pozycjeSzczegolowe.P_73) : Decimal.Zero;
                var p74 = pozycjeSzczegolowe.P_74 != null ? Decimal.Parse(pozycjeSzczegolowe.P_74) : Decimal.Zero;
                var p75 = pozycjeSzczegolowe.P_75 != null ? Decimal.Parse(pozycjeSzczegolowe.P_75) : Decimal.Zero;
                var p76 = pozycjeSzczegolowe.P_76 != null ? Decimal.Parse(pozycjeSzczegolowe.P_76) : Decimal.Zero;
                var p77 = pozycjeSzczegolowe.P_77 != null ? Decimal.Parse(pozycjeSzczegolowe.P_77) : Decimal.Zero;
                var p78 = pozycjeSzczegolowe.P_78 != null ? Decimal.Parse(pozycjeSzczegolowe.P_78) : Decimal.Zero;
                var p79 = pozycjeSzczegolowe.P_79 != null ? Decimal.Parse(pozycjeSzczegolowe.P_79) : Decimal.Zero;
                var p80 = pozycjeSzczegolowe.P_80 != null ? Decimal.Parse(pozycjeSzczegolowe.P_80) : Decimal.Zero;
                var p81 = pozycjeSzczegolowe.P_81 != null ? Decimal.Parse(pozycjeSzczegolowe.P_81) : Decimal.Zero;
                var p82 = pozycjeSzczegolowe.P_82 != null ? Decimal.Parse(pozycjeSzczegolowe.P_82) : Decimal.Zero;
                var p83 = pozycjeSzczegolowe.P_83 != null ? Decimal.Parse(pozycjeSzczegolowe.P_83) : Decimal.Zero;
                var p84 = pozycjeSzczegolowe.P_84 != null ? Decimal.Parse(pozycjeSzczegolowe.P_84) : Decimal.Zero;
                var p85 = pozycjeSzczegolowe.P_85 != null ? Decimal.Parse(pozycjeSzczegolowe.P_85) : Decimal.Zero;
                var p86 = pozycjeSzczegolowe.P_86 != null ? Decimal.Parse(pozycjeSzczegolowe.P_86) : Decimal.Zero;
                var p87 = pozycjeSzczegolowe.P_87 != null ? Decimal.Parse(pozycjeSzczegolowe.P_87) : Decimal.Zero;
                var p88 = pozycjeSzczegolowe.P_88 != null ? Decimal.Parse(pozycjeSzczegolowe.P_88) : Decimal.Zero;
                var p89 = pozycjeSzczegolowe.P_89 != null ? Decimal.Parse(pozycjeSzczegolowe.P_89) : Decimal.Zero;
                var p90 = pozycjeSzczegolowe.P_90 != null ? Decimal.Parse(pozycjeSzczegolowe.P_90) : Decimal.Zero;
                var p91 = pozycjeSzczegolowe.P_91 != null ? Decimal.Parse(pozycjeSzczegolowe.P_91) : Decimal.Zero;
                var p92 = pozycjeSzczegolowe.P_92 != null ? Decimal.Parse(pozycjeSzczegolowe.P_92) : Decimal.Zero;
                var p93 = pozycjeSzczegolowe.P_93 != null ? Decimal.Parse(pozycjeSzczegolowe.P_93) : Decimal.Zero;
                var p94 = pozycjeSzczegolowe.P_94 != null ? Decimal.Parse(pozycjeSzczegolowe.P_94) : Decimal.Zero;
                var p95 = pozycjeSzczegolowe.P_95 != null ? Decimal.Parse(pozycjeSzczegolowe.P_95) : Decimal.Zero;
                var p96 = pozycjeSzczegolowe.P_96 != null ? Decimal.Parse(pozycjeSzczegolowe.P_96) : Decimal.Zero;
                var p97 = pozycjeSzczegolowe.P_97 != null ? Decimal.Parse(pozycjeSzczegolowe.P_97) : Decimal.Zero;
                var p98 = pozycjeSzczegolowe.P_98 != null ? Decimal.Parse(pozycjeSzczegolowe.P_98) : Decimal.Zero;
                var p99 = pozycjeSzczegolowe.P_99 != null ? Decimal.Parse(pozycjeSzczegolowe.P_99) : Decimal.Zero;
                var p100 = pozycjeSzczegolowe.P_100 != null ? Decimal.Parse(pozycjeSzczegolowe.P_100) : Decimal.Zero;
                var p101 = pozycjeSzczegolowe.P_101 != null ? Decimal.Parse(pozycjeSzczegolowe.P_101) : Decimal.Zero;
                var p102 = pozycjeSzczegolowe.P_102 != null ? Decimal.Parse(pozycjeSzczegolowe.P_102) : Decimal.Zero;
                var p103 = pozycjeSzczegolowe.P_103 != null ? Decimal.Parse(pozycjeSzczegolowe.P_103) : Decimal.Zero;
                var p104 = pozycjeSzczegolowe.P_104 != null ? Decimal.Parse(pozycjeSzczegolowe.P_104) : Decimal.Zero;
                var p105 = pozycjeSzczegolowe.P_105 != null ? Decimal.Parse(pozycjeSzczegolowe.P_105) : Decimal.Zero;
                var p106 = pozycjeSzczegolowe.P_106 != null ? Decimal.Parse(pozycjeSzczegolowe.P_106) : Decimal.Zero;
                var p107 = pozycjeSzczegolowe.P_107 != null ? Decimal.Parse(pozycjeSzczegolowe.P_107) : Decimal.Zero;
                var p108 = pozycjeSzczegolowe.P_108 != null ? Decimal.Parse(pozycjeSzczegolowe.P_108) : Decimal.Zero;
                var p109 = pozycjeSzczegolowe.P_109 != null ? Decimal.Parse(pozycjeSzczegolowe.P_109) : Decimal.Zero;
                var p110 = pozycjeSzczegolowe.P_110 != null ? Decimal.Parse(pozycjeSzczegolowe.P_110) : Decimal.Zero;
                var p111 = pozycjeSzczegolowe.P_111 != null ? Decimal.Parse(pozycjeSzczegolowe.P_111) : Decimal.Zero;
                var p112 = pozycjeSzczegolowe.P_112 != null ? Decimal.Parse(pozycjeSzczegolowe.P_112) : Decimal.Zero;
                var p113 = pozycjeSzczegolowe.P_113 != null ? Decimal.Parse(pozycjeSzczegolowe.P_113) : Decimal.Zero;
                var p114 = pozycjeSzczegolowe.P_114 != null ? Decimal.Parse(pozycjeSzczegolowe.P_114) : Decimal.Zero;
                var p115 = pozycjeSzczegolowe.P_115 != null ? Decimal.Parse(pozycjeSzczegolowe.P_115) : Decimal.Zero;
                var p116 = pozycjeSzczegolowe.P_116 != null ? Decimal.Parse(pozycjeSzczegolowe.P_116) : Decimal.Zero;
                // P_129 to P_140 are the amounts subtracted in the final tier.
                var p129 = pozycjeSzczegolowe.P_129 != null ? Decimal.Parse(pozycjeSzczegolowe.P_129) : Decimal.Zero;
                var p130 = pozycjeSzczegolowe.P_130 != null ? Decimal.Parse(pozycjeSzczegolowe.P_130) : Decimal.Zero;
                var p131 = pozycjeSzczegolowe.P_131 != null ? Decimal.Parse(pozycjeSzczegolowe.P_131) : Decimal.Zero;
                var p132 = pozycjeSzczegolowe.P_132 != null ? Decimal.Parse(pozycjeSzczegolowe.P_132) : Decimal.Zero;
                var p133 = pozycjeSzczegolowe.P_133 != null ? Decimal.Parse(pozycjeSzczegolowe.P_133) : Decimal.Zero;
                var p134 = pozycjeSzczegolowe.P_134 != null ? Decimal.Parse(pozycjeSzczegolowe.P_134) : Decimal.Zero;
                var p135 = pozycjeSzczegolowe.P_135 != null ? Decimal.Parse(pozycjeSzczegolowe.P_135) : Decimal.Zero;
                var p136 = pozycjeSzczegolowe.P_136 != null ? Decimal.Parse(pozycjeSzczegolowe.P_136) : Decimal.Zero;
                var p137 = pozycjeSzczegolowe.P_137 != null ? Decimal.Parse(pozycjeSzczegolowe.P_137) : Decimal.Zero;
                var p138 = pozycjeSzczegolowe.P_138 != null ? Decimal.Parse(pozycjeSzczegolowe.P_138) : Decimal.Zero;
                var p139 = pozycjeSzczegolowe.P_139 != null ? Decimal.Parse(pozycjeSzczegolowe.P_139) : Decimal.Zero;
                var p140 = pozycjeSzczegolowe.P_140 != null ? Decimal.Parse(pozycjeSzczegolowe.P_140) : Decimal.Zero;

                // First tier: P_15 to P_20 pair with P_33 to P_38, and P_27 to P_32 pair with P_39
                // to P_44. For example P_15 = "1000" and P_33 = "200" give P_45 = "1200". With
                // P_15 = "100" and P_33 = "-300" the sum is clamped to 0.
                var p45 = Math.Max(p15 + p33, Decimal.Zero);
                // A positive total is written as text, and a zero total becomes null, so that
                // position is omitted rather than written as "0".
                pozycjeSzczegolowe.P_45 = p45 > 0 ? ((Int32)p45).ToString() : null;

                var p46 = Math.Max(p16 + p34, Decimal.Zero);
                pozycjeSzczegolowe.P_46 = p46 > 0 ? ((Int32)p46).ToString() : null;

                var p47 = Math.Max(p17 + p35, Decimal.Zero);
                pozycjeSzczegolowe.P_47 = p47 > 0 ? ((Int32)p47).ToString() : null;

                var p48 = Math.Max(p18 + p36, Decimal.Zero);
                pozycjeSzczegolowe.P_48 = p48 > 0 ? ((Int32)p48).ToString() : null;

                var p49 = Math.Max(p19 + p37, Decimal.Zero);
                pozycjeSzczegolowe.P_49 = p49 > 0 ? ((Int32)p49).ToString() : null;

                var p50 = Math.Max(p20 + p38, Decimal.Zero);
                pozycjeSzczegolowe.P_50 = p50 > 0 ? ((Int32)p50).ToString() : null;

                // The last six first-tier totals pair P_27 to P_32 with P_39 to P_44, skipping
                // P_21 to P_26.
                var p51 = Math.Max(p27 + p39, Decimal.Zero);
                pozycjeSzczegolowe.P_51 = p51 > 0 ? ((Int32)p51).ToString() : null;

                var p52 = Math.Max(p28 + p40, Decimal.Zero);
                pozycjeSzczegolowe.P_52 = p52 > 0 ? ((Int32)p52).ToString() : null;

                var p53 = Math.Max(p29 + p41, Decimal.Zero);
                pozycjeSzczegolowe.P_53 = p53 > 0 ? ((Int32)p53).ToString() : null;

                var p54 = Math.Max(p30 + p42, Decimal.Zero);
                pozycjeSzczegolowe.P_54 = p54 > 0 ? ((Int32)p54).ToString() : null;

                var p55 = Math.Max(p31 + p43, Decimal.Zero);
                pozycjeSzczegolowe.P_55 = p55 > 0 ? ((Int32)p55).ToString() : null;

                var p56 = Math.Max(p32 + p44, Decimal.Zero);
                pozycjeSzczegolowe.P_56 = p56 > 0 ? ((Int32)p56).ToString() : null;

                // Second tier: each of P_117 to P_128 adds the first-tier total in its column and
                // three later positions, then subtracts two. It uses the clamped local p45, not
                // any stored P_45. Example: p45 = 1200, P_69 = 300, P_93 = 0, P_105 = 0, P_57 =
                // 100 and P_81 = 50 give 1200 + 300 - 100 - 50 = 1350, written as "1350".
                var p117 = Math.Max(p45 + p69 + p93 + p105 - p57 - p81, Decimal.Zero);
                // Follows the same null-for-zero rule as the first tier.
                pozycjeSzczegolowe.P_117 = p117 > 0 ? ((Int32)p117).ToString() : null;

                var p118 = Math.Max(p46 + p70 + p94 + p106 - p58 - p82, Decimal.Zero);
                pozycjeSzczegolowe.P_118 = p118 > 0 ? ((Int32)p118).ToString() : null;

                var p119 = Math.Max(p47 + p71 + p95 + p107 - p59 - p83, Decimal.Zero);
                pozycjeSzczegolowe.P_119 = p119 > 0 ? ((Int32)p119).ToString() : null;

                var p120 = Math.Max(p48 + p72 + p96 + p108 - p60 - p84, Decimal.Zero);
                pozycjeSzczegolowe.P_120 = p120 > 0 ? ((Int32)p120).ToString() : null;

                var p121 = Math.Max(p49 + p73 + p97 + p109 - p61 - p85, Decimal.Zero);
                pozycjeSzczegolowe.P_121 = p121 > 0 ? ((Int32)p121).ToString() : null;

                var p122 = Math.Max(p50 + p74 + p98 + p110 - p62 - p86, Decimal.Zero);
                pozycjeSzczegolowe.P_122 = p122 > 0 ? ((Int32)p122).ToString() : null;

                // From this column on, the first-tier operand is one of the totals built from P_27
                // to P_32.
                var p123 = Math.Max(p51 + p75 + p99 + p111 - p63 - p87, Decimal.Zero);
                pozycjeSzczegolowe.P_123 = p123 > 0 ? ((Int32)p123).ToString() : null;

                var p124 = Math.Max(p52 + p76 + p100 + p112 - p64 - p88, Decimal.Zero);
                pozycjeSzczegolowe.P_124 = p124 > 0 ? ((Int32)p124).ToString() : null;

                var p125 = Math.Max(p53 + p77 + p101 + p113 - p65 - p89, Decimal.Zero);
                pozycjeSzczegolowe.P_125 = p125 > 0 ? ((Int32)p125).ToString() : null;

                var p126 = Math.Max(p54 + p78 + p102 + p114 - p66 - p90, Decimal.Zero);
                pozycjeSzczegolowe.P_126 = p126 > 0 ? ((Int32)p126).ToString() : null;

                var p127 = Math.Max(p55 + p79 + p103 + p115 - p67 - p91, Decimal.Zero);
                pozycjeSzczegolowe.P_127 = p127 > 0 ? ((Int32)p127).ToString() : null;

                var p128 = Math.Max(p56 + p80 + p104 + p116 - p68 - p92, Decimal.Zero);
                pozycjeSzczegolowe.P_128 = p128 > 0 ? ((Int32)p128).ToString() : null;

                // Final tier: each of P_141 to P_152 is the second-tier total minus the matching
                // position from P_129 to P_140, clamped at zero. Continuing the example, P_129 =
                // 400 gives 1350 - 400 = 950.
                var p141 = Math.Max(p117 - p129, Decimal.Zero);
                // Unlike the earlier tiers, a zero result is still written as "0", so these twelve
                // positions are always present after summation.
                pozycjeSzczegolowe.P_141 = ((Int32)p141).ToString();

                var p142 = Math.Max(p118 - p130, Decimal.Zero);
                pozycjeSzczegolowe.P_142 = ((Int32)p142).ToString();

                var p143 = Math.Max(p119 - p131, Decimal.Zero);
                pozycjeSzczegolowe.P_143 = ((Int32)p143).ToString();

                var p144 = Math.Max(p120 - p132, Decimal.Zero);
                pozycjeSzczegolowe.P_144 = ((Int32)p144).ToString();

                var p145 = Math.Max(p121 - p133, Decimal.Zero);
                pozycjeSzczegolowe.P_145 = ((Int32)p145).ToString();

                var p146 = Math.Max(p122 - p134, Decimal.Zero);
                pozycjeSzczegolowe.P_146 = ((Int32)p146).ToString();

                // The seventh final-tier column pairs P_123, itself built from the P_27 and P_39
                // chain, with P_135.
                var p147 = Math.Max(p123 - p135, Decimal.Zero);
                pozycjeSzczegolowe.P_147 = ((Int32)p147).ToString();

                var p148 = Math.Max(p124 - p136, Decimal.Zero);
                pozycjeSzczegolowe.P_148 = ((Int32)p148).ToString();

                var p149 = Math.Max(p125 - p137, Decimal.Zero);
                pozycjeSzczegolowe.P_149 = ((Int32)p149).ToString();

                var p150 = Math.Max(p126 - p138, Decimal.Zero);
                pozycjeSzczegolowe.P_150 = ((Int32)p150).ToString();

                var p151 = Math.Max(p127 - p139, Decimal.Zero);
                pozycjeSzczegolowe.P_151 = ((Int32)p151).ToString();

                // The last of the twelve final positions pairs P_128 with P_140. After this,
                // nothing reads the computed locals, and the changes live only in the passed
                // declaration object.
                var p152 = Math.Max(p128 - p140, Decimal.Zero);
                pozycjeSzczegolowe.P_152 = ((Int32)p152).ToString();
            }
        }
    }
}
