namespace eDeklaracje.TaxDeclarationForms.Cit8_24 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/04/21/eD/SPRMT/")]
    public partial class Zalacznik_SPR_MTPodmiot1 : TPodmiotDowolnyBezAdresu2 {
        
        private string rolaField;
        
        public Zalacznik_SPR_MTPodmiot1() {
            this.rolaField = "Podatnik";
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
