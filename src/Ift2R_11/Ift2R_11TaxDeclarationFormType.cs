/*
 * Describes the IFT-2R (11) form and acts as the factory for its form objects. It supplies fixed
 * identity strings, a validity date, a property bag, and a list of fields grouped under section
 * codes. Dictionary input is turned into XML by DeclarationConstructor and then takes the same
 * path as XML input. Every create path ends in an Ift2R_11TaxDeclarationForm holding this type and
 * a non-null XmlDocument. The field and section lists are built once in the constructor, and
 * Fields and Sections hand out those same list instances.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;

namespace eDeklaracje.TaxDeclarationForms.Ift2R_11
{
    public class Ift2R_11TaxDeclarationFormType : ITaxDeclarationFormType
    {
        // Identification of the declaration, also its full (non-shortened) name
        private const string BaseTypeString = "IFT-2R";
        private const string TypeString = "IFT-2R (11)";
        private const string DisplayNameString = "IFT-2R (11)";
        private const string DescriptionString =
            "Informacja o wysokości przychodu od osób prawnych (...) niemjących siedziby lub zarządu na terytorum Rzeczpospolitej Polskiej";

        // Details
        private readonly DateTime validSince = new DateTime(2025, 01, 01);
        /// <summary>
        /// The initializer can read OnlineEditorUrl although it is declared further down, because a
        /// const is resolved at compile time rather than in field-initializer order.
        /// </summary>
        private Dictionary<string, object> Properties = new Dictionary<string, object>
        {
            { "IsEditable", false },
            { "OnlineEditorUrl", OnlineEditorUrl },
            { "IsEditorPdfBased", false },
            { "IsPrintPdfBased", false }
        };

        // Constants
        private const string OnlineEditorUrl = "https://klient-eformularz.mf.gov.pl/declaration/form/42c03a2b-ec0a-4a58-ac06-7f2639a34666";

        private readonly List<TaxDeclarationField> fieldList;
        private readonly List<TaxDeclarationSection> sectionList;
        private readonly DeclarationConstructor constructorFromDict;

        /// <summary>
        /// DeclarationConstructor receives this only after fieldList and sectionList are assigned,
        /// so anything it reads from Fields or Sections while being built is already filled in.
        /// </summary>
        public Ift2R_11TaxDeclarationFormType()
        {
            fieldList = CreateFieldsList();
            sectionList = CreateSectionList();
            constructorFromDict = new DeclarationConstructor(this);
        }

        #region ITaxDeclarationFormType Members

        public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
        {
            // The constructed document goes through CreateFromXML, so a null result still becomes
            // an empty document.
            XmlDocument xml = constructorFromDict.Construct(dictionary);
            return CreateFromXML(xml);
        }

        public ITaxDeclarationForm CreateFromXML(System.Xml.XmlDocument xml)
        {
            // A null argument is replaced with an empty XmlDocument, so the form never holds null,
            // and lookups such as its NIP then return an empty string.
            if (xml == null) { xml = new XmlDocument(); }
            return new Ift2R_11TaxDeclarationForm(this, xml);
        }

        public ITaxDeclarationForm CreateEmpty()
        {
            // Gives the same result as CreateFromXML(null).
            return new Ift2R_11TaxDeclarationForm(this, new XmlDocument());
        }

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
        /// The fixed value 1 is also what both SelectVersion overloads return.
        /// </summary>
        public int Version
        {
            get { return 1; }
        }

        public bool VersionIsAvailable
        {
            get { return true; }
        }

        public string VersionDescription
        {
            // Reuses Description, so both properties always return the same text.
            get { return Description; }
        }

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
            get
            {
                return this.validSince;
            }
        }

        /// <summary>
        /// Both overloads ignore their input, because this type offers only one version.
        /// </summary>
        public int SelectVersion(Dictionary<string, string> values)
        {
            return this.Version;
        }

        public int SelectVersion(XmlDocument xml)
        {
            return this.Version;
        }

        public object GetProperty(string property)
        {
            object result = null;
            // TryGetValue leaves result null for an unknown name, so a missing property yields
            // null instead of an exception; a null name still throws ArgumentNullException from
            // Dictionary.
            Properties.TryGetValue(property, out result);
            return result;
        }

        #endregion

        private List<TaxDeclarationField> CreateFieldsList()
        {
            // The value 100 is only the initial capacity; the list holds 25 fields. The fourth
            // argument of each entry is a section code ("0", "A", "B" or "C") that matches an id
            // in CreateSectionList. Each NumOptionDT maps a stored integer code to its label; for
            // example, P007 value 2 is shown as "korekta informacji".
            return new List<TaxDeclarationField>(100)
                {
                     new TaxDeclarationField( "P001", "P001", "NIP płatnika", "0", new NipDT(), true) ,
                     new TaxDeclarationField( "P004", "P004", "Data od", "0", new DateDT(), true) ,
                     new TaxDeclarationField( "P005", "P005", "Data do", "0", new DateDT(), true) ,
                     new TaxDeclarationField( "P006", "P006", "Urząd skarbowy", "A", new InlandRevenueDT(), true) ,
                     new TaxDeclarationField( "P007", "P007", "Cel złożenia", "A", new NumOptionDT(new Dictionary<int, string>
                        {
                            {1, "złożenie informacji" },
                            {2, "korekta informacji" }
                        }), true) ,
                     new TaxDeclarationField( "P008", "P008", "Rodzaj płatnika", "B", new NumOptionDT(new Dictionary<int, string>
                        {
                            {1, "płatnik niebędący osobą fizyczną" },
                            {2, "osoba fizyczna" }
                        }), true) ,
                     new TaxDeclarationField( "P009_1", "P009_1", "Nazwisko / Nazwa", "B", new TextDT(), true) ,
                     new TaxDeclarationField( "P009_2", "P009_2", "Imię / REGON", "B", new TextDT(), true) ,
                     new TaxDeclarationField( "P009_3", "P009_3", "Data urodzenia", "B", new DateDT(), true) ,
                     new TaxDeclarationField( "P010", "P010", "Kraj", "B", new CountryDT(), true) ,
                     new TaxDeclarationField( "P011", "P011", "Województwo", "B", new TextDT(), true) ,
                     new TaxDeclarationField( "P012", "P012", "Powiat", "B", new TextDT(), true) ,
                     new TaxDeclarationField( "P013", "P013", "Gmina", "B", new TextDT(), true) ,
                     new TaxDeclarationField( "P014", "P014", "Ulica", "B", new TextDT(), true) ,
                     new TaxDeclarationField( "P015", "P015", "Nr domu", "B", new TextDT(), true) ,
                     new TaxDeclarationField( "P016", "P016", "Nr lokalu", "B", new TextDT(), true) ,
                     new TaxDeclarationField( "P017", "P017", "Miejscowość", "B", new TextDT(), true) ,
                     new TaxDeclarationField( "P018", "P018", "Kod pocztowy", "B", new TextDT(), true) ,
                     new TaxDeclarationField( "P019", "P019", "NIP podatnika", "C", new NipDT(), true) ,
                     new TaxDeclarationField( "P020", "P020", "Nazwa pełna podatnika", "C", new TextDT(), true) ,
                     new TaxDeclarationField( "P021", "P021", "Nazwa skrócona podatnika", "C", new TextDT(), true) ,
                     new TaxDeclarationField( "P022", "P022", "Data rozpoczęcia działalności", "C", new DateDT(), true) ,
                     new TaxDeclarationField( "P023", "P023", "Rodzaj identyfikacji", "C", new NumOptionDT(new Dictionary<int, string>
                        {
                            {1, "podatkowej" },
                            {2, "innej" }
                        }), true) ,
                     new TaxDeclarationField( "P024", "P024", "Numer identyfikacyjny podatnika", "C", new TextDT(), true) ,
                     new TaxDeclarationField( "P025", "P025", "Kod kraju wydania", "C", new CountryDT(), true)
                };
        }

        private List<TaxDeclarationSection> CreateSectionList()
        {
            // The subsections B.1, B.2, C.1 and C.2 are listed here, but every field in
            // CreateFieldsList points only at the top-level codes "0", "A", "B" and "C", so these
            // subsections hold no fields.
            var sections = new List<TaxDeclarationSection>()
            {
                { new TaxDeclarationSection("0", "Nagłowek deklaracji") },
                { new TaxDeclarationSection("A", "Miejsce i cel składania informacji") },
                { new TaxDeclarationSection("B", "Dane płatnika / podmiotu (wpłacającego należność)") },
                { new TaxDeclarationSection("B.1", "Dane identyfikacyjne") },
                { new TaxDeclarationSection("B.2", "Adres zamieszkania") },
                { new TaxDeclarationSection("C", "Dane podatnika (odbiorcy należności)") },
                { new TaxDeclarationSection("C.1", "Dane identyfikacyjne") },
                { new TaxDeclarationSection("C.2", "Adres siedziby") }
            };
            // A new list is built on each call, but the constructor calls this once and keeps the
            // result in sectionList.
            return sections;
        }

    }
}
