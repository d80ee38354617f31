/*
 * Defines one tax declaration form type as a fixed catalogue of fields and sections, plus constant
 * metadata. It also creates form instances from a dictionary, from an XML document or from
 * nothing. The constructor builds the field and section lists first and only then creates the
 * shared DeclarationConstructor, which gets the finished instance. Dictionary input goes through
 * that constructor's Construct step into XML, then through the public XML path. That path runs
 * SumUpFields before wrapping the document in a CIT8_25TaxDeclarationForm. Empty or null input
 * skips summing and yields a form over a fresh, empty XmlDocument.
 */
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;

namespace eDeklaracje.TaxDeclarationForms.Cit8_25
{
    /// <summary>
    /// Implements ITaxDeclarationForm for one form variant. Apart from the two lists and the shared
    /// constructor helper, every member returns a constant or passes work to
    /// DeclarationConstructor. Instances differ only in the list and helper objects they own, not
    /// in their values.
    /// </summary>
    public class CIT8_25TaxDeclarationFormType: ITaxDeclarationFormType
    {
        /// <summary>
        /// Returned by BaseType. It differs from Type and DisplayName only in lacking the
        /// parenthesised suffix, so code that groups variants of one form can compare this value
        /// while Type tells variants apart.
        /// </summary>
        private const string BaseTypeString = "CIT-8";
        /// <summary>
        /// Returned by Type. It currently holds the same text as DisplayNameString, but the two are
        /// kept as separate constants so one can change without the other.
        /// </summary>
        private const string TypeString = "CIT-8 (25)";
        private const string DisplayNameString = "CIT-8 (25)";
        /// <summary>
        /// Returned by Description and, through it, by VersionDescription, so editing this text
        /// changes both properties at once.
        /// </summary>
        private const string DescriptionString = "Zeznanie o wysokości osiągniętego dochodu (poniesionej straty) przez podatnika podatku dochodowego od osób prawnych za rok podatkowy";
        /// <summary>
        /// Created once per instance with a reference to this form type. It is shared by dictionary
        /// import (Construct) and by the XML path (SumUpFields), so both routes use the same helper
        /// and its view of Fields and Sections.
        /// </summary>
        private readonly DeclarationConstructor constructorFromDict;
        /// <summary>
        /// Filled once in the constructor and never reassigned, because the field is readonly.
        /// Fields hands out this same list, so entry order here is the order callers see.
        /// </summary>
        private readonly List<TaxDeclarationField> fieldList; 
        /// <summary>
        /// Built once in the constructor, and Sections exposes the same instance. Every section
        /// code used by an entry in fieldList has a matching entry here.
        /// </summary>
        private readonly List<TaxDeclarationSection> sectionList;

        /// <summary>
        /// Each instance stores its own copy of this fixed calendar date, with no time part, and
        /// ValidSince returns it unchanged.
        /// </summary>
        private readonly System.DateTime validSince = new System.DateTime(2017, 06, 23);

        /// <summary>
        /// The order of steps matters. The lists are assigned before DeclarationConstructor
        /// receives this, so anything that constructor reads from Fields or Sections during its own
        /// setup already sees populated lists instead of null.
        /// </summary>
        public CIT8_25TaxDeclarationFormType()
        {
            fieldList = CreateFieldsList();
            sectionList = CreateSectionList();
            
            // Must stay after the two list assignments. If it moved above them, the helper would
            // get a form type whose Fields and Sections still return null.
            constructorFromDict = new DeclarationConstructor(this);
        }

        /// <summary>
        /// Two-step import: Construct turns the key/value pairs into an XmlDocument, and the result
        /// then goes through the public CreateFromXML. The dictionary path therefore gets the same
        /// SumUpFields pass as direct XML input, with no duplicated logic.
        /// </summary>
        public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
        {
            // This method does not check dictionary for null or empty; how such input is handled
            // is left to Construct.
            var xml = constructorFromDict.Construct(dictionary);
            // If Construct returns null, the private overload replaces it with a new empty
            // XmlDocument and skips summing. The caller then receives an empty form, not an
            // exception from this class.
            return CreateFromXML(xml);
        }

        /// <summary>
        /// Public XML entry point. It always asks for summed fields by passing true, so callers
        /// cannot get a form built from XML without the SumUpFields pass unless the document is
        /// null.
        /// </summary>
        public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
        {
            // Only here, and through CreateFromDictionary which calls this method, is sumUpFields
            // set. No shown caller passes false, so in this class the flag only matters for the
            // null case.
            return CreateFromXML(xml, true);
        }

        /// <summary>
        /// Shared builder for the XML routes. A null document becomes a blank one. A non-null
        /// document is run through SumUpFields when sumUpFields is true. Either way the result is
        /// wrapped in a new CIT8_25TaxDeclarationForm bound to this form type.
        /// </summary>
        private ITaxDeclarationForm CreateFromXML(XmlDocument xml, bool sumUpFields)
        {
            // Null is treated as "no data" rather than an error. The branch below never reaches
            // SumUpFields in that case, so the helper is never handed null from here.
            if (xml == null)
            {
                // Reassigning the parameter gives the null case the same end state as CreateEmpty:
                // a form over an empty XmlDocument.
                xml = new XmlDocument();
            }
            else if (sumUpFields)
            {
                // The document returned by SumUpFields replaces xml, so the form wraps whatever
                // the helper returns, not necessarily the caller's original object. Code after
                // this line must use the returned value.
                xml = constructorFromDict.SumUpFields(xml);
            }

            // Passes this form type so the created form can reach the field and section catalogue
            // and metadata of the form type that made it.
            return new CIT8_25TaxDeclarationForm(this, xml);
        }

        /// <summary>
        /// Builds a blank form directly, without DeclarationConstructor. The result matches
        /// CreateFromXML(null): a new CIT8_25TaxDeclarationForm over a fresh, empty XmlDocument,
        /// and no summing is run.
        /// </summary>
        public ITaxDeclarationForm CreateEmpty()
        {
            // A new document is made on every call, so two empty forms never share XML state.
            var xml = new XmlDocument();
            return new CIT8_25TaxDeclarationForm(this, xml);
        }

        /// <summary>
        /// Returns the list built in the constructor, typed as IEnumerable. Enumeration follows the
        /// declaration order in CreateFieldsList, which is numeric by code within the P and PZ
        /// groups, not grouped by section.
        /// </summary>
        public IEnumerable<TaxDeclarationField> Fields { get { return fieldList; } }

