/*
 * Wraps a loaded declaration XML document and its form type, and offers PDF rendering, schema
 * validation and two values read from fixed element paths. Rendering copies the first Deklaracja
 * element into the template's XFA datasets. It then appends global assignments to the template's
 * document JavaScript, taken from the signer and the two flags. Validation hands the document to
 * XmlValidator with one fixed schema file name. NIP and Amount run a fresh XPath query on every
 * access, so they follow later edits to the document.
 */
using System;
using System.Text;
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms.Cit8_21.Wersja3_2
{
    public class CIT8_21TaxDeclarationForm : TaxDeclarationFormContracts.ITaxDeclarationForm
    {
        internal CIT8_21TaxDeclarationForm(TaxDeclarationFormContracts.ITaxDeclarationFormType formType, XmlDocument document)
        {
            this.Type = formType;
            this.XML = document;
        }

        #region ITaxDeclarationForm Members

        public TaxDeclarationFormContracts.ITaxDeclarationFormType Type { get; private set; }

        public XmlDocument XML { get; private set; }

        public string GetPdfFile(TaxDeclarationFormContracts.SignatureInformation signer, bool isLicensed, bool showDigitallySigned)
        {
            // GetTempFileName creates an empty file at its own path, and the PDF is written to
            // that path with ".pdf" appended.
            return GetPdfFile(signer, isLicensed, showDigitallySigned, System.IO.Path.GetTempFileName() + ".pdf");
        }

        public string GetPdfFile(TaxDeclarationFormContracts.SignatureInformation signer, bool isLicensed, bool showDigitallySigned,string pdfFileName)
        {
           return PDFCreator.GetPDF("CIT-8(21)_v3-2E.pdf", (stamper) =>
            {
                // If no Deklaracja element is found, the indexer yields null and OuterXml throws.
                stamper.AcroFields.Xfa.DatasetsNode.ChildNodes[0].InnerXml = this.XML.GetElementsByTagName("Deklaracja")[0].OuterXml;
                // Marks the XFA as modified, so the stamper writes the replaced datasets into the
                // output.
                stamper.AcroFields.Xfa.Changed = true;

                var script = new System.Text.StringBuilder(stamper.Reader.JavaScript);
                if (signer != null)
                {
                    // Backslashes are escaped before quotes so the name stays inside the
                    // JavaScript string literal, for example Jan "X" becomes Jan \"X\". A null
                    // part concatenates as empty, and Trim drops the leftover space.
                    script.AppendLine("global.imieNazwisko = \"" + (signer.Name + " " + signer.Surname).Trim().Replace("\\", "\\\\").Replace("\"", "\\\"") + "\";");

                    if (signer.SignatureDate != null)
                        script.AppendLine("global.dataW = \"" + signer.SignatureDate.Value.ToString("dd-MM-yyyy") + "\";");
                }

                if (showDigitallySigned)
                    script.AppendLine("global.podpis = \"Podpisane cyfrowo\";");

                if (isLicensed)
                    script.AppendLine("global.licencja = true;");

                // The final script is the template's original JavaScript followed by the appended
                // lines.
                stamper.JavaScript = script.ToString();
            }, pdfFileName);
        }

        public string[] Validate()
        {
            var validator = new XmlValidator();
            return validator.Validate(this.XML, "CIT-8(21)_v3-2E.xsd");
        }

        public string NIP
        {
            get { return GetNIP(); }
        }

        public decimal Amount
        {
            get { return GetAmount(); }
        }

        public object GetProperty(string property)
        {
            // Returns null for any property name.
            return null;
        }

        #endregion

        #region methods

        private string GetNIP()
        {
            string nip = string.Empty;
            XmlNamespaceManager namesp = new XmlNamespaceManager(this.XML.NameTable);
            namesp.AddNamespace("dek", "http://crd.gov.pl/wzor/2014/01/02/1446/");
            namesp.AddNamespace("typy", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/");

            // Missing node leaves the empty string.
            XmlNode nipNode = this.XML.SelectSingleNode("/dek:Deklaracja/dek:Podmiot1/typy:OsobaNiefizyczna/typy:NIP", namesp);

            if (nipNode != null)
            {
                nip = nipNode.InnerText;
            }

            return nip;
        }

        public decimal GetAmount()
        {
            decimal amount;
            amount = 0;
            XmlNamespaceManager namesp = new XmlNamespaceManager(this.XML.NameTable);
            namesp.AddNamespace("dek", "http://crd.gov.pl/wzor/2014/01/02/1446/");
            namesp.AddNamespace("typy", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/");

            XmlNode amountNode = this.XML.SelectSingleNode("/dek:Deklaracja/dek:PozycjeSzczegolowe/dek:P_54", namesp);
            string amountStr = string.Empty;
            if (amountNode != null)
            {
                amountStr = amountNode.InnerText;
            }

            if (!string.IsNullOrEmpty(amountStr))
            {
                try
                {
                    // Invariant format expects a dot decimal separator, so "1234.50" gives
                    // 1234.50. Text that fails to parse leaves the amount at 0, as does a missing
                    // or empty node.
                    amount = decimal.Parse(amountStr, System.Globalization.NumberFormatInfo.InvariantInfo);
                }
                catch
                {
                    //suppress error
                }
            }
            return amount;
        }

        #endregion


    }

}
