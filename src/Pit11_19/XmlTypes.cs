/*
 * Declares the XmlSerializer mapping for the payer and taxpayer blocks, the statement text, the
 * ORD-ZU attachment, header and form-code values, and the shared identity and address types.
 * Several constructors preset a role or address-kind attribute. The serializer runs these
 * constructors before reading XML, so an absent attribute keeps its preset. Polymorphic slots are
 * object properties whose runtime type chooses the element name. Enum members carry XmlEnum names
 * because the codes in the XML contain hyphens that C# names cannot hold.
 */
namespace eDeklaracje.TaxDeclarationForms.Pit11_19 {
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2011/12/12/725/")]
    public class DeklaracjaPodmiot1 {

        /// <summary>
        /// Presets rola to "Płatnik", so a new payer block already carries that attribute; assign
        /// another value before serializing to change it.
        /// </summary>
        public DeklaracjaPodmiot1() {
            this.rola = "Płatnik";
        }

        /// <summary>
        /// The runtime type of Item picks the element. A TIdentyfikatorOsobyFizycznej2 is written
        /// as OsobaFizyczna and a TIdentyfikatorOsobyNiefizycznej as OsobaNiefizyczna. Any other
        /// type makes serialization fail, and null writes neither.
        /// </summary>
        [XmlElement("OsobaFizyczna", typeof(TIdentyfikatorOsobyFizycznej2))]
        [XmlElement("OsobaNiefizyczna", typeof(TIdentyfikatorOsobyNiefizycznej))]
        public object Item { get; set; }

        public DeklaracjaPodmiot1AdresZamieszkaniaSiedziby AdresZamieszkaniaSiedziby { get; set; }

        [XmlAttribute]
        public string rola { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2011/12/12/725/")]
    public class DeklaracjaPodmiot1AdresZamieszkaniaSiedziby {

        /// <summary>
        /// Presets rodzajAdresu to "RAD". Item then chooses between AdresPol and AdresZagr by
        /// runtime type, in the same way as the payer's Item.
        /// </summary>
        public DeklaracjaPodmiot1AdresZamieszkaniaSiedziby() {
            this.rodzajAdresu = "RAD";
        }

        [XmlElement("AdresPol", typeof(TAdresPolski))]
        [XmlElement("AdresZagr", typeof(TAdresZagraniczny))]
        public object Item { get; set; }

        [XmlAttribute]
        public string rodzajAdresu { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2011/12/12/725/")]
    public class DeklaracjaPodmiot2 : TOsobaFizyczna1 {

        public DeklaracjaPodmiot2() {
            this.rola = "Podatnik";
        }

        [XmlAttribute]
        public string rola { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2011/12/12/725/")]
    public class DeklaracjaOswiadczenie {

        /// <summary>
        /// XmlText makes the string the element's entire text content instead of a child element.
        /// </summary>
        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2011/12/12/725/")]
    public class DeklaracjaZalaczniki {

        /// <summary>
        /// Renames the element to Zalacznik_ORD-ZU, which no C# identifier can spell, and places it
        /// in the attachment's own namespace rather than the form's.
        /// </summary>
        [XmlElement("Zalacznik_ORD-ZU", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/10/07/eD/ORDZU/")]
        public Zalacznik_ORDZU Zalacznik_ORDZU { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2011/12/12/725/")]
    public class TNaglowekCelZlozenia {

        /// <summary>
        /// The purpose code is the element's text read as an sbyte; a header that was never set
        /// writes 0.
        /// </summary>
        [XmlText]
        public sbyte Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2011/12/12/725/")]
    public enum TKodFormularza {

        /// <summary>
        /// XmlEnum writes this member as PIT-11, because a hyphen cannot appear in a C# name; the
        /// ORD-ZU and PIT-R enums below do the same.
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

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/12/08/eD/PITR/")]
    public enum TKodFormularza1 {

        [XmlEnum("PIT-R")]
        PITR,
    }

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

        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(IncludeInSchema=false, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/")]
    public enum ItemChoiceType {

        NIP,

        PESEL,
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/")]
    public class TOsobaFizyczna1AdresZamieszkania {

        /// <summary>
        /// Has the same "RAD" preset and AdresPol/AdresZagr choice as the payer's address, but sits
        /// in the shared definitions namespace.
        /// </summary>
        public TOsobaFizyczna1AdresZamieszkania() {
            this.rodzajAdresu = "RAD";
        }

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
        /// DataType="date" writes only the calendar date. As a non-nullable DateTime it is always
        /// emitted, as 0001-01-01 when never set.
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

        public string REGON { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/")]
    public class TAdresPolski {

        /// <summary>
        /// Presets KodKraju to TKodKraju.PL, so a domestic address needs no country assignment.
        /// </summary>
        public TAdresPolski() {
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
        /// No constructor sets KodKraju here, so it starts at TKodKraju's zero value and, being an
        /// enum, is always written; set the country explicitly.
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
}
