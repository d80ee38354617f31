/*
 * Defines the object model that XmlSerializer maps to and from the CIT-8 (33) declaration XML and
 * its attachment headers. Deklaracja is the root element, and each property becomes a child
 * element in declaration order under the namespace of its declaring type. Header code classes set
 * their fixed attribute values in constructors, and wrapper classes put a single enum, number or
 * date into element text. The choice enums at the end pair with object members marked
 * XmlChoiceIdentifier, so the serializer knows which element name to write for each value. Address
 * choice is made by runtime type instead.
 */
namespace eDeklaracje.TaxDeclarationForms.Cit8_33 {
    using System;
    using System.Xml.Serialization;

    // Declaration classes of CIT-8 (33), written from the DeclarationConstructor's callers and the
    // form's NIP reader, in the style of the classes beside them.
    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2024/02/08/13272/")]
    [XmlRoot(Namespace="http://crd.gov.pl/wzor/2024/02/08/13272/", IsNullable=false)]
    public partial class Deklaracja {
        /// <summary>
        /// XmlSerializer writes reference-typed properties left null as no element at all. Moving a
        /// property here changes the element order of the output.
        /// </summary>
        public TNaglowek Naglowek { get; set; }
        public DeklaracjaPodmiot1 Podmiot1 { get; set; }
        public DeklaracjaPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
        /// <summary>
        /// This is a non-nullable decimal with no Specified companion, so the element is always
        /// written, and its value is 0 when it was never set.
        /// </summary>
        public decimal Pouczenia { get; set; }
        public DeklaracjaZalaczniki Zalaczniki { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2024/02/08/13272/")]
    public partial class TNaglowek {
        public TNaglowekKodFormularza KodFormularza { get; set; }
        /// <summary>
        /// This value type is always emitted, as 0 when unset, and only holds -128 to 127. Input
        /// outside that range fails deserialization.
        /// </summary>
        public sbyte WariantFormularza { get; set; }
        /// <summary>
        /// CelZlozenia, OkresOd and OkresDo are wrapper objects, not raw values, so leaving one
        /// null drops the whole element rather than writing a default.
        /// </summary>
        public TNaglowekCelZlozenia CelZlozenia { get; set; }
        public TNaglowekOkresOd OkresOd { get; set; }
        public TNaglowekOkresDo OkresDo { get; set; }
        public TKodUS KodUrzedu { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2024/02/08/13272/")]
    public partial class TNaglowekKodFormularza {
        /// <summary>
        /// On deserialization the serializer runs this constructor first and then overwrites each
        /// attribute found in the input, so a missing attribute keeps the value set here. On
        /// serialization these values are written as-is, because no DefaultValue suppresses them.
        /// </summary>
        public TNaglowekKodFormularza() {
            this.kodSystemowy = "CIT-8 (33)";
            this.kodPodatku = "CIT";
            this.rodzajZobowiazania = "Z";
            this.wersjaSchemy = "2-0E";
        }
        [XmlAttribute]
        public string kodSystemowy { get; set; }
        [XmlAttribute]
        public string kodPodatku { get; set; }
        /// <summary>
        /// DataType token marks the attribute as xs:token in the generated schema. The string
        /// itself is written as assigned.
        /// </summary>
        [XmlAttribute(DataType="token")]
        public string rodzajZobowiazania { get; set; }
        [XmlAttribute]
        public string wersjaSchemy { get; set; }
        /// <summary>
        /// XmlText puts the enum into the element body using its XmlEnum name. The element reads as
        /// the literal CIT-8 with the four attributes above it. Any other text on input makes
        /// deserialization throw InvalidOperationException.
        /// </summary>
        [XmlText]
        public TKodFormularza Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2024/02/08/13272/")]
    public enum TKodFormularza {
        /// <summary>
        /// XmlEnum is needed because a hyphen cannot appear in a C# identifier. Without it the
        /// member name CIT8 would be written instead.
        /// </summary>
        [XmlEnum("CIT-8")]
        CIT8,
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2024/02/08/13272/")]
    public partial class TNaglowekCelZlozenia {
        /// <summary>
        /// Only a number fitting sbyte can round-trip. The wrapper exists so the value sits as text
        /// inside the CelZlozenia element.
        /// </summary>
        [XmlText]
        public sbyte Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2024/02/08/13272/")]
    public partial class TNaglowekOkresOd {
        /// <summary>
        /// DataType date makes the serializer write only the calendar date. Any time of day is
        /// dropped, and a value read back always has midnight as its time.
        /// </summary>
        [XmlText(DataType="date")]
        public DateTime Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2024/02/08/13272/")]
    public partial class TNaglowekOkresDo {
        /// <summary>
        /// Same date-only mapping as OkresOd. No code here checks that OkresDo is not earlier than
        /// OkresOd.
        /// </summary>
        [XmlText(DataType="date")]
        public DateTime Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2024/02/08/13272/")]
    public partial class DeklaracjaPodmiot1 {
        public DeklaracjaPodmiot1() {
            // The rola attribute defaults to Podatnik and is written on every Podmiot1 element
            // unless a caller replaces or nulls it.
            this.rola = "Podatnik";
        }
        /// <summary>
        /// This element and AdresSiedziby are serialized in this order, each omitted when null.
        /// </summary>
        public TIdentyfikatorOsobyNiefizycznej1 OsobaNiefizyczna { get; set; }
        public TOsobaNiefizyczna2AdresSiedziby AdresSiedziby { get; set; }
        [XmlAttribute]
        public string rola { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/DefinicjeTypy/")]
    public partial class TOsobaNiefizyczna2AdresSiedziby {
        /// <summary>
        /// The two XmlElement attributes select the element name from the runtime type of Item. A
        /// TAdresPolski1 is written as AdresPol and a TAdresZagraniczny as AdresZagr. Null writes
        /// nothing, and an object of any other type makes serialization throw
        /// InvalidOperationException.
        /// </summary>
        [XmlElement("AdresPol", typeof(TAdresPolski1))]
        [XmlElement("AdresZagr", typeof(TAdresZagraniczny))]
        public object Item { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/DefinicjeTypy/")]
    public partial class TAdresPolski1 {
        public TAdresPolski1() {
            // A new domestic address starts with KodKraju set to PL, so callers filling only the
            // street fields still emit a country code.
            this.KodKraju = TKodKraju.PL;
        }
        /// <summary>
        /// KodKraju is an enum value type, so it is always written, ahead of the other address
        /// elements in the order declared.
        /// </summary>
        public TKodKraju KodKraju { get; set; }
        [XmlElement(DataType="token")]
        public string Wojewodztwo { get; set; }
        [XmlElement(DataType="token")]
        public string Powiat { get; set; }
        [XmlElement(DataType="token")]
        public string Gmina { get; set; }
        [XmlElement(DataType="token")]
        public string Ulica { get; set; }
        [XmlElement(DataType="token")]
        public string NrDomu { get; set; }
        [XmlElement(DataType="token")]
        public string NrLokalu { get; set; }
        [XmlElement(DataType="token")]
        public string Miejscowosc { get; set; }
        [XmlElement(DataType="token")]
        public string KodPocztowy { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/DefinicjeTypy/")]
    public partial class TAdresZagraniczny {
        /// <summary>
        /// There is no constructor here, unlike TAdresPolski1. An unset KodKraju is the TKodKraju
        /// value 0, and it is still written, because value types have no omission rule without a
        /// Specified flag.
        /// </summary>
        public TKodKraju KodKraju { get; set; }
        [XmlElement(DataType="token")]
        public string KodPocztowy { get; set; }
        [XmlElement(DataType="token")]
        public string Miejscowosc { get; set; }
        [XmlElement(DataType="token")]
        public string Ulica { get; set; }
        [XmlElement(DataType="token")]
        public string NrDomu { get; set; }
        [XmlElement(DataType="token")]
        public string NrLokalu { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/DefinicjeTypy/")]
    public partial class TIdentyfikatorOsobyNiefizycznej1 {
        /// <summary>
        /// NIP carries no DataType, so it is treated as plain xs:string. Its content is passed
        /// through untouched in both directions.
        /// </summary>
        public string NIP { get; set; }
        [XmlElement(DataType="token")]
        public string PelnaNazwa { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/DefinicjeTypy/")]
    public partial class TPodmiotDowolnyBezAdresu {
        /// <summary>
        /// This type carries only the identifier, with no address member, so serializing it never
        /// produces AdresSiedziby.
        /// </summary>
        public TIdentyfikatorOsobyNiefizycznej1 OsobaNiefizyczna { get; set; }
    }

    /// <summary>
    /// These members have no XmlEnum attributes, so each is written and read by its own identifier.
    /// Input text must match one exactly, case included, or deserialization fails.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/DefinicjeTypy/")]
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
        XI,
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CIT8O/")]
    public partial class Zalacznik_CIT8_O {
        /// <summary>
        /// Pairs a CIT-8/O header with its positions object. The XmlType on this class places both
        /// child elements in the CIT8O namespace, not the declaration's namespace.
        /// </summary>
        public TNaglowek_CIT8_O Naglowek { get; set; }
        public Zalacznik_CIT8_OPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }

    [Serializable]
    [XmlType(TypeName="TNaglowek_CIT-8_O", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CIT8O/")]
    public partial class TNaglowek_CIT8_O {
        /// <summary>
        /// Unlike TNaglowek, this header has no CelZlozenia or KodUrzedu. Only the code, variant
        /// and period elements are written.
        /// </summary>
        public TNaglowek_CIT8_OKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
        public TNaglowek_CIT8_OOkresOd OkresOd { get; set; }
        public TNaglowek_CIT8_OOkresDo OkresDo { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CIT8O/")]
    public partial class TNaglowek_CIT8_OKodFormularza {
        /// <summary>
        /// Both attributes are preset here, so a fresh instance serializes complete without callers
        /// touching them.
        /// </summary>
        public TNaglowek_CIT8_OKodFormularza() {
            this.kodSystemowy = "CIT-8/O (19)";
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
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CIT8O/")]
    public enum TKodFormularza_CIT8_O {
        /// <summary>
        /// The text CIT-8/O maps to this single member. Any other value read from XML fails.
        /// </summary>
        [XmlEnum("CIT-8/O")]
        CIT8O,
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CIT8O/")]
    public partial class TNaglowek_CIT8_OOkresOd {
        [XmlText(DataType="date")]
        public DateTime Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CIT8O/")]
    public partial class TNaglowek_CIT8_OOkresDo {
        [XmlText(DataType="date")]
        public DateTime Value { get; set; }
    }

    [Serializable]
    [XmlType(TypeName="TNaglowek_ORD-ZU", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/ORDZU/")]
    public partial class TNaglowek_ORDZU {
        /// <summary>
        /// The ORD-ZU header holds only the form code and variant. WariantFormularza is always
        /// written, as 0 when unset.
        /// </summary>
        public TNaglowek_ORDZUKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/ORDZU/")]
    public partial class TNaglowek_ORDZUKodFormularza {
        public TNaglowek_ORDZUKodFormularza() {
            // Constructor defaults apply as in the other preset headers. Deserialization
            // overwrites them only for attributes present in the input.
            this.kodSystemowy = "ORD-ZU (3)";
            this.wersjaSchemy = "10-0E";
        }
        [XmlAttribute]
        public string kodSystemowy { get; set; }
        [XmlAttribute]
        public string wersjaSchemy { get; set; }
        [XmlText]
        public TKodFormularza_ZU Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/ORDZU/")]
    public enum TKodFormularza_ZU {
        [XmlEnum("ORD-ZU")]
        ORDZU,
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/01/12/eD/CITM/")]
    public partial class TNaglowek_CIT_M {
        /// <summary>
        /// The CIT/M header has the same two-element shape as the other attachment headers below.
        /// Only the namespace and code enum differ.
        /// </summary>
        public TNaglowek_CIT_MKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/01/12/eD/CITM/")]
    public partial class TNaglowek_CIT_MKodFormularza {
        /// <summary>
        /// This code class has no constructor, so kodSystemowy and wersjaSchemy start null.
        /// XmlSerializer omits null attributes, and they appear only if a caller assigns them. The
        /// same holds for the later header code classes.
        /// </summary>
        [XmlAttribute]
        public string kodSystemowy { get; set; }
        [XmlAttribute]
        public string wersjaSchemy { get; set; }
        [XmlText]
        public TKodFormularza_CIT_M Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/01/12/eD/CITM/")]
    public enum TKodFormularza_CIT_M {
        /// <summary>
        /// The slash in CIT/M comes from XmlEnum. The member name itself is written only when the
        /// attribute is absent.
        /// </summary>
        [XmlEnum("CIT/M")]
        CITM,
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CITPD/")]
    public partial class TNaglowek_CIT_PD {
        /// <summary>
        /// Each of the following header classes repeats this pattern in its own namespace, so a
        /// header is tied to the attachment whose namespace matches.
        /// </summary>
        public TNaglowek_CIT_PDKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CITPD/")]
    public partial class TNaglowek_CIT_PDKodFormularza {
        /// <summary>
        /// Null until assigned, as with the CIT/M code class.
        /// </summary>
        [XmlAttribute]
        public string kodSystemowy { get; set; }
        [XmlAttribute]
        public string wersjaSchemy { get; set; }
        [XmlText]
        public TKodFormularza_CIT_PD Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CITPD/")]
    public enum TKodFormularza_CIT_PD {
        [XmlEnum("CIT/PD")]
        CITPD,
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/SSER/")]
    public partial class TNaglowek_SSER {
        /// <summary>
        /// The SSE-R header uses a hyphenated code, while SSE/A and SSE-R/A below use a slash form.
        /// Each comes from its own XmlEnum.
        /// </summary>
        public TNaglowek_SSERKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/SSER/")]
    public partial class TNaglowek_SSERKodFormularza {
        [XmlAttribute]
        public string kodSystemowy { get; set; }
        [XmlAttribute]
        public string wersjaSchemy { get; set; }
        [XmlText]
        public TKodFormularza_SSER Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/SSER/")]
    public enum TKodFormularza_SSER {
        [XmlEnum("SSE-R")]
        SSER,
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CITKW/")]
    public partial class TNaglowek_CIT_KW {
        /// <summary>
        /// The CIT/KW header is used as the Naglowek of Zalacznik_CIT_KW.
        /// </summary>
        public TNaglowek_CIT_KWKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CITKW/")]
    public partial class TNaglowek_CIT_KWKodFormularza {
        [XmlAttribute]
        public string kodSystemowy { get; set; }
        [XmlAttribute]
        public string wersjaSchemy { get; set; }
        [XmlText]
        public TKodFormularza_CIT_KW Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CITKW/")]
    public enum TKodFormularza_CIT_KW {
        [XmlEnum("CIT/KW")]
        CITKW,
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CITBR/")]
    public partial class TNaglowek_CIT_BR {
        /// <summary>
        /// The CIT/BR header is used as the Naglowek of Zalacznik_CIT_BR.
        /// </summary>
        public TNaglowek_CIT_BRKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CITBR/")]
    public partial class TNaglowek_CIT_BRKodFormularza {
        [XmlAttribute]
        public string kodSystemowy { get; set; }
        [XmlAttribute]
        public string wersjaSchemy { get; set; }
        [XmlText]
        public TKodFormularza_CIT_BR Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CITBR/")]
    public enum TKodFormularza_CIT_BR {
        [XmlEnum("CIT/BR")]
        CITBR,
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CITD/")]
    public partial class TNaglowek_CITD {
        public TNaglowek_CITDKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CITD/")]
    public partial class TNaglowek_CITDKodFormularza {
        [XmlAttribute]
        public string kodSystemowy { get; set; }
        [XmlAttribute]
        public string wersjaSchemy { get; set; }
        [XmlText]
        public TKodFormularza_CITD Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CITD/")]
    public enum TKodFormularza_CITD {
        [XmlEnum("CIT-D")]
        CITD,
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CITMIT/")]
    public partial class TNaglowek_CIT_MIT {
        public TNaglowek_CIT_MITKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CITMIT/")]
    public partial class TNaglowek_CIT_MITKodFormularza {
        [XmlAttribute]
        public string kodSystemowy { get; set; }
        [XmlAttribute]
        public string wersjaSchemy { get; set; }
        [XmlText]
        public TKodFormularza_CIT_MIT Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CITMIT/")]
    public enum TKodFormularza_CIT_MIT {
        [XmlEnum("CIT/MIT")]
        CITMIT,
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CITNZI/")]
    public partial class TNaglowek_CIT_NZI {
        public TNaglowek_CIT_NZIKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CITNZI/")]
    public partial class TNaglowek_CIT_NZIKodFormularza {
        [XmlAttribute]
        public string kodSystemowy { get; set; }
        [XmlAttribute]
        public string wersjaSchemy { get; set; }
        [XmlText]
        public TKodFormularza_CIT_NZI Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CITNZI/")]
    public enum TKodFormularza_CIT_NZI {
        [XmlEnum("CIT/NZI")]
        CITNZI,
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CIT8SP/")]
    public partial class TNaglowek_CIT_8SP {
        public TNaglowek_CIT_8SPKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CIT8SP/")]
    public partial class TNaglowek_CIT_8SPKodFormularza {
        [XmlAttribute]
        public string kodSystemowy { get; set; }
        [XmlAttribute]
        public string wersjaSchemy { get; set; }
        [XmlText]
        public TKodFormularza_CIT_8SP Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CIT8SP/")]
    public enum TKodFormularza_CIT_8SP {
        /// <summary>
        /// CIT-8/SP and CIT-8S below are separate enums in separate namespaces. Their texts differ
        /// only by the slash, so mixing them up would still serialize but name the wrong form.
        /// </summary>
        [XmlEnum("CIT-8/SP")]
        CIT8SP,
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CIT8S/")]
    public partial class TNaglowek_CIT_8S {
        public TNaglowek_CIT_8SKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CIT8S/")]
    public partial class TNaglowek_CIT_8SKodFormularza {
        [XmlAttribute]
        public string kodSystemowy { get; set; }
        [XmlAttribute]
        public string wersjaSchemy { get; set; }
        [XmlText]
        public TKodFormularza_CIT_8S Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CIT8S/")]
    public enum TKodFormularza_CIT_8S {
        [XmlEnum("CIT-8S")]
        CIT8S,
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CITWW/")]
    public partial class TNaglowek_CIT_WW {
        public TNaglowek_CIT_WWKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CITWW/")]
    public partial class TNaglowek_CIT_WWKodFormularza {
        [XmlAttribute]
        public string kodSystemowy { get; set; }
        [XmlAttribute]
        public string wersjaSchemy { get; set; }
        [XmlText]
        public TKodFormularza_CIT_WW Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CITWW/")]
    public enum TKodFormularza_CIT_WW {
        [XmlEnum("CIT/WW")]
        CITWW,
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CITPM/")]
    public partial class TNaglowek_CIT_PM {
        public TNaglowek_CIT_PMKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CITPM/")]
    public partial class TNaglowek_CIT_PMKodFormularza {
        [XmlAttribute]
        public string kodSystemowy { get; set; }
        [XmlAttribute]
        public string wersjaSchemy { get; set; }
        [XmlText]
        public TKodFormularza_CIT_PM Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CITPM/")]
    public enum TKodFormularza_CIT_PM {
        [XmlEnum("CIT/PM")]
        CITPM,
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CITIP/")]
    public partial class TNaglowek_CIT_IP {
        public TNaglowek_CIT_IPKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CITIP/")]
    public partial class TNaglowek_CIT_IPKodFormularza {
        [XmlAttribute]
        public string kodSystemowy { get; set; }
        [XmlAttribute]
        public string wersjaSchemy { get; set; }
        [XmlText]
        public TKodFormularza_CIT_IP Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CITIP/")]
    public enum TKodFormularza_CIT_IP {
        [XmlEnum("CIT/IP")]
        CITIP,
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/01/12/eD/CITF/")]
    public partial class TNaglowek_CIT_F {
        /// <summary>
        /// The CIT/F header and its two choice enums, Item1ChoiceType1 and ItemChoiceType2, share
        /// the CITF namespace.
        /// </summary>
        public TNaglowek_CIT_FKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/01/12/eD/CITF/")]
    public partial class TNaglowek_CIT_FKodFormularza {
        [XmlAttribute]
        public string kodSystemowy { get; set; }
        [XmlAttribute]
        public string wersjaSchemy { get; set; }
        [XmlText]
        public TKodFormularza_CIT_F Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/01/12/eD/CITF/")]
    public enum TKodFormularza_CIT_F {
        [XmlEnum("CIT/F")]
        CITF,
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/SSEA/")]
    public partial class TNaglowek_SSE_A {
        public TNaglowek_SSE_AKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/SSEA/")]
    public partial class TNaglowek_SSE_AKodFormularza {
        [XmlAttribute]
        public string kodSystemowy { get; set; }
        [XmlAttribute]
        public string wersjaSchemy { get; set; }
        [XmlText]
        public TKodFormularza_SSE_A Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/SSEA/")]
    public enum TKodFormularza_SSE_A {
        [XmlEnum("SSE/A")]
        SSEA,
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/SSERA/")]
    public partial class TNaglowek_SSER_A {
        /// <summary>
        /// The SSE-R/A header is kept distinct from SSE-R by namespace as well as by code text.
        /// </summary>
        public TNaglowek_SSER_AKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/SSERA/")]
    public partial class TNaglowek_SSER_AKodFormularza {
        [XmlAttribute]
        public string kodSystemowy { get; set; }
        [XmlAttribute]
        public string wersjaSchemy { get; set; }
        [XmlText]
        public TKodFormularza_SSER_A Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/SSERA/")]
    public enum TKodFormularza_SSER_A {
        [XmlEnum("SSE-R/A")]
        SSERA,
    }

    /// <summary>
    /// IncludeInSchema false keeps this helper enum out of generated schemas. Such an enum backs an
    /// XmlChoiceIdentifier, and its member names must equal the element names of the paired object
    /// member, here P_30 or P_31. Renaming a member changes the element written.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2024/02/08/13272/", IncludeInSchema=false)]
    public enum Item1ChoiceType {
        P_30,
        P_31,
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/01/12/eD/CITF/", IncludeInSchema=false)]
    public enum Item1ChoiceType1 {
        /// <summary>
        /// Member names repeat across these enums, P_28 here and in ItemChoiceType. Each name is
        /// scoped to its enum and to the namespace in its XmlType.
        /// </summary>
        P_26,
        P_28,
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2024/02/08/13272/", IncludeInSchema=false)]
    public enum Item2ChoiceType {
        /// <summary>
        /// P_78 and P_80 are one alternative pair, and Item3ChoiceType's P_79 and P_81 a separate
        /// one. The value chosen names the single element emitted for that slot.
        /// </summary>
        P_78,
        P_80,
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2024/02/08/13272/", IncludeInSchema=false)]
    public enum Item3ChoiceType {
        P_79,
        P_81,
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2024/02/08/13272/", IncludeInSchema=false)]
    public enum Item4ChoiceType {
        P_90,
        P_92,
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2024/02/08/13272/", IncludeInSchema=false)]
    public enum Item5ChoiceType {
        P_91,
        P_93,
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2024/02/08/13272/", IncludeInSchema=false)]
    public enum Item6ChoiceType {
        /// <summary>
        /// As with the other pairs, exactly one of the two names is written per value. The choice
        /// is whichever member the paired identifier holds.
        /// </summary>
        P_247,
        P_248,
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2024/02/08/13272/", IncludeInSchema=false)]
    public enum Item7ChoiceType {
        P_259,
        P_260,
    }

    /// <summary>
    /// A two-way choice between P_28 and P_29 in the declaration's own namespace.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2024/02/08/13272/", IncludeInSchema=false)]
    public enum ItemChoiceType {
        P_28,
        P_29,
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/SSER/", IncludeInSchema=false)]
    public enum ItemChoiceType1 {
        /// <summary>
        /// This choice belongs to the SSER namespace, so it can only pair with members declared in
        /// that namespace's types.
        /// </summary>
        P_45,
        P_46,
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/01/12/eD/CITF/", IncludeInSchema=false)]
    public enum ItemChoiceType2 {
        /// <summary>
        /// A CITF choice between P_25 and P_27, alongside Item1ChoiceType1's P_26 and P_28.
        /// </summary>
        P_25,
        P_27,
    }

    /// <summary>
    /// Backs Zalacznik_CIT_KWPozycjeSzczegolowe.ItemsElementName. For each index i, Items[i] is
    /// written under the element named by ItemsElementName[i], so both arrays must stay aligned.
    /// Items[i] must also match that element's declared type: a string for P_35, P_37, P_45 and
    /// P_47, and a decimal for every other name.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CITKW/", IncludeInSchema=false)]
    public enum ItemsChoiceType {
        P_21,
        P_22,
        P_23,
        P_24,
        P_25,
        P_26,
        P_27,
        P_28,
        P_29,
        P_30,
        P_31,
        P_32,
        P_33,
        P_34,
        P_35,
        P_36,
        P_37,
        P_38,
        P_39,
        P_40,
        P_41,
        P_42,
        P_43,
        P_44,
        P_45,
        P_46,
        P_47,
    }
}
