namespace eDeklaracje.TaxDeclarationForms.Ift2R_9
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2019/12/11/8929/")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    public enum TKodFormularza
    {
        
        [System.Xml.Serialization.XmlEnumAttribute("IFT-2/IFT-2R")]
        IFT2IFT2R,
    }
}
