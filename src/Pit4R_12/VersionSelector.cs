/*
 * Picks a form version number: 2 for any value dictionary, and for XML 1 only when the header's
 * form code declares schema 1-0E, otherwise 2.
 */
using System.Collections.Generic;
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms.Pit4R_12
{
    class VersionSelector
    {
        internal static int SelectVersion(Dictionary<string, string> values) 
        {
            return 2;
        }
        internal static int SelectVersion(XmlDocument xml)
        {
            int version = 2;
            // Matching by local-name() finds these elements whatever namespace the document uses.
            XmlNode kodFormularza = xml.SelectSingleNode("/*[local-name()='Deklaracja']/*[local-name()='Naglowek']/*[local-name()='KodFormularza']");
            if (kodFormularza != null && kodFormularza.Attributes["wersjaSchemy"].Value == "1-0E")
            { version = 1; }
            return version;
        }
    }
}
