namespace eDeklaracje.TaxDeclarationForms.Cit8_33
{
    using System;
    using System.Globalization;
    using System.IO;
    using System.Xml;
    using eDeklaracje.TaxDeclarationFormContracts;

    /// <summary>
    /// Tax declaration form of CIT-8(33)
    /// </summary>
    public class CIT8_33TaxDeclarationForm : ITaxDeclarationForm
    {
        #region Private file defintions

        private const string SchemaFile = "CIT-8(33)_v2-0E.xsd";
        private const string TransformFile = "CIT-8(33)_v2-0E.xsl";

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CIT8_33TaxDeclarationForm" /> class.
        /// </summary>
        /// <param name="formType">Type of the form.</param>
        /// <param name="document">The document.</param>
        internal CIT8_33TaxDeclarationForm(ITaxDeclarationFormType formType, XmlDocument document)
        {
            this.Type = formType;
            this.XML = document;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Gets the declaration type.
        /// </summary>
        /// <value>The declaration type.</value>
        public ITaxDeclarationFormType Type { get; private set; }

        /// <summary>
        /// Gets the XML.
        /// </summary>
        /// <value>The XML.</value>
        public XmlDocument XML { get; private set; }

        /// <summary>
        /// Gets the PDF file.
        /// </summary>
        /// <param name="signer">The signer.</param>
        /// <param name="isLicensed">if set to <c>true</c> [is licensed].</param>
        /// <param name="showDigitallySigned">if set to <c>true</c> [show digitally signed [.</param>
        /// <returns></returns>
        public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned)
        {
            // Path.GetTempFileName creates a zero-byte file on disk; the ".html" suffix makes a
            // different name, so that empty file is left behind on each call.
            return this.GetPdfFile(signer, isLicensed, showDigitallySigned, Path.GetTempFileName() + ".html");
        }

        /// <summary>
        /// Gets the PDF file.
        /// </summary>
        /// <param name="signer">The signer.</param>
        /// <param name="isLicensed">if set to <c>true</c> [is licensed].</param>
        /// <param name="showDigitallySigned">if set to <c>true</c> [show digitally signed [.</param>
        /// <param name="pdfFileName">Name of the PDF file.</param>
        /// <returns></returns>
        public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned, string pdfFileName)
        {
            // transformacja formularza
            pdfFileName = XslTransformer.GetTransformedDocument(this.XML, CIT8_33TaxDeclarationForm.TransformFile, pdfFileName);

            //... and sign it using HtmlStamper properties
            HtmlStamper.AddSignerInformation(pdfFileName, signer);

            return pdfFileName;
        }

        /// <summary>
        /// Validates this instance.
        /// </summary>
        /// <returns>Any validation errors</returns>
        public string[] Validate()
        {
            var validator = new XmlValidator();
            // Each call builds a new validator and checks the whole document against the schema
            // file; an empty array is expected when the XML conforms.
            return validator.Validate(this.XML, CIT8_33TaxDeclarationForm.SchemaFile);
        }

        /// <summary>
        /// Gets the NIP from the declaration
        /// </summary>
        /// <value>The NIP from the declaration.</value>
        public string NIP { 
            get {
                return this.GetNIP();
            }
        }

        /// <summary>
        /// Gets the amount from the declaration
        /// </summary>
        /// <value>The tax for transfer from the declaration.</value>
        public decimal Amount
        {
            get
            {
                return this.GetAmount();
            }
        }

        /// <summary>
        /// Get other properties by name and return its value
        /// </summary>
        /// <param name="property">Property name</param>
        /// <returns></returns>
        public object GetProperty(string property)
        {
            // No other properties are exposed, so every name yields null.
            return null;
        }

        /// <summary>
        /// Gets the NIP from the declaration
        /// </summary>
        /// <value>The NIP from the declaration.</value>
        private String GetNIP()
        {
            // An empty string, never null, is returned when no NIP node exists, so callers must
            // test for empty rather than null.
            string nipValue = string.Empty;

            // The wildcard step accepts any child of Podmiot1 that holds a NIP element; if several
            // do, SelectSingleNode returns the first in document order.
            XmlNode taxpayerNIPNode = this.XML.SelectSingleNode(
                "/*[local-name()='Deklaracja']/*[local-name()='Podmiot1']/*/*[local-name()='NIP']");

            if (taxpayerNIPNode != null)
            {
                nipValue = taxpayerNIPNode.InnerText;
            }
            return nipValue;
        }

        /// <summary>
        /// Gets the amount from the declaration.
        /// </summary>
        /// <returns>Zobowiązanie do zapłaty</returns>
        /// <value>Zobowiązanie do zapłaty.</value>
        public decimal GetAmount()
        {

            // Zero is returned when P_146 is absent, empty or unparsable, so a zero amount does
            // not prove the return declares no tax due.
            decimal decAmount = 0;

            // Matched by local-name only, so the path finds P_146 whatever namespace prefix or
            // namespace version the document carries.
            XmlNode taxToTransferNode = this.XML.SelectSingleNode(
                "/*[local-name()='Deklaracja']/*[local-name()='PozycjeSzczegolowe']/*[local-name()='P_146']");

            string txtAmount = string.Empty;
            if (taxToTransferNode != null)
            {
                txtAmount = taxToTransferNode.InnerText;
            }
            if (!string.IsNullOrEmpty(txtAmount))
            {
                try
                {
                    // Parsed with the invariant culture, so the decimal separator is always '.'
                    // whatever the machine's locale; "1234.50" gives 1234.50, while "1234,50"
                    // fails and falls through to zero.
                    decAmount = decimal.Parse(
                             txtAmount,
                             NumberFormatInfo.InvariantInfo);
                }
                catch {}
            }
            return decAmount;
        }

        #endregion
    }
}
