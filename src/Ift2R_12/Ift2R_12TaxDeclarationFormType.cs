/*
 * Describes the IFT-2R (12) form type: its fixed metadata, the fields and sections that define its
 * input, and factories that produce form instances. The constructor builds the field and section
 * lists first and then creates the dictionary-to-XML constructor with this type.
 * CreateFromDictionary turns a dictionary into an XML document and passes it on to CreateFromXML,
 * which wraps it in a form object; a null document is replaced by an empty one, which matches
 * CreateEmpty. Version selection ignores its input and returns the single version 1. Extra
 * settings come from a fixed property table, with null returned for any key it lacks.
 */
using System;
using System.Collections.Generic;
using eDeklaracje.TaxDeclarationFormContracts;
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms.Ift2R_12
{
    public class Ift2R_12TaxDeclarationFormType : ITaxDeclarationFormType
    {
        private const string BaseTypeString = "IFT-2R";
        private const string TypeString = "IFT-2R (12)";
        private const string DisplayNameString = "IFT-2R (12)";
        private const string DescriptionString = "Informacja o wysokości przychodu od osób prawnych (...) niemjących siedziby lub zarządu na terytorum Rzeczpospolitej Polskiej";
        private const string OnlineEditorUrl = "https://klient-eformularz.mf.gov.pl/declaration/form/80f27ab6-ee9c-4d30-b8e9-c95037f2def8";

        /// <summary>
        /// Created once in the constructor and reused for every dictionary import on this instance.
        /// </summary>
        private readonly DeclarationConstructor constructorFromDict;
        private readonly List<TaxDeclarationField> fieldList;
        private readonly List<TaxDeclarationSection> sectionList;

        /// <summary>
        /// Fixed start of validity, returned unchanged by ValidSince.
        /// </summary>
        private readonly DateTime validSince = new DateTime(2026, 01, 01);

        /// <summary>
        /// Looked up by GetProperty with the default case-sensitive string comparer; it marks the
        /// form as not editable here and as not PDF-based for either the editor or printing.
        /// </summary>
        private Dictionary<string, Object> Properties = new Dictionary<string, object> {
            {"IsEditable", false},
            {"OnlineEditorUrl", OnlineEditorUrl},
            {"IsEditorPdfBased", false},
            {"IsPrintPdfBased", false},
        };
        
        /// <summary>
        /// The lists are built before DeclarationConstructor receives this, so the type is already
        /// populated when it is handed over.
        /// </summary>
        public Ift2R_12TaxDeclarationFormType()
        {
            fieldList = CreateFieldsList();
            sectionList = CreateSectionList();
            constructorFromDict = new DeclarationConstructor(this);
        }

        #region ITaxDeclarationFormType Members

        /// <summary>
        /// A dictionary import produces the same kind of form object as an XML import, because the
        /// built document takes the CreateFromXML path.
        /// </summary>
        public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
        {
            var xmlDoc = constructorFromDict.Construct(dictionary);
            return CreateFromXML(xmlDoc);
        }

        /// <summary>
        /// A null document is replaced by an empty XmlDocument, so callers get a form object rather
        /// than an exception here.
        /// </summary>
        public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
        {
            if (xml == null) xml = new XmlDocument();
            return new Ift2R_12TaxDeclarationForm(this, xml);
        }

        public ITaxDeclarationForm CreateEmpty()
        {
            return new Ift2R_12TaxDeclarationForm(this, new XmlDocument());
        }

        public IEnumerable<TaxDeclarationField> Fields { get { return fieldList; } }
        public IEnumerable<TaxDeclarationSection> Sections { get { return sectionList; } }
        public String Type { get { return TypeString; } }
        public String BaseType { get { return BaseTypeString; } }
        public String DisplayName { get { return DisplayNameString; } }
        public String Description { get { return DescriptionString; } }
        /// <summary>
        /// Constant 1, which both SelectVersion overloads return.
        /// </summary>
        public Int32 Version { get { return 1; } }
        public Boolean VersionIsAvailable { get { return true; } }
        public String VersionDescription { get { return Description; } }
        public Boolean SupportsDictionaryImport { get { return true; } }
        public Boolean SupportedForOnlineProcessing { get { return true; } }
        public Boolean RequiresSigning { get { return true; } }
        public DateTime ValidSince { get { return validSince; } }
        /// <summary>
        /// The values are not inspected, since this type has only one version.
        /// </summary>
        public Int32 SelectVersion(Dictionary<String, String> values)
        {
            return Version;
        }

        public Int32 SelectVersion(XmlDocument xml)
        {
            return Version;
        }

        /// <summary>
        /// TryGetValue sets result to null for an unknown key, so missing properties return null
        /// rather than throwing.
        /// </summary>
        public object GetProperty(string property)
        {
            object result = null;
            Properties.TryGetValue(property, out result);
            return result;
        }
        #endregion
        #region Fields and tooltips
        /// <summary>
        /// The list holds 25 fields, so 100 is only the initial capacity. Each entry gives a key, a
        /// code, a label, a section id that matches CreateSectionList, a data type and a flag.
        /// P007, P008 and P023 map the numbers 1 and 2 to option labels, matching the numeric
        /// defaults read by the declaration constructor.
        /// </summary>
        private List<TaxDeclarationField> CreateFieldsList()
        {
            return new List<TaxDeclarationField>(100) {
				new TaxDeclarationField("P001", "P001", "NIP płatnika", "0", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.NipDT(), true),
				new TaxDeclarationField("P004", "P004", "Data od", "0", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DateDT(), true),
				new TaxDeclarationField("P005", "P005", "Data do", "0", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DateDT(), true),
				new TaxDeclarationField("P006", "P006", "Urząd skarbowy", "A", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.InlandRevenueDT(), true),
				new TaxDeclarationField("P007", "P007", "Cel złożenia", "A", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.NumOptionDT(
					new Dictionary<int, string>() {
						{1, "złożenie informacji"},
						{2, "korekta informacji"},
					}
				), true),
				new TaxDeclarationField("P008", "P008", "Rodzaj płatnika", "B", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.NumOptionDT(
					new Dictionary<int, string>() {
						{1, "płatnik niebędący osobą fizyczną"},
						{2, "osoba fizyczna"},
					}
				), true),
				new TaxDeclarationField("P009_1", "P009_1", "Nazwisko / Nazwa", "B", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.TextDT(), true),
				new TaxDeclarationField("P009_2", "P009_2", "Imię / REGON", "B", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.TextDT(), true),
				new TaxDeclarationField("P009_3", "P009_3", "Data urodzenia", "B", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DateDT(), true),
				new TaxDeclarationField("P010", "P010", "Kraj", "B", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.CountryDT(), true),
				new TaxDeclarationField("P011", "P011", "Województwo", "B", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.TextDT(), true),
				new TaxDeclarationField("P012", "P012", "Powiat", "B", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.TextDT(), true),
				new TaxDeclarationField("P013", "P013", "Gmina", "B", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.TextDT(), true),
				new TaxDeclarationField("P014", "P014", "Ulica", "B", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.TextDT(), true),
				new TaxDeclarationField("P015", "P015", "Nr domu", "B", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.TextDT(), true),
				new TaxDeclarationField("P016", "P016", "Nr lokalu", "B", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.TextDT(), true),
				new TaxDeclarationField("P017", "P017", "Miejscowość", "B", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.TextDT(), true),
				new TaxDeclarationField("P018", "P018", "Kod pocztowy", "B", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.TextDT(), true),
				new TaxDeclarationField("P019", "P019", "NIP podatnika", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.NipDT(), true),
				new TaxDeclarationField("P020", "P020", "Nazwa pełna podatnika", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.TextDT(), true),
				new TaxDeclarationField("P021", "P021", "Nazwa skrócona podatnika", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.TextDT(), true),
				new TaxDeclarationField("P022", "P022", "Data rozpoczęcia działalności", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DateDT(), true),
				new TaxDeclarationField("P023", "P023", "Rodzaj identyfikacji", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.NumOptionDT(
					new Dictionary<int, string>() {
						{1, "podatkowej"},
						{2, "innej"},
					}
				), true),
				new TaxDeclarationField("P024", "P024", "Numer identyfikacyjny podatnika", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.TextDT(), true),
				new TaxDeclarationField("P025", "P025", "Kod kraju wydania", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.CountryDT(), true),
				};
        }

        /// <summary>
        /// The fields refer only to sections "0", "A", "B" and "C"; the sub-sections "B.1", "B.2",
        /// "C.1" and "C.2" are listed here but no field names them.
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
			new TaxDeclarationSection("C.2", "Adres siedziby"),
			};
        }

        #endregion
    }
}
