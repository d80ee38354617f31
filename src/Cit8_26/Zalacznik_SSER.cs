namespace eDeklaracje.TaxDeclarationForms.Cit8_26 {

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/09/11/eD/SSER/")]
    [System.Xml.Serialization.XmlRootAttribute("Zalacznik_SSE-R", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/09/11/eD/SSER/", IsNullable=false)]
    public partial class Zalacznik_SSER {
        
        private TNaglowek_SSER naglowekField;
        
        private Zalacznik_SSERPodmiot1 podmiot1Field;
        
        private Zalacznik_SSERPozycjeSzczegolowe pozycjeSzczegoloweField;
        
        private Zalacznik_SSERZalaczniki zalacznikiField;

        public TNaglowek_SSER Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }

        public Zalacznik_SSERPodmiot1 Podmiot1 {
            get {
                return this.podmiot1Field;
            }
            set {
                this.podmiot1Field = value;
            }
        }

        public Zalacznik_SSERPozycjeSzczegolowe PozycjeSzczegolowe {
            get {
                return this.pozycjeSzczegoloweField;
            }
            set {
                this.pozycjeSzczegoloweField = value;
            }
        }

        public Zalacznik_SSERZalaczniki Zalaczniki {
            get {
                return this.zalacznikiField;
            }
            set {
                this.zalacznikiField = value;
            }
        }
    }
}
