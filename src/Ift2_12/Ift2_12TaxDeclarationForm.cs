/*
 * Wraps one filled IFT-2(12) XML document together with its form type and derives what callers
 * need from it: an HTML rendering stamped with signer details, schema validation messages, and the
 * payer NIP read by XPath.
 */
using System;
using System.Xml;
using System.IO;
using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.TaxDeclarationForms.Ift2_12
{
	/// <summary>
	/// Represents IFT-2(12) form instance with filled data.
	/// </summary>
	public class Ift2_12TaxDeclarationForm : ITaxDeclarationForm
	{
		private const string SchemaFile = "IFT-2(12)_v1-0E.xsd";
		private const string TransformFile = "IFT-2(12)_v1-0E.xsl";

        internal Ift2_12TaxDeclarationForm(ITaxDeclarationFormType formType, XmlDocument document)
		{
			this.Type = formType;
			this.XML = document;
		}

		#region ITaxDeclarationForm Members

		public ITaxDeclarationFormType Type { get; private set; }
		public XmlDocument XML { get; private set;  }

		public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned)
		{
			// Builds a fresh output path from a temporary file name plus an .html suffix and hands
			// it to the overload below.
			return this.GetPdfFile(signer, isLicensed, showDigitallySigned, Path.GetTempFileName() + ".html");
		}

		public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned, string pdfFileName)
		{
			// The path returned by the transformer replaces the requested one, and that returned
			// path is the one stamped and given back.
			pdfFileName = XslTransformer.GetTransformedDocument(this.XML, Ift2_12TaxDeclarationForm.TransformFile, pdfFileName);
			HtmlStamper.AddSignerInformation(pdfFileName, signer);
			return pdfFileName;
		}

		public string[] Validate()
		{
			XmlValidator validator = new XmlValidator();
			return validator.Validate(this.XML, Ift2_12TaxDeclarationForm.SchemaFile);
        }

		public string NIP { get { return this.GetNIP(); } }

		public decimal Amount { get { return decimal.Zero; } }

		public object GetProperty(string property)
		{
			return null;
		}

		#endregion

		#region Private members

		private string GetNIP()
		{
			string result = string.Empty;
			// Matching on local-name() ignores namespaces, the middle wildcard accepts any child
			// of Podmiot1 that holds a NIP element, and the first match wins; with no match the
			// result stays an empty string.
			XmlNode nipNode = this.XML.SelectSingleNode("/*[local-name()='Deklaracja']/*[local-name()='Podmiot1']/*/*[local-name()='NIP']");
			if (nipNode != null)
			{
				result = nipNode.InnerText;
			}
			return result;
		}

		#endregion
	}
}
