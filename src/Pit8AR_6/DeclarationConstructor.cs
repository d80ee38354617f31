/*
 * Turns a flat dictionary of raw form values into a Deklaracja object and serializes it to an
 * XmlDocument through XmlCreator. The dictionary is keyed by codes such as "P004" or "P008_1".
 * Construct stores the dictionary in a field that every GetValue call reads. It then builds the
 * header, the subject identifier and the detailed items in that order, attaches an ORDZU annex
 * when the header's purpose value is 2, and recomputes the column totals before serializing. A
 * public SumUpFields overload instead deserializes an existing XmlDocument, recomputes the same
 * totals and serializes it again, without reading the stored dictionary. String-to-type conversion
 * and the handling of missing input are left to ValueDataTypeConverter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.TaxDeclarationForms.Pit8AR_6
{
    /// <summary>
    /// Construct overwrites taxDeclarationFields on every call and all private builders read it
    /// through GetValue, so calls on one instance must not overlap. Only the public SumUpFields
    /// overload works without that field.
    /// </summary>
    class DeclarationConstructor
    {
        /// <summary>
        /// Built once from the form type. Every GetValue passes it the field code alongside the raw
        /// string, and it decides what is returned for that input, including null input from a
        /// missing key.
        /// </summary>
        private ValueDataTypeConverter valueConverter;
        /// <summary>
        /// Null until the first Construct. It is set at the very start of Construct and read by
        /// both GetValue overloads; the public SumUpFields overload never reads it.
        /// </summary>
        private Dictionary<String, String> taxDeclarationFields;

        /// <summary>
        /// Used in both directions: Create(Deklaracja) produces the output document, and
        /// Create(XmlDocument) rebuilds a Deklaracja for the public SumUpFields overload.
        /// </summary>
        private XmlCreator<Deklaracja> xmlCreator;

        /// <summary>
        /// The form type reaches only the value converter; the XML creator is built the same way
        /// whatever form type is passed.
        /// </summary>
        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            valueConverter = new ValueDataTypeConverter(formType);
            xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        /// <summary>
        /// The dictionary maps field codes to raw strings, and absent keys reach the converter as
        /// null. The returned document carries totals recomputed by SumUpFields, because the
        /// summing runs on the object before serialization.
        /// </summary>
        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            // Must come first: Naglowek, Podmiot1, PozycjeSzczegolowe and WypelnijOrdZu all read
            // the dictionary through GetValue, and TryGetValue on a null field would throw
            // NullReferenceException.
            this.taxDeclarationFields = taxDeclarationFields;

            // Deklaracja
            Deklaracja declaration = new Deklaracja();

            // The header is built before the check below reads CelZlozenia.Value. That read cannot
            // hit null, because CelZlozenia() returns a new object on every path, even when
            // conversion of P006 fails.
            declaration.Naglowek = Naglowek();
            declaration.Podmiot1 = Podmiot1();
            // Copies items P009 to P212 as read. SumUpFields later replaces or unflags P177 to
            // P188 and replaces P201 to P212, so input values under those codes do not survive as
            // supplied.
            declaration.PozycjeSzczegolowe = this.PozycjeSzczegolowe();

            // jeżeli deklaracja korygowana to dodajemy załącznik
            if (declaration.Naglowek.CelZlozenia.Value == 2)
            {
                // Created only for purpose value 2. With the default 1, or any other value,
                // Zalaczniki is not assigned here.
                declaration.Zalaczniki = new DeklaracjaZalaczniki();
                // WypelnijOrdZu reads PZ1013 from the same dictionary, so it also depends on the
                // assignment at the start of Construct.
                declaration.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();
            }

            // sumujemy wszystkie pola
            SumUpFields(declaration);

            // Serialization comes last, so the totals and Specified flags written by SumUpFields
            // decide which total elements appear in the XML.
            return xmlCreator.Create(declaration);
        }

        /// <summary>
        /// Metoda sumuje wszystkie pola
        /// </summary>
        /// <param name="xmlDeclaration">deklaracja jako dokument xml</param>
        /// <returns>deklaracja z zsumowanymi polami jako dokument xml</returns>
        public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        {
            // Round trip: the incoming document is turned back into a Deklaracja. That lets this
            // overload recompute totals for a document produced earlier by Construct, or any XML
            // that Create accepts, without the field dictionary.
            Deklaracja declaration = xmlCreator.Create(xmlDeclaration);
            // String items are parsed again inside SumUpFields with decimal.Parse, so item text it
            // cannot read makes this call throw before any total is changed.
            SumUpFields(declaration);
            return xmlCreator.Create(declaration);
        }

        /// <summary>
        /// When the key is absent, TryGetValue leaves input null. No default is passed, so the
        /// converter alone decides what null becomes for T; NIP, the natural person's name and
        /// date, and the annex text use this overload.
        /// </summary>
        private T GetValue<T>(string fieldName)
        {
            string input = null;
            taxDeclarationFields.TryGetValue(fieldName, out input);
            return valueConverter.GetValue<T>(fieldName, input);
        }

        /// <summary>
        /// Same lookup, but the caller's fallback goes to the converter with the raw string. The
        /// header passes 1 for P006 and P007 and the previous year for P004, and every item from
        /// P009 to P212 passes null, so a missing key leaves that item unset.
        /// </summary>
        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string input = null;
            taxDeclarationFields.TryGetValue(fieldName, out input);
            return valueConverter.GetValue<T>(fieldName, input, defaultValue);
        }

        /// <summary>
        /// Builds the form header: the fixed variant 6, the year from P004, the tax office code
        /// from P005, and the purpose from P006 via CelZlozenia.
        /// </summary>
        private TNaglowek Naglowek()
        {
            TNaglowek naglowek = new TNaglowek();

            naglowek.KodFormularza = KodFormularza();
            // Fixed variant of the main form; the ORDZU annex header carries its own fixed variant
            // 2 in NaglowekORDZU.
            naglowek.WariantFormularza = 6;
            // With no P004, the fallback is the year before the current one on the local clock, so
            // a run during year Y writes Y-1. The int is stored as its decimal string.
            naglowek.Rok = this.GetValue<int>("P004", DateTime.Now.Year - 1).ToString();
            // The empty fallback covers a missing key. Whatever the converter returns is used as
            // is inside the try below, so any exception from it ends in the catch.
            string kodUrzedu = this.GetValue<string>("P005", "");
            try
            {
                // The code is matched against TKodUS member names in the form "Item" plus the
                // code. A bare "1234" becomes "Item1234", and a value that already starts with
                // "Item" is parsed unchanged.
                if (!kodUrzedu.StartsWith("Item"))
                {
                    kodUrzedu = "Item" + kodUrzedu;
                }
                // Enum.Parse with this overload is case-sensitive and throws for a name that is
                // not a member. The catch then leaves KodUrzedu as the new header had it, and the
                // declaration is still built.
                naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), kodUrzedu);
            }
            catch
            {
                // skip
            }
            // Returns an object on every path, which Construct relies on when it reads
            // CelZlozenia.Value right after this method.
            naglowek.CelZlozenia = CelZlozenia();

            return naglowek;
        }

        /// <summary>
        /// Chooses the subject identifier from P007. A value of 1, or a missing key through the
        /// fallback 1, gives the non-natural-person identifier; 2 gives the natural-person one. Any
        /// other number leaves Item unassigned.
        /// </summary>
        private DeklaracjaPodmiot1 Podmiot1()
        {
            DeklaracjaPodmiot1 podmiot1 = new DeklaracjaPodmiot1();
            int podmiot = this.GetValue<int>("P007", 1);
            if (podmiot == 1)
            {
                // Both identifier builders read P001 and P008_2, but they map P008_1 and P008_2 to
                // different properties, so the meaning of those codes depends on the choice made
                // from P007.
                podmiot1.Item = IdentyfikatorOsobyNiefizycznej();
            }
            else if (podmiot == 2)
            {
                podmiot1.Item = IdentyfikatorOsobyFizycznej();
            }
            return podmiot1;
        }

        /// <summary>
        /// Every item is read as decimal? with a null fallback, so a missing key leaves the item
        /// unset. Items P009–P080, P105–P176 and P189–P200 are stored as strings of the value
        /// truncated to an int. Items P081–P104, P177–P188 and P201–P212 keep their decimal value.
        /// </summary>
        private PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            // Reused for every item; each assignment below tests only the value read just before
            // it.
            decimal? val;

            PozycjeSzczegolowe pozycje = new PozycjeSzczegolowe();
            val = GetValue<decimal?>("P009", null);
            // The (int) cast truncates toward zero: 1234.99 becomes "1234" and -5.7 becomes "-5".
            // A value outside the int range makes the cast throw OverflowException, which nothing
            // here catches, so Construct fails.
            if (val != null) pozycje.P_9 = ((int)val).ToString();
            val = GetValue<decimal?>("P010", null);
            if (val != null) pozycje.P_10 = ((int)val).ToString();
            val = GetValue<decimal?>("P011", null);
            if (val != null) pozycje.P_11 = ((int)val).ToString();
            val = GetValue<decimal?>("P012", null);
            if (val != null) pozycje.P_12 = ((int)val).ToString();
            val = GetValue<decimal?>("P013", null);
            if (val != null) pozycje.P_13 = ((int)val).ToString();
            val = GetValue<decimal?>("P014", null);
            if (val != null) pozycje.P_14 = ((int)val).ToString();
            val = GetValue<decimal?>("P015", null);
            if (val != null) pozycje.P_15 = ((int)val).ToString();
            val = GetValue<decimal?>("P016", null);
            if (val != null) pozycje.P_16 = ((int)val).ToString();
            val = GetValue<decimal?>("P017", null);
            if (val != null) pozycje.P_17 = ((int)val).ToString();
            val = GetValue<decimal?>("P018", null);
            if (val != null) pozycje.P_18 = ((int)val).ToString();
            val = GetValue<decimal?>("P019", null);
            if (val != null) pozycje.P_19 = ((int)val).ToString();
            val = GetValue<decimal?>("P020", null);
            if (val != null) pozycje.P_20 = ((int)val).ToString();
            val = GetValue<decimal?>("P021", null);
            if (val != null) pozycje.P_21 = ((int)val).ToString();
            val = GetValue<decimal?>("P022", null);
            if (val != null) pozycje.P_22 = ((int)val).ToString();
            val = GetValue<decimal?>("P023", null);
            if (val != null) pozycje.P_23 = ((int)val).ToString();
            val = GetValue<decimal?>("P024", null);
            if (val != null) pozycje.P_24 = ((int)val).ToString();
            val = GetValue<decimal?>("P025", null);
            if (val != null) pozycje.P_25 = ((int)val).ToString();
            val = GetValue<decimal?>("P026", null);
            if (val != null) pozycje.P_26 = ((int)val).ToString();
            val = GetValue<decimal?>("P027", null);
            if (val != null) pozycje.P_27 = ((int)val).ToString();
            val = GetValue<decimal?>("P028", null);
            if (val != null) pozycje.P_28 = ((int)val).ToString();
            val = GetValue<decimal?>("P029", null);
            if (val != null) pozycje.P_29 = ((int)val).ToString();
            val = GetValue<decimal?>("P030", null);
            if (val != null) pozycje.P_30 = ((int)val).ToString();
            val = GetValue<decimal?>("P031", null);
            if (val != null) pozycje.P_31 = ((int)val).ToString();
            val = GetValue<decimal?>("P032", null);
            if (val != null) pozycje.P_32 = ((int)val).ToString();
            val = GetValue<decimal?>("P033", null);
            if (val != null) pozycje.P_33 = ((int)val).ToString();
            val = GetValue<decimal?>("P034", null);
            if (val != null) pozycje.P_34 = ((int)val).ToString();
            val = GetValue<decimal?>("P035", null);
            if (val != null) pozycje.P_35 = ((int)val).ToString();
            val = GetValue<decimal?>("P036", null);
            if (val != null) pozycje.P_36 = ((int)val).ToString();
            val = GetValue<decimal?>("P037", null);
            if (val != null) pozycje.P_37 = ((int)val).ToString();
            val = GetValue<decimal?>("P038", null);
            if (val != null) pozycje.P_38 = ((int)val).ToString();
            val = GetValue<decimal?>("P039", null);
            if (val != null) pozycje.P_39 = ((int)val).ToString();
            val = GetValue<decimal?>("P040", null);
            if (val != null) pozycje.P_40 = ((int)val).ToString();
            val = GetValue<decimal?>("P041", null);
            if (val != null) pozycje.P_41 = ((int)val).ToString();
            val = GetValue<decimal?>("P042", null);
            if (val != null) pozycje.P_42 = ((int)val).ToString();
            val = GetValue<decimal?>("P043", null);
            if (val != null) pozycje.P_43 = ((int)val).ToString();
            val = GetValue<decimal?>("P044", null);
            if (val != null) pozycje.P_44 = ((int)val).ToString();
            val = GetValue<decimal?>("P045", null);
            if (val != null) pozycje.P_45 = ((int)val).ToString();
            val = GetValue<decimal?>("P046", null);
            if (val != null) pozycje.P_46 = ((int)val).ToString();
            val = GetValue<decimal?>("P047", null);
            if (val != null) pozycje.P_47 = ((int)val).ToString();
            val = GetValue<decimal?>("P048", null);
            if (val != null) pozycje.P_48 = ((int)val).ToString();
            val = GetValue<decimal?>("P049", null);
            if (val != null) pozycje.P_49 = ((int)val).ToString();
            val = GetValue<decimal?>("P050", null);
            if (val != null) pozycje.P_50 = ((int)val).ToString();
            val = GetValue<decimal?>("P051", null);
            if (val != null) pozycje.P_51 = ((int)val).ToString();
            val = GetValue<decimal?>("P052", null);
            if (val != null) pozycje.P_52 = ((int)val).ToString();
            val = GetValue<decimal?>("P053", null);
            if (val != null) pozycje.P_53 = ((int)val).ToString();
            val = GetValue<decimal?>("P054", null);
            if (val != null) pozycje.P_54 = ((int)val).ToString();
            val = GetValue<decimal?>("P055", null);
            if (val != null) pozycje.P_55 = ((int)val).ToString();
            val = GetValue<decimal?>("P056", null);
            if (val != null) pozycje.P_56 = ((int)val).ToString();
            val = GetValue<decimal?>("P057", null);
            if (val != null) pozycje.P_57 = ((int)val).ToString();
            val = GetValue<decimal?>("P058", null);
            if (val != null) pozycje.P_58 = ((int)val).ToString();
            val = GetValue<decimal?>("P059", null);
            if (val != null) pozycje.P_59 = ((int)val).ToString();
            val = GetValue<decimal?>("P060", null);
            if (val != null) pozycje.P_60 = ((int)val).ToString();
            val = GetValue<decimal?>("P061", null);
            if (val != null) pozycje.P_61 = ((int)val).ToString();
            val = GetValue<decimal?>("P062", null);
            if (val != null) pozycje.P_62 = ((int)val).ToString();
            val = GetValue<decimal?>("P063", null);
            if (val != null) pozycje.P_63 = ((int)val).ToString();
            val = GetValue<decimal?>("P064", null);
            if (val != null) pozycje.P_64 = ((int)val).ToString();
            val = GetValue<decimal?>("P065", null);
            if (val != null) pozycje.P_65 = ((int)val).ToString();
            val = GetValue<decimal?>("P066", null);
            if (val != null) pozycje.P_66 = ((int)val).ToString();
            val = GetValue<decimal?>("P067", null);
            if (val != null) pozycje.P_67 = ((int)val).ToString();
            val = GetValue<decimal?>("P068", null);
            if (val != null) pozycje.P_68 = ((int)val).ToString();
            val = GetValue<decimal?>("P069", null);
            if (val != null) pozycje.P_69 = ((int)val).ToString();
            val = GetValue<decimal?>("P070", null);
            if (val != null) pozycje.P_70 = ((int)val).ToString();
            val = GetValue<decimal?>("P071", null);
            if (val != null) pozycje.P_71 = ((int)val).ToString();
            val = GetValue<decimal?>("P072", null);
            if (val != null) pozycje.P_72 = ((int)val).ToString();
            val = GetValue<decimal?>("P073", null);
            if (val != null) pozycje.P_73 = ((int)val).ToString();
            val = GetValue<decimal?>("P074", null);
            if (val != null) pozycje.P_74 = ((int)val).ToString();
            val = GetValue<decimal?>("P075", null);
            if (val != null) pozycje.P_75 = ((int)val).ToString();
            val = GetValue<decimal?>("P076", null);
            if (val != null) pozycje.P_76 = ((int)val).ToString();
            val = GetValue<decimal?>("P077", null);
            if (val != null) pozycje.P_77 = ((int)val).ToString();
            val = GetValue<decimal?>("P078", null);
            if (val != null) pozycje.P_78 = ((int)val).ToString();
            val = GetValue<decimal?>("P079", null);
            if (val != null) pozycje.P_79 = ((int)val).ToString();
            val = GetValue<decimal?>("P080", null);
            if (val != null) pozycje.P_80 = ((int)val).ToString();
            val = GetValue<decimal?>("P081", null);
            // Decimal items keep their fractions. Assigning the value alone does not set the
            // P_81Specified flag that SumUpFields checks and the serializer writes by, so it is set
            // after each of them.
            if (val != null) pozycje.P_81 = (decimal)val;
            // With P081 missing, the flag is false, and SumUpFields then counts the item as 0
            // whatever P_81 holds. The flag is written for every item in this group, whether or
            // not a value was found.
            pozycje.P_81Specified = val != null;
            val = GetValue<decimal?>("P082", null);
            if (val != null) pozycje.P_82 = (decimal)val;
            pozycje.P_82Specified = val != null;
            val = GetValue<decimal?>("P083", null);
            if (val != null) pozycje.P_83 = (decimal)val;
            pozycje.P_83Specified = val != null;
            val = GetValue<decimal?>("P084", null);
            if (val != null) pozycje.P_84 = (decimal)val;
            pozycje.P_84Specified = val != null;
            val = GetValue<decimal?>("P085", null);
            if (val != null) pozycje.P_85 = (decimal)val;
            pozycje.P_85Specified = val != null;
            val = GetValue<decimal?>("P086", null);
            if (val != null) pozycje.P_86 = (decimal)val;
            pozycje.P_86Specified = val != null;
            val = GetValue<decimal?>("P087", null);
            if (val != null) pozycje.P_87 = (decimal)val;
            pozycje.P_87Specified = val != null;
            val = GetValue<decimal?>("P088", null);
            if (val != null) pozycje.P_88 = (decimal)val;
            pozycje.P_88Specified = val != null;
            val = GetValue<decimal?>("P089", null);
            if (val != null) pozycje.P_89 = (decimal)val;
            pozycje.P_89Specified = val != null;
            val = GetValue<decimal?>("P090", null);
            if (val != null) pozycje.P_90 = (decimal)val;
            pozycje.P_90Specified = val != null;
            val = GetValue<decimal?>("P091", null);
            if (val != null) pozycje.P_91 = (decimal)val;
            pozycje.P_91Specified = val != null;
            val = GetValue<decimal?>("P092", null);
            if (val != null) pozycje.P_92 = (decimal)val;
            pozycje.P_92Specified = val != null;
            val = GetValue<decimal?>("P093", null);
            if (val != null) pozycje.P_93 = (decimal)val;
            pozycje.P_93Specified = val != null;
            val = GetValue<decimal?>("P094", null);
            if (val != null) pozycje.P_94 = (decimal)val;
            pozycje.P_94Specified = val != null;
            val = GetValue<decimal?>("P095", null);
            if (val != null) pozycje.P_95 = (decimal)val;
            pozycje.P_95Specified = val != null;
            val = GetValue<decimal?>("P096", null);
            if (val != null) pozycje.P_96 = (decimal)val;
            pozycje.P_96Specified = val != null;
            val = GetValue<decimal?>("P097", null);
            if (val != null) pozycje.P_97 = (decimal)val;
            pozycje.P_97Specified = val != null;
            val = GetValue<decimal?>("P098", null);
            if (val != null) pozycje.P_98 = (decimal)val;
            pozycje.P_98Specified = val != null;
            val = GetValue<decimal?>("P099", null);
            if (val != null) pozycje.P_99 = (decimal)val;
            pozycje.P_99Specified = val != null;
            val = GetValue<decimal?>("P100", null);
            if (val != null) pozycje.P_100 = (decimal)val;
            pozycje.P_100Specified = val != null;
            val = GetValue<decimal?>("P101", null);
            if (val != null) pozycje.P_101 = (decimal)val;
            pozycje.P_101Specified = val != null;
            val = GetValue<decimal?>("P102", null);
            if (val != null) pozycje.P_102 = (decimal)val;
            pozycje.P_102Specified = val != null;
            val = GetValue<decimal?>("P103", null);
            if (val != null) pozycje.P_103 = (decimal)val;
            pozycje.P_103Specified = val != null;
            val = GetValue<decimal?>("P104", null);
            if (val != null) pozycje.P_104 = (decimal)val;
            pozycje.P_104Specified = val != null;
            val = GetValue<decimal?>("P105", null);
            // String items resume here, truncated like P009 to P080. SumUpFields turns them back
            // into decimals with decimal.Parse.
            if (val != null) pozycje.P_105 = ((int)val).ToString();
            val = GetValue<decimal?>("P106", null);
            if (val != null) pozycje.P_106 = ((int)val).ToString();
            val = GetValue<decimal?>("P107", null);
            if (val != null) pozycje.P_107 = ((int)val).ToString();
            val = GetValue<decimal?>("P108", null);
            if (val != null) pozycje.P_108 = ((int)val).ToString();
            val = GetValue<decimal?>("P109", null);
            if (val != null) pozycje.P_109 = ((int)val).ToString();
            val = GetValue<decimal?>("P110", null);
            if (val != null) pozycje.P_110 = ((int)val).ToString();
            val = GetValue<decimal?>("P111", null);
            if (val != null) pozycje.P_111 = ((int)val).ToString();
            val = GetValue<decimal?>("P112", null);
            if (val != null) pozycje.P_112 = ((int)val).ToString();
            val = GetValue<decimal?>("P113", null);
            if (val != null) pozycje.P_113 = ((int)val).ToString();
            val = GetValue<decimal?>("P114", null);
            if (val != null) pozycje.P_114 = ((int)val).ToString();
            val = GetValue<decimal?>("P115", null);
            if (val != null) pozycje.P_115 = ((int)val).ToString();
            val = GetValue<decimal?>("P116", null);
            if (val != null) pozycje.P_116 = ((int)val).ToString();
            val = GetValue<decimal?>("P117", null);
            if (val != null) pozycje.P_117 = ((int)val).ToString();
            val = GetValue<decimal?>("P118", null);
            if (val != null) pozycje.P_118 = ((int)val).ToString();
            val = GetValue<decimal?>("P119", null);
            if (val != null) pozycje.P_119 = ((int)val).ToString();
            val = GetValue<decimal?>("P120", null);
            if (val != null) pozycje.P_120 = ((int)val).ToString();
            val = GetValue<decimal?>("P121", null);
            if (val != null) pozycje.P_121 = ((int)val).ToString();
            val = GetValue<decimal?>("P122", null);
            if (val != null) pozycje.P_122 = ((int)val).ToString();
            val = GetValue<decimal?>("P123", null);
            if (val != null) pozycje.P_123 = ((int)val).ToString();
            val = GetValue<decimal?>("P124", null);
            if (val != null) pozycje.P_124 = ((int)val).ToString();
            val = GetValue<decimal?>("P125", null);
            if (val != null) pozycje.P_125 = ((int)val).ToString();
            val = GetValue<decimal?>("P126", null);
            if (val != null) pozycje.P_126 = ((int)val).ToString();
            val = GetValue<decimal?>("P127", null);
            if (val != null) pozycje.P_127 = ((int)val).ToString();
            val = GetValue<decimal?>("P128", null);
            if (val != null) pozycje.P_128 = ((int)val).ToString();
            val = GetValue<decimal?>("P129", null);
            if (val != null) pozycje.P_129 = ((int)val).ToString();
            val = GetValue<decimal?>("P130", null);
            if (val != null) pozycje.P_130 = ((int)val).ToString();
            val = GetValue<decimal?>("P131", null);
            if (val != null) pozycje.P_131 = ((int)val).ToString();
            val = GetValue<decimal?>("P132", null);
            if (val != null) pozycje.P_132 = ((int)val).ToString();
            val = GetValue<decimal?>("P133", null);
            if (val != null) pozycje.P_133 = ((int)val).ToString();
            val = GetValue<decimal?>("P134", null);
            if (val != null) pozycje.P_134 = ((int)val).ToString();
            val = GetValue<decimal?>("P135", null);
            if (val != null) pozycje.P_135 = ((int)val).ToString();
            val = GetValue<decimal?>("P136", null);
            if (val != null) pozycje.P_136 = ((int)val).ToString();
            val = GetValue<decimal?>("P137", null);
            if (val != null) pozycje.P_137 = ((int)val).ToString();
            val = GetValue<decimal?>("P138", null);
            if (val != null) pozycje.P_138 = ((int)val).ToString();
            val = GetValue<decimal?>("P139", null);
            if (val != null) pozycje.P_139 = ((int)val).ToString();
            val = GetValue<decimal?>("P140", null);
            if (val != null) pozycje.P_140 = ((int)val).ToString();
            val = GetValue<decimal?>("P141", null);
            if (val != null) pozycje.P_141 = ((int)val).ToString();
            val = GetValue<decimal?>("P142", null);
            if (val != null) pozycje.P_142 = ((int)val).ToString();
            val = GetValue<decimal?>("P143", null);
            if (val != null) pozycje.P_143 = ((int)val).ToString();
            val = GetValue<decimal?>("P144", null);
            if (val != null) pozycje.P_144 = ((int)val).ToString();
            val = GetValue<decimal?>("P145", null);
            if (val != null) pozycje.P_145 = ((int)val).ToString();
            val = GetValue<decimal?>("P146", null);
            if (val != null) pozycje.P_146 = ((int)val).ToString();
            val = GetValue<decimal?>("P147", null);
            if (val != null) pozycje.P_147 = ((int)val).ToString();
            val = GetValue<decimal?>("P148", null);
            if (val != null) pozycje.P_148 = ((int)val).ToString();
            val = GetValue<decimal?>("P149", null);
            if (val != null) pozycje.P_149 = ((int)val).ToString();
            val = GetValue<decimal?>("P150", null);
            if (val != null) pozycje.P_150 = ((int)val).ToString();
            val = GetValue<decimal?>("P151", null);
            if (val != null) pozycje.P_151 = ((int)val).ToString();
            val = GetValue<decimal?>("P152", null);
            if (val != null) pozycje.P_152 = ((int)val).ToString();
            val = GetValue<decimal?>("P153", null);
            if (val != null) pozycje.P_153 = ((int)val).ToString();
            val = GetValue<decimal?>("P154", null);
            if (val != null) pozycje.P_154 = ((int)val).ToString();
            val = GetValue<decimal?>("P155", null);
            if (val != null) pozycje.P_155 = ((int)val).ToString();
            val = GetValue<decimal?>("P156", null);
            if (val != null) pozycje.P_156 = ((int)val).ToString();
            val = GetValue<decimal?>("P157", null);
            if (val != null) pozycje.P_157 = ((int)val).ToString();
            val = GetValue<decimal?>("P158", null);
            if (val != null) pozycje.P_158 = ((int)val).ToString();
            val = GetValue<decimal?>("P159", null);
            if (val != null) pozycje.P_159 = ((int)val).ToString();
            val = GetValue<decimal?>("P160", null);
            if (val != null) pozycje.P_160 = ((int)val).ToString();
            val = GetValue<decimal?>("P161", null);
            if (val != null) pozycje.P_161 = ((int)val).ToString();
            val = GetValue<decimal?>("P162", null);
            if (val != null) pozycje.P_162 = ((int)val).ToString();
            val = GetValue<decimal?>("P163", null);
            if (val != null) pozycje.P_163 = ((int)val).ToString();
            val = GetValue<decimal?>("P164", null);
            if (val != null) pozycje.P_164 = ((int)val).ToString();
            val = GetValue<decimal?>("P165", null);
            if (val != null) pozycje.P_165 = ((int)val).ToString();
            val = GetValue<decimal?>("P166", null);
            if (val != null) pozycje.P_166 = ((int)val).ToString();
            val = GetValue<decimal?>("P167", null);
            if (val != null) pozycje.P_167 = ((int)val).ToString();
            val = GetValue<decimal?>("P168", null);
            if (val != null) pozycje.P_168 = ((int)val).ToString();
            val = GetValue<decimal?>("P169", null);
            if (val != null) pozycje.P_169 = ((int)val).ToString();
            val = GetValue<decimal?>("P170", null);
            if (val != null) pozycje.P_170 = ((int)val).ToString();
            val = GetValue<decimal?>("P171", null);
            if (val != null) pozycje.P_171 = ((int)val).ToString();
            val = GetValue<decimal?>("P172", null);
            if (val != null) pozycje.P_172 = ((int)val).ToString();
            val = GetValue<decimal?>("P173", null);
            if (val != null) pozycje.P_173 = ((int)val).ToString();
            val = GetValue<decimal?>("P174", null);
            if (val != null) pozycje.P_174 = ((int)val).ToString();
            val = GetValue<decimal?>("P175", null);
            if (val != null) pozycje.P_175 = ((int)val).ToString();
            val = GetValue<decimal?>("P176", null);
            if (val != null) pozycje.P_176 = ((int)val).ToString();
            val = GetValue<decimal?>("P177", null);
            // P177 to P188 are copied without setting their Specified flags. In Construct,
            // SumUpFields then overwrites each with its column sum and sets the flag, or clears
            // the flag when the sum is not positive.
            if (val != null) pozycje.P_177 = (decimal)val;
            val = GetValue<decimal?>("P178", null);
            if (val != null) pozycje.P_178 = (decimal)val;
            val = GetValue<decimal?>("P179", null);
            if (val != null) pozycje.P_179 = (decimal)val;
            val = GetValue<decimal?>("P180", null);
            if (val != null) pozycje.P_180 = (decimal)val;
            val = GetValue<decimal?>("P181", null);
            if (val != null) pozycje.P_181 = (decimal)val;
            val = GetValue<decimal?>("P182", null);
            if (val != null) pozycje.P_182 = (decimal)val;
            val = GetValue<decimal?>("P183", null);
            if (val != null) pozycje.P_183 = (decimal)val;
            val = GetValue<decimal?>("P184", null);
            if (val != null) pozycje.P_184 = (decimal)val;
            val = GetValue<decimal?>("P185", null);
            if (val != null) pozycje.P_185 = (decimal)val;
            val = GetValue<decimal?>("P186", null);
            if (val != null) pozycje.P_186 = (decimal)val;
            val = GetValue<decimal?>("P187", null);
            if (val != null) pozycje.P_187 = (decimal)val;
            val = GetValue<decimal?>("P188", null);
            if (val != null) pozycje.P_188 = (decimal)val;
            val = GetValue<decimal?>("P189", null);
            // P189 to P200 are string items again. SumUpFields subtracts each from the matching
            // column total to get P201 to P212.
            if (val != null) pozycje.P_189 = ((int)val).ToString();
            val = GetValue<decimal?>("P190", null);
            if (val != null) pozycje.P_190 = ((int)val).ToString();
            val = GetValue<decimal?>("P191", null);
            if (val != null) pozycje.P_191 = ((int)val).ToString();
            val = GetValue<decimal?>("P192", null);
            if (val != null) pozycje.P_192 = ((int)val).ToString();
            val = GetValue<decimal?>("P193", null);
            if (val != null) pozycje.P_193 = ((int)val).ToString();
            val = GetValue<decimal?>("P194", null);
            if (val != null) pozycje.P_194 = ((int)val).ToString();
            val = GetValue<decimal?>("P195", null);
            if (val != null) pozycje.P_195 = ((int)val).ToString();
            val = GetValue<decimal?>("P196", null);
            if (val != null) pozycje.P_196 = ((int)val).ToString();
            val = GetValue<decimal?>("P197", null);
            if (val != null) pozycje.P_197 = ((int)val).ToString();
            val = GetValue<decimal?>("P198", null);
            if (val != null) pozycje.P_198 = ((int)val).ToString();
            val = GetValue<decimal?>("P199", null);
            if (val != null) pozycje.P_199 = ((int)val).ToString();
            val = GetValue<decimal?>("P200", null);
            if (val != null) pozycje.P_200 = ((int)val).ToString();
            val = GetValue<decimal?>("P201", null);
            // P201 to P212 are copied here, but SumUpFields assigns all twelve unconditionally, so
            // these inputs are replaced whenever Construct runs.
            if (val != null) pozycje.P_201 = (decimal)val;
            val = GetValue<decimal?>("P202", null);
            if (val != null) pozycje.P_202 = (decimal)val;
            val = GetValue<decimal?>("P203", null);
            if (val != null) pozycje.P_203 = (decimal)val;
            val = GetValue<decimal?>("P204", null);
            if (val != null) pozycje.P_204 = (decimal)val;
            val = GetValue<decimal?>("P205", null);
            if (val != null) pozycje.P_205 = (decimal)val;
            val = GetValue<decimal?>("P206", null);
            if (val != null) pozycje.P_206 = (decimal)val;
            val = GetValue<decimal?>("P207", null);
            if (val != null) pozycje.P_207 = (decimal)val;
            val = GetValue<decimal?>("P208", null);
            if (val != null) pozycje.P_208 = (decimal)val;
            val = GetValue<decimal?>("P209", null);
            if (val != null) pozycje.P_209 = (decimal)val;
            val = GetValue<decimal?>("P210", null);
            if (val != null) pozycje.P_210 = (decimal)val;
            val = GetValue<decimal?>("P211", null);
            if (val != null) pozycje.P_211 = (decimal)val;
            val = GetValue<decimal?>("P212", null);
            if (val != null) pozycje.P_212 = (decimal)val;

            return pozycje;
        }

        /// <summary>
        /// Natural-person identifier: NIP from P001 and the birth date from P008_3 through the
        /// no-fallback GetValue, so a missing value becomes whatever the converter returns for null
        /// input as a string or a DateTime.
        /// </summary>
        private TIdentyfikatorOsobyFizycznej IdentyfikatorOsobyFizycznej()
        {
            TIdentyfikatorOsobyFizycznej identyfikator = new TIdentyfikatorOsobyFizycznej();

            // wymagane pole
            identyfikator.NIP = GetValue<string>("P001");

            // w płatnik o imieniu pierwszym, nazwisko -> P008_1, imie pierwsze P008_2 data urodzenia P008_3
            identyfikator.Nazwisko = this.GetValue<string>("P008_1");
            identyfikator.ImiePierwsze = this.GetValue<string>("P008_2");
            identyfikator.DataUrodzenia = this.GetValue<DateTime>("P008_3");
            return identyfikator;
        }

        /// <summary>
        /// Non-natural-person identifier, with NIP from P001 as in the natural-person case; the
        /// full name has two possible sources, P008 and P008_1, resolved below.
        /// </summary>
        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            TIdentyfikatorOsobyNiefizycznej identyfikator = new TIdentyfikatorOsobyNiefizycznej();
            identyfikator.NIP = this.GetValue<string>("P001");

            // Jeżeli płatnikiem jest podatnik:

            // w PELENNazwa -> P008
            // w polu REGON -> P008_2 

            // W przypadku płatnika nie będącego podatnikiem:

            // w PELENNazwa -> P008_1
            // w polu REGON -> P008_2 

            identyfikator.PelnaNazwa = this.GetValue<string>("P008");

            // P008_1 overrides the P008 name only when it is non-empty. With P008 "A" and P008_1
            // "B" the result is "B"; with P008_1 null or "", "A" stays.
            var pelnaNazwa = this.GetValue<string>("P008_1");
            if (!String.IsNullOrEmpty(pelnaNazwa))
            {
                identyfikator.PelnaNazwa = pelnaNazwa;
            }
            var regon = this.GetValue<string>("P008_2");
            // Null and empty values skip Replace, which would throw on null, and are stored as
            // they came. "12-345-678" becomes "12345678", since every hyphen is removed.
            if (!String.IsNullOrEmpty(regon))
            {
                regon = regon.Replace("-", "");
            }
            // Assigned even when null or empty, so REGON always reflects P008_2 as read.
            identyfikator.REGON = regon;

            return identyfikator;
        }

        /// <summary>
        /// Converts P006 to the sbyte that the header stores; the missing-key fallback is 1.
        /// </summary>
        private TNaglowekCelZlozenia CelZlozenia()
        {
            TNaglowekCelZlozenia celZlozenia = new TNaglowekCelZlozenia();
            // jeżeli nie podane to według instrukcji 1, ponieważ pole obowiązkowe
            int cel = this.GetValue<int>("P006", 1);
            // Convert.ToSByte throws OverflowException outside -128 to 127, for example for 300.
            // The catch then leaves Value as the new object had it, and Construct compares that
            // value with 2.
            try
            {
                celZlozenia.Value = Convert.ToSByte(cel);
            }
            catch
            {
                // skip
            }
            // Returned even when conversion failed, so Naglowek never stores a null purpose.
            return celZlozenia;
        }

        /// <summary>
        /// No property is set here; the code object is used exactly as constructed.
        /// </summary>
        private TNaglowekKodFormularza KodFormularza()
        {
            return new TNaglowekKodFormularza();
        }

        /// <summary>
        /// Builds the annex that Construct attaches only for purpose value 2. It has a fixed header
        /// and a detailed section that holds only P_13, whose text comes from PZ1013 through the
        /// no-fallback GetValue.
        /// </summary>
        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            // Załącznik ORDZU
            Zalacznik_ORDZU zalacznikOrdzu = new Zalacznik_ORDZU();

            // nagłówek
            zalacznikOrdzu.Naglowek = NaglowekORDZU();

            // pozycje szczegółowe
            zalacznikOrdzu.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();

            // pole 13 pozycji szczegółowych
            zalacznikOrdzu.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
            zalacznikOrdzu.PozycjeSzczegolowe.P_13.Value = this.GetValue<string>("PZ1013");

            return zalacznikOrdzu;
        }

        /// <summary>
        /// Fixed annex header: a new code object and variant 2, independent of the dictionary and
        /// of the main form's variant 6.
        /// </summary>
        private TNaglowek_ORDZU NaglowekORDZU()
        {
            return new TNaglowek_ORDZU() { KodFormularza = new TNaglowek_ORDZUKodFormularza(), WariantFormularza = 2 };
        }
        /// <summary>
        /// Recomputes twelve totals and twelve net values in place. Items P_9 to P_176 form 14 rows
        /// of 12 columns. Total P_(177+k), for k from 0 to 11, is the clamped sum of P_(9+k),
        /// P_(21+k) and so on up to P_(165+k); P_(201+k) is that total less P_(189+k), clamped at
        /// zero.
        /// </summary>
        private void SumUpFields(Deklaracja declaration)
        {
            PozycjeSzczegolowe pozycjeSzczegolowe = declaration.PozycjeSzczegolowe;
            // Without a detailed section there is nothing to sum, and the declaration is left
            // untouched. Construct always supplies one, so only the XML overload can reach this
            // case.
            if (pozycjeSzczegolowe != null)
            {
                // String items are parsed with decimal.Parse under the current culture, and null
                // counts as zero. An empty or non-numeric string throws FormatException, and
                // because all parsing happens before any assignment, the object is then unchanged.
                var p_9 = pozycjeSzczegolowe.P_9 != null ? decimal.Parse(pozycjeSzczegolowe.P_9) : Decimal.Zero;
                var p_10 = pozycjeSzczegolowe.P_10 != null ? decimal.Parse(pozycjeSzczegolowe.P_10) : Decimal.Zero;
                var p_11 = pozycjeSzczegolowe.P_11 != null ? decimal.Parse(pozycjeSzczegolowe.P_11) : Decimal.Zero;
                var p_12 = pozycjeSzczegolowe.P_12 != null ? decimal.Parse(pozycjeSzczegolowe.P_12) : Decimal.Zero;
                var p_13 = pozycjeSzczegolowe.P_13 != null ? decimal.Parse(pozycjeSzczegolowe.P_13) : Decimal.Zero;
                var p_14 = pozycjeSzczegolowe.P_14 != null ? decimal.Parse(pozycjeSzczegolowe.P_14) : Decimal.Zero;
                var p_15 = pozycjeSzczegolowe.P_15 != null ? decimal.Parse(pozycjeSzczegolowe.P_15) : Decimal.Zero;
                var p_16 = pozycjeSzczegolowe.P_16 != null ? decimal.Parse(pozycjeSzczegolowe.P_16) : Decimal.Zero;
                var p_17 = pozycjeSzczegolowe.P_17 != null ? decimal.Parse(pozycjeSzczegolowe.P_17) : Decimal.Zero;
                var p_18 = pozycjeSzczegolowe.P_18 != null ? decimal.Parse(pozycjeSzczegolowe.P_18) : Decimal.Zero;
                var p_19 = pozycjeSzczegolowe.P_19 != null ? decimal.Parse(pozycjeSzczegolowe.P_19) : Decimal.Zero;
                var p_20 = pozycjeSzczegolowe.P_20 != null ? decimal.Parse(pozycjeSzczegolowe.P_20) : Decimal.Zero;
                var p_21 = pozycjeSzczegolowe.P_21 != null ? decimal.Parse(pozycjeSzczegolowe.P_21) : Decimal.Zero;
                var p_22 = pozycjeSzczegolowe.P_22 != null ? decimal.Parse(pozycjeSzczegolowe.P_22) : Decimal.Zero;
                var p_23 = pozycjeSzczegolowe.P_23 != null ? decimal.Parse(pozycjeSzczegolowe.P_23) : Decimal.Zero;
                var p_24 = pozycjeSzczegolowe.P_24 != null ? decimal.Parse(pozycjeSzczegolowe.P_24) : Decimal.Zero;
                var p_25 = pozycjeSzczegolowe.P_25 != null ? decimal.Parse(pozycjeSzczegolowe.P_25) : Decimal.Zero;
                var p_26 = pozycjeSzczegolowe.P_26 != null ? decimal.Parse(pozycjeSzczegolowe.P_26) : Decimal.Zero;
                var p_27 = pozycjeSzczegolowe.P_27 != null ? decimal.Parse(pozycjeSzczegolowe.P_27) : Decimal.Zero;
                var p_28 = pozycjeSzczegolowe.P_28 != null ? decimal.Parse(pozycjeSzczegolowe.P_28) : Decimal.Zero;
                var p_29 = pozycjeSzczegolowe.P_29 != null ? decimal.Parse(pozycjeSzczegolowe.P_29) : Decimal.Zero;
                var p_30 = pozycjeSzczegolowe.P_30 != null ? decimal.Parse(pozycjeSzczegolowe.P_30) : Decimal.Zero;
                var p_31 = pozycjeSzczegolowe.P_31 != null ? decimal.Parse(pozycjeSzczegolowe.P_31) : Decimal.Zero;
                var p_32 = pozycjeSzczegolowe.P_32 != null ? decimal.Parse(pozycjeSzczegolowe.P_32) : Decimal.Zero;
                var p_33 = pozycjeSzczegolowe.P_33 != null ? decimal.Parse(pozycjeSzczegolowe.P_33) : Decimal.Zero;
                var p_34 = pozycjeSzczegolowe.P_34 != null ? decimal.Parse(pozycjeSzczegolowe.P_34) : Decimal.Zero;
                var p_35 = pozycjeSzczegolowe.P_35 != null ? decimal.Parse(pozycjeSzczegolowe.P_35) : Decimal.Zero;
                var p_36 = pozycjeSzczegolowe.P_36 != null ? decimal.Parse(pozycjeSzczegolowe.P_36) : Decimal.Zero;
                var p_37 = pozycjeSzczegolowe.P_37 != null ? decimal.Parse(pozycjeSzczegolowe.P_37) : Decimal.Zero;
                var p_38 = pozycjeSzczegolowe.P_38 != null ? decimal.Parse(pozycjeSzczegolowe.P_38) : Decimal.Zero;
                var p_39 = pozycjeSzczegolowe.P_39 != null ? decimal.Parse(pozycjeSzczegolowe.P_39) : Decimal.Zero;
                var p_40 = pozycjeSzczegolowe.P_40 != null ? decimal.Parse(pozycjeSzczegolowe.P_40) : Decimal.Zero;
                var p_41 = pozycjeSzczegolowe.P_41 != null ? decimal.Parse(pozycjeSzczegolowe.P_41) : Decimal.Zero;
                var p_42 = pozycjeSzczegolowe.P_42 != null ? decimal.Parse(pozycjeSzczegolowe.P_42) : Decimal.Zero;
                var p_43 = pozycjeSzczegolowe.P_43 != null ? decimal.Parse(pozycjeSzczegolowe.P_43) : Decimal.Zero;
                var p_44 = pozycjeSzczegolowe.P_44 != null ? decimal.Parse(pozycjeSzczegolowe.P_44) : Decimal.Zero;
                var p_45 = pozycjeSzczegolowe.P_45 != null ? decimal.Parse(pozycjeSzczegolowe.P_45) : Decimal.Zero;
                var p_46 = pozycjeSzczegolowe.P_46 != null ? decimal.Parse(pozycjeSzczegolowe.P_46) : Decimal.Zero;
                var p_47 = pozycjeSzczegolowe.P_47 != null ? decimal.Parse(pozycjeSzczegolowe.P_47) : Decimal.Zero;
                var p_48 = pozycjeSzczegolowe.P_48 != null ? decimal.Parse(pozycjeSzczegolowe.P_48) : Decimal.Zero;
                var p_49 = pozycjeSzczegolowe.P_49 != null ? decimal.Parse(pozycjeSzczegolowe.P_49) : Decimal.Zero;
                var p_50 = pozycjeSzczegolowe.P_50 != null ? decimal.Parse(pozycjeSzczegolowe.P_50) : Decimal.Zero;
                var p_51 = pozycjeSzczegolowe.P_51 != null ? decimal.Parse(pozycjeSzczegolowe.P_51) : Decimal.Zero;
                var p_52 = pozycjeSzczegolowe.P_52 != null ? decimal.Parse(pozycjeSzczegolowe.P_52) : Decimal.Zero;
                var p_53 = pozycjeSzczegolowe.P_53 != null ? decimal.Parse(pozycjeSzczegolowe.P_53) : Decimal.Zero;
                var p_54 = pozycjeSzczegolowe.P_54 != null ? decimal.Parse(pozycjeSzczegolowe.P_54) : Decimal.Zero;
                var p_55 = pozycjeSzczegolowe.P_55 != null ? decimal.Parse(pozycjeSzczegolowe.P_55) : Decimal.Zero;
                var p_56 = pozycjeSzczegolowe.P_56 != null ? decimal.Parse(pozycjeSzczegolowe.P_56) : Decimal.Zero;
                var p_57 = pozycjeSzczegolowe.P_57 != null ? decimal.Parse(pozycjeSzczegolowe.P_57) : Decimal.Zero;
                var p_58 = pozycjeSzczegolowe.P_58 != null ? decimal.Parse(pozycjeSzczegolowe.P_58) : Decimal.Zero;
                var p_59 = pozycjeSzczegolowe.P_59 != null ? decimal.Parse(pozycjeSzczegolowe.P_59) : Decimal.Zero;
                var p_60 = pozycjeSzczegolowe.P_60 != null ? decimal.Parse(pozycjeSzczegolowe.P_60) : Decimal.Zero;
                var p_61 = pozycjeSzczegolowe.P_61 != null ? decimal.Parse(pozycjeSzczegolowe.P_61) : Decimal.Zero;
                var p_62 = pozycjeSzczegolowe.P_62 != null ? decimal.Parse(pozycjeSzczegolowe.P_62) : Decimal.Zero;
                var p_63 = pozycjeSzczegolowe.P_63 != null ? decimal.Parse(pozycjeSzczegolowe.P_63) : Decimal.Zero;
                var p_64 = pozycjeSzczegolowe.P_64 != null ? decimal.Parse(pozycjeSzczegolowe.P_64) : Decimal.Zero;
                var p_65 = pozycjeSzczegolowe.P_65 != null ? decimal.Parse(pozycjeSzczegolowe.P_65) : Decimal.Zero;
                var p_66 = pozycjeSzczegolowe.P_66 != null ? decimal.Parse(pozycjeSzczegolowe.P_66) : Decimal.Zero;
                var p_67 = pozycjeSzczegolowe.P_67 != null ? decimal.Parse(pozycjeSzczegolowe.P_67) : Decimal.Zero;
                var p_68 = pozycjeSzczegolowe.P_68 != null ? decimal.Parse(pozycjeSzczegolowe.P_68) : Decimal.Zero;
                var p_69 = pozycjeSzczegolowe.P_69 != null ? decimal.Parse(pozycjeSzczegolowe.P_69) : Decimal.Zero;
                var p_70 = pozycjeSzczegolowe.P_70 != null ? decimal.Parse(pozycjeSzczegolowe.P_70) : Decimal.Zero;
                var p_71 = pozycjeSzczegolowe.P_71 != null ? decimal.Parse(pozycjeSzczegolowe.P_71) : Decimal.Zero;
                var p_72 = pozycjeSzczegolowe.P_72 != null ? decimal.Parse(pozycjeSzczegolowe.P_72) : Decimal.Zero;
                var p_73 = pozycjeSzczegolowe.P_73 != null ? decimal.Parse(pozycjeSzczegolowe.P_73) : Decimal.Zero;
                var p_74 = pozycjeSzczegolowe.P_74 != null ? decimal.Parse(pozycjeSzczegolowe.P_74) : Decimal.Zero;
                var p_75 = pozycjeSzczegolowe.P_75 != null ? decimal.Parse(pozycjeSzczegolowe.P_75) : Decimal.Zero;
                var p_76 = pozycjeSzczegolowe.P_76 != null ? decimal.Parse(pozycjeSzczegolowe.P_76) : Decimal.Zero;
                var p_77 = pozycjeSzczegolowe.P_77 != null ? decimal.Parse(pozycjeSzczegolowe.P_77) : Decimal.Zero;
                var p_78 = pozycjeSzczegolowe.P_78 != null ? decimal.Parse(pozycjeSzczegolowe.P_78) : Decimal.Zero;
                var p_79 = pozycjeSzczegolowe.P_79 != null ? decimal.Parse(pozycjeSzczegolowe.P_79) : Decimal.Zero;
                var p_80 = pozycjeSzczegolowe.P_80 != null ? decimal.Parse(pozycjeSzczegolowe.P_80) : Decimal.Zero;
                // Decimal items are read only through their flags, so an unflagged item counts as
                // 0 even when P_81 holds a number.
                var p_81 = pozycjeSzczegolowe.P_81Specified ? pozycjeSzczegolowe.P_81 : 0;
                var p_82 = pozycjeSzczegolowe.P_82Specified ? pozycjeSzczegolowe.P_82 : 0;
                var p_83 = pozycjeSzczegolowe.P_83Specified ? pozycjeSzczegolowe.P_83 : 0;
                var p_84 = pozycjeSzczegolowe.P_84Specified ? pozycjeSzczegolowe.P_84 : 0;
                var p_85 = pozycjeSzczegolowe.P_85Specified ? pozycjeSzczegolowe.P_85 : 0;
                var p_86 = pozycjeSzczegolowe.P_86Specified ? pozycjeSzczegolowe.P_86 : 0;
                var p_87 = pozycjeSzczegolowe.P_87Specified ? pozycjeSzczegolowe.P_87 : 0;
                var p_88 = pozycjeSzczegolowe.P_88Specified ? pozycjeSzczegolowe.P_88 : 0;
                var p_89 = pozycjeSzczegolowe.P_89Specified ? pozycjeSzczegolowe.P_89 : 0;
                var p_90 = pozycjeSzczegolowe.P_90Specified ? pozycjeSzczegolowe.P_90 : 0;
                var p_91 = pozycjeSzczegolowe.P_91Specified ? pozycjeSzczegolowe.P_91 : 0;
                var p_92 = pozycjeSzczegolowe.P_92Specified ? pozycjeSzczegolowe.P_92 : 0;
                var p_93 = pozycjeSzczegolowe.P_93Specified ? pozycjeSzczegolowe.P_93 : 0;
                var p_94 = pozycjeSzczegolowe.P_94Specified ? pozycjeSzczegolowe.P_94 : 0;
                var p_95 = pozycjeSzczegolowe.P_95Specified ? pozycjeSzczegolowe.P_95 : 0;
                var p_96 = pozycjeSzczegolowe.P_96Specified ? pozycjeSzczegolowe.P_96 : 0;
                var p_97 = pozycjeSzczegolowe.P_97Specified ? pozycjeSzczegolowe.P_97 : 0;
                var p_98 = pozycjeSzczegolowe.P_98Specified ? pozycjeSzczegolowe.P_98 : 0;
                var p_99 = pozycjeSzczegolowe.P_99Specified ? pozycjeSzczegolowe.P_99 : 0;
                var p_100 = pozycjeSzczegolowe.P_100Specified ? pozycjeSzczegolowe.P_100 : 0;
                var p_101 = pozycjeSzczegolowe.P_101Specified ? pozycjeSzczegolowe.P_101 : 0;
                var p_102 = pozycjeSzczegolowe.P_102Specified ? pozycjeSzczegolowe.P_102 : 0;
                var p_103 = pozycjeSzczegolowe.P_103Specified ? pozycjeSzczegolowe.P_103 : 0;
                var p_104 = pozycjeSzczegolowe.P_104Specified ? pozycjeSzczegolowe.P_104 : 0;
                var p_105 = pozycjeSzczegolowe.P_105 != null ? decimal.Parse(pozycjeSzczegolowe.P_105) : Decimal.Zero;
                var p_106 = pozycjeSzczegolowe.P_106 != null ? decimal.Parse(pozycjeSzczegolowe.P_106) : Decimal.Zero;
                var p_107 = pozycjeSzczegolowe.P_107 != null ? decimal.Parse(pozycjeSzczegolowe.P_107) : Decimal.Zero;
                var p_108 = pozycjeSzczegolowe.P_108 != null ? decimal.Parse(pozycjeSzczegolowe.P_108) : Decimal.Zero;
                var p_109 = pozycjeSzczegolowe.P_109 != null ? decimal.Parse(pozycjeSzczegolowe.P_109) : Decimal.Zero;
                var p_110 = pozycjeSzczegolowe.P_110 != null ? decimal.Parse(pozycjeSzczegolowe.P_110) : Decimal.Zero;
                var p_111 = pozycjeSzczegolowe.P_111 != null ? decimal.Parse(pozycjeSzczegolowe.P_111) : Decimal.Zero;
                var p_112 = pozycjeSzczegolowe.P_112 != null ? decimal.Parse(pozycjeSzczegolowe.P_112) : Decimal.Zero;
                var p_113 = pozycjeSzczegolowe.P_113 != null ? decimal.Parse(pozycjeSzczegolowe.P_113) : Decimal.Zero;
                var p_114 = pozycjeSzczegolowe.P_114 != null ? decimal.Parse(pozycjeSzczegolowe.P_114) : Decimal.Zero;
                var p_115 = pozycjeSzczegolowe.P_115 != null ? decimal.Parse(pozycjeSzczegolowe.P_115) : Decimal.Zero;
                var p_116 = pozycjeSzczegolowe.P_116 != null ? decimal.Parse(pozycjeSzczegolowe.P_116) : Decimal.Zero;
                var p_117 = pozycjeSzczegolowe.P_117 != null ? decimal.Parse(pozycjeSzczegolowe.P_117) : Decimal.Zero;
                var p_118 = pozycjeSzczegolowe.P_118 != null ? decimal.Parse(pozycjeSzczegolowe.P_118) : Decimal.Zero;
                var p_119 = pozycjeSzczegolowe.P_119 != null ? decimal.Parse(pozycjeSzczegolowe.P_119) : Decimal.Zero;
                var p_120 = pozycjeSzczegolowe.P_120 != null ? decimal.Parse(pozycjeSzczegolowe.P_120) : Decimal.Zero;
                var p_121 = pozycjeSzczegolowe.P_121 != null ? decimal.Parse(pozycjeSzczegolowe.P_121) : Decimal.Zero;
                var p_122 = pozycjeSzczegolowe.P_122 != null ? decimal.Parse(pozycjeSzczegolowe.P_122) : Decimal.Zero;
                var p_123 = pozycjeSzczegolowe.P_123 != null ? decimal.Parse(pozycjeSzczegolowe.P_123) : Decimal.Zero;
                var p_124 = pozycjeSzczegolowe.P_124 != null ? decimal.Parse(pozycjeSzczegolowe.P_124) : Decimal.Zero;
                var p_125 = pozycjeSzczegolowe.P_125 != null ? decimal.Parse(pozycjeSzczegolowe.P_125) : Decimal.Zero;
                var p_126 = pozycjeSzczegolowe.P_126 != null ? decimal.Parse(pozycjeSzczegolowe.P_126) : Decimal.Zero;
                var p_127 = pozycjeSzczegolowe.P_127 != null ? decimal.Parse(pozycjeSzczegolowe.P_127) : Decimal.Zero;
                var p_128 = pozycjeSzczegolowe.P_128 != null ? decimal.Parse(pozycjeSzczegolowe.P_128) : Decimal.Zero;
                var p_129 = pozycjeSzczegolowe.P_129 != null ? decimal.Parse(pozycjeSzczegolowe.P_129) : Decimal.Zero;
                var p_130 = pozycjeSzczegolowe.P_130 != null ? decimal.Parse(pozycjeSzczegolowe.P_130) : Decimal.Zero;
                var p_131 = pozycjeSzczegolowe.P_131 != null ? decimal.Parse(pozycjeSzczegolowe.P_131) : Decimal.Zero;
                var p_132 = pozycjeSzczegolowe.P_132 != null ? decimal.Parse(pozycjeSzczegolowe.P_132) : Decimal.Zero;
                var p_133 = pozycjeSzczegolowe.P_133 != null ? decimal.Parse(pozycjeSzczegolowe.P_133) : Decimal.Zero;
                var p_134 = pozycjeSzczegolowe.P_134 != null ? decimal.Parse(pozycjeSzczegolowe.P_134) : Decimal.Zero;
                var p_135 = pozycjeSzczegolowe.P_135 != null ? decimal.Parse(pozycjeSzczegolowe.P_135) : Decimal.Zero;
                var p_136 = pozycjeSzczegolowe.P_136 != null ? decimal.Parse(pozycjeSzczegolowe.P_136) : Decimal.Zero;
                var p_137 = pozycjeSzczegolowe.P_137 != null ? decimal.Parse(pozycjeSzczegolowe.P_137) : Decimal.Zero;
                var p_138 = pozycjeSzczegolowe.P_138 != null ? decimal.Parse(pozycjeSzczegolowe.P_138) : Decimal.Zero;
                var p_139 = pozycjeSzczegolowe.P_139 != null ? decimal.Parse(pozycjeSzczegolowe.P_139) : Decimal.Zero;
                var p_140 = pozycjeSzczegolowe.P_140 != null ? decimal.Parse(pozycjeSzczegolowe.P_140) : Decimal.Zero;
                var p_141 = pozycjeSzczegolowe.P_141 != null ? decimal.Parse(pozycjeSzczegolowe.P_141) : Decimal.Zero;
                var p_142 = pozycjeSzczegolowe.P_142 != null ? decimal.Parse(pozycjeSzczegolowe.P_142) : Decimal.Zero;
                var p_143 = pozycjeSzczegolowe.P_143 != null ? decimal.Parse(pozycjeSzczegolowe.P_143) : Decimal.Zero;
                var p_144 = pozycjeSzczegolowe.P_144 != null ? decimal.Parse(pozycjeSzczegolowe.P_144) : Decimal.Zero;
                var p_145 = pozycjeSzczegolowe.P_145 != null ? decimal.Parse(pozycjeSzczegolowe.P_145) : Decimal.Zero;
                var p_146 = pozycjeSzczegolowe.P_146 != null ? decimal.Parse(pozycjeSzczegolowe.P_146) : Decimal.Zero;
                var p_147 = pozycjeSzczegolowe.P_147 != null ? decimal.Parse(pozycjeSzczegolowe.P_147) : Decimal.Zero;
                var p_148 = pozycjeSzczegolowe.P_148 != null ? decimal.Parse(pozycjeSzczegolowe.P_148) : Decimal.Zero;
                var p_149 = pozycjeSzczegolowe.P_149 != null ? decimal.Parse(pozycjeSzczegolowe.P_149) : Decimal.Zero;
                var p_150 = pozycjeSzczegolowe.P_150 != null ? decimal.Parse(pozycjeSzczegolowe.P_150) : Decimal.Zero;
                var p_151 = pozycjeSzczegolowe.P_151 != null ? decimal.Parse(pozycjeSzczegolowe.P_151) : Decimal.Zero;
                var p_152 = pozycjeSzczegolowe.P_152 != null ? decimal.Parse(pozycjeSzczegolowe.P_152) : Decimal.Zero;
                var p_153 = pozycjeSzczegolowe.P_153 != null ? decimal.Parse(pozycjeSzczegolowe.P_153) : Decimal.Zero;
                var p_154 = pozycjeSzczegolowe.P_154 != null ? decimal.Parse(pozycjeSzczegolowe.P_154) : Decimal.Zero;
                var p_155 = pozycjeSzczegolowe.P_155 != null ? decimal.Parse(pozycjeSzczegolowe.P_155) : Decimal.Zero;
                var p_156 = pozycjeSzczegolowe.P_156 != null ? decimal.Parse(pozycjeSzczegolowe.P_156) : Decimal.Zero;
                var p_157 = pozycjeSzczegolowe.P_157 != null ? decimal.Parse(pozycjeSzczegolowe.P_157) : Decimal.Zero;
                var p_158 = pozycjeSzczegolowe.P_158 != null ? decimal.Parse(pozycjeSzczegolowe.P_158) : Decimal.Zero;
                var p_159 = pozycjeSzczegolowe.P_159 != null ? decimal.Parse(pozycjeSzczegolowe.P_159) : Decimal.Zero;
                var p_160 = pozycjeSzczegolowe.P_160 != null ? decimal.Parse(pozycjeSzczegolowe.P_160) : Decimal.Zero;
                var p_161 = pozycjeSzczegolowe.P_161 != null ? decimal.Parse(pozycjeSzczegolowe.P_161) : Decimal.Zero;
                var p_162 = pozycjeSzczegolowe.P_162 != null ? decimal.Parse(pozycjeSzczegolowe.P_162) : Decimal.Zero;
                var p_163 = pozycjeSzczegolowe.P_163 != null ? decimal.Parse(pozycjeSzczegolowe.P_163) : Decimal.Zero;
                var p_164 = pozycjeSzczegolowe.P_164 != null ? decimal.Parse(pozycjeSzczegolowe.P_164) : Decimal.Zero;
                var p_165 = pozycjeSzczegolowe.P_165 != null ? decimal.Parse(pozycjeSzczegolowe.P_165) : Decimal.Zero;
                var p_166 = pozycjeSzczegolowe.P_166 != null ? decimal.Parse(pozycjeSzczegolowe.P_166) : Decimal.Zero;
                var p_167 = pozycjeSzczegolowe.P_167 != null ? decimal.Parse(pozycjeSzczegolowe.P_167) : Decimal.Zero;
                var p_168 = pozycjeSzczegolowe.P_168 != null ? decimal.Parse(pozycjeSzczegolowe.P_168) : Decimal.Zero;
                var p_169 = pozycjeSzczegolowe.P_169 != null ? decimal.Parse(pozycjeSzczegolowe.P_169) : Decimal.Zero;
                var p_170 = pozycjeSzczegolowe.P_170 != null ? decimal.Parse(pozycjeSzczegolowe.P_170) : Decimal.Zero;
                var p_171 = pozycjeSzczegolowe.P_171 != null ? decimal.Parse(pozycjeSzczegolowe.P_171) : Decimal.Zero;
                var p_172 = pozycjeSzczegolowe.P_172 != null ? decimal.Parse(pozycjeSzczegolowe.P_172) : Decimal.Zero;
                var p_173 = pozycjeSzczegolowe.P_173 != null ? decimal.Parse(pozycjeSzczegolowe.P_173) : Decimal.Zero;
                var p_174 = pozycjeSzczegolowe.P_174 != null ? decimal.Parse(pozycjeSzczegolowe.P_174) : Decimal.Zero;
                var p_175 = pozycjeSzczegolowe.P_175 != null ? decimal.Parse(pozycjeSzczegolowe.P_175) : Decimal.Zero;
                var p_176 = pozycjeSzczegolowe.P_176 != null ? decimal.Parse(pozycjeSzczegolowe.P_176) : Decimal.Zero;

                // Deductions P_189 to P_200 are parsed like the other string items. The current
                // P_177 to P_188 values are never read, because they are recomputed below.
                var p_189 = pozycjeSzczegolowe.P_189 != null ? decimal.Parse(pozycjeSzczegolowe.P_189) : Decimal.Zero;
                var p_190 = pozycjeSzczegolowe.P_190 != null ? decimal.Parse(pozycjeSzczegolowe.P_190) : Decimal.Zero;
                var p_191 = pozycjeSzczegolowe.P_191 != null ? decimal.Parse(pozycjeSzczegolowe.P_191) : Decimal.Zero;
                var p_192 = pozycjeSzczegolowe.P_192 != null ? decimal.Parse(pozycjeSzczegolowe.P_192) : Decimal.Zero;
                var p_193 = pozycjeSzczegolowe.P_193 != null ? decimal.Parse(pozycjeSzczegolowe.P_193) : Decimal.Zero;
                var p_194 = pozycjeSzczegolowe.P_194 != null ? decimal.Parse(pozycjeSzczegolowe.P_194) : Decimal.Zero;
                var p_195 = pozycjeSzczegolowe.P_195 != null ? decimal.Parse(pozycjeSzczegolowe.P_195) : Decimal.Zero;
                var p_196 = pozycjeSzczegolowe.P_196 != null ? decimal.Parse(pozycjeSzczegolowe.P_196) : Decimal.Zero;
                var p_197 = pozycjeSzczegolowe.P_197 != null ? decimal.Parse(pozycjeSzczegolowe.P_197) : Decimal.Zero;
                var p_198 = pozycjeSzczegolowe.P_198 != null ? decimal.Parse(pozycjeSzczegolowe.P_198) : Decimal.Zero;
                var p_199 = pozycjeSzczegolowe.P_199 != null ? decimal.Parse(pozycjeSzczegolowe.P_199) : Decimal.Zero;
                var p_200 = pozycjeSzczegolowe.P_200 != null ? decimal.Parse(pozycjeSzczegolowe.P_200) : Decimal.Zero;

                // Column 0. With P_9 "1000", P_21 "500" and P_81 250.50 flagged, everything else
                // empty, the total is 1750.50. Entries summing to -200 give 0 after Math.Max.
                var p_177 = Math.Max(p_9 + p_21 + p_33 + p_45 + p_57 + p_69 + p_81 + p_93 + p_105 + p_117 + p_129 + p_141 + p_153 + p_165, Decimal.Zero);
                // Only a positive total is written and flagged; zero, which the clamp makes of any
                // negative sum, clears the flag instead.
                if (p_177 > 0)
                {
                    pozycjeSzczegolowe.P_177 = p_177;
                    pozycjeSzczegolowe.P_177Specified = true;
                }
                else
                {
                    // P_177 itself keeps whatever it held, but with the flag false it is not
                    // written. The local p_177 is 0 here and feeds the subtraction into P_201.
                    pozycjeSzczegolowe.P_177Specified = false;
                }
                // Column 1. Like every column, two of its fourteen terms, here P_82 and P_94, come
                // from the flagged decimal group, and the other twelve from parsed strings.
                var p_178 = Math.Max(p_10 + p_22 + p_34 + p_46 + p_58 + p_70 + p_82 + p_94 + p_106 + p_118 + p_130 + p_142 + p_154 + p_166, Decimal.Zero);
                if (p_178 > 0)
                {
                    pozycjeSzczegolowe.P_178 = p_178;
                    pozycjeSzczegolowe.P_178Specified = true;
                }
                else
                {
                    pozycjeSzczegolowe.P_178Specified = false;
                }
                // Column 2. With only P_11 "7" and P_23 "-10" set, the sum is -3, so the clamp
                // gives 0, P_179Specified becomes false, and P_203 is 0.
                var p_179 = Math.Max(p_11 + p_23 + p_35 + p_47 + p_59 + p_71 + p_83 + p_95 + p_107 + p_119 + p_131 + p_143 + p_155 + p_167, Decimal.Zero);
                if (p_179 > 0)
                {
                    pozycjeSzczegolowe.P_179 = p_179;
                    pozycjeSzczegolowe.P_179Specified = true;
                }
                else
                {
                    pozycjeSzczegolowe.P_179Specified = false;
                }
                // Column 3. On the Construct path fractions can only enter through P_84 and P_96,
                // because the string items were truncated to whole numbers; P_12 "100" with P_84
                // 0.75 gives 100.75.
                var p_180 = Math.Max(p_12 + p_24 + p_36 + p_48 + p_60 + p_72 + p_84 + p_96 + p_108 + p_120 + p_132 + p_144 + p_156 + p_168, Decimal.Zero);
                if (p_180 > 0)
                {
                    pozycjeSzczegolowe.P_180 = p_180;
                    pozycjeSzczegolowe.P_180Specified = true;
                }
                else
                {
                    pozycjeSzczegolowe.P_180Specified = false;
                }
                // Column 4 pairs P_13 with its decimal terms P_85 and P_97. A flagged 0 and an
                // unflagged item add the same amount.
                var p_181 = Math.Max(p_13 + p_25 + p_37 + p_49 + p_61 + p_73 + p_85 + p_97 + p_109 + p_121 + p_133 + p_145 + p_157 + p_169, Decimal.Zero);
                if (p_181 > 0)
                {
                    pozycjeSzczegolowe.P_181 = p_181;
                    pozycjeSzczegolowe.P_181Specified = true;
                }
                else
                {
                    pozycjeSzczegolowe.P_181Specified = false;
                }
                // Column 5, with P_86 and P_98 as its decimal terms. If every term is empty or
                // zero, the total is 0 and only the flag changes.
                var p_182 = Math.Max(p_14 + p_26 + p_38 + p_50 + p_62 + p_74 + p_86 + p_98 + p_110 + p_122 + p_134 + p_146 + p_158 + p_170, Decimal.Zero);
                if (p_182 > 0)
                {
                    pozycjeSzczegolowe.P_182 = p_182;
                    pozycjeSzczegolowe.P_182Specified = true;
                }
                else
                {
                    pozycjeSzczegolowe.P_182Specified = false;
                }
                // Column 6 pairs P_15 with decimal terms P_87 and P_99, and feeds P_207 through
                // deduction P_195.
                var p_183 = Math.Max(p_15 + p_27 + p_39 + p_51 + p_63 + p_75 + p_87 + p_99 + p_111 + p_123 + p_135 + p_147 + p_159 + p_171, Decimal.Zero);
                if (p_183 > 0)
                {
                    pozycjeSzczegolowe.P_183 = p_183;
                    pozycjeSzczegolowe.P_183Specified = true;
                }
                else
                {
                    pozycjeSzczegolowe.P_183Specified = false;
                }
                // Column 7 pairs P_16 with decimal terms P_88 and P_100, and feeds P_208 through
                // deduction P_196.
                var p_184 = Math.Max(p_16 + p_28 + p_40 + p_52 + p_64 + p_76 + p_88 + p_100 + p_112 + p_124 + p_136 + p_148 + p_160 + p_172, Decimal.Zero);
                if (p_184 > 0)
                {
                    pozycjeSzczegolowe.P_184 = p_184;
                    pozycjeSzczegolowe.P_184Specified = true;
                }
                else
                {
                    pozycjeSzczegolowe.P_184Specified = false;
                }
                // Column 8 pairs P_17 with decimal terms P_89 and P_101, and feeds P_209 through
                // deduction P_197.
                var p_185 = Math.Max(p_17 + p_29 + p_41 + p_53 + p_65 + p_77 + p_89 + p_101 + p_113 + p_125 + p_137 + p_149 + p_161 + p_173, Decimal.Zero);
                if (p_185 > 0)
                {
                    pozycjeSzczegolowe.P_185 = p_185;
                    pozycjeSzczegolowe.P_185Specified = true;
                }
                else
                {
                    pozycjeSzczegolowe.P_185Specified = false;
                }
                // Column 9 pairs P_18 with decimal terms P_90 and P_102, and feeds P_210 through
                // deduction P_198.
                var p_186 = Math.Max(p_18 + p_30 + p_42 + p_54 + p_66 + p_78 + p_90 + p_102 + p_114 + p_126 + p_138 + p_150 + p_162 + p_174, Decimal.Zero);
                if (p_186 > 0)
                {
                    pozycjeSzczegolowe.P_186 = p_186;
                    pozycjeSzczegolowe.P_186Specified = true;
                }
                else
                {
                    pozycjeSzczegolowe.P_186Specified = false;
                }
                // Column 10 pairs P_19 with decimal terms P_91 and P_103, and feeds P_211 through
                // deduction P_199.
                var p_187 = Math.Max(p_19 + p_31 + p_43 + p_55 + p_67 + p_79 + p_91 + p_103 + p_115 + p_127 + p_139 + p_151 + p_163 + p_175, Decimal.Zero);
                if (p_187 > 0)
                {
                    pozycjeSzczegolowe.P_187 = p_187;
                    pozycjeSzczegolowe.P_187Specified = true;
                }
                else
                {
                    pozycjeSzczegolowe.P_187Specified = false;
                }
                // Column 11, the last: P_20 through P_176 in steps of 12. With it, each of the 168
                // items from P_9 to P_176 has been used in exactly one total.
                var p_188 = Math.Max(p_20 + p_32 + p_44 + p_56 + p_68 + p_80 + p_92 + p_104 + p_116 + p_128 + p_140 + p_152 + p_164 + p_176, Decimal.Zero);
                if (p_188 > 0)
                {
                    pozycjeSzczegolowe.P_188 = p_188;
                    pozycjeSzczegolowe.P_188Specified = true;
                }
                else
                {
                    pozycjeSzczegolowe.P_188Specified = false;
                }

                // Net value for column 0: the clamped total less deduction P_189, floored at zero.
                // A total of 1750.50 with P_189 "300" gives 1450.50, and with P_189 "2000" gives
                // 0. All twelve net items are assigned even when zero, and no Specified flag is
                // set for them.
                var p_201 = Math.Max(p_177 - p_189, Decimal.Zero);
                pozycjeSzczegolowe.P_201 = p_201;
                // Uses the local p_178, not the property, so a column whose total was unflagged
                // subtracts from 0, and any positive deduction yields 0 here.
                var p_202 = Math.Max(p_178 - p_190, Decimal.Zero);
                pozycjeSzczegolowe.P_202 = p_202;
                var p_203 = Math.Max(p_179 - p_191, Decimal.Zero);
                pozycjeSzczegolowe.P_203 = p_203;
                var p_204 = Math.Max(p_180 - p_192, Decimal.Zero);
                pozycjeSzczegolowe.P_204 = p_204;
                var p_205 = Math.Max(p_181 - p_193, Decimal.Zero);
                pozycjeSzczegolowe.P_205 = p_205;
                var p_206 = Math.Max(p_182 - p_194, Decimal.Zero);
                pozycjeSzczegolowe.P_206 = p_206;
                var p_207 = Math.Max(p_183 - p_195, Decimal.Zero);
                pozycjeSzczegolowe.P_207 = p_207;
                var p_208 = Math.Max(p_184 - p_196, Decimal.Zero);
                pozycjeSzczegolowe.P_208 = p_208;
                var p_209 = Math.Max(p_185 - p_197, Decimal.Zero);
                pozycjeSzczegolowe.P_209 = p_209;
                var p_210 = Math.Max(p_186 - p_198, Decimal.Zero);
                pozycjeSzczegolowe.P_210 = p_210;
                var p_211 = Math.Max(p_187 - p_199, Decimal.Zero);
                pozycjeSzczegolowe.P_211 = p_211;
                // Last net item. After it, the object holds fresh totals and net values, and the
                // caller serializes it.
                var p_212 = Math.Max(p_188 - p_200, Decimal.Zero);
                pozycjeSzczegolowe.P_212 = p_212;
            }

        }

    }
}
