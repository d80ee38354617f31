using System.Collections.Generic;
using eDeklaracje.TaxDeclarationFormContracts;
using Xunit;

namespace eDeklaracje.TaxDeclarationForms.Tests
{
    // No IFT-1 or IFT-2R form type sums up fields; this checks the payer address rule instead.
    public class Ift1AndIft2RTests
    {
        /// <summary>
        /// A payer country other than PL moves the address into the AdresZagr branch, and the
        /// result still validates.
        /// </summary>
        [Fact]
        public void Ift2R_12_PayerOutsidePolandGetsTheForeignAddress()
        {
            Dictionary<string, string> values = new Dictionary<string, string>
            {
                { "P001", "1234563218" },
                { "P009_1", "Firma" },
                { "P010", "DE" },
                { "P017", "Berlin" },
            };

            ITaxDeclarationForm form = new Ift2R_12.Ift2R_12TaxDeclarationFormType().CreateFromDictionary(values);

            // The country code DE from P010 is written under AdresZagr inside
            // AdresZamieszkaniaSiedziby.
            Assert.Equal("DE", form.XML.SelectSingleNode("//*[local-name()='AdresZamieszkaniaSiedziby']/*[local-name()='AdresZagr']/*[local-name()='KodKraju']").InnerText);
            Assert.Empty(form.Validate());
        }

        /// <summary>
        /// The tax office code in the header is taken from P006 and not from any address field.
        /// </summary>
        [Fact]
        public void Ift2R_12_KodUrzeduComesFromP006()
        {
            Dictionary<string, string> values = new Dictionary<string, string>
            {
                { "P001", "1234563218" },
                { "P006", "1471" },
            };

            ITaxDeclarationForm form = new Ift2R_12.Ift2R_12TaxDeclarationFormType().CreateFromDictionary(values);

            Assert.Equal("1471", form.XML.SelectSingleNode("//*[local-name()='Naglowek']/*[local-name()='KodUrzedu']").InnerText);
        }
    }
}
