/*
 * Describes the attachment blocks of this edition, each bound to the schema namespace of its own
 * attachment. Only the TNaglowek_CIT8_O and TNaglowek_ORDZU groups carry members: a form code
 * element with a preset attribute and text, a sbyte variant and, for the first group, a start and
 * an end date. The ORD-ZU part also has a wrapper for a single P_13 text element. The remaining
 * classes declare no members and serialize as empty elements wherever they are referenced.
 */
namespace eDeklaracje.TaxDeclarationForms.Cit8_24 {
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(TypeName="TNaglowek_CIT-8_O", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/04/21/eD/CIT8O/")]
    public class TNaglowek_CIT8_O {

        public TNaglowek_CIT8_OKodFormularza KodFormularza { get; set; }

        /// <summary>
        /// Written on every serialization because sbyte is a value type with no Specified flag.
        /// </summary>
        public sbyte WariantFormularza { get; set; }

        public TNaglowek_CIT8_OOkresOd OkresOd { get; set; }

        public TNaglowek_CIT8_OOkresDo OkresDo { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/04/21/eD/CIT8O/")]
    public class TNaglowek_CIT8_OKodFormularza {

        /// <summary>
        /// Both the attribute and the text start as fixed literals, so an instance made with new
        /// already serializes as a complete form code. Deserialization overwrites them with
        /// whatever the document holds.
        /// </summary>
        [XmlAttribute]
        public string kodSystemowy { get; set; } = "CIT-8/O (11)";

        [XmlText]
        public string Value { get; set; } = "CIT-8/O";
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/04/21/eD/CIT8O/")]
    public class TNaglowek_CIT8_OOkresOd {

        /// <summary>
        /// Written as a date only; the time part of the DateTime is discarded on output and is
        /// midnight after reading.
        /// </summary>
        [XmlText(DataType="date")]
        public DateTime Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/04/21/eD/CIT8O/")]
    public class TNaglowek_CIT8_OOkresDo {

        [XmlText(DataType="date")]
        public DateTime Value { get; set; }
    }

    // Headers and parts of attachments that this edition's constructor never fills.
    [Serializable]
    [XmlType(TypeName="TNaglowek_ORD-ZU", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/02/05/eD/ORDZU/")]
    public class TNaglowek_ORDZU {

        public TNaglowek_ORDZUKodFormularza KodFormularza { get; set; }

        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/02/05/eD/ORDZU/")]
    public class TNaglowek_ORDZUKodFormularza {

        [XmlAttribute]
        public string kodSystemowy { get; set; } = "ORD-ZU (2)";

        [XmlText]
        public string Value { get; set; } = "ORD-ZU";
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/02/05/eD/ORDZU/")]
    public class Zalacznik_ORDZUPozycjeSzczegolowe {

        public Zalacznik_ORDZUPozycjeSzczegoloweP_13 P_13 { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/02/05/eD/ORDZU/")]
    public class Zalacznik_ORDZUPozycjeSzczegoloweP_13 {

        /// <summary>
        /// The element's text comes straight from this string, with no conversion.
        /// </summary>
        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/04/21/eD/SPRMT/", IncludeInSchema=false)]
    public enum ItemsChoiceType {
        /// <summary>
        /// Excluded from exported schemas. Its three members are element names that a choice member
        /// in this namespace can be written as.
        /// </summary>
        P_14,
        P_15,
        P_16,
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/04/21/eD/SPRMT/")]
    public class TNaglowek_SPR_MT {
    }

    [Serializable]
    [XmlType(TypeName="TNaglowek_CIT-BR", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/05/12/eD/CITBR/")]
    public class TNaglowek_CITBR {
    }

    [Serializable]
    [XmlType(TypeName="TNaglowek_CIT-D", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/04/21/eD/CITD/")]
    public class TNaglowek_CITD {
    }

    [Serializable]
    [XmlType(TypeName="TNaglowek_CIT-ST", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/04/21/eD/CITSTZ/")]
    public class TNaglowek_CITST {
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/04/21/eD/CITSTZ/")]
    public class Zalacznik_CITSTZalaczniki {
    }

    [Serializable]
    [XmlType(TypeName="TNaglowek_CIT-ST_A", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/04/21/eD/CITSTA/")]
    public class TNaglowek_CITST_A {
    }

    [Serializable]
    [XmlType(TypeName="TNaglowek_SSE-R", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/04/21/eD/SSER/")]
    public class TNaglowek_SSER {
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/04/21/eD/SSER/")]
    public class Zalacznik_SSERPodmiot1 {
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/04/21/eD/SSER/")]
    public class Zalacznik_SSERPozycjeSzczegolowe {
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/04/21/eD/SSER/")]
    public class Zalacznik_SSERZalaczniki {
    }
}
