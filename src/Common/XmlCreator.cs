using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace eDeklaracje.TaxDeclarationForms
{
    /// <summary>
    /// Turns a generated declaration class into its XML document and back.
    /// </summary>
    public class XmlCreator<T>
    {
        private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(T));
        private readonly bool indentXml;

        public XmlCreator(bool indentXml)
        {
            this.indentXml = indentXml;
        }

        /// <summary>
        /// Serializes the object; the root element is in the class's namespace with no prefix.
        /// </summary>
        public XmlDocument Create(T declaration)
        {
            MemoryStream text = new MemoryStream();
            XmlWriterSettings settings = new XmlWriterSettings { Indent = this.indentXml, Encoding = new UTF8Encoding(false) };
            using (XmlWriter writer = XmlWriter.Create(text, settings))
            {
                Serializer.Serialize(writer, declaration);
            }
            text.Position = 0;
            XmlDocument document = new XmlDocument();
            document.Load(text);
            return document;
        }

        public T Create(XmlDocument document)
        {
            using (XmlReader reader = new XmlNodeReader(document))
            {
                return (T)Serializer.Deserialize(reader);
            }
        }
    }
}
