/*
 * Defines one fixed tax form type and acts as a factory for its form instances. The constructor
 * builds the field and section tables once and then a DeclarationConstructor that gets a reference
 * to this type. Dictionary input goes through that constructor's Construct to become XML, while
 * XML input goes through its SumUpFields. Either way the resulting document is wrapped in a new
 * Pit4R_13TaxDeclarationForm that points back to this type. The remaining members return constants
 * or the prebuilt lists, so one instance can be shared by every form it creates.
 */
using System;
using System.Collections;
using System.Xml;
using System.Collections.Generic;
using System.ComponentModel;
using System.Security.Cryptography;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;

namespace eDeklaracje.TaxDeclarationForms.Pit4R_13
{
	/// <summary>
	/// Type of tax declaration form: PIT-4R (13)
	/// </summary>
	public class Pit4R_13TaxDeclarationFormType : ITaxDeclarationFormType
	{
		/// <summary>
		/// Returned by BaseType. It is shorter than TypeString, so callers can group related form
		/// types by it while Type tells them apart.
		/// </summary>
		private const string BaseTypeString = "PIT-4R";
		/// <summary>
		/// Returned by Type. It holds the same text as DisplayNameString, but the two are kept
		/// apart so the display text can change without changing the type key.
		/// </summary>
		private const string TypeString = "PIT-4R (13)";
		/// <summary>
		/// Returned by DisplayName for user interfaces; see TypeString for why it is a separate
		/// constant.
		/// </summary>
		private const string DisplayNameString = "PIT-4R (13)";
		/// <summary>
		/// Shared by Description and VersionDescription, so both return identical text. This form
		/// type defines only one version.
		/// </summary>
		private const string DescriptionString = "Deklaracja roczna o pobranych zaliczkach na podatek dochodowy";
		/// <summary>
		/// Not read directly anywhere in the class. It is stored in Properties under the
		/// "OnlineEditorUrl" key and is only reachable through GetProperty.
		/// </summary>
		private const string OnlineEditorUrl = "https://klient-eformularz.mf.gov.pl/declaration/form/ac62d730-787a-4774-9436-86d403b836f8";
		/// <summary>
		/// Returned unchanged by ValidSince. It is built without a DateTimeKind, so its Kind is
		/// Unspecified, and comparisons against local or UTC times treat it as a plain calendar
		/// value.
		/// </summary>
		private readonly DateTime validSince = new DateTime(2023, 1, 1, 0, 0, 0);
		/// <summary>
		/// Backing store for GetProperty. The values are boxed bools and a string, so callers must
		/// cast them. Keys use the default ordinal, case-sensitive string comparer: "IsEditable"
		/// matches and "iseditable" does not. The field is per instance and not readonly, but
		/// nothing in this class changes it after construction.
		/// </summary>
		private Dictionary<string, object> Properties = new Dictionary<string, object>() { { "IsEditable", false }, { "OnlineEditorUrl", OnlineEditorUrl }, { "IsEditorPdfBased", false }, { "IsPrintPdfBased", false } };

		/// <summary>
		/// Builds XML from dictionaries and post-processes XML in both CreateFromXML paths. Each
		/// form type instance owns exactly one, created in the constructor.
		/// </summary>
		private readonly DeclarationConstructor constructorFromDict;
		/// <summary>
		/// Built once per type instance and handed out as-is through Fields, so every form created
		/// from this type shares the same field definitions. Treat it as read-only.
		/// </summary>
		private readonly List<TaxDeclarationField> fieldList;
		/// <summary>
		/// Built once and exposed through Sections. Each entry's key is the value that fields use
		/// as their section code.
		/// </summary>
		private readonly List<TaxDeclarationSection> sectionList;

		/// <summary>
		/// Constructor
		/// </summary>
		public Pit4R_13TaxDeclarationFormType()
		{
			// The field table is built before the section table and before the
			// DeclarationConstructor. Neither list depends on the other, but both exist before the
			// constructor gets a reference to this instance.
			this.fieldList = this.CreateFieldsList();
			this.sectionList = this.CreateSectionList();
			// Created last because it receives this instance. If it reads Fields or Sections
			// through that reference, both lists are already assigned. Moving this line above them
			// would hand it a type whose lists are still null.
			this.constructorFromDict = new DeclarationConstructor(this);
		}

