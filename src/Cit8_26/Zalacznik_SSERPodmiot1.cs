namespace eDeklaracje.TaxDeclarationForms.Cit8_26 {
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/09/11/eD/SSER/")]
    public partial class Zalacznik_SSERPodmiot1 : TPodmiotDowolnyBezAdresu {
        
        private string rolaField;
        
        public Zalacznik_SSERPodmiot1() {
            this.rolaField = "Składający";
        }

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
