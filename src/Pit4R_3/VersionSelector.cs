using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms.Pit4R_3
{
    /// <summary>
    /// This class selects the correct version of the pit form
    /// </summary>
    internal class VersionSelector
    {
        /// <summary>
        /// Selects the version of the form based on a collection of form values
        /// </summary>
        /// <param name="values">Collection of form values</param>
        /// <returns>Form version number</returns>
        internal static int SelectVersion(Dictionary<string, string> values)
        {
            int version = 2;

            if (values != null && values.ContainsKey("P004"))
            {
                int year;

                // An unparsable year falls back to version 2, the same as a missing or null value
                // set.
                if (!int.TryParse(values["P004"], out year))
                    return version;

                // Years up to and including 2010 use the first layout, e.g. 2010 gives 1, 2011
                // gives 2.
                if (year <= 2010)
                {
                    version = 1;
                }
            }

            return version;
        }

        /// <summary>
        /// Selects the version of the form a based on a form xml document
        /// </summary>
        /// <param name="xml">Form xml document</param>
        /// <returns>Form version number</returns>
        internal static int SelectVersion(XmlDocument xml)
        {
            int version = 2;
            // A saved document whose form code element lacks the schema version attribute is read
            // as the first layout; a missing element, or one carrying the attribute, keeps version
            // 2.
            XmlNode versionNode = xml.SelectSingleNode("/Deklaracja/Naglowek/KodFormularza");

            if (versionNode != null && versionNode.Attributes["wersjaSchemy"] == null)
            {
                version = 1;
            }
            return version;
        }
    }
}
