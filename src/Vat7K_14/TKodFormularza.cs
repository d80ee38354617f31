/*
 * Holds XML-serialization types for the VAT-7K (14) form header. TNaglowekCelZlozenia is an
 * element whose text is a small signed number and whose poz attribute defaults to "P_7". The two
 * single-member enums map to the form code strings "VAT-7K" and "ORD-ZU", each in its own schema
 * namespace. XmlSerializer uses these types to read and write the header.
 */
namespace eDeklaracje.TaxDeclarationForms.Vat7K_14 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2019/11/01/vat-7k-14/")]
    public partial class TNaglowekCelZlozenia {

        /// <summary>
        /// Preset by the constructor, so the poz attribute is written even when a caller never
        /// assigns it.
        /// </summary>
        private string pozField;

        /// <summary>
        /// Written as the element's text. It holds -128 to 127 and is 0 if never set.
        /// </summary>
        private sbyte valueField;

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor. The default set here is
        /// overwritten when a document carrying its own poz attribute is deserialized.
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

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2019/11/01/vat-7k-14/")]
    public enum TKodFormularza {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("VAT-7K")]
        VAT7K,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/ORDZU/")]
    public enum TKodFormularza_ZU {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ORD-ZU")]
        ORDZU,
    }
}
