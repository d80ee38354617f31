namespace eDeklaracje.TaxDeclarationForms.Ift2R_9
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/ORDZU/")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    public enum TKodFormularza_ZU
    {
        
        [System.Xml.Serialization.XmlEnumAttribute("ORD-ZU")]
        ORDZU,
    }
}
