namespace eDeklaracje.TaxDeclarationForms.Vat7_20 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2019/11/08/8836/", IncludeInSchema=false)]
    public enum ItemsChoiceType {
        
        P_58,
        
        P_59,
        
        P_60,
        
        P_61,
        
        P_68,
    }
}
