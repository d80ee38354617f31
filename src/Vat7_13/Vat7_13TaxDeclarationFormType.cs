/*
 * Describes one tax declaration form type as a fixed catalog of fields and sections, and creates
 * form instances from a key/value dictionary, from an XML document or from nothing. On the
 * dictionary path, DeclarationConstructor.Construct turns the pairs into XML, which is wrapped
 * without summing. On the XML path, SumUpFields runs on the supplied document before it is
 * wrapped. The constructor fills both catalogs before it creates the DeclarationConstructor with
 * this instance. Every form is built around this type object and an XmlDocument.
 */
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;
using System;
using System.Collections.Generic;
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms.Vat7_13
{
    /// <summary>
    /// Stateless after construction: every property returns a constant or a list built once in the
    /// constructor, so one instance can serve any number of form creations.
    /// </summary>
    public class Vat7_13TaxDeclarationFormType : ITaxDeclarationFormType
    {
        /// <summary>
        /// Shared family name returned by BaseType, while Type and DisplayName both return the
        /// versioned string.
        /// </summary>
        private const string BaseTypeString = "VAT-7";
        private const string TypeString = "VAT-7 (13)";
        private const string DisplayNameString = "VAT-7 (13)";
        /// <summary>
        /// Returned by Description and, through it, by VersionDescription as well.
        /// </summary>
        private const string DescriptionString = "Deklaracja dla podatku od towarów i usług";

        /// <summary>
        /// Used by both creation paths, by CreateFromDictionary to build XML and by the XML
        /// overload to sum fields, so it must exist before either is called.
        /// </summary>
        private readonly DeclarationConstructor constructorFromDict;

        /// <summary>
        /// Returned as is by Fields, so callers get this live list typed only as IEnumerable.
        /// </summary>
        private readonly List<TaxDeclarationField> fieldList;
        /// <summary>
        /// Returned as is by Sections; its entries are the section keys that each field names.
        /// </summary>
        private readonly List<TaxDeclarationSection> sectionList;

        /// <summary>
        /// Fixed when the instance is created and exposed unchanged through ValidSince.
        /// </summary>
        private readonly DateTime validSince = new DateTime(2013, 1, 1);


        #region Constructors

        /// <summary>
        /// Both lists are assigned before the DeclarationConstructor is created, so if that
        /// constructor reads Fields or Sections through the passed instance it finds them complete.
        /// Swapping these steps would hand it null lists.
        /// </summary>
        public Vat7_13TaxDeclarationFormType()
        {
            this.fieldList = this.CreateFieldsList();
            this.sectionList = this.CreateSectionList();

            this.constructorFromDict = new DeclarationConstructor(this);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Passes false, so SumUpFields is not applied to the XML that Construct has just produced;
        /// only the public XML entry point requests summing.
        /// </summary>
        public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
        {
            XmlDocument xml = this.constructorFromDict.Construct(dictionary);
            return this.CreateFromXML(xml, false);
        }

        /// <summary>
        /// Always requests summing; the private overload still skips it when the document is null.
        /// </summary>
        public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
        {
            return this.CreateFromXML(xml, true);
        }

        /// <summary>
        /// Picks the document to wrap. A null document becomes a fresh empty XmlDocument and is
        /// never summed. A non-null document is replaced by whatever SumUpFields returns when
        /// sumUpFields is true, and is passed through untouched when it is false.
        /// </summary>
        private ITaxDeclarationForm CreateFromXML(XmlDocument xml, bool sumUpFields)
        {
            if (xml == null)
            {
                xml = new XmlDocument();
            }
            else if (sumUpFields)
            {
                // The returned reference replaces the local one, so the form wraps the result of
                // SumUpFields, whatever document that is.
                xml = this.constructorFromDict.SumUpFields(xml);
            }

            return new Vat7_13TaxDeclarationForm(this, xml);
        }

        /// <summary>
        /// Gives the same result as the public CreateFromXML called with null: a form over a new
        /// empty XmlDocument, with no summing.
        /// </summary>
        public ITaxDeclarationForm CreateEmpty()
        {
            return new Vat7_13TaxDeclarationForm(this, new XmlDocument());
        }

        #endregion

        #region Properties

        /// <summary>
        /// Each call returns the same list instance, so every enumeration shows the catalog order
        /// set in CreateFieldsList.
        /// </summary>
        public IEnumerable<TaxDeclarationField> Fields
        {
            get { return this.fieldList; }
        }

        /// <summary>
        /// Each call returns the same list instance, in the order set in CreateSectionList.
        /// </summary>
        public IEnumerable<TaxDeclarationSection> Sections
        {
            get { return this.sectionList; }
        }

        public string Type
        {
            get { return Vat7_13TaxDeclarationFormType.TypeString; }
        }

        public string BaseType
        {
            get { return Vat7_13TaxDeclarationFormType.BaseTypeString; }
        }

        public string DisplayName
        {
            get { return Vat7_13TaxDeclarationFormType.DisplayNameString; }
        }

        public string Description
        {
            get { return Vat7_13TaxDeclarationFormType.DescriptionString; }
        }

        /// <summary>
        /// Fixed at 1; both SelectVersion overloads return this value whatever their input.
        /// </summary>
        public int Version { get { return 1; } }

        public bool VersionIsAvailable
        {
            get { return true; }
        }

        /// <summary>
        /// Reuses Description, so the version text and the form description are always the same
        /// string.
        /// </summary>
        public string VersionDescription
        {
            get { return this.Description; }
        }

        /// <summary>
        /// Returned as true, consistent with CreateFromDictionary being implemented rather than
        /// refused.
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
        /// Returns the instance field, so all instances report the same value.
        /// </summary>
        public DateTime ValidSince
        {
            get { return validSince; }
        }

        /// <summary>
        /// Ignores the dictionary entirely, even if it is null or empty, and returns 1.
        /// </summary>
        public int SelectVersion(Dictionary<string, string> values)
        {
            return this.Version;
        }

        /// <summary>
        /// Ignores the document, null included, and returns 1.
        /// </summary>
        public int SelectVersion(XmlDocument xml)
        {
            return this.Version;
        }

        /// <summary>
        /// Returns null for every property name, including null.
        /// </summary>
        public object GetProperty(string property)
        {
            return null;
        }

        #endregion

        #region Private Members

        /// <summary>
        /// Each entry passes the same code twice, then a label, the key of its section and a data
        /// type, followed by a flag. The flag is true for every field in sections 0, A, B and G,
        /// and false for every field in C, D, E, F, H and Z1 B. The codes skip P002, P003, P070,
        /// P074 and P077, so there are 78 entries in all, under the preallocated capacity of 100.
        /// P004 is limited to 1 through 12 by its IntegerDT bounds. Each NumOptionDT maps integer
        /// codes to labels; for example, P007 accepts 1 or 2, while P066 to P069 offer only 1.
        /// </summary>
        private List<TaxDeclarationField> CreateFieldsList()
        {
            return new List<TaxDeclarationField>(100){
                new TaxDeclarationField("P001", "P001","NIP podatnika","0", new NipDT(), true),
                new TaxDeclarationField("P004", "P004","Deklaracja za miesiąc","0", new IntegerDT(){MinValue = 1, MaxValue = 12}, true),
                new TaxDeclarationField("P005", "P005","Deklaracja za rok","0", new IntegerDT(), true),
                new TaxDeclarationField("P006", "P006","Urząd skarbowy podatnika","A", new InlandRevenueDT(), true),
                new TaxDeclarationField("P007", "P007","Cel złożenia deklaracji","A", new NumOptionDT(new Dictionary<int, string>(){{1, "złożenie deklaracji"}, {2, "korekta deklaracji"}}), true),
                new TaxDeclarationField("P008", "P008","Rodzaj podatnika","B", new NumOptionDT(new Dictionary<int, string>(){{1, "podatnik niebędący osobą fizyczną"}, {2, "osoba fizyczna"}}), true),
                new TaxDeclarationField("P009_1", "P009_1","Nazwisko / Nazwa","B", new TextDT(), true),
                new TaxDeclarationField("P009_2", "P009_2","Imię / REGON","B", new TextDT(), true),
                new TaxDeclarationField("P009_3", "P009_3","Data urodzenia","B", new DateDT(), true),
                new TaxDeclarationField("P009_4", "P009_4","PESEL","B", new PeselDT(), true),
                new TaxDeclarationField("P010", "P010","Kraj","B", new CountryDT(), true),
                new TaxDeclarationField("P011", "P011","Województwo","B", new TextDT(), true),
                new TaxDeclarationField("P012", "P012","Powiat","B", new TextDT(), true),
                new TaxDeclarationField("P013", "P013","Gmina","B", new TextDT(), true),
                new TaxDeclarationField("P014", "P014","Ulica","B", new TextDT(), true),
                new TaxDeclarationField("P015", "P015","Nr domu","B", new TextDT(), true),
                new TaxDeclarationField("P016", "P016","Nr lokalu","B", new TextDT(), true),
                new TaxDeclarationField("P017", "P017","Miejscowość","B", new TextDT(), true),
                new TaxDeclarationField("P018", "P018","Kod pocztowy","B", new TextDT(), true),
                new TaxDeclarationField("P019", "P019","Poczta","B", new TextDT(), true),
                new TaxDeclarationField("P020", "P020","Podatek należny: Dostawa towarów w kraju zwolnona od podatku","C", new DecimalDT(), false),
                new TaxDeclarationField("P021", "P021","Podatek należny: Dostawa towarów poza krajem zwolnona od podatku","C", new DecimalDT(), false),
                new TaxDeclarationField("P022", "P022","w tym świadczenie usług, o których mowa w art.100 ust.1 pkt 4 ustawy","C", new DecimalDT(), false),
                new TaxDeclarationField("P023", "P023","Podatek należny: Dostawa towarów 0%","C", new DecimalDT(), false),
                new TaxDeclarationField("P024", "P024","w tym towary  art. 129 ustawy","C", new DecimalDT(), false),
                new TaxDeclarationField("P025", "P025","Podatek należny: Dostawa towarów netto 3% albo 5%","C", new DecimalDT(), false),
                new TaxDeclarationField("P026", "P026","Podatek należny: Dostawa towarów wartość VAT 3% albo 5%","C", new DecimalDT(), false),
                new TaxDeclarationField("P027", "P027","Podatek należny: Dostawa towarów netto 7% albo 8%","C", new DecimalDT(), false),
                new TaxDeclarationField("P028", "P028","Podatek należny: Dostawa towarów wartość VAT 7% albo 8%","C", new DecimalDT(), false),
                new TaxDeclarationField("P029", "P029","Podatek należny: Dostawa towarów netto 22% albo 23%","C", new DecimalDT(), false),
                new TaxDeclarationField("P030", "P030","Podatek należny: Dostawa towarów wartość VAT 22% albo 23%","C", new DecimalDT(), false),
                new TaxDeclarationField("P031", "P031","Podatek należny: Wewnątrzwspólnotowa dostawa towarów","C", new DecimalDT(), false),
                new TaxDeclarationField("P032", "P032","Podatek należny: Eksport towarów","C", new DecimalDT(), false),
                new TaxDeclarationField("P033", "P033","Podatek należny: Wewnątrzwspólnotowe nabycie towarów netto","C", new DecimalDT(), false),
                new TaxDeclarationField("P034", "P034","Podatek należny: Wewnątrzwspólnotowe nabycie towarów wartość VAT","C", new DecimalDT(), false),
                new TaxDeclarationField("P035", "P035","Podatek należny: Import towarów netto","C", new DecimalDT(), false),
                new TaxDeclarationField("P036", "P036","Podatek należny - Import towarów wartość VAT","C", new DecimalDT(), false),
                new TaxDeclarationField("P037", "P037","Podatek należny: Import usług netto","C", new DecimalDT(), false),
                new TaxDeclarationField("P038", "P038","Podatek należny: Import usług wartość VAT","C", new DecimalDT(), false),
                new TaxDeclarationField("P039", "P039","w tym nabycie od podatników podatku od wartości... netto","C", new DecimalDT(), false),
                new TaxDeclarationField("P040", "P040","w tym nabycie od podatników podatku od wartości... wartość VAT","C", new DecimalDT(), false),
                new TaxDeclarationField("P041", "P041","Podatek należny: Dostawa towarów, dla której podatnikiem jest nabywca netto","C", new DecimalDT(), false),
                new TaxDeclarationField("P042", "P042","Podatek należny: Dostawa towarów, dla której podatnikiem jest nabywca wartość VAT","C", new DecimalDT(), false),
                new TaxDeclarationField("P043", "P043","Podatek należny: Kwota podatku należnego od towarów i usług objętych spisem z natury... wartość VAT","C", new DecimalDT(), false),
                new TaxDeclarationField("P044", "P044","Podatek należny: Kwota podatku należnego od wewnątrzwspólnotowego nabycia środków transportu... wartość VAT","C", new DecimalDT(), false),
                new TaxDeclarationField("P045", "P045","Podatek należny: Razem netto","C", new DecimalDT(), false),
                new TaxDeclarationField("P046", "P046","Podatek należny: Razem wartość VAT","C", new DecimalDT(), false),
                new TaxDeclarationField("P047", "P047","Kwota nadwyżki z poprzedniej deklaracji","D", new DecimalDT(), false),
                new TaxDeclarationField("P048", "P048","Kwota podatku naliczonego wynikającego ze spisu z natury, o którym mowa w art.113 ust.5 ustawy","D", new DecimalDT(), false),
                new TaxDeclarationField("P049", "P049","Nabycie towarów i usług zaliczanych u podatnika do środków: wartość netto","D", new DecimalDT(), false),
                new TaxDeclarationField("P050", "P050","Nabycie towarów i usług zaliczanych u podatnika do środków: wartość VAT","D", new DecimalDT(), false),
                new TaxDeclarationField("P051", "P051","Nabycie towarów i usług: wartość netto","D", new DecimalDT(), false),
                new TaxDeclarationField("P052", "P052","Nabycie towarów i usług: wartość VAT","D", new DecimalDT(), false),
                new TaxDeclarationField("P053", "P053","Korekta podatku naliczonego od nabycia środków trwałych","D", new DecimalDT(), false),
                new TaxDeclarationField("P054", "P054","Korekta podatku naliczonego od pozostałych nabyć","D", new DecimalDT(), false),
                new TaxDeclarationField("P055", "P055","Razem kwota VAT do odliczenia","D", new DecimalDT(), false),
                new TaxDeclarationField("P056", "P056","Kwota wydatkowana na zakup kas rejestrujących, do odliczenia w danym okresie rozliczeniowym","E", new DecimalDT(), false),
                new TaxDeclarationField("P057", "P057","Kwota podatku objęta zaniechaniem poboru","E", new DecimalDT(), false),
                new TaxDeclarationField("P058", "P058","Kwota podatku podlegająca wpłacie do US","E", new DecimalDT(), false),
                new TaxDeclarationField("P059", "P059","Kwota wydatkowana na zakup kas rejestrujących, przysługująca do zwrotu w danym okresie rozliczeniowym","E", new DecimalDT(), false),
                new TaxDeclarationField("P060", "P060","Nadwyżka podatku naliczonego do odliczenia","E", new DecimalDT(), false),
                new TaxDeclarationField("P061", "P061","Kwota do zwrotu na rachunek bankowy wskazany przez podatnika","E", new DecimalDT(), false),
                new TaxDeclarationField("P062", "P062","w tym kwota do zwrotu w terminie 25 dni","E", new DecimalDT(), false),
                new TaxDeclarationField("P063", "P063","w tym kwota do zwrotu w terminie 60 dni","E", new DecimalDT(), false),
                new TaxDeclarationField("P064", "P064","w tym kwota do zwrotu w terminie 180 dni","E", new DecimalDT(), false),
                new TaxDeclarationField("P065", "P065","Kwota podatku do przeniesienia","E", new DecimalDT(), false),
                new TaxDeclarationField("P066", "P066","art.119 ustawy","F", new NumOptionDT(new Dictionary<int, string>(){{1, "tak"}}), false),
                new TaxDeclarationField("P067", "P067","art.120 ust.4 lub 5 ustawy","F", new NumOptionDT(new Dictionary<int, string>(){{1, "tak"}}), false),
                new TaxDeclarationField("P068", "P068","art.122 ustawy","F", new NumOptionDT(new Dictionary<int, string>(){{1, "tak"}}), false),
                new TaxDeclarationField("P069", "P069","art.136 ustawy","F", new NumOptionDT(new Dictionary<int, string>(){{1, "tak"}}), false),
                new TaxDeclarationField("P071", "P071","Wniosek o zwrot podatku","G", new NumOptionDT(new Dictionary<int, string>(){{1, "tak"}, {2, "nie"}}), true),
                new TaxDeclarationField("P072", "P072","Wniosek o przyspieszenie terminu zwrotu podatku","G", new NumOptionDT(new Dictionary<int, string>(){{1, "tak"}, {2, "nie"}}), true),
                new TaxDeclarationField("P073", "P073","Zawiadomienie o skorygowaniu podstawy opodatkowania ... (VAT-ZD)","G", new NumOptionDT(new Dictionary<int, string>(){{1, "tak"}, {2, "nie"}}), true),
                new TaxDeclarationField("P075", "P075","Imię","H", new TextDT(), false),
                new TaxDeclarationField("P076", "P076","Nazwisko","H", new TextDT(), false),
                new TaxDeclarationField("P078", "P078","Telefon","H", new TextDT(), false),
                new TaxDeclarationField("P079", "P079","Data wypełnienia","H", new DateDT(), false),
                new TaxDeclarationField("PZ1013", "PZ1013","Korekta deklaracji: uzasadnienie","Z1 B", new TextDT(), false)
             };
        }

        /// <summary>
        /// Each entry pairs a key with a title, and the keys must match the section strings used in
        /// CreateFieldsList, such as "Z1 B" with its space. No field names the keys D.1, D.2, D.3
        /// or I, so those sections hold no fields, and every field in D uses the plain key "D".
        /// </summary>
        private List<TaxDeclarationSection> CreateSectionList()
        {
            return new List<TaxDeclarationSection>{
                new TaxDeclarationSection("0", "Nagłowek deklaracji"),
                new TaxDeclarationSection("A", "Miejsce i cel składania deklaracji"),
                new TaxDeclarationSection("B", "Dane identyfikacyjne i adres podatnika"),
                new TaxDeclarationSection("C", "Rozliczenie podatku należnego"),
                new TaxDeclarationSection("D", "Rozliczenie podatku naliczonego"),
                new TaxDeclarationSection("D.1", "Przeniesienia"),
                new TaxDeclarationSection("D.2", "Nabycie towarów i usług oraz podatek naliczony z uwzględnienim korekt"),
                new TaxDeclarationSection("D.3", "Podatek naliczony - do odliczenia (w zł)"),
                new TaxDeclarationSection("E", "Obliczenie wysokości zobowiązania podatkowego lub kwoty zwrotu (w zł)"),
                new TaxDeclarationSection("F", "Informacje dodatkowe"),
                new TaxDeclarationSection("G", "Informacja o załacznikach"),
                new TaxDeclarationSection("H", "Oświadczenie podatnika lub osoby reprezentującej podatnika"),
                new TaxDeclarationSection("I", "Adnotacje urzędu skarbowego"),
                new TaxDeclarationSection("Z1 B", "Uzasadnienie przyczyn złożenia korekty")
            };
        }

        #endregion
    }
}
