/*
 * Defines one declaration form type and builds its CIT8_26TaxDeclarationForm objects, describing
 * the form through a fixed catalogue of fields and sections. The constructor builds both
 * catalogues and then a DeclarationConstructor tied to this instance, and the factory methods
 * share that helper. Dictionary input becomes an XmlDocument through Construct and then follows
 * the same path as direct XML input: a non-null document goes through SumUpFields before a form
 * wraps it. CreateEmpty skips that step and wraps a new blank document. The remaining members
 * return constant metadata: type names, one version, capability flags and a validity start date.
 */
using System;
using System.Collections.Generic;
using eDeklaracje.TaxDeclarationFormContracts;
using System.Xml;
using DataTypes = eDeklaracje.TaxDeclarationFormContracts.DataTypes;

namespace eDeklaracje.TaxDeclarationForms.Cit8_26
{
    /// <summary>
    /// Holds no per-form data: each form it creates receives this instance together with its own
    /// XmlDocument. Apart from the factory methods, every member returns a constant or a readonly
    /// field set during construction, so its result never changes during the object's life.
    /// </summary>
    public class CIT8_26TaxDeclarationFormType : ITaxDeclarationFormType
    {

        /// <summary>
        /// Returned unchanged by ValidSince. It is readonly and set in its initializer, so every
        /// caller sees the same value, and it never depends on any declaration data.
        /// </summary>
        private readonly DateTime validSince = new DateTime(2019, 1, 1);
        /// <summary>
        /// Shared helper for both input paths: CreateFromDictionary calls its Construct, and the
        /// private CreateFromXML calls its SumUpFields. It receives this instance when it is
        /// created. As a readonly field, the same helper serves every form this object builds.
        /// </summary>
        private readonly DeclarationConstructor constructorFromDict;

        /// <summary>
        /// Field catalogue, filled once by CreateFieldsList; Fields returns this same list object
        /// on every call. Its Z2 B loss entries form three tables of five rows plus a total. Each
        /// row holds the year, the loss amount, the amount deducted in earlier years and the amount
        /// to deduct this year, in four consecutive codes. The first table starts at PZ2074, so row
        /// r begins at PZ2074 + 4 × (r − 1): row 3 covers PZ2082 to PZ2085, and PZ2094 closes the
        /// table. The other two tables start at PZ2095 and PZ2116 and close at PZ2115 and PZ2136.
        /// </summary>
        private readonly List<TaxDeclarationField> fieldList;
        /// <summary>
        /// Section catalogue, filled once by CreateSectionList; Sections returns this same list
        /// object each time, in declared order.
        /// </summary>
        private readonly List<TaxDeclarationSection> sectionList;

        /// <summary>
        /// Returned by BaseType. Unlike TypeString and DisplayNameString, it carries no "(26)"
        /// suffix.
        /// </summary>
        const string BaseTypeString = "CIT-8";
        /// <summary>
        /// Returned by Type. It holds the same text as DisplayNameString, but the two are separate
        /// constants, so editing one leaves the other unchanged.
        /// </summary>
        const string TypeString = "CIT-8 (26)";
        /// <summary>
        /// Returned by DisplayName as the name shown to users.
        /// </summary>
        const string DisplayNameString = "CIT-8 (26)";
        /// <summary>
        /// Polish description returned by Description and, through that property, by
        /// VersionDescription, so the form and its only version share one text.
        /// </summary>
        const string DescriptionString = "Zeznanie o wysokości osiągniętego dochodu (poniesionej straty) przez podatnika podatku dochodowego od osób prawnych za rok podatkowy";

        /// <summary>
        /// The order of the three steps matters. Both lists are built first because
        /// DeclarationConstructor receives this while the constructor is still running. At that
        /// point only the fields assigned earlier are set, so any use of Fields or Sections through
        /// that reference sees filled lists rather than null. Creating the helper before the lists
        /// would remove that guarantee.
        /// </summary>
        public CIT8_26TaxDeclarationFormType()
        {
            // CreateFieldsList and CreateSectionList build new lists on each call, so every
            // instance of this type owns its own catalogue objects.
            fieldList = CreateFieldsList();
            // Assigned before the helper below, for the same reason as fieldList.
            sectionList = CreateSectionList();
            // Created last, after both readonly lists are in place; it is the only
            // DeclarationConstructor this instance ever uses.
            constructorFromDict = new DeclarationConstructor(this);
        }


        /// <summary>
        /// Builds a form from key/value data in two steps. First, Construct converts the dictionary
        /// into an XmlDocument. Then the public CreateFromXML runs SumUpFields on that document, so
        /// dictionary input is summed exactly like XML input. If Construct returned null, the
        /// private overload would replace it with a new empty document and skip summing, giving the
        /// same form content as CreateEmpty.
        /// </summary>
        public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
        {
            // The dictionary is passed on as it is; this method does no checking of keys or values
            // of its own.
            XmlDocument constructedXml = constructorFromDict.Construct(dictionary);
            // Calling the public overload, not the private one, is what turns summing on for this
            // path.
            return CreateFromXML(constructedXml);
        }

        /// <summary>
        /// Entry point for ready-made XML. It always asks for summing, so the document goes through
        /// SumUpFields unless it is null.
        /// </summary>
        public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
        {
            // The value true selects the SumUpFields branch in the private overload.
            return CreateFromXML(xml, true);
        }

        /// <summary>
        /// Chooses the document the new form wraps. Null input is replaced by a fresh empty
        /// XmlDocument and never reaches SumUpFields, whatever the flag says. Non-null input is
        /// replaced by the result of SumUpFields when sumUpFields is true, and used as given when
        /// it is false. Traced: CreateFromXML(null) gives a form over an empty document, and
        /// CreateFromXML(doc) gives a form over SumUpFields(doc).
        /// </summary>
        private ITaxDeclarationForm CreateFromXML(XmlDocument xml, bool sumUpFields)
        {
            // Summing sits in the else branch, so the null test wins and SumUpFields is never
            // called with null. The form wraps whatever SumUpFields returns, whether that is the
            // same document object or another one.
            if (xml == null) xml = new XmlDocument();
            else if (sumUpFields) xml = constructorFromDict.SumUpFields(xml);
            // Each form receives this type object along with its chosen document.
            return new CIT8_26TaxDeclarationForm(this, xml);
        }

        /// <summary>
        /// Makes a form over a new blank XmlDocument without calling SumUpFields or Construct. Each
        /// call creates its own document, so two empty forms never share XML.
        /// </summary>
        public ITaxDeclarationForm CreateEmpty()
        {
            // Same constructor call as the last step of CreateFromXML, but with a document made
            // here.
            return new CIT8_26TaxDeclarationForm(this, new XmlDocument());
        }


        public IEnumerable<TaxDeclarationField> Fields
        {
            // Returns the list itself, typed as IEnumerable; no copy is made.
            get { return this.fieldList; }
        }

        /// <summary>
        /// Exposes the sections in declared order, from "0" to "Z2 F". Every section code used by a
        /// field in CreateFieldsList appears in this list.
        /// </summary>
        public IEnumerable<TaxDeclarationSection> Sections
        {
            // Returns the list itself; no copy is made.
            get { return this.sectionList; }
        }


