using System.Xml;
using System.Xml.Xsl;

namespace eDeklaracje.TaxDeclarationForms
{
    /// <summary>
    /// Turns a declaration into a printable HTML page with a stylesheet embedded in this assembly.
    /// </summary>
    public static class XslTransformer
    {
        /// <summary>
        /// Writes the transformed document to outputFileName and returns that path.
        /// </summary>
        public static string GetTransformedDocument(XmlDocument xml, string xslFileName, string outputFileName)
        {
            XslCompiledTransform transform = new XslCompiledTransform();
            using (XmlReader stylesheet = EmbeddedResources.OpenXml(xslFileName))
            {
                transform.Load(stylesheet, XsltSettings.Default, new EmbeddedResources());
            }
            using (XmlWriter writer = XmlWriter.Create(outputFileName, transform.OutputSettings))
            {
                transform.Transform(xml, writer);
            }
            return outputFileName;
        }
    }
}
