/*
 * Konwersja między wersjami 1-0 i 1-1
 */
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms.Vat7_18
{
    /// <summary>
    /// Moves a declaration document between the 1-0 and 1-1 schema namespaces, changing the
    /// wersjaSchemy attribute of KodFormularza along the way.
    /// </summary>
    class SchemaTransform10to11to10
    {
        internal bool IsVersion10(XmlDocument xml)
        {
            bool test;
            var nsmgr = new XmlNamespaceManager(xml.NameTable);
            nsmgr.AddNamespace("dek", @"http://crd.gov.pl/wzor/2018/05/17/5376/");
            // The document counts as 1-0 only when KodFormularza is found under the 1-0 namespace;
            // a document in any other namespace gives false.
            if (xml.SelectSingleNode("dek:Deklaracja/dek:Naglowek/dek:KodFormularza", nsmgr) != null)
                test = true;
            else
                test = false;
            return test;
        }

        internal XmlDocument TransformFrom10To11IfNeeded(XmlDocument xml)
        {
            var nsmgr = new XmlNamespaceManager(xml.NameTable);
            nsmgr.AddNamespace("dek", @"http://crd.gov.pl/wzor/2018/05/17/5376/");
            var formNode = xml.SelectSingleNode("dek:Deklaracja/dek:Naglowek/dek:KodFormularza", nsmgr);

            // Without KodFormularza under the 1-0 namespace the document is returned unchanged.
            if (formNode != null)
            {
                var attr = formNode.Attributes["wersjaSchemy"];

                if (attr != null)
                    attr.InnerText = "1-1E";

                // A node's namespace cannot be changed in place, so the whole text is rewritten
                // and reloaded into the same XmlDocument; every occurrence of the namespace text
                // changes, and the returned object is the argument itself.
                string s = xml.OuterXml;
                s = s.Replace("http://crd.gov.pl/wzor/2018/05/17/5376/", "http://crd.gov.pl/wzor/2018/08/27/5658/");
                xml.LoadXml(s);
            }                
            return xml;        
        }

        /// <summary>
        /// Mirror of the method above: 1-1 documents get "1-0E" and the 1-0 namespace; any other
        /// document is returned unchanged.
        /// </summary>
        internal XmlDocument TransformFrom11To10IfNeeded(XmlDocument xml)
        {
            var nsmgr = new XmlNamespaceManager(xml.NameTable);
            nsmgr.AddNamespace("dek", @"http://crd.gov.pl/wzor/2018/08/27/5658/");
            var formNode = xml.SelectSingleNode("dek:Deklaracja/dek:Naglowek/dek:KodFormularza", nsmgr);

            if (formNode != null)
            {
                var attr = formNode.Attributes["wersjaSchemy"];

                if (attr != null)
                    attr.InnerText = "1-0E";

                string s = xml.OuterXml;
                s = s.Replace("http://crd.gov.pl/wzor/2018/08/27/5658/", "http://crd.gov.pl/wzor/2018/05/17/5376/");
                xml.LoadXml(s);
            }
            return xml;
        }
    }
}
