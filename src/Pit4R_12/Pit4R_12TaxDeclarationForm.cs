/*
 * Holds one declaration XML document and turns it into a PDF, checks it against an XSD schema, and
 * reads its NIP value. To build the PDF, the first Deklaracja element is copied into the
 * template's XFA data, and script globals are added for the signer, the digital-signature text and
 * the licence flag. This work is done in a callback that runs on the template opened by
 * PDFCreator.GetPDF. The constructor is internal, so instances are created only inside this
 * assembly.
 */
namespace eDeklaracje.TaxDeclarationForms.Pit4R_12 {
    using System;
    using System.IO;
    using System.Text;
    using System.Xml;

    using eDeklaracje.TaxDeclarationFormContracts;

    using iTextSharp.text.pdf;

    public class Pit4R_12TaxDeclarationForm : ITaxDeclarationForm {
        internal Pit4R_12TaxDeclarationForm(ITaxDeclarationFormType formType,
                                            XmlDocument document) {
            this.Type = formType;
            this.XML = document;            
        }

        #region ITaxDeclarationForm Members

        public ITaxDeclarationFormType Type { get; private set; }
        public XmlDocument XML { get; private set; }

        public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned) {
            // Adds ".pdf" to a new temporary file path and passes it to the overload below as the
            // output name.
            return this.GetPdfFile(signer, isLicensed, showDigitallySigned, Path.GetTempFileName() + ".pdf");
        }

        public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned,
                                 string pdfFileName) {
            Action<PdfStamper> action = stamper => {
                                            // Puts the whole first Deklaracja element in place of
                                            // the first child of the XFA datasets node; if the XML
                                            // has no Deklaracja element, the indexer returns null
                                            // and this line throws.
                                            stamper.AcroFields.Xfa.DatasetsNode.ChildNodes[0].InnerXml =
                                                this.XML.GetElementsByTagName("Deklaracja")[0].OuterXml;

                                            // Without this flag the stamper keeps the template's
                                            // original XFA data, so the new datasets would not
                                            // reach the output.
                                            stamper.AcroFields.Xfa.Changed = true;

                                            // Starts from the template's own document JavaScript,
                                            // so its scripts are kept and the globals follow them.
                                            var sb = new StringBuilder(stamper.Reader.JavaScript);
                                            if (signer != null) {
                                                sb.AppendLine("global.imie = \"" + JavaScriptText.Escape(signer.Name) + "\";");
                                                sb.AppendLine("global.nazwisko = \"" + JavaScriptText.Escape(signer.Surname) + "\";");

                                                // The reference number is written only when it is
                                                // non-empty, with surrounding whitespace trimmed;
                                                // the status number below follows the same rule.
                                                if (!string.IsNullOrEmpty(signer.ReferenceNumber)) {
                                                    sb.AppendLine("global.nrRef = \"" + JavaScriptText.Escape(signer.ReferenceNumber.Trim()) +
                                                                  "\";");
                                                }

                                                if (!string.IsNullOrEmpty(signer.StatusNumber)) {
                                                    sb.AppendLine("global.nrStatus = \"" + JavaScriptText.Escape(signer.StatusNumber.Trim()) +
                                                                  "\";");
                                                }
                                            } ;

                                            // Each flag adds one global when true; when false that
                                            // global is not set at all.
                                            if (showDigitallySigned) {
                                                sb.AppendLine("global.podpis = \"" + "Podpisane cyfrowo" + "\";");
                                            }

                                            if (isLicensed) {
                                                sb.AppendLine("global.licencja = true;");
                                            }

                                            stamper.JavaScript = sb.ToString();
                                        };

            return PDFCreator.GetPDF(@"pit-4r-12-_v1-0e.pdf", action, pdfFileName);
        }

        public string[] Validate() {
            var xmlValidator = new XmlValidator();
            return xmlValidator.Validate(this.XML, "PIT-4R(12)_v3-0E.xsd");
        }

        public string NIP {
            get { return this.GetNIP(); }
        }

        public decimal Amount {
            get {
                return new Decimal();
            }
        }

        public object GetProperty(string property) {
            return null;
        }

        #endregion

        #region Private methods

        private string GetNIP() {
           string nip = string.Empty;

            // local-name() matches elements in any namespace, and the middle wildcard allows any
            // child of Podmiot1, so the first NIP one level below it is used; if none is found, an
            // empty string is returned.
            var nodeNIP = this.XML.SelectSingleNode(
                "/*[local-name()='Deklaracja']/*[local-name()='Podmiot1']/*/*[local-name()='NIP']");
            if (nodeNIP != null) {
                nip = nodeNIP.InnerText;
            }


            return nip;
        }


        #endregion
    }
}
