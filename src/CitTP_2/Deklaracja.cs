/*
 * XmlSerializer classes for a declaration document whose root Deklaracja holds a header, a subject
 * and a detail section, all in one XML namespace. Reading or writing starts at Deklaracja and
 * descends through its properties. The header's form code carries its system code and schema
 * version as attributes with fixed defaults.
 */
namespace eDeklaracje.TaxDeclarationForms.CitTP_2 {
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// XmlRoot lets Deklaracja be the document element, named after the class and placed in the
    /// form's namespace.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2018/07/31/5633/")]
    [XmlRoot(Namespace="http://crd.gov.pl/wzor/2018/07/31/5633/", IsNullable=false)]
    public class Deklaracja {

        public TNaglowek Naglowek { get; set; }

        public DeklaracjaPodmiot1 Podmiot1 { get; set; }

        public PozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2018/07/31/5633/")]
    public class TNaglowek {

        public TNaglowekKodFormularza KodFormularza { get; set; }

        /// <summary>
        /// This sbyte is always written, as 0 if never set.
        /// </summary>
        public sbyte WariantFormularza { get; set; }

        public TNaglowekCelZlozenia CelZlozenia { get; set; }

        public TNaglowekOkresOd OkresOd { get; set; }

        public TNaglowekOkresDo OkresDo { get; set; }

        public TKodUS KodUrzedu { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2018/07/31/5633/")]
    public class TNaglowekKodFormularza {

        /// <summary>
        /// The initializers set the attributes on construction, so a default header writes
        /// &lt;KodFormularza kodSystemowy="CIT-TP (2)"
        /// wersjaSchemy="1-0E"&gt;CIT-TP&lt;/KodFormularza&gt;. Reading replaces both with the
        /// document's attribute values.
        /// </summary>
        [XmlAttribute]
        public string kodSystemowy { get; set; } = "CIT-TP (2)";

        [XmlAttribute]
        public string wersjaSchemy { get; set; } = "1-0E";

        /// <summary>
        /// CITTP is the enum's only member and also value 0, so the text is CIT-TP unless changed,
        /// and any other text fails on read.
        /// </summary>
        [XmlText]
        public TKodFormularza Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2018/07/31/5633/")]
    public enum TKodFormularza {

        [XmlEnum("CIT-TP")]
        CITTP,
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2018/07/31/5633/")]
    public class TNaglowekCelZlozenia {

        [XmlText]
        public sbyte Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2018/07/31/5633/")]
    public class TNaglowekOkresOd {

        [XmlText(DataType="date")]
        public DateTime Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2018/07/31/5633/")]
    public class TNaglowekOkresDo {

        [XmlText(DataType="date")]
        public DateTime Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2018/07/31/5633/")]
    public class DeklaracjaPodmiot1 {

        public DeklaracjaPodmiot1OsobaNiefizyczna OsobaNiefizyczna { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2018/07/31/5633/")]
    public class DeklaracjaPodmiot1OsobaNiefizyczna {

        public string NIP { get; set; }

        [XmlElement(DataType="token")]
        public string PelnaNazwa { get; set; }
    }

    /// <summary>
    /// A second XmlRoot lets PozycjeSzczegolowe be serialized as a document element of its own, as
    /// well as inside Deklaracja.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2018/07/31/5633/")]
    [XmlRoot(Namespace="http://crd.gov.pl/wzor/2018/07/31/5633/", IsNullable=false)]
    public class PozycjeSzczegolowe {

        public PozycjeSzczegoloweP_S P_S { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2018/07/31/5633/")]
    public class PozycjeSzczegoloweP_SPodmiot2 {

        public string NIP { get; set; }

        [XmlElement(DataType="token")]
        public string PelnaNazwa { get; set; }
    }

    /// <summary>
    /// XmlEnum supplies the dotted text that a member name cannot hold. The enum allows only that
    /// one code.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2018/07/31/5633/")]
    public enum PodklasyPKD_Type {

        [XmlEnum("01.11.Z")]
        Item0111Z,
    }
}
