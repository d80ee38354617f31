/*
 * Defines the attachments part of the form. DeklaracjaZalaczniki holds one ORD-ZU attachment,
 * whose detailed positions hold P_13, a text-only element. XmlSerializer walks
 * DeklaracjaZalaczniki, Zalacznik_ORDZU, PozycjeSzczegolowe, P_13 and Value in that order. A null
 * reference at any step leaves that element, and everything below it, out of the output.
 */
namespace eDeklaracje.TaxDeclarationForms.Vat7K_14 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2019/11/01/vat-7k-14/")]
    public partial class DeklaracjaZalaczniki {

        /// <summary>
        /// The XmlElement on the property puts the Zalacznik_ORD-ZU element in the ORD-ZU schema
        /// namespace rather than the namespace declared on DeklaracjaZalaczniki. It also spells the
        /// hyphenated name, which a C# identifier cannot hold.
        /// </summary>
        private Zalacznik_ORDZU zalacznik_ORDZUField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_ORD-ZU", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/ORDZU/")]
        public Zalacznik_ORDZU Zalacznik_ORDZU {
            get {
                return this.zalacznik_ORDZUField;
            }
            set {
                this.zalacznik_ORDZUField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/ORDZU/")]
    public partial class Zalacznik_ORDZUPozycjeSzczegolowe {

        private Zalacznik_ORDZUPozycjeSzczegoloweP_13 p_13Field;

        /// <remarks/>
        public Zalacznik_ORDZUPozycjeSzczegoloweP_13 P_13 {
            get {
                return this.p_13Field;
            }
            set {
                this.p_13Field = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/ORDZU/")]
    public partial class Zalacznik_ORDZUPozycjeSzczegoloweP_13 {

        /// <summary>
        /// XmlText makes the string the content of P_13 itself, so Value "x" gives
        /// &lt;P_13&gt;x&lt;/P_13&gt;. A null Value still writes an empty P_13 as long as the
        /// object exists.
        /// </summary>
        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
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
