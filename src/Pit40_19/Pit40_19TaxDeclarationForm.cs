/*
 * Wraps a loaded PIT-40 (19) XmlDocument as an ITaxDeclarationForm, with the same flow as the
 * PIT-40 (17) wrapper: fill a PDF template through PDFCreator, validate against an XSD, and read
 * NIP and Amount by XPath. The difference is namespaces. The document's elements are namespaced,
 * so each query first registers the prefixes dek and typy on an XmlNamespaceManager. Every read of
 * NIP or Amount rebuilds the manager and re-queries the document.
 */
using eDeklaracje.TaxDeclarationFormContracts;
using System.IO;
using System.Text;
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms.Pit40_19
{
    public class Pit40_19TaxDeclarationForm : ITaxDeclarationForm
    {
        /// <summary>
        /// Internal, so instances come only from code in the same assembly; the stored document is
        /// never replaced afterwards.
        /// </summary>
        internal Pit40_19TaxDeclarationForm(ITaxDeclarationFormType formType, XmlDocument document)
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
            // The temporary file from Path.GetTempFileName, created empty, is the output target.
            return GetPdfFile(signer, isLicensed, showDigitallySigned, Path.GetTempFileName());
        }

        public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned, string pdfFileName)
        {
            // GetElementsByTagName matches the qualified name, so Deklaracja must appear without a
            // prefix in the document (a default namespace is fine). If no element matches, the
            // null from the index makes the assignment throw.
            return PDFCreator.GetPDF(@"PIT-40(19)_v1-0E_2013.pdf", stamper =>
            {
                // Ustaw dane
                stamper.AcroFields.Xfa.DatasetsNode.ChildNodes[0].InnerXml = XML.GetElementsByTagName("Deklaracja")[0].OuterXml;
                stamper.AcroFields.Xfa.Changed = true;

                // Dodaj JavaScript
                var js = new StringBuilder(stamper.Reader.JavaScript);

                // With no signer, the globals imie and nazwisko are not set at all, rather than
                // set to empty strings.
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
            return validator.Validate(XML, "PIT-40(19)_v1-0E.xsd");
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
        /// Escapes backslash, both quote kinds, CR and LF with short escapes; null yields an empty
        /// string.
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
        /// Checks Podmiot1/OsobaNiefizyczna/NIP first and falls back to Podmiot1/OsobaFizyczna/NIP.
        /// An empty string means neither was found.
        /// </summary>
        string GetNIP()
        {
            string nip = string.Empty;

            var nsmgr = new XmlNamespaceManager(XML.NameTable);
            // XPath 1.0 has no default namespace, so even unprefixed document elements must be
            // queried through a registered prefix. Without these two mappings, both selects would
            // return null.
            nsmgr.AddNamespace("dek", "http://crd.gov.pl/wzor/2013/11/25/1389/");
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

        /// <summary>
        /// Reads P_72 and P_73, treating a missing element as "0", and returns a parsed value only
        /// when exactly one of the texts differs from "0". P_73 = "820" with no P_72 gives 820;
        /// both present and nonzero, or unparseable text, give 0.
        /// </summary>
        public decimal GetAmount()
        {
            decimal amount = default(decimal);

            XmlNode nodeP_72 = null;
            XmlNode nodeP_73 = null;
            var nsmgr = new XmlNamespaceManager(XML.NameTable);

            // Only the declaration prefix is needed here, because the positions live in that
            // namespace.
            nsmgr.AddNamespace("dek", "http://crd.gov.pl/wzor/2013/11/25/1389/");

            nodeP_72 = XML.SelectSingleNode("/dek:Deklaracja/dek:PozycjeSzczegolowe/dek:P_72", nsmgr);
            nodeP_73 = XML.SelectSingleNode("/dek:Deklaracja/dek:PozycjeSzczegolowe/dek:P_73", nsmgr);

            string P_72 = "0", P_73 = "0";
            if (nodeP_72 != null)
            {
                P_72 = nodeP_72.InnerText;
            }
            if (nodeP_73 != null)
            {
                P_73 = nodeP_73.InnerText;
            }

            if (P_72 != "0" && P_73 == "0")
            {
                try
                {
                    amount = decimal.Parse(P_72, System.Globalization.NumberFormatInfo.InvariantInfo);
                }
                catch { }
            }
            else if (P_72 == "0" && P_73 != "0")
            {
                try
                {
                    amount = decimal.Parse(P_73, System.Globalization.NumberFormatInfo.InvariantInfo);
                }
                catch { }
            }

            return amount;
        }
    }
}
