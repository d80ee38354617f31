namespace eDeklaracje.TaxDeclarationForms.Cit8_24 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/05/12/eD/CITBR/")]
    [System.Xml.Serialization.XmlRootAttribute("Zalacznik_CIT-BR", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/05/12/eD/CITBR/", IsNullable=false)]
    public class Zalacznik_CITBR {
        
        private TNaglowek_CITBR naglowekField;
        
        private Zalacznik_CITBRPozycjeSzczegolowe pozycjeSzczegoloweField;
        
        /// <remarks/>
        public TNaglowek_CITBR Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }
        
        /// <remarks/>
        public Zalacznik_CITBRPozycjeSzczegolowe PozycjeSzczegolowe {
            get {
                return this.pozycjeSzczegoloweField;
            }
            set {
                this.pozycjeSzczegoloweField = value;
            }
        }
    }
}
