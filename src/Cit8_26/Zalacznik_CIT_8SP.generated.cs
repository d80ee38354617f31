namespace eDeklaracje.TaxDeclarationForms.Cit8_26
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/07/09/eD/CIT8SP/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/07/09/eD/CIT8SP/", IsNullable=false)]
    public partial class Zalacznik_CIT_8SP {
        
        private TNaglowek_CIT_8SP naglowekField;
        private Zalacznik_CIT_8SPPozycjeSzczegolowe pozycjeSzczegoloweField;
        
        public TNaglowek_CIT_8SP Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }
        
        public Zalacznik_CIT_8SPPozycjeSzczegolowe PozycjeSzczegolowe {
            get {
                return this.pozycjeSzczegoloweField;
            }
            set {
                this.pozycjeSzczegoloweField = value;
            }
        }
    }
}
