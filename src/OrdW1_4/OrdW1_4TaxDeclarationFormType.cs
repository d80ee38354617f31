using System;
using System.Collections.Generic;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms.OrdW1_4 {
    /// <summary>
    /// Describes the form to the host: its identity, version, fields and sections. It creates form
    /// instances from a dictionary, from XML, or empty.
    /// </summary>
    public class OrdW1_4TaxDeclarationFormType : ITaxDeclarationFormType {
        private const string BaseTypeString = "ORD-W1";
        private const string TypeString = "ORD-W1 (4)";
        private const string DisplayNameString = "ORD-W1 (4)";
        private const string DescriptionString = "Informacja o wynagrodzeniach wypłacanych przez podmiot będący nierezydentem osobom fizycznym będącym nierezydentami za świadczenie na rzecz rezydenta usług (wykonania pracy)";

        /// <summary>
        /// Built once per form type instance and reused for every CreateFromDictionary call. It
        /// keeps per-call state, so calls on one instance should not overlap.
        /// </summary>
        private readonly DeclarationConstructor constructorFromDict;
        private readonly List<TaxDeclarationField> fieldList;
        private readonly List<TaxDeclarationSection> sectionList;

        /// <summary>
        /// The date from which this form version applies. It is exposed through ValidSince.
        /// </summary>
        private readonly DateTime validSince = new DateTime(2016, 1, 1);

        /// <summary>
        /// Tworzy nową instancję klasy
        /// </summary>
        public OrdW1_4TaxDeclarationFormType() {
            // Fields and sections are built before the DeclarationConstructor is created, because
            // that constructor receives this instance while it is still being initialised.
            this.fieldList = CreateFieldsList();
            this.sectionList = CreateSectionList();
            constructorFromDict = new DeclarationConstructor(this);
        }

        /// <summary>
        /// Tworzy nową instancję deklaracji na podstawie wartości pól przekazanych w słowniku
        /// </summary>
        public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary) {
            // Dictionary input is first turned into XML and then goes through the same path as XML
            // import.
            var xmlDocument = constructorFromDict.Construct(dictionary);
            return CreateFromXML(xmlDocument);
        }

        /// <summary>
        /// Tworzy nową instancję deklaracji na podstawie dokumentu XML
        /// </summary>
        public ITaxDeclarationForm CreateFromXML(XmlDocument xml) {
            // A null document is replaced by an empty one, so the form always receives a non-null
            // XmlDocument.
            if (xml == null)
                xml = new XmlDocument();

            return new OrdW1_4TaxDeclarationForm(this, xml);
        }

        /// <summary>
        /// Tworzy nową instancję dokumentu uzupełnioną domyślnymi wartościami
        /// </summary>
        public ITaxDeclarationForm CreateEmpty() {
            // The form gets an empty document. Any defaults come from the form class itself.
            return new OrdW1_4TaxDeclarationForm(this, new XmlDocument());
        }

        public IEnumerable<TaxDeclarationField> Fields {
            get { return fieldList; }
        }

        public IEnumerable<TaxDeclarationSection> Sections {
            get { return sectionList; }
        }

        /// <summary>
        /// Nazwa deklaracji podatkowej
        /// </summary>
        public string Type {
            get { return TypeString; }
        }

        /// <summary>
        /// Nazwa rodziny formularzy deklaracji
        /// </summary>
        public string BaseType {
            get { return BaseTypeString; }
        }

        /// <summary>
        /// Wyświetlana nazwa deklaracji
        /// </summary>
        public string DisplayName {
            get { return DisplayNameString; }
        }

        /// <summary>
        /// Opis deklaracji
        /// </summary>
        public string Description {
            get { return DescriptionString; }
        }


        /// <summary>
        /// Zwraca wersję deklaracji zaimplementowaną w danej klasie
        /// </summary>
        public int Version {
            // This class implements exactly one version. Both SelectVersion overloads return this
            // value whatever the input.
            get { return 1; }
        }

        /// <summary>
        /// Zwraca true jeżeli ten identyfikator deklaracji jest dostępny dla wybranego roku obrotowego
        /// </summary>
        public bool VersionIsAvailable {
            // Always true. Availability does not depend on the selected fiscal year.
            get { return true; }
        }

        /// <summary>
        /// Opis wersji deklaracji
        /// </summary>
        public string VersionDescription {
            // Reuses the form description, because there is no separate text per version.
            get { return this.Description; }
        }

        /// <summary>
        /// Zwraca true jeżeli deklaracja obsługuje tworzenie na podstawie słownika wartości pól
        /// </summary>
        public bool SupportsDictionaryImport {
            get { return true; }
        }

        /// <summary>
        /// Zwraca true jeżeli obsługiwane jest generowanie UPO
        /// </summary>
        public bool SupportedForOnlineProcessing {
            get { return true; }
        }

        ///<inheritdoc/>
        public bool RequiresSigning {
            get { return true; }
        }

        /// <summary>
        /// Zwraca obiekt DateTime określajacy od kiedy ta wersja formularza obowiązuje
        /// </summary>
        public DateTime ValidSince {
            get { return this.validSince; }
        }

        /// <summary>
        /// Zwraca numer wersji deklaracji
        /// </summary>
        public int SelectVersion(Dictionary<string, string> values) {
            // The values are ignored, because this type has a single version.
            return this.Version;
        }

        /// <summary>
        /// Zwraca numer wersji deklaracji
        /// </summary>
        public int SelectVersion(XmlDocument xml) {
            // The document is ignored, because this type has a single version.
            return this.Version;
        }

        /// <summary>
        /// Zwraca wartość wskazanej właściwości; ta deklaracja nie udostępnia żadnych właściwości i zwraca null
        /// </summary>
        /// <param name="property">Nazwa właściwości</param>
        public object GetProperty(string property) {
            // Always returns null, whatever the property name.
            return null;
        }

        /// <summary>
        /// Metoda tworzy listę pól deklaracji
        /// </summary>
        private List<TaxDeclarationField> CreateFieldsList() {
 
            // The capacity of 100 is only an initial allocation and does not limit the number of
            // fields. The fourth argument is a section key and must match a key in
            // CreateSectionList.
            return new List<TaxDeclarationField>(100) {
                new TaxDeclarationField("P001", "P001", "NIP", "0", new  NipDT(), true),
                new TaxDeclarationField("P004", "P004", "Deklaracja za miesiąc", "0", new IntegerDT() {MinValue = 1, MaxValue=12}, true),
				new TaxDeclarationField("P005", "P005", "Deklaracja za rok", "0", new IntegerDT(), true),
				new TaxDeclarationField("P006", "P006", "Urząd skarbowy", "A", new InlandRevenueDT(), true),
                new TaxDeclarationField("P007", "P007", "Cel złożenia", "A", new NumOptionDT(new Dictionary<int,string>{{1, "złożenie informacji"},{2,"korekta informacji"}}) , true),

                new TaxDeclarationField("P008", "P008", "Rodzaj podmiotu", "B", new NumOptionDT(new Dictionary<int,string>{{1, "obowiązany niebędący osobą fizyczną"},{2,"osoba fizyczna"}}) , true),
                new TaxDeclarationField("P009", "P009", "Nazwisko / Nazwa", "B", new TextDT() , true),
                new TaxDeclarationField("P010", "P010", "Imię / Nazwa skrócona", "B", new TextDT() , true),
                new TaxDeclarationField("P011", "P011", "Data urodzenia", "B", new DateDT() , true),
                new TaxDeclarationField("P012_1", "P012_1", "Imię ojca", "B", new TextDT() , true),
                new TaxDeclarationField("P012_2", "P012_2", "Imię matki", "B", new TextDT() , true),
                new TaxDeclarationField("P013", "P013", "Regon", "B", new RegonDT() , true),
                new TaxDeclarationField("P014", "P014", "Kraj", "B", new CountryDT() , true),
                new TaxDeclarationField("P015", "P015", "Województwo", "B", new TextDT() , true),
                new TaxDeclarationField("P016", "P016", "Powiat", "B", new TextDT() , true),
                new TaxDeclarationField("P017", "P017", "Gmina", "B", new TextDT() , true),
                new TaxDeclarationField("P018", "P018", "Ulica", "B", new TextDT() , true),
                new TaxDeclarationField("P019", "P019", "Nr domu", "B", new TextDT() , true),
                new TaxDeclarationField("P020", "P020", "Nr lokalu", "B", new TextDT() , true),
                new TaxDeclarationField("P021", "P021", "Miejscowość", "B", new TextDT() , true),
                new TaxDeclarationField("P022", "P022", "Kod pocztowy", "B", new TextDT() , true),
                new TaxDeclarationField("P023", "P023", "Poczta", "B", new TextDT() , true)
            };
        }

        /// <summary>
        /// Metoda tworzy listę obiektów reprezentujących sekcję deklaracji
        /// </summary>
        private List<TaxDeclarationSection> CreateSectionList() {
            // Section keys are referenced by the fields. "0", "A" and "B" are used by the field
            // list, while "B.1" and "B.2" are not referenced by any field here.
            return new List<TaxDeclarationSection>() {
				new TaxDeclarationSection("0", "Nagłowek deklaracji"),
				new TaxDeclarationSection("A", "Miejsce i cel składania informacji"),
				new TaxDeclarationSection("B", "Dane podmiotu składającego informacje"),
				new TaxDeclarationSection("B.1", "Dane identyfikacyjne"),
				new TaxDeclarationSection("B.2", "Adres siedziby / zamieszkania"),
            };
        }
    }
}
