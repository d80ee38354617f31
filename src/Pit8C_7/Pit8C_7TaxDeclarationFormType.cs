/*
 * Describes the PIT-8C (7) declaration form type: fixed identity strings, a validity start date, a
 * catalogue of input fields with the sections that group them, and factories that create form
 * objects. Dictionary input is first turned into an XmlDocument by a DeclarationConstructor and
 * then takes the same path as direct XML input. On that path the document goes through SumUpFields
 * before it is wrapped in a Pit8C_7TaxDeclarationForm. The field and section lists are built once
 * in the constructor and returned as they are on every access. Version queries always report 1.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;


namespace eDeklaracje.TaxDeclarationForms.Pit8C_7
{
    public class Pit8C_7TaxDeclarationFormType : ITaxDeclarationFormType
    {
        /// <summary>
        /// BaseType is the plain form name, while Type and DisplayName add the variant number 7 in
        /// parentheses.
        /// </summary>
        private const string BaseTypeString = "PIT-8C";
        private const string TypeString = "PIT-8C (7)";
        private const string DisplayNameString = "PIT-8C (7)";
        private const string DescriptionString =
            "Informacja o wypłaconym stypendium, o przychodach z innych źródeł oraz o niektórych dochodach z kapitałów pieniężnych";

        /// <summary>
        /// A fixed start of validity, returned by ValidSince; nothing in this class compares it
        /// with other dates.
        /// </summary>
        private readonly DateTime validSince = new DateTime(2015, 1, 1);

        /// <summary>
        /// Shared by CreateFromDictionary, which uses it to build XML, and by CreateFromXML, which
        /// uses it for SumUpFields, so one instance serves each form type object.
        /// </summary>
        private readonly DeclarationConstructor constructorFromDict;

        private readonly List<TaxDeclarationField> fieldList;
        private readonly List<TaxDeclarationSection> sectionList;

        public Pit8C_7TaxDeclarationFormType()
        {
            // Both lists are built before the DeclarationConstructor receives this, so Fields and
            // Sections already return filled lists if it reads them while it is being created.
            this.fieldList = CreateFieldsList();
            this.sectionList = CreateSectionList();
            this.constructorFromDict = new DeclarationConstructor(this);
        }

        #region ITaxDeclarationFormType Members


        public ITaxDeclarationForm CreateFromDictionary(System.Collections.Generic.Dictionary<string, string> dictionary)
        {
            // The dictionary becomes XML first. The call below then uses the two-argument overload
            // with sumUpFields set to true, so dictionary imports also go through SumUpFields.
            XmlDocument xml = constructorFromDict.Construct(dictionary);
            return this.CreateFromXML(xml);
        }



        public ITaxDeclarationForm CreateFromXML(System.Xml.XmlDocument xml)
        {
            return this.CreateFromXML(xml, true);
        }

        public ITaxDeclarationForm CreateFromXML(XmlDocument xml, bool sumUpFields)
        {
            
            // A null document is replaced by an empty XmlDocument and skips SumUpFields. A
            // non-null document is replaced by the result of SumUpFields only when sumUpFields is
            // true; otherwise it is wrapped as given.
            if (xml == null)
                xml = new XmlDocument();
            else if (sumUpFields)
                xml = this.constructorFromDict.SumUpFields(xml);
            
            
            return new Pit8C_7TaxDeclarationForm(this, xml);
        }


        public ITaxDeclarationForm CreateEmpty()
        {
            // Gives the same result as CreateFromXML(null): an empty document with no SumUpFields
            // pass.
            return new Pit8C_7TaxDeclarationForm(this, new XmlDocument());
        }

        public IEnumerable<TaxDeclarationField> Fields
        {
            // Returns the same list instance on every read, so all callers share one catalogue;
            // Sections below works the same way.
            get { return fieldList; }
        }

        public IEnumerable<TaxDeclarationSection> Sections
        {
            get { return sectionList; }
        }

        public string Type
        {
            get
            {
                return TypeString;
            }
        }

        public string BaseType
        {
            get
            {
                return BaseTypeString;
            }
        }

        public string DisplayName
        {
            get
            {
                return DisplayNameString;
            }
        }

        public string Description
        {
            get
            {
                return DescriptionString;
            }
        }

        public int Version
        {
            // Version is a constant 1, and both SelectVersion overloads return it without looking
            // at their input, so every dictionary or document maps to the same version.
            get
            {
                return 1;
            }
        }

        public bool VersionIsAvailable
        {
            get { return true; }
        }

        public string VersionDescription
        {
            // Reuses Description, so the two strings are always equal.
            get { return Description; }
        }

        public bool SupportsDictionaryImport
        {
            get
            {
                return true;
            }
        }

        public bool SupportedForOnlineProcessing
        {
            get
            {
                return true;
            }
        }

        public bool RequiresSigning
        {
            get
            {
                return true;
            }
        }

        public DateTime ValidSince
        {
            get
            {
                return validSince;
            }
        }

        public int SelectVersion(Dictionary<string, string> values)
        {
            return Version;
        }

        public int SelectVersion(XmlDocument xml)
        {
            return Version;
        }

        public object GetProperty(string property)
        {
            
            // Returns null whatever property name is asked for.
            return null;
        }



        #endregion

        private List<TaxDeclarationField> CreateFieldsList()
        {
            // Capacity 100 is only an initial size, and the list grows if more entries are added.
            // Each entry repeats its code as the first two arguments, then gives a Polish label, a
            // section code matching CreateSectionList, a data type object, and a flag. The flag is
            // true for every field in sections 0 to C and false for every field in sections D to
            // G.
            List<TaxDeclarationField> result = new List<TaxDeclarationField>(100);
            result.Add(new TaxDeclarationField("P001", "P001", "NIP płatnika", "0",
                                               new NipDT(), true));
            result.Add(new TaxDeclarationField("P004", "P004", "Rok", "0",
                                               new IntegerDT(), true));
            result.Add(new TaxDeclarationField("P005", "P005", "Urząd skarbowy", "A",
                                               new InlandRevenueDT(), true));
            // P006 offers 1, filing the information, and 2, a correction of it.
            result.Add(new TaxDeclarationField("P006", "P006", "Cel złożenia", "A",
                                               new NumOptionDT(
                                                   new Dictionary<int, string>
                                                       {{1, "złożenie informacji"}, {2, "korekta informacji"}}), true));
            
            // P007 offers 1, a payer that is not a natural person, and 2, a natural person.
            result.Add(new TaxDeclarationField("P007", "P007", "Rodzaj płatnika", "B",
                                               new NumOptionDT(
                                                   new Dictionary<int, string>
                                                       {
                                                           {1, "płatnik niebędący osobą fizyczną"},
                                                           {2, "osoba fizyczna"}
                                                       }), true));
            result.Add(new TaxDeclarationField("P008", "P008", "Nazwa płatnika", "B",
                                               new TextDT(), true));
            result.Add(new TaxDeclarationField("P008_1", "P008_1", "Nazwa pełna", "B",
                                               new TextDT(), true));
            result.Add(new TaxDeclarationField("P008_2", "P008_2", "REGON", "B",
                                               new TextDT(), true));
            
            // P009 and its subfields P009_1 to P009_3 describe a payer who is a natural person:
            // the name, surname, first name and date of birth.
            result.Add(new TaxDeclarationField("P009", "P009", "Nazwa płatnika", "B",
                                               new TextDT(), true));
            result.Add(new TaxDeclarationField("P009_1", "P009_1", "Nazwisko płatnika", "B",
                                               new TextDT(), true));
            result.Add(new TaxDeclarationField("P009_2", "P009_2", "Imię płatnika", "B",
                                               new TextDT(), true));
            result.Add(new TaxDeclarationField("P009_3", "P009_3", "Data urodzenia płatnika", "B",
                                               new DateDT(), true));
            
            // P010 is plain text because, as its label says, it may hold either a NIP or a PESEL.
            result.Add(new TaxDeclarationField("P010", "P010", "NIP / PESEL Podatnika", "C",
                                               new TextDT(), true));
            result.Add(new TaxDeclarationField("P011", "P011", "Nazwisko podatnika", "C",
                                               new TextDT(), true));
            result.Add(new TaxDeclarationField("P012", "P012", "Imie podatnika", "C",
                                               new TextDT(), true));
            result.Add(new TaxDeclarationField("P013", "P013", "Data urodzenia podatnika", "C",
                                               new DateDT(), true));
            // The country uses CountryDT, while P015 to P023 hold the parts of the address as
            // text: voivodeship, district, commune, street, house and flat numbers, town, postal
            // code and post office.
            result.Add(new TaxDeclarationField("P014", "P014", "Kraj podatnika", "C",
                                               new CountryDT(), true));
            result.Add(new TaxDeclarationField("P015", "P015", "Województwo podatnika", "C",
                                               new TextDT(), true));
            result.Add(new TaxDeclarationField("P016", "P016", "Powiat podatnika", "C",
                                               new TextDT(), true));
            result.Add(new TaxDeclarationField("P017", "P017", "Gmina podatnika", "C",
                                               new TextDT(), true));
            result.Add(new TaxDeclarationField("P018", "P018", "Ulica podatnika", "C",
                                               new TextDT(), true));
            result.Add(new TaxDeclarationField("P019", "P019", "Nr domu podatnika", "C",
                                               new TextDT(), true));
            result.Add(new TaxDeclarationField("P020", "P020", "Nr mieszkania podatnika", "C",
                                               new TextDT(), true));
            result.Add(new TaxDeclarationField("P021", "P021", "Miejscowość podatnika", "C",
                                               new TextDT(), true));
            result.Add(new TaxDeclarationField("P022", "P022", "Kod pocztowy podatnika", "C",
                                               new TextDT(), true));
            result.Add(new TaxDeclarationField("P023", "P023", "Poczta podatnika", "C",
                                               new TextDT(), true));

            // Section D pairs up to three income kinds (text) with their amounts (decimal),
            // followed by P030, which is labelled as their sum; this list only declares the fields
            // and computes no totals.
            result.Add(new TaxDeclarationField("P024", "P024", "Rodzaj przychodu (1)", "D", new TextDT(), false));
            result.Add(new TaxDeclarationField("P025", "P025", "Przychód (1)", "D", new DecimalDT(), false));
            result.Add(new TaxDeclarationField("P026", "P026", "Rodzaj przychodu (2)", "D", new TextDT(), false));
            result.Add(new TaxDeclarationField("P027", "P027", "Przychód (2)", "D", new DecimalDT(), false));
            result.Add(new TaxDeclarationField("P028", "P028", "Rodzaj przychodu (3)", "D", new TextDT(), false));
            result.Add(new TaxDeclarationField("P029", "P029", "Przychód (3)", "D", new DecimalDT(), false));
            result.Add(new TaxDeclarationField("P030", "P030", "Przychód (suma)", "D", new DecimalDT(), false));

            result.Add(new TaxDeclarationField("P031", "P031", "Kwota wpłacona", "E", new DecimalDT(), false));
            result.Add(new TaxDeclarationField("P032", "P032", "Kwota wolna od podatku dochodowego", "E", new DecimalDT(), false));
            result.Add(new TaxDeclarationField("P033", "P033", "Kwota po odliczeniu kwoty wolnej...", "E", new DecimalDT(), false));
            // P034 is declared with IntegerDT, unlike the other amounts in sections D to G, which
            // use DecimalDT.
            result.Add(new TaxDeclarationField("P034", "P034", "Zaliczka pobrana przez płatnika",  "E", new IntegerDT(), false));

            // Section F lists income and cost pairs for each kind of transaction, from P035/P036
            // through P043/P044.
            result.Add(new TaxDeclarationField("P035", "P035", "Odpłatne zdobycie papierów wartościowych - przychód", "F", new DecimalDT(), false));
            result.Add(new TaxDeclarationField("P036", "P036", "Odpłatne zdobycie papierów wartościowych - koszty uzysk. przychodu", "F", new DecimalDT(), false));

            result.Add(new TaxDeclarationField("P037", "P037", "Realizacja praw wynikających z papierów wart. - przychód", "F", new DecimalDT(), false));
            result.Add(new TaxDeclarationField("P038", "P038", "Realizacja praw wynikających z papierów wart. - koszty uzysk. przychodu", "F", new DecimalDT(), false));

            result.Add(new TaxDeclarationField("P039", "P039", "Odpłatne zbycie pochodnych instrumentów finansowych oraz reazlizacja praw z nich wynikających - przychód", "F", new DecimalDT(), false));
            result.Add(new TaxDeclarationField("P040", "P040", "Odpłatne zbycie pochodnych instrumentów finansowych oraz reazlizacja praw z nich wynikających - koszty uzysk. przychodu", "F", new DecimalDT(), false));

            result.Add(new TaxDeclarationField("P041", "P041", "Odpłatne zbycie niebędących papierami wartościowymi udziałów (akcji) w spółkach - przychód", "F", new DecimalDT(), false));
            result.Add(new TaxDeclarationField("P042", "P042", "Odpłatne zbycie niebędących papierami wartościowymi udziałów (akcji) w spółkach - koszty uzysk. przychodu", "F", new DecimalDT(), false));

            result.Add(new TaxDeclarationField("P043", "P043", "Objęcie udziałów (akcji) w spółkach ... - przychód", "F", new DecimalDT(), false));
            result.Add(new TaxDeclarationField("P044", "P044", "Objęcie udziałów (akcji) w spółkach ... - koszty uzysk. przychodu", "F", new DecimalDT(), false));

            // P045 to P048 are labelled as the totals of income, costs, net income and loss; like
            // P030, they are only declared here.
            result.Add(new TaxDeclarationField("P045", "P045", "Razem - przychód", "F", new DecimalDT(), false));
            result.Add(new TaxDeclarationField("P046", "P046", "Razem - koszty uzysk. przychodu", "F", new DecimalDT(), false));
            result.Add(new TaxDeclarationField("P047", "P047", "Razem - dochód", "F", new DecimalDT(), false));
            result.Add(new TaxDeclarationField("P048", "P048", "Razem - strata", "F", new DecimalDT(), false));


            // Section G holds a single decimal field.
            result.Add(new TaxDeclarationField("P049", "P049", "Przychód z odpłatnego zbycia papierów wartościowych", "G", new DecimalDT(), false));

            return result;
        }


        private List<TaxDeclarationSection> CreateSectionList()
        {
            List<TaxDeclarationSection> result = new List<TaxDeclarationSection>();
            // These codes match the section argument of each field; "0" is the header section.
            result.Add(new TaxDeclarationSection("0", "Nagłowek deklaracji"));

            result.Add(new TaxDeclarationSection("A", "Miejsce i cel składania informacji"));
            result.Add(new TaxDeclarationSection("B", "Dane identyfikacyjne składającego"));

            result.Add(new TaxDeclarationSection("C", "Dane podatnika"));
            // C.1 and C.2 are subsections listed after C, but the fields in CreateFieldsList carry
            // the plain code C.
            result.Add(new TaxDeclarationSection("C.1", "Dane identyfikacyjne"));
            result.Add(new TaxDeclarationSection("C.2", "Adres zamieszkania"));

            result.Add(new TaxDeclarationSection("D", "Informacja o wysokości przychodów"));
            result.Add(new TaxDeclarationSection("E", "Informacja o wysokości wypłaconego stypendium"));
            result.Add(new TaxDeclarationSection("F", "Informacja o wysokości dochodów"));
            result.Add(new TaxDeclarationSection("G", "Informacja o wysokości przychodów niewykazywanych w części F"));

            return result;
        }
    }
}
