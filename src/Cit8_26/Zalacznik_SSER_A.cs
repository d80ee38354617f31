namespace eDeklaracje.TaxDeclarationForms.Cit8_26 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Xml.Serialization.XmlRootAttribute("Zalacznik_SSE-R_A", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/04/21/eD/SSERA/", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/04/21/eD/SSERA/")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Zalacznik_SSER_A {
        
        private TNaglowek_SSER_A naglowekField;
        
        private Zalacznik_SSER_APozycjeSzczegolowe pozycjeSzczegoloweField;

        public TNaglowek_SSER_A Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }
        
        public Zalacznik_SSER_APozycjeSzczegolowe PozycjeSzczegolowe {
            get {
                return this.pozycjeSzczegoloweField;
            }
            set {
                this.pozycjeSzczegoloweField = value;
            }
        }
    }
}
