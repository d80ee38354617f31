/*
 * Declares the XmlSerializer shapes for the declaration's subjects, residence address,
 * attachments, purpose value and form code. Each class with one object Item and two XmlElement
 * attributes lets the serializer choose the element name from the runtime type of the value. The
 * enums marked IncludeInSchema=false are not schema types of their own.
 */
namespace eDeklaracje.TaxDeclarationForms.Pit8C_7 {
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2014/12/05/1880/")]
    public class DeklaracjaPodmiot1 {

        /// <summary>
        /// A TIdentyfikatorOsobyFizycznej2 is written as OsobaFizyczna and a
        /// TIdentyfikatorOsobyNiefizycznej as OsobaNiefizyczna. A value of any other type cannot be
        /// serialized.
        /// </summary>
        [XmlElement("OsobaFizyczna", typeof(TIdentyfikatorOsobyFizycznej2))]
        [XmlElement("OsobaNiefizyczna", typeof(TIdentyfikatorOsobyNiefizycznej))]
        public object Item { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2014/12/05/1880/")]
    public class DeklaracjaPodmiot2 {

        public TIdentyfikatorOsobyFizycznej1 OsobaFizyczna { get; set; }

        public TOsobaFizyczna1AdresZamieszkania AdresZamieszkania { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2014/12/05/1880/")]
    public class TOsobaFizyczna1AdresZamieszkania {

        /// <summary>
        /// Uses the same choice pattern: TAdresPolski is written as AdresPol and TAdresZagraniczny
        /// as AdresZagr.
        /// </summary>
        [XmlElement("AdresPol", typeof(TAdresPolski))]
        [XmlElement("AdresZagr", typeof(TAdresZagraniczny))]
        public object Item { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/")]
    public class TIdentyfikatorOsobyNiefizycznej {

        public string NIP { get; set; }

        [XmlElement(DataType="token")]
        public string PelnaNazwa { get; set; }

        public string REGON { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2014/12/05/1880/", IncludeInSchema=false)]
    public enum ItemChoiceType {

        NIP,

        PESEL,
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2014/12/05/1880/")]
    public class DeklaracjaPouczenie1 {

        [XmlText]
        public decimal Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2014/12/05/1880/")]
    public class DeklaracjaPouczenie2 {

        [XmlText]
        public decimal Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2014/12/05/1880/")]
    public class DeklaracjaZalaczniki {

        /// <summary>
        /// The element takes the ORD-ZU namespace and hyphenated name, not the form namespace of
        /// its class.
        /// </summary>
        [XmlElement("Zalacznik_ORD-ZU", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/10/07/eD/ORDZU/")]
        public Zalacznik_ORDZU Zalacznik_ORDZU { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2014/12/05/1880/")]
    public class TNaglowekCelZlozenia {

        [XmlText]
        public sbyte Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2014/12/05/1880/")]
    public enum TKodFormularza {

        /// <summary>
        /// Serialized as the text PIT-8C, since a C# identifier cannot contain the hyphen.
        /// </summary>
        [XmlEnum("PIT-8C")]
        PIT8C,
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2014/12/05/1880/", IncludeInSchema=false)]
    public enum ItemChoiceType1 {

        /// <summary>
        /// P_47 and P_48 both carry a decimal, so the type alone cannot choose the element.
        /// PozycjeSzczegolowe.ItemElementName holds one of these values to name it.
        /// </summary>
        P_47,

        P_48,
    }
}
