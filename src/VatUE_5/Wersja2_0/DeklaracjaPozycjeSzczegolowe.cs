/*
 * Maps the PozycjeSzczegolowe section of the VAT-UE form for XmlSerializer as four repeating
 * groups of rows. Each row holds a country code enum, a token text and one or two further values.
 * Groups 1, 2 and 4 take their codes from TKodKrajuUE, and group 3 takes them from
 * TKodKrajuUEUslugi, which has no XI member. The enum and sbyte members have no Specified flags,
 * so they are always written, and an unset enum is written as its first member, AT.
 */
namespace eDeklaracje.TaxDeclarationForms.VatUE_5.Wersja2_0 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2021/01/12/10293/")]
    public partial class DeklaracjaPozycjeSzczegolowe {

        /// <summary>
        /// Each array element is written as its own Grupa1 element directly inside
        /// PozycjeSzczegolowe, with no wrapper. A null or empty array writes no Grupa1 element. The
        /// serializer writes the four groups in declaration order, Grupa1 through Grupa4.
        /// </summary>
        private DeklaracjaPozycjeSzczegoloweGrupa1[] grupa1Field;

        private DeklaracjaPozycjeSzczegoloweGrupa2[] grupa2Field;

        private DeklaracjaPozycjeSzczegoloweGrupa3[] grupa3Field;

        private DeklaracjaPozycjeSzczegoloweGrupa4[] grupa4Field;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Grupa1")]
        public DeklaracjaPozycjeSzczegoloweGrupa1[] Grupa1 {
            get {
                return this.grupa1Field;
            }
            set {
                this.grupa1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Grupa2")]
        public DeklaracjaPozycjeSzczegoloweGrupa2[] Grupa2 {
            // Grupa2 to Grupa4 use the same flat, unwrapped layout as Grupa1.
            get {
                return this.grupa2Field;
            }
            set {
                this.grupa2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Grupa3")]
        public DeklaracjaPozycjeSzczegoloweGrupa3[] Grupa3 {
            get {
                return this.grupa3Field;
            }
            set {
                this.grupa3Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Grupa4")]
        public DeklaracjaPozycjeSzczegoloweGrupa4[] Grupa4 {
            get {
                return this.grupa4Field;
            }
            set {
                this.grupa4Field = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2021/01/12/10293/")]
    public partial class DeklaracjaPozycjeSzczegoloweGrupa1 {

        /// <summary>
        /// Written as the enum member name. Text that matches no member, such as a lowercase code,
        /// makes deserialization throw.
        /// </summary>
        private TKodKrajuUE p_DaField;

        private string p_DbField;

        /// <summary>
        /// Typed as string because xs:integer has no size limit, so a large number is never
        /// narrowed into a CLR numeric type on reading or writing.
        /// </summary>
        private string p_DcField;

        /// <summary>
        /// An sbyte covers -128 to 127. A value outside that range in the XML makes deserialization
        /// fail, and an unset field is written as 0.
        /// </summary>
        private sbyte p_DdField;

        /// <remarks/>
        public TKodKrajuUE P_Da {
            get {
                return this.p_DaField;
            }
            set {
                this.p_DaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_Db {
            get {
                return this.p_DbField;
            }
            set {
                this.p_DbField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_Dc {
            get {
                return this.p_DcField;
            }
            set {
                this.p_DcField = value;
            }
        }

        /// <remarks/>
        public sbyte P_Dd {
            get {
                return this.p_DdField;
            }
            set {
                this.p_DdField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2021/01/12/10293/")]
    public partial class DeklaracjaPozycjeSzczegoloweGrupa2 {

        /// <summary>
        /// Grupa2 repeats the Grupa1 shape under the P_N names: an enum code, a token, an
        /// xs:integer kept as text and an sbyte.
        /// </summary>
        private TKodKrajuUE p_NaField;

        private string p_NbField;

        private string p_NcField;

        private sbyte p_NdField;

        /// <remarks/>
        public TKodKrajuUE P_Na {
            get {
                return this.p_NaField;
            }
            set {
                this.p_NaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_Nb {
            get {
                return this.p_NbField;
            }
            set {
                this.p_NbField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_Nc {
            get {
                return this.p_NcField;
            }
            set {
                this.p_NcField = value;
            }
        }

        /// <remarks/>
        public sbyte P_Nd {
            get {
                return this.p_NdField;
            }
            set {
                this.p_NdField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2021/01/12/10293/")]
    public partial class DeklaracjaPozycjeSzczegoloweGrupa3 {

        /// <summary>
        /// Uses the services code list. Because that list lacks XI, a Grupa3 row cannot carry that
        /// code, and XI in a Grupa3 element fails deserialization.
        /// </summary>
        private TKodKrajuUEUslugi p_UaField;

        private string p_UbField;

        /// <summary>
        /// Grupa3 ends here, with no fourth sbyte value, unlike the other three groups.
        /// </summary>
        private string p_UcField;

        /// <remarks/>
        public TKodKrajuUEUslugi P_Ua {
            get {
                return this.p_UaField;
            }
            set {
                this.p_UaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_Ub {
            get {
                return this.p_UbField;
            }
            set {
                this.p_UbField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_Uc {
            get {
                return this.p_UcField;
            }
            set {
                this.p_UcField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2021/01/12/10293/")]
    public partial class DeklaracjaPozycjeSzczegoloweGrupa4 {

        private TKodKrajuUE p_CaField;

        private string p_CbField;

        /// <summary>
        /// Holds one of two alternatives, chosen by runtime type: a string is written as P_Cc and a
        /// boxed sbyte as P_Cd. On reading, whichever element is present sets the type of Item. A
        /// plain int matches neither declared type, so serialization throws, and null writes
        /// neither element.
        /// </summary>
        private object itemField;

        /// <remarks/>
        public TKodKrajuUE P_Ca {
            get {
                return this.p_CaField;
            }
            set {
                this.p_CaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_Cb {
            get {
                return this.p_CbField;
            }
            set {
                this.p_CbField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_Cc", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("P_Cd", typeof(sbyte))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2021/01/12/10293/")]
    public enum TKodKrajuUE {

        /// <remarks/>
        AT,

        /// <remarks/>
        BE,

        /// <remarks/>
        BG,

        /// <remarks/>
        CY,

        /// <remarks/>
        CZ,

        /// <remarks/>
        DE,

        /// <remarks/>
        DK,

        /// <remarks/>
        EE,

        /// <remarks/>
        EL,

        /// <remarks/>
        ES,

        /// <remarks/>
        FI,

        /// <remarks/>
        FR,

        /// <remarks/>
        HR,

        /// <remarks/>
        HU,

        /// <remarks/>
        IE,

        /// <remarks/>
        IT,

        /// <remarks/>
        LT,

        /// <remarks/>
        LU,

        /// <remarks/>
        LV,

        /// <remarks/>
        MT,

        /// <remarks/>
        NL,

        /// <remarks/>
        PT,

        /// <remarks/>
        RO,

        /// <remarks/>
        SE,

        /// <remarks/>
        SI,

        /// <remarks/>
        SK,

        /// <remarks/>
        XI,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2021/01/12/10293/")]
    public enum TKodKrajuUEUslugi {

        /// <remarks/>
        AT,

        /// <remarks/>
        BE,

        /// <remarks/>
        BG,

        /// <remarks/>
        CY,

        /// <remarks/>
        CZ,

        /// <remarks/>
        DE,

        /// <remarks/>
        DK,

        /// <remarks/>
        EE,

        /// <remarks/>
        EL,

        /// <remarks/>
        ES,

        /// <remarks/>
        FI,

        /// <remarks/>
        FR,

        /// <remarks/>
        HR,

        /// <remarks/>
        HU,

        /// <remarks/>
        IE,

        /// <remarks/>
        IT,

        /// <remarks/>
        LT,

        /// <remarks/>
        LU,

        /// <remarks/>
        LV,

        /// <remarks/>
        MT,

        /// <remarks/>
        NL,

        /// <remarks/>
        PT,

        /// <remarks/>
        RO,

        /// <remarks/>
        SE,

        /// <remarks/>
        SI,

        /// <remarks/>
        SK,
    }
}
