using System.IO;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.TaxDeclarationForms.CitST_8 {
	/// <summary>
	/// Represents a conrete tax declaration form instance.
	/// </summary>
    public class CITST_8TaxDeclarationForm : ITaxDeclarationForm 
	{
        const string SchemaFile = "CIT-ST(8)_v1-0E.xsd";
        const string TransformFile = "CIT-ST(8)_v1-0E.xsl";
		
		internal CITST_8TaxDeclarationForm(ITaxDeclarationFormType formType, XmlDocument document)
		{
			this.Type = formType;
			this.XML = document;
		}
		
        /// <summary>
        /// Gets the tax declaration form type.
        /// </summary>
        public ITaxDeclarationFormType Type { get; private set; }

        /// <summary>
        /// Gets the declaration as XML document.
        /// </summary>
        public XmlDocument XML { get; private set; }

		/// <summary>
		/// Gets the declaration as PDF file.  
		/// </summary>
		/// <returns>Full path to the PDF file.</returns>
		public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned)
		{
            // The temp file name gets ".html" appended, so the path passed on ends in ".html".
            // GetTempFileName also leaves an empty file behind at the path without the suffix.
            return GetPdfFile(signer, isLicensed, showDigitallySigned, Path.GetTempFileName() + ".html");
		}

        /// <summary>
        /// Gets the declaration as PDF file.
        /// </summary>
        /// <returns>Full path to the PDF file.</returns>
        public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned, string pdfFileName)
        {
            // The transformer's return value replaces the requested name, and the stamp is applied
            // to that returned path rather than the one passed in.
            pdfFileName = XslTransformer.GetTransformedDocument(XML, TransformFile, pdfFileName);
            // Stamping runs after the transform because it writes the signer details into the file
            // the transform just produced.
            HtmlStamper.AddSignerInformation(pdfFileName, signer);
            return pdfFileName;
        }
	
		/// <summary>
		/// Validates the form.
		/// </summary>
		/// <returns>Collection of error messages</returns>
		public string[] Validate()
		{
			XmlValidator validator = new XmlValidator();
			return validator.Validate(XML, SchemaFile);
		}

        /// <summary>
        /// Gets a value indicating the NIP.
        /// </summary>
        public string NIP
        {
            get
            {
                return GetNIP();
            }
        }

        /// <summary>
        /// Gets a value indicating the amount for payment.
        /// </summary>
        public decimal Amount
        {
            get 
            {
                // This form carries no payment amount, so callers always get zero.
                return 0m;
            }
        }
        
        /// <summary>
        /// Gets the value of the given property. This may be used to store extended information
        /// without need to change the interface
        /// </summary>
        /// <param name="property">a string identifying the requested property</param>
        /// <returns>an object containing the value of the requested property</returns>
        public object GetProperty(string property)
        {
            // No extended properties are exposed at the form instance level, so every key returns
            // null.
            return null;
        }

		#region private methods

		private string GetNIP()
		{
			// An empty document, or one with no NIP element, yields an empty string instead of
			// null.
			string nip = string.Empty;

			// The match uses local-name() and a wildcard level under Podmiot1, so it works under
			// any namespace prefix or wrapper element, such as OsobaNiefizyczna. When several
			// nodes match, only the first one in document order is used.
			XmlNode node = XML.SelectSingleNode("/*[local-name()='Deklaracja']/*[local-name()='Podmiot1']/*/*[local-name()='NIP']");
			if (node != null)
			{
				nip = node.InnerText;
			}

			return nip;
		}

        #endregion
    }
}
