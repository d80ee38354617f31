/*
 * Binds a declaration XML document to its form type and turns it into a filled PDF, a list of
 * schema errors or a taxpayer NIP. To make the PDF, the form copies its Deklaracja element into
 * the template's XFA data and appends JavaScript globals built from the signer and two flags. The
 * form type builds its field and section lists once, in its constructor, and then creates form
 * instances. Its dictionary import converts the dictionary to XML first and then takes the same
 * path as the XML import. Version selection always returns the fixed version 1.
 */
using eDeklaracje.TaxDeclarationFormContracts;
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Xml.Xsl;
using System.Xml.Serialization;
using iTextSharp.text.pdf;
using System.IO;
using System.Xml.XPath;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;

namespace eDeklaracje.TaxDeclarationForms.Ift2_5
{
	/// <summary>
	/// Instances come from the form type's factory methods, because the constructor is internal.
	/// </summary>
	public class Ift2_5TaxDeclarationForm : ITaxDeclarationForm
	{
		/// <summary>
		/// Keeps references to the arguments as given; CreateFromXML has already replaced a null
		/// document with an empty one.
		/// </summary>
		internal Ift2_5TaxDeclarationForm(ITaxDeclarationFormType formType, XmlDocument document)
		{
			this.Type = formType;
			this.XML = document;
		}

		#region ITaxDeclarationForm Members

		/// <summary>
		/// Type of this form
		/// </summary>
		public ITaxDeclarationFormType Type { get; private set; }

		/// <summary>
		/// Get xml document accosiated with this form
		/// </summary>
		public XmlDocument XML { get; private set; }

		/// <summary>
		/// Builds the output path from a fresh temp file name plus ".pdf" and returns what the
		/// four-argument overload returns.
		/// </summary>
		public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned)
		{
			return GetPdfFile(signer, isLicensed, showDigitallySigned, Path.GetTempFileName() + ".pdf");
		}

