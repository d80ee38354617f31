/*
 * Defines the VAT-7K (8) declaration form type: its field and section catalogs, its fixed
 * descriptive metadata, and the factory methods that turn a key/value dictionary, an XML document
 * or nothing at all into a Vat7K_8TaxDeclarationForm. Both catalogs are built once in the
 * constructor before the DeclarationConstructor helper is created, and that helper handles both
 * dictionary import and XML field summing. Each creation path ends at the private CreateFromXML
 * overload, whose flag decides whether SumUpFields runs. Version selection is not tied to this
 * instance: both SelectVersion overloads forward to the static VersionSelector.
 */
using System;
using System.Collections.Generic;

using System.Xml;

using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;

namespace eDeklaracje.TaxDeclarationForms.Vat7K_8.Wersja2014
{
    /// <summary>
    /// Describes one variant of the form family. It is stateless after construction, so one
    /// instance can create any number of form objects, and each form receives this type as its
    /// first constructor argument.
    /// </summary>
    public class Vat7K_8TaxDeclarationFormType : ITaxDeclarationFormType
    {
        /// <summary>
        /// BaseType returns the family name without the variant suffix, while Type and DisplayName
        /// both return the same suffixed string.
        /// </summary>
        const string BaseTypeString = "VAT-7K";
        const string TypeString = "VAT-7K (8)";
        const string DisplayNameString = "VAT-7K (8)";
        const string DescriptionString = "Deklaracja dla podatku od towarów i usług";
        const string VersionDescriptionString = "Obowiązuje dla deklaracji z 2014 roku";

        /// <summary>
        /// Readonly and set at field initialization, so ValidSince returns the same value for the
        /// whole life of the instance.
        /// </summary>
        private readonly DateTime validSince = new DateTime(2014, 1, 1);
        /// <summary>
        /// Created with a reference to this type. It is used in two places: Construct on the
        /// dictionary path and SumUpFields on the public XML path.
        /// </summary>
        private readonly DeclarationConstructor constructorFromDict;
        /// <summary>
        /// The lists are built once and returned as they are by Fields and Sections, so every
        /// caller gets the same list object rather than a copy.
        /// </summary>
        private readonly List<TaxDeclarationField> fieldList;
        private readonly List<TaxDeclarationSection> sectionList;

        public Vat7K_8TaxDeclarationFormType()
        {
            fieldList = CreateFieldsList();
            sectionList = CreateSectionList();
            // The field and section lists are assigned before this line, so any read of Fields or
            // Sections through the reference handed to the helper finds them already set.
            constructorFromDict = new DeclarationConstructor(this);
        }

        /// <summary>
        /// The dictionary becomes XML through Construct, and the form is created with summing
        /// turned off, so SumUpFields never runs on this path. If Construct returned null, the
        /// private overload would swap in an empty document, and the result would match
        /// CreateEmpty.
        /// </summary>
        public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
        {
            XmlDocument xml = constructorFromDict.Construct(dictionary);
            return CreateFromXML(xml, false);
        }

        /// <summary>
        /// Externally supplied XML always goes through SumUpFields before the form is built, unless
        /// it is null.
        /// </summary>
        public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
        {
            return CreateFromXML(xml, true);
        }

        /// <summary>
        /// The null check comes first, so a null document is replaced with an empty XmlDocument and
        /// is never summed, even when sumUpFields is true. For example, CreateFromXML(null) gives
        /// the same kind of form as CreateEmpty(). For a non-null document with the flag set, the
        /// form wraps the document returned by SumUpFields, which is not necessarily the one passed
        /// in.
        /// </summary>
        private ITaxDeclarationForm CreateFromXML(XmlDocument xml, bool sumUpFields)
        {
            if (xml == null)
                xml = new XmlDocument();
            else if (sumUpFields)
                xml = constructorFromDict.SumUpFields(xml);

            return new Vat7K_8TaxDeclarationForm(this, xml);
        }

        /// <summary>
        /// Equivalent to the null-document path of the private CreateFromXML overload: a fresh
        /// empty XmlDocument with no summing.
        /// </summary>
        public ITaxDeclarationForm CreateEmpty()
        {
            return new Vat7K_8TaxDeclarationForm(this, new XmlDocument());
        }

