namespace eDeklaracje.TaxDeclarationForms.Cit10Z_6 {
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2024/11/25/13586/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://crd.gov.pl/wzor/2024/11/25/13586/", IsNullable=false)]
    public partial class Deklaracja {
        
        private TNaglowek naglowekField;
        
        private DeklaracjaPodmiot1 podmiot1Field;
        
        private DeklaracjaPozycjeSzczegolowe pozycjeSzczegoloweField;
        
        private decimal pouczeniaField;
        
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
        public DeklaracjaPozycjeSzczegolowe PozycjeSzczegolowe {
            get {
                return this.pozycjeSzczegoloweField;
            }
            set {
                this.pozycjeSzczegoloweField = value;
            }
        }
        
        /// <remarks/>
        public decimal Pouczenia {
            get {
                return this.pouczeniaField;
            }
            set {
                this.pouczeniaField = value;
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
