/*
 * Maps the PIT-40 declaration parts to XML for XmlSerializer: the subject records, the numbered
 * detailed positions, an optional ORD-ZU attachment and several single-value enums. The objects
 * form a tree that the serializer walks. DeklaracjaPodmiot1 holds one of two identifier classes,
 * DeklaracjaPodmiot2 holds a person and a residence address, DeklaracjaZalaczniki holds the
 * attachment, and PozycjeSzczegolowe holds the positions. Optional value-type positions use the
 * XxxSpecified convention, and choice elements pair one property with an enum that names the
 * element it is written as. No logic runs here: all behaviour comes from the attributes, so
 * renaming a property, element or namespace changes the XML that is written and accepted.
 */
namespace eDeklaracje.TaxDeclarationForms.Pit40_20 {
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// AnonymousType means this class is not exposed as a named schema type; it describes the
    /// content of the enclosing element, and its elements are in the form namespace.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2014/12/12/1921/")]
    public class DeklaracjaPodmiot1 {

        /// <summary>
        /// Item holds either a TIdentyfikatorOsobyFizycznej2 or a TIdentyfikatorOsobyNiefizycznej.
        /// Its runtime type decides whether OsobaFizyczna or OsobaNiefizyczna is written, and when
        /// reading, the element name decides which class is created. Assigning any other type makes
        /// serialization fail, and null writes neither element.
        /// </summary>
        [XmlElement("OsobaFizyczna", typeof(TIdentyfikatorOsobyFizycznej2), Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/")]
        [XmlElement("OsobaNiefizyczna", typeof(TIdentyfikatorOsobyNiefizycznej), Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/")]
        public object Item { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2014/12/12/1921/")]
    public class DeklaracjaPodmiot2 {

        /// <summary>
        /// This person type carries the NIP/PESEL choice (TIdentyfikatorOsobyFizycznej1), so it
        /// cannot be swapped for the TIdentyfikatorOsobyFizycznej2 used in Podmiot1.
        /// </summary>
        public TIdentyfikatorOsobyFizycznej1 OsobaFizyczna { get; set; }

        public TOsobaFizyczna1AdresZamieszkania AdresZamieszkania { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2014/12/12/1921/")]
    public class DeklaracjaZalaczniki {

        /// <summary>
        /// The element name contains a hyphen, which a C# identifier cannot hold, so it is given
        /// explicitly. A null attachment is simply left out.
        /// </summary>
        [XmlElement("Zalacznik_ORD-ZU", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/10/07/eD/ORDZU/")]
        public Zalacznik_ORDZU Zalacznik_ORDZU { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2014/12/12/1921/")]
    public enum DeklaracjaPouczenie {

        /// <summary>
        /// The single member maps to this exact fixed text, so that text is the only value that
        /// serializes or parses; any other text in the input makes deserialization fail.
        /// </summary>
        [XmlEnum("Za uchybienie obowiązkom płatnika grozi odpowiedzialność przewidziana w Kodeksie karnym skarbowym.")]
        Item1,
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2014/12/12/1921/")]
    public class TNaglowekCelZlozenia {

        /// <summary>
        /// Value is written as the element's own text, not as a child element. Because it is an
        /// sbyte, only -128 to 127 fit, and text outside that range fails to read.
        /// </summary>
        [XmlText]
        public sbyte Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2014/12/12/1921/")]
    public enum TNaglowekRok {

        /// <summary>
        /// Only this one listed value can be read or written for the element.
        /// </summary>
        [XmlEnum("2014")]
        Item2014,
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2014/12/12/1921/")]
    public enum TKodFormularza {

        /// <summary>
        /// Maps PIT40 to the hyphenated code that appears in the XML. As the only member, it is
        /// also the default.
        /// </summary>
        [XmlEnum("PIT-40")]
        PIT40,
    }

    /// <summary>
    /// XmlRoot lets this block be serialized or deserialized on its own as a root element, as well
    /// as inside the declaration. Elements are written in the order the properties are declared, so
    /// moving a property moves its element.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2014/12/12/1921/")]
    [XmlRoot(Namespace="http://crd.gov.pl/wzor/2014/12/12/1921/", IsNullable=false)]
    public class PozycjeSzczegolowe {

        /// <summary>
        /// Each value-type position paired with an XxxSpecified flag is written only when that flag
        /// is true, and reading the element sets the flag. Setting P_23 without setting
        /// P_23Specified = true leaves the position out of the XML.
        /// </summary>
        public sbyte P_23 { get; set; }

        [XmlIgnore]
        public bool P_23Specified { get; set; }

        public sbyte P_24 { get; set; }

        [XmlIgnore]
        public bool P_24Specified { get; set; }

        public decimal P_25 { get; set; }

        [XmlIgnore]
        public bool P_25Specified { get; set; }

        public decimal P_26 { get; set; }

        [XmlIgnore]
        public bool P_26Specified { get; set; }

        public decimal P_27 { get; set; }

        [XmlIgnore]
        public bool P_27Specified { get; set; }

        /// <summary>
        /// Whole-number positions like this one are strings typed as xs:integer, so a null value
        /// omits the element and no Specified flag is needed.
        /// </summary>
        [XmlElement(DataType="integer")]
        public string P_28 { get; set; }

        public decimal P_29 { get; set; }

        [XmlIgnore]
        public bool P_29Specified { get; set; }

        public decimal P_30 { get; set; }

        [XmlIgnore]
        public bool P_30Specified { get; set; }

        public decimal P_31 { get; set; }

        [XmlIgnore]
        public bool P_31Specified { get; set; }

        public decimal P_32 { get; set; }

        [XmlIgnore]
        public bool P_32Specified { get; set; }

        [XmlElement(DataType="integer")]
        public string P_33 { get; set; }

        public decimal P_34 { get; set; }

        [XmlIgnore]
        public bool P_34Specified { get; set; }

        public decimal P_35 { get; set; }

        [XmlIgnore]
        public bool P_35Specified { get; set; }

        [XmlElement(DataType="integer")]
        public string P_36 { get; set; }

        public decimal P_37 { get; set; }

        [XmlIgnore]
        public bool P_37Specified { get; set; }

        public decimal P_38 { get; set; }

        [XmlIgnore]
        public bool P_38Specified { get; set; }

        [XmlElement(DataType="integer")]
        public string P_39 { get; set; }

        public decimal P_40 { get; set; }

        [XmlIgnore]
        public bool P_40Specified { get; set; }

        public decimal P_41 { get; set; }

        [XmlIgnore]
        public bool P_41Specified { get; set; }

        public decimal P_42 { get; set; }

        [XmlIgnore]
        public bool P_42Specified { get; set; }

        [XmlElement(DataType="integer")]
        public string P_43 { get; set; }

        public decimal P_44 { get; set; }

        [XmlIgnore]
        public bool P_44Specified { get; set; }

        public decimal P_45 { get; set; }

        [XmlIgnore]
        public bool P_45Specified { get; set; }

        [XmlElement(DataType="integer")]
        public string P_46 { get; set; }

        public decimal P_47 { get; set; }

        [XmlIgnore]
        public bool P_47Specified { get; set; }

        public decimal P_48 { get; set; }

        [XmlIgnore]
        public bool P_48Specified { get; set; }

        public decimal P_49 { get; set; }

        [XmlIgnore]
        public bool P_49Specified { get; set; }

        public decimal P_50 { get; set; }

        [XmlIgnore]
        public bool P_50Specified { get; set; }

        public decimal P_51 { get; set; }

        [XmlIgnore]
        public bool P_51Specified { get; set; }

        [XmlElement(DataType="integer")]
        public string P_52 { get; set; }

        /// <summary>
        /// P_53 has no Specified flag, so it is always written, and a value that was never set
        /// appears as 0. The same holds for P_55, P_63 and P_65.
        /// </summary>
        public decimal P_53 { get; set; }

        public decimal P_54 { get; set; }

        [XmlIgnore]
        public bool P_54Specified { get; set; }

        public decimal P_55 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_56 { get; set; }

        public decimal P_57 { get; set; }

        [XmlIgnore]
        public bool P_57Specified { get; set; }

        public decimal P_58 { get; set; }

        [XmlIgnore]
        public bool P_58Specified { get; set; }

        public decimal P_59 { get; set; }

        [XmlIgnore]
        public bool P_59Specified { get; set; }

        /// <summary>
        /// P_60 and P_69 are free-text strings with no integer typing; null omits them.
        /// </summary>
        public string P_60 { get; set; }

        public decimal P_61 { get; set; }

        [XmlIgnore]
        public bool P_61Specified { get; set; }

        [XmlElement(DataType="integer")]
        public string P_62 { get; set; }

        public decimal P_63 { get; set; }

        public decimal P_64 { get; set; }

        [XmlIgnore]
        public bool P_64Specified { get; set; }

        public decimal P_65 { get; set; }

        public decimal P_66 { get; set; }

        [XmlIgnore]
        public bool P_66Specified { get; set; }

        public decimal P_67 { get; set; }

        [XmlIgnore]
        public bool P_67Specified { get; set; }

        public decimal P_68 { get; set; }

        [XmlIgnore]
        public bool P_68Specified { get; set; }

        public string P_69 { get; set; }

        public decimal P_70 { get; set; }

        [XmlIgnore]
        public bool P_70Specified { get; set; }

        [XmlElement(DataType="integer")]
        public string P_71 { get; set; }


        /// <summary>
        /// Positions P_72 and P_73 share this one property, so at most one of them can appear.
        /// ItemElementName decides which element name the value is written under, and reading fills
        /// it with the name that was found. If it is never set it stays at P_72, the enum's first
        /// member.
        /// </summary>
        [XmlElement("P_72", typeof(string), DataType="integer")]
        [XmlElement("P_73", typeof(string), DataType="integer")]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item { get; set; }

        [XmlIgnore]
        public ItemChoiceType1 ItemElementName { get; set; }
    }

    /// <summary>
    /// IncludeInSchema=false keeps this enum out of generated schema. It only steers the P_72/P_73
    /// choice and never appears in the XML itself.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2014/12/12/1921/", IncludeInSchema=false)]
    public enum ItemChoiceType1 {

        P_72,

        P_73,
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/")]
    public class TIdentyfikatorOsobyNiefizycznej {

        /// <summary>
        /// All three identifiers are plain strings, and a null one is omitted rather than written
        /// empty.
        /// </summary>
        public string NIP { get; set; }

        public string PelnaNazwa { get; set; }

        public string REGON { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/")]
    public class TIdentyfikatorOsobyFizycznej2 {

        public string NIP { get; set; }

        public string ImiePierwsze { get; set; }

        public string Nazwisko { get; set; }

        /// <summary>
        /// DataType date writes only the calendar part, so any time of day is dropped. Being a
        /// non-nullable value type, it is always written; when unset it appears as 0001-01-01.
        /// </summary>
        [XmlElement(DataType="date")]
        public DateTime DataUrodzenia { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/")]
    public class TIdentyfikatorOsobyFizycznej1 {

        /// <summary>
        /// The value is written as NIP or PESEL according to ItemElementName, which stays at NIP
        /// unless it is set.
        /// </summary>
        [XmlElement("NIP", typeof(string))]
        [XmlElement("PESEL", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item { get; set; }

        [XmlIgnore]
        public ItemChoiceType ItemElementName { get; set; }

        public string ImiePierwsze { get; set; }

        public string Nazwisko { get; set; }

        [XmlElement(DataType="date")]
        public DateTime DataUrodzenia { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/", IncludeInSchema=false)]
    public enum ItemChoiceType {

        NIP,

        PESEL,
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/")]
    public class TOsobaFizyczna1AdresZamieszkania {

        /// <summary>
        /// The runtime type of Item picks the element: TAdresPolski is written as AdresPol and
        /// TAdresZagraniczny as AdresZagr.
        /// </summary>
        [XmlElement("AdresPol", typeof(TAdresPolski))]
        [XmlElement("AdresZagr", typeof(TAdresZagraniczny))]
        public object Item { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/")]
    public class TAdresPolski {

        /// <summary>
        /// Every part is a plain string, and null parts are omitted; this class itself enforces no
        /// required parts.
        /// </summary>
        public string Wojewodztwo { get; set; }

        public string Powiat { get; set; }

        public string Gmina { get; set; }

        public string Ulica { get; set; }

        public string NrDomu { get; set; }

        public string NrLokalu { get; set; }

        public string Miejscowosc { get; set; }

        public string KodPocztowy { get; set; }

        public string Poczta { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/")]
    public class TAdresZagraniczny {

        public TKodKraju KodKraju { get; set; }

        public string KodPocztowy { get; set; }

        public string Miejscowosc { get; set; }

        public string Ulica { get; set; }

        public string NrDomu { get; set; }

        public string NrLokalu { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/10/07/eD/ORDZU/")]
    [XmlRoot("Zalacznik_ORD-ZU", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/10/07/eD/ORDZU/", IsNullable=false)]
    public class Zalacznik_ORDZU {

        public TNaglowek_ORDZU Naglowek { get; set; }

        public Zalacznik_ORDZUPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/10/07/eD/ORDZU/")]
    public class Zalacznik_ORDZUPozycjeSzczegolowe {

        /// <summary>
        /// P_13 is a wrapper whose Value becomes the element text. A null wrapper omits the
        /// element, while a wrapper with a null Value writes an empty element.
        /// </summary>
        public Zalacznik_ORDZUPozycjeSzczegoloweP_13 P_13 { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/10/07/eD/ORDZU/")]
    public class Zalacznik_ORDZUPozycjeSzczegoloweP_13 {

        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/10/07/eD/ORDZU/")]
    public class TNaglowek_ORDZUKodFormularza {

        /// <summary>
        /// The attribute defaults come from the initializers. Deserializing overwrites them only
        /// when the attribute is present, and setting one to null drops the attribute from the
        /// output.
        /// </summary>
        [XmlAttribute]
        public string kodSystemowy { get; set; } = "ORD-ZU (2)";

        [XmlAttribute]
        public string wersjaSchemy { get; set; } = "2-0E";

        /// <summary>
        /// The enum's only member is written as the element text, after the attributes above.
        /// </summary>
        [XmlText]
        public TKodFormularza_ZU Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/10/07/eD/ORDZU/")]
    public enum TKodFormularza_ZU {

        [XmlEnum("ORD-ZU")]
        ORDZU,
    }
}
