/*
 * Describes the VAT-UEK (5) correction form and creates form instances for it. The constructor
 * builds a fixed field list and section list once, then hands the instance to a
 * DeclarationConstructor. All three factory methods end in a VatUEK_5TaxDeclarationForm bound to
 * this type. The dictionary path converts input to XML first and then takes the same path as
 * CreateFromXML. The remaining members return constants, so version selection and property lookup
 * never depend on their input.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;

namespace eDeklaracje.TaxDeclarationForms.VatUEK_5
{
    /// <summary>
    /// Formularz: VAT-UEK (5)
    /// Korekta informacji podsumowującej o dokonanych wewnątrzwspólnotowych transakcjach i przemieszczeniach towarów w procedurze magazynu typu call-off stock
    /// </summary>
    public class VatUEK_5TaxDeclarationFormType : ITaxDeclarationFormType
    {
        /// <summary>
        /// BaseType returns this value and Type returns TypeString, so callers grouping forms by
        /// family see "VAT-UEK" while the concrete form reports the "(5)" variant.
        /// </summary>
        private const string BaseTypeString = "VAT-UEK";
        private const string TypeString = "VAT-UEK (5)";
        private const string DisplayNameString = "VAT-UEK (5)";
        private const string DescriptionString = "Korekta informacji podsumowującej o dokonanych wewnątrzwspólnotowych transakcjach i przemieszczeniach towarów w procedurze magazynu typu call-off stock";

        /// <summary>
        /// Created once in the constructor and shared by CreateFromDictionary and CreateFromXML; it
        /// holds a reference back to this form type.
        /// </summary>
        private readonly DeclarationConstructor constructorFromDict;

        /// <summary>
        /// Built once by CreateFieldsList and exposed as-is through Fields; it is never rebuilt, so
        /// every form created from this instance sees the same list objects.
        /// </summary>
        private readonly List<TaxDeclarationField> fieldList;
        private readonly List<TaxDeclarationSection> sectionList;

        /// <summary>
        /// Fixed at construction and returned unchanged by ValidSince.
        /// </summary>
        private readonly DateTime validSince = new DateTime(2020, 7, 1);

        public VatUEK_5TaxDeclarationFormType()
        {
            // The lists are filled before this is passed to DeclarationConstructor; if the order
            // were swapped, any read of Fields or Sections during that construction would see
            // null.
            this.fieldList = CreateFieldsList();
            this.sectionList = CreateSectionList();

            constructorFromDict = new DeclarationConstructor(this);
        }

        public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
        {
            // The XmlDocument produced here goes through CreateFromXML, so it also gets the
            // EnsurePozycjeSzczegolowePresent step applied to imported XML.
            var xml = constructorFromDict.Construct(dictionary);
            return CreateFromXML(xml);
        }

        public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
        {
            // A null document is replaced by an empty XmlDocument and skips the
            // EnsurePozycjeSzczegolowePresent step, which makes CreateFromXML(null) equivalent to
            // CreateEmpty().
            if (xml == null)
                xml = new XmlDocument();
            else
            {
                // Non-null input is passed through the shared DeclarationConstructor and replaced
                // by the document it returns before the form wraps it.
                xml = constructorFromDict.EnsurePozycjeSzczegolowePresent(xml);
            }
            return new VatUEK_5TaxDeclarationForm(this, xml);
        }


        public ITaxDeclarationForm CreateEmpty()
        {
            // Starts from a blank XmlDocument and, unlike the non-null XML path, does not call
            // EnsurePozycjeSzczegolowePresent.
            return new VatUEK_5TaxDeclarationForm(this, new XmlDocument());
        }

        /// <summary>
        /// Returns the internal list itself typed as IEnumerable, not a copy.
        /// </summary>
        public IEnumerable<TaxDeclarationField> Fields {
            get { return fieldList; }
        }

        public IEnumerable<TaxDeclarationSection> Sections {
            get { return sectionList; }
        }

        public string Type {
            get { return TypeString; }
        }

        public string BaseType
        {
            get { return BaseTypeString; }
        }

        /// <summary>
        /// Returns TypeString rather than DisplayNameString; the two constants hold the same text,
        /// so the result matches either.
        /// </summary>
        public string DisplayName {
            get { return TypeString; }
        }

        public string Description {
            get { return DescriptionString; }
        }

        /// <summary>
        /// Always 1; both SelectVersion overloads return this value, so every input maps to the
        /// same version.
        /// </summary>
        public int Version {
            get { return 1; }
        }

        public bool VersionIsAvailable {
            get { return true; }
        }

        /// <summary>
        /// Reuses Description, so the version text and the form description are identical.
        /// </summary>
        public string VersionDescription {
            get { return Description; }
        }

        /// <summary>
        /// Reports false even though CreateFromDictionary is implemented above; callers checking
        /// this flag will not offer dictionary import.
        /// </summary>
        public bool SupportsDictionaryImport {
            get { return false; }
        }

        public bool SupportedForOnlineProcessing { get { return true; } }

        /// <summary>
        /// Whether this document must be signed or not.
        /// </summary>
        public bool RequiresSigning {get { return true;}}

        public DateTime ValidSince {
            get { return validSince; }
        }

        /// <summary>
        /// Ignores the values and returns Version, because only one version of this form exists
        /// here.
        /// </summary>
        public int SelectVersion(Dictionary<string, string> values) {
            return Version;
        }

        public int SelectVersion(XmlDocument xml) {
            return Version;
        }

        /// <summary>
        /// Returns null for every property name.
        /// </summary>
        public object GetProperty(string property) {
            return null;
        }

        private List<TaxDeclarationField> CreateFieldsList()
        {
            // Each entry passes an id, a second name, a label, a section id that matches one in
            // CreateSectionList, a data type and a flag. The flag is true for the header and
            // sections A and B and false for the repeating rows in C to F. The list holds 38
            // entries, so the capacity of 100 only pre-sizes it. Sections C and D each have eight
            // Było/Jest columns including a 1/2 option; E has six, with no option column. In F the
            // second name is shared by each Było and Jest pair, for example P_CBa and P_CJa both
            // use P_Ca, while in C to E it equals the first name.
            var fl = new List<TaxDeclarationField>(100) {
                new TaxDeclarationField("P001","P001","NIP podatnika","0",
                    new NipDT(), true),
                new TaxDeclarationField("P004","P004","Deklaracja za miesiąc","0",
                    new IntegerDT() { MinValue = 1, MaxValue = 12 }, true),
                new TaxDeclarationField("P005", "P005", "Deklaracja za Rok", "0",
                    new IntegerDT(), true),
                new TaxDeclarationField("P006","P006","Urząd skarbowy podatnika","A",
                    new InlandRevenueDT(), true),
                new TaxDeclarationField("P007","P007","Rodzaj podatnika","B",
                    new NumOptionDT(new Dictionary<int, string> {{1, "podatnik niebędący osobą fizyczną"}, {2, "osoba fizyczna"}}), true),
                new TaxDeclarationField("P008_1","P008_1","Nazwisko / Nazwa","B",
                    new TextDT(), true),
                new TaxDeclarationField("P008_2","P008_2","Imię","B",
                    new TextDT(), true),
                new TaxDeclarationField("P008_3","P008_3","Data urodzenia","B",
                    new DateDT(), true),
                /* ********** Section "C" ********** */
                new TaxDeclarationField("P_DBa","P_DBa","Było - Kod kraju","C",
                    new CountryDT(), false),
                new TaxDeclarationField("P_DBb","P_DBb","Było - Numer Identyfikacyjny VAT kontrahenta","C",
                    new TextDT(), false),
                new TaxDeclarationField("P_DBc","P_DBc","Było - Kwota transakcji w zł","C",
                     new DecimalDT(), false),
                new TaxDeclarationField("P_DBd","P_DBd","Było - Transakcje trójstronne","C",
                    new NumOptionDT(new Dictionary<int, string> {{1, "Nie"}, {2, "Tak"}}), false),
                new TaxDeclarationField("P_DJa","P_DJa","Jest - Kod kraju","C",
                    new CountryDT(), false),
                new TaxDeclarationField("P_DJb","P_DJb","Jest - Numer Identyfikacyjny VAT kontrahenta","C",
                    new TextDT(), false),
                new TaxDeclarationField("P_DJc","P_DJc","Jest - Kwota transakcji w zł","C",
                     new DecimalDT(), false),
                new TaxDeclarationField("P_DJd","P_DJd","Jest - Transakcje trójstronne","C",
                    new NumOptionDT(new Dictionary<int, string> {{1, "Nie"}, {2, "Tak"}}), false),
                /* ********** Section "D" ********** */
                new TaxDeclarationField("P_NBa","P_NBa","Było - Kod kraju","D",
                    new CountryDT(), false),
                new TaxDeclarationField("P_NBb","P_NBb","Było - Numer Identyfikacyjny VAT kontrahenta","D",
                    new TextDT(), false),
                new TaxDeclarationField("P_NBc","P_NBc","Było - Kwota transakcji w zł","D",
                     new DecimalDT(), false),
                new TaxDeclarationField("P_NBd","P_NBd","Było - Transakcje trójstronne","D",
                    new NumOptionDT(new Dictionary<int, string> {{1, "Nie"}, {2, "Tak"}}), false),
                new TaxDeclarationField("P_NJa","P_NJa","Jest - Kod kraju","D",
                    new CountryDT(), false),
                new TaxDeclarationField("P_NJb","P_NJb","Jest - Numer Identyfikacyjny VAT kontrahenta","D",
                    new TextDT(), false),
                new TaxDeclarationField("P_NJc","P_NJc","Jest - Kwota transakcji w zł","D",
                     new DecimalDT(), false),
                new TaxDeclarationField("P_NJd","P_NJd","Jest - Transakcje trójstronne","D",
                    new NumOptionDT(new Dictionary<int, string> {{1, "Nie"}, {2, "Tak"}}), false),
                /* ********** Section "E" ********** */
                new TaxDeclarationField("P_UBa","P_UBa","Było - Kod kraju","E",
                    new CountryDT(), false),
                new TaxDeclarationField("P_UBb","P_UBb","Było - Numer Identyfikacyjny VAT kontrahenta","E",
                    new TextDT(), false),
                new TaxDeclarationField("P_UBc","P_UBc","Było - Kwota transakcji w zł","E",
                     new DecimalDT(), false),
                new TaxDeclarationField("P_UJa","P_UJa","Jest - Kod kraju","E",
                    new CountryDT(), false),
                new TaxDeclarationField("P_UJb","P_UJb","Jest - Numer Identyfikacyjny VAT kontrahenta","E",
                    new TextDT(), false),
                new TaxDeclarationField("P_UJc","P_UJc","Jest - Kwota transakcji w zł","E",
                     new DecimalDT(), false),
                /* ********** Section "F" ********** */
                new TaxDeclarationField("P_CBa","P_Ca","Było - Kod kraju","F",
                    new CountryDT(), false),
                new TaxDeclarationField("P_CBb","P_Cb","Było - Numer Identyfikacyjny VAT kontrahenta","F",
                    new TextDT(), false),
                new TaxDeclarationField("P_CBc","P_Cc","Było - Numer Identyfikacyjny VAT kontrahenta zastąpionego","F",
                    new TextDT(), false),
                new TaxDeclarationField("P_CBd","P_Cd","Było - Powrotne przemieszczenie","F",
                    new NumOptionDT(new Dictionary<int, string> {{1, "Nie"}, {2, "Tak"}}), false),
                new TaxDeclarationField("P_CJa","P_Ca","Jest - Kod kraju","F",
                    new CountryDT(), false), 
                new TaxDeclarationField("P_CJb","P_Cb","Jest - Numer Identyfikacyjny VAT kontrahenta","F",
                    new TextDT(), false),
                
                new TaxDeclarationField("P_CJc","P_Cc","Jest - Numer Identyfikacyjny VAT kontrahenta zastąpionego","F",
                    new TextDT(), false),
                new TaxDeclarationField("P_CJd","P_Cd","Jest - Powrotne przemieszczenie","F",
                    new NumOptionDT(new Dictionary<int, string> {{1, "Nie"}, {2, "Tak"}}), false),
            };
            // Returned to the constructor, which stores it in fieldList as the only copy.
            return fl;
        }

        /// <summary>
        /// Section ids here are the targets of the fourth argument in CreateFieldsList. B.1, B.2
        /// and G have no fields pointing at them, and fields for B use the parent id B instead.
        /// </summary>
        private List<TaxDeclarationSection> CreateSectionList() {
            return new List<TaxDeclarationSection>() {

                new TaxDeclarationSection("0", "Nagłowek deklaracji"),

                new TaxDeclarationSection("A", "Miejsce składania deklaracji"),

                new TaxDeclarationSection("B", "Dane podatnika"),
                new TaxDeclarationSection("B.1", "Dane identyfikacyjne"),
                new TaxDeclarationSection("B.2", "Adres siedziby / adres zamieszkania"),
                new TaxDeclarationSection("C", "Korekta informacji o wewnątrzwspólnotowych dostawach towarów"),
                new TaxDeclarationSection("D","Korekta informacji o wewnątrzwspólnotowych nabyciach towarów"),
                new TaxDeclarationSection("E","Korekta informacji o wewnątrzwspólnotowym świadczeniu usług"),
                new TaxDeclarationSection("F","Korekta informacji o przemieszczeniach towarów w procedurze magazynu typu call-off stock na terytorium państwa członkowskiego inne niż terytorium kraju"),
                new TaxDeclarationSection("G", "Oświadczenie podatnika lub osoby reprezentującej podatnika")
            };
        }
    }
}
