namespace eDeklaracje.TaxDeclarationForms.Cit8_31 {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/03/22/eD/CITPM/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/03/22/eD/CITPM/", IsNullable=false)]
    public partial class Zalacznik_CIT_PM {
        
        private TNaglowek_CIT_PM naglowekField;
        
        private Zalacznik_CIT_PMPozycjeSzczegolowe pozycjeSzczegoloweField;
        
        /// <remarks/>
        public TNaglowek_CIT_PM Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }
        
        /// <remarks/>
        public Zalacznik_CIT_PMPozycjeSzczegolowe PozycjeSzczegolowe {
            get {
                return this.pozycjeSzczegoloweField;
            }
            set {
                this.pozycjeSzczegoloweField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/03/22/eD/CITPM/")]
    public partial class Zalacznik_CIT_PMPozycjeSzczegolowe {
        
        private string p_6Field;
        
        private TKodKraju p_8Field;
        
        private Zalacznik_CIT_PMPozycjeSzczegoloweP_C[] p_CField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string P_6 {
            get {
                return this.p_6Field;
            }
            set {
                this.p_6Field = value;
            }
        }
        
        /// <remarks/>
        public TKodKraju P_8 {
            get {
                return this.p_8Field;
            }
            set {
                this.p_8Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_C")]
        public Zalacznik_CIT_PMPozycjeSzczegoloweP_C[] P_C {
            get {
                return this.p_CField;
            }
            set {
                this.p_CField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/03/22/eD/CITPM/")]
    public partial class Zalacznik_CIT_PMPozycjeSzczegoloweP_C {
        
        private string p_C10Field;
        
        private System.DateTime p_C11Field;
        
        private decimal p_C12Field;
        
        private System.DateTime p_C13Field;
        
        private bool p_C13FieldSpecified;
        
        private System.DateTime p_C14Field;
        
        private bool p_C14FieldSpecified;
        
        private string typField;
        
        public Zalacznik_CIT_PMPozycjeSzczegoloweP_C() {
            this.typField = "G";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_C10 {
            get {
                return this.p_C10Field;
            }
            set {
                this.p_C10Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_C11 {
            get {
                return this.p_C11Field;
            }
            set {
                this.p_C11Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_C12 {
            get {
                return this.p_C12Field;
            }
            set {
                this.p_C12Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_C13 {
            get {
                return this.p_C13Field;
            }
            set {
                this.p_C13Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_C13Specified {
            get {
                return this.p_C13FieldSpecified;
            }
            set {
                this.p_C13FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_C14 {
            get {
                return this.p_C14Field;
            }
            set {
                this.p_C14Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_C14Specified {
            get {
                return this.p_C14FieldSpecified;
            }
            set {
                this.p_C14FieldSpecified = value;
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
