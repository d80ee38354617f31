/*
 * Wraps a loaded CIT-8(34) XML document together with its form type. Validation passes the
 * document and the schema file name to XmlValidator. Rendering runs the XSL transform through
 * XslTransformer, and then HtmlStamper adds signer details to the file that was produced. NIP and
 * Amount are computed again on each access, using XPath queries that match local names only, so
 * namespace prefixes and versions do not affect them.
 */
namespace eDeklaracje.TaxDeclarationForms.Cit8_34
{
    using System;
    using System.IO;
    using System.Xml;
    using System.Globalization;
    using eDeklaracje.TaxDeclarationFormContracts;

    public class CIT8_34TaxDeclarationForm : ITaxDeclarationForm
    {
        #region Constants

        private const string SchemaFile = "CIT-8(34)_v1-0E.xsd";
        private const string TransformFile = "CIT-8(34)_v1-0E.xsl";
        #endregion

        #region Constructors

        /// <summary>
        /// Internal, so only code in this assembly can create the wrapper; the document is stored
        /// as given, without validation here.
        /// </summary>
        internal CIT8_34TaxDeclarationForm(ITaxDeclarationFormType formType, XmlDocument document)
        {
            Type = formType;
            XML = document;
        }
        #endregion

        #region ITaxDeclarationForm Members

        public ITaxDeclarationFormType Type
        {
            get;
            private set;
        }

        public XmlDocument XML
        {
            get;
            private set;
        }

        public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned)
        {
            // When no target name is given, output goes to a new temporary file name with ".html"
            // appended.
            return this.GetPdfFile(signer, isLicensed, showDigitallySigned, Path.GetTempFileName() +  ".html");
        }

        public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned, string pdfFileName)
        {
            // The transformer's return value replaces pdfFileName, so the stamper and the caller
            // both use the path it actually wrote.
            pdfFileName = XslTransformer.GetTransformedDocument(XML, TransformFile, pdfFileName);
            HtmlStamper.AddSignerInformation(pdfFileName, signer);

            return pdfFileName;
        }

        public string[] Validate()
        {
            XmlValidator validator = new XmlValidator();
            return validator.Validate(XML, SchemaFile);
        }

        public string NIP
        {
            get { return this.GetNIP(); }
        }

        public decimal Amount
        {
            get { return this.GetAmount(); }
        }

        public object GetProperty(string property)
        {
            // Every property name yields null.
            return null;
        }

        private string GetNIP()
        {
            string nip = string.Empty;
            // W CIT-8(34) NIP jest w Podmiot1 → NIP
            var node = XML.SelectSingleNode("/*[local-name()='Deklaracja']/*[local-name()='Podmiot1']/*/*[local-name()='NIP']");
            if (node != null) nip = node.InnerText;
            return nip;
        }

        /// <summary>
        /// Zwraca kwotę z pozycji szczegółowych (P_146).
        /// </summary>
        public decimal GetAmount()
        {
            decimal amount = 0;
            // Reads P_146 directly under PozycjeSzczegolowe by local name, so any namespace
            // version matches; when the element is missing or empty the amount stays 0.
            var node = XML.SelectSingleNode("/*[local-name()='Deklaracja']/*[local-name()='PozycjeSzczegolowe']/*[local-name()='P_146']");
            string val = string.Empty;
            if (node != null) val = node.InnerText;
            if (!string.IsNullOrEmpty(val))
            {
                // Invariant format parses "1234.56" as 1234.56; text that fails to parse is
                // swallowed and leaves the amount at 0.
                try { amount = decimal.Parse(val, NumberFormatInfo.InvariantInfo); }
                catch { }
            }
            return amount;
        }
        #endregion
    }
}
