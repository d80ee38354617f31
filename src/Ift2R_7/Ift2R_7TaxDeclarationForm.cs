/*
 * Wraps an already built declaration XmlDocument and offers three views of it. The first is a PDF
 * made by pouring the Deklaracja element into a template's XFA data and appending JavaScript
 * globals for the signer and flags. The second is the message list from validating against an XSD,
 * and the third is the NIP read from the first party. Nothing is cached; each call reads XML
 * afresh.
 */
using eDeklaracje.TaxDeclarationFormContracts;
using System;
using System.Xml;
using System.IO;
using eDeklaracje.TaxDeclarationForms.Ift2R_7;
using iTextSharp.text.pdf;	
using System.Text;

namespace eDeklaracje.TaxDeclarationForms.Ift2R_7
{
	public class Ift2R_7TaxDeclarationForm: ITaxDeclarationForm
	{
		internal Ift2R_7TaxDeclarationForm(ITaxDeclarationFormType formType, XmlDocument document) { Type = formType; XML = document; }
		public ITaxDeclarationFormType Type { get; private set;}
		public XmlDocument XML { get; private set; }
        public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned)
        {
            // The output path is a fresh temporary file name with .pdf appended.
            return GetPdfFile(signer, isLicensed, showDigitallySigned, Path.GetTempFileName() + ".pdf");
        }
	public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned, string pdfFileName)
        {

            return PDFCreator.GetPDF("ift-2r-7-_v1-0e.pdf", delegate (PdfStamper stamper) {
                // Replaces the content of the first datasets child with the first element whose
                // qualified name is exactly Deklaracja. If the document has no such element, the
                // indexer yields null and OuterXml throws.
                stamper.AcroFields.Xfa.DatasetsNode.ChildNodes[0].InnerXml = XML.GetElementsByTagName("Deklaracja")[0].OuterXml;
                // Marks the XFA data as modified so the stamper writes the new datasets into the
                // output.
                stamper.AcroFields.Xfa.Changed = true;
                // Starts from the template's own document script, so the globals below are
                // appended after it rather than replacing it. A null script starts the builder
                // empty.
                var javaScriptBuilder = new StringBuilder(stamper.Reader.JavaScript);
                if (signer != null)
                {
                    // Signer values are escaped before going into quoted script literals, so a
                    // name holding a quote or backslash stays part of the string.
                    javaScriptBuilder.AppendLine("global.imie = \"" + JavaScriptText.Escape(signer.Name) + "\";");
                    javaScriptBuilder.AppendLine("global.nazwisko = \"" + JavaScriptText.Escape(signer.Surname) + "\";");
                    // Reference and status numbers are trimmed and emitted only when non-empty,
                    // whereas name and surname are always emitted once a signer is given.
                    if (!string.IsNullOrEmpty(signer.ReferenceNumber))
                        javaScriptBuilder.AppendLine("global.nrRef = \"" + JavaScriptText.Escape(signer.ReferenceNumber.Trim()) + "\";");
                    if (!string.IsNullOrEmpty(signer.StatusNumber))
                        javaScriptBuilder.AppendLine("global.nrStatus = \"" + JavaScriptText.Escape(signer.StatusNumber.Trim()) + "\";");
                }
                if (showDigitallySigned)
                {
                    javaScriptBuilder.AppendLine("global.podpis = \"Podpisane cyfrowo\";");
                }
                // licencja is defined only when licensed; otherwise the script never sets it.
                if (isLicensed)
                {
                    javaScriptBuilder.AppendLine("global.licencja = true;");
                }
                stamper.JavaScript = javaScriptBuilder.ToString();
            }, pdfFileName);
        }
		public string[] Validate() {
            XmlValidator validator = new XmlValidator();
            return validator.Validate(XML, "IFT-2R(7)_v1-0E.xsd");
		}
		public string NIP {
			get { return GetNIP(); }
		}
		public decimal Amount {
			get { return 0M; }
		}
        public object GetProperty(string property)
        {
            return null;
        }
        string GetNIP() {
            string result = string.Empty;
            var namespaceManager = new XmlNamespaceManager(XML.NameTable);
            // local-name() ignores namespaces, and the middle wildcard matches whichever identity
            // element Podmiot1 holds. The same path therefore finds the NIP for either party kind.
            // No match leaves the result as an empty string.
            var nip = XML.SelectSingleNode("/*[local-name()='Deklaracja']/*[local-name()='Podmiot1']/*/*[local-name()='NIP']"); 
            if (nip != null) { result = nip.InnerText; }
            return result;
        }
	}
}
