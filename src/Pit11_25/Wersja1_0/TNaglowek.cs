/*
 * Maps the form header of the PIT-11/25/1-0 namespace for XmlSerializer. Small wrapper classes let
 * a value be written as element text while it also carries XML attributes.
 */
namespace eDeklaracje.TaxDeclarationForms.Pit11_25.Wersja1_0 {
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/PIT-11/25/1-0/")]
    public class TNaglowek {

        public TNaglowekKodFormularza KodFormularza { get; set; }

        public sbyte WariantFormularza { get; set; }

        public TNaglowekCelZlozenia CelZlozenia { get; set; }

        [XmlElement(DataType="gYear")]
        public string Rok { get; set; }

        public TKodUS KodUrzedu { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/PIT-11/25/1-0/")]
    public class TNaglowekKodFormularza {

        /// <summary>
        /// Sets all four attribute values up front, so a newly built header carries them without
        /// the caller setting anything. Deserialization replaces them with what the XML holds.
        /// </summary>
        public TNaglowekKodFormularza() {
            this.kodSystemowy = "PIT-11 (25)";
            this.kodPodatku = "PIT";
            this.rodzajZobowiazania = "Z";
            this.wersjaSchemy = "1-0E";
        }

        [XmlAttribute]
        public string kodSystemowy { get; set; }

        [XmlAttribute]
        public string kodPodatku { get; set; }

        [XmlAttribute]
        public string rodzajZobowiazania { get; set; }

        [XmlAttribute]
        public string wersjaSchemy { get; set; }

        [XmlText]
        public TKodFormularza Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/PIT-11/25/1-0/")]
    public enum TKodFormularza {

        /// <summary>
        /// This is the only member and so also the default 0, which means an unset Value is written
        /// as the text PIT-11.
        /// </summary>
        [XmlEnum("PIT-11")]
        PIT11,
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/PIT-11/25/1-0/")]
    public class TNaglowekCelZlozenia {

        [XmlText]
        public sbyte Value { get; set; }
    }
}
