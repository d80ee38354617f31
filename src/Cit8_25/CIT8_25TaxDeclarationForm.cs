using eDeklaracje.TaxDeclarationFormContracts;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System;
using System.IO;
using System.Text;
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms.Cit8_25 {
    /// <summary>
    /// Implementation of Declaration CIT-8(25).
    /// </summary>
    public class CIT8_25TaxDeclarationForm : ITaxDeclarationForm {

        #region ITaxDeclarationForm Members

        internal CIT8_25TaxDeclarationForm(ITaxDeclarationFormType formType, XmlDocument document) {
            this.Type = formType;
            this.XML = document;
        }

        /// <summary>
        /// Gets the type of tax declaration form.
        /// </summary>
        /// <value>The type of tax declaration form.</value>
        public ITaxDeclarationFormType Type { get; private set; }

        /// <summary>
        /// Gets the XML document that represents this tax declaration form.
        /// </summary>
        /// <value>The XML document.</value>
        public XmlDocument XML { get; private set; }

        /// <summary>
        /// Gets the PDF representation of form.
        /// </summary>
        /// <param name="signer">Signer information (can be null).</param>
        /// <param name="isLicensed">true if licensed version of the component.</param>
        /// <param name="showDigitallySigned">Show digitaly signed text - used only if the certificate/cofiguration was provided.</param>
        /// <returns>URL to a created PDF file</returns>
        /// <exception cref="DocumentGenerationException">If an error occured while generating document.</exception>
        public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned) {
            // Each call creates a new empty temporary file and then names the PDF after it with
            // ".pdf" appended, so the file from GetTempFileName is left behind next to the PDF.
            return this.GetPdfFile(signer, isLicensed, showDigitallySigned, System.IO.Path.GetTempFileName() + ".pdf");
        }

        /// <summary>
        /// Gets the PDF representation of form.
        /// </summary>
        /// <param name="signer">Signer information (can be null).</param>
        /// <param name="isLicensed">true if licensed version of the component.</param>
        /// <param name="showDigitallySigned">Show digitaly signed text - used only if the certificate/cofiguration was provided.</param>
        /// <param name="pdfFileName">Full Name of PDF file to be created.</param>
        /// <returns>URL to a created PDF file</returns>
        /// <exception cref="DocumentGenerationException">If an error occured while generating document.</exception>
        public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned, string pdfFileName) {

            return PDFCreator.GetPDF("CIT-8(25)_v1-1E.pdf", stamper => {
                // Replaces the first child of the XFA datasets node with the whole Deklaracja
                // element, so the template's form fields are driven by the filed XML. Throws if
                // the document has no Deklaracja element or the datasets node has no children.
                stamper.AcroFields.Xfa.DatasetsNode.ChildNodes[0].InnerXml = this.XML.GetElementsByTagName("Deklaracja")[0].OuterXml;
                // Without this flag the stamper keeps the template's original XFA data and the
                // injected return is not written to the output.
                stamper.AcroFields.Xfa.Changed = true;

                // Starts from the template's existing document-level script so its own code is
                // kept and the global values are appended after it.
                StringBuilder sb = new StringBuilder(stamper.Reader.JavaScript);
                if (signer != null) {
                    // Values are escaped before being put inside JavaScript string literals. Trim
                    // drops the separating space when either name part is empty.
                    sb.AppendLine("global.imieNazwisko = \"" + JavaScriptText.Escape((signer.Name + " " + signer.Surname).Trim()) + "\";");
                    if (signer.SignatureDate.HasValue) {
                        // Day-month-year with dashes, for example 5 March 2018 becomes
                        // "05-03-2018". The date is left out when it is not set.
                        sb.AppendLine("global.dataW = \"" + signer.SignatureDate.Value.ToString("dd-MM-yyyy") + "\";");
                    }
                    if (!string.IsNullOrEmpty(signer.ReferenceNumber)) {
                        sb.AppendLine("global.nrRef = \"" + JavaScriptText.Escape(signer.ReferenceNumber.Trim()) + "\";");
                    }
                    if (!string.IsNullOrEmpty(signer.StatusNumber)) {
                        sb.AppendLine("global.nrStatus = \"" + JavaScriptText.Escape(signer.StatusNumber.Trim()) + "\";");
                    }
                }
                if (showDigitallySigned) {
                    sb.AppendLine("global.podpis = \"Podpisane cyfrowo\";");
                }
                if (isLicensed) {
                    sb.AppendLine("global.licencja = true;");
                }

                stamper.JavaScript = sb.ToString();
            }, pdfFileName);
        }

        /// <summary>
        /// Validates the form against its xml schema.
        /// </summary>
        /// <returns>Validation errors.</returns>
        public string[] Validate() {
            XmlValidator validator = new XmlValidator();
            // The schema file name carries a different version suffix from the PDF template; the
            // two are chosen separately.
            return validator.Validate(this.XML, "CIT-8(25)_v1-0E.xsd");
        }

        public string NIP {
            get { return this.GetNIP(); }
        }

        public decimal Amount {
            get { return this.GetAmount(); }
        }

        public object GetProperty(string property) {
            return null;
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Returns an empty string when the return has no NIP for a non-natural person, for example
        /// when the taxpayer node is of another kind.
        /// </summary>
        private string GetNIP() {
            string result = string.Empty;

            XmlNamespaceManager namespaces = new XmlNamespaceManager(this.XML.NameTable);
            namespaces.AddNamespace("dek", "http://crd.gov.pl/wzor/2017/09/12/4401/");
            namespaces.AddNamespace("typy", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/");

            XmlNode nip = this.XML.SelectSingleNode("/dek:Deklaracja/dek:Podmiot1/typy:OsobaNiefizyczna/typy:NIP", namespaces);
            if (nip != null) {
                result = nip.InnerText;
            }

            return result;
        }

        /// <summary>
        /// Reads field P_69 as the amount. A missing, empty or unparsable value gives 0 instead of
        /// an exception, so 0 cannot be told apart from a bad value.
        /// </summary>
        public decimal GetAmount() {
            decimal result = 0;

            XmlNamespaceManager namespaces = new XmlNamespaceManager(this.XML.NameTable);
            namespaces.AddNamespace("dek", "http://crd.gov.pl/wzor/2017/09/12/4401/");
            namespaces.AddNamespace("typy", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/");

            XmlNode amountNode = this.XML.SelectSingleNode("/dek:Deklaracja/dek:PozycjeSzczegolowe/dek:P_69", namespaces);
            string value = string.Empty;
            if (amountNode != null) {
                value = amountNode.InnerText;
            }
            if (!string.IsNullOrEmpty(value)) {
                try {
                    // The invariant culture requires a dot as the decimal separator, so "1234.50"
                    // parses but "1234,50" fails and yields 0.
                    result = decimal.Parse(value, System.Globalization.NumberFormatInfo.InvariantInfo);
                }
                catch { }
            }

            return result;
        }

        #endregion

    }

}
