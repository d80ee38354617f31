/*
 * Describes one tax declaration form type, PIT-8AR in its sixth layout, to the rest of the program
 * through ITaxDeclarationFormType. It supplies fixed identity strings, a catalogue of 214 fields
 * in 7 sections, and factory methods that wrap an XmlDocument in a Pit8AR_6TaxDeclarationForm. The
 * constructor builds both catalogues once and then hands the instance to a DeclarationConstructor,
 * which the factories reuse on every call. Dictionary input goes through
 * DeclarationConstructor.Construct, while XML input goes through its SumUpFields first; both paths
 * end in the same private CreateFromXML overload. Version selection and property lookup are
 * constant, so every input resolves to version 1.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;

namespace eDeklaracje.TaxDeclarationForms.Pit8AR_6
{
    /// <summary>
    /// Holds only immutable state after construction: constant strings, two lists built once, one
    /// DeclarationConstructor and a fixed date. Several forms can therefore be created from one
    /// instance, and each of them receives this same instance as its type.
    /// </summary>
    public class Pit8AR_6TaxDeclarationFormType : ITaxDeclarationFormType
    {
        /// <summary>
        /// Returned by BaseType. It is the same text as TypeString without the parenthesised
        /// number.
        /// </summary>
        private const string BaseTypeString = "PIT-8AR";
        /// <summary>
        /// TypeString and DisplayNameString hold identical text but are separate constants behind
        /// separate properties. Editing one does not change the other, so both must be updated if
        /// the visible name and the type key are meant to stay equal.
        /// </summary>
        private const string TypeString = "PIT-8AR (6)";
        private const string DisplayNameString = "PIT-8AR (6)";
        /// <summary>
        /// Returned by Description and, through that property, also by VersionDescription. A change
        /// here therefore shows up in both places.
        /// </summary>
        private const string DescriptionString = "Deklaracja roczna o zryczałtowanym podatku dochodowym";

        #region Private fields

        /// <summary>
        /// Created in the constructor with this instance and shared by both factory paths.
        /// Construct serves dictionary input and SumUpFields serves XML input. Being readonly, it
        /// is the only constructor object this form type ever uses.
        /// </summary>
        private readonly DeclarationConstructor constructorFromDict;
        /// <summary>
        /// Filled once by CreateFieldsList and handed out by Fields. Its order is the order of the
        /// Add calls, so reordering those calls changes the order callers see.
        /// </summary>
        private readonly List<TaxDeclarationField> fieldList;
        /// <summary>
        /// Filled once by CreateSectionList. Every section id that a field names in
        /// CreateFieldsList ("0", "A", "B", "C", "Z1 B") appears among these entries.
        /// </summary>
        private readonly List<TaxDeclarationSection> sectionList;
        /// <summary>
        /// Fixed value returned by ValidSince. Nothing else in this class reads it.
        /// </summary>
        private readonly DateTime validSince = new DateTime(2016, 01, 01);
        #endregion

        #region Constructors

        /// <summary>
        /// The order of the three assignments matters. Both lists are assigned before this is
        /// passed to DeclarationConstructor, so Fields and Sections already return filled lists if
        /// that object reads them while it is being built.
        /// </summary>
        public Pit8AR_6TaxDeclarationFormType()
        {
            // Runs once per form type instance, creating 214 TaxDeclarationField objects.
            fieldList = CreateFieldsList();
            sectionList = CreateSectionList();
            // Passes a partly constructed instance. Every field it could reach through properties
            // is already set, and the constants need no initialisation.
            constructorFromDict = new DeclarationConstructor(this);
        }

        #endregion

        #region Interface implementation

        /// <summary>
        /// Builds a form from key/value input in two steps. Construct first turns the dictionary
        /// into an XmlDocument, and the private overload then wraps that document without running
        /// SumUpFields.
        /// </summary>
        public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
        {
            // The dictionary is handed over unchanged. Which keys are expected, and what happens
            // on a null dictionary, is decided inside DeclarationConstructor.Construct.
            XmlDocument declaration = constructorFromDict.Construct(dictionary);
            // Passing false skips SumUpFields for dictionary input, whereas the public XML path
            // passes true. If Construct returns null, the private overload substitutes an empty
            // document, giving the same result as CreateEmpty.
            return CreateFromXML(declaration, false);
        }

        /// <summary>
        /// Public XML entry point. It always requests the SumUpFields pass before the form is
        /// built.
        /// </summary>
        public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
        {
            return CreateFromXML(xml, true);
        }

        /// <summary>
        /// Shared by both public factories; sumUpFields only decides whether the document goes
        /// through DeclarationConstructor.SumUpFields. Trace for CreateFromXML(null): xml is null,
        /// so a new empty XmlDocument is used, the else branch is skipped, and an empty form is
        /// returned.
        /// </summary>
        private ITaxDeclarationForm CreateFromXML(XmlDocument xml, bool sumUpFields)
        {
            // The null check comes before the sum-up branch, so a null document never reaches
            // SumUpFields, whatever the flag says.
            if (xml == null)
            {
                // An empty document with no root element. It matches what CreateEmpty passes, so a
                // null input and CreateEmpty produce equivalent forms.
                xml = new XmlDocument();
            }
            else if (sumUpFields)
            {
                // The returned document replaces the argument, and the form is built from whatever
                // SumUpFields hands back. Whether that is the caller's object or another one
                // depends on SumUpFields.
                xml = constructorFromDict.SumUpFields(xml);
            }
            // Each form receives this type instance, so it can reach the same Fields, Sections and
            // identity strings.
            return new Pit8AR_6TaxDeclarationForm(this, xml);
        }

        /// <summary>
        /// Returns a form over a fresh empty XmlDocument and does not touch DeclarationConstructor
        /// at all. It gives the same result as CreateFromXML(null).
        /// </summary>
        public ITaxDeclarationForm CreateEmpty()
        {
            return new Pit8AR_6TaxDeclarationForm(this, new XmlDocument());
        }

        /// <summary>
        /// Returns the same list instance on every call. It holds 214 entries in the order
        /// CreateFieldsList added them.
        /// </summary>
        public IEnumerable<TaxDeclarationField> Fields
        {
            get { return fieldList; }
        }

        /// <summary>
        /// Returns the same seven-entry list on every call, in the order CreateSectionList wrote
        /// them.
        /// </summary>
        public IEnumerable<TaxDeclarationSection> Sections
        {
            get { return sectionList; }
        }

        /// <summary>
        /// Type key for this exact layout. It is the same text as DisplayName and differs from
        /// BaseType only by the "(6)" suffix.
        /// </summary>
        public string Type
        {
            get { return TypeString; }
        }

        public string BaseType
        {
            get { return BaseTypeString; }
        }

        public string DisplayName
        {
            get { return DisplayNameString; }
        }

        public string Description
        {
            get { return DescriptionString; }
        }

        /// <summary>
        /// Constant 1. Both SelectVersion overloads return this property, so all inputs map to this
        /// single version.
        /// </summary>
        public int Version
        {
            get { return 1; }
        }

        /// <summary>
        /// Always true, with no dependency on input or date.
        /// </summary>
        public bool VersionIsAvailable
        {
            get { return true; }
        }

        /// <summary>
        /// Delegates to Description rather than holding its own text, so both properties always
        /// agree.
        /// </summary>
        public string VersionDescription
        {
            get
            {
                return Description;
            }
        }

        /// <summary>
        /// Always true. CreateFromDictionary is the method that serves this capability.
        /// </summary>
        public bool SupportsDictionaryImport
        {
            get { return true; }
        }

        public bool SupportedForOnlineProcessing
        {
            get { return true; }
        }

        public bool RequiresSigning
        {
            get { return true; }
        }

        /// <summary>
        /// Exposes the readonly validSince field. The value is the same for every instance and
        /// never changes after construction.
        /// </summary>
        public DateTime ValidSince
        {
            get { return validSince; }
        }

        /// <summary>
        /// Ignores values entirely, including a null or empty dictionary, and always returns
        /// Version, which is 1.
        /// </summary>
        public int SelectVersion(Dictionary<string, string> values)
        {
            return Version;
        }

        /// <summary>
        /// Like the dictionary overload, it never inspects the document; any XmlDocument, or null,
        /// yields 1.
        /// </summary>
        public int SelectVersion(XmlDocument xml)
        {
            return Version;
        }

        /// <summary>
        /// Returns null for every property name, including null. Callers therefore cannot tell an
        /// unknown property from one whose value is null.
        /// </summary>
        public object GetProperty(string property)
        {
            return null;
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Builds the field catalogue. Each entry passes the same id twice, then a label, a section
        /// id matching CreateSectionList, a data type object and a flag. The flag is true for the
        /// nine fields in sections "0", "A" and "B" and false for all 205 others.
        /// </summary>
        private List<TaxDeclarationField> CreateFieldsList()
        {
            // The initial capacity of 100 is only a starting size. The list grows past it as the
            // 214 entries are added.
            List<TaxDeclarationField> list = new List<TaxDeclarationField>(100);

            // Header section "0" holds two fields, a NIP-typed P001 and an integer P004. Numbering
            // then continues at P005 in section "A".
            list.Add(new TaxDeclarationField("P001", "P001", "NIP płatnika", "0", new NipDT(), true));
            list.Add(new TaxDeclarationField("P004", "P004", "Rok", "0", new IntegerDT(), true));
            // Uses InlandRevenueDT, a dedicated data type, instead of free text.
            list.Add(new TaxDeclarationField("P005", "P005", "Urząd skarbowy", "A", new InlandRevenueDT(), true));
            // NumOptionDT receives a map from integer code to label. Codes 1 and 2 are the only
            // entries, so they are the only values this field lists.
            list.Add(new TaxDeclarationField("P006", "P006", "Cel złożenia", "A", new NumOptionDT(new Dictionary<int, string>()
        {
            { 1, "złożenie formularza" },
            { 2, "korekta formularza" },
        }), true));
            // Same construction as P006, with its own two codes 1 and 2 for the payer kind.
            list.Add(new TaxDeclarationField("P007", "P007", "Rodzaj płatnika", "B", new NumOptionDT(new Dictionary<int, string>()
        {
            { 1, "płatnik niebędący osobą fizyczną" },
            { 2, "osoba fizyczna" },
        }), true));
            // P008 and P008_1 to P008_3 all sit in section "B". The suffixed ids break the
            // three-digit pattern used elsewhere, so code that derives ids from numbers must treat
            // them separately.
            list.Add(new TaxDeclarationField("P008", "P008", "Nazwa płatnika", "B", new TextDT(), true));
            // A label with a slash names two alternative contents held in one field. Its TextDT
            // type accepts either.
            list.Add(new TaxDeclarationField("P008_1", "P008_1", "Nazwisko płatnika / Nazwa płatnika", "B", new TextDT(), true));
            list.Add(new TaxDeclarationField("P008_2", "P008_2", "Pierwsze imię płatnika / REGON", "B", new TextDT(), true));
            // The only DateDT field in the catalogue.
            list.Add(new TaxDeclarationField("P008_3", "P008_3", "Data urodzenia płatnika", "B", new DateDT(), true));
            // Section C starts here: 17 numbered groups of 12 DecimalDT fields, P009 through P212,
            // all flagged false. Group g, position p (both counted from 1) maps to P(9 + 12·(g−1)
            // + (p−1)). For example, group 3 position 5 gives 9 + 24 + 4 = 37, which is P037. The
            // section title places the 12 positions over the months of the tax year.
            list.Add(new TaxDeclarationField("P009", "P009", "1. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P010", "P010", "1. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P011", "P011", "1. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P012", "P012", "1. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P013", "P013", "1. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P014", "P014", "1. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P015", "P015", "1. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P016", "P016", "1. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P017", "P017", "1. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P018", "P018", "1. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P019", "P019", "1. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P020", "P020", "1. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false));
            // Group 2 starts at 9 + 12·1 = 21, which is P021, matching the formula given at P009.
            list.Add(new TaxDeclarationField("P021", "P021", "2. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P022", "P022", "2. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P023", "P023", "2. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P024", "P024", "2. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P025", "P025", "2. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P026", "P026", "2. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P027", "P027", "2. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P028", "P028", "2. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P029", "P029", "2. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P030", "P030", "2. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P031", "P031", "2. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P032", "P032", "2. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P033", "P033", "3. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P034", "P034", "3. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P035", "P035", "3. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P036", "P036", "3. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P037", "P037", "3. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P038", "P038", "3. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P039", "P039", "3. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P040", "P040", "3. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P041", "P041", "3. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P042", "P042", "3. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P043", "P043", "3. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P044", "P044", "3. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P045", "P045", "4. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P046", "P046", "4. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P047", "P047", "4. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P048", "P048", "4. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P049", "P049", "4. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P050", "P050", "4. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P051", "P051", "4. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P052", "P052", "4. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P053", "P053", "4. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P054", "P054", "4. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P055", "P055", "4. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P056", "P056", "4. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false));
            // Group 5 carries a different label from the groups around it but keeps the same
            // shape, so the formula still holds: 9 + 12·4 = 57, giving P057 for position 1.
            list.Add(new TaxDeclarationField("P057", "P057", "5. Kwota wypłat z indywidualnego konta zabezpieczenia emerytalnego (1)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P058", "P058", "5. Kwota wypłat z indywidualnego konta zabezpieczenia emerytalnego (2)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P059", "P059", "5. Kwota wypłat z indywidualnego konta zabezpieczenia emerytalnego (3)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P060", "P060", "5. Kwota wypłat z indywidualnego konta zabezpieczenia emerytalnego (4)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P061", "P061", "5. Kwota wypłat z indywidualnego konta zabezpieczenia emerytalnego (5)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P062", "P062", "5. Kwota wypłat z indywidualnego konta zabezpieczenia emerytalnego (6)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P063", "P063", "5. Kwota wypłat z indywidualnego konta zabezpieczenia emerytalnego (7)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P064", "P064", "5. Kwota wypłat z indywidualnego konta zabezpieczenia emerytalnego (8)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P065", "P065", "5. Kwota wypłat z indywidualnego konta zabezpieczenia emerytalnego (9)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P066", "P066", "5. Kwota wypłat z indywidualnego konta zabezpieczenia emerytalnego (10)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P067", "P067", "5. Kwota wypłat z indywidualnego konta zabezpieczenia emerytalnego (11)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P068", "P068", "5. Kwota wypłat z indywidualnego konta zabezpieczenia emerytalnego (12)", "C", new DecimalDT(), false));
            // Group 6 returns to the tax-amount label and starts at 9 + 12·5 = 69, giving P069.
            list.Add(new TaxDeclarationField("P069", "P069", "6. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P070", "P070", "6. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P071", "P071", "6. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P072", "P072", "6. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P073", "P073", "6. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P074", "P074", "6. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P075", "P075", "6. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P076", "P076", "6. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P077", "P077", "6. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P078", "P078", "6. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P079", "P079", "6. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P080", "P080", "6. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P081", "P081", "7. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P082", "P082", "7. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P083", "P083", "7. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P084", "P084", "7. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P085", "P085", "7. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P086", "P086", "7. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P087", "P087", "7. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P088", "P088", "7. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P089", "P089", "7. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P090", "P090", "7. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P091", "P091", "7. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P092", "P092", "7. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P093", "P093", "8. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P094", "P094", "8. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P095", "P095", "8. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P096", "P096", "8. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P097", "P097", "8. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P098", "P098", "8. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P099", "P099", "8. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P100", "P100", "8. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P101", "P101", "8. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P102", "P102", "8. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P103", "P103", "8. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P104", "P104", "8. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P105", "P105", "9. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P106", "P106", "9. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P107", "P107", "9. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P108", "P108", "9. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P109", "P109", "9. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P110", "P110", "9. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P111", "P111", "9. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P112", "P112", "9. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P113", "P113", "9. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P114", "P114", "9. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P115", "P115", "9. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P116", "P116", "9. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P117", "P117", "10. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P118", "P118", "10. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P119", "P119", "10. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P120", "P120", "10. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P121", "P121", "10. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P122", "P122", "10. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P123", "P123", "10. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P124", "P124", "10. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P125", "P125", "10. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P126", "P126", "10. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P127", "P127", "10. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P128", "P128", "10. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P129", "P129", "11. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P130", "P130", "11. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P131", "P131", "11. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P132", "P132", "11. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P133", "P133", "11. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P134", "P134", "11. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P135", "P135", "11. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P136", "P136", "11. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P137", "P137", "11. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P138", "P138", "11. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P139", "P139", "11. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P140", "P140", "11. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P141", "P141", "12. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P142", "P142", "12. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P143", "P143", "12. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P144", "P144", "12. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P145", "P145", "12. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P146", "P146", "12. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P147", "P147", "12. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P148", "P148", "12. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P149", "P149", "12. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P150", "P150", "12. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P151", "P151", "12. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P152", "P152", "12. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P153", "P153", "13. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P154", "P154", "13. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P155", "P155", "13. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P156", "P156", "13. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P157", "P157", "13. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P158", "P158", "13. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P159", "P159", "13. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P160", "P160", "13. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P161", "P161", "13. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P162", "P162", "13. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P163", "P163", "13. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P164", "P164", "13. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P165", "P165", "14. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P166", "P166", "14. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P167", "P167", "14. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P168", "P168", "14. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P169", "P169", "14. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P170", "P170", "14. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P171", "P171", "14. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P172", "P172", "14. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P173", "P173", "14. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P174", "P174", "14. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P175", "P175", "14. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P176", "P176", "14. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P177", "P177", "15. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P178", "P178", "15. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P179", "P179", "15. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P180", "P180", "15. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P181", "P181", "15. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P182", "P182", "15. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P183", "P183", "15. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P184", "P184", "15. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P185", "P185", "15. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P186", "P186", "15. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P187", "P187", "15. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P188", "P188", "15. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false));
            // Group 16 switches label again and starts at 9 + 12·15 = 189, giving P189. The type
            // and flag are unchanged, so only the label tells it apart from the tax groups.
            list.Add(new TaxDeclarationField("P189", "P189", "16. Kwoty wynagrodzenia (1)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P190", "P190", "16. Kwoty wynagrodzenia (2)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P191", "P191", "16. Kwoty wynagrodzenia (3)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P192", "P192", "16. Kwoty wynagrodzenia (4)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P193", "P193", "16. Kwoty wynagrodzenia (5)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P194", "P194", "16. Kwoty wynagrodzenia (6)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P195", "P195", "16. Kwoty wynagrodzenia (7)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P196", "P196", "16. Kwoty wynagrodzenia (8)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P197", "P197", "16. Kwoty wynagrodzenia (9)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P198", "P198", "16. Kwoty wynagrodzenia (10)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P199", "P199", "16. Kwoty wynagrodzenia (11)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P200", "P200", "16. Kwoty wynagrodzenia (12)", "C", new DecimalDT(), false));
            // The last group, 17, starts at 9 + 12·16 = 201 and ends at position 12 with 201 + 11
            // = 212, giving P212.
            list.Add(new TaxDeclarationField("P201", "P201", "17. Kwoty do wpłaty (1)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P202", "P202", "17. Kwoty do wpłaty (2)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P203", "P203", "17. Kwoty do wpłaty (3)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P204", "P204", "17. Kwoty do wpłaty (4)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P205", "P205", "17. Kwoty do wpłaty (5)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P206", "P206", "17. Kwoty do wpłaty (6)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P207", "P207", "17. Kwoty do wpłaty (7)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P208", "P208", "17. Kwoty do wpłaty (8)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P209", "P209", "17. Kwoty do wpłaty (9)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P210", "P210", "17. Kwoty do wpłaty (10)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P211", "P211", "17. Kwoty do wpłaty (11)", "C", new DecimalDT(), false));
            list.Add(new TaxDeclarationField("P212", "P212", "17. Kwoty do wpłaty (12)", "C", new DecimalDT(), false));
            // The only field outside the P-number series and the only one in section "Z1 B". It is
            // a text field flagged false like section C.
            list.Add(new TaxDeclarationField("PZ1013", "PZ1013", "Korekta deklaracji: uzasadnienie", "Z1 B", new TextDT(), false));

            // The returned list holds 214 fields: 2 in section "0", 2 in "A", 5 in "B", 204 in "C"
            // and 1 in "Z1 B".
            return list;
        }

        /// <summary>
        /// Builds the seven sections in display order, each with an id and a title. Ids "D" and "E"
        /// are defined here, but no field in CreateFieldsList names them, so they carry no fields
        /// from this catalogue.
        /// </summary>
        private List<TaxDeclarationSection> CreateSectionList()
        {
            // Creates a new list each time it is called. The constructor calls it once, so all
            // callers of Sections share that single instance.
            return new List<TaxDeclarationSection>()
            {
                new TaxDeclarationSection("0", "Nagłowek deklaracji"),
                new TaxDeclarationSection("A", "Miejsce i cel składania deklaracji"),
                new TaxDeclarationSection("B", "Dane identyfikacyjne płatnika"),
                new TaxDeclarationSection("C", "Wykaz należnego zryczałtowanego podatku dochodowego pobranego za poszczególne miesiące roku podatkowego"),
                new TaxDeclarationSection("D", "Oświadczenie płatnika lub osoby wyznaczonej do obliczenia i pobrania podatku"),
                new TaxDeclarationSection("E", "Adnotacje urzędu"),
                new TaxDeclarationSection("Z1 B", "Uzasadnienie przyczyn złożenia korekty")
            };
        }

        #endregion
    }
}
