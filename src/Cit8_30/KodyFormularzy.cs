/*
 * Declares XmlSerializer mappings for single-member form-code enums and for two small header and
 * attachment types, each bound to its own schema namespace. Each code enum's one XmlEnum text is
 * the only value it can write, so the serialized code is fixed. TNaglowek_CIT_WWOkresDo writes a
 * date as element text carrying a poz attribute.
 */
namespace eDeklaracje.TaxDeclarationForms.Cit8_30 {
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/03/25/eD/ORDZU/")]
    public enum TKodFormularza_ZU {

        /// <summary>
        /// XmlEnum sets the written text, so ORDZU serializes as "ORD-ZU" and only that text reads
        /// back into this member.
        /// </summary>
        [XmlEnum("ORD-ZU")]
        ORDZU,
    }

    /// <summary>
    /// TypeName keeps the hyphen in the schema type name, which a C# identifier cannot contain.
    /// </summary>
    [Serializable]
    [XmlType(TypeName="TKodFormularza_CIT-IP", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/04/21/eD/CITIP/")]
    public enum TKodFormularza_CIT_IP {

        [XmlEnum("CIT/IP")]
        CITIP,
    }

    [Serializable]
    [XmlType(TypeName="TKodFormularza_CIT-KW", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/04/21/eD/CITKW/")]
    public enum TKodFormularza_CIT_KW {

        [XmlEnum("CIT/KW")]
        CITKW,
    }

    [Serializable]
    [XmlType(TypeName="TKodFormularza_CIT-PM", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/04/21/eD/CITPM/")]
    public enum TKodFormularza_CIT_PM {

        [XmlEnum("CIT/PM")]
        CITPM,
    }

    [Serializable]
    [XmlType(TypeName="TKodFormularza_CIT-WW", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/04/21/eD/CITWW/")]
    public enum TKodFormularza_CIT_WW {

        [XmlEnum("CIT/WW")]
        CITWW,
    }

    [Serializable]
    [XmlType(TypeName="TKodFormularza_CIT-WZ", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/04/21/eD/CITWZ/")]
    public enum TKodFormularza_CIT_WZ {

        [XmlEnum("CIT/WZ")]
        CITWZ,
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/04/21/eD/CITWW/")]
    public class TNaglowek_CIT_WWOkresDo {

        /// <summary>
        /// The constructor presets poz to "P_5", so a new instance carries that attribute unless
        /// the caller replaces it.
        /// </summary>
        public TNaglowek_CIT_WWOkresDo() {
            this.poz = "P_5";
        }

        [XmlAttribute]
        public string poz { get; set; }

        /// <summary>
        /// DataType date writes only the date part in xs:date form, so any time of day held in
        /// Value is dropped.
        /// </summary>
        [XmlText(DataType="date")]
        public DateTime Value { get; set; }
    }

    /// <summary>Positions of the SSE-R/A attachment; nothing in this edition fills them.</summary>
    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/01/20/eD/SSERA/")]
    public class Zalacznik_SSER_APozycjeSzczegolowe {
    }

    /// <summary>Positions of the CIT/KW attachment; nothing in this edition fills them.</summary>
    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/04/21/eD/CITKW/")]
    public class Zalacznik_CIT_KWPozycjeSzczegolowe {
    }
}
