/*
 * Declares an empty internal class PDF that has no fields, methods or behavior.
 */
using System.Reflection;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace eDeklaracje.TaxDeclarationForms.PDF
{
    [ObfuscationAttribute(Feature = "renaming", ApplyToMembers = true)]
    internal class PDF
    {
    }
}
