/*
 * Holds one parsed PIT-8C(4) declaration as an XmlDocument, together with its form type, and
 * provides rendering to PDF, schema validation and reading of the taxpayer NIP. Rendering goes
 * through PDFCreator.GetPDF, which receives the template name, a callback that edits the stamper,
 * and the output path. The callback copies the document's Deklaracja element into the template's
 * XFA data. It then appends JavaScript globals that the template's own scripts can read. Validate
 * and NIP both read the XML property, which is set only in the constructor.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using eDeklaracje.TaxDeclarationFormContracts;
using iTextSharp.text.pdf;

namespace eDeklaracje.TaxDeclarationForms.Pit8C_4
{
    public class Pit8C_4TaxDeclarationForm : ITaxDeclarationForm
    {
        internal Pit8C_4TaxDeclarationForm(ITaxDeclarationFormType formType,
            XmlDocument document)
        {
            Type = formType;
            XML = document;
        }

        #region ITaxDeclarationForm Members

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

        public string GetPdfFile(SignatureInformation signer, bool isLicensed,
            bool showDigitallySigned)
        {
            // Path.GetTempFileName creates an empty file at the path it returns. The PDF is
            // written to that path with ".pdf" appended, which is a separate file.
            return GetPdfFile(
                signer,
                isLicensed,
                showDigitallySigned,
                Path.GetTempFileName() + ".pdf");
        }

        public string GetPdfFile(SignatureInformation signer,
            bool isLicensed,
            bool showDigitallySigned, String pdfFileName)
        {
            // The document must contain a Deklaracja element. The first one found by tag name
            // replaces the content of the first child of the XFA datasets node. The template's
            // existing document script is kept, and the new globals are appended after it.
            return PDFCreator.GetPDF(
                "PIT-8C(4)_v1-0E.pdf",
                stamper =>
                {
                    // wypelnij dane deklaracji w polu XFAa
                    stamper.AcroFields.Xfa.DatasetsNode.ChildNodes[0].InnerXml
                        = this.XML.GetElementsByTagName("Deklaracja")[0].OuterXml;
                    // Marks the XFA as modified so the stamper writes the replaced data into the
                    // output.
                    stamper.AcroFields.Xfa.Changed = true;

                    // uzupelnij skrypty do formularza o imie, nazwisko i flagi
                    StringBuilder newJavaScript
                        = new StringBuilder(stamper.Reader.JavaScript);
                    if (signer != null)
                    {
                        // The name is escaped before it goes into a double-quoted literal, so
                        // O"Neil becomes O\"Neil and cannot end the string early. A null signer
                        // adds no name globals.
                        newJavaScript.AppendLine(
                            "global.imie = \"" + EscapeJavaScript(signer.Name) + "\";");
                        newJavaScript.AppendLine(
                            "global.nazwisko = \"" + EscapeJavaScript(signer.Surname) + "\";");
                    }
                    if (showDigitallySigned)
                    {
                        newJavaScript.AppendLine(
                            "global.podpis = \"Podpisane cyfrowo\";");
                    }
                    if (isLicensed)
                    {
                        newJavaScript.AppendLine("global.licencja = true;");
                    }
                    stamper.JavaScript = newJavaScript.ToString();
                },
                pdfFileName);
        }

        /// <summary>
        /// Returns whatever messages XmlValidator produces when checking against the named schema
        /// file.
        /// </summary>
        public string[] Validate()
        {
            var Vld = new XmlValidator();
            return Vld.Validate(XML, "PIT-8C(4)_v1-0E.xsd");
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
                return new decimal();
            }
        }

        public object GetProperty(string property)
        {
            return null;
        }

        #endregion

        /// <summary>
        /// Backslashes are doubled first so the ones added by later replacements are not doubled
        /// again. For example, a"b becomes a\"b, whereas the reverse order would give a\\"b. Null
        /// or empty input is returned unchanged.
        /// </summary>
        private static string EscapeJavaScript(string value)
        {
            if (string.IsNullOrEmpty(value))
                return value;

            return value
                .Replace("\\", "\\\\")
                .Replace("\"", "\\\"")
                .Replace("\r", "\\r")
                .Replace("\n", "\\n");
        }

        /// <summary>
        /// Uses namespace-qualified XPath from the document root to find Podmiot1's NIP. The
        /// non-natural person entry is tried before the natural person one. If neither node exists,
        /// the result is an empty string.
        /// </summary>
        private string GetNIP()
        {
            string identyfikatorPodatkowy = string.Empty;

            XmlNamespaceManager namespaceManager = new XmlNamespaceManager(this.XML.NameTable);
            namespaceManager.AddNamespace("dek", "http://crd.gov.pl/wzor/2011/12/12/721/");
            namespaceManager.AddNamespace("typy", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/");

            // najpierw szukaj w identyfikatorze osoby niefizycznej
            var identyfikatorPodmiotu = this.XML.SelectSingleNode("/dek:Deklaracja/dek:Podmiot1/typy:OsobaNiefizyczna/typy:NIP", namespaceManager);

            if (identyfikatorPodmiotu == null)
                // nie udalo sie: szukaj w identyfikatorze osoby fizycznej
                identyfikatorPodmiotu = this.XML.SelectSingleNode("/dek:Deklaracja/dek:Podmiot1/typy:OsobaFizyczna/typy:NIP", namespaceManager);

            if (identyfikatorPodmiotu != null)
                identyfikatorPodatkowy = identyfikatorPodmiotu.InnerText;

            return identyfikatorPodatkowy;
        }
    }
}
