/*
 * Describes one tax information form type: its fixed names and version, its fields with data types
 * and section codes, its sections, and factory methods that produce form instances. The
 * constructor builds the field and section lists first and then creates a DeclarationConstructor
 * with this instance. A dictionary import goes through that constructor to get an XmlDocument,
 * then through CreateFromXML, which wraps the type and the document in a
 * Pit11_19TaxDeclarationForm. Nothing changes the lists after the constructor, and version
 * selection returns 1 whatever it is given.
 */
using System;
using System.Collections.Generic;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms.Pit11_19
{
    /// <summary>
    /// Implements ITaxDeclarationFormType for one form variant. All instance state is readonly and
    /// set during construction, so one instance can serve any number of form creations, and each
    /// form it creates holds a reference back to it.
    /// </summary>
    public class Pit11_19TaxDeclarationFormType : ITaxDeclarationFormType
    {
        #region VARS

        /// <summary>
        /// BaseType holds the form name without the variant suffix, while Type adds the "(19)"
        /// suffix. DisplayName uses the same text as Type, so changing one does not change the
        /// other.
        /// </summary>
        private const string BaseTypeString = "PIT-11";
        private const string TypeString = "PIT-11 (19)";
        private const string DisplayNameString = "PIT-11 (19)";
        /// <summary>
        /// The two literals are joined at compile time into one constant string. Description
        /// returns it, and so does VersionDescription, which reads Description.
        /// </summary>
        private const string DescriptionString = "Informacja o dochodach oraz o pobranych zaliczkach na pod" +
                                                 "atek dochodowy";
        /// <summary>
        /// Holds a reference back to this type and is built from it. Only CreateFromDictionary uses
        /// it.
        /// </summary>
        private readonly DeclarationConstructor constructorFromDict;

        /// <summary>
        /// In each field the fourth constructor argument is a section code. Codes such as "0", "A"
        /// to "F" and "Z1 B" also appear in sectionList, so a new field should use an existing
        /// section code or a section should be added with it.
        /// </summary>
        private readonly List<TaxDeclarationField> fieldList;
        private readonly List<TaxDeclarationSection> sectionList;
        /// <summary>
        /// Set once when the instance is created and only read through ValidSince.
        /// </summary>
        private readonly DateTime validSince = new DateTime(2012, 01, 01);

        #endregion

        #region CONSTRUCTORS

        /// <summary>
        /// Order matters here: the lists are filled before DeclarationConstructor receives this. If
        /// that object reads Fields or Sections while it is being built, it sees the lists already
        /// filled rather than null.
        /// </summary>
        public Pit11_19TaxDeclarationFormType()
        {
            fieldList = CreateFieldsList();
            sectionList = CreateSectionList();
            // Passing this while the constructor is still running is possible only because the
            // readonly lists above are already assigned.
            constructorFromDict = new DeclarationConstructor(this);
        }

        #endregion

        #region METHODS

        /// <summary>
        /// Builds an XmlDocument from the key/value pairs and then goes through CreateFromXML, so
        /// dictionary import and XML import yield the same form class. If Construct returns null,
        /// CreateFromXML replaces it with an empty document.
        /// </summary>
        public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
        {
            XmlDocument declaration = constructorFromDict.Construct(dictionary);
            return CreateFromXML(declaration);
        }

        public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
        {
            // A null input becomes a new empty XmlDocument, so the form is never built around
            // null. A null argument therefore gives the same result as CreateEmpty.
            if (xml == null)
                xml = new XmlDocument();
            return new Pit11_19TaxDeclarationForm(this, xml);
        }

        public ITaxDeclarationForm CreateEmpty()
        {
            // Same result as CreateFromXML(null): a form over a document with no nodes.
            return new Pit11_19TaxDeclarationForm(this, new XmlDocument());   
        }

        /// <summary>
        /// Returns the list instance itself, not a copy. Callers enumerate the fields in the order
        /// they were declared in CreateFieldsList, and every caller shares that one list.
        /// </summary>
        public IEnumerable<TaxDeclarationField> Fields
        {
            get { return fieldList; }
        }

        /// <summary>
        /// Returns the shared section list in declaration order, not a copy.
        /// </summary>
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
            get
            {
                return BaseTypeString;
            }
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
        /// The only version this type knows. Both SelectVersion overloads return this value.
        /// </summary>
        public int Version
        {
            get { return 1; }
        }

        /// <summary>
        /// Always true, matching the single fixed Version above.
        /// </summary>
        public bool VersionIsAvailable
        {
            get { return true; }
        }

        /// <summary>
        /// Returns the Description text, so the version has no description of its own.
        /// </summary>
        public string VersionDescription
        {
            get { return Description; }
        }

        /// <summary>
        /// True because CreateFromDictionary is backed by the DeclarationConstructor built in the
        /// constructor.
        /// </summary>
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
        /// Ignores the values and returns Version (1) for any input, including null or an empty
        /// dictionary.
        /// </summary>
        public int SelectVersion(Dictionary<string, string> values)
        {
            return Version;
        }

        /// <summary>
        /// Like the dictionary overload, it does not inspect the document and returns 1 for any
        /// input, including null.
        /// </summary>
        public int SelectVersion(XmlDocument xml)
        {
            return Version;
        }

        /// <summary>
        /// Returns null for every property name, so callers get null both for unknown names and for
        /// any name they expect to exist.
        /// </summary>
        public object GetProperty(string property)
        {
            return null;
        }

        /// <summary>
        /// Builds the field definitions. In each entry the code is passed twice, followed by a
        /// label, a section code, a data type and a boolean flag. The flag is true for the header
        /// and for section A, B, C and D fields, for P081, and false for the amounts in E and F and
        /// for PZ1013. The capacity of 100 only sizes the list up front and does not limit how many
        /// entries it holds.
        /// </summary>
        private List<TaxDeclarationField> CreateFieldsList()
        {
            // Option fields map numbers to labels through NumOptionDT. For example, P006 value 1
            // is a first submission and value 2 is a correction, and P081 value 1 is "tak" and
            // value 2 is "nie". P034 offers four choices, where 1 and 3 cover one employment
            // relationship and 2 and 4 cover more than one.
            var fields = new List<TaxDeclarationField>(100)
            {
                new TaxDeclarationField("P001", "P001", "NIP płatnika", "0", new NipDT(), true),
                new TaxDeclarationField("P004", "P004", "Rok", "0", new IntegerDT(), true),
                new TaxDeclarationField("P005", "P005", "Urząd skarbowy", "A", new InlandRevenueDT(), true),
                new TaxDeclarationField("P006", "P006", "Cel złożenia", "A", new NumOptionDT(new Dictionary<int, string>
                                                                                              {
                                                                                                  {1, "złożenie informacji"},
                                                                                                  {2, "korekta informacji"},
                                                                                              }), true),
                new TaxDeclarationField("P007", "P007", "Rodzaj płatnika", "B", new NumOptionDT(new Dictionary<int, string>
                                                                                                  {
                                                                                                      {1, "płatnik niebędący osobą fizyczną"},
                                                                                                      {2, "osoba fizyczna"},
                                                                                                  }), true),
                new TaxDeclarationField("P008", "P008", "Nazwa płatnika", "B", new TextDT(), true),
                new TaxDeclarationField("P008_1", "P008_1", "Nazwa płatnika", "B", new TextDT(), true),
                new TaxDeclarationField("P008_2", "P008_2", "REGON", "B", new TextDT(), true),
                new TaxDeclarationField("P009", "P009", "", "B", new TextDT(), true),
                new TaxDeclarationField("P009_1", "P009_1", "Nazwisko płatnika", "B", new TextDT(), true),
                new TaxDeclarationField("P009_2", "P009_2", "Pierwsze imię", "B", new TextDT(), true),
                new TaxDeclarationField("P009_3", "P009_3", "Data urodzenia", "B", new DateDT(), true),

                new TaxDeclarationField("P010", "P010", "Kraj płatnika", "B", new CountryDT(), true),
                new TaxDeclarationField("P011", "P011", "Województwo płatnika", "B", new TextDT(), true),
                new TaxDeclarationField("P012", "P012", "Powiat płatnika", "B", new TextDT(), true),
                new TaxDeclarationField("P013", "P013", "Gmina płatnika", "B", new TextDT(), true),
                new TaxDeclarationField("P014", "P014", "Ulica płatnika", "B", new TextDT(), true),
                new TaxDeclarationField("P015", "P015", "Numer domu płatnika", "B", new TextDT(), true),
                new TaxDeclarationField("P016", "P016", "Numer mieszkania płatnika", "B", new TextDT(), true),
                new TaxDeclarationField("P017", "P017", "Miejscowość płatnika", "B", new TextDT(), true),
                new TaxDeclarationField("P018", "P018", "Kod pocztowy płatnika", "B", new TextDT(), true),
                new TaxDeclarationField("P019", "P019", "Poczta płatnika", "B", new TextDT(), true),
                new TaxDeclarationField("P020", "P020", "NIP / PESEL Podatnika", "C", new TextDT(), true),
                new TaxDeclarationField("P021", "P021", "Nazwisko podatnika", "C", new TextDT(), true),
                new TaxDeclarationField("P022", "P022", "Imię podatnika", "C", new TextDT(), true),
                new TaxDeclarationField("P023", "P023", "Data urodzenia podatnika", "C", new DateDT(), true),
                new TaxDeclarationField("P024", "P024", "Kraj podatnika", "C", new CountryDT(), true),
                new TaxDeclarationField("P025", "P025", "Województwo podatnika", "C", new TextDT(), true),
                new TaxDeclarationField("P026", "P026", "Powiat podatnika", "C", new TextDT(), true),
                new TaxDeclarationField("P027", "P027", "Gmina podatnika", "C", new TextDT(), true),
                new TaxDeclarationField("P028", "P028", "Ulica podatnika", "C", new TextDT(), true),
                new TaxDeclarationField("P029", "P029", "Nr domu podatnika", "C", new TextDT(), true),
                new TaxDeclarationField("P030", "P030", "Nr mieszkania podatnika", "C", new TextDT(), true),
                new TaxDeclarationField("P031", "P031", "Miejscowość podatnika", "C", new TextDT(), true),
                new TaxDeclarationField("P032", "P032", "Kod pocztowy podatnika", "C", new TextDT(), true),
                new TaxDeclarationField("P033", "P033", "Poczta podatnika", "C", new TextDT(), true),
                new TaxDeclarationField("P034", "P034", "Koszty uzyskania przychodów dot.poz.37", "D",
                                        new NumOptionDT(new Dictionary<int, string>
                                                        {
                                                            {1, "z jednego stosunku pracy (stosunków pokrewnych)"},
                                                            {2, "z więcej niż jednego stosunku pracy (stosunków pokrewnych)"},
                                                            {3, "z jednego stosunku pracy (stosunków pokrewnych) , podwyższone..."},
                                                            {4, "z więcej niż jednego stosunku pracy (stosunków pokrewnych), podwyższone..."}
                                                        }), true),
                new TaxDeclarationField("P035", "P035", "Należności ze stosunku... - przychód", "E", new DecimalDT(), false),
                new TaxDeclarationField("P036", "P036", "Należności ze stosunku... - koszty uzyskania", "E", new DecimalDT(), false),
                new TaxDeclarationField("P037", "P037", "Należności ze stosunku... - Dochód", "E", new DecimalDT(), false),
                new TaxDeclarationField("P038", "P038", "Należności ze stosunku... - dochód zw. od podatku", "E", new DecimalDT(), false),
                new TaxDeclarationField("P039", "P039", "Należności ze stosunku... - zaliczka pobrana przez płatn.", "E", new DecimalDT(), false),

                new TaxDeclarationField("P040", "P040", "Należności ze stosunku... - przychód 2", "E", new DecimalDT(), false),
                new TaxDeclarationField("P041", "P041", "Należności ze stosunku - koszty uzyskania przychodu 2", "E", new DecimalDT(), false),

                new TaxDeclarationField("P042", "P042", "Należności z tytułu członkostwa... - przychód", "E", new DecimalDT(), false),
                new TaxDeclarationField("P043", "P043", "Należności z tytułu członkostwa... - dochód", "E", new DecimalDT(), false),
                new TaxDeclarationField("P044", "P044", "Należności z tytułu członkostwa... - zaliczka pobrana", "E", new DecimalDT(), false),

                new TaxDeclarationField("P045", "P045", "Emerytury - renty zagraniczne - przychód", "E", new DecimalDT(), false),
                new TaxDeclarationField("P046", "P046", "Emerytury - renty zagraniczne - dochód", "E", new DecimalDT(), false),
                new TaxDeclarationField("P047", "P047", "Emerytury - renty zagraniczne - dochód zw. od podatku", "E", new DecimalDT(), false),
                new TaxDeclarationField("P048", "P048", "Emerytury - renty zagraniczne - zaliczka pobrana", "E", new DecimalDT(), false),

                new TaxDeclarationField("P049", "P049", "Należności za pracę przypadające... - przychód", "E", new DecimalDT(), false),
                new TaxDeclarationField("P050", "P050", "Należności za pracę przypadające - dochód", "E", new DecimalDT(), false),
                new TaxDeclarationField("P051", "P051", "Należności za pracę przypadające... - zaliczka pobrana", "E", new DecimalDT(), false),

                new TaxDeclarationField("P052", "P052", "Świadczenia wypłacone z Funduszów... - przychód", "E", new DecimalDT(), false),
                new TaxDeclarationField("P053", "P053", "Świadczenia wypłacone z Funduszów... - dochód", "E", new DecimalDT(), false),
                new TaxDeclarationField("P054", "P054", "Świadczenia wypłacone z Funduszów... - zaliczka pobrana", "E", new DecimalDT(), false),

                new TaxDeclarationField("P055", "P055", "Działalność wykonywana osobiście... - przychód", "E", new DecimalDT(), false),
                new TaxDeclarationField("P056", "P056", "Działalność wykonywana osobiście... - koszty uzyskania", "E", new DecimalDT(), false),
                new TaxDeclarationField("P057", "P057", "Działalność wykonywana osobiście... - dochód", "E", new DecimalDT(), false),
                new TaxDeclarationField("P058", "P058", "Działalność wykonywana osobiście - zaliczka pobrana", "E", new DecimalDT(), false),

                new TaxDeclarationField("P059", "P059", "Czynności związane z pełnieniem obowiązków... - przychód", "E", new DecimalDT(), false),
                new TaxDeclarationField("P060", "P060", "Czynności związane z pełnieniem obowiązków - koszty uzysk.", "E", new DecimalDT(), false),
                new TaxDeclarationField("P061", "P061", "Czynności związane z pełnieniem obowiązków - dochód", "E", new DecimalDT(), false),
                new TaxDeclarationField("P062", "P062", "Czynności związane z pełnieniem obowiązków - zaliczka pobr.", "E", new DecimalDT(), false),

                new TaxDeclarationField("P063", "P063", "Prawa autorskie i inne prawa... - przychód", "E", new DecimalDT(), false),
                new TaxDeclarationField("P064", "P064", "Prawa autorskie i inne prawa... - koszty uzyskania", "E", new DecimalDT(), false),
                new TaxDeclarationField("P065", "P065", "Prawa autorskie i inne prawa... - dochód", "E", new DecimalDT(), false),
                new TaxDeclarationField("P066", "P066", "Prawa autorskie i inne prawa... - zaliczka pobrana", "E", new DecimalDT(), false),

                new TaxDeclarationField("P067", "P067", "Należności wynikające z umowy - przychód", "E", new DecimalDT(), false),
                new TaxDeclarationField("P068", "P068", "Należności wynikające z umowy - koszty uzyskania", "E", new DecimalDT(), false),
                new TaxDeclarationField("P069", "P069", "Należności wynikające z umowy - dochód", "E", new DecimalDT(), false),
                new TaxDeclarationField("P070", "P070", "Należności wynikające z umowy - zaliczka pobrana", "E", new DecimalDT(), false),

                new TaxDeclarationField("P071", "P071", "Inne źródła - przychód", "E", new DecimalDT(), false),
                new TaxDeclarationField("P072", "P072", "Inne źródła - dochód", "E", new DecimalDT(), false),
                new TaxDeclarationField("P073", "P073", "Inne źródła - dochód zwolniony od podatku", "E", new DecimalDT(), false),
                new TaxDeclarationField("P074", "P074", "Inne źródła - zaliczka pobrana", "E", new DecimalDT(), false),

                new TaxDeclarationField("P075", "P075", "Składki na ubezpieczenia społeczne...", "E", new DecimalDT(), false),
                new TaxDeclarationField("P076", "P076", "Składki na ubezpieczenia społeczne... - w tym zagraniczne", "E", new DecimalDT(), false),

                new TaxDeclarationField("P077", "P077", "Składki na ubezpieczenia zdrowotne...", "E", new DecimalDT(), false),
                new TaxDeclarationField("P078", "P078", "Składki na ubezpieczenia zdrowotne... - w tym zagraniczne...", "E", new DecimalDT(), false),

                new TaxDeclarationField("P079", "P079", "Przychody otrzymywane z zagranicy...", "F", new DecimalDT(), false),
                new TaxDeclarationField("P080", "P080", "pkt 46 ustawy Przychody pochodzące ze środków bezzwrotnej ...", "F", new DecimalDT(), false),
                new TaxDeclarationField("P081", "P081", "Czy dołączony załącznik", "F", new NumOptionDT(new Dictionary<int, string> { { 1, "tak" }, { 2, "nie" } }), true),

                new TaxDeclarationField("PZ1013", "PZ1013", "Korekta deklaracji: uzasadnienie", "Z1 B", new TextDT(), false),

            };

            // The entries keep the order written above, grouped by section: 0, A, B, C, D, E, F,
            // then Z1 B.
            return fields;
        }

        /// <summary>
        /// Builds the sections in display order, from the header "0" through A to H, and ends with
        /// the correction justification section "Z1 B". B and C have subsections B.1, B.2, C.1 and
        /// C.2, while the fields list themselves under plain "B" and "C". G and H have no entries
        /// in the field list.
        /// </summary>
        private List<TaxDeclarationSection> CreateSectionList()
        {
            var sections = new List<TaxDeclarationSection>()
                                {
                                    new TaxDeclarationSection("0", "Nagłowek deklaracji"),
                                    new TaxDeclarationSection("A", "Miejsce i cel składania deklaracji"),
                                    new TaxDeclarationSection("B", "Dane płatnika"),
                                    new TaxDeclarationSection("B.1", "Dane identyfikacyjne"),
                                    new TaxDeclarationSection("B.2", "Adres siedziby / adres zamieszkania"),
                                    new TaxDeclarationSection("C", "Dane podatnika"),
                                    new TaxDeclarationSection("C.1", "Dane identyfikacyjne"),
                                    new TaxDeclarationSection("C.2", "Adres zamieszkania"),
                                    new TaxDeclarationSection("D", "Informacja o kosztach uzyskania przychodu"),
                                    new TaxDeclarationSection("E", "Dochody podatnika, pobrane zaliczki oraz pobrane składki"),
                                    new TaxDeclarationSection("F", "Informacja o przychodach zwolnionych od podatku oraz o załączniku"),
                                    new TaxDeclarationSection("G", "Oświadczenie płatnika lub osoby odpowiedzialnej za obliczenie i pobranie podatku"),
                                    new TaxDeclarationSection("H", "Adnotacje urzędu skarbowego"),
                                    new TaxDeclarationSection("Z1 B", "Uzasadnienie przyczyn złożenia korekty")
                                };
            // Returns a new list built on each call. The constructor calls this method once, and
            // Sections then shares that single list.
            return sections;
        }
        #endregion
    }
}