		/// <summary>
		/// Creates a tax declaration form from a dictionary of fields and values
		/// </summary>
		/// <param name="dictionary">Dictonary of fields and values</param>
		/// <returns>Tax declaration form instance</returns>
		public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
		{
			// The dictionary is turned into a complete XmlDocument first. Any handling of unknown
			// keys or unparsable values happens inside Construct, not here.
			XmlDocument xml = this.constructorFromDict.Construct(dictionary);
			// Passes false so the XML that Construct just built is not sent through SumUpFields.
			// Only the public XML entry point requests that step.
			return this.CreateFromXML(xml, false);
		}

		/// <summary>
		/// Creates a tax declaration form from its XML representation
		/// </summary>
		/// <param name="xml">Xml document representing tax declaration form instance</param>
		/// <returns>Tax declaration form instance</returns>
		public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
		{
			// External XML always gets the SumUpFields pass. This is the difference from
			// CreateFromDictionary, which builds its XML through Construct and skips it.
			return this.CreateFromXML(xml, true);
		}

		/// <summary>
		/// Creates a tax declaration form from its XML representation
		/// </summary>
		/// <param name="xml">Xml document representing tax declaration form instance</param>
		/// <param name="sumUpFields">Determines if fields should be summed up</param>
		/// <returns>Tax declaration form instance</returns>
		private ITaxDeclarationForm CreateFromXML(XmlDocument xml, bool sumUpFields)
		{
			// A null document is allowed and yields a form over a new empty XmlDocument, just like
			// CreateEmpty. In that case SumUpFields is skipped even when sumUpFields is true.
			if (xml == null)
			{
				// An empty XmlDocument has no root element, so the resulting form starts with
				// nothing set.
				xml = new XmlDocument();
			}
			else
			{
				// Only a non-null document reaches this point. Called from CreateFromDictionary
				// this flag is false; called from the public CreateFromXML it is true.
				if (sumUpFields)
				{
					// The reference is replaced by whatever SumUpFields returns. From here on the
					// form sees that returned document, not necessarily the caller's instance.
					xml = this.constructorFromDict.SumUpFields(xml);
				}
			}

			// The form gets a reference to this type, so it can reach the shared field and section
			// tables and the DeclarationConstructor without copying them.
			return new Pit4R_13TaxDeclarationForm(this, xml);
		}

		/// <summary>
		/// Creates a tax declaration form with all the fields unset
		/// </summary>
		/// <returns>Tax declaration form instance</returns>
		public ITaxDeclarationForm CreateEmpty()
		{
			// Gives the same result as CreateFromXML(null, …), but skips the null check and
			// SumUpFields entirely.
			return new Pit4R_13TaxDeclarationForm(this, new XmlDocument());
		}

		/// <summary>
		/// Gets collection of tax declaration form fields
		/// </summary>
		public IEnumerable<TaxDeclarationField> Fields
		{
			// Returns the same List instance on every call, exposed only as IEnumerable. Its order
			// is the order entries are listed in CreateFieldsList.
			get { return this.fieldList; }
		}

		/// <summary>
		/// Gets collection fo tax declaration form sections
		/// </summary>
		public IEnumerable<TaxDeclarationSection> Sections
		{
			// Returns the shared section list in declaration order, from "0" through "Z1 B".
			get { return this.sectionList; }
		}

		/// <summary>
		/// Gets tax declaration form type
		/// </summary>
		public string Type
		{
			// Returns the full versioned type key held in TypeString.
			get { return TypeString; }
		}

		/// <summary>
		/// Gets tax declaration form base type
		/// </summary>
		public string BaseType
		{
			// Returns the shared prefix held in BaseTypeString.
			get { return BaseTypeString; }
		}

		/// <summary>
		/// Gets tax declaration form display name used on user interface
		/// </summary>
		public string DisplayName
		{
			// Currently the same text as Type; see DisplayNameString.
			get { return DisplayNameString; }
		}

		/// <summary>
		/// Gets tax declaration form description
		/// </summary>
		public string Description
		{
			// Same constant that VersionDescription returns.
			get { return DescriptionString; }
		}

