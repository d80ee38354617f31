/*
 * Wraps one IFT-2 (10) declaration held as an XmlDocument and derives a filled PDF, schema
 * messages and the NIP from it. The form type creates instances through the internal constructor,
 * and the document is not replaced afterward. GetPdfFile copies the Deklaracja element into the
 * PDF template's XFA data, then appends JavaScript globals built from the signer and flags,
 * passing each interpolated value through EscapeJsString.
 */
using System;
using System.IO;
using System.Xml;
using System.Text;
using System.Xml.Serialization;

using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;

namespace eDeklaracje.TaxDeclarationForms.Ift2_10
{
	public class Ift2_10TaxDeclarationForm : ITaxDeclarationForm
	{
        internal Ift2_10TaxDeclarationForm(ITaxDeclarationFormType formType, XmlDocument document)
        {
            this.Type = formType;
            this.XML = document;
        }

		public ITaxDeclarationFormType Type { get; private set; }

        public XmlDocument XML { get; private set; }

		public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned)
		{
            return GetPdfFile(signer, isLicensed, showDigitallySigned, System.IO.Path.GetTempFileName() + ".pdf");
		}

        public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned, string pdfFileName)
        {
            return PDFCreator.GetPDF(
                "ift-2-10-_v2-0e.pdf",
                (stamper) =>
                {
                    // Requires an element named exactly Deklaracja, because GetElementsByTagName
                    // matches qualified names. On an empty document the indexer returns null, so
                    // OuterXml throws. The element replaces the first child of the XFA datasets
                    // node.
                    stamper.AcroFields.Xfa.DatasetsNode.ChildNodes[0].InnerXml = XML.GetElementsByTagName("Deklaracja")[0].OuterXml;
                    // Marks the XFA as modified so the stamper writes the new data back.
                    stamper.AcroFields.Xfa.Changed = true;
                    // Starts from the template's existing script, so the globals below are
                    // appended after it rather than replacing it.
                    StringBuilder js = new StringBuilder(stamper.Reader.JavaScript);
                    if (signer != null)
                    {
                        js.AppendLine("global.imie = \"" + EscapeJsString(signer.Name) + "\";");
                        js.AppendLine("global.nazwisko = \"" + EscapeJsString(signer.Surname) + "\";");

                        // Reference and status numbers are trimmed and written only when
                        // non-empty; otherwise this code sets no global for them.
                        if (!string.IsNullOrEmpty(signer.ReferenceNumber))
                        {
                            js.AppendLine("global.nrRef = \"" + EscapeJsString(signer.ReferenceNumber.Trim()) + "\";");
                        }
                        if (!string.IsNullOrEmpty(signer.StatusNumber))
                        {
                            js.AppendLine("global.nrStatus = \"" + EscapeJsString(signer.StatusNumber.Trim()) + "\";");
                        }
                    }

                    if (showDigitallySigned)
                    {
                        js.AppendLine("global.podpis = \"Podpisane cyfrowo\";");
                    }

                    if (isLicensed)
                    {
                        js.AppendLine("global.licencja = true;");
                    }

                    stamper.JavaScript = js.ToString();
                }, pdfFileName);
        }

		public string[] Validate()
		{
            var validator = new XmlValidator();
            return validator.Validate(XML, "IFT-2(10)_v1-0E.xsd");
		}

		public string NIP
		{
			get { return GetNIP(); }
		}

		public decimal Amount
		{
			get { return decimal.Zero; }
		}

        public object GetProperty(string property)
        {
            return null;
        }

        private static string EscapeJsString(string value)
        {
            if (value == null)
            {
                return string.Empty;
            }

            var sb = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                switch (c)
                {
                    case '\\': sb.Append("\\\\"); break;
                    case '"': sb.Append("\\\""); break;
                    case '\'': sb.Append("\\'"); break;
                    case '\n': sb.Append("\\n"); break;
                    case '\r': sb.Append("\\r"); break;
                    case '\t': sb.Append("\\t"); break;
                    default:
                        if (c < 0x20 || c == '\u2028' || c == '\u2029' || c == '<' || c == '>')
                        {
                            sb.AppendFormat("\\u{0:x4}", (int)c);
                        }
                        else
                        {
                            sb.Append(c);
                        }
                        break;
                }
            }
            return sb.ToString();
        }

        private string GetNIP()
        {
            string result = string.Empty;

            // local-name() ignores namespaces, and the middle * accepts any single element between
            // Podmiot1 and NIP; the first match in document order wins. With no match, as on an
            // empty document, the empty string is returned.
            XmlNode nipNode = XML.SelectSingleNode("/*[local-name()='Deklaracja']/*[local-name()='Podmiot1']/*/*[local-name()='NIP']");

            if (nipNode != null)
            {
                result = nipNode.InnerText;
            }

            return result;
        }
	}
}
