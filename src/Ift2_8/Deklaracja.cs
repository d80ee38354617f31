namespace eDeklaracje.TaxDeclarationForms.Ift2_8 {
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/02/05/eD/ORDZU/")]
    public partial class TNaglowek_ORDZUKodFormularza {
        private string kodSystemowyField;
        
        private string wersjaSchemyField;
        
        private TKodFormularza_ZU valueField;

        public TNaglowek_ORDZUKodFormularza() {
            this.kodSystemowyField = "ORD-ZU (3)";
            this.wersjaSchemyField = "1-0E";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodSystemowy {
            get {
                return this.kodSystemowyField;
            }
            set {
                this.kodSystemowyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string wersjaSchemy {
            get {
                return this.wersjaSchemyField;
            }
            set {
                this.wersjaSchemyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public TKodFormularza_ZU Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
    public partial class TAdresZagraniczny {
        private TKodKraju kodKrajuField;
        
        private string kodPocztowyField;
        
        private string miejscowoscField;
        
        private string ulicaField;
        
        private string nrDomuField;
        
        private string nrLokaluField;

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
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string KodPocztowy {
            get {
                return this.kodPocztowyField;
            }
            set {
                this.kodPocztowyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Miejscowosc {
            get {
                return this.miejscowoscField;
            }
            set {
                this.miejscowoscField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Ulica {
            get {
                return this.ulicaField;
            }
            set {
                this.ulicaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NrDomu {
            get {
                return this.nrDomuField;
            }
            set {
                this.nrDomuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NrLokalu {
            get {
                return this.nrLokaluField;
            }
            set {
                this.nrLokaluField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2018/07/17/5571/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://crd.gov.pl/wzor/2018/07/17/5571/", IsNullable=false)]
    public partial class Deklaracja {
        
        private TNaglowek naglowekField;
        
        private DeklaracjaPodmiot1 podmiot1Field;
        
        private DeklaracjaPodmiot2 podmiot2Field;
        
        private PozycjeSzczegolowe pozycjeSzczegoloweField;
        
        private decimal pouczenieField;
        
        private DeklaracjaZalaczniki zalacznikiField;
        
        /// <remarks/>
        public TNaglowek Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }
        
        /// <remarks/>
        public DeklaracjaPodmiot1 Podmiot1 {
            get {
                return this.podmiot1Field;
            }
            set {
                this.podmiot1Field = value;
            }
        }
        
        /// <remarks/>
        public DeklaracjaPodmiot2 Podmiot2 {
            get {
                return this.podmiot2Field;
            }
            set {
                this.podmiot2Field = value;
            }
        }
        
        /// <remarks/>
        public PozycjeSzczegolowe PozycjeSzczegolowe {
            get {
                return this.pozycjeSzczegoloweField;
            }
            set {
                this.pozycjeSzczegoloweField = value;
            }
        }
        
        /// <remarks/>
        public decimal Pouczenie {
            get {
                return this.pouczenieField;
            }
            set {
                this.pouczenieField = value;
            }
        }
        
        /// <remarks/>
        public DeklaracjaZalaczniki Zalaczniki {
            get {
                return this.zalacznikiField;
            }
            set {
                this.zalacznikiField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2018/07/17/5571/")]
    public partial class TNaglowek {
        
        private TNaglowekKodFormularza kodFormularzaField;
        
        private sbyte wariantFormularzaField;
        
        private TNaglowekCelZlozenia celZlozeniaField;
        
        private TNaglowekOkresOd okresOdField;
        
        private TNaglowekOkresDo okresDoField;
        
        private TKodUS kodUrzeduField;
        
        /// <remarks/>
        public TNaglowekKodFormularza KodFormularza {
            get {
                return this.kodFormularzaField;
            }
            set {
                this.kodFormularzaField = value;
            }
        }
        
        /// <remarks/>
        public sbyte WariantFormularza {
            get {
                return this.wariantFormularzaField;
            }
            set {
                this.wariantFormularzaField = value;
            }
        }
        
        /// <remarks/>
        public TNaglowekCelZlozenia CelZlozenia {
            get {
                return this.celZlozeniaField;
            }
            set {
                this.celZlozeniaField = value;
            }
        }
        
        /// <remarks/>
        public TNaglowekOkresOd OkresOd {
            get {
                return this.okresOdField;
            }
            set {
                this.okresOdField = value;
            }
        }
        
        /// <remarks/>
        public TNaglowekOkresDo OkresDo {
            get {
                return this.okresDoField;
            }
            set {
                this.okresDoField = value;
            }
        }
        
        /// <remarks/>
        public TKodUS KodUrzedu {
            get {
                return this.kodUrzeduField;
            }
            set {
                this.kodUrzeduField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2018/07/17/5571/")]
    public partial class TNaglowekKodFormularza {
        
        private string kodSystemowyField;
        
        private string kodPodatkuField;
        
        private string rodzajZobowiazaniaField;
        
        private string wersjaSchemyField;
        
        private TKodFormularza valueField;

        public TNaglowekKodFormularza() {
            this.kodSystemowyField = "IFT-2 (8)";
            this.kodPodatkuField = "CIT";
            this.rodzajZobowiazaniaField = "Z";
            this.wersjaSchemyField = "1-0E";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodSystemowy {
            get {
                return this.kodSystemowyField;
            }
            set {
                this.kodSystemowyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodPodatku {
            get {
                return this.kodPodatkuField;
            }
            set {
                this.kodPodatkuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string rodzajZobowiazania {
            get {
                return this.rodzajZobowiazaniaField;
            }
            set {
                this.rodzajZobowiazaniaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string wersjaSchemy {
            get {
                return this.wersjaSchemyField;
            }
            set {
                this.wersjaSchemyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public TKodFormularza Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
    public partial class TAdresPolski {
        private TKodKraju kodKrajuField;
        
        private string wojewodztwoField;
        
        private string powiatField;
        
        private string gminaField;
        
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Wojewodztwo {
            get {
                return this.wojewodztwoField;
            }
            set {
                this.wojewodztwoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Powiat {
            get {
                return this.powiatField;
            }
            set {
                this.powiatField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Gmina {
            get {
                return this.gminaField;
            }
            set {
                this.gminaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Ulica {
            get {
                return this.ulicaField;
            }
            set {
                this.ulicaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NrDomu {
            get {
                return this.nrDomuField;
            }
            set {
                this.nrDomuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NrLokalu {
            get {
                return this.nrLokaluField;
            }
            set {
                this.nrLokaluField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Miejscowosc {
            get {
                return this.miejscowoscField;
            }
            set {
                this.miejscowoscField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string KodPocztowy {
            get {
                return this.kodPocztowyField;
            }
            set {
                this.kodPocztowyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Poczta {
            get {
                return this.pocztaField;
            }
            set {
                this.pocztaField = value;
            }
        }
    }
}
