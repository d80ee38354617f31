/*
 * Describes one version of the VAT-7K tax declaration form: constant metadata, a catalog of fields
 * and sections, and factories that wrap an XmlDocument in a Vat7K_10TaxDeclarationForm. The
 * constructor builds the field and section lists first and then creates a DeclarationConstructor
 * bound to this instance, and the factories reuse that one object. Dictionary input is turned into
 * XML by Construct and wrapped without a SumUpFields pass. XML supplied directly goes through
 * SumUpFields first. A null document, or CreateEmpty, yields a form over a new empty XmlDocument,
 * and version selection and GetProperty ignore their inputs.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;

namespace eDeklaracje.TaxDeclarationForms.Vat7K_10
{
    /// <summary>
    /// All metadata here is constant. The only per-instance state is the two lists and the
    /// DeclarationConstructor, and all three are readonly, so they are set once in the constructor
    /// and never replaced.
    /// </summary>
    public class Vat7K_10TaxDeclarationFormType : ITaxDeclarationFormType
    {
        /// <summary>
        /// BaseType drops the version suffix that Type carries, so "VAT-7K" is the shared part and
        /// "VAT-7K (10)" names this exact variant.
        /// </summary>
        private const string BaseTypeString = "VAT-7K";
        private const string TypeString = "VAT-7K (10)";
        /// <summary>
        /// Holds the same text as TypeString but is a separate constant, so the displayed name can
        /// change without altering the Type identifier.
        /// </summary>
        private const string DisplayNameString = "VAT-7K (10)";
        private const string DescriptionString = "Deklaracja dla podatku od towarów i usług";

        /// <summary>
        /// Created once per form type. It serves both paths into a form: Construct for dictionary
        /// input and SumUpFields for XML input.
        /// </summary>
        private readonly DeclarationConstructor constructorFromDict;

        /// <summary>
        /// Exposed through Fields and Sections. Each instance builds its own lists, so changing a
        /// field's data type object on one instance does not affect another.
        /// </summary>
        private readonly List<TaxDeclarationField> fieldList;
        private readonly List<TaxDeclarationSection> sectionList;
        /// <summary>
        /// Exposed unchanged through ValidSince. It is set at construction and depends on no input.
        /// </summary>
        private readonly DateTime validSince = new DateTime(2016, 01, 01);

        /// <summary>
        /// The order matters: both lists are assigned before `this` is handed to
        /// DeclarationConstructor. Anything that reads Fields or Sections during that call
        /// therefore sees filled lists rather than null.
        /// </summary>
        public Vat7K_10TaxDeclarationFormType()
        {
            fieldList = CreateFieldsList();
            sectionList = CreateSectionList();

            constructorFromDict = new DeclarationConstructor(this);
        }

        /// <summary>
        /// Construct builds an XmlDocument from the key/value pairs. Passing false skips
        /// SumUpFields here, so the form receives the document just as Construct produced it.
        /// </summary>
        public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
        {
            XmlDocument xml = constructorFromDict.Construct(dictionary);
            // If Construct returns null, the private overload substitutes an empty XmlDocument
            // rather than passing null to the form.
            return CreateFromXML(xml, false);
        }

        /// <summary>
        /// Public XML entry point. Unlike the dictionary path, it always requests the SumUpFields
        /// pass for a non-null document.
        /// </summary>
        public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
        {
            return CreateFromXML(xml, true);
        }

        /// <summary>
        /// Shared by both factories. The flag decides whether SumUpFields runs, and a null document
        /// is handled before the flag is consulted.
        /// </summary>
        private ITaxDeclarationForm CreateFromXML(XmlDocument xml, bool sumUpFields)
        {
            // Checked first so SumUpFields never receives null. A null input yields an empty form
            // even when sumUpFields is true; for example, CreateFromXML(null) behaves like
            // CreateEmpty().
            if (xml == null)
                xml = new XmlDocument();
            else if (sumUpFields)
                xml = constructorFromDict.SumUpFields(xml);

            // The form is given this type object together with the document, tying it to this
            // field and section catalog.
            return new Vat7K_10TaxDeclarationForm(this, xml);
        }

        /// <summary>
        /// Equivalent to CreateFromXML(null): a form over a fresh empty document, with no
        /// SumUpFields pass.
        /// </summary>
        public ITaxDeclarationForm CreateEmpty()
        {
            return new Vat7K_10TaxDeclarationForm(this, new XmlDocument());
        }

        /// <summary>
        /// Returns the list built in the constructor, in declaration order. Every call yields the
        /// same instance.
        /// </summary>
        public IEnumerable<TaxDeclarationField> Fields { get { return fieldList; } }

        /// <summary>
        /// Same list on every call, in the order written in CreateSectionList.
        /// </summary>
        public IEnumerable<TaxDeclarationSection> Sections { get { return sectionList; } }

        public string Type { get { return TypeString; } }

        public string BaseType { get { return BaseTypeString; } }

        public string DisplayName { get { return DisplayNameString; } }

        public string Description { get { return DescriptionString; } }

        /// <summary>
        /// Constant 1. Both SelectVersion overloads return it, so every input resolves to this
        /// single version.
        /// </summary>
        public int Version { get { return 1; } }

        public bool VersionIsAvailable { get { return true; } }

        /// <summary>
        /// Reads the Description property, so it always equals DescriptionString.
        /// </summary>
        public string VersionDescription { get { return Description; } }

        /// <summary>
        /// Like the flags below, a constant that does not depend on the contents of any form.
        /// </summary>
        public bool SupportsDictionaryImport { get { return true; } }

        public bool SupportedForOnlineProcessing { get { return true; } }

        public bool RequiresSigning { get { return true; } }

        public DateTime ValidSince { get { return validSince; } }

        /// <summary>
        /// Ignores the dictionary entirely: null, empty or any keys all give 1.
        /// </summary>
        public int SelectVersion(Dictionary<string, string> values)
        {
            return Version;
        }

        /// <summary>
        /// Ignores the document as well: null or any XML gives 1.
        /// </summary>
        public int SelectVersion(XmlDocument xml)
        {
            return Version;
        }

        /// <summary>
        /// Returns null for every property name, including a null name.
        /// </summary>
        public object GetProperty(string property)
        {
            return null;
        }

        /// <summary>
        /// Each entry passes the key twice, then the label, the section code, the value type and a
        /// bool flag. That flag is true for the header, identification and attachment fields and
        /// for P064 (the boxes P060 to P063 are optional). Every section code used here must match
        /// an id in CreateSectionList; "Z1 B" contains a space and has to match exactly. The
        /// initial capacity of 100 only presizes the list and is larger than the number of
        /// entries. P004 is limited to quarters
        /// 1 to 4, while P005 has no year bounds. In section F, P060 to P063 offer only the option
        /// 1 ("tak"), while P064 and the G fields offer 1 or 2. Monetary fields use DecimalDT. The
        /// total fields P039, P040 and P049 are plain entries here; any arithmetic linking them to
        /// other fields is not in this list.
        /// </summary>
        private List<TaxDeclarationField> CreateFieldsList()
        {
            // A new list with new data type objects is built on every call. Each
            // TaxDeclarationField therefore owns its IntegerDT or NumOptionDT instance, including
            // the MinValue/MaxValue bounds set on P004. The entries follow the form's reading
            // order: header, sections A and B, then C to H, and last the Z1 B justification field.
            return new List<TaxDeclarationField>(100)
            {
                new TaxDeclarationField("P001", "P001", "NIP podatnika", "0", new NipDT(), true),

                new TaxDeclarationField("P004", "P004", "Deklaracja za kwartał", "0", new IntegerDT(){ MinValue=1, MaxValue=4 }, true),
                new TaxDeclarationField("P005", "P005", "Deklaracja za rok", "0", new IntegerDT(), true),

                new TaxDeclarationField("P006", "P006", "Urząd skarbowy podatnika", "A", new InlandRevenueDT(), true),
                new TaxDeclarationField("P007", "P007", "Cel złożenia deklaracji", "A",
                	new NumOptionDT(new Dictionary<int, string>(){
                		{1, "złożenie deklaracji"},
                		{2, "korekta deklaracji"}
                	}), true),

                new TaxDeclarationField("P008", "P008", "Rodzaj podatnika", "B",
                	new NumOptionDT(new Dictionary<int, string>() {
                		{1, "podatnik niebędący osobą fizyczną"},
                		{2, "osoba fizyczna"}
                	}), true),

                new TaxDeclarationField("P009_1", "P009_1", "Nazwisko / Nazwa", "B", new TextDT(), true),
                new TaxDeclarationField("P009_2", "P009_2", "Imię / REGON", "B", new TextDT(), true),
                new TaxDeclarationField("P009_3", "P009_3", "Data urodzenia", "B", new DateDT(), true),
                new TaxDeclarationField("P009_4", "P009_4", "PESEL", "B", new PeselDT(), true),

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
                new TaxDeclarationField("P037", "P037", "Podatek należny: Zwrot odliczonej lub zwróconej kwoty wydatkowanej na zakup kas rejestrujących, o którym mowa w art 111 ust.6 ustawy - VAT", "C", new DecimalDT(), false),
                new TaxDeclarationField("P038", "P038", "Podatek należny: Kwota podatku należnego od wewnątrzwspólnotowego nabycia środków transportu... wartość VAT", "C", new DecimalDT(), false),
                new TaxDeclarationField("P039", "P039", "Podatek należny: Razem netto", "C", new DecimalDT(), false),
                new TaxDeclarationField("P040", "P040", "Podatek należny: Razem wartość VAT", "C", new DecimalDT(), false),

                new TaxDeclarationField("P041", "P041", "Kwota nadwyżki z poprzedniej deklaracji", "D", new DecimalDT(), false),
                new TaxDeclarationField("P042", "P042", "Nabycie towarów i usług zaliczanych u podatnika do środków: wartość netto", "D", new DecimalDT(), false),
                new TaxDeclarationField("P043", "P043", "Nabycie towarów i usług zaliczanych u podatnika do środków: wartość VAT", "D", new DecimalDT(), false),
                new TaxDeclarationField("P044", "P044", "Nabycie towarów i usług: wartość netto", "D", new DecimalDT(), false),
                new TaxDeclarationField("P045", "P045", "Nabycie towarów i usług: wartość VAT", "D", new DecimalDT(), false),

                new TaxDeclarationField("P046", "P046", "Korekta podatku naliczonego od nabycia środków trwałych", "D", new DecimalDT(), false),
                new TaxDeclarationField("P047", "P047", "Korekta podatku naliczonego od pozostałych nabyć", "D", new DecimalDT(), false),
                new TaxDeclarationField("P048", "P048", "Korekta podatku naliczonego, o której mowa w art. 89b ust. 1 ustawy", "D", new DecimalDT(), false),

                new TaxDeclarationField("P049", "P049", "Razem kwota VAT do odliczenia", "D", new DecimalDT(), false),

                new TaxDeclarationField("P050", "P050", "Kwota wydatkowana na zakup kas rejestrujących, do odliczenia w danym okresie rozliczeniowym", "E", new DecimalDT(), false),
                new TaxDeclarationField("P051", "P051", "Kwota podatku objęta zaniechaniem poboru", "E", new DecimalDT(), false),
                new TaxDeclarationField("P052", "P052", "Kwota podatku podlegająca wpłacie do US", "E", new DecimalDT(), false),
                new TaxDeclarationField("P053", "P053", "Kwota wydatkowana na zakup kas rejestrujących, przysługująca do zwrotu w danym okresie rozliczeniowym", "E", new DecimalDT(), false),
                new TaxDeclarationField("P054", "P054", "Nadwyżka podatku naliczonego do odliczenia", "E", new DecimalDT(), false),
                new TaxDeclarationField("P055", "P055", "Kwota do zwrotu na rachunek bankowy wskazany przez podatnika", "E", new DecimalDT(), false),

                new TaxDeclarationField("P056", "P056", "w tym kwota do zwrotu w terminie 25 dni", "E", new DecimalDT(), false),
                new TaxDeclarationField("P057", "P057", "w tym kwota do zwrotu w terminie 60 dni", "E", new DecimalDT(), false),
                new TaxDeclarationField("P058", "P058", "w tym kwota do zwrotu w terminie 180 dni", "E", new DecimalDT(), false),

                new TaxDeclarationField("P059", "P059", "Kwota podatku do przeniesienia", "E", new DecimalDT(), false),

                new TaxDeclarationField("P060", "P060", "art.119 ustawy", "F", new NumOptionDT(new Dictionary<int, string>() { {1, "tak"} }), false),
                new TaxDeclarationField("P061", "P061", "art.120 ust.4 lub 5 ustawy", "F", new NumOptionDT(new Dictionary < int, string>() { { 1, "tak" } }), false),
                new TaxDeclarationField("P062", "P062", "art.122 ustawy", "F", new NumOptionDT(new Dictionary<int, string>() { { 1, "tak" } }), false),
                new TaxDeclarationField("P063", "P063", "art.136 ustawy", "F", new NumOptionDT(new Dictionary<int, string>() { { 1, "tak" } }), false),
                new TaxDeclarationField("P064", "P064", "Podatnik w okresie rozliczeniowym dokonał zwiększenia podatku naliczonego na podstawie art. 89b ust. 4 ustawy", "F",
                	new NumOptionDT(new Dictionary<int, string>() {
                		{1, "tak"},
                		{2, "nie"}
                	}), true),

                new TaxDeclarationField("P065", "P065", "Wniosek o zwrot podatku", "G", new NumOptionDT(new Dictionary<int, string>() { { 1, "tak" }, { 2, "nie" } }), true),
                new TaxDeclarationField("P066", "P066", "Wniosek o przyspieszenie terminu zwrotu podatku", "G", new NumOptionDT(new Dictionary<int, string>() { { 1, "tak" }, { 2, "nie" } }), true),
                new TaxDeclarationField("P067", "P067", "Zawiadomienie o skorygowaniu podstawy opodatkowania ... (VAT-ZD)", "G", new NumOptionDT(new Dictionary<int, string>() { { 1, "tak" }, { 2, "nie" } }), true),

                new TaxDeclarationField("P069", "P069", "Imię", "H", new TextDT(), false),
                new TaxDeclarationField("P070", "P070", "Nazwisko", "H", new TextDT(), false),
                new TaxDeclarationField("P072", "P072", "Telefon", "H", new TextDT(), false),
                new TaxDeclarationField("P073", "P073", "Data wypełnienia", "H", new DateDT(), false),

                new TaxDeclarationField("PZ1013", "PZ1013", "Korekta deklaracji: uzasadnienie", "Z1 B", new TextDT(), false)
            };
        }

        private List<TaxDeclarationSection> CreateSectionList()
        {
            // Built without a capacity argument and holds fourteen sections. Each id is a plain
            // string, so a field's section code must match one character for character.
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
