namespace eDeklaracje.TaxDeclarationForms.Ift1_17 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2024/12/05/13611/")]
    public partial class DeklaracjaPozycjeSzczegoloweP_J {
        
        private decimal p_J1Field;
        
        private string p_J2Field;
        
        private string p_J3Field;
        
        private string p_J4Field;
        
        private string typField;
        
        public DeklaracjaPozycjeSzczegoloweP_J() {
            this.typField = "G";
        }
        
        /// <remarks/>
        public decimal P_J1 {
            get {
                return this.p_J1Field;
            }
            set {
                this.p_J1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_J2 {
            get {
                return this.p_J2Field;
            }
            set {
                this.p_J2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_J3 {
            get {
                return this.p_J3Field;
            }
            set {
                this.p_J3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_J4 {
            get {
                return this.p_J4Field;
            }
            set {
                this.p_J4Field = value;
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
