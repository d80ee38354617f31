/*
 * Object model that XmlSerializer turns into the VAT-7K (5) declaration document and reads back
 * from it. Deklaracja is the root and holds the header, the subject, the detailed positions and
 * the attachments; each is a class whose public properties become elements of the same name. The
 * header form codes carry fixed attributes set in their constructors, and an enum text whose
 * XmlEnum name is what appears in the XML. Most amounts in PozycjeSzczegolowe are paired with an
 * XmlIgnore'd Specified flag, and an amount is written only when its flag is true, so callers must
 * set both. The classes only hold values: the only limits are those of the sbyte, decimal and
 * DateTime types and the serializer's own parsing.
 */
namespace eDeklaracje.TaxDeclarationForms.Vat7K_5 {
    using System;
    using System.Xml.Serialization;

    // The classes of the declaration that DeclarationConstructor fills, written from its callers.
    // Like the VAT-ZT and address classes beside them, they are in no XML namespace.

    [Serializable]
    [XmlType(AnonymousType = true)]
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class Deklaracja {

        /// <summary>
        /// Reference-type members left null are skipped by XmlSerializer, so a Deklaracja with only
        /// Naglowek set writes just a Naglowek element under Deklaracja.
        /// </summary>
        private TNaglowek naglowekField;

        private DeklaracjaPodmiot1 podmiot1Field;

        private PozycjeSzczegolowe pozycjeSzczegoloweField;

        private DeklaracjaZalaczniki zalacznikiField;

        /// <summary>
        /// No XmlElement Order is given, so elements follow the reflection order of the properties,
        /// in practice their declaration order: Naglowek, Podmiot1, PozycjeSzczegolowe, Zalaczniki.
        /// Reordering these properties reorders the XML.
        /// </summary>
        public TNaglowek Naglowek {
            get { return this.naglowekField; }
            set { this.naglowekField = value; }
        }

        public DeklaracjaPodmiot1 Podmiot1 {
            get { return this.podmiot1Field; }
            set { this.podmiot1Field = value; }
        }

        public PozycjeSzczegolowe PozycjeSzczegolowe {
            get { return this.pozycjeSzczegoloweField; }
            set { this.pozycjeSzczegoloweField = value; }
        }

        /// <summary>
        /// This is the DeklaracjaZalaczniki declared further down in this namespace. It is a
        /// separate type from the class of the same name in Vat7K_14.
        /// </summary>
        public DeklaracjaZalaczniki Zalaczniki {
            get { return this.zalacznikiField; }
            set { this.zalacznikiField = value; }
        }
    }

    /// <summary>
    /// The sbyte members of the header have no Specified flags, so WariantFormularza and Kwartal
    /// are always written, as 0 when never set. KodFormularza and CelZlozenia are written only when
    /// they are non-null.
    /// </summary>
    [Serializable]
    public class TNaglowek {

        private TNaglowekKodFormularza kodFormularzaField;

        /// <summary>
        /// sbyte holds -128 to 127, and the value is written as plain integer text; 5 gives
        /// &lt;WariantFormularza&gt;5&lt;/WariantFormularza&gt;. Input outside that range fails to
        /// deserialize.
        /// </summary>
        private sbyte wariantFormularzaField;

        private TNaglowekCelZlozenia celZlozeniaField;

        private string rokField;

        private sbyte kwartalField;

        private TKodUS kodUrzeduField;

        public TNaglowekKodFormularza KodFormularza {
            get { return this.kodFormularzaField; }
            set { this.kodFormularzaField = value; }
        }

        public sbyte WariantFormularza {
            get { return this.wariantFormularzaField; }
            set { this.wariantFormularzaField = value; }
        }

        public TNaglowekCelZlozenia CelZlozenia {
            get { return this.celZlozeniaField; }
            set { this.celZlozeniaField = value; }
        }

        /// <summary>
        /// Rok is a string, so its text is written exactly as assigned; "2019" gives
        /// &lt;Rok&gt;2019&lt;/Rok&gt;. The gYear DataType only names the schema type, and a null
        /// Rok drops the element.
        /// </summary>
        [XmlElement(DataType = "gYear")]
        public string Rok {
            get { return this.rokField; }
            set { this.rokField = value; }
        }

        /// <summary>
        /// Follows the same sbyte rule as WariantFormularza: 3 is written as
        /// &lt;Kwartal&gt;3&lt;/Kwartal&gt;, and an unset Kwartal still appears as 0.
        /// </summary>
        public sbyte Kwartal {
            get { return this.kwartalField; }
            set { this.kwartalField = value; }
        }

