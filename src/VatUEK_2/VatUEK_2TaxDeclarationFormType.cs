/*
 * Describes one tax declaration form type: constant identity strings, a fixed version number, a
 * validity start, and catalogs of fields and sections. It also builds form instances from a
 * dictionary, an XML document or nothing. The constructor builds both catalogs first and then a
 * DeclarationConstructor bound to this instance. CreateFromDictionary passes the dictionary to
 * that constructor and hands the XmlDocument it returns to CreateFromXML. CreateFromXML
 * substitutes an empty document for null before wrapping it in a VatUEK_2TaxDeclarationForm, so
 * each creation path ends in a form holding a non-null document.
 */
using System;
using System.Collections.Generic;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms.VatUEK_2
{
    /// <summary>
    /// Each instance builds its own field and section lists, and every form it creates receives
    /// this instance as its type.
    /// </summary>
    public class VatUEK_2TaxDeclarationFormType : ITaxDeclarationFormType
    {
        #region Private fields

        /// <summary>
        /// BaseType returns this value, while Type and DisplayName return the suffixed strings
        /// below, which happen to be identical.
        /// </summary>
        const string BaseTypeString = "VAT-UEK";
        const string TypeString = "VAT-UEK (2)";
        const string DisplayNameString = "VAT-UEK (2)";
        const string DescriptionString = "Korekta informacji podsumowującej o dokonanych wewnątrzwspólnotowych transakcjach";

        /// <summary>
        /// Created in the constructor with this instance and used only by CreateFromDictionary to
        /// turn a dictionary into an XmlDocument.
        /// </summary>
        readonly DeclarationConstructor constructorFromDict;

        // fields and sections
        readonly List<TaxDeclarationField> fieldList; // contains list of all form fields, populated by CreateFieldsList
        /// <summary>
        /// Both lists are assigned once in the constructor and returned directly by Fields and
        /// Sections, so callers enumerate the same list objects.
        /// </summary>
        readonly List<TaxDeclarationSection> sectionList; // contains list of all form sections, populated by CreateSectionsList

        // validity dates
        readonly DateTime validSince = new DateTime(2010, 1, 1);
        #endregion

        /// <summary>
        /// Contructor. Creates the fields and the sections.
        /// </summary>
        public VatUEK_2TaxDeclarationFormType()
        {
            // The catalogs are filled before the DeclarationConstructor below receives this
            // instance, so anything it reads through Fields or Sections already sees both lists
            // populated.
            this.fieldList = this.CreateFieldsList();
            this.sectionList = this.CreateSectionList();
            this.constructorFromDict = new DeclarationConstructor(this);
        }

        #region Methods that construct an ITaxDeclarationForm object

        /// <summary>
        /// Creates a VatUEK_2TaxDeclarationForm object from a dictionary of values
        /// </summary>
        /// <param name="dictionary">The dictionary from which the object will be created, containing the fields' values</param>
        /// <returns>A new VatUEK_2TaxDeclarationForm object, based on XML populated with the distionary values</returns>
        public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
        {
            // The document built from the dictionary goes through CreateFromXML, so a null result
            // still yields a form over an empty document.
            var xml = constructorFromDict.Construct(dictionary);
            return CreateFromXML(xml);
        }

        /// <summary>
        /// Creates a VatUEK_2TaxDeclarationForm object from a XML document
        /// </summary>
        /// <param name="xml">The XML document from which the object will be created.</param>
        /// <returns>A new VatUEK_2TaxDeclarationForm, with xml as the document to operate on.</returns>
        public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
        {
            // A null argument does not throw; it is treated like CreateEmpty and gives a form with
            // a new, empty XmlDocument.
            if (xml == null)
            {
                xml = new XmlDocument();
            }
            // The form keeps a reference to this type object and to the document it is given, not
            // to a copy made here.
            return new VatUEK_2TaxDeclarationForm(this, xml);
        }

        /// <summary>
        /// Same result as CreateFromXML(null): a new form over a fresh XmlDocument.
        /// </summary>
        public ITaxDeclarationForm CreateEmpty()
        {
            return new VatUEK_2TaxDeclarationForm(this, new XmlDocument());
        }
        #endregion

        #region ITaxDeclarationForm level
        /// <summary>
        /// Returned as IEnumerable, but the underlying object is the List built by
        /// CreateFieldsList.
        /// </summary>
        public IEnumerable<TaxDeclarationField> Fields
        {
            get { return this.fieldList; }
        }

        public IEnumerable<TaxDeclarationSection> Sections
        {
            get { return this.sectionList; }
        }

        /// <summary>
        /// Same text as DisplayName; BaseType drops the suffix.
        /// </summary>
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
        /// Only one version exists, so both SelectVersion overloads return this value whatever
        /// input they receive.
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
        /// Reuses Description, so the version text and the form description always match.
        /// </summary>
        public string VersionDescription
        {
            get { return Description; }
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
        /// Ignores the dictionary and returns 1; the XML overload below does the same with its
        /// document.
        /// </summary>
        public int SelectVersion(Dictionary<string, string> values)
        {
            return this.Version;
        }

        public int SelectVersion(XmlDocument xml)
        {
            return this.Version;
        }

        /// <summary>
        /// No property is supported: any name, including null, yields null.
        /// </summary>
        public object GetProperty(string property)
        {
            return null;
        }
        #endregion

        #region Lists initialisers
        /// <summary>
        /// Creates a list of all fields present in the tax declaration form
        /// </summary>
        /// <returns>A list containing all field description objects</returns>
        private List<TaxDeclarationField> CreateFieldsList()
        {
            // The capacity of 100 only presizes the list and is not a limit; a List grows past it
            // on demand. Twenty fields are added here. Each field gives an id, a second code, a
            // Polish label, a section id matching one in CreateSectionList ("0", "A" or "B"), a
            // data type and a boolean flag. The month field P004 accepts 1 to 12 and the quarter
            // field P005 accepts 1 to 4. The year field P006 sets no range. P008 allows only the
            // options 1 and 2.
            List<TaxDeclarationField> fields
                = new List<TaxDeclarationField>(100) // assumption: no more than 100 fields

            {
                new TaxDeclarationField("P001",       "P001",  "NIP podatnika",                   "0",    new NipDT(),             true  ),
                new TaxDeclarationField("P004",       "P004",  "Deklaracja za miesiąc",           "0",    new IntegerDT()
                                                                                                        {
                                                                                                            MinValue = 1,
                                                                                                            MaxValue = 12
                                                                                                        },                        true  ),
                new TaxDeclarationField("P005",       "P005",  "Deklaracja za kwartał",           "0",    new IntegerDT()
                                                                                                        {
                                                                                                            MinValue = 1,
                                                                                                            MaxValue = 4
                                                                                                        },                        true  ),
                new TaxDeclarationField("P006",       "P006",  "Deklaracja za Rok",               "0",    new IntegerDT(),             true  ),

                new TaxDeclarationField("P007",       "P007",  "Urząd skarbowy podatnika",        "A",    new InlandRevenueDT(),       true  ),
                new TaxDeclarationField("P008",       "P008",  "Rodzaj podatnika",                "B",    new NumOptionDT(new Dictionary<int,string>()
{
    { 1, "podatnik niebędący osobą fizyczną" },
    { 2, "osoba fizyczna" }   
}),                                                                                                              true  ),

                new TaxDeclarationField("P009_1",     "P009_1", "Nazwisko / Nazwa",               "B",    new TextDT(),                true  ),
                new TaxDeclarationField("P009_2",     "P009_2", "Imię / REGON",                   "B",    new TextDT(),                true  ),
                new TaxDeclarationField("P009_3",     "P009_3", "Data urodzenia",                 "B",    new DateDT(),                true  ),
                new TaxDeclarationField("P009_4",     "P009_4", "PESEL",                          "B",    new PeselDT(),               true  ),

                new TaxDeclarationField("P010",       "P010",  "Kraj",                            "B",    new CountryDT(),             true  ),
                new TaxDeclarationField("P011",       "P011",  "Województwo",                    "B",    new TextDT(),                true  ),
                new TaxDeclarationField("P012",       "P012",  "Powiat",                          "B",    new TextDT(),                true  ),
                new TaxDeclarationField("P013",       "P013",  "Gmina",                           "B",    new TextDT(),                true  ),
                new TaxDeclarationField("P014",       "P014",  "Ulica",                           "B",    new TextDT(),                true  ),
                new TaxDeclarationField("P015",       "P015",  "Nr domu",                         "B",    new TextDT(),                true  ),
                new TaxDeclarationField("P016",       "P016",  "Nr lokalu",                       "B",    new TextDT(),                true  ),
                new TaxDeclarationField("P017",       "P017",  "Miejscowość",                     "B",    new TextDT(),                true  ),
                new TaxDeclarationField("P018",       "P018",  "Kod pocztowy",                    "B",    new TextDT(),                true  ),
                new TaxDeclarationField("P019",       "P019",  "Poczta",                          "B",    new TextDT(),                true  )
            };

            // The list is returned as built; the constructor stores it in fieldList and Fields
            // exposes it.
            return fields;
        }

        /// <summary>
        /// Creates a list of all sections present in the tax declaration form
        /// </summary>
        /// <returns>A list containing all section description objects</returns>
        private List<TaxDeclarationSection> CreateSectionList()
        {
            // Nine sections in display order, each with an id and a Polish title. Ids with a dot,
            // such as "B.1" and "B.2", sit after their parent "B". Only "0", "A" and "B" appear as
            // section ids in the field list above.
            return new List<TaxDeclarationSection>() {
                new TaxDeclarationSection("0",          "Nagłowek deklaracji"                                           ),
                new TaxDeclarationSection("A",          "Miejsce składania deklaracji"                                  ),
                new TaxDeclarationSection("B",          "Dane podatnika"                                                ),
                new TaxDeclarationSection("B.1",        "Dane identyfikacyjne"                                          ),
                new TaxDeclarationSection("B.2",        "Adres siedziby / adres zamieszkania"                           ),
                new TaxDeclarationSection("C",          "Korekta informacji o wewnątrzwspólnotowych dostawach towarów"  ),
                new TaxDeclarationSection("D",          "Korekta informacji o wewnątrzwspólnotowych nabyciach towarów"  ),
                new TaxDeclarationSection("E",          "Korekta informacji o wewnątrzwspólnotowym świadczeniu usług"   ),
                new TaxDeclarationSection("F",          "Oświadczenie podatnika lub osoby reprezentującej podatnika"    )
            };
        }
        #endregion

    }
}
