namespace eDeklaracje.TaxDeclarationForms.Cit8_33 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CITD/")]
    [System.Xml.Serialization.XmlRootAttribute("Zalacznik_CIT-D", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CITD/", IsNullable=false)]
    public partial class Zalacznik_CITD {
        
        private TNaglowek_CITD naglowekField;
        
        private Zalacznik_CITDPozycjeSzczegolowe pozycjeSzczegoloweField;
        
        public TNaglowek_CITD Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }
        
        public Zalacznik_CITDPozycjeSzczegolowe PozycjeSzczegolowe {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CITD/")]
    public partial class Zalacznik_CITDPozycjeSzczegolowe {
        
        private sbyte p_6Field;
        
        private bool p_6FieldSpecified;
        
        private sbyte p_8Field;
        
        private sbyte p_10Field;
        
        private decimal p_21Field;
        
        private bool p_21FieldSpecified;
        
        private Zalacznik_CITDPozycjeSzczegoloweP_C[] p_CField;
        
        private sbyte p_33Field;
        
        private bool p_33FieldSpecified;
        
        private sbyte p_34Field;
        
        private bool p_34FieldSpecified;
        
        private sbyte p_35Field;
        
        private bool p_35FieldSpecified;
        
        private sbyte p_36Field;
        
        private bool p_36FieldSpecified;
        
        private sbyte p_37Field;
        
        private bool p_37FieldSpecified;
        
        private sbyte p_38Field;
        
        private bool p_38FieldSpecified;
        
        private sbyte p_39Field;
        
        private bool p_39FieldSpecified;
        
        private sbyte p_40Field;
        
        private bool p_40FieldSpecified;
        
        private sbyte p_41Field;
        
        private bool p_41FieldSpecified;
        
        private sbyte p_42Field;
        
        private bool p_42FieldSpecified;
        
        private sbyte p_43Field;
        
        private bool p_43FieldSpecified;
        
        private sbyte p_44Field;
        
        private bool p_44FieldSpecified;
        
        private sbyte p_45Field;
        
        private bool p_45FieldSpecified;
        
        private sbyte p_46Field;
        
        private bool p_46FieldSpecified;
        
        private sbyte p_47Field;
        
        private bool p_47FieldSpecified;
        
        private sbyte p_48Field;
        
        private bool p_48FieldSpecified;
        
        private decimal p_49Field;
        
        private bool p_49FieldSpecified;
        
        private decimal p_50Field;
        
        private bool p_50FieldSpecified;
        
        private Zalacznik_CITDPozycjeSzczegoloweP_E[] p_EField;
        
        public sbyte P_6 {
            get {
                return this.p_6Field;
            }
            set {
                this.p_6Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_6Specified {
            get {
                return this.p_6FieldSpecified;
            }
            set {
                this.p_6FieldSpecified = value;
            }
        }
        
        public sbyte P_8 {
            get {
                return this.p_8Field;
            }
            set {
                this.p_8Field = value;
            }
        }
        
        public sbyte P_10 {
            get {
                return this.p_10Field;
            }
            set {
                this.p_10Field = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("P_C")]
        public Zalacznik_CITDPozycjeSzczegoloweP_C[] P_C {
            get {
                return this.p_CField;
            }
            set {
                this.p_CField = value;
            }
        }
        
        public sbyte P_33 {
            get {
                return this.p_33Field;
            }
            set {
                this.p_33Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_33Specified {
            get {
                return this.p_33FieldSpecified;
            }
            set {
                this.p_33FieldSpecified = value;
            }
        }
        
        public sbyte P_34 {
            get {
                return this.p_34Field;
            }
            set {
                this.p_34Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_34Specified {
            get {
                return this.p_34FieldSpecified;
            }
            set {
                this.p_34FieldSpecified = value;
            }
        }
        
        public sbyte P_35 {
            get {
                return this.p_35Field;
            }
            set {
                this.p_35Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_35Specified {
            get {
                return this.p_35FieldSpecified;
            }
            set {
                this.p_35FieldSpecified = value;
            }
        }
        
        public sbyte P_36 {
            get {
                return this.p_36Field;
            }
            set {
                this.p_36Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_36Specified {
            get {
                return this.p_36FieldSpecified;
            }
            set {
                this.p_36FieldSpecified = value;
            }
        }
        
        public sbyte P_37 {
            get {
                return this.p_37Field;
            }
            set {
                this.p_37Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_37Specified {
            get {
                return this.p_37FieldSpecified;
            }
            set {
                this.p_37FieldSpecified = value;
            }
        }
        
        public sbyte P_38 {
            get {
                return this.p_38Field;
            }
            set {
                this.p_38Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_38Specified {
            get {
                return this.p_38FieldSpecified;
            }
            set {
                this.p_38FieldSpecified = value;
            }
        }
        
        public sbyte P_39 {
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
        
        public sbyte P_40 {
            get {
                return this.p_40Field;
            }
            set {
                this.p_40Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_40Specified {
            get {
                return this.p_40FieldSpecified;
            }
            set {
                this.p_40FieldSpecified = value;
            }
        }
        
        public sbyte P_41 {
            get {
                return this.p_41Field;
            }
            set {
                this.p_41Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_41Specified {
            get {
                return this.p_41FieldSpecified;
            }
            set {
                this.p_41FieldSpecified = value;
            }
        }
        
        public sbyte P_42 {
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
        
        public sbyte P_43 {
            get {
                return this.p_43Field;
            }
            set {
                this.p_43Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_43Specified {
            get {
                return this.p_43FieldSpecified;
            }
            set {
                this.p_43FieldSpecified = value;
            }
        }
        
        public sbyte P_44 {
            get {
                return this.p_44Field;
            }
            set {
                this.p_44Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_44Specified {
            get {
                return this.p_44FieldSpecified;
            }
            set {
                this.p_44FieldSpecified = value;
            }
        }
        
        public sbyte P_45 {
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
        
        public sbyte P_46 {
            get {
                return this.p_46Field;
            }
            set {
                this.p_46Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_46Specified {
            get {
                return this.p_46FieldSpecified;
            }
            set {
                this.p_46FieldSpecified = value;
            }
        }
        
        public sbyte P_47 {
            get {
                return this.p_47Field;
            }
            set {
                this.p_47Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_47Specified {
            get {
                return this.p_47FieldSpecified;
            }
            set {
                this.p_47FieldSpecified = value;
            }
        }
        
        public sbyte P_48 {
            get {
                return this.p_48Field;
            }
            set {
                this.p_48Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_48Specified {
            get {
                return this.p_48FieldSpecified;
            }
            set {
                this.p_48FieldSpecified = value;
            }
        }
        
        public decimal P_49 {
            get {
                return this.p_49Field;
            }
            set {
                this.p_49Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_49Specified {
            get {
                return this.p_49FieldSpecified;
            }
            set {
                this.p_49FieldSpecified = value;
            }
        }
        
        public decimal P_50 {
            get {
                return this.p_50Field;
            }
            set {
                this.p_50Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_50Specified {
            get {
                return this.p_50FieldSpecified;
            }
            set {
                this.p_50FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_E")]
        public Zalacznik_CITDPozycjeSzczegoloweP_E[] P_E {
            get {
                return this.p_EField;
            }
            set {
                this.p_EField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CITD/")]
    public partial class Zalacznik_CITDPozycjeSzczegoloweP_C {
        
        private decimal p_C22Field;
        
        private string p_C23Field;
        
        private TKodKraju p_C24AField;
        
        private string p_C25Field;
        
        private string p_C26Field;
        
        private string p_C27Field;
        
        private string p_C28Field;
        
        private string p_C29Field;
        
        private string p_C30Field;
        
        private string p_C31Field;
        
        private string p_C32Field;
        
        private string typField;
        
        public Zalacznik_CITDPozycjeSzczegoloweP_C() {
            this.typField = "G";
        }
        
        public decimal P_C22 {
            get {
                return this.p_C22Field;
            }
            set {
                this.p_C22Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_C23 {
            get {
                return this.p_C23Field;
            }
            set {
                this.p_C23Field = value;
            }
        }
        
        public TKodKraju P_C24A {
            get {
                return this.p_C24AField;
            }
            set {
                this.p_C24AField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_C25 {
            get {
                return this.p_C25Field;
            }
            set {
                this.p_C25Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_C26 {
            get {
                return this.p_C26Field;
            }
            set {
                this.p_C26Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_C27 {
            get {
                return this.p_C27Field;
            }
            set {
                this.p_C27Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_C28 {
            get {
                return this.p_C28Field;
            }
            set {
                this.p_C28Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_C29 {
            get {
                return this.p_C29Field;
            }
            set {
                this.p_C29Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_C30 {
            get {
                return this.p_C30Field;
            }
            set {
                this.p_C30Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_C31 {
            get {
                return this.p_C31Field;
            }
            set {
                this.p_C31Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_C32 {
            get {
                return this.p_C32Field;
            }
            set {
                this.p_C32Field = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CITD/")]
    public partial class Zalacznik_CITDPozycjeSzczegoloweP_E {
        
        private decimal p_E51Field;
        
        private decimal p_E52Field;
        
        private string p_E53Field;
        
        private TKodKraju p_E54Field;
        
        private string p_E55Field;
        
        private TKodKraju p_E56AField;
        
        private string p_E57Field;
        
        private string p_E58Field;
        
        private string p_E59Field;
        
        private string p_E60Field;
        
        private string p_E61Field;
        
        private string p_E62Field;
        
        private string p_E63Field;
        
        private string p_E64Field;
        
        private string typField;
        
        public Zalacznik_CITDPozycjeSzczegoloweP_E() {
            this.typField = "G";
        }
        
        public decimal P_E51 {
            get {
                return this.p_E51Field;
            }
            set {
                this.p_E51Field = value;
            }
        }
        
        public decimal P_E52 {
            get {
                return this.p_E52Field;
            }
            set {
                this.p_E52Field = value;
            }
        }
        
        public string P_E53 {
            get {
                return this.p_E53Field;
            }
            set {
                this.p_E53Field = value;
            }
        }
        
        public TKodKraju P_E54 {
            get {
                return this.p_E54Field;
            }
            set {
                this.p_E54Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_E55 {
            get {
                return this.p_E55Field;
            }
            set {
                this.p_E55Field = value;
            }
        }
        
        public TKodKraju P_E56A {
            get {
                return this.p_E56AField;
            }
            set {
                this.p_E56AField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_E57 {
            get {
                return this.p_E57Field;
            }
            set {
                this.p_E57Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_E58 {
            get {
                return this.p_E58Field;
            }
            set {
                this.p_E58Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_E59 {
            get {
                return this.p_E59Field;
            }
            set {
                this.p_E59Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_E60 {
            get {
                return this.p_E60Field;
            }
            set {
                this.p_E60Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_E61 {
            get {
                return this.p_E61Field;
            }
            set {
                this.p_E61Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_E62 {
            get {
                return this.p_E62Field;
            }
            set {
                this.p_E62Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_E63 {
            get {
                return this.p_E63Field;
            }
            set {
                this.p_E63Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_E64 {
            get {
                return this.p_E64Field;
            }
            set {
                this.p_E64Field = value;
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
