/*
 * Describes the IFT-2 (10) form type: fixed name, description and version constants, a catalog of
 * input fields grouped by section id, and factories that produce Ift2_10TaxDeclarationForm
 * instances. Dictionary input is turned into XML by a DeclarationConstructor bound to this type
 * and then takes the same path as XML input. The field and section lists are built once in the
 * constructor and handed to every caller of Fields and Sections.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;

namespace eDeklaracje.TaxDeclarationForms.Ift2_10
{
	public class Ift2_10TaxDeclarationFormType : ITaxDeclarationFormType
	{
        #region strings
		private const string BaseTypeString = "IFT-2";
        private const string TypeString = "IFT-2 (10)";
		private const string DisplayNameString = "IFT-2 (10)";
		private const string DescriptionString = "Informacja o wysokości przychodu od osób prawnych (...) niemjących siedziby lub zarządu na terytorum Rzeczpospolitej Polskiej";
        #endregion

        /// <summary>
        /// Returned by ValidSince; it is readonly, so every instance reports the same value.
        /// </summary>
        private readonly DateTime validSince = new DateTime(2022, 6, 24);

		private readonly DeclarationConstructor constructorFromDict;
        private readonly List<TaxDeclarationField> fieldList;
        private readonly List<TaxDeclarationSection> sectionList;

        /// <summary>
        /// The lists are assigned before this is handed to DeclarationConstructor, so they are
        /// already filled if it reads Fields or Sections while being constructed.
        /// </summary>
        public Ift2_10TaxDeclarationFormType()
        {
            fieldList = CreateFieldsList();
            sectionList = CreateSectionList();

            constructorFromDict = new DeclarationConstructor(this);
        }

		/// <summary>
		/// Whatever XmlDocument Construct returns goes through CreateFromXML, so a null result
		/// yields a form over an empty document rather than an exception here.
		/// </summary>
		public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
		{
			var xml = constructorFromDict.Construct(dictionary);

			return CreateFromXML(xml);
		}

		public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
		{
			// A null document is replaced by a new empty XmlDocument, which gives the same result
			// as CreateEmpty. Such a form reports an empty NIP, and its GetPdfFile throws because
			// no Deklaracja element exists.
			if (null == xml)
            {
                XmlDocument xmlDef = new XmlDocument();
                return new Ift2_10TaxDeclarationForm(this, xmlDef);
            }

            return new Ift2_10TaxDeclarationForm(this, xml);
		}

        public ITaxDeclarationForm CreateEmpty()
        {
            XmlDocument xmlDef = new XmlDocument();
            return new Ift2_10TaxDeclarationForm(this, xmlDef);
        }

		/// <summary>
		/// Returns the list instance itself, not a copy, so all callers see the same entries.
		/// </summary>
		public IEnumerable<TaxDeclarationField> Fields
		{
            get { return this.fieldList; }
		}

        public IEnumerable<TaxDeclarationSection> Sections
        {
            get { return this.sectionList; }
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
		/// Both SelectVersion overloads return this value whatever their input, so every dictionary
		/// or document maps to version 1.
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

		public bool RequiresSigning
		{
			get { return true; }
		}

        public DateTime ValidSince
        {
            get { return this.validSince; }
        }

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
            return null;
        }

        /// <summary>
        /// Each entry passes its code twice, then a label, the id of its section, a data type and
        /// true. The section ids used here are only 0, A, B and C, which match entries in
        /// CreateSectionList. The dotted subsections B.1, B.2, C.1 and C.2 have no fields pointing
        /// at them. The 100 is only the initial capacity; the list holds 24 fields.
        /// </summary>
        private List<TaxDeclarationField> CreateFieldsList()
        {
            // NumOptionDT maps the numeric code stored for a field to its label. For P007, 1 means
            // filing the information and 2 means a correction. P008 and P022 use the same 1/2
            // scheme.
            return new List<TaxDeclarationField>(100)
            {
                new TaxDeclarationField("P001", "P001", "NIP płatnika", "0", new NipDT(), true),
                new TaxDeclarationField("P004", "P004", "Data od", "0", new DateDT(), true),
               	new TaxDeclarationField("P005", "P005", "Data do", "0", new DateDT(), true),
               	new TaxDeclarationField("P006", "P006", "Urząd skarbowy", "A", new InlandRevenueDT(), true),
                
                new TaxDeclarationField("P007", "P007", "Cel złożenia", "A", new NumOptionDT(new Dictionary<int, string>{ { 1, "złożenie informacji" }, { 2, "korekta informacji" } }), true),
                new TaxDeclarationField("P008", "P008", "Rodzaj płatnika", "B", new NumOptionDT(new Dictionary<int, string>{ { 1, "płatnik niebędący osobą fizyczną" },
                                                                                { 2, "osoba fizyczna" } }), true),
               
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
                new TaxDeclarationField("P019", "P019", "NIP podatnika", "C", new NipDT(), true),
                new TaxDeclarationField("P020", "P020", "Nazwa pełna podatnika", "C", new TextDT(), true),
                new TaxDeclarationField("P021", "P021", "Nazwa skrócona podatnika", "C", new TextDT(), true),
                new TaxDeclarationField("P022", "P022", "Rodzaj identyfikacji", "C", new NumOptionDT(new Dictionary<int, string>{ { 1, "podatkowej" },{ 2, "innej" } }), true),
                new TaxDeclarationField("P023", "P023", "Numer identyfikacyjny podatnika", "C", new TextDT(), true),
                new TaxDeclarationField("P024", "P024", "Kod kraju wydania", "C", new CountryDT(), true)
            };
        }

        /// <summary>
        /// The top-level ids 0, A, B and C are the keys that fields reference in their section
        /// argument. The dotted ids name subsections of B and C.
        /// </summary>
        private List<TaxDeclarationSection> CreateSectionList()
        {
            return new List<TaxDeclarationSection>
            {
                new TaxDeclarationSection("0", "Nagłowek deklaracji"),
            	new TaxDeclarationSection("A", "Miejsce i cel składania informacji"),
            	new TaxDeclarationSection("B", "Dane płatnika / podmiotu (wpłacającego należność)"),
            	new TaxDeclarationSection("B.1", "Dane identyfikacyjne"),
            	new TaxDeclarationSection("B.2", "Adres zamieszkania"),
            	new TaxDeclarationSection("C", "Dane podatnika (odbiorcy należności)"),
            	new TaxDeclarationSection("C.1", "Dane identyfikacyjne"),
            	new TaxDeclarationSection("C.2", "Adres siedziby")
            };
        }
	}
}
