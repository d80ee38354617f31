using System;
using System.Xml.Serialization;

// 
// Ten kod źródłowy został automatycznie wygenerowany przez xsd, Version=4.7.3081.0.
// 
namespace eDeklaracje.TaxDeclarationForms.Cit8_32 {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CITPM/")]
    public partial class Zalacznik_CIT_PMPozycjeSzczegoloweP_C {
        
        private string p_C10Field;
        
        private System.DateTime p_C11Field;
        
        private decimal p_C12Field;
        
        private System.DateTime p_C13Field;
        
        private bool p_C13FieldSpecified;
        
        private System.DateTime p_C14Field;
        
        private bool p_C14FieldSpecified;
        
        private string typField;
        
        /// <remarks/>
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
