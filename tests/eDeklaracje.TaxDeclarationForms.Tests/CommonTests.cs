/*
 * Checks fallbacks and failure paths in the shared helpers. ValueDataTypeConverter is bound to a
 * VAT-7 (20) form type and turns field text into typed values. Validate reports errors as a
 * collection and does not throw. HtmlStamper rewrites a printed HTML page in place.
 */
using System.IO;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationForms.Vat7_20;
using Xunit;

namespace eDeklaracje.TaxDeclarationForms.Tests
{
    /// <summary>
    /// The branches and error paths of the shared helpers that every form rests on.
    /// </summary>
    public class CommonTests
    {
        [Fact]
        public void ConverterFallsBackToTheDefaultOnMissingEmptyOrBadText()
        {
            ValueDataTypeConverter converter = new ValueDataTypeConverter(new Vat7_20TaxDeclarationFormType());

            // Null text yields the default passed in, 7.
            Assert.Equal(7, converter.GetValue<int>("P004", null, 7));
            // Empty text with no default given yields null for a nullable decimal.
            Assert.Null(converter.GetValue<decimal?>("P010", ""));
            Assert.Equal(5m, converter.GetValue("P010", "12x", 5m));
            // "3.5" does not parse as an int, so the result is default(int), 0, and is not
            // truncated to 3.
            Assert.Equal(0, converter.GetValue<int>("P004", "3.5"));
            // A day/month/year date does not parse, so the nullable date is null.
            Assert.Null(converter.GetValue<System.DateTime?>("P009_3", "15/01/2020"));
        }

        [Fact]
        public void ValidatorReportsAWrongValueAndAnEmptyDocumentWithoutThrowing()
        {
            Vat7_20TaxDeclarationFormType formType = new Vat7_20TaxDeclarationFormType();
            ITaxDeclarationForm form = formType.CreateFromDictionary(FormTypeTheoryTests.SampleValues(formType));
            XmlNamespaceManager ns = new XmlNamespaceManager(form.XML.NameTable);
            ns.AddNamespace("dek", form.XML.DocumentElement.NamespaceURI);
            // The text "sto" in the decimal position P_10 must make validation return at least one
            // error.
            form.XML.SelectSingleNode("/dek:Deklaracja/dek:PozycjeSzczegolowe/dek:P_10", ns).InnerText = "sto";

            Assert.NotEmpty(form.Validate());
            // A form created empty also fails validation, so required fields are checked.
            Assert.NotEmpty(formType.CreateEmpty().Validate());
        }

        [Fact]
        public void StamperLeavesAPageWithoutAHeaderTableAsItWas()
        {
            string page = Path.GetTempFileName();
            const string html = "<html><body><table><tr><td>P_10</td></tr></table></body></html>";
            File.WriteAllText(page, html);

            HtmlStamper.AddSignerInformation(page, new SignatureInformation { ReferenceNumber = "REF-1" });

            // The page must come back byte for byte unchanged.
            Assert.Equal(html, File.ReadAllText(page));
            File.Delete(page);
        }
    }
}
