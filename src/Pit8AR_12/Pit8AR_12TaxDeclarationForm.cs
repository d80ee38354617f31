/*
 * Wraps a PIT-8AR declaration held as XML so it can be checked against its schema, have its NIP
 * read and be rendered to a PDF. GetPdfFile copies the Deklaracja element into the PDF template's
 * XFA data and appends JavaScript globals for the signer, the digital-signature label and the
 * licence flag before PDFCreator writes the file. Every member reads the XmlDocument passed to the
 * constructor.
 */
namespace eDeklaracje.TaxDeclarationForms.Pit8AR_12
{
    using eDeklaracje.TaxDeclarationFormContracts;
    using iTextSharp.text.pdf;
    using System;
    using System.IO;
    using System.Text;
    using System.Xml;

    public class Pit8AR_12TaxDeclarationForm : ITaxDeclarationForm
    {

        internal Pit8AR_12TaxDeclarationForm(ITaxDeclarationFormType formType, XmlDocument document)
        {
            Type = formType;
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
            // Path.GetTempFileName creates an empty temporary file, and its path becomes the
            // output target.
            return this.GetPdfFile(signer, isLicensed, showDigitallySigned, Path.GetTempFileName());
        }

        public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned, string pdfFileName)
        {
            return PDFCreator.GetPDF("pit-8ar-12-_v1-0e.pdf", stamper =>
            {
                // Replaces the first child of the XFA datasets node with the whole declaration; if
                // the XML has no Deklaracja element, the indexer yields null and OuterXml throws.
                stamper.AcroFields.Xfa.DatasetsNode.ChildNodes[0].InnerXml = this.XML.GetElementsByTagName("Deklaracja")[0].OuterXml;
                // Marks the XFA as modified so the new data is written back when the stamper
                // saves.
                stamper.AcroFields.Xfa.Changed = true;

                // Starts from the template's own scripts, so the globals below are appended after
                // them.
                StringBuilder sb = new StringBuilder(stamper.Reader.JavaScript);

                if (signer != null)
                {
                    // Escaping keeps quotes in a name from ending the JavaScript string literal
                    // early.
                    sb.AppendLine("global.imie = \"" + JavaScriptText.Escape(signer.Name) + "\";");
                    sb.AppendLine("global.nazwisko = \"" + JavaScriptText.Escape(signer.Surname) + "\";");
                    if (!String.IsNullOrEmpty(signer.ReferenceNumber))
                        sb.AppendLine("global.nrRef = \"" + JavaScriptText.Escape(signer.ReferenceNumber.Trim()) + "\";");
                    if (!String.IsNullOrEmpty(signer.StatusNumber))
                        sb.AppendLine("global.nrStatus = \"" + JavaScriptText.Escape(signer.StatusNumber.Trim()) + "\";");
                }
                if (showDigitallySigned)
                {
                    sb.AppendLine("global.podpis = \"Podpisane cyfrowo\";");
                }
                if (isLicensed)
                {
                    sb.AppendLine("global.licencja = true;");
                }

                stamper.JavaScript = sb.ToString();
            }, pdfFileName);
        }

        public string[] Validate()
        {
            XmlValidator validator = new XmlValidator();
            return validator.Validate(this.XML, "PIT-8AR(12)_v1-0E.xsd");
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
                return decimal.Zero;
            }
        }

        public object GetProperty(string property)
        {
            return null;
        }

        #endregion ITaxDeclarationForm Members

        #region Metody prywatne

        private string GetNIP()
        {
            string retVal = string.Empty;
            XmlNode nipNode = this.XML.SelectSingleNode("/*[local-name()='Deklaracja']/*[local-name()='Podmiot1']/*/*[local-name()='NIP']");
            if (nipNode != null)
            {
                retVal = nipNode.InnerText;
            }
            // Returns an empty string when no NIP element is found.
            return retVal;
        }

        #endregion Metody prywatne

    }

}
