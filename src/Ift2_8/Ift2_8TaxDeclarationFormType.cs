/*
 * Describes the IFT-2 (8) declaration form type: its fixed names and flags, its fields with their
 * sections and data types, and the sections themselves. The constructor builds the field and
 * section lists first and only then creates a DeclarationConstructor with this instance, so the
 * type is already populated when it is handed over. Dictionary input goes through that constructor
 * to an XmlDocument and then through CreateFromXML. CreateFromXML, like CreateEmpty, wraps a
 * document in an Ift2_8TaxDeclarationForm together with this type. The version queries ignore
 * their input and report 1.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;

namespace eDeklaracje.TaxDeclarationForms.Ift2_8
{
    public class Ift2_8TaxDeclarationFormType : ITaxDeclarationFormType
    {
        #region Private fields

        private const string BaseTypeString = "IFT-2";
        private const string TypeString = "IFT-2 (8)";
        private const string DisplayNameString = "IFT-2 (8)";
        private const string DescriptionString =
            "Informacja o wysokości przychodu od osób prawnych (...) niemjących siedziby lub zarządu na terytorum Rzeczpospolitej Polskiej";
        /// <summary>
        /// Built once per form type and reused by every CreateFromDictionary call.
        /// </summary>
        private readonly DeclarationConstructor constructorFromDict;
        private readonly List<TaxDeclarationField> fieldList;
        private readonly List<TaxDeclarationSection> sectionList;
        
        /// <summary>
        /// A fixed start of validity returned by ValidSince, independent of any input.
        /// </summary>
        private readonly DateTime validSince = new DateTime(2019, 1, 1); 

        #endregion

        #region Constructors

        /// <summary>
        /// Tax declaration form constructor
        /// </summary>
        public Ift2_8TaxDeclarationFormType()
        {
            fieldList = CreateFieldsList();
            sectionList = CreateSectionList();
            // Created last because it receives this. Creating it before the two lists would hand
            // over an instance whose Fields and Sections are still null.
            constructorFromDict = new DeclarationConstructor(this);
        }


        #endregion

        #region Creators

        public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
        {
            // Dictionary import takes two steps: the values become XML, and that XML is then
            // wrapped exactly as an XML import would be.
            var document = constructorFromDict.Construct(dictionary);
            return CreateFromXML(document);
        }

        public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
        {
            // A null document is replaced with an empty one, so the form is never built around
            // null. CreateEmpty takes the same route with a fresh document.
            if (xml == null)
                xml = new XmlDocument();
            return new Ift2_8TaxDeclarationForm(this, xml);
        }
        public ITaxDeclarationForm CreateEmpty()
        {
            return new Ift2_8TaxDeclarationForm(this, new XmlDocument());
        }
        #endregion
        #region Private methods
        private List<TaxDeclarationField> CreateFieldsList()
        {
            // Each entry passes its code twice, then a label, a section id and a data type. The
            // fields refer only to sections 0, A, B and C; the dotted sections B.1, B.2, C.1 and
            // C.2 are not used by any field. The 100 is only the initial capacity.
            return new List<TaxDeclarationField>(100)
                          {
                              new TaxDeclarationField("P001", "P001", "NIP płatnika", "0", new NipDT(), true),
                              new TaxDeclarationField("P004", "P004", "Data od", "0", new DateDT(), true),
                              new TaxDeclarationField("P005", "P005", "Data do", "0", new DateDT(), true),
                              new TaxDeclarationField("P006", "P006", "Urząd skarbowy", "A", new InlandRevenueDT(),
                                                      true),
                              new TaxDeclarationField("P007", "P007", "Cel złożenia", "A",
                                                      new NumOptionDT(new Dictionary<int, string>
                                                                          {
                                                                              {1, "złożenie informacji"},
                                                                              {2, "korekta informacji"}
                                                                          }), true),

                              new TaxDeclarationField("P008", "P008", "Rodzaj płatnika", "B",
                                                      new NumOptionDT(new Dictionary<int, string>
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
                              new TaxDeclarationField("P019", "P019", "Poczta", "B", new TextDT(), true),

                              new TaxDeclarationField("P020", "P020", "NIP podatnika", "C", new NipDT(), true),
                              new TaxDeclarationField("P021", "P021", "Nazwa pełna podatnika", "C", new TextDT(), true),
                              new TaxDeclarationField("P022", "P022", "Nazwa skrócona podatnika", "C", new TextDT(), true),
                              new TaxDeclarationField("P023", "P023", "Rodzaj identyfikacji", "C", new NumOptionDT(
                                  new Dictionary<int, string>
                                                                          {
                                                                              {1, "podatkowej"},
                                                                              {2, "innej"}
                                                                          }), true),
                              new TaxDeclarationField("P024", "P024", "Numer identyfikacyjny podatnika", "C", new TextDT(), true),
                              new TaxDeclarationField("P025", "P025", "Kod kraju wydania", "C", new CountryDT(), true),
                          };
        }

        private List<TaxDeclarationSection> CreateSectionList()
        {
            // This order is the order that Sections returns to callers.
            return new List<TaxDeclarationSection>
                       {
                new TaxDeclarationSection("0","Nagłowek deklaracji"),
                new TaxDeclarationSection("A","Miejsce i cel składania informacji"),
                new TaxDeclarationSection("B","Dane płatnika / podmiotu (wpłacającego należność)"),
                new TaxDeclarationSection("B.1","Dane identyfikacyjne"),
                new TaxDeclarationSection("B.2","Adres zamieszkania"),
                new TaxDeclarationSection("C","Dane podatnika (odbiorcy należności)"),
                new TaxDeclarationSection("C.1","Dane identyfikacyjne"),
                new TaxDeclarationSection("C.2","Adres siedziby")
                           };
        }
        #endregion
        #region Public properties

        public IEnumerable<TaxDeclarationField> Fields
        {
            get
            {
                // The stored list is returned directly, so callers see fields in the order
                // CreateFieldsList added them.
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
                // Type and DisplayName return the same text, while BaseType gives the family name
                // without the variant number.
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
            get
            {
                // The only version this type has; both SelectVersion overloads return it for any
                // input.
                return 1;
            }
        }

        public bool VersionIsAvailable
        {
            get
            {
                return true;
            }
        }

        public string VersionDescription
        {
            get
            {
                // Reuses Description, so the two texts are always identical.
                return Description;
            }
        }

        public bool SupportsDictionaryImport
        {
            get
            {
                // Allows CreateFromDictionary as an entry point alongside CreateFromXML.
                return true;
            }
        }

        /// <summary>
        /// Informacja czy formularz jest przystosowany do wysyłania w systemie obsługi online
        /// </summary>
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

        /// <summary>
        /// The values are ignored; with a single version there is nothing to choose.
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
        /// No named property is supported, so every name, null included, gives null.
        /// </summary>
        public object GetProperty(string property)
        {
            return null;
        }

        #endregion

    }
}
