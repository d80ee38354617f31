/*
 * Wraps one serialized PIT-8AR variant 5 declaration held as an XmlDocument, and uses it to render
 * a PDF, validate against the form's XSD and read the payer's NIP. GetPdfFile copies the
 * Deklaracja XML into the template's XFA data and appends JavaScript globals for signer, signature
 * label and licence. The shorter overload only supplies a temporary file path.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
using iTextSharp.text.pdf;

namespace eDeklaracje.TaxDeclarationForms.Pit8AR_5
{
    public class Pit8AR_5TaxDeclarationForm : ITaxDeclarationForm
    {
        internal Pit8AR_5TaxDeclarationForm(ITaxDeclarationFormType formType, XmlDocument document)
        {
            Type = formType;
            XML = document;
        }

        public ITaxDeclarationFormType Type { get; private set; }

        public XmlDocument XML { get; private set; }

        public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned)
        {
            return this.GetPdfFile(signer, isLicensed, showDigitallySigned, Path.GetTempFileName());
        }

        public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned, string pdfFileName)
        {
            return PDFCreator.GetPDF("PIT-8AR(5)_v1-0E.pdf", (stamper) =>
            {
                // Replaces the content of the first child of the XFA datasets node with the
                // Deklaracja element. GetElementsByTagName matches the qualified name, so the
                // element must be unprefixed, or the [0] lookup yields null.
                stamper.AcroFields.Xfa.DatasetsNode.ChildNodes[0].InnerXml = XML.GetElementsByTagName("Deklaracja")[0].OuterXml;
                // Marks the XFA as changed so the stamper writes the new datasets into the output.
                stamper.AcroFields.Xfa.Changed = true;

                // Starts from the template's document JavaScript so the globals are added after it
                // rather than replacing it.
                var currentJS = new StringBuilder(stamper.Reader.JavaScript);

                if (signer != null)
                {
                    // Values are escaped before being placed in a JavaScript string literal, so
                    // quotes and line breaks in a name stay part of the string.
                    currentJS.AppendLine("global.imie = \"" + JavaScriptText.Escape(signer.Name) + "\";");
                    currentJS.AppendLine("global.nazwisko = \"" + JavaScriptText.Escape(signer.Surname) + "\";");
                }

                if (showDigitallySigned)
                {
                    currentJS.AppendLine("global.podpis = \"Podpisane cyfrowo\";");
                }

                if (isLicensed)
                {
                    currentJS.AppendLine("global.licencja = true;");
                }

                stamper.JavaScript = currentJS.ToString();
            }, pdfFileName);
        }

        public string[] Validate()
        {
            var validator = new XmlValidator();
            return validator.Validate(XML, "PIT-8AR(5)_v1-0E.xsd");
        }

        public string NIP { get { return GetNIP(); } }

        public decimal Amount { get { return 0M; } }

        public object GetProperty(string property) { return null; }

        /// <summary>
        /// Tries the OsobaNiefizyczna path first, then OsobaFizyczna. The prefixes match the
        /// namespaces the declaration classes write: NIP sits in DefinicjeTypy under
        /// OsobaNiefizyczna and in the form namespace under OsobaFizyczna. The result is an empty
        /// string when neither path matches, including for a root in another form's namespace.
        /// </summary>
        private string GetNIP()
        {
            var nip = string.Empty;
            var nsmgr = new XmlNamespaceManager(XML.NameTable);
            nsmgr.AddNamespace("dek", "http://crd.gov.pl/wzor/2015/01/20/2009/");
            nsmgr.AddNamespace("typy", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/");
            var node = XML.SelectSingleNode("/dek:Deklaracja/dek:Podmiot1/dek:OsobaNiefizyczna/typy:NIP", nsmgr);
            if (node == null)
            {
                node = XML.SelectSingleNode("/dek:Deklaracja/dek:Podmiot1/dek:OsobaFizyczna/dek:NIP", nsmgr);
            }
            if (node != null)
            {
                nip = node.InnerText;
            }

            return nip;
        }
    }

}
