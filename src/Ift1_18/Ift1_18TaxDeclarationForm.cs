/*
 * Describes the IFT-1 (18) form and wraps one filled-in instance of it as an XmlDocument. The form
 * type holds fixed metadata, a field list, a section list and a property table. It creates forms
 * three ways: from a dictionary, which DeclarationConstructor turns into XML; from existing XML;
 * or empty. Each form validates its XML against SchemaFile, renders it through the TransformFile
 * stylesheet into a file stamped with signer details, and reads the payer's NIP by XPath.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationForms.Ift1_15;
using System.IO;
using DataTypes = eDeklaracje.TaxDeclarationFormContracts.DataTypes;


namespace eDeklaracje.TaxDeclarationForms.Ift1_18
{
    public class Ift1_18TaxDeclarationForm : ITaxDeclarationForm
    {
        private const string SchemaFile = "IFT-1(18)_v1-0E.xsd";
        private const string TransformFile = "IFT-1(18)_v1-0E_mod.xsl";

        internal Ift1_18TaxDeclarationForm(ITaxDeclarationFormType formType, XmlDocument document)
        {
            Type = formType;
            XML = document;
        }

        public ITaxDeclarationFormType Type { get; private set; }
        public XmlDocument XML { get; private set; }

        public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned)
        {
            // Path.GetTempFileName creates an empty temporary file and returns its path. Appending
            // ".html" gives a different path, which becomes the output name for the transform.
            return GetPdfFile(signer, isLicensed, showDigitallySigned, Path.GetTempFileName() + ".html");
        }

        public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned, string pdfFileName)
        {
            // The path returned by the transformer replaces the requested one, and that file is
            // the one stamped and returned to the caller.
            pdfFileName = XslTransformer.GetTransformedDocument(XML, TransformFile, pdfFileName);
            HtmlStamper.AddSignerInformation(pdfFileName, signer);

            return pdfFileName;
        }

        public string[] Validate()
        {
            var validator = new XmlValidator();
            // Returns the validator's messages for XML checked against SchemaFile.
            return validator.Validate(XML, SchemaFile);
        }

        public string NIP
        {
            get { return GetNIP(); }
        }

        public decimal Amount
        {
            get { return 0; }
        }


        public object GetProperty(string property)
        {
            return null;
        }

        private string GetNIP()
        {
            string nip = string.Empty;

            // The local-name() tests ignore XML namespaces, and the * step matches any child of
            // Podmiot1, so NIP is found under whichever element sits between Podmiot1 and NIP.
            var node = XML.SelectSingleNode("/*[local-name()='Deklaracja']/*[local-name()='Podmiot1']/*/*[local-name()='NIP']");
            // When nothing matches, as with the empty document from CreateEmpty, the result is an
            // empty string rather than null.
            if (node != null)
            {
                nip = node.InnerText;
            }

            return nip;
        }
    }

    public class Ift1_18TaxDeclarationFormType : ITaxDeclarationFormType
    {
        private const string BaseTypeString = "IFT-1";
        private const string TypeString = "IFT-1 (18)";
        private const string DisplayNameString = "IFT-1 (18)";
        private const string DescriptionString = "Infromacja o wysokości przychodu (dochodu) uzyskanego przez osoby fizyczne niemające w Polsce miejsca zamieszkania";
        private const string OnlineEditorUrl = "https://klient-eformularz.mf.gov.pl/declaration/form/68049a06-97ff-48a0-bc43-54710b300681";

        private readonly DeclarationConstructor constructorFromDict;
        private readonly List<TaxDeclarationField> fieldList;
        private readonly List<TaxDeclarationSection> sectionList;
        /// <summary>
        /// GetProperty reads from this table; a key not listed here yields null.
        /// </summary>
        private Dictionary<string, object> Properties = new Dictionary<string, object>()
        {
            {"IsEditable", false},
            {"OnlineEditorUrl", OnlineEditorUrl},
            {"IsEditorPdfBased", false},
            {"IsPrintPdfBased", false}
        };

        private readonly DateTime validSince = new DateTime(2026, 1, 1);

        public Ift1_18TaxDeclarationFormType()
        {
            // The field and section lists are filled before this instance is passed to
            // DeclarationConstructor and on to its ValueDataTypeConverter, so Fields and Sections
            // are already complete at that point.
            fieldList = CreateFieldsList();
            sectionList = CreateSectionList();
            constructorFromDict = new DeclarationConstructor(this);
        }

        public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
        {
            // Once DeclarationConstructor has produced the document, dictionary import follows the
            // same path as XML import.
            var doc = constructorFromDict.Construct(dictionary);
            return CreateFromXML(doc);
        }

        public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
        {
            // A null document is replaced with an empty one, which gives the same result as
            // CreateEmpty.
            if (xml == null) xml = new XmlDocument();
            return new Ift1_18TaxDeclarationForm(this, xml);
        }

        public ITaxDeclarationForm CreateEmpty()
        {
            return new Ift1_18TaxDeclarationForm(this, new XmlDocument());
        }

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
        /// Both overloads ignore their input and return Version, which is 1.
        /// </summary>
        public int SelectVersion(Dictionary<string, string> values)
        {
            return Version;
        }

        public int SelectVersion(XmlDocument xml)
        {
            return Version;
        }

        public object GetProperty(string property)
        {
            object result = null;
            Properties.TryGetValue(property, out result);
            return result;
        }

        private List<TaxDeclarationField> CreateFieldsList()
        {
            // The capacity argument only sizes the initial list. The fourth argument of each field
            // is a section code from CreateSectionList: "0" for header fields, "A" for office and
            // purpose, "B" for payer data. The P007 and P008 option numbers are the same values
            // DeclarationConstructor reads for the purpose and the payer type.
            return new List<TaxDeclarationField>(100)
            {
                new TaxDeclarationField("P001", "P001", "NIP płatnika", "0", new DataTypes.NipDT(), true),

                new TaxDeclarationField("P004", "P004", "Data od", "0", new DataTypes.DateDT(), true),
                new TaxDeclarationField("P005", "P005", "Data do", "0", new DataTypes.DateDT(), true),
                new TaxDeclarationField("P006", "P006", "Urząd skarbowy", "A", new DataTypes.InlandRevenueDT(), true),
                new TaxDeclarationField("P007", "P007", "Cel złożenia", "A", new DataTypes.NumOptionDT(new Dictionary<int, string>
                {
                    {1, "złożenie informacji"},
                    {2, "korekta informacji"}
                }), true),

                new TaxDeclarationField("P008", "P008", "Rodzaj płatnika", "B", new DataTypes.NumOptionDT(new Dictionary<int, string>
                {
                    {1, "płatnik niebędący osobą fizyczną"},
                    {2, "osoba fizyczna"}
                }), true),
                new TaxDeclarationField("P009_1", "P009_1", "Nazwisko / Nazwa", "B", new DataTypes.TextDT(), true),
                new TaxDeclarationField("P009_2", "P009_2", "Imię", "B", new DataTypes.TextDT(), true),
                new TaxDeclarationField("P009_3", "P009_3", "Data urodzenia", "B", new DataTypes.DateDT(), true),
            };
        }

        private List<TaxDeclarationSection> CreateSectionList()
        {
            return new List<TaxDeclarationSection>
            {
                new TaxDeclarationSection("0", "Nagłowek deklaracji"),
                new TaxDeclarationSection("A", "Miejsce i cel składania informacji"),
                new TaxDeclarationSection("B", "Dane płatnika / podmiotu (wpłacającego należność)")
            };
        }
    }
}
