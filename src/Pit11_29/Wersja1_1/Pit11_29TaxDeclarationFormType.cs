/*
 * Defines one variant of the PIT-11 tax information form: a fixed catalogue of fields and
 * sections, constant metadata, and factory methods that turn input data into
 * Pit11_29TaxDeclarationForm objects. The constructor builds the field and section lists once and
 * then creates a DeclarationConstructor bound to this instance. Every form created afterwards
 * receives this same object, so all forms share those lists. Dictionary input is turned into XML
 * by DeclarationConstructor.Construct and then passed to the public CreateFromXML, which runs
 * SumUpFields before the form is built; XML input follows the same route from CreateFromXML
 * onward. Version selection goes to the static VersionSelector, and the remaining members return
 * fixed values.
 */
namespace eDeklaracje.TaxDeclarationForms.Pit11_29.Wersja1_1
{
    using System.Collections.Generic;
    using System.Xml;

    using eDeklaracje.TaxDeclarationFormContracts;
    using eDeklaracje.TaxDeclarationFormContracts.DataTypes;

    /// <summary>
    /// Klasa implementuje deklarację: Pit11-29
    /// </summary>
    public class Pit11_29TaxDeclarationFormType : ITaxDeclarationFormType
    {
        /// <summary>
        /// Zmienna przechowuje datę od kiedy obowiązuje aktualna wersja formularza e-deklaracji
        /// </summary>
        private readonly System.DateTime validSince = new System.DateTime(2022, 11, 9);

        /// <summary>
        /// Nazwa bazowa typu formularza
        /// </summary>
        private const string BaseTypeString = "PIT-11";

        /// <summary>
        /// Typ formularza
        /// </summary>
        private const string TypeString = "PIT-11 (29)";

        /// <summary>
        /// Nazwa wyświetlana formularza
        /// </summary>
        private const string DisplayNameString = "PIT-11 (29)";

        /// <summary>
        /// Opis formularza
        /// </summary>
        private const string DescriptionString = "Informacja o dochodach oraz o pobranych zaliczkach na podatek dochodowy";

        /// <summary>
        /// Opis wersji formularza
        /// </summary>
        private const string VersionDescriptionString = "Obowiązuje dla deklaracji za rok 2022 i 2023";

        /// <summary>
        /// Deklaracja konstruktora dla zaimportowanego pliku ze słownika
        /// </summary>
        private readonly DeclarationConstructor constructorFromDict;

        /// <summary>
        /// Lista z polami deklaracji
        /// </summary>
        private readonly List<TaxDeclarationField> fieldList;

        /// <summary>
        /// Lista z sekcjami deklaracji
        /// </summary>
        private readonly List<TaxDeclarationSection> sectionList;

        /// <summary>
        /// Tworzy nowy obiekt klasy.
        /// </summary>
        public Pit11_29TaxDeclarationFormType()
        {
            // The field list is built first and stored in a readonly field. CreateFieldsList reads
            // no instance state, so it can safely run before any other member is assigned.
            this.fieldList = CreateFieldsList();
            // Each field entry names a section code such as "A", "E" or "Z1 B", and every such
            // code appears among the ids built here. When either list is edited, check the other
            // so the codes still match.
            this.sectionList = CreateSectionList();
            // This is created last because it receives this, a partly built object. Because the
            // two lists are already assigned, any access to Fields or Sections made while
            // DeclarationConstructor is being built sees filled lists rather than null.
            this.constructorFromDict = new DeclarationConstructor(this);
        }

        /// <summary>
        /// Tworzy nowy obiekt z puli deklaracji
        /// </summary>
        /// <param name="dictionary">Pula, po której poruszają się metody składające się na tworzenie nowego elementu</param>
        /// 
        /// <returns>
        /// Nowy element puli deklaracji
        /// </returns>
        public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
        {
            // The shared DeclarationConstructor turns the key/value pairs into an XmlDocument.
            // This class does no parsing of its own, so the meaning of the keys is decided
            // entirely by Construct.
            XmlDocument xmlFromDict = this.constructorFromDict.Construct(dictionary);

            // Routing through the public overload, rather than building the form directly, means
            // the constructed XML also goes through SumUpFields. If Construct returns null, the
            // null branch of the private overload yields a form over an empty document instead.
            return this.CreateFromXML(xmlFromDict);
        }

        /// <summary>
        /// Tworzy nowy obiekt z pliku XML
        /// </summary>
        /// 
        /// <param name="xml">Plik XML, na podstawie którego tworzy się nowy element</param>
        /// <returns>
        /// Nowy obiekt deklaracji
        /// </returns>
        public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
        {
            // Public callers always get summing enabled. The flag can only be chosen on the
            // private overload, so outside code cannot skip SumUpFields for non-null XML.
            return this.CreateFromXML(xml, true);
        }

