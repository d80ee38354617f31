/*
 * Maps the ORD-ZU attachment, which can be serialized on its own through its XmlRoot or nested
 * inside the declaration's attachments; either way it uses the ORDZU sub-namespace. It holds a
 * header with form code and variant, plus one detailed item, P_13, whose text is kept as a string.
 */
namespace eDeklaracje.TaxDeclarationForms.Pit11_25.Wersja1_1 {
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/PIT-11/25/1-1/ORDZU/")]
    [XmlRoot("Zalacznik_ORD-ZU", Namespace="http://crd.gov.pl/wzor/PIT-11/25/1-1/ORDZU/", IsNullable=false)]
    public class Zalacznik_ORDZU {

        public TNaglowek_ORDZU Naglowek { get; set; }

        public Zalacznik_ORDZUPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/PIT-11/25/1-1/ORDZU/")]
    public class Zalacznik_ORDZUPozycjeSzczegolowe {

        public Zalacznik_ORDZUPozycjeSzczegoloweP_13 P_13 { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/PIT-11/25/1-1/ORDZU/")]
    public class Zalacznik_ORDZUPozycjeSzczegoloweP_13 {

        /// <summary>
        /// A null Value leaves the P_13 element empty rather than removing it; set the wrapper
        /// itself to null to omit the element.
        /// </summary>
        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/PIT-11/25/1-1/ORDZU/")]
    public class TNaglowek_ORDZU {

        public TNaglowek_ORDZUKodFormularza KodFormularza { get; set; }

        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/PIT-11/25/1-1/ORDZU/")]
    public class TNaglowek_ORDZUKodFormularza {

        /// <summary>
        /// Fills both attributes, so a new header needs no setup. Because ORDZU is the enum's only
        /// member and therefore its default, Value need not be set either.
        /// </summary>
        public TNaglowek_ORDZUKodFormularza() {
            this.kodSystemowy = "ORD-ZU (3)";
            this.wersjaSchemy = "1-1E";
        }

        [XmlAttribute]
        public string kodSystemowy { get; set; }

        [XmlAttribute]
        public string wersjaSchemy { get; set; }

        [XmlText]
        public TKodFormularza_ZU Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/PIT-11/25/1-1/ORDZU/")]
    public enum TKodFormularza_ZU {

        [XmlEnum("ORD-ZU")]
        ORDZU,
    }
}