        public TKodUS KodUrzedu {
            get { return this.kodUrzeduField; }
            set { this.kodUrzeduField = value; }
        }
    }

    /// <summary>
    /// Serialized as one element: the three lowercase properties become its attributes and Value
    /// becomes its text. With the constructor defaults it is written as &lt;KodFormularza
    /// kodSystemowy="VAT-7K (5)" kodPodatku="VAT"
    /// rodzajZobowiazania="Z"&gt;VAT-7K&lt;/KodFormularza&gt;.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class TNaglowekKodFormularza {

        private string kodSystemowyField;

        private string kodPodatkuField;

        private string rodzajZobowiazaniaField;

        private TKodFormularza valueField;

        /// <summary>
        /// XmlSerializer also builds instances through this constructor when reading. The defaults
        /// are therefore set first and then replaced by any attribute present in the input, and an
        /// attribute missing from the input keeps its default.
        /// </summary>
        public TNaglowekKodFormularza() {
            this.kodSystemowyField = "VAT-7K (5)";
            this.kodPodatkuField = "VAT";
            this.rodzajZobowiazaniaField = "Z";
        }

        /// <summary>
        /// Setting any of the three attribute properties to null removes that attribute from the
        /// output, because XmlSerializer skips null attribute values.
        /// </summary>
        [XmlAttribute]
        public string kodSystemowy {
            get { return this.kodSystemowyField; }
            set { this.kodSystemowyField = value; }
        }

        [XmlAttribute]
        public string kodPodatku {
            get { return this.kodPodatkuField; }
            set { this.kodPodatkuField = value; }
        }

        [XmlAttribute(DataType = "token")]
        public string rodzajZobowiazania {
            get { return this.rodzajZobowiazaniaField; }
            set { this.rodzajZobowiazaniaField = value; }
        }

