/*
 * Wraps one CIT-10Z (7) XML document with its form type, and offers schema validation, rendering
 * through an XSL stylesheet with signer details stamped into the output, and lookup of the payer's
 * NIP. The document is set once at construction, and every operation reads that same instance.
 */
using System;
using System.Xml;
using System.IO;
using eDeklaracje.TaxDeclarationFormContracts;
using iTextSharp.text.pdf;
using iTextSharp.text;
using System.Xml.XPath;

namespace eDeklaracje.TaxDeclarationForms.Cit10Z_7
{
    public class Cit10Z_7TaxDeclarationForm : ITaxDeclarationForm
    {
        private const string SchemaFile = "CIT-10Z(7)_v1-0E.xsd";
        private const string TransformFile = "CIT-10Z(7)_v1-0E.xsl";

        internal Cit10Z_7TaxDeclarationForm(ITaxDeclarationFormType formType, XmlDocument document)
        {
            this.Type = formType;
            this.XML = document;
        }

        public ITaxDeclarationFormType Type { get; private set; } 

        public System.Xml.XmlDocument XML { get; private set; }

        public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned)
        {
            // Without a caller-supplied name, output goes to a new temporary file path with
            // ".html" appended, so each call writes a separate file.
            return GetPdfFile(signer, isLicensed, showDigitallySigned, Path.GetTempFileName() + ".html");
        }

        public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned, string pdfFileName)
        {
            // The transformer returns the path it actually wrote, and that returned path is what
            // gets stamped and returned, not the argument.
            pdfFileName = XslTransformer.GetTransformedDocument(XML, TransformFile, pdfFileName);
            HtmlStamper.AddSignerInformation(pdfFileName, signer);
            return pdfFileName;
        }

        public string[] Validate()
        {
            XmlValidator validator = new XmlValidator();
            return validator.Validate(XML, SchemaFile);
        }

        public string NIP
        {
            get
            {
                return GetNIP();
            }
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
            string ret = string.Empty;

            // local-name() matches elements in any namespace, and the wildcard step accepts
            // whichever identifier element sits under Podmiot1; an empty or non-matching document
            // gives an empty string.
            var node = XML.SelectSingleNode("/*[local-name()='Deklaracja']/*[local-name()='Podmiot1']/*/*[local-name()='NIP']");
            if (node != null)
            {
                ret = node.InnerText;
            }

            return ret;
        }
    }

}
