namespace eDeklaracje.TaxDeclarationForms.Vat7_15 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2015/09/04/2567/")]
    public partial class TIdentyfikatorOsobyNiefizycznej {
        
        private string nIPField;
        
        private string pelnaNazwaField;
        
        private string rEGONField;
        
        /// <remarks/>
        public string NIP {
            get {
                return this.nIPField;
            }
            set {
                this.nIPField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PelnaNazwa {
            get {
                return this.pelnaNazwaField;
            }
            set {
                this.pelnaNazwaField = value;
            }
        }
        
        /// <remarks/>
        public string REGON {
            get {
                return this.rEGONField;
            }
            set {
                this.rEGONField = value;
            }
        }
    }
}
