/*
 * Describes one version of the CIT-8 declaration type: its fixed metadata, its catalogue of fields
 * and sections, and the factory methods that turn field values or a parsed XML document into a
 * form object. The constructor builds the field and section lists once and then creates a
 * DeclarationConstructor bound to this instance, which both factory paths use. Dictionary input is
 * first turned into XML by that constructor and then follows the same route as XML input, where
 * SumUpFields runs before a CIT8_24TaxDeclarationForm is created. Version selection and property
 * lookup ignore their arguments and return fixed answers.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;

namespace eDeklaracje.TaxDeclarationForms.Cit8_24
{
    /// <summary>
    /// Implementacja interfejsu interfejsu ITaxDeclarationFormType
    /// Reprezentuje CIT-8 (24) w wersji 1
    /// Podstawa prawna: ważne od 2016/03/05 do odwołania
    /// </summary>
    public class CIT8_24TaxDeclarationFormType : ITaxDeclarationFormType
    {
        /// <summary>
        /// Typ deklaracji do którego należy typ deklaracji/wersja
        /// </summary>
        private const string BaseTypeString = "CIT-8";

        /// <summary>
        /// Oznaczenie programu
        /// </summary>
        private const string TypeString = "CIT-8 (24)";

        /// <summary>
        /// Nazwa wyświetlana programu
        /// </summary>
        private const string DisplayNameString = "CIT-8 (24)";

        /// <summary>
        /// Opis wyświetlany programu
        /// </summary>
        private const string DescriptionString = @"Zeznanie o wysokości osiągniętego dochodu (poniesionej straty) przez podatnika podatku dochodowego od osób prawnych za rok podatkowy";

        /// <summary>
        /// Obiekt do tworzenia deklaracji z wartości pól
        /// </summary>
        private readonly DeclarationConstructor constructorFromDict;

        /// <summary>
        /// Pola deklaracji
        /// </summary>
        private readonly List<TaxDeclarationField> fieldList = null;

        /// <summary>
        /// Sekcje deklaracji
        /// </summary>
        private readonly List<TaxDeclarationSection> sectionList = null;

        /// <summary>
        /// Data od kiedy jest ważona dana deklaracja
        /// </summary>
        private readonly DateTime validSince = new DateTime(2016, 3, 5);

        /// <summary>
        /// Runs once per instance, so each instance gets its own field list, section list and
        /// DeclarationConstructor, and nothing is shared between instances. All three fields are
        /// readonly, so this constructor and the field initializers are the only places that can
        /// assign them. The order of the three steps matters, as noted on the last step.
        /// </summary>
        public CIT8_24TaxDeclarationFormType()
        {
            // Replaces the null from the field initializer with the full catalogue of 228 field
            // descriptors: P001, P004 through P146, and PZ2008 through PZ2091. It must run before
            // the DeclarationConstructor is created, because that object receives this instance
            // and may read Fields.
            fieldList = CreateFieldsList();
            // Builds the section descriptors whose ids the fields name in their fourth constructor
            // argument. Like the field list, it has to be assigned before the
            // DeclarationConstructor below is created.
            sectionList = CreateSectionList();
            // Created last and handed this instance. The field and section lists are therefore
            // already assigned if the DeclarationConstructor reads Fields or Sections while it is
            // being built. Moving this step above the two list assignments would let it see null
            // collections instead, because both fields start as null.
            constructorFromDict = new DeclarationConstructor(this);
        }

        #region ITaxDeclarationForm Members

        /// <summary>
        /// Tworzy deklaracje danego typu/wersji z wartości pól deklaracji
        /// </summary>
        /// <param name="dictionary">wartości pól deklaracji</param>
        /// <returns>deklaracja danego typu/wersji</returns>
        public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
        {
            // The dictionary maps field ids such as "P001" or "PZ2039" to string values. Construct
            // turns it into an XmlDocument using the DeclarationConstructor bound to this type, so
            // it can draw on the field catalogue built in the constructor.
            XmlDocument xml = constructorFromDict.Construct(dictionary);
            // Goes through the public CreateFromXML overload, so the generated document also
            // passes through SumUpFields before the form is built. Dictionary input and imported
            // XML therefore reach the form object in the same way.
            return CreateFromXML(xml);
        }

        /// <summary>
        /// Tworzy deklaracje danego typu/wersji ze sparsowanego pliku XML
        /// </summary>
        /// <param name="xml">sparsowany plik</param>
        /// <returns>deklaracja danego typu/wersji</returns>
        public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
        {
            // The public overload always asks for summation. Callers using the interface cannot
            // skip that step, except by passing null, which is handled separately in the private
            // overload.
            return CreateFromXML(xml, true);
        }

        /// <summary>
        /// Shared tail of both factory paths. The sumUpFields flag decides whether a non-null
        /// document is first passed through SumUpFields. A null document skips that step whatever
        /// the flag says.
        /// </summary>
        private ITaxDeclarationForm CreateFromXML(XmlDocument xml, bool sumUpFields)
        {
            // Null is treated as a request for an empty form, not as an error. For example,
            // CreateFromXML(null) yields a form over a fresh empty XmlDocument, which is the same
            // result as CreateEmpty. Because of this branch, SumUpFields is never called with
            // null.
            if (xml == null) {
                xml = new XmlDocument();
            } else if (sumUpFields) {
                // The result of SumUpFields replaces the local reference, so the form is built on
                // the document that method returns. Whether that is the same instance changed in
                // place or a new document is up to SumUpFields; this code works either way.
                xml = constructorFromDict.SumUpFields(xml);
            }
            // The form receives this type instance together with the document. Every form created
            // here can therefore reach the same field and section catalogue through its type.
            return new CIT8_24TaxDeclarationForm(this, xml);
        }

        /// <summary>
        /// Tworzy "pustą" deklaracje danego typu/wersji (bez wypełnienia pól)
        /// </summary>
        /// <returns>"pusta" deklaracja danego typu/wersji</returns>
        public ITaxDeclarationForm CreateEmpty()
        {
            // Gives the same result as CreateFromXML(null): a form over a new empty XmlDocument,
            // with no summation step. Each call creates its own document, so two empty forms never
            // share a document.
            return new CIT8_24TaxDeclarationForm(this, new XmlDocument());
        }

        /// <summary>
        /// Pola deklaracji danego typu/wersji
        /// </summary>
        public IEnumerable<TaxDeclarationField> Fields
        {
            // Read-only property with no setter, so the catalogue cannot be replaced after
            // construction.
            get
            {
                // Returns the list built in the constructor, exposed as IEnumerable. Every call
                // hands back the same list instance, in the order the entries appear in
                // CreateFieldsList. The list is never rebuilt.
                return fieldList;
            }
        }

        /// <summary>
        /// Sekcje deklaracji danego typu/wersji
        /// </summary>
        public IEnumerable<TaxDeclarationSection> Sections
        {
            // Read-only property. The section catalogue is fixed once the constructor has run.
            get
            {
                // Returns the same list instance on every call. Its order follows
                // CreateSectionList: the header section "0" comes first and "Z2 F" comes last.
                return sectionList;
            }
        }

        /// <summary>
        /// Oznaczenie typu deklaracji
        /// </summary>
        public string Type
        {
            // Returns "CIT-8 (24)". This value begins with the BaseType value "CIT-8" followed by
            // a suffix.
            get { return TypeString; }
        }

        /// <summary>
        /// Typ deklaracji do którego należy dany wariant/wersja
        /// </summary>
        public string BaseType
        {
            // Returns "CIT-8", which is the prefix of the Type value. It is kept in its own
            // constant, so the base type is not derived by parsing Type.
            get { return BaseTypeString; }
        }

        /// <summary>
        /// Nazwa do wyświetlenia dla danego typu deklaracji
        /// </summary>
        public string DisplayName
        {
            // Returns text equal to Type, but it comes from a separate constant, so the two can
            // differ without touching each other.
            get { return DisplayNameString; }
        }

        /// <summary>
        /// Opis do wyświetlenia dla danego typu deklaracji
        /// </summary>
        public string Description
        {
            // Returns the long verbatim description constant. VersionDescription delegates here,
            // so changing this getter changes both properties.
            get { return DescriptionString; }
        }

        /// <summary>
        /// Wersja danego typu deklaracji
        /// </summary>
        public int Version
        {
            // Fixed at 1. Both SelectVersion overloads return this property, so every version
            // query on this type answers 1.
            get { return 1; }
        }

        /// <summary>
        /// Informacja, czy wersja jest dostępna do użycia
        /// </summary>
        public bool VersionIsAvailable
        {
            // Unconditionally true. It does not depend on ValidSince or on any other state.
            get { return true; }
        }

        /// <summary>
        /// Opis wersji dokumentu
        /// </summary>
        public string VersionDescription
        {
            // Delegates to the Description property, not to the constant directly. Both properties
            // return the same text, and a change to Description's getter carries over here.
            get { return Description; }
        }

        /// <summary>
        /// Informacja, czy deklaracja obsługuje import z wartości pól
        /// </summary>
        public bool SupportsDictionaryImport
        {
            // Unconditionally true. This matches CreateFromDictionary, which is implemented
            // through the DeclarationConstructor built in the constructor.
            get { return true; }
        }

        /// <summary>
        /// Informacja, czy deklaracja jest dostępna do wysyłania w trybie internetowym
        /// </summary>
        public bool SupportedForOnlineProcessing
        {
            // Unconditionally true. No state or argument affects the answer.
            get { return true; }
        }

        /// <summary>
        /// Informacja, czy deklaracja wymaga podpisu
        /// </summary>
        public bool RequiresSigning
        {
            // Unconditionally true. No state or argument affects the answer.
            get { return true; }
        }

        /// <summary>
        /// Data, od której dana deklaracja ma zastoswanie
        /// </summary>
        public DateTime ValidSince
        {
            // Returns the readonly field set by its initializer. DateTime is a value type, so
            // callers receive a copy and cannot change the stored value.
            get { return validSince; }
        }

        /// <summary>
        /// Wybiera wersję deklaracji, dla danego zestawu wartości
        /// </summary>
        /// <param name="values">wartości (fieldId -> value), na podstawie których dokonywany jest wybór wersji</param>
        /// <returns></returns>
        public int SelectVersion(Dictionary<string, string> values)
        {
            // The dictionary is never read, so null, empty or any other input returns 1, which is
            // the value of Version.
            return Version;
        }

        /// <summary>
        /// Wybiera wersję deklaracji, dla danego zestawu wartości
        /// </summary>
        /// <param name="xml">dokument xml, na podstawie których dokonywany jest wybór wersji</param>
        /// <returns></returns>
        public int SelectVersion(XmlDocument xml)
        {
            // The document is never read, so a null or empty XmlDocument returns 1, the same as
            // the dictionary overload.
            return Version;
        }

        /// <summary>
        /// Otrzymuje dodatkowe dane o formularzu
        /// </summary>
        /// <param name="property">nazwa właściwości do pobrania</param>
        /// <returns></returns>
        public Object GetProperty(string property)
        {
            // Returns null for every property name, including null or an empty string. This type
            // offers no extra properties through this lookup.
            return null;
        }
        #endregion

        #region Tworzenie pól
        /// <summary>
        /// Tworzy pola deklaracji
        /// </summary>
        /// <returns>pola deklaracji</returns>
        private List<TaxDeclarationField> CreateFieldsList()
        {
            // Every entry repeats its id in the first two arguments. The fourth argument is a
            // section id that must match one built in CreateSectionList, and each entry gets its
            // own new data-type object. The final boolean is true only for P001 through P021, P023
            // and P024. Option fields map integers to labels: P023 offers 1 to 3, and P007, P020,
            // P021 and P024 offer 1 and 2. P025 through P028 limit IntegerDT to 0 to 127. The
            // capacity of 100 is only a starting size: the 228 entries make the list grow twice,
            // to 200 and then 400.
            return new List<TaxDeclarationField>(100) {
new TaxDeclarationField("P001", "P001", "NIP podatnika", "0", new NipDT(), true), // 0
new TaxDeclarationField("P004", "P004", "Okres od", "0", new DateDT(), true), // 0
new TaxDeclarationField("P005", "P005", "Okres do", "0", new DateDT(), true), // 0
new TaxDeclarationField("P006", "P006", "Urząd skarbowy podatnika", "A", new InlandRevenueDT(), true), // A
new TaxDeclarationField("P007", "P007", "Cel złożenia deklaracji", "A", new NumOptionDT(new Dictionary<int, string>() {{1, "złożenie deklaracji"},{2, "korekta deklaracji"}}), true), // A
new TaxDeclarationField("P008", "P008", "Nazwa pełna podatnika", "B", new TextDT(), true), // B
new TaxDeclarationField("P009", "P009", "REGON", "B", new RegonDT(), true), // B
new TaxDeclarationField("P010", "P010", "Kraj", "B", new CountryDT(), true), // B
new TaxDeclarationField("P011", "P011", "Województwo", "B", new TextDT(), true), // B
new TaxDeclarationField("P012", "P012", "Powiat", "B", new TextDT(), true), // B
new TaxDeclarationField("P013", "P013", "Gmina", "B", new TextDT(), true), // B
new TaxDeclarationField("P014", "P014", "Ulica", "B", new TextDT(), true), // B
new TaxDeclarationField("P015", "P015", "Nr domu", "B", new TextDT(), true), // B
new TaxDeclarationField("P016", "P016", "Nr lokalu", "B", new TextDT(), true), // B
new TaxDeclarationField("P017", "P017", "Miejscowość", "B", new TextDT(), true), // B
new TaxDeclarationField("P018", "P018", "Kod pocztowy", "B", new TextDT(), true), // B
new TaxDeclarationField("P019", "P019", "Poczta", "B", new TextDT(), true), // B
new TaxDeclarationField("P020", "P020", "Podatnik wniósł do spółki wkład niepieniężny w postaci komercjalizowanej własności intelektualnej...", "B", new NumOptionDT(new Dictionary<int, string>() {{1, "tak"},{2, "nie"}}), true), // 20
new TaxDeclarationField("P021", "P021", "Podatnik uwzględnia odsetki w kosztach uzyskania przychodów...", "B", new NumOptionDT(new Dictionary<int, string>() {{1, "tak"},{2, "nie"}}), true), // 21
new TaxDeclarationField("P022", "P022", "Kwota odsetek wyłączonych z kosztów uzyskania przychodów (wypełniane tylko jeżeli pozycja 21 = tak)", "B", new IntegerDT(), false), // 22
new TaxDeclarationField("P023", "P023", "Podatnik korzysta ze zwolnienia lub utracił prawo do zwolnienia", "B", new NumOptionDT(new Dictionary<int, string>() {{1, "tak"},{2, "utracił prawo do zwolnienia w związku z ..."},{3, "nie"}}), true), // 23
new TaxDeclarationField("P024", "P024", "Podatnik był obowiązany do sporządzenia dokumentacji...", "B", new NumOptionDT(new Dictionary<int, string>() {{1, "tak"},{2, "nie"}}), true), // 24
new TaxDeclarationField("P025", "P025", "Liczba załączników CIT-ST", "C", new IntegerDT() { MinValue = 0, MaxValue = 127 }, false), // C
new TaxDeclarationField("P026", "P026", "Liczba załączników SSE-R", "C", new IntegerDT() { MinValue = 0, MaxValue = 127 }, false), // C
new TaxDeclarationField("P027", "P027", "Liczba załączników CIT-8/O", "C", new IntegerDT() { MinValue = 0, MaxValue = 127 }, false), // C
new TaxDeclarationField("P028", "P028", "Liczba załączników CIT-BR", "C", new IntegerDT() { MinValue = 0, MaxValue = 127 }, false), // C
new TaxDeclarationField("P029", "P029", "Liczba załączników CIT-D", "C", new IntegerDT(), false), // C
new TaxDeclarationField("P030", "P030", "Liczba załączników Sprawozdanie o realizacji uznanej metody ustalania ceny transakcyjnej", "C", new IntegerDT(), false), // C
new TaxDeclarationField("P031", "P031", "Przychody ze źródeł przychodów położonych na terytorium RP", "D", new DecimalDT(), false), // D
new TaxDeclarationField("P032", "P032", "Przychody ze źródeł przychodów położonych poza terytorium RP", "D", new DecimalDT(), false), // D
new TaxDeclarationField("P033", "P033", "Przychody ze źródeł przychodów położonych poza terytorium RP – inne niż wymienione w poz.31", "D", new DecimalDT(), false), // D
new TaxDeclarationField("P034", "P034", "Przychody uzyskane w następstwie wniesienia do spółki wkładu niepieniężnego...", "D", new DecimalDT(), false), // D
new TaxDeclarationField("P035", "P035", "Razem przychody", "D", new DecimalDT(), false), // D
new TaxDeclarationField("P036", "P036", "Koszty uzyskania przychodów wymienionych w poz.30", "D", new DecimalDT(), false), // D
new TaxDeclarationField("P037", "P037", "Koszty uzyskania przychodów wymienionych w poz.31", "D", new DecimalDT(), false), // D
new TaxDeclarationField("P038", "P038", "Koszty uzyskania przychodów wymienionych w poz.32", "D", new DecimalDT(), false), // D
new TaxDeclarationField("P039", "P039", "Koszty uzyskania przychodów wymienionych w poz.33", "D", new DecimalDT(), false), // D
new TaxDeclarationField("P040", "P040", "Odsetki wyłączone w poprzednich pięciu latach...", "D", new DecimalDT(), false), // D
new TaxDeclarationField("P041", "P041", "Razem koszty uzyskania przychodów", "D", new DecimalDT(), false), // D
new TaxDeclarationField("P042", "P042", "Dochód", "D", new DecimalDT(), false), // D
new TaxDeclarationField("P043", "P043", "Strata (art.7 ust.2 ustawy)", "D", new DecimalDT(), false), // D
new TaxDeclarationField("P044", "P044", "Strata w związku z postanowieniami art.7 ust.3-4a ustawy...", "D", new DecimalDT(), false), // D
new TaxDeclarationField("P045", "P045", "Dochód", "D", new DecimalDT(), false), // D
new TaxDeclarationField("P046", "P046", "Strata", "D", new DecimalDT(), false), // D
new TaxDeclarationField("P047", "P047", "Razem dochody (przychody) wolne", "E", new DecimalDT(), false), // E
new TaxDeclarationField("P048", "P048", "Razem odliczenia od dochodu", "E", new DecimalDT(), false), // E
new TaxDeclarationField("P049", "P049", "Odliczenia z tytułu wydatków inwestycyjnych", "E", new DecimalDT(), false), // E
new TaxDeclarationField("P050", "P050", "Razem dochody (przychody) wolne i odliczenia", "E", new DecimalDT(), false), // E
new TaxDeclarationField("P051", "P051", "Podstawa opodatkowania", "E", new DecimalDT(), false), // E
new TaxDeclarationField("P052", "P052", "Strata", "E", new DecimalDT(), false), // E
new TaxDeclarationField("P053", "P053", "Odliczenia zmniejszające podstawę opodatkowania z tytułu wydatków na nabycie nowej technologii", "E", new DecimalDT(), false), // E
new TaxDeclarationField("P054", "P054", "Odliczenia zmniejszające podstawę opodatkowania z tytułu kosztów uzyskania przychodów poniesionych na działalność badawczo-rozwojową", "E", new DecimalDT(), false), // E
new TaxDeclarationField("P055", "P055", "Razem odliczenia zmniejszające podstawę opodatkowania", "E", new DecimalDT(), false), // E
new TaxDeclarationField("P056", "P056", "Kwota odliczonych w poprzednich latach wydatków inwestycyjnych - w związku z utratą prawa do odliczeń", "E", new DecimalDT(), false), // E
new TaxDeclarationField("P057", "P057", "Kwota zwolnionych od podatków dochodów uzyskanych z działalności gospodarczej prowadzonej na terenie specjalnej strefy ekonomicznej - w związku z utratą prawa do zwolnienia", "E", new DecimalDT(), false), // E
new TaxDeclarationField("P058", "P058", "Kwota odliczonych wydatków z tytułu nabycia nowych technologii - w związku z utratą prawa do odliczeń", "E", new DecimalDT(), false), // E
new TaxDeclarationField("P059", "P059", "Razem kwota zwiększająca podstawę opodatkowania / zmniejszająca stratę", "E", new DecimalDT(), false), // E
new TaxDeclarationField("P060", "P060", "Podstawa opodatkowania", "E", new IntegerDT(), false), // E
new TaxDeclarationField("P061", "P061", "Strata", "E", new IntegerDT(), false), // E
new TaxDeclarationField("P062", "P062", "Stawka podatku - art.19 ustawy", "F", new IntegerDT(), false), // F
new TaxDeclarationField("P063", "P063", "Podatek należny według stawki z poz.59, obliczony od kwoty z poz.57", "F", new DecimalDT(), false), // F
new TaxDeclarationField("P064", "P064", "Odliczenia od podatku", "F", new DecimalDT(), false), // F
new TaxDeclarationField("P065", "P065", "Podatek należny po odliczeniach za rok podatkowy wykazany w poz.4 i 5", "F", new IntegerDT(), false), // F
new TaxDeclarationField("P066", "P066", "Rok", "F", new IntegerDT(), false), // F
new TaxDeclarationField("P067", "P067", "20% należnego podatku wykazanego w zeznaniu składanym za rok podatkowy objęty zwolnieniem...,", "F", new IntegerDT(), false), // F
new TaxDeclarationField("P068", "P068", "Należna zaliczka - miesiąc 1", "G", new IntegerDT(), false), // G
new TaxDeclarationField("P069", "P069", "Należna zaliczka - miesiąc 2", "G", new IntegerDT(), false), // G
new TaxDeclarationField("P070", "P070", "Należna zaliczka - miesiąc 3 / kwartał 1", "G", new IntegerDT(), false), // G
new TaxDeclarationField("P071", "P071", "Należna zaliczka - miesiąc 4", "G", new IntegerDT(), false), // G
new TaxDeclarationField("P072", "P072", "Należna zaliczka - miesiąc 5", "G", new IntegerDT(), false), // G
new TaxDeclarationField("P073", "P073", "Należna zaliczka - miesiąc 6 / kwartał 2", "G", new IntegerDT(), false), // G
new TaxDeclarationField("P074", "P074", "Należna zaliczka - miesiąc 7", "G", new IntegerDT(), false), // G
new TaxDeclarationField("P075", "P075", "Należna zaliczka - miesiąc 8", "G", new IntegerDT(), false), // G
new TaxDeclarationField("P076", "P076", "Należna zaliczka - miesiąc 9 / kwartał 3", "G", new IntegerDT(), false), // G
new TaxDeclarationField("P077", "P077", "Należna zaliczka - miesiąc 10", "G", new IntegerDT(), false), // G
new TaxDeclarationField("P078", "P078", "Należna zaliczka - miesiąc 11", "G", new IntegerDT(), false), // G
new TaxDeclarationField("P079", "P079", "Należna zaliczka - miesiąc 12 / kwartał 4", "G", new IntegerDT(), false), // G
new TaxDeclarationField("P080", "P080", "Należna zaliczka - miesiąc 13", "G", new IntegerDT(), false), // G
new TaxDeclarationField("P081", "P081", "Należna zaliczka - miesiąc 14", "G", new IntegerDT(), false), // G
new TaxDeclarationField("P082", "P082", "Należna zaliczka - miesiąc 15 / kwartał 5", "G", new IntegerDT(), false), // G
new TaxDeclarationField("P083", "P083", "Należna zaliczka - miesiąc 16", "G", new IntegerDT(), false), // G
new TaxDeclarationField("P084", "P084", "Należna zaliczka - miesiąc 17", "G", new IntegerDT(), false), // G
new TaxDeclarationField("P085", "P085", "Należna zaliczka - miesiąc 18 / kwartał 6", "G", new IntegerDT(), false), // G
new TaxDeclarationField("P086", "P086", "Należna zaliczka - miesiąc 19", "G", new IntegerDT(), false), // G
new TaxDeclarationField("P087", "P087", "Należna zaliczka - miesiąc 20", "G", new IntegerDT(), false), // G
new TaxDeclarationField("P088", "P088", "Należna zaliczka - miesiąc 21 / kwartał 7", "G", new IntegerDT(), false), // G
new TaxDeclarationField("P089", "P089", "Należna zaliczka - miesiąc 22", "G", new IntegerDT(), false), // G
new TaxDeclarationField("P090", "P090", "Należna zaliczka - miesiąc 23", "G", new IntegerDT(), false), // G
new TaxDeclarationField("P091", "P091", "Należna zaliczka - Razem", "G", new IntegerDT(), false), // G
new TaxDeclarationField("P092", "P092", "Różnica pomiędzy podatkiem należnym a sumą należnych zaliczek za rok podatkowy", "I", new IntegerDT(), false), // I
new TaxDeclarationField("P093", "P093", "Różnica pomiędzy sumą należnych zaliczek za rok podatkowy a podatkiem należnym", "I", new IntegerDT(), false), // I
new TaxDeclarationField("P094", "P094", "Suma zaliczek wpłaconych przez podatnika", "J", new IntegerDT(), false), // J
new TaxDeclarationField("P095", "P095", "Kwota do zapłaty", "J", new IntegerDT(), false), // J
new TaxDeclarationField("P096", "P096", "Nadpłata", "J", new IntegerDT(), false), // J
new TaxDeclarationField("P097", "P097", "Wydatkowany dochód - miesiąc 1", "G", new IntegerDT(), false), // G
new TaxDeclarationField("P098", "P098", "Wydatkowany dochód - miesiąc 2", "G", new IntegerDT(), false), // G
new TaxDeclarationField("P099", "P099", "Wydatkowany dochód - miesiąc 3", "G", new IntegerDT(), false), // G
new TaxDeclarationField("P100", "P100", "Wydatkowany dochód - miesiąc 4", "G", new IntegerDT(), false), // G
new TaxDeclarationField("P101", "P101", "Wydatkowany dochód - miesiąc 5", "G", new IntegerDT(), false), // G
new TaxDeclarationField("P102", "P102", "Wydatkowany dochód - miesiąc 6", "G", new IntegerDT(), false), // G
new TaxDeclarationField("P103", "P103", "Należny podatek - miesiąc 1", "G", new IntegerDT(), false), // G
new TaxDeclarationField("P104", "P104", "Należny podatek - miesiąc 2", "G", new IntegerDT(), false), // G
new TaxDeclarationField("P105", "P105", "Należny podatek - miesiąc 3", "G", new IntegerDT(), false), // G
new TaxDeclarationField("P106", "P106", "Należny podatek - miesiąc 4", "G", new IntegerDT(), false), // G
new TaxDeclarationField("P107", "P107", "Należny podatek - miesiąc 5", "G", new IntegerDT(), false), // G
new TaxDeclarationField("P108", "P108", "Należny podatek - miesiąc 6", "G", new IntegerDT(), false), // G
new TaxDeclarationField("P109", "P109", "Wydatkowany dochód - miesiąc 7", "G", new IntegerDT(), false), // G
new TaxDeclarationField("P110", "P110", "Wydatkowany dochód - miesiąc 8", "G", new IntegerDT(), false), // G
new TaxDeclarationField("P111", "P111", "Wydatkowany dochód - miesiąc 9", "G", new IntegerDT(), false), // G
new TaxDeclarationField("P112", "P112", "Wydatkowany dochód - miesiąc 10", "G", new IntegerDT(), false), // G
new TaxDeclarationField("P113", "P113", "Wydatkowany dochód - miesiąc 11", "G", new IntegerDT(), false), // G
new TaxDeclarationField("P114", "P114", "Wydatkowany dochód - miesiąc 12", "G", new IntegerDT(), false), // G
new TaxDeclarationField("P115", "P115", "Należny podatek - miesiąc 7", "G", new IntegerDT(), false), // G
new TaxDeclarationField("P116", "P116", "Należny podatek - miesiąc 8", "G", new IntegerDT(), false), // G
new TaxDeclarationField("P117", "P117", "Należny podatek - miesiąc 9", "G", new IntegerDT(), false), // G
new TaxDeclarationField("P118", "P118", "Należny podatek - miesiąc 10", "G", new IntegerDT(), false), // G
new TaxDeclarationField("P119", "P119", "Należny podatek - miesiąc 11", "G", new IntegerDT(), false), // G
new TaxDeclarationField("P120", "P120", "Należny podatek - miesiąc 12", "G", new IntegerDT(), false), // G
new TaxDeclarationField("P121", "P121", "Wydatkowany dochód - miesiąc 13", "G", new IntegerDT(), false), // G
new TaxDeclarationField("P122", "P122", "Wydatkowany dochód - miesiąc 14", "G", new IntegerDT(), false), // G
new TaxDeclarationField("P123", "P123", "Wydatkowany dochód - miesiąc 15", "G", new IntegerDT(), false), // G
new TaxDeclarationField("P124", "P124", "Wydatkowany dochód - miesiąc 16", "G", new IntegerDT(), false), // G
new TaxDeclarationField("P125", "P125", "Wydatkowany dochód - miesiąc 17", "G", new IntegerDT(), false), // G
new TaxDeclarationField("P126", "P126", "Wydatkowany dochód - miesiąc 18", "G", new IntegerDT(), false), // G
new TaxDeclarationField("P127", "P127", "Należny podatek - miesiąc 13", "G", new IntegerDT(), false), // G
new TaxDeclarationField("P128", "P128", "Należny podatek - miesiąc 14", "G", new IntegerDT(), false), // G
new TaxDeclarationField("P129", "P129", "Należny podatek - miesiąc 15", "G", new IntegerDT(), false), // G
new TaxDeclarationField("P130", "P130", "Należny podatek - miesiąc 16", "G", new IntegerDT(), false), // G
new TaxDeclarationField("P131", "P131", "Należny podatek - miesiąc 17", "G", new IntegerDT(), false), // G
new TaxDeclarationField("P132", "P132", "Należny podatek - miesiąc 18", "G", new IntegerDT(), false), // G
new TaxDeclarationField("P133", "P133", "Wydatkowany dochód - miesiąc 19", "G", new IntegerDT(), false), // G
new TaxDeclarationField("P134", "P134", "Wydatkowany dochód - miesiąc 20", "G", new IntegerDT(), false), // G
new TaxDeclarationField("P135", "P135", "Wydatkowany dochód - miesiąc 21", "G", new IntegerDT(), false), // G
new TaxDeclarationField("P136", "P136", "Wydatkowany dochód - miesiąc 22", "G", new IntegerDT(), false), // G
new TaxDeclarationField("P137", "P137", "Wydatkowany dochód - miesiąc 23", "G", new IntegerDT(), false), // G
new TaxDeclarationField("P138", "P138", "Należny podatek - miesiąc 19", "G", new IntegerDT(), false), // G
new TaxDeclarationField("P139", "P139", "Należny podatek - miesiąc 20", "G", new IntegerDT(), false), // G
new TaxDeclarationField("P140", "P140", "Należny podatek - miesiąc 21", "G", new IntegerDT(), false), // G
new TaxDeclarationField("P141", "P141", "Należny podatek - miesiąc 22", "G", new IntegerDT(), false), // G
new TaxDeclarationField("P142", "P142", "Należny podatek - miesiąc 23", "G", new IntegerDT(), false), // G
new TaxDeclarationField("P143", "P143", "Dochody wydatkowane przez podatników, o których mowa w art.17 ust.1 ustawy, w roku podatkowym na inne cele niż...", "K", new DecimalDT(), false), // K
new TaxDeclarationField("P144", "P144", "Podatek należny według stawki z poz.59, obliczony od kwoty z poz.140", "K", new IntegerDT(), false), // K
new TaxDeclarationField("P145", "P145", "Kwota podatku naliczona zgodnie z art.39 ust.4 ustawy", "K", new IntegerDT(), false), // K
new TaxDeclarationField("P146", "P146", "Kwota odsetek naliczonych od dnia zaliczenia do kosztów uzyskania przychodów wydatków na nabycie lub wytworzenie...", "K", new IntegerDT(), false), // K
new TaxDeclarationField("PZ2008", "PZ2008", "Dochody (przychody) wolne od podatku na podstawie art.17 ust.1 ustawy...", "Z2 B", new DecimalDT(), false), // Z2 B
new TaxDeclarationField("PZ2009", "PZ2009", "Dochody z tytułu sprzedaży całości lub części nieruchomości wchodzącej w skład gospdarstwa rolnego...", "Z2 B", new DecimalDT(), false), // Z2 B
new TaxDeclarationField("PZ2010", "PZ2010", "Dochody wolne od podatku art. 17 ust. 1 pkt 3 ustawy osiągane poza RP, ...", "Z2 B", new DecimalDT(), false), // Z2 B
new TaxDeclarationField("PZ2011", "PZ2011", "Dochody (przychody) wolne od podatku  na podstawie  art.17 ust.1 pkt 4 ustawy w  części przeznaczone...", "Z2 B", new DecimalDT(), false), // Z2 B
new TaxDeclarationField("PZ2012", "PZ2012", "Dochody kościelnych osób prawnych oraz dochody spółek, których jedynymi udziałowcami są kościelne osoby...", "Z2 B", new DecimalDT(), false), // Z2 B
new TaxDeclarationField("PZ2013", "PZ2013", "Dochody z działalności pozarolniczej - wolne od podatku art. 17 ust. 1 pkt 4e ustawy", "Z2 B", new DecimalDT(), false), // Z2 B
new TaxDeclarationField("PZ2014", "PZ2014", "Dochody spółek, których udziałowcami (akcjonariuszami) są wyłącznie organizacje działające na podsatwie ustawy - Prawo o stowarzyszeniach...", "Z2 B", new DecimalDT(), false), // Z2 B
new TaxDeclarationField("PZ2015", "PZ2015", "Dochody organizacji pożytku publicznego wolne na podsatwie art. 17 ust. 1 pkt 6c ustawy...", "Z2 B", new DecimalDT(), false), // Z2 B
new TaxDeclarationField("PZ2016", "PZ2016", "Dochodzy z działaności pozaroliczej i z działów  specjlanych produkcji rolnej...", "Z2 B", new DecimalDT(), false), // Z2 B
new TaxDeclarationField("PZ2017", "PZ2017", "Dotacje, subwencje, dopłaty i inne nieodpłatne świadczenia - wolne od podatku na podstawie art. 17 ust. 1 pkt 21 ustawy", "Z2 B", new DecimalDT(), false), // Z2 B
new TaxDeclarationField("PZ2018", "PZ2018", "Dochody wolne od podatku na podstawie art. 17 ust.1 pkt 23 i pkt 24 ustawy", "Z2 B", new DecimalDT(), false), // Z2 B
new TaxDeclarationField("PZ2019", "PZ2019", "Dochody wolne od podatku zgodnie z art.17 ust.1 pkt 34 ustawy...", "Z2 B", new DecimalDT(), false), // Z2 B
new TaxDeclarationField("PZ2020", "PZ2020", "Dopłaty bezpośrednie stosowane w ramach Współnej Polityki Rolnej...", "Z2 B", new DecimalDT(), false), // Z2 B
new TaxDeclarationField("PZ2021", "PZ2021", "Umorzenie należności i wierzytelności przypadające agencjom płatniczym w ramach Wspólnej Polityki Rolnej...", "Z2 B", new DecimalDT(), false), // Z2 B
new TaxDeclarationField("PZ2022", "PZ2022", "Dochody związków zawodowych, społeczno-zawodowych organizacji rolników, izb gospodarczych, organizacji samorządu gospodarczego rzemiosła...", "Z2 B", new DecimalDT(), false), // Z2 B
new TaxDeclarationField("PZ2023", "PZ2023", "Składki członkowskie członków organizacji politycznych, i zawodowych na podstawie art.17 ust.1 pkt 40 usatwy", "Z2 B", new DecimalDT(), false), // Z2 B
new TaxDeclarationField("PZ2024", "PZ2024", "Dochody spółdzielni mieszkniowych, wspólnot mieszkaniowych, towarzystw budownictwa społecznego...", "Z2 B", new DecimalDT(), false), // Z2 B
new TaxDeclarationField("PZ2025", "PZ2025", "Dotacje utrzymane z budżetu państwa lub budżetu jednostek samorządowych - wolne od podatku art.17 ust.1 pkt 47 ustawy", "Z2 B", new DecimalDT(), false), // Z2 B
new TaxDeclarationField("PZ2026", "PZ2026", "Kwoty otrzymanej od agencji rządowych lub agencji wykonawczych - wolne od podatku art.17 ust.1 pkt 48 ustawy", "Z2 B", new DecimalDT(), false), // Z2 B
new TaxDeclarationField("PZ2027", "PZ2027", "Dochody grup producentów rolnych - wolne od podatku art. 17 ust. 1 pkt 49 ustawy", "Z2 B", new DecimalDT(), false), // Z2 B
new TaxDeclarationField("PZ2028", "PZ2028", "Dochody (przychody) z tytułu płatności w ramach programów finansowych  z udziałem środków europejskich...", "Z2 B", new DecimalDT(), false), // Z2 B
new TaxDeclarationField("PZ2029", "PZ2029", "Dochody (przychody) z tytułu środków finansowych, otrzymanych przez uczestnika projektu - wolne od podatku na podstawie art.17 ust.1 pkt 53 ustawy", "Z2 B", new DecimalDT(), false), // Z2 B
new TaxDeclarationField("PZ2030", "PZ2030", "Dochody (przychody) z tytułu środków finansowych, otrzymanych przez uczestnika projektu - wolne od podatku na podstawie art.17 ust.1 pkt 55 ustawy", "Z2 B", new DecimalDT(), false), // Z2 B
new TaxDeclarationField("PZ2031", "PZ2031", "Pozostałe dochody (przychody) wolne od podatku na podstawie art.17 ust.1 ustawy,...", "Z2 B", new DecimalDT(), false), // Z2 B
new TaxDeclarationField("PZ2032", "PZ2032", "Dochody wolne od podatku w zakresie określonym ustawą wymienioną w art.40 ust.2 pkt 3 ustawy", "Z2 B", new DecimalDT(), false), // Z2 B
new TaxDeclarationField("PZ2033", "PZ2033", "Dochody spółek zarządzających specjalnymi strefami ekonomicznymi, wolne od podatku na podstawie przepisów wykonawczych do ustawy z dnia 20 października 1994", "Z2 B", new DecimalDT(), false), // Z2 B
new TaxDeclarationField("PZ2034", "PZ2034", "Dochody wolne od podatku na podstawie ustawy o specjalnych strefach ekonomicznych... (góra)", "Z2 B", new DecimalDT(), false), // Z2 B
new TaxDeclarationField("PZ2035", "PZ2035", "Dochody wolne od podatku na podstawie ustawy o specjalnych strefach ekonomicznych... (dół)", "Z2 B", new DecimalDT(), false), // Z2 B
new TaxDeclarationField("PZ2036", "PZ2036", "Dochody zwolnione od podatku na podstawie art.20 ust.3 ustawy", "Z2 B", new DecimalDT(), false), // Z2 B
new TaxDeclarationField("PZ2037", "PZ2037", "Inne dochody (przychody) wolne (zwolnione) ... -Tytuł", "Z2 B", new TextDT(), false), // Z2 B
new TaxDeclarationField("PZ2038", "PZ2038", "Inne dochody (przychody) wolne (zwolnione) ... - Kwota", "Z2 B", new DecimalDT(), false), // Z2 B
new TaxDeclarationField("PZ2039", "PZ2039", "Razem dochody wolne", "Z2 B", new DecimalDT(), false), // Z2 B
new TaxDeclarationField("PZ2040", "PZ2040", "Rok poniesienia straty - 1", "Z2 B", new IntegerDT(), false), // Z2 B
new TaxDeclarationField("PZ2041", "PZ2041", "Kwota poniesionej straty - 1", "Z2 B", new DecimalDT(), false), // Z2 B
new TaxDeclarationField("PZ2042", "PZ2042", "Kwota straty odliczona w latach poprzednich - 1", "Z2 B", new DecimalDT(), false), // Z2 B
new TaxDeclarationField("PZ2043", "PZ2043", "Kwota straty do odliczenia w roku bieżącym - 1", "Z2 B", new DecimalDT(), false), // Z2 B
new TaxDeclarationField("PZ2044", "PZ2044", "Rok poniesienia straty - 2", "Z2 B", new IntegerDT(), false), // Z2 B
new TaxDeclarationField("PZ2045", "PZ2045", "Kwota poniesionej straty - 2", "Z2 B", new DecimalDT(), false), // Z2 B
new TaxDeclarationField("PZ2046", "PZ2046", "Kwota straty odliczona w latach poprzednich - 2", "Z2 B", new DecimalDT(), false), // Z2 B
new TaxDeclarationField("PZ2047", "PZ2047", "Kwota straty do odliczenia w roku bieżącym - 2", "Z2 B", new DecimalDT(), false), // Z2 B
new TaxDeclarationField("PZ2048", "PZ2048", "Rok poniesienia straty - 3", "Z2 B", new IntegerDT(), false), // Z2 B
new TaxDeclarationField("PZ2049", "PZ2049", "Kwota poniesionej straty - 3", "Z2 B", new DecimalDT(), false), // Z2 B
new TaxDeclarationField("PZ2050", "PZ2050", "Kwota straty odliczona w latach poprzednich - 3", "Z2 B", new DecimalDT(), false), // Z2 B
new TaxDeclarationField("PZ2051", "PZ2051", "Kwota straty do odliczenia w roku bieżącym - 3", "Z2 B", new DecimalDT(), false), // Z2 B
new TaxDeclarationField("PZ2052", "PZ2052", "Rok poniesienia straty - 4", "Z2 B", new IntegerDT(), false), // Z2 B
new TaxDeclarationField("PZ2053", "PZ2053", "Kwota poniesionej straty - 4", "Z2 B", new DecimalDT(), false), // Z2 B
new TaxDeclarationField("PZ2054", "PZ2054", "Kwota straty odliczona w latach poprzednich - 4", "Z2 B", new DecimalDT(), false), // Z2 B
new TaxDeclarationField("PZ2055", "PZ2055", "Kwota straty do odliczenia w roku bieżącym - 4", "Z2 B", new DecimalDT(), false), // Z2 B
new TaxDeclarationField("PZ2056", "PZ2056", "Rok poniesienia straty - 5", "Z2 B", new IntegerDT(), false), // Z2 B
new TaxDeclarationField("PZ2057", "PZ2057", "Kwota poniesionej straty - 5", "Z2 B", new DecimalDT(), false), // Z2 B
new TaxDeclarationField("PZ2058", "PZ2058", "Kwota straty odliczona w latach poprzednich - 5", "Z2 B", new DecimalDT(), false), // Z2 B
new TaxDeclarationField("PZ2059", "PZ2059", "Kwota straty do odliczenia w roku bieżącym - 5", "Z2 B", new DecimalDT(), false), // Z2 B
new TaxDeclarationField("PZ2060", "PZ2060", "Kwota strat z lat ubiegłych podlegająca odliczeniu", "Z2 B", new DecimalDT(), false), // Z2 B
new TaxDeclarationField("PZ2061", "PZ2061", "Odliczenia darowizn zgodnie z art.18 ust.1 pkt 1 ustawy", "Z2 B", new DecimalDT(), false), // Z2 B
new TaxDeclarationField("PZ2062", "PZ2062", "Odliczenia darowizn na cele kultu religijnego zgodnie z art.18 ust.1 pkt 7 ustawy", "Z2 B", new DecimalDT(), false), // Z2 B
new TaxDeclarationField("PZ2063", "PZ2063", "Odliczenia darowizn na podstawie odrębnych ustaw", "Z2 B", new DecimalDT(), false), // Z2 B
new TaxDeclarationField("PZ2064", "PZ2064", "Ogółem odliczenia darowizn", "Z2 B", new DecimalDT(), false), // Z2 B
new TaxDeclarationField("PZ2065", "PZ2065", "Odliczenia zgodnie z art.18 ust.1 pkt 6 ustawy", "Z2 B", new DecimalDT(), false), // Z2 B
new TaxDeclarationField("PZ2066", "PZ2066", "Inne odliczenia niewymienione ... - tytuł", "Z2 B", new TextDT(), false), // Z2 B
new TaxDeclarationField("PZ2067", "PZ2067", "Inne odliczenia niewymienione ... - kwota", "Z2 B", new DecimalDT(), false), // Z2 B
new TaxDeclarationField("PZ2068", "PZ2068", "Razem odliczenia od dochodu", "Z2 B", new DecimalDT(), false), // Z2 B
new TaxDeclarationField("PZ2069", "PZ2069", "Wydatki inwestycyjne, o których mowa w art.39 ust.4 ustawy", "Z2 C", new DecimalDT(), false), // Z2 C
new TaxDeclarationField("PZ2070", "PZ2070", "Dodatkowa obniżka dochodu przysługująca na podstawie §10 rozporządzenia R.M. z dnia 24 stycznia 1995...", "Z2 C", new DecimalDT(), false), // Z2 C
new TaxDeclarationField("PZ2071", "PZ2071", "Razem odliczenia od dochodu", "Z2 C", new DecimalDT(), false), // Z2 C
new TaxDeclarationField("PZ2072", "PZ2072", "Wydatki na nabycie nowej technologii", "Z2 D", new DecimalDT(), false), // Z2 D
new TaxDeclarationField("PZ2073", "PZ2073", "Odliczenia od podatku zgodnie z art.20 ustawy", "Z2 E", new DecimalDT(), false), // Z2 E
new TaxDeclarationField("PZ2074", "PZ2074", "Inne odliczenia od podatku", "Z2 E", new DecimalDT(), false), // Z2 E
new TaxDeclarationField("PZ2075", "PZ2075", "Zwolnienie na podstawie art.23 ustawy z dnia 14 czerwca 1991... - numer decyzji MF", "Z2 E", new TextDT(), false), // Z2 E
new TaxDeclarationField("PZ2076", "PZ2076", "Zwolnienie na podstawie art.23 ustawy z dnia 14 czerwca 1991... - kwota", "Z2 E", new DecimalDT(), false), // Z2 E
new TaxDeclarationField("PZ2077", "PZ2077", "Zwolnienie na podstawie art.23 ustawy z dnia 14 czerwca 1991... - data rozporządzenia", "Z2 E", new DateDT(), false), // Z2 E
new TaxDeclarationField("PZ2078", "PZ2078", "Zaniechanie poboru podatku na podstawie rozporządzeń Ministra Finansów - data rozporządzenia", "Z2 E", new DateDT(), false), // Z2 E
new TaxDeclarationField("PZ2079", "PZ2079", "Zaniechanie poboru podatku na podstawie rozporządzeń Ministra Finansów - kwota", "Z2 E", new DecimalDT(), false), // Z2 E
new TaxDeclarationField("PZ2080", "PZ2080", "Zaniechanie poboru podatku na podstawie rozporządzeń Ministra Finansów - tytuł rozporządzenia", "Z2 E", new TextDT(), false), // Z2 E
new TaxDeclarationField("PZ2081", "PZ2081", "Obniżki z innych tytułów - tytuł", "Z2 E", new TextDT(), false), // Z2 E
new TaxDeclarationField("PZ2082", "PZ2082", "Obniżki z innych tytułów - kwota", "Z2 E", new DecimalDT(), false), // Z2 E
new TaxDeclarationField("PZ2083", "PZ2083", "Ogółem zwolnienia, zaniechania, obniżki i odliczenia od podatku", "Z2 E", new DecimalDT(), false), // Z2 E
new TaxDeclarationField("PZ2084", "PZ2084", "Dochody (przychody), o których mowa w art.10 ustawy, ...", "Z2 F", new DecimalDT(), false), // Z2 F
new TaxDeclarationField("PZ2085", "PZ2085", "Dochody (przychody), o których mowa w art.10 ustawy w związku z art.17 ust.1 pkt 20 ustawy", "Z2 F", new DecimalDT(), false), // Z2 F
new TaxDeclarationField("PZ2086", "PZ2086", "Dochody (przychody), o których mowa w art.10 ustawy, inne niż wymienione w opisie do poz.65 i 66, a podlegające opodatkowaniu", "Z2 F", new DecimalDT(), false), // Z2 F
new TaxDeclarationField("PZ2087", "PZ2087", "Pobrany przez płatnika podatek od dochodów (przychodów) z poz.67,...", "Z2 F", new IntegerDT(), false), // Z2 F
new TaxDeclarationField("PZ2088", "PZ2088", "Wpłacony bezpośrednio przez podatnika podatek od dochodu z poz.67, jednak w kwocie nie większej niż wykazana w deklaracji CIT-6AR", "Z2 F", new IntegerDT(), false), // Z2 F
new TaxDeclarationField("PZ2089", "PZ2089", "Suma dochodów uzyskanych w roku podatkowym i w latach poprzedzających rok podatkowy, w tym także dochody uzyskane przed 1995 r.", "Z2 F", new DecimalDT(), false), // Z2 F
new TaxDeclarationField("PZ2090", "PZ2090", "Kwoty, o których mowa w art.21 ustawy", "Z2 F", new IntegerDT(), false), // Z2 F
new TaxDeclarationField("PZ2091", "PZ2091", "Podatek potrącony od wypłat z poz.71 - art.26 ust.1 ustawy", "Z2 F", new IntegerDT(), false)
};
        }

        #endregion

        #region Tworzenie sekcji

        /// <summary>
        /// Tworzy sekcje deklaracji
        /// </summary>
        /// <returns>sekcje deklaracji</returns>
        private List<TaxDeclarationSection> CreateSectionList()
        {
            // Builds 20 sections in display order: the header "0", the letters A to K, subsections
            // B.1 to B.3, and the ids "Z2 B" to "Z2 F", which contain a space. Sections from "C"
            // onward have empty names. Every section id named by a field in CreateFieldsList
            // appears here, so a new field with a new section id needs a matching entry added to
            // this list.
            var sectionsList = new List<TaxDeclarationSection>() {
new TaxDeclarationSection("0", "Nagłowek deklaracji"),
new TaxDeclarationSection("A", "Miejsce i cel składania deklaracji"),
new TaxDeclarationSection("B", "Dane podatnika"),
new TaxDeclarationSection("B.1", "Dane identyfikacyjne"),
new TaxDeclarationSection("B.2", "Adres siedziby"),
new TaxDeclarationSection("B.3", "Dane dodatkowe"),
new TaxDeclarationSection("C", ""),
new TaxDeclarationSection("D", ""),
new TaxDeclarationSection("E", ""),
new TaxDeclarationSection("F", ""),
new TaxDeclarationSection("G", ""),
new TaxDeclarationSection("H", ""),
new TaxDeclarationSection("I", ""),
new TaxDeclarationSection("J", ""),
new TaxDeclarationSection("K", ""),
new TaxDeclarationSection("Z2 B", ""),
new TaxDeclarationSection("Z2 C", ""),
new TaxDeclarationSection("Z2 D", ""),
new TaxDeclarationSection("Z2 E", ""),
new TaxDeclarationSection("Z2 F", "")
};
            // Returns a new list on each call. The constructor stores the result once, and the
            // Sections property then hands out that stored instance.
            return sectionsList;
        }
        #endregion

    }
}
