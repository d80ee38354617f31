/*
 * Describes, as classes and enums mapped by XmlSerializer attributes, the XML of one IFT-2R
 * declaration edition plus an ORD-ZU attachment, all in one XML namespace. A Deklaracja root holds
 * a header, two parties, a detail positions block and a Pouczenie value. Each party chooses
 * between alternative identity or address types through object-typed Item properties. Fixed codes
 * such as the system code, schema version, address kind and position labels come from property
 * initializers, so a freshly constructed object already serializes them. Value-type members have
 * no Specified flag, so they are always written, at their default when never set.
 */
namespace eDeklaracje.TaxDeclarationForms.Ift2R_7 {
    using System;
    using System.Xml.Serialization;

    // No caller names this edition's XML namespace, so a local one is used (ORD-ZU parts too).
    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/ift-2r-7/")]
    [XmlRoot(Namespace="http://crd.gov.pl/wzor/ift-2r-7/", IsNullable=false)]
    public class Deklaracja {
        public TNaglowek Naglowek { get; set; }

        public DeklaracjaPodmiot1 Podmiot1 { get; set; }

        public DeklaracjaPodmiot2 Podmiot2 { get; set; }

        public PozycjeSzczegolowe PozycjeSzczegolowe { get; set; }

        /// <summary>
        /// A decimal, so the element is always emitted; an instance that never sets it writes 0.
        /// </summary>
        public decimal Pouczenie { get; set; }

    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/ift-2r-7/")]
    public class TNaglowek {
        public TNaglowekKodFormularza KodFormularza { get; set; }

        /// <summary>
        /// Written as a plain number; left unset it writes 0.
        /// </summary>
        public sbyte WariantFormularza { get; set; }

        public TNaglowekCelZlozenia CelZlozenia { get; set; }

        public TNaglowekOkresOd OkresOd { get; set; }

        public TNaglowekOkresDo OkresDo { get; set; }

        public TKodUS KodUrzedu { get; set; }

    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/ift-2r-7/")]
    public class TNaglowekKodFormularza {
        [XmlAttribute]
        public string kodSystemowy { get; set; } = "IFT-2R (7)";

        [XmlAttribute]
        public string kodPodatku { get; set; } = "CIT";

        [XmlAttribute]
        public string rodzajZobowiazania { get; set; } = "Z";

        [XmlAttribute]
        public string wersjaSchemy { get; set; } = "1-0E";

        [XmlText]
        public TKodFormularza Value { get; set; }

    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/ift-2r-7/")]
    public class TNaglowekCelZlozenia {
        [XmlText]
        public sbyte Value { get; set; }

    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/ift-2r-7/")]
    public class TNaglowekOkresOd {
        /// <summary>
        /// DataType date writes only the calendar part of the DateTime: a value at 15:30 on some
        /// day is written as that day's yyyy-MM-dd, and the time is dropped. OkresDo below works
        /// the same way.
        /// </summary>
        [XmlText(DataType="date")]
        public DateTime Value { get; set; }

    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/ift-2r-7/")]
    public class TNaglowekOkresDo {
        [XmlText(DataType="date")]
        public DateTime Value { get; set; }

    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/ift-2r-7/")]
    public enum TKodFormularza {

        [XmlEnum("IFT-2/IFT-2R")]
        IFT2IFT2R,
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/ift-2r-7/")]
    public class DeklaracjaPodmiot1 {
        /// <summary>
        /// The element name follows the runtime type of Item. A TIdentyfikatorOsobyFizycznej2 is
        /// written as OsobaFizyczna and a TIdentyfikatorOsobyNiefizycznej as OsobaNiefizyczna. Null
        /// omits the element, and an object of any other type cannot be serialized.
        /// </summary>
        [XmlElement("OsobaFizyczna", typeof(TIdentyfikatorOsobyFizycznej2))]
        [XmlElement("OsobaNiefizyczna", typeof(TIdentyfikatorOsobyNiefizycznej))]
        public object Item { get; set; }

        public DeklaracjaPodmiot1AdresZamieszkaniaSiedziby AdresZamieszkaniaSiedziby { get; set; }

    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/ift-2r-7/")]
    public class TIdentyfikatorOsobyFizycznej2 {
        public string NIP { get; set; }

        [XmlElement(DataType="token")]
        public string ImiePierwsze { get; set; }

        [XmlElement(DataType="token")]
        public string Nazwisko { get; set; }

        /// <summary>
        /// There is no Specified flag, so a birth date that was never set is still written, as
        /// 0001-01-01.
        /// </summary>
        [XmlElement(DataType="date")]
        public DateTime DataUrodzenia { get; set; }

    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/ift-2r-7/")]
    public class TIdentyfikatorOsobyNiefizycznej {
        public string NIP { get; set; }

        [XmlElement(DataType="token")]
        public string PelnaNazwa { get; set; }

    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/ift-2r-7/")]
    public class DeklaracjaPodmiot1AdresZamieszkaniaSiedziby {
        /// <summary>
        /// Same runtime-type choice as the party identity: a TAdresPolski is written as AdresPol
        /// and a TAdresZagraniczny as AdresZagr.
        /// </summary>
        [XmlElement("AdresPol", typeof(TAdresPolski))]
        [XmlElement("AdresZagr", typeof(TAdresZagraniczny))]
        public object Item { get; set; }

