/*
 * Maps header parts and form codes to XML for XmlSerializer. TNaglowekCelZlozenia becomes an
 * element whose text is a small number and whose poz attribute names the form position. Each enum
 * has a single member. Its XmlEnum name, which contains a hyphen such as VAT-7K or ORD-ZU, is what
 * appears in the document, while the C# member name leaves the hyphen out.
 */
namespace eDeklaracje.TaxDeclarationForms.Vat7K_12 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2018/08/28/5663/")]
    public partial class TNaglowekCelZlozenia {

        /// <summary>
        /// The constructor sets "P_7", so poz="P_7" is written unless changed; deserialization
        /// replaces it with the value found in the XML.
        /// </summary>
        private string pozField;

        /// <summary>
        /// Serialized as the element's text. As an sbyte it is limited to -128..127, so reading
        /// non-numeric or out-of-range text fails.
        /// </summary>
        private sbyte valueField;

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
            // If never set it stays 0, and 0 is still written as text because value types are
            // always serialized.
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2018/08/28/5663/")]
    public enum TKodFormularza {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("VAT-7K")]
        VAT7K,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/02/05/eD/ORDZU/")]
    public enum TKodFormularza_ZU {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ORD-ZU")]
        ORDZU,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TKodFormularza_VAT-ZD", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/07/29/eD/VATZD/")]
    public enum TKodFormularza_VATZD {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("VAT-ZD")]
        VATZD,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TKodFormularza_VAT-ZT", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/07/29/eD/VATZT/")]
    public enum TKodFormularza_VATZT {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("VAT-ZT")]
        VATZT,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TKodFormularza_VAT-ZZ", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/08/03/eD/VATZZ/")]
    public enum TKodFormularza_VATZZ {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("VAT-ZZ")]
        VATZZ,
    }
}
