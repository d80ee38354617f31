/*
 * Builds a PIT-4R (13) form from five amounts and checks that P_171, the advance to pay, comes out
 * at 900. The XML is read through this edition's namespace.
 */
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationForms.Pit4R_13;
using Xunit;

namespace eDeklaracje.TaxDeclarationForms.Tests
{
    public class Pit4REditions9To13Tests
    {
        [Fact]
        public void Pit4R_13_AdvanceToPayIsMonthTotalLessDeductions()
        {
            Dictionary<string, string> values = new Dictionary<string, string>
            {
                { "P001", "1234563218" },
                { "P016", "1000" },
                { "P034", "500" },
                { "P082", "300" },
                { "P134", "200" },
                { "P159", "100" },
            };

            ITaxDeclarationForm form = new Pit4R_13TaxDeclarationFormType().CreateFromDictionary(values);

            XmlNamespaceManager ns = new XmlNamespaceManager(form.XML.NameTable);
            ns.AddNamespace("d", "http://crd.gov.pl/wzor/2023/11/07/12978/");
            // The expected 900 is the only figure pinned for the five inputs given above.
            Assert.Equal("900", form.XML.SelectSingleNode("/d:Deklaracja/d:PozycjeSzczegolowe/d:P_171", ns).InnerText);
        }
    }
}
