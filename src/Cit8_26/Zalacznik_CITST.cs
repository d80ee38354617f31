namespace eDeklaracje.TaxDeclarationForms.Cit8_26
{
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/06/05/eD/CITSTZ/")]
    [System.Xml.Serialization.XmlRootAttribute("Zalacznik_CIT-ST", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/06/05/eD/CITSTZ/", IsNullable=false)]
    public partial class Zalacznik_CITST {
        
        private TNaglowek_CITST naglowekField;
        
        private Zalacznik_CITSTPozycjeSzczegolowe pozycjeSzczegoloweField;
        
        private Zalacznik_CITSTZalaczniki zalacznikiField;

        public TNaglowek_CITST Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }

        public Zalacznik_CITSTPozycjeSzczegolowe PozycjeSzczegolowe {
            get {
                return this.pozycjeSzczegoloweField;
            }
            set {
                this.pozycjeSzczegoloweField = value;
            }
        }

        public Zalacznik_CITSTZalaczniki Zalaczniki {
            get {
                return this.zalacznikiField;
            }
            set {
                this.zalacznikiField = value;
            }
        }
    }
}
