namespace eDeklaracje.TaxDeclarationForms.TprC_5 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/10/06/12895/")]
    public class DeklaracjaPozycjeSzczegoloweMikro {
        
        private decimal rentAktField;
        
        private decimal rentKWField;
        
        /// <remarks/>
        public decimal RentAkt {
            get {
                return this.rentAktField;
            }
            set {
                this.rentAktField = value;
            }
        }
        
        /// <remarks/>
        public decimal RentKW {
            get {
                return this.rentKWField;
            }
            set {
                this.rentKWField = value;
            }
        }
    }
}
