/*
 * Describes this edition's attachment blocks, each bound to its attachment's schema namespace.
 * TNaglowek_ORDZU and TNaglowek_CIT8_O hold a form code object with a preset attribute and text, a
 * sbyte variant and, for the second, a start and an end date. Zalacznik_ORDZUPozycjeSzczegolowe
 * wraps a single P_13 text element. PodklasyPKD_Type carries only text, and the other classes
 * declare no members, so they serialize as empty elements.
 */
namespace eDeklaracje.TaxDeclarationForms.Cit8_25 {
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(TypeName="TNaglowek_ORD-ZU", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/02/05/eD/ORDZU/")]
    public class TNaglowek_ORDZU {

        /// <summary>
        /// An object member: left null, its element is omitted; when set, it is written with the
        /// attribute and text it holds.
        /// </summary>
        public TNaglowek_ORDZUKodFormularza KodFormularza { get; set; }

        /// <summary>
        /// A value type without a Specified flag, so it is always written, as 0 by default.
        /// </summary>
        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/02/05/eD/ORDZU/")]
    public class TNaglowek_ORDZUKodFormularza {

        /// <summary>
        /// Initializers give the attribute and the text fixed literals, so an instance created with
        /// new needs no further setup to produce a complete form code.
        /// </summary>
        [XmlAttribute]
        public string kodSystemowy { get; set; } = "ORD-ZU (2)";

        [XmlText]
        public string Value { get; set; } = "ORD-ZU";
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/02/05/eD/ORDZU/")]
    public class Zalacznik_ORDZUPozycjeSzczegolowe {

        /// <summary>
        /// P_13 is itself an object whose Value becomes the element text, and a null P_13 leaves
        /// the element out.
        /// </summary>
        public Zalacznik_ORDZUPozycjeSzczegoloweP_13 P_13 { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/02/05/eD/ORDZU/")]
    public class Zalacznik_ORDZUPozycjeSzczegoloweP_13 {

        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(TypeName="TNaglowek_CIT-8_O", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/08/31/eD/CIT8O/")]
    public class TNaglowek_CIT8_O {

        public TNaglowek_CIT8_OKodFormularza KodFormularza { get; set; }

        public sbyte WariantFormularza { get; set; }

        public TNaglowek_CIT8_OOkresOd OkresOd { get; set; }

        public TNaglowek_CIT8_OOkresDo OkresDo { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/08/31/eD/CIT8O/")]
    public class TNaglowek_CIT8_OKodFormularza {

        /// <summary>
        /// A fresh instance writes this literal as the kodSystemowy attribute. Deserialization
        /// replaces it with the document's value when the attribute is present.
        /// </summary>
        [XmlAttribute]
        public string kodSystemowy { get; set; } = "CIT-8/O (12)";

        [XmlText]
        public string Value { get; set; } = "CIT-8/O";
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/08/31/eD/CIT8O/")]
    public class TNaglowek_CIT8_OOkresOd {

        /// <summary>
        /// DataType date means only the date part of the DateTime is written.
        /// </summary>
        [XmlText(DataType="date")]
        public DateTime Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/08/31/eD/CIT8O/")]
    public class TNaglowek_CIT8_OOkresDo {

        [XmlText(DataType="date")]
        public DateTime Value { get; set; }
    }

    // Headers and parts of attachments that this edition's constructor never fills.
    [Serializable]
    [XmlType(TypeName="TNaglowek_CIT-D", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/04/21/eD/CITD/")]
    public class TNaglowek_CITD {
    }

    [Serializable]
    [XmlType(TypeName="TNaglowek_CIT-ST", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/01/10/eD/CITSTZ/")]
    public class TNaglowek_CITST {
    }

    [Serializable]
    [XmlType(TypeName="TNaglowek_CIT-ST_A", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/04/21/eD/CITSTA/")]
    public class TNaglowek_CITST_A {
    }

    [Serializable]
    [XmlType(TypeName="TNaglowek_CIT-BR", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/08/31/eD/CITBR/")]
    public class TNaglowek_CIT_BR {
    }

    [Serializable]
    [XmlType(TypeName="TNaglowek_CIT-TP", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/08/31/eD/CITTP/")]
    public class TNaglowek_CIT_TP {
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/08/31/eD/CITTP/")]
    public class PodklasyPKD_Type {

        /// <summary>
        /// The whole element content is this string, written without conversion.
        /// </summary>
        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/04/21/eD/SPRMT/")]
    public class TNaglowek_SPR_MT {
    }

    [Serializable]
    [XmlType(TypeName="TNaglowek_SSE-R", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/09/11/eD/SSER/")]
    public class TNaglowek_SSER {
    }

    [Serializable]
    [XmlType(TypeName="TNaglowek_SSE-R_A", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/04/21/eD/SSERA/")]
    public class TNaglowek_SSER_A {
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/04/21/eD/SSEA/")]
    public class TNaglowek_SSE_A {
    }
}
