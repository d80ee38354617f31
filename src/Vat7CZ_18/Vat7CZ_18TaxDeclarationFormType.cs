/*
 * Describes one tax declaration form revision and builds the form instances for it. The
 * constructor fills the field and section catalogues first and then hands `this` to a
 * `DeclarationConstructor`, so both lists are already populated when that object receives the
 * type. There are three ways to get a form. A dictionary is turned into XML by `Construct` and
 * wrapped as it is. An XML document is first passed through `SumUpFields` and then wrapped. A null
 * or missing document yields a form over a new, empty `XmlDocument`. The remaining members return
 * fixed metadata: the version is always 1 and `GetProperty` always returns null.
 */
using System;
using System.Xml;
using System.Collections.Generic;

using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;

namespace eDeklaracje.TaxDeclarationForms.Vat7CZ_18
{
    /// <summary>
    /// Implements `ITaxDeclarationFormType` with fixed metadata and catalogues. Each instance owns
    /// its own field list, section list and `DeclarationConstructor`, and every form it creates is
    /// given a reference back to that instance.
    /// </summary>
    public class Vat7CZ_18TaxDeclarationFormType : ITaxDeclarationFormType
    {
        private const string BaseTypeString = "VAT-7CZ";
        /// <summary>
        /// Differs from `BaseTypeString` only by the " (18)" revision suffix. `Type` returns this
        /// value and `DisplayName` returns identical text from a separate constant, so changing one
        /// does not change the other.
        /// </summary>
        private const string TypeString = "VAT-7CZ (18)";
        private const string DisplayNameString = "VAT-7CZ (18)";
        private const string DescriptionString = "Cząstkowa deklaracja dla podatku od towarów i usług";
        private const string VersionDescriptionString = "Obowiązuje dla deklaracji od lipca 2018 roku";

        /// <summary>
        /// Set to 1 July 2018, the same month named in `VersionDescriptionString`. It is exposed
        /// read-only through `ValidSince`.
        /// </summary>
        private readonly DateTime validSince = new DateTime(2018, 7, 1);
        /// <summary>
        /// Used on both creation paths: `Construct` for dictionary input and `SumUpFields` for XML
        /// supplied by a caller. It is created once in the constructor and never replaced.
        /// </summary>
        private readonly DeclarationConstructor constructorFromDict;

        /// <summary>
        /// `Fields` and `Sections` hand these list instances out directly, so every caller sees the
        /// same objects that were built in the constructor.
        /// </summary>
        private readonly List<TaxDeclarationField> fieldList;
        private readonly List<TaxDeclarationSection> sectionList;

        public Vat7CZ_18TaxDeclarationFormType()
        {
            // Both catalogues are built before `constructorFromDict` is created. The
            // `DeclarationConstructor` receives `this`, so anything it reads through `Fields` or
            // `Sections` during its own construction finds them filled rather than null.
            fieldList = CreateFieldsList();
            sectionList = CreateSectionList();

            constructorFromDict = new DeclarationConstructor(this);
        }

        /// <summary>
        /// Builds the XML with `Construct` and passes `sumUpFields` = false, so `SumUpFields` is
        /// not applied on this path. If `Construct` returns null, the private overload substitutes
        /// an empty document.
        /// </summary>
        public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
        {
            XmlDocument xml = constructorFromDict.Construct(dictionary);
            return CreateFromXML(xml, false);
        }

        /// <summary>
        /// Public XML entry point. It always asks for summing, so a non-null document goes through
        /// `SumUpFields` before it is wrapped.
        /// </summary>
        public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
        {
            return CreateFromXML(xml, true);
        }

