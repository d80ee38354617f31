namespace eDeklaracje.TaxDeclarationForms.Ift1_17 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2024/12/05/13611/")]
    public partial class DeklaracjaPozycjeSzczegoloweP_G {
        
        private decimal p_G1Field;
        
        private decimal p_G2Field;
        
        private decimal p_G3Field;
        
        private decimal p_G4Field;
        
        private string typField;
        
        public DeklaracjaPozycjeSzczegoloweP_G() {
            this.typField = "G";
        }
        
        /// <remarks/>
        public decimal P_G1 {
            get {
                return this.p_G1Field;
            }
            set {
                this.p_G1Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_G2 {
            get {
                return this.p_G2Field;
            }
            set {
                this.p_G2Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_G3 {
            get {
                return this.p_G3Field;
            }
            set {
                this.p_G3Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_G4 {
            get {
                return this.p_G4Field;
            }
            set {
                this.p_G4Field = value;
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
