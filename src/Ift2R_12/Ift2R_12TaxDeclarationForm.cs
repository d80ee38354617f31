/*
 * Wraps an already built XmlDocument for one form type and exposes it through ITaxDeclarationForm.
 * The document can be checked against a named XSD, turned into an HTML file through a named XSL
 * and stamped with signer details, and the NIP can be read out of it. The two file-name constants
 * are handed to XmlValidator and XslTransformer.
 */
using eDeklaracje.TaxDeclarationFormContracts;
using System.IO;
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms.Ift2R_12
{
    public class Ift2R_12TaxDeclarationForm : ITaxDeclarationForm
    {
        /// <summary>
        /// Bare file names passed to XmlValidator and XslTransformer, which decide where the files
        /// are located.
        /// </summary>
        private const string SchemaFile = "IFT-2R(12)_v1-0E.xsd";
        private const string TransformFile = "IFT-2R(12)_v1-0E.xsl";

        /// <summary>
        /// Creates form instance. To be called from the form type only.
        /// </summary>
        internal Ift2R_12TaxDeclarationForm(ITaxDeclarationFormType formType, XmlDocument document)
        {
            // Both values are stored as they are; the document is neither copied nor validated at
            // this point.
            Type = formType;
            // XmlDocument is needed to easily manipulate the XML document
            XML = document;
        }

        #region ITaxDeclarationForm Members

        public ITaxDeclarationFormType Type
        {
            get;
            private set;
        }

        public XmlDocument XML
        {
            get;
            private set;
        }

        public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned)
        {
            // Builds the output path by appending .html to a fresh temp file name, then delegates
            // to the overload below.
            return GetPdfFile(signer, isLicensed, showDigitallySigned, Path.GetTempFileName() + ".html");
        }

        /// <summary>
        /// The transform has to run first, because HtmlStamper edits the file it produces. The path
        /// returned by the transformer replaces the requested one, so callers receive whatever file
        /// was actually written.
        /// </summary>
        public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned, string pdfFileName)
        {
            // transform to an output format (HTML)
            pdfFileName = XslTransformer.GetTransformedDocument(XML, TransformFile, pdfFileName);

            // insert signer information
            HtmlStamper.AddSignerInformation(pdfFileName, signer);

            // return resulting file name
            return pdfFileName;
        }

        public string[] Validate()
        {
            XmlValidator validator = new XmlValidator();
            // The XML property is checked against SchemaFile, and the result is the string array
            // returned by XmlValidator.
            return validator.Validate(XML, SchemaFile);
        }

        public string NIP
        {
            get { return GetNIP(); }
        }

        /// <summary>
        /// Always zero for this form, whatever the document contains.
        /// </summary>
        public decimal Amount
        {
            get { return decimal.Zero; }
        }

        /// <summary>
        /// Returns null for every property name.
        /// </summary>
        public object GetProperty(string property)
        {
            return null;
        }

        #endregion

        private string GetNIP()
        {
            string result = string.Empty;
            // local-name() matches elements regardless of namespace, and the wildcard step accepts
            // either OsobaFizyczna or OsobaNiefizyczna under Podmiot1. The first NIP found in
            // document order wins; if none exists, the result is an empty string.
            XmlNode nipNode = XML.SelectSingleNode("/*[local-name()='Deklaracja']/*[local-name()='Podmiot1']/*/*[local-name()='NIP']");
            if (nipNode != null) { result = nipNode.InnerText; }
            return result;
        }
    }
}
