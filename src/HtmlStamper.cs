/*
 * Loads an HTML file as XML, finds the table inside the first header div whose class matches one
 * of three variants, appends a reference-number row and a status row, and writes the result back
 * over the same file. If no variant holds a table, the file is neither changed nor saved. The file
 * must be well-formed XML for the load to succeed.
 */
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.TaxDeclarationForms
{
    /// <summary>
    /// Dopisuje do tabeli nagłówka dokumentu HTML numer referencyjny
    /// i status wysłanej deklaracji.
    /// </summary>
    public static class HtmlStamper
    {
        public static void AddSignerInformation(string htmlFilePath, SignatureInformation signer)
        {
            XmlDocument doc = new XmlDocument();
            // With no resolver, external resources the document refers to are not fetched during
            // the load.
            doc.XmlResolver = null;
            doc.Load(htmlFilePath);

            XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);

            // No prefixes are registered, so these paths match only elements in no namespace.
            XmlNode headerTable = doc.SelectSingleNode("//body//div[@class='naglowek']//table", nsmgr)
                ?? doc.SelectSingleNode("//body//div[@class='naglowek-new']//table", nsmgr)
                ?? doc.SelectSingleNode("//body//div[@class='naglowek-gl-new']//table", nsmgr);

            if (headerTable == null)
            {
                return;
            }

            AppendRow(doc, headerTable, "Nr referencyjny", signer.ReferenceNumber);
            // Trim drops the separating space when a part is empty, e.g. number 200 with an empty
            // description gives "200".
            AppendRow(doc, headerTable, "Status", string.Format("{0} {1}", signer.StatusNumber, signer.StatusDescription).Trim());

            doc.Save(htmlFilePath);
        }

        private static void AppendRow(XmlDocument doc, XmlNode tableElement, string label, string value)
        {
            XmlElement row = doc.CreateElement("tr");

            XmlElement labelCell = doc.CreateElement("td");
            labelCell.InnerText = label;
            row.AppendChild(labelCell);

            XmlElement valueCell = doc.CreateElement("td");
            // A null value yields an empty cell rather than failing.
            valueCell.InnerText = value ?? string.Empty;
            row.AppendChild(valueCell);

            // The row becomes the table's last child, after any existing rows or sections.
            tableElement.AppendChild(row);
        }
    }
}
