namespace eDeklaracje.TaxDeclarationForms.Ift2R_9 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2019/12/11/8929/")]
    public partial class DeklaracjaPodmiot2OsobaNieFizZagr : TIdentyfikatorOsobyNiefizycznejZagranicznej {
        
        private DeklaracjaPodmiot2OsobaNieFizZagrDataRozpoczeciaDzialalnosci dataRozpoczeciaDzialalnosciField;
        
        private DeklaracjaPodmiot2OsobaNieFizZagrRodzajIdentyfikacji rodzajIdentyfikacjiField;
        
        private DeklaracjaPodmiot2OsobaNieFizZagrNumerIdentyfikacyjnyPodatnika numerIdentyfikacyjnyPodatnikaField;
        
        private DeklaracjaPodmiot2OsobaNieFizZagrKodKrajuWydania kodKrajuWydaniaField;
        
        /// <remarks/>
        public DeklaracjaPodmiot2OsobaNieFizZagrDataRozpoczeciaDzialalnosci DataRozpoczeciaDzialalnosci {
            get {
                return this.dataRozpoczeciaDzialalnosciField;
            }
            set {
                this.dataRozpoczeciaDzialalnosciField = value;
            }
        }
        
        /// <remarks/>
        public DeklaracjaPodmiot2OsobaNieFizZagrRodzajIdentyfikacji RodzajIdentyfikacji {
            get {
                return this.rodzajIdentyfikacjiField;
            }
            set {
                this.rodzajIdentyfikacjiField = value;
            }
        }
        
        /// <remarks/>
        public DeklaracjaPodmiot2OsobaNieFizZagrNumerIdentyfikacyjnyPodatnika NumerIdentyfikacyjnyPodatnika {
            get {
                return this.numerIdentyfikacyjnyPodatnikaField;
            }
            set {
                this.numerIdentyfikacyjnyPodatnikaField = value;
            }
        }
        
        /// <remarks/>
        public DeklaracjaPodmiot2OsobaNieFizZagrKodKrajuWydania KodKrajuWydania {
            get {
                return this.kodKrajuWydaniaField;
            }
            set {
                this.kodKrajuWydaniaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2019/12/11/8929/")]
    public partial class DeklaracjaPodmiot2OsobaNieFizZagrDataRozpoczeciaDzialalnosci {
        
        private string pozField;
        
        private System.DateTime valueField;
        
        public DeklaracjaPodmiot2OsobaNieFizZagrDataRozpoczeciaDzialalnosci() {
            this.pozField = "P_22";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string poz {
            get {
                return this.pozField;
            }
            set {
                this.pozField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2019/12/11/8929/")]
    public partial class DeklaracjaPodmiot2OsobaNieFizZagrRodzajIdentyfikacji {
        
        private string pozField;
        
        private sbyte valueField;
        
        public DeklaracjaPodmiot2OsobaNieFizZagrRodzajIdentyfikacji() {
            this.pozField = "P_23";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string poz {
            get {
                return this.pozField;
            }
            set {
                this.pozField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public sbyte Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2019/12/11/8929/")]
    public partial class DeklaracjaPodmiot2OsobaNieFizZagrNumerIdentyfikacyjnyPodatnika {
        
        private string pozField;
        
        private string valueField;
        
        public DeklaracjaPodmiot2OsobaNieFizZagrNumerIdentyfikacyjnyPodatnika() {
            this.pozField = "P_24";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string poz {
            get {
                return this.pozField;
            }
            set {
                this.pozField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2019/12/11/8929/")]
    public partial class DeklaracjaPodmiot2OsobaNieFizZagrKodKrajuWydania {
        
        private string pozField;
        
        private string valueField;
        
        public DeklaracjaPodmiot2OsobaNieFizZagrKodKrajuWydania() {
            this.pozField = "P_25";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string poz {
            get {
                return this.pozField;
            }
            set {
                this.pozField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
