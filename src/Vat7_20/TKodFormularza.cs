namespace eDeklaracje.TaxDeclarationForms.Vat7_20 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2019/11/08/8836/")]
    public enum TKodFormularza {
        
        [System.Xml.Serialization.XmlEnumAttribute("VAT-7")]
        VAT7,
    }
}
