/*
 * Describes the IFT-1 (15) declaration type: its fixed identity strings, version and flags, the
 * fields a caller may supply (with labels, section ids and value types) and the sections those
 * fields belong to. It is also the factory for its forms. A string dictionary is turned into an
 * XmlDocument by a DeclarationConstructor built around this instance. Every creation path ends in
 * an Ift1_15TaxDeclarationForm that holds this type and a non-null document. The field and section
 * lists are built once per instance, and the same list objects are returned on every read.
 */
using System.Collections.Generic;
using System.Xml;

using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;
using System;

namespace eDeklaracje.TaxDeclarationForms.Ift1_15
{
    public class Ift1_15TaxDeclarationFormType : ITaxDeclarationFormType
    {
        /// <summary>
        /// BaseType and Type differ only by the variant suffix, and DisplayName has the same text
        /// as Type.
        /// </summary>
        private const string BaseTypeString = "IFT-1";
        private const string TypeString = "IFT-1 (15)";
        private const string DisplayNameString = "IFT-1 (15)";
        /// <summary>
        /// Also served as VersionDescription, so this type and its single version share one text.
        /// </summary>
        private const string DescriptionString = "Infromacja o wysokości przychodu (dochodu) uzyskanego przez osoby fizyczne niemające w Polsce miejsca zamieszkania";

        private readonly DeclarationConstructor constructorFromDict;
        private readonly List<TaxDeclarationField> fieldList;
        private readonly List<TaxDeclarationSection> sectionList;

        /// <summary>
        /// Fixed start of validity returned by ValidSince; it is the same for every instance.
        /// </summary>
        private readonly System.DateTime validSince = new System.DateTime(2020, 1, 1);


        /// <summary>
        /// The lists are filled before this is handed to DeclarationConstructor, so any read of
        /// Fields or Sections made through it during construction sees populated lists.
        /// </summary>
        public Ift1_15TaxDeclarationFormType()
        {
            this.fieldList = CreateFieldsList();
            this.sectionList = CreateSectionList();

            this.constructorFromDict = new DeclarationConstructor(this);
        }


        /// <summary>
        /// Goes through CreateFromXML, so even a null result from the constructor yields a form
        /// with an empty document.
        /// </summary>
        public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
        {
            XmlDocument xml = this.constructorFromDict.Construct(dictionary);
            return CreateFromXML(xml);
        }

        public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
        {
            // A null document is replaced, so the form's XML is never null. On such a form GetNIP
            // returns an empty string, but GetPdfFile needs a Deklaracja element.
            if (xml == null)
                xml = new XmlDocument();

            return new Ift1_15TaxDeclarationForm(this, xml);
        }

        public ITaxDeclarationForm CreateEmpty()
        {
            // Same outcome as CreateFromXML(null): a form with an empty document.
            return new Ift1_15TaxDeclarationForm(this, new XmlDocument());
        }


        public IEnumerable<TaxDeclarationField> Fields
        {
            get
            {
                // Returns the list itself rather than a copy, in the order entries are declared in
                // CreateFieldsList.
                return this.fieldList;
            }
        }

        public IEnumerable<TaxDeclarationSection> Sections
        {
            get
            {
                // Returns the list itself, in the order declared in CreateSectionList.
                return this.sectionList;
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

        public int Version
        {
            get
            {
                // The only version. Both SelectVersion overloads ignore their input and return
                // this value.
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
                return Description;
            }
        }

        public bool SupportsDictionaryImport
        {
            get
            {
                // True because CreateFromDictionary is implemented through the
                // DeclarationConstructor field.
                return true;
            }
        }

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

        public System.DateTime ValidSince
        {
            get
            {
                return this.validSince;
            }
        }

        public int SelectVersion(Dictionary<string, string> values)
        {
            // The dictionary is not inspected; with one version there is nothing to choose
            // between.
            return Version;
        }

        public int SelectVersion(XmlDocument xml)
        {
            return Version;
        }

        public object GetProperty(string property)
        {
            return null;
        }

        #region Privates

        private List<TaxDeclarationField> CreateFieldsList()
        {
            // The capacity of 100 only presizes the list, which holds 18 entries. Each entry
            // repeats its code in the first two arguments, then gives a label, a section id that
            // matches an entry in CreateSectionList, a value type, and a flag that is true for
            // every entry. P007 and P008 restrict their values to the integer keys 1 and 2 of
            // their option dictionaries.
            return new List<TaxDeclarationField>(100)
            {
                 new TaxDeclarationField("P001", "P001", "NIP płatnika", "0", new NipDT(), true),
                 new TaxDeclarationField("P004", "P004", "Data od", "0", new DateDT(), true),
                 new TaxDeclarationField("P005", "P005", "Data do", "0", new DateDT(), true),
                 new TaxDeclarationField("P006", "P006", "Urząd skarbowy", "A", new InlandRevenueDT(), true),
                 new TaxDeclarationField("P007", "P007", "Cel złożenia", "A", new NumOptionDT(new Dictionary<int, string>
                    {
                        {1, "złożenie informacji"},
                        {2, "korekta informacji"}
                    }), true),
                 new TaxDeclarationField("P008", "P008", "Rodzaj płatnika", "B", new NumOptionDT(new Dictionary <int, string>
                    {
                        {1, "płatnik niebędący osobą fizyczną"},
                        {2, "osoba fizyczna"}
                    }), true),
                 new TaxDeclarationField("P009_1", "P009_1", "Nazwisko / Nazwa", "B", new TextDT(), true),
                 new TaxDeclarationField("P009_2", "P009_2", "Imię", "B", new TextDT(), true),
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
            };
        }

        private List<TaxDeclarationSection> CreateSectionList()
        {
            // Fields reference sections 0, A and B. No field names B.1 or B.2: the identification
            // and address fields all point at B directly.
            return new List<TaxDeclarationSection>()
            {
                new TaxDeclarationSection("0", "Nagłowek deklaracji"),
                new TaxDeclarationSection("A", "Miejsce i cel składania informacji"),
                new TaxDeclarationSection("B", "Dane płatnika / podmiotu (wpłacającego należność)"),
                new TaxDeclarationSection("B.1", "Dane identyfikacyjne"),
                new TaxDeclarationSection("B.2", "Adres zamieszkania"),
            };
        
        }

        #endregion

    }
}
