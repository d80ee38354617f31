namespace eDeklaracje.TaxDeclarationForms.Cit8_24 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/04/21/eD/SPRMT/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/04/21/eD/SPRMT/", IsNullable=false)]
    public partial class Zalacznik_SPR_MT {
        
        private TNaglowek_SPR_MT naglowekField;
        
        private Zalacznik_SPR_MTPodmiot1 podmiot1Field;
        
        private Zalacznik_SPR_MTPozycjeSzczegolowe pozycjeSzczegoloweField;
        
        /// <remarks/>
        public TNaglowek_SPR_MT Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }
        
        /// <remarks/>
        public Zalacznik_SPR_MTPodmiot1 Podmiot1 {
            get {
                return this.podmiot1Field;
            }
            set {
                this.podmiot1Field = value;
            }
        }
        
        /// <remarks/>
        public Zalacznik_SPR_MTPozycjeSzczegolowe PozycjeSzczegolowe {
            get {
                return this.pozycjeSzczegoloweField;
            }
            set {
                this.pozycjeSzczegoloweField = value;
            }
        }
    }
}
