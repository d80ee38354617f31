/*
 * Builds PIT-8AR forms of editions 13 and 14 and reads positions through the document's own
 * namespace. Edition 14 checks that two month rows add into the column total P_430. It also checks
 * that P_479 is that total less P442 and P467. Edition 13 checks that a decimal value in the grid
 * is kept as given and still counts toward the same column total.
 */
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
using Xunit;

namespace eDeklaracje.TaxDeclarationForms.Tests
{
    /// <summary>
    /// The rule the PIT-8AR editions 8 to 14 rest on: SumUpFields totals each monthly column and
    /// takes the reductions off the total.
    /// </summary>
    public class Pit8AREditions8To14Tests
    {
        [Fact]
        public void Pit8AR14TotalsTheColumnAndTakesOffReductionAndPriorPayment()
        {
            ITaxDeclarationForm form = new Pit8AR_14.Pit8AR_14TaxDeclarationFormType().CreateFromDictionary(
                new Dictionary<string, string> { { "P001", FormTypeTheoryTests.Nip }, { "P010", "100" }, { "P022", "50" }, { "P442", "30" }, { "P467", "20" } });
            XmlNamespaceManager ns = new XmlNamespaceManager(form.XML.NameTable);
            ns.AddNamespace("dek", form.XML.DocumentElement.NamespaceURI);

            // P_430 = 100 + 50 = 150.
            Assert.Equal("150", form.XML.SelectSingleNode("/dek:Deklaracja/dek:PozycjeSzczegolowe/dek:P_430", ns).InnerText);
            // P_479 = 150 − 30 − 20 = 100.
            Assert.Equal("100", form.XML.SelectSingleNode("/dek:Deklaracja/dek:PozycjeSzczegolowe/dek:P_479", ns).InnerText);
        }

        [Fact]
        public void Pit8AR13DecimalGridRowReachesTheColumnTotal()
        {
            ITaxDeclarationForm form = new Pit8AR_13.Pit8AR_13TaxDeclarationFormType().CreateFromDictionary(
                new Dictionary<string, string> { { "P001", FormTypeTheoryTests.Nip }, { "P010", "1295" }, { "P166", "300" } });
            XmlNamespaceManager ns = new XmlNamespaceManager(form.XML.NameTable);
            ns.AddNamespace("dek", form.XML.DocumentElement.NamespaceURI);

            // The grid value is written back unchanged, not rounded.
            Assert.Equal("300", form.XML.SelectSingleNode("/dek:Deklaracja/dek:PozycjeSzczegolowe/dek:P_166", ns).InnerText);
            // P_430 = 1295 + 300 = 1595, so the grid row is part of the column total.
            Assert.Equal("1595", form.XML.SelectSingleNode("/dek:Deklaracja/dek:PozycjeSzczegolowe/dek:P_430", ns).InnerText);
        }
    }
}
