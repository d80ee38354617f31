namespace eDeklaracje.TaxDeclarationForms.Ift2R_9 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/ORDZU/")]
    public partial class Zalacznik_ORDZUPozycjeSzczegolowe {

        private Zalacznik_ORDZUPozycjeSzczegoloweP_13 p_13Field;

        /// <remarks/>
        public Zalacznik_ORDZUPozycjeSzczegoloweP_13 P_13 {
            get {
                return this.p_13Field;
            }
            set {
                this.p_13Field = value;
            }
        }
    }
}
