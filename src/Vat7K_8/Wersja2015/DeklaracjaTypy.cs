/*
 * Declares the XML-serializable classes and enums that XmlSerializer turns into the elements of
 * one tax declaration and reads back from them. The caller builds the tree by hand.
 * DeklaracjaPodmiot1 holds one identity object. PozycjeSzczegolowe holds the numbered form fields.
 * DeklaracjaZalaczniki optionally holds a Zalacznik_ORDZU, whose details end in a single text
 * value. The enums each have one member, so they always produce the same fixed text. The types
 * hold no shared state and run no logic, so the order in which properties are set does not matter.
 * What reaches the XML depends only on which references are non-null and which Specified flags are
 * true.
 */
namespace eDeklaracje.TaxDeclarationForms.Vat7K_8.Wersja2015 {
    using System;
    using System.Xml.Serialization;

    // The classes of the declaration that DeclarationConstructor fills, written from its callers:
    // form elements in the form namespace, the taxpayer's identity in the DefinicjeTypy namespace
    // (the namespace GetNIP reads), the ORD-ZU attachment in its own namespace.

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2013/04/09/1114/")]
    public class DeklaracjaPodmiot1 {

        /// <summary>
        /// Holds either a TIdentyfikatorOsobyFizycznej2 or a TIdentyfikatorOsobyNiefizycznej; the
        /// object type lets one property carry both choices. When it is null, XmlSerializer writes
        /// no identity element. Assigning any other type causes an InvalidOperationException at
        /// serialization time, because only the two types listed below are known to the serializer.
        /// </summary>
        private object itemField;

