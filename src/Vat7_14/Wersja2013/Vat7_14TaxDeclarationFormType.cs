/*
 * Describes one version of a tax declaration form type: its field catalogue, its section catalogue
 * and its fixed descriptive metadata, and builds filled or empty form objects from that
 * definition. The constructor builds the field and section lists once, then creates a
 * DeclarationConstructor that holds a reference to this type. All three creation paths end in one
 * private CreateFromXML overload, which hands this type and an XmlDocument to
 * Vat7_14TaxDeclarationForm. Dictionary input is first turned into XML by the
 * DeclarationConstructor. Version choice for incoming data is delegated to VersionSelector.
 */
using System;
using System.Collections.Generic;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms.Vat7_14.Wersja2013
{
    /// <summary>
    /// Klasa reprezentuje typ deklaracji dla podatku od towarów i usług (VAT-7) -  wersja obowiązująca od 01.04.2013.
    /// </summary>
    public class Vat7_14TaxDeclarationFormType : ITaxDeclarationFormType
    {
        #region --- stałe --

        // declaration base identifier
        private const string BaseTypeString = "VAT-7";
        // declaration identifier
        private const string TypeString = "VAT-7 (14)";
        // declaration information
        private const string DisplayNameString = "VAT-7 (14)";
        /// <summary>
        /// Returned unchanged by the Description property; every instance reports the same text.
        /// </summary>
        private const string DescriptionString = "Deklaracja dla podatku od towarów i usług";
        /// <summary>
        /// Returned by the VersionDescription property and paired with the validSince date further
        /// down.
        /// </summary>
        private const string VersionDescriptionString = "Obowiązuje dla deklaracji z 2013 roku";
        /// <summary>
        /// Wersja typu deklaracji.
        /// </summary>
        private const int VersionDescriptionInt = 1;

        #endregion

        #region --- public ---

        /// <summary>
        /// Tworzy obiekt klasy Vat7_14TaxDeclarationFormType.
        /// </summary>
        public Vat7_14TaxDeclarationFormType()
        {
            // The field list is built before the DeclarationConstructor is created, so Fields is
            // already populated whenever that object is handed this instance.
            fieldList = CreateFieldsList();
            // The section list is assigned here, also before `this` leaves the constructor, so
            // Sections never yields null through the reference passed on the next line.
            sectionList = CreateSectionList();
            // Created last so it receives a fully initialised type; the instance is kept for the
            // object's lifetime and reused by every CreateFromDictionary and summing CreateFromXML
            // call.
            constructorFromDict = new DeclarationConstructor(this);
        }

        /// <summary>
        /// Tworzy obiekt klasy Vat7_14TaxDeclarationForm.
        /// </summary>
        /// <param name="dictionary">Słownik z wartościami deklaracji. Kluczem w słowniku jest nazwa lub identyfikator pola.</param>
        /// <returns>Wypełniona deklaracja.</returns>
        public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
        {
            // The dictionary is turned into an XmlDocument first; keys may be either a field name
            // or an identifier.
            XmlDocument xmlDocument = constructorFromDict.Construct(dictionary);
            // Passes false so the SumUpFields pass that the public XML entry point applies is not
            // run on the document built here.
            return CreateFromXML(xmlDocument, false);
        }

        /// <summary>
        /// Tworzy obiekt klasy Vat7_14TaxDeclarationForm.
        /// </summary>
        /// <param name="xml">Dokument XML z wartościami deklaracji.</param>
        /// <returns>Wypełniona deklaracja.</returns>
        public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
        {
            // Documents supplied directly as XML always go through the SumUpFields step, unless
            // they are null.
            return CreateFromXML(xml, true);
        }

        /// <summary>
        /// Tworzy obiekt klasy Vat7_14TaxDeclarationForm.
        /// </summary>
        /// <param name="xml">Dokument XML z wartościami deklaracji.</param>
        /// <param name="sumUpFields">Czy sumować pola złożone.</param>
        /// <returns>Wypełniona deklaracja.</returns>
        private ITaxDeclarationForm CreateFromXML(XmlDocument xml, bool sumUpFields)
        {
            // A null document is replaced rather than rejected, so callers get an empty form
            // instead of an exception.
            if (xml == null)
            {
                // The null branch skips summing entirely, even when sumUpFields is true, because
                // the else-if is never reached.
                xml = new XmlDocument();
            }
            else if (sumUpFields)
            {
                // The variable is overwritten with whatever SumUpFields returns, and that returned
                // document is what the form is built from.
                xml = constructorFromDict.SumUpFields(xml);
            }

            // Each call creates a new form bound to this type instance, so the form can reach the
            // shared field and section lists through it.
            return new Vat7_14TaxDeclarationForm(this, xml);
        }

        /// <summary>
        /// Tworzy obiekt klasy Vat7_14TaxDeclarationForm.
        /// </summary>
        /// <returns>Pusta deklaracja.</returns>
        public ITaxDeclarationForm CreateEmpty()
        {
            // Produces the same result as CreateFromXML(null): a form over a new, empty
            // XmlDocument with no summing.
            return new Vat7_14TaxDeclarationForm(this, new XmlDocument());
        }

        #region +++ deklaration properties +++

        /// <summary>
        /// Zwraca wartość wybranej właściwości typu deklaracji.
        /// </summary>
        /// <param name="property">Nazwa właściwości.</param>
        /// <returns>Zawsze null - typ deklaracji nie udostępnia dodatkowych właściwości.</returns>
        public object GetProperty(string property)
        {
            // The argument is ignored; any property name, including null or empty, yields null.
            return null;
        }

        /// <summary>
        /// Lista pól dostępnych w deklaracji.
        /// </summary>
        public IEnumerable<TaxDeclarationField> Fields
        {
            // Returns the same list instance built once in the constructor, so repeated
            // enumerations see the same field objects in the same order.
            get { return fieldList; }
        }

        /// <summary>
        /// Lista sekcji w deklaracji.
        /// </summary>
        public IEnumerable<TaxDeclarationSection> Sections
        {
            // Like Fields, this exposes the single list created in the constructor without
            // rebuilding it.
            get { return sectionList; }
        }

        /// <summary>
        /// Identyfikator typu.
        /// </summary>
        public string Type
        {
            // Same text as DisplayName; both read constants that currently hold identical values.
            get { return TypeString; }
        }

        /// <summary>
        /// Identyfikator podstawowego typu.
        /// </summary>
        public string BaseType
        {
            // The base identifier omits the "(14)" suffix that Type carries.
            get { return BaseTypeString; }
        }

        /// <summary>
        /// Nazwa typu deklaracji.
        /// </summary>
        public string DisplayName
        {
            // Shares its value with Type, so code that tells the two apart must not rely on their
            // text differing.
            get { return DisplayNameString; }
        }

        /// <summary>
        /// Opis deklaracji.
        /// </summary>
        public string Description
        {
            // Constant description, independent of any loaded form data.
            get { return DescriptionString; }
        }

        /// <summary>
        /// Wersja typu deklaracji.
        /// </summary>
        public int Version
        {
            // Always 1 for this class; it is a fixed constant, not the result of SelectVersion.
            get { return VersionDescriptionInt; }
        }

        /// <summary>
        /// Informacja czy istnieje wersja w innej strukturze.
        /// </summary>
        public bool VersionIsAvailable
        {
            // Hard-coded true; nothing in this class checks for another structure before
            // answering.
            get { return true;  }
        }

        /// <summary>
        /// Opis struktury, dla której jest widoczna deklaracja.
        /// </summary>
        public string VersionDescription
        {
            // Constant text; it does not change with the data being processed.
            get { return VersionDescriptionString; }
        }

        /// <summary>
        /// Informacja, czy typ deklaracji wspiera funkcokę tworzenia deklaracji ze słownika.
        /// </summary>
        public bool SupportsDictionaryImport
        {
            // True matches the CreateFromDictionary implementation above, which accepts a
            // key/value dictionary.
            get { return true;  }
        }

        /// <summary>
        /// Informacja, czy typ deklaracji może być przetwarzany w ways systemu e-Deklaracje Online.
        /// </summary>
        public bool SupportedForOnlineProcessing
        {
            // Fixed to true for every instance.
            get { return true;  }
        }

        /// <summary>
        /// Informacja, czy typ deklaracji wymaga podpisu w celu jej wysłania z systemu.
        /// </summary>
        public bool RequiresSigning
        {
            // Fixed to true; this class performs no signing itself.
            get { return true; }
        }

        /// <summary>
        /// Data od której obowiązuje struktura
        /// </summary>
        private readonly DateTime validSince = new DateTime(2013, 4, 1);
        /// <summary>
        /// Exposes validSince, which is initialised to 1 April 2013 and never reassigned because
        /// the field is readonly.
        /// </summary>
        public DateTime ValidSince
        {
            // DateTime is a value type, so callers receive a copy and cannot change the stored
            // date.
            get { return validSince; }
        }

        /// <summary>
        /// Wybór wersji deklaracji na podstawie wczytanych wartości z deklaracji w postaci słownika.
        /// </summary>
        /// <param name="values">Słownik z wartościami i kluczami deklaracji.</param>
        /// <returns>Wybrana wersja deklaracji.</returns>
        public int SelectVersion(Dictionary<string, string> values)
        {
            // Pure delegation to the static VersionSelector; this instance's fields and sections
            // play no part in the choice.
            return VersionSelector.SelectVersion(values);
        }

        /// <summary>
        /// Wybór wersji deklaracji na podstawie wczytanych wartości z deklaracji w postaci elementów XML.
        /// </summary>
        /// <param name="xml">Obiekt XMLDocument z wartościami deklaracji.</param>
        /// <returns>Wybrana wersja deklaracji.</returns>
        public int SelectVersion(XmlDocument xml)
        {
            // XML counterpart of the dictionary overload, also delegated to VersionSelector
            // without using instance state.
            return VersionSelector.SelectVersion(xml);
        }

        #endregion

        #endregion

        #region --- private ---

        /// <summary>
        /// Lista pól (elementów) deklaracji.
        /// </summary>
        private readonly List<TaxDeclarationField> fieldList;

        /// <summary>
        /// Tworzy listę pól (elementów) deklaracji.
        /// </summary>
        /// <returns>Lista pól (elementów) deklaracji.</returns>
        private List<TaxDeclarationField> CreateFieldsList()
        {
            // Capacity 100 exceeds the 68 entries added below, so the list never grows while it is
            // filled.
            List<TaxDeclarationField> result = new List<TaxDeclarationField>(100);

            // 0 - NAGŁÓWEK DEKLARACJI
            result.Add(new TaxDeclarationField("P001", "P001", "NIP podatnika", "0", new NipDT(), true));
            // Each entry repeats its identifier as the first two arguments, then gives a label, a
            // section key matching CreateSectionList, a data type and a flag; the month is bounded
            // to 1–12, so 0 or 13 falls outside the declared range.
            result.Add(new TaxDeclarationField("P004", "P004", "Deklaracja za miesiąc", "0", new IntegerDT() { MinValue = 1, MaxValue = 12 }, true));
            // The year uses IntegerDT with no MinValue or MaxValue set, unlike the month field
            // above.
            result.Add(new TaxDeclarationField("P005", "P005", "Deklaracja za rok", "0", new IntegerDT(), true));
            // Carries section key "A", although it sits under the header comment; the key passed
            // here, not the comment, decides its section.
            result.Add(new TaxDeclarationField("P006", "P006", "Urząd skarbowy podatnika", "A", new InlandRevenueDT(), true));

            // A - MIEJSCE I CEL SKŁADANIA DEKLARACJI
            result.Add(new TaxDeclarationField("P007", "P007", "Cel złożenia deklaracji", "A", new NumOptionDT(new Dictionary<int, string>() { { 1, "złożenie deklaracji" }, { 2, "korekta deklaracji" } }), true));

            // B - DANE IDENTYFIKACYJNE I ADRES PODATNIKA
            result.Add(new TaxDeclarationField("P008", "P008", "Rodzaj podatnika", "B", new NumOptionDT(new Dictionary<int, string>() { { 1, "podatnik niebędący osobą fizyczną" }, { 2, "osoba fizyczna" } }), true));
            // The entries in this group take section key "B". Header, A, B and G entries pass true
            // as the final argument, and entries in C, D, E, F, H and Z1 pass false.
            result.Add(new TaxDeclarationField("P009_1", "P009_1", "Nazwisko / Nazwa", "B", new TextDT(), true));
            // A single text field holds either a given name or a REGON, depending on the taxpayer
            // kind chosen in P008 (option 1 or 2).
            result.Add(new TaxDeclarationField("P009_2", "P009_2", "Imię / REGON", "B", new TextDT(), true));
            // Date data type, unlike the free-text name fields around it.
            result.Add(new TaxDeclarationField("P009_3", "P009_3", "Data urodzenia", "B", new DateDT(), true));
            // Uses its own PeselDT type rather than TextDT, so any format check belongs to that
            // data type.
            result.Add(new TaxDeclarationField("P009_4", "P009_4", "PESEL", "B", new PeselDT(), true));

            // C - ROZLICZENIE PODATKU NALEŻNEGO
            result.Add(new TaxDeclarationField("P010", "P010", "Podatek należny: Dostawa towarów w kraju zwolnona od podatku", "C", new DecimalDT(), false));
            // Section C amounts all use DecimalDT; P010 through P036 form one contiguous block of
            // 27 fields.
            result.Add(new TaxDeclarationField("P011", "P011", "Podatek należny: Dostawa towarów poza krajem zwolnona od podatku", "C", new DecimalDT(), false));
            // The "w tym" label marks this as a part of the amount in the preceding field, though
            // nothing in this list links the two fields.
            result.Add(new TaxDeclarationField("P012", "P012", "w tym świadczenie usług, o których mowa w art.100 ust.1 pkt 4 ustawy", "C", new DecimalDT(), false));
            // From here on most rates appear as a net field followed by a VAT field, such as
            // P015/P016 and P017/P018.
            result.Add(new TaxDeclarationField("P013", "P013", "Podatek należny: Dostawa towarów 0%", "C", new DecimalDT(), false));
            result.Add(new TaxDeclarationField("P014", "P014", "w tym towary  art. 129 ustawy", "C", new DecimalDT(), false));
            result.Add(new TaxDeclarationField("P015", "P015", "Podatek należny: Dostawa towarów netto 3% albo 5%", "C", new DecimalDT(), false));
            result.Add(new TaxDeclarationField("P016", "P016", "Podatek należny: Dostawa towarów wartość VAT 3% albo 5%", "C", new DecimalDT(), false));
            result.Add(new TaxDeclarationField("P017", "P017", "Podatek należny: Dostawa towarów netto 7% albo 8%", "C", new DecimalDT(), false));
            result.Add(new TaxDeclarationField("P018", "P018", "Podatek należny: Dostawa towarów wartość VAT 7% albo 8%", "C", new DecimalDT(), false));
            result.Add(new TaxDeclarationField("P019", "P019", "Podatek należny: Dostawa towarów netto 22% albo 23%", "C", new DecimalDT(), false));
            result.Add(new TaxDeclarationField("P020", "P020", "Podatek należny: Dostawa towarów wartość VAT 22% albo 23%", "C", new DecimalDT(), false));
            result.Add(new TaxDeclarationField("P021", "P021", "Podatek należny: Wewnątrzwspólnotowa dostawa towarów", "C", new DecimalDT(), false));
            result.Add(new TaxDeclarationField("P022", "P022", "Podatek należny: Eksport towarów", "C", new DecimalDT(), false));
            result.Add(new TaxDeclarationField("P023", "P023", "Podatek należny: Wewnątrzwspólnotowe nabycie towarów netto", "C", new DecimalDT(), false));
            result.Add(new TaxDeclarationField("P024", "P024", "Podatek należny: Wewnątrzwspólnotowe nabycie towarów wartość VAT", "C", new DecimalDT(), false));
            result.Add(new TaxDeclarationField("P025", "P025", "Podatek należny: Import towarów netto", "C", new DecimalDT(), false));
            result.Add(new TaxDeclarationField("P026", "P026", "Podatek należny - Import towarów wartość VAT", "C", new DecimalDT(), false));
            result.Add(new TaxDeclarationField("P027", "P027", "Podatek należny: Import usług netto", "C", new DecimalDT(), false));
            result.Add(new TaxDeclarationField("P028", "P028", "Podatek należny: Import usług wartość VAT", "C", new DecimalDT(), false));
            // P029/P030 are labelled as "w tym" parts of the import-of-services pair P027/P028.
            result.Add(new TaxDeclarationField("P029", "P029", "w tym nabycie od podatników podatku od wartości... netto", "C", new DecimalDT(), false));
            result.Add(new TaxDeclarationField("P030", "P030", "w tym nabycie od podatników podatku od wartości... wartość VAT", "C", new DecimalDT(), false));
            result.Add(new TaxDeclarationField("P031", "P031", "Podatek należny: Dostawa towarów, dla której podatnikiem jest nabywca netto", "C", new DecimalDT(), false));
            result.Add(new TaxDeclarationField("P032", "P032", "Podatek należny: Dostawa towarów, dla której podatnikiem jest nabywca wartość VAT", "C", new DecimalDT(), false));
            // Only a VAT value is defined for this item, with no matching net field.
            result.Add(new TaxDeclarationField("P033", "P033", "Podatek należny: Kwota podatku należnego od towarów i usług objętych spisem z natury... wartość VAT", "C", new DecimalDT(), false));
            result.Add(new TaxDeclarationField("P034", "P034", "Podatek należny: Kwota podatku należnego od wewnątrzwspólnotowego nabycia środków transportu... wartość VAT", "C", new DecimalDT(), false));
            // The totals P035 (net) and P036 (VAT) are declared like any other decimal field; this
            // list holds no formula linking them to the entries above.
            result.Add(new TaxDeclarationField("P035", "P035", "Podatek należny: Razem netto", "C", new DecimalDT(), false));
            result.Add(new TaxDeclarationField("P036", "P036", "Podatek należny: Razem wartość VAT", "C", new DecimalDT(), false));

            // D - ROZLICZENIE PODATKU NALICZONEGO

            // // D.1 PRZENIESIENIA
            result.Add(new TaxDeclarationField("P037", "P037", "Kwota nadwyżki z poprzedniej deklaracji", "D", new DecimalDT(), false));
            // The D.1 subsection entries carry section key "D", not "D.1", so a lookup by exact
            // key places them under D.
            result.Add(new TaxDeclarationField("P038", "P038", "Kwota podatku naliczonego wynikającego ze spisu z natury, o którym mowa w art.113 ust.5 ustawy", "D", new DecimalDT(), false));

            // // D.2. NABYCIE TOWARÓW I USŁUG ORAZ PODATEK NALICZONY Z UWZGLĘDNIENIEM KOREKT
            result.Add(new TaxDeclarationField("P039", "P039", "Nabycie towarów i usług zaliczanych u podatnika do środków: wartość netto", "D", new DecimalDT(), false));
            // The D.2 fields also use key "D", even though CreateSectionList defines a separate
            // "D.2" entry.
            result.Add(new TaxDeclarationField("P040", "P040", "Nabycie towarów i usług zaliczanych u podatnika do środków: wartość VAT", "D", new DecimalDT(), false));
            result.Add(new TaxDeclarationField("P041", "P041", "Nabycie towarów i usług: wartość netto", "D", new DecimalDT(), false));
            result.Add(new TaxDeclarationField("P042", "P042", "Nabycie towarów i usług: wartość VAT", "D", new DecimalDT(), false));
            result.Add(new TaxDeclarationField("P043", "P043", "Korekta podatku naliczonego od nabycia środków trwałych", "D", new DecimalDT(), false));
            // The two correction fields end the D.2 block; like the rest of D they are optional
            // decimals.
            result.Add(new TaxDeclarationField("P044", "P044", "Korekta podatku naliczonego od pozostałych nabyć", "D", new DecimalDT(), false));

            // // D.3. PODATEK NALICZONY - DO ODLICZENIA (w zł)
            result.Add(new TaxDeclarationField("P045", "P045", "Razem kwota VAT do odliczenia", "D", new DecimalDT(), false));

            // E - OBLICZENIE WYSOKOŚCI ZOBOWIĄZANIA PODATKOWEGO LUB KWOTY ZWROTU (w zł)
            result.Add(new TaxDeclarationField("P046", "P046", "Kwota wydatkowana na zakup kas rejestrujących, do odliczenia w danym okresie rozliczeniowym", "E", new DecimalDT(), false));
            // Section E covers P046 through P055, ten decimal fields, all keyed "E".
            result.Add(new TaxDeclarationField("P047", "P047", "Kwota podatku objęta zaniechaniem poboru", "E", new DecimalDT(), false));
            result.Add(new TaxDeclarationField("P048", "P048", "Kwota podatku podlegająca wpłacie do US", "E", new DecimalDT(), false));
            result.Add(new TaxDeclarationField("P049", "P049", "Kwota wydatkowana na zakup kas rejestrujących, przysługująca do zwrotu w danym okresie rozliczeniowym", "E", new DecimalDT(), false));
            result.Add(new TaxDeclarationField("P050", "P050", "Nadwyżka podatku naliczonego do odliczenia", "E", new DecimalDT(), false));
            result.Add(new TaxDeclarationField("P051", "P051", "Kwota do zwrotu na rachunek bankowy wskazany przez podatnika", "E", new DecimalDT(), false));
            // P052–P054 are labelled as parts of the refund in P051, split by 25, 60 and 180 days.
            result.Add(new TaxDeclarationField("P052", "P052", "w tym kwota do zwrotu w terminie 25 dni", "E", new DecimalDT(), false));
            result.Add(new TaxDeclarationField("P053", "P053", "w tym kwota do zwrotu w terminie 60 dni", "E", new DecimalDT(), false));
            result.Add(new TaxDeclarationField("P054", "P054", "w tym kwota do zwrotu w terminie 180 dni", "E", new DecimalDT(), false));
            // P055 closes section E; the next identifier used is P056 in section F.
            result.Add(new TaxDeclarationField("P055", "P055", "Kwota podatku do przeniesienia", "E", new DecimalDT(), false));

            // F - INFORMACJE DODATKOWE
            result.Add(new TaxDeclarationField("P056", "P056", "art.119 ustawy", "F", new NumOptionDT(new Dictionary<int, string>() { { 1, "tak" } }), false));
            // Section F options offer only code 1 ("tak"), so a value of 2 has no label here,
            // unlike the section G fields.
            result.Add(new TaxDeclarationField("P057", "P057", "art.120 ust.4 lub 5 ustawy", "F", new NumOptionDT(new Dictionary<int, string>() { { 1, "tak" } }), false));
            result.Add(new TaxDeclarationField("P058", "P058", "art.122 ustawy", "F", new NumOptionDT(new Dictionary<int, string>() { { 1, "tak" } }), false));
            result.Add(new TaxDeclarationField("P059", "P059", "art.136 ustawy", "F", new NumOptionDT(new Dictionary<int, string>() { { 1, "tak" } }), false));

            // G - INFORMACJA O ZAŁĄCZNIKACH
            result.Add(new TaxDeclarationField("P061", "P061", "Wniosek o zwrot podatku", "G", new NumOptionDT(new Dictionary<int, string>() { { 1, "tak" }, { 2, "nie" } }), true));
            // Section G fields offer codes 1 and 2 and pass true as the final argument. No P060 or
            // P064 entry exists, so identifiers cannot be derived by counting.
            result.Add(new TaxDeclarationField("P062", "P062", "Wniosek o przyspieszenie terminu zwrotu podatku", "G", new NumOptionDT(new Dictionary<int, string>() { { 1, "tak" }, { 2, "nie" } }), true));
            result.Add(new TaxDeclarationField("P063", "P063", "Zawiadomienie o skorygowaniu podstawy opodatkowania ... (VAT-ZD)", "G", new NumOptionDT(new Dictionary<int, string>() { { 1, "tak" }, { 2, "nie" } }), true));

            // H - OŚWIADCZENIE PODATNIKA LUB OSOBY REPREZENTUJĄCEJ PODATNIKA

            result.Add(new TaxDeclarationField("P065", "P065", "Imię", "H", new TextDT(), false));
            // Section H skips P067; only first name, surname, phone and date are defined.
            result.Add(new TaxDeclarationField("P066", "P066", "Nazwisko", "H", new TextDT(), false));
            result.Add(new TaxDeclarationField("P068", "P068", "Telefon", "H", new TextDT(), false));
            // Date of filling uses DateDT, matching P009_3 in section B.
            result.Add(new TaxDeclarationField("P069", "P069", "Data wypełnienia", "H", new DateDT(), false));

            // Z1 - Uzasadnienie przyczyn złożenia korekty
            result.Add(new TaxDeclarationField("PZ1013", "PZ1013", "Korekta deklaracji: uzasadnienie", "Z1 B", new TextDT(), false));

            // The list is returned in insertion order, which is the order Fields enumerates.
            return result;
        }

        /// <summary>
        /// Lista sekcji deklaracji.
        /// </summary>
        private readonly List<TaxDeclarationSection> sectionList;

        /// <summary>
        /// Tworzy listę sekcji deklaracji.
        /// </summary>
        /// <returns>Lista sekcji deklaracji.</returns>
        private List<TaxDeclarationSection> CreateSectionList()
        {
            // No capacity is given; 14 sections are added.
            List<TaxDeclarationSection> result = new List<TaxDeclarationSection>();

            // The key "0" must match the section argument used by the header fields in
            // CreateFieldsList.
            result.Add(new TaxDeclarationSection("0", "Nagłowek deklaracji"));
            result.Add(new TaxDeclarationSection("A", "Miejsce i cel składania deklaracji"));
            result.Add(new TaxDeclarationSection("B", "Dane identyfikacyjne i adres podatnika"));
            result.Add(new TaxDeclarationSection("C", "Rozliczenie podatku należnego"));
            result.Add(new TaxDeclarationSection("D", "Rozliczenie podatku naliczonego"));
            // D.1–D.3 appear as separate entries after D, but no field in CreateFieldsList uses
            // these keys.
            result.Add(new TaxDeclarationSection("D.1", "Przeniesienia"));
            result.Add(new TaxDeclarationSection("D.2", "Nabycie towarów i usług oraz podatek naliczony z uwzględnienim korekt"));
            result.Add(new TaxDeclarationSection("D.3", "Podatek naliczony - do odliczenia (w zł)"));
            result.Add(new TaxDeclarationSection("E", "Obliczenie wysokości zobowiązania podatkowego lub kwoty zwrotu (w zł)"));
            result.Add(new TaxDeclarationSection("F", "Informacje dodatkowe"));
            result.Add(new TaxDeclarationSection("G", "Informacja o załacznikach"));
            result.Add(new TaxDeclarationSection("H", "Oświadczenie podatnika lub osoby reprezentującej podatnika"));
            // Section "I" is listed, but no field in CreateFieldsList carries the key "I".
            result.Add(new TaxDeclarationSection("I", "Adnotacje urzędu skarbowego"));

            // The key contains a space and must match exactly the "Z1 B" passed for PZ1013.
            result.Add(new TaxDeclarationSection("Z1 B", "Uzasadnienie przyczyn złożenia korekty"));

            // The list order defines the order in which Sections enumerates.
            return result;
        }

        /// <summary>
        /// Konstruktor deklaracji na podstawie słownika.
        /// </summary>
        private readonly DeclarationConstructor constructorFromDict;

        #endregion
    }
}
