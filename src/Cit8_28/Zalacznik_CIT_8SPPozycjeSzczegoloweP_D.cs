namespace eDeklaracje.TaxDeclarationForms.Cit8_28 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2019/11/29/eD/CIT8SP/")]
    public partial class Zalacznik_CIT_8SPPozycjeSzczegoloweP_D {
        
        private string p_D30Field;
        
        private System.DateTime p_D31Field;
        
        private decimal p_D32Field;
        
        private decimal p_D33Field;
        
        private string typField;
        
        public Zalacznik_CIT_8SPPozycjeSzczegoloweP_D() {
            this.typField = "G";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_D30 {
            get {
                return this.p_D30Field;
            }
            set {
                this.p_D30Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_D31 {
            get {
                return this.p_D31Field;
            }
            set {
                this.p_D31Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_D32 {
            get {
                return this.p_D32Field;
            }
            set {
                this.p_D32Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_D33 {
            get {
                return this.p_D33Field;
            }
            set {
                this.p_D33Field = value;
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
