#pragma warning disable 1591

namespace eDeklaracje.TaxDeclarationForms.TprC_3
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2021/06/18/10716/")]
    public class DeklaracjaPozycjeSzczegoloweTransakcjaKontrahent1 {
        
        private object[] itemsField;
        
        private ItemsChoiceType2[] itemsElementNameField;
        
        private string nazwaKontr1Field;
        
        private DeklaracjaPozycjeSzczegoloweTransakcjaKontrahent1WartTransKontr1 wartTransKontr1Field;
        
        [System.Xml.Serialization.XmlElementAttribute("KodKrajuWydania1", typeof(TKodKrajuWydania))]
        [System.Xml.Serialization.XmlElementAttribute("NIPKontr1", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("NrIdKontr1", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("PESELKontr1", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("RodzajNrId1", typeof(sbyte))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType2[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NazwaKontr1 {
            get {
                return this.nazwaKontr1Field;
            }
            set {
                this.nazwaKontr1Field = value;
            }
        }
        
        public DeklaracjaPozycjeSzczegoloweTransakcjaKontrahent1WartTransKontr1 WartTransKontr1 {
            get {
                return this.wartTransKontr1Field;
            }
            set {
                this.wartTransKontr1Field = value;
            }
        }
    }
}

#pragma warning restore 1591
