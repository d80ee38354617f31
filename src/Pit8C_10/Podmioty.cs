/*
 * Maps the PIT-8C subject parts to XML: the payer with a natural-person or legal-entity
 * identifier, the taxpayer with identifier and home address, the ORD-ZU attachment wrapper, the
 * header purpose value and the form code.
 */
namespace eDeklaracje.TaxDeclarationForms.Pit8C_10 {
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2019/12/19/8982/")]
    public class DeklaracjaPodmiot1 {

        /// <summary>
        /// The runtime type of Item picks the element, OsobaFizyczna or OsobaNiefizyczna, both in
        /// the shared types namespace. A value of another type makes serialization fail.
        /// </summary>
        [XmlElement("OsobaFizyczna", typeof(TIdentyfikatorOsobyFizycznej1), Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/")]
        [XmlElement("OsobaNiefizyczna", typeof(TIdentyfikatorOsobyNiefizycznej), Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/")]
        public object Item { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2019/12/19/8982/")]
    public class DeklaracjaPodmiot2 {

        public TIdentyfikatorOsobyFizycznej1 OsobaFizyczna { get; set; }

        public TOsobaFizyczna3AdresZamieszkania AdresZamieszkania { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2019/12/19/8982/")]
    public class TOsobaFizyczna3AdresZamieszkania {

        /// <summary>
        /// Item is written as AdresPol or AdresZagr according to whether it holds a TAdresPolski1
        /// or a TAdresZagraniczny.
        /// </summary>
        [XmlElement("AdresPol", typeof(TAdresPolski1))]
        [XmlElement("AdresZagr", typeof(TAdresZagraniczny))]
        public object Item { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2019/12/19/8982/")]
    public class DeklaracjaZalaczniki {

        [XmlElement("Zalacznik_ORD-ZU", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/ORDZU/")]
        public Zalacznik_ORDZU Zalacznik_ORDZU { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2019/12/19/8982/")]
    public class TNaglowekCelZlozenia {

        /// <summary>
        /// The purpose code is element text limited to the sbyte range.
        /// </summary>
        [XmlText]
        public sbyte Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2019/12/19/8982/")]
    public enum TKodFormularza {

        [XmlEnum("PIT-8C")]
        PIT8C,
    }
}