        public IEnumerable<TaxDeclarationField> Fields
        {
            get { return fieldList; }
        }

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
        /// A hard-coded version number that is independent of the "(8)" inside the Type string. It
        /// is not computed from the XML or dictionary contents; the SelectVersion methods do that
        /// work.
        /// </summary>
        public int Version
        {
            get { return 2; }
        }

        /// <summary>
        /// This property and the four boolean properties below are constants, so their answers
        /// never depend on the data of a particular form.
        /// </summary>
        public bool VersionIsAvailable
        {
            get { return true; }
        }

        public string VersionDescription
        {
            get { return VersionDescriptionString; }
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
            get { return validSince; }
        }

        /// <summary>
        /// A static call whose result does not depend on this instance's fields or catalogs.
        /// </summary>
        public int SelectVersion(Dictionary<string, string> values)
        {
            return VersionSelector.SelectVersion(values);
        }

        /// <summary>
        /// The XML counterpart of the dictionary overload above, also answered entirely by
        /// VersionSelector.
        /// </summary>
        public int SelectVersion(XmlDocument xml)
        {
            return VersionSelector.SelectVersion(xml);
        }

        /// <summary>
        /// Returns null for every property name, so a caller sees the same result here as for an
        /// unknown property.
        /// </summary>
        public object GetProperty(String property)
        {
            return null;
        }

