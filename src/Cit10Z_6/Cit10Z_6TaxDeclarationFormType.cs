/*
 * Describes the CIT-10Z variant 6 form to the rest of the program: its fixed metadata, the fields
 * and sections an editor shows, and flags read through GetProperty. It also acts as the factory
 * for form instances. It either wraps a given XML document or builds one from a field dictionary
 * through a DeclarationConstructor created once in the constructor. The field list, section list
 * and constructor are built once per type object and shared by every form it creates. Each field
 * points to its section by the code in its fourth argument.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;

namespace eDeklaracje.TaxDeclarationForms.Cit10Z_6
{
	public class Cit10Z_6TaxDeclarationFormType : ITaxDeclarationFormType
	{
		const string BaseTypeString = "CIT-10Z";
		const string TypeString = "CIT10Z (6)";
		const string DisplayNameString = "CIT-10Z (6)";
		const string DescriptionString = "Deklaracja o wysokości pobranego przez płatnika zryczałtowanego podatku dochodowego od osób prawnych (...) niemających siedziby lub zarządu na terytorium Rzeczypospolitej Polskiej";
		const string OnlineEditorUrl = "https://klient-eformularz.mf.gov.pl/declaration/form/7aa7bdc6-1afd-4abe-a0a6-906d24c5e52e";
		/// <summary>
		/// Built once; Fields hands out this same list, not a copy.
		/// </summary>
		private readonly List<TaxDeclarationField> fieldList;
		private readonly List<TaxDeclarationSection> sectionList;
		/// <summary>
		/// Receives this type object and is reused for every CreateFromDictionary call made on it.
		/// </summary>
		private readonly DeclarationConstructor constructorFromDict;
        private readonly DateTime validSince = new DateTime(2024, 11, 25);
        /// <summary>
        /// Backs GetProperty; any key not listed here yields null.
        /// </summary>
        private Dictionary<string, object> Properties = new Dictionary<string, object>
        {
            { "IsEditable", false },
            { "OnlineEditorUrl", OnlineEditorUrl },
            { "IsEditorPdfBased", false },
            { "IsPrintPdfBased", false }
        };

		public Cit10Z_6TaxDeclarationFormType()
		{
            fieldList = CreateFieldsList();
			sectionList = CreateSectionList();
			// Created after both lists, so if it reads this type's fields while being built, they
			// already exist.
			constructorFromDict = new DeclarationConstructor(this);
		}

		public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
		{
            // Builds the XML from the dictionary and passes it to CreateFromXML, so both creation
            // paths end in the same form class.
            var xml = constructorFromDict.Construct(dictionary);
			return CreateFromXML(xml);
		}

		public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
		{
            // A null document is replaced with an empty XmlDocument, so a form never holds null;
            // its NIP then comes out as the empty string.
            if (xml == null)
            {
                xml = new XmlDocument();
            }
			return new Cit10Z_6TaxDeclarationForm(this, xml);
		}

		public ITaxDeclarationForm CreateEmpty()
		{
			return new Cit10Z_6TaxDeclarationForm(this, new XmlDocument());
		}

		public IEnumerable<TaxDeclarationField> Fields
		{
			get { return fieldList; }
		}

		public IEnumerable<TaxDeclarationSection> Sections
		{
			get { return sectionList; }
		}

		public string Type { get { return TypeString; } }
		public string BaseType { get { return BaseTypeString; } }
		public string DisplayName { get { return DisplayNameString; } }
		public string Description { get { return DescriptionString; } }
        public int Version { get { return 1; } }
        public bool VersionIsAvailable { get { return true; } }
        public string VersionDescription { get { return this.Description; } }
        public bool SupportsDictionaryImport { get { return true; } }
        public bool SupportedForOnlineProcessing { get { return true; } }
        public bool RequiresSigning { get { return true; } }


        public DateTime ValidSince
        {
            get { return this.validSince; }
        }

        /// <summary>
        /// Only one version exists, so the input is ignored and 1 is returned; the XmlDocument
        /// overload below behaves the same way.
        /// </summary>
        public int SelectVersion(Dictionary<string, string> values)
        {
            return this.Version;
        }

        public int SelectVersion(XmlDocument xml)
        {
            return this.Version;
        }

        /// <summary>
        /// TryGetValue leaves result null for an unknown key, so callers get null rather than an
        /// exception; a null key still throws ArgumentNullException from the dictionary.
        /// </summary>
        public object GetProperty(string property)
        {
            object result = null;
            this.Properties.TryGetValue(property, out result);
            return result;
        }

		private List<TaxDeclarationField> CreateFieldsList()
		{
			// The capacity of 100 only preallocates space; the list holds 22 entries. The fourth
			// argument is the section code matched against CreateSectionList. NumOptionDT maps the
			// integer stored in the dictionary to its label. For example, a P011 value of 2 means
			// a natural person, which DeclarationConstructor uses to pick the identifier type.
			return new List<TaxDeclarationField>(100)
			{
                new TaxDeclarationField("P001", "P001", "NIP płatnika", "0", new NipDT(), true)
				, new TaxDeclarationField("P004", "P004", "Data od", "0", new DateDT(), true)
				, new TaxDeclarationField("P005", "P005", "Data do", "0", new DateDT(), true)
				, new TaxDeclarationField("P006", "P006", "Urząd skarbowy", "A", new InlandRevenueDT(), true)
				, new TaxDeclarationField("P007", "P007", "Cel złożenia", "A", new NumOptionDT(new Dictionary<int, string> { { 1, "złożenie informacji" }, { 2, "korekta informacji" } }), true)
				, new TaxDeclarationField("P008", "P008", "Tytuł wpłaty - przychody (wypłaty) z tutułów (...) art.7b ust.1 pkt 3-6 ustawy, ...", "B", new NumOptionDT(new Dictionary<int, string> { { 1, "nie" }, { 2, "tak" } }), true)
				, new TaxDeclarationField("P009", "P009", "Tytuł wpłaty - przychody (wypłaty) z tutułów (...) art.21 ust.1 ustawy", "B", new NumOptionDT(new Dictionary<int, string> { { 1, "nie" }, { 2, "tak" } }), true)
				, new TaxDeclarationField("P010", "P010", "Tytuł wpłaty - dywidenty oraz dochody z udziału w zyskach osób prawnych art.22 ust.1 ustawy", "B", new NumOptionDT(new Dictionary<int, string> { { 1, "nie" }, { 2, "tak" } }), true)
				, new TaxDeclarationField("P011", "P011", "Rodzaj płatnika", "C", new NumOptionDT(new Dictionary<int, string> { { 1, "płatnik niebędący osobą fizyczną" }, { 2, "osoba fizyczna" } }), true)
				, new TaxDeclarationField("P012_1", "P012_1", "Nazwisko / Nazwa", "C", new TextDT(), true)
				, new TaxDeclarationField("P012_2", "P012_2", "Imię / REGON", "C", new TextDT(), true)
				, new TaxDeclarationField("P012_3", "P012_3", "Data urodzenia", "C", new DateDT(), true)
				, new TaxDeclarationField("P013", "P013", "Kraj", "C", new CountryDT(), true)
				, new TaxDeclarationField("P014", "P014", "Województwo", "C", new TextDT(), true)
				, new TaxDeclarationField("P015", "P015", "Powiat", "C", new TextDT(), true)
				, new TaxDeclarationField("P016", "P016", "Gmina", "C", new TextDT(), true)
				, new TaxDeclarationField("P017", "P017", "Ulica", "C", new TextDT(), true)
				, new TaxDeclarationField("P018", "P018", "Nr domu", "C", new TextDT(), true)
				, new TaxDeclarationField("P019", "P019", "Nr lokalu", "C", new TextDT(), true)
				, new TaxDeclarationField("P020", "P020", "Miejscowość", "C", new TextDT(), true)
				, new TaxDeclarationField("P021", "P021", "Kod pocztowy", "C", new TextDT(), true)
				, new TaxDeclarationField("P022", "P022", "Inne niezbędne oznaczenia", "C", new TextDT(), true)
			};
		}

		/// <summary>
		/// The codes here are the values that the fields' section argument refers to.
		/// </summary>
		private List<TaxDeclarationSection> CreateSectionList()
		{
			return new List<TaxDeclarationSection>
			{
				new TaxDeclarationSection("0", "Nagłowek deklaracji")
				, new TaxDeclarationSection("A", "Miejsce i cel składania informacji")
				, new TaxDeclarationSection("B", "Tytuł wpłat należności")
				, new TaxDeclarationSection("C", "Dane płatnika")
				, new TaxDeclarationSection("C.1", "Dane identyfikacyjne")
				, new TaxDeclarationSection("C.2", "Adres zamieszkania")
			};
		}
	}
}
