/*
 * Picks form version 1 or 2, from imported field values or from an existing XML document; both
 * overloads start at 2 and swallow every exception, so any lookup or parse failure also yields 2.
 */
namespace eDeklaracje.TaxDeclarationForms.VatUE_5
{
    using System.Collections.Generic;
    using System.Xml;
    using TaxDeclarationFormContracts.DataTypes;

    class VersionSelector
    {
        /// <summary>
        /// Wybranie wersji wzoru deklaracji
        /// </summary>
        /// <param name="values">Dane do deklaracji</param>
        /// <returns>Zwraca numer wersji</returns>
        internal static int SelectVersion(Dictionary<string, string> values)
        {
            int wariant = 2;

            try
            {

                // P005 is the year field also used for the header year: "2020" gives 1 and "2021"
                // keeps 2, while a null dictionary or an absent key keeps 2.
                if (values != null && values.ContainsKey("P005") && (int)new IntegerDT().GetValueFromImport(values["P005"]) <= 2020)
                {
                    wariant = 1;
                }

            }
            catch
            {
            }

            return wariant;
        }

        internal static int SelectVersion(XmlDocument xml)
        {
            int wersja = 2;

            try
            {
                string wersjaSchemy = null;

                var naglowekNode = xml.SelectSingleNode("/*[local-name()='Deklaracja']/*[local-name()='Naglowek']/*[local-name()='KodFormularza']");

                wersjaSchemy = naglowekNode.Attributes["wersjaSchemy"].Value;

                // Only "1-0E" selects 1; a missing node or attribute throws and leaves 2.
                if (wersjaSchemy == "1-0E") wersja = 1;
            }
            catch
            {
            }

            return wersja;
        }
    }
}
