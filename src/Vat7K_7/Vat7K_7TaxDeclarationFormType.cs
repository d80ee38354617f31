/*
 * Describes one tax declaration form type and builds form instances of it from an XmlDocument,
 * from a string dictionary, or empty. The constructor first builds the fixed field and section
 * lists and then a DeclarationConstructor bound to this instance. That helper turns a dictionary
 * into a document and, through SumUpFields, reworks a document that comes in directly. Every path
 * ends in a Vat7K_7TaxDeclarationForm that gets this type and a non-null document. The identity
 * strings, flags and version answers are constants, so every input selects version 1.
 */
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;
using System;
using System.Collections.Generic;
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms.Vat7K_7
{
	/// <summary>
	/// Implements ITaxDeclarationForm; one instance carries its own field list, section list and
	/// dictionary constructor, which are fixed after construction.
	/// </summary>
	public class Vat7K_7TaxDeclarationFormType : ITaxDeclarationFormType
	{
		/// <summary>
		/// Shared by CreateFromDictionary, which uses Construct, and by the two-argument
		/// CreateFromXML, which uses SumUpFields.
		/// </summary>
		private readonly DeclarationConstructor constructorFromDict;

		/// <summary>
		/// Returned directly by Fields and Sections as the same list objects, not copies, so the
		/// order here is the order callers see.
		/// </summary>
		private readonly List<TaxDeclarationField> fieldList;
		private readonly List<TaxDeclarationSection> sectionList;

		/// <summary>
		/// Fixed value that ValidSince returns unchanged for every instance.
		/// </summary>
		private readonly DateTime validSince = new DateTime(2013, 01, 01);

		/// <summary>
		/// Returned by BaseType; Type adds the variant number to this same base name.
		/// </summary>
		private const string BaseTypeString = @"VAT-7K";
		private const string TypeString = @"VAT-7K (7)";
		/// <summary>
		/// DisplayName therefore always equals Type.
		/// </summary>
		private const string DisplayNameString = TypeString;
		private const string DescriptionString = @"Deklaracja dla podatku od towarów i usług";


		/// <summary>
		/// The lists are assigned before the DeclarationConstructor is made, so Fields and Sections
		/// already return non-null lists when this instance is handed over.
		/// </summary>
		public Vat7K_7TaxDeclarationFormType()
		{
			fieldList = CreateFieldsList();
			sectionList = CreateSectionList();
			constructorFromDict = new DeclarationConstructor(this);
		}

		/// <summary>
		/// Builds a form from key/value pairs by first turning them into an XML document.
		/// </summary>
		public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
		{
			var doc = constructorFromDict.Construct(dictionary);
			// Passes false so the document just built by Construct is not run through SumUpFields
			// again; a null result from Construct still becomes an empty document.
			return CreateFromXML(doc, false);
		}

		/// <summary>
		/// Public entry for documents from outside. It always asks for SumUpFields, unlike the
		/// dictionary path.
		/// </summary>
		public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
		{
			return CreateFromXML(xml, true);
		}

		/// <summary>
		/// Shared tail of both creation paths. A null document is replaced by an empty one and
		/// skips SumUpFields even when sumUpFields is true.
		/// </summary>
		private ITaxDeclarationForm CreateFromXML(XmlDocument xml, bool sumUpFields)
		{
			if (xml == null)
			{
				// A null input never reaches the form; it gets an empty XmlDocument, as
				// CreateEmpty does.
				xml = new XmlDocument();
			}
			else if (sumUpFields)
			{
				// The document returned by SumUpFields replaces the caller's reference and is the
				// one the form receives.
				xml = constructorFromDict.SumUpFields(xml);
			}
			// The form gets this type instance, so it can reach the same field and section
			// definitions.
			return new Vat7K_7TaxDeclarationForm(this, xml);
		}

		/// <summary>
		/// Same result as CreateFromXML(null): a form over a fresh, empty XmlDocument, with no
		/// DeclarationConstructor step.
		/// </summary>
		public ITaxDeclarationForm CreateEmpty()
		{
			return new Vat7K_7TaxDeclarationForm(this, new XmlDocument());
		}

		/// <summary>
		/// Exposes the list built by CreateFieldsList as IEnumerable.
		/// </summary>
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

		/// <summary>
		/// This type exposes a single version, 1, which both SelectVersion overloads return.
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
			// Same text as Description, so the version and the form share one description.
			get { return Description; }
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
		/// Ignores the values and returns Version, so any dictionary, even an empty one, selects
		/// version 1.
		/// </summary>
		public int SelectVersion(Dictionary<string, string> values)
		{
			return Version;
		}

		/// <summary>
		/// Ignores the document and returns Version, so every XmlDocument selects version 1.
		/// </summary>
		public int SelectVersion(XmlDocument xml)
		{
			return Version;
		}

		/// <summary>
		/// Returns null for every property name, so this type exposes no extra properties.
		/// </summary>
		public object GetProperty(string property)
		{
			return null;
		}

		/// <summary>
		/// Called once from the constructor; the entries are grouped by section in the order 0, A,
		/// B, C, D, E, F, G, H, Z1 B. In that list the identifying fields in sections 0, A and B
		/// and the tak/nie fields in G pass true, the one-option fields in F pass false, and the
		/// amounts in C to E and the H and Z1 B fields omit the flag. Integer rules apply only to
		/// P004, limited to 1 through 4.
		/// </summary>
		private List<TaxDeclarationField> CreateFieldsList()
		{
			// Each field is given as code, name, label, section code, data type and, for the
			// identifying fields and the tak/nie option fields, a trailing true flag. Section codes
			// must match a code from CreateSectionList, for example "Z1 B" for PZ1013. The
			// capacity of 100 is only a starting size; the list holds fewer entries.
			return new List<TaxDeclarationField>(100)
				{
					new TaxDeclarationField(@"P001", @"P001", @"NIP podatnika", @"0", new NipDT(), true),
					new TaxDeclarationField(@"P004", @"P004", @"Deklaracja za kwartał", @"0", new IntegerDT { MinValue = 1, MaxValue = 4 }, true),
					new TaxDeclarationField(@"P005", @"P005", @"Deklaracja za rok", @"0", new IntegerDT(), true),
					new TaxDeclarationField(@"P006", @"P006", @"Urząd skarbowy podatnika", @"A", new InlandRevenueDT(), true),
					new TaxDeclarationField(@"P007", @"P007", @"Cel złożenia deklaracji", @"A", new NumOptionDT(new Dictionary<int, string> { { 1, "złożenie deklaracji" }, { 2, "korekta deklaracji" } }), true),
					new TaxDeclarationField(@"P008", @"P008", @"Rodzaj podatnika", @"B", new NumOptionDT(new Dictionary<int, string> { { 1, "podatnik niebędący osobą fizyczną" }, { 2, "osoba fizyczna" } }), true),
					new TaxDeclarationField(@"P009_1", @"P009_1", @"Nazwisko / Nazwa", @"B", new TextDT(), true),
					new TaxDeclarationField(@"P009_2", @"P009_2", @"Imię / REGON", @"B", new TextDT(), true),
					new TaxDeclarationField(@"P009_3", @"P009_3", @"Data urodzenia", @"B", new DateDT(), true),
					new TaxDeclarationField(@"P009_4", @"P009_4", @"PESEL", @"B", new PeselDT(), true),
					new TaxDeclarationField(@"P010", @"P010", @"Kraj", @"B", new CountryDT(), true),
					new TaxDeclarationField(@"P011", @"P011", @"Województwo", @"B", new TextDT(), true),
					new TaxDeclarationField(@"P012", @"P012", @"Powiat", @"B", new TextDT(), true),
					new TaxDeclarationField(@"P013", @"P013", @"Gmina", @"B", new TextDT(), true),
					new TaxDeclarationField(@"P014", @"P014", @"Ulica", @"B", new TextDT(), true),
					new TaxDeclarationField(@"P015", @"P015", @"Nr domu", @"B", new TextDT(), true),
					new TaxDeclarationField(@"P016", @"P016", @"Nr lokalu", @"B", new TextDT(), true),
					new TaxDeclarationField(@"P017", @"P017", @"Miejscowość", @"B", new TextDT(), true),
					new TaxDeclarationField(@"P018", @"P018", @"Kod pocztowy", @"B", new TextDT(), true),
					new TaxDeclarationField(@"P019", @"P019", @"Poczta", @"B", new TextDT(), true),
					new TaxDeclarationField(@"P020", @"P020", @"Podatek należny: Dostawa towarów w kraju zwolnona od podatku", @"C", new DecimalDT()),
					new TaxDeclarationField(@"P021", @"P021", @"Podatek należny: Dostawa towarów poza krajem zwolnona od podatku", @"C", new DecimalDT()),
					new TaxDeclarationField(@"P022", @"P022", @"w tym świadczenie usług, o których mowa w art.100 ust.1 pkt 4 ustawy", @"C", new DecimalDT()),
					new TaxDeclarationField(@"P023", @"P023", @"Podatek należny: Dostawa towarów 0%", @"C", new DecimalDT()),
					new TaxDeclarationField(@"P024", @"P024", @"w tym towary  art. 129 ustawy", @"C", new DecimalDT()),
					new TaxDeclarationField(@"P025", @"P025", @"Podatek należny: Dostawa towarów netto 3% albo 5%", @"C", new DecimalDT()),
					new TaxDeclarationField(@"P026", @"P026", @"Podatek należny: Dostawa towarów wartość VAT 3% albo 5%", @"C", new DecimalDT()),
					new TaxDeclarationField(@"P027", @"P027", @"Podatek należny: Dostawa towarów netto 7% albo 8%", @"C", new DecimalDT()),
					new TaxDeclarationField(@"P028", @"P028", @"Podatek należny: Dostawa towarów wartość VAT 7% albo 8%", @"C", new DecimalDT()),
					new TaxDeclarationField(@"P029", @"P029", @"Podatek należny: Dostawa towarów netto 22% albo 23%", @"C", new DecimalDT()),
					new TaxDeclarationField(@"P030", @"P030", @"Podatek należny: Dostawa towarów wartość VAT 22% albo 23%", @"C", new DecimalDT()),
					new TaxDeclarationField(@"P031", @"P031", @"Podatek należny: Wewnątrzwspólnotowa dostawa towarów", @"C", new DecimalDT()),
					new TaxDeclarationField(@"P032", @"P032", @"Podatek należny: Eksport towarów", @"C", new DecimalDT()),
					new TaxDeclarationField(@"P033", @"P033", @"Podatek należny: Wewnątrzwspólnotowe nabycie towarów netto", @"C", new DecimalDT()),
					new TaxDeclarationField(@"P034", @"P034", @"Podatek należny: Wewnątrzwspólnotowe nabycie towarów wartość VAT", @"C", new DecimalDT()),
					new TaxDeclarationField(@"P035", @"P035", @"Podatek należny: Import towarów netto", @"C", new DecimalDT()),
					new TaxDeclarationField(@"P036", @"P036", @"Podatek należny - Import towarów wartość VAT", @"C", new DecimalDT()),
					new TaxDeclarationField(@"P037", @"P037", @"Podatek należny: Import usług netto", @"C", new DecimalDT()),
					new TaxDeclarationField(@"P038", @"P038", @"Podatek należny: Import usług wartość VAT", @"C", new DecimalDT()),
					new TaxDeclarationField(@"P039", @"P039", @"w tym nabycie od podatników podatku od wartości... netto", @"C", new DecimalDT()),
					new TaxDeclarationField(@"P040", @"P040", @"w tym nabycie od podatników podatku od wartości... wartość VAT", @"C", new DecimalDT()),
					new TaxDeclarationField(@"P041", @"P041", @"Podatek należny: Dostawa towarów, dla której podatnikiem jest nabywca netto", @"C", new DecimalDT()),
					new TaxDeclarationField(@"P042", @"P042", @"Podatek należny: Dostawa towarów, dla której podatnikiem jest nabywca wartość VAT", @"C", new DecimalDT()),
					new TaxDeclarationField(@"P043", @"P043", @"Podatek należny: Kwota podatku należnego od towarów i usług objętych spisem z natury... wartość VAT", @"C", new DecimalDT()),
					new TaxDeclarationField(@"P044", @"P044", @"Podatek należny: Kwota podatku należnego od wewnątrzwspólnotowego nabycia środków transportu... wartość VAT", @"C", new DecimalDT()),
					new TaxDeclarationField(@"P045", @"P045", @"Podatek należny: Razem netto", @"C", new DecimalDT()),
					new TaxDeclarationField(@"P046", @"P046", @"Podatek należny: Razem wartość VAT", @"C", new DecimalDT()),
					new TaxDeclarationField(@"P047", @"P047", @"Kwota nadwyżki z poprzedniej deklaracji", @"D", new DecimalDT()),
					new TaxDeclarationField(@"P048", @"P048", @"Kwota podatku naliczonego wynikającego ze spisu z natury, o którym mowa w art.113 ust.5 ustawy", @"D", new DecimalDT()),
					new TaxDeclarationField(@"P049", @"P049", @"Nabycie towarów i usług zaliczanych u podatnika do środków: wartość netto", @"D", new DecimalDT()),
					new TaxDeclarationField(@"P050", @"P050", @"Nabycie towarów i usług zaliczanych u podatnika do środków: wartość VAT", @"D", new DecimalDT()),
					new TaxDeclarationField(@"P051", @"P051", @"Nabycie towarów i usług: wartość netto", @"D", new DecimalDT()),
					new TaxDeclarationField(@"P052", @"P052", @"Nabycie towarów i usług: wartość VAT", @"D", new DecimalDT()),
					new TaxDeclarationField(@"P053", @"P053", @"Korekta podatku naliczonego od nabycia środków trwałych", @"D", new DecimalDT()),
					new TaxDeclarationField(@"P054", @"P054", @"Korekta podatku naliczonego od pozostałych nabyć", @"D", new DecimalDT()),
					new TaxDeclarationField(@"P055", @"P055", @"Razem kwota VAT do odliczenia", @"D", new DecimalDT()),
					new TaxDeclarationField(@"P056", @"P056", @"Kwota wydatkowana na zakup kas rejestrujących, do odliczenia w danym okresie rozliczeniowym", @"E", new DecimalDT()),
					new TaxDeclarationField(@"P057", @"P057", @"Kwota podatku objęta zaniechaniem poboru", @"E", new DecimalDT()),
					new TaxDeclarationField(@"P058", @"P058", @"Kwota podatku podlegająca wpłacie do US", @"E", new DecimalDT()),
					new TaxDeclarationField(@"P059", @"P059", @"Kwota wydatkowana na zakup kas rejestrujących, przysługująca do zwrotu w danym okresie rozliczeniowym", @"E", new DecimalDT()),
					new TaxDeclarationField(@"P060", @"P060", @"Nadwyżka podatku naliczonego do odliczenia", @"E", new DecimalDT()),
					new TaxDeclarationField(@"P061", @"P061", @"Kwota do zwrotu na rachunek bankowy wskazany przez podatnika", @"E", new DecimalDT()),
					new TaxDeclarationField(@"P062", @"P062", @"w tym kwota do zwrotu w terminie 25 dni", @"E", new DecimalDT()),
					new TaxDeclarationField(@"P063", @"P063", @"w tym kwota do zwrotu w terminie 60 dni", @"E", new DecimalDT()),
					new TaxDeclarationField(@"P064", @"P064", @"w tym kwota do zwrotu w terminie 180 dni", @"E", new DecimalDT()),
					new TaxDeclarationField(@"P065", @"P065", @"Kwota podatku do przeniesienia", @"E", new DecimalDT()),
					new TaxDeclarationField(@"P066", @"P066", @"art.119 ustawy", @"F", new NumOptionDT(new Dictionary<int, string> { {1,"tak"} }), false),
					new TaxDeclarationField(@"P067", @"P067", @"art.120 ust.4 lub 5 ustawy", @"F", new NumOptionDT(new Dictionary<int, string> { {1,"tak"} }), false),
					new TaxDeclarationField(@"P068", @"P068", @"art.122 ustawy", @"F", new NumOptionDT(new Dictionary<int, string> { {1,"tak"} }), false),
					new TaxDeclarationField(@"P069", @"P069", @"art.136 ustawy", @"F", new NumOptionDT(new Dictionary<int, string> { {1,"tak"} }), false),
					new TaxDeclarationField(@"P071", @"P071", @"Wniosek o zwrot podatku", @"G", new NumOptionDT(new Dictionary<int, string> { {1,"tak"}, {2,"nie"} }), true),
					new TaxDeclarationField(@"P072", @"P072", @"Wniosek o przyspieszenie terminu zwrotu podatku", @"G", new NumOptionDT(new Dictionary<int, string> { {1,"tak"}, {2,"nie"} }), true),
					new TaxDeclarationField(@"P073", @"P073", @"Zawiadomienie o skorygowaniu podstawy opodatkowania ... (VAT-ZD)", @"G", new NumOptionDT(new Dictionary<int, string> { {1,"tak"}, {2,"nie"} }), true),
					new TaxDeclarationField(@"P075", @"P075", @"Imię", @"H", new TextDT()),
					new TaxDeclarationField(@"P076", @"P076", @"Nazwisko", @"H", new TextDT()),
					new TaxDeclarationField(@"P078", @"P078", @"Telefon", @"H", new TextDT()),
					new TaxDeclarationField(@"P079", @"P079", @"Data wypełnienia", @"H", new DateDT()),
					new TaxDeclarationField(@"PZ1013", @"PZ1013", @"Korekta deklaracji: uzasadnienie", @"Z1 B", new TextDT()),
				};
		}

		private List<TaxDeclarationSection> CreateSectionList()
		{
			// The order here is the order Sections yields: the header 0 first, then A to I, then
			// the correction section Z1 B.
			return new List<TaxDeclarationSection>
				{
					new TaxDeclarationSection(@"0", @"Nagłowek deklaracji"),
					new TaxDeclarationSection(@"A", @"Miejsce i cel składania deklaracji"),
					new TaxDeclarationSection(@"B", @"Dane identyfikacyjne i adres podatnika"),
					new TaxDeclarationSection(@"C", @"Rozliczenie podatku należnego"),
					new TaxDeclarationSection(@"D", @"Rozliczenie podatku naliczonego"),
					new TaxDeclarationSection(@"D.1", @"Przeniesienia"),
					new TaxDeclarationSection(@"D.2", @"Nabycie towarów i usług oraz podatek naliczony z uwzględnienim korekt"),
					new TaxDeclarationSection(@"D.3", @"Podatek naliczony - do odliczenia (w zł)"),
					new TaxDeclarationSection(@"E", @"Obliczenie wysokości zobowiązania podatkowego lub kwoty zwrotu (w zł)"),
					new TaxDeclarationSection(@"F", @"Informacje dodatkowe"),
					new TaxDeclarationSection(@"G", @"Informacja o załacznikach"),
					new TaxDeclarationSection(@"H", @"Oświadczenie podatnika lub osoby reprezentującej podatnika"),
					new TaxDeclarationSection(@"I", @"Adnotacje urzędu skarbowego"),
					new TaxDeclarationSection(@"Z1 B", @"Uzasadnienie przyczyn złożenia korekty"),
				};
		}
	}
}
