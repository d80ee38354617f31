/*
 * Declares the XmlSerializer header types for the attachments that can accompany the declaration,
 * plus two-member enums kept out of schema output. Every header pairs a KodFormularza element with
 * a WariantFormularza number. Every code class holds kodSystemowy and wersjaSchemy attributes and
 * a text Value. These code classes have no constructor defaults and use a string, not an enum, for
 * Value. Callers must therefore set all three; a null attribute is left out, and a null Value
 * gives an empty element.
 */
namespace eDeklaracje.TaxDeclarationForms.Cit8_30 {
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/04/21/eD/CITD/")]
    public class TNaglowek_CITD {

        public TNaglowek_CITDKodFormularza KodFormularza { get; set; }

        /// <summary>
        /// WariantFormularza is an sbyte, so only values in -128..127 can be stored.
        /// </summary>
        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/04/21/eD/CITD/")]
    public class TNaglowek_CITDKodFormularza {

        /// <summary>
        /// Both attributes are null by default, and XmlSerializer omits a null attribute, so
        /// neither appears unless set.
        /// </summary>
        [XmlAttribute]
        public string kodSystemowy { get; set; }

        [XmlAttribute]
        public string wersjaSchemy { get; set; }

        /// <summary>
        /// Value is free text, so any code string is written as given with no check against this
        /// attachment.
        /// </summary>
        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/03/23/eD/CITSTZ/")]
    public class TNaglowek_CITST {

        public TNaglowek_CITSTKodFormularza KodFormularza { get; set; }

        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/03/23/eD/CITSTZ/")]
    public class TNaglowek_CITSTKodFormularza {

        [XmlAttribute]
        public string kodSystemowy { get; set; }

        [XmlAttribute]
        public string wersjaSchemy { get; set; }

        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/05/13/eD/CITSTA/")]
    public class TNaglowek_CITST_A {

        public TNaglowek_CITST_AKodFormularza KodFormularza { get; set; }

        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/05/13/eD/CITSTA/")]
    public class TNaglowek_CITST_AKodFormularza {

        [XmlAttribute]
        public string kodSystemowy { get; set; }

        [XmlAttribute]
        public string wersjaSchemy { get; set; }

        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/04/21/eD/CIT8S/")]
    public class TNaglowek_CIT_8S {

        public TNaglowek_CIT_8SKodFormularza KodFormularza { get; set; }

        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/04/21/eD/CIT8S/")]
    public class TNaglowek_CIT_8SKodFormularza {

        [XmlAttribute]
        public string kodSystemowy { get; set; }

        [XmlAttribute]
        public string wersjaSchemy { get; set; }

        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/04/21/eD/CIT8SP/")]
    public class TNaglowek_CIT_8SP {

        /// <summary>
        /// KodFormularza is null until assigned, and a null element is not written.
        /// </summary>
        public TNaglowek_CIT_8SPKodFormularza KodFormularza { get; set; }

        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/04/21/eD/CIT8SP/")]
    public class TNaglowek_CIT_8SPKodFormularza {

        [XmlAttribute]
        public string kodSystemowy { get; set; }

        [XmlAttribute]
        public string wersjaSchemy { get; set; }

        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/04/21/eD/CITBR/")]
    public class TNaglowek_CIT_BR {

        public TNaglowek_CIT_BRKodFormularza KodFormularza { get; set; }

        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/04/21/eD/CITBR/")]
    public class TNaglowek_CIT_BRKodFormularza {

        [XmlAttribute]
        public string kodSystemowy { get; set; }

        [XmlAttribute]
        public string wersjaSchemy { get; set; }

        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/04/21/eD/CITMIT/")]
    public class TNaglowek_CIT_MIT {

        public TNaglowek_CIT_MITKodFormularza KodFormularza { get; set; }

        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/04/21/eD/CITMIT/")]
    public class TNaglowek_CIT_MITKodFormularza {

        [XmlAttribute]
        public string kodSystemowy { get; set; }

        [XmlAttribute]
        public string wersjaSchemy { get; set; }

        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/04/21/eD/CITNZI/")]
    public class TNaglowek_CIT_NZI {

        public TNaglowek_CIT_NZIKodFormularza KodFormularza { get; set; }

        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/04/21/eD/CITNZI/")]
    public class TNaglowek_CIT_NZIKodFormularza {

        [XmlAttribute]
        public string kodSystemowy { get; set; }

        [XmlAttribute]
        public string wersjaSchemy { get; set; }

        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/01/20/eD/SSER/")]
    public class TNaglowek_SSER {

        public TNaglowek_SSERKodFormularza KodFormularza { get; set; }

        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/01/20/eD/SSER/")]
    public class TNaglowek_SSERKodFormularza {

        [XmlAttribute]
        public string kodSystemowy { get; set; }

        [XmlAttribute]
        public string wersjaSchemy { get; set; }

        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/01/20/eD/SSERA/")]
    public class TNaglowek_SSER_A {

        public TNaglowek_SSER_AKodFormularza KodFormularza { get; set; }

        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/01/20/eD/SSERA/")]
    public class TNaglowek_SSER_AKodFormularza {

        [XmlAttribute]
        public string kodSystemowy { get; set; }

        [XmlAttribute]
        public string wersjaSchemy { get; set; }

        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/01/20/eD/SSEA/")]
    public class TNaglowek_SSE_A {

        public TNaglowek_SSE_AKodFormularza KodFormularza { get; set; }

        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/01/20/eD/SSEA/")]
    public class TNaglowek_SSE_AKodFormularza {

        [XmlAttribute]
        public string kodSystemowy { get; set; }

        [XmlAttribute]
        public string wersjaSchemy { get; set; }

        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2021/04/23/10620/", IncludeInSchema=false)]
    public enum Item1ChoiceType {

        P_30,

        P_31,
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2021/04/23/10620/", IncludeInSchema=false)]
    public enum Item2ChoiceType {

        P_78,

        P_80,
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2021/04/23/10620/", IncludeInSchema=false)]
    public enum Item3ChoiceType {

        P_79,

        P_81,
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2021/04/23/10620/", IncludeInSchema=false)]
    public enum Item4ChoiceType {

        P_90,

        P_92,
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2021/04/23/10620/", IncludeInSchema=false)]
    public enum Item5ChoiceType {

        P_91,

        P_93,
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2021/04/23/10620/", IncludeInSchema=false)]
    public enum Item6ChoiceType {

        /// <summary>
        /// Like the other ItemNChoiceType enums, this one offers exactly two element names to
        /// choose between.
        /// </summary>
        P_245,

        P_246,
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2021/04/23/10620/", IncludeInSchema=false)]
    public enum Item7ChoiceType {

        P_255,

        P_256,
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2021/04/23/10620/", IncludeInSchema=false)]
    public enum ItemChoiceType {

        P_28,

        P_29,
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/01/20/eD/SSER/", IncludeInSchema=false)]
    public enum ItemChoiceType1 {

        P_45,

        P_46,
    }
}
