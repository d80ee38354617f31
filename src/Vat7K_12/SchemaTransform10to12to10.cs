/*
 * Moves a declaration document between two namespace URIs and the matching wersjaSchemy attribute
 * values, in both directions. Each transform acts only when KodFormularza is found under the
 * source namespace, and otherwise returns the document unchanged.
 */
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms.Vat7K_12
{
	internal class SchemaTransform10to12to10
	{
		internal bool IsVersion10(XmlDocument xml)
		{
			bool result;

			XmlNamespaceManager xNs = new XmlNamespaceManager(xml.NameTable);
			xNs.AddNamespace("dek", @"http://crd.gov.pl/wzor/2018/05/17/5375/");

			// The document counts as version 10 only when this path resolves under the first
			// namespace URI.
			if (xml.SelectSingleNode(@"dek:Deklaracja/dek:Naglowek/dek:KodFormularza", xNs) != null)
			{
				result = true;
			}
			else
			{
				result = false;
			}

			return result;
		}
		
		internal XmlDocument TransformFrom10To12IfNeeded(XmlDocument xml)
		{
			XmlNamespaceManager xNs = new XmlNamespaceManager(xml.NameTable);
			xNs.AddNamespace("dek", @"http://crd.gov.pl/wzor/2018/05/17/5375/");

			XmlNode kodFormularzaNode = xml.SelectSingleNode(@"dek:Deklaracja/dek:Naglowek/dek:KodFormularza", xNs);
			
			if (kodFormularzaNode != null)
			{
				XmlAttribute schemaVersionAttribute = kodFormularzaNode.Attributes["wersjaSchemy"];
				if (schemaVersionAttribute != null)
				{
					// The attribute is updated before serializing, so the new value is carried
					// into the reloaded text.
					schemaVersionAttribute.InnerText = "1-2E";
				}

				string declarationXmlString = xml.OuterXml;
				// The replacement runs over the whole serialized text, so every occurrence of the
				// URI changes, including any in text content.
				declarationXmlString = declarationXmlString.Replace(
					@"http://crd.gov.pl/wzor/2018/05/17/5375/",
					@"http://crd.gov.pl/wzor/2018/08/28/5663/");
				
				// The same XmlDocument instance is reloaded and returned, so the caller's object
				// is modified in place.
				xml.LoadXml(declarationXmlString);
			}

			return xml;
		}

		internal XmlDocument TransformFrom12To10IfNeeded(XmlDocument xml)
		{
			XmlNamespaceManager xNs = new XmlNamespaceManager(xml.NameTable);
			xNs.AddNamespace("dek", @"http://crd.gov.pl/wzor/2018/08/28/5663/");

			XmlNode kodFormularzaNode = xml.SelectSingleNode(@"dek:Deklaracja/dek:Naglowek/dek:KodFormularza", xNs);
			
			if (kodFormularzaNode != null)
			{
				XmlAttribute schemaVersionAttribute = kodFormularzaNode.Attributes["wersjaSchemy"];
				if (schemaVersionAttribute != null)
				{
					schemaVersionAttribute.InnerText = "1-0E";
				}

				string declarationXmlString = xml.OuterXml;
				declarationXmlString = declarationXmlString.Replace(
					@"http://crd.gov.pl/wzor/2018/08/28/5663/",
					@"http://crd.gov.pl/wzor/2018/05/17/5375/");

				xml.LoadXml(declarationXmlString);
			}

			return xml;
		}
	}
}
