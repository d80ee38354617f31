/*
 * Describes one tax declaration form type, the "PIT-11 (17)" variant, and creates form instances
 * for it. The constructor builds the field list and the section list first, and only then builds a
 * DeclarationConstructor bound to this instance, so both lists are already filled if that
 * constructor reads them. A dictionary import takes two steps: the DeclarationConstructor turns
 * the key/value pairs into an XmlDocument, and CreateFromXML wraps that document in a
 * Pit11_17TaxDeclarationForm. Every other member returns a fixed value, so one instance behaves
 * the same on every call.
 */
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;

namespace eDeklaracje.TaxDeclarationForms.Pit11_17
{
    /// <summary>
    /// Implements ITaxDeclarationFormType with a single version, 1. Every version query, including
    /// both SelectVersion overloads, resolves to that one number.
    /// </summary>
    public class Pit11_17TaxDeclarationFormType : ITaxDeclarationFormType
    {
        /// <summary>
        /// BaseType returns this value without the "(17)" suffix, while Type and DisplayName both
        /// return the suffixed string that names this exact variant.
        /// </summary>
        private const string BaseTypeString = "PIT-11";
        private const string TypeString = "PIT-11 (17)";
        private const string DisplayNameString = "PIT-11 (17)";
        /// <summary>
        /// Description and VersionDescription both return this text, because VersionDescription
        /// just calls Description.
        /// </summary>
        private const string DescriptionString = "Informacja o dochodach oraz o pobranych zaliczkach na podatek dochodowy";

        /// <summary>
        /// Created last in the constructor and passed this instance. CreateFromDictionary goes
        /// through it for every import.
        /// </summary>
        private readonly DeclarationConstructor constructorFromDict;
        /// <summary>
        /// Filled once by CreateFieldsList and exposed unchanged through Fields. Each field's
        /// fourth constructor argument is a section code that also appears in sectionList.
        /// </summary>
        private readonly List<TaxDeclarationField> fieldList;
        private readonly List<TaxDeclarationSection> sectionList;
        /// <summary>
        /// Readonly and set when the instance is created. ValidSince returns it unchanged.
        /// </summary>
        private readonly System.DateTime validSince = new System.DateTime(2009, 1, 1);

        /// <summary>
        /// The order matters: the two lists are assigned before the DeclarationConstructor receives
        /// this. Building the constructor first would hand it an instance whose Fields and Sections
        /// still return null.
        /// </summary>
        public Pit11_17TaxDeclarationFormType()
        {
            fieldList = CreateFieldsList();
            sectionList = CreateSectionList();
            constructorFromDict = new DeclarationConstructor(this);
        }

        /// <summary>
        /// Whatever Construct returns goes straight to CreateFromXML. A null document from
        /// Construct therefore becomes an empty form rather than an exception here.
        /// </summary>
        public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
        {
            XmlDocument document = constructorFromDict.Construct(dictionary);
            return CreateFromXML(document);
        }

        /// <summary>
        /// A null argument is replaced with a new empty XmlDocument, so the form object always
        /// receives a non-null document. CreateFromXML(null) thus gives the same result as
        /// CreateEmpty.
        /// </summary>
        public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
        {
            if (xml == null)
            {
                xml = new XmlDocument();
            }
            return new Pit11_17TaxDeclarationForm(this, xml);
        }

        /// <summary>
        /// Same as CreateFromXML with a fresh empty document. Each call creates its own
        /// XmlDocument, so two empty forms never share state.
        /// </summary>
        public ITaxDeclarationForm CreateEmpty()
        {
            return new Pit11_17TaxDeclarationForm(this, new XmlDocument());
        }

        /// <summary>
        /// Returns the list built in the constructor, in declaration order. Every call returns the
        /// same instance rather than a copy.
        /// </summary>
        public IEnumerable<TaxDeclarationField> Fields
        {
            get { return fieldList; }
        }

        /// <summary>
        /// Returns the same section list instance on every call, in the order CreateSectionList
        /// declares.
        /// </summary>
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
        /// The only version this type reports. Both SelectVersion overloads return this property,
        /// so changing it here changes what they return.
        /// </summary>
        public int Version
        {
            get { return 1; }
        }

        /// <summary>
        /// Fixed at true, like the other capability flags below. None of them depends on the
        /// document or on any input.
        /// </summary>
        public bool VersionIsAvailable
        {
                get { return true; }
        }

        /// <summary>
        /// Delegates to Description rather than keeping separate text, so the two always match.
        /// </summary>
        public string VersionDescription
        {
            get { return Description; }
        }

