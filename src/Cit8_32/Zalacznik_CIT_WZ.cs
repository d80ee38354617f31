namespace eDeklaracje.TaxDeclarationForms.Cit8_32 {
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CITWZ/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CITWZ/", IsNullable=false)]
    public partial class Zalacznik_CIT_WZ {
        
        private TNaglowek_CIT_WZ naglowekField;
        
        private Zalacznik_CIT_WZPozycjeSzczegolowe pozycjeSzczegoloweField;
        
        public TNaglowek_CIT_WZ Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }

        public Zalacznik_CIT_WZPozycjeSzczegolowe PozycjeSzczegolowe {
            get {
                return this.pozycjeSzczegoloweField;
            }
            set {
                this.pozycjeSzczegoloweField = value;
            }
        }
    }
}
