/*
 * Builds a PIT-40 (20) form and checks the chain of positions from the tax base to the amount due.
 * Amount must equal the P_72 that was written, which ties the exposed amount to the last step of
 * that chain.
 */
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationForms.Pit40_20;
using Xunit;

namespace eDeklaracje.TaxDeclarationForms.Tests
{
    public class Pit40AndPitRTests
    {
        [Fact]
        public void Pit40_20_TaxDueIsTheScaleOnTheRoundedBaseLessTheAdvancesTaken()
        {
            Dictionary<string, string> values = new Dictionary<string, string>
            {
                { "P001", "1234563218" },
                { "P025", "50000" },
                { "P026", "1335" },
                { "P028", "5000" },
                { "P057", "6000" },
            };

            ITaxDeclarationForm form = new Pit40_20TaxDeclarationFormType().CreateFromDictionary(values);

            XmlNamespaceManager ns = new XmlNamespaceManager(form.XML.NameTable);
            ns.AddNamespace("d", "http://crd.gov.pl/wzor/2014/12/12/1921/");
            // P_62 = 50000 - 1335 - 6000; P_63 = 42665 * 0.18 - 556.02; P_71 = 7124; P_72 = P_71 - 5000.
            Assert.Equal("42665", form.XML.SelectSingleNode("/d:Deklaracja/d:PozycjeSzczegolowe/d:P_62", ns).InnerText);
            // The scale result keeps its grosze (7123.68), and rounding comes in only at the next
            // position.
            Assert.Equal("7123.68", form.XML.SelectSingleNode("/d:Deklaracja/d:PozycjeSzczegolowe/d:P_63", ns).InnerText);
            Assert.Equal("2124", form.XML.SelectSingleNode("/d:Deklaracja/d:PozycjeSzczegolowe/d:P_72", ns).InnerText);
            // Amount equals P_72, 2124.
            Assert.Equal(2124m, form.Amount);
        }
    }
}
