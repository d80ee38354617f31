namespace eDeklaracje.TaxDeclarationForms.Cit8_26
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/07/09/eD/CIT8SP/")]
    public partial class Zalacznik_CIT_8SPPozycjeSzczegoloweP_D {
        
        private string p_D29Field;
        
        private System.DateTime p_D30Field;
        
        private decimal p_D31Field;
        
        private decimal p_D32Field;
        
        private string typField;
        
        public Zalacznik_CIT_8SPPozycjeSzczegoloweP_D() {
            this.typField = "G";
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_D29 {
            get {
                return this.p_D29Field;
            }
            set {
                this.p_D29Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_D30 {
            get {
                return this.p_D30Field;
            }
            set {
                this.p_D30Field = value;
            }
        }
        
        public decimal P_D31 {
            get {
                return this.p_D31Field;
            }
            set {
                this.p_D31Field = value;
            }
        }
        
        public decimal P_D32 {
            get {
                return this.p_D32Field;
            }
            set {
                this.p_D32Field = value;
            }
        }
        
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
