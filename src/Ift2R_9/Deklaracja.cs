/*
 * Defines the XmlSerializer-mapped classes for this IFT-2R edition, which DeclarationConstructor
 * fills and serializes. The declaration types share one XML namespace, while the two ORD-ZU header
 * types declare a separate ORD-ZU namespace for their XML types. Fixed codes come from property
 * initializers. The two object-typed Item properties pick an element name from the runtime type of
 * the assigned value, and value-type members are always written because none has a Specified flag.
 */
namespace eDeklaracje.TaxDeclarationForms.Ift2R_9 {
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2019/12/11/8929/")]
    [XmlRoot(Namespace="http://crd.gov.pl/wzor/2019/12/11/8929/", IsNullable=false)]
    public class Deklaracja {
        public TNaglowek Naglowek { get; set; }

        public DeklaracjaPodmiot1 Podmiot1 { get; set; }

        public DeklaracjaPodmiot2 Podmiot2 { get; set; }

        public PozycjeSzczegolowe PozycjeSzczegolowe { get; set; }

        /// <summary>
        /// DeclarationConstructor sets this to 1. Being a decimal, it is always written.
        /// </summary>
        public decimal Pouczenie { get; set; }

        /// <summary>
        /// Construct leaves this null, so no Zalaczniki element is written.
        /// </summary>
        public DeklaracjaZalaczniki Zalaczniki { get; set; }

    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2019/12/11/8929/")]
    public class TNaglowek {
        public TNaglowekKodFormularza KodFormularza { get; set; }

        /// <summary>
        /// DeclarationConstructor writes 9 here.
        /// </summary>
        public sbyte WariantFormularza { get; set; }

        public TNaglowekCelZlozenia CelZlozenia { get; set; }

        public TNaglowekOkresOd OkresOd { get; set; }

        public TNaglowekOkresDo OkresDo { get; set; }

        public TKodUS KodUrzedu { get; set; }

    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2019/12/11/8929/")]
    public class TNaglowekKodFormularza {
        [XmlAttribute]
        public string kodSystemowy { get; set; } = "IFT-2R (9)";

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
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2019/12/11/8929/")]
    public class TNaglowekCelZlozenia {
        [XmlText]
        public sbyte Value { get; set; }

    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2019/12/11/8929/")]
    public class TNaglowekOkresOd {
        /// <summary>
        /// DataType date keeps only the calendar part, so the OkresOd and OkresDo defaults built by
        /// DeclarationConstructor serialize as plain dates.
        /// </summary>
        [XmlText(DataType="date")]
        public DateTime Value { get; set; }

    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2019/12/11/8929/")]
    public class TNaglowekOkresDo {
        [XmlText(DataType="date")]
        public DateTime Value { get; set; }

    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2019/12/11/8929/")]
    public class DeklaracjaPodmiot1 {
        /// <summary>
        /// OsobaFizyczna or OsobaNiefizyczna is chosen by the runtime type of Item. Null, which
        /// DeclarationConstructor leaves when P008 is neither 1 nor 2, omits the element.
        /// </summary>
        [XmlElement("OsobaFizyczna", typeof(TIdentyfikatorOsobyFizycznej2))]
        [XmlElement("OsobaNiefizyczna", typeof(TIdentyfikatorOsobyNiefizycznej))]
        public object Item { get; set; }

        public DeklaracjaPodmiot1AdresZamieszkaniaSiedziby AdresZamieszkaniaSiedziby { get; set; }

    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2019/12/11/8929/")]
    public class TIdentyfikatorOsobyFizycznej2 {
        public string NIP { get; set; }

        [XmlElement(DataType="token")]
        public string ImiePierwsze { get; set; }

        [XmlElement(DataType="token")]
        public string Nazwisko { get; set; }

        /// <summary>
        /// Always written. If P009_3 does not convert to a date, the value serialized is whatever
        /// the converter returned.
        /// </summary>
        [XmlElement(DataType="date")]
        public DateTime DataUrodzenia { get; set; }

    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2019/12/11/8929/")]
    public class TIdentyfikatorOsobyNiefizycznej {
        public string NIP { get; set; }

        [XmlElement(DataType="token")]
        public string PelnaNazwa { get; set; }

    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2019/12/11/8929/")]
    public class TAdres1 {
        /// <summary>
        /// Same runtime-type choice as the party identity, with AdresPol mapped to TAdresPolski1
        /// and AdresZagr to TAdresZagraniczny.
        /// </summary>
        [XmlElement("AdresPol", typeof(TAdresPolski1))]
        [XmlElement("AdresZagr", typeof(TAdresZagraniczny))]
        public object Item { get; set; }

    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2019/12/11/8929/")]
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
    [XmlType(Namespace="http://crd.gov.pl/wzor/2019/12/11/8929/")]
    public class TAdresZagraniczny {
        /// <summary>
        /// DeclarationConstructor sets this by Enum.Parse of the country field and leaves the
        /// default when parsing fails.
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
    [XmlType(Namespace="http://crd.gov.pl/wzor/2019/12/11/8929/")]
    public class TAdresZagraniczny1 {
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
    [XmlType(Namespace="http://crd.gov.pl/wzor/2019/12/11/8929/")]
    public class TIdentyfikatorOsobyNiefizycznejZagranicznej {
        public string NIP { get; set; }

        [XmlElement(DataType="token")]
        public string PelnaNazwa { get; set; }

        [XmlElement(DataType="token")]
        public string SkroconaNazwa { get; set; }

    }

    [Serializable]
    [XmlType(TypeName="TNaglowek_ORD-ZU", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/ORDZU/")]
    public class TNaglowek_ORDZU {

        public TNaglowek_ORDZUKodFormularza KodFormularza { get; set; }

        /// <summary>
        /// NaglowekORDZU in DeclarationConstructor sets this to 3.
        /// </summary>
        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/ORDZU/")]
    public class TNaglowek_ORDZUKodFormularza {
        /// <summary>
        /// Initializers fix the system code and schema version 8-0E, so a new instance needs no
        /// further setup.
        /// </summary>
        [XmlAttribute]
        public string kodSystemowy { get; set; } = "ORD-ZU (3)";

        [XmlAttribute]
        public string wersjaSchemy { get; set; } = "8-0E";

        [XmlText]
        public TKodFormularza_ZU Value { get; set; }

    }
}
