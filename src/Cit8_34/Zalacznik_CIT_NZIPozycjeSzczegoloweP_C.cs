namespace eDeklaracje.TaxDeclarationForms.Cit8_34 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CITNZI/")]
    public partial class Zalacznik_CIT_NZIPozycjeSzczegoloweP_C {
        
        private string p_C10Field;
        
        private decimal p_C11Field;
        
        private sbyte p_C12Field;
        
        private string p_C13Field;
        
        private sbyte p_C14Field;
        
        private string typField;
        
        /// <remarks/>
        public Zalacznik_CIT_NZIPozycjeSzczegoloweP_C() {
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
        public decimal P_C11 {
            get {
                return this.p_C11Field;
            }
            set {
                this.p_C11Field = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_C12 {
            get {
                return this.p_C12Field;
            }
            set {
                this.p_C12Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_C13 {
            get {
                return this.p_C13Field;
            }
            set {
                this.p_C13Field = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_C14 {
            get {
                return this.p_C14Field;
            }
            set {
                this.p_C14Field = value;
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