        /// <summary>
        /// Returns the constructor-built section list in declaration order. Some section codes,
        /// such as B.1, B.2, B.3 and H, have no fields assigned to them in CreateFieldsList.
        /// </summary>
        public IEnumerable<TaxDeclarationSection> Sections { get { return sectionList; } }

        /// <summary>
        /// Identifier of this specific variant. It differs from BaseType, which is shared across
        /// variants, and currently equals DisplayName.
        /// </summary>
        public string Type
        {
            get
            {
                return TypeString;
            }
        }

        /// <summary>
        /// Shared family identifier, without the variant suffix carried by Type.
        /// </summary>
        public string BaseType
        {
            get
            {
                return BaseTypeString;
            }
        }

        /// <summary>
        /// Human-readable name. It is backed by its own constant, so it can diverge from Type
        /// without affecting identification.
        /// </summary>
        public string DisplayName
        {
            get { return DisplayNameString; }
        }

        /// <summary>
        /// Long description text. VersionDescription delegates here, so both properties always
        /// return the same string.
        /// </summary>
        public string Description
        {
            get { return DescriptionString; }
        }

        /// <summary>
        /// Fixed at 1. Both SelectVersion overloads return this property, so every input maps to
        /// this single version.
        /// </summary>
        public int Version
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Always true; no condition is evaluated.
        /// </summary>
        public bool VersionIsAvailable
        {
            get { return true; }
        }

        /// <summary>
        /// Reads the Description property rather than the constant directly, so overriding or
        /// changing Description also changes this value.
        /// </summary>
        public string VersionDescription
        {
            get
            {
                return Description;
            }
        }

        /// <summary>
        /// Always true. It matches the working CreateFromDictionary path, which builds XML through
        /// DeclarationConstructor.
        /// </summary>
        public bool SupportsDictionaryImport
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Constant true; nothing in this class changes it per instance or per document.
        /// </summary>
        public bool SupportedForOnlineProcessing
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Constant true for every form of this type.
        /// </summary>
        public bool RequiresSigning { get { return true; } }

        /// <summary>
        /// Returns the readonly validSince field set at construction, so the value is the same for
        /// the life of the instance.
        /// </summary>
        public System.DateTime ValidSince { get { return validSince; } }

        /// <summary>
        /// The dictionary is not read and may be null or empty. The result is always Version, which
        /// is 1.
        /// </summary>
        public int SelectVersion(System.Collections.Generic.Dictionary<string, string> values)
        {
            return Version;
        }

        /// <summary>
        /// The XML document is not inspected and may be null. The result is always Version, which
        /// is 1.
        /// </summary>
        public int SelectVersion(System.Xml.XmlDocument xml)
        {
            return Version;
        }

        /// <summary>
        /// Returns null for every property name, including null or unknown names, because this form
        /// type defines no extra properties.
        /// </summary>
        public object GetProperty(string property)
        {
            return null;
        }

