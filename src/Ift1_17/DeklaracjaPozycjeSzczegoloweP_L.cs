namespace eDeklaracje.TaxDeclarationForms.Ift1_17 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2024/12/05/13611/")]
    public partial class DeklaracjaPozycjeSzczegoloweP_L {
        
        private decimal p_L1Field;
        
        private string p_L2Field;
        
        private string p_L3Field;
        
        private string p_L4Field;
        
        private string typField;
        
        public DeklaracjaPozycjeSzczegoloweP_L() {
            this.typField = "G";
        }
        
        /// <remarks/>
        public decimal P_L1 {
            get {
                return this.p_L1Field;
            }
            set {
                this.p_L1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_L2 {
            get {
                return this.p_L2Field;
            }
            set {
                this.p_L2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_L3 {
            get {
                return this.p_L3Field;
            }
            set {
                this.p_L3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_L4 {
            get {
                return this.p_L4Field;
            }
            set {
                this.p_L4Field = value;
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
