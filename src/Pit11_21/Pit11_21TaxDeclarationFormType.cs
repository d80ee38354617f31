/*
 * Describes the yearly PIT-11 information form (version 21) as a fixed catalogue of fields and
 * sections, and turns input data into form objects. The constructor builds the field list and the
 * section list first, then creates a DeclarationConstructor that holds a reference back to this
 * instance. Dictionary input goes to that constructor to become XML, and then follows the same
 * path as direct XML input. Non-null XML is passed through SumUpFields, and the result is wrapped
 * in a Pit11_21TaxDeclarationForm. The descriptive properties return constants, so every instance
 * reports the same identity and version.
 */
using System;
using System.Collections.Generic;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms.Pit11_21
{
    /// <summary>
    /// Describes the form type rather than a filled-in form: one instance holds the field and
    /// section catalogue and creates Pit11_21TaxDeclarationForm objects that receive this instance
    /// as their type.
    /// </summary>
    public class Pit11_21TaxDeclarationFormType : ITaxDeclarationFormType
    {
        /// <summary>
        /// BaseType returns this value, while Type and DisplayName return the longer variant that
        /// includes the version number in brackets.
        /// </summary>
        private const string BaseTypeString = "PIT-11";
        /// <summary>
        /// Type and DisplayName return identical text from two separate constants, so either one
        /// can be changed without affecting the other.
        /// </summary>
        private const string TypeString = "PIT-11 (21)";
        private const string DisplayNameString = "PIT-11 (21)";
        /// <summary>
        /// The Polish description is returned by Description and also by VersionDescription,
        /// because VersionDescription simply reads the Description property.
        /// </summary>
        private const string DescriptionString = "Informacja o dochodach oraz o pobranych zaliczkach na podatek dochodowy";

        #region Fields

        /// <summary>
        /// Holds the helper that converts a key/value dictionary into XML and sums fields in an XML
        /// document. It is created last in the constructor, after this instance's lists already
        /// exist.
        /// </summary>
        private readonly DeclarationConstructor constructorFromDict;

        /// <summary>
        /// Built once in the constructor and never replaced. The Fields property hands out this
        /// same list object, in the order it was declared.
        /// </summary>
        private readonly List<TaxDeclarationField> fieldList;

        /// <summary>
        /// Built once in the constructor. Each section code here is the same string that fields use
        /// as their fourth constructor argument.
        /// </summary>
        private readonly List<TaxDeclarationSection> sectionList;

        /// <summary>
        /// A fixed date that is set when the field is initialised and returned unchanged by
        /// ValidSince. It does not depend on any input.
        /// </summary>
        private readonly DateTime validSince = new DateTime(2015, 1, 1);

        #endregion

        #region Constructors

        /// <summary>
        /// The order matters. Both lists are assigned before DeclarationConstructor receives this
        /// instance, so if that helper reads Fields or Sections while it is being built, it already
        /// sees the full catalogue rather than null.
        /// </summary>
        public Pit11_21TaxDeclarationFormType()
        {
            // Assigned here rather than at the declaration because the value comes from an
            // instance method. Readonly fields can still be assigned inside a constructor.
            this.fieldList = this.CreateFieldsList();
            this.sectionList = this.CreateSectionList();
            // Passing this gives the helper access to the form type's catalogue. It is done last
            // so that the helper never sees a partly built instance.
            this.constructorFromDict = new DeclarationConstructor(this);
        }
        #endregion

        #region ITaxDeclarationFormType

        /// <summary>
        /// Two-stage path. The dictionary becomes an XmlDocument, and then the public CreateFromXML
        /// runs on it, so the result of Construct also goes through SumUpFields before it is
        /// wrapped in a form.
        /// </summary>
        public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
        {
            // Whatever Construct returns is used as is. If it returns null, the null branch in the
            // private CreateFromXML replaces it with an empty document.
            var xml = this.constructorFromDict.Construct(dictionary);
            // This goes through the public overload, so sumUpFields is true here as well. The
            // dictionary route and the direct XML route therefore produce documents that are
            // processed the same way.
            return this.CreateFromXML(xml);
        }

        /// <summary>
        /// Public entry for existing XML. It always asks for field summing, so a caller cannot skip
        /// SumUpFields through this method.
        /// </summary>
        public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
        {
            // The true argument selects the summing branch in the private overload. It only takes
            // effect when xml is not null.
            return this.CreateFromXML(xml, true);
        }

        /// <summary>
        /// Shared worker. A null document is replaced with a new empty XmlDocument and is never
        /// summed. A non-null document is summed only when sumUpFields is true; when it is false,
        /// the document goes to the form exactly as given.
        /// </summary>
        private ITaxDeclarationForm CreateFromXML(XmlDocument xml, bool sumUpFields)
        {
            // Because of this null check, CreateFromXML(null) gives the same kind of form as
            // CreateEmpty, which is a form backed by a fresh document with no content.
            if (xml == null)
            {
                // The else-if means an empty replacement document never reaches SumUpFields, even
                // when sumUpFields is true.
                xml = new XmlDocument();
            }
            else if(sumUpFields)
            {
                // The variable is reassigned to whatever SumUpFields returns. The form is built
                // from that returned document, not necessarily from the object the caller passed
                // in.
                xml = this.constructorFromDict.SumUpFields(xml);
            }
            // Each call creates a new form object that is linked back to this form type, so the
            // form can reach the field and section catalogue.
            return new Pit11_21TaxDeclarationForm(this, xml);
        }

        /// <summary>
        /// Skips both the dictionary helper and SumUpFields, and passes a new, empty XmlDocument
        /// straight to the form.
        /// </summary>
        public ITaxDeclarationForm CreateEmpty()
        {
            return new Pit11_21TaxDeclarationForm(this, new XmlDocument());
        }

        /// <summary>
        /// Returns the internal list itself as IEnumerable, so enumeration gives the entries in
        /// declaration order: header, sections A to F, the correction justification, then the
        /// monthly figures in section D.
        /// </summary>
        public IEnumerable<TaxDeclarationField> Fields
        {
            get { return this.fieldList; }
        }

        /// <summary>
        /// Returns the internal list of ten sections in declaration order, from the header "0"
        /// through "H" and then "Z1 B".
        /// </summary>
        public IEnumerable<TaxDeclarationSection> Sections
        {
            get { return this.sectionList; }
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
        /// Fixed at 1. Both SelectVersion overloads read this property, so changing it changes what
        /// they report.
        /// </summary>
        public int Version
        {
            get { return 1; }
        }

        /// <summary>
        /// Constant true. No state of this instance can make the version unavailable.
        /// </summary>
        public bool VersionIsAvailable
        {
            get { return true; }
        }

        /// <summary>
        /// Reuses Description instead of having a separate text, so the version description always
        /// matches the form description.
        /// </summary>
        public string VersionDescription
        {
            get { return this.Description; }
        }

        /// <summary>
        /// Constant true. This matches CreateFromDictionary, which has a working path through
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

        /// <summary>
        /// Constant true for every instance. Nothing in this type reads the value.
        /// </summary>
        public bool RequiresSigning
        {
            get { return true; }
        }

        /// <summary>
        /// Returns the value set by the field initialiser, and the same value for every instance.
        /// </summary>
        public DateTime ValidSince
        {
            get { return this.validSince; }
        }

        /// <summary>
        /// The dictionary's content is not inspected. Any input, including null or an empty
        /// dictionary, gives Version, which is currently 1.
        /// </summary>
        public int SelectVersion(Dictionary<string, string> values)
        {
            return this.Version;
        }

        /// <summary>
        /// Like the dictionary overload, this ignores the document and returns Version for any
        /// input, including null.
        /// </summary>
        public int SelectVersion(XmlDocument xml)
        {
            return this.Version;
        }

        /// <summary>
        /// Returns null for every property name, whether it is known, unknown, empty or null.
        /// </summary>
        public object GetProperty(string property)
        {
            return null;
        }

        #endregion

        #region Metody prywatne

        /// <summary>
        /// Builds the 125 field definitions. Each call creates new TaxDeclarationField and
        /// data-type objects, and the constructor calls it once. In every entry the first two
        /// arguments are the same identifier, the third is the label, the fourth is the section
        /// code, and the fifth is the data type. The final flag is true for all fields in header 0
        /// and sections A, B and C, for P024, and for P072. It is false for every DecimalDT amount
        /// and for the correction text PZ1013.
        /// </summary>
        private List<TaxDeclarationField> CreateFieldsList()
        {
            // 100 is only the starting capacity. The list holds 125 entries and grows when needed.
            // The P entries run from P001 to P072, with sub-items such as P008_1 and P009_3. Next
            // comes PZ1013 in section "Z1 B". Then come 48 monthly fields from PZ2012 to PZ2059,
            // four per month, and finally the yearly total PZ2060. Month m begins at PZ2012 +
            // 4*(m-1). For March, m=3, so 2012 + 8 = PZ2020: amount paid, then two exempt amounts,
            // then the amount after deducting them at PZ2023. The monthly fields use section code
            // "D", the same code as P024. No field uses section G or H.
            return new List<TaxDeclarationField>(100)
            {
                     new TaxDeclarationField("P001", "P001",
                        "NIP płatnika", "0", new NipDT(), true),
                     new TaxDeclarationField("P004", "P004",
                        "Rok", "0", new IntegerDT(), true),
                     new TaxDeclarationField("P005", "P005",
                        "Urząd skarbowy", "A", new InlandRevenueDT(), true),
                     new TaxDeclarationField("P006", "P006",
                        "Cel złożenia", "A", new NumOptionDT(
                            new Dictionary<int, string>()
                                    {
                                        {1, "złożenie informacji"},
                                        {2, "korekta informacji"}
                                    }), true),

                     new TaxDeclarationField("P007", "P007",
                        "Rodzaj płatnika", "B", new NumOptionDT(
                            new Dictionary<int, string>()
                                    {
                                        {1, "płatnik niebędący osobą fizyczną"},
                                        {2, "osoba fizyczna"}
                                    }), true),
                     new TaxDeclarationField("P008", "P008",
                        "Nazwa płatnika", "B", new TextDT(), true),
                     new TaxDeclarationField("P008_1", "P008_1",
                        "Nazwa płatnika", "B", new TextDT(), true),
                     new TaxDeclarationField("P008_2", "P008_2",
                        "REGON", "B", new TextDT(), true),
                     new TaxDeclarationField("P009", "P009",
                        "", "B", new TextDT(), true),
                     new TaxDeclarationField("P009_1", "P009_1",
                        "Nazwisko płatnika", "B", new TextDT(), true),
                     new TaxDeclarationField("P009_2", "P009_2",
                        "Pierwsze imię", "B", new TextDT(), true),
                     new TaxDeclarationField("P009_3", "P009_3",
                        "Data urodzenia", "B", new DateDT(), true),

                     new TaxDeclarationField("P010", "P010",
                        "NIP / PESEL Podatnika", "C", new TextDT(), true),
                     new TaxDeclarationField("P011", "P011",
                        "Nazwisko podatnika", "C", new TextDT(), true),
                     new TaxDeclarationField("P012", "P012",
                        "Imię podatnika", "C", new TextDT(), true),
                     new TaxDeclarationField("P013", "P013",
                        "Data urodzenia podatnika", "C", new DateDT(), true),
                     new TaxDeclarationField("P014", "P014",
                        "Kraj podatnika", "C", new CountryDT(), true),
                     new TaxDeclarationField("P015", "P015",
                        "Województwo podatnika", "C", new TextDT(), true),
                     new TaxDeclarationField("P016", "P016",
                        "Powiat podatnika", "C", new TextDT(), true),
                     new TaxDeclarationField("P017", "P017",
                        "Gmina podatnika", "C", new TextDT(), true),
                     new TaxDeclarationField("P018", "P018",
                        "Ulica podatnika", "C", new TextDT(), true),
                     new TaxDeclarationField("P019", "P019",
                        "Nr domu podatnika", "C", new TextDT(), true),
                     new TaxDeclarationField("P020", "P020",
                        "Nr mieszkania podatnika", "C", new TextDT(), true),
                     new TaxDeclarationField("P021", "P021",
                        "Miejscowość podatnika", "C", new TextDT(), true),
                     new TaxDeclarationField("P022", "P022",
                        "Kod pocztowy podatnika", "C", new TextDT(), true),
                     new TaxDeclarationField("P023", "P023",
                        "Poczta podatnika", "C", new TextDT(), true),
                     new TaxDeclarationField("P024", "P024",
                        "Koszty uzyskania przychodów dot.poz.37", "D", new NumOptionDT(
                            new Dictionary<int, string>()
                                    {
                                        {1, "z jednego stosunku pracy (stosunków pokrewnych)"},
                                        {2, "z więcej niż jednego stosunku pracy (stosunków pokrewnych)"},
                                        {3, "z jednego stosunku pracy (stosunków pokrewnych) , podwyższone..."},
                                        {4, "z więcej niż jednego stosunku pracy (stosunków pokrewnych), podwyższone..."}
                                    }), true),
                     new TaxDeclarationField("P025", "P025",
                        "Należności ze stosunku... - przychód", "E", new DecimalDT(), false),
                     new TaxDeclarationField("P026", "P026",
                        "Należności ze stosunku... - koszty uzyskania", "E", new DecimalDT(), false),
                     new TaxDeclarationField("P027", "P027",
                        "Należności ze stosunku... - Dochód", "E", new DecimalDT(), false),
                     new TaxDeclarationField("P028", "P028",
                        "Należności ze stosunku... - dochód zw. od podatku", "E", new DecimalDT(), false),
                     new TaxDeclarationField("P029", "P029",
                        "Należności ze stosunku... - zaliczka pobrana przez płatn.", "E", new DecimalDT(), false),
                     new TaxDeclarationField("P030", "P030",
                        "Należności ze stosunku... - przychód 2", "E", new DecimalDT(), false),
                     new TaxDeclarationField("P031", "P031",
                        "Należności ze stosunku - koszty uzyskania przychodu 2", "E", new DecimalDT(), false),
                     new TaxDeclarationField("P032", "P032",
                        "Należności z tytułu członkostwa... - przychód", "E", new DecimalDT(), false),
                     new TaxDeclarationField("P033", "P033",
                        "Należności z tytułu członkostwa... - dochód", "E", new DecimalDT(), false),
                     new TaxDeclarationField("P034", "P034",
                        "Należności z tytułu członkostwa... - zaliczka pobrana", "E", new DecimalDT(), false),
                     new TaxDeclarationField("P035", "P035",
                        "Emerytury - renty zagraniczne - przychód", "E", new DecimalDT(), false),
                     new TaxDeclarationField("P036", "P036",
                        "Emerytury - renty zagraniczne - dochód", "E", new DecimalDT(), false),
                     new TaxDeclarationField("P037", "P037",
                        "Emerytury - renty zagraniczne - dochód zw. od podatku", "E", new DecimalDT(), false),
                     new TaxDeclarationField("P038", "P038",
                        "Emerytury - renty zagraniczne - zaliczka pobrana", "E", new DecimalDT(), false),
                     new TaxDeclarationField("P039", "P039",
                        "Należności za pracę przypadające... - przychód", "E", new DecimalDT(), false),
                     new TaxDeclarationField("P040", "P040",
                        "Należności za pracę przypadające - dochód", "E", new DecimalDT(), false),
                     new TaxDeclarationField("P041", "P041",
                        "Należności za pracę przypadające... - zaliczka pobrana", "E", new DecimalDT(), false),
                     new TaxDeclarationField("P042", "P042",
                        "Świadczenia wypłacone z Funduszów... - przychód", "E", new DecimalDT(), false),
                     new TaxDeclarationField("P043", "P043",
                        "Świadczenia wypłacone z Funduszów... - dochód", "E", new DecimalDT(), false),
                     new TaxDeclarationField("P044", "P044",
                        "Świadczenia wypłacone z Funduszów... - zaliczka pobrana", "E", new DecimalDT(), false),
                     new TaxDeclarationField("P045", "P045",
                        "Działalność wykonywana osobiście... - przychód", "E", new DecimalDT(), false),
                     new TaxDeclarationField("P046", "P046",
                        "Działalność wykonywana osobiście... - koszty uzyskania", "E", new DecimalDT(), false),
                     new TaxDeclarationField("P047", "P047",
                        "Działalność wykonywana osobiście... - dochód", "E", new DecimalDT(), false),
                     new TaxDeclarationField("P048", "P048",
                        "Działalność wykonywana osobiście - zaliczka pobrana", "E", new DecimalDT(), false),
                     new TaxDeclarationField("P049", "P049",
                        "Czynności związane z pełnieniem obowiązków... - przychód", "E", new DecimalDT(), false),
                     new TaxDeclarationField("P050", "P050",
                        "Czynności związane z pełnieniem obowiązków - koszty uzysk.", "E", new DecimalDT(), false),
                     new TaxDeclarationField("P051", "P051",
                        "Czynności związane z pełnieniem obowiązków - dochód", "E", new DecimalDT(), false),
                     new TaxDeclarationField("P052", "P052",
                        "Czynności związane z pełnieniem obowiązków - zaliczka pobr.", "E", new DecimalDT(), false),
                     new TaxDeclarationField("P053", "P053",
                        "Prawa autorskie i inne prawa... - przychód", "E", new DecimalDT(), false),
                     new TaxDeclarationField("P054", "P054",
                        "Prawa autorskie i inne prawa... - dochód", "E", new DecimalDT(), false),
                     new TaxDeclarationField("P055", "P055",
                        "Prawa autorskie i inne prawa... - zaliczka pobrana", "E", new DecimalDT(), false),
                     new TaxDeclarationField("P056", "P056",
                        "Prawa autorskie i inne prawa... - przychód 2", "E", new DecimalDT(), false),
                     new TaxDeclarationField("P057", "P057",
                        "Prawa autorskie i inne prawa... - koszty uzyskania 2", "E", new DecimalDT(), false),
                     new TaxDeclarationField("P058", "P058",
                        "Należności wynikające z umowy - przychód", "E", new DecimalDT(), false),
                     new TaxDeclarationField("P059", "P059",
                        "Należności wynikające z umowy - koszty uzyskania", "E", new DecimalDT(), false),
                     new TaxDeclarationField("P060", "P060",
                        "Należności wynikające z umowy - dochód", "E", new DecimalDT(), false),
                     new TaxDeclarationField("P061", "P061",
                        "Należności wynikające z umowy - zaliczka pobrana", "E", new DecimalDT(), false),
                     new TaxDeclarationField("P062", "P062",
                        "Inne źródła - przychód", "E", new DecimalDT(), false),
                     new TaxDeclarationField("P063", "P063",
                        "Inne źródła - dochód", "E", new DecimalDT(), false),
                     new TaxDeclarationField("P064", "P064",
                        "Inne źródła - dochód zwolniony od podatku", "E", new DecimalDT(), false),
                     new TaxDeclarationField("P065", "P065",
                        "Inne źródła - zaliczka pobrana", "E", new DecimalDT(), false),
                     new TaxDeclarationField("P066", "P066",
                        "Składki na ubezpieczenia społeczne...", "E", new DecimalDT(), false),
                     new TaxDeclarationField("P067", "P067",
                        "Składki na ubezpieczenia społeczne... - w tym zagraniczne", "E", new DecimalDT(), false),
                     new TaxDeclarationField("P068", "P068",
                        "Składki na ubezpieczenia zdrowotne...", "E", new DecimalDT(), false),
                     new TaxDeclarationField("P069", "P069",
                        "Składki na ubezpieczenia zdrowotne... - w tym zagraniczne...", "E", new DecimalDT(), false),
                     new TaxDeclarationField("P070", "P070",
                        "Przychody otrzymywane z zagranicy...", "F", new DecimalDT(), false),
                     new TaxDeclarationField("P071", "P071",
                        "pkt 46 ustawy Przychody pochodzące ze środków bezzwrotnej ...", "F", new DecimalDT(), false),
                     new TaxDeclarationField("P072", "P072",
                        "Czy dołączony załącznik", "F", new NumOptionDT(
                            new Dictionary<int, string>()
                                    {
                                        {1, "tak"},
                                        {2, "nie"}
                                    }), true),

                     new TaxDeclarationField("PZ1013", "PZ1013",
                        "Korekta deklaracji: uzasadnienie", "Z1 B", new TextDT(), false),

                     new TaxDeclarationField("PZ2012", "PZ2012",
                        "Styczeń - Kwota wypłacona", "D", new DecimalDT(), false),
                     new TaxDeclarationField("PZ2013", "PZ2013",
                        "Styczeń - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(), false),
                     new TaxDeclarationField("PZ2014", "PZ2014",
                        "Styczeń - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DecimalDT(), false),
                     new TaxDeclarationField("PZ2015", "PZ2015",
                        "Styczeń - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(), false),
                     new TaxDeclarationField("PZ2016", "PZ2016",
                        "Luty - Kwota wypłacona", "D", new DecimalDT(), false),
                     new TaxDeclarationField("PZ2017", "PZ2017",
                        "Luty - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(), false),
                     new TaxDeclarationField("PZ2018", "PZ2018",
                        "Luty - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DecimalDT(), false),
                     new TaxDeclarationField("PZ2019", "PZ2019",
                        "Luty - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(), false),
                     new TaxDeclarationField("PZ2020", "PZ2020",
                        "Marzec - Kwota wypłacona", "D", new DecimalDT(), false),
                     new TaxDeclarationField("PZ2021", "PZ2021",
                        "Marzec - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(), false),
                     new TaxDeclarationField("PZ2022", "PZ2022",
                        "Marzec - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DecimalDT(), false),
                     new TaxDeclarationField("PZ2023", "PZ2023",
                        "Marzec - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(), false),
                     new TaxDeclarationField("PZ2024", "PZ2024",
                        "Kwiecień - Kwota wypłacona", "D", new DecimalDT(), false),
                     new TaxDeclarationField("PZ2025", "PZ2025",
                        "Kwiecień - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(), false),
                     new TaxDeclarationField("PZ2026", "PZ2026",
                        "Kwiecień - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DecimalDT(), false),
                     new TaxDeclarationField("PZ2027", "PZ2027",
                        "Kwiecień - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(), false),
                     new TaxDeclarationField("PZ2028", "PZ2028",
                        "Maj - Kwota wypłacona", "D", new DecimalDT(), false),
                     new TaxDeclarationField("PZ2029", "PZ2029",
                        "Maj - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(), false),
                     new TaxDeclarationField("PZ2030", "PZ2030",
                        "Maj - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DecimalDT(), false),
                     new TaxDeclarationField("PZ2031", "PZ2031",
                        "Maj - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(), false),
                     new TaxDeclarationField("PZ2032", "PZ2032",
                        "Czerwiec - Kwota wypłacona", "D", new DecimalDT(), false),
                     new TaxDeclarationField("PZ2033", "PZ2033",
                        "Czerwiec - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(), false),
                     new TaxDeclarationField("PZ2034", "PZ2034",
                        "Czerwiec - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DecimalDT(), false),
                     new TaxDeclarationField("PZ2035", "PZ2035",
                        "Czerwiec - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(), false),
                     new TaxDeclarationField("PZ2036", "PZ2036",
                        "Lipiec - Kwota wypłacona", "D", new DecimalDT(), false),
                     new TaxDeclarationField("PZ2037", "PZ2037",
                        "Lipiec - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(), false),
                     new TaxDeclarationField("PZ2038", "PZ2038",
                        "Lipiec - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DecimalDT(), false),
                     new TaxDeclarationField("PZ2039", "PZ2039",
                        "Lipiec - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(), false),
                     new TaxDeclarationField("PZ2040", "PZ2040",
                        "Sierpień - Kwota wypłacona", "D", new DecimalDT(), false),
                     new TaxDeclarationField("PZ2041", "PZ2041",
                        "Sierpień - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(), false),
                     new TaxDeclarationField("PZ2042", "PZ2042",
                        "Sierpień - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DecimalDT(), false),
                     new TaxDeclarationField("PZ2043", "PZ2043",
                        "Sierpień - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(), false),
                     new TaxDeclarationField("PZ2044", "PZ2044",
                        "Wrzesień - Kwota wypłacona", "D", new DecimalDT(), false),
                     new TaxDeclarationField("PZ2045", "PZ2045",
                        "Wrzesień - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(), false),
                     new TaxDeclarationField("PZ2046", "PZ2046",
                        "Wrzesień - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DecimalDT(), false),
                     new TaxDeclarationField("PZ2047", "PZ2047",
                        "Wrzesień - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(), false),
                     new TaxDeclarationField("PZ2048", "PZ2048",
                        "Październik - Kwota wypłacona", "D", new DecimalDT(), false),
                     new TaxDeclarationField("PZ2049", "PZ2049",
                        "Październik - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(), false),
                     new TaxDeclarationField("PZ2050", "PZ2050",
                        "Październik - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DecimalDT(), false),
                     new TaxDeclarationField("PZ2051", "PZ2051",
                        "Październik - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(), false),
                     new TaxDeclarationField("PZ2052", "PZ2052",
                        "Listopad - Kwota wypłacona", "D", new DecimalDT(), false),
                     new TaxDeclarationField("PZ2053", "PZ2053",
                        "Listopad - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(), false),
                     new TaxDeclarationField("PZ2054", "PZ2054",
                        "Listopad - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DecimalDT(), false),
                     new TaxDeclarationField("PZ2055", "PZ2055",
                        "Listopad - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(), false),
                     new TaxDeclarationField("PZ2056", "PZ2056",
                        "Grudzień - Kwota wypłacona", "D", new DecimalDT(), false),
                     new TaxDeclarationField("PZ2057", "PZ2057",
                        "Grudzień - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(), false),
                     new TaxDeclarationField("PZ2058", "PZ2058",
                        "Grudzień - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DecimalDT(), false),
                     new TaxDeclarationField("PZ2059", "PZ2059",
                        "Grudzień - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(), false),
                     new TaxDeclarationField("PZ2060", "PZ2060",
                        "Razem - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(), false),
            };
        }

        /// <summary>
        /// Builds the ten section definitions, each with a code and a Polish heading. The codes
        /// match, as exact strings, the fourth argument of the field entries, including the
        /// embedded space in "Z1 B". If a code is renamed on only one side, the fields that use it
        /// no longer match any section in this list.
        /// </summary>
        private List<TaxDeclarationSection> CreateSectionList()
        {
            // Sections G and H are listed even though no field in CreateFieldsList uses them, so
            // enumerating Sections includes two entries with no fields. "Z1 B" comes last, after
            // H, and holds the single correction-justification field PZ1013.
            return new List<TaxDeclarationSection>()
            {
                new TaxDeclarationSection("0", "Nagłowek deklaracji"),
                new TaxDeclarationSection("A", "Miejsce i cel składania deklaracji"),
                new TaxDeclarationSection("B", "Dane identyfikacyjne płatnika"),
                new TaxDeclarationSection("C", "Dane identyfikacyjne i adres zamieszkania podatnika"),
                new TaxDeclarationSection("D", "Informacja o kosztach uzyskania przychodu"),
                new TaxDeclarationSection("E", "Dochody podatnika, pobrane zaliczki oraz pobrane składki"),
                new TaxDeclarationSection("F", "Informacja o przychodach zwolnionych od podatku oraz o załączniku"),
                new TaxDeclarationSection("G", "Oświadczenie płatnika lub osoby odpowiedzialnej za obliczenie i pobranie podatku"),
                new TaxDeclarationSection("H", "Adnotacje urzędu skarbowego"),
                new TaxDeclarationSection("Z1 B", "Uzasadnienie przyczyn złożenia korekty")
            };
        }
        #endregion
    }
}
