namespace eDeklaracje.TaxDeclarationForms.Vat7K_9 {
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    
    
    [GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2015/07/09/2480/")]
    public enum DeklaracjaPouczenie1 {
        
        /// <remarks/>
        [XmlEnumAttribute("W przypadku niewpłacenia w obowiązującym terminie kwoty z poz. 51 lub wpłacenia jej w " +
            "niepełnej wysokości, niniejsza deklaracja stanowi podstawę do wystawienia tytułu" +
            " wykonawczego zgodnie z przepisami ustawy z dnia 17 czerwca 1966 r. o postępowani" +
            "u egzekucyjnym w administracji (Dz. U. z 2014 r. poz. 1619, z późn. zm.).")]
        Wprzypadkuniewpłaceniawobowiązującymterminiekwotyzpoz51lubwpłaceniajejwniepełnejwysokościniniejszadeklaracjastanowipodstawędowystawieniatytułuwykonawczegozgodniezprzepisamiustawyzdnia17czerwca1966ropostępowaniuegzekucyjnymwadministracjiDzUz2014rpoz1619zpóźnzm,
    }
    
    [GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2015/07/09/2480/")]
    public enum DeklaracjaPouczenie2 {
        
        /// <remarks/>
        [XmlEnumAttribute("Za podanie nieprawdy lub zatajenie prawdy i przez to narażenie podatku na uszczuple" +
            "nie grozi odpowiedzialność przewidziana w Kodeksie karnym skarbowym.")]
        ZapodanienieprawdylubzatajenieprawdyiprzeztonarażeniepodatkunauszczupleniegroziodpowiedzialnośćprzewidzianawKodeksiekarnymskarbowym,
    }
    
    [GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2015/07/09/2480/")]
    public enum TKodFormularza {
        
        /// <remarks/>
        [XmlEnumAttribute("VAT-7K")]
        VAT7K,
    }
    
    [GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2012/08/28/eD/VATZZ/")]
    public enum TKodFormularza_ZZ {
        
        /// <remarks/>
        [XmlEnumAttribute("VAT-ZZ")]
        VATZZ,
    }
    
    [GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/10/07/eD/ORDZU/")]
    public enum TKodFormularza_ZU {
        
        /// <remarks/>
        [XmlEnumAttribute("ORD-ZU")]
        ORDZU,
    }
    
    [GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2012/08/28/eD/VATZT/")]
    public enum TKodFormularza_ZT {
        
        /// <remarks/>
        [XmlEnumAttribute("VAT-ZT")]
        VATZT,
    }
    
    [GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2013/01/10/eD/VATZD/")]
    public enum TKodFormularza_ZD {
        
        /// <remarks/>
        [XmlEnumAttribute("VAT-ZD")]
        VATZD,
    }
}
