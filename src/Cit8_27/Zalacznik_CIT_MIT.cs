namespace eDeklaracje.TaxDeclarationForms.Cit8_27
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2019/03/26/eD/CITMIT/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2019/03/26/eD/CITMIT/", IsNullable=false)]
    public partial class Zalacznik_CIT_MIT {
        private TNaglowek_CIT_MIT naglowekField;

        private Zalacznik_CIT_MITP_B[] pozycjeSzczegoloweField;

        public TNaglowek_CIT_MIT Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("P_B", IsNullable=false)]
        public Zalacznik_CIT_MITP_B[] PozycjeSzczegolowe {
            get {
                return this.pozycjeSzczegoloweField;
            }
            set {
                this.pozycjeSzczegoloweField = value;
            }
        }
    }
}
