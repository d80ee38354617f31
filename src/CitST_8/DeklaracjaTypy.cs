/*
 * Classes and enums that XmlSerializer maps to and from the elements of a declaration document and
 * its attachments. Each class carries the XML namespace of the schema it belongs to, and that
 * namespace decides where its elements are read and written. Anonymous types stand for elements
 * whose type is declared inline. Single-member enums pin a code to one allowed text, so writing
 * produces that text and reading any other text fails. The serializer walks the objects from the
 * parent element down through their nested properties.
 */
namespace eDeklaracje.TaxDeclarationForms.CitST_8 {
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2021/04/23/10619/")]
    public enum TKodFormularza {

        [XmlEnum("CIT-ST")]
        CITST,
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/03/25/eD/ORDZU/")]
    public enum TKodFormularza_ZU {

        [XmlEnum("ORD-ZU")]
        ORDZU,
    }

    /// <summary>
    /// Follows the same single-code pattern in the attachment namespace: CITSTA is written as
    /// "CIT-ST/A".
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/01/21/eD/CITSTAM/")]
    public enum TKodFormularza_STA {

        [XmlEnum("CIT-ST/A")]
        CITSTA,
    }

    /// <summary>
    /// This is the only code P_D can hold. A default instance writes "0201011", and reading any
    /// other text throws.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2021/04/23/10619/")]
    public enum TKodGminy {

        [XmlEnum("0201011")]
        Item0201011,
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2021/04/23/10619/")]
    public class TNaglowekCelZlozenia {

        /// <summary>
        /// The value becomes the element's own text rather than a child element. As an sbyte it
        /// accepts only -128 to 127.
        /// </summary>
        [XmlText]
        public sbyte Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2021/04/23/10619/")]
    public class TNaglowekOkresOd {

        /// <summary>
        /// DataType date writes only the calendar part. The time of day is dropped, so reading the
        /// element back gives midnight of that day.
        /// </summary>
        [XmlText(DataType="date")]
        public DateTime Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2021/04/23/10619/")]
    public class TNaglowekOkresDo {

        [XmlText(DataType="date")]
        public DateTime Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2021/04/23/10619/")]
    public class DeklaracjaPodmiot1 {

        public TIdentyfikatorOsobyNiefizycznej OsobaNiefizyczna { get; set; }

