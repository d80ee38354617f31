/*
 * Tests two form types through their public factory methods: a Vat7K_11 form is built from a field
 * dictionary, its XML is edited and then reloaded to check that a derived field is recomputed, and
 * a VatUEK_5 form is checked for writing a contractor number unchanged into its XML.
 */
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationForms.Vat7K_11;
using Xunit;

namespace eDeklaracje.TaxDeclarationForms.Tests
{
    public class Vat7KEditions10To14AndVatUETests
    {
        [Fact]
        public void Vat7K_11_ReadingXmlRecomputesPayableTax()
        {
            Vat7K_11TaxDeclarationFormType formType = new Vat7K_11TaxDeclarationFormType();
            Dictionary<string, string> values = new Dictionary<string, string>
            {
                { "P001", "1234563218" },
                { "P020", "230" },
                { "P046", "100" },
            };
            XmlDocument xml = formType.CreateFromDictionary(values).XML;
            XmlNamespaceManager ns = new XmlNamespaceManager(xml.NameTable);
            ns.AddNamespace("d", "http://crd.gov.pl/wzor/2016/08/05/3413/");
            // Because P_20 is changed after creation, the reload can only yield 200 (300 minus the
            // 100 in P_46) if it recomputes from the edited XML rather than reusing a value based
            // on the dictionary's 230.
            xml.SelectSingleNode("/d:Deklaracja/d:PozycjeSzczegolowe/d:P_20", ns).InnerText = "300";

            ITaxDeclarationForm form = formType.CreateFromXML(xml);

            ns = new XmlNamespaceManager(form.XML.NameTable);
            ns.AddNamespace("d", "http://crd.gov.pl/wzor/2016/08/05/3413/");
            Assert.Equal("200", form.XML.SelectSingleNode("/d:Deklaracja/d:PozycjeSzczegolowe/d:P_54", ns).InnerText);
        }

        [Fact]
        public void VatUEK_5_ReplacedContractorVatNumberIsWrittenAsEntered()
        {
            ITaxDeclarationForm form = new VatUEK_5.VatUEK_5TaxDeclarationFormType().CreateFromDictionary(new Dictionary<string, string>
            {
                { "P001", "1234563218" },
                { "P_CBa_1", "DE" },
                { "P_CBc_1", "987654321B02" },
            });

            // The local-name() test matches the element in any namespace, and SelectSingleNode
            // returns the first P_CBc in document order.
            Assert.Equal("987654321B02", form.XML.SelectSingleNode("//*[local-name()='P_CBc']").InnerText);
        }
    }
}
