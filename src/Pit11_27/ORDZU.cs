/*
 * Maps the header of the ORD-ZU attachment used with a PIT-11 (27) declaration. The header holds a
 * form code carrying two attributes, plus a variant number that is always written.
 */
namespace eDeklaracje.TaxDeclarationForms.Pit11_27 {
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/07/06/eD/ORDZU/")]
    public class TNaglowek_ORDZU {

        public TNaglowek_ORDZUKodFormularza KodFormularza { get; set; }

        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/07/06/eD/ORDZU/")]
    public class TNaglowek_ORDZUKodFormularza {

        /// <summary>
        /// New headers start with the fixed system code and schema revision. When a document is
        /// deserialized, the values it contains replace them.
        /// </summary>
        public TNaglowek_ORDZUKodFormularza() {
            this.kodSystemowy = "ORD-ZU (3)";
            this.wersjaSchemy = "1-0E";
        }

        [XmlAttribute]
        public string kodSystemowy { get; set; }

        [XmlAttribute]
        public string wersjaSchemy { get; set; }

        /// <summary>
        /// Written as the element text. The enum's single member appears as ORD-ZU in the XML, and
        /// any other text fails to deserialize.
        /// </summary>
        [XmlText]
        public TKodFormularza_ZU Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/07/06/eD/ORDZU/")]
    public enum TKodFormularza_ZU {

        [XmlEnum("ORD-ZU")]
        ORDZU,
    }
}
