/*
 * Describes one tax declaration form type: its field and section catalogue, its fixed metadata,
 * and how form instances are created from XML, from a key/value dictionary, or empty. The
 * constructor builds the field and section lists first and then hands the finished instance to a
 * DeclarationConstructor, which both creation paths rely on. Dictionary input is turned into an
 * XmlDocument by that constructor and wrapped directly, while XML supplied from outside is first
 * passed through its SumUpFields step. Every created form receives this type object together with
 * its document, and version selection always yields the single version this type reports.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;

namespace eDeklaracje.TaxDeclarationForms.Vat7CZ_20
{
	// Do NOT Remove this class or change it's name. It is used in other assemblies to create new form.
	public class Vat7CZ_20TaxDeclarationFormType: ITaxDeclarationFormType
	{
		/// <summary>
		/// Type and DisplayName share the same text, while BaseType carries the name without the
		/// bracketed suffix, so callers can group revisions of the same form under one base type.
		/// </summary>
		private const string BaseTypeString = "VAT-7CZ";
		private const string TypeString = "VAT-7CZ (20)";
		private const string DisplayNameString = "VAT-7CZ (20)";
		private const string DescriptionString = "Cząstkowa deklaracja dla podatku od towarów i usług";
		private const string VersionDescriptionString = "Obowiązuje dla deklaracji od listopada 2019 roku";

		/// <summary>
		/// Shared by every creation path: it builds documents from dictionaries and post-processes
		/// externally supplied XML. It is created once per type instance and holds a reference back
		/// to this object.
		/// </summary>
		private readonly DeclarationConstructor constructorFromDict;
		/// <summary>
		/// Built once in the constructor and exposed through Fields; it is never modified
		/// afterwards, so all forms created from this type see the same catalogue.
		/// </summary>
		private readonly List<TaxDeclarationField> fieldList;
		private readonly List<TaxDeclarationSection> sectionList;
		private readonly DateTime validSince = new DateTime(2019, 11, 1); // Data deklaracji, od ktorej ten rodzaj formularza obowiązuje.

		/// <summary>
		/// The two lists are assigned before the DeclarationConstructor is created because it
		/// receives this instance. If the order were reversed, anything reading Fields or Sections
		/// during that construction would get null, since readonly fields stay null until assigned.
		/// </summary>
		public Vat7CZ_20TaxDeclarationFormType()
		{
			fieldList = CreateFieldsList();
			sectionList = CreateSectionList();

			constructorFromDict = new DeclarationConstructor(this);
		}

		/// <summary>
		/// The document built from the dictionary is wrapped with sumUpFields set to false, so
		/// SumUpFields is applied only to XML that comes in from outside. If Construct returns
		/// null, the private overload substitutes an empty document.
		/// </summary>
		public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
		{
			XmlDocument xmlDocument = constructorFromDict.Construct(dictionary);
			return CreateFromXML(xmlDocument, false);
		}

		/// <summary>
		/// Public XML entry point; unlike the dictionary path, it always requests the SumUpFields
		/// pass on a non-null document.
		/// </summary>
		public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
		{
			return CreateFromXML(xml, true);
		}

		/// <summary>
		/// A null document is replaced by an empty XmlDocument and skips SumUpFields entirely. A
		/// non-null document with sumUpFields true is replaced by whatever SumUpFields returns, and
		/// a non-null document with false is used as given. For example, CreateFromXML(null) ends
		/// up in the same state as CreateEmpty.
		/// </summary>
		private ITaxDeclarationForm CreateFromXML(XmlDocument xml, bool sumUpFields)
		{
			if (xml == null)
				xml = new XmlDocument();
			else if (sumUpFields)
				xml = constructorFromDict.SumUpFields(xml);

			return new Vat7CZ_20TaxDeclarationForm(this, xml);
		}

		/// <summary>
		/// Builds the form directly from a fresh XmlDocument without touching the
		/// DeclarationConstructor.
		/// </summary>
		public ITaxDeclarationForm CreateEmpty()
		{
			return new Vat7CZ_20TaxDeclarationForm(this, new XmlDocument());
		}

		public IEnumerable<TaxDeclarationField> Fields => fieldList;
		public IEnumerable<TaxDeclarationSection> Sections => sectionList;
		public string Type => TypeString;
		public string BaseType => BaseTypeString;
		public string DisplayName => DisplayNameString;
		public string Description => DescriptionString;
		/// <summary>
		/// Only one version exists, so both SelectVersion overloads return this value regardless of
		/// their input.
		/// </summary>
		public int Version => 1;
		public bool VersionIsAvailable => true;
		public string VersionDescription => VersionDescriptionString; 
		/// <summary>
		/// Matches CreateFromDictionary, which is implemented rather than refused; online
		/// processing and signing are both reported as unsupported and not required.
		/// </summary>
		public bool SupportsDictionaryImport => true;
		public bool SupportedForOnlineProcessing => false;
		public bool RequiresSigning => false;
		public DateTime ValidSince => validSince;

		/// <summary>
		/// The dictionary contents are ignored; the result is always Version, i.e. 1.
		/// </summary>
		public int SelectVersion(Dictionary<string, string> values)
		{
			return Version;
		}

		/// <summary>
		/// The XML content, including a null document, is ignored; the result is always 1.
		/// </summary>
		public int SelectVersion(XmlDocument xml)
		{
			return Version;
		}

		/// <summary>
		/// No properties are defined for this form type, so every name, known or not, yields null.
		/// </summary>
		public object GetProperty(string property)
		{
			return null;
		}

		/// <summary>
		/// Each entry passes the same text as its first two arguments, then a label, then a section
		/// id that matches one of the ids in CreateSectionList, then a data type. Where a sixth
		/// argument is omitted, the TaxDeclarationField constructor's default applies. The capacity
		/// of 100 is only an initial size; the list holds 76 entries and would grow if more were
		/// added. NumOptionDT maps integer codes to labels. For example, P007 accepts 1 or 2, and
		/// P063 to P068 accept only code 1. P004 is limited to the range 1..12, whereas P005 has no
		/// bounds set.
		/// </summary>
		private List<TaxDeclarationField> CreateFieldsList()
		{
			return new List<TaxDeclarationField>(100)
			{
					new TaxDeclarationField("P001", "P001", "NIP podatnika", "0", new NipDT(), true),
					new TaxDeclarationField("P004", "P004", "Deklaracja za miesiąc", "0", new IntegerDT { MinValue = 1, MaxValue = 12 }, true),
					new TaxDeclarationField("P005", "P005", "Deklaracja za rok", "0", new IntegerDT(), true),
					new TaxDeclarationField("P006", "P006", "Urząd skarbowy podatnika", "A", new TextDT(), true),
					new TaxDeclarationField("P007", "P007", "Cel złożenia deklaracji", "A", new NumOptionDT(new Dictionary<int, string> { { 1, "złożenie deklaracji" }, { 2, "korekta deklaracji" } }), true),
					new TaxDeclarationField("P008", "P008", "Rodzaj podatnika", "B", new NumOptionDT(new Dictionary<int, string> { { 1, "podatnik niebędący osobą fizyczną" }, { 2, "osoba fizyczna" } }), true),
					new TaxDeclarationField("P009_1", "P009_1", "Nazwisko / Nazwa", "B", new TextDT(), true),
					new TaxDeclarationField("P009_2", "P009_2", "Imię", "B", new TextDT(), true),
					new TaxDeclarationField("P009_3", "P009_3", "Data urodzenia", "B", new DateDT(), true),
					new TaxDeclarationField("P010", "P010", "Podatek należny: Dostawa towarów w kraju zwolnona od podatku", "C", new DecimalDT()),
					new TaxDeclarationField("P011", "P011", "Podatek należny: Dostawa towarów poza krajem zwolnona od podatku", "C", new DecimalDT()),
					new TaxDeclarationField("P012", "P012", "w tym świadczenie usług, o których mowa w art.100 ust.1 pkt 4 ustawy", "C", new DecimalDT()),
					new TaxDeclarationField("P013", "P013", "Podatek należny: Dostawa towarów 0%", "C", new DecimalDT()),
					new TaxDeclarationField("P014", "P014", "w tym towary  art. 129 ustawy", "C", new DecimalDT()),
					new TaxDeclarationField("P015", "P015", "Podatek należny: Dostawa towarów netto 3% albo 5%", "C", new DecimalDT()),
					new TaxDeclarationField("P016", "P016", "Podatek należny: Dostawa towarów wartość VAT 3% albo 5%", "C", new DecimalDT()),
					new TaxDeclarationField("P017", "P017", "Podatek należny: Dostawa towarów netto 7% albo 8%", "C", new DecimalDT()),
					new TaxDeclarationField("P018", "P018", "Podatek należny: Dostawa towarów wartość VAT 7% albo 8%", "C", new DecimalDT()),
					new TaxDeclarationField("P019", "P019", "Podatek należny: Dostawa towarów netto 22% albo 23%", "C", new DecimalDT()),
					new TaxDeclarationField("P020", "P020", "Podatek należny: Dostawa towarów wartość VAT 22% albo 23%", "C", new DecimalDT()),
					new TaxDeclarationField("P021", "P021", "Podatek należny: Wewnątrzwspólnotowa dostawa towarów", "C", new DecimalDT()),
					new TaxDeclarationField("P022", "P022", "Podatek należny: Eksport towarów", "C", new DecimalDT()),
					new TaxDeclarationField("P023", "P023", "Podatek należny: Wewnątrzwspólnotowe nabycie towarów netto", "C", new DecimalDT()),
					new TaxDeclarationField("P024", "P024", "Podatek należny: Wewnątrzwspólnotowe nabycie towarów wartość VAT", "C", new DecimalDT()),
					new TaxDeclarationField("P025", "P025", "Podatek należny: Import towarów netto", "C", new DecimalDT()),
					new TaxDeclarationField("P026", "P026", "Podatek należny - Import towarów wartość VAT", "C", new DecimalDT()),
					new TaxDeclarationField("P027", "P027", "Podatek należny: Import usług z wyłączeniem... art 28b ustawy - netto", "C", new DecimalDT()),
					new TaxDeclarationField("P028", "P028", "Podatek należny: Import usług z wyłączeniem... art 28b ustawy - VAT", "C", new DecimalDT()),
					new TaxDeclarationField("P029", "P029", "Podatek należny: Import usług ... do których stosuje się art 28b ustawy - netto", "C", new DecimalDT()),
					new TaxDeclarationField("P030", "P030", "Podatek należny: Import usług ... do których stosuje się art 28b ustawy - VAT", "C", new DecimalDT()),
					new TaxDeclarationField("P031", "P031", "Podatek należny: Dostawa towarów, dla której podatnikiem jest nabywca zgodnie z art. 17 ust. 1 pkt 7 lub 8 ustawy netto", "C", new DecimalDT()),
					new TaxDeclarationField("P032", "P032", "Podatek należny: Dostawa towarów, dla której podatnikiem jest nabywca zgodnie z art. 17 ust. 1 pkt 5 ustawy - netto", "C", new DecimalDT()),
					new TaxDeclarationField("P033", "P033", "Podatek należny: Dostawa towarów, dla której podatnikiem jest nabywca zgodnie z art. 17 ust. 1 pkt 5 ustawy - VAT", "C", new DecimalDT()),
					new TaxDeclarationField("P034", "P034", "Podatek należny: Dostawa towarów oraz świadczenie usług, dla której podatnikiem jest nabywca zgodnie z art. 17 ust. 1 pkt 7 lub 8 ustawy - netto", "C", new DecimalDT()),
					new TaxDeclarationField("P035", "P035", "Podatek należny: Dostawa towarów oraz świadczenie usług, dla której podatnikiem jest nabywca zgodnie z art. 17 ust. 1 pkt 7 lub 8 ustawy - VAT", "C", new DecimalDT()),
					new TaxDeclarationField("P036", "P036", "Podatek należny: Kwota podatku należnego od towarów i usług objętych spisem z natury... wartość VAT", "C", new DecimalDT()),
					new TaxDeclarationField("P037", "P037", "Podatek należny: Zwrot odliczonej lub zwróconej kwoty wydatkowanej na zakup kas rejestrujących o których mowa w art. 111 ust. 6 ustawy", "C", new DecimalDT()),
					new TaxDeclarationField("P038", "P038", "Podatek należny: Kwota podatku należnego od wewnątrzwspólnotowego nabycia środków transportu... wartość VAT", "C", new DecimalDT()),
					new TaxDeclarationField("P039", "P039", "Podatek należny: Kwota podatku od wewnątrzwspólnotowego nabycia paliw silnikowych, ... wartość VAT", "C", new DecimalDT()),
					new TaxDeclarationField("P040", "P040", "Podatek należny: Razem netto", "C", new DecimalDT()),
					new TaxDeclarationField("P041", "P041", "Podatek należny: Razem wartość VAT", "C", new DecimalDT()),
					new TaxDeclarationField("P042", "P042", "Kwota nadwyżki z poprzedniej deklaracji", "D", new DecimalDT()),
					new TaxDeclarationField("P043", "P043", "Nabycie towarów i usług zaliczanych u podatnika do środków: wartość netto", "D", new DecimalDT()),
					new TaxDeclarationField("P044", "P044", "Nabycie towarów i usług zaliczanych u podatnika do środków: wartość VAT", "D", new DecimalDT()),
					new TaxDeclarationField("P045", "P045", "Nabycie towarów i usług: wartość netto", "D", new DecimalDT()),
					new TaxDeclarationField("P046", "P046", "Nabycie towarów i usług: wartość VAT", "D", new DecimalDT()),
					new TaxDeclarationField("P047", "P047", "Korekta podatku naliczonego od nabycia środków trwałych", "D", new DecimalDT()),
					new TaxDeclarationField("P048", "P048", "Korekta podatku naliczonego od pozostałych nabyć", "D", new DecimalDT()),
					new TaxDeclarationField("P049", "P049", "Korekta podatku naliczonego, o której mowa w art. 89b ust. 1 ustawy", "D", new DecimalDT()),
					new TaxDeclarationField("P050", "P050", "Korekta podatku naliczonego, o której mowa w art. 89b ust. 4 ustawy", "D", new DecimalDT()),
					new TaxDeclarationField("P051", "P051", "Razem kwota VAT do odliczenia", "D", new DecimalDT()),
					new TaxDeclarationField("P052", "P052", "Kwota wydatkowana na zakup kas rejestrujących, do odliczenia w danym okresie rozliczeniowym", "E", new DecimalDT()),
					new TaxDeclarationField("P053", "P053", "Kwota podatku objęta zaniechaniem poboru", "E", new DecimalDT()),
					new TaxDeclarationField("P054", "P054", "Kwota podatku podlegająca wpłacie do US", "E", new DecimalDT()),
					new TaxDeclarationField("P055", "P055", "Kwota wydatkowana na zakup kas rejestrujących, przysługująca do zwrotu w danym okresie rozliczeniowym", "E", new DecimalDT()),
					new TaxDeclarationField("P056", "P056", "Nadwyżka podatku naliczonego do odliczenia", "E", new DecimalDT()),
					new TaxDeclarationField("P057", "P057", "Kwota do zwrotu na rachunek bankowy wskazany przez podatnika", "E", new DecimalDT()),
					new TaxDeclarationField("P058", "P058", "w tym kwota do zwrotu na rachunek VAT", "E", new DecimalDT()),
					new TaxDeclarationField("P059", "P059", "w tym kwota do zwrotu w terminie 25 dni", "E", new DecimalDT()),
					new TaxDeclarationField("P060", "P060", "w tym kwota do zwrotu w terminie 60 dni", "E", new DecimalDT()),
					new TaxDeclarationField("P061", "P061", "w tym kwota do zwrotu w terminie 180 dni", "E", new DecimalDT()),
					new TaxDeclarationField("P062", "P062", "Kwota podatku do przeniesienia", "E", new DecimalDT()),
					new TaxDeclarationField("P063", "P063", "art.119 ustawy", "F", new NumOptionDT(new Dictionary<int, string> { { 1, "tak" } }), false),
					new TaxDeclarationField("P064", "P064", "art.120 ust.4 lub 5 ustawy", "F", new NumOptionDT(new Dictionary<int, string> { { 1, "tak" } }), false),
					new TaxDeclarationField("P065", "P065", "art.122 ustawy", "F", new NumOptionDT(new Dictionary<int, string> { { 1, "tak" } }), false),
					new TaxDeclarationField("P066", "P066", "art.136 ustawy", "F", new NumOptionDT(new Dictionary<int, string> { { 1, "tak" } }), false),
					new TaxDeclarationField("P067", "P067", "Podatnik korzysta z obniżenia zobowiązania podatkowego, o którym mowa w art. 108d ustawy", "F", new NumOptionDT(new Dictionary<int, string> { { 1, "tak" } }), false),
					new TaxDeclarationField("P068", "P068", "Podatnik wnioskuje o zwrot podatku na rachunek VAT", "F", new NumOptionDT(new Dictionary<int, string> { { 1, "tak" } })),
					new TaxDeclarationField("P069", "P069", "Podatnik wystawił w okresie rozliczeniowym fakturę, o której mowa w art. 106e ust. 1 pkt 18a ustawy", "F", new NumOptionDT(new Dictionary<int, string> { { 1, "tak" }, { 2, "nie" } }), true),
					new TaxDeclarationField("P070", "P070", "Zawiadomienie o skorygowaniu podstawy opodatkowania ... (VAT-ZD)", "G", new NumOptionDT(new Dictionary<int, string> { { 1, "tak" }, { 2, "nie" } }), true),
					new TaxDeclarationField("P071", "P071", "Imię", "H", new TextDT()),
					new TaxDeclarationField("P072", "P072", "Nazwisko", "H", new TextDT()),
					new TaxDeclarationField("P073", "P073", "Adres e-mail", "H", new TextDT(), true),
					new TaxDeclarationField("P074", "P074", "Telefon", "H", new TextDT(), true),
					new TaxDeclarationField("P075", "P075", "Data wypełnienia", "H", new DateDT()),
					new TaxDeclarationField("PZ1013", "PZ1013", "Korekta deklaracji: uzasadnienie", "Z1 B", new TextDT()),
			};
		}

		/// <summary>
		/// Section ids here are the values fields use as their fourth argument; the last id
		/// contains a space and must match the field entry exactly. D.1, D.2 and D.3 are listed
		/// even though no field in CreateFieldsList refers to them, while every section id used by
		/// a field appears in this list.
		/// </summary>
		private List<TaxDeclarationSection> CreateSectionList()
		{
			return new List<TaxDeclarationSection>()
			{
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
				new TaxDeclarationSection("Z1 B", "Uzasadnienie przyczyn złożenia korekty"),
			};
		}

	}
}
