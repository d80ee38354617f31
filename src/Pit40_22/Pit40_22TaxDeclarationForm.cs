/*
 * Wraps a filled-in declaration XmlDocument as an ITaxDeclarationForm. It can render the document
 * into a PDF form template, check it against a schema file, and read the NIP and the payable
 * amount back out with XPath. The document is handed over once through the internal constructor,
 * and every later call queries XML afresh, so NIP and Amount follow the document's current
 * content. PDF rendering copies the Deklaracja element into the template's XFA data and appends
 * script variables built from the signer and the two flags.
 */
using eDeklaracje.TaxDeclarationFormContracts;
using System.IO;
using System.Text;
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms.Pit40_22
{
    public class Pit40_22TaxDeclarationForm : ITaxDeclarationForm
    {
        internal Pit40_22TaxDeclarationForm(ITaxDeclarationFormType formType, XmlDocument document)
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
            // Path.GetTempFileName creates an empty temporary file and returns its path, and that
            // path becomes the output name.
            return GetPdfFile(signer, isLicensed, showDigitallySigned, Path.GetTempFileName());
        }

        public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned, string pdfFileName)
        {
            // PDFCreator.GetPDF receives the template name, a callback that edits the stamper, and
            // the output name, and its result is returned unchanged. The callback replaces the
            // content of the first child of the XFA datasets node with the outer XML of the first
            // element named Deklaracja.
            return PDFCreator.GetPDF(@"PIT-40(22)_v1-0E_2015.pdf", stamper =>
            {
                // Ustaw dane
                stamper.AcroFields.Xfa.DatasetsNode.ChildNodes[0].InnerXml = XML.GetElementsByTagName("Deklaracja")[0].OuterXml;
                stamper.AcroFields.Xfa.Changed = true;

                // Dodaj JavaScript
                var js = new StringBuilder(stamper.Reader.JavaScript);

                // Assignments are appended after the template's existing script. Each name is
                // escaped so it cannot close its double-quoted literal; with no signer, no name
                // variables are set at all.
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

                stamper.JavaScript = js.ToString();
            }, pdfFileName);
        }

        public string[] Validate()
        {
            var validator = new XmlValidator();
            // Returns whatever XmlValidator reports for XML checked against the named schema file.
            return validator.Validate(XML, "PIT-40(22)_v1-0E.xsd");
        }

        public string NIP
        {
            get
            {
                // Recomputed on every read by querying XML, never cached.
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
            // Returns null for every property name.
            return null;
        }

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
                        // U+2028 and U+2029 act as line terminators in older script engines and
                        // would break the literal, so they are escaped like the control characters
                        // below 0x20.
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
        /// Looks for the NIP under OsobaNiefizyczna first and then under OsobaFizyczna, and returns
        /// an empty string when neither exists. The XPath prefixes are bound only in this namespace
        /// manager, so prefixes used inside the document do not matter, but the namespace URIs must
        /// match exactly.
        /// </summary>
        string GetNIP()
        {
            string nip = string.Empty;

            var nsmgr = new XmlNamespaceManager(XML.NameTable);
            nsmgr.AddNamespace("dek", "http://crd.gov.pl/wzor/2016/01/07/3063/");
            nsmgr.AddNamespace("typy", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/");
            var nipElement = XML.SelectSingleNode("/dek:Deklaracja/dek:Podmiot1/typy:OsobaNiefizyczna/typy:NIP", nsmgr);

            if (nipElement == null)
            {
                nipElement = XML.SelectSingleNode("/dek:Deklaracja/dek:Podmiot1/typy:OsobaFizyczna/typy:NIP", nsmgr);
            }

            if (nipElement != null)
            {
                nip = nipElement.InnerText;
            }

            return nip;
        }

        public decimal GetAmount()
        {
            decimal amount = default(decimal);

            XmlNode nodeP_76 = null;
            XmlNode nodeP_77 = null;
            var nsmgr = new XmlNamespaceManager(XML.NameTable);

            nsmgr.AddNamespace("dek", "http://crd.gov.pl/wzor/2016/01/07/3063/");

            // Only the form namespace is registered, because both P_76 and P_77 sit in it.
            nodeP_76 = XML.SelectSingleNode("/dek:Deklaracja/dek:PozycjeSzczegolowe/dek:P_76", nsmgr);
            nodeP_77 = XML.SelectSingleNode("/dek:Deklaracja/dek:PozycjeSzczegolowe/dek:P_77", nsmgr);

            // A missing node counts as "0". An amount is returned only when exactly one of the two
            // differs from "0" as text. P_76 "120" with P_77 absent gives 120, while "120" and "5"
            // together give 0. The comparison is textual, so "00" counts as non-zero.
            string P_76 = "0", P_77 = "0";
            if (nodeP_76 != null)
            {
                P_76 = nodeP_76.InnerText;
            }
            if (nodeP_77 != null)
            {
                P_77 = nodeP_77.InnerText;
            }

            if (P_76 != "0" && P_77 == "0")
            {
                try
                {
                    // Parsing uses invariant formatting, and if it fails the exception is
                    // swallowed and the amount stays 0.
                    amount = decimal.Parse(P_76, System.Globalization.NumberFormatInfo.InvariantInfo);
                }
                catch { }
            }
            else if (P_76 == "0" && P_77 != "0")
            {
                try
                {
                    amount = decimal.Parse(P_77, System.Globalization.NumberFormatInfo.InvariantInfo);
                }
                catch { }
            }

            return amount;
        }
    }
}
