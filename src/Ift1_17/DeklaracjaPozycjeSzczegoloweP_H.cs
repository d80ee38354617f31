namespace eDeklaracje.TaxDeclarationForms.Ift1_17 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2024/12/05/13611/")]
    public partial class DeklaracjaPozycjeSzczegoloweP_H {
        
        private decimal p_H1Field;
        
        private string p_H2Field;
        
        private string p_H3Field;
        
        private string p_H4Field;
        
        private string typField;
        
        public DeklaracjaPozycjeSzczegoloweP_H() {
            this.typField = "G";
        }
        
        /// <remarks/>
        public decimal P_H1 {
            get {
                return this.p_H1Field;
            }
            set {
                this.p_H1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_H2 {
            get {
                return this.p_H2Field;
            }
            set {
                this.p_H2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_H3 {
            get {
                return this.p_H3Field;
            }
            set {
                this.p_H3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_H4 {
            get {
                return this.p_H4Field;
            }
            set {
                this.p_H4Field = value;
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
