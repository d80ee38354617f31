using System.Xml.Serialization;

namespace eDeklaracje.TaxDeclarationForms.Cit8_31 {

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/03/22/eD/CIT8SP/")]
    public class Zalacznik_CIT_8SPPozycjeSzczegolowe {
        
        private Zalacznik_CIT_8SPPozycjeSzczegoloweP_B[] p_BField;
        
        private decimal p_22Field;
        
        private bool p_22FieldSpecified;
        
        private decimal p_23Field;
        
        private bool p_23FieldSpecified;
        
        private decimal p_24Field;
        
        private bool p_24FieldSpecified;
        
        private decimal p_25Field;
        
        private bool p_25FieldSpecified;
        
        private decimal p_26Field;
        
        private bool p_26FieldSpecified;
        
        private decimal p_27Field;
        
        private bool p_27FieldSpecified;
        
        private decimal p_28Field;
        
        private bool p_28FieldSpecified;
        
        private decimal p_29Field;
        
        private bool p_29FieldSpecified;
        
        private decimal p_30Field;
        
        private bool p_30FieldSpecified;
        
        private decimal p_31Field;
        
        private bool p_31FieldSpecified;
        
        private Zalacznik_CIT_8SPPozycjeSzczegoloweP_D[] p_DField;
        
        private decimal p_35Field;
        
        private Zalacznik_CIT_8SPPozycjeSzczegoloweP_E[] p_EField;
        
        private decimal p_41Field;
        
        private decimal p_42Field;
        
        private bool p_42FieldSpecified;
        
        private string p_43Field;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_B")]
        public Zalacznik_CIT_8SPPozycjeSzczegoloweP_B[] P_B {
            get {
                return this.p_BField;
            }
            set {
                this.p_BField = value;
            }
        }

        /// <remarks/>
        public decimal P_22 {
            get {
                return this.p_22Field;
            }
            set {
                this.p_22Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_22Specified {
            get {
                return this.p_22FieldSpecified;
            }
            set {
                this.p_22FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_23 {
            get {
                return this.p_23Field;
            }
            set {
                this.p_23Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_23Specified {
            get {
                return this.p_23FieldSpecified;
            }
            set {
                this.p_23FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_24 {
            get {
                return this.p_24Field;
            }
            set {
                this.p_24Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_24Specified {
            get {
                return this.p_24FieldSpecified;
            }
            set {
                this.p_24FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_25 {
            get {
                return this.p_25Field;
            }
            set {
                this.p_25Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_25Specified {
            get {
                return this.p_25FieldSpecified;
            }
            set {
                this.p_25FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_26 {
            get {
                return this.p_26Field;
            }
            set {
                this.p_26Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_26Specified {
            get {
                return this.p_26FieldSpecified;
            }
            set {
                this.p_26FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_27 {
            get {
                return this.p_27Field;
            }
            set {
                this.p_27Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_27Specified {
            get {
                return this.p_27FieldSpecified;
            }
            set {
                this.p_27FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_28 {
            get {
                return this.p_28Field;
            }
            set {
                this.p_28Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_28Specified {
            get {
                return this.p_28FieldSpecified;
            }
            set {
                this.p_28FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_29 {
            get {
                return this.p_29Field;
            }
            set {
                this.p_29Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_29Specified {
            get {
                return this.p_29FieldSpecified;
            }
            set {
                this.p_29FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_30 {
            get {
                return this.p_30Field;
            }
            set {
                this.p_30Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_30Specified {
            get {
                return this.p_30FieldSpecified;
            }
            set {
                this.p_30FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_31 {
            get {
                return this.p_31Field;
            }
            set {
                this.p_31Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_31Specified {
            get {
                return this.p_31FieldSpecified;
            }
            set {
                this.p_31FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_D")]
        public Zalacznik_CIT_8SPPozycjeSzczegoloweP_D[] P_D {
            get {
                return this.p_DField;
            }
            set {
                this.p_DField = value;
            }
        }

        /// <remarks/>
        public decimal P_35 {
            get {
                return this.p_35Field;
            }
            set {
                this.p_35Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_E")]
        public Zalacznik_CIT_8SPPozycjeSzczegoloweP_E[] P_E {
            get {
                return this.p_EField;
            }
            set {
                this.p_EField = value;
            }
        }

        /// <remarks/>
        public decimal P_41 {
            get {
                return this.p_41Field;
            }
            set {
                this.p_41Field = value;
            }
        }

        /// <remarks/>
        public decimal P_42 {
            get {
                return this.p_42Field;
            }
            set {
                this.p_42Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_42Specified {
            get {
                return this.p_42FieldSpecified;
            }
            set {
                this.p_42FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_43 {
            get {
                return this.p_43Field;
            }
            set {
                this.p_43Field = value;
            }
        }
    }
}
