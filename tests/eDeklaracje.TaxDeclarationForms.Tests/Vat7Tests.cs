/*
 * Builds a VAT-7 (20) form from a dictionary of positions and checks one computed position in its
 * XML.
 */
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationForms.Vat7_20;
using Xunit;

namespace eDeklaracje.TaxDeclarationForms.Tests
{
    public class Vat7Tests
    {
        [Fact]
        public void Vat7_20_PayableTaxIsOutputTaxLessInputTax()
        {
            Dictionary<string, string> values = new Dictionary<string, string>
            {
                { "P001", "1234563218" },
                { "P019", "1000" },
                { "P020", "230" },
                { "P046", "100" },
            };

            ITaxDeclarationForm form = new Vat7_20TaxDeclarationFormType().CreateFromDictionary(values);

            XmlNamespaceManager ns = new XmlNamespaceManager(form.XML.NameTable);
            // The namespace is fixed here rather than read from the root, so if the form writes
            // another namespace the query finds nothing and InnerText throws.
            ns.AddNamespace("d", "http://crd.gov.pl/wzor/2019/11/08/8836/");
            // Expects 130, the 230 of P020 less the 100 of P046.
            Assert.Equal("130", form.XML.SelectSingleNode("/d:Deklaracja/d:PozycjeSzczegolowe/d:P_54", ns).InnerText);
        }
    }
}
