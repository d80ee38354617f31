/*
 * Checks VAT-7 editions 10, 13, 14 and 15. Edition 10 writes elements with no namespace, so plain
 * paths find them. The later editions are read through their namespace. One fact adds net amounts
 * into P_42, and another rounds decimal input to whole zloty before totalling. The edition 14 fact
 * asks SelectVersion to choose among three versions, both from a dictionary year and from existing
 * XML. The last fact checks that the phone and the filing date are copied through as given.
 */
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationForms.Vat7_10;
using Xunit;

namespace eDeklaracje.TaxDeclarationForms.Tests
{
    /// <summary>
    /// The rules of the VAT-7 editions 10 to 15: a total that SumUpFields computes, the version
    /// that VAT-7 (14) picks.
    /// </summary>
    public class Vat7Editions10To15Tests
    {
        [Fact]
        public void Vat7_10SumsTheNetAmountsIntoP42()
        {
            ITaxDeclarationForm form = new Vat7_10TaxDeclarationFormType().CreateFromDictionary(new Dictionary<string, string>
            {
                { "P001", FormTypeTheoryTests.Nip },
                { "P020", "100" },
                { "P021", "50" },
                { "P022", "30" },
                { "P025", "7" },
            });

            // P_42 = 100 + 50 + 30 = 180, and P025 does not enter that sum.
            Assert.Equal("180", form.XML.SelectSingleNode("/Deklaracja/PozycjeSzczegolowe/P_42").InnerText);
            // The 7 from P025 shows up as P_43.
            Assert.Equal("7", form.XML.SelectSingleNode("/Deklaracja/PozycjeSzczegolowe/P_43").InnerText);
        }

        [Fact]
        public void Vat7_13RoundsTheAmountsToWholeZloty()
        {
            ITaxDeclarationForm form = new Vat7_13.Vat7_13TaxDeclarationFormType().CreateFromDictionary(new Dictionary<string, string>
            {
                { "P001", FormTypeTheoryTests.Nip },
                { "P020", "1000.60" },
                { "P021", "200.70" },
            });

            XmlNamespaceManager ns = new XmlNamespaceManager(form.XML.NameTable);
            ns.AddNamespace("d", "http://crd.gov.pl/wzor/2013/01/17/1085/");
            // 1000.60 rounds to 1001.
            Assert.Equal("1001", form.XML.SelectSingleNode("/d:Deklaracja/d:PozycjeSzczegolowe/d:P_20", ns).InnerText);
            // 200.70 rounds to 201, and P_45 adds the rounded values: 1001 + 201 = 1202, not
            // 1201.30.
            Assert.Equal("1202", form.XML.SelectSingleNode("/d:Deklaracja/d:PozycjeSzczegolowe/d:P_45", ns).InnerText);
        }

        [Fact]
        public void Vat7_14PicksItsVersionFromTheYear()
        {
            ITaxDeclarationFormType formType = new Vat7_14.Wersja2015.Vat7_14TaxDeclarationFormType();
            // This 2014 form is built without a NIP, because only its XML is needed for the
            // version choice.
            ITaxDeclarationForm form2014 = new Vat7_14.Wersja2014.Vat7_14TaxDeclarationFormType().CreateFromDictionary(new Dictionary<string, string> { { "P005", "2014" } });

            Assert.Equal(1, formType.SelectVersion(new Dictionary<string, string> { { "P005", "2013" } }));
            // The XML written by the 2014 type is placed as version 2 by the 2015 type.
            Assert.Equal(2, formType.SelectVersion(form2014.XML));
            // From a dictionary, the year in P005 decides the version: 2013 gives 1 and 2015 gives
            // 3.
            Assert.Equal(3, formType.SelectVersion(new Dictionary<string, string> { { "P005", "2015" } }));
        }

        [Fact]
        public void Vat7_15WritesThePhoneAndFilingDate()
        {
            ITaxDeclarationForm form = new Vat7_15.Vat7_15TaxDeclarationFormType().CreateFromDictionary(new Dictionary<string, string>
            {
                { "P001", FormTypeTheoryTests.Nip },
                { "P068", "Jan" },
                { "P071", "585551234" },
                { "P072", "2015-10-20" },
            });

            XmlNamespaceManager ns = new XmlNamespaceManager(form.XML.NameTable);
            ns.AddNamespace("d", "http://crd.gov.pl/wzor/2015/09/04/2567/");
            Assert.Equal("585551234", form.XML.SelectSingleNode("/d:Deklaracja/d:PozycjeSzczegolowe/d:P_71", ns).InnerText);
            // The date string comes back in the same yyyy-MM-dd form it was given in.
            Assert.Equal("2015-10-20", form.XML.SelectSingleNode("/d:Deklaracja/d:PozycjeSzczegolowe/d:P_72", ns).InnerText);
        }
    }
}
