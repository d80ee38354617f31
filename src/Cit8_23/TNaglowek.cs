/*
 * Describes the declaration header for XmlSerializer: the form code with its system code and
 * schema version attributes, the variant, the purpose of filing, the period bounds and the tax
 * office code. The three choice enums at the end name the element under which a property holding
 * one of two alternative positions is written. IncludeInSchema=false keeps them out of any schema
 * generated from these classes.
 */
namespace eDeklaracje.TaxDeclarationForms.Cit8_23 {
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2016/01/15/3111/")]
    public class TNaglowek {

        public TNaglowekKodFormularza KodFormularza { get; set; }

        /// <summary>
        /// sbyte limits the variant to -128..127.
        /// </summary>
        public sbyte WariantFormularza { get; set; }

        public TNaglowekCelZlozenia CelZlozenia { get; set; }

        public TNaglowekOkresOd OkresOd { get; set; }

        public TNaglowekOkresDo OkresDo { get; set; }

        public TKodUS KodUrzedu { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2016/01/15/3111/")]
    public class TNaglowekKodFormularza {

        /// <summary>
        /// These initializers give each new header the attribute values the form expects, so
        /// builder code need not set them; values read from XML replace them.
        /// </summary>
        [XmlAttribute]
        public string kodSystemowy { get; set; } = "CIT-8 (23)";

        [XmlAttribute]
        public string wersjaSchemy { get; set; } = "1-0E";

        /// <summary>
        /// The only member, CIT8, is written as the text "CIT-8" through its XmlEnum name, so the
        /// enum's default value already yields that code.
        /// </summary>
        [XmlText]
        public TKodFormularza Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2016/01/15/3111/")]
    public enum TKodFormularza {

        [XmlEnum("CIT-8")]
        CIT8,
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2016/01/15/3111/")]
    public class TNaglowekCelZlozenia {

        [XmlText]
        public sbyte Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2016/01/15/3111/")]
    public class TNaglowekOkresOd {

        /// <summary>
        /// DataType date writes only the calendar day as yyyy-MM-dd; any time of day on the
        /// DateTime is dropped.
        /// </summary>
        [XmlText(DataType="date")]
        public DateTime Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2016/01/15/3111/")]
    public class TNaglowekOkresDo {

        [XmlText(DataType="date")]
        public DateTime Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2016/01/15/3111/", IncludeInSchema=false)]
    public enum ItemChoiceType {
        /// <summary>
        /// Member names must match the alternatives' element names, because the serializer writes
        /// the chosen member's name as the element.
        /// </summary>
        P_41,
        P_42,
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2016/01/15/3111/", IncludeInSchema=false)]
    public enum Item1ChoiceType {
        P_89,
        P_90,
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2016/01/15/3111/", IncludeInSchema=false)]
    public enum Item2ChoiceType {
        P_92,
        P_93,
    }
}
