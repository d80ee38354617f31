namespace eDeklaracje.TaxDeclarationForms.Cit10Z_4 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2018/07/18/5595/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://crd.gov.pl/wzor/2018/07/18/5595/", IsNullable=false)]
    public class Deklaracja {
        private TNaglowek naglowekField;
        private DeklaracjaPodmiot1 podmiot1Field;
        private PozycjeSzczegolowe pozycjeSzczegoloweField;
        private decimal pouczeniaField;
        private DeklaracjaZalaczniki zalacznikiField;

        public TNaglowek Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }

        public DeklaracjaPodmiot1 Podmiot1 {
            get {
                return this.podmiot1Field;
            }
            set {
                this.podmiot1Field = value;
            }
        }

        public PozycjeSzczegolowe PozycjeSzczegolowe {
            get {
                return this.pozycjeSzczegoloweField;
            }
            set {
                this.pozycjeSzczegoloweField = value;
            }
        }

        public decimal Pouczenia {
            get {
                return this.pouczeniaField;
            }
            set {
                this.pouczeniaField = value;
            }
        }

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
