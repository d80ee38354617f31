namespace eDeklaracje.TaxDeclarationForms.Cit8_27
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2019/03/26/eD/CIT8SP/")]
    public partial class Zalacznik_CIT_8SPPozycjeSzczegoloweP_C {
        private string p_C22Field;

        private System.DateTime p_C23Field;

        private decimal p_C24Field;

        private decimal p_C25Field;

        private decimal p_C26Field;

        private decimal p_C27Field;

        private string typField;

        public Zalacznik_CIT_8SPPozycjeSzczegoloweP_C() {
            this.typField = "G";
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_C22 {
            get {
                return this.p_C22Field;
            }
            set {
                this.p_C22Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_C23 {
            get {
                return this.p_C23Field;
            }
            set {
                this.p_C23Field = value;
            }
        }

        public decimal P_C24 {
            get {
                return this.p_C24Field;
            }
            set {
                this.p_C24Field = value;
            }
        }

        public decimal P_C25 {
            get {
                return this.p_C25Field;
            }
            set {
                this.p_C25Field = value;
            }
        }

        public decimal P_C26 {
            get {
                return this.p_C26Field;
            }
            set {
                this.p_C26Field = value;
            }
        }

        public decimal P_C27 {
            get {
                return this.p_C27Field;
            }
            set {
                this.p_C27Field = value;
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
