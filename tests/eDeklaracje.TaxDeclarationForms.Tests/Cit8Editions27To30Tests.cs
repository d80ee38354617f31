/*
 * xUnit tests that build CIT-8 forms of editions 27, 29 and 30 from dictionaries of entered
 * positions and check the values the form types compute into the generated XML. One test also
 * edits the produced XML and runs it back through CreateFromXML to check that dependent positions
 * are recomputed. Both helpers match elements by local-name(), so they work under each edition's
 * namespace. A missing node makes SelectSingleNode return null, and the test then fails with a
 * NullReferenceException.
 */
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
            // The two incomes sum to 1400, and 19 percent of 1400 gives the 266.00 asserted for
            // P_144, written with two decimals.
            Dictionary<string, string> values = new Dictionary<string, string>
            {
                { "P001", "1234563218" },
                { "P048", "1000" },
                { "P049", "400" },
            };

            ITaxDeclarationForm form = new CIT8_30TaxDeclarationFormType().CreateFromDictionary(values);

            XmlNamespaceManager ns = new XmlNamespaceManager(form.XML.NameTable);
            // The prefix must be bound to the exact namespace of the generated form, or the query
            // finds nothing.
            ns.AddNamespace("d", "http://crd.gov.pl/wzor/2021/04/23/10620/");
            Assert.Equal("266.00", form.XML.SelectSingleNode("/d:Deklaracja/d:PozycjeSzczegolowe/d:P_144", ns).InnerText);
        }

        private static string Position(ITaxDeclarationForm form, string name)
        {
            // Looks only at direct children of PozycjeSzczegolowe under the root, so attachment
            // positions with the same name are not matched.
            return form.XML.SelectSingleNode("/*/*[local-name()='PozycjeSzczegolowe']/*[local-name()='" + name + "']").InnerText;
        }

        private static string AttachmentPosition(XmlDocument xml, string name)
        {
            // The descendant axes search the Zalacznik_CIT-8_O attachment wherever it sits, and
            // the first match in document order is returned.
            return xml.SelectSingleNode("//*[local-name()='Zalacznik_CIT-8_O']//*[local-name()='" + name + "']").InnerText;
        }

        [Fact]
        public void Cit8_27_DeductionsAboveTheIncomeLeaveATaxBaseOfZero()
        {
            ITaxDeclarationForm form = new Cit8_27.CIT8_27TaxDeclarationFormType().CreateFromDictionary(
                new Dictionary<string, string> { { "P001", "1234563218" }, { "P039", "1000" }, { "P095", "5000" } });

            // The deductions of 5000 exceed the income of 1000, so the base stays at 0, P_105
            // holds the 4000 difference and no tax is due.
            Assert.Equal("0", Position(form, "P_104"));
            Assert.Equal("4000", Position(form, "P_105"));
            Assert.Equal(0m, form.Amount);
        }

        [Fact]
        public void Cit8_27_LossOfTheSecondColumnAddsItsExemptIncome()
        {
            // Costs of 300 in the second column give the loss P_74 = 300; P_92 = P_76 = 100.
            ITaxDeclarationForm form = new Cit8_27.CIT8_27TaxDeclarationFormType().CreateFromDictionary(
                new Dictionary<string, string> { { "P001", "1234563218" }, { "P050", "300" }, { "P076", "100" } });

            // The asserted 400 is the second-column loss of 300 plus the 100 from P_92.
            Assert.Equal("400", Position(form, "P_94"));
        }

        [Fact]
        public void Cit8_27_RecomputingAChangedAttachmentRefreshesP154()
        {
            Cit8_27.CIT8_27TaxDeclarationFormType type = new Cit8_27.CIT8_27TaxDeclarationFormType();
            XmlDocument xml = type.CreateFromDictionary(new Dictionary<string, string>
                { { "P001", "1234563218" }, { "P032", "1" }, { "PZ2079", "100" }, { "PZ2121", "40" } }).XML;
            // P_154 starts at 100, the value entered as PZ2079.
            Assert.Equal("100", AttachmentPosition(xml, "P_154"));

            // Changing P_79 inside the attachment and recreating the form shows that P_154 is
            // derived from P_79 again, not copied from the first result.
            xml.SelectSingleNode("//*[local-name()='Zalacznik_CIT-8_O']//*[local-name()='P_79']").InnerText = "500";
            XmlDocument recomputed = type.CreateFromXML(xml).XML;

            Assert.Equal("500", AttachmentPosition(recomputed, "P_154"));
            // P_155 keeps the 40 entered as PZ2121, because the edit touched only P_79.
            Assert.Equal("40", AttachmentPosition(recomputed, "P_155"));
        }

        [Fact]
        public void Cit8_29_AttachmentCostsAboveTheIntRangeAreTotalled()
        {
            ITaxDeclarationForm form = new Cit8_29.CIT8_29TaxDeclarationFormType().CreateFromDictionary(
                new Dictionary<string, string> { { "P001", "1234563218" }, { "P037", "1" }, { "PZ2121", "3000000000" } });

            // 3000000000 is above int.MaxValue, 2147483647, so the total survives only if the
            // attachment sums use a wider type than int.
            Assert.Equal("3000000000", AttachmentPosition(form.XML, "P_138"));
        }

        [Fact]
        public void Cit8_30_TaxBaseIsTheIncomeAfterTheArt18fAmounts()
        {
            ITaxDeclarationForm form = new CIT8_30TaxDeclarationFormType().CreateFromDictionary(
                new Dictionary<string, string> { { "P001", "1234563218" }, { "P048", "1000" }, { "P120", "300" } });

            // P_130 = P_119 1000 less the art. 18f amount P_120 300.
            Assert.Equal("700", Position(form, "P_137"));
            // 19 percent of the 700 base is 133.00.
            Assert.Equal("133.00", Position(form, "P_144"));
        }

        [Fact]
        public void Cit8_30_LossAfterTheArt18fAmountsIsWritten()
        {
            ITaxDeclarationForm form = new CIT8_30TaxDeclarationFormType().CreateFromDictionary(
                new Dictionary<string, string> { { "P001", "1234563218" }, { "P122", "500" } });

            // With no income, the 500 entered as P122 is written out as the loss P_131.
            Assert.Equal("500", Position(form, "P_131"));
        }
    }
}
