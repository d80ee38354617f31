/*
 * Defines one tax declaration form type as a fixed catalog of fields and sections, some identity
 * and version metadata, and factories that produce form instances. A form can be built in three
 * ways. From a dictionary of values, a DeclarationConstructor first turns the values into an XML
 * document. From an existing XML document, the same helper's SumUpFields pass runs on it first. Or
 * the form starts as an empty document. The field and section lists are built once in the
 * constructor and shared by every form this instance creates, and each form also receives this
 * type object along with its XML.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;
using System.Xml.XPath;

namespace eDeklaracje.TaxDeclarationForms.Vat7_20
{
    /// <summary>
    /// Implements ITaxDeclarationForm type contract; all state is held in readonly fields set in
    /// the constructor, so one instance can keep handing out forms.
    /// </summary>
    public class Vat7_20TaxDeclarationFormType : ITaxDeclarationFormType
    {
        /// <summary>
        /// Built with a reference back to this type and used on two paths: dictionary-to-XML
        /// construction in CreateFromDictionary and the summing pass on imported XML in
        /// CreateFromXML.
        /// </summary>
        private readonly DeclarationConstructor constructorFromDict;
        /// <summary>
        /// Filled once by CreateFieldsList; the Fields property hands out this same list instance
        /// on every call.
        /// </summary>
        private readonly List<TaxDeclarationField> fieldList;
        /// <summary>
        /// Filled once by CreateSectionList; its codes are the strings the fields use as their
        /// section argument.
        /// </summary>
        private readonly List<TaxDeclarationSection> sectionList;
        /// <summary>
        /// Fixed when the instance is created and only reported through ValidSince; nothing in this
        /// class compares it with a declaration period.
        /// </summary>
        private readonly DateTime validSince = new DateTime(2019, 12, 1);

        /// <summary>
        /// BaseType carries the family name without the edition suffix, while Type and DisplayName
        /// both return the suffixed string.
        /// </summary>
        private const string BaseTypeString = "VAT-7";
        private const string TypeString = "VAT-7 (20)";
        private const string DisplayNameString = "VAT-7 (20)";
        private const string DescriptionString = "Deklaracja dla podatku od towarów i usług";
        /// <summary>
        /// Only reported through VersionDescription; version selection does not read it.
        /// </summary>
        private const string VersionDescriptionString = "Obowiązuje dla deklaracji od listopada 2019 roku";

        /// <summary>
        /// Both lists are assigned before DeclarationConstructor receives this, so Fields and
        /// Sections are already populated when the helper gets its reference.
        /// </summary>
        public Vat7_20TaxDeclarationFormType()
        {
            fieldList = CreateFieldsList();
            sectionList = CreateSectionList();
            constructorFromDict = new DeclarationConstructor(this);
        }

        /// <summary>
        /// Converts dictionary values to XML and wraps them in a form; the summing pass is skipped
        /// on this path because false is passed as sumUpFields.
        /// </summary>
        public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
        {
            // Construct is the helper's dictionary-to-XML step; its result goes straight into the
            // private overload.
            var constructedXML = constructorFromDict.Construct(dictionary);
            return CreateFromXML(constructedXML, false);
        }

        /// <summary>
        /// Public XML entry point; it always asks for the summing pass, which then runs for any
        /// non-null document.
        /// </summary>
        public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
        {
            return CreateFromXML(xml, true);
        }

        /// <summary>
        /// Shared builder for both import paths. A null document becomes a fresh empty XmlDocument
        /// and skips summing. A non-null document is passed through SumUpFields only when
        /// sumUpFields is true. For example, CreateFromXML(null) takes the first branch and gives
        /// the same kind of form as CreateEmpty.
        /// </summary>
        private ITaxDeclarationForm CreateFromXML(XmlDocument xml, bool sumUpFields)
        {
            // The null check comes first, so SumUpFields never receives null, even when summing
            // was requested.
            if (xml == null)
            {
                xml = new XmlDocument();
            }
            else if (sumUpFields)
            {
                // The reference is replaced with whatever SumUpFields returns, and that result,
                // not the caller's argument, is what the form wraps.
                xml = constructorFromDict.SumUpFields(xml);
            }
                        
            // The form gets this type object, which gives it access to the shared field and
            // section catalogs.
            return new Vat7_20TaxDeclarationForm(this, xml);
        }

        public ITaxDeclarationForm CreateEmpty()
        {
            // Skips the helper entirely and wraps a new empty XmlDocument directly.
            return new Vat7_20TaxDeclarationForm(this, new XmlDocument());
        }

        /// <summary>
        /// Returns the list built in the constructor typed as IEnumerable, so every caller sees the
        /// same 76 entries in declaration order.
        /// </summary>
        public IEnumerable<TaxDeclarationField> Fields { get { return fieldList; } }

        /// <summary>
        /// Same pattern as Fields: the single section list built at construction.
        /// </summary>
        public IEnumerable<TaxDeclarationSection> Sections { get { return sectionList; } }

        public string Type { get { return TypeString; } }

        public string BaseType { get { return BaseTypeString; } }

        public string DisplayName { get { return DisplayNameString; } }

        public string Description { get { return DescriptionString; } }

        /// <summary>
        /// The only version this type reports; both SelectVersion overloads return it.
        /// </summary>
        public int Version { get { return 1; } }
        public bool VersionIsAvailable { get { return true; } }
        public string VersionDescription { get { return VersionDescriptionString; } }

        /// <summary>
        /// Matches the presence of CreateFromDictionary, which goes through the
        /// DeclarationConstructor.
        /// </summary>
        public bool SupportsDictionaryImport { get { return true; } }

        public bool SupportedForOnlineProcessing { get { return true; } }

        public bool RequiresSigning { get { return true; } }

        /// <summary>
        /// Exposes the readonly field, so the value cannot change after construction.
        /// </summary>
        public DateTime ValidSince { get { return validSince; } }
        
        /// <summary>
        /// Ignores the supplied values and always returns Version, because this type has a single
        /// version.
        /// </summary>
        public int SelectVersion(Dictionary<string, string> values)
        {
            return Version;
        }

        /// <summary>
        /// Likewise ignores the document content and returns Version.
        /// </summary>
        public int SelectVersion(XmlDocument xml)
        {
            return Version;
        }

        /// <summary>
        /// No properties are defined here: any name, including null, yields null.
        /// </summary>
        public object GetProperty(string property)
        {
            return null;
        }

        /// <summary>
        /// Builds the field catalog. In each entry the identifier and name are the same code
        /// string, followed by a description, a section code matching an entry from
        /// CreateSectionList, and a data type. Some entries add a trailing bool: true for header,
        /// identification, P069, P070, P073 and P074; false for P063 to P067. The other entries
        /// omit it and take whatever default the constructor has. P004 is restricted by IntegerDT
        /// to the range 1 to 12. NumOptionDT fields accept only the keys of their dictionaries: for
        /// example, P063 to P068 accept only 1, and P069 and P070 accept 1 or 2.
        /// </summary>
        private List<TaxDeclarationField> CreateFieldsList()
        {
            // 100 is only the initial capacity; the list actually holds 76 entries (P001, P004 to
            // P009_3, P010 to P075 and PZ1013).
            return new List<TaxDeclarationField>(100)
            {
                new TaxDeclarationField("P001", "P001", "NIP podatnika", "0", new NipDT(), true),
                new TaxDeclarationField("P004", "P004", "Deklaracja za miesiąc", "0", new IntegerDT{MinValue = 1,MaxValue = 12 }, true),
                new TaxDeclarationField("P005", "P005", "Deklaracja za rok", "0", new IntegerDT(), true),
                new TaxDeclarationField("P006", "P006", "Urząd skarbowy podatnika", "A", new InlandRevenueDT(), true),
				new TaxDeclarationField("P007", "P007", "Cel złożenia deklaracji", "A", new NumOptionDT(new Dictionary<int, String>{{1,"złożenie deklaracji"},{2,"korekta deklaracji"}}), true),
                new TaxDeclarationField("P008", "P008", "Rodzaj podatnika", "B", new NumOptionDT(new Dictionary<int, String>{{1,"podatnik niebędący osobą fizyczną"},{2,"osoba fizyczna"}}), true),
                new TaxDeclarationField("P009_1", "P009_1", "Nazwisko / Nazwa", "B", new TextDT(), true),
                new TaxDeclarationField("P009_2", "P009_2", "Imię", "B", new TextDT(), true),
                new TaxDeclarationField("P009_3", "P009_3", "Data urodzenia", "B", new DateDT(), true),
                new TaxDeclarationField("P010", "P010", "Podatek należny: Dostawa towarów w kraju zwolnona od podatku", "C", new DecimalDT()),
                new TaxDeclarationField("P011", "P011", "Podatek należny: Dostawa towarów poza krajem zwolnona od podatku", "C", new DecimalDT()),
                new TaxDeclarationField("P012", "P012", "w tym świadczenie usług, o których mowa w art.100 ust.1 pkt 4 ustawy", "C", new DecimalDT()),
                new TaxDeclarationField("P013", "P013", "Podatek należny: Dostawa towarów 0%", "C", new DecimalDT()),
                new TaxDeclarationField("P014", "P014", "w tym towary  art. 129 ustawy", "C", new DecimalDT()),
                new TaxDeclarationField("P015", "P015", "Podatek należny: Dostawa towarów netto 3% albo 5%", "C", new DecimalDT()),
                new TaxDeclarationField("P016", "P016", "Podatek należny: Dostawa towarów wartość VAT 3% albo 5%", "C", new DecimalDT()),
                new TaxDeclarationField("P017", "P017", "Podatek należny: Dostawa towarów netto 7% albo 8%", "C", new DecimalDT()),
                new TaxDeclarationField("P018", "P018", "Podatek należny: Dostawa towarów wartość VAT 7% albo 8%", "C", new DecimalDT()),
                new TaxDeclarationField("P019", "P019", "Podatek należny: Dostawa towarów netto 22% albo 23%", "C", new DecimalDT()),
                new TaxDeclarationField("P020", "P020", "Podatek należny: Dostawa towarów wartość VAT 22% albo 23%", "C", new DecimalDT()),
                new TaxDeclarationField("P021", "P021", "Podatek należny: Wewnątrzwspólnotowa dostawa towarów", "C", new DecimalDT()),
                new TaxDeclarationField("P022", "P022", "Podatek należny: Eksport towarów", "C", new DecimalDT()),
                new TaxDeclarationField("P023", "P023", "Podatek należny: Wewnątrzwspólnotowe nabycie towarów netto", "C", new DecimalDT()),
                new TaxDeclarationField("P024", "P024", "Podatek należny: Wewnątrzwspólnotowe nabycie towarów wartość VAT", "C", new DecimalDT()),
                new TaxDeclarationField("P025", "P025", "Podatek należny: Import towarów netto", "C", new DecimalDT()),
                new TaxDeclarationField("P026", "P026", "Podatek należny - Import towarów wartość VAT", "C", new DecimalDT()),
                new TaxDeclarationField("P027", "P027", "Podatek należny: Import usług z wyłączeniem... art 28b ustawy - netto", "C", new DecimalDT()),
                new TaxDeclarationField("P028", "P028", "Podatek należny: Import usług z wyłączeniem... art 28b ustawy - VAT", "C", new DecimalDT()),
                new TaxDeclarationField("P029", "P029", "Podatek należny: Import usług ... do których stosuje się art 28b ustawy - netto", "C", new DecimalDT()),
                new TaxDeclarationField("P030", "P030", "Podatek należny: Import usług ... do których stosuje się art 28b ustawy - VAT", "C", new DecimalDT()),
                new TaxDeclarationField("P031", "P031", "Podatek należny: Dostawa towarów, dla której podatnikiem jest nabywca zgodnie z art. 17 ust. 1 pkt 7 lub 8 ustawy netto", "C", new DecimalDT()),
                new TaxDeclarationField("P032", "P032", "Podatek należny: Dostawa towarów, dla której podatnikiem jest nabywca zgodnie z art. 17 ust. 1 pkt 5 ustawy - netto", "C", new DecimalDT()),
                new TaxDeclarationField("P033", "P033", "Podatek należny: Dostawa towarów, dla której podatnikiem jest nabywca zgodnie z art. 17 ust. 1 pkt 5 ustawy - VAT", "C", new DecimalDT()),
                new TaxDeclarationField("P034", "P034", "Podatek należny: Dostawa towarów oraz świadczenie usług, dla której podatnikiem jest nabywca zgodnie z art. 17 ust. 1 pkt 7 lub 8 ustawy - netto", "C", new DecimalDT()),
                new TaxDeclarationField("P035", "P035", "Podatek należny: Dostawa towarów oraz świadczenie usług, dla której podatnikiem jest nabywca zgodnie z art. 17 ust. 1 pkt 7 lub 8 ustawy - VAT", "C", new DecimalDT()),
                new TaxDeclarationField("P036", "P036", "Podatek należny: Kwota podatku należnego od towarów i usług objętych spisem z natury... wartość VAT", "C", new DecimalDT()),
                new TaxDeclarationField("P037", "P037", "Podatek należny: Zwrot odliczonej lub zwróconej kwoty wydatkowanej na zakup kas rejestrujących o których mowa w art. 111 ust. 6 ustawy", "C", new DecimalDT()),
                new TaxDeclarationField("P038", "P038", "Podatek należny: Kwota podatku należnego od wewnątrzwspólnotowego nabycia środków transportu... wartość VAT", "C", new DecimalDT()),
                new TaxDeclarationField("P039", "P039", "Podatek należny: Kwota podatku od wewnątrzwspólnotowego nabycia paliw silnikowych, ... wartość VAT", "C", new DecimalDT()),
                new TaxDeclarationField("P040", "P040", "Podatek należny: Razem netto", "C", new DecimalDT()),
                new TaxDeclarationField("P041", "P041", "Podatek należny: Razem wartość VAT", "C", new DecimalDT()),
                new TaxDeclarationField("P042", "P042", "Kwota nadwyżki z poprzedniej deklaracji", "D", new DecimalDT()),
                new TaxDeclarationField("P043", "P043", "Nabycie towarów i usług zaliczanych u podatnika do środków: wartość netto", "D", new DecimalDT()),
                new TaxDeclarationField("P044", "P044", "Nabycie towarów i usług zaliczanych u podatnika do środków: wartość VAT", "D", new DecimalDT()),
                new TaxDeclarationField("P045", "P045", "Nabycie towarów i usług: wartość netto", "D", new DecimalDT()),
                new TaxDeclarationField("P046", "P046", "Nabycie towarów i usług: wartość VAT", "D", new DecimalDT()),
                new TaxDeclarationField("P047", "P047", "Korekta podatku naliczonego od nabycia środków trwałych", "D", new DecimalDT()),
                new TaxDeclarationField("P048", "P048", "Korekta podatku naliczonego od pozostałych nabyć", "D", new DecimalDT()),
                new TaxDeclarationField("P049", "P049", "Korekta podatku naliczonego, o której mowa w art. 89b ust. 1 ustawy", "D", new DecimalDT()),
                new TaxDeclarationField("P050", "P050", "Korekta podatku naliczonego, o której mowa w art. 89b ust. 4 ustawy", "D", new DecimalDT()),
                new TaxDeclarationField("P051", "P051", "Razem kwota VAT do odliczenia", "D", new DecimalDT()),
                new TaxDeclarationField("P052", "P052", "Kwota wydatkowana na zakup kas rejestrujących, do odliczenia w danym okresie rozliczeniowym", "E", new DecimalDT()),
                new TaxDeclarationField("P053", "P053", "Kwota podatku objęta zaniechaniem poboru", "E", new DecimalDT()),
                new TaxDeclarationField("P054", "P054", "Kwota podatku podlegająca wpłacie do US", "E", new DecimalDT()),
                new TaxDeclarationField("P055", "P055", "Kwota wydatkowana na zakup kas rejestrujących, przysługująca do zwrotu w danym okresie rozliczeniowym", "E", new DecimalDT()),
                new TaxDeclarationField("P056", "P056", "Nadwyżka podatku naliczonego do odliczenia", "E", new DecimalDT()),
                new TaxDeclarationField("P057", "P057", "Kwota do zwrotu na rachunek bankowy wskazany przez podatnika", "E", new DecimalDT()),
                new TaxDeclarationField("P058", "P058", "w tym kwota do zwrotu na rachunek VAT", "E", new DecimalDT()),
                new TaxDeclarationField("P059", "P059", "w tym kwota do zwrotu w terminie 25 dni", "E", new DecimalDT()),
                new TaxDeclarationField("P060", "P060", "w tym kwota do zwrotu w terminie 60 dni", "E", new DecimalDT()),
                new TaxDeclarationField("P061", "P061", "w tym kwota do zwrotu w terminie 180 dni", "E", new DecimalDT()),
                new TaxDeclarationField("P062", "P062", "Kwota podatku do przeniesienia", "E", new DecimalDT()),
                new TaxDeclarationField("P063", "P063", "art.119 ustawy", "F", new NumOptionDT(new Dictionary<int, String>{{1,"tak"}}), false),
                new TaxDeclarationField("P064", "P064", "art.120 ust.4 lub 5 ustawy", "F", new NumOptionDT(new Dictionary<int, String>{{1,"tak"}}), false),
                new TaxDeclarationField("P065", "P065", "art.122 ustawy", "F", new NumOptionDT(new Dictionary<int, String>{{1,"tak"}}), false),
                new TaxDeclarationField("P066", "P066", "art.136 ustawy", "F", new NumOptionDT(new Dictionary<int, String>{{1,"tak"}}), false),
                new TaxDeclarationField("P067", "P067", "Podatnik korzysta z obniżenia zobowiązania podatkowego, o którym mowa w art. 108d ustawy", "F", new NumOptionDT(new Dictionary<int, string> {{1, "tak"}}), false),
                new TaxDeclarationField("P068", "P068", "Podatnik wnioskuje o zwrot podatku na rachunek VAT", "F", new NumOptionDT(new Dictionary<int, string> {{1, "tak"}})),
                new TaxDeclarationField("P069", "P069", "Podatnik wystawił w okresie rozliczeniowym fakturę, o której mowa w art. 106e ust. 1 pkt 18a ustawy", "F", new NumOptionDT(new Dictionary<int, String>{{1,"tak"},{2, "nie"}}), true),
                new TaxDeclarationField("P070", "P070", "Zawiadomienie o skorygowaniu podstawy opodatkowania ... (VAT-ZD)", "G", new NumOptionDT(new Dictionary<int, String>{{1,"tak"},{2,"nie"}}), true),
                new TaxDeclarationField("P071", "P071", "Imię", "H",new TextDT()),
                new TaxDeclarationField("P072", "P072", "Nazwisko", "H",new TextDT()),
                new TaxDeclarationField("P073", "P073", "Adres e-mail", "H",new TextDT(),true),
                new TaxDeclarationField("P074", "P074", "Telefon", "H",new TextDT(),true),
                new TaxDeclarationField("P075", "P075", "Data wypełnienia", "H",new DateDT()),
                new TaxDeclarationField("PZ1013", "PZ1013", "Korekta deklaracji: uzasadnienie", "Z1 B", new TextDT()),
            };
        }

        /// <summary>
        /// Builds the section catalog, keyed by code strings such as "0", "A" to "H", the dotted D
        /// subsections and "Z1 B". Field entries refer to these codes by exact string, so a code
        /// changed here must also be changed in CreateFieldsList.
        /// </summary>
        private List<TaxDeclarationSection> CreateSectionList()
        {
            // Entries are listed in form order, and Sections returns them in that same order.
            return new List<TaxDeclarationSection>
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
                new TaxDeclarationSection("Z1 B", "Uzasadnienie przyczyn złożenia korekty")
            };
        }
    }
}
