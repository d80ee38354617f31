namespace eDeklaracje.TaxDeclarationForms.Cit10Z_6 {
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2024/11/25/13586/")]
    public partial class TNaglowekKodFormularza {
        
        private string kodSystemowyField;
        
        private string kodPodatkuField;
        
        private string rodzajZobowiazaniaField;
        
        private string wersjaSchemyField;
        
        private TKodFormularza valueField;
        
        public TNaglowekKodFormularza() {
            this.kodSystemowyField = "CIT10Z (6)";
            this.kodPodatkuField = "CIT";
            this.rodzajZobowiazaniaField = "P";
            this.wersjaSchemyField = "1-0E";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodSystemowy {
            get {
                return this.kodSystemowyField;
            }
            set {
                this.kodSystemowyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodPodatku {
            get {
                return this.kodPodatkuField;
            }
            set {
                this.kodPodatkuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string rodzajZobowiazania {
            get {
                return this.rodzajZobowiazaniaField;
            }
            set {
                this.rodzajZobowiazaniaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string wersjaSchemy {
            get {
                return this.wersjaSchemyField;
            }
            set {
                this.wersjaSchemyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public TKodFormularza Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
