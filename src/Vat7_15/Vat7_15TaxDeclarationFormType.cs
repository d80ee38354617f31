/*
 * Describes one tax declaration form type. It holds a fixed catalogue of fields and sections, its
 * identity and capability flags, and it builds form instances from XML, from a key/value
 * dictionary, or empty. The field and section lists are built once in the constructor and exposed
 * as they are. A DeclarationConstructor bound to this instance turns dictionaries into XML and
 * sums fields. Both creation routes end in the private CreateFromXML, which swaps one schema
 * namespace string for another, optionally sums fields, and wraps the document in a
 * Vat7_15TaxDeclarationForm.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;

namespace eDeklaracje.TaxDeclarationForms.Vat7_15
{
    public class Vat7_15TaxDeclarationFormType : ITaxDeclarationFormType
    {
        /// <summary>
        /// Field catalogue in display order. Each field's section code must match an id in
        /// sectionList.
        /// </summary>
        private readonly List<TaxDeclarationField> fieldList;
        /// <summary>
        /// Section catalogue keyed by the ids that the fields in fieldList refer to.
        /// </summary>
        private readonly List<TaxDeclarationSection> sectionList;

        /// <summary>
        /// BaseType is the bare base string. Type and DisplayName add the variant suffix to it.
        /// </summary>
        private const string BaseTypeString = "VAT-7";
        private const string TypeString = "VAT-7 (15)";
        private const string DisplayNameString = "VAT-7 (15)";
        private const string DescriptionString = "Deklaracja dla podatku od towarów i usług";
        private const string VersionDescriptionString = "Obowiązuje dla deklaracji od lipca 2015 roku";

        /// <summary>
        /// Returned unchanged by ValidSince. Nothing in this class compares it with a declaration's
        /// period.
        /// </summary>
        private readonly DateTime validSince = new DateTime(2015, 7, 1);

        /// <summary>
        /// Created with this form type, so it can reach the same Fields and Sections when it builds
        /// or sums XML.
        /// </summary>
        private readonly DeclarationConstructor constructorFromDict;

        public Vat7_15TaxDeclarationFormType()
        {
            // Both lists are assigned before `this` goes to DeclarationConstructor, so the
            // catalogue is already filled if that constructor reads it.
            this.fieldList = CreateFieldsList();
            this.sectionList = CreateSectionList();

            this.constructorFromDict = new DeclarationConstructor(this);
        }

        public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
        {
            // The dictionary is turned into an XmlDocument first. Passing false skips SumUpFields
            // on this route, while the namespace rewrite still applies.
            var xmlDoc = constructorFromDict.Construct(dictionary);
            return CreateFromXML(xmlDoc, false);
        }

        public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
        {
            // Public XML input always goes through SumUpFields, unlike the dictionary route.
            return CreateFromXML(xml, true);
        }

        private ITaxDeclarationForm CreateFromXML(XmlDocument xml, bool sumUpFields)
        {
            // A null document falls back to an empty XmlDocument and skips both the rewrite and
            // summing, which gives the same result as CreateEmpty.
            if (xml == null)
            {
                xml = new XmlDocument();
            }
            else
            {
                // The whole document is serialised and rewritten as plain text, so every
                // occurrence of the old namespace string changes, whether in element namespaces,
                // attributes or text. A document that already uses the new string passes through
                // unchanged. The strings contain no markup characters, so the text stays
                // well-formed.
                var str = xml.OuterXml;
                str = str.Replace("http://crd.gov.pl/wzor/2015/07/15/2491/",
                    "http://crd.gov.pl/wzor/2015/09/04/2567/");
                // LoadXml reloads the caller's own XmlDocument instance, so the caller's object
                // holds the rewritten content after this call.
                xml.LoadXml(str);
                if (sumUpFields)
                    xml = constructorFromDict.SumUpFields(xml);
            }

            // The form keeps a reference to this type, which gives it access to the field and
            // section definitions.
            return new Vat7_15TaxDeclarationForm(this, xml);
        }

        public ITaxDeclarationForm CreateEmpty()
        {
            // An empty XmlDocument with no root element. No namespace rewrite or summing applies.
            return new Vat7_15TaxDeclarationForm(this, new XmlDocument());
        }

        public IEnumerable<TaxDeclarationField> Fields
        {
            // Hands out the backing list, not a copy. Enumeration follows the order of
            // CreateFieldsList.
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

        public int Version
        {
            // A single version exists, and both SelectVersion overloads return it.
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
        /// The values are ignored. Every input yields Version, which is 1.
        /// </summary>
        public int SelectVersion(Dictionary<string, string> values)
        {
            return Version;
        }

        /// <summary>
        /// The document is not inspected. Every input yields Version.
        /// </summary>
        public int SelectVersion(XmlDocument xml)
        {
            return Version;
        }

        /// <summary>
        /// Every property name, known or not, yields null.
        /// </summary>
        public object GetProperty(string property)
        {
            return null;
        }



        private List<TaxDeclarationField> CreateFieldsList()
        {
            // 100 is only the starting capacity, and the list grows if more fields are added.
            var fieldList = new List<TaxDeclarationField>(100);

            // The arguments run: two identical identifiers, label, section id, data type, and the
            // required flag (true means mandatory, as the comment on P059 shows).
            fieldList.Add(new TaxDeclarationField("P001", "P001", "NIP podatnika", "0", new NipDT(), true));
            // The month is limited to the range 1 to 12 through IntegerDT's bounds. The year field
            // below sets no bounds.
            fieldList.Add(new TaxDeclarationField("P004", "P004", "Deklaracja za miesiąc", "0", new IntegerDT { MinValue = 1, MaxValue = 12 }, true));
            fieldList.Add(new TaxDeclarationField("P005", "P005", "Deklaracja za rok", "0", new IntegerDT(), true));
            fieldList.Add(new TaxDeclarationField("P006", "P006", "Urząd skarbowy podatnika", "A", new InlandRevenueDT(), true));
            // NumOptionDT accepts only the listed integer keys, here 1 or 2, each with its display
            // label.
            fieldList.Add(new TaxDeclarationField("P007", "P007", "Cel złożenia deklaracji", "A", new NumOptionDT(new Dictionary<int, string>() { { 1, "złożenie deklaracji" }, { 2, "korekta deklaracji" } }), true));
            fieldList.Add(new TaxDeclarationField("P008", "P008", "Rodzaj podatnika", "B", new NumOptionDT(new Dictionary<int, string>() { { 1, "podatnik niebędący osobą fizyczną" }, { 2, "osoba fizyczna" } }), true));
            fieldList.Add(new TaxDeclarationField("P009_1", "P009_1", "Nazwisko / Nazwa", "B", new TextDT(), true));
            fieldList.Add(new TaxDeclarationField("P009_2", "P009_2", "Imię / REGON", "B", new TextDT(), true));
            fieldList.Add(new TaxDeclarationField("P009_3", "P009_3", "Data urodzenia", "B", new DateDT(), true));
            fieldList.Add(new TaxDeclarationField("P009_4", "P009_4", "PESEL", "B", new PeselDT(), true));
            // Every field in section C is an optional DecimalDT amount. Running totals such as
            // P038 and P039 are plain fields here.
            fieldList.Add(new TaxDeclarationField("P010", "P010", "Podatek należny: Dostawa towarów w kraju zwolnona od podatku", "C", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P011", "P011", "Podatek należny: Dostawa towarów poza krajem zwolnona od podatku", "C", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P012", "P012", "w tym świadczenie usług, o których mowa w art.100 ust.1 pkt 4 ustawy", "C", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P013", "P013", "Podatek należny: Dostawa towarów 0%", "C", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P014", "P014", "w tym towary  art. 129 ustawy", "C", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P015", "P015", "Podatek należny: Dostawa towarów netto 3% albo 5%", "C", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P016", "P016", "Podatek należny: Dostawa towarów wartość VAT 3% albo 5%", "C", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P017", "P017", "Podatek należny: Dostawa towarów netto 7% albo 8%", "C", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P018", "P018", "Podatek należny: Dostawa towarów wartość VAT 7% albo 8%", "C", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P019", "P019", "Podatek należny: Dostawa towarów netto 22% albo 23%", "C", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P020", "P020", "Podatek należny: Dostawa towarów wartość VAT 22% albo 23%", "C", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P021", "P021", "Podatek należny: Wewnątrzwspólnotowa dostawa towarów", "C", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P022", "P022", "Podatek należny: Eksport towarów", "C", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P023", "P023", "Podatek należny: Wewnątrzwspólnotowe nabycie towarów netto", "C", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P024", "P024", "Podatek należny: Wewnątrzwspólnotowe nabycie towarów wartość VAT", "C", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P025", "P025", "Podatek należny: Import towarów netto", "C", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P026", "P026", "Podatek należny - Import towarów wartość VAT", "C", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P027", "P027", "Podatek należny: Import usług z wyłączeniem... art 28b ustawy - netto", "C", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P028", "P028", "Podatek należny: Import usług z wyłączeniem... art 28b ustawy - VAT", "C", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P029", "P029", "Podatek należny: Import usług ... do których stosuje się art 28b ustawy - netto", "C", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P030", "P030", "Podatek należny: Import usług ... do których stosuje się art 28b ustawy - VAT", "C", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P031", "P031", "Podatek należny: Dostawa towarów, dla której podatnikiem jest nabywca zgodnie z art. 17 ust. 1 pkt 7 lub 8 ustawy netto", "C", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P032", "P032", "Podatek należny: Dostawa towarów, dla której podatnikiem jest nabywca zgodnie z art. 17 ust. 1 pkt 5 ustawy - netto", "C", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P033", "P033", "Podatek należny: Dostawa towarów, dla której podatnikiem jest nabywca zgodnie z art. 17 ust. 1 pkt 5 ustawy - VAT", "C", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P034", "P034", "Podatek należny: Dostawa towarów oraz świadczenie usług, dla której podatnikiem jest nabywca zgodnie z art. 17 ust. 1 pkt 7 lub 8 ustawy - netto", "C", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P035", "P035", "Podatek należny: Dostawa towarów oraz świadczenie usług, dla której podatnikiem jest nabywca zgodnie z art. 17 ust. 1 pkt 7 lub 8 ustawy - VAT", "C", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P036", "P036", "Podatek należny: Kwota podatku należnego od towarów i usług objętych spisem z natury... wartość VAT", "C", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P037", "P037", "Podatek należny: Kwota podatku należnego od wewnątrzwspólnotowego nabycia środków transportu... wartość VAT", "C", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P038", "P038", "Podatek należny: Razem netto", "C", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P039", "P039", "Podatek należny: Razem wartość VAT", "C", new DecimalDT(), false));
            // Section D fields are all filed under "D" itself, even though sectionList also
            // defines D.1 to D.3.
            fieldList.Add(new TaxDeclarationField("P040", "P040", "Kwota nadwyżki z poprzedniej deklaracji", "D", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P041", "P041", "Nabycie towarów i usług zaliczanych u podatnika do środków: wartość netto", "D", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P042", "P042", "Nabycie towarów i usług zaliczanych u podatnika do środków: wartość VAT", "D", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P043", "P043", "Nabycie towarów i usług: wartość netto", "D", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P044", "P044", "Nabycie towarów i usług: wartość VAT", "D", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P045", "P045", "Korekta podatku naliczonego od nabycia środków trwałych", "D", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P046", "P046", "Korekta podatku naliczonego od pozostałych nabyć", "D", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P047", "P047", "Korekta podatku naliczonego, o której mowa w art. 89b ust. 1 ustawy", "D", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P048", "P048", "Razem kwota VAT do odliczenia", "D", new DecimalDT(), false));
            // Section E amounts are optional decimals like those in C and D.
            fieldList.Add(new TaxDeclarationField("P049", "P049", "Kwota wydatkowana na zakup kas rejestrujących, do odliczenia w danym okresie rozliczeniowym", "E", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P050", "P050", "Kwota podatku objęta zaniechaniem poboru", "E", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P051", "P051", "Kwota podatku podlegająca wpłacie do US", "E", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P052", "P052", "Kwota wydatkowana na zakup kas rejestrujących, przysługująca do zwrotu w danym okresie rozliczeniowym", "E", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P053", "P053", "Nadwyżka podatku naliczonego do odliczenia", "E", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P054", "P054", "Kwota do zwrotu na rachunek bankowy wskazany przez podatnika", "E", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P055", "P055", "w tym kwota do zwrotu w terminie 25 dni", "E", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P056", "P056", "w tym kwota do zwrotu w terminie 60 dni", "E", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P057", "P057", "w tym kwota do zwrotu w terminie 180 dni", "E", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P058", "P058", "Kwota podatku do przeniesienia", "E", new DecimalDT(), false));
            // These checkboxes offer only the value 1, so a set box is 1 and a cleared one has no
            // allowed value. They are therefore flagged as optional.
            fieldList.Add(new TaxDeclarationField("P059", "P059", "art.119 ustawy", "F", new NumOptionDT(new Dictionary<int, string>() { { 1, "tak" } }), false));
            fieldList.Add(new TaxDeclarationField("P060", "P060", "art.120 ust.4 lub 5 ustawy", "F", new NumOptionDT(new Dictionary<int, string>() { { 1, "tak" } }), false));
            fieldList.Add(new TaxDeclarationField("P061", "P061", "art.122 ustawy", "F", new NumOptionDT(new Dictionary<int, string>() { { 1, "tak" } }), false));
            fieldList.Add(new TaxDeclarationField("P062", "P062", "art.136 ustawy", "F", new NumOptionDT(new Dictionary<int, string>() { { 1, "tak" } }), false));
            // Unlike the one-value checkboxes above, P063 has both options 1 and 2, so an answer
            // always exists and the field is required. P064 to P066 follow the same pattern.
            fieldList.Add(new TaxDeclarationField("P063", "P063", "Podatnik w okresie rozliczeniowym dokonał zwiększenia podatku naliczonego na podstawie art. 89b ust. 4 ustawy", "F", new NumOptionDT(new Dictionary<int, string>() { { 1, "tak" }, { 2, "nie" } }), true));
            fieldList.Add(new TaxDeclarationField("P064", "P064", "Wniosek o zwrot podatku", "G", new NumOptionDT(new Dictionary<int, string>() { { 1, "tak" }, { 2, "nie" } }), true));
            fieldList.Add(new TaxDeclarationField("P065", "P065", "Wniosek o przyspieszenie terminu zwrotu podatku", "G", new NumOptionDT(new Dictionary<int, string>() { { 1, "tak" }, { 2, "nie" } }), true));
            fieldList.Add(new TaxDeclarationField("P066", "P066", "Zawiadomienie o skorygowaniu podstawy opodatkowania ... (VAT-ZD)", "G", new NumOptionDT(new Dictionary<int, string>() { { 1, "tak" }, { 2, "nie" } }), true));
            // Section H fields are optional. The numbering skips P067 and P070, so identifiers are
            // not contiguous.
            fieldList.Add(new TaxDeclarationField("P068", "P068", "Imię", "H", new TextDT(), false));
            fieldList.Add(new TaxDeclarationField("P069", "P069", "Nazwisko", "H", new TextDT(), false));
            fieldList.Add(new TaxDeclarationField("P071", "P071", "Telefon", "H", new TextDT(), false));
            fieldList.Add(new TaxDeclarationField("P072", "P072", "Data wypełnienia", "H", new DateDT(), false));
            // The section id "Z1 B" contains a space and must match the id in CreateSectionList
            // character for character.
            fieldList.Add(new TaxDeclarationField("PZ1013", "PZ1013", "Korekta deklaracji: uzasadnienie", "Z1 B", new TextDT(), false));

            return fieldList;
        }

        private List<TaxDeclarationSection> CreateSectionList()
        {
            var sectionList = new List<TaxDeclarationSection>()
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

            // A new list is built on each call. The constructor calls it once, and that single
            // instance is kept in sectionList.
            return sectionList;
        }
    }
}
