/*
 * Checks a PIT-11 (27) income total and the version choice between the two PIT-11 (29) versions.
 * Each version's SelectVersion is given XML written by the other version. It must return the
 * writer's Version, so the choice depends on the XML and not on which instance is asked.
 */
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
using Xunit;

namespace eDeklaracje.TaxDeclarationForms.Tests
{
    public class Pit11Editions23To29Tests
    {
        [Fact]
        public void Pit11_27_IncomeIsRevenueLessCosts()
        {
            Dictionary<string, string> values = new Dictionary<string, string>
            {
                { "P001", "1234563218" },
                { "P029", "5000" },
                { "P030", "1000" },
                { "P034", "200" },
                { "P035", "300" },
            };

            ITaxDeclarationForm form = new Pit11_27.Pit11_27TaxDeclarationFormType().CreateFromDictionary(values);

            // Revenues 5000 and 200 less costs 1000 and 300 give 3900, so the second pair's
            // negative result lowers the total.
            Assert.Equal("3900", form.XML.SelectSingleNode("//*[local-name()='PozycjeSzczegolowe']/*[local-name()='P_31']").InnerText);
        }

        [Fact]
        public void Pit11_29_SelectVersionPicksTheVersionTheXmlWasWrittenIn()
        {
            Dictionary<string, string> values = new Dictionary<string, string> { { "P001", "1234563218" } };
            Pit11_29.Wersja1_1.Pit11_29TaxDeclarationFormType version1 = new Pit11_29.Wersja1_1.Pit11_29TaxDeclarationFormType();
            Pit11_29.Wersja4_0.Pit11_29TaxDeclarationFormType version2 = new Pit11_29.Wersja4_0.Pit11_29TaxDeclarationFormType();

            // The check runs both ways so that neither version simply reports itself.
            Assert.Equal(version1.Version, version2.SelectVersion(version1.CreateFromDictionary(values).XML));
            Assert.Equal(version2.Version, version1.SelectVersion(version2.CreateFromDictionary(values).XML));
        }
    }
}
