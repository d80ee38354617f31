namespace eDeklaracje.TaxDeclarationForms.TprC_5 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/10/06/12895/")]
    public class DeklaracjaPodmiot1 : TIdentyfikatorPodmiotu {
        
        private string rolaField;
        
        public DeklaracjaPodmiot1() {
            this.rolaField = "Podmiot, którego dotyczy informacja o cenach transferowych";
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
