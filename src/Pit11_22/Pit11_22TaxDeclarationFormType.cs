/*
 * Describes one tax declaration form type. It holds the form's fixed metadata, a table of field
 * definitions and a table of sections, and builds form instances from XML or from a key/value
 * dictionary. Dictionary input is first turned into XML by a DeclarationConstructor bound to this
 * instance, then follows the same XML path. Non-null XML goes through that constructor's
 * SumUpFields step before a Pit11_22TaxDeclarationForm is created around it. Null XML and
 * CreateEmpty both yield a form over a new empty XmlDocument. Both tables are built once in the
 * constructor, and every created form receives this instance.
 */
using System;
using System.Collections.Generic;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms.Pit11_22
{
    /// <summary>
    /// Implements ITaxDeclarationFormType with fixed answers: a single version, and dictionary
    /// import, online processing and signing all reported as supported.
    /// </summary>
    public class Pit11_22TaxDeclarationFormType : ITaxDeclarationFormType
    {
        /// <summary>
        /// Returned by BaseType. It shares its prefix with TypeString but lacks the parenthesised
        /// suffix, so BaseType and Type compare unequal.
        /// </summary>
        private const String BaseTypeString = "PIT-11";
        /// <summary>
        /// Returned by Type. It holds the same text as DisplayNameString, so Type and DisplayName
        /// give equal strings.
        /// </summary>
        private const String TypeString = "PIT-11 (22)";
        private const String DisplayNameString = "PIT-11 (22)";
        /// <summary>
        /// Returned by Description and, through that property, by VersionDescription as well.
        /// </summary>
        private const String DescriptionString = "Informacja o dochodach oraz o pobranych zaliczkach na podatek dochodowy";

        /// <summary>
        /// Built in the constructor with this instance. CreateFromDictionary uses it to turn a
        /// dictionary into XML, and the private CreateFromXML uses it to run SumUpFields on
        /// non-null XML.
        /// </summary>
        private readonly DeclarationConstructor constructorFromDict;
        /// <summary>
        /// Filled once by CreateFieldsList. The reference is readonly, and Fields returns this same
        /// list object rather than a copy.
        /// </summary>
        private readonly List<TaxDeclarationField> fieldList;
        /// <summary>
        /// Filled once by CreateSectionList and returned as is by Sections.
        /// </summary>
        private readonly List<TaxDeclarationSection> sectionList;
        /// <summary>
        /// Fixed when the instance is created and exposed only through ValidSince; no member here
        /// compares it with an input date.
        /// </summary>
        private readonly DateTime validSince = new DateTime(2015, 6, 1);

        /// <summary>
        /// Order matters: both lists are assigned before DeclarationConstructor receives this. If
        /// that constructor reads Fields or Sections on the instance it is given, it gets the
        /// filled lists rather than null.
        /// </summary>
        public Pit11_22TaxDeclarationFormType()
        {
            fieldList = CreateFieldsList();
            sectionList = CreateSectionList();
            constructorFromDict = new DeclarationConstructor(this);
        }

        /// <summary>
        /// Takes a two-step path. The dictionary becomes XML through Construct, then goes through
        /// the public CreateFromXML. The result is therefore also run through SumUpFields whenever
        /// Construct returns a non-null document.
        /// </summary>
        public ITaxDeclarationForm CreateFromDictionary(Dictionary<String, String> dictionary)
        {
            var xml = constructorFromDict.Construct(dictionary);
            // Calls the public overload rather than the private one, so summing is requested for
            // dictionary-built documents too.
            return CreateFromXML(xml);
        }

        /// <summary>
        /// Requests the sum-up step on every call. A null argument still skips it, because the
        /// private overload checks for null first.
        /// </summary>
        public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
        {
            return CreateFromXML(xml, true);
        }

        /// <summary>
        /// Chooses among three cases. Null input is replaced by a new empty XmlDocument and is
        /// never summed. Non-null input with sumUpFields true is replaced by whatever SumUpFields
        /// returns. Non-null input with sumUpFields false is wrapped unchanged.
        /// </summary>
        private ITaxDeclarationForm CreateFromXML(XmlDocument xml, Boolean sumUpFields)
        {
            // The null check comes first so that SumUpFields is never handed a null document.
            if (xml == null)
            {
                // The result is the same as CreateEmpty: a form over a fresh, empty document.
                xml = new XmlDocument();
            }
            else if (sumUpFields)
            {
                // The returned document replaces the local reference, so the form wraps
                // SumUpFields' result, whether or not that is the object passed in.
                xml = constructorFromDict.SumUpFields(xml);
            }

            // Each call returns a new form object that holds this type instance and the document
            // chosen above.
            return new Pit11_22TaxDeclarationForm(this, xml);
        }

        /// <summary>
        /// Skips both dictionary construction and SumUpFields. It gives the same result as
        /// CreateFromXML(null), which also ends with a new empty document.
        /// </summary>
        public ITaxDeclarationForm CreateEmpty()
        {
            // A new XmlDocument is made on each call, so two empty forms never share a document.
            return new Pit11_22TaxDeclarationForm(this, new XmlDocument());
        }

        /// <summary>
        /// Returns the list itself, typed as IEnumerable. Enumeration order follows
        /// CreateFieldsList: header and identification fields first, the monthly PZ20xx fields
        /// last.
        /// </summary>
        public IEnumerable<TaxDeclarationField> Fields
        {
            get
            {
                return fieldList;
            }
        }

        /// <summary>
        /// Order follows CreateSectionList: 0, then A through H, then Z1 B last.
        /// </summary>
        public IEnumerable<TaxDeclarationSection> Sections
        {
            get { return sectionList; }
        }

        public String Type
        {
            // Constant text; DisplayName returns the same characters.
            get { return TypeString; }
        }

        /// <summary>
        /// Same constant pattern as Type, here the name without the parenthesised suffix.
        /// </summary>
        public String BaseType { get { return BaseTypeString; } }

        public String DisplayName
        {
            get { return DisplayNameString; }
        }

        public String Description
        {
            get { return DescriptionString; }
        }

        /// <summary>
        /// Always 1. Both SelectVersion overloads return this value, so every input maps to the
        /// single version.
        /// </summary>
        public Int32 Version
        {
            get { return 1; }
        }

        /// <summary>
        /// A constant true, consistent with SelectVersion only ever reporting version 1.
        /// </summary>
        public Boolean VersionIsAvailable
        {
            get { return true; }
        }

        /// <summary>
        /// Reuses Description instead of a separate text, so the single version is described by the
        /// general form description.
        /// </summary>
        public String VersionDescription
        {
            get
            {
                return Description;
            }
        }

        /// <summary>
        /// Reported as true. CreateFromDictionary is the member that handles such import, through
        /// DeclarationConstructor.Construct.
        /// </summary>
        public Boolean SupportsDictionaryImport
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// A constant flag, independent of any form data or version.
        /// </summary>
        public Boolean SupportedForOnlineProcessing
        {
            get { return true; }
        }

        /// <summary>
        /// A constant flag; nothing in this type varies it by input.
        /// </summary>
        public Boolean RequiresSigning
        {
            get { return true; }
        }

        /// <summary>
        /// A read-only view of validSince. The value cannot change after construction because the
        /// field is readonly.
        /// </summary>
        public DateTime ValidSince
        {
            get
            {
                return validSince;
            }
        }

        /// <summary>
        /// Ignores the dictionary entirely, so even null is accepted, and returns Version: any
        /// dictionary selects version 1.
        /// </summary>
        public int SelectVersion(Dictionary<String, String> values)
        {
            return Version;
        }

        /// <summary>
        /// Like the dictionary overload, it does not read the document. Null or any content yields
        /// 1.
        /// </summary>
        public int SelectVersion(XmlDocument xml)
        {
            return Version;
        }

        /// <summary>
        /// Returns null for every property name, including a null name; this form type defines no
        /// named properties.
        /// </summary>
        public Object GetProperty(String property)
        {
            return null;
        }

        /// <summary>
        /// Builds the field table. Each entry passes the same identifier twice, then a label, a
        /// section code and a data type object. Every section code used here (0, A to F, and Z1 B)
        /// also appears in CreateSectionList. The final flag is false for every DecimalDT field and
        /// for PZ1013, and true for all other entries.
        /// </summary>
        private List<TaxDeclarationField> CreateFieldsList()
        {
            // The capacity of 100 is only an initial size. The initializer adds more than 100
            // entries, and the List grows as needed. Each NumOptionDT carries its own
            // code-to-label map, and its codes need not be consecutive: P013 jumps from 4 to 8.
            // The PZ2012 to PZ2059 run holds four fields per month in calendar order: the paid
            // amount, two exempt amounts, and the amount after deduction. Month m therefore starts
            // at PZ(2012 + 4 × (m − 1)); March, m = 3, starts at PZ2020. PZ2060 follows as the
            // total.
            return new List<TaxDeclarationField>(100)
            {
                new TaxDeclarationField("P001", "P001", "NIP płatnika", "0", new NipDT(), true)
                ,new TaxDeclarationField("P004", "P004", "Rok", "0", new IntegerDT(), true)
                ,new TaxDeclarationField("P005", "P005", "Urząd skarbowy", "A", new InlandRevenueDT(), true)
                ,new TaxDeclarationField("P006", "P006", "Cel złożenia", "A", new NumOptionDT(new Dictionary<Int32,String>
                    {
                        {1, "złożenie informacji"}
                        ,{2, "korekta informacji"}
                    }), true)
                ,new TaxDeclarationField("P007", "P007", "Rodzaj płatnika", "B", new NumOptionDT(new Dictionary<Int32,String>
                    {
                        {1, "płatnik niebędący osobą fizyczną"}
                        ,{2, "osoba fizyczna"}
                    }), true)
                ,new TaxDeclarationField("P008", "P008", "Nazwa płatnika", "B", new TextDT(), true)
                ,new TaxDeclarationField("P008_1", "P008_1", "Nazwa płatnika", "B", new TextDT(), true)
                ,new TaxDeclarationField("P008_2", "P008_2", "REGON", "B", new TextDT(), true)
                ,new TaxDeclarationField("P009", "P009", "", "B", new TextDT(), true)
                ,new TaxDeclarationField("P009_1", "P009_1", "Nazwisko płatnika", "B", new TextDT(), true)
                ,new TaxDeclarationField("P009_2", "P009_2", "Pierwsze imię", "B", new TextDT(), true)
                ,new TaxDeclarationField("P009_3", "P009_3", "Data urodzenia", "B", new DateDT(), true)
                ,new TaxDeclarationField("P010", "P010", "Rodzaj obowiązku podatkowego podatnika", "C", new NumOptionDT(new Dictionary<Int32,String>
                    {
                        {1, "nieograniczony obowiązek podatkowy (rezydent)"}
                        ,{2, "ograniczony obowiązek podatkowy (nierezydent)"}
                    }), true)
                ,new TaxDeclarationField("P011", "P011", "NIP / PESEL Podatnika", "C", new TextDT(), true)
                ,new TaxDeclarationField("P012", "P012", "Zagraniczny numer identyfikacyjny podatnika", "C", new TextDT(), true)
                ,new TaxDeclarationField("P013", "P013", "Rodzaj numeru identyfikacyjnego", "C", new NumOptionDT(new Dictionary<Int32,String>
                    {
                        {1,"NUMER IDENTYFIKACYJNY TIN"}
                        ,{2,"NUMER UBEZPIECZENIOWY"}
                        ,{3,"PASZPORT"}
                        ,{4,"URZĘDOWY DOKUMENT STWIERDZJĄCY TOZSAMOŚĆ"}
                        ,{8,"INNY RODZAJ IDENTYFIKACJI PODATKOWEJ"}
                        ,{9,"INNY DOKUMENT STWIERDZAJACY TOŻSAMOŚĆ"}
                    }), true)
                ,new TaxDeclarationField("P014", "P014", "Kraj wydania numeru identyfikacyjnego", "C", new CountryDT(), true)
                ,new TaxDeclarationField("P015", "P015", "Nazwisko podatnika", "C", new TextDT(), true)
                ,new TaxDeclarationField("P016", "P016", "Imię podatnika", "C", new TextDT(), true)
                ,new TaxDeclarationField("P017", "P017", "Data urodzenia podatnika", "C", new DateDT(), true)
                ,new TaxDeclarationField("P018", "P018", "Kraj podatnika", "C", new CountryDT(), true)
                ,new TaxDeclarationField("P019", "P019", "Województwo podatnika", "C", new TextDT(), true)
                ,new TaxDeclarationField("P020", "P020", "Powiat podatnika", "C", new TextDT(), true)
                ,new TaxDeclarationField("P021", "P021", "Gmina podatnika", "C", new TextDT(), true)
                ,new TaxDeclarationField("P022", "P022", "Ulica podatnika", "C", new TextDT(), true)
                ,new TaxDeclarationField("P023", "P023", "Nr domu podatnika", "C", new TextDT(), true)
                ,new TaxDeclarationField("P024", "P024", "Nr mieszkania podatnika", "C", new TextDT(), true)
                ,new TaxDeclarationField("P025", "P025", "Miejscowość podatnika", "C", new TextDT(), true)
                ,new TaxDeclarationField("P026", "P026", "Kod pocztowy podatnika", "C", new TextDT(), true)
                ,new TaxDeclarationField("P027", "P027", "Poczta podatnika", "C", new TextDT(), true)
                ,new TaxDeclarationField("P028", "P028", "Koszty uzyskania przychodów dot.poz.37", "D", new NumOptionDT(new Dictionary<Int32,String>
                    {
                        {1, "z jednego stosunku pracy (stosunków pokrewnych)"}
                        ,{2, "z więcej niż jednego stosunku pracy (stosunków pokrewnych)"}
                        ,{3, "z jednego stosunku pracy (stosunków pokrewnych) , podwyższone..."}
                        ,{4, "z więcej niż jednego stosunku pracy (stosunków pokrewnych), podwyższone..."}
                    }), true)
                ,new TaxDeclarationField("P029", "P029", "Należności ze stosunku... - przychód", "E", new DecimalDT(), false)
                ,new TaxDeclarationField("P030", "P030", "Należności ze stosunku... - koszty uzyskania", "E", new DecimalDT(), false)
                ,new TaxDeclarationField("P031", "P031", "Należności ze stosunku... - Dochód", "E", new DecimalDT(), false)
                ,new TaxDeclarationField("P032", "P032", "Należności ze stosunku... - dochód zw. od podatku", "E", new DecimalDT(), false)
                ,new TaxDeclarationField("P033", "P033", "Należności ze stosunku... - zaliczka pobrana przez płatn.", "E", new DecimalDT(), false)
                ,new TaxDeclarationField("P034", "P034", "Należności ze stosunku... - przychód 2", "E", new DecimalDT(), false)
                ,new TaxDeclarationField("P035", "P035", "Należności ze stosunku - koszty uzyskania przychodu 2", "E", new DecimalDT(), false)
                ,new TaxDeclarationField("P036", "P036", "Należności z tytułu członkostwa... - przychód", "E", new DecimalDT(), false)
                ,new TaxDeclarationField("P037", "P037", "Należności z tytułu członkostwa... - dochód", "E", new DecimalDT(), false)
                ,new TaxDeclarationField("P038", "P038", "Należności z tytułu członkostwa... - zaliczka pobrana", "E", new DecimalDT(), false)
                ,new TaxDeclarationField("P039", "P039", "Emerytury - renty zagraniczne - przychód", "E", new DecimalDT(), false)
                ,new TaxDeclarationField("P040", "P040", "Emerytury - renty zagraniczne - dochód", "E", new DecimalDT(), false)
                ,new TaxDeclarationField("P041", "P041", "Emerytury - renty zagraniczne - dochód zw. od podatku", "E", new DecimalDT(), false)
                ,new TaxDeclarationField("P042", "P042", "Emerytury - renty zagraniczne - zaliczka pobrana", "E", new DecimalDT(), false)
                ,new TaxDeclarationField("P043", "P043", "Należności za pracę przypadające... - przychód", "E", new DecimalDT(), false)
                ,new TaxDeclarationField("P044", "P044", "Należności za pracę przypadające - dochód", "E", new DecimalDT(), false)
                ,new TaxDeclarationField("P045", "P045", "Należności za pracę przypadające... - zaliczka pobrana", "E", new DecimalDT(), false)
                ,new TaxDeclarationField("P046", "P046", "Świadczenia wypłacone z Funduszów... - przychód", "E", new DecimalDT(), false)
                ,new TaxDeclarationField("P047", "P047", "Świadczenia wypłacone z Funduszów... - dochód", "E", new DecimalDT(), false)
                ,new TaxDeclarationField("P048", "P048", "Świadczenia wypłacone z Funduszów... - zaliczka pobrana", "E", new DecimalDT(), false)
                ,new TaxDeclarationField("P049", "P049", "Działalność wykonywana osobiście... - przychód", "E", new DecimalDT(), false)
                ,new TaxDeclarationField("P050", "P050", "Działalność wykonywana osobiście... - koszty uzyskania", "E", new DecimalDT(), false)
                ,new TaxDeclarationField("P051", "P051", "Działalność wykonywana osobiście... - dochód", "E", new DecimalDT(), false)
                ,new TaxDeclarationField("P052", "P052", "Działalność wykonywana osobiście - zaliczka pobrana", "E", new DecimalDT(), false)
                ,new TaxDeclarationField("P053", "P053", "Czynności związane z pełnieniem obowiązków... - przychód", "E", new DecimalDT(), false)
                ,new TaxDeclarationField("P054", "P054", "Czynności związane z pełnieniem obowiązków - koszty uzysk.", "E", new DecimalDT(), false)
                ,new TaxDeclarationField("P055", "P055", "Czynności związane z pełnieniem obowiązków - dochód", "E", new DecimalDT(), false)
                ,new TaxDeclarationField("P056", "P056", "Czynności związane z pełnieniem obowiązków - zaliczka pobr.", "E", new DecimalDT(), false)
                ,new TaxDeclarationField("P057", "P057", "Prawa autorskie i inne prawa... - przychód", "E", new DecimalDT(), false)
                ,new TaxDeclarationField("P058", "P058", "Prawa autorskie i inne prawa... - dochód", "E", new DecimalDT(), false)
                ,new TaxDeclarationField("P059", "P059", "Prawa autorskie i inne prawa... - zaliczka pobrana", "E", new DecimalDT(), false)
                ,new TaxDeclarationField("P060", "P060", "Prawa autorskie i inne prawa... - przychód 2", "E", new DecimalDT(), false)
                ,new TaxDeclarationField("P061", "P061", "Prawa autorskie i inne prawa... - koszty uzyskania 2", "E", new DecimalDT(), false)
                ,new TaxDeclarationField("P062", "P062", "Należności wynikające z umowy - przychód", "E", new DecimalDT(), false)
                ,new TaxDeclarationField("P063", "P063", "Należności wynikające z umowy - koszty uzyskania", "E", new DecimalDT(), false)
                ,new TaxDeclarationField("P064", "P064", "Należności wynikające z umowy - dochód", "E", new DecimalDT(), false)
                ,new TaxDeclarationField("P065", "P065", "Należności wynikające z umowy - zaliczka pobrana", "E", new DecimalDT(), false)
                ,new TaxDeclarationField("P066", "P066", "Inne źródła - przychód", "E", new DecimalDT(), false)
                ,new TaxDeclarationField("P067", "P067", "Inne źródła - dochód", "E", new DecimalDT(), false)
                ,new TaxDeclarationField("P068", "P068", "Inne źródła - dochód zwolniony od podatku", "E", new DecimalDT(), false)
                ,new TaxDeclarationField("P069", "P069", "Inne źródła - zaliczka pobrana", "E", new DecimalDT(), false)
                ,new TaxDeclarationField("P070", "P070", "Składki na ubezpieczenia społeczne...", "E", new DecimalDT(), false)
                ,new TaxDeclarationField("P071", "P071", "Składki na ubezpieczenia społeczne... - w tym zagraniczne", "E", new DecimalDT(), false)
                ,new TaxDeclarationField("P072", "P072", "Składki na ubezpieczenia zdrowotne...", "E", new DecimalDT(), false)
                ,new TaxDeclarationField("P073", "P073", "Składki na ubezpieczenia zdrowotne... - w tym zagraniczne...", "E", new DecimalDT(), false)
                ,new TaxDeclarationField("P074", "P074", "Przychody otrzymywane z zagranicy...", "F", new DecimalDT(), false)
                ,new TaxDeclarationField("P075", "P075", "pkt 46 ustawy Przychody pochodzące ze środków bezzwrotnej ...", "F", new DecimalDT(), false)
                ,new TaxDeclarationField("P076", "P076", "Czy dołączony załącznik", "F", new NumOptionDT(new Dictionary<Int32,String>
                    {
                        {1,"tak"}
                        ,{2,"nie"}
                    }), true)
                ,new TaxDeclarationField("PZ1013", "PZ1013", "Korekta deklaracji: uzasadnienie", "Z1 B", new TextDT(), false)
                ,new TaxDeclarationField("PZ2012", "PZ2012", "Styczeń - Kwota wypłacona", "D", new DecimalDT(), false)
                ,new TaxDeclarationField("PZ2013", "PZ2013", "Styczeń - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(), false)
                ,new TaxDeclarationField("PZ2014", "PZ2014", "Styczeń - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DecimalDT(), false)
                ,new TaxDeclarationField("PZ2015", "PZ2015", "Styczeń - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(), false)
                ,new TaxDeclarationField("PZ2016", "PZ2016", "Luty - Kwota wypłacona", "D", new DecimalDT(), false)
                ,new TaxDeclarationField("PZ2017", "PZ2017", "Luty - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(), false)
                ,new TaxDeclarationField("PZ2018", "PZ2018", "Luty - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DecimalDT(), false)
                ,new TaxDeclarationField("PZ2019", "PZ2019", "Luty - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(), false)
                ,new TaxDeclarationField("PZ2020", "PZ2020", "Marzec - Kwota wypłacona", "D", new DecimalDT(), false)
                ,new TaxDeclarationField("PZ2021", "PZ2021", "Marzec - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(), false)
                ,new TaxDeclarationField("PZ2022", "PZ2022", "Marzec - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DecimalDT(), false)
                ,new TaxDeclarationField("PZ2023", "PZ2023", "Marzec - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(), false)
                ,new TaxDeclarationField("PZ2024", "PZ2024", "Kwiecień - Kwota wypłacona", "D", new DecimalDT(), false)
                ,new TaxDeclarationField("PZ2025", "PZ2025", "Kwiecień - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(), false)
                ,new TaxDeclarationField("PZ2026", "PZ2026", "Kwiecień - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DecimalDT(), false)
                ,new TaxDeclarationField("PZ2027", "PZ2027", "Kwiecień - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(), false)
                ,new TaxDeclarationField("PZ2028", "PZ2028", "Maj - Kwota wypłacona", "D", new DecimalDT(), false)
                ,new TaxDeclarationField("PZ2029", "PZ2029", "Maj - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(), false)
                ,new TaxDeclarationField("PZ2030", "PZ2030", "Maj - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DecimalDT(), false)
                ,new TaxDeclarationField("PZ2031", "PZ2031", "Maj - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(), false)
                ,new TaxDeclarationField("PZ2032", "PZ2032", "Czerwiec - Kwota wypłacona", "D", new DecimalDT(), false)
                ,new TaxDeclarationField("PZ2033", "PZ2033", "Czerwiec - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(), false)
                ,new TaxDeclarationField("PZ2034", "PZ2034", "Czerwiec - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DecimalDT(), false)
                ,new TaxDeclarationField("PZ2035", "PZ2035", "Czerwiec - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(), false)
                ,new TaxDeclarationField("PZ2036", "PZ2036", "Lipiec - Kwota wypłacona", "D", new DecimalDT(), false)
                ,new TaxDeclarationField("PZ2037", "PZ2037", "Lipiec - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(), false)
                ,new TaxDeclarationField("PZ2038", "PZ2038", "Lipiec - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DecimalDT(), false)
                ,new TaxDeclarationField("PZ2039", "PZ2039", "Lipiec - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(), false)
                ,new TaxDeclarationField("PZ2040", "PZ2040", "Sierpień - Kwota wypłacona", "D", new DecimalDT(), false)
                ,new TaxDeclarationField("PZ2041", "PZ2041", "Sierpień - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(), false)
                ,new TaxDeclarationField("PZ2042", "PZ2042", "Sierpień - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DecimalDT(), false)
                ,new TaxDeclarationField("PZ2043", "PZ2043", "Sierpień - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(), false)
                ,new TaxDeclarationField("PZ2044", "PZ2044", "Wrzesień - Kwota wypłacona", "D", new DecimalDT(), false)
                ,new TaxDeclarationField("PZ2045", "PZ2045", "Wrzesień - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(), false)
                ,new TaxDeclarationField("PZ2046", "PZ2046", "Wrzesień - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DecimalDT(), false)
                ,new TaxDeclarationField("PZ2047", "PZ2047", "Wrzesień - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(), false)
                ,new TaxDeclarationField("PZ2048", "PZ2048", "Październik - Kwota wypłacona", "D", new DecimalDT(), false)
                ,new TaxDeclarationField("PZ2049", "PZ2049", "Październik - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(), false)
                ,new TaxDeclarationField("PZ2050", "PZ2050", "Październik - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DecimalDT(), false)
                ,new TaxDeclarationField("PZ2051", "PZ2051", "Październik - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(), false)
                ,new TaxDeclarationField("PZ2052", "PZ2052", "Listopad - Kwota wypłacona", "D", new DecimalDT(), false)
                ,new TaxDeclarationField("PZ2053", "PZ2053", "Listopad - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(), false)
                ,new TaxDeclarationField("PZ2054", "PZ2054", "Listopad - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DecimalDT(), false)
                ,new TaxDeclarationField("PZ2055", "PZ2055", "Listopad - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(), false)
                ,new TaxDeclarationField("PZ2056", "PZ2056", "Grudzień - Kwota wypłacona", "D", new DecimalDT(), false)
                ,new TaxDeclarationField("PZ2057", "PZ2057", "Grudzień - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(), false)
                ,new TaxDeclarationField("PZ2058", "PZ2058", "Grudzień - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DecimalDT(), false)
                ,new TaxDeclarationField("PZ2059", "PZ2059", "Grudzień - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(), false)
                ,new TaxDeclarationField("PZ2060", "PZ2060", "Razem - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(), false)
            };
        }

        /// <summary>
        /// Builds the section table, code first and title second. The codes are the same strings
        /// that CreateFieldsList passes as each field's section code, including the compound code
        /// Z1 B with its inner space, so both spellings must change together.
        /// </summary>
        private List<TaxDeclarationSection> CreateSectionList()
        {
            // G and H are defined here with titles only; no entry in CreateFieldsList uses either
            // code.
            return new List<TaxDeclarationSection>
            {
                new TaxDeclarationSection("0", "Nagłowek deklaracji")
                ,new TaxDeclarationSection("A", "Miejsce i cel składania deklaracji")
                ,new TaxDeclarationSection("B", "Dane identyfikacyjne płatnika")
                ,new TaxDeclarationSection("C", "Dane identyfikacyjne i adres zamieszkania podatnika")
                ,new TaxDeclarationSection("D", "Informacja o kosztach uzyskania przychodu")
                ,new TaxDeclarationSection("E", "Dochody podatnika, pobrane zaliczki oraz pobrane składki")
                ,new TaxDeclarationSection("F", "Informacja o przychodach zwolnionych od podatku oraz o załączniku")
                ,new TaxDeclarationSection("G", "Oświadczenie płatnika lub osoby odpowiedzialnej za obliczenie i pobranie podatku")
                ,new TaxDeclarationSection("H", "Adnotacje urzędu skarbowego")
                ,new TaxDeclarationSection("Z1 B", "Uzasadnienie przyczyn złożenia korekty")
            };
        }
    }
}
