/*
 * Describes one fixed tax information form type. Once per instance it builds an ordered catalogue
 * of fields and the sections they belong to. It then acts as a factory that turns either a flat
 * key–value dictionary or an XML document into a form object that is handed this type instance.
 * Dictionary input goes through the shared DeclarationConstructor to become XML, while XML input
 * is instead passed through that constructor's SumUpFields step; both routes end in the same
 * private CreateFromXML. The constructor fills the field and section lists before creating the
 * DeclarationConstructor, which receives this instance, and version selection and property lookup
 * are constant for this type.
 */
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;

namespace eDeklaracje.TaxDeclarationForms.PitR_22
{
    /// <summary>
    /// Each instance owns its own field and section lists; they are built in the constructor and
    /// not changed afterwards by this class, though Fields and Sections hand out the List objects
    /// themselves, typed only as IEnumerable.
    /// </summary>
    public class PitR_22TaxDeclarationFormType : ITaxDeclarationFormType
    {
        /// <summary>
        /// BaseType carries the text without the parenthesised suffix that Type and DisplayName
        /// both include, so Type and DisplayName always report the same string.
        /// </summary>
        private const string BaseTypeString = "PIT-R";
        private const string TypeString = "PIT-R (22)";
        private const string DisplayNameString = "PIT-R (22)";
        private const string DescriptionString = "Informacja o przychodach z tytułu pełnienia obowiązków społecznych i obywatelskich";

        /// <summary>
        /// Used by both the dictionary and the XML creation paths; it is built from this instance,
        /// so it is assigned only after the two lists below exist.
        /// </summary>
        private readonly DeclarationConstructor constructorFromDict;
        private readonly List<TaxDeclarationField> fieldList;
        private readonly List<TaxDeclarationSection> sectionList;

        /// <summary>
        /// Fixed start of validity reported by ValidSince; it is created per instance but holds the
        /// same value in each.
        /// </summary>
        private readonly System.DateTime validSince = new System.DateTime(2024, 10, 29);

        public PitR_22TaxDeclarationFormType()
        {
            fieldList = CreateFieldsList();
            sectionList = CreateSectionList();
            // Created last because it is given this instance while the constructor is still
            // running: anything it reads from Fields or Sections during its own construction sees
            // the filled lists, whereas moving this line above the two list builds would expose
            // null lists.
            constructorFromDict = new DeclarationConstructor(this);
        }

        public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
        {
            // Dictionary input is first turned into XML here, then handed on with sumUpFields
            // false, so SumUpFields is not run on XML that Construct produced; if Construct
            // returns null, the form still gets an empty document.
            XmlDocument xmlDoc = constructorFromDict.Construct(dictionary);
            return CreateFromXML(xmlDoc, false);
        }

        public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
        {
            // Externally supplied XML always takes the summing path unless it is null.
            return CreateFromXML(xml, true);
        }

        private ITaxDeclarationForm CreateFromXML(XmlDocument xml, bool sumUpFields)
        {
            // A null document becomes an empty one and skips SumUpFields entirely, so
            // CreateFromXML(null) builds the same kind of form as CreateEmpty; a non-null document
            // is replaced by whatever SumUpFields returns only when sumUpFields is true.
            if (xml == null)
                xml = new XmlDocument();
            else if (sumUpFields)
                xml = constructorFromDict.SumUpFields(xml);

            // Every dictionary and XML route ends in this one constructor call, with this type
            // instance passed in alongside the document.
            return new PitR_22TaxDeclarationForm(this, xml);
        }

        public ITaxDeclarationForm CreateEmpty()
        {
            // Bypasses both DeclarationConstructor steps; the form starts from a blank
            // XmlDocument.
            return new PitR_22TaxDeclarationForm(this, new XmlDocument());
        }

        public IEnumerable<TaxDeclarationField> Fields => fieldList;

        public IEnumerable<TaxDeclarationSection> Sections => sectionList;

        public string Type => TypeString;

        public string BaseType => BaseTypeString;

        public string DisplayName => DisplayNameString;

        public string Description => DescriptionString;

        /// <summary>
        /// Only one version exists: Version is always 1, VersionIsAvailable is always true, and
        /// VersionDescription simply reuses Description.
        /// </summary>
        public int Version => 1;

        public bool VersionIsAvailable => true;

        public string VersionDescription => Description;

        public bool SupportsDictionaryImport => true;

        public bool SupportedForOnlineProcessing => true;

        public bool RequiresSigning => true;

        public System.DateTime ValidSince => validSince;

        public int SelectVersion(Dictionary<string, string> values)
        {
            // Ignores the supplied values and always returns Version, so no dictionary content can
            // select a different version.
            return Version;
        }

        public int SelectVersion(XmlDocument xml)
        {
            // As with the dictionary overload, the document is not inspected, and a null document
            // also yields 1.
            return Version;
        }

        public object GetProperty(string property)
        {
            // No named properties are defined for this type; every name, including null, yields
            // null.
            return null;
        }

