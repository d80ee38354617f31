/*
 * Describes two form headers and two shared definition types as classes that XmlSerializer turns
 * into XML and reads back. A header holds a form-code object, a variant number and, in the CIT-8/O
 * header, period start and end wrappers. Each form-code object pairs two attributes, preset by its
 * constructor, with an enum written as the element text.
 */
namespace eDeklaracje.TaxDeclarationForms.Cit8_27 {
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(TypeName="TNaglowek_ORD-ZU", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/ORDZU/")]
    public class TNaglowek_ORDZU {

        /// <summary>
        /// Left null, no KodFormularza element is written at all. A newly constructed code object
        /// brings both attributes already set.
        /// </summary>
        public TNaglowek_ORDZUKodFormularza KodFormularza { get; set; }

        /// <summary>
        /// As an sbyte, the variant is written as xs:byte, so only -128 to 127 fit, and reading a
        /// larger number fails.
        /// </summary>
        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/ORDZU/")]
    public class TNaglowek_ORDZUKodFormularza {

        /// <summary>
        /// These attribute values are only defaults. Reading a document replaces them with whatever
        /// that document holds.
        /// </summary>
        public TNaglowek_ORDZUKodFormularza() {
            this.kodSystemowy = "ORD-ZU (3)";
            this.wersjaSchemy = "3-0E";
        }

        [XmlAttribute]
        public string kodSystemowy { get; set; }

        [XmlAttribute]
        public string wersjaSchemy { get; set; }

        /// <summary>
        /// The enum's only member is also its default, so Value needs no assignment. XmlEnum makes
        /// the written text ORD-ZU rather than the C# name ORDZU.
        /// </summary>
        [XmlText]
        public TKodFormularza_ZU Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/ORDZU/")]
    public enum TKodFormularza_ZU {

        [XmlEnum("ORD-ZU")]
        ORDZU,
    }

    [Serializable]
    [XmlType(TypeName="TNaglowek_CIT-8_O", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2019/03/26/eD/CIT8O/")]
    public class TNaglowek_CIT8_O {

        public TNaglowek_CIT8_OKodFormularza KodFormularza { get; set; }

        public sbyte WariantFormularza { get; set; }

        /// <summary>
        /// Each period bound is wrapped in a class so it can stay null and be left out. DataType
        /// date writes only the calendar date and drops the time of day.
        /// </summary>
        public TNaglowek_CIT8_OOkresOd OkresOd { get; set; }

        public TNaglowek_CIT8_OOkresDo OkresDo { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2019/03/26/eD/CIT8O/")]
    public class TNaglowek_CIT8_OKodFormularza {

        public TNaglowek_CIT8_OKodFormularza() {
            this.kodSystemowy = "CIT-8/O (14)";
            this.wersjaSchemy = "1-0E";
        }

        [XmlAttribute]
        public string kodSystemowy { get; set; }

        [XmlAttribute]
        public string wersjaSchemy { get; set; }

        [XmlText]
        public TKodFormularza_CIT8_O Value { get; set; }
    }

    [Serializable]
    [XmlType(TypeName="TKodFormularza_CIT-8_O", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2019/03/26/eD/CIT8O/")]
    public enum TKodFormularza_CIT8_O {

        [XmlEnum("CIT-8/O")]
        CIT8O,
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2019/03/26/eD/CIT8O/")]
    public class TNaglowek_CIT8_OOkresOd {

        [XmlText(DataType="date")]
        public DateTime Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2019/03/26/eD/CIT8O/")]
    public class TNaglowek_CIT8_OOkresDo {

        [XmlText(DataType="date")]
        public DateTime Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/")]
    public class TKodGminy {

        [XmlText(DataType="token")]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/")]
    public class TPodmiotDowolnyBezAdresu {

        /// <summary>
        /// Only a TIdentyfikatorOsobyNiefizycznej maps to an element, named OsobaNiefizyczna. The
        /// serializer cannot write an Item of any other type.
        /// </summary>
        [XmlElement("OsobaNiefizyczna", typeof(TIdentyfikatorOsobyNiefizycznej))]
        public object Item { get; set; }
    }
}
