namespace eDeklaracje.TaxDeclarationForms.Cit8_29 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/05/13/eD/CIT8S/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/05/13/eD/CIT8S/", IsNullable=false)]
    public partial class Zalacznik_CIT_8S {
        
        private TNaglowek_CIT_8S naglowekField;
        
        private Zalacznik_CIT_8SPozycjeSzczegolowe pozycjeSzczegoloweField;
        
        public TNaglowek_CIT_8S Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }
        
        public Zalacznik_CIT_8SPozycjeSzczegolowe PozycjeSzczegolowe {
            get {
                return this.pozycjeSzczegoloweField;
            }
            set {
                this.pozycjeSzczegoloweField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/05/13/eD/CIT8S/")]
    public partial class Zalacznik_CIT_8SPozycjeSzczegolowe {
        
        private Zalacznik_CIT_8SPozycjeSzczegoloweP_B[] p_BField;
        
        private Zalacznik_CIT_8SPozycjeSzczegoloweP_C[] p_CField;
        
        private Zalacznik_CIT_8SPozycjeSzczegoloweP_D[] p_DField;
        
        private decimal p_35Field;
        
        private Zalacznik_CIT_8SPozycjeSzczegoloweP_E[] p_EField;
        
        private decimal p_41Field;
        
        private decimal p_42Field;
        
        private bool p_42FieldSpecified;
        
        private string p_43Field;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("P_D")]
        public Zalacznik_CIT_8SPozycjeSzczegoloweP_D[] P_D {
            get {
                return this.p_DField;
            }
            set {
                this.p_DField = value;
            }
        }
        
        public decimal P_35 {
            get {
                return this.p_35Field;
            }
            set {
                this.p_35Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_E")]
        public Zalacznik_CIT_8SPozycjeSzczegoloweP_E[] P_E {
            get {
                return this.p_EField;
            }
            set {
                this.p_EField = value;
            }
        }
        
        public decimal P_41 {
            get {
                return this.p_41Field;
            }
            set {
                this.p_41Field = value;
            }
        }
        
        public decimal P_42 {
            get {
                return this.p_42Field;
            }
            set {
                this.p_42Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_42Specified {
            get {
                return this.p_42FieldSpecified;
            }
            set {
                this.p_42FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_43 {
            get {
                return this.p_43Field;
            }
            set {
                this.p_43Field = value;
            }
        }
    }
}
