/*
 * Picks a form version from the declaration year, read from the P005 field or from the Rok element
 * of a parsed XML declaration. The year 2013 gives 1, 2014 gives 2, and any other, missing or
 * unparsable year gives 3.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms.Vat7_14
{
    class VersionSelector
    {
        internal static int SelectVersion(Dictionary<string, string> values)
        {
            // Version 3 is the fallback when the dictionary is null, the key is absent, or the
            // text is not a number, such as "abc".
            var result = 3;
            int year;
            if (values != null && values.ContainsKey("P005") && Int32.TryParse(values["P005"], out year))
            {
                if (year == 2013)
                {
                    result = 1;
                }
                else if (year == 2014)
                {
                    result = 2;
                }
            }
            return result;
            
        }

        /// <summary>
        /// The document must not be null, since reading its NameTable would throw.
        /// </summary>
        internal static int SelectVersion(XmlDocument xml)
        {
            var result = 3;
            XmlNamespaceManager manager = new XmlNamespaceManager(xml.NameTable);
            manager.AddNamespace("dek", "http://crd.gov.pl/wzor/2013/04/09/1113/");
            manager.AddNamespace("typy", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/");
            // The query yields null when the root or path differs, so the result stays 3.
            var declarationYearNode = xml.SelectSingleNode("/dek:Deklaracja/dek:Naglowek/dek:Rok", manager);
            int year;
            if (declarationYearNode != null && Int32.TryParse(declarationYearNode.InnerText, out year))
            {
                if (year == 2013)
                {
                    result = 1;
                }
                else if (year == 2014)
                {
                    result = 2;
                }
            }
            return result;
        }
    }
}
