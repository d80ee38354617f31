namespace eDeklaracje.TaxDeclarationForms.TprC_5 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/10/06/12895/")]
    public class DeklaracjaPozycjeSzczegolowe {
        
        private object[] itemsField;
        
        private DeklaracjaPozycjeSzczegoloweTransakcja[] transakcjaField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Bank", typeof(DeklaracjaPozycjeSzczegoloweBank))]
        [System.Xml.Serialization.XmlElementAttribute("InnyPodmiot", typeof(DeklaracjaPozycjeSzczegoloweInnyPodmiot))]
        [System.Xml.Serialization.XmlElementAttribute("Maly", typeof(DeklaracjaPozycjeSzczegoloweMaly))]
        [System.Xml.Serialization.XmlElementAttribute("Mikro", typeof(DeklaracjaPozycjeSzczegoloweMikro))]
        [System.Xml.Serialization.XmlElementAttribute("PodmiotKZ", typeof(DeklaracjaPozycjeSzczegolowePodmiotKZ))]
        [System.Xml.Serialization.XmlElementAttribute("PodmiotNZ", typeof(DeklaracjaPozycjeSzczegolowePodmiotNZ))]
        [System.Xml.Serialization.XmlElementAttribute("ZakladUbezpieczen", typeof(DeklaracjaPozycjeSzczegoloweZakladUbezpieczen))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Transakcja")]
        public DeklaracjaPozycjeSzczegoloweTransakcja[] Transakcja {
            get {
                return this.transakcjaField;
            }
            set {
                this.transakcjaField = value;
            }
        }
    }
}
