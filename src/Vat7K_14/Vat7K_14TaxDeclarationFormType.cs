/*
 * Describes one tax declaration form type. It holds fixed identity strings, a list of field
 * descriptors tagged with section keys, a matching section list, and factory methods that wrap an
 * XmlDocument in a Vat7K_14TaxDeclarationForm. The constructor builds the fields, then the
 * sections, then a DeclarationConstructor that receives this instance; every factory call reuses
 * that one helper. Dictionary input goes through Construct and is wrapped without summing. XML
 * passed in directly goes through SumUpFields first, and a null document on either path becomes an
 * empty one.
 */
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;
using System;
using System.Collections.Generic;
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms.Vat7K_14
{
    // Props of TaxDeclarationForm that contains general information about the tax declaration form.
    public class Vat7K_14TaxDeclarationFormType : ITaxDeclarationFormType
    {
        // this form is available in two kind of uses - full type and version
        private const string BaseTypeString = "VAT-7K";
        /// <summary>
        /// Type returns this suffixed value and BaseType the bare value above; DisplayNameString
        /// holds the same text as this constant but is a separate constant returned through
        /// DisplayName, so each can change without touching the other.
        /// </summary>
        private const string TypeString = "VAT-7K (14)";

        // displayed in UI
        private const string DisplayNameString = "VAT-7K (14)";
        private const string DescriptionString = "Deklaracja dla podatku od towarów i usług";
        /// <summary>
        /// Returned unchanged by VersionDescription and written as the readable form of validSince,
        /// so the two should be edited together when the start of validity changes.
        /// </summary>
        private const string VersionDescriptionString = "Obowiązuje dla deklaracji od listopada 2019 roku";

        // when is this form available
        private readonly DateTime validSince = new DateTime(2019, 11, 1);

        // sections as displayed in UI
        private readonly List<TaxDeclarationSection> sectionList;

        // several predefined parts of the whole obejct 
        private readonly List<TaxDeclarationField> fieldList;
        /// <summary>
        /// Built once in the constructor and shared by CreateFromDictionary and both CreateFromXML
        /// overloads, so it is not recreated per call.
        /// </summary>
        private readonly DeclarationConstructor constructorFromDict;

        public Vat7K_14TaxDeclarationFormType()
        {
            // Both lists are filled before the DeclarationConstructor below is created; neither
            // builder reads the other's list, so the order between these two lines does not
            // matter.
            this.fieldList = CreateFieldsList();
            this.sectionList = CreateSectionList();

            // Passing this from inside the constructor is sound here because both readonly lists
            // are already assigned, so the helper finds Fields and Sections non-null if it reads
            // them while being built.
            this.constructorFromDict = new DeclarationConstructor(this);
        }

        public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
        {
            // Construct turns the key/value pairs into an XmlDocument, which the private overload
            // wraps with summing off, so dictionary input never passes through SumUpFields; a null
            // result from Construct becomes an empty document there.
            var xml = this.constructorFromDict.Construct(dictionary);
            return CreateFromXML(xml, false);
        }

        public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
        {
            // This is the only path that turns summing on, so a non-null document supplied by the
            // caller is always replaced by SumUpFields' output before the form is created.
            return CreateFromXML(xml, true);
        }

        /// <summary>
        /// Null is checked before the flag, so a null document skips summing even when sumUpFields
        /// is true. For example, CreateFromXML(null) reaches the null branch with the flag true,
        /// gets a new XmlDocument and ends up the same as CreateEmpty.
        /// </summary>
        private ITaxDeclarationForm CreateFromXML(XmlDocument xml, bool sumUpFields)
        {
            if (xml == null)
            {
                xml = new XmlDocument();
            }
            else if (sumUpFields)
            {
                // The returned document replaces xml, so the form wraps what SumUpFields gives
                // back rather than the caller's original object reference.
                xml = this.constructorFromDict.SumUpFields(xml);
            }
            // The form gets this type instance as well as the document, which is why one
            // Vat7K_14TaxDeclarationFormType can serve every form it creates.
            return new Vat7K_14TaxDeclarationForm(this, xml);
        }

        public ITaxDeclarationForm CreateEmpty()
        {
            // Same result as the private overload given null: a fresh empty XmlDocument and no
            // summing.
            return new Vat7K_14TaxDeclarationForm(this, new XmlDocument());
        }

        // SECTION: Methods used to retrieve properties of the form.

        // Fields, that are used as dictionary.
        public IEnumerable<TaxDeclarationField> Fields => this.fieldList;

        // Sections that are used in UI.
        public IEnumerable<TaxDeclarationSection> Sections => this.sectionList;

        public string Type => TypeString;

        public string BaseType => BaseTypeString;

        public string DisplayName => DisplayNameString;

        public string Description => DescriptionString;

        /// <summary>
        /// The only version this type defines; both SelectVersion overloads simply return this
        /// property.
        /// </summary>
        public int Version => 1;

        public bool VersionIsAvailable => true;

        public string VersionDescription => VersionDescriptionString;

        public bool SupportsDictionaryImport => true;

        public bool SupportedForOnlineProcessing => true;

        public bool RequiresSigning => true;

        /// <summary>
        /// Returns the readonly field set at initialization; it is the same for every instance and
        /// does not depend on any form content.
        /// </summary>
        public DateTime ValidSince => this.validSince;

        // We only support final form. Hence, this method always returns 1.
        public int SelectVersion(Dictionary<string, string> values)
        {
            // The values argument is never read, so an empty or null dictionary gives the same
            // answer as a filled one.
            return Version;
        }

        // We only support final form. Hence, this method always returns 1.
        public int SelectVersion(XmlDocument xml) 
        {
            // The xml argument is never read, so a null or empty document also yields Version.
            return Version;
        }

        /// <summary>
        /// The argument is never read, so every name, including null or an empty string, gives
        /// null.
        /// </summary>
        public object GetProperty(string property) => null;

        /// <summary>
        /// Builds the field descriptors in form order. Each entry passes its code twice, a Polish
        /// label, the key of its section (matching an id from CreateSectionList, such as "0" for
        /// P001, P004 and P005 or "C" for P010 through P041), a data type object, and a boolean
        /// flag. Counting the entries gives 9 header and identity fields, 66 fields P010 to P075
        /// and PZ1013, 76 in all.
        /// </summary>
        private List<TaxDeclarationField> CreateFieldsList()
        {
            // The initial capacity of 100 is above the 76 entries, so the list does not need to
            // grow while the initializer fills it.
            var list = new List<TaxDeclarationField>(100) {
                new TaxDeclarationField("P001", "P001", "NIP podatnika", "0", new NipDT(), true),
                new TaxDeclarationField("P004", "P004", "Deklaracja za kwartał", "0", new IntegerDT { MinValue = 1, MaxValue = 4 }, true),
                new TaxDeclarationField("P005", "P005", "Deklaracja za rok", "0", new IntegerDT(), true),
                new TaxDeclarationField("P006", "P006", "Urząd skarbowy podatnika", "A", new InlandRevenueDT(), true),
                new TaxDeclarationField("P007", "P007", "Cel złożenia deklaracji", "A", new NumOptionDT(new Dictionary<int, string> {
                    { 1, "złożenie deklaracji" },
                    { 2, "korekta deklaracji" } }), true),
                new TaxDeclarationField("P008", "P008", "Rodzaj podatnika", "B", new NumOptionDT(new Dictionary<int, string> {
                    { 1, "podatnik niebędący osobą fizyczną" },
                    { 2, "osoba fizyczna" } }), true),
                new TaxDeclarationField("P009_1", "P009_1", "Nazwisko / Nazwa", "B", new TextDT(), true),
                new TaxDeclarationField("P009_2", "P009_2", "Imię", "B", new TextDT(), true),
                new TaxDeclarationField("P009_3", "P009_3", "Data urodzenia", "B", new DateDT(), true),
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
                new TaxDeclarationField("P052", "P052", "Kwota wydatkowana na zakup kas rejestrujących, do odliczenia w danym okresie rozliczeniowym", "E", new DecimalDT(), false),
                new TaxDeclarationField("P053", "P053", "Kwota podatku objęta zaniechaniem poboru", "E", new DecimalDT(), false),
                new TaxDeclarationField("P054", "P054", "Kwota podatku podlegająca wpłacie do US", "E", new DecimalDT(), false),
                new TaxDeclarationField("P055", "P055", "Kwota wydatkowana na zakup kas rejestrujących, przysługująca do zwrotu w danym okresie rozliczeniowym", "E", new DecimalDT(), false),
                new TaxDeclarationField("P056", "P056", "Nadwyżka podatku naliczonego do odliczenia", "E", new DecimalDT(), false),
                new TaxDeclarationField("P057", "P057", "Kwota do zwrotu na rachunek bankowy wskazany przez podatnika", "E", new DecimalDT(), false),
                new TaxDeclarationField("P058", "P058", "w tym kwota do zwrotu na rachunek VAT", "E", new DecimalDT(), false),
                new TaxDeclarationField("P059", "P059", "w tym kwota do zwrotu w terminie 25 dni", "E", new DecimalDT(), false),
                new TaxDeclarationField("P060", "P060", "w tym kwota do zwrotu w terminie 60 dni", "E", new DecimalDT(), false),
                new TaxDeclarationField("P061", "P061", "w tym kwota do zwrotu w terminie 180 dni", "E", new DecimalDT(), false),
                new TaxDeclarationField("P062", "P062", "Kwota podatku do przeniesienia", "E", new DecimalDT(), false),
                new TaxDeclarationField("P063", "P063", "art.119 ustawy", "F", new NumOptionDT(new Dictionary<int, string> { { 1, "tak" } }), false),
                new TaxDeclarationField("P064", "P064", "art.120 ust.4 lub 5 ustawy", "F", new NumOptionDT(new Dictionary<int, string> { { 1, "tak" } }), false),
                new TaxDeclarationField("P065", "P065", "art.122 ustawy", "F", new NumOptionDT(new Dictionary<int, string> { { 1, "tak" } }), false),
                new TaxDeclarationField("P066", "P066", "art.136 ustawy", "F", new NumOptionDT(new Dictionary<int, string> { { 1, "tak" } }), false),
                new TaxDeclarationField("P067", "P067", "Podatnik korzysta z obniżenia zobowiązania podatkowego, o którym mowa w art. 108d ustawy", "F", new NumOptionDT(new Dictionary<int, string> { { 1, "tak" } }), false),
                new TaxDeclarationField("P068", "P068", "Podatnik wnioskuje o zwrot podatku na rachunek VAT", "F", new NumOptionDT(new Dictionary<int, string> { { 1, "tak" } }), false),
                new TaxDeclarationField("P069", "P069", "Podatnik wystawił w okresie rozliczeniowym fakturę, o której mowa w art. 106e ust. 1 pkt 18a ustawy", "F", new NumOptionDT(new Dictionary<int, string> { { 1, "tak" }, { 2, "nie" } }), true),
                new TaxDeclarationField("P070", "P070", "Zawiadomienie o skorygowaniu podstawy opodatkowania ... (VAT-ZD)", "G", new NumOptionDT(new Dictionary<int, string> { { 1, "tak" }, { 2, "nie" } }), true),
                new TaxDeclarationField("P071", "P071", "Imię", "H", new TextDT(), false),
                new TaxDeclarationField("P072", "P072", "Nazwisko", "H", new TextDT(), false),
                new TaxDeclarationField("P073", "P073", "Adres e-mail", "H", new TextDT(), true),
                new TaxDeclarationField("P074", "P074", "Telefon", "H", new TextDT(), true),
                new TaxDeclarationField("P075", "P075", "Data wypełnienia", "H", new DateDT(), false),
                new TaxDeclarationField("PZ1013", "PZ1013", "Korekta deklaracji: uzasadnienie", "Z1 B", new TextDT(), false)
            };
            // Fields returns this same list instance typed as IEnumerable, so enumeration follows
            // the order written above, for example P004 with IntegerDT bounded 1 to 4, and the
            // NumOptionDT maps where P063 to P068 offer only code 1 while P069 and P070 offer 1
            // and 2.
            return list;
        }

        /// <summary>
        /// Builds the 13 sections in the order listed; each id is the string that fields pass as
        /// their section key, and "D.1", "D.2" and "D.3" are distinct strings from "D" under
        /// ordinary string comparison.
        /// </summary>
        private List<TaxDeclarationSection> CreateSectionList()
        {
            var list = new List<TaxDeclarationSection>() {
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
            // Stored in sectionList by the constructor and exposed unchanged through Sections, so
            // the initializer order is the order Sections yields.
            return list;
        }
    }
}
