namespace eDeklaracje.TaxDeclarationForms.TprC_6
{
    using System.IO;
    using System.Xml;
    using eDeklaracje.TaxDeclarationFormContracts;

    /// <summary>
    /// Converts tax declaration form based on XML document only.
    /// </summary>
    public class TprC_6TaxDeclarationForm : ITaxDeclarationForm
    {
        private const string SchemaFile = "TPR-C(6)_v1-0E.xsd";
        private const string TransformFile = "TPR-C(6)_v1-0E.xsl";

        internal TprC_6TaxDeclarationForm(ITaxDeclarationFormType formType, XmlDocument document)
        {
            this.Type = formType;
            this.XML = document;
        }

        /// <summary>
        /// Gets type of tax declaration form.
        /// </summary>
        public ITaxDeclarationFormType Type { get; private set; }

        /// <summary>
        /// Gets Xml document with tax declaration form.
        /// </summary>
        public XmlDocument XML { get; private set; }

        /// <summary>
        /// Gets a document as file with tax declaration form.
        /// </summary>
        /// <param name="signer">Extended signature information. Not required.</param>
        /// <param name="isLicensed">License information.</param>
        /// <param name="showDigitallySigned">Should statement about digital signing be shown.</param>
        /// <returns>Document with tax declaration form.</returns>
        public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned)
        {
            // The output name is a fresh temp file name with ".html" appended, so the transform
            // writes an HTML file, not a PDF, despite the method name.
            return this.GetPdfFile(signer, isLicensed, showDigitallySigned, Path.GetTempFileName() + ".html");
        }

        /// <summary>
        /// Gets a document as file with tax declaration form.
        /// </summary>
        /// <param name="signer">Extended signature information. Not required.</param>
        /// <param name="isLicensed">License information.</param>
        /// <param name="showDigitallySigned">Should statement about digital signing be shown.</param>
        /// <param name="pdfFileName">File name for the output file.</param>
        /// <returns>Document with tax declaration form.</returns>
        public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned, string pdfFileName)
        {
            // The transform may return a different path than the one passed in, so the stamper and
            // the caller must use the returned name.
            pdfFileName = XslTransformer.GetTransformedDocument(this.XML, TransformFile, pdfFileName);
            // Signer details are stamped onto the already rendered file, so the transform must run
            // first; signer may be null as documented.
            HtmlStamper.AddSignerInformation(pdfFileName, signer);
            return pdfFileName;
        }

        /// <summary>
        /// Validate tax declaration against rules from exemplar.
        /// </summary>
        /// <returns>List of validation errors.</returns>
        public string[] Validate()
        {
            XmlValidator validator = new XmlValidator();
            // Errors are collected against the bundled schema file name; an empty array means the
            // document passed.
            return validator.Validate(this.XML, SchemaFile);
        }

        /// <summary>
        /// Gets NIP number of obliged from forms.
        /// </summary>
        public string NIP
        {
            get { return this.GetNIP(); }
        }

        /// <summary>
        /// Gets amount to pay from forms.
        /// </summary>
        public decimal Amount
        {
            get { return this.GetAmount(); }
        }

        /// <summary>
        /// Returns one of the form's properties; this form has none.
        /// </summary>
        /// <param name="property">Property name</param>
        /// <returns>Always null.</returns>
        public object GetProperty(string property)
        {
            return null;
        }

        /// <summary>
        /// Gets NIP number of obligated.
        /// </summary>
        /// <returns>NIP number.</returns>
        private string GetNIP()
        {
            string nip = string.Empty;
            // Matching by local-name ignores namespaces, so the tax number is found whichever
            // schema namespace the document uses; the wildcard step accepts any kind of subject
            // under Podmiot1.
            XmlNode xnNip = this.XML.SelectSingleNode("/*[local-name()='Deklaracja']/*[local-name()='Podmiot1']/*/*[local-name()='NIP']");
            if (xnNip != null)
            {
                nip = xnNip.InnerText;
            }

            // Returns an empty string, not null, when the document has no tax number, including
            // for an empty document.
            return nip;
        }

        /// <summary>
        /// Gets amount to pay; this form carries none.
        /// </summary>
        /// <returns>Always zero.</returns>
        private decimal GetAmount()
        {
            // This return carries no payable amount, so Amount is always zero.
            return decimal.Zero;
        }
    }
}
