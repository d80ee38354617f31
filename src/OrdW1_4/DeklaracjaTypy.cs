/*
 * Types that XmlSerializer uses to read and write the ORD-W1 declaration and its ORD-ZU
 * attachment. Each class or enum maps to an element or value through its attributes, and anonymous
 * types nest inside the parent element that uses them. Most types sit in the form's own XML
 * namespace, and the attachment types sit in a second namespace. DeklaracjaZalaczniki is where a
 * document crosses from the form namespace into the attachment namespace.
 */
using System;
using System.Xml.Serialization;

namespace eDeklaracje.TaxDeclarationForms.OrdW1_4
{
    [Serializable]
    [XmlType(Namespace = "http://crd.gov.pl/wzor/2016/04/04/3233/")]
    public enum TKodFormularza
    {
        /// <summary>
        /// XmlEnum maps ORDW1 to the hyphenated code that appears in the XML, because a C#
        /// identifier cannot contain a hyphen.
        /// </summary>
        [XmlEnum("ORD-W1")]
        ORDW1,
    }

    [Serializable]
    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/02/05/eD/ORDZU/")]
    public enum TKodFormularza_ZU
    {
        [XmlEnum("ORD-ZU")]
        ORDZU,
    }

    /// <summary>
    /// XmlText writes Value as the element's own text rather than as a child element. Because the
    /// type is sbyte, only values from -128 to 127 fit.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2016/04/04/3233/")]
    public class TNaglowekCelZlozenia
    {
        [XmlText]
        public sbyte Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2016/04/04/3233/")]
    public class DeklaracjaPodmiot1OsobaFizyczna
    {
        public string NIP { get; set; }

        [XmlElement(DataType = "token")]
        public string ImiePierwsze { get; set; }

        [XmlElement(DataType = "token")]
        public string Nazwisko { get; set; }

        /// <summary>
        /// With DataType "date" only the calendar part is written, for example 1980-05-17, and any
        /// time of day is dropped. DateTime is a value type, so the element is always written, and
        /// an unset value comes out as 0001-01-01.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime DataUrodzenia { get; set; }

        [XmlElement(DataType = "token")]
        public string ImieOjca { get; set; }

        [XmlElement(DataType = "token")]
        public string ImieMatki { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2016/04/04/3233/")]
    public class DeklaracjaPodmiot1OsobaNiefizyczna
    {
        public string NIP { get; set; }

        [XmlElement(DataType = "token")]
        public string PelnaNazwa { get; set; }

        [XmlElement(DataType = "token")]
        public string NazwaSkrocona { get; set; }

        public string REGON { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2016/04/04/3233/")]
    public class DeklaracjaPodmiot1AdresZamieszkaniaSiedziby
    {
        /// <summary>
        /// The two XmlElement attributes form a choice. On writing, the runtime type of Item
        /// selects AdresPol or AdresZagr. On reading, the element name selects which type is
        /// created. An object of any other type cannot be serialized.
        /// </summary>
        [XmlElement("AdresPol", typeof(TAdresPolski))]
        [XmlElement("AdresZagr", typeof(TAdresZagraniczny))]
        public object Item { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2016/04/04/3233/")]
    public class DeklaracjaPodmiot2
    {
        public TIdentyfikatorOsobyFizycznej OsobaFizyczna { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://crd.gov.pl/wzor/2016/04/04/3233/")]
    public class PozycjeSzczegolowe
    {
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2016/04/04/3233/")]
    public class DeklaracjaZalaczniki
    {
        /// <summary>
        /// This element is named with a hyphen and is placed in the attachment namespace, although
        /// its parent element is in the form namespace.
        /// </summary>
        [XmlElement("Zalacznik_ORD-ZU", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/02/05/eD/ORDZU/")]
        public Zalacznik_ORDZU Zalacznik_ORDZU { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/02/05/eD/ORDZU/")]
    public class Zalacznik_ORDZU
    {
        public TNaglowek_ORDZU Naglowek { get; set; }

        public Zalacznik_ORDZUPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/02/05/eD/ORDZU/")]
    public class TNaglowek_ORDZU
    {
        public TNaglowek_ORDZUKodFormularza KodFormularza { get; set; }

        /// <summary>
        /// As a non-nullable sbyte, the variant number is always written and defaults to 0 when it
        /// is not set.
        /// </summary>
        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/02/05/eD/ORDZU/")]
    public class Zalacznik_ORDZUPozycjeSzczegolowe
    {
        public string P_13 { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2016/04/04/3233/")]
    public class TIdentyfikatorOsobyFizycznejNrDokumentuTozsamosci
    {
        /// <summary>
        /// The token data type describes the schema type only; the string is written unchanged as
        /// the element's text.
        /// </summary>
        [XmlText(DataType = "token")]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2016/04/04/3233/")]
    public class TIdentyfikatorOsobyFizycznejRodzajDokumentuTozsamosci
    {
        [XmlText]
        public sbyte Value { get; set; }
    }

    /// <summary>
    /// The member names spell out element names, which is how an enum for XmlChoiceIdentifier is
    /// shaped. IncludeInSchema false keeps the enum out of any generated schema.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://crd.gov.pl/wzor/2016/04/04/3233/", IncludeInSchema = false)]
    public enum ItemsChoiceType
    {
        KodKrajuWydaniaDokumentuTozsamosci,
        NIP,
        NrDokumentuTozsamosci,
        PESEL,
        RodzajDokumentuTozsamosci,
    }
}
