/*
 * Wraps an already-built PIT-4R(9) XmlDocument behind ITaxDeclarationForm. GetPdfFile fills the
 * pit-4r-9-_v1-0e.pdf template's XFA data with the Deklaracja element and appends escaped
 * JavaScript globals taken from the signer and the two flags. Validate checks the XML against the
 * PIT-4R(9) XSD, and NIP is read from the XML each time it is asked for.
 */
namespace eDeklaracje.TaxDeclarationForms.Pit4R_9.Wersja1_0
{
    using System;
    using eDeklaracje.TaxDeclarationFormContracts;
    using System.IO;
    using System.Text;
    using System.Xml;

    public class Pit4R_9TaxDeclarationForm : ITaxDeclarationForm
    {
        internal
            Pit4R_9TaxDeclarationForm(ITaxDeclarationFormType formType, XmlDocument document)
        {
            this.Type = formType;
            this.XML = document;
        }

        public ITaxDeclarationFormType Type { get; private set; }

        public XmlDocument XML { get; private set; }

        public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned)
        {
            // Writes to the temp file name with .pdf appended.
            return this.GetPdfFile(signer, isLicensed, showDigitallySigned, Path.GetTempFileName() + ".pdf");
        }

        public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned, string pdfFileName)
        {
            return
                PDFCreator.GetPDF("pit-4r-9-_v1-0e.pdf", stamper =>
                {
                 // Replaces the first datasets child with the first element named exactly
                 // Deklaracja, so the root element must be unprefixed.
                 stamper.AcroFields.Xfa.DatasetsNode.ChildNodes[0].InnerXml =
                 this.XML.GetElementsByTagName("Deklaracja")[0].OuterXml;
                 // Without marking the XFA as changed, the stamper would not write the new data
                 // back.
                 stamper.AcroFields.Xfa.Changed = true;
                 var sb = new StringBuilder(stamper.Reader.JavaScript);
                 if (signer != null)
                 {
                     sb.AppendLine("global.imie = \"" + EscapeJavaScriptString(signer.Name) + "\";");
                     sb.AppendLine("global.nazwisko = \"" + EscapeJavaScriptString(signer.Surname) + "\";");
               // The emptiness check runs before Trim, so a value of only spaces passes it and
               // yields global.nrRef = "". A null or empty value adds no line.
               if (!string.IsNullOrEmpty(signer.ReferenceNumber))
               {
                   sb.AppendLine("global.nrRef = \"" + EscapeJavaScriptString(signer.ReferenceNumber.Trim()) + "\";");
               }
               if (!string.IsNullOrEmpty(signer.StatusNumber))
               {
                       sb.AppendLine("global.nrStatus = \"" + EscapeJavaScriptString(signer.StatusNumber.Trim()) + "\";");
                   }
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
            var validator = new XmlValidator();
            return validator.Validate(this.XML, "PIT-4R(9)_v1-0E.xsd");
        }

        public string NIP
        {
            get { return this.GetNIP(); }
        }

        public decimal Amount
        {
            get { return 0M; }
        }

        public object GetProperty(string property)
        {
            return null;
        }

        private string GetNIP()
        {
            var result = string.Empty;

            // local-name() ignores namespaces and the * step accepts either identity element, so
            // the first NIP under any child of Podmiot1 is taken. If there is none, the result is
            // the empty string.
            var nipNode = XML.SelectSingleNode("/*[local-name()='Deklaracja']/*[local-name()='Podmiot1']/*/*[local-name()='NIP']");

            if (nipNode != null)
                result = nipNode.InnerText;

            return result;
        }

        /// <summary>
        /// Makes text fit inside a double-quoted JavaScript literal. Null gives the empty string;
        /// backslash and both quote kinds get a leading backslash; CR, LF and tab become \r, \n and
        /// \t. For example, ab"c becomes ab\"c.
        /// </summary>
        private static string EscapeJavaScriptString(string value)
        {
            if (value == null)
                return string.Empty;

            var sb = new StringBuilder(value.Length);
            foreach (var c in value)
            {
                switch (c)
                {
                    case '\\': sb.Append("\\\\"); break;
                    case '"': sb.Append("\\\""); break;
                    case '\'': sb.Append("\\'"); break;
                    case '\r': sb.Append("\\r"); break;
                    case '\n': sb.Append("\\n"); break;
                    case '\t': sb.Append("\\t"); break;
                    // U+2028 and U+2029 end a line in JavaScript source and would break the
                    // literal, so they are escaped as well.
                    case '\u2028': sb.Append("\\u2028"); break;
                    case '\u2029': sb.Append("\\u2029"); break;
                    default:
                        if (c < 0x20)
                            sb.Append("\\u").Append(((int)c).ToString("x4"));
                        else
                            sb.Append(c);
                        break;
                }
            }
            return sb.ToString();
        }
    }
}