		/// <summary>
		/// Metoda pobiera formularz jako plik PDF i zwraca wskaznik do niego
		/// </summary>
		/// <param name="isLicensed">Czy formularz jest wypelniony na podstawie licencji? 
		/// Jesli tak, to formularz zostanie wypelniany danymi licencyjnymi</param>
		/// <returns></returns>
		public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned, 
			string pdfFileName)
		{
			// The callback edits the template's stamper. It requires XML to contain a Deklaracja
			// element: an empty document, such as one from CreateEmpty, has none, so the indexer
			// gives null and reading OuterXml throws.
			return PDFCreator.GetPDF(
				"IFT-2(5)_v1-0E.pdf",
				stamper =>
				{
					//XFA Form
					stamper.AcroFields.Xfa.DatasetsNode.ChildNodes[0].InnerXml
						= XML.GetElementsByTagName("Deklaracja")[0].OuterXml;
					// Marks the XFA data as modified so the replaced datasets node is written into
					// the output PDF.
					stamper.AcroFields.Xfa.Changed = true;

					//Javascript
					var javascript = new StringBuilder(stamper.Reader.JavaScript);
					// Keeps the template's existing script and appends global assignments to it.
					// Names are escaped so a quote or line break cannot end the string literal
					// early; for example, O"Neil becomes O\"Neil.
					if (signer != null)
					{
						javascript.AppendLine("global.imie = \"" + EscapeJavaScriptString(signer.Name) + "\";");
						javascript.AppendLine("global.nazwisko = \"" + EscapeJavaScriptString(signer.Surname) + "\";");
					}
					// Each flag adds its global only when true; a false flag adds nothing to the
					// script.
					if (showDigitallySigned)
						javascript.AppendLine("global.podpis = \"Podpisane cyfrowo\";");
					if (isLicensed)
						javascript.AppendLine("global.licencja = true;");                   
					stamper.JavaScript = javascript.ToString();
				},
				pdfFileName
			);
		}

		/// <summary>
		/// Metoda waliduje formularz względem schematu i zwraca tablicę napisów stanowiących błędy walidacji. 
		/// Zwracany wynik nie bierze pod uwagę wymagania aby wypełnione były wszystkie potrzebne pola dla poprawnego wygenerowania PDF, 
		/// a jedyne wymagania formalne jakie sprawdza to poprawność względem schematu 
		/// (typ, wymaganie pola, długość, zawartość z wartościami ze słownika, etc.).
		/// </summary>
		/// <returns> Tablica napisów stanowiących błędy walidacji. </returns>
		public string[] Validate()
		{
			// Validation is left to XmlValidator, with this form version's schema file; the array
			// it returns is passed through unchanged.
			var v = new XmlValidator();
			return v.Validate(this.XML, "IFT-2(5)_v1-0E.xsd");
		}

		/// <summary>
		/// NIP 
		/// gdy nie może być ustalony z XML, zwracany jest pusty string 
		/// </summary>
		public string NIP
		{
			// Re-queries the XML on every read; nothing is cached.
			get { return GetNIP(); }
		}

		/// <summary>
		/// Kwota
		/// gdy nie może być ustalona z XML lub nie dotyczy formularza, zwracany jest decimal.Zero 
		/// </summary>
		public decimal Amount
		{
			// Zero for this form, whatever the XML contains.
			get { return decimal.Zero; }
		}

		/// <summary>
		/// Returns null for every property name.
		/// </summary>
		public object GetProperty(string property)
		{
			return null;
		}

		#endregion

        #region helper methode

		private static string EscapeJavaScriptString(string value)
		{
			if (string.IsNullOrEmpty(value))
				return string.Empty;

			// The extra 8 is only an initial capacity; the builder grows if escapes need more
			// room.
			var sb = new StringBuilder(value.Length + 8);
			foreach (char c in value)
			{
				switch (c)
				{
					case '\\': sb.Append("\\\\"); break;
					case '"': sb.Append("\\\""); break;
					case '\'': sb.Append("\\'"); break;
					case '\n': sb.Append("\\n"); break;
					case '\r': sb.Append("\\r"); break;
					case '\t': sb.Append("\\t"); break;
					default:
						if (c < 0x20 || c == '\u2028' || c == '\u2029')
							sb.Append("\\u").Append(((int)c).ToString("x4"));
						else
							sb.Append(c);
						break;
				}
			}
			return sb.ToString();
		}

		/// <summary>
		/// Tries the non-natural-person path first and then the natural-person path, and returns
		/// the text of the first NIP found. It returns an empty string when neither exists,
		/// including for an empty document or one in other namespaces.
		/// </summary>
		private string GetNIP()
		{
			string result = string.Empty;

			XmlNamespaceManager manager = new XmlNamespaceManager(XML.NameTable);

			// The prefixes dek and typy apply only to these queries; the namespace URIs must match
			// the document's exactly.
			manager.AddNamespace("dek", "http://crd.gov.pl/wzor/2011/12/22/738/");
			manager.AddNamespace("typy", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/");

			XmlNode NIPNode = XML.SelectSingleNode("/dek:Deklaracja/dek:Podmiot1/typy:OsobaNiefizyczna/typy:NIP", manager);
			if (NIPNode == null)
				NIPNode = XML.SelectSingleNode("/dek:Deklaracja/dek:Podmiot1/typy:OsobaFizyczna/typy:NIP", manager);

			if (NIPNode != null)
				result = NIPNode.InnerText;

			return result;
		}
		#endregion
	}

	/// <summary>
	/// Holds the fixed metadata of this form type and creates form instances from a dictionary,
	/// from XML or empty.
	/// </summary>
	public class Ift2_5TaxDeclarationFormType : ITaxDeclarationFormType
	{
		#region fields
		/// <summary>
		/// Base name of the form.
		/// </summary>
		/// <remarks>e.g. PIT-36L</remarks>
		private const string BaseTypeString = "IFT-2";

		/// <summary>
		/// Name of the form for display.
		/// </summary>
		/// <remarks>e.g. PIT-36L (5)</remarks>
		private const string TypeString = "IFT-2 (5)";

		/// <summary>
		/// Name displayed on the list of forms.
		/// </summary>
		/// <remarks>e.g. PIT-36L (5)</remarks>
		private const string DisplayNameString = "IFT-2 (5)";

		/// <summary>
		/// Description of the form. 
		/// </summary>
		private const string DescriptionString = 
                "Informacja o wysokości przychodu od osób prawnych (...) niemjących siedziby lub zarządu na terytorum Rzeczpospolitej Polskiej";

		/// <summary>
		/// Dostepna tylko felga konstruacji deklaracji na bazie dict
		/// </summary>
		private readonly DeclarationConstructor constructorFromDict;

		/// <summary>
		/// Field definitions; each entry's fourth argument names its section.
		/// </summary>
		private readonly List<TaxDeclarationField> fieldList;

		private readonly List<TaxDeclarationSection> sectionList;

		private readonly DateTime validSince = new DateTime(2012, 1, 1);
		#endregion //fields

		#region ctor

		/// <summary>
		/// Both lists are filled before this instance is passed to DeclarationConstructor, so they
		/// are already populated if it reads Fields or Sections.
		/// </summary>
		public Ift2_5TaxDeclarationFormType()
		{
			this.fieldList = this.CreateFieldsList();
			this.sectionList = this.CreateSectionList();

			constructorFromDict = new DeclarationConstructor(this);
		}

		#endregion //ctor

		#region ITaxDeclarationFormType Members

		/// <summary>
		/// The dictionary becomes XML first, so the result goes through the same null handling as
		/// CreateFromXML.
		/// </summary>
		public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
		{
			XmlDocument newXML = constructorFromDict.Construct(dictionary);
			return this.CreateFromXML(newXML);
		}

		/// <summary>
		/// Substitutes an empty document for null, so forms created here never have a null XML.
		/// </summary>
		public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
		{
			if (xml == null)
				xml = new XmlDocument();

			return new Ift2_5TaxDeclarationForm(this, xml);
		}

		/// <summary>
		/// Same result as CreateFromXML(null).
		/// </summary>
		public ITaxDeclarationForm CreateEmpty()
		{
			return new Ift2_5TaxDeclarationForm(this, new XmlDocument());
		}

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
		/// Fixed at 1; both SelectVersion overloads return this value whatever their input.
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
			// Same text as Description.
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

		/// <summary>
		/// The values are ignored.
		/// </summary>
		public int SelectVersion(Dictionary<string, string> values)
		{
			return this.Version;
		}

		/// <summary>
		/// Metoda zwraca wersje pasującą do konkretnego XML'a
		/// </summary>
		/// <param name="xml">Dowolny XML</param>
		/// <returns>Wersja wybrana dla podanego xml</returns>
		public int SelectVersion(XmlDocument xml)
		{
			return Version;
		}

		public object GetProperty(string property)
		{

			return null;
		}

		/// <summary>
		/// The capacity of 100 is only an initial size; the list holds 25 fields. Fields use only
		/// the section ids "0", "A", "B" and "C", never the sub-section ids.
		/// </summary>
		private List<TaxDeclarationField> CreateFieldsList()
		{
			return new List<TaxDeclarationField>(100) {
				new TaxDeclarationField("P001", "P001", "NIP płatnika", "0",
					new NipDT(), true),
				new TaxDeclarationField("P004", "P004", "Data od", "0",
					new DateDT(), true),
				new TaxDeclarationField("P005", "P005", "Data do", "0",
					new DateDT(), true),
				new TaxDeclarationField("P006", "P006", "Urząd skarbowy", "A",
					new InlandRevenueDT(), true),
				new TaxDeclarationField("P007", "P007", "Cel złożenia", "A",
					new NumOptionDT(new Dictionary<int, string>{
						{1, "złożenie informacji"},
						{2, "korekta informacji"}}), true),
				new TaxDeclarationField("P008", "P008", "Rodzaj płatnika", "B",
					new NumOptionDT(new Dictionary<int, string>{
						{1, "płatnik niebędący osobą fizyczną"},
						{2, "osoba fizyczna"}}), true),
				new TaxDeclarationField("P009_1", "P009_1", "Nazwisko / Nazwa", "B",
					new TextDT(), true),
				new TaxDeclarationField("P009_2", "P009_2", "Imię / REGON", "B",
					new TextDT(), true),
				new TaxDeclarationField("P009_3", "P009_3", "Data urodzenia", "B",
					new DateDT(), true),
				new TaxDeclarationField("P010", "P010", "Kraj", "B",
					new CountryDT(), true),
				new TaxDeclarationField("P011", "P011", "Województwo", "B",
					new TextDT(), true),
				new TaxDeclarationField("P012", "P012", "Powiat", "B",
					new TextDT(), true),
				new TaxDeclarationField("P013", "P013", "Gmina", "B",
					new TextDT(), true),
				new TaxDeclarationField("P014", "P014", "Ulica", "B",
					new TextDT(), true),
				new TaxDeclarationField("P015", "P015", "Nr domu", "B",
					new TextDT(), true),
				new TaxDeclarationField("P016", "P016", "Nr lokalu", "B",
					new TextDT(), true),
				new TaxDeclarationField("P017", "P017", "Miejscowość", "B",
					new TextDT(), true),
				new TaxDeclarationField("P018", "P018", "Kod pocztowy", "B",
					new TextDT(), true),
				new TaxDeclarationField("P019", "P019", "Poczta", "B",
					new TextDT(), true),
				new TaxDeclarationField("P020", "P020", "NIP podatnika", "C",
					new NipDT(), true),
				new TaxDeclarationField("P021", "P021", "Nazwa pełna podatnika", "C",
					new TextDT(), true),
				new TaxDeclarationField("P022", "P022", "Nazwa skrócona podatnika", "C",
					new TextDT(), true),
				new TaxDeclarationField("P023", "P023", "Rodzaj identyfikacji", "C",
					new NumOptionDT(new Dictionary<int, string>{
						{1, "podatkowej"},
						{2, "innej"}}), true),
				new TaxDeclarationField("P024", "P024", "Numer identyfikacyjny podatnika", "C",
					new TextDT(), true),
				new TaxDeclarationField("P025", "P025", "Kod kraju wydania", "C",
					new CountryDT(), true)
			};
		}

		/// <summary>
		/// Sections are listed in form order, with each sub-section placed after its parent.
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
		#endregion //ITaxDeclarationFormType Members

	}
}
