/*
 * Wraps a CIT-8(24) declaration held as an XmlDocument and exposes it through ITaxDeclarationForm.
 * GetPdfFile copies the Deklaracja element into the XFA data of the PDF template and appends
 * JavaScript globals built from the signer and the two flags. Validate checks the same XML against
 * the matching XSD. NIP and Amount each read one element by namespaced XPath and fall back to an
 * empty string or zero when it is absent.
 */
using System;
using System.Text;
using System.Xml;
using System.IO;
using System.Globalization;
using System.Resources;

using eDeklaracje.TaxDeclarationFormContracts;

using System.Xml.Schema;



using iTextSharp.text.pdf;

namespace eDeklaracje.TaxDeclarationForms.Cit8_24
{
    public class CIT8_24TaxDeclarationForm : ITaxDeclarationForm
    {


        #region Constructors

        /// <summary>
        /// Internal, so only code in this assembly creates forms; the document is stored as given,
        /// and every later call reads from it.
        /// </summary>
        internal CIT8_24TaxDeclarationForm(ITaxDeclarationFormType formType, XmlDocument document)
        {
            Type = formType;
            XML = document;
        }

        #endregion

        #region ITaxDeclarationForm implementation

        public ITaxDeclarationFormType Type { get; private set; }

        public XmlDocument XML { get; private set; }

        public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned)
        {
            // The output path is the temporary file name with ".pdf" appended.
            return GetPdfFile(signer, isLicensed, showDigitallySigned, Path.GetTempFileName() + ".pdf");
        }

        public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned, string pdfFileName)
        {
            // The callback edits the stamper opened on the named template; the result of GetPDF is
            // returned unchanged.
            return PDFCreator.GetPDF("CIT-8(24)_v2-0E.pdf", delegate(PdfStamper stamper)
            {
                // Only the first Deklaracja element is used; if there is none, the indexer yields
                // null and OuterXml throws.
                String dane = XML.GetElementsByTagName("Deklaracja")[0].OuterXml;
                // This replaces the content of the first child of the datasets node. Setting
                // Changed marks the XFA as modified.
                stamper.AcroFields.Xfa.DatasetsNode.ChildNodes[0].InnerXml = dane;
                stamper.AcroFields.Xfa.Changed = true;
                
                // Starts from the template's existing script, so the globals below are added after
                // it rather than replacing it.
                StringBuilder jss = new StringBuilder(stamper.Reader.JavaScript);


                if (signer != null)
                {
                    // Values are escaped before being inserted between double quotes, so a quote
                    // or backslash in a name, reference or status number stays part of the string.
                    jss.AppendLine("global.imieNazwisko = \"" + JavaScriptText.Escape((signer.Name + " " + signer.Surname).Trim()) + "\";");
                    // Written only when a date is present, formatted as two-digit day, two-digit
                    // month and four-digit year joined by hyphens.
                    if (signer.SignatureDate != null)
                    {
                        jss.AppendLine("global.dataW = \"" + signer.SignatureDate.Value.ToString("dd-MM-yyyy") + "\";");
                    }
                    if (!string.IsNullOrEmpty(signer.ReferenceNumber))
                    {
                        jss.AppendLine("global.nrRef = \"" + JavaScriptText.Escape(signer.ReferenceNumber.Trim()) + "\";");
                    }
                    if (!string.IsNullOrEmpty(signer.StatusNumber))
                    {
                        jss.AppendLine("global.nrStatus = \"" + JavaScriptText.Escape(signer.StatusNumber.Trim()) + "\";");
                    }
                }

                if (showDigitallySigned) 
                {
                    jss.AppendLine("global.podpis = \"Podpisane cyfrowo\";");
                    
                }


                if (isLicensed)
                {
                    jss.AppendLine("global.licencja = true;");
                }

                stamper.JavaScript = jss.ToString(); 

            }, pdfFileName);
        }

        /// <summary>
        /// Returns the messages produced by checking the XML against the CIT-8(24) schema.
        /// </summary>
        public string[] Validate()
        {
            XmlValidator xmlValidator = new XmlValidator();
            return xmlValidator.Validate(XML, "CIT-8(24)_v2-0E.xsd");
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

            // Always null, whatever the property name.
            return null;
        }
        #endregion

        #region metody



        /// <summary>
        /// Reads the NIP of a non-natural-person subject. Returns an empty string when that path
        /// does not match, for example for a natural-person subject.
        /// </summary>
        private string GetNIP()
        {
            string NIP = String.Empty;
            XmlNamespaceManager nmsManager = new XmlNamespaceManager(XML.NameTable);
            nmsManager.AddNamespace("dek", "http://crd.gov.pl/wzor/2016/05/18/3339/");//Namespace deklaracji
            nmsManager.AddNamespace("typy", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/"); //Namespace wspólne
           
            //TPodmiot1: np. /dek:Deklaracja/dek:Podmiot1/typy:OsobaNiefizyczna/typy:NIP
            XmlNode node = XML.SelectSingleNode("/dek:Deklaracja/dek:Podmiot1/typy:OsobaNiefizyczna/typy:NIP", nmsManager);
            if (node != null)
            {
                NIP = node.InnerText;
            }

            return NIP;
        }

        /// <summary>
        /// Reads P_63 with the invariant culture. "1234.50" gives 1234.50, while "1 234,50" fails
        /// to parse; the empty catch then leaves 0. A missing or empty element also gives 0.
        /// </summary>
        public decimal GetAmount()
        {
            decimal amount = 0;
            XmlNamespaceManager nmsManager = new XmlNamespaceManager(XML.NameTable);
            nmsManager.AddNamespace("dek", "http://crd.gov.pl/wzor/2016/05/18/3339/");//Namespace deklaracji
            nmsManager.AddNamespace("typy", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/"); //Namespace wspólne

            //TPozycjeSzczegolowe: np. /dek:Deklaracja/dek:PozycjeSzczegolowe/dek:P_63
            XmlNode node = XML.SelectSingleNode("/dek:Deklaracja/dek:PozycjeSzczegolowe/dek:P_63", nmsManager);
            string value = string.Empty;
            if (node != null)
            {
                value = node.InnerText;
            }

            if (!string.IsNullOrEmpty(value))
            {
                try
                {
                    amount = decimal.Parse(value, NumberFormatInfo.InvariantInfo);
                }
                catch { }
            };
            return amount;
        }

        #endregion



    }
}
