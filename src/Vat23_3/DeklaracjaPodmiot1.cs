using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;

namespace eDeklaracje.TaxDeclarationForms.Vat23_3
{
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.7.3081.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2019/06/06/7886/")]
    public class DeklaracjaPodmiot1
    {

        private object itemField;

        private DeklaracjaPodmiot1AdresZamieszkaniaSiedziby adresZamieszkaniaSiedzibyField;

        private string rolaField;

        public DeklaracjaPodmiot1()
        {
            this.rolaField = "Podatnik";
        }

        [System.Xml.Serialization.XmlElementAttribute("OsobaFizyczna", typeof(DeklaracjaPodmiot1OsobaFizyczna))]
        [System.Xml.Serialization.XmlElementAttribute("OsobaNiefizyczna", typeof(DeklaracjaPodmiot1OsobaNiefizyczna))]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }

        public DeklaracjaPodmiot1AdresZamieszkaniaSiedziby AdresZamieszkaniaSiedziby
        {
            get
            {
                return this.adresZamieszkaniaSiedzibyField;
            }
            set
            {
                this.adresZamieszkaniaSiedzibyField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rola
        {
            get
            {
                return this.rolaField;
            }
            set
            {
                this.rolaField = value;
            }
        }
    }
}
