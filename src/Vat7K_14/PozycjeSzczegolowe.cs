/*
 * Holds the detailed positions of the vat-7k-14 declaration as XmlSerializer-mapped members,
 * written in declaration order. P_10 to P_57 and P_62 are xs:integer values kept as strings. P_58
 * to P_61 and P_68 form an ordered choice group carried by the parallel Items and ItemsElementName
 * arrays. P_63 to P_67, P_69 and P_70 are sbyte values, each paired with a Specified flag. P_73
 * and P_74 are free text, and P_75 is a date with its own flag. Null reference members are left
 * out of the output; optional value members depend on their flags.
 */
namespace eDeklaracje.TaxDeclarationForms.Vat7K_14 {

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2019/11/01/vat-7k-14/")]
    public partial class PozycjeSzczegolowe {

        /// <summary>
        /// Each string here marked DataType integer stores the xs:integer lexical form. Being text,
        /// it is not limited to the range of any CLR numeric type, and null leaves the element out.
        /// </summary>
        private string p_10Field;

        private string p_11Field;

        private string p_12Field;

        private string p_13Field;

        private string p_14Field;

        private string p_15Field;

        private string p_16Field;

        private string p_17Field;

        private string p_18Field;

        private string p_19Field;

        private string p_20Field;

        private string p_21Field;

        private string p_22Field;

        private string p_23Field;

        private string p_24Field;

        private string p_25Field;

        private string p_26Field;

        private string p_27Field;

        private string p_28Field;

        private string p_29Field;

        private string p_30Field;

        private string p_31Field;

        private string p_32Field;

        private string p_33Field;

        private string p_34Field;

        private string p_35Field;

        private string p_36Field;

        private string p_37Field;

        private string p_38Field;

        private string p_39Field;

        private string p_40Field;

        private string p_41Field;

        private string p_42Field;

        private string p_43Field;

        private string p_44Field;

        private string p_45Field;

        private string p_46Field;

        private string p_47Field;

        private string p_48Field;

        private string p_49Field;

        private string p_50Field;

        private string p_51Field;

        private string p_52Field;

        private string p_53Field;

        /// <summary>
        /// These elements are in the vat-7k-14 namespace, so an XPath bound to the 7012 namespace,
        /// like the one in Vat7K_13TaxDeclarationForm.GetAmount, does not find them.
        /// </summary>
        private string p_54Field;

        private string p_55Field;

        private string p_56Field;

        private string p_57Field;

        /// <summary>
        /// Holds the values of the P_58 to P_61 and P_68 choice group in output order; each slot
        /// must line up with the same index in the element-name array.
        /// </summary>
        private object[] itemsField;

        /// <summary>
        /// Parallel to the items array: entry i names the element used for items[i], so both arrays
        /// need the same length and order.
        /// </summary>
        private ItemsChoiceType[] itemsElementNameField;

        /// <summary>
        /// P_62 is written after the whole choice group, because members serialize in declaration
        /// order.
        /// </summary>
        private string p_62Field;

        /// <summary>
        /// sbyte keeps these positions in -128..127; XmlSerializer writes such a value only when
        /// its Specified partner is true.
        /// </summary>
        private sbyte p_63Field;

        /// <summary>
        /// Without this flag, an unset P_63 and a P_63 of 0 would be indistinguishable, because
        /// both read as 0.
        /// </summary>
        private bool p_63FieldSpecified;

        private sbyte p_64Field;

        private bool p_64FieldSpecified;

        private sbyte p_65Field;

        private bool p_65FieldSpecified;

        private sbyte p_66Field;

        private bool p_66FieldSpecified;

        private sbyte p_67Field;

        private bool p_67FieldSpecified;

        /// <summary>
        /// P_69 and P_70 follow the same value-and-flag pattern as P_63 to P_67. P_68 has no field
        /// of its own and exists only as a choice entry in the items array.
        /// </summary>
        private sbyte p_69Field;

        private bool p_69FieldSpecified;

        private sbyte p_70Field;

        private bool p_70FieldSpecified;

        /// <summary>
        /// P_73 and P_74 carry no DataType, so they are written as plain string text, and null
        /// omits them.
        /// </summary>
        private string p_73Field;

        private string p_74Field;

        /// <summary>
        /// Defaults to DateTime.MinValue when never set; only the flag below decides whether the
        /// element appears.
        /// </summary>
        private System.DateTime p_75Field;

