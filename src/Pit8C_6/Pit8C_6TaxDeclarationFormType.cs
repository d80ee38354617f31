/*
 * Describes the PIT-8C (6) form type: fixed metadata, the list of input fields and the list of
 * sections, all built once in the constructor. CreateFromDictionary passes the dictionary to a
 * DeclarationConstructor that holds this instance, and wraps the resulting XML through
 * CreateFromXML. CreateFromXML and CreateEmpty build the form object directly. Each field names
 * its section by a code such as "0", "A", "B" or "C", and those codes match the entries in the
 * section list. The field and section lists are built before the DeclarationConstructor receives
 * this, so the converter it creates can already see the finished lists.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;

// uwaga:  na komputerze z dzislalacja wygenerowano namespace "eDeklaracje.TaxDeclarationForms.Pit8C_5" zamiast "eDeklaracje.TaxDeclarationForms.Pit8C_6"
namespace eDeklaracje.TaxDeclarationForms.Pit8C_6
{
    public class Pit8C_6TaxDeclarationFormType : ITaxDeclarationFormType
    {
        #region Private Readonly Fields

        /// <summary>
        /// One constructor instance is shared by every CreateFromDictionary call, and it keeps the
        /// current dictionary in a field, so concurrent calls on one form type share that state.
        /// </summary>
        private readonly DeclarationConstructor constructorFromDict;
        /// <summary>
        /// Built once in the constructor and exposed read-only through Fields.
        /// </summary>
        private readonly List<TaxDeclarationField> fieldList;
        /// <summary>
        /// Built once in the constructor and exposed through Sections.
        /// </summary>
        private readonly List<TaxDeclarationSection> sectionList;
        private readonly DateTime validSince = new DateTime(2013, 1, 1);

        private const String BaseTypeString = "PIT-8C";
        private const String TypeString = "PIT-8C (6)";
        private const String DisplayNameString = "PIT-8C (6)";
        private const String DescriptionString = "Informacja o wypłaconym stypendium, o przychodach z innych źródeł oraz o niektórych dochodach z kapitałów pieniężnych";

        #endregion

        /// <summary>
        /// The lists must exist before this is handed to DeclarationConstructor, whose converter is
        /// built from this form type.
        /// </summary>
        public Pit8C_6TaxDeclarationFormType()
        {
            this.fieldList = this.CreateFieldsList();
            this.sectionList = this.CreateSectionList();

            this.constructorFromDict = new DeclarationConstructor(this);
        }

        #region ITaxDeclarationFormType Members

        public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
        {
            // The constructor returns a serialized document, so this call goes through the same
            // path as forms loaded from XML.
            XmlDocument document = this.constructorFromDict.Construct(dictionary);

            return this.CreateFromXML(document);
        }

        public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
        {
            // A null argument becomes an empty document, so a form created here never has a null
            // XML.
            if (xml == null) xml = new XmlDocument();
            return new Pit8C_6TaxDeclarationForm(this, xml);
        }

        public ITaxDeclarationForm CreateEmpty()
        {
            // Same result as CreateFromXML(null).
            return new Pit8C_6TaxDeclarationForm(this, new XmlDocument());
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
            // Always 1; both SelectVersion overloads return this value whatever input they get.
            get { return 1; }
        }

        public bool VersionIsAvailable
        {
            get { return true; }
        }

        public string VersionDescription
        {
            // Reuses the form's description text.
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
            get { return true; } // within current implementation every operator has to have a valid signature in order to be able to process a form
        }

        public DateTime ValidSince
        {
            get { return this.validSince; }
        }

        public int SelectVersion(Dictionary<string, string> values)
        {
            // The values are not examined; there is only one version.
            return this.Version;
        }

        public int SelectVersion(XmlDocument xml)
        {
            // The document is not examined; there is only one version.
            return this.Version;
        }

        public object GetProperty(string property)
        {
            // Returns null for any property name.
            return null;
        }

        #endregion

        #region Private members

        private List<TaxDeclarationField> CreateFieldsList()
        {
            // Capacity 100 is only an initial size for the list. Each entry passes the code twice,
            // then the label, the section code and a data-type object, and the final flag is true
            // for every field added here.
            List<TaxDeclarationField> tmpFieldList = new List<TaxDeclarationField>(100);

            // Naglowek
            tmpFieldList.Add(new TaxDeclarationField("P001", "P001", "NIP płatnika", "0", new NipDT(), true));
            tmpFieldList.Add(new TaxDeclarationField("P004", "P004", "Rok", "0", new IntegerDT(), true));
            tmpFieldList.Add(new TaxDeclarationField("P005", "P005", "Urząd skarbowy", "A", new InlandRevenueDT(), true));

            // Miejsce i cel skladania deklaracji
            tmpFieldList.Add(new TaxDeclarationField("P006", "P006", "Cel złożenia", "A", new NumOptionDT(
              new Dictionary<int, string> 
                      { 
                        { 1, "złożenie informacji" },
                        { 2, "korekta informacji" }
                      }), true));

            // Dane identyfikacyjne skladajacego
            tmpFieldList.Add(new TaxDeclarationField("P007", "P007", "Rodzaj płatnika", "B", new NumOptionDT(
              new Dictionary<int, string> 
                      { 
                        { 1, "płatnik niebędący osobą fizyczną" },
                        { 2, "osoba fizyczna" }
                      }), true));
            tmpFieldList.Add(new TaxDeclarationField("P008", "P008", "Nazwa płatnika", "B", new TextDT(), true));
            tmpFieldList.Add(new TaxDeclarationField("P008_1", "P008_1", "Nazwa pełna", "B", new TextDT(), true));
            tmpFieldList.Add(new TaxDeclarationField("P008_2", "P008_2", "REGON", "B", new TextDT(),true));
            tmpFieldList.Add(new TaxDeclarationField("P009", "P009", "Nazwa płatnika", "B", new TextDT(), true));
            tmpFieldList.Add(new TaxDeclarationField("P009_1", "P009_1", "Nazwisko płatnika", "B", new TextDT(), true));
            tmpFieldList.Add(new TaxDeclarationField("P009_2", "P009_2", "Imię płatnika", "B", new TextDT(), true));
            tmpFieldList.Add(new TaxDeclarationField("P009_3", "P009_3", "Data urodzenia płatnika", "B", new DateDT(), true));

            // Dane podatnika
            tmpFieldList.Add(new TaxDeclarationField("P010", "P010", "NIP / PESEL Podatnika", "C", new TextDT(), true));
            tmpFieldList.Add(new TaxDeclarationField("P011", "P011", "Nazwisko podatnika", "C", new TextDT(), true));
            tmpFieldList.Add(new TaxDeclarationField("P012", "P012", "Imie podatnika", "C", new TextDT(), true));
            tmpFieldList.Add(new TaxDeclarationField("P013", "P013", "Data urodzenia podatnika", "C", new DateDT(), true));
                    
            // Adres zamieszkania
            tmpFieldList.Add(new TaxDeclarationField("P014", "P014", "Kraj podatnika", "C", new CountryDT(), true));
            tmpFieldList.Add(new TaxDeclarationField("P015", "P015", "Województwo podatnika", "C", new TextDT(), true));
            tmpFieldList.Add(new TaxDeclarationField("P016", "P016", "Powiat podatnika", "C", new TextDT(), true));
            tmpFieldList.Add(new TaxDeclarationField("P017", "P017", "Gmina podatnika", "C", new TextDT(), true));
            tmpFieldList.Add(new TaxDeclarationField("P018", "P018", "Ulica podatnika", "C", new TextDT(), true));
            tmpFieldList.Add(new TaxDeclarationField("P019", "P019", "Nr domu podatnika", "C", new TextDT(), true));
            tmpFieldList.Add(new TaxDeclarationField("P020", "P020", "Nr mieszkania podatnika", "C", new TextDT(), true));
            tmpFieldList.Add(new TaxDeclarationField("P021", "P021", "Miejscowość podatnika", "C", new TextDT(), true));
            tmpFieldList.Add(new TaxDeclarationField("P022", "P022", "Kod pocztowy podatnika", "C", new TextDT(), true));
            tmpFieldList.Add(new TaxDeclarationField("P023", "P023", "Poczta podatnika", "C", new TextDT(), true));


            return tmpFieldList;
        }

        private List<TaxDeclarationSection> CreateSectionList()
        {
            // Section codes are matched by text against the section argument of each field in
            // CreateFieldsList.
            List<TaxDeclarationSection> tmpSectionList = new List<TaxDeclarationSection>()
            {
                new TaxDeclarationSection("0", "Nagłowek deklaracji"),
                new TaxDeclarationSection("A", "Miejsce i cel składania informacji"),
                new TaxDeclarationSection("B", "Dane identyfikacyjne składającego"),
                new TaxDeclarationSection("C", "Dane podatnika"),
                new TaxDeclarationSection("C.1", "Dane identyfikacyjne"),
                new TaxDeclarationSection("C.2", "Adres zamieszkania")
            };

            return tmpSectionList;
        }

        #endregion
    }
}
