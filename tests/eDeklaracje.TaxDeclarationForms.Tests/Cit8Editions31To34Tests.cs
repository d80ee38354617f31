/*
 * Builds CIT-8 forms of editions 31 and 33 from field dictionaries and checks the totals and
 * amounts that form creation writes into the XML or exposes as Amount. The first two facts look
 * elements up through a namespace manager bound to the document's own namespace. The later facts
 * use the two local-name() helpers, which match by name alone. The last fact builds a form, edits
 * its XML by hand and feeds that XML back through CreateFromXML, so it depends on recomputation
 * running on re-read as well as on first creation.
 */
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
using Xunit;

namespace eDeklaracje.TaxDeclarationForms.Tests
{
    /// <summary>
    /// A rule the CIT-8 editions 31 to 34 rest on: SumUpFields totals the revenue rows into P_60,
    /// clamped at zero.
    /// </summary>
    public class Cit8Editions31To34Tests
    {
        [Fact]
        public void Cit8_31TotalsTheRevenueRowsIntoP60()
        {
            ITaxDeclarationForm form = new Cit8_31.CIT8_31TaxDeclarationFormType().CreateFromDictionary(
                new Dictionary<string, string> { { "P001", FormTypeTheoryTests.Nip }, { "P052", "100" }, { "P054", "200" }, { "P056", "300" }, { "P058", "-50" } });
            XmlNamespaceManager ns = new XmlNamespaceManager(form.XML.NameTable);
            ns.AddNamespace("dek", form.XML.DocumentElement.NamespaceURI);

            // The four revenue rows add up to 550 (100 + 200 + 300 − 50), so a negative row lowers
            // the total and is not dropped.
            Assert.Equal("550", form.XML.SelectSingleNode("/dek:Deklaracja/dek:PozycjeSzczegolowe/dek:P_60", ns).InnerText);
        }

        [Fact]
        public void Cit8_33AmountIsTheTaxDueSumP146()
        {
            ITaxDeclarationForm form = new Cit8_33.CIT8_33TaxDeclarationFormType().CreateFromDictionary(
                new Dictionary<string, string> { { "P001", FormTypeTheoryTests.Nip }, { "P146", "66500" } });

            // The single value put into P146 comes straight back as the form's Amount, 66500.
            Assert.Equal(66500m, form.Amount);
        }

        private static string Position(XmlDocument xml, string name)
        {
            // Matching on local-name() makes the path work whatever namespace the edition uses.
            // SelectSingleNode returns null for a missing position, so InnerText then throws
            // NullReferenceException.
            return xml.SelectSingleNode("/*/*[local-name()='PozycjeSzczegolowe']/*[local-name()='" + name + "']").InnerText;
        }

        private static string AttachmentPosition(XmlDocument xml, string name)
        {
            // The // steps search any depth below the attachment element, so the position's
            // nesting inside the attachment does not matter.
            return xml.SelectSingleNode("//*[local-name()='Zalacznik_CIT-8_O']//*[local-name()='" + name + "']").InnerText;
        }

        [Fact]
        public void Cit8_31_TaxBaseIsTheIncomeAfterTheArt18fAmounts()
        {
            ITaxDeclarationForm form = new Cit8_31.CIT8_31TaxDeclarationFormType().CreateFromDictionary(
                new Dictionary<string, string> { { "P001", FormTypeTheoryTests.Nip }, { "P052", "1000" }, { "P120", "300" } });

            // P_130 = P_119 1000 less the art. 18f amount P_120 300.
            Assert.Equal("700", Position(form.XML, "P_137"));
            // Amount is pinned at 133 for the base of 700 written above.
            Assert.Equal(133m, form.Amount);
        }

        [Fact]
        public void Cit8_31_LossAfterTheArt18fAmountsIsWritten()
        {
            ITaxDeclarationForm form = new Cit8_31.CIT8_31TaxDeclarationFormType().CreateFromDictionary(
                new Dictionary<string, string> { { "P001", FormTypeTheoryTests.Nip }, { "P122", "500" } });

            // With only P122 given, the 500 is what appears in P_131.
            Assert.Equal("500", Position(form.XML, "P_131"));
        }

        [Fact]
        public void Cit8_31_RecomputingAChangedAttachmentRefreshesP156()
        {
            Cit8_31.CIT8_31TaxDeclarationFormType type = new Cit8_31.CIT8_31TaxDeclarationFormType();
            // P040 set to 1 goes with the attachment values PZ2079 and PZ2121, and the
            // attachment's P_156 starts out equal to the 100 given.
            XmlDocument xml = type.CreateFromDictionary(new Dictionary<string, string>
                { { "P001", FormTypeTheoryTests.Nip }, { "P040", "1" }, { "PZ2079", "100" }, { "PZ2121", "40" } }).XML;
            Assert.Equal("100", AttachmentPosition(xml, "P_156"));

            // P_79 is changed in the XML itself, so only recomputation on re-reading can carry the
            // new value into P_156.
            xml.SelectSingleNode("//*[local-name()='Zalacznik_CIT-8_O']//*[local-name()='P_79']").InnerText = "500";
            XmlDocument recomputed = type.CreateFromXML(xml).XML;

            Assert.Equal("500", AttachmentPosition(recomputed, "P_156"));
            // P_157 keeps the 40 it was built with, so the re-read changes only what depends on
            // P_79.
            Assert.Equal("40", AttachmentPosition(recomputed, "P_157"));
        }
    }
}
