/*
 * Maps the PIT-40 (17) declaration XML to classes that XmlSerializer reads and writes, with every
 * element in no namespace, which is why Pit40_17TaxDeclarationForm queries it with unprefixed
 * XPath. Deklaracja is the root, and each property becomes one child element. Nested classes build
 * the header, the two party blocks, the numbered positions and the ORD-ZU attachment.
 * XmlSerializer writes properties in the order they are declared, so reordering them changes the
 * element sequence the schema sees. Optional numbers are paired with ...Specified flags, and
 * element choices are settled either by the runtime type of an object Item or by an
 * ItemElementName enum.
 */
namespace eDeklaracje.TaxDeclarationForms.Pit40_17 {
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// Namespace="" keeps the root in no namespace. A property left null here, such as Zalaczniki,
    /// is left out of the output instead of being written as an empty element.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class Deklaracja {

        public TNaglowek Naglowek { get; set; }

        public DeklaracjaPodmiot1 Podmiot1 { get; set; }

        public DeklaracjaPodmiot2 Podmiot2 { get; set; }

        public PozycjeSzczegolowe PozycjeSzczegolowe { get; set; }

        public DeklaracjaZalaczniki Zalaczniki { get; set; }
    }

    [Serializable]
    public class TNaglowek {

        public TNaglowekKodFormularza KodFormularza { get; set; }

        /// <summary>
        /// A sbyte, so the variant must fit in -128 to 127; it is always written, as 0 when never
        /// set.
        /// </summary>
        public sbyte WariantFormularza { get; set; }

        public TNaglowekCelZlozenia CelZlozenia { get; set; }

        /// <summary>
        /// With gYear on a string property the text is written as given, for example 2012 becomes
        /// &lt;Rok&gt;2012&lt;/Rok&gt;; no conversion happens on the way.
        /// </summary>
        [XmlElement(DataType="gYear")]
        public string Rok { get; set; }

        public TKodUS KodUrzedu { get; set; }
    }

    /// <summary>
    /// The form code element has four attributes plus an enum as its text. The initializers mean a
    /// new instance writes all four attributes with no further assignment, and on read any
    /// attribute absent from the file keeps its initial value.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType=true)]
    public class TNaglowekKodFormularza {

        [XmlAttribute]
        public string kodSystemowy { get; set; } = "PIT-40 (17)";

        [XmlAttribute]
        public string kodPodatku { get; set; } = "PIT";

        [XmlAttribute(DataType="token")]
        public string rodzajZobowiazania { get; set; } = "Z";

        [XmlAttribute]
        public string wersjaSchemy { get; set; } = "1-0E";

        [XmlText]
        public TKodFormularza Value { get; set; }
    }

    [Serializable]
    public enum TKodFormularza {

        /// <summary>
        /// The hyphen cannot appear in a C# identifier, so XmlEnum supplies the XML spelling, and
        /// PIT40 is written as the text PIT-40. With one member, any other text fails
        /// deserialization.
        /// </summary>
        [XmlEnum("PIT-40")]
        PIT40,
    }

    [Serializable]
    [XmlType(AnonymousType=true)]
    public class TNaglowekCelZlozenia {

        [XmlText]
        public sbyte Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true)]
    public class DeklaracjaPodmiot1 {

        /// <summary>
        /// The runtime type of Item picks the element name: a TIdentyfikatorOsobyFizycznej2 is
        /// written as OsobaFizyczna and a TIdentyfikatorOsobyNiefizycznej as OsobaNiefizyczna. An
        /// object of any other type makes serialization throw. GetNIP checks both element names.
        /// </summary>
        [XmlElement("OsobaFizyczna", typeof(TIdentyfikatorOsobyFizycznej2))]
        [XmlElement("OsobaNiefizyczna", typeof(TIdentyfikatorOsobyNiefizycznej))]
        public object Item { get; set; }

        public DeklaracjaPodmiot1AdresZamieszkaniaSiedziby AdresZamieszkaniaSiedziby { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true)]
    public class DeklaracjaPodmiot1AdresZamieszkaniaSiedziby {

        /// <summary>
        /// The same type-driven choice as Podmiot1.Item applies here: TAdresPolski becomes AdresPol
        /// and TAdresZagraniczny becomes AdresZagr.
        /// </summary>
        [XmlElement("AdresPol", typeof(TAdresPolski))]
        [XmlElement("AdresZagr", typeof(TAdresZagraniczny))]
        public object Item { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true)]
    public class DeklaracjaPodmiot2 {

        public TIdentyfikatorOsobyFizycznej1 OsobaFizyczna { get; set; }

        public TOsobaFizyczna1AdresZamieszkania AdresZamieszkania { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true)]
    public class TOsobaFizyczna1AdresZamieszkania {

        [XmlElement("AdresPol", typeof(TAdresPolski))]
        [XmlElement("AdresZagr", typeof(TAdresZagraniczny))]
        public object Item { get; set; }
    }

    [Serializable]
    public class TIdentyfikatorOsobyNiefizycznej {

        public string NIP { get; set; }

        public string PelnaNazwa { get; set; }

        public string REGON { get; set; }
    }

    [Serializable]
    public class TIdentyfikatorOsobyFizycznej2 {

        public string NIP { get; set; }

        public string ImiePierwsze { get; set; }

        public string Nazwisko { get; set; }

        /// <summary>
        /// The date data type writes only the calendar part, so the time of day is dropped on write
        /// and an unset value goes out as 0001-01-01.
        /// </summary>
        [XmlElement(DataType="date")]
        public DateTime DataUrodzenia { get; set; }
    }

    [Serializable]
    public class TIdentyfikatorOsobyFizycznej1 {

        /// <summary>
        /// Both choices are strings, so the runtime type cannot tell them apart.
        /// XmlChoiceIdentifier reads ItemElementName instead to decide whether Item is written as
        /// NIP or PESEL.
        /// </summary>
        [XmlElement("NIP", typeof(string))]
        [XmlElement("PESEL", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item { get; set; }

        /// <summary>
        /// Set this before serializing. Its default is NIP, so a PESEL left with the default is
        /// written under the NIP element. On read the serializer fills it from the element it
        /// found.
        /// </summary>
        [XmlIgnore]
        public ItemChoiceType ItemElementName { get; set; }

        public string ImiePierwsze { get; set; }

        public string Nazwisko { get; set; }

        [XmlElement(DataType="date")]
        public DateTime DataUrodzenia { get; set; }
    }

    /// <summary>
    /// Member names must equal the element names exactly, since the serializer matches them by
    /// name. IncludeInSchema=false keeps the enum out of generated schemas.
    /// </summary>
    [Serializable]
    [XmlType(IncludeInSchema=false)]
    public enum ItemChoiceType {

        NIP,

        PESEL,
    }

    [Serializable]
    public class TAdresPolski {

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
    public class TAdresZagraniczny {

        public TKodKraju KodKraju { get; set; }

        public string KodPocztowy { get; set; }

        public string Miejscowosc { get; set; }

        public string Ulica { get; set; }

        public string NrDomu { get; set; }

        public string NrLokalu { get; set; }
    }

    /// <summary>
    /// Its own XmlRoot lets this block be serialized or read as a document root on its own, besides
    /// being a child of Deklaracja.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class PozycjeSzczegolowe {

        /// <summary>
        /// Each value-type position with a ...Specified partner is written only when that flag is
        /// true, and reading sets the flag when the element is present. Example: P_35 = 100 with
        /// P_35Specified false produces no P_35 element at all.
        /// </summary>
        public sbyte P_33 { get; set; }

        [XmlIgnore]
        public bool P_33Specified { get; set; }

        public sbyte P_34 { get; set; }

        [XmlIgnore]
        public bool P_34Specified { get; set; }

        public decimal P_35 { get; set; }

        [XmlIgnore]
        public bool P_35Specified { get; set; }

        public decimal P_36 { get; set; }

        [XmlIgnore]
        public bool P_36Specified { get; set; }

        public decimal P_37 { get; set; }

        [XmlIgnore]
        public bool P_37Specified { get; set; }

        /// <summary>
        /// Integer positions are held as strings, so the text is written unchanged and a null
        /// leaves the element out. No numeric parsing happens in this class.
        /// </summary>
        [XmlElement(DataType="integer")]
        public string P_38 { get; set; }

        public decimal P_39 { get; set; }

        [XmlIgnore]
        public bool P_39Specified { get; set; }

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

        [XmlElement(DataType="integer")]
        public string P_49 { get; set; }

        public decimal P_50 { get; set; }

        [XmlIgnore]
        public bool P_50Specified { get; set; }

        public decimal P_51 { get; set; }

        [XmlIgnore]
        public bool P_51Specified { get; set; }

        public decimal P_52 { get; set; }

        [XmlIgnore]
        public bool P_52Specified { get; set; }

        [XmlElement(DataType="integer")]
        public string P_53 { get; set; }

        public decimal P_54 { get; set; }

        [XmlIgnore]
        public bool P_54Specified { get; set; }

        public decimal P_55 { get; set; }

        [XmlIgnore]
        public bool P_55Specified { get; set; }

        public decimal P_56 { get; set; }

        [XmlIgnore]
        public bool P_56Specified { get; set; }

        [XmlElement(DataType="integer")]
        public string P_57 { get; set; }

        public decimal P_58 { get; set; }

        [XmlIgnore]
        public bool P_58Specified { get; set; }

        public decimal P_59 { get; set; }

        [XmlIgnore]
        public bool P_59Specified { get; set; }

        public decimal P_60 { get; set; }

        [XmlIgnore]
        public bool P_60Specified { get; set; }

        [XmlElement(DataType="integer")]
        public string P_61 { get; set; }

        /// <summary>
        /// P_62 has no Specified flag, so it is always written, as 0 when never set; the same holds
        /// for P_64, P_72 and P_74.
        /// </summary>
        public decimal P_62 { get; set; }

        public decimal P_63 { get; set; }

        [XmlIgnore]
        public bool P_63Specified { get; set; }

        public decimal P_64 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_65 { get; set; }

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

        public decimal P_72 { get; set; }

        public decimal P_73 { get; set; }

        [XmlIgnore]
        public bool P_73Specified { get; set; }

        public decimal P_74 { get; set; }

        public decimal P_75 { get; set; }

        [XmlIgnore]
        public bool P_75Specified { get; set; }

        public decimal P_76 { get; set; }

        [XmlIgnore]
        public bool P_76Specified { get; set; }

        public decimal P_77 { get; set; }

        [XmlIgnore]
        public bool P_77Specified { get; set; }

        public string P_78 { get; set; }

        public decimal P_79 { get; set; }

        [XmlIgnore]
        public bool P_79Specified { get; set; }

        [XmlElement(DataType="integer")]
        public string P_80 { get; set; }


        /// <summary>
        /// At most one of P_81 or P_82 is written, chosen by ItemElementName. GetAmount in
        /// Pit40_17TaxDeclarationForm reads whichever of the two elements exists.
        /// </summary>
        [XmlElement("P_81", typeof(string), DataType="integer")]
        [XmlElement("P_82", typeof(string), DataType="integer")]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item { get; set; }

        /// <summary>
        /// Defaults to P_81, so Item goes out under P_81 unless this is set to P_82.
        /// </summary>
        [XmlIgnore]
        public ItemChoiceType1 ItemElementName { get; set; }
    }

    [Serializable]
    [XmlType(IncludeInSchema=false)]
    public enum ItemChoiceType1 {

        P_81,

        P_82,
    }

    [Serializable]
    [XmlType(AnonymousType=true)]
    public class DeklaracjaZalaczniki {

        /// <summary>
        /// The hyphenated element name cannot be a C# identifier, so this attribute restores it on
        /// the Zalacznik_ORDZU property.
        /// </summary>
        [XmlElement("Zalacznik_ORD-ZU")]
        public Zalacznik_ORDZU Zalacznik_ORDZU { get; set; }
    }

    /// <summary>
    /// The attachment has its own header and positions, and the XmlRoot name also lets it be
    /// serialized as a standalone root element under its hyphenated name.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType=true)]
    [XmlRoot("Zalacznik_ORD-ZU", Namespace="", IsNullable=false)]
    public class Zalacznik_ORDZU {

        public TNaglowek_ORDZU Naglowek { get; set; }

        public Zalacznik_ORDZUPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true)]
    public class Zalacznik_ORDZUPozycjeSzczegolowe {

        public Zalacznik_ORDZUPozycjeSzczegoloweP_13 P_13 { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true)]
    public class Zalacznik_ORDZUPozycjeSzczegoloweP_13 {

        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(TypeName="TNaglowek_ORD-ZU")]
    public class TNaglowek_ORDZU {

        public TNaglowek_ORDZUKodFormularza KodFormularza { get; set; }

        public sbyte WariantFormularza { get; set; }
    }

    /// <summary>
    /// As with the PIT-40 header, the initializers give a new instance both attributes, and the
    /// enum text maps ORDZU to ORD-ZU.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType=true)]
    public class TNaglowek_ORDZUKodFormularza {

        [XmlAttribute]
        public string kodSystemowy { get; set; } = "ORD-ZU (2)";

        [XmlAttribute]
        public string wersjaSchemy { get; set; } = "2-0E";

        [XmlText]
        public TKodFormularza_ZU Value { get; set; }
    }

    [Serializable]
    public enum TKodFormularza_ZU {

        [XmlEnum("ORD-ZU")]
        ORDZU,
    }
}
