/*
 * Describes the ORD-ZU attachment that DeklaracjaZalaczniki embeds. It has a header with its own
 * form code and variant, and detailed positions that hold only P_13 as text. All types sit in the
 * empty namespace, matching the declaration around them.
 */
namespace eDeklaracje.TaxDeclarationForms.Pit4R_3.Wersja1 {
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="")]
    [XmlRoot("Zalacznik_ORD-ZU", Namespace="", IsNullable=false)]
    public class Zalacznik_ORDZU {

        public TNaglowek_ORDZU Naglowek { get; set; }

        public Zalacznik_ORDZUPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="")]
    public class Zalacznik_ORDZUPozycjeSzczegolowe {

        public Zalacznik_ORDZUPozycjeSzczegoloweP_13 P_13 { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="")]
    public class Zalacznik_ORDZUPozycjeSzczegoloweP_13 {

        /// <summary>
        /// P_13 is plain element text, written as stored with no type conversion.
        /// </summary>
        [XmlText]
        public string Value { get; set; }
    }

    /// <summary>
    /// TypeName gives the schema type its hyphenated name.
    /// </summary>
    [Serializable]
    [XmlType(TypeName="TNaglowek_ORD-ZU", Namespace="")]
    public class TNaglowek_ORDZU {

        public TNaglowek_ORDZUKodFormularza KodFormularza { get; set; }

        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="")]
    public class TNaglowek_ORDZUKodFormularza {

        /// <summary>
        /// New header objects carry ORD-ZU (2) unless the XML being read supplies another value.
        /// </summary>
        [XmlAttribute]
        public string kodSystemowy { get; set; } = "ORD-ZU (2)";

        [XmlText]
        public TKodFormularza_ORDZU Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="")]
    public enum TKodFormularza_ORDZU {

        /// <summary>
        /// Serialized as the hyphenated text ORD-ZU.
        /// </summary>
        [XmlEnum("ORD-ZU")]
        ORDZU,
    }
}
