/*
 * Wraps a CIT-8(23) declaration held as an XML document and serves it as a PDF, a schema
 * validation result, and two values read from it. GetPdfFile copies the Deklaracja element into
 * the XFA data of a template and appends global JavaScript values for the signer, a
 * digitally-signed label and a licence flag. NIP and Amount query fixed namespaced paths and fall
 * back to an empty string or zero when a node is missing. Every member reads the same XML passed
 * to the constructor.
 */
using System;
using System.Text;
using eDeklaracje.TaxDeclarationFormContracts;
using System.Xml;
using System.IO;
using iTextSharp.text.pdf;
using System.Globalization;

namespace eDeklaracje.TaxDeclarationForms.Cit8_23
{
    public class CIT8_23TaxDeclarationForm : ITaxDeclarationForm
    {
        internal CIT8_23TaxDeclarationForm(ITaxDeclarationFormType formType, XmlDocument document)
        {
            Type = formType;
            XML = document;
        }

        public ITaxDeclarationFormType Type { get; private set; }
        public XmlDocument XML { get; private set; }

        public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned)
        {
            // Appending ".pdf" gives a path different from the temp file GetTempFileName just
            // created, so the PDF is written under that new name.
            string fileName = System.IO.Path.GetTempFileName() + ".pdf";
            return GetPdfFile(signer, isLicensed, showDigitallySigned, fileName);
        }

        public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned, string pdfFileName)
        {
            return PDFCreator.GetPDF("CIT-8(23)_v1-0E.pdf", (stamper) =>
            {
                // The first child of the XFA datasets node is replaced by the first Deklaracja
                // element, so the template shows this declaration's data.
                stamper.AcroFields.Xfa.DatasetsNode.ChildNodes[0].InnerXml =
                    XML.GetElementsByTagName("Deklaracja")[0].OuterXml;
                // The stamper writes the edited XFA back only when it is flagged as changed;
                // without this the new data would not reach the file.
                stamper.AcroFields.Xfa.Changed = true;

                // Starting from the template's own document JavaScript keeps its scripts, and the
                // globals are added after them.
                var javaScript = new StringBuilder(stamper.Reader.JavaScript);

                if (signer!=null)
                {
                    // Trim removes the joining space when either part is empty, and Escape keeps
                    // quotes in the name from ending the JavaScript string.
                    javaScript.AppendLine("global.imieNazwisko = \"" + JavaScriptText.Escape((signer.Name + " " + signer.Surname).Trim()) + "\";");

                    if (signer.SignatureDate.HasValue)
                    {
                        javaScript.AppendLine("global.dataW = \"" + signer.SignatureDate.Value.ToString("dd-MM-yyyy") + "\";");
                    }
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
            return validator.Validate(XML, "CIT-8(23)_v1-0E.xsd");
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

        private string GetNIP()
        {
            string result = string.Empty;
            var nsmgr = new XmlNamespaceManager(XML.NameTable);
            nsmgr.AddNamespace("dek", "http://crd.gov.pl/wzor/2016/01/15/3111/");
            nsmgr.AddNamespace("typy", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/");
            // Only the OsobaNiefizyczna branch under Podmiot1 is read; a declaration without it
            // yields an empty string.
            var nodeNip = XML.SelectSingleNode("/dek:Deklaracja/dek:Podmiot1/typy:OsobaNiefizyczna/typy:NIP", nsmgr);
            if(nodeNip!=null)
                result=nodeNip.InnerText;
            return result;
        }

        public decimal GetAmount()
        {
            decimal result = 0;

            var nsmgr = new XmlNamespaceManager(XML.NameTable);
            nsmgr.AddNamespace("dek", "http://crd.gov.pl/wzor/2016/01/15/3111/");
            nsmgr.AddNamespace("typy", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/");
            var nodeAmount = XML.SelectSingleNode("/dek:Deklaracja/dek:PozycjeSzczegolowe/dek:P_60", nsmgr);

            string amountText = string.Empty;
            if (nodeAmount != null)
            {
                amountText= nodeAmount.InnerText;
            }
            if (!string.IsNullOrEmpty(amountText))
            {
                try
                {
                    // Invariant culture means the dot is the decimal separator; text that fails to
                    // parse is ignored and the amount stays zero.
                    result = Decimal.Parse(amountText,NumberFormatInfo.InvariantInfo);
                }
                catch { }
            }
            
            return result;
        }
    }
}
