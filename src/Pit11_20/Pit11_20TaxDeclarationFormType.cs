/*
 * Describes one tax information form type. It holds fixed metadata: type strings, version 1, a
 * validity start date and capability flags. It also holds a list of fields, each tied to a section
 * code, and the list of those sections. Form instances come from a dictionary, from XML or from
 * nothing. A dictionary is first turned into XML by the shared DeclarationConstructor. The XML
 * then goes through the same summing path as XML passed in directly, and the result is wrapped in
 * a Pit11_20TaxDeclarationForm that keeps a reference back to this type.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;

namespace eDeklaracje.TaxDeclarationForms.Pit11_20
{
    /// <summary>
    /// Implements ITaxDeclarationForm so callers can ask a form type for its metadata and layout,
    /// and can build forms without knowing the concrete form class.
    /// </summary>
    public class Pit11_20TaxDeclarationFormType : ITaxDeclarationFormType
    {
        /// <summary>
        /// Single helper shared by the dictionary and XML paths. It builds XML from dictionaries
        /// and sums fields in existing XML. It is created once per type instance and receives this
        /// instance.
        /// </summary>
        private readonly DeclarationConstructor constructorFromDict;
        /// <summary>
        /// Field definitions for the form. Each entry's fourth constructor argument is a section
        /// code that matches a code in sectionList, for example "E" for the income and advance
        /// amounts.
        /// </summary>
        private readonly List<TaxDeclarationField> fieldList;
        /// <summary>
        /// Section definitions, in form order. These codes are what the field entries refer to.
        /// </summary>
        private readonly List<TaxDeclarationSection> sectionList;
        /// <summary>
        /// Readonly and set at construction, so every call to ValidSince returns the same value.
        /// </summary>
        private readonly DateTime validSince = new DateTime(2013, 1, 1);
        /// <summary>
        /// Shared family name, exposed through BaseType. Type and DisplayName below carry the same
        /// longer text for this specific variant.
        /// </summary>
        private const string BaseTypeString = "PIT-11";
        private const string TypeString = "PIT-11 (20)";
        private const string DisplayNameString = "PIT-11 (20)";
        /// <summary>
        /// Returned by Description and, through that property, also by VersionDescription.
        /// </summary>
        private const string DescriptionString = "Informacja o dochodach oraz o pobranych zaliczkach na podatek dochodowy";

        /// <summary>
        /// Fills both lists before handing this instance to DeclarationConstructor. As a result,
        /// Fields and Sections are already populated if the constructor reads them.
        /// </summary>
        public Pit11_20TaxDeclarationFormType ()
        {
            fieldList = CreateFieldsList ();
            sectionList = CreateSectionList ();
            constructorFromDict = new DeclarationConstructor (this);
        }

        /// <summary>
        /// Two steps: Construct turns the key/value pairs into an XmlDocument, then the public
        /// CreateFromXML overload runs the summing step on it and builds the form.
        /// </summary>
        public ITaxDeclarationForm CreateFromDictionary (Dictionary<string, string> dictionary)
        {	
            // If Construct yields null, the next call substitutes an empty XmlDocument instead of
            // failing.
            XmlDocument xml = constructorFromDict.Construct (dictionary);
	        return CreateFromXML (xml);
        }

        /// <summary>
        /// Public entry point that always asks for field summing. A caller cannot skip the
        /// SumUpFields step through this method.
        /// </summary>
        public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
        {
            return CreateFromXML(xml, true);
        }

	    /// <summary>
	    /// A null xml becomes a fresh empty XmlDocument, and summing is skipped for it. A non-null
	    /// xml with sumUpFields true is replaced by whatever SumUpFields returns. The form is then
	    /// built from that returned document, not the one passed in.
	    /// </summary>
	    private ITaxDeclarationForm CreateFromXML (XmlDocument xml, bool sumUpFields)
        {
            if (xml == null)
                xml = new XmlDocument();
            else if (sumUpFields)
                xml = constructorFromDict.SumUpFields (xml);
            // The form receives both this type and the prepared XML, so it can read Fields,
            // Sections and other metadata from its type.
            return new Pit11_20TaxDeclarationForm (this, xml);
        }

        /// <summary>
        /// Produces the same result as CreateFromXML(null): a form over a new empty XmlDocument
        /// with no summing.
        /// </summary>
        public ITaxDeclarationForm CreateEmpty ()
        {
            return new Pit11_20TaxDeclarationForm (this, new XmlDocument());
        }

        /// <summary>
        /// Returns the backing list itself rather than a copy, typed as IEnumerable.
        /// </summary>
        public IEnumerable<TaxDeclarationField> Fields { get { return fieldList; } }

        /// <summary>
        /// Like Fields, hands out the backing list directly.
        /// </summary>
        public IEnumerable<TaxDeclarationSection> Sections { get { return sectionList; } }

        /// <summary>
        /// Same text as DisplayName; only BaseType differs among the name properties.
        /// </summary>
        public string Type { get { return TypeString; } }

        public string BaseType { get { return BaseTypeString; } }

        public string DisplayName { get { return DisplayNameString; } }

        public string Description { get { return DescriptionString; } }

        /// <summary>
        /// This type has a single version, so both SelectVersion overloads below return this
        /// constant.
        /// </summary>
        public int Version { get { return 1; } }

        public bool VersionIsAvailable { get { return true; } }

        /// <summary>
        /// Reuses Description, so changing DescriptionString changes both properties.
        /// </summary>
        public string VersionDescription { get { return Description; } }

        /// <summary>
        /// Constant true, consistent with CreateFromDictionary being implemented above.
        /// </summary>
        public bool SupportsDictionaryImport { get { return true; } }

        public bool SupportedForOnlineProcessing { get { return true; } }

        /// <summary>
        /// Constant flag; this class does nothing else with signing.
        /// </summary>
        public bool RequiresSigning { get { return true; } }

        /// <summary>
        /// Exposes the readonly field set at construction.
        /// </summary>
        public DateTime ValidSince { get { return validSince; } }

        /// <summary>
        /// Ignores its argument and returns Version (1) for any dictionary, including null or
        /// empty.
        /// </summary>
        public int SelectVersion (Dictionary<String, String> values)
        {
			return Version;
        }

        /// <summary>
        /// Same as the dictionary overload: the XML content is not inspected, and 1 is returned.
        /// </summary>
        public int SelectVersion (System.Xml.XmlDocument xml)
        {
            return Version;
        }

        /// <summary>
        /// Returns null for every property name, so callers get no extra properties from this type.
        /// </summary>
        public object GetProperty(string property)
        {
            return null;
        }

        /// <summary>
        /// Builds the field table in form order. The list is given an initial capacity of 100. In
        /// each entry the first two arguments are the same code, followed by a label, a section
        /// code, a data type object and a boolean flag. The flag is true for the header,
        /// identification and option fields (sections 0, A, B, C, D and P071) and false for every
        /// DecimalDT amount in E and F and for PZ1013. NumOptionDT entries map integer codes to
        /// labels; for example, P006 accepts 1 or 2 and P024 accepts 1 through 4.
        /// </summary>
        private List<TaxDeclarationField> CreateFieldsList ()
        {
            return new List<TaxDeclarationField> (100)
            {
                new TaxDeclarationField ("P001","P001", "NIP płatnika", "0", new NipDT(), true),
                new TaxDeclarationField ("P004", "P004", "Rok", "0", new IntegerDT(), true),
                new TaxDeclarationField ("P005","P005", "Urząd skarbowy", "A", new InlandRevenueDT(), true),
                new TaxDeclarationField ("P006","P006", "Cel złożenia", "A", new NumOptionDT( new Dictionary<int, string>{{1,"złożenie informacji"}, {2,"korekta informacji"}}), true),
                new TaxDeclarationField ("P007","P007", "Rodzaj płatnika", "B", new NumOptionDT( new Dictionary<int, string>{{1,"płatnik niebędący osobą fizyczną"}, {2,"osoba fizyczna"}}), true),
                new TaxDeclarationField ("P008","P008", "Nazwa płatnika", "B", new TextDT(), true),
                new TaxDeclarationField ("P008_1","P008_1", "Nazwa płatnika", "B", new TextDT(), true),
                new TaxDeclarationField ("P008_2","P008_2", "REGON", "B", new TextDT(), true),
                new TaxDeclarationField ("P009","P009", "", "B", new TextDT(), true),
                new TaxDeclarationField ("P009_1","P009_1", "Nazwisko płatnika", "B", new TextDT(), true),
                new TaxDeclarationField ("P009_2","P009_2", "Pierwsze imię", "B",new TextDT(), true),
                new TaxDeclarationField ("P009_3","P009_3","Data urodzenia", "B",new DateDT(), true),
                new TaxDeclarationField ("P010","P010", "NIP / PESEL Podatnika", "C", new TextDT(), true),
                new TaxDeclarationField ("P011","P011", "Nazwisko podatnika", "C",new TextDT(), true),
                new TaxDeclarationField ("P012","P012", "Imię podatnika", "C",new TextDT(), true),
                new TaxDeclarationField ("P013","P013", "Data urodzenia podatnika", "C",new DateDT(), true),
                new TaxDeclarationField ("P014","P014", "Kraj podatnika", "C", new CountryDT(), true),
                new TaxDeclarationField ("P015","P015", "Województwo podatnika", "C",new TextDT(), true),
                new TaxDeclarationField ("P016","P016", "Powiat podatnika", "C",new TextDT(), true),
                new TaxDeclarationField ("P017","P017", "Gmina podatnika", "C",new TextDT(), true),
                new TaxDeclarationField ("P018","P018", "Ulica podatnika", "C",new TextDT(), true),
                new TaxDeclarationField ("P019","P019", "Nr domu podatnika", "C",new TextDT(), true),
                new TaxDeclarationField ("P020","P020", "Nr mieszkania podatnika", "C",new TextDT(), true),
                new TaxDeclarationField ("P021","P021", "Miejscowość podatnika", "C",new TextDT(), true),
                new TaxDeclarationField ("P022","P022", "Kod pocztowy podatnika", "C",new TextDT(), true),
                new TaxDeclarationField ("P023","P023", "Poczta podatnika", "C",new TextDT(), true),
                new TaxDeclarationField ("P024","P024", "Koszty uzyskania przychodów dot.poz.37", "D",new NumOptionDT( new Dictionary<int, string>{{1,"z jednego stosunku pracy (stosunków pokrewnych)"}, 
																																					{2,"z więcej niż jednego stosunku pracy (stosunków pokrewnych)"},
		                                                                                                                                                    {3,"z jednego stosunku pracy (stosunków pokrewnych) , podwyższone..."},
		                                                                                                                                                    {4,"z więcej niż jednego stosunku pracy (stosunków pokrewnych), podwyższone..."}}), true),
                new TaxDeclarationField ("P025","P025", "Należności ze stosunku... - przychód","E",new DecimalDT(), false),
                new TaxDeclarationField ("P026","P026", "Należności ze stosunku... - koszty uzyskania","E",new DecimalDT(), false),
                new TaxDeclarationField ("P027","P027", "Należności ze stosunku... - Dochód","E",new DecimalDT(), false),
                new TaxDeclarationField ("P028","P028", "Należności ze stosunku... - dochód zw. od podatku","E",new DecimalDT(), false),
                new TaxDeclarationField ("P029","P029", "Należności ze stosunku... - zaliczka pobrana przez płatn.","E",new DecimalDT(), false),
                new TaxDeclarationField ("P030","P030", "Należności ze stosunku... - przychód 2","E",new DecimalDT(), false),
                new TaxDeclarationField ("P031","P031", "Należności ze stosunku - koszty uzyskania przychodu 2","E",new DecimalDT(), false),
                new TaxDeclarationField ("P032","P032", "Należności z tytułu członkostwa... - przychód","E",new DecimalDT(), false),
                new TaxDeclarationField ("P033","P033", "Należności z tytułu członkostwa... - dochód","E",new DecimalDT(), false),
                new TaxDeclarationField ("P034","P034", "Należności z tytułu członkostwa... - zaliczka pobrana","E",new DecimalDT(), false),
                new TaxDeclarationField ("P035","P035", "Emerytury - renty zagraniczne - przychód","E",new DecimalDT(), false),
                new TaxDeclarationField ("P036","P036", "Emerytury - renty zagraniczne - dochód","E",new DecimalDT(), false),
                new TaxDeclarationField ("P037","P037", "Emerytury - renty zagraniczne - dochód zw. od podatku","E",new DecimalDT(), false),
                new TaxDeclarationField ("P038","P038", "Emerytury - renty zagraniczne - zaliczka pobrana","E",new DecimalDT(), false),
                new TaxDeclarationField ("P039","P039", "Należności za pracę przypadające... - przychód","E",new DecimalDT(), false),
                new TaxDeclarationField ("P040","P040", "Należności za pracę przypadające - dochód","E",new DecimalDT(), false),
                new TaxDeclarationField ("P041","P041", "Należności za pracę przypadające... - zaliczka pobrana","E",new DecimalDT(), false),
                new TaxDeclarationField ("P042","P042", "Świadczenia wypłacone z Funduszów... - przychód","E",new DecimalDT(), false),
                new TaxDeclarationField ("P043","P043", "Świadczenia wypłacone z Funduszów... - dochód","E",new DecimalDT(), false),
                new TaxDeclarationField ("P044","P044", "Świadczenia wypłacone z Funduszów... - zaliczka pobrana","E",new DecimalDT(), false),
                new TaxDeclarationField ("P045","P045", "Działalność wykonywana osobiście... - przychód","E",new DecimalDT(), false),
                new TaxDeclarationField ("P046","P046", "Działalność wykonywana osobiście... - koszty uzyskania","E",new DecimalDT(), false),
                new TaxDeclarationField ("P047","P047", "Działalność wykonywana osobiście... - dochód","E",new DecimalDT(), false),
                new TaxDeclarationField ("P048","P048", "Działalność wykonywana osobiście - zaliczka pobrana","E",new DecimalDT(), false),
                new TaxDeclarationField ("P049","P049", "Czynności związane z pełnieniem obowiązków... - przychód","E",new DecimalDT(), false),
                new TaxDeclarationField ("P050","P050", "Czynności związane z pełnieniem obowiązków - koszty uzysk.","E",new DecimalDT(), false),
                new TaxDeclarationField ("P051","P051", "Czynności związane z pełnieniem obowiązków - dochód","E",new DecimalDT(), false),
                new TaxDeclarationField ("P052","P052", "Czynności związane z pełnieniem obowiązków - zaliczka pobr.","E",new DecimalDT(), false),
                new TaxDeclarationField ("P053","P053", "Prawa autorskie i inne prawa... - przychód","E",new DecimalDT(), false),
                new TaxDeclarationField ("P054","P054", "Prawa autorskie i inne prawa... - koszty uzyskania","E",new DecimalDT(), false),
                new TaxDeclarationField ("P055","P055", "Prawa autorskie i inne prawa... - dochód","E",new DecimalDT(), false),
                new TaxDeclarationField ("P056","P056", "Prawa autorskie i inne prawa... - zaliczka pobrana","E",new DecimalDT(), false),
                new TaxDeclarationField ("P057","P057", "Należności wynikające z umowy - przychód","E",new DecimalDT(), false),
                new TaxDeclarationField ("P058","P058", "Należności wynikające z umowy - koszty uzyskania","E",new DecimalDT(), false),
                new TaxDeclarationField ("P059","P059", "Należności wynikające z umowy - dochód","E",new DecimalDT(), false),
                new TaxDeclarationField ("P060","P060", "Należności wynikające z umowy - zaliczka pobrana","E",new DecimalDT(), false),
                new TaxDeclarationField ("P061","P061", "Inne źródła - przychód","E",new DecimalDT(), false),
                new TaxDeclarationField ("P062","P062", "Inne źródła - dochód","E",new DecimalDT(), false),
                new TaxDeclarationField ("P063","P063", "Inne źródła - dochód zwolniony od podatku","E",new DecimalDT(), false),
                new TaxDeclarationField ("P064","P064", "Inne źródła - zaliczka pobrana","E",new DecimalDT(), false),
                new TaxDeclarationField ("P065","P065", "Składki na ubezpieczenia społeczne...","E",new DecimalDT(), false),
                new TaxDeclarationField ("P066","P066", "Składki na ubezpieczenia społeczne... - w tym zagraniczne","E",new DecimalDT(), false),
                new TaxDeclarationField ("P067","P067", "Składki na ubezpieczenia zdrowotne...","E",new DecimalDT(), false),
                new TaxDeclarationField ("P068","P068", "Składki na ubezpieczenia zdrowotne... - w tym zagraniczne...","E",new DecimalDT(), false),
                new TaxDeclarationField ("P069","P069", "Przychody otrzymywane z zagranicy...","F",new DecimalDT(), false),
                new TaxDeclarationField ("P070","P070", "pkt 46 ustawy Przychody pochodzące ze środków bezzwrotnej ...","F",new DecimalDT(), false),
                new TaxDeclarationField ("P071","P071", "Czy dołączony załącznik", "F",new NumOptionDT( new Dictionary<int, string>{{1,"tak"}, {2,"nie"}}), true),
                new TaxDeclarationField ("PZ1013","PZ1013", "Korekta deklaracji: uzasadnienie", "Z1 B",new TextDT(),false)

                                                    };
        }

        /// <summary>
        /// Builds the section table: "0", then A to H, then "Z1 B". Sections G and H have no
        /// entries in fieldList. "Z1 B" is used only by PZ1013, the correction justification field.
        /// </summary>
        private List<TaxDeclarationSection> CreateSectionList ()
        {
            // Each element is wrapped in its own braces, which collection initializer syntax
            // allows. It produces the same Add calls as plain elements.
            return new List<TaxDeclarationSection> ()
            {
                { new TaxDeclarationSection ("0","Nagłowek deklaracji")},
                { new TaxDeclarationSection ("A","Miejsce i cel składania deklaracji")},
                { new TaxDeclarationSection ("B","Dane identyfikacyjne płatnika")},
                { new TaxDeclarationSection ("C","Dane identyfikacyjne i adres zamieszkania podatnika")},
                { new TaxDeclarationSection ("D","Informacja o kosztach uzyskania przychodu")},
                { new TaxDeclarationSection ("E","Dochody podatnika, pobrane zaliczki oraz pobrane składki")},
                { new TaxDeclarationSection ("F","Informacja o przychodach zwolnionych od podatku oraz o załączniku")},
                { new TaxDeclarationSection ("G","Oświadczenie płatnika lub osoby odpowiedzialnej za obliczenie i pobranie podatku")},
                { new TaxDeclarationSection ("H","Adnotacje urzędu skarbowego")},
				{ new TaxDeclarationSection ("Z1 B","Uzasadnienie przyczyn złożenia korekty")}
													};
        }
    }
}
