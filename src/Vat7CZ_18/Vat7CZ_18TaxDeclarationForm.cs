/*
 * Wraps an XmlDocument holding a VAT-7 (18) declaration and implements ITaxDeclarationForm on it.
 * GetPdfFile copies the Deklaracja element into the XFA data of a PDF template and appends
 * JavaScript globals for signer details and display flags, escaping each value through
 * EncodeJsString. Validate checks the document against the form's XSD. NIP and Amount query the
 * document through XPath on every read. Type and XML are fixed at construction, and nothing else
 * is cached.
 */
namespace eDeklaracje.TaxDeclarationForms.Vat7CZ_18
{
    using System;
    using System.IO;
    using System.Text;
    using System.Xml;
    using iTextSharp.text.pdf;
    using eDeklaracje.TaxDeclarationFormContracts;

    public class Vat7CZ_18TaxDeclarationForm : ITaxDeclarationForm
    {
        /// <summary>
        /// Internal, so only code in this assembly creates instances; the document is held by
        /// reference, so later edits to it show in the PDF, NIP and Amount.
        /// </summary>
        internal Vat7CZ_18TaxDeclarationForm(ITaxDeclarationFormType formType, XmlDocument document)
        {
            this.Type = formType;
            this.XML = document;
        }

        /// <summary>
        /// Typ deklaracji/formularza.
        /// </summary>
        public ITaxDeclarationFormType Type { get; private set; }

        /// <summary>
        /// XmlDocument dokumentu.
        /// </summary>
        public XmlDocument XML { get; private set; }

        /// <summary>
        /// Generuje plik PDF i zwraca ścieżkę do niego.
        /// </summary>
        /// <param name="signer">Podpisujący dokument. Null jeżeli jest niedostępne.</param>
        /// <param name="isLicensed">Czy z licencją.</param>
        /// <returns>Ścieżka do pliku PDF.</returns>
        public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned)
        {
            return GetPdfFile(signer, isLicensed, showDigitallySigned, Path.GetTempFileName() + ".pdf");
        }

        public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned, string pdfFileName)
        {
            // PDFCreator.GetPDF receives the template name, a callback that edits the stamper, and
            // the output name; its return value is passed straight back.
            return PDFCreator.GetPDF("vat-7CZ-18-_v1-1e_2018.pdf", stamper =>
            {
                // Replaces the first child of the XFA datasets node with the first element named
                // Deklaracja. The document must contain one, because indexing an empty node list
                // yields null and reading OuterXml then throws.
                stamper.AcroFields.Xfa.DatasetsNode.ChildNodes[0].InnerXml = XML.GetElementsByTagName("Deklaracja")[0].OuterXml;
                stamper.AcroFields.Xfa.Changed = true;

                var js = new StringBuilder(stamper.Reader.JavaScript);

                // The type test is false for null, so the signer globals are set only when a
                // signer is passed; the reference and status numbers are trimmed and added only
                // when non-empty.
                if (signer is SignatureInformation)
                {
                    js.AppendLine("global.imie = \"" + EncodeJsString(signer.Name) + "\";");
                    js.AppendLine("global.nazwisko = \"" + EncodeJsString(signer.Surname) + "\";");
                    if (!string.IsNullOrEmpty(signer.ReferenceNumber)) js.AppendLine("global.nrRef = \"" + EncodeJsString(signer.ReferenceNumber.Trim()) + "\";");
                    if (!string.IsNullOrEmpty(signer.StatusNumber)) js.AppendLine("global.nrStatus = \"" + EncodeJsString(signer.StatusNumber.Trim()) + "\";");
                }
                if (showDigitallySigned) js.AppendLine("global.podpis = \"Podpisane cyfrowo\";");
                if (isLicensed) js.AppendLine("global.licencja = true;");


                stamper.JavaScript = js.ToString();
            }, pdfFileName);
        }

        private static string EncodeJsString(string value)
        {
            if (value == null) return string.Empty;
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
                        if (c < 0x20 || c == '\u2028' || c == '\u2029') sb.AppendFormat("\\u{0:x4}", (int)c);
                        else sb.Append(c);
                        break;
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Sprawdza poprawność pliku XML względem XSD.
        /// </summary>
        /// <returns>Zwraca błędy walidacji lub pustą tablicę.</returns>
        public string[] Validate()
        {
            XmlValidator validator = new XmlValidator();
            return validator.Validate(this.XML, "VAT-7CZ(18)_v1-1E.xsd");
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

        /// <summary>
        /// local-name() ignores namespaces, and the wildcard step accepts any child of Podmiot1, so
        /// the first NIP in document order is used; no match gives an empty string.
        /// </summary>
        private string GetNIP()
        {
            string nip = string.Empty;
            var node = this.XML.SelectSingleNode("/*[local-name()='Deklaracja']/*[local-name()='Podmiot1']/*/*[local-name()='NIP']");
            if (node != null) nip = node.InnerText;
            return nip;
        }

        public decimal GetAmount()
        {
            decimal amount = 0;

            XmlNode P_54Node = null;
            XmlNode P_56Node = null;

            XmlNamespaceManager nsmgr = new XmlNamespaceManager(this.XML.NameTable);
            nsmgr.AddNamespace("dek", "http://crd.gov.pl/wzor/2018/08/27/5658/");

            P_54Node = this.XML.SelectSingleNode("/dek:Deklaracja/dek:PozycjeSzczegolowe/dek:P_54", nsmgr);
            P_56Node = this.XML.SelectSingleNode("/dek:Deklaracja/dek:PozycjeSzczegolowe/dek:P_56", nsmgr);

            string P_54Value = "0";
            string P_56Value = "0";

            if (P_54Node != null) P_54Value = P_54Node.InnerText;

            if (P_56Node != null) P_56Value = P_56Node.InnerText;

            // The check compares text: P_54 "150" with P_56 missing returns 150. If both values
            // differ from "0", neither does, or parsing fails, the result stays 0.
            if(P_54Value != "0" && P_56Value == "0")
            {
                try
                {
                    amount = decimal.Parse(P_54Value, System.Globalization.NumberFormatInfo.InvariantInfo);
                }
                catch
                {
                }
            }
            else if (P_54Value == "0" && P_56Value != "0")
            {
                try
                {
                    amount = decimal.Parse(P_56Value, System.Globalization.NumberFormatInfo.InvariantInfo);
                }
                catch
                {
                }
            }

            return amount;
        }
    }
}