        private bool p_75FieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_10 {
            // Null until set, and null means P_10, the first element of this block, is not
            // written.
            get {
                return this.p_10Field;
            }
            // No parsing happens here, so text such as "12a" is stored as given; it is checked
            // only by whatever consumes the serialized XML, such as schema validation.
            set {
                this.p_10Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_11 {
            get {
                return this.p_11Field;
            }
            set {
                this.p_11Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_12 {
            get {
                return this.p_12Field;
            }
            set {
                this.p_12Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_13 {
            get {
                return this.p_13Field;
            }
            set {
                this.p_13Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_14 {
            get {
                return this.p_14Field;
            }
            set {
                this.p_14Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_15 {
            get {
                return this.p_15Field;
            }
            set {
                this.p_15Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_16 {
            get {
                return this.p_16Field;
            }
            set {
                this.p_16Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_17 {
            get {
                return this.p_17Field;
            }
            set {
                this.p_17Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_18 {
            get {
                return this.p_18Field;
            }
            set {
                this.p_18Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_19 {
            get {
                return this.p_19Field;
            }
            set {
                this.p_19Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_20 {
            get {
                return this.p_20Field;
            }
            set {
                this.p_20Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_21 {
            get {
                return this.p_21Field;
            }
            set {
                this.p_21Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_22 {
            get {
                return this.p_22Field;
            }
            set {
                this.p_22Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_23 {
            get {
                return this.p_23Field;
            }
            set {
                this.p_23Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_24 {
            get {
                return this.p_24Field;
            }
            set {
                this.p_24Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_25 {
            get {
                return this.p_25Field;
            }
            set {
                this.p_25Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_26 {
            get {
                return this.p_26Field;
            }
            set {
                this.p_26Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_27 {
            get {
                return this.p_27Field;
            }
            set {
                this.p_27Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_28 {
            get {
                return this.p_28Field;
            }
            set {
                this.p_28Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_29 {
            get {
                return this.p_29Field;
            }
            set {
                this.p_29Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_30 {
            get {
                return this.p_30Field;
            }
            set {
                this.p_30Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_31 {
            get {
                return this.p_31Field;
            }
            set {
                this.p_31Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_32 {
            get {
                return this.p_32Field;
            }
            set {
                this.p_32Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_33 {
            get {
                return this.p_33Field;
            }
            set {
                this.p_33Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_34 {
            get {
                return this.p_34Field;
            }
            set {
                this.p_34Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_35 {
            get {
                return this.p_35Field;
            }
            set {
                this.p_35Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_36 {
            get {
                return this.p_36Field;
            }
            set {
                this.p_36Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_37 {
            get {
                return this.p_37Field;
            }
            set {
                this.p_37Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_38 {
            get {
                return this.p_38Field;
            }
            set {
                this.p_38Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_39 {
            get {
                return this.p_39Field;
            }
            set {
                this.p_39Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_40 {
            get {
                return this.p_40Field;
            }
            set {
                this.p_40Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_41 {
            get {
                return this.p_41Field;
            }
            set {
                this.p_41Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_42 {
            get {
                return this.p_42Field;
            }
            set {
                this.p_42Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_43 {
            get {
                return this.p_43Field;
            }
            set {
                this.p_43Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_44 {
            get {
                return this.p_44Field;
            }
            set {
                this.p_44Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_45 {
            get {
                return this.p_45Field;
            }
            set {
                this.p_45Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_46 {
            get {
                return this.p_46Field;
            }
            set {
                this.p_46Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_47 {
            get {
                return this.p_47Field;
            }
            set {
                this.p_47Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_48 {
            get {
                return this.p_48Field;
            }
            set {
                this.p_48Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_49 {
            get {
                return this.p_49Field;
            }
            set {
                this.p_49Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_50 {
            get {
                return this.p_50Field;
            }
            set {
                this.p_50Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_51 {
            get {
                return this.p_51Field;
            }
            set {
                this.p_51Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_52 {
            get {
                return this.p_52Field;
            }
            set {
                this.p_52Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_53 {
            get {
                return this.p_53Field;
            }
            set {
                this.p_53Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_54 {
            // Like every integer position, this getter returns the stored text as is; an empty
            // string is still written as an element, unlike null.
            get {
                return this.p_54Field;
            }
            set {
                this.p_54Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_55 {
            get {
                return this.p_55Field;
            }
            set {
                this.p_55Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_56 {
            get {
                return this.p_56Field;
            }
            set {
                this.p_56Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_57 {
            // P_57 is the last plain integer position before the choice group, so its element
            // always precedes any P_58 to P_61 or P_68 element in the output.
            get {
                return this.p_57Field;
            }
            set {
                this.p_57Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_58", typeof(string), DataType="integer")]
        [System.Xml.Serialization.XmlElementAttribute("P_59", typeof(string), DataType="integer")]
        [System.Xml.Serialization.XmlElementAttribute("P_60", typeof(string), DataType="integer")]
        [System.Xml.Serialization.XmlElementAttribute("P_61", typeof(string), DataType="integer")]
        [System.Xml.Serialization.XmlElementAttribute("P_68", typeof(sbyte))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items {
            // Example: items { "120", (sbyte)1 } with names { P_58, P_68 } are written as
            // <P_58>120</P_58><P_68>1</P_68>, in that order.
            get {
                return this.itemsField;
            }
            // The runtime type of each entry has to match its chosen element: string for P_58 to
            // P_61, sbyte for P_68.
            set {
                this.itemsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType[] ItemsElementName {
            // When reading, the serializer fills this with the element name of each entry it
            // placed in the items array.
            get {
                return this.itemsElementNameField;
            }
            // XmlIgnore keeps this array out of the XML itself; it only drives the choice of
            // element names for the items array.
            set {
                this.itemsElementNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_62 {
            get {
                return this.p_62Field;
            }
            set {
                this.p_62Field = value;
            }
        }

        /// <remarks/>
        public sbyte P_63 {
            // When P_63Specified is false, this value is ignored on output whatever it holds.
            get {
                return this.p_63Field;
            }
            // Setting a value does not raise the flag, so P_63 = 1 alone writes nothing until
            // P_63Specified is also set to true.
            set {
                this.p_63Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_63Specified {
            // After reading input that lacks P_63, this is false and P_63 is 0.
            get {
                return this.p_63FieldSpecified;
            }
            // XmlIgnore stops the flag itself from being written as an element.
            set {
                this.p_63FieldSpecified = value;
            }
        }

        /// <remarks/>
        public sbyte P_64 {
            // Example: P_64 = 2 with P_64Specified true writes <P_64>2</P_64>; with the flag false
            // the element is omitted.
            get {
                return this.p_64Field;
            }
            set {
                this.p_64Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_64Specified {
            get {
                return this.p_64FieldSpecified;
            }
            // Clearing the flag hides P_64 from the output without resetting the stored value.
            set {
                this.p_64FieldSpecified = value;
            }
        }

        /// <remarks/>
        public sbyte P_65 {
            get {
                return this.p_65Field;
            }
            // The setter accepts any sbyte; nothing here restricts which numbers the position
            // allows.
            set {
                this.p_65Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_65Specified {
            get {
                return this.p_65FieldSpecified;
            }
            // During reading, the serializer sets this to true when a P_65 element appears in the
            // input.
            set {
                this.p_65FieldSpecified = value;
            }
        }

        /// <remarks/>
        public sbyte P_66 {
            get {
                return this.p_66Field;
            }
            // An explicit 0 reaches the output only together with P_66Specified = true.
            set {
                this.p_66Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_66Specified {
            get {
                return this.p_66FieldSpecified;
            }
            // Same pairing as the other flags: true writes P_66 and false drops it.
            set {
                this.p_66FieldSpecified = value;
            }
        }

        /// <remarks/>
        public sbyte P_67 {
            get {
                return this.p_67Field;
            }
            // Setting P_67 has no effect on P_67Specified.
            set {
                this.p_67Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_67Specified {
            get {
                return this.p_67FieldSpecified;
            }
            // Leaving this false keeps P_67 out of the output even after a value was assigned.
            set {
                this.p_67FieldSpecified = value;
            }
        }

        /// <remarks/>
        public sbyte P_69 {
            get {
                return this.p_69Field;
            }
            // P_69 is serialized after P_67, because P_68 is written inside the earlier choice
            // group.
            set {
                this.p_69Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_69Specified {
            get {
                return this.p_69FieldSpecified;
            }
            // Controls only whether P_69 is written; the stored value is untouched.
            set {
                this.p_69FieldSpecified = value;
            }
        }

        /// <remarks/>
        public sbyte P_70 {
            get {
                return this.p_70Field;
            }
            // Same sbyte range and flag rule as the other positions in this run.
            set {
                this.p_70Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_70Specified {
            get {
                return this.p_70FieldSpecified;
            }
            // True writes P_70; false drops it, which is also the state after reading input
            // without it.
            set {
                this.p_70FieldSpecified = value;
            }
        }

        /// <remarks/>
        public string P_73 {
            // Null omits P_73.
            get {
                return this.p_73Field;
            }
            set {
                this.p_73Field = value;
            }
        }

        /// <remarks/>
        public string P_74 {
            // Null omits P_74.
            get {
                return this.p_74Field;
            }
            set {
                this.p_74Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_75 {
            // DataType date writes only the calendar part in yyyy-MM-dd form; any time of day in
            // the DateTime is dropped.
            get {
                return this.p_75Field;
            }
            // Storing a date does not make it appear; P_75Specified must also be true.
            set {
                this.p_75Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_75Specified {
            get {
                return this.p_75FieldSpecified;
            }
            set {
                // When false, P_75 is left out and the stored date, MinValue by default, is
                // ignored; reading input without P_75 leaves this false.
                this.p_75FieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2019/11/01/vat-7k-14/", IncludeInSchema=false)]
    public enum ItemsChoiceType {

        /// <remarks/>
        P_58,

        /// <remarks/>
        P_59,

        /// <remarks/>
        P_60,

        /// <remarks/>
        P_61,

        /// <remarks/>
        P_68,
    }
}
