namespace eDeklaracje.TaxDeclarationForms.TprC_6
{
    using System;
    using System.Collections.Generic;

    using System.Xml;
    using eDeklaracje.TaxDeclarationFormContracts;

    /// <summary>
    /// Provides access to proper forms.
    /// </summary>
    public class TprC_6TaxDeclarationFormType : ITaxDeclarationFormType
    {
        /// <summary>
        /// This is string name of base type.
        /// </summary>
        private const string BaseTypeString = "TPR-C";

        /// <summary>
        /// This is string name of form type.
        /// </summary>
        private const string TypeString = "TPR-C (6)";

        /// <summary>
        /// This is string name for displaying of form type.
        /// </summary>
        private const string DisplayNameString = "TPR-C (6)";

        /// <summary>
        /// This is string description of form type.
        /// </summary>
        private const string DescriptionString = "Informacja o cenach transferowych";

        /// <summary>
        /// This is the URL to the online editor.
        /// </summary>
        private const string OnlineEditorUrl = "https://klient-eformularz.mf.gov.pl/declaration/form/5fd09847-b45c-4e95-8759-325ad8a68408";

        /// <summary>
        /// Date from when the exemplar is valid.
        /// </summary>
        private readonly DateTime validSince = new DateTime(2025, 12, 16);

        /// <summary>
        /// This is a constructor for creating from dictionary (fields) method.
        /// </summary>
        private readonly DeclarationConstructor constructorFromDict;

        /// <summary>
        /// This is a list of fields.
        /// </summary>
        private readonly List<TaxDeclarationField> fieldList;

        /// <summary>
        /// This is a list of sections.
        /// </summary>
        private readonly List<TaxDeclarationSection> sectionList;


        /// <summary>
        /// This is a dictionary of properties values.
        /// </summary>
        private Dictionary<string, object> Properties = new Dictionary<string, object>()
        {
            { "IsEditable", false },
            { "OnlineEditorUrl", OnlineEditorUrl },
            { "IsEditorPdfBased", false },
            { "IsPrintPdfBased", false }
        };


        /// <summary>
        /// Initializes a new instance of the <see cref="TprC_6TaxDeclarationFormType" /> class.
        /// </summary>
        public TprC_6TaxDeclarationFormType()
        {
            // Fields and sections are built before the constructor is created because
            // DeclarationConstructor receives this instance and may read them.
            this.fieldList = this.CreateFieldsList();
            this.sectionList = this.CreateSectionList();
            this.constructorFromDict = new DeclarationConstructor(this);
        }

        /// <summary>
        /// Creates form from dictionary.
        /// </summary>
        /// <param name="dictionary">Dictionary with the fields and its values.</param>
        /// <returns>Form created from dictionary.</returns>
        public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
        {
            // Only the header is built from the dictionary; other entries do not reach the
            // resulting document.
            XmlDocument document = this.constructorFromDict.Construct(dictionary);

            return this.CreateFromXML(document);
        }

        /// <summary>
        /// Creates form from XmlDocument.
        /// </summary>
        /// <param name="xml">Xml Document with the values of the fields.</param>
        /// <returns>Form created from xml document.</returns>
        public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
        {
            // A null document is replaced by an empty one, so the form never holds null and GetNIP
            // returns an empty string instead of failing.
            if (xml == null)
            {
                xml = new XmlDocument();
            }

            return new TprC_6TaxDeclarationForm(this, xml);
        }

        /// <summary>
        /// Creates empty form without defined fields.
        /// </summary>
        /// <returns>Empty form.</returns>
        public ITaxDeclarationForm CreateEmpty()
        {
            XmlDocument xml = new XmlDocument();
            return new TprC_6TaxDeclarationForm(this, xml);
        }

        /// <summary>
        /// Gets list of form fields.
        /// </summary>
        public IEnumerable<TaxDeclarationField> Fields
        {
            get { return this.fieldList; }
        }

        /// <summary>
        /// Gets list of form sections.
        /// </summary>
        public IEnumerable<TaxDeclarationSection> Sections
        {
            get { return this.sectionList; }
        }

        /// <summary>
        /// Gets type of form.
        /// </summary>
        public string Type
        {
            get { return TypeString; }
        }

        /// <summary>
        /// Gets basic type of form.
        /// </summary>
        public string BaseType
        {
            get { return BaseTypeString; }
        }

        /// <summary>
        /// Gets display name of form.
        /// </summary>
        public string DisplayName
        {
            get { return DisplayNameString; }
        }

        /// <summary>
        /// Gets description of form.
        /// </summary>
        public string Description
        {
            get { return DescriptionString; }
        }

        /// <summary>
        /// Gets version of form.
        /// </summary>
        public int Version
        {
            // Both SelectVersion overloads return this value, so every input resolves to version 1
            // whatever its contents.
            get { return 1; }
        }

        /// <summary>
        /// Gets a value whether other version of form is available.
        /// </summary>
        public bool VersionIsAvailable
        {
            // Reports that another edition of this form exists, which lets callers offer a choice
            // between editions.
            get { return true; }
        }

        /// <summary>
        /// Gets version description.
        /// </summary>
        public string VersionDescription
        {
            get { return this.Description; }
        }

        /// <summary>
        /// Gets a value whether exemplar provides bulk dictionary import
        /// </summary>
        public bool SupportsDictionaryImport
        {
            get { return true; }
        }

        /// <summary>
        /// Gets a value whether the form is supported for online processing
        /// </summary>
        public bool SupportedForOnlineProcessing
        {
            get { return true; }
        }

        /// <summary>
        /// Gets a value whether signing inside the application is required
        /// </summary>
        public bool RequiresSigning
        {
            get { return true; }
        }

        /// <summary>
        /// Gets a date since when the form is valid
        /// </summary>
        public DateTime ValidSince
        {
            get { return this.validSince; }
        }

        /// <summary>
        /// Selects form version.
        /// </summary>
        /// <param name="values">Values of fields.</param>
        /// <returns>Version of form.</returns>
        public int SelectVersion(Dictionary<string, string> values)
        {
            return this.Version;
        }

        /// <summary>
        /// Selects form version based on XML.
        /// </summary>
        /// <param name="xml">Xml document.</param>
        /// <returns>Version of form.</returns>
        public int SelectVersion(XmlDocument xml)
        {
            return this.Version;
        }

        /// <summary>
        /// Returns one the the form's properties
        /// </summary>
        /// <param name="property">Property name</param>
        /// <returns>Property value</returns>
        public object GetProperty(string property)
        {
            object value = null;
            // Unknown property names yield null rather than an exception; values are boxed, so
            // callers must cast, for example to bool for IsEditable.
            this.Properties.TryGetValue(property, out value);
            return value;
        }

        /// <summary>
        /// Creates a list of fields.
        /// </summary>
        /// <returns>List of fields.</returns>
        private List<TaxDeclarationField> CreateFieldsList()
        {
            // The list starts empty; capacity 100 only preallocates, so Fields yields nothing.
            List<TaxDeclarationField> list = new List<TaxDeclarationField>(100);

            return list;
        }

        /// <summary>
        /// Creates a list of sections.
        /// </summary>
        /// <returns>List of sections.</returns>
        private List<TaxDeclarationSection> CreateSectionList()
        {
            // A single header section with key "0" is the only section this form exposes.
            List<TaxDeclarationSection> list = new List<TaxDeclarationSection>()
            {
                new TaxDeclarationSection("0", "Nagłowek deklaracji")
            };

            return list;
        }
    }
}
