namespace eDeklaracje.TaxDeclarationForms.TprC_4 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false, Namespace="http://crd.gov.pl/wzor/2022/09/16/11799/")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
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
    
    /// <summary>
    /// Typ określający rodzaj identyfikatora kontrahenta
    ///</summary>
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false, Namespace="http://crd.gov.pl/wzor/2022/09/16/11799/")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    public enum ItemsChoiceType5 {
        
        /// <remarks/>
        KodKrajuWydania3,
        
        /// <remarks/>
        NIPKontr3,
        
        /// <remarks/>
        NrIdKontr3,
        
        /// <remarks/>
        PESELKontr3,
        
        /// <remarks/>
        RodzajNrId3,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false, Namespace="http://crd.gov.pl/wzor/2022/09/16/11799/")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    public enum ItemsChoiceType4 {
        
        /// <remarks/>
        Art11f,
        
        /// <remarks/>
        Art11g,
        
        /// <remarks/>
        BrakKorektyCT1,
        
        /// <remarks/>
        BrakKorektyCT2,
        
        /// <remarks/>
        BrakKorektyCT3,
        
        /// <remarks/>
        CenaMax,
        
        /// <remarks/>
        CenaMin,
        
        /// <remarks/>
        CenaPorMax1,
        
        /// <remarks/>
        CenaPorMax2,
        
        /// <remarks/>
        CenaPorMin1,
        
        /// <remarks/>
        CenaPorMin2,
        
        /// <remarks/>
        DaneKontrahenta,
        
        /// <remarks/>
        KalkOplaty1,
        
        /// <remarks/>
        KalkOplaty4,
        
        /// <remarks/>
        KalkOproc1,
        
        /// <remarks/>
        KalkOproc2,
        
        /// <remarks/>
        KalkOproc3,
        
        /// <remarks/>
        KalkOproc4,
        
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
        Kompensata,
        
        /// <remarks/>
        Kontrahent1,
        
        /// <remarks/>
        KorektaCT1,
        
        /// <remarks/>
        KorektaCT2,
        
        /// <remarks/>
        KorektaCT3,
        
        /// <remarks/>
        KorektyPorWyn1,
        
        /// <remarks/>
        KorektyPorWyn2,
        
        /// <remarks/>
        KorektyPorWyn3,
        
        /// <remarks/>
        KorektyPorWyn4,
        
        /// <remarks/>
        Kraj,
        
        /// <remarks/>
        KrajPL,
        
        /// <remarks/>
        KrytGeograf,
        
        /// <remarks/>
        Marza,
        
        /// <remarks/>
        Metoda00,
        
        /// <remarks/>
        Metoda01,
        
        /// <remarks/>
        Metoda02,
        
        /// <remarks/>
        Metoda04,
        
        /// <remarks/>
        Metoda06,
        
        /// <remarks/>
        MetodaB,
        
        /// <remarks/>
        MetodaC,
        
        /// <remarks/>
        MetodaC1,
        
        /// <remarks/>
        MetodaD,
        
        /// <remarks/>
        MetodaE,
        
        /// <remarks/>
        MetodaE1,
        
        /// <remarks/>
        Miara1,
        
        /// <remarks/>
        Miara2,
        
        /// <remarks/>
        OdsetkiCk,
        
        /// <remarks/>
        OdsetkiCm,
        
        /// <remarks/>
        OdsetkiDk,
        
        /// <remarks/>
        OdsetkiDm,
        
        /// <remarks/>
        OkresProg1,
        
        /// <remarks/>
        OkresProg2,
        
        /// <remarks/>
        PodmiotBadany,
        
        /// <remarks/>
        PoziomOpl1,
        
        /// <remarks/>
        PoziomOpl4,
        
        /// <remarks/>
        PoziomOproc,
        
        /// <remarks/>
        PoziomOprocMax,
        
        /// <remarks/>
        PoziomOprocMin,
        
        /// <remarks/>
        ProcentMax,
        
        /// <remarks/>
        ProcentMin,
        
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
        RodzMetodyPodzialu,
        
        /// <remarks/>
        RodzPor1,
        
        /// <remarks/>
        RodzPor2,
        
        /// <remarks/>
        RodzajAnalizy,
        
        /// <remarks/>
        RodzajDN,
        
        /// <remarks/>
        RodzajPrzedz1,
        
        /// <remarks/>
        RodzajPrzedz10,
        
        /// <remarks/>
        RodzajPrzedz11,
        
        /// <remarks/>
        RodzajPrzedz12,
        
        /// <remarks/>
        RodzajPrzedz2,
        
        /// <remarks/>
        RodzajPrzedz3,
        
        /// <remarks/>
        RodzajPrzedz4,
        
        /// <remarks/>
        RodzajPrzedz5,
        
        /// <remarks/>
        RodzajPrzedz6,
        
        /// <remarks/>
        RodzajPrzedz7,
        
        /// <remarks/>
        RodzajPrzedz8,
        
        /// <remarks/>
        RodzajPrzedz9,
        
        /// <remarks/>
        RodzajTrans,
        
        /// <remarks/>
        SposobUjCeny1,
        
        /// <remarks/>
        SposobUjCeny2,
        
        /// <remarks/>
        SposobWyrCeny,
        
        /// <remarks/>
        StBazowa,
        
        /// <remarks/>
        StrataPodm1,
        
        /// <remarks/>
        StrataPodm2,
        
        /// <remarks/>
        TNieZwolniona,
        
        /// <remarks/>
        TZwolniona,
        
        /// <remarks/>
        TechWyceny1,
        
        /// <remarks/>
        TechWyceny2,
        
        /// <remarks/>
        TechWyceny3,
        
        /// <remarks/>
        TerminInny,
        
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
        Weryfikacja,
        
        /// <remarks/>
        Wklad,
        
        /// <remarks/>
        WkladOgolny,
        
        /// <remarks/>
        WskaznikFinans,
        
        /// <remarks/>
        WspDyskont,
        
        /// <remarks/>
        WynRestrukt,
        
        /// <remarks/>
        WynikAP,
        
        /// <remarks/>
        WynikAP1,
        
        /// <remarks/>
        WynikAP2,
        
        /// <remarks/>
        WynikAPC,
        
        /// <remarks/>
        WynikAPC1,
        
        /// <remarks/>
        WynikAPC2,
        
        /// <remarks/>
        WynikAPKO1,
        
        /// <remarks/>
        WynikAPKO1D,
        
        /// <remarks/>
        WynikAPKO1G,
        
        /// <remarks/>
        WynikAPKO4,
        
        /// <remarks/>
        WynikAPKO4D,
        
        /// <remarks/>
        WynikAPKO4G,
        
        /// <remarks/>
        WynikTrans,
        
        /// <remarks/>
        WysCenPor1,
        
        /// <remarks/>
        WysCenPor2,
        
        /// <remarks/>
        ZadluzenieC,
        
        /// <remarks/>
        ZadluzenieD,
        
        /// <remarks/>
        ZaklZyskPodm1,
        
        /// <remarks/>
        ZaklZyskPodm2,
        
        /// <remarks/>
        ZrealZyskPodm,
        
        /// <remarks/>
        ZrodloDanychFin,
        
        /// <remarks/>
        ZrodloDanychZgodn,
    }
}
