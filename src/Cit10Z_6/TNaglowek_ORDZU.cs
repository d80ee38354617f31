namespace eDeklaracje.TaxDeclarationForms.Cit10Z_6 {
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TNaglowek_ORD-ZU", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/ORDZU/")]
    public partial class TNaglowek_ORDZU {
        
        private TNaglowek_ORDZUKodFormularza kodFormularzaField;
        
        private sbyte wariantFormularzaField;
        
        /// <remarks/>
        public TNaglowek_ORDZUKodFormularza KodFormularza {
            get {
                return this.kodFormularzaField;
            }
            set {
                this.kodFormularzaField = value;
            }
        }
        
        /// <remarks/>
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
