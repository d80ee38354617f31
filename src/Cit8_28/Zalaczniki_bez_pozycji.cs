/*
 * Declares serializable types for attachment sections, plus one holder for a party given without
 * an address. Each class other than that holder has no members, so XmlSerializer writes it as an
 * empty element and, on reading, skips whatever content the element has. The holder maps exactly
 * one element name to one type.
 */
namespace eDeklaracje.TaxDeclarationForms.Cit8_28 {
    using System;
    using System.Xml.Serialization;

    // Parts of attachments that nothing in this edition fills; only their place in the
    // declaration is kept.

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2019/11/29/eD/CITPM/")]
    public class Zalacznik_CIT_PM {
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2019/11/29/eD/CITIP/")]
    public class Zalacznik_CIT_IP {
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2019/11/29/eD/CITWW/")]
    public class Zalacznik_CIT_WW {
    }

    /// <summary>
    /// The two SSER types use the 2018/11/30 namespace, while the CIT types in this file use
    /// 2019/11/29.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/11/30/eD/SSER/")]
    public class Zalacznik_SSERPozycjeSzczegolowe {
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/11/30/eD/SSER/")]
    public class Zalacznik_SSERZalaczniki {
    }

    /// <summary>
    /// The three CIT-8S classes differ only by name, so the B, C and D sections each get their own
    /// element type within the same namespace.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2019/11/29/eD/CIT8S/")]
    public class Zalacznik_CIT_8SPozycjeSzczegoloweP_B {
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2019/11/29/eD/CIT8S/")]
    public class Zalacznik_CIT_8SPozycjeSzczegoloweP_C {
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2019/11/29/eD/CIT8S/")]
    public class Zalacznik_CIT_8SPozycjeSzczegoloweP_D {
    }

    /// <summary>
    /// Only OsobaNiefizyczna is mapped. Item must therefore be null, in which case no element is
    /// written, or a TIdentyfikatorOsobyNiefizycznej1; XmlSerializer cannot write any other object
    /// type here.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/")]
    public class TPodmiotDowolnyBezAdresu2 {

        [XmlElement("OsobaNiefizyczna", typeof(TIdentyfikatorOsobyNiefizycznej1))]
        public object Item { get; set; }
    }
}
