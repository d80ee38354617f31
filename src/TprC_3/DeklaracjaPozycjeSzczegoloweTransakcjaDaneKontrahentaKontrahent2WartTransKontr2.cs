#pragma warning disable 1591

namespace eDeklaracje.TaxDeclarationForms.TprC_3
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2021/06/18/10716/")]
    public class DeklaracjaPozycjeSzczegoloweTransakcjaDaneKontrahentaKontrahent2WartTransKontr2 {
        
        private currCode_Type kodWalutyField;
        
        private string valueField;
        
        public DeklaracjaPozycjeSzczegoloweTransakcjaDaneKontrahentaKontrahent2WartTransKontr2() {
            this.kodWalutyField = currCode_Type.PLN;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public currCode_Type kodWaluty {
            get {
                return this.kodWalutyField;
            }
            set {
                this.kodWalutyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}

#pragma warning restore 1591
