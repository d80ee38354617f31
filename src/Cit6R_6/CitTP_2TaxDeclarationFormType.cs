/*
 * Describes one declaration form type: its fixed identity strings, its field and section
 * catalogues, and the factories that build form instances. Dictionary import goes through
 * DeclarationConstructor, which turns the values into an XmlDocument and passes it to
 * CreateFromXML, so every path ends in the same CitTP_2TaxDeclarationForm constructor with a
 * non-null document. The field and section lists are built once in the constructor and returned as
 * the same instances on every access. Version selection ignores its input and always reports
 * version 1.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;

namespace eDeklaracje.TaxDeclarationForms.Cit6R_6
{
    public class CitTP_2TaxDeclarationFormType : ITaxDeclarationFormType
    {
        private const string BaseTypeString = "CIT-6R";
        private const string TypeString = "CIT-6R (6)";
        private const string DisplayNameString = "CIT-6R (6)";
        private const string DescriptionString = @"Deklaracja o wysokości pobranego przez płatnika zryczałtowanego podatku dochodowego od osób prawnych, od dochodów (przychodów) osiągniętych przez podatnika mającego siedzibę lub zarząd na terytorium rzeczypospolitej polskiej";
        /// <summary>
        /// Fixed start date exposed through ValidSince; it is not compared with any period value in
        /// this class.
        /// </summary>
        private readonly DateTime validSince = new DateTime(2020, 1, 1);
        private readonly DeclarationConstructor constructorFromDict;
        private readonly List<TaxDeclarationField> fieldList;
        private readonly List<TaxDeclarationSection> sectionList;
        
        
        /// <summary>
        /// The lists are filled before DeclarationConstructor is created, so the form type is fully
        /// populated when it is handed over as `this`.
        /// </summary>
        public CitTP_2TaxDeclarationFormType()
        {
            fieldList = CreateFieldsList();
            sectionList = CreateSectionList();
            constructorFromDict = new DeclarationConstructor(this);
        }

        /// <summary>
        /// Keys are field ids such as "P001"; conversion and defaults for each key are handled in
        /// DeclarationConstructor.Construct.
        /// </summary>
        public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
        {
            XmlDocument xml = constructorFromDict.Construct(dictionary);
            return CreateFromXML(xml);
        }

        public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
        {
            // A null document is replaced with an empty one, so CreateFromXML(null) behaves the
            // same as CreateEmpty.
            if (xml == null)
            {
                xml = new XmlDocument();
            }
            return new CitTP_2TaxDeclarationForm(this, xml);
        }

        public ITaxDeclarationForm CreateEmpty()
        {
            return new CitTP_2TaxDeclarationForm(this, new XmlDocument());
        }

        /// <summary>
        /// Returns the list built in the constructor, so every caller sees the same seven field
        /// objects.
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
            get { return 1; }
        }
        public bool VersionIsAvailable
        {
            get { return true; }
        }
        /// <summary>
        /// Reuses the full Description text rather than a separate version note.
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
        /// There is only one version, so the dictionary contents are not inspected.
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
        /// Returns null for every property name.
        /// </summary>
        public object GetProperty(string property)
        {
            return null;
        }

        /// <summary>
        /// The first two arguments repeat the field id, the fourth is the section code and the
        /// fifth the value type. The last argument is true for every entry. The capacity of 100
        /// only reserves space for the seven entries. P007 offers the options 1 and 2, and
        /// DeclarationConstructor falls back to 1 when it is absent.
        /// </summary>
        private List<TaxDeclarationField> CreateFieldsList()
        {
            return new List<TaxDeclarationField>(100)
            {
                new TaxDeclarationField("P001", "P001", "NIP", "0", new NipDT(), true),
                new TaxDeclarationField("P004", "P004", "Okres od", "0", new DateDT(), true),
                new TaxDeclarationField("P005", "P005", "Okres do", "0", new DateDT(), true),
                new TaxDeclarationField("P006", "P006", "Urząd skarbowy, do którego jest adresowane sprawozdanie", "A", new InlandRevenueDT(), true),
                new TaxDeclarationField("P007", "P007", "Cel złożenia informacji", "A", new NumOptionDT(new Dictionary<int, string>{{1, "złożenie po raz pierwszy informacji za dany okres"},{2, "korekta informacji za dany okres"}}), true),
                new TaxDeclarationField("P008", "P008", "Nazwa pełna", "B", new TextDT(), true),
                new TaxDeclarationField("P134", "P134", "Liczba miesięcy składających się na rok podatkowy podatnika", "E", new IntegerDT(), true)
            };
        }

        /// <summary>
        /// The codes "0", "A", "B" and "E" are the section codes used by the fields, and each has
        /// one entry here.
        /// </summary>
        private List<TaxDeclarationSection> CreateSectionList()
        {
            return new List<TaxDeclarationSection>
            {
                new TaxDeclarationSection("0", "Nagłowek deklaracji"),
                new TaxDeclarationSection("A", "Miejsce cel składania sprawozdania"),
                new TaxDeclarationSection("B", "Dane identyfikacyjne podatnika"),
                new TaxDeclarationSection("E", "Informacje uzupełniające")
            };
        }
    }
}
