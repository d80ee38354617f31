namespace eDeklaracje.TaxDeclarationForms.Ift2R_9 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2019/12/11/8929/")]
    public partial class DeklaracjaPodmiot2 {
        
        private DeklaracjaPodmiot2OsobaNieFizZagr osobaNieFizZagrField;
        
        private DeklaracjaPodmiot2AdresSiedziby adresSiedzibyField;
        
        private string rolaField;
        
        public DeklaracjaPodmiot2() {
            this.rolaField = "Podatnik (Odbiorca Należności)";
        }
        
        /// <remarks/>
        public DeklaracjaPodmiot2OsobaNieFizZagr OsobaNieFizZagr {
            get {
                return this.osobaNieFizZagrField;
            }
            set {
                this.osobaNieFizZagrField = value;
            }
        }
        
        /// <remarks/>
        public DeklaracjaPodmiot2AdresSiedziby AdresSiedziby {
            get {
                return this.adresSiedzibyField;
            }
            set {
                this.adresSiedzibyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rola {
            get {
                return this.rolaField;
            }
            set {
                this.rolaField = value;
            }
        }
    }
}
