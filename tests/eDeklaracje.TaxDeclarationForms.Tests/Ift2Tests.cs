/*
 * Builds IFT-2 edition 10 forms from field dictionaries and reads back parts of the taxpayer
 * section Podmiot2. Each test creates a fresh Ift2_10TaxDeclarationFormType and passes a
 * dictionary to CreateFromDictionary. It then queries form.XML with the prefix d bound to that
 * edition's namespace URI.
 */
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationForms.Ift2_10;
using Xunit;

namespace eDeklaracje.TaxDeclarationForms.Tests
{
    /// <summary>
    /// IFT-2 computes no totals (no SumUpFields in the family); its job rests on the taxpayer's
    /// identification landing in the XML from the fields the catalogue names.
    /// </summary>
    public class Ift2Tests
    {
        [Fact]
        public void Ift2_10_TaxpayerIdentificationComesFromItsCatalogueFields()
        {
            Dictionary<string, string> values = new Dictionary<string, string>
            {
                { "P001", "1234563218" },
                { "P019", "9876543210" },
                { "P020", "Foreign Company Ltd" },
                { "P022", "2" },
                { "P023", "DE123456789" },
            };

            ITaxDeclarationForm form = new Ift2_10TaxDeclarationFormType().CreateFromDictionary(values);

            XmlNamespaceManager ns = new XmlNamespaceManager(form.XML.NameTable);
            ns.AddNamespace("d", "http://crd.gov.pl/wzor/2022/06/24/11589/");
            // The assertions below query relative to this node. A missing OsobaNieFizZagr would
            // make them throw rather than fail an equality check.
            XmlNode taxpayer = form.XML.SelectSingleNode("/d:Deklaracja/d:Podmiot2/d:OsobaNieFizZagr", ns);
            // P022 must come back as the RodzajIdentyfikacji text 2, and P023 as
            // NumerIdentyfikacyjnyPodatnika unchanged.
            Assert.Equal("2", taxpayer.SelectSingleNode("d:RodzajIdentyfikacji", ns).InnerText);
            Assert.Equal("DE123456789", taxpayer.SelectSingleNode("d:NumerIdentyfikacyjnyPodatnika", ns).InnerText);
        }

        [Fact]
        public void Ift2_10_SeatAddressIsWrittenOnlyWhenItsCountryIsGiven()
        {
            Dictionary<string, string> values = new Dictionary<string, string>
            {
                { "P001", "1234563218" },
                { "P020", "Foreign Company Ltd" },
            };
            // The manager gets its own NameTable because two documents are built in this test.
            // Prefix lookup needs only the namespace URI, so one manager serves both.
            XmlNamespaceManager ns = new XmlNamespaceManager(new NameTable());
            ns.AddNamespace("d", "http://crd.gov.pl/wzor/2022/06/24/11589/");

            ITaxDeclarationForm form = new Ift2_10TaxDeclarationFormType().CreateFromDictionary(values);
            // With no P026 the whole AdresSiedziby element is left out, so the query returns null.
            Assert.Null(form.XML.SelectSingleNode("/d:Deklaracja/d:Podmiot2/d:AdresSiedziby", ns));

            // The same dictionary gains P026, so the second form is built from P001, P020 and
            // P026, and the code DE is expected as KodKraju.
            values.Add("P026", "DE");
            form = new Ift2_10TaxDeclarationFormType().CreateFromDictionary(values);
            Assert.Equal("DE", form.XML.SelectSingleNode("/d:Deklaracja/d:Podmiot2/d:AdresSiedziby/d:KodKraju", ns).InnerText);
        }

        [Fact]
        public void Ift2_10_KodKrajuWydaniaComesFromP024()
        {
            Dictionary<string, string> values = new Dictionary<string, string>
            {
                { "P001", "1234563218" },
                { "P010", "PL" },
                { "P024", "DE" },
            };

            ITaxDeclarationForm form = new Ift2_10TaxDeclarationFormType().CreateFromDictionary(values);

            XmlNamespaceManager ns = new XmlNamespaceManager(form.XML.NameTable);
            ns.AddNamespace("d", "http://crd.gov.pl/wzor/2022/06/24/11589/");
            // P010 is PL here, and P024 set to DE must reach KodKrajuWydania as the same text.
            Assert.Equal("DE", form.XML.SelectSingleNode("/d:Deklaracja/d:Podmiot2/d:OsobaNieFizZagr/d:KodKrajuWydania", ns).InnerText);
        }
    }
}
