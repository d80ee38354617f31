using System;
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.TaxDeclarationForms.Cit8ST_1 {
	/// <summary>
	/// Represents conrete declaration form type.
	/// </summary>
    public class CIT8ST_1TaxDeclarationFormType : ITaxDeclarationFormType
    {
        #region constants

        const string BaseTypeString = "CIT-8ST";
        const string TypeString = "CIT8ST (1)";
        const string DisplayNameString = "CIT-8ST (1)";
        const string DescriptionString = "Informacja o zakładach (oddziałach) podatnika do ustalenia należnych jednostkom samorządu terytorialnego dochodów z tytułu udziału we wpływach z podatku dochodowego od osób prawnych";
        /// <summary>
        /// This URL is returned through GetProperty("OnlineEditorUrl"), and it is the only route
        /// for editing, because IsEditable is false.
        /// </summary>
        const string OnlineEditorUrl = "https://klient-eformularz.mf.gov.pl/declaration/form/ee65c71c-b74f-4591-ab5e-f0c0dc4beabf";
        const bool supportsDictionaryImport = false;

        #endregion

        #region private fields

        private readonly DeclarationConstructor constructorFromDict;
        private readonly List<TaxDeclarationField> fieldList;
        private readonly List<TaxDeclarationSection> sectionList;
		/// <summary>
		/// This date is the one returned by ValidSince.
		/// </summary>
		private readonly DateTime validSince = new DateTime(2023, 3, 1);
        
        /// <summary>
        /// The keys are matched case-sensitively by GetProperty, and any key not listed here yields
        /// null.
        /// </summary>
        private Dictionary<string, object> Properties = new Dictionary<string, object>()
        {
            { "IsEditable", false },
            { "OnlineEditorUrl", OnlineEditorUrl },
            { "IsEditorPdfBased", false },
            { "IsPrintPdfBased", false }
        };
        #endregion

		/// <summary>
		/// Creates an instance of tax declaration form instance.
		/// </summary>
		public CIT8ST_1TaxDeclarationFormType()
		{
			// The field and section lists must exist before DeclarationConstructor is built,
			// because it is handed this partially constructed instance.
			fieldList = CreateFieldsList();
			sectionList = CreateSectionList();
            // The constructor receives this form type so it can drive value conversion.
            constructorFromDict = new DeclarationConstructor(this);
		}

        #region ITaxDeclarationForm Members

		/// <summary>
		/// Creates the declaration from dictionary
		/// </summary>
		/// <param name="dictionary">Collection of form fields.</param>
		/// <returns>An instance of ITaxDeclarationForm</returns>
        public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
        {
            // Whatever keys the dictionary holds, Construct currently produces the same empty
            // Deklaracja.
            XmlDocument doc = constructorFromDict.Construct(dictionary);
            return CreateFromXML(doc);
        }
		
		/// <summary>
        /// Loads the declaration form from XML file.
		/// </summary>
        /// <param name="xml">XML document which represents the form</param>
		/// <returns>An instance of ITaxDeclarationForm</returns>
        public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
        {
            return CreateFromXML(xml, true);
        }

        /// <summary>
        /// When sumUpFields is false, a loaded document bypasses SumUpFields. The public overload
        /// always passes true.
        /// </summary>
        private ITaxDeclarationForm CreateFromXML(XmlDocument xml, bool sumUpFields)
        {
            // A null input is replaced by an empty document rather than rejected, so later calls
            // like NIP return an empty string.
            if (xml == null)
            {
                xml = new XmlDocument();
            }
            else if (sumUpFields)
            {
                // The summed document replaces the caller's reference, and the form then keeps
                // whatever SumUpFields returns.
                xml = constructorFromDict.SumUpFields(xml);
            }
            return new CIT8ST_1TaxDeclarationForm(this, xml);
        }

		/// <summary>
        /// Creates an empty declaration from this form type.
		/// </summary>
        /// <returns>An instance of ITaxDeclarationForm</returns>
        public ITaxDeclarationForm CreateEmpty()
        {
            // The empty document has no root, so Validate and the PDF transform have nothing to
            // act on until content is loaded.
            return new CIT8ST_1TaxDeclarationForm(this, new XmlDocument());
        }

        /// <summary>
        /// Collection of dictionary fields.
        /// </summary>
        public IEnumerable<TaxDeclarationField> Fields
        {
            get
            {
                return fieldList;
            }
        }

        /// <summary>
        /// Collection of sections.
        /// </summary>
        public IEnumerable<TaxDeclarationSection> Sections
        {
            get
            {
                return sectionList;
            }
        }

        /// <summary>
        /// Gets the form type.
        /// </summary>
        public string Type
        {
            get
            {
                return TypeString;
            }
        }

        /// <summary>
        /// Gets the base form type.
        /// </summary>
        public string BaseType
        {
            get
            {
                return BaseTypeString;
            }
        }

        /// <summary>
        /// Gets user-friendly form type name for this type.
        /// </summary>
        public string DisplayName
        {
            get
            {
                return DisplayNameString;
            }
        }

        /// <summary>
        /// Gets the user-friendly description of the form type.
        /// </summary>
        public string Description
        {
            get
            {
                return DescriptionString;
            }
        }

        /// <summary>
        /// Gets the form version.
        /// </summary>
        public int Version
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this version is available for selection.
        /// </summary>
        public bool VersionIsAvailable
        {
            get 
            {
                return true;
            }
        }

        /// <summary>
        /// Gets user-friendly description of the form version.
        /// </summary>
        public string VersionDescription
        {
            get
            {
                // The version description is the form description itself. There is no separate
                // per-version text.
                return this.Description;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the form support import from dictionaries.
        /// </summary>
        public bool SupportsDictionaryImport
        {
            get
            {
                return supportsDictionaryImport;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this form type is supported by the Online Editor.
        /// </summary>
        public bool SupportedForOnlineProcessing
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the created documents should be signed.
        /// </summary>
        public bool RequiresSigning 
        {
            get
            {
                return true;
            }
        }

		/// <summary>
		/// Gets the deklaration available since date
		/// </summary>
		public System.DateTime ValidSince
		{
			get 
			{ 
				return validSince;
			}
		}

        /// <summary>
        /// Select form variant id from dictionary.
        /// </summary>
        public int SelectVersion(Dictionary<string, string> values)
        {
            // There is only one variant, so the selection ignores its input and always returns
            // Version (1).
            return Version;
        }

        /// <summary>
        /// Select form variant id from document.
        /// </summary>
        public int SelectVersion(XmlDocument xml)
        {
            return Version;
        }

		/// <summary>
		/// Gets the value of the given property. This may be used to store extended information
		/// without need to change the interface
		/// </summary>
		/// <param name="property">a string identifying the requested property</param>
		/// <returns>an object containing the value of the requested property</returns>
        public object GetProperty(string property)
        {
            object result = null;
            // When the key is missing, TryGetValue leaves result as null, and that null is
            // returned.
            Properties.TryGetValue(property, out result);
            return result;
        }

        #endregion

        #region private methods.

        private List<TaxDeclarationField> CreateFieldsList()
        {
            List<TaxDeclarationField> list = new List<TaxDeclarationField>();

            // The list is left empty, so Fields enumerates nothing. This matches
            // supportsDictionaryImport being false.
            return list;
        }

        private List<TaxDeclarationSection> CreateSectionList()
        {
            return new List<TaxDeclarationSection>();
        }
        #endregion
    }
}
