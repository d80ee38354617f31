/*
 * Maps the numbered detail positions to XmlSerializer properties. Each position but the last has a
 * companion Boolean ending in Specified, which XmlSerializer reads to decide whether to write the
 * element and sets when it reads one; XmlIgnore keeps those companions out of the XML. Positions
 * run from P_34 to P_81, with sbyte at both ends and decimal in between.
 */
namespace eDeklaracje.TaxDeclarationForms.Pit11_18 {
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(AnonymousType=true)]
    public class PozycjeSzczegolowe {

        /// <summary>
        /// An sbyte element, limited to -128 through 127; it is output only when P_34Specified is
        /// true.
        /// </summary>
        public sbyte P_34 { get; set; }

        /// <summary>
        /// Must be set to true alongside P_34, since assigning the value alone leaves the flag
        /// false and the element absent.
        /// </summary>
        [XmlIgnore]
        public bool P_34Specified { get; set; }

        /// <summary>
        /// Example: P_35 = 250m with P_35Specified = true yields &lt;P_35&gt;250&lt;/P_35&gt;;
        /// 250.00m would yield 250.00 because decimal keeps its scale, and the dot separator is
        /// used under any culture.
        /// </summary>
        public decimal P_35 { get; set; }

        /// <summary>
        /// When reading, an absent P_35 leaves the value 0 and the flag false; only the flag
        /// separates a missing position from a written zero.
        /// </summary>
        [XmlIgnore]
        public bool P_35Specified { get; set; }

        public decimal P_36 { get; set; }

        [XmlIgnore]
        public bool P_36Specified { get; set; }

        public decimal P_37 { get; set; }

        [XmlIgnore]
        public bool P_37Specified { get; set; }

        public decimal P_38 { get; set; }

        [XmlIgnore]
        public bool P_38Specified { get; set; }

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

        public decimal P_43 { get; set; }

        [XmlIgnore]
        public bool P_43Specified { get; set; }

        public decimal P_44 { get; set; }

        [XmlIgnore]
        public bool P_44Specified { get; set; }

        public decimal P_45 { get; set; }

        [XmlIgnore]
        public bool P_45Specified { get; set; }

        public decimal P_46 { get; set; }

        [XmlIgnore]
        public bool P_46Specified { get; set; }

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

        public decimal P_56 { get; set; }

        [XmlIgnore]
        public bool P_56Specified { get; set; }

        /// <summary>
        /// Like every decimal position here, no range check or rounding is applied in this class;
        /// whatever decimal is assigned is written.
        /// </summary>
        public decimal P_57 { get; set; }

        [XmlIgnore]
        public bool P_57Specified { get; set; }

        public decimal P_58 { get; set; }

        [XmlIgnore]
        public bool P_58Specified { get; set; }

        public decimal P_59 { get; set; }

        [XmlIgnore]
        public bool P_59Specified { get; set; }

        public decimal P_60 { get; set; }

        [XmlIgnore]
        public bool P_60Specified { get; set; }

        public decimal P_61 { get; set; }

        [XmlIgnore]
        public bool P_61Specified { get; set; }

        public decimal P_62 { get; set; }

        [XmlIgnore]
        public bool P_62Specified { get; set; }

        public decimal P_63 { get; set; }

        [XmlIgnore]
        public bool P_63Specified { get; set; }

        public decimal P_64 { get; set; }

        [XmlIgnore]
        public bool P_64Specified { get; set; }

        public decimal P_65 { get; set; }

        [XmlIgnore]
        public bool P_65Specified { get; set; }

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

        public decimal P_72 { get; set; }

        [XmlIgnore]
        public bool P_72Specified { get; set; }

        public decimal P_73 { get; set; }

        [XmlIgnore]
        public bool P_73Specified { get; set; }

        public decimal P_74 { get; set; }

        [XmlIgnore]
        public bool P_74Specified { get; set; }

        public decimal P_75 { get; set; }

        [XmlIgnore]
        public bool P_75Specified { get; set; }

        public decimal P_76 { get; set; }

        [XmlIgnore]
        public bool P_76Specified { get; set; }

        public decimal P_77 { get; set; }

        [XmlIgnore]
        public bool P_77Specified { get; set; }

        public decimal P_78 { get; set; }

        [XmlIgnore]
        public bool P_78Specified { get; set; }

        public decimal P_79 { get; set; }

        [XmlIgnore]
        public bool P_79Specified { get; set; }

        public decimal P_80 { get; set; }

        /// <summary>
        /// P_80 is the last position the serializer may leave out.
        /// </summary>
        [XmlIgnore]
        public bool P_80Specified { get; set; }

        /// <summary>
        /// Lacks a Specified companion, so it is always serialized, as 0 when never assigned; a
        /// document missing it deserializes with 0.
        /// </summary>
        public sbyte P_81 { get; set; }
    }
}
