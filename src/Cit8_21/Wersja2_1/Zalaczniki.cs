/*
 * Attachment classes for the older CIT-8 layout. Only the ORD-ZU attachment has content: a header
 * with a fixed system code and code text, and a positions block with the single text position
 * P_13. The remaining classes are empty. The choice enums list element names for choices among
 * positions.
 */
namespace eDeklaracje.TaxDeclarationForms.Cit8_21.Wersja2_1 {
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(AnonymousType=true)]
    public class Zalacznik_ORDZU {

        public TNaglowek_ORDZU Naglowek { get; set; }

        public Zalacznik_ORDZUPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }

    /// <summary>
    /// TypeName gives the schema type name with its hyphen, which a C# class name cannot contain.
    /// </summary>
    [Serializable]
    [XmlType(TypeName="TNaglowek_ORD-ZU")]
    public class TNaglowek_ORDZU {

        public TNaglowek_ORDZUKodFormularza KodFormularza { get; set; }

        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true)]
    public class TNaglowek_ORDZUKodFormularza {

        [XmlAttribute]
        public string kodSystemowy { get; set; } = "ORD-ZU (2)";

        /// <summary>
        /// The code text is a plain string rather than an enum, and it is preset on construction
        /// together with the attribute.
        /// </summary>
        [XmlText]
        public string Value { get; set; } = "ORD-ZU";
    }

    [Serializable]
    [XmlType(AnonymousType=true)]
    public class Zalacznik_ORDZUPozycjeSzczegolowe {

        public Zalacznik_ORDZUPozycjeSzczegoloweP_13 P_13 { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true)]
    public class Zalacznik_ORDZUPozycjeSzczegoloweP_13 {

        [XmlText]
        public string Value { get; set; }
    }

    // Attachments that this version's constructor never fills.
    [Serializable]
    [XmlType(AnonymousType=true)]
    public class Zalacznik_CIT8_O {
    }

    [Serializable]
    [XmlType(AnonymousType=true)]
    public class Zalacznik_CITD {
    }

    [Serializable]
    [XmlType(AnonymousType=true)]
    public class Zalacznik_CITST {
    }

    [Serializable]
    [XmlType(AnonymousType=true)]
    public class Zalacznik_SSE_A {
    }

    [Serializable]
    [XmlType(AnonymousType=true)]
    public class Zalacznik_SSER_A {
    }

    [Serializable]
    [XmlType(TypeName="TNaglowek_SSE-R")]
    public class TNaglowek_SSER {
    }

    [Serializable]
    [XmlType(TypeName="TNaglowek_CIT-ST_A")]
    public class TNaglowek_CITST_A {
    }

    [Serializable]
    public class TPodmiotDowolnyBezAdresu {
    }

    /// <summary>
    /// IncludeInSchema false keeps this enum out of generated schema output. Its member names match
    /// the element names P_53 and P_54.
    /// </summary>
    [Serializable]
    [XmlType(IncludeInSchema=false)]
    public enum ItemChoiceType {
        P_53,
        P_54,
    }

    [Serializable]
    [XmlType(IncludeInSchema=false)]
    public enum ItemChoiceType1 {
        P_35,
        P_36,
    }

    [Serializable]
    [XmlType(IncludeInSchema=false)]
    public enum Item1ChoiceType {
        P_92,
        P_93,
    }

    [Serializable]
    [XmlType(IncludeInSchema=false)]
    public enum Item2ChoiceType {
        P_95,
        P_96,
    }
}