        /// <summary>
        /// The attribute sits on the wrapper element. Its initializer keeps it present unless it is
        /// set to null, which drops it.
        /// </summary>
        [XmlAttribute]
        public string rodzajAdresu { get; set; } = "RAD";

    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/ift-2r-7/")]
    public class TAdresPolski {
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

        [XmlElement(DataType="token")]
        public string Poczta { get; set; }

    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/ift-2r-7/")]
    public class TAdresZagraniczny {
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
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/ift-2r-7/")]
    public class DeklaracjaPodmiot2 {
        public DeklaracjaPodmiot2OsobaNieFizZagr OsobaNieFizZagr { get; set; }

        public DeklaracjaPodmiot2AdresSiedziby AdresSiedziby { get; set; }

        /// <summary>
        /// A fixed role attribute on the second party element, present on every new instance.
        /// </summary>
        [XmlAttribute]
        public string rola { get; set; } = "Podatnik (Odbiorca Należności)";

    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/ift-2r-7/")]
    public class DeklaracjaPodmiot2AdresSiedziby : TAdresZagraniczny {
        [XmlAttribute]
        public string rodzajAdresu { get; set; } = "RAD";

    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/ift-2r-7/")]
    public class TIdentyfikatorOsobyNiefizycznejZagranicznej {
        public string NIP { get; set; }

        [XmlElement(DataType="token")]
        public string PelnaNazwa { get; set; }

        [XmlElement(DataType="token")]
        public string SkroconaNazwa { get; set; }

    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/ift-2r-7/")]
    public class DeklaracjaPodmiot2OsobaNieFizZagr : TIdentyfikatorOsobyNiefizycznejZagranicznej {
        public DeklaracjaPodmiot2OsobaNieFizZagrRodzajIdentyfikacji RodzajIdentyfikacji { get; set; }

        public DeklaracjaPodmiot2OsobaNieFizZagrNumerIdentyfikacyjnyPodatnika NumerIdentyfikacyjnyPodatnika { get; set; }

        public DeklaracjaPodmiot2OsobaNieFizZagrKodKrajuWydania KodKrajuWydania { get; set; }

    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/ift-2r-7/")]
    public class DeklaracjaPodmiot2OsobaNieFizZagrRodzajIdentyfikacji {
        /// <summary>
        /// poz tags the element with its form position. Each of the three position classes fixes
        /// its own label (P_23, P_24, P_25) and keeps the actual value as element text.
        /// </summary>
        [XmlAttribute]
        public string poz { get; set; } = "P_23";

        /// <summary>
        /// Written as a plain number in the element text: 1 yields text 1 alongside poz P_23, and
        /// an unset value yields 0.
        /// </summary>
        [XmlText]
        public sbyte Value { get; set; }

    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/ift-2r-7/")]
    public class DeklaracjaPodmiot2OsobaNieFizZagrNumerIdentyfikacyjnyPodatnika {
        [XmlAttribute]
        public string poz { get; set; } = "P_24";

        [XmlText]
        public string Value { get; set; }

    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/ift-2r-7/")]
    public class DeklaracjaPodmiot2OsobaNieFizZagrKodKrajuWydania {
        [XmlAttribute]
        public string poz { get; set; } = "P_25";

        [XmlText]
        public TKodKraju Value { get; set; }

    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/ift-2r-7/")]
    public class PozycjeSzczegolowe {
        /// <summary>
        /// Both are value types and always written, so an instance with neither set emits 0 and
        /// 0001-01-01.
        /// </summary>
        public sbyte P_117 { get; set; }

        [XmlElement(DataType="date")]
        public DateTime P_119 { get; set; }

    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/ift-2r-7/")]
    public class Zalacznik_ORDZU {
        public TNaglowek_ORDZU Naglowek { get; set; }

        public Zalacznik_ORDZUPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }

    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/ift-2r-7/")]
    public class Zalacznik_ORDZUPozycjeSzczegolowe {
        /// <summary>
        /// P_13 holds free text as element content. A null P_13 leaves the positions element empty.
        /// </summary>
        public Zalacznik_ORDZUPozycjeSzczegoloweP_13 P_13 { get; set; }

    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/ift-2r-7/")]
    public class Zalacznik_ORDZUPozycjeSzczegoloweP_13 {
        [XmlText]
        public string Value { get; set; }

    }

    /// <summary>
    /// TypeName gives the XML type a hyphenated name, which a C# identifier cannot hold.
    /// </summary>
    [Serializable]
    [XmlType(TypeName="TNaglowek_ORD-ZU", Namespace="http://crd.gov.pl/wzor/ift-2r-7/")]
    public class TNaglowek_ORDZU {

        public TNaglowek_ORDZUKodFormularza KodFormularza { get; set; }

        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/ift-2r-7/")]
    public class TNaglowek_ORDZUKodFormularza {
        /// <summary>
        /// Initializers fix the system code and schema version, so only the variant in the header
        /// needs setting.
        /// </summary>
        [XmlAttribute]
        public string kodSystemowy { get; set; } = "ORD-ZU (3)";

        [XmlAttribute]
        public string wersjaSchemy { get; set; } = "5-0E";

        [XmlText]
        public TKodFormularza_ZU Value { get; set; }

    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/ift-2r-7/")]
    public enum TKodFormularza_ZU {

        [XmlEnum("ORD-ZU")]
        ORDZU,
    }
}
