/*
 * Wraps a PIT-4R(5) declaration held as XML. To make a PDF, it loads the "Deklaracja" element into
 * the XFA data of a PDF template and appends JavaScript globals for the signer's name, a
 * digital-signature label and a licence flag. It also checks the XML against an XSD schema and
 * reads the NIP from the declaration.
 */
using System;
using System.Text;
using System.IO;
using System.Xml;

using eDeklaracje.TaxDeclarationFormContracts;


namespace eDeklaracje.TaxDeclarationForms.Pit4R_5
{
    public class Pit4R_5TaxDeclarationForm : ITaxDeclarationForm
    {
        internal Pit4R_5TaxDeclarationForm(
            ITaxDeclarationFormType formType,
            XmlDocument document)
        {
            Type = formType;
            XML = document;
        }

        public ITaxDeclarationFormType Type { get; private set; }

        public XmlDocument XML { get; private set; }

        public string GetPdfFile(
            SignatureInformation signer,
            bool isLicensed,
            bool showDigitallySigned)
        {
            // Path.GetTempFileName creates an empty temporary file, and ".pdf" is added to its
            // name, so that empty file stays on disk next to the PDF path that is returned.
            return GetPdfFile(
                signer,
                isLicensed,
                showDigitallySigned,
                Path.GetTempFileName() + ".pdf");
        }

        public string GetPdfFile(
            SignatureInformation signer,
            bool isLicensed,
            bool showDigitallySigned,
            string pdfFileName)
        {
            // The lambda puts the outer XML of the first "Deklaracja" element in place of the
            // inner XML of the first child of the XFA datasets node.
            return PDFCreator.GetPDF(
                "PIT-4R(5)_v1-0E.pdf",
                (stamper) =>
                {
                    //Declaration part

                    stamper.AcroFields.Xfa.DatasetsNode.ChildNodes[0].InnerXml =
                        XML.GetElementsByTagName("Deklaracja")[0].OuterXml;
                    // Without this flag, the stamper does not write the changed XFA data back.
                    stamper.AcroFields.Xfa.Changed = true;

                    // The template's own document JavaScript is kept, and the globals are added at
                    // its end.
                    StringBuilder jScript = new StringBuilder(stamper.Reader.JavaScript);

                    if (signer != null)
                    {
                        // Escaping the value stops a quote or line break in a name from ending the
                        // JavaScript string literal early.
                        jScript.AppendLine("global.imie = \"" + EscapeJavaScript(signer.Name) + "\";");
                        jScript.AppendLine("global.nazwisko = \"" + EscapeJavaScript(signer.Surname) + "\";");
                    }

                    if (showDigitallySigned)
                    {
                        jScript.AppendLine("global.podpis = \"Podpisane cyfrowo\";");
                    }

                    if (isLicensed)
                    {
                        jScript.AppendLine("global.licencja = true;");
                    }

                    stamper.JavaScript = jScript.ToString();                    
                },
                pdfFileName);
        }

        /// <summary>
        /// Backslashes are replaced first so that the ones added for quotes are not doubled: a"b
        /// becomes a\"b. A null or empty value is returned unchanged, and concatenating null yields
        /// an empty literal.
        /// </summary>
        private static string EscapeJavaScript(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }

            return value
                .Replace("\\", "\\\\")
                .Replace("\"", "\\\"")
                .Replace("\r", "\\r")
                .Replace("\n", "\\n");
        }

        public string[] Validate()
        {
            XmlValidator validator = new XmlValidator();
            return validator.Validate(XML,"PIT-4R(5)_v1-0E.xsd");
        }

        public string NIP
        {
            get { return GetNIP(); }
        }

        public Decimal Amount
        {
            get { return 0; }
        }

        public object GetProperty(string property)
        {
            return null;
        }

        /// <summary>
        /// Looks for the NIP under OsobaNiefizyczna first, then under OsobaFizyczna. If neither
        /// path matches, it returns an empty string. The namespace URIs must match the document's
        /// exactly.
        /// </summary>
        private string GetNIP()
        {
            string nipValue = string.Empty;
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(XML.NameTable);
            nsmgr.AddNamespace("dek", "http://crd.gov.pl/wzor/2014/12/08/1883/");
            nsmgr.AddNamespace("typy", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/");
            XmlNode nip = XML.SelectSingleNode("/dek:Deklaracja/dek:Podmiot1/typy:OsobaNiefizyczna/typy:NIP", nsmgr);
            
            if(nip == null) {
                nip = XML.SelectSingleNode("/dek:Deklaracja/dek:Podmiot1/typy:OsobaFizyczna/typy:NIP", nsmgr);
            }
            
            if(nip != null) {
                nipValue = nip.InnerText;
            }
            return nipValue;
        }
    }
}
