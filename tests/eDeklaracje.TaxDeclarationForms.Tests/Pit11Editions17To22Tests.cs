using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationForms.Pit11_20;
using Xunit;

namespace eDeklaracje.TaxDeclarationForms.Tests
{
    public class Pit11Editions17To22Tests
    {
        [Fact]
        public void Pit11_20_IncomeIsRevenueLessCostsOfBothEmploymentRows()
        {
            Dictionary<string, string> values = new Dictionary<string, string>
            {
                { "P001", "1234563218" },
                { "P025", "1000" },
                { "P026", "100" },
                { "P030", "200" },
                { "P031", "50" },
            };

            ITaxDeclarationForm form = new Pit11_20TaxDeclarationFormType().CreateFromDictionary(values);

            XmlNamespaceManager ns = new XmlNamespaceManager(form.XML.NameTable);
            ns.AddNamespace("d", "http://crd.gov.pl/wzor/2013/10/11/1327/");
            Assert.Equal("1050", form.XML.SelectSingleNode("/d:Deklaracja/d:PozycjeSzczegolowe/d:P_27", ns).InnerText);
        }
    }
}
