namespace eDeklaracje.TaxDeclarationForms.Cit8_26
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/07/09/eD/CIT8S/")]
    public partial class Zalacznik_CIT_8SPozycjeSzczegolowe {
        
        private Zalacznik_CIT_8SPozycjeSzczegoloweP_B[] p_BField;
        
        private Zalacznik_CIT_8SPozycjeSzczegoloweP_C[] p_CField;
        
        private decimal p_25Field;
        
        private Zalacznik_CIT_8SPozycjeSzczegoloweP_D[] p_DField;
        
        private decimal p_30Field;
        
        private decimal p_31Field;
        
        private bool p_31FieldSpecified;
        
        private string p_32Field;
        
        [System.Xml.Serialization.XmlElementAttribute("P_B")]
        public Zalacznik_CIT_8SPozycjeSzczegoloweP_B[] P_B {
            get {
                return this.p_BField;
            }
            set {
                this.p_BField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_C")]
        public Zalacznik_CIT_8SPozycjeSzczegoloweP_C[] P_C {
            get {
                return this.p_CField;
            }
            set {
                this.p_CField = value;
            }
        }
        
        public decimal P_25 {
            get {
                return this.p_25Field;
            }
            set {
                this.p_25Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_D")]
        public Zalacznik_CIT_8SPozycjeSzczegoloweP_D[] P_D {
            get {
                return this.p_DField;
            }
            set {
                this.p_DField = value;
            }
        }
        
        public decimal P_30 {
            get {
                return this.p_30Field;
            }
            set {
                this.p_30Field = value;
            }
        }
        
        public decimal P_31 {
            get {
                return this.p_31Field;
            }
            set {
                this.p_31Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_31Specified {
            get {
                return this.p_31FieldSpecified;
            }
            set {
                this.p_31FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_32 {
            get {
                return this.p_32Field;
            }
            set {
                this.p_32Field = value;
            }
        }
    }
}
