/*
 * Wraps a loaded declaration XmlDocument and uses it three ways: to fill a PIT-8C(7) PDF template,
 * to check it against the matching XSD, and to read the NIP of Podmiot1. The document is set only
 * in the constructor and is read by all three.
 */
namespace eDeklaracje.TaxDeclarationForms.Pit8C_7
{
    using System;
    using System.Text;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    using iTextSharp.text;
    using iTextSharp.text.pdf;

    public class Pit8C_7TaxDeclarationForm : TaxDeclarationFormContracts.ITaxDeclarationForm
    {
        internal Pit8C_7TaxDeclarationForm(TaxDeclarationFormContracts.ITaxDeclarationFormType formType, XmlDocument document)
        {
            this.Type = formType;
            this.XML = document;
        }

        public TaxDeclarationFormContracts.ITaxDeclarationFormType Type { get; private set; }
        public XmlDocument XML { get; private set; }

        public string GetPdfFile(TaxDeclarationFormContracts.SignatureInformation signer, bool isLicensed, bool showDigitallySigned)
        {
            // The target path is the temp file name with .pdf appended, so tmp1A2.tmp becomes
            // tmp1A2.tmp.pdf.
            var tempDeclarationPath = Path.GetTempFileName() + ".pdf";
            return GetPdfFile(signer, isLicensed, showDigitallySigned, tempDeclarationPath);
        }
        public string GetPdfFile(TaxDeclarationFormContracts.SignatureInformation signer, bool isLicensed, bool showDigitallySigned, string pdfFileName)
        {
            return PDFCreator.GetPDF("PIT-8C(7)_v1-0E.pdf", delegate(PdfStamper stamper)
            {
                // Puts the whole Deklaracja element into the first datasets child. The document
                // must contain that element, because an empty match gives null and OuterXml then
                // throws.
                stamper.AcroFields.Xfa.DatasetsNode.ChildNodes[0].InnerXml = XML.GetElementsByTagName("Deklaracja")[0].OuterXml;
                // Marks the XFA data as modified so the stamper writes the new datasets instead of
                // the template's own.
                stamper.AcroFields.Xfa.Changed = true;
                // Starts from the template's existing script, so the global assignments are added
                // after it rather than replacing it.
                var javaScript = new StringBuilder(stamper.Reader.JavaScript);
                // The cast makes this a plain reference check that skips any == overload on
                // SignatureInformation.
                if ((object)signer != null)
                {
                    // The names are escaped because they go inside double-quoted JavaScript string
                    // literals.
                    javaScript.AppendLine("global.imie = \"" + JavaScriptText.Escape(signer.Name) + "\";");
                    javaScript.AppendLine("global.nazwisko = \"" + JavaScriptText.Escape(signer.Surname) + "\";");
                }
                if (showDigitallySigned)
                {
                    javaScript.AppendLine("global.podpis = \"Podpisane cyfrowo\";");
                }
                if (isLicensed)
                {
                    javaScript.AppendLine("global.licencja = true;");
                }
                stamper.JavaScript = javaScript.ToString();
            }, pdfFileName);
        }

        public string[] Validate()
        {
            var validator = new XmlValidator();
            return validator.Validate(XML, "PIT-8C(7)_v1-0E.xsd");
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
                return 0m;
            }
        }

        public Object GetProperty(string property)
        {
            return null;
        }

        private string GetNIP()
        {
            var retVal = String.Empty;
            var nsMgr = new XmlNamespaceManager(XML.NameTable);
            nsMgr.AddNamespace("dek", "http://crd.gov.pl/wzor/2014/12/05/1880/");
            nsMgr.AddNamespace("typy", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/");

            // A non-natural person's NIP is in the DefinicjeTypy namespace and a natural person's
            // NIP is in the form namespace, hence the two prefixes. If neither node exists, the
            // result stays an empty string.
            var NIPNode = XML.SelectSingleNode("/dek:Deklaracja/dek:Podmiot1/dek:OsobaNiefizyczna/typy:NIP", nsMgr);
            if (NIPNode == null)
            {
                NIPNode = XML.SelectSingleNode("/dek:Deklaracja/dek:Podmiot1/dek:OsobaFizyczna/dek:NIP", nsMgr);
            }

            if (NIPNode != null)
            {
                retVal = NIPNode.InnerText;
            }
            return retVal;
        }
    }
}
