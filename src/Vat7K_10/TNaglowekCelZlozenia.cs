/*
 * XmlSerializer mapping for the filing purpose element of the VAT-7K (10) header: an sbyte text
 * value with a poz attribute.
 */
namespace eDeklaracje.TaxDeclarationForms.Vat7K_10 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2016/01/18/3119/")]
    public partial class TNaglowekCelZlozenia {

        private string pozField;

        private sbyte valueField;

        /// <summary>
        /// poz starts at P_7, so a new object names that position without being set; Value is 0
        /// until assigned.
        /// </summary>
        public TNaglowekCelZlozenia() {
            this.pozField = "P_7";
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string poz {
            get {
                return this.pozField;
            }
            set {
                this.pozField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public sbyte Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

}
