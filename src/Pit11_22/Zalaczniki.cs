/*
 * Defines the two attachments a PIT-11 (22) declaration can carry, ORD-ZU and PIT-R. Each one
 * pairs a header with a detail section in its own namespace. The KodFormularza constructors preset
 * kodSystemowy and wersjaSchemy, and single-member enums supply the form code text. When these
 * classes are nested under DeklaracjaZalaczniki, the element names and namespaces set there
 * replace the XmlRoot given here.
 */
namespace eDeklaracje.TaxDeclarationForms.Pit11_22.Sekwencja.Zalaczniki {
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/10/07/eD/ORDZU/")]
    [XmlRoot("Zalacznik_ORD-ZU", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/10/07/eD/ORDZU/", IsNullable=false)]
    public class Zalacznik_ORDZU {

        public TNaglowek_ORDZU Naglowek { get; set; }

        public Zalacznik_ORDZUPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }

    /// <summary>
    /// TypeName gives the schema type a hyphenated name that no C# identifier can carry.
    /// </summary>
    [Serializable]
    [XmlType(TypeName="TNaglowek_ORD-ZU", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/10/07/eD/ORDZU/")]
    public class TNaglowek_ORDZU {

        public TNaglowek_ORDZUKodFormularza KodFormularza { get; set; }

        /// <summary>
        /// Has no Specified flag, so it is always written, as 0 when unset.
        /// </summary>
        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/10/07/eD/ORDZU/")]
    public class TNaglowek_ORDZUKodFormularza {

        /// <summary>
        /// Presets both attributes so that a new header is ready to serialize. Value defaults to
        /// ORDZU, its only member.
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
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/10/07/eD/ORDZU/")]
    public enum TKodFormularza_ZU {

        /// <summary>
        /// XmlEnum writes ORDZU as the text ORD-ZU. Any other text fails on reading.
        /// </summary>
        [XmlEnum("ORD-ZU")]
        ORDZU,
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/10/07/eD/ORDZU/")]
    public class Zalacznik_ORDZUPozycjeSzczegolowe {

        /// <summary>
        /// A null P_13 omits the element. Its text is a free string with no check here.
        /// </summary>
        public Zalacznik_ORDZUPozycjeSzczegoloweP_13 P_13 { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/10/07/eD/ORDZU/")]
    public class Zalacznik_ORDZUPozycjeSzczegoloweP_13 {

        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/12/08/eD/PITR/")]
    [XmlRoot("Zalacznik_PIT-R", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/12/08/eD/PITR/", IsNullable=false)]
    public class Zalacznik_PITR {

        public TNaglowek_PITR Naglowek { get; set; }

        public Zalacznik_PITRPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }

    /// <summary>
    /// Like the ORD-ZU header, TypeName carries the hyphenated schema type name.
    /// </summary>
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
        /// Presets both attributes. Value defaults to PITR, the only member of TKodFormularza1.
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

        /// <summary>
        /// XmlEnum maps PITR to the text PIT-R.
        /// </summary>
        [XmlEnum("PIT-R")]
        PITR,
    }
}
