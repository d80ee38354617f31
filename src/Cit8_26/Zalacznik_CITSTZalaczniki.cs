namespace eDeklaracje.TaxDeclarationForms.Cit8_26 {

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/06/05/eD/CITSTZ/")]
    public partial class Zalacznik_CITSTZalaczniki {
        
        private Zalacznik_CITST_A zalacznik_CITST_AField;

        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_CIT-ST_A", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/06/05/eD/CITSTA/")]
        public Zalacznik_CITST_A Zalacznik_CITST_A {
            get {
                return this.zalacznik_CITST_AField;
            }
            set {
                this.zalacznik_CITST_AField = value;
            }
        }
    }
}
