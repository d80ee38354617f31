/*
 * Header classes for the older CIT-8 layout, all without a namespace: form code, variant, purpose,
 * period and tax office. The form-code element carries only the system-code attribute and has no
 * schema-version attribute.
 */
namespace eDeklaracje.TaxDeclarationForms.Cit8_21.Wersja2_1 {
    using System;
    using System.Xml.Serialization;

    [Serializable]
    public class TNaglowek {

        public TNaglowekKodFormularza KodFormularza { get; set; }

        public sbyte WariantFormularza { get; set; }

        public TNaglowekCelZlozenia CelZlozenia { get; set; }

        public TNaglowekOkresOd OkresOd { get; set; }

        public TNaglowekOkresDo OkresDo { get; set; }

        public TKodUS KodUrzedu { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true)]
    public class TNaglowekKodFormularza {

        /// <summary>
        /// Set on construction, so a header built in code needs no assignment for it.
        /// Deserialization overwrites it when the attribute is present.
        /// </summary>
        [XmlAttribute]
        public string kodSystemowy { get; set; } = "CIT-8 (21)";

        [XmlText]
        public TKodFormularza Value { get; set; }
    }

    [Serializable]
    public enum TKodFormularza {

        [XmlEnum("CIT-8")]
        CIT8,
    }

    [Serializable]
    [XmlType(AnonymousType=true)]
    public class TNaglowekCelZlozenia {

        [XmlText]
        public sbyte Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true)]
    public class TNaglowekOkresOd {

        /// <summary>
        /// DataType date writes the value as yyyy-MM-dd and drops the time of day.
        /// </summary>
        [XmlText(DataType="date")]
        public DateTime Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true)]
    public class TNaglowekOkresDo {

        [XmlText(DataType="date")]
        public DateTime Value { get; set; }
    }
}
