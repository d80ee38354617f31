/*
 * Maps the PIT-11 (22) declaration to and from XML through XmlSerializer. Deklaracja is the root,
 * and each nested class becomes an element, attribute or text node in the form's namespace. The
 * exceptions are the two identifier classes and the attachments, which are written in their own
 * namespaces. The header and subject classes preset fixed attribute values in their constructors,
 * so a newly built object already carries them when it is serialized. Classes that hold a single
 * XmlText Value stand for elements whose text is their whole content.
 */
namespace eDeklaracje.TaxDeclarationForms.Pit11_22.Sekwencja {
    using System;
    using System.Xml.Serialization;
    using eDeklaracje.TaxDeclarationForms.Pit11_22.Sekwencja.Zalaczniki;

    /// <summary>
    /// IsNullable=false means a null root is not written as an xsi:nil element. AnonymousType means
    /// the element is bound to no named schema type.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2013/10/11/1327/")]
    [XmlRoot(Namespace="http://crd.gov.pl/wzor/2013/10/11/1327/", IsNullable=false)]
    public class Deklaracja {

        public TNaglowek Naglowek { get; set; }

        public DeklaracjaPodmiot1 Podmiot1 { get; set; }

        public DeklaracjaPodmiot2 Podmiot2 { get; set; }

        public PozycjeSzczegolowe PozycjeSzczegolowe { get; set; }

        /// <summary>
        /// A null Zalaczniki leaves the element out entirely, because XmlSerializer skips null
        /// reference properties that are not marked nullable.
        /// </summary>
        public DeklaracjaZalaczniki Zalaczniki { get; set; }
    }

    /// <summary>
    /// This is a named schema type, since it does not set AnonymousType, so its XML type name is
    /// TNaglowek.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2013/10/11/1327/")]
    public class TNaglowek {

        public TNaglowekKodFormularza KodFormularza { get; set; }

        /// <summary>
        /// An sbyte holds -128 to 127. As a value type with no Specified flag, it is always
        /// written, and it is written as 0 when never set.
        /// </summary>
        public sbyte WariantFormularza { get; set; }

        public TNaglowekCelZlozenia CelZlozenia { get; set; }

        /// <summary>
        /// DataType gYear keeps the year as a string and writes the text as given. The caller must
        /// supply a valid year, such as 2013.
        /// </summary>
        [XmlElement(DataType="gYear")]
        public string Rok { get; set; }

