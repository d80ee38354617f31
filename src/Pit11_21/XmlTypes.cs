/*
 * Defines the XmlSerializer object model of a PIT-11(21) declaration. Deklaracja is the root and
 * aggregates a header, payer and taxpayer subjects, the detailed items and optional ORD-ZU and
 * PIT-R attachments, each attachment in its own XML namespace. Several constructors preset fixed
 * attribute values such as form codes and roles; these are written unless a caller overwrites
 * them, and deserialization replaces them with the values read. Slots typed as object take their
 * element name from the runtime type of the value, and the taxpayer identifier uses a separate
 * enum to choose between NIP and PESEL.
 */
namespace eDeklaracje.TaxDeclarationForms.Pit11_21 {
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// Deserialization accepts only a root element named Deklaracja in the form namespace, and any
    /// other root name or namespace makes reading fail.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2013/10/11/1327/")]
    [XmlRoot(Namespace="http://crd.gov.pl/wzor/2013/10/11/1327/", IsNullable=false)]
    public class Deklaracja {

        /// <summary>
        /// Any of these child elements left null is omitted from the output rather than written
        /// empty.
        /// </summary>
        public TNaglowek Naglowek { get; set; }

        public DeklaracjaPodmiot1 Podmiot1 { get; set; }

        public DeklaracjaPodmiot2 Podmiot2 { get; set; }

        public PozycjeSzczegolowe PozycjeSzczegolowe { get; set; }

