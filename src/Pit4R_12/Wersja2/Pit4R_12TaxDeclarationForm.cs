/*
 * Wraps one XML declaration and fills a PDF form template with it through PDFCreator.GetPDF, which
 * hands the callback a stamper. The callback copies the Deklaracja element into the form's XFA
 * data and appends script globals for the signer, the digital signature notice and the licence
 * flag. Validate checks the same XML against the named XSD, and NIP reads the taxpayer number from
 * it.
 */
using iTextSharp.text.pdf;
using System;
using System.IO;
using System.Text;

namespace eDeklaracje.TaxDeclarationForms.Pit4R_12.Wersja2 {
    using System.Xml;
    using eDeklaracje.TaxDeclarationFormContracts;

    public class Pit4R_12TaxDeclarationForm : ITaxDeclarationForm {
        internal Pit4R_12TaxDeclarationForm(ITaxDeclarationFormType formType, XmlDocument document) {
            Type = formType;
            XML = document;
        }


        public ITaxDeclarationFormType Type {
            get;
            private set;
        }

        public XmlDocument XML {
            get;
            private set;
        }

        public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned) {
            // Appending .pdf to the name from GetTempFileName gives a fresh path for the output.
            return GetPdfFile(signer, isLicensed, showDigitallySigned, System.IO.Path.GetTempFileName() + ".pdf");
        }

        public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned, string pdfFileName) =>
            PDFCreator.GetPDF($"pit-4r-12-_v3-0e.pdf", stamper => {
                // The first Deklaracja element, with its markup, replaces the content of the first
                // child of the XFA datasets node.
                stamper.AcroFields.Xfa.DatasetsNode.ChildNodes[0].InnerXml = this.XML.GetElementsByTagName("Deklaracja")[0].OuterXml;
                // Setting Changed makes the stamper write the edited XFA data back into the PDF.
                stamper.AcroFields.Xfa.Changed = true;

                // Starts from the template's own document script, so the globals below are added
                // after it rather than replacing it.
                var scriptBuilder = new StringBuilder(stamper.Reader.JavaScript);

                if (signer is not null) {
                    // Signer values are escaped so they stay inside their script string literals.
                    scriptBuilder.AppendLine($"global.imie = \"{JavaScriptText.Escape(signer.Name)}\";");
                    scriptBuilder.AppendLine($"global.nazwisko = \"{JavaScriptText.Escape(signer.Surname)}\";");
                    // The reference and status numbers are written trimmed and only when
                    // non-empty, while name and surname are written whenever a signer is given.
                    if (!string.IsNullOrEmpty(signer.ReferenceNumber)) {
                        scriptBuilder.AppendLine($"global.nrRef = \"{JavaScriptText.Escape(signer.ReferenceNumber.Trim())}\";");
                    }

                    if (!string.IsNullOrEmpty(signer.StatusNumber)) {
                        scriptBuilder.AppendLine($"global.nrStatus = \"{JavaScriptText.Escape(signer.StatusNumber.Trim())}\";");
                    }

                }
                if (showDigitallySigned) {
                    scriptBuilder.AppendLine("global.podpis = \"Podpisane cyfrowo\";");
                }

                if (isLicensed) {
                    scriptBuilder.AppendLine("global.licencja = true;");
                }

                stamper.JavaScript = scriptBuilder.ToString();
            }, pdfFileName);
        public string[] Validate() {
            var validator = new XmlValidator();
            return validator.Validate(XML, "PIT-4R(12)_v3-0E.xsd");
        }

        public string NIP {
            get {
                return GetNIP();
            }
        }

        public decimal Amount {
            get {
                return 0.00m;
            }
        }

        public object GetProperty(string property) {
            return null;
        }

        private string GetNIP() {
            string result = string.Empty;
            // local-name() matches the elements whatever their namespace, and the middle * accepts
            // any child of Podmiot1. With no match the result stays empty.
            var node = XML.SelectSingleNode("/*[local-name()='Deklaracja']/*[local-name()='Podmiot1']/*/*[local-name()='NIP']");
            if (node != null) {
                result = node.InnerText;
            }
            return result;
        }
    }
}
