/*
 * Defines the headers of several attachment forms for XmlSerializer, plus enums whose members are
 * spelled like P_ element names and are kept out of exported schemas. Every header pairs a
 * form-code object with a variant byte, and every form-code object has two string attributes and a
 * string text. These code classes have no constructor defaults, so the caller must supply the form
 * code, the system code and the schema version. Each pair carries its own namespace, and that
 * namespace decides which XML namespace its elements are written in.
 */
namespace eDeklaracje.TaxDeclarationForms.Cit8_27 {
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// A null KodFormularza is not written. WariantFormularza is a value type with no flag, so it
    /// is always written, including a default 0.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2019/03/26/eD/CITD/")]
    public class TNaglowek_CITD {

        public TNaglowek_CITDKodFormularza KodFormularza { get; set; }

        public sbyte WariantFormularza { get; set; }
    }

    /// <summary>
    /// Nothing is preset here: both attributes start null, and the serializer leaves a null string
    /// attribute out. A header built without setting them therefore lacks kodSystemowy and
    /// wersjaSchemy in the XML.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2019/03/26/eD/CITD/")]
    public class TNaglowek_CITDKodFormularza {

        [XmlAttribute]
        public string kodSystemowy { get; set; }

        [XmlAttribute]
        public string wersjaSchemy { get; set; }

        /// <summary>
        /// Value is a free string rather than an enum, so whatever form code is assigned is written
        /// as given, with no check against a fixed value.
        /// </summary>
        [XmlText]
        public string Value { get; set; }
    }

    /// <summary>
    /// This header has the same shape as the attachment variant below, but the two use different
    /// namespaces. Their elements therefore do not match each other's when XML is read.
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
    /// Each remaining header repeats the same code-plus-variant shape. Only the namespace differs,
    /// and it alone ties the elements to their attachment.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2019/03/26/eD/CIT8S/")]
    public class TNaglowek_CIT_8S {

        public TNaglowek_CIT_8SKodFormularza KodFormularza { get; set; }

        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2019/03/26/eD/CIT8S/")]
    public class TNaglowek_CIT_8SKodFormularza {

        [XmlAttribute]
        public string kodSystemowy { get; set; }

        [XmlAttribute]
        public string wersjaSchemy { get; set; }

        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2019/03/26/eD/CIT8SP/")]
    public class TNaglowek_CIT_8SP {

        public TNaglowek_CIT_8SPKodFormularza KodFormularza { get; set; }

        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2019/03/26/eD/CIT8SP/")]
    public class TNaglowek_CIT_8SPKodFormularza {

        [XmlAttribute]
        public string kodSystemowy { get; set; }

        [XmlAttribute]
        public string wersjaSchemy { get; set; }

        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2019/03/26/eD/CITBR/")]
    public class TNaglowek_CIT_BR {

        public TNaglowek_CIT_BRKodFormularza KodFormularza { get; set; }

        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2019/03/26/eD/CITBR/")]
    public class TNaglowek_CIT_BRKodFormularza {

        [XmlAttribute]
        public string kodSystemowy { get; set; }

        [XmlAttribute]
        public string wersjaSchemy { get; set; }

        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2019/03/26/eD/CITMIT/")]
    public class TNaglowek_CIT_MIT {

        public TNaglowek_CIT_MITKodFormularza KodFormularza { get; set; }

        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2019/03/26/eD/CITMIT/")]
    public class TNaglowek_CIT_MITKodFormularza {

        [XmlAttribute]
        public string kodSystemowy { get; set; }

        [XmlAttribute]
        public string wersjaSchemy { get; set; }

        [XmlText]
        public string Value { get; set; }
    }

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
    /// IncludeInSchema=false keeps this enum out of any schema exported from these types. With no
    /// XmlEnum attributes, the member names are themselves the XML names, so renaming P_66 or P_68
    /// changes the element name they produce. If the enum is used as an XmlChoiceIdentifier, the
    /// member held in it decides which element name is written.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2019/03/29/7439/", IncludeInSchema=false)]
    public enum Item1ChoiceType {

        P_66,

        P_68,
    }

    /// <summary>
    /// The serializer matches these members by name, not by their underlying values 0 and 1, so
    /// reordering them does not change the XML names.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2019/03/29/7439/", IncludeInSchema=false)]
    public enum Item2ChoiceType {

        P_208,

        P_209,
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2019/03/29/7439/", IncludeInSchema=false)]
    public enum Item3ChoiceType {

        P_213,

        P_214,
    }

    /// <summary>
    /// ItemChoiceType covers P_65 and P_67, while Item1ChoiceType covers P_66 and P_68. The numbers
    /// in the enum names do not follow the element numbers.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2019/03/29/7439/", IncludeInSchema=false)]
    public enum ItemChoiceType {

        P_65,

        P_67,
    }

    /// <summary>
    /// Unlike the four enums above, this one uses the SPRMT namespace and offers three names, P_14
    /// to P_16, instead of two.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/11/30/eD/SPRMT/", IncludeInSchema=false)]
    public enum ItemsChoiceType {

        P_14,

        P_15,

        P_16,
    }
}
