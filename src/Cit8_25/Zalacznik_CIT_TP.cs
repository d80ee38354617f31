namespace eDeklaracje.TaxDeclarationForms.Cit8_25 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/08/31/eD/CITTP/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/08/31/eD/CITTP/", IsNullable = false)]
    public class Zalacznik_CIT_TP {
        private TNaglowek_CIT_TP naglowekField;

        private Zalacznik_CIT_TPPozycjeSzczegolowe pozycjeSzczegoloweField;

        public TNaglowek_CIT_TP Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }

        public Zalacznik_CIT_TPPozycjeSzczegolowe PozycjeSzczegolowe {
            get {
                return this.pozycjeSzczegoloweField;
            }
            set {
                this.pozycjeSzczegoloweField = value;
            }
        }
    }
}
