/*
 * Wraps an XML tax declaration, fills a bundled PDF template from it, validates it against a
 * schema and reads the taxpayer NIP. GetPdfFile puts the Deklaracja element into the template's
 * XFA data and appends global JavaScript variables for the signer's name, a digital-signature
 * label and a licence flag. The form type and XML are set only by the internal constructor.
 */
using System;
using System.Text;
using System.Xml;
using iTextSharp.text.pdf;
using System.IO;
using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.TaxDeclarationForms.Pit4R_7
{
	public class Pit4R_7TaxDeclarationForm: ITaxDeclarationForm
	{
		internal Pit4R_7TaxDeclarationForm(ITaxDeclarationFormType formType, XmlDocument document)
		{
			Type = formType;
			XML = document;
		}

		#region ITaxDeclarationForm Members

		public ITaxDeclarationFormType Type { get; private set; }

		public XmlDocument XML { get; private set; }

		public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned)
		{
			// The returned path adds .pdf to a new temporary file name, so it differs from the
			// empty temp file that GetTempFileName creates.
			return GetPdfFile(signer, isLicensed, showDigitallySigned, Path.GetTempFileName() + ".pdf");
		}

		public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned, string pdfFileName)
		{
			return PDFCreator.GetPDF("PIT-4R(7)_v1-0E.pdf", (stamper) =>
			{
				// Only the first Deklaracja element is copied, replacing the first datasets child;
				// with no such element the indexer yields null and OuterXml throws.
				stamper.AcroFields.Xfa.DatasetsNode.ChildNodes[0].InnerXml = XML.GetElementsByTagName("Deklaracja")[0].OuterXml;
				// Marks the XFA as modified so the stamper writes the new data back into the PDF.
				stamper.AcroFields.Xfa.Changed = true;

				// Starts from the template's existing document script, so the globals are added to
				// it rather than replacing it.
				StringBuilder js = new StringBuilder(stamper.Reader.JavaScript);

				if (signer != null)
				{
					// Names are escaped before being put inside JavaScript string literals.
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
			return validator.Validate(this.XML, "PIT-4R(7)_v1-0E.xsd");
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

		private string GetNIP()
		{
			string nip = string.Empty;

			XmlNamespaceManager nsmgr = new XmlNamespaceManager(XML.NameTable);
			nsmgr.AddNamespace("dek", "http://crd.gov.pl/wzor/2018/02/23/5077/");
			nsmgr.AddNamespace("typy", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/");

			// Tries a non-natural person's NIP first and then a natural person's; if neither
			// exists, the empty string is returned.
			XmlNode nipNode = XML.SelectSingleNode("/dek:Deklaracja/dek:Podmiot1/typy:OsobaNiefizyczna/typy:NIP", nsmgr);
			if (nipNode == null)
			{
				nipNode = XML.SelectSingleNode("/dek:Deklaracja/dek:Podmiot1/typy:OsobaFizyczna/typy:NIP", nsmgr);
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
