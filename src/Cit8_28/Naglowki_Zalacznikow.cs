/*
 * Header types for further attachments of the declaration, each in its own schema namespace; every
 * header holds a KodFormularza element and a variant number. Unlike the ORD-ZU and CIT-8/O
 * headers, these code elements have no constructor defaults and carry the code as plain string
 * text. Whoever builds them must therefore set kodSystemowy, wersjaSchemy and Value; a null
 * attribute is left out of the XML. The file ends with enums whose member names match element
 * names of the form.
 */
namespace eDeklaracje.TaxDeclarationForms.Cit8_28 {
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// The header and its code element share the CITD namespace string, which must match the
    /// document exactly or XmlSerializer will not bind the element.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2019/11/29/eD/CITD/")]
    public class TNaglowek_CITD {

        public TNaglowek_CITDKodFormularza KodFormularza { get; set; }

        /// <summary>
        /// sbyte variant with a range of -128 to 127, as in every header of this file.
        /// </summary>
        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2019/11/29/eD/CITD/")]
    public class TNaglowek_CITDKodFormularza {

        [XmlAttribute]
        public string kodSystemowy { get; set; }

        [XmlAttribute]
        public string wersjaSchemy { get; set; }

        /// <summary>
        /// Plain string text, so any code is written as given and nothing here checks it against
        /// the schema.
        /// </summary>
        [XmlText]
        public string Value { get; set; }
    }

    /// <summary>
    /// CITSTZ and CITSTA use an earlier namespace date than the CIT attachment headers around them.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2019/01/24/eD/CITSTZ/")]
    public class TNaglowek_CITST {

        public TNaglowek_CITSTKodFormularza KodFormularza { get; set; }

        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2019/01/24/eD/CITSTZ/")]
    public class TNaglowek_CITSTKodFormularza {

        [XmlAttribute]
        public string kodSystemowy { get; set; }

        [XmlAttribute]
        public string wersjaSchemy { get; set; }

        [XmlText]
        public string Value { get; set; }
    }

    /// <summary>
    /// Same shape as the CITST header; only its CITSTA namespace sets it apart.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2019/01/24/eD/CITSTA/")]
    public class TNaglowek_CITST_A {

        public TNaglowek_CITST_AKodFormularza KodFormularza { get; set; }

        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2019/01/24/eD/CITSTA/")]
    public class TNaglowek_CITST_AKodFormularza {

        [XmlAttribute]
        public string kodSystemowy { get; set; }

        [XmlAttribute]
        public string wersjaSchemy { get; set; }

        [XmlText]
        public string Value { get; set; }
    }

    /// <summary>
    /// Header for the CIT8S namespace, with the same unset string attributes as the others.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2019/11/29/eD/CIT8S/")]
    public class TNaglowek_CIT_8S {

        public TNaglowek_CIT_8SKodFormularza KodFormularza { get; set; }

        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2019/11/29/eD/CIT8S/")]
    public class TNaglowek_CIT_8SKodFormularza {

        [XmlAttribute]
        public string kodSystemowy { get; set; }

        [XmlAttribute]
        public string wersjaSchemy { get; set; }

        [XmlText]
        public string Value { get; set; }
    }

    /// <summary>
    /// Header for the CIT8SP namespace.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2019/11/29/eD/CIT8SP/")]
    public class TNaglowek_CIT_8SP {

        public TNaglowek_CIT_8SPKodFormularza KodFormularza { get; set; }

        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2019/11/29/eD/CIT8SP/")]
    public class TNaglowek_CIT_8SPKodFormularza {

        [XmlAttribute]
        public string kodSystemowy { get; set; }

        [XmlAttribute]
        public string wersjaSchemy { get; set; }

        [XmlText]
        public string Value { get; set; }
    }

    /// <summary>
    /// Header for the CITBR namespace.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2019/11/29/eD/CITBR/")]
    public class TNaglowek_CIT_BR {

        public TNaglowek_CIT_BRKodFormularza KodFormularza { get; set; }

        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2019/11/29/eD/CITBR/")]
    public class TNaglowek_CIT_BRKodFormularza {

