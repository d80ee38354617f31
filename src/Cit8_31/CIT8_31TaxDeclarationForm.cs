/*
 * Wraps a loaded CIT-8(31) XmlDocument behind ITaxDeclarationForm. Validate checks it against a
 * fixed schema file. GetPdfFile renders it through a fixed XSL file and stamps signer details on
 * the result. NIP and Amount read single values straight from the XML by XPath. Every member reads
 * the document passed to the internal constructor, and none writes back to it.
 */
namespace eDeklaracje.TaxDeclarationForms.Cit8_31 {
    using System;
    using System.Xml;

    using eDeklaracje.TaxDeclarationFormContracts;
    using System.IO;

    /// <summary>
    /// CIT8(31) implementation
    /// </summary>
    public class CIT8_31TaxDeclarationForm : ITaxDeclarationForm {

        private const string SchemaFile = "CIT-8(31)_v1-0E.xsd";
        private const string TransformFile = "CIT-8(31)_v1-0E.xsl";

        internal CIT8_31TaxDeclarationForm(ITaxDeclarationFormType formType, XmlDocument document) {
            this.Type = formType;
            this.XML = document;
        }

        #region ITaxDeclarationForm Members

        public ITaxDeclarationFormType Type {
            get;
            private set;
        }

        public XmlDocument XML {
            get;
            private set;
        }

        public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned) {
            // Builds the output path from a temporary file name with .html appended, then
            // delegates to the four-argument overload.
            return this.GetPdfFile(signer, isLicensed, showDigitallySigned, Path.GetTempFileName() + ".html");
        }

        public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned, string pdfFileName) {
            // The path returned by the transformer replaces the one passed in, and that returned
            // path is the one stamped and handed back.
            pdfFileName = XslTransformer.GetTransformedDocument(XML, TransformFile, pdfFileName);

            HtmlStamper.AddSignerInformation(pdfFileName, signer);

            return pdfFileName;
        }

        public string[] Validate() {
            XmlValidator validator = new XmlValidator();

            return validator.Validate(XML, SchemaFile);
        }

        public string NIP {
            get {
                return this.GetNIP();
            }
        }

        public decimal Amount {
            get {
                return this.GetAmount();
            }
        }

        public object GetProperty(string property) {
            // Returns null for every property name.
            return null;
        }
        
        private string GetNIP() {
            string result = string.Empty;

            // local-name() matches whatever namespace the elements carry. The * step accepts any
            // child of Podmiot1, and the first NIP in document order wins. If nothing matches, the
            // result stays the empty string.
            XmlNode node = XML.SelectSingleNode("/*[local-name()='Deklaracja']/*[local-name()='Podmiot1']/*/*[local-name()='NIP']");

            if (node != null) {
                result = node.InnerText;
            }

            return result;
        }

        public decimal GetAmount() {
            decimal result = 0m;

            XmlNode node = XML.SelectSingleNode("/*[local-name()='Deklaracja']/*[local-name()='PozycjeSzczegolowe']/*[local-name()='P_144']");

            string resultStr = string.Empty;

            if (node != null) {
                resultStr = node.InnerText;
            }

            if (!string.IsNullOrEmpty(resultStr)) {
                try {
                    // InvariantInfo fixes '.' as the decimal point and ',' as the group separator,
                    // so '1,234.50' gives 1234.50 whatever the machine culture. Unparsable text is
                    // swallowed and the result stays 0, as it does for a missing or empty P_144.
                    result = decimal.Parse(resultStr, System.Globalization.NumberFormatInfo.InvariantInfo);

                } catch { }
            }

            return result;
        }
        #endregion
    }
}
