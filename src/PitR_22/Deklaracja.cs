/*
 * Models the PIT-R declaration for XmlSerializer. Deklaracja is the root, combining a header, the
 * filer (always an entity), the person the form concerns, the detail positions, an instruction
 * amount and the attachments. Form-code attributes are preset by property initializers, so a newly
 * built header already carries its system code, tax code, obligation kind and schema version, and
 * input XML overrides them only where it gives them. An embedded ORD-ZU header with its own
 * namespace is defined here too.
 */
namespace eDeklaracje.TaxDeclarationForms.PitR_22 {
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2024/10/15/13537/")]
    [XmlRoot(Namespace="http://crd.gov.pl/wzor/2024/10/15/13537/", IsNullable=false)]
    public class Deklaracja {

        public TNaglowek Naglowek { get; set; }

        public DeklaracjaPodmiot1 Podmiot1 { get; set; }

        public DeklaracjaPodmiot2 Podmiot2 { get; set; }

        public DeklaracjaPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }

        /// <summary>
        /// A plain decimal rather than a wrapper object, so it is always written; left unset it
        /// serializes as 0.
        /// </summary>
        public decimal Pouczenie { get; set; }

        public DeklaracjaZalaczniki Zalaczniki { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2024/10/15/13537/")]
    public class TNaglowek {

        public TNaglowekKodFormularza KodFormularza { get; set; }

        public sbyte WariantFormularza { get; set; }

        public TNaglowekCelZlozenia CelZlozenia { get; set; }

        /// <summary>
        /// Kept as a string with the gYear schema type, so the text is written as set.
        /// </summary>
        [XmlElement(DataType="gYear")]
        public string Rok { get; set; }

        public TKodUS KodUrzedu { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2024/10/15/13537/")]
    public class TNaglowekKodFormularza {

        /// <summary>
        /// The initializer runs in the constructor: a new header writes kodSystemowy PIT-R (22),
        /// and on reading an input attribute replaces it while a missing one leaves this default.
        /// </summary>
        [XmlAttribute]
        public string kodSystemowy { get; set; } = "PIT-R (22)";

        [XmlAttribute]
        public string kodPodatku { get; set; } = "PIT";

        [XmlAttribute(DataType="token")]
        public string rodzajZobowiazania { get; set; } = "Z";

        [XmlAttribute]
        public string wersjaSchemy { get; set; } = "1-0E";

        /// <summary>
        /// Written as the text PIT-R through XmlEnum; PITR is the enum's value 0, so an unset Value
        /// still writes PIT-R.
        /// </summary>
        [XmlText]
        public TKodFormularza Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2024/10/15/13537/")]
    public enum TKodFormularza {

        [XmlEnum("PIT-R")]
        PITR,
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2024/10/15/13537/")]
    public class TNaglowekCelZlozenia {

        /// <summary>
        /// The purpose of filing as sbyte text; for example 1 is written as 1, and values beyond
        /// 127 fail on read.
        /// </summary>
        [XmlText]
        public sbyte Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2024/10/15/13537/")]
    public class DeklaracjaPodmiot1 {

        /// <summary>
        /// Only an entity can file here, so there is no element choice.
        /// </summary>
        public TIdentyfikatorOsobyNiefizycznej1 OsobaNiefizyczna { get; set; }
    }

    /// <summary>
    /// Entity identifier with NIP and full name only; a null member is left out of the XML.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2024/10/15/13537/")]
    public class TIdentyfikatorOsobyNiefizycznej1 {

        public string NIP { get; set; }

        public string PelnaNazwa { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2024/10/15/13537/")]
    public class DeklaracjaPodmiot2 {

        public DeklaracjaPodmiot2OsobaFizyczna OsobaFizyczna { get; set; }

        public DeklaracjaPodmiot2AdresZamieszkania AdresZamieszkania { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2024/10/15/13537/")]
    public class DeklaracjaPodmiot2OsobaFizyczna {

        /// <summary>
        /// NIP and PESEL share type string, so ItemElementName decides which element is written; it
        /// defaults to NIP, so a PESEL needs ItemElementName set to PESEL first. On reading, the
        /// serializer sets it to the element found.
        /// </summary>
        [XmlElement("NIP", typeof(string))]
        [XmlElement("PESEL", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item { get; set; }

        [XmlIgnore]
        public ItemChoiceType ItemElementName { get; set; }

        /// <summary>
        /// NrId, RodzajNrId and KodKrajuWydania are wrapper objects, so each is written only when
        /// non-null.
        /// </summary>
        public DeklaracjaPodmiot2OsobaFizycznaNrId NrId { get; set; }

        public DeklaracjaPodmiot2OsobaFizycznaRodzajNrId RodzajNrId { get; set; }

        public DeklaracjaPodmiot2OsobaFizycznaKodKrajuWydania KodKrajuWydania { get; set; }

        public string Nazwisko { get; set; }

        public string ImiePierwsze { get; set; }

        /// <summary>
        /// Written as yyyy-MM-dd; a non-nullable DateTime is always present, as the date of
        /// DateTime.MinValue when unset.
        /// </summary>
        [XmlElement(DataType="date")]
        public DateTime DataUrodzenia { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2024/10/15/13537/")]
    public class DeklaracjaPodmiot2OsobaFizycznaNrId {

        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2024/10/15/13537/")]
    public class DeklaracjaPodmiot2OsobaFizycznaRodzajNrId {

        /// <summary>
        /// The kind of identifier number, as sbyte text.
        /// </summary>
        [XmlText]
        public sbyte Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2024/10/15/13537/")]
    public class DeklaracjaPodmiot2OsobaFizycznaKodKrajuWydania {

        [XmlText]
        public TKodKraju Value { get; set; }
    }

    /// <summary>
    /// Helper for the NIP/PESEL choice, kept out of schemas; member names equal the element names.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2024/10/15/13537/", IncludeInSchema=false)]
    public enum ItemChoiceType {

        NIP,

        PESEL,
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2024/10/15/13537/")]
    public class DeklaracjaPodmiot2AdresZamieszkania {

        /// <summary>
        /// The runtime type picks AdresPol or AdresZagr; null omits the address.
        /// </summary>
        [XmlElement("AdresPol", typeof(TAdresPolski))]
        [XmlElement("AdresZagr", typeof(TAdresZagraniczny))]
        public object Item { get; set; }
    }

    /// <summary>
    /// Every part of the domestic address is a string, and null parts are omitted.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2024/10/15/13537/")]
    public class TAdresPolski {

        public string Wojewodztwo { get; set; }

        public string Powiat { get; set; }

        public string Gmina { get; set; }

        public string Ulica { get; set; }

        public string NrDomu { get; set; }

        public string NrLokalu { get; set; }

        public string Miejscowosc { get; set; }

        public string KodPocztowy { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2024/10/15/13537/")]
    public class TAdresZagraniczny {

        public TKodKraju KodKraju { get; set; }

        public string KodPocztowy { get; set; }

        public string Miejscowosc { get; set; }

        public string Ulica { get; set; }

        public string NrDomu { get; set; }

        public string NrLokalu { get; set; }
    }

    /// <summary>
    /// Embedded ORD-ZU header, declared in the ORD-ZU namespace under the hyphenated type name.
    /// </summary>
    [Serializable]
    [XmlType(TypeName="TNaglowek_ORD-ZU", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/07/08/eD/ORDZU/")]
    public class TNaglowek_ORDZU {

        public TNaglowek_ORDZUKodFormularza KodFormularza { get; set; }

        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/07/08/eD/ORDZU/")]
    public class TNaglowek_ORDZUKodFormularza {

        /// <summary>
        /// Preset to ORD-ZU (3) here and 1-0E for wersjaSchemy; attributes present in input XML
        /// overwrite them on reading.
        /// </summary>
        [XmlAttribute]
        public string kodSystemowy { get; set; } = "ORD-ZU (3)";

        [XmlAttribute]
        public string wersjaSchemy { get; set; } = "1-0E";

        [XmlText]
        public TKodFormularza_ORDZU Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/07/08/eD/ORDZU/")]
    public enum TKodFormularza_ORDZU {

        /// <summary>
        /// Serialized as the text ORD-ZU.
        /// </summary>
        [XmlEnum("ORD-ZU")]
        ORDZU,
    }
}
