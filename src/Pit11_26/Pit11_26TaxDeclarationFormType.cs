/*
 * Describes one tax form type, "PIT-11 (26)". It holds the form's field and section catalogues and
 * a DeclarationConstructor bound to this instance, and it builds form objects from a key/value
 * dictionary, from an XmlDocument, or from nothing. A dictionary goes through
 * DeclarationConstructor.Construct to become XML, and then takes the same path as direct XML
 * input. On that path, a non-null document is passed through SumUpFields before it is wrapped in a
 * Pit11_26TaxDeclarationForm. The constructor fills both catalogues before creating the
 * DeclarationConstructor, and every Create method depends on that object.
 */
using System;
using System.Collections.Generic;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;

namespace eDeklaracje.TaxDeclarationForms.Pit11_26 {
	/// <summary>
	/// Each instance builds its own field and section lists once, in the constructor, and never
	/// changes them afterwards. The version and capability members all return fixed values.
	/// </summary>
	public class Pit11_26TaxDeclarationFormType : ITaxDeclarationFormType {

		#region members
		/// <summary>
		/// BaseType returns this shorter family name, while Type and DisplayName both return the
		/// longer "(26)" string below. Code that groups form revisions therefore reads BaseType,
		/// and code that needs this exact revision reads Type.
		/// </summary>
		private const string BaseTypeString = "PIT-11";
		private const string TypeString = "PIT-11 (26)";
		/// <summary>
		/// Holds the same text as TypeString, so DisplayName and Type return equal strings.
		/// </summary>
		private const string DisplayNameString = "PIT-11 (26)";
		/// <summary>
		/// The Polish title of the form. It is returned by Description and, through that property,
		/// by VersionDescription, so changing it changes both.
		/// </summary>
		private const string DescriptionString = "Informacja o dochodach oraz o pobranych zaliczkach na podatek dochodowy";

		/// <summary>
		/// Created in the constructor with a reference to this form type. CreateFromDictionary uses
		/// it to turn a dictionary into XML, and the XML path uses it to run SumUpFields, so no
		/// Create method works until it is assigned.
		/// </summary>
		readonly DeclarationConstructor constructorFromDict;

		/// <summary>
		/// Built once by CreateFieldsList and handed out as-is through Fields. Each entry's fourth
		/// argument names the section it belongs to in sectionList.
		/// </summary>
		readonly List<TaxDeclarationField> fieldList;
		/// <summary>
		/// Built once by CreateSectionList and handed out as-is through Sections. Its ids are the
		/// section codes that fieldList entries refer to.
		/// </summary>
		readonly List<TaxDeclarationSection> sectionList;

		/// <summary>
		/// Fixed date returned by ValidSince. It is not checked anywhere in this class;
		/// SelectVersion and the Create methods ignore it.
		/// </summary>
		readonly DateTime validSince = new DateTime(2020, 11, 28);
		#endregion members

		#region c-tors
		/// <summary>
		/// The order of the steps matters. Both catalogues are assigned before `this` is handed to
		/// DeclarationConstructor, so anything that reads Fields or Sections during that call sees
		/// filled lists rather than null.
		/// </summary>
		public Pit11_26TaxDeclarationFormType() {
			fieldList = CreateFieldsList();
			sectionList = CreateSectionList();
			constructorFromDict = new DeclarationConstructor(this);
		}
		#endregion

		#region methods
		/// <summary>
		/// Construct turns the dictionary into an XmlDocument, and the result goes to the public
		/// CreateFromXML. A dictionary import therefore also passes through SumUpFields. If
		/// Construct returns null, the private overload substitutes an empty document and skips
		/// summing.
		/// </summary>
		public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary) {
			var xml = constructorFromDict.Construct(dictionary);
            return CreateFromXML(xml);
		}

        /// <summary>
        /// Public entry for XML input. It always asks for summing, so a document supplied by a
        /// caller is replaced by whatever SumUpFields returns before the form is built.
        /// </summary>
        public ITaxDeclarationForm CreateFromXML(System.Xml.XmlDocument xml) {
            return CreateFromXML(xml, true);
        }

