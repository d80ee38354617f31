/*
 * Describes one tax declaration form type and builds form objects for it. The constructor fills a
 * fixed catalogue of 171 fields, each tied to a section code, and a list of eight sections, then
 * creates a DeclarationConstructor that gets this instance. A form can be built three ways: from a
 * key/value dictionary, which DeclarationConstructor turns into XML first; from existing XML,
 * which DeclarationConstructor sums up first; or as an empty document. The remaining members are
 * constant metadata for the form-type contract, and only a single version is exposed.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.TaxDeclarationForms.Pit4R_6 {
	public class Pit4R_6TaxDeclarationFormType : ITaxDeclarationFormType {
		/// <summary>
		/// Shorter identifier returned by BaseType, without the parenthesised suffix that
		/// TypeString carries, so this type and others that share the same base string can be
		/// grouped.
		/// </summary>
		private const string BaseTypeString = "PIT-4R";
		/// <summary>
		/// Full identifier returned by Type; it is the same text as DisplayNameString, but the two
		/// are kept apart so that one can change without the other.
		/// </summary>
		private const string TypeString = "PIT-4R (6)";
		/// <summary>
		/// Text shown to users through DisplayName.
		/// </summary>
		private const string DisplayNameString = "PIT-4R (6)";
		/// <summary>
		/// Returned by Description and, through it, by VersionDescription, so both properties
		/// always give the same text.
		/// </summary>
		private const string DescriptionString = "Deklaracja roczna o pobranych zaliczkach na podatek dochodowy";

		/// <summary>
		/// Turns dictionaries into XML and sums fields in XML. It is created once in the
		/// constructor with this instance and reused on every CreateFromDictionary and
		/// CreateFromXML call.
		/// </summary>
		private readonly DeclarationConstructor constructorFromDict;

		// Keeping a reference to a list of fields
		private readonly List<TaxDeclarationField> fieldList;

		// Keeping a reference to a list of sections
		private readonly List<TaxDeclarationSection> sectionList;

		/// <summary>
		/// Builds both catalogues before anything else, so that every public member can use them
		/// from the moment construction returns.
		/// </summary>
		public Pit4R_6TaxDeclarationFormType() {
			// Assigned before constructorFromDict is created. If the order were reversed, the
			// Fields getter would still return null while this instance is being passed to
			// DeclarationConstructor.
			this.fieldList = this.CreateFieldsList();
			// Assigned before the DeclarationConstructor line for the same reason: the Sections
			// getter returns this field as it stands.
			this.sectionList = this.CreateSectionList();
			// Passes the instance itself so the helper can reach this form type's members. It is
			// the last step, so both lists are already set by then.
			this.constructorFromDict = new DeclarationConstructor(this);
		}


        /// <summary>
        /// Dictionary import path: the dictionary becomes XML first, and then a form is built from
        /// that XML without the summing step that the public XML path applies.
        /// </summary>
        public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary) {
			// DeclarationConstructor builds the XML document from the key/value pairs. If it
			// returns null, the private overload below replaces it with an empty document, so the
			// caller gets an empty form instead of an error from this method.
			XmlDocument xml = this.constructorFromDict.Construct(dictionary);
			// Passes false because summing is applied only on the public XML path; a document
			// built here is handed to the form exactly as Construct produced it.
			return this.CreateFromXML(xml, false);
		}

		/// <summary>
		/// Public XML path: always asks for summing, so loaded XML goes through
		/// DeclarationConstructor.SumUpFields before a form is built, unless it is null.
		/// </summary>
		public ITaxDeclarationForm CreateFromXML(XmlDocument xml) {
			// Passes true. Compare CreateFromDictionary, which passes false.
			return this.CreateFromXML(xml, true);
		}

		/// <summary>
		/// Shared by both creation paths. The flag decides only whether SumUpFields runs. A null
		/// document takes the first branch and is never summed, whatever the flag says.
		/// </summary>
		private ITaxDeclarationForm CreateFromXML(XmlDocument xml, bool sumUpFields) {
			// If xml is null -> return an empty declaration
			if (xml == null) {
				// A null input becomes a fresh empty XmlDocument, so the resulting form matches
				// what CreateEmpty returns, and Pit4R_6TaxDeclarationForm never receives null from
				// this path. When sumUpFields is true, the else-if replaces the caller's document
				// with whatever SumUpFields returns, and that result is what the form gets.
				xml = new XmlDocument();
			} else if (sumUpFields) {
				// Otherwise sum up fields (for online loading)
				xml = this.constructorFromDict.SumUpFields(xml);
			}
			// Return declaration form object
			return new Pit4R_6TaxDeclarationForm(this, xml);
		}

		/// <summary>
		/// Same outcome as CreateFromXML with null: a form backed by a new empty document, with no
		/// summing and no dictionary conversion.
		/// </summary>
		public ITaxDeclarationForm CreateEmpty() {
			// A new XmlDocument is made on every call, so empty forms never share a document with
			// each other.
			return new Pit4R_6TaxDeclarationForm(this, new XmlDocument());
		}

		/// <summary>
		/// Returns the list instance held in fieldList as an IEnumerable, not a copy, so every
		/// caller and every form created here sees the same sequence, in the order CreateFieldsList
		/// wrote it.
		/// </summary>
		public IEnumerable<TaxDeclarationField> Fields {
			get { return this.fieldList; }
		}

		/// <summary>
		/// Returns the list held in sectionList itself, in the order CreateSectionList wrote it.
		/// The section codes here are the values that the fourth argument of each field entry
		/// refers to.
		/// </summary>
		public IEnumerable<TaxDeclarationSection> Sections {
			get { return this.sectionList; }
		}

		/// <summary>
		/// Returns TypeString, the full identifier including the parenthesised suffix.
		/// </summary>
		public string Type {
			get { return TypeString; }
		}
		
		/// <summary>
		/// Returns BaseTypeString, which leaves out the suffix that Type has.
		/// </summary>
		public string BaseType {
			get { return BaseTypeString; }
		}

		/// <summary>
		/// Returns the same text as Type, but from its own constant.
		/// </summary>
		public string DisplayName {
			get { return DisplayNameString; }
		}

		/// <summary>
		/// Returns DescriptionString. VersionDescription reads this property instead of the
		/// constant directly.
		/// </summary>
		public string Description {
			get { return DescriptionString; }
		}

		// For now we keep only 1 version
		public int Version {
			// Fixed at 1. Both SelectVersion overloads return this value, so no input can choose
			// another version.
			get { return 1; }
		}

		/// <summary>
		/// Always true, matching the single fixed version above.
		/// </summary>
		public bool VersionIsAvailable {
			get { return true; }
		}

		/// <summary>
		/// Delegates to Description, so changing DescriptionString changes both properties.
		/// </summary>
		public string VersionDescription {
			get { return this.Description; }
		}

		/// <summary>
		/// Always true. CreateFromDictionary is fully implemented through
		/// DeclarationConstructor.Construct.
		/// </summary>
		public bool SupportsDictionaryImport {
			get { return true; }
		}

		/// <summary>
		/// Always true. The public XML path, which runs SumUpFields, is the one its comment ties to
		/// online loading.
		/// </summary>
		public bool SupportedForOnlineProcessing {
			get { return true; }
		}

		/// <summary>
		/// Constant flag exposed for the contract; nothing in this class reads it.
		/// </summary>
		public bool RequiresSigning {
			get { return true; }
		}

		/// <summary>
		/// Readonly field set by an initializer, so every instance carries the same fixed date; it
		/// runs before the constructor body.
		/// </summary>
		private readonly DateTime validSince = new DateTime(2016, 1, 1);
		/// <summary>
		/// Returns validSince unchanged. This class holds no end date, and no member compares dates
		/// against this value.
		/// </summary>
		public DateTime ValidSince {
			get { return validSince; }
		}


        /// <summary>
        /// Ignores the dictionary, including null or an empty one, and returns Version, which is 1.
        /// </summary>
        public int SelectVersion(Dictionary<string, string> values) {
			return this.Version;
		}

		/// <summary>
		/// Ignores the document, including null, and returns Version, so every input leads to
		/// version 1.
		/// </summary>
		public int SelectVersion(XmlDocument xml) {
			return this.Version;
		}

		/// <summary>
		/// Returns null for any property name, including null or an empty string. Callers must
		/// treat null as "no value" for this form type.
		/// </summary>
		public object GetProperty(string property) {
			return null;
		}

		// Creates a list of fields based on the information from tox
		private List<TaxDeclarationField> CreateFieldsList() {
			// Each entry takes two identical codes, a label, the code of its section in
			// CreateSectionList, a data type object, and a flag. The flag is true for the header
			// entries and for sections A and B, and false for sections C, D and Z1 B. The capacity
			// of 100 is only a starting size; the list grows to hold all 171 entries. In section
			// C, labels number monthly columns 1 to 12 within each group; P081 to P084 form a
			// group of only four. The option types for P006 and P007 map the integer codes 1 and 2
			// to their labels.
			return new List<TaxDeclarationField>(100) {
				new TaxDeclarationField("P001", "P001", "NIP płatnika", "0", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.NipDT(), true),
				new TaxDeclarationField("P004", "P004", "Rok", "0", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.IntegerDT(), true),
				new TaxDeclarationField("P005", "P005", "Urząd skarbowy", "A", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.InlandRevenueDT(), true),
				new TaxDeclarationField("P006", "P006", "Cel złożenia", "A", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.NumOptionDT(new Dictionary<int, string> { { 1, "złożenie formularza" }, { 2, "korekta formularza" } }), true),
				new TaxDeclarationField("P007", "P007", "Rodzaj płatnika", "B", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.NumOptionDT(new Dictionary<int, string> { { 1, "płatnik niebędący osobą fizyczną" }, { 2, "osoba fizyczna" } }), true),
				new TaxDeclarationField("P008", "P008", "Nazwa płatnika", "B", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.TextDT(), true),
				new TaxDeclarationField("P008_1", "P008_1", "Nazwisko płatnika / Nazwa płatnika", "B", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.TextDT(), true),
				new TaxDeclarationField("P008_2", "P008_2", "Imię płatnika / REGON", "B", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.TextDT(), true),
				new TaxDeclarationField("P008_3", "P008_3", "Data urodzenia płatnika", "B", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DateDT(), true),
				new TaxDeclarationField("P009", "P009", "Liczba podatnikow (1)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.IntegerDT(), false),
				new TaxDeclarationField("P010", "P010", "Liczba podatnikow (2)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.IntegerDT(), false),
				new TaxDeclarationField("P011", "P011", "Liczba podatnikow (3)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.IntegerDT(), false),
				new TaxDeclarationField("P012", "P012", "Liczba podatnikow (4)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.IntegerDT(), false),
				new TaxDeclarationField("P013", "P013", "Liczba podatnikow (5)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.IntegerDT(), false),
				new TaxDeclarationField("P014", "P014", "Liczba podatnikow (6)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.IntegerDT(), false),
				new TaxDeclarationField("P015", "P015", "Należne zaliczki (1)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P016", "P016", "Należne zaliczki (2)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P017", "P017", "Należne zaliczki (3)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P018", "P018", "Należne zaliczki (4)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P019", "P019", "Należne zaliczki (5)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P020", "P020", "Należne zaliczki (6)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P021", "P021", "Liczba podatnikow (7)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.IntegerDT(), false),
				new TaxDeclarationField("P022", "P022", "Liczba podatnikow (8)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.IntegerDT(), false),
				new TaxDeclarationField("P023", "P023", "Liczba podatnikow (9)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.IntegerDT(), false),
				new TaxDeclarationField("P024", "P024", "Liczba podatnikow (10)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.IntegerDT(), false),
				new TaxDeclarationField("P025", "P025", "Liczba podatnikow (11)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.IntegerDT(), false),
				new TaxDeclarationField("P026", "P026", "Liczba podatnikow (12)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.IntegerDT(), false),
				new TaxDeclarationField("P027", "P027", "Należne zaliczki (7)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P028", "P028", "Należne zaliczki (8)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P029", "P029", "Należne zaliczki (9)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P030", "P030", "Należne zaliczki (10)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P031", "P031", "Należne zaliczki (11)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P032", "P032", "Należne zaliczki (12)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P033", "P033", "Należne zaliczki 2 (1)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P034", "P034", "Należne zaliczki 2 (2)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P035", "P035", "Należne zaliczki 2 (3)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P036", "P036", "Należne zaliczki 2 (4)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P037", "P037", "Należne zaliczki 2 (5)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P038", "P038", "Należne zaliczki 2 (6)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P039", "P039", "Należne zaliczki 2 (7)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P040", "P040", "Należne zaliczki 2 (8)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P041", "P041", "Należne zaliczki 2 (9)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P042", "P042", "Należne zaliczki 2 (10)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P043", "P043", "Należne zaliczki 2 (11)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P044", "P044", "Należne zaliczki 2 (12)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P045", "P045", "Suma należnych zaliczek (1)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P046", "P046", "Suma należnych zaliczek (2)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P047", "P047", "Suma należnych zaliczek (3)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P048", "P048", "Suma należnych zaliczek (4)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P049", "P049", "Suma należnych zaliczek (5)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P050", "P050", "Suma należnych zaliczek (6)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P051", "P051", "Suma należnych zaliczek (7)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P052", "P052", "Suma należnych zaliczek (8)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P053", "P053", "Suma należnych zaliczek (9)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P054", "P054", "Suma należnych zaliczek (10)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P055", "P055", "Suma należnych zaliczek (11)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P056", "P056", "Suma należnych zaliczek (12)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P057", "P057", "Kwoty zaliczek (1)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P058", "P058", "Kwoty zaliczek (2)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P059", "P059", "Kwoty zaliczek (3)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P060", "P060", "Kwoty zaliczek (4)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P061", "P061", "Kwoty zaliczek (5)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P062", "P062", "Kwoty zaliczek (6)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P063", "P063", "Kwoty zaliczek (7)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P064", "P064", "Kwoty zaliczek (8)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P065", "P065", "Kwoty zaliczek (9)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P066", "P066", "Kwoty zaliczek (10)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P067", "P067", "Kwoty zaliczek (11)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P068", "P068", "Kwoty zaliczek (12)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P069", "P069", "Kwoty zaliczek 2 (1)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P070", "P070", "Kwoty zaliczek 2 (2)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P071", "P071", "Kwoty zaliczek 2 (3)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P072", "P072", "Kwoty zaliczek 2 (4)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P073", "P073", "Kwoty zaliczek 2 (5)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P074", "P074", "Kwoty zaliczek 2 (6)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P075", "P075", "Kwoty zaliczek 2 (7)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P076", "P076", "Kwoty zaliczek 2 (8)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P077", "P077", "Kwoty zaliczek 2 (9)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P078", "P078", "Kwoty zaliczek 2 (10)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P079", "P079", "Kwoty zaliczek 2 (11)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P080", "P080", "Kwoty zaliczek 2 (12)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P081", "P081", "Kwoty podatku (1)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P082", "P082", "Kwoty podatku (2)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P083", "P083", "Kwoty podatku (3)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P084", "P084", "Kwoty podatku (4)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P085", "P085", "Kwota nadpłaty zaliczonej oraz zwróconej w gotówce (1)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P086", "P086", "Kwota nadpłaty zaliczonej oraz zwróconej w gotówce (2)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P087", "P087", "Kwota nadpłaty zaliczonej oraz zwróconej w gotówce (3)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P088", "P088", "Kwota nadpłaty zaliczonej oraz zwróconej w gotówce (4)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P089", "P089", "Kwota nadpłaty zaliczonej oraz zwróconej w gotówce (5)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P090", "P090", "Kwota nadpłaty zaliczonej oraz zwróconej w gotówce (6)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P091", "P091", "Kwota nadpłaty zaliczonej oraz zwróconej w gotówce (7)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P092", "P092", "Kwota nadpłaty zaliczonej oraz zwróconej w gotówce (8)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P093", "P093", "Kwota nadpłaty zaliczonej oraz zwróconej w gotówce (9)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P094", "P094", "Kwota nadpłaty zaliczonej oraz zwróconej w gotówce (10)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P095", "P095", "Kwota nadpłaty zaliczonej oraz zwróconej w gotówce (11)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P096", "P096", "Kwota nadpłaty zaliczonej oraz zwróconej w gotówce (12)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P097", "P097", "Kwoty podatku 2 (1)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P098", "P098", "Kwoty podatku 2 (2)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P099", "P099", "Kwoty podatku 2 (3)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P100", "P100", "Kwoty podatku 2 (4)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P101", "P101", "Kwoty podatku 2 (5)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P102", "P102", "Kwoty podatku 2 (6)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P103", "P103", "Kwoty podatku 2 (7)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P104", "P104", "Kwoty podatku 2 (8)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P105", "P105", "Kwoty podatku 2 (9)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P106", "P106", "Kwoty podatku 2 (10)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P107", "P107", "Kwoty podatku 2 (11)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P108", "P108", "Kwoty podatku 2 (12)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P109", "P109", "Kwoty zaliczek 3 (1)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P110", "P110", "Kwoty zaliczek 3 (2)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P111", "P111", "Kwoty zaliczek 3 (3)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P112", "P112", "Kwoty zaliczek 3 (4)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P113", "P113", "Kwoty zaliczek 3 (5)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P114", "P114", "Kwoty zaliczek 3 (6)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P115", "P115", "Kwoty zaliczek 3 (7)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P116", "P116", "Kwoty zaliczek 3 (8)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P117", "P117", "Kwoty zaliczek 3 (9)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P118", "P118", "Kwoty zaliczek 3 (10)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P119", "P119", "Kwoty zaliczek 3 (11)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P120", "P120", "Kwoty zaliczek 3 (12)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P121", "P121", "Kwoty zaliczek 4 (1)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P122", "P122", "Kwoty zaliczek 4 (2)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P123", "P123", "Kwoty zaliczek 4 (3)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P124", "P124", "Kwoty zaliczek 4 (4)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P125", "P125", "Kwoty zaliczek 4 (5)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P126", "P126", "Kwoty zaliczek 4 (6)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P127", "P127", "Kwoty zaliczek 4 (7)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P128", "P128", "Kwoty zaliczek 4 (8)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P129", "P129", "Kwoty zaliczek 4 (9)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P130", "P130", "Kwoty zaliczek 4 (10)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P131", "P131", "Kwoty zaliczek 4 (11)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P132", "P132", "Kwoty zaliczek 4 (12)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P133", "P133", "Kwoty podatku 3 (1)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P134", "P134", "Kwoty podatku 3 (2)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P135", "P135", "Kwoty podatku 3 (3)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P136", "P136", "Kwoty podatku 3 (4)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P137", "P137", "Kwoty podatku 3 (5)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P138", "P138", "Kwoty podatku 3 (6)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P139", "P139", "Kwoty podatku 3 (7)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P140", "P140", "Kwoty podatku 3 (8)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P141", "P141", "Kwoty podatku 3 (9)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P142", "P142", "Kwoty podatku 3 (10)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P143", "P143", "Kwoty podatku 3 (11)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P144", "P144", "Kwoty podatku 3 (12)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P145", "P145", "Kwoty wynagrodzenia (1)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P146", "P146", "Kwoty wynagrodzenia (2)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P147", "P147", "Kwoty wynagrodzenia (3)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P148", "P148", "Kwoty wynagrodzenia (4)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P149", "P149", "Kwoty wynagrodzenia (5)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P150", "P150", "Kwoty wynagrodzenia (6)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P151", "P151", "Kwoty wynagrodzenia (7)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P152", "P152", "Kwoty wynagrodzenia (8)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P153", "P153", "Kwoty wynagrodzenia (9)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P154", "P154", "Kwoty wynagrodzenia (10)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P155", "P155", "Kwoty wynagrodzenia (11)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P156", "P156", "Kwoty wynagrodzenia (12)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P157", "P157", "Kwoty do wypłaty (1)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P158", "P158", "Kwoty do wypłaty (2)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P159", "P159", "Kwoty do wypłaty (3)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P160", "P160", "Kwoty do wypłaty (4)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P161", "P161", "Kwoty do wypłaty (5)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P162", "P162", "Kwoty do wypłaty (6)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P163", "P163", "Kwoty do wypłaty (7)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P164", "P164", "Kwoty do wypłaty (8)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P165", "P165", "Kwoty do wypłaty (9)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P166", "P166", "Kwoty do wypłaty (10)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P167", "P167", "Kwoty do wypłaty (11)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P168", "P168", "Kwoty do wypłaty (12)", "C", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P169", "P169", "Wyjaśnienie różnicy pomiędzy kwotą pobranego podatku a kwotą wpłaconego podatku", "D", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.TextDT(), false),
				new TaxDeclarationField("PZ1013", "PZ1013", "Korekta deklaracji: uzasadnienie", "Z1 B", new eDeklaracje.TaxDeclarationFormContracts.DataTypes.TextDT(), false),			
			};
		}

		// Creates a list of tabs based on the information from tox
		private List<TaxDeclarationSection> CreateSectionList() {
			// Codes here must match the section argument of the field entries exactly, including
			// the space in "Z1 B", which PZ1013 uses. Sections E and F have no entries in
			// CreateFieldsList, so they appear with no fields of their own.
			return new List<TaxDeclarationSection>() {
				new TaxDeclarationSection("0", "Nagłowek deklaracji"),
				new TaxDeclarationSection("A", "Miejsce i cel składania deklaracji"),
				new TaxDeclarationSection("B", "Dane identyfikacyjne płatnika"),
				new TaxDeclarationSection("C", "Wykaz należnych zaliczek na podatek dochodowy za poszczególne miesiące roku podatkowego"),
				new TaxDeclarationSection("D", "Wyjaśnienie dotyczące wpłaty"),
				new TaxDeclarationSection("E", "Oświadczenie płatnika lub osoby wyznaczonej do obliczenia i pobrania podatku"),
				new TaxDeclarationSection("F", "Adnotacje urzędu"),
				new TaxDeclarationSection("Z1 B", "Uzasadnienie przyczyn złożenia korekty")
			};
		}

	}
}
