/*
 * Describes one tax form type through a fixed catalogue of fields and sections, constant metadata,
 * and factory methods that build form instances. The constructor builds the field and section
 * lists first. Only then does it create a DeclarationConstructor bound to this object, and every
 * later factory call reuses that one constructor. Dictionary input goes from CreateFromDictionary
 * to constructorFromDict.Construct, then into the public CreateFromXML, which forwards to the
 * private overload with summing turned on. There a non-null document passes through
 * constructorFromDict.SumUpFields before it is wrapped in a Pit11_24TaxDeclarationForm.
 * CreateEmpty skips both steps and wraps a fresh XmlDocument.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;

namespace eDeklaracje.TaxDeclarationForms.Pit11_24
{
    /// <summary>
    /// Implements ITaxDeclarationFormType with fixed answers: every metadata property returns a
    /// constant or a readonly field, and the version and property lookups ignore their arguments.
    /// </summary>
    public class Pit11_24TaxDeclarationFormType : ITaxDeclarationFormType
    {
        // zmienne statyczne
        private const string BaseTypeString = "PIT-11";
        /// <summary>
        /// Returned by Type. It holds the same text as DisplayNameString, so Type and DisplayName
        /// yield equal strings, while BaseType yields the shorter string without the "(24)" suffix.
        /// </summary>
        private const string TypeString = "PIT-11 (24)";
        private const string DisplayNameString = "PIT-11 (24)";
        /// <summary>
        /// Returned by Description and also, through VersionDescription, as the version text, so
        /// editing it changes both properties at once.
        /// </summary>
        private const string DescriptionString = "Informacja o dochodach oraz o pobranych zaliczkach na podatek dochodowy";

        /// <summary>
        /// Created once in the constructor and bound to this instance. CreateFromDictionary uses it
        /// to turn a dictionary into XML, and the private CreateFromXML overload uses it to run
        /// SumUpFields on incoming documents.
        /// </summary>
        private readonly DeclarationConstructor constructorFromDict;

        /// <summary>
        /// Built once in the constructor. Fields returns this same list object without copying it,
        /// so every caller enumerates the one shared instance.
        /// </summary>
        private readonly List<TaxDeclarationField> fieldList;

        /// <summary>
        /// Built once in the constructor and returned as-is by Sections. Its order is the insertion
        /// order used in CreateSectionList.
        /// </summary>
        private readonly List<TaxDeclarationSection> sectionList;

        /// <summary>
        /// Fixed start date reported by ValidSince. It is readonly and set by its initializer, so
        /// it already holds its value when the constructor body runs.
        /// </summary>
        private readonly DateTime validSince = new DateTime(2019, 1, 1);

        /// <summary>
        /// Builds the whole catalogue eagerly. Each instance gets its own field list, its own
        /// section list and its own DeclarationConstructor.
        /// </summary>
        public Pit11_24TaxDeclarationFormType()
        {
            // tworzymy pola
            fieldList = CreateFieldsList();
            // The two lists do not depend on each other, but both must exist before the
            // DeclarationConstructor is created below.
            sectionList = CreateSectionList();

            // Created last on purpose. Fields and Sections are already assigned when this object
            // is handed over, so anything the DeclarationConstructor reads through them during its
            // own construction sees populated lists rather than null.
            constructorFromDict = new DeclarationConstructor(this);
        }

        /// <summary>
        /// Builds a form from key/value pairs. Construct turns the dictionary into an XML document,
        /// and that document then takes the same path as direct XML input, including SumUpFields
        /// when it is not null.
        /// </summary>
        public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
        {
            var xml = constructorFromDict.Construct(dictionary);
            // Going through the public XML entry means dictionary input always gets the summing
            // step. If Construct returned null, the result would instead be a form over a new
            // empty XmlDocument.
            return CreateFromXML(xml);
        }

        /// <summary>
        /// Public XML entry point. It always asks for summing, so a caller of this overload cannot
        /// skip SumUpFields for a non-null document.
        /// </summary>
        public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
        {
            // Passes true, so the private overload replaces the document with whatever SumUpFields
            // returns.
            return CreateFromXML(xml, true);
        }

        /// <summary>
        /// Normalises the input before building the form. A null document becomes a new empty
        /// XmlDocument and is never summed. Otherwise, when sumUpFields is true, the document
        /// returned by SumUpFields replaces the one passed in.
        /// </summary>
        private ITaxDeclarationForm CreateFromXML(XmlDocument xml, bool sumUpFields)
        {
            // The null check comes first, so SumUpFields never receives null whatever sumUpFields
            // is set to.
            if (xml == null)
                xml = new XmlDocument();
            else if (sumUpFields)
                xml = constructorFromDict.SumUpFields(xml);

            // Passes this type together with the chosen document. For null input the result
            // matches CreateEmpty, since both wrap a new empty XmlDocument.
            return new Pit11_24TaxDeclarationForm(this, xml);
        }

        /// <summary>
        /// Skips both Construct and SumUpFields and produces the same kind of result as
        /// CreateFromXML(null).
        /// </summary>
        public ITaxDeclarationForm CreateEmpty()
        {
            // Each call allocates its own XmlDocument, so forms from repeated calls never share a
            // document.
            return new Pit11_24TaxDeclarationForm(this, new XmlDocument());
        }

        // właściwości

        public IEnumerable<TaxDeclarationField> Fields => fieldList;

        /// <summary>
        /// Enumeration follows insertion order in CreateSectionList, from "0" through "Z1 B".
        /// </summary>
        public IEnumerable<TaxDeclarationSection> Sections => sectionList;

        public string Type => TypeString;

        /// <summary>
        /// BaseType gives the form family string, while Type adds the "(24)" suffix to it.
        /// </summary>
        public string BaseType => BaseTypeString;

        public string DisplayName => DisplayNameString;

        public string Description => DescriptionString;

        /// <summary>
        /// This class knows a single version. Version is the constant 1, and both SelectVersion
        /// overloads simply return it.
        /// </summary>
        public int Version => 1;

        /// <summary>
        /// Constant true; nothing in this class ever marks the version as unavailable.
        /// </summary>
        public bool VersionIsAvailable => true;

        /// <summary>
        /// Delegates to Description, so the version text and the form description can never differ.
        /// </summary>
        public string VersionDescription => Description;

        /// <summary>
        /// Constant true, which matches the presence of CreateFromDictionary, where forms are built
        /// through constructorFromDict.
        /// </summary>
        public bool SupportsDictionaryImport => true;

        public bool SupportedForOnlineProcessing => true;

        /// <summary>
        /// Constant true for every instance; the shown class performs no signing of its own.
        /// </summary>
        public bool RequiresSigning => true;

        /// <summary>
        /// Exposes the readonly validSince field, whose value cannot change after the object is
        /// constructed.
        /// </summary>
        public DateTime ValidSince => validSince;

        /// <summary>
        /// Never inspects the dictionary, so null, empty or any other input gets the same answer:
        /// 1, through Version.
        /// </summary>
        public int SelectVersion(Dictionary<string, string> values)
        {
            return Version;
        }

        /// <summary>
        /// Like the dictionary overload, it does not look at the document, so even a null document
        /// yields 1.
        /// </summary>
        public int SelectVersion(XmlDocument xml)
        {
            return Version;
        }

        /// <summary>
        /// Recognises no property names: any string, including null, yields null.
        /// </summary>
        public object GetProperty(string property)
        {
            return null;
        }

        /// <summary>
        /// Builds the field catalogue in form order. Each entry passes the same code twice, then a
        /// label, its section code, a data type object and a flag. The flag is true for every field
        /// in sections 0, A, B and C, and for P028 and P085. It is false for every amount, the
        /// section F labels, PZ1013 and the monthly PZ entries.
        /// </summary>
        private List<TaxDeclarationField> CreateFieldsList()
        {
            // Capacity 100 is only a starting size. The initializer adds 138 entries (88 P codes,
            // PZ1013 and 49 PZ20xx codes), so the list grows when the 101st is added. The fourth
            // argument must match a section code from CreateSectionList exactly, for example "Z1
            // B" with its space for PZ1013. In P013 the option keys jump from 4 to 8, so 5 to 7
            // are not offered. The PZ20xx block uses four codes per month: PZ2012–PZ2015 for
            // January through PZ2056–PZ2059 for December. PZ2060 holds the total, and all of them
            // sit under section D.
            var fieldList = new List<TaxDeclarationField>(100)
            {
                new TaxDeclarationField("P001", "P001", "NIP / PESEL płatnika", "0", new TextDT(), true),
                new TaxDeclarationField("P004", "P004", "Rok", "0", new IntegerDT(), true),
                new TaxDeclarationField("P005", "P005", "Urząd skarbowy", "A", new InlandRevenueDT(), true),
                new TaxDeclarationField("P006", "P006", "Cel złożenia", "A",
                    new NumOptionDT(new Dictionary<int, string>
                    {
                        {1, "złożenie informacji"},
                        {2, "korekta informacji"}
                    }),
                    true),
                new TaxDeclarationField("P007", "P007", "Rodzaj płatnika", "B",
                    new NumOptionDT(new Dictionary<int, string>
                    {
                        {1, "płatnik niebędący osobą fizyczną"},
                        {2, "osoba fizyczna"}
                    }),
                    true),
                new TaxDeclarationField("P008", "P008", "Nazwa płatnika", "B", new TextDT(), true),
                new TaxDeclarationField("P008_1", "P008_1", "Nazwa płatnika", "B", new TextDT(), true),
                new TaxDeclarationField("P008_2", "P008_2", "REGON", "B", new TextDT(), true),
                new TaxDeclarationField("P009", "P009", "", "B", new TextDT(), true),
                new TaxDeclarationField("P009_1", "P009_1", "Nazwisko płatnika", "B", new TextDT(), true),
                new TaxDeclarationField("P009_2", "P009_2", "Pierwsze imię", "B", new TextDT(), true),
                new TaxDeclarationField("P009_3", "P009_3", "Data urodzenia", "B", new DateDT(), true),
                new TaxDeclarationField("P010", "P010", "Rodzaj obowiązku podatkowego podatnika", "C",
                    new NumOptionDT(new Dictionary<int, string>
                    {
                        {1, "nieograniczony obowiązek podatkowy (rezydent)"},
                        {2, "ograniczony obowiązek podatkowy (nierezydent)"}
                    }),
                    true),
                new TaxDeclarationField("P011", "P011", "NIP / PESEL Podatnika", "C", new TextDT(), true),
                new TaxDeclarationField("P012", "P012", "Zagraniczny numer identyfikacyjny podatnika", "C",
                    new TextDT(), true),
                new TaxDeclarationField("P013", "P013", "Rodzaj numeru identyfikacyjnego", "C",
                    new NumOptionDT(new Dictionary<int, string>
                    {
                        {1, "NUMER IDENTYFIKACYJNY TIN"},
                        {2, "NUMER UBEZPIECZENIOWY"},
                        {3, "PASZPORT"},
                        {4, "URZĘDOWY DOKUMENT STWIERDZJĄCY TOZSAMOŚĆ"},
                        {8, "INNY RODZAJ IDENTYFIKACJI PODATKOWEJ"},
                        {9, "INNY DOKUMENT STWIERDZAJACY TOŻSAMOŚĆ"}
                    }),
                    true),
                new TaxDeclarationField("P014", "P014", "Kraj wydania numeru identyfikacyjnego", "C", new CountryDT(),
                    true),
                new TaxDeclarationField("P015", "P015", "Nazwisko podatnika", "C", new TextDT(), true),
                new TaxDeclarationField("P016", "P016", "Imię podatnika", "C", new TextDT(), true),
                new TaxDeclarationField("P017", "P017", "Data urodzenia podatnika", "C", new DateDT(), true),
                new TaxDeclarationField("P018", "P018", "Kraj podatnika", "C", new CountryDT(), true),
                new TaxDeclarationField("P019", "P019", "Województwo podatnika", "C", new TextDT(), true),
                new TaxDeclarationField("P020", "P020", "Powiat podatnika", "C", new TextDT(), true),
                new TaxDeclarationField("P021", "P021", "Gmina podatnika", "C", new TextDT(), true),
                new TaxDeclarationField("P022", "P022", "Ulica podatnika", "C", new TextDT(), true),
                new TaxDeclarationField("P023", "P023", "Nr domu podatnika", "C", new TextDT(), true),
                new TaxDeclarationField("P024", "P024", "Nr mieszkania podatnika", "C", new TextDT(), true),
                new TaxDeclarationField("P025", "P025", "Miejscowość podatnika", "C", new TextDT(), true),
                new TaxDeclarationField("P026", "P026", "Kod pocztowy podatnika", "C", new TextDT(), true),
                new TaxDeclarationField("P027", "P027", "Poczta podatnika", "C", new TextDT(), true),
                new TaxDeclarationField("P028", "P028", "Koszty uzyskania przychodów dot.poz.37", "D",
                    new NumOptionDT(new Dictionary<int, string>
                    {
                        {1, "z jednego stosunku pracy (stosunków pokrewnych)"},
                        {2, "z więcej niż jednego stosunku pracy (stosunków pokrewnych)"},
                        {3, "z jednego stosunku pracy (stosunków pokrewnych) , podwyższone..."},
                        {4, "z więcej niż jednego stosunku pracy (stosunków pokrewnych), podwyższone..."}
                    }),
                    true),
                new TaxDeclarationField("P029", "P029", "Należności ze stosunku... - przychód", "E", new DecimalDT(),
                    false),
                new TaxDeclarationField("P030", "P030", "Należności ze stosunku... - koszty uzyskania", "E",
                    new DecimalDT(), false),
                new TaxDeclarationField("P031", "P031", "Należności ze stosunku... - Dochód", "E", new DecimalDT(),
                    false),
                new TaxDeclarationField("P032", "P032", "Należności ze stosunku... - dochód zw. od podatku", "E",
                    new DecimalDT(), false),
                new TaxDeclarationField("P033", "P033", "Należności ze stosunku... - zaliczka pobrana przez płatn.",
                    "E", new DecimalDT(), false),
                new TaxDeclarationField("P034", "P034", "Należności ze stosunku... - przychód 2", "E", new DecimalDT(),
                    false),
                new TaxDeclarationField("P035", "P035", "Należności ze stosunku - koszty uzyskania przychodu 2", "E",
                    new DecimalDT(), false),
                new TaxDeclarationField("P036", "P036", "Należności z tytułu członkostwa... - przychód", "E",
                    new DecimalDT(), false),
                new TaxDeclarationField("P037", "P037", "Należności z tytułu członkostwa... - dochód", "E",
                    new DecimalDT(), false),
                new TaxDeclarationField("P038", "P038", "Należności z tytułu członkostwa... - zaliczka pobrana", "E",
                    new DecimalDT(), false),
                new TaxDeclarationField("P039", "P039", "Emerytury - renty zagraniczne - przychód", "E",
                    new DecimalDT(), false),
                new TaxDeclarationField("P040", "P040", "Emerytury - renty zagraniczne - dochód", "E", new DecimalDT(),
                    false),
                new TaxDeclarationField("P041", "P041", "Emerytury - renty zagraniczne - dochód zw. od podatku", "E",
                    new DecimalDT(), false),
                new TaxDeclarationField("P042", "P042", "Emerytury - renty zagraniczne - zaliczka pobrana", "E",
                    new DecimalDT(), false),
                new TaxDeclarationField("P043", "P043", "Należności za pracę przypadające... - przychód", "E",
                    new DecimalDT(), false),
                new TaxDeclarationField("P044", "P044", "Należności za pracę przypadające - dochód", "E",
                    new DecimalDT(), false),
                new TaxDeclarationField("P045", "P045", "Należności za pracę przypadające... - zaliczka pobrana", "E",
                    new DecimalDT(), false),
                new TaxDeclarationField("P046", "P046", "Świadczenia wypłacone z Funduszów... - przychód", "E",
                    new DecimalDT(), false),
                new TaxDeclarationField("P047", "P047", "Świadczenia wypłacone z Funduszów... - dochód", "E",
                    new DecimalDT(), false),
                new TaxDeclarationField("P048", "P048", "Świadczenia wypłacone z Funduszów... - zaliczka pobrana", "E",
                    new DecimalDT(), false),
                new TaxDeclarationField("P049", "P049", "Działalność wykonywana osobiście... - przychód", "E",
                    new DecimalDT(), false),
                new TaxDeclarationField("P050", "P050", "Działalność wykonywana osobiście... - koszty uzyskania", "E",
                    new DecimalDT(), false),
                new TaxDeclarationField("P051", "P051", "Działalność wykonywana osobiście... - dochód", "E",
                    new DecimalDT(), false),
                new TaxDeclarationField("P052", "P052", "Działalność wykonywana osobiście - zaliczka pobrana", "E",
                    new DecimalDT(), false),
                new TaxDeclarationField("P053", "P053", "Czynności związane z pełnieniem obowiązków... - przychód",
                    "E", new DecimalDT(), false),
                new TaxDeclarationField("P054", "P054", "Czynności związane z pełnieniem obowiązków - koszty uzysk.",
                    "E", new DecimalDT(), false),
                new TaxDeclarationField("P055", "P055", "Czynności związane z pełnieniem obowiązków - dochód", "E",
                    new DecimalDT(), false),
                new TaxDeclarationField("P056", "P056", "Czynności związane z pełnieniem obowiązków - zaliczka pobr.",
                    "E", new DecimalDT(), false),
                new TaxDeclarationField("P057", "P057", "Prawa autorskie i inne prawa... - przychód", "E",
                    new DecimalDT(), false),
                new TaxDeclarationField("P058", "P058", "Prawa autorskie i inne prawa... - dochód", "E",
                    new DecimalDT(), false),
                new TaxDeclarationField("P059", "P059", "Prawa autorskie i inne prawa... - zaliczka pobrana", "E",
                    new DecimalDT(), false),
                new TaxDeclarationField("P060", "P060", "Prawa autorskie i inne prawa... - przychód 2", "E",
                    new DecimalDT(), false),
                new TaxDeclarationField("P061", "P061", "Prawa autorskie i inne prawa... - koszty uzyskania 2", "E",
                    new DecimalDT(), false),
                new TaxDeclarationField("P062", "P062", "Należności wynikające z umowy - przychód", "E",
                    new DecimalDT(), false),
                new TaxDeclarationField("P063", "P063", "Należności wynikające z umowy - koszty uzyskania", "E",
                    new DecimalDT(), false),
                new TaxDeclarationField("P064", "P064", "Należności wynikające z umowy - dochód", "E", new DecimalDT(),
                    false),
                new TaxDeclarationField("P065", "P065", "Należności wynikające z umowy - zaliczka pobrana", "E",
                    new DecimalDT(), false),
                new TaxDeclarationField("P066", "P066", "Inne źródła - przychód", "E", new DecimalDT(), false),
                new TaxDeclarationField("P067", "P067", "Inne źródła - dochód", "E", new DecimalDT(), false),
                new TaxDeclarationField("P068", "P068", "Inne źródła - dochód zwolniony od podatku", "E",
                    new DecimalDT(), false),
                new TaxDeclarationField("P069", "P069", "Inne źródła - zaliczka pobrana", "E", new DecimalDT(), false),
                new TaxDeclarationField("P070", "P070", "Składki na ubezpieczenia społeczne...", "E", new DecimalDT(),
                    false),
                new TaxDeclarationField("P071", "P071", "Składki na ubezpieczenia społeczne... - w tym zagraniczne",
                    "E", new DecimalDT(), false),
                new TaxDeclarationField("P072", "P072", "Składki na ubezpieczenia zdrowotne...", "E", new DecimalDT(),
                    false),
                new TaxDeclarationField("P073", "P073", "Składki na ubezpieczenia zdrowotne... - w tym zagraniczne...",
                    "E", new DecimalDT(), false),
                new TaxDeclarationField("P074", "P074", "Wynagrodzenie z tytułu umowy o pomocy przy zbiorach - przychód",
                    "F", new DecimalDT(), false),
                new TaxDeclarationField("P075", "P075", "Rodzaj przychodu 1", "F", new TextDT(), false),
                new TaxDeclarationField("P076", "P076", "Przychód 1", "F", new DecimalDT(), false),
                new TaxDeclarationField("P077", "P077", "Rodzaj przychodu 2", "F", new TextDT(), false),
                new TaxDeclarationField("P078", "P078", "Przychód 2", "F", new DecimalDT(), false),
                new TaxDeclarationField("P079", "P079", "Rodzaj przychodu 3", "F", new TextDT(), false),
                new TaxDeclarationField("P080", "P080", "Przychód 3", "F", new DecimalDT(), false),
                new TaxDeclarationField("P081", "P081", "Razem przychód", "F", new DecimalDT(), false),
                new TaxDeclarationField("P082", "P082", "Przychody z tytułu stypendium...", "G", new DecimalDT(),
                    false),
                new TaxDeclarationField("P083", "P083", "Przychody otrzymywane z zagranicy...", "G", new DecimalDT(),
                    false),
                new TaxDeclarationField("P084", "P084", "pkt 46 ustawy Przychody pochodzące ze środków bezzwrotnej ...",
                    "G", new DecimalDT(), false),
                new TaxDeclarationField("P085", "P085", "Czy dołączony załącznik PIT-R", "G",
                    new NumOptionDT(new Dictionary<int, string>
                    {
                        {1, "tak"},
                        {2, "nie"}
                    }),
                    true),
                new TaxDeclarationField("PZ1013", "PZ1013", "Korekta deklaracji: uzasadnienie", "Z1 B", new TextDT(),
                    false),
                new TaxDeclarationField("PZ2012", "PZ2012", "Styczeń - Kwota wypłacona", "D", new DecimalDT(), false),
                new TaxDeclarationField("PZ2013", "PZ2013", "Styczeń - Kwota wolna od podatku (...) pkt 16 lit b ustawy",
                    "D", new DecimalDT(), false),
                new TaxDeclarationField("PZ2014", "PZ2014", "Styczeń - Kwota wolna od podatku (...) pkt 17 ustawy", "D",
                    new DecimalDT(), false),
                new TaxDeclarationField("PZ2015", "PZ2015", "Styczeń - Kwota po odliczeniu kwot wolnych od podatku",
                    "D", new DecimalDT(), false),
                new TaxDeclarationField("PZ2016", "PZ2016", "Luty - Kwota wypłacona", "D", new DecimalDT(), false),
                new TaxDeclarationField("PZ2017", "PZ2017", "Luty - Kwota wolna od podatku (...) pkt 16 lit b ustawy",
                    "D", new DecimalDT(), false),
                new TaxDeclarationField("PZ2018", "PZ2018", "Luty - Kwota wolna od podatku (...) pkt 17 ustawy", "D",
                    new DecimalDT(), false),
                new TaxDeclarationField("PZ2019", "PZ2019", "Luty - Kwota po odliczeniu kwot wolnych od podatku", "D",
                    new DecimalDT(), false),
                new TaxDeclarationField("PZ2020", "PZ2020", "Marzec - Kwota wypłacona", "D", new DecimalDT(), false),
                new TaxDeclarationField("PZ2021", "PZ2021", "Marzec - Kwota wolna od podatku (...) pkt 16 lit b ustawy",
                    "D", new DecimalDT(), false),
                new TaxDeclarationField("PZ2022", "PZ2022", "Marzec - Kwota wolna od podatku (...) pkt 17 ustawy", "D",
                    new DecimalDT(), false),
                new TaxDeclarationField("PZ2023", "PZ2023", "Marzec - Kwota po odliczeniu kwot wolnych od podatku",
                    "D", new DecimalDT(), false),
                new TaxDeclarationField("PZ2024", "PZ2024", "Kwiecień - Kwota wypłacona", "D", new DecimalDT(), false),
                new TaxDeclarationField("PZ2025", "PZ2025",
                    "Kwiecień - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(), false),
                new TaxDeclarationField("PZ2026", "PZ2026", "Kwiecień - Kwota wolna od podatku (...) pkt 17 ustawy",
                    "D", new DecimalDT(), false),
                new TaxDeclarationField("PZ2027", "PZ2027",
                    "Kwiecień - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(), false),
                new TaxDeclarationField("PZ2028", "PZ2028", "Maj - Kwota wypłacona", "D", new DecimalDT(), false),
                new TaxDeclarationField("PZ2029", "PZ2029",
                    "Maj - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(), false),
                new TaxDeclarationField("PZ2030", "PZ2030", "Maj - Kwota wolna od podatku (...) pkt 17 ustawy", "D",
                    new DecimalDT(), false),
                new TaxDeclarationField("PZ2031", "PZ2031", "Maj - Kwota po odliczeniu kwot wolnych od podatku", "D",
                    new DecimalDT(), false),
                new TaxDeclarationField("PZ2032", "PZ2032", "Czerwiec - Kwota wypłacona", "D", new DecimalDT(), false),
                new TaxDeclarationField("PZ2033", "PZ2033",
                    "Czerwiec - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(), false),
                new TaxDeclarationField("PZ2034", "PZ2034", "Czerwiec - Kwota wolna od podatku (...) pkt 17 ustawy",
                    "D", new DecimalDT(), false),
                new TaxDeclarationField("PZ2035", "PZ2035",
                    "Czerwiec - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(), false),
                new TaxDeclarationField("PZ2036", "PZ2036", "Lipiec - Kwota wypłacona", "D", new DecimalDT(), false),
                new TaxDeclarationField("PZ2037", "PZ2037",
                    "Lipiec - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(), false),
                new TaxDeclarationField("PZ2038", "PZ2038", "Lipiec - Kwota wolna od podatku (...) pkt 17 ustawy", "D",
                    new DecimalDT(), false),
                new TaxDeclarationField("PZ2039", "PZ2039", "Lipiec - Kwota po odliczeniu kwot wolnych od podatku", "D"
                    , new DecimalDT(), false),
                new TaxDeclarationField("PZ2040", "PZ2040", "Sierpień - Kwota wypłacona", "D", new DecimalDT(), false),
                new TaxDeclarationField("PZ2041", "PZ2041",
                    "Sierpień - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(), false),
                new TaxDeclarationField("PZ2042", "PZ2042",
                    "Sierpień - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DecimalDT(), false),
                new TaxDeclarationField("PZ2043", "PZ2043",
                    "Sierpień - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(), false),
                new TaxDeclarationField("PZ2044", "PZ2044", "Wrzesień - Kwota wypłacona", "D", new DecimalDT(), false),
                new TaxDeclarationField("PZ2045", "PZ2045",
                    "Wrzesień - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(), false),
                new TaxDeclarationField("PZ2046", "PZ2046", "Wrzesień - Kwota wolna od podatku (...) pkt 17 ustawy",
                    "D", new DecimalDT(), false),
                new TaxDeclarationField("PZ2047", "PZ2047",
                    "Wrzesień - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(), false),
                new TaxDeclarationField("PZ2048", "PZ2048", "Październik - Kwota wypłacona", "D", new DecimalDT(),
                    false),
                new TaxDeclarationField("PZ2049", "PZ2049",
                    "Październik - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(), false),
                new TaxDeclarationField("PZ2050", "PZ2050",
                    "Październik - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DecimalDT(), false),
                new TaxDeclarationField("PZ2051", "PZ2051",
                    "Październik - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(), false),
                new TaxDeclarationField("PZ2052", "PZ2052", "Listopad - Kwota wypłacona", "D", new DecimalDT(), false),
                new TaxDeclarationField("PZ2053", "PZ2053",
                    "Listopad - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(), false),
                new TaxDeclarationField("PZ2054", "PZ2054", "Listopad - Kwota wolna od podatku (...) pkt 17 ustawy",
                    "D", new DecimalDT(), false),
                new TaxDeclarationField("PZ2055", "PZ2055",
                    "Listopad - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(), false),
                new TaxDeclarationField("PZ2056", "PZ2056", "Grudzień - Kwota wypłacona", "D", new DecimalDT(), false),
                new TaxDeclarationField("PZ2057", "PZ2057",
                    "Grudzień - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(), false),
                new TaxDeclarationField("PZ2058", "PZ2058",
                    "Grudzień - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DecimalDT(), false),
                new TaxDeclarationField("PZ2059", "PZ2059",
                    "Grudzień - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(), false),
                new TaxDeclarationField("PZ2060", "PZ2060", "Razem - Kwota po odliczeniu kwot wolnych od podatku", "D",
                    new DecimalDT(), false)
            };

            // Returns the local list, which shadows the field of the same name; the constructor is
            // what stores it in the field.
            return fieldList;
        }

        private List<TaxDeclarationSection> CreateSectionList()
        {
            // Codes are plain strings written out in full, so "Z1 B" includes a space. Renaming a
            // code here without changing the matching fields would leave those fields with a code
            // that no longer appears in this list.
            var sectionList = new List<TaxDeclarationSection>
            {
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
                new TaxDeclarationSection("Z1 B", "Uzasadnienie przyczyn złożenia korekty")
            };

            // Like CreateFieldsList, it returns a new list on each call, and the constructor calls
            // it once per instance.
            return sectionList;
        }
    }
}
