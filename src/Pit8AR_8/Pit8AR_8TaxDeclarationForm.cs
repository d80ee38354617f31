/*
 * Wraps one PIT-8AR(8) XML declaration so it can be checked against its XSD, rendered into a PDF
 * template and asked for its NIP. The XML document is set at construction and read by every
 * operation. PDF rendering copies the Deklaracja element into the template's XFA data and appends
 * JavaScript globals for signer, signature and licence flags. Amount always returns 0 and
 * GetProperty always returns null.
 */
namespace eDeklaracje.TaxDeclarationForms.Pit8AR_8
{
    using System;
    using System.IO;
    using System.Xml;
    using TaxDeclarationFormContracts;
    using System.Text;
    using iTextSharp.text.pdf;

    public class Pit8AR_8TaxDeclarationForm
        : ITaxDeclarationForm
    {
        internal Pit8AR_8TaxDeclarationForm(ITaxDeclarationFormType formType, XmlDocument document)
        {
            this.Type = formType;
            this.XML = document;
        }

        public ITaxDeclarationFormType Type { get; private set; }

        public XmlDocument XML { get; private set; }

        public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned)
        {
            // Path.GetTempFileName creates an empty temporary file, and its path becomes the
            // output file name.
            return GetPdfFile(signer, isLicensed, showDigitallySigned, Path.GetTempFileName());
        }

        public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned, string pdfFileName)
        {
            return PDFCreator.GetPDF("pit-8ar-8-_v1-0e.pdf", stamper =>
            {
                // Only the first Deklaracja element found by tag name is used, and it replaces the
                // first child of the XFA datasets node; a document without that element makes
                // OuterXml throw.
                stamper.AcroFields.Xfa.DatasetsNode.ChildNodes[0].InnerXml =
                    this.XML.GetElementsByTagName("Deklaracja")[0].OuterXml;
                // Marking the XFA as changed makes the stamper write the replaced datasets into
                // the output.
                stamper.AcroFields.Xfa.Changed = true;
                // Starts from the template's own document JavaScript, so the appended globals sit
                // alongside its existing scripts.
                StringBuilder jscript = new StringBuilder(stamper.Reader.JavaScript);
                if (signer != null)
                {
                    jscript.AppendLine("global.imie = \"" + JavaScriptText.Escape(signer.Name) + "\";");
                    jscript.AppendLine("global.nazwisko = \"" + JavaScriptText.Escape(signer.Surname) + "\";");
                    // Name and surname are always emitted for a signer, while reference and status
                    // numbers are trimmed and emitted only when non-empty.
                    if (!string.IsNullOrEmpty(signer.ReferenceNumber))
                    {
                        jscript.AppendLine("global.nrRef = \"" + JavaScriptText.Escape(signer.ReferenceNumber.Trim()) + "\";");
                    }
                    if (!string.IsNullOrEmpty(signer.StatusNumber))
                    {
                        jscript.AppendLine("global.nrStatus = \"" + JavaScriptText.Escape(signer.StatusNumber.Trim()) + "\";");
                    }
                }
                if (showDigitallySigned)
                {
                    jscript.AppendLine("global.podpis = \"Podpisane cyfrowo\";");
                }
                if (isLicensed)
                {
                    jscript.AppendLine("global.licencja = true;");
                }
                stamper.JavaScript = jscript.ToString();
            }, pdfFileName);
        }
        
        public string[] Validate()
        {
            XmlValidator validator = new XmlValidator();

            return validator.Validate(this.XML, "PIT-8AR(8)_v1-0E.xsd");
        }

        public string NIP
        {
            get { return this.GetNIP(); }
        }

        public decimal Amount
        {
            get { return 0; }
        }
        
        private string GetNIP()
        {
            string result = string.Empty;
            // local-name() matching ignores namespaces, and the wildcard step accepts any single
            // wrapper element under Podmiot1. If nothing matches, the method returns an empty
            // string.
            XmlNode nipNode = this.XML.SelectSingleNode("/*[local-name()='Deklaracja']/*[local-name()='Podmiot1']/*/*[local-name()='NIP']");
            if(nipNode != null)
            {
                result = nipNode.InnerText;
            }
            
            return result;
        }

        public object GetProperty(string property)
        {
            return null;
        }
    }
}
