using System;
using System.Xml;
using System.Text;
using eDeklaracje.TaxDeclarationFormContracts;
using System.IO;

namespace eDeklaracje.TaxDeclarationForms.Pit8AR_1.Wersja1
{
    public class Pit8AR_1TaxDeclarationForm : ITaxDeclarationForm
    {
        internal Pit8AR_1TaxDeclarationForm(ITaxDeclarationFormType formType, XmlDocument document)

        {
            Type = formType;
            XML = document;
        }

        public ITaxDeclarationFormType Type { get; private set; }

        public XmlDocument XML { get; private set; }
        /// <summary>
        /// Generates PDF file from content of the declaration.
        /// </summary>
        /// <param name="signer">Information about the person who is TaxPayer or who represents the TaxPayer.</param>
        /// <param name="isLicensed">Flag indicating if signature is added.</param>
        /// <param name="showDigitallySigned">Flag indicating if info about digital signature should be shown in PDF.</param>
        /// <returns>Name of the file with PDF version of the declaration filled with content.</returns>
        public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned)
        {
            // new temporary file
            return GetPdfFile(signer, isLicensed, showDigitallySigned, Path.GetTempFileName());
        }
        /// <summary>
        /// Generates PDF file from content of the declaration.
        /// </summary>
        /// <param name="signer">Information about the person who is TaxPayer or who represents the TaxPayer.</param>
        /// <param name="isLicensed">Flag indicating if signature is added.</param>
        /// <param name="showDigitallySigned">Flag indicating if info about digital signature should be shown in PDF.</param>
        /// <param name="pdfFileName">Path to the file where generated PDF should be saved.</param>
        /// <returns>Path to the file with PDF version of the declaration.</returns>
        public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned, string pdfFileName)
        {
            return PDFCreator.GetPDF(
                "PIT-8AR(1)_v1-0E_2010.pdf",
                J =>
                {
                    // Only the first "Deklaracja" element is copied into the form's XFA data; an
                    // XML without one throws here, and any further ones are ignored.
                    J.AcroFields.Xfa.DatasetsNode.ChildNodes[0].InnerXml = XML.GetElementsByTagName("Deklaracja")[0].OuterXml;
                    // Without marking the XFA as changed, the replaced data set is not written
                    // back into the saved PDF.
                    J.AcroFields.Xfa.Changed = true;
                    // Keeps the template's own document script and appends the global values to
                    // it, so the template's script runs with them set.
                    var script = new StringBuilder(J.Reader.JavaScript);

                    if (signer != null)
                    {
                        // Name and surname are put inside double-quoted script literals, escaped
                        // for that literal.
                        script.AppendLine("global.imie = \"" + JavaScriptText.Escape(signer.Name) + "\";");
                        script.AppendLine("global.nazwisko = \"" + JavaScriptText.Escape(signer.Surname) + "\";");
                    }

                    if (showDigitallySigned)
                    {
                        // Only the text is set here; how the form shows it is left to the
                        // template's script.
                        script.AppendLine("global.podpis = \"Podpisane cyfrowo\";");
                    }

                    if (isLicensed)
                    {
                        script.AppendLine("global.licencja = true;");
                    }

                    J.JavaScript = script.ToString();
                }, pdfFileName);
        }

        public string[] Validate()
        {
            XmlValidator val = new XmlValidator();
            return val.Validate(XML, "PIT-8AR(1)_v1-0E_2010.xsd");
        }

        public string NIP
        {
            get { return GetNIP(); }
        }

        public decimal Amount
        {
            get {
                // This form reports no amount; it is always zero.
                return System.Decimal.Zero;
            }
        }

        public object GetProperty(string property)
        {
            return null;
        }

        private string GetNIP()
        {
            string result = string.Empty;
            // This version writes the declaration in no namespace, so the paths carry no prefix;
            // a return built on the later version yields no node and so an empty NIP.
            // A company or other non-person taxpayer is tried first; a natural person's NIP is
            // read only when that path is absent.
            XmlNode nipNode =
                XML.SelectSingleNode("/Deklaracja/Podmiot1/OsobaNiefizyczna/NIP");


            if (nipNode == null)
            {
                nipNode = XML.SelectSingleNode("/Deklaracja/Podmiot1/OsobaFizyczna/NIP");
            }
            // When neither path matches, the empty string is returned rather than null.
            if (nipNode != null)
            {
                result = nipNode.InnerText;
            }

            return result;
        }
    }
}