        /// <summary>
        /// XmlSerializer picks the element name from the runtime type of Item. A
        /// TIdentyfikatorOsobyFizycznej2 is written as OsobaFizyczna and the other type as
        /// OsobaNiefizyczna. On reading, the element name decides which class is created. Both
        /// elements sit in the DefinicjeTypy namespace while their parent is in the form namespace,
        /// so the two namespaces appear mixed in the output.
        /// </summary>
        [XmlElement("OsobaFizyczna", typeof(TIdentyfikatorOsobyFizycznej2), Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/")]
        [XmlElement("OsobaNiefizyczna", typeof(TIdentyfikatorOsobyNiefizycznej), Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/")]
        public object Item {
            get { return this.itemField; }
            set { this.itemField = value; }
        }
    }

    /// <summary>
    /// Identity of a natural person; every member is written as a child element of OsobaFizyczna,
    /// and null strings are left out of the output.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/")]
    public class TIdentyfikatorOsobyFizycznej2 {

        private string nIPField;

        private string imiePierwszeField;

        private string nazwiskoField;

        /// <summary>
        /// DateTime is a value type with no Specified companion, so DataUrodzenia is written every
        /// time. If the caller never sets it, the default DateTime.MinValue is emitted as
        /// 0001-01-01.
        /// </summary>
        private DateTime dataUrodzeniaField;

        public string NIP {
            get { return this.nIPField; }
            set { this.nIPField = value; }
        }

        [XmlElement(DataType = "token")]
        public string ImiePierwsze {
            get { return this.imiePierwszeField; }
            set { this.imiePierwszeField = value; }
        }

        [XmlElement(DataType = "token")]
        public string Nazwisko {
            get { return this.nazwiskoField; }
            set { this.nazwiskoField = value; }
        }

        /// <summary>
        /// DataType date makes XmlSerializer write only the calendar part of the DateTime. For
        /// example, a value of 17 May 1980 at 14:30 is written as 1980-05-17, and the time of day
        /// is dropped.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime DataUrodzenia {
            get { return this.dataUrodzeniaField; }
            set { this.dataUrodzeniaField = value; }
        }
    }

    /// <summary>
    /// Identity used for the OsobaNiefizyczna choice. All three values are plain strings, so no
    /// format is checked here. Any string set by the caller is written as given, and a null member
    /// is left out.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/")]
    public class TIdentyfikatorOsobyNiefizycznej {

        private string nIPField;

        private string pelnaNazwaField;

        private string rEGONField;

        public string NIP {
            get { return this.nIPField; }
            set { this.nIPField = value; }
        }

        [XmlElement(DataType = "token")]
        public string PelnaNazwa {
            get { return this.pelnaNazwaField; }
            set { this.pelnaNazwaField = value; }
        }

        public string REGON {
            get { return this.rEGONField; }
            set { this.rEGONField = value; }
        }
    }

    /// <summary>
    /// Wraps a single sbyte written as the element's text content. With no attributes to carry,
    /// only the number appears, for example 1 becomes the text 1 inside the element.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2013/04/09/1114/")]
    public class TNaglowekCelZlozenia {

        /// <summary>
        /// sbyte limits the value to -128 through 127; a wider number cannot be stored without a
        /// cast by the caller.
        /// </summary>
        private sbyte valueField;

        [XmlText]
        public sbyte Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }

    /// <summary>
    /// XmlEnum maps the C# member to text that is not a valid identifier. VAT7K is written as
    /// VAT-7K, and reading any other text throws. Because VAT7K is the only member and has the
    /// value 0, a field of this type that was never assigned still serializes as VAT-7K.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://crd.gov.pl/wzor/2013/04/09/1114/")]
    public enum TKodFormularza {

        [XmlEnum("VAT-7K")]
        VAT7K,
    }

    /// <summary>
    /// Same single-member pattern as TKodFormularza but in the ORD-ZU namespace; ORDZU is written
    /// as ORD-ZU and is also the default value.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/10/07/eD/ORDZU/")]
    public enum TKodFormularza_ZU {

        [XmlEnum("ORD-ZU")]
        ORDZU,
    }

    /// <summary>
    /// Single-member enum in the VAT-ZD namespace; VATZD is written as VAT-ZD and is the value any
    /// unassigned field of this type carries.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2013/01/10/eD/VATZD/")]
    public enum TKodFormularza_ZD {

        [XmlEnum("VAT-ZD")]
        VATZD,
    }

    /// <summary>
    /// The only member stands for the fixed text in its XmlEnum attribute. Serializing Item1 writes
    /// that whole text as element content. Deserializing requires the element text to match it
    /// exactly, otherwise XmlSerializer throws.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2013/04/09/1114/")]
    public enum DeklaracjaPouczenie {

        /// <summary>
        /// The text is split into concatenated literals only to fit the source width; the compiler
        /// joins them into one constant, so the breaks do not appear in the XML.
        /// </summary>
        [XmlEnum("W przypadku niewpłacenia w obowiązującym terminie kwoty z poz. 48 lub wpłacenia jej w " +
            "niepełnej wysokości, niniejsza deklaracja stanowi podstawę do wystawienia tytułu" +
            " wykonawczego zgodnie z przepisami ustawy z dnia 17 czerwca 1966 r. o postępowani" +
            "u egzekucyjnym w administracji.")]
        Item1,
    }

    /// <summary>
    /// Works like DeklaracjaPouczenie: one member whose XmlEnum text is written verbatim, and any
    /// other text fails on reading.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2013/04/09/1114/")]
    public enum DeklaracjaOswiadczenie {

        [XmlEnum("Za podanie nieprawdy lub zatajenie prawdy i przez to narażenie podatku na uszczuple" +
            "nie grozi odpowiedzialność przewidziana w Kodeksie karnym skarbowym.")]
        Item1,
    }

    /// <summary>
    /// Container for attachments. When Zalacznik_ORDZU is null, no attachment element is written,
    /// so the declaration goes out without one.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2013/04/09/1114/")]
    public class DeklaracjaZalaczniki {

        private Zalacznik_ORDZU zalacznik_ORDZUField;

        /// <summary>
        /// The element name contains a hyphen, which a C# identifier cannot, so the name is given
        /// here explicitly. The namespace is also set so that the attachment keeps its own
        /// namespace inside the form.
        /// </summary>
        [XmlElement("Zalacznik_ORD-ZU", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/10/07/eD/ORDZU/")]
        public Zalacznik_ORDZU Zalacznik_ORDZU {
            get { return this.zalacznik_ORDZUField; }
            set { this.zalacznik_ORDZUField = value; }
        }
    }

    /// <summary>
    /// XmlRoot lets an XmlSerializer created for this type write or read the attachment as a
    /// standalone document under the same hyphenated name and namespace it has when nested.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/10/07/eD/ORDZU/")]
    [XmlRoot("Zalacznik_ORD-ZU", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/10/07/eD/ORDZU/", IsNullable = false)]
    public class Zalacznik_ORDZU {

        private TNaglowek_ORDZU naglowekField;

        /// <summary>
        /// Leaving PozycjeSzczegolowe null omits the details element entirely, and the attachment
        /// then carries only its header.
        /// </summary>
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
    /// Intermediate level whose only child is P_13; a null P_13 leaves this element empty.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/10/07/eD/ORDZU/")]
    public class Zalacznik_ORDZUPozycjeSzczegolowe {

        private Zalacznik_ORDZUPozycjeSzczegoloweP_13 p_13Field;

        public Zalacznik_ORDZUPozycjeSzczegoloweP_13 P_13 {
            get { return this.p_13Field; }
            set { this.p_13Field = value; }
        }
    }

    /// <summary>
    /// Wraps a string written as element text rather than as a nested element. The content of P_13
    /// is therefore exactly the caller's string, with XML special characters escaped by the
    /// serializer.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/10/07/eD/ORDZU/")]
    public class Zalacznik_ORDZUPozycjeSzczegoloweP_13 {

        private string valueField;

        [XmlText]
        public string Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }

    /// <summary>
    /// The numbered fields of the form in element order. XmlSerializer writes the properties in
    /// declaration order, so moving a property changes the position of its element in the output.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2013/04/09/1114/")]
    public class PozycjeSzczegolowe {

        /// <summary>
        /// P_10 to P_55 are strings marked as the XSD integer type. Amounts are passed as text such
        /// as 1250, so they are not bounded by a C# numeric range. A field left null is omitted,
        /// which is how a caller leaves a position blank.
        /// </summary>
        private string p_10Field;

        [XmlElement(DataType = "integer")]
        public string P_10 {
            get { return this.p_10Field; }
            set { this.p_10Field = value; }
        }

        private string p_11Field;

        [XmlElement(DataType = "integer")]
        public string P_11 {
            get { return this.p_11Field; }
            set { this.p_11Field = value; }
        }

        private string p_12Field;

        [XmlElement(DataType = "integer")]
        public string P_12 {
            get { return this.p_12Field; }
            set { this.p_12Field = value; }
        }

        private string p_13Field;

        [XmlElement(DataType = "integer")]
        public string P_13 {
            get { return this.p_13Field; }
            set { this.p_13Field = value; }
        }

        private string p_14Field;

        [XmlElement(DataType = "integer")]
        public string P_14 {
            get { return this.p_14Field; }
            set { this.p_14Field = value; }
        }

        private string p_15Field;

        [XmlElement(DataType = "integer")]
        public string P_15 {
            get { return this.p_15Field; }
            set { this.p_15Field = value; }
        }

        private string p_16Field;

        [XmlElement(DataType = "integer")]
        public string P_16 {
            get { return this.p_16Field; }
            set { this.p_16Field = value; }
        }

        private string p_17Field;

        [XmlElement(DataType = "integer")]
        public string P_17 {
            get { return this.p_17Field; }
            set { this.p_17Field = value; }
        }

        private string p_18Field;

        [XmlElement(DataType = "integer")]
        public string P_18 {
            get { return this.p_18Field; }
            set { this.p_18Field = value; }
        }

        private string p_19Field;

        [XmlElement(DataType = "integer")]
        public string P_19 {
            get { return this.p_19Field; }
            set { this.p_19Field = value; }
        }

        private string p_20Field;

        [XmlElement(DataType = "integer")]
        public string P_20 {
            get { return this.p_20Field; }
            set { this.p_20Field = value; }
        }

        private string p_21Field;

        [XmlElement(DataType = "integer")]
        public string P_21 {
            get { return this.p_21Field; }
            set { this.p_21Field = value; }
        }

        private string p_22Field;

        [XmlElement(DataType = "integer")]
        public string P_22 {
            get { return this.p_22Field; }
            set { this.p_22Field = value; }
        }

        private string p_23Field;

        [XmlElement(DataType = "integer")]
        public string P_23 {
            get { return this.p_23Field; }
            set { this.p_23Field = value; }
        }

        private string p_24Field;

        [XmlElement(DataType = "integer")]
        public string P_24 {
            get { return this.p_24Field; }
            set { this.p_24Field = value; }
        }

        private string p_25Field;

        [XmlElement(DataType = "integer")]
        public string P_25 {
            get { return this.p_25Field; }
            set { this.p_25Field = value; }
        }

        private string p_26Field;

        [XmlElement(DataType = "integer")]
        public string P_26 {
            get { return this.p_26Field; }
            set { this.p_26Field = value; }
        }

        private string p_27Field;

        [XmlElement(DataType = "integer")]
        public string P_27 {
            get { return this.p_27Field; }
            set { this.p_27Field = value; }
        }

        private string p_28Field;

        [XmlElement(DataType = "integer")]
        public string P_28 {
            get { return this.p_28Field; }
            set { this.p_28Field = value; }
        }

        private string p_29Field;

        [XmlElement(DataType = "integer")]
        public string P_29 {
            get { return this.p_29Field; }
            set { this.p_29Field = value; }
        }

        private string p_30Field;

        [XmlElement(DataType = "integer")]
        public string P_30 {
            get { return this.p_30Field; }
            set { this.p_30Field = value; }
        }

        private string p_31Field;

        [XmlElement(DataType = "integer")]
        public string P_31 {
            get { return this.p_31Field; }
            set { this.p_31Field = value; }
        }

        private string p_32Field;

        [XmlElement(DataType = "integer")]
        public string P_32 {
            get { return this.p_32Field; }
            set { this.p_32Field = value; }
        }

        private string p_33Field;

        [XmlElement(DataType = "integer")]
        public string P_33 {
            get { return this.p_33Field; }
            set { this.p_33Field = value; }
        }

        private string p_34Field;

        [XmlElement(DataType = "integer")]
        public string P_34 {
            get { return this.p_34Field; }
            set { this.p_34Field = value; }
        }

        private string p_35Field;

        [XmlElement(DataType = "integer")]
        public string P_35 {
            get { return this.p_35Field; }
            set { this.p_35Field = value; }
        }

        private string p_36Field;

        [XmlElement(DataType = "integer")]
        public string P_36 {
            get { return this.p_36Field; }
            set { this.p_36Field = value; }
        }

        private string p_37Field;

        [XmlElement(DataType = "integer")]
        public string P_37 {
            get { return this.p_37Field; }
            set { this.p_37Field = value; }
        }

        private string p_38Field;

        [XmlElement(DataType = "integer")]
        public string P_38 {
            get { return this.p_38Field; }
            set { this.p_38Field = value; }
        }

        private string p_39Field;

        [XmlElement(DataType = "integer")]
        public string P_39 {
            get { return this.p_39Field; }
            set { this.p_39Field = value; }
        }

        private string p_40Field;

        [XmlElement(DataType = "integer")]
        public string P_40 {
            get { return this.p_40Field; }
            set { this.p_40Field = value; }
        }

        private string p_41Field;

        [XmlElement(DataType = "integer")]
        public string P_41 {
            get { return this.p_41Field; }
            set { this.p_41Field = value; }
        }

        private string p_42Field;

        [XmlElement(DataType = "integer")]
        public string P_42 {
            get { return this.p_42Field; }
            set { this.p_42Field = value; }
        }

        private string p_43Field;

        [XmlElement(DataType = "integer")]
        public string P_43 {
            get { return this.p_43Field; }
            set { this.p_43Field = value; }
        }

        private string p_44Field;

        [XmlElement(DataType = "integer")]
        public string P_44 {
            get { return this.p_44Field; }
            set { this.p_44Field = value; }
        }

        private string p_45Field;

        [XmlElement(DataType = "integer")]
        public string P_45 {
            get { return this.p_45Field; }
            set { this.p_45Field = value; }
        }

        private string p_46Field;

        [XmlElement(DataType = "integer")]
        public string P_46 {
            get { return this.p_46Field; }
            set { this.p_46Field = value; }
        }

        private string p_47Field;

        [XmlElement(DataType = "integer")]
        public string P_47 {
            get { return this.p_47Field; }
            set { this.p_47Field = value; }
        }

        private string p_48Field;

        [XmlElement(DataType = "integer")]
        public string P_48 {
            get { return this.p_48Field; }
            set { this.p_48Field = value; }
        }

        private string p_49Field;

        [XmlElement(DataType = "integer")]
        public string P_49 {
            get { return this.p_49Field; }
            set { this.p_49Field = value; }
        }

        private string p_50Field;

        [XmlElement(DataType = "integer")]
        public string P_50 {
            get { return this.p_50Field; }
            set { this.p_50Field = value; }
        }

        private string p_51Field;

        [XmlElement(DataType = "integer")]
        public string P_51 {
            get { return this.p_51Field; }
            set { this.p_51Field = value; }
        }

        private string p_52Field;

        [XmlElement(DataType = "integer")]
        public string P_52 {
            get { return this.p_52Field; }
            set { this.p_52Field = value; }
        }

        private string p_53Field;

        [XmlElement(DataType = "integer")]
        public string P_53 {
            get { return this.p_53Field; }
            set { this.p_53Field = value; }
        }

        private string p_54Field;

        [XmlElement(DataType = "integer")]
        public string P_54 {
            get { return this.p_54Field; }
            set { this.p_54Field = value; }
        }

        private string p_55Field;

        [XmlElement(DataType = "integer")]
        public string P_55 {
            get { return this.p_55Field; }
            set { this.p_55Field = value; }
        }

        /// <summary>
        /// P_56 to P_63 use the Specified pattern. XmlSerializer writes P_56 only when
        /// P_56Specified is true, and setting P_56 does not set that flag. For example, P_56 = 1
        /// with P_56Specified still false produces no P_56 element. When reading, the serializer
        /// sets the flag to true whenever the element is present.
        /// </summary>
        private sbyte p_56Field;

        private bool p_56FieldSpecified;

        public sbyte P_56 {
            get { return this.p_56Field; }
            set { this.p_56Field = value; }
        }

        /// <summary>
        /// XmlIgnore keeps the flag itself out of the XML; the serializer finds it by the Specified
        /// name suffix, so renaming it breaks the pairing with P_56.
        /// </summary>
        [XmlIgnore]
        public bool P_56Specified {
            get { return this.p_56FieldSpecified; }
            set { this.p_56FieldSpecified = value; }
        }

        /// <summary>
        /// Same pairing as P_56: the caller must set P_57Specified to true as well as P_57 for the
        /// element to appear, and the same holds for each field through P_63.
        /// </summary>
        private sbyte p_57Field;

        private bool p_57FieldSpecified;

        public sbyte P_57 {
            get { return this.p_57Field; }
            set { this.p_57Field = value; }
        }

        [XmlIgnore]
        public bool P_57Specified {
            get { return this.p_57FieldSpecified; }
            set { this.p_57FieldSpecified = value; }
        }

        private sbyte p_58Field;

        private bool p_58FieldSpecified;

        public sbyte P_58 {
            get { return this.p_58Field; }
            set { this.p_58Field = value; }
        }

        [XmlIgnore]
        public bool P_58Specified {
            get { return this.p_58FieldSpecified; }
            set { this.p_58FieldSpecified = value; }
        }

        private sbyte p_59Field;

        private bool p_59FieldSpecified;

        public sbyte P_59 {
            get { return this.p_59Field; }
            set { this.p_59Field = value; }
        }

        [XmlIgnore]
        public bool P_59Specified {
            get { return this.p_59FieldSpecified; }
            set { this.p_59FieldSpecified = value; }
        }

        private sbyte p_60Field;

        private bool p_60FieldSpecified;

        public sbyte P_60 {
            get { return this.p_60Field; }
            set { this.p_60Field = value; }
        }

        [XmlIgnore]
        public bool P_60Specified {
            get { return this.p_60FieldSpecified; }
            set { this.p_60FieldSpecified = value; }
        }

        private sbyte p_61Field;

        private bool p_61FieldSpecified;

        public sbyte P_61 {
            get { return this.p_61Field; }
            set { this.p_61Field = value; }
        }

        [XmlIgnore]
        public bool P_61Specified {
            get { return this.p_61FieldSpecified; }
            set { this.p_61FieldSpecified = value; }
        }

        private sbyte p_62Field;

        private bool p_62FieldSpecified;

        public sbyte P_62 {
            get { return this.p_62Field; }
            set { this.p_62Field = value; }
        }

        [XmlIgnore]
        public bool P_62Specified {
            get { return this.p_62FieldSpecified; }
            set { this.p_62FieldSpecified = value; }
        }

        private sbyte p_63Field;

        private bool p_63FieldSpecified;

        public sbyte P_63 {
            get { return this.p_63Field; }
            set { this.p_63Field = value; }
        }

        [XmlIgnore]
        public bool P_63Specified {
            get { return this.p_63FieldSpecified; }
            set { this.p_63FieldSpecified = value; }
        }

        /// <summary>
        /// P_68 is free text; null omits the element, and any non-null string is written as given.
        /// </summary>
        private string p_68Field;

        private DateTime p_69Field;

        public string P_68 {
            get { return this.p_68Field; }
            set { this.p_68Field = value; }
        }

        /// <summary>
        /// Unlike P_56 to P_63, P_69 has no Specified flag and is a value type, so it is always
        /// written. Left unset, it goes out as 0001-01-01, and only the date part of any assigned
        /// value is kept.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime P_69 {
            get { return this.p_69Field; }
            set { this.p_69Field = value; }
        }
    }
}
