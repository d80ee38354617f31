namespace eDeklaracje.TaxDeclarationForms.Cit8_32 {
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CITIP/")]
    public partial class Zalacznik_CIT_IPPozycjeSzczegoloweP_G {
        
        private string p_G42Field;
        
        private System.DateTime p_G43Field;
        
        private string p_G44Field;
        
        private decimal p_G45Field;
        
        private string typField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string typ {
            get {
                return this.typField;
            }
            set {
                this.typField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_G42 {
            get {
                return this.p_G42Field;
            }
            set {
                this.p_G42Field = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_G43 {
            get {
                return this.p_G43Field;
            }
            set {
                this.p_G43Field = value;
            }
        }
        public string P_G44 {
            get {
                return this.p_G44Field;
            }
            set {
                this.p_G44Field = value;
            }
        }
        public decimal P_G45 {
            get {
                return this.p_G45Field;
            }
            set {
                this.p_G45Field = value;
            }
        }
        public Zalacznik_CIT_IPPozycjeSzczegoloweP_G() {
            this.typField = "G";
        }
    }
}
