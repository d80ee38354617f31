/*
 * Maps one XML declaration document onto classes that XmlSerializer can read and write. Deklaracja
 * is the root and holds TNaglowek, two subject sections, a set of detail positions and an optional
 * attachment. Each nested class becomes one element, and its Xml* attributes fix the element
 * names, the namespaces and whether a value is written as an attribute or as text. Several classes
 * set fixed attribute values in property initializers, so a freshly constructed instance already
 * serializes them. Two object-typed Item properties are choices in which the runtime type picks
 * the element name.
 */
namespace eDeklaracje.TaxDeclarationForms.Ift2R_12 {
    using System;
    using System.Xml.Serialization;
    using TAdresZagranicznyKodKraju = eDeklaracje.TaxDeclarationForms.TKodKraju;

    /// <summary>
    /// Root element of the form. AnonymousType plus XmlRoot means that serializing an instance
    /// writes a Deklaracja element in the form's namespace, and the child properties follow in
    /// declaration order.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/10/27/13953/")]
    [XmlRoot(Namespace="http://crd.gov.pl/wzor/2025/10/27/13953/", IsNullable=false)]
    public class Deklaracja {
        public TNaglowek Naglowek { get; set; }

        public DeklaracjaPodmiot1 Podmiot1 { get; set; }

        public DeklaracjaPodmiot2 Podmiot2 { get; set; }

        public DeklaracjaPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }

        /// <summary>
        /// A non-nullable decimal, so the element is always written; it prints 0 if nothing assigns
        /// it.
        /// </summary>
        public decimal Pouczenie { get; set; }

