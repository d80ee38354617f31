/*
 * Describes the IFT-1 (17) form type: its fixed metadata, its field and section catalogue, feature
 * flags, and the factories that produce Ift1_17TaxDeclarationForm instances. A dictionary of field
 * values is first turned into an XmlDocument by DeclarationConstructor and then wrapped the same
 * way as a document passed in directly. Both version queries answer 1 whatever their input, and
 * extra settings are looked up by name in Properties.
 */
namespace eDeklaracje.TaxDeclarationForms.Ift1_17
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using eDeklaracje.TaxDeclarationFormContracts;
    using eDeklaracje.TaxDeclarationFormContracts.DataTypes;

    public class Ift1_17TaxDeclarationFormType : ITaxDeclarationFormType
    {
        private const string BaseTypeString = "IFT-1";
        private const string TypeString = "IFT-1 (17)";
        private const string DisplayNameString = "IFT-1 (17)";
        private const string DescriptionString = "Infromacja o wysokości przychodu (dochodu) uzyskanego przez osoby fizyczne niemające w Polsce miejsca zamieszkania";

        private const string OnlineEditorUrl = "https://klient-eformularz.mf.gov.pl/declaration/form/f89de179-5bb3-4d2c-8c07-fd4a397115d3";

        private readonly List<TaxDeclarationField> fieldList;
        private readonly List<TaxDeclarationSection> sectionList;

        private readonly DateTime validSince = new DateTime(2024, 12, 19);

        /// <summary>
        /// Read by GetProperty with the default case-sensitive key comparison; the editor URL entry
        /// reuses the constant above.
        /// </summary>
        private Dictionary<string, object> Properties = new Dictionary<string, object>()
        {
            { "IsEditable", false },
            { "OnlineEditorUrl", OnlineEditorUrl },
            { "IsEditorPdfBased", false },
            { "IsPrintPdfBased", false }
        };
        private readonly DeclarationConstructor constructorFromDict;

        public Ift1_17TaxDeclarationFormType()
        {
            fieldList = CreateFieldsList();
            sectionList = CreateSectionList();
            // Created last, so the instance handed to DeclarationConstructor already has its field
            // and section lists filled.
            constructorFromDict = new DeclarationConstructor(this);
        }
        /// <summary>
        /// The form's XML is whatever DeclarationConstructor.Construct builds from the key/value
        /// pairs; a null result from it still yields an empty form through CreateFromXML.
        /// </summary>
        public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
        {
            var doc = constructorFromDict.Construct(dictionary);
            return CreateFromXML(doc);
        }
        public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
        {
            // A null argument becomes an empty document, so forms made here never hold a null XML
            // and their NIP then resolves to an empty string.
            if (xml == null)
            {
                xml = new XmlDocument();
            }
            return new Ift1_17TaxDeclarationForm(this, xml);
        }
        public ITaxDeclarationForm CreateEmpty()
        {
            return new Ift1_17TaxDeclarationForm(this, new XmlDocument());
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
            get { return 1; }
        }
        public bool VersionIsAvailable
        {
            get { return true; }
        }
        public string VersionDescription
        {
            // Reuses the description text rather than a separate version note.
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

        /// <summary>
        /// Both overloads ignore their input and report the single version this type offers.
        /// </summary>
        public int SelectVersion(Dictionary<string, string> values)
        {
            return Version;
        }
        public int SelectVersion(XmlDocument xml)
        {
            return Version;
        }
        /// <summary>
        /// An unknown name leaves outvalue at null, so callers get null rather than an exception; a
        /// null name throws from the dictionary itself.
        /// </summary>
        public object GetProperty(string property)
        {
            object outvalue = null;
            Properties.TryGetValue(property, out outvalue);

            return outvalue;
        }


        private List<TaxDeclarationField> CreateFieldsList()
        {
            // The fourth argument ties each field to a section id from CreateSectionList ("0", "A"
            // or "B"), and the capacity of 100 only preallocates without limiting the list.
            // NumOptionDT maps stored numeric codes to labels, for example P007 with value 2 means
            // a correction.
            var outValue = new List<TaxDeclarationField>(100)
            {
                new TaxDeclarationField("P001", "P001", "NIP płatnika", "0", new NipDT(), true),

                new TaxDeclarationField("P004", "P004", "Data od", "0", new DateDT(), true),
                new TaxDeclarationField("P005", "P005", "Data do", "0", new DateDT(), true),
                new TaxDeclarationField("P006", "P006", "Urząd skarbowy", "A", new InlandRevenueDT(), true),
                new TaxDeclarationField("P007", "P007", "Cel złożenia", "A", new NumOptionDT(new Dictionary<int, string>() { [1] = "złożenie informacji", [2] = "korekta informacji" }), true),
                new TaxDeclarationField("P008", "P008", "Rodzaj płatnika", "B", new NumOptionDT(new Dictionary<int, string>() { [1] = "płatnik niebędący osobą fizyczną", [2] = "osoba fizyczna" }), true),
                new TaxDeclarationField("P009_1", "P009_1", "Nazwisko / Nazwa", "B", new TextDT(), true),
                new TaxDeclarationField("P009_2", "P009_2", "Imię", "B", new TextDT(), true),
                new TaxDeclarationField("P009_3", "P009_3", "Data urodzenia", "B", new DateDT(), true)
            };

            return outValue;
        }
        /// <summary>
        /// Ids here match the section codes given to fields in CreateFieldsList.
        /// </summary>
        private List<TaxDeclarationSection> CreateSectionList()
        {
            return new List<TaxDeclarationSection>()
            {
                new TaxDeclarationSection("0", "Nagłowek deklaracji"),
                new TaxDeclarationSection("A", "Miejsce i cel składania informacji"),
                new TaxDeclarationSection("B", "Dane płatnika / podmiotu (wpłacającego należność)")
            };
        }
    }
}
