using System;
using System.Linq;
using System.IO;
using System.Text;

using iTextSharp.text;
using iTextSharp.text.pdf;

using eDeklaracje.TaxDeclarationFormContracts;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace eDeklaracje.TaxDeclarationForms.Pit11_23
{
    public class Pit11_23TaxDeclarationForm : ITaxDeclarationForm
    {
        internal Pit11_23TaxDeclarationForm(ITaxDeclarationFormType formType, XmlDocument document)
        {
            this.Type = formType;
            this.XML = document;
        }

        /// <summary>
        /// Returns number of tax declaration form
        /// </summary>
        public ITaxDeclarationFormType Type { get; private set; }

        /// <summary>
        /// Return XML document with tax declaration
        /// </summary>
        public XmlDocument XML { get; private set; }

        /// <summary>
        /// Returns PDF with tax declaration
        /// </summary>
        /// <param name="signer">Object with information from signing certificate</param>
        /// <param name="showDigitallySigned">Determines if the legend "Digitally Signed" should appear on the PDF document</param>
        /// <returns></returns>
        public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned)
        {
            string tempPdfFile = Path.GetTempFileName() + ".pdf";
            return GetPdfFile(signer, isLicensed, showDigitallySigned, tempPdfFile);
        }
        /// <summary>
        /// Returns PDF with tax declaration
        /// </summary>
        /// <param name="signer">Object with information from signing certificate</param>
        /// <param name="showDigitallySigned">Determines if the legend "Digitally Signed" should appear on the PDF document</param>
        /// <param name="pdfFileName">Full path to PDF file which should be saved</param>
        /// <returns></returns>
        public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned, string pdfFileName)
        {
            return PDFCreator.GetPDF("pit-11-23-_v1-0e.pdf", stamper =>
            {
                stamper.AcroFields.Xfa.DatasetsNode.ChildNodes[0].InnerXml = this.XML.GetElementsByTagName("Deklaracja")[0].OuterXml;
                stamper.AcroFields.Xfa.Changed = true;

                StringBuilder script = new StringBuilder(stamper.Reader.JavaScript);

                if (signer != null)
                {
                    script.AppendLine("global.imie = \"" + JavaScriptText.Escape(signer.Name) + "\";");
                    script.AppendLine("global.nazwisko = \"" + JavaScriptText.Escape(signer.Surname) + "\";");
                    if (!string.IsNullOrEmpty(signer.ReferenceNumber))
                        script.AppendLine("global.nrRef = \"" + JavaScriptText.Escape(signer.ReferenceNumber.Trim()) + "\";");
                    if (!string.IsNullOrEmpty(signer.StatusNumber))
                        script.AppendLine("global.nrStatus = \"" + JavaScriptText.Escape(signer.StatusNumber.Trim()) + "\";");
                }
                if (showDigitallySigned)
                    script.AppendLine("global.podpis = \"Podpisane cyfrowo\";");
                if (isLicensed)
                    script.AppendLine("global.licencja = true;");

                stamper.JavaScript = script.ToString();
            }, pdfFileName);
        }

        /// <summary>
        /// Validates tax declaration form against XSD schema
        /// </summary>
        /// <returns>Empty validation error list if the document is compliant</returns>
        public string[] Validate()
        {
            XmlValidator validator = new XmlValidator();
            return validator.Validate(this.XML, "PIT-11(23)v1-0E.xsd");
        }

        /// <summary>
        /// Taxpayer's identification number
        /// </summary>
        public string NIP
        {
            get { return GetNIP(); }
        }

        /// <summary>
        /// Tax amount
        /// </summary>
        public decimal Amount
        {
            get { return 0; }
        }

        /// <summary>
        /// Returns property of the tax declaration form
        /// </summary>
        /// <param name="property">Property laber</param>
        /// <returns></returns>
        public object GetProperty(string property)
        {
            return null;
       }

        /// <summary>
        /// Returns taxpayer's identification number
        /// </summary>
        /// <returns></returns>
        private string GetNIP()
        {
            string nip = string.Empty;

            XmlNode nipNode = this.XML.SelectSingleNode("/*[local-name()='Deklaracja']/*[local-name()='Podmiot1']/*/*[local-name()='NIP']");
            if (nipNode != null)
                nip = nipNode.InnerText;
            return nip;
        }

    }
}