        /// <summary>
        /// Builds the field catalog in display order. Each entry takes a code (passed twice), a
        /// label, the id of a section from CreateSectionList, a data type, and a trailing flag.
        /// That flag is true for the entries in sections 0, A, B and G, and false for C, D, E, F, H
        /// and Z1 B.
        /// </summary>
        private List<TaxDeclarationField> CreateFieldsList()
        {
            // The capacity of 100 only presizes the list. The code numbering has gaps (there is no
            // P002, P003, P060, P064 or P067), so lookups must go by code, not by position. Only
            // the quarter field P004 sets a numeric range, MinValue 1 to MaxValue 4, so a value of
            // 5 falls outside it. Each NumOptionDT maps stored integers to labels. The F-section
            // flags offer only option 1, while the G-section answers offer 1 and 2. The entries in
            // sections C, D and E are plain DecimalDT amounts with no bounds set here.
            return new List<TaxDeclarationField>(100)
            {
            new TaxDeclarationField("P001", "P001", "NIP podatnika", "0", new NipDT (), true),
            new TaxDeclarationField("P004", "P004", "Deklaracja za kwartał", "0", new IntegerDT (){MinValue = 1, MaxValue = 4}, true),
            new TaxDeclarationField("P005", "P005", "Deklaracja za rok", "0", new IntegerDT (), true),
            new TaxDeclarationField("P006", "P006", "Urząd skarbowy podatnika", "A", new InlandRevenueDT (), true),
            new TaxDeclarationField("P007", "P007", "Cel złożenia deklaracji", "A", new NumOptionDT (new Dictionary<Int32, string>() { { 1, "złożenie deklaracji" }, { 2, "korekta deklaracji" } }), true),
            new TaxDeclarationField("P008", "P008", "Rodzaj podatnika", "B", new NumOptionDT (new Dictionary<Int32, string>() { { 1, "podatnik niebędący osobą fizyczną" }, { 2, "osoba fizyczna" } }), true),
            new TaxDeclarationField("P009_1", "P009_1", "Nazwisko / Nazwa", "B", new TextDT (), true),
            new TaxDeclarationField("P009_2", "P009_2", "Imię / REGON", "B", new TextDT (), true),
            new TaxDeclarationField("P009_3", "P009_3", "Data urodzenia", "B", new DateDT (), true),
            new TaxDeclarationField("P009_4", "P009_4", "PESEL", "B", new PeselDT (), true),
            new TaxDeclarationField("P010", "P010", "Podatek należny: Dostawa towarów w kraju zwolnona od podatku", "C", new DecimalDT (), false),
            new TaxDeclarationField("P011", "P011", "Podatek należny: Dostawa towarów poza krajem zwolnona od podatku", "C", new DecimalDT (), false),
            new TaxDeclarationField("P012", "P012", "w tym świadczenie usług, o których mowa w art.100 ust.1 pkt 4 ustawy", "C", new DecimalDT (), false),
            new TaxDeclarationField("P013", "P013", "Podatek należny: Dostawa towarów 0%", "C", new DecimalDT (), false),
            new TaxDeclarationField("P014", "P014", "w tym towary  art. 129 ustawy", "C", new DecimalDT (), false),
            new TaxDeclarationField("P015", "P015", "Podatek należny: Dostawa towarów netto 3% albo 5%", "C", new DecimalDT (), false),
            new TaxDeclarationField("P016", "P016", "Podatek należny: Dostawa towarów wartość VAT 3% albo 5%", "C", new DecimalDT (), false),
            new TaxDeclarationField("P017", "P017", "Podatek należny: Dostawa towarów netto 7% albo 8%", "C", new DecimalDT (), false),
            new TaxDeclarationField("P018", "P018", "Podatek należny: Dostawa towarów wartość VAT 7% albo 8%", "C", new DecimalDT (), false),
            new TaxDeclarationField("P019", "P019", "Podatek należny: Dostawa towarów netto 22% albo 23%", "C", new DecimalDT (), false),
            new TaxDeclarationField("P020", "P020", "Podatek należny: Dostawa towarów wartość VAT 22% albo 23%", "C", new DecimalDT (), false),
            new TaxDeclarationField("P021", "P021", "Podatek należny: Wewnątrzwspólnotowa dostawa towarów", "C", new DecimalDT (), false),
            new TaxDeclarationField("P022", "P022", "Podatek należny: Eksport towarów", "C", new DecimalDT (), false),
            new TaxDeclarationField("P023", "P023", "Podatek należny: Wewnątrzwspólnotowe nabycie towarów netto", "C", new DecimalDT (), false),
            new TaxDeclarationField("P024", "P024", "Podatek należny: Wewnątrzwspólnotowe nabycie towarów wartość VAT", "C", new DecimalDT (), false),
            new TaxDeclarationField("P025", "P025", "Podatek należny: Import towarów netto", "C", new DecimalDT (), false),
            new TaxDeclarationField("P026", "P026", "Podatek należny - Import towarów wartość VAT", "C", new DecimalDT (), false),
            new TaxDeclarationField("P027", "P027", "Podatek należny: Import usług netto", "C", new DecimalDT (), false), 
            new TaxDeclarationField("P028", "P028", "Podatek należny: Import usług wartość VAT", "C", new DecimalDT (), false),
            new TaxDeclarationField("P029", "P029", "w tym nabycie od podatników podatku od wartości... netto", "C", new DecimalDT (), false),
            new TaxDeclarationField("P030", "P030", "w tym nabycie od podatników podatku od wartości... wartość VAT", "C", new DecimalDT (), false),
            new TaxDeclarationField("P031", "P031", "Podatek należny: Dostawa towarów, dla której podatnikiem jest nabywca netto", "C", new DecimalDT (), false),
            new TaxDeclarationField("P032", "P032", "Podatek należny: Dostawa towarów, dla której podatnikiem jest nabywca wartość VAT", "C", new DecimalDT (), false),
            new TaxDeclarationField("P033", "P033", "Podatek należny: Kwota podatku należnego od towarów i usług objętych spisem z natury... wartość VAT", "C", new DecimalDT (), false),
            new TaxDeclarationField("P034", "P034", "Podatek należny: Kwota podatku należnego od wewnątrzwspólnotowego nabycia środków transportu... wartość VAT", "C", new DecimalDT (), false),
            new TaxDeclarationField("P035", "P035", "Podatek należny: Razem netto", "C", new DecimalDT (), false),
            new TaxDeclarationField("P036", "P036", "Podatek należny: Razem wartość VAT", "C", new DecimalDT (), false),
            new TaxDeclarationField("P037", "P037", "Kwota nadwyżki z poprzedniej deklaracji", "D", new DecimalDT (), false),
            new TaxDeclarationField("P038", "P038", "Kwota podatku naliczonego wynikającego ze spisu z natury, o którym mowa w art.113 ust.5 ustawy", "D", new DecimalDT (), false),
            new TaxDeclarationField("P039", "P039", "Nabycie towarów i usług zaliczanych u podatnika do środków: wartość netto", "D", new DecimalDT (), false),
            new TaxDeclarationField("P040", "P040", "Nabycie towarów i usług zaliczanych u podatnika do środków: wartość VAT", "D", new DecimalDT (), false),
            new TaxDeclarationField("P041", "P041", "Nabycie towarów i usług: wartość netto", "D", new DecimalDT (), false),
            new TaxDeclarationField("P042", "P042", "Nabycie towarów i usług: wartość VAT", "D", new DecimalDT (), false),
            new TaxDeclarationField("P043", "P043", "Korekta podatku naliczonego od nabycia środków trwałych", "D", new DecimalDT (), false),
            new TaxDeclarationField("P044", "P044", "Korekta podatku naliczonego od pozostałych nabyć", "D", new DecimalDT (), false),
            new TaxDeclarationField("P045", "P045", "Razem kwota VAT do odliczenia", "D", new DecimalDT (), false),
            new TaxDeclarationField("P046", "P046", "Kwota wydatkowana na zakup kas rejestrujących, do odliczenia w danym okresie rozliczeniowym", "E", new DecimalDT (), false),
            new TaxDeclarationField("P047", "P047", "Kwota podatku objęta zaniechaniem poboru", "E", new DecimalDT (), false),
            new TaxDeclarationField("P048", "P048", "Kwota podatku podlegająca wpłacie do US", "E", new DecimalDT (), false),
            new TaxDeclarationField("P049", "P049", "Kwota wydatkowana na zakup kas rejestrujących, przysługująca do zwrotu w danym okresie rozliczeniowym", "E", new DecimalDT (), false),
            new TaxDeclarationField("P050", "P050", "Nadwyżka podatku naliczonego do odliczenia", "E", new DecimalDT (), false),
            new TaxDeclarationField("P051", "P051", "Kwota do zwrotu na rachunek bankowy wskazany przez podatnika", "E", new DecimalDT (), false),
            new TaxDeclarationField("P052", "P052", "w tym kwota do zwrotu w terminie 25 dni", "E", new DecimalDT (), false),
            new TaxDeclarationField("P053", "P053", "w tym kwota do zwrotu w terminie 60 dni", "E", new DecimalDT (), false),
            new TaxDeclarationField("P054", "P054", "w tym kwota do zwrotu w terminie 180 dni", "E", new DecimalDT (), false),
            new TaxDeclarationField("P055", "P055", "Kwota podatku do przeniesienia", "E", new DecimalDT (), false),
            new TaxDeclarationField("P056", "P056", "art.119 ustawy", "F", new NumOptionDT (new Dictionary<Int32, string>() { { 1, "tak" } }), false),
            new TaxDeclarationField("P057", "P057", "art.120 ust.4 lub 5 ustawy", "F", new NumOptionDT (new Dictionary<Int32, string>() { { 1, "tak" } }), false),
            new TaxDeclarationField("P058", "P058", "art.122 ustawy", "F", new NumOptionDT (new Dictionary<Int32, string>() { { 1, "tak" } }), false),
            new TaxDeclarationField("P059", "P059", "art.136 ustawy", "F", new NumOptionDT (new Dictionary<Int32, string>() { { 1, "tak" } }), false),
            new TaxDeclarationField("P061", "P061", "Wniosek o zwrot podatku", "G", new NumOptionDT (new Dictionary<Int32, string>() { { 1, "tak" }, { 2, "nie" } }), true),
            new TaxDeclarationField("P062", "P062", "Wniosek o przyspieszenie terminu zwrotu podatku", "G", new NumOptionDT (new Dictionary<Int32, string>() { { 1, "tak" }, { 2, "nie" } }), true),
            new TaxDeclarationField("P063", "P063", "Zawiadomienie o skorygowaniu podstawy opodatkowania ... (VAT-ZD)", "G", new NumOptionDT (new Dictionary<Int32, string>() { { 1, "tak" }, { 2, "nie" } }), true),
            new TaxDeclarationField("P065", "P065", "Imię", "H", new TextDT (), false),
            new TaxDeclarationField("P066", "P066", "Nazwisko", "H", new TextDT (), false),
            new TaxDeclarationField("P068", "P068", "Telefon", "H", new TextDT (), false),
            new TaxDeclarationField("P069", "P069", "Data wypełnienia", "H", new DateDT (), false),
            new TaxDeclarationField("PZ1013", "PZ1013", "Korekta deklaracji: uzasadnienie", "Z1 B", new TextDT (), false),
            };

        }

        private List<TaxDeclarationSection> CreateSectionList()
        {
            // Ids are matched by exact string, so "Z1 B" includes its space and must be written
            // the same way in any field entry that belongs to it.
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
                new TaxDeclarationSection("Z1 B", "Uzasadnienie przyczyn złożenia korekty"),
            };
        }
    }
}
