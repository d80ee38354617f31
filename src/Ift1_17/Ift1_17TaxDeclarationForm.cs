/*
 * Wraps one IFT-1(17) declaration as an XmlDocument paired with the form type that made it, as the
 * constructor is internal. Rendering, schema validation and the NIP lookup all read the XML
 * property, and the XSL and XSD file names below pick the resources for this form version.
 */
namespace eDeklaracje.TaxDeclarationForms.Ift1_17
{
    using System.IO;
    using System.Xml;
    using eDeklaracje.TaxDeclarationFormContracts;

    public class Ift1_17TaxDeclarationForm : ITaxDeclarationForm
    {
        private const string TransformFile = "IFT-1(17)_v1-0E_mod.xsl";
        private const string SchemaFile = "IFT-1(17)_v1-0E.xsd";

        internal Ift1_17TaxDeclarationForm(ITaxDeclarationFormType formType, XmlDocument document)
        {
            Type = formType;
            XML = document;
        }

        public ITaxDeclarationFormType Type { get; private set; }
        public XmlDocument XML { get; private set; }

        /// <summary>
        /// Writes to a fresh temporary path with an .html suffix and returns that path.
        /// </summary>
        public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned)
        {
            return GetPdfFile(signer, isLicensed, showDigitallySigned, Path.GetTempFileName() + ".html");
        }
        public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned, string pdfFileName)
        {
            // The transformer's return value replaces the requested path, so the stamper and the
            // caller use the file it actually wrote.
            pdfFileName = XslTransformer.GetTransformedDocument(XML, TransformFile, pdfFileName);
            HtmlStamper.AddSignerInformation(pdfFileName, signer);

            return pdfFileName;
        }
        public string[] Validate()
        {
            var validator = new XmlValidator();
            return validator.Validate(XML, SchemaFile);
        }
        public string NIP
        {
            get { return GetNIP(); }
        }
        public decimal Amount
        {
            get { return decimal.Zero; }
        }
        public object GetProperty(string property)
        {
            return null;
        }

        private string GetNIP()
        {
            var outValue = string.Empty;

            // local-name() matching ignores XML namespaces, the middle wildcard accepts any
            // element between Podmiot1 and NIP, and the first match in document order wins.
            XmlNode node = XML.SelectSingleNode("/*[local-name()='Deklaracja']/*[local-name()='Podmiot1']/*/*[local-name()='NIP']");
            if (node != null)
            {
                outValue = node.InnerText;
            }
            return outValue;
        }
    }
}
