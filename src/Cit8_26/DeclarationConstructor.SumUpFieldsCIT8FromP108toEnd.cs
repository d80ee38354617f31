/*
 * Recomputes the derived amounts in a declaration's detailed-position section and writes them back
 * in place. It derives a base amount from P_107 and P_108, totals four groups of 23 integer fields
 * into P_189, P_195, P_201 and P_207, and uses these totals to fill P_211 and the two choice slots
 * Item2 and Item3. It then caps each of 23 claimed amounts at the P_106 percentage of its paired
 * base, floors P_261, and takes the same percentage of it for P_262. The steps share only local
 * copies of the fields and must run in the order written, because later results read totals
 * computed earlier in the same call. Missing optional inputs count as zero in sums, and a negative
 * group total is stored as null.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using iTextSharp.text;
using iTextSharp.text.pdf;

namespace eDeklaracje.TaxDeclarationForms.Cit8_26
{
    /// <summary>
    /// This class is used to sum up TaxDeclaration. 
    /// </summary>
    internal partial class DeclarationConstructor
    {
        /// <summary>
        /// This private method sums up Tax Declaration fields from P_108 to P_262.
        /// </summary>
        /// <param name="declaration">
        /// Tax Declaration.
        /// </param>
        private void SumUpFieldsCIT8FromP108toEnd(Deklaracja declaration)
        {
            // Without the detailed-position section nothing is read or written, so the declaration
            // is returned exactly as passed in.
            if (declaration.PozycjeSzczegolowe != null)
            {
                // Get fields:
                int P_25 = declaration.PozycjeSzczegolowe.P_25;
                // P_25, P_107 and P_106 are read as plain values with no presence flag or null
                // check, unlike the optional positions below, so they always take part in the
                // calculation.
                decimal P_107 = declaration.PozycjeSzczegolowe.P_107;
                // P_106 is the percentage rate used for every cap below and for P_262. For
                // example, 19 turns into a multiplier of 0.19.
                decimal P_106 = declaration.PozycjeSzczegolowe.P_106;

                // P_108 counts only when its Specified flag is set. Otherwise it is null, and the
                // base-amount step subtracts it as 0.
                decimal? P_108 = declaration.PozycjeSzczegolowe.P_108Specified ? declaration.PozycjeSzczegolowe.P_108 : (decimal?)null;
                // Each optional integer position is held as text and is null when absent.
                // int.Parse turns present text into a number and throws FormatException for
                // non-integer text such as "12.5", or OverflowException beyond the int range. All
                // of this parsing happens before the first write-back, so such a failure leaves
                // the declaration unchanged.
                int? P_111 = declaration.PozycjeSzczegolowe.P_111 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_111) : (int?)null;
                int? P_112 = declaration.PozycjeSzczegolowe.P_112 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_112) : (int?)null;
                int? P_113 = declaration.PozycjeSzczegolowe.P_113 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_113) : (int?)null;
                int? P_114 = declaration.PozycjeSzczegolowe.P_114 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_114) : (int?)null;
                int? P_115 = declaration.PozycjeSzczegolowe.P_115 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_115) : (int?)null;
                int? P_116 = declaration.PozycjeSzczegolowe.P_116 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_116) : (int?)null;
                int? P_117 = declaration.PozycjeSzczegolowe.P_117 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_117) : (int?)null;
                int? P_118 = declaration.PozycjeSzczegolowe.P_118 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_118) : (int?)null;
                int? P_119 = declaration.PozycjeSzczegolowe.P_119 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_119) : (int?)null;
                int? P_120 = declaration.PozycjeSzczegolowe.P_120 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_120) : (int?)null;
                int? P_121 = declaration.PozycjeSzczegolowe.P_121 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_121) : (int?)null;
                int? P_122 = declaration.PozycjeSzczegolowe.P_122 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_122) : (int?)null;
                int? P_123 = declaration.PozycjeSzczegolowe.P_123 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_123) : (int?)null;
                int? P_124 = declaration.PozycjeSzczegolowe.P_124 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_124) : (int?)null;
                int? P_125 = declaration.PozycjeSzczegolowe.P_125 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_125) : (int?)null;
                int? P_126 = declaration.PozycjeSzczegolowe.P_126 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_126) : (int?)null;
                int? P_127 = declaration.PozycjeSzczegolowe.P_127 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_127) : (int?)null;
                int? P_128 = declaration.PozycjeSzczegolowe.P_128 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_128) : (int?)null;
                int? P_129 = declaration.PozycjeSzczegolowe.P_129 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_129) : (int?)null;
                int? P_130 = declaration.PozycjeSzczegolowe.P_130 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_130) : (int?)null;
                int? P_131 = declaration.PozycjeSzczegolowe.P_131 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_131) : (int?)null;
                int? P_132 = declaration.PozycjeSzczegolowe.P_132 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_132) : (int?)null;
                int? P_133 = declaration.PozycjeSzczegolowe.P_133 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_133) : (int?)null;
                int? P_134 = declaration.PozycjeSzczegolowe.P_134 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_134) : (int?)null;
                int? P_135 = declaration.PozycjeSzczegolowe.P_135 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_135) : (int?)null;
                int? P_136 = declaration.PozycjeSzczegolowe.P_136 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_136) : (int?)null;
                int? P_137 = declaration.PozycjeSzczegolowe.P_137 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_137) : (int?)null;
                int? P_138 = declaration.PozycjeSzczegolowe.P_138 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_138) : (int?)null;
                int? P_139 = declaration.PozycjeSzczegolowe.P_139 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_139) : (int?)null;
                int? P_140 = declaration.PozycjeSzczegolowe.P_140 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_140) : (int?)null;
                int? P_141 = declaration.PozycjeSzczegolowe.P_141 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_141) : (int?)null;
                int? P_142 = declaration.PozycjeSzczegolowe.P_142 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_142) : (int?)null;
                int? P_143 = declaration.PozycjeSzczegolowe.P_143 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_143) : (int?)null;
                int? P_144 = declaration.PozycjeSzczegolowe.P_144 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_144) : (int?)null;
                int? P_145 = declaration.PozycjeSzczegolowe.P_145 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_145) : (int?)null;
                int? P_146 = declaration.PozycjeSzczegolowe.P_146 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_146) : (int?)null;
                int? P_147 = declaration.PozycjeSzczegolowe.P_147 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_147) : (int?)null;
                int? P_148 = declaration.PozycjeSzczegolowe.P_148 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_148) : (int?)null;
                int? P_149 = declaration.PozycjeSzczegolowe.P_149 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_149) : (int?)null;
                int? P_150 = declaration.PozycjeSzczegolowe.P_150 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_150) : (int?)null;
                int? P_151 = declaration.PozycjeSzczegolowe.P_151 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_151) : (int?)null;
                int? P_152 = declaration.PozycjeSzczegolowe.P_152 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_152) : (int?)null;
                int? P_153 = declaration.PozycjeSzczegolowe.P_153 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_153) : (int?)null;
                int? P_154 = declaration.PozycjeSzczegolowe.P_154 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_154) : (int?)null;
                int? P_155 = declaration.PozycjeSzczegolowe.P_155 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_155) : (int?)null;
                int? P_156 = declaration.PozycjeSzczegolowe.P_156 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_156) : (int?)null;
                int? P_157 = declaration.PozycjeSzczegolowe.P_157 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_157) : (int?)null;
                int? P_158 = declaration.PozycjeSzczegolowe.P_158 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_158) : (int?)null;
                int? P_159 = declaration.PozycjeSzczegolowe.P_159 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_159) : (int?)null;
                int? P_160 = declaration.PozycjeSzczegolowe.P_160 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_160) : (int?)null;
                int? P_161 = declaration.PozycjeSzczegolowe.P_161 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_161) : (int?)null;
                int? P_162 = declaration.PozycjeSzczegolowe.P_162 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_162) : (int?)null;
                int? P_163 = declaration.PozycjeSzczegolowe.P_163 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_163) : (int?)null;
                int? P_164 = declaration.PozycjeSzczegolowe.P_164 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_164) : (int?)null;
                int? P_165 = declaration.PozycjeSzczegolowe.P_165 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_165) : (int?)null;
                int? P_166 = declaration.PozycjeSzczegolowe.P_166 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_166) : (int?)null;
                int? P_167 = declaration.PozycjeSzczegolowe.P_167 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_167) : (int?)null;
                int? P_168 = declaration.PozycjeSzczegolowe.P_168 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_168) : (int?)null;
                int? P_169 = declaration.PozycjeSzczegolowe.P_169 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_169) : (int?)null;
                int? P_170 = declaration.PozycjeSzczegolowe.P_170 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_170) : (int?)null;
                int? P_171 = declaration.PozycjeSzczegolowe.P_171 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_171) : (int?)null;
                int? P_172 = declaration.PozycjeSzczegolowe.P_172 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_172) : (int?)null;
                int? P_173 = declaration.PozycjeSzczegolowe.P_173 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_173) : (int?)null;
                int? P_174 = declaration.PozycjeSzczegolowe.P_174 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_174) : (int?)null;
                int? P_175 = declaration.PozycjeSzczegolowe.P_175 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_175) : (int?)null;
                int? P_176 = declaration.PozycjeSzczegolowe.P_176 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_176) : (int?)null;
                int? P_177 = declaration.PozycjeSzczegolowe.P_177 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_177) : (int?)null;
                int? P_178 = declaration.PozycjeSzczegolowe.P_178 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_178) : (int?)null;
                int? P_179 = declaration.PozycjeSzczegolowe.P_179 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_179) : (int?)null;
                int? P_180 = declaration.PozycjeSzczegolowe.P_180 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_180) : (int?)null;
                int? P_181 = declaration.PozycjeSzczegolowe.P_181 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_181) : (int?)null;
                int? P_182 = declaration.PozycjeSzczegolowe.P_182 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_182) : (int?)null;
                int? P_183 = declaration.PozycjeSzczegolowe.P_183 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_183) : (int?)null;
                int? P_184 = declaration.PozycjeSzczegolowe.P_184 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_184) : (int?)null;
                int? P_185 = declaration.PozycjeSzczegolowe.P_185 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_185) : (int?)null;
                int? P_186 = declaration.PozycjeSzczegolowe.P_186 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_186) : (int?)null;
                int? P_187 = declaration.PozycjeSzczegolowe.P_187 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_187) : (int?)null;
                int? P_188 = declaration.PozycjeSzczegolowe.P_188 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_188) : (int?)null;
                // P_189 is skipped between P_188 and P_190 because it is an output recomputed
                // below from its group. P_195 and P_201 are skipped in the same way at the later
                // gaps.
                int? P_190 = declaration.PozycjeSzczegolowe.P_190 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_190) : (int?)null;
                int? P_191 = declaration.PozycjeSzczegolowe.P_191 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_191) : (int?)null;
                int? P_192 = declaration.PozycjeSzczegolowe.P_192 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_192) : (int?)null;
                int? P_193 = declaration.PozycjeSzczegolowe.P_193 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_193) : (int?)null;
                int? P_194 = declaration.PozycjeSzczegolowe.P_194 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_194) : (int?)null;
                int? P_196 = declaration.PozycjeSzczegolowe.P_196 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_196) : (int?)null;
                int? P_197 = declaration.PozycjeSzczegolowe.P_197 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_197) : (int?)null;
                int? P_198 = declaration.PozycjeSzczegolowe.P_198 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_198) : (int?)null;
                int? P_199 = declaration.PozycjeSzczegolowe.P_199 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_199) : (int?)null;
                int? P_200 = declaration.PozycjeSzczegolowe.P_200 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_200) : (int?)null;
                int? P_202 = declaration.PozycjeSzczegolowe.P_202 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_202) : (int?)null;
                int? P_203 = declaration.PozycjeSzczegolowe.P_203 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_203) : (int?)null;
                int? P_204 = declaration.PozycjeSzczegolowe.P_204 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_204) : (int?)null;
                int? P_205 = declaration.PozycjeSzczegolowe.P_205 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_205) : (int?)null;
                int? P_206 = declaration.PozycjeSzczegolowe.P_206 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_206) : (int?)null;
                if (declaration.PozycjeSzczegolowe.P_210 != null) { Int32.Parse(declaration.PozycjeSzczegolowe.P_210); }
                // P_207 to P_211, P_213 and P_214 are not read because they are outputs computed
                // below. P_212 is an input only to the P_213/P_214 choice.
                int? P_212 = declaration.PozycjeSzczegolowe.P_212 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_212) : (int?)null;
                // P_215 to P_220, P_227 to P_232, P_239 to P_244 and P_251 to P_255 are bases. The
                // fields that follow each run are the claimed amounts that get capped against
                // those bases further down.
                int? P_215 = declaration.PozycjeSzczegolowe.P_215 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_215) : (int?)null;
                int? P_216 = declaration.PozycjeSzczegolowe.P_216 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_216) : (int?)null;
                int? P_217 = declaration.PozycjeSzczegolowe.P_217 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_217) : (int?)null;
                int? P_218 = declaration.PozycjeSzczegolowe.P_218 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_218) : (int?)null;
                int? P_219 = declaration.PozycjeSzczegolowe.P_219 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_219) : (int?)null;
                int? P_220 = declaration.PozycjeSzczegolowe.P_220 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_220) : (int?)null;
                int? P_221 = declaration.PozycjeSzczegolowe.P_221 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_221) : (int?)null;
                int? P_222 = declaration.PozycjeSzczegolowe.P_222 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_222) : (int?)null;
                int? P_223 = declaration.PozycjeSzczegolowe.P_223 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_223) : (int?)null;
                int? P_224 = declaration.PozycjeSzczegolowe.P_224 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_224) : (int?)null;
                int? P_225 = declaration.PozycjeSzczegolowe.P_225 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_225) : (int?)null;
                int? P_226 = declaration.PozycjeSzczegolowe.P_226 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_226) : (int?)null;
                int? P_227 = declaration.PozycjeSzczegolowe.P_227 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_227) : (int?)null;
                int? P_228 = declaration.PozycjeSzczegolowe.P_228 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_228) : (int?)null;
                int? P_229 = declaration.PozycjeSzczegolowe.P_229 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_229) : (int?)null;
                int? P_230 = declaration.PozycjeSzczegolowe.P_230 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_230) : (int?)null;
                int? P_231 = declaration.PozycjeSzczegolowe.P_231 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_231) : (int?)null;
                int? P_232 = declaration.PozycjeSzczegolowe.P_232 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_232) : (int?)null;
                int? P_233 = declaration.PozycjeSzczegolowe.P_233 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_233) : (int?)null;
                int? P_234 = declaration.PozycjeSzczegolowe.P_234 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_234) : (int?)null;
                int? P_235 = declaration.PozycjeSzczegolowe.P_235 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_235) : (int?)null;
                int? P_236 = declaration.PozycjeSzczegolowe.P_236 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_236) : (int?)null;
                int? P_237 = declaration.PozycjeSzczegolowe.P_237 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_237) : (int?)null;
                int? P_238 = declaration.PozycjeSzczegolowe.P_238 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_238) : (int?)null;
                int? P_239 = declaration.PozycjeSzczegolowe.P_239 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_239) : (int?)null;
                int? P_240 = declaration.PozycjeSzczegolowe.P_240 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_240) : (int?)null;
                int? P_241 = declaration.PozycjeSzczegolowe.P_241 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_241) : (int?)null;
                int? P_242 = declaration.PozycjeSzczegolowe.P_242 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_242) : (int?)null;
                int? P_243 = declaration.PozycjeSzczegolowe.P_243 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_243) : (int?)null;
                int? P_244 = declaration.PozycjeSzczegolowe.P_244 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_244) : (int?)null;
                int? P_245 = declaration.PozycjeSzczegolowe.P_245 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_245) : (int?)null;
                int? P_246 = declaration.PozycjeSzczegolowe.P_246 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_246) : (int?)null;
                int? P_247 = declaration.PozycjeSzczegolowe.P_247 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_247) : (int?)null;
                int? P_248 = declaration.PozycjeSzczegolowe.P_248 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_248) : (int?)null;
                int? P_249 = declaration.PozycjeSzczegolowe.P_249 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_249) : (int?)null;
                int? P_250 = declaration.PozycjeSzczegolowe.P_250 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_250) : (int?)null;
                int? P_251 = declaration.PozycjeSzczegolowe.P_251 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_251) : (int?)null;
                int? P_252 = declaration.PozycjeSzczegolowe.P_252 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_252) : (int?)null;
                int? P_253 = declaration.PozycjeSzczegolowe.P_253 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_253) : (int?)null;
                int? P_254 = declaration.PozycjeSzczegolowe.P_254 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_254) : (int?)null;
                int? P_255 = declaration.PozycjeSzczegolowe.P_255 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_255) : (int?)null;
                int? P_256 = declaration.PozycjeSzczegolowe.P_256 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_256) : (int?)null;
                int? P_257 = declaration.PozycjeSzczegolowe.P_257 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_257) : (int?)null;
                int? P_258 = declaration.PozycjeSzczegolowe.P_258 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_258) : (int?)null;
                int? P_259 = declaration.PozycjeSzczegolowe.P_259 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_259) : (int?)null;
                int? P_260 = declaration.PozycjeSzczegolowe.P_260 != null ? int.Parse(declaration.PozycjeSzczegolowe.P_260) : (int?)null;

                // P_261 stays a decimal, unlike the integer positions, and like P_108 it is
                // present only when its Specified flag is set.
                System.Nullable<decimal> P_261 = declaration.PozycjeSzczegolowe.P_261Specified ? declaration.PozycjeSzczegolowe.P_261 : (decimal?)null;

                // The base amount is P_107 minus P_108 (0 when unset), clamped at zero and rounded
                // to whole units with halves away from zero. For P_107 = 1000.50 and P_108 = 200
                // this gives 800.50, rounded to 801. For P_108 = 1200 the difference is negative
                // and the result is 0.
                decimal P_109 = Math.Round(Math.Max(0, P_107 - P_108.GetValueOrDefault() + 0), 0, MidpointRounding.AwayFromZero);
                // P_109 is written back at once. The whole-number local then feeds both the
                // P_208/P_209 and the P_213/P_214 decisions below, so it must be computed first.
                declaration.PozycjeSzczegolowe.P_109 = P_109;

                // P_189:
                int? P_189 =
                    P_112 ??
                    P_113 ??
                    P_114 ??
                    P_115 ??
                    P_116 ??
                    P_117 ??
                    P_136 ??
                    P_137 ??
                    P_138 ??
                    P_139 ??
                    P_140 ??
                    P_141 ??
                    P_160 ??
                    P_161 ??
                    P_162 ??
                    P_163 ??
                    P_164 ??
                    P_165 ??
                    P_184 ??
                    P_185 ??
                    P_186 ??
                    P_187 ??
                    P_188;
                // The ?? chain only tests whether at least one of the 23 group fields was entered;
                // the first present value it yields is then replaced by the full sum. The fields
                // form blocks of 24 positions starting at 112, 136, 160 and 184, and this group
                // takes the first six-field slice of each block (five in the last block, where
                // P_189 itself sits). With none entered, the else branch clears the stored P_189.
                if (P_189.HasValue)
                {
                    // The sum treats every missing field as 0. For example, P_112 = 300 and P_136
                    // = 200 with the rest absent give 500, and the trailing + 0 leaves that
                    // unchanged.
                    P_189 =
                        P_112.GetValueOrDefault() +
                        P_113.GetValueOrDefault() +
                        P_114.GetValueOrDefault() +
                        P_115.GetValueOrDefault() +
                        P_116.GetValueOrDefault() +
                        P_117.GetValueOrDefault() +
                        P_136.GetValueOrDefault() +
                        P_137.GetValueOrDefault() +
                        P_138.GetValueOrDefault() +
                        P_139.GetValueOrDefault() +
                        P_140.GetValueOrDefault() +
                        P_141.GetValueOrDefault() +
                        P_160.GetValueOrDefault() +
                        P_161.GetValueOrDefault() +
                        P_162.GetValueOrDefault() +
                        P_163.GetValueOrDefault() +
                        P_164.GetValueOrDefault() +
                        P_165.GetValueOrDefault() +
                        P_184.GetValueOrDefault() +
                        P_185.GetValueOrDefault() +
                        P_186.GetValueOrDefault() +
                        P_187.GetValueOrDefault() +
                        P_188.GetValueOrDefault() + 0;
                    // A negative total is discarded: both the local and the stored field become
                    // null, so P_208/P_209 below treat it as 0. For example, P_112 = 100 and P_136
                    // = -150 give -50, which is dropped. A total of exactly 0 is kept and stored
                    // as "0".
                    if (P_189.Value < 0)
                    { P_189 = null; declaration.PozycjeSzczegolowe.P_189 = null; } else { declaration.PozycjeSzczegolowe.P_189 = P_189.Value.ToString(); }
                }
                else
                { declaration.PozycjeSzczegolowe.P_189 = null; }

                // P_195:
                int? P_195 =
                    P_118 ??
                    P_119 ??
                    P_120 ??
                    P_121 ??
                    P_122 ??
                    P_123 ??
                    P_142 ??
                    P_143 ??
                    P_144 ??
                    P_145 ??
                    P_146 ??
                    P_147 ??
                    P_166 ??
                    P_167 ??
                    P_168 ??
                    P_169 ??
                    P_170 ??
                    P_171 ??
                    P_190 ??
                    P_191 ??
                    P_192 ??
                    P_193 ??
                    P_194;
                // This is the same presence test as for P_189, applied to the second six-field
                // slice of each 24-position block: P_118 to P_123, P_142 to P_147, P_166 to P_171
                // and P_190 to P_194.
                if (P_195.HasValue)
                {
                    // Missing fields add 0, so a single entered field, such as P_142 = 70, gives a
                    // total of 70.
                    P_195 =
                        P_118.GetValueOrDefault() +
                        P_119.GetValueOrDefault() +
                        P_120.GetValueOrDefault() +
                        P_121.GetValueOrDefault() +
                        P_122.GetValueOrDefault() +
                        P_123.GetValueOrDefault() +
                        P_142.GetValueOrDefault() +
                        P_143.GetValueOrDefault() +
                        P_144.GetValueOrDefault() +
                        P_145.GetValueOrDefault() +
                        P_146.GetValueOrDefault() +
                        P_147.GetValueOrDefault() +
                        P_166.GetValueOrDefault() +
                        P_167.GetValueOrDefault() +
                        P_168.GetValueOrDefault() +
                        P_169.GetValueOrDefault() +
                        P_170.GetValueOrDefault() +
                        P_171.GetValueOrDefault() +
                        P_190.GetValueOrDefault() +
                        P_191.GetValueOrDefault() +
                        P_192.GetValueOrDefault() +
                        P_193.GetValueOrDefault() +
                        P_194.GetValueOrDefault() + 0;
                    // Negative totals are cleared to null as for P_189. P_195 is stored but not
                    // read again by any later step in this method.
                    if (P_195.Value < 0)
                    { P_195 = null; declaration.PozycjeSzczegolowe.P_195 = null; } else { declaration.PozycjeSzczegolowe.P_195 = P_195.Value.ToString(); }
                }
                else
                { declaration.PozycjeSzczegolowe.P_195 = null; }

                // P_201:
                int? P_201 =
                    P_124 ??
                    P_125 ??
                    P_126 ??
                    P_127 ??
                    P_128 ??
                    P_129 ??
                    P_148 ??
                    P_149 ??
                    P_150 ??
                    P_151 ??
                    P_152 ??
                    P_153 ??
                    P_172 ??
                    P_173 ??
                    P_174 ??
                    P_175 ??
                    P_176 ??
                    P_177 ??
                    P_196 ??
                    P_197 ??
                    P_198 ??
                    P_199 ??
                    P_200;
                // Presence test over the third slice of each block: P_124 to P_129, P_148 to
                // P_153, P_172 to P_177 and P_196 to P_200.
                if (P_201.HasValue)
                {
                    // Missing fields add 0. The result later feeds P_211 together with P_207.
                    P_201 =
                        P_124.GetValueOrDefault() +
                        P_125.GetValueOrDefault() +
                        P_126.GetValueOrDefault() +
                        P_127.GetValueOrDefault() +
                        P_128.GetValueOrDefault() +
                        P_129.GetValueOrDefault() +
                        P_148.GetValueOrDefault() +
                        P_149.GetValueOrDefault() +
                        P_150.GetValueOrDefault() +
                        P_151.GetValueOrDefault() +
                        P_152.GetValueOrDefault() +
                        P_153.GetValueOrDefault() +
                        P_172.GetValueOrDefault() +
                        P_173.GetValueOrDefault() +
                        P_174.GetValueOrDefault() +
                        P_175.GetValueOrDefault() +
                        P_176.GetValueOrDefault() +
                        P_177.GetValueOrDefault() +
                        P_196.GetValueOrDefault() +
                        P_197.GetValueOrDefault() +
                        P_198.GetValueOrDefault() +
                        P_199.GetValueOrDefault() +
                        P_200.GetValueOrDefault() + 0;
                    // A negative P_201 becomes null and so adds 0 to P_211. For example, P_201 =
                    // -40 and P_207 = 100 give P_211 = 100, not 60.
                    if (P_201.Value < 0)
                    { P_201 = null; declaration.PozycjeSzczegolowe.P_201 = null; } else { declaration.PozycjeSzczegolowe.P_201 = P_201.Value.ToString(); }
                }
                else
                { declaration.PozycjeSzczegolowe.P_201 = null; }

                // P_207:
                int? P_207 =
                    P_130 ??
                    P_131 ??
                    P_132 ??
                    P_133 ??
                    P_134 ??
                    P_135 ??
                    P_154 ??
                    P_155 ??
                    P_156 ??
                    P_157 ??
                    P_158 ??
                    P_159 ??
                    P_178 ??
                    P_179 ??
                    P_180 ??
                    P_181 ??
                    P_182 ??
                    P_183 ??
                    P_202 ??
                    P_203 ??
                    P_204 ??
                    P_205 ??
                    P_206;
                // Presence test over the fourth slice of each block: P_130 to P_135, P_154 to
                // P_159, P_178 to P_183 and P_202 to P_206.
                if (P_207.HasValue)
                {
                    // Missing fields add 0, as in the other three groups.
                    P_207 =
                        P_130.GetValueOrDefault() +
                        P_131.GetValueOrDefault() +
                        P_132.GetValueOrDefault() +
                        P_133.GetValueOrDefault() +
                        P_134.GetValueOrDefault() +
                        P_135.GetValueOrDefault() +
                        P_154.GetValueOrDefault() +
                        P_155.GetValueOrDefault() +
                        P_156.GetValueOrDefault() +
                        P_157.GetValueOrDefault() +
                        P_158.GetValueOrDefault() +
                        P_159.GetValueOrDefault() +
                        P_178.GetValueOrDefault() +
                        P_179.GetValueOrDefault() +
                        P_180.GetValueOrDefault() +
                        P_181.GetValueOrDefault() +
                        P_182.GetValueOrDefault() +
                        P_183.GetValueOrDefault() +
                        P_202.GetValueOrDefault() +
                        P_203.GetValueOrDefault() +
                        P_204.GetValueOrDefault() +
                        P_205.GetValueOrDefault() +
                        P_206.GetValueOrDefault() + 0;
                    // Negative totals are cleared here too, before P_211 reads P_207 as 0.
                    if (P_207.Value < 0)
                    { P_207 = null; declaration.PozycjeSzczegolowe.P_207 = null; } else { declaration.PozycjeSzczegolowe.P_207 = P_207.Value.ToString(); }
                }
                else
                { declaration.PozycjeSzczegolowe.P_207 = null; }

                // P_208, P_209:
                int? P_208 = null;
                int? P_209 = null;
                // The sign of P_109 + P_111 - P_189 picks the choice, counting an absent P_111 and
                // a null P_189 as 0. Zero or more goes to P_208 and a negative value to P_209, so
                // only one of the two gets a value. For example, P_109 = 801, P_111 = 50 and P_189
                // = 1000 give -149, so P_209 = 149. With P_189 = 500 the result is P_208 = 351,
                // and a difference of exactly 0 yields P_208 = 0.
                if (P_109 + P_111.GetValueOrDefault() - P_189.GetValueOrDefault() >= 0)
                {
                    // All terms are whole numbers at this point, so the rounding leaves the value
                    // unchanged before the cast to int.
                    P_208 = (int)Math.Round(P_109 + P_111.GetValueOrDefault() - P_189.GetValueOrDefault(), 0, MidpointRounding.AwayFromZero);
                    // Item2 is a single choice slot: the element name says whether the text in
                    // Item2 means P_208 or P_209, so both must be set together and kept
                    // consistent.
                    declaration.PozycjeSzczegolowe.Item2ElementName = TaxDeclarationForms.Cit8_26.Item2ChoiceType.P_208;
                    declaration.PozycjeSzczegolowe.Item2 = P_208.Value.ToString();
                }
                else
                {
                    // This is the negated difference, so P_209 always comes out greater than zero.
                    P_209 = (int)Math.Round(P_189.GetValueOrDefault() - P_109 - P_111.GetValueOrDefault(), 0, MidpointRounding.AwayFromZero);
                    declaration.PozycjeSzczegolowe.Item2ElementName = TaxDeclarationForms.Cit8_26.Item2ChoiceType.P_209;
                    // Storing this replaces any P_208 value previously held in Item2, since the
                    // slot holds one choice only.
                    declaration.PozycjeSzczegolowe.Item2 = P_209.Value.ToString();
                }

                // P_211:
                int P_211 = P_201.GetValueOrDefault() + P_207.GetValueOrDefault();
                // P_211 is always written, as "0" when both P_201 and P_207 are absent or were
                // cleared as negative. It must be computed before the P_213/P_214 choice, which
                // subtracts it.
                declaration.PozycjeSzczegolowe.P_211 = P_211.ToString();

                // P_213, P_214:
                int? P_213 = null;
                int? P_214 = null;
                // When P_25 equals 1, the choice is forced to P_213 = 0 regardless of the amounts.
                // Any other value of P_25 goes through the sign test below.
                if (P_25 == 1)
                {
                    // The forced zero ignores P_109, P_111, P_212 and P_211 entirely, so Item3
                    // becomes "0" even when the difference would be large.
                    P_213 = 0;
                    // Item3 works like Item2: the element name and the text must be set as a pair
                    // to name which of P_213 or P_214 is stored.
                    declaration.PozycjeSzczegolowe.Item3ElementName = TaxDeclarationForms.Cit8_26.Item3ChoiceType.P_213;
                    declaration.PozycjeSzczegolowe.Item3 = P_213.Value.ToString();
                }
                else
                {
                    // This follows the P_208/P_209 pattern but also adds P_212 and subtracts
                    // P_211, with absent values counted as 0. For example, P_109 = 801, P_111 = 0,
                    // P_212 = 100 and P_211 = 1000 give -99, so P_214 = 99. A result of 0 or more
                    // goes to P_213.
                    if (P_109 + P_111.GetValueOrDefault() + P_212.GetValueOrDefault() - P_211 >= 0)
                    {
                        // The terms are whole numbers, so rounding and the cast to int keep the
                        // value unchanged.
                        P_213 = (int)Math.Round(P_109 + P_111.GetValueOrDefault() + P_212.GetValueOrDefault() - P_211, 0, MidpointRounding.AwayFromZero);
                        declaration.PozycjeSzczegolowe.Item3ElementName = TaxDeclarationForms.Cit8_26.Item3ChoiceType.P_213;
                        declaration.PozycjeSzczegolowe.Item3 = P_213.Value.ToString();
                    }
                    else
                    {
                        // This is the negated difference, so P_214 always comes out greater than
                        // zero.
                        P_214 = (int)Math.Round(P_211 - P_109 - P_111.GetValueOrDefault() - P_212.GetValueOrDefault(), 0, MidpointRounding.AwayFromZero);
                        declaration.PozycjeSzczegolowe.Item3ElementName = TaxDeclarationForms.Cit8_26.Item3ChoiceType.P_214;
                        declaration.PozycjeSzczegolowe.Item3 = P_214.Value.ToString();
                    }
                }

                // Calculate tax deductions for P_221--P_226:
                decimal tax_rate = P_106 / 100.0m;
                // Each claimed amount is capped at the rate applied to its base, rounded to whole
                // units with halves away from zero. For example, with P_106 = 19 and P_215 = 1000
                // the cap is 190, so a P_221 of 250 becomes 190 while a P_221 of 150 stays. If
                // either field is absent, nothing is changed or written and the stored value stays
                // as it was.
                if (P_215.HasValue && P_221.HasValue)
                {
                    P_221 = Math.Min(P_221.Value, (int)Math.Round(P_215.Value * tax_rate, 0, MidpointRounding.AwayFromZero));
                    declaration.PozycjeSzczegolowe.P_221 = P_221.Value.ToString();
                }
                // The pair P_216 and P_222 uses the same cap. A negative base gives a negative
                // cap, and Math.Min then lowers the claim to it.
                if (P_216.HasValue && P_222.HasValue)
                {
                    P_222 = Math.Min(P_222.Value, (int)Math.Round(P_216.Value * tax_rate, 0, MidpointRounding.AwayFromZero));
                    declaration.PozycjeSzczegolowe.P_222 = P_222.Value.ToString();
                }
                // The pair P_217 and P_223 follows the same rule, with the base six positions
                // before the claim.
                if (P_217.HasValue && P_223.HasValue)
                {
                    P_223 = Math.Min(P_223.Value, (int)Math.Round(P_217.Value * tax_rate, 0, MidpointRounding.AwayFromZero));
                    declaration.PozycjeSzczegolowe.P_223 = P_223.Value.ToString();
                }
                // The pair P_218 and P_224 follows the same rule, with the same rate and rounding.
                if (P_218.HasValue && P_224.HasValue)
                {
                    P_224 = Math.Min(P_224.Value, (int)Math.Round(P_218.Value * tax_rate, 0, MidpointRounding.AwayFromZero));
                    declaration.PozycjeSzczegolowe.P_224 = P_224.Value.ToString();
                }
                // The pair P_219 and P_225 follows the same rule. A claim already below the cap is
                // rewritten with its own value.
                if (P_219.HasValue && P_225.HasValue)
                {
                    P_225 = Math.Min(P_225.Value, (int)Math.Round(P_219.Value * tax_rate, 0, MidpointRounding.AwayFromZero));
                    declaration.PozycjeSzczegolowe.P_225 = P_225.Value.ToString();
                }
                // The pair P_220 and P_226 closes the first run. The capped locals are not read
                // again, so only the write-backs matter.
                if (P_220.HasValue && P_226.HasValue)
                {
                    P_226 = Math.Min(P_226.Value, (int)Math.Round(P_220.Value * tax_rate, 0, MidpointRounding.AwayFromZero));
                    declaration.PozycjeSzczegolowe.P_226 = P_226.Value.ToString();
                }

                // Calculate tax deductions for P_233--P_238:
                if (P_227.HasValue && P_233.HasValue)
                {
                    // In the second run, bases P_227 to P_232 cap P_233 to P_238 one to one, six
                    // positions apart, with the same rate and rounding. For example, with P_227 =
                    // 555 at 19 percent, 105.45 rounds to a cap of 105.
                    P_233 = Math.Min(P_233.Value, (int)Math.Round(P_227.Value * tax_rate, 0, MidpointRounding.AwayFromZero));
                    declaration.PozycjeSzczegolowe.P_233 = P_233.Value.ToString();
                }
                // The pair P_228 and P_234 follows the same rule and is skipped unless both are
                // entered.
                if (P_228.HasValue && P_234.HasValue)
                {
                    P_234 = Math.Min(P_234.Value, (int)Math.Round(P_228.Value * tax_rate, 0, MidpointRounding.AwayFromZero));
                    declaration.PozycjeSzczegolowe.P_234 = P_234.Value.ToString();
                }
                // The pair P_229 and P_235 follows the same rule.
                if (P_229.HasValue && P_235.HasValue)
                {
                    P_235 = Math.Min(P_235.Value, (int)Math.Round(P_229.Value * tax_rate, 0, MidpointRounding.AwayFromZero));
                    declaration.PozycjeSzczegolowe.P_235 = P_235.Value.ToString();
                }
                // The pair P_230 and P_236 follows the same rule.
                if (P_230.HasValue && P_236.HasValue)
                {
                    P_236 = Math.Min(P_236.Value, (int)Math.Round(P_230.Value * tax_rate, 0, MidpointRounding.AwayFromZero));
                    declaration.PozycjeSzczegolowe.P_236 = P_236.Value.ToString();
                }
                // The pair P_231 and P_237 follows the same rule.
                if (P_231.HasValue && P_237.HasValue)
                {
                    P_237 = Math.Min(P_237.Value, (int)Math.Round(P_231.Value * tax_rate, 0, MidpointRounding.AwayFromZero));
                    declaration.PozycjeSzczegolowe.P_237 = P_237.Value.ToString();
                }
                // The pair P_232 and P_238 closes the second run.
                if (P_232.HasValue && P_238.HasValue)
                {
                    P_238 = Math.Min(P_238.Value, (int)Math.Round(P_232.Value * tax_rate, 0, MidpointRounding.AwayFromZero));
                    declaration.PozycjeSzczegolowe.P_238 = P_238.Value.ToString();
                }

                // Calculate tax deductions for P_245--P_250:
                if (P_239.HasValue && P_245.HasValue)
                {
                    // In the third run, bases P_239 to P_244 cap P_245 to P_250, again six
                    // positions apart. At a rate of 0 every present claim is cut to at most 0.
                    P_245 = Math.Min(P_245.Value, (int)Math.Round(P_239.Value * tax_rate, 0, MidpointRounding.AwayFromZero));
                    declaration.PozycjeSzczegolowe.P_245 = P_245.Value.ToString();
                }
                // The pair P_240 and P_246 follows the same rule.
                if (P_240.HasValue && P_246.HasValue)
                {
                    P_246 = Math.Min(P_246.Value, (int)Math.Round(P_240.Value * tax_rate, 0, MidpointRounding.AwayFromZero));
                    declaration.PozycjeSzczegolowe.P_246 = P_246.Value.ToString();
                }
                // The pair P_241 and P_247 follows the same rule.
                if (P_241.HasValue && P_247.HasValue)
                {
                    P_247 = Math.Min(P_247.Value, (int)Math.Round(P_241.Value * tax_rate, 0, MidpointRounding.AwayFromZero));
                    declaration.PozycjeSzczegolowe.P_247 = P_247.Value.ToString();
                }
                // The pair P_242 and P_248 follows the same rule.
                if (P_242.HasValue && P_248.HasValue)
                {
                    P_248 = Math.Min(P_248.Value, (int)Math.Round(P_242.Value * tax_rate, 0, MidpointRounding.AwayFromZero));
                    declaration.PozycjeSzczegolowe.P_248 = P_248.Value.ToString();
                }
                // The pair P_243 and P_249 follows the same rule.
                if (P_243.HasValue && P_249.HasValue)
                {
                    P_249 = Math.Min(P_249.Value, (int)Math.Round(P_243.Value * tax_rate, 0, MidpointRounding.AwayFromZero));
                    declaration.PozycjeSzczegolowe.P_249 = P_249.Value.ToString();
                }
                // The pair P_244 and P_250 closes the third run.
                if (P_244.HasValue && P_250.HasValue)
                {
                    P_250 = Math.Min(P_250.Value, (int)Math.Round(P_244.Value * tax_rate, 0, MidpointRounding.AwayFromZero));
                    declaration.PozycjeSzczegolowe.P_250 = P_250.Value.ToString();
                }

                // Calculate tax deductions for P_256--P_260:
                if (P_251.HasValue && P_256.HasValue)
                {
                    // The fourth run has only five pairs: bases P_251 to P_255 cap P_256 to P_260,
                    // five positions apart rather than six.
                    P_256 = Math.Min(P_256.Value, (int)Math.Round(P_251.Value * tax_rate, 0, MidpointRounding.AwayFromZero));
                    declaration.PozycjeSzczegolowe.P_256 = P_256.Value.ToString();
                }
                // The pair P_252 and P_257 follows the same rule.
                if (P_252.HasValue && P_257.HasValue)
                {
                    P_257 = Math.Min(P_257.Value, (int)Math.Round(P_252.Value * tax_rate, 0, MidpointRounding.AwayFromZero));
                    declaration.PozycjeSzczegolowe.P_257 = P_257.Value.ToString();
                }
                // The pair P_253 and P_258 follows the same rule.
                if (P_253.HasValue && P_258.HasValue)
                {
                    P_258 = Math.Min(P_258.Value, (int)Math.Round(P_253.Value * tax_rate, 0, MidpointRounding.AwayFromZero));
                    declaration.PozycjeSzczegolowe.P_258 = P_258.Value.ToString();
                }
                // The pair P_254 and P_259 follows the same rule.
                if (P_254.HasValue && P_259.HasValue)
                {
                    P_259 = Math.Min(P_259.Value, (int)Math.Round(P_254.Value * tax_rate, 0, MidpointRounding.AwayFromZero));
                    declaration.PozycjeSzczegolowe.P_259 = P_259.Value.ToString();
                }
                // The pair P_255 and P_260 closes the last run.
                if (P_255.HasValue && P_260.HasValue)
                {
                    P_260 = Math.Min(P_260.Value, (int)Math.Round(P_255.Value * tax_rate, 0, MidpointRounding.AwayFromZero));
                    declaration.PozycjeSzczegolowe.P_260 = P_260.Value.ToString();
                }

                // P_261, P_262:
                if (P_261.HasValue)
                {
                    // Math.Floor drops the fraction toward negative infinity, so 1234.99 becomes
                    // 1234 and -2.5 becomes -3. The floored value replaces the stored one.
                    P_261 = Math.Floor(P_261.Value);
                    declaration.PozycjeSzczegolowe.P_261 = P_261.Value;
                }

                // This test runs after the flooring step, so P_262 is always derived from the
                // whole-number P_261, never from the entered fraction.
                if (P_261.HasValue)
                {
                    // P_262 is the P_106 percentage of the floored P_261, rounded to whole units
                    // with halves away from zero. For example, 1234 at 19 percent gives 234.46,
                    // stored as 234. Convert.ToInt32 throws OverflowException when the result is
                    // outside the int range, by which point the earlier fields have already been
                    // written.
                    int? P_262 = System.Convert.ToInt32(Math.Round((System.Convert.ToDecimal(P_261.Value) * (P_106 / 100.0m)), MidpointRounding.AwayFromZero));
                    // P_262 is stored as text. When P_261 is absent, the else branch clears the
                    // stored P_262 instead, so no stale value remains.
                    declaration.PozycjeSzczegolowe.P_262 = P_262.Value.ToString();
                }
                else
                { declaration.PozycjeSzczegolowe.P_262 = null; }
            }
        }
    }
}
