/*
 * Describes one declaration form type: a fixed catalogue of fields and sections, its descriptive
 * metadata, and factories that turn a key/value dictionary or an XmlDocument into a
 * Pit40_17TaxDeclarationForm bound to this type. The field and section lists are built once in the
 * constructor and then shared by every form this instance creates. Dictionary input goes through
 * DeclarationConstructor.Construct and skips SumUpFields, while XML passed in directly goes
 * through SumUpFields first. Both paths end in the private CreateFromXML overload. Version
 * selection and GetProperty ignore their arguments and return fixed answers.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;

namespace eDeklaracje.TaxDeclarationForms.Pit40_17
{
    /// <summary>
    /// Each instance builds its own field and section lists and its own DeclarationConstructor, and
    /// nothing changes them after construction, so one instance can serve any number of created
    /// forms.
    /// </summary>
    public class Pit40_17TaxDeclarationFormType : ITaxDeclarationFormType
    {
        /// <summary>
        /// BaseType differs from Type only by the "(17)" suffix, so a caller that matches on
        /// BaseType groups this form with others that share the base name, while Type and
        /// DisplayName identify this variant.
        /// </summary>
        private const string BaseTypeString = "PIT-40";
        private const string TypeString = "PIT-40 (17)";
        private const string DisplayNameString = "PIT-40 (17)";
        private const string DescriptionString = "Roczne obliczenie podatku od dochodu uzyskanego przez podatnika w roku podatkowym";

        /// <summary>
        /// Holds a back-reference to this type. It is used both to build XML from a dictionary and
        /// to run SumUpFields on XML supplied directly.
        /// </summary>
        private readonly DeclarationConstructor constructorFromDict;
        /// <summary>
        /// Filled by CreateFieldsList in the constructor. Fields hands out this same list instance
        /// on every call.
        /// </summary>
        private readonly List<TaxDeclarationField> fieldList;
        private readonly List<TaxDeclarationSection> sectionList;
        /// <summary>
        /// Set once when the field is initialised and exposed unchanged through ValidSince.
        /// </summary>
        private readonly DateTime validSince = new DateTime(2012, 01, 01);

        /// <summary>
        /// The lists are assigned before DeclarationConstructor receives this. If that object reads
        /// Fields or Sections through the reference, it sees filled lists instead of null.
        /// </summary>
        public Pit40_17TaxDeclarationFormType()
        {
            fieldList = CreateFieldsList();
            sectionList = CreateSectionList();
            constructorFromDict = new DeclarationConstructor(this);
        }

        /// <summary>
        /// Builds the document with Construct and passes it on with sumUpFields false. Dictionary
        /// input therefore never goes through SumUpFields, unlike the public CreateFromXML.
        /// </summary>
        public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
        {
            var xml = constructorFromDict.Construct(dictionary);
            return CreateFromXML(xml, false);
        }

        /// <summary>
        /// Directly supplied XML is always passed with sumUpFields true, so SumUpFields runs on any
        /// non-null document before the form is built.
        /// </summary>
        public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
        {
            return CreateFromXML(xml, true);
        }

        /// <summary>
        /// Shared end point of both public factories. A null document becomes an empty XmlDocument,
        /// which means CreateFromXML(null) gives the same result as CreateEmpty.
        /// </summary>
        private ITaxDeclarationForm CreateFromXML(XmlDocument xml, bool sumUpFields)
        {
            // The null check comes first, so SumUpFields is never called with null, even when
            // sumUpFields is true.
            if (xml == null)
            {
                xml = new XmlDocument();
            }
            else if (sumUpFields)
            {
                // The reference returned by SumUpFields replaces xml. The form is built from that
                // returned document, whether it is the same object or a new one.
                xml = constructorFromDict.SumUpFields(xml);
            }

            // Each call creates a new form object, but every form shares this type instance and
            // therefore its field and section lists.
            return new Pit40_17TaxDeclarationForm(this, xml);
        }

        /// <summary>
        /// Skips both Construct and SumUpFields and gives the form a fresh empty XmlDocument.
        /// </summary>
        public ITaxDeclarationForm CreateEmpty()
        {
            return new Pit40_17TaxDeclarationForm(this, new XmlDocument());
        }

        /// <summary>
        /// Returns the list built in the constructor, not a copy. Every caller enumerates the same
        /// TaxDeclarationField instances, in the order CreateFieldsList gives them.
        /// </summary>
        public IEnumerable<TaxDeclarationField> Fields
        {
            get { return fieldList; }
        }

        public IEnumerable<TaxDeclarationSection> Sections
        {
            get { return sectionList; }
        }

        /// <summary>
        /// Returns the same text as DisplayName. BaseType is the property that drops the "(17)"
        /// suffix.
        /// </summary>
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
        /// The only version this type reports. Both SelectVersion overloads return this value
        /// whatever input they get.
        /// </summary>
        public int Version
        {
            get { return 1; }
        }

        public bool VersionIsAvailable
        {
            get { return true; }
        }

        /// <summary>
        /// Reuses the Description property, so the version text and the form description are the
        /// same string.
        /// </summary>
        public string VersionDescription
        {
            get { return Description; }
        }

        /// <summary>
        /// Reports true to match CreateFromDictionary, which builds a form from a dictionary
        /// through DeclarationConstructor.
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

        public DateTime ValidSince
        {
            get { return validSince; }
        }

        /// <summary>
        /// Ignores the dictionary, including null or empty ones, and always returns 1 through
        /// Version.
        /// </summary>
        public int SelectVersion(Dictionary<string, string> values)
        {
            return Version;
        }

        /// <summary>
        /// Ignores the document, including null, and always returns 1 through Version.
        /// </summary>
        public int SelectVersion(XmlDocument xml)
        {
            return Version;
        }

        /// <summary>
        /// Returns null for every property name, including null or an empty string.
        /// </summary>
        public object GetProperty(string property)
        {
            return null;
        }

        /// <summary>
        /// The fourth argument of each field names a section id from CreateSectionList: "0", "A"
        /// through "H", or "Z1 B". No field points to a sub-section such as "B.1", "H.2" or "C.2",
        /// or to section "I" or "J". Fields whose data type is NumOptionDT take a map from integer
        /// codes to labels. For example, P006 accepts 1 or 2, and P033 accepts only 1. In every
        /// entry but the last, the first and second arguments are equal. The last entry passes
        /// "PZ1013" and "P1013".
        /// </summary>
        private List<TaxDeclarationField> CreateFieldsList()
        {
            // The 100 passed here is only the starting capacity of the list. The number of fields
            // is set by the initializer entries that follow.
            return new List<TaxDeclarationField>(100)
            {
                new TaxDeclarationField("P001", "P001", "NIP płatnika", "0", new NipDT(), true),
                new TaxDeclarationField("P004", "P004", "Rok", "0", new IntegerDT(), true),
                new TaxDeclarationField("P005", "P005", "Urząd skarbowy", "A", new InlandRevenueDT(), true),
                new TaxDeclarationField("P006", "P006", "Cel złożenia", "A", new NumOptionDT(new Dictionary<int, string>
                {
                        {1,	"złożenie formularza"},
                        {2,	"korekta formularza"}
                }), true),
                new TaxDeclarationField("P007", "P007", "Rodzaj płatnika", "B", new NumOptionDT(new Dictionary<int, string>
                {
                        {1,	"płatnik niebędący osobą fizyczną"},
                        {2,	"osoba fizyczna"}
                }), true),
                new TaxDeclarationField("P008", "P008", "Nazwa płatnika", "B", new TextDT(), true),
                new TaxDeclarationField("P008_1", "P008_1", "Imie płatnika / Nazwa płatnika", "B", new TextDT(), true),
                new TaxDeclarationField("P008_2", "P008_2", "Nazwisko płatnika / REGON", "B", new TextDT(), true),
                new TaxDeclarationField("P008_3", "P008_3", "Data urodzenia płatnika", "B", new DateDT(), true),
                new TaxDeclarationField("P009", "P009", "Kraj płatnika", "B", new CountryDT(), true),
                new TaxDeclarationField("P010", "P010", "Województwo płatnika", "B", new TextDT(), true),
                new TaxDeclarationField("P011", "P011", "Powiat płatnika", "B", new TextDT(), true),
                new TaxDeclarationField("P012", "P012", "Gmina płatnika", "B", new TextDT(), true),
                new TaxDeclarationField("P013", "P013", "Ulica płatnika", "B", new TextDT(), true),
                new TaxDeclarationField("P014", "P014", "Numer domu płatnika", "B", new TextDT(), true),
                new TaxDeclarationField("P015", "P015", "Numer mieszkania płatnika", "B", new TextDT(), true),
                new TaxDeclarationField("P016", "P016", "Miejscowość płatnika", "B", new TextDT(), true),
                new TaxDeclarationField("P017", "P017", "Kod pocztowy płatnika", "B", new TextDT(), true),
                new TaxDeclarationField("P018", "P018", "Poczta płatnika", "B", new TextDT(), true),
                new TaxDeclarationField("P019", "P019", "NIP / PESEL Podatnika", "C", new TextDT(), true),
                new TaxDeclarationField("P020", "P020", "Data urodzenia podatnika", "C", new DateDT(), true),
                new TaxDeclarationField("P021", "P021", "Nazwisko podatnika", "C", new TextDT(), true),
                new TaxDeclarationField("P022", "P022", "Imie podatnika", "C", new TextDT(), true),
                new TaxDeclarationField("P023", "P023", "Kraj podatnika", "C", new CountryDT(), true),
                new TaxDeclarationField("P024", "P024", "Województwo podatnika", "C", new TextDT(), true),
				new TaxDeclarationField("P025", "P025", "Powiat podatnika", "C", new TextDT(), true),
                new TaxDeclarationField("P026", "P026", "Gmina podatnika", "C", new TextDT(), true),
                new TaxDeclarationField("P027", "P027", "Ulica podatnika", "C", new TextDT(), true),
                new TaxDeclarationField("P028", "P028", "Nr domu podatnika", "C", new TextDT(), true),
                new TaxDeclarationField("P029", "P029", "Nr mieszkania podatnika", "C", new TextDT(), true),
                new TaxDeclarationField("P030", "P030", "Miejscowość podatnika", "C", new TextDT(), true),
                new TaxDeclarationField("P031", "P031", "Kod pocztowy podatnika", "C", new TextDT(), true),
                new TaxDeclarationField("P032", "P032", "Poczta podatnika", "C", new TextDT(), true),
                new TaxDeclarationField("P033", "P033", "Dołączono zgłoszenie PIT-R", "D", new NumOptionDT(new Dictionary<int, string>
                {
                    {1,	"tak"}
                }), false),
                new TaxDeclarationField("P034", "P034", "Koszty uzyskania przychodów dot.poz.38", "E", new NumOptionDT(new Dictionary<int, string>
                {
                    {1,	"z jednego stosunku pracy (stosunków pokrewnych)"},
                    {2,	"z więcej niż jednego stosunku pracy (stosunków pokrewnych)"},
                    {3,	"z jednego stosunku pracy (stosunków pokrewnych) , podwyższone..."},
                    {4,	"z więcej niż jednego stosunku pracy (stosunków pokrewnych), podwyższone..."},
                    {5,	"na podstawie wydatków faktycznie poniesionych, udokumentowanych..."}
                }), true),
                new TaxDeclarationField("P035", "P035", "Należności ze stosunku... - przychód", "F", new DecimalDT(), false),
                new TaxDeclarationField("P036", "P036", "Należności ze stosunku... - koszty uzyskania", "F", new DecimalDT(), false),
                new TaxDeclarationField("P037", "P037", "Należności ze stosunku... - Dochód", "F", new DecimalDT(), false),
                new TaxDeclarationField("P038", "P038", "Należności ze stosunku... - zaliczka pobrana przez płatn.", "F", new DecimalDT(), false),
                new TaxDeclarationField("P039", "P039", "Należności ze stosunku... - przychód 2", "F", new DecimalDT(), false),
                new TaxDeclarationField("P040", "P040", "Należności ze stosunku - koszty uzyskania przychodu 2", "F", new DecimalDT(), false),
                new TaxDeclarationField("P041", "P041", "Należności z tytułu członkostwa... - przychód", "F", new DecimalDT(), false),
                new TaxDeclarationField("P042", "P042", "Należności z tytułu członkostwa... - dochód", "F", new DecimalDT(), false),
                new TaxDeclarationField("P043", "P043", "Należności z tytułu członkostwa... - zaliczka pobrana", "F", new DecimalDT(), false),
                new TaxDeclarationField("P044", "P044", "Emerytury - renty zagraniczne - przychód", "F", new DecimalDT(), false),
                new TaxDeclarationField("P045", "P045", "Emerytury - renty zagraniczne - dochód", "F", new DecimalDT(), false),
                new TaxDeclarationField("P046", "P046", "Emerytury - renty zagraniczne - zaliczka pobrana", "F", new DecimalDT(), false),
                new TaxDeclarationField("P047", "P047", "Należności za pracę przypadające... - przychód", "F", new DecimalDT(), false),
                new TaxDeclarationField("P048", "P048", "Należności za pracę przypadające - dochód", "F", new DecimalDT(), false),
                new TaxDeclarationField("P049", "P049", "Należności za pracę przypadające... - zaliczka pobrana", "F", new DecimalDT(), false),
                new TaxDeclarationField("P050", "P050", "Działalność wykonywana osobiście... - przychód", "F", new DecimalDT(), false),
                new TaxDeclarationField("P051", "P051", "Działalność wykonywana osobiście... - koszty uzyskania", "F", new DecimalDT(), false),
                new TaxDeclarationField("P052", "P052", "Działalność wykonywana osobiście... - dochód", "F", new DecimalDT(), false),
                new TaxDeclarationField("P053", "P053", "Działalność wykonywana osobiście - zaliczka pobrana", "F", new DecimalDT(), false),
                new TaxDeclarationField("P054", "P054", "Prawa autorskie i inne prawa... - przychód", "F", new DecimalDT(), false),
                new TaxDeclarationField("P055", "P055", "Prawa autorskie i inne prawa... - koszty uzyskania", "F", new DecimalDT(), false),
                new TaxDeclarationField("P056", "P056", "Prawa autorskie i inne prawa... - dochód", "F", new DecimalDT(), false),
                new TaxDeclarationField("P057", "P057", "Prawa autorskie i inne prawa... - zaliczka pobrana", "F", new DecimalDT(), false),
                new TaxDeclarationField("P058", "P058", "Inne źródła - przychód", "F", new DecimalDT(), false),
                new TaxDeclarationField("P059", "P059", "Inne źródła - koszty uzyskania", "F", new DecimalDT(), false),
                new TaxDeclarationField("P060", "P060", "Inne źródła - dochód", "F", new DecimalDT(), false),
                new TaxDeclarationField("P061", "P061", "Inne źródła - zaliczka pobrana", "F", new DecimalDT(), false),
                new TaxDeclarationField("P062", "P062", "RAZEM - przychód", "F", new DecimalDT(), false),
                new TaxDeclarationField("P063", "P063", "RAZEM - koszty uzyskania", "F", new DecimalDT(), false),
                new TaxDeclarationField("P064", "P064", "RAZEM - dochód", "F", new DecimalDT(), false),
                new TaxDeclarationField("P065", "P065", "RAZEM - zaliczka pobrana", "F", new DecimalDT(), false),
                new TaxDeclarationField("P066", "P066", "Składki na ubezpieczenia społeczne", "G", new DecimalDT(), false),
                new TaxDeclarationField("P067", "P067", "Składki na ubezpieczenia społeczne - w tym zagraniczne...", "G", new DecimalDT(), false),
                new TaxDeclarationField("P068", "P068", "Zwrot nienależnie pobranych świadczeń", "G", new DecimalDT(), false),
                new TaxDeclarationField("P069", "P069", "Inne odliczenia od dochodu - rodzaj", "G", new TextDT(), false),
                new TaxDeclarationField("P070", "P070", "Inne odliczenia od dochodu - kwota", "G", new DecimalDT(), false),
                new TaxDeclarationField("P071", "P071", "Podstawa obliczenia podatku (po zaokrągleniu do pełnych złotych)", "H", new DecimalDT(), false),
                new TaxDeclarationField("P072", "P072", "Obliczony podatek - zgodnie z art.27 ustawy", "H", new DecimalDT(), false),
                new TaxDeclarationField("P073", "P073", "Doliczenie do podatku", "H", new DecimalDT(), false),
                new TaxDeclarationField("P074", "P074", "Podatek", "H", new DecimalDT(), false),
                new TaxDeclarationField("P075", "P075", "Składki na ubezpieczenie zdrowotne", "H", new DecimalDT(), false),
                new TaxDeclarationField("P076", "P076", "...w tym zagraniczne, o których mowa w art.27b ust.1 pkt 2 ustawy", "H", new DecimalDT(), false),
                new TaxDeclarationField("P077", "P077", "Kwota składek z poz.77, możliwa do odliczenia w roku podatkowym", "H", new DecimalDT(), false),
                new TaxDeclarationField("P078", "P078", "Inne odliczenia od podatku - rodzaj", "H", new TextDT(), false),
                new TaxDeclarationField("P079", "P079", "Inne odliczenia od podatku - kwota", "H", new DecimalDT(), false),
                new TaxDeclarationField("P080", "P080", "Podatek należny (po zaokrągleniu do pełnych złotych)", "H", new DecimalDT(), false),
                new TaxDeclarationField("P081", "P081", "Różnica pomiędzy podatkiem należnym a sumą zaliczek pobranych przez płatnika - DO ZAPŁATY", "H", new DecimalDT(), false),
                new TaxDeclarationField("P082", "P082", "Różnica pomiędzy sumą zaliczek pobranych przez płatnika a podatkiem należnym - NADPŁATA", "H", new DecimalDT(), false),

                new TaxDeclarationField("PZ1013","P1013", "Korekta deklaracji: uzasadnienie", "Z1 B", new TextDT(), false)
            };
        }

        /// <summary>
        /// Section ids are plain strings. A dotted id such as "B.1" or "H.3" is a separate entry
        /// from "B" or "H", and nothing in this class links a sub-section to its parent. "Z1 B",
        /// the last section, holds only the correction-reason field PZ1013.
        /// </summary>
        private List<TaxDeclarationSection> CreateSectionList()
        {
            // The sections are listed in the order they are declared here: top-level sections by
            // letter, each followed by its dotted sub-sections, with "Z1 B" last.
            return new List<TaxDeclarationSection>
            {
                new TaxDeclarationSection("0", "Nagłowek deklaracji"),
                new TaxDeclarationSection("A", "Miejsce i cel składania deklaracji"),
                new TaxDeclarationSection("B", "Dane płatnika"),
                new TaxDeclarationSection("B.1", "Dane identyfikacyjne"), 
                new TaxDeclarationSection("B.2", "Adres siedziby / adres zamieszkania"), 
                new TaxDeclarationSection("C", "Dane podatnika"), 
                new TaxDeclarationSection("C.1", "Dane identyfikacyjne"), 
                new TaxDeclarationSection("C.2", "Adres zamieszkania"), 
                new TaxDeclarationSection("D", "Informacje o załącznikach"),
                new TaxDeclarationSection("E", "Informacja o kosztach uzyskania przychodów"),
                new TaxDeclarationSection("F", "Dochody podatnika i zaliczka pobrana przez płatnika"),
                new TaxDeclarationSection("G", "Odliczenia od dochodu – zgodnie z art.37 ust.1a ustawy"),
                new TaxDeclarationSection("H", "Obliczenie należnego podatku"),
                new TaxDeclarationSection("H.1", "Obliczenie podatku"),
                new TaxDeclarationSection("H.2", "Odliczenia od podatku – zgodnie z art.37 ust.1a ustawy"),
                new TaxDeclarationSection("H.3", "Podatek należny"),
                new TaxDeclarationSection("I", "Oświadczenie płatnika lub osoby wyznaczonej do obliczenia i pobrania podatku / pełnomocnika płatnika"),
                new TaxDeclarationSection("J", "Adnotacje urzędu"),

                new TaxDeclarationSection("Z1 B", "Uzasadnienie przyczyn złożenia korekty")
            };
        }
    }
}
