/*
 * Wraps a CIT-8 declaration held as an XmlDocument so it can be rendered into a PDF template,
 * checked against an XSD, and read for its NIP and amount. Rendering copies the document's
 * Deklaracja element into the template's XFA data and appends global variable assignments to the
 * template's document JavaScript. Type and XML are set once by the internal constructor, and every
 * getter queries XML again on each call.
 */
using System;
using System.Text;
using System.IO;
using eDeklaracje.TaxDeclarationFormContracts;
using System.Globalization;
using System.Xml;
namespace eDeklaracje.TaxDeclarationForms.Cit8_26
{
    public class CIT8_26TaxDeclarationForm : ITaxDeclarationForm
    {
        internal CIT8_26TaxDeclarationForm(ITaxDeclarationFormType formType, XmlDocument document)
        {
            Type = formType;
            XML = document;
        }
        public ITaxDeclarationFormType Type { get; private set; }
        public XmlDocument XML { get; private set; }

        public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned)
        {
            // The PDF goes to the temp name with ".pdf" appended, which is a different path from
            // the empty file that GetTempFileName creates.
            var tempFile = Path.GetTempFileName() + ".pdf";
            return GetPdfFile(signer, isLicensed, showDigitallySigned, tempFile);
        }

        /// <summary>
        /// Pobiera plik PDF z podanym podpisem, z informacją o licencji, z wyróżnieniem, czy wzór jest podpisany cyfrowo
        /// </summary>
        /// <param name="signer">Podpis</param>
        /// <param name="isLicensed">Czy wydruk jest zlicencjonowany</param>
        /// <param name="showDigitallySigned">Czy na wydruku pojawi się informacja, że dokument jest podpisany cyfrowo</param>
        public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned, string pdfFileName)
        {
            return PDFCreator.GetPDF("cit-8-26-_v1-0e_2018.pdf", (stamper) => 
            {
                // Replaces the first child of the XFA datasets node with the Deklaracja element's
                // markup. If the document has no Deklaracja element, the indexer yields null and
                // this line throws.
                stamper.AcroFields.Xfa.DatasetsNode.ChildNodes[0].InnerXml = this.XML.GetElementsByTagName("Deklaracja")[0].OuterXml;
                // Flags the XFA data as modified so the stamper writes the replaced data into the
                // output.
                stamper.AcroFields.Xfa.Changed = true;
                // Starts from the template's existing script so the assignments below are appended
                // after it.
                var javaScript = new StringBuilder(stamper.Reader.JavaScript);
                if (signer != null)
                {
                    // Values are escaped before being inserted between double quotes, so a quote
                    // or line break in a name stays part of the string.
                    javaScript.AppendLine("global.imieNazwisko = \"" + JavaScriptText.Escape((signer.Name + " " + signer.Surname).Trim()) + "\";");
                    if (signer.SignatureDate.HasValue)
                    {
                        // The date is not escaped because this format produces only digits and
                        // dashes; for example, 5 March 2019 becomes "05-03-2019".
                        javaScript.AppendLine("global.dataW = \"" + signer.SignatureDate.Value.ToString("dd-MM-yyyy") + "\";");
                    }
                    // Null or empty values are skipped. A whitespace-only value still passes this
                    // check and is emitted as an empty string after Trim.
                    if (!string.IsNullOrEmpty(signer.ReferenceNumber))
                    {
                        javaScript.AppendLine("global.nrRef = \"" + JavaScriptText.Escape(signer.ReferenceNumber.Trim()) + "\";");
                    }
                    if (!string.IsNullOrEmpty(signer.StatusNumber))
                    {
                        javaScript.AppendLine("global.nrStatus = \"" + JavaScriptText.Escape(signer.StatusNumber.Trim()) + "\";");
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

                // Replaces the document-level script with the template script plus the appended
                // assignments.
                stamper.JavaScript = javaScript.ToString();
            }, pdfFileName);
        }


        public string[] Validate()
        {
            XmlValidator validator = new XmlValidator();
            // Returns whatever messages the validator produces when it checks XML against this
            // form's schema file.
            return validator.Validate(XML, "CIT-8(26)_v1-0E.xsd");
        }

        public string NIP { get { return GetNIP(); } }
        public decimal Amount { get { return GetAmount(); } }

        public object GetProperty(string property)
        {
            // Returns null for every property name.
            return null;
        }

        private string GetNIP()
        {
            string result = string.Empty;
            
            XmlNamespaceManager xnm = new XmlNamespaceManager(XML.NameTable);
            xnm.AddNamespace("dek", "http://crd.gov.pl/wzor/2018/07/26/5624/");
            xnm.AddNamespace("typy", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/");
            // The NIP is read only from a non-natural-person (OsobaNiefizyczna) subject. If that
            // node is absent, the result stays an empty string.
            var resultNode = XML.SelectSingleNode("/dek:Deklaracja/dek:Podmiot1/typy:OsobaNiefizyczna/typy:NIP", xnm);
            if (resultNode != null)
            {
                result = resultNode.InnerText;
            }
            return result;
        }
        public decimal GetAmount()
        {
            decimal result = 0;
            XmlNamespaceManager xnm = new XmlNamespaceManager(XML.NameTable);
            xnm.AddNamespace("dek", "http://crd.gov.pl/wzor/2018/07/26/5624/");
            xnm.AddNamespace("typy", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/");
            // The amount is taken from field P_107 of the detailed items.
            var resultNode = XML.SelectSingleNode("/dek:Deklaracja/dek:PozycjeSzczegolowe/dek:P_107", xnm);
            string value = string.Empty;
            if (resultNode != null)
            {
                value = resultNode.InnerText;
            }
            if (!string.IsNullOrEmpty(value))
            {
                try
                {
                    // The invariant culture makes "1234.56" parse as 1234.56. A missing or empty
                    // node, or any parse failure swallowed by the catch, leaves the result at 0.
                    result = decimal.Parse(value, NumberFormatInfo.InvariantInfo);
                }
                catch { }
            }
            return result;
        }
    }
}
