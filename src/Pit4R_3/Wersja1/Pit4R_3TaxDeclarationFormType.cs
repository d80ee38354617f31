/*
 * Defines one version of a declaration form type. It holds fixed metadata, an ordered catalogue of
 * fields and sections, and factory methods that turn a string dictionary or an XML document into a
 * form object. The constructor builds both catalogues first and then passes the instance to a
 * DeclarationConstructor, which the factories use to build or adjust the XML. Dictionary input
 * goes through Construct and skips SumUpFields, while non-null XML input always goes through
 * SumUpFields. Every factory returns a Pit4R_3TaxDeclarationForm that holds this type object and
 * the final XmlDocument, and version selection is passed on to VersionSelector.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;

namespace eDeklaracje.TaxDeclarationForms.Pit4R_3.Wersja1
{
	/// <summary>
	/// Each instance builds its own field list, section list and DeclarationConstructor. Nothing is
	/// static except the string constants, so two instances share no mutable state.
	/// </summary>
	public class Pit4R_3TaxDeclarationFormType : ITaxDeclarationFormType
	{
		/// <summary>
		/// Returned by BaseType. TypeString is this same text followed by a parenthesised suffix,
		/// so BaseType is the shorter, version-free form of the identifier.
		/// </summary>
		private const String BaseTypeString = "PIT-4R";
		/// <summary>
		/// Returned by Type. DisplayNameString holds identical text, but the two constants are read
		/// by different properties, so changing one leaves the other unchanged.
		/// </summary>
		private const String TypeString = "PIT-4R (3)";
		private const String DisplayNameString = "PIT-4R (3)";
		/// <summary>
		/// Returned unchanged by Description. It is plain display text with no parsing or lookup
		/// attached.
		/// </summary>
		private const String DescriptionString = "Deklaracja roczna o pobranych zaliczkach na podatek dochodowy";
		/// <summary>
		/// Free text returned by VersionDescription. It sits next to the numeric Version, which is
		/// the value code can compare.
		/// </summary>
		private const String VersionDescriptionString = "Obowiązuje dla deklaracji do 2010 roku";

		/// <summary>
		/// Created once in the constructor and reused by both the dictionary path (Construct) and
		/// the XML path (SumUpFields). It is readonly, so every form made by this instance goes
		/// through the same object.
		/// </summary>
		private readonly DeclarationConstructor constructorFromDict;
		/// <summary>
		/// The field catalogue in declaration order. Fields returns this same list object typed as
		/// IEnumerable, not a copy.
		/// </summary>
		private readonly List<TaxDeclarationField> fieldList;
		/// <summary>
		/// The section catalogue. The fourth argument of every TaxDeclarationField names one of the
		/// ids in this list.
		/// </summary>
		private readonly List<TaxDeclarationSection> sectionList;
		/// <summary>
		/// A fixed start of validity, exposed through ValidSince. The field initializer runs before
		/// the constructor body, so the value is set even while the lists are still being built.
		/// </summary>
		private readonly DateTime validSince = new DateTime(2009, 1, 1);

		/// <summary>
		/// The order of the three assignments matters. Both catalogues are assigned before
		/// DeclarationConstructor receives this, so anything it reads through Fields or Sections
		/// during its own construction is already filled in.
		/// </summary>
		public Pit4R_3TaxDeclarationFormType()
		{
			// Builds a new list on every construction, so field objects are never shared between
			// instances of this type.
			fieldList = CreateFieldsList();
			sectionList = CreateSectionList();
			// Passing this lets the constructor object reach back to this form type's catalogue
			// and metadata. It must stay the last step, after the lists exist.
			constructorFromDict = new DeclarationConstructor(this);
		}

		/// <summary>
		/// Builds a form from flat key/value pairs. The dictionary is turned into XML first, and
		/// only then does the shared XML path run.
		/// </summary>
		public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
		{
			// Construct gets the whole dictionary and returns the XmlDocument that becomes the
			// form's backing data. This method does not check or change the dictionary itself.
			XmlDocument xml = constructorFromDict.Construct(dictionary);
			// Passing false skips SumUpFields, so the document from Construct is used as returned.
			// For example, CreateFromDictionary(d) ends in new Pit4R_3TaxDeclarationForm(this,
			// Construct(d)).
			return CreateFromXML(xml, false);
		}

		/// <summary>
		/// The public XML entry point. Unlike the dictionary path, it always asks for summing, so
		/// supplied XML is passed through SumUpFields before it is wrapped.
		/// </summary>
		public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
		{
			// Only this overload and CreateFromDictionary reach the private method, with true and
			// false respectively.
			return CreateFromXML(xml, true);
		}

		/// <summary>
		/// The shared core of both factories. sumUpFields decides whether the incoming document is
		/// replaced by the result of SumUpFields before it is wrapped in a form.
		/// </summary>
		private ITaxDeclarationForm CreateFromXML(XmlDocument xml, Boolean sumUpFields)
		{
			// A null document never reaches SumUpFields. It becomes an empty XmlDocument, so
			// CreateFromXML(null) gives the same kind of form as CreateEmpty. A non-null document
			// with sumUpFields true is replaced by whatever SumUpFields returns.
			if (xml == null)
				xml = new XmlDocument();
			else if (sumUpFields)
				xml = constructorFromDict.SumUpFields(xml);

			// The form gets this type object and the final document, so it can look up fields and
			// sections through the same instance that created it.
			return new Pit4R_3TaxDeclarationForm(this, xml);
		}

		/// <summary>
		/// Skips DeclarationConstructor entirely. The form wraps a new XmlDocument with no content,
		/// and SumUpFields is not called.
		/// </summary>
		public ITaxDeclarationForm CreateEmpty()
		{
			return new Pit4R_3TaxDeclarationForm(this, new XmlDocument());
		}

		/// <summary>
		/// Enumerates fieldList directly. The order seen by callers is the order of the initializer
		/// in CreateFieldsList.
		/// </summary>
		public IEnumerable<TaxDeclarationField> Fields { get { return fieldList; } }
		/// <summary>
		/// Enumerates sectionList in the order given in CreateSectionList, with the lettered
		/// sections first and the correction section last.
		/// </summary>
		public IEnumerable<TaxDeclarationSection> Sections { get { return sectionList; } }

		/// <summary>
		/// Returns the versioned identifier. BaseType returns the same text without the
		/// parenthesised suffix.
		/// </summary>
		public string Type { get { return TypeString; } }
		public string BaseType { get { return BaseTypeString; } }
		/// <summary>
		/// Currently the same text as Type, but it comes from its own constant.
		/// </summary>
		public string DisplayName { get { return DisplayNameString; } }
		public string Description { get { return DescriptionString; } }
		/// <summary>
		/// A constant 1 for this class. It is the numeric counterpart of VersionDescription.
		/// </summary>
		public int Version { get { return 1; } }
		/// <summary>
		/// Always true here. No condition is checked before reporting this version as available.
		/// </summary>
		public bool VersionIsAvailable { get { return true; } }
		/// <summary>
		/// Returns VersionDescriptionString unchanged.
		/// </summary>
		public string VersionDescription { get { return VersionDescriptionString; } }

		/// <summary>
		/// A fixed flag. It matches the fact that CreateFromDictionary is implemented and goes
		/// through DeclarationConstructor.Construct.
		/// </summary>
		public bool SupportsDictionaryImport { get { return true; } }
		/// <summary>
		/// A fixed true. Nothing in this class reads it or changes it.
		/// </summary>
		public bool SupportedForOnlineProcessing { get { return true; } }
		/// <summary>
		/// A fixed true, reported the same way for every form this type creates.
		/// </summary>
		public bool RequiresSigning { get { return true; } }

		/// <summary>
		/// Returns the date set by the field initializer. No property or method changes it.
		/// </summary>
		public DateTime ValidSince { get { return this.validSince; } }
		/// <summary>
		/// Passes the dictionary straight to the static VersionSelector, without using this
		/// instance's state or DeclarationConstructor.
		/// </summary>
		public Int32 SelectVersion(Dictionary<String, String> values)
		{
			// The result comes entirely from VersionSelector. It is not compared with this type's
			// own Version before it is returned.
			return VersionSelector.SelectVersion(values);
		}

		/// <summary>
		/// The XML counterpart of the dictionary overload, also passed to VersionSelector
		/// unchanged.
		/// </summary>
		public Int32 SelectVersion(XmlDocument xml)
		{
			// The document is passed as given. It is not run through SumUpFields first, unlike in
			// CreateFromXML.
			return VersionSelector.SelectVersion(xml);
		}
		/// <summary>
		/// Returns null for every property name, including null and empty strings. The argument is
		/// never read.
		/// </summary>
		public object GetProperty(string property)
		{
			return null;
		}
		#region lists
		/// <summary>
		/// Builds the ordered field catalogue. Each entry has the same id twice, a label, the id of
		/// its section, a data type object and a flag. The flag is true for every field in sections
		/// 0, A and B and false for every field in C, D and Z1 B. The C block mostly comes in
		/// groups of twelve numbered entries, one per month, with one group of four.
		/// </summary>
		private List<TaxDeclarationField> CreateFieldsList()
		{
			// The capacity of 100 only sets the starting size; the list grows as the initializer
			// adds entries beyond it. P002 and P003 do not appear, so ids go from P001 straight to
			// P004. P006 and P007 use NumOptionDT maps with the keys 1 and 2.
			return new List<TaxDeclarationField>(100)
			{
				 new TaxDeclarationField("P001", "P001", "NIP płatnika", "0", new NipDT(), true)
				,new TaxDeclarationField("P004", "P004", "Rok", "0", new IntegerDT(), true)
				,new TaxDeclarationField("P005", "P005", "Urząd skarbowy", "A", new InlandRevenueDT(), true)
				,new TaxDeclarationField("P006", "P006", "Cel złożenia", "A", new NumOptionDT(new Dictionary<int, string> { { 1, "złożenie formularza" }, { 2, "korekta formularza" } }), true)
				,new TaxDeclarationField("P007", "P007", "Rodzaj płatnika", "B", new NumOptionDT(new Dictionary<int, string> { { 1, "płatnik niebędący osobą fizyczną" }, { 2, "osoba fizyczna" } }), true)
				,new TaxDeclarationField("P008", "P008", "Nazwa płatnika", "B", new TextDT(), true)
				,new TaxDeclarationField("P008_1", "P008_1", "Nazwisko płatnika / Nazwa płatnika", "B", new TextDT(), true)
				,new TaxDeclarationField("P008_2", "P008_2", "Imię płatnika / REGON", "B", new TextDT(), true)
				,new TaxDeclarationField("P008_3", "P008_3", "Data urodzenia płatnika", "B", new DateDT(), true)
				,new TaxDeclarationField("P008_4", "P008_4", "PESEL płatnika", "B", new PeselDT(), true)
				,new TaxDeclarationField("P009", "P009", "Kraj płatnika", "B", new CountryDT(), true)
				,new TaxDeclarationField("P010", "P010", "Województwo płatnika", "B", new TextDT(), true)
				,new TaxDeclarationField("P011", "P011", "Powiat płatnika", "B", new TextDT(), true)
				,new TaxDeclarationField("P012", "P012", "Gmina płatnika", "B", new TextDT(), true)
				,new TaxDeclarationField("P013", "P013", "Ulica płatnika", "B", new TextDT(), true)
				,new TaxDeclarationField("P014", "P014", "Numer domu płatnika", "B", new TextDT(), true)
				,new TaxDeclarationField("P015", "P015", "Numer mieszkania płatnika", "B", new TextDT(), true)
				,new TaxDeclarationField("P016", "P016", "Miejscowość płatnika", "B", new TextDT(), true)
				,new TaxDeclarationField("P017", "P017", "Kod pocztowy płatnika", "B", new TextDT(), true)
				,new TaxDeclarationField("P018", "P018", "Poczta płatnika", "B", new TextDT(), true)
				,new TaxDeclarationField("P019", "P019", "Liczba podatnikow (1)", "C", new IntegerDT(), false)
				,new TaxDeclarationField("P020", "P020", "Liczba podatnikow (2)", "C", new IntegerDT(), false)
				,new TaxDeclarationField("P021", "P021", "Liczba podatnikow (3)", "C", new IntegerDT(), false)
				,new TaxDeclarationField("P022", "P022", "Liczba podatnikow (4)", "C", new IntegerDT(), false)
				,new TaxDeclarationField("P023", "P023", "Liczba podatnikow (5)", "C", new IntegerDT(), false)
				,new TaxDeclarationField("P024", "P024", "Liczba podatnikow (6)", "C", new IntegerDT(), false)
				,new TaxDeclarationField("P025", "P025", "Należne zaliczki (1)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P026", "P026", "Należne zaliczki (2)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P027", "P027", "Należne zaliczki (3)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P028", "P028", "Należne zaliczki (4)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P029", "P029", "Należne zaliczki (5)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P030", "P030", "Należne zaliczki (6)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P031", "P031", "Liczba podatnikow (7)", "C", new IntegerDT(), false)
				,new TaxDeclarationField("P032", "P032", "Liczba podatnikow (8)", "C", new IntegerDT(), false)
				,new TaxDeclarationField("P033", "P033", "Liczba podatnikow (9)", "C", new IntegerDT(), false)
				,new TaxDeclarationField("P034", "P034", "Liczba podatnikow (10)", "C", new IntegerDT(), false)
				,new TaxDeclarationField("P035", "P035", "Liczba podatnikow (11)", "C", new IntegerDT(), false)
				,new TaxDeclarationField("P036", "P036", "Liczba podatnikow (12)", "C", new IntegerDT(), false)
				,new TaxDeclarationField("P037", "P037", "Należne zaliczki (7)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P038", "P038", "Należne zaliczki (8)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P039", "P039", "Należne zaliczki (9)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P040", "P040", "Należne zaliczki (10)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P041", "P041", "Należne zaliczki (11)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P042", "P042", "Należne zaliczki (12)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P043", "P043", "Należne zaliczki 2 (1)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P044", "P044", "Należne zaliczki 2 (2)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P045", "P045", "Należne zaliczki 2 (3)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P046", "P046", "Należne zaliczki 2 (4)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P047", "P047", "Należne zaliczki 2 (5)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P048", "P048", "Należne zaliczki 2 (6)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P049", "P049", "Należne zaliczki 2 (7)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P050", "P050", "Należne zaliczki 2 (8)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P051", "P051", "Należne zaliczki 2 (9)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P052", "P052", "Należne zaliczki 2 (10)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P053", "P053", "Należne zaliczki 2 (11)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P054", "P054", "Należne zaliczki 2 (12)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P055", "P055", "Suma należnych zaliczek (1)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P056", "P056", "Suma należnych zaliczek (2)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P057", "P057", "Suma należnych zaliczek (3)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P058", "P058", "Suma należnych zaliczek (4)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P059", "P059", "Suma należnych zaliczek (5)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P060", "P060", "Suma należnych zaliczek (6)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P061", "P061", "Suma należnych zaliczek (7)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P062", "P062", "Suma należnych zaliczek (8)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P063", "P063", "Suma należnych zaliczek (9)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P064", "P064", "Suma należnych zaliczek (10)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P065", "P065", "Suma należnych zaliczek (11)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P066", "P066", "Suma należnych zaliczek (12)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P067", "P067", "Kwoty zaliczek (1)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P068", "P068", "Kwoty zaliczek (2)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P069", "P069", "Kwoty zaliczek (3)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P070", "P070", "Kwoty zaliczek (4)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P071", "P071", "Kwoty zaliczek (5)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P072", "P072", "Kwoty zaliczek (6)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P073", "P073", "Kwoty zaliczek (7)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P074", "P074", "Kwoty zaliczek (8)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P075", "P075", "Kwoty zaliczek (9)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P076", "P076", "Kwoty zaliczek (10)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P077", "P077", "Kwoty zaliczek (11)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P078", "P078", "Kwoty zaliczek (12)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P079", "P079", "Kwoty zaliczek 2 (1)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P080", "P080", "Kwoty zaliczek 2 (2)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P081", "P081", "Kwoty zaliczek 2 (3)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P082", "P082", "Kwoty zaliczek 2 (4)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P083", "P083", "Kwoty zaliczek 2 (5)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P084", "P084", "Kwoty zaliczek 2 (6)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P085", "P085", "Kwoty zaliczek 2 (7)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P086", "P086", "Kwoty zaliczek 2 (8)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P087", "P087", "Kwoty zaliczek 2 (9)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P088", "P088", "Kwoty zaliczek 2 (10)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P089", "P089", "Kwoty zaliczek 2 (11)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P090", "P090", "Kwoty zaliczek 2 (12)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P091", "P091", "Kwoty podatku (1)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P092", "P092", "Kwoty podatku (2)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P093", "P093", "Kwoty podatku (3)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P094", "P094", "Kwoty podatku (4)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P095", "P095", "Kwota nadpłaty zaliczonej oraz zwróconej w gotówce (1)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P096", "P096", "Kwota nadpłaty zaliczonej oraz zwróconej w gotówce (2)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P097", "P097", "Kwota nadpłaty zaliczonej oraz zwróconej w gotówce (3)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P098", "P098", "Kwota nadpłaty zaliczonej oraz zwróconej w gotówce (4)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P099", "P099", "Kwota nadpłaty zaliczonej oraz zwróconej w gotówce (5)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P100", "P100", "Kwota nadpłaty zaliczonej oraz zwróconej w gotówce (6)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P101", "P101", "Kwota nadpłaty zaliczonej oraz zwróconej w gotówce (7)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P102", "P102", "Kwota nadpłaty zaliczonej oraz zwróconej w gotówce (8)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P103", "P103", "Kwota nadpłaty zaliczonej oraz zwróconej w gotówce (9)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P104", "P104", "Kwota nadpłaty zaliczonej oraz zwróconej w gotówce (10)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P105", "P105", "Kwota nadpłaty zaliczonej oraz zwróconej w gotówce (11)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P106", "P106", "Kwota nadpłaty zaliczonej oraz zwróconej w gotówce (12)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P107", "P107", "Kwoty podatku 2 (1)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P108", "P108", "Kwoty podatku 2 (2)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P109", "P109", "Kwoty podatku 2 (3)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P110", "P110", "Kwoty podatku 2 (4)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P111", "P111", "Kwoty podatku 2 (5)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P112", "P112", "Kwoty podatku 2 (6)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P113", "P113", "Kwoty podatku 2 (7)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P114", "P114", "Kwoty podatku 2 (8)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P115", "P115", "Kwoty podatku 2 (9)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P116", "P116", "Kwoty podatku 2 (10)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P117", "P117", "Kwoty podatku 2 (11)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P118", "P118", "Kwoty podatku 2 (12)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P119", "P119", "Kwoty zaliczek 3 (1)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P120", "P120", "Kwoty zaliczek 3 (2)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P121", "P121", "Kwoty zaliczek 3 (3)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P122", "P122", "Kwoty zaliczek 3 (4)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P123", "P123", "Kwoty zaliczek 3 (5)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P124", "P124", "Kwoty zaliczek 3 (6)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P125", "P125", "Kwoty zaliczek 3 (7)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P126", "P126", "Kwoty zaliczek 3 (8)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P127", "P127", "Kwoty zaliczek 3 (9)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P128", "P128", "Kwoty zaliczek 3 (10)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P129", "P129", "Kwoty zaliczek 3 (11)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P130", "P130", "Kwoty zaliczek 3 (12)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P131", "P131", "Kwoty zaliczek 4 (1)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P132", "P132", "Kwoty zaliczek 4 (2)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P133", "P133", "Kwoty zaliczek 4 (3)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P134", "P134", "Kwoty zaliczek 4 (4)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P135", "P135", "Kwoty zaliczek 4 (5)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P136", "P136", "Kwoty zaliczek 4 (6)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P137", "P137", "Kwoty zaliczek 4 (7)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P138", "P138", "Kwoty zaliczek 4 (8)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P139", "P139", "Kwoty zaliczek 4 (9)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P140", "P140", "Kwoty zaliczek 4 (10)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P141", "P141", "Kwoty zaliczek 4 (11)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P142", "P142", "Kwoty zaliczek 4 (12)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P143", "P143", "Kwoty podatku 3 (1)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P144", "P144", "Kwoty podatku 3 (2)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P145", "P145", "Kwoty podatku 3 (3)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P146", "P146", "Kwoty podatku 3 (4)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P147", "P147", "Kwoty podatku 3 (5)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P148", "P148", "Kwoty podatku 3 (6)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P149", "P149", "Kwoty podatku 3 (7)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P150", "P150", "Kwoty podatku 3 (8)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P151", "P151", "Kwoty podatku 3 (9)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P152", "P152", "Kwoty podatku 3 (10)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P153", "P153", "Kwoty podatku 3 (11)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P154", "P154", "Kwoty podatku 3 (12)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P155", "P155", "Kwoty wynagrodzenia (1)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P156", "P156", "Kwoty wynagrodzenia (2)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P157", "P157", "Kwoty wynagrodzenia (3)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P158", "P158", "Kwoty wynagrodzenia (4)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P159", "P159", "Kwoty wynagrodzenia (5)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P160", "P160", "Kwoty wynagrodzenia (6)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P161", "P161", "Kwoty wynagrodzenia (7)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P162", "P162", "Kwoty wynagrodzenia (8)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P163", "P163", "Kwoty wynagrodzenia (9)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P164", "P164", "Kwoty wynagrodzenia (10)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P165", "P165", "Kwoty wynagrodzenia (11)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P166", "P166", "Kwoty wynagrodzenia (12)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P167", "P167", "Kwoty do wypłaty (1)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P168", "P168", "Kwoty do wypłaty (2)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P169", "P169", "Kwoty do wypłaty (3)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P170", "P170", "Kwoty do wypłaty (4)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P171", "P171", "Kwoty do wypłaty (5)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P172", "P172", "Kwoty do wypłaty (6)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P173", "P173", "Kwoty do wypłaty (7)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P174", "P174", "Kwoty do wypłaty (8)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P175", "P175", "Kwoty do wypłaty (9)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P176", "P176", "Kwoty do wypłaty (10)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P177", "P177", "Kwoty do wypłaty (11)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P178", "P178", "Kwoty do wypłaty (12)", "C", new DecimalDT(), false)
				,new TaxDeclarationField("P179", "P179", "Wyjaśnienie różnicy pomiędzy kwotą pobranego podatku a kwotą wpłaconego podatku", "D", new TextDT(), false)
				,new TaxDeclarationField("PZ1013", "PZ1013", "Korekta deklaracji: uzasadnienie", "Z1 B", new TextDT(), false)
			};
		}

		/// <summary>
		/// Builds the section catalogue that fields refer to by id. B.1, B.2, E and F are listed
		/// here even though no field in CreateFieldsList names them as its section.
		/// </summary>
		private List<TaxDeclarationSection> CreateSectionList()
		{
			// The order matters to Sections, which returns this list unchanged. Z1 B comes last
			// and is the section of the single PZ1013 field.
			return new List<TaxDeclarationSection>()
			{
				new TaxDeclarationSection("0", "Nagłowek deklaracji"),
				new TaxDeclarationSection("A", "Miejsce i cel składania deklaracji"),
				new TaxDeclarationSection("B", "Dane płatnika"),
				new TaxDeclarationSection("B.1", "Dane identyfikacyjne"),
				new TaxDeclarationSection("B.2", "Adres siedziby / adres zamieszkania"),
				new TaxDeclarationSection("C", "Wykaz należnych zaliczek na podatek dochodowy za poszczególne miesiące roku podatkowego"),
				new TaxDeclarationSection("D", "Wyjaśnienie dotyczące wpłaty"),
				new TaxDeclarationSection("E", "Oświadczenie płatnika lub osoby wyznaczonej do obliczenia i pobrania podatku"),
				new TaxDeclarationSection("F", "Adnotacje urzędu"),
				new TaxDeclarationSection("Z1 B", "Uzasadnienie przyczyn złożenia korekty")
			};
		}
		#endregion
	}
}
