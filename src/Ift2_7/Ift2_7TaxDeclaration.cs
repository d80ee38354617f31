namespace eDeklaracje.TaxDeclarationForms.Ift2_7 {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2016/01/20/3131/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://crd.gov.pl/wzor/2016/01/20/3131/", IsNullable=false)]
    public partial class Deklaracja {
        
        private TNaglowek naglowekField;
        
        private DeklaracjaPodmiot1 podmiot1Field;
        
        private DeklaracjaPodmiot2 podmiot2Field;
        
        private PozycjeSzczegolowe pozycjeSzczegoloweField;
        
        private DeklaracjaPouczenie pouczenieField;
        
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
        public DeklaracjaPouczenie Pouczenie {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2016/01/20/3131/")]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2016/01/20/3131/")]
    public partial class TNaglowekKodFormularza {
        
        private string kodSystemowyField;
        
        private string kodPodatkuField;
        
        private string rodzajZobowiazaniaField;
        
        private string wersjaSchemyField;
        
        private TKodFormularza valueField;

        public TNaglowekKodFormularza() {
            this.kodSystemowyField = "IFT-2 (7)";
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
}