        /// <summary>
        /// A reference-typed property, so XmlSerializer leaves the element out entirely when it is
        /// null.
        /// </summary>
        public DeklaracjaZalaczniki Zalaczniki { get; set; }

    }

    /// <summary>
    /// A named schema type, unlike most classes here. Its sbyte and enum members are value types
    /// and are always emitted, even when left at their defaults.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2025/10/27/13953/")]
    public class TNaglowek {
        public TNaglowekKodFormularza KodFormularza { get; set; }

        /// <summary>
        /// sbyte caps the variant number at the range -128 to 127. Assigning a literal outside that
        /// range does not compile.
        /// </summary>
        public sbyte WariantFormularza { get; set; }

        public TNaglowekCelZlozenia CelZlozenia { get; set; }

        public TNaglowekOkresOd OkresOd { get; set; }

        public TNaglowekOkresDo OkresDo { get; set; }

        public TKodUS KodUrzedu { get; set; }

    }

    /// <summary>
    /// Serializes as one element whose attributes come from the four string properties and whose
    /// text comes from Value.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/10/27/13953/")]
    public class TNaglowekKodFormularza {
        /// <summary>
        /// These initializers make a plain new instance carry the required attribute values. A
        /// caller that only calls the constructor, as KodFormularza() in the declaration builder
        /// does, depends on them.
        /// </summary>
        [XmlAttribute]
        public string kodSystemowy { get; set; } = "IFT-2R (12)";

        [XmlAttribute]
        public string kodPodatku { get; set; } = "CIT";

        [XmlAttribute]
        public string rodzajZobowiazania { get; set; } = "Z";

        [XmlAttribute]
        public string wersjaSchemy { get; set; } = "1-0E";

        /// <summary>
        /// XmlText writes the enum as the element's text, using the name given in its XmlEnum
        /// attribute.
        /// </summary>
        [XmlText]
        public TKodFormularza Value { get; set; }

    }

    /// <summary>
    /// Wraps a single number so it can appear as element text. An unset instance writes 0.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/10/27/13953/")]
    public class TNaglowekCelZlozenia {
        [XmlText]
        public sbyte Value { get; set; }

    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/10/27/13953/")]
    public class TNaglowekOkresOd {
        /// <summary>
        /// DataType "date" writes only the date part, so any time of day in Value is dropped on
        /// output.
        /// </summary>
        [XmlText(DataType="date")]
        public DateTime Value { get; set; }

    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/10/27/13953/")]
    public class TNaglowekOkresDo {
        [XmlText(DataType="date")]
        public DateTime Value { get; set; }

    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2025/10/27/13953/")]
    public enum TKodFormularza {

        /// <summary>
        /// The XML value contains characters that a C# identifier cannot hold, so XmlEnum supplies
        /// the serialized text instead of the member name.
        /// </summary>
        [XmlEnum("IFT-2/IFT-2R")]
        IFT2IFT2R,
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/10/27/13953/")]
    public class DeklaracjaPodmiot1 {
        /// <summary>
        /// A choice: XmlSerializer writes OsobaFizyczna or OsobaNiefizyczna depending on the
        /// runtime type of Item. Assigning an object of any other type makes serialization fail,
        /// and null omits the element.
        /// </summary>
        [XmlElement("OsobaFizyczna", typeof(TIdentyfikatorOsobyFizycznej2))]
        [XmlElement("OsobaNiefizyczna", typeof(TIdentyfikatorOsobyNiefizycznej))]
        public object Item { get; set; }

        public DeklaracjaPodmiot1AdresZamieszkaniaSiedziby AdresZamieszkaniaSiedziby { get; set; }

    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2025/10/27/13953/")]
    public class TIdentyfikatorOsobyFizycznej2 {
        public string NIP { get; set; }

        /// <summary>
        /// DataType "token" marks these strings as xs:token, so the schema expects no leading,
        /// trailing or repeated whitespace.
        /// </summary>
        [XmlElement(DataType="token")]
        public string ImiePierwsze { get; set; }

        [XmlElement(DataType="token")]
        public string Nazwisko { get; set; }

        /// <summary>
        /// A non-nullable DateTime, so it is always written; if never set it comes out as
        /// DateTime.MinValue's date.
        /// </summary>
        [XmlElement(DataType="date")]
        public DateTime DataUrodzenia { get; set; }

    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2025/10/27/13953/")]
    public class TIdentyfikatorOsobyNiefizycznej {
        public string NIP { get; set; }

        [XmlElement(DataType="token")]
        public string PelnaNazwa { get; set; }

    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/10/27/13953/")]
    public class DeklaracjaPodmiot1AdresZamieszkaniaSiedziby {
        /// <summary>
        /// The same choice pattern as Podmiot1.Item: a TAdresPolski1 instance yields AdresPol, a
        /// TAdresZagraniczny instance yields AdresZagr.
        /// </summary>
        [XmlElement("AdresPol", typeof(TAdresPolski1))]
        [XmlElement("AdresZagr", typeof(TAdresZagraniczny))]
        public object Item { get; set; }

        /// <summary>
        /// A fixed attribute value set by the initializer, so it is present without any caller
        /// assigning it.
        /// </summary>
        [XmlAttribute]
        public string rodzajAdresu { get; set; } = "RAD";

    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2025/10/27/13953/")]
    public class TAdresPolski1 {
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
    [XmlType(Namespace="http://crd.gov.pl/wzor/2025/10/27/13953/")]
    public class TAdresZagraniczny {
        /// <summary>
        /// The alias declared at the top resolves this to the shared TKodKraju enum. Being a value
        /// type, it is always emitted.
        /// </summary>
        public TAdresZagranicznyKodKraju KodKraju { get; set; }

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
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/10/27/13953/")]
    public class DeklaracjaPodmiot2 {
        /// <summary>
        /// Both children are reference types and are omitted when null. The declaration builder
        /// sets AdresSiedziby only conditionally.
        /// </summary>
        public DeklaracjaPodmiot2OsobaNieFizZagr OsobaNieFizZagr { get; set; }

        public DeklaracjaPodmiot2AdresSiedziby AdresSiedziby { get; set; }

        /// <summary>
        /// The attribute value comes from the initializer, so every new instance carries it without
        /// the caller setting it.
        /// </summary>
        [XmlAttribute]
        public string rola { get; set; } = "Podatnik (Odbiorca Należności)";

    }

    /// <summary>
    /// Same shape as TIdentyfikatorOsobyNiefizycznej, with one extra SkroconaNazwa element.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2025/10/27/13953/")]
    public class TIdentyfikatorOsobyNiefizycznejZagranicznej {
        public string NIP { get; set; }

        [XmlElement(DataType="token")]
        public string PelnaNazwa { get; set; }

        [XmlElement(DataType="token")]
        public string SkroconaNazwa { get; set; }

    }

    /// <summary>
    /// Each P_ position class from here through P_P follows one pattern: a decimal first element,
    /// whole-number elements, and a typ attribute that defaults to the same value in every class.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/10/27/13953/")]
    public class DeklaracjaPozycjeSzczegoloweP_F {
        /// <summary>
        /// decimal is non-nullable, so this element is always written, as 0 when unset.
        /// </summary>
        public decimal P_F1 { get; set; }

        /// <summary>
        /// Held as a string with DataType "integer": the schema type is xs:integer, while the
        /// string carries the digits without a fixed-width numeric type.
        /// </summary>
        [XmlElement(DataType="integer")]
        public string P_F2 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_F3 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_F4 { get; set; }

        [XmlAttribute]
        public string typ { get; set; } = "G";

    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/10/27/13953/")]
    public class DeklaracjaPozycjeSzczegoloweP_G {
        public decimal P_G1 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_G2 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_G3 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_G4 { get; set; }

        [XmlAttribute]
        public string typ { get; set; } = "G";

    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/10/27/13953/")]
    public class DeklaracjaPozycjeSzczegoloweP_H {
        public decimal P_H1 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_H2 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_H3 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_H4 { get; set; }

        [XmlAttribute]
        public string typ { get; set; } = "G";

    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/10/27/13953/")]
    public class DeklaracjaPozycjeSzczegoloweP_I {
        public decimal P_I1 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_I2 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_I3 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_I4 { get; set; }

        [XmlAttribute]
        public string typ { get; set; } = "G";

    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/10/27/13953/")]
    public class DeklaracjaPozycjeSzczegoloweP_J {
        public decimal P_J1 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_J2 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_J3 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_J4 { get; set; }

        [XmlAttribute]
        public string typ { get; set; } = "G";

    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/10/27/13953/")]
    public class DeklaracjaPozycjeSzczegoloweP_K {
        public decimal P_K1 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_K2 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_K3 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_K4 { get; set; }

        [XmlAttribute]
        public string typ { get; set; } = "G";

    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/10/27/13953/")]
    public class DeklaracjaPozycjeSzczegoloweP_L {
        /// <summary>
        /// P_L, P_M and P_N each carry a fifth integer element; the other position classes stop at
        /// four.
        /// </summary>
        public decimal P_L1 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_L2 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_L3 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_L4 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_L5 { get; set; }

        [XmlAttribute]
        public string typ { get; set; } = "G";

    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/10/27/13953/")]
    public class DeklaracjaPozycjeSzczegoloweP_M {
        public decimal P_M1 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_M2 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_M3 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_M4 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_M5 { get; set; }

        [XmlAttribute]
        public string typ { get; set; } = "G";

    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/10/27/13953/")]
    public class DeklaracjaPozycjeSzczegoloweP_N {
        public decimal P_N1 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_N2 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_N3 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_N4 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_N5 { get; set; }

        [XmlAttribute]
        public string typ { get; set; } = "G";

    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/10/27/13953/")]
    public class DeklaracjaPozycjeSzczegoloweP_O {
        public decimal P_O1 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_O2 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_O3 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_O4 { get; set; }

        [XmlAttribute]
        public string typ { get; set; } = "G";

    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/10/27/13953/")]
    public class DeklaracjaPozycjeSzczegoloweP_P {
        public decimal P_P1 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_P2 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_P3 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_P4 { get; set; }

        [XmlAttribute]
        public string typ { get; set; } = "G";

    }

    /// <summary>
    /// The element name contains a hyphen that a C# identifier cannot hold, and it lives in the
    /// attachment's own namespace, so both are given explicitly here.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/10/27/13953/")]
    public class DeklaracjaZalaczniki {
        [XmlElement("Zalacznik_ORD-ZU", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/ORDZU/")]
        public Zalacznik_ORDZU Zalacznik_ORDZU { get; set; }

    }

    /// <summary>
    /// Carries both XmlType and XmlRoot, so it can be nested under Zalaczniki or serialized on its
    /// own as a root element.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/ORDZU/")]
    [XmlRoot("Zalacznik_ORD-ZU", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/ORDZU/", IsNullable=false)]
    public class Zalacznik_ORDZU {
        public TNaglowek_ORDZU Naglowek { get; set; }

        public Zalacznik_ORDZUPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }

    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/ORDZU/")]
    public class Zalacznik_ORDZUPozycjeSzczegolowe {
        /// <summary>
        /// A plain string, so it is written as xs:string text and omitted when null.
        /// </summary>
        public string P_13 { get; set; }

    }

    /// <summary>
    /// TypeName supplies the hyphenated schema type name that the class name cannot spell.
    /// </summary>
    [Serializable]
    [XmlType(TypeName="TNaglowek_ORD-ZU", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/ORDZU/")]
    public class TNaglowek_ORDZU {

        public TNaglowek_ORDZUKodFormularza KodFormularza { get; set; }

        /// <summary>
        /// Like the main header's variant, limited to the sbyte range.
        /// </summary>
        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/ORDZU/")]
    public class TNaglowek_ORDZUKodFormularza {
        /// <summary>
        /// Initializer defaults, so a plain new instance already carries both attributes.
        /// </summary>
        [XmlAttribute]
        public string kodSystemowy { get; set; } = "ORD-ZU (3)";

        [XmlAttribute]
        public string wersjaSchemy { get; set; } = "10-0E";

        [XmlText]
        public TKodFormularza_ZU Value { get; set; }

    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/ORDZU/")]
    public enum TKodFormularza_ZU {

        /// <summary>
        /// XmlEnum gives the hyphenated text written for this single member.
        /// </summary>
        [XmlEnum("ORD-ZU")]
        ORDZU,
    }
}
