/*
 * Defines the PIT-4R (12) declaration form type: its fixed identity strings and flags, its ordered
 * catalogues of fields and sections, and the factory methods that wrap XML in a
 * Pit4R_12TaxDeclarationForm. The constructor builds both catalogues first and only then creates
 * the DeclarationConstructor, which is bound to this instance and shared by the factory paths. A
 * dictionary is turned into an XmlDocument by that constructor and wrapped without the SumUpFields
 * pass. Caller-supplied XML goes through SumUpFields before wrapping. A null document, or
 * CreateEmpty, yields a form over a fresh empty XmlDocument. Version selection for either input
 * kind is handed to the static VersionSelector.
 */
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;
using eDeklaracje.TaxDeclarationFormContracts;
using System;
using System.Collections.Generic;
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms.Pit4R_12
{
    /// <summary>
    /// Every piece of state is set in the constructor or in field initializers, and no member shown
    /// here reassigns it afterwards. Each instance builds and owns its own field list, section list
    /// and DeclarationConstructor, so two instances never share those objects.
    /// </summary>
    public class Pit4R_12TaxDeclarationFormType : ITaxDeclarationFormType
    {
        /// <summary>
        /// BaseType returns this shorter name without the variant suffix, while Type and
        /// DisplayName return the full "PIT-4R (12)" text. Description and VersionDescription
        /// return the two strings below unchanged.
        /// </summary>
        private const string BaseTypeString = "PIT-4R";
        private const string TypeString = "PIT-4R (12)";
        private const string DisplayNameString = "PIT-4R (12)";
        private const string DescriptionString = "Deklaracja roczna o pobranych zaliczkach na podatek dochodowy";
        private const string VersionDescriptionString = "Oryginalna, archiwalna wersja formularza (1-0E)";
        
        /// <summary>
        /// Used by both factory paths. CreateFromDictionary calls Construct on it, and the public
        /// CreateFromXML reaches SumUpFields on it through the private overload. It is created last
        /// in the constructor and receives this instance, so fieldList and sectionList are already
        /// assigned if it reads Fields or Sections. Created before them, those properties would
        /// return null.
        /// </summary>
        private readonly DeclarationConstructor constructorFromDict;
        /// <summary>
        /// Filled once by CreateFieldsList and never replaced. Fields enumerates it in declaration
        /// order: header, then sections A, B, C, D and finally Z1 B.
        /// </summary>
        private readonly List<TaxDeclarationField> fieldList;
        /// <summary>
        /// Filled once by CreateSectionList. Sections enumerates it in the order declared there.
        /// </summary>
        private readonly List<TaxDeclarationSection> sectionList;
        /// <summary>
        /// Fixed when the object is created and never changed. ValidSince returns it, so every
        /// instance reports the same value regardless of the data it later wraps.
        /// </summary>
        private readonly DateTime validSince = new DateTime(2021, 4, 17);

        /// <summary>
        /// The order of these steps matters. Both lists must exist before the
        /// DeclarationConstructor is handed this instance, because until then the Fields and
        /// Sections properties would expose null fields. The work is repeated for every new
        /// instance rather than shared statically.
        /// </summary>
        public Pit4R_12TaxDeclarationFormType()
        {
            this.fieldList = this.CreateFieldsList();
            this.sectionList = this.CreateSectionList();
            this.constructorFromDict = new DeclarationConstructor(this);
        }

        /// <summary>
        /// The dictionary is first turned into an XmlDocument by the shared DeclarationConstructor.
        /// The result is then wrapped with sumUpFields set to false, so this path never calls
        /// SumUpFields itself. If Construct returns null, the private overload substitutes an empty
        /// document, as it does for any null input.
        /// </summary>
        public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
        {
            XmlDocument doc = this.constructorFromDict.Construct(dictionary);
            return this.CreateFromXML(doc, false);
        }

        /// <summary>
        /// Public entry for ready-made XML. It always asks for the SumUpFields pass, unlike the
        /// dictionary path, before the document is wrapped in a form.
        /// </summary>
        public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
        {
            return this.CreateFromXML(xml, true);
        }

        /// <summary>
        /// Shared by both creation paths; only the flag differs. The true value comes from the
        /// public XML overload, and the false value comes from CreateFromDictionary.
        /// </summary>
        private ITaxDeclarationForm CreateFromXML(XmlDocument xml, bool sumUpFields)
        {
            // The null test comes first. Because of that, a null document skips SumUpFields even
            // when sumUpFields is true. For example, CreateFromXML(null) follows this branch and
            // produces the same kind of form as CreateEmpty.
            if (xml == null)
                xml = new XmlDocument();
            else if (sumUpFields)
                xml = this.constructorFromDict.SumUpFields(xml);
            // The form receives this type instance together with the document. Every form built
            // here is therefore tied to the field and section lists of the type that created it.
            return new Pit4R_12TaxDeclarationForm(this, xml);
        }

        /// <summary>
        /// Builds its own fresh XmlDocument directly. Its result matches CreateFromXML(null), while
        /// avoiding both the null test and the flag.
        /// </summary>
        public ITaxDeclarationForm CreateEmpty()
        {
            return new Pit4R_12TaxDeclarationForm(this, new XmlDocument());
        }

        /// <summary>
        /// Returns the same List object on every call, exposed as IEnumerable. Entries keep the
        /// order set in CreateFieldsList.
        /// </summary>
        public IEnumerable<TaxDeclarationField> Fields
        {
            get { return this.fieldList; }
        }

        /// <summary>
        /// Returns the same List object on every call. It lists seven sections, in the order set in
        /// CreateSectionList. Section E appears here, but no entry in the field list names it.
        /// </summary>
        public IEnumerable<TaxDeclarationSection> Sections
        {
            get { return this.sectionList; }
        }

        /// <summary>
        /// The full variant name, with the same text as DisplayName. BaseType drops the "(12)"
        /// suffix.
        /// </summary>
        public string Type
        {
            get { return "PIT-4R (12)"; }
        }

        public string BaseType
        {
            get { return BaseTypeString; }
        }

        public string DisplayName
        {
            get { return "PIT-4R (12)"; }
        }

        public string Description
        {
            get { return DescriptionString; }
        }

        /// <summary>
        /// This type always reports 1. SelectVersion, by contrast, computes its number from the
        /// input data through VersionSelector.
        /// </summary>
        public int Version
        {
            get { return 1; }
        }

        /// <summary>
        /// Constant true for every instance, independent of validSince or of any document.
        /// </summary>
        public bool VersionIsAvailable
        {
            get { return true; }
        }

        public string VersionDescription
        {
            get { return VersionDescriptionString; }
        }

        /// <summary>
        /// This flag and the next two are constant true for every instance. The dictionary import
        /// it advertises is carried out by CreateFromDictionary above.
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

        public DateTime ValidSince
        {
            get { return this.validSince; }
        }

        /// <summary>
        /// Delegates to the static VersionSelector, so the result depends only on the values passed
        /// and on no state of this instance. This overload mirrors the dictionary creation path.
        /// </summary>
        public int SelectVersion(Dictionary<string, string> values)
        {
            return VersionSelector.SelectVersion(values);
        }

        /// <summary>
        /// The XML counterpart of the overload above. It also delegates to the static
        /// VersionSelector and ignores this instance's fields and sections.
        /// </summary>
        public int SelectVersion(XmlDocument xml)
        {
            return VersionSelector.SelectVersion(xml);
        }

        /// <summary>
        /// Returns null for every property name, including a null or empty one, so callers receive
        /// no extra properties from this type.
        /// </summary>
        public object GetProperty(string property)
        {
            return null;
        }

        /// <summary>
        /// Builds the field catalogue in form order. Each entry passes the same code twice, then a
        /// label, a section code, a data type object and a flag. The flag is true for every field
        /// in sections 0, A and B and false for every field in C, D and Z1 B. Each section code
        /// used here appears in CreateSectionList. The codes skip P002 and P003, and the three
        /// P009_ sub-fields sit right after P009 in section B.
        /// </summary>
        private List<TaxDeclarationField> CreateFieldsList()
        {
            // The 100 passed here is only the initial capacity; the list grows to hold all the
            // entries that follow. Most of section C is laid out as runs of twelve codes, one per
            // label suffix (1) to (12). The first two runs of taxpayer counts and advances are
            // split in halves: P010–P015 count (1)–(6), P016–P021 hold advances (1)–(6), then
            // P022–P027 count (7)–(12). So count (7) is P022, not P016. The run under the label
            // "Dodatkowo pobrany podatek" breaks the pattern with four codes, P106–P109, labelled
            // (1) to (4). Each NumOptionDT maps an integer to its label: P006, P007 and P008 offer
            // values 1 and 2, while P159–P170 offer only value 1.
            return new List<TaxDeclarationField>(100)
      {
        new TaxDeclarationField("P001", "P001", "NIP płatnika", "0", new NipDT(), true),
        new TaxDeclarationField("P004", "P004", "Rok", "0", new IntegerDT(), true),
        new TaxDeclarationField("P005", "P005", "Urząd skarbowy", "A", new InlandRevenueDT(), true),
        new TaxDeclarationField("P006", "P006", "Cel złożenia", "A", new NumOptionDT(new Dictionary<int, string>()
        {
          {
            1,
            "złożenie formularza"
          },
          {
            2,
            "korekta formularza"
          }
        }), true),
        new TaxDeclarationField("P007", "P007", "Rodzaj korekty", "A", new NumOptionDT(new Dictionary<int, string>()
        {
          {
            1,
            "korekta deklaracji, o której mowa w art. 81 Ordynacji podatkowej"
          },
          {
            2,
            "korekta deklaracji składana w toku postępowania .. w art. 81b par 1a"
          }
        }), true),
        new TaxDeclarationField("P008", "P008", "Rodzaj płatnika", "B", new NumOptionDT(new Dictionary<int, string>()
        {
          {
            1,
            "płatnik niebędący osobą fizyczną"
          },
          {
            2,
            "osoba fizyczna"
          }
        }), true),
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
        new TaxDeclarationField("P110", "P110", "Pobrany podatek, przekazany na PFRON... (1)", "C", new DecimalDT(), false),
        new TaxDeclarationField("P111", "P111", "Pobrany podatek, przekazany na PFRON... (2)", "C", new DecimalDT(), false),
        new TaxDeclarationField("P112", "P112", "Pobrany podatek, przekazany na PFRON... (3)", "C", new DecimalDT(), false),
        new TaxDeclarationField("P113", "P113", "Pobrany podatek, przekazany na PFRON... (4)", "C", new DecimalDT(), false),
        new TaxDeclarationField("P114", "P114", "Pobrany podatek, przekazany na PFRON... (5)", "C", new DecimalDT(), false),
        new TaxDeclarationField("P115", "P115", "Pobrany podatek, przekazany na PFRON... (6)", "C", new DecimalDT(), false),
        new TaxDeclarationField("P116", "P116", "Pobrany podatek, przekazany na PFRON... (7)", "C", new DecimalDT(), false),
        new TaxDeclarationField("P117", "P117", "Pobrany podatek, przekazany na PFRON... (8)", "C", new DecimalDT(), false),
        new TaxDeclarationField("P118", "P118", "Pobrany podatek, przekazany na PFRON... (9)", "C", new DecimalDT(), false),
        new TaxDeclarationField("P119", "P119", "Pobrany podatek, przekazany na PFRON... (10)", "C", new DecimalDT(), false),
        new TaxDeclarationField("P120", "P120", "Pobrany podatek, przekazany na PFRON... (11)", "C", new DecimalDT(), false),
        new TaxDeclarationField("P121", "P121", "Pobrany podatek, przekazany na PFRON... (12)", "C", new DecimalDT(), false),
        new TaxDeclarationField("P122", "P122", "Pobrany podatek do przekazania do urzędu... (1)", "C", new DecimalDT(), false),
        new TaxDeclarationField("P123", "P123", "Pobrany podatek do przekazania do urzędu... (2)", "C", new DecimalDT(), false),
        new TaxDeclarationField("P124", "P124", "Pobrany podatek do przekazania do urzędu... (3)", "C", new DecimalDT(), false),
        new TaxDeclarationField("P125", "P125", "Pobrany podatek do przekazania do urzędu... (4)", "C", new DecimalDT(), false),
        new TaxDeclarationField("P126", "P126", "Pobrany podatek do przekazania do urzędu... (5)", "C", new DecimalDT(), false),
        new TaxDeclarationField("P127", "P127", "Pobrany podatek do przekazania do urzędu... (6)", "C", new DecimalDT(), false),
        new TaxDeclarationField("P128", "P128", "Pobrany podatek do przekazania do urzędu... (7)", "C", new DecimalDT(), false),
        new TaxDeclarationField("P129", "P129", "Pobrany podatek do przekazania do urzędu... (8)", "C", new DecimalDT(), false),
        new TaxDeclarationField("P130", "P130", "Pobrany podatek do przekazania do urzędu... (9)", "C", new DecimalDT(), false),
        new TaxDeclarationField("P131", "P131", "Pobrany podatek do przekazania do urzędu... (10)", "C", new DecimalDT(), false),
        new TaxDeclarationField("P132", "P132", "Pobrany podatek do przekazania do urzędu... (11)", "C", new DecimalDT(), false),
        new TaxDeclarationField("P133", "P133", "Pobrany podatek do przekazania do urzędu... (12)", "C", new DecimalDT(), false),
        new TaxDeclarationField("P134", "P134", "Wynagrodzenie z tytyłu terminowego... (1)", "C", new DecimalDT(), false),
        new TaxDeclarationField("P135", "P135", "Wynagrodzenie z tytyłu terminowego... (2)", "C", new DecimalDT(), false),
        new TaxDeclarationField("P136", "P136", "Wynagrodzenie z tytyłu terminowego... (3)", "C", new DecimalDT(), false),
        new TaxDeclarationField("P137", "P137", "Wynagrodzenie z tytyłu terminowego... (4)", "C", new DecimalDT(), false),
        new TaxDeclarationField("P138", "P138", "Wynagrodzenie z tytyłu terminowego... (5)", "C", new DecimalDT(), false),
        new TaxDeclarationField("P139", "P139", "Wynagrodzenie z tytyłu terminowego... (6)", "C", new DecimalDT(), false),
        new TaxDeclarationField("P140", "P140", "Wynagrodzenie z tytyłu terminowego... (7)", "C", new DecimalDT(), false),
        new TaxDeclarationField("P141", "P141", "Wynagrodzenie z tytyłu terminowego... (8)", "C", new DecimalDT(), false),
        new TaxDeclarationField("P142", "P142", "Wynagrodzenie z tytyłu terminowego... (9)", "C", new DecimalDT(), false),
        new TaxDeclarationField("P143", "P143", "Wynagrodzenie z tytyłu terminowego... (10)", "C", new DecimalDT(), false),
        new TaxDeclarationField("P144", "P144", "Wynagrodzenie z tytyłu terminowego... (11)", "C", new DecimalDT(), false),
        new TaxDeclarationField("P145", "P145", "Wynagrodzenie z tytyłu terminowego... (12)", "C", new DecimalDT(), false),
        new TaxDeclarationField("P146", "P146", "Należne kwoty do wypłaty... (1)", "C", new DecimalDT(), false),
        new TaxDeclarationField("P147", "P147", "Należne kwoty do wypłaty... (2)", "C", new DecimalDT(), false),
        new TaxDeclarationField("P148", "P148", "Należne kwoty do wypłaty... (3)", "C", new DecimalDT(), false),
        new TaxDeclarationField("P149", "P149", "Należne kwoty do wypłaty... (4)", "C", new DecimalDT(), false),
        new TaxDeclarationField("P150", "P150", "Należne kwoty do wypłaty... (5)", "C", new DecimalDT(), false),
        new TaxDeclarationField("P151", "P151", "Należne kwoty do wypłaty... (6)", "C", new DecimalDT(), false),
        new TaxDeclarationField("P152", "P152", "Należne kwoty do wypłaty... (7)", "C", new DecimalDT(), false),
        new TaxDeclarationField("P153", "P153", "Należne kwoty do wypłaty... (8)", "C", new DecimalDT(), false),
        new TaxDeclarationField("P154", "P154", "Należne kwoty do wypłaty... (9)", "C", new DecimalDT(), false),
        new TaxDeclarationField("P155", "P155", "Należne kwoty do wypłaty... (10)", "C", new DecimalDT(), false),
        new TaxDeclarationField("P156", "P156", "Należne kwoty do wypłaty... (11)", "C", new DecimalDT(), false),
        new TaxDeclarationField("P157", "P157", "Należne kwoty do wypłaty... (12)", "C", new DecimalDT(), false),
        new TaxDeclarationField("P158", "P158", "Wyjaśnienie różnicy pomiędzy kwotą pobranego podatku a kwotą wpłaconego podatku", "D", new TextDT(), false),
        new TaxDeclarationField("P159", "P159", "Przesunięcie terminu przekazania zaliczki na podatek - I", "D", new NumOptionDT(new Dictionary<int, string>()
        {
          {
            1,
            "tak"
          }
        }), false),
        new TaxDeclarationField("P160", "P160", "Przesunięcie terminu przekazania zaliczki na podatek - II", "D", new NumOptionDT(new Dictionary<int, string>()
        {
          {
            1,
            "tak"
          }
        }), false),
        new TaxDeclarationField("P161", "P161", "Przesunięcie terminu przekazania zaliczki na podatek - III", "D", new NumOptionDT(new Dictionary<int, string>()
        {
          {
            1,
            "tak"
          }
        }), false),
        new TaxDeclarationField("P162", "P162", "Przesunięcie terminu przekazania zaliczki na podatek - IV", "D", new NumOptionDT(new Dictionary<int, string>()
        {
          {
            1,
            "tak"
          }
        }), false),
        new TaxDeclarationField("P163", "P163", "Przesunięcie terminu przekazania zaliczki na podatek - V", "D", new NumOptionDT(new Dictionary<int, string>()
        {
          {
            1,
            "tak"
          }
        }), false),
        new TaxDeclarationField("P164", "P164", "Przesunięcie terminu przekazania zaliczki na podatek - VI", "D", new NumOptionDT(new Dictionary<int, string>()
        {
          {
            1,
            "tak"
          }
        }), false),
        new TaxDeclarationField("P165", "P165", "Przesunięcie terminu przekazania zaliczki na podatek - VII", "D", new NumOptionDT(new Dictionary<int, string>()
        {
          {
            1,
            "tak"
          }
        }), false),
        new TaxDeclarationField("P166", "P166", "Przesunięcie terminu przekazania zaliczki na podatek - VIII", "D", new NumOptionDT(new Dictionary<int, string>()
        {
          {
            1,
            "tak"
          }
        }), false),
        new TaxDeclarationField("P167", "P167", "Przesunięcie terminu przekazania zaliczki na podatek - IX", "D", new NumOptionDT(new Dictionary<int, string>()
        {
          {
            1,
            "tak"
          }
        }), false),
        new TaxDeclarationField("P168", "P168", "Przesunięcie terminu przekazania zaliczki na podatek - X", "D", new NumOptionDT(new Dictionary<int, string>()
        {
          {
            1,
            "tak"
          }
        }), false),
        new TaxDeclarationField("P169", "P169", "Przesunięcie terminu przekazania zaliczki na podatek - XI", "D", new NumOptionDT(new Dictionary<int, string>()
        {
          {
            1,
            "tak"
          }
        }), false),
        new TaxDeclarationField("P170", "P170", "Przesunięcie terminu przekazania zaliczki na podatek - XII", "D", new NumOptionDT(new Dictionary<int, string>()
        {
          {
            1,
            "tak"
          }
        }), false),
        new TaxDeclarationField("PZ1013", "PZ1013", "Korekta deklaracji: uzasadnienie", "Z1 B", new TextDT(), false)
      };
        }

        /// <summary>
        /// Builds the seven sections in form order, from header code "0" through "A" to "E" and
        /// finally "Z1 B". Each field in CreateFieldsList carries one of these codes except "E". A
        /// new field that names a code missing from this list would point at no section.
        /// </summary>
        private List<TaxDeclarationSection> CreateSectionList()
        {
            // Codes are plain strings. "Z1 B" contains a space and must be written exactly the
            // same way in the field entries that use it, as in PZ1013.
            return new List<TaxDeclarationSection>()
      {
        new TaxDeclarationSection("0", "Nagłowek deklaracji"),
        new TaxDeclarationSection("A", "Miejsce i cel składania deklaracji"),
        new TaxDeclarationSection("B", "Dane identyfikacyjne płatnika"),
        new TaxDeclarationSection("C", "Wykaz należnych zaliczek na podatek dochodowy za poszczególne miesiące roku podatkowego"),
        new TaxDeclarationSection("D", "Wyjaśnienie dotyczące wpłaty"),
        new TaxDeclarationSection("E", "Oświadczenie płatnika lub osoby wyznaczonej do obliczenia i pobrania podatku"),
        new TaxDeclarationSection("Z1 B", "Uzasadnienie przyczyn złożenia korekty")
      };
        }
    }
}
