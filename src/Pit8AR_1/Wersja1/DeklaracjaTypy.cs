/*
 * Describes the version 1 PIT-8AR (1) declaration as classes that XmlSerializer maps to XML,
 * rooted at Deklaracja. The header's form-code attributes and the Polish address's country code
 * are set in constructors, so a newly built object already carries them. The subject pairs an
 * identity choice with an address choice, each decided by the runtime type assigned to its Item.
 * Because nothing here names a namespace, GetNIP in Pit8AR_1TaxDeclarationForm can read the result
 * with unprefixed paths.
 */
namespace eDeklaracje.TaxDeclarationForms.Pit8AR_1.Wersja1 {
    using System;
    using System.Xml.Serialization;

    // The classes of the declaration that DeclarationConstructor fills, written from its callers.
    // Like PozycjeSzczegolowe beside them, they are in no XML namespace.

    [Serializable]
    [XmlType(AnonymousType = true)]
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class Deklaracja {

        public TNaglowek Naglowek { get; set; }

        public DeklaracjaPodmiot1 Podmiot1 { get; set; }

        public PozycjeSzczegolowe PozycjeSzczegolowe { get; set; }

        public DeklaracjaZalaczniki Zalaczniki { get; set; }
    }

    [Serializable]
    public class TNaglowek {

        public TNaglowekKodFormularza KodFormularza { get; set; }

        public sbyte WariantFormularza { get; set; }

        public TNaglowekCelZlozenia CelZlozenia { get; set; }

        /// <summary>
        /// VersionSelector reads this text back to choose the classes for a saved document, so e.g.
        /// "2010" routes it to these version 1 types.
        /// </summary>
        [XmlElement(DataType = "gYear")]
        public string Rok { get; set; }

