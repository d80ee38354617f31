/*
 * Defines the XmlSerializer object model of a PIT-8AR (3) declaration: a Deklaracja root that
 * holds a header, the payer's identity, the detail positions and an optional ORD-ZU attachment.
 * Each class maps to one element. The Namespace values on XmlType, XmlRoot and XmlElement decide
 * which XML namespace each element is written in, so editing them changes the document the schema
 * sees. The form-code classes preset their fixed attributes in their constructors, so callers only
 * build the tree and set values before serializing.
 */
namespace eDeklaracje.TaxDeclarationForms.Pit8AR_3 {
    using System;
    using System.Xml.Serialization;

    // The classes of the declaration that DeclarationConstructor fills, written from its callers:
    // the form's own elements in the namespace of PozycjeSzczegolowe beside them, the payer's
    // identity in DefinicjeTypy, the ORD-ZU attachment in its own namespace.

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2013/10/10/1320/")]
    [XmlRoot(Namespace = "http://crd.gov.pl/wzor/2013/10/10/1320/", IsNullable = false)]
    public class Deklaracja {

        /// <summary>
        /// The four properties are written as child elements of the root in the order they are
        /// declared here; a null property is left out.
        /// </summary>
        public TNaglowek Naglowek { get; set; }

        public DeklaracjaPodmiot1 Podmiot1 { get; set; }

        public PozycjeSzczegolowe PozycjeSzczegolowe { get; set; }

        public DeklaracjaZalaczniki Zalaczniki { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://crd.gov.pl/wzor/2013/10/10/1320/")]
    public class TNaglowek {

        public TNaglowekKodFormularza KodFormularza { get; set; }

        /// <summary>
        /// A value type, so this element is always written; a header whose variant was never set
        /// writes 0.
        /// </summary>
        public sbyte WariantFormularza { get; set; }

        public TNaglowekCelZlozenia CelZlozenia { get; set; }

        /// <summary>
        /// The year stays a plain string typed gYear, so the text the caller assigns is written as
        /// it is.
        /// </summary>
        [XmlElement(DataType = "gYear")]
        public string Rok { get; set; }

        public TKodUS KodUrzedu { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2013/10/10/1320/")]
    public class TNaglowekKodFormularza {

        /// <summary>
        /// Presets the fixed code attributes, so every new header carries them without the caller
        /// assigning them.
        /// </summary>
        public TNaglowekKodFormularza() {
            this.kodSystemowy = "PT-8AR (3)";
            this.kodPodatku = "PPR";
            this.rodzajZobowiazania = "P";
            this.wersjaSchemy = "1-0E";
        }

        [XmlAttribute]
        public string kodSystemowy { get; set; }

        [XmlAttribute]
        public string kodPodatku { get; set; }

        [XmlAttribute(DataType = "token")]
        public string rodzajZobowiazania { get; set; }

        [XmlAttribute]
        public string wersjaSchemy { get; set; }

        /// <summary>
        /// The enum has a single member, which is also its default, so the element text is
        /// "PIT-8AR" even when Value is never set.
        /// </summary>
        [XmlText]
        public TKodFormularza Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://crd.gov.pl/wzor/2013/10/10/1320/")]
    public enum TKodFormularza {

        [XmlEnum("PIT-8AR")]
        PIT8AR,
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2013/10/10/1320/")]
    public class TNaglowekCelZlozenia {

        /// <summary>
        /// Written as the element's text content; it is 0 when never assigned.
        /// </summary>
        [XmlText]
        public sbyte Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2013/10/10/1320/")]
    public class DeklaracjaPodmiot1 {

        /// <summary>
        /// The runtime type of Item picks the element name: TIdentyfikatorOsobyFizycznej2 becomes
        /// OsobaFizyczna, and TIdentyfikatorOsobyNiefizycznej becomes OsobaNiefizyczna. Both are
        /// written in the DefinicjeTypy namespace. Any other type makes XmlSerializer throw
        /// InvalidOperationException.
        /// </summary>
        [XmlElement("OsobaFizyczna", typeof(TIdentyfikatorOsobyFizycznej2), Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/")]
        [XmlElement("OsobaNiefizyczna", typeof(TIdentyfikatorOsobyNiefizycznej), Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/")]
        public object Item { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/")]
    public class TIdentyfikatorOsobyFizycznej2 {

        public string NIP { get; set; }

        [XmlElement(DataType = "token")]
        public string ImiePierwsze { get; set; }

        [XmlElement(DataType = "token")]
        public string Nazwisko { get; set; }

        /// <summary>
        /// The date data type writes only the date part of the DateTime, and the time of day is
        /// dropped.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime DataUrodzenia { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/")]
    public class TIdentyfikatorOsobyNiefizycznej {

        public string NIP { get; set; }

        [XmlElement(DataType = "token")]
        public string PelnaNazwa { get; set; }

        public string REGON { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2013/10/10/1320/")]
    public class DeklaracjaZalaczniki {

        /// <summary>
        /// The XML element name contains a hyphen that a C# identifier cannot, so it is mapped
        /// here, and the attachment moves into the ORD-ZU namespace.
        /// </summary>
        [XmlElement("Zalacznik_ORD-ZU", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/10/07/eD/ORDZU/")]
        public Zalacznik_ORDZU Zalacznik_ORDZU { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/10/07/eD/ORDZU/")]
    public class Zalacznik_ORDZU {

        public TNaglowek_ORDZU Naglowek { get; set; }

        public Zalacznik_ORDZUPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }

    [Serializable]
    [XmlType("TNaglowek_ORD-ZU", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/10/07/eD/ORDZU/")]
    public class TNaglowek_ORDZU {

        public TNaglowek_ORDZUKodFormularza KodFormularza { get; set; }

        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/10/07/eD/ORDZU/")]
    public class TNaglowek_ORDZUKodFormularza {

        /// <summary>
        /// Presets the ORD-ZU code attributes, which are independent of the PIT-8AR header's.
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
    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/10/07/eD/ORDZU/")]
    public enum TKodFormularza_ZU {

        [XmlEnum("ORD-ZU")]
        ORDZU,
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/10/07/eD/ORDZU/")]
    public class Zalacznik_ORDZUPozycjeSzczegolowe {

        public Zalacznik_ORDZUPozycjeSzczegoloweP_13 P_13 { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/10/07/eD/ORDZU/")]
    public class Zalacznik_ORDZUPozycjeSzczegoloweP_13 {

        /// <summary>
        /// The P_13 content is written as text inside the element.
        /// </summary>
        [XmlText]
        public string Value { get; set; }
    }
}
