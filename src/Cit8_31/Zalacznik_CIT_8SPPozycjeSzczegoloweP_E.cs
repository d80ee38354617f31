using System;
using System.Xml.Serialization;

namespace eDeklaracje.TaxDeclarationForms.Cit8_31 {

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/03/22/eD/CIT8SP/")]
    public class Zalacznik_CIT_8SPPozycjeSzczegoloweP_E {
        
        private string p_E36Field;
        
        private System.DateTime p_E37Field;
        
        private decimal p_E38Field;
        
        private bool p_E38FieldSpecified;
        
        private decimal p_E39Field;
        
        private bool p_E39FieldSpecified;
        
        private decimal p_E40Field;
        
        private bool p_E40FieldSpecified;
        
        private string typField;
        
        public Zalacznik_CIT_8SPPozycjeSzczegoloweP_E() {
            this.typField = "G";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_E36 {
            get {
                return this.p_E36Field;
            }
            set {
                this.p_E36Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_E37 {
            get {
                return this.p_E37Field;
            }
            set {
                this.p_E37Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_E38 {
            get {
                return this.p_E38Field;
            }
            set {
                this.p_E38Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_E38Specified {
            get {
                return this.p_E38FieldSpecified;
            }
            set {
                this.p_E38FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_E39 {
            get {
                return this.p_E39Field;
            }
            set {
                this.p_E39Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_E39Specified {
            get {
                return this.p_E39FieldSpecified;
            }
            set {
                this.p_E39FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_E40 {
            get {
                return this.p_E40Field;
            }
            set {
                this.p_E40Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_E40Specified {
            get {
                return this.p_E40FieldSpecified;
            }
            set {
                this.p_E40FieldSpecified = value;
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
