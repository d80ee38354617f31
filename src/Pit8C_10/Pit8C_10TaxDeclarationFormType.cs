/*
 * Describes one tax form type, PIT-8C (10): the constructor builds a fixed catalogue of fields and
 * sections once, and the factory methods wrap an XmlDocument in a Pit8C_10TaxDeclarationForm bound
 * to this type. Dictionary input takes the longest path: DeclarationConstructor turns it into XML,
 * then CreateFromXML passes it through SumUpFields before the form is created. Every form receives
 * this instance, so all of them share the same field and section lists. Version selection ignores
 * its input, and GetProperty knows no properties.
 */
using System;
using System.Collections.Generic;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms.Pit8C_10
{
    public class Pit8C_10TaxDeclarationFormType : ITaxDeclarationFormType
    {
        /// <summary>
        /// BaseType holds only the form family, while Type and DisplayName add the variant number
        /// in parentheses.
        /// </summary>
        private const string BaseTypeString = "PIT-8C";
        private const string TypeString = "PIT-8C (10)";
        private const string DisplayNameString = "PIT-8C (10)";
        /// <summary>
        /// Also returned unchanged as VersionDescription.
        /// </summary>
        private const string DescriptionString = "Informacja o niektórych dochodach z kapitałów pieniężnych";

        /// <summary>
        /// Used for two jobs: building XML from a dictionary and running SumUpFields on XML passed
        /// to CreateFromXML.
        /// </summary>
        private readonly DeclarationConstructor constructorFromDict;
        private readonly List<TaxDeclarationField> fieldList;
        private readonly List<TaxDeclarationSection> sectionList;
        /// <summary>
        /// Fixed start of validity, exposed unchanged through ValidSince.
        /// </summary>
        private readonly DateTime validSince = new DateTime(2020, 01, 01);

        /// <summary>
        /// Both lists are assigned before DeclarationConstructor receives this, so the instance it
        /// gets already has Fields and Sections filled in.
        /// </summary>
        public Pit8C_10TaxDeclarationFormType()
        {
            fieldList = CreateFieldsList();
            sectionList = CreateSectionList();
            this.constructorFromDict = new DeclarationConstructor(this);
        }

        #region ITaxDeclarationForm members

        /// <summary>
        /// Always sums up fields, because it calls the one-argument CreateFromXML, which passes
        /// true.
        /// </summary>
        public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
        {
            XmlDocument doc = constructorFromDict.Construct(dictionary);
            return CreateFromXML(doc);
        }

        public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
        {
            return CreateFromXML(xml, true);
        }

        /// <summary>
        /// A null document becomes a fresh empty XmlDocument and is never summed. A non-null
        /// document is summed only when sumUpFields is true, and the result of SumUpFields replaces
        /// xml before the form is built.
        /// </summary>
        public ITaxDeclarationForm CreateFromXML(XmlDocument xml, bool sumUpFields)
        {
            if (xml == null)
                xml = new XmlDocument();
            else if (sumUpFields)
                xml = constructorFromDict.SumUpFields(xml);

            return new Pit8C_10TaxDeclarationForm(this, xml);
        }

        /// <summary>
        /// Gives the same result as CreateFromXML(null, …): a form over a new empty document, with
        /// no summing.
        /// </summary>
        public ITaxDeclarationForm CreateEmpty()
        {
            return new Pit8C_10TaxDeclarationForm(this, new XmlDocument());
        }

        #endregion


        #region ITaxDeclarationFormType members

        /// <summary>
        /// Returns the list built in the constructor, in the order the fields were added; the same
        /// list backs every call.
        /// </summary>
        public IEnumerable<TaxDeclarationField> Fields { get { return fieldList; } }

        public IEnumerable<TaxDeclarationSection> Sections
        {
            get { return sectionList; }
        }

        public string Type { get { return TypeString; } }
        public string BaseType { get { return BaseTypeString; } }
        public string DisplayName { get { return DisplayNameString; } }
        public string Description { get { return DescriptionString; } }
        /// <summary>
        /// The only version this type reports; both SelectVersion overloads return it.
        /// </summary>
        public int Version { get { return 1; } }
        public bool VersionIsAvailable { get { return true; } }
        public string VersionDescription { get { return Description; } }
        public bool SupportsDictionaryImport { get { return true; } }
        public bool SupportedForOnlineProcessing { get { return true; } }
        public bool RequiresSigning { get { return true; } }
        public DateTime ValidSince { get { return this.validSince; } }

        /// <summary>
        /// Ignores the values, so any dictionary, including an empty one, selects version 1.
        /// </summary>
        public int SelectVersion(Dictionary<string, string> values)
        {
            return Version;
        }

        /// <summary>
        /// Ignores the document contents and returns 1 for any input.
        /// </summary>
        public int SelectVersion(XmlDocument xml)
        {
            return Version;
        }

        /// <summary>
        /// Every property name, including null, yields null.
        /// </summary>
        public object GetProperty(string property)
        {
            return null;
        }

        #endregion

        /// <summary>
        /// Builds 39 fields; 100 is only the initial capacity. Each field gets the same string as
        /// its first two arguments, then a label, a section code, a data type and a flag. The flag
        /// is true for every field in sections 0 to C and false for the decimal amounts in D and E.
        /// Numbers P002 and P003 are not defined.
        /// </summary>
        private List<TaxDeclarationField> CreateFieldsList()
        {
            List<TaxDeclarationField> fields = new List<TaxDeclarationField>(100);

            // Section code "0" ties this field and P004 to the header section created in
            // CreateSectionList.
            fields.Add(new TaxDeclarationField( "P001", "P001", "NIP płatnika", "0", new NipDT(), true)); 
            fields.Add(new TaxDeclarationField( "P004", "P004", "Rok", "0", new IntegerDT(), true)); 
            fields.Add(new TaxDeclarationField( "P005", "P005", "Urząd skarbowy", "A", new InlandRevenueDT(), true)); 
            // Numeric option type: only the keys 1 and 2 are defined, each mapped to the label
            // shown for it.
            fields.Add(new TaxDeclarationField( "P006", "P006", "Cel złożenia", "A", new NumOptionDT( 
                new Dictionary<int, string>()
                { {1,"złożenie informacji"},{2,"korekta informacji"}}), true)); 
            // Same two-key option shape as P006, here choosing the payer kind that section B
            // describes.
            fields.Add(new TaxDeclarationField( "P007", "P007", "Rodzaj płatnika", "B", new NumOptionDT(
                new Dictionary<int, string>()
                { {1,"płatnik niebędący osobą fizyczną"},{2,"osoba fizyczna"}}), true)); 
            fields.Add(new TaxDeclarationField( "P008", "P008", "Nazwa płatnika", "B", new TextDT(), true)); 
            fields.Add(new TaxDeclarationField( "P008_1", "P008_1", "Nazwa pełna", "B", new TextDT(), true)); 
            fields.Add(new TaxDeclarationField( "P009", "P009", "Nazwa płatnika", "B", new TextDT(), true)); 
            fields.Add(new TaxDeclarationField( "P009_1", "P009_1", "Nazwisko płatnika", "B", new TextDT(), true)); 
            fields.Add(new TaxDeclarationField( "P009_2", "P009_2", "Imię płatnika", "B", new TextDT(), true)); 
            fields.Add(new TaxDeclarationField( "P009_3", "P009_3", "Data urodzenia płatnika", "B", new DateDT(), true)); 
            // Section C fields all use code "C", not the C.1 or C.2 subsection codes, even though
            // the subsections are defined.
            fields.Add(new TaxDeclarationField( "P010", "P010", "NIP / PESEL Podatnika", "C", new TextDT(), true)); 
            fields.Add(new TaxDeclarationField( "P011", "P011", "Nazwisko podatnika", "C", new TextDT(), true)); 
            fields.Add(new TaxDeclarationField( "P012", "P012", "Imie podatnika", "C", new TextDT(), true)); 
            fields.Add(new TaxDeclarationField( "P013", "P013", "Data urodzenia podatnika", "C", new DateDT(), true)); 
            fields.Add(new TaxDeclarationField( "P014", "P014", "Kraj podatnika", "C", new CountryDT(), true)); 
            fields.Add(new TaxDeclarationField( "P015", "P015", "Województwo podatnika", "C", new TextDT(), true)); 
            fields.Add(new TaxDeclarationField( "P016", "P016", "Powiat podatnika", "C", new TextDT(), true)); 
            fields.Add(new TaxDeclarationField( "P017", "P017", "Gmina podatnika", "C", new TextDT(), true)); 
            fields.Add(new TaxDeclarationField( "P018", "P018", "Ulica podatnika", "C", new TextDT(), true)); 
            fields.Add(new TaxDeclarationField( "P019", "P019", "Nr domu podatnika", "C", new TextDT(), true)); 
            fields.Add(new TaxDeclarationField( "P020", "P020", "Nr mieszkania podatnika", "C", new TextDT(), true)); 
            fields.Add(new TaxDeclarationField( "P021", "P021", "Miejscowość podatnika", "C", new TextDT(), true)); 
            fields.Add(new TaxDeclarationField( "P022", "P022", "Kod pocztowy podatnika", "C", new TextDT(), true)); 
            // The D amounts run in pairs, income then costs, from P023/P024 through P031/P032,
            // each using DecimalDT.
            fields.Add(new TaxDeclarationField( "P023", "P023", "Odpłatne zdobycie papierów wartościowych - przychód", "D", new DecimalDT(), false)); 
            fields.Add(new TaxDeclarationField( "P024", "P024", "Odpłatne zdobycie papierów wartościowych - koszty uzysk. przychodu", "D", new DecimalDT(), false)); 
            fields.Add(new TaxDeclarationField( "P025", "P025", "Realizacja praw wynikających z papierów wart. - przychód", "D", new DecimalDT(), false)); 
            fields.Add(new TaxDeclarationField( "P026", "P026", "Realizacja praw wynikających z papierów wart. - koszty uzysk. przychodu", "D", new DecimalDT(), false)); 
            fields.Add(new TaxDeclarationField( "P027", "P027", "Odpłatne zbycie pochodnych instrumentów finansowych oraz reazlizacja praw z nich wynikających - przychód", "D", new DecimalDT(), false)); 
            fields.Add(new TaxDeclarationField( "P028", "P028", "Odpłatne zbycie pochodnych instrumentów finansowych oraz reazlizacja praw z nich wynikających - koszty uzysk. przychodu", "D", new DecimalDT(), false)); 
            fields.Add(new TaxDeclarationField( "P029", "P029", "Odpłatne zbycie niebędących papierami wartościowymi udziałów (akcji) w spółkach - przychód", "D", new DecimalDT(), false)); 
            fields.Add(new TaxDeclarationField( "P030", "P030", "Odpłatne zbycie niebędących papierami wartościowymi udziałów (akcji) w spółkach - koszty uzysk. przychodu", "D", new DecimalDT(), false)); 
            fields.Add(new TaxDeclarationField( "P031", "P031", "Objęcie udziałów (akcji) w spółkach ... - przychód", "D", new DecimalDT(), false)); 
            fields.Add(new TaxDeclarationField( "P032", "P032", "Objęcie udziałów (akcji) w spółkach ... - koszty uzysk. przychodu", "D", new DecimalDT(), false)); 
            // P033 to P036 close section D; like the pairs above, they are plain decimal fields in
            // this list.
            fields.Add(new TaxDeclarationField( "P033", "P033", "Razem - przychód", "D", new DecimalDT(), false)); 
            fields.Add(new TaxDeclarationField( "P034", "P034", "Razem - koszty uzysk. przychodu", "D", new DecimalDT(), false)); 
            fields.Add(new TaxDeclarationField( "P035", "P035", "Razem - dochód", "D", new DecimalDT(), false)); 
            fields.Add(new TaxDeclarationField( "P036", "P036", "Razem - strata", "D", new DecimalDT(), false));
            // The only field in section E, and the last one added.
            fields.Add(new TaxDeclarationField("P037", "P037", "Przychód z odpłatnego zbycia papierów wartościowych", "E", new DecimalDT(), false));

            return fields;
        }

        /// <summary>
        /// Sections in display order; the ids are the codes that fields give as their section
        /// argument. C.1 and C.2 follow C but no field in CreateFieldsList names them.
        /// </summary>
        private List<TaxDeclarationSection> CreateSectionList()
        {
            return new List<TaxDeclarationSection>
            {
                new TaxDeclarationSection("0", "Nagłowek deklaracji"),
                new TaxDeclarationSection("A", "Miejsce i cel składania informacji"),
                new TaxDeclarationSection("B", "Dane identyfikacyjne składającego"),
                new TaxDeclarationSection("C", "Dane podatnika"),
                new TaxDeclarationSection("C.1", "Dane identyfikacyjne"),
                new TaxDeclarationSection("C.2", "Adres zamieszkania"),
                new TaxDeclarationSection("D", "Informacja o wysokości dochodów"),
                new TaxDeclarationSection("E", "Informacja o wysokości przychodów niewykazywanych w części D")
            };
        }
    }
}
