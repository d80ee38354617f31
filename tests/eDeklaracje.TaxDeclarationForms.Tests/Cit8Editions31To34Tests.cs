using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
using Xunit;

namespace eDeklaracje.TaxDeclarationForms.Tests
{
    /// <summary>
    /// A rule the CIT-8 editions 31 to 34 rest on: SumUpFields totals the revenue rows into P_60,
    /// clamped at zero.
    /// </summary>
    public class Cit8Editions31To34Tests
    {
        [Fact]
        public void Cit8_31TotalsTheRevenueRowsIntoP60()
        {
            ITaxDeclarationForm form = new Cit8_31.CIT8_31TaxDeclarationFormType().CreateFromDictionary(
                new Dictionary<string, string> { { "P001", FormTypeTheoryTests.Nip }, { "P052", "100" }, { "P054", "200" }, { "P056", "300" }, { "P058", "-50" } });
            XmlNamespaceManager ns = new XmlNamespaceManager(form.XML.NameTable);
            ns.AddNamespace("dek", form.XML.DocumentElement.NamespaceURI);

            Assert.Equal("550", form.XML.SelectSingleNode("/dek:Deklaracja/dek:PozycjeSzczegolowe/dek:P_60", ns).InnerText);
        }

        [Fact]
        public void Cit8_33AmountIsTheTaxDueSumP146()
        {
            ITaxDeclarationForm form = new Cit8_33.CIT8_33TaxDeclarationFormType().CreateFromDictionary(
                new Dictionary<string, string> { { "P001", FormTypeTheoryTests.Nip }, { "P146", "66500" } });

            Assert.Equal(66500m, form.Amount);
        }
    }
}
