using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;

namespace eDeklaracje.TaxDeclarationForms
{
    /// <summary>
    /// Validates a declaration against a schema embedded in this assembly.
    /// </summary>
    public class XmlValidator
    {
        /// <summary>
        /// Returns every schema message; empty when the document is valid. An invalid or empty
        /// document gives messages, not an exception.
        /// </summary>
        public string[] Validate(XmlDocument xml, string schemaFileName)
        {
            List<string> messages = new List<string>();
            XmlSchemaSet schemas = new XmlSchemaSet { XmlResolver = new EmbeddedResources() };
            using (XmlReader schema = EmbeddedResources.OpenXml(schemaFileName))
            {
                schemas.Add(null, schema);
            }

            XmlReaderSettings settings = new XmlReaderSettings { ValidationType = ValidationType.Schema, Schemas = schemas };
            settings.ValidationEventHandler += (sender, e) => messages.Add(e.Message);
            try
            {
                using (XmlReader reader = XmlReader.Create(new XmlNodeReader(xml), settings))
                {
                    while (reader.Read())
                    {
                    }
                }
            }
            catch (XmlException e)
            {
                messages.Add(e.Message);
            }
            if (xml.DocumentElement == null && messages.Count == 0)
            {
                messages.Add("The document has no root element.");
            }
            return messages.ToArray();
        }
    }
}
