/*
 * Wraps a VAT-7K (13) declaration held in an XmlDocument behind ITaxDeclarationForm: rendering it
 * into a PDF template, validating it against the matching XSD, and reading the taxpayer NIP and
 * one amount from it. Type and XML have private setters and are assigned only in the constructor,
 * so every read works on that same document. GetPdfFile hands PDFCreator a callback that copies
 * the Deklaracja element into the template's XFA data and appends JavaScript globals for the
 * signer, the signature banner and the licence flag. EscapeJavaScriptString keeps those values
 * inside their quoted literals. NIP and Amount run XPath queries in the 7012 namespace on each
 * access.
 */
namespace eDeklaracje.TaxDeclarationForms.Vat7K_13
{
    using eDeklaracje.TaxDeclarationFormContracts;
    using iTextSharp.text.pdf;
    using System;
    using System.Text;
    using System.Xml;
    using System.IO;
    public class Vat7K_13TaxDeclarationForm : ITaxDeclarationForm
    {
        /// <summary>
        /// Only code in the same assembly can construct this; neither argument is checked, so a
        /// null document fails only when XML is first used.
        /// </summary>
        internal Vat7K_13TaxDeclarationForm(ITaxDeclarationFormType formType, XmlDocument document)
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
            // The default output path is a fresh temp file name with ".pdf" appended, passed to
            // the overload below.
            return this.GetPdfFile(signer, isLicensed, showDigitallySigned, Path.GetTempFileName() + ".pdf");
        }
        public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned, string pdfFileName)
        {
            // The template file name, a callback that edits the stamper, and the output path go to
            // PDFCreator.GetPDF, whose string result is returned unchanged.
            return PDFCreator.GetPDF("VAT-7K(13)_v1-0E_2019.pdf", stamper =>
            {
                (stamper.AcroFields.Xfa.DatasetsNode.ChildNodes[0]).InnerXml = this.XML.GetElementsByTagName("Deklaracja")[0].OuterXml;
                // Marks the XFA data as modified so the replaced datasets content is written out.
                // The replacement above needs at least one element named Deklaracja in the
                // document, because the [0] lookup yields null when there is none.
                stamper.AcroFields.Xfa.Changed = true;

                // Starts from the template's existing document JavaScript so the assignments below
                // are appended after it instead of replacing it.
                StringBuilder javascript = new StringBuilder(stamper.Reader.JavaScript);
                if (signer != null)
                {
                    // Name and surname are emitted whenever a signer is given; a null part becomes
                    // "". For example, Name O"Neil produces global.imie = "O\"Neil";.
                    javascript.AppendLine("global.imie = \"" + EscapeJavaScriptString(signer.Name) + "\";");
                    javascript.AppendLine("global.nazwisko = \"" + EscapeJavaScriptString(signer.Surname) + "\";");
                    // The emptiness test runs before Trim, so a whitespace-only reference still
                    // emits global.nrRef = "";.
                    if (!string.IsNullOrEmpty(signer.ReferenceNumber))
                    {
                        javascript.AppendLine("global.nrRef = \"" + EscapeJavaScriptString(signer.ReferenceNumber.Trim()) + "\";");
                    }
                    if (!string.IsNullOrEmpty(signer.StatusNumber))
                    {
                        javascript.AppendLine("global.nrStatus = \"" + EscapeJavaScriptString(signer.StatusNumber.Trim()) + "\";");
                    }
                }
                if (showDigitallySigned)
                {
                    javascript.AppendLine("global.podpis = \"Podpisane cyfrowo\";");
                }
                if (isLicensed)
                {
                    javascript.AppendLine("global.licencja = true;");
                }
                // Replaces the stamper's document JavaScript with the template script plus the
                // appended globals.
                stamper.JavaScript = javascript.ToString();
            }, pdfFileName);
        }

        /// <summary>
        /// Turns text into something that can sit between double quotes in JavaScript. Null gives
        /// "". Backslash, both quote kinds, \n and \r get their short escapes. For example, a\b"c
        /// becomes a\\b\"c.
        /// </summary>
        private static string EscapeJavaScriptString(string value)
        {
            if (value == null)
            {
                return string.Empty;
            }
            StringBuilder sb = new StringBuilder(value.Length);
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
                        if (c < ' ' || c == '\u2028' || c == '\u2029')
                        {
                            sb.Append("\\u").Append(((int)c).ToString("x4"));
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

        public string[] Validate()
        {
            XmlValidator validator = new XmlValidator();
            // Returns the messages reported by XmlValidator against the VAT-7K(13) schema.
            return validator.Validate(this.XML, "VAT-7K(13)_v1-0E.xsd");
        }


        /// <summary>
        /// Computed again on every read; nothing is cached.
        /// </summary>
        public string NIP
        {
            get
            {
                return GetNIP();
            }
        }

        /// <summary>
        /// Computed again on every read by the public GetAmount.
        /// </summary>
        public decimal Amount
        {
            get
            {
                return GetAmount();
            }
        }

        /// <summary>
        /// Returns null for every property name.
        /// </summary>
        public object GetProperty(string property)
        {
            return null;
        }

        /// <summary>
        /// Looks for the NIP under OsobaNiefizyczna first and falls back to OsobaFizyczna; it
        /// returns an empty string when neither path exists.
        /// </summary>
        private string GetNIP()
        {
            string result = string.Empty;

            XmlNamespaceManager ns = new XmlNamespaceManager(this.XML.NameTable);
            ns.AddNamespace("dek", "http://crd.gov.pl/wzor/2019/02/11/7012/");
            ns.AddNamespace("typy", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/");

            var nipNode = this.XML.SelectSingleNode("/dek:Deklaracja/dek:Podmiot1/dek:OsobaNiefizyczna/dek:NIP", ns);
            if (nipNode == null)
            {
                nipNode = this.XML.SelectSingleNode("/dek:Deklaracja/dek:Podmiot1/dek:OsobaFizyczna/dek:NIP", ns);
            }

            if (nipNode != null)
            {
                result = nipNode.InnerText;
            }

            return result;
        }

        /// <summary>
        /// Reads the text of P_54 and P_56, treating an absent element as "0". Only when exactly
        /// one of them differs from "0" is that one parsed with invariant formatting; otherwise the
        /// result is 0.
        /// </summary>
        public decimal GetAmount()
        {
            decimal result = 0;

            XmlNode node = null;
            XmlNode nodeD = null;

            XmlNamespaceManager ns = new XmlNamespaceManager(this.XML.NameTable);
            ns.AddNamespace("dek", "http://crd.gov.pl/wzor/2019/02/11/7012/");

            node = this.XML.SelectSingleNode("/dek:Deklaracja/dek:PozycjeSzczegolowe/dek:P_54", ns);
            nodeD = this.XML.SelectSingleNode("/dek:Deklaracja/dek:PozycjeSzczegolowe/dek:P_56", ns);

            string winien = "0";
            string ma = "0";
            if (node != null)
            {
                winien = node.InnerText;
            }
            if (nodeD != null)
            {
                ma = nodeD.InnerText;
            }
            // The test compares text, not numbers, so "0.00" counts as non-zero. Example: P_54
            // "1500" with no P_56 gives 1500, while P_54 "1500" with P_56 "200" gives 0.
            if (winien != "0" && ma == "0")
            {
                // A parse failure such as "abc" is swallowed and leaves the result at 0.
                try
                {
                    result = decimal.Parse(winien, System.Globalization.NumberFormatInfo.InvariantInfo);
                }
                catch
                {
                }
            }
            else if (winien == "0" && ma != "0")
            {
                try
                {
                    result = decimal.Parse(ma, System.Globalization.NumberFormatInfo.InvariantInfo);
                }
                catch
                {
                }
            }

            return result;
        }
    }
}
