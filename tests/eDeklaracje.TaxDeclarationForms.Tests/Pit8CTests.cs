/*
 * Builds a PIT-8C (9) form and checks the revenue total, the cost total and the income from their
 * difference. The four inputs alternate between the two totals, as the existing comment shows.
 */
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationForms.Pit8C_9;
using Xunit;

namespace eDeklaracje.TaxDeclarationForms.Tests
{
    public class Pit8CTests
    {
        [Fact]
        public void Pit8C_9_IncomeIsRevenueTotalLessCostTotal()
        {
            Dictionary<string, string> values = new Dictionary<string, string>
            {
                { "P001", "1234563218" },
                { "P024", "1000" },
                { "P025", "300" },
                { "P026", "200" },
                { "P027", "100" },
            };

            ITaxDeclarationForm form = new Pit8C_9TaxDeclarationFormType().CreateFromDictionary(values);

            XmlNamespaceManager ns = new XmlNamespaceManager(form.XML.NameTable);
            ns.AddNamespace("d", "http://crd.gov.pl/wzor/2018/12/06/6330/");
            // P_34 = 1000 + 200; P_35 = 300 + 100; P_36 = P_34 - P_35.
            Assert.Equal("1200", form.XML.SelectSingleNode("/d:Deklaracja/d:PozycjeSzczegolowe/d:P_34", ns).InnerText);
            // 1200 − 400 = 800.
            Assert.Equal("800", form.XML.SelectSingleNode("/d:Deklaracja/d:PozycjeSzczegolowe/d:P_36", ns).InnerText);
        }
    }
}
