/*
 * Declares header types of the 2016/08/05/3412 form namespace. The form-code element defaults its
 * attributes to the system code VAT-7 (17), tax code VAT, obligation kind Z and schema version
 * 1-0E, with the enum as its text; the filing-purpose element defaults poz to P_7.
 */
namespace eDeklaracje.TaxDeclarationForms.Vat7_17
{
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2016/08/05/3412/")]
    public partial class TNaglowekKodFormularza
    {
        [XmlAttribute]
        public string kodSystemowy { get; set; } = "VAT-7 (17)";

        [XmlAttribute]
        public string kodPodatku { get; set; } = "VAT";

        [XmlAttribute(DataType = "token")]
        public string rodzajZobowiazania { get; set; } = "Z";

        [XmlAttribute]
        public string wersjaSchemy { get; set; } = "1-0E";

        /// <summary>
        /// The default VAT7 is written as the element text VAT-7.
        /// </summary>
        [XmlText]
        public TKodFormularza Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://crd.gov.pl/wzor/2016/08/05/3412/")]
    public enum TKodFormularza
    {
        [XmlEnum("VAT-7")]
        VAT7,
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2016/08/05/3412/")]
    public partial class TNaglowekCelZlozenia
    {
        [XmlAttribute]
        public string poz { get; set; } = "P_7";

        /// <summary>
        /// sbyte text; a value outside -128 through 127 cannot be read back.
        /// </summary>
        [XmlText]
        public sbyte Value { get; set; }
    }
}
