namespace eDeklaracje.TaxDeclarationForms.PitR_17 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2014/12/08/1884/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://crd.gov.pl/wzor/2014/12/08/1884/", IsNullable=false)]
    public class Deklaracja {
        
        private TNaglowek naglowekField;
        
        private DeklaracjaPodmiot1 podmiot1Field;
        
        private DeklaracjaPodmiot2 podmiot2Field;
        
        private PozycjeSzczegolowe pozycjeSzczegoloweField;
        
        private DeklaracjaPouczenie pouczenieField;
        
        private DeklaracjaZalaczniki zalacznikiField;
        
        /// <remarks/>
        public TNaglowek Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }
        
        /// <remarks/>
        public DeklaracjaPodmiot1 Podmiot1 {
            get {
                return this.podmiot1Field;
            }
            set {
                this.podmiot1Field = value;
            }
        }
        
        /// <remarks/>
        public DeklaracjaPodmiot2 Podmiot2 {
            get {
                return this.podmiot2Field;
            }
            set {
                this.podmiot2Field = value;
            }
        }
        
        /// <remarks/>
        public PozycjeSzczegolowe PozycjeSzczegolowe {
            get {
                return this.pozycjeSzczegoloweField;
            }
            set {
                this.pozycjeSzczegoloweField = value;
            }
        }
        
        /// <remarks/>
        public DeklaracjaPouczenie Pouczenie {
            get {
                return this.pouczenieField;
            }
            set {
                this.pouczenieField = value;
            }
        }
        
        /// <remarks/>
        public DeklaracjaZalaczniki Zalaczniki {
            get {
                return this.zalacznikiField;
            }
            set {
                this.zalacznikiField = value;
            }
        }
    }
}
