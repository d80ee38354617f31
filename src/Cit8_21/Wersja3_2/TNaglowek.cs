/*
 * Header classes for the newer CIT-8 layout, all in the form namespace. The form-code element
 * carries two attributes preset on construction, the system code and the schema version, and has
 * the enum text CIT-8. The three choice enums at the end name element pairs for choices among
 * positions and are kept out of schema output.
 */
namespace eDeklaracje.TaxDeclarationForms.Cit8_21.Wersja3_2 {
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2014/01/02/1446/")]
    public class TNaglowek {

        public TNaglowekKodFormularza KodFormularza { get; set; }

        public sbyte WariantFormularza { get; set; }

        public TNaglowekCelZlozenia CelZlozenia { get; set; }

        public TNaglowekOkresOd OkresOd { get; set; }

        public TNaglowekOkresDo OkresDo { get; set; }

        public TKodUS KodUrzedu { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2014/01/02/1446/")]
    public class TNaglowekKodFormularza {

        [XmlAttribute]
        public string kodSystemowy { get; set; } = "CIT-8 (21)";

        /// <summary>
        /// The older header class has no schema-version attribute. A header built here gets this
        /// one without any assignment.
        /// </summary>
        [XmlAttribute]
        public string wersjaSchemy { get; set; } = "3-2E";

        [XmlText]
        public TKodFormularza Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2014/01/02/1446/")]
    public enum TKodFormularza {

        [XmlEnum("CIT-8")]
        CIT8,
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2014/01/02/1446/")]
    public class TNaglowekCelZlozenia {

        [XmlText]
        public sbyte Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2014/01/02/1446/")]
    public class TNaglowekOkresOd {

        [XmlText(DataType="date")]
        public DateTime Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2014/01/02/1446/")]
    public class TNaglowekOkresDo {

        /// <summary>
        /// DataType date writes only the date part of the DateTime.
        /// </summary>
        [XmlText(DataType="date")]
        public DateTime Value { get; set; }
    }

    /// <summary>
    /// Binds the choice names to the form namespace, while IncludeInSchema false stops the enum
    /// from appearing as a schema type itself.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2014/01/02/1446/", IncludeInSchema=false)]
    public enum ItemChoiceType {
        P_35,
        P_36,
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2014/01/02/1446/", IncludeInSchema=false)]
    public enum Item1ChoiceType {
        P_92,
        P_93,
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2014/01/02/1446/", IncludeInSchema=false)]
    public enum Item2ChoiceType {
        P_95,
        P_96,
    }
}