		/// <summary>
		/// Gets schema version of the tax declaration form
		/// </summary>
		public int Version
		{
			// Fixed at 1. Both SelectVersion overloads return this value.
			get { return 1; }
		}

		/// <summary>
		/// Gets value indicating whether version of a tax declaration form is available for user
		/// </summary>
		public bool VersionIsAvailable
		{
			// Constant true; this type declares no conditions under which its single version is
			// unavailable.
			get { return true; }
		}

		/// <summary>
		/// Gets description of the tax declaration form version
		/// </summary>
		public string VersionDescription
		{
			// Reuses DescriptionString; no separate per-version text is kept.
			get { return DescriptionString; }
		}

		/// <summary>
		/// Gets value indicating whether tax declaration form supports import from dictionary (spreadsheets)
		/// </summary>
		public bool SupportsDictionaryImport
		{
			// True, and CreateFromDictionary is implemented through the DeclarationConstructor to
			// back it.
			get { return true; }
		}

		/// <summary>
		/// Gets value indicating whether tax declaration form is supported for online proceesing
		/// </summary>
		public bool SupportedForOnlineProcessing
		{
			// Constant true, with no dependence on form content.
			get { return true; }
		}

		/// <summary>
		/// Gets value indicating whether tax declaration form requires electronic signing
		/// </summary>
		public bool RequiresSigning
		{
			// Constant true for every form of this type, whatever its content.
			get { return true; }
		}

		/// <summary>
		/// Gets value indicating whether tax declaration form type is valid since the date specified. Before the date, form type is invalid
		/// </summary>
		public DateTime ValidSince
		{
			// Exposes the readonly validSince value set at field initialization.
			get { return this.validSince; }
		}

		/// <summary>
		/// Gets schema version of the tax declaration form that should be used, based on the content of field-value dictionary
		/// </summary>
		/// <param name="values">Field-value collection</param>
		/// <returns>Schema version number</returns>
		public int SelectVersion(Dictionary<string, string> values)
		{
			// The dictionary is never read. Any input, null included, yields Version, which is 1.
			return this.Version;
		}

		/// <summary>
		/// Gets schema version of the tax declaration form that should be used, based on the content of tax declaration form XML document
		/// </summary>
		/// <param name="xml">Xml document containing tax declaration form data</param>
		/// <returns>Schema version number</returns>
		public int SelectVersion(XmlDocument xml)
		{
			// The document is never read. Null or empty XML also yields 1.
			return this.Version;
		}

		/// <summary>
		/// Gets tax declaration form property value by the property key
		/// </summary>
		/// <param name="property">Property key</param>
		/// <returns>Property value</returns>
		public object GetProperty(string property)
		{
			// Stays null when the key is absent, which is what callers get back for an unknown
			// property.
			object value = null;
			// The bool result is ignored. On a miss TryGetValue sets value to null, so
			// GetProperty("IsEditable") returns boxed false and GetProperty("Other") returns null.
			// A null key throws ArgumentNullException from Dictionary.
			this.Properties.TryGetValue(property, out value);
			// Returns the stored object itself, without conversion.
			return value;
		}