        public TOsobaNiefizycznaAdresSiedziby AdresSiedziby { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/03/11/eD/DefinicjeTypy/")]
    public class TIdentyfikatorOsobyNiefizycznej {

        public string NIP { get; set; }

        [XmlElement(DataType="token")]
        public string PelnaNazwa { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2021/04/23/10619/")]
    public class TOsobaNiefizycznaAdresSiedziby {

        /// <summary>
        /// The serializer picks AdresPol or AdresZagr from the runtime type of Item. A value of any
        /// other type makes serialization throw, and null writes neither element.
        /// </summary>
        [XmlElement("AdresPol", typeof(TAdresPolski))]
        [XmlElement("AdresZagr", typeof(TAdresZagraniczny))]
        public object Item { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/03/11/eD/DefinicjeTypy/")]
    public class TAdresPolski {

        /// <summary>
        /// The initializer sets PL on construction, and a KodKraju element in the input overwrites
        /// it. As a non-nullable enum it is always written.
        /// </summary>
        public TKodKraju KodKraju { get; set; } = TKodKraju.PL;

        [XmlElement(DataType="token")]
        public string Wojewodztwo { get; set; }

        [XmlElement(DataType="token")]
        public string Powiat { get; set; }

        [XmlElement(DataType="token")]
        public string Gmina { get; set; }

        [XmlElement(DataType="token")]
        public string Ulica { get; set; }

        [XmlElement(DataType="token")]
        public string NrDomu { get; set; }

        [XmlElement(DataType="token")]
        public string NrLokalu { get; set; }

        [XmlElement(DataType="token")]
        public string Miejscowosc { get; set; }

        [XmlElement(DataType="token")]
        public string KodPocztowy { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2021/04/23/10619/")]
    public class DeklaracjaPozycjeSzczegolowe {

        /// <summary>
        /// P_9 and P_143 are value types with no Specified flag. They are always written, even if
        /// never set, in which case their default value is written.
        /// </summary>
        public sbyte P_9 { get; set; }

        public string P_20 { get; set; }

        /// <summary>
        /// Without XmlArray the items are written as repeated P_E siblings with no wrapper element.
        /// A null or empty array writes none, and the array order is the document order.
        /// </summary>
        [XmlElement("P_E")]
        public DeklaracjaPozycjeSzczegoloweP_E[] P_E { get; set; }

        [XmlElement(DataType="date")]
        public DateTime P_143 { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2021/04/23/10619/")]
    public class DeklaracjaPozycjeSzczegoloweP_E {

        /// <summary>
        /// P_D is always written, and TKodGminy admits only one code.
        /// </summary>
        public TKodGminy P_D { get; set; }

        public string P_E1 { get; set; }

        public string P_F1 { get; set; }

        public string P_F2 { get; set; }

        public string P_G { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2021/04/23/10619/")]
    public class DeklaracjaZalaczniki {

        /// <summary>
        /// Each attachment gets its own element name, which contains a hyphen, and its own
        /// namespace. A null attachment is left out of the output.
        /// </summary>
        [XmlElement("Zalacznik_ORD-ZU", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/03/25/eD/ORDZU/")]
        public Zalacznik_ORDZU Zalacznik_ORDZU { get; set; }

        [XmlElement("Zalacznik_CIT-ST_A", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/01/21/eD/CITSTAM/")]
        public Zalacznik_CITST_A Zalacznik_CITST_A { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/03/25/eD/ORDZU/")]
    public class Zalacznik_ORDZU {

        public TNaglowek_ORDZU Naglowek { get; set; }

        public Zalacznik_ORDZUPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/03/25/eD/ORDZU/")]
    public class Zalacznik_ORDZUPozycjeSzczegolowe {

        public Zalacznik_ORDZUPozycjeSzczegoloweP_13 P_13 { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/03/25/eD/ORDZU/")]
    public class Zalacznik_ORDZUPozycjeSzczegoloweP_13 {

        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/01/21/eD/CITSTAM/")]
    public class Zalacznik_CITST_A {

        public TNaglowek_CITST_A Naglowek { get; set; }

        public Zalacznik_CITST_APozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/01/21/eD/CITSTAM/")]
    public class Zalacznik_CITST_APozycjeSzczegolowe {

        /// <summary>
        /// Items are written as repeated P_B1 siblings with no wrapper element, in array order.
        /// </summary>
        [XmlElement("P_B1")]
        public Zalacznik_CITST_APozycjeSzczegoloweP_B1[] P_B1 { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/01/21/eD/CITSTAM/")]
    public class Zalacznik_CITST_APozycjeSzczegoloweP_B1 {

        public string P_1 { get; set; }

        public string P_2 { get; set; }

        public string P_3 { get; set; }

        public string P_4 { get; set; }

        /// <summary>
        /// P_5 is written only when P_5Specified is true, and reading sets the flag when a P_5
        /// element is present. A date assigned without setting the flag is silently not written.
        /// </summary>
        [XmlElement(DataType="date")]
        public DateTime P_5 { get; set; }

        [XmlIgnore]
        public bool P_5Specified { get; set; }

        /// <summary>
        /// Unlike P_5, P_6A has no Specified flag, so it is always written with whatever value it
        /// holds.
        /// </summary>
        public TKodKraju P_6A { get; set; }

        public string P_7 { get; set; }

        public string P_8 { get; set; }

        public string P_9 { get; set; }

        public string P_10 { get; set; }

        public string P_11 { get; set; }

        public string P_12 { get; set; }

        public string P_13 { get; set; }

        public string P_14 { get; set; }

        public string P_15 { get; set; }
    }
}
