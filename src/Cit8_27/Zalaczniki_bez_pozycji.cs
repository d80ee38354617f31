/*
 * Empty classes still give XmlSerializer a type for each such element, so a declaration carrying
 * them binds without error; with no members, anything inside those elements is not read into the
 * object.
 */
namespace eDeklaracje.TaxDeclarationForms.Cit8_27 {
    using System;
    using System.Xml.Serialization;

    // Parts of attachments that nothing in this edition fills; only their place in the
    // declaration is kept.

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/11/30/eD/SSER/")]
    public class Zalacznik_SSERPozycjeSzczegolowe {
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/11/30/eD/SSER/")]
    public class Zalacznik_SSERZalaczniki {
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2019/03/26/eD/CIT8S/")]
    public class Zalacznik_CIT_8SPozycjeSzczegoloweP_C {
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2019/03/26/eD/CIT8S/")]
    public class Zalacznik_CIT_8SPozycjeSzczegoloweP_D {
    }

    /// <summary>
    /// Item may only hold a TIdentyfikatorOsobyNiefizycznej, which is written as an
    /// OsobaNiefizyczna element; any other runtime type makes XmlSerializer throw, and null writes
    /// no element.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/")]
    public class TPodmiotDowolnyBezAdresu2 {

        [XmlElement("OsobaNiefizyczna", typeof(TIdentyfikatorOsobyNiefizycznej))]
        public object Item { get; set; }
    }
}
