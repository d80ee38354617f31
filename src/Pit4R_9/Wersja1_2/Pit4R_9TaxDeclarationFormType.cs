/*
 * Defines one version of a tax declaration form type: a fixed catalogue of fields and sections,
 * plus factory methods that wrap an XmlDocument in a Pit4R_9TaxDeclarationForm bound to this type.
 * The constructor builds the field list and the section list first, then creates one
 * DeclarationConstructor bound to this instance, which every factory path shares. Dictionary input
 * is turned into XML by that constructor and wrapped without a summing pass. XML passed in from
 * outside goes through SumUpFields before it is wrapped. A null document, or CreateEmpty, gives a
 * form over a new empty XmlDocument, and version selection is handed to the static
 * VersionSelector.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;

namespace eDeklaracje.TaxDeclarationForms.Pit4R_9.Wersja1_2
{
    /// <summary>
    /// Represents the type of 'PIT-4R (9)' tax declaration form.
    /// </summary>
    public class Pit4R_9TaxDeclarationFormType : ITaxDeclarationFormType
    {
        #region Strings

        /// <summary>
        /// BaseTypeString is the bare form family name, while TypeString and DisplayNameString add
        /// the parenthesised edition number; BaseType, Type and DisplayName return these values
        /// unchanged, so Type and DisplayName always return the same text.
        /// </summary>
        private const string BaseTypeString = "PIT-4R";
        private const string TypeString = "PIT-4R (9)";
        private const string DisplayNameString = "PIT-4R (9)";
        /// <summary>
        /// Human-readable Polish text returned as-is by the Description property; it is display
        /// text only, and nothing in this class parses it or branches on it.
        /// </summary>
        private const string DescriptionString = "Deklaracja roczna o pobranych zaliczkach na podatek dochodowy";
        /// <summary>
        /// Returned unchanged by VersionDescription; the number this type reports is the separate
        /// literal in the Version property, so editing this text does not change which version the
        /// type reports.
        /// </summary>
        private const string VersionDescriptionString = "Wersja zaktualizowana w lipcu 2020 (1-2E)";
        #endregion

        #region Other const

        /// <summary>
        /// A readonly instance field rather than a const because C# does not allow DateTime
        /// constants; each instance builds its own equal value, and ValidSince returns it.
        /// </summary>
        private readonly DateTime validSince = new DateTime(2020, 1, 1);
        #endregion

        #region Fields

        /// <summary>
        /// Built once in the constructor and shared by CreateFromDictionary, which turns key/value
        /// input into XML, and by the public CreateFromXML path, which calls SumUpFields; it holds
        /// a reference back to this type instance.
        /// </summary>
        private readonly DeclarationConstructor constructorFromDict;
        /// <summary>
        /// Filled once by CreateFieldsList in the constructor; no member of this class adds or
        /// removes entries afterwards, so the catalogue is fixed for the lifetime of the instance.
        /// </summary>
        private readonly List<TaxDeclarationField> fieldList;
        /// <summary>
        /// Filled once by CreateSectionList; each field's section code in fieldList ("0", "A", "B",
        /// "C", "D" or "Z1 B") matches the code of an entry in this list.
        /// </summary>
        private readonly List<TaxDeclarationSection> sectionList;
        #endregion

        #region Constructors

        /// <summary>
        /// A parameterless constructor, so callers can create the type without arguments; every
        /// instance builds its own lists and its own DeclarationConstructor.
        /// </summary>
        public Pit4R_9TaxDeclarationFormType()
        {
            // The field and section lists are assigned before this is handed to
            // DeclarationConstructor, so Fields and Sections are already populated if that
            // constructor reads them; moving the last line above these two would leave them null
            // at that point.
            fieldList = CreateFieldsList();
            sectionList = CreateSectionList();
            // Receives the current instance, so the constructor object stays tied to this type and
            // its catalogue for as long as the type exists.
            constructorFromDict = new DeclarationConstructor(this);
        }
        #endregion

        #region ITaxDeclarationFormType implementation

        #region Creation methods
        /// <summary>
        /// Builds the XML from the dictionary with the shared DeclarationConstructor and wraps it;
        /// the private overload is called with sumUpFields set to false, so SumUpFields is not run
        /// on XML produced here.
        /// </summary>
        public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
        {
            // If Construct returns null, the private overload below substitutes a new empty
            // XmlDocument, so the caller still receives a form object rather than null.
            XmlDocument xml = constructorFromDict.Construct(dictionary);
            return CreateFromXML(xml, false);
        }

        /// <summary>
        /// Public entry point for XML from outside: it always asks for the summing pass, so a
        /// non-null document is passed through SumUpFields before the form is created.
        /// </summary>
        public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
        {
            return CreateFromXML(xml, true);
        }

        /// <summary>
        /// Shared by both factory paths, and sumUpFields decides whether SumUpFields runs. For
        /// example, CreateFromXML(doc) reaches here with true and doc is replaced by
        /// SumUpFields(doc), while CreateFromDictionary reaches here with false and the constructed
        /// XML is wrapped as built.
        /// </summary>
        private ITaxDeclarationForm CreateFromXML(XmlDocument xml, bool sumUpFields)
        {
            // A null document is replaced before anything else, and the else-branch then skips
            // summing, so SumUpFields is never called with null; CreateFromXML(null) ends up the
            // same as CreateEmpty.
            if (xml == null)
            {
                xml = new XmlDocument();
            }
            else if (sumUpFields)
            {
                // The returned document replaces the local reference, and only that returned value
                // is wrapped, so whatever SumUpFields returns is what the form receives.
                xml = constructorFromDict.SumUpFields(xml);
            }

            // The form receives this type instance together with the document, so it can reach the
            // same Fields and Sections catalogue.
            return new Pit4R_9TaxDeclarationForm(this, xml);
        }

        /// <summary>
        /// Equivalent to calling CreateFromXML with null: a form over a new, empty XmlDocument,
        /// with no dictionary construction and no summing pass.
        /// </summary>
        public ITaxDeclarationForm CreateEmpty()
        {
            return new Pit4R_9TaxDeclarationForm(this, new XmlDocument());
        }
        #endregion

        #region Properties

        /// <summary>
        /// Returns the same List instance on every call, typed as IEnumerable; no copy is made, so
        /// every caller sees one shared sequence in declaration order.
        /// </summary>
        public IEnumerable<TaxDeclarationField> Fields => fieldList;

        /// <summary>
        /// Like Fields, this returns the single list built in the constructor, in the order written
        /// in CreateSectionList.
        /// </summary>
        public IEnumerable<TaxDeclarationSection> Sections => sectionList;

        public string Type => TypeString;

        public string BaseType => BaseTypeString;

        public string DisplayName => DisplayNameString;

        public string Description => DescriptionString;

        /// <summary>
        /// A fixed number reported by this type itself; the SelectVersion methods below delegate to
        /// VersionSelector and can return a different number for given input.
        /// </summary>
        public int Version => 2;

        /// <summary>
        /// The flags from here through RequiresSigning are constants, so they read the same for
        /// every instance and every input.
        /// </summary>
        public bool VersionIsAvailable => true;

        public string VersionDescription => VersionDescriptionString;

        /// <summary>
        /// Reported as true, and CreateFromDictionary above is implemented through
        /// DeclarationConstructor.Construct.
        /// </summary>
        public bool SupportsDictionaryImport => true;

        public bool SupportedForOnlineProcessing => true;

        public bool RequiresSigning => true;

        /// <summary>
        /// Returns the readonly field set at instance creation, so repeated reads on one instance
        /// give the same value.
        /// </summary>
        public DateTime ValidSince => validSince;
        #endregion

        /// <summary>
        /// Delegates directly to the static VersionSelector with the dictionary as given; this
        /// class neither checks nor changes the number it returns.
        /// </summary>
        public int SelectVersion(Dictionary<string, string> values)
        {
            return VersionSelector.SelectVersion(values);
        }

        /// <summary>
        /// The XML overload of the same delegation; no summing or null substitution is done here,
        /// unlike the factory methods, so the document goes to VersionSelector exactly as passed.
        /// </summary>
        public int SelectVersion(XmlDocument xml)
        {
            return VersionSelector.SelectVersion(xml);
        }

        /// <summary>
        /// Returns null for every property name, including null itself; no lookup is done, so
        /// callers of this type should expect null whatever name they pass.
        /// </summary>
        public object GetProperty(string property)
        {
            return null;
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Builds the field catalogue in form order. Each entry gives an identifier, the same text
        /// again, a Polish label, the code of its section, a data type object and a flag. The flag
        /// is true for the header and sections A and B and false for everything in C, D and Z1 B.
        /// P006, P007 and P008 use NumOptionDT, which maps integer codes 1 and 2 to labels. P009
        /// and P009_1 to P009_3 give separate name entries for the payer.
        /// </summary>
        private List<TaxDeclarationField> CreateFieldsList()
        {
            // The capacity of 100 only sets the initial size; the initializer adds more entries
            // than that, and List grows as they are added. In section C the fields run in groups
            // of twelve numbered labels, each from (1) to (12), except the P106–P109 group, which
            // has four.
            return new List<TaxDeclarationField>(100)
            {
                new TaxDeclarationField("P001", "P001", "NIP płatnika", "0", new NipDT(), true),
                new TaxDeclarationField("P004", "P004", "Rok", "0", new IntegerDT(), true),
                new TaxDeclarationField("P005", "P005", "Urząd skarbowy", "A", new InlandRevenueDT(), true),
                new TaxDeclarationField("P006", "P006", "Cel złożenia", "A", new NumOptionDT(new Dictionary<int, string> { { 1, "złożenie formularza" }, { 2, "korekta formularza" } }), true),
                new TaxDeclarationField("P007", "P007", "Rodzaj korekty", "A", new NumOptionDT(new Dictionary<int, string> { { 1, "korekta deklaracji, o której mowa w art. 81 Ordynacji podatkowej" }, { 2, "korekta deklaracji składana w toku postępowania .. w art. 81b par 1a" } }), true),
                new TaxDeclarationField("P008", "P008", "Rodzaj płatnika", "B", new NumOptionDT(new Dictionary<int, string> { { 1, "płatnik niebędący osobą fizyczną" }, { 2, "osoba fizyczna" } }), true),
                new TaxDeclarationField("P009", "P009", "Nazwa płatnika", "B", new TextDT(), true),
                new TaxDeclarationField("P009_1", "P009_1", "Nazwisko płatnika / Nazwa płatnika", "B", new TextDT(), true),
                new TaxDeclarationField("P009_2", "P009_2", "Imię płatnika", "B", new TextDT(), true),
                new TaxDeclarationField("P009_3", "P009_3", "Data urodzenia płatnika", "B", new DateDT(), true),
                new TaxDeclarationField("P010", "P010", "Liczba podatnikow (1)", "C", new IntegerDT(), false),
                new TaxDeclarationField("P011", "P011", "Liczba podatnikow (2)", "C", new IntegerDT(), false),
                new TaxDeclarationField("P012", "P012", "Liczba podatnikow (3)", "C", new IntegerDT(), false),
                new TaxDeclarationField("P013", "P013", "Liczba podatnikow (4)", "C", new IntegerDT(), false),
                new TaxDeclarationField("P014", "P014", "Liczba podatnikow (5)", "C", new IntegerDT(), false),
                new TaxDeclarationField("P015", "P015", "Liczba podatnikow (6)", "C", new IntegerDT(), false),
                new TaxDeclarationField("P016", "P016", "Należne zaliczki (1)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P017", "P017", "Należne zaliczki (2)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P018", "P018", "Należne zaliczki (3)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P019", "P019", "Należne zaliczki (4)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P020", "P020", "Należne zaliczki (5)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P021", "P021", "Należne zaliczki (6)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P022", "P022", "Liczba podatnikow (7)", "C", new IntegerDT(), false),
                new TaxDeclarationField("P023", "P023", "Liczba podatnikow (8)", "C", new IntegerDT(), false),
                new TaxDeclarationField("P024", "P024", "Liczba podatnikow (9)", "C", new IntegerDT(), false),
                new TaxDeclarationField("P025", "P025", "Liczba podatnikow (10)", "C", new IntegerDT(), false),
                new TaxDeclarationField("P026", "P026", "Liczba podatnikow (11)", "C", new IntegerDT(), false),
                new TaxDeclarationField("P027", "P027", "Liczba podatnikow (12)", "C", new IntegerDT(), false),
                new TaxDeclarationField("P028", "P028", "Należne zaliczki (7)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P029", "P029", "Należne zaliczki (8)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P030", "P030", "Należne zaliczki (9)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P031", "P031", "Należne zaliczki (10)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P032", "P032", "Należne zaliczki (11)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P033", "P033", "Należne zaliczki (12)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P034", "P034", "Należne zaliczki 2 (1)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P035", "P035", "Należne zaliczki 2 (2)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P036", "P036", "Należne zaliczki 2 (3)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P037", "P037", "Należne zaliczki 2 (4)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P038", "P038", "Należne zaliczki 2 (5)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P039", "P039", "Należne zaliczki 2 (6)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P040", "P040", "Należne zaliczki 2 (7)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P041", "P041", "Należne zaliczki 2 (8)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P042", "P042", "Należne zaliczki 2 (9)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P043", "P043", "Należne zaliczki 2 (10)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P044", "P044", "Należne zaliczki 2 (11)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P045", "P045", "Należne zaliczki 2 (12)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P046", "P046", "Należne zaliczki 3 (1)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P047", "P047", "Należne zaliczki 3 (2)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P048", "P048", "Należne zaliczki 3 (3)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P049", "P049", "Należne zaliczki 3 (4)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P050", "P050", "Należne zaliczki 3 (5)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P051", "P051", "Należne zaliczki 3 (6)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P052", "P052", "Należne zaliczki 3 (7)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P053", "P053", "Należne zaliczki 3 (8)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P054", "P054", "Należne zaliczki 3 (9)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P055", "P055", "Należne zaliczki 3 (10)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P056", "P056", "Należne zaliczki 3 (11)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P057", "P057", "Należne zaliczki 3 (12)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P058", "P058", "Należne zaliczki 4 (1)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P059", "P059", "Należne zaliczki 4 (2)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P060", "P060", "Należne zaliczki 4 (3)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P061", "P061", "Należne zaliczki 4 (4)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P062", "P062", "Należne zaliczki 4 (5)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P063", "P063", "Należne zaliczki 4 (6)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P064", "P064", "Należne zaliczki 4 (7)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P065", "P065", "Należne zaliczki 4 (8)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P066", "P066", "Należne zaliczki 4 (9)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P067", "P067", "Należne zaliczki 4 (10)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P068", "P068", "Należne zaliczki 4 (11)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P069", "P069", "Należne zaliczki 4 (12)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P070", "P070", "Suma należnych zaliczek(1)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P071", "P071", "Suma należnych zaliczek (2)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P072", "P072", "Suma należnych zaliczek (3)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P073", "P073", "Suma należnych zaliczek (4)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P074", "P074", "Suma należnych zaliczek (5)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P075", "P075", "Suma należnych zaliczek (6)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P076", "P076", "Suma należnych zaliczek (7)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P077", "P077", "Suma należnych zaliczek (8)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P078", "P078", "Suma należnych zaliczek (9)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P079", "P079", "Suma należnych zaliczek (10)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P080", "P080", "Suma należnych zaliczek (11)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P081", "P081", "Suma należnych zaliczek (12)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P082", "P082", "Zaliczki na podatek (1)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P083", "P083", "Zaliczki na podatek (2)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P084", "P084", "Zaliczki na podatek (3)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P085", "P085", "Zaliczki na podatek (4)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P086", "P086", "Zaliczki na podatek (5)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P087", "P087", "Zaliczki na podatek (6)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P088", "P088", "Zaliczki na podatek (7)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P089", "P089", "Zaliczki na podatek (8)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P090", "P090", "Zaliczki na podatek (9)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P091", "P091", "Zaliczki na podatek (10)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P092", "P092", "Zaliczki na podatek (11)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P093", "P093", "Zaliczki na podatek (12)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P094", "P094", "Zaliczki, które przypadły do pobrania... (1)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P095", "P095", "Zaliczki, które przypadły do pobrania... (2)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P096", "P096", "Zaliczki, które przypadły do pobrania... (3)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P097", "P097", "Zaliczki, które przypadły do pobrania... (4)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P098", "P098", "Zaliczki, które przypadły do pobrania... (5)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P099", "P099", "Zaliczki, które przypadły do pobrania... (6)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P100", "P100", "Zaliczki, które przypadły do pobrania... (7)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P101", "P101", "Zaliczki, które przypadły do pobrania... (8)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P102", "P102", "Zaliczki, które przypadły do pobrania... (9)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P103", "P103", "Zaliczki, które przypadły do pobrania... (10)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P104", "P104", "Zaliczki, które przypadły do pobrania... (11)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P105", "P105", "Zaliczki, które przypadły do pobrania... (12)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P106", "P106", "Dodatkowo pobrany podatek... (1)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P107", "P107", "Dodatkowo pobrany podatek... (2)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P108", "P108", "Dodatkowo pobrany podatek... (3)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P109", "P109", "Dodatkowo pobrany podatek... (4)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P110", "P110", "Nadpłaty wynikające  (1)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P111", "P111", "Nadpłaty wynikające  (2)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P112", "P112", "Nadpłaty wynikające  (3)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P113", "P113", "Nadpłaty wynikające  (4)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P114", "P114", "Nadpłaty wynikające  (5)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P115", "P115", "Nadpłaty wynikające  (6)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P116", "P116", "Nadpłaty wynikające  (7)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P117", "P117", "Nadpłaty wynikające  (8)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P118", "P118", "Nadpłaty wynikające  (9)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P119", "P119", "Nadpłaty wynikające  (10)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P120", "P120", "Nadpłaty wynikające  (11)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P121", "P121", "Nadpłaty wynikające  (12)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P122", "P122", "Pobrany podatek, przekazany na PFRON... (1)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P123", "P123", "Pobrany podatek, przekazany na PFRON... (2)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P124", "P124", "Pobrany podatek, przekazany na PFRON... (3)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P125", "P125", "Pobrany podatek, przekazany na PFRON... (4)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P126", "P126", "Pobrany podatek, przekazany na PFRON... (5)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P127", "P127", "Pobrany podatek, przekazany na PFRON... (6)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P128", "P128", "Pobrany podatek, przekazany na PFRON... (7)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P129", "P129", "Pobrany podatek, przekazany na PFRON... (8)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P130", "P130", "Pobrany podatek, przekazany na PFRON... (9)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P131", "P131", "Pobrany podatek, przekazany na PFRON... (10)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P132", "P132", "Pobrany podatek, przekazany na PFRON... (11)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P133", "P133", "Pobrany podatek, przekazany na PFRON... (12)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P134", "P134", "Pobrany podatek do przekazania do urzędu... (1)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P135", "P135", "Pobrany podatek do przekazania do urzędu... (2)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P136", "P136", "Pobrany podatek do przekazania do urzędu... (3)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P137", "P137", "Pobrany podatek do przekazania do urzędu... (4)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P138", "P138", "Pobrany podatek do przekazania do urzędu... (5)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P139", "P139", "Pobrany podatek do przekazania do urzędu... (6)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P140", "P140", "Pobrany podatek do przekazania do urzędu... (7)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P141", "P141", "Pobrany podatek do przekazania do urzędu... (8)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P142", "P142", "Pobrany podatek do przekazania do urzędu... (9)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P143", "P143", "Pobrany podatek do przekazania do urzędu... (10)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P144", "P144", "Pobrany podatek do przekazania do urzędu... (11)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P145", "P145", "Pobrany podatek do przekazania do urzędu... (12)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P146", "P146", "Wynagrodzenie z tytyłu terminowego... (1)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P147", "P147", "Wynagrodzenie z tytyłu terminowego... (2)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P148", "P148", "Wynagrodzenie z tytyłu terminowego... (3)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P149", "P149", "Wynagrodzenie z tytyłu terminowego... (4)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P150", "P150", "Wynagrodzenie z tytyłu terminowego... (5)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P151", "P151", "Wynagrodzenie z tytyłu terminowego... (6)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P152", "P152", "Wynagrodzenie z tytyłu terminowego... (7)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P153", "P153", "Wynagrodzenie z tytyłu terminowego... (8)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P154", "P154", "Wynagrodzenie z tytyłu terminowego... (9)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P155", "P155", "Wynagrodzenie z tytyłu terminowego... (10)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P156", "P156", "Wynagrodzenie z tytyłu terminowego... (11)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P157", "P157", "Wynagrodzenie z tytyłu terminowego... (12)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P158", "P158", "Należne kwoty do wypłaty... (1)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P159", "P159", "Należne kwoty do wypłaty... (2)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P160", "P160", "Należne kwoty do wypłaty... (3)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P161", "P161", "Należne kwoty do wypłaty... (4)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P162", "P162", "Należne kwoty do wypłaty... (5)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P163", "P163", "Należne kwoty do wypłaty... (6)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P164", "P164", "Należne kwoty do wypłaty... (7)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P165", "P165", "Należne kwoty do wypłaty... (8)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P166", "P166", "Należne kwoty do wypłaty... (9)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P167", "P167", "Należne kwoty do wypłaty... (10)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P168", "P168", "Należne kwoty do wypłaty... (11)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P169", "P169", "Należne kwoty do wypłaty... (12)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P170", "P170", "Wyjaśnienie różnicy pomiędzy kwotą pobranego podatku a kwotą wpłaconego podatku", "D", new TextDT(), false),
                new TaxDeclarationField("PZ1013", "PZ1013", "Korekta deklaracji: uzasadnienie", "Z1 B", new TextDT(), false),
            };
        }

        /// <summary>
        /// Builds the section list in form order, pairing a section code with its Polish heading.
        /// The codes are the values used as the section argument in CreateFieldsList, so a new
        /// field must use one of these codes, and a new code needs an entry here.
        /// </summary>
        private List<TaxDeclarationSection> CreateSectionList()
        {
            // A new list is built on each call, but the constructor calls this only once and keeps
            // the result in sectionList; "Z1 B" is a code with a space in it, matched as written
            // by the field PZ1013.
            return new List<TaxDeclarationSection>
            {
                new TaxDeclarationSection("0", "Nagłowek deklaracji"),
                new TaxDeclarationSection("A", "Miejsce i cel składania deklaracji"),
                new TaxDeclarationSection("B", "Dane identyfikacyjne płatnika"),
                new TaxDeclarationSection("C", "Wykaz należnych zaliczek na podatek dochodowy za poszczególne miesiące roku podatkowego"),
                new TaxDeclarationSection("D", "Wyjaśnienie dotyczące wpłaty"),
                new TaxDeclarationSection("E", "Oświadczenie płatnika lub osoby wyznaczonej do obliczenia i pobrania podatku"),
                new TaxDeclarationSection("Z1 B", "Uzasadnienie przyczyn złożenia korekty"),
            };
        }
        #endregion
    }
}
