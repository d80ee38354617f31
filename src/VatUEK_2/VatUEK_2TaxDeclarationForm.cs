using System;
using System.Text;
using System.IO;
using System.Xml;
using System.Globalization;
using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.TaxDeclarationForms.VatUEK_2
{
    /// <summary>
    /// One declaration instance that wraps an XmlDocument; NIP and Amount are read from that XML on
    /// every access, so changes to the document show up at once.
    /// </summary>
    public class VatUEK_2TaxDeclarationForm : ITaxDeclarationForm
    {
        // ********** Konstruktor

        internal VatUEK_2TaxDeclarationForm(ITaxDeclarationFormType formType, XmlDocument document)
        {
            Type = formType;
            XML = document;
        }

        //********** Właściwości

        // Typ formularza (konkretna wersja)
        public ITaxDeclarationFormType Type { get; private set; }

        // Zawartość formularza w postaci xml
        public XmlDocument XML { get; private set; }


        // Wygenerowanie pliku pdf ze zdefiniowaną zawartością opisaną w xml
        public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned)
        {
            // The temp file is created by GetTempFileName and left on disk; the returned PDF path
            // has ".pdf" appended to it.
            return GetPdfFile(signer, isLicensed, showDigitallySigned, Path.GetTempFileName() + ".pdf");
        }


        // Wygenerowanie pliku pdf ze zdefiniowaną zawartością opisaną w xml
        public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned, string pdfFileName)
        {
            return PDFCreator.GetPDF("vat-uek-2-_v1-0e_.pdf", stamper =>
            {
                // The first child of the XFA datasets node is replaced with the whole Deklaracja
                // element, so the document must contain at least one Deklaracja element or the
                // indexer fails.
                stamper.AcroFields.Xfa.DatasetsNode.ChildNodes[0].InnerXml = XML.GetElementsByTagName("Deklaracja")[0].OuterXml;
                // Without setting Changed the edited XFA datasets are not written back when the
                // stamper saves.
                stamper.AcroFields.Xfa.Changed = true;

                // New lines are appended after the template's existing document JavaScript, so its
                // own scripts keep running and can read these globals.
                var javaScript = new StringBuilder(stamper.Reader.JavaScript);

                // umieszczenie danych o złożeniu podpisu
                if (signer != null)
                {
                    // Values are escaped before being inserted between double quotes, so a quote
                    // or backslash in a name stays part of the string.
                    javaScript.AppendLine($"global.imie = \"{JavaScriptText.Escape(signer.Name)}\";");
                    javaScript.AppendLine($"global.nazwisko = \"{JavaScriptText.Escape(signer.Surname)}\";");
                    if (signer.SignatureDate.HasValue)
                    {
                        // The date is formatted as day-month-year, for example "06-06-2019".
                        javaScript.AppendLine($"global.dataW = \"{signer.SignatureDate.Value.ToString("dd-MM-yyyy")}\";");
                    }
                    if (!string.IsNullOrEmpty(signer.ReferenceNumber))
                    {
                        javaScript.AppendLine($"global.nrRef = \"{JavaScriptText.Escape(signer.ReferenceNumber.Trim())}\";");
                    }
                    if (!string.IsNullOrEmpty(signer.StatusNumber))
                    {
                        javaScript.AppendLine($"global.nrStatus = \"{JavaScriptText.Escape(signer.StatusNumber.Trim())}\";");
                    }
                }
                // Jeśli podpisano cyfrowo
                if (showDigitallySigned)
                {
                    javaScript.AppendLine("global.podpis = \"Podpisane cyfrowo\";");
                }

                // Jeśli licencjonowane
                if (isLicensed)
                {
                    javaScript.AppendLine("global.licencja = true;");
                }

                stamper.JavaScript = javaScript.ToString();
            }, pdfFileName);
        }

        // Walidacja formularza
        public string[] Validate()
        {
            var validator = new XmlValidator();
            return validator.Validate(XML, "VAT-UEK(2)_v1-0E.xsd");
        }

        // NIP z XML
        public String NIP => GetNIP();

        // Kwota z XML
        public decimal Amount => GetAmount();

        // Metoda służąca do zwracania dodatkowych właściwości
        public object GetProperty(string property)
        {
            return null;
        }

        //********** Implementacja

        //Odczytanie NIP podmiotu deklarującego
        private string GetNIP()
        {
            var nip = string.Empty;
            // Matching on local-name ignores namespaces, and the wildcard step accepts any child
            // of Podmiot1 that holds a NIP; an empty string is returned when none is found.
            XmlNode element = XML.SelectSingleNode("/*[local-name()='Deklaracja']/*[local-name()='Podmiot1']/*/*[local-name()='NIP']");
            if (element != null) nip = element.InnerText;
            return nip;
        }

        /// <summary>
        /// VAT-UEK jest korektą informacji podsumowującej i nie zawiera kwoty do zapłaty, więc zwraca 0.
        /// </summary>
        public decimal GetAmount()
        {
            return 0;
        }

    }
}
