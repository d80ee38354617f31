/*
 * Recomputes the derived totals among a declaration's detail positions, in place. SumUpFields
 * reads the input positions P_10 to P_429 as twelve interleaved series, one per offset within each
 * block of twelve, and adds each series into one of P_430 to P_441. It then subtracts the matching
 * position from P_442 to P_453 to get P_454 to P_465. Last, it subtracts the optional position
 * from P_467 to P_478 to get P_479 to P_490. Missing inputs count as zero, and each stage feeds
 * the next, so the three stages must run in this order.
 */
using eDeklaracje.TaxDeclarationFormContracts;
using System;
using System.Collections.Generic;
using System.Linq;

namespace eDeklaracje.TaxDeclarationForms.Pit8AR_14
{
    internal partial class DeclarationConstructor
    {
        #region Helpers

        /// <summary>
        /// Fills the computed positions of the declaration's detail section from its input
        /// positions and writes them back onto the same object. The declaration itself is
        /// dereferenced without a check, so a null argument throws NullReferenceException. Every
        /// read and parse happens before the first write, so a FormatException leaves the section
        /// unchanged. The outputs (P_430–P_441, P_454–P_465, P_479–P_490) are never read as inputs,
        /// so calling the method again on unchanged inputs yields the same results.
        /// </summary>
        private void SumUpFields(Deklaracja declaration)
        {
            // PozycjeSzczegolowe holds every position this method touches. All reads and writes
            // below go through this one reference, so the results land on the declaration passed
            // in, not on a copy.
            var det = declaration.PozycjeSzczegolowe;

            // With no detail section there is nothing to sum: no value is computed, no field is
            // written and no Specified flag is changed.
            if (det != null)
            {
                // String-typed positions follow one rule: null counts as 0m, and any other text
                // goes through Decimal.Parse, which uses the current culture for the decimal
                // separator and throws FormatException on non-numeric text. P_10 to P_21 form the
                // first block of twelve. The offset of a position within its block picks its
                // total: P_10 (offset 0) feeds P_430, and P_21 (offset 11) feeds P_441.
                decimal P_10 = det.P_10 == null ? 0m : Decimal.Parse(det.P_10);
                decimal P_11 = det.P_11 == null ? 0m : Decimal.Parse(det.P_11);
                decimal P_12 = det.P_12 == null ? 0m : Decimal.Parse(det.P_12);
                decimal P_13 = det.P_13 == null ? 0m : Decimal.Parse(det.P_13);
                decimal P_14 = det.P_14 == null ? 0m : Decimal.Parse(det.P_14);
                decimal P_15 = det.P_15 == null ? 0m : Decimal.Parse(det.P_15);
                decimal P_16 = det.P_16 == null ? 0m : Decimal.Parse(det.P_16);
                decimal P_17 = det.P_17 == null ? 0m : Decimal.Parse(det.P_17);
                decimal P_18 = det.P_18 == null ? 0m : Decimal.Parse(det.P_18);
                decimal P_19 = det.P_19 == null ? 0m : Decimal.Parse(det.P_19);
                decimal P_20 = det.P_20 == null ? 0m : Decimal.Parse(det.P_20);
                decimal P_21 = det.P_21 == null ? 0m : Decimal.Parse(det.P_21);
                // P_22 opens the second block of twelve. Positions twelve apart share an offset,
                // so P_22 feeds the same total as P_10, namely P_430. Likewise P_33 goes with P_21
                // into P_441.
                decimal P_22 = det.P_22 == null ? 0m : Decimal.Parse(det.P_22);
                decimal P_23 = det.P_23 == null ? 0m : Decimal.Parse(det.P_23);
                decimal P_24 = det.P_24 == null ? 0m : Decimal.Parse(det.P_24);
                decimal P_25 = det.P_25 == null ? 0m : Decimal.Parse(det.P_25);
                decimal P_26 = det.P_26 == null ? 0m : Decimal.Parse(det.P_26);
                decimal P_27 = det.P_27 == null ? 0m : Decimal.Parse(det.P_27);
                decimal P_28 = det.P_28 == null ? 0m : Decimal.Parse(det.P_28);
                decimal P_29 = det.P_29 == null ? 0m : Decimal.Parse(det.P_29);
                decimal P_30 = det.P_30 == null ? 0m : Decimal.Parse(det.P_30);
                decimal P_31 = det.P_31 == null ? 0m : Decimal.Parse(det.P_31);
                decimal P_32 = det.P_32 == null ? 0m : Decimal.Parse(det.P_32);
                decimal P_33 = det.P_33 == null ? 0m : Decimal.Parse(det.P_33);
                decimal P_34 = det.P_34 == null ? 0m : Decimal.Parse(det.P_34);
                decimal P_35 = det.P_35 == null ? 0m : Decimal.Parse(det.P_35);
                decimal P_36 = det.P_36 == null ? 0m : Decimal.Parse(det.P_36);
                decimal P_37 = det.P_37 == null ? 0m : Decimal.Parse(det.P_37);
                decimal P_38 = det.P_38 == null ? 0m : Decimal.Parse(det.P_38);
                decimal P_39 = det.P_39 == null ? 0m : Decimal.Parse(det.P_39);
                decimal P_40 = det.P_40 == null ? 0m : Decimal.Parse(det.P_40);
                decimal P_41 = det.P_41 == null ? 0m : Decimal.Parse(det.P_41);
                decimal P_42 = det.P_42 == null ? 0m : Decimal.Parse(det.P_42);
                decimal P_43 = det.P_43 == null ? 0m : Decimal.Parse(det.P_43);
                decimal P_44 = det.P_44 == null ? 0m : Decimal.Parse(det.P_44);
                decimal P_45 = det.P_45 == null ? 0m : Decimal.Parse(det.P_45);
                decimal P_46 = det.P_46 == null ? 0m : Decimal.Parse(det.P_46);
                decimal P_47 = det.P_47 == null ? 0m : Decimal.Parse(det.P_47);
                decimal P_48 = det.P_48 == null ? 0m : Decimal.Parse(det.P_48);
                decimal P_49 = det.P_49 == null ? 0m : Decimal.Parse(det.P_49);
                decimal P_50 = det.P_50 == null ? 0m : Decimal.Parse(det.P_50);
                decimal P_51 = det.P_51 == null ? 0m : Decimal.Parse(det.P_51);
                decimal P_52 = det.P_52 == null ? 0m : Decimal.Parse(det.P_52);
                decimal P_53 = det.P_53 == null ? 0m : Decimal.Parse(det.P_53);
                decimal P_54 = det.P_54 == null ? 0m : Decimal.Parse(det.P_54);
                decimal P_55 = det.P_55 == null ? 0m : Decimal.Parse(det.P_55);
                decimal P_56 = det.P_56 == null ? 0m : Decimal.Parse(det.P_56);
                decimal P_57 = det.P_57 == null ? 0m : Decimal.Parse(det.P_57);
                decimal P_58 = det.P_58 == null ? 0m : Decimal.Parse(det.P_58);
                decimal P_59 = det.P_59 == null ? 0m : Decimal.Parse(det.P_59);
                decimal P_60 = det.P_60 == null ? 0m : Decimal.Parse(det.P_60);
                decimal P_61 = det.P_61 == null ? 0m : Decimal.Parse(det.P_61);
                decimal P_62 = det.P_62 == null ? 0m : Decimal.Parse(det.P_62);
                decimal P_63 = det.P_63 == null ? 0m : Decimal.Parse(det.P_63);
                decimal P_64 = det.P_64 == null ? 0m : Decimal.Parse(det.P_64);
                decimal P_65 = det.P_65 == null ? 0m : Decimal.Parse(det.P_65);
                decimal P_66 = det.P_66 == null ? 0m : Decimal.Parse(det.P_66);
                decimal P_67 = det.P_67 == null ? 0m : Decimal.Parse(det.P_67);
                decimal P_68 = det.P_68 == null ? 0m : Decimal.Parse(det.P_68);
                decimal P_69 = det.P_69 == null ? 0m : Decimal.Parse(det.P_69);
                decimal P_70 = det.P_70 == null ? 0m : Decimal.Parse(det.P_70);
                decimal P_71 = det.P_71 == null ? 0m : Decimal.Parse(det.P_71);
                decimal P_72 = det.P_72 == null ? 0m : Decimal.Parse(det.P_72);
                decimal P_73 = det.P_73 == null ? 0m : Decimal.Parse(det.P_73);
                decimal P_74 = det.P_74 == null ? 0m : Decimal.Parse(det.P_74);
                decimal P_75 = det.P_75 == null ? 0m : Decimal.Parse(det.P_75);
                decimal P_76 = det.P_76 == null ? 0m : Decimal.Parse(det.P_76);
                decimal P_77 = det.P_77 == null ? 0m : Decimal.Parse(det.P_77);
                decimal P_78 = det.P_78 == null ? 0m : Decimal.Parse(det.P_78);
                decimal P_79 = det.P_79 == null ? 0m : Decimal.Parse(det.P_79);
                decimal P_80 = det.P_80 == null ? 0m : Decimal.Parse(det.P_80);
                decimal P_81 = det.P_81 == null ? 0m : Decimal.Parse(det.P_81);
                decimal P_82 = det.P_82 == null ? 0m : Decimal.Parse(det.P_82);
                decimal P_83 = det.P_83 == null ? 0m : Decimal.Parse(det.P_83);
                decimal P_84 = det.P_84 == null ? 0m : Decimal.Parse(det.P_84);
                decimal P_85 = det.P_85 == null ? 0m : Decimal.Parse(det.P_85);
                decimal P_86 = det.P_86 == null ? 0m : Decimal.Parse(det.P_86);
                decimal P_87 = det.P_87 == null ? 0m : Decimal.Parse(det.P_87);
                decimal P_88 = det.P_88 == null ? 0m : Decimal.Parse(det.P_88);
                decimal P_89 = det.P_89 == null ? 0m : Decimal.Parse(det.P_89);
                decimal P_90 = det.P_90 == null ? 0m : Decimal.Parse(det.P_90);
                decimal P_91 = det.P_91 == null ? 0m : Decimal.Parse(det.P_91);
                decimal P_92 = det.P_92 == null ? 0m : Decimal.Parse(det.P_92);
                decimal P_93 = det.P_93 == null ? 0m : Decimal.Parse(det.P_93);
                decimal P_94 = det.P_94 == null ? 0m : Decimal.Parse(det.P_94);
                decimal P_95 = det.P_95 == null ? 0m : Decimal.Parse(det.P_95);
                decimal P_96 = det.P_96 == null ? 0m : Decimal.Parse(det.P_96);
                decimal P_97 = det.P_97 == null ? 0m : Decimal.Parse(det.P_97);
                decimal P_98 = det.P_98 == null ? 0m : Decimal.Parse(det.P_98);
                decimal P_99 = det.P_99 == null ? 0m : Decimal.Parse(det.P_99);
                decimal P_100 = det.P_100 == null ? 0m : Decimal.Parse(det.P_100);
                decimal P_101 = det.P_101 == null ? 0m : Decimal.Parse(det.P_101);
                decimal P_102 = det.P_102 == null ? 0m : Decimal.Parse(det.P_102);
                decimal P_103 = det.P_103 == null ? 0m : Decimal.Parse(det.P_103);
                decimal P_104 = det.P_104 == null ? 0m : Decimal.Parse(det.P_104);
                decimal P_105 = det.P_105 == null ? 0m : Decimal.Parse(det.P_105);
                decimal P_106 = det.P_106 == null ? 0m : Decimal.Parse(det.P_106);
                decimal P_107 = det.P_107 == null ? 0m : Decimal.Parse(det.P_107);
                decimal P_108 = det.P_108 == null ? 0m : Decimal.Parse(det.P_108);
                decimal P_109 = det.P_109 == null ? 0m : Decimal.Parse(det.P_109);
                decimal P_110 = det.P_110 == null ? 0m : Decimal.Parse(det.P_110);
                decimal P_111 = det.P_111 == null ? 0m : Decimal.Parse(det.P_111);
                decimal P_112 = det.P_112 == null ? 0m : Decimal.Parse(det.P_112);
                decimal P_113 = det.P_113 == null ? 0m : Decimal.Parse(det.P_113);
                decimal P_114 = det.P_114 == null ? 0m : Decimal.Parse(det.P_114);
                decimal P_115 = det.P_115 == null ? 0m : Decimal.Parse(det.P_115);
                decimal P_116 = det.P_116 == null ? 0m : Decimal.Parse(det.P_116);
                decimal P_117 = det.P_117 == null ? 0m : Decimal.Parse(det.P_117);
                decimal P_118 = det.P_118 == null ? 0m : Decimal.Parse(det.P_118);
                decimal P_119 = det.P_119 == null ? 0m : Decimal.Parse(det.P_119);
                decimal P_120 = det.P_120 == null ? 0m : Decimal.Parse(det.P_120);
                decimal P_121 = det.P_121 == null ? 0m : Decimal.Parse(det.P_121);
                decimal P_122 = det.P_122 == null ? 0m : Decimal.Parse(det.P_122);
                decimal P_123 = det.P_123 == null ? 0m : Decimal.Parse(det.P_123);
                decimal P_124 = det.P_124 == null ? 0m : Decimal.Parse(det.P_124);
                decimal P_125 = det.P_125 == null ? 0m : Decimal.Parse(det.P_125);
                decimal P_126 = det.P_126 == null ? 0m : Decimal.Parse(det.P_126);
                decimal P_127 = det.P_127 == null ? 0m : Decimal.Parse(det.P_127);
                decimal P_128 = det.P_128 == null ? 0m : Decimal.Parse(det.P_128);
                decimal P_129 = det.P_129 == null ? 0m : Decimal.Parse(det.P_129);
                decimal P_130 = det.P_130 == null ? 0m : Decimal.Parse(det.P_130);
                decimal P_131 = det.P_131 == null ? 0m : Decimal.Parse(det.P_131);
                decimal P_132 = det.P_132 == null ? 0m : Decimal.Parse(det.P_132);
                decimal P_133 = det.P_133 == null ? 0m : Decimal.Parse(det.P_133);
                decimal P_134 = det.P_134 == null ? 0m : Decimal.Parse(det.P_134);
                decimal P_135 = det.P_135 == null ? 0m : Decimal.Parse(det.P_135);
                decimal P_136 = det.P_136 == null ? 0m : Decimal.Parse(det.P_136);
                decimal P_137 = det.P_137 == null ? 0m : Decimal.Parse(det.P_137);
                decimal P_138 = det.P_138 == null ? 0m : Decimal.Parse(det.P_138);
                decimal P_139 = det.P_139 == null ? 0m : Decimal.Parse(det.P_139);
                decimal P_140 = det.P_140 == null ? 0m : Decimal.Parse(det.P_140);
                decimal P_141 = det.P_141 == null ? 0m : Decimal.Parse(det.P_141);
                decimal P_142 = det.P_142 == null ? 0m : Decimal.Parse(det.P_142);
                decimal P_143 = det.P_143 == null ? 0m : Decimal.Parse(det.P_143);
                decimal P_144 = det.P_144 == null ? 0m : Decimal.Parse(det.P_144);
                decimal P_145 = det.P_145 == null ? 0m : Decimal.Parse(det.P_145);
                decimal P_146 = det.P_146 == null ? 0m : Decimal.Parse(det.P_146);
                decimal P_147 = det.P_147 == null ? 0m : Decimal.Parse(det.P_147);
                decimal P_148 = det.P_148 == null ? 0m : Decimal.Parse(det.P_148);
                decimal P_149 = det.P_149 == null ? 0m : Decimal.Parse(det.P_149);
                decimal P_150 = det.P_150 == null ? 0m : Decimal.Parse(det.P_150);
                decimal P_151 = det.P_151 == null ? 0m : Decimal.Parse(det.P_151);
                decimal P_152 = det.P_152 == null ? 0m : Decimal.Parse(det.P_152);
                decimal P_153 = det.P_153 == null ? 0m : Decimal.Parse(det.P_153);
                decimal P_154 = det.P_154 == null ? 0m : Decimal.Parse(det.P_154);
                decimal P_155 = det.P_155 == null ? 0m : Decimal.Parse(det.P_155);
                decimal P_156 = det.P_156 == null ? 0m : Decimal.Parse(det.P_156);
                decimal P_157 = det.P_157 == null ? 0m : Decimal.Parse(det.P_157);
                decimal P_158 = det.P_158 == null ? 0m : Decimal.Parse(det.P_158);
                decimal P_159 = det.P_159 == null ? 0m : Decimal.Parse(det.P_159);
                decimal P_160 = det.P_160 == null ? 0m : Decimal.Parse(det.P_160);
                decimal P_161 = det.P_161 == null ? 0m : Decimal.Parse(det.P_161);
                decimal P_162 = det.P_162 == null ? 0m : Decimal.Parse(det.P_162);
                decimal P_163 = det.P_163 == null ? 0m : Decimal.Parse(det.P_163);
                decimal P_164 = det.P_164 == null ? 0m : Decimal.Parse(det.P_164);
                decimal P_165 = det.P_165 == null ? 0m : Decimal.Parse(det.P_165);
                // P_166 to P_201 are stored as decimals with a companion Specified flag rather
                // than as strings. A value counts only when its flag is true. With the flag false
                // the stored number is ignored even if it is nonzero, so setting the value without
                // its flag has no effect on the totals. These 36 fields make up three whole
                // blocks: 166–177, 178–189 and 190–201.
                decimal P_166 = det.P_166Specified ? det.P_166 : 0m;
                decimal P_167 = det.P_167Specified ? det.P_167 : 0m;
                decimal P_168 = det.P_168Specified ? det.P_168 : 0m;
                decimal P_169 = det.P_169Specified ? det.P_169 : 0m;
                decimal P_170 = det.P_170Specified ? det.P_170 : 0m;
                decimal P_171 = det.P_171Specified ? det.P_171 : 0m;
                decimal P_172 = det.P_172Specified ? det.P_172 : 0m;
                decimal P_173 = det.P_173Specified ? det.P_173 : 0m;
                decimal P_174 = det.P_174Specified ? det.P_174 : 0m;
                decimal P_175 = det.P_175Specified ? det.P_175 : 0m;
                decimal P_176 = det.P_176Specified ? det.P_176 : 0m;
                decimal P_177 = det.P_177Specified ? det.P_177 : 0m;
                // P_178 opens the second decimal-typed block. It lands at offset 0 like P_10 and
                // P_166, so it feeds P_430, while P_189 at offset 11 feeds P_441.
                decimal P_178 = det.P_178Specified ? det.P_178 : 0m;
                decimal P_179 = det.P_179Specified ? det.P_179 : 0m;
                decimal P_180 = det.P_180Specified ? det.P_180 : 0m;
                decimal P_181 = det.P_181Specified ? det.P_181 : 0m;
                decimal P_182 = det.P_182Specified ? det.P_182 : 0m;
                decimal P_183 = det.P_183Specified ? det.P_183 : 0m;
                decimal P_184 = det.P_184Specified ? det.P_184 : 0m;
                decimal P_185 = det.P_185Specified ? det.P_185 : 0m;
                decimal P_186 = det.P_186Specified ? det.P_186 : 0m;
                decimal P_187 = det.P_187Specified ? det.P_187 : 0m;
                decimal P_188 = det.P_188Specified ? det.P_188 : 0m;
                decimal P_189 = det.P_189Specified ? det.P_189 : 0m;
                decimal P_190 = det.P_190Specified ? det.P_190 : 0m;
                decimal P_191 = det.P_191Specified ? det.P_191 : 0m;
                decimal P_192 = det.P_192Specified ? det.P_192 : 0m;
                decimal P_193 = det.P_193Specified ? det.P_193 : 0m;
                decimal P_194 = det.P_194Specified ? det.P_194 : 0m;
                decimal P_195 = det.P_195Specified ? det.P_195 : 0m;
                decimal P_196 = det.P_196Specified ? det.P_196 : 0m;
                decimal P_197 = det.P_197Specified ? det.P_197 : 0m;
                decimal P_198 = det.P_198Specified ? det.P_198 : 0m;
                decimal P_199 = det.P_199Specified ? det.P_199 : 0m;
                decimal P_200 = det.P_200Specified ? det.P_200 : 0m;
                decimal P_201 = det.P_201Specified ? det.P_201 : 0m;
                // From P_202 onward the positions are strings again, with the same null-as-zero
                // parsing. This run covers P_202 to P_429, which is 228 fields or nineteen blocks
                // of twelve, so the string and decimal runs together give 35 blocks in all.
                decimal P_202 = det.P_202 == null ? 0m : Decimal.Parse(det.P_202);
                decimal P_203 = det.P_203 == null ? 0m : Decimal.Parse(det.P_203);
                decimal P_204 = det.P_204 == null ? 0m : Decimal.Parse(det.P_204);
                decimal P_205 = det.P_205 == null ? 0m : Decimal.Parse(det.P_205);
                decimal P_206 = det.P_206 == null ? 0m : Decimal.Parse(det.P_206);
                decimal P_207 = det.P_207 == null ? 0m : Decimal.Parse(det.P_207);
                decimal P_208 = det.P_208 == null ? 0m : Decimal.Parse(det.P_208);
                decimal P_209 = det.P_209 == null ? 0m : Decimal.Parse(det.P_209);
                decimal P_210 = det.P_210 == null ? 0m : Decimal.Parse(det.P_210);
                decimal P_211 = det.P_211 == null ? 0m : Decimal.Parse(det.P_211);
                decimal P_212 = det.P_212 == null ? 0m : Decimal.Parse(det.P_212);
                decimal P_213 = det.P_213 == null ? 0m : Decimal.Parse(det.P_213);
                decimal P_214 = det.P_214 == null ? 0m : Decimal.Parse(det.P_214);
                decimal P_215 = det.P_215 == null ? 0m : Decimal.Parse(det.P_215);
                decimal P_216 = det.P_216 == null ? 0m : Decimal.Parse(det.P_216);
                decimal P_217 = det.P_217 == null ? 0m : Decimal.Parse(det.P_217);
                decimal P_218 = det.P_218 == null ? 0m : Decimal.Parse(det.P_218);
                decimal P_219 = det.P_219 == null ? 0m : Decimal.Parse(det.P_219);
                decimal P_220 = det.P_220 == null ? 0m : Decimal.Parse(det.P_220);
                decimal P_221 = det.P_221 == null ? 0m : Decimal.Parse(det.P_221);
                decimal P_222 = det.P_222 == null ? 0m : Decimal.Parse(det.P_222);
                decimal P_223 = det.P_223 == null ? 0m : Decimal.Parse(det.P_223);
                decimal P_224 = det.P_224 == null ? 0m : Decimal.Parse(det.P_224);
                decimal P_225 = det.P_225 == null ? 0m : Decimal.Parse(det.P_225);
                decimal P_226 = det.P_226 == null ? 0m : Decimal.Parse(det.P_226);
                decimal P_227 = det.P_227 == null ? 0m : Decimal.Parse(det.P_227);
                decimal P_228 = det.P_228 == null ? 0m : Decimal.Parse(det.P_228);
                decimal P_229 = det.P_229 == null ? 0m : Decimal.Parse(det.P_229);
                decimal P_230 = det.P_230 == null ? 0m : Decimal.Parse(det.P_230);
                decimal P_231 = det.P_231 == null ? 0m : Decimal.Parse(det.P_231);
                decimal P_232 = det.P_232 == null ? 0m : Decimal.Parse(det.P_232);
                decimal P_233 = det.P_233 == null ? 0m : Decimal.Parse(det.P_233);
                decimal P_234 = det.P_234 == null ? 0m : Decimal.Parse(det.P_234);
                decimal P_235 = det.P_235 == null ? 0m : Decimal.Parse(det.P_235);
                decimal P_236 = det.P_236 == null ? 0m : Decimal.Parse(det.P_236);
                decimal P_237 = det.P_237 == null ? 0m : Decimal.Parse(det.P_237);
                decimal P_238 = det.P_238 == null ? 0m : Decimal.Parse(det.P_238);
                decimal P_239 = det.P_239 == null ? 0m : Decimal.Parse(det.P_239);
                decimal P_240 = det.P_240 == null ? 0m : Decimal.Parse(det.P_240);
                decimal P_241 = det.P_241 == null ? 0m : Decimal.Parse(det.P_241);
                decimal P_242 = det.P_242 == null ? 0m : Decimal.Parse(det.P_242);
                decimal P_243 = det.P_243 == null ? 0m : Decimal.Parse(det.P_243);
                decimal P_244 = det.P_244 == null ? 0m : Decimal.Parse(det.P_244);
                decimal P_245 = det.P_245 == null ? 0m : Decimal.Parse(det.P_245);
                decimal P_246 = det.P_246 == null ? 0m : Decimal.Parse(det.P_246);
                decimal P_247 = det.P_247 == null ? 0m : Decimal.Parse(det.P_247);
                decimal P_248 = det.P_248 == null ? 0m : Decimal.Parse(det.P_248);
                decimal P_249 = det.P_249 == null ? 0m : Decimal.Parse(det.P_249);
                decimal P_250 = det.P_250 == null ? 0m : Decimal.Parse(det.P_250);
                decimal P_251 = det.P_251 == null ? 0m : Decimal.Parse(det.P_251);
                decimal P_252 = det.P_252 == null ? 0m : Decimal.Parse(det.P_252);
                decimal P_253 = det.P_253 == null ? 0m : Decimal.Parse(det.P_253);
                decimal P_254 = det.P_254 == null ? 0m : Decimal.Parse(det.P_254);
                decimal P_255 = det.P_255 == null ? 0m : Decimal.Parse(det.P_255);
                decimal P_256 = det.P_256 == null ? 0m : Decimal.Parse(det.P_256);
                decimal P_257 = det.P_257 == null ? 0m : Decimal.Parse(det.P_257);
                decimal P_258 = det.P_258 == null ? 0m : Decimal.Parse(det.P_258);
                decimal P_259 = det.P_259 == null ? 0m : Decimal.Parse(det.P_259);
                decimal P_260 = det.P_260 == null ? 0m : Decimal.Parse(det.P_260);
                decimal P_261 = det.P_261 == null ? 0m : Decimal.Parse(det.P_261);
                decimal P_262 = det.P_262 == null ? 0m : Decimal.Parse(det.P_262);
                decimal P_263 = det.P_263 == null ? 0m : Decimal.Parse(det.P_263);
                decimal P_264 = det.P_264 == null ? 0m : Decimal.Parse(det.P_264);
                decimal P_265 = det.P_265 == null ? 0m : Decimal.Parse(det.P_265);
                decimal P_266 = det.P_266 == null ? 0m : Decimal.Parse(det.P_266);
                decimal P_267 = det.P_267 == null ? 0m : Decimal.Parse(det.P_267);
                decimal P_268 = det.P_268 == null ? 0m : Decimal.Parse(det.P_268);
                decimal P_269 = det.P_269 == null ? 0m : Decimal.Parse(det.P_269);
                decimal P_270 = det.P_270 == null ? 0m : Decimal.Parse(det.P_270);
                decimal P_271 = det.P_271 == null ? 0m : Decimal.Parse(det.P_271);
                decimal P_272 = det.P_272 == null ? 0m : Decimal.Parse(det.P_272);
                decimal P_273 = det.P_273 == null ? 0m : Decimal.Parse(det.P_273);
                decimal P_274 = det.P_274 == null ? 0m : Decimal.Parse(det.P_274);
                decimal P_275 = det.P_275 == null ? 0m : Decimal.Parse(det.P_275);
                decimal P_276 = det.P_276 == null ? 0m : Decimal.Parse(det.P_276);
                decimal P_277 = det.P_277 == null ? 0m : Decimal.Parse(det.P_277);
                decimal P_278 = det.P_278 == null ? 0m : Decimal.Parse(det.P_278);
                decimal P_279 = det.P_279 == null ? 0m : Decimal.Parse(det.P_279);
                decimal P_280 = det.P_280 == null ? 0m : Decimal.Parse(det.P_280);
                decimal P_281 = det.P_281 == null ? 0m : Decimal.Parse(det.P_281);
                decimal P_282 = det.P_282 == null ? 0m : Decimal.Parse(det.P_282);
                decimal P_283 = det.P_283 == null ? 0m : Decimal.Parse(det.P_283);
                decimal P_284 = det.P_284 == null ? 0m : Decimal.Parse(det.P_284);
                decimal P_285 = det.P_285 == null ? 0m : Decimal.Parse(det.P_285);
                decimal P_286 = det.P_286 == null ? 0m : Decimal.Parse(det.P_286);
                decimal P_287 = det.P_287 == null ? 0m : Decimal.Parse(det.P_287);
                decimal P_288 = det.P_288 == null ? 0m : Decimal.Parse(det.P_288);
                decimal P_289 = det.P_289 == null ? 0m : Decimal.Parse(det.P_289);
                decimal P_290 = det.P_290 == null ? 0m : Decimal.Parse(det.P_290);
                decimal P_291 = det.P_291 == null ? 0m : Decimal.Parse(det.P_291);
                decimal P_292 = det.P_292 == null ? 0m : Decimal.Parse(det.P_292);
                decimal P_293 = det.P_293 == null ? 0m : Decimal.Parse(det.P_293);
                decimal P_294 = det.P_294 == null ? 0m : Decimal.Parse(det.P_294);
                decimal P_295 = det.P_295 == null ? 0m : Decimal.Parse(det.P_295);
                decimal P_296 = det.P_296 == null ? 0m : Decimal.Parse(det.P_296);
                decimal P_297 = det.P_297 == null ? 0m : Decimal.Parse(det.P_297);
                decimal P_298 = det.P_298 == null ? 0m : Decimal.Parse(det.P_298);
                decimal P_299 = det.P_299 == null ? 0m : Decimal.Parse(det.P_299);
                decimal P_300 = det.P_300 == null ? 0m : Decimal.Parse(det.P_300);
                decimal P_301 = det.P_301 == null ? 0m : Decimal.Parse(det.P_301);
                decimal P_302 = det.P_302 == null ? 0m : Decimal.Parse(det.P_302);
                decimal P_303 = det.P_303 == null ? 0m : Decimal.Parse(det.P_303);
                decimal P_304 = det.P_304 == null ? 0m : Decimal.Parse(det.P_304);
                decimal P_305 = det.P_305 == null ? 0m : Decimal.Parse(det.P_305);
                decimal P_306 = det.P_306 == null ? 0m : Decimal.Parse(det.P_306);
                decimal P_307 = det.P_307 == null ? 0m : Decimal.Parse(det.P_307);
                decimal P_308 = det.P_308 == null ? 0m : Decimal.Parse(det.P_308);
                decimal P_309 = det.P_309 == null ? 0m : Decimal.Parse(det.P_309);
                decimal P_310 = det.P_310 == null ? 0m : Decimal.Parse(det.P_310);
                decimal P_311 = det.P_311 == null ? 0m : Decimal.Parse(det.P_311);
                decimal P_312 = det.P_312 == null ? 0m : Decimal.Parse(det.P_312);
                decimal P_313 = det.P_313 == null ? 0m : Decimal.Parse(det.P_313);
                decimal P_314 = det.P_314 == null ? 0m : Decimal.Parse(det.P_314);
                decimal P_315 = det.P_315 == null ? 0m : Decimal.Parse(det.P_315);
                decimal P_316 = det.P_316 == null ? 0m : Decimal.Parse(det.P_316);
                decimal P_317 = det.P_317 == null ? 0m : Decimal.Parse(det.P_317);
                decimal P_318 = det.P_318 == null ? 0m : Decimal.Parse(det.P_318);
                decimal P_319 = det.P_319 == null ? 0m : Decimal.Parse(det.P_319);
                decimal P_320 = det.P_320 == null ? 0m : Decimal.Parse(det.P_320);
                decimal P_321 = det.P_321 == null ? 0m : Decimal.Parse(det.P_321);
                decimal P_322 = det.P_322 == null ? 0m : Decimal.Parse(det.P_322);
                decimal P_323 = det.P_323 == null ? 0m : Decimal.Parse(det.P_323);
                decimal P_324 = det.P_324 == null ? 0m : Decimal.Parse(det.P_324);
                decimal P_325 = det.P_325 == null ? 0m : Decimal.Parse(det.P_325);
                decimal P_326 = det.P_326 == null ? 0m : Decimal.Parse(det.P_326);
                decimal P_327 = det.P_327 == null ? 0m : Decimal.Parse(det.P_327);
                decimal P_328 = det.P_328 == null ? 0m : Decimal.Parse(det.P_328);
                decimal P_329 = det.P_329 == null ? 0m : Decimal.Parse(det.P_329);
                decimal P_330 = det.P_330 == null ? 0m : Decimal.Parse(det.P_330);
                decimal P_331 = det.P_331 == null ? 0m : Decimal.Parse(det.P_331);
                decimal P_332 = det.P_332 == null ? 0m : Decimal.Parse(det.P_332);
                decimal P_333 = det.P_333 == null ? 0m : Decimal.Parse(det.P_333);
                decimal P_334 = det.P_334 == null ? 0m : Decimal.Parse(det.P_334);
                decimal P_335 = det.P_335 == null ? 0m : Decimal.Parse(det.P_335);
                decimal P_336 = det.P_336 == null ? 0m : Decimal.Parse(det.P_336);
                decimal P_337 = det.P_337 == null ? 0m : Decimal.Parse(det.P_337);
                decimal P_338 = det.P_338 == null ? 0m : Decimal.Parse(det.P_338);
                decimal P_339 = det.P_339 == null ? 0m : Decimal.Parse(det.P_339);
                decimal P_340 = det.P_340 == null ? 0m : Decimal.Parse(det.P_340);
                decimal P_341 = det.P_341 == null ? 0m : Decimal.Parse(det.P_341);
                decimal P_342 = det.P_342 == null ? 0m : Decimal.Parse(det.P_342);
                decimal P_343 = det.P_343 == null ? 0m : Decimal.Parse(det.P_343);
                decimal P_344 = det.P_344 == null ? 0m : Decimal.Parse(det.P_344);
                decimal P_345 = det.P_345 == null ? 0m : Decimal.Parse(det.P_345);
                decimal P_346 = det.P_346 == null ? 0m : Decimal.Parse(det.P_346);
                decimal P_347 = det.P_347 == null ? 0m : Decimal.Parse(det.P_347);
                decimal P_348 = det.P_348 == null ? 0m : Decimal.Parse(det.P_348);
                decimal P_349 = det.P_349 == null ? 0m : Decimal.Parse(det.P_349);
                decimal P_350 = det.P_350 == null ? 0m : Decimal.Parse(det.P_350);
                decimal P_351 = det.P_351 == null ? 0m : Decimal.Parse(det.P_351);
                decimal P_352 = det.P_352 == null ? 0m : Decimal.Parse(det.P_352);
                decimal P_353 = det.P_353 == null ? 0m : Decimal.Parse(det.P_353);
                decimal P_354 = det.P_354 == null ? 0m : Decimal.Parse(det.P_354);
                decimal P_355 = det.P_355 == null ? 0m : Decimal.Parse(det.P_355);
                decimal P_356 = det.P_356 == null ? 0m : Decimal.Parse(det.P_356);
                decimal P_357 = det.P_357 == null ? 0m : Decimal.Parse(det.P_357);
                decimal P_358 = det.P_358 == null ? 0m : Decimal.Parse(det.P_358);
                decimal P_359 = det.P_359 == null ? 0m : Decimal.Parse(det.P_359);
                decimal P_360 = det.P_360 == null ? 0m : Decimal.Parse(det.P_360);
                decimal P_361 = det.P_361 == null ? 0m : Decimal.Parse(det.P_361);
                decimal P_362 = det.P_362 == null ? 0m : Decimal.Parse(det.P_362);
                decimal P_363 = det.P_363 == null ? 0m : Decimal.Parse(det.P_363);
                decimal P_364 = det.P_364 == null ? 0m : Decimal.Parse(det.P_364);
                decimal P_365 = det.P_365 == null ? 0m : Decimal.Parse(det.P_365);
                decimal P_366 = det.P_366 == null ? 0m : Decimal.Parse(det.P_366);
                decimal P_367 = det.P_367 == null ? 0m : Decimal.Parse(det.P_367);
                decimal P_368 = det.P_368 == null ? 0m : Decimal.Parse(det.P_368);
                decimal P_369 = det.P_369 == null ? 0m : Decimal.Parse(det.P_369);
                decimal P_370 = det.P_370 == null ? 0m : Decimal.Parse(det.P_370);
                decimal P_371 = det.P_371 == null ? 0m : Decimal.Parse(det.P_371);
                decimal P_372 = det.P_372 == null ? 0m : Decimal.Parse(det.P_372);
                decimal P_373 = det.P_373 == null ? 0m : Decimal.Parse(det.P_373);
                decimal P_374 = det.P_374 == null ? 0m : Decimal.Parse(det.P_374);
                decimal P_375 = det.P_375 == null ? 0m : Decimal.Parse(det.P_375);
                decimal P_376 = det.P_376 == null ? 0m : Decimal.Parse(det.P_376);
                decimal P_377 = det.P_377 == null ? 0m : Decimal.Parse(det.P_377);
                decimal P_378 = det.P_378 == null ? 0m : Decimal.Parse(det.P_378);
                decimal P_379 = det.P_379 == null ? 0m : Decimal.Parse(det.P_379);
                decimal P_380 = det.P_380 == null ? 0m : Decimal.Parse(det.P_380);
                decimal P_381 = det.P_381 == null ? 0m : Decimal.Parse(det.P_381);
                decimal P_382 = det.P_382 == null ? 0m : Decimal.Parse(det.P_382);
                decimal P_383 = det.P_383 == null ? 0m : Decimal.Parse(det.P_383);
                decimal P_384 = det.P_384 == null ? 0m : Decimal.Parse(det.P_384);
                decimal P_385 = det.P_385 == null ? 0m : Decimal.Parse(det.P_385);
                decimal P_386 = det.P_386 == null ? 0m : Decimal.Parse(det.P_386);
                decimal P_387 = det.P_387 == null ? 0m : Decimal.Parse(det.P_387);
                decimal P_388 = det.P_388 == null ? 0m : Decimal.Parse(det.P_388);
                decimal P_389 = det.P_389 == null ? 0m : Decimal.Parse(det.P_389);
                decimal P_390 = det.P_390 == null ? 0m : Decimal.Parse(det.P_390);
                decimal P_391 = det.P_391 == null ? 0m : Decimal.Parse(det.P_391);
                decimal P_392 = det.P_392 == null ? 0m : Decimal.Parse(det.P_392);
                decimal P_393 = det.P_393 == null ? 0m : Decimal.Parse(det.P_393);
                decimal P_394 = det.P_394 == null ? 0m : Decimal.Parse(det.P_394);
                decimal P_395 = det.P_395 == null ? 0m : Decimal.Parse(det.P_395);
                decimal P_396 = det.P_396 == null ? 0m : Decimal.Parse(det.P_396);
                decimal P_397 = det.P_397 == null ? 0m : Decimal.Parse(det.P_397);
                decimal P_398 = det.P_398 == null ? 0m : Decimal.Parse(det.P_398);
                decimal P_399 = det.P_399 == null ? 0m : Decimal.Parse(det.P_399);
                decimal P_400 = det.P_400 == null ? 0m : Decimal.Parse(det.P_400);
                decimal P_401 = det.P_401 == null ? 0m : Decimal.Parse(det.P_401);
                decimal P_402 = det.P_402 == null ? 0m : Decimal.Parse(det.P_402);
                decimal P_403 = det.P_403 == null ? 0m : Decimal.Parse(det.P_403);
                decimal P_404 = det.P_404 == null ? 0m : Decimal.Parse(det.P_404);
                decimal P_405 = det.P_405 == null ? 0m : Decimal.Parse(det.P_405);
                decimal P_406 = det.P_406 == null ? 0m : Decimal.Parse(det.P_406);
                decimal P_407 = det.P_407 == null ? 0m : Decimal.Parse(det.P_407);
                decimal P_408 = det.P_408 == null ? 0m : Decimal.Parse(det.P_408);
                decimal P_409 = det.P_409 == null ? 0m : Decimal.Parse(det.P_409);
                decimal P_410 = det.P_410 == null ? 0m : Decimal.Parse(det.P_410);
                decimal P_411 = det.P_411 == null ? 0m : Decimal.Parse(det.P_411);
                decimal P_412 = det.P_412 == null ? 0m : Decimal.Parse(det.P_412);
                decimal P_413 = det.P_413 == null ? 0m : Decimal.Parse(det.P_413);
                decimal P_414 = det.P_414 == null ? 0m : Decimal.Parse(det.P_414);
                decimal P_415 = det.P_415 == null ? 0m : Decimal.Parse(det.P_415);
                decimal P_416 = det.P_416 == null ? 0m : Decimal.Parse(det.P_416);
                decimal P_417 = det.P_417 == null ? 0m : Decimal.Parse(det.P_417);
                // P_418 to P_429 is the 35th and last block. P_418 is the final term of P_430, and
                // P_429 is the final term of P_441.
                decimal P_418 = det.P_418 == null ? 0m : Decimal.Parse(det.P_418);
                decimal P_419 = det.P_419 == null ? 0m : Decimal.Parse(det.P_419);
                decimal P_420 = det.P_420 == null ? 0m : Decimal.Parse(det.P_420);
                decimal P_421 = det.P_421 == null ? 0m : Decimal.Parse(det.P_421);
                decimal P_422 = det.P_422 == null ? 0m : Decimal.Parse(det.P_422);
                decimal P_423 = det.P_423 == null ? 0m : Decimal.Parse(det.P_423);
                decimal P_424 = det.P_424 == null ? 0m : Decimal.Parse(det.P_424);
                decimal P_425 = det.P_425 == null ? 0m : Decimal.Parse(det.P_425);
                decimal P_426 = det.P_426 == null ? 0m : Decimal.Parse(det.P_426);
                decimal P_427 = det.P_427 == null ? 0m : Decimal.Parse(det.P_427);
                decimal P_428 = det.P_428 == null ? 0m : Decimal.Parse(det.P_428);
                decimal P_429 = det.P_429 == null ? 0m : Decimal.Parse(det.P_429);
                // The positions jump from P_429 to P_442 because P_430 to P_441 are outputs,
                // rebuilt below, and are not read here. P_442 to P_453 are twelve deductions. Each
                // is subtracted from the total twelve places before it: P_442 from P_430, up to
                // P_453 from P_441.
                decimal P_442 = det.P_442 == null ? 0m : Decimal.Parse(det.P_442);
                decimal P_443 = det.P_443 == null ? 0m : Decimal.Parse(det.P_443);
                decimal P_444 = det.P_444 == null ? 0m : Decimal.Parse(det.P_444);
                decimal P_445 = det.P_445 == null ? 0m : Decimal.Parse(det.P_445);
                decimal P_446 = det.P_446 == null ? 0m : Decimal.Parse(det.P_446);
                decimal P_447 = det.P_447 == null ? 0m : Decimal.Parse(det.P_447);
                decimal P_448 = det.P_448 == null ? 0m : Decimal.Parse(det.P_448);
                decimal P_449 = det.P_449 == null ? 0m : Decimal.Parse(det.P_449);
                decimal P_450 = det.P_450 == null ? 0m : Decimal.Parse(det.P_450);
                decimal P_451 = det.P_451 == null ? 0m : Decimal.Parse(det.P_451);
                decimal P_452 = det.P_452 == null ? 0m : Decimal.Parse(det.P_452);
                decimal P_453 = det.P_453 == null ? 0m : Decimal.Parse(det.P_453);

                // The last inputs are kept nullable: an unspecified field becomes null rather than
                // 0m. They are only used through GetValueOrDefault below, so null and an
                // explicitly specified zero give the same result. P_467 to P_478 pair with P_454
                // to P_465, twelve positions earlier.
                decimal? P_467 = det.P_467Specified ? det.P_467 : (decimal?)null;
                decimal? P_468 = det.P_468Specified ? det.P_468 : (decimal?)null;
                decimal? P_469 = det.P_469Specified ? det.P_469 : (decimal?)null;
                decimal? P_470 = det.P_470Specified ? det.P_470 : (decimal?)null;
                decimal? P_471 = det.P_471Specified ? det.P_471 : (decimal?)null;
                decimal? P_472 = det.P_472Specified ? det.P_472 : (decimal?)null;
                decimal? P_473 = det.P_473Specified ? det.P_473 : (decimal?)null;
                decimal? P_474 = det.P_474Specified ? det.P_474 : (decimal?)null;
                decimal? P_475 = det.P_475Specified ? det.P_475 : (decimal?)null;
                decimal? P_476 = det.P_476Specified ? det.P_476 : (decimal?)null;
                decimal? P_477 = det.P_477Specified ? det.P_477 : (decimal?)null;
                decimal? P_478 = det.P_478Specified ? det.P_478 : (decimal?)null;

                // The first total adds the 35 positions at offset 0, P_10 + 12·j for j = 0 to 34,
                // and clamps the result at zero. Example: P_10 = "1000", P_22 = "-1500" and all
                // others empty gives -500, so P_430 becomes 0. Three of the terms (P_166, P_178,
                // P_190) come from the decimal-typed fields. Decimal addition throws
                // OverflowException if the running sum leaves the decimal range.
                var P_430 = Math.Max(P_10 + P_22 + P_34 + P_46 + P_58 + P_70 + P_82 + P_94 + P_106 + P_118 + P_130 + P_142 + P_154 + P_166 + P_178 + P_190 + P_202 + P_214 + P_226 + P_238 + P_250 + P_262 + P_274 + P_286 + P_298 + P_310 + P_322 + P_334 + P_346 + P_358 + P_370 + P_382 + P_394 + P_406 + P_418, 0m);
                // The position is published only when the clamped total is strictly positive.
                // Otherwise only the flag is cleared and det.P_430 keeps whatever number it held
                // before, so the flag, not the stored value, says whether a total exists. The
                // local P_430 is 0 in that case, and that 0 is what flows into P_454.
                if (P_430 > 0m) { det.P_430 = P_430; det.P_430Specified = true; } else { det.P_430Specified = false; }

                // Same pattern as the previous total, shifted by one: P_11, P_23 and so on, up to
                // P_419. Because the test is a strict > 0m, a total of exactly zero also clears
                // P_431Specified. Example: P_11 = "300", P_23 = "-300" gives 0, so the flag goes
                // false.
                var P_431 = Math.Max(P_11 + P_23 + P_35 + P_47 + P_59 + P_71 + P_83 + P_95 + P_107 + P_119 + P_131 + P_143 + P_155 + P_167 + P_179 + P_191 + P_203 + P_215 + P_227 + P_239 + P_251 + P_263 + P_275 + P_287 + P_299 + P_311 + P_323 + P_335 + P_347 + P_359 + P_371 + P_383 + P_395 + P_407 + P_419, 0m);
                if (P_431 > 0m) { det.P_431 = P_431; det.P_431Specified = true; } else { det.P_431Specified = false; }

                // In general, P_(430+k) sums P_(10+k+12j) for j = 0 to 34. Here k = 2, giving
                // terms from P_12 to P_420, including the decimal-typed P_168, P_180 and P_192.
                var P_432 = Math.Max(P_12 + P_24 + P_36 + P_48 + P_60 + P_72 + P_84 + P_96 + P_108 + P_120 + P_132 + P_144 + P_156 + P_168 + P_180 + P_192 + P_204 + P_216 + P_228 + P_240 + P_252 + P_264 + P_276 + P_288 + P_300 + P_312 + P_324 + P_336 + P_348 + P_360 + P_372 + P_384 + P_396 + P_408 + P_420, 0m);
                if (P_432 > 0m) { det.P_432 = P_432; det.P_432Specified = true; } else { det.P_432Specified = false; }

                // k = 3: terms run from P_13 to P_421. Unspecified decimal fields such as P_169,
                // and null string fields such as P_13, both add nothing.
                var P_433 = Math.Max(P_13 + P_25 + P_37 + P_49 + P_61 + P_73 + P_85 + P_97 + P_109 + P_121 + P_133 + P_145 + P_157 + P_169 + P_181 + P_193 + P_205 + P_217 + P_229 + P_241 + P_253 + P_265 + P_277 + P_289 + P_301 + P_313 + P_325 + P_337 + P_349 + P_361 + P_373 + P_385 + P_397 + P_409 + P_421, 0m);
                if (P_433 > 0m) { det.P_433 = P_433; det.P_433Specified = true; } else { det.P_433Specified = false; }

                // k = 4: terms run from P_14 to P_422. String and decimal sources mix freely.
                // Example: P_14 = "250.50" and a specified P_170 of 49.50, with the rest empty,
                // gives P_434 = 300.00.
                var P_434 = Math.Max(P_14 + P_26 + P_38 + P_50 + P_62 + P_74 + P_86 + P_98 + P_110 + P_122 + P_134 + P_146 + P_158 + P_170 + P_182 + P_194 + P_206 + P_218 + P_230 + P_242 + P_254 + P_266 + P_278 + P_290 + P_302 + P_314 + P_326 + P_338 + P_350 + P_362 + P_374 + P_386 + P_398 + P_410 + P_422, 0m);
                if (P_434 > 0m) { det.P_434 = P_434; det.P_434Specified = true; } else { det.P_434Specified = false; }

                // k = 5: terms run from P_15 to P_423. The decimal-typed terms are P_171, P_183
                // and P_195.
                var P_435 = Math.Max(P_15 + P_27 + P_39 + P_51 + P_63 + P_75 + P_87 + P_99 + P_111 + P_123 + P_135 + P_147 + P_159 + P_171 + P_183 + P_195 + P_207 + P_219 + P_231 + P_243 + P_255 + P_267 + P_279 + P_291 + P_303 + P_315 + P_327 + P_339 + P_351 + P_363 + P_375 + P_387 + P_399 + P_411 + P_423, 0m);
                if (P_435 > 0m) { det.P_435 = P_435; det.P_435Specified = true; } else { det.P_435Specified = false; }

                // k = 6: terms run from P_16 to P_424. Negative inputs reduce the sum before
                // clamping, so a single large negative entry can zero the whole total.
                var P_436 = Math.Max(P_16 + P_28 + P_40 + P_52 + P_64 + P_76 + P_88 + P_100 + P_112 + P_124 + P_136 + P_148 + P_160 + P_172 + P_184 + P_196 + P_208 + P_220 + P_232 + P_244 + P_256 + P_268 + P_280 + P_292 + P_304 + P_316 + P_328 + P_340 + P_352 + P_364 + P_376 + P_388 + P_400 + P_412 + P_424, 0m);
                if (P_436 > 0m) { det.P_436 = P_436; det.P_436Specified = true; } else { det.P_436Specified = false; }

                // k = 7: terms run from P_17 to P_425. The decimal-typed terms here are P_173,
                // P_185 and P_197.
                var P_437 = Math.Max(P_17 + P_29 + P_41 + P_53 + P_65 + P_77 + P_89 + P_101 + P_113 + P_125 + P_137 + P_149 + P_161 + P_173 + P_185 + P_197 + P_209 + P_221 + P_233 + P_245 + P_257 + P_269 + P_281 + P_293 + P_305 + P_317 + P_329 + P_341 + P_353 + P_365 + P_377 + P_389 + P_401 + P_413 + P_425, 0m);
                if (P_437 > 0m) { det.P_437 = P_437; det.P_437Specified = true; } else { det.P_437Specified = false; }

                // k = 8: terms run from P_18 to P_426. The decimal-typed terms are P_174, P_186
                // and P_198.
                var P_438 = Math.Max(P_18 + P_30 + P_42 + P_54 + P_66 + P_78 + P_90 + P_102 + P_114 + P_126 + P_138 + P_150 + P_162 + P_174 + P_186 + P_198 + P_210 + P_222 + P_234 + P_246 + P_258 + P_270 + P_282 + P_294 + P_306 + P_318 + P_330 + P_342 + P_354 + P_366 + P_378 + P_390 + P_402 + P_414 + P_426, 0m);
                if (P_438 > 0m) { det.P_438 = P_438; det.P_438Specified = true; } else { det.P_438Specified = false; }

                // k = 9: terms run from P_19 to P_427. The decimal-typed terms are P_175, P_187
                // and P_199.
                var P_439 = Math.Max(P_19 + P_31 + P_43 + P_55 + P_67 + P_79 + P_91 + P_103 + P_115 + P_127 + P_139 + P_151 + P_163 + P_175 + P_187 + P_199 + P_211 + P_223 + P_235 + P_247 + P_259 + P_271 + P_283 + P_295 + P_307 + P_319 + P_331 + P_343 + P_355 + P_367 + P_379 + P_391 + P_403 + P_415 + P_427, 0m);
                if (P_439 > 0m) { det.P_439 = P_439; det.P_439Specified = true; } else { det.P_439Specified = false; }

                // k = 10: terms run from P_20 to P_428. The decimal-typed terms are P_176, P_188
                // and P_200.
                var P_440 = Math.Max(P_20 + P_32 + P_44 + P_56 + P_68 + P_80 + P_92 + P_104 + P_116 + P_128 + P_140 + P_152 + P_164 + P_176 + P_188 + P_200 + P_212 + P_224 + P_236 + P_248 + P_260 + P_272 + P_284 + P_296 + P_308 + P_320 + P_332 + P_344 + P_356 + P_368 + P_380 + P_392 + P_404 + P_416 + P_428, 0m);
                if (P_440 > 0m) { det.P_440 = P_440; det.P_440Specified = true; } else { det.P_440Specified = false; }

                // k = 11 is the last series: terms run from P_21 to P_429, ending at the final
                // parsed input of the 35 blocks. The decimal-typed terms are P_177, P_189 and
                // P_201.
                var P_441 = Math.Max(P_21 + P_33 + P_45 + P_57 + P_69 + P_81 + P_93 + P_105 + P_117 + P_129 + P_141 + P_153 + P_165 + P_177 + P_189 + P_201 + P_213 + P_225 + P_237 + P_249 + P_261 + P_273 + P_285 + P_297 + P_309 + P_321 + P_333 + P_345 + P_357 + P_369 + P_381 + P_393 + P_405 + P_417 + P_429, 0m);
                // Like the other eleven totals, this one uses its local value, clamped to at least
                // zero, for the next stage whether or not the field was published.
                if (P_441 > 0m) { det.P_441 = P_441; det.P_441Specified = true; } else { det.P_441Specified = false; }

                // Each net value is its total minus the deduction twelve positions later, clamped
                // at zero. Example: P_430 = 1500 and P_442 = "200" gives P_454 = 1300. If P_430
                // was clamped to 0, the result is 0 whatever P_442 holds. A negative deduction
                // raises the result: 100 - (-20) = 120. The int literal 0 converts to decimal, so
                // Math.Max(decimal, decimal) is used.
                decimal P_454 = Math.Max(P_430 - P_442, 0);
                // Same rule for the next pair: P_455 = max(P_431 - P_443, 0). Example: P_431 = 80
                // and P_443 = 120 gives 0, not -40.
                decimal P_455 = Math.Max(P_431 - P_443, 0);
                decimal P_456 = Math.Max(P_432 - P_444, 0);
                decimal P_457 = Math.Max(P_433 - P_445, 0);
                decimal P_458 = Math.Max(P_434 - P_446, 0);
                decimal P_459 = Math.Max(P_435 - P_447, 0);
                decimal P_460 = Math.Max(P_436 - P_448, 0);
                decimal P_461 = Math.Max(P_437 - P_449, 0);
                decimal P_462 = Math.Max(P_438 - P_450, 0);
                decimal P_463 = Math.Max(P_439 - P_451, 0);
                decimal P_464 = Math.Max(P_440 - P_452, 0);
                // Last pair: P_465 = max(P_441 - P_453, 0). Together, the twelve lines map P_430+k
                // and P_442+k to P_454+k for k = 0 to 11.
                decimal P_465 = Math.Max(P_441 - P_453, 0);

                // The net values are always written, even when zero, and no Specified flag is
                // touched for them. Unlike the totals above, these fields never keep a stale
                // number from an earlier call.
                det.P_454 = P_454;
                det.P_455 = P_455;
                det.P_456 = P_456;
                det.P_457 = P_457;
                det.P_458 = P_458;
                det.P_459 = P_459;
                det.P_460 = P_460;
                det.P_461 = P_461;
                det.P_462 = P_462;
                det.P_463 = P_463;
                det.P_464 = P_464;
                det.P_465 = P_465;

                // The final figure is the net value minus the optional position, with an
                // unspecified one counted as 0. It is not clamped, so it can go negative. Example:
                // P_454 = 1300 and a specified P_467 of 300 gives 1000. With P_467 = 1500 it gives
                // -200. An unspecified P_467 leaves P_479 = 1300.
                decimal P_479 = P_454 - (P_467.GetValueOrDefault());
                // The unclamped difference, negative or not, is stored as the final value for this
                // offset.
                det.P_479 = P_479;
                // The flag is set on every call, so P_479 is published even when the result is
                // zero or negative. Only the totals P_430 to P_441 can end up unflagged.
                det.P_479Specified = true;

                // Offset 1: P_480 = P_455 - P_468. Example: P_455 = 0 and a specified P_468 of 75
                // gives -75, which is still written and flagged.
                decimal P_480 = P_455 - (P_468.GetValueOrDefault());
                det.P_480 = P_480;
                det.P_480Specified = true;

                // Offset 2: P_481 = P_456 - P_469. When P_469 is unspecified, P_481 simply equals
                // P_456.
                decimal P_481 = P_456 - (P_469.GetValueOrDefault());
                det.P_481 = P_481;
                det.P_481Specified = true;

                // Offset 3: P_482 = P_457 - P_470. The pairs are always twelve positions apart on
                // the input side and twenty-five apart from net value to result.
                decimal P_482 = P_457 - (P_470.GetValueOrDefault());
                det.P_482 = P_482;
                det.P_482Specified = true;

                // Offset 4: P_483 = P_458 - P_471. Example: 410.25 - 10.25 = 400.00, which keeps
                // the decimal scale of the operands.
                decimal P_483 = P_458 - (P_471.GetValueOrDefault());
                det.P_483 = P_483;
                det.P_483Specified = true;

                // Offset 5: P_484 = P_459 - P_472. It is computed from the local P_459, so it does
                // not depend on what was stored in det before this call.
                decimal P_484 = P_459 - (P_472.GetValueOrDefault());
                det.P_484 = P_484;
                det.P_484Specified = true;

                // Offset 6: P_485 = P_460 - P_473, with the same unclamped subtraction and
                // unconditional flag.
                decimal P_485 = P_460 - (P_473.GetValueOrDefault());
                det.P_485 = P_485;
                det.P_485Specified = true;

                // Offset 7: P_486 = P_461 - P_474. Example: P_461 = 50 and an unspecified P_474
                // gives 50.
                decimal P_486 = P_461 - (P_474.GetValueOrDefault());
                det.P_486 = P_486;
                det.P_486Specified = true;

                // Offset 8: P_487 = P_462 - P_475.
                decimal P_487 = P_462 - (P_475.GetValueOrDefault());
                det.P_487 = P_487;
                det.P_487Specified = true;

                // Offset 9: P_488 = P_463 - P_476. A negative P_476 raises the result: 100 - (-5)
                // = 105.
                decimal P_488 = P_463 - (P_476.GetValueOrDefault());
                det.P_488 = P_488;
                det.P_488Specified = true;

                // Offset 10: P_489 = P_464 - P_477.
                decimal P_489 = P_464 - (P_477.GetValueOrDefault());
                det.P_489 = P_489;
                det.P_489Specified = true;

                // Offset 11, the last pair: P_490 = P_465 - P_478. This completes the twelve
                // results P_479 to P_490, all of which are written and flagged on every call that
                // reaches this branch.
                decimal P_490 = P_465 - (P_478.GetValueOrDefault());
                det.P_490 = P_490;
                // Once this flag is set, every computed position has been refreshed. Only the
                // totals whose sum was not positive are left unflagged, still holding their
                // earlier values.
                det.P_490Specified = true;
            }
        }
        #endregion
    }
}
