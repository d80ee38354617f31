namespace eDeklaracje.TaxDeclarationForms.Cit8_27
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2019/03/26/eD/CIT8S/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2019/03/26/eD/CIT8S/", IsNullable=false)]
    public partial class Zalacznik_CIT_8S {
        private TNaglowek_CIT_8S naglowekField;

        private Zalacznik_CIT_8SPozycjeSzczegolowe pozycjeSzczegoloweField;

        public TNaglowek_CIT_8S Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }

        public Zalacznik_CIT_8SPozycjeSzczegolowe PozycjeSzczegolowe {
            get {
                return this.pozycjeSzczegoloweField;
            }
            set {
                this.pozycjeSzczegoloweField = value;
            }
        }
    }
}
