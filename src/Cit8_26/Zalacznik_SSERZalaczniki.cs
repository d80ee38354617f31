namespace eDeklaracje.TaxDeclarationForms.Cit8_26 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/09/11/eD/SSER/")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Zalacznik_SSERZalaczniki {
        
        private Zalacznik_SSE_A[] zalacznik_SSE_AField;

        private Zalacznik_SSER_A[] zalacznik_SSER_AField;

        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_SSE_A", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/04/21/eD/SSEA/")]
        public Zalacznik_SSE_A[] Zalacznik_SSE_A {
            get {
                return this.zalacznik_SSE_AField;
            }
            set {
                this.zalacznik_SSE_AField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_SSE-R_A", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/04/21/eD/SSERA/")]
        public Zalacznik_SSER_A[] Zalacznik_SSER_A {
            get {
                return this.zalacznik_SSER_AField;
            }
            set {
                this.zalacznik_SSER_AField = value;
            }
        }
    }
}
