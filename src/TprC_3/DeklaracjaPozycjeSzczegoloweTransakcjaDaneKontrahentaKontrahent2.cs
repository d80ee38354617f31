#pragma warning disable 1591

namespace eDeklaracje.TaxDeclarationForms.TprC_3
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2021/06/18/10716/")]
    public class DeklaracjaPozycjeSzczegoloweTransakcjaDaneKontrahentaKontrahent2 {
        
        private object[] itemsField;
        
        private ItemsChoiceType3[] itemsElementNameField;
        
        private string nazwaKontr2Field;
        
        private DeklaracjaPozycjeSzczegoloweTransakcjaDaneKontrahentaKontrahent2WartTransKontr2 wartTransKontr2Field;
        
        [System.Xml.Serialization.XmlElementAttribute("KodKrajuWydania2", typeof(TKodKrajuWydania))]
        [System.Xml.Serialization.XmlElementAttribute("NIPKontr2", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("NrIdKontr2", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("PESELKontr2", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("RodzajNrId2", typeof(sbyte))]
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
        public ItemsChoiceType3[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NazwaKontr2 {
            get {
                return this.nazwaKontr2Field;
            }
            set {
                this.nazwaKontr2Field = value;
            }
        }
        
        public DeklaracjaPozycjeSzczegoloweTransakcjaDaneKontrahentaKontrahent2WartTransKontr2 WartTransKontr2 {
            get {
                return this.wartTransKontr2Field;
            }
            set {
                this.wartTransKontr2Field = value;
            }
        }
    }
}

#pragma warning restore 1591
