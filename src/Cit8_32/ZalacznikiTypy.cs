/*
 * Maps the attachment forms and their headers for XmlSerializer, each in its own namespace. Every
 * XmlRoot class pairs a Naglowek header with a PozycjeSzczegolowe block. Each header pairs a
 * KodFormularza element, whose attributes and text identify the form, with a WariantFormularza
 * number. Where the XML name contains a hyphen, XmlRoot or XmlType carries that name because the
 * C# identifier cannot. Constructors preset XML values that deserialization keeps when the input
 * omits them. Classes without a constructor start with null strings, which XmlSerializer leaves
 * out, so callers must fill them in.
 */
namespace eDeklaracje.TaxDeclarationForms.Cit8_32 {
    using System;
    using System.Xml.Serialization;

    // Attachment classes and headers that the declaration's Zalaczniki names, written in the style of the
    // generated classes beside them. Headers carry their form code and variant; only the CIT-8/O and ORD-ZU
    // headers, which the DeclarationConstructor builds, carry default code attributes.

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CITM/")]
    [XmlRoot(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CITM/", IsNullable=false)]
    public partial class Zalacznik_CIT_M {
        /// <summary>
        /// As with every root here, a null Naglowek or PozycjeSzczegolowe is simply left out of the
        /// output, so serializing an incomplete attachment still succeeds.
        /// </summary>
        public TNaglowek_CIT_M Naglowek { get; set; }
        public Zalacznik_CIT_MPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CITPD/")]
    [XmlRoot(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CITPD/", IsNullable=false)]
    public partial class Zalacznik_CIT_PD {
        /// <summary>
        /// Same shape as the CIT-M root, but in its own namespace, so its header and details cannot
        /// be swapped with another attachment's.
        /// </summary>
        public TNaglowek_CIT_PD Naglowek { get; set; }
        public Zalacznik_CIT_PDPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/05/eD/SSER/")]
    [XmlRoot("Zalacznik_SSE-R", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/05/eD/SSER/", IsNullable=false)]
    public partial class Zalacznik_SSER {
        /// <summary>
        /// The XmlRoot name makes the root element Zalacznik_SSE-R. When reading, only that
        /// hyphenated name matches, not the class name.
        /// </summary>
        public TNaglowek_SSER Naglowek { get; set; }
        /// <summary>
        /// Podmiot1 carries a rola attribute preset by its own constructor, so the filer element is
        /// written with that role unless a caller overwrites it.
        /// </summary>
        public Zalacznik_SSERPodmiot1 Podmiot1 { get; set; }
        public Zalacznik_SSERPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
        /// <summary>
        /// Unlike the other roots, this attachment also nests its own Zalaczniki block.
        /// </summary>
        public Zalacznik_SSERZalaczniki Zalaczniki { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CIT8O/")]
    [XmlRoot("Zalacznik_CIT-8_O", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CIT8O/", IsNullable=false)]
    public partial class Zalacznik_CIT8_O {
        /// <summary>
        /// Written as Zalacznik_CIT-8_O; its header is the only attachment header here that carries
        /// a reporting period.
        /// </summary>
        public TNaglowek_CIT8_O Naglowek { get; set; }
        public Zalacznik_CIT8_OPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CITKW/")]
    [XmlRoot(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CITKW/", IsNullable=false)]
    public partial class Zalacznik_CIT_KW {
        public TNaglowek_CIT_KW Naglowek { get; set; }
        public Zalacznik_CIT_KWPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CITBR/")]
    [XmlRoot(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CITBR/", IsNullable=false)]
    public partial class Zalacznik_CIT_BR {
        public TNaglowek_CIT_BR Naglowek { get; set; }
        public Zalacznik_CIT_BRPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CITD/")]
    [XmlRoot("Zalacznik_CIT-D", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CITD/", IsNullable=false)]
    public partial class Zalacznik_CITD {
        /// <summary>
        /// Written as Zalacznik_CIT-D; the C# name drops the hyphen.
        /// </summary>
        public TNaglowek_CITD Naglowek { get; set; }
        public Zalacznik_CITDPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CITMIT/")]
    [XmlRoot(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CITMIT/", IsNullable=false)]
    public partial class Zalacznik_CIT_MIT {
        public TNaglowek_CIT_MIT Naglowek { get; set; }
        public Zalacznik_CIT_MITPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CITNZI/")]
    [XmlRoot(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CITNZI/", IsNullable=false)]
    public partial class Zalacznik_CIT_NZI {
        public TNaglowek_CIT_NZI Naglowek { get; set; }
        public Zalacznik_CIT_NZIPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CIT8SP/")]
    [XmlRoot(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CIT8SP/", IsNullable=false)]
    public partial class Zalacznik_CIT_8SP {
        public TNaglowek_CIT_8SP Naglowek { get; set; }
        public Zalacznik_CIT_8SPPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CIT8S/")]
    [XmlRoot(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CIT8S/", IsNullable=false)]
    public partial class Zalacznik_CIT_8S {
        public TNaglowek_CIT_8S Naglowek { get; set; }
        public Zalacznik_CIT_8SPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CITWW/")]
    [XmlRoot(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CITWW/", IsNullable=false)]
    public partial class Zalacznik_CIT_WW {
        public TNaglowek_CIT_WW Naglowek { get; set; }
        public Zalacznik_CIT_WWPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CITPM/")]
    [XmlRoot(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CITPM/", IsNullable=false)]
    public partial class Zalacznik_CIT_PM {
        public TNaglowek_CIT_PM Naglowek { get; set; }
        public Zalacznik_CIT_PMPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CITIP/")]
    [XmlRoot(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CITIP/", IsNullable=false)]
    public partial class Zalacznik_CIT_IP {
        public TNaglowek_CIT_IP Naglowek { get; set; }
        public Zalacznik_CIT_IPPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CITM/")]
    public partial class TNaglowek_CIT_M {
        /// <summary>
        /// As in every header without a constructor, a caller must create KodFormularza and set
        /// kodSystemowy, wersjaSchemy and Value. A null KodFormularza writes nothing, and a bare
        /// new instance writes an element with no attributes and no text.
        /// </summary>
        public TNaglowek_CIT_MKodFormularza KodFormularza { get; set; }
        /// <summary>
        /// An sbyte, so it holds 0 until assigned and only -128..127 parses back.
        /// </summary>
        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CITM/")]
    public partial class TNaglowek_CIT_MKodFormularza {
        /// <summary>
        /// Written as an attribute of KodFormularza and left off entirely while null; the same
        /// holds for wersjaSchemy below.
        /// </summary>
        [XmlAttribute]
        public string kodSystemowy { get; set; }
        [XmlAttribute]
        public string wersjaSchemy { get; set; }
        /// <summary>
        /// The form code itself is the element text; a null Value leaves the element empty.
        /// </summary>
        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CITPD/")]
    public partial class TNaglowek_CIT_PD {
        public TNaglowek_CIT_PDKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CITPD/")]
    public partial class TNaglowek_CIT_PDKodFormularza {
        [XmlAttribute]
        public string kodSystemowy { get; set; }
        [XmlAttribute]
        public string wersjaSchemy { get; set; }
        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(TypeName="TNaglowek_SSE-R", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/05/eD/SSER/")]
    public partial class TNaglowek_SSER {
        /// <summary>
        /// TypeName gives this header the schema type name TNaglowek_SSE-R, which shows up in
        /// exported schemas and xsi:type. The element name still comes from the Naglowek property.
        /// </summary>
        public TNaglowek_SSERKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/05/eD/SSER/")]
    public partial class TNaglowek_SSERKodFormularza {
        [XmlAttribute]
        public string kodSystemowy { get; set; }
        [XmlAttribute]
        public string wersjaSchemy { get; set; }
        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(TypeName="TNaglowek_CIT-8_O", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CIT8O/")]
    public partial class TNaglowek_CIT8_O {
        /// <summary>
        /// Creating this header does not create its KodFormularza. A new
        /// TNaglowek_CIT8_OKodFormularza fills all three of its values through its constructor.
        /// </summary>
        public TNaglowek_CIT8_OKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
        /// <summary>
        /// The reporting period sits after the variant. Both dates are written date-only, so any
        /// time of day is lost.
        /// </summary>
        public TNaglowek_CIT8_OOkresOd OkresOd { get; set; }
        public TNaglowek_CIT8_OOkresDo OkresDo { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CIT8O/")]
    public partial class TNaglowek_CIT8_OKodFormularza {
        /// <summary>
        /// Deserialization runs this constructor first, so an incoming element without kodSystemowy
        /// or wersjaSchemy still ends up with these values, while attributes present in the XML
        /// replace them.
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
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CIT8O/")]
    public partial class TNaglowek_CIT8_OOkresOd {
        /// <summary>
        /// OkresOd is written only if the caller creates it. Once created, its DateTime Value
        /// always has a value, DateTime.MinValue if never set.
        /// </summary>
        [XmlText(DataType="date")]
        public DateTime Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CIT8O/")]
    public partial class TNaglowek_CIT8_OOkresDo {
        [XmlText(DataType="date")]
        public DateTime Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CITKW/")]
    public partial class TNaglowek_CIT_KW {
        /// <summary>
        /// Only a form code and a variant, both left for the caller to fill in, as with the other
        /// constructor-less headers.
        /// </summary>
        public TNaglowek_CIT_KWKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CITKW/")]
    public partial class TNaglowek_CIT_KWKodFormularza {
        [XmlAttribute]
        public string kodSystemowy { get; set; }
        [XmlAttribute]
        public string wersjaSchemy { get; set; }
        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CITBR/")]
    public partial class TNaglowek_CIT_BR {
        public TNaglowek_CIT_BRKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CITBR/")]
    public partial class TNaglowek_CIT_BRKodFormularza {
        [XmlAttribute]
        public string kodSystemowy { get; set; }
        [XmlAttribute]
        public string wersjaSchemy { get; set; }
        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(TypeName="TNaglowek_CIT-D", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CITD/")]
    public partial class TNaglowek_CITD {
        public TNaglowek_CITDKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CITD/")]
    public partial class TNaglowek_CITDKodFormularza {
        [XmlAttribute]
        public string kodSystemowy { get; set; }
        [XmlAttribute]
        public string wersjaSchemy { get; set; }
        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CITMIT/")]
    public partial class TNaglowek_CIT_MIT {
        public TNaglowek_CIT_MITKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CITMIT/")]
    public partial class TNaglowek_CIT_MITKodFormularza {
        [XmlAttribute]
        public string kodSystemowy { get; set; }
        [XmlAttribute]
        public string wersjaSchemy { get; set; }
        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CITNZI/")]
    public partial class TNaglowek_CIT_NZI {
        public TNaglowek_CIT_NZIKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CITNZI/")]
    public partial class TNaglowek_CIT_NZIKodFormularza {
        [XmlAttribute]
        public string kodSystemowy { get; set; }
        [XmlAttribute]
        public string wersjaSchemy { get; set; }
        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CIT8SP/")]
    public partial class TNaglowek_CIT_8SP {
        public TNaglowek_CIT_8SPKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CIT8SP/")]
    public partial class TNaglowek_CIT_8SPKodFormularza {
        [XmlAttribute]
        public string kodSystemowy { get; set; }
        [XmlAttribute]
        public string wersjaSchemy { get; set; }
        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CIT8S/")]
    public partial class TNaglowek_CIT_8S {
        public TNaglowek_CIT_8SKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CIT8S/")]
    public partial class TNaglowek_CIT_8SKodFormularza {
        [XmlAttribute]
        public string kodSystemowy { get; set; }
        [XmlAttribute]
        public string wersjaSchemy { get; set; }
        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CITWW/")]
    public partial class TNaglowek_CIT_WW {
        public TNaglowek_CIT_WWKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CITWW/")]
    public partial class TNaglowek_CIT_WWKodFormularza {
        [XmlAttribute]
        public string kodSystemowy { get; set; }
        [XmlAttribute]
        public string wersjaSchemy { get; set; }
        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CITPM/")]
    public partial class TNaglowek_CIT_PM {
        public TNaglowek_CIT_PMKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CITPM/")]
    public partial class TNaglowek_CIT_PMKodFormularza {
        [XmlAttribute]
        public string kodSystemowy { get; set; }
        [XmlAttribute]
        public string wersjaSchemy { get; set; }
        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CITIP/")]
    public partial class TNaglowek_CIT_IP {
        public TNaglowek_CIT_IPKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CITIP/")]
    public partial class TNaglowek_CIT_IPKodFormularza {
        [XmlAttribute]
        public string kodSystemowy { get; set; }
        [XmlAttribute]
        public string wersjaSchemy { get; set; }
        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CITWZ/")]
    public partial class TNaglowek_CIT_WZ {
        /// <summary>
        /// Same two-field header shape, in its own namespace; its form code and variant come
        /// entirely from the caller.
        /// </summary>
        public TNaglowek_CIT_WZKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CITWZ/")]
    public partial class TNaglowek_CIT_WZKodFormularza {
        [XmlAttribute]
        public string kodSystemowy { get; set; }
        [XmlAttribute]
        public string wersjaSchemy { get; set; }
        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(TypeName="TNaglowek_SSE_A", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/05/eD/SSEA/")]
    public partial class TNaglowek_SSE_A {
        /// <summary>
        /// This schema type name keeps the underscore, while the SSE-R-A header below uses a
        /// hyphen.
        /// </summary>
        public TNaglowek_SSE_AKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/05/eD/SSEA/")]
    public partial class TNaglowek_SSE_AKodFormularza {
        [XmlAttribute]
        public string kodSystemowy { get; set; }
        [XmlAttribute]
        public string wersjaSchemy { get; set; }
        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(TypeName="TNaglowek_SSE-R_A", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/05/eD/SSERA/")]
    public partial class TNaglowek_SSER_A {
        /// <summary>
        /// Serialized under the type name TNaglowek_SSE-R_A, whose hyphen the C# name cannot
        /// contain.
        /// </summary>
        public TNaglowek_SSER_AKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/05/eD/SSERA/")]
    public partial class TNaglowek_SSER_AKodFormularza {
        [XmlAttribute]
        public string kodSystemowy { get; set; }
        [XmlAttribute]
        public string wersjaSchemy { get; set; }
        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(TypeName="TNaglowek_ORD-ZU", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/ORDZU/")]
    public partial class TNaglowek_ORDZU {
        /// <summary>
        /// The header sets nothing itself. The ORD-ZU form code comes from
        /// TNaglowek_ORDZUKodFormularza's constructor once a caller assigns a new instance to
        /// KodFormularza.
        /// </summary>
        public TNaglowek_ORDZUKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/ORDZU/")]
    public partial class TNaglowek_ORDZUKodFormularza {
        /// <summary>
        /// Same pattern as the CIT-8/O code: all three values are preset, so a new instance is
        /// complete as is, and deserialization keeps these values wherever the input omits the
        /// attributes.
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
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/05/eD/SSER/")]
    public partial class Zalacznik_SSERPodmiot1 : TPodmiotDowolnyBezAdresu {
        /// <summary>
        /// Presets the role attribute. Because this also runs on deserialization, an element
        /// without rola reads back with this value.
        /// </summary>
        public Zalacznik_SSERPodmiot1() {
            this.rola = "Składający";
        }
        /// <summary>
        /// Written as an attribute of the Podmiot1 element; the inherited Item supplies its child
        /// element.
        /// </summary>
        [XmlAttribute]
        public string rola { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/DefinicjeTypy/")]
    public partial class TPodmiotDowolnyBezAdresu {
        /// <summary>
        /// Only TIdentyfikatorOsobyNiefizycznej1 is mapped, so Item must hold that type or null.
        /// Any other object makes serialization throw, and null writes no child element.
        /// </summary>
        [XmlElement("OsobaNiefizyczna", typeof(TIdentyfikatorOsobyNiefizycznej1))]
        public object Item { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CITKW/")]
    public partial class Zalacznik_CIT_KWPozycjeSzczegolowe {
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CITNZI/")]
    public partial class Zalacznik_CIT_NZIPozycjeSzczegolowe {
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CITPM/")]
    public partial class Zalacznik_CIT_PMPozycjeSzczegolowe {
        /// <summary>
        /// The array is written flat, one P_C element per entry with no wrapping element. A null or
        /// empty array writes none, and reading collects every P_C element into a new array.
        /// </summary>
        [XmlElement("P_C")]
        public Zalacznik_CIT_PMPozycjeSzczegoloweP_C[] P_C { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/05/eD/SSERA/")]
    public partial class Zalacznik_SSER_APozycjeSzczegolowe {
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CITMIT/")]
    public partial class Zalacznik_CIT_MITPozycjeSzczegoloweP_B {
        /// <summary>
        /// typ is preset to G and written as an attribute of this entry's element; deserialization
        /// keeps G when the attribute is absent.
        /// </summary>
        public Zalacznik_CIT_MITPozycjeSzczegoloweP_B() {
            this.typ = "G";
        }
        /// <summary>
        /// Token-typed text; a null P_B8 leaves its element out.
        /// </summary>
        [XmlElement(DataType="token")]
        public string P_B8 { get; set; }
        /// <summary>
        /// A decimal, so it holds 0 until assigned rather than null.
        /// </summary>
        public decimal P_B9 { get; set; }
        [XmlAttribute]
        public string typ { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CIT8SP/")]
    public partial class Zalacznik_CIT_8SPPozycjeSzczegoloweP_D {
        /// <summary>
        /// Same G default for typ as the CIT-MIT entry, kept on deserialization when the attribute
        /// is missing.
        /// </summary>
        public Zalacznik_CIT_8SPPozycjeSzczegoloweP_D() {
            this.typ = "G";
        }
        [XmlElement(DataType="token")]
        public string P_D32 { get; set; }
        /// <summary>
        /// Date-only: the time part is dropped on output, and an unset value holds
        /// DateTime.MinValue.
        /// </summary>
        [XmlElement(DataType="date")]
        public DateTime P_D33 { get; set; }
        public decimal P_D34 { get; set; }
        [XmlAttribute]
        public string typ { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CIT8S/")]
    public partial class Zalacznik_CIT_8SPozycjeSzczegoloweP_D {
        /// <summary>
        /// Same G default for typ as the CIT-8SP entry above.
        /// </summary>
        public Zalacznik_CIT_8SPozycjeSzczegoloweP_D() {
            this.typ = "G";
        }
        [XmlElement(DataType="token")]
        public string P_D29 { get; set; }
        /// <summary>
        /// Date-only like P_D33: any time of day is dropped, and an unset value is
        /// DateTime.MinValue.
        /// </summary>
        [XmlElement(DataType="date")]
        public DateTime P_D30 { get; set; }
        public decimal P_D31 { get; set; }
        [XmlAttribute]
        public string typ { get; set; }
    }
}
