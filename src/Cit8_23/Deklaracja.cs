/*
 * Maps the declaration's root element and its taxpayer block onto XML for XmlSerializer. The root
 * holds the header, the first subject, the detailed positions and the attachments as child
 * elements in the form's own namespace. The subject's identity and seat address use a shared
 * definitions namespace instead. The seat address is a choice between a Polish and a foreign
 * address, and the element written depends on the runtime type stored in it.
 */
namespace eDeklaracje.TaxDeclarationForms.Cit8_23 {
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2016/01/15/3111/")]
    [XmlRoot(Namespace="http://crd.gov.pl/wzor/2016/01/15/3111/", IsNullable=false)]
    public class Deklaracja {

        public TNaglowek Naglowek { get; set; }

        public DeklaracjaPodmiot1 Podmiot1 { get; set; }

        public PozycjeSzczegolowe PozycjeSzczegolowe { get; set; }

        public DeklaracjaZalaczniki Zalaczniki { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2016/01/15/3111/")]
    public class DeklaracjaPodmiot1 {

        /// <summary>
        /// The namespace is set on these two elements, not only on their types, so they appear in
        /// the shared definitions namespace inside a subject that is itself in the form's
        /// namespace.
        /// </summary>
        [XmlElement(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/")]
        public TIdentyfikatorOsobyNiefizycznej OsobaNiefizyczna { get; set; }

        [XmlElement(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/")]
        public TOsobaNiefizycznaAdresSiedziby AdresSiedziby { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/")]
    public class TIdentyfikatorOsobyNiefizycznej {

        public string NIP { get; set; }

        [XmlElement(DataType="token")]
        public string PelnaNazwa { get; set; }

        public string REGON { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/")]
    public class TOsobaNiefizycznaAdresSiedziby {

        /// <summary>
        /// The serializer names the element after the runtime type of Item: a TAdresPolski is
        /// written as AdresPol and a TAdresZagraniczny as AdresZagr. On reading, the element name
        /// decides which of the two is created. An object of any other type cannot be serialized.
        /// </summary>
        [XmlElement("AdresPol", typeof(TAdresPolski))]
        [XmlElement("AdresZagr", typeof(TAdresZagraniczny))]
        public object Item { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/")]
    public class TAdresPolski {

        /// <summary>
        /// The serializer runs this constructor before it fills the properties, so a Polish address
        /// carries PL unless KodKraju is later assigned or read from XML.
        /// </summary>
        public TAdresPolski() {
            this.KodKraju = TKodKraju.PL;
        }

        public TKodKraju KodKraju { get; set; }

        /// <summary>
        /// DataType names the XML Schema type token for the element, while the property itself
        /// stays a plain string.
        /// </summary>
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

        [XmlElement(DataType="token")]
        public string Poczta { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/")]
    public class TAdresZagraniczny {

        /// <summary>
        /// No constructor gives a default here, so KodKraju holds the enum's zero value until it is
        /// assigned.
        /// </summary>
        public TKodKraju KodKraju { get; set; }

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

    /// <summary>
    /// With no members, an instance is written as an empty element.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/")]
    public class TPodmiotDowolnyBezAdresu {
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/")]
    public class TKodGminy {

        /// <summary>
        /// XmlText puts the value directly into the element's text instead of a child element.
        /// </summary>
        [XmlText]
        public string Value { get; set; }
    }
}
