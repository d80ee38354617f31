/*
 * Tests build VAT-7K forms of editions 8 and 9 from dictionaries of field codes and values, then
 * read single positions back from the generated XML with XPath. The XPath prefix is bound to the
 * namespace of the document element, so each query follows whatever namespace the edition writes.
 * One test checks version selection instead: the 2015 form type is asked to pick a version for the
 * year 2014 and must answer with the version number of the 2014 form type.
 */
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
using Xunit;

namespace eDeklaracje.TaxDeclarationForms.Tests
{
    /// <summary>
    /// The rules the VAT-7K editions 5 to 9 rest on: a total that SumUpFields computes, and the
    /// year that picks the version of VAT-7K (8).
    /// </summary>
    public class Vat7KEditions5To9Tests
    {
        [Fact]
        public void Vat7K9TotalsTheTaxDueLessTheSubtractedPosition()
        {
            ITaxDeclarationForm form = new Vat7K_9.Vat7K_9TaxDeclarationFormType().CreateFromDictionary(
                new Dictionary<string, string> { { "P001", FormTypeTheoryTests.Nip }, { "P016", "500" }, { "P018", "30" }, { "P037", "20" } });
            XmlNamespaceManager ns = new XmlNamespaceManager(form.XML.NameTable);
            // Without this binding the prefixed path matches nothing, SelectSingleNode returns
            // null and reading InnerText throws.
            ns.AddNamespace("dek", form.XML.DocumentElement.NamespaceURI);

            // Expects 510, which is the 500 of P016 plus the 30 of P018, less the 20 of P037.
            Assert.Equal("510", form.XML.SelectSingleNode("/dek:Deklaracja/dek:PozycjeSzczegolowe/dek:P_39", ns).InnerText);
        }

        [Fact]
        public void Vat7K9WritesThePhoneAndTheFilingDate()
        {
            ITaxDeclarationForm form = new Vat7K_9.Vat7K_9TaxDeclarationFormType().CreateFromDictionary(
                new Dictionary<string, string> { { "P001", FormTypeTheoryTests.Nip }, { "P068", "Jan" }, { "P069", "Kłos" }, { "P071", "585551234" }, { "P072", "2015-10-20" } });
            XmlNamespaceManager ns = new XmlNamespaceManager(form.XML.NameTable);
            ns.AddNamespace("dek", form.XML.DocumentElement.NamespaceURI);

            Assert.Equal("585551234", form.XML.SelectSingleNode("/dek:Deklaracja/dek:PozycjeSzczegolowe/dek:P_71", ns).InnerText);
            Assert.Equal("2015-10-20", form.XML.SelectSingleNode("/dek:Deklaracja/dek:PozycjeSzczegolowe/dek:P_72", ns).InnerText);
        }

        [Fact]
        public void Vat7K8Of2014RoundsTheAmountsToWholeZloty()
        {
            ITaxDeclarationForm form = new Vat7K_8.Wersja2014.Vat7K_8TaxDeclarationFormType().CreateFromDictionary(
                new Dictionary<string, string> { { "P001", FormTypeTheoryTests.Nip }, { "P016", "230.60" }, { "P018", "40" } });
            XmlNamespaceManager ns = new XmlNamespaceManager(form.XML.NameTable);
            ns.AddNamespace("dek", form.XML.DocumentElement.NamespaceURI);

            // The 230.60 given for P016 must come out as 231, rounded to whole zloty.
            Assert.Equal("231", form.XML.SelectSingleNode("/dek:Deklaracja/dek:PozycjeSzczegolowe/dek:P_16", ns).InnerText);
            // Expects 271, the rounded 231 plus the 40 of P018.
            Assert.Equal("271", form.XML.SelectSingleNode("/dek:Deklaracja/dek:PozycjeSzczegolowe/dek:P_36", ns).InnerText);
        }

        [Fact]
        public void Vat7K8DeclarationOf2014IsGivenTheVersionOf2014()
        {
            Vat7K_8.Wersja2014.Vat7K_8TaxDeclarationFormType version2014 = new Vat7K_8.Wersja2014.Vat7K_8TaxDeclarationFormType();

            // Only P005, the year, is passed, and the call is made on the 2015 type.
            int selected = new Vat7K_8.Wersja2015.Vat7K_8TaxDeclarationFormType().SelectVersion(new Dictionary<string, string> { { "P005", "2014" } });

            Assert.Equal(version2014.Version, selected);
        }
    }
}