        /// <summary>
        /// A null document becomes a new empty XmlDocument and is never passed to SumUpFields.
        /// Otherwise, when sumUpFields is true, the variable is reassigned to SumUpFields' return
        /// value, and the form wraps that value rather than the argument.
        /// </summary>
        private ITaxDeclarationForm CreateFromXML(System.Xml.XmlDocument xml, bool sumUpFields) {
            if (xml == null) {
                xml = new System.Xml.XmlDocument();
            } else if (sumUpFields) {
                xml = constructorFromDict.SumUpFields(xml);
            }
            // The form receives this type instance along with the document, so it can reach
            // Fields, Sections and the other members defined here.
            return new Pit11_26TaxDeclarationForm(this, xml);
        }
		
		/// <summary>
		/// Builds the same thing CreateFromXML(null) would: a form over a new empty XmlDocument,
		/// with SumUpFields never called.
		/// </summary>
		public ITaxDeclarationForm CreateEmpty() {
			return new Pit11_26TaxDeclarationForm(this, new System.Xml.XmlDocument());
		}
		#endregion
		#region props

		/// <summary>
		/// Returns the list instance itself, not a copy, so enumerating it yields the entries in
		/// the order CreateFieldsList declares them.
		/// </summary>
		public IEnumerable<TaxDeclarationField> Fields { get { return fieldList; } }

		/// <summary>
		/// Returns the list instance itself, in the order CreateSectionList declares the sections.
		/// </summary>
		public IEnumerable<TaxDeclarationSection> Sections { get { return sectionList; } }

		/// <summary>
		/// Returns "PIT-11 (26)", the revision-specific name; BaseType below gives just the family
		/// name.
		/// </summary>
		public string Type { get { return TypeString; } }
		public string BaseType { get { return BaseTypeString; } }
		public string DisplayName { get { return DisplayNameString; } }
		public string Description { get { return DescriptionString; } }
		/// <summary>
		/// Always 1. Both SelectVersion overloads return this value whatever their input, so this
		/// type exposes a single version.
		/// </summary>
		public int Version { get { return 1; } }
		/// <summary>
		/// Fixed at true, matching the single version reported by Version.
		/// </summary>
		public bool VersionIsAvailable { get { return true; } }
		/// <summary>
		/// Reuses Description, so the version text and the form title are always identical.
		/// </summary>
		public string VersionDescription { get { return Description; } }
		/// <summary>
		/// True because CreateFromDictionary is implemented, building its XML through
		/// DeclarationConstructor.
		/// </summary>
		public bool SupportsDictionaryImport { get { return true; } }
		/// <summary>
		/// Fixed flag with no logic behind it in this class.
		/// </summary>
		public bool SupportedForOnlineProcessing { get { return true; } }
		/// <summary>
		/// Fixed flag; nothing in this class reads it.
		/// </summary>
		public bool RequiresSigning { get { return true; } }
		/// <summary>
		/// Returns the fixed validSince field, set where it is declared.
		/// </summary>
		public DateTime ValidSince { get { return validSince; } }

		/// <summary>
		/// Ignores the dictionary entirely, so an empty or null dictionary still yields Version,
		/// which is 1.
		/// </summary>
		public int SelectVersion(Dictionary<string, string> values) {
			return Version;
		}

		/// <summary>
		/// Ignores the document entirely, so an empty or null document still yields Version, which
		/// is 1.
		/// </summary>
		public int SelectVersion(System.Xml.XmlDocument xml) {
			return Version;
		}
		/// <summary>
		/// Returns null for every property name, including null or unknown names, so callers get
		/// null whatever they ask for.
		/// </summary>
		public object GetProperty(string property) {
			return null;
		}

		#endregion
		
