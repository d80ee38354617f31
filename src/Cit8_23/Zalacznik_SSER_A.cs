namespace eDeklaracje.TaxDeclarationForms.Cit8_23
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2015/12/31/eD/SSERA/")]
    [System.Xml.Serialization.XmlRootAttribute("Zalacznik_SSE-R_A", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2015/12/31/eD/SSERA/", IsNullable=false)]
    public class Zalacznik_SSER_A {
        
        private TNaglowek_SSER_A naglowekField;
        
        private Zalacznik_SSER_APozycjeSzczegolowe pozycjeSzczegoloweField;
        
        public TNaglowek_SSER_A Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }
        
        public Zalacznik_SSER_APozycjeSzczegolowe PozycjeSzczegolowe {
            get {
                return this.pozycjeSzczegoloweField;
            }
            set {
                this.pozycjeSzczegoloweField = value;
            }
        }
    }
}
