/*
 * Describes the CIT-10Z (7) form: fixed identity strings, the fields and sections an editor or
 * importer works with, a small property bag, and factories that produce Cit10Z_7TaxDeclarationForm
 * instances. The field list, the section list and a single DeclarationConstructor are built once
 * in the constructor and reused by every later call. Dictionary import runs CreateFromDictionary,
 * then DeclarationConstructor.Construct, then CreateFromXML, so the field ids declared here are
 * the same keys the constructor reads. Only one version exists, so both SelectVersion overloads
 * ignore their input.
 */
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;
using System;
using System.Collections.Generic;
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms.Cit10Z_7
{
    public class Cit10Z_7TaxDeclarationFormType : ITaxDeclarationFormType
    {
        // Form id
        private const string BaseTypeString = "CIT-10Z";
        private const string TypeString = "CIT10Z (7)";
        private const string DisplayNameString = "CIT-10Z (7)";
        private const string DescriptionString = "Deklaracja o wysokości pobranego przez płatnika zryczałtowanego podatku dochodowego od osób prawnych (...) niemających siedziby lub zarządu na terytorium Rzeczypospolitej Polskiej";
        private const string OnlineEditorUrl = "https://klient-eformularz.mf.gov.pl/declaration/form/ab469d43-4c15-49cc-9c0d-8dd2370f09c2";

        private readonly DateTime validSince = new DateTime(2025, 11, 05);

        private readonly List<TaxDeclarationField> fieldList;
        private readonly List<TaxDeclarationSection> sectionList;
        private readonly DeclarationConstructor constructorFromDict;

        /// <summary>
        /// Lookup table behind GetProperty; keys use the default case-sensitive comparer, so
        /// "iseditable" finds nothing.
        /// </summary>
        private Dictionary<string, object> Properties = new Dictionary<string, object> { {"IsEditable", false}, {"OnlineEditorUrl", OnlineEditorUrl}, {"IsEditorPdfBased", false}, {"IsPrintPdfBased", false} };

        /// <summary>
        /// The lists are assigned before DeclarationConstructor is created, because it is handed
        /// this instance and so already sees filled Fields and Sections.
        /// </summary>
        public Cit10Z_7TaxDeclarationFormType()
        {
            this.fieldList = CreateFieldsList();
            this.sectionList = CreateSectionList();
            this.constructorFromDict = new DeclarationConstructor(this);
        }

        public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
        {
            // Builds a complete XML document from pairs keyed like "P001", then wraps it the same
            // way as an externally loaded document.
            XmlDocument xml = constructorFromDict.Construct(dictionary);
            return CreateFromXML(xml);
        }

        public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
        {
            // A null document is replaced by an empty XmlDocument, so a form never holds null; its
            // NIP is then an empty string.
            if (xml == null)
            {
                xml = new XmlDocument();
            }
            return new Cit10Z_7TaxDeclarationForm(this, xml);
        }

        public ITaxDeclarationForm CreateEmpty()
        {
            return new Cit10Z_7TaxDeclarationForm(this, new XmlDocument());
        }

        public IEnumerable<TaxDeclarationField> Fields { get { return this.fieldList; } }

        public IEnumerable<TaxDeclarationSection> Sections { get { return this.sectionList; } }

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

        // Declaration version
        public int Version
        {
            get { return 1; }
        }

        public bool VersionIsAvailable { get { return true; } }

        public string VersionDescription
        {
            // With a single version, the version description is the form description itself.
            get { return this.Description; }
        }

        public bool SupportsDictionaryImport
        {
            get { return true; }
        }

        public bool SupportedForOnlineProcessing
        {
            get { return true; }
        }

        public bool RequiresSigning { get { return true; } }

        public DateTime ValidSince { get { return validSince; } }

        public int SelectVersion(Dictionary<string, string> values)
        {
            // Returns 1 for any input, because Version is constant.
            return Version;
        }

        public int SelectVersion(XmlDocument xml)
        {
            return Version;
        }

        public object GetProperty(string property)
        {
            object result = null;
            // TryGetValue leaves result null for an unknown key, so unknown properties return null
            // instead of throwing.
            Properties.TryGetValue(property, out result);

            return result;
        }

        private List<TaxDeclarationField> CreateFieldsList()
        {
            // The capacity of 100 only preallocates; the list ends with 22 entries.
            List<TaxDeclarationField> result = new List<TaxDeclarationField>(100);

            // 0
            {
            }

            // A
            {
                // The first argument is the key DeclarationConstructor looks up, and the fourth
                // links the field to a section id from CreateSectionList. So P001, P004 and P005
                // belong to header section "0" even though they follow the A marker.
                result.Add(new TaxDeclarationField("P001", "P001", "NIP płatnika", "0", new NipDT(), true));
                result.Add(new TaxDeclarationField("P004", "P004", "Data od", "0", new DateDT(), true));
                result.Add(new TaxDeclarationField("P005", "P005", "Data do", "0", new DateDT(), true));
                result.Add(new TaxDeclarationField("P006", "P006", "Urząd skarbowy", "A", new InlandRevenueDT(), true));
                // The chosen key becomes the CelZlozenia value: 1 for a filing and 2 for a
                // correction. A missing entry defaults to 1 in the constructor.
                result.Add(new TaxDeclarationField("P007", "P007", "Cel złożenia", "A",
                    new NumOptionDT(new Dictionary<int, string>() { { 1, "złożenie informacji" }, { 2, "korekta informacji" } }), true));
            }

            // B
            {
                // For P009 to P011 the stored number (1 = no, 2 = yes) is copied into P_9, P_10
                // and P_11 of the detailed positions.
                result.Add(new TaxDeclarationField("P009", "P009", "Tytuł wpłaty - przychody (wypłaty) z tutułów (...) art.7b ust.1 pkt 3-6 ustawy, ...", "B",
                    new NumOptionDT(new Dictionary<int, string>() { { 1, "nie" }, { 2, "tak" } }), true));

                result.Add(new TaxDeclarationField("P010", "P010", "Tytuł wpłaty - przychody (wypłaty) z tutułów (...) art.21 ust.1 ustawy", "B",
                    new NumOptionDT(new Dictionary<int, string>() { { 1, "nie" }, { 2, "tak" } }), true));

                result.Add(new TaxDeclarationField("P011", "P011", "Tytuł wpłaty - dywidenty oraz dochody z udziału w zyskach osób prawnych art.22 ust.1 ustawy", "B",
                    new NumOptionDT(new Dictionary<int, string>() { { 1, "nie" }, { 2, "tak" } }), true));
            }

            // C
            {
                // Picks the identifier branch in the constructor. Value 1 builds a
                // non-natural-person identifier from P001 and P013_1. Value 2 builds a
                // natural-person one that also uses P013_2 and P013_3. Any other value leaves the
                // identifier empty.
                result.Add(new TaxDeclarationField("P012", "P012", "Rodzaj płatnika", "C",
                    new NumOptionDT(new Dictionary<int, string>() { { 1, "płatnik niebędący osobą fizyczną" }, { 2, "osoba fizyczna" } }), true));

                result.Add(new TaxDeclarationField("P013_1", "P013_1", "Nazwisko / Nazwa", "C", new TextDT(), true));
                result.Add(new TaxDeclarationField("P013_2", "P013_2", "Imię / REGON", "C", new TextDT(), true));
                result.Add(new TaxDeclarationField("P013_3", "P013_3", "Data urodzenia", "C", new DateDT(), true));

                // Decides the address shape. A value starting with "PL" or containing "POLSKA"
                // gives a Polish address with province, county and commune. Anything else gives a
                // foreign address, where P015 to P017 are not read.
                result.Add(new TaxDeclarationField("P014", "P014", "Kraj", "C", new CountryDT(), true));
                result.Add(new TaxDeclarationField("P015", "P015", "Województwo", "C", new TextDT(), true));
                result.Add(new TaxDeclarationField("P016", "P016", "Powiat", "C", new TextDT(), true));
                result.Add(new TaxDeclarationField("P017", "P017", "Gmina", "C", new TextDT(), true));
                result.Add(new TaxDeclarationField("P018", "P018", "Ulica", "C", new TextDT(), true));
                result.Add(new TaxDeclarationField("P019", "P019", "Nr domu", "C", new TextDT(), true));
                result.Add(new TaxDeclarationField("P020", "P020", "Nr lokalu", "C", new TextDT(), true));
                result.Add(new TaxDeclarationField("P021", "P021", "Miejscowość", "C", new TextDT(), true));
                result.Add(new TaxDeclarationField("P022", "P022", "Kod pocztowy", "C", new TextDT(), true));
                result.Add(new TaxDeclarationField("P023", "P023", "Inne niezbędne oznaczenia", "C", new TextDT(), true));
            }

            return result;
        }

        private List<TaxDeclarationSection> CreateSectionList()
        {
            // Six sections in display order. C.1 and C.2 hold no fields, because every payer field
            // uses the id "C".
            return new List<TaxDeclarationSection>()
            {
                new TaxDeclarationSection("0", "Nagłowek deklaracji"),
                new TaxDeclarationSection("A", "Miejsce i cel składania informacji"),
                new TaxDeclarationSection("B", "Tytuł wpłat należności"),
                new TaxDeclarationSection("C", "Dane płatnika"),
                    new TaxDeclarationSection("C.1", "Dane identyfikacyjne"),
                    new TaxDeclarationSection("C.2", "Adres zamieszkania")
            };
        }


    }
}
