/*
 * Describes one versioned tax declaration form type and builds form instances for it. The
 * constructor fills a fixed field catalogue and a section catalogue, then hands the finished
 * object to a DeclarationConstructor that the factory methods share. Dictionary input becomes XML
 * through that constructor, while XML input goes through its SumUpFields step; both paths end in a
 * Vat7_14TaxDeclarationForm bound to this type. Descriptive properties return constants, and
 * version selection is passed to the static VersionSelector.
 */
using System;
using System.Collections.Generic;
using eDeklaracje.TaxDeclarationFormContracts;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;


namespace eDeklaracje.TaxDeclarationForms.Vat7_14.Wersja2015 {
	/// <summary>
	/// Implements ITaxDeclarationFormType, so callers reach fields, sections, metadata and instance
	/// creation through that interface.
	/// </summary>
	public class Vat7_14TaxDeclarationFormType : ITaxDeclarationFormType {
		private const string BaseTypeString = "VAT-7";
		/// <summary>
		/// DisplayNameString takes its value from TypeString, so Type and DisplayName always return
		/// the same text.
		/// </summary>
		private const string TypeString = "VAT-7 (14)", DisplayNameString = TypeString;
		private const string DescriptionString = "Deklaracja dla podatku od towarów i usług";
		private const string VersionDescriptionString = "Obowiązuje dla deklaracji z 2015 roku";
		/// <summary>
		/// Built once in the constructor and never replaced; Fields hands out this same instance on
		/// every call, with no copy.
		/// </summary>
		private readonly List<TaxDeclarationField> fieldList;
		private readonly List<TaxDeclarationSection> sectionList;
		/// <summary>
		/// Shared by CreateFromDictionary and the XML path, so both use the same builder, created
		/// with a reference to this form type.
		/// </summary>
		private readonly DeclarationConstructor constructorFromDict;
		/// <summary>
		/// Fixed start date exposed through ValidSince; it is set by the field initializer before
		/// the constructor body runs.
		/// </summary>
		private readonly DateTime validSince = new DateTime(2015, 1, 1);


		/// <summary>
		/// Both catalogues are filled before this is passed to DeclarationConstructor, so if that
		/// constructor reads Fields or Sections it finds them already filled.
		/// </summary>
		public Vat7_14TaxDeclarationFormType() {
			fieldList = CreateFieldsList();
			sectionList = CreateSectionList();
			constructorFromDict = new DeclarationConstructor(this);
		}

		/// <summary>
		/// Builds XML from key/value pairs, then wraps it without SumUpFields, because the private
		/// overload is called with sumUpFields set to false.
		/// </summary>
		public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary) {
			XmlDocument xml = constructorFromDict.Construct(dictionary);
			return CreateFromXML(xml, false);
		}

		/// <summary>
		/// XML supplied from outside is always passed through SumUpFields before the form is built,
		/// unless it is null.
		/// </summary>
		public ITaxDeclarationForm CreateFromXML(XmlDocument xml) {
			return CreateFromXML(xml, true);
		}

		/// <summary>
		/// A null document is replaced by a new empty XmlDocument and skips SumUpFields, so a null
		/// argument gives the same result as CreateEmpty. Otherwise the flag decides whether the
		/// document is replaced by the result of SumUpFields before wrapping.
		/// </summary>
		private ITaxDeclarationForm CreateFromXML(XmlDocument xml, bool sumUpFields) {
			if (xml == null)
				xml = new XmlDocument();
			else if (sumUpFields)
				xml = constructorFromDict.SumUpFields(xml);
			return new Vat7_14TaxDeclarationForm(this, xml);
		}

		/// <summary>
		/// Skips the DeclarationConstructor entirely and wraps a fresh empty XmlDocument.
		/// </summary>
		public ITaxDeclarationForm CreateEmpty() {
			return new Vat7_14TaxDeclarationForm(this, new XmlDocument());
		}


		/// <summary>
		/// Returns fields in declaration order, from the header through to the correction
		/// justification.
		/// </summary>
		public IEnumerable<TaxDeclarationField> Fields {
			get { return fieldList; }
		}

		/// <summary>
		/// Sections are listed separately from fields; a field refers to its section only by the
		/// code string it carries, such as "C" or "Z1 B".
		/// </summary>
		public IEnumerable<TaxDeclarationSection> Sections {
			get { return sectionList; }
		}


		public string Type {
			get { return TypeString; }
		}

		public string BaseType {
			get { return BaseTypeString; }
		}

		public string DisplayName {
			get { return DisplayNameString; }
		}

		public string Description {
			get { return DescriptionString; }
		}

		/// <summary>
		/// Fixed number for this form type, as opposed to SelectVersion, which works one out from
		/// supplied data.
		/// </summary>
		public int Version {
			get { return 3; }
		}

