/*
 * Describes the filer and the person named in the PIT-8C declaration, plus attachment and header
 * parts, as XmlSerializer types in the form's namespace. The identifier classes belong to the
 * shared definitions namespace, so the elements holding them name that namespace explicitly.
 * Alternatives are object-typed Item members whose runtime type selects the element written.
 */
namespace eDeklaracje.TaxDeclarationForms.Pit8C_9 {
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2018/12/06/6330/")]
    public class DeklaracjaPodmiot1 {

        /// <summary>
        /// The filer is either a person identified by NIP only (TIdentyfikatorOsobyFizycznej2) or
        /// an entity; the Namespace argument puts the chosen element in the definitions namespace.
        /// </summary>
        [XmlElement("OsobaFizyczna", typeof(TIdentyfikatorOsobyFizycznej2), Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/")]
        [XmlElement("OsobaNiefizyczna", typeof(TIdentyfikatorOsobyNiefizycznej), Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/")]
        public object Item { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2018/12/06/6330/")]
    public class DeklaracjaPodmiot2 {

        /// <summary>
        /// Unlike the filer, the named person uses the type that allows NIP or PESEL through
        /// ItemElementName.
        /// </summary>
        public TIdentyfikatorOsobyFizycznej1 OsobaFizyczna { get; set; }

        public TOsobaFizyczna1AdresZamieszkania AdresZamieszkania { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2018/12/06/6330/")]
    public class TOsobaFizyczna1AdresZamieszkania {

        /// <summary>
        /// A TAdresPolski yields AdresPol, a TAdresZagraniczny AdresZagr; any other type throws on
        /// write and null omits the address.
        /// </summary>
        [XmlElement("AdresPol", typeof(TAdresPolski))]
        [XmlElement("AdresZagr", typeof(TAdresZagraniczny))]
        public object Item { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2018/12/06/6330/")]
    public class DeklaracjaZalaczniki {

        /// <summary>
        /// The nested attachment element is written in the ORD-ZU namespace.
        /// </summary>
        [XmlElement("Zalacznik_ORD-ZU", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/ORDZU/")]
        public Zalacznik_ORDZU Zalacznik_ORDZU { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2018/12/06/6330/")]
    public class TNaglowekCelZlozenia {

        [XmlText]
        public sbyte Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2018/12/06/6330/")]
    public enum TKodFormularza {

        [XmlEnum("PIT-8C")]
        PIT8C,
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2018/12/06/6330/", IncludeInSchema=false)]
    public enum ItemChoiceType1 {

        /// <summary>
        /// Choice member names, which must equal the element names P_36 and P_37 they select.
        /// </summary>
        P_36,

        P_37,
    }
}