        public DeklaracjaZalaczniki Zalaczniki { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2013/10/11/1327/")]
    public class TNaglowek {

        public TNaglowekKodFormularza KodFormularza { get; set; }

        /// <summary>
        /// WariantFormularza has no Specified flag, so it is always written, as 0 if never
        /// assigned.
        /// </summary>
        public sbyte WariantFormularza { get; set; }

        public TNaglowekCelZlozenia CelZlozenia { get; set; }

        public TNaglowekRok Rok { get; set; }

        public TKodUS KodUrzedu { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2013/10/11/1327/")]
    public enum TNaglowekRok {

        /// <summary>
        /// Item2014 serializes as the text 2014. It is the only member, so reading any other year
        /// fails, and an unset Rok still writes 2014 because Item2014 is the zero value.
        /// </summary>
        [XmlEnum("2014")]
        Item2014,
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2013/10/11/1327/")]
    public class TNaglowekKodFormularza {

        /// <summary>
        /// A newly created header code already writes these four attribute values without further
        /// setup. On reading, the serializer runs this constructor first and then overwrites each
        /// attribute it finds in the XML.
        /// </summary>
        public TNaglowekKodFormularza() {
            this.kodSystemowy = "PIT-11 (21)";
            this.kodPodatku = "PIT";
            this.rodzajZobowiazania = "Z";
            this.wersjaSchemy = "1-0E";
        }

        [XmlAttribute]
        public string kodSystemowy { get; set; }

        [XmlAttribute]
        public string kodPodatku { get; set; }

        /// <summary>
        /// DataType token makes the serializer treat the value as xs:token, and a null value omits
        /// the attribute.
        /// </summary>
        [XmlAttribute(DataType="token")]
        public string rodzajZobowiazania { get; set; }

        [XmlAttribute]
        public string wersjaSchemy { get; set; }

        /// <summary>
        /// The enum becomes the element text, so KodFormularza carries the text PIT-11 alongside
        /// its four attributes.
        /// </summary>
        [XmlText]
        public TKodFormularza Value { get; set; }
    }

    /// <summary>
    /// TypeName carries the hyphenated schema name TNaglowek_ORD-ZU, which a C# identifier cannot
    /// hold. The type sits in the ORD-ZU attachment namespace, not the form namespace.
    /// </summary>
    [Serializable]
    [XmlType(TypeName="TNaglowek_ORD-ZU", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/10/07/eD/ORDZU/")]
    public class TNaglowek_ORDZU {

        public TNaglowek_ORDZUKodFormularza KodFormularza { get; set; }

        public sbyte WariantFormularza { get; set; }
    }

    /// <summary>
    /// XmlRoot lets this attachment be serialized on its own as Zalacznik_PIT-R. Inside Deklaracja
    /// it is instead named by the XmlElement on DeklaracjaZalaczniki.Zalacznik_PITR, which gives
    /// the same name and namespace.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/12/08/eD/PITR/")]
    [XmlRoot("Zalacznik_PIT-R", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/12/08/eD/PITR/", IsNullable=false)]
    public class Zalacznik_PITR {

        public TNaglowek_PITR Naglowek { get; set; }

        public Zalacznik_PITRPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }

    [Serializable]
    [XmlType(TypeName="TNaglowek_PIT-R", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/12/08/eD/PITR/")]
    public class TNaglowek_PITR {

        public TNaglowek_PITRKodFormularza KodFormularza { get; set; }

        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/12/08/eD/PITR/")]
    public class TNaglowek_PITRKodFormularza {

        /// <summary>
        /// kodSystemowy and wersjaSchemy are preset. The element text comes from Value, whose only
        /// member, PITR, writes PIT-R.
        /// </summary>
        public TNaglowek_PITRKodFormularza() {
            this.kodSystemowy = "PIT-R (17)";
            this.wersjaSchemy = "1-0E";
        }

        [XmlAttribute]
        public string kodSystemowy { get; set; }

        [XmlAttribute]
        public string wersjaSchemy { get; set; }

        [XmlText]
        public TKodFormularza1 Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/12/08/eD/PITR/")]
    public enum TKodFormularza1 {

        [XmlEnum("PIT-R")]
        PITR,
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2013/10/11/1327/")]
    public class DeklaracjaPodmiot1 {

        /// <summary>
        /// rola defaults to Płatnik and is written as an attribute of Podmiot1.
        /// </summary>
        public DeklaracjaPodmiot1() {
            this.rola = "Płatnik";
        }

        /// <summary>
        /// The serializer picks the element name from Item's runtime type: a
        /// TIdentyfikatorOsobyFizycznej2 is written as OsobaFizyczna, a
        /// TIdentyfikatorOsobyNiefizycznej as OsobaNiefizyczna, and any other type makes
        /// serialization fail. Both types carry a NIP element, so the wildcard step under Podmiot1
        /// in the form class's GetNIP path finds it whichever one is used.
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

        public DeklaracjaPodmiot2() {
            // rola defaults to Podatnik.
            this.rola = "Podatnik";
        }

        /// <summary>
        /// Unlike Podmiot1, the taxpayer slot is typed to a single identifier class.
        /// AdresZamieszkania is written after it as a sibling element, not nested inside it.
        /// </summary>
        public TIdentyfikatorOsobyFizycznej1 OsobaFizyczna { get; set; }

        public TOsobaFizyczna1AdresZamieszkania AdresZamieszkania { get; set; }

        [XmlAttribute]
        public string rola { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2013/10/11/1327/")]
    public class DeklaracjaZalaczniki {

        /// <summary>
        /// Each attachment is written in the namespace given here, not the form namespace, and a
        /// null attachment is left out entirely.
        /// </summary>
        [XmlElement("Zalacznik_ORD-ZU", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/10/07/eD/ORDZU/")]
        public Zalacznik_ORDZU Zalacznik_ORDZU { get; set; }

        [XmlElement("Zalacznik_PIT-R", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/12/08/eD/PITR/")]
        public Zalacznik_PITR Zalacznik_PITR { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2013/10/11/1327/")]
    public class TNaglowekCelZlozenia {

        /// <summary>
        /// The sbyte becomes the element text, so Value 1 writes 1, and text outside -128 to 127
        /// fails to read.
        /// </summary>
        [XmlText]
        public sbyte Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2013/10/11/1327/")]
    public enum TKodFormularza {

        /// <summary>
        /// PIT11 serializes as PIT-11. As the only and zero-valued member, it is what an unset
        /// KodFormularza.Value still writes.
        /// </summary>
        [XmlEnum("PIT-11")]
        PIT11,
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/10/07/eD/ORDZU/")]
    public enum TKodFormularza_ZU {

        [XmlEnum("ORD-ZU")]
        ORDZU,
    }

    /// <summary>
    /// A second root mapping lets the ORD-ZU attachment be serialized alone under the name
    /// Zalacznik_ORD-ZU.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/10/07/eD/ORDZU/")]
    [XmlRoot("Zalacznik_ORD-ZU", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/10/07/eD/ORDZU/", IsNullable=false)]
    public class Zalacznik_ORDZU {

        public TNaglowek_ORDZU Naglowek { get; set; }

        public Zalacznik_ORDZUPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/10/07/eD/ORDZU/")]
    public class Zalacznik_ORDZUPozycjeSzczegolowe {

        public Zalacznik_ORDZUPozycjeSzczegoloweP_13 P_13 { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/10/07/eD/ORDZU/")]
    public class Zalacznik_ORDZUPozycjeSzczegoloweP_13 {

        /// <summary>
        /// Value becomes the text of P_13. A non-null P_13 whose Value is null gives an empty P_13
        /// element.
        /// </summary>
        [XmlText]
        public string Value { get; set; }
    }

    /// <summary>
    /// IncludeInSchema=false keeps this enum out of generated schemas. It only drives the
    /// XmlChoiceIdentifier on TIdentyfikatorOsobyFizycznej1.Item, so its member names must match
    /// the choice element names NIP and PESEL.
    /// </summary>
    [Serializable]
    [XmlType(IncludeInSchema=false, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/")]
    public enum ItemChoiceType {

        NIP,

        PESEL,
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/")]
    public class TOsobaFizyczna1AdresZamieszkania {

        public TOsobaFizyczna1AdresZamieszkania() {
            // rodzajAdresu defaults to RAD.
            this.rodzajAdresu = "RAD";
        }

        /// <summary>
        /// Item is written as AdresPol when it holds a TAdresPolski and as AdresZagr when it holds
        /// a TAdresZagraniczny. Any other type fails to serialize.
        /// </summary>
        [XmlElement("AdresPol", typeof(TAdresPolski))]
        [XmlElement("AdresZagr", typeof(TAdresZagraniczny))]
        public object Item { get; set; }

        [XmlAttribute]
        public string rodzajAdresu { get; set; }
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
        /// DataType date writes only the calendar part as yyyy-MM-dd, dropping any time of day.
        /// With no flag the element is always written, as 0001-01-01 if never set.
        /// </summary>
        [XmlElement(DataType="date")]
        public DateTime DataUrodzenia { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/")]
    public class TIdentyfikatorOsobyNiefizycznej {

        public string NIP { get; set; }

        [XmlElement(DataType="token")]
        public string PelnaNazwa { get; set; }

        /// <summary>
        /// REGON is a plain string that is omitted when null.
        /// </summary>
        public string REGON { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/")]
    public class TAdresPolski {

        public TAdresPolski() {
            // Domestic addresses default KodKraju to PL, so callers need not set it.
            this.KodKraju = TKodKraju.PL;
        }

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

        [XmlElement(DataType="token")]
        public string Poczta { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/")]
    public class TAdresZagraniczny {

        /// <summary>
        /// No constructor sets a default here, so KodKraju holds TKodKraju's zero value unless
        /// assigned.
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
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/10/07/eD/ORDZU/")]
    public class TNaglowek_ORDZUKodFormularza {

        /// <summary>
        /// kodSystemowy and wersjaSchemy are preset. They are written next to the ORD-ZU text taken
        /// from Value.
        /// </summary>
        public TNaglowek_ORDZUKodFormularza() {
            this.kodSystemowy = "ORD-ZU (2)";
            this.wersjaSchemy = "2-0E";
        }

        [XmlAttribute]
        public string kodSystemowy { get; set; }

        [XmlAttribute]
        public string wersjaSchemy { get; set; }

        [XmlText]
        public TKodFormularza_ZU Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/")]
    public class TIdentyfikatorOsobyFizycznej1 {

        /// <summary>
        /// Item is written as NIP or PESEL according to ItemElementName. If ItemElementName is left
        /// at its zero value, NIP, the string goes out as a NIP element whatever it holds, so
        /// ItemElementName must be set to PESEL to write a PESEL element. On reading, the
        /// serializer fills both properties.
        /// </summary>
        [XmlElement("NIP", typeof(string))]
        [XmlElement("PESEL", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item { get; set; }

        /// <summary>
        /// XmlIgnore keeps the selector itself out of the XML; it only steers Item's element name.
        /// </summary>
        [XmlIgnore]
        public ItemChoiceType ItemElementName { get; set; }

        [XmlElement(DataType="token")]
        public string ImiePierwsze { get; set; }

        [XmlElement(DataType="token")]
        public string Nazwisko { get; set; }

        /// <summary>
        /// As with the payer's birth date, this element is always written in yyyy-MM-dd form, as
        /// 0001-01-01 if never set.
        /// </summary>
        [XmlElement(DataType="date")]
        public DateTime DataUrodzenia { get; set; }
    }
}
