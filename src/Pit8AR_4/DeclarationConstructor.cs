/*
 * Converts a flat dictionary of form field values into a Deklaracja object graph and serializes it
 * to an XmlDocument. The dictionary is keyed by codes such as "P005" or "P008_1". Construct stores
 * the dictionary in an instance field and builds the header, the Podmiot1 identity block and the
 * PozycjeSzczegolowe positions in that order. It adds a Zalacznik_ORDZU attachment when
 * CelZlozenia is 2, then recomputes the derived column totals before serializing. Every raw string
 * passes through one ValueDataTypeConverter, created from the form type given to the constructor.
 * SumUpFields can also run alone on an already serialized declaration, deserializing,
 * recalculating and serializing it again without touching the dictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using eDeklaracje.TaxDeclarationFormContracts;
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms.Pit8AR_4
{
    /// <summary>
    /// Keeps three pieces of state: the converter and the XML creator, both fixed at construction,
    /// and the field dictionary from the most recent Construct call. The private builders read that
    /// dictionary through GetValue instead of taking it as a parameter. Because of this, two
    /// Construct calls running at once on the same instance would share and overwrite each other's
    /// input.
    /// </summary>
    class DeclarationConstructor
    {
        /// <summary>
        /// Created once from the form type. Each GetValue call passes it the field code together
        /// with the raw string, so how a code maps to a typed value is decided there, not in this
        /// class.
        /// </summary>
        private ValueDataTypeConverter valueConverter;
        /// <summary>
        /// Replaced at the start of every Construct call and read by both GetValue overloads. It is
        /// null until Construct has run, so calling a private builder earlier would make
        /// TryGetValue throw. The standalone SumUpFields path never reads it.
        /// </summary>
        private Dictionary<string, string> taxDeclarationFields;
        /// <summary>
        /// Used in both directions. Create(Deklaracja) produces the output document, and
        /// Create(XmlDocument) rebuilds a Deklaracja for the standalone SumUpFields path, so both
        /// public methods depend on the same instance.
        /// </summary>
        private XmlCreator<Deklaracja> xmlCreator;

        /// <summary>
        /// Only sets up the converter and the XML creator. No field data is supplied here; it
        /// arrives with each Construct call.
        /// </summary>
        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            this.valueConverter = new ValueDataTypeConverter(formType);
            this.xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        /// <summary>
        /// Builds the whole declaration from one dictionary. The header must be built before the
        /// ORD-ZU check because that check reads CelZlozenia. The totals must be computed after all
        /// positions exist because they read the filled-in inputs. The returned document already
        /// carries the recomputed totals, so callers do not need to call SumUpFields afterwards.
        /// </summary>
        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            // Must run before any builder below. Every GetValue call looks values up in this
            // field, and without this assignment they would read the previous call's dictionary or
            // a null one.
            this.taxDeclarationFields = taxDeclarationFields;
            Deklaracja d = new Deklaracja();
            // The header comes first because the attachment decision below reads
            // d.Naglowek.CelZlozenia.Value, which CelZlozenia() fills from field P006.
            d.Naglowek = Naglowek();
            // Which identifier type ends up in Podmiot1.Item depends on field P007. See Podmiot1
            // for the cases.
            d.Podmiot1 = Podmiot1();
            // Fills every position from P_9 to P_200 that has a value in the dictionary.
            // SumUpFields later overwrites the computed total positions.
            d.PozycjeSzczegolowe = PozycjeSzczegolowe();

            // Only a CelZlozenia value of exactly 2 adds the attachment. For example, P006 = "2"
            // gives Value 2, and Zalaczniki is created with one Zalacznik_ORDZU. If P006 is
            // missing, the default 1 is used and no attachment is added. If the conversion threw,
            // Value keeps whatever a new TNaglowekCelZlozenia starts with.
            if (d.Naglowek.CelZlozenia.Value == 2)
            {
                // Zalaczniki is created only inside this branch, so for any other CelZlozenia
                // value it stays at the Deklaracja default.
                d.Zalaczniki = new DeklaracjaZalaczniki();
                // WypelnijOrdZu reads PZ1013 through GetValue, so it also depends on
                // taxDeclarationFields having been set at the top of this method.
                d.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();
            }

            // Recomputes P_165 to P_176 and P_189 to P_200 from the other positions. Values the
            // dictionary supplied for those totals are replaced here.
            SumUpFields(d);

            // Serializes the completed object graph. Any later change to d would not be reflected
            // in the returned document.
            return xmlCreator.Create(d);
        }

        /// <summary>
        /// Recalculates the totals of an existing serialized declaration. It does not use
        /// taxDeclarationFields, so it works on an instance that has never run Construct. The
        /// result is a newly created document; the argument itself is not modified by the shown
        /// code.
        /// </summary>
        public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        {
            // Rebuilds the object graph from XML. Here the string positions hold whatever text the
            // document contained, which SumUpFields then parses with decimal.Parse.
            Deklaracja d = xmlCreator.Create(xmlDeclaration);
            // Calls the private overload that takes a Deklaracja. Overload resolution picks it
            // because d is typed as Deklaracja, not XmlDocument.
            SumUpFields(d);
            // Serializes the recalculated graph. Positions not touched by SumUpFields carry
            // through unchanged from the input document.
            return xmlCreator.Create(d);
        }

        /// <summary>
        /// Looks up a field code and converts it with no fallback value. What a missing field turns
        /// into, whether a default of T or an exception, is decided by ValueDataTypeConverter.
        /// </summary>
        private T GetValue<T>(string fieldName)
        {
            string fieldValue = null;
            // The boolean result is ignored. For a missing key, TryGetValue sets fieldValue to
            // null, so an absent field and a field stored with a null value reach the converter in
            // the same way.
            this.taxDeclarationFields.TryGetValue(fieldName, out fieldValue);
            // The field code is passed as well as the value, so the converter can apply per-field
            // handling.
            return this.valueConverter.GetValue<T>(fieldName, fieldValue);
        }

        /// <summary>
        /// Same lookup as the one-argument overload, but hands the converter a default to use.
        /// Callers pass "" for the tax office code, 1 for P006 and P007, and null for every
        /// position.
        /// </summary>
        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string fieldValue = null;
            // As above, a missing key leaves fieldValue null before the converter sees it.
            this.taxDeclarationFields.TryGetValue(fieldName, out fieldValue);
            return this.valueConverter.GetValue<T>(fieldName, fieldValue, defaultValue);
        }

        /// <summary>
        /// Builds the header. The form code object, the variant and the year are fixed. Only the
        /// tax office code and the submission purpose come from the dictionary.
        /// </summary>
        private TNaglowek Naglowek()
        {
            var naglowek = new TNaglowek();
            // KodFormularza() returns a freshly constructed object with no fields set from the
            // dictionary.
            naglowek.KodFormularza = KodFormularza();
            // A hard-coded variant; no field in the dictionary can change it.
            naglowek.WariantFormularza = 4;
            // Also hard-coded. Changing the year means editing this line, not the input data.
            naglowek.Rok = TNaglowekRok.Item2014;
            // The empty-string default covers a missing P005. With it, the prefix step below
            // produces just "Item".
            string kodUrzedu = GetValue<string>("P005", "");
            // Everything from the prefix check to the enum parse sits inside the try. A null
            // kodUrzedu, which would make StartsWith throw, is swallowed just like a failed parse.
            try
            {
                // Enum member names carry an "Item" prefix, so a bare code gets one added. For
                // example, "123" becomes "Item123", while "Item123" is left as is and not doubled.
                if (!kodUrzedu.StartsWith("Item"))
                    kodUrzedu = "Item" + kodUrzedu;
                // Enum.Parse matches member names case-sensitively here and throws for a name that
                // does not exist. The catch below then leaves KodUrzedu at its default enum value
                // instead of aborting construction.
                naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), kodUrzedu);
            }
            catch
            {
                //wartości nie planowane wymagane w deklaracji, to schemat wymusza je podać, ale nie schowają się, gdy nie zostaną wybrane w XSN.
            }
            // Reads P006 with a default of 1. See CelZlozenia for how out-of-range numbers are
            // handled.
            naglowek.CelZlozenia = CelZlozenia();

            return naglowek;
        }

        /// <summary>
        /// Chooses which identifier type goes into Podmiot1.Item based on field P007. Both
        /// identifier builders read P001 and the P008 family, but they interpret P008_1 and P008_2
        /// differently.
        /// </summary>
        private DeklaracjaPodmiot1 Podmiot1()
        {
            var podmiot1 = new DeklaracjaPodmiot1();
            // A missing P007 falls back to 1, so the non-physical-person branch is the default.
            int typPodmiotu = GetValue<int>("P007", 1);
            // Value 1 selects TIdentyfikatorOsobyNiefizycznej. Value 2, in the next branch,
            // selects TIdentyfikatorOsobyFizycznej. Any other number, such as 3, matches neither,
            // and Item stays at its default.
            if (typPodmiotu == 1)
            {
                podmiot1.Item = IdentyfikatorOsobyNiefizycznej();
            }
            else if (typPodmiotu == 2)
            {
                podmiot1.Item = IdentyfikatorOsobyFizycznej();
            }
            // Returned even when neither branch matched, so callers always receive a non-null
            // Podmiot1.
            return podmiot1;
        }

        /// <summary>
        /// Copies positions P009 to P200 onto the object. It has five kinds of handling. P_9–P_68,
        /// P_93–P_164 and P_177–P_188 are strings made from whole numbers. P_69–P_92 are decimals
        /// with a Specified flag. P_165–P_176 and P_189–P_200 are decimals set without a flag. A
        /// field that is missing, or that the converter maps to null, leaves its property
        /// untouched.
        /// </summary>
        private PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            var pola = new PozycjeSzczegolowe();
            // Reused for every position. Each step overwrites it, so the checks below always refer
            // to the field just read.
            decimal? val;
            // The null default means a missing field produces a decimal? without a value, and the
            // HasValue check skips the assignment. The string property then stays as created,
            // which SumUpFields later reads as zero.
            val = GetValue<decimal?>("P009", null);
            if (val.HasValue)
                pola.P_9 = ((int)val.Value).ToString();
            // The same read-cast-format pattern repeats unchanged up to P068. The field code and
            // the property number always match: "P0nn" fills P_nn.
            val = GetValue<decimal?>("P010", null);
            if (val.HasValue)
                pola.P_10 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P011", null);
            if (val.HasValue)
                pola.P_11 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P012", null);
            if (val.HasValue)
                pola.P_12 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P013", null);
            if (val.HasValue)
                pola.P_13 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P014", null);
            if (val.HasValue)
                pola.P_14 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P015", null);
            if (val.HasValue)
                pola.P_15 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P016", null);
            if (val.HasValue)
                pola.P_16 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P017", null);
            if (val.HasValue)
                pola.P_17 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P018", null);
            if (val.HasValue)
                pola.P_18 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P019", null);
            if (val.HasValue)
                pola.P_19 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P020", null);
            if (val.HasValue)
                pola.P_20 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P021", null);
            if (val.HasValue)
                pola.P_21 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P022", null);
            if (val.HasValue)
                pola.P_22 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P023", null);
            if (val.HasValue)
                pola.P_23 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P024", null);
            if (val.HasValue)
                pola.P_24 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P025", null);
            if (val.HasValue)
                pola.P_25 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P026", null);
            if (val.HasValue)
                pola.P_26 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P027", null);
            if (val.HasValue)
                pola.P_27 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P028", null);
            if (val.HasValue)
                pola.P_28 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P029", null);
            if (val.HasValue)
                pola.P_29 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P030", null);
            if (val.HasValue)
                pola.P_30 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P031", null);
            if (val.HasValue)
                pola.P_31 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P032", null);
            if (val.HasValue)
                pola.P_32 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P033", null);
            if (val.HasValue)
                pola.P_33 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P034", null);
            if (val.HasValue)
                pola.P_34 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P035", null);
            if (val.HasValue)
                pola.P_35 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P036", null);
            if (val.HasValue)
                pola.P_36 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P037", null);
            if (val.HasValue)
                pola.P_37 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P038", null);
            if (val.HasValue)
                pola.P_38 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P039", null);
            if (val.HasValue)
                pola.P_39 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P040", null);
            if (val.HasValue)
                pola.P_40 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P041", null);
            if (val.HasValue)
                pola.P_41 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P042", null);
            if (val.HasValue)
                pola.P_42 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P043", null);
            if (val.HasValue)
                pola.P_43 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P044", null);
            if (val.HasValue)
                pola.P_44 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P045", null);
            if (val.HasValue)
                pola.P_45 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P046", null);
            if (val.HasValue)
                pola.P_46 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P047", null);
            if (val.HasValue)
                pola.P_47 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P048", null);
            if (val.HasValue)
                pola.P_48 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P049", null);
            if (val.HasValue)
                pola.P_49 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P050", null);
            if (val.HasValue)
                pola.P_50 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P051", null);
            if (val.HasValue)
                pola.P_51 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P052", null);
            if (val.HasValue)
                pola.P_52 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P053", null);
            if (val.HasValue)
                pola.P_53 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P054", null);
            if (val.HasValue)
                pola.P_54 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P055", null);
            if (val.HasValue)
                pola.P_55 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P056", null);
            if (val.HasValue)
                pola.P_56 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P057", null);
            if (val.HasValue)
                pola.P_57 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P058", null);
            if (val.HasValue)
                pola.P_58 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P059", null);
            if (val.HasValue)
                pola.P_59 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P060", null);
            if (val.HasValue)
                pola.P_60 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P061", null);
            if (val.HasValue)
                pola.P_61 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P062", null);
            if (val.HasValue)
                pola.P_62 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P063", null);
            if (val.HasValue)
                pola.P_63 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P064", null);
            if (val.HasValue)
                pola.P_64 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P065", null);
            if (val.HasValue)
                pola.P_65 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P066", null);
            if (val.HasValue)
                pola.P_66 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P067", null);
            if (val.HasValue)
                pola.P_67 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P068", null);
            if (val.HasValue)
                pola.P_68 = ((int)val.Value).ToString();
            // From P069 to P092 the properties are decimals, so the value is kept exactly,
            // fractions included, instead of being truncated to a whole-number string.
            val = GetValue<decimal?>("P069", null);
            if (val.HasValue)
                pola.P_69 = val.Value;
            // The Specified flag is set on every path, not only when a value exists. A missing
            // field therefore clears the flag, and SumUpFields reads these positions as zero
            // through that flag.
            pola.P_69Specified = val.HasValue;
            // Every position up to P092 follows the same three steps: read, assign if present, and
            // set Specified from HasValue.
            val = GetValue<decimal?>("P070", null);
            if (val.HasValue)
                pola.P_70 = val.Value;
            pola.P_70Specified = val.HasValue;
            val = GetValue<decimal?>("P071", null);
            if (val.HasValue)
                pola.P_71 = val.Value;
            pola.P_71Specified = val.HasValue;
            val = GetValue<decimal?>("P072", null);
            if (val.HasValue)
                pola.P_72 = val.Value;
            pola.P_72Specified = val.HasValue;
            val = GetValue<decimal?>("P073", null);
            if (val.HasValue)
                pola.P_73 = val.Value;
            pola.P_73Specified = val.HasValue;
            val = GetValue<decimal?>("P074", null);
            if (val.HasValue)
                pola.P_74 = val.Value;
            pola.P_74Specified = val.HasValue;
            val = GetValue<decimal?>("P075", null);
            if (val.HasValue)
                pola.P_75 = val.Value;
            pola.P_75Specified = val.HasValue;
            val = GetValue<decimal?>("P076", null);
            if (val.HasValue)
                pola.P_76 = val.Value;
            pola.P_76Specified = val.HasValue;
            val = GetValue<decimal?>("P077", null);
            if (val.HasValue)
                pola.P_77 = val.Value;
            pola.P_77Specified = val.HasValue;
            val = GetValue<decimal?>("P078", null);
            if (val.HasValue)
                pola.P_78 = val.Value;
            pola.P_78Specified = val.HasValue;
            val = GetValue<decimal?>("P079", null);
            if (val.HasValue)
                pola.P_79 = val.Value;
            pola.P_79Specified = val.HasValue;
            val = GetValue<decimal?>("P080", null);
            if (val.HasValue)
                pola.P_80 = val.Value;
            pola.P_80Specified = val.HasValue;
            val = GetValue<decimal?>("P081", null);
            if (val.HasValue)
                pola.P_81 = val.Value;
            pola.P_81Specified = val.HasValue;
            val = GetValue<decimal?>("P082", null);
            if (val.HasValue)
                pola.P_82 = val.Value;
            pola.P_82Specified = val.HasValue;
            val = GetValue<decimal?>("P083", null);
            if (val.HasValue)
                pola.P_83 = val.Value;
            pola.P_83Specified = val.HasValue;
            val = GetValue<decimal?>("P084", null);
            if (val.HasValue)
                pola.P_84 = val.Value;
            pola.P_84Specified = val.HasValue;
            val = GetValue<decimal?>("P085", null);
            if (val.HasValue)
                pola.P_85 = val.Value;
            pola.P_85Specified = val.HasValue;
            val = GetValue<decimal?>("P086", null);
            if (val.HasValue)
                pola.P_86 = val.Value;
            pola.P_86Specified = val.HasValue;
            val = GetValue<decimal?>("P087", null);
            if (val.HasValue)
                pola.P_87 = val.Value;
            pola.P_87Specified = val.HasValue;
            val = GetValue<decimal?>("P088", null);
            if (val.HasValue)
                pola.P_88 = val.Value;
            pola.P_88Specified = val.HasValue;
            val = GetValue<decimal?>("P089", null);
            if (val.HasValue)
                pola.P_89 = val.Value;
            pola.P_89Specified = val.HasValue;
            val = GetValue<decimal?>("P090", null);
            if (val.HasValue)
                pola.P_90 = val.Value;
            pola.P_90Specified = val.HasValue;
            val = GetValue<decimal?>("P091", null);
            if (val.HasValue)
                pola.P_91 = val.Value;
            pola.P_91Specified = val.HasValue;
            val = GetValue<decimal?>("P092", null);
            if (val.HasValue)
                pola.P_92 = val.Value;
            pola.P_92Specified = val.HasValue;
            // Back to whole-number strings for P093 to P164. Together with P009–P068 and the
            // decimal block, this forms 156 inputs, 13 rows of 12, which SumUpFields adds up
            // column by column.
            val = GetValue<decimal?>("P093", null);
            // Truncated the same way as the first block. For example, 99.99 becomes "99".
            if (val.HasValue)
                pola.P_93 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P094", null);
            if (val.HasValue)
                pola.P_94 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P095", null);
            if (val.HasValue)
                pola.P_95 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P096", null);
            if (val.HasValue)
                pola.P_96 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P097", null);
            if (val.HasValue)
                pola.P_97 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P098", null);
            if (val.HasValue)
                pola.P_98 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P099", null);
            if (val.HasValue)
                pola.P_99 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P100", null);
            if (val.HasValue)
                pola.P_100 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P101", null);
            if (val.HasValue)
                pola.P_101 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P102", null);
            if (val.HasValue)
                pola.P_102 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P103", null);
            if (val.HasValue)
                pola.P_103 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P104", null);
            if (val.HasValue)
                pola.P_104 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P105", null);
            if (val.HasValue)
                pola.P_105 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P106", null);
            if (val.HasValue)
                pola.P_106 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P107", null);
            if (val.HasValue)
                pola.P_107 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P108", null);
            if (val.HasValue)
                pola.P_108 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P109", null);
            if (val.HasValue)
                pola.P_109 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P110", null);
            if (val.HasValue)
                pola.P_110 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P111", null);
            if (val.HasValue)
                pola.P_111 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P112", null);
            if (val.HasValue)
                pola.P_112 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P113", null);
            if (val.HasValue)
                pola.P_113 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P114", null);
            if (val.HasValue)
                pola.P_114 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P115", null);
            if (val.HasValue)
                pola.P_115 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P116", null);
            if (val.HasValue)
                pola.P_116 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P117", null);
            if (val.HasValue)
                pola.P_117 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P118", null);
            if (val.HasValue)
                pola.P_118 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P119", null);
            if (val.HasValue)
                pola.P_119 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P120", null);
            if (val.HasValue)
                pola.P_120 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P121", null);
            if (val.HasValue)
                pola.P_121 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P122", null);
            if (val.HasValue)
                pola.P_122 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P123", null);
            if (val.HasValue)
                pola.P_123 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P124", null);
            if (val.HasValue)
                pola.P_124 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P125", null);
            if (val.HasValue)
                pola.P_125 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P126", null);
            if (val.HasValue)
                pola.P_126 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P127", null);
            if (val.HasValue)
                pola.P_127 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P128", null);
            if (val.HasValue)
                pola.P_128 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P129", null);
            if (val.HasValue)
                pola.P_129 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P130", null);
            if (val.HasValue)
                pola.P_130 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P131", null);
            if (val.HasValue)
                pola.P_131 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P132", null);
            if (val.HasValue)
                pola.P_132 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P133", null);
            if (val.HasValue)
                pola.P_133 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P134", null);
            if (val.HasValue)
                pola.P_134 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P135", null);
            if (val.HasValue)
                pola.P_135 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P136", null);
            if (val.HasValue)
                pola.P_136 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P137", null);
            if (val.HasValue)
                pola.P_137 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P138", null);
            if (val.HasValue)
                pola.P_138 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P139", null);
            if (val.HasValue)
                pola.P_139 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P140", null);
            if (val.HasValue)
                pola.P_140 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P141", null);
            if (val.HasValue)
                pola.P_141 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P142", null);
            if (val.HasValue)
                pola.P_142 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P143", null);
            if (val.HasValue)
                pola.P_143 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P144", null);
            if (val.HasValue)
                pola.P_144 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P145", null);
            if (val.HasValue)
                pola.P_145 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P146", null);
            if (val.HasValue)
                pola.P_146 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P147", null);
            if (val.HasValue)
                pola.P_147 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P148", null);
            if (val.HasValue)
                pola.P_148 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P149", null);
            if (val.HasValue)
                pola.P_149 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P150", null);
            if (val.HasValue)
                pola.P_150 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P151", null);
            if (val.HasValue)
                pola.P_151 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P152", null);
            if (val.HasValue)
                pola.P_152 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P153", null);
            if (val.HasValue)
                pola.P_153 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P154", null);
            if (val.HasValue)
                pola.P_154 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P155", null);
            if (val.HasValue)
                pola.P_155 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P156", null);
            if (val.HasValue)
                pola.P_156 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P157", null);
            if (val.HasValue)
                pola.P_157 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P158", null);
            if (val.HasValue)
                pola.P_158 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P159", null);
            if (val.HasValue)
                pola.P_159 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P160", null);
            if (val.HasValue)
                pola.P_160 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P161", null);
            if (val.HasValue)
                pola.P_161 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P162", null);
            if (val.HasValue)
                pola.P_162 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P163", null);
            if (val.HasValue)
                pola.P_163 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P164", null);
            if (val.HasValue)
                pola.P_164 = ((int)val.Value).ToString();
            // P165 to P176 are copied without setting any Specified flag. Construct always
            // overwrites these positions in SumUpFields, which also decides the flag, so input for
            // them does not survive.
            val = GetValue<decimal?>("P165", null);
            // Assigned as an exact decimal, unlike the truncated string positions.
            if (val.HasValue)
                pola.P_165 = val.Value;
            val = GetValue<decimal?>("P166", null);
            if (val.HasValue)
                pola.P_166 = val.Value;
            val = GetValue<decimal?>("P167", null);
            if (val.HasValue)
                pola.P_167 = val.Value;
            val = GetValue<decimal?>("P168", null);
            if (val.HasValue)
                pola.P_168 = val.Value;
            val = GetValue<decimal?>("P169", null);
            if (val.HasValue)
                pola.P_169 = val.Value;
            val = GetValue<decimal?>("P170", null);
            if (val.HasValue)
                pola.P_170 = val.Value;
            val = GetValue<decimal?>("P171", null);
            if (val.HasValue)
                pola.P_171 = val.Value;
            val = GetValue<decimal?>("P172", null);
            if (val.HasValue)
                pola.P_172 = val.Value;
            val = GetValue<decimal?>("P173", null);
            if (val.HasValue)
                pola.P_173 = val.Value;
            val = GetValue<decimal?>("P174", null);
            if (val.HasValue)
                pola.P_174 = val.Value;
            val = GetValue<decimal?>("P175", null);
            if (val.HasValue)
                pola.P_175 = val.Value;
            val = GetValue<decimal?>("P176", null);
            if (val.HasValue)
                pola.P_176 = val.Value;
            // P177 to P188 are whole-number strings again. SumUpFields subtracts each one from the
            // matching column total.
            val = GetValue<decimal?>("P177", null);
            // Truncation applies here too. For example, 40.5 becomes "40", so only 40 is later
            // subtracted from the column total.
            if (val.HasValue)
                pola.P_177 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P178", null);
            if (val.HasValue)
                pola.P_178 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P179", null);
            if (val.HasValue)
                pola.P_179 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P180", null);
            if (val.HasValue)
                pola.P_180 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P181", null);
            if (val.HasValue)
                pola.P_181 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P182", null);
            if (val.HasValue)
                pola.P_182 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P183", null);
            if (val.HasValue)
                pola.P_183 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P184", null);
            if (val.HasValue)
                pola.P_184 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P185", null);
            if (val.HasValue)
                pola.P_185 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P186", null);
            if (val.HasValue)
                pola.P_186 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P187", null);
            if (val.HasValue)
                pola.P_187 = ((int)val.Value).ToString();
            val = GetValue<decimal?>("P188", null);
            if (val.HasValue)
                pola.P_188 = ((int)val.Value).ToString();
            // P189 to P200 are copied as decimals, but SumUpFields unconditionally replaces each
            // of them with a clamped difference. Values supplied for them only matter if
            // SumUpFields is skipped.
            val = GetValue<decimal?>("P189", null);
            // Kept for completeness of the mapping; in Construct this assignment is always
            // superseded.
            if (val.HasValue)
                pola.P_189 = val.Value;
            val = GetValue<decimal?>("P190", null);
            if (val.HasValue)
                pola.P_190 = val.Value;
            val = GetValue<decimal?>("P191", null);
            if (val.HasValue)
                pola.P_191 = val.Value;
            val = GetValue<decimal?>("P192", null);
            if (val.HasValue)
                pola.P_192 = val.Value;
            val = GetValue<decimal?>("P193", null);
            if (val.HasValue)
                pola.P_193 = val.Value;
            val = GetValue<decimal?>("P194", null);
            if (val.HasValue)
                pola.P_194 = val.Value;
            val = GetValue<decimal?>("P195", null);
            if (val.HasValue)
                pola.P_195 = val.Value;
            val = GetValue<decimal?>("P196", null);
            if (val.HasValue)
                pola.P_196 = val.Value;
            val = GetValue<decimal?>("P197", null);
            if (val.HasValue)
                pola.P_197 = val.Value;
            val = GetValue<decimal?>("P198", null);
            if (val.HasValue)
                pola.P_198 = val.Value;
            val = GetValue<decimal?>("P199", null);
            if (val.HasValue)
                pola.P_199 = val.Value;
            val = GetValue<decimal?>("P200", null);
            if (val.HasValue)
                pola.P_200 = val.Value;

            // Positions whose fields were absent keep the values a new PozycjeSzczegolowe starts
            // with.
            return pola;
        }

        /// <summary>
        /// Used when P007 is 2. Here P008_1 and P008_2 are read as two separate name parts, and
        /// P008_3 is converted to a DateTime. All four values go through the one-argument GetValue,
        /// so missing fields are handled entirely by the converter.
        /// </summary>
        private TIdentyfikatorOsobyFizycznej2 IdentyfikatorOsobyFizycznej()
        {
            return new TIdentyfikatorOsobyFizycznej2()
            {
                NIP = GetValue<string>("P001"),
                Nazwisko = GetValue<string>("P008_1"),
                ImiePierwsze = GetValue<string>("P008_2"),
                DataUrodzenia = GetValue<DateTime>("P008_3")
            };
        }

        /// <summary>
        /// Used when P007 is 1 or absent. PelnaNazwa comes from P008, overridden by P008_1 when
        /// that is non-empty. REGON comes from P008_2 with dashes stripped.
        /// </summary>
        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            var pola = new TIdentyfikatorOsobyNiefizycznej();
            // Uses the same field as the other identifier type, so P001 fills NIP whichever branch
            // Podmiot1 takes.
            pola.NIP = GetValue<string>("P001");
            // First candidate for the name. It survives only if P008_1 turns out null or empty.
            pola.PelnaNazwa = GetValue<string>("P008");
            string wartosc = GetValue<string>("P008_1");
            // IsNullOrEmpty treats null and "" alike, so an absent P008_1 keeps the P008 value. A
            // whitespace-only P008_1 counts as non-empty and replaces it.
            if (!string.IsNullOrEmpty(wartosc))
                pola.PelnaNazwa = wartosc;
            string regon = GetValue<string>("P008_2");
            // The guard keeps Replace from being called on null. For example, "123-456-789"
            // becomes "123456789". Spaces and other separators are left in place.
            if (!string.IsNullOrEmpty(regon))
                regon = regon.Replace("-", "");
            // Assigned even when null or empty, so REGON mirrors whatever the converter returned
            // for a missing P008_2.
            pola.REGON = regon;

            return pola;
        }

        /// <summary>
        /// Builds the submission purpose from P006. Construct reads the resulting Value to decide
        /// whether to add the ORD-ZU attachment.
        /// </summary>
        private TNaglowekCelZlozenia CelZlozenia()
        {
            var pola = new TNaglowekCelZlozenia();
            // A missing P006 defaults to 1, which leaves the attachment out.
            int wartosc = GetValue<int>("P006", 1);
            try
            {
                // Convert.ToSByte throws OverflowException outside -128 to 127. For example, 300
                // throws, and the catch leaves Value at the default of a new TNaglowekCelZlozenia.
                // A value such as 5 fits and is stored as is, with no further range check here.
                pola.Value = Convert.ToSByte(wartosc);
            }
            catch
            {
                //wartości nie planowane w deklaracji, to schemat wymusza je podać, ale nie schowają się, gdy nie zostaną wybrane w XSN.
            }

            return pola;
        }

        /// <summary>
        /// Returns a default instance; nothing from the dictionary feeds the form code.
        /// </summary>
        private TNaglowekKodFormularza KodFormularza()
        {
            return new TNaglowekKodFormularza();
        }

        /// <summary>
        /// Builds the attachment added when CelZlozenia is 2. Only the header and position P_13 are
        /// set, and P_13 comes from field PZ1013.
        /// </summary>
        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            Zalacznik_ORDZU zalacznik_ordzu = new Zalacznik_ORDZU();
            // The attachment header uses its own fixed variant, independent of the main header's
            // variant 4.
            zalacznik_ordzu.Naglowek = NaglowekORDZU();
            // The positions container must exist before P_13 can be assigned on the next lines, or
            // the assignment would throw NullReferenceException.
            zalacznik_ordzu.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            zalacznik_ordzu.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
            // Uses the one-argument GetValue, so a missing PZ1013 yields whatever the converter
            // returns for null. The P_13 object is created either way.
            zalacznik_ordzu.PozycjeSzczegolowe.P_13.Value = GetValue<string>("PZ1013");
            return zalacznik_ordzu;
        }

        /// <summary>
        /// Returns a header with a new form code object and variant 2. No dictionary values are
        /// read.
        /// </summary>
        private TNaglowek_ORDZU NaglowekORDZU()
        {
            var naglowek = new TNaglowek_ORDZU();
            naglowek.KodFormularza = new TNaglowek_ORDZUKodFormularza();
            naglowek.WariantFormularza = 2;
            return naglowek;
        }

        /// <summary>
        /// Recomputes the twelve column totals P_165–P_176 and the twelve net values P_189–P_200
        /// from the 156 input positions and the twelve deductions P_177–P_188. It only writes those
        /// 24 positions and their flags. Both Construct and the standalone XML path call it.
        /// </summary>
        private void SumUpFields(Deklaracja declaration)
        {
            // Local alias only; every write below goes straight to the declaration's own
            // PozycjeSzczegolowe object.
            var pos = declaration.PozycjeSzczegolowe;

            // A declaration without positions, for example one deserialized from XML lacking that
            // element, is returned unchanged, with no totals written.
            if (pos != null)
            {
                // Null strings count as zero, but any non-null string must parse. An empty string
                // or a non-numeric string makes decimal.Parse throw FormatException. Parsing uses
                // the current culture, which is harmless for the whole-number strings this class
                // writes but matters for text coming from XML.
                decimal P_9 = pos.P_9 != null ? decimal.Parse(pos.P_9) : decimal.Zero,
                        P_10 = pos.P_10 != null ? decimal.Parse(pos.P_10) : decimal.Zero,
                        P_11 = pos.P_11 != null ? decimal.Parse(pos.P_11) : decimal.Zero,
                        P_12 = pos.P_12 != null ? decimal.Parse(pos.P_12) : decimal.Zero,
                        P_13 = pos.P_13 != null ? decimal.Parse(pos.P_13) : decimal.Zero,
                        P_14 = pos.P_14 != null ? decimal.Parse(pos.P_14) : decimal.Zero,
                        P_15 = pos.P_15 != null ? decimal.Parse(pos.P_15) : decimal.Zero,
                        P_16 = pos.P_16 != null ? decimal.Parse(pos.P_16) : decimal.Zero,
                        P_17 = pos.P_17 != null ? decimal.Parse(pos.P_17) : decimal.Zero,
                        P_18 = pos.P_18 != null ? decimal.Parse(pos.P_18) : decimal.Zero,
                        P_19 = pos.P_19 != null ? decimal.Parse(pos.P_19) : decimal.Zero,
                        P_20 = pos.P_20 != null ? decimal.Parse(pos.P_20) : decimal.Zero,
                        P_21 = pos.P_21 != null ? decimal.Parse(pos.P_21) : decimal.Zero,
                        P_22 = pos.P_22 != null ? decimal.Parse(pos.P_22) : decimal.Zero,
                        P_23 = pos.P_23 != null ? decimal.Parse(pos.P_23) : decimal.Zero,
                        P_24 = pos.P_24 != null ? decimal.Parse(pos.P_24) : decimal.Zero,
                        P_25 = pos.P_25 != null ? decimal.Parse(pos.P_25) : decimal.Zero,
                        P_26 = pos.P_26 != null ? decimal.Parse(pos.P_26) : decimal.Zero,
                        P_27 = pos.P_27 != null ? decimal.Parse(pos.P_27) : decimal.Zero,
                        P_28 = pos.P_28 != null ? decimal.Parse(pos.P_28) : decimal.Zero,
                        P_29 = pos.P_29 != null ? decimal.Parse(pos.P_29) : decimal.Zero,
                        P_30 = pos.P_30 != null ? decimal.Parse(pos.P_30) : decimal.Zero,
                        P_31 = pos.P_31 != null ? decimal.Parse(pos.P_31) : decimal.Zero,
                        P_32 = pos.P_32 != null ? decimal.Parse(pos.P_32) : decimal.Zero,
                        P_33 = pos.P_33 != null ? decimal.Parse(pos.P_33) : decimal.Zero,
                        P_34 = pos.P_34 != null ? decimal.Parse(pos.P_34) : decimal.Zero,
                        P_35 = pos.P_35 != null ? decimal.Parse(pos.P_35) : decimal.Zero,
                        P_36 = pos.P_36 != null ? decimal.Parse(pos.P_36) : decimal.Zero,
                        P_37 = pos.P_37 != null ? decimal.Parse(pos.P_37) : decimal.Zero,
                        P_38 = pos.P_38 != null ? decimal.Parse(pos.P_38) : decimal.Zero,
                        P_39 = pos.P_39 != null ? decimal.Parse(pos.P_39) : decimal.Zero,
                        P_40 = pos.P_40 != null ? decimal.Parse(pos.P_40) : decimal.Zero,
                        P_41 = pos.P_41 != null ? decimal.Parse(pos.P_41) : decimal.Zero,
                        P_42 = pos.P_42 != null ? decimal.Parse(pos.P_42) : decimal.Zero,
                        P_43 = pos.P_43 != null ? decimal.Parse(pos.P_43) : decimal.Zero,
                        P_44 = pos.P_44 != null ? decimal.Parse(pos.P_44) : decimal.Zero,
                        P_45 = pos.P_45 != null ? decimal.Parse(pos.P_45) : decimal.Zero,
                        P_46 = pos.P_46 != null ? decimal.Parse(pos.P_46) : decimal.Zero,
                        P_47 = pos.P_47 != null ? decimal.Parse(pos.P_47) : decimal.Zero,
                        P_48 = pos.P_48 != null ? decimal.Parse(pos.P_48) : decimal.Zero,
                        P_49 = pos.P_49 != null ? decimal.Parse(pos.P_49) : decimal.Zero,
                        P_50 = pos.P_50 != null ? decimal.Parse(pos.P_50) : decimal.Zero,
                        P_51 = pos.P_51 != null ? decimal.Parse(pos.P_51) : decimal.Zero,
                        P_52 = pos.P_52 != null ? decimal.Parse(pos.P_52) : decimal.Zero,
                        P_53 = pos.P_53 != null ? decimal.Parse(pos.P_53) : decimal.Zero,
                        P_54 = pos.P_54 != null ? decimal.Parse(pos.P_54) : decimal.Zero,
                        P_55 = pos.P_55 != null ? decimal.Parse(pos.P_55) : decimal.Zero,
                        P_56 = pos.P_56 != null ? decimal.Parse(pos.P_56) : decimal.Zero,
                        P_57 = pos.P_57 != null ? decimal.Parse(pos.P_57) : decimal.Zero,
                        P_58 = pos.P_58 != null ? decimal.Parse(pos.P_58) : decimal.Zero,
                        P_59 = pos.P_59 != null ? decimal.Parse(pos.P_59) : decimal.Zero,
                        P_60 = pos.P_60 != null ? decimal.Parse(pos.P_60) : decimal.Zero,
                        P_61 = pos.P_61 != null ? decimal.Parse(pos.P_61) : decimal.Zero,
                        P_62 = pos.P_62 != null ? decimal.Parse(pos.P_62) : decimal.Zero,
                        P_63 = pos.P_63 != null ? decimal.Parse(pos.P_63) : decimal.Zero,
                        P_64 = pos.P_64 != null ? decimal.Parse(pos.P_64) : decimal.Zero,
                        P_65 = pos.P_65 != null ? decimal.Parse(pos.P_65) : decimal.Zero,
                        P_66 = pos.P_66 != null ? decimal.Parse(pos.P_66) : decimal.Zero,
                        P_67 = pos.P_67 != null ? decimal.Parse(pos.P_67) : decimal.Zero,
                        P_68 = pos.P_68 != null ? decimal.Parse(pos.P_68) : decimal.Zero;
                // These positions are decimals, so absence is signalled by the Specified flag, not
                // by null. An unflagged position counts as zero even if its stored value is
                // non-zero.
                decimal P_69 = pos.P_69Specified ? pos.P_69 : decimal.Zero,
                        P_70 = pos.P_70Specified ? pos.P_70 : decimal.Zero,
                        P_71 = pos.P_71Specified ? pos.P_71 : decimal.Zero,
                        P_72 = pos.P_72Specified ? pos.P_72 : decimal.Zero,
                        P_73 = pos.P_73Specified ? pos.P_73 : decimal.Zero,
                        P_74 = pos.P_74Specified ? pos.P_74 : decimal.Zero,
                        P_75 = pos.P_75Specified ? pos.P_75 : decimal.Zero,
                        P_76 = pos.P_76Specified ? pos.P_76 : decimal.Zero,
                        P_77 = pos.P_77Specified ? pos.P_77 : decimal.Zero,
                        P_78 = pos.P_78Specified ? pos.P_78 : decimal.Zero,
                        P_79 = pos.P_79Specified ? pos.P_79 : decimal.Zero,
                        P_80 = pos.P_80Specified ? pos.P_80 : decimal.Zero,
                        P_81 = pos.P_81Specified ? pos.P_81 : decimal.Zero,
                        P_82 = pos.P_82Specified ? pos.P_82 : decimal.Zero,
                        P_83 = pos.P_83Specified ? pos.P_83 : decimal.Zero,
                        P_84 = pos.P_84Specified ? pos.P_84 : decimal.Zero,
                        P_85 = pos.P_85Specified ? pos.P_85 : decimal.Zero,
                        P_86 = pos.P_86Specified ? pos.P_86 : decimal.Zero,
                        P_87 = pos.P_87Specified ? pos.P_87 : decimal.Zero,
                        P_88 = pos.P_88Specified ? pos.P_88 : decimal.Zero,
                        P_89 = pos.P_89Specified ? pos.P_89 : decimal.Zero,
                        P_90 = pos.P_90Specified ? pos.P_90 : decimal.Zero,
                        P_91 = pos.P_91Specified ? pos.P_91 : decimal.Zero,
                        P_92 = pos.P_92Specified ? pos.P_92 : decimal.Zero;
                // The second string block, parsed under the same rules as P_9–P_68.
                decimal P_93 = pos.P_93 != null ? decimal.Parse(pos.P_93) : decimal.Zero,
                        P_94 = pos.P_94 != null ? decimal.Parse(pos.P_94) : decimal.Zero,
                        P_95 = pos.P_95 != null ? decimal.Parse(pos.P_95) : decimal.Zero,
                        P_96 = pos.P_96 != null ? decimal.Parse(pos.P_96) : decimal.Zero,
                        P_97 = pos.P_97 != null ? decimal.Parse(pos.P_97) : decimal.Zero,
                        P_98 = pos.P_98 != null ? decimal.Parse(pos.P_98) : decimal.Zero,
                        P_99 = pos.P_99 != null ? decimal.Parse(pos.P_99) : decimal.Zero,
                        P_100 = pos.P_100 != null ? decimal.Parse(pos.P_100) : decimal.Zero,
                        P_101 = pos.P_101 != null ? decimal.Parse(pos.P_101) : decimal.Zero,
                        P_102 = pos.P_102 != null ? decimal.Parse(pos.P_102) : decimal.Zero,
                        P_103 = pos.P_103 != null ? decimal.Parse(pos.P_103) : decimal.Zero,
                        P_104 = pos.P_104 != null ? decimal.Parse(pos.P_104) : decimal.Zero,
                        P_105 = pos.P_105 != null ? decimal.Parse(pos.P_105) : decimal.Zero,
                        P_106 = pos.P_106 != null ? decimal.Parse(pos.P_106) : decimal.Zero,
                        P_107 = pos.P_107 != null ? decimal.Parse(pos.P_107) : decimal.Zero,
                        P_108 = pos.P_108 != null ? decimal.Parse(pos.P_108) : decimal.Zero,
                        P_109 = pos.P_109 != null ? decimal.Parse(pos.P_109) : decimal.Zero,
                        P_110 = pos.P_110 != null ? decimal.Parse(pos.P_110) : decimal.Zero,
                        P_111 = pos.P_111 != null ? decimal.Parse(pos.P_111) : decimal.Zero,
                        P_112 = pos.P_112 != null ? decimal.Parse(pos.P_112) : decimal.Zero,
                        P_113 = pos.P_113 != null ? decimal.Parse(pos.P_113) : decimal.Zero,
                        P_114 = pos.P_114 != null ? decimal.Parse(pos.P_114) : decimal.Zero,
                        P_115 = pos.P_115 != null ? decimal.Parse(pos.P_115) : decimal.Zero,
                        P_116 = pos.P_116 != null ? decimal.Parse(pos.P_116) : decimal.Zero,
                        P_117 = pos.P_117 != null ? decimal.Parse(pos.P_117) : decimal.Zero,
                        P_118 = pos.P_118 != null ? decimal.Parse(pos.P_118) : decimal.Zero,
                        P_119 = pos.P_119 != null ? decimal.Parse(pos.P_119) : decimal.Zero,
                        P_120 = pos.P_120 != null ? decimal.Parse(pos.P_120) : decimal.Zero,
                        P_121 = pos.P_121 != null ? decimal.Parse(pos.P_121) : decimal.Zero,
                        P_122 = pos.P_122 != null ? decimal.Parse(pos.P_122) : decimal.Zero,
                        P_123 = pos.P_123 != null ? decimal.Parse(pos.P_123) : decimal.Zero,
                        P_124 = pos.P_124 != null ? decimal.Parse(pos.P_124) : decimal.Zero,
                        P_125 = pos.P_125 != null ? decimal.Parse(pos.P_125) : decimal.Zero,
                        P_126 = pos.P_126 != null ? decimal.Parse(pos.P_126) : decimal.Zero,
                        P_127 = pos.P_127 != null ? decimal.Parse(pos.P_127) : decimal.Zero,
                        P_128 = pos.P_128 != null ? decimal.Parse(pos.P_128) : decimal.Zero,
                        P_129 = pos.P_129 != null ? decimal.Parse(pos.P_129) : decimal.Zero,
                        P_130 = pos.P_130 != null ? decimal.Parse(pos.P_130) : decimal.Zero,
                        P_131 = pos.P_131 != null ? decimal.Parse(pos.P_131) : decimal.Zero,
                        P_132 = pos.P_132 != null ? decimal.Parse(pos.P_132) : decimal.Zero,
                        P_133 = pos.P_133 != null ? decimal.Parse(pos.P_133) : decimal.Zero,
                        P_134 = pos.P_134 != null ? decimal.Parse(pos.P_134) : decimal.Zero,
                        P_135 = pos.P_135 != null ? decimal.Parse(pos.P_135) : decimal.Zero,
                        P_136 = pos.P_136 != null ? decimal.Parse(pos.P_136) : decimal.Zero,
                        P_137 = pos.P_137 != null ? decimal.Parse(pos.P_137) : decimal.Zero,
                        P_138 = pos.P_138 != null ? decimal.Parse(pos.P_138) : decimal.Zero,
                        P_139 = pos.P_139 != null ? decimal.Parse(pos.P_139) : decimal.Zero,
                        P_140 = pos.P_140 != null ? decimal.Parse(pos.P_140) : decimal.Zero,
                        P_141 = pos.P_141 != null ? decimal.Parse(pos.P_141) : decimal.Zero,
                        P_142 = pos.P_142 != null ? decimal.Parse(pos.P_142) : decimal.Zero,
                        P_143 = pos.P_143 != null ? decimal.Parse(pos.P_143) : decimal.Zero,
                        P_144 = pos.P_144 != null ? decimal.Parse(pos.P_144) : decimal.Zero,
                        P_145 = pos.P_145 != null ? decimal.Parse(pos.P_145) : decimal.Zero,
                        P_146 = pos.P_146 != null ? decimal.Parse(pos.P_146) : decimal.Zero,
                        P_147 = pos.P_147 != null ? decimal.Parse(pos.P_147) : decimal.Zero,
                        P_148 = pos.P_148 != null ? decimal.Parse(pos.P_148) : decimal.Zero,
                        P_149 = pos.P_149 != null ? decimal.Parse(pos.P_149) : decimal.Zero,
                        P_150 = pos.P_150 != null ? decimal.Parse(pos.P_150) : decimal.Zero,
                        P_151 = pos.P_151 != null ? decimal.Parse(pos.P_151) : decimal.Zero,
                        P_152 = pos.P_152 != null ? decimal.Parse(pos.P_152) : decimal.Zero,
                        P_153 = pos.P_153 != null ? decimal.Parse(pos.P_153) : decimal.Zero,
                        P_154 = pos.P_154 != null ? decimal.Parse(pos.P_154) : decimal.Zero,
                        P_155 = pos.P_155 != null ? decimal.Parse(pos.P_155) : decimal.Zero,
                        P_156 = pos.P_156 != null ? decimal.Parse(pos.P_156) : decimal.Zero,
                        P_157 = pos.P_157 != null ? decimal.Parse(pos.P_157) : decimal.Zero,
                        P_158 = pos.P_158 != null ? decimal.Parse(pos.P_158) : decimal.Zero,
                        P_159 = pos.P_159 != null ? decimal.Parse(pos.P_159) : decimal.Zero,
                        P_160 = pos.P_160 != null ? decimal.Parse(pos.P_160) : decimal.Zero,
                        P_161 = pos.P_161 != null ? decimal.Parse(pos.P_161) : decimal.Zero,
                        P_162 = pos.P_162 != null ? decimal.Parse(pos.P_162) : decimal.Zero,
                        P_163 = pos.P_163 != null ? decimal.Parse(pos.P_163) : decimal.Zero,
                        P_164 = pos.P_164 != null ? decimal.Parse(pos.P_164) : decimal.Zero;
                // The deductions subtracted from each column total below. P_165–P_176 and
                // P_189–P_200 are deliberately not read, because they are outputs here.
                decimal P_177 = pos.P_177 != null ? decimal.Parse(pos.P_177) : decimal.Zero,
                        P_178 = pos.P_178 != null ? decimal.Parse(pos.P_178) : decimal.Zero,
                        P_179 = pos.P_179 != null ? decimal.Parse(pos.P_179) : decimal.Zero,
                        P_180 = pos.P_180 != null ? decimal.Parse(pos.P_180) : decimal.Zero,
                        P_181 = pos.P_181 != null ? decimal.Parse(pos.P_181) : decimal.Zero,
                        P_182 = pos.P_182 != null ? decimal.Parse(pos.P_182) : decimal.Zero,
                        P_183 = pos.P_183 != null ? decimal.Parse(pos.P_183) : decimal.Zero,
                        P_184 = pos.P_184 != null ? decimal.Parse(pos.P_184) : decimal.Zero,
                        P_185 = pos.P_185 != null ? decimal.Parse(pos.P_185) : decimal.Zero,
                        P_186 = pos.P_186 != null ? decimal.Parse(pos.P_186) : decimal.Zero,
                        P_187 = pos.P_187 != null ? decimal.Parse(pos.P_187) : decimal.Zero,
                        P_188 = pos.P_188 != null ? decimal.Parse(pos.P_188) : decimal.Zero;

                // Column 1 adds P_9 and every twelfth position after it, up to P_153, which is 13
                // terms. The total is clamped at zero. For example, P_9 = 100, P_21 = 50, P_33 =
                // -200 and the rest 0 gives -50, clamped to 0.
                decimal sum = Math.Max(P_9 + P_21 + P_33 + P_45 + P_57 + P_69 + P_81 + P_93 + P_105 + P_117 + P_129 + P_141 + P_153, decimal.Zero);
                // Only a positive total is stored. A total of zero clears the flag and leaves the
                // previous P_165 value in place but unflagged.
                if (sum > decimal.Zero)
                {
                    pos.P_165 = sum;
                    pos.P_165Specified = true;
                }
                else
                {
                    // Clearing the flag also covers a rerun on XML where an earlier calculation
                    // had set it.
                    pos.P_165Specified = false;
                }

                // Column 2 is the same pattern shifted by one: P_10, P_22 and so on to P_154. Each
                // further column shifts by one more, ending with column 12 at P_20 to P_164.
                decimal sum2 = Math.Max(P_10 + P_22 + P_34 + P_46 + P_58 + P_70 + P_82 + P_94 + P_106 + P_118 + P_130 + P_142 + P_154, decimal.Zero);
                if (sum2 > decimal.Zero)
                {
                    pos.P_166 = sum2;
                    pos.P_166Specified = true;
                }
                else
                {
                    pos.P_166Specified = false;
                }

                // Column 3, written to P_167, with the same clamp and flag handling.
                decimal sum3 = Math.Max(P_11 + P_23 + P_35 + P_47 + P_59 + P_71 + P_83 + P_95 + P_107 + P_119 + P_131 + P_143 + P_155, decimal.Zero);
                if (sum3 > decimal.Zero)
                {
                    pos.P_167 = sum3;
                    pos.P_167Specified = true;
                }
                else
                {
                    pos.P_167Specified = false;
                }

                // Column 4, written to P_168.
                decimal sum4 = Math.Max(P_12 + P_24 + P_36 + P_48 + P_60 + P_72 + P_84 + P_96 + P_108 + P_120 + P_132 + P_144 + P_156, decimal.Zero);
                if (sum4 > decimal.Zero)
                {
                    pos.P_168 = sum4;
                    pos.P_168Specified = true;
                }
                else
                {
                    pos.P_168Specified = false;
                }

                // Column 5, written to P_169.
                decimal sum5 = Math.Max(P_13 + P_25 + P_37 + P_49 + P_61 + P_73 + P_85 + P_97 + P_109 + P_121 + P_133 + P_145 + P_157, decimal.Zero);
                if (sum5 > decimal.Zero)
                {
                    pos.P_169 = sum5;
                    pos.P_169Specified = true;
                }
                else
                {
                    pos.P_169Specified = false;
                }

                // Column 6, written to P_170.
                decimal sum6 = Math.Max(P_14 + P_26 + P_38 + P_50 + P_62 + P_74 + P_86 + P_98 + P_110 + P_122 + P_134 + P_146 + P_158, decimal.Zero);
                if (sum6 > decimal.Zero)
                {
                    pos.P_170 = sum6;
                    pos.P_170Specified = true;
                }
                else
                {
                    pos.P_170Specified = false;
                }

                // Column 7, written to P_171.
                decimal sum7 = Math.Max(P_15 + P_27 + P_39 + P_51 + P_63 + P_75 + P_87 + P_99 + P_111 + P_123 + P_135 + P_147 + P_159, decimal.Zero);
                if (sum7 > decimal.Zero)
                {
                    pos.P_171 = sum7;
                    pos.P_171Specified = true;
                }
                else
                {
                    pos.P_171Specified = false;
                }

                // Column 8, written to P_172.
                decimal sum8 = Math.Max(P_16 + P_28 + P_40 + P_52 + P_64 + P_76 + P_88 + P_100 + P_112 + P_124 + P_136 + P_148 + P_160, decimal.Zero);
                if (sum8 > decimal.Zero)
                {
                    pos.P_172 = sum8;
                    pos.P_172Specified = true;
                }
                else
                {
                    pos.P_172Specified = false;
                }

                // Column 9, written to P_173.
                decimal sum9 = Math.Max(P_17 + P_29 + P_41 + P_53 + P_65 + P_77 + P_89 + P_101 + P_113 + P_125 + P_137 + P_149 + P_161, decimal.Zero);
                if (sum9 > decimal.Zero)
                {
                    pos.P_173 = sum9;
                    pos.P_173Specified = true;
                }
                else
                {
                    pos.P_173Specified = false;
                }

                // Column 10, written to P_174.
                decimal sum10 = Math.Max(P_18 + P_30 + P_42 + P_54 + P_66 + P_78 + P_90 + P_102 + P_114 + P_126 + P_138 + P_150 + P_162, decimal.Zero);
                if (sum10 > decimal.Zero)
                {
                    pos.P_174 = sum10;
                    pos.P_174Specified = true;
                }
                else
                {
                    pos.P_174Specified = false;
                }

                // Column 11, written to P_175.
                decimal sum11 = Math.Max(P_19 + P_31 + P_43 + P_55 + P_67 + P_79 + P_91 + P_103 + P_115 + P_127 + P_139 + P_151 + P_163, decimal.Zero);
                if (sum11 > decimal.Zero)
                {
                    pos.P_175 = sum11;
                    pos.P_175Specified = true;
                }
                else
                {
                    pos.P_175Specified = false;
                }

                // Column 12, the last one, written to P_176.
                decimal sum12 = Math.Max(P_20 + P_32 + P_44 + P_56 + P_68 + P_80 + P_92 + P_104 + P_116 + P_128 + P_140 + P_152 + P_164, decimal.Zero);
                if (sum12 > decimal.Zero)
                {
                    pos.P_176 = sum12;
                    pos.P_176Specified = true;
                }
                else
                {
                    pos.P_176Specified = false;
                }

                // Net value for column 1: the clamped total minus deduction P_177, clamped at zero
                // again. For example, a total of 150 with P_177 = 40 gives 110, and with P_177 =
                // 200 it gives 0. The clamped sum is used, so a negative raw total never produces
                // a larger net value.
                decimal sum13 = Math.Max(sum - P_177, decimal.Zero);
                // Written on every call, even when zero, and no Specified flag is touched. Unlike
                // the column totals, a zero net value is still assigned.
                pos.P_189 = sum13;
                // Columns 2 to 12 repeat the subtraction, each pairing sumN with deduction
                // P_(176+N) and writing to P_(188+N).
                decimal sum14 = Math.Max(sum2 - P_178, decimal.Zero);
                pos.P_190 = sum14;
                decimal sum15 = Math.Max(sum3 - P_179, decimal.Zero);
                pos.P_191 = sum15;
                decimal sum16 = Math.Max(sum4 - P_180, decimal.Zero);
                pos.P_192 = sum16;
                decimal sum17 = Math.Max(sum5 - P_181, decimal.Zero);
                pos.P_193 = sum17;
                decimal sum18 = Math.Max(sum6 - P_182, decimal.Zero);
                pos.P_194 = sum18;
                decimal sum19 = Math.Max(sum7 - P_183, decimal.Zero);
                pos.P_195 = sum19;
                decimal sum20 = Math.Max(sum8 - P_184, decimal.Zero);
                pos.P_196 = sum20;
                decimal sum21 = Math.Max(sum9 - P_185, decimal.Zero);
                pos.P_197 = sum21;
                decimal sum22 = Math.Max(sum10 - P_186, decimal.Zero);
                pos.P_198 = sum22;
                decimal sum23 = Math.Max(sum11 - P_187, decimal.Zero);
                pos.P_199 = sum23;
                // The last pair: column 12's total minus P_188, written to P_200. After this step
                // all 24 derived positions match the current inputs.
                decimal sum24 = Math.Max(sum12 - P_188, decimal.Zero);
                pos.P_200 = sum24;

            }
        }
    }
}
