using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
using Xunit;

namespace eDeklaracje.TaxDeclarationForms.Tests
{
    /// <summary>
    /// The rule the PIT-8AR editions 1 to 7 rest on: a total that SumUpFields computes.
    /// </summary>
    public class Pit8AREditions1To7Tests
    {
        [Fact]
        public void Pit8AR6TotalsTheFirstColumnOfEveryMonthRow()
        {
            // P_9, P_21 and P_81 are the first column of three month rows; P_81 is a decimal row.
            ITaxDeclarationForm form = new Pit8AR_6.Pit8AR_6TaxDeclarationFormType().CreateFromDictionary(
                new Dictionary<string, string> { { "P001", FormTypeTheoryTests.Nip }, { "P009", "100" }, { "P021", "50" }, { "P081", "25" } });
            XmlNamespaceManager ns = new XmlNamespaceManager(form.XML.NameTable);
            ns.AddNamespace("dek", form.XML.DocumentElement.NamespaceURI);

            Assert.Equal("175", form.XML.SelectSingleNode("/dek:Deklaracja/dek:PozycjeSzczegolowe/dek:P_177", ns).InnerText);
        }
    }
}
