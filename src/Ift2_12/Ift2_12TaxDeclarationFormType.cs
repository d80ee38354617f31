/*
 * Describes the IFT-2(12) form type: fixed identity strings, a field list tagged with section
 * codes, the section list, and a property bag of editor flags. The constructor fills fieldList and
 * sectionList before handing this instance to DeclarationConstructor, so both lists are already
 * set when it receives it. Forms come either from a key/value dictionary, turned into XML by that
 * constructor, or straight from XML. Both paths, and CreateEmpty, yield an
 * Ift2_12TaxDeclarationForm bound to this type.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;

namespace eDeklaracje.TaxDeclarationForms.Ift2_12
{
	/// <summary>
	/// Describes IFT-2(12) form.
	/// </summary>
	public class Ift2_12TaxDeclarationFormType : ITaxDeclarationFormType
	{
		/// <summary>
		/// TypeString and DisplayNameString hold the same text, while BaseTypeString leaves out the
		/// edition suffix.
		/// </summary>
		private const string BaseTypeString            = "IFT-2";
		private const string TypeString                = "IFT-2 (12)";
		private const string DisplayNameString         = "IFT-2 (12)";
		private const string DescriptionString         = "Informacja o wysokości przychodu od osób prawnych (...) niemjących siedziby lub zarządu na terytorum Rzeczpospolitej Polskiej";
		/// <summary>
		/// Exposed only through the Properties bag under the OnlineEditorUrl key.
		/// </summary>
		private const string OnlineEditorUrl           = "https://klient-eformularz.mf.gov.pl/declaration/form/741eb4ec-7dc6-419a-81c3-b4b9fae3968a";

		/// <summary>
		/// Returned unchanged by ValidSince.
		/// </summary>
		private readonly DateTime validSince           = new DateTime(2026, 1, 1);

		/// <summary>
		/// Created in the constructor from this instance; turns a key/value dictionary into the
		/// XmlDocument used by CreateFromDictionary.
		/// </summary>
		private readonly DeclarationConstructor constructorFromDict;
		/// <summary>
		/// Exposed as Fields; each entry's fourth argument is a section code that matches an entry
		/// in sectionList.
		/// </summary>
		private readonly List<TaxDeclarationField> fieldList;
		private readonly List<TaxDeclarationSection> sectionList;

		/// <summary>
		/// Lookup table for GetProperty; keys use the default case-sensitive string comparison, so
		/// "iseditable" is not found.
		/// </summary>
		private Dictionary<string, object> Properties = new Dictionary<string, Object>
		{
			{ "IsEditable", false  },
			{ "OnlineEditorUrl", OnlineEditorUrl },
			{ "IsEditorPdfBased", false },
			{ "IsPrintPdfBased", false }
		};

		/// <summary>
		/// Order matters: both lists are assigned before this is passed to DeclarationConstructor,
		/// so they are populated when it receives the instance.
		/// </summary>
		public Ift2_12TaxDeclarationFormType()
		{
			this.fieldList = this.CreateFieldsList();
			this.sectionList = this.CreateSectionList();
			this.constructorFromDict = new DeclarationConstructor(this);
		}

		#region TaxDeclarationForm Members

		/// <summary>
		/// The built document goes through CreateFromXML, so a null result from Construct still
		/// becomes an empty XmlDocument.
		/// </summary>
		public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
		{
			XmlDocument document = this.constructorFromDict.Construct(dictionary);
			return this.CreateFromXML(document);
		}

		public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
		{
			// A null input is replaced by an empty XmlDocument so the form does not hold null; on
			// that empty document NIP then returns an empty string.
			if (xml == null)
			{
				xml = new XmlDocument();
			}
			return new Ift2_12TaxDeclarationForm(this, xml);
		}

		public ITaxDeclarationForm CreateEmpty()
		{
			return new Ift2_12TaxDeclarationForm(this, new XmlDocument());
		}

		public IEnumerable<TaxDeclarationField> Fields { get { return this.fieldList; } }
		public IEnumerable<TaxDeclarationSection> Sections { get { return this.sectionList; } }
		public string Type { get { return TypeString; } }
		public string BaseType { get { return Ift2_12TaxDeclarationFormType.BaseTypeString; } }
		public string DisplayName { get { return Ift2_12TaxDeclarationFormType.DisplayNameString; } }
		public string Description { get { return Ift2_12TaxDeclarationFormType.DescriptionString; } }
		/// <summary>
		/// Only one version exists, so both SelectVersion overloads ignore their input and return
		/// this value.
		/// </summary>
		public int Version { get { return 1; } }
		public bool VersionIsAvailable { get { return true; } }
		/// <summary>
		/// Reuses the description text instead of a separate version note.
		/// </summary>
		public string VersionDescription { get { return this.Description; } }
		public bool SupportsDictionaryImport { get { return true; } }
		public bool SupportedForOnlineProcessing { get { return true; } }
		public bool RequiresSigning { get { return true; } }
		public DateTime ValidSince { get { return this.validSince; } }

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
			// TryGetValue leaves retVal null on a miss: GetProperty("IsEditable") returns a boxed
			// false, GetProperty("Other") returns null, and a null key throws
			// ArgumentNullException from the dictionary.
			Object retVal = null;
			Properties.TryGetValue(property, out retVal);
			return retVal;
		}

		#endregion

		#region Private Members

		private List<TaxDeclarationField> CreateFieldsList()
		{
            // The capacity of 100 only pre-sizes the list; 25 fields are added below.
            List<TaxDeclarationField> result = new List<TaxDeclarationField>(100);

			// Each field repeats its code as the first two arguments, then gives a label, the
			// section code, a data-type object and a flag that is true for every entry here.
			result.Add( new TaxDeclarationField("P001", "P001", "NIP płatnika", "0", new NipDT(), true) ); 
			result.Add( new TaxDeclarationField("P004", "P004", "Data od", "0", new DateDT(), true) ); 
			result.Add( new TaxDeclarationField("P005", "P005", "Data do", "0", new DateDT(), true) ); 
			result.Add( new TaxDeclarationField("P006", "P006", "Urząd skarbowy", "A", new InlandRevenueDT(), true) ); 
			// NumOptionDT maps numeric option codes to their labels; here the allowed codes are 1
			// and 2.
			result.Add( new TaxDeclarationField("P007", "P007", "Cel złożenia", "A", new NumOptionDT( new Dictionary<int, string> {{1, "złożenie informacji"}, {2, "korekta informacji"}}), true) ); 
			result.Add( new TaxDeclarationField("P008", "P008", "Rodzaj płatnika", "B", new NumOptionDT( new Dictionary<int, string> {{1, "płatnik niebędący osobą fizyczną"}, {2, "osoba fizyczna"}}), true) ); 
			result.Add( new TaxDeclarationField("P009_1", "P009_1", "Nazwisko / Nazwa", "B", new TextDT(), true) ); 
			result.Add( new TaxDeclarationField("P009_2", "P009_2", "Imię / REGON", "B", new TextDT(), true) ); 
			result.Add( new TaxDeclarationField("P009_3", "P009_3", "Data urodzenia", "B", new DateDT(), true) ); 
			result.Add( new TaxDeclarationField("P010", "P010", "Kraj", "B", new CountryDT(), true) ); 
			result.Add( new TaxDeclarationField("P011", "P011", "Województwo", "B", new TextDT(), true) ); 
			result.Add( new TaxDeclarationField("P012", "P012", "Powiat", "B", new TextDT(), true) ); 
			result.Add( new TaxDeclarationField("P013", "P013", "Gmina", "B", new TextDT(), true) ); 
			result.Add( new TaxDeclarationField("P014", "P014", "Ulica", "B", new TextDT(), true) ); 
			result.Add( new TaxDeclarationField("P015", "P015", "Nr domu", "B", new TextDT(), true) ); 
			result.Add( new TaxDeclarationField("P016", "P016", "Nr lokalu", "B", new TextDT(), true) ); 
			result.Add( new TaxDeclarationField("P017", "P017", "Miejscowość", "B", new TextDT(), true) ); 
			result.Add( new TaxDeclarationField("P018", "P018", "Kod pocztowy", "B", new TextDT(), true) ); 
			result.Add( new TaxDeclarationField("P019", "P019", "NIP podatnika", "C", new NipDT(), true) ); 
			result.Add( new TaxDeclarationField("P020", "P020", "Nazwa pełna podatnika", "C", new TextDT(), true) ); 
			result.Add( new TaxDeclarationField("P021", "P021", "Nazwa skrócona podatnika", "C", new TextDT(), true) ); 
			result.Add( new TaxDeclarationField("P022", "P022", "Data rozpoczęcia działalności", "C", new DateDT(), true) ); 
			result.Add( new TaxDeclarationField("P023", "P023", "Rodzaj identyfikacji", "C", new NumOptionDT( new Dictionary<int, string> {{1, "podatkowej"}, {2, "innej"}}), true) ); 
			result.Add( new TaxDeclarationField("P024", "P024", "Numer identyfikacyjny podatnika", "C", new TextDT(), true) ); 
			result.Add( new TaxDeclarationField("P025", "P025", "Kod kraju wydania", "C", new CountryDT(), true) ); 


			return result;
		}

		private List<TaxDeclarationSection> CreateSectionList()
		{
			// Sections are listed in display order, with nested codes B.1, B.2, C.1 and C.2 under
			// B and C; no field in CreateFieldsList uses the nested codes.
			return new List<TaxDeclarationSection>
			{
			    new TaxDeclarationSection("0",  "Nagłowek deklaracji"),
			    new TaxDeclarationSection("A",  "Miejsce i cel składania informacji"),
			    new TaxDeclarationSection("B",  "Dane płatnika / podmiotu (wpłacającego należność)"),
			    new TaxDeclarationSection("B.1", "Dane identyfikacyjne"),
			    new TaxDeclarationSection("B.2", "Adres zamieszkania"),
			    new TaxDeclarationSection("C",  "Dane podatnika (odbiorcy należności)"),
			    new TaxDeclarationSection("C.1", "Dane identyfikacyjne"),
			    new TaxDeclarationSection("C.2", "Adres siedziby")
			};
		}
		#endregion
	}
}
