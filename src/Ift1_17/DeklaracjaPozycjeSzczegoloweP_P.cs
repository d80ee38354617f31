namespace eDeklaracje.TaxDeclarationForms.Ift1_17 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2024/12/05/13611/")]
    public partial class DeklaracjaPozycjeSzczegoloweP_P {
        
        private decimal p_P1Field;
        
        private decimal p_P2Field;
        
        private decimal p_P3Field;
        
        private decimal p_P4Field;
        
        private decimal p_P5Field;
        
        private string typField;
        
        public DeklaracjaPozycjeSzczegoloweP_P() {
            this.typField = "G";
        }
        
        /// <remarks/>
        public decimal P_P1 {
            get {
                return this.p_P1Field;
            }
            set {
                this.p_P1Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_P2 {
            get {
                return this.p_P2Field;
            }
            set {
                this.p_P2Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_P3 {
            get {
                return this.p_P3Field;
            }
            set {
                this.p_P3Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_P4 {
            get {
                return this.p_P4Field;
            }
            set {
                this.p_P4Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_P5 {
            get {
                return this.p_P5Field;
            }
            set {
                this.p_P5Field = value;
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