		/// <summary>
		/// Each entry passes its code twice, then a label, a section key matching an entry in
		/// CreateSectionList, a data type, and a flag. The flag is true only for the ten entries
		/// from P001 through P009_3 in sections "0", "A" and "B", and false for every later entry.
		/// The C-section labels carry a month index: P010–P015 and P022–P027 are counts (1)–(6) and
		/// (7)–(12), with the matching amounts in P016–P021 and P028–P033. From P034 on, each block
		/// of twelve runs (1)–(12), except P106–P109, which has only four.
		/// </summary>
		private List<TaxDeclarationField> CreateFieldsList()
		{
			// The capacity of 100 is just the starting size. The collection initializer calls Add
			// for each of the 197 entries, so the list grows past it on its own. Entry order
			// matters because Fields returns this list in that order.
			return new List<TaxDeclarationField>(100)
			{
				new TaxDeclarationField("P001", "P001", "NIP płatnika", "0", new NipDT(), true),
				new TaxDeclarationField("P004", "P004", "Rok", "0", new IntegerDT(), true),
				new TaxDeclarationField("P005", "P005", "Urząd skarbowy", "A", new InlandRevenueDT(), true),
				new TaxDeclarationField("P006", "P006", "Cel złożenia", "A", new NumOptionDT(new Dictionary<int, string>{{ 1, "złożenie formularza" }, { 2, "korekta formularza" }}), true),
				new TaxDeclarationField("P007", "P007", "Rodzaj korekty", "A", new NumOptionDT(new Dictionary<int, string>{{ 1, "korekta deklaracji, o której mowa w art. 81 Ordynacji podatkowej" }, { 2, "korekta deklaracji składana w toku postępowania .. w art. 81b par 1a" }}), true),
				new TaxDeclarationField("P008", "P008", "Rodzaj płatnika", "B", new NumOptionDT(new Dictionary<int, string>{{ 1, "płatnik niebędący osobą fizyczną" }, { 2, "osoba fizyczna" }}), true),
				new TaxDeclarationField("P009", "P009", "Nazwa płatnika", "B", new TextDT(), true),
				new TaxDeclarationField("P009_1", "P009_1", "Nazwisko płatnika / Nazwa płatnika", "B", new TextDT(), true),
				new TaxDeclarationField("P009_2", "P009_2", "Imię płatnika", "B", new TextDT(), true),
				new TaxDeclarationField("P009_3", "P009_3", "Data urodzenia płatnika", "B", new DateDT(), true),
				new TaxDeclarationField("P010", "P010", "Liczba podatnikow (1)", "C", new IntegerDT(), false),
				new TaxDeclarationField("P011", "P011", "Liczba podatnikow (2)", "C", new IntegerDT(), false),
				new TaxDeclarationField("P012", "P012", "Liczba podatnikow (3)", "C", new IntegerDT(), false),
				new TaxDeclarationField("P013", "P013", "Liczba podatnikow (4)", "C", new IntegerDT(), false),
				new TaxDeclarationField("P014", "P014", "Liczba podatnikow (5)", "C", new IntegerDT(), false),
				new TaxDeclarationField("P015", "P015", "Liczba podatnikow (6)", "C", new IntegerDT(), false),
				new TaxDeclarationField("P016", "P016", "Należne zaliczki (1)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P017", "P017", "Należne zaliczki (2)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P018", "P018", "Należne zaliczki (3)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P019", "P019", "Należne zaliczki (4)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P020", "P020", "Należne zaliczki (5)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P021", "P021", "Należne zaliczki (6)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P022", "P022", "Liczba podatnikow (7)", "C", new IntegerDT(), false),
				new TaxDeclarationField("P023", "P023", "Liczba podatnikow (8)", "C", new IntegerDT(), false),
				new TaxDeclarationField("P024", "P024", "Liczba podatnikow (9)", "C", new IntegerDT(), false),
				new TaxDeclarationField("P025", "P025", "Liczba podatnikow (10)", "C", new IntegerDT(), false),
				new TaxDeclarationField("P026", "P026", "Liczba podatnikow (11)", "C", new IntegerDT(), false),
				new TaxDeclarationField("P027", "P027", "Liczba podatnikow (12)", "C", new IntegerDT(), false),
				new TaxDeclarationField("P028", "P028", "Należne zaliczki (7)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P029", "P029", "Należne zaliczki (8)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P030", "P030", "Należne zaliczki (9)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P031", "P031", "Należne zaliczki (10)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P032", "P032", "Należne zaliczki (11)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P033", "P033", "Należne zaliczki (12)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P034", "P034", "Należne zaliczki 2 (1)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P035", "P035", "Należne zaliczki 2 (2)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P036", "P036", "Należne zaliczki 2 (3)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P037", "P037", "Należne zaliczki 2 (4)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P038", "P038", "Należne zaliczki 2 (5)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P039", "P039", "Należne zaliczki 2 (6)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P040", "P040", "Należne zaliczki 2 (7)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P041", "P041", "Należne zaliczki 2 (8)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P042", "P042", "Należne zaliczki 2 (9)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P043", "P043", "Należne zaliczki 2 (10)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P044", "P044", "Należne zaliczki 2 (11)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P045", "P045", "Należne zaliczki 2 (12)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P046", "P046", "Należne zaliczki 3 (1)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P047", "P047", "Należne zaliczki 3 (2)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P048", "P048", "Należne zaliczki 3 (3)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P049", "P049", "Należne zaliczki 3 (4)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P050", "P050", "Należne zaliczki 3 (5)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P051", "P051", "Należne zaliczki 3 (6)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P052", "P052", "Należne zaliczki 3 (7)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P053", "P053", "Należne zaliczki 3 (8)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P054", "P054", "Należne zaliczki 3 (9)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P055", "P055", "Należne zaliczki 3 (10)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P056", "P056", "Należne zaliczki 3 (11)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P057", "P057", "Należne zaliczki 3 (12)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P058", "P058", "Należne zaliczki 4 (1)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P059", "P059", "Należne zaliczki 4 (2)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P060", "P060", "Należne zaliczki 4 (3)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P061", "P061", "Należne zaliczki 4 (4)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P062", "P062", "Należne zaliczki 4 (5)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P063", "P063", "Należne zaliczki 4 (6)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P064", "P064", "Należne zaliczki 4 (7)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P065", "P065", "Należne zaliczki 4 (8)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P066", "P066", "Należne zaliczki 4 (9)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P067", "P067", "Należne zaliczki 4 (10)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P068", "P068", "Należne zaliczki 4 (11)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P069", "P069", "Należne zaliczki 4 (12)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P070", "P070", "Suma należnych zaliczek(1)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P071", "P071", "Suma należnych zaliczek (2)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P072", "P072", "Suma należnych zaliczek (3)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P073", "P073", "Suma należnych zaliczek (4)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P074", "P074", "Suma należnych zaliczek (5)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P075", "P075", "Suma należnych zaliczek (6)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P076", "P076", "Suma należnych zaliczek (7)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P077", "P077", "Suma należnych zaliczek (8)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P078", "P078", "Suma należnych zaliczek (9)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P079", "P079", "Suma należnych zaliczek (10)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P080", "P080", "Suma należnych zaliczek (11)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P081", "P081", "Suma należnych zaliczek (12)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P082", "P082", "Zaliczki na podatek (1)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P083", "P083", "Zaliczki na podatek (2)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P084", "P084", "Zaliczki na podatek (3)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P085", "P085", "Zaliczki na podatek (4)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P086", "P086", "Zaliczki na podatek (5)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P087", "P087", "Zaliczki na podatek (6)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P088", "P088", "Zaliczki na podatek (7)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P089", "P089", "Zaliczki na podatek (8)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P090", "P090", "Zaliczki na podatek (9)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P091", "P091", "Zaliczki na podatek (10)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P092", "P092", "Zaliczki na podatek (11)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P093", "P093", "Zaliczki na podatek (12)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P094", "P094", "Zaliczki, które przypadły do pobrania... (1)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P095", "P095", "Zaliczki, które przypadły do pobrania... (2)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P096", "P096", "Zaliczki, które przypadły do pobrania... (3)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P097", "P097", "Zaliczki, które przypadły do pobrania... (4)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P098", "P098", "Zaliczki, które przypadły do pobrania... (5)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P099", "P099", "Zaliczki, które przypadły do pobrania... (6)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P100", "P100", "Zaliczki, które przypadły do pobrania... (7)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P101", "P101", "Zaliczki, które przypadły do pobrania... (8)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P102", "P102", "Zaliczki, które przypadły do pobrania... (9)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P103", "P103", "Zaliczki, które przypadły do pobrania... (10)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P104", "P104", "Zaliczki, które przypadły do pobrania... (11)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P105", "P105", "Zaliczki, które przypadły do pobrania... (12)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P106", "P106", "Dodatkowo pobrany podatek... (1)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P107", "P107", "Dodatkowo pobrany podatek... (2)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P108", "P108", "Dodatkowo pobrany podatek... (3)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P109", "P109", "Dodatkowo pobrany podatek... (4)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P110", "P110", "Pobrany podatek, przekazany na PFRON... (1)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P111", "P111", "Pobrany podatek, przekazany na PFRON... (2)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P112", "P112", "Pobrany podatek, przekazany na PFRON... (3)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P113", "P113", "Pobrany podatek, przekazany na PFRON... (4)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P114", "P114", "Pobrany podatek, przekazany na PFRON... (5)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P115", "P115", "Pobrany podatek, przekazany na PFRON... (6)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P116", "P116", "Pobrany podatek, przekazany na PFRON... (7)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P117", "P117", "Pobrany podatek, przekazany na PFRON... (8)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P118", "P118", "Pobrany podatek, przekazany na PFRON... (9)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P119", "P119", "Pobrany podatek, przekazany na PFRON... (10)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P120", "P120", "Pobrany podatek, przekazany na PFRON... (11)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P121", "P121", "Pobrany podatek, przekazany na PFRON... (12)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P122", "P122", "Pobrany podatek do przekazania do urzędu... (1)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P123", "P123", "Pobrany podatek do przekazania do urzędu... (2)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P124", "P124", "Pobrany podatek do przekazania do urzędu... (3)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P125", "P125", "Pobrany podatek do przekazania do urzędu... (4)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P126", "P126", "Pobrany podatek do przekazania do urzędu... (5)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P127", "P127", "Pobrany podatek do przekazania do urzędu... (6)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P128", "P128", "Pobrany podatek do przekazania do urzędu... (7)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P129", "P129", "Pobrany podatek do przekazania do urzędu... (8)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P130", "P130", "Pobrany podatek do przekazania do urzędu... (9)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P131", "P131", "Pobrany podatek do przekazania do urzędu... (10)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P132", "P132", "Pobrany podatek do przekazania do urzędu... (11)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P133", "P133", "Pobrany podatek do przekazania do urzędu... (12)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P134", "P134", "Wynagrodzenie z tytyłu terminowego... (1)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P135", "P135", "Wynagrodzenie z tytyłu terminowego... (2)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P136", "P136", "Wynagrodzenie z tytyłu terminowego... (3)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P137", "P137", "Wynagrodzenie z tytyłu terminowego... (4)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P138", "P138", "Wynagrodzenie z tytyłu terminowego... (5)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P139", "P139", "Wynagrodzenie z tytyłu terminowego... (6)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P140", "P140", "Wynagrodzenie z tytyłu terminowego... (7)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P141", "P141", "Wynagrodzenie z tytyłu terminowego... (8)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P142", "P142", "Wynagrodzenie z tytyłu terminowego... (9)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P143", "P143", "Wynagrodzenie z tytyłu terminowego... (10)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P144", "P144", "Wynagrodzenie z tytyłu terminowego... (11)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P145", "P145", "Wynagrodzenie z tytyłu terminowego... (12)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P146", "P146", "Należne kwoty do wypłaty... (1)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P147", "P147", "Należne kwoty do wypłaty... (2)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P148", "P148", "Należne kwoty do wypłaty... (3)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P149", "P149", "Należne kwoty do wypłaty... (4)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P150", "P150", "Należne kwoty do wypłaty... (5)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P151", "P151", "Należne kwoty do wypłaty... (6)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P152", "P152", "Należne kwoty do wypłaty... (7)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P153", "P153", "Należne kwoty do wypłaty... (8)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P154", "P154", "Należne kwoty do wypłaty... (9)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P155", "P155", "Należne kwoty do wypłaty... (10)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P156", "P156", "Należne kwoty do wypłaty... (11)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P157", "P157", "Należne kwoty do wypłaty... (12)", "C", new DecimalDT(), false),
				new TaxDeclarationField("P158", "P158", "Podatnik będący płatnikiem podatku dochodowego od osób fizycznych pomniejszył podlegające przekazaniu na rachunek urzędu skarbowego zaliczki zgodnie z...", "D", new NumOptionDT(new Dictionary<int, string>{{ 1, "tak" }, { 2, "nie" }}), false),
				new TaxDeclarationField("P159", "P159", "Pomniejszenie podlegających przekazaniu na rachunek urzędu skarbowego zaliczek na podatek... (1)", "D", new DecimalDT(), false),
				new TaxDeclarationField("P160", "P160", "Pomniejszenie podlegających przekazaniu na rachunek urzędu skarbowego zaliczek na podatek... (2)", "D", new DecimalDT(), false),
				new TaxDeclarationField("P161", "P161", "Pomniejszenie podlegających przekazaniu na rachunek urzędu skarbowego zaliczek na podatek... (3)", "D", new DecimalDT(), false),
				new TaxDeclarationField("P162", "P162", "Pomniejszenie podlegających przekazaniu na rachunek urzędu skarbowego zaliczek na podatek... (4)", "D", new DecimalDT(), false),
				new TaxDeclarationField("P163", "P163", "Pomniejszenie podlegających przekazaniu na rachunek urzędu skarbowego zaliczek na podatek... (5)", "D", new DecimalDT(), false),
				new TaxDeclarationField("P164", "P164", "Pomniejszenie podlegających przekazaniu na rachunek urzędu skarbowego zaliczek na podatek... (6)", "D", new DecimalDT(), false),
				new TaxDeclarationField("P165", "P165", "Pomniejszenie podlegających przekazaniu na rachunek urzędu skarbowego zaliczek na podatek... (7)", "D", new DecimalDT(), false),
				new TaxDeclarationField("P166", "P166", "Pomniejszenie podlegających przekazaniu na rachunek urzędu skarbowego zaliczek na podatek... (8)", "D", new DecimalDT(), false),
				new TaxDeclarationField("P167", "P167", "Pomniejszenie podlegających przekazaniu na rachunek urzędu skarbowego zaliczek na podatek... (9)", "D", new DecimalDT(), false),
				new TaxDeclarationField("P168", "P168", "Pomniejszenie podlegających przekazaniu na rachunek urzędu skarbowego zaliczek na podatek... (10)", "D", new DecimalDT(), false),
				new TaxDeclarationField("P169", "P169", "Pomniejszenie podlegających przekazaniu na rachunek urzędu skarbowego zaliczek na podatek... (11)", "D", new DecimalDT(), false),
				new TaxDeclarationField("P170", "P170", "Pomniejszenie podlegających przekazaniu na rachunek urzędu skarbowego zaliczek na podatek... (12)", "D", new DecimalDT(), false),
				new TaxDeclarationField("P171", "P171", "Podatek do wpłaty do urzędu skarbowego za poszczególne miesiące... (1)", "E", new DecimalDT(), false),
				new TaxDeclarationField("P172", "P172", "Podatek do wpłaty do urzędu skarbowego za poszczególne miesiące... (2)", "E", new DecimalDT(), false),
				new TaxDeclarationField("P173", "P173", "Podatek do wpłaty do urzędu skarbowego za poszczególne miesiące... (3)", "E", new DecimalDT(), false),
				new TaxDeclarationField("P174", "P174", "Podatek do wpłaty do urzędu skarbowego za poszczególne miesiące... (4)", "E", new DecimalDT(), false),
				new TaxDeclarationField("P175", "P175", "Podatek do wpłaty do urzędu skarbowego za poszczególne miesiące... (5)", "E", new DecimalDT(), false),
				new TaxDeclarationField("P176", "P176", "Podatek do wpłaty do urzędu skarbowego za poszczególne miesiące... (6)", "E", new DecimalDT(), false),
				new TaxDeclarationField("P177", "P177", "Podatek do wpłaty do urzędu skarbowego za poszczególne miesiące... (7)", "E", new DecimalDT(), false),
				new TaxDeclarationField("P178", "P178", "Podatek do wpłaty do urzędu skarbowego za poszczególne miesiące... (8)", "E", new DecimalDT(), false),
				new TaxDeclarationField("P179", "P179", "Podatek do wpłaty do urzędu skarbowego za poszczególne miesiące... (9)", "E", new DecimalDT(), false),
				new TaxDeclarationField("P180", "P180", "Podatek do wpłaty do urzędu skarbowego za poszczególne miesiące... (10)", "E", new DecimalDT(), false),
				new TaxDeclarationField("P181", "P181", "Podatek do wpłaty do urzędu skarbowego za poszczególne miesiące... (11)", "E", new DecimalDT(), false),
				new TaxDeclarationField("P182", "P182", "Podatek do wpłaty do urzędu skarbowego za poszczególne miesiące... (12)", "E", new DecimalDT(), false),
				new TaxDeclarationField("P183", "P183", "Wyjaśnienie różnicy pomiędzy kwotą pobranego podatku a kwotą wpłaconego podatku", "F", new TextDT(), false),
				new TaxDeclarationField("P184", "P184", "Przesunięcie terminu przekazania zaliczki na podatek - I", "F", new NumOptionDT(new Dictionary<int, string>{{ 1, "tak" }}), false),
				new TaxDeclarationField("P185", "P185", "Przesunięcie terminu przekazania zaliczki na podatek - II", "F", new NumOptionDT(new Dictionary<int, string>{{ 1, "tak" }}), false),
				new TaxDeclarationField("P186", "P186", "Przesunięcie terminu przekazania zaliczki na podatek - III", "F", new NumOptionDT(new Dictionary<int, string>{{ 1, "tak" }}), false),
				new TaxDeclarationField("P187", "P187", "Przesunięcie terminu przekazania zaliczki na podatek - IV", "F", new NumOptionDT(new Dictionary<int, string>{{ 1, "tak" }}), false),
				new TaxDeclarationField("P188", "P188", "Przesunięcie terminu przekazania zaliczki na podatek - V", "F", new NumOptionDT(new Dictionary<int, string>{{ 1, "tak" }}), false),
				new TaxDeclarationField("P189", "P189", "Przesunięcie terminu przekazania zaliczki na podatek - VI", "F", new NumOptionDT(new Dictionary<int, string>{{ 1, "tak" }}), false),
				new TaxDeclarationField("P190", "P190", "Przesunięcie terminu przekazania zaliczki na podatek - VII", "F", new NumOptionDT(new Dictionary<int, string>{{ 1, "tak" }}), false),
				new TaxDeclarationField("P191", "P191", "Przesunięcie terminu przekazania zaliczki na podatek - VIII", "F", new NumOptionDT(new Dictionary<int, string>{{ 1, "tak" }}), false),
				new TaxDeclarationField("P192", "P192", "Przesunięcie terminu przekazania zaliczki na podatek - IX", "F", new NumOptionDT(new Dictionary<int, string>{{ 1, "tak" }}), false),
				new TaxDeclarationField("P193", "P193", "Przesunięcie terminu przekazania zaliczki na podatek - X", "F", new NumOptionDT(new Dictionary<int, string>{{ 1, "tak" }}), false),
				new TaxDeclarationField("P194", "P194", "Przesunięcie terminu przekazania zaliczki na podatek - XI", "F", new NumOptionDT(new Dictionary<int, string>{{ 1, "tak" }}), false),
				new TaxDeclarationField("P195", "P195", "Przesunięcie terminu przekazania zaliczki na podatek - XII", "F", new NumOptionDT(new Dictionary<int, string>{{ 1, "tak" }}), false),
				new TaxDeclarationField("PZ1013", "PZ1013", "Korekta deklaracji: uzasadnienie", "Z1 B", new TextDT(), false),
			};
		}

