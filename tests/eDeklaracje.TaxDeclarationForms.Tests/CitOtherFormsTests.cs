/*
 * Builds a CIT-ST-8 form from indexed dictionary keys and checks how they become repeated P_E rows
 * and annex positions. The keys carry a row index as their last suffix, and the dictionary lists
 * row 2 before row 1. The test reads the XML through two prefixes, one for the declaration
 * namespace and one for the annex namespace. It ends by requiring that schema validation reports
 * nothing.
 */
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationForms.CitST_8;
using Xunit;

namespace eDeklaracje.TaxDeclarationForms.Tests
{
    public class CitOtherFormsTests
    {
        [Fact]
        public void CitST_8_IndexedBranchRowsBecomePositionsInRowOrderWithTheAnnex()
        {
            Dictionary<string, string> values = new Dictionary<string, string>
            {
                { "P001", "1234563218" },
                { "P010", "Spółka" },
                { "P020", "30" },
                { "PDD_e_2", "Oddział B" },
                { "PDD_g_2", "20" },
                { "PDD_f_1_2", "234567891" },
                { "PDD_e_1", "Oddział A" },
                { "PDD_g_1", "10" },
                { "PDZ1_B_01_1", "Oddział A" },
            };

            ITaxDeclarationForm form = new CITST_8TaxDeclarationFormType().CreateFromDictionary(values);

            XmlNamespaceManager ns = new XmlNamespaceManager(form.XML.NameTable);
            ns.AddNamespace("d", "http://crd.gov.pl/wzor/2021/04/23/10619/");
            ns.AddNamespace("a", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/01/21/eD/CITSTAM/");
            XmlNodeList rows = form.XML.SelectNodes("/d:Deklaracja/d:PozycjeSzczegolowe/d:P_E", ns);
            // Two distinct indexes give two P_E rows.
            Assert.Equal(2, rows.Count);
            // Row 1's name sits first even though its keys were added after row 2's, so rows
            // follow the index and not the order of insertion.
            Assert.Equal("Oddział A", rows[0].SelectSingleNode("d:P_E1", ns).InnerText);
            Assert.Equal("20", rows[1].SelectSingleNode("d:P_G", ns).InnerText);
            // In PDD_f_1_2 the trailing _2 picks row 2, and the f_1 part becomes P_F1 inside that
            // row.
            Assert.Equal("234567891", rows[1].SelectSingleNode("d:P_F1", ns).InnerText);
            // PDZ1_B_01_1 ends up in the annex namespace as P_1 under P_B1.
            Assert.Equal("Oddział A", form.XML.SelectSingleNode("//a:P_B1/a:P_1", ns).InnerText);
            Assert.Empty(form.Validate());
        }
    }
}
