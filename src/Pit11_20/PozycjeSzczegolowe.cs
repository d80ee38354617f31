/*
 * Maps the form's detailed numbered positions, P_24 to P_72, to XML for XmlSerializer in the
 * form's target namespace, without any logic. Amounts are decimals, each gated by a bool Specified
 * flag that is excluded from the XML. Text positions are strings, and the first and last positions
 * are sbytes. Because value types cannot be null, the flag is the only way to leave an amount out.
 * After reading XML, the flag reports whether the element was present.
 */
namespace eDeklaracje.TaxDeclarationForms.Pit11_20 {
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// The anonymous type maps to the inline type of its parent element rather than to a named
    /// schema type.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2013/10/11/1327/")]
    public class PozycjeSzczegolowe {

        /// <summary>
        /// P_24 is written only when P_24Specified is true, even if a value has been assigned.
        /// </summary>
        public sbyte P_24 { get; set; }

        [XmlIgnore]
        public bool P_24Specified { get; set; }

        /// <summary>
        /// Worked case: P_25 = 5000m with P_25Specified = true writes 5000, and P_25 = 0m with the
        /// flag true still writes 0. With the flag false nothing is written. Every decimal below
        /// follows this rule with its own flag.
        /// </summary>
        public decimal P_25 { get; set; }

        [XmlIgnore]
        public bool P_25Specified { get; set; }

        public decimal P_26 { get; set; }

        [XmlIgnore]
        public bool P_26Specified { get; set; }

        public decimal P_27 { get; set; }

        [XmlIgnore]
        public bool P_27Specified { get; set; }

        public decimal P_28 { get; set; }

        [XmlIgnore]
        public bool P_28Specified { get; set; }

        /// <summary>
        /// P_29 is the first text position; strings need no flag, because a null string already
        /// omits the element.
        /// </summary>
        public string P_29 { get; set; }

        public decimal P_30 { get; set; }

        [XmlIgnore]
        public bool P_30Specified { get; set; }

        public decimal P_31 { get; set; }

        [XmlIgnore]
        public bool P_31Specified { get; set; }

        public decimal P_32 { get; set; }

        [XmlIgnore]
        public bool P_32Specified { get; set; }

        public decimal P_33 { get; set; }

        [XmlIgnore]
        public bool P_33Specified { get; set; }

        public string P_34 { get; set; }

        public decimal P_35 { get; set; }

        [XmlIgnore]
        public bool P_35Specified { get; set; }

        public decimal P_36 { get; set; }

        [XmlIgnore]
        public bool P_36Specified { get; set; }

        public decimal P_37 { get; set; }

        [XmlIgnore]
        public bool P_37Specified { get; set; }

        public string P_38 { get; set; }

        public decimal P_39 { get; set; }

        [XmlIgnore]
        public bool P_39Specified { get; set; }

        public decimal P_40 { get; set; }

        [XmlIgnore]
        public bool P_40Specified { get; set; }

        public string P_41 { get; set; }

        public decimal P_42 { get; set; }

        [XmlIgnore]
        public bool P_42Specified { get; set; }

        public decimal P_43 { get; set; }

        [XmlIgnore]
        public bool P_43Specified { get; set; }

        public string P_44 { get; set; }

        public decimal P_45 { get; set; }

        [XmlIgnore]
        public bool P_45Specified { get; set; }

        public decimal P_46 { get; set; }

        [XmlIgnore]
        public bool P_46Specified { get; set; }

        public decimal P_47 { get; set; }

        [XmlIgnore]
        public bool P_47Specified { get; set; }

        public string P_48 { get; set; }

        public decimal P_49 { get; set; }

        [XmlIgnore]
        public bool P_49Specified { get; set; }

        public decimal P_50 { get; set; }

        [XmlIgnore]
        public bool P_50Specified { get; set; }

        public decimal P_51 { get; set; }

        [XmlIgnore]
        public bool P_51Specified { get; set; }

        public string P_52 { get; set; }

        public decimal P_53 { get; set; }

        [XmlIgnore]
        public bool P_53Specified { get; set; }

        public decimal P_54 { get; set; }

        [XmlIgnore]
        public bool P_54Specified { get; set; }

        public string P_55 { get; set; }

        public decimal P_56 { get; set; }

        [XmlIgnore]
        public bool P_56Specified { get; set; }

        public decimal P_57 { get; set; }

        [XmlIgnore]
        public bool P_57Specified { get; set; }

        /// <summary>
        /// P_56 to P_60 run as five consecutive amounts before the next text position, P_61.
        /// </summary>
        public decimal P_58 { get; set; }

        [XmlIgnore]
        public bool P_58Specified { get; set; }

        public decimal P_59 { get; set; }

        [XmlIgnore]
        public bool P_59Specified { get; set; }

        public decimal P_60 { get; set; }

        [XmlIgnore]
        public bool P_60Specified { get; set; }

        public string P_61 { get; set; }

        public decimal P_62 { get; set; }

        [XmlIgnore]
        public bool P_62Specified { get; set; }

        public decimal P_63 { get; set; }

        [XmlIgnore]
        public bool P_63Specified { get; set; }

        public decimal P_64 { get; set; }

        [XmlIgnore]
        public bool P_64Specified { get; set; }

        public string P_65 { get; set; }

        /// <summary>
        /// P_66 to P_71 are six consecutive amounts ending just before the closing sbyte, and each
        /// needs its own flag set.
        /// </summary>
        public decimal P_66 { get; set; }

        [XmlIgnore]
        public bool P_66Specified { get; set; }

        public decimal P_67 { get; set; }

        [XmlIgnore]
        public bool P_67Specified { get; set; }

        public decimal P_68 { get; set; }

        [XmlIgnore]
        public bool P_68Specified { get; set; }

        public decimal P_69 { get; set; }

        [XmlIgnore]
        public bool P_69Specified { get; set; }

        public decimal P_70 { get; set; }

        [XmlIgnore]
        public bool P_70Specified { get; set; }

        public decimal P_71 { get; set; }

        [XmlIgnore]
        public bool P_71Specified { get; set; }

        /// <summary>
        /// P_72 has no Specified flag, so it is always written, as 0 when never assigned.
        /// </summary>
        public sbyte P_72 { get; set; }
    }
}
