/*
 * Builds a PIT-4R (7) form and checks two derived positions in one column. A negative input, P033,
 * is added in, so it lowers P_45. The existing comment traces the whole chain.
 */
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationForms.Pit4R_7;
using Xunit;

namespace eDeklaracje.TaxDeclarationForms.Tests
{
    public class Pit4REditions3To8Tests
    {
        [Fact]
        public void Pit4R_7_TaxOfAColumnIsAdvancesLessDeductionsAndThePayoutLessRemuneration()
        {
            Dictionary<string, string> values = new Dictionary<string, string>
            {
                { "P001", "1234563218" },
                { "P015", "1000" },
                { "P033", "-200" },
                { "P057", "100" },
                { "P069", "300" },
                { "P081", "50" },
                { "P129", "250" },
            };

            ITaxDeclarationForm form = new Pit4R_7TaxDeclarationFormType().CreateFromDictionary(values);

            XmlNamespaceManager ns = new XmlNamespaceManager(form.XML.NameTable);
            ns.AddNamespace("d", "http://crd.gov.pl/wzor/2018/02/23/5077/");
            // P_45 = 1000 - 200; P_117 = P_45 + 300 - 100 - 50; P_141 = P_117 - 250.
            Assert.Equal("950", form.XML.SelectSingleNode("/d:Deklaracja/d:PozycjeSzczegolowe/d:P_117", ns).InnerText);
            // P_141 depends on P_117, so a wrong P_117 shows up here as well.
            Assert.Equal("700", form.XML.SelectSingleNode("/d:Deklaracja/d:PozycjeSzczegolowe/d:P_141", ns).InnerText);
        }
    }
}