        public TKodUS KodUrzedu { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2013/10/11/1327/")]
    public class TNaglowekKodFormularza {

        /// <summary>
        /// Presets all four attributes. No DefaultValue is declared, so each one is always written
        /// unless a caller sets it to null.
        /// </summary>
        public TNaglowekKodFormularza() {
            this.kodSystemowy = "PIT-11 (22)";
            this.kodPodatku = "PIT";
            this.rodzajZobowiazania = "Z";
            this.wersjaSchemy = "1-0E";
        }

        [XmlAttribute]
        public string kodSystemowy { get; set; }

        [XmlAttribute]
        public string kodPodatku { get; set; }

        [XmlAttribute(DataType="token")]
        public string rodzajZobowiazania { get; set; }

        [XmlAttribute]
        public string wersjaSchemy { get; set; }

        /// <summary>
        /// The enum becomes the element's text, and XmlEnum maps PIT11 to the text PIT-11. Reading
        /// any other text makes deserialization throw.
        /// </summary>
        [XmlText]
        public TKodFormularza Value { get; set; }
    }

    /// <summary>
    /// PIT11 is the only member and has the value 0, so a default-constructed KodFormularza already
    /// carries it.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2013/10/11/1327/")]
    public enum TKodFormularza {

        [XmlEnum("PIT-11")]
        PIT11,
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2013/10/11/1327/")]
    public class TNaglowekCelZlozenia {

        /// <summary>
        /// The element's text is parsed as an sbyte, so non-numeric or out-of-range text makes
        /// deserialization fail.
        /// </summary>
        [XmlText]
        public sbyte Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2013/10/11/1327/")]
    public class DeklaracjaPodmiot1 {

        /// <summary>
        /// Presets rola so that every serialized Podmiot1 carries the attribute unless a caller
        /// changes it.
        /// </summary>
        public DeklaracjaPodmiot1() {
            this.rola = "Płatnik";
        }

        /// <summary>
        /// The runtime type of Item chooses the element name. A TIdentyfikatorOsobyFizycznej2 is
        /// written as OsobaFizyczna and a TIdentyfikatorOsobyNiefizycznej as OsobaNiefizyczna. Any
        /// other type makes serialization throw.
        /// </summary>
        [XmlElement("OsobaFizyczna", typeof(TIdentyfikatorOsobyFizycznej2))]
        [XmlElement("OsobaNiefizyczna", typeof(TIdentyfikatorOsobyNiefizycznej))]
        public object Item { get; set; }

        [XmlAttribute]
        public string rola { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2013/10/11/1327/")]
    public class DeklaracjaPodmiot2 {

        /// <summary>
        /// Presets rola so that every serialized Podmiot2 carries the attribute unless a caller
        /// changes it.
        /// </summary>
        public DeklaracjaPodmiot2() {
            this.rola = "Podatnik";
        }

        public DeklaracjaPodmiot2OsobaFizyczna OsobaFizyczna { get; set; }

        public DeklaracjaPodmiot2AdresZamieszkania AdresZamieszkania { get; set; }

        [XmlAttribute]
        public string rola { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2013/10/11/1327/")]
    public class DeklaracjaPodmiot2OsobaFizyczna {

        /// <summary>
        /// Both choices are strings, so the runtime type cannot tell them apart. The serializer
        /// reads ItemElementName to choose between writing a NIP element and a PESEL element, and
        /// it sets ItemElementName when reading.
        /// </summary>
        [XmlElement("NIP", typeof(string))]
        [XmlElement("PESEL", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item { get; set; }

        /// <summary>
        /// XmlIgnore keeps the selector out of the XML. Its member names must match the element
        /// names listed on Item. It defaults to NIP, its first member.
        /// </summary>
        [XmlIgnore]
        public ItemChoiceType ItemElementName { get; set; }

        public DeklaracjaPodmiot2OsobaFizycznaNrId NrId { get; set; }

        public DeklaracjaPodmiot2OsobaFizycznaRodzajNrId RodzajNrId { get; set; }

        public DeklaracjaPodmiot2OsobaFizycznaKodKrajuWydania KodKrajuWydania { get; set; }

        [XmlElement(DataType="token")]
        public string Nazwisko { get; set; }

        [XmlElement(DataType="token")]
        public string ImiePierwsze { get; set; }

        /// <summary>
        /// DataType date writes only the date part, as yyyy-MM-dd, and drops the time. The property
        /// is not nullable, so an unset value is written as 0001-01-01.
        /// </summary>
        [XmlElement(DataType="date")]
        public DateTime DataUrodzenia { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2013/10/11/1327/")]
    public class DeklaracjaPodmiot2AdresZamieszkania {

        /// <summary>
        /// Presets rodzajAdresu so that the attribute is always written unless a caller changes it.
        /// </summary>
        public DeklaracjaPodmiot2AdresZamieszkania() {
            this.rodzajAdresu = "RAD";
        }

        public DeklaracjaPodmiot2AdresZamieszkaniaKodKraju KodKraju { get; set; }

        [XmlElement(DataType="token")]
        public string Wojewodztwo { get; set; }

        [XmlElement(DataType="token")]
        public string Powiat { get; set; }

        [XmlElement(DataType="token")]
        public string Gmina { get; set; }

        public DeklaracjaPodmiot2AdresZamieszkaniaUlica Ulica { get; set; }

        public DeklaracjaPodmiot2AdresZamieszkaniaNrDomu NrDomu { get; set; }

        public DeklaracjaPodmiot2AdresZamieszkaniaNrLokalu NrLokalu { get; set; }

        public DeklaracjaPodmiot2AdresZamieszkaniaMiejscowosc Miejscowosc { get; set; }

        public DeklaracjaPodmiot2AdresZamieszkaniaKodPocztowy KodPocztowy { get; set; }

        [XmlElement(DataType="token")]
        public string Poczta { get; set; }

        [XmlAttribute]
        public string rodzajAdresu { get; set; }
    }

    /// <summary>
    /// This and the wrappers below hold only an XmlText Value, so each element carries plain text
    /// with no attributes or children. A null wrapper omits its element.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2013/10/11/1327/")]
    public class DeklaracjaPodmiot2OsobaFizycznaNrId {

        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2013/10/11/1327/")]
    public class DeklaracjaPodmiot2OsobaFizycznaRodzajNrId {

        [XmlText]
        public sbyte Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2013/10/11/1327/")]
    public class DeklaracjaPodmiot2OsobaFizycznaKodKrajuWydania {

        [XmlText]
        public TKodKraju Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2013/10/11/1327/")]
    public class DeklaracjaPodmiot2AdresZamieszkaniaKodKraju {

        [XmlText]
        public TKodKraju Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2013/10/11/1327/")]
    public class DeklaracjaPodmiot2AdresZamieszkaniaUlica {

        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2013/10/11/1327/")]
    public class DeklaracjaPodmiot2AdresZamieszkaniaNrDomu {

        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2013/10/11/1327/")]
    public class DeklaracjaPodmiot2AdresZamieszkaniaNrLokalu {

        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2013/10/11/1327/")]
    public class DeklaracjaPodmiot2AdresZamieszkaniaMiejscowosc {

        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2013/10/11/1327/")]
    public class DeklaracjaPodmiot2AdresZamieszkaniaKodPocztowy {

        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2013/10/11/1327/")]
    public class DeklaracjaZalaczniki {

        /// <summary>
        /// XmlElement supplies a hyphenated element name, which no C# identifier can carry, and the
        /// attachment's namespace. This overrides the XmlRoot on Zalacznik_ORDZU, which applies
        /// only when that class is serialized on its own.
        /// </summary>
        [XmlElement("Zalacznik_ORD-ZU", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/10/07/eD/ORDZU/")]
        public Zalacznik_ORDZU Zalacznik_ORDZU { get; set; }

        [XmlElement("Zalacznik_PIT-R", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/12/08/eD/PITR/")]
        public Zalacznik_PITR Zalacznik_PITR { get; set; }
    }

    /// <summary>
    /// IncludeInSchema=false keeps this enum out of generated schemas. It only drives the
    /// XmlChoiceIdentifier on DeklaracjaPodmiot2OsobaFizyczna.Item.
    /// </summary>
    [Serializable]
    [XmlType(IncludeInSchema=false, Namespace="http://crd.gov.pl/wzor/2013/10/11/1327/")]
    public enum ItemChoiceType {

        NIP,

        PESEL,
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/")]
    public class TIdentyfikatorOsobyFizycznej2 {

        public string NIP { get; set; }

        [XmlElement(DataType="token")]
        public string ImiePierwsze { get; set; }

        [XmlElement(DataType="token")]
        public string Nazwisko { get; set; }

        /// <summary>
        /// Only the date part is written. An unset value is written as 0001-01-01.
        /// </summary>
        [XmlElement(DataType="date")]
        public DateTime DataUrodzenia { get; set; }
    }

    /// <summary>
    /// Written as OsobaNiefizyczna under Podmiot1. Each string becomes a child element, and a null
    /// string is omitted.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/")]
    public class TIdentyfikatorOsobyNiefizycznej {

        public string NIP { get; set; }

        [XmlElement(DataType="token")]
        public string PelnaNazwa { get; set; }

        public string REGON { get; set; }
    }
}
