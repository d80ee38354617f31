/*
 * XmlSerializer mappings for the attachments of the CIT-8 declaration: the CIT-8/O attachment with
 * its header and a long run of detailed positions, the ORD-ZU header with its single text
 * position, and empty header or body types for the other attachments. Each attachment's types are
 * qualified in their own namespace. Hyphenated schema type names are supplied through TypeName,
 * since a C# identifier cannot contain a hyphen. Most numeric positions pair a decimal with an
 * ignored bool Specified flag that decides whether the element is written at all, while positions
 * without a flag are always written and string positions are written only when not null.
 */
namespace eDeklaracje.TaxDeclarationForms.Cit8_26 {
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// TypeName supplies the schema type name TNaglowek_CIT-8_O, which the class name cannot spell.
    /// </summary>
    [Serializable]
    [XmlType(TypeName="TNaglowek_CIT-8_O", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/07/09/eD/CIT8O/")]
    public class TNaglowek_CIT8_O {

        public TNaglowek_CIT8_OKodFormularza KodFormularza { get; set; }

        /// <summary>
        /// Always written; left at its default it appears as 0, and input outside -128..127 fails
        /// to read.
        /// </summary>
        public sbyte WariantFormularza { get; set; }

        public TNaglowek_CIT8_OOkresOd OkresOd { get; set; }

        /// <summary>
        /// Nothing here ties OkresDo to OkresOd, so an end date earlier than the start date is
        /// written exactly as given.
        /// </summary>
        public TNaglowek_CIT8_OOkresDo OkresDo { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/07/09/eD/CIT8O/")]
    public class TNaglowek_CIT8_OKodFormularza {

        /// <summary>
        /// The preset attribute and text let a new header write its form code with no setup. Value
        /// is a plain string, so unlike the enum in the CIT-8 header, any text read from input is
        /// accepted as it is.
        /// </summary>
        [XmlAttribute]
        public string kodSystemowy { get; set; } = "CIT-8/O (13)";

        [XmlText]
        public string Value { get; set; } = "CIT-8/O";
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/07/09/eD/CIT8O/")]
    public class TNaglowek_CIT8_OOkresOd {

        /// <summary>
        /// Only the yyyy-MM-dd part is written, so any time on a given day produces the same text.
        /// </summary>
        [XmlText(DataType="date")]
        public DateTime Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/07/09/eD/CIT8O/")]
    public class TNaglowek_CIT8_OOkresDo {

        [XmlText(DataType="date")]
        public DateTime Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/07/09/eD/CIT8O/")]
    public class Zalacznik_CIT8_O {

        /// <summary>
        /// A null header or a null positions block is left out of the output; reading an attachment
        /// without that element leaves the property null.
        /// </summary>
        public TNaglowek_CIT8_O Naglowek { get; set; }

        public Zalacznik_CIT8_OPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/07/09/eD/CIT8O/")]
    public class Zalacznik_CIT8_OPozycjeSzczegolowe {

        /// <summary>
        /// This is the pattern for the decimal positions below: a value is written only when its
        /// Specified flag is true. For example, P_7 = 1200.50m with P_7Specified false writes
        /// nothing; with the flag true it writes &lt;P_7&gt;1200.50&lt;/P_7&gt;. The two trailing
        /// digits stay because the decimal's scale is kept in its invariant text form.
        /// </summary>
        public decimal P_7 { get; set; }

        /// <summary>
        /// XmlIgnore keeps the flag itself out of the XML, and XmlSerializer links it to P_7 by its
        /// name. Reading input that contains P_7 sets the flag to true; if P_7 is absent, the flag
        /// stays false and the value stays 0.
        /// </summary>
        [XmlIgnore]
        public bool P_7Specified { get; set; }

        /// <summary>
        /// Setting P_8Specified without assigning P_8 writes &lt;P_8&gt;0&lt;/P_8&gt;, because the
        /// flag alone decides whether the element appears and 0 is the unset value.
        /// </summary>
        public decimal P_8 { get; set; }

        [XmlIgnore]
        public bool P_8Specified { get; set; }

        /// <summary>
        /// Negative amounts are written with a leading minus, so -15.5m becomes -15.5. Input that
        /// uses an exponent or group separators, such as 1e3 or 1,000, fails to read as a decimal.
        /// </summary>
        public decimal P_9 { get; set; }

        [XmlIgnore]
        public bool P_9Specified { get; set; }

        /// <summary>
        /// Clearing P_10Specified keeps the number in memory but drops it from the output, so after
        /// a write and read round trip P_10 is 0 and the flag is false.
        /// </summary>
        public decimal P_10 { get; set; }

        [XmlIgnore]
        public bool P_10Specified { get; set; }

        /// <summary>
        /// The order of these properties is the order of the elements on output, so moving a
        /// property moves its element in every document written.
        /// </summary>
        public decimal P_11 { get; set; }

        [XmlIgnore]
        public bool P_11Specified { get; set; }

        /// <summary>
        /// A number in the input beyond the decimal range, about 7.9e28, makes reading fail; it is
        /// not clipped.
        /// </summary>
        public decimal P_12 { get; set; }

        [XmlIgnore]
        public bool P_12Specified { get; set; }

        public decimal P_13 { get; set; }

        [XmlIgnore]
        public bool P_13Specified { get; set; }

        public decimal P_14 { get; set; }

        [XmlIgnore]
        public bool P_14Specified { get; set; }

        public decimal P_15 { get; set; }

        [XmlIgnore]
        public bool P_15Specified { get; set; }

        public decimal P_16 { get; set; }

        [XmlIgnore]
        public bool P_16Specified { get; set; }

        public decimal P_17 { get; set; }

        [XmlIgnore]
        public bool P_17Specified { get; set; }

        public decimal P_18 { get; set; }

        [XmlIgnore]
        public bool P_18Specified { get; set; }

        public decimal P_19 { get; set; }

        [XmlIgnore]
        public bool P_19Specified { get; set; }

        public decimal P_20 { get; set; }

        [XmlIgnore]
        public bool P_20Specified { get; set; }

        public decimal P_21 { get; set; }

        [XmlIgnore]
        public bool P_21Specified { get; set; }

        public decimal P_22 { get; set; }

        [XmlIgnore]
        public bool P_22Specified { get; set; }

        public decimal P_23 { get; set; }

        [XmlIgnore]
        public bool P_23Specified { get; set; }

        public decimal P_24 { get; set; }

        [XmlIgnore]
        public bool P_24Specified { get; set; }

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

        public decimal P_29 { get; set; }

        [XmlIgnore]
        public bool P_29Specified { get; set; }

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

        public decimal P_34 { get; set; }

        [XmlIgnore]
        public bool P_34Specified { get; set; }

        public decimal P_35 { get; set; }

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

        /// <summary>
        /// Each flag is independent of its neighbours: marking P_44 as present says nothing about
        /// P_43 or P_45, which stay absent unless their own flags are set.
        /// </summary>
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

        /// <summary>
        /// This is the first text position in the run. Strings have no Specified flag, so P_69 is
        /// written whenever it is not null and left out when it is null; reading input without it
        /// leaves it null.
        /// </summary>
        public string P_69 { get; set; }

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

        /// <summary>
        /// An empty string is not null, so P_74 = "" still writes an empty P_74 element; only null
        /// leaves it out.
        /// </summary>
        public string P_74 { get; set; }

        public decimal P_75 { get; set; }

        [XmlIgnore]
        public bool P_75Specified { get; set; }

        public decimal P_76 { get; set; }

        [XmlIgnore]
        public bool P_76Specified { get; set; }

        public decimal P_77 { get; set; }

        [XmlIgnore]
        public bool P_77Specified { get; set; }

        /// <summary>
        /// Text is written as given, and the serializer escapes XML special characters such as
        /// &amp; and &lt;.
        /// </summary>
        public string P_78 { get; set; }

        public decimal P_79 { get; set; }

        [XmlIgnore]
        public bool P_79Specified { get; set; }

        public decimal P_80 { get; set; }

        [XmlIgnore]
        public bool P_80Specified { get; set; }

        public decimal P_81 { get; set; }

        [XmlIgnore]
        public bool P_81Specified { get; set; }

        public string P_82 { get; set; }

        public decimal P_83 { get; set; }

        [XmlIgnore]
        public bool P_83Specified { get; set; }

        public decimal P_84 { get; set; }

        [XmlIgnore]
        public bool P_84Specified { get; set; }

        public decimal P_85 { get; set; }

        [XmlIgnore]
        public bool P_85Specified { get; set; }

        public string P_86 { get; set; }

        public decimal P_87 { get; set; }

        [XmlIgnore]
        public bool P_87Specified { get; set; }

        public decimal P_88 { get; set; }

        [XmlIgnore]
        public bool P_88Specified { get; set; }

        public decimal P_89 { get; set; }

        [XmlIgnore]
        public bool P_89Specified { get; set; }

        public string P_90 { get; set; }

        public decimal P_91 { get; set; }

        [XmlIgnore]
        public bool P_91Specified { get; set; }

        public decimal P_92 { get; set; }

        [XmlIgnore]
        public bool P_92Specified { get; set; }

        public decimal P_93 { get; set; }

        [XmlIgnore]
        public bool P_93Specified { get; set; }

        /// <summary>
        /// P_94 and P_95 are adjacent text positions, and each is written or left out by its own
        /// null check.
        /// </summary>
        public string P_94 { get; set; }

        public string P_95 { get; set; }

        public decimal P_96 { get; set; }

        [XmlIgnore]
        public bool P_96Specified { get; set; }

        public decimal P_97 { get; set; }

        [XmlIgnore]
        public bool P_97Specified { get; set; }

        public decimal P_98 { get; set; }

        [XmlIgnore]
        public bool P_98Specified { get; set; }

        public string P_99 { get; set; }

        public decimal P_100 { get; set; }

        [XmlIgnore]
        public bool P_100Specified { get; set; }

        public decimal P_101 { get; set; }

        [XmlIgnore]
        public bool P_101Specified { get; set; }

        public decimal P_102 { get; set; }

        [XmlIgnore]
        public bool P_102Specified { get; set; }

        public string P_103 { get; set; }

        public decimal P_104 { get; set; }

        [XmlIgnore]
        public bool P_104Specified { get; set; }

        public decimal P_105 { get; set; }

        [XmlIgnore]
        public bool P_105Specified { get; set; }

        public decimal P_106 { get; set; }

        [XmlIgnore]
        public bool P_106Specified { get; set; }

        public string P_107 { get; set; }

        public decimal P_108 { get; set; }

        [XmlIgnore]
        public bool P_108Specified { get; set; }

        public decimal P_109 { get; set; }

        [XmlIgnore]
        public bool P_109Specified { get; set; }

        public decimal P_110 { get; set; }

        [XmlIgnore]
        public bool P_110Specified { get; set; }

        public string P_111 { get; set; }

        public decimal P_112 { get; set; }

        [XmlIgnore]
        public bool P_112Specified { get; set; }

        public decimal P_113 { get; set; }

        [XmlIgnore]
        public bool P_113Specified { get; set; }

        public decimal P_114 { get; set; }

        [XmlIgnore]
        public bool P_114Specified { get; set; }

        public string P_115 { get; set; }

        public string P_116 { get; set; }

        public decimal P_117 { get; set; }

        [XmlIgnore]
        public bool P_117Specified { get; set; }

        public decimal P_118 { get; set; }

        [XmlIgnore]
        public bool P_118Specified { get; set; }

        public decimal P_119 { get; set; }

        [XmlIgnore]
        public bool P_119Specified { get; set; }

        public string P_120 { get; set; }

        public decimal P_121 { get; set; }

        [XmlIgnore]
        public bool P_121Specified { get; set; }

        public decimal P_122 { get; set; }

        [XmlIgnore]
        public bool P_122Specified { get; set; }

        public decimal P_123 { get; set; }

        [XmlIgnore]
        public bool P_123Specified { get; set; }

        public string P_124 { get; set; }

        public decimal P_125 { get; set; }

        [XmlIgnore]
        public bool P_125Specified { get; set; }

        public decimal P_126 { get; set; }

        [XmlIgnore]
        public bool P_126Specified { get; set; }

        public decimal P_127 { get; set; }

        [XmlIgnore]
        public bool P_127Specified { get; set; }

        public string P_128 { get; set; }

        public decimal P_129 { get; set; }

        [XmlIgnore]
        public bool P_129Specified { get; set; }

        public decimal P_130 { get; set; }

        [XmlIgnore]
        public bool P_130Specified { get; set; }

        public decimal P_131 { get; set; }

        [XmlIgnore]
        public bool P_131Specified { get; set; }

        public string P_132 { get; set; }

        public decimal P_133 { get; set; }

        [XmlIgnore]
        public bool P_133Specified { get; set; }

        public decimal P_134 { get; set; }

        [XmlIgnore]
        public bool P_134Specified { get; set; }

        public decimal P_135 { get; set; }

        [XmlIgnore]
        public bool P_135Specified { get; set; }

        public string P_136 { get; set; }

        public decimal P_137 { get; set; }

        [XmlIgnore]
        public bool P_137Specified { get; set; }

        public decimal P_138 { get; set; }

        [XmlIgnore]
        public bool P_138Specified { get; set; }

        public decimal P_139 { get; set; }

        [XmlIgnore]
        public bool P_139Specified { get; set; }

        public decimal P_140 { get; set; }

        [XmlIgnore]
        public bool P_140Specified { get; set; }

        public decimal P_141 { get; set; }

        [XmlIgnore]
        public bool P_141Specified { get; set; }

        public decimal P_142 { get; set; }

        [XmlIgnore]
        public bool P_142Specified { get; set; }

        public decimal P_143 { get; set; }

        [XmlIgnore]
        public bool P_143Specified { get; set; }

        public decimal P_144 { get; set; }

        [XmlIgnore]
        public bool P_144Specified { get; set; }

        public decimal P_145 { get; set; }

        [XmlIgnore]
        public bool P_145Specified { get; set; }

        public decimal P_146 { get; set; }

        [XmlIgnore]
        public bool P_146Specified { get; set; }

        public string P_147 { get; set; }

        public decimal P_148 { get; set; }

        [XmlIgnore]
        public bool P_148Specified { get; set; }

        public decimal P_149 { get; set; }

        [XmlIgnore]
        public bool P_149Specified { get; set; }

        /// <summary>
        /// P_150 through P_153 have no Specified flag, so they are always written and an untouched
        /// instance writes each one as 0. Reading input that leaves one out also gives 0, with no
        /// way to tell that it was absent.
        /// </summary>
        public decimal P_150 { get; set; }

        public decimal P_151 { get; set; }

        public decimal P_152 { get; set; }

        public decimal P_153 { get; set; }

        public decimal P_154 { get; set; }

        [XmlIgnore]
        public bool P_154Specified { get; set; }

        public decimal P_155 { get; set; }

        [XmlIgnore]
        public bool P_155Specified { get; set; }

        public decimal P_156 { get; set; }

        [XmlIgnore]
        public bool P_156Specified { get; set; }

        public decimal P_157 { get; set; }

        [XmlIgnore]
        public bool P_157Specified { get; set; }

        /// <summary>
        /// P_158 and P_159 also have no flag and always appear in the output, as 0 unless they are
        /// assigned.
        /// </summary>
        public decimal P_158 { get; set; }

        public decimal P_159 { get; set; }

        public decimal P_160 { get; set; }

        [XmlIgnore]
        public bool P_160Specified { get; set; }

        public decimal P_161 { get; set; }

        [XmlIgnore]
        public bool P_161Specified { get; set; }

        public decimal P_162 { get; set; }

        [XmlIgnore]
        public bool P_162Specified { get; set; }

        public string P_163 { get; set; }

        public decimal P_164 { get; set; }

        [XmlIgnore]
        public bool P_164Specified { get; set; }

        /// <summary>
        /// This date position has a flag: only yyyy-MM-dd is written, so any time of day is dropped
        /// and reads back as midnight. With P_165Specified false, nothing is written.
        /// </summary>
        [XmlElement(DataType="date")]
        public DateTime P_165 { get; set; }

        [XmlIgnore]
        public bool P_165Specified { get; set; }

        /// <summary>
        /// P_166 has its own flag, so either date of the pair can be written without the other.
        /// </summary>
        [XmlElement(DataType="date")]
        public DateTime P_166 { get; set; }

        [XmlIgnore]
        public bool P_166Specified { get; set; }

        public decimal P_167 { get; set; }

        [XmlIgnore]
        public bool P_167Specified { get; set; }

        public string P_168 { get; set; }

        public string P_169 { get; set; }

        public decimal P_170 { get; set; }

        [XmlIgnore]
        public bool P_170Specified { get; set; }

        public decimal P_171 { get; set; }

        [XmlIgnore]
        public bool P_171Specified { get; set; }

        /// <summary>
        /// P_172 is the last decimal in the run without a flag and is written even when it holds 0.
        /// </summary>
        public decimal P_172 { get; set; }

        public decimal P_173 { get; set; }

        [XmlIgnore]
        public bool P_173Specified { get; set; }

        public decimal P_174 { get; set; }

        [XmlIgnore]
        public bool P_174Specified { get; set; }

        public decimal P_175 { get; set; }

        [XmlIgnore]
        public bool P_175Specified { get; set; }

        public string P_176 { get; set; }

        public string P_177 { get; set; }

        public decimal P_178 { get; set; }

        [XmlIgnore]
        public bool P_178Specified { get; set; }

        /// <summary>
        /// The closing text positions P_179 and P_180 follow the same null rule as the other
        /// strings and are the last elements written in the block.
        /// </summary>
        public string P_179 { get; set; }

        public string P_180 { get; set; }
    }

    /// <summary>
    /// The ORD-ZU header carries only the form code and the variant, with no period dates, unlike
    /// the CIT-8/O header.
    /// </summary>
    [Serializable]
    [XmlType(TypeName="TNaglowek_ORD-ZU", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/02/05/eD/ORDZU/")]
    public class TNaglowek_ORDZU {

        public TNaglowek_ORDZUKodFormularza KodFormularza { get; set; }

        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/02/05/eD/ORDZU/")]
    public class TNaglowek_ORDZUKodFormularza {

        /// <summary>
        /// Preset values give a new header the ORD-ZU system code and form text without setup;
        /// reading replaces them only when the input contains them.
        /// </summary>
        [XmlAttribute]
        public string kodSystemowy { get; set; } = "ORD-ZU (2)";

        [XmlText]
        public string Value { get; set; } = "ORD-ZU";
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/02/05/eD/ORDZU/")]
    public class Zalacznik_ORDZUPozycjeSzczegolowe {

        /// <summary>
        /// A null P_13 leaves the element out. A non-null P_13 whose Value is null writes an empty
        /// P_13 element.
        /// </summary>
        public Zalacznik_ORDZUPozycjeSzczegoloweP_13 P_13 { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/02/05/eD/ORDZU/")]
    public class Zalacznik_ORDZUPozycjeSzczegoloweP_13 {

        /// <summary>
        /// XmlText places the string directly as the element's content instead of in a child
        /// element.
        /// </summary>
        [XmlText]
        public string Value { get; set; }
    }

    // Headers and parts of attachments that this edition's constructor never fills.
    [Serializable]
    [XmlType(TypeName="TNaglowek_CIT-D", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/07/09/eD/CITD/")]
    public class TNaglowek_CITD {
    }

    /// <summary>
    /// Empty classes still serialize: a non-null instance writes its element with no content. When
    /// reading, any child elements found inside are skipped as unknown and do not cause a failure.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/07/09/eD/CITD/")]
    public class Zalacznik_CITDPozycjeSzczegolowe {
    }

    [Serializable]
    [XmlType(TypeName="TNaglowek_CIT-ST", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/06/05/eD/CITSTZ/")]
    public class TNaglowek_CITST {
    }

    /// <summary>
    /// Its namespace differs from the CIT-ST header's namespace only in the last segment, so the
    /// two types are told apart by namespace as well as by type name.
    /// </summary>
    [Serializable]
    [XmlType(TypeName="TNaglowek_CIT-ST_A", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/06/05/eD/CITSTA/")]
    public class TNaglowek_CITST_A {
    }

    [Serializable]
    [XmlType(TypeName="TNaglowek_CIT-BR", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/07/09/eD/CITBR/")]
    public class TNaglowek_CIT_BR {
    }

    [Serializable]
    [XmlType(TypeName="TNaglowek_CIT-8S", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/07/09/eD/CIT8S/")]
    public class TNaglowek_CIT_8S {
    }

    [Serializable]
    [XmlType(TypeName="TNaglowek_CIT-8SP", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/07/09/eD/CIT8SP/")]
    public class TNaglowek_CIT_8SP {
    }

    [Serializable]
    [XmlType(TypeName="TNaglowek_CIT-MIT", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/07/09/eD/CITMIT/")]
    public class TNaglowek_CIT_MIT {
    }

    /// <summary>
    /// AnonymousType=true means no named schema type is exported for this class; its element name
    /// comes from whatever member refers to it.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/04/21/eD/SPRMT/")]
    public class Zalacznik_SPR_MT {
    }

    /// <summary>
    /// IncludeInSchema=false keeps this enum out of any schema exported from these classes; it
    /// belongs to the SPR-MT namespace.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/04/21/eD/SPRMT/", IncludeInSchema=false)]
    public enum ItemsChoiceType {
        P_14,
        P_15,
        P_16,
    }

    [Serializable]
    [XmlType(TypeName="TNaglowek_SSE-R", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/09/11/eD/SSER/")]
    public class TNaglowek_SSER {
    }

    /// <summary>
    /// The suffix sets it apart from ItemChoiceType in the header file, since both enums share one
    /// C# namespace; this one belongs to the SSE-R namespace.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/09/11/eD/SSER/", IncludeInSchema=false)]
    public enum ItemChoiceType1 {
        P_45,
        P_46,
    }

    [Serializable]
    [XmlType(TypeName="TNaglowek_SSE-R_A", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/04/21/eD/SSERA/")]
    public class TNaglowek_SSER_A {
    }

    /// <summary>
    /// Without a TypeName, the schema type name is the class name itself, TNaglowek_SSE_A, unlike
    /// the hyphenated names set on the other headers.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/04/21/eD/SSEA/")]
    public class TNaglowek_SSE_A {
    }
}
