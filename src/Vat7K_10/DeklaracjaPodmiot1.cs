/*
 * XmlSerializer mapping for the taxpayer block of the VAT-7K (10) declaration, written with
 * explicit backing fields. Item takes either identifier type, and that type picks its element
 * name.
 */
namespace eDeklaracje.TaxDeclarationForms.Vat7K_10 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2016/01/18/3119/")]
    public partial class DeklaracjaPodmiot1 {

        private object itemField;

        private string rolaField;

        /// <summary>
        /// Presets rola to Podatnik, which a new object writes as the attribute; reading XML that
        /// carries rola replaces it.
        /// </summary>
        public DeklaracjaPodmiot1() {
            this.rolaField = "Podatnik";
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OsobaFizyczna", typeof(TIdentyfikatorOsobyFizycznej))]
        [System.Xml.Serialization.XmlElementAttribute("OsobaNiefizyczna", typeof(TIdentyfikatorOsobyNiefizycznej))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rola {
            get {
                return this.rolaField;
            }
            set {
                this.rolaField = value;
            }
        }
    }

}
