/*
 * Maps the PIT/R attachment header in the same way as ORD-ZU, with its own namespace, its own
 * attribute defaults and the form code PIT/R.
 */
namespace eDeklaracje.TaxDeclarationForms.Pit11_29.Wersja4_0 {
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/10/08/eD/PITR/")]
    public class TNaglowek_PITR {

        public TNaglowek_PITRKodFormularza KodFormularza { get; set; }

        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/10/08/eD/PITR/")]
    public class TNaglowek_PITRKodFormularza {

        /// <summary>
        /// Presets kodSystemowy and wersjaSchemy for new headers; deserialization overwrites both
        /// from the XML.
        /// </summary>
        public TNaglowek_PITRKodFormularza() {
            this.kodSystemowy = "PIT/R (22)";
            this.wersjaSchemy = "4-0E";
        }

        [XmlAttribute]
        public string kodSystemowy { get; set; }

        [XmlAttribute]
        public string wersjaSchemy { get; set; }

        [XmlText]
        public TKodFormularza_R Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/10/08/eD/PITR/")]
    public enum TKodFormularza_R {

        /// <summary>
        /// XmlEnum writes PITR as PIT/R, because a slash can't appear in a C# identifier.
        /// </summary>
        [XmlEnum("PIT/R")]
        PITR,
    }
}
