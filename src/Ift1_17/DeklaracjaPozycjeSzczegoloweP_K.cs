namespace eDeklaracje.TaxDeclarationForms.Ift1_17 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2024/12/05/13611/")]
    public partial class DeklaracjaPozycjeSzczegoloweP_K {
        
        private decimal p_K1Field;
        
        private string p_K2Field;
        
        private string p_K3Field;
        
        private string p_K4Field;
        
        private string typField;
        
        public DeklaracjaPozycjeSzczegoloweP_K() {
            this.typField = "G";
        }
        
        /// <remarks/>
        public decimal P_K1 {
            get {
                return this.p_K1Field;
            }
            set {
                this.p_K1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_K2 {
            get {
                return this.p_K2Field;
            }
            set {
                this.p_K2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_K3 {
            get {
                return this.p_K3Field;
            }
            set {
                this.p_K3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_K4 {
            get {
                return this.p_K4Field;
            }
            set {
                this.p_K4Field = value;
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
