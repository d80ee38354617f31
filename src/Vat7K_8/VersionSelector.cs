/*
 * Maps a declaration's year to a form version. Both overloads read the year, either from key P005
 * of a field dictionary or from the header's Rok element of an XML document, and return 1 for
 * 2013, 2 for 2014 and 3 otherwise.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.XPath;

namespace eDeklaracje.TaxDeclarationForms.Vat7K_8
{
    internal class VersionSelector
    {
        internal static int SelectVersion(Dictionary<string, string> values)
        {
            // 3 also covers a null dictionary, a missing key, and text that int.TryParse rejects.
            int version = 3;

            int year;
            if ((values != null)
                && values.ContainsKey("P005") && int.TryParse(values["P005"], out year)
                )
            {
                if (year == 2013)
                {
                    version = 1;
                }
                else if (year == 2014)
                {
                    version = 2;
                }
            }
            return version;
        }
        internal static int SelectVersion(XmlDocument xml)
        {
            int version = 3;

            XmlNamespaceManager nsManager = new XmlNamespaceManager(xml.NameTable);
            nsManager.AddNamespace("dek", "http://crd.gov.pl/wzor/2013/04/09/1114/");
            nsManager.AddNamespace("typy", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/");

            // A document with no match, for example one whose root is in another namespace, gives
            // null here and so version 3.
            XmlNode year = xml.SelectSingleNode("/dek:Deklaracja/dek:Naglowek/dek:Rok", nsManager);
            int y;
            if ((year != null)
                && int.TryParse(year.InnerText, out y)
                )
            {
                if (y == 2013)
                {
                    version = 1;
                }
                else if (y == 2014)
                {
                    version = 2;
                }
            }
            return version;
        }
    }
}
