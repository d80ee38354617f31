/*
 * Describes the XML shape of one declaration for XmlSerializer: Deklaracja is the root element and
 * holds a header, a payer party, a taxpayer party, the detail positions and an attachments block.
 * The header nests the form code, variant, purpose, period bounds and office code, and several
 * small types wrap a single value as element text. Parameterless constructors prefill fixed
 * attribute values, so an object built in code serializes them without the caller setting them,
 * and a deserialized object keeps them when the input omits those attributes.
 */
namespace eDeklaracje.TaxDeclarationForms.Pit11_17 {
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// Root element with no namespace; null child properties are left out of the output, so each
    /// part the schema requires must be assigned before serializing.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class Deklaracja {

        public TNaglowek Naglowek { get; set; }

        public DeklaracjaPodmiot1 Podmiot1 { get; set; }

        public DeklaracjaPodmiot2 Podmiot2 { get; set; }

        public PozycjeSzczegolowe PozycjeSzczegolowe { get; set; }

        public DeklaracjaZalaczniki Zalaczniki { get; set; }
    }

    [Serializable]
    public class TNaglowek {

        public TNaglowekKodFormularza KodFormularza { get; set; }

        /// <summary>
        /// Written as a bare number; sbyte limits it to -128 through 127, and an input value
        /// outside that range fails deserialization.
        /// </summary>
        public sbyte WariantFormularza { get; set; }

        public TNaglowekCelZlozenia CelZlozenia { get; set; }

        public TNaglowekOkresOd OkresOd { get; set; }

        public TNaglowekOkresDo OkresDo { get; set; }

        public TKodUS KodUrzedu { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true)]
    public class TNaglowekKodFormularza {

        public TNaglowekKodFormularza() {
            this.kodSystemowy = "PIT-11 (17)";
            this.kodPodatku = "PIT";
            this.rodzajZobowiazania = "Z";
            this.wersjaSchemy = "1-0E";
        }

        [XmlAttribute]
        public string kodSystemowy { get; set; }

        [XmlAttribute]
        public string kodPodatku { get; set; }

        /// <summary>
        /// The token data type marks this attribute as whitespace-collapsed text.
        /// </summary>
        [XmlAttribute(DataType="token")]
        public string rodzajZobowiazania { get; set; }

        [XmlAttribute]
        public string wersjaSchemy { get; set; }

        /// <summary>
        /// Serialized through the XmlEnum name, so the element text reads "PIT-11" while the C#
        /// member is PIT11.
        /// </summary>
        [XmlText]
        public TKodFormularza Value { get; set; }
    }

    /// <summary>
    /// With a single member, any other form code text in the input makes XmlSerializer reject the
    /// document.
    /// </summary>
    [Serializable]
    public enum TKodFormularza {

        [XmlEnum("PIT-11")]
        PIT11,
    }

    [Serializable]
    [XmlType(AnonymousType=true)]
    public class TNaglowekCelZlozenia {

        [XmlText]
        public sbyte Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true)]
    public class TNaglowekOkresOd {

        /// <summary>
        /// The date data type writes only the year-month-day part, so any time of day held in the
        /// DateTime is dropped on serialization.
        /// </summary>
        [XmlText(DataType="date")]
        public DateTime Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true)]
    public class TNaglowekOkresDo {

        [XmlText(DataType="date")]
        public DateTime Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true)]
    public class DeklaracjaPodmiot1 : TPodmiotDowolny {

        /// <summary>
        /// The role attribute is preset so every new payer party carries it; the party's other
        /// content comes from the base type.
        /// </summary>
        public DeklaracjaPodmiot1() {
            this.rola = "Płatnik";
        }

        [XmlAttribute]
        public string rola { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true)]
    public class DeklaracjaPodmiot2 {

        public DeklaracjaPodmiot2() {
            this.rola = "Podatnik";
        }

        public TIdentyfikatorOsobyFizycznej OsobaFizyczna { get; set; }

        public TOsobaFizycznaAdresZamieszkania AdresZamieszkania { get; set; }

        [XmlAttribute]
        public string rola { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true)]
    public class TOsobaFizycznaAdresZamieszkania : TAdres {

        /// <summary>
        /// Preset address-kind attribute, kept unless the input supplies its own value.
        /// </summary>
        public TOsobaFizycznaAdresZamieszkania() {
            this.rodzajAdresu = "RAD";
        }

        [XmlAttribute]
        public string rodzajAdresu { get; set; }
    }

    [Serializable]
    public class TAdresZagraniczny {

        public TKodKraju KodKraju { get; set; }

        [XmlElement(DataType="normalizedString")]
        public string KodPocztowy { get; set; }

        [XmlElement(DataType="normalizedString")]
        public string Miejscowosc { get; set; }

        [XmlElement(DataType="normalizedString")]
        public string Ulica { get; set; }

        [XmlElement(DataType="normalizedString")]
        public string NrDomu { get; set; }

        [XmlElement(DataType="normalizedString")]
        public string NrLokalu { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true)]
    public class DeklaracjaZalaczniki {

        /// <summary>
        /// The XML element name contains a hyphen, which a C# identifier cannot, so the name is
        /// given here explicitly.
        /// </summary>
        [XmlElement("Zalacznik_ORD-ZU")]
        public Zalacznik_ORDZU Zalacznik_ORDZU { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true)]
    public class Zalacznik_ORDZUPozycjeSzczegolowe {

        /// <summary>
        /// Unqualified form writes P_13 without a namespace prefix, whatever namespace its parent
        /// uses.
        /// </summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Zalacznik_ORDZUPozycjeSzczegoloweP_13 P_13 { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true)]
    public class Zalacznik_ORDZUPozycjeSzczegoloweP_13 {

        [XmlText]
        public string Value { get; set; }
    }
}
