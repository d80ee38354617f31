namespace eDeklaracje.TaxDeclarationForms.Ift1_17 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2024/12/05/13611/")]
    public partial class DeklaracjaPozycjeSzczegoloweP_M {
        
        private decimal p_M1Field;
        
        private string p_M2Field;
        
        private string p_M3Field;
        
        private string p_M4Field;
        
        private string typField;
        
        public DeklaracjaPozycjeSzczegoloweP_M() {
            this.typField = "G";
        }
        
        /// <remarks/>
        public decimal P_M1 {
            get {
                return this.p_M1Field;
            }
            set {
                this.p_M1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_M2 {
            get {
                return this.p_M2Field;
            }
            set {
                this.p_M2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_M3 {
            get {
                return this.p_M3Field;
            }
            set {
                this.p_M3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_M4 {
            get {
                return this.p_M4Field;
            }
            set {
                this.p_M4Field = value;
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
