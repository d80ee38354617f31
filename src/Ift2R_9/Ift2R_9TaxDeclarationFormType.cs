/*
 * Describes one tax declaration form type: it holds a fixed catalogue of fields and sections,
 * reports constant identity and capability values, and creates Ift2R_9TaxDeclarationForm
 * instances. The constructor builds the field and section lists first and then passes itself to a
 * DeclarationConstructor. Dictionary import goes through that constructor to build a document,
 * which CreateFromXML wraps in a form object together with this type. Version selection and
 * property lookup ignore their inputs and return constants.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;

namespace eDeklaracje.TaxDeclarationForms.Ift2R_9
{
    public class Ift2R_9TaxDeclarationFormType : ITaxDeclarationFormType
    {
        /// <summary>
        /// Type and DisplayName return the same text, while BaseType leaves out the parenthesised
        /// suffix.
        /// </summary>
        private const string BaseTypeString = "IFT-2R";
        private const string TypeString = "IFT-2R (9)";
        private const string DisplayNameString = "IFT-2R (9)";
        private const string DescriptionString = "Informacja o wysokości przychodu od osób prawnych (...) niemjących siedziby lub zarządu na terytorum Rzeczpospolitej Polskiej";

        /// <summary>
        /// Built once in the constructor, after both lists exist, and reused by every
        /// CreateFromDictionary call.
        /// </summary>
        private readonly DeclarationConstructor constructorFromDict;
        private readonly List<TaxDeclarationField> fieldList;
        /// <summary>
        /// Readonly and set at construction, so ValidSince returns the same value for the whole
        /// life of the instance.
        /// </summary>
        private readonly DateTime validSince = new DateTime(2020, 1, 1);
        private readonly List<TaxDeclarationSection> sectionList;

        public Ift2R_9TaxDeclarationFormType()
        {
            // The lists are filled before DeclarationConstructor receives this, so Fields and
            // Sections already return populated lists at that point.
            fieldList = CreateFieldsList();
            sectionList = CreateSectionList();

            constructorFromDict = new DeclarationConstructor(this);
        }

        public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
        {
            // The result of Construct goes straight to CreateFromXML. If it is null, the caller
            // gets a form over an empty document rather than a null form.
            var doc = constructorFromDict.Construct(dictionary);
            return CreateFromXML(doc);
        }

        public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
        {
            // Substituting an empty document makes CreateFromXML(null) build exactly what
            // CreateEmpty builds.
            if (xml == null)
            {
                xml = new XmlDocument();
            }

            return new Ift2R_9TaxDeclarationForm(this, xml);
        }

        public ITaxDeclarationForm CreateEmpty()
        {
            return new Ift2R_9TaxDeclarationForm(this, new XmlDocument());
        }

        #region Publiczne metody i własności
        /// <summary>
        /// Returns the internal list itself typed as IEnumerable, not a copy, so every form sharing
        /// this type sees the same field objects.
        /// </summary>
        public IEnumerable<TaxDeclarationField> Fields
        {
            get
            {
                return fieldList;
            }
        }

        public IEnumerable<TaxDeclarationSection> Sections
        {
            get
            {
                return sectionList;
            }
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
            // A constant 1, which both SelectVersion overloads return whatever document or
            // dictionary they are given.
            get { return 1; }
        }

        public bool VersionIsAvailable
        {
            get { return true; }
        }

        public string VersionDescription
        {
            // Reuses Description, so the version text and the form description never differ.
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

        /// <summary>
        /// The values are not inspected. An empty or null dictionary also yields 1.
        /// </summary>
        public int SelectVersion(Dictionary<string, string> values) { return Version; }

        public DateTime ValidSince
        {
            get { return this.validSince; }
        }

        /// <summary>
        /// No property is defined here: every name, including null, yields null.
        /// </summary>
        public object GetProperty(string property)
        {
            return null;
        }

        public int SelectVersion(XmlDocument xml)
        {
            return Version;
        }
        #endregion

        private List<TaxDeclarationField> CreateFieldsList()
        {
            // The capacity of 100 only preallocates; the initializer adds 25 fields. Each repeats
            // its key as the second argument and passes true as the last. Every fourth argument is
            // a section code from CreateSectionList, but only 0, A, B and C are used, so
            // sub-sections B.1, B.2, C.1 and C.2 have no fields attached.
            return new List<TaxDeclarationField>(100)
            {
                new TaxDeclarationField("P001", "P001", "NIP płatnika", "0", new NipDT(), true), //section 0
                new TaxDeclarationField("P004", "P004", "Data od", "0", new DateDT(), true), //section 0
                new TaxDeclarationField("P005", "P005", "Data do", "0", new DateDT(), true), //section 0
                new TaxDeclarationField("P006", "P006", "Urząd skarbowy", "A", new InlandRevenueDT(), true), //section A
                new TaxDeclarationField("P007", "P007", "Cel złożenia", "A", new NumOptionDT(new Dictionary<int, string>{ {1, "złożenie informacji"}, {2, "korekta informacji"} }), true), //section A
                new TaxDeclarationField("P008", "P008", "Rodzaj płatnika", "B", new NumOptionDT(new Dictionary<int, string>{ { 1, "płatnik niebędący osobą fizyczną" }, { 2, "osoba fizyczna" } }), true), //section B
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
                new TaxDeclarationField("P019", "P019", "NIP podatnika", "C", new NipDT(), true), //section C
                new TaxDeclarationField("P020", "P020", "Nazwa pełna podatnika", "C", new TextDT(), true), //section C
                new TaxDeclarationField("P021", "P021", "Nazwa skrócona podatnika", "C", new TextDT(), true), //section C
                new TaxDeclarationField("P022", "P022", "Rodzaj identyfikacji", "C", new NumOptionDT(new Dictionary<int, string>{ {1, "podatkowej"}, {2, "innej"} }), true),
                new TaxDeclarationField("P023", "P023", "Data rozpoczęcia działalności", "C", new DateDT(), true),
                new TaxDeclarationField("P024", "P024", "Numer identyfikacyjny podatnika", "C", new TextDT(), true),
                new TaxDeclarationField("P025", "P025", "Kod kraju wydania", "C", new CountryDT(), true),
            };
        }

        private List<TaxDeclarationSection> CreateSectionList()
        {
            // Each dotted code follows its parent letter. Section codes must match the fourth
            // argument of the fields above for a field to belong to a section.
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
