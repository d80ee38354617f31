/*
 * Describes one tax form layout: a fixed catalogue of fields and sections, constant identity
 * strings and flags, and factories that wrap XML in Pit11_18TaxDeclarationForm objects. The
 * constructor builds the field and section lists first and then hands the finished type to a
 * DeclarationConstructor. CreateFromDictionary uses that helper to turn key/value input into an
 * XmlDocument, which then goes through CreateFromXML like any other XML. Every form produced by an
 * instance receives that same instance, so the lists and the helper are shared by all of them.
 * Version selection and GetProperty ignore their inputs and return constant results.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;

namespace eDeklaracje.TaxDeclarationForms.Pit11_18 {
	/// <summary>
	/// Every instance field is a readonly reference set inline or in the constructor, so after
	/// construction the type has no reassignable state, although the two lists themselves stay
	/// mutable.
	/// </summary>
	public class Pit11_18TaxDeclarationFormType : ITaxDeclarationFormType {
		/// <summary>
		/// BaseType reports this family string, while Type and DisplayName report the variant
		/// string; those two are equal here.
		/// </summary>
		private const string BaseTypeString = "PIT-11";
		private const string TypeString = "PIT-11 (18)";
		private const string DisplayNameString = "PIT-11 (18)";
		private const string DescriptionString = "Informacja o dochodach oraz o pobranych zaliczkach na podatek dochodowy";

		/// <summary>
		/// Built once from this instance and reused for every dictionary import, so its output
		/// follows whatever Fields and Sections expose.
		/// </summary>
		private readonly DeclarationConstructor constructorFromDict;
		/// <summary>
		/// Filled once by CreateFieldsList and returned as-is by Fields, so every caller and every
		/// form sees the same list object rather than a copy.
		/// </summary>
		private readonly List<TaxDeclarationField> fieldList;
		/// <summary>
		/// Filled once by CreateSectionList and returned as-is by Sections; the field entries refer
		/// to these codes by string, not by object reference.
		/// </summary>
		private readonly List<TaxDeclarationSection> sectionList;
		/// <summary>
		/// Fixed per form type rather than per form, and returned unchanged by ValidSince.
		/// </summary>
		private readonly DateTime validSince = new DateTime(2011, 1, 1);

		/// <summary>
		/// The lists are assigned before this is passed to DeclarationConstructor, so anything that
		/// helper reads through Fields or Sections while it is constructed is already populated
		/// rather than null.
		/// </summary>
		public Pit11_18TaxDeclarationFormType() {
			fieldList = CreateFieldsList();
			sectionList = CreateSectionList();
			constructorFromDict = new DeclarationConstructor(this);
		}

		/// <summary>
		/// The dictionary is converted to XML by the shared helper and then routed through
		/// CreateFromXML, so a null result from Construct still yields a form over an empty
		/// document.
		/// </summary>
		public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary) {
			XmlDocument xmlDoc = constructorFromDict.Construct(dictionary);
			return CreateFromXML(xmlDoc);
		}

		/// <summary>
		/// A null argument is replaced by a fresh empty XmlDocument, which makes
		/// CreateFromXML(null) behave like CreateEmpty; a non-null document is passed to the form
		/// without being copied here.
		/// </summary>
		public ITaxDeclarationForm CreateFromXML(XmlDocument xml) {
			if (xml == null) {
				xml = new XmlDocument();
			}
			return new Pit11_18TaxDeclarationForm(this, xml);
		}

		/// <summary>
		/// A new XmlDocument is created on each call, so two empty forms never share one document.
		/// </summary>
		public ITaxDeclarationForm CreateEmpty() {
			return new Pit11_18TaxDeclarationForm(this, new XmlDocument());
		}

		/// <summary>
		/// Returns the backing List itself; a caller that casts it back to List can change the
		/// catalogue for every form made from this instance.
		/// </summary>
		public IEnumerable<TaxDeclarationField> Fields {
			get { return fieldList; }
		}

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
		/// Always 1; VersionIsAvailable and both SelectVersion overloads are consistent with this
		/// single version.
		/// </summary>
		public int Version {
			get { return 1; }
		}

		public bool VersionIsAvailable {
			get { return true; }
		}

		/// <summary>
		/// Reuses Description, so both properties always return the same text.
		/// </summary>
		public string VersionDescription {
			get { return Description; }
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
		/// The values are not inspected; any dictionary, empty or null, selects version 1.
		/// </summary>
		public int SelectVersion(Dictionary<string, string> values) {
			return Version;
		}

		/// <summary>
		/// The XML is not inspected either; a null document also selects version 1.
		/// </summary>
		public int SelectVersion(XmlDocument xml) {
			return Version;
		}

		/// <summary>
		/// No property names are recognised: every name, including null, gives null, so callers
		/// cannot tell an unknown name from an unset one.
		/// </summary>
		public object GetProperty(string property) {
			return null;
		}

		/// <summary>
		/// Each entry passes the same code as its first two arguments, followed by a label, the
		/// code of its section in CreateSectionList, a data type and a flag. The flag is true for
		/// the header, payer, taxpayer and section D entries and for P081, and false for every
		/// decimal amount in sections E and F and for PZ1013. NumOptionDT entries map integer codes
		/// starting at 1 to their labels.
		/// </summary>
		List<TaxDeclarationField> CreateFieldsList() {
			// The initial capacity of 100 is larger than the number of entries, so filling the
			// list needs no resize. Entry order is the order Fields yields. The codes skip P002
			// and P003, and P008 is followed by the sub-codes P008_1 to P008_4, so position in the
			// list does not match the number in the code.
			return new List<TaxDeclarationField>(100) {
				new TaxDeclarationField("P001", "P001", "NIP płatnika", "0", new NipDT(), true),
				new TaxDeclarationField("P004", "P004", "Rok", "0", new IntegerDT(), true),
				new TaxDeclarationField("P005", "P005", "Urząd skarbowy", "A", new InlandRevenueDT(), true),
				new TaxDeclarationField("P006", "P006", "Cel złożenia", "A", new NumOptionDT(new Dictionary<int, string> {
					{1, "złożenie informacji"},
					{2, "korekta informacji"},
				}), true),
				new TaxDeclarationField("P007", "P007", "Rodzaj płatnika", "B", new NumOptionDT(new Dictionary<int, string> {
					{1, "płatnik niebędący osobą fizyczną"},
					{2, "osoba fizyczna"},
				}), true),
				new TaxDeclarationField("P008", "P008", "Nazwa płatnika", "B", new TextDT(), true),
				new TaxDeclarationField("P008_1", "P008_1", "Imie płatnika / Nazwa płatnika", "B", new TextDT(), true),
				new TaxDeclarationField("P008_2", "P008_2", "Nazwisko płatnika / REGON", "B", new TextDT(), true),
				new TaxDeclarationField("P008_3", "P008_3", "Data urodzenia płatnika", "B", new DateDT(), true),
				new TaxDeclarationField("P008_4", "P008_4", "PESEL płatnika", "B", new PeselDT(), true),
				new TaxDeclarationField("P009", "P009", "Kraj płatnika", "B", new CountryDT(), true),
				new TaxDeclarationField("P010", "P010", "Województwo płatnika", "B", new TextDT(), true),
				new TaxDeclarationField("P011", "P011", "Powiat płatnika", "B", new TextDT(), true),
				new TaxDeclarationField("P012", "P012", "Miasto płatnika", "B", new TextDT(), true),
				new TaxDeclarationField("P013", "P013", "Ulica płatnika", "B", new TextDT(), true),
				new TaxDeclarationField("P014", "P014", "Numer domu płatnika", "B", new TextDT(), true),
				new TaxDeclarationField("P015", "P015", "Numer mieszkania płatnika", "B", new TextDT(), true),
				new TaxDeclarationField("P016", "P016", "Miejscowość płatnika", "B", new TextDT(), true),
				new TaxDeclarationField("P017", "P017", "Kod pocztowy płatnika", "B", new TextDT(), true),
				new TaxDeclarationField("P018", "P018", "Poczta płatnika", "B", new TextDT(), true),
				new TaxDeclarationField("P019", "P019", "NIP Podatnika", "C", new NipDT(), true),
				new TaxDeclarationField("P020", "P020", "Nazwisko podatnika", "C", new TextDT(), true),
				new TaxDeclarationField("P021", "P021", "Imie podatnika", "C", new TextDT(), true),
				new TaxDeclarationField("P022", "P022", "Data urodzenia podatnika", "C", new DateDT(), true),
				new TaxDeclarationField("P023", "P023", "PESEL podatnika", "C", new PeselDT(), true),
				new TaxDeclarationField("P024", "P024", "Kraj podatnika", "C", new CountryDT(), true),
				new TaxDeclarationField("P025", "P025", "Województwo podatnika", "C", new TextDT(), true),
				new TaxDeclarationField("P026", "P026", "Powiat podatnika", "C", new TextDT(), true),
				new TaxDeclarationField("P027", "P027", "Gmina podatnika", "C", new TextDT(), true),
				new TaxDeclarationField("P028", "P028", "Ulica podatnika", "C", new TextDT(), true),
				new TaxDeclarationField("P029", "P029", "Nr domu podatnika", "C", new TextDT(), true),
				new TaxDeclarationField("P030", "P030", "Nr mieszkania podatnika", "C", new TextDT(), true),
				new TaxDeclarationField("P031", "P031", "Miejscowość podatnika", "C", new TextDT(), true),
				new TaxDeclarationField("P032", "P032", "Kod pocztowy podatnika", "C", new TextDT(), true),
				new TaxDeclarationField("P033", "P033", "Poczta podatnika", "C", new TextDT(), true),
				new TaxDeclarationField("P034", "P034", "Koszty uzyskania przychodów dot.poz.37", "D", new NumOptionDT(new Dictionary<int, string> {
					{1, "z jednego stosunku pracy (stosunków pokrewnych)"},
					{2, "z więcej niż jednego stosunku pracy (stosunków pokrewnych)"},
					{3, "z jednego stosunku pracy (stosunków pokrewnych) , podwyższone..."},
					{4, "z więcej niż jednego stosunku pracy (stosunków pokrewnych), podwyższone..."}
				}), true),
				new TaxDeclarationField("P035", "P035", "Należności ze stosunku... - przychód", "E", new DecimalDT(), false),
				new TaxDeclarationField("P036", "P036", "Należności ze stosunku... - koszty uzyskania", "E", new DecimalDT(), false),
				new TaxDeclarationField("P037", "P037", "Należności ze stosunku... - Dochód", "E", new DecimalDT(), false),
				new TaxDeclarationField("P038", "P038", "Należności ze stosunku... - dochód zw. od podatku", "E", new DecimalDT(), false),
				new TaxDeclarationField("P039", "P039", "Należności ze stosunku... - zaliczka pobrana przez płatn.", "E", new DecimalDT(), false),
				new TaxDeclarationField("P040", "P040", "Należności ze stosunku... - przychód 2", "E", new DecimalDT(), false),
				new TaxDeclarationField("P041", "P041", "Należności ze stosunku - koszty uzyskania przychodu 2", "E", new DecimalDT(), false),
				new TaxDeclarationField("P042", "P042", "Należności z tytułu członkostwa... - przychód", "E", new DecimalDT(), false),
				new TaxDeclarationField("P043", "P043", "Należności z tytułu członkostwa... - dochód", "E", new DecimalDT(), false),
				new TaxDeclarationField("P044", "P044", "Należności z tytułu członkostwa... - zaliczka pobrana", "E", new DecimalDT(), false),
				new TaxDeclarationField("P045", "P045", "Emerytury - renty zagraniczne - przychód", "E", new DecimalDT(), false),
				new TaxDeclarationField("P046", "P046", "Emerytury - renty zagraniczne - dochód", "E", new DecimalDT(), false),
				new TaxDeclarationField("P047", "P047", "Emerytury - renty zagraniczne - dochód zw. od podatku", "E", new DecimalDT(), false),
				new TaxDeclarationField("P048", "P048", "Emerytury - renty zagraniczne - zaliczka pobrana", "E", new DecimalDT(), false),
				new TaxDeclarationField("P049", "P049", "Należności za pracę przypadające... - przychód", "E", new DecimalDT(), false),
				new TaxDeclarationField("P050", "P050", "Należności za pracę przypadające - dochód", "E", new DecimalDT(), false),
				new TaxDeclarationField("P051", "P051", "Należności za pracę przypadające... - zaliczka pobrana", "E", new DecimalDT(), false),
				new TaxDeclarationField("P052", "P052", "Świadczenia wypłacone z Funduszów... - przychód", "E", new DecimalDT(), false),
				new TaxDeclarationField("P053", "P053", "Świadczenia wypłacone z Funduszów... - dochód", "E", new DecimalDT(), false),
				new TaxDeclarationField("P054", "P054", "Świadczenia wypłacone z Funduszów... - zaliczka pobrana", "E", new DecimalDT(), false),
				new TaxDeclarationField("P055", "P055", "Działalność wykonywana osobiście... - przychód", "E", new DecimalDT(), false),
				new TaxDeclarationField("P056", "P056", "Działalność wykonywana osobiście... - koszty uzyskania", "E", new DecimalDT(), false),
				new TaxDeclarationField("P057", "P057", "Działalność wykonywana osobiście... - dochód", "E", new DecimalDT(), false),
				new TaxDeclarationField("P058", "P058", "Działalność wykonywana osobiście - zaliczka pobrana", "E", new DecimalDT(), false),
				new TaxDeclarationField("P059", "P059", "Czynności związane z pełnieniem obowiązków... - przychód", "E", new DecimalDT(), false),
				new TaxDeclarationField("P060", "P060", "Czynności związane z pełnieniem obowiązków - koszty uzysk.", "E", new DecimalDT(), false),
				new TaxDeclarationField("P061", "P061", "Czynności związane z pełnieniem obowiązków - dochód", "E", new DecimalDT(), false),
				new TaxDeclarationField("P062", "P062", "Czynności związane z pełnieniem obowiązków - zaliczka pobr.", "E", new DecimalDT(), false),
				new TaxDeclarationField("P063", "P063", "Prawa autorskie i inne prawa... - przychód", "E", new DecimalDT(), false),
				new TaxDeclarationField("P064", "P064", "Prawa autorskie i inne prawa... - koszty uzyskania", "E", new DecimalDT(), false),
				new TaxDeclarationField("P065", "P065", "Prawa autorskie i inne prawa... - dochód", "E", new DecimalDT(), false),
				new TaxDeclarationField("P066", "P066", "Prawa autorskie i inne prawa... - zaliczka pobrana", "E", new DecimalDT(), false),
				new TaxDeclarationField("P067", "P067", "Należności wynikające z umowy - przychód", "E", new DecimalDT(), false),
				new TaxDeclarationField("P068", "P068", "Należności wynikające z umowy - koszty uzyskania", "E", new DecimalDT(), false),
				new TaxDeclarationField("P069", "P069", "Należności wynikające z umowy - dochód", "E", new DecimalDT(), false),
				new TaxDeclarationField("P070", "P070", "Należności wynikające z umowy - zaliczka pobrana", "E", new DecimalDT(), false),
				new TaxDeclarationField("P071", "P071", "Inne źródła - przychód", "E", new DecimalDT(), false),
				new TaxDeclarationField("P072", "P072", "Inne źródła - dochód", "E", new DecimalDT(), false),
				new TaxDeclarationField("P073", "P073", "Inne źródła - dochód zwolniony od podatku", "E", new DecimalDT(), false),
				new TaxDeclarationField("P074", "P074", "Inne źródła - zaliczka pobrana", "E", new DecimalDT(), false),
				new TaxDeclarationField("P075", "P075", "Składki na ubezpieczenia społeczne...", "E", new DecimalDT(), false),
				new TaxDeclarationField("P076", "P076", "Składki na ubezpieczenia społeczne... - w tym zagraniczne", "E", new DecimalDT(), false),
				new TaxDeclarationField("P077", "P077", "Składki na ubezpieczenia zdrowotne...", "E", new DecimalDT(), false),
				new TaxDeclarationField("P078", "P078", "Składki na ubezpieczenia zdrowotne... - w tym zagraniczne...", "E", new DecimalDT(), false),
				new TaxDeclarationField("P079", "P079", "Przychody otrzymywane z zagranicy...", "F", new DecimalDT(), false),
				new TaxDeclarationField("P080", "P080", "pkt 46 ustawy Przychody pochodzące ze środków bezzwrotnej ...", "F", new DecimalDT(), false),
				new TaxDeclarationField("P081", "P081", "Czy dołączony załącznik", "F", new NumOptionDT(new Dictionary<int, string> {
					{1, "tak"},
					{2, "nie"},
				}), true),
				new TaxDeclarationField("PZ1013", "PZ1013", "Korekta deklaracji: uzasadnienie", "Z1 B", new TextDT(), false)
			};
		}

		/// <summary>
		/// Sections are identified by code strings that field entries must match exactly, including
		/// the space in "Z1 B".
		/// </summary>
		List<TaxDeclarationSection> CreateSectionList() {
			// The fields use only the codes "0", A, B, C, D, E, F and "Z1 B", so the subsections
			// B.1, B.2, C.1 and C.2 and sections G and H have no fields assigned in this type.
			return new List<TaxDeclarationSection> {
				new TaxDeclarationSection("0", "Nagłowek deklaracji"),
				new TaxDeclarationSection("A", "Miejsce i cel składania deklaracji"),
				new TaxDeclarationSection("B", "Dane płatnika"),
				new TaxDeclarationSection("B.1", "Dane identyfikacyjne"),
				new TaxDeclarationSection("B.2", "Adres siedziby / adres zamieszkania"),
				new TaxDeclarationSection("C", "Dane podatnika"),
				new TaxDeclarationSection("C.1", "Dane identyfikacyjne"),
				new TaxDeclarationSection("C.2", "Adres zamieszkania"),
				new TaxDeclarationSection("D", "Informacja o kosztach uzyskania przychodu"),
				new TaxDeclarationSection("E", "Dochody podatnika, pobrane zaliczki oraz pobrane składki"),
				new TaxDeclarationSection("F", "Informacja o przychodach zwolnionych od podatku oraz o załączniku"),
				new TaxDeclarationSection("G", "Oświadczenie płatnika lub osoby odpowiedzialnej za obliczenie i pobranie podatku"),
				new TaxDeclarationSection("H", "Adnotacje urzędu skarbowego"),
				new TaxDeclarationSection("Z1 B", "Uzasadnienie przyczyn złożenia korekty")
			};
		}
	}
}
