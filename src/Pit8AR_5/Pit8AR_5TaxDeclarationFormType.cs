/*
 * Defines the fifth layout of the PIT-8AR declaration form type: fixed identifiers, a catalogue of
 * 214 fields spread over section codes, the section titles, and factory methods that wrap an
 * XmlDocument in a Pit8AR_5TaxDeclarationForm. The constructor builds the field and section lists
 * once, then creates a DeclarationConstructor that receives a reference to this instance and is
 * kept for the object's lifetime. Dictionary input is turned into XML by that constructor's
 * Construct. Non-null XML input is passed through its SumUpFields. Both paths end in the private
 * CreateFromXML overload, which with CreateEmpty is the only place here that creates form objects.
 * Version selection and property lookup return fixed answers and ignore their arguments.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;

namespace eDeklaracje.TaxDeclarationForms.Pit8AR_5
{
    /// <summary>
    /// Implements ITaxDeclarationFormType. Each instance builds its own field list, section list
    /// and DeclarationConstructor. Every form it creates gets this instance as its first
    /// constructor argument, so all forms from one instance point back to the same catalogues.
    /// </summary>
    public class Pit8AR_5TaxDeclarationFormType: ITaxDeclarationFormType
    {
        /// <summary>
        /// Returned by BaseType. Unlike TypeString, it has no "(5)" layout suffix, so it is the
        /// part this type shares with any type returning the same base string.
        /// </summary>
        private const string BaseTypeString = "PIT-8AR";

        /// <summary>
        /// Returned by Type. The "(5)" suffix is what separates this layout's identifier from
        /// BaseTypeString.
        /// </summary>
        private const string TypeString = "PIT-8AR (5)";

        /// <summary>
        /// Returned by DisplayName. It holds the same text as TypeString but is a separate
        /// constant, so editing one leaves the other unchanged and the two would then differ.
        /// </summary>
        private const string DisplayNameString = "PIT-8AR (5)";

        /// <summary>
        /// The Polish text means "annual declaration of flat-rate income tax". Description returns
        /// it directly, and VersionDescription returns it through Description.
        /// </summary>
        private const string DescriptionString = "Deklaracja roczna o zryczałtowanym podatku dochodowym";

        /// <summary>
        /// Created once in the constructor with a reference to this instance, then reused by every
        /// CreateFromDictionary call and by every CreateFromXML call that reaches SumUpFields. It
        /// is readonly, so it cannot be replaced after construction.
        /// </summary>
        private readonly DeclarationConstructor constructorFromDict;

        /// <summary>
        /// Filled by CreateFieldsList during construction and returned as-is by Fields, so every
        /// caller sees this same list object rather than a copy.
        /// </summary>
        private readonly List<TaxDeclarationField> fieldList;
        /// <summary>
        /// Filled by CreateSectionList and returned uncopied by Sections. Its codes are the strings
        /// that each field's fourth constructor argument refers to, for example "C" for all 204
        /// amount fields.
        /// </summary>
        private readonly List<TaxDeclarationSection> sectionList;

        
        /// <summary>
        /// Assigned once per instance when the object is created, and returned by ValidSince. It
        /// uses the three-argument DateTime constructor, so its Kind is Unspecified and its time of
        /// day is midnight.
        /// </summary>
        private readonly DateTime validSince = new DateTime(2015, 12, 1);


        /// <summary>
        /// The two catalogues are assigned before the DeclarationConstructor is created. Because
        /// that constructor receives this instance, anything it reads from Fields or Sections
        /// during its own construction finds both lists already set rather than null.
        /// </summary>
        public Pit8AR_5TaxDeclarationFormType()
        {
            //TUTAJ TWORZONE SĄ LISTY FIELDS I SECTION
            fieldList = CreateFieldsList();
            // The section list does not depend on the field list. Only the DeclarationConstructor
            // created next needs both lists to be in place.
            sectionList = CreateSectionList();
            // Passing this from inside the constructor hands out an object that is still being
            // built. Fields assigned above are visible to the receiver; anything assigned after
            // this statement would not yet be set when it looks.
            this.constructorFromDict = new DeclarationConstructor(this);
        }


        /// <summary>
        /// Builds a form from a key-value map in two steps. Construct turns the dictionary into an
        /// XmlDocument, and the private overload wraps that document with sumUpFields set to false.
        /// So this path skips SumUpFields, unlike CreateFromXML(XmlDocument). If Construct returns
        /// null, the form is built over a new empty document instead.
        /// </summary>
        public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
        {
            // The dictionary is passed through unchanged. Which keys are read, and how missing or
            // extra keys are handled, is decided inside DeclarationConstructor.Construct, not in
            // this class.
            XmlDocument doc = this.constructorFromDict.Construct(dictionary);

            // Passing false means the document produced by Construct is used directly, without the
            // SumUpFields pass that the public XML entry point applies.
            return CreateFromXML(doc, false);
        }

        /// <summary>
        /// Public XML entry point. It delegates with sumUpFields set to true, so a non-null
        /// document goes through DeclarationConstructor.SumUpFields before the form is created,
        /// while a null document produces a form over an empty document.
        /// </summary>
        public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
        {
            return CreateFromXML(xml, true);
        }

        /// <summary>
        /// Shared by both creation paths. A null document is replaced by a new empty XmlDocument
        /// and SumUpFields is not called, whatever the flag says. Only a non-null document with
        /// sumUpFields true is replaced by the document SumUpFields returns. The form is then built
        /// over the resulting document together with this instance.
        /// </summary>
        private ITaxDeclarationForm CreateFromXML(XmlDocument xml, bool sumUpFields)
        {
            // The null check comes first, so with xml null and sumUpFields true the else branch is
            // never reached and SumUpFields is never given a null document from here.
            if (xml == null)
                xml = new XmlDocument();
            else if (sumUpFields)
                xml = this.constructorFromDict.SumUpFields(xml);

            // Each call creates a new form object. Passing this gives the form the same type
            // instance whose Fields and Sections properties return the shared catalogues.
            return new Pit8AR_5TaxDeclarationForm(this, xml);
        }

        /// <summary>
        /// Gives the same result as CreateFromXML(null): a form over a fresh empty XmlDocument,
        /// built without involving DeclarationConstructor at all.
        /// </summary>
        public ITaxDeclarationForm CreateEmpty()
        {
            // A new XmlDocument is created on every call, so two empty forms never share a
            // document.
            return new Pit8AR_5TaxDeclarationForm(this, new XmlDocument());
        }

        /// <summary>
        /// Returns the list field itself behind IEnumerable, with no copy. Entries come out in the
        /// order CreateFieldsList added them: the nine header fields, then seventeen groups of
        /// twelve amounts, then PZ1013.
        /// </summary>
        public IEnumerable<TaxDeclarationField> Fields
        {
            get { return fieldList; }
        }

        /// <summary>
        /// Returns the section list itself, uncopied, in the order 0, A, B, C, D, E, Z1 B. Sections
        /// D and E have no fields in the catalogue, so enumerating fields by section leaves them
        /// empty.
        /// </summary>
        public IEnumerable<TaxDeclarationSection> Sections
        {
            get { return sectionList; }
        }

        /// <summary>
        /// Returns TypeString, the identifier that includes the layout suffix.
        /// </summary>
        public string Type
        {
            get { return TypeString; }
        }

        /// <summary>
        /// Returns BaseTypeString, the identifier without the layout suffix.
        /// </summary>
        public string BaseType
        {
            get { return BaseTypeString; }
        }

        /// <summary>
        /// Returns DisplayNameString, which has the same text as Type.
        /// </summary>
        public string DisplayName
        {
            get { return DisplayNameString; }
        }

        /// <summary>
        /// Returns DescriptionString. VersionDescription reads this property rather than the
        /// constant, so a change made here reaches both.
        /// </summary>
        public string Description
        {
            get { return DescriptionString; }
        }

        /// <summary>
        /// Fixed at 1. Both SelectVersion overloads return this property, so 1 is the only version
        /// this class ever reports.
        /// </summary>
        public int Version
        {
            get { return 1; }
        }

        /// <summary>
        /// Always true, for the single version this type reports.
        /// </summary>
        public bool VersionIsAvailable { get { return true; } }


        /// <summary>
        /// Reuses Description instead of a separate text, so there is no wording specific to the
        /// version.
        /// </summary>
        public string VersionDescription
        {
            get { return this.Description; }
        }

        /// <summary>
        /// Always true, in line with CreateFromDictionary being implemented here through
        /// DeclarationConstructor.Construct.
        /// </summary>
        public bool SupportsDictionaryImport
        {
            get { return true; }
        }

        /// <summary>
        /// Always true; nothing in this class varies it per instance or per form.
        /// </summary>
        public bool SupportedForOnlineProcessing
        {
            get { return true; }
        }

        /// <summary>
        /// Always true for every instance; the class holds no state that could change the answer.
        /// </summary>
        public bool RequiresSigning
        {
            get { return true; }
        }

        /// <summary>
        /// Exposes validSince, set when the object is created. Every instance holds the same value.
        /// </summary>
        public DateTime ValidSince
        {
            get { return this.validSince; }
        }

        /// <summary>
        /// Ignores the dictionary, including a null or empty one, and returns Version, which is 1.
        /// No key is inspected, so every input maps to the same version.
        /// </summary>
        public int SelectVersion(Dictionary<string, string> values)
        {
            return this.Version;
        }

        /// <summary>
        /// Like the dictionary overload, it never reads the document, so null or empty input also
        /// yields 1.
        /// </summary>
        public int SelectVersion(XmlDocument xml)
        {
            return this.Version;
        }

        /// <summary>
        /// Returns null for every property name, including null. A caller cannot tell an unknown
        /// property from a known one whose value is null.
        /// </summary>
        public Object GetProperty(string property)
        {
            return null;
        }


        /// <summary>
        /// Builds the catalogue of 214 fields. Each entry passes the field code twice, a Polish
        /// label, its section code, a data-type object and a flag. The flag is true for the nine
        /// header fields in sections 0, A and B, and false for the 204 amounts and for PZ1013. P006
        /// offers 1 for filing and 2 for correction. P007 offers 1 for a payer who is not a natural
        /// person and 2 for a natural person. The labels of P008_1 and P008_2 each join two
        /// meanings with a slash, covering both payer kinds. PZ1013, the correction justification,
        /// sits in section Z1 B.
        /// </summary>
        private List<TaxDeclarationField> CreateFieldsList()
        {
            // The amount block is seventeen groups of twelve DecimalDT fields, with codes running
            // without gaps from P009 to P212. Group g, position m (both counted from 1) gives code
            // number 9 + 12·(g−1) + (m−1), padded to three digits. For example, group 5, position
            // 1 gives 9 + 48 + 0 = 57, so P057; group 17, position 12 gives P212. The suffixes (1)
            // to (12) are m, matching section C's title, which refers to the individual months of
            // the tax year. The 100 is only the starting capacity; the list grows to hold all 214
            // entries.
            List<TaxDeclarationField> list = new List<TaxDeclarationField>(100)
            {
                new TaxDeclarationField("P001", "P001", "NIP płatnika", "0", new NipDT(), true),
                new TaxDeclarationField("P004", "P004", "Rok", "0", new IntegerDT(), true),
                new TaxDeclarationField("P005", "P005", "Urząd skarbowy", "A", new InlandRevenueDT(), true),
                new TaxDeclarationField("P006", "P006", "Cel złożenia", "A", new NumOptionDT(new Dictionary<Int32, String>() {{1, "złożenie formularza"}, {2, "korekta formularza"}}), true),
                new TaxDeclarationField("P007", "P007", "Rodzaj płatnika", "B", new NumOptionDT(new Dictionary<Int32, String>() {{1, "płatnik niebędący osobą fizyczną"}, {2, "osoba fizyczna"}}), true),
                new TaxDeclarationField("P008", "P008", "Nazwa płatnika", "B", new TextDT(), true),
                new TaxDeclarationField("P008_1", "P008_1", "Nazwisko płatnika / Nazwa płatnika", "B", new TextDT(), true),
                new TaxDeclarationField("P008_2", "P008_2", "Pierwsze imię płatnika / REGON", "B", new TextDT(), true),
                new TaxDeclarationField("P008_3", "P008_3", "Data urodzenia płatnika", "B", new DateDT(), true),

                //zryczałtowany podatek 1
                new TaxDeclarationField("P009", "P009", "1. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P010", "P010", "1. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P011", "P011", "1. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P012", "P012", "1. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P013", "P013", "1. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P014", "P014", "1. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P015", "P015", "1. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P016", "P016", "1. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P017", "P017", "1. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P018", "P018", "1. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P019", "P019", "1. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P020", "P020", "1. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false),

                //zryczałtowany podatek 2
                new TaxDeclarationField("P021", "P021", "2. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P022", "P022", "2. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P023", "P023", "2. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P024", "P024", "2. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P025", "P025", "2. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P026", "P026", "2. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P027", "P027", "2. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P028", "P028", "2. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P029", "P029", "2. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P030", "P030", "2. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P031", "P031", "2. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P032", "P032", "2. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false),                                

                //zryczałtowany podatek 3
                new TaxDeclarationField("P033", "P033", "3. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P034", "P034", "3. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P035", "P035", "3. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P036", "P036", "3. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P037", "P037", "3. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P038", "P038", "3. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P039", "P039", "3. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P040", "P040", "3. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P041", "P041", "3. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P042", "P042", "3. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P043", "P043", "3. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P044", "P044", "3. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false),                                

                //zryczałtowany podatek 4
                new TaxDeclarationField("P045", "P045", "4. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P046", "P046", "4. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P047", "P047", "4. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P048", "P048", "4. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P049", "P049", "4. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P050", "P050", "4. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P051", "P051", "4. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P052", "P052", "4. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P053", "P053", "4. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P054", "P054", "4. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P055", "P055", "4. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P056", "P056", "4. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false),

                //5. Kwota wypłat z indywidualnego konta zabezpieczenia emerytalnego
                new TaxDeclarationField("P057", "P057", "5. Kwota wypłat z indywidualnego konta zabezpieczenia emerytalnego (1)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P058", "P058", "5. Kwota wypłat z indywidualnego konta zabezpieczenia emerytalnego (2)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P059", "P059", "5. Kwota wypłat z indywidualnego konta zabezpieczenia emerytalnego (3)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P060", "P060", "5. Kwota wypłat z indywidualnego konta zabezpieczenia emerytalnego (4)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P061", "P061", "5. Kwota wypłat z indywidualnego konta zabezpieczenia emerytalnego (5)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P062", "P062", "5. Kwota wypłat z indywidualnego konta zabezpieczenia emerytalnego (6)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P063", "P063", "5. Kwota wypłat z indywidualnego konta zabezpieczenia emerytalnego (7)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P064", "P064", "5. Kwota wypłat z indywidualnego konta zabezpieczenia emerytalnego (8)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P065", "P065", "5. Kwota wypłat z indywidualnego konta zabezpieczenia emerytalnego (9)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P066", "P066", "5. Kwota wypłat z indywidualnego konta zabezpieczenia emerytalnego (10)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P067", "P067", "5. Kwota wypłat z indywidualnego konta zabezpieczenia emerytalnego (11)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P068", "P068", "5. Kwota wypłat z indywidualnego konta zabezpieczenia emerytalnego (12)", "C", new DecimalDT(), false),

                //zryczałtowany podatek 6
                new TaxDeclarationField("P069", "P069", "6. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P070", "P070", "6. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P071", "P071", "6. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P072", "P072", "6. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P073", "P073", "6. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P074", "P074", "6. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P075", "P075", "6. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P076", "P076", "6. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P077", "P077", "6. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P078", "P078", "6. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P079", "P079", "6. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P080", "P080", "6. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false),

                //7. Kwoty pobranego zryczałtowanego podatku
                new TaxDeclarationField("P081", "P081", "7. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P082", "P082", "7. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P083", "P083", "7. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P084", "P084", "7. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P085", "P085", "7. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P086", "P086", "7. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P087", "P087", "7. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P088", "P088", "7. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P089", "P089", "7. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P090", "P090", "7. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P091", "P091", "7. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P092", "P092", "7. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false),

                //8. Kwoty pobranego zryczałtowanego podatku
                new TaxDeclarationField("P093", "P093", "8. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P094", "P094", "8. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P095", "P095", "8. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P096", "P096", "8. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P097", "P097", "8. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P098", "P098", "8. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P099", "P099", "8. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P100", "P100", "8. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P101", "P101", "8. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P102", "P102", "8. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P103", "P103", "8. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P104", "P104", "8. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false),

                //9. Kwoty pobranego zryczałtowanego podatku
                new TaxDeclarationField("P105", "P105", "9. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P106", "P106", "9. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P107", "P107", "9. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P108", "P108", "9. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P109", "P109", "9. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P110", "P110", "9. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P111", "P111", "9. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P112", "P112", "9. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P113", "P113", "9. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P114", "P114", "9. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P115", "P115", "9. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P116", "P116", "9. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false),                                

                //10. Kwoty pobranego zryczałtowanego podatku
                new TaxDeclarationField("P117", "P117", "10. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P118", "P118", "10. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P119", "P119", "10. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P120", "P120", "10. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P121", "P121", "10. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P122", "P122", "10. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P123", "P123", "10. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P124", "P124", "10. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P125", "P125", "10. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P126", "P126", "10. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P127", "P127", "10. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P128", "P128", "10. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false),                                

                //11. Kwoty pobranego zryczałtowanego podatku
                new TaxDeclarationField("P129", "P129", "11. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P130", "P130", "11. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P131", "P131", "11. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P132", "P132", "11. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P133", "P133", "11. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P134", "P134", "11. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P135", "P135", "11. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P136", "P136", "11. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P137", "P137", "11. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P138", "P138", "11. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P139", "P139", "11. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P140", "P140", "11. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false),                                

                //12. Kwoty pobranego zryczałtowanego podatku  
                new TaxDeclarationField("P141", "P141", "12. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P142", "P142", "12. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P143", "P143", "12. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P144", "P144", "12. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P145", "P145", "12. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P146", "P146", "12. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P147", "P147", "12. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P148", "P148", "12. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P149", "P149", "12. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P150", "P150", "12. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P151", "P151", "12. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P152", "P152", "12. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false),                                

                //13. Kwoty pobranego zryczałtowanego podatku
                new TaxDeclarationField("P153", "P153", "13. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P154", "P154", "13. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P155", "P155", "13. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P156", "P156", "13. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P157", "P157", "13. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P158", "P158", "13. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P159", "P159", "13. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P160", "P160", "13. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P161", "P161", "13. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P162", "P162", "13. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P163", "P163", "13. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P164", "P164", "13. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false),                                

                //14. Kwoty pobranego zryczałtowanego podatku
                new TaxDeclarationField("P165", "P165", "14. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P166", "P166", "14. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P167", "P167", "14. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P168", "P168", "14. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P169", "P169", "14. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P170", "P170", "14. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P171", "P171", "14. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P172", "P172", "14. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P173", "P173", "14. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P174", "P174", "14. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P175", "P175", "14. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P176", "P176", "14. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false),                                

                //15. Kwoty pobranego zryczałtowanego podatku
                new TaxDeclarationField("P177", "P177", "15. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P178", "P178", "15. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P179", "P179", "15. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P180", "P180", "15. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P181", "P181", "15. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P182", "P182", "15. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P183", "P183", "15. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P184", "P184", "15. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P185", "P185", "15. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P186", "P186", "15. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P187", "P187", "15. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P188", "P188", "15. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false),                                

                //16. Kwoty wynagrodzenia
                new TaxDeclarationField("P189", "P189", "16. Kwoty wynagrodzenia (1)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P190", "P190", "16. Kwoty wynagrodzenia (2)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P191", "P191", "16. Kwoty wynagrodzenia (3)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P192", "P192", "16. Kwoty wynagrodzenia (4)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P193", "P193", "16. Kwoty wynagrodzenia (5)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P194", "P194", "16. Kwoty wynagrodzenia (6)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P195", "P195", "16. Kwoty wynagrodzenia (7)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P196", "P196", "16. Kwoty wynagrodzenia (8)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P197", "P197", "16. Kwoty wynagrodzenia (9)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P198", "P198", "16. Kwoty wynagrodzenia (10)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P199", "P199", "16. Kwoty wynagrodzenia (11)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P200", "P200", "16. Kwoty wynagrodzenia (12)", "C", new DecimalDT(), false),                                

                //17. Kwoty do wpłaty
                new TaxDeclarationField("P201", "P201", "17. Kwoty do wpłaty (1)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P202", "P202", "17. Kwoty do wpłaty (2)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P203", "P203", "17. Kwoty do wpłaty (3)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P204", "P204", "17. Kwoty do wpłaty (4)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P205", "P205", "17. Kwoty do wpłaty (5)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P206", "P206", "17. Kwoty do wpłaty (6)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P207", "P207", "17. Kwoty do wpłaty (7)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P208", "P208", "17. Kwoty do wpłaty (8)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P209", "P209", "17. Kwoty do wpłaty (9)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P210", "P210", "17. Kwoty do wpłaty (10)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P211", "P211", "17. Kwoty do wpłaty (11)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P212", "P212", "17. Kwoty do wpłaty (12)", "C", new DecimalDT(), false),

                //Uzasadnienie korekty
                new TaxDeclarationField("PZ1013", "PZ1013", "Korekta deklaracji: uzasadnienie", "Z1 B", new TextDT(), false)
            };

            // Returns the newly built list, which the constructor stores in fieldList. Each
            // instance calls this once, so no two instances share a field list.
            return list;
        }
        
        /// <summary>
        /// Builds the seven sections with Polish titles. "0" is the header, "A" the place and
        /// purpose of filing, "B" the payer's identification, "C" the list of flat-rate tax
        /// collected for individual months, "D" the payer's statement, "E" the office's
        /// annotations, and "Z1 B" the reasons for filing a correction. These codes must match the
        /// section strings given in CreateFieldsList exactly, since that string is the only link
        /// between a field and its section here.
        /// </summary>
        private List<TaxDeclarationSection> CreateSectionList()
        {
            // Created without a capacity hint. The seven entries are stored in the order they are
            // added, and Sections returns them in that order.
            List<TaxDeclarationSection> list = new List<TaxDeclarationSection>
            {
                new TaxDeclarationSection("0", "Nagłowek deklaracji"),
                new TaxDeclarationSection("A", "Miejsce i cel składania deklaracji"),
                new TaxDeclarationSection("B", "Dane identyfikacyjne płatnika"),
                new TaxDeclarationSection("C", "Wykaz należnego zryczałtowanego podatku dochodowego pobranego za poszczególne miesiące roku podatkowego"),
                new TaxDeclarationSection("D", "Oświadczenie płatnika lub osoby wyznaczonej do obliczenia i pobrania podatku"),
                new TaxDeclarationSection("E", "Adnotacje urzędu"),
                new TaxDeclarationSection("Z1 B", "Uzasadnienie przyczyn złożenia korekty")

            };

            // A new list is returned on every call; the constructor keeps it in sectionList for
            // the life of the instance.
            return list;
        }
    }
}
