/*
 * Identity block of the declaration. XmlSerializer picks the element name for Item from its
 * runtime type: TIdentyfikatorOsobyFizycznej2 is written as OsobaFizyczna and
 * TIdentyfikatorOsobyNiefizycznej as OsobaNiefizyczna. The rola attribute defaults to Podatnik.
 */
namespace eDeklaracje.TaxDeclarationForms.Vat7_18
{
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2018/08/27/5658/")]
    public partial class DeklaracjaPodmiot1
    {
        /// <summary>
        /// Any other runtime type makes serialization throw, and null writes no element at all.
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
        /// The date data type writes only the calendar date and drops the time. As a value type it
        /// is always written.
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
}
