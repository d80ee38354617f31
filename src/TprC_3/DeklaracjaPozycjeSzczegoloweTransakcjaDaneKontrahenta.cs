#pragma warning disable 1591

namespace eDeklaracje.TaxDeclarationForms.TprC_3
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2021/06/18/10716/")]
    public class DeklaracjaPozycjeSzczegoloweTransakcjaDaneKontrahenta {
        
        private TKodKrajuWydania krajField;
        
        private DeklaracjaPozycjeSzczegoloweTransakcjaDaneKontrahentaKontrahent2[] kontrahent2Field;
        
        public TKodKrajuWydania Kraj {
            get {
                return this.krajField;
            }
            set {
                this.krajField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Kontrahent2")]
        public DeklaracjaPozycjeSzczegoloweTransakcjaDaneKontrahentaKontrahent2[] Kontrahent2 {
            get {
                return this.kontrahent2Field;
            }
            set {
                this.kontrahent2Field = value;
            }
        }
    }
}

#pragma warning restore 1591
