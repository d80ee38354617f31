using System;
using System.Xml;
using System.Linq;
using System.IO;
using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.TaxDeclarationForms.Ift2_11
{
    public class Ift2_11TaxDeclarationForm : ITaxDeclarationForm
    {



        /// <summary>
        /// The schema and stylesheet are looked up by file name only, so both files must ship under
        /// exactly these names.
        /// </summary>
        private const string SchemaFile = "IFT-2(11)_v1-0E.xsd";
        private const string TransformFile = "IFT-2(11)_v1-0E.xsl";

        /// <summary>
        /// Creates an AnyTaxDeclarationForm_TYPE_VERSION_LANG instance based off a XmlDocument.
        /// </summary>
        /// <param name="formType">Object representation of this form.</param>
        /// <param name="document">XmlDocument from which the instance will be created.</param>
        internal Ift2_11TaxDeclarationForm(ITaxDeclarationFormType formType, XmlDocument document)
        {
            Type = formType;
            XML = document;
        }


        public ITaxDeclarationFormType Type { get; private set; }
        /// <summary>
        /// Returns the XmlDocument containing the data to be used for generating the PDF.
        /// </summary>
        public XmlDocument XML { get; private set; }


        public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned)
        {
            // The generated temp path gets ".html" appended, so the transform writes a new file
            // beside the empty temp file that GetTempFileName creates.
            return GetPdfFile(signer, isLicensed, showDigitallySigned, Path.GetTempFileName() + ".html");
        }

        public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned, string pdfFileName)
        {
            // The path the transformer returns replaces the requested one, so the stamping step
            // and the caller both use the file that was actually written.
            pdfFileName = XslTransformer.GetTransformedDocument(XML, TransformFile, pdfFileName);
            // The signer is stamped only after the transform, because the stamp edits the rendered
            // output.
            HtmlStamper.AddSignerInformation(pdfFileName, signer);

            return pdfFileName;
        }

        public string[] Validate()
        {
            return new XmlValidator().Validate(XML, SchemaFile);
        }

        /// <summary>
        /// Returns the NIP from the XML.
        /// </summary>
        public string NIP { get { return GetNIP(); } }
        /// <summary>
        /// Always returns zero.
        /// </summary>
        public decimal Amount { get { return decimal.Zero; } }

        public Object GetProperty(string property)
        {
            return null;
        }

        private string GetNIP()
        {
            string result = string.Empty;
            // local-name() matches the elements whatever their namespace, and the wildcard step
            // accepts any identifier element under Podmiot1.
            XmlNode nipNode =
                XML.SelectSingleNode("/*[local-name()='Deklaracja']/*[local-name()='Podmiot1']/*/*[local-name()='NIP']");
            // A missing node, for example in an empty document, gives an empty string rather than
            // null.
            if (nipNode != null)
                result = nipNode.InnerText;
            return result;
        }
    }
}
