namespace eDeklaracje.TaxDeclarationForms.Vat7K_11 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/07/29/eD/VATZD/")]
    [System.Xml.Serialization.XmlRootAttribute("Wniosek_VAT-ZD", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/07/29/eD/VATZD/", IsNullable=false)]
    public class Wniosek_VATZD {
        
        private TNaglowek_VATZD naglowekField;
        
        private Wniosek_VATZDPozycjeSzczegolowe pozycjeSzczegoloweField;

        public TNaglowek_VATZD Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }

        public Wniosek_VATZDPozycjeSzczegolowe PozycjeSzczegolowe {
            get {
                return this.pozycjeSzczegoloweField;
            }
            set {
                this.pozycjeSzczegoloweField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/07/29/eD/VATZD/")]
    public class Wniosek_VATZDPozycjeSzczegolowe {
        
        private Wniosek_VATZDPozycjeSzczegoloweP_B[] p_BField;
        
        private string p_10Field;
        
        private string p_11Field;

        [System.Xml.Serialization.XmlElementAttribute("P_B")]
        public Wniosek_VATZDPozycjeSzczegoloweP_B[] P_B {
            get {
                return this.p_BField;
            }
            set {
                this.p_BField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_10 {
            get {
                return this.p_10Field;
            }
            set {
                this.p_10Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_11 {
            get {
                return this.p_11Field;
            }
            set {
                this.p_11Field = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/07/29/eD/VATZD/")]
    public class Wniosek_VATZDPozycjeSzczegoloweP_B {
        
        private string p_BBField;
        
        private string p_BCField;
        
        private string p_BD1Field;
        
        private System.DateTime p_BD2Field;
        
        private System.DateTime p_BEField;
        
        private decimal p_BFField;
        
        private decimal p_BGField;
        
        private string typField;

        public Wniosek_VATZDPozycjeSzczegoloweP_B() {
            this.typField = "G";
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_BB {
            get {
                return this.p_BBField;
            }
            set {
                this.p_BBField = value;
            }
        }

        public string P_BC {
            get {
                return this.p_BCField;
            }
            set {
                this.p_BCField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_BD1 {
            get {
                return this.p_BD1Field;
            }
            set {
                this.p_BD1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_BD2 {
            get {
                return this.p_BD2Field;
            }
            set {
                this.p_BD2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_BE {
            get {
                return this.p_BEField;
            }
            set {
                this.p_BEField = value;
            }
        }

        public decimal P_BF {
            get {
                return this.p_BFField;
            }
            set {
                this.p_BFField = value;
            }
        }

        public decimal P_BG {
            get {
                return this.p_BGField;
            }
            set {
                this.p_BGField = value;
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
