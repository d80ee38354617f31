/*
 * Builds VAT-7 (18) forms and checks the surplus of input tax over output tax. The first fact
 * shows that the net base P019 plays no part in the surplus, and that the tax to pay is then 0.
 * The second fact shows that the output tax is rounded to whole zloty before the surplus is taken.
 */
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationForms.Vat7_18;
using Xunit;

namespace eDeklaracje.TaxDeclarationForms.Tests
{
    public class Vat7Editions16To19Tests
    {
        [Fact]
        public void Vat7_18_SurplusIsInputTaxLessOutputTax()
        {
            Dictionary<string, string> values = new Dictionary<string, string>
            {
                { "P001", "1234563218" },
                { "P019", "1000" },
                { "P020", "230" },
                { "P046", "500" },
            };

            ITaxDeclarationForm form = new Vat7_18TaxDeclarationFormType().CreateFromDictionary(values);

            XmlNamespaceManager ns = new XmlNamespaceManager(form.XML.NameTable);
            ns.AddNamespace("d", "http://crd.gov.pl/wzor/2018/08/27/5658/");
            // P_56 = 500 − 230 = 270.
            Assert.Equal("270", form.XML.SelectSingleNode("/d:Deklaracja/d:PozycjeSzczegolowe/d:P_56", ns).InnerText);
            // With a surplus, the tax to pay P_54 is 0 and not negative.
            Assert.Equal("0", form.XML.SelectSingleNode("/d:Deklaracja/d:PozycjeSzczegolowe/d:P_54", ns).InnerText);
        }

        [Fact]
        public void Vat7_18_RoundsTheOutputTaxToWholeZloty()
        {
            Dictionary<string, string> values = new Dictionary<string, string>
            {
                { "P001", "1234563218" },
                { "P020", "230.60" },
                { "P046", "500" },
            };

            ITaxDeclarationForm form = new Vat7_18TaxDeclarationFormType().CreateFromDictionary(values);

            XmlNamespaceManager ns = new XmlNamespaceManager(form.XML.NameTable);
            ns.AddNamespace("d", "http://crd.gov.pl/wzor/2018/08/27/5658/");
            // 230.60 is written as 231.
            Assert.Equal("231", form.XML.SelectSingleNode("/d:Deklaracja/d:PozycjeSzczegolowe/d:P_20", ns).InnerText);
            // The surplus uses the rounded tax: 500 − 231 = 269.
            Assert.Equal("269", form.XML.SelectSingleNode("/d:Deklaracja/d:PozycjeSzczegolowe/d:P_56", ns).InnerText);
        }
    }
}