        public TKodUS KodUrzedu { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class TNaglowekKodFormularza {

        /// <summary>
        /// Setting the attributes in the constructor gives each new header these defaults; when
        /// XmlSerializer reads, it builds the object through this constructor and then replaces
        /// only the attributes present in the XML.
        /// </summary>
        public TNaglowekKodFormularza() {
            this.kodSystemowy = "PT-8AR (1)";
            this.kodPodatku = "PPR";
            this.rodzajZobowiazania = "P";
        }

        [XmlAttribute]
        public string kodSystemowy { get; set; }

        [XmlAttribute]
        public string kodPodatku { get; set; }

        [XmlAttribute(DataType = "token")]
        public string rodzajZobowiazania { get; set; }

        /// <summary>
        /// PIT8AR is the enum's only member and its zero value, so an unset Value still writes
        /// "PIT-8AR".
        /// </summary>
        [XmlText]
        public TKodFormularza Value { get; set; }
    }

    [Serializable]
    public enum TKodFormularza {

        [XmlEnum("PIT-8AR")]
        PIT8AR,
    }

    [Serializable]
    public enum TKodFormularza_ZU {

        [XmlEnum("ORD-ZU")]
        ORDZU,
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class TNaglowekCelZlozenia {

        [XmlText]
        public sbyte Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class DeklaracjaPodmiot1 {

        /// <summary>
        /// Writes OsobaFizyczna for a TIdentyfikatorOsobyFizycznej and OsobaNiefizyczna for a
        /// TIdentyfikatorOsobyNiefizycznej; reading picks the type from the element name, and any
        /// other type makes serialization fail.
        /// </summary>
        [XmlElement("OsobaFizyczna", typeof(TIdentyfikatorOsobyFizycznej))]
        [XmlElement("OsobaNiefizyczna", typeof(TIdentyfikatorOsobyNiefizycznej))]
        public object Item { get; set; }

        public TPodmiotDowolnyAdresZamieszkaniaSiedziby AdresZamieszkaniaSiedziby { get; set; }
    }

    [Serializable]
    public class TPodmiotDowolnyAdresZamieszkaniaSiedziby {

        /// <summary>
        /// The same choice pattern applies here: a TAdresPolski becomes AdresPol and a
        /// TAdresZagraniczny becomes AdresZagr, while null writes no address element.
        /// </summary>
        [XmlElement("AdresPol", typeof(TAdresPolski))]
        [XmlElement("AdresZagr", typeof(TAdresZagraniczny))]
        public object Item { get; set; }
    }

    [Serializable]
    public class TAdresPolski {

        /// <summary>
        /// Presetting PL means a Polish address needs no country set by the caller.
        /// </summary>
        public TAdresPolski() {
            this.KodKraju = TKodKraju.PL;
        }

        public TKodKraju KodKraju { get; set; }

        [XmlElement(DataType = "normalizedString")]
        public string Wojewodztwo { get; set; }

        [XmlElement(DataType = "normalizedString")]
        public string Powiat { get; set; }

        [XmlElement(DataType = "normalizedString")]
        public string Gmina { get; set; }

        [XmlElement(DataType = "normalizedString")]
        public string Ulica { get; set; }

        [XmlElement(DataType = "normalizedString")]
        public string NrDomu { get; set; }

        [XmlElement(DataType = "normalizedString")]
        public string NrLokalu { get; set; }

        [XmlElement(DataType = "normalizedString")]
        public string Miejscowosc { get; set; }

        [XmlElement(DataType = "normalizedString")]
        public string KodPocztowy { get; set; }

        [XmlElement(DataType = "normalizedString")]
        public string Poczta { get; set; }
    }

    [Serializable]
    public class TAdresZagraniczny {

        /// <summary>
        /// This code has no default, so an unset foreign country code stays at the enum's zero
        /// value and is still written, being a value type.
        /// </summary>
        public TKodKraju KodKraju { get; set; }

        [XmlElement(DataType = "normalizedString")]
        public string KodPocztowy { get; set; }

        [XmlElement(DataType = "normalizedString")]
        public string Miejscowosc { get; set; }

        [XmlElement(DataType = "normalizedString")]
        public string Ulica { get; set; }

        [XmlElement(DataType = "normalizedString")]
        public string NrDomu { get; set; }

        [XmlElement(DataType = "normalizedString")]
        public string NrLokalu { get; set; }
    }

    [Serializable]
    public class TIdentyfikatorOsobyFizycznej {

        public string NIP { get; set; }

        [XmlElement(DataType = "normalizedString")]
        public string ImiePierwsze { get; set; }

        [XmlElement(DataType = "normalizedString")]
        public string Nazwisko { get; set; }

        /// <summary>
        /// Written as a date without time, e.g. 1975-03-09; an unset DateTime appears as
        /// 0001-01-01.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime DataUrodzenia { get; set; }

        /// <summary>
        /// PESEL here and REGON below are plain strings, and when left null their elements are
        /// omitted.
        /// </summary>
        public string PESEL { get; set; }
    }

    [Serializable]
    public class TIdentyfikatorOsobyNiefizycznej {

        public string NIP { get; set; }

        [XmlElement(DataType = "normalizedString")]
        public string PelnaNazwa { get; set; }

        public string REGON { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class DeklaracjaZalaczniki {

        /// <summary>
        /// Here the hyphenated attachment element has no namespace of its own, unlike the PIT-4R
        /// (9) classes.
        /// </summary>
        [XmlElement("Zalacznik_ORD-ZU")]
        public Zalacznik_ORDZU Zalacznik_ORDZU { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class Zalacznik_ORDZU {

        public TNaglowek_ORDZU Naglowek { get; set; }

        public Zalacznik_ORDZUPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }

    /// <summary>
    /// TypeName carries the hyphen that the class name cannot.
    /// </summary>
    [Serializable]
    [XmlType(TypeName = "TNaglowek_ORD-ZU")]
    public class TNaglowek_ORDZU {

        public TNaglowek_ORDZUKodFormularza KodFormularza { get; set; }

        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class TNaglowek_ORDZUKodFormularza {

        /// <summary>
        /// Only the system code is preset, since this header carries no other form-code attribute,
        /// and Value defaults to ORDZU, written as "ORD-ZU".
        /// </summary>
        public TNaglowek_ORDZUKodFormularza() {
            this.kodSystemowy = "ORD-ZU (2)";
        }

        [XmlAttribute]
        public string kodSystemowy { get; set; }

        [XmlText]
        public TKodFormularza_ZU Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class Zalacznik_ORDZUPozycjeSzczegolowe {

        public Zalacznik_ORDZUPozycjeSzczegoloweP_13 P_13 { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class Zalacznik_ORDZUPozycjeSzczegoloweP_13 {

        /// <summary>
        /// P_13 holds free text as the element's content.
        /// </summary>
        [XmlText]
        public string Value { get; set; }
    }
}
