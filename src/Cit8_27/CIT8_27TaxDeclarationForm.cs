/*
 * Wraps one CIT-8 declaration XML document and turns it into a filled PDF form, validates it
 * against a schema, and reads the NIP and amount from it. GetPdfFile copies the Deklaracja element
 * into the template's XFA datasets. It then appends JavaScript global assignments, built from the
 * signer and the two flags, to the template's own script, and JsString escapes each inserted
 * value. NIP and Amount are read by XPath with local-name() tests, so they match whatever
 * namespace the document uses.
 */
using System;
using System.IO;
using System.Text;
using eDeklaracje.TaxDeclarationFormContracts;
using System.Xml;
using iTextSharp.text;
using iTextSharp.text.pdf;


namespace eDeklaracje.TaxDeclarationForms.Cit8_27
{
    public class CIT8_27TaxDeclarationForm : ITaxDeclarationForm
    {
        internal CIT8_27TaxDeclarationForm(ITaxDeclarationFormType formType, System.Xml.XmlDocument document)
        {
            this.Type = formType;
            this.XML = document;
        }

        public ITaxDeclarationFormType Type { get; private set; }

        public System.Xml.XmlDocument XML { get; private set; }

        public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned)
        {
            // Builds the output path by appending ".pdf" to a unique temp file name, then defers
            // to the full overload.
            return GetPdfFile(signer, isLicensed, showDigitallySigned, Path.GetTempFileName() + ".pdf");
        }

        public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned, string pdfFileName)
        {
            // Passes the template name, a callback that edits the stamper, and the target path,
            // and returns whatever GetPDF returns.
            return PDFCreator.GetPDF("cit-8-27-_v1-0e.pdf", stamper =>
            {
                //  Bez tego działają tylko sekcje (np. ewidencja), a nie działają etykiety
                stamper.AcroFields.Xfa.DatasetsNode.ChildNodes[0].InnerXml = this.XML.GetElementsByTagName("Deklaracja")[0].OuterXml;
                // Flagging the XFA as changed makes the stamper write the replaced datasets back
                // into the output.
                stamper.AcroFields.Xfa.Changed = true;
                // Starting from the reader's existing document script keeps the template's own
                // JavaScript; the globals below are appended after it.
                StringBuilder jsBuilder = new StringBuilder(stamper.Reader.JavaScript);

                if (signer != null)
                {
                    // Name and surname are joined with a space and trimmed, so an empty surname
                    // leaves just the name with no trailing space.
                    jsBuilder.AppendLine(
                        "global.imieNazwisko = \"" + JsString((signer.Name + " " + signer.Surname).Trim()) + "\";");
                    if (signer.SignatureDate.HasValue)
                        jsBuilder.AppendLine("global.dataW = \"" + signer.SignatureDate.Value.ToString("dd-MM-yyyy") + "\";");

                    // Only non-empty values are emitted; a whitespace-only value passes this check
                    // and is written as an empty string after Trim.
                    if (!String.IsNullOrEmpty(signer.ReferenceNumber))
                    {
                        jsBuilder.AppendLine("global.nrRef = \"" + JsString(signer.ReferenceNumber.Trim()) + "\";");
                    }
                    if (!String.IsNullOrEmpty(signer.StatusNumber))
                    {
                        jsBuilder.AppendLine("global.nrStatus = \"" + JsString(signer.StatusNumber.Trim()) + "\";");
                    }
                }

                if (showDigitallySigned)
                {
                    // A fixed label, set independently of whether a signer was given.
                    jsBuilder.AppendLine("global.podpis = \"Podpisane cyfrowo\";");
                }

                if (isLicensed)
                {
                    // No assignment is emitted when the flag is false.
                    jsBuilder.AppendLine("global.licencja = true;"); 
                }

                stamper.JavaScript = jsBuilder.ToString();
                

            }, pdfFileName);
        }

        private static string JsString(string value)
        {
            StringBuilder sb = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                if (c == '\\' || c == '"' || c == '\'')
                    sb.Append('\\').Append(c);
                else if (c < 0x20 || c == '\u2028' || c == '\u2029' || c == '<' || c == '>')
                    sb.Append("\\u").Append(((int)c).ToString("x4"));
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

        public string[] Validate()
        {
            XmlValidator validator = new XmlValidator();

            // Returns the validator's messages for the fixed XSD file name.
            return validator.Validate(this.XML, "CIT-8(27)_v1-0E.xsd");
        }

        /// <summary>
        /// Zwraca kwotę
        /// </summary>
        public decimal Amount
        {
            get
            {
                return GetAmount();
            }
        }

        /// <summary>
        /// Zwraca nr NIP
        /// </summary>
        public string NIP
        {
            get
            {
                return GetNIP();
            }
        }

        public object GetProperty(string property)
        {
            return null;
        }

        /// <summary>
        /// Zwraca nr NIP
        /// </summary>
        private string GetNIP()
        {
            string nip = String.Empty;
            // Takes the first NIP under any child of Podmiot1; an empty string is returned when
            // none exists.
            XmlNode nipNode = this.XML.SelectSingleNode("/*[local-name()='Deklaracja']/*[local-name()='Podmiot1']/*/*[local-name()='NIP']");
            if (nipNode != null)
                nip = nipNode.InnerText;

            return nip;
        }

        public decimal GetAmount()
        {
            decimal amount = new decimal();
            // The amount is read from P_107 by local name, so any namespace version of the schema
            // matches.
            XmlNode amountNode = this.XML.SelectSingleNode("/*[local-name()='Deklaracja']/*[local-name()='PozycjeSzczegolowe']/*[local-name()='P_107']");
            string amountString = String.Empty;
            if (amountNode != null)
                amountString = amountNode.InnerText;

            if (!String.IsNullOrEmpty(amountString))
            {
                try
                {
                    // Invariant culture means a dot is the decimal separator, e.g. "1234.56";
                    // missing, empty or unparsable text leaves the amount at 0.
                    amount = decimal.Parse(amountString, System.Globalization.NumberFormatInfo.InvariantInfo);
                }
                catch
                {

                }
            }
            return amount;
        }

    }
}
