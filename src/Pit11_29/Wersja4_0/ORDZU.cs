/*
 * Maps the ORD-ZU attachment header, whose form-code element carries fixed kodSystemowy and
 * wersjaSchemy attributes and the code text ORD-ZU.
 */
namespace eDeklaracje.TaxDeclarationForms.Pit11_29.Wersja4_0 {
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/07/08/eD/ORDZU/")]
    public class TNaglowek_ORDZU {

        public TNaglowek_ORDZUKodFormularza KodFormularza { get; set; }

        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/07/08/eD/ORDZU/")]
    public class TNaglowek_ORDZUKodFormularza {

        /// <summary>
        /// Defaults both attributes so a newly built header needs no setup; values read from the
        /// XML replace them.
        /// </summary>
        public TNaglowek_ORDZUKodFormularza() {
            this.kodSystemowy = "ORD-ZU (3)";
            this.wersjaSchemy = "4-0E";
        }

        [XmlAttribute]
        public string kodSystemowy { get; set; }

        [XmlAttribute]
        public string wersjaSchemy { get; set; }

        [XmlText]
        public TKodFormularza_ZU Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/07/08/eD/ORDZU/")]
    public enum TKodFormularza_ZU {

        /// <summary>
        /// XmlEnum writes ORDZU as ORD-ZU, a name with a hyphen that a C# member can't carry.
        /// </summary>
        [XmlEnum("ORD-ZU")]
        ORDZU,
    }
}