        /// <summary>
        /// Chooses how to build the form. For example, (null, true) gives a form over a new empty
        /// document with no summing. (doc, true) gives a form over whatever `SumUpFields(doc)`
        /// returns. (doc, false) wraps `doc` unchanged.
        /// </summary>
        private ITaxDeclarationForm CreateFromXML(XmlDocument xml, bool sumUpFields)
        {
            if (xml == null)
            {
                // A null input is replaced by an empty document instead of being passed on. That
                // way the form always receives a non-null `XmlDocument`, and summing is skipped
                // because there is nothing to sum.
                xml = new XmlDocument();
            }
            else
            {
                if (sumUpFields)
                {
                    // The returned document replaces the local reference, so the form is built
                    // from the result of `SumUpFields`, not from the argument as passed.
                    xml = constructorFromDict.SumUpFields(xml);
                }
            }

            return new Vat7CZ_18TaxDeclarationForm(this, xml);
        }

        /// <summary>
        /// Gives the same result as `CreateFromXML(null)`: a form over a fresh empty document with
        /// no summing step.
        /// </summary>
        public ITaxDeclarationForm CreateEmpty()
        {
            return new Vat7CZ_18TaxDeclarationForm(this, new XmlDocument());
        }

        #region Properties
        /// <summary>
        /// Exposes `fieldList` typed as `IEnumerable`. The order of enumeration is the order in
        /// which `CreateFieldsList` declares the fields.
        /// </summary>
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
        /// Fixed at 1. Both `SelectVersion` overloads return this value whatever input they get.
        /// </summary>
        public int Version
        {
            get { return 1; }
        }

        /// <summary>
        /// Always true. Together with `Version`, it says that version 1 of this form type can be
        /// used.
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
        /// True because `CreateFromDictionary` is implemented, building the XML through
        /// `DeclarationConstructor.Construct`.
        /// </summary>
        public bool SupportsDictionaryImport
        {
            get { return true; }
        }

        /// <summary>
        /// Always false for this form type. The same holds for `RequiresSigning` below.
        /// </summary>
        public bool SupportedForOnlineProcessing
        {
            get { return false; }
        }

        public bool RequiresSigning
        {
            get { return false; }
        }

        public DateTime ValidSince
        {
            get { return validSince; }
        }
        #endregion

        #region XML Utilities

        /// <summary>
        /// Ignores the dictionary, including a null or empty one, and returns `Version`. Any input
        /// therefore resolves to version 1.
        /// </summary>
        public int SelectVersion(Dictionary<string, string> values)
        {
            return Version;
        }

        /// <summary>
        /// Ignores the document, including null, and returns `Version`, the same as the dictionary
        /// overload.
        /// </summary>
        public int SelectVersion(XmlDocument xml)
        {
            return Version;
        }

        /// <summary>
        /// Returns null for every property name, including null. No property lookup is implemented
        /// for this type.
        /// </summary>
        public object GetProperty(string property)
        {
            return null;
        }

        #endregion

