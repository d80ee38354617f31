namespace eDeklaracje.TaxDeclarationForms.TprC_5 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2023/10/06/12895/")]
    public class TStopaBazowa {
        
        private object[] itemsField;
        
        private object[] items1Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("InnaSB", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("KodSB1", typeof(TStopaBazowaKodSB1))]
        [System.Xml.Serialization.XmlElementAttribute("KodSB2", typeof(TStopaBazowaKodSB2))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Okres", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("TerminInny", typeof(TStopaBazowaTerminInny))]
        [System.Xml.Serialization.XmlElementAttribute("TerminSB", typeof(TStopaBazowaTerminSB))]
        public object[] Items1 {
            get {
                return this.items1Field;
            }
            set {
                this.items1Field = value;
            }
        }
    }
}
