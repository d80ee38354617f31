namespace eDeklaracje.TaxDeclarationForms.Cit8_26 {

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/06/05/eD/CITSTZ/")]
    public partial class Zalacznik_CITSTPozycjeSzczegoloweP_E {
        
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
}
