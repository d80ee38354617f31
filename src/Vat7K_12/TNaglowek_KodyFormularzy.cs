namespace eDeklaracje.TaxDeclarationForms.Vat7K_12 {
    using System;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/07/29/eD/VATZD/")]
    public partial class TNaglowek_VATZDKodFormularza {
        
        private string kodSystemowyField;
        
        private string wersjaSchemyField;
        
        private TKodFormularza_VATZD valueField;
        
        public TNaglowek_VATZDKodFormularza() {
            this.kodSystemowyField = "VAT-ZD (1)";
            this.wersjaSchemyField = "2-0E";
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodSystemowy {
            get {
                return this.kodSystemowyField;
            }
            set {
                this.kodSystemowyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string wersjaSchemy {
            get {
                return this.wersjaSchemyField;
            }
            set {
                this.wersjaSchemyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public TKodFormularza_VATZD Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/07/29/eD/VATZT/")]
    public partial class TNaglowek_VATZTKodFormularza {
        
        private string kodSystemowyField;
        
        private string wersjaSchemyField;
        
        private TKodFormularza_VATZT valueField;
        
        public TNaglowek_VATZTKodFormularza() {
            this.kodSystemowyField = "VAT-ZT (5)";
            this.wersjaSchemyField = "2-0E";
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodSystemowy {
            get {
                return this.kodSystemowyField;
            }
            set {
                this.kodSystemowyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string wersjaSchemy {
            get {
                return this.wersjaSchemyField;
            }
            set {
                this.wersjaSchemyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public TKodFormularza_VATZT Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/08/03/eD/VATZZ/")]
    public partial class TNaglowek_VATZZKodFormularza {
        
        private string kodSystemowyField;
        
        private string wersjaSchemyField;
        
        private TKodFormularza_VATZZ valueField;
        
        public TNaglowek_VATZZKodFormularza() {
            this.kodSystemowyField = "VAT-ZZ (5)";
            this.wersjaSchemyField = "2-1E";
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodSystemowy {
            get {
                return this.kodSystemowyField;
            }
            set {
                this.kodSystemowyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string wersjaSchemy {
            get {
                return this.wersjaSchemyField;
            }
            set {
                this.wersjaSchemyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public TKodFormularza_VATZZ Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
}