        /// <summary>
        /// TKodFormularza has only VAT7K, which is 0 and so also the default, so the text is VAT-7K
        /// whether or not Value is assigned. A number outside the enum cast into Value makes
        /// XmlSerializer throw when writing.
        /// </summary>
        [XmlText]
        public TKodFormularza Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }

    /// <summary>
    /// XmlEnum decides the text: VAT7K is written as VAT-7K. On reading, only that exact text maps
    /// back, and any other text makes deserialization throw.
    /// </summary>
    [Serializable]
    public enum TKodFormularza {

        [XmlEnum("VAT-7K")]
        VAT7K,
    }

    /// <summary>
    /// The VAT-ZT code uses the same pattern: the hyphenated XmlEnum text is read and written,
    /// because a C# enum member cannot contain a hyphen.
    /// </summary>
    [Serializable]
    public enum TKodFormularza_ZT {

        [XmlEnum("VAT-ZT")]
        VATZT,
    }

    /// <summary>
    /// Used as the text of TNaglowek_ORDZUKodFormularza.Value. ORDZU is the only member, so an
    /// unassigned value also yields ORD-ZU.
    /// </summary>
    [Serializable]
    public enum TKodFormularza_ZU {

        [XmlEnum("ORD-ZU")]
        ORDZU,
    }

    /// <summary>
    /// Wraps the sbyte as element text, so leaving this object null omits the element. Once the
    /// object exists, Value is always written, and Value 1 gives
    /// &lt;CelZlozenia&gt;1&lt;/CelZlozenia&gt;.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class TNaglowekCelZlozenia {

        private sbyte valueField;

        [XmlText]
        public sbyte Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class DeklaracjaPodmiot1 {

        private object itemField;

        private TPodmiotDowolnyAdresZamieszkaniaSiedziby adresZamieszkaniaSiedzibyField;

        /// <summary>
        /// On writing, the runtime type of Item picks the element: a TIdentyfikatorOsobyFizycznej
        /// becomes OsobaFizyczna and a TIdentyfikatorOsobyNiefizycznej becomes OsobaNiefizyczna.
        /// Any other type makes serialization throw, and null omits the element. On reading, the
        /// element name decides which type is created, so check the type of Item before casting it.
        /// </summary>
        [XmlElement("OsobaFizyczna", typeof(TIdentyfikatorOsobyFizycznej))]
        [XmlElement("OsobaNiefizyczna", typeof(TIdentyfikatorOsobyNiefizycznej))]
        public object Item {
            get { return this.itemField; }
            set { this.itemField = value; }
        }

        public TPodmiotDowolnyAdresZamieszkaniaSiedziby AdresZamieszkaniaSiedziby {
            get { return this.adresZamieszkaniaSiedzibyField; }
            set { this.adresZamieszkaniaSiedzibyField = value; }
        }
    }

    /// <summary>
    /// Adds no members of its own. An instance is serialized with the members it inherits from
    /// TAdres, under the AdresZamieszkaniaSiedziby element name taken from the property in
    /// DeklaracjaPodmiot1.
    /// </summary>
    [Serializable]
    public class TPodmiotDowolnyAdresZamieszkaniaSiedziby : TAdres {
    }

    /// <summary>
    /// String members left null are omitted from the output. DataUrodzenia is a DateTime with no
    /// Specified flag, so it is always written.
    /// </summary>
    [Serializable]
    public class TIdentyfikatorOsobyFizycznej {

        private string nIPField;

        private string imiePierwszeField;

        private string nazwiskoField;

        private DateTime dataUrodzeniaField;

        private string pESELField;

        public string NIP {
            get { return this.nIPField; }
            set { this.nIPField = value; }
        }

        [XmlElement(DataType = "normalizedString")]
        public string ImiePierwsze {
            get { return this.imiePierwszeField; }
            set { this.imiePierwszeField = value; }
        }

        [XmlElement(DataType = "normalizedString")]
        public string Nazwisko {
            get { return this.nazwiskoField; }
            set { this.nazwiskoField = value; }
        }

        /// <summary>
        /// The date DataType writes only the date part as yyyy-MM-dd and drops any time of day. An
        /// unset DataUrodzenia is DateTime.MinValue and comes out as 0001-01-01.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime DataUrodzenia {
            get { return this.dataUrodzeniaField; }
            set { this.dataUrodzeniaField = value; }
        }

        public string PESEL {
            get { return this.pESELField; }
            set { this.pESELField = value; }
        }
    }

    /// <summary>
    /// The XmlElement names only the element, so Zalacznik_ORD-ZU takes the namespace of its
    /// parent, which in this model is no namespace. The hyphenated name has to be given explicitly
    /// because the property name cannot contain a hyphen.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class DeklaracjaZalaczniki {

        private Zalacznik_ORDZU zalacznik_ORDZUField;

        [XmlElement("Zalacznik_ORD-ZU")]
        public Zalacznik_ORDZU Zalacznik_ORDZU {
            get { return this.zalacznik_ORDZUField; }
            set { this.zalacznik_ORDZUField = value; }
        }
    }

    /// <summary>
    /// Has no XmlRoot here. Inside Deklaracja, its element name comes from the XmlElement on
    /// DeklaracjaZalaczniki, not from this class name.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class Zalacznik_ORDZU {

        private TNaglowek_ORDZU naglowekField;

        private Zalacznik_ORDZUPozycjeSzczegolowe pozycjeSzczegoloweField;

        public TNaglowek_ORDZU Naglowek {
            get { return this.naglowekField; }
            set { this.naglowekField = value; }
        }

        public Zalacznik_ORDZUPozycjeSzczegolowe PozycjeSzczegolowe {
            get { return this.pozycjeSzczegoloweField; }
            set { this.pozycjeSzczegoloweField = value; }
        }
    }

    /// <summary>
    /// TypeName gives the schema type the hyphenated name TNaglowek_ORD-ZU. The element name still
    /// comes from the referring property, so inside Zalacznik_ORDZU it appears as Naglowek.
    /// </summary>
    [Serializable]
    [XmlType(TypeName = "TNaglowek_ORD-ZU")]
    public class TNaglowek_ORDZU {

        private TNaglowek_ORDZUKodFormularza kodFormularzaField;

        /// <summary>
        /// Has no Specified flag, so this sbyte is always written, as 0 when unset.
        /// </summary>
        private sbyte wariantFormularzaField;

        public TNaglowek_ORDZUKodFormularza KodFormularza {
            get { return this.kodFormularzaField; }
            set { this.kodFormularzaField = value; }
        }

        public sbyte WariantFormularza {
            get { return this.wariantFormularzaField; }
            set { this.wariantFormularzaField = value; }
        }
    }

    /// <summary>
    /// With the default values it serializes as &lt;KodFormularza kodSystemowy="ORD-ZU
    /// (2)"&gt;ORD-ZU&lt;/KodFormularza&gt;. It carries only the one attribute, not the three of
    /// the declaration header's code.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class TNaglowek_ORDZUKodFormularza {

        private string kodSystemowyField;

        private TKodFormularza_ZU valueField;

        /// <summary>
        /// Set before XmlSerializer applies the input, so a document without kodSystemowy reads
        /// back with ORD-ZU (2).
        /// </summary>
        public TNaglowek_ORDZUKodFormularza() {
            this.kodSystemowyField = "ORD-ZU (2)";
        }

        [XmlAttribute]
        public string kodSystemowy {
            get { return this.kodSystemowyField; }
            set { this.kodSystemowyField = value; }
        }

        [XmlText]
        public TKodFormularza_ZU Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class Zalacznik_ORDZUPozycjeSzczegolowe {

        /// <summary>
        /// A null P_13 drops the element, while a P_13 object whose Value is null gives an empty
        /// P_13.
        /// </summary>
        private Zalacznik_ORDZUPozycjeSzczegoloweP_13 p_13Field;

        public Zalacznik_ORDZUPozycjeSzczegoloweP_13 P_13 {
            get { return this.p_13Field; }
            set { this.p_13Field = value; }
        }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class Zalacznik_ORDZUPozycjeSzczegoloweP_13 {

        /// <summary>
        /// XmlText writes the string as element content and escapes markup characters, so "a&amp;b"
        /// becomes &lt;P_13&gt;a&amp;amp;b&lt;/P_13&gt;.
        /// </summary>
        private string valueField;

        [XmlText]
        public string Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }

    // As the VAT-ZT attachment of the VAT-7 edition of the same years (Vat7_11).
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class Wniosek_VATZTPozycjeSzczegolowe {

        /// <summary>
        /// P_10 has no Specified flag, so it is always written, as 0 when unset. P_11 is written
        /// only when the object is non-null.
        /// </summary>
        private decimal p_10Field;

        private Wniosek_VATZTPozycjeSzczegoloweP_11 p_11Field;

        public decimal P_10 {
            get { return this.p_10Field; }
            set { this.p_10Field = value; }
        }

        public Wniosek_VATZTPozycjeSzczegoloweP_11 P_11 {
            get { return this.p_11Field; }
            set { this.p_11Field = value; }
        }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    public class Wniosek_VATZTPozycjeSzczegoloweP_11 {

        private string valueField;

        [XmlText]
        public string Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }

    /// <summary>
    /// Each P_n that has a matching P_nSpecified follows XmlSerializer's Specified pattern. The
    /// element is written only when the flag is true, and reading input that contains the element
    /// sets the flag to true. Setting P_20 = 1250.50m alone writes nothing; with P_20Specified =
    /// true as well, the output is &lt;P_20&gt;1250.50&lt;/P_20&gt;.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class PozycjeSzczegolowe {

        /// <summary>
        /// Only the public properties are serialized, so placing each private field next to its
        /// property has no effect on the output.
        /// </summary>
        private decimal p_20Field;

        private bool p_20FieldSpecified;

        /// <summary>
        /// Decimals are written with invariant formatting and keep their scale, so 100m becomes 100
        /// and 100.00m becomes 100.00. The number of decimal places in the XML follows the scale of
        /// the value assigned.
        /// </summary>
        public decimal P_20 {
            get { return this.p_20Field; }
            set { this.p_20Field = value; }
        }

        /// <summary>
        /// XmlIgnore keeps the flag itself out of the XML. Without it, a P_20Specified element
        /// would be written as well.
        /// </summary>
        [XmlIgnore]
        public bool P_20Specified {
            get { return this.p_20FieldSpecified; }
            set { this.p_20FieldSpecified = value; }
        }

        private decimal p_21Field;

        private bool p_21FieldSpecified;

        public decimal P_21 {
            get { return this.p_21Field; }
            set { this.p_21Field = value; }
        }

        [XmlIgnore]
        public bool P_21Specified {
            get { return this.p_21FieldSpecified; }
            set { this.p_21FieldSpecified = value; }
        }

        /// <summary>
        /// When an element is missing, its flag stays false on read and the amount stays 0. Check
        /// P_nSpecified rather than P_n != 0 to tell an absent position from an explicit zero.
        /// </summary>
        private decimal p_22Field;

        private bool p_22FieldSpecified;

        public decimal P_22 {
            get { return this.p_22Field; }
            set { this.p_22Field = value; }
        }

        [XmlIgnore]
        public bool P_22Specified {
            get { return this.p_22FieldSpecified; }
            set { this.p_22FieldSpecified = value; }
        }

        /// <summary>
        /// Setting P_23Specified = true without assigning P_23 writes &lt;P_23&gt;0&lt;/P_23&gt;,
        /// because the decimal default is 0.
        /// </summary>
        private decimal p_23Field;

        private bool p_23FieldSpecified;

        public decimal P_23 {
            get { return this.p_23Field; }
            set { this.p_23Field = value; }
        }

        [XmlIgnore]
        public bool P_23Specified {
            get { return this.p_23FieldSpecified; }
            set { this.p_23FieldSpecified = value; }
        }

        /// <summary>
        /// Negative amounts are written with a leading minus, so -15.5m gives -15.5. Nothing in
        /// this class limits the sign.
        /// </summary>
        private decimal p_24Field;

        private bool p_24FieldSpecified;

        public decimal P_24 {
            get { return this.p_24Field; }
            set { this.p_24Field = value; }
        }

        [XmlIgnore]
        public bool P_24Specified {
            get { return this.p_24FieldSpecified; }
            set { this.p_24FieldSpecified = value; }
        }

        private decimal p_25Field;

        private bool p_25FieldSpecified;

        public decimal P_25 {
            get { return this.p_25Field; }
            set { this.p_25Field = value; }
        }

        [XmlIgnore]
        public bool P_25Specified {
            get { return this.p_25FieldSpecified; }
            set { this.p_25FieldSpecified = value; }
        }

        private decimal p_26Field;

        private bool p_26FieldSpecified;

        public decimal P_26 {
            // On reading, the text must be a plain decimal with a dot, such as 12.34. A comma such
            // as 12,34 or an exponent form such as 1E3 fails to deserialize.
            get { return this.p_26Field; }
            set { this.p_26Field = value; }
        }

        [XmlIgnore]
        public bool P_26Specified {
            get { return this.p_26FieldSpecified; }
            set { this.p_26FieldSpecified = value; }
        }

        private decimal p_27Field;

        private bool p_27FieldSpecified;

        public decimal P_27 {
            get { return this.p_27Field; }
            set { this.p_27Field = value; }
        }

        [XmlIgnore]
        public bool P_27Specified {
            get { return this.p_27FieldSpecified; }
            set { this.p_27FieldSpecified = value; }
        }

        private decimal p_28Field;

        private bool p_28FieldSpecified;

        public decimal P_28 {
            get { return this.p_28Field; }
            set { this.p_28Field = value; }
        }

        [XmlIgnore]
        public bool P_28Specified {
            get { return this.p_28FieldSpecified; }
            set { this.p_28FieldSpecified = value; }
        }

        private decimal p_29Field;

        private bool p_29FieldSpecified;

        public decimal P_29 {
            // The flags are independent of each other: setting P_29Specified has no effect on P_28
            // or P_30, so every position to be written needs its own flag.
            get { return this.p_29Field; }
            set { this.p_29Field = value; }
        }

        [XmlIgnore]
        public bool P_29Specified {
            get { return this.p_29FieldSpecified; }
            set { this.p_29FieldSpecified = value; }
        }

        private decimal p_30Field;

        private bool p_30FieldSpecified;

        public decimal P_30 {
            get { return this.p_30Field; }
            set { this.p_30Field = value; }
        }

        [XmlIgnore]
        public bool P_30Specified {
            get { return this.p_30FieldSpecified; }
            set { this.p_30FieldSpecified = value; }
        }

        private decimal p_31Field;

        private bool p_31FieldSpecified;

        public decimal P_31 {
            get { return this.p_31Field; }
            set { this.p_31Field = value; }
        }

        [XmlIgnore]
        public bool P_31Specified {
            get { return this.p_31FieldSpecified; }
            set { this.p_31FieldSpecified = value; }
        }

        private decimal p_32Field;

        private bool p_32FieldSpecified;

        public decimal P_32 {
            get { return this.p_32Field; }
            set { this.p_32Field = value; }
        }

        [XmlIgnore]
        public bool P_32Specified {
            get { return this.p_32FieldSpecified; }
            set { this.p_32FieldSpecified = value; }
        }

        private decimal p_33Field;

        private bool p_33FieldSpecified;

        public decimal P_33 {
            get { return this.p_33Field; }
            set { this.p_33Field = value; }
        }

        [XmlIgnore]
        public bool P_33Specified {
            get { return this.p_33FieldSpecified; }
            set { this.p_33FieldSpecified = value; }
        }

        private decimal p_34Field;

        private bool p_34FieldSpecified;

        public decimal P_34 {
            get { return this.p_34Field; }
            set { this.p_34Field = value; }
        }

        [XmlIgnore]
        public bool P_34Specified {
            get { return this.p_34FieldSpecified; }
            set { this.p_34FieldSpecified = value; }
        }

        private decimal p_35Field;

        private bool p_35FieldSpecified;

        public decimal P_35 {
            get { return this.p_35Field; }
            set { this.p_35Field = value; }
        }

        [XmlIgnore]
        public bool P_35Specified {
            get { return this.p_35FieldSpecified; }
            set { this.p_35FieldSpecified = value; }
        }

        private decimal p_36Field;

        private bool p_36FieldSpecified;

        public decimal P_36 {
            get { return this.p_36Field; }
            set { this.p_36Field = value; }
        }

        [XmlIgnore]
        public bool P_36Specified {
            get { return this.p_36FieldSpecified; }
            set { this.p_36FieldSpecified = value; }
        }

        private decimal p_37Field;

        private bool p_37FieldSpecified;

        public decimal P_37 {
            get { return this.p_37Field; }
            set { this.p_37Field = value; }
        }

        [XmlIgnore]
        public bool P_37Specified {
            get { return this.p_37FieldSpecified; }
            set { this.p_37FieldSpecified = value; }
        }

        private decimal p_38Field;

        private bool p_38FieldSpecified;

        public decimal P_38 {
            get { return this.p_38Field; }
            set { this.p_38Field = value; }
        }

        [XmlIgnore]
        public bool P_38Specified {
            get { return this.p_38FieldSpecified; }
            set { this.p_38FieldSpecified = value; }
        }

        private decimal p_39Field;

        private bool p_39FieldSpecified;

        public decimal P_39 {
            get { return this.p_39Field; }
            set { this.p_39Field = value; }
        }

        [XmlIgnore]
        public bool P_39Specified {
            get { return this.p_39FieldSpecified; }
            set { this.p_39FieldSpecified = value; }
        }

        private decimal p_40Field;

        private bool p_40FieldSpecified;

        public decimal P_40 {
            get { return this.p_40Field; }
            set { this.p_40Field = value; }
        }

        [XmlIgnore]
        public bool P_40Specified {
            get { return this.p_40FieldSpecified; }
            set { this.p_40FieldSpecified = value; }
        }

        private decimal p_41Field;

        private bool p_41FieldSpecified;

        public decimal P_41 {
            get { return this.p_41Field; }
            set { this.p_41Field = value; }
        }

        [XmlIgnore]
        public bool P_41Specified {
            get { return this.p_41FieldSpecified; }
            set { this.p_41FieldSpecified = value; }
        }

        private decimal p_42Field;

        private bool p_42FieldSpecified;

        public decimal P_42 {
            get { return this.p_42Field; }
            set { this.p_42Field = value; }
        }

        [XmlIgnore]
        public bool P_42Specified {
            get { return this.p_42FieldSpecified; }
            set { this.p_42FieldSpecified = value; }
        }

        private decimal p_43Field;

        private bool p_43FieldSpecified;

        public decimal P_43 {
            get { return this.p_43Field; }
            set { this.p_43Field = value; }
        }

        [XmlIgnore]
        public bool P_43Specified {
            get { return this.p_43FieldSpecified; }
            set { this.p_43FieldSpecified = value; }
        }

        private decimal p_44Field;

        private bool p_44FieldSpecified;

        public decimal P_44 {
            get { return this.p_44Field; }
            set { this.p_44Field = value; }
        }

        [XmlIgnore]
        public bool P_44Specified {
            get { return this.p_44FieldSpecified; }
            set { this.p_44FieldSpecified = value; }
        }

        /// <summary>
        /// P_45 has no Specified flag, so it is written on every serialization, as
        /// &lt;P_45&gt;0&lt;/P_45&gt; when never set. Reading a document without it leaves 0.
        /// </summary>
        private decimal p_45Field;

        public decimal P_45 {
            get { return this.p_45Field; }
            set { this.p_45Field = value; }
        }

        /// <summary>
        /// Like P_45, P_46 is always present in the output; between P_44 and P_47 these two amounts
        /// cannot be left out.
        /// </summary>
        private decimal p_46Field;

        public decimal P_46 {
            get { return this.p_46Field; }
            set { this.p_46Field = value; }
        }

        private decimal p_47Field;

        private bool p_47FieldSpecified;

        public decimal P_47 {
            get { return this.p_47Field; }
            set { this.p_47Field = value; }
        }

        [XmlIgnore]
        public bool P_47Specified {
            get { return this.p_47FieldSpecified; }
            set { this.p_47FieldSpecified = value; }
        }

        private decimal p_48Field;

        private bool p_48FieldSpecified;

        public decimal P_48 {
            get { return this.p_48Field; }
            set { this.p_48Field = value; }
        }

        [XmlIgnore]
        public bool P_48Specified {
            get { return this.p_48FieldSpecified; }
            set { this.p_48FieldSpecified = value; }
        }

        private decimal p_49Field;

        private bool p_49FieldSpecified;

        public decimal P_49 {
            get { return this.p_49Field; }
            set { this.p_49Field = value; }
        }

        [XmlIgnore]
        public bool P_49Specified {
            get { return this.p_49FieldSpecified; }
            set { this.p_49FieldSpecified = value; }
        }

        private decimal p_50Field;

        private bool p_50FieldSpecified;

        public decimal P_50 {
            get { return this.p_50Field; }
            set { this.p_50Field = value; }
        }

        [XmlIgnore]
        public bool P_50Specified {
            get { return this.p_50FieldSpecified; }
            set { this.p_50FieldSpecified = value; }
        }

        private decimal p_51Field;

        private bool p_51FieldSpecified;

        public decimal P_51 {
            get { return this.p_51Field; }
            set { this.p_51Field = value; }
        }

        [XmlIgnore]
        public bool P_51Specified {
            get { return this.p_51FieldSpecified; }
            set { this.p_51FieldSpecified = value; }
        }

        private decimal p_52Field;

        private bool p_52FieldSpecified;

        public decimal P_52 {
            get { return this.p_52Field; }
            set { this.p_52Field = value; }
        }

        [XmlIgnore]
        public bool P_52Specified {
            get { return this.p_52FieldSpecified; }
            set { this.p_52FieldSpecified = value; }
        }

        private decimal p_53Field;

        private bool p_53FieldSpecified;

        public decimal P_53 {
            get { return this.p_53Field; }
            set { this.p_53Field = value; }
        }

        [XmlIgnore]
        public bool P_53Specified {
            get { return this.p_53FieldSpecified; }
            set { this.p_53FieldSpecified = value; }
        }

        private decimal p_54Field;

        private bool p_54FieldSpecified;

        public decimal P_54 {
            get { return this.p_54Field; }
            set { this.p_54Field = value; }
        }

        [XmlIgnore]
        public bool P_54Specified {
            get { return this.p_54FieldSpecified; }
            set { this.p_54FieldSpecified = value; }
        }

        private decimal p_55Field;

        private bool p_55FieldSpecified;

        public decimal P_55 {
            get { return this.p_55Field; }
            set { this.p_55Field = value; }
        }

        [XmlIgnore]
        public bool P_55Specified {
            get { return this.p_55FieldSpecified; }
            set { this.p_55FieldSpecified = value; }
        }

        private decimal p_56Field;

        private bool p_56FieldSpecified;

        public decimal P_56 {
            get { return this.p_56Field; }
            set { this.p_56Field = value; }
        }

        [XmlIgnore]
        public bool P_56Specified {
            get { return this.p_56FieldSpecified; }
            set { this.p_56FieldSpecified = value; }
        }

        private decimal p_57Field;

        private bool p_57FieldSpecified;

        public decimal P_57 {
            get { return this.p_57Field; }
            set { this.p_57Field = value; }
        }

        [XmlIgnore]
        public bool P_57Specified {
            get { return this.p_57FieldSpecified; }
            set { this.p_57FieldSpecified = value; }
        }

        /// <summary>
        /// P_58 is also written unconditionally, so a missing element and an explicit 0 read back
        /// the same way.
        /// </summary>
        private decimal p_58Field;

        public decimal P_58 {
            get { return this.p_58Field; }
            set { this.p_58Field = value; }
        }

        private decimal p_59Field;

        private bool p_59FieldSpecified;

        public decimal P_59 {
            get { return this.p_59Field; }
            set { this.p_59Field = value; }
        }

        [XmlIgnore]
        public bool P_59Specified {
            get { return this.p_59FieldSpecified; }
            set { this.p_59FieldSpecified = value; }
        }

        private decimal p_60Field;

        private bool p_60FieldSpecified;

        public decimal P_60 {
            get { return this.p_60Field; }
            set { this.p_60Field = value; }
        }

        [XmlIgnore]
        public bool P_60Specified {
            get { return this.p_60FieldSpecified; }
            set { this.p_60FieldSpecified = value; }
        }

        private decimal p_61Field;

        private bool p_61FieldSpecified;

        public decimal P_61 {
            get { return this.p_61Field; }
            set { this.p_61Field = value; }
        }

        [XmlIgnore]
        public bool P_61Specified {
            get { return this.p_61FieldSpecified; }
            set { this.p_61FieldSpecified = value; }
        }

        private decimal p_62Field;

        private bool p_62FieldSpecified;

        public decimal P_62 {
            get { return this.p_62Field; }
            set { this.p_62Field = value; }
        }

        [XmlIgnore]
        public bool P_62Specified {
            get { return this.p_62FieldSpecified; }
            set { this.p_62FieldSpecified = value; }
        }

        private decimal p_63Field;

        private bool p_63FieldSpecified;

        public decimal P_63 {
            get { return this.p_63Field; }
            set { this.p_63Field = value; }
        }

        [XmlIgnore]
        public bool P_63Specified {
            get { return this.p_63FieldSpecified; }
            set { this.p_63FieldSpecified = value; }
        }

        private decimal p_64Field;

        private bool p_64FieldSpecified;

        public decimal P_64 {
            get { return this.p_64Field; }
            set { this.p_64Field = value; }
        }

        [XmlIgnore]
        public bool P_64Specified {
            get { return this.p_64FieldSpecified; }
            set { this.p_64FieldSpecified = value; }
        }

        private decimal p_65Field;

        private bool p_65FieldSpecified;

        public decimal P_65 {
            get { return this.p_65Field; }
            set { this.p_65Field = value; }
        }

        [XmlIgnore]
        public bool P_65Specified {
            get { return this.p_65FieldSpecified; }
            set { this.p_65FieldSpecified = value; }
        }

        /// <summary>
        /// From P_66 to P_72 the values are sbyte rather than decimal, so only whole numbers from
        /// -128 to 127 fit. Reading text such as 1.5 or 200 into them throws.
        /// </summary>
        private sbyte p_66Field;

        private bool p_66FieldSpecified;

        public sbyte P_66 {
            get { return this.p_66Field; }
            set { this.p_66Field = value; }
        }

        [XmlIgnore]
        public bool P_66Specified {
            get { return this.p_66FieldSpecified; }
            set { this.p_66FieldSpecified = value; }
        }

        private sbyte p_67Field;

        private bool p_67FieldSpecified;

        /// <summary>
        /// With P_67 = 1 and P_67Specified = true the output is &lt;P_67&gt;1&lt;/P_67&gt;. With
        /// the flag false the element is absent, even though P_67 holds 1.
        /// </summary>
        public sbyte P_67 {
            get { return this.p_67Field; }
            set { this.p_67Field = value; }
        }

        [XmlIgnore]
        public bool P_67Specified {
            get { return this.p_67FieldSpecified; }
            set { this.p_67FieldSpecified = value; }
        }

        private sbyte p_68Field;

        private bool p_68FieldSpecified;

        public sbyte P_68 {
            get { return this.p_68Field; }
            set { this.p_68Field = value; }
        }

        [XmlIgnore]
        public bool P_68Specified {
            get { return this.p_68FieldSpecified; }
            set { this.p_68FieldSpecified = value; }
        }

        private sbyte p_69Field;

        private bool p_69FieldSpecified;

        public sbyte P_69 {
            get { return this.p_69Field; }
            set { this.p_69Field = value; }
        }

        [XmlIgnore]
        public bool P_69Specified {
            get { return this.p_69FieldSpecified; }
            set { this.p_69FieldSpecified = value; }
        }

        private sbyte p_70Field;

        private bool p_70FieldSpecified;

        public sbyte P_70 {
            get { return this.p_70Field; }
            set { this.p_70Field = value; }
        }

        [XmlIgnore]
        public bool P_70Specified {
            get { return this.p_70FieldSpecified; }
            set { this.p_70FieldSpecified = value; }
        }

        private sbyte p_71Field;

        private bool p_71FieldSpecified;

        public sbyte P_71 {
            get { return this.p_71Field; }
            set { this.p_71Field = value; }
        }

        [XmlIgnore]
        public bool P_71Specified {
            get { return this.p_71FieldSpecified; }
            set { this.p_71FieldSpecified = value; }
        }

        private sbyte p_72Field;

        private bool p_72FieldSpecified;

        public sbyte P_72 {
            get { return this.p_72Field; }
            set { this.p_72Field = value; }
        }

        /// <summary>
        /// A flag left true after its value is cleared still writes the element, so P_72 = 0 with
        /// P_72Specified true gives &lt;P_72&gt;0&lt;/P_72&gt;.
        /// </summary>
        [XmlIgnore]
        public bool P_72Specified {
            get { return this.p_72FieldSpecified; }
            set { this.p_72FieldSpecified = value; }
        }
    }
}