		public bool VersionIsAvailable {
			get { return true; }
		}

		public string VersionDescription {
			get { return VersionDescriptionString; }
		}


		public bool SupportsDictionaryImport {
			get { return true; }
		}

		public bool SupportedForOnlineProcessing {
			get { return true; }
		}

		public bool RequiresSigning {
			get { return true; }
		}

		public DateTime ValidSince {
			get { return validSince; }
		}

		/// <summary>
		/// Delegates to the static VersionSelector; this type's own Version does not take part.
		/// </summary>
		public int SelectVersion(Dictionary<string, string> values) {
			return VersionSelector.SelectVersion(values);
		}

		/// <summary>
		/// XML counterpart of the dictionary overload, also passed straight to VersionSelector.
		/// </summary>
		public int SelectVersion(XmlDocument xml) {
			return VersionSelector.SelectVersion(xml);
		}

		/// <summary>
		/// The switch has only a default branch, so every property name, including null, yields
		/// null.
		/// </summary>
		public object GetProperty(string property) {
			switch (property) {
				default:
					return null;
			}
		}


		/// <summary>
		/// Each field passes its code twice, then a label, a section code, a data type object and a
		/// flag. That flag is true for sections 0, A, B and G and false for C, D, E, F, H and Z1 B.
		/// </summary>
		private List<TaxDeclarationField> CreateFieldsList() {

			// Option map for P007: key 1 files the declaration and key 2 corrects it.
			Dictionary<int, string> TP_1 = new Dictionary<int, string>() {
				{ 1, "złożenie deklaracji" },
				{ 2, "korekta deklaracji" }
			};

			// Option map for P008, telling a taxpayer that is not a natural person (1) from a
			// natural person (2).
			var TP_2 = new Dictionary<int, string>() {
				{ 1, "podatnik niebędący osobą fizyczną" },
				{ 2, "osoba fizyczna" }
			};

			// Offers only key 1 ("tak"), and it is shared by the four section F fields P056 to
			// P059.
			var TP_4 = new Dictionary<int, string>() {
				{ 1, "tak" }
			};

			// Two-way yes/no map (1 and 2), shared by the three section G fields P061 to P063.
			var TP_5 = new Dictionary<int, string>() {
				{ 1, "tak" },
				{ 2, "nie" }
			};

			// The list is created with room for 100 entries and holds 68 (3 in section 0, 2 in A,
			// 5 in B, 27 in C, 9 in D, 10 in E, 4 in F, 3 in G, 4 in H and 1 in Z1 B), so it never
			// has to grow. P004 is limited to the range 1 to 12 through its IntegerDT bounds,
			// while P005 carries no bounds.
			var fields = new List<TaxDeclarationField>(100) {
				// Sekcja 0
				new TaxDeclarationField("P001", "P001", "NIP podatnika", "0", new NipDT(), true),				
				new TaxDeclarationField("P004", "P004", "Deklaracja za miesiąc", "0", new IntegerDT() { MinValue = 1, MaxValue = 12 }, true),
				new TaxDeclarationField("P005", "P005", "Deklaracja za rok", "0", new IntegerDT(), true),

				//Sekcja A
				new TaxDeclarationField("P006", "P006", "Urząd skarbowy podatnika", "A", new InlandRevenueDT(), true),
				new TaxDeclarationField("P007", "P007", "Cel złożenia deklaracji", "A", new NumOptionDT(TP_1), true),

				//Sekcja B
				new TaxDeclarationField("P008", "P008", "Rodzaj podatnika", "B", new NumOptionDT(TP_2), true),
				new TaxDeclarationField("P009_1", "P009_1", "Nazwisko / Nazwa", "B", new TextDT(), true),
				new TaxDeclarationField("P009_2", "P009_2", "Imię / REGON", "B", new TextDT(), true),
				new TaxDeclarationField("P009_3", "P009_3", "Data urodzenia", "B", new DateDT(), true),
				new TaxDeclarationField("P009_4", "P009_4", "PESEL", "B", new PeselDT(), true),

				//Sekcja C
				new TaxDeclarationField("P010", "P010", "Podatek należny: Dostawa towarów w kraju zwolnona od podatku", "C", new DecimalDT(), false),
				new TaxDeclarationField("P011", "P011", "Podatek należny: Dostawa towarów poza krajem zwolnona od podatku", "C", new DecimalDT(), false),
				new TaxDeclarationField("P012", "P012", "w tym świadczenie usług, o których mowa w art.100 ust.1 pkt 4 ustawy", "C", new DecimalDT(), false),
				new TaxDeclarationField("P013", "P013", "Podatek należny: Dostawa towarów 0%", "C", new DecimalDT(), false),
				new TaxDeclarationField("P014", "P014", "w tym towary  art. 129 ustawy", "C", new DecimalDT(), false),
				new TaxDeclarationField("P015", "P015", "Podatek należny: Dostawa towarów netto 3% albo 5%", "C", new DecimalDT(), false),
				new TaxDeclarationField("P016", "P016", "Podatek należny: Dostawa towarów wartość VAT 3% albo 5%", "C", new DecimalDT(), false),
				new TaxDeclarationField("P017", "P017", "Podatek należny: Dostawa towarów netto 7% albo 8%", "C", new DecimalDT(), false),
				new TaxDeclarationField("P018", "P018", "Podatek należny: Dostawa towarów wartość VAT 7% albo 8%", "C", new DecimalDT(), false),
				new TaxDeclarationField("P019", "P019", "Podatek należny: Dostawa towarów netto 22% albo 23%", "C", new DecimalDT(), false),
				new TaxDeclarationField("P020", "P020", "Podatek należny: Dostawa towarów wartość VAT 22% albo 23%", "C", new DecimalDT(), false),
				new TaxDeclarationField("P021", "P021", "Podatek należny: Wewnątrzwspólnotowa dostawa towarów", "C", new DecimalDT(), false),
				new TaxDeclarationField("P022", "P022", "Podatek należny: Eksport towarów", "C", new DecimalDT(), false),
				new TaxDeclarationField("P023", "P023", "Podatek należny: Wewnątrzwspólnotowe nabycie towarów netto", "C", new DecimalDT(), false),
				new TaxDeclarationField("P024", "P024", "Podatek należny: Wewnątrzwspólnotowe nabycie towarów wartość VAT", "C", new DecimalDT(), false),
				new TaxDeclarationField("P025", "P025", "Podatek należny: Import towarów netto", "C", new DecimalDT(), false),
				new TaxDeclarationField("P026", "P026", "Podatek należny - Import towarów wartość VAT", "C", new DecimalDT(), false),
				new TaxDeclarationField("P027", "P027", "Podatek należny: Import usług netto", "C", new DecimalDT(), false),
				new TaxDeclarationField("P028", "P028", "Podatek należny: Import usług wartość VAT", "C", new DecimalDT(), false),
				new TaxDeclarationField("P029", "P029", "w tym nabycie od podatników podatku od wartości... netto", "C", new DecimalDT(), false),
				new TaxDeclarationField("P030", "P030", "w tym nabycie od podatników podatku od wartości... wartość VAT", "C", new DecimalDT(), false),
				new TaxDeclarationField("P031", "P031", "Podatek należny: Dostawa towarów, dla której podatnikiem jest nabywca netto", "C", new DecimalDT(), false),
				new TaxDeclarationField("P032", "P032", "Podatek należny: Dostawa towarów, dla której podatnikiem jest nabywca wartość VAT", "C", new DecimalDT(), false),
				new TaxDeclarationField("P033", "P033", "Podatek należny: Kwota podatku należnego od towarów i usług objętych spisem z natury... wartość VAT", "C", new DecimalDT(), false),
				new TaxDeclarationField("P034", "P034", "Podatek należny: Kwota podatku należnego od wewnątrzwspólnotowego nabycia środków transportu... wartość VAT", "C", new DecimalDT(), false),
				new TaxDeclarationField("P035", "P035", "Podatek należny: Razem netto", "C", new DecimalDT(), false),
				new TaxDeclarationField("P036", "P036", "Podatek należny: Razem wartość VAT", "C", new DecimalDT(), false),

				//Sekcja D
				new TaxDeclarationField("P037", "P037", "Kwota nadwyżki z poprzedniej deklaracji", "D", new DecimalDT(), false),
				new TaxDeclarationField("P038", "P038", "Kwota podatku naliczonego wynikającego ze spisu z natury, o którym mowa w art.113 ust.5 ustawy", "D", new DecimalDT(), false),
				new TaxDeclarationField("P039", "P039", "Nabycie towarów i usług zaliczanych u podatnika do środków: wartość netto", "D", new DecimalDT(), false),
				new TaxDeclarationField("P040", "P040", "Nabycie towarów i usług zaliczanych u podatnika do środków: wartość VAT", "D", new DecimalDT(), false),
				new TaxDeclarationField("P041", "P041", "Nabycie towarów i usług: wartość netto", "D", new DecimalDT(), false),
				new TaxDeclarationField("P042", "P042", "Nabycie towarów i usług: wartość VAT", "D", new DecimalDT(), false),
				new TaxDeclarationField("P043", "P043", "Korekta podatku naliczonego od nabycia środków trwałych", "D", new DecimalDT(), false),
				new TaxDeclarationField("P044", "P044", "Korekta podatku naliczonego od pozostałych nabyć", "D", new DecimalDT(), false),
				new TaxDeclarationField("P045", "P045", "Razem kwota VAT do odliczenia", "D", new DecimalDT(), false),

				//Sekcja E
				new TaxDeclarationField("P046", "P046", "Kwota wydatkowana na zakup kas rejestrujących, do odliczenia w danym okresie rozliczeniowym", "E", new DecimalDT(), false),
				new TaxDeclarationField("P047", "P047", "Kwota podatku objęta zaniechaniem poboru", "E", new DecimalDT(), false),
				new TaxDeclarationField("P048", "P048", "Kwota podatku podlegająca wpłacie do US", "E", new DecimalDT(), false),
				new TaxDeclarationField("P049", "P049", "Kwota wydatkowana na zakup kas rejestrujących, przysługująca do zwrotu w danym okresie rozliczeniowym", "E", new DecimalDT(), false),
				new TaxDeclarationField("P050", "P050", "Nadwyżka podatku naliczonego do odliczenia", "E", new DecimalDT(), false),
				new TaxDeclarationField("P051", "P051", "Kwota do zwrotu na rachunek bankowy wskazany przez podatnika", "E", new DecimalDT(), false),
				new TaxDeclarationField("P052", "P052", "w tym kwota do zwrotu w terminie 25 dni", "E", new DecimalDT(), false),
				new TaxDeclarationField("P053", "P053", "w tym kwota do zwrotu w terminie 60 dni", "E", new DecimalDT(), false),
				new TaxDeclarationField("P054", "P054", "w tym kwota do zwrotu w terminie 180 dni", "E", new DecimalDT(), false),
				new TaxDeclarationField("P055", "P055", "Kwota podatku do przeniesienia", "E", new DecimalDT(), false),

				//Sekcja F
				new TaxDeclarationField("P056", "P056", "art.119 ustawy", "F", new NumOptionDT(TP_4), false),
				new TaxDeclarationField("P057", "P057", "art.120 ust.4 lub 5 ustawy", "F", new NumOptionDT(TP_4), false),
				new TaxDeclarationField("P058", "P058", "art.122 ustawy", "F", new NumOptionDT(TP_4), false),
				new TaxDeclarationField("P059", "P059", "art.136 ustawy", "F", new NumOptionDT(TP_4), false),

				//Sekcja G
				new TaxDeclarationField("P061", "P061", "Wniosek o zwrot podatku", "G", new NumOptionDT(TP_5), true),
 				new TaxDeclarationField("P062", "P062", "Wniosek o przyspieszenie terminu zwrotu podatku", "G", new NumOptionDT(TP_5), true),
 				new TaxDeclarationField("P063", "P063", "Zawiadomienie o skorygowaniu podstawy opodatkowania ... (VAT-ZD)", "G", new NumOptionDT(TP_5), true),

				//Sekcja H
				new TaxDeclarationField("P065", "P065", "Imię", "H", new TextDT(), false),
				new TaxDeclarationField("P066", "P066", "Nazwisko", "H", new TextDT(), false),
				new TaxDeclarationField("P068", "P068", "Telefon", "H", new TextDT(), false),
				new TaxDeclarationField("P069", "P069", "Data wypełnienia", "H", new DateDT(), false),

				//Sekcja Z1 B
				new TaxDeclarationField("PZ1013", "PZ1013", "Korekta deklaracji: uzasadnienie", "Z1 B", new TextDT(), false)
			};

			// Returns the list built by the initializer above, unchanged.
			return fields;
		}

