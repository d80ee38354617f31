/*
 * Recomputes the summary positions of a declaration's detail section in place, reading its inputs
 * and writing the results back onto the same object. The text, flagged and nullable positions P_10
 * through P_429 form 35 groups of twelve, and the same slot of every group is added into twelve
 * column totals, P_430 to P_441. P_442 to P_453 are then subtracted from those totals to give
 * P_454 to P_465. Finally the optional P_467 to P_478 are subtracted to give P_479 to P_490. Every
 * input is read into a local before the first assignment, and each later stage uses the locals of
 * the stage before it rather than re-reading the object.
 */
using System;
using eDeklaracje.TaxDeclarationForms.Pit8AR_13;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace eDeklaracje.TaxDeclarationForms.Pit8AR_13 {

    internal partial class DeclarationConstructor {
        /// <summary>
        /// Rewrites the output positions from whatever input positions are present when it is
        /// called, so it has to run after the inputs are set. Nothing is returned; the caller sees
        /// the results on declaration.PozycjeSzczegolowe. No position it writes (P_430–P_441,
        /// P_454–P_465, P_479–P_490) is one it reads, so a second call with unchanged inputs stores
        /// the same results again.
        /// </summary>
        private void SumUpFields(Deklaracja declaration) {
		    // Every read and write goes through this one object, so the changes land on the
		    // caller's declaration and not on a copy; the local only shortens the hundreds of
		    // property accesses below.
		    var schemaPozycjeSzczegolowe = declaration.PozycjeSzczegolowe;
		    // Without a detail section there is nothing to total. The declaration is left as it
		    // is, no Specified flag is touched and no exception is raised.
		    if (schemaPozycjeSzczegolowe != null) {
			    // Text positions are converted by decimal.Parse, which follows the current
			    // culture's number format. A null string counts as zero, but an empty or
			    // non-numeric string throws FormatException. Every parse runs before the first
			    // assignment to the section, so such a throw leaves the declaration unmodified.
			    // P_10 opens the first group of twelve (P_10 to P_21) and is the first addend of
			    // P_430.
			    var P_10 = schemaPozycjeSzczegolowe.P_10 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_10) : 0;
			    var P_11 = schemaPozycjeSzczegolowe.P_11 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_11) : 0;
			    var P_12 = schemaPozycjeSzczegolowe.P_12 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_12) : 0;
			    var P_13 = schemaPozycjeSzczegolowe.P_13 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_13) : 0;
			    var P_14 = schemaPozycjeSzczegolowe.P_14 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_14) : 0;
			    var P_15 = schemaPozycjeSzczegolowe.P_15 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_15) : 0;
			    var P_16 = schemaPozycjeSzczegolowe.P_16 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_16) : 0;
			    var P_17 = schemaPozycjeSzczegolowe.P_17 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_17) : 0;
			    var P_18 = schemaPozycjeSzczegolowe.P_18 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_18) : 0;
			    var P_19 = schemaPozycjeSzczegolowe.P_19 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_19) : 0;
			    var P_20 = schemaPozycjeSzczegolowe.P_20 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_20) : 0;
			    var P_21 = schemaPozycjeSzczegolowe.P_21 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_21) : 0;
			    // P_22 to P_33 form the second group. Each lies twelve positions after its
			    // counterpart in the first group, so P_22 joins P_10 in P_430 and P_33 joins P_21
			    // in P_441.
			    var P_22 = schemaPozycjeSzczegolowe.P_22 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_22) : 0;
			    var P_23 = schemaPozycjeSzczegolowe.P_23 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_23) : 0;
			    var P_24 = schemaPozycjeSzczegolowe.P_24 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_24) : 0;
			    var P_25 = schemaPozycjeSzczegolowe.P_25 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_25) : 0;
			    var P_26 = schemaPozycjeSzczegolowe.P_26 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_26) : 0;
			    var P_27 = schemaPozycjeSzczegolowe.P_27 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_27) : 0;
			    var P_28 = schemaPozycjeSzczegolowe.P_28 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_28) : 0;
			    var P_29 = schemaPozycjeSzczegolowe.P_29 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_29) : 0;
			    var P_30 = schemaPozycjeSzczegolowe.P_30 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_30) : 0;
			    var P_31 = schemaPozycjeSzczegolowe.P_31 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_31) : 0;
			    var P_32 = schemaPozycjeSzczegolowe.P_32 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_32) : 0;
			    var P_33 = schemaPozycjeSzczegolowe.P_33 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_33) : 0;
			    // Third group, P_34 to P_45. A position's column is (n − 10) mod 12. For P_34 that
			    // is 24 mod 12 = 0, which gives P_430; for P_45 it is 35 mod 12 = 11, which gives
			    // P_441.
			    var P_34 = schemaPozycjeSzczegolowe.P_34 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_34) : 0;
			    var P_35 = schemaPozycjeSzczegolowe.P_35 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_35) : 0;
			    var P_36 = schemaPozycjeSzczegolowe.P_36 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_36) : 0;
			    var P_37 = schemaPozycjeSzczegolowe.P_37 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_37) : 0;
			    var P_38 = schemaPozycjeSzczegolowe.P_38 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_38) : 0;
			    var P_39 = schemaPozycjeSzczegolowe.P_39 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_39) : 0;
			    var P_40 = schemaPozycjeSzczegolowe.P_40 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_40) : 0;
			    var P_41 = schemaPozycjeSzczegolowe.P_41 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_41) : 0;
			    var P_42 = schemaPozycjeSzczegolowe.P_42 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_42) : 0;
			    var P_43 = schemaPozycjeSzczegolowe.P_43 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_43) : 0;
			    var P_44 = schemaPozycjeSzczegolowe.P_44 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_44) : 0;
			    var P_45 = schemaPozycjeSzczegolowe.P_45 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_45) : 0;
			    // Fourth group, P_46 to P_57. P_46 is added into P_430, P_47 into P_431, and so on
			    // up to P_57 into P_441.
			    var P_46 = schemaPozycjeSzczegolowe.P_46 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_46) : 0;
			    var P_47 = schemaPozycjeSzczegolowe.P_47 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_47) : 0;
			    var P_48 = schemaPozycjeSzczegolowe.P_48 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_48) : 0;
			    var P_49 = schemaPozycjeSzczegolowe.P_49 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_49) : 0;
			    var P_50 = schemaPozycjeSzczegolowe.P_50 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_50) : 0;
			    var P_51 = schemaPozycjeSzczegolowe.P_51 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_51) : 0;
			    var P_52 = schemaPozycjeSzczegolowe.P_52 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_52) : 0;
			    var P_53 = schemaPozycjeSzczegolowe.P_53 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_53) : 0;
			    var P_54 = schemaPozycjeSzczegolowe.P_54 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_54) : 0;
			    var P_55 = schemaPozycjeSzczegolowe.P_55 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_55) : 0;
			    var P_56 = schemaPozycjeSzczegolowe.P_56 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_56) : 0;
			    var P_57 = schemaPozycjeSzczegolowe.P_57 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_57) : 0;
			    // Fifth group, P_58 to P_69. A group whose twelve strings are all null adds zero
			    // to every column total and so changes no result.
			    var P_58 = schemaPozycjeSzczegolowe.P_58 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_58) : 0;
			    var P_59 = schemaPozycjeSzczegolowe.P_59 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_59) : 0;
			    var P_60 = schemaPozycjeSzczegolowe.P_60 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_60) : 0;
			    var P_61 = schemaPozycjeSzczegolowe.P_61 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_61) : 0;
			    var P_62 = schemaPozycjeSzczegolowe.P_62 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_62) : 0;
			    var P_63 = schemaPozycjeSzczegolowe.P_63 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_63) : 0;
			    var P_64 = schemaPozycjeSzczegolowe.P_64 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_64) : 0;
			    var P_65 = schemaPozycjeSzczegolowe.P_65 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_65) : 0;
			    var P_66 = schemaPozycjeSzczegolowe.P_66 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_66) : 0;
			    var P_67 = schemaPozycjeSzczegolowe.P_67 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_67) : 0;
			    var P_68 = schemaPozycjeSzczegolowe.P_68 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_68) : 0;
			    var P_69 = schemaPozycjeSzczegolowe.P_69 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_69) : 0;
			    // Sixth group, P_70 to P_81; P_70 feeds P_430 and P_81 feeds P_441. Negative text
			    // such as "-5" parses to a negative decimal and lowers its column sum before that
			    // sum is floored at zero.
			    var P_70 = schemaPozycjeSzczegolowe.P_70 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_70) : 0;
			    var P_71 = schemaPozycjeSzczegolowe.P_71 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_71) : 0;
			    var P_72 = schemaPozycjeSzczegolowe.P_72 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_72) : 0;
			    var P_73 = schemaPozycjeSzczegolowe.P_73 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_73) : 0;
			    var P_74 = schemaPozycjeSzczegolowe.P_74 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_74) : 0;
			    var P_75 = schemaPozycjeSzczegolowe.P_75 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_75) : 0;
			    var P_76 = schemaPozycjeSzczegolowe.P_76 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_76) : 0;
			    var P_77 = schemaPozycjeSzczegolowe.P_77 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_77) : 0;
			    var P_78 = schemaPozycjeSzczegolowe.P_78 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_78) : 0;
			    var P_79 = schemaPozycjeSzczegolowe.P_79 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_79) : 0;
			    var P_80 = schemaPozycjeSzczegolowe.P_80 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_80) : 0;
			    var P_81 = schemaPozycjeSzczegolowe.P_81 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_81) : 0;
			    // Seventh group, P_82 to P_93. By (n − 10) mod 12, P_82 goes to column 0 (P_430)
			    // and P_93 goes to column 11 (P_441).
			    var P_82 = schemaPozycjeSzczegolowe.P_82 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_82) : 0;
			    var P_83 = schemaPozycjeSzczegolowe.P_83 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_83) : 0;
			    var P_84 = schemaPozycjeSzczegolowe.P_84 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_84) : 0;
			    var P_85 = schemaPozycjeSzczegolowe.P_85 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_85) : 0;
			    var P_86 = schemaPozycjeSzczegolowe.P_86 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_86) : 0;
			    var P_87 = schemaPozycjeSzczegolowe.P_87 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_87) : 0;
			    var P_88 = schemaPozycjeSzczegolowe.P_88 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_88) : 0;
			    var P_89 = schemaPozycjeSzczegolowe.P_89 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_89) : 0;
			    var P_90 = schemaPozycjeSzczegolowe.P_90 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_90) : 0;
			    var P_91 = schemaPozycjeSzczegolowe.P_91 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_91) : 0;
			    var P_92 = schemaPozycjeSzczegolowe.P_92 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_92) : 0;
			    var P_93 = schemaPozycjeSzczegolowe.P_93 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_93) : 0;
			    // Eighth group, P_94 to P_105. A position becomes part of a total only by
			    // appearing in one of the column sums below; parsing it here is not enough.
			    var P_94 = schemaPozycjeSzczegolowe.P_94 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_94) : 0;
			    var P_95 = schemaPozycjeSzczegolowe.P_95 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_95) : 0;
			    var P_96 = schemaPozycjeSzczegolowe.P_96 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_96) : 0;
			    var P_97 = schemaPozycjeSzczegolowe.P_97 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_97) : 0;
			    var P_98 = schemaPozycjeSzczegolowe.P_98 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_98) : 0;
			    var P_99 = schemaPozycjeSzczegolowe.P_99 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_99) : 0;
			    var P_100 = schemaPozycjeSzczegolowe.P_100 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_100) : 0;
			    var P_101 = schemaPozycjeSzczegolowe.P_101 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_101) : 0;
			    var P_102 = schemaPozycjeSzczegolowe.P_102 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_102) : 0;
			    var P_103 = schemaPozycjeSzczegolowe.P_103 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_103) : 0;
			    var P_104 = schemaPozycjeSzczegolowe.P_104 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_104) : 0;
			    var P_105 = schemaPozycjeSzczegolowe.P_105 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_105) : 0;
			    // Ninth group, P_106 to P_117. P_106 belongs to P_430's sum and P_117 to P_441's,
			    // keeping the twelve-position stride.
			    var P_106 = schemaPozycjeSzczegolowe.P_106 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_106) : 0;
			    var P_107 = schemaPozycjeSzczegolowe.P_107 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_107) : 0;
			    var P_108 = schemaPozycjeSzczegolowe.P_108 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_108) : 0;
			    var P_109 = schemaPozycjeSzczegolowe.P_109 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_109) : 0;
			    var P_110 = schemaPozycjeSzczegolowe.P_110 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_110) : 0;
			    var P_111 = schemaPozycjeSzczegolowe.P_111 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_111) : 0;
			    var P_112 = schemaPozycjeSzczegolowe.P_112 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_112) : 0;
			    var P_113 = schemaPozycjeSzczegolowe.P_113 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_113) : 0;
			    var P_114 = schemaPozycjeSzczegolowe.P_114 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_114) : 0;
			    var P_115 = schemaPozycjeSzczegolowe.P_115 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_115) : 0;
			    var P_116 = schemaPozycjeSzczegolowe.P_116 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_116) : 0;
			    var P_117 = schemaPozycjeSzczegolowe.P_117 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_117) : 0;
			    // Tenth group, P_118 to P_129. For P_129, (129 − 10) mod 12 = 119 mod 12 = 11, so
			    // it is added into P_441.
			    var P_118 = schemaPozycjeSzczegolowe.P_118 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_118) : 0;
			    var P_119 = schemaPozycjeSzczegolowe.P_119 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_119) : 0;
			    var P_120 = schemaPozycjeSzczegolowe.P_120 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_120) : 0;
			    var P_121 = schemaPozycjeSzczegolowe.P_121 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_121) : 0;
			    var P_122 = schemaPozycjeSzczegolowe.P_122 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_122) : 0;
			    var P_123 = schemaPozycjeSzczegolowe.P_123 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_123) : 0;
			    var P_124 = schemaPozycjeSzczegolowe.P_124 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_124) : 0;
			    var P_125 = schemaPozycjeSzczegolowe.P_125 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_125) : 0;
			    var P_126 = schemaPozycjeSzczegolowe.P_126 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_126) : 0;
			    var P_127 = schemaPozycjeSzczegolowe.P_127 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_127) : 0;
			    var P_128 = schemaPozycjeSzczegolowe.P_128 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_128) : 0;
			    var P_129 = schemaPozycjeSzczegolowe.P_129 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_129) : 0;
			    // Eleventh group, P_130 to P_141, which feeds P_430 through P_441 in order.
			    var P_130 = schemaPozycjeSzczegolowe.P_130 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_130) : 0;
			    var P_131 = schemaPozycjeSzczegolowe.P_131 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_131) : 0;
			    var P_132 = schemaPozycjeSzczegolowe.P_132 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_132) : 0;
			    var P_133 = schemaPozycjeSzczegolowe.P_133 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_133) : 0;
			    var P_134 = schemaPozycjeSzczegolowe.P_134 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_134) : 0;
			    var P_135 = schemaPozycjeSzczegolowe.P_135 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_135) : 0;
			    var P_136 = schemaPozycjeSzczegolowe.P_136 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_136) : 0;
			    var P_137 = schemaPozycjeSzczegolowe.P_137 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_137) : 0;
			    var P_138 = schemaPozycjeSzczegolowe.P_138 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_138) : 0;
			    var P_139 = schemaPozycjeSzczegolowe.P_139 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_139) : 0;
			    var P_140 = schemaPozycjeSzczegolowe.P_140 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_140) : 0;
			    var P_141 = schemaPozycjeSzczegolowe.P_141 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_141) : 0;
			    // Twelfth group, P_142 to P_153. P_142 is an addend of P_430 and P_153 an addend
			    // of P_441.
			    var P_142 = schemaPozycjeSzczegolowe.P_142 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_142) : 0;
			    var P_143 = schemaPozycjeSzczegolowe.P_143 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_143) : 0;
			    var P_144 = schemaPozycjeSzczegolowe.P_144 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_144) : 0;
			    var P_145 = schemaPozycjeSzczegolowe.P_145 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_145) : 0;
			    var P_146 = schemaPozycjeSzczegolowe.P_146 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_146) : 0;
			    var P_147 = schemaPozycjeSzczegolowe.P_147 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_147) : 0;
			    var P_148 = schemaPozycjeSzczegolowe.P_148 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_148) : 0;
			    var P_149 = schemaPozycjeSzczegolowe.P_149 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_149) : 0;
			    var P_150 = schemaPozycjeSzczegolowe.P_150 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_150) : 0;
			    var P_151 = schemaPozycjeSzczegolowe.P_151 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_151) : 0;
			    var P_152 = schemaPozycjeSzczegolowe.P_152 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_152) : 0;
			    var P_153 = schemaPozycjeSzczegolowe.P_153 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_153) : 0;
			    // Thirteenth group, P_154 to P_165, the last text positions before the flagged
			    // block. P_165 is added into P_441.
			    var P_154 = schemaPozycjeSzczegolowe.P_154 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_154) : 0;
			    var P_155 = schemaPozycjeSzczegolowe.P_155 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_155) : 0;
			    var P_156 = schemaPozycjeSzczegolowe.P_156 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_156) : 0;
			    var P_157 = schemaPozycjeSzczegolowe.P_157 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_157) : 0;
			    var P_158 = schemaPozycjeSzczegolowe.P_158 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_158) : 0;
			    var P_159 = schemaPozycjeSzczegolowe.P_159 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_159) : 0;
			    var P_160 = schemaPozycjeSzczegolowe.P_160 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_160) : 0;
			    var P_161 = schemaPozycjeSzczegolowe.P_161 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_161) : 0;
			    var P_162 = schemaPozycjeSzczegolowe.P_162 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_162) : 0;
			    var P_163 = schemaPozycjeSzczegolowe.P_163 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_163) : 0;
			    var P_164 = schemaPozycjeSzczegolowe.P_164 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_164) : 0;
			    var P_165 = schemaPozycjeSzczegolowe.P_165 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_165) : 0;
			    // Groups fourteen to sixteen (P_166 to P_201) are not text. Each value is taken
			    // only when its Specified flag is set, and otherwise counts as zero, so a value
			    // left in a property whose flag is cleared is ignored. These lines cannot throw.
			    // P_166 is the column-0 addend of this group.
			    var P_166 = schemaPozycjeSzczegolowe.P_166Specified ? schemaPozycjeSzczegolowe.P_166 : 0;
			    var P_167 = schemaPozycjeSzczegolowe.P_167Specified ? schemaPozycjeSzczegolowe.P_167 : 0;
			    var P_168 = schemaPozycjeSzczegolowe.P_168Specified ? schemaPozycjeSzczegolowe.P_168 : 0;
			    var P_169 = schemaPozycjeSzczegolowe.P_169Specified ? schemaPozycjeSzczegolowe.P_169 : 0;
			    var P_170 = schemaPozycjeSzczegolowe.P_170Specified ? schemaPozycjeSzczegolowe.P_170 : 0;
			    var P_171 = schemaPozycjeSzczegolowe.P_171Specified ? schemaPozycjeSzczegolowe.P_171 : 0;
			    var P_172 = schemaPozycjeSzczegolowe.P_172Specified ? schemaPozycjeSzczegolowe.P_172 : 0;
			    var P_173 = schemaPozycjeSzczegolowe.P_173Specified ? schemaPozycjeSzczegolowe.P_173 : 0;
			    var P_174 = schemaPozycjeSzczegolowe.P_174Specified ? schemaPozycjeSzczegolowe.P_174 : 0;
			    var P_175 = schemaPozycjeSzczegolowe.P_175Specified ? schemaPozycjeSzczegolowe.P_175 : 0;
			    var P_176 = schemaPozycjeSzczegolowe.P_176Specified ? schemaPozycjeSzczegolowe.P_176 : 0;
			    var P_177 = schemaPozycjeSzczegolowe.P_177Specified ? schemaPozycjeSzczegolowe.P_177 : 0;
			    // Fifteenth group, P_178 to P_189, still flagged. P_178 adds into P_430 and P_189
			    // into P_441, each counting zero while its flag is unset.
			    var P_178 = schemaPozycjeSzczegolowe.P_178Specified ? schemaPozycjeSzczegolowe.P_178 : 0;
			    var P_179 = schemaPozycjeSzczegolowe.P_179Specified ? schemaPozycjeSzczegolowe.P_179 : 0;
			    var P_180 = schemaPozycjeSzczegolowe.P_180Specified ? schemaPozycjeSzczegolowe.P_180 : 0;
			    var P_181 = schemaPozycjeSzczegolowe.P_181Specified ? schemaPozycjeSzczegolowe.P_181 : 0;
			    var P_182 = schemaPozycjeSzczegolowe.P_182Specified ? schemaPozycjeSzczegolowe.P_182 : 0;
			    var P_183 = schemaPozycjeSzczegolowe.P_183Specified ? schemaPozycjeSzczegolowe.P_183 : 0;
			    var P_184 = schemaPozycjeSzczegolowe.P_184Specified ? schemaPozycjeSzczegolowe.P_184 : 0;
			    var P_185 = schemaPozycjeSzczegolowe.P_185Specified ? schemaPozycjeSzczegolowe.P_185 : 0;
			    var P_186 = schemaPozycjeSzczegolowe.P_186Specified ? schemaPozycjeSzczegolowe.P_186 : 0;
			    var P_187 = schemaPozycjeSzczegolowe.P_187Specified ? schemaPozycjeSzczegolowe.P_187 : 0;
			    var P_188 = schemaPozycjeSzczegolowe.P_188Specified ? schemaPozycjeSzczegolowe.P_188 : 0;
			    var P_189 = schemaPozycjeSzczegolowe.P_189Specified ? schemaPozycjeSzczegolowe.P_189 : 0;
			    // Sixteenth group, P_190 to P_201, the last flagged one. P_190 goes to P_430 and
			    // P_201 to P_441.
			    var P_190 = schemaPozycjeSzczegolowe.P_190Specified ? schemaPozycjeSzczegolowe.P_190 : 0;
			    var P_191 = schemaPozycjeSzczegolowe.P_191Specified ? schemaPozycjeSzczegolowe.P_191 : 0;
			    var P_192 = schemaPozycjeSzczegolowe.P_192Specified ? schemaPozycjeSzczegolowe.P_192 : 0;
			    var P_193 = schemaPozycjeSzczegolowe.P_193Specified ? schemaPozycjeSzczegolowe.P_193 : 0;
			    var P_194 = schemaPozycjeSzczegolowe.P_194Specified ? schemaPozycjeSzczegolowe.P_194 : 0;
			    var P_195 = schemaPozycjeSzczegolowe.P_195Specified ? schemaPozycjeSzczegolowe.P_195 : 0;
			    var P_196 = schemaPozycjeSzczegolowe.P_196Specified ? schemaPozycjeSzczegolowe.P_196 : 0;
			    var P_197 = schemaPozycjeSzczegolowe.P_197Specified ? schemaPozycjeSzczegolowe.P_197 : 0;
			    var P_198 = schemaPozycjeSzczegolowe.P_198Specified ? schemaPozycjeSzczegolowe.P_198 : 0;
			    var P_199 = schemaPozycjeSzczegolowe.P_199Specified ? schemaPozycjeSzczegolowe.P_199 : 0;
			    var P_200 = schemaPozycjeSzczegolowe.P_200Specified ? schemaPozycjeSzczegolowe.P_200 : 0;
			    var P_201 = schemaPozycjeSzczegolowe.P_201Specified ? schemaPozycjeSzczegolowe.P_201 : 0;
			    // Seventeenth group, P_202 to P_213, where text parsing resumes with the same
			    // rules: null means zero and bad text throws FormatException. P_202 feeds P_430.
			    var P_202 = schemaPozycjeSzczegolowe.P_202 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_202) : 0;
			    var P_203 = schemaPozycjeSzczegolowe.P_203 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_203) : 0;
			    var P_204 = schemaPozycjeSzczegolowe.P_204 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_204) : 0;
			    var P_205 = schemaPozycjeSzczegolowe.P_205 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_205) : 0;
			    var P_206 = schemaPozycjeSzczegolowe.P_206 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_206) : 0;
			    var P_207 = schemaPozycjeSzczegolowe.P_207 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_207) : 0;
			    var P_208 = schemaPozycjeSzczegolowe.P_208 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_208) : 0;
			    var P_209 = schemaPozycjeSzczegolowe.P_209 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_209) : 0;
			    var P_210 = schemaPozycjeSzczegolowe.P_210 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_210) : 0;
			    var P_211 = schemaPozycjeSzczegolowe.P_211 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_211) : 0;
			    var P_212 = schemaPozycjeSzczegolowe.P_212 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_212) : 0;
			    var P_213 = schemaPozycjeSzczegolowe.P_213 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_213) : 0;
			    // Eighteenth group, P_214 to P_225. Since (214 − 10) = 204 is a multiple of 12,
			    // P_214 goes to P_430, and P_225 goes to P_441.
			    var P_214 = schemaPozycjeSzczegolowe.P_214 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_214) : 0;
			    var P_215 = schemaPozycjeSzczegolowe.P_215 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_215) : 0;
			    var P_216 = schemaPozycjeSzczegolowe.P_216 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_216) : 0;
			    var P_217 = schemaPozycjeSzczegolowe.P_217 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_217) : 0;
			    var P_218 = schemaPozycjeSzczegolowe.P_218 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_218) : 0;
			    var P_219 = schemaPozycjeSzczegolowe.P_219 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_219) : 0;
			    var P_220 = schemaPozycjeSzczegolowe.P_220 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_220) : 0;
			    var P_221 = schemaPozycjeSzczegolowe.P_221 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_221) : 0;
			    var P_222 = schemaPozycjeSzczegolowe.P_222 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_222) : 0;
			    var P_223 = schemaPozycjeSzczegolowe.P_223 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_223) : 0;
			    var P_224 = schemaPozycjeSzczegolowe.P_224 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_224) : 0;
			    var P_225 = schemaPozycjeSzczegolowe.P_225 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_225) : 0;
			    // Nineteenth group, P_226 to P_237, with the column order unchanged: P_226 into
			    // P_430 through P_237 into P_441.
			    var P_226 = schemaPozycjeSzczegolowe.P_226 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_226) : 0;
			    var P_227 = schemaPozycjeSzczegolowe.P_227 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_227) : 0;
			    var P_228 = schemaPozycjeSzczegolowe.P_228 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_228) : 0;
			    var P_229 = schemaPozycjeSzczegolowe.P_229 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_229) : 0;
			    var P_230 = schemaPozycjeSzczegolowe.P_230 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_230) : 0;
			    var P_231 = schemaPozycjeSzczegolowe.P_231 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_231) : 0;
			    var P_232 = schemaPozycjeSzczegolowe.P_232 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_232) : 0;
			    var P_233 = schemaPozycjeSzczegolowe.P_233 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_233) : 0;
			    var P_234 = schemaPozycjeSzczegolowe.P_234 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_234) : 0;
			    var P_235 = schemaPozycjeSzczegolowe.P_235 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_235) : 0;
			    var P_236 = schemaPozycjeSzczegolowe.P_236 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_236) : 0;
			    var P_237 = schemaPozycjeSzczegolowe.P_237 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_237) : 0;
			    // Twentieth group, P_238 to P_249. Each position is added exactly once, into the
			    // column total that matches its slot in the group.
			    var P_238 = schemaPozycjeSzczegolowe.P_238 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_238) : 0;
			    var P_239 = schemaPozycjeSzczegolowe.P_239 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_239) : 0;
			    var P_240 = schemaPozycjeSzczegolowe.P_240 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_240) : 0;
			    var P_241 = schemaPozycjeSzczegolowe.P_241 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_241) : 0;
			    var P_242 = schemaPozycjeSzczegolowe.P_242 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_242) : 0;
			    var P_243 = schemaPozycjeSzczegolowe.P_243 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_243) : 0;
			    var P_244 = schemaPozycjeSzczegolowe.P_244 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_244) : 0;
			    var P_245 = schemaPozycjeSzczegolowe.P_245 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_245) : 0;
			    var P_246 = schemaPozycjeSzczegolowe.P_246 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_246) : 0;
			    var P_247 = schemaPozycjeSzczegolowe.P_247 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_247) : 0;
			    var P_248 = schemaPozycjeSzczegolowe.P_248 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_248) : 0;
			    var P_249 = schemaPozycjeSzczegolowe.P_249 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_249) : 0;
			    // Twenty-first group, P_250 to P_261; P_250 is a P_430 addend and P_261 a P_441
			    // addend.
			    var P_250 = schemaPozycjeSzczegolowe.P_250 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_250) : 0;
			    var P_251 = schemaPozycjeSzczegolowe.P_251 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_251) : 0;
			    var P_252 = schemaPozycjeSzczegolowe.P_252 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_252) : 0;
			    var P_253 = schemaPozycjeSzczegolowe.P_253 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_253) : 0;
			    var P_254 = schemaPozycjeSzczegolowe.P_254 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_254) : 0;
			    var P_255 = schemaPozycjeSzczegolowe.P_255 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_255) : 0;
			    var P_256 = schemaPozycjeSzczegolowe.P_256 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_256) : 0;
			    var P_257 = schemaPozycjeSzczegolowe.P_257 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_257) : 0;
			    var P_258 = schemaPozycjeSzczegolowe.P_258 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_258) : 0;
			    var P_259 = schemaPozycjeSzczegolowe.P_259 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_259) : 0;
			    var P_260 = schemaPozycjeSzczegolowe.P_260 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_260) : 0;
			    var P_261 = schemaPozycjeSzczegolowe.P_261 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_261) : 0;
			    // Twenty-second group, P_262 to P_273. For example, P_262 = "300" and P_274 =
			    // "200" with every other column-0 position null give P_430 = 500.
			    var P_262 = schemaPozycjeSzczegolowe.P_262 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_262) : 0;
			    var P_263 = schemaPozycjeSzczegolowe.P_263 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_263) : 0;
			    var P_264 = schemaPozycjeSzczegolowe.P_264 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_264) : 0;
			    var P_265 = schemaPozycjeSzczegolowe.P_265 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_265) : 0;
			    var P_266 = schemaPozycjeSzczegolowe.P_266 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_266) : 0;
			    var P_267 = schemaPozycjeSzczegolowe.P_267 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_267) : 0;
			    var P_268 = schemaPozycjeSzczegolowe.P_268 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_268) : 0;
			    var P_269 = schemaPozycjeSzczegolowe.P_269 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_269) : 0;
			    var P_270 = schemaPozycjeSzczegolowe.P_270 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_270) : 0;
			    var P_271 = schemaPozycjeSzczegolowe.P_271 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_271) : 0;
			    var P_272 = schemaPozycjeSzczegolowe.P_272 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_272) : 0;
			    var P_273 = schemaPozycjeSzczegolowe.P_273 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_273) : 0;
			    // Twenty-third group, P_274 to P_285. P_274 falls in column 0 because 274 − 10 =
			    // 264 is a multiple of 12.
			    var P_274 = schemaPozycjeSzczegolowe.P_274 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_274) : 0;
			    var P_275 = schemaPozycjeSzczegolowe.P_275 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_275) : 0;
			    var P_276 = schemaPozycjeSzczegolowe.P_276 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_276) : 0;
			    var P_277 = schemaPozycjeSzczegolowe.P_277 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_277) : 0;
			    var P_278 = schemaPozycjeSzczegolowe.P_278 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_278) : 0;
			    var P_279 = schemaPozycjeSzczegolowe.P_279 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_279) : 0;
			    var P_280 = schemaPozycjeSzczegolowe.P_280 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_280) : 0;
			    var P_281 = schemaPozycjeSzczegolowe.P_281 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_281) : 0;
			    var P_282 = schemaPozycjeSzczegolowe.P_282 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_282) : 0;
			    var P_283 = schemaPozycjeSzczegolowe.P_283 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_283) : 0;
			    var P_284 = schemaPozycjeSzczegolowe.P_284 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_284) : 0;
			    var P_285 = schemaPozycjeSzczegolowe.P_285 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_285) : 0;
			    // Twenty-fourth group, P_286 to P_297, feeding P_430 to P_441 in order.
			    var P_286 = schemaPozycjeSzczegolowe.P_286 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_286) : 0;
			    var P_287 = schemaPozycjeSzczegolowe.P_287 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_287) : 0;
			    var P_288 = schemaPozycjeSzczegolowe.P_288 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_288) : 0;
			    var P_289 = schemaPozycjeSzczegolowe.P_289 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_289) : 0;
			    var P_290 = schemaPozycjeSzczegolowe.P_290 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_290) : 0;
			    var P_291 = schemaPozycjeSzczegolowe.P_291 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_291) : 0;
			    var P_292 = schemaPozycjeSzczegolowe.P_292 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_292) : 0;
			    var P_293 = schemaPozycjeSzczegolowe.P_293 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_293) : 0;
			    var P_294 = schemaPozycjeSzczegolowe.P_294 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_294) : 0;
			    var P_295 = schemaPozycjeSzczegolowe.P_295 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_295) : 0;
			    var P_296 = schemaPozycjeSzczegolowe.P_296 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_296) : 0;
			    var P_297 = schemaPozycjeSzczegolowe.P_297 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_297) : 0;
			    // Twenty-fifth group, P_298 to P_309. P_298 is a P_430 addend and P_309 a P_441
			    // addend.
			    var P_298 = schemaPozycjeSzczegolowe.P_298 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_298) : 0;
			    var P_299 = schemaPozycjeSzczegolowe.P_299 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_299) : 0;
			    var P_300 = schemaPozycjeSzczegolowe.P_300 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_300) : 0;
			    var P_301 = schemaPozycjeSzczegolowe.P_301 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_301) : 0;
			    var P_302 = schemaPozycjeSzczegolowe.P_302 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_302) : 0;
			    var P_303 = schemaPozycjeSzczegolowe.P_303 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_303) : 0;
			    var P_304 = schemaPozycjeSzczegolowe.P_304 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_304) : 0;
			    var P_305 = schemaPozycjeSzczegolowe.P_305 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_305) : 0;
			    var P_306 = schemaPozycjeSzczegolowe.P_306 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_306) : 0;
			    var P_307 = schemaPozycjeSzczegolowe.P_307 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_307) : 0;
			    var P_308 = schemaPozycjeSzczegolowe.P_308 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_308) : 0;
			    var P_309 = schemaPozycjeSzczegolowe.P_309 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_309) : 0;
			    // Twenty-sixth group, P_310 to P_321. A parse failure anywhere from here onward
			    // still stops the method before any total is written.
			    var P_310 = schemaPozycjeSzczegolowe.P_310 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_310) : 0;
			    var P_311 = schemaPozycjeSzczegolowe.P_311 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_311) : 0;
			    var P_312 = schemaPozycjeSzczegolowe.P_312 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_312) : 0;
			    var P_313 = schemaPozycjeSzczegolowe.P_313 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_313) : 0;
			    var P_314 = schemaPozycjeSzczegolowe.P_314 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_314) : 0;
			    var P_315 = schemaPozycjeSzczegolowe.P_315 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_315) : 0;
			    var P_316 = schemaPozycjeSzczegolowe.P_316 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_316) : 0;
			    var P_317 = schemaPozycjeSzczegolowe.P_317 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_317) : 0;
			    var P_318 = schemaPozycjeSzczegolowe.P_318 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_318) : 0;
			    var P_319 = schemaPozycjeSzczegolowe.P_319 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_319) : 0;
			    var P_320 = schemaPozycjeSzczegolowe.P_320 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_320) : 0;
			    var P_321 = schemaPozycjeSzczegolowe.P_321 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_321) : 0;
			    // Twenty-seventh group, P_322 to P_333; P_322 goes into P_430 and P_333 into
			    // P_441.
			    var P_322 = schemaPozycjeSzczegolowe.P_322 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_322) : 0;
			    var P_323 = schemaPozycjeSzczegolowe.P_323 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_323) : 0;
			    var P_324 = schemaPozycjeSzczegolowe.P_324 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_324) : 0;
			    var P_325 = schemaPozycjeSzczegolowe.P_325 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_325) : 0;
			    var P_326 = schemaPozycjeSzczegolowe.P_326 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_326) : 0;
			    var P_327 = schemaPozycjeSzczegolowe.P_327 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_327) : 0;
			    var P_328 = schemaPozycjeSzczegolowe.P_328 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_328) : 0;
			    var P_329 = schemaPozycjeSzczegolowe.P_329 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_329) : 0;
			    var P_330 = schemaPozycjeSzczegolowe.P_330 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_330) : 0;
			    var P_331 = schemaPozycjeSzczegolowe.P_331 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_331) : 0;
			    var P_332 = schemaPozycjeSzczegolowe.P_332 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_332) : 0;
			    var P_333 = schemaPozycjeSzczegolowe.P_333 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_333) : 0;
			    // Twenty-eighth group, P_334 to P_345. Since (345 − 10) mod 12 = 335 mod 12 = 11,
			    // P_345 feeds P_441.
			    var P_334 = schemaPozycjeSzczegolowe.P_334 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_334) : 0;
			    var P_335 = schemaPozycjeSzczegolowe.P_335 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_335) : 0;
			    var P_336 = schemaPozycjeSzczegolowe.P_336 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_336) : 0;
			    var P_337 = schemaPozycjeSzczegolowe.P_337 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_337) : 0;
			    var P_338 = schemaPozycjeSzczegolowe.P_338 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_338) : 0;
			    var P_339 = schemaPozycjeSzczegolowe.P_339 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_339) : 0;
			    var P_340 = schemaPozycjeSzczegolowe.P_340 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_340) : 0;
			    var P_341 = schemaPozycjeSzczegolowe.P_341 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_341) : 0;
			    var P_342 = schemaPozycjeSzczegolowe.P_342 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_342) : 0;
			    var P_343 = schemaPozycjeSzczegolowe.P_343 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_343) : 0;
			    var P_344 = schemaPozycjeSzczegolowe.P_344 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_344) : 0;
			    var P_345 = schemaPozycjeSzczegolowe.P_345 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_345) : 0;
			    // Twenty-ninth group, P_346 to P_357, with the same column mapping: P_346 into
			    // P_430 and P_357 into P_441.
			    var P_346 = schemaPozycjeSzczegolowe.P_346 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_346) : 0;
			    var P_347 = schemaPozycjeSzczegolowe.P_347 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_347) : 0;
			    var P_348 = schemaPozycjeSzczegolowe.P_348 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_348) : 0;
			    var P_349 = schemaPozycjeSzczegolowe.P_349 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_349) : 0;
			    var P_350 = schemaPozycjeSzczegolowe.P_350 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_350) : 0;
			    var P_351 = schemaPozycjeSzczegolowe.P_351 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_351) : 0;
			    var P_352 = schemaPozycjeSzczegolowe.P_352 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_352) : 0;
			    var P_353 = schemaPozycjeSzczegolowe.P_353 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_353) : 0;
			    var P_354 = schemaPozycjeSzczegolowe.P_354 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_354) : 0;
			    var P_355 = schemaPozycjeSzczegolowe.P_355 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_355) : 0;
			    var P_356 = schemaPozycjeSzczegolowe.P_356 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_356) : 0;
			    var P_357 = schemaPozycjeSzczegolowe.P_357 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_357) : 0;
			    // Thirtieth group, P_358 to P_369. P_358 is in column 0 because 348 is a multiple
			    // of 12.
			    var P_358 = schemaPozycjeSzczegolowe.P_358 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_358) : 0;
			    var P_359 = schemaPozycjeSzczegolowe.P_359 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_359) : 0;
			    var P_360 = schemaPozycjeSzczegolowe.P_360 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_360) : 0;
			    var P_361 = schemaPozycjeSzczegolowe.P_361 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_361) : 0;
			    var P_362 = schemaPozycjeSzczegolowe.P_362 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_362) : 0;
			    var P_363 = schemaPozycjeSzczegolowe.P_363 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_363) : 0;
			    var P_364 = schemaPozycjeSzczegolowe.P_364 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_364) : 0;
			    var P_365 = schemaPozycjeSzczegolowe.P_365 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_365) : 0;
			    var P_366 = schemaPozycjeSzczegolowe.P_366 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_366) : 0;
			    var P_367 = schemaPozycjeSzczegolowe.P_367 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_367) : 0;
			    var P_368 = schemaPozycjeSzczegolowe.P_368 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_368) : 0;
			    var P_369 = schemaPozycjeSzczegolowe.P_369 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_369) : 0;
			    // Thirty-first group, P_370 to P_381; P_370 feeds P_430 and P_381 feeds P_441.
			    var P_370 = schemaPozycjeSzczegolowe.P_370 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_370) : 0;
			    var P_371 = schemaPozycjeSzczegolowe.P_371 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_371) : 0;
			    var P_372 = schemaPozycjeSzczegolowe.P_372 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_372) : 0;
			    var P_373 = schemaPozycjeSzczegolowe.P_373 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_373) : 0;
			    var P_374 = schemaPozycjeSzczegolowe.P_374 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_374) : 0;
			    var P_375 = schemaPozycjeSzczegolowe.P_375 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_375) : 0;
			    var P_376 = schemaPozycjeSzczegolowe.P_376 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_376) : 0;
			    var P_377 = schemaPozycjeSzczegolowe.P_377 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_377) : 0;
			    var P_378 = schemaPozycjeSzczegolowe.P_378 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_378) : 0;
			    var P_379 = schemaPozycjeSzczegolowe.P_379 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_379) : 0;
			    var P_380 = schemaPozycjeSzczegolowe.P_380 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_380) : 0;
			    var P_381 = schemaPozycjeSzczegolowe.P_381 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_381) : 0;
			    // Thirty-second group, P_382 to P_393. P_382 is a P_430 addend and P_393 a P_441
			    // addend.
			    var P_382 = schemaPozycjeSzczegolowe.P_382 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_382) : 0;
			    var P_383 = schemaPozycjeSzczegolowe.P_383 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_383) : 0;
			    var P_384 = schemaPozycjeSzczegolowe.P_384 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_384) : 0;
			    var P_385 = schemaPozycjeSzczegolowe.P_385 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_385) : 0;
			    var P_386 = schemaPozycjeSzczegolowe.P_386 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_386) : 0;
			    var P_387 = schemaPozycjeSzczegolowe.P_387 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_387) : 0;
			    var P_388 = schemaPozycjeSzczegolowe.P_388 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_388) : 0;
			    var P_389 = schemaPozycjeSzczegolowe.P_389 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_389) : 0;
			    var P_390 = schemaPozycjeSzczegolowe.P_390 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_390) : 0;
			    var P_391 = schemaPozycjeSzczegolowe.P_391 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_391) : 0;
			    var P_392 = schemaPozycjeSzczegolowe.P_392 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_392) : 0;
			    var P_393 = schemaPozycjeSzczegolowe.P_393 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_393) : 0;
			    // Thirty-third group, P_394 to P_405; P_394 goes into P_430 and P_405 into P_441.
			    var P_394 = schemaPozycjeSzczegolowe.P_394 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_394) : 0;
			    var P_395 = schemaPozycjeSzczegolowe.P_395 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_395) : 0;
			    var P_396 = schemaPozycjeSzczegolowe.P_396 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_396) : 0;
			    var P_397 = schemaPozycjeSzczegolowe.P_397 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_397) : 0;
			    var P_398 = schemaPozycjeSzczegolowe.P_398 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_398) : 0;
			    var P_399 = schemaPozycjeSzczegolowe.P_399 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_399) : 0;
			    var P_400 = schemaPozycjeSzczegolowe.P_400 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_400) : 0;
			    var P_401 = schemaPozycjeSzczegolowe.P_401 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_401) : 0;
			    var P_402 = schemaPozycjeSzczegolowe.P_402 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_402) : 0;
			    var P_403 = schemaPozycjeSzczegolowe.P_403 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_403) : 0;
			    var P_404 = schemaPozycjeSzczegolowe.P_404 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_404) : 0;
			    var P_405 = schemaPozycjeSzczegolowe.P_405 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_405) : 0;
			    // Thirty-fourth group, P_406 to P_417, the second-to-last term of each column sum.
			    var P_406 = schemaPozycjeSzczegolowe.P_406 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_406) : 0;
			    var P_407 = schemaPozycjeSzczegolowe.P_407 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_407) : 0;
			    var P_408 = schemaPozycjeSzczegolowe.P_408 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_408) : 0;
			    var P_409 = schemaPozycjeSzczegolowe.P_409 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_409) : 0;
			    var P_410 = schemaPozycjeSzczegolowe.P_410 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_410) : 0;
			    var P_411 = schemaPozycjeSzczegolowe.P_411 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_411) : 0;
			    var P_412 = schemaPozycjeSzczegolowe.P_412 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_412) : 0;
			    var P_413 = schemaPozycjeSzczegolowe.P_413 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_413) : 0;
			    var P_414 = schemaPozycjeSzczegolowe.P_414 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_414) : 0;
			    var P_415 = schemaPozycjeSzczegolowe.P_415 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_415) : 0;
			    var P_416 = schemaPozycjeSzczegolowe.P_416 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_416) : 0;
			    var P_417 = schemaPozycjeSzczegolowe.P_417 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_417) : 0;
			    // Thirty-fifth and last summed group, P_418 to P_429. P_418 is the final term of
			    // P_430 and P_429 the final term of P_441. The next numbers, P_430 to P_441, are
			    // outputs, so none of them is read here.
			    var P_418 = schemaPozycjeSzczegolowe.P_418 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_418) : 0;
			    var P_419 = schemaPozycjeSzczegolowe.P_419 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_419) : 0;
			    var P_420 = schemaPozycjeSzczegolowe.P_420 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_420) : 0;
			    var P_421 = schemaPozycjeSzczegolowe.P_421 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_421) : 0;
			    var P_422 = schemaPozycjeSzczegolowe.P_422 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_422) : 0;
			    var P_423 = schemaPozycjeSzczegolowe.P_423 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_423) : 0;
			    var P_424 = schemaPozycjeSzczegolowe.P_424 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_424) : 0;
			    var P_425 = schemaPozycjeSzczegolowe.P_425 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_425) : 0;
			    var P_426 = schemaPozycjeSzczegolowe.P_426 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_426) : 0;
			    var P_427 = schemaPozycjeSzczegolowe.P_427 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_427) : 0;
			    var P_428 = schemaPozycjeSzczegolowe.P_428 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_428) : 0;
			    var P_429 = schemaPozycjeSzczegolowe.P_429 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_429) : 0;
			    // P_442 to P_453 are parsed the same way but join no column sum. Each is later
			    // subtracted from one total, P_442 from P_430 through P_453 from P_441. The
			    // numbering jumps from 429 to 442 because positions 430 to 441 are computed below
			    // rather than read.
			    var P_442 = schemaPozycjeSzczegolowe.P_442 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_442) : 0;
			    var P_443 = schemaPozycjeSzczegolowe.P_443 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_443) : 0;
			    var P_444 = schemaPozycjeSzczegolowe.P_444 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_444) : 0;
			    var P_445 = schemaPozycjeSzczegolowe.P_445 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_445) : 0;
			    var P_446 = schemaPozycjeSzczegolowe.P_446 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_446) : 0;
			    var P_447 = schemaPozycjeSzczegolowe.P_447 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_447) : 0;
			    var P_448 = schemaPozycjeSzczegolowe.P_448 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_448) : 0;
			    var P_449 = schemaPozycjeSzczegolowe.P_449 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_449) : 0;
			    var P_450 = schemaPozycjeSzczegolowe.P_450 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_450) : 0;
			    var P_451 = schemaPozycjeSzczegolowe.P_451 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_451) : 0;
			    var P_452 = schemaPozycjeSzczegolowe.P_452 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_452) : 0;
			    var P_453 = schemaPozycjeSzczegolowe.P_453 != null ? decimal.Parse(schemaPozycjeSzczegolowe.P_453) : 0;
			    // P_467 to P_478 are held as nullable decimals: a set flag yields the stored value
			    // and a cleared flag yields null. When the balances are formed, null is replaced
			    // by zero, so an absent value and a specified zero give the same balance. These
			    // lines cannot throw.
			    var P_467 = schemaPozycjeSzczegolowe.P_467Specified ? new decimal?(schemaPozycjeSzczegolowe.P_467) : null;
			    var P_468 = schemaPozycjeSzczegolowe.P_468Specified ? new decimal?(schemaPozycjeSzczegolowe.P_468) : null;
			    var P_469 = schemaPozycjeSzczegolowe.P_469Specified ? new decimal?(schemaPozycjeSzczegolowe.P_469) : null;
			    var P_470 = schemaPozycjeSzczegolowe.P_470Specified ? new decimal?(schemaPozycjeSzczegolowe.P_470) : null;
			    var P_471 = schemaPozycjeSzczegolowe.P_471Specified ? new decimal?(schemaPozycjeSzczegolowe.P_471) : null;
			    var P_472 = schemaPozycjeSzczegolowe.P_472Specified ? new decimal?(schemaPozycjeSzczegolowe.P_472) : null;
			    var P_473 = schemaPozycjeSzczegolowe.P_473Specified ? new decimal?(schemaPozycjeSzczegolowe.P_473) : null;
			    var P_474 = schemaPozycjeSzczegolowe.P_474Specified ? new decimal?(schemaPozycjeSzczegolowe.P_474) : null;
			    var P_475 = schemaPozycjeSzczegolowe.P_475Specified ? new decimal?(schemaPozycjeSzczegolowe.P_475) : null;
			    var P_476 = schemaPozycjeSzczegolowe.P_476Specified ? new decimal?(schemaPozycjeSzczegolowe.P_476) : null;
			    var P_477 = schemaPozycjeSzczegolowe.P_477Specified ? new decimal?(schemaPozycjeSzczegolowe.P_477) : null;
			    var P_478 = schemaPozycjeSzczegolowe.P_478Specified ? new decimal?(schemaPozycjeSzczegolowe.P_478) : null;
			    // This is the column-0 total: the first slot of all 35 groups, P_10 plus every
			    // twelfth position up to P_418, floored at zero by Math.Max. For example, P_10 =
			    // 100 and P_22 = 50 with the rest zero give 150; with P_10 = −200 instead, the sum
			    // is −150 and becomes 0. P_454 later uses this floored local, not the raw sum.
			    // Decimal addition throws OverflowException rather than wrapping.
			    var P_430 = Math.Max(P_10 + P_22 + P_34 + P_46 + P_58 + P_70 + P_82 + P_94 + P_106 + P_118 + P_130 + P_142 + P_154 + P_166 + P_178 + P_190 + P_202 + P_214 + P_226 + P_238 + P_250 + P_262 + P_274 + P_286 + P_298 + P_310 + P_322 + P_334 + P_346 + P_358 + P_370 + P_382 + P_394 + P_406 + P_418, 0);

			    // Only a strictly positive total is stored and flagged. A zero total, including
			    // one floored from a negative sum, only clears P_430Specified, which marks the
			    // position absent instead of writing 0. The P_430 property then keeps whatever
			    // value it already held, so readers must check the flag.
			    if (P_430 > 0) {
				    // Results are written column by column. An exception in a later column's
				    // arithmetic would therefore leave this column's total already stored.
				    schemaPozycjeSzczegolowe.P_430 = P_430;
				    schemaPozycjeSzczegolowe.P_430Specified = true;
			    } else
				    schemaPozycjeSzczegolowe.P_430Specified = false;

			    // Column 1 totals the second slot of every group, P_11, P_23 … P_419, and is
			    // floored at zero. For example, P_11 = 40 and P_23 = −10 give 30.
			    var P_431 = Math.Max(P_11 + P_23 + P_35 + P_47 + P_59 + P_71 + P_83 + P_95 + P_107 + P_119 + P_131 + P_143 + P_155 + P_167 + P_179 + P_191 + P_203 + P_215 + P_227 + P_239 + P_251 + P_263 + P_275 + P_287 + P_299 + P_311 + P_323 + P_335 + P_347 + P_359 + P_371 + P_383 + P_395 + P_407 + P_419, 0);
			    // As with P_430, a total that is not positive clears the flag and leaves the
			    // stored P_431 value untouched.
			    if (P_431 > 0) {
				    schemaPozycjeSzczegolowe.P_431 = P_431;
				    schemaPozycjeSzczegolowe.P_431Specified = true;
			    } else
				    schemaPozycjeSzczegolowe.P_431Specified = false;

			    // Column 2 totals the third slot, P_12 through P_420 in steps of twelve, including
			    // the flagged P_168, P_180 and P_192, which count only when set.
			    var P_432 = Math.Max(P_12 + P_24 + P_36 + P_48 + P_60 + P_72 + P_84 + P_96 + P_108 + P_120 + P_132 + P_144 + P_156 + P_168 + P_180 + P_192 + P_204 + P_216 + P_228 + P_240 + P_252 + P_264 + P_276 + P_288 + P_300 + P_312 + P_324 + P_336 + P_348 + P_360 + P_372 + P_384 + P_396 + P_408 + P_420, 0);
			    // Storing and flagging only a positive P_432 keeps a zero column absent; P_456
			    // below is still computed from the local, which is 0 in that case.
			    if (P_432 > 0) {
				    schemaPozycjeSzczegolowe.P_432 = P_432;
				    schemaPozycjeSzczegolowe.P_432Specified = true;
			    } else
				    schemaPozycjeSzczegolowe.P_432Specified = false;

			    // Column 3 totals the fourth slot, P_13 through P_421. If every addend is null or
			    // unflagged, the sum is 0 and P_433Specified is cleared.
			    var P_433 = Math.Max(P_13 + P_25 + P_37 + P_49 + P_61 + P_73 + P_85 + P_97 + P_109 + P_121 + P_133 + P_145 + P_157 + P_169 + P_181 + P_193 + P_205 + P_217 + P_229 + P_241 + P_253 + P_265 + P_277 + P_289 + P_301 + P_313 + P_325 + P_337 + P_349 + P_361 + P_373 + P_385 + P_397 + P_409 + P_421, 0);
			    if (P_433 > 0) {
				    schemaPozycjeSzczegolowe.P_433 = P_433;
				    schemaPozycjeSzczegolowe.P_433Specified = true;
			    } else
				    schemaPozycjeSzczegolowe.P_433Specified = false;

			    // Column 4 totals the fifth slot, P_14 through P_422. For example, P_14 = 10, P_26
			    // = 20 and P_38 = 30 with the rest zero give 60.
			    var P_434 = Math.Max(P_14 + P_26 + P_38 + P_50 + P_62 + P_74 + P_86 + P_98 + P_110 + P_122 + P_134 + P_146 + P_158 + P_170 + P_182 + P_194 + P_206 + P_218 + P_230 + P_242 + P_254 + P_266 + P_278 + P_290 + P_302 + P_314 + P_326 + P_338 + P_350 + P_362 + P_374 + P_386 + P_398 + P_410 + P_422, 0);
			    if (P_434 > 0) {
				    schemaPozycjeSzczegolowe.P_434 = P_434;
				    schemaPozycjeSzczegolowe.P_434Specified = true;
			    } else
				    schemaPozycjeSzczegolowe.P_434Specified = false;

			    // Column 5 totals the sixth slot, P_15 through P_423, with the same floor at zero
			    // and the same store-if-positive rule.
			    var P_435 = Math.Max(P_15 + P_27 + P_39 + P_51 + P_63 + P_75 + P_87 + P_99 + P_111 + P_123 + P_135 + P_147 + P_159 + P_171 + P_183 + P_195 + P_207 + P_219 + P_231 + P_243 + P_255 + P_267 + P_279 + P_291 + P_303 + P_315 + P_327 + P_339 + P_351 + P_363 + P_375 + P_387 + P_399 + P_411 + P_423, 0);
			    if (P_435 > 0) {
				    schemaPozycjeSzczegolowe.P_435 = P_435;
				    schemaPozycjeSzczegolowe.P_435Specified = true;
			    } else
				    schemaPozycjeSzczegolowe.P_435Specified = false;

			    // Column 6 totals the seventh slot, P_16 through P_424. Because of the floor,
			    // P_460 below never starts from a negative total.
			    var P_436 = Math.Max(P_16 + P_28 + P_40 + P_52 + P_64 + P_76 + P_88 + P_100 + P_112 + P_124 + P_136 + P_148 + P_160 + P_172 + P_184 + P_196 + P_208 + P_220 + P_232 + P_244 + P_256 + P_268 + P_280 + P_292 + P_304 + P_316 + P_328 + P_340 + P_352 + P_364 + P_376 + P_388 + P_400 + P_412 + P_424, 0);
			    if (P_436 > 0) {
				    schemaPozycjeSzczegolowe.P_436 = P_436;
				    schemaPozycjeSzczegolowe.P_436Specified = true;
			    } else
				    schemaPozycjeSzczegolowe.P_436Specified = false;

			    // Column 7 totals the eighth slot, P_17 through P_425. A sum of exactly 0 and a
			    // floored negative sum are handled identically.
			    var P_437 = Math.Max(P_17 + P_29 + P_41 + P_53 + P_65 + P_77 + P_89 + P_101 + P_113 + P_125 + P_137 + P_149 + P_161 + P_173 + P_185 + P_197 + P_209 + P_221 + P_233 + P_245 + P_257 + P_269 + P_281 + P_293 + P_305 + P_317 + P_329 + P_341 + P_353 + P_365 + P_377 + P_389 + P_401 + P_413 + P_425, 0);
			    if (P_437 > 0) {
				    schemaPozycjeSzczegolowe.P_437 = P_437;
				    schemaPozycjeSzczegolowe.P_437Specified = true;
			    } else
				    schemaPozycjeSzczegolowe.P_437Specified = false;

			    // Column 8 totals the ninth slot, P_18 through P_426; its flagged addends are
			    // P_174, P_186 and P_198.
			    var P_438 = Math.Max(P_18 + P_30 + P_42 + P_54 + P_66 + P_78 + P_90 + P_102 + P_114 + P_126 + P_138 + P_150 + P_162 + P_174 + P_186 + P_198 + P_210 + P_222 + P_234 + P_246 + P_258 + P_270 + P_282 + P_294 + P_306 + P_318 + P_330 + P_342 + P_354 + P_366 + P_378 + P_390 + P_402 + P_414 + P_426, 0);
			    if (P_438 > 0) {
				    schemaPozycjeSzczegolowe.P_438 = P_438;
				    schemaPozycjeSzczegolowe.P_438Specified = true;
			    } else
				    schemaPozycjeSzczegolowe.P_438Specified = false;

			    // Column 9 totals the tenth slot, P_19 through P_427. For example, a sum of −0.01
			    // is floored to 0 and clears P_439Specified.
			    var P_439 = Math.Max(P_19 + P_31 + P_43 + P_55 + P_67 + P_79 + P_91 + P_103 + P_115 + P_127 + P_139 + P_151 + P_163 + P_175 + P_187 + P_199 + P_211 + P_223 + P_235 + P_247 + P_259 + P_271 + P_283 + P_295 + P_307 + P_319 + P_331 + P_343 + P_355 + P_367 + P_379 + P_391 + P_403 + P_415 + P_427, 0);
			    if (P_439 > 0) {
				    schemaPozycjeSzczegolowe.P_439 = P_439;
				    schemaPozycjeSzczegolowe.P_439Specified = true;
			    } else
				    schemaPozycjeSzczegolowe.P_439Specified = false;

			    // Column 10 totals the eleventh slot, P_20 through P_428, with the same floor and
			    // conditional store.
			    var P_440 = Math.Max(P_20 + P_32 + P_44 + P_56 + P_68 + P_80 + P_92 + P_104 + P_116 + P_128 + P_140 + P_152 + P_164 + P_176 + P_188 + P_200 + P_212 + P_224 + P_236 + P_248 + P_260 + P_272 + P_284 + P_296 + P_308 + P_320 + P_332 + P_344 + P_356 + P_368 + P_380 + P_392 + P_404 + P_416 + P_428, 0);
			    if (P_440 > 0) {
				    schemaPozycjeSzczegolowe.P_440 = P_440;
				    schemaPozycjeSzczegolowe.P_440Specified = true;
			    } else
				    schemaPozycjeSzczegolowe.P_440Specified = false;

			    // Column 11 totals the last slot, P_21 through P_429. Together with the other
			    // eleven columns it uses each of P_10 to P_429 exactly once.
			    var P_441 = Math.Max(P_21 + P_33 + P_45 + P_57 + P_69 + P_81 + P_93 + P_105 + P_117 + P_129 + P_141 + P_153 + P_165 + P_177 + P_189 + P_201 + P_213 + P_225 + P_237 + P_249 + P_261 + P_273 + P_285 + P_297 + P_309 + P_321 + P_333 + P_345 + P_357 + P_369 + P_381 + P_393 + P_405 + P_417 + P_429, 0);
			    if (P_441 > 0) {
				    schemaPozycjeSzczegolowe.P_441 = P_441;
				    schemaPozycjeSzczegolowe.P_441Specified = true;
			    } else
				    schemaPozycjeSzczegolowe.P_441Specified = false;

			    // P_454 = max(P_430 − P_442, 0), computed from the already floored column total.
			    // For example, P_430 = 150 and P_442 = 40 give 110, while P_442 = 200 gives 0
			    // rather than −50. Unlike the column totals, these twelve results are assigned
			    // even when they are zero, and this method sets no Specified flag for them.
			    var P_454 = Math.Max(P_430 - P_442, 0);
			    // This value is also kept in a local because the P_479 balance below subtracts
			    // from it.
			    schemaPozycjeSzczegolowe.P_454 = P_454;
			    // Column 1 works the same way: P_455 = max(P_431 − P_443, 0). When P_431 was
			    // floored to zero and P_443 is zero or positive, P_455 is 0.
			    var P_455 = Math.Max(P_431 - P_443, 0);
			    schemaPozycjeSzczegolowe.P_455 = P_455;
			    // Column 2: P_456 = max(P_432 − P_444, 0). For example, 500 − 120 gives 380.
			    var P_456 = Math.Max(P_432 - P_444, 0);
			    schemaPozycjeSzczegolowe.P_456 = P_456;
			    // Column 3: P_457 = max(P_433 − P_445, 0). A negative P_445 raises the result,
			    // e.g. 10 − (−5) gives 15.
			    var P_457 = Math.Max(P_433 - P_445, 0);
			    schemaPozycjeSzczegolowe.P_457 = P_457;
			    // Column 4: P_458 = max(P_434 − P_446, 0), assigned unconditionally like the
			    // others.
			    var P_458 = Math.Max(P_434 - P_446, 0);
			    schemaPozycjeSzczegolowe.P_458 = P_458;
			    // Column 5: P_459 = max(P_435 − P_447, 0). P_447 = 0 or null leaves P_459 equal to
			    // P_435.
			    var P_459 = Math.Max(P_435 - P_447, 0);
			    schemaPozycjeSzczegolowe.P_459 = P_459;
			    // Column 6: P_460 = max(P_436 − P_448, 0).
			    var P_460 = Math.Max(P_436 - P_448, 0);
			    schemaPozycjeSzczegolowe.P_460 = P_460;
			    // Column 7: P_461 = max(P_437 − P_449, 0). For example, 75 − 75 gives 0.
			    var P_461 = Math.Max(P_437 - P_449, 0);
			    schemaPozycjeSzczegolowe.P_461 = P_461;
			    // Column 8: P_462 = max(P_438 − P_450, 0).
			    var P_462 = Math.Max(P_438 - P_450, 0);
			    schemaPozycjeSzczegolowe.P_462 = P_462;
			    // Column 9: P_463 = max(P_439 − P_451, 0).
			    var P_463 = Math.Max(P_439 - P_451, 0);
			    schemaPozycjeSzczegolowe.P_463 = P_463;
			    // Column 10: P_464 = max(P_440 − P_452, 0).
			    var P_464 = Math.Max(P_440 - P_452, 0);
			    schemaPozycjeSzczegolowe.P_464 = P_464;
			    // Column 11: P_465 = max(P_441 − P_453, 0), the last of the floored differences.
			    var P_465 = Math.Max(P_441 - P_453, 0);
			    schemaPozycjeSzczegolowe.P_465 = P_465;

			    // This is the final balance for column 0: P_454 minus P_467, with a missing P_467
			    // counted as zero. No floor is applied, so the result can be negative. For
			    // example, P_454 = 110 with P_467 = 130 stores −20, while an unset P_467 stores
			    // 110.
			    schemaPozycjeSzczegolowe.P_479 = P_454 - P_467.GetValueOrDefault(0);
			    // The flag is set on every call, so all twelve balances P_479 to P_490 are marked
			    // present, including zero or negative ones. The column totals, by contrast, are
			    // cleared when they are not positive.
			    schemaPozycjeSzczegolowe.P_479Specified = true;

			    // Column 1 balance: P_455 − P_468, which may be negative.
			    schemaPozycjeSzczegolowe.P_480 = P_455 - P_468.GetValueOrDefault(0);
			    schemaPozycjeSzczegolowe.P_480Specified = true;

			    // Column 2 balance: P_456 − P_469. For example, 380 − 400 gives −20.
			    schemaPozycjeSzczegolowe.P_481 = P_456 - P_469.GetValueOrDefault(0);
			    schemaPozycjeSzczegolowe.P_481Specified = true;

			    // Column 3 balance: P_457 − P_470; an unset P_470 leaves it equal to P_457.
			    schemaPozycjeSzczegolowe.P_482 = P_457 - P_470.GetValueOrDefault(0);
			    schemaPozycjeSzczegolowe.P_482Specified = true;

			    // Column 4 balance: P_458 − P_471.
			    schemaPozycjeSzczegolowe.P_483 = P_458 - P_471.GetValueOrDefault(0);
			    schemaPozycjeSzczegolowe.P_483Specified = true;

			    // Column 5 balance: P_459 − P_472.
			    schemaPozycjeSzczegolowe.P_484 = P_459 - P_472.GetValueOrDefault(0);
			    schemaPozycjeSzczegolowe.P_484Specified = true;

			    // Column 6 balance: P_460 − P_473.
			    schemaPozycjeSzczegolowe.P_485 = P_460 - P_473.GetValueOrDefault(0);
			    schemaPozycjeSzczegolowe.P_485Specified = true;

			    // Column 7 balance: P_461 − P_474. With P_461 = 0 and P_474 = 12, the stored
			    // result is −12.
			    schemaPozycjeSzczegolowe.P_486 = P_461 - P_474.GetValueOrDefault(0);
			    schemaPozycjeSzczegolowe.P_486Specified = true;

			    // Column 8 balance: P_462 − P_475.
			    schemaPozycjeSzczegolowe.P_487 = P_462 - P_475.GetValueOrDefault(0);
			    schemaPozycjeSzczegolowe.P_487Specified = true;

			    // Column 9 balance: P_463 − P_476.
			    schemaPozycjeSzczegolowe.P_488 = P_463 - P_476.GetValueOrDefault(0);
			    schemaPozycjeSzczegolowe.P_488Specified = true;

			    // Column 10 balance: P_464 − P_477.
			    schemaPozycjeSzczegolowe.P_489 = P_464 - P_477.GetValueOrDefault(0);
			    schemaPozycjeSzczegolowe.P_489Specified = true;

			    // Column 11 balance: P_465 − P_478, the last output, and like the others it is
			    // flagged present even when zero.
			    schemaPozycjeSzczegolowe.P_490 = P_465 - P_478.GetValueOrDefault(0);
			    schemaPozycjeSzczegolowe.P_490Specified = true;
		    }

	    }
    }
}