        /// <summary>
        /// Each field is built from its code given twice, a label, a section id that matches an
        /// entry in `CreateSectionList`, a data type and a required flag. The list holds 77 fields,
        /// under the preallocated capacity of 100, so it never grows. Required fields are P001,
        /// P004 to P009_3, P071, P074 and P075. That flag is unconditional: P009_2 and P009_3 are
        /// marked required whatever option is chosen in P008. The D fields use section "D", not
        /// "D.1" to "D.3". PZ1013 belongs to "Z1 B".
        /// </summary>
        private List<TaxDeclarationField> CreateFieldsList()
        {
            // P004 accepts only months 1 to 12. Options in section F offer only 1 ("tak") and are
            // not required, so a box that is not ticked is simply left empty. In
            // section G only P071 is required.
            return new List<TaxDeclarationField>(100)
            {
                new TaxDeclarationField("P001", "P001", "NIP podatnika", "0", new NipDT(), true),
                new TaxDeclarationField("P004", "P004", "Deklaracja za miesiąc", "0", new IntegerDT() { MinValue = 1, MaxValue = 12}, true),
                new TaxDeclarationField("P005", "P005", "Deklaracja za rok", "0", new IntegerDT(), true),
                new TaxDeclarationField("P006", "P006", "Urząd skarbowy podatnika", "A", new TextDT(), true),
                new TaxDeclarationField("P007", "P007", "Cel złożenia deklaracji", "A", new NumOptionDT(new Dictionary<int, string>{
                    { 1, "złożenie deklaracji" },
                    { 2, "korekta deklaracji" } }), true),
                new TaxDeclarationField("P008", "P008", "Rodzaj podatnika", "B", new NumOptionDT(new Dictionary<int, string>{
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
                new TaxDeclarationField("P063", "P063", "art.119 ustawy", "F", new NumOptionDT(new Dictionary<int, string>{
                    { 1, "tak" } }), false),
                new TaxDeclarationField("P064", "P064", "art.120 ust.4 lub 5 ustawy", "F", new NumOptionDT(new Dictionary<int, string>{
                    { 1, "tak" } }), false),
                new TaxDeclarationField("P065", "P065", "art.122 ustawy", "F", new NumOptionDT(new Dictionary<int, string>{
                    { 1, "tak" } }), false),
                new TaxDeclarationField("P066", "P066", "art.136 ustawy", "F", new NumOptionDT(new Dictionary<int, string>{
                    { 1, "tak" } }), false),
                new TaxDeclarationField("P067", "P067", "Podatnik korzysta z obniżenia zobowiązania podatkowego, o którym mowa w art. 108d ustawy", "F", new NumOptionDT(new Dictionary<int, string>{
                    { 1, "tak" } }), false),
                new TaxDeclarationField("P068", "P068", "Podatnik wnioskuje o zwrot podatku na rachunek VAT", "F", new NumOptionDT(new Dictionary<int, string>{
                    { 1, "tak" } }), false),
                new TaxDeclarationField("P069", "P069", "Wniosek o zwrot podatku", "G", new NumOptionDT(new Dictionary<int, string>{
                    { 1, "tak" },
                    { 2, "nie" } }), false),
                new TaxDeclarationField("P070", "P070", "Wniosek o przyspieszenie terminu zwrotu podatku", "G", new NumOptionDT(new Dictionary<int, string>{
                    { 1, "tak" },
                    { 2, "nie" } }), false),
                new TaxDeclarationField("P071", "P071", "Zawiadomienie o skorygowaniu podstawy opodatkowania ... (VAT-ZD)", "G", new NumOptionDT(new Dictionary<int, string>{
                    { 1, "tak" },
                    { 2, "nie" } }), true),
                new TaxDeclarationField("P072", "P072", "Imię", "H", new TextDT(), false),
                new TaxDeclarationField("P073", "P073", "Nazwisko", "H", new TextDT(), false),
                new TaxDeclarationField("P074", "P074", "Adres e-mail", "H", new TextDT(), true),
                new TaxDeclarationField("P075", "P075", "Telefon", "H", new TextDT(), true),
                new TaxDeclarationField("P076", "P076", "Data wypełnienia", "H", new DateDT(), false),
                new TaxDeclarationField("PZ1013", "PZ1013", "Korekta deklaracji: uzasadnienie", "Z1 B", new TextDT(), false),
            };
        }

        /// <summary>
        /// Lists the thirteen section ids and titles in display order, starting with "0" for the
        /// header fields P001, P004 and P005. The ids must match, character for character, the
        /// section ids used in `CreateFieldsList`. For example, PZ1013 depends on the space in "Z1
        /// B".
        /// </summary>
        private List<TaxDeclarationSection> CreateSectionList()
        {
            // Sections "D.1", "D.2" and "D.3" are declared here even though no field in
            // `CreateFieldsList` names them. Any lookup from a section to its fields returns
            // nothing for those three ids.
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
                new TaxDeclarationSection("Z1 B", "Uzasadnienie przyczyn złożenia korekty"),
            };
        }
    }
}
