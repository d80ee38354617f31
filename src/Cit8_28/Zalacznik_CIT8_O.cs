namespace eDeklaracje.TaxDeclarationForms.Cit8_28 {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2019/11/29/eD/CIT8O/")]
    [System.Xml.Serialization.XmlRootAttribute("Zalacznik_CIT-8_O", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2019/11/29/eD/CIT8O/", IsNullable=false)]
    public partial class Zalacznik_CIT8_O {
        
        private TNaglowek_CIT8_O naglowekField;
        
        private Zalacznik_CIT8_OPozycjeSzczegolowe pozycjeSzczegoloweField;
        
        public TNaglowek_CIT8_O Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }
        
        public Zalacznik_CIT8_OPozycjeSzczegolowe PozycjeSzczegolowe {
            get {
                return this.pozycjeSzczegoloweField;
            }
            set {
                this.pozycjeSzczegoloweField = value;
            }
        }
    }
}
