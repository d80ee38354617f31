/*
 * Attachment header classes for the newer CIT-8 layout. Each sits in its own schema namespace, so
 * equal element names in different attachments do not collide. The ORD-ZU and CIT-8/O headers
 * carry a system code and code text preset on construction, and the CIT-8/O header also has a
 * period. The remaining headers and parts are empty classes that supply only their names and
 * namespaces.
 */
namespace eDeklaracje.TaxDeclarationForms.Cit8_21.Wersja3_2 {
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// TypeName restores the hyphenated schema type name, which a C# identifier cannot hold.
    /// </summary>
    [Serializable]
    [XmlType(TypeName="TNaglowek_ORD-ZU", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/10/07/eD/ORDZU/")]
    public class TNaglowek_ORDZU {

        public TNaglowek_ORDZUKodFormularza KodFormularza { get; set; }

        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/10/07/eD/ORDZU/")]
    public class TNaglowek_ORDZUKodFormularza {

        [XmlAttribute]
        public string kodSystemowy { get; set; } = "ORD-ZU (2)";

        [XmlText]
        public string Value { get; set; } = "ORD-ZU";
    }

    /// <summary>
    /// Header of the CIT-8/O attachment: code, variant and the period the attachment covers.
    /// </summary>
    [Serializable]
    [XmlType(TypeName="TNaglowek_CIT-8_O", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2012/01/19/eD/CIT8O/")]
    public class TNaglowek_CIT8_O {

        public TNaglowek_CIT8_OKodFormularza KodFormularza { get; set; }

        public sbyte WariantFormularza { get; set; }

        public TNaglowek_CIT8_OOkresOd OkresOd { get; set; }

        public TNaglowek_CIT8_OOkresDo OkresDo { get; set; }
    }

    /// <summary>
    /// Both values are plain strings preset on construction. Reading a document replaces them with
    /// what it holds.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2012/01/19/eD/CIT8O/")]
    public class TNaglowek_CIT8_OKodFormularza {

        [XmlAttribute]
        public string kodSystemowy { get; set; } = "CIT-8/O (8)";

        [XmlText]
        public string Value { get; set; } = "CIT-8/O";
    }

    /// <summary>
    /// Period dates in the CIT-8/O namespace. DataType date writes the date without a time of day.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2012/01/19/eD/CIT8O/")]
    public class TNaglowek_CIT8_OOkresOd {

        [XmlText(DataType="date")]
        public DateTime Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2012/01/19/eD/CIT8O/")]
    public class TNaglowek_CIT8_OOkresDo {

        [XmlText(DataType="date")]
        public DateTime Value { get; set; }
    }

    // Headers and parts of attachments that this version's constructor never fills.
    [Serializable]
    [XmlType(TypeName="TNaglowek_CIT-D", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2012/01/19/eD/CITD/")]
    public class TNaglowek_CITD {
    }

    /// <summary>
    /// Its namespace differs from that of the CIT-ST_A header below, so the two headers are
    /// separate schema types.
    /// </summary>
    [Serializable]
    [XmlType(TypeName="TNaglowek_CIT-ST", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2013/12/18/eD/CITSTZ/")]
    public class TNaglowek_CITST {
    }

    [Serializable]
    [XmlType(TypeName="TNaglowek_CIT-ST_A", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2012/01/19/eD/CITSTA/")]
    public class TNaglowek_CITST_A {
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2012/01/19/eD/SPRMT/")]
    public class TNaglowek_SPR_MT {
    }

    /// <summary>
    /// Three element names for a choice among P_14, P_15 and P_16, kept out of schema output.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2012/01/19/eD/SPRMT/", IncludeInSchema=false)]
    public enum ItemsChoiceType {
        P_14,
        P_15,
        P_16,
    }

    [Serializable]
    [XmlType(TypeName="TNaglowek_SSE-R", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2012/01/12/eD/SSER/")]
    public class TNaglowek_SSER {
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2012/01/12/eD/SSER/")]
    public class Zalacznik_SSERPozycjeSzczegolowe {
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2012/01/12/eD/SSER/")]
    public class Zalacznik_SSERZalaczniki {
    }
}
