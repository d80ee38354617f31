namespace eDeklaracje.TaxDeclarationForms.Nip8_4 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2021/08/27/10849/")]
    public enum TKodFormularza {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NIP-8")]
        NIP8,
    }
}