		private List<TaxDeclarationSection> CreateSectionList() {
			// A new list is built each time this method runs; the constructor calls it only once
			// and keeps the result in sectionList.
			return new List<TaxDeclarationSection>() {
				new TaxDeclarationSection("0", "Nagłowek deklaracji"),
				new TaxDeclarationSection("A", "Miejsce i cel składania deklaracji"),
				new TaxDeclarationSection("B", "Dane identyfikacyjne i adres podatnika"),
				new TaxDeclarationSection("C", "Rozliczenie podatku należnego"),
				new TaxDeclarationSection("D", "Rozliczenie podatku naliczonego"),
				new TaxDeclarationSection("D.1", "Przeniesienia"),
				new TaxDeclarationSection("D.2", "Nabycie towarów i usług oraz podatek naliczony z uwzględnienim korekt"),
				new TaxDeclarationSection("D.3", "Podatek naliczony - do odliczenia (w zł)"),
				new TaxDeclarationSection("E", "Obliczenie wysokości zobowiązania podatkowego lub kwoty zwrotu (w zł)"),
				new TaxDeclarationSection("F", "Informacje dodatkowe"),
				new TaxDeclarationSection("G", "Informacja o załacznikach"),
				new TaxDeclarationSection("H", "Oświadczenie podatnika lub osoby reprezentującej podatnika"),
				new TaxDeclarationSection("I", "Adnotacje urzędu skarbowego"),
				new TaxDeclarationSection("Z1 B", "Uzasadnienie przyczyn złożenia korekty"),
			};
		}
	}
}
