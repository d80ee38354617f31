/*
 * Presents a PIT-8C XML declaration as a form that can be validated, rendered into its PDF
 * template and asked for the payer's NIP. Rendering writes the Deklaracja element into the
 * template's XFA data. It then appends JavaScript globals for the signer, a signature caption and
 * a licence flag to the template's existing script.
 */
namespace eDeklaracje.TaxDeclarationForms.Pit8C_10 {
    using System;
    using eDeklaracje.TaxDeclarationFormContracts;
	
	/// <summary>
	/// Deklaracja PIT-8C rocznie 10 wersja 1-0E
	/// </summary>
	public class Pit8C_10TaxDeclarationForm : ITaxDeclarationForm {

        internal Pit8C_10TaxDeclarationForm(ITaxDeclarationFormType formType, System.Xml.XmlDocument document) {
	        Type = formType;
			XML = document;
		}
		
		#region ITaxDeclarationForm Members

		public ITaxDeclarationFormType Type { get; private set; }

		public System.Xml.XmlDocument XML { get; private set; }

		public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned) {
			// The temporary name gets ".pdf" appended, so the output path differs from the empty
			// .tmp file that GetTempFileName creates.
			return this.GetPdfFile(signer, isLicensed, showDigitallySigned, System.IO.Path.GetTempFileName() + ".pdf");
		}

		public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned, string pdfFileName) {
		    return PDFCreator.GetPDF(@"pit-8c-10-_v8-0e_hr.pdf",
		                             stamper => {
		                                 // Replaces the first XFA dataset child with the
		                                 // declaration and marks the XFA as changed so the stamper
		                                 // writes it back. A document without a Deklaracja element
		                                 // cannot pass this step.
		                                 stamper.AcroFields.Xfa.DatasetsNode.ChildNodes[0].InnerXml = XML.GetElementsByTagName("Deklaracja")[0].OuterXml;
		                                 stamper.AcroFields.Xfa.Changed = true;

		                                 var js = new System.Text.StringBuilder(stamper.Reader.JavaScript);
		                                 if (signer != null) {
		                                     js.AppendLine("global.imie = \"" + JavaScriptText.Escape(signer.Name) + "\";");
		                                     js.AppendLine("global.nazwisko = \"" + JavaScriptText.Escape(signer.Surname) + "\";");
		                                 }
                                         if (showDigitallySigned) {
		                                     js.AppendLine("global.podpis = \"Podpisane cyfrowo\";");
		                                 }
		                                 if (isLicensed) {
		                                     js.AppendLine("global.licencja = true;");
		                                 }
		                                 stamper.JavaScript = js.ToString();
		                             },
		                             pdfFileName);
		}
		
		/// <summary>
		/// Checks the XML against the PIT-8C(10) schema file and returns the validator's messages.
		/// </summary>
		public string[] Validate() {
			var validator = new XmlValidator();
			return validator.Validate(XML, "PIT-8C(10)_v1-0E.xsd");
		}

		public string NIP { get { return this.GetNIP(); } }

		/// <summary>
		/// Amount and GetProperty return fixed values, 0 and null, whatever the document holds.
		/// </summary>
		public decimal Amount {
			get { return 0m; }
		}

		public object GetProperty(string property) {
			return null;
		}
		
		private string GetNIP() {
			string result = String.Empty;
			
			var ns = new System.Xml.XmlNamespaceManager(this.XML.NameTable);
			ns.AddNamespace("dek", "http://crd.gov.pl/wzor/2019/12/19/8982/");
			ns.AddNamespace("typy", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/");

			// Both identifier elements and their NIP are looked up in the types namespace,
			// matching Podmioty.cs. A natural person identified by PESEL instead of NIP matches
			// neither path, so NIP is then empty.
			System.Xml.XmlNode nip = this.XML.SelectSingleNode("/dek:Deklaracja/dek:Podmiot1/typy:OsobaNiefizyczna/typy:NIP", ns);
			if (nip == null)
				nip = this.XML.SelectSingleNode("/dek:Deklaracja/dek:Podmiot1/typy:OsobaFizyczna/typy:NIP", ns);
			
			if (nip != null)
				result = nip.InnerText;
			    
            return result;
		}
		
		#endregion
	}
}
