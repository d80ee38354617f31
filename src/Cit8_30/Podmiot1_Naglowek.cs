/*
 * XmlSerializer shapes for part of the CIT-8 form: the form-code enum, wrappers for the header's
 * purpose and period values, and the first subject block with its identifier and registered-office
 * address. The subject block holds an identifier and an address wrapper whose single Item is
 * written as either an AdresPol or an AdresZagr element. The identifier and address types use the
 * DefinicjeTypy namespace rather than the form namespace.
 */
namespace eDeklaracje.TaxDeclarationForms.Cit8_30 {
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2021/04/23/10620/")]
    public enum TKodFormularza {

        /// <summary>
        /// XmlEnum makes the serializer write and read the text CIT-8, so the member name CIT8
        /// never appears in the XML.
        /// </summary>
        [XmlEnum("CIT-8")]
        CIT8,
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2021/04/23/10620/")]
    public class TNaglowekCelZlozenia {

        /// <summary>
        /// Held as element text; sbyte limits it to -128..127, so text outside that range fails
        /// deserialization.
        /// </summary>
        [XmlText]
        public sbyte Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2021/04/23/10620/")]
    public class TNaglowekOkresOd {

        /// <summary>
        /// DataType date writes only the calendar day, e.g. 2021-12-31, so any time of day in Value
        /// is dropped on output.
        /// </summary>
        [XmlText(DataType="date")]
        public DateTime Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2021/04/23/10620/")]
    public class TNaglowekOkresDo {

        [XmlText(DataType="date")]
        public DateTime Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2021/04/23/10620/")]
    public class DeklaracjaPodmiot1 {

        public DeklaracjaPodmiot1() {
            // Every new instance starts with rola set to Podatnik; setting it to null omits the
            // attribute.
            this.rola = "Podatnik";
        }

        public TIdentyfikatorOsobyNiefizycznej1 OsobaNiefizyczna { get; set; }

        public TOsobaNiefizyczna2AdresSiedziby AdresSiedziby { get; set; }

        [XmlAttribute]
        public string rola { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2021/04/23/10620/")]
    public class TOsobaNiefizyczna2AdresSiedziby {

        /// <summary>
        /// The serializer picks the element name from Item's runtime type. A TAdresPolski1 becomes
        /// AdresPol and a TAdresZagraniczny becomes AdresZagr. Any other type makes serialization
        /// throw, and null writes no element.
        /// </summary>
        [XmlElement("AdresPol", typeof(TAdresPolski1))]
        [XmlElement("AdresZagr", typeof(TAdresZagraniczny))]
        public object Item { get; set; }
    }

    /// <summary>
    /// This type and the two address types are qualified with the DefinicjeTypy namespace, so their
    /// elements differ in namespace from the surrounding form elements.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/")]
    public class TIdentyfikatorOsobyNiefizycznej1 {

        public string NIP { get; set; }

        [XmlElement(DataType="token")]
        public string PelnaNazwa { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/")]
    public class TAdresPolski1 {

        public TAdresPolski1() {
            // A Polish address starts with KodKraju set to PL, so callers need not set it.
            // TAdresZagraniczny has no constructor, so its KodKraju keeps the enum's default until
            // set.
            this.KodKraju = TKodKraju.PL;
        }

        public TKodKraju KodKraju { get; set; }

        [XmlElement(DataType="token")]
        public string Wojewodztwo { get; set; }

        [XmlElement(DataType="token")]
        public string Powiat { get; set; }

        [XmlElement(DataType="token")]
        public string Gmina { get; set; }

        [XmlElement(DataType="token")]
        public string Ulica { get; set; }

        [XmlElement(DataType="token")]
        public string NrDomu { get; set; }

        [XmlElement(DataType="token")]
        public string NrLokalu { get; set; }

        [XmlElement(DataType="token")]
        public string Miejscowosc { get; set; }

        [XmlElement(DataType="token")]
        public string KodPocztowy { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/")]
    public class TAdresZagraniczny {

        public TKodKraju KodKraju { get; set; }

        [XmlElement(DataType="token")]
        public string KodPocztowy { get; set; }

        [XmlElement(DataType="token")]
        public string Miejscowosc { get; set; }

        [XmlElement(DataType="token")]
        public string Ulica { get; set; }

        [XmlElement(DataType="token")]
        public string NrDomu { get; set; }

        [XmlElement(DataType="token")]
        public string NrLokalu { get; set; }
    }
}
