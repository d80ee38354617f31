/*
 * Describes one tax declaration form type: its fixed metadata, the catalogue of fields grouped
 * into sections, and factory methods that wrap an XmlDocument in a Pit4R_12TaxDeclarationForm. The
 * constructor builds the field list and the section list first, then a DeclarationConstructor that
 * receives this instance, and these three objects are the only state the factories share.
 * Dictionary input goes through DeclarationConstructor.Construct to get XML and is wrapped without
 * a second pass, while XML given directly goes through SumUpFields before wrapping. A null
 * document becomes an empty one, and version selection is forwarded to the static VersionSelector.
 */
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;
using System;
using System.Collections.Generic;
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms.Pit4R_12.Wersja2
{
	/// <summary>
	/// After construction the class holds only readonly references and constants, and no shown
	/// member replaces or edits the lists. Repeated calls to Fields, Sections or the Create methods
	/// therefore see the same catalogue. Every factory path in this class creates a
	/// Pit4R_12TaxDeclarationForm with this instance and a document, so the form type and the form
	/// class are changed together.
	/// </summary>
	public class Pit4R_12TaxDeclarationFormType : ITaxDeclarationFormType
	{
		/// <summary>
		/// BaseType text: the same characters as TypeString without the parenthesised suffix. Code
		/// that groups several form types by this value would put them together only if their base
		/// strings match exactly, including case and the hyphen.
		/// </summary>
		private const string BaseTypeString = "PIT-4R";
		/// <summary>
		/// TypeString and DisplayNameString hold identical text but are separate constants. Editing
		/// one changes only Type or only DisplayName, so both must be updated if the two properties
		/// are meant to stay equal.
		/// </summary>
		private const string TypeString = "PIT-4R (12)";
		private const string DisplayNameString = "PIT-4R (12)";
		/// <summary>
		/// Returned verbatim by Description. It is a private const, so it is inlined only within
		/// this class and is reachable from outside only through the property.
		/// </summary>
		private const string DescriptionString = "Deklaracja roczna o pobranych zaliczkach na podatek dochodowy";
		/// <summary>
		/// Free text returned by VersionDescription. It has no link to the numeric Version
		/// property, which is the literal in its own getter, so changing one never updates the
		/// other.
		/// </summary>
		private const string VersionDescriptionString = "Wersja zaktualizowana w grudniu 2022 (3-0E)";

		/// <summary>
		/// One DeclarationConstructor serves both input paths: Construct for dictionaries and
		/// SumUpFields for documents passed to the public CreateFromXML. It is created last in the
		/// constructor and holds a reference to this instance, so it must not be created before the
		/// lists it may read through Fields or Sections.
		/// </summary>
		private readonly DeclarationConstructor constructorFromDict;

		/// <summary>
		/// Filled once by CreateFieldsList and exposed as-is through Fields. Its element order is
		/// the order written in the initializer, so moving an entry changes the order callers
		/// enumerate.
		/// </summary>
		private readonly List<TaxDeclarationField> fieldList;
		/// <summary>
		/// Filled once by CreateSectionList. Its ids are the same strings that the field entries
		/// pass as their section argument.
		/// </summary>
		private readonly List<TaxDeclarationSection> sectionList;

		/// <summary>
		/// An instance field, not static, so each instance keeps its own copy of the same constant
		/// date. It is returned unchanged by ValidSince.
		/// </summary>
		private readonly DateTime validSince = new DateTime(2021, 4, 17);

		/// <summary>
		/// Assignment order matters. fieldList and sectionList are set before the
		/// DeclarationConstructor is built from this instance. If that object reads Fields or
		/// Sections while it is being constructed, it sees filled lists. Moving its creation to the
		/// top would expose null to it, because the list fields would still hold their default
		/// value.
		/// </summary>
		public Pit4R_12TaxDeclarationFormType()
		{
			fieldList = CreateFieldsList();
			sectionList = CreateSectionList();
			constructorFromDict = new DeclarationConstructor(this);
		}

		#region Interface ITaxDeclarationFormType
		/// <summary>
		/// The dictionary path converts the dictionary to XML, then wraps it with sumUpFields set
		/// to false, so SumUpFields is not run on a document Construct has just produced. If
		/// Construct returns null, the private overload replaces it with an empty XmlDocument
		/// instead of failing here. Whether a null or empty dictionary is accepted is decided
		/// inside Construct.
		/// </summary>
		public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
		{
			XmlDocument xml = constructorFromDict.Construct(dictionary);
			return CreateFromXML(xml, false);
		}
		
		/// <summary>
		/// The public XML path always asks for summing. For a non-null document the wrapped result
		/// is whatever SumUpFields returns. A null argument yields a form over a new empty document
		/// and skips summing entirely.
		/// </summary>
		public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
		{
			return CreateFromXML(xml, true);
		}
		
		/// <summary>
		/// Three cases are possible. With xml null, a new empty document is used whatever the flag
		/// is. With xml non-null and the flag true, the document is replaced by SumUpFields'
		/// result. With xml non-null and the flag false, the caller's document is wrapped as given.
		/// The null test comes first, so SumUpFields is never called with null.
		/// </summary>
		private ITaxDeclarationForm CreateFromXML(XmlDocument xml, bool sumUpFields)
		{
			if (xml == null)
			{
				// A new XmlDocument has no root element. The result is the same document
				// CreateEmpty uses, so CreateFromXML(null) and CreateEmpty produce equivalent
				// forms.
				xml = new XmlDocument();
			}
			else if (sumUpFields)
			{
				// This reassigns only the local variable. The caller's reference is untouched, and
				// the form wraps the returned document, which need not be the same object that was
				// passed in.
				xml = constructorFromDict.SumUpFields(xml);
			}

			// This is the single point where the two factory routes meet. Any change to how a form
			// is constructed from a document applies to both the dictionary and the XML input.
			return new Pit4R_12TaxDeclarationForm(this, xml);
		}

		/// <summary>
		/// Equivalent in effect to CreateFromXML(null): a form over a fresh document with no root.
		/// It bypasses the DeclarationConstructor completely, so nothing is summed or constructed.
		/// </summary>
		public ITaxDeclarationForm CreateEmpty()
		{
			return new Pit4R_12TaxDeclarationForm(this, new XmlDocument());
		}

		/// <summary>
		/// Every call returns the same List instance typed as IEnumerable, not a copy. Enumeration
		/// yields the 172 entries in initializer order.
		/// </summary>
		public IEnumerable<TaxDeclarationField> Fields
		{
			get { return fieldList; }
		}
		
		/// <summary>
		/// Returns the same seven-entry list instance on every call, in the order written in
		/// CreateSectionList.
		/// </summary>
		public IEnumerable<TaxDeclarationSection> Sections
		{
			get { return sectionList; }
		}

		/// <summary>
		/// This text and DisplayName currently match. Type is the full identifier including the
		/// parenthesised suffix, while BaseType drops that suffix.
		/// </summary>
		public string Type
		{
			get { return TypeString; }
		}

		/// <summary>
		/// Shorter than Type. Several form types can report the same BaseType while their Type
		/// values differ.
		/// </summary>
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
		/// A literal, not derived from TypeString or VersionDescriptionString. Updating the version
		/// text does not change this number, and vice versa.
		/// </summary>
		public int Version
		{
			get { return 2; }
		}

		/// <summary>
		/// Constant true for every instance. No shown code computes it from validSince or anything
		/// else.
		/// </summary>
		public bool VersionIsAvailable
		{
			get { return true; }
		}

		public string VersionDescription
		{
			get { return VersionDescriptionString; }
		}

		/// <summary>
		/// This flag and the two below are constants with no per-instance state. Their values are
		/// the same for every instance and every call.
		/// </summary>
		public bool SupportsDictionaryImport { get { return true; } }

		public bool SupportedForOnlineProcessing { get { return true; } }

		public bool RequiresSigning { get { return true; } }

		/// <summary>
		/// DateTime is a value type, so callers receive a copy and cannot change the stored value
		/// through this property.
		/// </summary>
		public DateTime ValidSince { get { return validSince; } }

		/// <summary>
		/// Both overloads forward to the static VersionSelector and use no field of this instance.
		/// Their results therefore depend only on the argument, not on which form-type object is
		/// asked.
		/// </summary>
		public int SelectVersion(Dictionary<string, string> values)
		{
			return VersionSelector.SelectVersion(values);
		}

		/// <summary>
		/// The XML counterpart of the dictionary overload. It is also a plain forward, with no null
		/// handling in this class, so any null behaviour comes from VersionSelector.
		/// </summary>
		public int SelectVersion(XmlDocument xml)
		{
			return VersionSelector.SelectVersion(xml);
		}

		/// <summary>
		/// No lookup is performed. Any argument, including null or an empty string, yields null
		/// without throwing, so callers must treat null as "no such property".
		/// </summary>
		public object GetProperty(string property)
		{
			return null; //to powinny być właściwości zrozumiałe przez klientów API, ale nie mamy żadnej takiej na ten moment
		}
		#endregion


		/// <summary>
		/// Builds the field catalogue. Each entry repeats its id in the first two arguments, gives
		/// a label, a section id matching CreateSectionList, a data type and a flag. The flag is
		/// true for the ten header, A and B fields and false for the other 162. In section C,
		/// counts use IntegerDT (P010–P015 and P022–P027) and every other C field uses DecimalDT.
		/// The option fields list their allowed integer codes, for example P006 accepts 1 or 2,
		/// while P159–P170 define only code 1.
		/// </summary>
		private List<TaxDeclarationField> CreateFieldsList() 
		{
			// The capacity of 100 is only an initial allocation. The initializer adds 2 header, 3
			// A, 5 B, 161 fields numbered P010 through P170 and one correction field, 172 in
			// total, so the list grows past it while being filled. The count reported by Fields is
			// 172, not 100.
			return new List<TaxDeclarationField>(100) 
			{
//Nagłowek PIT'u
				new TaxDeclarationField("P001",		  "P001",		 "NIP płatnika",						"0",								new NipDT(),								true),	//#0.0
				new TaxDeclarationField("P004",		  "P004",		 "Rok",									"0",								new IntegerDT(),							true),	//#0.1

//Sekcja A: Miejsce i cel skłądania deklaracji
				new TaxDeclarationField("P005",       "P005",        "Urząd skarbowy",                    "A",                                new InlandRevenueDT(),						true),  //#1.0
				new TaxDeclarationField("P006",       "P006",        "Cel złożenia",                      "A",                                new NumOptionDT(new Dictionary<int,string>{
																														{ 1, "złożenie formularza" },
																														{ 2, "korekta formularza" } }),			true),	//#1.1
				new TaxDeclarationField("P007",       "P007",        "Rodzaj korekty",                    "A",                                new NumOptionDT(new Dictionary<int,string>{
																														{ 1, "korekta deklaracji, o której mowa w art. 81 Ordynacji podatkowej" },
																														{ 2, "korekta deklaracji składana w toku postępowania .. w art. 81b par 1a" }}), true), //#1.2
				
//Sekcja B: Dane identyfikacyjne płatnika
				new TaxDeclarationField("P008",       "P008",        "Rodzaj płatnika",                   "B",                                new NumOptionDT(new Dictionary<int,string>{
																														{ 1, "płatnik niebędący osobą fizyczną" },
																														{ 2, "osoba fizyczna" } }),             true),  //#2.0
				new TaxDeclarationField("P009",       "P009",        "Nazwa płatnika",                    "B",                                new TextDT(),                               true),  //#2.1
				new TaxDeclarationField("P009_1",     "P009_1",      "Nazwisko płatnika / Nazwa płatnika","B",                                new TextDT(),                               true),  //#2.2
				new TaxDeclarationField("P009_2",     "P009_2",      "Imię płatnika",                     "B",                                new TextDT(),                               true),  //#2.3
				new TaxDeclarationField("P009_3",     "P009_3",      "Data urodzenia płatnika",           "B",                                new DateDT(),                               true),  //#2.4

//Sekcja C: Wykaz należnych zaliczek na podatek za poszczególne miesiące roku podatkowego
				new TaxDeclarationField("P010",       "P010",        "Liczba podatnikow (1)",              "C",                                new IntegerDT(),                            false),  //#3.00.1.1.1
				new TaxDeclarationField("P011",       "P011",        "Liczba podatnikow (2)",              "C",                                new IntegerDT(),                            false),  //#3.00.1.1.2
				new TaxDeclarationField("P012",       "P012",        "Liczba podatnikow (3)",              "C",                                new IntegerDT(),                            false),  //#3.00.1.1.3
				new TaxDeclarationField("P013",       "P013",        "Liczba podatnikow (4)",              "C",                                new IntegerDT(),                            false),  //#3.00.1.1.4
				new TaxDeclarationField("P014",       "P014",        "Liczba podatnikow (5)",              "C",                                new IntegerDT(),                            false),  //#3.00.1.1.5
				new TaxDeclarationField("P015",       "P015",        "Liczba podatnikow (6)",              "C",                                new IntegerDT(),                            false),  //#3.00.1.1.6

				new TaxDeclarationField("P016",       "P016",        "Należne zaliczki (1)",              "C",                                new DecimalDT(),                            false),  // x3.00.1.1.1 / x3.00.1.3.1
				new TaxDeclarationField("P017",       "P017",        "Należne zaliczki (2)",              "C",                                new DecimalDT(),                            false),  // x3.00.1.1.2 / x3.00.1.3.2
				new TaxDeclarationField("P018",       "P018",        "Należne zaliczki (3)",              "C",                                new DecimalDT(),                            false),  // x3.00.1.1.3 / x3.00.1.3.3
				new TaxDeclarationField("P019",       "P019",        "Należne zaliczki (4)",              "C",                                new DecimalDT(),                            false),  // x3.00.1.1.4 / x3.00.1.3.4
				new TaxDeclarationField("P020",       "P020",        "Należne zaliczki (5)",              "C",                                new DecimalDT(),                            false),  // x3.00.1.1.5 / x3.00.1.3.5
				new TaxDeclarationField("P021",       "P021",        "Należne zaliczki (6)",              "C",                                new DecimalDT(),                            false),  // x3.00.1.1.6 / x3.00.1.3.6

				new TaxDeclarationField("P022",       "P022",        "Liczba podatnikow (7)",              "C",                                new IntegerDT(),                            false),  //#3.00.1.2.1
				new TaxDeclarationField("P023",       "P023",        "Liczba podatnikow (8)",              "C",                                new IntegerDT(),                            false),  //#3.00.1.2.2
				new TaxDeclarationField("P024",       "P024",        "Liczba podatnikow (9)",              "C",                                new IntegerDT(),                            false),  //#3.00.1.2.3
				new TaxDeclarationField("P025",       "P025",        "Liczba podatnikow (10)",              "C",                                new IntegerDT(),                            false),  //#3.00.1.2.4
				new TaxDeclarationField("P026",       "P026",        "Liczba podatnikow (11)",              "C",                                new IntegerDT(),                            false),  //#3.00.1.2.5
				new TaxDeclarationField("P027",       "P027",        "Liczba podatnikow (12)",              "C",                                new IntegerDT(),                            false),  //#3.00.1.2.6

				new TaxDeclarationField("P028",       "P028",        "Należne zaliczki (7)",              "C",                                new DecimalDT(),                            false),  // x3.00.1.2.1 / x3.00.1.4.1
				new TaxDeclarationField("P029",       "P029",        "Należne zaliczki (8)",              "C",                                new DecimalDT(),                            false),  // x3.00.1.2.2 / x3.00.1.4.2
				new TaxDeclarationField("P030",       "P030",        "Należne zaliczki (9)",              "C",                                new DecimalDT(),                            false),  // x3.00.1.2.3 / x3.00.1.4.3
				new TaxDeclarationField("P031",       "P031",        "Należne zaliczki (10)",              "C",                                new DecimalDT(),                            false),  // x3.00.1.2.4 / x3.00.1.4.4
				new TaxDeclarationField("P032",       "P032",        "Należne zaliczki (11)",              "C",                                new DecimalDT(),                            false),  // x3.00.1.2.5 / x3.00.1.4.5
				new TaxDeclarationField("P033",       "P033",        "Należne zaliczki (12)",              "C",                                new DecimalDT(),                            false),  // x3.00.1.2.6 / x3.00.1.4.6

				new TaxDeclarationField("P034",       "P034",        "Należne zaliczki 2 (1)",              "C",                                new DecimalDT(),                            false),  // x3.00.2.1.1
				new TaxDeclarationField("P035",       "P035",        "Należne zaliczki 2 (2)",              "C",                                new DecimalDT(),                            false),  // x3.00.2.1.2
				new TaxDeclarationField("P036",       "P036",        "Należne zaliczki 2 (3)",              "C",                                new DecimalDT(),                            false),  // x3.00.2.1.3
				new TaxDeclarationField("P037",       "P037",        "Należne zaliczki 2 (4)",              "C",                                new DecimalDT(),                            false),  // x3.00.2.1.4
				new TaxDeclarationField("P038",       "P038",        "Należne zaliczki 2 (5)",              "C",                                new DecimalDT(),                            false),  // x3.00.2.1.5
				new TaxDeclarationField("P039",       "P039",        "Należne zaliczki 2 (6)",              "C",                                new DecimalDT(),                            false),  // x3.00.2.1.6

				new TaxDeclarationField("P040",       "P040",        "Należne zaliczki 2 (7)",              "C",                                new DecimalDT(),                            false),  // x3.00.2.2.1
				new TaxDeclarationField("P041",       "P041",        "Należne zaliczki 2 (8)",              "C",                                new DecimalDT(),                            false),  // x3.00.2.2.2
				new TaxDeclarationField("P042",       "P042",        "Należne zaliczki 2 (9)",              "C",                                new DecimalDT(),                            false),  // x3.00.2.2.3
				new TaxDeclarationField("P043",       "P043",        "Należne zaliczki 2 (10)",              "C",                                new DecimalDT(),                            false),  // x3.00.2.2.4
				new TaxDeclarationField("P044",       "P044",        "Należne zaliczki 2 (11)",              "C",                                new DecimalDT(),                            false),  // x3.00.2.2.5
				new TaxDeclarationField("P045",       "P045",        "Należne zaliczki 2 (12)",              "C",                                new DecimalDT(),                            false),  // x3.00.2.2.6

				new TaxDeclarationField("P046",       "P046",        "Należne zaliczki 3 (1)",			   "C",                                new DecimalDT(),                            false),  //#3.01.1.1
				new TaxDeclarationField("P047",       "P047",        "Należne zaliczki 3 (2)",              "C",                                new DecimalDT(),                            false),  //#3.01.1.2
				new TaxDeclarationField("P048",       "P048",        "Należne zaliczki 3 (3)",              "C",                                new DecimalDT(),                            false),  //#3.01.1.3
				new TaxDeclarationField("P049",       "P049",        "Należne zaliczki 3 (4)",              "C",                                new DecimalDT(),                            false),  //#3.01.1.4
				new TaxDeclarationField("P050",       "P050",        "Należne zaliczki 3 (5)",              "C",                                new DecimalDT(),                            false),  //#3.01.1.5
				new TaxDeclarationField("P051",       "P051",        "Należne zaliczki 3 (6)",              "C",                                new DecimalDT(),                            false),  //#3.01.1.6
				new TaxDeclarationField("P052",       "P052",        "Należne zaliczki 3 (7)",              "C",                                new DecimalDT(),                            false),  //#3.01.1.7
				new TaxDeclarationField("P053",       "P053",        "Należne zaliczki 3 (8)",              "C",                                new DecimalDT(),                            false),  //#3.01.1.8
				new TaxDeclarationField("P054",       "P054",        "Należne zaliczki 3 (9)",              "C",                                new DecimalDT(),                            false),  //#3.01.1.9
				new TaxDeclarationField("P055",       "P055",        "Należne zaliczki 3 (10)",              "C",                                new DecimalDT(),                            false),  //#3.01.1.10
				new TaxDeclarationField("P056",       "P056",        "Należne zaliczki 3 (11)",              "C",                                new DecimalDT(),                            false),  //#3.01.1.11
				new TaxDeclarationField("P057",       "P057",        "Należne zaliczki 3 (12)",              "C",                                new DecimalDT(),                            false),  //#3.01.1.12

				new TaxDeclarationField("P058",       "P058",        "Należne zaliczki 4 (1)",              "C",                                new DecimalDT(),                            false),  //#3.01.2.1
				new TaxDeclarationField("P059",       "P059",        "Należne zaliczki 4 (2)",              "C",                                new DecimalDT(),                            false),  //#3.01.2.2
				new TaxDeclarationField("P060",       "P060",        "Należne zaliczki 4 (3)",              "C",                                new DecimalDT(),                            false),  //#3.01.2.3
				new TaxDeclarationField("P061",       "P061",        "Należne zaliczki 4 (4)",              "C",                                new DecimalDT(),                            false),  //#3.01.2.4
				new TaxDeclarationField("P062",       "P062",        "Należne zaliczki 4 (5)",              "C",                                new DecimalDT(),                            false),  //#3.01.2.5
				new TaxDeclarationField("P063",       "P063",        "Należne zaliczki 4 (6)",              "C",                                new DecimalDT(),                            false),  //#3.01.2.6
				new TaxDeclarationField("P064",       "P064",        "Należne zaliczki 4 (7)",              "C",                                new DecimalDT(),                            false),  //#3.01.2.7
				new TaxDeclarationField("P065",       "P065",        "Należne zaliczki 4 (8)",              "C",                                new DecimalDT(),                            false),  //#3.01.2.8
				new TaxDeclarationField("P066",       "P066",        "Należne zaliczki 4 (9)",              "C",                                new DecimalDT(),                            false),  //#3.01.2.9
				new TaxDeclarationField("P067",       "P067",        "Należne zaliczki 4 (10)",              "C",                                new DecimalDT(),                            false),  //#3.01.2.10
				new TaxDeclarationField("P068",       "P068",        "Należne zaliczki 4 (11)",              "C",                                new DecimalDT(),                            false),  //#3.01.2.11
				new TaxDeclarationField("P069",       "P069",        "Należne zaliczki 4 (12)",              "C",                                new DecimalDT(),                            false),  //#3.01.2.12

				new TaxDeclarationField("P070",       "P070",        "Suma należnych zaliczek(1)",          "C",                                new DecimalDT(),                            false), // x3.00 / x3.00.1 / x3.00.1.1 / x3.00.1.1.1 / x3.01 / x3.01.1
				new TaxDeclarationField("P071",       "P071",        "Suma należnych zaliczek (2)",          "C",                                new DecimalDT(),                            false), // x3.00 / x3.00.1 / x3.00.1.1 / x3.00.1.1.2 / x3.01 / x3.01.1
				new TaxDeclarationField("P072",       "P072",        "Suma należnych zaliczek (3)",          "C",                                new DecimalDT(),                            false), // x3.00 / x3.00.1 / x3.00.1.1 / x3.00.1.1.3 / x3.01 / x3.01.1
				new TaxDeclarationField("P073",       "P073",        "Suma należnych zaliczek (4)",          "C",                                new DecimalDT(),                            false), // x3.00 / x3.00.1 / x3.00.1.1 / x3.00.1.1.4 / x3.01 / x3.01.1
				new TaxDeclarationField("P074",       "P074",        "Suma należnych zaliczek (5)",          "C",                                new DecimalDT(),                            false), // x3.00 / x3.00.1 / x3.00.1.1 / x3.00.1.1.5 / x3.01 / x3.01.1
				new TaxDeclarationField("P075",       "P075",        "Suma należnych zaliczek (6)",          "C",                                new DecimalDT(),                            false), // x3.00 / x3.00.1 / x3.00.1.1 / x3.00.1.1.6 / x3.01 / x3.01.1

				new TaxDeclarationField("P076",       "P076",        "Suma należnych zaliczek (7)",          "C",                                new DecimalDT(),                            false), // x3.00 / x3.00.1 / x3.00.1.2 / x3.00.1.2.1 / x3.01 / x3.01.1
				new TaxDeclarationField("P077",       "P077",        "Suma należnych zaliczek (8)",          "C",                                new DecimalDT(),                            false), // x3.00 / x3.00.1 / x3.00.1.2 / x3.00.1.2.2 / x3.01 / x3.01.1
				new TaxDeclarationField("P078",       "P078",        "Suma należnych zaliczek (9)",          "C",                                new DecimalDT(),                            false), // x3.00 / x3.00.1 / x3.00.1.2 / x3.00.1.2.3 / x3.01 / x3.01.1
				new TaxDeclarationField("P079",       "P079",        "Suma należnych zaliczek (10)",          "C",                                new DecimalDT(),                            false), // x3.00 / x3.00.1 / x3.00.1.2 / x3.00.1.2.4 / x3.01 / x3.01.1
				new TaxDeclarationField("P080",       "P080",        "Suma należnych zaliczek (11)",          "C",                                new DecimalDT(),                            false), // x3.00 / x3.00.1 / x3.00.1.2 / x3.00.1.2.5 / x3.01 / x3.01.1
				new TaxDeclarationField("P081",       "P081",        "Suma należnych zaliczek (12)",          "C",                                new DecimalDT(),                            false), // x3.00 / x3.00.1 / x3.00.1.2 / x3.00.1.2.6 / x3.01 / x3.01.1
				
				new TaxDeclarationField("P082",       "P082",        "Zaliczki na podatek (1)",               "C",                                new DecimalDT(),                            false), // x3.00 / x3.00.2 / x3.00.2.1 / x3.00.2.1.1 / x3.01 / x3.01.2
				new TaxDeclarationField("P083",       "P083",        "Zaliczki na podatek (2)",               "C",                                new DecimalDT(),                            false), // x3.00 / x3.00.2 / x3.00.2.1 / x3.00.2.1.2 / x3.01 / x3.01.2
				new TaxDeclarationField("P084",       "P084",        "Zaliczki na podatek (3)",               "C",                                new DecimalDT(),                            false), // x3.00 / x3.00.2 / x3.00.2.1 / x3.00.2.1.3 / x3.01 / x3.01.2
				new TaxDeclarationField("P085",       "P085",        "Zaliczki na podatek (4)",               "C",                                new DecimalDT(),                            false), // x3.00 / x3.00.2 / x3.00.2.1 / x3.00.2.1.4 / x3.01 / x3.01.2
				new TaxDeclarationField("P086",       "P086",        "Zaliczki na podatek (5)",               "C",                                new DecimalDT(),                            false), // x3.00 / x3.00.2 / x3.00.2.1 / x3.00.2.1.5 / x3.01 / x3.01.2
				new TaxDeclarationField("P087",       "P087",        "Zaliczki na podatek (6)",               "C",                                new DecimalDT(),                            false), // x3.00 / x3.00.2 / x3.00.2.1 / x3.00.2.1.6 / x3.01 / x3.01.2

				new TaxDeclarationField("P088",       "P088",        "Zaliczki na podatek (7)",               "C",                                new DecimalDT(),                            false), // x3.00 / x3.00.2 / x3.00.2.2 / x3.00.2.2.1 / x3.01 / x3.01.2
				new TaxDeclarationField("P089",       "P089",        "Zaliczki na podatek (8)",               "C",                                new DecimalDT(),                            false), // x3.00 / x3.00.2 / x3.00.2.2 / x3.00.2.2.2 / x3.01 / x3.01.2
				new TaxDeclarationField("P090",       "P090",        "Zaliczki na podatek (9)",               "C",                                new DecimalDT(),                            false), // x3.00 / x3.00.2 / x3.00.2.2 / x3.00.2.2.3 / x3.01 / x3.01.2
				new TaxDeclarationField("P091",       "P091",        "Zaliczki na podatek (10)",              "C",                                new DecimalDT(),                            false), // x3.00 / x3.00.2 / x3.00.2.2 / x3.00.2.2.4 / x3.01 / x3.01.2
				new TaxDeclarationField("P092",       "P092",        "Zaliczki na podatek (11)",              "C",                                new DecimalDT(),                            false), // x3.00 / x3.00.2 / x3.00.2.2 / x3.00.2.2.5 / x3.01 / x3.01.2
				new TaxDeclarationField("P093",       "P093",        "Zaliczki na podatek (12)",              "C",                                new DecimalDT(),                            false), // x3.00 / x3.00.2 / x3.00.2.2 / x3.00.2.2.6 / x3.01 / x3.01.2

				new TaxDeclarationField("P094",       "P094",        "Zaliczki, które przypadły do pobrania... (1)",	 "C",                                new DecimalDT(),                            false), //#3.00.3.1.1 / #3.01.3.1 / x3.00.3.1.1 / x3.01.3.1
				new TaxDeclarationField("P095",       "P095",        "Zaliczki, które przypadły do pobrania... (2)",	 "C",                                new DecimalDT(),                            false), //#3.00.3.1.2 / #3.01.3.2 / x3.00.3.1.2 / x3.01.3.2
				new TaxDeclarationField("P096",       "P096",        "Zaliczki, które przypadły do pobrania... (3)",	 "C",                                new DecimalDT(),                            false), //#3.00.3.1.3 / #3.01.3.3 / x3.00.3.1.3 / x3.01.3.3
				new TaxDeclarationField("P097",       "P097",        "Zaliczki, które przypadły do pobrania... (4)",	 "C",                                new DecimalDT(),                            false), //#3.00.3.1.4 / #3.01.3.4 / x3.00.3.1.4 / x3.01.3.4
				new TaxDeclarationField("P098",       "P098",        "Zaliczki, które przypadły do pobrania... (5)",	 "C",                                new DecimalDT(),                            false), //#3.00.3.1.5 / #3.01.3.5 / x3.00.3.1.5 / x3.01.3.5
				new TaxDeclarationField("P099",       "P099",        "Zaliczki, które przypadły do pobrania... (6)",	 "C",                                new DecimalDT(),                            false), //#3.00.3.1.6 / #3.01.3.6 / x3.00.3.1.6 / x3.01.3.6

				new TaxDeclarationField("P100",       "P100",        "Zaliczki, które przypadły do pobrania... (7)",	 "C",                                new DecimalDT(),                            false), //#3.00.3.2.1 / #3.01.3.7 / x3.00.3.2.1 / x3.01.3.7
				new TaxDeclarationField("P101",       "P101",        "Zaliczki, które przypadły do pobrania... (8)",	 "C",                                new DecimalDT(),                            false), //#3.00.3.2.2 / #3.01.3.8 / x3.00.3.2.2 / x3.01.3.8
				new TaxDeclarationField("P102",       "P102",        "Zaliczki, które przypadły do pobrania... (9)",	 "C",                                new DecimalDT(),                            false), //#3.00.3.2.3 / #3.01.3.9 / x3.00.3.2.3 / x3.01.3.9
				new TaxDeclarationField("P103",       "P103",        "Zaliczki, które przypadły do pobrania... (10)",	 "C",                                new DecimalDT(),                            false), //#3.00.3.2.4 / #3.01.3.10 / x3.00.3.2.4 / x3.01.3.10
				new TaxDeclarationField("P104",       "P104",        "Zaliczki, które przypadły do pobrania... (11)",	 "C",                                new DecimalDT(),                            false), //#3.00.3.2.5 / #3.01.3.11 / x3.00.3.2.5 / x3.01.3.11
				new TaxDeclarationField("P105",       "P105",        "Zaliczki, które przypadły do pobrania... (12)",	 "C",                                new DecimalDT(),                            false), //#3.00.3.2.6 / #3.01.3.12 / x3.00.3.2.6 / x3.01.3.12

				new TaxDeclarationField("P106",       "P106",        "Dodatkowo pobrany podatek... (1)",	 "C",                                new DecimalDT(),                            false), //#3.00.3.3.1 / #3.01.3.13 / x3.00.3.3.1 / x3.01.3.13
				new TaxDeclarationField("P107",       "P107",        "Dodatkowo pobrany podatek... (2)",	 "C",                                new DecimalDT(),                            false), //#3.00.3.3.2 / #3.01.3.14 / x3.00.3.3.2 / x3.01.3.14
				new TaxDeclarationField("P108",       "P108",        "Dodatkowo pobrany podatek... (3)",	 "C",                                new DecimalDT(),                            false), //#3.00.3.3.3 / #3.01.3.15 / x3.00.3.3.3 / x3.01.3.15
				new TaxDeclarationField("P109",       "P109",        "Dodatkowo pobrany podatek... (4)",	 "C",                                new DecimalDT(),                            false), //#3.00.3.3.4 / #3.01.3.16 / x3.00.3.3.4 / x3.01.3.16

				new TaxDeclarationField("P110",       "P110",        "Pobrany podatek, przekazany na PFRON... (1)",	 "C",                                new DecimalDT(),                            false), //#3.00.3.4.1 / #3.01.3.17 / x3.00.3.4.1 / x3.01.3.17
				new TaxDeclarationField("P111",       "P111",        "Pobrany podatek, przekazany na PFRON... (2)",	 "C",                                new DecimalDT(),                            false), //#3.00.3.4.2 / #3.01.3.18 / x3.00.3.4.2 / x3.01.3.18
				new TaxDeclarationField("P112",       "P112",        "Pobrany podatek, przekazany na PFRON... (3)",	 "C",                                new DecimalDT(),                            false), //#3.00.3.4.3 / #3.01.3.19 / x3.00.3.4.3 / x3.01.3.19
				new TaxDeclarationField("P113",       "P113",        "Pobrany podatek, przekazany na PFRON... (4)",	 "C",                                new DecimalDT(),                            false), //#3.00.3.4.4 / #3.01.3.20 / x3.00.3.4.4 / x3.01.3.20
				new TaxDeclarationField("P114",       "P114",        "Pobrany podatek, przekazany na PFRON... (5)",	 "C",                                new DecimalDT(),                            false), //#3.00.3.4.5 / #3.01.3.21 / x3.00.3.4.5 / x3.01.3.21
				new TaxDeclarationField("P115",       "P115",        "Pobrany podatek, przekazany na PFRON... (6)",	 "C",                                new DecimalDT(),                            false), //#3.00.3.4.6 / #3.01.3.22 / x3.00.3.4.6 / x3.01.3.22

				new TaxDeclarationField("P116",       "P116",        "Pobrany podatek, przekazany na PFRON... (7)",	 "C",                                new DecimalDT(),                            false), //#3.00.3.5.1 / #3.01.3.23 / x3.00.3.5.1 / x3.01.3.23
				new TaxDeclarationField("P117",       "P117",        "Pobrany podatek, przekazany na PFRON... (8)",	 "C",                                new DecimalDT(),                            false), //#3.00.3.5.2 / #3.01.3.24 / x3.00.3.5.2 / x3.01.3.24
				new TaxDeclarationField("P118",       "P118",        "Pobrany podatek, przekazany na PFRON... (9)",	 "C",                                new DecimalDT(),                            false), //#3.00.3.5.3 / #3.01.3.25 / x3.00.3.5.3 / x3.01.3.25
				new TaxDeclarationField("P119",       "P119",        "Pobrany podatek, przekazany na PFRON... (10)",	 "C",                                new DecimalDT(),                            false), //#3.00.3.5.4 / #3.01.3.26 / x3.00.3.5.4 / x3.01.3.26
				new TaxDeclarationField("P120",       "P120",        "Pobrany podatek, przekazany na PFRON... (11)",	 "C",                                new DecimalDT(),                            false), //#3.00.3.5.5 / #3.01.3.27 / x3.00.3.5.5 / x3.01.3.27
				new TaxDeclarationField("P121",       "P121",        "Pobrany podatek, przekazany na PFRON... (12)",	 "C",                                new DecimalDT(),                            false), //#3.00.3.5.6 / #3.01.3.28 / x3.00.3.5.6 / x3.01.3.28

				new TaxDeclarationField("P122",       "P122",        "Pobrany podatek do przekazania do urzędu... (1)",	 "C",                                new DecimalDT(),                            false), //#3.01.3.29 / x3.00.3.6.1 / x3.01.3.29
				new TaxDeclarationField("P123",       "P123",        "Pobrany podatek do przekazania do urzędu... (2)",	 "C",                                new DecimalDT(),                            false), //#3.01.3.30 / x3.00.3.6.2 / x3.01.3.30
				new TaxDeclarationField("P124",       "P124",        "Pobrany podatek do przekazania do urzędu... (3)",	 "C",                                new DecimalDT(),                            false), //#3.01.3.31 / x3.00.3.6.3 / x3.01.3.31
				new TaxDeclarationField("P125",       "P125",        "Pobrany podatek do przekazania do urzędu... (4)",	 "C",                                new DecimalDT(),                            false), //#3.01.3.32 / x3.00.3.6.4 / x3.01.3.32
				new TaxDeclarationField("P126",       "P126",        "Pobrany podatek do przekazania do urzędu... (5)",	 "C",                                new DecimalDT(),                            false), //#3.01.3.33 / x3.00.3.6.5 / x3.01.3.33
				new TaxDeclarationField("P127",       "P127",        "Pobrany podatek do przekazania do urzędu... (6)",	 "C",                                new DecimalDT(),                            false), //#3.01.3.34 / x3.00.3.6.6 / x3.01.3.34

				new TaxDeclarationField("P128",       "P128",        "Pobrany podatek do przekazania do urzędu... (7)",	 "C",                                new DecimalDT(),                            false), //#3.01.3.35 / x3.00.3.7.1 / x3.01.3.35
				new TaxDeclarationField("P129",       "P129",        "Pobrany podatek do przekazania do urzędu... (8)",	 "C",                                new DecimalDT(),                            false), //#3.01.3.36 / x3.00.3.7.2 / x3.01.3.36
				new TaxDeclarationField("P130",       "P130",        "Pobrany podatek do przekazania do urzędu... (9)",	 "C",                                new DecimalDT(),                            false), //#3.01.3.37 / x3.00.3.7.3 / x3.01.3.37
				new TaxDeclarationField("P131",       "P131",        "Pobrany podatek do przekazania do urzędu... (10)",	 "C",                                new DecimalDT(),                            false), //#3.01.3.38 / x3.00.3.7.4 / x3.01.3.38
				new TaxDeclarationField("P132",       "P132",        "Pobrany podatek do przekazania do urzędu... (11)",	 "C",                                new DecimalDT(),                            false), //#3.01.3.39 / x3.00.3.7.5 / x3.01.3.39
				new TaxDeclarationField("P133",       "P133",        "Pobrany podatek do przekazania do urzędu... (12)",	 "C",                                new DecimalDT(),                            false), //#3.01.3.40 / x3.00.3.7.6 / x3.01.3.40

				new TaxDeclarationField("P134",       "P134",        "Wynagrodzenie z tytyłu terminowego... (1)",	 "C",                                new DecimalDT(),                            false), //#3.00.3.1.1 / #3.01.3.13 / x3.00.3.1.1 / x3.00.3.1.1
				new TaxDeclarationField("P135",       "P135",        "Wynagrodzenie z tytyłu terminowego... (2)",	 "C",                                new DecimalDT(),                            false), //#3.00.3.1.2 / #3.01.3.14 / x3.00.3.1.2 / x3.00.3.1.2
				new TaxDeclarationField("P136",       "P136",        "Wynagrodzenie z tytyłu terminowego... (3)",	 "C",                                new DecimalDT(),                            false), //#3.00.3.1.3 / #3.01.3.15 / x3.00.3.1.3 / x3.00.3.1.3
				new TaxDeclarationField("P137",       "P137",        "Wynagrodzenie z tytyłu terminowego... (4)",	 "C",                                new DecimalDT(),                            false), //#3.00.3.1.4 / #3.01.3.16 / x3.00.3.1.4 / x3.00.3.1.4
				new TaxDeclarationField("P138",       "P138",        "Wynagrodzenie z tytyłu terminowego... (5)",	 "C",                                new DecimalDT(),                            false), //#3.00.3.1.5 / #3.01.3.17 / x3.00.3.1.5 / x3.00.3.1.5
				new TaxDeclarationField("P139",       "P139",        "Wynagrodzenie z tytyłu terminowego... (6)",	 "C",                                new DecimalDT(),                            false), //#3.00.3.1.6 / #3.01.3.18 / x3.00.3.1.6 / x3.00.3.1.6

				new TaxDeclarationField("P140",       "P140",        "Wynagrodzenie z tytyłu terminowego... (7)",	 "C",                                new DecimalDT(),                            false), //#3.00.3.2.1 / #3.01.3.19 / x3.00.3.2.1 / x3.00.3.2.1
				new TaxDeclarationField("P141",       "P141",        "Wynagrodzenie z tytyłu terminowego... (8)",	 "C",                                new DecimalDT(),                            false), //#3.00.3.2.2 / #3.01.3.20 / x3.00.3.2.2 / x3.00.3.2.2
				new TaxDeclarationField("P142",       "P142",        "Wynagrodzenie z tytyłu terminowego... (9)",	 "C",                                new DecimalDT(),                            false), //#3.00.3.2.3 / #3.01.3.21 / x3.00.3.2.3 / x3.00.3.2.3
				new TaxDeclarationField("P143",       "P143",        "Wynagrodzenie z tytyłu terminowego... (10)",	 "C",                                new DecimalDT(),                            false), //#3.00.3.2.4 / #3.01.3.22 / x3.00.3.2.4 / x3.00.3.2.4
				new TaxDeclarationField("P144",       "P144",        "Wynagrodzenie z tytyłu terminowego... (11)",	 "C",                                new DecimalDT(),                            false), //#3.00.3.2.5 / #3.01.3.23 / x3.00.3.2.5 / x3.00.3.2.5
				new TaxDeclarationField("P145",       "P145",        "Wynagrodzenie z tytyłu terminowego... (12)",	 "C",                                new DecimalDT(),                            false), //#3.00.3.2.6 / #3.01.3.24 / x3.00.3.2.6 / x3.00.3.2.6

				new TaxDeclarationField("P146",       "P146",        "Należne kwoty do wypłaty... (1)",	 "C",                                new DecimalDT(),                            false), //#3.00.3.3.1 / #3.01.3.25 / x3.00.3.3.1 / x3.00.3.3.1
				new TaxDeclarationField("P147",       "P147",        "Należne kwoty do wypłaty... (2)",	 "C",                                new DecimalDT(),                            false), //#3.00.3.3.2 / #3.01.3.26 / x3.00.3.3.2 / x3.00.3.3.2
				new TaxDeclarationField("P148",       "P148",        "Należne kwoty do wypłaty... (3)",	 "C",                                new DecimalDT(),                            false), //#3.00.3.3.3 / #3.01.3.27 / x3.00.3.3.3 / x3.00.3.3.3
				new TaxDeclarationField("P149",       "P149",        "Należne kwoty do wypłaty... (4)",	 "C",                                new DecimalDT(),                            false), //#3.00.3.3.4 / #3.01.3.28 / x3.00.3.3.4 / x3.00.3.3.4
				new TaxDeclarationField("P150",       "P150",        "Należne kwoty do wypłaty... (5)",	 "C",                                new DecimalDT(),                            false), //#3.00.3.3.5 / #3.01.3.29 / x3.00.3.3.5 / x3.00.3.3.5
				new TaxDeclarationField("P151",       "P151",        "Należne kwoty do wypłaty... (6)",	 "C",                                new DecimalDT(),                            false), //#3.00.3.3.6 / #3.01.3.30 / x3.00.3.3.6 / x3.00.3.3.6

				new TaxDeclarationField("P152",       "P152",        "Należne kwoty do wypłaty... (7)",	 "C",                                new DecimalDT(),                            false), //#3.00.3.4.1 / #3.01.3.31 / x3.00.3.4.1 / x3.00.3.4.1
				new TaxDeclarationField("P153",       "P153",        "Należne kwoty do wypłaty... (8)",	 "C",                                new DecimalDT(),                            false), //#3.00.3.4.2 / #3.01.3.32 / x3.00.3.4.2 / x3.00.3.4.2
				new TaxDeclarationField("P154",       "P154",        "Należne kwoty do wypłaty... (9)",	 "C",                                new DecimalDT(),                            false), //#3.00.3.4.3 / #3.01.3.33 / x3.00.3.4.3 / x3.00.3.4.3
				new TaxDeclarationField("P155",       "P155",        "Należne kwoty do wypłaty... (10)",	 "C",                                new DecimalDT(),					           false), //#3.00.3.4.4 / #3.01.3.34 / x3.00.3.4.4 / x3.00.3.4.4
				new TaxDeclarationField("P156",       "P156",        "Należne kwoty do wypłaty... (11)",	 "C",                                new DecimalDT(),                            false), //#3.00.3.4.5 / #3.01.3.35 / x3.00.3.4.5 / x3.00.3.4.5
				new TaxDeclarationField("P157",       "P157",        "Należne kwoty do wypłaty... (12)",	 "C",                                new DecimalDT(),                            false), //#3.00.3.4.6 / #3.01.3.36 / x3.00.3.4.6 / x3.00.3.4.6

				new TaxDeclarationField("P158",       "P158",        "Wyjaśnienie różnicy pomiędzy kwotą pobranego podatku a kwotą wpłaconego podatku",	 "D",						new TextDT(),                               false), //#4.0
				new TaxDeclarationField("P159",       "P159",        "Przesunięcie terminu przekazania zaliczki na podatek - I",	 "D",						new NumOptionDT(new Dictionary<int,string>{
																																{ 1, "tak" } }),					false), //#4.1
				new TaxDeclarationField("P160",       "P160",        "Przesunięcie terminu przekazania zaliczki na podatek - II",	 "D",						new NumOptionDT(new Dictionary<int,string>{
																																{ 1, "tak" } }),                     false), //#4.2
				new TaxDeclarationField("P161",       "P161",        "Przesunięcie terminu przekazania zaliczki na podatek - III",	 "D",						new NumOptionDT(new Dictionary<int,string>{
																																{ 1, "tak" } }),                     false), //#4.3
				new TaxDeclarationField("P162",       "P162",        "Przesunięcie terminu przekazania zaliczki na podatek - IV",	 "D",						new NumOptionDT(new Dictionary<int,string>{
																																{ 1, "tak" } }),                     false), //#4.4
				new TaxDeclarationField("P163",       "P163",        "Przesunięcie terminu przekazania zaliczki na podatek - V",	 "D",						new NumOptionDT(new Dictionary<int,string>{
																																{ 1, "tak" } }),                     false), //#4.5
				new TaxDeclarationField("P164",       "P164",        "Przesunięcie terminu przekazania zaliczki na podatek - VI",	 "D",						new NumOptionDT(new Dictionary<int,string>{
																																{ 1, "tak" } }),                     false), //#4.6
				new TaxDeclarationField("P165",       "P165",        "Przesunięcie terminu przekazania zaliczki na podatek - VII",	 "D",						new NumOptionDT(new Dictionary<int,string>{
																																{ 1, "tak" } }),                     false), //#4.7
				new TaxDeclarationField("P166",       "P166",        "Przesunięcie terminu przekazania zaliczki na podatek - VIII",	 "D",						new NumOptionDT(new Dictionary<int,string>{
																																{ 1, "tak" } }),                     false), //#4.8
				new TaxDeclarationField("P167",       "P167",        "Przesunięcie terminu przekazania zaliczki na podatek - IX",	 "D",						new NumOptionDT(new Dictionary<int,string>{
																																{ 1, "tak" } }),                     false), //#4.9
				new TaxDeclarationField("P168",       "P168",        "Przesunięcie terminu przekazania zaliczki na podatek - X",	 "D",						new NumOptionDT(new Dictionary<int,string>{
																																{ 1, "tak" } }),                     false), //#4.10
				new TaxDeclarationField("P169",       "P169",        "Przesunięcie terminu przekazania zaliczki na podatek - XI",	 "D",						new NumOptionDT(new Dictionary<int,string>{
																																{ 1, "tak" } }),                     false), //#4.11
				new TaxDeclarationField("P170",       "P170",        "Przesunięcie terminu przekazania zaliczki na podatek - XII",	 "D",						new NumOptionDT(new Dictionary<int,string>{
																																{ 1, "tak" } }),                     false), //#4.12
				//Korekta
				new TaxDeclarationField("PZ1013",		"PZ1013",	"Korekta deklaracji: uzasadnienie", "Z1 B",					new TextDT(),							false), //#5.0

			};
		}

		/// <summary>
		/// Section ids must match the section strings used in CreateFieldsList character for
		/// character, including the space in "Z1 B". The field list uses "0", "A", "B", "C", "D"
		/// and "Z1 B". The entries are listed in the order they are enumerated by Sections.
		/// </summary>
		private List<TaxDeclarationSection> CreateSectionList()
		{
			// No capacity is given here. The list is sized by its seven initializer entries, and
			// their order is the order callers see.
			return new List<TaxDeclarationSection>
			{
				new TaxDeclarationSection("0", "Nagłowek deklaracji"),
				new TaxDeclarationSection("A", "Miejsce i cel składania deklaracji"),
				new TaxDeclarationSection("B", "Dane identyfikacyjne płatnika"),
				new TaxDeclarationSection("C", "Wykaz należnych zaliczek na podatek dochodowy za poszczególne miesiące roku podatkowego"),
				new TaxDeclarationSection("D", "Wyjaśnienie dotyczące wpłaty"),
				new TaxDeclarationSection("E", "Oświadczenie płatnika lub osoby wyznaczonej do obliczenia i pobrania podatku"),
				new TaxDeclarationSection("Z1 B", "Uzasadnienie przyczyn złożenia korekty")
			};
		}
	}
}
