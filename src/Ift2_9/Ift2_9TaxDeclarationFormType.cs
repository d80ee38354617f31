/*
 * Describes one declaration form type and creates form instances for it. The constructor fills the
 * field and section lists first and only then hands this object to a DeclarationConstructor, so
 * both lists already exist when that object receives it. CreateFromDictionary turns key/value
 * input into an XmlDocument through that constructor and passes it to CreateFromXML. CreateFromXML
 * substitutes an empty document for null before wrapping it in Ift2_9TaxDeclarationForm, and
 * CreateEmpty does the same with a fresh empty document. The other members report fixed metadata,
 * with one version, 1, returned whatever input SelectVersion gets.
 */
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;
using System;
using System.Collections.Generic;
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms.Ift2_9
{
    public class Ift2_9TaxDeclarationFormType : ITaxDeclarationFormType
    {
        /// <summary>
        /// Type and DisplayName carry the same text; BaseType is that text without the
        /// parenthesised variant.
        /// </summary>
        private const string BaseTypeString = "IFT-2";
        private const string TypeString = "IFT-2 (9)";
        private const string DisplayNameString = "IFT-2 (9)";
        private const string DescriptionString = "" +
                    "Informacja o wysokości przychodu od osób prawnych (...) niemjących siedziby " +
                    "lub zarządu na terytorum Rzeczpospolitej Polskiej";

        /// <summary>
        /// Built once per type instance and reused by every CreateFromDictionary call.
        /// </summary>
        private readonly DeclarationConstructor constructorFromDict;
        private readonly List<TaxDeclarationField> fieldList;
        private readonly List<TaxDeclarationSection> sectionList;
        /// <summary>
        /// Returned unchanged by ValidSince; unlike the other metadata it is held in a field, not a
        /// constant.
        /// </summary>
        private readonly DateTime validSince = new DateTime(2020, 1, 1);

        public Ift2_9TaxDeclarationFormType()
        {
            // Both lists are assigned before DeclarationConstructor gets this, so a read of Fields
            // or Sections from its constructor sees filled lists rather than null.
            fieldList = CreateFieldsList();
            sectionList = CreateSectionList();
            constructorFromDict = new DeclarationConstructor(this);
        }

        public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
        {
            // The constructed document goes through CreateFromXML, so even a null result from
            // Construct ends up as a form over an empty document.
            XmlDocument xml = constructorFromDict.Construct(dictionary);
            return CreateFromXML(xml);
        }

        public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
        {
            // Null is replaced rather than rejected, so callers always get a form object. An empty
            // document has no Deklaracja element, so its NIP comes back as an empty string.
            if (xml == null)
                xml = new XmlDocument();
            return new Ift2_9TaxDeclarationForm(this, xml);
        }

        public ITaxDeclarationForm CreateEmpty()
        {
            return new Ift2_9TaxDeclarationForm(this, new XmlDocument());
        }

        /// <summary>
        /// Each call returns the same list instances that the constructor built, typed as
        /// IEnumerable.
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

        public int Version
        {
            get { return 1; }
        }

        public bool VersionIsAvailable
        {
            get { return true; }
        }

        /// <summary>
        /// Reuses Description, so the version text and the form description are always identical.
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

        /// <summary>
        /// There is only one version, so both overloads ignore their input and return Version.
        /// </summary>
        public int SelectVersion(Dictionary<string, string> values)
        {
            return Version;
        }

        public int SelectVersion(XmlDocument xml)
        {
            return Version;
        }

        /// <summary>
        /// No named properties are supported; every name yields null.
        /// </summary>
        public object GetProperty(string property)
        {
            return null;
        }

        /// <summary>
        /// The first two arguments of each field repeat the same key, followed by its label, its
        /// section id and a data type. The section ids point into CreateSectionList, using 0, A, B
        /// and C only; no field points at the sub-sections B.1, B.2, C.1 or C.2. For the
        /// NumOptionDT fields the dictionary maps each integer code to its label; for P007, code 1
        /// files the information and code 2 corrects it. The capacity of 100 only preallocates
        /// room, since the list holds the 24 fields below.
        /// </summary>
        private List<TaxDeclarationField> CreateFieldsList()
        {
            return new List<TaxDeclarationField>(100)
            {
                new TaxDeclarationField("P001", "P001", "NIP płatnika", "0", new NipDT(), true),
                new TaxDeclarationField("P004", "P004", "Data od", "0", new DateDT(), true),
                new TaxDeclarationField("P005", "P005", "Data do", "0", new DateDT(), true),
                new TaxDeclarationField("P006", "P006", "Urząd skarbowy", "A", new InlandRevenueDT(), true),
                new TaxDeclarationField("P007", "P007", "Cel złożenia", "A", new NumOptionDT(
                                                    new Dictionary<int, string>
                                                    {
                                                        {1,"złożenie informacji"},
                                                        {2, "korekta informacji"}
                                                    }), true),
                new TaxDeclarationField("P008", "P008", "Rodzaj płatnika", "B", new NumOptionDT(
                                                    new Dictionary<int, string>
                                                    {
                                                        {1, "płatnik niebędący osobą fizyczną"},
                                                        {2, "osoba fizyczna"}
                                                    }), true),
                new TaxDeclarationField("P009_1", "P009_1", "Nazwisko / Nazwa", "B", new TextDT(), true),
                new TaxDeclarationField("P009_2", "P009_2", "Imię / REGON", "B", new TextDT(), true),
                new TaxDeclarationField("P009_3", "P009_3", "Data urodzenia", "B", new DateDT(), true),
                new TaxDeclarationField("P010", "P010", "Kraj", "B", new CountryDT(), true),
                new TaxDeclarationField("P011", "P011", "Województwo", "B", new TextDT(), true),
                new TaxDeclarationField("P012", "P012", "Powiat", "B", new TextDT(), true),
                new TaxDeclarationField("P013", "P013", "Gmina", "B", new TextDT(), true),
                new TaxDeclarationField("P014", "P014", "Ulica", "B", new TextDT(), true),
                new TaxDeclarationField("P015", "P015", "Nr domu", "B", new TextDT(), true),
                new TaxDeclarationField("P016", "P016", "Nr lokalu", "B", new TextDT(), true),
                new TaxDeclarationField("P017", "P017", "Miejscowość", "B", new TextDT(), true),
                new TaxDeclarationField("P018", "P018", "Kod pocztowy", "B", new TextDT(), true),
                new TaxDeclarationField("P019", "P019", "NIP podatnika", "C", new NipDT(), true),
                new TaxDeclarationField("P020", "P020", "Nazwa pełna podatnika", "C", new TextDT(), true),
                new TaxDeclarationField("P021", "P021", "Nazwa skrócona podatnika", "C", new TextDT(), true),
                new TaxDeclarationField("P022", "P022", "Rodzaj identyfikacji", "C", new NumOptionDT(
                                                    new Dictionary<int, string>
                                                    {
                                                        {1, "podatkowej"},
                                                        {2, "innej"}
                                                    }), true),
                new TaxDeclarationField("P023", "P023", "Numer identyfikacyjny podatnika", "C", new TextDT(), true),
                new TaxDeclarationField("P024", "P024", "Kod kraju wydania", "C", new CountryDT(), true)
           };
        }

        /// <summary>
        /// Section ids are the strings the fields reference. The dotted ids B.1, B.2, C.1 and C.2
        /// belong under B and C only by their naming, because nothing here links them to a parent
        /// and no field uses them.
        /// </summary>
        private List<TaxDeclarationSection> CreateSectionList()
        {
            return new List<TaxDeclarationSection>()
            {
                new TaxDeclarationSection("0", "Nagłowek deklaracji"),
                new TaxDeclarationSection("A", "Miejsce i cel składania informacji"),
                new TaxDeclarationSection("B", "Dane płatnika / podmiotu (wpłacającego należność)"),
                new TaxDeclarationSection("B.1", "Dane identyfikacyjne"),
                new TaxDeclarationSection("B.2", "Adres zamieszkania"),
                new TaxDeclarationSection("C", "Dane podatnika (odbiorcy należności)"),
                new TaxDeclarationSection("C.1", "Dane identyfikacyjne"),
                new TaxDeclarationSection("C.2", "Adres siedziby")
           };
        }
    }
}
