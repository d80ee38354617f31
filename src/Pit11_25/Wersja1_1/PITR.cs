/*
 * Maps the PIT/R attachment in its own PITR sub-namespace, usable as a standalone root or nested
 * in the declaration. Its header mirrors the ORD-ZU one, and its items type
 * Zalacznik_PITRPozycjeSzczegolowe carries the same namespace.
 */
namespace eDeklaracje.TaxDeclarationForms.Pit11_25.Wersja1_1 {
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/PIT-11/25/1-1/PITR/")]
    [XmlRoot("Zalacznik_PIT-R", Namespace="http://crd.gov.pl/wzor/PIT-11/25/1-1/PITR/", IsNullable=false)]
    public class Zalacznik_PITR {

        public TNaglowek_PITR Naglowek { get; set; }

        public Zalacznik_PITRPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/PIT-11/25/1-1/PITR/")]
    public class TNaglowek_PITR {

        public TNaglowek_PITRKodFormularza KodFormularza { get; set; }

        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/PIT-11/25/1-1/PITR/")]
    public class TNaglowek_PITRKodFormularza {

        /// <summary>
        /// Presets both attributes; unlike the main form header, this one has no kodPodatku or
        /// rodzajZobowiazania attributes.
        /// </summary>
        public TNaglowek_PITRKodFormularza() {
            this.kodSystemowy = "PIT/R (20)";
            this.wersjaSchemy = "1-1E";
        }

        [XmlAttribute]
        public string kodSystemowy { get; set; }

        [XmlAttribute]
        public string wersjaSchemy { get; set; }

        [XmlText]
        public TKodFormularza_R Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/PIT-11/25/1-1/PITR/")]
    public enum TKodFormularza_R {

        /// <summary>
        /// The slash in PIT/R is not valid in an identifier, so XmlEnum supplies the written text.
        /// </summary>
        [XmlEnum("PIT/R")]
        PITR,
    }
}