        /// <summary>
        /// True matches CreateFromDictionary, which always builds its result through the
        /// DeclarationConstructor.
        /// </summary>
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

        public System.DateTime ValidSince
        {
            get { return validSince; }
        }

        /// <summary>
        /// Ignores the dictionary and returns Version. It never reads the argument, so null or
        /// empty input still gives 1.
        /// </summary>
        public int SelectVersion(Dictionary<string, string> values)
        {
            return Version;
        }

        /// <summary>
        /// Like the dictionary overload, never inspects the document: any XmlDocument, or null,
        /// gives 1.
        /// </summary>
        public int SelectVersion(XmlDocument xml)
        {
            return Version;
        }

        /// <summary>
        /// Returns null for every property name, including null, so callers get no extra properties
        /// from this type.
        /// </summary>
        public object GetProperty(string property)
        {
            return null;
        }

		private List<TaxDeclarationField> CreateFieldsList()
		{
			// Declares 85 fields, and the initial capacity of 100 holds them all without the list
			// growing. The fourth argument is the section code, and the codes match the sections
			// as written, including the space in "Z1 B". Fields in sections 0 through D use true
			// as the final argument; the amount fields P036–P081 and the correction reason PZ1013
			// use false; P082 is the exception in section F and uses true. NumOptionDT fields
			// accept only their dictionary's integer keys, for example 1 or 2 for P007 and 1 to 4
			// for P035.
			return new List<TaxDeclarationField>(100) {
				new TaxDeclarationField("P001", "P001", "NIP płatnika", "0", new NipDT(), true),
				new TaxDeclarationField("P004", "P004", "Okres od", "0", new DateDT(), true),
				new TaxDeclarationField("P005", "P005", "Okres do", "0", new DateDT(), true),
				new TaxDeclarationField("P006", "P006", "Urząd skarbowy", "A", new InlandRevenueDT(), true),
				new TaxDeclarationField("P007", "P007", "Cel złożenia", "A", new NumOptionDT(
					new Dictionary<int, string>{{1, "złożenie informacji"},{2, "korekta informacji"}}), true),
				new TaxDeclarationField("P008", "P008", "Rodzaj płatnika", "B", new NumOptionDT(
					new Dictionary<int, string>{{1, "płatnik niebędący osobą fizyczną"},{2, "osoba fizyczna"}}), true),
				new TaxDeclarationField("P009", "P009", "Nazwa płatnika", "B", new TextDT(), true),
				new TaxDeclarationField("P009_1", "P009_1", "Imie płatnika / Nazwa płatnika", "B", new TextDT(), true),
				new TaxDeclarationField("P009_2", "P009_2", "Nazwisko płatnika / REGON", "B", new TextDT(), true),
				new TaxDeclarationField("P009_3", "P009_3", "Data urodzenia płatnika", "B", new DateDT(), true),
				new TaxDeclarationField("P009_4", "P009_4", "PESEL płatnika", "B", new PeselDT(), true),
				new TaxDeclarationField("P010", "P010", "Kraj płatnika", "B", new CountryDT(), true),
				new TaxDeclarationField("P011", "P011", "Województwo płatnika", "B", new TextDT(), true),
				new TaxDeclarationField("P012", "P012", "Powiat płatnika", "B", new TextDT(), true),
				new TaxDeclarationField("P013", "P013", "Miasto płatnika", "B", new TextDT(), true),
				new TaxDeclarationField("P014", "P014", "Ulica płatnika", "B", new TextDT(), true),
				new TaxDeclarationField("P015", "P015", "Numer domu płatnika", "B", new TextDT(), true),
				new TaxDeclarationField("P016", "P016", "Numer mieszkania płatnika", "B", new TextDT(), true),
				new TaxDeclarationField("P017", "P017", "Miejscowość płatnika", "B", new TextDT(), true),
				new TaxDeclarationField("P018", "P018", "Kod pocztowy płatnika", "B", new TextDT(), true),
				new TaxDeclarationField("P019", "P019", "Poczta płatnika", "B", new TextDT(), true),
				new TaxDeclarationField("P020", "P020", "NIP Podatnika", "C", new NipDT(), true),
				new TaxDeclarationField("P021", "P021", "Nazwisko podatnika", "C", new TextDT(), true),
				new TaxDeclarationField("P022", "P022", "Imie podatnika", "C", new TextDT(), true),
				new TaxDeclarationField("P023", "P023", "Data urodzenia podatnika", "C", new DateDT(), true),
				new TaxDeclarationField("P024", "P024", "PESEL podatnika", "C", new PeselDT(), true),
				new TaxDeclarationField("P025", "P025", "Kraj podatnika", "C", new CountryDT(), true),
				new TaxDeclarationField("P026", "P026", "Województwo podatnika", "C", new TextDT(), true),
				new TaxDeclarationField("P027", "P027", "Powiat podatnika", "C", new TextDT(), true),
				new TaxDeclarationField("P028", "P028", "Gmina podatnika", "C", new TextDT(), true),
				new TaxDeclarationField("P029", "P029", "Ulica podatnika", "C", new TextDT(), true),
				new TaxDeclarationField("P030", "P030", "Nr domu podatnika", "C", new TextDT(), true),
				new TaxDeclarationField("P031", "P031", "Nr mieszkania podatnika", "C", new TextDT(), true),
				new TaxDeclarationField("P032", "P032", "Miejscowość podatnika", "C", new TextDT(), true),
				new TaxDeclarationField("P033", "P033", "Kod pocztowy podatnika", "C", new TextDT(), true),
				new TaxDeclarationField("P034", "P034", "Poczta podatnika", "C", new TextDT(), true),
				new TaxDeclarationField("P035", "P035", "Koszty uzyskania przychodów dot.poz.37", "D", new NumOptionDT(
					new Dictionary<int, string>{
						{1, "z jednego stosunku pracy (stosunków pokrewnych)"},
						{2, "z więcej niż jednego stosunku pracy (stosunków pokrewnych)"},
						{3, "z jednego stosunku pracy (stosunków pokrewnych) , podwyższone..."},
						{4, "z więcej niż jednego stosunku pracy (stosunków pokrewnych), podwyższone..."}}), true),
				new TaxDeclarationField("P036", "P036", "Należności ze stosunku... - przychód", "E", new DecimalDT(), false),
				new TaxDeclarationField("P037", "P037", "Należności ze stosunku... - koszty uzyskania", "E", new DecimalDT(), false),
				new TaxDeclarationField("P038", "P038", "Należności ze stosunku... - Dochód", "E", new DecimalDT(), false),
				new TaxDeclarationField("P039", "P039", "Należności ze stosunku... - dochód zw. od podatku", "E", new DecimalDT(), false),
				new TaxDeclarationField("P040", "P040", "Należności ze stosunku... - zaliczka pobrana przez płatn.", "E", new DecimalDT(), false),
				new TaxDeclarationField("P041", "P041", "Należności ze stosunku... - przychód 2", "E", new DecimalDT(), false),
				new TaxDeclarationField("P042", "P042", "Należności ze stosunku - koszty uzyskania przychodu 2", "E", new DecimalDT(), false),
				new TaxDeclarationField("P043", "P043", "Należności z tytułu członkostwa... - przychód", "E", new DecimalDT(), false),
				new TaxDeclarationField("P044", "P044", "Należności z tytułu członkostwa... - dochód", "E", new DecimalDT(), false),
				new TaxDeclarationField("P045", "P045", "Należności z tytułu członkostwa... - zaliczka pobrana", "E", new DecimalDT(), false),
				new TaxDeclarationField("P046", "P046", "Emerytury - renty zagraniczne - przychód", "E", new DecimalDT(), false),
				new TaxDeclarationField("P047", "P047", "Emerytury - renty zagraniczne - dochód", "E", new DecimalDT(), false),
				new TaxDeclarationField("P048", "P048", "Emerytury - renty zagraniczne - dochód zw. od podatku", "E", new DecimalDT(), false),
				new TaxDeclarationField("P049", "P049", "Emerytury - renty zagraniczne - zaliczka pobrana", "E", new DecimalDT(), false),
				new TaxDeclarationField("P050", "P050", "Należności za pracę przypadające... - przychód", "E", new DecimalDT(), false),
				new TaxDeclarationField("P051", "P051", "Należności za pracę przypadające - dochód", "E", new DecimalDT(), false),
				new TaxDeclarationField("P052", "P052", "Należności za pracę przypadające... - zaliczka pobrana", "E", new DecimalDT(), false),
				new TaxDeclarationField("P053", "P053", "Świadczenia wypłacone z Funduszów... - przychód", "E", new DecimalDT(), false),
				new TaxDeclarationField("P054", "P054", "Świadczenia wypłacone z Funduszów... - dochód", "E", new DecimalDT(), false),
				new TaxDeclarationField("P055", "P055", "Świadczenia wypłacone z Funduszów... - zaliczka pobrana", "E", new DecimalDT(), false),
				new TaxDeclarationField("P056", "P056", "Działalność wykonywana osobiście... - przychód", "E", new DecimalDT(), false),
				new TaxDeclarationField("P057", "P057", "Działalność wykonywana osobiście... - koszty uzyskania", "E", new DecimalDT(), false),
				new TaxDeclarationField("P058", "P058", "Działalność wykonywana osobiście... - dochód", "E", new DecimalDT(), false),
				new TaxDeclarationField("P059", "P059", "Działalność wykonywana osobiście - zaliczka pobrana", "E", new DecimalDT(), false),
				new TaxDeclarationField("P060", "P060", "Czynności związane z pełnieniem obowiązków... - przychód", "E", new DecimalDT(), false),
				new TaxDeclarationField("P061", "P061", "Czynności związane z pełnieniem obowiązków - koszty uzysk.", "E", new DecimalDT(), false),
				new TaxDeclarationField("P062", "P062", "Czynności związane z pełnieniem obowiązków - dochód", "E", new DecimalDT(), false),
				new TaxDeclarationField("P063", "P063", "Czynności związane z pełnieniem obowiązków - zaliczka pobr.", "E", new DecimalDT(), false),
				new TaxDeclarationField("P064", "P064", "Prawa autorskie i inne prawa... - przychód", "E", new DecimalDT(), false),
				new TaxDeclarationField("P065", "P065", "Prawa autorskie i inne prawa... - koszty uzyskania", "E", new DecimalDT(), false),
				new TaxDeclarationField("P066", "P066", "Prawa autorskie i inne prawa... - dochód", "E", new DecimalDT(), false),
				new TaxDeclarationField("P067", "P067", "Prawa autorskie i inne prawa... - zaliczka pobrana", "E", new DecimalDT(), false),
				new TaxDeclarationField("P068", "P068", "Należności wynikające z umowy - przychód", "E", new DecimalDT(), false),
				new TaxDeclarationField("P069", "P069", "Należności wynikające z umowy - koszty uzyskania", "E", new DecimalDT(), false),
				new TaxDeclarationField("P070", "P070", "Należności wynikające z umowy - dochód", "E", new DecimalDT(), false),
				new TaxDeclarationField("P071", "P071", "Należności wynikające z umowy - zaliczka pobrana", "E", new DecimalDT(), false),
				new TaxDeclarationField("P072", "P072", "Inne źródła - przychód", "E", new DecimalDT(), false),
				new TaxDeclarationField("P073", "P073", "Inne źródła - dochód", "E", new DecimalDT(), false),
				new TaxDeclarationField("P074", "P074", "Inne źródła - dochód zwolniony od podatku", "E", new DecimalDT(), false),
				new TaxDeclarationField("P075", "P075", "Inne źródła - zaliczka pobrana", "E", new DecimalDT(), false),
				new TaxDeclarationField("P076", "P076", "Składki na ubezpieczenia społeczne...", "E", new DecimalDT(), false),
				new TaxDeclarationField("P077", "P077", "Składki na ubezpieczenia społeczne... - w tym zagraniczne", "E", new DecimalDT(), false),
				new TaxDeclarationField("P078", "P078", "Składki na ubezpieczenia zdrowotne...", "E", new DecimalDT(), false),
				new TaxDeclarationField("P079", "P079", "Składki na ubezpieczenia zdrowotne... - w tym zagraniczne...", "E", new DecimalDT(), false),
				new TaxDeclarationField("P080", "P080", "Przychody otrzymywane z zagranicy...", "F", new DecimalDT(), false),
				new TaxDeclarationField("P081", "P081", "pkt 46 ustawy Przychody pochodzące ze środków bezzwrotnej ...", "F", new DecimalDT(), false),
				new TaxDeclarationField("P082", "P082", "Czy dołączony załącznik", "F", new NumOptionDT(
					new Dictionary<int, string>{{1, "tak"},{2, "nie"}}), true),
				new TaxDeclarationField("PZ1013", "PZ1013", "Korekta deklaracji: uzasadnienie", "Z1 B", new TextDT(), false)
			};
		}

		/// <summary>
		/// Builds the section headings that Sections exposes. Each field's fourth argument must
		/// equal one of these codes exactly to fall under a section.
		/// </summary>
		private List<TaxDeclarationSection> CreateSectionList()
		{
			// Subsections B.1, B.2, C.1 and C.2 come right after their parents. No field names
			// them, since payer and taxpayer fields use plain "B" and "C". Sections G and H also
			// have no fields in CreateFieldsList, so they hold only a heading.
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
