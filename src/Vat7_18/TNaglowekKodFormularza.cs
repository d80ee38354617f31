/*
 * Header code elements of the declaration and the enum that names its alternative item elements.
 * TNaglowekKodFormularza writes four attributes whose initializers fix their defaults, and its
 * text is the VAT-7 enum member. TNaglowekCelZlozenia carries a numeric text value with a position
 * attribute.
 */
namespace eDeklaracje.TaxDeclarationForms.Vat7_18
{
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2018/08/27/5658/")]
    public partial class TNaglowekKodFormularza
    {
        [XmlAttribute]
        public string kodSystemowy { get; set; } = "VAT-7 (18)";

        [XmlAttribute]
        public string kodPodatku { get; set; } = "VAT";

        /// <summary>
        /// The token data type marks this as an XML token attribute; the value defaults to Z.
        /// </summary>
        [XmlAttribute(DataType = "token")]
        public string rodzajZobowiazania { get; set; } = "Z";

        [XmlAttribute]
        public string wersjaSchemy { get; set; } = "1-1E";

        /// <summary>
        /// Single-member enum, so an unset value still writes VAT-7.
        /// </summary>
        [XmlText]
        public TKodFormularza Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://crd.gov.pl/wzor/2018/08/27/5658/")]
    public enum TKodFormularza
    {
        [XmlEnum("VAT-7")]
        VAT7,
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2018/08/27/5658/")]
    public partial class TNaglowekCelZlozenia
    {
        /// <summary>
        /// Defaults to P_7. Value is written as sbyte text, 0 when unset.
        /// </summary>
        [XmlAttribute]
        public string poz { get; set; } = "P_7";

        [XmlText]
        public sbyte Value { get; set; }
    }

    /// <summary>
    /// Element names for a choice member, one per alternative element. IncludeInSchema false keeps
    /// it out of generated schemas.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://crd.gov.pl/wzor/2018/08/27/5658/", IncludeInSchema = false)]
    public enum ItemsChoiceType
    {
        P_58,
        P_59,
        P_60,
        P_61,
        P_68,
        P_70,
    }
}
