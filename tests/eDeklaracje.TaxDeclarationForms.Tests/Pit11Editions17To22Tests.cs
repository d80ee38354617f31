/*
 * Builds PIT-11 forms of editions 18, 20 and 22 from dictionaries. The tests check a computed
 * income total, the default filing purpose, and the ORD-ZU attachment that a correction carries.
 * Edition 20 is queried through a namespace prefix. Edition 22 is queried by local-name(). Edition
 * 18 is queried by plain unprefixed names, which match only elements in no namespace.
 */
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
            // P_27 adds the income of both rows: (1000 − 100) + (200 − 50) = 1050.
            Assert.Equal("1050", form.XML.SelectSingleNode("/d:Deklaracja/d:PozycjeSzczegolowe/d:P_27", ns).InnerText);
        }

        [Fact]
        public void Pit11_22_AMissingPurposeGivesAFirstFilingWithoutOrdZu()
        {
            Dictionary<string, string> values = new Dictionary<string, string> { { "P001", "1234563218" } };

            ITaxDeclarationForm form = new Pit11_22.Pit11_22TaxDeclarationFormType().CreateFromDictionary(values);

            // With only the NIP given, CelZlozenia becomes 1 and no ORD-ZU attachment is written.
            Assert.Equal("1", form.XML.SelectSingleNode("//*[local-name()='Naglowek']/*[local-name()='CelZlozenia']").InnerText);
            Assert.Null(form.XML.SelectSingleNode("//*[local-name()='Zalacznik_ORD-ZU']"));
        }

        [Fact]
        public void Pit11_18_CorrectionOrdZuHeaderHoldsTheFormCode()
        {
            // P006 set to 2 marks a correction, and PZ1013 fills the ORD-ZU justification that
            // comes with it.
            Dictionary<string, string> values = new Dictionary<string, string>
            {
                { "P001", "1234563218" },
                { "P006", "2" },
                { "PZ1013", "Błędna kwota przychodu" },
            };

            ITaxDeclarationForm form = new Pit11_18.Pit11_18TaxDeclarationFormType().CreateFromDictionary(values);

            // The path has no prefixes, so this edition writes its elements without a namespace.
            Assert.Equal("ORD-ZU", form.XML.SelectSingleNode("/Deklaracja/Zalaczniki/Zalacznik_ORD-ZU/Naglowek/KodFormularza").InnerText);
        }
    }
}
