/*
 * XmlSerializer classes for Podmiot1 and Podmiot2 of the PIT-11/26 declaration. Podmiot1 holds one
 * of two identifier types, and the runtime type of its Item decides which one. Podmiot2 holds an
 * OsobaFizyczna and an AdresZamieszkania, and most of their parts are one-property wrapper classes
 * whose XmlText carries the value. Both person classes use ItemChoiceType to decide whether their
 * identifier is written as NIP or PESEL.
 */
namespace eDeklaracje.TaxDeclarationForms.Pit11_26 {
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/PIT-11/26/")]
    public class DeklaracjaPodmiot1 {

        [XmlElement("OsobaFizyczna", typeof(TIdentyfikatorOsobyFizycznej1))]
        [XmlElement("OsobaNiefizyczna", typeof(TIdentyfikatorOsobyNiefizycznej))]
        public object Item { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/PIT-11/26/")]
    public class TIdentyfikatorOsobyFizycznej1 {

        /// <summary>
        /// Item holds the identifier text and ItemElementName picks its tag. NIP is the enum's
        /// first member and therefore its default, so an unset choice writes the value as NIP;
        /// reading a PESEL element sets the choice to PESEL. When PESEL is used, the form class's
        /// NIP lookup finds no node and returns an empty string.
        /// </summary>
        [XmlElement("NIP", typeof(string))]
        [XmlElement("PESEL", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item { get; set; }

        [XmlIgnore]
        public ItemChoiceType ItemElementName { get; set; }

        public string ImiePierwsze { get; set; }

        public string Nazwisko { get; set; }

        /// <summary>
        /// DataType date writes only the date part, in yyyy-MM-dd form, and drops the time. Because
        /// DateTime is a value type, the element is always written, and it holds
        /// DateTime.MinValue's date if never set.
        /// </summary>
        [XmlElement(DataType="date")]
        public DateTime DataUrodzenia { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/PIT-11/26/")]
    public enum ItemChoiceType {

        NIP,

        PESEL,
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/PIT-11/26/")]
    public class TIdentyfikatorOsobyNiefizycznej {

        public string NIP { get; set; }

        public string PelnaNazwa { get; set; }

        public string REGON { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/PIT-11/26/")]
    public class DeklaracjaPodmiot2 {

        public DeklaracjaPodmiot2OsobaFizyczna OsobaFizyczna { get; set; }

        public DeklaracjaPodmiot2AdresZamieszkania AdresZamieszkania { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/PIT-11/26/")]
    public class DeklaracjaPodmiot2OsobaFizyczna {

        /// <summary>
        /// Uses the same NIP or PESEL choice as Podmiot1 and shares ItemChoiceType. The identifier
        /// fields that follow are separate elements, each in a wrapper class, and a null wrapper is
        /// omitted.
        /// </summary>
        [XmlElement("NIP", typeof(string))]
        [XmlElement("PESEL", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item { get; set; }

        [XmlIgnore]
        public ItemChoiceType ItemElementName { get; set; }

        public DeklaracjaPodmiot2OsobaFizycznaNrId NrId { get; set; }

        public DeklaracjaPodmiot2OsobaFizycznaRodzajNrId RodzajNrId { get; set; }

        public DeklaracjaPodmiot2OsobaFizycznaKodKrajuWydania KodKrajuWydania { get; set; }

        public string ImiePierwsze { get; set; }

        public string Nazwisko { get; set; }

        [XmlElement(DataType="date")]
        public DateTime DataUrodzenia { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/PIT-11/26/")]
    public class DeklaracjaPodmiot2OsobaFizycznaNrId {

        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/PIT-11/26/")]
    public class DeklaracjaPodmiot2OsobaFizycznaRodzajNrId {

        /// <summary>
        /// sbyte content allows only -128 to 127, and it is written as 0 if never set whenever the
        /// wrapper itself is present.
        /// </summary>
        [XmlText]
        public sbyte Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/PIT-11/26/")]
    public class DeklaracjaPodmiot2OsobaFizycznaKodKrajuWydania {

        [XmlText]
        public TKodKraju Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/PIT-11/26/")]
    public class DeklaracjaPodmiot2AdresZamieszkania {

        public DeklaracjaPodmiot2AdresZamieszkaniaKodKraju KodKraju { get; set; }

        public string Wojewodztwo { get; set; }

        public string Powiat { get; set; }

        public string Gmina { get; set; }

        public DeklaracjaPodmiot2AdresZamieszkaniaUlica Ulica { get; set; }

        public DeklaracjaPodmiot2AdresZamieszkaniaNrDomu NrDomu { get; set; }

        public DeklaracjaPodmiot2AdresZamieszkaniaNrLokalu NrLokalu { get; set; }

        public DeklaracjaPodmiot2AdresZamieszkaniaMiejscowosc Miejscowosc { get; set; }

        public DeklaracjaPodmiot2AdresZamieszkaniaKodPocztowy KodPocztowy { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/PIT-11/26/")]
    public class DeklaracjaPodmiot2AdresZamieszkaniaKodKraju {

        [XmlText]
        public TKodKraju Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/PIT-11/26/")]
    public class DeklaracjaPodmiot2AdresZamieszkaniaUlica {

        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/PIT-11/26/")]
    public class DeklaracjaPodmiot2AdresZamieszkaniaNrDomu {

        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/PIT-11/26/")]
    public class DeklaracjaPodmiot2AdresZamieszkaniaNrLokalu {

        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/PIT-11/26/")]
    public class DeklaracjaPodmiot2AdresZamieszkaniaMiejscowosc {

        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/PIT-11/26/")]
    public class DeklaracjaPodmiot2AdresZamieszkaniaKodPocztowy {

        [XmlText]
        public string Value { get; set; }
    }
}
