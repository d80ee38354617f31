namespace eDeklaracje.TaxDeclarationForms.Cit8_26 {
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/06/05/eD/CITSTA/")]
    [System.Xml.Serialization.XmlRootAttribute("Zalacznik_CIT-ST_A", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/06/05/eD/CITSTA/", IsNullable=false)]
    public partial class Zalacznik_CITST_A {
        
        private TNaglowek_CITST_A naglowekField;
        
        private Zalacznik_CITST_APozycjeSzczegolowe pozycjeSzczegoloweField;

        public TNaglowek_CITST_A Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }

        public Zalacznik_CITST_APozycjeSzczegolowe PozycjeSzczegolowe {
            get {
                return this.pozycjeSzczegoloweField;
            }
            set {
                this.pozycjeSzczegoloweField = value;
            }
        }
    }

}
