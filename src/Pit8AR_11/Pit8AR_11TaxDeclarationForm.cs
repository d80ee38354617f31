/*
 * Represents one PIT-8AR(11) declaration held as an XML document and turns it into a filled PDF, a
 * schema-validation result or the taxpayer's NIP. The PDF path copies the declaration's Deklaracja
 * element into the XFA datasets of a PDF template and appends global JavaScript variables that the
 * template's scripts can read for the signer, the digital-signature mark and the licence flag.
 * Validation and NIP lookup both read the same XML document that was given to the constructor.
 */
using System;
using System.IO;
using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.TaxDeclarationForms.Pit8AR_11
{
    public class Pit8AR_11TaxDeclarationForm : ITaxDeclarationForm
    {
        /// <summary>
        /// Internal, so instances can only be created inside this assembly; both values are stored
        /// as given, without checks.
        /// </summary>
        internal Pit8AR_11TaxDeclarationForm(ITaxDeclarationFormType formType, System.Xml.XmlDocument document)
        {
            Type = formType;
            XML = document;
        }

        #region Properties

        public ITaxDeclarationFormType Type { get; private set; }

        public System.Xml.XmlDocument XML { get; private set; }
        #endregion

        #region PDF

        public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned)
        {
            // Path.GetTempFileName creates a new empty temporary file, and the PDF is written to
            // that path.
            return GetPdfFile(signer, isLicensed, showDigitallySigned, Path.GetTempFileName());
        }

        /// <summary>
        /// Generuje plik PDF i zapisuje go do przekazanej ścieżki
        /// </summary>
        /// <param name="signer">Informacje o osobie podpisującej</param>
        /// <param name="isLicensed">Informuje, czy formularz jest licencjonowany</param>
        /// <param name="showDigitallySigned">Informuje, czy w formularzu ma być wyświetlony symbol "Podpisano cyfrowo"</param>
        /// <param name="pdfFileName">Nazwa pliku PDF, który ma zostać utworzony</param>
        /// <returns>Nazwa pliku PDF</returns>
        public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned, string pdfFileName)
        {
            return PDFCreator.GetPDF("pit-8ar-11-_v1-0e.pdf",
                                     stamper =>
                                     {

                                         // Replaces the first datasets child with the first
                                         // Deklaracja element found in the XML; if there is no
                                         // such element, indexing returns null and OuterXml
                                         // throws.
                                         stamper.AcroFields.Xfa.DatasetsNode.ChildNodes[0].InnerXml = XML.GetElementsByTagName("Deklaracja")[0].OuterXml;

                                         // Marks the XFA data as modified so the stamper writes
                                         // the replaced datasets into the output.
                                         stamper.AcroFields.Xfa.Changed = true;
                                         // Starts from the template's existing document
                                         // JavaScript, so the appended globals come after the
                                         // template's own script instead of replacing it.
                                         var js = new System.Text.StringBuilder(stamper.Reader.JavaScript);

                                         if (signer != null)
                                         {
                                             js.AppendLine("global.imie = \"" + EscapeJavaScript(signer.Name) + "\";");
                                             js.AppendLine("global.nazwisko = \"" + EscapeJavaScript(signer.Surname) + "\";");

                                             // The reference and status numbers are emitted only
                                             // when non-empty, and they are trimmed first.
                                             if (!string.IsNullOrEmpty(signer.ReferenceNumber))
                                             {
                                                 js.AppendLine("global.nrRef = \"" + EscapeJavaScript(signer.ReferenceNumber.Trim()) + "\";");
                                             }

                                             if (!string.IsNullOrEmpty(signer.StatusNumber))
                                             {
                                                 js.AppendLine("global.nrStatus = \"" + EscapeJavaScript(signer.StatusNumber.Trim()) + "\";");
                                             }
                                         }

                                         ////jeżeli ma zostać wyświetlony symbol "Podpisano cyfrowo", to ustawiamy zmienną global.podpis na true
                                         if (showDigitallySigned)
                                         {
                                             js.AppendLine("global.podpis = \"Podpisane cyfrowo\";");
                                         }

                                         if (isLicensed)
                                         {
                                             js.AppendLine("global.licencja = true;");
                                         }

                                         stamper.JavaScript = js.ToString();
                                     },
                                     pdfFileName);
        }

        /// <summary>
        /// Makes a value safe to place inside a double-quoted JavaScript string literal; null or
        /// empty input is returned unchanged.
        /// </summary>
        private static string EscapeJavaScript(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }

            // Backslashes are doubled first, so backslashes added by the later replacements are
            // not escaped again; for example, a"b becomes a\"b.
            return value.Replace("\\", "\\\\")
                        .Replace("\"", "\\\"")
                        .Replace("\r", "\\r")
                        .Replace("\n", "\\n");
        }
        #endregion

        public string[] Validate()
        {
            XmlValidator validator = new XmlValidator();
            // Delegates to XmlValidator, passing the form's XSD file name.
            return validator.Validate(XML, "PIT-8AR(11)_v1-0E.xsd");
        }

        public string NIP { get { return GetNIP(); } }

        public decimal Amount { get { return Decimal.Zero; } }

        public object GetProperty(string property)
        {
            return null;
        }


        private string GetNIP()
        {
            string result = string.Empty;
            // local-name() matches elements in any namespace, and the middle * accepts any single
            // wrapper element under Podmiot1; if no node matches, the method returns an empty
            // string.
            var nipNode = XML.SelectSingleNode("/*[local-name()='Deklaracja']/*[local-name()='Podmiot1']/*/*[local-name()='NIP']");
            if (nipNode != null)
            {
                result = nipNode.InnerText;
            }

            return result;
        }
    }
}
