namespace eDeklaracje.TaxDeclarationForms.VatUEK_4 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2017/01/11/3845/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://crd.gov.pl/wzor/2017/01/11/3845/", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PozycjeSzczegolowe {
        
        private Grupa1[] grupa1Field;
        
        private Grupa2[] grupa2Field;
        
        private Grupa3[] grupa3Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Grupa1")]
        public Grupa1[] Grupa1 {
            get {
                return this.grupa1Field;
            }
            set {
                this.grupa1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Grupa2")]
        public Grupa2[] Grupa2 {
            get {
                return this.grupa2Field;
            }
            set {
                this.grupa2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Grupa3")]
        public Grupa3[] Grupa3 {
            get {
                return this.grupa3Field;
            }
            set {
                this.grupa3Field = value;
            }
        }
    }
}
