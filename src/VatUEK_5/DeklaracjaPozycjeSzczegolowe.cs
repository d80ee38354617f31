/*
 * XmlSerializer maps the detail rows of the VAT-UEK (5) declaration here as four arrays, Grupa1 to
 * Grupa4, each written as repeated elements with no wrapper. Each row carries two parallel sets of
 * positions, marked B and J, and each set starts with an EU country code and a token. In groups 1
 * to 3 an integer kept as text follows, and groups 1 and 2 add an sbyte. In group 4 both are
 * replaced by one slot holding a string or an sbyte. A value-type position is written only when
 * its Specified flag is true.
 */
namespace eDeklaracje.TaxDeclarationForms.VatUEK_5 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2020/07/03/9689/")]
    public partial class DeklaracjaPozycjeSzczegolowe {

        /// <summary>
        /// A null or empty array writes no Grupa1 element; otherwise each element becomes one
        /// Grupa1 child directly under the parent, in array order, and reading collects them back
        /// into a new array.
        /// </summary>
        private DeklaracjaPozycjeSzczegoloweGrupa1[] grupa1Field;

        /// <summary>
        /// Same repeated-element layout as Grupa1; the four groups are written in declaration
        /// order, 1 to 4.
        /// </summary>
        private DeklaracjaPozycjeSzczegoloweGrupa2[] grupa2Field;

        /// <summary>
        /// Grupa3 rows have no fourth position, unlike groups 1 and 2.
        /// </summary>
        private DeklaracjaPozycjeSzczegoloweGrupa3[] grupa3Field;

        /// <summary>
        /// Grupa4 rows are the only ones whose later positions are one-of slots held as object.
        /// </summary>
        private DeklaracjaPozycjeSzczegoloweGrupa4[] grupa4Field;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Grupa1")]
        public DeklaracjaPozycjeSzczegoloweGrupa1[] Grupa1 {
            // Returns the stored array itself, so changing an element through it changes this
            // object.
            get {
                return this.grupa1Field;
            }
            // The array is stored as given, not copied, so later changes the caller makes to it
            // show up in the output.
            set {
                this.grupa1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Grupa2")]
        public DeklaracjaPozycjeSzczegoloweGrupa2[] Grupa2 {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2020/07/03/9689/")]
    public partial class DeklaracjaPozycjeSzczegoloweGrupa1 {

        /// <summary>
        /// The enum default is AT, the first member, so an unset code still holds a value; only
        /// P_DBaSpecified decides whether it is written.
        /// </summary>
        private TKodKrajuUE p_DBaField;

        /// <summary>
        /// XmlSerializer writes P_DBa only when this is true, and sets it to true when it reads the
        /// element. Setting P_DBa without this flag leaves the element out.
        /// </summary>
        private bool p_DBaFieldSpecified;

        private string p_DBbField;

        /// <summary>
        /// Kept as a string because xsd:integer has no size limit, so values past the range of long
        /// still fit; the caller supplies the digits, e.g. "1250".
        /// </summary>
        private string p_DBcField;

        /// <summary>
        /// An sbyte holds -128 to 127; like P_DBa, it is written only when its Specified flag is
        /// true.
        /// </summary>
        private sbyte p_DBdField;

        /// <summary>
        /// With this flag true, a P_DBd of 0 is written as 0, so zero and absent stay distinct.
        /// </summary>
        private bool p_DBdFieldSpecified;

        /// <summary>
        /// The J set repeats the four B positions with their own flags, and each set is written or
        /// left out on its own.
        /// </summary>
        private TKodKrajuUE p_DJaField;

        private bool p_DJaFieldSpecified;

        private string p_DJbField;

        private string p_DJcField;

        private sbyte p_DJdField;

        /// <summary>
        /// The flags of the two sets are independent, so a row may carry only the B positions, only
        /// the J positions, or both.
        /// </summary>
        private bool p_DJdFieldSpecified;

        /// <remarks/>
        public TKodKrajuUE P_DBa {
            get {
                return this.p_DBaField;
            }
            set {
                this.p_DBaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_DBaSpecified {
            // XmlIgnore keeps this flag out of the XML; the serializer finds it by the name P_DBa
            // plus Specified.
            get {
                return this.p_DBaFieldSpecified;
            }
            set {
                this.p_DBaFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_DBb {
            get {
                return this.p_DBbField;
            }
            set {
                this.p_DBbField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_DBc {
            get {
                return this.p_DBcField;
            }
            set {
                this.p_DBcField = value;
            }
        }

        /// <remarks/>
        public sbyte P_DBd {
            get {
                return this.p_DBdField;
            }
            set {
                this.p_DBdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_DBdSpecified {
            // Set the value and the flag together when building a row: P_DBd = 5 with
            // P_DBdSpecified = true gives <P_DBd>5</P_DBd>.
            get {
                return this.p_DBdFieldSpecified;
            }
            set {
                this.p_DBdFieldSpecified = value;
            }
        }

        /// <remarks/>
        public TKodKrajuUE P_DJa {
            get {
                return this.p_DJaField;
            }
            set {
                this.p_DJaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_DJaSpecified {
            get {
                // Left false, P_DJa is skipped even if it holds a code other than the default,
                // such as DE.
                return this.p_DJaFieldSpecified;
            }
            set {
                this.p_DJaFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_DJb {
            get {
                return this.p_DJbField;
            }
            set {
                this.p_DJbField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_DJc {
            get {
                return this.p_DJcField;
            }
            set {
                this.p_DJcField = value;
            }
        }

        /// <remarks/>
        public sbyte P_DJd {
            get {
                return this.p_DJdField;
            }
            set {
                this.p_DJdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_DJdSpecified {
            get {
                return this.p_DJdFieldSpecified;
            }
            set {
                this.p_DJdFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2020/07/03/9689/")]
    public partial class DeklaracjaPozycjeSzczegoloweGrupa2 {

        /// <summary>
        /// Same layout as Grupa1 under N-prefixed names: two sets of four positions, with two
        /// Specified flags per set.
        /// </summary>
        private TKodKrajuUE p_NBaField;

        private bool p_NBaFieldSpecified;

        private string p_NBbField;

        private string p_NBcField;

        /// <summary>
        /// A value-type position cannot be null, so P_NBdSpecified is the only way to leave it out.
        /// </summary>
        private sbyte p_NBdField;

        private bool p_NBdFieldSpecified;

        private TKodKrajuUE p_NJaField;

        private bool p_NJaFieldSpecified;

        private string p_NJbField;

        private string p_NJcField;

        private sbyte p_NJdField;

        /// <summary>
        /// The last of the four Specified flags in a Grupa2 row, one for each value-type position.
        /// </summary>
        private bool p_NJdFieldSpecified;

        /// <remarks/>
        public TKodKrajuUE P_NBa {
            get {
                return this.p_NBaField;
            }
            set {
                this.p_NBaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_NBaSpecified {
            get {
                return this.p_NBaFieldSpecified;
            }
            set {
                this.p_NBaFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_NBb {
            get {
                return this.p_NBbField;
            }
            set {
                this.p_NBbField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_NBc {
            get {
                return this.p_NBcField;
            }
            set {
                this.p_NBcField = value;
            }
        }

        /// <remarks/>
        public sbyte P_NBd {
            get {
                return this.p_NBdField;
            }
            set {
                this.p_NBdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_NBdSpecified {
            get {
                return this.p_NBdFieldSpecified;
            }
            set {
                this.p_NBdFieldSpecified = value;
            }
        }

        /// <remarks/>
        public TKodKrajuUE P_NJa {
            get {
                return this.p_NJaField;
            }
            set {
                this.p_NJaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_NJaSpecified {
            get {
                return this.p_NJaFieldSpecified;
            }
            set {
                this.p_NJaFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_NJb {
            get {
                return this.p_NJbField;
            }
            set {
                this.p_NJbField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_NJc {
            get {
                return this.p_NJcField;
            }
            set {
                this.p_NJcField = value;
            }
        }

        /// <remarks/>
        public sbyte P_NJd {
            get {
                return this.p_NJdField;
            }
            set {
                this.p_NJdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_NJdSpecified {
            get {
                return this.p_NJdFieldSpecified;
            }
            set {
                this.p_NJdFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2020/07/03/9689/")]
    public partial class DeklaracjaPozycjeSzczegoloweGrupa3 {

        /// <summary>
        /// Grupa3 stops at the third position of each set, so only the country codes carry
        /// Specified flags, and the token and integer text are left out when null.
        /// </summary>
        private TKodKrajuUE p_UBaField;

        private bool p_UBaFieldSpecified;

        private string p_UBbField;

        /// <summary>
        /// Integer kept as text, as in groups 1 and 2; a null value writes no P_UBc.
        /// </summary>
        private string p_UBcField;

        private TKodKrajuUE p_UJaField;

        /// <summary>
        /// The only other flag in Grupa3, for the J set's country code.
        /// </summary>
        private bool p_UJaFieldSpecified;

        private string p_UJbField;

        private string p_UJcField;

        /// <remarks/>
        public TKodKrajuUE P_UBa {
            get {
                return this.p_UBaField;
            }
            set {
                this.p_UBaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_UBaSpecified {
            get {
                return this.p_UBaFieldSpecified;
            }
            set {
                this.p_UBaFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_UBb {
            get {
                return this.p_UBbField;
            }
            set {
                this.p_UBbField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_UBc {
            get {
                return this.p_UBcField;
            }
            set {
                this.p_UBcField = value;
            }
        }

        /// <remarks/>
        public TKodKrajuUE P_UJa {
            get {
                return this.p_UJaField;
            }
            set {
                this.p_UJaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_UJaSpecified {
            get {
                return this.p_UJaFieldSpecified;
            }
            set {
                this.p_UJaFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_UJb {
            get {
                return this.p_UJbField;
            }
            set {
                this.p_UJbField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_UJc {
            get {
                return this.p_UJcField;
            }
            set {
                this.p_UJcField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2020/07/03/9689/")]
    public partial class DeklaracjaPozycjeSzczegoloweGrupa4 {

        /// <summary>
        /// Grupa4 keeps the country code and token of each set but replaces the third and fourth
        /// positions with one slot: Item for the B set, Item1 for the J set.
        /// </summary>
        private TKodKrajuUE p_CBaField;

        private bool p_CBaFieldSpecified;

        private string p_CBbField;

        /// <summary>
        /// Holds a string, written as P_CBc, or an sbyte, written as P_CBd, and null writes
        /// neither. The two types differ, so no choice identifier is needed: Item = (sbyte)2 gives
        /// &lt;P_CBd&gt;2&lt;/P_CBd&gt;.
        /// </summary>
        private object itemField;

        private TKodKrajuUE p_CJaField;

        private bool p_CJaFieldSpecified;

        private string p_CJbField;

        /// <summary>
        /// Same choice for the J set: a string is written as P_CJc, an sbyte as P_CJd.
        /// </summary>
        private object item1Field;

        /// <remarks/>
        public TKodKrajuUE P_CBa {
            get {
                return this.p_CBaField;
            }
            set {
                this.p_CBaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_CBaSpecified {
            // Country codes here still use Specified flags, while the one-of slots need none,
            // since null already means absent.
            get {
                return this.p_CBaFieldSpecified;
            }
            set {
                this.p_CBaFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_CBb {
            get {
                return this.p_CBbField;
            }
            set {
                this.p_CBbField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_CBc", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("P_CBd", typeof(sbyte))]
        public object Item {
            // On reading, the element name decides the stored type: P_CBc text stays a string and
            // P_CBd is parsed to an sbyte.
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }

        /// <remarks/>
        public TKodKrajuUE P_CJa {
            get {
                return this.p_CJaField;
            }
            set {
                this.p_CJaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_CJaSpecified {
            get {
                return this.p_CJaFieldSpecified;
            }
            set {
                this.p_CJaFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_CJb {
            // Written before Item1, so the J set keeps the order code, token, then slot.
            get {
                return this.p_CJbField;
            }
            set {
                this.p_CJbField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_CJc", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("P_CJd", typeof(sbyte))]
        public object Item1 {
            get {
                return this.item1Field;
            }
            // Any object is accepted here; a value of another type, such as a boxed int from an
            // unsuffixed literal, fails only when the row is serialized.
            set {
                this.item1Field = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2020/07/03/9689/")]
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
}
