/*
 * Builds CIT-8 forms of several editions from field dictionaries and checks the computed XML and
 * amounts. Each test passes a dictionary of Pnnn values to a form type's CreateFromDictionary. It
 * then reads single elements from form.XML and compares their text, either through a prefix bound
 * to the edition's namespace URI or by local-name(). Some tests also check form.Amount.
 */
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationForms.Cit8_25;
using Xunit;

namespace eDeklaracje.TaxDeclarationForms.Tests
{
    public class Cit8Editions21To26Tests
    {
        [Fact]
        public void Cit8_25_TotalRevenueAndTotalCostsAreSummedAndIncomeIsTheirDifference()
        {
            Dictionary<string, string> values = new Dictionary<string, string>
            {
                { "P001", "1234563218" },
                { "P035", "1000" },
                { "P036", "200" },
                { "P040", "300" },
            };

            ITaxDeclarationForm form = new CIT8_25TaxDeclarationFormType().CreateFromDictionary(values);

            XmlNamespaceManager ns = new XmlNamespaceManager(form.XML.NameTable);
            // The prefix must be bound to the namespace URI the edition 25 XML is written in.
            // Otherwise SelectSingleNode returns null and the InnerText call throws.
            ns.AddNamespace("d", "http://crd.gov.pl/wzor/2017/09/12/4401/");
            // P_39 = 1000 + 200; P_45 = 300; P_46 = P_39 - P_45.
            Assert.Equal("1200", form.XML.SelectSingleNode("/d:Deklaracja/d:PozycjeSzczegolowe/d:P_39", ns).InnerText);
            Assert.Equal("900", form.XML.SelectSingleNode("/d:Deklaracja/d:PozycjeSzczegolowe/d:P_46", ns).InnerText);
        }

        [Fact]
        public void Cit8_21_SelectVersionPicksTheVersionTheXmlWasWrittenIn()
        {
            Dictionary<string, string> values = new Dictionary<string, string> { { "P001", "1234563218" } };
            Cit8_21.Wersja2_1.CIT8_21TaxDeclarationFormType version1 = new Cit8_21.Wersja2_1.CIT8_21TaxDeclarationFormType();
            Cit8_21.Wersja3_2.CIT8_21TaxDeclarationFormType version2 = new Cit8_21.Wersja3_2.CIT8_21TaxDeclarationFormType();

            // The check runs both ways. Each version's SelectVersion, given XML written by the
            // other version, must return that other version's Version, so the answer depends on
            // the XML and not on which instance is asked.
            Assert.Equal(version1.Version, version2.SelectVersion(version1.CreateFromDictionary(values).XML));
            Assert.Equal(version2.Version, version1.SelectVersion(version2.CreateFromDictionary(values).XML));
        }

        [Fact]
        public void Cit8_21_DeductionsAboveTheIncomeLeaveATaxBaseOfZero()
        {
            ITaxDeclarationForm form = new Cit8_21.Wersja3_2.CIT8_21TaxDeclarationFormType().CreateFromDictionary(
                new Dictionary<string, string> { { "P001", "1234563218" }, { "P027", "1000" }, { "P046", "5000" }, { "P053", "19" } });

            // P_44 = 1000 less P_46 = 5000: the 4000 goes to the loss P_52, the base P_51 stays 0.
            Assert.Equal("0", form.XML.SelectSingleNode("//*[local-name()='P_51']").InnerText);
            // With a base of 0 the form's Amount is 0 as well, even though P053 is filled.
            Assert.Equal(0m, form.Amount);
        }

        [Fact]
        public void Cit8_25_DeductionsAboveTheIncomeLeaveATaxBaseOfZero()
        {
            ITaxDeclarationForm form = new CIT8_25TaxDeclarationFormType().CreateFromDictionary(
                new Dictionary<string, string> { { "P001", "1234563218" }, { "P035", "1000" }, { "P057", "5000" } });

            // P035 is 1000 and P057 is 5000, so the excess of 4000 lands in P_67 while P_66 stays
            // 0, and Amount is 0.
            Assert.Equal("0", form.XML.SelectSingleNode("//*[local-name()='P_66']").InnerText);
            Assert.Equal("4000", form.XML.SelectSingleNode("//*[local-name()='P_67']").InnerText);
            Assert.Equal(0m, form.Amount);
        }

        [Fact]
        public void Cit8_26_AnEnteredP153IsKeptBesideP152()
        {
            ITaxDeclarationForm form = new Cit8_26.CIT8_26TaxDeclarationFormType().CreateFromDictionary(
                new Dictionary<string, string> { { "P001", "1234563218" }, { "P032", "1" }, { "PZ2152", "250" }, { "PZ2153", "19" } });

            // The PZ2152 and PZ2153 inputs come out as P_152 and P_153. Both entered values must
            // appear unchanged, and neither overwrites the other.
            Assert.Equal("250", form.XML.SelectSingleNode("//*[local-name()='P_152']").InnerText);
            Assert.Equal("19", form.XML.SelectSingleNode("//*[local-name()='P_153']").InnerText);
        }
    }
}
