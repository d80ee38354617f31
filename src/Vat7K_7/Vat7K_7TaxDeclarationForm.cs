/*
 * Wraps a filled VAT-7K declaration held as an XmlDocument and produces from it a PDF, schema
 * validation results, the taxpayer's NIP and an amount. For the PDF, the Deklaracja element is
 * copied into the XFA datasets of a template PDF, and JavaScript globals for signer, signature
 * note and licence flag are appended to the template's script. NIP and Amount query the XML on
 * every read, using XPath with prefixes bound to the form namespace and the DefinicjeTypy
 * namespace. A document whose elements sit in no namespace therefore yields an empty NIP and a
 * zero amount.
 */
using System;
using System.IO;
using System.Xml;
using System.Globalization;
using System.Text;
using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.TaxDeclarationForms.Vat7K_7
{
    /// <summary>
    /// Kontrakt formularza VAT-7K z Urzędu Skarbowego
    /// </summary>
    public class Vat7K_7TaxDeclarationForm : ITaxDeclarationForm
    {
                /// <summary>
                /// Stores the form type and document reference as given. Later calls read and query
                /// this same document object.
                /// </summary>
                internal Vat7K_7TaxDeclarationForm(ITaxDeclarationFormType formType, XmlDocument document)
		{
            Type = formType;
            XML = document;
		}

        public ITaxDeclarationFormType Type { get; private set; }
        public XmlDocument XML { get; private set; }
		
		public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned)
		{
			// GetTempFileName creates an empty file with a unique name. The .pdf suffix makes a
			// separate path, and that path is used as the PDF's target name.
			return this.GetPdfFile(signer, isLicensed, showDigitallySigned, System.IO.Path.GetTempFileName() + ".pdf");
		}

		public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned, string pdfFileName)
        {
			return PDFCreator.GetPDF("VAT-7K(7)_v1-0E.pdf", (stamper) =>
			{
			    // GetElementsByTagName matches the qualified name, so Deklaracja must appear
			    // without a prefix. If it carries one, such as dek:Deklaracja, or is absent, [0]
			    // yields null and OuterXml throws.
			    stamper.AcroFields.Xfa.DatasetsNode.ChildNodes[0].InnerXml = XML.GetElementsByTagName("Deklaracja")[0].OuterXml;
			    // The change flag makes the stamper write the replaced datasets back into the
			    // output PDF.
			    stamper.AcroFields.Xfa.Changed = true;

                    // Copies the template's own document script first, since the assignment at the
                    // end replaces the script as a whole. A null script starts an empty builder.
                    var js = new StringBuilder(stamper.Reader.JavaScript);
					
                    if (signer != null)
                    {
						// Each value is escaped before it is placed between double quotes. A null
						// Name or Surname yields an empty string literal.
						js.AppendLine("global.imie = \"" + EscapeJavaScriptString(signer.Name) + "\";");
						js.AppendLine("global.nazwisko = \"" + EscapeJavaScriptString(signer.Surname) + "\";");
					}
					
					if (showDigitallySigned)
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

        private static string EscapeJavaScriptString(string value)
        {
            if (value == null)
                return string.Empty;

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
                    case '\t': sb.Append("\\t"); break;
                    default:
                        if (c < 0x20 || c == '\u2028' || c == '\u2029')
                            sb.Append("\\u").Append(((int)c).ToString("x4", CultureInfo.InvariantCulture));
                        else
                            sb.Append(c);
                        break;
                }
            }
            return sb.ToString();
        }

      
        /// <summary>
        /// Runs XmlValidator against the schema file named here and hands back its result as is.
        /// </summary>
        public string[] Validate()
        {
            XmlValidator validator = new XmlValidator();
            return validator.Validate(XML, "VAT-7K(7)_1-0E.xsd");
        }

        #region prywatne

        public string NIP
        {
            get { return GetNIP(); }
        }

        public decimal Amount
        {
            get { return GetAmount(); }
        }

        /// <summary>
        /// Returns null for any property name.
        /// </summary>
        public object GetProperty(string property)
        {
            return null;
        }

        private string GetNIP()
        {
            string nip = string.Empty;

            // The dek and typy prefixes exist only for these queries. They need not match the
            // prefixes used in the document; only the namespace URIs must. The manager is built
            // from the document's NameTable on each call.
            System.Xml.XmlNamespaceManager xmlnamespacemanager = new System.Xml.XmlNamespaceManager(XML.NameTable);
            xmlnamespacemanager.AddNamespace("dek", "http://crd.gov.pl/wzor/2013/01/17/1084/");
            xmlnamespacemanager.AddNamespace("typy", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/");

            // OsobaNiefizyczna is tried first, and OsobaFizyczna is read only if it is absent.
            // Example: a document with only OsobaFizyczna/NIP returns that text; one with neither
            // returns an empty string.
            XmlNode nipNode = XML.SelectSingleNode(@"/dek:Deklaracja/dek:Podmiot1/typy:OsobaNiefizyczna/typy:NIP", xmlnamespacemanager);
            
            if(nipNode == null)
                nipNode = XML.SelectSingleNode(@"/dek:Deklaracja/dek:Podmiot1/typy:OsobaFizyczna/typy:NIP", xmlnamespacemanager);

            if(nipNode != null)
                nip = nipNode.InnerText;

            return nip;
        }

        public decimal GetAmount()
        {
            decimal amount = 0;

            XmlNode xP58 = null;
            XmlNode xP60 = null;

            // Only the form namespace is bound, because P_58 and P_60 sit directly in it.
            System.Xml.XmlNamespaceManager xmlnamespacemanager = new System.Xml.XmlNamespaceManager(XML.NameTable);
            xmlnamespacemanager.AddNamespace("dek", "http://crd.gov.pl/wzor/2013/01/17/1084/");

            xP58 = XML.SelectSingleNode(@"/dek:Deklaracja/dek:PozycjeSzczegolowe/dek:P_58", xmlnamespacemanager);
            xP60 = XML.SelectSingleNode(@"/dek:Deklaracja/dek:PozycjeSzczegolowe/dek:P_60",xmlnamespacemanager);

            string P58 = "0";
            string P60 = "0";

            if (xP58 != null)
                P58 = xP58.InnerText;

            if (xP60 != null)
                P60 = xP60.InnerText;

            // Only one of P_58 and P_60 is expected to be non-zero; that one is returned. If both
            // are "0", missing, or both non-zero, the result is 0. The test is on text, so "0.00"
            // counts as non-zero and is parsed to 0.
            if (P58 != "0" && P60 == "0")
            {
                try
                {
                    // Parsing uses the invariant culture: "250" gives 250. Text that fails to
                    // parse, such as "abc", is swallowed by the empty catch, and the amount stays
                    // 0.
                    amount = decimal.Parse(P58, NumberFormatInfo.InvariantInfo);
                }
                catch
                {
                }
            }
            else if (P58 == "0" && P60 != "0")
            {
                try
                {
                    amount = decimal.Parse(P60, NumberFormatInfo.InvariantInfo);
                }
                catch
                {
                }
            }

            return amount;
        }

        #endregion
    }
}
