/*
 * Classes that XmlSerializer maps onto the root element of the CIT-8 declaration and its taxpayer
 * block. The root holds a header, the taxpayer, the detailed positions, a decimal and the
 * attachments, and each property becomes a child element in declaration order. The taxpayer's
 * identifier and address types are bound to the shared definitions namespace, so their elements
 * are qualified there and not in the form's own namespace.
 */
namespace eDeklaracje.TaxDeclarationForms.Cit8_26 {
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2018/07/26/5624/")]
    [XmlRoot(Namespace="http://crd.gov.pl/wzor/2018/07/26/5624/", IsNullable=false)]
    public class Deklaracja {

        public TNaglowek Naglowek { get; set; }

        public DeklaracjaPodmiot1 Podmiot1 { get; set; }

        public PozycjeSzczegolowe PozycjeSzczegolowe { get; set; }

        /// <summary>
        /// This is a value type with no Specified flag, so it is always written; if it is never
        /// assigned it appears as 0.
        /// </summary>
        public decimal Pouczenia { get; set; }

        public DeklaracjaZalaczniki Zalaczniki { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2018/07/26/5624/")]
    public class DeklaracjaPodmiot1 {

        [XmlElement(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
        public TIdentyfikatorOsobyNiefizycznej OsobaNiefizyczna { get; set; }

        [XmlElement(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
        public TOsobaNiefizycznaAdresSiedziby AdresSiedziby { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
    public class TIdentyfikatorOsobyNiefizycznej {

        public string NIP { get; set; }

        [XmlElement(DataType="token")]
        public string PelnaNazwa { get; set; }

        public string REGON { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
    public class TOsobaNiefizycznaAdresSiedziby {

        /// <summary>
        /// The serializer picks the element name from the runtime type of Item: a TAdresPolski
        /// writes AdresPol and a TAdresZagraniczny writes AdresZagr. Reading fills Item with
        /// whichever of the two is present. A null Item writes neither element, and any other type
        /// makes serialization throw.
        /// </summary>
        [XmlElement("AdresPol", typeof(TAdresPolski))]
        [XmlElement("AdresZagr", typeof(TAdresZagraniczny))]
        public object Item { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
    public class TPodmiotDowolnyBezAdresu {
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
    public class TKodGminy {

        [XmlText]
        public string Value { get; set; }
    }
}
