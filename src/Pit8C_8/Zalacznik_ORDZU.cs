/*
 * Maps the ORD-ZU attachment to XML: Zalacznik_ORDZU is the root, holding a header and a detail
 * block whose one position, P_13, carries free text. Every type here sits in the ORD-ZU namespace,
 * so the attachment can be serialized as its own document or nested in a declaration's
 * attachments.
 */
namespace eDeklaracje.TaxDeclarationForms.Pit8C_8 {
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// The element name differs from the class name only because a hyphen is not allowed in C#.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/10/07/eD/ORDZU/")]
    [XmlRoot("Zalacznik_ORD-ZU", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/10/07/eD/ORDZU/", IsNullable=false)]
    public class Zalacznik_ORDZU {

        public TNaglowek_ORDZU Naglowek { get; set; }

        public Zalacznik_ORDZUPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/10/07/eD/ORDZU/")]
    public class Zalacznik_ORDZUPozycjeSzczegolowe {

        public Zalacznik_ORDZUPozycjeSzczegoloweP_13 P_13 { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/10/07/eD/ORDZU/")]
    public class Zalacznik_ORDZUPozycjeSzczegoloweP_13 {

        /// <summary>
        /// The text content of P_13; the element holds nothing else.
        /// </summary>
        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(TypeName="TKodFormularza_ZU", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/10/07/eD/ORDZU/")]
    public enum TKodFormularza_ZU {

        /// <summary>
        /// ORD-ZU is the serialized text of the only member.
        /// </summary>
        [XmlEnum("ORD-ZU")]
        ORDZU,
    }
}
