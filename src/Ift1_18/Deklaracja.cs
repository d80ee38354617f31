/*
 * Declares the XmlSerializer-mapped types for the IFT-1 variant 18 declaration. The root
 * Deklaracja element holds a header, first and second subject, detail positions, an instruction
 * value and attachments. Most types use the form's XML namespace, while the ORD-ZU header types
 * use a separate domain namespace. Property initializers set the fixed attribute values, so any
 * new instance serializes them without further code. The single-member enums serialize through
 * their XmlEnum text, because each enum's default value is that member.
 */
namespace eDeklaracje.TaxDeclarationForms.Ift1_18 {
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// AnonymousType maps the root to the schema's inline element type rather than to a named type.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/10/27/13950/")]
    [XmlRoot(Namespace="http://crd.gov.pl/wzor/2025/10/27/13950/", IsNullable=false)]
    public class Deklaracja {

        public TNaglowek Naglowek { get; set; }

        public DeklaracjaPodmiot1 Podmiot1 { get; set; }

        public DeklaracjaPodmiot2 Podmiot2 { get; set; }

        public DeklaracjaPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }

        /// <summary>
        /// Pouczenie is a decimal value type, so it is always written; the constructor sets it to
        /// 1.
        /// </summary>
        public decimal Pouczenie { get; set; }

        public DeklaracjaZalaczniki Zalaczniki { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2025/10/27/13950/")]
    public class TNaglowek {

        public TNaglowekKodFormularza KodFormularza { get; set; }

        /// <summary>
        /// Written as a plain number; the IFT-1 constructor sets it to 18.
        /// </summary>
        public sbyte WariantFormularza { get; set; }

        public TNaglowekCelZlozenia CelZlozenia { get; set; }

        public TNaglowekOkresOd OkresOd { get; set; }

        public TNaglowekOkresDo OkresDo { get; set; }

        /// <summary>
        /// KodUrzedu is an enum and therefore a value type, so it is always written, even when
        /// parsing failed and it holds the default member.
        /// </summary>
        public TKodUS KodUrzedu { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/10/27/13950/")]
    public class TNaglowekKodFormularza {

        /// <summary>
        /// These four initializers produce the header's fixed attributes on every new instance, so
        /// changing them changes the form identification that is emitted.
        /// </summary>
        [XmlAttribute]
        public string kodSystemowy { get; set; } = "IFT-1 (18)";

        [XmlAttribute]
        public string kodPodatku { get; set; } = "PIT";

        [XmlAttribute]
        public string rodzajZobowiazania { get; set; } = "Z";

        [XmlAttribute]
        public string wersjaSchemy { get; set; } = "1-0E";

        /// <summary>
        /// The enum's default value is its single member, so an untouched instance emits
        /// "IFT-1/IFT-1R" as text.
        /// </summary>
        [XmlText]
        public TKodFormularza Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2025/10/27/13950/")]
    public enum TKodFormularza {

        /// <summary>
        /// XmlEnum supplies the schema text, which contains a slash and hyphens that a C#
        /// identifier cannot hold.
        /// </summary>
        [XmlEnum("IFT-1/IFT-1R")]
        IFT1IFT1R,
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/10/27/13950/")]
    public class TNaglowekCelZlozenia {

        [XmlText]
        public sbyte Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/10/27/13950/")]
    public class TNaglowekOkresOd {

        /// <summary>
        /// The "date" data type writes only the date part, with no time or offset.
        /// </summary>
        [XmlText(DataType="date")]
        public DateTime Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/10/27/13950/")]
    public class TNaglowekOkresDo {

        [XmlText(DataType="date")]
        public DateTime Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/10/27/13950/")]
    public class DeklaracjaPodmiot1 {

        /// <summary>
        /// The serializer picks the element name from the runtime type of Item: OsobaFizyczna or
        /// OsobaNiefizyczna. A null Item writes neither element, and an object of any other type
        /// makes serialization throw.
        /// </summary>
        [XmlElement("OsobaFizyczna", typeof(TIdentyfikatorOsobyFizycznej2))]
        [XmlElement("OsobaNiefizyczna", typeof(TIdentyfikatorOsobyNiefizycznej))]
        public object Item { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2025/10/27/13950/")]
    public class TIdentyfikatorOsobyFizycznej2 {

        public string NIP { get; set; }

        [XmlElement(DataType="token")]
        public string ImiePierwsze { get; set; }

        [XmlElement(DataType="token")]
        public string Nazwisko { get; set; }

        /// <summary>
        /// DataUrodzenia is a DateTime value, so it is always written, whatever the converter
        /// returned for a missing birth date.
        /// </summary>
        [XmlElement(DataType="date")]
        public DateTime DataUrodzenia { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2025/10/27/13950/")]
    public class TIdentyfikatorOsobyNiefizycznej {

        public string NIP { get; set; }

        [XmlElement(DataType="token")]
        public string PelnaNazwa { get; set; }
    }

    // The constructor leaves Podmiot2 out (it returns null).
    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/10/27/13950/")]
    public class DeklaracjaPodmiot2 {
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/10/27/13950/")]
    public class DeklaracjaPozycjeSzczegolowe {

        /// <summary>
        /// Null arrays are omitted. Each element of a non-null array is written as its own repeated
        /// element, with no wrapper.
        /// </summary>
        [XmlElement("P_N")]
        public DeklaracjaPozycjeSzczegoloweP_N[] P_N { get; set; }

        [XmlElement("P_O")]
        public DeklaracjaPozycjeSzczegoloweP_O[] P_O { get; set; }

        [XmlElement("P_P")]
        public DeklaracjaPozycjeSzczegoloweP_P[] P_P { get; set; }

        /// <summary>
        /// These are value types with no Specified flag, so both dates are always written.
        /// </summary>
        [XmlElement(DataType="date")]
        public DateTime P_74 { get; set; }

        [XmlElement(DataType="date")]
        public DateTime P_75 { get; set; }
    }

    /// <summary>
    /// TypeName maps the hyphenated schema type name, which is not a valid C# identifier. The
    /// namespace places the ORD-ZU header outside the form's namespace.
    /// </summary>
    [Serializable]
    [XmlType(TypeName="TNaglowek_ORD-ZU", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/ORDZU/")]
    public class TNaglowek_ORDZU {

        public TNaglowek_ORDZUKodFormularza KodFormularza { get; set; }

        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/ORDZU/")]
    public class TNaglowek_ORDZUKodFormularza {

        /// <summary>
        /// Fixed ORD-ZU identification attributes, set on every new instance.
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

        [XmlEnum("ORD-ZU")]
        ORDZU,
    }
}
