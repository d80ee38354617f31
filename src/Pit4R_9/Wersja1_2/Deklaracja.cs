/*
 * Maps a PIT-4R (9) declaration onto classes that XmlSerializer writes and reads, with Deklaracja
 * as the root element and Naglowek, Podmiot1, PozycjeSzczegolowe, Pouczenia and Zalaczniki as its
 * children. The header and the attachment each hold a form-code element whose fixed attributes
 * come from property initializers, so callers only fill in the data. The attachment types sit in a
 * namespace of their own, set element by element, while the rest share the declaration's
 * namespace.
 */
namespace eDeklaracje.TaxDeclarationForms.Pit4R_9.Wersja1_2 {
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2020/08/19/9863/")]
    [XmlRoot(Namespace="http://crd.gov.pl/wzor/2020/08/19/9863/", IsNullable=false)]
    public class Deklaracja {

        public TNaglowek Naglowek { get; set; }

        public DeklaracjaPodmiot1 Podmiot1 { get; set; }

        public PozycjeSzczegolowe PozycjeSzczegolowe { get; set; }

        /// <summary>
        /// A decimal is a value type, so this element is always written; left unset it comes out as
        /// 0.
        /// </summary>
        public decimal Pouczenia { get; set; }

        public DeklaracjaZalaczniki Zalaczniki { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2020/08/19/9863/")]
    public class TNaglowek {

        public TNaglowekKodFormularza KodFormularza { get; set; }

        public sbyte WariantFormularza { get; set; }

        public TNaglowekCelZlozenia CelZlozenia { get; set; }

        [XmlElement(DataType="gYear")]
        public string Rok { get; set; }

        public TKodUS KodUrzedu { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2020/08/19/9863/")]
    public class TNaglowekKodFormularza {

        /// <summary>
        /// The initializers give every new instance these attribute values, so a caller only sets
        /// Value; when reading, attributes found in the XML replace them and missing ones keep the
        /// defaults.
        /// </summary>
        [XmlAttribute]
        public string kodSystemowy { get; set; } = "PIT-4R (9)";

        [XmlAttribute]
        public string kodPodatku { get; set; } = "PIT";

        [XmlAttribute]
        public string rodzajZobowiazania { get; set; } = "Z";

        [XmlAttribute]
        public string wersjaSchemy { get; set; } = "1-2E";

        /// <summary>
        /// PIT4R is the enum's only member and its zero value, so even an untouched instance writes
        /// the element text "PIT-4R" through XmlEnum.
        /// </summary>
        [XmlText]
        public TKodFormularza Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2020/08/19/9863/")]
    public enum TKodFormularza {

        [XmlEnum("PIT-4R")]
        PIT4R,
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2020/08/19/9863/")]
    public class TNaglowekCelZlozenia {

        [XmlText]
        public sbyte Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2020/08/19/9863/")]
    public class DeklaracjaPodmiot1 {

        /// <summary>
        /// The element name follows the runtime type of Item: a TIdentyfikatorOsobyFizycznej2 is
        /// written as OsobaFizyczna and a TIdentyfikatorOsobyNiefizycznej as OsobaNiefizyczna, and
        /// reading maps back the same way; an object of any other type makes serialization fail,
        /// and null writes neither.
        /// </summary>
        [XmlElement("OsobaFizyczna", typeof(TIdentyfikatorOsobyFizycznej2))]
        [XmlElement("OsobaNiefizyczna", typeof(TIdentyfikatorOsobyNiefizycznej))]
        public object Item { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2020/08/19/9863/")]
    public class TIdentyfikatorOsobyFizycznej2 {

        public string NIP { get; set; }

        [XmlElement(DataType="token")]
        public string ImiePierwsze { get; set; }

        [XmlElement(DataType="token")]
        public string Nazwisko { get; set; }

        /// <summary>
        /// The date data type writes only the date part, e.g. 1980-05-17; a DateTime is always
        /// written, so an unset one comes out as 0001-01-01.
        /// </summary>
        [XmlElement(DataType="date")]
        public DateTime DataUrodzenia { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2020/08/19/9863/")]
    public class TIdentyfikatorOsobyNiefizycznej {

        public string NIP { get; set; }

        [XmlElement(DataType="token")]
        public string PelnaNazwa { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2020/08/19/9863/")]
    public class DeklaracjaZalaczniki {

        /// <summary>
        /// The element name holds a hyphen that a property name cannot, and the element sits in the
        /// attachment's namespace instead of the declaration's.
        /// </summary>
        [XmlElement("Zalacznik_ORD-ZU", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/03/25/eD/ORDZU/")]
        public Zalacznik_ORDZU Zalacznik_ORDZU { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/03/25/eD/ORDZU/")]
    [XmlRoot("Zalacznik_ORD-ZU", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/03/25/eD/ORDZU/", IsNullable=false)]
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

    /// <summary>
    /// TypeName spells the hyphenated XML type name, TNaglowek_ORD-ZU, which a class name cannot.
    /// </summary>
    [Serializable]
    [XmlType(TypeName="TNaglowek_ORD-ZU", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/03/25/eD/ORDZU/")]
    public class TNaglowek_ORDZU {

        public TNaglowek_ORDZUKodFormularza KodFormularza { get; set; }

        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/03/25/eD/ORDZU/")]
    public class TNaglowek_ORDZUKodFormularza {

        /// <summary>
        /// As in the declaration header, these initializers fix the attachment's form-code
        /// attributes, and Value defaults to ORDZU, written as "ORD-ZU", because it is the enum's
        /// only member.
        /// </summary>
        [XmlAttribute]
        public string kodSystemowy { get; set; } = "ORD-ZU (3)";

        [XmlAttribute]
        public string wersjaSchemy { get; set; } = "3-0E";

        [XmlText]
        public TKodFormularza_ZU Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/03/25/eD/ORDZU/")]
    public enum TKodFormularza_ZU {

        [XmlEnum("ORD-ZU")]
        ORDZU,
    }
}
