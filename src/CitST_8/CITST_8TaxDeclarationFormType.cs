/*
 * Describes version 1 of the CIT-ST form type. It holds fixed metadata and two catalogues, the
 * fields and the sections, which are built once per instance. It also acts as a factory that wraps
 * an XmlDocument in a CITST_8TaxDeclarationForm bound to this type. A dictionary import goes
 * through DeclarationConstructor first: CreateFromDictionary converts the key/value pairs to XML,
 * then passes the result to CreateFromXML. So all three creation paths end in the same form
 * constructor.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;

namespace eDeklaracje.TaxDeclarationForms.CitST_8
{
    public class CITST_8TaxDeclarationFormType : ITaxDeclarationFormType
    {
        /// <summary>
        /// BaseType is the form family without the variant suffix, while Type and DisplayName carry
        /// the "(8)" variant.
        /// </summary>
        private const string BaseTypeString = "CIT-ST";
        private const string TypeString = "CIT-ST (8)";
        private const string DisplayNameString = "CIT-ST (8)";
        private const string DescriptionString = "Informacja podatnika do ustalenia należnych jednostkom samorządu terytorialnego dochodów z tytułu udziału we wpływach z podatku dochodowego od osób prawnych";

        /// <summary>
        /// Used only by CreateFromDictionary. It keeps a reference back to this instance.
        /// </summary>
        private readonly DeclarationConstructor constructorFromDict;
        private readonly List<TaxDeclarationField> fieldList;
        private readonly List<TaxDeclarationSection> sectionList;
        /// <summary>
        /// Fixed when the object is created and exposed unchanged through ValidSince.
        /// </summary>
        private readonly DateTime validSince = new DateTime(2021, 3, 14);

        public CITST_8TaxDeclarationFormType()
        {
            fieldList = CreateFieldsList();
            sectionList = CreateSectionList();
            // Created after both lists are assigned, so Fields and Sections are already populated
            // when the DeclarationConstructor receives this instance.
            constructorFromDict = new DeclarationConstructor(this);
        }

        public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
        {
            // dict is the same reference as dictionary, not a copy.
            var dict = dictionary;
            // The dictionary is first turned into XML, so the dictionary path and the XML path
            // produce forms the same way.
            XmlDocument document = constructorFromDict.Construct(dict);
            return CreateFromXML(document);
        }

        public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
        {
            if (xml == null)
            {
                // A null argument is replaced with a fresh empty document, which makes the result
                // equivalent to CreateEmpty.
                xml = new XmlDocument();
            }
            return new CITST_8TaxDeclarationForm(this, xml);
        }

        public ITaxDeclarationForm CreateEmpty()
        {
            // Each call builds its own XmlDocument, so separate empty forms never share a
            // document.
            return new CITST_8TaxDeclarationForm(this, new XmlDocument());
        }

        public IEnumerable<TaxDeclarationField> Fields
        {
            // Returns the same list instance on every call, in the order written in
            // CreateFieldsList.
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
            // Constant 1. Both SelectVersion overloads return this value whatever input they get.
            get { return 1; }
        }

        public bool VersionIsAvailable
        {
            get { return true; }
        }

        public string VersionDescription
        {
            // Reuses Description, so the version text and the form description are always
            // identical.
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
            // The values are ignored. With a single version, any input, including null, selects 1.
            return Version;
        }

        public int SelectVersion(XmlDocument xml)
        {
            // The xml argument is ignored in the same way as in the dictionary overload.
            return Version;
        }

        public object GetProperty(string property)
        {
            // Returns null for every property name.
            return null;
        }

        /// <summary>
        /// Each entry passes the same identifier twice, then a label, then a section code, then a
        /// data type object, then a boolean flag. Every section code used here appears in
        /// CreateSectionList. The initial capacity of 100 only sizes the buffer; the list holds 38
        /// fields.
        /// </summary>
        private List<TaxDeclarationField> CreateFieldsList()
        {
            // For the NumOptionDT fields, the dictionary keys are the numeric codes and the values
            // are their labels. For example, P008 with value 2 means a correction for the period,
            // and P009 with value 2 means filing together with CIT-8.
            return new List<TaxDeclarationField>(100)
            {
                new TaxDeclarationField("P001", "P001", "NIP", "0", new NipDT(), true),
                new TaxDeclarationField("P004", "P004", "Okres od", "0", new DateDT(), true),
                new TaxDeclarationField("P005", "P005", "Okres do", "0", new DateDT(), true),
                new TaxDeclarationField("P007", "P007", "Urząd skarbowy, do którego adresowana jest informacja", "A", new InlandRevenueDT(), true),
                new TaxDeclarationField("P008", "P008", "Cel złożenia informacji", "A", new NumOptionDT(
                    new Dictionary<int, string>
                    {
                        { 1, "złożenie po raz pierwszy informacji za dany okres" },
                        { 2, "korekta informacji za dany okres" }
                    }), true),
                new TaxDeclarationField("P009", "P009", "Sposób składania", "A", new NumOptionDT(
                    new Dictionary<int, string>
                    {
                        { 1, "w terminie wpłaty zaliczki na podatek" },
                        { 2, "z zeznaniem CIT-8" }
                    }), true),
                new TaxDeclarationField("P010", "P010", "Nazwa pełna", "B.1", new TextDT(), true),
                new TaxDeclarationField("P011", "P011", "Kraj", "B.2", new CountryDT(), true),
                new TaxDeclarationField("P012", "P012", "Województwo", "B.2", new TextDT(), true),
                new TaxDeclarationField("P013", "P013", "Powiat", "B.2", new TextDT(), true),
                new TaxDeclarationField("P014", "P014", "Gmina", "B.2", new TextDT(), true),
                new TaxDeclarationField("P015", "P015", "Ulica", "B.2", new TextDT(), true),
                new TaxDeclarationField("P016", "P016", "Nr domu", "B.2", new TextDT(), true),
                new TaxDeclarationField("P017", "P017", "Nr lokalu", "B.2", new TextDT(), true),
                new TaxDeclarationField("P018", "P018", "Miejscowość", "B.2", new TextDT(), true),
                new TaxDeclarationField("P019", "P019", "Kod pocztowy", "B.2", new TextDT(), true),
                new TaxDeclarationField("P020", "P020", "Liczba zatrudnionych przez podatnika ogółem", "C", new IntegerDT(), true),
                new TaxDeclarationField("PDD_d", "PDD_d", "Kod gminy", "D", new TextDT(), false),
                new TaxDeclarationField("PDD_e", "PDD_e", "Nazwa zakładu", "D", new TextDT(), false),
                new TaxDeclarationField("PDD_f_1", "PDD_f_1", "REGON zakładu", "D", new RegonDT(), false),
                new TaxDeclarationField("PDD_f_2", "PDD_f_2", "NIP zakładu", "D", new NipDT(), false),
                new TaxDeclarationField("PDD_g", "PDD_g", "Liczba zatrudnionych w zakładzie", "D", new IntegerDT(), false),
                new TaxDeclarationField("P143", "P143", "Data wypełnienia informacji", "E", new DateDT(), false),
                new TaxDeclarationField("PDZ1_B_01", "PDZ1_B_01", "Nazwa pełna", "Z1 B", new TextDT(), false),
                new TaxDeclarationField("PDZ1_B_02", "PDZ1_B_02", "Nazwa skrócona", "Z1 B", new TextDT(), false),
                new TaxDeclarationField("PDZ1_B_03", "PDZ1_B_03", "Identyfikator REGON", "Z1 B", new RegonDT(), false),
                new TaxDeclarationField("PDZ1_B_04", "PDZ1_B_04", "NIP", "Z1 B", new NipDT(), false),
                new TaxDeclarationField("PDZ1_B_05", "PDZ1_B_05", "Data rozpoczęcia działalności", "Z1 B", new DateDT(), false),
                new TaxDeclarationField("PDZ1_B_06", "PDZ1_B_06", "Kraj", "Z1 B", new CountryDT(), true),
                new TaxDeclarationField("PDZ1_B_07", "PDZ1_B_07", "Województwo", "Z1 B", new TextDT(), true),
                new TaxDeclarationField("PDZ1_B_08", "PDZ1_B_08", "Powiat", "Z1 B", new TextDT(), true),
                new TaxDeclarationField("PDZ1_B_09", "PDZ1_B_09", "Gmina", "Z1 B", new TextDT(), true),
                new TaxDeclarationField("PDZ1_B_10", "PDZ1_B_10", "Ulica", "Z1 B", new TextDT(), true),
                new TaxDeclarationField("PDZ1_B_11", "PDZ1_B_11", "Nr domu", "Z1 B", new TextDT(), true),
                new TaxDeclarationField("PDZ1_B_12", "PDZ1_B_12", "Nr lokalu", "Z1 B", new TextDT(), true),
                new TaxDeclarationField("PDZ1_B_13", "PDZ1_B_13", "Miejscowość", "Z1 B", new TextDT(), true),
                new TaxDeclarationField("PDZ1_B_14", "PDZ1_B_14", "Kod pocztowy", "Z1 B", new TextDT(), true),
                new TaxDeclarationField("PDZ1_B_15", "PDZ1_B_15", "Poczta", "Z1 B", new TextDT(), true)
            };
        }

        /// <summary>
        /// Defines the eight section codes ("0", "A", "B.1", "B.2", "C", "D", "E", "Z1 B")
        /// referenced by the fourth argument of every field, in the order the sections appear on
        /// the form.
        /// </summary>
        private List<TaxDeclarationSection> CreateSectionList()
        {
            return new List<TaxDeclarationSection>
            {
                new TaxDeclarationSection("0", "Nagłowek deklaracji"),
                new TaxDeclarationSection("A", "Miejsce składania informacji"),
                new TaxDeclarationSection("B.1", "Dane podatnika"),
                new TaxDeclarationSection("B.2", "Adres siedziby"),
                new TaxDeclarationSection("C", "Informacja o liczbie zatrudnionych"),
                new TaxDeclarationSection("D", "Liczba zatrudnionych w zakładach (oddziałach)"),
                new TaxDeclarationSection("E", "Oświadczenie osób odpowiedzialnych"),
                new TaxDeclarationSection("Z1 B", "Wykaz zakładów (oddziałów)")
            };
        }
    }
}
