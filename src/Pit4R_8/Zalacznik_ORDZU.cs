/*
 * XmlSerializer mapping for the ORD-ZU attachment used by DeklaracjaZalaczniki, bound to the
 * 2018/08/24 ORD-ZU namespace. Zalacznik_ORDZU holds a header with form code and variant, and a
 * detail section with one P_13 text value. The type names repeat those in the Pit4R_7 namespace
 * but belong to a separate C# and XML namespace, so the two sets do not mix.
 */
namespace eDeklaracje.TaxDeclarationForms.Pit4R_8 {
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/ORDZU/")]
    [XmlRoot("Zalacznik_ORD-ZU", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/ORDZU/", IsNullable=false)]
    public class Zalacznik_ORDZU {

        public TNaglowek_ORDZU Naglowek { get; set; }

        public Zalacznik_ORDZUPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/ORDZU/")]
    public class Zalacznik_ORDZUPozycjeSzczegolowe {

        public Zalacznik_ORDZUPozycjeSzczegoloweP_13 P_13 { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/ORDZU/")]
    public class Zalacznik_ORDZUPozycjeSzczegoloweP_13 {

        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(TypeName="TNaglowek_ORD-ZU", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/ORDZU/")]
    public class TNaglowek_ORDZU {

        public TNaglowek_ORDZUKodFormularza KodFormularza { get; set; }

        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/ORDZU/")]
    public class TNaglowek_ORDZUKodFormularza {

        [XmlAttribute]
        public string kodSystemowy { get; set; } = "ORD-ZU (3)";

        [XmlAttribute]
        public string wersjaSchemy { get; set; } = "1-0E";

        [XmlText]
        public TKodFormularza_ORDZU Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/ORDZU/")]
    public enum TKodFormularza_ORDZU {

        [XmlEnum("ORD-ZU")]
        ORDZU,
    }
}
