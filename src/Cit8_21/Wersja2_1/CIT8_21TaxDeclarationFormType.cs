/*
 * Describes the CIT-8 (21) form type: fixed metadata, the dictionary fields grouped into sections,
 * and factories producing CIT8_21TaxDeclarationForm. A dictionary import passes through a single
 * DeclarationConstructor, which turns key/value pairs into an XmlDocument before wrapping it; an
 * XML import is wrapped directly. Version choice is handed to VersionSelector.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;

namespace eDeklaracje.TaxDeclarationForms.Cit8_21.Wersja2_1
{
	public class CIT8_21TaxDeclarationFormType : ITaxDeclarationFormType
	{
		private const string BaseTypeString = "CIT-8";
        private const string TypeString = "CIT-8 (21)";
        private const string DisplayNameString = "CIT-8 (21)";
        private const string DescriptionString = "Zeznanie o wysokości osiągniętego dochodu (poniesionej straty) przez podatnika podatku dochodowego od osób prawnych za rok podatkowy";
        private const string VersionDescriptionString = "Obowiązuje dla deklaracji do 30.09.2011 roku";

		private readonly DeclarationConstructor constructorFromDict;
		private readonly List<TaxDeclarationField> fieldList;
		private readonly List<TaxDeclarationSection> sectionList;
		/// <summary>
		/// Returned unchanged by ValidSince as 1 January 2007.
		/// </summary>
		private readonly DateTime validSince = new DateTime(2007, 01, 01);

		public CIT8_21TaxDeclarationFormType()
		{
            // Both lists are built before this instance is passed to DeclarationConstructor, so
            // Fields and Sections are already filled when it receives the type.
            fieldList = CreateFieldsList();
            sectionList = CreateSectionList();

			// One constructor serves every CreateFromDictionary call on this type. Construct keeps
			// the dictionary in a field, so calls on one instance must not overlap.
			constructorFromDict = new DeclarationConstructor(this);
		}

		public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
		{
			// The dictionary becomes XML first, and then takes the same path as an XML import.
			System.Xml.XmlDocument xml = constructorFromDict.Construct(dictionary);
			return CreateFromXML(xml);
		}

		public ITaxDeclarationForm CreateFromXML(System.Xml.XmlDocument xml)
		{
			// A null argument yields an empty document rather than a null one, so the form's NIP
			// reads as "" and its Amount as 0.
			if (xml == null)
				xml = new XmlDocument();

			return new CIT8_21TaxDeclarationForm(this, xml);
		}

        public ITaxDeclarationForm CreateEmpty()
        {
            // Gives the same result as CreateFromXML(null).
            return new CIT8_21TaxDeclarationForm(this, new XmlDocument());
        }

		public IEnumerable<TaxDeclarationField> Fields { get { return fieldList; } }
		public IEnumerable<TaxDeclarationSection> Sections { get { return sectionList; } }
		public string Type { get { return TypeString; } }
		public string DisplayName { get { return DisplayNameString; } }
		public string Description { get { return DescriptionString; } }
		/// <summary>
		/// Reports 1 regardless of the 21 in the type name.
		/// </summary>
		public int Version { get { return 1; } }
		public bool VersionIsAvailable { get { return true; } }
		public string VersionDescription { get { return VersionDescriptionString; } }
		public bool SupportsDictionaryImport { get { return true; } }
		public bool SupportedForOnlineProcessing { get { return true; } }
		public bool RequiresSigning { get { return true; } }
		public DateTime ValidSince { get { return validSince; } }
		public string BaseType { get { return BaseTypeString; } }

		public int SelectVersion(Dictionary<string, string> values)
		{
            // Selection works on raw dictionary values here and on a loaded document in the
            // overload below; both go through VersionSelector.
            return VersionSelector.SelectVersion(values);
		}

		public int SelectVersion(System.Xml.XmlDocument xml)
		{
            return VersionSelector.SelectVersion(xml);
		}

		public object GetProperty(string property)
		{
			// Returns null for every property name.
			return null;
		}

		#region lists

        private List<TaxDeclarationField> CreateFieldsList()
        {
            // Capacity 100 is reserved although 19 fields are listed. The keys P001 to P021 are
            // the ones DeclarationConstructor reads. The fourth argument names a section from
            // CreateSectionList; only "0", "A" and "B" are used, and none of the B.1 to B.3
            // subsections are.
            return new List<TaxDeclarationField>(100)
            { 
                new TaxDeclarationField("P001", "P001", "NIP podatnika", "0", new NipDT(), true),
				new TaxDeclarationField("P004", "P004", "Okres od", "0", new DateDT(), true),
				new TaxDeclarationField("P005", "P005", "Okres do", "0", new DateDT(), true),
				new TaxDeclarationField("P006", "P006", "Urząd skarbowy podatnika", "A", new InlandRevenueDT(), true),
				new TaxDeclarationField("P007", "P007", "Cel złożenia deklaracji", "A", new NumOptionDT(new Dictionary<int, string> {
																											{ 1, "złożenie deklaracji" },
																											{ 2, "korekta deklaracji" }
					
																										}), true),
				new TaxDeclarationField("P008", "P008", "Nazwa pełna podatnika", "B", new TextDT(), true),
				new TaxDeclarationField("P009", "P009", "REGON", "B", new RegonDT(), true),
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
				new TaxDeclarationField("P020", "P020", "Podatnik korzysta ze zwolnienia lub utracił prawo do zwolnienia", "B", new NumOptionDT(new Dictionary<int, string> {
																											{ 1, "tak" },
																											{ 2, "utracił prawo do zwolnienia w związku z ..." },
																											{ 3, "nie" }
					
																										}), true),
				new TaxDeclarationField("P021", "P021", "Podatnik był obowiązany do sporządzenia dokumentacji...", "B", new NumOptionDT(new Dictionary<int, string> {
																											{ 1, "tak" },
																											{ 2, "nie" }
					
																										}), true),
				};
        }

        private List<TaxDeclarationSection> CreateSectionList()
        {
            // Section ids here are the values that the field definitions refer to.
            return new List<TaxDeclarationSection>
            {
				new TaxDeclarationSection("0", "Nagłowek deklaracji"),
				new TaxDeclarationSection("A", "Miejsce i cel składania deklaracji"),
				new TaxDeclarationSection("B", "Dane podatnika"),
				new TaxDeclarationSection("B.1", "Dane identyfikacyjne"),
                new TaxDeclarationSection("B.2", "Adres siedziby"),
                new TaxDeclarationSection("B.3", "Dane dodatkowe")
            };
        }

		#endregion
	}
}
