using System;
using System.Xml.Serialization;

namespace eDeklaracje.TaxDeclarationForms.Cit8_31 {

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/03/22/eD/CIT8SP/")]
    public class Zalacznik_CIT_8SPPozycjeSzczegoloweP_B {
        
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_B8 {
            get {
                return this.p_B8Field;
            }
            set {
                this.p_B8Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_B9 {
            get {
                return this.p_B9Field;
            }
            set {
                this.p_B9Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_B10 {
            get {
                return this.p_B10Field;
            }
            set {
                this.p_B10Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_B11 {
            get {
                return this.p_B11Field;
            }
            set {
                this.p_B11Field = value;
            }
        }
        
        /// <remarks/>
        public string P_B12 {
            get {
                return this.p_B12Field;
            }
            set {
                this.p_B12Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_B13 {
            get {
                return this.p_B13Field;
            }
            set {
                this.p_B13Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_B14 {
            get {
                return this.p_B14Field;
            }
            set {
                this.p_B14Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_B15 {
            get {
                return this.p_B15Field;
            }
            set {
                this.p_B15Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_B16 {
            get {
                return this.p_B16Field;
            }
            set {
                this.p_B16Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_B17 {
            get {
                return this.p_B17Field;
            }
            set {
                this.p_B17Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_B18 {
            get {
                return this.p_B18Field;
            }
            set {
                this.p_B18Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_B19 {
            get {
                return this.p_B19Field;
            }
            set {
                this.p_B19Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_B20 {
            get {
                return this.p_B20Field;
            }
            set {
                this.p_B20Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_B21 {
            get {
                return this.p_B21Field;
            }
            set {
                this.p_B21Field = value;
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
