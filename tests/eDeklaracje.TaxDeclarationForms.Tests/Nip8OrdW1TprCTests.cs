using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationForms.OrdW1_4;
using Xunit;

namespace eDeklaracje.TaxDeclarationForms.Tests
{
    /// <summary>
    /// NIP-8 (3), ORD-W1 (4) and TPR-C (6) compute no totals (no SumUpFields in these form types);
    /// ORD-W1's job rests on the filer kind (P008) and country (P014) choosing the identity and
    /// address the XML holds, and on the NIP being read back from whichever identity was written.
    /// </summary>
    public class Nip8OrdW1TprCTests
    {
        [Fact]
        public void OrdW1_4_NaturalPersonAbroadGetsPersonIdentityAndForeignAddress()
        {
            Dictionary<string, string> values = new Dictionary<string, string>
            {
                { "P001", "1234563218" },
                { "P006", "1471" },
                { "P008", "2" },
                { "P009", "Kowalski" },
                { "P010", "Jan" },
                { "P011", "1980-05-01" },
                { "P014", "DE" },
                { "P021", "Berlin" },
            };

            ITaxDeclarationForm form = new OrdW1_4TaxDeclarationFormType().CreateFromDictionary(values);

            XmlNamespaceManager ns = new XmlNamespaceManager(form.XML.NameTable);
            ns.AddNamespace("d", "http://crd.gov.pl/wzor/2016/04/04/3233/");
            ns.AddNamespace("t", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/");
            Assert.Equal("Kowalski", form.XML.SelectSingleNode("/d:Deklaracja/d:Podmiot1/d:OsobaFizyczna/d:Nazwisko", ns).InnerText);
            Assert.Equal("DE", form.XML.SelectSingleNode("/d:Deklaracja/d:Podmiot1/d:AdresZamieszkaniaSiedziby/d:AdresZagr/t:KodKraju", ns).InnerText);
            Assert.Equal("1234563218", form.NIP);
            Assert.Empty(form.Validate());
        }
    }
}
