namespace eDeklaracje.TaxDeclarationForms.Tw1_2 {
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System.CodeDom.Compiler;
    
    [GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2015/02/05/2033/")]
    [XmlRootAttribute("Dokument", Namespace="http://crd.gov.pl/wzor/2015/02/05/2033/", IsNullable=false)]
    public partial class DokumentTyp {
        
        private OpisDokumentuTyp opisDokumentuField;
        
        private DaneDokumentuTyp daneDokumentuField;
        
        private TrescDokumentuTyp1 trescDokumentuField;
        
        /// <remarks/>
        public OpisDokumentuTyp OpisDokumentu {
            get {
                return this.opisDokumentuField;
            }
            set {
                this.opisDokumentuField = value;
            }
        }
        
        /// <remarks/>
        public DaneDokumentuTyp DaneDokumentu {
            get {
                return this.daneDokumentuField;
            }
            set {
                this.daneDokumentuField = value;
            }
        }
        
        /// <remarks/>
        public TrescDokumentuTyp1 TrescDokumentu {
            get {
                return this.trescDokumentuField;
            }
            set {
                this.trescDokumentuField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/struktura/2009/11/16/")]
    [XmlRootAttribute("OpisDokumentu", Namespace="http://crd.gov.pl/xml/schematy/struktura/2009/11/16/", IsNullable=false)]
    public partial class OpisDokumentuTyp {
        
        private string[] cIDField;
        
        private DataTyp[] dataField;
        
        private IdentyfikatorTyp[] identyfikatorField;
        
        private DostepTyp[] dostepField;
        
        private GrupowanieTyp[] grupowanieField;
        
        private StatusTyp[] statusField;
        
        private RodzajDokumentuTyp[] rodzajDokumentuField;
        
        private RelacjaTyp[] relacjaField;
        
        private JezykTyp[] jezykField;
        
        private KwalifikacjaTyp[] kwalifikacjaField;
        
        private string[] opisDokumentuField;
        
        private string[] uprawnieniaField;
        
        /// <remarks/>
        [XmlElementAttribute("CID")]
        public string[] CID {
            get {
                return this.cIDField;
            }
            set {
                this.cIDField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("Data", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public DataTyp[] Data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("Identyfikator", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public IdentyfikatorTyp[] Identyfikator {
            get {
                return this.identyfikatorField;
            }
            set {
                this.identyfikatorField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("Dostep", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public DostepTyp[] Dostep {
            get {
                return this.dostepField;
            }
            set {
                this.dostepField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("Grupowanie", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public GrupowanieTyp[] Grupowanie {
            get {
                return this.grupowanieField;
            }
            set {
                this.grupowanieField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("Status", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public StatusTyp[] Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("RodzajDokumentu", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public RodzajDokumentuTyp[] RodzajDokumentu {
            get {
                return this.rodzajDokumentuField;
            }
            set {
                this.rodzajDokumentuField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("Relacja", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public RelacjaTyp[] Relacja {
            get {
                return this.relacjaField;
            }
            set {
                this.relacjaField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("Jezyk", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public JezykTyp[] Jezyk {
            get {
                return this.jezykField;
            }
            set {
                this.jezykField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("Kwalifikacja", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public KwalifikacjaTyp[] Kwalifikacja {
            get {
                return this.kwalifikacjaField;
            }
            set {
                this.kwalifikacjaField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("OpisDokumentu", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public string[] OpisDokumentu {
            get {
                return this.opisDokumentuField;
            }
            set {
                this.opisDokumentuField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("Uprawnienia", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public string[] Uprawnienia {
            get {
                return this.uprawnieniaField;
            }
            set {
                this.uprawnieniaField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/struktura/2009/11/16/")]
    [XmlRootAttribute("Zalacznik", Namespace="http://crd.gov.pl/xml/schematy/struktura/2009/11/16/", IsNullable=false)]
    public partial class ZalacznikTyp {
        
        private string daneZalacznikaField;
        
        private string opisZalacznikaField;
        
        private string rodzajZalacznikaField;
        
        private string formatField;
        
        private ZalacznikKodowanieTyp kodowanieField;
        
        private string nazwaPlikuField;
        
        /// <remarks/>
        public string DaneZalacznika {
            get {
                return this.daneZalacznikaField;
            }
            set {
                this.daneZalacznikaField = value;
            }
        }
        
        /// <remarks/>
        public string OpisZalacznika {
            get {
                return this.opisZalacznikaField;
            }
            set {
                this.opisZalacznikaField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string rodzajZalacznika {
            get {
                return this.rodzajZalacznikaField;
            }
            set {
                this.rodzajZalacznikaField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string format {
            get {
                return this.formatField;
            }
            set {
                this.formatField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public ZalacznikKodowanieTyp kodowanie {
            get {
                return this.kodowanieField;
            }
            set {
                this.kodowanieField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string nazwaPliku {
            get {
                return this.nazwaPlikuField;
            }
            set {
                this.nazwaPlikuField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2015/02/05/2033/")]
    public partial class TOznaczenieWierzyciela {
        
        private string nazwaUrzeduField;
        
        private TAdresPolski adresField;
        
        private string nIPField;
        
        private string rEGONField;
        
        private TOznaczenieWierzycielaBeneficjent beneficjentField;
        
        private TOznaczenieWierzycielaWniosekOWszczecie wniosekOWszczecieField;
        
        /// <remarks/>
        [XmlElementAttribute(DataType="token")]
        public string NazwaUrzedu {
            get {
                return this.nazwaUrzeduField;
            }
            set {
                this.nazwaUrzeduField = value;
            }
        }
        
        /// <remarks/>
        public TAdresPolski Adres {
            get {
                return this.adresField;
            }
            set {
                this.adresField = value;
            }
        }
        
        /// <remarks/>
        public string NIP {
            get {
                return this.nIPField;
            }
            set {
                this.nIPField = value;
            }
        }
        
        /// <remarks/>
        public string REGON {
            get {
                return this.rEGONField;
            }
            set {
                this.rEGONField = value;
            }
        }
        
        /// <remarks/>
        public TOznaczenieWierzycielaBeneficjent Beneficjent {
            get {
                return this.beneficjentField;
            }
            set {
                this.beneficjentField = value;
            }
        }
        
        /// <remarks/>
        public TOznaczenieWierzycielaWniosekOWszczecie WniosekOWszczecie {
            get {
                return this.wniosekOWszczecieField;
            }
            set {
                this.wniosekOWszczecieField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2015/02/05/2033/")]
    public partial class TAdresPolski {
        
        private TKodKraju kodKrajuField;
        
        private object itemField;
        
        private string ulicaField;
        
        private string nrDomuField;
        
        private string nrLokaluField;
        
        private string miejscowoscField;
        
        private string kodPocztowyField;
        
        private string pocztaField;
        
        public TAdresPolski() {
            this.kodKrajuField = TKodKraju.PL;
        }
        
        /// <remarks/>
        public TKodKraju KodKraju {
            get {
                return this.kodKrajuField;
            }
            set {
                this.kodKrajuField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("KodGminy", typeof(TKodGminy))]
        [XmlElementAttribute("WojPowGmina", typeof(TAdresPolskiWojPowGmina))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(DataType="token")]
        public string Ulica {
            get {
                return this.ulicaField;
            }
            set {
                this.ulicaField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(DataType="token")]
        public string NrDomu {
            get {
                return this.nrDomuField;
            }
            set {
                this.nrDomuField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(DataType="token")]
        public string NrLokalu {
            get {
                return this.nrLokaluField;
            }
            set {
                this.nrLokaluField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(DataType="token")]
        public string Miejscowosc {
            get {
                return this.miejscowoscField;
            }
            set {
                this.miejscowoscField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(DataType="token")]
        public string KodPocztowy {
            get {
                return this.kodPocztowyField;
            }
            set {
                this.kodPocztowyField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(DataType="token")]
        public string Poczta {
            get {
                return this.pocztaField;
            }
            set {
                this.pocztaField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2015/02/05/2033/")]
    public partial class TAdresPolskiWojPowGmina {
        
        private string wojewodztwoField;
        
        private string powiatField;
        
        private string gminaField;
        
        /// <remarks/>
        [XmlElementAttribute(DataType="token")]
        public string Wojewodztwo {
            get {
                return this.wojewodztwoField;
            }
            set {
                this.wojewodztwoField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(DataType="token")]
        public string Powiat {
            get {
                return this.powiatField;
            }
            set {
                this.powiatField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(DataType="token")]
        public string Gmina {
            get {
                return this.gminaField;
            }
            set {
                this.gminaField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2015/02/05/2033/")]
    public partial class TOznaczenieWierzycielaBeneficjent {
        
        private string nazwaField;
        
        private TAdresPolski adresField;
        
        private string nrRachunkuPLField;
        
        private string daneRefPlatnosciField;
        
        /// <remarks/>
        [XmlElementAttribute(DataType="token")]
        public string Nazwa {
            get {
                return this.nazwaField;
            }
            set {
                this.nazwaField = value;
            }
        }
        
        /// <remarks/>
        public TAdresPolski Adres {
            get {
                return this.adresField;
            }
            set {
                this.adresField = value;
            }
        }
        
        /// <remarks/>
        public string NrRachunkuPL {
            get {
                return this.nrRachunkuPLField;
            }
            set {
                this.nrRachunkuPLField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(DataType="token")]
        public string DaneRefPlatnosci {
            get {
                return this.daneRefPlatnosciField;
            }
            set {
                this.daneRefPlatnosciField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2015/02/05/2033/")]
    public partial class TNaleznoscPieniezna {
        
        private string aktNormatywnyField;
        
        private string rodzajNaleznosciPienieznejField;
        
        private object[] itemsField;
        
        private ItemsChoiceType4[] itemsElementNameField;
        
        private object itemField;
        
        private TNaleznoscPienieznaZabezpieczenie[] zabezpieczeniaField;
        
        private object[] items1Field;
        
        private string innaPodstawaPrawnaEgzekucjiField;
        
        private TNaleznoscPienieznaCzynnosc[] czynnoscField;
        
        private string kodPodstawyPrawnejField;
        
        /// <remarks/>
        public string AktNormatywny {
            get {
                return this.aktNormatywnyField;
            }
            set {
                this.aktNormatywnyField = value;
            }
        }
        
        /// <remarks/>
        public string RodzajNaleznosciPienieznej {
            get {
                return this.rodzajNaleznosciPienieznejField;
            }
            set {
                this.rodzajNaleznosciPienieznejField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("DataWydaniaOrzeczenia", typeof(System.DateTime), DataType="date")]
        [XmlElementAttribute("InnyDokument", typeof(string), DataType="token")]
        [XmlElementAttribute("Orzeczenie", typeof(string), DataType="token")]
        [XmlElementAttribute("ZMocyPrawa", typeof(string), DataType="token")]
        [XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("ItemsElementName")]
        [XmlIgnoreAttribute()]
        public ItemsChoiceType4[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("BrakOdsetek", typeof(TNaleznoscPienieznaBrakOdsetek))]
        [XmlElementAttribute("Odsetki", typeof(TNaleznoscPienieznaOdsetki))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [XmlArrayItemAttribute("Zabezpieczenie", IsNullable=false)]
        public TNaleznoscPienieznaZabezpieczenie[] Zabezpieczenia {
            get {
                return this.zabezpieczeniaField;
            }
            set {
                this.zabezpieczeniaField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("DataDoreczeniaUpomnienia", typeof(System.DateTime), DataType="date")]
        [XmlElementAttribute("KwotaKosztowUpomnienia", typeof(decimal))]
        [XmlElementAttribute("PodstawaBrakuUpomnienia", typeof(string), DataType="token")]
        public object[] Items1 {
            get {
                return this.items1Field;
            }
            set {
                this.items1Field = value;
            }
        }
        
        /// <remarks/>
        public string InnaPodstawaPrawnaEgzekucji {
            get {
                return this.innaPodstawaPrawnaEgzekucjiField;
            }
            set {
                this.innaPodstawaPrawnaEgzekucjiField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("Czynnosc")]
        public TNaleznoscPienieznaCzynnosc[] Czynnosc {
            get {
                return this.czynnoscField;
            }
            set {
                this.czynnoscField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string kodPodstawyPrawnej {
            get {
                return this.kodPodstawyPrawnejField;
            }
            set {
                this.kodPodstawyPrawnejField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2015/02/05/2033/")]
    public partial class TNaleznoscPienieznaBrakOdsetekPozycja {
        
        private decimal kwotaNaleznosciField;
        
        private System.DateTime dochodzicNaleznoscDoField;
        
        private bool dochodzicNaleznoscDoFieldSpecified;
        
        private TNaleznoscPienieznaBrakOdsetekPozycjaOkresNaleznosci okresNaleznosciField;
        
        private string podstawaPrawnaPierwszenstwaZaspokojeniaField;
        
        /// <remarks/>
        public decimal KwotaNaleznosci {
            get {
                return this.kwotaNaleznosciField;
            }
            set {
                this.kwotaNaleznosciField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(DataType="date")]
        public System.DateTime DochodzicNaleznoscDo {
            get {
                return this.dochodzicNaleznoscDoField;
            }
            set {
                this.dochodzicNaleznoscDoField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool DochodzicNaleznoscDoSpecified {
            get {
                return this.dochodzicNaleznoscDoFieldSpecified;
            }
            set {
                this.dochodzicNaleznoscDoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public TNaleznoscPienieznaBrakOdsetekPozycjaOkresNaleznosci OkresNaleznosci {
            get {
                return this.okresNaleznosciField;
            }
            set {
                this.okresNaleznosciField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(DataType="token")]
        public string PodstawaPrawnaPierwszenstwaZaspokojenia {
            get {
                return this.podstawaPrawnaPierwszenstwaZaspokojeniaField;
            }
            set {
                this.podstawaPrawnaPierwszenstwaZaspokojeniaField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2015/02/05/2033/")]
    public partial class TNaleznoscPienieznaBrakOdsetekPozycjaOkresNaleznosci {
        
        private System.DateTime odDniaField;
        
        private System.DateTime doDniaField;
        
        private bool doDniaFieldSpecified;
        
        /// <remarks/>
        [XmlElementAttribute(DataType="date")]
        public System.DateTime OdDnia {
            get {
                return this.odDniaField;
            }
            set {
                this.odDniaField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(DataType="date")]
        public System.DateTime DoDnia {
            get {
                return this.doDniaField;
            }
            set {
                this.doDniaField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool DoDniaSpecified {
            get {
                return this.doDniaFieldSpecified;
            }
            set {
                this.doDniaFieldSpecified = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2015/02/05/2033/")]
    public partial class TNaleznoscPienieznaOdsetki {
        
        private decimal stawkaField;
        
        private TNaleznoscPienieznaOdsetkiPozycja[] pozycjaField;
        
        private sbyte rodzajField;
        
        /// <remarks/>
        public decimal Stawka {
            get {
                return this.stawkaField;
            }
            set {
                this.stawkaField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("Pozycja")]
        public TNaleznoscPienieznaOdsetkiPozycja[] Pozycja {
            get {
                return this.pozycjaField;
            }
            set {
                this.pozycjaField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public sbyte rodzaj {
            get {
                return this.rodzajField;
            }
            set {
                this.rodzajField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2015/02/05/2033/")]
    public partial class TNaleznoscPienieznaOdsetkiPozycja {
        
        private decimal kwotaNaleznosciField;
        
        private System.DateTime naliczacOdsetkiOdField;
        
        private decimal kwotaOdsetekField;
        
        private System.DateTime dochodzicNaleznoscDoField;
        
        private bool dochodzicNaleznoscDoFieldSpecified;
        
        private TNaleznoscPienieznaOdsetkiPozycjaOkresNaleznosci okresNaleznosciField;
        
        private string podstawaPrawnaPierwszenstwaZaspokojeniaField;
        
        /// <remarks/>
        public decimal KwotaNaleznosci {
            get {
                return this.kwotaNaleznosciField;
            }
            set {
                this.kwotaNaleznosciField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(DataType="date")]
        public System.DateTime NaliczacOdsetkiOd {
            get {
                return this.naliczacOdsetkiOdField;
            }
            set {
                this.naliczacOdsetkiOdField = value;
            }
        }
        
        /// <remarks/>
        public decimal KwotaOdsetek {
            get {
                return this.kwotaOdsetekField;
            }
            set {
                this.kwotaOdsetekField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(DataType="date")]
        public System.DateTime DochodzicNaleznoscDo {
            get {
                return this.dochodzicNaleznoscDoField;
            }
            set {
                this.dochodzicNaleznoscDoField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool DochodzicNaleznoscDoSpecified {
            get {
                return this.dochodzicNaleznoscDoFieldSpecified;
            }
            set {
                this.dochodzicNaleznoscDoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public TNaleznoscPienieznaOdsetkiPozycjaOkresNaleznosci OkresNaleznosci {
            get {
                return this.okresNaleznosciField;
            }
            set {
                this.okresNaleznosciField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(DataType="token")]
        public string PodstawaPrawnaPierwszenstwaZaspokojenia {
            get {
                return this.podstawaPrawnaPierwszenstwaZaspokojeniaField;
            }
            set {
                this.podstawaPrawnaPierwszenstwaZaspokojeniaField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2015/02/05/2033/")]
    public partial class TNaleznoscPienieznaOdsetkiPozycjaOkresNaleznosci {
        
        private System.DateTime odDniaField;
        
        private System.DateTime doDniaField;
        
        private bool doDniaFieldSpecified;
        
        /// <remarks/>
        [XmlElementAttribute(DataType="date")]
        public System.DateTime OdDnia {
            get {
                return this.odDniaField;
            }
            set {
                this.odDniaField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(DataType="date")]
        public System.DateTime DoDnia {
            get {
                return this.doDniaField;
            }
            set {
                this.doDniaField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool DoDniaSpecified {
            get {
                return this.doDniaFieldSpecified;
            }
            set {
                this.doDniaFieldSpecified = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2015/02/05/2033/")]
    public partial class TNaleznoscPienieznaCzynnosc {
        
        private System.DateTime dataCzynnosciField;
        
        private TNaleznoscPienieznaCzynnoscKodCzynnosci kodCzynnosciField;
        
        private decimal kosztyNaliczoneField;
        
        private decimal wydatkiEgzekucyjneField;
        
        private decimal kwotaWyegzekwowanaField;
        
        /// <remarks/>
        [XmlElementAttribute(DataType="date")]
        public System.DateTime DataCzynnosci {
            get {
                return this.dataCzynnosciField;
            }
            set {
                this.dataCzynnosciField = value;
            }
        }
        
        /// <remarks/>
        public TNaleznoscPienieznaCzynnoscKodCzynnosci KodCzynnosci {
            get {
                return this.kodCzynnosciField;
            }
            set {
                this.kodCzynnosciField = value;
            }
        }
        
        /// <remarks/>
        public decimal KosztyNaliczone {
            get {
                return this.kosztyNaliczoneField;
            }
            set {
                this.kosztyNaliczoneField = value;
            }
        }
        
        /// <remarks/>
        public decimal WydatkiEgzekucyjne {
            get {
                return this.wydatkiEgzekucyjneField;
            }
            set {
                this.wydatkiEgzekucyjneField = value;
            }
        }
        
        /// <remarks/>
        public decimal KwotaWyegzekwowana {
            get {
                return this.kwotaWyegzekwowanaField;
            }
            set {
                this.kwotaWyegzekwowanaField = value;
            }
        }
    }
}
