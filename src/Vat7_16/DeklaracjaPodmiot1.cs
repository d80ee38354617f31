/*
 * Declares XmlSerializer types for the 2016/01/18/3120 form namespace: the taxpayer block, the
 * filing-purpose value, the form-code enum and two types that carry only element text. Property
 * initializers supply attribute defaults, so a freshly created object serializes with rola set to
 * Podatnik and poz set to P_7.
 */
namespace eDeklaracje.TaxDeclarationForms.Vat7_16
{
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2016/01/18/3120/")]
    public partial class DeklaracjaPodmiot1
    {
        /// <summary>
        /// XmlSerializer picks the element name from the runtime type of Item:
        /// TIdentyfikatorOsobyFizycznej is written as OsobaFizyczna and
        /// TIdentyfikatorOsobyNiefizycznej as OsobaNiefizyczna; an object of any other type cannot
        /// be serialized.
        /// </summary>
        [XmlElement("OsobaFizyczna", typeof(TIdentyfikatorOsobyFizycznej))]
        [XmlElement("OsobaNiefizyczna", typeof(TIdentyfikatorOsobyNiefizycznej))]
        public object Item { get; set; }

        /// <summary>
        /// The initializer runs before deserialization fills the object, so input without a rola
        /// attribute still reads back as Podatnik.
        /// </summary>
        [XmlAttribute]
        public string rola { get; set; } = "Podatnik";
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2016/01/18/3120/")]
    public partial class TNaglowekCelZlozenia
    {
        [XmlAttribute]
        public string poz { get; set; } = "P_7";

        [XmlText]
        public sbyte Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://crd.gov.pl/wzor/2016/01/18/3120/")]
    public enum TKodFormularza
    {
        [XmlEnum("VAT-7")]
        VAT7,
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2016/01/18/3120/")]
    public partial class DeklaracjaPouczenie1
    {
        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2016/01/18/3120/")]
    public partial class DeklaracjaPouczenie2
    {
        [XmlText]
        public string Value { get; set; }
    }
}
