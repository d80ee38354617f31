/*
 * Declares the XmlSerializer types for the CIT-8/O attachment header and for shared definition
 * types: an EU country code enum, TKodGminy as a token, and a holder for one kind of subject. The
 * header's code class presets its kodSystemowy and wersjaSchemy attributes in its constructor, and
 * its text comes from a single-member enum. Once a code object is created, its attributes and text
 * need no setting.
 */
namespace eDeklaracje.TaxDeclarationForms.Cit8_30 {
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(TypeName="TNaglowek_CIT-8_O", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/04/21/eD/CIT8O/")]
    public class TNaglowek_CIT8_O {

        public TNaglowek_CIT8_OKodFormularza KodFormularza { get; set; }

        /// <summary>
        /// sbyte limits the variant to -128..127.
        /// </summary>
        public sbyte WariantFormularza { get; set; }

        /// <summary>
        /// OkresOd and OkresDo wrap their dates in classes so that each is written as date-only
        /// element text.
        /// </summary>
        public TNaglowek_CIT8_OOkresOd OkresOd { get; set; }

        public TNaglowek_CIT8_OOkresDo OkresDo { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/04/21/eD/CIT8O/")]
    public class TNaglowek_CIT8_OKodFormularza {

        public TNaglowek_CIT8_OKodFormularza() {
            // The preset attribute values are written on serialization unless replaced; they are
            // fixed text and are not derived from anything.
            this.kodSystemowy = "CIT-8/O (17)";
            this.wersjaSchemy = "1-0E";
        }

        [XmlAttribute]
        public string kodSystemowy { get; set; }

        [XmlAttribute]
        public string wersjaSchemy { get; set; }

        /// <summary>
        /// The default enum value is CIT8O, the only member, so Value always serializes as
        /// "CIT-8/O".
        /// </summary>
        [XmlText]
        public TKodFormularza_CIT8_O Value { get; set; }
    }

    [Serializable]
    [XmlType(TypeName="TKodFormularza_CIT-8_O", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/04/21/eD/CIT8O/")]
    public enum TKodFormularza_CIT8_O {

        [XmlEnum("CIT-8/O")]
        CIT8O,
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/04/21/eD/CIT8O/")]
    public class TNaglowek_CIT8_OOkresOd {

        [XmlText(DataType="date")]
        public DateTime Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/04/21/eD/CIT8O/")]
    public class TNaglowek_CIT8_OOkresDo {

        [XmlText(DataType="date")]
        public DateTime Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/")]
    public enum TKodKrajuUE {

        AT,

        BE,

        BG,

        CY,

        CZ,

        DE,

        DK,

        EE,

        EL,

        ES,

        FI,

        FR,

        HR,

        HU,

        IE,

        IT,

        LT,

        LU,

        LV,

        MT,

        NL,

        PL,

        PT,

        RO,

        SE,

        SI,

        SK,
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/")]
    public class TKodGminy {

        /// <summary>
        /// DataType token maps Value to xs:token.
        /// </summary>
        [XmlText(DataType="token")]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/")]
    public class TPodmiotDowolnyBezAdresu {

        /// <summary>
        /// Item is typed object, but only a TIdentyfikatorOsobyNiefizycznej1 instance can be
        /// written, as an OsobaNiefizyczna element; any other type fails at serialization.
        /// </summary>
        [XmlElement("OsobaNiefizyczna", typeof(TIdentyfikatorOsobyNiefizycznej1))]
        public object Item { get; set; }
    }
}
