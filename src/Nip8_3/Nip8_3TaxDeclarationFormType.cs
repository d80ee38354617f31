/*
 * Describes the NIP-8 (3) form to the host program and acts as its factory. The constructor builds
 * the field and section lists and a DeclarationConstructor bound to this instance.
 * CreateFromDictionary runs Construct and then CreateFromXML, which wraps the document in a
 * Nip8_3TaxDeclarationForm. The metadata properties return constants, and both SelectVersion
 * overloads return Version, which is 1, whatever the input.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.TaxDeclarationForms.Nip8_3
{
    public class Nip8_3TaxDeclarationFormType : ITaxDeclarationFormType
	{
		private const string BaseTypeString = "NIP-8";
		private const string TypeString = "NIP-8 (3)";
		private const string DisplayNameString = "NIP-8 (3)";
        private const string DescriptionString = "Zgłoszenie identyfikacyjne / zgłoszenie aktualizacyjne w zakresie danych uzupełniających";

		/// <summary>
		/// Shared by every CreateFromDictionary call on this instance. Construct keeps the
		/// dictionary in this object's field between steps, so overlapping calls on one instance
		/// would share that field.
		/// </summary>
		private readonly DeclarationConstructor constructorFromDict;
		private readonly List<TaxDeclarationField> fieldList;
		private readonly List<TaxDeclarationSection> sectionList;
		private readonly DateTime validSince = new DateTime( 2019, 1, 1 );

		public Nip8_3TaxDeclarationFormType()
		{
			fieldList = CreateFieldsList();
			sectionList = CreateSectionList();
			
			// Passes this only after fieldList and sectionList are set, so anything that reads
			// them through this form type sees the built lists.
			constructorFromDict = new DeclarationConstructor( this );
		}

		#region ITaxDeclarationFormType Members

		public ITaxDeclarationForm CreateFromDictionary( Dictionary<string, string> dictionary )
		{
   			XmlDocument xml = constructorFromDict.Construct( dictionary );
			return CreateFromXML( xml );
		}

		public ITaxDeclarationForm CreateFromXML( XmlDocument xml )
		{
			// A null document is replaced by an empty one, so the form's XML is never null. For
			// such a form GetNIP returns an empty string and GetPdfFile throws.
			if ( xml == null ) {
				xml = new XmlDocument();
			}
			
			return new Nip8_3TaxDeclarationForm( this, xml );
		}
		
		public ITaxDeclarationForm CreateEmpty()
		{
			// Equivalent to CreateFromXML(null).
			return new Nip8_3TaxDeclarationForm( this, new XmlDocument() );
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
			get
			{
				// Reuses Description, so both properties return the same text.
				return Description;
			}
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
		/// Returns 1 for any input; the values are not inspected.
		/// </summary>
		public int SelectVersion( Dictionary<string, string> values )
		{
			return Version;
		}

		public int SelectVersion( XmlDocument xml )
		{
			return Version;
		}

		public object GetProperty( string property )
		{
			return null;
		}

        #endregion

        #region List Creating
        /// <summary>
        /// Starts with a capacity of 100 but adds no fields, so Fields enumerates nothing.
        /// </summary>
        private List<TaxDeclarationField> CreateFieldsList()
        {
            List<TaxDeclarationField> list = new List<TaxDeclarationField>( 100 );
            return list;
        }

        /// <summary>
        /// Holds a single section, built with the key "0" and a header title.
        /// </summary>
        private List<TaxDeclarationSection> CreateSectionList()
        {
            List<TaxDeclarationSection> list = new List<TaxDeclarationSection>
            {
                new TaxDeclarationSection("0", "Nagłowek deklaracji")
            };

            return list;
        }
        #endregion
    }
}