		#region Fields
		/// <summary>
		/// Each entry takes an id, a second name (equal to the id in every entry here), a Polish
		/// label, a section code matching an id in CreateSectionList, a data type, and a flag. The
		/// flag is true for all header and identification entries in sections 0 to C, for P028 and
		/// for P089, and false for every amount and for PZ1013. No entry uses section H or I, so
		/// those two sections contain no fields.
		/// </summary>
		private List<TaxDeclarationField> CreateFieldsList() {
			// The capacity of 100 is only a starting size. The list declares 142 entries and grows
			// past it on its own, so adding entries needs no change here.
			return new List<TaxDeclarationField> (100) {
new TaxDeclarationField("P001", "P001", "NIP / PESEL płatnika", "0", new TextDT(), true),
new TaxDeclarationField("P004", "P004", "Rok", "0", new IntegerDT(), true),
new TaxDeclarationField("P005", "P005", "Numer informacji", "0", new IntegerDT(), true),
new TaxDeclarationField("P006", "P006", "Urząd skarbowy", "A", new InlandRevenueDT(), true),
new TaxDeclarationField("P007", "P007", "Cel złożenia", "A", new NumOptionDT(new Dictionary<int, string>{{1, "złożenie informacji"}, {2, "korekta informacji"}}), true),
new TaxDeclarationField("P008", "P008", "Rodzaj płatnika", "B", new NumOptionDT(new Dictionary<int, string>{{1, "płatnik niebędący osobą fizyczną"}, {2, "osoba fizyczna"}}), true),
new TaxDeclarationField("P009", "P009", "Nazwa płatnika", "B", new TextDT(), true),
new TaxDeclarationField("P009_1", "P009_1", "Nazwa płatnika", "B", new TextDT(), true),
new TaxDeclarationField("P009_2", "P009_2", "REGON", "B", new TextDT(), true),
new TaxDeclarationField("P010", "P010", "", "B", new TextDT(), true),
new TaxDeclarationField("P010_1", "P010_1", "Nazwisko płatnika", "B", new TextDT(), true),
new TaxDeclarationField("P010_2", "P010_2", "Pierwsze imię", "B", new TextDT(), true),
new TaxDeclarationField("P010_3", "P010_3", "Data urodzenia", "B", new DateDT(), true),
new TaxDeclarationField("P011", "P011", "Rodzaj obowiązku podatkowego podatnika", "C", new NumOptionDT(new Dictionary<int, string>{{1, "nieograniczony obowiązek podatkowy (rezydent)"}, {2, "ograniczony obowiązek podatkowy (nierezydent)"}}), true),
new TaxDeclarationField("P012", "P012", "NIP / PESEL Podatnika", "C", new TextDT(), true),
new TaxDeclarationField("P013", "P013", "Zagraniczny numer identyfikacyjny podatnika", "C", new TextDT(), true),
new TaxDeclarationField("P014", "P014", "Rodzaj numeru identyfikacyjnego", "C", new NumOptionDT(new Dictionary<int, string>{{1, "NUMER IDENTYFIKACYJNY TIN"}, {2, "NUMER UBEZPIECZENIOWY"}, {3, "PASZPORT"}, {4, "URZĘDOWY DOKUMENT STWIERDZJĄCY TOZSAMOŚĆ"}, {8, "INNY RODZAJ IDENTYFIKACJI PODATKOWEJ"}, {9, "INNY DOKUMENT STWIERDZAJACY TOŻSAMOŚĆ"}}), true),
new TaxDeclarationField("P015", "P015", "Kraj wydania numeru identyfikacyjnego", "C", new CountryDT(), true),
new TaxDeclarationField("P016", "P016", "Nazwisko podatnika", "C", new TextDT(), true),
new TaxDeclarationField("P017", "P017", "Imię podatnika", "C", new TextDT(), true),
new TaxDeclarationField("P018", "P018", "Data urodzenia podatnika", "C", new DateDT(), true),
new TaxDeclarationField("P019", "P019", "Kraj podatnika", "C", new CountryDT(), true),
new TaxDeclarationField("P020", "P020", "Województwo podatnika", "C", new TextDT(), true),
new TaxDeclarationField("P021", "P021", "Powiat podatnika", "C", new TextDT(), true),
new TaxDeclarationField("P022", "P022", "Gmina podatnika", "C", new TextDT(), true),
new TaxDeclarationField("P023", "P023", "Ulica podatnika", "C", new TextDT(), true),
new TaxDeclarationField("P024", "P024", "Nr domu podatnika", "C", new TextDT(), true),
new TaxDeclarationField("P025", "P025", "Nr mieszkania podatnika", "C", new TextDT(), true),
new TaxDeclarationField("P026", "P026", "Miejscowość podatnika", "C", new TextDT(), true),
new TaxDeclarationField("P027", "P027", "Kod pocztowy podatnika", "C", new TextDT(), true),
new TaxDeclarationField("P028", "P028", "Koszty uzyskania przychodów dot.poz.30", "D", new NumOptionDT(new Dictionary<int, string>{{1, "z jednego stosunku pracy (stosunków pokrewnych)"}, {2, "z więcej niż jednego stosunku pracy (stosunków pokrewnych)"}, {3, "z jednego stosunku pracy (stosunków pokrewnych) , podwyższone..."}, {4, "z więcej niż jednego stosunku pracy (stosunków pokrewnych), podwyższone..."}}), true),
new TaxDeclarationField("P029", "P029", "Należności ze stosunku... - przychód", "E", new DecimalDT(), false),
new TaxDeclarationField("P030", "P030", "Należności ze stosunku... - koszty uzyskania", "E", new DecimalDT(), false),
new TaxDeclarationField("P031", "P031", "Należności ze stosunku... - Dochód", "E", new DecimalDT(), false),
new TaxDeclarationField("P032", "P032", "Należności ze stosunku... - dochód zw. od podatku", "E", new DecimalDT(), false),
new TaxDeclarationField("P033", "P033", "Należności ze stosunku... - zaliczka pobrana przez płatn.", "E", new DecimalDT(), false),
new TaxDeclarationField("P034", "P034", "Należności ze stosunku... - przychód 2", "E", new DecimalDT(), false),
new TaxDeclarationField("P035", "P035", "Należności ze stosunku - koszty uzyskania przychodu 2", "E", new DecimalDT(), false),
new TaxDeclarationField("P036", "P036", "Należności z tytułów wymienionych w wierszu 1... - przychód", "E", new DecimalDT(), false),
new TaxDeclarationField("P037", "P037", "Należności z tytułów wymienionych w wierszu 1... - koszty uzyskania", "E", new DecimalDT(), false),
new TaxDeclarationField("P038", "P038", "Należności z tytułów wymienionych w wierszu 1... - Dochód", "E", new DecimalDT(), false),
new TaxDeclarationField("P039", "P039", "Należności z tytułów wymienionych w wierszu 1... - dochód zw. od podatku", "E", new DecimalDT(), false),
new TaxDeclarationField("P040", "P040", "Należności z tytułów wymienionych w wierszu 1... - zaliczka pobrana przez płatn.", "E", new DecimalDT(), false),
new TaxDeclarationField("P041", "P041", "Należności z tytułów wymienionych w wierszu 1... - przychód 2", "E", new DecimalDT(), false),
new TaxDeclarationField("P042", "P042", "Należności z tytułów wymienionych w wierszu 1 - koszty uzyskania przychodu 2", "E", new DecimalDT(), false),
new TaxDeclarationField("P043", "P043", "Emerytury - renty zagraniczne - przychód", "E", new DecimalDT(), false),
new TaxDeclarationField("P044", "P044", "Emerytury - renty zagraniczne - dochód", "E", new DecimalDT(), false),
new TaxDeclarationField("P045", "P045", "Emerytury - renty zagraniczne - dochód zw. od podatku", "E", new DecimalDT(), false),
new TaxDeclarationField("P046", "P046", "Emerytury - renty zagraniczne - zaliczka pobrana", "E", new DecimalDT(), false),
new TaxDeclarationField("P047", "P047", "Działalność wykonywana osobiście... - przychód", "E", new DecimalDT(), false),
new TaxDeclarationField("P048", "P048", "Działalność wykonywana osobiście... - koszty uzyskania", "E", new DecimalDT(), false),
new TaxDeclarationField("P049", "P049", "Działalność wykonywana osobiście... - dochód", "E", new DecimalDT(), false),
new TaxDeclarationField("P050", "P050", "Działalność wykonywana osobiście - zaliczka pobrana", "E", new DecimalDT(), false),
new TaxDeclarationField("P051", "P051", "Należności z tytułu umowy zlecenia... - przychód", "E", new DecimalDT(), false),
new TaxDeclarationField("P052", "P052", "Należności z tytułu umowy zlecenia... - koszty uzysk.", "E", new DecimalDT(), false),
new TaxDeclarationField("P053", "P053", "Należności z tytułu umowy zlecenia... - dochód", "E", new DecimalDT(), false),
new TaxDeclarationField("P054", "P054", "Należności z tytułu umowy zlecenia... - zaliczka pobr.", "E", new DecimalDT(), false),
new TaxDeclarationField("P055", "P055", "Należności z tytułu umowy zlecenia... - przychód", "E", new DecimalDT(), false),
new TaxDeclarationField("P056", "P056", "Należności z tytułu umowy zlecenia... - koszty uzysk.", "E", new DecimalDT(), false),
new TaxDeclarationField("P057", "P057", "Należności z tytułu umowy zlecenia... - dochód", "E", new DecimalDT(), false),
new TaxDeclarationField("P058", "P058", "Należności z tytułu umowy zlecenia... - zaliczka pobr.", "E", new DecimalDT(), false),
new TaxDeclarationField("P059", "P059", "Prawa autorskie i inne prawa... - przychód", "E", new DecimalDT(), false),
new TaxDeclarationField("P060", "P060", "Prawa autorskie i inne prawa... - dochód", "E", new DecimalDT(), false),
new TaxDeclarationField("P061", "P061", "Prawa autorskie i inne prawa... - zaliczka pobrana", "E", new DecimalDT(), false),
new TaxDeclarationField("P062", "P062", "Prawa autorskie i inne prawa... - przychód 2", "E", new DecimalDT(), false),
new TaxDeclarationField("P063", "P063", "Prawa autorskie i inne prawa... - koszty uzyskania 2", "E", new DecimalDT(), false),
new TaxDeclarationField("P064", "P064", "Inne źródła - przychód", "E", new DecimalDT(), false),
new TaxDeclarationField("P065", "P065", "Inne źródła - koszty uzysk.", "E", new DecimalDT(), false),
new TaxDeclarationField("P066", "P066", "Inne źródła - dochód", "E", new DecimalDT(), false),
new TaxDeclarationField("P067", "P067", "Inne źródła - dochód zwolniony od podatku", "E", new DecimalDT(), false),
new TaxDeclarationField("P068", "P068", "Inne źródła - zaliczka pobrana", "E", new DecimalDT(), false),
new TaxDeclarationField("P069", "P069", "Składki na ubezpieczenia społeczne...", "E", new DecimalDT(), false),
new TaxDeclarationField("P070", "P070", "Składki na ubezpieczenia społeczne... - w tym zagraniczne", "E", new DecimalDT(), false),
new TaxDeclarationField("P071", "P071", "Składki na ubezpieczenia społeczne... - ze zwolnioniego przychodu", "E", new DecimalDT(), false),
new TaxDeclarationField("P072", "P072", "Składki na ubezpieczenia zdrowotne...", "E", new DecimalDT(), false),
new TaxDeclarationField("P073", "P073", "Składki na ubezpieczenia zdrowotne... - w tym zagraniczne", "E", new DecimalDT(), false),
new TaxDeclarationField("P074", "P074", "Składki na ubezpieczenia zdrowotne... - zw zwolnionego przychodu", "E", new DecimalDT(), false),
new TaxDeclarationField("P075", "P075", "Wynagrodzenie z tytułu umowy o pomocy przy zbiorach - przychód", "F", new DecimalDT(), false),
new TaxDeclarationField("P076", "P076", "Rodzaj przychodu 1", "F", new TextDT(), false),
new TaxDeclarationField("P077", "P077", "Przychód 1", "F", new DecimalDT(), false),
new TaxDeclarationField("P078", "P078", "Rodzaj przychodu 2", "F", new TextDT(), false),
new TaxDeclarationField("P079", "P079", "Przychód 2", "F", new DecimalDT(), false),
new TaxDeclarationField("P080", "P080", "Rodzaj przychodu 3", "F", new TextDT(), false),
new TaxDeclarationField("P081", "P081", "Przychód 3", "F", new DecimalDT(), false),
new TaxDeclarationField("P082", "P082", "Razem przychód", "F", new DecimalDT(), false),
new TaxDeclarationField("P083", "P083", "Przychody z tytułu stypendium...", "G", new DecimalDT(), false),
new TaxDeclarationField("P084", "P084", "Przychody otrzymywane z zagranicy...", "G", new DecimalDT(), false),
new TaxDeclarationField("P085", "P085", "pkt 46 ustawy Przychody pochodzące ze środków bezzwrotnej ...", "G", new DecimalDT(), false),
new TaxDeclarationField("P086", "P086", "pkt 148 ustawy Przychody ze stosunku pracy i stosunków pokrewnych oraz umowy zlecenia...", "G", new DecimalDT(), false),
new TaxDeclarationField("P087", "P087", "- w tym z przychodów ze stosunku pracy i stosunków pokrewnych", "G", new DecimalDT(), false),
new TaxDeclarationField("P088", "P088", "- w tym z przychodów z umów zlecenia", "G", new DecimalDT(), false),
new TaxDeclarationField("P089", "P089", "Czy dołączony załącznik PIT-R", "G", new NumOptionDT(new Dictionary<int, string>{{1, "tak"}, {2, "nie"}}), true),
new TaxDeclarationField("PZ1013", "PZ1013", "Korekta deklaracji: uzasadnienie", "Z1 B", new TextDT(), false),
new TaxDeclarationField("PZ2012", "PZ2012", "Styczeń - Kwota wypłacona", "D", new DecimalDT(), false),
new TaxDeclarationField("PZ2013", "PZ2013", "Styczeń - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(), false),
new TaxDeclarationField("PZ2014", "PZ2014", "Styczeń - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DecimalDT(), false),
new TaxDeclarationField("PZ2015", "PZ2015", "Styczeń - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(), false),
new TaxDeclarationField("PZ2016", "PZ2016", "Luty - Kwota wypłacona", "D", new DecimalDT(), false),
new TaxDeclarationField("PZ2017", "PZ2017", "Luty - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(), false),
new TaxDeclarationField("PZ2018", "PZ2018", "Luty - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DecimalDT(), false),
new TaxDeclarationField("PZ2019", "PZ2019", "Luty - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(), false),
new TaxDeclarationField("PZ2020", "PZ2020", "Marzec - Kwota wypłacona", "D", new DecimalDT(), false),
new TaxDeclarationField("PZ2021", "PZ2021", "Marzec - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(), false),
new TaxDeclarationField("PZ2022", "PZ2022", "Marzec - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DecimalDT(), false),
new TaxDeclarationField("PZ2023", "PZ2023", "Marzec - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(), false),
new TaxDeclarationField("PZ2024", "PZ2024", "Kwiecień - Kwota wypłacona", "D", new DecimalDT(), false),
new TaxDeclarationField("PZ2025", "PZ2025", "Kwiecień - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(), false),
new TaxDeclarationField("PZ2026", "PZ2026", "Kwiecień - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DecimalDT(), false),
new TaxDeclarationField("PZ2027", "PZ2027", "Kwiecień - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(), false),
new TaxDeclarationField("PZ2028", "PZ2028", "Maj - Kwota wypłacona", "D", new DecimalDT(), false),
new TaxDeclarationField("PZ2029", "PZ2029", "Maj - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(), false),
new TaxDeclarationField("PZ2030", "PZ2030", "Maj - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DecimalDT(), false),
new TaxDeclarationField("PZ2031", "PZ2031", "Maj - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(), false),
new TaxDeclarationField("PZ2032", "PZ2032", "Czerwiec - Kwota wypłacona", "D", new DecimalDT(), false),
new TaxDeclarationField("PZ2033", "PZ2033", "Czerwiec - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(), false),
new TaxDeclarationField("PZ2034", "PZ2034", "Czerwiec - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DecimalDT(), false),
new TaxDeclarationField("PZ2035", "PZ2035", "Czerwiec - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(), false),
new TaxDeclarationField("PZ2036", "PZ2036", "Lipiec - Kwota wypłacona", "D", new DecimalDT(), false),
new TaxDeclarationField("PZ2037", "PZ2037", "Lipiec - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(), false),
new TaxDeclarationField("PZ2038", "PZ2038", "Lipiec - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DecimalDT(), false),
new TaxDeclarationField("PZ2039", "PZ2039", "Lipiec - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(), false),
new TaxDeclarationField("PZ2040", "PZ2040", "Sierpień - Kwota wypłacona", "D", new DecimalDT(), false),
new TaxDeclarationField("PZ2041", "PZ2041", "Sierpień - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(), false),
new TaxDeclarationField("PZ2042", "PZ2042", "Sierpień - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DecimalDT(), false),
new TaxDeclarationField("PZ2043", "PZ2043", "Sierpień - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(), false),
new TaxDeclarationField("PZ2044", "PZ2044", "Wrzesień - Kwota wypłacona", "D", new DecimalDT(), false),
new TaxDeclarationField("PZ2045", "PZ2045", "Wrzesień - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(), false),
new TaxDeclarationField("PZ2046", "PZ2046", "Wrzesień - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DecimalDT(), false),
new TaxDeclarationField("PZ2047", "PZ2047", "Wrzesień - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(), false),
new TaxDeclarationField("PZ2048", "PZ2048", "Październik - Kwota wypłacona", "D", new DecimalDT(), false),
new TaxDeclarationField("PZ2049", "PZ2049", "Październik - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(), false),
new TaxDeclarationField("PZ2050", "PZ2050", "Październik - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DecimalDT(), false),
new TaxDeclarationField("PZ2051", "PZ2051", "Październik - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(), false),
new TaxDeclarationField("PZ2052", "PZ2052", "Listopad - Kwota wypłacona", "D", new DecimalDT(), false),
new TaxDeclarationField("PZ2053", "PZ2053", "Listopad - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(), false),
new TaxDeclarationField("PZ2054", "PZ2054", "Listopad - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DecimalDT(), false),
new TaxDeclarationField("PZ2055", "PZ2055", "Listopad - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(), false),
new TaxDeclarationField("PZ2056", "PZ2056", "Grudzień - Kwota wypłacona", "D", new DecimalDT(), false),
new TaxDeclarationField("PZ2057", "PZ2057", "Grudzień - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(), false),
new TaxDeclarationField("PZ2058", "PZ2058", "Grudzień - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DecimalDT(), false),
new TaxDeclarationField("PZ2059", "PZ2059", "Grudzień - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(), false),
new TaxDeclarationField("PZ2060", "PZ2060", "Razem - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(), false),
			};
		}
		#endregion
		#region Sections
		/// <summary>
		/// Section ids here must match the section codes used in CreateFieldsList. Sections come in
		/// display order, from header "0" and A to I, and end with "Z1 B", which only PZ1013 uses.
		/// </summary>
		private List<TaxDeclarationSection> CreateSectionList() {
			return new List<TaxDeclarationSection>() {
new TaxDeclarationSection("0", "Nagłowek deklaracji"),
new TaxDeclarationSection("A", "Miejsce i cel składania deklaracji"),
new TaxDeclarationSection("B", "Dane identyfikacyjne płatnika"),
new TaxDeclarationSection("C", "Dane identyfikacyjne i adres zamieszkania podatnika"),
new TaxDeclarationSection("D", "Informacja o kosztach uzyskania przychodu"),
new TaxDeclarationSection("E", "Dochody podatnika, pobrane zaliczki oraz pobrane składki"),
new TaxDeclarationSection("F", "Informacja o wysokości przychodów, o których mowa w art. 20 ust. 1 ustawy"),
new TaxDeclarationSection("G", "Informacja o przychodach zwolnionych od podatku oraz o załączniku"),
new TaxDeclarationSection("H", "Podpis płatnika lub osoby wyznaczonej do obliczenia i pobrania podatku / pełnomicnika płatnika"),
new TaxDeclarationSection("I", "Podpis osoby upoważnionej do sporządzenia informacji"),
new TaxDeclarationSection("Z1 B", "Uzasadnienie przyczyn złożenia korekty"),
			};
		}
		#endregion
	}
}