        /// <summary>
        /// Tworzy nowy obiekt w zależności od dostarczonego pliku
        /// </summary>
        /// 
        /// <param name="xml">Plik XML</param>
        /// <param name="sumUpFields">Określa, czy pola mają zostać zsumowane</param>
        /// 
        /// <returns>
        /// Nowy obiekt deklaracji
        /// </returns>
        private ITaxDeclarationForm CreateFromXML(XmlDocument xml, bool sumUpFields)
        {
            // A null document is not an error here. It is replaced by an empty one, and in that
            // case the summing branch is not reached at all.
            if (xml == null)
            {
                // This is a new XmlDocument with no root element, the same input that CreateEmpty
                // uses. A null argument therefore ends up as an empty form rather than an
                // exception.
                xml = new XmlDocument();
            }
            else if (sumUpFields)
            {
                // The local reference is replaced by whatever SumUpFields returns, so the form is
                // built from that returned document, which is not necessarily the instance the
                // caller passed in.
                xml = this.constructorFromDict.SumUpFields(xml);
            }

            // Passing this gives the form the type object it was created from, including its
            // Fields and Sections lists and its metadata.
            return new Pit11_29TaxDeclarationForm(this, xml);
        }

        /// <summary>
        /// Tworzy nowy obiekt formularza 
        /// </summary>
        /// 
        /// <returns>
        /// Nowy pusty obiekt deklaracji
        /// </returns>
        public ITaxDeclarationForm CreateEmpty()
        {
            // This skips both the null check and SumUpFields. The result is equivalent to calling
            // CreateFromXML with null, which also yields a form over a fresh empty document
            // without summing.
            return new Pit11_29TaxDeclarationForm(this, new XmlDocument());
        }

        /// <summary>
        /// Getter dla zmiennej przechowującej pola deklaracji
        /// </summary>
        public IEnumerable<TaxDeclarationField> Fields
        {
            // The same list instance is returned on every call, so all forms created from this
            // type object see one shared field catalogue. Items come out in the order they were
            // written in CreateFieldsList.
            get { return this.fieldList; }
        }

        /// <summary>
        /// Getter dla zmiennej przechowującej sekcje deklaracji
        /// </summary>
        public IEnumerable<TaxDeclarationSection> Sections
        {
            // The same section list instance is returned on every call, in the order written in
            // CreateSectionList, which is header, A through I, then "Z1 B".
            get { return this.sectionList; }
        }

        /// <summary>
        /// Typ formularza
        /// </summary>
        public string Type
        {
            // Type and DisplayName currently return identical text but come from separate
            // constants, so either can be changed without affecting the other.
            get { return TypeString; }
        }

        /// <summary>
        /// Nazwa bazowa typu formularza
        /// </summary>
        public string BaseType
        {
            // BaseType holds only the form name, without the variant number in parentheses that
            // Type and DisplayName add.
            get { return BaseTypeString; }
        }

        /// <summary>
        /// Nazwa wyświetlana formularza
        /// </summary>
        public string DisplayName
        {
            // The display name is a constant and does not depend on any form data or on the
            // selected version.
            get { return DisplayNameString; }
        }

        /// <summary>
        /// Opis formularza
        /// </summary>
        public string Description
        {
            // The description is a fixed Polish title of the information form. It is the same for
            // every instance and for every form created from it.
            get { return DescriptionString; }
        }

        /// <summary>
        /// Numer wersji formularza
        /// </summary>
        public int Version
        {
            // The version is a fixed 1 and is not computed from data. SelectVersion is the member
            // that inspects actual values and returns a number from them.
            get { return 1; }
        }

        /// <summary>
        /// Zmienna informująca czy aktualna wersja formularza e-deklaracji jest dostępna
        /// </summary>
        public bool VersionIsAvailable
        {
            // This is always true. The class has no condition under which it would report its
            // version as unavailable.
            get { return true; }
        }

        /// <summary>
        /// Opis wersji formularza
        /// </summary>
        public string VersionDescription
        {
            // The text names the tax years this version covers, but nothing in this class checks a
            // declaration's year (field P004) against it.
            get { return VersionDescriptionString; }
        }

        /// <summary>
        /// Getter zmiennej informującej o obsłudze importowania dokumentu ze słownika
        /// </summary>
        public bool SupportsDictionaryImport
        {
            // This is true, which is consistent with CreateFromDictionary being implemented
            // through DeclarationConstructor.Construct.
            get { return true; }
        }

        /// <summary>
        /// Getter zmiennej informującej o możliwości przetwarzania online
        /// </summary>
        public bool SupportedForOnlineProcessing
        {
            // This is a constant flag. No method in this class reads it or changes its behaviour
            // based on it.
            get { return true; }
        }

        /// <summary>
        /// Getter zmiennej informującej o wymogu podpisu podczas tworzeniu dokumentu
        /// </summary>
        public bool RequiresSigning
        {
            // This is a constant flag. Nothing in this class signs anything; it only reports the
            // requirement to callers.
            get { return true; }
        }

