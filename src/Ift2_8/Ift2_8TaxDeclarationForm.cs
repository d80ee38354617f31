/*
 * Holds one IFT-2(8) declaration as an XmlDocument and turns it into a filled PDF, a schema check
 * and the payer's NIP. For the PDF, the Deklaracja element is copied into the XFA data of a PDF
 * template. JavaScript globals for the signer, a signed notice and a licence flag are then
 * appended to the template's document script, with every signer value escaped by JsString. The
 * type and document are set once at construction, and every member reads the XML again on each
 * call.
 */
using eDeklaracje.TaxDeclarationFormContracts;
using System;
using System.Text;
using System.Xml;
using System.Xml.Schema;

namespace eDeklaracje.TaxDeclarationForms.Ift2_8
{
    public class Ift2_8TaxDeclarationForm : ITaxDeclarationForm
    {
        internal Ift2_8TaxDeclarationForm(ITaxDeclarationFormType formType, XmlDocument document)
        {
            Type = formType;
            XML = document;
        }

        public ITaxDeclarationFormType Type { get; private set; }

        public XmlDocument XML { get; private set; }

        public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned)
        {
            return GetPdfFile(signer, isLicensed, showDigitallySigned,
                                System.IO.Path.GetTempFileName() + ".pdf"); //temporary name
        }

        public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned, string pdfFileName)
        {
            // The callback replaces the first child of the XFA datasets node with the Deklaracja
            // element's outer XML, so the form shows this document's values. If there is no
            // Deklaracja element, the indexer yields null and OuterXml throws a
            // NullReferenceException.
            return PDFCreator.GetPDF("ift-2-8-_v1-0e.pdf",
                stamper =>
                {
                    // Wstaw wypełnione dane
                    stamper.AcroFields.Xfa.DatasetsNode.ChildNodes[0].InnerXml =
                        XML.GetElementsByTagName("Deklaracja")[0].OuterXml;
                    // Flags the XFA as modified so the stamper writes the replaced data set into
                    // the output.
                    stamper.AcroFields.Xfa.Changed = true;
                    var scr = new StringBuilder(stamper.Reader.JavaScript);
                    // wstaw dane podajacego do wydruku
                    if (signer != null)
                    {
                        scr.AppendLine("global.imie = \"" + JsString(signer.Name) + "\";");
                        scr.AppendLine("global.nazwisko = \"" + JsString(signer.Surname) + "\";");
                        // Reference and status numbers are trimmed and written only when
                        // non-empty. Name and surname are always written, and a null one becomes
                        // "" through JsString.
                        if (!String.IsNullOrEmpty(signer.ReferenceNumber))
                        {
                            scr.AppendLine("global.nrRef = \"" + JsString(signer.ReferenceNumber.Trim()) + "\";");
                        }
                        if (!String.IsNullOrEmpty(signer.StatusNumber))
                        {
                            scr.AppendLine("global.nrStatus = \"" + JsString(signer.StatusNumber.Trim()) + "\";");
                        }
                    }
                    if (showDigitallySigned)
                    {
                        scr.AppendLine("global.podpis = \"Podpisane cyfrowo\";");
                    }
                    if (isLicensed)
                    {
                        scr.AppendLine("global.licencja = true;");
                    }
                    stamper.JavaScript = scr.ToString();
                },
                pdfFileName);
        }

        private static string JsString(string value)
        {
            if (value == null)
                return String.Empty;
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
                    default:
                        // Other control characters, and U+2028/U+2029 (which JavaScript treats as
                        // line terminators), become four-digit hex escapes so the literal cannot
                        // break.
                        if (c < 0x20 || c == '\u2028' || c == '\u2029')
                            sb.AppendFormat("\\u{0:x4}", (int)c);
                        else
                            sb.Append(c);
                        break;
                }
            }
            return sb.ToString();
        }

        public string[] Validate()
        {
            var validator = new XmlValidator();
            return validator.Validate(XML, "IFT-2(8)_v1-0E.xsd");
        }

        public string NIP { get { return GetNIP(); } }

        public decimal Amount
        {
            get { return Decimal.Zero; }
        }

        public object GetProperty(string property)
        {
            return null;
        }

        private string GetNIP()
        {
            var result = String.Empty;
            // local-name() ignores namespace prefixes. The wildcard step matches any child of
            // Podmiot1, such as OsobaFizyczna or OsobaNiefizyczna, and the first NIP found is
            // returned. If none is found, the result is "".
            XmlNode node = XML.SelectSingleNode("/*[local-name()='Deklaracja']/*[local-name()='Podmiot1']/*/*[local-name()='NIP']");
            if (node != null)
            {
                result = node.InnerText;
            }
            return result;
        }
    }
}
