namespace eDeklaracje.TaxDeclarationForms.Cit8_34 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CITD/")]
    public partial class Zalacznik_CITDPozycjeSzczegoloweP_C {
        
        private decimal p_C22Field;
        
        private string p_C23Field;
        
        private TKodKraju p_C24AField;
        
        private string p_C25Field;
        
        private string p_C26Field;
        
        private string p_C27Field;
        
        private string p_C28Field;
        
        private string p_C29Field;
        
        private string p_C30Field;
        
        private string p_C31Field;
        
        private string p_C32Field;
        
        private string typField;
        
        /// <remarks/>
        public Zalacznik_CITDPozycjeSzczegoloweP_C() {
            this.typField = "G";
        }
        
        /// <remarks/>
        public decimal P_C22 {
            get {
                return this.p_C22Field;
            }
            set {
                this.p_C22Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_C23 {
            get {
                return this.p_C23Field;
            }
            set {
                this.p_C23Field = value;
            }
        }
        
        /// <remarks/>
        public TKodKraju P_C24A {
            get {
                return this.p_C24AField;
            }
            set {
                this.p_C24AField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_C25 {
            get {
                return this.p_C25Field;
            }
            set {
                this.p_C25Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_C26 {
            get {
                return this.p_C26Field;
            }
            set {
                this.p_C26Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_C27 {
            get {
                return this.p_C27Field;
            }
            set {
                this.p_C27Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_C28 {
            get {
                return this.p_C28Field;
            }
            set {
                this.p_C28Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_C29 {
            get {
                return this.p_C29Field;
            }
            set {
                this.p_C29Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_C30 {
            get {
                return this.p_C30Field;
            }
            set {
                this.p_C30Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_C31 {
            get {
                return this.p_C31Field;
            }
            set {
                this.p_C31Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_C32 {
            get {
                return this.p_C32Field;
            }
            set {
                this.p_C32Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string typ {
            get {
                return this.typField;
            }
            set {
                this.typField = value;
            }
        }
    }
}
