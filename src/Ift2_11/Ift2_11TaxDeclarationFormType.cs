/*
 * Describes the IFT-2 (11) form to the rest of the program and creates Ift2_11TaxDeclarationForm
 * instances for it. It holds the form's identity strings, fixed capability flags, a catalogue of
 * input fields and sections, and a small property bag. The constructor builds both catalogues once
 * and then binds a DeclarationConstructor to this instance. CreateFromDictionary sends the
 * dictionary through that helper and wraps the resulting XmlDocument via CreateFromXML. Version
 * selection ignores its input and reports version 1.
 */
using eDeklaracje.TaxDeclarationFormContracts;
using System;
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;

namespace eDeklaracje.TaxDeclarationForms.Ift2_11
{
    /// <summary>
    /// Holds no per-document data: each form it creates gets a reference back to this instance as
    /// its Type, so all of them share one field and section catalogue.
    /// </summary>
    public class Ift2_11TaxDeclarationFormType : ITaxDeclarationFormType
    {
        #region fields

        /// <summary>
        /// Lookup table behind GetProperty. Keys use the default case-sensitive string comparer, so
        /// "iseditable" finds nothing and yields null. Every value is a boxed bool except the
        /// editor address, which is a string.
        /// </summary>
        private Dictionary<string, object> Properties =
            new Dictionary<string, object>()
            {
                {"IsEditable", false},
                {"OnlineEditorUrl", "https://klient-eformularz.mf.gov.pl/declaration/form/f44a844f-c4b4-42f8-a439-9da5664963a9"},
                { "IsEditorPdfBased", false },
                { "IsPrintPdfBased", false }
            };

        /// <summary>
        /// BaseTypeString names the form family without an edition; TypeString and
        /// DisplayNameString add the edition in parentheses.
        /// </summary>
        private const string BaseTypeString = "IFT-2";
        private const string TypeString = "IFT-2 (11)";
        private const string DisplayNameString = "IFT-2 (11)";
        private const string DescriptionString = "Informacja o wysokości przychodu od osób prawnych (...) niemjących siedziby lub zarządu na terytorum Rzeczpospolitej Polskiej";
        private const string OnlineEditorUrl =
            "https://klient-eformularz.mf.gov.pl/declaration/form/f44a844f-c4b4-42f8-a439-9da5664963a9";
        
        /// <summary>
        /// Returned unchanged by ValidSince; being readonly, it is fixed when the instance is
        /// created.
        /// </summary>
        private readonly DateTime validSince = new DateTime(2025, 1, 1);
        
        // managing the private fields
        private readonly DeclarationConstructor constructorFromDict;
        /// <summary>
        /// Both lists are built once in the constructor and handed out as the same instances by
        /// Fields and Sections.
        /// </summary>
        private readonly List<TaxDeclarationField> fieldList;
        private readonly List<TaxDeclarationSection> sectionList;

        #endregion
        #region construct

        /// <summary>
        /// The lists are filled before this instance is passed to DeclarationConstructor, so
        /// anything that helper reads from Fields or Sections while being built already sees them.
        /// </summary>
        public Ift2_11TaxDeclarationFormType()
        {
            fieldList = CreateFieldsList();
            sectionList = CreateSectionList();
            constructorFromDict = new DeclarationConstructor(this);
            
        }
        /// <summary>
        /// Two steps: the helper turns the key/value pairs into an XmlDocument, then CreateFromXML
        /// wraps it. Nothing is validated here; callers use Validate on the returned form.
        /// </summary>
        public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
        {
            XmlDocument xmlDoc = constructorFromDict.Construct(dictionary);
            return CreateFromXML(xmlDoc);
        }

        public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
        {
            // A null document is replaced by an empty one, so a form's XML is never null. On an
            // empty document the NIP lookup finds no node and returns an empty string instead of
            // throwing.
            if (xml == null)
            {
                xml = new XmlDocument();
            }

            return new Ift2_11TaxDeclarationForm(this, xml);
        }

        public ITaxDeclarationForm CreateEmpty()
        {
            // Same result as CreateFromXML(null): a form over a document with no root element.
            return new Ift2_11TaxDeclarationForm(this, new XmlDocument());
        }


        #endregion
        #region properties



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

        /// <summary>
        /// Constant 1; both SelectVersion overloads return this value whatever they are given.
        /// </summary>
        public int Version
        {
            get { return 1; }
        }

        public bool VersionIsAvailable
        {
            get { return true; }
        }

        /// <summary>
        /// Reuses Description, so the version text always matches the form description.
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
            get
            {
                return validSince;
            }
        }

        #endregion

        #region methods

        /// <summary>
        /// The dictionary is not inspected; this form type has only one version to choose.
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
        /// TryGetValue leaves result null when the key is missing, so unknown names return null
        /// rather than throwing. A null name still throws ArgumentNullException from Dictionary.
        /// </summary>
        public Object GetProperty(string property)
        {
            Object result = null;
            Properties.TryGetValue(property, out result);
            return result;
        }

        private List<TaxDeclarationField> CreateFieldsList()
        {
            // Builds the 25 input fields; 100 is only the list's starting capacity. Each entry
            // passes the field code twice, a Polish label, the id of the section it belongs to
            // (matching the ids in CreateSectionList), and a data type object that governs how its
            // value is interpreted. Every field passes true as the last argument. For the
            // NumOptionDT fields (P007, P008, P023), the option keys 1 and 2 are the values a
            // caller supplies, and the strings are their labels.
            var retF = new List<TaxDeclarationField>(100){
                //000
                new TaxDeclarationField("P001", "P001", "NIP płatnika", "0", new NipDT(), true),
                new TaxDeclarationField("P004", "P004", "Data od", "0", new DateDT(), true),
                new TaxDeclarationField("P005", "P005", "Data do", "0", new DateDT(), true),
                //A
                new TaxDeclarationField("P006", "P006", "Urząd skarbowy", "A", new InlandRevenueDT(), true),
                new TaxDeclarationField("P007", "P007", "Cel złożenia", "A", new NumOptionDT(new Dictionary<int, string>(){
                    {1, "złożenie informacji"},
                    {2, "korekta informacji"}
                }), true),
                //B
                new TaxDeclarationField("P008", "P008", "Rodzaj płatnika", "B", new NumOptionDT(new Dictionary<int,string>(){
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
                //C
                new TaxDeclarationField("P019", "P019", "NIP podatnika", "C", new NipDT(), true),
                new TaxDeclarationField("P020", "P020", "Nazwa pełna podatnika", "C", new TextDT(), true),
                new TaxDeclarationField("P021", "P021", "Nazwa skrócona podatnika", "C", new TextDT(), true),
                new TaxDeclarationField("P022", "P022", "Data rozpoczęcia działalności", "C", new DateDT(), true),
                new TaxDeclarationField("P023", "P023", "Rodzaj identyfikacji", "C", new NumOptionDT(new Dictionary<int, string>()
                {
                    {1, "podatkowej"},
                    {2, "innej"}
                }), true),
                new TaxDeclarationField("P024", "P024", "Numer identyfikacyjny podatnika", "C", new TextDT(), true),
                new TaxDeclarationField("P025", "P025", "Kod kraju wydania", "C", new CountryDT(), true),

            };
            return retF;
        }

        /// <summary>
        /// Fields reference only the ids "0", "A", "B" and "C". The B.1, B.2, C.1 and C.2 entries
        /// are listed here but no field names them.
        /// </summary>
        private List<TaxDeclarationSection> CreateSectionList()
        {
            var retS = new List<TaxDeclarationSection>()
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
            return retS;
        }


        #endregion
    }
}
