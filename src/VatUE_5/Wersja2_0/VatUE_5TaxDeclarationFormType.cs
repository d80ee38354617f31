/*
 * Describes one version of a tax declaration form type: a fixed set of fields grouped into
 * lettered sections, plus constant metadata exposed through read-only properties. The constructor
 * builds the field and section lists and then hands the instance to a DeclarationConstructor. The
 * factory methods use that object to turn a dictionary into XML or to complete incoming XML. Each
 * factory path ends in a new VatUE_5TaxDeclarationForm bound to this type and to an XmlDocument,
 * while version selection is passed straight to VersionSelector.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;

namespace eDeklaracje.TaxDeclarationForms.VatUE_5.Wersja2_0
{
    public class VatUE_5TaxDeclarationFormType : ITaxDeclarationFormType
    {
        private const string BaseTypeString = "VAT-UE";
        private const string TypeString = "VAT-UE (5)";
        private const string DisplayNameString = "VAT-UE (5)";
        private const string DescriptionString = "Informacja podsumowująca o dokonanych wewnątrzwspólnotowych transakcjach i przemieszczeniach towarów w procedurze magazynu typu call-off stock";
        private const string VersionDescriptionString = "Obowiązuje dla deklaracji za rok 2021 i nowszych";
        /// <summary>
        /// Built from this instance in the constructor and reused by both CreateFromDictionary and
        /// CreateFromXML, so every form created by one type instance shares it.
        /// </summary>
        private readonly DeclarationConstructor constructorFromDict;
        /// <summary>
        /// Each field names its section by code ("0", "A" to "F"), and that code ties it to an
        /// entry of sectionList.
        /// </summary>
        private readonly List<TaxDeclarationField> fieldList;
        private readonly List<TaxDeclarationSection> sectionList;
        /// <summary>
        /// Returned by ValidSince; it is set once at construction and is the same for every
        /// instance.
        /// </summary>
        private readonly DateTime validSince = new DateTime(2021, 07, 01);

        public VatUE_5TaxDeclarationFormType()
        {
            // Both lists are set before this is passed to DeclarationConstructor, so the
            // constructor receives an instance whose Fields and Sections are already populated.
            fieldList = CreateFieldsList();
            sectionList = CreateSectionList();
            constructorFromDict = new DeclarationConstructor(this);
        }

        public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
        {
            // The dictionary is first turned into XML and then goes through CreateFromXML, so it
            // also passes the EnsurePozycjeSzczegolowePresent step before a form is built.
            XmlDocument xmlDoc = constructorFromDict.Construct(dictionary);
            return CreateFromXML(xmlDoc);
        }

        public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
        {
            // A null document is replaced by an empty one instead of failing, which gives the same
            // result as CreateEmpty; only a supplied document goes through
            // EnsurePozycjeSzczegolowePresent, and its return value replaces the caller's
            // reference.
            if (xml == null)
                xml = new XmlDocument();
            else
                xml = constructorFromDict.EnsurePozycjeSzczegolowePresent(xml); 
            return new VatUE_5TaxDeclarationForm(this, xml);
        }

        public ITaxDeclarationForm CreateEmpty()
        {
            return new VatUE_5TaxDeclarationForm(this, new XmlDocument());
        }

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
        /// <summary>
        /// Fixed at 2 and paired with VersionIsAvailable, which always returns true.
        /// </summary>
        public int Version
        {
            get { return 2; }
        }
        public bool VersionIsAvailable
        {
            get { return true; }
        }
        public string VersionDescription
        {
            get { return VersionDescriptionString; }
        }
        public bool SupportsDictionaryImport
        {
            get { return false; }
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
        /// Both overloads pass their input unchanged to the static VersionSelector and return its
        /// answer; no state of this instance takes part.
        /// </summary>
        public int SelectVersion(Dictionary<string, string> values)
        {
            return VersionSelector.SelectVersion(values);
        }

        public int SelectVersion(XmlDocument xml)
        {
            return VersionSelector.SelectVersion(xml);
        }

        /// <summary>
        /// No property name is recognised: every name passed in, including null, yields null.
        /// </summary>
        public object GetProperty(string property)
        {
            return null;
        }

        /// <summary>
        /// Fields in sections 0, A and B are marked required by the last argument, while every
        /// field in sections C to F passes false, so a declaration can omit all of those entries.
        /// </summary>
        private List<TaxDeclarationField> CreateFieldsList()
        {
            // P004 accepts only whole months from 1 to 12, and the option fields store integer
            // codes rather than text: for example, P007 holds 1 or 2 for the taxpayer kind, and
            // P_Dd, P_Nd and P_Cd hold 2 for "Tak" and 1 for "Nie".
            return new List<TaxDeclarationField>(100)
            {
                new TaxDeclarationField("P001", "P001", "NIP podatnika", "0", new NipDT(), true),
                new TaxDeclarationField("P004", "P004", "Deklaracja za miesiąc", "0", new IntegerDT {MinValue = 1, MaxValue = 12}, true),
                new TaxDeclarationField("P005", "P005", "Deklaracja za Rok", "0", new IntegerDT(), true),
                new TaxDeclarationField("P006", "P006", "Urząd skarbowy podatnika", "A", new InlandRevenueDT(), true),
                new TaxDeclarationField("P007", "P007", "Rodzaj podatnika", "B",
                    new NumOptionDT(new Dictionary<int, string> { { 1, "podatnik niebędący osobą fizyczną" }, { 2, "osoba fizyczna" } }), true),
                new TaxDeclarationField("P008_1", "P008_1", "Nazwisko / Nazwa", "B", new TextDT(), true),
                new TaxDeclarationField("P008_2", "P008_2", "Imię", "B", new TextDT(), true),
                new TaxDeclarationField("P008_3", "P008_3", "Data urodzenia", "B", new DateDT(), true),

                new TaxDeclarationField("P_Da", "P_Da", "Kod kraju", "C", new CountryDT(), false),
                new TaxDeclarationField("P_Db", "P_Db", "Numer Identyfikacyjny VAT kontrahenta", "C", new TextDT(), false),
                new TaxDeclarationField("P_Dc", "P_Dc", "Kwota transakcji w zł", "C", new DecimalDT(), false),
                new TaxDeclarationField("P_Dd", "P_Dd", "Transakcje trójstronne", "C", new NumOptionDT(new Dictionary<int, string> { { 1, "Nie" }, { 2, "Tak" } }), false),

                new TaxDeclarationField("P_Na", "P_Na", "Kod kraju", "D", new CountryDT(), false),
                new TaxDeclarationField("P_Nb", "P_Nb", "Numer Identyfikacyjny VAT kontrahenta", "D", new TextDT(), false),
                new TaxDeclarationField("P_Nc", "P_Nc", "Kwota transakcji w zł", "D", new DecimalDT(), false),
                new TaxDeclarationField("P_Nd", "P_Nd", "Transakcje trójstronne", "D", new NumOptionDT(new Dictionary<int, string> { { 1, "Nie" }, { 2, "Tak" } }), false),

                new TaxDeclarationField("P_Ua", "P_Ua", "Kod kraju", "E", new CountryDT(), false),
                new TaxDeclarationField("P_Ub", "P_Ub", "Numer Identyfikacyjny VAT kontrahenta", "E", new TextDT(), false),
                new TaxDeclarationField("P_Uc", "P_Uc", "Kwota transakcji w zł", "E", new DecimalDT(), false),

                new TaxDeclarationField("P_Ca", "P_Ca", "Kod kraju", "F", new CountryDT(), false),
                new TaxDeclarationField("P_Cb", "P_Cb", "Numer Identyfikacyjny VAT kontrahenta", "F", new TextDT(), false),
                new TaxDeclarationField("P_Cc", "P_Cc", "Numer Identyfikacyjny VAT kontrahenta zastąpionego", "F", new TextDT(), false),
                new TaxDeclarationField("P_Cd", "P_Cd", "Powrotne przemieszczenie", "F", new NumOptionDT(new Dictionary<int, string> { { 1, "Nie" }, { 2, "Tak" } }), false),
            };
        }

        /// <summary>
        /// Sections B.1, B.2 and G are listed here although no field in fieldList uses those codes;
        /// the taxpayer fields carry the code "B" directly.
        /// </summary>
        private List<TaxDeclarationSection> CreateSectionList()
        {
            return new List<TaxDeclarationSection>
            {
                new TaxDeclarationSection("0", "Nagłowek deklaracji"),
                new TaxDeclarationSection("A", "Miejsce składania deklaracji"),
                new TaxDeclarationSection("B", "Dane podatnika"),
                new TaxDeclarationSection("B.1", "Dane identyfikacyjne"), 
                new TaxDeclarationSection("B.2", "Adres siedziby / adres zamieszkania"),
                new TaxDeclarationSection("C", "Informacja o wewnątrzwspólnotowych dostawach towarów"),
                new TaxDeclarationSection("D", "Informacja o wewnątrzwspólnotowych nabyciach towarów"),
                new TaxDeclarationSection("E", "Informacja o wewnątrzwspólnotowym świadczeniu usług"),
                new TaxDeclarationSection("F", "Informacja o przemieszczeniach towarów w procedurze magazynu typu call-off stock na terytorium państwa członkowskiego inne niż terytorium kraju"),
                new TaxDeclarationSection("G", "Podpis podatnika lub osoby reprezentującej podatnika")
            };
        }
    }
}
