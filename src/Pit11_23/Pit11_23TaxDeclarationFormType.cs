/*
 * Defines one version of a tax information form as a fixed catalogue: a list of fields, each with
 * an id, form code, display name, section id, data type and mandatory flag, plus a list of
 * sections and fixed metadata such as type name, version and start of validity. The constructor
 * builds the field and section lists once, then passes the finished instance to a
 * DeclarationConstructor that both import paths share. A dictionary import goes through that
 * constructor's Construct to get an XmlDocument and then joins the XML import path. On that path a
 * non-null document is passed through SumUpFields before being wrapped in a
 * Pit11_23TaxDeclarationForm, while a null one becomes an empty document. Version selection and
 * property lookup ignore their input and return fixed answers.
 */
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;
using System;
using System.Collections.Generic;
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms.Pit11_23 {
	/// <summary>
	/// Holds no per-form data: every instance carries the same field list, section list and
	/// metadata. Each form it creates is given this instance as the first constructor argument of
	/// Pit11_23TaxDeclarationForm, so the type and the forms built from it travel together.
	/// </summary>
	public class Pit11_23TaxDeclarationFormType : ITaxDeclarationFormType {
		/// <summary>
		/// Returned by BaseType without the variant suffix that TypeString and DisplayNameString
		/// add, so code that groups forms by family can compare this value instead of parsing Type.
		/// </summary>
		private const string BaseTypeString = "PIT-11";
		/// <summary>
		/// Returned by Type; it holds the same text as DisplayNameString, but the two are separate
		/// constants, so editing one leaves the other unchanged.
		/// </summary>
		private const string TypeString = "PIT-11 (23)";
		private const string DisplayNameString = "PIT-11 (23)";
		/// <summary>
		/// Returned by Description and, because VersionDescription delegates to Description, shown
		/// as the version text as well.
		/// </summary>
		private const string DescriptionString = "Informacja o dochodach oraz o pobranych zaliczkach na podatek dochodowy";

		/// <summary>
		/// Created in the constructor with this instance after the field and section lists exist.
		/// Both CreateFromDictionary and the XML path call into it, so every factory method depends
		/// on it being set, which the constructor does before any of them can run.
		/// </summary>
		private readonly DeclarationConstructor constructorFromDict;
		/// <summary>
		/// Field catalogue in initializer order; Fields hands out this same list instance, not a
		/// copy, so callers enumerate the stored entries directly.
		/// </summary>
		private readonly List<TaxDeclarationField> fieldList;
		/// <summary>
		/// Section catalogue; fields point to entries here only through matching sectionId strings,
		/// so renaming an id here without updating the fields leaves those fields tied to no listed
		/// section.
		/// </summary>
		private readonly List<TaxDeclarationSection> sectionList;
		/// <summary>
		/// Set by a field initializer, so it is in place before the constructor body runs;
		/// ValidSince returns it unchanged.
		/// </summary>
		private readonly DateTime validSince = new DateTime(2016, 1, 1);


		/// <summary>
		/// Order matters here: fields and sections are filled before DeclarationConstructor
		/// receives this. If that constructor reads Fields or Sections through the instance while
		/// it is being built, it sees full lists; reversing the steps would expose null, because
		/// the getters return the backing fields directly with no lazy creation.
		/// </summary>
		public Pit11_23TaxDeclarationFormType() {
			fieldList = CreateFieldsList();
			sectionList = CreateSectionList();
			constructorFromDict = new DeclarationConstructor(this);
		}

		/// <summary>
		/// Dictionary import path: Construct turns the dictionary into an XmlDocument, which then
		/// goes through the public CreateFromXML, so SumUpFields also runs on the constructed
		/// document when it is non-null. If Construct returns null, the null branch in the private
		/// overload gives a form over an empty document instead of failing here.
		/// </summary>
		public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary) {
			// Which keys and value formats the dictionary needs is decided by Construct, which
			// received this instance and so can reach the public field list.
			XmlDocument doc = constructorFromDict.Construct(dictionary);
			return CreateFromXML(doc);
		}

		/// <summary>
		/// Public XML entry point; it always requests the summing step, so no caller outside this
		/// class can skip SumUpFields through this method.
		/// </summary>
		public ITaxDeclarationForm CreateFromXML(XmlDocument xml) {
			return CreateFromXML(xml, true);
		}

		/// <summary>
		/// Shared builder behind both import paths. A null document becomes a new empty XmlDocument
		/// and never reaches SumUpFields; a non-null one is replaced by the result of SumUpFields
		/// when sumUpFields is true. In this class only the public overload calls it, always with
		/// true, so the false case is reached from nowhere shown here.
		/// </summary>
		private ITaxDeclarationForm CreateFromXML(XmlDocument xml, bool sumUpFields) {
			// Null input is normalised here, so the form constructor is never handed a null
			// document by this method.
			if (xml == null) {
				xml = new XmlDocument();
			} else if (sumUpFields) {
				// The document returned by SumUpFields, not the caller's argument, is what the
				// form wraps from here on.
				xml = constructorFromDict.SumUpFields(xml);
			}
			// Each call builds a new form object tied to this type instance; nothing is cached
			// between calls.
			return new Pit11_23TaxDeclarationForm(this, xml);
		}

		/// <summary>
		/// Same result as CreateFromXML(null): a form over a fresh empty document with no summing
		/// step, but without passing through the import branches.
		/// </summary>
		public ITaxDeclarationForm CreateEmpty() {
			return new Pit11_23TaxDeclarationForm(this, new XmlDocument());
		}


		/// <summary>
		/// Enumerates fields in initializer order: header, sections A to F, the correction note,
		/// then the monthly block. Section D's entries are therefore split, with P028 apart from
		/// the PZ20xx entries, so consumers that need a section's fields should filter by sectionId
		/// rather than rely on position.
		/// </summary>
		public IEnumerable<TaxDeclarationField> Fields {
			get { return fieldList; }
		}

		/// <summary>
		/// Sections in list order from the header through H and then Z1 B. G and H are the only
		/// ones with no field in the field list, so a consumer walking sections and collecting
		/// their fields gets nothing for them.
		/// </summary>
		public IEnumerable<TaxDeclarationSection> Sections {
			get { return sectionList; }
		}

		/// <summary>
		/// Variant name; identical in text to DisplayName, but backed by its own constant.
		/// </summary>
		public string Type {
			get { return TypeString; }
		}

		/// <summary>
		/// Family name without the variant suffix.
		/// </summary>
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
		/// The only version this type offers; both SelectVersion overloads return it whatever input
		/// they get, and VersionIsAvailable reports it as usable.
		/// </summary>
		public int Version {
			get { return 1; }
		}

		public bool VersionIsAvailable {
			get { return true; }
		}

		/// <summary>
		/// Delegates to Description, so there is no separate version-specific text for this single
		/// version.
		/// </summary>
		public string VersionDescription {
			get { return Description; }
		}

		/// <summary>
		/// Reports that CreateFromDictionary may be used; that method is backed by Construct on the
		/// shared DeclarationConstructor.
		/// </summary>
		public bool SupportsDictionaryImport {
			get { return true; }
		}

		public bool SupportedForOnlineProcessing {
			get { return true; }
		}

		public bool RequiresSigning {
			get { return true; }
		}

		/// <summary>
		/// Fixed start of validity taken from validSince; no end date is exposed by this class.
		/// </summary>
		public DateTime ValidSince {
			get { return validSince; }
		}

		/// <summary>
		/// Ignores the dictionary, including null or empty ones, and returns Version, so dictionary
		/// import never chooses a version based on content.
		/// </summary>
		public int SelectVersion(Dictionary<string, string> values) {
			return Version;
		}

		/// <summary>
		/// Like the dictionary overload, it ignores the document, including null, and returns
		/// Version without reading any node.
		/// </summary>
		public int SelectVersion(XmlDocument xml) {
			return Version;
		}

		/// <summary>
		/// Returns null for every property name, including null or empty names, so callers must
		/// treat null as meaning the property is not set for this type.
		/// </summary>
		public object GetProperty(string property) {
			return null;
		}

		/// <summary>
		/// Builds the field catalogue in one collection initializer. Every id equals its formCode.
		/// All fields in sections 0, A, B and C are mandatory, as are P028 and P076; every amount
		/// field in sections E and F and every PZ entry is an optional DecimalDT. The initial
		/// capacity of 100 is below the number of entries, so the list grows once while the
		/// initializer adds items. P008 and P008_1 share a display name and P009 has an empty one,
		/// so display names cannot serve as unique keys; use id. P013's NumOptionDT keys are 1 to
		/// 4, 8 and 9, so 5 to 7 are not among its options.
		/// </summary>
		private List<TaxDeclarationField> CreateFieldsList() {
			// Layout of the monthly block in section D: each month has four consecutive PZ ids,
			// paid amount, two exempt amounts and amount after deduction, starting at PZ2012 for
			// January. Month m therefore starts at 2012 + 4 × (m − 1); for March, m = 3 gives 2012
			// + 8 = PZ2020, and for December, m = 12 gives 2012 + 44 = PZ2056, whose four entries
			// end at PZ2059. PZ2060 then holds the total after deduction. Inserting an entry
			// inside this block breaks the stride for every later month.
			List<TaxDeclarationField> tdfList = new List<TaxDeclarationField>(100) {

				new TaxDeclarationField(
					id: "P001", formCode: "P001", displayName: "NIP płatnika", sectionId: "0",
					dataType: new NipDT(),
					isMandatory: true
				),
				new TaxDeclarationField(
					id: "P004", formCode: "P004", displayName: "Rok", sectionId: "0",
					dataType: new IntegerDT(),
					isMandatory: true
				),
				new TaxDeclarationField(
					id: "P005", formCode: "P005", displayName: "Urząd skarbowy", sectionId: "A",
					dataType: new InlandRevenueDT(),
					isMandatory: true
				),
				new TaxDeclarationField(
					id: "P006", formCode: "P006", displayName: "Cel złożenia", sectionId: "A",
					dataType: new NumOptionDT(new Dictionary<int, string> {
						{ 1, "złożenie informacji" },
						{ 2, "korekta informacji" }
					}),
					isMandatory: true
				),
				new TaxDeclarationField(
					id: "P007", formCode: "P007", displayName: "Rodzaj płatnika", sectionId: "B",
					dataType: new NumOptionDT(new Dictionary<int, string> {
						{ 1, "płatnik niebędący osobą fizyczną" },
						{ 2, "osoba fizyczna" }
					}),
					isMandatory: true
				),
				new TaxDeclarationField(
					id: "P008", formCode: "P008", displayName: "Nazwa płatnika", sectionId: "B",
					dataType: new TextDT(),
					isMandatory: true
				),
				new TaxDeclarationField(
					id: "P008_1", formCode: "P008_1", displayName: "Nazwa płatnika", sectionId: "B",
					dataType: new TextDT(),
					isMandatory: true
				),
				new TaxDeclarationField(
					id: "P008_2", formCode: "P008_2", displayName: "REGON", sectionId: "B",
					dataType: new TextDT(),
					isMandatory: true
				),
				new TaxDeclarationField(
					id: "P009", formCode: "P009", displayName: "", sectionId: "B",
					dataType: new TextDT(),
					isMandatory: true
				),
				new TaxDeclarationField(
					id: "P009_1", formCode: "P009_1", displayName: "Nazwisko płatnika", sectionId: "B",
					dataType: new TextDT(),
					isMandatory: true
				),
				new TaxDeclarationField(
					id: "P009_2", formCode: "P009_2", displayName: "Pierwsze imię", sectionId: "B",
					dataType: new TextDT(),
					isMandatory: true
				),
				new TaxDeclarationField(
					id: "P009_3", formCode: "P009_3", displayName: "Data urodzenia", sectionId: "B",
					dataType: new DateDT(),
					isMandatory: true
				),
				new TaxDeclarationField(
					id: "P010", formCode: "P010", displayName: "Rodzaj obowiązku podatkowego podatnika", sectionId: "C",
					dataType: new NumOptionDT(new Dictionary<int, string> {
						{ 1, "nieograniczony obowiązek podatkowy (rezydent)" },
						{ 2, "ograniczony obowiązek podatkowy (nierezydent)" }
					}),
					isMandatory: true
				),
				new TaxDeclarationField(
					id: "P011", formCode: "P011", displayName: "NIP / PESEL Podatnika", sectionId: "C",
					dataType: new TextDT(),
					isMandatory: true
				),
				new TaxDeclarationField(
					id: "P012", formCode: "P012", displayName: "Zagraniczny numer identyfikacyjny podatnika", sectionId: "C",
					dataType: new TextDT(),
					isMandatory: true
				),
				new TaxDeclarationField(
					id: "P013", formCode: "P013", displayName: "Rodzaj numeru identyfikacyjnego", sectionId: "C",
					dataType: new NumOptionDT(new Dictionary<int, string> {
						{ 1, "NUMER IDENTYFIKACYJNY TIN"},
						{ 2, "NUMER UBEZPIECZENIOWY"},
						{ 3, "PASZPORT"},
						{ 4, "URZĘDOWY DOKUMENT STWIERDZJĄCY TOZSAMOŚĆ"},
						{ 8, "INNY RODZAJ IDENTYFIKACJI PODATKOWEJ"},
						{ 9, "INNY DOKUMENT STWIERDZAJACY TOŻSAMOŚĆ"}
					}),
					isMandatory: true
				),
				new TaxDeclarationField(
					id: "P014", formCode: "P014", displayName: "Kraj wydania numeru identyfikacyjnego", sectionId: "C",
					dataType: new CountryDT(),
					isMandatory: true
				),
				new TaxDeclarationField(
					id: "P015", formCode: "P015", displayName: "Nazwisko podatnika", sectionId: "C",
					dataType: new TextDT(),
					isMandatory: true
				),
				new TaxDeclarationField(
					id: "P016", formCode: "P016", displayName: "Imię podatnika", sectionId: "C",
					dataType: new TextDT(),
					isMandatory: true
				),
				new TaxDeclarationField(
					id: "P017", formCode: "P017", displayName: "Data urodzenia podatnika", sectionId: "C",
					dataType: new DateDT(),
					isMandatory: true
				),
				new TaxDeclarationField(
					id: "P018", formCode: "P018", displayName: "Kraj podatnika", sectionId: "C",
					dataType: new CountryDT(),
					isMandatory: true
				),
				new TaxDeclarationField(
					id: "P019", formCode: "P019", displayName: "Województwo podatnika", sectionId: "C",
					dataType: new TextDT(),
					isMandatory: true
				),
				new TaxDeclarationField(
					id: "P020", formCode: "P020", displayName: "Powiat podatnika", sectionId: "C",
					dataType: new TextDT(),
					isMandatory: true
				),
				new TaxDeclarationField(
					id: "P021", formCode: "P021", displayName: "Gmina podatnika", sectionId: "C",
					dataType: new TextDT(),
					isMandatory: true
				),
				new TaxDeclarationField(
					id: "P022", formCode: "P022", displayName: "Ulica podatnika", sectionId: "C",
					dataType: new TextDT(),
					isMandatory: true
				),
				new TaxDeclarationField(
					id: "P023", formCode: "P023", displayName: "Nr domu podatnika", sectionId: "C",
					dataType: new TextDT(),
					isMandatory: true
				),
				new TaxDeclarationField(
					id: "P024", formCode: "P024", displayName: "Nr mieszkania podatnika", sectionId: "C",
					dataType: new TextDT(),
					isMandatory: true
				),
				new TaxDeclarationField(
					id: "P025", formCode: "P025", displayName: "Miejscowość podatnika", sectionId: "C",
					dataType: new TextDT(),
					isMandatory: true
				),
				new TaxDeclarationField(
					id: "P026", formCode: "P026", displayName: "Kod pocztowy podatnika", sectionId: "C",
					dataType: new TextDT(),
					isMandatory: true
				),
				new TaxDeclarationField(
					id: "P027", formCode: "P027", displayName: "Poczta podatnika", sectionId: "C",
					dataType: new TextDT(),
					isMandatory: true
				),
				new TaxDeclarationField(
					id: "P028", formCode: "P028", displayName: "Koszty uzyskania przychodów dot.poz.37", sectionId: "D",
					dataType: new NumOptionDT(new Dictionary<int, string> {
						{ 1, "z jednego stosunku pracy (stosunków pokrewnych)" },
						{ 2, "z więcej niż jednego stosunku pracy (stosunków pokrewnych)" },
						{ 3, "z jednego stosunku pracy (stosunków pokrewnych) , podwyższone..." },
						{ 4, "z więcej niż jednego stosunku pracy (stosunków pokrewnych), podwyższone..." },
					}),
					isMandatory: true
				),
				new TaxDeclarationField(
					id: "P029", formCode: "P029", displayName: "Należności ze stosunku... - przychód", sectionId: "E",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "P030", formCode: "P030", displayName: "Należności ze stosunku... - koszty uzyskania", sectionId: "E",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "P031", formCode: "P031", displayName: "Należności ze stosunku... - Dochód", sectionId: "E",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "P032", formCode: "P032", displayName: "Należności ze stosunku... - dochód zw. od podatku", sectionId: "E",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "P033", formCode: "P033", displayName: "Należności ze stosunku... - zaliczka pobrana przez płatn.", sectionId: "E",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "P034", formCode: "P034", displayName: "Należności ze stosunku... - przychód 2", sectionId: "E",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "P035", formCode: "P035", displayName: "Należności ze stosunku - koszty uzyskania przychodu 2", sectionId: "E",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "P036", formCode: "P036", displayName: "Należności z tytułu członkostwa... - przychód", sectionId: "E",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "P037", formCode: "P037", displayName: "Należności z tytułu członkostwa... - dochód", sectionId: "E",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "P038", formCode: "P038", displayName: "Należności z tytułu członkostwa... - zaliczka pobrana", sectionId: "E",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "P039", formCode: "P039", displayName: "Emerytury - renty zagraniczne - przychód", sectionId: "E",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "P040", formCode: "P040", displayName: "Emerytury - renty zagraniczne - dochód", sectionId: "E",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "P041", formCode: "P041", displayName: "Emerytury - renty zagraniczne - dochód zw. od podatku", sectionId: "E",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "P042", formCode: "P042", displayName: "Emerytury - renty zagraniczne - zaliczka pobrana", sectionId: "E",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "P043", formCode: "P043", displayName: "Należności za pracę przypadające... - przychód", sectionId: "E",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "P044", formCode: "P044", displayName: "Należności za pracę przypadające - dochód", sectionId: "E",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "P045", formCode: "P045", displayName: "Należności za pracę przypadające... - zaliczka pobrana", sectionId: "E",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "P046", formCode: "P046", displayName: "Świadczenia wypłacone z Funduszów... - przychód", sectionId: "E",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "P047", formCode: "P047", displayName: "Świadczenia wypłacone z Funduszów... - dochód", sectionId: "E",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "P048", formCode: "P048", displayName: "Świadczenia wypłacone z Funduszów... - zaliczka pobrana", sectionId: "E",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "P049", formCode: "P049", displayName: "Działalność wykonywana osobiście... - przychód", sectionId: "E",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "P050", formCode: "P050", displayName: "Działalność wykonywana osobiście... - koszty uzyskania", sectionId: "E",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "P051", formCode: "P051", displayName: "Działalność wykonywana osobiście... - dochód", sectionId: "E",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "P052", formCode: "P052", displayName: "Działalność wykonywana osobiście - zaliczka pobrana", sectionId: "E",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "P053", formCode: "P053", displayName: "Czynności związane z pełnieniem obowiązków... - przychód", sectionId: "E",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "P054", formCode: "P054", displayName: "Czynności związane z pełnieniem obowiązków - koszty uzysk.", sectionId: "E",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "P055", formCode: "P055", displayName: "Czynności związane z pełnieniem obowiązków - dochód", sectionId: "E",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "P056", formCode: "P056", displayName: "Czynności związane z pełnieniem obowiązków - zaliczka pobr.", sectionId: "E",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "P057", formCode: "P057", displayName: "Prawa autorskie i inne prawa... - przychód", sectionId: "E",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "P058", formCode: "P058", displayName: "Prawa autorskie i inne prawa... - dochód", sectionId: "E",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "P059", formCode: "P059", displayName: "Prawa autorskie i inne prawa... - zaliczka pobrana", sectionId: "E",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "P060", formCode: "P060", displayName: "Prawa autorskie i inne prawa... - przychód 2", sectionId: "E",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "P061", formCode: "P061", displayName: "Prawa autorskie i inne prawa... - koszty uzyskania 2", sectionId: "E",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "P062", formCode: "P062", displayName: "Należności wynikające z umowy - przychód", sectionId: "E",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "P063", formCode: "P063", displayName: "Należności wynikające z umowy - koszty uzyskania", sectionId: "E",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "P064", formCode: "P064", displayName: "Należności wynikające z umowy - dochód", sectionId: "E",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "P065", formCode: "P065", displayName: "Należności wynikające z umowy - zaliczka pobrana", sectionId: "E",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "P066", formCode: "P066", displayName: "Inne źródła - przychód", sectionId: "E",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "P067", formCode: "P067", displayName: "Inne źródła - dochód", sectionId: "E",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "P068", formCode: "P068", displayName: "Inne źródła - dochód zwolniony od podatku", sectionId: "E",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "P069", formCode: "P069", displayName: "Inne źródła - zaliczka pobrana", sectionId: "E",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "P070", formCode: "P070", displayName: "Składki na ubezpieczenia społeczne...", sectionId: "E",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "P071", formCode: "P071", displayName: "Składki na ubezpieczenia społeczne... - w tym zagraniczne", sectionId: "E",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "P072", formCode: "P072", displayName: "Składki na ubezpieczenia zdrowotne...", sectionId: "E",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "P073", formCode: "P073", displayName: "Składki na ubezpieczenia zdrowotne... - w tym zagraniczne...", sectionId: "E",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "P074", formCode: "P074", displayName: "Przychody otrzymywane z zagranicy...", sectionId: "F",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "P075", formCode: "P075", displayName: "pkt 46 ustawy Przychody pochodzące ze środków bezzwrotnej ...", sectionId: "F",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "P076", formCode: "P076", displayName: "Czy dołączony załącznik", sectionId: "F",
					dataType: new NumOptionDT(new Dictionary<int, string> {
						{ 1, "tak" },
						{ 2, "nie" }
					}),
					isMandatory: true
				),
				new TaxDeclarationField(
					id: "PZ1013", formCode: "PZ1013", displayName: "Korekta deklaracji: uzasadnienie", sectionId: "Z1 B",
					dataType: new TextDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "PZ2012", formCode: "PZ2012", displayName: "Styczeń - Kwota wypłacona", sectionId: "D",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "PZ2013", formCode: "PZ2013", displayName: "Styczeń - Kwota wolna od podatku (...) pkt 16 lit b ustawy", sectionId: "D",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "PZ2014", formCode: "PZ2014", displayName: "Styczeń - Kwota wolna od podatku (...) pkt 17 ustawy", sectionId: "D",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "PZ2015", formCode: "PZ2015", displayName: "Styczeń - Kwota po odliczeniu kwot wolnych od podatku", sectionId: "D",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "PZ2016", formCode: "PZ2016", displayName: "Luty - Kwota wypłacona", sectionId: "D",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "PZ2017", formCode: "PZ2017", displayName: "Luty - Kwota wolna od podatku (...) pkt 16 lit b ustawy", sectionId: "D",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "PZ2018", formCode: "PZ2018", displayName: "Luty - Kwota wolna od podatku (...) pkt 17 ustawy", sectionId: "D",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "PZ2019", formCode: "PZ2019", displayName: "Luty - Kwota po odliczeniu kwot wolnych od podatku", sectionId: "D",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "PZ2020", formCode: "PZ2020", displayName: "Marzec - Kwota wypłacona", sectionId: "D",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "PZ2021", formCode: "PZ2021", displayName: "Marzec - Kwota wolna od podatku (...) pkt 16 lit b ustawy", sectionId: "D",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "PZ2022", formCode: "PZ2022", displayName: "Marzec - Kwota wolna od podatku (...) pkt 17 ustawy", sectionId: "D",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "PZ2023", formCode: "PZ2023", displayName: "Marzec - Kwota po odliczeniu kwot wolnych od podatku", sectionId: "D",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "PZ2024", formCode: "PZ2024", displayName: "Kwiecień - Kwota wypłacona", sectionId: "D",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "PZ2025", formCode: "PZ2025", displayName: "Kwiecień - Kwota wolna od podatku (...) pkt 16 lit b ustawy", sectionId: "D",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "PZ2026", formCode: "PZ2026", displayName: "Kwiecień - Kwota wolna od podatku (...) pkt 17 ustawy", sectionId: "D",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "PZ2027", formCode: "PZ2027", displayName: "Kwiecień - Kwota po odliczeniu kwot wolnych od podatku", sectionId: "D",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "PZ2028", formCode: "PZ2028", displayName: "Maj - Kwota wypłacona", sectionId: "D",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "PZ2029", formCode: "PZ2029", displayName: "Maj - Kwota wolna od podatku (...) pkt 16 lit b ustawy", sectionId: "D",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "PZ2030", formCode: "PZ2030", displayName: "Maj - Kwota wolna od podatku (...) pkt 17 ustawy", sectionId: "D",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "PZ2031", formCode: "PZ2031", displayName: "Maj - Kwota po odliczeniu kwot wolnych od podatku", sectionId: "D",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "PZ2032", formCode: "PZ2032", displayName: "Czerwiec - Kwota wypłacona", sectionId: "D",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "PZ2033", formCode: "PZ2033", displayName: "Czerwiec - Kwota wolna od podatku (...) pkt 16 lit b ustawy", sectionId: "D",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "PZ2034", formCode: "PZ2034", displayName: "Czerwiec - Kwota wolna od podatku (...) pkt 17 ustawy", sectionId: "D",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "PZ2035", formCode: "PZ2035", displayName: "Czerwiec - Kwota po odliczeniu kwot wolnych od podatku", sectionId: "D",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "PZ2036", formCode: "PZ2036", displayName: "Lipiec - Kwota wypłacona", sectionId: "D",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "PZ2037", formCode: "PZ2037", displayName: "Lipiec - Kwota wolna od podatku (...) pkt 16 lit b ustawy", sectionId: "D",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "PZ2038", formCode: "PZ2038", displayName: "Lipiec - Kwota wolna od podatku (...) pkt 17 ustawy", sectionId: "D",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "PZ2039", formCode: "PZ2039", displayName: "Lipiec - Kwota po odliczeniu kwot wolnych od podatku", sectionId: "D",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "PZ2040", formCode: "PZ2040", displayName: "Sierpień - Kwota wypłacona", sectionId: "D",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "PZ2041", formCode: "PZ2041", displayName: "Sierpień - Kwota wolna od podatku (...) pkt 16 lit b ustawy", sectionId: "D",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "PZ2042", formCode: "PZ2042", displayName: "Sierpień - Kwota wolna od podatku (...) pkt 17 ustawy", sectionId: "D",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "PZ2043", formCode: "PZ2043", displayName: "Sierpień - Kwota po odliczeniu kwot wolnych od podatku", sectionId: "D",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "PZ2044", formCode: "PZ2044", displayName: "Wrzesień - Kwota wypłacona", sectionId: "D",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "PZ2045", formCode: "PZ2045", displayName: "Wrzesień - Kwota wolna od podatku (...) pkt 16 lit b ustawy", sectionId: "D",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "PZ2046", formCode: "PZ2046", displayName: "Wrzesień - Kwota wolna od podatku (...) pkt 17 ustawy", sectionId: "D",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "PZ2047", formCode: "PZ2047", displayName: "Wrzesień - Kwota po odliczeniu kwot wolnych od podatku", sectionId: "D",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "PZ2048", formCode: "PZ2048", displayName: "Październik - Kwota wypłacona", sectionId: "D",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "PZ2049", formCode: "PZ2049", displayName: "Październik - Kwota wolna od podatku (...) pkt 16 lit b ustawy", sectionId: "D",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "PZ2050", formCode: "PZ2050", displayName: "Październik - Kwota wolna od podatku (...) pkt 17 ustawy", sectionId: "D",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "PZ2051", formCode: "PZ2051", displayName: "Październik - Kwota po odliczeniu kwot wolnych od podatku", sectionId: "D",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "PZ2052", formCode: "PZ2052", displayName: "Listopad - Kwota wypłacona", sectionId: "D",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "PZ2053", formCode: "PZ2053", displayName: "Listopad - Kwota wolna od podatku (...) pkt 16 lit b ustawy", sectionId: "D",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "PZ2054", formCode: "PZ2054", displayName: "Listopad - Kwota wolna od podatku (...) pkt 17 ustawy", sectionId: "D",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "PZ2055", formCode: "PZ2055", displayName: "Listopad - Kwota po odliczeniu kwot wolnych od podatku", sectionId: "D",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "PZ2056", formCode: "PZ2056", displayName: "Grudzień - Kwota wypłacona", sectionId: "D",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "PZ2057", formCode: "PZ2057", displayName: "Grudzień - Kwota wolna od podatku (...) pkt 16 lit b ustawy", sectionId: "D",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "PZ2058", formCode: "PZ2058", displayName: "Grudzień - Kwota wolna od podatku (...) pkt 17 ustawy", sectionId: "D",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "PZ2059", formCode: "PZ2059", displayName: "Grudzień - Kwota po odliczeniu kwot wolnych od podatku", sectionId: "D",
					dataType: new DecimalDT(),
					isMandatory: false
				),
				new TaxDeclarationField(
					id: "PZ2060", formCode: "PZ2060", displayName: "Razem - Kwota po odliczeniu kwot wolnych od podatku", sectionId: "D",
					dataType: new DecimalDT(),
					isMandatory: false
				)
			};

			// Handed back to the constructor, which stores it in fieldList; this same instance is
			// what Fields returns.
			return tdfList;
		}

		/// <summary>
		/// Section ids here are the keys that fields use in sectionId, including the two-part id Z1
		/// B with its embedded space, which must match the string on PZ1013 exactly. Display order
		/// follows list order.
		/// </summary>
		private List<TaxDeclarationSection> CreateSectionList() {
			// Builds a new list on each call; the constructor calls it once, so each type instance
			// owns its own section list.
			return new List<TaxDeclarationSection>() {
				new TaxDeclarationSection(id: "0", displayName: "Nagłowek deklaracji"),
				new TaxDeclarationSection(id: "A", displayName: "Miejsce i cel składania deklaracji"),
				new TaxDeclarationSection(id: "B", displayName: "Dane identyfikacyjne płatnika"),
				new TaxDeclarationSection(id: "C", displayName: "Dane identyfikacyjne i adres zamieszkania podatnika"),
				new TaxDeclarationSection(id: "D", displayName: "Informacja o kosztach uzyskania przychodu"),
				new TaxDeclarationSection(id: "E", displayName: "Dochody podatnika, pobrane zaliczki oraz pobrane składki"),
				new TaxDeclarationSection(id: "F", displayName: "Informacja o przychodach zwolnionych od podatku oraz o załączniku"),
				new TaxDeclarationSection(id: "G", displayName: "Oświadczenie płatnika lub osoby odpowiedzialnej za obliczenie i pobranie podatku"),
				new TaxDeclarationSection(id: "H", displayName: "Adnotacje urzędu skarbowego"),
				new TaxDeclarationSection(id: "Z1 B", displayName: "Uzasadnienie przyczyn złożenia korekty")
			};
		}
	}
}