        [XmlAttribute]
        public string kodSystemowy { get; set; }

        [XmlAttribute]
        public string wersjaSchemy { get; set; }

        [XmlText]
        public string Value { get; set; }
    }

    /// <summary>
    /// Header for the CITMIT namespace.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2019/11/29/eD/CITMIT/")]
    public class TNaglowek_CIT_MIT {

        public TNaglowek_CIT_MITKodFormularza KodFormularza { get; set; }

        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2019/11/29/eD/CITMIT/")]
    public class TNaglowek_CIT_MITKodFormularza {

        [XmlAttribute]
        public string kodSystemowy { get; set; }

        [XmlAttribute]
        public string wersjaSchemy { get; set; }

        [XmlText]
        public string Value { get; set; }
    }

    /// <summary>
    /// Header for the CITNZI namespace.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2019/11/29/eD/CITNZI/")]
    public class TNaglowek_CIT_NZI {

        public TNaglowek_CIT_NZIKodFormularza KodFormularza { get; set; }

        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2019/11/29/eD/CITNZI/")]
    public class TNaglowek_CIT_NZIKodFormularza {

        [XmlAttribute]
        public string kodSystemowy { get; set; }

        [XmlAttribute]
        public string wersjaSchemy { get; set; }

        [XmlText]
        public string Value { get; set; }
    }

    /// <summary>
    /// The SPRMT and SSER headers use the 2018/11/30 namespaces.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/11/30/eD/SPRMT/")]
    public class TNaglowek_SPR_MT {

        public TNaglowek_SPR_MTKodFormularza KodFormularza { get; set; }

        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/11/30/eD/SPRMT/")]
    public class TNaglowek_SPR_MTKodFormularza {

        [XmlAttribute]
        public string kodSystemowy { get; set; }

        [XmlAttribute]
        public string wersjaSchemy { get; set; }

        [XmlText]
        public string Value { get; set; }
    }

    /// <summary>
    /// Header for the SSER namespace.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/11/30/eD/SSER/")]
    public class TNaglowek_SSER {

        public TNaglowek_SSERKodFormularza KodFormularza { get; set; }

        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/11/30/eD/SSER/")]
    public class TNaglowek_SSERKodFormularza {

        [XmlAttribute]
        public string kodSystemowy { get; set; }

        [XmlAttribute]
        public string wersjaSchemy { get; set; }

        [XmlText]
        public string Value { get; set; }
    }

    /// <summary>
    /// Choice enums: no member has XmlEnum, so each member's name is the element name it stands
    /// for, and IncludeInSchema=false keeps them out of schemas generated from these types.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2019/12/11/8928/", IncludeInSchema=false)]
    public enum Item1ChoiceType {

        P_29,

        P_30,
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2019/12/11/8928/", IncludeInSchema=false)]
    public enum Item2ChoiceType {

        P_74,

        P_76,
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2019/12/11/8928/", IncludeInSchema=false)]
    public enum Item3ChoiceType {

        P_75,

        P_77,
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2019/12/11/8928/", IncludeInSchema=false)]
    public enum Item4ChoiceType {

        P_86,

        P_88,
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2019/12/11/8928/", IncludeInSchema=false)]
    public enum Item5ChoiceType {

        P_87,

        P_89,
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2019/12/11/8928/", IncludeInSchema=false)]
    public enum Item6ChoiceType {

        P_227,

        P_228,
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2019/12/11/8928/", IncludeInSchema=false)]
    public enum Item7ChoiceType {

        P_233,

        P_234,
    }

    /// <summary>
    /// Pairs P_27 with P_28; the numbered enums above pair other positions in the same way.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2019/12/11/8928/", IncludeInSchema=false)]
    public enum ItemChoiceType {

        P_27,

        P_28,
    }

    /// <summary>
    /// Lives in the SPRMT namespace and has three members, P_14 to P_16, unlike the two-member
    /// enums above.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/11/30/eD/SPRMT/", IncludeInSchema=false)]
    public enum ItemsChoiceType {

        P_14,

        P_15,

        P_16,
    }
}
