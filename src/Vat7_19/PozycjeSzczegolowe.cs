/*
 * Detail positions of the declaration, mapped for XmlSerializer. Most positions are strings tagged
 * with the integer data type and are omitted when null. Positions P_58 to P_61 and P_68 go through
 * a choice: Items holds the values and ItemsElementName holds the matching element names, index by
 * index. The sbyte and date positions use the Specified flags, so they appear only when their flag
 * is true.
 */
namespace eDeklaracje.TaxDeclarationForms.Vat7_19
{
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2019/02/11/7013/")]
    public class PozycjeSzczegolowe
    {
        /// <summary>
        /// Kept as a string holding the integer text, so the value is written as given and a null
        /// skips the element. The same applies to each integer position up to P_57 and to P_62.
        /// </summary>
        [XmlElement(DataType = "integer")]
        public string P_10 { get; set; }

        [XmlElement(DataType = "integer")]
        public string P_11 { get; set; }

        [XmlElement(DataType = "integer")]
        public string P_12 { get; set; }

        [XmlElement(DataType = "integer")]
        public string P_13 { get; set; }

        [XmlElement(DataType = "integer")]
        public string P_14 { get; set; }

        [XmlElement(DataType = "integer")]
        public string P_15 { get; set; }

        [XmlElement(DataType = "integer")]
        public string P_16 { get; set; }

        [XmlElement(DataType = "integer")]
        public string P_17 { get; set; }

        [XmlElement(DataType = "integer")]
        public string P_18 { get; set; }

        [XmlElement(DataType = "integer")]
        public string P_19 { get; set; }

        [XmlElement(DataType = "integer")]
        public string P_20 { get; set; }

        [XmlElement(DataType = "integer")]
        public string P_21 { get; set; }

        [XmlElement(DataType = "integer")]
        public string P_22 { get; set; }

        [XmlElement(DataType = "integer")]
        public string P_23 { get; set; }

        [XmlElement(DataType = "integer")]
        public string P_24 { get; set; }

        [XmlElement(DataType = "integer")]
        public string P_25 { get; set; }

        [XmlElement(DataType = "integer")]
        public string P_26 { get; set; }

        [XmlElement(DataType = "integer")]
        public string P_27 { get; set; }

        [XmlElement(DataType = "integer")]
        public string P_28 { get; set; }

        [XmlElement(DataType = "integer")]
        public string P_29 { get; set; }

        [XmlElement(DataType = "integer")]
        public string P_30 { get; set; }

        [XmlElement(DataType = "integer")]
        public string P_31 { get; set; }

        [XmlElement(DataType = "integer")]
        public string P_32 { get; set; }

        [XmlElement(DataType = "integer")]
        public string P_33 { get; set; }

        [XmlElement(DataType = "integer")]
        public string P_34 { get; set; }

        [XmlElement(DataType = "integer")]
        public string P_35 { get; set; }

        [XmlElement(DataType = "integer")]
        public string P_36 { get; set; }

        [XmlElement(DataType = "integer")]
        public string P_37 { get; set; }

        [XmlElement(DataType = "integer")]
        public string P_38 { get; set; }

        [XmlElement(DataType = "integer")]
        public string P_39 { get; set; }

        [XmlElement(DataType = "integer")]
        public string P_40 { get; set; }

        [XmlElement(DataType = "integer")]
        public string P_41 { get; set; }

        [XmlElement(DataType = "integer")]
        public string P_42 { get; set; }

        [XmlElement(DataType = "integer")]
        public string P_43 { get; set; }

        [XmlElement(DataType = "integer")]
        public string P_44 { get; set; }

        [XmlElement(DataType = "integer")]
        public string P_45 { get; set; }

        [XmlElement(DataType = "integer")]
        public string P_46 { get; set; }

        [XmlElement(DataType = "integer")]
        public string P_47 { get; set; }

        [XmlElement(DataType = "integer")]
        public string P_48 { get; set; }

        [XmlElement(DataType = "integer")]
        public string P_49 { get; set; }

        [XmlElement(DataType = "integer")]
        public string P_50 { get; set; }

        [XmlElement(DataType = "integer")]
        public string P_51 { get; set; }

        [XmlElement(DataType = "integer")]
        public string P_52 { get; set; }

        [XmlElement(DataType = "integer")]
        public string P_53 { get; set; }

        [XmlElement(DataType = "integer")]
        public string P_54 { get; set; }

        [XmlElement(DataType = "integer")]
        public string P_55 { get; set; }

        [XmlElement(DataType = "integer")]
        public string P_56 { get; set; }

        [XmlElement(DataType = "integer")]
        public string P_57 { get; set; }

        /// <summary>
        /// Each Items[i] is written under the name in ItemsElementName[i], so the two arrays must
        /// have the same length and order. P_68 entries must be sbyte values; the others are
        /// integer strings.
        /// </summary>
        [XmlElement("P_58", typeof(string), DataType = "integer")]
        [XmlElement("P_59", typeof(string), DataType = "integer")]
        [XmlElement("P_60", typeof(string), DataType = "integer")]
        [XmlElement("P_61", typeof(string), DataType = "integer")]
        [XmlElement("P_68", typeof(sbyte))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public object[] Items { get; set; }

        /// <summary>
        /// XmlIgnore keeps the name array itself out of the XML; it only steers the choice in
        /// Items.
        /// </summary>
        [XmlElement("ItemsElementName")]
        [XmlIgnore]
        public ItemsChoiceType[] ItemsElementName { get; set; }

        /// <summary>
        /// Integer text, omitted when null.
        /// </summary>
        [XmlElement(DataType = "integer")]
        public string P_62 { get; set; }

        /// <summary>
        /// Written only when P_63Specified is true. Deserialization sets the flag when the element
        /// is present. P_64 to P_67 and P_69 follow the same rule.
        /// </summary>
        public sbyte P_63 { get; set; }

        [XmlIgnore]
        public bool P_63Specified { get; set; }

        public sbyte P_64 { get; set; }

        [XmlIgnore]
        public bool P_64Specified { get; set; }

        public sbyte P_65 { get; set; }

        [XmlIgnore]
        public bool P_65Specified { get; set; }

        public sbyte P_66 { get; set; }

        [XmlIgnore]
        public bool P_66Specified { get; set; }

        public sbyte P_67 { get; set; }

        [XmlIgnore]
        public bool P_67Specified { get; set; }

        public sbyte P_69 { get; set; }

        [XmlIgnore]
        public bool P_69Specified { get; set; }

        /// <summary>
        /// Token strings, omitted when null.
        /// </summary>
        [XmlElement(DataType = "token")]
        public string P_72 { get; set; }

        [XmlElement(DataType = "token")]
        public string P_73 { get; set; }

        /// <summary>
        /// Only the date part is written, and only when P_74Specified is true.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime P_74 { get; set; }

        [XmlIgnore]
        public bool P_74Specified { get; set; }
    }

    /// <summary>
    /// One name per choice alternative. The serializer maps these to element names and leaves the
    /// enum out of generated schemas.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://crd.gov.pl/wzor/2019/02/11/7013/", IncludeInSchema = false)]
    public enum ItemsChoiceType
    {
        P_58,
        P_59,
        P_60,
        P_61,
        P_68,
    }
}
