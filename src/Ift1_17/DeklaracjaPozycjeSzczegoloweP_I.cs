namespace eDeklaracje.TaxDeclarationForms.Ift1_17 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2024/12/05/13611/")]
    public partial class DeklaracjaPozycjeSzczegoloweP_I {
        
        private decimal p_I1Field;
        
        private string p_I2Field;
        
        private string p_I3Field;
        
        private string p_I4Field;
        
        private string typField;
        
        public DeklaracjaPozycjeSzczegoloweP_I() {
            this.typField = "G";
        }
        
        /// <remarks/>
        public decimal P_I1 {
            get {
                return this.p_I1Field;
            }
            set {
                this.p_I1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_I2 {
            get {
                return this.p_I2Field;
            }
            set {
                this.p_I2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_I3 {
            get {
                return this.p_I3Field;
            }
            set {
                this.p_I3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_I4 {
            get {
                return this.p_I4Field;
            }
            set {
                this.p_I4Field = value;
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
