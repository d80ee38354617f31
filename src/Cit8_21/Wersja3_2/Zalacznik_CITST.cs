namespace eDeklaracje.TaxDeclarationForms.Cit8_21.Wersja3_2 {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2013/12/18/eD/CITSTZ/")]
    [System.Xml.Serialization.XmlRootAttribute("Zalacznik_CIT-ST", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2013/12/18/eD/CITSTZ/", IsNullable=false)]
    public class Zalacznik_CITST {
        
        private TNaglowek_CITST naglowekField;
        
        private Zalacznik_CITSTPozycjeSzczegolowe pozycjeSzczegoloweField;
        
        private Zalacznik_CITSTZalaczniki zalacznikiField;
        
        public TNaglowek_CITST Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }
        
        public Zalacznik_CITSTPozycjeSzczegolowe PozycjeSzczegolowe {
            get {
                return this.pozycjeSzczegoloweField;
            }
            set {
                this.pozycjeSzczegoloweField = value;
            }
        }
        
        public Zalacznik_CITSTZalaczniki Zalaczniki {
            get {
                return this.zalacznikiField;
            }
            set {
                this.zalacznikiField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2013/12/18/eD/CITSTZ/")]
    public class Zalacznik_CITSTPozycjeSzczegolowe {
        
        private sbyte p_6Field;
        
        private bool p_6FieldSpecified;
        
        private sbyte p_9Field;
        
        private string p_22Field;
        
        private Zalacznik_CITSTPozycjeSzczegoloweP_E[] p_EField;
        
        private System.DateTime p_169Field;
        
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
        
        public sbyte P_9 {
            get {
                return this.p_9Field;
            }
            set {
                this.p_9Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string P_22 {
            get {
                return this.p_22Field;
            }
            set {
                this.p_22Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_E")]
        public Zalacznik_CITSTPozycjeSzczegoloweP_E[] P_E {
            get {
                return this.p_EField;
            }
            set {
                this.p_EField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_169 {
            get {
                return this.p_169Field;
            }
            set {
                this.p_169Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2013/12/18/eD/CITSTZ/")]
    public class Zalacznik_CITSTPozycjeSzczegoloweP_E {
        
        private string p_AField;
        
        private string p_BField;
        
        private string p_CField;
        
        private TKodGminy p_DField;
        
        private string p_E1Field;
        
        private string p_F1Field;
        
        private string p_F2Field;
        
        private string p_GField;
        
        private string typField;
        
        public Zalacznik_CITSTPozycjeSzczegoloweP_E() {
            this.typField = "G";
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_A {
            get {
                return this.p_AField;
            }
            set {
                this.p_AField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_B {
            get {
                return this.p_BField;
            }
            set {
                this.p_BField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_C {
            get {
                return this.p_CField;
            }
            set {
                this.p_CField = value;
            }
        }
        
        public TKodGminy P_D {
            get {
                return this.p_DField;
            }
            set {
                this.p_DField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_E1 {
            get {
                return this.p_E1Field;
            }
            set {
                this.p_E1Field = value;
            }
        }
        
        public string P_F1 {
            get {
                return this.p_F1Field;
            }
            set {
                this.p_F1Field = value;
            }
        }
        
        public string P_F2 {
            get {
                return this.p_F2Field;
            }
            set {
                this.p_F2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string P_G {
            get {
                return this.p_GField;
            }
            set {
                this.p_GField = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2013/12/18/eD/CITSTZ/")]
    public class Zalacznik_CITSTZalaczniki {
        
        private Zalacznik_CITST_A zalacznik_CITST_AField;
        
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_CIT-ST_A", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2012/01/19/eD/CITSTA/")]
        public Zalacznik_CITST_A Zalacznik_CITST_A {
            get {
                return this.zalacznik_CITST_AField;
            }
            set {
                this.zalacznik_CITST_AField = value;
            }
        }
    }
}
