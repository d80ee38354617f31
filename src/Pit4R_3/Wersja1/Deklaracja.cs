/*
 * Describes the root Deklaracja element of this layout and its header, all in the empty namespace.
 * Podmiot1 holds the taxpayer identity from DefinicjeTypy.cs together with an address, and
 * Zalaczniki holds the ORD-ZU attachment. The element names OsobaFizyczna and OsobaNiefizyczna set
 * here are the ones GetNIP queries.
 */
namespace eDeklaracje.TaxDeclarationForms.Pit4R_3.Wersja1 {
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="")]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class Deklaracja {

        public TNaglowek Naglowek { get; set; }

        public DeklaracjaPodmiot1 Podmiot1 { get; set; }

        public PozycjeSzczegolowe PozycjeSzczegolowe { get; set; }

        public DeklaracjaZalaczniki Zalaczniki { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="")]
    public class DeklaracjaPodmiot1 {

        /// <summary>
        /// The element name follows the runtime type of Item. A TIdentyfikatorOsobyFizycznej is
        /// written as OsobaFizyczna, and a TIdentyfikatorOsobyNiefizycznej is written as
        /// OsobaNiefizyczna.
        /// </summary>
        [XmlElement("OsobaFizyczna", typeof(TIdentyfikatorOsobyFizycznej), Namespace="")]
        [XmlElement("OsobaNiefizyczna", typeof(TIdentyfikatorOsobyNiefizycznej), Namespace="")]
        public object Item { get; set; }

        public TPodmiotDowolnyAdresZamieszkaniaSiedziby AdresZamieszkaniaSiedziby { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="")]
    public class DeklaracjaZalaczniki {

        /// <summary>
        /// The explicit element name supplies the hyphen that the C# identifier cannot hold.
        /// </summary>
        [XmlElement("Zalacznik_ORD-ZU", Namespace="")]
        public Zalacznik_ORDZU Zalacznik_ORDZU { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="")]
    public class TNaglowek {

        public TNaglowekKodFormularza KodFormularza { get; set; }

        public sbyte WariantFormularza { get; set; }

        public TNaglowekCelZlozenia CelZlozenia { get; set; }

        /// <summary>
        /// The year is kept as a string marked gYear, so its text is written exactly as stored,
        /// with no date conversion.
        /// </summary>
        [XmlElement(DataType="gYear")]
        public string Rok { get; set; }

        public TKodUS KodUrzedu { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="")]
    public class TNaglowekKodFormularza {

        /// <summary>
        /// The initializer sets the attribute on newly built objects. When XML is read, an
        /// attribute present in it overwrites this value, and an absent one leaves the default.
        /// </summary>
        [XmlAttribute]
        public string kodSystemowy { get; set; } = "PIT-4R (3)";

        [XmlText]
        public TKodFormularza Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="")]
    public class TNaglowekCelZlozenia {

        [XmlText]
        public sbyte Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="")]
    public enum TKodFormularza {

        /// <summary>
        /// XmlEnum maps the member to the hyphenated text PIT-4R, which is written as the element's
        /// content.
        /// </summary>
        [XmlEnum("PIT-4R")]
        PIT4R,
    }
}
