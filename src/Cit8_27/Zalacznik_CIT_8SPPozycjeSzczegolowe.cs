namespace eDeklaracje.TaxDeclarationForms.Cit8_27
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2019/03/26/eD/CIT8SP/")]
    public partial class Zalacznik_CIT_8SPPozycjeSzczegolowe {
        private Zalacznik_CIT_8SPPozycjeSzczegoloweP_B[] p_BField;

        private Zalacznik_CIT_8SPPozycjeSzczegoloweP_C[] p_CField;

        private decimal p_28Field;

        private Zalacznik_CIT_8SPPozycjeSzczegoloweP_D[] p_DField;

        private decimal p_33Field;

        private decimal p_34Field;

        private bool p_34FieldSpecified;

        private string p_35Field;

        [System.Xml.Serialization.XmlElementAttribute("P_B")]
        public Zalacznik_CIT_8SPPozycjeSzczegoloweP_B[] P_B {
            get {
                return this.p_BField;
            }
            set {
                this.p_BField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_C")]
        public Zalacznik_CIT_8SPPozycjeSzczegoloweP_C[] P_C {
            get {
                return this.p_CField;
            }
            set {
                this.p_CField = value;
            }
        }

        public decimal P_28 {
            get {
                return this.p_28Field;
            }
            set {
                this.p_28Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_D")]
        public Zalacznik_CIT_8SPPozycjeSzczegoloweP_D[] P_D {
            get {
                return this.p_DField;
            }
            set {
                this.p_DField = value;
            }
        }

        public decimal P_33 {
            get {
                return this.p_33Field;
            }
            set {
                this.p_33Field = value;
            }
        }

        public decimal P_34 {
            get {
                return this.p_34Field;
            }
            set {
                this.p_34Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_34Specified {
            get {
                return this.p_34FieldSpecified;
            }
            set {
                this.p_34FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_35 {
            get {
                return this.p_35Field;
            }
            set {
                this.p_35Field = value;
            }
        }
    }
}
