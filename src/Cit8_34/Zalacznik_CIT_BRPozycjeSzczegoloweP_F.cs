namespace eDeklaracje.TaxDeclarationForms.Cit8_34 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CITBR/")]
    public partial class Zalacznik_CIT_BRPozycjeSzczegoloweP_F {
        
        private string p_F94Field;
        
        private TKodKraju p_F95AField;
        
        private string p_F96Field;
        
        private string p_F97Field;
        
        private string p_F98Field;
        
        private string p_F99Field;
        
        private string p_F100Field;
        
        private string p_F101Field;
        
        private string p_F102Field;
        
        private string p_F103Field;
        
        private string typField;
        
        /// <remarks/>
        public Zalacznik_CIT_BRPozycjeSzczegoloweP_F() {
            this.typField = "G";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_F94 {
            get {
                return this.p_F94Field;
            }
            set {
                this.p_F94Field = value;
            }
        }
        
        /// <remarks/>
        public TKodKraju P_F95A {
            get {
                return this.p_F95AField;
            }
            set {
                this.p_F95AField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_F96 {
            get {
                return this.p_F96Field;
            }
            set {
                this.p_F96Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_F97 {
            get {
                return this.p_F97Field;
            }
            set {
                this.p_F97Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_F98 {
            get {
                return this.p_F98Field;
            }
            set {
                this.p_F98Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_F99 {
            get {
                return this.p_F99Field;
            }
            set {
                this.p_F99Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_F100 {
            get {
                return this.p_F100Field;
            }
            set {
                this.p_F100Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_F101 {
            get {
                return this.p_F101Field;
            }
            set {
                this.p_F101Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_F102 {
            get {
                return this.p_F102Field;
            }
            set {
                this.p_F102Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_F103 {
            get {
                return this.p_F103Field;
            }
            set {
                this.p_F103Field = value;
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
