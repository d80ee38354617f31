/*
 * Maps the TNaglowek block of this edition onto XML in its own schema namespace. TNaglowek groups
 * the form code, a sbyte variant, CelZlozenia and two dates as child objects, each written as an
 * element whose text comes from its Value. The form code also carries two attributes whose initial
 * literals are set below.
 */
namespace eDeklaracje.TaxDeclarationForms.Cit8_25 {
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2017/09/12/4401/")]
    public class TNaglowek {

        public TNaglowekKodFormularza KodFormularza { get; set; }

        public sbyte WariantFormularza { get; set; }

        public TNaglowekCelZlozenia CelZlozenia { get; set; }

        public TNaglowekOkresOd OkresOd { get; set; }

        public TNaglowekOkresDo OkresDo { get; set; }

        public TKodUS KodUrzedu { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2017/09/12/4401/")]
    public class TNaglowekKodFormularza {

        [XmlAttribute]
        public string kodSystemowy { get; set; } = "CIT-8 (25)";

        /// <summary>
        /// Starts as this literal; callers may replace it, and a null value drops the attribute.
        /// </summary>
        [XmlAttribute]
        public string wersjaSchemy { get; set; } = "1-0E";

        [XmlText]
        public TKodFormularza Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2017/09/12/4401/")]
    public enum TKodFormularza {

        /// <summary>
        /// XmlEnum makes the member serialize as the text CIT-8, since an identifier cannot contain
        /// a hyphen.
        /// </summary>
        [XmlEnum("CIT-8")]
        CIT8,
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2017/09/12/4401/")]
    public class TNaglowekCelZlozenia {

        [XmlText]
        public sbyte Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2017/09/12/4401/")]
    public class TNaglowekOkresOd {

        /// <summary>
        /// Written in date-only form, so any time of day is dropped.
        /// </summary>
        [XmlText(DataType="date")]
        public DateTime Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2017/09/12/4401/")]
    public class TNaglowekOkresDo {

        [XmlText(DataType="date")]
        public DateTime Value { get; set; }
    }
}
