/*
 * Describes one tax declaration form type and creates forms of that type. It holds fixed identity
 * strings, a version number and the date from which it applies, along with the ordered list of
 * fields and the sections they belong to. Every factory ends by wrapping an XmlDocument in a
 * Vat7_17TaxDeclarationForm. A dictionary is first turned into XML by a DeclarationConstructor and
 * wrapped as it is, while XML supplied from outside is first passed through that constructor's
 * SumUpFields step. A null document, or a request for an empty form, yields a form over a new
 * empty XmlDocument.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;

namespace eDeklaracje.TaxDeclarationForms.Vat7_17
{
    /// <summary>
    /// After construction nothing in this class reassigns its fields, and each form it creates
    /// receives this same instance as its type.
    /// </summary>
    public class Vat7_17TaxDeclarationFormType : ITaxDeclarationFormType
    {
        /// <summary>
        /// BaseType returns this family name, while Type and DisplayName return the
        /// edition-qualified strings below.
        /// </summary>
        private const string BaseTypeString = "VAT-7";
        /// <summary>
        /// Type and DisplayName return identical text but read separate constants, so either can
        /// change without affecting the other.
        /// </summary>
        private const string TypeString = "VAT-7 (17)";
        private const string DisplayNameString = "VAT-7 (17)";
        private const string DescriptionString = "Deklaracja dla podatku od towarów i usług";
        private const string VersionDescriptionString = "Obowiązuje dla deklaracji od sierpnia 2016 roku";

        /// <summary>
        /// Created with a reference back to this type and used on both factory paths: Construct for
        /// dictionaries and SumUpFields for external XML.
        /// </summary>
        private readonly DeclarationConstructor constructorFromDict;
        /// <summary>
        /// Built once in the constructor; Fields returns this same list instance rather than a
        /// copy.
        /// </summary>
        private readonly List<TaxDeclarationField> fieldList;

        private readonly List<TaxDeclarationSection> sectionList;
        /// <summary>
        /// Set by the field initializer, which runs before the constructor body; ValidSince returns
        /// it unchanged.
        /// </summary>
        private readonly DateTime validSince = new DateTime(2016, 8, 1);

        public Vat7_17TaxDeclarationFormType()
        {
            // The field and section lists are filled before DeclarationConstructor receives this,
            // so Fields and Sections read through that reference return populated lists instead of
            // null.
            fieldList = CreateFieldsList();
            sectionList = CreateSectionList();
            // Keep this after the two list assignments; moving it earlier would hand out a
            // reference whose Fields and Sections are still null.
            constructorFromDict = new DeclarationConstructor(this);
        }

        /// <summary>
        /// Dictionary route: build XML from key/value pairs, then wrap it without the summing pass.
        /// </summary>
        public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
        {
            // The whole dictionary goes to Construct, and its XmlDocument result is what the form
            // will wrap.
            var xml = constructorFromDict.Construct(dictionary);
            // Passing false skips SumUpFields for the freshly built XML; if Construct returned
            // null, the private overload would substitute an empty document.
            return CreateFromXML(xml, false);
        }

        public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
        {
            // External XML takes the summing path, except when it is null, which the private
            // overload turns into an empty document without summing.
            return CreateFromXML(xml, true);
        }

        /// <summary>
        /// Shared by both public entry points; the flag decides whether the document goes through
        /// SumUpFields before it is wrapped.
        /// </summary>
        private ITaxDeclarationForm CreateFromXML(XmlDocument xml, bool sumUpFields)
        {
            // The null check comes first, so null never reaches SumUpFields even when the flag is
            // true; for example, CreateFromXML(null) ends the same way as CreateEmpty.
            if (xml == null)
                xml = new XmlDocument();
            else if (sumUpFields)
                xml = constructorFromDict.SumUpFields(xml);

            // When summing ran, the form wraps the document returned by SumUpFields, not the
            // reference the caller passed in.
            return new Vat7_17TaxDeclarationForm(this, xml);
        }

        public ITaxDeclarationForm CreateEmpty()
        {
            // Same result as the null branch of CreateFromXML, reached directly without the flag
            // logic.
            return new Vat7_17TaxDeclarationForm(this, new XmlDocument());
        }

        /// <summary>
        /// Enumerates fields in initializer order: the header first, then sections A through H,
        /// then the single correction entry.
        /// </summary>
        public IEnumerable<TaxDeclarationField> Fields
        {
            get { return fieldList; }
        }

        /// <summary>
        /// Enumerates sections in declaration order; the section code of each field matches one of
        /// these keys.
        /// </summary>
        public IEnumerable<TaxDeclarationSection> Sections
        {
            get { return sectionList; }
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
        /// Fixed at 1; both SelectVersion overloads return this, so no input selects a different
        /// version.
        /// </summary>
        public int Version
        {
            get { return 1; }
        }

        public bool VersionIsAvailable
        {
            get { return true; }
        }

        public string VersionDescription
        {
            get { return VersionDescriptionString; }
        }

        /// <summary>
        /// These capability flags are constants and return true on every instance.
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
            get { return validSince; }
        }

        /// <summary>
        /// Ignores its argument and returns Version, so an empty dictionary, a null one or a full
        /// one all yield 1.
        /// </summary>
        public int SelectVersion(Dictionary<string, string> values)
        {
            return Version;
        }

        /// <summary>
        /// Likewise ignores the document and yields 1 even for null XML.
        /// </summary>
        public int SelectVersion(XmlDocument xml)
        {
            return Version;
        }

        /// <summary>
        /// Returns null for every property name, including null or empty names, so a caller cannot
        /// tell a known name from an unknown one.
        /// </summary>
        public object GetProperty(string property)
        {
            return null;
        }

        /// <summary>
        /// Each entry passes the same identifier twice, then a Polish label, the code of its
        /// section and a data type for its values. The last boolean is true only for fields in
        /// sections 0, A, B and G. Identifiers skip some numbers, for example P002, P003, P069 and
        /// P072.
        /// </summary>
        private List<TaxDeclarationField> CreateFieldsList()
        {
            // The capacity of 100 is only an initial size above the number of entries, so the list
            // still grows if fields are added. The month field bounds IntegerDT to 1 through 12,
            // while the year field sets no bounds. NumOptionDT maps integer codes to labels: P062
            // to P065 offer only code 1, and the G fields offer 1 or 2.
            return new List<TaxDeclarationField>(100)
            {
                // nagłówek
                new TaxDeclarationField("P001", "P001", "NIP podatnika",    "0", new NipDT(), true),
                new TaxDeclarationField("P004", "P004", "Deklaracja za miesiąc", "0", new IntegerDT() { MinValue = 1, MaxValue = 12 }, true),
                new TaxDeclarationField("P005", "P005", "Deklaracja za rok", "0", new IntegerDT(), true),
                new TaxDeclarationField("P006",  "P006", "Urząd skarbowy podatnika", "A", new InlandRevenueDT(), true),
                new TaxDeclarationField("P007", "P007", "Cel złożenia deklaracji", "A", new NumOptionDT(new Dictionary<int, string>{ { 1, "złożenie deklaracji" }, { 2, "korekta deklaracji" } }), true),

                // Dane identyfikacyjne
                new TaxDeclarationField("P008", "P008", "Rodzaj podatnika", "B", new NumOptionDT(new Dictionary<int, string>{ { 1, "podatnik niebędący osobą fizyczną" }, { 2, "osoba fizyczna" } }), true),
                new TaxDeclarationField("P009_1", "P009_1", "Nazwisko / Nazwa", "B", new TextDT(), true),
                new TaxDeclarationField("P009_2", "P009_2", "Imię / REGON", "B", new TextDT(), true),
                new TaxDeclarationField("P009_3", "P009_3", "Data urodzenia", "B", new DateDT(), true),
                new TaxDeclarationField("P009_4", "P009_4", "PESEL", "B", new PeselDT(), true),

                // Rozliczenie podatku należnego
                new TaxDeclarationField("P010", "P010", "Podatek należny: Dostawa towarów w kraju zwolnona od podatku", "C", new DecimalDT(), false),
                new TaxDeclarationField("P011", "P011", "Podatek należny: Dostawa towarów poza krajem zwolnona od podatku", "C", new DecimalDT(), false),
                new TaxDeclarationField("P012", "P012", "w tym świadczenie usług, o których mowa w art.100 ust.1 pkt 4 ustawy", "C", new DecimalDT(), false),
                new TaxDeclarationField("P013", "P013", "Podatek należny: Dostawa towarów 0%", "C", new DecimalDT(), false),
                new TaxDeclarationField("P014", "P014", "w tym towary  art. 129 ustawy", "C", new DecimalDT(), false),
                new TaxDeclarationField("P015", "P015", "Podatek należny: Dostawa towarów netto 3% albo 5%", "C", new DecimalDT(), false),
                new TaxDeclarationField("P016", "P016", "Podatek należny: Dostawa towarów wartość VAT 3% albo 5%", "C", new DecimalDT(), false),
                new TaxDeclarationField("P017", "P017", "Podatek należny: Dostawa towarów netto 7% albo 8%", "C", new DecimalDT(), false),
                new TaxDeclarationField("P018", "P018", "Podatek należny: Dostawa towarów wartość VAT 7% albo 8%", "C", new DecimalDT(), false),
                new TaxDeclarationField("P019", "P019", "Podatek należny: Dostawa towarów netto 22% albo 23%", "C", new DecimalDT(), false),
                new TaxDeclarationField("P020", "P020", "Podatek należny: Dostawa towarów wartość VAT 22% albo 23%", "C", new DecimalDT(), false),
                new TaxDeclarationField("P021", "P021", "Podatek należny: Wewnątrzwspólnotowa dostawa towarów", "C", new DecimalDT(), false),
                new TaxDeclarationField("P022", "P022", "Podatek należny: Eksport towarów", "C", new DecimalDT(), false),
                new TaxDeclarationField("P023", "P023", "Podatek należny: Wewnątrzwspólnotowe nabycie towarów netto", "C", new DecimalDT(), false),
                new TaxDeclarationField("P024", "P024", "Podatek należny: Wewnątrzwspólnotowe nabycie towarów wartość VAT", "C", new DecimalDT(), false),
                new TaxDeclarationField("P025", "P025", "Podatek należny: Import towarów netto", "C", new DecimalDT(), false),
                new TaxDeclarationField("P026", "P026", "Podatek należny - Import towarów wartość VAT", "C", new DecimalDT(), false),
                new TaxDeclarationField("P027", "P027", "Podatek należny: Import usług z wyłączeniem... art 28b ustawy - netto", "C", new DecimalDT(), false),
                new TaxDeclarationField("P028", "P028", "Podatek należny: Import usług z wyłączeniem... art 28b ustawy - VAT", "C", new DecimalDT(), false),
                new TaxDeclarationField("P029", "P029", "Podatek należny: Import usług ... do których stosuje się art 28b ustawy - netto", "C", new DecimalDT(), false),
                new TaxDeclarationField("P030", "P030", "Podatek należny: Import usług ... do których stosuje się art 28b ustawy - VAT", "C", new DecimalDT(), false),
                new TaxDeclarationField("P031", "P031", "Podatek należny: Dostawa towarów, dla której podatnikiem jest nabywca zgodnie z art. 17 ust. 1 pkt 7 lub 8 ustawy netto", "C", new DecimalDT(), false),
                new TaxDeclarationField("P032", "P032", "Podatek należny: Dostawa towarów, dla której podatnikiem jest nabywca zgodnie z art. 17 ust. 1 pkt 5 ustawy - netto", "C", new DecimalDT(), false),
                new TaxDeclarationField("P033", "P033", "Podatek należny: Dostawa towarów, dla której podatnikiem jest nabywca zgodnie z art. 17 ust. 1 pkt 5 ustawy - VAT", "C", new DecimalDT(), false),
                new TaxDeclarationField("P034", "P034", "Podatek należny: Dostawa towarów oraz świadczenie usług, dla której podatnikiem jest nabywca zgodnie z art. 17 ust. 1 pkt 7 lub 8 ustawy - netto", "C", new DecimalDT(), false),
                new TaxDeclarationField("P035", "P035", "Podatek należny: Dostawa towarów oraz świadczenie usług, dla której podatnikiem jest nabywca zgodnie z art. 17 ust. 1 pkt 7 lub 8 ustawy - VAT", "C", new DecimalDT(), false),
                new TaxDeclarationField("P036", "P036", "Podatek należny: Kwota podatku należnego od towarów i usług objętych spisem z natury... wartość VAT", "C", new DecimalDT(), false),
                new TaxDeclarationField("P037", "P037", "Podatek należny: Zwrot odliczonej lub zwróconej kwoty wydatkowanej na zakup kas rejestrujących o których mowa w art. 111 ust. 6 ustawy", "C", new DecimalDT(), false),
                new TaxDeclarationField("P038", "P038", "Podatek należny: Kwota podatku należnego od wewnątrzwspólnotowego nabycia środków transportu... wartość VAT", "C", new DecimalDT(), false),
                new TaxDeclarationField("P039", "P039", "Podatek należny: Kwota podatku od wewnątrzwspólnotowego nabycia paliw silnikowych, ... wartość VAT", "C", new DecimalDT(), false),
                new TaxDeclarationField("P040", "P040", "Podatek należny: Razem netto", "C", new DecimalDT(), false),
                new TaxDeclarationField("P041", "P041", "Podatek należny: Razem wartość VAT", "C", new DecimalDT(), false),

                // Rozliczenie podatku naliczonego
                new TaxDeclarationField("P042", "P042", "Kwota nadwyżki z poprzedniej deklaracji", "D", new DecimalDT(), false),
                new TaxDeclarationField("P043", "P043", "Nabycie towarów i usług zaliczanych u podatnika do środków: wartość netto", "D", new DecimalDT(), false),
                new TaxDeclarationField("P044", "P044", "Nabycie towarów i usług zaliczanych u podatnika do środków: wartość VAT", "D", new DecimalDT(), false),
                new TaxDeclarationField("P045", "P045", "Nabycie towarów i usług: wartość netto", "D", new DecimalDT(), false),
                new TaxDeclarationField("P046", "P046", "Nabycie towarów i usług: wartość VAT", "D", new DecimalDT(), false),
                new TaxDeclarationField("P047", "P047", "Korekta podatku naliczonego od nabycia środków trwałych", "D", new DecimalDT(), false),
                new TaxDeclarationField("P048", "P048", "Korekta podatku naliczonego od pozostałych nabyć", "D", new DecimalDT(), false),
                new TaxDeclarationField("P049", "P049", "Korekta podatku naliczonego, o której mowa w art. 89b ust. 1 ustawy", "D", new DecimalDT(), false),
                new TaxDeclarationField("P050", "P050", "Korekta podatku naliczonego, o której mowa w art. 89b ust. 4 ustawy", "D", new DecimalDT(), false),
                new TaxDeclarationField("P051", "P051", "Razem kwota VAT do odliczenia", "D", new DecimalDT(), false),

                // Obliczenie wysokości zobowiązania podatkowego lub kwoty zwrotu
                new TaxDeclarationField("P052", "P052", "Kwota wydatkowana na zakup kas rejestrujących, do odliczenia w danym okresie rozliczeniowym", "E", new DecimalDT(), false),
                new TaxDeclarationField("P053", "P053", "Kwota podatku objęta zaniechaniem poboru", "E", new DecimalDT(), false),
                new TaxDeclarationField("P054", "P054", "Kwota podatku podlegająca wpłacie do US", "E", new DecimalDT(), false),
                new TaxDeclarationField("P055", "P055", "Kwota wydatkowana na zakup kas rejestrujących, przysługująca do zwrotu w danym okresie rozliczeniowym", "E", new DecimalDT(), false),
                new TaxDeclarationField("P056", "P056", "Nadwyżka podatku naliczonego do odliczenia", "E", new DecimalDT(), false),
                new TaxDeclarationField("P057", "P057", "Kwota do zwrotu na rachunek bankowy wskazany przez podatnika", "E", new DecimalDT(), false),
                new TaxDeclarationField("P058", "P058", "w tym kwota do zwrotu w terminie 25 dni", "E", new DecimalDT(), false),
                new TaxDeclarationField("P059", "P059", "w tym kwota do zwrotu w terminie 60 dni", "E", new DecimalDT(), false),
                new TaxDeclarationField("P060", "P060", "w tym kwota do zwrotu w terminie 180 dni", "E", new DecimalDT(), false),
                new TaxDeclarationField("P061", "P061", "Kwota podatku do przeniesienia", "E", new DecimalDT(), false),

                // Informacje dodatkowe - jestem:
                new TaxDeclarationField("P062", "P062", "art.119 ustawy", "F", new NumOptionDT(new Dictionary<int, string>{ { 1, "tak"} }), false),
                new TaxDeclarationField("P063", "P063", "art.120 ust.4 lub 5 ustawy", "F", new NumOptionDT(new Dictionary<int, string>{ { 1, "tak"} }), false),
                new TaxDeclarationField("P064", "P064", "art.122 ustawy", "F", new NumOptionDT(new Dictionary<int, string>{ { 1, "tak"} }), false),
                new TaxDeclarationField("P065", "P065", "art.136 ustawy", "F", new NumOptionDT(new Dictionary<int, string>{ { 1, "tak"} }), false),

                // Informacja o załacznikach
                new TaxDeclarationField("P066", "P066", "Wniosek o zwrot podatku", "G", new NumOptionDT(new Dictionary<int, string>{ { 1, "tak" }, { 2, "nie" } }), true),
                new TaxDeclarationField("P067", "P067", "Wniosek o przyspieszenie terminu zwrotu podatku", "G", new NumOptionDT(new Dictionary<int, string>{ { 1, "tak" }, { 2, "nie" } }), true),
                new TaxDeclarationField("P068", "P068", "Zawiadomienie o skorygowaniu podstawy opodatkowania ... (VAT-ZD)", "G", new NumOptionDT(new Dictionary<int, string>{ { 1, "tak" }, { 2, "nie" } }), true),

                // Oświadczenie podatnika lub osoby reprezentującej podatnika
                new TaxDeclarationField("P070", "P070", "Imię", "H", new TextDT(), false),
                new TaxDeclarationField("P071", "P071", "Nazwisko", "H", new TextDT(), false),
                new TaxDeclarationField("P073", "P073", "Telefon", "H", new TextDT(), false),
                new TaxDeclarationField("P074", "P074", "Data wypełnienia", "H", new DateDT(), false),


                // Korekta - Uzasadnienie przyczyn złożenia korekty
                new TaxDeclarationField("PZ1013", "PZ1013", "Korekta deklaracji: uzasadnienie", "Z1 B", new TextDT(), false),
            };
        }

        /// <summary>
        /// Section codes are plain strings, including dotted subsections such as D.1 and the
        /// two-part code Z1 B; Sections returns them in the order written here.
        /// </summary>
        private List<TaxDeclarationSection> CreateSectionList()
        {
            // Field entries refer to these codes by their exact string, including the space in Z1
            // B used by PZ1013.
            return new List<TaxDeclarationSection>()
            {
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
    }
}
