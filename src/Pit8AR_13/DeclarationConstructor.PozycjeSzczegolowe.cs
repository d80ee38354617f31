
/*
 * Fills the detailed-positions part of a declaration from numbered values fetched by key, in one
 * straight pass with no loops and no branching beyond null checks. Each block asks GetValue for a
 * nullable value with a null default and treats a null result as an empty field. Otherwise it
 * converts the value to the property's type and assigns it on one freshly built object. Keys use a
 * zero-padded three-digit number while property names drop the padding, so every key is paired
 * with its property by hand, block by block. The only state is that object and two reused locals,
 * and the finished object goes back to the caller unless a conversion throws first.
 */
namespace eDeklaracje.TaxDeclarationForms.Pit8AR_13
{
    partial class DeclarationConstructor
    {
        /// <summary>
        /// Builds the detailed-positions section. Each numbered field is read once, in key order,
        /// and stored in one of three shapes set by the property types. Whole numbers as text: P_10
        /// to P_165, P_202 to P_429, P_442 to P_453 and P_491 to P_502. Decimal amounts: P_430 to
        /// P_441, P_454 to P_465, and P_166 to P_201 and P_467 to P_490 with a presence flag. Option
        /// codes as sbyte: P_7, P_466 and P_503 to P_514. Changing a field's shape means changing
        /// both the read type and the assignment. An amount beyond the int range in any text field
        /// throws, and then no section is returned.
        /// </summary>
        private DeklaracjaPozycjeSzczegolowe PozycjeSzczegolowe()
        {
            // Any property the blocks below do not assign keeps whatever value the object's own
            // construction gave it. No block ever clears a property, so an absent key for a text
            // field or a flagless decimal field leaves that starting value in place.
            var p = new DeklaracjaPozycjeSzczegolowe();

            // One decimal slot serves every amount and text field from P010 to P502. Each block
            // overwrites it with its own read before testing it, so a value from one key cannot
            // leak into the next property. A block that tested val without a read of its own would
            // silently reuse the previous field's value.
            decimal? val;
            // The integer slot serves only the option codes P007, P466 and P503 to P514. They are
            // read as int and narrowed to sbyte at assignment, so codes from -128 to 127 arrive
            // unchanged; a read of 2 stores 2.
            int? s;
            
            // Key and property spellings differ: the key carries a zero-padded three-digit number
            // and the property does not, so "P007" fills P_7. Adding or moving a field means
            // matching both spellings by hand, because nothing derives one from the other.
            s = GetValue<int?>("P007", null);
            // The guard is needed because reading Value on an empty int? throws
            // InvalidOperationException. With the guard, an absent code leaves P_7 untouched
            // instead of ending the whole section.
            if (s != null) p.P_7 = (sbyte)s.Value;
            // This flag is written on both outcomes, true when a code was read and false when not,
            // so the object's starting flag value never survives. P_503 to P_514 work differently:
            // their flags are only ever set to true.
            p.P_7Specified = s != null;

            // The first whole-number field is read as a decimal and only narrowed at assignment.
            // Worked case: a read of 1234.99 becomes 1234 after the cast and is stored as the text
            // "1234".
            val = GetValue<decimal?>("P010", null);
            // The cast to int truncates toward zero instead of rounding: 7.9 gives 7, -7.9 gives
            // -7, and -0.5 gives 0, so a small negative amount loses its sign. The text then comes
            // from int.ToString with no format, which yields plain digits with no group
            // separators, so 1500000 is stored as "1500000".
            if (val != null) p.P_10 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P011", null);
            // A read of 0 or of 0.4 is stored as "0", whereas an absent key leaves P_11 at its
            // starting value. The two cases stay distinct on the object only if that starting
            // value is not "0".
            if (val != null) p.P_11 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P012", null);
            if (val != null) p.P_12 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P013", null);
            // Each block is self-contained: it reads its own key, tests its own result and writes
            // its own property. A block copied without renaming both the key and the property
            // would overwrite an earlier field and leave its own field at the starting value.
            if (val != null) p.P_13 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P014", null);
            if (val != null) p.P_14 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P015", null);
            if (val != null) p.P_15 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P016", null);
            // Because ToString runs after the cast, fraction digits never reach the text: 12.00
            // and 12.75 both become "12".
            if (val != null) p.P_16 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P017", null);
            if (val != null) p.P_17 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P018", null);
            if (val != null) p.P_18 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P019", null);
            if (val != null) p.P_19 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P020", null);
            if (val != null) p.P_20 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P021", null);
            if (val != null) p.P_21 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P022", null);
            if (val != null) p.P_22 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P023", null);
            if (val != null) p.P_23 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P024", null);
            if (val != null) p.P_24 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P025", null);
            if (val != null) p.P_25 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P026", null);
            if (val != null) p.P_26 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P027", null);
            if (val != null) p.P_27 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P028", null);
            if (val != null) p.P_28 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P029", null);
            if (val != null) p.P_29 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P030", null);
            // Negative amounts keep their sign after truncation, so -250.75 is stored as "-250".
            // The minus sign comes from the current culture's number format, since no culture is
            // passed to ToString.
            if (val != null) p.P_30 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P031", null);
            if (val != null) p.P_31 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P032", null);
            if (val != null) p.P_32 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P033", null);
            if (val != null) p.P_33 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P034", null);
            if (val != null) p.P_34 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P035", null);
            if (val != null) p.P_35 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P036", null);
            if (val != null) p.P_36 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P037", null);
            if (val != null) p.P_37 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P038", null);
            if (val != null) p.P_38 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P039", null);
            // A read of 39.5 gives "39" and one of -39.5 gives "-39". Truncation is symmetric
            // around zero, unlike Math.Floor, which would give -40 for the negative case.
            if (val != null) p.P_39 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P040", null);
            if (val != null) p.P_40 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P041", null);
            if (val != null) p.P_41 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P042", null);
            if (val != null) p.P_42 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P043", null);
            if (val != null) p.P_43 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P044", null);
            if (val != null) p.P_44 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P045", null);
            if (val != null) p.P_45 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P046", null);
            if (val != null) p.P_46 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P047", null);
            if (val != null) p.P_47 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P048", null);
            if (val != null) p.P_48 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P049", null);
            if (val != null) p.P_49 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P050", null);
            // The cast throws OverflowException for any amount outside the int range, whatever the
            // checked or unchecked setting, because a decimal-to-int conversion always checks its
            // range. 2147483647.99 still fits and becomes "2147483647", while 2147483648 throws
            // here.
            if (val != null) p.P_50 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P051", null);
            if (val != null) p.P_51 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P052", null);
            if (val != null) p.P_52 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P053", null);
            if (val != null) p.P_53 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P054", null);
            if (val != null) p.P_54 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P055", null);
            if (val != null) p.P_55 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P056", null);
            if (val != null) p.P_56 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P057", null);
            if (val != null) p.P_57 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P058", null);
            if (val != null) p.P_58 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P059", null);
            if (val != null) p.P_59 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P060", null);
            // Because the key is read as decimal, fractional input reaches this line and is
            // trimmed here. Only the range, not the fraction, can make a block in this run fail.
            if (val != null) p.P_60 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P061", null);
            if (val != null) p.P_61 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P062", null);
            if (val != null) p.P_62 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P063", null);
            if (val != null) p.P_63 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P064", null);
            if (val != null) p.P_64 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P065", null);
            if (val != null) p.P_65 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P066", null);
            if (val != null) p.P_66 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P067", null);
            if (val != null) p.P_67 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P068", null);
            if (val != null) p.P_68 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P069", null);
            if (val != null) p.P_69 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P070", null);
            // At the low end, -2147483648.9 truncates to -2147483648 and is stored, while
            // -2147483649 throws. The lower limit lies one unit further from zero than the upper
            // one.
            if (val != null) p.P_70 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P071", null);
            if (val != null) p.P_71 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P072", null);
            if (val != null) p.P_72 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P073", null);
            if (val != null) p.P_73 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P074", null);
            if (val != null) p.P_74 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P075", null);
            if (val != null) p.P_75 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P076", null);
            if (val != null) p.P_76 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P077", null);
            if (val != null) p.P_77 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P078", null);
            if (val != null) p.P_78 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P079", null);
            if (val != null) p.P_79 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P080", null);
            // The text carries no leading zeros or padding: a read of 7 is stored as "7", not
            // "007", even though the key itself is padded.
            if (val != null) p.P_80 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P081", null);
            if (val != null) p.P_81 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P082", null);
            if (val != null) p.P_82 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P083", null);
            if (val != null) p.P_83 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P084", null);
            if (val != null) p.P_84 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P085", null);
            if (val != null) p.P_85 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P086", null);
            if (val != null) p.P_86 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P087", null);
            if (val != null) p.P_87 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P088", null);
            if (val != null) p.P_88 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P089", null);
            if (val != null) p.P_89 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P090", null);
            // If a cast throws here or in any later block, the properties already set on p stay
            // set, and all earlier reads have already run. The exception still leaves the method
            // before the return at its end, so p is never handed back.
            if (val != null) p.P_90 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P091", null);
            if (val != null) p.P_91 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P092", null);
            if (val != null) p.P_92 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P093", null);
            if (val != null) p.P_93 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P094", null);
            if (val != null) p.P_94 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P095", null);
            if (val != null) p.P_95 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P096", null);
            if (val != null) p.P_96 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P097", null);
            if (val != null) p.P_97 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P098", null);
            if (val != null) p.P_98 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P099", null);
            // P099 is the last key whose number needs a leading zero; it fills P_99, whose number
            // is one digit shorter than the key's.
            if (val != null) p.P_99 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P100", null);
            // From P100 on, the key number and the property number are spelled the same, so P100
            // fills P_100 with no padding difference.
            if (val != null) p.P_100 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P101", null);
            if (val != null) p.P_101 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P102", null);
            if (val != null) p.P_102 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P103", null);
            if (val != null) p.P_103 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P104", null);
            if (val != null) p.P_104 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P105", null);
            if (val != null) p.P_105 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P106", null);
            if (val != null) p.P_106 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P107", null);
            if (val != null) p.P_107 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P108", null);
            if (val != null) p.P_108 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P109", null);
            if (val != null) p.P_109 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P110", null);
            // No block reads the same key twice, and no two blocks write the same property. That
            // pairing is the only thing keeping every field from being written once and only once.
            if (val != null) p.P_110 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P111", null);
            if (val != null) p.P_111 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P112", null);
            if (val != null) p.P_112 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P113", null);
            if (val != null) p.P_113 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P114", null);
            if (val != null) p.P_114 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P115", null);
            if (val != null) p.P_115 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P116", null);
            if (val != null) p.P_116 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P117", null);
            if (val != null) p.P_117 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P118", null);
            if (val != null) p.P_118 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P119", null);
            if (val != null) p.P_119 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P120", null);
            if (val != null) p.P_120 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P121", null);
            if (val != null) p.P_121 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P122", null);
            if (val != null) p.P_122 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P123", null);
            if (val != null) p.P_123 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P124", null);
            if (val != null) p.P_124 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P125", null);
            if (val != null) p.P_125 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P126", null);
            if (val != null) p.P_126 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P127", null);
            if (val != null) p.P_127 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P128", null);
            if (val != null) p.P_128 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P129", null);
            if (val != null) p.P_129 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P130", null);
            // Nothing checks the size or sign of these amounts. Any value inside the int range,
            // negatives included, passes straight through to the text.
            if (val != null) p.P_130 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P131", null);
            if (val != null) p.P_131 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P132", null);
            if (val != null) p.P_132 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P133", null);
            if (val != null) p.P_133 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P134", null);
            if (val != null) p.P_134 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P135", null);
            if (val != null) p.P_135 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P136", null);
            if (val != null) p.P_136 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P137", null);
            if (val != null) p.P_137 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P138", null);
            if (val != null) p.P_138 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P139", null);
            if (val != null) p.P_139 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P140", null);
            // A read of exactly 2147483647 is the largest that succeeds, and it yields a ten-digit
            // text. No field in this run can produce more than ten digits plus an optional sign.
            if (val != null) p.P_140 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P141", null);
            if (val != null) p.P_141 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P142", null);
            if (val != null) p.P_142 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P143", null);
            if (val != null) p.P_143 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P144", null);
            if (val != null) p.P_144 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P145", null);
            if (val != null) p.P_145 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P146", null);
            if (val != null) p.P_146 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P147", null);
            if (val != null) p.P_147 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P148", null);
            if (val != null) p.P_148 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P149", null);
            if (val != null) p.P_149 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P150", null);
            // No property here is computed from another property. Each one depends solely on the
            // result of its own key's read.
            if (val != null) p.P_150 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P151", null);
            if (val != null) p.P_151 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P152", null);
            if (val != null) p.P_152 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P153", null);
            if (val != null) p.P_153 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P154", null);
            if (val != null) p.P_154 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P155", null);
            if (val != null) p.P_155 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P156", null);
            if (val != null) p.P_156 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P157", null);
            if (val != null) p.P_157 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P158", null);
            if (val != null) p.P_158 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P159", null);
            if (val != null) p.P_159 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P160", null);
            if (val != null) p.P_160 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P161", null);
            if (val != null) p.P_161 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P162", null);
            if (val != null) p.P_162 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P163", null);
            if (val != null) p.P_163 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P164", null);
            if (val != null) p.P_164 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P165", null);
            // This is the last text field of the first run. The next block starts a flagged
            // decimal run, and nothing in the code marks the change except the assignment shape,
            // which must match the property type.
            if (val != null) p.P_165 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P166", null);
            // From P166 the amount is stored as the decimal itself, with no truncation or rounding
            // here: 1234.567 stays 1234.567 and -0.5 stays -0.5. Each of P_166 to P_201 has its
            // Specified flag set after it, so a missing entry is marked as absent.
            if (val != null) p.P_166 = val.Value;
            // The flag comes from the same val as the guard above, so the stored amount and its
            // flag cannot disagree. Setting the flag from a separate read of the key could mark a
            // stored amount as absent, or the reverse.
            p.P_166Specified = val != null;

            val = GetValue<decimal?>("P167", null);
            // A read of 0 sets P_167 to 0 and raises its flag, so a reported zero stays visible.
            // Because an absent key leaves the amount untouched, only the flag separates a zero
            // amount from a missing one.
            if (val != null) p.P_167 = val.Value;
            // When the key is absent, the flag is set to false even if the object started with it
            // set. A flag in this run therefore never claims a value this method did not store.
            p.P_167Specified = val != null;

            val = GetValue<decimal?>("P168", null);
            if (val != null) p.P_168 = val.Value;
            p.P_168Specified = val != null;

            val = GetValue<decimal?>("P169", null);
            if (val != null) p.P_169 = val.Value;
            p.P_169Specified = val != null;

            val = GetValue<decimal?>("P170", null);
            if (val != null) p.P_170 = val.Value;
            p.P_170Specified = val != null;

            val = GetValue<decimal?>("P171", null);
            if (val != null) p.P_171 = val.Value;
            p.P_171Specified = val != null;

            val = GetValue<decimal?>("P172", null);
            if (val != null) p.P_172 = val.Value;
            p.P_172Specified = val != null;

            val = GetValue<decimal?>("P173", null);
            if (val != null) p.P_173 = val.Value;
            p.P_173Specified = val != null;

            val = GetValue<decimal?>("P174", null);
            if (val != null) p.P_174 = val.Value;
            p.P_174Specified = val != null;

            val = GetValue<decimal?>("P175", null);
            if (val != null) p.P_175 = val.Value;
            p.P_175Specified = val != null;

            val = GetValue<decimal?>("P176", null);
            if (val != null) p.P_176 = val.Value;
            // Negative amounts pass through with their full scale: -1200.50 stays -1200.50,
            // trailing zero included, because a decimal keeps the scale it carries and no
            // conversion is applied.
            p.P_176Specified = val != null;

            val = GetValue<decimal?>("P177", null);
            if (val != null) p.P_177 = val.Value;
            p.P_177Specified = val != null;

            val = GetValue<decimal?>("P178", null);
            if (val != null) p.P_178 = val.Value;
            p.P_178Specified = val != null;

            val = GetValue<decimal?>("P179", null);
            if (val != null) p.P_179 = val.Value;
            p.P_179Specified = val != null;

            val = GetValue<decimal?>("P180", null);
            if (val != null) p.P_180 = val.Value;
            p.P_180Specified = val != null;

            val = GetValue<decimal?>("P181", null);
            if (val != null) p.P_181 = val.Value;
            p.P_181Specified = val != null;

            val = GetValue<decimal?>("P182", null);
            if (val != null) p.P_182 = val.Value;
            p.P_182Specified = val != null;

            val = GetValue<decimal?>("P183", null);
            if (val != null) p.P_183 = val.Value;
            p.P_183Specified = val != null;

            val = GetValue<decimal?>("P184", null);
            if (val != null) p.P_184 = val.Value;
            p.P_184Specified = val != null;

            val = GetValue<decimal?>("P185", null);
            if (val != null) p.P_185 = val.Value;
            p.P_185Specified = val != null;

            val = GetValue<decimal?>("P186", null);
            if (val != null) p.P_186 = val.Value;
            p.P_186Specified = val != null;

            val = GetValue<decimal?>("P187", null);
            if (val != null) p.P_187 = val.Value;
            p.P_187Specified = val != null;

            val = GetValue<decimal?>("P188", null);
            if (val != null) p.P_188 = val.Value;
            p.P_188Specified = val != null;

            val = GetValue<decimal?>("P189", null);
            if (val != null) p.P_189 = val.Value;
            p.P_189Specified = val != null;

            val = GetValue<decimal?>("P190", null);
            if (val != null) p.P_190 = val.Value;
            p.P_190Specified = val != null;

            val = GetValue<decimal?>("P191", null);
            // Amounts beyond the int range raise no exception in this run, since no cast is
            // applied; 5000000000.25 is stored as it is.
            if (val != null) p.P_191 = val.Value;
            p.P_191Specified = val != null;

            val = GetValue<decimal?>("P192", null);
            if (val != null) p.P_192 = val.Value;
            p.P_192Specified = val != null;

            val = GetValue<decimal?>("P193", null);
            if (val != null) p.P_193 = val.Value;
            p.P_193Specified = val != null;

            val = GetValue<decimal?>("P194", null);
            if (val != null) p.P_194 = val.Value;
            p.P_194Specified = val != null;

            val = GetValue<decimal?>("P195", null);
            if (val != null) p.P_195 = val.Value;
            p.P_195Specified = val != null;

            val = GetValue<decimal?>("P196", null);
            if (val != null) p.P_196 = val.Value;
            p.P_196Specified = val != null;

            val = GetValue<decimal?>("P197", null);
            if (val != null) p.P_197 = val.Value;
            p.P_197Specified = val != null;

            val = GetValue<decimal?>("P198", null);
            if (val != null) p.P_198 = val.Value;
            p.P_198Specified = val != null;

            val = GetValue<decimal?>("P199", null);
            if (val != null) p.P_199 = val.Value;
            p.P_199Specified = val != null;

            val = GetValue<decimal?>("P200", null);
            if (val != null) p.P_200 = val.Value;
            p.P_200Specified = val != null;

            val = GetValue<decimal?>("P201", null);
            // This is the last amount of the first flagged run. Like the others, it is assigned
            // only inside the guard, so an absent P201 leaves P_201 at its starting value.
            if (val != null) p.P_201 = val.Value;
            p.P_201Specified = val != null;
            // P202 returns to whole-number text. Unlike the decimal run just ended, an amount
            // outside the int range throws again from here on.
            val = GetValue<decimal?>("P202", null);
            // From P202 to P429 the shape is the same as from P010 to P165; a read of 202.5 is
            // stored as "202".
            if (val != null) p.P_202 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P203", null);
            if (val != null) p.P_203 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P204", null);
            if (val != null) p.P_204 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P205", null);
            if (val != null) p.P_205 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P206", null);
            if (val != null) p.P_206 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P207", null);
            if (val != null) p.P_207 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P208", null);
            // A read such as 0.999 truncates to 0 and is stored as "0", so any amount strictly
            // between -1 and 1 collapses to the text "0".
            if (val != null) p.P_208 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P209", null);
            if (val != null) p.P_209 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P210", null);
            if (val != null) p.P_210 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P211", null);
            if (val != null) p.P_211 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P212", null);
            if (val != null) p.P_212 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P213", null);
            if (val != null) p.P_213 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P214", null);
            if (val != null) p.P_214 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P215", null);
            if (val != null) p.P_215 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P216", null);
            if (val != null) p.P_216 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P217", null);
            if (val != null) p.P_217 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P218", null);
            if (val != null) p.P_218 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P219", null);
            if (val != null) p.P_219 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P220", null);
            if (val != null) p.P_220 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P221", null);
            if (val != null) p.P_221 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P222", null);
            if (val != null) p.P_222 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P223", null);
            if (val != null) p.P_223 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P224", null);
            if (val != null) p.P_224 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P225", null);
            if (val != null) p.P_225 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P226", null);
            if (val != null) p.P_226 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P227", null);
            if (val != null) p.P_227 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P228", null);
            if (val != null) p.P_228 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P229", null);
            if (val != null) p.P_229 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P230", null);
            if (val != null) p.P_230 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P231", null);
            if (val != null) p.P_231 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P232", null);
            if (val != null) p.P_232 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P233", null);
            if (val != null) p.P_233 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P234", null);
            if (val != null) p.P_234 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P235", null);
            if (val != null) p.P_235 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P236", null);
            if (val != null) p.P_236 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P237", null);
            if (val != null) p.P_237 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P238", null);
            // Plain digits are the only output form here. int.ToString without a format never uses
            // a decimal point or exponent notation, so a read of 300000.0 stores "300000".
            if (val != null) p.P_238 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P239", null);
            if (val != null) p.P_239 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P240", null);
            if (val != null) p.P_240 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P241", null);
            if (val != null) p.P_241 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P242", null);
            if (val != null) p.P_242 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P243", null);
            if (val != null) p.P_243 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P244", null);
            if (val != null) p.P_244 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P245", null);
            if (val != null) p.P_245 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P246", null);
            if (val != null) p.P_246 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P247", null);
            if (val != null) p.P_247 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P248", null);
            if (val != null) p.P_248 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P249", null);
            if (val != null) p.P_249 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P250", null);
            if (val != null) p.P_250 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P251", null);
            if (val != null) p.P_251 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P252", null);
            if (val != null) p.P_252 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P253", null);
            if (val != null) p.P_253 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P254", null);
            if (val != null) p.P_254 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P255", null);
            if (val != null) p.P_255 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P256", null);
            if (val != null) p.P_256 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P257", null);
            if (val != null) p.P_257 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P258", null);
            if (val != null) p.P_258 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P259", null);
            if (val != null) p.P_259 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P260", null);
            if (val != null) p.P_260 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P261", null);
            if (val != null) p.P_261 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P262", null);
            if (val != null) p.P_262 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P263", null);
            if (val != null) p.P_263 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P264", null);
            if (val != null) p.P_264 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P265", null);
            if (val != null) p.P_265 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P266", null);
            if (val != null) p.P_266 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P267", null);
            if (val != null) p.P_267 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P268", null);
            if (val != null) p.P_268 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P269", null);
            if (val != null) p.P_269 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P270", null);
            if (val != null) p.P_270 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P271", null);
            if (val != null) p.P_271 = ((int)val.Value).ToString();

            // The key and property numbers move in lockstep through this run: each key's digits
            // equal the property suffix, so P272 fills P_272.
            val = GetValue<decimal?>("P272", null);
            if (val != null) p.P_272 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P273", null);
            if (val != null) p.P_273 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P274", null);
            if (val != null) p.P_274 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P275", null);
            if (val != null) p.P_275 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P276", null);
            if (val != null) p.P_276 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P277", null);
            if (val != null) p.P_277 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P278", null);
            if (val != null) p.P_278 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P279", null);
            if (val != null) p.P_279 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P280", null);
            if (val != null) p.P_280 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P281", null);
            if (val != null) p.P_281 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P282", null);
            if (val != null) p.P_282 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P283", null);
            if (val != null) p.P_283 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P284", null);
            if (val != null) p.P_284 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P285", null);
            if (val != null) p.P_285 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P286", null);
            if (val != null) p.P_286 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P287", null);
            if (val != null) p.P_287 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P288", null);
            if (val != null) p.P_288 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P289", null);
            if (val != null) p.P_289 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P290", null);
            if (val != null) p.P_290 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P291", null);
            if (val != null) p.P_291 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P292", null);
            if (val != null) p.P_292 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P293", null);
            if (val != null) p.P_293 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P294", null);
            if (val != null) p.P_294 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P295", null);
            if (val != null) p.P_295 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P296", null);
            if (val != null) p.P_296 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P297", null);
            if (val != null) p.P_297 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P298", null);
            if (val != null) p.P_298 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P299", null);
            if (val != null) p.P_299 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P300", null);
            if (val != null) p.P_300 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P301", null);
            if (val != null) p.P_301 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P302", null);
            if (val != null) p.P_302 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P303", null);
            if (val != null) p.P_303 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P304", null);
            if (val != null) p.P_304 = ((int)val.Value).ToString();

            // Whether P305 has a value does not affect any other block. Every later block reads
            // and tests its own key regardless of what happened here.
            val = GetValue<decimal?>("P305", null);
            if (val != null) p.P_305 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P306", null);
            if (val != null) p.P_306 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P307", null);
            if (val != null) p.P_307 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P308", null);
            if (val != null) p.P_308 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P309", null);
            if (val != null) p.P_309 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P310", null);
            if (val != null) p.P_310 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P311", null);
            if (val != null) p.P_311 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P312", null);
            if (val != null) p.P_312 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P313", null);
            if (val != null) p.P_313 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P314", null);
            if (val != null) p.P_314 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P315", null);
            if (val != null) p.P_315 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P316", null);
            if (val != null) p.P_316 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P317", null);
            if (val != null) p.P_317 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P318", null);
            if (val != null) p.P_318 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P319", null);
            if (val != null) p.P_319 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P320", null);
            if (val != null) p.P_320 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P321", null);
            if (val != null) p.P_321 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P322", null);
            if (val != null) p.P_322 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P323", null);
            if (val != null) p.P_323 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P324", null);
            if (val != null) p.P_324 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P325", null);
            if (val != null) p.P_325 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P326", null);
            if (val != null) p.P_326 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P327", null);
            if (val != null) p.P_327 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P328", null);
            if (val != null) p.P_328 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P329", null);
            if (val != null) p.P_329 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P330", null);
            if (val != null) p.P_330 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P331", null);
            if (val != null) p.P_331 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P332", null);
            if (val != null) p.P_332 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P333", null);
            if (val != null) p.P_333 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P334", null);
            if (val != null) p.P_334 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P335", null);
            if (val != null) p.P_335 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P336", null);
            if (val != null) p.P_336 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P337", null);
            if (val != null) p.P_337 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P338", null);
            // Values in this run are not summed, compared or checked against each other. Each text
            // property is a direct rendering of the whole-number part of its own key's value.
            if (val != null) p.P_338 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P339", null);
            if (val != null) p.P_339 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P340", null);
            if (val != null) p.P_340 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P341", null);
            if (val != null) p.P_341 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P342", null);
            if (val != null) p.P_342 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P343", null);
            if (val != null) p.P_343 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P344", null);
            if (val != null) p.P_344 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P345", null);
            if (val != null) p.P_345 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P346", null);
            if (val != null) p.P_346 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P347", null);
            if (val != null) p.P_347 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P348", null);
            if (val != null) p.P_348 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P349", null);
            if (val != null) p.P_349 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P350", null);
            if (val != null) p.P_350 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P351", null);
            if (val != null) p.P_351 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P352", null);
            if (val != null) p.P_352 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P353", null);
            if (val != null) p.P_353 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P354", null);
            if (val != null) p.P_354 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P355", null);
            if (val != null) p.P_355 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P356", null);
            if (val != null) p.P_356 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P357", null);
            if (val != null) p.P_357 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P358", null);
            if (val != null) p.P_358 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P359", null);
            if (val != null) p.P_359 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P360", null);
            if (val != null) p.P_360 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P361", null);
            if (val != null) p.P_361 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P362", null);
            if (val != null) p.P_362 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P363", null);
            if (val != null) p.P_363 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P364", null);
            if (val != null) p.P_364 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P365", null);
            if (val != null) p.P_365 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P366", null);
            if (val != null) p.P_366 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P367", null);
            if (val != null) p.P_367 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P368", null);
            if (val != null) p.P_368 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P369", null);
            if (val != null) p.P_369 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P370", null);
            if (val != null) p.P_370 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P371", null);
            if (val != null) p.P_371 = ((int)val.Value).ToString();

            // Each block here has three outcomes. No value leaves the property untouched, an
            // in-range value is written as text, and an out-of-range value throws from the cast on
            // the next line.
            val = GetValue<decimal?>("P372", null);
            if (val != null) p.P_372 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P373", null);
            if (val != null) p.P_373 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P374", null);
            if (val != null) p.P_374 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P375", null);
            if (val != null) p.P_375 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P376", null);
            if (val != null) p.P_376 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P377", null);
            if (val != null) p.P_377 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P378", null);
            if (val != null) p.P_378 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P379", null);
            if (val != null) p.P_379 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P380", null);
            if (val != null) p.P_380 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P381", null);
            if (val != null) p.P_381 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P382", null);
            if (val != null) p.P_382 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P383", null);
            if (val != null) p.P_383 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P384", null);
            if (val != null) p.P_384 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P385", null);
            if (val != null) p.P_385 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P386", null);
            if (val != null) p.P_386 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P387", null);
            if (val != null) p.P_387 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P388", null);
            if (val != null) p.P_388 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P389", null);
            if (val != null) p.P_389 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P390", null);
            if (val != null) p.P_390 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P391", null);
            if (val != null) p.P_391 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P392", null);
            if (val != null) p.P_392 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P393", null);
            if (val != null) p.P_393 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P394", null);
            if (val != null) p.P_394 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P395", null);
            if (val != null) p.P_395 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P396", null);
            if (val != null) p.P_396 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P397", null);
            if (val != null) p.P_397 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P398", null);
            if (val != null) p.P_398 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P399", null);
            if (val != null) p.P_399 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P400", null);
            if (val != null) p.P_400 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P401", null);
            if (val != null) p.P_401 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P402", null);
            if (val != null) p.P_402 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P403", null);
            if (val != null) p.P_403 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P404", null);
            if (val != null) p.P_404 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P405", null);
            if (val != null) p.P_405 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P406", null);
            if (val != null) p.P_406 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P407", null);
            if (val != null) p.P_407 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P408", null);
            if (val != null) p.P_408 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P409", null);
            if (val != null) p.P_409 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P410", null);
            if (val != null) p.P_410 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P411", null);
            if (val != null) p.P_411 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P412", null);
            if (val != null) p.P_412 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P413", null);
            if (val != null) p.P_413 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P414", null);
            if (val != null) p.P_414 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P415", null);
            if (val != null) p.P_415 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P416", null);
            if (val != null) p.P_416 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P417", null);
            if (val != null) p.P_417 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P418", null);
            if (val != null) p.P_418 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P419", null);
            if (val != null) p.P_419 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P420", null);
            if (val != null) p.P_420 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P421", null);
            if (val != null) p.P_421 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P422", null);
            if (val != null) p.P_422 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P423", null);
            if (val != null) p.P_423 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P424", null);
            if (val != null) p.P_424 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P425", null);
            if (val != null) p.P_425 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P426", null);
            if (val != null) p.P_426 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P427", null);
            if (val != null) p.P_427 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P428", null);
            if (val != null) p.P_428 = ((int)val.Value).ToString();

            // This is the last key of the long text run, read through the same shared decimal slot
            // as every field since P202.
            val = GetValue<decimal?>("P429", null);
            // After this block, the next twelve keep amounts as decimals. From P430 the cast and
            // its range failure no longer apply.
            if (val != null) p.P_429 = ((int)val.Value).ToString();

            // From P430 the amounts stay decimals, but this run writes no presence flag. A read of
            // 1234.567 is stored as 1234.567, and an absent key leaves the property at its
            // starting value.
            val = GetValue<decimal?>("P430", null);
            // Without a flag, a present 0 and an absent key look the same on the object whenever
            // the starting value is decimal's default of 0. Only the flagged runs keep those two
            // cases apart.
            if (val != null) p.P_430 = val.Value;

            val = GetValue<decimal?>("P431", null);
            if (val != null) p.P_431 = val.Value;

            val = GetValue<decimal?>("P432", null);
            if (val != null) p.P_432 = val.Value;

            val = GetValue<decimal?>("P433", null);
            if (val != null) p.P_433 = val.Value;

            val = GetValue<decimal?>("P434", null);
            if (val != null) p.P_434 = val.Value;

            // Each amount is taken at full precision; nothing here rounds to whole units or to two
            // places, so a read of 10.005 stays 10.005.
            val = GetValue<decimal?>("P435", null);
            if (val != null) p.P_435 = val.Value;

            val = GetValue<decimal?>("P436", null);
            if (val != null) p.P_436 = val.Value;

            val = GetValue<decimal?>("P437", null);
            if (val != null) p.P_437 = val.Value;

            val = GetValue<decimal?>("P438", null);
            if (val != null) p.P_438 = val.Value;

            val = GetValue<decimal?>("P439", null);
            if (val != null) p.P_439 = val.Value;

            val = GetValue<decimal?>("P440", null);
            if (val != null) p.P_440 = val.Value;

            val = GetValue<decimal?>("P441", null);
            // This is the last field of the flagless run. P442 next returns to truncated
            // whole-number text, so an amount past the int limits can throw again from that block
            // onward.
            if (val != null) p.P_441 = val.Value;

            // Whole-number text resumes for P442 to P453: a read of 88.6 becomes "88", and a read
            // of -3.2 becomes "-3".
            val = GetValue<decimal?>("P442", null);
            if (val != null) p.P_442 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P443", null);
            if (val != null) p.P_443 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P444", null);
            if (val != null) p.P_444 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P445", null);
            if (val != null) p.P_445 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P446", null);
            if (val != null) p.P_446 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P447", null);
            if (val != null) p.P_447 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P448", null);
            if (val != null) p.P_448 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P449", null);
            if (val != null) p.P_449 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P450", null);
            if (val != null) p.P_450 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P451", null);
            if (val != null) p.P_451 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P452", null);
            if (val != null) p.P_452 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P453", null);
            // This is the last text field of this short run. The following twelve blocks store
            // decimals as read and apply no cast that could throw on range.
            if (val != null) p.P_453 = ((int)val.Value).ToString();

            // P454 to P465 repeat the flagless decimal shape of P430 to P441: the amount is stored
            // as read, and absence leaves the starting value.
            val = GetValue<decimal?>("P454", null);
            if (val != null) p.P_454 = val.Value;

            val = GetValue<decimal?>("P455", null);
            if (val != null) p.P_455 = val.Value;

            val = GetValue<decimal?>("P456", null);
            if (val != null) p.P_456 = val.Value;

            val = GetValue<decimal?>("P457", null);
            if (val != null) p.P_457 = val.Value;

            val = GetValue<decimal?>("P458", null);
            if (val != null) p.P_458 = val.Value;

            val = GetValue<decimal?>("P459", null);
            if (val != null) p.P_459 = val.Value;

            val = GetValue<decimal?>("P460", null);
            if (val != null) p.P_460 = val.Value;

            val = GetValue<decimal?>("P461", null);
            if (val != null) p.P_461 = val.Value;

            val = GetValue<decimal?>("P462", null);
            if (val != null) p.P_462 = val.Value;

            val = GetValue<decimal?>("P463", null);
            if (val != null) p.P_463 = val.Value;

            val = GetValue<decimal?>("P464", null);
            if (val != null) p.P_464 = val.Value;

            val = GetValue<decimal?>("P465", null);
            // This is the last flagless amount. The next block switches from the decimal slot to
            // the integer slot for an option code.
            if (val != null) p.P_465 = val.Value;
            // P466 is the one option code in the method whose block writes no presence flag. When
            // the key is absent, the property simply keeps its starting value.
            s = GetValue<int?>("P466", null);
            // Codes from -128 to 127 arrive unchanged, so a read of 1 stores 1. As with P_7, the
            // guard keeps an absent value from reaching Value.
            if (s != null) p.P_466 = (sbyte)s.Value;

            // P467 starts the second flagged decimal run, built exactly like P166 to P201: store
            // the amount if present, then set the flag from the same read.
            val = GetValue<decimal?>("P467", null);
            if (val != null) p.P_467 = val.Value;
            // The flag is written on both outcomes, so after this line it matches this block's
            // read even if the object started with it set.
            p.P_467Specified = val != null;

            val = GetValue<decimal?>("P468", null);
            if (val != null) p.P_468 = val.Value;
            p.P_468Specified = val != null;

            val = GetValue<decimal?>("P469", null);
            if (val != null) p.P_469 = val.Value;
            p.P_469Specified = val != null;

            val = GetValue<decimal?>("P470", null);
            if (val != null) p.P_470 = val.Value;
            p.P_470Specified = val != null;

            val = GetValue<decimal?>("P471", null);
            if (val != null) p.P_471 = val.Value;
            p.P_471Specified = val != null;

            val = GetValue<decimal?>("P472", null);
            if (val != null) p.P_472 = val.Value;
            p.P_472Specified = val != null;

            val = GetValue<decimal?>("P473", null);
            if (val != null) p.P_473 = val.Value;
            p.P_473Specified = val != null;

            val = GetValue<decimal?>("P474", null);
            if (val != null) p.P_474 = val.Value;
            p.P_474Specified = val != null;

            val = GetValue<decimal?>("P475", null);
            if (val != null) p.P_475 = val.Value;
            p.P_475Specified = val != null;

            val = GetValue<decimal?>("P476", null);
            if (val != null) p.P_476 = val.Value;
            p.P_476Specified = val != null;

            val = GetValue<decimal?>("P477", null);
            if (val != null) p.P_477 = val.Value;
            p.P_477Specified = val != null;

            val = GetValue<decimal?>("P478", null);
            // A read of 0.01 stores 0.01 and raises the flag. No threshold drops small amounts, so
            // any present value, however small, is marked present.
            if (val != null) p.P_478 = val.Value;
            p.P_478Specified = val != null;

            val = GetValue<decimal?>("P479", null);
            if (val != null) p.P_479 = val.Value;
            p.P_479Specified = val != null;

            val = GetValue<decimal?>("P480", null);
            if (val != null) p.P_480 = val.Value;
            p.P_480Specified = val != null;

            val = GetValue<decimal?>("P481", null);
            if (val != null) p.P_481 = val.Value;
            p.P_481Specified = val != null;

            val = GetValue<decimal?>("P482", null);
            if (val != null) p.P_482 = val.Value;
            p.P_482Specified = val != null;

            val = GetValue<decimal?>("P483", null);
            if (val != null) p.P_483 = val.Value;
            p.P_483Specified = val != null;

            val = GetValue<decimal?>("P484", null);
            if (val != null) p.P_484 = val.Value;
            p.P_484Specified = val != null;

            val = GetValue<decimal?>("P485", null);
            if (val != null) p.P_485 = val.Value;
            p.P_485Specified = val != null;

            val = GetValue<decimal?>("P486", null);
            if (val != null) p.P_486 = val.Value;
            p.P_486Specified = val != null;

            val = GetValue<decimal?>("P487", null);
            if (val != null) p.P_487 = val.Value;
            p.P_487Specified = val != null;

            val = GetValue<decimal?>("P488", null);
            if (val != null) p.P_488 = val.Value;
            p.P_488Specified = val != null;

            val = GetValue<decimal?>("P489", null);
            if (val != null) p.P_489 = val.Value;
            p.P_489Specified = val != null;

            val = GetValue<decimal?>("P490", null);
            if (val != null) p.P_490 = val.Value;
            // This is the last flagged amount. The blocks that follow write text again, where
            // presence shows only in whether the text property was assigned.
            p.P_490Specified = val != null;

            // P491 to P502 are the final whole-number text fields. A read of 45.9 stores "45", and
            // a read above 2147483647 throws, ending the method before any of the closing option
            // codes are read.
            val = GetValue<decimal?>("P491", null);
            if (val != null) p.P_491 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P492", null);
            if (val != null) p.P_492 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P493", null);
            if (val != null) p.P_493 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P494", null);
            if (val != null) p.P_494 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P495", null);
            if (val != null) p.P_495 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P496", null);
            if (val != null) p.P_496 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P497", null);
            if (val != null) p.P_497 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P498", null);
            if (val != null) p.P_498 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P499", null);
            if (val != null) p.P_499 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P500", null);
            if (val != null) p.P_500 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P501", null);
            if (val != null) p.P_501 = ((int)val.Value).ToString();

            val = GetValue<decimal?>("P502", null);
            // This is the last text field; every block after it handles an option code through the
            // integer slot.
            if (val != null) p.P_502 = ((int)val.Value).ToString();

            // The twelve closing codes, P503 to P514, share one shape: read through the integer
            // slot, then store the code and raise its flag together inside the null check.
            s = GetValue<int?>("P503", null);
            // The braces keep the store and the flag in one branch, so a flag is raised only
            // alongside a stored code. Without them, only the first statement would stay
            // conditional, and the flag would be set on every path.
            if (s != null)
            {
                // A read of 3 stores 3; codes from -128 to 127 pass through the narrowing cast
                // unchanged.
                p.P_503 = (sbyte)s.Value;
                // The flag is only ever set to true here, never to false, so when the key is
                // absent it keeps whatever the object started with. P_7 differs, because false is
                // written for it explicitly.
                p.P_503Specified = true;
            }

            // This block has the same shape as P503. The key's three digits equal the property
            // suffix, so P504 fills P_504 and its flag.
            s = GetValue<int?>("P504", null);
            if (s != null)
            {
                p.P_504 = (sbyte)s.Value;
                p.P_504Specified = true;
            }

            s = GetValue<int?>("P505", null);
            if (s != null)
            {
                p.P_505 = (sbyte)s.Value;
                p.P_505Specified = true;
            }

            s = GetValue<int?>("P506", null);
            if (s != null)
            {
                p.P_506 = (sbyte)s.Value;
                p.P_506Specified = true;
            }

            s = GetValue<int?>("P507", null);
            if (s != null)
            {
                p.P_507 = (sbyte)s.Value;
                p.P_507Specified = true;
            }

            // The blocks are independent: an absent P508 leaves P_508 and its flag alone and does
            // not stop the later codes from being read.
            s = GetValue<int?>("P508", null);
            if (s != null)
            {
                p.P_508 = (sbyte)s.Value;
                p.P_508Specified = true;
            }

            s = GetValue<int?>("P509", null);
            if (s != null)
            {
                p.P_509 = (sbyte)s.Value;
                p.P_509Specified = true;
            }

            s = GetValue<int?>("P510", null);
            if (s != null)
            {
                p.P_510 = (sbyte)s.Value;
                p.P_510Specified = true;
            }

            s = GetValue<int?>("P511", null);
            if (s != null)
            {
                p.P_511 = (sbyte)s.Value;
                p.P_511Specified = true;
            }

            s = GetValue<int?>("P512", null);
            if (s != null)
            {
                p.P_512 = (sbyte)s.Value;
                p.P_512Specified = true;
            }

            s = GetValue<int?>("P513", null);
            if (s != null)
            {
                p.P_513 = (sbyte)s.Value;
                p.P_513Specified = true;
            }

            // This is the last key the method reads. Once its block finishes, every key the method
            // names, from P007 to P514, has been read exactly once, in ascending order.
            s = GetValue<int?>("P514", null);
            if (s != null)
            {
                p.P_514 = (sbyte)s.Value;
                // At this point the object holds every field whose key produced a value, and
                // starting values for the rest.
                p.P_514Specified = true;
            }

            // Returns the same object created at the top, not a copy. No check runs on it here, so
            // the fields are handed back exactly as they were converted.
            return p;
        }
    }
}
