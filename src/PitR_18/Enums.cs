namespace eDeklaracje.TaxDeclarationForms.PitR_18 {
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2015/12/22/3032/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    public enum DeklaracjaPouczenie {
        [System.Xml.Serialization.XmlEnumAttribute("Za uchybienie obowiązkom płatnika grozi odpowiedzialność przewidziana w Kodeksie karnym " +
            "skarbowym.")]
        ZauchybienieobowiązkompłatnikagroziodpowiedzialnośćprzewidzianawKodeksiekarnymskarbowym,
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2015/12/22/3032/", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    public enum ItemChoiceType {
        
        NIP,
        
        PESEL,
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/10/07/eD/ORDZU/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    public enum TKodFormularza_ZU {
        
        [System.Xml.Serialization.XmlEnumAttribute("ORD-ZU")]
        ORDZU,
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2015/12/22/3032/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    public enum TKodFormularza {
        
        [System.Xml.Serialization.XmlEnumAttribute("PIT-R")]
        PITR,
    }
}
