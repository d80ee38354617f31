using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationForms.Cit8_30;
using Xunit;

namespace eDeklaracje.TaxDeclarationForms.Tests
{
    public class Cit8Editions27To30Tests
    {
        [Fact]
        public void Cit8_30_TaxDueIsNineteenPercentOfTheIncomeFromBothColumns()
        {
            Dictionary<string, string> values = new Dictionary<string, string>
            {
                { "P001", "1234563218" },
                { "P048", "1000" },
                { "P049", "400" },
            };

            ITaxDeclarationForm form = new CIT8_30TaxDeclarationFormType().CreateFromDictionary(values);

            XmlNamespaceManager ns = new XmlNamespaceManager(form.XML.NameTable);
            ns.AddNamespace("d", "http://crd.gov.pl/wzor/2021/04/23/10620/");
            Assert.Equal("266.00", form.XML.SelectSingleNode("/d:Deklaracja/d:PozycjeSzczegolowe/d:P_144", ns).InnerText);
        }
    }
}
