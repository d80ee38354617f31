/*
 * Root object graph for the PIT-11/26 declaration. XmlRoot makes Deklaracja the top element, and
 * each property becomes a child element in the PIT-11/26 namespace. The root name also matters
 * outside serialization: the form class finds the element named Deklaracja by tag name and copies
 * its markup into the PDF's XFA data.
 */
namespace eDeklaracje.TaxDeclarationForms.Pit11_26 {
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/PIT-11/26/")]
    [XmlRoot("Deklaracja", Namespace="http://crd.gov.pl/wzor/PIT-11/26/", IsNullable=false)]
    public class Deklaracja {

        public TNaglowek Naglowek { get; set; }

        public DeklaracjaPodmiot1 Podmiot1 { get; set; }

        public DeklaracjaPodmiot2 Podmiot2 { get; set; }

        public DeklaracjaPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }

        public sbyte Pouczenie { get; set; }

        public DeklaracjaZalaczniki Zalaczniki { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/PIT-11/26/")]
    public class DeklaracjaZalaczniki {

        /// <summary>
        /// The XML names contain hyphens, which C# identifiers cannot hold, so they are given here
        /// together with each element's own namespace. A null property is left out of the output.
        /// </summary>
        [XmlElement("Zalacznik_ORD-ZU", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/07/06/eD/ORDZU/")]
        public Zalacznik_ORDZU Zalacznik_ORDZU { get; set; }

        [XmlElement("Zalacznik_PIT-R", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/07/06/eD/PITR/")]
        public Zalacznik_PITR Zalacznik_PITR { get; set; }
    }
}