        /// <summary>
        /// Identifier of this variant, taken from TypeString.
        /// </summary>
        public string Type
        {
            get { return TypeString; }
        }

        /// <summary>
        /// Family name without the variant suffix, taken from BaseTypeString.
        /// </summary>
        public string BaseType
        {
            get { return BaseTypeString; }
        }

        /// <summary>
        /// Name for display; it has the same text as Type.
        /// </summary>
        public string DisplayName
        {
            get { return DisplayNameString; }
        }

        /// <summary>
        /// Long Polish description; VersionDescription returns this same value.
        /// </summary>
        public string Description
        {
            get { return DescriptionString; }
        }

        /// <summary>
        /// The only version of this form type. Both SelectVersion overloads return this property,
        /// so changing it here changes what they report.
        /// </summary>
        public int Version { get { return 1; } }

        /// <summary>
        /// Constant true, matching the single version above.
        /// </summary>
        public bool VersionIsAvailable { get { return true; } }

        /// <summary>
        /// There is no separate text per version; this forwards to Description, which returns
        /// DescriptionString.
        /// </summary>
        public string VersionDescription
        {
            get { return this.Description; }
        }

        /// <summary>
        /// Constant true; the matching path is CreateFromDictionary, which relies on
        /// DeclarationConstructor.Construct.
        /// </summary>
        public bool SupportsDictionaryImport { get { return true; } }

        /// <summary>
        /// Constant flag; no member of this class reads it.
        /// </summary>
        public bool SupportedForOnlineProcessing { get { return true; } }

        /// <summary>
        /// Constant flag; no member of this class reads it or performs any signing.
        /// </summary>
        public bool RequiresSigning { get { return true; } }

        /// <summary>
        /// Exposes the readonly validSince value, which stays fixed for the object's life.
        /// </summary>
        public DateTime ValidSince
        {
            get { return validSince; }
        }

        /// <summary>
        /// Always selects version 1 by returning Version. The values are never read, so a null or
        /// empty dictionary also gives 1.
        /// </summary>
        public int SelectVersion(Dictionary<string, string> values)
        {
            return this.Version;
        }

        /// <summary>
        /// Works like the dictionary overload: the document is never inspected, so null also gives
        /// 1.
        /// </summary>
        public int SelectVersion(XmlDocument xml)
        {
            return this.Version;
        }

        /// <summary>
        /// Supports no named properties: it returns null for every name, including null or empty
        /// ones, so callers must treat null as "not available".
        /// </summary>
        public object GetProperty(string property)
        {
            return null;
        }