        /// <summary>
        /// Getter przechowujący date, od kiedy obowiązuje aktualna wersja formularza e-deklaracji
        /// </summary>
        public System.DateTime ValidSince
        {
            // The getter returns the readonly instance field set at construction. Each instance
            // holds its own copy of the same fixed date, and it cannot change after construction.
            get { return validSince; }
        }

        /// <summary>
        /// Selektor wersji formularza
        /// </summary>
        /// 
        /// <param name="values">
        /// Słownik z wartościami z pól z dokumentu do wysyłki
        /// </param>
        /// <returns>Numer wersji</returns>
        public int SelectVersion(Dictionary<string, string> values)
        {
            // The work is handed to the static VersionSelector. No state from this instance is
            // passed along, so the result depends only on the values dictionary.
            return VersionSelector.SelectVersion(values);
        }

        /// <summary>
        /// Selektor wersji formularza
        /// </summary>
        ///
        /// <param name="xml">
        /// Plik XML
        /// </param>
        /// <returns>Numer wersji</returns>
        public int SelectVersion(XmlDocument xml)
        {
            // This is the same delegation for XML input. Both overloads leave it entirely to
            // VersionSelector to decide which version number the data calls for.
            return VersionSelector.SelectVersion(xml);
        }

        /// <summary>
        /// Metoda deklaracji do pobrania pola o danym id
        /// </summary>
        /// 
        /// <param name="property">Identyfikator pola</param>
        /// <returns>
        /// Zwraca null
        /// </returns>
        public object GetProperty(string property)
        {
            // The switch has no named cases, so every property id falls through to default. A null
            // string also goes to default in C#, so no exception is raised.
            switch (property)
            {
                default:
                    // Null is the only result this method can produce. Callers asking for any
                    // property must therefore handle null.
                    return null;
            }
        }

