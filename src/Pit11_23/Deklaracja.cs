/*
 * Defines the PIT-11 (23) root and its attachment container. The container writes the ORD-ZU and
 * PIT-R attachments under hyphenated element names, each in its own namespace.
 */
namespace eDeklaracje.TaxDeclarationForms.Pit11_23 {
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// Pit11_23TaxDeclarationForm finds this element through GetElementsByTagName("Deklaracja") and
    /// copies its OuterXml into the PDF data, so the root name must stay Deklaracja.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/PIT-11/23/")]
    [XmlRoot("Deklaracja", Namespace="http://crd.gov.pl/wzor/PIT-11/23/", IsNullable=false)]
    public class Deklaracja {

        public TNaglowek Naglowek { get; set; }

        public DeklaracjaPodmiot1 Podmiot1 { get; set; }

        public DeklaracjaPodmiot2 Podmiot2 { get; set; }

        public PozycjeSzczegolowe PozycjeSzczegolowe { get; set; }

        public DeklaracjaZalaczniki Zalaczniki { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/PIT-11/23/")]
    public class DeklaracjaZalaczniki {

        /// <summary>
        /// The name and namespace given here replace the XmlRoot on Zalacznik_ORDZU while it is
        /// nested. A null property omits the attachment.
        /// </summary>
        [XmlElement("Zalacznik_ORD-ZU", Namespace="http://crd.gov.pl/wzor/PIT-11/23/ORDZU/")]
        public Zalacznik_ORDZU Zalacznik_ORDZU { get; set; }

        [XmlElement("Zalacznik_PIT-R", Namespace="http://crd.gov.pl/wzor/PIT-11/23/PITR/")]
        public Zalacznik_PITR Zalacznik_PITR { get; set; }
    }
}