        /// <summary>
        /// Builds the full field catalogue. Each entry passes the same code twice, then a label,
        /// the code of the section it belongs to, and a data type object that governs its value
        /// format. The final flag is true for P001 to P020, P022 to P026 and P034, and false for
        /// everything else, including P021, P027 to P033 and all PZ entries. Option fields use
        /// NumOptionDT with integer keys starting at 1 mapped to labels. For example, P022 offers
        /// keys 1, 2 and 3, and most others offer only 1 and 2.
        /// </summary>
        private List<TaxDeclarationField> CreateFieldsList()
        {
	        return new List<TaxDeclarationField>(100)
	        {
		        new TaxDeclarationField("P001", "P001", "NIP podatnika", "0", new NipDT(), true),
		        new TaxDeclarationField("P004", "P004", "Okres od", "0", new DateDT(), true),
		        new TaxDeclarationField("P005", "P005", "Okres do", "0", new DateDT(), true),
		        new TaxDeclarationField("P006", "P006", "Urząd skarbowy podatnika", "A", new InlandRevenueDT(), true),
		        new TaxDeclarationField("P007", "P007", "Cel złożenia deklaracji", "A" , new NumOptionDT(new Dictionary<int, string>{
			        {1,  "złożenie deklaracji"},
			        {2,  "korekta deklaracji"}}), true),
		        new TaxDeclarationField("P008", "P008", "Nazwa pełna podatnika", "B", new TextDT(), true),
		        new TaxDeclarationField("P009", "P009", "REGON", "B", new RegonDT(), true),
		        new TaxDeclarationField("P010", "P010", "Kraj", "B", new CountryDT(), true),
		        new TaxDeclarationField("P011", "P011", "Województwo", "B", new TextDT(), true),
		        new TaxDeclarationField("P012", "P012", "Powiat", "B", new TextDT(), true),
		        new TaxDeclarationField("P013", "P013", "Gmina", "B", new TextDT(), true),
		        new TaxDeclarationField("P014", "P014", "Ulica", "B", new TextDT(), true),
		        new TaxDeclarationField("P015", "P015", "Nr domu", "B", new TextDT(), true),
		        new TaxDeclarationField("P016", "P016", "Nr lokalu", "B", new TextDT(), true),
		        new TaxDeclarationField("P017", "P017", "Miejscowość", "B", new TextDT(), true),
		        new TaxDeclarationField("P018", "P018", "Kod pocztowy", "B", new TextDT(), true),
		        new TaxDeclarationField("P019", "P019", "Poczta", "B", new TextDT(), true),
		        new TaxDeclarationField("P020", "P020", "Podatnik uwzględnia odsetki w kosztach uzyskania przychodów...", "B" , new NumOptionDT(new Dictionary<int, string>{
			        {1,  "tak"},
			        {2,  "nie"}}), true),
		        new TaxDeclarationField("P021", "P021", "Kwota odsetek wyłączonych z kosztów uzyskania przychodów (wypełniane tylko jeżeli pozycja 20 = tak)", "B", new IntegerDT(), false),
		        new TaxDeclarationField("P022", "P022", "Podatnik korzysta ze zwolnienia lub utracił prawo do zwolnienia", "B" , new NumOptionDT(new Dictionary<int, string>{
			        {1,  "tak"},
			        {2,  "utracił prawo do zwolnienia w związku z ..."},
			        {3,  "nie"}}), true),
		        new TaxDeclarationField("P023", "P023", "Podatnik występuje o zwrot niewykorzystanego odliczenia na podst. art. 18da ustawy", "B" , new NumOptionDT(new Dictionary<int, string>{
			        {1,  "tak"},
			        {2,  "nie"}}), true),
		        new TaxDeclarationField("P024", "P024", "Podatnik był obowiązany do sporządzenia dokumentacji (...) art. 9a ust. 1 ustawy", "B" , new NumOptionDT(new Dictionary<int, string>{
			        {1,  "tak"},
			        {2,  "nie"}}), true),
		        new TaxDeclarationField("P025", "P025", "Podatnik był obowiązany do sporządzenia elementu dokumentacji (...) art. 9a ust. 2d ustawy", "B" , new NumOptionDT(new Dictionary<int, string>{
			        {1,  "tak"},
			        {2,  "nie"}}), true),
		        new TaxDeclarationField("P026", "P026", "Podatnik był obowiązany do sporządzenia elementu dokumentacji (...) art. 9a ust. 2b pkt 2 ustawy", "B" , new NumOptionDT(new Dictionary<int, string>{
			        {1,  "tak"},
			        {2,  "nie"}}), true),
		        new TaxDeclarationField("P027", "P027", "Liczba załączników CIT-ST", "C", new IntegerDT() { MinValue = 0, MaxValue = 127 }, false),
		        new TaxDeclarationField("P028", "P028", "Liczba załączników SSE-R", "C", new IntegerDT() { MinValue = 0, MaxValue = 127 }, false),
		        new TaxDeclarationField("P029", "P029", "Liczba załączników CIT-8/O", "C", new IntegerDT() { MinValue = 0, MaxValue = 127 }, false),
		        new TaxDeclarationField("P030", "P030", "Liczba załączników CIT-BR", "C", new IntegerDT() { MinValue = 0, MaxValue = 127 }, false),
		        new TaxDeclarationField("P031", "P031", "Liczba załączników CIT-D", "C", new IntegerDT(), false),
		        new TaxDeclarationField("P032", "P032", "Liczba załączników Sprawozdanie o realizacji uznanej metody ustalania ceny transakcyjnej", "C", new IntegerDT(), false),
		        new TaxDeclarationField("P033", "P033", "Liczba załączników CIT/TP", "C", new IntegerDT() { MinValue = 0, MaxValue = 127 }, false),
		        new TaxDeclarationField("P034", "P034", "Oświadczenie o sporządzeniu dokumentacji podatkowej, o której mowa w art. 9a ust. 7 ustawy", "C" , new NumOptionDT(new Dictionary<int, string>{
			        {1,  "tak"},
			        {2,  "nie"}}), true),
		        new TaxDeclarationField("P035", "P035", "Przychody ze źródeł przychodów położonych na terytorium RP", "D", new DecimalDT(), false),
		        new TaxDeclarationField("P036", "P036", "Przychody ze źródeł przychodów położonych poza terytorium RP", "D", new DecimalDT(), false),
		        new TaxDeclarationField("P037", "P037", "Przychody ze źródeł przychodów położonych poza terytorium RP – inne niż wymienione w poz.36", "D", new DecimalDT(), false),
		        new TaxDeclarationField("P038", "P038", "Przychody uzyskane w następstwie wniesienia do spółki wkładu niepieniężnego...", "D", new DecimalDT(), false),
		        new TaxDeclarationField("P039", "P039", "Razem przychody", "D", new DecimalDT(), false),
		        new TaxDeclarationField("P040", "P040", "Koszty uzyskania przychodów wymienionych w poz.35", "D", new DecimalDT(), false),
		        new TaxDeclarationField("P041", "P041", "Koszty uzyskania przychodów wymienionych w poz.36", "D", new DecimalDT(), false),
		        new TaxDeclarationField("P042", "P042", "Koszty uzyskania przychodów wymienionych w poz.37", "D", new DecimalDT(), false),
		        new TaxDeclarationField("P043", "P043", "Koszty uzyskania przychodów wymienionych w poz.38", "D", new DecimalDT(), false),
		        new TaxDeclarationField("P044", "P044", "Odsetki wyłączone w poprzednich pięciu latach...", "D", new DecimalDT(), false),
		        new TaxDeclarationField("P045", "P045", "Razem koszty uzyskania przychodów", "D", new DecimalDT(), false),
		        new TaxDeclarationField("P046", "P046", "Dochód", "D", new DecimalDT(), false),
		        new TaxDeclarationField("P047", "P047", "Strata (art.7 ust.2 ustawy)", "D", new DecimalDT(), false),
		        new TaxDeclarationField("P048", "P048", "Strata w związku z postanowieniami art.7 ust.3-4a ustawy...", "D", new DecimalDT(), false),
		        new TaxDeclarationField("P049", "P049", "Dochód", "D", new DecimalDT(), false),
		        new TaxDeclarationField("P050", "P050", "Strata", "D", new DecimalDT(), false),
		        new TaxDeclarationField("P051", "P051", "Razem dochody (przychody) wolne", "E", new DecimalDT(), false),
		        new TaxDeclarationField("P052", "P052", "Razem odliczenia od dochodu", "E", new DecimalDT(), false),
		        new TaxDeclarationField("P053", "P053", "Odliczenia z tytułu wydatków inwestycyjnych", "E", new DecimalDT(), false),
		        new TaxDeclarationField("P054", "P054", "Razem dochody (przychody) wolne i odliczenia", "E", new DecimalDT(), false),
		        new TaxDeclarationField("P055", "P055", "Podstawa opodatkowania", "E", new DecimalDT(), false),
		        new TaxDeclarationField("P056", "P056", "Strata", "E", new DecimalDT(), false),
		        new TaxDeclarationField("P057", "P057", "Odliczenia zmniejszające podstawę opodatkowania z tytułu wydatków na nabycie nowej technologii", "E", new DecimalDT(), false),
		        new TaxDeclarationField("P058", "P058", "Odliczenia zmniejszające podstawę opodatkowania z tytułu kosztów uzyskania przychodów poniesionych na działalność badawczo-rozwojową", "E", new DecimalDT(), false),
		        new TaxDeclarationField("P059", "P059", "Razem odliczenia zmniejszające podstawę opodatkowania", "E", new DecimalDT(), false),
		        new TaxDeclarationField("P060", "P060", "Kwota odliczonych w poprzednich latach wydatków inwestycyjnych - w związku z utratą prawa do odliczeń", "E", new DecimalDT(), false),
		        new TaxDeclarationField("P061", "P061", "Kwota zwolnionych od podatków dochodów uzyskanych z działalności gospodarczej prowadzonej na terenie specjalnej strefy ekonomicznej - w związku z utratą prawa do zwolnienia", "E", new DecimalDT(), false),
		        new TaxDeclarationField("P062", "P062", "Kwota odliczonych wydatków z tytułu nabycia nowych technologii - w związku z utratą prawa do odliczeń", "E", new DecimalDT(), false),
		        new TaxDeclarationField("P063", "P063", "Inne doliczenia do podstawy - tytuł (wymienić)", "E", new TextDT(), false),
		        new TaxDeclarationField("P064", "P064", "Inne doliczenia do podstawy - kwota", "E", new DecimalDT(), false),
		        new TaxDeclarationField("P065", "P065", "Razem kwota zwiększająca podstawę opodatkowania / zmniejszająca stratę", "E", new DecimalDT(), false),
		        new TaxDeclarationField("P066", "P066", "Podstawa opodatkowania", "E", new IntegerDT(), false),
		        new TaxDeclarationField("P067", "P067", "Strata", "E", new IntegerDT(), false),
		        new TaxDeclarationField("P068", "P068", "Stawka podatku - art.19 ustawy", "F", new IntegerDT(), false),
		        new TaxDeclarationField("P069", "P069", "Podatek należny według stawki z poz.68, obliczony od kwoty z poz.66", "F", new DecimalDT(), false),
		        new TaxDeclarationField("P070", "P070", "Odliczenia od podatku", "F", new DecimalDT(), false),
		        new TaxDeclarationField("P071", "P071", "Podatek należny po odliczeniach za rok podatkowy wykazany w poz.4 i 5", "F", new IntegerDT(), false),
		        new TaxDeclarationField("P072", "P072", "Rok", "F", new IntegerDT(), false),
		        new TaxDeclarationField("P073", "P073", "20% należnego podatku wykazanego w zeznaniu składanym za rok podatkowy objęty zwolnieniem...,", "F", new IntegerDT(), false),
		        new TaxDeclarationField("P074", "P074", "Należna zaliczka - miesiąc 1", "G", new IntegerDT(), false),
		        new TaxDeclarationField("P075", "P075", "Należna zaliczka - miesiąc 2", "G", new IntegerDT(), false),
		        new TaxDeclarationField("P076", "P076", "Należna zaliczka - miesiąc 3 / kwartał 1", "G", new IntegerDT(), false),
		        new TaxDeclarationField("P077", "P077", "Należna zaliczka - miesiąc 4", "G", new IntegerDT(), false),
		        new TaxDeclarationField("P078", "P078", "Należna zaliczka - miesiąc 5", "G", new IntegerDT(), false),
		        new TaxDeclarationField("P079", "P079", "Należna zaliczka - miesiąc 6 / kwartał 2", "G", new IntegerDT(), false),
		        new TaxDeclarationField("P080", "P080", "Należna zaliczka - miesiąc 7", "G", new IntegerDT(), false),
		        new TaxDeclarationField("P081", "P081", "Należna zaliczka - miesiąc 8", "G", new IntegerDT(), false),
		        new TaxDeclarationField("P082", "P082", "Należna zaliczka - miesiąc 9 / kwartał 3", "G", new IntegerDT(), false),
		        new TaxDeclarationField("P083", "P083", "Należna zaliczka - miesiąc 10", "G", new IntegerDT(), false),
		        new TaxDeclarationField("P084", "P084", "Należna zaliczka - miesiąc 11", "G", new IntegerDT(), false),
		        new TaxDeclarationField("P085", "P085", "Należna zaliczka - miesiąc 12 / kwartał 4", "G", new IntegerDT(), false),
		        new TaxDeclarationField("P086", "P086", "Należna zaliczka - miesiąc 13", "G", new IntegerDT(), false),
		        new TaxDeclarationField("P087", "P087", "Należna zaliczka - miesiąc 14", "G", new IntegerDT(), false),
		        new TaxDeclarationField("P088", "P088", "Należna zaliczka - miesiąc 15 / kwartał 5", "G", new IntegerDT(), false),
		        new TaxDeclarationField("P089", "P089", "Należna zaliczka - miesiąc 16", "G", new IntegerDT(), false),
		        new TaxDeclarationField("P090", "P090", "Należna zaliczka - miesiąc 17", "G", new IntegerDT(), false),
		        new TaxDeclarationField("P091", "P091", "Należna zaliczka - miesiąc 18 / kwartał 6", "G", new IntegerDT(), false),
		        new TaxDeclarationField("P092", "P092", "Należna zaliczka - miesiąc 19", "G", new IntegerDT(), false),
		        new TaxDeclarationField("P093", "P093", "Należna zaliczka - miesiąc 20", "G", new IntegerDT(), false),
		        new TaxDeclarationField("P094", "P094", "Należna zaliczka - miesiąc 21 / kwartał 7", "G", new IntegerDT(), false),
		        new TaxDeclarationField("P095", "P095", "Należna zaliczka - miesiąc 22", "G", new IntegerDT(), false),
		        new TaxDeclarationField("P096", "P096", "Należna zaliczka - miesiąc 23", "G", new IntegerDT(), false),
		        new TaxDeclarationField("P097", "P097", "Należna zaliczka - Razem", "G", new IntegerDT(), false),
		        new TaxDeclarationField("P098", "P098", "Różnica pomiędzy podatkiem należnym a sumą należnych zaliczek za rok podatkowy", "I", new IntegerDT(), false),
		        new TaxDeclarationField("P099", "P099", "Różnica pomiędzy sumą należnych zaliczek za rok podatkowy a podatkiem należnym", "I", new IntegerDT(), false),
		        new TaxDeclarationField("P100", "P100", "Suma zaliczek wpłaconych przez podatnika", "J", new IntegerDT(), false),
		        new TaxDeclarationField("P101", "P101", "Kwota do zapłaty", "J", new IntegerDT(), false),
		        new TaxDeclarationField("P102", "P102", "Nadpłata", "J", new IntegerDT(), false),
		        new TaxDeclarationField("P103", "P103", "Wydatkowany dochód - miesiąc 1", "G", new IntegerDT(), false),
		        new TaxDeclarationField("P104", "P104", "Wydatkowany dochód - miesiąc 2", "G", new IntegerDT(), false),
		        new TaxDeclarationField("P105", "P105", "Wydatkowany dochód - miesiąc 3", "G", new IntegerDT(), false),
		        new TaxDeclarationField("P106", "P106", "Wydatkowany dochód - miesiąc 4", "G", new IntegerDT(), false),
		        new TaxDeclarationField("P107", "P107", "Wydatkowany dochód - miesiąc 5", "G", new IntegerDT(), false),
		        new TaxDeclarationField("P108", "P108", "Wydatkowany dochód - miesiąc 6", "G", new IntegerDT(), false),
		        new TaxDeclarationField("P109", "P109", "Należny podatek - miesiąc 1", "G", new IntegerDT(), false),
		        new TaxDeclarationField("P110", "P110", "Należny podatek - miesiąc 2", "G", new IntegerDT(), false),
		        new TaxDeclarationField("P111", "P111", "Należny podatek - miesiąc 3", "G", new IntegerDT(), false),
		        new TaxDeclarationField("P112", "P112", "Należny podatek - miesiąc 4", "G", new IntegerDT(), false),
		        new TaxDeclarationField("P113", "P113", "Należny podatek - miesiąc 5", "G", new IntegerDT(), false),
		        new TaxDeclarationField("P114", "P114", "Należny podatek - miesiąc 6", "G", new IntegerDT(), false),
		        new TaxDeclarationField("P115", "P115", "Wydatkowany dochód - miesiąc 7", "G", new IntegerDT(), false),
		        new TaxDeclarationField("P116", "P116", "Wydatkowany dochód - miesiąc 8", "G", new IntegerDT(), false),
		        new TaxDeclarationField("P117", "P117", "Wydatkowany dochód - miesiąc 9", "G", new IntegerDT(), false),
		        new TaxDeclarationField("P118", "P118", "Wydatkowany dochód - miesiąc 10", "G", new IntegerDT(), false),
		        new TaxDeclarationField("P119", "P119", "Wydatkowany dochód - miesiąc 11", "G", new IntegerDT(), false),
		        new TaxDeclarationField("P120", "P120", "Wydatkowany dochód - miesiąc 12", "G", new IntegerDT(), false),
		        new TaxDeclarationField("P121", "P121", "Należny podatek - miesiąc 7", "G", new IntegerDT(), false),
		        new TaxDeclarationField("P122", "P122", "Należny podatek - miesiąc 8", "G", new IntegerDT(), false),
		        new TaxDeclarationField("P123", "P123", "Należny podatek - miesiąc 9", "G", new IntegerDT(), false),
		        new TaxDeclarationField("P124", "P124", "Należny podatek - miesiąc 10", "G", new IntegerDT(), false),
		        new TaxDeclarationField("P125", "P125", "Należny podatek - miesiąc 11", "G", new IntegerDT(), false),
		        new TaxDeclarationField("P126", "P126", "Należny podatek - miesiąc 12", "G", new IntegerDT(), false),
		        new TaxDeclarationField("P127", "P127", "Wydatkowany dochód - miesiąc 13", "G", new IntegerDT(), false),
		        new TaxDeclarationField("P128", "P128", "Wydatkowany dochód - miesiąc 14", "G", new IntegerDT(), false),
		        new TaxDeclarationField("P129", "P129", "Wydatkowany dochód - miesiąc 15", "G", new IntegerDT(), false),
		        new TaxDeclarationField("P130", "P130", "Wydatkowany dochód - miesiąc 16", "G", new IntegerDT(), false),
		        new TaxDeclarationField("P131", "P131", "Wydatkowany dochód - miesiąc 17", "G", new IntegerDT(), false),
		        new TaxDeclarationField("P132", "P132", "Wydatkowany dochód - miesiąc 18", "G", new IntegerDT(), false),
		        new TaxDeclarationField("P133", "P133", "Należny podatek - miesiąc 13", "G", new IntegerDT(), false),
		        new TaxDeclarationField("P134", "P134", "Należny podatek - miesiąc 14", "G", new IntegerDT(), false),
		        new TaxDeclarationField("P135", "P135", "Należny podatek - miesiąc 15", "G", new IntegerDT(), false),
		        new TaxDeclarationField("P136", "P136", "Należny podatek - miesiąc 16", "G", new IntegerDT(), false),
		        new TaxDeclarationField("P137", "P137", "Należny podatek - miesiąc 17", "G", new IntegerDT(), false),
		        new TaxDeclarationField("P138", "P138", "Należny podatek - miesiąc 18", "G", new IntegerDT(), false),
		        new TaxDeclarationField("P139", "P139", "Wydatkowany dochód - miesiąc 19", "G", new IntegerDT(), false),
		        new TaxDeclarationField("P140", "P140", "Wydatkowany dochód - miesiąc 20", "G", new IntegerDT(), false),
		        new TaxDeclarationField("P141", "P141", "Wydatkowany dochód - miesiąc 21", "G", new IntegerDT(), false),
		        new TaxDeclarationField("P142", "P142", "Wydatkowany dochód - miesiąc 22", "G", new IntegerDT(), false),
		        new TaxDeclarationField("P143", "P143", "Wydatkowany dochód - miesiąc 23", "G", new IntegerDT(), false),
		        new TaxDeclarationField("P144", "P144", "Należny podatek - miesiąc 19", "G", new IntegerDT(), false),
		        new TaxDeclarationField("P145", "P145", "Należny podatek - miesiąc 20", "G", new IntegerDT(), false),
		        new TaxDeclarationField("P146", "P146", "Należny podatek - miesiąc 21", "G", new IntegerDT(), false),
		        new TaxDeclarationField("P147", "P147", "Należny podatek - miesiąc 22", "G", new IntegerDT(), false),
		        new TaxDeclarationField("P148", "P148", "Należny podatek - miesiąc 23", "G", new IntegerDT(), false),
		        new TaxDeclarationField("P149", "P149", "Dochody wydatkowane przez podatników, o których mowa w art.17 ust.1 ustawy, w roku podatkowym na inne cele niż...", "K", new DecimalDT(), false),
		        new TaxDeclarationField("P150", "P150", "Podatek należny według stawki z poz.68, obliczony od kwoty z poz.149", "K", new IntegerDT(), false),
		        new TaxDeclarationField("P151", "P151", "Kwota podatku naliczona zgodnie z art.39 ust.4 ustawy", "K", new IntegerDT(), false),
		        new TaxDeclarationField("P152", "P152", "Kwota odsetek naliczonych od dnia zaliczenia do kosztów uzyskania przychodów wydatków na nabycie lub wytworzenie...", "K", new IntegerDT(), false),
		        new TaxDeclarationField("PZ2008", "PZ2008", "Dochody (przychody) wolne od podatku na podstawie art.17 ust.1 ustawy...", "Z2 B", new DecimalDT(), false),
		        new TaxDeclarationField("PZ2009", "PZ2009", "Dochody z tytułu sprzedaży całości lub części nieruchomości wchodzącej w skład gospdarstwa rolnego...", "Z2 B", new DecimalDT(), false),
		        new TaxDeclarationField("PZ2010", "PZ2010", "Dochody wolne od podatku art. 17 ust. 1 pkt 3 ustawy osiągane poza RP, ...", "Z2 B", new DecimalDT(), false),
		        new TaxDeclarationField("PZ2011", "PZ2011", "Dochody (przychody) wolne od podatku  na podstawie  art.17 ust.1 pkt 4 ustawy w  części przeznaczone...", "Z2 B", new DecimalDT(), false),
		        new TaxDeclarationField("PZ2012", "PZ2012", "Dochody kościelnych osób prawnych oraz dochody spółek, których jedynymi udziałowcami są kościelne osoby...", "Z2 B", new DecimalDT(), false),
		        new TaxDeclarationField("PZ2013", "PZ2013", "Dochody z działalności pozarolniczej - wolne od podatku art. 17 ust. 1 pkt 4e ustawy", "Z2 B", new DecimalDT(), false),
		        new TaxDeclarationField("PZ2014", "PZ2014", "Dochody spółek, których udziałowcami (akcjonariuszami) są wyłącznie organizacje działające na podsatwie ustawy - Prawo o stowarzyszeniach...", "Z2 B", new DecimalDT(), false),
		        new TaxDeclarationField("PZ2015", "PZ2015", "Dochody organizacji pożytku publicznego wolne na podsatwie art. 17 ust. 1 pkt 6c ustawy...", "Z2 B", new DecimalDT(), false),
		        new TaxDeclarationField("PZ2016", "PZ2016", "Dochodzy z działaności pozaroliczej i z działów  specjlanych produkcji rolnej...", "Z2 B", new DecimalDT(), false),
		        new TaxDeclarationField("PZ2017", "PZ2017", "Dotacje, subwencje, dopłaty i inne nieodpłatne świadczenia - wolne od podatku na podstawie art. 17 ust. 1 pkt 21 ustawy", "Z2 B", new DecimalDT(), false),
		        new TaxDeclarationField("PZ2018", "PZ2018", "Dochody wolne od podatku na podstawie art. 17 ust.1 pkt 23 i pkt 24 ustawy", "Z2 B", new DecimalDT(), false),
		        new TaxDeclarationField("PZ2019", "PZ2019", "Dochody wolne od podatku zgodnie z art.17 ust.1 pkt 34 ustawy...", "Z2 B", new DecimalDT(), false),
		        new TaxDeclarationField("PZ2020", "PZ2020", "Dopłaty bezpośrednie stosowane w ramach Współnej Polityki Rolnej...", "Z2 B", new DecimalDT(), false),
		        new TaxDeclarationField("PZ2021", "PZ2021", "Umorzenie należności i wierzytelności przypadające agencjom płatniczym w ramach Wspólnej Polityki Rolnej...", "Z2 B", new DecimalDT(), false),
		        new TaxDeclarationField("PZ2022", "PZ2022", "Dochody związków zawodowych, społeczno-zawodowych organizacji rolników, izb gospodarczych, organizacji samorządu gospodarczego rzemiosła...", "Z2 B", new DecimalDT(), false),
		        new TaxDeclarationField("PZ2023", "PZ2023", "Składki członkowskie członków organizacji politycznych, i zawodowych na podstawie art.17 ust.1 pkt 40 usatwy", "Z2 B", new DecimalDT(), false),
		        new TaxDeclarationField("PZ2024", "PZ2024", "Dochody spółdzielni mieszkniowych, wspólnot mieszkaniowych, towarzystw budownictwa społecznego...", "Z2 B", new DecimalDT(), false),
		        new TaxDeclarationField("PZ2025", "PZ2025", "Dotacje utrzymane z budżetu państwa lub budżetu jednostek samorządowych - wolne od podatku art.17 ust.1 pkt 47 ustawy", "Z2 B", new DecimalDT(), false),
		        new TaxDeclarationField("PZ2026", "PZ2026", "Kwoty otrzymanej od agencji rządowych lub agencji wykonawczych - wolne od podatku art.17 ust.1 pkt 48 ustawy", "Z2 B", new DecimalDT(), false),
		        new TaxDeclarationField("PZ2027", "PZ2027", "Dochody grup producentów rolnych - wolne od podatku art. 17 ust. 1 pkt 49 ustawy", "Z2 B", new DecimalDT(), false),
		        new TaxDeclarationField("PZ2028", "PZ2028", "Dochody (przychody) z tytułu płatności w ramach programów finansowych  z udziałem środków europejskich...", "Z2 B", new DecimalDT(), false),
		        new TaxDeclarationField("PZ2029", "PZ2029", "Dochody (przychody) z tytułu środków finansowych, otrzymanych przez uczestnika projektu - wolne od podatku na podstawie art.17 ust.1 pkt 53 ustawy", "Z2 B", new DecimalDT(), false),
		        new TaxDeclarationField("PZ2030", "PZ2030", "Dochody (przychody) z tytułu środków finansowych, otrzymanych przez uczestnika projektu - wolne od podatku na podstawie art.17 ust.1 pkt 55 ustawy", "Z2 B", new DecimalDT(), false),
		        new TaxDeclarationField("PZ2031", "PZ2031", "Pozostałe dochody (przychody) wolne od podatku na podstawie art.17 ust.1 ustawy,...", "Z2 B", new DecimalDT(), false),
		        new TaxDeclarationField("PZ2032", "PZ2032", "Dochody wolne od podatku w zakresie określonym ustawą wymienioną w art.40 ust.2 pkt 3 ustawy", "Z2 B", new DecimalDT(), false),
		        new TaxDeclarationField("PZ2033", "PZ2033", "Dochody spółek zarządzających specjalnymi strefami ekonomicznymi, wolne od podatku na podstawie przepisów wykonawczych do ustawy z dnia 20 października 1994", "Z2 B", new DecimalDT(), false),
		        new TaxDeclarationField("PZ2034", "PZ2034", "Dochody wolne od podatku na podstawie ustawy o specjalnych strefach ekonomicznych... (góra)", "Z2 B", new DecimalDT(), false),
		        new TaxDeclarationField("PZ2035", "PZ2035", "Dochody wolne od podatku na podstawie ustawy o specjalnych strefach ekonomicznych... (dół)", "Z2 B", new DecimalDT(), false),
		        new TaxDeclarationField("PZ2036", "PZ2036", "Dochody zwolnione od podatku na podstawie art.20 ust.3 ustawy", "Z2 B", new DecimalDT(), false),
		        new TaxDeclarationField("PZ2037", "PZ2037", "Dochody ze zbycia udziałów lub akcji zwolnione od podatku na podstawie art. 14 ustawy z dnia 25 września 2015 r ...", "Z2 B", new DecimalDT(), false),
		        new TaxDeclarationField("PZ2038", "PZ2038", "Inne dochody (przychody) wolne (zwolnione) ... -Tytuł", "Z2 B", new TextDT(), false),
		        new TaxDeclarationField("PZ2039", "PZ2039", "Inne dochody (przychody) wolne (zwolnione) ... - Kwota", "Z2 B", new DecimalDT(), false),
		        new TaxDeclarationField("PZ2040", "PZ2040", "Razem dochody wolne", "Z2 B", new DecimalDT(), false),
		        new TaxDeclarationField("PZ2041", "PZ2041", "Rok poniesienia straty - 1", "Z2 B", new IntegerDT(), false),
		        new TaxDeclarationField("PZ2042", "PZ2042", "Kwota poniesionej straty - 1", "Z2 B", new DecimalDT(), false),
		        new TaxDeclarationField("PZ2043", "PZ2043", "Kwota straty odliczona w latach poprzednich - 1", "Z2 B", new DecimalDT(), false),
		        new TaxDeclarationField("PZ2044", "PZ2044", "Kwota straty do odliczenia w roku bieżącym - 1", "Z2 B", new DecimalDT(), false),
		        new TaxDeclarationField("PZ2045", "PZ2045", "Rok poniesienia straty - 2", "Z2 B", new IntegerDT(), false),
		        new TaxDeclarationField("PZ2046", "PZ2046", "Kwota poniesionej straty - 2", "Z2 B", new DecimalDT(), false),
		        new TaxDeclarationField("PZ2047", "PZ2047", "Kwota straty odliczona w latach poprzednich - 2", "Z2 B", new DecimalDT(), false),
		        new TaxDeclarationField("PZ2048", "PZ2048", "Kwota straty do odliczenia w roku bieżącym - 2", "Z2 B", new DecimalDT(), false),
		        new TaxDeclarationField("PZ2049", "PZ2049", "Rok poniesienia straty - 3", "Z2 B", new IntegerDT(), false),
		        new TaxDeclarationField("PZ2050", "PZ2050", "Kwota poniesionej straty - 3", "Z2 B", new DecimalDT(), false),
		        new TaxDeclarationField("PZ2051", "PZ2051", "Kwota straty odliczona w latach poprzednich - 3", "Z2 B", new DecimalDT(), false),
		        new TaxDeclarationField("PZ2052", "PZ2052", "Kwota straty do odliczenia w roku bieżącym - 3", "Z2 B", new DecimalDT(), false),
		        new TaxDeclarationField("PZ2053", "PZ2053", "Rok poniesienia straty - 4", "Z2 B", new IntegerDT(), false),
		        new TaxDeclarationField("PZ2054", "PZ2054", "Kwota poniesionej straty - 4", "Z2 B", new DecimalDT(), false),
		        new TaxDeclarationField("PZ2055", "PZ2055", "Kwota straty odliczona w latach poprzednich - 4", "Z2 B", new DecimalDT(), false),
		        new TaxDeclarationField("PZ2056", "PZ2056", "Kwota straty do odliczenia w roku bieżącym - 4", "Z2 B", new DecimalDT(), false),
		        new TaxDeclarationField("PZ2057", "PZ2057", "Rok poniesienia straty - 5", "Z2 B", new IntegerDT(), false),
		        new TaxDeclarationField("PZ2058", "PZ2058", "Kwota poniesionej straty - 5", "Z2 B", new DecimalDT(), false),
		        new TaxDeclarationField("PZ2059", "PZ2059", "Kwota straty odliczona w latach poprzednich - 5", "Z2 B", new DecimalDT(), false),
		        new TaxDeclarationField("PZ2060", "PZ2060", "Kwota straty do odliczenia w roku bieżącym - 5", "Z2 B", new DecimalDT(), false),
		        new TaxDeclarationField("PZ2061", "PZ2061", "Kwota strat z lat ubiegłych podlegająca odliczeniu", "Z2 B", new DecimalDT(), false),
		        new TaxDeclarationField("PZ2062", "PZ2062", "Odliczenia darowizn zgodnie z art.18 ust.1 pkt 1 ustawy", "Z2 B", new DecimalDT(), false),
		        new TaxDeclarationField("PZ2063", "PZ2063", "Odliczenia darowizn na cele kultu religijnego zgodnie z art.18 ust.1 pkt 7 ustawy", "Z2 B", new DecimalDT(), false),
		        new TaxDeclarationField("PZ2064", "PZ2064", "Odliczenia darowizn na podstawie odrębnych ustaw", "Z2 B", new DecimalDT(), false),
		        new TaxDeclarationField("PZ2065", "PZ2065", "Ogółem odliczenia darowizn", "Z2 B", new DecimalDT(), false),
		        new TaxDeclarationField("PZ2066", "PZ2066", "Odliczenia zgodnie z art.18 ust.1 pkt 6 ustawy", "Z2 B", new DecimalDT(), false),
		        new TaxDeclarationField("PZ2067", "PZ2067", "Inne odliczenia niewymienione ... - tytuł", "Z2 B", new TextDT(), false),
		        new TaxDeclarationField("PZ2068", "PZ2068", "Inne odliczenia niewymienione ... - kwota", "Z2 B", new DecimalDT(), false),
		        new TaxDeclarationField("PZ2069", "PZ2069", "Razem odliczenia od dochodu", "Z2 B", new DecimalDT(), false),
		        new TaxDeclarationField("PZ2070", "PZ2070", "Wydatki inwestycyjne, o których mowa w art.39 ust.4 ustawy", "Z2 C", new DecimalDT(), false),
		        new TaxDeclarationField("PZ2071", "PZ2071", "Dodatkowa obniżka dochodu przysługująca na podstawie §10 rozporządzenia R.M. z dnia 24 stycznia 1995...", "Z2 C", new DecimalDT(), false),
		        new TaxDeclarationField("PZ2072", "PZ2072", "Razem odliczenia od dochodu", "Z2 C", new DecimalDT(), false),
		        new TaxDeclarationField("PZ2073", "PZ2073", "Wydatki na nabycie nowej technologii", "Z2 D", new DecimalDT(), false),
		        new TaxDeclarationField("PZ2074", "PZ2074", "Odliczenia od podatku zgodnie z art.20 ustawy", "Z2 E", new DecimalDT(), false),
		        new TaxDeclarationField("PZ2075", "PZ2075", "Inne odliczenia od podatku", "Z2 E", new DecimalDT(), false),
		        new TaxDeclarationField("PZ2076", "PZ2076", "Zwolnienie na podstawie art.23 ustawy z dnia 14 czerwca 1991... - numer decyzji MF", "Z2 E", new TextDT(), false),
		        new TaxDeclarationField("PZ2077", "PZ2077", "Zwolnienie na podstawie art.23 ustawy z dnia 14 czerwca 1991... - kwota", "Z2 E", new DecimalDT(), false),
		        new TaxDeclarationField("PZ2078", "PZ2078", "Zwolnienie na podstawie art.23 ustawy z dnia 14 czerwca 1991... - data rozporządzenia", "Z2 E", new DateDT(), false),
		        new TaxDeclarationField("PZ2079", "PZ2079", "Zaniechanie poboru podatku na podstawie rozporządzeń Ministra Finansów - data rozporządzenia", "Z2 E", new DateDT(), false),
		        new TaxDeclarationField("PZ2080", "PZ2080", "Zaniechanie poboru podatku na podstawie rozporządzeń Ministra Finansów - kwota", "Z2 E", new DecimalDT(), false),
		        new TaxDeclarationField("PZ2081", "PZ2081", "Zaniechanie poboru podatku na podstawie rozporządzeń Ministra Finansów - tytuł rozporządzenia", "Z2 E", new TextDT(), false),
		        new TaxDeclarationField("PZ2082", "PZ2082", "Obniżki z innych tytułów - tytuł", "Z2 E", new TextDT(), false),
		        new TaxDeclarationField("PZ2083", "PZ2083", "Obniżki z innych tytułów - kwota", "Z2 E", new DecimalDT(), false),
		        new TaxDeclarationField("PZ2084", "PZ2084", "Ogółem zwolnienia, zaniechania, obniżki i odliczenia od podatku", "Z2 E", new DecimalDT(), false),
		        new TaxDeclarationField("PZ2085", "PZ2085", "Dochody (przychody), o których mowa w art.10 ustawy, ...", "Z2 F", new DecimalDT(), false),
		        new TaxDeclarationField("PZ2086", "PZ2086", "Dochody (przychody), o których mowa w art.10 ustawy w związku z art.17 ust.1 pkt 20 ustawy", "Z2 F", new DecimalDT(), false),
		        new TaxDeclarationField("PZ2087", "PZ2087", "Dochody (przychody), o których mowa w art.10 ustawy, inne niż wymienione w opisie do poz.85 i 86, a podlegające opodatkowaniu", "Z2 F", new DecimalDT(), false),
		        new TaxDeclarationField("PZ2088", "PZ2088", "Pobrany przez płatnika podatek od dochodów (przychodów) z poz.87,...", "Z2 F", new IntegerDT(), false),
		        new TaxDeclarationField("PZ2089", "PZ2089", "Wpłacony bezpośrednio przez podatnika podatek od dochodu z poz.87, jednak w kwocie nie większej niż wykazana w deklaracji CIT-6AR", "Z2 F", new IntegerDT(), false),
		        new TaxDeclarationField("PZ2090", "PZ2090", "Suma dochodów uzyskanych w roku podatkowym i w latach poprzedzających rok podatkowy, w tym także dochody uzyskane przed 1995 r.", "Z2 F", new DecimalDT(), false),
		        new TaxDeclarationField("PZ2091", "PZ2091", "Kwoty, o których mowa w art.21 ustawy", "Z2 F", new IntegerDT(), false),
		        new TaxDeclarationField("PZ2092", "PZ2092", "Podatek potrącony od wypłat z poz.91 - art.26 ust.1 ustawy", "Z2 F", new IntegerDT(), false)
	        };
        }

