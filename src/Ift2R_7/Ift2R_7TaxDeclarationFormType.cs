/*
 * Describes the IFT-2R (7) form type: its fixed metadata, the input fields grouped into sections,
 * and the factory methods that produce Ift2R_7TaxDeclarationForm instances. CreateFromDictionary
 * first turns the dictionary into an XmlDocument with a DeclarationConstructor built from this
 * instance, then wraps it the same way CreateFromXML does. The field and section lists are built
 * once in the constructor and returned as they are by the Fields and Sections properties.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;

namespace eDeklaracje.TaxDeclarationForms.Ift2R_7
{
    public class Ift2R_7TaxDeclarationFormType : ITaxDeclarationFormType
    {
        private const string BaseTypeString = "IFT-2R";
        private const string TypeString = "IFT-2R (7)";
        private const string DisplayNameString = "IFT-2R (7)";
        private const string DescriptionString = "Informacja o wysokości przychodu od osób prawnych (...) niemjących siedziby lub zarządu na terytorum Rzeczpospolitej Polskiej";

        /// <summary>
        /// The constructor object is created once per form type and reused for every
        /// CreateFromDictionary call.
        /// </summary>
        private readonly DeclarationConstructor constructorFromDict = null;
        private readonly List<TaxDeclarationField> fieldList;
        private readonly List<TaxDeclarationSection> sectionList;

        private readonly DateTime validSince = new DateTime(2016, 1, 1);

        public Ift2R_7TaxDeclarationFormType()
        {
            // The field and section lists are built before the DeclarationConstructor receives
            // this instance, so they are already populated when it is handed over.
            fieldList = CreateFieldsList();
            sectionList = CreateSectionList();
            constructorFromDict = new DeclarationConstructor(this);
        }

        public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
        {
            // Dictionary import goes through XML: the constructor produces the document and
            // CreateFromXML wraps it.
            XmlDocument xml = constructorFromDict.Construct(dictionary);
            return CreateFromXML(xml);
        }

        public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
        {
            // A null document is replaced by an empty one, so the returned form always gets a
            // non-null XmlDocument.
            if (xml == null)
                xml = new XmlDocument();
            return new Ift2R_7TaxDeclarationForm(this, xml);
        }

        public ITaxDeclarationForm CreateEmpty()
        {
            return new Ift2R_7TaxDeclarationForm(this, new XmlDocument());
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

        public int Version
        {
            // Only one version exists, so both SelectVersion overloads return this value whatever
            // input they receive.
            get { return 1; }
        }

        public bool VersionIsAvailable
        {
            get { return true; }
        }

        public string VersionDescription
        {
            // There is no separate version text; the form description is reused.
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
            get { return validSince; }
        }

        public int SelectVersion(Dictionary<string, string> values)
        {
            return Version;
        }

        public int SelectVersion(XmlDocument xml)
        {
            return Version;
        }

        public object GetProperty(string property)
        {
            // No properties are exposed, so every property name yields null.
            return null;
        }

        private List<TaxDeclarationField> CreateFieldsList()
        {
            // Each entry repeats its code as the first two arguments and names a section code in
            // the fourth argument. Every code used here, "0", "A", "B" and "C", appears in
            // CreateSectionList. The dictionary keys passed to CreateFromDictionary are expected
            // to use these same codes.
            return new List<TaxDeclarationField>(100)
            {
                new TaxDeclarationField("P001", "P001", "NIP płatnika", "0", new NipDT(), true),
                new TaxDeclarationField("P004", "P004", "Data od", "0", new DateDT(), true),
                new TaxDeclarationField("P005", "P005", "Data do", "0", new DateDT(), true),
                new TaxDeclarationField("P006", "P006", "Urząd skarbowy", "A", new InlandRevenueDT(), true),
                new TaxDeclarationField("P007", "P007", "Cel złożenia", "A", new NumOptionDT(new Dictionary<int, string>
                {
                    {1, "złożenie informacji"},
                    {2, "korekta informacji"},
                }), true),
                new TaxDeclarationField("P008", "P008", "Rodzaj płatnika", "B", new NumOptionDT(new Dictionary<int, string>
                {
                    {1, "płatnik niebędący osobą fizyczną"},
                    {2, "osoba fizyczna"}
                }), true),
                new TaxDeclarationField("P009_1", "P009_1", "Nazwisko / Nazwa", "B", new TextDT(), true),
                new TaxDeclarationField("P009_2", "P009_2", "Imię / REGON", "B", new TextDT(), true),
                new TaxDeclarationField("P009_3", "P009_3", "Data urodzenia", "B", new DateDT(), true),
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
                new TaxDeclarationField("P020", "P020", "NIP podatnika", "C", new NipDT(), true),
                new TaxDeclarationField("P021", "P021", "Nazwa pełna podatnika", "C", new TextDT(), true),
                new TaxDeclarationField("P022", "P022", "Nazwa skrócona podatnika", "C", new TextDT(), true),
                new TaxDeclarationField("P023", "P023", "Rodzaj identyfikacji", "C", new NumOptionDT(new Dictionary<int, string>
                {
                    {1, "podatkowej"},
                    {2, "innej"}
                }), true),
                new TaxDeclarationField("P024", "P024", "Numer identyfikacyjny podatnika", "C", new TextDT(), true),
                new TaxDeclarationField("P025", "P025", "Kod kraju wydania", "C", new CountryDT(), true),
            };
        }

        private List<TaxDeclarationSection> CreateSectionList()
        {
            // The sub-sections B.1, B.2, C.1 and C.2 are listed, but no field in CreateFieldsList
            // refers to them; fields only name the top-level codes.
            return new List<TaxDeclarationSection>
            {
                new TaxDeclarationSection("0", "Nagłowek deklaracji"),
                new TaxDeclarationSection("A", "Miejsce i cel składania informacji"),
                new TaxDeclarationSection("B", "Dane płatnika / podmiotu (wpłacającego należność)"),
                new TaxDeclarationSection("B.1", "Dane identyfikacyjne"),
                new TaxDeclarationSection("B.2", "Adres zamieszkania"),
                new TaxDeclarationSection("C", "Dane podatnika (odbiorcy należności)"),
                new TaxDeclarationSection("C.1", "Dane identyfikacyjne"),
                new TaxDeclarationSection("C.2", "Adres siedziby"),
            };
        }
    }
}