		/// <summary>
		/// Section keys must match the fourth argument of the field entries exactly, including the
		/// space in "Z1 B" used by PZ1013. A mismatched key leaves a field tied to no listed
		/// section.
		/// </summary>
		private List<TaxDeclarationSection> CreateSectionList()
		{
			// Entries are in display order, with the header section "0" first and the correction
			// justification section last.
			return new List<TaxDeclarationSection>()
			{
				new TaxDeclarationSection("0", "Nagłowek deklaracji"),
				new TaxDeclarationSection("A", "Miejsce i cel składania deklaracji"),
				new TaxDeclarationSection("B", "Dane identyfikacyjne płatnika"),
				new TaxDeclarationSection("C", "Wykaz należnych zaliczek na podatek dochodowy za poszczególne miesiące roku podatkowego"),
				new TaxDeclarationSection("D", "Pomniejszenie podlegających przekazaniu na rachunek urzędu skarbowego zaliczek ..."),
				new TaxDeclarationSection("E", "Podatek do wpłaty do urzędu skarbowego"),
				new TaxDeclarationSection("F", "Wyjaśnienie dotyczące wpłaty"),
				new TaxDeclarationSection("G", "Podpis płatnika lub osoby wyznaczonej do obliczenia i pobrania podatku"),
				new TaxDeclarationSection("Z1 B", "Uzasadnienie przyczyn złożenia korekty"),
			};
		}
	}
}
