namespace eDeklaracje.TaxDeclarationForms.Ift1_17 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2024/12/05/13611/")]
    public partial class DeklaracjaPozycjeSzczegoloweP_O {
        
        private decimal p_O1Field;
        
        private decimal p_O2Field;
        
        private decimal p_O3Field;
        
        private decimal p_O4Field;
        
        private string typField;
        
        public DeklaracjaPozycjeSzczegoloweP_O() {
            this.typField = "G";
        }
        
        /// <remarks/>
        public decimal P_O1 {
            get {
                return this.p_O1Field;
            }
            set {
                this.p_O1Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_O2 {
            get {
                return this.p_O2Field;
            }
            set {
                this.p_O2Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_O3 {
            get {
                return this.p_O3Field;
            }
            set {
                this.p_O3Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_O4 {
            get {
                return this.p_O4Field;
            }
            set {
                this.p_O4Field = value;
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