        /// <summary>
        /// Builds the field catalogue as one list literal. Each entry gives the field code twice,
        /// then a Polish label, a section code, a value type from DataTypes and a boolean. The
        /// boolean is true for P001–P019, P021 and P024–P029 and false for every other entry.
        /// Consecutive codes often share one label, as P039 and P040 do. From P215 to P260, the
        /// section G entries alternate six codes of wydatkowany dochód with six codes of należny
        /// podatek. The last two groups hold five codes each, for months 19 to 23.
        /// </summary>
        private List<TaxDeclarationField> CreateFieldsList()
        {
            // The capacity of 100 is only an initial size; the list grows to hold every entry.
            // Each DataTypes object is a new instance, so MinValue and MaxValue set on one
            // IntegerDT affect that field alone. P030–P033 and P036–P038 are limited to 0–127,
            // while P034 and P035 use IntegerDT without those limits set. Each option field gets
            // its own NumOptionDT dictionary mapping integer codes to labels: P007 accepts 1 or 2,
            // and P024 accepts 1, 2 or 3. Amounts are DecimalDT in some places and IntegerDT in
            // others, for example P093 and P104.
            return new List<TaxDeclarationField>(100)
            {
            new TaxDeclarationField("P001", "P001", "NIP podatnika", "0", new DataTypes.NipDT(), true),
            new TaxDeclarationField("P004", "P004", "Okres od", "0", new DataTypes.DateDT(), true),
            new TaxDeclarationField("P005", "P005", "Okres do", "0", new DataTypes.DateDT(), true),
            new TaxDeclarationField("P006", "P006", "Urząd skarbowy podatnika", "A", new DataTypes.InlandRevenueDT(), true),
            new TaxDeclarationField("P007", "P007", "Cel złożenia deklaracji", "A", new DataTypes.NumOptionDT(new Dictionary<int, string>{ {1, "złożenie deklaracji"}, {2, "korekta deklaracji"} }), true),
            new TaxDeclarationField("P008", "P008", "Nazwa pełna podatnika", "B", new DataTypes.TextDT(), true),
            new TaxDeclarationField("P009", "P009", "Kraj", "B", new DataTypes.CountryDT(), true),
            new TaxDeclarationField("P010", "P010", "Województwo", "B", new DataTypes.TextDT(), true),
            new TaxDeclarationField("P011", "P011", "Powiat", "B", new DataTypes.TextDT(), true),
            new TaxDeclarationField("P012", "P012", "Gmina", "B", new DataTypes.TextDT(), true),
            new TaxDeclarationField("P013", "P013", "Ulica", "B", new DataTypes.TextDT(), true),
            new TaxDeclarationField("P014", "P014", "Nr domu", "B", new DataTypes.TextDT(), true),
            new TaxDeclarationField("P015", "P015", "Nr lokalu", "B", new DataTypes.TextDT(), true),
            new TaxDeclarationField("P016", "P016", "Miejscowość", "B", new DataTypes.TextDT(), true),
            new TaxDeclarationField("P017", "P017", "Kod pocztowy", "B", new DataTypes.TextDT(), true),
            new TaxDeclarationField("P018", "P018", "Poczta", "B", new DataTypes.TextDT(), true),
            new TaxDeclarationField("P019", "P019", "Podatnik uwzględnia odsetki w kosztach uzyskania przychodów...", "B", new DataTypes.NumOptionDT(new Dictionary<int, string>{ {1, "tak"}, {2, "nie"} }), true),
            new TaxDeclarationField("P020", "P020", "Kwota odsetek wyłączonych z kosztów uzyskania przychodów (wypełniane tylko jeżeli pozycja 20 = tak)", "B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("P021", "P021", "Podatnik jest przedsiębiorstwem finansowym, o którym mowa w art. 15c ust. 16 ustawy", "B", new DataTypes.NumOptionDT(new Dictionary<int, string>{ {1, "tak"}, {2, "nie"} }), true),
            new TaxDeclarationField("P022", "P022", "Kwota kosztów finansowania dłużnego wyłączonych z kosztów uzyskania przychodów zgodnie z art. 15c ustawy", "B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("P023", "P023", "Kwota kosztów wyłączonych z kosztów uzyskania przychodów na podstawie art. 15e ustawy", "B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("P024", "P024", "Podatnik korzysta ze zwolnienia lub utracił prawo do zwolnienia", "B", new DataTypes.NumOptionDT(new Dictionary<int, string>{ {1, "tak"}, {2, "utracił prawo do zwolnienia w związku z ..."}, {3, "nie"} }), true),
            new TaxDeclarationField("P025", "P025", "Podatnik występuje o zwrot niewykorzystanego odliczenia na podst. art. 18da ustawy", "B", new DataTypes.NumOptionDT(new Dictionary<int, string>{ {1, "tak"}, {2, "nie"} }), true),
            new TaxDeclarationField("P026", "P026", "Podatnik był obowiązany do sporządzenia dokumentacji (...) art. 9a ust. 1 ustawy", "B", new DataTypes.NumOptionDT(new Dictionary<int, string>{ {1, "tak"}, {2, "nie"} }), true),
            new TaxDeclarationField("P027", "P027", "Podatnik był obowiązany do sporządzenia dokumentacji podatkowej, o której mowa w art. 9a ust. 1 pkt 2 lub 3 ustawy", "B", new DataTypes.NumOptionDT(new Dictionary<int, string>{ {1, "tak"}, {2, "nie"} }), true),
            new TaxDeclarationField("P028", "P028", "Podatnik był obowiązany do sporządzenia elementu dokumentacji (...) art. 9a ust. 2d ustawy", "B", new DataTypes.NumOptionDT(new Dictionary<int, string>{ {1, "tak"}, {2, "nie"} }), true),
            new TaxDeclarationField("P029", "P029", "Podatnik był obowiązany do sporządzenia elementu dokumentacji (...) art. 9a ust. 2b pkt 2 ustawy", "B", new DataTypes.NumOptionDT(new Dictionary<int, string>{ {1, "tak"}, {2, "nie"} }), true),
            new TaxDeclarationField("P030", "P030", "Liczba załączników CIT-ST", "C", new DataTypes.IntegerDT() { MinValue = 0, MaxValue = 127 }, false),
            new TaxDeclarationField("P031", "P031", "Liczba załączników SSE-R", "C", new DataTypes.IntegerDT() { MinValue = 0, MaxValue = 127 }, false),
            new TaxDeclarationField("P032", "P032", "Liczba załączników CIT-8/O", "C", new DataTypes.IntegerDT() { MinValue = 0, MaxValue = 127 }, false),
            new TaxDeclarationField("P033", "P033", "Liczba załączników CIT-BR", "C", new DataTypes.IntegerDT() { MinValue = 0, MaxValue = 127 }, false),
            new TaxDeclarationField("P034", "P034", "Liczba załączników CIT-D", "C", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P035", "P035", "Liczba załączników Sprawozdanie o realizacji uznanej metody ustalania ceny transakcyjnej", "C", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P036", "P036", "Liczba załączników CIT/MIT", "C", new DataTypes.IntegerDT() { MinValue = 0, MaxValue = 127 }, false),
            new TaxDeclarationField("P037", "P037", "Liczba załączników CIT/8SP", "C", new DataTypes.IntegerDT() { MinValue = 0, MaxValue = 127 }, false),
            new TaxDeclarationField("P038", "P038", "Liczba załączników CIT/8S", "C", new DataTypes.IntegerDT() { MinValue = 0, MaxValue = 127 }, false),
            new TaxDeclarationField("P039", "P039", "Przychody ze źródeł przychodów położonych na terytorium RP", "D", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("P040", "P040", "Przychody ze źródeł przychodów położonych na terytorium RP", "D", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("P041", "P041", "Przychody ze źródeł przychodów położonych poza terytorium RP", "D", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("P042", "P042", "Przychody ze źródeł przychodów położonych poza terytorium RP", "D", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("P043", "P043", "Przychody ze źródeł przychodów położonych poza terytorium RP – inne niż wymienione w poz.36", "D", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("P044", "P044", "Przychody ze źródeł przychodów położonych poza terytorium RP – inne niż wymienione w poz.36", "D", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("P045", "P045", "Przychody uzyskane w następstwie wniesienia do spółki wkładu niepieniężnego...", "D", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("P046", "P046", "Przychody uzyskane w następstwie wniesienia do spółki wkładu niepieniężnego...", "D", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("P047", "P047", "Razem przychody", "D", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("P048", "P048", "Razem przychody", "D", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("P049", "P049", "Koszty uzyskania przychodów wymienionych w poz.35", "D", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("P050", "P050", "Koszty uzyskania przychodów wymienionych w poz.35", "D", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("P051", "P051", "Koszty uzyskania przychodów wymienionych w poz.36", "D", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("P052", "P052", "Koszty uzyskania przychodów wymienionych w poz.36", "D", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("P053", "P053", "Koszty uzyskania przychodów wymienionych w poz.37", "D", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("P054", "P054", "Koszty uzyskania przychodów wymienionych w poz.37", "D", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("P055", "P055", "Koszty uzyskania przychodów wymienionych w poz.38", "D", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("P056", "P056", "Koszty uzyskania przychodów wymienionych w poz.38", "D", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("P057", "P057", "Odsetki wyłączone w poprzednich pięciu latach...", "D", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("P058", "P058", "Odsetki wyłączone w poprzednich pięciu latach...", "D", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("P059", "P059", "Koszty finansowania dłużnego wyłączone...", "D", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("P060", "P060", "Koszty finansowania dłużnego wyłączone...", "D", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("P061", "P061", "Koszty, o których mowa w art. 15e ustawy...", "D", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("P062", "P062", "Koszty, o których mowa w art. 15e ustawy...", "D", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("P063", "P063", "Razem koszty uzyskania przychodów", "D", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("P064", "P064", "Razem koszty uzyskania przychodów", "D", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("P065", "P065", "Dochód", "D", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("P066", "P066", "Dochód", "D", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("P067", "P067", "Strata (art.7 ust.2 ustawy)", "D", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("P068", "P068", "Strata (art.7 ust.2 ustawy)", "D", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("P069", "P069", "Strata w związku z postanowieniami art.7 ust.3-4a ustawy...", "D", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("P070", "P070", "Strata w związku z postanowieniami art.7 ust.3-4a ustawy...", "D", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("P071", "P071", "Dochód", "D", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("P072", "P072", "Dochód", "D", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("P073", "P073", "Strata", "D", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("P074", "P074", "Strata", "D", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("P075", "P075", "Razem dochody (przychody) wolne", "E", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("P076", "P076", "Razem dochody (przychody) wolne", "E", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("P077", "P077", "Dochód po odliczeniu dochodów (przychodów) wolnych", "D", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("P078", "P078", "Dochód po odliczeniu dochodów (przychodów) wolnych", "E", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("P079", "P079", "Odliczenie od dochodu straty z lat ubiegłych według zasad obowiązujących do dnia 31 grudnia 2017 r", "E", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("P080", "P080", "Odliczenie od dochodu straty z lat ubiegłych według zasad obowiązujących do dnia 31 grudnia 2017 r", "E", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("P081", "P081", "Dochód po odliczeniu straty z lat ubiegłych według zasad obowiązujących do dnia 31 grudnia 2017 r.", "E", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("P082", "P082", "Dochód po odliczeniu straty z lat ubiegłych według zasad obowiązujących do dnia 31 grudnia 2017 r.", "E", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("P083", "P083", "Odliczenia od dochodu strat z lat ubiegłych", "E", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("P084", "P084", "Odliczenia od dochodu strat z lat ubiegłych", "E", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("P085", "P085", "Inne odliczenia od dochodu", "E", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("P086", "P086", "Inne odliczenia od dochodu", "E", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("P087", "P087", "Razem odliczenia od dochodu", "E", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("P088", "P088", "Razem odliczenia od dochodu", "E", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("P089", "P089", "Odliczenia z tytułu wydatków inwestycyjnych", "E", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("P090", "P090", "Odliczenia z tytułu wydatków inwestycyjnych", "E", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("P091", "P091", "Razem dochody (przychody) wolne i odliczenia", "E", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("P092", "P092", "Razem dochody (przychody) wolne i odliczenia", "E", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("P093", "P093", "Podstawa opodatkowania", "E", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("P094", "P094", "Strata", "E", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("P095", "P095", "Odliczenia zmniejszające podstawę opodatkowania z tytułu wydatków na nabycie nowej technologii", "E", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("P096", "P096", "Odliczenia zmniejszające podstawę opodatkowania z tytułu kosztów uzyskania przychodów poniesionych na działalność badawczo-rozwojową", "E", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("P097", "P097", "Razem odliczenia zmniejszające podstawę opodatkowania", "E", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("P098", "P098", "Kwota odliczonych w poprzednich latach wydatków inwestycyjnych - w związku z utratą prawa do odliczeń", "E", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("P099", "P099", "Kwota zwolnionych od podatków dochodów uzyskanych z działalności gospodarczej prowadzonej na terenie specjalnej strefy ekonomicznej - w związku z utratą prawa do zwolnienia", "E", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("P100", "P100", "Kwota odliczonych wydatków z tytułu nabycia nowych technologii - w związku z utratą prawa do odliczeń", "E", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("P101", "P101", "Inne doliczenia do podstawy - tytuł (wymienić)", "E", new DataTypes.TextDT(), false),
            new TaxDeclarationField("P102", "P102", "Inne doliczenia do podstawy - kwota", "E", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("P103", "P103", "Razem kwota zwiększająca podstawę opodatkowania / zmniejszająca stratę", "E", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("P104", "P104", "Podstawa opodatkowania", "E", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P105", "P105", "Strata", "E", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P106", "P106", "Stawka podatku - art.19 ustawy", "F", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P107", "P107", "Podatek należny według stawki z poz.68, obliczony od kwoty z poz.66", "F", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("P108", "P108", "Odliczenia od podatku", "F", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("P109", "P109", "Podatek należny po odliczeniach za rok podatkowy wykazany w poz.4 i 5", "F", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P110", "P110", "Rok", "F", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P111", "P111", "20% należnego podatku wykazanego w zeznaniu składanym za rok podatkowy objęty zwolnieniem...,", "F", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P112", "P112", "Należna zaliczka - miesiąc 1", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P113", "P113", "Należna zaliczka - miesiąc 2", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P114", "P114", "Należna zaliczka - miesiąc 3 / kwartał 1", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P115", "P115", "Należna zaliczka - miesiąc 4", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P116", "P116", "Należna zaliczka - miesiąc 5", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P117", "P117", "Należna zaliczka - miesiąc 6 / kwartał 2", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P118", "P118", "Należny podatek - miesiąc 1", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P119", "P119", "Należny podatek - miesiąc 2", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P120", "P120", "Należny podatek - miesiąc 3 / kwartał 1", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P121", "P121", "Należny podatek - miesiąc 4", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P122", "P122", "Należny podatek - miesiąc 5", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P123", "P123", "Należny podatek - miesiąc 6 / kwartał 2", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P124", "P124", "Zapłacony podatek - miesiąc 1", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P125", "P125", "Zapłacony podatek - miesiąc 2", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P126", "P126", "Zapłacony podatek - miesiąc 3 / kwartał 1", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P127", "P127", "Zapłacony podatek - miesiąc 4", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P128", "P128", "Zapłacony podatek - miesiąc 5", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P129", "P129", "Zapłacony podatek - miesiąc 6 / kwartał 2", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P130", "P130", "Zaliczka zapłacona - miesiąc 1", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P131", "P131", "Zaliczka zapłacona - miesiąc 2", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P132", "P132", "Zaliczka zapłacona - miesiąc 3 / kwartał 1", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P133", "P133", "Zaliczka zapłacona - miesiąc 4", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P134", "P134", "Zaliczka zapłacona - miesiąc 5", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P135", "P135", "Zaliczka zapłacona - miesiąc 6 / kwartał 2", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P136", "P136", "Należna zaliczka - miesiąc 7", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P137", "P137", "Należna zaliczka - miesiąc 8", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P138", "P138", "Należna zaliczka - miesiąc 9 / kwartał 3", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P139", "P139", "Należna zaliczka - miesiąc 10", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P140", "P140", "Należna zaliczka - miesiąc 11", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P141", "P141", "Należna zaliczka - miesiąc 12 / kwartał 4", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P142", "P142", "Należny podatek - miesiąc 7", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P143", "P143", "Należny podatek - miesiąc 8", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P144", "P144", "Należny podatek - miesiąc 9 / kwartał 3", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P145", "P145", "Należny podatek - miesiąc 10", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P146", "P146", "Należny podatek - miesiąc 11", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P147", "P147", "Należny podatek - miesiąc 12 / kwartał 4", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P148", "P148", "Zapłacony podatek - miesiąc 7", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P149", "P149", "Zapłacony podatek - miesiąc 8", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P150", "P150", "Zapłacony podatek - miesiąc 9 / kwartał 3", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P151", "P151", "Zapłacony podatek - miesiąc 10", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P152", "P152", "Zapłacony podatek - miesiąc 11", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P153", "P153", "Zapłacony podatek - miesiąc 12 / kwartał 4", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P154", "P154", "Zaliczka zapłacona - miesiąc 7", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P155", "P155", "Zaliczka zapłacona - miesiąc 8", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P156", "P156", "Zaliczka zapłacona - miesiąc 9 / kwartał 3", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P157", "P157", "Zaliczka zapłacona - miesiąc 10", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P158", "P158", "Zaliczka zapłacona - miesiąc 11", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P159", "P159", "Zaliczka zapłacona - miesiąc 12 / kwartał 4", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P160", "P160", "Należna zaliczka - miesiąc 13", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P161", "P161", "Należna zaliczka - miesiąc 14", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P162", "P162", "Należna zaliczka - miesiąc 15 / kwartał 5", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P163", "P163", "Należna zaliczka - miesiąc 16", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P164", "P164", "Należna zaliczka - miesiąc 17", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P165", "P165", "Należna zaliczka - miesiąc 18 / kwartał 6", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P166", "P166", "Należny podatek - miesiąc 13", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P167", "P167", "Należny podatek - miesiąc 14", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P168", "P168", "Należny podatek - miesiąc 15 / kwartał 5", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P169", "P169", "Należny podatek - miesiąc 16", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P170", "P170", "Należny podatek - miesiąc 17", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P171", "P171", "Należny podatek - miesiąc 18 / kwartał 6", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P172", "P172", "Zapłacony podatek - miesiąc 13", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P173", "P173", "Zapłacony podatek - miesiąc 14", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P174", "P174", "Zapłacony podatek - miesiąc 15 / kwartał 5", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P175", "P175", "Zapłacony podatek - miesiąc 16", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P176", "P176", "Zapłacony podatek - miesiąc 17", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P177", "P177", "Zapłacony podatek - miesiąc 18 / kwartał 6", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P178", "P178", "Zaliczka zapłacona - miesiąc 13", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P179", "P179", "Zaliczka zapłacona - miesiąc 14", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P180", "P180", "Zaliczka zapłacona - miesiąc 15 / kwartał 5", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P181", "P181", "Zaliczka zapłacona - miesiąc 16", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P182", "P182", "Zaliczka zapłacona - miesiąc 17", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P183", "P183", "Zaliczka zapłacona - miesiąc 18 / kwartał 6", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P184", "P184", "Należna zaliczka - miesiąc 19", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P185", "P185", "Należna zaliczka - miesiąc 20", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P186", "P186", "Należna zaliczka - miesiąc 21 / kwartał 7", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P187", "P187", "Należna zaliczka - miesiąc 22", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P188", "P188", "Należna zaliczka - miesiąc 23", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P189", "P189", "Należna zaliczka - Razem", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P190", "P190", "Należny podatek - miesiąc 19", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P191", "P191", "Należny podatek - miesiąc 20", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P192", "P192", "Należny podatek - miesiąc 21 / kwartał 7", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P193", "P193", "Należny podatek - miesiąc 22", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P194", "P194", "Należny podatek - miesiąc 23", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P195", "P195", "Należny podatek - Razem", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P196", "P196", "Zapłacony podatek - miesiąc 19", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P197", "P197", "Zapłacony podatek - miesiąc 20", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P198", "P198", "Zapłacony podatek - miesiąc 21 / kwartał 7", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P199", "P199", "Zapłacony podatek - miesiąc 22", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P200", "P200", "Zapłacony podatek - miesiąc 23", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P201", "P201", "Zapłacony podatek - Razem", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P202", "P202", "Zaliczka zapłacona - miesiąc 19", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P203", "P203", "Zaliczka zapłacona - miesiąc 20", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P204", "P204", "Zaliczka zapłacona - miesiąc 21 / kwartał 7", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P205", "P205", "Zaliczka zapłacona - miesiąc 22", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P206", "P206", "Zaliczka zapłacona - miesiąc 23", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P207", "P207", "Zaliczka zapłacona - Razem", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P208", "P208", "Różnica pomiędzy podatkiem należnym a sumą należnych zaliczek za rok podatkowy", "I", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P209", "P209", "Różnica pomiędzy sumą należnych zaliczek za rok podatkowy a podatkiem należnym", "I", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P210", "P210", "Suma zaliczek wpłaconych przez podatnika", "J", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P211", "P211", "Suma wpłat dokonanych przez podatnika", "J", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P212", "P212", "Kwota zwiększająca podatek / zmniejszająca nadpłatę", "J", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P213", "P213", "Kwota do zapłaty", "J", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P214", "P214", "Nadpłata", "J", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P215", "P215", "Wydatkowany dochód - miesiąc 1", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P216", "P216", "Wydatkowany dochód - miesiąc 2", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P217", "P217", "Wydatkowany dochód - miesiąc 3", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P218", "P218", "Wydatkowany dochód - miesiąc 4", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P219", "P219", "Wydatkowany dochód - miesiąc 5", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P220", "P220", "Wydatkowany dochód - miesiąc 6", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P221", "P221", "Należny podatek - miesiąc 1", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P222", "P222", "Należny podatek - miesiąc 2", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P223", "P223", "Należny podatek - miesiąc 3", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P224", "P224", "Należny podatek - miesiąc 4", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P225", "P225", "Należny podatek - miesiąc 5", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P226", "P226", "Należny podatek - miesiąc 6", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P227", "P227", "Wydatkowany dochód - miesiąc 7", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P228", "P228", "Wydatkowany dochód - miesiąc 8", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P229", "P229", "Wydatkowany dochód - miesiąc 9", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P230", "P230", "Wydatkowany dochód - miesiąc 10", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P231", "P231", "Wydatkowany dochód - miesiąc 11", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P232", "P232", "Wydatkowany dochód - miesiąc 12", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P233", "P233", "Należny podatek - miesiąc 7", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P234", "P234", "Należny podatek - miesiąc 8", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P235", "P235", "Należny podatek - miesiąc 9", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P236", "P236", "Należny podatek - miesiąc 10", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P237", "P237", "Należny podatek - miesiąc 11", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P238", "P238", "Należny podatek - miesiąc 12", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P239", "P239", "Wydatkowany dochód - miesiąc 13", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P240", "P240", "Wydatkowany dochód - miesiąc 14", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P241", "P241", "Wydatkowany dochód - miesiąc 15", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P242", "P242", "Wydatkowany dochód - miesiąc 16", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P243", "P243", "Wydatkowany dochód - miesiąc 17", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P244", "P244", "Wydatkowany dochód - miesiąc 18", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P245", "P245", "Należny podatek - miesiąc 13", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P246", "P246", "Należny podatek - miesiąc 14", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P247", "P247", "Należny podatek - miesiąc 15", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P248", "P248", "Należny podatek - miesiąc 16", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P249", "P249", "Należny podatek - miesiąc 17", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P250", "P250", "Należny podatek - miesiąc 18", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P251", "P251", "Wydatkowany dochód - miesiąc 19", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P252", "P252", "Wydatkowany dochód - miesiąc 20", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P253", "P253", "Wydatkowany dochód - miesiąc 21", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P254", "P254", "Wydatkowany dochód - miesiąc 22", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P255", "P255", "Wydatkowany dochód - miesiąc 23", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P256", "P256", "Należny podatek - miesiąc 19", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P257", "P257", "Należny podatek - miesiąc 20", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P258", "P258", "Należny podatek - miesiąc 21", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P259", "P259", "Należny podatek - miesiąc 22", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P260", "P260", "Należny podatek - miesiąc 23", "G", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P261", "P261", "Dochody wydatkowane przez podatników, o których mowa w art.17 ust.1 ustawy, w roku podatkowym na inne cele niż...", "K", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("P262", "P262", "Podatek należny według stawki z poz.68, obliczony od kwoty z poz.149", "K", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P263", "P263", "Kwota podatku naliczona zgodnie z art.39 ust.4 ustawy", "K", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("P264", "P264", "Kwota odsetek naliczonych od dnia zaliczenia do kosztów uzyskania przychodów wydatków na nabycie lub wytworzenie...", "K", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("PZ2007", "PZ2007", "Dochody (przychody) wolne od podatku na podstawie art.17 ust.1 ustawy...", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2008", "PZ2008", "Dochody (przychody) wolne od podatku na podstawie art.17 ust.1 ustawy...", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2009", "PZ2009", "Dochody z tytułu sprzedaży całości lub części nieruchomości wchodzącej w skład gospdarstwa rolnego...", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2010", "PZ2010", "Dochody z tytułu sprzedaży całości lub części nieruchomości wchodzącej w skład gospdarstwa rolnego...", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2011", "PZ2011", "Dochody wolne od podatku art. 17 ust. 1 pkt 3 ustawy osiągane poza RP, ...", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2012", "PZ2012", "Dochody wolne od podatku art. 17 ust. 1 pkt 3 ustawy osiągane poza RP, ...", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2013", "PZ2013", "Dochody (przychody) wolne od podatku  na podstawie  art.17 ust.1 pkt 4 ustawy w  części przeznaczone...", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2014", "PZ2014", "Dochody (przychody) wolne od podatku  na podstawie  art.17 ust.1 pkt 4 ustawy w  części przeznaczone...", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2015", "PZ2015", "Dochody kościelnych osób prawnych oraz dochody spółek, których jedynymi udziałowcami są kościelne osoby...", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2016", "PZ2016", "Dochody kościelnych osób prawnych oraz dochody spółek, których jedynymi udziałowcami są kościelne osoby...", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2017", "PZ2017", "Dochody spółek, których udziałowcami (akcjonariuszami) są wyłącznie organizacje działające na podsatwie ustawy - Prawo o stowarzyszeniach...", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2018", "PZ2018", "Dochody spółek, których udziałowcami (akcjonariuszami) są wyłącznie organizacje działające na podsatwie ustawy - Prawo o stowarzyszeniach...", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2019", "PZ2019", "Dochody organizacji pożytku publicznego wolne na podsatwie art. 17 ust. 1 pkt 6c ustawy...", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2020", "PZ2020", "Dochody organizacji pożytku publicznego wolne na podsatwie art. 17 ust. 1 pkt 6c ustawy...", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2021", "PZ2021", "Dochodzy z działaności pozaroliczej i z działów  specjlanych produkcji rolnej...", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2022", "PZ2022", "Dochodzy z działaności pozaroliczej i z działów  specjlanych produkcji rolnej...", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2023", "PZ2023", "Dotacje, subwencje, dopłaty i inne nieodpłatne świadczenia - wolne od podatku na podstawie art. 17 ust. 1 pkt 21 ustawy", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2024", "PZ2024", "Dotacje, subwencje, dopłaty i inne nieodpłatne świadczenia - wolne od podatku na podstawie art. 17 ust. 1 pkt 21 ustawy", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2025", "PZ2025", "Dochody wolne od podatku na podstawie art. 17 ust.1 pkt 23 i pkt 24 ustawy", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2026", "PZ2026", "Dochody wolne od podatku na podstawie art. 17 ust.1 pkt 23 i pkt 24 ustawy", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2027", "PZ2027", "Dochody wolne od podatku zgodnie z art.17 ust.1 pkt 34 ustawy...", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2028", "PZ2028", "Dochody wolne od podatku zgodnie z art.17 ust.1 pkt 34 ustawy...", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2029", "PZ2029", "Dopłaty bezpośrednie stosowane w ramach Współnej Polityki Rolnej...", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2030", "PZ2030", "Dopłaty bezpośrednie stosowane w ramach Współnej Polityki Rolnej...", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2031", "PZ2031", "Umorzenie należności i wierzytelności przypadające agencjom płatniczym w ramach Wspólnej Polityki Rolnej...", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2032", "PZ2032", "Umorzenie należności i wierzytelności przypadające agencjom płatniczym w ramach Wspólnej Polityki Rolnej...", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2033", "PZ2033", "Dochody związków zawodowych, społeczno-zawodowych organizacji rolników, izb gospodarczych, organizacji samorządu gospodarczego rzemiosła...", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2034", "PZ2034", "Dochody związków zawodowych, społeczno-zawodowych organizacji rolników, izb gospodarczych, organizacji samorządu gospodarczego rzemiosła...", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2035", "PZ2035", "Składki członkowskie członków organizacji politycznych, i zawodowych na podstawie art.17 ust.1 pkt 40 usatwy", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2036", "PZ2036", "Składki członkowskie członków organizacji politycznych, i zawodowych na podstawie art.17 ust.1 pkt 40 usatwy", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2037", "PZ2037", "Dochody spółdzielni mieszkniowych, wspólnot mieszkaniowych, towarzystw budownictwa społecznego...", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2038", "PZ2038", "Dochody spółdzielni mieszkniowych, wspólnot mieszkaniowych, towarzystw budownictwa społecznego...", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2039", "PZ2039", "Dotacje utrzymane z budżetu państwa lub budżetu jednostek samorządowych - wolne od podatku art.17 ust.1 pkt 47 ustawy", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2040", "PZ2040", "Dotacje utrzymane z budżetu państwa lub budżetu jednostek samorządowych - wolne od podatku art.17 ust.1 pkt 47 ustawy", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2041", "PZ2041", "Kwoty otrzymanej od agencji rządowych lub agencji wykonawczych - wolne od podatku art.17 ust.1 pkt 48 ustawy", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2042", "PZ2042", "Kwoty otrzymanej od agencji rządowych lub agencji wykonawczych - wolne od podatku art.17 ust.1 pkt 48 ustawy", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2043", "PZ2043", "Dochody grup producentów rolnych - wolne od podatku art. 17 ust. 1 pkt 49 ustawy", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2044", "PZ2044", "Dochody grup producentów rolnych - wolne od podatku art. 17 ust. 1 pkt 49 ustawy", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2045", "PZ2045", "Dochody (przychody) z tytułu płatności w ramach programów finansowych  z udziałem środków europejskich...", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2046", "PZ2046", "Dochody (przychody) z tytułu płatności w ramach programów finansowych  z udziałem środków europejskich...", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2047", "PZ2047", "Dochody (przychody) z tytułu środków finansowych, otrzymanych przez uczestnika projektu - wolne od podatku na podstawie art.17 ust.1 pkt 53 ustawy", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2048", "PZ2048", "Dochody (przychody) z tytułu środków finansowych, otrzymanych przez uczestnika projektu - wolne od podatku na podstawie art.17 ust.1 pkt 53 ustawy", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2049", "PZ2049", "Dochody (przychody) z tytułu środków finansowych, otrzymanych przez uczestnika projektu - wolne od podatku na podstawie art.17 ust.1 pkt 55 ustawy", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2050", "PZ2050", "Dochody (przychody) z tytułu środków finansowych, otrzymanych przez uczestnika projektu - wolne od podatku na podstawie art.17 ust.1 pkt 55 ustawy", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2051", "PZ2051", "Dochody (przychody) wolne od podatku na podstawie art. 17 ust. 1 pkt 57 ustawy", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2052", "PZ2052", "Dochody (przychody) wolne od podatku na podstawie art. 17 ust. 1 pkt 57 ustawy", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2053", "PZ2053", "Dochody (przychody) wolne od podatku na podstawie art. 17 ust. 1 pkt 58 ustawy", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2054", "PZ2054", "Dochody (przychody) wolne od podatku na podstawie art. 17 ust. 1 pkt 58 ustawy", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2055", "PZ2055", "Pozostałe dochody (przychody) wolne od podatku na podstawie art. 17 ust. 1 ustawy, z wyjątkiem...", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2056", "PZ2056", "Pozostałe dochody (przychody) wolne od podatku na podstawie art. 17 ust. 1 ustawy, z wyjątkiem...", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2057", "PZ2057", "Dochody wolne od podatku w zakresie określonym ustawą wymienioną w art. 40 ust. 2 pkt 3 ustawy", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2058", "PZ2058", "Dochody wolne od podatku w zakresie określonym ustawą wymienioną w art. 40 ust. 2 pkt 3 ustawy", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2059", "PZ2059", "Dochody spółek zarządzających specjalnymi strefami ekonomicznymi, wolne od podatku na podstawie przepisów wykonawczych do ustawy z dnia 20 października 1994", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2060", "PZ2060", "Dochody spółek zarządzających specjalnymi strefami ekonomicznymi, wolne od podatku na podstawie przepisów wykonawczych do ustawy z dnia 20 października 1994", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2061", "PZ2061", "Dochody wolne od podatku na podstawie ustawy o specjalnych strefach ekonomicznych... (góra)", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2062", "PZ2062", "Dochody wolne od podatku na podstawie ustawy o specjalnych strefach ekonomicznych... (góra)", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2063", "PZ2063", "Dochody wolne od podatku na podstawie ustawy o specjalnych strefach ekonomicznych... (dół)", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2064", "PZ2064", "Dochody wolne od podatku na podstawie ustawy o specjalnych strefach ekonomicznych... (dół)", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2065", "PZ2065", "Dochody zwolnione od podatku na podstawie art.20 ust.3 ustawy", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2066", "PZ2066", "Dochody zwolnione od podatku na podstawie art.20 ust.3 ustawy", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2067", "PZ2067", "Dochody ze zbycia udziałów lub akcji zwolnione od podatku na podstawie art. 14 ustawy z dnia 25 września 2015 r ...", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2068", "PZ2068", "Dochody ze zbycia udziałów lub akcji zwolnione od podatku na podstawie art. 14 ustawy z dnia 25 września 2015 r ...", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2069", "PZ2069", "Inne dochody (przychody) wolne (zwolnione) ... -Tytuł", "Z2 B", new DataTypes.TextDT(), false),
            new TaxDeclarationField("PZ2070", "PZ2070", "Inne dochody (przychody) wolne (zwolnione) ... - Kwota", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2071", "PZ2071", "Inne dochody (przychody) wolne (zwolnione) ... - Kwota", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2072", "PZ2072", "Razem dochody wolne", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2073", "PZ2073", "Razem dochody wolne", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2074", "PZ2074", "Rok poniesienia straty - 1", "Z2 B", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("PZ2075", "PZ2075", "Kwota poniesionej straty - 1", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2076", "PZ2076", "Kwota straty odliczona w latach poprzednich - 1", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2077", "PZ2077", "Kwota straty do odliczenia w roku bieżącym - 1", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2078", "PZ2078", "Rok poniesienia straty - 2", "Z2 B", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("PZ2079", "PZ2079", "Kwota poniesionej straty - 2", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2080", "PZ2080", "Kwota straty odliczona w latach poprzednich - 2", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2081", "PZ2081", "Kwota straty do odliczenia w roku bieżącym - 2", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2082", "PZ2082", "Rok poniesienia straty - 3", "Z2 B", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("PZ2083", "PZ2083", "Kwota poniesionej straty - 3", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2084", "PZ2084", "Kwota straty odliczona w latach poprzednich - 3", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2085", "PZ2085", "Kwota straty do odliczenia w roku bieżącym - 3", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2086", "PZ2086", "Rok poniesienia straty - 4", "Z2 B", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("PZ2087", "PZ2087", "Kwota poniesionej straty - 4", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2088", "PZ2088", "Kwota straty odliczona w latach poprzednich - 4", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2089", "PZ2089", "Kwota straty do odliczenia w roku bieżącym - 4", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2090", "PZ2090", "Rok poniesienia straty - 5", "Z2 B", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("PZ2091", "PZ2091", "Kwota poniesionej straty - 5", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2092", "PZ2092", "Kwota straty odliczona w latach poprzednich - 5", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2093", "PZ2093", "Kwota straty do odliczenia w roku bieżącym - 5", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2094", "PZ2094", "Kwota strat z lat ubiegłych podlegająca odliczeniu", "Z2 B", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("PZ2095", "PZ2095", "Rok poniesienia straty - 1", "Z2 B", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("PZ2096", "PZ2096", "Kwota poniesionej straty - 1", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2097", "PZ2097", "Kwota straty odliczona w latach poprzednich - 1", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2098", "PZ2098", "Kwota straty do odliczenia w roku bieżącym - 1", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2099", "PZ2099", "Rok poniesienia straty - 2", "Z2 B", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("PZ2100", "PZ2100", "Kwota poniesionej straty - 2", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2101", "PZ2101", "Kwota straty odliczona w latach poprzednich - 2", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2102", "PZ2102", "Kwota straty do odliczenia w roku bieżącym - 2", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2103", "PZ2103", "Rok poniesienia straty - 3", "Z2 B", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("PZ2104", "PZ2104", "Kwota poniesionej straty - 3", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2105", "PZ2105", "Kwota straty odliczona w latach poprzednich - 3", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2106", "PZ2106", "Kwota straty do odliczenia w roku bieżącym - 3", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2107", "PZ2107", "Rok poniesienia straty - 4", "Z2 B", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("PZ2108", "PZ2108", "Kwota poniesionej straty - 4", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2109", "PZ2109", "Kwota straty odliczona w latach poprzednich - 4", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2110", "PZ2110", "Kwota straty do odliczenia w roku bieżącym - 4", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2111", "PZ2111", "Rok poniesienia straty - 5", "Z2 B", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("PZ2112", "PZ2112", "Kwota poniesionej straty - 5", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2113", "PZ2113", "Kwota straty odliczona w latach poprzednich - 5", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2114", "PZ2114", "Kwota straty do odliczenia w roku bieżącym - 5", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2115", "PZ2115", "Kwota strat z lat ubiegłych podlegająca odliczeniu", "Z2 B", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("PZ2116", "PZ2116", "Rok poniesienia straty - 1", "Z2 B", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("PZ2117", "PZ2117", "Kwota poniesionej straty - 1", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2118", "PZ2118", "Kwota straty odliczona w latach poprzednich - 1", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2119", "PZ2119", "Kwota straty do odliczenia w roku bieżącym - 1", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2120", "PZ2120", "Rok poniesienia straty - 2", "Z2 B", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("PZ2121", "PZ2121", "Kwota poniesionej straty - 2", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2122", "PZ2122", "Kwota straty odliczona w latach poprzednich - 2", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2123", "PZ2123", "Kwota straty do odliczenia w roku bieżącym - 2", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2124", "PZ2124", "Rok poniesienia straty - 3", "Z2 B", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("PZ2125", "PZ2125", "Kwota poniesionej straty - 3", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2126", "PZ2126", "Kwota straty odliczona w latach poprzednich - 3", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2127", "PZ2127", "Kwota straty do odliczenia w roku bieżącym - 3", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2128", "PZ2128", "Rok poniesienia straty - 4", "Z2 B", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("PZ2129", "PZ2129", "Kwota poniesionej straty - 4", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2130", "PZ2130", "Kwota straty odliczona w latach poprzednich - 4", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2131", "PZ2131", "Kwota straty do odliczenia w roku bieżącym - 4", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2132", "PZ2132", "Rok poniesienia straty - 5", "Z2 B", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("PZ2133", "PZ2133", "Kwota poniesionej straty - 5", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2134", "PZ2134", "Kwota straty odliczona w latach poprzednich - 5", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2135", "PZ2135", "Kwota straty do odliczenia w roku bieżącym - 5", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2136", "PZ2136", "Kwota strat z lat ubiegłych podlegająca odliczeniu", "Z2 B", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("PZ2137", "PZ2137", "Odliczenia darowizn zgodnie z art.18 ust.1 pkt 1 ustawy", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2138", "PZ2138", "Odliczenia darowizn zgodnie z art.18 ust.1 pkt 1 ustawy", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2139", "PZ2139", "Odliczenia darowizn na cele kultu religijnego zgodnie z art.18 ust.1 pkt 7 ustawy", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2140", "PZ2140", "Odliczenia darowizn na cele kultu religijnego zgodnie z art.18 ust.1 pkt 7 ustawy", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2141", "PZ2141", "Odliczenia darowizn na podstawie odrębnych ustaw", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2142", "PZ2142", "Odliczenia darowizn na podstawie odrębnych ustaw", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2143", "PZ2143", "Ogółem odliczenia darowizn", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2144", "PZ2144", "Ogółem odliczenia darowizn", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2145", "PZ2145", "Odliczenia zgodnie z art.18 ust.1 pkt 6 ustawy", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2146", "PZ2146", "Odliczenia zgodnie z art.18 ust.1 pkt 6 ustawy", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2147", "PZ2147", "Inne odliczenia niewymienione ... - tytuł", "Z2 B", new DataTypes.TextDT(), false),
            new TaxDeclarationField("PZ2148", "PZ2148", "Inne odliczenia niewymienione ... - kwota", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2149", "PZ2149", "Inne odliczenia niewymienione ... - kwota", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2150", "PZ2150", "Razem odliczenia od dochodu", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2151", "PZ2151", "Razem odliczenia od dochodu", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2152", "PZ2152", "Razem odliczenia od dochodu", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2153", "PZ2153", "Razem odliczenia od dochodu", "Z2 B", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2154", "PZ2154", "Wydatki inwestycyjne, o których mowa w art.39 ust.4 ustawy", "Z2 C", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2155", "PZ2155", "Wydatki inwestycyjne, o których mowa w art.39 ust.4 ustawy", "Z2 C", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2156", "PZ2156", "Dodatkowa obniżka dochodu przysługująca na podstawie §10 rozporządzenia R.M. z dnia 24 stycznia 1995...", "Z2 C", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2157", "PZ2157", "Dodatkowa obniżka dochodu przysługująca na podstawie §10 rozporządzenia R.M. z dnia 24 stycznia 1995...", "Z2 C", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2158", "PZ2158", "Razem odliczenia od dochodu", "Z2 C", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2159", "PZ2159", "Razem odliczenia od dochodu", "Z2 C", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2160", "PZ2160", "Wydatki na nabycie nowej technologii", "Z2 D", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2161", "PZ2161", "Odliczenia od podatku zgodnie z art.20 ustawy", "Z2 E", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2162", "PZ2162", "Inne odliczenia od podatku", "Z2 E", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2163", "PZ2163", "Zwolnienie na podstawie art.23 ustawy z dnia 14 czerwca 1991... - numer decyzji MF", "Z2 E", new DataTypes.TextDT(), false),
            new TaxDeclarationField("PZ2164", "PZ2164", "Zwolnienie na podstawie art.23 ustawy z dnia 14 czerwca 1991... - kwota", "Z2 E", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2165", "PZ2165", "Zwolnienie na podstawie art.23 ustawy z dnia 14 czerwca 1991... - data rozporządzenia", "Z2 E", new DataTypes.DateDT(), false),
            new TaxDeclarationField("PZ2166", "PZ2166", "Zaniechanie poboru podatku na podstawie rozporządzeń Ministra Finansów - data rozporządzenia", "Z2 E", new DataTypes.DateDT(), false),
            new TaxDeclarationField("PZ2167", "PZ2167", "Zaniechanie poboru podatku na podstawie rozporządzeń Ministra Finansów - kwota", "Z2 E", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2168", "PZ2168", "Zaniechanie poboru podatku na podstawie rozporządzeń Ministra Finansów - tytuł rozporządzenia", "Z2 E", new DataTypes.TextDT(), false),
            new TaxDeclarationField("PZ2169", "PZ2169", "Obniżki z innych tytułów - tytuł", "Z2 E", new DataTypes.TextDT(), false),
            new TaxDeclarationField("PZ2170", "PZ2170", "Obniżki z innych tytułów - kwota", "Z2 E", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2171", "PZ2171", "Obniżka podatku na podstawie art. 1a ust. 10c pkt 1 ustawy", "Z2 E", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2172", "PZ2172", "Ogółem zwolnienia, zaniechania, obniżki i odliczenia od podatku", "Z2 E", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2173", "PZ2173", "Dochody (przychody), o których mowa w art.10 ustawy, ...", "Z2 F", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2174", "PZ2174", "Dochody (przychody), o których mowa w art.10 ustawy w związku z art.17 ust.1 pkt 20 ustawy", "Z2 F", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2175", "PZ2175", "Dochody (przychody), o których mowa w art.10 ustawy, inne niż wymienione w opisie do poz.85 i 86, a podlegające opodatkowaniu", "Z2 F", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2176", "PZ2176", "Pobrany przez płatnika podatek od dochodów (przychodów) z poz.87,...", "Z2 F", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("PZ2177", "PZ2177", "Wpłacony bezpośrednio przez podatnika podatek od dochodu z poz.87, jednak w kwocie nie większej niż wykazana w deklaracji CIT-6AR", "Z2 F", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("PZ2178", "PZ2178", "Suma dochodów uzyskanych w roku podatkowym i w latach poprzedzających rok podatkowy, w tym także dochody uzyskane przed 1995 r.", "Z2 F", new DataTypes.DecimalDT(), false),
            new TaxDeclarationField("PZ2179", "PZ2179", "Kwoty, o których mowa w art.21 ustawy", "Z2 F", new DataTypes.IntegerDT(), false),
            new TaxDeclarationField("PZ2180", "PZ2180", "Podatek potrącony od wypłat z poz.91 - art.26 ust.1 ustawy", "Z2 F", new DataTypes.IntegerDT(), false),
            };
        }

        /// <summary>
        /// Builds the section catalogue as pairs of a code and a Polish title. Codes "0", "A", "B"
        /// and "B.1" to "B.3" have titles; every code from "C" to "Z2 F" has an empty title. The
        /// field entries use these exact strings, including the space in codes such as "Z2 B", so a
        /// code renamed here no longer equals the one written in the field entries.
        /// </summary>
        private List<TaxDeclarationSection> CreateSectionList()
        {
            // No capacity is given, and the list holds exactly the entries below, in this order.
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
