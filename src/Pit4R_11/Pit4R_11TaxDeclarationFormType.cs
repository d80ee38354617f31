/*
 * Defines one tax declaration form type through the ITaxDeclarationFormType contract: fixed
 * identity strings, a validity start, a catalogue of fields grouped by section key, and factory
 * methods that build form instances. The constructor fills the field and section lists first, then
 * creates a DeclarationConstructor that is handed this object. That helper builds XML from
 * dictionary imports and reworks XML passed in directly. Every factory path ends in a
 * Pit4R_11TaxDeclarationForm that wraps this type and an XmlDocument, with a new empty document
 * used when none is supplied. Version selection and property lookup ignore their arguments and
 * return fixed answers.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;

namespace eDeklaracje.TaxDeclarationForms.Pit4R_11
{
    /// <summary>
    /// Each instance builds its own field list, section list and helper once, and every form it
    /// creates is given a reference back to this object.
    /// </summary>
    public class Pit4R_11TaxDeclarationFormType : ITaxDeclarationFormType
    {
        /// <summary>
        /// BaseTypeString has no parenthesized suffix, while TypeString and DisplayNameString do,
        /// so BaseType and Type never return equal strings.
        /// </summary>
        private const string BaseTypeString = "PIT-4R";
        private const string TypeString = "PIT-4R (11)";
        private const string DisplayNameString = "PIT-4R (11)";
        /// <summary>
        /// Returned by Description, and through it by VersionDescription, so changing it changes
        /// both properties.
        /// </summary>
        private const string DescriptionString = "Deklaracja roczna o pobranych zaliczkach na podatek dochodowy";

        /// <summary>
        /// Set once when the object is built and returned unchanged by ValidSince, because the
        /// field is readonly.
        /// </summary>
        private readonly DateTime validSince = new DateTime(2021, 1, 1);
        /// <summary>
        /// Used by both import paths: Construct turns a dictionary into XML, and SumUpFields
        /// reworks XML passed to the public CreateFromXML. It is assigned last in the constructor.
        /// </summary>
        private readonly DeclarationConstructor constructorFromDict;
        /// <summary>
        /// Filled once by CreateFieldsList and exposed by Fields. Each entry's fourth constructor
        /// argument is a section key that must match a key in sectionList.
        /// </summary>
        private readonly List<TaxDeclarationField> fieldList;
        /// <summary>
        /// Filled once by CreateSectionList and exposed by Sections, in the order the sections are
        /// declared there.
        /// </summary>
        private readonly List<TaxDeclarationSection> sectionList;

        /// <summary>
        /// Order matters here: both lists are assigned before DeclarationConstructor receives this.
        /// If that constructor read Fields or Sections during its own setup, it would see filled
        /// lists rather than null.
        /// </summary>
        public Pit4R_11TaxDeclarationFormType()
        {
            this.fieldList = CreateFieldsList();
            this.sectionList = CreateSectionList();
            // Created after the catalogues exist, and held for the lifetime of this object because
            // both import paths call into it.
            this.constructorFromDict = new DeclarationConstructor(this);
        }

        /// <summary>
        /// Dictionary import: the helper turns the key/value pairs into an XmlDocument, which is
        /// wrapped without the sum-up step used for direct XML imports.
        /// </summary>
        public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
        {
            XmlDocument xml = this.constructorFromDict.Construct(dictionary);
            // Passing false skips SumUpFields, so a document built by Construct goes straight into
            // the form. If Construct returned null, the private overload would replace it with an
            // empty document.
            return CreateFromXML(xml, false);
        }

        /// <summary>
        /// Public XML import always asks for the sum-up step, unlike the dictionary path.
        /// </summary>
        public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
        {
            return CreateFromXML(xml, true);
        }

        /// <summary>
        /// Shared by both import paths. The flag only matters for a non-null document, because a
        /// null document is replaced before summing is considered.
        /// </summary>
        private ITaxDeclarationForm CreateFromXML(XmlDocument xml, bool sumUpFields)
        {
            // A null document never reaches SumUpFields. It becomes a new empty XmlDocument, which
            // gives the same result as CreateEmpty.
            if (xml == null)
            {
                xml = new XmlDocument();
            }
            else if (sumUpFields)
            {
                // The returned document replaces the local reference, so the form wraps whatever
                // SumUpFields returns, not necessarily the object the caller passed in.
                xml = this.constructorFromDict.SumUpFields(xml);
            }
            // The form receives this type as well as the XML, so it can reach the field and
            // section catalogues through the type.
            return new Pit4R_11TaxDeclarationForm(this, xml);
        }

        /// <summary>
        /// Same result as calling CreateFromXML with null: a form over a new, empty XmlDocument,
        /// with no call to the helper.
        /// </summary>
        public ITaxDeclarationForm CreateEmpty()
        {
            return new Pit4R_11TaxDeclarationForm(this, new XmlDocument());
        }


        /// <summary>
        /// Returns the backing list itself as an IEnumerable, not a copy, so every caller
        /// enumerates the same instance built in the constructor.
        /// </summary>
        public IEnumerable<TaxDeclarationField> Fields
        {
            get { return this.fieldList; }
        }

        /// <summary>
        /// Like Fields, this hands out the list built in the constructor rather than a copy.
        /// </summary>
        public IEnumerable<TaxDeclarationSection> Sections
        {
            get { return this.sectionList; }
        }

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
        /// Fixed at 1. Both SelectVersion overloads return this value whatever input they get.
        /// </summary>
        public int Version
        {
            get { return 1; }
        }

        /// <summary>
        /// This and the following flag properties are constants; none of them depends on the form's
        /// data or the date.
        /// </summary>
        public bool VersionIsAvailable
        {
            get { return true; }
        }

        public string VersionDescription
        {
            // Reuses Description, so the version text and the form description are always the same
            // string.
            get { return Description; }
        }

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

        public DateTime ValidSince
        {
            get { return this.validSince; }
        }

        /// <summary>
        /// Ignores the dictionary completely, even null or empty, and returns Version, which is 1.
        /// </summary>
        public int SelectVersion(Dictionary<string, string> values)
        {
            return Version;
        }

        /// <summary>
        /// Ignores the document and returns Version, the same as the dictionary overload.
        /// </summary>
        public int SelectVersion(XmlDocument xml)
        {
            return Version;
        }

        /// <summary>
        /// Returns null for every property name, including null, so callers get no extra properties
        /// from this type.
        /// </summary>
        public object GetProperty(string property)
        {
            return null;
        }


        /// <summary>
        /// Builds the field catalogue in display order. Each entry passes the id twice, then a
        /// label, a section key, a data type object and a flag. That flag is true for every entry
        /// in sections 0, A and B, and false for every entry in C, D and Z1 B.
        /// </summary>
        private List<TaxDeclarationField> CreateFieldsList()
        {
            // The capacity of 100 is only a starting size. The list ends with 166 entries, so it
            // grows past it while being filled.
            var fields = new List<TaxDeclarationField>(100);

			// Section key "0" must match the first key in CreateSectionList. A field whose key
			// matched no section would not fall under any entry of Sections.
			fields.Add(new TaxDeclarationField("P001", "P001", "NIP płatnika", "0", new NipDT(), true));
			fields.Add(new TaxDeclarationField("P004", "P004", "Rok", "0", new IntegerDT(), true));
			fields.Add(new TaxDeclarationField("P005", "P005", "Urząd skarbowy", "A", new InlandRevenueDT(), true));
			// NumOptionDT takes a map from numeric code to label. Here the codes are 1 and 2, and
			// the same two-code pattern is used for P007 and P008.
			fields.Add(new TaxDeclarationField("P006", "P006", "Cel złożenia", "A", new NumOptionDT(new Dictionary<int, string>(){
				{1, "złożenie formularza"},
				{2, "korekta formularza"},
			}), true));
			fields.Add(new TaxDeclarationField("P007", "P007", "Rodzaj korekty", "A", new NumOptionDT(new Dictionary<int, string>(){
				{1, "korekta deklaracji, o której mowa w art. 81 Ordynacji podatkowej"},
				{2, "korekta deklaracji składana w toku postępowania .. w art. 81b par 1a"},
			}), true));
			// The first field keyed to section B. The payer identity fields that follow, up to
			// P009_3, also use key B.
			fields.Add(new TaxDeclarationField("P008", "P008", "Rodzaj płatnika", "B", new NumOptionDT(new Dictionary<int, string>(){
				{1, "płatnik niebędący osobą fizyczną"},
				{2, "osoba fizyczna"},
			}), true));
			fields.Add(new TaxDeclarationField("P009", "P009", "Nazwa płatnika", "B", new TextDT(), true));
			// The suffixed ids keep "P009" as a prefix but are separate fields with their own data
			// types. P009_3 is the only one using DateDT.
			fields.Add(new TaxDeclarationField("P009_1", "P009_1", "Nazwisko płatnika / Nazwa płatnika", "B", new TextDT(), true));
			fields.Add(new TaxDeclarationField("P009_2", "P009_2", "Imię płatnika", "B", new TextDT(), true));
			fields.Add(new TaxDeclarationField("P009_3", "P009_3", "Data urodzenia płatnika", "B", new DateDT(), true));
			// Section C opens with two half-year blocks: P010–P015 hold IntegerDT counts labelled
			// (1)–(6), and P016–P021 hold DecimalDT amounts labelled (1)–(6). Only the count
			// fields in this section use IntegerDT; every other field in section C uses DecimalDT.
			fields.Add(new TaxDeclarationField("P010", "P010", "Liczba podatnikow (1)", "C", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P011", "P011", "Liczba podatnikow (2)", "C", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P012", "P012", "Liczba podatnikow (3)", "C", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P013", "P013", "Liczba podatnikow (4)", "C", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P014", "P014", "Liczba podatnikow (5)", "C", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P015", "P015", "Liczba podatnikow (6)", "C", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P016", "P016", "Należne zaliczki (1)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P017", "P017", "Należne zaliczki (2)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P018", "P018", "Należne zaliczki (3)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P019", "P019", "Należne zaliczki (4)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P020", "P020", "Należne zaliczki (5)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P021", "P021", "Należne zaliczki (6)", "C", new DecimalDT(), false));
			// Second half-year: counts P022–P027 and amounts P028–P033 carry labels (7)–(12). The
			// label index is the field number minus 15 for counts and minus 21 for amounts; for
			// example, P022 gives 22 − 15 = 7 and P033 gives 33 − 21 = 12.
			fields.Add(new TaxDeclarationField("P022", "P022", "Liczba podatnikow (7)", "C", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P023", "P023", "Liczba podatnikow (8)", "C", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P024", "P024", "Liczba podatnikow (9)", "C", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P025", "P025", "Liczba podatnikow (10)", "C", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P026", "P026", "Liczba podatnikow (11)", "C", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P027", "P027", "Liczba podatnikow (12)", "C", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P028", "P028", "Należne zaliczki (7)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P029", "P029", "Należne zaliczki (8)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P030", "P030", "Należne zaliczki (9)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P031", "P031", "Należne zaliczki (10)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P032", "P032", "Należne zaliczki (11)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P033", "P033", "Należne zaliczki (12)", "C", new DecimalDT(), false));
			// From here to P105 the fields come in full blocks of twelve labelled (1)–(12). The
			// label index is (number − 34) mod 12 + 1; for example, P040 gives 6 mod 12 + 1 = 7,
			// and P105 gives 71 mod 12 + 1 = 12.
			fields.Add(new TaxDeclarationField("P034", "P034", "Należne zaliczki 2 (1)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P035", "P035", "Należne zaliczki 2 (2)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P036", "P036", "Należne zaliczki 2 (3)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P037", "P037", "Należne zaliczki 2 (4)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P038", "P038", "Należne zaliczki 2 (5)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P039", "P039", "Należne zaliczki 2 (6)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P040", "P040", "Należne zaliczki 2 (7)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P041", "P041", "Należne zaliczki 2 (8)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P042", "P042", "Należne zaliczki 2 (9)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P043", "P043", "Należne zaliczki 2 (10)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P044", "P044", "Należne zaliczki 2 (11)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P045", "P045", "Należne zaliczki 2 (12)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P046", "P046", "Należne zaliczki 3 (1)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P047", "P047", "Należne zaliczki 3 (2)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P048", "P048", "Należne zaliczki 3 (3)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P049", "P049", "Należne zaliczki 3 (4)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P050", "P050", "Należne zaliczki 3 (5)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P051", "P051", "Należne zaliczki 3 (6)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P052", "P052", "Należne zaliczki 3 (7)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P053", "P053", "Należne zaliczki 3 (8)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P054", "P054", "Należne zaliczki 3 (9)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P055", "P055", "Należne zaliczki 3 (10)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P056", "P056", "Należne zaliczki 3 (11)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P057", "P057", "Należne zaliczki 3 (12)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P058", "P058", "Należne zaliczki 4 (1)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P059", "P059", "Należne zaliczki 4 (2)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P060", "P060", "Należne zaliczki 4 (3)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P061", "P061", "Należne zaliczki 4 (4)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P062", "P062", "Należne zaliczki 4 (5)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P063", "P063", "Należne zaliczki 4 (6)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P064", "P064", "Należne zaliczki 4 (7)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P065", "P065", "Należne zaliczki 4 (8)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P066", "P066", "Należne zaliczki 4 (9)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P067", "P067", "Należne zaliczki 4 (10)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P068", "P068", "Należne zaliczki 4 (11)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P069", "P069", "Należne zaliczki 4 (12)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P070", "P070", "Suma należnych zaliczek(1)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P071", "P071", "Suma należnych zaliczek (2)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P072", "P072", "Suma należnych zaliczek (3)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P073", "P073", "Suma należnych zaliczek (4)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P074", "P074", "Suma należnych zaliczek (5)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P075", "P075", "Suma należnych zaliczek (6)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P076", "P076", "Suma należnych zaliczek (7)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P077", "P077", "Suma należnych zaliczek (8)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P078", "P078", "Suma należnych zaliczek (9)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P079", "P079", "Suma należnych zaliczek (10)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P080", "P080", "Suma należnych zaliczek (11)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P081", "P081", "Suma należnych zaliczek (12)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P082", "P082", "Zaliczki na podatek (1)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P083", "P083", "Zaliczki na podatek (2)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P084", "P084", "Zaliczki na podatek (3)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P085", "P085", "Zaliczki na podatek (4)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P086", "P086", "Zaliczki na podatek (5)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P087", "P087", "Zaliczki na podatek (6)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P088", "P088", "Zaliczki na podatek (7)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P089", "P089", "Zaliczki na podatek (8)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P090", "P090", "Zaliczki na podatek (9)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P091", "P091", "Zaliczki na podatek (10)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P092", "P092", "Zaliczki na podatek (11)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P093", "P093", "Zaliczki na podatek (12)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P094", "P094", "Zaliczki, które przypadły do pobrania... (1)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P095", "P095", "Zaliczki, które przypadły do pobrania... (2)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P096", "P096", "Zaliczki, które przypadły do pobrania... (3)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P097", "P097", "Zaliczki, które przypadły do pobrania... (4)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P098", "P098", "Zaliczki, które przypadły do pobrania... (5)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P099", "P099", "Zaliczki, które przypadły do pobrania... (6)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P100", "P100", "Zaliczki, które przypadły do pobrania... (7)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P101", "P101", "Zaliczki, które przypadły do pobrania... (8)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P102", "P102", "Zaliczki, które przypadły do pobrania... (9)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P103", "P103", "Zaliczki, które przypadły do pobrania... (10)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P104", "P104", "Zaliczki, które przypadły do pobrania... (11)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P105", "P105", "Zaliczki, które przypadły do pobrania... (12)", "C", new DecimalDT(), false));
			// This block has only four entries, labelled (1)–(4), so the blocks of twelve after it
			// are shifted by four against the mod-12 pattern used from P034.
			fields.Add(new TaxDeclarationField("P106", "P106", "Dodatkowo pobrany podatek... (1)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P107", "P107", "Dodatkowo pobrany podatek... (2)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P108", "P108", "Dodatkowo pobrany podatek... (3)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P109", "P109", "Dodatkowo pobrany podatek... (4)", "C", new DecimalDT(), false));
			// The blocks of twelve resume with a new base: the label index is (number − 110) mod
			// 12 + 1. For example, P121 gives 11 mod 12 + 1 = 12, and P157 gives 47 mod 12 + 1 =
			// 12.
			fields.Add(new TaxDeclarationField("P110", "P110", "Pobrany podatek, przekazany na PFRON... (1)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P111", "P111", "Pobrany podatek, przekazany na PFRON... (2)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P112", "P112", "Pobrany podatek, przekazany na PFRON... (3)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P113", "P113", "Pobrany podatek, przekazany na PFRON... (4)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P114", "P114", "Pobrany podatek, przekazany na PFRON... (5)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P115", "P115", "Pobrany podatek, przekazany na PFRON... (6)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P116", "P116", "Pobrany podatek, przekazany na PFRON... (7)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P117", "P117", "Pobrany podatek, przekazany na PFRON... (8)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P118", "P118", "Pobrany podatek, przekazany na PFRON... (9)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P119", "P119", "Pobrany podatek, przekazany na PFRON... (10)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P120", "P120", "Pobrany podatek, przekazany na PFRON... (11)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P121", "P121", "Pobrany podatek, przekazany na PFRON... (12)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P122", "P122", "Pobrany podatek do przekazania do urzędu... (1)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P123", "P123", "Pobrany podatek do przekazania do urzędu... (2)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P124", "P124", "Pobrany podatek do przekazania do urzędu... (3)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P125", "P125", "Pobrany podatek do przekazania do urzędu... (4)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P126", "P126", "Pobrany podatek do przekazania do urzędu... (5)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P127", "P127", "Pobrany podatek do przekazania do urzędu... (6)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P128", "P128", "Pobrany podatek do przekazania do urzędu... (7)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P129", "P129", "Pobrany podatek do przekazania do urzędu... (8)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P130", "P130", "Pobrany podatek do przekazania do urzędu... (9)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P131", "P131", "Pobrany podatek do przekazania do urzędu... (10)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P132", "P132", "Pobrany podatek do przekazania do urzędu... (11)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P133", "P133", "Pobrany podatek do przekazania do urzędu... (12)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P134", "P134", "Wynagrodzenie z tytyłu terminowego... (1)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P135", "P135", "Wynagrodzenie z tytyłu terminowego... (2)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P136", "P136", "Wynagrodzenie z tytyłu terminowego... (3)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P137", "P137", "Wynagrodzenie z tytyłu terminowego... (4)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P138", "P138", "Wynagrodzenie z tytyłu terminowego... (5)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P139", "P139", "Wynagrodzenie z tytyłu terminowego... (6)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P140", "P140", "Wynagrodzenie z tytyłu terminowego... (7)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P141", "P141", "Wynagrodzenie z tytyłu terminowego... (8)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P142", "P142", "Wynagrodzenie z tytyłu terminowego... (9)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P143", "P143", "Wynagrodzenie z tytyłu terminowego... (10)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P144", "P144", "Wynagrodzenie z tytyłu terminowego... (11)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P145", "P145", "Wynagrodzenie z tytyłu terminowego... (12)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P146", "P146", "Należne kwoty do wypłaty... (1)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P147", "P147", "Należne kwoty do wypłaty... (2)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P148", "P148", "Należne kwoty do wypłaty... (3)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P149", "P149", "Należne kwoty do wypłaty... (4)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P150", "P150", "Należne kwoty do wypłaty... (5)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P151", "P151", "Należne kwoty do wypłaty... (6)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P152", "P152", "Należne kwoty do wypłaty... (7)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P153", "P153", "Należne kwoty do wypłaty... (8)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P154", "P154", "Należne kwoty do wypłaty... (9)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P155", "P155", "Należne kwoty do wypłaty... (10)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P156", "P156", "Należne kwoty do wypłaty... (11)", "C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P157", "P157", "Należne kwoty do wypłaty... (12)", "C", new DecimalDT(), false));
			// The first field keyed to section D, and the only TextDT field in it.
			fields.Add(new TaxDeclarationField("P158", "P158", "Wyjaśnienie różnicy pomiędzy kwotą pobranego podatku a kwotą wpłaconego podatku", "D", new TextDT(), false));
			// These six NumOptionDT fields each offer a single code, 1, so the only values they
			// accept in the map are that code or nothing.
			fields.Add(new TaxDeclarationField("P159", "P159", "Negatywne konsekwencje COVID-19 - marzec 2020", "D", new NumOptionDT(new Dictionary<int, string>(){
				{1, "tak"},
			}), false));
			fields.Add(new TaxDeclarationField("P160", "P160", "Negatywne konsekwencje COVID-19 - kwiecień 2020", "D", new NumOptionDT(new Dictionary<int, string>(){
				{1, "tak"},
			}), false));
			fields.Add(new TaxDeclarationField("P161", "P161", "Negatywne konsekwencje COVID-19 - maj 2020", "D", new NumOptionDT(new Dictionary<int, string>(){
				{1, "tak"},
			}), false));
			fields.Add(new TaxDeclarationField("P162", "P162", "Negatywne konsekwencje COVID-19 - październik 2020", "D", new NumOptionDT(new Dictionary<int, string>(){
				{1, "tak"},
			}), false));
			fields.Add(new TaxDeclarationField("P163", "P163", "Negatywne konsekwencje COVID-19 - listopad 2020", "D", new NumOptionDT(new Dictionary<int, string>(){
				{1, "tak"},
			}), false));
			fields.Add(new TaxDeclarationField("P164", "P164", "Negatywne konsekwencje COVID-19 - grudzień 2020", "D", new NumOptionDT(new Dictionary<int, string>(){
				{1, "tak"},
			}), false));
			// Its section key "Z1 B" contains a space and must match the last key in
			// CreateSectionList character for character.
			fields.Add(new TaxDeclarationField("PZ1013", "PZ1013", "Korekta deklaracji: uzasadnienie", "Z1 B", new TextDT(), false));
            
            // Returns 166 fields: P001, P004–P009, three P009_ variants, P010–P164 and PZ1013.
            return fields;
        }

        /// <summary>
        /// Builds the section list in the order it is shown. The keys here are the values that the
        /// fourth argument of each field refers to.
        /// </summary>
        private List<TaxDeclarationSection> CreateSectionList()
        {
            // Seven sections: 0, A, B, C, D, E and Z1 B. Section E has no fields in
            // CreateFieldsList, so it appears in Sections with nothing grouped under it.
            var sections = new List<TaxDeclarationSection>()
            {
				new TaxDeclarationSection("0", "Nagłowek deklaracji"),
				new TaxDeclarationSection("A", "Miejsce i cel składania deklaracji"),
				new TaxDeclarationSection("B", "Dane identyfikacyjne płatnika"),
				new TaxDeclarationSection("C", "Wykaz należnych zaliczek na podatek dochodowy za poszczególne miesiące roku podatkowego"),
				new TaxDeclarationSection("D", "Wyjaśnienie dotyczące wpłaty"),
				new TaxDeclarationSection("E", "Oświadczenie płatnika lub osoby wyznaczonej do obliczenia i pobrania podatku"),
				new TaxDeclarationSection("Z1 B", "Uzasadnienie przyczyn złożenia korekty"),
            };
            
            // The list order is the order Sections enumerates, and it is independent of the order
            // of the field list.
            return sections;
        }
    }
}
