/*
 * XmlSerializer mapping types for parts of a PIT-8C(4) declaration in the 2011/12/12/721 form
 * namespace. Identity data uses the separate DefinicjeTypy namespace. An XML choice is modelled as
 * an object Item carrying one XmlElement attribute per allowed element. The serializer picks the
 * element name from the runtime type when writing, and picks the type from the element name when
 * reading. Addresses reuse TAdresPolski and TAdresZagraniczny. Hyphenated XML names are mapped
 * with XmlEnum or XmlElement names.
 */
namespace eDeklaracje.TaxDeclarationForms.Pit8C_4 {
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2011/12/12/721/")]
    public class DeklaracjaPodmiot1 {

        /// <summary>
        /// Any type other than these two cannot be serialized in Item. These are the same two
        /// elements that GetNIP searches for a NIP.
        /// </summary>
        [XmlElement("OsobaFizyczna", typeof(TIdentyfikatorOsobyFizycznej2), Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/")]
        [XmlElement("OsobaNiefizyczna", typeof(TIdentyfikatorOsobyNiefizycznej), Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/")]
        public object Item { get; set; }

        public DeklaracjaPodmiot1AdresZamieszkaniaSiedziby AdresZamieszkaniaSiedziby { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2011/12/12/721/")]
    public class DeklaracjaPodmiot1AdresZamieszkaniaSiedziby {

        /// <summary>
        /// AdresPol reads into a TAdresPolski, whose constructor presets KodKraju to PL, and
        /// AdresZagr reads into a TAdresZagraniczny.
        /// </summary>
        [XmlElement("AdresPol", typeof(TAdresPolski))]
        [XmlElement("AdresZagr", typeof(TAdresZagraniczny))]
        public object Item { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2011/12/12/721/")]
    public class DeklaracjaPodmiot2 {

        public TIdentyfikatorOsobyFizycznej1 OsobaFizyczna { get; set; }

        public TOsobaFizyczna1AdresZamieszkania AdresZamieszkania { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2011/12/12/721/")]
    public class TOsobaFizyczna1AdresZamieszkania {

        [XmlElement("AdresPol", typeof(TAdresPolski))]
        [XmlElement("AdresZagr", typeof(TAdresZagraniczny))]
        public object Item { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/")]
    public class TIdentyfikatorOsobyFizycznej1 {

        /// <summary>
        /// Both choices are strings, so the type cannot pick the element. ItemElementName carries
        /// the choice instead. It is filled in on reading and must be set before writing: with
        /// ItemElementName = PESEL, Item is written inside a PESEL element.
        /// </summary>
        [XmlElement("NIP", typeof(string))]
        [XmlElement("PESEL", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item { get; set; }

        [XmlIgnore]
        public ItemChoiceType ItemElementName { get; set; }

        [XmlElement(DataType="token")]
        public string ImiePierwsze { get; set; }

        [XmlElement(DataType="token")]
        public string Nazwisko { get; set; }

        /// <summary>
        /// The date data type writes only the date part. The property is non-nullable, so an unset
        /// value is written as 0001-01-01.
        /// </summary>
        [XmlElement(DataType="date")]
        public DateTime DataUrodzenia { get; set; }
    }

    /// <summary>
    /// Member names equal the element names NIP and PESEL, because XmlChoiceIdentifier pairs them
    /// by name. IncludeInSchema=false keeps this helper enum out of an exported schema.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/", IncludeInSchema=false)]
    public enum ItemChoiceType {

        NIP,

        PESEL,
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/")]
    public class TIdentyfikatorOsobyFizycznej2 {

        public string NIP { get; set; }

        [XmlElement(DataType="token")]
        public string ImiePierwsze { get; set; }

        [XmlElement(DataType="token")]
        public string Nazwisko { get; set; }

        [XmlElement(DataType="date")]
        public DateTime DataUrodzenia { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/")]
    public class TIdentyfikatorOsobyNiefizycznej {

        public string NIP { get; set; }

        [XmlElement(DataType="token")]
        public string PelnaNazwa { get; set; }

        public string REGON { get; set; }
    }

    /// <summary>
    /// With no members it serializes as an empty element, and XmlRoot lets it be serialized as a
    /// root of its own.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2011/12/12/721/")]
    [XmlRoot(Namespace="http://crd.gov.pl/wzor/2011/12/12/721/", IsNullable=false)]
    public class PozycjeSzczegolowe {
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2011/12/12/721/")]
    public class DeklaracjaOswiadczenie {

        /// <summary>
        /// XmlText puts the decimal directly in the element's text instead of in a child element.
        /// </summary>
        [XmlText]
        public decimal Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2011/12/12/721/")]
    public class DeklaracjaZalaczniki {

        [XmlElement("Zalacznik_ORD-ZU", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/10/07/eD/ORDZU/")]
        public Zalacznik_ORDZU Zalacznik_ORDZU { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2011/12/12/721/")]
    public class TNaglowekCelZlozenia {

        /// <summary>
        /// An sbyte limits the text value to -128 through 127.
        /// </summary>
        [XmlText]
        public sbyte Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2011/12/12/721/")]
    public enum TKodFormularza {

        /// <summary>
        /// XmlEnum supplies the hyphenated text, which is not a valid C# identifier.
        /// </summary>
        [XmlEnum("PIT-8C")]
        PIT8C,
    }

    [Serializable]
    [XmlType(TypeName="TKodFormularza_ZU", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/10/07/eD/ORDZU/")]
    public enum TKodFormularza_ZU {

        [XmlEnum("ORD-ZU")]
        ORDZU,
    }
}
