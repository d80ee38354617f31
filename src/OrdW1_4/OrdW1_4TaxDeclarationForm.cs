/*
 * Wraps a loaded ORD-W1 XML document as an ITaxDeclarationForm. To build a PDF, it copies the
 * Deklaracja element into the template's XFA data and appends JavaScript globals for the signer,
 * the signature label and the licence. Validation checks the document against the matching XSD,
 * and NIP is read from Podmiot1. Amount and GetProperty return fixed values.
 */
using System;
using System.Text;
using System.Xml;
using System.IO;
using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.TaxDeclarationForms.OrdW1_4
{
	public class OrdW1_4TaxDeclarationForm: ITaxDeclarationForm
	{
		/// <summary>
		/// Only the document reference is stored, so later edits to it show up in the PDF, in
		/// validation and in NIP.
		/// </summary>
		internal OrdW1_4TaxDeclarationForm(ITaxDeclarationFormType formType, XmlDocument document)
		{
			Type = formType;
			XML = document;
		}

		#region ITaxDeclarationForm Members

		public ITaxDeclarationFormType Type { get; private set; }

		public XmlDocument XML { get; private set; }

		public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned)
		{
			// The output path is a new temp name with .pdf appended, for example tmp1A2.tmp.pdf.
			return GetPdfFile(signer, isLicensed, showDigitallySigned, Path.GetTempFileName() + ".pdf");
		}

		public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned, string pdfFileName)
		{
			return PDFCreator.GetPDF("ORD-W1(4)_v1-0E.pdf", (stamper) =>
			{
				// Uses the first Deklaracja element and puts it in place of the first dataset
				// child. A document without Deklaracja fails at this point.
				stamper.AcroFields.Xfa.DatasetsNode.ChildNodes[0].InnerXml = XML.GetElementsByTagName("Deklaracja")[0].OuterXml;
				// Marks the XFA as modified so the stamper writes the new data into the output.
				stamper.AcroFields.Xfa.Changed = true;

				// Starts from the template's existing script so the appended globals extend it
				// instead of replacing it.
				StringBuilder js = new StringBuilder(stamper.Reader.JavaScript);

				if (signer != null)
				{
					// Escaping stops quotes or backslashes in a name from ending the JavaScript
					// string early.
					js.AppendLine("global.imie = \"" + JavaScriptText.Escape(signer.Name) + "\";");
					js.AppendLine("global.nazwisko = \"" + JavaScriptText.Escape(signer.Surname) + "\";");
				}

				if (showDigitallySigned == true)
				{
					js.AppendLine("global.podpis = \"Podpisane cyfrowo\";");
				}

				if (isLicensed)
				{
					js.AppendLine("global.licencja = true;");
				}

				stamper.JavaScript = js.ToString();
			}, pdfFileName);
		}

		public string[] Validate()
		{
			XmlValidator validator = new XmlValidator();
			return validator.Validate(this.XML, "ORD-W1(4)_v1-0E.xsd");
		}

		public string NIP
		{
			get { return GetNIP(); }
		}

		public decimal Amount
		{
			get { return 0; }
		}

		public object GetProperty(string property)
		{
			return null;
		}

		#endregion

		#region Private methods

		/// <summary>
		/// Looks for the non-natural person NIP first and then the natural person NIP. It returns
		/// an empty string when neither is present, and the dek prefix must be bound to the form
		/// namespace for the paths to match.
		/// </summary>
		private string GetNIP()
		{
			string nip = string.Empty;

			XmlNamespaceManager nsmgr = new XmlNamespaceManager(XML.NameTable);
			nsmgr.AddNamespace("dek", "http://crd.gov.pl/wzor/2016/04/04/3233/");

			XmlNode nipNode = XML.SelectSingleNode("/dek:Deklaracja/dek:Podmiot1/dek:OsobaNiefizyczna/dek:NIP", nsmgr);
			if (nipNode == null)
			{
				nipNode = XML.SelectSingleNode("/dek:Deklaracja/dek:Podmiot1/dek:OsobaFizyczna/dek:NIP", nsmgr);
			}

			if (nipNode != null)
			{
				nip = nipNode.InnerText;
			}
			
			return nip;
		}

		#endregion
	}
}
