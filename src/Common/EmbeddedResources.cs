using System;
using System.IO;
using System.Reflection;
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms
{
    /// <summary>
    /// Opens the schemas, stylesheets and PDF templates embedded in this assembly under their
    /// file names, and resolves xsd:import, xsl:include and xsl:import to them.
    /// </summary>
    internal class EmbeddedResources : XmlResolver
    {
        private const string BaseUri = "resource:///";

        public static Stream Open(string fileName)
        {
            Stream stream = typeof(EmbeddedResources).Assembly.GetManifestResourceStream(fileName);
            if (stream == null)
            {
                throw new FileNotFoundException("No embedded resource named " + fileName, fileName);
            }
            return stream;
        }

        /// <summary>
        /// A reader over the resource whose base URI lets relative references resolve through
        /// this resolver.
        /// </summary>
        public static XmlReader OpenXml(string fileName)
        {
            XmlReaderSettings settings = new XmlReaderSettings { XmlResolver = new EmbeddedResources(), DtdProcessing = DtdProcessing.Ignore };
            return XmlReader.Create(Open(fileName), settings, BaseUri + Uri.EscapeDataString(fileName));
        }

        public override object GetEntity(Uri absoluteUri, string role, Type ofObjectToReturn)
        {
            return Open(Uri.UnescapeDataString(absoluteUri.Segments[absoluteUri.Segments.Length - 1]));
        }

        public override Uri ResolveUri(Uri baseUri, string relativeUri)
        {
            return new Uri(new Uri(BaseUri), Uri.EscapeDataString(Path.GetFileName(relativeUri)));
        }
    }
}
