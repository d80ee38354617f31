/*
 * Wraps a declaration XmlDocument as an ITaxDeclarationForm bound to the form type that built it.
 * Printing loads a fixed XFA PDF template through PDFCreator and copies the document's Deklaracja
 * element into the XFA datasets. It then appends JavaScript globals for the signer and licence to
 * the template's own script. Validate checks the XML against a fixed XSD file, and NIP is read by
 * an XPath under Podmiot1/OsobaNiefizyczna.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;

using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.TaxDeclarationForms.Cit6R_6
{
    public class CitTP_2TaxDeclarationForm : ITaxDeclarationForm
    {
        /// <summary>
        /// Internal, so forms of this class are only created inside the library; the XML is kept by
        /// reference, not copied.
        /// </summary>
        internal CitTP_2TaxDeclarationForm(ITaxDeclarationFormType formType, XmlDocument document)
        {
            this.Type = formType;
            this.XML = document;
        }

        public ITaxDeclarationFormType Type { get; private set; }

        public XmlDocument XML { get; private set; }

        public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned)
        {
            // The output path is a fresh temp file name with ".pdf" appended, and that path is
            // returned.
            return GetPdfFile(signer, isLicensed, showDigitallySigned, Path.GetTempFileName() + ".pdf");
        }

        public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned, string pdfFileName)
        {
            return PDFCreator.GetPDF(
                "CIT-6R(6)_v1-0E.pdf", 
                stamper =>
                {
                    // Replaces the first datasets child with the first element named Deklaracja; a
                    // document without one has no such element, and the OuterXml access then
                    // throws.
                    stamper.AcroFields.Xfa.DatasetsNode.ChildNodes[0].InnerXml = XML.GetElementsByTagName("Deklaracja")[0].OuterXml;
                    // Marks the XFA data as changed so the stamper writes the new datasets into
                    // the output.
                    stamper.AcroFields.Xfa.Changed = true;

                    // Starts from the template's existing document script so that the appended
                    // globals add to it rather than replace it.
                    var js = new StringBuilder(stamper.Reader.JavaScript);
                    if (signer != null)
                    {
                        // Name and Surname are joined and trimmed: Name "X" with a null Surname
                        // gives "X", and both null give an empty string.
                        js.AppendLine("global.imieNazwisko = \"" + EscapeJavaScriptString((signer.Name + " " + signer.Surname).Trim()) + "\";");
                        // The optional globals are emitted only when their values are non-empty,
                        // and their values are trimmed first.
                        if (!String.IsNullOrEmpty(signer.ReferenceNumber))
                        {
                            js.AppendLine("global.nrRef = \"" + EscapeJavaScriptString(signer.ReferenceNumber.Trim()) + "\";");
                        }
                        if (!String.IsNullOrEmpty(signer.StatusNumber))
                        {
                            js.AppendLine("global.nrStatus = \"" + EscapeJavaScriptString(signer.StatusNumber.Trim()) + "\";");
                        }
                    }
                    if (isLicensed)
                    {
                        js.AppendLine("global.licencja = true;");
                    }
                    stamper.JavaScript = js.ToString();
                }, pdfFileName);
        }
		
        private static string EscapeJavaScriptString(string value)
        {
            var sb = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                switch (c)
                {
                    case '\\': sb.Append("\\\\"); break;
                    case '"': sb.Append("\\\""); break;
                    case '\'': sb.Append("\\'"); break;
                    case '\n': sb.Append("\\n"); break;
                    case '\r': sb.Append("\\r"); break;
                    default:
                        if (c < 0x20 || c == '\u2028' || c == '\u2029')
                        {
                            sb.AppendFormat("\\u{0:x4}", (int)c);
                        }
                        else
                        {
                            sb.Append(c);
                        }
                        break;
                }
            }
            return sb.ToString();
        }

        public string[] Validate()
        {
		    var validator = new XmlValidator();
			// Returns the validator's messages for this XML against the named schema; the host
			// treats an empty array as valid.
			return validator.Validate(XML, "CIT-6R(6)_v1-0E.xsd");
		}
        
        #region Properties implementation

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

        /// <summary>
        /// Returns an empty string when no NIP node is found, so callers never get null.
        /// </summary>
        private string GetNIP()
        {
            string nip = String.Empty;
            // The prefixes dek and typy exist only for this XPath; without them the query cannot
            // match namespaced elements.
            XmlNamespaceManager manager = new XmlNamespaceManager(XML.NameTable);
            manager.AddNamespace("dek", "http://crd.gov.pl/wzor/2019/12/11/8927/");
            manager.AddNamespace("typy", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/");

            XmlNode nipNode = XML.SelectSingleNode("/dek:Deklaracja/dek:Podmiot1/dek:OsobaNiefizyczna/typy:NIP", manager);
            if (nipNode != null)
            {
                nip = nipNode.InnerText;
            }
            return nip;
        }

        #endregion
    }
}
