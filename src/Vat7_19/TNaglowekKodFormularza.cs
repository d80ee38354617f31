/*
 * Defines XmlSerializer types for two header elements of the VAT-7 declaration: the form-code
 * element, whose four attributes start with fixed default values and whose text is an enum, and
 * the filing-purpose element, whose signed-byte text carries a position attribute with a fixed
 * default.
 */
namespace eDeklaracje.TaxDeclarationForms.Vat7_19
{
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2019/02/11/7013/")]
    public class TNaglowekKodFormularza
    {
        [XmlAttribute]
        public string kodSystemowy { get; set; } = "VAT-7 (19)";

        [XmlAttribute]
        public string kodPodatku { get; set; } = "VAT";

        [XmlAttribute(DataType = "token")]
        public string rodzajZobowiazania { get; set; } = "Z";

        [XmlAttribute]
        public string wersjaSchemy { get; set; } = "1-0E";

        [XmlText]
        public TKodFormularza Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://crd.gov.pl/wzor/2019/02/11/7013/")]
    public enum TKodFormularza
    {
        /// <summary>
        /// XmlEnum makes the serializer write and read the text VAT-7 instead of the member name.
        /// </summary>
        [XmlEnum("VAT-7")]
        VAT7,
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2019/02/11/7013/")]
    public class TNaglowekCelZlozenia
    {
        [XmlAttribute]
        public string poz { get; set; } = "P_7";

        [XmlText]
        public sbyte Value { get; set; }
    }
}
