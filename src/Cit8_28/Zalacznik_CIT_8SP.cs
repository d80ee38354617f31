namespace eDeklaracje.TaxDeclarationForms.Cit8_28 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2019/11/29/eD/CIT8SP/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2019/11/29/eD/CIT8SP/", IsNullable=false)]
    public partial class Zalacznik_CIT_8SP {
        
        private TNaglowek_CIT_8SP naglowekField;
        
        private Zalacznik_CIT_8SPPozycjeSzczegolowe pozycjeSzczegoloweField;

        /// <remarks/>
        public TNaglowek_CIT_8SP Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }
        
        /// <remarks/>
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
