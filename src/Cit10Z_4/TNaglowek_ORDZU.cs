namespace eDeklaracje.TaxDeclarationForms.Cit10Z_4 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TNaglowek_ORD-ZU", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/02/05/eD/ORDZU/")]
    public class TNaglowek_ORDZU {
        private TNaglowek_ORDZUKodFormularza kodFormularzaField;
        
        private sbyte wariantFormularzaField;
        
        public TNaglowek_ORDZUKodFormularza KodFormularza {
            get {
                return this.kodFormularzaField;
            }
            set {
                this.kodFormularzaField = value;
            }
        }
        
        public sbyte WariantFormularza {
            get {
                return this.wariantFormularzaField;
            }
            set {
                this.wariantFormularzaField = value;
            }
        }

    }
}
