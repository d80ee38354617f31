/*
 * XML shapes for the Podmiot1 element and its address and other-markings children, read and
 * written by XmlSerializer. Each Item property is a choice whose runtime type decides the element
 * name, and whose element name decides the type on reading.
 */
namespace eDeklaracje.TaxDeclarationForms.Cit10Z_6 {
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2024/11/25/13586/")]
    public class DeklaracjaPodmiot1 {

        /// <summary>
        /// OsobaFizyczna is read as TIdentyfikatorOsobyFizycznej2 and OsobaNiefizyczna as
        /// TIdentyfikatorOsobyNiefizycznej1; XmlSerializer rejects an Item of any other type when
        /// writing.
        /// </summary>
        [XmlElement("OsobaFizyczna", typeof(TIdentyfikatorOsobyFizycznej2))]
        [XmlElement("OsobaNiefizyczna", typeof(TIdentyfikatorOsobyNiefizycznej1))]
        public object Item { get; set; }

        public DeklaracjaPodmiot1AdresZamieszkaniaSiedziby AdresZamieszkaniaSiedziby { get; set; }

        public DeklaracjaPodmiot1InneNiezbedneOznaczenia InneNiezbedneOznaczenia { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2024/11/25/13586/")]
    public class DeklaracjaPodmiot1AdresZamieszkaniaSiedziby {

        /// <summary>
        /// AdresPol maps to TAdresPolski1 and AdresZagr to TAdresZagraniczny, chosen the same way
        /// as the subject's Item.
        /// </summary>
        [XmlElement("AdresPol", typeof(TAdresPolski1))]
        [XmlElement("AdresZagr", typeof(TAdresZagraniczny))]
        public object Item { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2024/11/25/13586/")]
    public class DeklaracjaPodmiot1InneNiezbedneOznaczenia {

        /// <summary>
        /// The element's whole text content, with no child elements.
        /// </summary>
        [XmlText]
        public string Value { get; set; }
    }
}
