/*
 * XmlSerializer mappings for the taxpayer block and header parts of the VAT-7 (18) declaration,
 * bound to its 2018 form namespace. The taxpayer is either a natural person or another entity,
 * chosen through one object-typed property. The header types carry fixed attribute defaults that
 * identify the form and schema version.
 */
namespace eDeklaracje.TaxDeclarationForms.Vat7CZ_18
{
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2018/08/27/5658/")]
    public partial class DeklaracjaPodmiot1
    {
        /// <summary>
        /// The runtime type of Item picks the element: a TIdentyfikatorOsobyFizycznej2 is written
        /// as OsobaFizyczna and a TIdentyfikatorOsobyNiefizycznej as OsobaNiefizyczna. Reading sets
        /// Item to the matching type. An object of any other type can't be serialized.
        /// </summary>
        [XmlElement("OsobaFizyczna", typeof(TIdentyfikatorOsobyFizycznej2))]
        [XmlElement("OsobaNiefizyczna", typeof(TIdentyfikatorOsobyNiefizycznej))]
        public object Item { get; set; }

        [XmlAttribute]
        public string rola { get; set; } = "Podatnik";
    }

    [Serializable]
    [XmlType(Namespace = "http://crd.gov.pl/wzor/2018/08/27/5658/")]
    public partial class TIdentyfikatorOsobyFizycznej2
    {
        public string NIP { get; set; }

        [XmlElement(DataType = "token")]
        public string ImiePierwsze { get; set; }

        [XmlElement(DataType = "token")]
        public string Nazwisko { get; set; }

        /// <summary>
        /// DataType date writes only the calendar part, in yyyy-MM-dd form; an unset value goes out
        /// as 0001-01-01.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime DataUrodzenia { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://crd.gov.pl/wzor/2018/08/27/5658/")]
    public partial class TIdentyfikatorOsobyNiefizycznej
    {
        public string NIP { get; set; }

        [XmlElement(DataType = "token")]
        public string PelnaNazwa { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2018/08/27/5658/")]
    public partial class TNaglowekKodFormularza
    {
        [XmlAttribute]
        public string kodSystemowy { get; set; } = "VAT-7 (18)";

        [XmlAttribute]
        public string kodPodatku { get; set; } = "VAT";

        [XmlAttribute(DataType = "token")]
        public string rodzajZobowiazania { get; set; } = "Z";

        [XmlAttribute]
        public string wersjaSchemy { get; set; } = "1-1E";

        [XmlText]
        public TKodFormularza Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://crd.gov.pl/wzor/2018/08/27/5658/")]
    public enum TKodFormularza
    {
        [XmlEnum("VAT-7")]
        VAT7,
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2018/08/27/5658/")]
    public partial class TNaglowekCelZlozenia
    {
        [XmlAttribute]
        public string poz { get; set; } = "P_7";

        [XmlText]
        public sbyte Value { get; set; }
    }

    /// <summary>
    /// IncludeInSchema false keeps this enum out of generated schemas; its members name the element
    /// choices P_58 to P_70.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://crd.gov.pl/wzor/2018/08/27/5658/", IncludeInSchema = false)]
    public enum ItemsChoiceType
    {
        P_58,
        P_59,
        P_60,
        P_61,
        P_68,
        P_70,
    }
}
