/*
 * Describes the CIT-TP (2) form type and builds form objects for it. The constructor builds the
 * field list, the section list and one DeclarationConstructor, and each of these is kept for the
 * lifetime of the instance. CreateFromDictionary hands the dictionary to that
 * DeclarationConstructor to get an XmlDocument, and CreateFromXML wraps a document in a
 * CitTP_2TaxDeclarationForm that points back to this type. The metadata properties return fixed
 * constants. There is a single version, so each version query gives 1.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;

namespace eDeklaracje.TaxDeclarationForms.CitTP_2
{
    public class CitTP_2TaxDeclarationFormType : ITaxDeclarationFormType
    {
        private const string TypeString = "CIT-TP (2)";
        private const string BaseTypeString = "CIT-TP";
        private const string DisplayNameString = "CIT-TP (2)";
        private const string DescriptionString = "Uproszczone sprawozdanie";

        /// <summary>
        /// Built once in the constructor and returned as it is by Fields, so every caller sees the
        /// same list instance.
        /// </summary>
        private readonly List<TaxDeclarationField> fieldList;
        private readonly List<TaxDeclarationSection> sectionList;
        /// <summary>
        /// A fixed date set in the field initializer and returned unchanged by ValidSince.
        /// </summary>
        private readonly DateTime validSince = new DateTime(2018, 7, 6);
        private readonly DeclarationConstructor constructorFromDict;

        public CitTP_2TaxDeclarationFormType()
        {
            this.fieldList = CreateFieldsList();
            this.sectionList = CreateSectionList();
            // Created last and given this instance, so anything it reads from this type while it
            // is being constructed already finds the field and section lists in place.
            this.constructorFromDict = new DeclarationConstructor(this);
        }

        /// <summary>
        /// The document built from the dictionary goes through CreateFromXML, so both ways of
        /// creating a form end in the same wrapping step.
        /// </summary>
        public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
        {
            XmlDocument xml = this.constructorFromDict.Construct(dictionary);

            return CreateFromXML(xml);
        }

        public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
        {
            // A null document is replaced by an empty one, so the form never holds a null XML. Its
            // NIP then reads as the empty string.
            if (xml == null)
            {
                xml = new XmlDocument();
            }

            return new CitTP_2TaxDeclarationForm(this, xml);
        }

        public ITaxDeclarationForm CreateEmpty()
        {
            // Gives the same result as CreateFromXML(null): a form around an empty XmlDocument.
            return new CitTP_2TaxDeclarationForm(this, new XmlDocument());
        }

        public IEnumerable<TaxDeclarationField> Fields
        {
            get { return this.fieldList; }
        }

        public IEnumerable<TaxDeclarationSection> Sections
        {
            get { return this.sectionList; }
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
        /// Reuses the description text.
        /// </summary>
        public string VersionDescription
        {
            get { return this.Description; }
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
            get { return this.validSince; }
        }
        
        public int SelectVersion(Dictionary<string, string> values)
        {
            // Ignores the values because version 1 is the only version. The overload below does
            // the same with the document.
            return this.Version;  //We are only one
        }

        public int SelectVersion(XmlDocument xml)
        {
            return this.Version;  //We are only one
        }
        
        public object GetProperty(string property)
        {
            return null;
        }

        #region Atrributes Initialization

        /// <summary>
        /// The capacity of 100 only reserves space; the list holds six fields. The arguments appear
        /// to be two field identifiers, a label, the code of a section in CreateSectionList, a data
        /// type and a flag. P001 and P009 become the NIP and PelnaNazwa of Podmiot1 in
        /// DeclarationConstructor. P004 and P005 become the period bounds. P007 becomes KodUrzedu
        /// and P008 becomes CelZlozenia.
        /// </summary>
        private List<TaxDeclarationField> CreateFieldsList()
        {
            return new List<TaxDeclarationField>(100)
            {
                    new TaxDeclarationField(
                    "P001",
                    "P001",
                    "NIP",
                    "0",
                    new NipDT(),
                    true),
                new TaxDeclarationField(
                    "P004",
                    "P004",
                    "Okres od",
                    "0",
                    new DateDT(),
                    true),
                new TaxDeclarationField(
                    "P005",
                    "P005",
                    "Okres do",
                    "0",
                    new DateDT(),
                    true),
                new TaxDeclarationField(
                    "P007",
                    "P007",
                    "Urząd skarbowy, do którego jest adresowane sprawozdanie",
                    "A",  
                    new InlandRevenueDT(),
                    true),
                new TaxDeclarationField(
                    "P008",
                    "P008",
                    "Cel złożenia informacji",
                    "A",  
                    new NumOptionDT(
                        new Dictionary<int, string> {
                            { 1, "złożenie po raz pierwszy informacji za dany okres" },
                            { 2, "korekta informacji za dany okres" }
                        }),
                    true),
                 new TaxDeclarationField(
                    "P009",
                    "P009",
                    "Nazwa pełna",
                    "B",
                    new TextDT(),
                    true)
            };

        }

        /// <summary>
        /// Nine sections in display order. The codes "0", "A" and "B" are the ones the fields above
        /// refer to, and the rest have no field in the list.
        /// </summary>
        private List<TaxDeclarationSection> CreateSectionList()
        {
            return new List<TaxDeclarationSection>()
            {
            new TaxDeclarationSection(
                    "0",
                    "Nagłowek deklaracji"),
            new TaxDeclarationSection(
                    "A",
                    "Miejsce cel składania sprawozdania"),
            new TaxDeclarationSection(
                    "B",
                    "Dane identyfikacyjne podatnika"),
            new TaxDeclarationSection(
                    "C",
                    "Dane identyfikacyjne podmiotu, którego dotyczy sprawozdanie"),
            new TaxDeclarationSection(
                    "C.1",
                    "Identyfikacja powiązań podmiotu"),
            new TaxDeclarationSection(
                    "D",
                    "Informacja o podmiotach powiązanych"),
            new TaxDeclarationSection(
                    "E",
                    "Głowny przedmiot działalności i profil funkcjonalny podmiotu"),
            new TaxDeclarationSection(
                    "F",
                    "Restrukturyzacja"),
            new TaxDeclarationSection(
                    "G",
                    "Transakcje")

            };
        }

        #endregion
    }
}
