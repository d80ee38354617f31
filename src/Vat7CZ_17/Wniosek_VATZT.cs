namespace eDeklaracje.TaxDeclarationForms.Vat7CZ_17 {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/07/29/eD/VATZT/")]
    [System.Xml.Serialization.XmlRootAttribute("Wniosek_VAT-ZT", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/07/29/eD/VATZT/", IsNullable=false)]
    public partial class Wniosek_VATZT {
        private TNaglowek_VATZT naglowekField;

        private Wniosek_VATZTPozycjeSzczegolowe pozycjeSzczegoloweField;

        /// <remarks/>
        public TNaglowek_VATZT Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }

        /// <remarks/>
        public Wniosek_VATZTPozycjeSzczegolowe PozycjeSzczegolowe {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/07/29/eD/VATZT/")]
    public partial class Wniosek_VATZTPozycjeSzczegolowe {

        private decimal p_10Field;

        private Wniosek_VATZTPozycjeSzczegoloweP_11 p_11Field;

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
        public Wniosek_VATZTPozycjeSzczegoloweP_11 P_11 {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/07/29/eD/VATZT/")]
    public partial class Wniosek_VATZTPozycjeSzczegoloweP_11 {

        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
