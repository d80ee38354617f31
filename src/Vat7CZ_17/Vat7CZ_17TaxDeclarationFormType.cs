/*
 * Describes one declaration form type. It holds a fixed catalogue of fields, each tagged with a
 * section id, and a matching list of sections. It also exposes constant identity, version and
 * capability values, and factories that wrap an XmlDocument in a Vat7CZ_17TaxDeclarationForm. The
 * constructor fills the field and section lists first and only then builds the
 * DeclarationConstructor, handing it this instance. Dictionary input becomes XML through that
 * constructor's Construct, while caller XML is first passed through its SumUpFields; both routes
 * end in the private CreateFromXML, which substitutes an empty document for null.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;

namespace eDeklaracje.TaxDeclarationForms.Vat7CZ_17
{
    /// <summary>
    /// Forms created here receive this instance as their type, alongside the XML they wrap, so this
    /// one object is tied to every form it produces.
    /// </summary>
    public class Vat7CZ_17TaxDeclarationFormType : ITaxDeclarationFormType
    {
        /// <summary>
        /// Built once by CreateFieldsList in the constructor and never reassigned; Fields returns
        /// this same list instance rather than a copy.
        /// </summary>
        private readonly List<TaxDeclarationField> fieldList;
        /// <summary>
        /// Built once by CreateSectionList in the constructor; Sections returns this same list
        /// instance, so its order is the order given there.
        /// </summary>
        private readonly List<TaxDeclarationSection> sectionList;
        /// <summary>
        /// Shared by both creation paths: Construct turns dictionary input into XML, and
        /// SumUpFields is applied to XML supplied by a caller.
        /// </summary>
        private readonly DeclarationConstructor constructorFromDict;
        /// <summary>
        /// 1 August 2016, exposed unchanged through ValidSince; as a DateTime struct, each caller
        /// receives its own value.
        /// </summary>
        private readonly DateTime validSince = new DateTime(2016, 8, 1);

        /// <summary>
        /// The type name without the version suffix; TypeString and DisplayNameString add " (17)"
        /// to it.
        /// </summary>
        private const string BaseTypeString = "VAT-7CZ";
        private const string TypeString = "VAT-7CZ (17)";
        private const string DisplayNameString = "VAT-7CZ (17)";
        /// <summary>
        /// Returned verbatim by Description; VersionDescriptionString below is returned verbatim by
        /// VersionDescription.
        /// </summary>
        private const string DescriptionString = "Cząstkowa deklaracja dla podatku od towarów i usług";
        private const string VersionDescriptionString = "Obowiązuje dla deklaracji od sierpnia 2016 roku";

        /// <summary>
        /// The two lists are assigned before the DeclarationConstructor is created with this. If
        /// that constructor reads Fields or Sections while it is being built, it therefore sees
        /// filled lists rather than null.
        /// </summary>
        public Vat7CZ_17TaxDeclarationFormType()
        {
            fieldList = CreateFieldsList();
            sectionList = CreateSectionList();
            // Must stay after the two list assignments above, because this is passed out while the
            // object is still being constructed.
            constructorFromDict = new DeclarationConstructor(this);
        }

        #region ITaxDeclarationFormType implementation
        #region Metody
        /// <summary>
        /// Converts a key/value map to XML with Construct, then wraps it without the SumUpFields
        /// pass that the public XML overload applies.
        /// </summary>
        public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
        {
            // If Construct returns null, the private overload below replaces it with a new empty
            // XmlDocument instead of failing.
            XmlDocument xml = constructorFromDict.Construct(dictionary);
            // False skips SumUpFields for XML that was just produced by the same
            // DeclarationConstructor.
            return CreateFromXML(xml, false);
        }

        /// <summary>
        /// Entry point for XML from outside. A non-null document is run through SumUpFields before
        /// wrapping; null gives an empty form and SumUpFields is not called.
        /// </summary>
        public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
        {
            // True requests the SumUpFields pass that the dictionary path leaves out.
            return CreateFromXML(xml, true);
        }

        /// <summary>
        /// Common end of both public paths. The null check comes first, so SumUpFields is never
        /// handed null and the flag only matters for a real document. Example: CreateFromXML(null)
        /// and CreateEmpty() both yield a form over a new empty XmlDocument.
        /// </summary>
        private ITaxDeclarationForm CreateFromXML(XmlDocument xml, bool sumUpFields)
        {
            if (xml == null)
            {
                // A fresh document, so the form never receives null.
                xml = new XmlDocument();
            }
            else if (sumUpFields)
            {
                // The returned document replaces the input; the form is built from whatever
                // SumUpFields gives back, not from the caller's original reference.
                xml = constructorFromDict.SumUpFields(xml);
            }

            // Each call creates a new form object; nothing is cached on the type.
            return new Vat7CZ_17TaxDeclarationForm(this, xml);
        }

        /// <summary>
        /// Same outcome as CreateFromXML(null), but goes to the form constructor directly without
        /// passing through the private overload.
        /// </summary>
        public ITaxDeclarationForm CreateEmpty()
        {
            return new Vat7CZ_17TaxDeclarationForm(this, new XmlDocument());
        }
        #endregion
        #region Właściwości
        /// <summary>
        /// Exposed as IEnumerable, in the order CreateFieldsList adds the entries, from P001 in
        /// section "0" through PZ1013 in section "Z1 B".
        /// </summary>
        public IEnumerable<TaxDeclarationField> Fields
        {
            get { return fieldList; }
        }

        /// <summary>
        /// Same list instance on every call, in the order written in CreateSectionList.
        /// </summary>
        public IEnumerable<TaxDeclarationSection> Sections
        {
            get { return sectionList; }
        }

        /// <summary>
        /// Same text as DisplayName; only BaseType drops the " (17)" suffix.
        /// </summary>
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
        /// Fixed at 1; both SelectVersion overloads return this value whatever input they are
        /// given.
        /// </summary>
        public int Version
        {
            get { return 1; }
        }

        /// <summary>
        /// Constant true; there is a single version here and it is reported as available.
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
        /// True, matching CreateFromDictionary, which builds a form from a map via Construct.
        /// </summary>
        public bool SupportsDictionaryImport
        {
            get { return true; }
        }

        /// <summary>
        /// Constant false, like RequiresSigning below; neither depends on the form's content.
        /// </summary>
        public bool SupportedForOnlineProcessing
        {
            get { return false; }
        }

        public bool RequiresSigning
        {
            get { return false; }
        }

        /// <summary>
        /// Returns the readonly date set in the field initializer, 1 August 2016.
        /// </summary>
        public DateTime ValidSince
        {
            get { return validSince; }
        }
        #endregion
        #endregion


        #region ITaxDeclarationFormType dodatkowe metody
        /// <summary>
        /// Ignores the values: with one version of this form type, the result is always Version,
        /// i.e. 1, even for null or empty input.
        /// </summary>
        public int SelectVersion(Dictionary<string, string> values)
        {
            return Version;
        }

        /// <summary>
        /// Like the dictionary overload, ignores the document, including null, and returns 1.
        /// </summary>
        public int SelectVersion(XmlDocument xml)
        {
            return Version;
        }

        /// <summary>
        /// No named properties are exposed; every name, including null or an empty string, yields
        /// null.
        /// </summary>
        public object GetProperty(string property)
        {
            return null;
        }
        #endregion

        #region Pozostałe metody
        /// <summary>
        /// Builds the 74 field definitions in form order. Each entry passes the field id twice, a
        /// label, the id of a section from CreateSectionList, a data type that constrains the
        /// value, and a boolean flag. The section ids used are "0", "A", "B", "C", "D", "E", "F",
        /// "G", "H" and "Z1 B".
        /// </summary>
        private List<TaxDeclarationField> CreateFieldsList()
        {
            // The capacity of 100 exceeds the 74 entries, so the list does not grow while being
            // filled. Month P004 is limited to 1 through 12 by IntegerDT, while year P005 has no
            // bounds. The four options in section F accept only 1, whereas the three in section G
            // accept 1 or 2.
            return new List<TaxDeclarationField>(100)
            {
                // 0. Nagłówek deklaracji
                new TaxDeclarationField("P001", "P001", "NIP podatnika", "0", new NipDT(), true), // P001

                // A. Deklaracja za miesiąc
                new TaxDeclarationField("P004", "P004", "Deklaracja za miesiąc", "0", new IntegerDT {MinValue = 1, MaxValue = 12}, true), // P004

                // B. Deklaracja za rok
                new TaxDeclarationField("P005", "P005", "Deklaracja za rok", "0", new IntegerDT(), true), // P005

                // C. Urząd skarbowy podatnika
                new TaxDeclarationField("P006", "P006", "Urząd skarbowy podatnika", "A", new TextDT(), true), // P006

                // D. Cel złożenia deklaracji
                new TaxDeclarationField("P007", "P007", "Cel złożenia deklaracji", "A", new NumOptionDT(
                    new Dictionary<int, string>
                    {
                        {1, "złożenie deklaracji"},
                        {2, "korekta deklaracji"},
                    }), true), // P007

                // E. Rodzaj podatnika
                new TaxDeclarationField("P008", "P008", "Rodzaj podatnika", "B", new NumOptionDT(
                    new Dictionary<int, string>
                    {
                        {1, "podatnik niebędący osobą fizyczną"},
                        {2, "osoba fizyczna"},
                    }), true), // P008

                // F. Dane identyfikacyjne i adres podatnika
                //      1. podatnik niebędący osobą fizyczną
                new TaxDeclarationField("P009_1", "P009_1", "Nazwisko / Nazwa", "B", new TextDT(), true), // P009
                new TaxDeclarationField("P009_2", "P009_2", "Imię / REGON", "B", new TextDT(), true), // P009
                //      2. osoba fizyczna
                new TaxDeclarationField("P009_3", "P009_3", "Data urodzenia", "B", new DateDT(), true), // P009
                new TaxDeclarationField("P009_4", "P009_4", "PESEL", "B", new PeselDT(), true), // P009

                // G. Rozliczenie podatku należnego
                    //  Dostawa towarów i świadczenie usług
                new TaxDeclarationField("P010", "P010", "Podatek należny: Dostawa towarów w kraju zwolnona od podatku", "C", new DecimalDT(), false), // P010
                new TaxDeclarationField("P011", "P011", "Podatek należny: Dostawa towarów poza krajem zwolnona od podatku", "C", new DecimalDT(), false), // P011
                new TaxDeclarationField("P012", "P012", "w tym świadczenie usług, o których mowa w art.100 ust.1 pkt 4 ustawy", "C", new DecimalDT(), false), // P012
                new TaxDeclarationField("P013", "P013", "Podatek należny: Dostawa towarów 0%", "C", new DecimalDT(), false), // P013
                new TaxDeclarationField("P014", "P014", "w tym towary  art. 129 ustawy", "C", new DecimalDT(), false), // P014
                new TaxDeclarationField("P015", "P015", "Podatek należny: Dostawa towarów netto 3% albo 5%", "C", new DecimalDT(), false), // P015
                new TaxDeclarationField("P016", "P016", "Podatek należny: Dostawa towarów wartość VAT 3% albo 5%", "C", new DecimalDT(), false), // P016
                new TaxDeclarationField("P017", "P017", "Podatek należny: Dostawa towarów netto 7% albo 8%", "C", new DecimalDT(), false), // P017
                new TaxDeclarationField("P018", "P018", "Podatek należny: Dostawa towarów wartość VAT 7% albo 8%", "C", new DecimalDT(), false), // P018
                new TaxDeclarationField("P019", "P019", "Podatek należny: Dostawa towarów netto 22% albo 23%", "C", new DecimalDT(), false), // P019
                new TaxDeclarationField("P020", "P020", "Podatek należny: Dostawa towarów wartość VAT 22% albo 23%", "C", new DecimalDT(), false), // P020
                new TaxDeclarationField("P021", "P021", "Podatek należny: Wewnątrzwspólnotowa dostawa towarów", "C", new DecimalDT(), false), // P021
                new TaxDeclarationField("P022", "P022", "Podatek należny: Eksport towarów", "C", new DecimalDT(), false), // P022
                new TaxDeclarationField("P023", "P023", "Podatek należny: Wewnątrzwspólnotowe nabycie towarów netto", "C", new DecimalDT(), false), // P023
                new TaxDeclarationField("P024", "P024", "Podatek należny: Wewnątrzwspólnotowe nabycie towarów wartość VAT", "C", new DecimalDT(), false), // P024
                new TaxDeclarationField("P025", "P025", "Podatek należny: Import towarów netto", "C", new DecimalDT(), false), // P025
                new TaxDeclarationField("P026", "P026", "Podatek należny - Import towarów wartość VAT", "C", new DecimalDT(), false), // P026
                new TaxDeclarationField("P027", "P027", "Podatek należny: Import usług z wyłączeniem... art 28b ustawy - netto", "C", new DecimalDT(), false), // P027
                new TaxDeclarationField("P028", "P028", "Podatek należny: Import usług z wyłączeniem... art 28b ustawy - VAT", "C", new DecimalDT(), false), // P028
                new TaxDeclarationField("P029", "P029", "Podatek należny: Import usług ... do których stosuje się art 28b ustawy - netto", "C", new DecimalDT(), false), // P029
                new TaxDeclarationField("P030", "P030", "Podatek należny: Import usług ... do których stosuje się art 28b ustawy - VAT", "C", new DecimalDT(), false), // P030
                    //  Odwrotne obciążenie
                new TaxDeclarationField("P031", "P031", "Podatek należny: Dostawa towarów, dla której podatnikiem jest nabywca zgodnie z art. 17 ust. 1 pkt 7 lub 8 ustawy netto", "C", new DecimalDT(), false), // P031
                new TaxDeclarationField("P032", "P032", "Podatek należny: Dostawa towarów, dla której podatnikiem jest nabywca zgodnie z art. 17 ust. 1 pkt 5 ustawy - netto", "C", new DecimalDT(), false), // P032
                new TaxDeclarationField("P033", "P033", "Podatek należny: Dostawa towarów, dla której podatnikiem jest nabywca zgodnie z art. 17 ust. 1 pkt 5 ustawy - VAT", "C", new DecimalDT(), false), // P033
                new TaxDeclarationField("P034", "P034", "Podatek należny: Dostawa towarów oraz świadczenie usług, dla której podatnikiem jest nabywca zgodnie z art. 17 ust. 1 pkt 7 lub 8 ustawy - netto", "C", new DecimalDT(), false), // P034
                new TaxDeclarationField("P035", "P035", "Podatek należny: Dostawa towarów oraz świadczenie usług, dla której podatnikiem jest nabywca zgodnie z art. 17 ust. 1 pkt 7 lub 8 ustawy - VAT", "C", new DecimalDT(), false), // P035
                    //  Podatek należny od towarów i usług
                new TaxDeclarationField("P036", "P036", "Podatek należny: Kwota podatku należnego od towarów i usług objętych spisem z natury... wartość VAT", "C", new DecimalDT(), false), // P036
                new TaxDeclarationField("P037", "P037", "Podatek należny: Zwrot odliczonej lub zwróconej kwoty wydatkowanej na zakup kas rejestrujących o których mowa w art. 111 ust. 6 ustawy", "C", new DecimalDT(), false), // P037
                new TaxDeclarationField("P038", "P038", "Podatek należny: Kwota podatku należnego od wewnątrzwspólnotowego nabycia środków transportu... wartość VAT", "C", new DecimalDT(), false), // P038
                new TaxDeclarationField("P039", "P039", "Podatek należny: Kwota podatku od wewnątrzwspólnotowego nabycia paliw silnikowych, ... wartość VAT", "C", new DecimalDT(), false), // P039
                new TaxDeclarationField("P040", "P040", "Podatek należny: Razem netto", "C", new DecimalDT(), false), // P040
                new TaxDeclarationField("P041", "P041", "Podatek należny: Razem wartość VAT", "C", new DecimalDT(), false), // P041

                // H. Rozliczenie podatku naliczonego
                //  1. Przeniesienia
                new TaxDeclarationField("P042", "P042", "Kwota nadwyżki z poprzedniej deklaracji", "D", new DecimalDT(), false), // P042

                //  2. Nabycie towarów i usług oraz podatek naliczony z uwzględnienim korekt
                new TaxDeclarationField("P043", "P043", "Nabycie towarów i usług zaliczanych u podatnika do środków: wartość netto", "D", new DecimalDT(), false), // P043
                new TaxDeclarationField("P044", "P044", "Nabycie towarów i usług zaliczanych u podatnika do środków: wartość VAT", "D", new DecimalDT(), false), // P044
                new TaxDeclarationField("P045", "P045", "Nabycie towarów i usług: wartość netto", "D", new DecimalDT(), false), // P045
                new TaxDeclarationField("P046", "P046", "Nabycie towarów i usług: wartość VAT", "D", new DecimalDT(), false), // P046
                new TaxDeclarationField("P047", "P047", "Korekta podatku naliczonego od nabycia środków trwałych", "D", new DecimalDT(), false), // P047
                new TaxDeclarationField("P048", "P048", "Korekta podatku naliczonego od pozostałych nabyć", "D", new DecimalDT(), false), // P048
                new TaxDeclarationField("P049", "P049", "Korekta podatku naliczonego, o której mowa w art. 89b ust. 1 ustawy", "D", new DecimalDT(), false), // P049
                new TaxDeclarationField("P050", "P050", "Korekta podatku naliczonego, o której mowa w art. 89b ust. 4 ustawy", "D", new DecimalDT(), false), // P050

                // I. Razem kwota VAT do odliczenia
                new TaxDeclarationField("P051", "P051", "Razem kwota VAT do odliczenia", "D", new DecimalDT(), false), // P051

                // J. Podatek naliczony - do odliczenia (w zł)
                new TaxDeclarationField("P052", "P052", "Kwota wydatkowana na zakup kas rejestrujących, do odliczenia w danym okresie rozliczeniowym", "E", new DecimalDT(), false), // P052

                // K. Obliczenie wysokości zobowiązania podatkowego lub kwoty zwrotu (w zł)
                new TaxDeclarationField("P053", "P053", "Kwota podatku objęta zaniechaniem poboru", "E", new DecimalDT(), false), // P053
                new TaxDeclarationField("P054", "P054", "Kwota podatku podlegająca wpłacie do US", "E", new DecimalDT(), false), // P054
                new TaxDeclarationField("P055", "P055", "Kwota wydatkowana na zakup kas rejestrujących, przysługująca do zwrotu w danym okresie rozliczeniowym", "E", new DecimalDT(), false), // P055
                new TaxDeclarationField("P056", "P056", "Nadwyżka podatku naliczonego do odliczenia", "E", new DecimalDT(), false), // P056
                new TaxDeclarationField("P057", "P057", "Kwota do zwrotu na rachunek bankowy wskazany przez podatnika", "E", new DecimalDT(), false), // P057
                new TaxDeclarationField("P058", "P058", "w tym kwota do zwrotu w terminie 25 dni", "E", new DecimalDT(), false), // P058
                new TaxDeclarationField("P059", "P059", "w tym kwota do zwrotu w terminie 60 dni", "E", new DecimalDT(), false), // P059
                new TaxDeclarationField("P060", "P060", "w tym kwota do zwrotu w terminie 180 dni", "E", new DecimalDT(), false), // P060
                new TaxDeclarationField("P061", "P061", "Kwota podatku do przeniesienia", "E", new DecimalDT(), false), // P061

                // L. Informacje dodatkowe
                new TaxDeclarationField("P062", "P062", "art.119 ustawy", "F", new NumOptionDT(new Dictionary<int, string> { { 1, "tak" } }), false), // P062
                new TaxDeclarationField("P063", "P063", "art.120 ust.4 lub 5 ustawy", "F", new NumOptionDT(new Dictionary<int, string> { { 1, "tak" } }), false), // P063
                new TaxDeclarationField("P064", "P064", "art.122 ustawy", "F", new NumOptionDT(new Dictionary<int, string> { { 1, "tak" } }), false), // P064
                new TaxDeclarationField("P065", "P065", "art.136 ustawy", "F", new NumOptionDT(new Dictionary<int, string> { { 1, "tak" } }), false), // P065

                // M. Informacja o załacznikach
                new TaxDeclarationField("P066", "P066", "Wniosek o zwrot podatku", "G", new NumOptionDT(new Dictionary<int, string> { { 1, "tak" }, { 2, "nie" } }), true), // P066
                new TaxDeclarationField("P067", "P067", "Wniosek o przyspieszenie terminu zwrotu podatku", "G", new NumOptionDT(new Dictionary<int, string> { { 1, "tak" }, { 2, "nie" } }), true), // P067
                new TaxDeclarationField("P068", "P068", "Zawiadomienie o skorygowaniu podstawy opodatkowania ... (VAT-ZD)", "G", new NumOptionDT(new Dictionary<int, string> { { 1, "tak" }, { 2, "nie" } }), true), // P068

                // N. Oświadczenie podatnika lub osoby reprezentującej podatnika
                new TaxDeclarationField("P070", "P070", "Imię", "H", new TextDT(), false), // P070
                new TaxDeclarationField("P071", "P071", "Nazwisko", "H", new TextDT(), false), // P071
                new TaxDeclarationField("P073", "P073", "Telefon", "H", new TextDT(), false), // P073

                // Data wypełnienia
                new TaxDeclarationField("P074", "P074", "Data wypełnienia", "H", new DateDT(), false), // P074

                // Z. Uzasadnienie przyczyn złożenia korekty
                new TaxDeclarationField("PZ1013", "PZ1013", "Korekta deklaracji: uzasadnienie", "Z1 B", new TextDT(), false), // PZ1013
            };
        }
        /// <summary>
        /// Section ids here are the strings that fields give as their fourth argument. For example,
        /// "C" covers P010 through P041, "E" covers P052 through P061, and "Z1 B" holds only
        /// PZ1013.
        /// </summary>
        private List<TaxDeclarationSection> CreateSectionList()
        {
            // Created without a capacity hint; it holds 14 sections, the dotted ids "D.1" to "D.3"
            // listed directly after "D".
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
                    new TaxDeclarationSection("I", "Adnotacje urzędu skarbowego"),
                    new TaxDeclarationSection("Z1 B", "Uzasadnienie przyczyn złożenia korekty"),
                };
        }
        #endregion
    }
}
