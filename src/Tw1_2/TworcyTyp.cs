namespace eDeklaracje.TaxDeclarationForms.Tw1_2
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
    [System.Xml.Serialization.XmlRootAttribute("Tworcy", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/", IsNullable=false)]
    public class TworcyTyp {
        
        private TworcaTyp[] tworcaField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Tworca")]
        public TworcaTyp[] Tworca {
            get {
                return this.tworcaField;
            }
            set {
                this.tworcaField = value;
            }
        }
    }
}
