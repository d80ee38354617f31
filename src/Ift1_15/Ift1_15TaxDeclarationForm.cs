/*
 * Wraps one IFT-1 (15) declaration, held as an XmlDocument together with its form type, and turns
 * it into a filled PDF, a list of schema validation messages, or the payer's NIP. For the PDF, the
 * Deklaracja element is copied into the template's XFA datasets. Signer details and flags are
 * appended as global variables to the document-level JavaScript, and each signer string is escaped
 * first. The NIP is read with a namespace-agnostic XPath, so the same lookup works whichever
 * identifier element sits under Podmiot1.
 */
using iTextSharp.text.pdf;
using System;
using System.IO;
using System.Text;
using System.Xml;

using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.TaxDeclarationForms.Ift1_15
{
    public class Ift1_15TaxDeclarationForm : ITaxDeclarationForm
    {
        /// <summary>
        /// Internal, so instances come from the form type's factory methods, and in the shown code
        /// those always pass a non-null document.
        /// </summary>
        internal Ift1_15TaxDeclarationForm(ITaxDeclarationFormType formType, XmlDocument document)
        {
            this.Type = formType;
            this.XML = document;
        }

        public ITaxDeclarationFormType Type { get; private set; }

        public XmlDocument XML { get; private set; }

        public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned)
        {
            // Derives a unique output path by appending .pdf to a temporary file name, then
            // returns whatever the overload below returns for that path.
            return GetPdfFile(signer, isLicensed, showDigitallySigned, Path.GetTempFileName() + ".pdf");
        }

        public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned, string pdfFileName)
        {
            // The callback edits the stamper for the template named here. The XML must contain a
            // Deklaracja element: on an empty document, such as one from CreateEmpty, indexing the
            // empty match list yields null and reading OuterXml then throws.
            return PDFCreator.GetPDF("ift-1-15-_v1-0e.pdf", delegate(PdfStamper stamper)
            {
                // XFA
                stamper.AcroFields.Xfa.DatasetsNode.ChildNodes[0].InnerXml =
                    XML.GetElementsByTagName("Deklaracja")[0].OuterXml;
                // Marks the XFA form as modified, so the replaced datasets are written out with
                // the stamped PDF instead of the template's own data.
                stamper.AcroFields.Xfa.Changed = true;

                // Javascript
                StringBuilder builder = new StringBuilder(stamper.Reader.JavaScript);

                // Dane podpisującego
                if (signer != null)
                {
                    // Signer values are placed inside double-quoted JavaScript literals, so each
                    // one goes through EscapeJavaScriptString. A null Name or Surname becomes an
                    // empty string.
                    builder.AppendLine("global.imie = \"" + EscapeJavaScriptString(signer.Name) + "\";");
                    builder.AppendLine("global.nazwisko = \"" + EscapeJavaScriptString(signer.Surname) + "\";");
                    // Reference and status numbers are trimmed and only emitted when non-empty;
                    // otherwise the script leaves those globals unset.
                    if (!String.IsNullOrEmpty(signer.ReferenceNumber))
                        builder.AppendLine("global.nrRef = \"" + EscapeJavaScriptString(signer.ReferenceNumber.Trim()) + "\";");
                    if (!String.IsNullOrEmpty(signer.StatusNumber))
                        builder.AppendLine("global.nrStatus = \"" + EscapeJavaScriptString(signer.StatusNumber.Trim()) + "\";");
                }

                // Oznaczenie dokumentu jako podpisanego
                if (showDigitallySigned)
                    builder.AppendLine("global.podpis = \"Podpisane cyfrowo\";");

                if (isLicensed)
                    builder.AppendLine("global.licencja = true;");

                // Replaces the document JavaScript with the template's original script followed by
                // the appended global assignments.
                stamper.JavaScript = builder.ToString();
            }, pdfFileName);
        }

        public string[] Validate()
        {
            XmlValidator xmlValidator = new XmlValidator();
            return xmlValidator.Validate(this.XML, "IFT-1(15)_v1-0E.xsd");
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
            get
            {
                return decimal.Zero;
            }
        }


        public object GetProperty(string property)
        {
            return null;
        }

        #region Privates

        private static string EscapeJavaScriptString(string value)
        {
            if (value == null)
                return String.Empty;

            StringBuilder sb = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                switch (c)
                {
                    case '\\': sb.Append("\\\\"); break;
                    case '"': sb.Append("\\\""); break;
                    case '\'': sb.Append("\\'"); break;
                    default:
                        if (c < ' ' || c == '\u2028' || c == '\u2029')
                            sb.Append("\\u").Append(((int)c).ToString("x4"));
                        else
                            sb.Append(c);
                        break;
                }
            }
            return sb.ToString();
        }

        private string GetNIP()
        {
            string nip = String.Empty;

            // local-name() ignores namespaces, and the middle * matches any child of Podmiot1, so
            // NIP is found under either identifier type. When no node matches, for example on an
            // empty document, the empty string is returned.
            XmlNode nipNode = this.XML.SelectSingleNode("/*[local-name()='Deklaracja']/*[local-name()='Podmiot1']/*/*[local-name()='NIP']");
            if (nipNode != null)
                nip = nipNode.InnerText;

            return nip;
        }

        #endregion
    }
}
