/*
 * Builds a Deklaracja object from a flat dictionary that maps field codes such as "P009" to
 * strings. It then recomputes the summary positions and returns the result as an XmlDocument
 * through XmlCreator. Construct stores the dictionary in a field, and every GetValue helper reads
 * that stored dictionary through the ValueDataTypeConverter, so the builder methods only have
 * input while a Construct call is running. Construct fills Naglowek, Podmiot1 and
 * PozycjeSzczegolowe in that order and adds the Zalacznik_ORDZU section only for a CelZlozenia
 * value of 2 with a non-empty PZ1013. It runs SumUpFields last, so computed totals replace any
 * totals copied from the input. The public SumUpFields overload applies the same totals step to an
 * existing document and never touches the dictionary.
 */
namespace eDeklaracje.TaxDeclarationForms.Pit8AR_7
{
    using eDeklaracje.TaxDeclarationFormContracts;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Keeps one converter and one XmlCreator for its whole lifetime, plus the field dictionary of
    /// the latest Construct call. The converter is tied to the form type given to the constructor,
    /// so every call on one instance converts with that same form type.
    /// </summary>
    class DeclarationConstructor
    {
        /// <summary>
        /// Turns the raw string stored under a field code into the requested type. Both GetValue
        /// overloads route through it and pass the field code together with the string, or null,
        /// found for it.
        /// </summary>
        private ValueDataTypeConverter valueConverter;

        /// <summary>
        /// Set at the start of each Construct call and never cleared, so the GetValue helpers read
        /// the dictionary of the most recent Construct call. It is null before the first Construct
        /// call, and the public SumUpFields path never reads it.
        /// </summary>
        private Dictionary<string, string> taxDeclarationFields;

        /// <summary>
        /// Converts in both directions between Deklaracja and XmlDocument. Create(Deklaracja)
        /// produces the returned document, and Create(XmlDocument) reads one back for the round
        /// trip in the public SumUpFields overload.
        /// </summary>
        private XmlCreator<Deklaracja> xmlCreator;

        /// <summary>
        /// Creates both helpers once per instance. formType goes only to the converter, and the
        /// XmlCreator is always built with the flag true, whatever the form type.
        /// </summary>
        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            this.valueConverter = new ValueDataTypeConverter(formType);
            this.xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        /// <summary>
        /// Returns the finished document for one set of form values. Absent keys reach the
        /// converter as null, and the two-argument GetValue calls supply defaults such as 1 for
        /// P006 and P007. A null dictionary fails at the first lookup in GetValue with a
        /// NullReferenceException, because TryGetValue is then called on null.
        /// </summary>
        public System.Xml.XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            // Must come first: every builder below reads through GetValue, which looks up this
            // field. The dictionary stored here replaces the one from any earlier call on the same
            // instance.
            this.taxDeclarationFields = taxDeclarationFields;

            // Created fresh on every call; only the stored dictionary carries over between calls
            // on one instance.
            Deklaracja declaration = new Deklaracja();

            // Naglowek is built before the Zalaczniki check, because that check reads
            // declaration.Naglowek.CelZlozenia.Value from the object assigned here.
            declaration.Naglowek = this.Naglowek();
            declaration.Podmiot1 = this.Podmiot1();
            // PozycjeSzczegolowe copies every input position, including P_321 to P_332 and P_345
            // to P_356 if the input carries them. SumUpFields below recomputes those from the
            // copied positions.
            declaration.PozycjeSzczegolowe = this.PozycjeSzczegolowe();
            
            // Pouczenia is set to 1 on every constructed declaration; no input field affects it.
            declaration.Pouczenia = 1;

            // The Zalaczniki branch is taken only for a CelZlozenia value of 2. If P006 is absent,
            // it defaults to 1 and the branch is skipped.
            if (declaration.Naglowek.CelZlozenia.Value == 2)
            {
                // Both null and an empty string skip the branch, so Zalaczniki stays as a new
                // Deklaracja holds it.
                if (!string.IsNullOrEmpty(GetValue<string>("PZ1013")))
                {
                    // Zalaczniki is created only on this path. Callers of the result must expect
                    // the section to be absent for every other CelZlozenia value and for an empty
                    // PZ1013.
                    declaration.Zalaczniki = new DeklaracjaZalaczniki();
                    // WypelnijOrdZu reads PZ1013 again and fills the section's own Naglowek and
                    // its P_13.
                    declaration.Zalaczniki.Zalacznik_ORDZU = this.WypelnijOrdZu();
                }
            }

            // Runs after all positions are filled, because the totals are computed from them.
            // Called before PozycjeSzczegolowe was assigned, it would find that member null and
            // change nothing. The call resolves to the private overload because the argument is a
            // Deklaracja, not an XmlDocument.
            this.SumUpFields(declaration);

            // The object is handed to XmlCreator only here, so the returned document reflects the
            // recomputed totals.
            return this.xmlCreator.Create(declaration);
        }

        /// <summary>
        /// Recomputes the totals of an existing declaration document. The document is read into a
        /// Deklaracja, the private SumUpFields overwrites P_321 to P_332 and P_345 to P_356, and
        /// XmlCreator produces the result from the updated object. It reads nothing from
        /// taxDeclarationFields, so it works on an instance whose Construct has never been called.
        /// </summary>
        public System.Xml.XmlDocument SumUpFields(System.Xml.XmlDocument xmlDeclaration)
        {
            // If the deserialized object has no PozycjeSzczegolowe, the private overload returns
            // without changes, and the new document carries the same content through the round
            // trip.
            Deklaracja declaration = this.xmlCreator.Create(xmlDeclaration);

            // The private overload updates the deserialized object in place; that updated object
            // is what the next line serializes.
            this.SumUpFields(declaration);

            return this.xmlCreator.Create(declaration);
        }

        /// <summary>
        /// Looks up fieldName in the dictionary stored by Construct. It passes the string, or null
        /// on a miss, to the converter together with the field name. No default is supplied, so the
        /// value an absent field yields is left to the converter. Podmiot1's builders and
        /// WypelnijOrdZu use this form.
        /// </summary>
        private T GetValue<T>(string fieldName)
        {
            string value = null;
            // The bool result is not used, since TryGetValue sets its out argument to null on a
            // miss. A missing key and a key stored with null both reach the converter as null.
            this.taxDeclarationFields.TryGetValue(fieldName, out value);

            // The converter receives both the field code and the raw string. Its result for null
            // or malformed text is up to it, and GetValue adds no handling of its own.
            return this.valueConverter.GetValue<T>(fieldName, value);
        }

        /// <summary>
        /// Same lookup as the single-argument overload, but it forwards defaultValue to the
        /// converter. The numeric positions pass default(decimal?), which is null, so their
        /// HasValue checks later decide whether a position is copied. Naglowek and Podmiot1 pass
        /// real defaults such as 1 for P006 and P007.
        /// </summary>
        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string value = null;
            this.taxDeclarationFields.TryGetValue(fieldName, out value);

