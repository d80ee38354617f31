/*
 * Defines the classes that XmlSerializer maps to and from a CIT-8 declaration: a root Deklaracja
 * holding a header, the filing entity, detail items, instructions and attachments. The attributes
 * fix element and attribute names and namespaces, and some types also fix how their text is
 * written. Constructors preset constant attribute values, so a newly created object serializes
 * with them unless they are overwritten.
 */
namespace eDeklaracje.TaxDeclarationForms.Cit8_27 {
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2019/03/29/7439/")]
    [XmlRoot(Namespace="http://crd.gov.pl/wzor/2019/03/29/7439/", IsNullable=false)]
    public class Deklaracja {

        public TNaglowek Naglowek { get; set; }

        public DeklaracjaPodmiot1 Podmiot1 { get; set; }

        public PozycjeSzczegolowe PozycjeSzczegolowe { get; set; }

        public decimal Pouczenia { get; set; }

        public DeklaracjaZalaczniki Zalaczniki { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2019/03/29/7439/")]
    public class TNaglowek {

        public TNaglowekKodFormularza KodFormularza { get; set; }

        public byte WariantFormularza { get; set; }

        public TNaglowekCelZlozenia CelZlozenia { get; set; }

        public TNaglowekOkresOd OkresOd { get; set; }

        public TNaglowekOkresDo OkresDo { get; set; }

        public TKodUS KodUrzedu { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2019/03/29/7439/")]
    public class TNaglowekKodFormularza {

        /// <summary>
        /// Presets the four form-code attributes written on KodFormularza.
        /// </summary>
        public TNaglowekKodFormularza() {
            this.kodSystemowy = "CIT-8 (27)";
            this.kodPodatku = "CIT";
            this.rodzajZobowiazania = "Z";
            this.wersjaSchemy = "1-0E";
        }

        [XmlAttribute]
        public string kodSystemowy { get; set; }

        [XmlAttribute]
        public string kodPodatku { get; set; }

        [XmlAttribute]
        public string rodzajZobowiazania { get; set; }

        [XmlAttribute]
        public string wersjaSchemy { get; set; }

        /// <summary>
        /// The enum becomes the element's text content, written under its XmlEnum name.
        /// </summary>
        [XmlText]
        public TKodFormularza Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2019/03/29/7439/")]
    public enum TKodFormularza {

        /// <summary>
        /// Serialized as "CIT-8", since a C# identifier cannot contain a hyphen.
        /// </summary>
        [XmlEnum("CIT-8")]
        CIT8,
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2019/03/29/7439/")]
    public class TNaglowekCelZlozenia {

        [XmlText]
        public sbyte Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2019/03/29/7439/")]
    public class TNaglowekOkresOd {

        /// <summary>
        /// DataType "date" writes only the calendar date, in xs:date form, with no time part.
        /// </summary>
        [XmlText(DataType="date")]
        public DateTime Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2019/03/29/7439/")]
    public class TNaglowekOkresDo {

        [XmlText(DataType="date")]
        public DateTime Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2019/03/29/7439/")]
    public class DeklaracjaPodmiot1 {

        public DeklaracjaPodmiot1() {
            // Presets the role attribute written on Podmiot1.
            this.rola = "Podatnik";
        }

        public TIdentyfikatorOsobyNiefizycznej OsobaNiefizyczna { get; set; }

        public TOsobaNiefizycznaAdresSiedziby AdresSiedziby { get; set; }

        [XmlAttribute]
        public string rola { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2019/03/29/7439/")]
    public class TOsobaNiefizycznaAdresSiedziby {

        /// <summary>
        /// Item holds either a TAdresPolski or a TAdresZagraniczny, and the serializer picks
        /// AdresPol or AdresZagr from its runtime type; any other type causes serialization to
        /// fail.
        /// </summary>
        [XmlElement("AdresPol", typeof(TAdresPolski))]
        [XmlElement("AdresZagr", typeof(TAdresZagraniczny))]
        public object Item { get; set; }
    }

    /// <summary>
    /// Members of this type are written in a different namespace from the declaration, which is why
    /// the NIP lookup matches on local name only.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/")]
    public class TIdentyfikatorOsobyNiefizycznej {

        public string NIP { get; set; }

        /// <summary>
        /// Written as an xs:token.
        /// </summary>
        [XmlElement(DataType="token")]
        public string PelnaNazwa { get; set; }
    }
}
