namespace eDeklaracje.TaxDeclarationForms.Ift2R_9 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2019/12/11/8929/")]
    public partial class DeklaracjaPodmiot2AdresSiedziby : TAdresZagraniczny1 {

        private string rodzajAdresuField;

        public DeklaracjaPodmiot2AdresSiedziby() {
            this.rodzajAdresuField = "RAD";
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rodzajAdresu {
            get {
                return this.rodzajAdresuField;
            }
            set {
                this.rodzajAdresuField = value;
            }
        }
    }
}
