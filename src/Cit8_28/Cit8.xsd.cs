#pragma warning disable 1591

namespace eDeklaracje.TaxDeclarationForms.Cit8_28 {
    using System.Xml.Serialization;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2019/11/29/eD/CITD/")]
    [System.Xml.Serialization.XmlRootAttribute("Zalacznik_CIT-D", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2019/11/29/eD/CITD/", IsNullable=false)]
    public class Zalacznik_CITD {
        
        private TNaglowek_CITD naglowekField;
        
        private Zalacznik_CITDPozycjeSzczegolowe pozycjeSzczegoloweField;
        
        public TNaglowek_CITD Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }
        
        public Zalacznik_CITDPozycjeSzczegolowe PozycjeSzczegolowe {
            get {
                return this.pozycjeSzczegoloweField;
            }
            set {
                this.pozycjeSzczegoloweField = value;
            }
        }
    }
}

#pragma warning restore 1591
