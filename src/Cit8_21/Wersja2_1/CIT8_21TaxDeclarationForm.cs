/*
 * Wraps an XmlDocument holding a CIT-8 (21) declaration and exposes it through
 * ITaxDeclarationForm. It renders the data into a PDF template, validates it against an XSD, and
 * reads the taxpayer NIP and the amount due out of the XML. For the PDF, the Deklaracja element is
 * merged into the template's XFA data, and script globals for the signer, the signed label and the
 * licence flag are appended.
 */
using System;
using System.IO;
using System.Xml;
using System.Text;
using System.Globalization;
using eDeklaracje.TaxDeclarationFormContracts;

using iTextSharp.text.pdf;

namespace eDeklaracje.TaxDeclarationForms.Cit8_21.Wersja2_1
{
	public class CIT8_21TaxDeclarationForm : ITaxDeclarationForm
	{
		internal CIT8_21TaxDeclarationForm(ITaxDeclarationFormType formType, XmlDocument document)
		{
			this.Type = formType;
			this.XML = document;
		}

		public ITaxDeclarationFormType Type { get; private set; }
		public XmlDocument XML { get; private set; }

		public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned)
		{
			// The output name is a fresh temporary file name with ".pdf" appended; the
			// four-argument overload does the rest.
			return GetPdfFile(signer, isLicensed, showDigitallySigned, Path.GetTempFileName() + ".pdf");
		}

		public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned, string pdfFileName)
		{
			return PDFCreator.GetPDF("CIT-8(21)_v2-1.pdf",
									 new Action<PdfStamper>(stamper =>
									 {
										 // XML must contain a Deklaracja element. The first
										 // match's markup replaces the contents of the first child
										 // of the XFA datasets node, and Changed tells iTextSharp
										 // to write the altered XFA back.
										 stamper.AcroFields.Xfa.DatasetsNode.ChildNodes[0].InnerXml = XML.GetElementsByTagName("Deklaracja")[0].OuterXml;
										 stamper.AcroFields.Xfa.Changed = true;

										 // The template's existing document JavaScript is kept,
										 // and the global assignments are appended after it
										 // instead of replacing it.
										 StringBuilder sb = new StringBuilder(stamper.Reader.JavaScript);

										 if (signer != null)
										 {
											 // Backslashes are doubled before quotes are escaped,
											 // so the backslashes added for quotes are not doubled
											 // again. Trim drops the joining space when one part
											 // is empty, e.g. "Jan" and "" give "Jan".
											 sb.AppendLine("global.imieNazwisko = \"" + (signer.Name + " " + signer.Surname).Trim().Replace("\\", "\\\\").Replace("\"", "\\\"") + "\";");
											 if (signer.SignatureDate != null)
											 {
												 sb.AppendLine("global.dataW = \"" + signer.SignatureDate.Value.ToString("dd-MM-yyyy") + "\";");
											 }
										 }

										 if (showDigitallySigned)
										 {
											 sb.AppendLine("global.podpis = \"Podpisane cyfrowo\";");
										 }

										 if (isLicensed)
										 {
											 sb.AppendLine("global.licencja = true;");
										 }

										 stamper.JavaScript = sb.ToString();
									 }), pdfFileName);
		}

		public string[] Validate()
		{
			XmlValidator validator = new XmlValidator();
			return validator.Validate(XML, "CIT-8(21)_v2-1.xsd");
		}

		public string NIP { get { return GetNIP(); } }
		public decimal Amount { get { return GetAmount(); } }

		public object GetProperty(string property)
		{
			return null;
		}

		private string GetNIP()
		{
			string nip = string.Empty;
			// A missing node leaves NIP as the empty string, which is also the result on an empty
			// document.
			XmlNode nipNode = XML.SelectSingleNode("/Deklaracja/Podmiot1/OsobaNiefizyczna/NIP");

			if (nipNode != null)
			{
				nip = nipNode.InnerText;
			}

			return nip;
		}

		public decimal GetAmount()
		{
			decimal amount = 0;

			XmlNode p_95 = null;
			XmlNode p_96 = null;

			if (XML.SelectSingleNode("/Deklaracja/PozycjeSzczegolowe/P_95") != null)
				p_95 = XML.SelectSingleNode("/Deklaracja/PozycjeSzczegolowe/P_95");

			if (XML.SelectSingleNode("/Deklaracja/PozycjeSzczegolowe/P_96") != null)
				p_96 = XML.SelectSingleNode("/Deklaracja/PozycjeSzczegolowe/P_96");

			string zaplaNal = "0";
			string zaplaRoz = "0";

			if (p_95 != null)
				zaplaNal = p_95.InnerText;
			if (p_96 != null)
				zaplaRoz = p_96.InnerText;

			// An amount is returned only when exactly one of P_95 and P_96 is non-"0"; both set or
			// both absent give 0. The test compares text, so "0.00" counts as set. Example: P_95
			// "1234.50" with no P_96 gives 1234.50.
			if (zaplaNal != "0" && zaplaRoz == "0")
			{
				try
				{
					// A parse failure is swallowed and the amount stays 0.
					amount = decimal.Parse(zaplaNal, NumberFormatInfo.InvariantInfo);
				}
				catch
				{ }
			}
			else if (zaplaNal == "0" && zaplaRoz != "0")
			{
				try
				{
					amount = decimal.Parse(zaplaRoz, NumberFormatInfo.InvariantInfo);
				}
				catch
				{ }
			}

			return amount;
		}
	}
}
