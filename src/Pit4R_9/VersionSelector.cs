/*
 * Picks a form version number, 2 by default or 1 when the XML header's KodFormularza element has
 * schema version 1-0E.
 */
using System.Collections.Generic;
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms.Pit4R_9
{
    internal class VersionSelector
    {

        /// <summary>
        /// The values are not read, so this overload always returns 2.
        /// </summary>
        internal static int SelectVersion(Dictionary<string, string> values)
        {
            return 2;
        }

        internal static int SelectVersion(XmlDocument xml)
        {
            var version = 2;
            var node = xml.SelectSingleNode("/*[local-name()='Deklaracja']/*[local-name()='Naglowek']/*[local-name()='KodFormularza']");
            // With no header node, version stays 2.
            if (node != null && node.Attributes["wersjaSchemy"].Value == "1-0E")
            {
                version = 1;
            }
            return version;
        }

    }
}