        /// <summary>
        /// Builds 73 fields in display order. Each entry passes the same code twice, then a label,
        /// the id of a section from CreateSectionList, a data type, and a final flag that is true
        /// for every field through P024 and false from P025 onward. Codes skip P002 and P003, and
        /// P007_1 sits between P007 and P008 with the same label and section as P007.
        /// </summary>
        private List<TaxDeclarationField> CreateFieldsList()
        {
            // Section D holds four amounts per month in a fixed stride: paid, the two tax-free
            // amounts, and the amount after deduction. Month m starts at P025 + 4 × (m − 1), so
            // March (m = 3) starts at P033 and its after-deduction amount is P036; December ends
            // at P072, and P073 follows, labelled as the total. P006 and P011 store numeric option
            // keys, with P011 jumping from 4 to 8.
            var list = new List<TaxDeclarationField>(100)
            {
                new TaxDeclarationField("P001", "P001", "NIP płatnika", "0", new NipDT(), true),
                new TaxDeclarationField("P004", "P004", "Rok", "0", new IntegerDT(), true),
                new TaxDeclarationField("P005", "P005", "Urząd skarbowy", "A", new InlandRevenueDT(), true),
                new TaxDeclarationField("P006", "P006", "Cel złożenia", "A", new NumOptionDT(new Dictionary<int, string> { { 1, "złożenie informacji" }, { 2, "korekta informacji" } }), true),
                new TaxDeclarationField("P007", "P007", "Nazwa pełna", "B", new TextDT(), true),
				new TaxDeclarationField("P007_1", "P007_1", "Nazwa pełna", "B", new TextDT(), true),
                new TaxDeclarationField("P008", "P008", "Rodzaj obowiązku podatkowego podatnika", "C", new NumOptionDT(new Dictionary<int, string> { { 1, "nieograniczony obowiązek podatkowy (rezydent)" }, { 2, "ograniczony obowiązek podatkowy (nierezydent)" } }), true),
                new TaxDeclarationField("P009", "P009", "NIP / PESEL Podatnika", "C", new TextDT(), true),
                new TaxDeclarationField("P010", "P010", "Zagraniczny numer identyfikacyjny podatnika", "C", new TextDT(), true),
                new TaxDeclarationField("P011", "P011", "Rodzaj numeru identyfikacyjnego", "C", new NumOptionDT(new Dictionary<int, string> { { 1, "NUMER IDENTYFIKACYJNY TIN" }, { 2, "NUMER UBEZPIECZENIOWY" }, { 3, "PASZPORT" }, { 4, "URZĘDOWY DOKUMENT STWIERDZJĄCY TOZSAMOŚĆ" }, { 8, "INNY RODZAJ IDENTYFIKACJI PODATKOWEJ" }, { 9, "INNY DOKUMENT STWIERDZAJACY TOŻSAMOŚĆ" } }), true),
                new TaxDeclarationField("P012", "P012", "Kraj wydania numeru identyfikacyjnego", "C", new CountryDT(), true),
                new TaxDeclarationField("P013", "P013", "Nazwisko podatnika", "C", new TextDT(), true),
                new TaxDeclarationField("P014", "P014", "Imię podatnika", "C", new TextDT(), true),
                new TaxDeclarationField("P015", "P015", "Data urodzenia podatnika", "C", new DateDT(), true),
                new TaxDeclarationField("P016", "P016", "Kraj", "C", new CountryDT(), true),
                new TaxDeclarationField("P017", "P017", "Województwo", "C", new TextDT(), true),
                new TaxDeclarationField("P018", "P018", "Powiat", "C", new TextDT(), true),
                new TaxDeclarationField("P019", "P019", "Gmina", "C", new TextDT(), true),
                new TaxDeclarationField("P020", "P020", "Ulica", "C", new TextDT(), true),
                new TaxDeclarationField("P021", "P021", "Nr domu", "C", new TextDT(), true),
                new TaxDeclarationField("P022", "P022", "Nr lokalu", "C", new TextDT(), true),
                new TaxDeclarationField("P023", "P023", "Miejscowość", "C", new TextDT(), true),
                new TaxDeclarationField("P024", "P024", "Kod pocztowy", "C", new TextDT(), true),
                new TaxDeclarationField("P025", "P025", "Styczeń - Kwota wypłacona", "D", new DecimalDT(), false),
                new TaxDeclarationField("P026", "P026", "Styczeń - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(), false),
                new TaxDeclarationField("P027", "P027", "Styczeń - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DecimalDT(), false),
                new TaxDeclarationField("P028", "P028", "Styczeń - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(), false),
                new TaxDeclarationField("P029", "P029", "Luty - Kwota wypłacona", "D", new DecimalDT(), false),
                new TaxDeclarationField("P030", "P030", "Luty - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(), false),
                new TaxDeclarationField("P031", "P031", "Luty - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DecimalDT(), false),
                new TaxDeclarationField("P032", "P032", "Luty - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(), false),
                new TaxDeclarationField("P033", "P033", "Marzec - Kwota wypłacona", "D", new DecimalDT(), false),
                new TaxDeclarationField("P034", "P034", "Marzec - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(), false),
                new TaxDeclarationField("P035", "P035", "Marzec - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DecimalDT(), false),
                new TaxDeclarationField("P036", "P036", "Marzec - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(), false),
                new TaxDeclarationField("P037", "P037", "Kwiecień - Kwota wypłacona", "D", new DecimalDT(), false),
                new TaxDeclarationField("P038", "P038", "Kwiecień - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(), false),
                new TaxDeclarationField("P039", "P039", "Kwiecień - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DecimalDT(), false),
                new TaxDeclarationField("P040", "P040", "Kwiecień - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(), false),
                new TaxDeclarationField("P041", "P041", "Maj - Kwota wypłacona", "D", new DecimalDT(), false),
                new TaxDeclarationField("P042", "P042", "Maj - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(), false),
                new TaxDeclarationField("P043", "P043", "Maj - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DecimalDT(), false),
                new TaxDeclarationField("P044", "P044", "Maj - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(), false),
                new TaxDeclarationField("P045", "P045", "Czerwiec - Kwota wypłacona", "D", new DecimalDT(), false),
                new TaxDeclarationField("P046", "P046", "Czerwiec - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(), false),
                new TaxDeclarationField("P047", "P047", "Czerwiec - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DecimalDT(), false),
                new TaxDeclarationField("P048", "P048", "Czerwiec - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(), false),
                new TaxDeclarationField("P049", "P049", "Lipiec - Kwota wypłacona", "D", new DecimalDT(), false),
                new TaxDeclarationField("P050", "P050", "Lipiec - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(), false),
                new TaxDeclarationField("P051", "P051", "Lipiec - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DecimalDT(), false),
                new TaxDeclarationField("P052", "P052", "Lipiec - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(), false),
                new TaxDeclarationField("P053", "P053", "Sierpień - Kwota wypłacona", "D", new DecimalDT(), false),
                new TaxDeclarationField("P054", "P054", "Sierpień - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(), false),
                new TaxDeclarationField("P055", "P055", "Sierpień - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DecimalDT(), false),
                new TaxDeclarationField("P056", "P056", "Sierpień - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(), false),
                new TaxDeclarationField("P057", "P057", "Wrzesień - Kwota wypłacona", "D", new DecimalDT(), false),
                new TaxDeclarationField("P058", "P058", "Wrzesień - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(), false),
                new TaxDeclarationField("P059", "P059", "Wrzesień - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DecimalDT(), false),
                new TaxDeclarationField("P060", "P060", "Wrzesień - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(), false),
                new TaxDeclarationField("P061", "P061", "Październik - Kwota wypłacona", "D", new DecimalDT(), false),
                new TaxDeclarationField("P062", "P062", "Październik - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(), false),
                new TaxDeclarationField("P063", "P063", "Październik - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DecimalDT(), false),
                new TaxDeclarationField("P064", "P064", "Październik - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(), false),
                new TaxDeclarationField("P065", "P065", "Listopad - Kwota wypłacona", "D", new DecimalDT(), false),
                new TaxDeclarationField("P066", "P066", "Listopad - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(), false),
                new TaxDeclarationField("P067", "P067", "Listopad - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DecimalDT(), false),
                new TaxDeclarationField("P068", "P068", "Listopad - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(), false),
                new TaxDeclarationField("P069", "P069", "Grudzień - Kwota wypłacona", "D", new DecimalDT(), false),
                new TaxDeclarationField("P070", "P070", "Grudzień - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(), false),
                new TaxDeclarationField("P071", "P071", "Grudzień - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DecimalDT(), false),
                new TaxDeclarationField("P072", "P072", "Grudzień - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(), false),
                new TaxDeclarationField("P073", "P073", "Razem - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(), false),
                new TaxDeclarationField("PZ1013", "PZ1013", "Korekta deklaracji: uzasadnienie", "Z1 B", new TextDT(), false),
            };

            // A fresh list is returned on each call; the constructor calls this once and keeps the
            // result as fieldList behind the Fields property.
            return list;
        }

        /// <summary>
        /// Seven sections in form order. The ids are the keys used as the fourth argument of each
        /// field, including the space in Z1 B, and section E has no fields in CreateFieldsList.
        /// </summary>
        private List<TaxDeclarationSection> CreateSectionList()
        {
            var list = new List<TaxDeclarationSection>
            {
                new TaxDeclarationSection("0", "Nagłowek deklaracji"),
                new TaxDeclarationSection("A", "Miejsce i cel składania informacji"),
                new TaxDeclarationSection("B", "Dane identyfikacyjne płatnika"),
                new TaxDeclarationSection("C", "Dane identyfikacyjne podatnika"),
                new TaxDeclarationSection("D", "Informacja o kwotach wypłaconych podatnikowi"),
                new TaxDeclarationSection("E", "Podpis płatnika lub osoby odpowiedzialnej za obliczenie i pobranie podatku"),
                new TaxDeclarationSection("Z1 B", "Uzasadnienie przyczyn złożenia korekty"),
            };

            // Returned to the constructor, which stores it as sectionList behind the Sections
            // property.
            return list;
        }
    }
}