        /// <summary>
        /// Tworzy listę pól deklaracji
        /// </summary>
        /// 
        /// <returns>
        /// Nowy obiekt listy pól
        /// </returns>
        private List<TaxDeclarationField> CreateFieldsList()
        {
            // Each entry passes, in order: the id twice, a label, a section code, a data type and
            // a boolean flag. The flag is true for the header, identification and option fields
            // and false for the amount fields and the PZ rows. NumOptionDT maps stored integer
            // codes to labels; for example, P007 accepts 1 or 2, and P014 jumps from 4 to 8. The
            // capacity of 100 is only an initial size, and the list grows to hold all entries.
            return new List<TaxDeclarationField>(100) {
				new TaxDeclarationField("P001", "P001", "NIP / PESEL płatnika", "0", new TextDT(),true),
				new TaxDeclarationField("P004", "P004", "Rok", "0", new IntegerDT(),true),
				new TaxDeclarationField("P005", "P005", "Numer informacji", "0", new IntegerDT(),true),
				new TaxDeclarationField("P006", "P006", "Urząd skarbowy", "A", new InlandRevenueDT(),true),
				new TaxDeclarationField("P007", "P007", "Cel złożenia", "A", new NumOptionDT(new Dictionary<int, string>
					{
						{ 1, "złożenie informacji" },
						{ 2, "korekta informacji" }
					}),true),
				new TaxDeclarationField("P008", "P008", "Rodzaj płatnika", "B", new NumOptionDT(new Dictionary<int, string> {
				    { 1, "płatnik niebędący osobą fizyczną" },
				    { 2, "osoba fizyczna" }}),true),
				new TaxDeclarationField("P009", "P009", "Nazwa płatnika", "B", new TextDT(),true),
				new TaxDeclarationField("P009_1", "P009_1", "Nazwa płatnika", "B", new TextDT(),true),
				new TaxDeclarationField("P010", "P010", "", "B", new TextDT(),true),
				new TaxDeclarationField("P010_1", "P010_1", "Nazwisko podatnika", "B", new TextDT(),true),
				new TaxDeclarationField("P010_2", "P010_2", "Pierwsze imię", "B", new TextDT(),true),
				new TaxDeclarationField("P010_3", "P010_3", "Data urodzenia", "B", new DateDT(),true),
				new TaxDeclarationField("P011", "P011", "Rodzaj obowiązku podatkowego podatnika", "C", new NumOptionDT(new Dictionary<int, string>
					{
						{ 1, "nieograniczony obowiązek podatkowy (rezydent)" },
						{ 2, "ograniczony obowiązek podatkowy (nierezydent)" }
					}),true),
				new TaxDeclarationField("P012", "P012", "NIP / PESEL Podatnika", "C", new TextDT(),true),
				new TaxDeclarationField("P013", "P013", "Zagraniczny numer identyfikacyjny podatnika", "C", new TextDT(),true),
				new TaxDeclarationField("P014", "P014", "Rodzaj numeru identyfikacyjnego", "C", new NumOptionDT(new Dictionary<int, string>
					{
						{ 1, "NUMER IDENTYFIKACYJNY TIN" },
						{ 2, "NUMER UBEZPIECZENIOWY" },
						{ 3, "PASZPORT" },
						{ 4, "URZĘDOWY DOKUMENT STWIERDZJĄCY TOZSAMOŚĆ" },
						{ 8, "INNY RODZAJ IDENTYFIKACJI PODATKOWEJ" },
						{ 9, "INNY DOKUMENT STWIERDZAJACY TOŻSAMOŚĆ" }
					}),true),
				new TaxDeclarationField("P015", "P015", "Kraj wydania numeru identyfikacyjnego", "C",new CountryDT(),true),
				new TaxDeclarationField("P016", "P016", "Nazwisko podatnika", "C", new TextDT(),true),
				new TaxDeclarationField("P017", "P017", "Imię podatnika", "C", new TextDT(),true),
				new TaxDeclarationField("P018", "P018", "Data urodzenia podatnika", "C", new DateDT(),true),
				new TaxDeclarationField("P019", "P019", "Kraj podatnika", "C",new CountryDT(),true),
				new TaxDeclarationField("P020", "P020", "Województwo podatnika", "C", new TextDT(),true),
				new TaxDeclarationField("P021", "P021", "Powiat podatnika", "C", new TextDT(),true),
				new TaxDeclarationField("P022", "P022", "Gmina podatnika", "C", new TextDT(),true),
				new TaxDeclarationField("P023", "P023", "Ulica podatnika", "C", new TextDT(),true),
				new TaxDeclarationField("P024", "P024", "Nr domu podatnika", "C", new TextDT(),true),
				new TaxDeclarationField("P025", "P025", "Nr mieszkania podatnika", "C", new TextDT(),true),
				new TaxDeclarationField("P026", "P026", "Miejscowość podatnika", "C", new TextDT(),true),
				new TaxDeclarationField("P027", "P027", "Kod pocztowy podatnika", "C", new TextDT(),true),
				new TaxDeclarationField("P028", "P028", "Koszty uzyskania przychodów dot.poz.30", "D", new NumOptionDT(new Dictionary<int, string> {
				    { 1, "z jednego stosunku pracy (stosunków pokrewnych)" },
				    { 2, "z więcej niż jednego stosunku pracy (stosunków pokrewnych)" },
				    { 3, "z jednego stosunku pracy (stosunków pokrewnych) , podwyższone..." },
				    { 4, "z więcej niż jednego stosunku pracy (stosunków pokrewnych), podwyższone..." }}),true),
				new TaxDeclarationField("P029", "P029", "Należności ze stosunku... - przychód", "E", new DecimalDT(),false),
				new TaxDeclarationField("P030", "P030", "Należności ze stosunku... - koszty uzyskania", "E", new DecimalDT(),false),
				new TaxDeclarationField("P031", "P031", "Należności ze stosunku... - Dochód", "E", new DecimalDT(),false),
				new TaxDeclarationField("P032", "P032", "Należności ze stosunku... - dochód zw. od podatku", "E", new DecimalDT(),false),
				new TaxDeclarationField("P033", "P033", "Należności ze stosunku... - zaliczka pobrana przez płatn.", "E", new DecimalDT(),false),
				new TaxDeclarationField("P034", "P034", "Należności ze stosunku... - przychód 2", "E", new DecimalDT(),false),
				new TaxDeclarationField("P035", "P035", "Należności ze stosunku - koszty uzyskania przychodu 2", "E", new DecimalDT(),false),
				new TaxDeclarationField("P036", "P036", "Należności z tytułów wymienionych w wierszu 1... do 26 roku życia - przychód", "E", new DecimalDT(),false),
				new TaxDeclarationField("P037", "P037", "Należności z tytułów wymienionych w wierszu 1... do 26 roku życia - koszty uzyskania", "E", new DecimalDT(),false),
				new TaxDeclarationField("P038", "P038", "Należności z tytułów wymienionych w wierszu 1... do 26 roku życia - Dochód", "E", new DecimalDT(),false),
				new TaxDeclarationField("P039", "P039", "Należności z tytułów wymienionych w wierszu 1... do 26 roku życia - dochód zw. od podatku", "E", new DecimalDT(),false),
				new TaxDeclarationField("P040", "P040", "Należności z tytułów wymienionych w wierszu 1... do 26 roku życia - zaliczka pobrana przez płatn.", "E", new DecimalDT(),false),
				new TaxDeclarationField("P041", "P041", "Należności z tytułów wymienionych w wierszu 1... do 26 roku życia - przychód 2", "E", new DecimalDT(),false),
				new TaxDeclarationField("P042", "P042", "Należności z tytułów wymienionych w wierszu 1... do 26 roku życia - koszty uzyskania przychodu 2", "E", new DecimalDT(),false),
				new TaxDeclarationField("P043", "P043", "Należności z tytułów wymienionych w wierszu 1... do uk. wieku emerytalnego - przychód", "E", new DecimalDT(),false),
				new TaxDeclarationField("P044", "P044", "Należności z tytułów wymienionych w wierszu 1... do uk. wieku emerytalnego - koszty uzyskania", "E", new DecimalDT(),false),
				new TaxDeclarationField("P045", "P045", "Należności z tytułów wymienionych w wierszu 1... do uk. wieku emerytalnego - Dochód", "E", new DecimalDT(),false),
				new TaxDeclarationField("P046", "P046", "Należności z tytułów wymienionych w wierszu 1... do uk. wieku emerytalnego - dochód zw. od podatku", "E", new DecimalDT(),false),
				new TaxDeclarationField("P047", "P047", "Należności z tytułów wymienionych w wierszu 1... do uk. wieku emerytalnego - zaliczka pobrana przez płatn.", "E", new DecimalDT(),false),
				new TaxDeclarationField("P048", "P048", "Należności z tytułów wymienionych w wierszu 1... do uk. wieku emerytalnego - przychód 2", "E", new DecimalDT(),false),
				new TaxDeclarationField("P049", "P049", "Należności z tytułów wymienionych w wierszu 1... do uk. wieku emerytalnego - koszty uzyskania przychodu 2", "E", new DecimalDT(),false),
				new TaxDeclarationField("P050", "P050", "Emerytury - renty zagraniczne - przychód", "E", new DecimalDT(),false),
				new TaxDeclarationField("P051", "P051", "Emerytury - renty zagraniczne - dochód", "E", new DecimalDT(),false),
				new TaxDeclarationField("P052", "P052", "Emerytury - renty zagraniczne - dochód zw. od podatku", "E", new DecimalDT(),false),
				new TaxDeclarationField("P053", "P053", "Emerytury - renty zagraniczne - zaliczka pobrana", "E", new DecimalDT(),false),
				new TaxDeclarationField("P054", "P054", "Działalność wykonywana osobiście... - przychód", "E", new DecimalDT(),false),
				new TaxDeclarationField("P055", "P055", "Działalność wykonywana osobiście... - koszty uzyskania", "E", new DecimalDT(),false),
				new TaxDeclarationField("P056", "P056", "Działalność wykonywana osobiście... - dochód", "E", new DecimalDT(),false),
				new TaxDeclarationField("P057", "P057", "Działalność wykonywana osobiście - zaliczka pobrana", "E", new DecimalDT(),false),
				new TaxDeclarationField("P058", "P058", "Należności z tytułu umowy zlecenia... - przychód", "E", new DecimalDT(),false),
				new TaxDeclarationField("P059", "P059", "Należności z tytułu umowy zlecenia... - koszty uzysk.", "E", new DecimalDT(),false),
				new TaxDeclarationField("P060", "P060", "Należności z tytułu umowy zlecenia... - dochód", "E", new DecimalDT(),false),
				new TaxDeclarationField("P061", "P061", "Należności z tytułu umowy zlecenia... - zaliczka pobr.", "E", new DecimalDT(),false),
				new TaxDeclarationField("P062", "P062", "Należności z tytułu umowy zlecenia... do 26 roku życia - przychód", "E", new DecimalDT(),false),
				new TaxDeclarationField("P063", "P063", "Należności z tytułu umowy zlecenia... do 26 roku życia - koszty uzysk.", "E", new DecimalDT(),false),
				new TaxDeclarationField("P064", "P064", "Należności z tytułu umowy zlecenia... do 26 roku życia - dochód", "E", new DecimalDT(),false),
				new TaxDeclarationField("P065", "P065", "Należności z tytułu umowy zlecenia... do 26 roku życia - zaliczka pobr.", "E", new DecimalDT(),false),
				new TaxDeclarationField("P066", "P066", "Należności z tytułu umowy zlecenia... do uk. wieku emerytalnego - przychód", "E", new DecimalDT(),false),
				new TaxDeclarationField("P067", "P067", "Należności z tytułu umowy zlecenia... do uk. wieku emerytalnego - koszty uzysk.", "E", new DecimalDT(),false),
				new TaxDeclarationField("P068", "P068", "Należności z tytułu umowy zlecenia... do uk. wieku emerytalnego - dochód", "E", new DecimalDT(),false),
				new TaxDeclarationField("P069", "P069", "Należności z tytułu umowy zlecenia... do uk. wieku emerytalnego - zaliczka pobr.", "E", new DecimalDT(),false),
				new TaxDeclarationField("P070", "P070", "Prawa autorskie i inne prawa... - przychód", "E", new DecimalDT(),false),
				new TaxDeclarationField("P071", "P071", "Prawa autorskie i inne prawa... - dochód", "E", new DecimalDT(),false),
				new TaxDeclarationField("P072", "P072", "Prawa autorskie i inne prawa... - zaliczka pobrana", "E", new DecimalDT(),false),
				new TaxDeclarationField("P073", "P073", "Prawa autorskie i inne prawa... - przychód 2", "E", new DecimalDT(),false),
				new TaxDeclarationField("P074", "P074", "Prawa autorskie i inne prawa... - koszty uzyskania 2", "E", new DecimalDT(),false),
				new TaxDeclarationField("P075", "P075", "Należności z tytułu praktyk absolwenckich lub staży uczniowskich... po 26 roku życia - przychód", "E", new DecimalDT(),false),
				new TaxDeclarationField("P076", "P076", "Należności z tytułu praktyk absolwenckich lub staży uczniowskich... po 26 roku życia- dochód", "E", new DecimalDT(),false),
				new TaxDeclarationField("P077", "P077", "Należności z tytułu praktyk absolwenckich lub staży uczniowskich... po 26 roku życia- zaliczka pobrana", "E", new DecimalDT(),false),
				new TaxDeclarationField("P078", "P078", "Należności z tytułu praktyk absolwenckich lub staży uczniowskich... do 26 roku życia - przychód", "E", new DecimalDT(),false),
				new TaxDeclarationField("P079", "P079", "Należności z tytułu praktyk absolwenckich lub staży uczniowskich... do 26 roku życia - dochód", "E", new DecimalDT(),false),
				new TaxDeclarationField("P080", "P080", "Należności z tytułu praktyk absolwenckich lub staży uczniowskich... do 26 roku życia - zaliczka pobrana", "E", new DecimalDT(),false),
				new TaxDeclarationField("P081", "P081", "Zasiłki macierzyńskie z wyjątkiem... - przychód", "E", new DecimalDT(),false),
				new TaxDeclarationField("P082", "P082", "Zasiłki macierzyńskie z wyjątkiem... - dochód", "E", new DecimalDT(),false),
				new TaxDeclarationField("P083", "P083", "Zasiłki macierzyńskie z wyjątkiem... - zaliczka pobrana", "E", new DecimalDT(),false),
				new TaxDeclarationField("P084", "P084", "Zasiłki macierzyńskie do 26 roku życia - przychód", "E", new DecimalDT(),false),
				new TaxDeclarationField("P085", "P085", "Zasiłki macierzyńskie do 26 roku życia - dochód", "E", new DecimalDT(),false),
				new TaxDeclarationField("P086", "P086", "Zasiłki macierzyńskie do 26 roku życia - zaliczka pobrana", "E", new DecimalDT(),false),
				new TaxDeclarationField("P087", "P087", "Zasiłki macierzyńskie do uk. wieku emerytalnego - przychód", "E", new DecimalDT(),false),
				new TaxDeclarationField("P088", "P088", "Zasiłki macierzyńskie do uk. wieku emerytalnego - dochód", "E", new DecimalDT(),false),
				new TaxDeclarationField("P089", "P089", "Zasiłki macierzyńskie do uk. wieku emerytalnego - zaliczka pobrana", "E", new DecimalDT(),false),
				new TaxDeclarationField("P090", "P090", "Inne źródła - przychód", "E", new DecimalDT(),false),
				new TaxDeclarationField("P091", "P091", "Inne źródła - koszty uzysk.", "E", new DecimalDT(),false),
				new TaxDeclarationField("P092", "P092", "Inne źródła - dochód", "E", new DecimalDT(),false),
				new TaxDeclarationField("P093", "P093", "Inne źródła - dochód zwolniony od podatku", "E", new DecimalDT(),false),
				new TaxDeclarationField("P094", "P094", "Inne źródła - zaliczka pobrana", "E", new DecimalDT(),false),
				new TaxDeclarationField("P095", "P095", "Składki na ubezpieczenia społeczne...", "E", new DecimalDT(),false),
				new TaxDeclarationField("P096", "P096", "Składki na ubezpieczenia społeczne... - w tym zagraniczne", "E", new DecimalDT(),false),
				new TaxDeclarationField("P097", "P097", "Składki na ubezpieczenia społeczne... - ze zwolnioniego przychodu", "E", new DecimalDT(),false),
				new TaxDeclarationField("P098", "P098", "Wynagrodzenie z tytułu umowy o pomocy przy zbiorach - przychód", "F", new DecimalDT(),false),
				new TaxDeclarationField("P099", "P099", "Rodzaj przychodu 1", "F", new TextDT(),false),
				new TaxDeclarationField("P100", "P100", "Przychód 1", "F", new DecimalDT(),false),
				new TaxDeclarationField("P101", "P101", "Rodzaj przychodu 2", "F", new TextDT(),false),
				new TaxDeclarationField("P102", "P102", "Przychód 2", "F", new DecimalDT(),false),
				new TaxDeclarationField("P103", "P103", "Rodzaj przychodu 3", "F", new TextDT(),false),
				new TaxDeclarationField("P104", "P104", "Przychód 3", "F", new DecimalDT(),false),
				new TaxDeclarationField("P105", "P105", "Razem przychód", "F", new DecimalDT(),false),
				new TaxDeclarationField("P106", "P106", "Przychody z tytułu stypendium...", "G", new DecimalDT(),false),
				new TaxDeclarationField("P107", "P107", "Przychody otrzymywane z zagranicy...", "G", new DecimalDT(),false),
				new TaxDeclarationField("P108", "P108", "pkt 46 ustawy Przychody pochodzące ze środków bezzwrotnej ...", "G", new DecimalDT(),false),
				new TaxDeclarationField("P109", "P109", "pkt 148 ustawy Przychody ze stosunku pracy i stosunków pokrewnych oraz umowy zlecenia...", "G", new DecimalDT(),false),
				new TaxDeclarationField("P110", "P110", "- w tym z przychodów ze stosunku pracy i stosunków pokrewnych", "G", new DecimalDT(),false),
				new TaxDeclarationField("P111", "P111", "- w tym z przychodów z umów zlecenia", "G", new DecimalDT(),false),
				new TaxDeclarationField("P112", "P112", "- w tym z przychodów praktyk absolwenckich lub staży uczniowskich", "G", new DecimalDT(),false),
				new TaxDeclarationField("P113", "P113", "- w tym przychody z zasiłków macierzyńskich", "G", new DecimalDT(),false),
				new TaxDeclarationField("P114", "P114", "pkt 152-154 ustawy", "G", new DecimalDT(),false),
				new TaxDeclarationField("P115", "P115", "- w tym z przychodów ze stosunku pracy i stosunków pokrewnych", "G", new DecimalDT(),false),
				new TaxDeclarationField("P116", "P116", "- w tym z przychodów z umów zlecenia", "G", new DecimalDT(),false),
				new TaxDeclarationField("P117", "P117", "- w tym przychody z zasiłków macierzyńskich", "G", new DecimalDT(),false),
				new TaxDeclarationField("P118", "P118", "art. 21 ust. 1 pkt 152 ustawy", "G", new NumOptionDT(new Dictionary<int, string>
					{
						{ 1, "tak" }
					}),true),
				new TaxDeclarationField("P119", "P119", "art. 21 ust. 1 pkt 153 ustawy", "G", new NumOptionDT(new Dictionary<int, string>
					{
						{ 1, "tak" }
					}),true),
				new TaxDeclarationField("P120", "P120", "art. 21 ust. 1 pkt 154 ustawy", "G", new NumOptionDT(new Dictionary<int, string>
					{
						{ 1, "tak" }
					}),true),
				new TaxDeclarationField("P121", "P121", "Czy dołączony załącznik PIT-R", "G", new NumOptionDT(new Dictionary<int, string>
					{
						{ 1, "tak" }
					}),true),
				new TaxDeclarationField("P122", "P122", "Składki na ubezpieczenie zdrowotne pobrane przez płatnika do wysokości 9% podstawy jej wymiaru", "G", new DecimalDT(),false),
				new TaxDeclarationField("P123", "P123", "Składki członkowskie na rzecz związków zawodowych ... art. 26 ust. 1 pkt 2c ustawy", "G", new DecimalDT(),false),
				new TaxDeclarationField("PZ1013", "PZ1013", "Korekta deklaracji: uzasadnienie", "Z1 B", new TextDT(),false),
				new TaxDeclarationField("PZ2012", "PZ2012", "Styczeń - Kwota wypłacona", "D", new DecimalDT(),false),
				new TaxDeclarationField("PZ2013", "PZ2013", "Styczeń - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(),false),
				new TaxDeclarationField("PZ2014", "PZ2014", "Styczeń - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DecimalDT(),false),
				new TaxDeclarationField("PZ2015", "PZ2015", "Styczeń - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(),false),
				new TaxDeclarationField("PZ2016", "PZ2016", "Luty - Kwota wypłacona", "D", new DecimalDT(),false),
				new TaxDeclarationField("PZ2017", "PZ2017", "Luty - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(),false),
				new TaxDeclarationField("PZ2018", "PZ2018", "Luty - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DecimalDT(),false),
				new TaxDeclarationField("PZ2019", "PZ2019", "Luty - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(),false),
				new TaxDeclarationField("PZ2020", "PZ2020", "Marzec - Kwota wypłacona", "D", new DecimalDT(),false),
				new TaxDeclarationField("PZ2021", "PZ2021", "Marzec - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(),false),
				new TaxDeclarationField("PZ2022", "PZ2022", "Marzec - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DecimalDT(),false),
				new TaxDeclarationField("PZ2023", "PZ2023", "Marzec - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(),false),
				new TaxDeclarationField("PZ2024", "PZ2024", "Kwiecień - Kwota wypłacona", "D", new DecimalDT(),false),
				new TaxDeclarationField("PZ2025", "PZ2025", "Kwiecień - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(),false),
				new TaxDeclarationField("PZ2026", "PZ2026", "Kwiecień - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DecimalDT(),false),
				new TaxDeclarationField("PZ2027", "PZ2027", "Kwiecień - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(),false),
				new TaxDeclarationField("PZ2028", "PZ2028", "Maj - Kwota wypłacona", "D", new DecimalDT(),false),
				new TaxDeclarationField("PZ2029", "PZ2029", "Maj - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(),false),
				new TaxDeclarationField("PZ2030", "PZ2030", "Maj - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DecimalDT(),false),
				new TaxDeclarationField("PZ2031", "PZ2031", "Maj - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(),false),
				new TaxDeclarationField("PZ2032", "PZ2032", "Czerwiec - Kwota wypłacona", "D", new DecimalDT(),false),
				new TaxDeclarationField("PZ2033", "PZ2033", "Czerwiec - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(),false),
				new TaxDeclarationField("PZ2034", "PZ2034", "Czerwiec - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DecimalDT(),false),
				new TaxDeclarationField("PZ2035", "PZ2035", "Czerwiec - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(),false),
				new TaxDeclarationField("PZ2036", "PZ2036", "Lipiec - Kwota wypłacona", "D", new DecimalDT(),false),
				new TaxDeclarationField("PZ2037", "PZ2037", "Lipiec - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(),false),
				new TaxDeclarationField("PZ2038", "PZ2038", "Lipiec - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DecimalDT(),false),
				new TaxDeclarationField("PZ2039", "PZ2039", "Lipiec - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(),false),
				new TaxDeclarationField("PZ2040", "PZ2040", "Sierpień - Kwota wypłacona", "D", new DecimalDT(),false),
				new TaxDeclarationField("PZ2041", "PZ2041", "Sierpień - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(),false),
				new TaxDeclarationField("PZ2042", "PZ2042", "Sierpień - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DecimalDT(),false),
				new TaxDeclarationField("PZ2043", "PZ2043", "Sierpień - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(),false),
				new TaxDeclarationField("PZ2044", "PZ2044", "Wrzesień - Kwota wypłacona", "D", new DecimalDT(),false),
				new TaxDeclarationField("PZ2045", "PZ2045", "Wrzesień - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(),false),
				new TaxDeclarationField("PZ2046", "PZ2046", "Wrzesień - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DecimalDT(),false),
				new TaxDeclarationField("PZ2047", "PZ2047", "Wrzesień - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(),false),
				new TaxDeclarationField("PZ2048", "PZ2048", "Październik - Kwota wypłacona", "D", new DecimalDT(),false),
				new TaxDeclarationField("PZ2049", "PZ2049", "Październik - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(),false),
				new TaxDeclarationField("PZ2050", "PZ2050", "Październik - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DecimalDT(),false),
				new TaxDeclarationField("PZ2051", "PZ2051", "Październik - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(),false),
				new TaxDeclarationField("PZ2052", "PZ2052", "Listopad - Kwota wypłacona", "D", new DecimalDT(),false),
				new TaxDeclarationField("PZ2053", "PZ2053", "Listopad - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(),false),
				new TaxDeclarationField("PZ2054", "PZ2054", "Listopad - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DecimalDT(),false),
				new TaxDeclarationField("PZ2055", "PZ2055", "Listopad - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(),false),
				new TaxDeclarationField("PZ2056", "PZ2056", "Grudzień - Kwota wypłacona", "D", new DecimalDT(),false),
				new TaxDeclarationField("PZ2057", "PZ2057", "Grudzień - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(),false),
				new TaxDeclarationField("PZ2058", "PZ2058", "Grudzień - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DecimalDT(),false),
				new TaxDeclarationField("PZ2059", "PZ2059", "Grudzień - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(),false),
				new TaxDeclarationField("PZ2060", "PZ2060", "Razem - Kwota po odliczeniu kwot wolnych od podatku", "D",new DecimalDT(),false)
		};
        }

        /// <summary>
        /// Tworzy listę sekcji deklaracji
        /// </summary>
        /// 
        /// <returns>
        /// Nowy obiekt listy sekcji
        /// </returns>
        private List<TaxDeclarationSection> CreateSectionList()
        {
            return new List<TaxDeclarationSection> {
				new TaxDeclarationSection("0","Nagłowek deklaracji"),
				new TaxDeclarationSection("A","Miejsce i cel składania deklaracji"),
				new TaxDeclarationSection("B","Dane identyfikacyjne płatnika"),
				new TaxDeclarationSection("C","Dane identyfikacyjne i adres zamieszkania podatnika"),
				new TaxDeclarationSection("D","Informacja o kosztach uzyskania przychodu"),
				new TaxDeclarationSection("E","Dochody podatnika, pobrane zaliczki oraz pobrane składki"),
				new TaxDeclarationSection("F","Informacja o wysokości przychodów, o których mowa w art. 20 ust. 1 ustawy"),
				new TaxDeclarationSection("G","Informacja o przychodach zwolnionych od podatku oraz o załączniku"),
				new TaxDeclarationSection("H","Podpis płatnika lub osoby wyznaczonej do obliczenia i pobrania podatku / pełnomicnika płatnika"),
				new TaxDeclarationSection("I","Podpis osoby upoważnionej do sporządzenia informacji"),
				new TaxDeclarationSection("Z1 B","Uzasadnienie przyczyn złożenia korekty"),
		};
        }
    }
}
