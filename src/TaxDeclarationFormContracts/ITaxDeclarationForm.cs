using System.Xml;

namespace eDeklaracje.TaxDeclarationFormContracts
{
    /// <summary>
    /// One declaration over its XML document.
    /// </summary>
    public interface ITaxDeclarationForm
    {
        ITaxDeclarationFormType Type { get; }

        XmlDocument XML { get; }

        /// <summary>Writes the printable file (PDF or HTML) to a temporary path and returns it.</summary>
        string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned);

        /// <summary>Writes the printable file to the given path and returns the path written.</summary>
        string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned, string pdfFileName);

        /// <summary>Schema messages; empty when the XML is valid.</summary>
        string[] Validate();

        string NIP { get; }

        decimal Amount { get; }

        object GetProperty(string property);
    }
}
