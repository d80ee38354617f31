namespace eDeklaracje.TaxDeclarationForms.Cit8_29 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/05/13/eD/CIT8SP/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/05/13/eD/CIT8SP/", IsNullable=false)]
    public partial class Zalacznik_CIT_8SP {
        
        private TNaglowek_CIT_8SP naglowekField;
        
        private Zalacznik_CIT_8SPPozycjeSzczegolowe pozycjeSzczegoloweField;
        
        public TNaglowek_CIT_8SP Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }
        
        public Zalacznik_CIT_8SPPozycjeSzczegolowe PozycjeSzczegolowe {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/05/13/eD/CIT8SP/")]
    public partial class Zalacznik_CIT_8SPPozycjeSzczegolowe {
        
        private Zalacznik_CIT_8SPPozycjeSzczegoloweP_B[] p_BField;
        
        private Zalacznik_CIT_8SPPozycjeSzczegoloweP_C[] p_CField;
        
        private Zalacznik_CIT_8SPPozycjeSzczegoloweP_D[] p_DField;
        
        private decimal p_38Field;
        
        private Zalacznik_CIT_8SPPozycjeSzczegoloweP_E[] p_EField;
        
        private decimal p_44Field;
        
        private decimal p_45Field;
        
        private bool p_45FieldSpecified;
        
        private string p_46Field;
        
        [System.Xml.Serialization.XmlElementAttribute("P_B")]
        public Zalacznik_CIT_8SPPozycjeSzczegoloweP_B[] P_B {
            get {
                return this.p_BField;
            }
            set {
                this.p_BField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_C")]
        public Zalacznik_CIT_8SPPozycjeSzczegoloweP_C[] P_C {
            get {
                return this.p_CField;
            }
            set {
                this.p_CField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_D")]
        public Zalacznik_CIT_8SPPozycjeSzczegoloweP_D[] P_D {
            get {
                return this.p_DField;
            }
            set {
                this.p_DField = value;
            }
        }
        
        public decimal P_38 {
            get {
                return this.p_38Field;
            }
            set {
                this.p_38Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_E")]
        public Zalacznik_CIT_8SPPozycjeSzczegoloweP_E[] P_E {
            get {
                return this.p_EField;
            }
            set {
                this.p_EField = value;
            }
        }
        
        public decimal P_44 {
            get {
                return this.p_44Field;
            }
            set {
                this.p_44Field = value;
            }
        }
        
        public decimal P_45 {
            get {
                return this.p_45Field;
            }
            set {
                this.p_45Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_45Specified {
            get {
                return this.p_45FieldSpecified;
            }
            set {
                this.p_45FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_46 {
            get {
                return this.p_46Field;
            }
            set {
                this.p_46Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/05/13/eD/CIT8SP/")]
    public partial class Zalacznik_CIT_8SPPozycjeSzczegoloweP_B {
        
        private string p_B8Field;
        
        private System.DateTime p_B9Field;
        
        private System.DateTime p_B10Field;
        
        private string p_B11Field;
        
        private string p_B12Field;
        
        private decimal p_B13Field;
        
        private decimal p_B14Field;
        
        private decimal p_B15Field;
        
        private decimal p_B16Field;
        
        private decimal p_B17Field;
        
        private decimal p_B18Field;
        
        private decimal p_B19Field;
        
        private decimal p_B20Field;
        
        private decimal p_B21Field;
        
        private string typField;
        
        public Zalacznik_CIT_8SPPozycjeSzczegoloweP_B() {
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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_B9 {
            get {
                return this.p_B9Field;
            }
            set {
                this.p_B9Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_B10 {
            get {
                return this.p_B10Field;
            }
            set {
                this.p_B10Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_B11 {
            get {
                return this.p_B11Field;
            }
            set {
                this.p_B11Field = value;
            }
        }
        
        public string P_B12 {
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
        
        public decimal P_B14 {
            get {
                return this.p_B14Field;
            }
            set {
                this.p_B14Field = value;
            }
        }
        
        public decimal P_B15 {
            get {
                return this.p_B15Field;
            }
            set {
                this.p_B15Field = value;
            }
        }
        
        public decimal P_B16 {
            get {
                return this.p_B16Field;
            }
            set {
                this.p_B16Field = value;
            }
        }
        
        public decimal P_B17 {
            get {
                return this.p_B17Field;
            }
            set {
                this.p_B17Field = value;
            }
        }
        
        public decimal P_B18 {
            get {
                return this.p_B18Field;
            }
            set {
                this.p_B18Field = value;
            }
        }
        
        public decimal P_B19 {
            get {
                return this.p_B19Field;
            }
            set {
                this.p_B19Field = value;
            }
        }
        
        public decimal P_B20 {
            get {
                return this.p_B20Field;
            }
            set {
                this.p_B20Field = value;
            }
        }
        
        public decimal P_B21 {
            get {
                return this.p_B21Field;
            }
            set {
                this.p_B21Field = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/05/13/eD/CIT8SP/")]
    public partial class Zalacznik_CIT_8SPPozycjeSzczegoloweP_C {
        
        private string p_C22Field;
        
        private System.DateTime p_C23Field;
        
        private string p_C24Field;
        
        private decimal p_C25Field;
        
        private decimal p_C26Field;
        
        private decimal p_C27Field;
        
        private decimal p_C28Field;
        
        private bool p_C28FieldSpecified;
        
        private decimal p_C29Field;
        
        private bool p_C29FieldSpecified;
        
        private string typField;
        
        public Zalacznik_CIT_8SPPozycjeSzczegoloweP_C() {
            this.typField = "G";
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_C22 {
            get {
                return this.p_C22Field;
            }
            set {
                this.p_C22Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_C23 {
            get {
                return this.p_C23Field;
            }
            set {
                this.p_C23Field = value;
            }
        }
        
        public string P_C24 {
            get {
                return this.p_C24Field;
            }
            set {
                this.p_C24Field = value;
            }
        }
        
        public decimal P_C25 {
            get {
                return this.p_C25Field;
            }
            set {
                this.p_C25Field = value;
            }
        }
        
        public decimal P_C26 {
            get {
                return this.p_C26Field;
            }
            set {
                this.p_C26Field = value;
            }
        }
        
        public decimal P_C27 {
            get {
                return this.p_C27Field;
            }
            set {
                this.p_C27Field = value;
            }
        }
        
        public decimal P_C28 {
            get {
                return this.p_C28Field;
            }
            set {
                this.p_C28Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_C28Specified {
            get {
                return this.p_C28FieldSpecified;
            }
            set {
                this.p_C28FieldSpecified = value;
            }
        }
        
        public decimal P_C29 {
            get {
                return this.p_C29Field;
            }
            set {
                this.p_C29Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_C29Specified {
            get {
                return this.p_C29FieldSpecified;
            }
            set {
                this.p_C29FieldSpecified = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/05/13/eD/CIT8SP/")]
    public partial class Zalacznik_CIT_8SPPozycjeSzczegoloweP_D {
        
        private string p_D30Field;
        
        private System.DateTime p_D31Field;
        
        private string p_D32Field;
        
        private decimal p_D33Field;
        
        private decimal p_D34Field;
        
        private decimal p_D35Field;
        
        private decimal p_D36Field;
        
        private bool p_D36FieldSpecified;
        
        private decimal p_D37Field;
        
        private bool p_D37FieldSpecified;
        
        private string typField;
        
        public Zalacznik_CIT_8SPPozycjeSzczegoloweP_D() {
            this.typField = "G";
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_D30 {
            get {
                return this.p_D30Field;
            }
            set {
                this.p_D30Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_D31 {
            get {
                return this.p_D31Field;
            }
            set {
                this.p_D31Field = value;
            }
        }
        
        public string P_D32 {
            get {
                return this.p_D32Field;
            }
            set {
                this.p_D32Field = value;
            }
        }
        
        public decimal P_D33 {
            get {
                return this.p_D33Field;
            }
            set {
                this.p_D33Field = value;
            }
        }
        
        public decimal P_D34 {
            get {
                return this.p_D34Field;
            }
            set {
                this.p_D34Field = value;
            }
        }
        
        public decimal P_D35 {
            get {
                return this.p_D35Field;
            }
            set {
                this.p_D35Field = value;
            }
        }
        
        public decimal P_D36 {
            get {
                return this.p_D36Field;
            }
            set {
                this.p_D36Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_D36Specified {
            get {
                return this.p_D36FieldSpecified;
            }
            set {
                this.p_D36FieldSpecified = value;
            }
        }
        
        public decimal P_D37 {
            get {
                return this.p_D37Field;
            }
            set {
                this.p_D37Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_D37Specified {
            get {
                return this.p_D37FieldSpecified;
            }
            set {
                this.p_D37FieldSpecified = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/05/13/eD/CIT8SP/")]
    public partial class Zalacznik_CIT_8SPPozycjeSzczegoloweP_E {
        
        private string p_E39Field;
        
        private System.DateTime p_E40Field;
        
        private decimal p_E41Field;
        
        private bool p_E41FieldSpecified;
        
        private decimal p_E42Field;
        
        private bool p_E42FieldSpecified;
        
        private decimal p_E43Field;
        
        private bool p_E43FieldSpecified;
        
        private string typField;
        
        public Zalacznik_CIT_8SPPozycjeSzczegoloweP_E() {
            this.typField = "G";
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_E39 {
            get {
                return this.p_E39Field;
            }
            set {
                this.p_E39Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_E40 {
            get {
                return this.p_E40Field;
            }
            set {
                this.p_E40Field = value;
            }
        }
        
        public decimal P_E41 {
            get {
                return this.p_E41Field;
            }
            set {
                this.p_E41Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_E41Specified {
            get {
                return this.p_E41FieldSpecified;
            }
            set {
                this.p_E41FieldSpecified = value;
            }
        }
        
        public decimal P_E42 {
            get {
                return this.p_E42Field;
            }
            set {
                this.p_E42Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_E42Specified {
            get {
                return this.p_E42FieldSpecified;
            }
            set {
                this.p_E42FieldSpecified = value;
            }
        }
        
        public decimal P_E43 {
            get {
                return this.p_E43Field;
            }
            set {
                this.p_E43Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_E43Specified {
            get {
                return this.p_E43FieldSpecified;
            }
            set {
                this.p_E43FieldSpecified = value;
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
