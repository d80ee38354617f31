/*
 * Describes one variant of the PIT-8C tax information form and builds form objects for it. The
 * constructor first builds a fixed field list and section list, and only then hands `this` to a
 * DeclarationConstructor, so anything that constructor reads from Fields or Sections is already
 * filled. Dictionary input goes through DeclarationConstructor.Construct to become XML and then
 * joins the XML path. Non-null XML is passed to SumUpFields unless the caller opts out, and then
 * it is wrapped in a Pit8C_9TaxDeclarationForm. Only one version exists, so the version selection
 * methods ignore their input.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;

namespace eDeklaracje.TaxDeclarationForms.Pit8C_9
{
    /// <summary>
    /// Every instance holds its own copies of the field and section lists, and these are not
    /// changed after construction.
    /// </summary>
    public class Pit8C_9TaxDeclarationFormType : ITaxDeclarationFormType
    {
        /// <summary>
        /// BaseType returns this plain code, while Type and DisplayName return the suffixed string
        /// below, so callers can group by BaseType and still tell variants apart by Type.
        /// </summary>
        private const string BaseTypeString = "PIT-8C";
        private const string TypeString = "PIT-8C (9)";
        private const string DisplayNameString = "PIT-8C (9)";
        private const string DescriptionString = "Informacja o wypłaconym stypendium, o przychodach z innych źródeł oraz o niektórych dochodach z kapitałów pieniężnych";

        /// <summary>
        /// One DeclarationConstructor serves two roles: turning dictionaries into XML in
        /// CreateFromDictionary and running SumUpFields in CreateFromXML.
        /// </summary>
        private readonly DeclarationConstructor constructorFromDict;

        private readonly List<TaxDeclarationField> fieldList;

        private readonly List<TaxDeclarationSection> sectionList;

        /// <summary>
        /// Returned unchanged by ValidSince and fixed for the life of the instance.
        /// </summary>
        private readonly System.DateTime validSince = new DateTime(2019, 1, 1);

        public Pit8C_9TaxDeclarationFormType()
        {
            // The lists must be assigned before the DeclarationConstructor is created, because it
            // receives `this` while construction is still in progress.
            fieldList = CreateFieldsList();
            sectionList = CreateSectionList();
            constructorFromDict = new DeclarationConstructor(this);
        }

        public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
        {
            // The constructed XML is routed through the one-argument overload, so it also goes
            // through SumUpFields before the form is created.
            var xml = constructorFromDict.Construct(dictionary);
            return CreateFromXML(xml);
        }

        public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
        {
            // The default is to sum up fields, so callers that want the XML left as given must use
            // the two-argument overload with false.
            return CreateFromXML(xml, true);
        }

        public ITaxDeclarationForm CreateFromXML(XmlDocument xml, bool sumUpFields)
        {
            // A null document becomes an empty XmlDocument and skips SumUpFields even when
            // sumUpFields is true. For example, CreateFromXML(null, true) gives the same result as
            // CreateEmpty.
            if (xml == null)
            {
                xml = new XmlDocument();
            }
            else if (sumUpFields)
                xml = constructorFromDict.SumUpFields(xml);
            return new Pit8C_9TaxDeclarationForm(this, xml);
        }

        public ITaxDeclarationForm CreateEmpty()
        {
            // Gives the same form as CreateFromXML(null, ...), and no DeclarationConstructor call
            // is made on this path.
            return new Pit8C_9TaxDeclarationForm(this, new XmlDocument());
        }

        #region Public Properties

        /// <summary>
        /// Exposes the list built in the constructor itself, not a copy.
        /// </summary>
        public IEnumerable<TaxDeclarationField> Fields
        {
            get { return fieldList; }
        }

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

        public int Version
        {
            // The only version this type offers, and both SelectVersion overloads return it.
            get { return 1; }
        }

        public bool VersionIsAvailable
        {
            get { return true; }
        }

        public string VersionDescription
        {
            // Reuses the form description, because this single version has no text of its own.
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

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// The argument is never read, so any dictionary, including null or an empty one, selects
        /// version 1.
        /// </summary>
        public int SelectVersion(Dictionary<string, string> values)
        {
            return Version;
        }

        /// <summary>
        /// Like the dictionary overload, the document is not inspected and version 1 is returned.
        /// </summary>
        public int SelectVersion(XmlDocument xml)
        {
            return Version;
        }

        /// <summary>
        /// No named properties are supported, so every property name, including null, returns null.
        /// </summary>
        public object GetProperty(string property)
        {
            return null;
        }

        #endregion Public Methods

        #region Private Helper Methods

        private List<TaxDeclarationField> CreateFieldsList()
        {
            // Each entry passes a code, a name, a label, the code of its section in
            // CreateSectionList and a data type. The section D and E amounts also pass an extra
            // false, while the identification fields leave it out. No field uses C.1 or C.2, so
            // every taxpayer field is grouped under C. The capacity of 100 is only an initial
            // size, and the list holds fewer entries.
            var list = new List<TaxDeclarationField>(100)
            {
                new TaxDeclarationField("P001", "P001", "NIP płatnika", "0", new NipDT()),
                new TaxDeclarationField("P004", "P004", "Rok", "0", new IntegerDT()),
                new TaxDeclarationField("P005", "P005", "Urząd skarbowy", "A", new InlandRevenueDT()),
                new TaxDeclarationField("P006", "P006", "Cel złożenia", "A", new NumOptionDT(new Dictionary<int, string>()
                {
                    {1, "złożenie informacji"},
                    {2, "korekta informacji"}
                })),
                new TaxDeclarationField("P007", "P007", "Rodzaj płatnika", "B", new NumOptionDT(new Dictionary<int, string>()
                {
                    {1, "płatnik niebędący osobą fizyczną"},
                    {2, "osoba fizyczna"}
                })),
                new TaxDeclarationField("P008", "P008", "Nazwa płatnika", "B", new TextDT()),
                new TaxDeclarationField("P008_1", "P008_1", "Nazwa pełna", "B", new TextDT()),
                new TaxDeclarationField("P008_2", "P008_2", "REGON", "B", new TextDT()),
                new TaxDeclarationField("P009", "P009", "Nazwa płatnika", "B", new TextDT()),
                new TaxDeclarationField("P009_1", "P009_1", "Nazwisko płatnika", "B", new TextDT()),
                new TaxDeclarationField("P009_2", "P009_2", "Imię płatnika", "B", new TextDT()),
                new TaxDeclarationField("P009_3", "P009_3", "Data urodzenia płatnika", "B", new DateDT()),
                new TaxDeclarationField("P010", "P010", "NIP / PESEL Podatnika", "C", new TextDT()),
                new TaxDeclarationField("P011", "P011", "Nazwisko podatnika", "C", new TextDT()),
                new TaxDeclarationField("P012", "P012", "Imie podatnika", "C", new TextDT()),
                new TaxDeclarationField("P013", "P013", "Data urodzenia podatnika", "C", new DateDT()),
                new TaxDeclarationField("P014", "P014", "Kraj podatnika", "C", new CountryDT()),
                new TaxDeclarationField("P015", "P015", "Województwo podatnika", "C", new TextDT()),
                new TaxDeclarationField("P016", "P016", "Powiat podatnika", "C", new TextDT()),
                new TaxDeclarationField("P017", "P017", "Gmina podatnika", "C", new TextDT()),
                new TaxDeclarationField("P018", "P018", "Ulica podatnika", "C", new TextDT()),
                new TaxDeclarationField("P019", "P019", "Nr domu podatnika", "C", new TextDT()),
                new TaxDeclarationField("P020", "P020", "Nr mieszkania podatnika", "C", new TextDT()),
                new TaxDeclarationField("P021", "P021", "Miejscowość podatnika", "C", new TextDT()),
                new TaxDeclarationField("P022", "P022", "Kod pocztowy podatnika", "C", new TextDT()),
                new TaxDeclarationField("P023", "P023", "Poczta podatnika", "C", new TextDT()),
                new TaxDeclarationField("P024", "P024", "Odpłatne zdobycie papierów wartościowych - przychód", "D", new DecimalDT(), false),
                new TaxDeclarationField("P025", "P025", "Odpłatne zdobycie papierów wartościowych - koszty uzysk. przychodu", "D", new DecimalDT(), false),
                new TaxDeclarationField("P026", "P026", "Realizacja praw wynikających z papierów wart. - przychód", "D", new DecimalDT(), false),
                new TaxDeclarationField("P027", "P027", "Realizacja praw wynikających z papierów wart. - koszty uzysk. przychodu", "D", new DecimalDT(), false),
                new TaxDeclarationField("P028", "P028", "Odpłatne zbycie pochodnych instrumentów finansowych oraz reazlizacja praw z nich wynikających - przychód", "D", new DecimalDT(), false),
                new TaxDeclarationField("P029", "P029", "Odpłatne zbycie pochodnych instrumentów finansowych oraz reazlizacja praw z nich wynikających - koszty uzysk. przychodu", "D", new DecimalDT(), false),
                new TaxDeclarationField("P030", "P030", "Odpłatne zbycie niebędących papierami wartościowymi udziałów (akcji) w spółkach - przychód", "D", new DecimalDT(), false),
                new TaxDeclarationField("P031", "P031", "Odpłatne zbycie niebędących papierami wartościowymi udziałów (akcji) w spółkach - koszty uzysk. przychodu", "D", new DecimalDT(), false),
                new TaxDeclarationField("P032", "P032", "Objęcie udziałów (akcji) w spółkach ... - przychód", "D", new DecimalDT(), false),
                new TaxDeclarationField("P033", "P033", "Objęcie udziałów (akcji) w spółkach ... - koszty uzysk. przychodu", "D", new DecimalDT(), false),
                new TaxDeclarationField("P034", "P034", "Razem - przychód", "D", new DecimalDT(), false),
                new TaxDeclarationField("P035", "P035", "Razem - koszty uzysk. przychodu", "D", new DecimalDT(), false),
                new TaxDeclarationField("P036", "P036", "Razem - dochód", "D", new DecimalDT(), false),
                new TaxDeclarationField("P037", "P037", "Razem - strata", "D", new DecimalDT(), false),
                new TaxDeclarationField("P038", "P038", "Przychód z odpłatnego zbycia papierów wartościowych", "E", new DecimalDT(), false)
            };
            // A new list is built on each call, and the constructor calls this only once per
            // instance.
            return list;
        }

        private List<TaxDeclarationSection> CreateSectionList()
        {
            // Sections are listed in display order, and the subsections C.1 and C.2 follow their
            // parent C as separate entries with dotted codes.
            return new List<TaxDeclarationSection>
            {
                new TaxDeclarationSection("0", "Nagłowek deklaracji"),
                new TaxDeclarationSection("A", "Miejsce i cel składania informacji"),
                new TaxDeclarationSection("B", "Dane identyfikacyjne składającego"),
                new TaxDeclarationSection("C", "Dane podatnika"),
                new TaxDeclarationSection("C.1", "Dane identyfikacyjne"),
                new TaxDeclarationSection("C.2", "Adres zamieszkania"),
                new TaxDeclarationSection("D", "Informacja o wysokości dochodów"),
                new TaxDeclarationSection("E", "Informacja o wysokości przychodów niewykazywanych w części D"),
            };
        }

        #endregion Private Helper Methods
    }
}
