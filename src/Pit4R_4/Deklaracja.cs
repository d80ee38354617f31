/*
 * Describes the PIT-4R(4) root element and its header in the form's own namespace. Podmiot1 holds
 * only the taxpayer identity, whose elements are written in the DefinicjeTypy namespace.
 * Zalaczniki holds the ORD-ZU attachment in a third namespace, so one document mixes three
 * namespaces. GetNIP relies on this split when it binds two prefixes.
 */
namespace eDeklaracje.TaxDeclarationForms.Pit4R_4 {
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2013/11/21/1378/")]
    [XmlRoot(Namespace="http://crd.gov.pl/wzor/2013/11/21/1378/", IsNullable=false)]
    public class Deklaracja {

        public TNaglowek Naglowek { get; set; }

        public DeklaracjaPodmiot1 Podmiot1 { get; set; }

        public PozycjeSzczegolowe PozycjeSzczegolowe { get; set; }

        public DeklaracjaZalaczniki Zalaczniki { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2013/11/21/1378/")]
    public class DeklaracjaPodmiot1 {

        /// <summary>
        /// The Namespace argument qualifies OsobaFizyczna and OsobaNiefizyczna by the types
        /// namespace rather than the parent's. The runtime type of Item picks which of the two
        /// names is written.
        /// </summary>
        [XmlElement("OsobaFizyczna", typeof(TIdentyfikatorOsobyFizycznej2), Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/")]
        [XmlElement("OsobaNiefizyczna", typeof(TIdentyfikatorOsobyNiefizycznej), Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/")]
        public object Item { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2013/11/21/1378/")]
    public class DeklaracjaZalaczniki {

        /// <summary>
        /// The attachment element goes in the ORDZU namespace, under the hyphenated name the
        /// property cannot carry.
        /// </summary>
        [XmlElement("Zalacznik_ORD-ZU", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/ORDZU/")]
        public Zalacznik_ORDZU Zalacznik_ORDZU { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2013/11/21/1378/")]
    public class TNaglowek {

        public TNaglowekKodFormularza KodFormularza { get; set; }

        public sbyte WariantFormularza { get; set; }

        public TNaglowekCelZlozenia CelZlozenia { get; set; }

        [XmlElement(DataType="gYear")]
        public string Rok { get; set; }

        public TKodUS KodUrzedu { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2013/11/21/1378/")]
    public class TNaglowekKodFormularza {

        /// <summary>
        /// Both attributes default on new objects. XML being read replaces them only when it
        /// carries them.
        /// </summary>
        [XmlAttribute]
        public string kodSystemowy { get; set; } = "PIT-4R (4)";

        [XmlAttribute]
        public string wersjaSchemy { get; set; } = "1-0E";

        [XmlText]
        public TKodFormularza Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2013/11/21/1378/")]
    public class TNaglowekCelZlozenia {

        [XmlText]
        public sbyte Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2013/11/21/1378/")]
    public enum TKodFormularza {

        /// <summary>
        /// Serialized as the text PIT-4R in the form namespace.
        /// </summary>
        [XmlEnum("PIT-4R")]
        PIT4R,
    }
}
