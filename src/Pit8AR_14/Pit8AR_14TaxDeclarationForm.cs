/*
 * Wraps one PIT-8AR(14) XML document with its form type, validates it against a bundled schema,
 * renders it through an XSL stylesheet into a file with signer details stamped in, and reads the
 * NIP from it. The three-argument GetPdfFile only picks a default output path and passes it to the
 * four-argument overload.
 */
namespace eDeklaracje.TaxDeclarationForms.Pit8AR_14
{
    using eDeklaracje.TaxDeclarationFormContracts;
    using System;
    using System.Xml;

    public class Pit8AR_14TaxDeclarationForm : ITaxDeclarationForm
    {
        private const string SchemaFile = @"PIT-8AR(14)_v1-0E.xsd";

        private const string TransformFile = @"PIT-8AR(14)_v1-0E.xsl";

        internal Pit8AR_14TaxDeclarationForm(ITaxDeclarationFormType formType, XmlDocument document)
        {
            this.Type = formType;
            this.XML = document;
        }

        public ITaxDeclarationFormType Type { get; private set; }

        public XmlDocument XML { get; private set; }

        public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned)
        {
            // GetTempFileName creates an empty file on disk; appending ".html" gives a different,
            // unused path for the output.
            return this.GetPdfFile(
                signer,
                isLicensed,
                showDigitallySigned,
                System.IO.Path.GetTempFileName() + ".html");
        }

        public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned, string pdfFileName)
        {
            // The returned path replaces the requested one, so the stamping and the caller both
            // use the file the transformer actually wrote.
            pdfFileName = XslTransformer.GetTransformedDocument(XML, TransformFile, pdfFileName);
            HtmlStamper.AddSignerInformation(
                pdfFileName,
                signer);
            return pdfFileName;
        }

        public string[] Validate()
        {
            var validator = new XmlValidator();
            return validator.Validate(XML, SchemaFile);
        }

        public string NIP
        {
            get
            {
                return this.GetNIP();
            }
        }

        public decimal Amount
        {
            get 
            {
                return 0;
            }
        }

        public object GetProperty(string property)
        {
            return null;
        }

        #region Private methods

        private string GetNIP()
        {
            string nip = string.Empty;
            // local-name() ignores namespaces, and the bare * step allows any single wrapper
            // element under Podmiot1; the first match in document order wins, and no match leaves
            // an empty string.
            var nipNode = XML.SelectSingleNode("/*[local-name()='Deklaracja']/*[local-name()='Podmiot1']/*/*[local-name()='NIP']");
            if (nipNode != null)
            {
                nip = nipNode.InnerText;
            }

            return nip;
        }

        #endregion
    }
}
