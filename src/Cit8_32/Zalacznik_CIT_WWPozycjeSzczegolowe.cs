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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CITWW/")]
    public partial class Zalacznik_CIT_WWPozycjeSzczegolowe {
        
        private decimal p_7Field;
        
        private decimal p_8Field;
        
        private decimal p_9Field;
        
        private decimal p_10Field;
        
        private decimal p_11Field;
        
        private string p_12Field;
        
        private decimal p_13Field;
        
        private decimal p_14Field;
        
        private bool p_14FieldSpecified;
        
        private string p_15Field;
        
        /// <remarks/>
        public decimal P_7 {
            get {
                return this.p_7Field;
            }
            set {
                this.p_7Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_8 {
            get {
                return this.p_8Field;
            }
            set {
                this.p_8Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_9 {
            get {
                return this.p_9Field;
            }
            set {
                this.p_9Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_10 {
            get {
                return this.p_10Field;
            }
            set {
                this.p_10Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_11 {
            get {
                return this.p_11Field;
            }
            set {
                this.p_11Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_12 {
            get {
                return this.p_12Field;
            }
            set {
                this.p_12Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_13 {
            get {
                return this.p_13Field;
            }
            set {
                this.p_13Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_14 {
            get {
                return this.p_14Field;
            }
            set {
                this.p_14Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_14Specified {
            get {
                return this.p_14FieldSpecified;
            }
            set {
                this.p_14FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_15 {
            get {
                return this.p_15Field;
            }
            set {
                this.p_15Field = value;
            }
        }
    }
}
