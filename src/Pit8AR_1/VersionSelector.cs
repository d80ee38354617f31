using System.Collections.Generic;
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms.Pit8AR_1
{
    /// <summary>
    /// Picks the version of PIT-8AR (1) from the year of the declaration (P004, or Naglowek/Rok):
    /// version 1 for the years up to 2010, version 2 from 2011 on, as the two versions'
    /// descriptions say. A missing or unreadable year gives the later version.
    /// </summary>
    internal class VersionSelector
    {
        internal static int SelectVersion(Dictionary<string, string> values)
        {
            string year = null;
            if (values != null)
            {
                values.TryGetValue("P004", out year);
            }
            return SelectVersion(year);
        }

        internal static int SelectVersion(XmlDocument xml)
        {
            // Version 1 writes the declaration in no namespace, version 2 in its own; the year is
            // read by local names so that both are found.
            XmlNode year = xml == null ? null : xml.SelectSingleNode("/*[local-name()='Deklaracja']/*[local-name()='Naglowek']/*[local-name()='Rok']");
            return SelectVersion(year == null ? null : year.InnerText);
        }

        private static int SelectVersion(string year)
        {
            int y;
            if (int.TryParse(year, out y) && y <= 2010)
            {
                return 1;
            }
            return 2;
        }
    }
}
