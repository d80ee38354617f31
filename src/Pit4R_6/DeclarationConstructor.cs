/*
 * Builds a Deklaracja object from a dictionary of text field values keyed by codes such as "P004",
 * then serializes it to an XmlDocument through XmlCreator. Construct stores the dictionary in a
 * field and fills the header, the Podmiot1 section and the PozycjeSzczegolowe section through
 * private builders. Each builder reads its values through the two GetValue helpers, which pass the
 * raw text to ValueDataTypeConverter. When the header's CelZlozenia value is 2, a Zalacznik_ORDZU
 * attachment is added. Before serialization, SumUpFields recomputes three chained tiers of totals,
 * and the public SumUpFields overload reruns that step on an already serialized document without
 * using the dictionary.
 */
namespace eDeklaracje.TaxDeclarationForms.Pit4R_6
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    using eDeklaracje.TaxDeclarationFormContracts;

    /// <summary>
    /// Each instance is tied to one form type through its converter, and it keeps the dictionary of
    /// the current Construct call in a field. The private builders therefore give results only
    /// during a Construct call, and two Construct calls on one instance must not overlap.
    /// </summary>
    internal class DeclarationConstructor
    {
        /// <summary>
        /// Turns raw field text into typed values. It is created once for the form type given to
        /// the constructor, and both GetValue overloads use it.
        /// </summary>
        ValueDataTypeConverter valueConverter;

        /// <summary>
        /// Turns a Deklaracja into an XmlDocument and an XmlDocument back into a Deklaracja.
        /// Construct and the public SumUpFields both rely on these overloads.
        /// </summary>
        XmlCreator<Deklaracja> xmlCreator;

        /// <summary>
        /// Each Construct call sets this field, and every GetValue call reads it. It is null until
        /// the first Construct, so a builder run before then would throw a NullReferenceException
        /// at TryGetValue.
        /// </summary>
        Dictionary<string, string> taxDeclarationFields;

        /// <summary>
        /// Only sets up the two helpers; no field value is read until Construct is called.
        /// </summary>
        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            valueConverter = new ValueDataTypeConverter(formType);
            xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        /// <summary>
        /// Builds the whole document from the given field values. A key missing from the dictionary
        /// either falls back to that field's default or leaves the property unset. The dictionary
        /// stays referenced after the call until the next Construct replaces it.
        /// </summary>
        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            // This must come before any builder below, because every GetValue call reads this
            // field.
            this.taxDeclarationFields = taxDeclarationFields; 

            // A new Deklaracja is made on each call, so only the converter and the creator carry
            // over from an earlier Construct.
            Deklaracja declaration = new Deklaracja();
            // Naglowek is built first because the branch below reads its CelZlozenia.
            declaration.Naglowek = Naglowek();
            // Neither Podmiot1 nor PozycjeSzczegolowe reads the header; the order that matters is
            // that SumUpFields runs after PozycjeSzczegolowe has been filled.
            declaration.Podmiot1 = Podmiot1();
            declaration.PozycjeSzczegolowe = PozycjeSzczegolowe();
            // CelZlozenia() defaults P006 to 1, so a dictionary without an explicit 2 builds no
            // attachment. Only the value 2 adds Zalacznik_ORDZU; any other value leaves Zalaczniki
            // null.
            if (declaration.Naglowek.CelZlozenia.Value == 2)
            {
                declaration.Zalaczniki = new DeklaracjaZalaczniki();
                // The attachment's only filled position is P_13, which is taken from the key
                // PZ1013.
                declaration.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();   
            }
            // Totals are computed on the object after all positions have been read. Any values the
            // dictionary gave for P045 to P056, P133 to P144 and P157 to P168 are therefore
            // replaced here.
            SumUpFields(declaration);
            // Serializing after SumUpFields means the returned document carries the recomputed
            // totals.
            return xmlCreator.Create(declaration);
        }

        /// <summary>
        /// Recomputes the derived totals of an existing document. It deserializes the document,
        /// runs the private SumUpFields and serializes the result again. It never reads the stored
        /// dictionary, so it works even before any Construct call.
        /// </summary>
        public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        {
            // Here the position texts come from the XML rather than from int.ToString. The
            // decimal.Parse calls in SumUpFields therefore see whatever the document holds, and
            // text that does not parse throws a FormatException.
            Deklaracja declaration = xmlCreator.Create(xmlDeclaration);
            // Delegates to the private overload, which changes the deserialized object in place.
            SumUpFields(declaration);
            // The caller sees the new totals only through the returned document.
            return xmlCreator.Create(declaration);
        }

        /// <summary>
        /// Looks up fieldName and hands the raw text and the field name to the converter. A missing
        /// key leaves textValue null, and the result in that case is up to the converter.
        /// </summary>
        private T GetValue<T>(string fieldName)
        {
            string textValue = null;
            // The bool result is ignored, so a missing key and a key mapped to null both reach the
            // converter as null.
            taxDeclarationFields.TryGetValue(fieldName, out textValue);
            return valueConverter.GetValue<T>(fieldName, textValue);
        }

        /// <summary>
        /// Does the same lookup as above but also passes defaultValue to the converter. The
        /// builders use it for fallbacks such as the current year for P004, 1 for P006 and P007,
        /// and null for each optional position.
        /// </summary>
        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string textValue = null;
            taxDeclarationFields.TryGetValue(fieldName, out textValue);
            return valueConverter.GetValue<T>(fieldName, textValue, defaultValue);
        }

        /// <summary>
        /// Fills the header: the form code, the constant variant 6, the year from P004, KodUrzedu
        /// from P005 and CelZlozenia from P006.
        /// </summary>
        private TNaglowek Naglowek()
        {
            TNaglowek naglowek = new TNaglowek();
            naglowek.KodFormularza = KodFormularza();
            naglowek.WariantFormularza = 6;
            // A missing P004 gives DateTime.Now.Year, so the year depends on the clock when the
            // document is built. The int is stored as its decimal text.
            naglowek.Rok = GetValue<int>("P004", DateTime.Now.Year).ToString();
            // A missing P005 is requested with an empty default. If the converter still returns
            // null, StartsWith throws and the empty catch leaves KodUrzedu unset.
            string urzadSkarbowy = GetValue<string>("P005", "");
            // Any failure in the prefix or parse step is swallowed by the empty catch that
            // follows. KodUrzedu then stays at whatever a new TNaglowek holds, and header building
            // continues.
            try
            {
                // The lookup name always gets an "Item" prefix. A bare value such as "0123"
                // becomes "Item0123", a value that already starts with "Item" is used as is, and
                // an empty P005 becomes just "Item".
                if (!urzadSkarbowy.StartsWith("Item"))
                {
                    urzadSkarbowy = "Item" + urzadSkarbowy; 
                }
                // Enum.Parse as called here is case-sensitive and throws an ArgumentException for
                // a name that TKodUS does not have.
                naglowek.KodUrzedu = (TKodUS)System.Enum.Parse(typeof(TKodUS), urzadSkarbowy);
            }
            catch { }
            // This runs after the try block, so a failed KodUrzedu lookup does not prevent
            // CelZlozenia from being set.
            naglowek.CelZlozenia = CelZlozenia();
            return naglowek;
        }

        /// <summary>
        /// Picks the Podmiot1 identifier from P007, which defaults to 1. The value 1 builds a
        /// TIdentyfikatorOsobyNiefizycznej and 2 builds a TIdentyfikatorOsobyFizycznej. Any other
        /// number returns the object with Item unset.
        /// </summary>
        private DeklaracjaPodmiot1 Podmiot1()
        {
            DeklaracjaPodmiot1 podmiot = new DeklaracjaPodmiot1();
            int osobaFizyczna = GetValue<int>("P007", 1);
            // For example, P007 = "2" takes the second branch, which reads P001 and P008_1 to
            // P008_3. A missing P007 takes the first branch, which reads P001, P008, P008_1 and
            // P008_2.
            if (osobaFizyczna == 1)
            {
                podmiot.Item = IdentyfikatorOsobyNiefizycznej();
            }
            else if (osobaFizyczna == 2)
            {
                podmiot.Item = IdentyfikatorOsobyFizycznej();
            }
            return podmiot;
        }

        /// <summary>
        /// Copies each position from P009 to P169 from the dictionary into the matching P_ property
        /// as text. Keys whose value converts to null are skipped, so absent positions stay null.
        /// P009 to P014 and P021 to P026 are read as int?, P169 as a string, and all the others as
        /// decimal? and then cast to int.
        /// </summary>
        private PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            // Every position starts unset; only non-null converted values are written below.
            PozycjeSzczegolowe fields = new PozycjeSzczegolowe();

            // Passing null as the default lets a missing key come back as null rather than 0,
            // provided the converter returns the default. The property is then left unset instead
            // of being written as "0".
            int? intValue = GetValue<int?>("P009", null);
            // For example, P009 = "12" gives P_9 = "12", and a missing P009 leaves P_9 null.
            if (intValue != null) fields.P_9 = intValue.Value.ToString();
            intValue = GetValue<int?>("P010", null);
            if (intValue != null) fields.P_10 = intValue.Value.ToString();
            intValue = GetValue<int?>("P011", null);
            if (intValue != null) fields.P_11 = intValue.Value.ToString();
            intValue = GetValue<int?>("P012", null);
            if (intValue != null) fields.P_12 = intValue.Value.ToString();
            intValue = GetValue<int?>("P013", null);
            if (intValue != null) fields.P_13 = intValue.Value.ToString();
            intValue = GetValue<int?>("P014", null);
            if (intValue != null) fields.P_14 = intValue.Value.ToString();
            // The (int) cast drops the fraction toward zero, so 1234.99 is stored as "1234" and
            // -5.7 as "-5". A decimal outside the int range makes the cast throw an
            // OverflowException, which nothing here catches.
            decimal? decimalValue = GetValue<decimal?>("P015", null);
            if (decimalValue != null) fields.P_15 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P016", null);
            if (decimalValue != null) fields.P_16 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P017", null);
            if (decimalValue != null) fields.P_17 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P018", null);
            if (decimalValue != null) fields.P_18 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P019", null);
            if (decimalValue != null) fields.P_19 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P020", null);
            if (decimalValue != null) fields.P_20 = ((int)decimalValue.Value).ToString();
            // P021 to P026 use the same int? pattern as P009 to P014; from P027 on, every numeric
            // position is read as decimal?.
            intValue = GetValue<int?>("P021", null);
            if (intValue != null) fields.P_21 = intValue.Value.ToString();
            intValue = GetValue<int?>("P022", null);
            if (intValue != null) fields.P_22 = intValue.Value.ToString();
            intValue = GetValue<int?>("P023", null);
            if (intValue != null) fields.P_23 = intValue.Value.ToString();
            intValue = GetValue<int?>("P024", null);
            if (intValue != null) fields.P_24 = intValue.Value.ToString();
            intValue = GetValue<int?>("P025", null);
            if (intValue != null) fields.P_25 = intValue.Value.ToString();
            intValue = GetValue<int?>("P026", null);
            if (intValue != null) fields.P_26 = intValue.Value.ToString();
            decimalValue = GetValue<decimal?>("P027", null);
            if (decimalValue != null) fields.P_27 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P028", null);
            if (decimalValue != null) fields.P_28 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P029", null);
            if (decimalValue != null) fields.P_29 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P030", null);
            if (decimalValue != null) fields.P_30 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P031", null);
            if (decimalValue != null) fields.P_31 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P032", null);
            if (decimalValue != null) fields.P_32 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P033", null);
            if (decimalValue != null) fields.P_33 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P034", null);
            if (decimalValue != null) fields.P_34 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P035", null);
            if (decimalValue != null) fields.P_35 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P036", null);
            if (decimalValue != null) fields.P_36 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P037", null);
            if (decimalValue != null) fields.P_37 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P038", null);
            if (decimalValue != null) fields.P_38 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P039", null);
            if (decimalValue != null) fields.P_39 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P040", null);
            if (decimalValue != null) fields.P_40 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P041", null);
            if (decimalValue != null) fields.P_41 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P042", null);
            if (decimalValue != null) fields.P_42 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P043", null);
            if (decimalValue != null) fields.P_43 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P044", null);
            if (decimalValue != null) fields.P_44 = ((int)decimalValue.Value).ToString();
            // Values read for P045 to P056 last only until SumUpFields, which recomputes them from
            // P015 to P020, P027 to P032 and P033 to P044.
            decimalValue = GetValue<decimal?>("P045", null);
            if (decimalValue != null) fields.P_45 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P046", null);
            if (decimalValue != null) fields.P_46 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P047", null);
            if (decimalValue != null) fields.P_47 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P048", null);
            if (decimalValue != null) fields.P_48 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P049", null);
            if (decimalValue != null) fields.P_49 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P050", null);
            if (decimalValue != null) fields.P_50 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P051", null);
            if (decimalValue != null) fields.P_51 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P052", null);
            if (decimalValue != null) fields.P_52 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P053", null);
            if (decimalValue != null) fields.P_53 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P054", null);
            if (decimalValue != null) fields.P_54 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P055", null);
            if (decimalValue != null) fields.P_55 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P056", null);
            if (decimalValue != null) fields.P_56 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P057", null);
            if (decimalValue != null) fields.P_57 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P058", null);
            if (decimalValue != null) fields.P_58 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P059", null);
            if (decimalValue != null) fields.P_59 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P060", null);
            if (decimalValue != null) fields.P_60 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P061", null);
            if (decimalValue != null) fields.P_61 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P062", null);
            if (decimalValue != null) fields.P_62 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P063", null);
            if (decimalValue != null) fields.P_63 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P064", null);
            if (decimalValue != null) fields.P_64 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P065", null);
            if (decimalValue != null) fields.P_65 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P066", null);
            if (decimalValue != null) fields.P_66 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P067", null);
            if (decimalValue != null) fields.P_67 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P068", null);
            if (decimalValue != null) fields.P_68 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P069", null);
            if (decimalValue != null) fields.P_69 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P070", null);
            if (decimalValue != null) fields.P_70 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P071", null);
            if (decimalValue != null) fields.P_71 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P072", null);
            if (decimalValue != null) fields.P_72 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P073", null);
            if (decimalValue != null) fields.P_73 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P074", null);
            if (decimalValue != null) fields.P_74 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P075", null);
            if (decimalValue != null) fields.P_75 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P076", null);
            if (decimalValue != null) fields.P_76 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P077", null);
            if (decimalValue != null) fields.P_77 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P078", null);
            if (decimalValue != null) fields.P_78 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P079", null);
            if (decimalValue != null) fields.P_79 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P080", null);
            if (decimalValue != null) fields.P_80 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P081", null);
            if (decimalValue != null) fields.P_81 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P082", null);
            if (decimalValue != null) fields.P_82 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P083", null);
            if (decimalValue != null) fields.P_83 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P084", null);
            if (decimalValue != null) fields.P_84 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P085", null);
            if (decimalValue != null) fields.P_85 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P086", null);
            if (decimalValue != null) fields.P_86 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P087", null);
            if (decimalValue != null) fields.P_87 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P088", null);
            if (decimalValue != null) fields.P_88 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P089", null);
            if (decimalValue != null) fields.P_89 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P090", null);
            if (decimalValue != null) fields.P_90 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P091", null);
            if (decimalValue != null) fields.P_91 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P092", null);
            if (decimalValue != null) fields.P_92 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P093", null);
            if (decimalValue != null) fields.P_93 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P094", null);
            if (decimalValue != null) fields.P_94 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P095", null);
            if (decimalValue != null) fields.P_95 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P096", null);
            if (decimalValue != null) fields.P_96 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P097", null);
            if (decimalValue != null) fields.P_97 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P098", null);
            if (decimalValue != null) fields.P_98 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P099", null);
            if (decimalValue != null) fields.P_99 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P100", null);
            if (decimalValue != null) fields.P_100 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P101", null);
            if (decimalValue != null) fields.P_101 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P102", null);
            if (decimalValue != null) fields.P_102 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P103", null);
            if (decimalValue != null) fields.P_103 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P104", null);
            if (decimalValue != null) fields.P_104 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P105", null);
            if (decimalValue != null) fields.P_105 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P106", null);
            if (decimalValue != null) fields.P_106 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P107", null);
            if (decimalValue != null) fields.P_107 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P108", null);
            if (decimalValue != null) fields.P_108 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P109", null);
            if (decimalValue != null) fields.P_109 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P110", null);
            if (decimalValue != null) fields.P_110 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P111", null);
            if (decimalValue != null) fields.P_111 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P112", null);
            if (decimalValue != null) fields.P_112 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P113", null);
            if (decimalValue != null) fields.P_113 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P114", null);
            if (decimalValue != null) fields.P_114 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P115", null);
            if (decimalValue != null) fields.P_115 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P116", null);
            if (decimalValue != null) fields.P_116 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P117", null);
            if (decimalValue != null) fields.P_117 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P118", null);
            if (decimalValue != null) fields.P_118 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P119", null);
            if (decimalValue != null) fields.P_119 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P120", null);
            if (decimalValue != null) fields.P_120 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P121", null);
            if (decimalValue != null) fields.P_121 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P122", null);
            if (decimalValue != null) fields.P_122 = ((int)decimalValue.Value).ToString();
            // Values read for P133 to P144 are likewise replaced by the net totals that
            // SumUpFields computes.
            decimalValue = GetValue<decimal?>("P123", null);
            if (decimalValue != null) fields.P_123 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P124", null);
            if (decimalValue != null) fields.P_124 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P125", null);
            if (decimalValue != null) fields.P_125 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P126", null);
            if (decimalValue != null) fields.P_126 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P127", null);
            if (decimalValue != null) fields.P_127 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P128", null);
            if (decimalValue != null) fields.P_128 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P129", null);
            if (decimalValue != null) fields.P_129 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P130", null);
            if (decimalValue != null) fields.P_130 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P131", null);
            if (decimalValue != null) fields.P_131 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P132", null);
            if (decimalValue != null) fields.P_132 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P133", null);
            if (decimalValue != null) fields.P_133 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P134", null);
            if (decimalValue != null) fields.P_134 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P135", null);
            if (decimalValue != null) fields.P_135 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P136", null);
            if (decimalValue != null) fields.P_136 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P137", null);
            if (decimalValue != null) fields.P_137 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P138", null);
            if (decimalValue != null) fields.P_138 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P139", null);
            if (decimalValue != null) fields.P_139 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P140", null);
            if (decimalValue != null) fields.P_140 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P141", null);
            if (decimalValue != null) fields.P_141 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P142", null);
            if (decimalValue != null) fields.P_142 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P143", null);
            if (decimalValue != null) fields.P_143 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P144", null);
            if (decimalValue != null) fields.P_144 = ((int)decimalValue.Value).ToString();
            // P145 to P156 are inputs to the last tier of SumUpFields; each one is subtracted from
            // the matching total in P133 to P144.
            decimalValue = GetValue<decimal?>("P145", null);
            if (decimalValue != null) fields.P_145 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P146", null);
            if (decimalValue != null) fields.P_146 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P147", null);
            if (decimalValue != null) fields.P_147 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P148", null);
            if (decimalValue != null) fields.P_148 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P149", null);
            if (decimalValue != null) fields.P_149 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P150", null);
            if (decimalValue != null) fields.P_150 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P151", null);
            if (decimalValue != null) fields.P_151 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P152", null);
            if (decimalValue != null) fields.P_152 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P153", null);
            if (decimalValue != null) fields.P_153 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P154", null);
            if (decimalValue != null) fields.P_154 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P155", null);
            if (decimalValue != null) fields.P_155 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P156", null);
            if (decimalValue != null) fields.P_156 = ((int)decimalValue.Value).ToString();
            // SumUpFields always rewrites P157 to P168, writing "0" when the difference is not
            // positive, so the values read here do not reach the output.
            decimalValue = GetValue<decimal?>("P157", null);
            if (decimalValue != null) fields.P_157 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P158", null);
            if (decimalValue != null) fields.P_158 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P159", null);
            if (decimalValue != null) fields.P_159 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P160", null);
            if (decimalValue != null) fields.P_160 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P161", null);
            if (decimalValue != null) fields.P_161 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P162", null);
            if (decimalValue != null) fields.P_162 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P163", null);
            if (decimalValue != null) fields.P_163 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P164", null);
            if (decimalValue != null) fields.P_164 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P165", null);
            if (decimalValue != null) fields.P_165 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P166", null);
            if (decimalValue != null) fields.P_166 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P167", null);
            if (decimalValue != null) fields.P_167 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P168", null);
            if (decimalValue != null) fields.P_168 = ((int)decimalValue.Value).ToString();
            // P169 is the only text position. It is stored without a null check, so a missing key
            // sets P_169 to whatever the converter returns for a null default.
            fields.P_169 = GetValue<string>("P169", null);

            return fields;
        }

        /// <summary>
        /// Used when P007 is 2. It fills NIP from P001, and Nazwisko, ImiePierwsze and
        /// DataUrodzenia from P008_1, P008_2 and P008_3. No default is passed, so for a missing key
        /// the result depends on the converter's no-default overload.
        /// </summary>
        private TIdentyfikatorOsobyFizycznej IdentyfikatorOsobyFizycznej()
        {
            TIdentyfikatorOsobyFizycznej identyfikatorOsobyFizycznej = new TIdentyfikatorOsobyFizycznej();
            // Both identifier builders read P001 for NIP, so P001 is used whichever branch P007
            // selects.
            identyfikatorOsobyFizycznej.NIP = GetValue<string>("P001");
            identyfikatorOsobyFizycznej.Nazwisko = GetValue<string>("P008_1");
            identyfikatorOsobyFizycznej.ImiePierwsze = GetValue<string>("P008_2");
            // This is the only DateTime read; its text goes through the converter with the field
            // name "P008_3".
            identyfikatorOsobyFizycznej.DataUrodzenia = GetValue<DateTime>("P008_3");
            return identyfikatorOsobyFizycznej;
        }

        /// <summary>
        /// Used when P007 is 1 or absent. P001 gives NIP, and PelnaNazwa comes from P008 unless
        /// P008_1 is non-empty, in which case P008_1 wins, so either key can supply PelnaNazwa.
        /// P008_2 fills REGON with every hyphen removed.
        /// </summary>
        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            TIdentyfikatorOsobyNiefizycznej identyfikatorOsobyNiefizycznej = new TIdentyfikatorOsobyNiefizycznej();
            identyfikatorOsobyNiefizycznej.NIP = GetValue<string>("P001");
            identyfikatorOsobyNiefizycznej.PelnaNazwa = GetValue<string>("P008");
            string pelnaNazwa = GetValue<string>("P008_1");
            // An empty or null P008_1 is ignored, so it does not blank a P008 value already set.
            if (!string.IsNullOrEmpty(pelnaNazwa))
            {
                identyfikatorOsobyNiefizycznej.PelnaNazwa = pelnaNazwa;
            }
            string regon = GetValue<string>("P008_2");
            // The guard keeps Replace from being called on null; a null or empty REGON text is
            // stored unchanged.
            if (!string.IsNullOrEmpty(regon))
            {
                // Removes every hyphen, so "123-456-789" becomes "123456789". Other characters,
                // such as spaces, are kept.
                regon = regon.Replace("-", "");
            }
            // REGON is assigned even when null or empty, unlike the conditional PelnaNazwa
            // override above.
            identyfikatorOsobyNiefizycznej.REGON = regon;
            return identyfikatorOsobyNiefizycznej;
        }

        /// <summary>
        /// Reads P006 as an int and narrows it to sbyte for cel.Value.
        /// </summary>
        private TNaglowekCelZlozenia CelZlozenia()
        {
            TNaglowekCelZlozenia cel = new TNaglowekCelZlozenia();
            // A missing P006 counts as 1, so Construct skips the attachment branch.
            int value = GetValue<int>("P006", 1);
            try
            {
                // Convert.ToSByte throws an OverflowException outside -128 to 127, for example for
                // 300. The empty catch then leaves cel.Value at its initial value, and Construct
                // compares that value with 2.
                cel.Value = Convert.ToSByte(value);
            }
            catch { }
            return cel;
        }

        /// <summary>
        /// Returns a new TNaglowekKodFormularza with nothing assigned here; whatever it carries
        /// comes from that type alone.
        /// </summary>
        private TNaglowekKodFormularza KodFormularza()
        {
            return new TNaglowekKodFormularza();
        }

        /// <summary>
        /// Builds the attachment that Construct adds when CelZlozenia is 2. It holds a fixed header
        /// from NaglowekORDZU and a PozycjeSzczegolowe object whose only set position is P_13.
        /// </summary>
        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            Zalacznik_ORDZU ordzu = new Zalacznik_ORDZU();
            ordzu.Naglowek = NaglowekORDZU();
            // PozycjeSzczegolowe and then its P_13 wrapper are created first, because each
            // assignment below goes through the object created before it.
            ordzu.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            ordzu.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
            // PZ1013 is read without a default, so a missing key leaves Value as whatever the
            // converter returns.
            ordzu.PozycjeSzczegolowe.P_13.Value = GetValue<string>("PZ1013");
            return ordzu;
        }

        /// <summary>
        /// The attachment header does not depend on the dictionary: it has a new
        /// TNaglowek_ORDZUKodFormularza and the constant variant 2.
        /// </summary>
        private TNaglowek_ORDZU NaglowekORDZU()
        {
            return new TNaglowek_ORDZU()
            {
                KodFormularza = new TNaglowek_ORDZUKodFormularza(),
                WariantFormularza = 2,
            };
        }

        /// <summary>
        /// Computes three tiers of totals in place. Each input is parsed from its text, with null
        /// counting as 0. Tier one sums pairs into P_45 to P_56, tier two nets those against
        /// further positions into P_133 to P_144, and tier three subtracts P_145 to P_156 to give
        /// P_157 to P_168. Each tier reads the locals of the tier before it, so the blocks must
        /// keep this order.
        /// </summary>
        private void SumUpFields(Deklaracja declaration)
        {
            var pozycjeSzczegolowe = declaration.PozycjeSzczegolowe;
            // A null PozycjeSzczegolowe leaves the document untouched; Construct always supplies a
            // non-null one.
            if (pozycjeSzczegolowe != null)
            {
                // Only null maps to 0. decimal.Parse throws a FormatException on an empty string
                // or on non-numeric text such as "abc". Texts written by PozycjeSzczegolowe are
                // plain integers such as "1234" or "-5".
                decimal P15 = pozycjeSzczegolowe.P_15 != null ? decimal.Parse(pozycjeSzczegolowe.P_15) : 0;
                decimal P16 = pozycjeSzczegolowe.P_16 != null ? decimal.Parse(pozycjeSzczegolowe.P_16) : 0;
                decimal P17 = pozycjeSzczegolowe.P_17 != null ? decimal.Parse(pozycjeSzczegolowe.P_17) : 0;
                decimal P18 = pozycjeSzczegolowe.P_18 != null ? decimal.Parse(pozycjeSzczegolowe.P_18) : 0;
                decimal P19 = pozycjeSzczegolowe.P_19 != null ? decimal.Parse(pozycjeSzczegolowe.P_19) : 0;
                decimal P20 = pozycjeSzczegolowe.P_20 != null ? decimal.Parse(pozycjeSzczegolowe.P_20) : 0;
                decimal P27 = pozycjeSzczegolowe.P_27 != null ? decimal.Parse(pozycjeSzczegolowe.P_27) : 0;
                decimal P28 = pozycjeSzczegolowe.P_28 != null ? decimal.Parse(pozycjeSzczegolowe.P_28) : 0;
                decimal P29 = pozycjeSzczegolowe.P_29 != null ? decimal.Parse(pozycjeSzczegolowe.P_29) : 0;
                decimal P30 = pozycjeSzczegolowe.P_30 != null ? decimal.Parse(pozycjeSzczegolowe.P_30) : 0;
                decimal P31 = pozycjeSzczegolowe.P_31 != null ? decimal.Parse(pozycjeSzczegolowe.P_31) : 0;
                decimal P32 = pozycjeSzczegolowe.P_32 != null ? decimal.Parse(pozycjeSzczegolowe.P_32) : 0;
                decimal P33 = pozycjeSzczegolowe.P_33 != null ? decimal.Parse(pozycjeSzczegolowe.P_33) : 0;
                decimal P34 = pozycjeSzczegolowe.P_34 != null ? decimal.Parse(pozycjeSzczegolowe.P_34) : 0;
                decimal P35 = pozycjeSzczegolowe.P_35 != null ? decimal.Parse(pozycjeSzczegolowe.P_35) : 0;
                decimal P36 = pozycjeSzczegolowe.P_36 != null ? decimal.Parse(pozycjeSzczegolowe.P_36) : 0;
                decimal P37 = pozycjeSzczegolowe.P_37 != null ? decimal.Parse(pozycjeSzczegolowe.P_37) : 0;
                decimal P38 = pozycjeSzczegolowe.P_38 != null ? decimal.Parse(pozycjeSzczegolowe.P_38) : 0;
                decimal P39 = pozycjeSzczegolowe.P_39 != null ? decimal.Parse(pozycjeSzczegolowe.P_39) : 0;
                decimal P40 = pozycjeSzczegolowe.P_40 != null ? decimal.Parse(pozycjeSzczegolowe.P_40) : 0;
                decimal P41 = pozycjeSzczegolowe.P_41 != null ? decimal.Parse(pozycjeSzczegolowe.P_41) : 0;
                decimal P42 = pozycjeSzczegolowe.P_42 != null ? decimal.Parse(pozycjeSzczegolowe.P_42) : 0;
                decimal P43 = pozycjeSzczegolowe.P_43 != null ? decimal.Parse(pozycjeSzczegolowe.P_43) : 0;
                decimal P44 = pozycjeSzczegolowe.P_44 != null ? decimal.Parse(pozycjeSzczegolowe.P_44) : 0;
                // The list skips P45 to P56 because they are computed below, so their stored text
                // is never read.
                decimal P57 = pozycjeSzczegolowe.P_57 != null ? decimal.Parse(pozycjeSzczegolowe.P_57) : 0;
                decimal P58 = pozycjeSzczegolowe.P_58 != null ? decimal.Parse(pozycjeSzczegolowe.P_58) : 0;
                decimal P59 = pozycjeSzczegolowe.P_59 != null ? decimal.Parse(pozycjeSzczegolowe.P_59) : 0;
                decimal P60 = pozycjeSzczegolowe.P_60 != null ? decimal.Parse(pozycjeSzczegolowe.P_60) : 0;
                decimal P61 = pozycjeSzczegolowe.P_61 != null ? decimal.Parse(pozycjeSzczegolowe.P_61) : 0;
                decimal P62 = pozycjeSzczegolowe.P_62 != null ? decimal.Parse(pozycjeSzczegolowe.P_62) : 0;
                decimal P63 = pozycjeSzczegolowe.P_63 != null ? decimal.Parse(pozycjeSzczegolowe.P_63) : 0;
                decimal P64 = pozycjeSzczegolowe.P_64 != null ? decimal.Parse(pozycjeSzczegolowe.P_64) : 0;
                decimal P65 = pozycjeSzczegolowe.P_65 != null ? decimal.Parse(pozycjeSzczegolowe.P_65) : 0;
                decimal P66 = pozycjeSzczegolowe.P_66 != null ? decimal.Parse(pozycjeSzczegolowe.P_66) : 0;
                decimal P67 = pozycjeSzczegolowe.P_67 != null ? decimal.Parse(pozycjeSzczegolowe.P_67) : 0;
                decimal P68 = pozycjeSzczegolowe.P_68 != null ? decimal.Parse(pozycjeSzczegolowe.P_68) : 0;
                decimal P69 = pozycjeSzczegolowe.P_69 != null ? decimal.Parse(pozycjeSzczegolowe.P_69) : 0;
                decimal P70 = pozycjeSzczegolowe.P_70 != null ? decimal.Parse(pozycjeSzczegolowe.P_70) : 0;
                decimal P71 = pozycjeSzczegolowe.P_71 != null ? decimal.Parse(pozycjeSzczegolowe.P_71) : 0;
                decimal P72 = pozycjeSzczegolowe.P_72 != null ? decimal.Parse(pozycjeSzczegolowe.P_72) : 0;
                decimal P73 = pozycjeSzczegolowe.P_73 != null ? decimal.Parse(pozycjeSzczegolowe.P_73) : 0;
                decimal P74 = pozycjeSzczegolowe.P_74 != null ? decimal.Parse(pozycjeSzczegolowe.P_74) : 0;
                decimal P75 = pozycjeSzczegolowe.P_75 != null ? decimal.Parse(pozycjeSzczegolowe.P_75) : 0;
                decimal P76 = pozycjeSzczegolowe.P_76 != null ? decimal.Parse(pozycjeSzczegolowe.P_76) : 0;
                decimal P77 = pozycjeSzczegolowe.P_77 != null ? decimal.Parse(pozycjeSzczegolowe.P_77) : 0;
                decimal P78 = pozycjeSzczegolowe.P_78 != null ? decimal.Parse(pozycjeSzczegolowe.P_78) : 0;
                decimal P79 = pozycjeSzczegolowe.P_79 != null ? decimal.Parse(pozycjeSzczegolowe.P_79) : 0;
                decimal P80 = pozycjeSzczegolowe.P_80 != null ? decimal.Parse(pozycjeSzczegolowe.P_80) : 0;
                decimal P81 = pozycjeSzczegolowe.P_81 != null ? decimal.Parse(pozycjeSzczegolowe.P_81) : 0;
                decimal P82 = pozycjeSzczegolowe.P_82 != null ? decimal.Parse(pozycjeSzczegolowe.P_82) : 0;
                decimal P83 = pozycjeSzczegolowe.P_83 != null ? decimal.Parse(pozycjeSzczegolowe.P_83) : 0;
                decimal P84 = pozycjeSzczegolowe.P_84 != null ? decimal.Parse(pozycjeSzczegolowe.P_84) : 0;
                decimal P85 = pozycjeSzczegolowe.P_85 != null ? decimal.Parse(pozycjeSzczegolowe.P_85) : 0;
                decimal P86 = pozycjeSzczegolowe.P_86 != null ? decimal.Parse(pozycjeSzczegolowe.P_86) : 0;
                decimal P87 = pozycjeSzczegolowe.P_87 != null ? decimal.Parse(pozycjeSzczegolowe.P_87) : 0;
                decimal P88 = pozycjeSzczegolowe.P_88 != null ? decimal.Parse(pozycjeSzczegolowe.P_88) : 0;
                decimal P89 = pozycjeSzczegolowe.P_89 != null ? decimal.Parse(pozycjeSzczegolowe.P_89) : 0;
                decimal P90 = pozycjeSzczegolowe.P_90 != null ? decimal.Parse(pozycjeSzczegolowe.P_90) : 0;
                decimal P91 = pozycjeSzczegolowe.P_91 != null ? decimal.Parse(pozycjeSzczegolowe.P_91) : 0;
                decimal P92 = pozycjeSzczegolowe.P_92 != null ? decimal.Parse(pozycjeSzczegolowe.P_92) : 0;
                decimal P93 = pozycjeSzczegolowe.P_93 != null ? decimal.Parse(pozycjeSzczegolowe.P_93) : 0;
                decimal P94 = pozycjeSzczegolowe.P_94 != null ? decimal.Parse(pozycjeSzczegolowe.P_94) : 0;
                decimal P95 = pozycjeSzczegolowe.P_95 != null ? decimal.Parse(pozycjeSzczegolowe.P_95) : 0;
                decimal P96 = pozycjeSzczegolowe.P_96 != null ? decimal.Parse(pozycjeSzczegolowe.P_96) : 0;
                decimal P97 = pozycjeSzczegolowe.P_97 != null ? decimal.Parse(pozycjeSzczegolowe.P_97) : 0;
                decimal P98 = pozycjeSzczegolowe.P_98 != null ? decimal.Parse(pozycjeSzczegolowe.P_98) : 0;
                decimal P99 = pozycjeSzczegolowe.P_99 != null ? decimal.Parse(pozycjeSzczegolowe.P_99) : 0;
                decimal P100 = pozycjeSzczegolowe.P_100 != null ? decimal.Parse(pozycjeSzczegolowe.P_100) : 0;
                decimal P101 = pozycjeSzczegolowe.P_101 != null ? decimal.Parse(pozycjeSzczegolowe.P_101) : 0;
                decimal P102 = pozycjeSzczegolowe.P_102 != null ? decimal.Parse(pozycjeSzczegolowe.P_102) : 0;
                decimal P103 = pozycjeSzczegolowe.P_103 != null ? decimal.Parse(pozycjeSzczegolowe.P_103) : 0;
                decimal P104 = pozycjeSzczegolowe.P_104 != null ? decimal.Parse(pozycjeSzczegolowe.P_104) : 0;
                decimal P105 = pozycjeSzczegolowe.P_105 != null ? decimal.Parse(pozycjeSzczegolowe.P_105) : 0;
                decimal P106 = pozycjeSzczegolowe.P_106 != null ? decimal.Parse(pozycjeSzczegolowe.P_106) : 0;
                decimal P107 = pozycjeSzczegolowe.P_107 != null ? decimal.Parse(pozycjeSzczegolowe.P_107) : 0;
                decimal P108 = pozycjeSzczegolowe.P_108 != null ? decimal.Parse(pozycjeSzczegolowe.P_108) : 0;
                decimal P109 = pozycjeSzczegolowe.P_109 != null ? decimal.Parse(pozycjeSzczegolowe.P_109) : 0;
                decimal P110 = pozycjeSzczegolowe.P_110 != null ? decimal.Parse(pozycjeSzczegolowe.P_110) : 0;
                decimal P111 = pozycjeSzczegolowe.P_111 != null ? decimal.Parse(pozycjeSzczegolowe.P_111) : 0;
                decimal P112 = pozycjeSzczegolowe.P_112 != null ? decimal.Parse(pozycjeSzczegolowe.P_112) : 0;
                decimal P113 = pozycjeSzczegolowe.P_113 != null ? decimal.Parse(pozycjeSzczegolowe.P_113) : 0;
                decimal P114 = pozycjeSzczegolowe.P_114 != null ? decimal.Parse(pozycjeSzczegolowe.P_114) : 0;
                decimal P115 = pozycjeSzczegolowe.P_115 != null ? decimal.Parse(pozycjeSzczegolowe.P_115) : 0;
                decimal P116 = pozycjeSzczegolowe.P_116 != null ? decimal.Parse(pozycjeSzczegolowe.P_116) : 0;
                decimal P117 = pozycjeSzczegolowe.P_117 != null ? decimal.Parse(pozycjeSzczegolowe.P_117) : 0;
                decimal P118 = pozycjeSzczegolowe.P_118 != null ? decimal.Parse(pozycjeSzczegolowe.P_118) : 0;
                decimal P119 = pozycjeSzczegolowe.P_119 != null ? decimal.Parse(pozycjeSzczegolowe.P_119) : 0;
                decimal P120 = pozycjeSzczegolowe.P_120 != null ? decimal.Parse(pozycjeSzczegolowe.P_120) : 0;
                decimal P121 = pozycjeSzczegolowe.P_121 != null ? decimal.Parse(pozycjeSzczegolowe.P_121) : 0;
                decimal P122 = pozycjeSzczegolowe.P_122 != null ? decimal.Parse(pozycjeSzczegolowe.P_122) : 0;
                decimal P123 = pozycjeSzczegolowe.P_123 != null ? decimal.Parse(pozycjeSzczegolowe.P_123) : 0;
                decimal P124 = pozycjeSzczegolowe.P_124 != null ? decimal.Parse(pozycjeSzczegolowe.P_124) : 0;
                decimal P125 = pozycjeSzczegolowe.P_125 != null ? decimal.Parse(pozycjeSzczegolowe.P_125) : 0;
                decimal P126 = pozycjeSzczegolowe.P_126 != null ? decimal.Parse(pozycjeSzczegolowe.P_126) : 0;
                decimal P127 = pozycjeSzczegolowe.P_127 != null ? decimal.Parse(pozycjeSzczegolowe.P_127) : 0;
                decimal P128 = pozycjeSzczegolowe.P_128 != null ? decimal.Parse(pozycjeSzczegolowe.P_128) : 0;
                decimal P129 = pozycjeSzczegolowe.P_129 != null ? decimal.Parse(pozycjeSzczegolowe.P_129) : 0;
                decimal P130 = pozycjeSzczegolowe.P_130 != null ? decimal.Parse(pozycjeSzczegolowe.P_130) : 0;
                decimal P131 = pozycjeSzczegolowe.P_131 != null ? decimal.Parse(pozycjeSzczegolowe.P_131) : 0;
                decimal P132 = pozycjeSzczegolowe.P_132 != null ? decimal.Parse(pozycjeSzczegolowe.P_132) : 0;
                // P133 to P144 are skipped for the same reason; P145 to P156 are read for the last
                // tier.
                decimal P145 = pozycjeSzczegolowe.P_145 != null ? decimal.Parse(pozycjeSzczegolowe.P_145) : 0;
                decimal P146 = pozycjeSzczegolowe.P_146 != null ? decimal.Parse(pozycjeSzczegolowe.P_146) : 0;
                decimal P147 = pozycjeSzczegolowe.P_147 != null ? decimal.Parse(pozycjeSzczegolowe.P_147) : 0;
                decimal P148 = pozycjeSzczegolowe.P_148 != null ? decimal.Parse(pozycjeSzczegolowe.P_148) : 0;
                decimal P149 = pozycjeSzczegolowe.P_149 != null ? decimal.Parse(pozycjeSzczegolowe.P_149) : 0;
                decimal P150 = pozycjeSzczegolowe.P_150 != null ? decimal.Parse(pozycjeSzczegolowe.P_150) : 0;
                decimal P151 = pozycjeSzczegolowe.P_151 != null ? decimal.Parse(pozycjeSzczegolowe.P_151) : 0;
                decimal P152 = pozycjeSzczegolowe.P_152 != null ? decimal.Parse(pozycjeSzczegolowe.P_152) : 0;
                decimal P153 = pozycjeSzczegolowe.P_153 != null ? decimal.Parse(pozycjeSzczegolowe.P_153) : 0;
                decimal P154 = pozycjeSzczegolowe.P_154 != null ? decimal.Parse(pozycjeSzczegolowe.P_154) : 0;
                decimal P155 = pozycjeSzczegolowe.P_155 != null ? decimal.Parse(pozycjeSzczegolowe.P_155) : 0;
                decimal P156 = pozycjeSzczegolowe.P_156 != null ? decimal.Parse(pozycjeSzczegolowe.P_156) : 0;

                // Tier one: each of P45 to P56 is one earlier position plus one later position,
                // clamped at zero. For example, P15 = 1200 and P33 = -300 give 900, stored as
                // "900", while P15 = 100 and P33 = -300 give 0, and the property is set to null
                // rather than "0".
                decimal P45 = Math.Max(P15 + P33, 0);
                // Tier two reads the clamped decimal local, not this text, so a null here still
                // counts as 0 there.
                pozycjeSzczegolowe.P_45 = P45 > 0 ? ((int)P45).ToString() : null;
                // A result of exactly 0 becomes null, whether both inputs were absent or they
                // cancel out, as 500 and -500 do.
                decimal P46 = Math.Max(P16 + P34, 0);
                pozycjeSzczegolowe.P_46 = P46 > 0 ? ((int)P46).ToString() : null;
                decimal P47 = Math.Max(P17 + P35, 0);
                pozycjeSzczegolowe.P_47 = P47 > 0 ? ((int)P47).ToString() : null;
                decimal P48 = Math.Max(P18 + P36, 0);
                pozycjeSzczegolowe.P_48 = P48 > 0 ? ((int)P48).ToString() : null;
                decimal P49 = Math.Max(P19 + P37, 0);
                pozycjeSzczegolowe.P_49 = P49 > 0 ? ((int)P49).ToString() : null;
                decimal P50 = Math.Max(P20 + P38, 0);
                pozycjeSzczegolowe.P_50 = P50 > 0 ? ((int)P50).ToString() : null;
                // From P51 on, the first operand moves from the P15 run to the P27 run, pairing
                // P27 to P32 with P39 to P44.
                decimal P51 = Math.Max(P27 + P39, 0);
                pozycjeSzczegolowe.P_51 = P51 > 0 ? ((int)P51).ToString() : null;
                decimal P52 = Math.Max(P28 + P40, 0);
                pozycjeSzczegolowe.P_52 = P52 > 0 ? ((int)P52).ToString() : null;
                decimal P53 = Math.Max(P29 + P41, 0);
                pozycjeSzczegolowe.P_53 = P53 > 0 ? ((int)P53).ToString() : null;
                decimal P54 = Math.Max(P30 + P42, 0);
                pozycjeSzczegolowe.P_54 = P54 > 0 ? ((int)P54).ToString() : null;
                decimal P55 = Math.Max(P31 + P43, 0);
                pozycjeSzczegolowe.P_55 = P55 > 0 ? ((int)P55).ToString() : null;
                decimal P56 = Math.Max(P32 + P44, 0);
                pozycjeSzczegolowe.P_56 = P56 > 0 ? ((int)P56).ToString() : null;

                // Tier two adds a tier-one total to positions from the P69, P81, P109 and P121
                // runs, subtracts positions from the P57, P85 and P97 runs, and clamps at zero.
                // For example, P45 = 900, P69 = 100, P121 = 50, P57 = 200 and all other terms 0
                // give 900 + 100 + 50 - 200 = 850, stored as "850".
                decimal P133 = Math.Max(P45 + P69 + P81 + P109 + P121 - P57 - P85 - P97, 0);
                pozycjeSzczegolowe.P_133 = P133 > 0 ? ((int)P133).ToString() : null;
                // Each row shifts every input by one from the row above; for example, P134 uses
                // P46, P70, P82, P110 and P122 minus P58, P86 and P98.
                decimal P134 = Math.Max(P46 + P70 + P82 + P110 + P122 - P58 - P86 - P98, 0);
                pozycjeSzczegolowe.P_134 = P134 > 0 ? ((int)P134).ToString() : null;
                decimal P135 = Math.Max(P47 + P71 + P83 + P111 + P123 - P59 - P87 - P99, 0);
                pozycjeSzczegolowe.P_135 = P135 > 0 ? ((int)P135).ToString() : null;
                decimal P136 = Math.Max(P48 + P72 + P84 + P112 + P124 - P60 - P88 - P100, 0);
                pozycjeSzczegolowe.P_136 = P136 > 0 ? ((int)P136).ToString() : null;
                // P81 to P84 enter only P133 to P136. From P137 on, each total adds four terms
                // instead of five and still subtracts three.
                decimal P137 = Math.Max(P49 + P73 + P113 + P125 - P61 - P89 - P101, 0);
                pozycjeSzczegolowe.P_137 = P137 > 0 ? ((int)P137).ToString() : null;
                decimal P138 = Math.Max(P50 + P74 + P114 + P126 - P62 - P90 - P102, 0);
                pozycjeSzczegolowe.P_138 = P138 > 0 ? ((int)P138).ToString() : null;
                decimal P139 = Math.Max(P51 + P75 + P115 + P127 - P63 - P91 - P103, 0);
                pozycjeSzczegolowe.P_139 = P139 > 0 ? ((int)P139).ToString() : null;
                decimal P140 = Math.Max(P52 + P76 + P116 + P128 - P64 - P92 - P104, 0);
                pozycjeSzczegolowe.P_140 = P140 > 0 ? ((int)P140).ToString() : null;
                decimal P141 = Math.Max(P53 + P77 + P117 + P129 - P65 - P93 - P105, 0);
                pozycjeSzczegolowe.P_141 = P141 > 0 ? ((int)P141).ToString() : null;
                decimal P142 = Math.Max(P54 + P78 + P118 + P130 - P66 - P94 - P106, 0);
                pozycjeSzczegolowe.P_142 = P142 > 0 ? ((int)P142).ToString() : null;
                decimal P143 = Math.Max(P55 + P79 + P119 + P131 - P67 - P95 - P107, 0);
                pozycjeSzczegolowe.P_143 = P143 > 0 ? ((int)P143).ToString() : null;
                // P144 closes tier two, adding P56, P80, P120 and P132 and subtracting P68, P96
                // and P108.
                decimal P144 = Math.Max(P56 + P80 + P120 + P132 - P68 - P96 - P108, 0);
                pozycjeSzczegolowe.P_144 = P144 > 0 ? ((int)P144).ToString() : null;
                // Tier three subtracts P145 to P156 from the tier-two totals and clamps at zero.
                // Unlike the tiers above, the result is always written, so 850 - 900 is stored as
                // "0" rather than null.
                decimal P157 = Math.Max(P133 - P145, 0);
                // The (int) cast again drops any fraction, which a total can carry when the parsed
                // inputs held text such as "10.5", for example through the public overload.
                pozycjeSzczegolowe.P_157 = ((int)P157).ToString();
                decimal P158 = Math.Max(P134 - P146, 0);
                pozycjeSzczegolowe.P_158 = ((int)P158).ToString();
                decimal P159 = Math.Max(P135 - P147, 0);
                pozycjeSzczegolowe.P_159 = ((int)P159).ToString();
                decimal P160 = Math.Max(P136 - P148, 0);
                pozycjeSzczegolowe.P_160 = ((int)P160).ToString();
                decimal P161 = Math.Max(P137 - P149, 0);
                pozycjeSzczegolowe.P_161 = ((int)P161).ToString();
                decimal P162 = Math.Max(P138 - P150, 0);
                pozycjeSzczegolowe.P_162 = ((int)P162).ToString();
                decimal P163 = Math.Max(P139 - P151, 0);
                pozycjeSzczegolowe.P_163 = ((int)P163).ToString();
                decimal P164 = Math.Max(P140 - P152, 0);
                pozycjeSzczegolowe.P_164 = ((int)P164).ToString();
                decimal P165 = Math.Max(P141 - P153, 0);
                pozycjeSzczegolowe.P_165 = ((int)P165).ToString();
                decimal P166 = Math.Max(P142 - P154, 0);
                pozycjeSzczegolowe.P_166 = ((int)P166).ToString();
                decimal P167 = Math.Max(P143 - P155, 0);
                pozycjeSzczegolowe.P_167 = ((int)P167).ToString();
                // P168 ends the chain: nothing in this class reads it afterwards, and each run
                // replaces its text, as it does for P157 to P167.
                decimal P168 = Math.Max(P144 - P156, 0);
                pozycjeSzczegolowe.P_168 = ((int)P168).ToString();
            }
        }
    }
}
