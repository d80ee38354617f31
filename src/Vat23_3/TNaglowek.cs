/*
 * Header types for the VAT-23 form. TNaglowek holds the form-code element, the variant number and
 * the filing purpose. TNaglowekKodFormularza writes the form code as element text, with two
 * attributes. The constructor presets those attributes, and XmlSerializer runs it before reading
 * input, so attributes missing from a document keep the preset values. TKodFormularza has one
 * member, written as "VAT-23".
 */
namespace eDeklaracje.TaxDeclarationForms.Vat23_3 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2019/06/06/7886/")]
    public partial class TNaglowek {

        /// <summary>
        /// Null until set, and then the whole KodFormularza element is left out.
        /// </summary>
        private TNaglowekKodFormularza kodFormularzaField;

        /// <summary>
        /// sbyte limits the variant to -128..127. An unset value is written as 0.
        /// </summary>
        private sbyte wariantFormularzaField;

        private sbyte celZlozeniaField;

        /// <remarks/>
        public TNaglowekKodFormularza KodFormularza {
            get {
                return this.kodFormularzaField;
            }
            set {
                this.kodFormularzaField = value;
            }
        }

        /// <remarks/>
        public sbyte WariantFormularza {
            get {
                return this.wariantFormularzaField;
            }
            set {
                this.wariantFormularzaField = value;
            }
        }

        /// <remarks/>
        public sbyte CelZlozenia {
            get {
                return this.celZlozeniaField;
            }
            set {
                this.celZlozeniaField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2019/06/06/7886/")]
    public partial class TNaglowekKodFormularza {

        private string kodSystemowyField;

        private string wersjaSchemyField;

        /// <summary>
        /// Defaults to VAT23, the enum's only member, with value 0.
        /// </summary>
        private TKodFormularza valueField;

        /// <summary>
        /// Presets the system code and schema version that are written as attributes on every
        /// header created through this constructor.
        /// </summary>
        public TNaglowekKodFormularza() {
            this.kodSystemowyField = "VAT-23 (3)";
            this.wersjaSchemyField = "1-0E";
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodSystemowy {
            get {
                return this.kodSystemowyField;
            }
            set {
                this.kodSystemowyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string wersjaSchemy {
            get {
                return this.wersjaSchemyField;
            }
            set {
                this.wersjaSchemyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public TKodFormularza Value {
            // XmlText puts the enum value itself into the element's content, e.g. VAT23 becomes
            // "VAT-23".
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2019/06/06/7886/")]
    public enum TKodFormularza {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("VAT-23")]
        VAT23,
    }
}
