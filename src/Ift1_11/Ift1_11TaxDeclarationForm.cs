/*
 * Builds outputs from an existing declaration XML document. It renders a PDF by copying the
 * Deklaracja element into a template's XFA data and appending JavaScript globals for the signer,
 * the signature text and the licence flag. It validates the document against an XSD and reads the
 * NIP by XPath. The constructor is internal, and Type and XML cannot be changed from outside the
 * class.
 */
using eDeklaracje.TaxDeclarationFormContracts;
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms.Ift1_11
{
    public class Ift1_11TaxDeclarationForm : ITaxDeclarationForm
    {
        internal Ift1_11TaxDeclarationForm(ITaxDeclarationFormType formType, XmlDocument document)
        {
            Type = formType;
            XML = document;
        }

        public ITaxDeclarationFormType Type { get; private set; }
        public XmlDocument XML { get; private set; }
        public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned)
        {
            // ".pdf" is appended to the temporary path, so the PDF gets its own name next to the
            // empty temp file that GetTempFileName creates.
            return GetPdfFile(signer, isLicensed, showDigitallySigned, System.IO.Path.GetTempFileName() + ".pdf");
        }
        public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned, string pdfFileName)
        {
            return PDFCreator.GetPDF("IFT-1(11)_v1-0E.pdf",
                stamper =>
                {
                    // Replaces the first child of the XFA datasets node with the first Deklaracja
                    // element found anywhere in XML. If there is none, the indexer returns null
                    // and OuterXml throws.
                    stamper.AcroFields.Xfa.DatasetsNode.ChildNodes[0].InnerXml = XML.GetElementsByTagName("Deklaracja")[0].OuterXml;
                    // Setting Changed tells the stamper to write the edited XFA data back when it
                    // saves the PDF.
                    stamper.AcroFields.Xfa.Changed = true;
                    // Starting from the template's existing JavaScript means the globals are added
                    // to it instead of replacing it.
                    System.Text.StringBuilder jsBuilder = new System.Text.StringBuilder(stamper.Reader.JavaScript);
                    if (signer != null)
                    {
                        // Name and surname are escaped before going into a JavaScript string
                        // literal, so a quote or backslash in them stays part of the string.
                        jsBuilder.AppendLine("global.imie = \"" + JavaScriptText.Escape(signer.Name) + "\";");
                        jsBuilder.AppendLine("global.nazwisko = \"" + JavaScriptText.Escape(signer.Surname) + "\";");
                    }
                    if (showDigitallySigned)
                    {
                        jsBuilder.AppendLine("global.podpis = \"Podpisane cyfrowo\";");
                    }
                    if (isLicensed)
                    {
                        jsBuilder.AppendLine("global.licencja = true;");
                    }
                    stamper.JavaScript = jsBuilder.ToString();
                }, pdfFileName);
        }
        public string[] Validate()
        {
            XmlValidator validator = new XmlValidator();
            return validator.Validate(XML, "IFT-1(11)_v1-0E.xsd");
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
                // For this form the amount is always zero.
                return decimal.Zero;
            }
        }
        public object GetProperty(string property)
        {
            // Returns null for every property name.
            return null;
        }
        private string GetNIP()
        {
            // Stays empty when neither NIP path matches.
            string nip = string.Empty;
            var nsmgr = new XmlNamespaceManager(XML.NameTable);
            nsmgr.AddNamespace("dek", "http://crd.gov.pl/wzor/2014/12/22/1954/");
            nsmgr.AddNamespace("typy", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/");
            var nipNode = XML.SelectSingleNode("/dek:Deklaracja/dek:Podmiot1/typy:OsobaNiefizyczna/typy:NIP", nsmgr);
            // The non-natural-person path is tried first, and the natural-person path is used only
            // when the first finds nothing.
            if (nipNode == null)
            {
                nipNode = XML.SelectSingleNode("/dek:Deklaracja/dek:Podmiot1/typy:OsobaFizyczna/typy:NIP", nsmgr);
            }
            if (nipNode != null)
            {
                nip = nipNode.InnerText;
            }
            return nip;
        }
    }
}
