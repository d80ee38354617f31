/*
 * Picks a form version number, 2 by default; for an XML document, 1 is returned only when the
 * header code node's wersjaSchemy attribute equals "1-0E".
 */
using System.Collections.Generic;
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms.Pit11_25
{
    internal class VersionSelector
    {
        #region VersionSelector Members

        internal static int SelectVersion(Dictionary<string, string> values)
        {
            return 2;
        }

        internal static int SelectVersion(XmlDocument xml)
        {
            int version = 2;
            // local-name() tests let the path match these elements in any XML namespace.
            XmlNode codeNode = xml.SelectSingleNode("/*[local-name()='Deklaracja']/*[local-name()='Naglowek']/*[local-name()='KodFormularza']");
            if (codeNode != null && codeNode.Attributes["wersjaSchemy"].Value == "1-0E")
            {
                version = 1;
            }
            return version;
        }

        #endregion
    }
}
