/*
 * Wraps a loaded PIT-40 (17) XmlDocument as an ITaxDeclarationForm. It fills a PDF template from
 * the XML, validates the XML against an XSD, and reads the NIP and the amount straight from the
 * document. Type and XML are fixed by the constructor, and NIP and Amount re-run their XPath
 * queries on every access, so nothing is cached. The queries use unprefixed paths because the
 * Deklaracja model puts every element in no namespace.
 */
using eDeklaracje.TaxDeclarationFormContracts;
using System.IO;
using System.Text;
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms.Pit40_17
{
    public class Pit40_17TaxDeclarationForm : ITaxDeclarationForm
    {
        internal Pit40_17TaxDeclarationForm(ITaxDeclarationFormType formType, XmlDocument document)
        {
            this.Type = formType;
            this.XML = document;
        }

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
            // Path.GetTempFileName creates an empty temporary file and returns its path, which
            // becomes the output target.
            return GetPdfFile(signer, isLicensed, showDigitallySigned, Path.GetTempFileName());
        }

        public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned, string pdfFileName)
        {
            // The callback copies the first Deklaracja element into the first child of the
            // template's XFA datasets node. The document must contain such an element; otherwise
            // the list index yields null and the assignment throws.
            return PDFCreator.GetPDF(@"PIT-40(17)_v1-0E_2012.pdf", stamper =>
            {
                // Ustaw dane
                stamper.AcroFields.Xfa.DatasetsNode.ChildNodes[0].InnerXml = XML.GetElementsByTagName("Deklaracja")[0].OuterXml;
                stamper.AcroFields.Xfa.Changed = true;

                // Dodaj JavaScript
                var js = new StringBuilder(stamper.Reader.JavaScript);

                // Name and surname are spliced into double-quoted script literals, so they are
                // escaped first; a quote in a surname would otherwise end the literal early.
                if (signer != null)
                {
                    js.AppendLine(@"global.imie = """ + EscapeJavaScriptString(signer.Name) + @""";");
                    js.AppendLine(@"global.nazwisko = """ + EscapeJavaScriptString(signer.Surname) + @""";");
                }

                if (showDigitallySigned)
                {
                    js.AppendLine(@"global.podpis = ""Podpisane cyfrowo"";");
                }

                if (isLicensed)
                {
                    js.AppendLine(@"global.licencja = true;");
                }

                // The reader's existing document script stays first, with the new global
                // assignments appended after it.
                stamper.JavaScript = js.ToString();
            }, pdfFileName);
        }

        public string[] Validate()
        {
            var validator = new XmlValidator();
            return validator.Validate(XML, "PIT-40(17)_v1-0E.xsd");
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
                return GetAmount();
            }
        }

        public object GetProperty(string property)
        {
            return null;
        }

        /// <summary>
        /// Escapes a value for a double-quoted JavaScript string literal. Null becomes an empty
        /// string, so the script still gets a valid empty literal.
        /// </summary>
        private static string EscapeJavaScriptString(string value)
        {
            if (value == null)
            {
                return string.Empty;
            }

            var sb = new StringBuilder(value.Length);
            foreach (var c in value)
            {
                switch (c)
                {
                    case '\\': sb.Append(@"\\"); break;
                    case '"': sb.Append("\\\""); break;
                    case '\'': sb.Append("\\'"); break;
                    case '\n': sb.Append("\\n"); break;
                    case '\r': sb.Append("\\r"); break;
                    default:
                        if (c < 0x20 || c == '\u2028' || c == '\u2029')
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


        /// <summary>
        /// Tries Podmiot1/OsobaNiefizyczna/NIP first, then Podmiot1/OsobaFizyczna/NIP. If neither
        /// exists, it returns an empty string.
        /// </summary>
        string GetNIP()
        {
            string nip = string.Empty;

            // No prefixes are registered, so the paths match only elements in no namespace.
            var nsmgr = new XmlNamespaceManager(XML.NameTable);
            var nipElement = XML.SelectSingleNode("/Deklaracja/Podmiot1/OsobaNiefizyczna/NIP", nsmgr);

            if (nipElement == null)
            {
                nipElement = XML.SelectSingleNode("/Deklaracja/Podmiot1/OsobaFizyczna/NIP", nsmgr);
            }

            if (nipElement != null)
            {
                nip = nipElement.InnerText;
            }

            return nip;
        }

        /// <summary>
        /// A missing P_81 or P_82 counts as the text "0", and the texts are compared as strings,
        /// not numbers. P_81 = "1500" with no P_82 parses to 1500. Both absent, both nonzero, or
        /// text that fails invariant-culture parsing all give 0, and "00" counts as nonzero and
        /// parses to 0.
        /// </summary>
        public decimal GetAmount()
        {
            decimal amount = default(decimal);

            XmlNode nodeP_81 = null;
            XmlNode nodeP_82 = null;
            var nsmgr = new XmlNamespaceManager(XML.NameTable);

            nodeP_81 = XML.SelectSingleNode("/Deklaracja/PozycjeSzczegolowe/P_81", nsmgr);
            nodeP_82 = XML.SelectSingleNode("/Deklaracja/PozycjeSzczegolowe/P_82", nsmgr);

            string P_81 = "0", P_82 = "0";
            if (nodeP_81 != null)
            {
                P_81 = nodeP_81.InnerText;
            }
            if (nodeP_82 != null)
            {
                P_82 = nodeP_82.InnerText;
            }

            if (P_81 != "0" && P_82 == "0")
            {
                try
                {
                    amount = decimal.Parse(P_81, System.Globalization.NumberFormatInfo.InvariantInfo);
                }
                catch { }
            }
            else if (P_81 == "0" && P_82 != "0")
            {
                try
                {
                    amount = decimal.Parse(P_82, System.Globalization.NumberFormatInfo.InvariantInfo);
                }
                catch { }
            }

            return amount;
        }
    }
}
