#pragma warning disable 1591

namespace eDeklaracje.TaxDeclarationForms.Cit8_26 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/07/09/eD/CIT8S/")]
    public partial class Zalacznik_CIT_8SPozycjeSzczegoloweP_C {
        
        private string p_C19Field;
        
        private System.DateTime p_C20Field;
        
        private decimal p_C21Field;
        
        private decimal p_C22Field;
        
        private decimal p_C23Field;
        
        private decimal p_C24Field;
        
        private string typField;
        
        public Zalacznik_CIT_8SPozycjeSzczegoloweP_C() {
            this.typField = "G";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_C19 {
            get {
                return this.p_C19Field;
            }
            set {
                this.p_C19Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_C20 {
            get {
                return this.p_C20Field;
            }
            set {
                this.p_C20Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_C21 {
            get {
                return this.p_C21Field;
            }
            set {
                this.p_C21Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_C22 {
            get {
                return this.p_C22Field;
            }
            set {
                this.p_C22Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_C23 {
            get {
                return this.p_C23Field;
            }
            set {
                this.p_C23Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_C24 {
            get {
                return this.p_C24Field;
            }
            set {
                this.p_C24Field = value;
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/07/09/eD/CIT8S/")]
    public partial class Zalacznik_CIT_8SPozycjeSzczegoloweP_D {
        
        private string p_D26Field;
        
        private System.DateTime p_D27Field;
        
        private decimal p_D28Field;
        
        private decimal p_D29Field;
        
        private string typField;
        
        public Zalacznik_CIT_8SPozycjeSzczegoloweP_D() {
            this.typField = "G";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_D26 {
            get {
                return this.p_D26Field;
            }
            set {
                this.p_D26Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_D27 {
            get {
                return this.p_D27Field;
            }
            set {
                this.p_D27Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_D28 {
            get {
                return this.p_D28Field;
            }
            set {
                this.p_D28Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_D29 {
            get {
                return this.p_D29Field;
            }
            set {
                this.p_D29Field = value;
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/02/05/eD/ORDZU/")]
    [System.Xml.Serialization.XmlRootAttribute("Zalacznik_ORD-ZU", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/02/05/eD/ORDZU/", IsNullable=false)]
    public partial class Zalacznik_ORDZU {
        
        private TNaglowek_ORDZU naglowekField;
        
        private Zalacznik_ORDZUPozycjeSzczegolowe pozycjeSzczegoloweField;
        
        /// <remarks/>
        public TNaglowek_ORDZU Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }
        
        /// <remarks/>
        public Zalacznik_ORDZUPozycjeSzczegolowe PozycjeSzczegolowe {
            get {
                return this.pozycjeSzczegoloweField;
            }
            set {
                this.pozycjeSzczegoloweField = value;
            }
        }
    }
}

#pragma warning restore 1591
