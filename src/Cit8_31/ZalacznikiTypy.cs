/*
 * Holds plain data classes that XmlSerializer turns into attachment and header elements of the
 * declaration XML, and reads back into objects. A root attachment holds a header and its detail
 * positions. A header holds a form-code element and a variant number. Each form-code element
 * carries two attributes plus text content. Nothing here validates or computes anything: element
 * names, namespaces and XML types come only from the serialization attributes, or from the C#
 * property name where no attribute names the element. Callers fill the objects before serializing,
 * except that the two code classes with constructors fill themselves.
 */
namespace eDeklaracje.TaxDeclarationForms.Cit8_31 {
    using System;
    using System.Xml.Serialization;

    // Attachment classes and headers that the declaration's Zalaczniki names, written in the style of the
    // generated classes beside them. Headers carry their form code and variant; only the CIT-8/O and ORD-ZU
    // headers, which the DeclarationConstructor builds, carry default code attributes.

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/03/22/eD/CIT8O/")]
    [XmlRoot("Zalacznik_CIT-8_O", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/03/22/eD/CIT8O/", IsNullable=false)]
    public partial class Zalacznik_CIT8_O {
        /// <summary>
        /// Written as a child element named after the property, in the attachment's namespace.
        /// XmlSerializer emits elements in the order the properties are declared here, so swapping
        /// Naglowek and PozycjeSzczegolowe would reverse them in the output. A null header is
        /// simply left out.
        /// </summary>
        public TNaglowek_CIT8_O Naglowek { get; set; }
        /// <summary>
        /// Second child of the root. As with the header, a null value omits the element, so an
        /// attachment without positions still serializes, with only Naglowek inside.
        /// </summary>
        public Zalacznik_CIT8_OPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/03/14/eD/ORDZU/")]
    [XmlRoot("Zalacznik_ORD-ZU", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/03/14/eD/ORDZU/", IsNullable=false)]
    public partial class Zalacznik_ORDZU {
        /// <summary>
        /// Same root layout as the CIT-8/O attachment, but every element is qualified by the ORD-ZU
        /// namespace rather than the CIT-8/O one.
        /// </summary>
        public TNaglowek_ORDZU Naglowek { get; set; }
        public Zalacznik_ORDZUPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }

    [Serializable]
    [XmlType(TypeName="TNaglowek_SSE-R", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/03/22/eD/SSER/")]
    public partial class TNaglowek_SSER {
        /// <summary>
        /// The XML type name is set with a hyphen, which a C# identifier cannot contain. Where that
        /// name is used, the serializer uses the attribute value and ignores the class name.
        /// </summary>
        public TNaglowek_SSERKodFormularza KodFormularza { get; set; }
        /// <summary>
        /// WariantFormularza is a value type with no matching Specified flag, so it is always
        /// written. Left unset it appears as 0, and sbyte limits it to -128 through 127.
        /// </summary>
        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/03/22/eD/SSER/")]
    public partial class TNaglowek_SSERKodFormularza {
        /// <summary>
        /// No defaults are set here. A fresh instance writes neither attribute, because null string
        /// attributes are omitted, and writes an empty element, so all three values must come from
        /// the caller.
        /// </summary>
        [XmlAttribute]
        public string kodSystemowy { get; set; }
        [XmlAttribute]
        public string wersjaSchemy { get; set; }
        /// <summary>
        /// XmlText makes Value the element's character content rather than a child element, which
        /// lets one element carry both attributes and text.
        /// </summary>
        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(TypeName="TNaglowek_CIT-8_O", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/03/22/eD/CIT8O/")]
    public partial class TNaglowek_CIT8_O {
        /// <summary>
        /// Only this header adds the period elements. They follow WariantFormularza in declaration
        /// order, so the period comes after the variant in the output.
        /// </summary>
        public TNaglowek_CIT8_OKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
        /// <summary>
        /// Each period date sits in its own wrapper class so the element holds a typed text node.
        /// The range is not checked: an OkresOd later than OkresDo serializes without complaint.
        /// </summary>
        public TNaglowek_CIT8_OOkresOd OkresOd { get; set; }
        public TNaglowek_CIT8_OOkresDo OkresDo { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/03/22/eD/CIT8O/")]
    public partial class TNaglowek_CIT8_OKodFormularza {
        /// <summary>
        /// The constructor runs both for objects made in code and for objects the serializer
        /// creates while reading, where values found in the XML then overwrite these. No
        /// DefaultValue attribute is declared, so the defaults are written out even when left
        /// unchanged.
        /// </summary>
        public TNaglowek_CIT8_OKodFormularza() {
            this.kodSystemowy = "CIT-8/O (18)";
            this.wersjaSchemy = "1-0E";
            this.Value = "CIT-8/O";
        }
        [XmlAttribute]
        public string kodSystemowy { get; set; }
        [XmlAttribute]
        public string wersjaSchemy { get; set; }
        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/03/22/eD/CIT8O/")]
    public partial class TNaglowek_CIT8_OOkresOd {
        /// <summary>
        /// DataType date writes only the calendar part, as yyyy-MM-dd, and drops the time of day.
        /// An unset value is DateTime.MinValue and serializes as 0001-01-01.
        /// </summary>
        [XmlText(DataType="date")]
        public DateTime Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/03/22/eD/CIT8O/")]
    public partial class TNaglowek_CIT8_OOkresDo {
        /// <summary>
        /// Dates are handled as in OkresOd. Reading back gives midnight of the stored day, so any
        /// time a caller set before serializing is lost on the round trip.
        /// </summary>
        [XmlText(DataType="date")]
        public DateTime Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/03/22/eD/CITKW/")]
    public partial class TNaglowek_CIT_KW {
        /// <summary>
        /// Without a TypeName, the XML type name is the class name TNaglowek_CIT_KW, unlike the
        /// hyphenated names given to headers such as CIT-8/O and SSE-R.
        /// </summary>
        public TNaglowek_CIT_KWKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/03/22/eD/CITKW/")]
    public partial class TNaglowek_CIT_KWKodFormularza {
        [XmlAttribute]
        public string kodSystemowy { get; set; }
        [XmlAttribute]
        public string wersjaSchemy { get; set; }
        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/03/22/eD/CITBR/")]
    public partial class TNaglowek_CIT_BR {
        /// <summary>
        /// Same shape as the CIT-KW header in its own namespace: one code element, then the
        /// variant, with no period elements.
        /// </summary>
        public TNaglowek_CIT_BRKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/03/22/eD/CITBR/")]
    public partial class TNaglowek_CIT_BRKodFormularza {
        [XmlAttribute]
        public string kodSystemowy { get; set; }
        [XmlAttribute]
        public string wersjaSchemy { get; set; }
        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(TypeName="TNaglowek_CIT-D", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/03/22/eD/CITD/")]
    public partial class TNaglowek_CITD {
        /// <summary>
        /// Another hyphenated XML type name. Renaming the class leaves the output unchanged,
        /// because the attribute fixes the name.
        /// </summary>
        public TNaglowek_CITDKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/03/22/eD/CITD/")]
    public partial class TNaglowek_CITDKodFormularza {
        [XmlAttribute]
        public string kodSystemowy { get; set; }
        [XmlAttribute]
        public string wersjaSchemy { get; set; }
        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/03/22/eD/CITMIT/")]
    public partial class TNaglowek_CIT_MIT {
        public TNaglowek_CIT_MITKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/03/22/eD/CITMIT/")]
    public partial class TNaglowek_CIT_MITKodFormularza {
        [XmlAttribute]
        public string kodSystemowy { get; set; }
        [XmlAttribute]
        public string wersjaSchemy { get; set; }
        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/03/22/eD/CITNZI/")]
    public partial class TNaglowek_CIT_NZI {
        public TNaglowek_CIT_NZIKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/03/22/eD/CITNZI/")]
    public partial class TNaglowek_CIT_NZIKodFormularza {
        [XmlAttribute]
        public string kodSystemowy { get; set; }
        [XmlAttribute]
        public string wersjaSchemy { get; set; }
        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/03/22/eD/CIT8SP/")]
    public partial class TNaglowek_CIT_8SP {
        public TNaglowek_CIT_8SPKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/03/22/eD/CIT8SP/")]
    public partial class TNaglowek_CIT_8SPKodFormularza {
        [XmlAttribute]
        public string kodSystemowy { get; set; }
        [XmlAttribute]
        public string wersjaSchemy { get; set; }
        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/03/22/eD/CIT8S/")]
    public partial class TNaglowek_CIT_8S {
        public TNaglowek_CIT_8SKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/03/22/eD/CIT8S/")]
    public partial class TNaglowek_CIT_8SKodFormularza {
        [XmlAttribute]
        public string kodSystemowy { get; set; }
        [XmlAttribute]
        public string wersjaSchemy { get; set; }
        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/03/22/eD/CITWW/")]
    public partial class TNaglowek_CIT_WW {
        /// <summary>
        /// Same shape as the other plain headers. Its code class starts with null attributes and
        /// text, so the caller supplies every value.
        /// </summary>
        public TNaglowek_CIT_WWKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/03/22/eD/CITWW/")]
    public partial class TNaglowek_CIT_WWKodFormularza {
        [XmlAttribute]
        public string kodSystemowy { get; set; }
        [XmlAttribute]
        public string wersjaSchemy { get; set; }
        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/03/22/eD/CITPM/")]
    public partial class TNaglowek_CIT_PM {
        public TNaglowek_CIT_PMKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/03/22/eD/CITPM/")]
    public partial class TNaglowek_CIT_PMKodFormularza {
        [XmlAttribute]
        public string kodSystemowy { get; set; }
        [XmlAttribute]
        public string wersjaSchemy { get; set; }
        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/03/22/eD/CITIP/")]
    public partial class TNaglowek_CIT_IP {
        public TNaglowek_CIT_IPKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/03/22/eD/CITIP/")]
    public partial class TNaglowek_CIT_IPKodFormularza {
        [XmlAttribute]
        public string kodSystemowy { get; set; }
        [XmlAttribute]
        public string wersjaSchemy { get; set; }
        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/03/22/eD/CITWZ/")]
    public partial class TNaglowek_CIT_WZ {
        public TNaglowek_CIT_WZKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/03/22/eD/CITWZ/")]
    public partial class TNaglowek_CIT_WZKodFormularza {
        [XmlAttribute]
        public string kodSystemowy { get; set; }
        [XmlAttribute]
        public string wersjaSchemy { get; set; }
        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(TypeName="TNaglowek_SSE_A", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/03/22/eD/SSEA/")]
    public partial class TNaglowek_SSE_A {
        /// <summary>
        /// TypeName equals the class name here, so it changes nothing today, but it keeps the XML
        /// name fixed if the class is renamed.
        /// </summary>
        public TNaglowek_SSE_AKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/03/22/eD/SSEA/")]
    public partial class TNaglowek_SSE_AKodFormularza {
        [XmlAttribute]
        public string kodSystemowy { get; set; }
        [XmlAttribute]
        public string wersjaSchemy { get; set; }
        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(TypeName="TNaglowek_SSE-R_A", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/03/22/eD/SSERA/")]
    public partial class TNaglowek_SSER_A {
        /// <summary>
        /// The hyphenated type name mirrors the SSE-R header, but this class sits in a separate
        /// namespace, so the two headers are distinct types and cannot stand in for each other.
        /// </summary>
        public TNaglowek_SSER_AKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/03/22/eD/SSERA/")]
    public partial class TNaglowek_SSER_AKodFormularza {
        [XmlAttribute]
        public string kodSystemowy { get; set; }
        [XmlAttribute]
        public string wersjaSchemy { get; set; }
        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(TypeName="TNaglowek_CIT-ST", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/03/22/eD/CITSTZ/")]
    public partial class TNaglowek_CITST {
        /// <summary>
        /// This header is declared in the CITSTZ namespace, while the header below uses CITSTA.
        /// They are separate types with separate code classes.
        /// </summary>
        public TNaglowek_CITSTKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/03/22/eD/CITSTZ/")]
    public partial class TNaglowek_CITSTKodFormularza {
        [XmlAttribute]
        public string kodSystemowy { get; set; }
        [XmlAttribute]
        public string wersjaSchemy { get; set; }
        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(TypeName="TNaglowek_CIT-ST_A", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/03/22/eD/CITSTA/")]
    public partial class TNaglowek_CITST_A {
        public TNaglowek_CITST_AKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/03/22/eD/CITSTA/")]
    public partial class TNaglowek_CITST_AKodFormularza {
        [XmlAttribute]
        public string kodSystemowy { get; set; }
        [XmlAttribute]
        public string wersjaSchemy { get; set; }
        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(TypeName="TNaglowek_ORD-ZU", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/03/14/eD/ORDZU/")]
    public partial class TNaglowek_ORDZU {
        /// <summary>
        /// The ORD-ZU header carries only the code and variant, with no period elements.
        /// </summary>
        public TNaglowek_ORDZUKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/03/14/eD/ORDZU/")]
    public partial class TNaglowek_ORDZUKodFormularza {
        /// <summary>
        /// As with the CIT-8/O code, a newly constructed or deserialized instance already has its
        /// attributes and text filled, without caller input.
        /// </summary>
        public TNaglowek_ORDZUKodFormularza() {
            this.kodSystemowy = "ORD-ZU (3)";
            this.wersjaSchemy = "1-0E";
            this.Value = "ORD-ZU";
        }
        [XmlAttribute]
        public string kodSystemowy { get; set; }
        [XmlAttribute]
        public string wersjaSchemy { get; set; }
        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/03/14/eD/DefinicjeTypy/")]
    public partial class TPodmiotDowolnyBezAdresu {
        /// <summary>
        /// Item is typed as object, but the XmlElement attribute allows exactly one type. When Item
        /// holds a TIdentyfikatorOsobyNiefizycznej it is written as an OsobaNiefizyczna element.
        /// Any other runtime type makes serialization throw InvalidOperationException, and null
        /// omits the element.
        /// </summary>
        [XmlElement("OsobaNiefizyczna", typeof(TIdentyfikatorOsobyNiefizycznej))]
        public object Item { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/03/14/eD/DefinicjeTypy/")]
    public partial class TKodGminy {
        /// <summary>
        /// Value becomes the element's text directly. No length or character rule is enforced here,
        /// so any string is written as given.
        /// </summary>
        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/03/22/eD/CITKW/")]
    public partial class Zalacznik_CIT_KWPozycjeSzczegolowe {
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/03/14/eD/ORDZU/")]
    public partial class Zalacznik_ORDZUPozycjeSzczegolowe {
        /// <summary>
        /// Written as a child element named P_13 in the ORD-ZU namespace. Null leaves it out, while
        /// an empty string writes an empty element.
        /// </summary>
        public string P_13 { get; set; }
    }

    /// <summary>
    /// No XmlEnum attribute renames any member, so each serializes as its own name in text. Reading
    /// text that matches none of the names throws during deserialization.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/03/14/eD/DefinicjeTypy/")]
    public enum TKodKrajuUE {
        /// <summary>
        /// Numeric values follow declaration order, starting with AT as 0. Inserting a member
        /// shifts the numbers of those after it without changing the XML text, so any stored
        /// integer values would then point at different codes.
        /// </summary>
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
        /// <summary>
        /// XI is the last of 28 names. A code outside this list cannot be represented, so such
        /// input fails to deserialize instead of falling back to some member.
        /// </summary>
        XI,
    }
}
