using System;
using System.IO;
using iTextSharp.text.pdf;

namespace eDeklaracje.TaxDeclarationForms
{
    /// <summary>
    /// Fills a PDF template embedded in this assembly and writes the result.
    /// </summary>
    public static class PDFCreator
    {
        /// <summary>
        /// Opens the template, lets fill change it through the stamper, and writes it to
        /// outputFileName; returns that path.
        /// </summary>
        public static string GetPDF(string templateFileName, Action<PdfStamper> fill, string outputFileName)
        {
            PdfReader reader;
            using (Stream template = EmbeddedResources.Open(templateFileName))
            {
                reader = new PdfReader(template);
            }
            using (FileStream output = new FileStream(outputFileName, FileMode.Create, FileAccess.Write))
            {
                PdfStamper stamper = new PdfStamper(reader, output);
                fill(stamper);
                stamper.Close();
            }
            reader.Close();
            return outputFileName;
        }
    }
}
