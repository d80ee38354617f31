/*
 * Serialization classes for parts of a CIT-6R declaration: the header's form-code, purpose and
 * period elements, two subject blocks, a detail-positions block and an empty attachments block.
 * Most types sit in the form namespace. The non-legal-person identifier held by both subject
 * blocks belongs to a shared definitions namespace.
 */
namespace eDeklaracje.TaxDeclarationForms.Cit6R_6 {
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2019/12/11/8927/")]
    public class TNaglowekKodFormularza {

        /// <summary>
        /// Property initializers give every newly constructed header code these attribute values.
        /// Reading a document replaces them with the attributes it carries.
        /// </summary>
        [XmlAttribute]
        public string kodSystemowy { get; set; } = "CIT-6R (6)";

        [XmlAttribute]
        public string wersjaSchemy { get; set; } = "1-0E";

        /// <summary>
        /// XmlText on an enum writes its XmlEnum name, so CIT6R appears in the element as the text
        /// "CIT-6R".
        /// </summary>
        [XmlText]
        public TKodFormularza Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2019/12/11/8927/")]
    public enum TKodFormularza {

        [XmlEnum("CIT-6R")]
        CIT6R,
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2019/12/11/8927/")]
    public class TNaglowekCelZlozenia {

        [XmlText]
        public sbyte Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2019/12/11/8927/")]
    public class TNaglowekOkresOd {

        /// <summary>
        /// DataType date makes the serializer write only the date part of the DateTime and drop any
        /// time of day.
        /// </summary>
        [XmlText(DataType="date")]
        public DateTime Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2019/12/11/8927/")]
    public class TNaglowekOkresDo {

        [XmlText(DataType="date")]
        public DateTime Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2019/12/11/8927/")]
    public class DeklaracjaPodmiot1 {

        /// <summary>
        /// Both subject blocks hold the same identifier type, so each subject is written with the
        /// same NIP and full-name shape.
        /// </summary>
        public TIdentyfikatorOsobyNiefizycznej OsobaNiefizyczna { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2019/12/11/8927/")]
    public class DeklaracjaPodmiot2 {

        public TIdentyfikatorOsobyNiefizycznej OsobaNiefizyczna { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/")]
    public class TIdentyfikatorOsobyNiefizycznej {

        public string NIP { get; set; }

        [XmlElement(DataType="token")]
        public string PelnaNazwa { get; set; }
    }

    /// <summary>
    /// XmlRoot lets the positions block be read or written as a document of its own, with this
    /// element in the form namespace as its root.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2019/12/11/8927/")]
    [XmlRoot(Namespace="http://crd.gov.pl/wzor/2019/12/11/8927/", IsNullable=false)]
    public class PozycjeSzczegolowe {

        /// <summary>
        /// As a sbyte the position can hold only -128 to 127.
        /// </summary>
        public sbyte P_134 { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2019/12/11/8927/")]
    public class DeklaracjaZalaczniki {
    }
}
