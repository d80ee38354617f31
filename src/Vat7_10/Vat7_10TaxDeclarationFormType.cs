/*
 * Describes the VAT-7 (10) tax declaration form type and builds declaration objects from a
 * dictionary of field values or from an XML document. The constructor builds the field list and
 * the section list once. It then creates a DeclarationConstructor bound to this instance, and
 * every form produced by this type reuses that constructor and both lists. The dictionary path
 * turns the values into XML with that constructor and wraps the result without summing. The XML
 * path first passes the document through SumUpFields. The remaining members return fixed metadata
 * such as names, version 1, the validity start date and capability flags.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;

namespace eDeklaracje.TaxDeclarationForms.Vat7_10
{
    /// <summary>
    /// Klasa do reprezentacji informacji wytworzonej dla formularza VAT-7(10) i uzyskania jej postaci dokumentu XML.
    /// </summary>
    public class Vat7_10TaxDeclarationFormType : ITaxDeclarationFormType
    {
        #region types

        /// <summary>
        /// Returned by BaseType; it differs from TypeString only by the variant suffix, so several
        /// variants can report the same base name while Type tells them apart.
        /// </summary>
        private const string BaseTypeString = "VAT-7";

        /// <summary>
        /// TypeString and DisplayNameString hold equal text, so Type and DisplayName return the
        /// same string; they are separate constants, and editing one leaves the other unchanged.
        /// </summary>
        private const string TypeString = "VAT-7 (10)";
        /// <summary>
        /// Returned by DisplayName as the label shown when a form is chosen; it is kept equal to
        /// TypeString only by content, not by reference.
        /// </summary>
        private const string DisplayNameString = "VAT-7 (10)";
        /// <summary>
        /// Returned both by Description and, through it, by VersionDescription, so changing this
        /// text changes both properties at once.
        /// </summary>
        private const string DescriptionString = "Deklaracja dla podatku od towarów i usług";

        #endregion

        #region objects

        // Obiekt wykorzystywany do tworzenia dokumentów XML na podstawie słownika z wartościami pól formularza.
        private readonly DeclarationConstructor constructorFromDict;
        // Lista zawierające informacje na temat pól formularza.
        private readonly List<TaxDeclarationField> fieldList;
        // Lista zawierająca informacje na temat sekcji formularza.
        private readonly List<TaxDeclarationSection> sectionList;
        // Data od której obowiązuje formularz.
        private readonly DateTime validSince = new DateTime(2008, 12, 1);

        #endregion

        #region constructors

        /// <summary>
        /// Konstruktor klasy inicjalizujący obiekty.
        /// </summary>
        public Vat7_10TaxDeclarationFormType()
        {
            fieldList = CreateFieldsList();
            // Section codes built here match the section codes used by the fields built on the
            // previous line, for example "Z1 B" for PZ1013.
            sectionList = CreateSectionList();
            // This single instance serves both CreateFromDictionary, through Construct, and the
            // public CreateFromXML, through SumUpFields, for every form this type creates.
            constructorFromDict = new DeclarationConstructor(this);
        }

        #endregion

        #region ITaxDeclarationFormType Members

        /// <summary>
        /// Metoda tworząca obiekt reprezentujący informacje o danych podatnika ze wskazanego słownika z wartościami pól formularza.
        /// </summary>
        /// <param name="dictionary">Słownik z wartościami poszczególnych pól formularza.</param>
        /// <returns>Obiekt reprezentujący dane o deklaracji podatkowej.</returns>
        public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
        {
            // tworzenie dokumentu XML na podstawie wyników
            XmlDocument xml = constructorFromDict.Construct(dictionary);
            // Passes false, so dictionary input skips SumUpFields and only the public XML entry
            // point sums fields. If Construct returned null, the private overload would substitute
            // an empty XmlDocument, giving the same result as CreateEmpty.
            return CreateFromXML(xml, false);
        }

        /// <summary>
        /// Metoda tworząca obiekt reprezentujący informacje o danych podatnika na podstawie podanego dokumentu XML.
        /// </summary>
        /// <returns>Obiekt reprezentujący dane o deklaracji podatkowej.</returns>
        public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
        {
            // Passes true, so externally supplied XML is run through SumUpFields before it is
            // wrapped in a form; a null argument still yields an empty document with no summing.
            return CreateFromXML(xml, true);
        }

        /// <summary>
        /// Shared by both factory paths: it replaces a null document with a new empty one and
        /// otherwise sums fields only when sumUpFields is true. The form is then built from
        /// whichever document reference results.
        /// </summary>
        private ITaxDeclarationForm CreateFromXML(XmlDocument xml, bool sumUpFields)
        {
            if (xml == null)
            {
                // A null document is replaced rather than rejected, and this branch never runs
                // SumUpFields, so CreateFromXML(null) behaves like CreateEmpty.
                xml = new XmlDocument();
            }
            else if (sumUpFields)
            {
                // The returned document replaces the local reference, so the form is built from
                // SumUpFields' result, whether that is the same object or a new one.
                xml = constructorFromDict.SumUpFields(xml);
            }
            
            // Each form receives this type instance, so all forms created by one type object share
            // its field list, section list and DeclarationConstructor.
            return new Vat7_10TaxDeclarationForm(this, xml);
        }

        /// <summary>
        /// Builds a form over a fresh, empty XmlDocument without calling the
        /// DeclarationConstructor, so no field summing takes place.
        /// </summary>
        public ITaxDeclarationForm CreateEmpty()
        {
            return new Vat7_10TaxDeclarationForm(this, new XmlDocument());
        }

        /// <summary>
        /// Metoda zwracająca listę pól deklaracji.
        /// </summary>
        public IEnumerable<TaxDeclarationField> Fields
        {
            // The same list instance built in the constructor is returned on every call, in the
            // order it was declared, and is typed only as IEnumerable.
            get { return fieldList; }
        }

        /// <summary>
        /// Metoda do enumeracji wszystkich sekcji.
        /// </summary>
        public IEnumerable<TaxDeclarationSection> Sections
        {
            // Returns the list built once in the constructor, in declaration order from the header
            // "0" through "Z1 B".
            get { return sectionList; }
        }

        /// <summary>
        /// Typ formularza (właściwość tekstowa).
        /// </summary>
        public string Type { get { return TypeString; } }

        /// <summary>
        /// Typ bazowy formularza (właściwość tekstowa).
        /// </summary>
        public string BaseType { get { return BaseTypeString; } }

        /// <summary>
        /// Tekst wyświetlany podczas próby wyboru formularza.
        /// </summary>
        public string DisplayName { get { return DisplayNameString; } }
        
        /// <summary>
        /// Opis formularza (właściwość tekstowa).
        /// </summary>
        public string Description { get { return DescriptionString; } }

        /// <summary>
        /// Wersja formularza.
        /// </summary>
        public int Version { get { return 1; } }

        /// <summary>
        /// Metoda informuje, czy dana wersja formularza jest wciąż dostępna.
        /// </summary>
        public bool VersionIsAvailable { get { return true; } }

        /// <summary>
        /// Opis wersji formularza (równy opisowi formularza).
        /// </summary>
        public string VersionDescription { get { return Description; } }

        /// <summary>
        /// Metoda wskazująca czy obsługiwane przez klasę formularzy, zaimplementowana jest metoda CreateFromDictionary().
        /// </summary>
        public bool SupportsDictionaryImport { get { return true; } }

        /// <summary>
        /// Metoda wskazująca czy obsługiwany formularz może być wysyłany on-line, czy komunikat można tylko przygotować i złożyć osobiście w Urzędzie skarbowym.
        /// </summary>
        public bool SupportedForOnlineProcessing { get { return true; } }

        /// <summary>
        /// Metoda wskazująca czy wysyłany formularz podlega podpisowi elektronicznemu.
        /// </summary>
        public bool RequiresSigning { get { return true; } }

        /// <summary>
        /// Metoda informuje od kiedy obowiązuje formularz.
        /// </summary>
        public DateTime ValidSince { get { return validSince; } }

        /// <summary>
        /// Metoda zwracająca właściwą wersję formularza na podstawie wszystkich obsłgujących klasę wersji.
        /// </summary>
        /// <param name="values">Słownik z wartościami poszczególnych pól formularza.</param>
        /// <returns>Numer wersji.</returns>
        public int SelectVersion(Dictionary<string, string> values)
        {
            // The version is fixed at 1, so the dictionary is never read; any content, including
            // an empty dictionary, selects version 1.
            return Version;
        }

        /// <summary>
        /// Metoda zwracająca właściwą wersję formularza na podstawie wszystkich obsługiwanych klasę wersji.
        /// </summary>
        /// <param name="xml">Dokument XML z wartościami poszczególnych pól formularza.</param>
        /// <returns>Numer wersji.</returns>
        public int SelectVersion(XmlDocument xml)
        {
            // Like the dictionary overload, this returns 1 for any document, empty or not, because
            // only one version of this form is handled.
            return Version;
        }

        /// <summary>
        /// Has no named properties to look up, so any property name passed in gives the same
        /// answer.
        /// </summary>
        public object GetProperty(string property)
        {
            // Every property name, including null or an empty string, gets null.
            return null;
        }
        
        #endregion

        #region private methods

        /// <summary>
        /// Utworzenie listy z informacjami o poszczególnych polach formularza.
        /// </summary>
        /// <returns>Lista z informacjami o poszczególnych polach formularza.</returns>
        private List<TaxDeclarationField> CreateFieldsList()
        {
            // Each field gets an identifier and a name, which are equal strings here, then a
            // label, a section code matching CreateSectionList, a data type and a flag. The flag
            // is true for the header fields and for sections A, B and G, and false for C through
            // F, H and "Z1 B". The 74 entries fit in the preset capacity of 100. Month P004 is an
            // IntegerDT limited to 1..12. The NumOptionDT fields accept only the listed codes: for
            // example, P007 takes 1 or 2, while the section F fields take only code 1.
            return new List<TaxDeclarationField>(100)
                                    {
                                        new TaxDeclarationField("P001", "P001", "NIP podatnika", "0", new NipDT(), true),
                                        new TaxDeclarationField("P004", "P004", "Deklaracja za miesiąc", "0", new IntegerDT { MinValue = 1, MaxValue = 12 }, true),
                                        new TaxDeclarationField("P005", "P005", "Deklaracja za rok", "0", new IntegerDT(), true), 

                                        new TaxDeclarationField("P006", "P006", "Urzad skarbowy podatnika", "A", new InlandRevenueDT(), true),
                                        new TaxDeclarationField("P007", "P007", "Cel złożenia deklaracji", "A", new NumOptionDT(new Dictionary<int, string> { {1, "złożenie deklaracji"}, {2, "korekta deklaracji"} }), true),

                                        new TaxDeclarationField("P008", "P008", "Rodzaj podatnika", "B", new NumOptionDT(new Dictionary<int, string> { {1, "podatnik niebędący osobą fizyczną"}, {2, "osoba fizyczna"} }), true),
                                        new TaxDeclarationField("P009_1", "P009_1", "Nazwisko / Nazwa", "B", new TextDT(), true),
                                        new TaxDeclarationField("P009_2", "P009_2", "Imię / REGON", "B", new TextDT(), true),
                                        new TaxDeclarationField("P009_3", "P009_3", "Data urodzenia", "B", new DateDT(), true),
                                        new TaxDeclarationField("P009_4", "P009_4", "PESEL", "B", new PeselDT(), true),
                                        new TaxDeclarationField("P010", "P010", "Kraj", "B", new CountryDT(), true),
                                        new TaxDeclarationField("P011", "P011", "Województwo", "B", new TextDT(), true),
                                        new TaxDeclarationField("P012", "P012", "Powiat", "B", new TextDT(), true),
                                        new TaxDeclarationField("P013", "P013", "Gmina", "B", new TextDT(), true),
                                        new TaxDeclarationField("P014", "P014", "Ulica", "B", new TextDT(), true),
                                        new TaxDeclarationField("P015", "P015", "Nr domu", "B", new TextDT(), true),
                                        new TaxDeclarationField("P016", "P016", "Nr lokalu", "B", new TextDT(), true),
                                        new TaxDeclarationField("P017", "P017", "Miejscowość", "B", new TextDT(), true),
                                        new TaxDeclarationField("P018", "P018", "Kod pocztowy", "B", new TextDT(), true),
                                        new TaxDeclarationField("P019", "P019", "Poczta", "B", new TextDT(), true),

                                        new TaxDeclarationField("P020", "P020", "Podatek należny: Dostawa towarów w kraju zwolnona od podatku", "C", new DecimalDT(), false),
                                        new TaxDeclarationField("P021", "P021", "Podatek należny: Dostawa towarów poza krajem zwolnona od podatku", "C", new DecimalDT(), false),
                                        new TaxDeclarationField("P022", "P022", "Podatek należny: Dostawa towarów 0%", "C", new DecimalDT(), false),
                                        new TaxDeclarationField("P023", "P023", "w tym towary  art. 129 ustawy", "C", new DecimalDT(), false),
                                        new TaxDeclarationField("P024", "P024", "Podatek należny: Dostawa towarów netto 3%", "C", new DecimalDT(), false),
                                        new TaxDeclarationField("P025", "P025", "Podatek należny: Dostawa towarów wartość VAT 3%", "C", new DecimalDT(), false),
                                        new TaxDeclarationField("P026", "P026", "Podatek należny: Dostawa towarów netto 7%", "C", new DecimalDT(), false),
                                        new TaxDeclarationField("P027", "P027", "Podatek należny: Dostawa towarów wartość VAT 7%", "C", new DecimalDT(), false),
                                        new TaxDeclarationField("P028", "P028", "Podatek należny: Dostawa towarów netto 22%", "C", new DecimalDT(), false),
                                        new TaxDeclarationField("P029", "P029", "Podatek należny: Dostawa towarów wartość VAT 22%", "C", new DecimalDT(), false),
                                        new TaxDeclarationField("P030", "P030", "Podatek należny: Wewnątrzwspólnotowa dostawa towarów", "C", new DecimalDT(), false),
                                        new TaxDeclarationField("P031", "P031", "Podatek należny: Eksport towarów", "C", new DecimalDT(), false),
                                        new TaxDeclarationField("P032", "P032", "Podatek należny: Wewnątrzwspólnotowe nabycie towarów netto", "C", new DecimalDT(), false),
                                        new TaxDeclarationField("P033", "P033", "Podatek należny: Wewnątrzwspólnotowe nabycie towarów wartość VAT", "C", new DecimalDT(), false),
                                        new TaxDeclarationField("P034", "P034", "Podatek należny: Import towarów netto", "C", new DecimalDT(), false),
                                        new TaxDeclarationField("P035", "P035", "Podatek należny - Import towarów wartość VAT", "C", new DecimalDT(), false),
                                        new TaxDeclarationField("P036", "P036", "Podatek należny: Import usług netto", "C", new DecimalDT(), false),
                                        new TaxDeclarationField("P037", "P037", "Podatek należny: Import usług wartość VAT", "C", new DecimalDT(), false),
                                        new TaxDeclarationField("P038", "P038", "Podatek należny: Dostawa towarów, dla której podatnikiem jest nabywca netto", "C", new DecimalDT(), false),
                                        new TaxDeclarationField("P039", "P039", "Podatek należny: Dostawa towarów, dla której podatnikiem jest nabywca wartość VAT", "C", new DecimalDT(), false),
                                        new TaxDeclarationField("P040", "P040", "Podatek należny: Kwota podatku należnego od towarów i usług objętych spisem z natury... wartość VAT", "C", new DecimalDT(), false),
                                        new TaxDeclarationField("P041", "P041", "Podatek należny: Kwota podatku należnego od wewnątrzwspólnotowego nabycia środków transportu... wartość VAT", "C", new DecimalDT(), false),
                                        new TaxDeclarationField("P042", "P042", "Podatek należny: Razem netto", "C", new DecimalDT(), false),
                                        new TaxDeclarationField("P043", "P043", "Podatek należny: Razem wartość VAT", "C", new DecimalDT(), false),

                                        new TaxDeclarationField("P044", "P044", "Kwota nadwyżki z poprzedniej deklaracji", "D", new DecimalDT(), false),
                                        new TaxDeclarationField("P045", "P045", "Kwota podatku naliczonego wynikającego ze spisu z natury, o którym mowa w art.113 ust.5 ustawy", "D", new DecimalDT(), false),
                                        new TaxDeclarationField("P046", "P046", "Nabycie towarów i usług zaliczanych u podatnika do środków: wartość netto", "D", new DecimalDT(), false),
                                        new TaxDeclarationField("P047", "P047", "Nabycie towarów i usług zaliczanych u podatnika do środków: wartość VAT", "D", new DecimalDT(), false),
                                        new TaxDeclarationField("P048", "P048", "Nabycie towarów i usług: wartość netto", "D", new DecimalDT(), false),
                                        new TaxDeclarationField("P049", "P049", "Nabycie towarów i usług: wartość VAT", "D", new DecimalDT(), false),
                                        new TaxDeclarationField("P050", "P050", "Korekta podatku naliczonego od nabycia środków trwałych", "D", new DecimalDT(), false),
                                        new TaxDeclarationField("P051", "P051", "Korekta podatku naliczonego od pozostałych nabyć", "D", new DecimalDT(), false),
                                        new TaxDeclarationField("P052", "P052", "Razem kwota VAT do odliczenia", "D", new DecimalDT(), false),

                                        new TaxDeclarationField("P053", "P053", "Kwota wydatkowana na zakup kas rejestrujących, do odliczenia w danym okresie rozliczeniowym", "E", new DecimalDT(), false),
                                        new TaxDeclarationField("P054", "P054", "Kwota podatku objęta zaniechaniem poboru", "E", new DecimalDT(), false),
                                        new TaxDeclarationField("P055", "P055", "Kwota podatku podlegająca wpłacie do US", "E", new DecimalDT(), false),
                                        new TaxDeclarationField("P056", "P056", "Kwota wydatkowana na zakup kas rejestrujących, przysługująca do zwrotu w danym okresie rozliczeniowym", "E", new DecimalDT(), false),
                                        new TaxDeclarationField("P057", "P057", "Nadwyżka podatku naliczonego do odliczenia", "E", new DecimalDT(), false),
                                        new TaxDeclarationField("P058", "P058", "Kwota do zwrotu na rachunek bankowy wskazany przez podatnika", "E", new DecimalDT(), false),
                                        new TaxDeclarationField("P059", "P059", "w tym kwota do zwrotu w terminie 25 dni", "E", new DecimalDT(), false),
                                        new TaxDeclarationField("P060", "P060", "w tym kwota do zwrotu w terminie 60 dni", "E", new DecimalDT(), false),
                                        new TaxDeclarationField("P061", "P061", "w tym kwota do zwrotu w terminie 180 dni", "E", new DecimalDT(), false),
                                        new TaxDeclarationField("P062", "P062", "Kwota podatku do przeniesienia", "E", new DecimalDT(), false),

                                        new TaxDeclarationField("P063", "P063", "art.119 ustawy", "F", new NumOptionDT(new Dictionary<int, string> { { 1, "tak" } }), false),
                                        new TaxDeclarationField("P064", "P064", "art.120 ust.4 lub 5 ustawy", "F", new NumOptionDT(new Dictionary<int, string> { { 1, "tak" } }), false),
                                        new TaxDeclarationField("P065", "P065", "art.122 ustawy", "F", new NumOptionDT(new Dictionary<int, string> { { 1, "tak" } }), false),
                                        new TaxDeclarationField("P066", "P066", "art.136 ustawy", "F", new NumOptionDT(new Dictionary<int, string> { { 1, "tak" } }), false),

                                        new TaxDeclarationField("P067", "P067", "Wniosek o zwrot podatku", "G", new NumOptionDT(new Dictionary<int, string> { { 1, "tak" }, { 2, "nie" } }), true),
                                        new TaxDeclarationField("P068", "P068", "Wniosek o przyspieszenie terminu zwrotu podatku", "G", new NumOptionDT(new Dictionary<int, string> { { 1, "tak" }, { 2, "nie" } }), true),

                                        new TaxDeclarationField("P069", "P069", "Imię", "H", new TextDT(), false),
                                        new TaxDeclarationField("P070", "P070", "Nazwisko", "H", new TextDT(), false),
                                        new TaxDeclarationField("P072", "P072", "Telefon", "H", new TextDT(), false),
                                        new TaxDeclarationField("P073", "P073", "Data wypełnienia", "H", new DateDT(), false),

                                        new TaxDeclarationField("PZ1013", "PZ1013", "Korekta deklaracji: uzasadnienie", "Z1 B", new TextDT(), false)
                                    };
        }

        /// <summary>
        /// Utworzenie listy z sekcjami (wydzielone fragmenty) formularzu.
        /// </summary>
        private List<TaxDeclarationSection> CreateSectionList()
        {
            // Defines 16 sections, including subsections B.1, B.2 and D.1 to D.3 and section I. No
            // field in CreateFieldsList uses these codes; fields refer only to "0", A, B, C, D, E,
            // F, G, H and "Z1 B".
            return new List<TaxDeclarationSection>
                                    {
                                        new TaxDeclarationSection("0", "Nagłowek deklaracji"),
                                        new TaxDeclarationSection("A", "Miejsce i cel składania deklaracji"),
                                        new TaxDeclarationSection("B", "Dane podatnika"),
                                        new TaxDeclarationSection("B.1", "Dane identyfikacyjne"),
                                        new TaxDeclarationSection("B.2", "Adres zamieszkania"),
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
