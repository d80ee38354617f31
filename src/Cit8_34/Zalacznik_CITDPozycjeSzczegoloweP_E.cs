namespace eDeklaracje.TaxDeclarationForms.Cit8_34 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CITD/")]
    public partial class Zalacznik_CITDPozycjeSzczegoloweP_E {
        
        private decimal p_E51Field;
        
        private decimal p_E52Field;
        
        private string p_E53Field;
        
        private TKodKraju p_E54Field;
        
        private string p_E55Field;
        
        private TKodKraju p_E56AField;
        
        private string p_E57Field;
        
        private string p_E58Field;
        
        private string p_E59Field;
        
        private string p_E60Field;
        
        private string p_E61Field;
        
        private string p_E62Field;
        
        private string p_E63Field;
        
        private string p_E64Field;
        
        private string typField;
        
        /// <remarks/>
        public Zalacznik_CITDPozycjeSzczegoloweP_E() {
            this.typField = "G";
        }
        
        /// <remarks/>
        public decimal P_E51 {
            get {
                return this.p_E51Field;
            }
            set {
                this.p_E51Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_E52 {
            get {
                return this.p_E52Field;
            }
            set {
                this.p_E52Field = value;
            }
        }
        
        /// <remarks/>
        public string P_E53 {
            get {
                return this.p_E53Field;
            }
            set {
                this.p_E53Field = value;
            }
        }
        
        /// <remarks/>
        public TKodKraju P_E54 {
            get {
                return this.p_E54Field;
            }
            set {
                this.p_E54Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_E55 {
            get {
                return this.p_E55Field;
            }
            set {
                this.p_E55Field = value;
            }
        }
        
        /// <remarks/>
        public TKodKraju P_E56A {
            get {
                return this.p_E56AField;
            }
            set {
                this.p_E56AField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_E57 {
            get {
                return this.p_E57Field;
            }
            set {
                this.p_E57Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_E58 {
            get {
                return this.p_E58Field;
            }
            set {
                this.p_E58Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_E59 {
            get {
                return this.p_E59Field;
            }
            set {
                this.p_E59Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_E60 {
            get {
                return this.p_E60Field;
            }
            set {
                this.p_E60Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_E61 {
            get {
                return this.p_E61Field;
            }
            set {
                this.p_E61Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_E62 {
            get {
                return this.p_E62Field;
            }
            set {
                this.p_E62Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_E63 {
            get {
                return this.p_E63Field;
            }
            set {
                this.p_E63Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_E64 {
            get {
                return this.p_E64Field;
            }
            set {
                this.p_E64Field = value;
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
