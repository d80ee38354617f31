/*
 * Maps a PIT-40 declaration to XML for XmlSerializer, using its own form namespace together with
 * the shared definitions and ORD-ZU namespaces. The tree runs from subject records
 * (DeklaracjaPodmiot1, DeklaracjaPodmiot2) through DeklaracjaZalaczniki to the numbered
 * PozycjeSzczegolowe. The person in Podmiot2 carries a NIP/PESEL choice plus an identifier number,
 * its kind and an issuing country. Most address parts are small wrapper classes whose Value
 * becomes the element text. A header form-code class supplies fixed attribute defaults, and the
 * positions end in a P_76/P_77 choice that Pit40_22TaxDeclarationForm.GetAmount later reads back
 * from the XML. Everything is driven by attributes, so names and namespaces here decide the XML.
 */
namespace eDeklaracje.TaxDeclarationForms.Pit40_22 {
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2016/01/07/3063/")]
    public class DeklaracjaPodmiot1 {

        /// <summary>
        /// Item must be a TIdentyfikatorOsobyFizycznej2 or a TIdentyfikatorOsobyNiefizycznej. Its
        /// runtime type picks OsobaFizyczna or OsobaNiefizyczna, and
        /// Pit40_22TaxDeclarationForm.GetNIP looks for the NIP under either element. Any other type
        /// makes serialization fail, and null writes neither element.
        /// </summary>
        [XmlElement("OsobaFizyczna", typeof(TIdentyfikatorOsobyFizycznej2), Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/")]
        [XmlElement("OsobaNiefizyczna", typeof(TIdentyfikatorOsobyNiefizycznej), Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/")]
        public object Item { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2016/01/07/3063/")]
    public class DeklaracjaPodmiot2 {

        /// <summary>
        /// Both members are reference types, so a null person or address is left out entirely.
        /// </summary>
        public DeklaracjaPodmiot2OsobaFizyczna OsobaFizyczna { get; set; }

        public DeklaracjaPodmiot2AdresZamieszkania AdresZamieszkania { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2016/01/07/3063/")]
    public class DeklaracjaPodmiot2OsobaFizyczna {

        /// <summary>
        /// One string holds either the NIP or the PESEL. ItemElementName chooses which element name
        /// is written and is set from the element that was found when reading; unset, it stays at
        /// NIP.
        /// </summary>
        [XmlElement("NIP", typeof(string))]
        [XmlElement("PESEL", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item { get; set; }

        [XmlIgnore]
        public ItemChoiceType ItemElementName { get; set; }

        /// <summary>
        /// NrId, RodzajNrId and KodKrajuWydania are separate wrapper objects. Each is written only
        /// when non-null, so they can be given or left out independently of Item.
        /// </summary>
        public DeklaracjaPodmiot2OsobaFizycznaNrId NrId { get; set; }

        public DeklaracjaPodmiot2OsobaFizycznaRodzajNrId RodzajNrId { get; set; }

        public DeklaracjaPodmiot2OsobaFizycznaKodKrajuWydania KodKrajuWydania { get; set; }

        public string Nazwisko { get; set; }

        public string ImiePierwsze { get; set; }

        /// <summary>
        /// Only the date part is written. As a non-nullable value it always appears, as 0001-01-01
        /// if never set.
        /// </summary>
        [XmlElement(DataType="date")]
        public DateTime DataUrodzenia { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2016/01/07/3063/")]
    public class DeklaracjaPodmiot2OsobaFizycznaNrId {

        /// <summary>
        /// Value is the element text. A wrapper with a null Value yields an empty element, which is
        /// not the same as leaving NrId null.
        /// </summary>
        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2016/01/07/3063/")]
    public class DeklaracjaPodmiot2OsobaFizycznaRodzajNrId {

        /// <summary>
        /// The identifier kind is an sbyte written as text, so values are limited to -128..127 and
        /// text outside that range fails to read.
        /// </summary>
        [XmlText]
        public sbyte Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2016/01/07/3063/")]
    public class DeklaracjaPodmiot2OsobaFizycznaKodKrajuWydania {

        /// <summary>
        /// The wrapped value is written as the element's text instead of as a child element.
        /// </summary>
        [XmlText]
        public TKodKraju Value { get; set; }
    }

    /// <summary>
    /// IncludeInSchema=false keeps this enum out of generated schema. It only names which of NIP or
    /// PESEL the person's Item is written as.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2016/01/07/3063/", IncludeInSchema=false)]
    public enum ItemChoiceType {

        NIP,

        PESEL,
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2016/01/07/3063/")]
    public class DeklaracjaPodmiot2AdresZamieszkania {

        /// <summary>
        /// The runtime type of Item picks the element: TAdresPolski is written as AdresPol and
        /// TAdresZagraniczny as AdresZagr; any other type fails to serialize.
        /// </summary>
        [XmlElement("AdresPol", typeof(TAdresPolski))]
        [XmlElement("AdresZagr", typeof(TAdresZagraniczny))]
        public object Item { get; set; }
    }

    /// <summary>
    /// KodKraju is written first. Ulica, NrDomu, NrLokalu, Miejscowosc and KodPocztowy are wrapper
    /// objects, while Wojewodztwo, Powiat, Gmina and Poczta stay plain strings. In every case a
    /// null member omits its element.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2016/01/07/3063/")]
    public class TAdresPolski {

        public TAdresPolskiKodKraju KodKraju { get; set; }

        public string Wojewodztwo { get; set; }

        public string Powiat { get; set; }

        public string Gmina { get; set; }

        public TAdresPolskiUlica Ulica { get; set; }

        public TAdresPolskiNrDomu NrDomu { get; set; }

        public TAdresPolskiNrLokalu NrLokalu { get; set; }

        public TAdresPolskiMiejscowosc Miejscowosc { get; set; }

        public TAdresPolskiKodPocztowy KodPocztowy { get; set; }

        public string Poczta { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2016/01/07/3063/")]
    public class TAdresPolskiKodKraju {

        [XmlText]
        public TKodKraju Value { get; set; }
    }

    /// <summary>
    /// This and the sibling single-Value wrappers put Value into the element text. A null wrapper
    /// drops the element, while a null Value writes it empty.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2016/01/07/3063/")]
    public class TAdresPolskiUlica {

        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2016/01/07/3063/")]
    public class TAdresPolskiNrDomu {

        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2016/01/07/3063/")]
    public class TAdresPolskiNrLokalu {

        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2016/01/07/3063/")]
    public class TAdresPolskiMiejscowosc {

        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2016/01/07/3063/")]
    public class TAdresPolskiKodPocztowy {

        [XmlText]
        public string Value { get; set; }
    }

    /// <summary>
    /// Every part is a wrapper object written in declaration order, from the country code first to
    /// the postal code last; null parts are omitted.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2016/01/07/3063/")]
    public class TAdresZagraniczny {

        public TAdresZagranicznyKodKraju KodKraju { get; set; }

        public TAdresZagranicznyUlica Ulica { get; set; }

        public TAdresZagranicznyNrDomu NrDomu { get; set; }

        public TAdresZagranicznyNrLokalu NrLokalu { get; set; }

        public TAdresZagranicznyMiejscowosc Miejscowosc { get; set; }

        public TAdresZagranicznyKodPocztowy KodPocztowy { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2016/01/07/3063/")]
    public class TAdresZagranicznyKodKraju {

        [XmlText]
        public TKodKraju Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2016/01/07/3063/")]
    public class TAdresZagranicznyUlica {

        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2016/01/07/3063/")]
    public class TAdresZagranicznyNrDomu {

        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2016/01/07/3063/")]
    public class TAdresZagranicznyNrLokalu {

        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2016/01/07/3063/")]
    public class TAdresZagranicznyMiejscowosc {

        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2016/01/07/3063/")]
    public class TAdresZagranicznyKodPocztowy {

        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2016/01/07/3063/")]
    public class DeklaracjaZalaczniki {

        /// <summary>
        /// The hyphenated element name cannot be a C# identifier, so it is given explicitly. A null
        /// attachment is left out.
        /// </summary>
        [XmlElement("Zalacznik_ORD-ZU", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/10/07/eD/ORDZU/")]
        public Zalacznik_ORDZU Zalacznik_ORDZU { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2016/01/07/3063/")]
    public enum DeklaracjaPouczenie {

        /// <summary>
        /// The single member stands for this exact text, and any other text in the input fails to
        /// deserialize.
        /// </summary>
        [XmlEnum("Za uchybienie obowiązkom płatnika grozi odpowiedzialność przewidziana w Kodeksie karnym skarbowym.")]
        Item1,
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2016/01/07/3063/")]
    public class TNaglowekKodFormularza {

        /// <summary>
        /// These four attributes start with fixed defaults from the initializers. Reading a
        /// document replaces them only when the attribute is present, and nulling one removes it
        /// from the output.
        /// </summary>
        [XmlAttribute]
        public string kodSystemowy { get; set; } = "PIT-40 (22)";

        [XmlAttribute]
        public string kodPodatku { get; set; } = "PIT";

        /// <summary>
        /// DataType token declares the attribute as xs:token rather than a plain string.
        /// </summary>
        [XmlAttribute(DataType="token")]
        public string rodzajZobowiazania { get; set; } = "Z";

        [XmlAttribute]
        public string wersjaSchemy { get; set; } = "1-0E";

        /// <summary>
        /// The form code enum is written as the element text, after the attributes.
        /// </summary>
        [XmlText]
        public TKodFormularza Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2016/01/07/3063/")]
    public class TNaglowekCelZlozenia {

        /// <summary>
        /// The value is carried as element text; as an sbyte it must lie in -128..127.
        /// </summary>
        [XmlText]
        public sbyte Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2016/01/07/3063/")]
    public enum TKodFormularza {

        /// <summary>
        /// Maps PIT40 to the hyphenated code used in the XML. As the only member, it is also the
        /// default.
        /// </summary>
        [XmlEnum("PIT-40")]
        PIT40,
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2016/01/07/3063/")]
    [XmlRoot(Namespace="http://crd.gov.pl/wzor/2016/01/07/3063/", IsNullable=false)]
    public class PozycjeSzczegolowe {

        /// <summary>
        /// P_9 has no Specified flag, so it is always written, and a value that was never set
        /// appears as 0.
        /// </summary>
        public sbyte P_9 { get; set; }

        /// <summary>
        /// A position paired with an XxxSpecified flag is written only when the flag is true, and
        /// reading the element sets the flag; assigning P_27 alone leaves it out.
        /// </summary>
        public sbyte P_27 { get; set; }

        [XmlIgnore]
        public bool P_27Specified { get; set; }

        public sbyte P_28 { get; set; }

        [XmlIgnore]
        public bool P_28Specified { get; set; }

        public decimal P_29 { get; set; }

        [XmlIgnore]
        public bool P_29Specified { get; set; }

        public decimal P_30 { get; set; }

        [XmlIgnore]
        public bool P_30Specified { get; set; }

        public decimal P_31 { get; set; }

        [XmlIgnore]
        public bool P_31Specified { get; set; }

        /// <summary>
        /// Integer positions are strings typed as xs:integer, so null omits the element and no
        /// Specified flag is needed.
        /// </summary>
        [XmlElement(DataType="integer")]
        public string P_32 { get; set; }

        public decimal P_33 { get; set; }

        [XmlIgnore]
        public bool P_33Specified { get; set; }

        public decimal P_34 { get; set; }

        [XmlIgnore]
        public bool P_34Specified { get; set; }

        public decimal P_35 { get; set; }

        [XmlIgnore]
        public bool P_35Specified { get; set; }

        public decimal P_36 { get; set; }

        [XmlIgnore]
        public bool P_36Specified { get; set; }

        [XmlElement(DataType="integer")]
        public string P_37 { get; set; }

        public decimal P_38 { get; set; }

        [XmlIgnore]
        public bool P_38Specified { get; set; }

        public decimal P_39 { get; set; }

        [XmlIgnore]
        public bool P_39Specified { get; set; }

        [XmlElement(DataType="integer")]
        public string P_40 { get; set; }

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

        public decimal P_46 { get; set; }

        [XmlIgnore]
        public bool P_46Specified { get; set; }

        [XmlElement(DataType="integer")]
        public string P_47 { get; set; }

        public decimal P_48 { get; set; }

        [XmlIgnore]
        public bool P_48Specified { get; set; }

        public decimal P_49 { get; set; }

        [XmlIgnore]
        public bool P_49Specified { get; set; }

        [XmlElement(DataType="integer")]
        public string P_50 { get; set; }

        public decimal P_51 { get; set; }

        [XmlIgnore]
        public bool P_51Specified { get; set; }

        public decimal P_52 { get; set; }

        [XmlIgnore]
        public bool P_52Specified { get; set; }

        public decimal P_53 { get; set; }

        [XmlIgnore]
        public bool P_53Specified { get; set; }

        public decimal P_54 { get; set; }

        [XmlIgnore]
        public bool P_54Specified { get; set; }

        public decimal P_55 { get; set; }

        [XmlIgnore]
        public bool P_55Specified { get; set; }

        [XmlElement(DataType="integer")]
        public string P_56 { get; set; }

        /// <summary>
        /// P_57 is always written because it has no Specified flag, and likewise P_59, P_67 and
        /// P_69; when unset they appear as 0.
        /// </summary>
        public decimal P_57 { get; set; }

        public decimal P_58 { get; set; }

        [XmlIgnore]
        public bool P_58Specified { get; set; }

        public decimal P_59 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_60 { get; set; }

        public decimal P_61 { get; set; }

        [XmlIgnore]
        public bool P_61Specified { get; set; }

        public decimal P_62 { get; set; }

        [XmlIgnore]
        public bool P_62Specified { get; set; }

        public decimal P_63 { get; set; }

        [XmlIgnore]
        public bool P_63Specified { get; set; }

        /// <summary>
        /// P_64 and P_73 are untyped strings, and null omits them.
        /// </summary>
        public string P_64 { get; set; }

        public decimal P_65 { get; set; }

        [XmlIgnore]
        public bool P_65Specified { get; set; }

        [XmlElement(DataType="integer")]
        public string P_66 { get; set; }

        public decimal P_67 { get; set; }

        public decimal P_68 { get; set; }

        [XmlIgnore]
        public bool P_68Specified { get; set; }

        public decimal P_69 { get; set; }

        public decimal P_70 { get; set; }

        [XmlIgnore]
        public bool P_70Specified { get; set; }

        public decimal P_71 { get; set; }

        [XmlIgnore]
        public bool P_71Specified { get; set; }

        public decimal P_72 { get; set; }

        [XmlIgnore]
        public bool P_72Specified { get; set; }

        public string P_73 { get; set; }

        public decimal P_74 { get; set; }

        [XmlIgnore]
        public bool P_74Specified { get; set; }

        [XmlElement(DataType="integer")]
        public string P_75 { get; set; }


        /// <summary>
        /// P_76 and P_77 share one property, so at most one of them is written. GetAmount in
        /// Pit40_22TaxDeclarationForm reads whichever one is present. ItemElementName selects the
        /// name when writing, is set when reading, and stays at P_76 if it is never assigned.
        /// </summary>
        [XmlElement("P_76", typeof(string), DataType="integer")]
        [XmlElement("P_77", typeof(string), DataType="integer")]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item { get; set; }

        [XmlIgnore]
        public ItemChoiceType1 ItemElementName { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2016/01/07/3063/", IncludeInSchema=false)]
    public enum ItemChoiceType1 {

        /// <summary>
        /// IncludeInSchema=false keeps the enum out of generated schema; its two members mirror the
        /// two element names of the choice above.
        /// </summary>
        P_76,

        P_77,
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/")]
    public class TIdentyfikatorOsobyNiefizycznej {

        /// <summary>
        /// Each field is a plain string, and a null one is not written.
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
        /// Only the date part is written, and it is always present because DateTime is not
        /// nullable.
        /// </summary>
        [XmlElement(DataType="date")]
        public DateTime DataUrodzenia { get; set; }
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
        /// A null P_13 omits the element, while a wrapper with a null Value writes it empty.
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
    [XmlType(TypeName="TNaglowek_ORD-ZU", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/10/07/eD/ORDZU/")]
    public class TNaglowek_ORDZU {

        public TNaglowek_ORDZUKodFormularza KodFormularza { get; set; }

        /// <summary>
        /// As a non-nullable sbyte without a Specified flag, the variant is always written, as 0 if
        /// never set.
        /// </summary>
        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/10/07/eD/ORDZU/")]
    public class TNaglowek_ORDZUKodFormularza {

        /// <summary>
        /// The attribute defaults come from the initializers. Deserialization replaces them only
        /// when the attribute exists, and null drops the attribute.
        /// </summary>
        [XmlAttribute]
        public string kodSystemowy { get; set; } = "ORD-ZU (2)";

        [XmlAttribute]
        public string wersjaSchemy { get; set; } = "2-0E";

        /// <summary>
        /// The single enum member is written as the element text.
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
