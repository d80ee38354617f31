/*
 * Turns a PIT-R(22) declaration XML document into a filled PDF, validates it against its XSD, and
 * reads the NIP and amount from it. GetPdfFile copies the Deklaracja element into the template's
 * XFA data. It then appends JavaScript globals for the signer, the signature label and the licence
 * flag before PDFCreator writes the file. NIP and Amount are queried again on each read, using
 * local-name() XPath so that namespace prefixes do not matter.
 */
using eDeklaracje.TaxDeclarationFormContracts;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms.PitR_22
{
	public class PitR_22TaxDeclarationForm : ITaxDeclarationForm
	{
		internal PitR_22TaxDeclarationForm(ITaxDeclarationFormType formType, XmlDocument document)
		{
			Type = formType;
			XML = document;
		}

		public ITaxDeclarationFormType Type { get; private set; }

		public XmlDocument XML { get; private set; }

		public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned)
		{
			// Path.GetTempFileName creates an empty temporary file and passes its path on as the
			// output name.
			return GetPdfFile(signer, isLicensed, showDigitallySigned, Path.GetTempFileName());
		}
	
		public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned, string pdfFileName)
		{
			return PDFCreator.GetPDF(
				"pit-r-22-_v1-0e_m.pdf",
				stamper =>
				{
					// Replaces the first child of the datasets node with the whole Deklaracja
					// element. If the document has no Deklaracja element, the [0] lookup yields
					// null and OuterXml throws.
					stamper.AcroFields.Xfa.DatasetsNode.ChildNodes[0].InnerXml = XML.GetElementsByTagName("Deklaracja")[0].OuterXml;
					// Marks the XFA as changed so the stamper writes the new data back.
					stamper.AcroFields.Xfa.Changed = true;

					// Starts from the template's existing JavaScript, so the appended globals add
					// to it rather than replace it.
					var javaScript = new StringBuilder(stamper.Reader.JavaScript);
					if (signer != null)
					{
						javaScript.AppendLine($"global.imie = \"{EscapeJavaScript(signer.Name)}\";");
						javaScript.AppendLine($"global.nazwisko = \"{EscapeJavaScript(signer.Surname)}\";");

						if (!string.IsNullOrEmpty(signer.ReferenceNumber))
						{
							javaScript.AppendLine($"global.nrRef = \"{EscapeJavaScript(signer.ReferenceNumber.Trim())}\";");
						}

						if (!string.IsNullOrEmpty(signer.StatusNumber))
						{
							javaScript.AppendLine($"global.nrStatus = \"{EscapeJavaScript(signer.StatusNumber.Trim())}\";");
						}
					}
					if (showDigitallySigned)
					{
						javaScript.AppendLine($"global.podpis = \"Podpisane cyfrowo\";");
					}
					if (isLicensed)
					{
						javaScript.AppendLine("global.licencja = true;");
					}
					stamper.JavaScript = javaScript.ToString();
				},
				pdfFileName);
		}

		private static string EscapeJavaScript(string value)
		{
			if (string.IsNullOrEmpty(value))
			{
				return string.Empty;
			}

			// Backslashes are escaped first so the ones added later are not doubled. For example,
			// a"b becomes a\"b.
			return value
				.Replace("\\", "\\\\")
				.Replace("\"", "\\\"")
				.Replace("\r", "\\r")
				.Replace("\n", "\\n");
		}

		public string[] Validate()
		{
			var validator = new XmlValidator();
			return validator.Validate(XML, "PIT-R(22)_v1-0E.xsd");
		}
		
		public string NIP
		{
			get { return GetNIP(); }
		}

		public decimal Amount
		{
			get { return GetAmount(); }
		}

		public object GetProperty(string property)
		{
			return null;
		}

		private string GetNIP()
		{
			var nip = string.Empty;
			// The * step accepts any child of Podmiot1 between it and NIP.
			var xnip = XML.SelectSingleNode(String.Format("/*[local-name()='Deklaracja']/*[local-name()='Podmiot1']/*/*[local-name()='NIP']"));
			if (xnip != null)
			{
				nip = xnip.InnerText;
			}
			
			return nip;
		}

		public decimal GetAmount()
		{
			var amount = default(Decimal);
			const string amountXPath =
				"/*[local-name()='Deklaracja']/*[local-name()='PozycjeSzczegolowe']/*[local-name()='P_73']";
			var xamount = "0";
			var amountNode = XML.SelectSingleNode(amountXPath);
			if (amountNode != null)
			{
				xamount = amountNode.InnerText;
			}

			// A missing node or the text "0" skips parsing. Text that the invariant culture cannot
			// parse, such as "12,50", falls to the catch and returns 0.
			if (xamount != "0")
			{
				try
				{
					amount = decimal.Parse(xamount, NumberFormatInfo.InvariantInfo);
				}
				catch
				{
					// ignore, return 0
				}
			}

			return amount;
		}
	}
}