            // defaultValue is passed through unchanged; GetValue never applies it itself, so
            // falling back to it is left to the converter.
            return this.valueConverter.GetValue<T>(fieldName, value, defaultValue);
        }

        /// <summary>
        /// Builds the Naglowek from P004, P005 and P006. KodFormularza and WariantFormularza are
        /// fixed, so only Rok, KodUrzedu and CelZlozenia depend on input.
        /// </summary>
        private TNaglowek Naglowek()
        {
            TNaglowek naglowek = new TNaglowek();
            naglowek.KodFormularza = this.KodFormularza();
            // WariantFormularza is fixed at 7 and never comes from the input dictionary.
            naglowek.WariantFormularza = 7;
            // P004 is read as an integer and stored as its decimal string. With P004 absent, the
            // default is DateTime.Now.Year minus 1, taken from the local clock when Construct
            // runs, so the same input can give a different Rok when run in a later year.
            naglowek.Rok = this.GetValue<Int32>("P004", DateTime.Now.Year - 1).ToString();
            // An absent P005 yields the empty-string default, which becomes the bare text "Item"
            // before parsing.
            string tKodUS = this.GetValue<string>("P005", "");
            try
            {
                // TKodUS names are matched with an "Item" prefix. An input of "1234" becomes
                // "Item1234", while a value that already starts with "Item" is used as is, so both
                // spellings lead to the same parse.
                tKodUS = tKodUS.StartsWith("Item") ? tKodUS : "Item" + tKodUS;
                // Parsing is case-sensitive because ignoreCase is false. Any failure, such as a
                // name TKodUS does not define, is swallowed by the empty catch, leaving KodUrzedu
                // at the value a new TNaglowek gives it.
                naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), tKodUS, false);
            }
            catch
            {
            }
            // CelZlozenia is set last in Naglowek, and Construct reads its Value to decide on the
            // Zalaczniki section.
            naglowek.CelZlozenia = this.CelZlozenia();

            return naglowek;
        }

        /// <summary>
        /// Chooses Podmiot1.Item by P007. 1, which is also the default when P007 is absent, selects
        /// IdentyfikatorOsobyNiefizycznej, and 2 selects IdentyfikatorOsobyFizycznej. Any other
        /// number, such as 3, leaves Item as a new DeklaracjaPodmiot1 holds it.
        /// </summary>
        private DeklaracjaPodmiot1 Podmiot1()
        {
            DeklaracjaPodmiot1 podmiot1 = new DeklaracjaPodmiot1();

            // An absent P007 and an explicit 1 both take the first branch, provided the converter
            // returns the supplied default for a missing value.
            int tIdentyfikacjiPodmiotu = this.GetValue<Int32>("P007", 1);

            if (tIdentyfikacjiPodmiotu == 1)
            {
                // Item holds a single object of one of the two types, so only one builder runs per
                // declaration.
                podmiot1.Item = this.IdentyfikatorOsobyNiefizycznej();
            }
            else if (tIdentyfikacjiPodmiotu == 2)
            {
                podmiot1.Item = this.IdentyfikatorOsobyFizycznej();
            }

            return podmiot1;
        }

        /// <summary>
        /// Copies positions P009 to P356 from the dictionary into a new PozycjeSzczegolowe. Each
        /// value is first read as a nullable decimal with a null default and assigned only when
        /// HasValue, so absent fields leave the target member as first created. Positions are
        /// stored in three ways, depending on the member type: as a truncated Int32 string, as a
        /// decimal with a Specified flag, or as a plain decimal.
        /// </summary>
        private PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            PozycjeSzczegolowe pozycjeSzczegolowe = new PozycjeSzczegolowe();

            // P009 through P020 form the first row of twelve columns that SumUpFields adds up.
            // P009 feeds P_321 and P020 feeds P_332.
            decimal? P_9 = this.GetValue<decimal?>("P009", default(decimal?));
            decimal? P_10 = this.GetValue<decimal?>("P010", default(decimal?));
            decimal? P_11 = this.GetValue<decimal?>("P011", default(decimal?));
            decimal? P_12 = this.GetValue<decimal?>("P012", default(decimal?));
            decimal? P_13 = this.GetValue<decimal?>("P013", default(decimal?));
            decimal? P_14 = this.GetValue<decimal?>("P014", default(decimal?));
            decimal? P_15 = this.GetValue<decimal?>("P015", default(decimal?));
            decimal? P_16 = this.GetValue<decimal?>("P016", default(decimal?));
            decimal? P_17 = this.GetValue<decimal?>("P017", default(decimal?));
            decimal? P_18 = this.GetValue<decimal?>("P018", default(decimal?));
            decimal? P_19 = this.GetValue<decimal?>("P019", default(decimal?));
            decimal? P_20 = this.GetValue<decimal?>("P020", default(decimal?));
            // P021 starts the second row of twelve and shares its column with P009, so both feed
            // P_321. P032 joins P020 in P_332.
            decimal? P_21 = this.GetValue<decimal?>("P021", default(decimal?));
            decimal? P_22 = this.GetValue<decimal?>("P022", default(decimal?));
            decimal? P_23 = this.GetValue<decimal?>("P023", default(decimal?));
            decimal? P_24 = this.GetValue<decimal?>("P024", default(decimal?));
            decimal? P_25 = this.GetValue<decimal?>("P025", default(decimal?));
            decimal? P_26 = this.GetValue<decimal?>("P026", default(decimal?));
            decimal? P_27 = this.GetValue<decimal?>("P027", default(decimal?));
            decimal? P_28 = this.GetValue<decimal?>("P028", default(decimal?));
            decimal? P_29 = this.GetValue<decimal?>("P029", default(decimal?));
            decimal? P_30 = this.GetValue<decimal?>("P030", default(decimal?));
            decimal? P_31 = this.GetValue<decimal?>("P031", default(decimal?));
            decimal? P_32 = this.GetValue<decimal?>("P032", default(decimal?));
            decimal? P_33 = this.GetValue<decimal?>("P033", default(decimal?));
            decimal? P_34 = this.GetValue<decimal?>("P034", default(decimal?));
            decimal? P_35 = this.GetValue<decimal?>("P035", default(decimal?));
            decimal? P_36 = this.GetValue<decimal?>("P036", default(decimal?));
            decimal? P_37 = this.GetValue<decimal?>("P037", default(decimal?));
            decimal? P_38 = this.GetValue<decimal?>("P038", default(decimal?));
            decimal? P_39 = this.GetValue<decimal?>("P039", default(decimal?));
            decimal? P_40 = this.GetValue<decimal?>("P040", default(decimal?));
            decimal? P_41 = this.GetValue<decimal?>("P041", default(decimal?));
            decimal? P_42 = this.GetValue<decimal?>("P042", default(decimal?));
            decimal? P_43 = this.GetValue<decimal?>("P043", default(decimal?));
            decimal? P_44 = this.GetValue<decimal?>("P044", default(decimal?));
            decimal? P_45 = this.GetValue<decimal?>("P045", default(decimal?));
            decimal? P_46 = this.GetValue<decimal?>("P046", default(decimal?));
            decimal? P_47 = this.GetValue<decimal?>("P047", default(decimal?));
            decimal? P_48 = this.GetValue<decimal?>("P048", default(decimal?));
            decimal? P_49 = this.GetValue<decimal?>("P049", default(decimal?));
            decimal? P_50 = this.GetValue<decimal?>("P050", default(decimal?));
            decimal? P_51 = this.GetValue<decimal?>("P051", default(decimal?));
            decimal? P_52 = this.GetValue<decimal?>("P052", default(decimal?));
            decimal? P_53 = this.GetValue<decimal?>("P053", default(decimal?));
            decimal? P_54 = this.GetValue<decimal?>("P054", default(decimal?));
            decimal? P_55 = this.GetValue<decimal?>("P055", default(decimal?));
            decimal? P_56 = this.GetValue<decimal?>("P056", default(decimal?));
            decimal? P_57 = this.GetValue<decimal?>("P057", default(decimal?));
            decimal? P_58 = this.GetValue<decimal?>("P058", default(decimal?));
            decimal? P_59 = this.GetValue<decimal?>("P059", default(decimal?));
            decimal? P_60 = this.GetValue<decimal?>("P060", default(decimal?));
            decimal? P_61 = this.GetValue<decimal?>("P061", default(decimal?));
            decimal? P_62 = this.GetValue<decimal?>("P062", default(decimal?));
            decimal? P_63 = this.GetValue<decimal?>("P063", default(decimal?));
            decimal? P_64 = this.GetValue<decimal?>("P064", default(decimal?));
            decimal? P_65 = this.GetValue<decimal?>("P065", default(decimal?));
            decimal? P_66 = this.GetValue<decimal?>("P066", default(decimal?));
            decimal? P_67 = this.GetValue<decimal?>("P067", default(decimal?));
            decimal? P_68 = this.GetValue<decimal?>("P068", default(decimal?));
            decimal? P_69 = this.GetValue<decimal?>("P069", default(decimal?));
            decimal? P_70 = this.GetValue<decimal?>("P070", default(decimal?));
            decimal? P_71 = this.GetValue<decimal?>("P071", default(decimal?));
            decimal? P_72 = this.GetValue<decimal?>("P072", default(decimal?));
            decimal? P_73 = this.GetValue<decimal?>("P073", default(decimal?));
            decimal? P_74 = this.GetValue<decimal?>("P074", default(decimal?));
            decimal? P_75 = this.GetValue<decimal?>("P075", default(decimal?));
            decimal? P_76 = this.GetValue<decimal?>("P076", default(decimal?));
            decimal? P_77 = this.GetValue<decimal?>("P077", default(decimal?));
            decimal? P_78 = this.GetValue<decimal?>("P078", default(decimal?));
            decimal? P_79 = this.GetValue<decimal?>("P079", default(decimal?));
            decimal? P_80 = this.GetValue<decimal?>("P080", default(decimal?));
            decimal? P_81 = this.GetValue<decimal?>("P081", default(decimal?));
            decimal? P_82 = this.GetValue<decimal?>("P082", default(decimal?));
            decimal? P_83 = this.GetValue<decimal?>("P083", default(decimal?));
            decimal? P_84 = this.GetValue<decimal?>("P084", default(decimal?));
            decimal? P_85 = this.GetValue<decimal?>("P085", default(decimal?));
            decimal? P_86 = this.GetValue<decimal?>("P086", default(decimal?));
            decimal? P_87 = this.GetValue<decimal?>("P087", default(decimal?));
            decimal? P_88 = this.GetValue<decimal?>("P088", default(decimal?));
            decimal? P_89 = this.GetValue<decimal?>("P089", default(decimal?));
            decimal? P_90 = this.GetValue<decimal?>("P090", default(decimal?));
            decimal? P_91 = this.GetValue<decimal?>("P091", default(decimal?));
            decimal? P_92 = this.GetValue<decimal?>("P092", default(decimal?));
            decimal? P_93 = this.GetValue<decimal?>("P093", default(decimal?));
            decimal? P_94 = this.GetValue<decimal?>("P094", default(decimal?));
            decimal? P_95 = this.GetValue<decimal?>("P095", default(decimal?));
            decimal? P_96 = this.GetValue<decimal?>("P096", default(decimal?));
            decimal? P_97 = this.GetValue<decimal?>("P097", default(decimal?));
            decimal? P_98 = this.GetValue<decimal?>("P098", default(decimal?));
            decimal? P_99 = this.GetValue<decimal?>("P099", default(decimal?));
            decimal? P_100 = this.GetValue<decimal?>("P100", default(decimal?));
            decimal? P_101 = this.GetValue<decimal?>("P101", default(decimal?));
            decimal? P_102 = this.GetValue<decimal?>("P102", default(decimal?));
            decimal? P_103 = this.GetValue<decimal?>("P103", default(decimal?));
            decimal? P_104 = this.GetValue<decimal?>("P104", default(decimal?));
            decimal? P_105 = this.GetValue<decimal?>("P105", default(decimal?));
            decimal? P_106 = this.GetValue<decimal?>("P106", default(decimal?));
            decimal? P_107 = this.GetValue<decimal?>("P107", default(decimal?));
            decimal? P_108 = this.GetValue<decimal?>("P108", default(decimal?));
            decimal? P_109 = this.GetValue<decimal?>("P109", default(decimal?));
            decimal? P_110 = this.GetValue<decimal?>("P110", default(decimal?));
            decimal? P_111 = this.GetValue<decimal?>("P111", default(decimal?));
            decimal? P_112 = this.GetValue<decimal?>("P112", default(decimal?));
            decimal? P_113 = this.GetValue<decimal?>("P113", default(decimal?));
            decimal? P_114 = this.GetValue<decimal?>("P114", default(decimal?));
            decimal? P_115 = this.GetValue<decimal?>("P115", default(decimal?));
            decimal? P_116 = this.GetValue<decimal?>("P116", default(decimal?));
            decimal? P_117 = this.GetValue<decimal?>("P117", default(decimal?));
            decimal? P_118 = this.GetValue<decimal?>("P118", default(decimal?));
            decimal? P_119 = this.GetValue<decimal?>("P119", default(decimal?));
            decimal? P_120 = this.GetValue<decimal?>("P120", default(decimal?));
            decimal? P_121 = this.GetValue<decimal?>("P121", default(decimal?));
            decimal? P_122 = this.GetValue<decimal?>("P122", default(decimal?));
            decimal? P_123 = this.GetValue<decimal?>("P123", default(decimal?));
            decimal? P_124 = this.GetValue<decimal?>("P124", default(decimal?));
            decimal? P_125 = this.GetValue<decimal?>("P125", default(decimal?));
            decimal? P_126 = this.GetValue<decimal?>("P126", default(decimal?));
            decimal? P_127 = this.GetValue<decimal?>("P127", default(decimal?));
            decimal? P_128 = this.GetValue<decimal?>("P128", default(decimal?));
            decimal? P_129 = this.GetValue<decimal?>("P129", default(decimal?));
            decimal? P_130 = this.GetValue<decimal?>("P130", default(decimal?));
            decimal? P_131 = this.GetValue<decimal?>("P131", default(decimal?));
            decimal? P_132 = this.GetValue<decimal?>("P132", default(decimal?));
            decimal? P_133 = this.GetValue<decimal?>("P133", default(decimal?));
            decimal? P_134 = this.GetValue<decimal?>("P134", default(decimal?));
            decimal? P_135 = this.GetValue<decimal?>("P135", default(decimal?));
            decimal? P_136 = this.GetValue<decimal?>("P136", default(decimal?));
            decimal? P_137 = this.GetValue<decimal?>("P137", default(decimal?));
            decimal? P_138 = this.GetValue<decimal?>("P138", default(decimal?));
            decimal? P_139 = this.GetValue<decimal?>("P139", default(decimal?));
            decimal? P_140 = this.GetValue<decimal?>("P140", default(decimal?));
            // P141 to P176 are the three rows whose members hold decimals rather than strings.
            // They are read the same way, but assigned below with Specified flags and without
            // truncation.
            decimal? P_141 = this.GetValue<decimal?>("P141", default(decimal?));
            decimal? P_142 = this.GetValue<decimal?>("P142", default(decimal?));
            decimal? P_143 = this.GetValue<decimal?>("P143", default(decimal?));
            decimal? P_144 = this.GetValue<decimal?>("P144", default(decimal?));
            decimal? P_145 = this.GetValue<decimal?>("P145", default(decimal?));
            decimal? P_146 = this.GetValue<decimal?>("P146", default(decimal?));
            decimal? P_147 = this.GetValue<decimal?>("P147", default(decimal?));
            decimal? P_148 = this.GetValue<decimal?>("P148", default(decimal?));
            decimal? P_149 = this.GetValue<decimal?>("P149", default(decimal?));
            decimal? P_150 = this.GetValue<decimal?>("P150", default(decimal?));
            decimal? P_151 = this.GetValue<decimal?>("P151", default(decimal?));
            decimal? P_152 = this.GetValue<decimal?>("P152", default(decimal?));
            decimal? P_153 = this.GetValue<decimal?>("P153", default(decimal?));
            decimal? P_154 = this.GetValue<decimal?>("P154", default(decimal?));
            decimal? P_155 = this.GetValue<decimal?>("P155", default(decimal?));
            decimal? P_156 = this.GetValue<decimal?>("P156", default(decimal?));
            decimal? P_157 = this.GetValue<decimal?>("P157", default(decimal?));
            decimal? P_158 = this.GetValue<decimal?>("P158", default(decimal?));
            decimal? P_159 = this.GetValue<decimal?>("P159", default(decimal?));
            decimal? P_160 = this.GetValue<decimal?>("P160", default(decimal?));
            decimal? P_161 = this.GetValue<decimal?>("P161", default(decimal?));
            decimal? P_162 = this.GetValue<decimal?>("P162", default(decimal?));
            decimal? P_163 = this.GetValue<decimal?>("P163", default(decimal?));
            decimal? P_164 = this.GetValue<decimal?>("P164", default(decimal?));
            decimal? P_165 = this.GetValue<decimal?>("P165", default(decimal?));
            decimal? P_166 = this.GetValue<decimal?>("P166", default(decimal?));
            decimal? P_167 = this.GetValue<decimal?>("P167", default(decimal?));
            decimal? P_168 = this.GetValue<decimal?>("P168", default(decimal?));
            decimal? P_169 = this.GetValue<decimal?>("P169", default(decimal?));
            decimal? P_170 = this.GetValue<decimal?>("P170", default(decimal?));
            decimal? P_171 = this.GetValue<decimal?>("P171", default(decimal?));
            decimal? P_172 = this.GetValue<decimal?>("P172", default(decimal?));
            decimal? P_173 = this.GetValue<decimal?>("P173", default(decimal?));
            decimal? P_174 = this.GetValue<decimal?>("P174", default(decimal?));
            decimal? P_175 = this.GetValue<decimal?>("P175", default(decimal?));
            decimal? P_176 = this.GetValue<decimal?>("P176", default(decimal?));
            // From P177 on, the rows return to string members. The last full row is P309 to P320,
            // which makes 26 rows of twelve between P009 and P320.
            decimal? P_177 = this.GetValue<decimal?>("P177", default(decimal?));
            decimal? P_178 = this.GetValue<decimal?>("P178", default(decimal?));
            decimal? P_179 = this.GetValue<decimal?>("P179", default(decimal?));
            decimal? P_180 = this.GetValue<decimal?>("P180", default(decimal?));
            decimal? P_181 = this.GetValue<decimal?>("P181", default(decimal?));
            decimal? P_182 = this.GetValue<decimal?>("P182", default(decimal?));
            decimal? P_183 = this.GetValue<decimal?>("P183", default(decimal?));
            decimal? P_184 = this.GetValue<decimal?>("P184", default(decimal?));
            decimal? P_185 = this.GetValue<decimal?>("P185", default(decimal?));
            decimal? P_186 = this.GetValue<decimal?>("P186", default(decimal?));
            decimal? P_187 = this.GetValue<decimal?>("P187", default(decimal?));
            decimal? P_188 = this.GetValue<decimal?>("P188", default(decimal?));
            decimal? P_189 = this.GetValue<decimal?>("P189", default(decimal?));
            decimal? P_190 = this.GetValue<decimal?>("P190", default(decimal?));
            decimal? P_191 = this.GetValue<decimal?>("P191", default(decimal?));
            decimal? P_192 = this.GetValue<decimal?>("P192", default(decimal?));
            decimal? P_193 = this.GetValue<decimal?>("P193", default(decimal?));
            decimal? P_194 = this.GetValue<decimal?>("P194", default(decimal?));
            decimal? P_195 = this.GetValue<decimal?>("P195", default(decimal?));
            decimal? P_196 = this.GetValue<decimal?>("P196", default(decimal?));
            decimal? P_197 = this.GetValue<decimal?>("P197", default(decimal?));
            decimal? P_198 = this.GetValue<decimal?>("P198", default(decimal?));
            decimal? P_199 = this.GetValue<decimal?>("P199", default(decimal?));
            decimal? P_200 = this.GetValue<decimal?>("P200", default(decimal?));
            decimal? P_201 = this.GetValue<decimal?>("P201", default(decimal?));
            decimal? P_202 = this.GetValue<decimal?>("P202", default(decimal?));
            decimal? P_203 = this.GetValue<decimal?>("P203", default(decimal?));
            decimal? P_204 = this.GetValue<decimal?>("P204", default(decimal?));
            decimal? P_205 = this.GetValue<decimal?>("P205", default(decimal?));
            decimal? P_206 = this.GetValue<decimal?>("P206", default(decimal?));
            decimal? P_207 = this.GetValue<decimal?>("P207", default(decimal?));
            decimal? P_208 = this.GetValue<decimal?>("P208", default(decimal?));
            decimal? P_209 = this.GetValue<decimal?>("P209", default(decimal?));
            decimal? P_210 = this.GetValue<decimal?>("P210", default(decimal?));
            decimal? P_211 = this.GetValue<decimal?>("P211", default(decimal?));
            decimal? P_212 = this.GetValue<decimal?>("P212", default(decimal?));
            decimal? P_213 = this.GetValue<decimal?>("P213", default(decimal?));
            decimal? P_214 = this.GetValue<decimal?>("P214", default(decimal?));
            decimal? P_215 = this.GetValue<decimal?>("P215", default(decimal?));
            decimal? P_216 = this.GetValue<decimal?>("P216", default(decimal?));
            decimal? P_217 = this.GetValue<decimal?>("P217", default(decimal?));
            decimal? P_218 = this.GetValue<decimal?>("P218", default(decimal?));
            decimal? P_219 = this.GetValue<decimal?>("P219", default(decimal?));
            decimal? P_220 = this.GetValue<decimal?>("P220", default(decimal?));
            decimal? P_221 = this.GetValue<decimal?>("P221", default(decimal?));
            decimal? P_222 = this.GetValue<decimal?>("P222", default(decimal?));
            decimal? P_223 = this.GetValue<decimal?>("P223", default(decimal?));
            decimal? P_224 = this.GetValue<decimal?>("P224", default(decimal?));
            decimal? P_225 = this.GetValue<decimal?>("P225", default(decimal?));
            decimal? P_226 = this.GetValue<decimal?>("P226", default(decimal?));
            decimal? P_227 = this.GetValue<decimal?>("P227", default(decimal?));
            decimal? P_228 = this.GetValue<decimal?>("P228", default(decimal?));
            decimal? P_229 = this.GetValue<decimal?>("P229", default(decimal?));
            decimal? P_230 = this.GetValue<decimal?>("P230", default(decimal?));
            decimal? P_231 = this.GetValue<decimal?>("P231", default(decimal?));
            decimal? P_232 = this.GetValue<decimal?>("P232", default(decimal?));
            decimal? P_233 = this.GetValue<decimal?>("P233", default(decimal?));
            decimal? P_234 = this.GetValue<decimal?>("P234", default(decimal?));
            decimal? P_235 = this.GetValue<decimal?>("P235", default(decimal?));
            decimal? P_236 = this.GetValue<decimal?>("P236", default(decimal?));
            decimal? P_237 = this.GetValue<decimal?>("P237", default(decimal?));
            decimal? P_238 = this.GetValue<decimal?>("P238", default(decimal?));
            decimal? P_239 = this.GetValue<decimal?>("P239", default(decimal?));
            decimal? P_240 = this.GetValue<decimal?>("P240", default(decimal?));
            decimal? P_241 = this.GetValue<decimal?>("P241", default(decimal?));
            decimal? P_242 = this.GetValue<decimal?>("P242", default(decimal?));
            decimal? P_243 = this.GetValue<decimal?>("P243", default(decimal?));
            decimal? P_244 = this.GetValue<decimal?>("P244", default(decimal?));
            decimal? P_245 = this.GetValue<decimal?>("P245", default(decimal?));
            decimal? P_246 = this.GetValue<decimal?>("P246", default(decimal?));
            decimal? P_247 = this.GetValue<decimal?>("P247", default(decimal?));
            decimal? P_248 = this.GetValue<decimal?>("P248", default(decimal?));
            decimal? P_249 = this.GetValue<decimal?>("P249", default(decimal?));
            decimal? P_250 = this.GetValue<decimal?>("P250", default(decimal?));
            decimal? P_251 = this.GetValue<decimal?>("P251", default(decimal?));
            decimal? P_252 = this.GetValue<decimal?>("P252", default(decimal?));
            decimal? P_253 = this.GetValue<decimal?>("P253", default(decimal?));
            decimal? P_254 = this.GetValue<decimal?>("P254", default(decimal?));
            decimal? P_255 = this.GetValue<decimal?>("P255", default(decimal?));
            decimal? P_256 = this.GetValue<decimal?>("P256", default(decimal?));
            decimal? P_257 = this.GetValue<decimal?>("P257", default(decimal?));
            decimal? P_258 = this.GetValue<decimal?>("P258", default(decimal?));
            decimal? P_259 = this.GetValue<decimal?>("P259", default(decimal?));
            decimal? P_260 = this.GetValue<decimal?>("P260", default(decimal?));
            decimal? P_261 = this.GetValue<decimal?>("P261", default(decimal?));
            decimal? P_262 = this.GetValue<decimal?>("P262", default(decimal?));
            decimal? P_263 = this.GetValue<decimal?>("P263", default(decimal?));
            decimal? P_264 = this.GetValue<decimal?>("P264", default(decimal?));
            decimal? P_265 = this.GetValue<decimal?>("P265", default(decimal?));
            decimal? P_266 = this.GetValue<decimal?>("P266", default(decimal?));
            decimal? P_267 = this.GetValue<decimal?>("P267", default(decimal?));
            decimal? P_268 = this.GetValue<decimal?>("P268", default(decimal?));
            decimal? P_269 = this.GetValue<decimal?>("P269", default(decimal?));
            decimal? P_270 = this.GetValue<decimal?>("P270", default(decimal?));
            decimal? P_271 = this.GetValue<decimal?>("P271", default(decimal?));
            decimal? P_272 = this.GetValue<decimal?>("P272", default(decimal?));
            decimal? P_273 = this.GetValue<decimal?>("P273", default(decimal?));
            decimal? P_274 = this.GetValue<decimal?>("P274", default(decimal?));
            decimal? P_275 = this.GetValue<decimal?>("P275", default(decimal?));
            decimal? P_276 = this.GetValue<decimal?>("P276", default(decimal?));
            decimal? P_277 = this.GetValue<decimal?>("P277", default(decimal?));
            decimal? P_278 = this.GetValue<decimal?>("P278", default(decimal?));
            decimal? P_279 = this.GetValue<decimal?>("P279", default(decimal?));
            decimal? P_280 = this.GetValue<decimal?>("P280", default(decimal?));
            decimal? P_281 = this.GetValue<decimal?>("P281", default(decimal?));
            decimal? P_282 = this.GetValue<decimal?>("P282", default(decimal?));
            decimal? P_283 = this.GetValue<decimal?>("P283", default(decimal?));
            decimal? P_284 = this.GetValue<decimal?>("P284", default(decimal?));
            decimal? P_285 = this.GetValue<decimal?>("P285", default(decimal?));
            decimal? P_286 = this.GetValue<decimal?>("P286", default(decimal?));
            decimal? P_287 = this.GetValue<decimal?>("P287", default(decimal?));
            decimal? P_288 = this.GetValue<decimal?>("P288", default(decimal?));
            decimal? P_289 = this.GetValue<decimal?>("P289", default(decimal?));
            decimal? P_290 = this.GetValue<decimal?>("P290", default(decimal?));
            decimal? P_291 = this.GetValue<decimal?>("P291", default(decimal?));
            decimal? P_292 = this.GetValue<decimal?>("P292", default(decimal?));
            decimal? P_293 = this.GetValue<decimal?>("P293", default(decimal?));
            decimal? P_294 = this.GetValue<decimal?>("P294", default(decimal?));
            decimal? P_295 = this.GetValue<decimal?>("P295", default(decimal?));
            decimal? P_296 = this.GetValue<decimal?>("P296", default(decimal?));
            decimal? P_297 = this.GetValue<decimal?>("P297", default(decimal?));
            decimal? P_298 = this.GetValue<decimal?>("P298", default(decimal?));
            decimal? P_299 = this.GetValue<decimal?>("P299", default(decimal?));
            decimal? P_300 = this.GetValue<decimal?>("P300", default(decimal?));
            decimal? P_301 = this.GetValue<decimal?>("P301", default(decimal?));
            decimal? P_302 = this.GetValue<decimal?>("P302", default(decimal?));
            decimal? P_303 = this.GetValue<decimal?>("P303", default(decimal?));
            decimal? P_304 = this.GetValue<decimal?>("P304", default(decimal?));
            decimal? P_305 = this.GetValue<decimal?>("P305", default(decimal?));
            decimal? P_306 = this.GetValue<decimal?>("P306", default(decimal?));
            decimal? P_307 = this.GetValue<decimal?>("P307", default(decimal?));
            decimal? P_308 = this.GetValue<decimal?>("P308", default(decimal?));
            decimal? P_309 = this.GetValue<decimal?>("P309", default(decimal?));
            decimal? P_310 = this.GetValue<decimal?>("P310", default(decimal?));
            decimal? P_311 = this.GetValue<decimal?>("P311", default(decimal?));
            decimal? P_312 = this.GetValue<decimal?>("P312", default(decimal?));
            decimal? P_313 = this.GetValue<decimal?>("P313", default(decimal?));
            decimal? P_314 = this.GetValue<decimal?>("P314", default(decimal?));
            decimal? P_315 = this.GetValue<decimal?>("P315", default(decimal?));
            decimal? P_316 = this.GetValue<decimal?>("P316", default(decimal?));
            decimal? P_317 = this.GetValue<decimal?>("P317", default(decimal?));
            decimal? P_318 = this.GetValue<decimal?>("P318", default(decimal?));
            decimal? P_319 = this.GetValue<decimal?>("P319", default(decimal?));
            decimal? P_320 = this.GetValue<decimal?>("P320", default(decimal?));
            // P321 to P332 are read even though SumUpFields recomputes them during Construct. A
            // value supplied here stays in the member only when the recomputed total for its
            // column is zero or negative, because only then does SumUpFields leave the member
            // unassigned.
            decimal? P_321 = this.GetValue<decimal?>("P321", default(decimal?));
            decimal? P_322 = this.GetValue<decimal?>("P322", default(decimal?));
            decimal? P_323 = this.GetValue<decimal?>("P323", default(decimal?));
            decimal? P_324 = this.GetValue<decimal?>("P324", default(decimal?));
            decimal? P_325 = this.GetValue<decimal?>("P325", default(decimal?));
            decimal? P_326 = this.GetValue<decimal?>("P326", default(decimal?));
            decimal? P_327 = this.GetValue<decimal?>("P327", default(decimal?));
            decimal? P_328 = this.GetValue<decimal?>("P328", default(decimal?));
            decimal? P_329 = this.GetValue<decimal?>("P329", default(decimal?));
            decimal? P_330 = this.GetValue<decimal?>("P330", default(decimal?));
            decimal? P_331 = this.GetValue<decimal?>("P331", default(decimal?));
            decimal? P_332 = this.GetValue<decimal?>("P332", default(decimal?));
            // P333 to P344 are the amounts SumUpFields subtracts from the column totals: P333 from
            // P_321, and so on up to P344 from P_332.
            decimal? P_333 = this.GetValue<decimal?>("P333", default(decimal?));
            decimal? P_334 = this.GetValue<decimal?>("P334", default(decimal?));
            decimal? P_335 = this.GetValue<decimal?>("P335", default(decimal?));
            decimal? P_336 = this.GetValue<decimal?>("P336", default(decimal?));
            decimal? P_337 = this.GetValue<decimal?>("P337", default(decimal?));
            decimal? P_338 = this.GetValue<decimal?>("P338", default(decimal?));
            decimal? P_339 = this.GetValue<decimal?>("P339", default(decimal?));
            decimal? P_340 = this.GetValue<decimal?>("P340", default(decimal?));
            decimal? P_341 = this.GetValue<decimal?>("P341", default(decimal?));
            decimal? P_342 = this.GetValue<decimal?>("P342", default(decimal?));
            decimal? P_343 = this.GetValue<decimal?>("P343", default(decimal?));
            decimal? P_344 = this.GetValue<decimal?>("P344", default(decimal?));
            // P345 to P356 are copied here but always overwritten by SumUpFields during Construct,
            // so input values for them never reach the returned document.
            decimal? P_345 = this.GetValue<decimal?>("P345", default(decimal?));
            decimal? P_346 = this.GetValue<decimal?>("P346", default(decimal?));
            decimal? P_347 = this.GetValue<decimal?>("P347", default(decimal?));
            decimal? P_348 = this.GetValue<decimal?>("P348", default(decimal?));
            decimal? P_349 = this.GetValue<decimal?>("P349", default(decimal?));
            decimal? P_350 = this.GetValue<decimal?>("P350", default(decimal?));
            decimal? P_351 = this.GetValue<decimal?>("P351", default(decimal?));
            decimal? P_352 = this.GetValue<decimal?>("P352", default(decimal?));
            decimal? P_353 = this.GetValue<decimal?>("P353", default(decimal?));
            decimal? P_354 = this.GetValue<decimal?>("P354", default(decimal?));
            decimal? P_355 = this.GetValue<decimal?>("P355", default(decimal?));
            decimal? P_356 = this.GetValue<decimal?>("P356", default(decimal?));

            // The cast to Int32 truncates toward zero before the string is built: 12.99 becomes
            // "12" and -3.7 becomes "-3", so fractions in these positions are gone before
            // SumUpFields reads them back. A value beyond the Int32 range, such as 3,000,000,000,
            // throws an OverflowException out of Construct.
            if (P_9.HasValue) pozycjeSzczegolowe.P_9 = ((Int32)P_9.Value).ToString();
            if (P_10.HasValue) pozycjeSzczegolowe.P_10 = ((Int32)P_10.Value).ToString();
            if (P_11.HasValue) pozycjeSzczegolowe.P_11 = ((Int32)P_11.Value).ToString();
            if (P_12.HasValue) pozycjeSzczegolowe.P_12 = ((Int32)P_12.Value).ToString();
            if (P_13.HasValue) pozycjeSzczegolowe.P_13 = ((Int32)P_13.Value).ToString();
            if (P_14.HasValue) pozycjeSzczegolowe.P_14 = ((Int32)P_14.Value).ToString();
            if (P_15.HasValue) pozycjeSzczegolowe.P_15 = ((Int32)P_15.Value).ToString();
            if (P_16.HasValue) pozycjeSzczegolowe.P_16 = ((Int32)P_16.Value).ToString();
            if (P_17.HasValue) pozycjeSzczegolowe.P_17 = ((Int32)P_17.Value).ToString();
            if (P_18.HasValue) pozycjeSzczegolowe.P_18 = ((Int32)P_18.Value).ToString();
            if (P_19.HasValue) pozycjeSzczegolowe.P_19 = ((Int32)P_19.Value).ToString();
            if (P_20.HasValue) pozycjeSzczegolowe.P_20 = ((Int32)P_20.Value).ToString();
            // P_21 starts the second string row. Like every string position, it is written only
            // when present; an absent one leaves the member as first created, and SumUpFields
            // counts a null member as 0.
            if (P_21.HasValue) pozycjeSzczegolowe.P_21 = ((Int32)P_21.Value).ToString();
            if (P_22.HasValue) pozycjeSzczegolowe.P_22 = ((Int32)P_22.Value).ToString();
            if (P_23.HasValue) pozycjeSzczegolowe.P_23 = ((Int32)P_23.Value).ToString();
            if (P_24.HasValue) pozycjeSzczegolowe.P_24 = ((Int32)P_24.Value).ToString();
            if (P_25.HasValue) pozycjeSzczegolowe.P_25 = ((Int32)P_25.Value).ToString();
            if (P_26.HasValue) pozycjeSzczegolowe.P_26 = ((Int32)P_26.Value).ToString();
            if (P_27.HasValue) pozycjeSzczegolowe.P_27 = ((Int32)P_27.Value).ToString();
            if (P_28.HasValue) pozycjeSzczegolowe.P_28 = ((Int32)P_28.Value).ToString();
            if (P_29.HasValue) pozycjeSzczegolowe.P_29 = ((Int32)P_29.Value).ToString();
            if (P_30.HasValue) pozycjeSzczegolowe.P_30 = ((Int32)P_30.Value).ToString();
            if (P_31.HasValue) pozycjeSzczegolowe.P_31 = ((Int32)P_31.Value).ToString();
            if (P_32.HasValue) pozycjeSzczegolowe.P_32 = ((Int32)P_32.Value).ToString();
            if (P_33.HasValue) pozycjeSzczegolowe.P_33 = ((Int32)P_33.Value).ToString();
            if (P_34.HasValue) pozycjeSzczegolowe.P_34 = ((Int32)P_34.Value).ToString();
            if (P_35.HasValue) pozycjeSzczegolowe.P_35 = ((Int32)P_35.Value).ToString();
            if (P_36.HasValue) pozycjeSzczegolowe.P_36 = ((Int32)P_36.Value).ToString();
            if (P_37.HasValue) pozycjeSzczegolowe.P_37 = ((Int32)P_37.Value).ToString();
            if (P_38.HasValue) pozycjeSzczegolowe.P_38 = ((Int32)P_38.Value).ToString();
            if (P_39.HasValue) pozycjeSzczegolowe.P_39 = ((Int32)P_39.Value).ToString();
            if (P_40.HasValue) pozycjeSzczegolowe.P_40 = ((Int32)P_40.Value).ToString();
            if (P_41.HasValue) pozycjeSzczegolowe.P_41 = ((Int32)P_41.Value).ToString();
            if (P_42.HasValue) pozycjeSzczegolowe.P_42 = ((Int32)P_42.Value).ToString();
            if (P_43.HasValue) pozycjeSzczegolowe.P_43 = ((Int32)P_43.Value).ToString();
            if (P_44.HasValue) pozycjeSzczegolowe.P_44 = ((Int32)P_44.Value).ToString();
            if (P_45.HasValue) pozycjeSzczegolowe.P_45 = ((Int32)P_45.Value).ToString();
            if (P_46.HasValue) pozycjeSzczegolowe.P_46 = ((Int32)P_46.Value).ToString();
            if (P_47.HasValue) pozycjeSzczegolowe.P_47 = ((Int32)P_47.Value).ToString();
            if (P_48.HasValue) pozycjeSzczegolowe.P_48 = ((Int32)P_48.Value).ToString();
            if (P_49.HasValue) pozycjeSzczegolowe.P_49 = ((Int32)P_49.Value).ToString();
            if (P_50.HasValue) pozycjeSzczegolowe.P_50 = ((Int32)P_50.Value).ToString();
            if (P_51.HasValue) pozycjeSzczegolowe.P_51 = ((Int32)P_51.Value).ToString();
            if (P_52.HasValue) pozycjeSzczegolowe.P_52 = ((Int32)P_52.Value).ToString();
            if (P_53.HasValue) pozycjeSzczegolowe.P_53 = ((Int32)P_53.Value).ToString();
            if (P_54.HasValue) pozycjeSzczegolowe.P_54 = ((Int32)P_54.Value).ToString();
            if (P_55.HasValue) pozycjeSzczegolowe.P_55 = ((Int32)P_55.Value).ToString();
            if (P_56.HasValue) pozycjeSzczegolowe.P_56 = ((Int32)P_56.Value).ToString();
            if (P_57.HasValue) pozycjeSzczegolowe.P_57 = ((Int32)P_57.Value).ToString();
            if (P_58.HasValue) pozycjeSzczegolowe.P_58 = ((Int32)P_58.Value).ToString();
            if (P_59.HasValue) pozycjeSzczegolowe.P_59 = ((Int32)P_59.Value).ToString();
            if (P_60.HasValue) pozycjeSzczegolowe.P_60 = ((Int32)P_60.Value).ToString();
            if (P_61.HasValue) pozycjeSzczegolowe.P_61 = ((Int32)P_61.Value).ToString();
            if (P_62.HasValue) pozycjeSzczegolowe.P_62 = ((Int32)P_62.Value).ToString();
            if (P_63.HasValue) pozycjeSzczegolowe.P_63 = ((Int32)P_63.Value).ToString();
            if (P_64.HasValue) pozycjeSzczegolowe.P_64 = ((Int32)P_64.Value).ToString();
            if (P_65.HasValue) pozycjeSzczegolowe.P_65 = ((Int32)P_65.Value).ToString();
            if (P_66.HasValue) pozycjeSzczegolowe.P_66 = ((Int32)P_66.Value).ToString();
            if (P_67.HasValue) pozycjeSzczegolowe.P_67 = ((Int32)P_67.Value).ToString();
            if (P_68.HasValue) pozycjeSzczegolowe.P_68 = ((Int32)P_68.Value).ToString();
            if (P_69.HasValue) pozycjeSzczegolowe.P_69 = ((Int32)P_69.Value).ToString();
            if (P_70.HasValue) pozycjeSzczegolowe.P_70 = ((Int32)P_70.Value).ToString();
            if (P_71.HasValue) pozycjeSzczegolowe.P_71 = ((Int32)P_71.Value).ToString();
            if (P_72.HasValue) pozycjeSzczegolowe.P_72 = ((Int32)P_72.Value).ToString();
            if (P_73.HasValue) pozycjeSzczegolowe.P_73 = ((Int32)P_73.Value).ToString();
            if (P_74.HasValue) pozycjeSzczegolowe.P_74 = ((Int32)P_74.Value).ToString();
            if (P_75.HasValue) pozycjeSzczegolowe.P_75 = ((Int32)P_75.Value).ToString();
            if (P_76.HasValue) pozycjeSzczegolowe.P_76 = ((Int32)P_76.Value).ToString();
            if (P_77.HasValue) pozycjeSzczegolowe.P_77 = ((Int32)P_77.Value).ToString();
            if (P_78.HasValue) pozycjeSzczegolowe.P_78 = ((Int32)P_78.Value).ToString();
            if (P_79.HasValue) pozycjeSzczegolowe.P_79 = ((Int32)P_79.Value).ToString();
            if (P_80.HasValue) pozycjeSzczegolowe.P_80 = ((Int32)P_80.Value).ToString();
            if (P_81.HasValue) pozycjeSzczegolowe.P_81 = ((Int32)P_81.Value).ToString();
            if (P_82.HasValue) pozycjeSzczegolowe.P_82 = ((Int32)P_82.Value).ToString();
            if (P_83.HasValue) pozycjeSzczegolowe.P_83 = ((Int32)P_83.Value).ToString();
            if (P_84.HasValue) pozycjeSzczegolowe.P_84 = ((Int32)P_84.Value).ToString();
            if (P_85.HasValue) pozycjeSzczegolowe.P_85 = ((Int32)P_85.Value).ToString();
            if (P_86.HasValue) pozycjeSzczegolowe.P_86 = ((Int32)P_86.Value).ToString();
            if (P_87.HasValue) pozycjeSzczegolowe.P_87 = ((Int32)P_87.Value).ToString();
            if (P_88.HasValue) pozycjeSzczegolowe.P_88 = ((Int32)P_88.Value).ToString();
            if (P_89.HasValue) pozycjeSzczegolowe.P_89 = ((Int32)P_89.Value).ToString();
            if (P_90.HasValue) pozycjeSzczegolowe.P_90 = ((Int32)P_90.Value).ToString();
            if (P_91.HasValue) pozycjeSzczegolowe.P_91 = ((Int32)P_91.Value).ToString();
            if (P_92.HasValue) pozycjeSzczegolowe.P_92 = ((Int32)P_92.Value).ToString();
            if (P_93.HasValue) pozycjeSzczegolowe.P_93 = ((Int32)P_93.Value).ToString();
            if (P_94.HasValue) pozycjeSzczegolowe.P_94 = ((Int32)P_94.Value).ToString();
            if (P_95.HasValue) pozycjeSzczegolowe.P_95 = ((Int32)P_95.Value).ToString();
            if (P_96.HasValue) pozycjeSzczegolowe.P_96 = ((Int32)P_96.Value).ToString();
            if (P_97.HasValue) pozycjeSzczegolowe.P_97 = ((Int32)P_97.Value).ToString();
            if (P_98.HasValue) pozycjeSzczegolowe.P_98 = ((Int32)P_98.Value).ToString();
            if (P_99.HasValue) pozycjeSzczegolowe.P_99 = ((Int32)P_99.Value).ToString();
            if (P_100.HasValue) pozycjeSzczegolowe.P_100 = ((Int32)P_100.Value).ToString();
            if (P_101.HasValue) pozycjeSzczegolowe.P_101 = ((Int32)P_101.Value).ToString();
            if (P_102.HasValue) pozycjeSzczegolowe.P_102 = ((Int32)P_102.Value).ToString();
            if (P_103.HasValue) pozycjeSzczegolowe.P_103 = ((Int32)P_103.Value).ToString();
            if (P_104.HasValue) pozycjeSzczegolowe.P_104 = ((Int32)P_104.Value).ToString();
            if (P_105.HasValue) pozycjeSzczegolowe.P_105 = ((Int32)P_105.Value).ToString();
            if (P_106.HasValue) pozycjeSzczegolowe.P_106 = ((Int32)P_106.Value).ToString();
            if (P_107.HasValue) pozycjeSzczegolowe.P_107 = ((Int32)P_107.Value).ToString();
            if (P_108.HasValue) pozycjeSzczegolowe.P_108 = ((Int32)P_108.Value).ToString();
            if (P_109.HasValue) pozycjeSzczegolowe.P_109 = ((Int32)P_109.Value).ToString();
            if (P_110.HasValue) pozycjeSzczegolowe.P_110 = ((Int32)P_110.Value).ToString();
            if (P_111.HasValue) pozycjeSzczegolowe.P_111 = ((Int32)P_111.Value).ToString();
            if (P_112.HasValue) pozycjeSzczegolowe.P_112 = ((Int32)P_112.Value).ToString();
            if (P_113.HasValue) pozycjeSzczegolowe.P_113 = ((Int32)P_113.Value).ToString();
            if (P_114.HasValue) pozycjeSzczegolowe.P_114 = ((Int32)P_114.Value).ToString();
            if (P_115.HasValue) pozycjeSzczegolowe.P_115 = ((Int32)P_115.Value).ToString();
            if (P_116.HasValue) pozycjeSzczegolowe.P_116 = ((Int32)P_116.Value).ToString();
            if (P_117.HasValue) pozycjeSzczegolowe.P_117 = ((Int32)P_117.Value).ToString();
            if (P_118.HasValue) pozycjeSzczegolowe.P_118 = ((Int32)P_118.Value).ToString();
            if (P_119.HasValue) pozycjeSzczegolowe.P_119 = ((Int32)P_119.Value).ToString();
            if (P_120.HasValue) pozycjeSzczegolowe.P_120 = ((Int32)P_120.Value).ToString();
            if (P_121.HasValue) pozycjeSzczegolowe.P_121 = ((Int32)P_121.Value).ToString();
            if (P_122.HasValue) pozycjeSzczegolowe.P_122 = ((Int32)P_122.Value).ToString();
            if (P_123.HasValue) pozycjeSzczegolowe.P_123 = ((Int32)P_123.Value).ToString();
            if (P_124.HasValue) pozycjeSzczegolowe.P_124 = ((Int32)P_124.Value).ToString();
            if (P_125.HasValue) pozycjeSzczegolowe.P_125 = ((Int32)P_125.Value).ToString();
            if (P_126.HasValue) pozycjeSzczegolowe.P_126 = ((Int32)P_126.Value).ToString();
            if (P_127.HasValue) pozycjeSzczegolowe.P_127 = ((Int32)P_127.Value).ToString();
            if (P_128.HasValue) pozycjeSzczegolowe.P_128 = ((Int32)P_128.Value).ToString();
            if (P_129.HasValue) pozycjeSzczegolowe.P_129 = ((Int32)P_129.Value).ToString();
            if (P_130.HasValue) pozycjeSzczegolowe.P_130 = ((Int32)P_130.Value).ToString();
            if (P_131.HasValue) pozycjeSzczegolowe.P_131 = ((Int32)P_131.Value).ToString();
            if (P_132.HasValue) pozycjeSzczegolowe.P_132 = ((Int32)P_132.Value).ToString();
            if (P_133.HasValue) pozycjeSzczegolowe.P_133 = ((Int32)P_133.Value).ToString();
            if (P_134.HasValue) pozycjeSzczegolowe.P_134 = ((Int32)P_134.Value).ToString();
            if (P_135.HasValue) pozycjeSzczegolowe.P_135 = ((Int32)P_135.Value).ToString();
            if (P_136.HasValue) pozycjeSzczegolowe.P_136 = ((Int32)P_136.Value).ToString();
            if (P_137.HasValue) pozycjeSzczegolowe.P_137 = ((Int32)P_137.Value).ToString();
            if (P_138.HasValue) pozycjeSzczegolowe.P_138 = ((Int32)P_138.Value).ToString();
            if (P_139.HasValue) pozycjeSzczegolowe.P_139 = ((Int32)P_139.Value).ToString();
            if (P_140.HasValue) pozycjeSzczegolowe.P_140 = ((Int32)P_140.Value).ToString();
            // The member here is a decimal, so the value keeps its fraction: 10.6 stays 10.6,
            // where a string row would turn it into "10". The paired Specified flag is set on both
            // paths, because SumUpFields reads these positions through the flag rather than
            // through a null check.
            if (P_141.HasValue) pozycjeSzczegolowe.P_141 = P_141.Value;
            // With the flag false, SumUpFields counts the position as 0 even if the member holds a
            // number, so the flag has to mirror HasValue for the value to count.
            pozycjeSzczegolowe.P_141Specified = P_141.HasValue;
            if (P_142.HasValue) pozycjeSzczegolowe.P_142 = P_142.Value;
            pozycjeSzczegolowe.P_142Specified = P_142.HasValue;
            if (P_143.HasValue) pozycjeSzczegolowe.P_143 = P_143.Value;
            pozycjeSzczegolowe.P_143Specified = P_143.HasValue;
            if (P_144.HasValue) pozycjeSzczegolowe.P_144 = P_144.Value;
            pozycjeSzczegolowe.P_144Specified = P_144.HasValue;
            if (P_145.HasValue) pozycjeSzczegolowe.P_145 = P_145.Value;
            pozycjeSzczegolowe.P_145Specified = P_145.HasValue;
            if (P_146.HasValue) pozycjeSzczegolowe.P_146 = P_146.Value;
            pozycjeSzczegolowe.P_146Specified = P_146.HasValue;
            if (P_147.HasValue) pozycjeSzczegolowe.P_147 = P_147.Value;
            pozycjeSzczegolowe.P_147Specified = P_147.HasValue;
            if (P_148.HasValue) pozycjeSzczegolowe.P_148 = P_148.Value;
            pozycjeSzczegolowe.P_148Specified = P_148.HasValue;
            if (P_149.HasValue) pozycjeSzczegolowe.P_149 = P_149.Value;
            pozycjeSzczegolowe.P_149Specified = P_149.HasValue;
            if (P_150.HasValue) pozycjeSzczegolowe.P_150 = P_150.Value;
            pozycjeSzczegolowe.P_150Specified = P_150.HasValue;
            if (P_151.HasValue) pozycjeSzczegolowe.P_151 = P_151.Value;
            pozycjeSzczegolowe.P_151Specified = P_151.HasValue;
            if (P_152.HasValue) pozycjeSzczegolowe.P_152 = P_152.Value;
            pozycjeSzczegolowe.P_152Specified = P_152.HasValue;
            if (P_153.HasValue) pozycjeSzczegolowe.P_153 = P_153.Value;
            pozycjeSzczegolowe.P_153Specified = P_153.HasValue;
            if (P_154.HasValue) pozycjeSzczegolowe.P_154 = P_154.Value;
            pozycjeSzczegolowe.P_154Specified = P_154.HasValue;
            if (P_155.HasValue) pozycjeSzczegolowe.P_155 = P_155.Value;
            pozycjeSzczegolowe.P_155Specified = P_155.HasValue;
            if (P_156.HasValue) pozycjeSzczegolowe.P_156 = P_156.Value;
            pozycjeSzczegolowe.P_156Specified = P_156.HasValue;
            if (P_157.HasValue) pozycjeSzczegolowe.P_157 = P_157.Value;
            pozycjeSzczegolowe.P_157Specified = P_157.HasValue;
            if (P_158.HasValue) pozycjeSzczegolowe.P_158 = P_158.Value;
            pozycjeSzczegolowe.P_158Specified = P_158.HasValue;
            if (P_159.HasValue) pozycjeSzczegolowe.P_159 = P_159.Value;
            pozycjeSzczegolowe.P_159Specified = P_159.HasValue;
            if (P_160.HasValue) pozycjeSzczegolowe.P_160 = P_160.Value;
            pozycjeSzczegolowe.P_160Specified = P_160.HasValue;
            if (P_161.HasValue) pozycjeSzczegolowe.P_161 = P_161.Value;
            pozycjeSzczegolowe.P_161Specified = P_161.HasValue;
            if (P_162.HasValue) pozycjeSzczegolowe.P_162 = P_162.Value;
            pozycjeSzczegolowe.P_162Specified = P_162.HasValue;
            if (P_163.HasValue) pozycjeSzczegolowe.P_163 = P_163.Value;
            pozycjeSzczegolowe.P_163Specified = P_163.HasValue;
            if (P_164.HasValue) pozycjeSzczegolowe.P_164 = P_164.Value;
            pozycjeSzczegolowe.P_164Specified = P_164.HasValue;
            if (P_165.HasValue) pozycjeSzczegolowe.P_165 = P_165.Value;
            pozycjeSzczegolowe.P_165Specified = P_165.HasValue;
            if (P_166.HasValue) pozycjeSzczegolowe.P_166 = P_166.Value;
            pozycjeSzczegolowe.P_166Specified = P_166.HasValue;
            if (P_167.HasValue) pozycjeSzczegolowe.P_167 = P_167.Value;
            pozycjeSzczegolowe.P_167Specified = P_167.HasValue;
            if (P_168.HasValue) pozycjeSzczegolowe.P_168 = P_168.Value;
            pozycjeSzczegolowe.P_168Specified = P_168.HasValue;
            if (P_169.HasValue) pozycjeSzczegolowe.P_169 = P_169.Value;
            pozycjeSzczegolowe.P_169Specified = P_169.HasValue;
            if (P_170.HasValue) pozycjeSzczegolowe.P_170 = P_170.Value;
            pozycjeSzczegolowe.P_170Specified = P_170.HasValue;
            if (P_171.HasValue) pozycjeSzczegolowe.P_171 = P_171.Value;
            pozycjeSzczegolowe.P_171Specified = P_171.HasValue;
            if (P_172.HasValue) pozycjeSzczegolowe.P_172 = P_172.Value;
            pozycjeSzczegolowe.P_172Specified = P_172.HasValue;
            if (P_173.HasValue) pozycjeSzczegolowe.P_173 = P_173.Value;
            pozycjeSzczegolowe.P_173Specified = P_173.HasValue;
            if (P_174.HasValue) pozycjeSzczegolowe.P_174 = P_174.Value;
            pozycjeSzczegolowe.P_174Specified = P_174.HasValue;
            if (P_175.HasValue) pozycjeSzczegolowe.P_175 = P_175.Value;
            pozycjeSzczegolowe.P_175Specified = P_175.HasValue;
            if (P_176.HasValue) pozycjeSzczegolowe.P_176 = P_176.Value;
            pozycjeSzczegolowe.P_176Specified = P_176.HasValue;
            // String members resume with P_177 and run through P_320, with the same truncation as
            // P_9 to P_140: an input of 250.75 is stored as "250".
            if (P_177.HasValue) pozycjeSzczegolowe.P_177 = ((Int32)P_177.Value).ToString();
            if (P_178.HasValue) pozycjeSzczegolowe.P_178 = ((Int32)P_178.Value).ToString();
            if (P_179.HasValue) pozycjeSzczegolowe.P_179 = ((Int32)P_179.Value).ToString();
            if (P_180.HasValue) pozycjeSzczegolowe.P_180 = ((Int32)P_180.Value).ToString();
            if (P_181.HasValue) pozycjeSzczegolowe.P_181 = ((Int32)P_181.Value).ToString();
            if (P_182.HasValue) pozycjeSzczegolowe.P_182 = ((Int32)P_182.Value).ToString();
            if (P_183.HasValue) pozycjeSzczegolowe.P_183 = ((Int32)P_183.Value).ToString();
            if (P_184.HasValue) pozycjeSzczegolowe.P_184 = ((Int32)P_184.Value).ToString();
            if (P_185.HasValue) pozycjeSzczegolowe.P_185 = ((Int32)P_185.Value).ToString();
            if (P_186.HasValue) pozycjeSzczegolowe.P_186 = ((Int32)P_186.Value).ToString();
            if (P_187.HasValue) pozycjeSzczegolowe.P_187 = ((Int32)P_187.Value).ToString();
            if (P_188.HasValue) pozycjeSzczegolowe.P_188 = ((Int32)P_188.Value).ToString();
            if (P_189.HasValue) pozycjeSzczegolowe.P_189 = ((Int32)P_189.Value).ToString();
            if (P_190.HasValue) pozycjeSzczegolowe.P_190 = ((Int32)P_190.Value).ToString();
            if (P_191.HasValue) pozycjeSzczegolowe.P_191 = ((Int32)P_191.Value).ToString();
            if (P_192.HasValue) pozycjeSzczegolowe.P_192 = ((Int32)P_192.Value).ToString();
            if (P_193.HasValue) pozycjeSzczegolowe.P_193 = ((Int32)P_193.Value).ToString();
            if (P_194.HasValue) pozycjeSzczegolowe.P_194 = ((Int32)P_194.Value).ToString();
            if (P_195.HasValue) pozycjeSzczegolowe.P_195 = ((Int32)P_195.Value).ToString();
            if (P_196.HasValue) pozycjeSzczegolowe.P_196 = ((Int32)P_196.Value).ToString();
            if (P_197.HasValue) pozycjeSzczegolowe.P_197 = ((Int32)P_197.Value).ToString();
            if (P_198.HasValue) pozycjeSzczegolowe.P_198 = ((Int32)P_198.Value).ToString();
            if (P_199.HasValue) pozycjeSzczegolowe.P_199 = ((Int32)P_199.Value).ToString();
            if (P_200.HasValue) pozycjeSzczegolowe.P_200 = ((Int32)P_200.Value).ToString();
            if (P_201.HasValue) pozycjeSzczegolowe.P_201 = ((Int32)P_201.Value).ToString();
            if (P_202.HasValue) pozycjeSzczegolowe.P_202 = ((Int32)P_202.Value).ToString();
            if (P_203.HasValue) pozycjeSzczegolowe.P_203 = ((Int32)P_203.Value).ToString();
            if (P_204.HasValue) pozycjeSzczegolowe.P_204 = ((Int32)P_204.Value).ToString();
            if (P_205.HasValue) pozycjeSzczegolowe.P_205 = ((Int32)P_205.Value).ToString();
            if (P_206.HasValue) pozycjeSzczegolowe.P_206 = ((Int32)P_206.Value).ToString();
            if (P_207.HasValue) pozycjeSzczegolowe.P_207 = ((Int32)P_207.Value).ToString();
            if (P_208.HasValue) pozycjeSzczegolowe.P_208 = ((Int32)P_208.Value).ToString();
            if (P_209.HasValue) pozycjeSzczegolowe.P_209 = ((Int32)P_209.Value).ToString();
            if (P_210.HasValue) pozycjeSzczegolowe.P_210 = ((Int32)P_210.Value).ToString();
            if (P_211.HasValue) pozycjeSzczegolowe.P_211 = ((Int32)P_211.Value).ToString();
            if (P_212.HasValue) pozycjeSzczegolowe.P_212 = ((Int32)P_212.Value).ToString();
            if (P_213.HasValue) pozycjeSzczegolowe.P_213 = ((Int32)P_213.Value).ToString();
            if (P_214.HasValue) pozycjeSzczegolowe.P_214 = ((Int32)P_214.Value).ToString();
            if (P_215.HasValue) pozycjeSzczegolowe.P_215 = ((Int32)P_215.Value).ToString();
            if (P_216.HasValue) pozycjeSzczegolowe.P_216 = ((Int32)P_216.Value).ToString();
            if (P_217.HasValue) pozycjeSzczegolowe.P_217 = ((Int32)P_217.Value).ToString();
            if (P_218.HasValue) pozycjeSzczegolowe.P_218 = ((Int32)P_218.Value).ToString();
            if (P_219.HasValue) pozycjeSzczegolowe.P_219 = ((Int32)P_219.Value).ToString();
            if (P_220.HasValue) pozycjeSzczegolowe.P_220 = ((Int32)P_220.Value).ToString();
            if (P_221.HasValue) pozycjeSzczegolowe.P_221 = ((Int32)P_221.Value).ToString();
            if (P_222.HasValue) pozycjeSzczegolowe.P_222 = ((Int32)P_222.Value).ToString();
            if (P_223.HasValue) pozycjeSzczegolowe.P_223 = ((Int32)P_223.Value).ToString();
            if (P_224.HasValue) pozycjeSzczegolowe.P_224 = ((Int32)P_224.Value).ToString();
            if (P_225.HasValue) pozycjeSzczegolowe.P_225 = ((Int32)P_225.Value).ToString();
            if (P_226.HasValue) pozycjeSzczegolowe.P_226 = ((Int32)P_226.Value).ToString();
            if (P_227.HasValue) pozycjeSzczegolowe.P_227 = ((Int32)P_227.Value).ToString();
            if (P_228.HasValue) pozycjeSzczegolowe.P_228 = ((Int32)P_228.Value).ToString();
            if (P_229.HasValue) pozycjeSzczegolowe.P_229 = ((Int32)P_229.Value).ToString();
            if (P_230.HasValue) pozycjeSzczegolowe.P_230 = ((Int32)P_230.Value).ToString();
            if (P_231.HasValue) pozycjeSzczegolowe.P_231 = ((Int32)P_231.Value).ToString();
            if (P_232.HasValue) pozycjeSzczegolowe.P_232 = ((Int32)P_232.Value).ToString();
            if (P_233.HasValue) pozycjeSzczegolowe.P_233 = ((Int32)P_233.Value).ToString();
            if (P_234.HasValue) pozycjeSzczegolowe.P_234 = ((Int32)P_234.Value).ToString();
            if (P_235.HasValue) pozycjeSzczegolowe.P_235 = ((Int32)P_235.Value).ToString();
            if (P_236.HasValue) pozycjeSzczegolowe.P_236 = ((Int32)P_236.Value).ToString();
            if (P_237.HasValue) pozycjeSzczegolowe.P_237 = ((Int32)P_237.Value).ToString();
            if (P_238.HasValue) pozycjeSzczegolowe.P_238 = ((Int32)P_238.Value).ToString();
            if (P_239.HasValue) pozycjeSzczegolowe.P_239 = ((Int32)P_239.Value).ToString();
            if (P_240.HasValue) pozycjeSzczegolowe.P_240 = ((Int32)P_240.Value).ToString();
            if (P_241.HasValue) pozycjeSzczegolowe.P_241 = ((Int32)P_241.Value).ToString();
            if (P_242.HasValue) pozycjeSzczegolowe.P_242 = ((Int32)P_242.Value).ToString();
            if (P_243.HasValue) pozycjeSzczegolowe.P_243 = ((Int32)P_243.Value).ToString();
            if (P_244.HasValue) pozycjeSzczegolowe.P_244 = ((Int32)P_244.Value).ToString();
            if (P_245.HasValue) pozycjeSzczegolowe.P_245 = ((Int32)P_245.Value).ToString();
            if (P_246.HasValue) pozycjeSzczegolowe.P_246 = ((Int32)P_246.Value).ToString();
            if (P_247.HasValue) pozycjeSzczegolowe.P_247 = ((Int32)P_247.Value).ToString();
            if (P_248.HasValue) pozycjeSzczegolowe.P_248 = ((Int32)P_248.Value).ToString();
            if (P_249.HasValue) pozycjeSzczegolowe.P_249 = ((Int32)P_249.Value).ToString();
            if (P_250.HasValue) pozycjeSzczegolowe.P_250 = ((Int32)P_250.Value).ToString();
            if (P_251.HasValue) pozycjeSzczegolowe.P_251 = ((Int32)P_251.Value).ToString();
            if (P_252.HasValue) pozycjeSzczegolowe.P_252 = ((Int32)P_252.Value).ToString();
            if (P_253.HasValue) pozycjeSzczegolowe.P_253 = ((Int32)P_253.Value).ToString();
            if (P_254.HasValue) pozycjeSzczegolowe.P_254 = ((Int32)P_254.Value).ToString();
            if (P_255.HasValue) pozycjeSzczegolowe.P_255 = ((Int32)P_255.Value).ToString();
            if (P_256.HasValue) pozycjeSzczegolowe.P_256 = ((Int32)P_256.Value).ToString();
            if (P_257.HasValue) pozycjeSzczegolowe.P_257 = ((Int32)P_257.Value).ToString();
            if (P_258.HasValue) pozycjeSzczegolowe.P_258 = ((Int32)P_258.Value).ToString();
            if (P_259.HasValue) pozycjeSzczegolowe.P_259 = ((Int32)P_259.Value).ToString();
            if (P_260.HasValue) pozycjeSzczegolowe.P_260 = ((Int32)P_260.Value).ToString();
            if (P_261.HasValue) pozycjeSzczegolowe.P_261 = ((Int32)P_261.Value).ToString();
            if (P_262.HasValue) pozycjeSzczegolowe.P_262 = ((Int32)P_262.Value).ToString();
            if (P_263.HasValue) pozycjeSzczegolowe.P_263 = ((Int32)P_263.Value).ToString();
            if (P_264.HasValue) pozycjeSzczegolowe.P_264 = ((Int32)P_264.Value).ToString();
            if (P_265.HasValue) pozycjeSzczegolowe.P_265 = ((Int32)P_265.Value).ToString();
            if (P_266.HasValue) pozycjeSzczegolowe.P_266 = ((Int32)P_266.Value).ToString();
            if (P_267.HasValue) pozycjeSzczegolowe.P_267 = ((Int32)P_267.Value).ToString();
            if (P_268.HasValue) pozycjeSzczegolowe.P_268 = ((Int32)P_268.Value).ToString();
            if (P_269.HasValue) pozycjeSzczegolowe.P_269 = ((Int32)P_269.Value).ToString();
            if (P_270.HasValue) pozycjeSzczegolowe.P_270 = ((Int32)P_270.Value).ToString();
            if (P_271.HasValue) pozycjeSzczegolowe.P_271 = ((Int32)P_271.Value).ToString();
            if (P_272.HasValue) pozycjeSzczegolowe.P_272 = ((Int32)P_272.Value).ToString();
            if (P_273.HasValue) pozycjeSzczegolowe.P_273 = ((Int32)P_273.Value).ToString();
            if (P_274.HasValue) pozycjeSzczegolowe.P_274 = ((Int32)P_274.Value).ToString();
            if (P_275.HasValue) pozycjeSzczegolowe.P_275 = ((Int32)P_275.Value).ToString();
            if (P_276.HasValue) pozycjeSzczegolowe.P_276 = ((Int32)P_276.Value).ToString();
            if (P_277.HasValue) pozycjeSzczegolowe.P_277 = ((Int32)P_277.Value).ToString();
            if (P_278.HasValue) pozycjeSzczegolowe.P_278 = ((Int32)P_278.Value).ToString();
            if (P_279.HasValue) pozycjeSzczegolowe.P_279 = ((Int32)P_279.Value).ToString();
            if (P_280.HasValue) pozycjeSzczegolowe.P_280 = ((Int32)P_280.Value).ToString();
            if (P_281.HasValue) pozycjeSzczegolowe.P_281 = ((Int32)P_281.Value).ToString();
            if (P_282.HasValue) pozycjeSzczegolowe.P_282 = ((Int32)P_282.Value).ToString();
            if (P_283.HasValue) pozycjeSzczegolowe.P_283 = ((Int32)P_283.Value).ToString();
            if (P_284.HasValue) pozycjeSzczegolowe.P_284 = ((Int32)P_284.Value).ToString();
            if (P_285.HasValue) pozycjeSzczegolowe.P_285 = ((Int32)P_285.Value).ToString();
            if (P_286.HasValue) pozycjeSzczegolowe.P_286 = ((Int32)P_286.Value).ToString();
            if (P_287.HasValue) pozycjeSzczegolowe.P_287 = ((Int32)P_287.Value).ToString();
            if (P_288.HasValue) pozycjeSzczegolowe.P_288 = ((Int32)P_288.Value).ToString();
            if (P_289.HasValue) pozycjeSzczegolowe.P_289 = ((Int32)P_289.Value).ToString();
            if (P_290.HasValue) pozycjeSzczegolowe.P_290 = ((Int32)P_290.Value).ToString();
            if (P_291.HasValue) pozycjeSzczegolowe.P_291 = ((Int32)P_291.Value).ToString();
            if (P_292.HasValue) pozycjeSzczegolowe.P_292 = ((Int32)P_292.Value).ToString();
            if (P_293.HasValue) pozycjeSzczegolowe.P_293 = ((Int32)P_293.Value).ToString();
            if (P_294.HasValue) pozycjeSzczegolowe.P_294 = ((Int32)P_294.Value).ToString();
            if (P_295.HasValue) pozycjeSzczegolowe.P_295 = ((Int32)P_295.Value).ToString();
            if (P_296.HasValue) pozycjeSzczegolowe.P_296 = ((Int32)P_296.Value).ToString();
            if (P_297.HasValue) pozycjeSzczegolowe.P_297 = ((Int32)P_297.Value).ToString();
            if (P_298.HasValue) pozycjeSzczegolowe.P_298 = ((Int32)P_298.Value).ToString();
            if (P_299.HasValue) pozycjeSzczegolowe.P_299 = ((Int32)P_299.Value).ToString();
            if (P_300.HasValue) pozycjeSzczegolowe.P_300 = ((Int32)P_300.Value).ToString();
            if (P_301.HasValue) pozycjeSzczegolowe.P_301 = ((Int32)P_301.Value).ToString();
            if (P_302.HasValue) pozycjeSzczegolowe.P_302 = ((Int32)P_302.Value).ToString();
            if (P_303.HasValue) pozycjeSzczegolowe.P_303 = ((Int32)P_303.Value).ToString();
            if (P_304.HasValue) pozycjeSzczegolowe.P_304 = ((Int32)P_304.Value).ToString();
            if (P_305.HasValue) pozycjeSzczegolowe.P_305 = ((Int32)P_305.Value).ToString();
            if (P_306.HasValue) pozycjeSzczegolowe.P_306 = ((Int32)P_306.Value).ToString();
            if (P_307.HasValue) pozycjeSzczegolowe.P_307 = ((Int32)P_307.Value).ToString();
            if (P_308.HasValue) pozycjeSzczegolowe.P_308 = ((Int32)P_308.Value).ToString();
            if (P_309.HasValue) pozycjeSzczegolowe.P_309 = ((Int32)P_309.Value).ToString();
            if (P_310.HasValue) pozycjeSzczegolowe.P_310 = ((Int32)P_310.Value).ToString();
            if (P_311.HasValue) pozycjeSzczegolowe.P_311 = ((Int32)P_311.Value).ToString();
            if (P_312.HasValue) pozycjeSzczegolowe.P_312 = ((Int32)P_312.Value).ToString();
            if (P_313.HasValue) pozycjeSzczegolowe.P_313 = ((Int32)P_313.Value).ToString();
            if (P_314.HasValue) pozycjeSzczegolowe.P_314 = ((Int32)P_314.Value).ToString();
            if (P_315.HasValue) pozycjeSzczegolowe.P_315 = ((Int32)P_315.Value).ToString();
            if (P_316.HasValue) pozycjeSzczegolowe.P_316 = ((Int32)P_316.Value).ToString();
            if (P_317.HasValue) pozycjeSzczegolowe.P_317 = ((Int32)P_317.Value).ToString();
            if (P_318.HasValue) pozycjeSzczegolowe.P_318 = ((Int32)P_318.Value).ToString();
            if (P_319.HasValue) pozycjeSzczegolowe.P_319 = ((Int32)P_319.Value).ToString();
            if (P_320.HasValue) pozycjeSzczegolowe.P_320 = ((Int32)P_320.Value).ToString();
            // P_321 to P_332 are decimal members copied without setting their Specified flags.
            // SumUpFields sets each flag afterwards and also replaces the value whenever the
            // recomputed total is positive.
            if (P_321.HasValue) pozycjeSzczegolowe.P_321 = P_321.Value;
            if (P_322.HasValue) pozycjeSzczegolowe.P_322 = P_322.Value;
            if (P_323.HasValue) pozycjeSzczegolowe.P_323 = P_323.Value;
            if (P_324.HasValue) pozycjeSzczegolowe.P_324 = P_324.Value;
            if (P_325.HasValue) pozycjeSzczegolowe.P_325 = P_325.Value;
            if (P_326.HasValue) pozycjeSzczegolowe.P_326 = P_326.Value;
            if (P_327.HasValue) pozycjeSzczegolowe.P_327 = P_327.Value;
            if (P_328.HasValue) pozycjeSzczegolowe.P_328 = P_328.Value;
            if (P_329.HasValue) pozycjeSzczegolowe.P_329 = P_329.Value;
            if (P_330.HasValue) pozycjeSzczegolowe.P_330 = P_330.Value;
            if (P_331.HasValue) pozycjeSzczegolowe.P_331 = P_331.Value;
            if (P_332.HasValue) pozycjeSzczegolowe.P_332 = P_332.Value;
            // P_333 to P_344 go back to truncated strings. SumUpFields parses them as the
            // subtracted amounts, so an entry of 40.9 subtracts 40.
            if (P_333.HasValue) pozycjeSzczegolowe.P_333 = ((Int32)P_333.Value).ToString();
            if (P_334.HasValue) pozycjeSzczegolowe.P_334 = ((Int32)P_334.Value).ToString();
            if (P_335.HasValue) pozycjeSzczegolowe.P_335 = ((Int32)P_335.Value).ToString();
            if (P_336.HasValue) pozycjeSzczegolowe.P_336 = ((Int32)P_336.Value).ToString();
            if (P_337.HasValue) pozycjeSzczegolowe.P_337 = ((Int32)P_337.Value).ToString();
            if (P_338.HasValue) pozycjeSzczegolowe.P_338 = ((Int32)P_338.Value).ToString();
            if (P_339.HasValue) pozycjeSzczegolowe.P_339 = ((Int32)P_339.Value).ToString();
            if (P_340.HasValue) pozycjeSzczegolowe.P_340 = ((Int32)P_340.Value).ToString();
            if (P_341.HasValue) pozycjeSzczegolowe.P_341 = ((Int32)P_341.Value).ToString();
            if (P_342.HasValue) pozycjeSzczegolowe.P_342 = ((Int32)P_342.Value).ToString();
            if (P_343.HasValue) pozycjeSzczegolowe.P_343 = ((Int32)P_343.Value).ToString();
            if (P_344.HasValue) pozycjeSzczegolowe.P_344 = ((Int32)P_344.Value).ToString();
            // P_345 to P_356 are plain decimals, and no flag is touched here. SumUpFields assigns
            // all twelve unconditionally, so what is copied here does not survive a Construct
            // call.
            if (P_345.HasValue) pozycjeSzczegolowe.P_345 = P_345.Value;
            if (P_346.HasValue) pozycjeSzczegolowe.P_346 = P_346.Value;
            if (P_347.HasValue) pozycjeSzczegolowe.P_347 = P_347.Value;
            if (P_348.HasValue) pozycjeSzczegolowe.P_348 = P_348.Value;
            if (P_349.HasValue) pozycjeSzczegolowe.P_349 = P_349.Value;
            if (P_350.HasValue) pozycjeSzczegolowe.P_350 = P_350.Value;
            if (P_351.HasValue) pozycjeSzczegolowe.P_351 = P_351.Value;
            if (P_352.HasValue) pozycjeSzczegolowe.P_352 = P_352.Value;
            if (P_353.HasValue) pozycjeSzczegolowe.P_353 = P_353.Value;
            if (P_354.HasValue) pozycjeSzczegolowe.P_354 = P_354.Value;
            if (P_355.HasValue) pozycjeSzczegolowe.P_355 = P_355.Value;
            if (P_356.HasValue) pozycjeSzczegolowe.P_356 = P_356.Value;

            return pozycjeSzczegolowe;
        }

        /// <summary>
        /// Builds IdentyfikatorOsobyFizycznej2 from P001 and the three P008 sub-fields. No defaults
        /// are given, so absent fields yield whatever the converter returns for null.
        /// </summary>
        private TIdentyfikatorOsobyFizycznej2 IdentyfikatorOsobyFizycznej()
        {
            TIdentyfikatorOsobyFizycznej2 identyfikatorOsobyFizycznej = new TIdentyfikatorOsobyFizycznej2();

            // NIP comes from P001 for both values of P007, so that one field serves either
            // builder.
            identyfikatorOsobyFizycznej.NIP = this.GetValue<string>("P001");
            identyfikatorOsobyFizycznej.Nazwisko = this.GetValue<string>("P008_1");
            identyfikatorOsobyFizycznej.ImiePierwsze = this.GetValue<string>("P008_2");
            // DataUrodzenia is a non-nullable DateTime, so the converter has to produce a DateTime
            // for P008_3; its result for an absent or unparseable value is decided there.
            identyfikatorOsobyFizycznej.DataUrodzenia = this.GetValue<DateTime>("P008_3");

            return identyfikatorOsobyFizycznej;
        }

        /// <summary>
        /// Builds IdentyfikatorOsobyNiefizycznej with NIP from P001, PelnaNazwa from P008 or
        /// P008_1, and REGON from P008_2 with dashes removed.
        /// </summary>
        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            TIdentyfikatorOsobyNiefizycznej identyfikatorOsobyNiefizycznej = new TIdentyfikatorOsobyNiefizycznej();

            identyfikatorOsobyNiefizycznej.NIP = this.GetValue<string>("P001");

            // P008 is the fallback: it is written first and kept only when P008_1 is null or
            // empty.
            identyfikatorOsobyNiefizycznej.PelnaNazwa = this.GetValue<string>("P008");

            // A non-empty P008_1 overrides P008. For example, P008 "A" with P008_1 "B" gives
            // PelnaNazwa "B", while P008_1 "" keeps "A".
            string pelnaNazwa = this.GetValue<string>("P008_1");
            if (!string.IsNullOrEmpty(pelnaNazwa))
            {
                identyfikatorOsobyNiefizycznej.PelnaNazwa = pelnaNazwa;
            }

            // The null-or-empty check guards the Replace call, which would throw a
            // NullReferenceException on a null string.
            string regon = this.GetValue<string>("P008_2");
            if (!string.IsNullOrEmpty(regon))
            {
                // Every dash is removed, not only the first: "12-34-56" becomes "123456". Other
                // separators, such as spaces, are kept.
                regon = regon.Replace("-", "");
            }
            // Assigned on every path, so an absent P008_2 stores whatever the converter returned,
            // null or empty included.
            identyfikatorOsobyNiefizycznej.REGON = regon;

            return identyfikatorOsobyNiefizycznej;
        }

        /// <summary>
        /// Reads P006 as an integer with default 1 and narrows it to sbyte for
        /// TNaglowekCelZlozenia.Value.
        /// </summary>
        private TNaglowekCelZlozenia CelZlozenia()
        {
            TNaglowekCelZlozenia celZlozenia = new TNaglowekCelZlozenia();

            int P_6 = this.GetValue<Int32>("P006", 1);
            try
            {
                // Convert.ToSByte throws an OverflowException outside -128 to 127, for instance
                // for 200. The empty catch then leaves Value as a new TNaglowekCelZlozenia holds
                // it, and Construct's check for 2 sees that value instead.
                celZlozenia.Value = Convert.ToSByte(P_6);
            }
            catch
            {
            }

            return celZlozenia;
        }

        /// <summary>
        /// Returns a fresh TNaglowekKodFormularza with nothing taken from input; whatever it
        /// carries comes from its own construction.
        /// </summary>
        private TNaglowekKodFormularza KodFormularza()
        {
            return new TNaglowekKodFormularza();
        }

        /// <summary>
        /// Builds Zalacznik_ORDZU with its own Naglowek and a single position, P_13, holding the
        /// PZ1013 text. Construct calls it only after confirming that PZ1013 is non-empty.
        /// </summary>
        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            Zalacznik_ORDZU zalacznik = new Zalacznik_ORDZU();

            // The section's Naglowek comes from NaglowekORDZU, separate from the declaration's
            // Naglowek, so its WariantFormularza of 3 is independent of the declaration's 7.
            zalacznik.Naglowek = this.NaglowekORDZU();

            zalacznik.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();

            // P_13 is a wrapper object and must exist before its Value is set; P_13 is the only
            // position filled in this section.
            zalacznik.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
            // PZ1013 is read again here rather than passed in; it is the same field Construct
            // checked before calling.
            zalacznik.PozycjeSzczegolowe.P_13.Value = this.GetValue<string>("PZ1013");

            return zalacznik;
        }

        /// <summary>
        /// Returns the section's Naglowek with a new KodFormularza and WariantFormularza 3; nothing
        /// here depends on input values.
        /// </summary>
        private TNaglowek_ORDZU NaglowekORDZU()
        {
            return new TNaglowek_ORDZU()
            {
                KodFormularza = new TNaglowek_ORDZUKodFormularza(),
                WariantFormularza = 3,
            };
        }

        /// <summary>
        /// Recomputes the summary positions from the detail grid. Positions P_9 to P_320 form 26
        /// rows of twelve columns. Each of P_321 to P_332 is the sum of one column over all rows,
        /// floored at 0. Each of P_345 to P_356 is that total minus the matching P_333 to P_344,
        /// also floored at 0. It changes the object in place and returns nothing, so both callers
        /// serialize after calling it.
        /// </summary>
        private void SumUpFields(Deklaracja declaration)
        {

            // PSZ and declaration.PozycjeSzczegolowe refer to the same object, so writes through
            // either one reach the result.
            PozycjeSzczegolowe PSZ = declaration.PozycjeSzczegolowe;
            // A declaration without PozycjeSzczegolowe is left untouched, and no totals are
            // created.
            if (PSZ != null)
            {
                // String positions are read back with decimal.Parse, and a null member counts as
                // 0. Text that is not a number, including an empty string, throws a
                // FormatException out of the call, which is possible on the XmlDocument path.
                // decimal.Parse follows the current culture, as does the Int32.ToString that wrote
                // these strings in Construct.
                decimal p9 = (PSZ.P_9 != null) ? decimal.Parse(PSZ.P_9) : 0;
                decimal p10 = (PSZ.P_10 != null) ? decimal.Parse(PSZ.P_10) : 0;
                decimal p11 = (PSZ.P_11 != null) ? decimal.Parse(PSZ.P_11) : 0;
                decimal p12 = (PSZ.P_12 != null) ? decimal.Parse(PSZ.P_12) : 0;
                decimal p13 = (PSZ.P_13 != null) ? decimal.Parse(PSZ.P_13) : 0;
                decimal p14 = (PSZ.P_14 != null) ? decimal.Parse(PSZ.P_14) : 0;
                decimal p15 = (PSZ.P_15 != null) ? decimal.Parse(PSZ.P_15) : 0;
                decimal p16 = (PSZ.P_16 != null) ? decimal.Parse(PSZ.P_16) : 0;
                decimal p17 = (PSZ.P_17 != null) ? decimal.Parse(PSZ.P_17) : 0;
                decimal p18 = (PSZ.P_18 != null) ? decimal.Parse(PSZ.P_18) : 0;
                decimal p19 = (PSZ.P_19 != null) ? decimal.Parse(PSZ.P_19) : 0;
                decimal p20 = (PSZ.P_20 != null) ? decimal.Parse(PSZ.P_20) : 0;
                // The second row begins. p21 sits in the same column as p9, so both add into p321,
                // and p32 at the row's end pairs with p20 in p332.
                decimal p21 = (PSZ.P_21 != null) ? decimal.Parse(PSZ.P_21) : 0;
                decimal p22 = (PSZ.P_22 != null) ? decimal.Parse(PSZ.P_22) : 0;
                decimal p23 = (PSZ.P_23 != null) ? decimal.Parse(PSZ.P_23) : 0;
                decimal p24 = (PSZ.P_24 != null) ? decimal.Parse(PSZ.P_24) : 0;
                decimal p25 = (PSZ.P_25 != null) ? decimal.Parse(PSZ.P_25) : 0;
                decimal p26 = (PSZ.P_26 != null) ? decimal.Parse(PSZ.P_26) : 0;
                decimal p27 = (PSZ.P_27 != null) ? decimal.Parse(PSZ.P_27) : 0;
                decimal p28 = (PSZ.P_28 != null) ? decimal.Parse(PSZ.P_28) : 0;
                decimal p29 = (PSZ.P_29 != null) ? decimal.Parse(PSZ.P_29) : 0;
                decimal p30 = (PSZ.P_30 != null) ? decimal.Parse(PSZ.P_30) : 0;
                decimal p31 = (PSZ.P_31 != null) ? decimal.Parse(PSZ.P_31) : 0;
                decimal p32 = (PSZ.P_32 != null) ? decimal.Parse(PSZ.P_32) : 0;
                // Third row: p33 through p44 add into p321 through p332 in order, each twelve
                // positions after its counterpart in the row above.
                decimal p33 = (PSZ.P_33 != null) ? decimal.Parse(PSZ.P_33) : 0;
                decimal p34 = (PSZ.P_34 != null) ? decimal.Parse(PSZ.P_34) : 0;
                decimal p35 = (PSZ.P_35 != null) ? decimal.Parse(PSZ.P_35) : 0;
                decimal p36 = (PSZ.P_36 != null) ? decimal.Parse(PSZ.P_36) : 0;
                decimal p37 = (PSZ.P_37 != null) ? decimal.Parse(PSZ.P_37) : 0;
                decimal p38 = (PSZ.P_38 != null) ? decimal.Parse(PSZ.P_38) : 0;
                decimal p39 = (PSZ.P_39 != null) ? decimal.Parse(PSZ.P_39) : 0;
                decimal p40 = (PSZ.P_40 != null) ? decimal.Parse(PSZ.P_40) : 0;
                decimal p41 = (PSZ.P_41 != null) ? decimal.Parse(PSZ.P_41) : 0;
                decimal p42 = (PSZ.P_42 != null) ? decimal.Parse(PSZ.P_42) : 0;
                decimal p43 = (PSZ.P_43 != null) ? decimal.Parse(PSZ.P_43) : 0;
                decimal p44 = (PSZ.P_44 != null) ? decimal.Parse(PSZ.P_44) : 0;
                // Fourth row. A position's column is its number minus 9, taken modulo 12. For p45
                // that gives 36 mod 12 = 0, the p321 column.
                decimal p45 = (PSZ.P_45 != null) ? decimal.Parse(PSZ.P_45) : 0;
                decimal p46 = (PSZ.P_46 != null) ? decimal.Parse(PSZ.P_46) : 0;
                decimal p47 = (PSZ.P_47 != null) ? decimal.Parse(PSZ.P_47) : 0;
                decimal p48 = (PSZ.P_48 != null) ? decimal.Parse(PSZ.P_48) : 0;
                decimal p49 = (PSZ.P_49 != null) ? decimal.Parse(PSZ.P_49) : 0;
                decimal p50 = (PSZ.P_50 != null) ? decimal.Parse(PSZ.P_50) : 0;
                decimal p51 = (PSZ.P_51 != null) ? decimal.Parse(PSZ.P_51) : 0;
                decimal p52 = (PSZ.P_52 != null) ? decimal.Parse(PSZ.P_52) : 0;
                decimal p53 = (PSZ.P_53 != null) ? decimal.Parse(PSZ.P_53) : 0;
                decimal p54 = (PSZ.P_54 != null) ? decimal.Parse(PSZ.P_54) : 0;
                decimal p55 = (PSZ.P_55 != null) ? decimal.Parse(PSZ.P_55) : 0;
                decimal p56 = (PSZ.P_56 != null) ? decimal.Parse(PSZ.P_56) : 0;
                // Fifth row. By the same rule, p60 gives 51 mod 12 = 3, which places it in the
                // p324 column.
                decimal p57 = (PSZ.P_57 != null) ? decimal.Parse(PSZ.P_57) : 0;
                decimal p58 = (PSZ.P_58 != null) ? decimal.Parse(PSZ.P_58) : 0;
                decimal p59 = (PSZ.P_59 != null) ? decimal.Parse(PSZ.P_59) : 0;
                decimal p60 = (PSZ.P_60 != null) ? decimal.Parse(PSZ.P_60) : 0;
                decimal p61 = (PSZ.P_61 != null) ? decimal.Parse(PSZ.P_61) : 0;
                decimal p62 = (PSZ.P_62 != null) ? decimal.Parse(PSZ.P_62) : 0;
                decimal p63 = (PSZ.P_63 != null) ? decimal.Parse(PSZ.P_63) : 0;
                decimal p64 = (PSZ.P_64 != null) ? decimal.Parse(PSZ.P_64) : 0;
                decimal p65 = (PSZ.P_65 != null) ? decimal.Parse(PSZ.P_65) : 0;
                decimal p66 = (PSZ.P_66 != null) ? decimal.Parse(PSZ.P_66) : 0;
                decimal p67 = (PSZ.P_67 != null) ? decimal.Parse(PSZ.P_67) : 0;
                decimal p68 = (PSZ.P_68 != null) ? decimal.Parse(PSZ.P_68) : 0;
                // Sixth row, p69 to p80. p75 gives 66 mod 12 = 6 and feeds p327.
                decimal p69 = (PSZ.P_69 != null) ? decimal.Parse(PSZ.P_69) : 0;
                decimal p70 = (PSZ.P_70 != null) ? decimal.Parse(PSZ.P_70) : 0;
                decimal p71 = (PSZ.P_71 != null) ? decimal.Parse(PSZ.P_71) : 0;
                decimal p72 = (PSZ.P_72 != null) ? decimal.Parse(PSZ.P_72) : 0;
                decimal p73 = (PSZ.P_73 != null) ? decimal.Parse(PSZ.P_73) : 0;
                decimal p74 = (PSZ.P_74 != null) ? decimal.Parse(PSZ.P_74) : 0;
                decimal p75 = (PSZ.P_75 != null) ? decimal.Parse(PSZ.P_75) : 0;
                decimal p76 = (PSZ.P_76 != null) ? decimal.Parse(PSZ.P_76) : 0;
                decimal p77 = (PSZ.P_77 != null) ? decimal.Parse(PSZ.P_77) : 0;
                decimal p78 = (PSZ.P_78 != null) ? decimal.Parse(PSZ.P_78) : 0;
                decimal p79 = (PSZ.P_79 != null) ? decimal.Parse(PSZ.P_79) : 0;
                decimal p80 = (PSZ.P_80 != null) ? decimal.Parse(PSZ.P_80) : 0;
                // Seventh row, p81 to p92. p92 gives 83 mod 12 = 11 and lands in p332, the last
                // column.
                decimal p81 = (PSZ.P_81 != null) ? decimal.Parse(PSZ.P_81) : 0;
                decimal p82 = (PSZ.P_82 != null) ? decimal.Parse(PSZ.P_82) : 0;
                decimal p83 = (PSZ.P_83 != null) ? decimal.Parse(PSZ.P_83) : 0;
                decimal p84 = (PSZ.P_84 != null) ? decimal.Parse(PSZ.P_84) : 0;
                decimal p85 = (PSZ.P_85 != null) ? decimal.Parse(PSZ.P_85) : 0;
                decimal p86 = (PSZ.P_86 != null) ? decimal.Parse(PSZ.P_86) : 0;
                decimal p87 = (PSZ.P_87 != null) ? decimal.Parse(PSZ.P_87) : 0;
                decimal p88 = (PSZ.P_88 != null) ? decimal.Parse(PSZ.P_88) : 0;
                decimal p89 = (PSZ.P_89 != null) ? decimal.Parse(PSZ.P_89) : 0;
                decimal p90 = (PSZ.P_90 != null) ? decimal.Parse(PSZ.P_90) : 0;
                decimal p91 = (PSZ.P_91 != null) ? decimal.Parse(PSZ.P_91) : 0;
                decimal p92 = (PSZ.P_92 != null) ? decimal.Parse(PSZ.P_92) : 0;
                // Eighth row, p93 to p104. On the Construct path each of these is already a whole
                // number when parsed, because it was stored through an Int32 cast.
                decimal p93 = (PSZ.P_93 != null) ? decimal.Parse(PSZ.P_93) : 0;
                decimal p94 = (PSZ.P_94 != null) ? decimal.Parse(PSZ.P_94) : 0;
                decimal p95 = (PSZ.P_95 != null) ? decimal.Parse(PSZ.P_95) : 0;
                decimal p96 = (PSZ.P_96 != null) ? decimal.Parse(PSZ.P_96) : 0;
                decimal p97 = (PSZ.P_97 != null) ? decimal.Parse(PSZ.P_97) : 0;
                decimal p98 = (PSZ.P_98 != null) ? decimal.Parse(PSZ.P_98) : 0;
                decimal p99 = (PSZ.P_99 != null) ? decimal.Parse(PSZ.P_99) : 0;
                decimal p100 = (PSZ.P_100 != null) ? decimal.Parse(PSZ.P_100) : 0;
                decimal p101 = (PSZ.P_101 != null) ? decimal.Parse(PSZ.P_101) : 0;
                decimal p102 = (PSZ.P_102 != null) ? decimal.Parse(PSZ.P_102) : 0;
                decimal p103 = (PSZ.P_103 != null) ? decimal.Parse(PSZ.P_103) : 0;
                decimal p104 = (PSZ.P_104 != null) ? decimal.Parse(PSZ.P_104) : 0;
                // Ninth row, p105 to p116. A row whose members are all null contributes nothing,
                // so a partly filled grid sums only what is present.
                decimal p105 = (PSZ.P_105 != null) ? decimal.Parse(PSZ.P_105) : 0;
                decimal p106 = (PSZ.P_106 != null) ? decimal.Parse(PSZ.P_106) : 0;
                decimal p107 = (PSZ.P_107 != null) ? decimal.Parse(PSZ.P_107) : 0;
                decimal p108 = (PSZ.P_108 != null) ? decimal.Parse(PSZ.P_108) : 0;
                decimal p109 = (PSZ.P_109 != null) ? decimal.Parse(PSZ.P_109) : 0;
                decimal p110 = (PSZ.P_110 != null) ? decimal.Parse(PSZ.P_110) : 0;
                decimal p111 = (PSZ.P_111 != null) ? decimal.Parse(PSZ.P_111) : 0;
                decimal p112 = (PSZ.P_112 != null) ? decimal.Parse(PSZ.P_112) : 0;
                decimal p113 = (PSZ.P_113 != null) ? decimal.Parse(PSZ.P_113) : 0;
                decimal p114 = (PSZ.P_114 != null) ? decimal.Parse(PSZ.P_114) : 0;
                decimal p115 = (PSZ.P_115 != null) ? decimal.Parse(PSZ.P_115) : 0;
                decimal p116 = (PSZ.P_116 != null) ? decimal.Parse(PSZ.P_116) : 0;
                // Tenth row, p117 to p128. p120 gives 111 mod 12 = 3 and feeds p324.
                decimal p117 = (PSZ.P_117 != null) ? decimal.Parse(PSZ.P_117) : 0;
                decimal p118 = (PSZ.P_118 != null) ? decimal.Parse(PSZ.P_118) : 0;
                decimal p119 = (PSZ.P_119 != null) ? decimal.Parse(PSZ.P_119) : 0;
                decimal p120 = (PSZ.P_120 != null) ? decimal.Parse(PSZ.P_120) : 0;
                decimal p121 = (PSZ.P_121 != null) ? decimal.Parse(PSZ.P_121) : 0;
                decimal p122 = (PSZ.P_122 != null) ? decimal.Parse(PSZ.P_122) : 0;
                decimal p123 = (PSZ.P_123 != null) ? decimal.Parse(PSZ.P_123) : 0;
                decimal p124 = (PSZ.P_124 != null) ? decimal.Parse(PSZ.P_124) : 0;
                decimal p125 = (PSZ.P_125 != null) ? decimal.Parse(PSZ.P_125) : 0;
                decimal p126 = (PSZ.P_126 != null) ? decimal.Parse(PSZ.P_126) : 0;
                decimal p127 = (PSZ.P_127 != null) ? decimal.Parse(PSZ.P_127) : 0;
                decimal p128 = (PSZ.P_128 != null) ? decimal.Parse(PSZ.P_128) : 0;
                // Eleventh row, p129 to p140, the last string row before the decimal rows; p140
                // feeds p332.
                decimal p129 = (PSZ.P_129 != null) ? decimal.Parse(PSZ.P_129) : 0;
                decimal p130 = (PSZ.P_130 != null) ? decimal.Parse(PSZ.P_130) : 0;
                decimal p131 = (PSZ.P_131 != null) ? decimal.Parse(PSZ.P_131) : 0;
                decimal p132 = (PSZ.P_132 != null) ? decimal.Parse(PSZ.P_132) : 0;
                decimal p133 = (PSZ.P_133 != null) ? decimal.Parse(PSZ.P_133) : 0;
                decimal p134 = (PSZ.P_134 != null) ? decimal.Parse(PSZ.P_134) : 0;
                decimal p135 = (PSZ.P_135 != null) ? decimal.Parse(PSZ.P_135) : 0;
                decimal p136 = (PSZ.P_136 != null) ? decimal.Parse(PSZ.P_136) : 0;
                decimal p137 = (PSZ.P_137 != null) ? decimal.Parse(PSZ.P_137) : 0;
                decimal p138 = (PSZ.P_138 != null) ? decimal.Parse(PSZ.P_138) : 0;
                decimal p139 = (PSZ.P_139 != null) ? decimal.Parse(PSZ.P_139) : 0;
                decimal p140 = (PSZ.P_140 != null) ? decimal.Parse(PSZ.P_140) : 0;
                // Rows twelve to fourteen, p141 to p176, are decimal members read through their
                // Specified flags instead of a null check. A false flag yields 0 whatever the
                // member holds. A true flag passes the value with its fraction, so 10.6 counts as
                // 10.6 here.
                decimal p141 = (PSZ.P_141Specified) ? PSZ.P_141 : 0;
                decimal p142 = (PSZ.P_142Specified) ? PSZ.P_142 : 0;
                decimal p143 = (PSZ.P_143Specified) ? PSZ.P_143 : 0;
                decimal p144 = (PSZ.P_144Specified) ? PSZ.P_144 : 0;
                decimal p145 = (PSZ.P_145Specified) ? PSZ.P_145 : 0;
                decimal p146 = (PSZ.P_146Specified) ? PSZ.P_146 : 0;
                decimal p147 = (PSZ.P_147Specified) ? PSZ.P_147 : 0;
                decimal p148 = (PSZ.P_148Specified) ? PSZ.P_148 : 0;
                decimal p149 = (PSZ.P_149Specified) ? PSZ.P_149 : 0;
                decimal p150 = (PSZ.P_150Specified) ? PSZ.P_150 : 0;
                decimal p151 = (PSZ.P_151Specified) ? PSZ.P_151 : 0;
                decimal p152 = (PSZ.P_152Specified) ? PSZ.P_152 : 0;
                // Thirteenth row, p153 to p164, also decimal. p153 feeds p321 alongside p141 and
                // p165.
                decimal p153 = (PSZ.P_153Specified) ? PSZ.P_153 : 0;
                decimal p154 = (PSZ.P_154Specified) ? PSZ.P_154 : 0;
                decimal p155 = (PSZ.P_155Specified) ? PSZ.P_155 : 0;
                decimal p156 = (PSZ.P_156Specified) ? PSZ.P_156 : 0;
                decimal p157 = (PSZ.P_157Specified) ? PSZ.P_157 : 0;
                decimal p158 = (PSZ.P_158Specified) ? PSZ.P_158 : 0;
                decimal p159 = (PSZ.P_159Specified) ? PSZ.P_159 : 0;
                decimal p160 = (PSZ.P_160Specified) ? PSZ.P_160 : 0;
                decimal p161 = (PSZ.P_161Specified) ? PSZ.P_161 : 0;
                decimal p162 = (PSZ.P_162Specified) ? PSZ.P_162 : 0;
                decimal p163 = (PSZ.P_163Specified) ? PSZ.P_163 : 0;
                decimal p164 = (PSZ.P_164Specified) ? PSZ.P_164 : 0;
                // Fourteenth row, p165 to p176, the last decimal row; p176 feeds p332.
                decimal p165 = (PSZ.P_165Specified) ? PSZ.P_165 : 0;
                decimal p166 = (PSZ.P_166Specified) ? PSZ.P_166 : 0;
                decimal p167 = (PSZ.P_167Specified) ? PSZ.P_167 : 0;
                decimal p168 = (PSZ.P_168Specified) ? PSZ.P_168 : 0;
                decimal p169 = (PSZ.P_169Specified) ? PSZ.P_169 : 0;
                decimal p170 = (PSZ.P_170Specified) ? PSZ.P_170 : 0;
                decimal p171 = (PSZ.P_171Specified) ? PSZ.P_171 : 0;
                decimal p172 = (PSZ.P_172Specified) ? PSZ.P_172 : 0;
                decimal p173 = (PSZ.P_173Specified) ? PSZ.P_173 : 0;
                decimal p174 = (PSZ.P_174Specified) ? PSZ.P_174 : 0;
                decimal p175 = (PSZ.P_175Specified) ? PSZ.P_175 : 0;
                decimal p176 = (PSZ.P_176Specified) ? PSZ.P_176 : 0;
                // Fifteenth row, back to string members, with null counted as 0. p177 gives 168
                // mod 12 = 0, the p321 column.
                decimal p177 = (PSZ.P_177 != null) ? decimal.Parse(PSZ.P_177) : 0;
                decimal p178 = (PSZ.P_178 != null) ? decimal.Parse(PSZ.P_178) : 0;
                decimal p179 = (PSZ.P_179 != null) ? decimal.Parse(PSZ.P_179) : 0;
                decimal p180 = (PSZ.P_180 != null) ? decimal.Parse(PSZ.P_180) : 0;
                decimal p181 = (PSZ.P_181 != null) ? decimal.Parse(PSZ.P_181) : 0;
                decimal p182 = (PSZ.P_182 != null) ? decimal.Parse(PSZ.P_182) : 0;
                decimal p183 = (PSZ.P_183 != null) ? decimal.Parse(PSZ.P_183) : 0;
                decimal p184 = (PSZ.P_184 != null) ? decimal.Parse(PSZ.P_184) : 0;
                decimal p185 = (PSZ.P_185 != null) ? decimal.Parse(PSZ.P_185) : 0;
                decimal p186 = (PSZ.P_186 != null) ? decimal.Parse(PSZ.P_186) : 0;
                decimal p187 = (PSZ.P_187 != null) ? decimal.Parse(PSZ.P_187) : 0;
                decimal p188 = (PSZ.P_188 != null) ? decimal.Parse(PSZ.P_188) : 0;
                // Sixteenth row, p189 to p200. A negative entry such as -50 is parsed as -50 and
                // lowers its column sum before the floor at 0 is applied.
                decimal p189 = (PSZ.P_189 != null) ? decimal.Parse(PSZ.P_189) : 0;
                decimal p190 = (PSZ.P_190 != null) ? decimal.Parse(PSZ.P_190) : 0;
                decimal p191 = (PSZ.P_191 != null) ? decimal.Parse(PSZ.P_191) : 0;
                decimal p192 = (PSZ.P_192 != null) ? decimal.Parse(PSZ.P_192) : 0;
                decimal p193 = (PSZ.P_193 != null) ? decimal.Parse(PSZ.P_193) : 0;
                decimal p194 = (PSZ.P_194 != null) ? decimal.Parse(PSZ.P_194) : 0;
                decimal p195 = (PSZ.P_195 != null) ? decimal.Parse(PSZ.P_195) : 0;
                decimal p196 = (PSZ.P_196 != null) ? decimal.Parse(PSZ.P_196) : 0;
                decimal p197 = (PSZ.P_197 != null) ? decimal.Parse(PSZ.P_197) : 0;
                decimal p198 = (PSZ.P_198 != null) ? decimal.Parse(PSZ.P_198) : 0;
                decimal p199 = (PSZ.P_199 != null) ? decimal.Parse(PSZ.P_199) : 0;
                decimal p200 = (PSZ.P_200 != null) ? decimal.Parse(PSZ.P_200) : 0;
                // Seventeenth row, p201 to p212. p205 gives 196 mod 12 = 4 and feeds p325.
                decimal p201 = (PSZ.P_201 != null) ? decimal.Parse(PSZ.P_201) : 0;
                decimal p202 = (PSZ.P_202 != null) ? decimal.Parse(PSZ.P_202) : 0;
                decimal p203 = (PSZ.P_203 != null) ? decimal.Parse(PSZ.P_203) : 0;
                decimal p204 = (PSZ.P_204 != null) ? decimal.Parse(PSZ.P_204) : 0;
                decimal p205 = (PSZ.P_205 != null) ? decimal.Parse(PSZ.P_205) : 0;
                decimal p206 = (PSZ.P_206 != null) ? decimal.Parse(PSZ.P_206) : 0;
                decimal p207 = (PSZ.P_207 != null) ? decimal.Parse(PSZ.P_207) : 0;
                decimal p208 = (PSZ.P_208 != null) ? decimal.Parse(PSZ.P_208) : 0;
                decimal p209 = (PSZ.P_209 != null) ? decimal.Parse(PSZ.P_209) : 0;
                decimal p210 = (PSZ.P_210 != null) ? decimal.Parse(PSZ.P_210) : 0;
                decimal p211 = (PSZ.P_211 != null) ? decimal.Parse(PSZ.P_211) : 0;
                decimal p212 = (PSZ.P_212 != null) ? decimal.Parse(PSZ.P_212) : 0;
                // Eighteenth row, p213 to p224. p219 gives 210 mod 12 = 6, so it feeds p327
                // together with p207 and p231.
                decimal p213 = (PSZ.P_213 != null) ? decimal.Parse(PSZ.P_213) : 0;
                decimal p214 = (PSZ.P_214 != null) ? decimal.Parse(PSZ.P_214) : 0;
                decimal p215 = (PSZ.P_215 != null) ? decimal.Parse(PSZ.P_215) : 0;
                decimal p216 = (PSZ.P_216 != null) ? decimal.Parse(PSZ.P_216) : 0;
                decimal p217 = (PSZ.P_217 != null) ? decimal.Parse(PSZ.P_217) : 0;
                decimal p218 = (PSZ.P_218 != null) ? decimal.Parse(PSZ.P_218) : 0;
                decimal p219 = (PSZ.P_219 != null) ? decimal.Parse(PSZ.P_219) : 0;
                decimal p220 = (PSZ.P_220 != null) ? decimal.Parse(PSZ.P_220) : 0;
                decimal p221 = (PSZ.P_221 != null) ? decimal.Parse(PSZ.P_221) : 0;
                decimal p222 = (PSZ.P_222 != null) ? decimal.Parse(PSZ.P_222) : 0;
                decimal p223 = (PSZ.P_223 != null) ? decimal.Parse(PSZ.P_223) : 0;
                decimal p224 = (PSZ.P_224 != null) ? decimal.Parse(PSZ.P_224) : 0;
                // Nineteenth row, p225 to p236. p230 gives 221 mod 12 = 5 and feeds p326.
                decimal p225 = (PSZ.P_225 != null) ? decimal.Parse(PSZ.P_225) : 0;
                decimal p226 = (PSZ.P_226 != null) ? decimal.Parse(PSZ.P_226) : 0;
                decimal p227 = (PSZ.P_227 != null) ? decimal.Parse(PSZ.P_227) : 0;
                decimal p228 = (PSZ.P_228 != null) ? decimal.Parse(PSZ.P_228) : 0;
                decimal p229 = (PSZ.P_229 != null) ? decimal.Parse(PSZ.P_229) : 0;
                decimal p230 = (PSZ.P_230 != null) ? decimal.Parse(PSZ.P_230) : 0;
                decimal p231 = (PSZ.P_231 != null) ? decimal.Parse(PSZ.P_231) : 0;
                decimal p232 = (PSZ.P_232 != null) ? decimal.Parse(PSZ.P_232) : 0;
                decimal p233 = (PSZ.P_233 != null) ? decimal.Parse(PSZ.P_233) : 0;
                decimal p234 = (PSZ.P_234 != null) ? decimal.Parse(PSZ.P_234) : 0;
                decimal p235 = (PSZ.P_235 != null) ? decimal.Parse(PSZ.P_235) : 0;
                decimal p236 = (PSZ.P_236 != null) ? decimal.Parse(PSZ.P_236) : 0;
                // Twentieth row, p237 to p248. p248 feeds p332 together with p236 and p260.
                decimal p237 = (PSZ.P_237 != null) ? decimal.Parse(PSZ.P_237) : 0;
                decimal p238 = (PSZ.P_238 != null) ? decimal.Parse(PSZ.P_238) : 0;
                decimal p239 = (PSZ.P_239 != null) ? decimal.Parse(PSZ.P_239) : 0;
                decimal p240 = (PSZ.P_240 != null) ? decimal.Parse(PSZ.P_240) : 0;
                decimal p241 = (PSZ.P_241 != null) ? decimal.Parse(PSZ.P_241) : 0;
                decimal p242 = (PSZ.P_242 != null) ? decimal.Parse(PSZ.P_242) : 0;
                decimal p243 = (PSZ.P_243 != null) ? decimal.Parse(PSZ.P_243) : 0;
                decimal p244 = (PSZ.P_244 != null) ? decimal.Parse(PSZ.P_244) : 0;
                decimal p245 = (PSZ.P_245 != null) ? decimal.Parse(PSZ.P_245) : 0;
                decimal p246 = (PSZ.P_246 != null) ? decimal.Parse(PSZ.P_246) : 0;
                decimal p247 = (PSZ.P_247 != null) ? decimal.Parse(PSZ.P_247) : 0;
                decimal p248 = (PSZ.P_248 != null) ? decimal.Parse(PSZ.P_248) : 0;
                // Twenty-first row, p249 to p260. p251 gives 242 mod 12 = 2 and feeds p323.
                decimal p249 = (PSZ.P_249 != null) ? decimal.Parse(PSZ.P_249) : 0;
                decimal p250 = (PSZ.P_250 != null) ? decimal.Parse(PSZ.P_250) : 0;
                decimal p251 = (PSZ.P_251 != null) ? decimal.Parse(PSZ.P_251) : 0;
                decimal p252 = (PSZ.P_252 != null) ? decimal.Parse(PSZ.P_252) : 0;
                decimal p253 = (PSZ.P_253 != null) ? decimal.Parse(PSZ.P_253) : 0;
                decimal p254 = (PSZ.P_254 != null) ? decimal.Parse(PSZ.P_254) : 0;
                decimal p255 = (PSZ.P_255 != null) ? decimal.Parse(PSZ.P_255) : 0;
                decimal p256 = (PSZ.P_256 != null) ? decimal.Parse(PSZ.P_256) : 0;
                decimal p257 = (PSZ.P_257 != null) ? decimal.Parse(PSZ.P_257) : 0;
                decimal p258 = (PSZ.P_258 != null) ? decimal.Parse(PSZ.P_258) : 0;
                decimal p259 = (PSZ.P_259 != null) ? decimal.Parse(PSZ.P_259) : 0;
                decimal p260 = (PSZ.P_260 != null) ? decimal.Parse(PSZ.P_260) : 0;
                // Twenty-second row, p261 to p272. p266 gives 257 mod 12 = 5 and joins p230 in
                // p326.
                decimal p261 = (PSZ.P_261 != null) ? decimal.Parse(PSZ.P_261) : 0;
                decimal p262 = (PSZ.P_262 != null) ? decimal.Parse(PSZ.P_262) : 0;
                decimal p263 = (PSZ.P_263 != null) ? decimal.Parse(PSZ.P_263) : 0;
                decimal p264 = (PSZ.P_264 != null) ? decimal.Parse(PSZ.P_264) : 0;
                decimal p265 = (PSZ.P_265 != null) ? decimal.Parse(PSZ.P_265) : 0;
                decimal p266 = (PSZ.P_266 != null) ? decimal.Parse(PSZ.P_266) : 0;
                decimal p267 = (PSZ.P_267 != null) ? decimal.Parse(PSZ.P_267) : 0;
                decimal p268 = (PSZ.P_268 != null) ? decimal.Parse(PSZ.P_268) : 0;
                decimal p269 = (PSZ.P_269 != null) ? decimal.Parse(PSZ.P_269) : 0;
                decimal p270 = (PSZ.P_270 != null) ? decimal.Parse(PSZ.P_270) : 0;
                decimal p271 = (PSZ.P_271 != null) ? decimal.Parse(PSZ.P_271) : 0;
                decimal p272 = (PSZ.P_272 != null) ? decimal.Parse(PSZ.P_272) : 0;
                // Twenty-third row, p273 to p284. p284 gives 275 mod 12 = 11, the p332 column.
                decimal p273 = (PSZ.P_273 != null) ? decimal.Parse(PSZ.P_273) : 0;
                decimal p274 = (PSZ.P_274 != null) ? decimal.Parse(PSZ.P_274) : 0;
                decimal p275 = (PSZ.P_275 != null) ? decimal.Parse(PSZ.P_275) : 0;
                decimal p276 = (PSZ.P_276 != null) ? decimal.Parse(PSZ.P_276) : 0;
                decimal p277 = (PSZ.P_277 != null) ? decimal.Parse(PSZ.P_277) : 0;
                decimal p278 = (PSZ.P_278 != null) ? decimal.Parse(PSZ.P_278) : 0;
                decimal p279 = (PSZ.P_279 != null) ? decimal.Parse(PSZ.P_279) : 0;
                decimal p280 = (PSZ.P_280 != null) ? decimal.Parse(PSZ.P_280) : 0;
                decimal p281 = (PSZ.P_281 != null) ? decimal.Parse(PSZ.P_281) : 0;
                decimal p282 = (PSZ.P_282 != null) ? decimal.Parse(PSZ.P_282) : 0;
                decimal p283 = (PSZ.P_283 != null) ? decimal.Parse(PSZ.P_283) : 0;
                decimal p284 = (PSZ.P_284 != null) ? decimal.Parse(PSZ.P_284) : 0;
                // Twenty-fourth row, p285 to p296. p288 gives 279 mod 12 = 3 and feeds p324.
                decimal p285 = (PSZ.P_285 != null) ? decimal.Parse(PSZ.P_285) : 0;
                decimal p286 = (PSZ.P_286 != null) ? decimal.Parse(PSZ.P_286) : 0;
                decimal p287 = (PSZ.P_287 != null) ? decimal.Parse(PSZ.P_287) : 0;
                decimal p288 = (PSZ.P_288 != null) ? decimal.Parse(PSZ.P_288) : 0;
                decimal p289 = (PSZ.P_289 != null) ? decimal.Parse(PSZ.P_289) : 0;
                decimal p290 = (PSZ.P_290 != null) ? decimal.Parse(PSZ.P_290) : 0;
                decimal p291 = (PSZ.P_291 != null) ? decimal.Parse(PSZ.P_291) : 0;
                decimal p292 = (PSZ.P_292 != null) ? decimal.Parse(PSZ.P_292) : 0;
                decimal p293 = (PSZ.P_293 != null) ? decimal.Parse(PSZ.P_293) : 0;
                decimal p294 = (PSZ.P_294 != null) ? decimal.Parse(PSZ.P_294) : 0;
                decimal p295 = (PSZ.P_295 != null) ? decimal.Parse(PSZ.P_295) : 0;
                decimal p296 = (PSZ.P_296 != null) ? decimal.Parse(PSZ.P_296) : 0;
                // Twenty-fifth row, p297 to p308. p301 gives 292 mod 12 = 4 and feeds p325.
                decimal p297 = (PSZ.P_297 != null) ? decimal.Parse(PSZ.P_297) : 0;
                decimal p298 = (PSZ.P_298 != null) ? decimal.Parse(PSZ.P_298) : 0;
                decimal p299 = (PSZ.P_299 != null) ? decimal.Parse(PSZ.P_299) : 0;
                decimal p300 = (PSZ.P_300 != null) ? decimal.Parse(PSZ.P_300) : 0;
                decimal p301 = (PSZ.P_301 != null) ? decimal.Parse(PSZ.P_301) : 0;
                decimal p302 = (PSZ.P_302 != null) ? decimal.Parse(PSZ.P_302) : 0;
                decimal p303 = (PSZ.P_303 != null) ? decimal.Parse(PSZ.P_303) : 0;
                decimal p304 = (PSZ.P_304 != null) ? decimal.Parse(PSZ.P_304) : 0;
                decimal p305 = (PSZ.P_305 != null) ? decimal.Parse(PSZ.P_305) : 0;
                decimal p306 = (PSZ.P_306 != null) ? decimal.Parse(PSZ.P_306) : 0;
                decimal p307 = (PSZ.P_307 != null) ? decimal.Parse(PSZ.P_307) : 0;
                decimal p308 = (PSZ.P_308 != null) ? decimal.Parse(PSZ.P_308) : 0;
                // Twenty-sixth and last row, p309 to p320. p320 is the final term of p332, and
                // nothing above p320 enters the column sums.
                decimal p309 = (PSZ.P_309 != null) ? decimal.Parse(PSZ.P_309) : 0;
                decimal p310 = (PSZ.P_310 != null) ? decimal.Parse(PSZ.P_310) : 0;
                decimal p311 = (PSZ.P_311 != null) ? decimal.Parse(PSZ.P_311) : 0;
                decimal p312 = (PSZ.P_312 != null) ? decimal.Parse(PSZ.P_312) : 0;
                decimal p313 = (PSZ.P_313 != null) ? decimal.Parse(PSZ.P_313) : 0;
                decimal p314 = (PSZ.P_314 != null) ? decimal.Parse(PSZ.P_314) : 0;
                decimal p315 = (PSZ.P_315 != null) ? decimal.Parse(PSZ.P_315) : 0;
                decimal p316 = (PSZ.P_316 != null) ? decimal.Parse(PSZ.P_316) : 0;
                decimal p317 = (PSZ.P_317 != null) ? decimal.Parse(PSZ.P_317) : 0;
                decimal p318 = (PSZ.P_318 != null) ? decimal.Parse(PSZ.P_318) : 0;
                decimal p319 = (PSZ.P_319 != null) ? decimal.Parse(PSZ.P_319) : 0;
                decimal p320 = (PSZ.P_320 != null) ? decimal.Parse(PSZ.P_320) : 0;
                // The twelve subtracted amounts, p333 to p344, are read after the grid. P_321 to
                // P_332 and P_345 to P_356 are never read from the object, so whatever they held
                // is ignored and recomputed.
                decimal p333 = (PSZ.P_333 != null) ? decimal.Parse(PSZ.P_333) : 0;
                decimal p334 = (PSZ.P_334 != null) ? decimal.Parse(PSZ.P_334) : 0;
                decimal p335 = (PSZ.P_335 != null) ? decimal.Parse(PSZ.P_335) : 0;
                decimal p336 = (PSZ.P_336 != null) ? decimal.Parse(PSZ.P_336) : 0;
                decimal p337 = (PSZ.P_337 != null) ? decimal.Parse(PSZ.P_337) : 0;
                decimal p338 = (PSZ.P_338 != null) ? decimal.Parse(PSZ.P_338) : 0;
                decimal p339 = (PSZ.P_339 != null) ? decimal.Parse(PSZ.P_339) : 0;
                decimal p340 = (PSZ.P_340 != null) ? decimal.Parse(PSZ.P_340) : 0;
                decimal p341 = (PSZ.P_341 != null) ? decimal.Parse(PSZ.P_341) : 0;
                decimal p342 = (PSZ.P_342 != null) ? decimal.Parse(PSZ.P_342) : 0;
                decimal p343 = (PSZ.P_343 != null) ? decimal.Parse(PSZ.P_343) : 0;
                decimal p344 = (PSZ.P_344 != null) ? decimal.Parse(PSZ.P_344) : 0;

                //P_321
                decimal p321 = Math.Max(p9 + p21 + p33 + p45 + p57 + p69 + p81 + p93 + p105 + p117 + p129 + p141 + p153 +
                    p165 + p177 + p189 + p201 + p213 + p225 + p237 + p249 + p261 + p273 + p285 + p297 + p309, 0);
                // p321 sums the first column, p9, p21 and every twelfth position up to p309, 26
                // terms in all, then floors the sum at 0. With p9 = 100, p21 = -30 and the rest 0,
                // the sum is 70, so P_321 becomes 70 and is flagged. A sum of -5 becomes 0 and
                // only the flag is cleared.
                if (p321 > 0)
                {
                    declaration.PozycjeSzczegolowe.P_321 = p321;
                    // Value and flag are set together only in this branch; the else branch touches
                    // only the flag.
                    declaration.PozycjeSzczegolowe.P_321Specified = true;
                }
                else
                {
                    // For a zero total only the flag changes, so the decimal member keeps whatever
                    // Construct copied from P321 or the XML held. The local p321, already 0, is
                    // what P_345 uses below.
                    declaration.PozycjeSzczegolowe.P_321Specified = false;
                }
                

                //P_322
                decimal p322 = Math.Max(p10 + p22 + p34 + p46 + p58 + p70 + p82 + p94 + p106 + p118 + p130 + p142 + p154 +
                    p166 + p178 + p190 + p202 + p214 + p226 + p238 + p250 + p262 + p274 + p286 + p298 + p310, 0);
                // Second column: p10 + p22 + ... + p310. For example, p10 = 40, p142 = 2.5 and
                // p310 = 7.5 give 50, which is positive and stored with its flag. On the Construct
                // path, a decimal row member such as p142 is the only way a fraction enters a
                // total.
                if (p322 > 0)
                {
                    declaration.PozycjeSzczegolowe.P_322 = p322;
                    declaration.PozycjeSzczegolowe.P_322Specified = true;
                }
                else
                {
                    declaration.PozycjeSzczegolowe.P_322Specified = false;
                }

                //P_323
                decimal p323 = Math.Max(p11 + p23 + p35 + p47 + p59 + p71 + p83 + p95 + p107 + p119 + p131 + p143 + p155 +
                    p167 + p179 + p191 + p203 + p215 + p227 + p239 + p251 + p263 + p275 + p287 + p299 + p311, 0);
                // Third column, p11 to p311 in steps of 12. A total of exactly 0, for example p11
                // = 20 with p23 = -20, takes the else branch, since the test is strictly greater
                // than 0.
                if (p323 > 0)
                {
                    declaration.PozycjeSzczegolowe.P_323 = p323;
                    declaration.PozycjeSzczegolowe.P_323Specified = true;
                }
                else
                {
                    declaration.PozycjeSzczegolowe.P_323Specified = false;
                }

                //P_324
                decimal p324 = Math.Max(p12 + p24 + p36 + p48 + p60 + p72 + p84 + p96 + p108 + p120 + p132 + p144 + p156 +
                    p168 + p180 + p192 + p204 + p216 + p228 + p240 + p252 + p264 + p276 + p288 + p300 + p312, 0);
                // Fourth column, p12 to p312. Math.Max clamps before the test, so a negative sum
                // such as -80 never reaches P_324, and the subtraction step below starts from 0.
                if (p324 > 0)
                {
                    declaration.PozycjeSzczegolowe.P_324 = p324;
                    declaration.PozycjeSzczegolowe.P_324Specified = true;
                }
                else
                {
                    declaration.PozycjeSzczegolowe.P_324Specified = false;
                }


                //P_325
                decimal p325 = Math.Max(p13 + p25 + p37 + p49 + p61 + p73 + p85 + p97 + p109 + p121 + p133 + p145 + p157 +
                    p169 + p181 + p193 + p205 + p217 + p229 + p241 + p253 + p265 + p277 + p289 + p301 + p313, 0);
                // Fifth column, p13 to p313, with the same clamp-then-test pattern. Changing the
                // floor here would also change P_349, which subtracts p337 from this local value.
                if (p325 > 0)
                {
                    declaration.PozycjeSzczegolowe.P_325 = p325;
                    declaration.PozycjeSzczegolowe.P_325Specified = true;
                }
                else
                {
                    declaration.PozycjeSzczegolowe.P_325Specified = false;
                }

                //P_326
                decimal p326 = Math.Max(p14 + p26 + p38 + p50 + p62 + p74 + p86 + p98 + p110 + p122 + p134 + p146 + p158 +
                    p170 + p182 + p194 + p206 + p218 + p230 + p242 + p254 + p266 + p278 + p290 + p302 + p314, 0);
                // Sixth column, p14 to p314. With p14 = 3, p26 = 4, p38 = 5 and the rest 0, the
                // total is 12 and is stored with its flag.
                if (p326 > 0)
                {
                    declaration.PozycjeSzczegolowe.P_326 = p326;
                    declaration.PozycjeSzczegolowe.P_326Specified = true;
                }
                else
                {
                    declaration.PozycjeSzczegolowe.P_326Specified = false;
                }

                //P_327
                decimal p327 = Math.Max(p15 + p27 + p39 + p51 + p63 + p75 + p87 + p99 + p111 + p123 + p135 + p147 + p159 +
                    p171 + p183 + p195 + p207 + p219 + p231 + p243 + p255 + p267 + p279 + p291 + p303 + p315, 0);
                // Seventh column, p15 to p315. The local p327 is used below whether or not the
                // member was written, so P_351 starts from 0 rather than from a negative sum.
                if (p327 > 0)
                {
                    declaration.PozycjeSzczegolowe.P_327 = p327;
                    declaration.PozycjeSzczegolowe.P_327Specified = true;
                }
                else
                {
                    declaration.PozycjeSzczegolowe.P_327Specified = false;
                }

                //P_328
                decimal p328 = Math.Max(p16 + p28 + p40 + p52 + p64 + p76 + p88 + p100 + p112 + p124 + p136 + p148 + p160 +
                    p172 + p184 + p196 + p208 + p220 + p232 + p244 + p256 + p268 + p280 + p292 + p304 + p316, 0);
                // Eighth column, p16 to p316; the decimal rows contribute p148, p160 and p172 to
                // this total.
                if (p328 > 0)
                {
                    declaration.PozycjeSzczegolowe.P_328 = p328;
                    declaration.PozycjeSzczegolowe.P_328Specified = true;
                }
                else
                {
                    declaration.PozycjeSzczegolowe.P_328Specified = false;
                }


                //P_329
                decimal p329 = Math.Max(p17 + p29 + p41 + p53 + p65 + p77 + p89 + p101 + p113 + p125 + p137 + p149 + p161 +
                    p173 + p185 + p197 + p209 + p221 + p233 + p245 + p257 + p269 + p281 + p293 + p305 + p317, 0);
                // Ninth column, p17 to p317. p17 = 1000 with p149 = 0.5 gives 1000.5, because p149
                // comes from a decimal member and keeps its fraction.
                if (p329 > 0)
                {
                    declaration.PozycjeSzczegolowe.P_329 = p329;
                    declaration.PozycjeSzczegolowe.P_329Specified = true;
                }
                else
                {
                    declaration.PozycjeSzczegolowe.P_329Specified = false;
                }

                //P_330
                decimal p330 = Math.Max(p18 + p30 + p42 + p54 + p66 + p78 + p90 + p102 + p114 + p126 + p138 + p150 + p162 +
                    p174 + p186 + p198 + p210 + p222 + p234 + p246 + p258 + p270 + p282 + p294 + p306 + p318, 0);
                // Tenth column, p18 to p318. Null string members add 0, so a column whose members
                // are all null gives 0 and leaves P_330Specified false.
                if (p330 > 0)
                {
                    declaration.PozycjeSzczegolowe.P_330 = p330;
                    declaration.PozycjeSzczegolowe.P_330Specified = true;
                }
                else
                {
                    declaration.PozycjeSzczegolowe.P_330Specified = false;
                }

                //P_331
                decimal p331 = Math.Max(p19 + p31 + p43 + p55 + p67 + p79 + p91 + p103 + p115 + p127 + p139 + p151 + p163 +
                    p175 + p187 + p199 + p211 + p223 + p235 + p247 + p259 + p271 + p283 + p295 + p307 + p319, 0);
                // Eleventh column, p19 to p319; p151, p163 and p175 come from the decimal rows.
                if (p331 > 0)
                {
                    declaration.PozycjeSzczegolowe.P_331 = p331;
                    declaration.PozycjeSzczegolowe.P_331Specified = true;
                }
                else
                {
                    declaration.PozycjeSzczegolowe.P_331Specified = false;
                }

                //P_332
                decimal p332 = Math.Max(p20 + p32 + p44 + p56 + p68 + p80 + p92 + p104 + p116 + p128 + p140 + p152 + p164 +
                    p176 + p188 + p200 + p212 + p224 + p236 + p248 + p260 + p272 + p284 + p296 + p308 + p320, 0);
                // Twelfth and last column, p20 to p320. After this the twelve column totals are
                // final, and the subtraction step reads them as locals, not from the object.
                if (p332 > 0)
                {
                    declaration.PozycjeSzczegolowe.P_332 = p332;
                    declaration.PozycjeSzczegolowe.P_332Specified = true;
                }
                else
                {
                    declaration.PozycjeSzczegolowe.P_332Specified = false;
                }


                //P_345
                decimal p345 = Math.Max(p321 - p333, 0); 
                // P_345 is the first column total less p333, floored at 0, and it is stored
                // without a flag even when 0. With p321 = 70 and p333 = 20 it is 50; with p333 =
                // 90 it is 0, not -20.
                declaration.PozycjeSzczegolowe.P_345 = p345;


                //P_346
                decimal p346 = Math.Max(p322 - p334, 0); 
                // Second column: p322 less p334. Because p322 was already floored, a column
                // summing to -30 with p334 = 10 still gives 0 here.
                declaration.PozycjeSzczegolowe.P_346 = p346;


                //P_347
                decimal p347 = Math.Max(p323 - p335, 0); 
                // Third column: p323 less p335. A negative p335 such as -5 raises the result, so
                // p323 = 100 gives 105.
                declaration.PozycjeSzczegolowe.P_347 = p347;


                //P_348
                decimal p348 = Math.Max(p324 - p336, 0); 
                // Fourth column: p324 less p336. With P_336 absent, p336 is 0 and P_348 simply
                // equals p324.
                declaration.PozycjeSzczegolowe.P_348 = p348;


                //P_349
                decimal p349 = Math.Max(p325 - p337, 0); 
                // Fifth column: p325 less p337. On the Construct path p337 is a truncated whole
                // number, so an input of 12.8 subtracts 12.
                declaration.PozycjeSzczegolowe.P_349 = p349;


                //P_350
                decimal p350 = Math.Max(p326 - p338, 0); 
                // Sixth column: p326 less p338. Continuing the p326 = 12 example, p338 = 5 gives
                // 7.
                declaration.PozycjeSzczegolowe.P_350 = p350;


                //P_351
                decimal p351 = Math.Max(p327 - p339, 0); 
                // Seventh column: p327 less p339. This member is written on every call, so a P351
                // from the input is replaced even when the result is 0.
                declaration.PozycjeSzczegolowe.P_351 = p351;


                //P_352
                decimal p352 = Math.Max(p328 - p340, 0); 
                // Eighth column: p328 less p340, floored at 0. p328 = 1000 with p340 = 1000 gives
                // exactly 0, which is still assigned.
                declaration.PozycjeSzczegolowe.P_352 = p352;


                //P_353
                decimal p353 = Math.Max(p329 - p341, 0); 
                // Ninth column: p329 less p341. For p329 = 1000.5 and p341 = 1000, the result
                // keeps the fraction: 0.5.
                declaration.PozycjeSzczegolowe.P_353 = p353;


                //P_354
                decimal p354 = Math.Max(p330 - p342, 0); 
                // Tenth column: p330 less p342. When p330 was floored to 0 and its flag cleared,
                // P_354 is still written, as 0.
                declaration.PozycjeSzczegolowe.P_354 = p354;


                //P_355
                decimal p355 = Math.Max(p331 - p343, 0); 
                // Eleventh column: p331 less p343, floored at 0; P_355 depends only on those two
                // locals.
                declaration.PozycjeSzczegolowe.P_355 = p355;


                //P_356
                decimal p356 = Math.Max(p332 - p344, 0); 
                // Twelfth and last subtraction: p332 less p344. It is the final write, and the
                // method returns right after it, leaving the caller to serialize the updated
                // object.
                declaration.PozycjeSzczegolowe.P_356 = p356;

            }
        }
    }
}
