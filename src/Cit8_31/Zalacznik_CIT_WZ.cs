namespace eDeklaracje.TaxDeclarationForms.Cit8_31 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/03/22/eD/CITWZ/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/03/22/eD/CITWZ/", IsNullable=false)]
    public class Zalacznik_CIT_WZ {
        
        private TNaglowek_CIT_WZ naglowekField;
        
        private Zalacznik_CIT_WZPozycjeSzczegolowe pozycjeSzczegoloweField;
        
        public TNaglowek_CIT_WZ Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }
        
        public Zalacznik_CIT_WZPozycjeSzczegolowe PozycjeSzczegolowe {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/03/22/eD/CITWZ/")]
    public class Zalacznik_CIT_WZPozycjeSzczegolowe {
        
        private Zalacznik_CIT_WZPozycjeSzczegoloweP_B[] p_BField;
        
        private decimal p_14Field;
        
        private bool p_14FieldSpecified;
        
        private Zalacznik_CIT_WZPozycjeSzczegoloweP_C[] p_CField;
        
        private decimal p_21Field;
        
        private bool p_21FieldSpecified;
        
        private Zalacznik_CIT_WZPozycjeSzczegoloweP_D[] p_DField;
        
        private decimal p_30Field;
        
        private bool p_30FieldSpecified;
        
        private Zalacznik_CIT_WZPozycjeSzczegoloweP_E[] p_EField;
        
        private decimal p_39Field;
        
        private bool p_39FieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("P_B")]
        public Zalacznik_CIT_WZPozycjeSzczegoloweP_B[] P_B {
            get {
                return this.p_BField;
            }
            set {
                this.p_BField = value;
            }
        }
        
        public decimal P_14 {
            get {
                return this.p_14Field;
            }
            set {
                this.p_14Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_14Specified {
            get {
                return this.p_14FieldSpecified;
            }
            set {
                this.p_14FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_C")]
        public Zalacznik_CIT_WZPozycjeSzczegoloweP_C[] P_C {
            get {
                return this.p_CField;
            }
            set {
                this.p_CField = value;
            }
        }
        
        public decimal P_21 {
            get {
                return this.p_21Field;
            }
            set {
                this.p_21Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_21Specified {
            get {
                return this.p_21FieldSpecified;
            }
            set {
                this.p_21FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_D")]
        public Zalacznik_CIT_WZPozycjeSzczegoloweP_D[] P_D {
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_30Specified {
            get {
                return this.p_30FieldSpecified;
            }
            set {
                this.p_30FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_E")]
        public Zalacznik_CIT_WZPozycjeSzczegoloweP_E[] P_E {
            get {
                return this.p_EField;
            }
            set {
                this.p_EField = value;
            }
        }
        
        public decimal P_39 {
            get {
                return this.p_39Field;
            }
            set {
                this.p_39Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_39Specified {
            get {
                return this.p_39FieldSpecified;
            }
            set {
                this.p_39FieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/03/22/eD/CITWZ/")]
    public class Zalacznik_CIT_WZPozycjeSzczegoloweP_B {
        
        private string p_B8Field;
        
        private string p_B9Field;
        
        private string p_B10Field;
        
        private System.DateTime p_B11Field;
        
        private System.DateTime p_B12Field;
        
        private decimal p_B13Field;
        
        private string typField;
        
        public Zalacznik_CIT_WZPozycjeSzczegoloweP_B() {
            this.typField = "G";
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_B8 {
            get {
                return this.p_B8Field;
            }
            set {
                this.p_B8Field = value;
            }
        }
        
        public string P_B9 {
            get {
                return this.p_B9Field;
            }
            set {
                this.p_B9Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_B10 {
            get {
                return this.p_B10Field;
            }
            set {
                this.p_B10Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_B11 {
            get {
                return this.p_B11Field;
            }
            set {
                this.p_B11Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_B12 {
            get {
                return this.p_B12Field;
            }
            set {
                this.p_B12Field = value;
            }
        }
        
        public decimal P_B13 {
            get {
                return this.p_B13Field;
            }
            set {
                this.p_B13Field = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/03/22/eD/CITWZ/")]
    public class Zalacznik_CIT_WZPozycjeSzczegoloweP_C {
        
        private string p_C15Field;
        
        private string p_C16Field;
        
        private string p_C17Field;
        
        private System.DateTime p_C18Field;
        
        private System.DateTime p_C19Field;
        
        private decimal p_C20Field;
        
        private string typField;
        
        public Zalacznik_CIT_WZPozycjeSzczegoloweP_C() {
            this.typField = "G";
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_C15 {
            get {
                return this.p_C15Field;
            }
            set {
                this.p_C15Field = value;
            }
        }
        
        public string P_C16 {
            get {
                return this.p_C16Field;
            }
            set {
                this.p_C16Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_C17 {
            get {
                return this.p_C17Field;
            }
            set {
                this.p_C17Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_C18 {
            get {
                return this.p_C18Field;
            }
            set {
                this.p_C18Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_C19 {
            get {
                return this.p_C19Field;
            }
            set {
                this.p_C19Field = value;
            }
        }
        
        public decimal P_C20 {
            get {
                return this.p_C20Field;
            }
            set {
                this.p_C20Field = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/03/22/eD/CITWZ/")]
    public class Zalacznik_CIT_WZPozycjeSzczegoloweP_D {
        
        private string p_D22Field;
        
        private string p_D23Field;
        
        private string p_D24Field;
        
        private System.DateTime p_D25Field;
        
        private System.DateTime p_D26Field;
        
        private System.DateTime p_D27Field;
        
        private decimal p_D28Field;
        
        private bool p_D28FieldSpecified;
        
        private decimal p_D29Field;
        
        private bool p_D29FieldSpecified;

        private string typField;
        
        public Zalacznik_CIT_WZPozycjeSzczegoloweP_D() {
            this.typField = "G";
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_D22 {
            get {
                return this.p_D22Field;
            }
            set {
                this.p_D22Field = value;
            }
        }
        
        public string P_D23 {
            get {
                return this.p_D23Field;
            }
            set {
                this.p_D23Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_D24 {
            get {
                return this.p_D24Field;
            }
            set {
                this.p_D24Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_D25 {
            get {
                return this.p_D25Field;
            }
            set {
                this.p_D25Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_D26 {
            get {
                return this.p_D26Field;
            }
            set {
                this.p_D26Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_D27 {
            get {
                return this.p_D27Field;
            }
            set {
                this.p_D27Field = value;
            }
        }
        
        public decimal P_D28 {
            get {
                return this.p_D28Field;
            }
            set {
                this.p_D28Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_D28Specified {
            get {
                return this.p_D28FieldSpecified;
            }
            set {
                this.p_D28FieldSpecified = value;
            }
        }
        
        public decimal P_D29 {
            get {
                return this.p_D29Field;
            }
            set {
                this.p_D29Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_D29Specified {
            get {
                return this.p_D29FieldSpecified;
            }
            set {
                this.p_D29FieldSpecified = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/03/22/eD/CITWZ/")]
    public class Zalacznik_CIT_WZPozycjeSzczegoloweP_E {
        
        private string p_E31Field;
        
        private string p_E32Field;
        
        private string p_E33Field;
        
        private System.DateTime p_E34Field;
        
        private System.DateTime p_E35Field;
        
        private System.DateTime p_E36Field;
        
        private decimal p_E37Field;
        
        private bool p_E37FieldSpecified;
        
        private decimal p_E38Field;
        
        private bool p_E38FieldSpecified;
        
        private string typField;
        
        public Zalacznik_CIT_WZPozycjeSzczegoloweP_E() {
            this.typField = "G";
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_E31 {
            get {
                return this.p_E31Field;
            }
            set {
                this.p_E31Field = value;
            }
        }
        
        public string P_E32 {
            get {
                return this.p_E32Field;
            }
            set {
                this.p_E32Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_E33 {
            get {
                return this.p_E33Field;
            }
            set {
                this.p_E33Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_E34 {
            get {
                return this.p_E34Field;
            }
            set {
                this.p_E34Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_E35 {
            get {
                return this.p_E35Field;
            }
            set {
                this.p_E35Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_E36 {
            get {
                return this.p_E36Field;
            }
            set {
                this.p_E36Field = value;
            }
        }
        
        public decimal P_E37 {
            get {
                return this.p_E37Field;
            }
            set {
                this.p_E37Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_E37Specified {
            get {
                return this.p_E37FieldSpecified;
            }
            set {
                this.p_E37FieldSpecified = value;
            }
        }
        
        public decimal P_E38 {
            get {
                return this.p_E38Field;
            }
            set {
                this.p_E38Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_E38Specified {
            get {
                return this.p_E38FieldSpecified;
            }
            set {
                this.p_E38FieldSpecified = value;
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
