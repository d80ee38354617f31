namespace eDeklaracje.TaxDeclarationForms.Vat7K_10 {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2013/01/10/eD/VATZD/")]
    [System.Xml.Serialization.XmlRootAttribute("Wniosek_VAT-ZD", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2013/01/10/eD/VATZD/", IsNullable=false)]
    public class Wniosek_VATZD {
        
        private TNaglowek_VATZD naglowekField;

        private Wniosek_VATZDPozycjeSzczegolowe pozycjeSzczegoloweField;

        /// <remarks/>
        public TNaglowek_VATZD Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }

        /// <remarks/>
        public Wniosek_VATZDPozycjeSzczegolowe PozycjeSzczegolowe {
            get {
                return this.pozycjeSzczegoloweField;
            }
            set {
                this.pozycjeSzczegoloweField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2013/01/10/eD/VATZD/")]
    public class Wniosek_VATZDPozycjeSzczegolowe {
        
        private Wniosek_VATZDPozycjeSzczegoloweP_B[] p_BField;
        
        private string p_10Field;
        
        private string p_11Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_B")]
        public Wniosek_VATZDPozycjeSzczegoloweP_B[] P_B {
            get {
                return this.p_BField;
            }
            set {
                this.p_BField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_10 {
            get {
                return this.p_10Field;
            }
            set {
                this.p_10Field = value;
            }
        }

        /// <remarks/>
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2013/01/10/eD/VATZD/")]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_BB {
            get {
                return this.p_BBField;
            }
            set {
                this.p_BBField = value;
            }
        }

        /// <remarks/>
        public string P_BC {
            get {
                return this.p_BCField;
            }
            set {
                this.p_BCField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_BD1 {
            get {
                return this.p_BD1Field;
            }
            set {
                this.p_BD1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_BD2 {
            get {
                return this.p_BD2Field;
            }
            set {
                this.p_BD2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_BE {
            get {
                return this.p_BEField;
            }
            set {
                this.p_BEField = value;
            }
        }

        /// <remarks/>
        public decimal P_BF {
            get {
                return this.p_BFField;
            }
            set {
                this.p_BFField = value;
            }
        }

        /// <remarks/>
        public decimal P_BG {
            get {
                return this.p_BGField;
            }
            set {
                this.p_BGField = value;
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
