namespace eDeklaracje.TaxDeclarationForms.Cit8_30 {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/01/20/eD/SSER/")]
    [System.Xml.Serialization.XmlRootAttribute("Zalacznik_SSE-R", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/01/20/eD/SSER/", IsNullable=false)]
    public partial class Zalacznik_SSER {
        
        private TNaglowek_SSER naglowekField;
        
        private Zalacznik_SSERPodmiot1 podmiot1Field;
        
        private Zalacznik_SSERPozycjeSzczegolowe pozycjeSzczegoloweField;
        
        private Zalacznik_SSERZalaczniki zalacznikiField;
        
        /// <remarks/>
        public TNaglowek_SSER Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }
        
        /// <remarks/>
        public Zalacznik_SSERPodmiot1 Podmiot1 {
            get {
                return this.podmiot1Field;
            }
            set {
                this.podmiot1Field = value;
            }
        }
        
        /// <remarks/>
        public Zalacznik_SSERPozycjeSzczegolowe PozycjeSzczegolowe {
            get {
                return this.pozycjeSzczegoloweField;
            }
            set {
                this.pozycjeSzczegoloweField = value;
            }
        }
        
        /// <remarks/>
        public Zalacznik_SSERZalaczniki Zalaczniki {
            get {
                return this.zalacznikiField;
            }
            set {
                this.zalacznikiField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/01/20/eD/SSER/")]
    public partial class Zalacznik_SSERPodmiot1 : TPodmiotDowolnyBezAdresu {
        
        private string rolaField;
        
        public Zalacznik_SSERPodmiot1() {
            this.rolaField = "Składający";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rola {
            get {
                return this.rolaField;
            }
            set {
                this.rolaField = value;
            }
        }
    }
}
