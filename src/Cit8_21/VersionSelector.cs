using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms.Cit8_21
{
    /// <summary>
    /// Picks the version of CIT-8 (21): 1 (schema v2-1, declarations up to 30.09.2011) or 2
    /// (schema v3-2E, declarations from 1.10.2011).
    /// </summary>
    internal class VersionSelector
    {
        /// <summary>
        /// Returns 1 when the period end (P005) falls before 1.10.2011; a missing or unreadable
        /// date gives 2.
        /// </summary>
        internal static int SelectVersion(Dictionary<string, string> values)
        {
            int version = 2;
            DateTime okresDo;
            if (values != null && values.ContainsKey("P005")
                && DateTime.TryParse(values["P005"], CultureInfo.InvariantCulture, DateTimeStyles.None, out okresDo)
                && okresDo < new DateTime(2011, 10, 1))
            {
                version = 1;
            }
            return version;
        }

        /// <summary>
        /// Version 1 writes the declaration in no namespace, version 2 in its form namespace; so a
        /// Deklaracja found without a namespace gives 1, anything else 2.
        /// </summary>
        internal static int SelectVersion(XmlDocument xml)
        {
            int version = 2;
            if (xml != null && xml.SelectSingleNode("/Deklaracja/Naglowek/KodFormularza") != null)
            {
                version = 1;
            }
            return version;
        }
    }
}