	    /// <summary>
	    /// Builds the section catalogue that fields refer to by code. Each entry pairs a code with
	    /// a heading; most headings from C onward are empty strings. Codes in the Z2 group contain
	    /// a space, as in "Z2 B", and must match the section argument in CreateFieldsList exactly,
	    /// character for character.
	    /// </summary>
	    private List<TaxDeclarationSection> CreateSectionList()
	    {
		    // Every section code used in CreateFieldsList (0, A, B, C, D, E, F, G, I, J, K, and Z2
		    // B to Z2 F) appears in this list. B.1, B.2, B.3 and H appear here without any field
		    // pointing to them. A field whose section code is missing from this list would have no
		    // matching section entry, so when adding fields, add their section code here as well.
		    return new List<TaxDeclarationSection>
		    {
			    new TaxDeclarationSection("0", "Nagłowek deklaracji"),
			    new TaxDeclarationSection("A", "Miejsce i cel składania deklaracji"),
			    new TaxDeclarationSection("B", "Dane podatnika"),
			    new TaxDeclarationSection("B.1", "Dane identyfikacyjne"),
			    new TaxDeclarationSection("B.2", "Adres siedziby"),
			    new TaxDeclarationSection("B.3", "Dane dodatkowe"),
			    new TaxDeclarationSection("C", ""),
			    new TaxDeclarationSection("D", ""),
			    new TaxDeclarationSection("E", ""),
			    new TaxDeclarationSection("F", ""),
			    new TaxDeclarationSection("G", ""),
			    new TaxDeclarationSection("H", ""),
			    new TaxDeclarationSection("I", ""),
			    new TaxDeclarationSection("J", ""),
			    new TaxDeclarationSection("K", ""),
			    new TaxDeclarationSection("Z2 B", ""),
			    new TaxDeclarationSection("Z2 C", ""),
			    new TaxDeclarationSection("Z2 D", ""),
			    new TaxDeclarationSection("Z2 E", ""),
			    new TaxDeclarationSection("Z2 F", "")
		    };
	    }
    }
}
