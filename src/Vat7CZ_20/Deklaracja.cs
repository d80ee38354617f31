namespace eDeklaracje.TaxDeclarationForms.Vat7CZ_20
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2019/11/08/8836/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://crd.gov.pl/wzor/2019/11/08/8836/", IsNullable=false)]
    public class Deklaracja {
        
        private TNaglowek naglowekField;
        
        private DeklaracjaPodmiot1 podmiot1Field;
        
        private PozycjeSzczegolowe pozycjeSzczegoloweField;
        
        private decimal pouczeniaField;
        
        private DeklaracjaZalaczniki zalacznikiField;
        
        /// <remarks/>
        public TNaglowek Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }
        
        /// <remarks/>
        public DeklaracjaPodmiot1 Podmiot1 {
            get {
                return this.podmiot1Field;
            }
            set {
                this.podmiot1Field = value;
            }
        }
        
        /// <remarks/>
        public PozycjeSzczegolowe PozycjeSzczegolowe {
            get {
                return this.pozycjeSzczegoloweField;
            }
            set {
                this.pozycjeSzczegoloweField = value;
            }
        }
        
        /// <remarks/>
        public decimal Pouczenia {
            get {
                return this.pouczeniaField;
            }
            set {
                this.pouczeniaField = value;
            }
        }
        
        /// <remarks/>
        public DeklaracjaZalaczniki Zalaczniki {
            get {
                return this.zalacznikiField;
            }
            set {
                this.zalacznikiField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2019/02/07/eD/VATZD/")]
    [System.Xml.Serialization.XmlRootAttribute("Wniosek_VAT-ZD", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2019/02/07/eD/VATZD/", IsNullable=false)]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2019/02/07/eD/VATZD/")]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2019/02/07/eD/VATZD/")]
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
