/*
 * Describes the PIT-11 (29) tax information form to the rest of the program. It holds a fixed
 * catalogue of fields grouped into coded sections, some descriptive metadata, and factory methods
 * that turn a key/value dictionary or an XML document into a form instance. The field and section
 * lists are built once in the constructor and handed out on every Fields and Sections read.
 * Dictionary input is first turned into XML by a DeclarationConstructor bound to this type, then
 * follows the XML path, where SumUpFields rewrites the document before Pit11_29TaxDeclarationForm
 * wraps it. Choosing a version for given data is passed on to VersionSelector.
 */
using System;
using System.Collections.Generic;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms.Pit11_29.Wersja4_0
{
    /// <summary>
    /// Every form this type creates is given a reference to the same instance, so the lists and
    /// metadata kept here are shared by all of those forms.
    /// </summary>
    public class Pit11_29TaxDeclarationFormType : ITaxDeclarationFormType
    {
        /// <summary>
        /// Catalogue of every field the form knows, in the order CreateFieldsList adds them. Each
        /// entry names its section by the code used in sectionList. readonly fixes only the
        /// reference; Fields returns this same list object.
        /// </summary>
        private readonly List<TaxDeclarationField> fieldList;
        /// <summary>
        /// Section headings keyed by code ("0", letters A to I, and "Z1 B"), in display order.
        /// Field entries refer to these codes as plain strings, so a code spelled differently in
        /// either list would not match.
        /// </summary>
        private readonly List<TaxDeclarationSection> sectionList;
        /// <summary>
        /// Converts dictionaries to XML and sums fields in XML documents. It is created with this
        /// instance, so it works for this form type and is not shared with other types.
        /// </summary>
        private readonly DeclarationConstructor constructorFromDict;
        /// <summary>
        /// BaseType names the form without an edition, while Type and DisplayName carry the edition
        /// in parentheses. The strings are returned as they are, with no parsing in this class.
        /// </summary>
        private const string BaseTypeString = "PIT-11";
        private const string TypeString = "PIT-11 (29)";
        private const string DisplayNameString = "PIT-11 (29)";
        /// <summary>
        /// User-facing Polish description, returned verbatim by the Description property.
        /// </summary>
        private const string DescriptionString = "Informacja o dochodach oraz o pobranych zaliczkach na podatek dochodowy";
        /// <summary>
        /// Free-text note on the period this version covers. Only VersionDescription reads it, and
        /// nothing compares it with validSince.
        /// </summary>
        private const string VersionDescriptionString = "Obowiązuje dla deklaracji za rok 2024";

        /// <summary>
        /// Moment from which this form version applies, exposed through ValidSince. It is built
        /// from a year, month and day only, so its time is midnight and its DateTimeKind is
        /// Unspecified.
        /// </summary>
        private readonly DateTime validSince = new DateTime(2024, 10, 29);

        public Pit11_29TaxDeclarationFormType()
        {
            // Both lists are filled before this is passed to DeclarationConstructor. If that
            // constructor reads Fields or Sections, it already sees full lists; built in the other
            // order, it would get an object whose list fields are still null.
            this.fieldList = CreateFieldsList();
            this.sectionList = CreateSectionList();
            this.constructorFromDict = new DeclarationConstructor(this);
        }

        /// <summary>
        /// Tworzy deklaracje z słownika wartości, dokonuje walidacji dokumentu
        /// </summary>
        /// <param name="dictionary">Wartości logiczne - klucze w stylu np. P19, wartości w stylu np. "1980-10-29"</param>
        /// <returns>Jedna instancja deklaracji</returns>
        public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
        {
            // Construct builds an XmlDocument from the dictionary's field keys and text values.
            // How unknown keys or malformed values are treated is decided inside
            // DeclarationConstructor, not here.
            XmlDocument doc = constructorFromDict.Construct(dictionary);
            // Sending the built document through CreateFromXML means dictionary input also goes
            // through SumUpFields, so it ends up on the same path as an XML import of the same
            // data.
            return CreateFromXML(doc);
        }

        /// <summary>
        /// Tworzy deklaracje z dokumentu XML, dokonuje walidacji dokumentu
        /// </summary>
        /// <param name="xml">Dokument XML</param>
        /// <returns>Jedna instancja deklaracji</returns>
        public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
        {
            // The public XML entry point always asks for fields to be summed before the form is
            // built.
            return this.CreateFromXML(xml, true);
        }

        /// <summary>
        /// Shared creation path for both imports. A null document is treated as an empty form and
        /// skips summing. A non-null document is replaced by what SumUpFields returns when
        /// sumUpFields is true. Example: CreateFromXML(null) produces the same thing as
        /// CreateEmpty, a form over a new, empty XmlDocument.
        /// </summary>
        private ITaxDeclarationForm CreateFromXML(XmlDocument xml, bool sumUpFields)
        {
            if (xml == null)
            {
                // Falls back to a new document so the form is never built over null. This branch
                // does not call SumUpFields.
                xml = new XmlDocument();
            }
            else
            {
                // The result of SumUpFields replaces xml, so the form wraps whatever document
                // SumUpFields returns, which need not be the caller's object.
                if (sumUpFields)
                    xml = constructorFromDict.SumUpFields(xml);
            }

            // The form receives this type together with the document.
            return new Pit11_29TaxDeclarationForm(this, xml);
        }

        public ITaxDeclarationForm CreateEmpty()
        {
            // Skips DeclarationConstructor entirely: a fresh XmlDocument goes straight to the
            // form, with no summing.
            return new Pit11_29TaxDeclarationForm(this, new XmlDocument());
        }

        public IEnumerable<TaxDeclarationField> Fields
        {
            // Returns the list built in the constructor on every call, so enumeration yields
            // fields in insertion order and costs nothing to prepare.
            get { return this.fieldList; }
        }

        public IEnumerable<TaxDeclarationSection> Sections
        {
            // Same pattern as Fields: one list, built once, in display order starting with the
            // header section "0".
            get { return this.sectionList; }
        }

        public string Type
        {
            // Type and DisplayName hold the same string here; only BaseType omits the edition
            // number.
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
            // Fixed number reported by this type. Neither SelectVersion overload reads it; both
            // hand their input to VersionSelector.
            get { return 2; }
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
            // True here matches CreateFromDictionary, which accepts dictionaries through
            // DeclarationConstructor.
            get { return true; }
        }

        public bool SupportedForOnlineProcessing
        {
            get { return true; }
        }

        public bool RequiresSigning
        {
            // Like the other flags, this is constant and does not depend on the content of any
            // document.
            get { return true; }
        }

        public DateTime ValidSince
        {
            // Returns the instance field, so every instance of this type reports the same moment.
            get { return validSince; }
        }

        /// <summary>
        /// Wybiera odpowiednia wersje dla podanej sekcji.  Pozwala na zmienne okresy obowiązywania wersji danego formularza. Jeżeli nie zaimplementowane, powinno zwrócić Version
        /// </summary>
        /// <param name="values">Sekcje formularza dla których będzie wybierana wersja</param>
        /// <returns>Numer wersji</returns>
        public int SelectVersion(Dictionary<string, string> values)
        {
            // Pure delegation to the static VersionSelector. This type adds no checks, so null or
            // empty input is handled entirely by VersionSelector.
            return VersionSelector.SelectVersion(values);
        }

        /// <summary>
        /// Wybiera odpowiednia wersje dla podanej sekcji.  Pozwala na zmienne okresy obowiązywania wersji danego formularza. Jeżeli nie zaimplementowane, powinno zwrócić Version
        /// </summary>
        /// <param name="xml">Sekcje formularza dla których będzie wybierana wersja</param>
        /// <returns>Numer wersji</returns>
        public int SelectVersion(XmlDocument xml)
        {
            // XML counterpart of the dictionary overload, with the same delegation and no local
            // checks.
            return VersionSelector.SelectVersion(xml);
        }

        /// <summary>
        /// Pobiera właściwość o podanej nazwie
        /// </summary>
        /// <param name="property">Nazwa właściwości</param>
        /// <returns>Wartość właściwości</returns>
        public object GetProperty(string property)
        {
            return null;
        }

        /// <summary>
        /// Builds the catalogue in on-form order. Each TaxDeclarationField gets the code twice (the
        /// first two arguments are identical in every entry), a Polish label, the code of its
        /// section in CreateSectionList, a data-type object and a boolean flag. The flag is true
        /// for every field in sections 0, A, B and C, for P028, and for P118 to P121. It is false
        /// for all others, including the text fields P099, P101, P103 and PZ1013.
        /// </summary>
        private List<TaxDeclarationField> CreateFieldsList()
        {
            // The capacity is only a starting size. The method adds well over 100 fields, so
            // List<T> grows its buffer while filling, and the contents are not affected.
            List<TaxDeclarationField> fieldList = new List<TaxDeclarationField>(100);

            fieldList.Add(new TaxDeclarationField("P001", "P001", "NIP / PESEL płatnika"
                , "0", new TextDT(), true));
            // The payer identifier in P001 is text, while the year and information number in P004
            // and P005 are whole numbers.
            fieldList.Add(new TaxDeclarationField("P004", "P004", "Rok"
                , "0", new IntegerDT(), true));
            fieldList.Add(new TaxDeclarationField("P005", "P005", "Numer informacji"
                , "0", new IntegerDT(), true));
            // Section A covers the tax office, picked through InlandRevenueDT, and the purpose of
            // filing. P007 offers code 1 for a first filing and 2 for a correction. The correction
            // justification PZ1013 sits in the separate section "Z1 B".
            fieldList.Add(new TaxDeclarationField("P006", "P006", "Urząd skarbowy"
                , "A", new InlandRevenueDT(), true));
            fieldList.Add(new TaxDeclarationField("P007", "P007", "Cel złożenia"
                , "A", new NumOptionDT(new Dictionary<int, string>() {{1, "złożenie informacji"},{2, "korekta informacji"}}), true));
            // Section B: P008 chooses between a payer that is not a natural person (1) and a
            // natural person (2). The list carries name fields for both kinds, P009 and P009_1 as
            // well as the P010 group, and does not tie either group to a P008 value.
            fieldList.Add(new TaxDeclarationField("P008", "P008", "Rodzaj płatnika"
                , "B", new NumOptionDT(new Dictionary<int, string>() {{1, "płatnik niebędący osobą fizyczną"},{2, "osoba fizyczna"}}), true));
            fieldList.Add(new TaxDeclarationField("P009", "P009", "Nazwa płatnika"
                , "B", new TextDT(), true));
            fieldList.Add(new TaxDeclarationField("P009_1", "P009_1", "Nazwa płatnika"
                , "B", new TextDT(), true));
            fieldList.Add(new TaxDeclarationField("P010", "P010", ""
                , "B", new TextDT(), true));
            // P010_1 to P010_3 hold a surname, first name and date of birth. Their suffixed codes
            // keep them next to P010 in the list.
            fieldList.Add(new TaxDeclarationField("P010_1", "P010_1", "Nazwisko podatnika"
                , "B", new TextDT(), true));
            fieldList.Add(new TaxDeclarationField("P010_2", "P010_2", "Pierwsze imię"
                , "B", new TextDT(), true));
            fieldList.Add(new TaxDeclarationField("P010_3", "P010_3", "Data urodzenia"
                , "B", new DateDT(), true));
            // Section C: P011 separates residents (1) from non-residents (2). P012 holds the
            // domestic identifier, while P013 to P015 describe a foreign identifier, its kind and
            // its issuing country.
            fieldList.Add(new TaxDeclarationField("P011", "P011", "Rodzaj obowiązku podatkowego podatnika"
                , "C", new NumOptionDT(new Dictionary<int, string>() {{1, "nieograniczony obowiązek podatkowy (rezydent)"},{2, "ograniczony obowiązek podatkowy (nierezydent)"}}), true));
            fieldList.Add(new TaxDeclarationField("P012", "P012", "NIP / PESEL Podatnika"
                , "C", new TextDT(), true));
            fieldList.Add(new TaxDeclarationField("P013", "P013", "Zagraniczny numer identyfikacyjny podatnika"
                , "C", new TextDT(), true));
            // The identifier kinds offered are codes 1 to 4, 8 and 9; codes 5 to 7 are not among
            // the options given to NumOptionDT.
            fieldList.Add(new TaxDeclarationField("P014", "P014", "Rodzaj numeru identyfikacyjnego"
                , "C", new NumOptionDT(new Dictionary<int, string>() {{1, "NUMER IDENTYFIKACYJNY TIN"},{2, "NUMER UBEZPIECZENIOWY"},{3, "PASZPORT"},{4, "URZĘDOWY DOKUMENT STWIERDZJĄCY TOZSAMOŚĆ"},{8, "INNY RODZAJ IDENTYFIKACJI PODATKOWEJ"},{9, "INNY DOKUMENT STWIERDZAJACY TOŻSAMOŚĆ"}}), true));
            // CountryDT is used both for the identifier's issuing country (P015) and for the
            // address country (P019). The other address parts, P020 to P027, are free text, postal
            // code included.
            fieldList.Add(new TaxDeclarationField("P015", "P015", "Kraj wydania numeru identyfikacyjnego"
                , "C", new CountryDT(), true));
            fieldList.Add(new TaxDeclarationField("P016", "P016", "Nazwisko podatnika"
                , "C", new TextDT(), true));
            fieldList.Add(new TaxDeclarationField("P017", "P017", "Imię podatnika"
                , "C", new TextDT(), true));
            fieldList.Add(new TaxDeclarationField("P018", "P018", "Data urodzenia podatnika"
                , "C", new DateDT(), true));
            fieldList.Add(new TaxDeclarationField("P019", "P019", "Kraj podatnika"
                , "C", new CountryDT(), true));
            fieldList.Add(new TaxDeclarationField("P020", "P020", "Województwo podatnika"
                , "C", new TextDT(), true));
            fieldList.Add(new TaxDeclarationField("P021", "P021", "Powiat podatnika"
                , "C", new TextDT(), true));
            fieldList.Add(new TaxDeclarationField("P022", "P022", "Gmina podatnika"
                , "C", new TextDT(), true));
            fieldList.Add(new TaxDeclarationField("P023", "P023", "Ulica podatnika"
                , "C", new TextDT(), true));
            fieldList.Add(new TaxDeclarationField("P024", "P024", "Nr domu podatnika"
                , "C", new TextDT(), true));
            fieldList.Add(new TaxDeclarationField("P025", "P025", "Nr mieszkania podatnika"
                , "C", new TextDT(), true));
            fieldList.Add(new TaxDeclarationField("P026", "P026", "Miejscowość podatnika"
                , "C", new TextDT(), true));
            fieldList.Add(new TaxDeclarationField("P027", "P027", "Kod pocztowy podatnika"
                , "C", new TextDT(), true));
            // Section D: P028 offers four cost variants, combining one or several employment
            // relationships with standard or raised costs. Its label ties it to item 30, the costs
            // column of the first income row in section E.
            fieldList.Add(new TaxDeclarationField("P028", "P028", "Koszty uzyskania przychodów dot.poz.30"
                , "D", new NumOptionDT(new Dictionary<int, string>() {{1, "z jednego stosunku pracy (stosunków pokrewnych)"},{2, "z więcej niż jednego stosunku pracy (stosunków pokrewnych)"},{3, "z jednego stosunku pracy (stosunków pokrewnych) , podwyższone..."},{4, "z więcej niż jednego stosunku pracy (stosunków pokrewnych), podwyższone..."}}), true));
            // Section E starts here, and every amount in it uses DecimalDT. The first income row
            // takes P029 to P035: revenue, costs, income, exempt income, advance withheld, then a
            // second revenue and cost pair.
            fieldList.Add(new TaxDeclarationField("P029", "P029", "Należności ze stosunku... - przychód"
                , "E", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P030", "P030", "Należności ze stosunku... - koszty uzyskania"
                , "E", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P031", "P031", "Należności ze stosunku... - Dochód"
                , "E", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P032", "P032", "Należności ze stosunku... - dochód zw. od podatku"
                , "E", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P033", "P033", "Należności ze stosunku... - zaliczka pobrana przez płatn."
                , "E", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P034", "P034", "Należności ze stosunku... - przychód 2"
                , "E", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P035", "P035", "Należności ze stosunku - koszty uzyskania przychodu 2"
                , "E", new DecimalDT(), false));
            // The seven-column pattern repeats for the under-26 row (P036 to P042) and the
            // retirement-age row (P043 to P049). Each column's code is therefore the first row's
            // code plus 7 or plus 14. Example: the advance withheld is P033, then P033 + 7 = P040,
            // then P033 + 14 = P047.
            fieldList.Add(new TaxDeclarationField("P036", "P036", "Należności z tytułów wymienionych w wierszu 1... do 26 roku życia - przychód"
                , "E", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P037", "P037", "Należności z tytułów wymienionych w wierszu 1... do 26 roku życia - koszty uzyskania"
                , "E", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P038", "P038", "Należności z tytułów wymienionych w wierszu 1... do 26 roku życia - Dochód"
                , "E", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P039", "P039", "Należności z tytułów wymienionych w wierszu 1... do 26 roku życia - dochód zw. od podatku"
                , "E", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P040", "P040", "Należności z tytułów wymienionych w wierszu 1... do 26 roku życia - zaliczka pobrana przez płatn."
                , "E", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P041", "P041", "Należności z tytułów wymienionych w wierszu 1... do 26 roku życia - przychód 2"
                , "E", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P042", "P042", "Należności z tytułów wymienionych w wierszu 1... do 26 roku życia - koszty uzyskania przychodu 2"
                , "E", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P043", "P043", "Należności z tytułów wymienionych w wierszu 1... do uk. wieku emerytalnego - przychód"
                , "E", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P044", "P044", "Należności z tytułów wymienionych w wierszu 1... do uk. wieku emerytalnego - koszty uzyskania"
                , "E", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P045", "P045", "Należności z tytułów wymienionych w wierszu 1... do uk. wieku emerytalnego - Dochód"
                , "E", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P046", "P046", "Należności z tytułów wymienionych w wierszu 1... do uk. wieku emerytalnego - dochód zw. od podatku"
                , "E", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P047", "P047", "Należności z tytułów wymienionych w wierszu 1... do uk. wieku emerytalnego - zaliczka pobrana przez płatn."
                , "E", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P048", "P048", "Należności z tytułów wymienionych w wierszu 1... do uk. wieku emerytalnego - przychód 2"
                , "E", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P049", "P049", "Należności z tytułów wymienionych w wierszu 1... do uk. wieku emerytalnego - koszty uzyskania przychodu 2"
                , "E", new DecimalDT(), false));
            // From here the seven-column pattern stops. Foreign pensions use four fields (revenue,
            // income, exempt income, advance; P050 to P053), and personal activity uses four
            // (revenue, costs, income, advance; P054 to P057).
            fieldList.Add(new TaxDeclarationField("P050", "P050", "Emerytury - renty zagraniczne - przychód"
                , "E", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P051", "P051", "Emerytury - renty zagraniczne - dochód"
                , "E", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P052", "P052", "Emerytury - renty zagraniczne - dochód zw. od podatku"
                , "E", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P053", "P053", "Emerytury - renty zagraniczne - zaliczka pobrana"
                , "E", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P054", "P054", "Działalność wykonywana osobiście... - przychód"
                , "E", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P055", "P055", "Działalność wykonywana osobiście... - koszty uzyskania"
                , "E", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P056", "P056", "Działalność wykonywana osobiście... - dochód"
                , "E", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P057", "P057", "Działalność wykonywana osobiście - zaliczka pobrana"
                , "E", new DecimalDT(), false));
            // Mandate contracts use four fields per row (revenue, costs, income, advance) for the
            // general, under-26 and retirement-age rows. Their codes step by 4, so P058, P062 and
            // P066 are the three revenue fields.
            fieldList.Add(new TaxDeclarationField("P058", "P058", "Należności z tytułu umowy zlecenia... - przychód"
                , "E", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P059", "P059", "Należności z tytułu umowy zlecenia... - koszty uzysk."
                , "E", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P060", "P060", "Należności z tytułu umowy zlecenia... - dochód"
                , "E", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P061", "P061", "Należności z tytułu umowy zlecenia... - zaliczka pobr."
                , "E", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P062", "P062", "Należności z tytułu umowy zlecenia... do 26 roku życia - przychód"
                , "E", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P063", "P063", "Należności z tytułu umowy zlecenia... do 26 roku życia - koszty uzysk."
                , "E", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P064", "P064", "Należności z tytułu umowy zlecenia... do 26 roku życia - dochód"
                , "E", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P065", "P065", "Należności z tytułu umowy zlecenia... do 26 roku życia - zaliczka pobr."
                , "E", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P066", "P066", "Należności z tytułu umowy zlecenia... do uk. wieku emerytalnego - przychód"
                , "E", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P067", "P067", "Należności z tytułu umowy zlecenia... do uk. wieku emerytalnego - koszty uzysk."
                , "E", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P068", "P068", "Należności z tytułu umowy zlecenia... do uk. wieku emerytalnego - dochód"
                , "E", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P069", "P069", "Należności z tytułu umowy zlecenia... do uk. wieku emerytalnego - zaliczka pobr."
                , "E", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P070", "P070", "Prawa autorskie i inne prawa... - przychód"
                , "E", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P071", "P071", "Prawa autorskie i inne prawa... - dochód"
                , "E", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P072", "P072", "Prawa autorskie i inne prawa... - zaliczka pobrana"
                , "E", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P073", "P073", "Prawa autorskie i inne prawa... - przychód 2"
                , "E", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P074", "P074", "Prawa autorskie i inne prawa... - koszty uzyskania 2"
                , "E", new DecimalDT(), false));
            // Internship rows and maternity-benefit rows use three fields each: revenue, income,
            // advance. Example: maternity benefits run P081 to P083, P084 to P086 and P087 to P089
            // for the general, under-26 and retirement-age rows.
            fieldList.Add(new TaxDeclarationField("P075", "P075", "Należności z tytułu praktyk absolwenckich lub staży uczniowskich... po 26 roku życia - przychód"
                , "E", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P076", "P076", "Należności z tytułu praktyk absolwenckich lub staży uczniowskich... po 26 roku życia- dochód"
                , "E", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P077", "P077", "Należności z tytułu praktyk absolwenckich lub staży uczniowskich... po 26 roku życia- zaliczka pobrana"
                , "E", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P078", "P078", "Należności z tytułu praktyk absolwenckich lub staży uczniowskich... do 26 roku życia - przychód"
                , "E", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P079", "P079", "Należności z tytułu praktyk absolwenckich lub staży uczniowskich... do 26 roku życia - dochód"
                , "E", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P080", "P080", "Należności z tytułu praktyk absolwenckich lub staży uczniowskich... do 26 roku życia - zaliczka pobrana"
                , "E", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P081", "P081", "Zasiłki macierzyńskie z wyjątkiem... - przychód"
                , "E", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P082", "P082", "Zasiłki macierzyńskie z wyjątkiem... - dochód"
                , "E", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P083", "P083", "Zasiłki macierzyńskie z wyjątkiem... - zaliczka pobrana"
                , "E", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P084", "P084", "Zasiłki macierzyńskie do 26 roku życia - przychód"
                , "E", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P085", "P085", "Zasiłki macierzyńskie do 26 roku życia - dochód"
                , "E", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P086", "P086", "Zasiłki macierzyńskie do 26 roku życia - zaliczka pobrana"
                , "E", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P087", "P087", "Zasiłki macierzyńskie do uk. wieku emerytalnego - przychód"
                , "E", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P088", "P088", "Zasiłki macierzyńskie do uk. wieku emerytalnego - dochód"
                , "E", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P089", "P089", "Zasiłki macierzyńskie do uk. wieku emerytalnego - zaliczka pobrana"
                , "E", new DecimalDT(), false));
            // The other-sources row has five fields, P090 to P094, and includes an exempt-income
            // column.
            fieldList.Add(new TaxDeclarationField("P090", "P090", "Inne źródła - przychód"
                , "E", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P091", "P091", "Inne źródła - koszty uzysk."
                , "E", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P092", "P092", "Inne źródła - dochód"
                , "E", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P093", "P093", "Inne źródła - dochód zwolniony od podatku"
                , "E", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P094", "P094", "Inne źródła - zaliczka pobrana"
                , "E", new DecimalDT(), false));
            // Contribution amounts close section E; the labels mark P096 and P097 as parts of
            // P095.
            fieldList.Add(new TaxDeclarationField("P095", "P095", "Składki na ubezpieczenia społeczne..."
                , "E", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P096", "P096", "Składki na ubezpieczenia społeczne... - w tym zagraniczne"
                , "E", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P097", "P097", "Składki na ubezpieczenia społeczne... - ze zwolnioniego przychodu"
                , "E", new DecimalDT(), false));
            // Section F opens with the harvest-help revenue P098. Then come three pairs in which a
            // text field names the revenue kind and the following decimal holds its amount, ending
            // with the total P105. Whether P105 is filled in by SumUpFields is decided in
            // DeclarationConstructor.
            fieldList.Add(new TaxDeclarationField("P098", "P098", "Wynagrodzenie z tytułu umowy o pomocy przy zbiorach - przychód"
                , "F", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P099", "P099", "Rodzaj przychodu 1"
                , "F", new TextDT(), false));
            fieldList.Add(new TaxDeclarationField("P100", "P100", "Przychód 1"
                , "F", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P101", "P101", "Rodzaj przychodu 2"
                , "F", new TextDT(), false));
            fieldList.Add(new TaxDeclarationField("P102", "P102", "Przychód 2"
                , "F", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P103", "P103", "Rodzaj przychodu 3"
                , "F", new TextDT(), false));
            fieldList.Add(new TaxDeclarationField("P104", "P104", "Przychód 3"
                , "F", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P105", "P105", "Razem przychód"
                , "F", new DecimalDT(), false));
            // Section G holds exempt revenue amounts. The labels mark P110 to P113 as parts of
            // P109, and P115 to P117 as parts of P114.
            fieldList.Add(new TaxDeclarationField("P106", "P106", "Przychody z tytułu stypendium..."
                , "G", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P107", "P107", "Przychody otrzymywane z zagranicy..."
                , "G", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P108", "P108", "pkt 46 ustawy Przychody pochodzące ze środków bezzwrotnej ..."
                , "G", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P109", "P109", "pkt 148 ustawy Przychody ze stosunku pracy i stosunków pokrewnych oraz umowy zlecenia..."
                , "G", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P110", "P110", "- w tym z przychodów ze stosunku pracy i stosunków pokrewnych"
                , "G", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P111", "P111", "- w tym z przychodów z umów zlecenia"
                , "G", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P112", "P112", "- w tym z przychodów praktyk absolwenckich lub staży uczniowskich"
                , "G", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P113", "P113", "- w tym przychody z zasiłków macierzyńskich"
                , "G", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P114", "P114", "pkt 152-154 ustawy"
                , "G", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P115", "P115", "- w tym z przychodów ze stosunku pracy i stosunków pokrewnych"
                , "G", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P116", "P116", "- w tym z przychodów z umów zlecenia"
                , "G", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P117", "P117", "- w tym przychody z zasiłków macierzyńskich"
                , "G", new DecimalDT(), false));
            // These four options, covering the three exemption articles and the PIT-R attachment,
            // each offer only code 1, labelled "tak".
            fieldList.Add(new TaxDeclarationField("P118", "P118", "art. 21 ust. 1 pkt 152 ustawy"
                , "G", new NumOptionDT(new Dictionary<int, string>() {{1, "tak"}}), true));
            fieldList.Add(new TaxDeclarationField("P119", "P119", "art. 21 ust. 1 pkt 153 ustawy"
                , "G", new NumOptionDT(new Dictionary<int, string>() {{1, "tak"}}), true));
            fieldList.Add(new TaxDeclarationField("P120", "P120", "art. 21 ust. 1 pkt 154 ustawy"
                , "G", new NumOptionDT(new Dictionary<int, string>() {{1, "tak"}}), true));
            fieldList.Add(new TaxDeclarationField("P121", "P121", "Czy dołączony załącznik PIT-R"
                , "G", new NumOptionDT(new Dictionary<int, string>() {{1, "tak"}}), true));
            // P122 and P123 close section G with the health contributions withheld and the union
            // fees, both decimals.
            fieldList.Add(new TaxDeclarationField("P122", "P122", "Składki na ubezpieczenie zdrowotne pobrane przez płatnika do wysokości 9% podstawy jej wymiaru"
                , "G", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("P123", "P123", "Składki członkowskie na rzecz związków zawodowych ... art. 26 ust. 1 pkt 2c ustawy"
                , "G", new DecimalDT(), false));
            // The correction justification belongs to section "Z1 B", whose code contains a space.
            // The string must match the section code in CreateSectionList character for character.
            fieldList.Add(new TaxDeclarationField("PZ1013", "PZ1013", "Korekta deklaracji: uzasadnienie"
                , "Z1 B", new TextDT(), false));

            // Monthly table filed under section D: twelve months of four fields each, in the order
            // amount paid, exempt amount under point 16 b, exempt amount under point 17, and
            // amount after deducting both. The codes for month m (1 = January) start at PZ2025 + 4
            // × (m − 1). For March, m = 3 gives PZ2033 to PZ2036.
            fieldList.Add(new TaxDeclarationField("PZ2025", "PZ2025", "Styczeń - Kwota wypłacona"
                , "D", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("PZ2026", "PZ2026", "Styczeń - Kwota wolna od podatku (...) pkt 16 lit b ustawy"
                , "D", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("PZ2027", "PZ2027", "Styczeń - Kwota wolna od podatku (...) pkt 17 ustawy"
                , "D", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("PZ2028", "PZ2028", "Styczeń - Kwota po odliczeniu kwot wolnych od podatku"
                , "D", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("PZ2029", "PZ2029", "Luty - Kwota wypłacona"
                , "D", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("PZ2030", "PZ2030", "Luty - Kwota wolna od podatku (...) pkt 16 lit b ustawy"
                , "D", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("PZ2031", "PZ2031", "Luty - Kwota wolna od podatku (...) pkt 17 ustawy"
                , "D", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("PZ2032", "PZ2032", "Luty - Kwota po odliczeniu kwot wolnych od podatku"
                , "D", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("PZ2033", "PZ2033", "Marzec - Kwota wypłacona"
                , "D", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("PZ2034", "PZ2034", "Marzec - Kwota wolna od podatku (...) pkt 16 lit b ustawy"
                , "D", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("PZ2035", "PZ2035", "Marzec - Kwota wolna od podatku (...) pkt 17 ustawy"
                , "D", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("PZ2036", "PZ2036", "Marzec - Kwota po odliczeniu kwot wolnych od podatku"
                , "D", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("PZ2037", "PZ2037", "Kwiecień - Kwota wypłacona"
                , "D", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("PZ2038", "PZ2038", "Kwiecień - Kwota wolna od podatku (...) pkt 16 lit b ustawy"
                , "D", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("PZ2039", "PZ2039", "Kwiecień - Kwota wolna od podatku (...) pkt 17 ustawy"
                , "D", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("PZ2040", "PZ2040", "Kwiecień - Kwota po odliczeniu kwot wolnych od podatku"
                , "D", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("PZ2041", "PZ2041", "Maj - Kwota wypłacona"
                , "D", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("PZ2042", "PZ2042", "Maj - Kwota wolna od podatku (...) pkt 16 lit b ustawy"
                , "D", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("PZ2043", "PZ2043", "Maj - Kwota wolna od podatku (...) pkt 17 ustawy"
                , "D", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("PZ2044", "PZ2044", "Maj - Kwota po odliczeniu kwot wolnych od podatku"
                , "D", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("PZ2045", "PZ2045", "Czerwiec - Kwota wypłacona"
                , "D", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("PZ2046", "PZ2046", "Czerwiec - Kwota wolna od podatku (...) pkt 16 lit b ustawy"
                , "D", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("PZ2047", "PZ2047", "Czerwiec - Kwota wolna od podatku (...) pkt 17 ustawy"
                , "D", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("PZ2048", "PZ2048", "Czerwiec - Kwota po odliczeniu kwot wolnych od podatku"
                , "D", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("PZ2049", "PZ2049", "Lipiec - Kwota wypłacona"
                , "D", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("PZ2050", "PZ2050", "Lipiec - Kwota wolna od podatku (...) pkt 16 lit b ustawy"
                , "D", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("PZ2051", "PZ2051", "Lipiec - Kwota wolna od podatku (...) pkt 17 ustawy"
                , "D", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("PZ2052", "PZ2052", "Lipiec - Kwota po odliczeniu kwot wolnych od podatku"
                , "D", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("PZ2053", "PZ2053", "Sierpień - Kwota wypłacona"
                , "D", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("PZ2054", "PZ2054", "Sierpień - Kwota wolna od podatku (...) pkt 16 lit b ustawy"
                , "D", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("PZ2055", "PZ2055", "Sierpień - Kwota wolna od podatku (...) pkt 17 ustawy"
                , "D", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("PZ2056", "PZ2056", "Sierpień - Kwota po odliczeniu kwot wolnych od podatku"
                , "D", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("PZ2057", "PZ2057", "Wrzesień - Kwota wypłacona"
                , "D", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("PZ2058", "PZ2058", "Wrzesień - Kwota wolna od podatku (...) pkt 16 lit b ustawy"
                , "D", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("PZ2059", "PZ2059", "Wrzesień - Kwota wolna od podatku (...) pkt 17 ustawy"
                , "D", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("PZ2060", "PZ2060", "Wrzesień - Kwota po odliczeniu kwot wolnych od podatku"
                , "D", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("PZ2061", "PZ2061", "Październik - Kwota wypłacona"
                , "D", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("PZ2062", "PZ2062", "Październik - Kwota wolna od podatku (...) pkt 16 lit b ustawy"
                , "D", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("PZ2063", "PZ2063", "Październik - Kwota wolna od podatku (...) pkt 17 ustawy"
                , "D", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("PZ2064", "PZ2064", "Październik - Kwota po odliczeniu kwot wolnych od podatku"
                , "D", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("PZ2065", "PZ2065", "Listopad - Kwota wypłacona"
                , "D", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("PZ2066", "PZ2066", "Listopad - Kwota wolna od podatku (...) pkt 16 lit b ustawy"
                , "D", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("PZ2067", "PZ2067", "Listopad - Kwota wolna od podatku (...) pkt 17 ustawy"
                , "D", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("PZ2068", "PZ2068", "Listopad - Kwota po odliczeniu kwot wolnych od podatku"
                , "D", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("PZ2069", "PZ2069", "Grudzień - Kwota wypłacona"
                , "D", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("PZ2070", "PZ2070", "Grudzień - Kwota wolna od podatku (...) pkt 16 lit b ustawy"
                , "D", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("PZ2071", "PZ2071", "Grudzień - Kwota wolna od podatku (...) pkt 17 ustawy"
                , "D", new DecimalDT(), false));
            fieldList.Add(new TaxDeclarationField("PZ2072", "PZ2072", "Grudzień - Kwota po odliczeniu kwot wolnych od podatku"
                , "D", new DecimalDT(), false));
            // PZ2073 is labelled as the total of the after-deduction amounts, which are every
            // fourth code from PZ2028 to PZ2072. This list only declares the field; it does not
            // compute it.
            fieldList.Add(new TaxDeclarationField("PZ2073", "PZ2073", "Razem - Kwota po odliczeniu kwot wolnych od podatku"
                , "D", new DecimalDT(), false));

            // This local list becomes the fieldList field in the constructor. The local only
            // shares the field's name.
            return fieldList;
        }

        /// <summary>
        /// Sections are added in display order; the first argument is the code that field entries
        /// refer to, and the second is the Polish heading.
        /// </summary>
        private List<TaxDeclarationSection> CreateSectionList()
        {
            List<TaxDeclarationSection> sectionList = new List<TaxDeclarationSection>();

            sectionList.Add(new TaxDeclarationSection("0", "Nagłowek deklaracji"));
            sectionList.Add(new TaxDeclarationSection("A", "Miejsce i cel składania deklaracji"));
            sectionList.Add(new TaxDeclarationSection("B", "Dane identyfikacyjne płatnika"));
            sectionList.Add(new TaxDeclarationSection("C", "Dane identyfikacyjne i adres zamieszkania podatnika"));
            sectionList.Add(new TaxDeclarationSection("D", "Informacja o kosztach uzyskania przychodu"));
            sectionList.Add(new TaxDeclarationSection("E", "Dochody podatnika, pobrane zaliczki oraz pobrane składki"));
            sectionList.Add(new TaxDeclarationSection("F", "Informacja o wysokości przychodów, o których mowa w art. 20 ust. 1 ustawy"));
            sectionList.Add(new TaxDeclarationSection("G", "Informacja o przychodach zwolnionych od podatku oraz o załączniku"));
            // No field in CreateFieldsList names section H or I, so these two sections carry a
            // heading only.
            sectionList.Add(new TaxDeclarationSection("H", "Podpis płatnika lub osoby wyznaczonej do obliczenia i pobrania podatku / pełnomicnika płatnika"));
            sectionList.Add(new TaxDeclarationSection("I", "Podpis osoby upoważnionej do sporządzenia informacji"));
            // The last section uses the two-part code "Z1 B" and holds only PZ1013.
            sectionList.Add(new TaxDeclarationSection("Z1 B", "Uzasadnienie przyczyn złożenia korekty"));
            return sectionList;
        }
    }
}
