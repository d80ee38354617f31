/*
 * XmlSerializer mappings for the taxpayer block and header parts of the VAT-7 (20) declaration,
 * bound to its 2019 form namespace. They mirror the VAT-7 (18) types, with ItemsChoiceType reduced
 * to five choices.
 */
namespace eDeklaracje.TaxDeclarationForms.Vat7CZ_20
{
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2019/11/08/8836/")]
    public partial class DeklaracjaPodmiot1
    {
        /// <summary>
        /// Item's runtime type decides whether it is written as OsobaFizyczna or OsobaNiefizyczna;
        /// rola starts as Podatnik.
        /// </summary>
        [XmlElement("OsobaFizyczna", typeof(TIdentyfikatorOsobyFizycznej))]
        [XmlElement("OsobaNiefizyczna", typeof(TIdentyfikatorOsobyNiefizycznej))]
        public object Item { get; set; }

        [XmlAttribute]
        public string rola { get; set; } = "Podatnik";
    }

    [Serializable]
    [XmlType(Namespace = "http://crd.gov.pl/wzor/2019/11/08/8836/")]
    public partial class TIdentyfikatorOsobyNiefizycznej
    {
        public string NIP { get; set; }

        [XmlElement(DataType = "token")]
        public string PelnaNazwa { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2019/11/08/8836/")]
    public partial class TNaglowekCelZlozenia
    {
        [XmlAttribute]
        public string poz { get; set; } = "P_7";

        /// <summary>
        /// Written as the element's text; 0 when never set.
        /// </summary>
        [XmlText]
        public sbyte Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://crd.gov.pl/wzor/2019/11/08/8836/")]
    public enum TKodFormularza
    {
        [XmlEnum("VAT-7")]
        VAT7,
    }

    [Serializable]
    [XmlType(Namespace = "http://crd.gov.pl/wzor/2019/11/08/8836/", IncludeInSchema = false)]
    public enum ItemsChoiceType
    {
        P_58,
        P_59,
        P_60,
        P_61,
        P_68,
    }
}
