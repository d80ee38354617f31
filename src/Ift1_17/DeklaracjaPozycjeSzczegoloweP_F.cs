namespace eDeklaracje.TaxDeclarationForms.Ift1_17 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2024/12/05/13611/")]
    public partial class DeklaracjaPozycjeSzczegoloweP_F {
        
        private decimal p_F1Field;
        
        private string p_F2Field;
        
        private string p_F3Field;
        
        private string p_F4Field;
        
        private string typField;
        
        public DeklaracjaPozycjeSzczegoloweP_F() {
            this.typField = "G";
        }
        
        /// <remarks/>
        public decimal P_F1 {
            get {
                return this.p_F1Field;
            }
            set {
                this.p_F1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_F2 {
            get {
                return this.p_F2Field;
            }
            set {
                this.p_F2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_F3 {
            get {
                return this.p_F3Field;
            }
            set {
                this.p_F3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_F4 {
            get {
                return this.p_F4Field;
            }
            set {
                this.p_F4Field = value;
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
