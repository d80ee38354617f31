/*
 * Holds the detailed positions of the PIT-4R (12) form as properties that XmlSerializer writes as
 * P_n child elements. The amount positions P_10 through P_157 are strings tagged as xs:integer, so
 * a null leaves its element out. The sbyte positions are value types that cannot be null, so each
 * is paired with an XmlIgnore'd Specified flag that decides whether its element appears. P_158 is
 * a plain string with no data-type hint.
 */
namespace eDeklaracje.TaxDeclarationForms.Pit4R_12.Wersja2 {
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// Every member is either a string that defaults to null or an sbyte whose Specified flag
    /// defaults to false. A new instance therefore serializes as an empty PozycjeSzczegolowe
    /// element until callers fill it.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2022/12/12/11983/")]
    public class DeklaracjaPozycjeSzczegolowe {

        /// <summary>
        /// An sbyte holds -128 to 127; XML text outside that range cannot be read into it, and
        /// deserialization fails.
        /// </summary>
        public sbyte P_7 { get; set; }

        /// <summary>
        /// XmlSerializer links this flag to P_7 by its name. When the flag is false, P_7 is skipped
        /// even if it is nonzero, and assigning P_7 does not change the flag, so callers must set
        /// both. For example, P_7 = 2 with the flag false writes nothing. Reading sets the flag to
        /// true when the element is present.
        /// </summary>
        [XmlIgnore]
        public bool P_7Specified { get; set; }

        /// <summary>
        /// The text is not parsed here; a caller-formatted whole number such as "1500" is written
        /// inside the element. Because the property is a string, no C# numeric range limits it.
        /// </summary>
        [XmlElement(DataType="integer")]
        public string P_10 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_11 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_12 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_13 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_14 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_15 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_16 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_17 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_18 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_19 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_20 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_21 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_22 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_23 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_24 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_25 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_26 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_27 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_28 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_29 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_30 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_31 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_32 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_33 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_34 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_35 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_36 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_37 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_38 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_39 { get; set; }

        /// <summary>
        /// Absent elements stay null after reading. Code that totals these positions must therefore
        /// handle null separately from "0", which is present and written as
        /// &lt;P_40&gt;0&lt;/P_40&gt;.
        /// </summary>
        [XmlElement(DataType="integer")]
        public string P_40 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_41 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_42 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_43 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_44 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_45 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_46 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_47 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_48 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_49 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_50 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_51 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_52 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_53 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_54 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_55 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_56 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_57 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_58 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_59 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_60 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_61 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_62 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_63 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_64 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_65 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_66 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_67 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_68 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_69 { get; set; }

        /// <summary>
        /// Turning the text back into a number, for example with long.Parse, is left to the caller.
        /// A value beyond the range of long still fits in the string, but such a parse would throw.
        /// </summary>
        [XmlElement(DataType="integer")]
        public string P_70 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_71 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_72 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_73 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_74 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_75 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_76 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_77 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_78 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_79 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_80 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_81 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_82 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_83 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_84 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_85 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_86 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_87 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_88 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_89 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_90 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_91 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_92 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_93 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_94 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_95 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_96 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_97 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_98 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_99 { get; set; }

        /// <summary>
        /// Each property maps to an element of the same name, so renaming a property renames its
        /// element in the XML, since no ElementName is given.
        /// </summary>
        [XmlElement(DataType="integer")]
        public string P_100 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_101 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_102 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_103 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_104 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_105 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_106 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_107 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_108 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_109 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_110 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_111 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_112 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_113 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_114 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_115 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_116 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_117 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_118 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_119 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_120 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_121 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_122 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_123 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_124 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_125 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_126 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_127 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_128 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_129 { get; set; }

        /// <summary>
        /// XmlSerializer writes elements in declaration order. Moving or inserting a property here
        /// therefore moves its element in the output.
        /// </summary>
        [XmlElement(DataType="integer")]
        public string P_130 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_131 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_132 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_133 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_134 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_135 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_136 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_137 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_138 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_139 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_140 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_141 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_142 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_143 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_144 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_145 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_146 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_147 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_148 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_149 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_150 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_151 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_152 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_153 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_154 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_155 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_156 { get; set; }

        /// <summary>
        /// This is the last of the xs:integer-tagged amounts; the members after it are untyped text
        /// followed by flagged sbyte values.
        /// </summary>
        [XmlElement(DataType="integer")]
        public string P_157 { get; set; }

        /// <summary>
        /// No DataType is set, so the string is written as plain text; null omits the element.
        /// </summary>
        public string P_158 { get; set; }

        /// <summary>
        /// P_159 through P_164 each appear only when their own flag is true. For example, P_159 = 1
        /// with P_159Specified = true writes &lt;P_159&gt;1&lt;/P_159&gt;, while an untouched P_160
        /// is left out.
        /// </summary>
        public sbyte P_159 { get; set; }

        /// <summary>
        /// After reading, false here means the element was absent. This separates a missing P_159
        /// from an explicit 0, since both leave P_159 at 0.
        /// </summary>
        [XmlIgnore]
        public bool P_159Specified { get; set; }

        /// <summary>
        /// Like P_159, a value above 127 or below -128 in the XML cannot be read into this field.
        /// </summary>
        public sbyte P_160 { get; set; }

        [XmlIgnore]
        public bool P_160Specified { get; set; }

        public sbyte P_161 { get; set; }

        [XmlIgnore]
        public bool P_161Specified { get; set; }

        /// <summary>
        /// Flags are independent: setting P_162Specified does not affect P_161Specified or
        /// P_163Specified.
        /// </summary>
        public sbyte P_162 { get; set; }

        [XmlIgnore]
        public bool P_162Specified { get; set; }

        public sbyte P_163 { get; set; }

        [XmlIgnore]
        public bool P_163Specified { get; set; }

        public sbyte P_164 { get; set; }

        /// <summary>
        /// This is the last flag in the class; when it is false, the final element P_164 is omitted
        /// and the element closes after the last written position.
        /// </summary>
        [XmlIgnore]
        public bool P_164Specified { get; set; }
    }
}
