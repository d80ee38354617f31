namespace eDeklaracje.TaxDeclarationForms.Cit8_33 {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CITBR/", AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("Zalacznik_CIT_BR", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CITBR/", IsNullable=false)]
    public partial class Zalacznik_CIT_BR {
        
        private TNaglowek_CIT_BR naglowekField;
        
        private Zalacznik_CIT_BRPozycjeSzczegolowe pozycjeSzczegoloweField;
        
        public TNaglowek_CIT_BR Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }
        
        public Zalacznik_CIT_BRPozycjeSzczegolowe PozycjeSzczegolowe {
            get {
                return this.pozycjeSzczegoloweField;
            }
            set {
                this.pozycjeSzczegoloweField = value;
            }
        }
    }
}
