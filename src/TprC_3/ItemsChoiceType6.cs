namespace eDeklaracje.TaxDeclarationForms.TprC_3 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2021/06/18/10716/", IncludeInSchema=false)]
    public enum ItemsChoiceType6 {
        
        /// <remarks/>
        BrakKorektyCT1,
        
        /// <remarks/>
        BrakKorektyCT2,
        
        /// <remarks/>
        BrakKorektyCT3,
        
        /// <remarks/>
        KapitalC,
        
        /// <remarks/>
        KapitalD,
        
        /// <remarks/>
        KategoriaA,
        
        /// <remarks/>
        KategoriaA1,
        
        /// <remarks/>
        KategoriaA2,
        
        /// <remarks/>
        KategoriaB,
        
        /// <remarks/>
        KategoriaC,
        
        /// <remarks/>
        KategoriaD,
        
        /// <remarks/>
        KategoriaE,

        /// <remarks/>
        Kontrahent3,

        /// <remarks/>
        KorektaCT1,
        
        /// <remarks/>
        KorektaCT2,
        
        /// <remarks/>
        KorektaCT3,
        
        /// <remarks/>
        KrajPL,
        
        /// <remarks/>
        OdsetkiCk,
        
        /// <remarks/>
        OdsetkiCm,
        
        /// <remarks/>
        OdsetkiDk,
        
        /// <remarks/>
        OdsetkiDm,
        
        /// <remarks/>
        PrzedmiotA,
        
        /// <remarks/>
        PrzedmiotB,
        
        /// <remarks/>
        PrzedmiotC,
        
        /// <remarks/>
        PrzedmiotD,
        
        /// <remarks/>
        PrzedmiotE,
        
        /// <remarks/>
        RodzajDN,
        
        /// <remarks/>
        RodzajTrans,
        
        /// <remarks/>
        Udzialy,
        
        /// <remarks/>
        WartKorektyCT1,
        
        /// <remarks/>
        WartKorektyCT2,
        
        /// <remarks/>
        WartKorektyCT3,
        
        /// <remarks/>
        WartoscA,
        
        /// <remarks/>
        WartoscB,
        
        /// <remarks/>
        WartoscC,
        
        /// <remarks/>
        WartoscD,
        
        /// <remarks/>
        WartoscE,
        
        /// <remarks/>
        Wklad,
        
        /// <remarks/>
        WkladOgolny,
        
        /// <remarks/>
        WynRestrukt,
        
        /// <remarks/>
        ZadluzenieC,
        
        /// <remarks/>
        ZadluzenieD,
    }
}
