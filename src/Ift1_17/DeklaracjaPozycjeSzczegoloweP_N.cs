namespace eDeklaracje.TaxDeclarationForms.Ift1_17 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2024/12/05/13611/")]
    public partial class DeklaracjaPozycjeSzczegoloweP_N {
        
        private decimal p_N1Field;
        
        private decimal p_N2Field;
        
        private decimal p_N3Field;
        
        private decimal p_N4Field;
        
        private decimal p_N5Field;
        
        private string typField;
        
        public DeklaracjaPozycjeSzczegoloweP_N() {
            this.typField = "G";
        }
        
        /// <remarks/>
        public decimal P_N1 {
            get {
                return this.p_N1Field;
            }
            set {
                this.p_N1Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_N2 {
            get {
                return this.p_N2Field;
            }
            set {
                this.p_N2Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_N3 {
            get {
                return this.p_N3Field;
            }
            set {
                this.p_N3Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_N4 {
            get {
                return this.p_N4Field;
            }
            set {
                this.p_N4Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_N5 {
            get {
                return this.p_N5Field;
            }
            set {
                this.p_N5Field = value;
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
