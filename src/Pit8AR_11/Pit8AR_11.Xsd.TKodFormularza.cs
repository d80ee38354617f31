namespace eDeklaracje.TaxDeclarationForms.Pit8AR_11
{
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    using System;

    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2021/04/02/10564/")]
    [SerializableAttribute()]
    public enum TKodFormularza {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PIT-8AR")]
        PIT8AR,
    }
}
