/*
 * Describes one tax declaration form type to the rest of the program, the PIT-8C in its eighth
 * variant. It holds fixed metadata, a catalogue of the form's fields and sections, and a factory
 * that builds a Pit8C_8TaxDeclarationForm from a dictionary of values or from an XML document. The
 * constructor builds the field and section lists first, then a DeclarationConstructor bound to
 * this type. Dictionary input is turned into XML by that constructor and then takes the same path
 * as XML input, where fields are summed up before the form object is made. Version selection is
 * fixed at a single version.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;

namespace eDeklaracje.TaxDeclarationForms.Pit8C_8
{
    public class Pit8C_8TaxDeclarationFormType : ITaxDeclarationFormType
    {
        /// <summary>
        /// BaseType returns this string and Type appends " (8)" to it. DisplayName reuses Type, so
        /// all three stay consistent if the base string changes.
        /// </summary>
        private const string BaseTypeString = "PIT-8C";
        private const string TypeString = BaseTypeString + " (8)";
        private const string DisplayNameString = TypeString;
        private const string DescriptionString = "Informacja o wypłaconym stypendium, o przychodach z innych źródeł oraz o niektórych dochodach z kapitałów pieniężnych";

        /// <summary>
        /// Created once for each form type instance and used by both dictionary import and XML
        /// summing, so both paths work from the same object built against this instance.
        /// </summary>
        private readonly DeclarationConstructor constructorFromDict;
        private readonly List<TaxDeclarationField> fieldList;
        private readonly List<TaxDeclarationSection> sectionList;
        /// <summary>
        /// Set once when the field is initialized and only read through ValidSince; nothing in this
        /// class changes it.
        /// </summary>
        private readonly DateTime validSince = new DateTime(2016, 1, 1);
        public Pit8C_8TaxDeclarationFormType()
        {
            // The lists are filled before this is passed to DeclarationConstructor below. Anything
            // that reads Fields or Sections while that constructor runs therefore sees populated
            // lists rather than null.
            fieldList = CreateFieldsList();
            sectionList = CreateSectionList();

            constructorFromDict = new DeclarationConstructor(this);

        }

        /// <summary>
        /// The dictionary goes to Construct unchanged. The XML it returns then goes through the
        /// one-argument CreateFromXML with summing enabled, so imported values are summed the same
        /// way as XML passed in directly.
        /// </summary>
        public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
        {
            var xml = constructorFromDict.Construct(dictionary);
            return CreateFromXML(xml);
        }

        public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
        {
            // This is the default path: summing is on unless a caller uses the two-argument
            // overload with false.
            return CreateFromXML(xml, true);
        }
        public ITaxDeclarationForm CreateFromXML(XmlDocument xml, bool sumUpFields)
        {
            // A null document is replaced by an empty one and skips SumUpFields, because the
            // else-if only runs for non-null input. As a result, CreateFromXML(null, true) gives
            // the same kind of form as CreateEmpty.
            if (xml == null)
                xml = new XmlDocument();
            else if (sumUpFields)
            {
                // The local variable is replaced by whatever SumUpFields returns, and the form is
                // built from that returned document, not from the one the caller passed in.
                xml = constructorFromDict.SumUpFields(xml);
            }

            return new Pit8C_8TaxDeclarationForm(this, xml);
        }

        /// <summary>
        /// Bypasses SumUpFields entirely, because the fresh document is handed straight to the form
        /// instead of going through CreateFromXML.
        /// </summary>
        public ITaxDeclarationForm CreateEmpty()
        {
            return new Pit8C_8TaxDeclarationForm(this, new XmlDocument());
        }

        /// <summary>
        /// Both properties return the list instances built in the constructor, so each call yields
        /// the same objects in the order they are declared below.
        /// </summary>
        public IEnumerable<TaxDeclarationField> Fields { get { return fieldList; } }
        public IEnumerable<TaxDeclarationSection> Sections { get { return sectionList; } }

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
        /// Always 1. Both SelectVersion overloads return this value whatever dictionary or document
        /// they receive, so the chosen version never depends on input.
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
        /// Returns the same text as Description, since this type exposes only one version.
        /// </summary>
        public string VersionDescription
        {
            get { return Description; }
        }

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

        public int SelectVersion(Dictionary<string, string> values)
        {
            return Version;
        }

        public int SelectVersion(XmlDocument xml)
        {
            return Version;
        }

        /// <summary>
        /// Every property name, including null, yields null; this form type defines no extra
        /// properties.
        /// </summary>
        public object GetProperty(string property)
        {
            return null;
        }

        /// <summary>
        /// Called from the constructor before DeclarationConstructor is created, so the order of
        /// entries here is the order Fields reports.
        /// </summary>
        private List<TaxDeclarationField> CreateFieldsList()
        {
            // The capacity of 100 is only the starting size; the 52 entries below fit without the
            // list growing. Each entry passes its code twice, then a label, a section id taken
            // from CreateSectionList, a data type and a flag. The flag is true for every field in
            // the header and sections A to C, and false for every field in D to G. P006 and P007
            // accept only the options 1 and 2, each mapped to its label.
            return new List<TaxDeclarationField>(100)
            {
                new TaxDeclarationField("P001", "P001", "NIP płatnika", "0", new NipDT(), true),
                new TaxDeclarationField("P004", "P004", "Rok", "0", new IntegerDT(), true),
                new TaxDeclarationField("P005", "P005", "Urząd skarbowy", "A", new InlandRevenueDT(), true),
                new TaxDeclarationField("P006", "P006", "Cel złożenia", "A", new NumOptionDT(new Dictionary<int, string> { { 1, "złożenie informacji" }, { 2, "korekta informacji" } }), true), 
                new TaxDeclarationField("P007", "P007", "Rodzaj płatnika", "B", new NumOptionDT(new Dictionary<int, string> { { 1, "płatnik niebędący osobą fizyczną" }, { 2, "osoba fizyczna" } }), true), 
                new TaxDeclarationField("P008", "P008", "Nazwa płatnika", "B", new TextDT(), true),
                new TaxDeclarationField("P008_1", "P008_1", "Nazwa pełna", "B", new TextDT(), true),
                new TaxDeclarationField("P008_2", "P008_2", "REGON", "B", new TextDT(), true),
                new TaxDeclarationField("P009", "P009", "Nazwa płatnika", "B", new TextDT(), true),
                new TaxDeclarationField("P009_1", "P009_1", "Nazwisko płatnika", "B", new TextDT(), true),
                new TaxDeclarationField("P009_2", "P009_2", "Imię płatnika", "B", new TextDT(), true),
                new TaxDeclarationField("P009_3", "P009_3", "Data urodzenia płatnika", "B", new DateDT(), true),
                new TaxDeclarationField("P010", "P010", "NIP / PESEL Podatnika", "C", new TextDT(), true),
                new TaxDeclarationField("P011", "P011", "Nazwisko podatnika", "C", new TextDT(), true),
                new TaxDeclarationField("P012", "P012", "Imie podatnika", "C", new TextDT(), true),
                new TaxDeclarationField("P013", "P013", "Data urodzenia podatnika", "C", new DateDT(), true),
                new TaxDeclarationField("P014", "P014", "Kraj podatnika", "C", new CountryDT(), true), 
                new TaxDeclarationField("P015", "P015", "Województwo podatnika", "C", new TextDT(), true) ,
                new TaxDeclarationField("P016", "P016", "Powiat podatnika", "C", new TextDT(), true),
                new TaxDeclarationField("P017", "P017", "Gmina podatnika", "C", new TextDT(), true),
                new TaxDeclarationField("P018", "P018", "Ulica podatnika", "C", new TextDT(), true),
                new TaxDeclarationField("P019", "P019", "Nr domu podatnika", "C", new TextDT(), true),
                new TaxDeclarationField("P020", "P020", "Nr mieszkania podatnika", "C", new TextDT(), true),
                new TaxDeclarationField("P021", "P021", "Miejscowość podatnika", "C", new TextDT(), true),
                new TaxDeclarationField("P022", "P022", "Kod pocztowy podatnika", "C", new TextDT(), true), 
                new TaxDeclarationField("P023", "P023", "Poczta podatnika", "C", new TextDT(), true),
                new TaxDeclarationField("P024", "P024", "Rodzaj przychodu (1)", "D", new TextDT(), false),
                new TaxDeclarationField("P025", "P025", "Przychód (1)", "D", new DecimalDT(), false),
                new TaxDeclarationField("P026", "P026", "Rodzaj przychodu (2)", "D", new TextDT(), false),
                new TaxDeclarationField("P027", "P027", "Przychód (2)", "D", new DecimalDT(), false),
                new TaxDeclarationField("P028", "P028", "Rodzaj przychodu (3)", "D", new TextDT(), false),
                new TaxDeclarationField("P029", "P029", "Przychód (3)", "D", new DecimalDT(), false),
                new TaxDeclarationField("P030", "P030", "Przychód (suma)", "D", new DecimalDT(), false),
                new TaxDeclarationField("P031", "P031", "Kwota wpłacona", "E", new DecimalDT(), false),
                new TaxDeclarationField("P032", "P032", "Kwota wolna od podatku dochodowego", "E", new DecimalDT(), false),
                new TaxDeclarationField("P033", "P033", "Kwota po odliczeniu kwoty wolnej...", "E", new DecimalDT(), false), 
                new TaxDeclarationField("P034", "P034", "Zaliczka pobrana przez płatnika", "E", new IntegerDT(), false),
                new TaxDeclarationField("P035", "P035", "Odpłatne zdobycie papierów wartościowych - przychód", "F", new DecimalDT(), false),
                new TaxDeclarationField("P036", "P036", "Odpłatne zdobycie papierów wartościowych - koszty uzysk. przychodu", "F", new DecimalDT(), false),
                new TaxDeclarationField("P037", "P037", "Realizacja praw wynikających z papierów wart. - przychód", "F", new DecimalDT(), false),
                new TaxDeclarationField("P038", "P038", "Realizacja praw wynikających z papierów wart. - koszty uzysk. przychodu", "F", new DecimalDT(), false),
                new TaxDeclarationField("P039", "P039", "Odpłatne zbycie pochodnych instrumentów finansowych oraz reazlizacja praw z nich wynikających - przychód", "F", new DecimalDT(), false), 
                new TaxDeclarationField("P040", "P040", "Odpłatne zbycie pochodnych instrumentów finansowych oraz reazlizacja praw z nich wynikających - koszty uzysk. przychodu", "F", new DecimalDT(), false), 
                new TaxDeclarationField("P041", "P041", "Odpłatne zbycie niebędących papierami wartościowymi udziałów (akcji) w spółkach - przychód", "F", new DecimalDT(), false), 
                new TaxDeclarationField("P042", "P042", "Odpłatne zbycie niebędących papierami wartościowymi udziałów (akcji) w spółkach - koszty uzysk. przychodu", "F", new DecimalDT(), false), 
                new TaxDeclarationField("P043", "P043", "Objęcie udziałów (akcji) w spółkach ... - przychód", "F", new DecimalDT(), false), 
                new TaxDeclarationField("P044", "P044", "Objęcie udziałów (akcji) w spółkach ... - koszty uzysk. przychodu", "F", new DecimalDT(), false),
                new TaxDeclarationField("P045", "P045", "Razem - przychód", "F", new DecimalDT(), false),
                new TaxDeclarationField("P046", "P046", "Razem - koszty uzysk. przychodu", "F", new DecimalDT(), false),
                new TaxDeclarationField("P047", "P047", "Razem - dochód", "F", new DecimalDT(), false),
                new TaxDeclarationField("P048", "P048", "Razem - strata", "F", new DecimalDT(), false),
                new TaxDeclarationField("P049", "P049", "Przychód z odpłatnego zbycia papierów wartościowych", "G", new DecimalDT(), false),

            };
        }

        /// <summary>
        /// Called from the constructor right after CreateFieldsList.
        /// </summary>
        private List<TaxDeclarationSection> CreateSectionList()
        {
            // The header "0" comes first, then A to G, with C.1 and C.2 placed right after C. The
            // fields above use only "0" and the single-letter ids, so neither C.1 nor C.2 appears
            // as a field's section.
            return new List<TaxDeclarationSection>
            {
                new TaxDeclarationSection("0", "Nagłowek deklaracji"),
                new TaxDeclarationSection("A", "Miejsce i cel składania informacji"),
                new TaxDeclarationSection("B", "Dane identyfikacyjne składającego"),
                new TaxDeclarationSection("C", "Dane podatnika"),
                new TaxDeclarationSection("C.1", "Dane identyfikacyjne"),
                new TaxDeclarationSection("C.2", "Adres zamieszkania"),
                new TaxDeclarationSection("D", "Informacja o wysokości przychodów"),
                new TaxDeclarationSection("E", "Informacja o wysokości wypłaconego stypendium"),
                new TaxDeclarationSection("F", "Informacja o wysokości dochodów"),
                new TaxDeclarationSection("G", "Informacja o wysokości przychodów niewykazywanych w części F"),
           		};
        }
    }
}
