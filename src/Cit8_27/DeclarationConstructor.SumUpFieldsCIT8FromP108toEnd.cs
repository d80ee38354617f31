/*
 * Recomputes the derived positions of a declaration's PozycjeSzczegolowe from the positions
 * already entered, and writes each result back onto that same object. The entered text positions
 * are first parsed into nullable integers. P_109 comes from P_107 and P_108, and four 23-field
 * groups are totalled into P_189, P_195, P_201 and P_207. Those totals and roznica then drive two
 * either/or outputs (Item2 as P_208 or P_209, Item3 as P_213 or P_214) and P_210/P_211. Paired
 * positions are then capped at the P_106 percentage of their partner, and P_261 is floored and
 * used to derive P_262. The steps must run in this order, because later formulas read locals set
 * by earlier ones.
 */
using System;

namespace eDeklaracje.TaxDeclarationForms.Cit8_27
{
    internal partial class DeclarationConstructor
    {
        /// <summary>
        /// declaration must not be null, since its detail section is read without a check; only
        /// that section may be null. The method mutates the section in place and returns nothing.
        /// Running it twice on the same object gives the same values, because the computed
        /// positions are never read back as inputs, and re-capping or re-flooring an already
        /// adjusted value leaves it unchanged.
        /// </summary>
        private void SumUpFieldsCIT8FromP108toEnd(eDeklaracje.TaxDeclarationForms.Cit8_27.Deklaracja declaration)
        {
            eDeklaracje.TaxDeclarationForms.Cit8_27.PozycjeSzczegolowe po = declaration.PozycjeSzczegolowe;
            // A missing detail section leaves the declaration untouched, with no positions
            // computed or cleared.
            if (po != null)
            {
                // P_25 is used only to select the Item3 branch further down, where the value 1
                // forces P_213 to zero.
                sbyte p_25 = po.P_25;
                // P_107 and P_106 are non-nullable decimals, so an unset value reads as 0. With
                // P_106 at 0, every cap below and P_262 become 0.
                decimal p_107 = po.P_107;
                decimal p_106 = po.P_106;

                // P_108 is honoured only when its Specified flag is set; otherwise it is treated
                // as absent, and the P_109 formula substitutes 0.
                decimal? p_108 = po.P_108Specified ? po.P_108 : (decimal?)null;
                // Each text position is parsed with int.Parse, so null means "not filled" and
                // becomes a null local. Non-null text that is not a plain integer, such as "12.5"
                // or "", throws FormatException, and a value beyond the int range throws
                // OverflowException; either aborts the whole method partway, leaving earlier
                // writes in place.
                int? p_111 = po.P_111 != null ? int.Parse(po.P_111) : (int?)null;
                int? p_112 = po.P_112 != null ? int.Parse(po.P_112) : (int?)null;
                int? p_113 = po.P_113 != null ? int.Parse(po.P_113) : (int?)null;
                int? p_114 = po.P_114 != null ? int.Parse(po.P_114) : (int?)null;
                int? p_115 = po.P_115 != null ? int.Parse(po.P_115) : (int?)null;
                int? p_116 = po.P_116 != null ? int.Parse(po.P_116) : (int?)null;
                int? p_117 = po.P_117 != null ? int.Parse(po.P_117) : (int?)null;
                int? p_118 = po.P_118 != null ? int.Parse(po.P_118) : (int?)null;
                int? p_119 = po.P_119 != null ? int.Parse(po.P_119) : (int?)null;
                int? p_120 = po.P_120 != null ? int.Parse(po.P_120) : (int?)null;
                int? p_121 = po.P_121 != null ? int.Parse(po.P_121) : (int?)null;
                int? p_122 = po.P_122 != null ? int.Parse(po.P_122) : (int?)null;
                int? p_123 = po.P_123 != null ? int.Parse(po.P_123) : (int?)null;
                int? p_124 = po.P_124 != null ? int.Parse(po.P_124) : (int?)null;
                int? p_125 = po.P_125 != null ? int.Parse(po.P_125) : (int?)null;
                int? p_126 = po.P_126 != null ? int.Parse(po.P_126) : (int?)null;
                int? p_127 = po.P_127 != null ? int.Parse(po.P_127) : (int?)null;
                int? p_128 = po.P_128 != null ? int.Parse(po.P_128) : (int?)null;
                int? p_129 = po.P_129 != null ? int.Parse(po.P_129) : (int?)null;
                int? p_130 = po.P_130 != null ? int.Parse(po.P_130) : (int?)null;
                int? p_131 = po.P_131 != null ? int.Parse(po.P_131) : (int?)null;
                int? p_132 = po.P_132 != null ? int.Parse(po.P_132) : (int?)null;
                int? p_133 = po.P_133 != null ? int.Parse(po.P_133) : (int?)null;
                int? p_134 = po.P_134 != null ? int.Parse(po.P_134) : (int?)null;
                int? p_135 = po.P_135 != null ? int.Parse(po.P_135) : (int?)null;
                int? p_136 = po.P_136 != null ? int.Parse(po.P_136) : (int?)null;
                int? p_137 = po.P_137 != null ? int.Parse(po.P_137) : (int?)null;
                int? p_138 = po.P_138 != null ? int.Parse(po.P_138) : (int?)null;
                int? p_139 = po.P_139 != null ? int.Parse(po.P_139) : (int?)null;
                int? p_140 = po.P_140 != null ? int.Parse(po.P_140) : (int?)null;
                int? p_141 = po.P_141 != null ? int.Parse(po.P_141) : (int?)null;
                int? p_142 = po.P_142 != null ? int.Parse(po.P_142) : (int?)null;
                int? p_143 = po.P_143 != null ? int.Parse(po.P_143) : (int?)null;
                int? p_144 = po.P_144 != null ? int.Parse(po.P_144) : (int?)null;
                int? p_145 = po.P_145 != null ? int.Parse(po.P_145) : (int?)null;
                int? p_146 = po.P_146 != null ? int.Parse(po.P_146) : (int?)null;
                int? p_147 = po.P_147 != null ? int.Parse(po.P_147) : (int?)null;
                int? p_148 = po.P_148 != null ? int.Parse(po.P_148) : (int?)null;
                int? p_149 = po.P_149 != null ? int.Parse(po.P_149) : (int?)null;
                int? p_150 = po.P_150 != null ? int.Parse(po.P_150) : (int?)null;
                int? p_151 = po.P_151 != null ? int.Parse(po.P_151) : (int?)null;
                int? p_152 = po.P_152 != null ? int.Parse(po.P_152) : (int?)null;
                int? p_153 = po.P_153 != null ? int.Parse(po.P_153) : (int?)null;
                int? p_154 = po.P_154 != null ? int.Parse(po.P_154) : (int?)null;
                int? p_155 = po.P_155 != null ? int.Parse(po.P_155) : (int?)null;
                int? p_156 = po.P_156 != null ? int.Parse(po.P_156) : (int?)null;
                int? p_157 = po.P_157 != null ? int.Parse(po.P_157) : (int?)null;
                int? p_158 = po.P_158 != null ? int.Parse(po.P_158) : (int?)null;
                int? p_159 = po.P_159 != null ? int.Parse(po.P_159) : (int?)null;
                int? p_160 = po.P_160 != null ? int.Parse(po.P_160) : (int?)null;
                int? p_161 = po.P_161 != null ? int.Parse(po.P_161) : (int?)null;
                int? p_162 = po.P_162 != null ? int.Parse(po.P_162) : (int?)null;
                int? p_163 = po.P_163 != null ? int.Parse(po.P_163) : (int?)null;
                int? p_164 = po.P_164 != null ? int.Parse(po.P_164) : (int?)null;
                int? p_165 = po.P_165 != null ? int.Parse(po.P_165) : (int?)null;
                int? p_166 = po.P_166 != null ? int.Parse(po.P_166) : (int?)null;
                int? p_167 = po.P_167 != null ? int.Parse(po.P_167) : (int?)null;
                int? p_168 = po.P_168 != null ? int.Parse(po.P_168) : (int?)null;
                int? p_169 = po.P_169 != null ? int.Parse(po.P_169) : (int?)null;
                int? p_170 = po.P_170 != null ? int.Parse(po.P_170) : (int?)null;
                int? p_171 = po.P_171 != null ? int.Parse(po.P_171) : (int?)null;
                int? p_172 = po.P_172 != null ? int.Parse(po.P_172) : (int?)null;
                int? p_173 = po.P_173 != null ? int.Parse(po.P_173) : (int?)null;
                int? p_174 = po.P_174 != null ? int.Parse(po.P_174) : (int?)null;
                int? p_175 = po.P_175 != null ? int.Parse(po.P_175) : (int?)null;
                int? p_176 = po.P_176 != null ? int.Parse(po.P_176) : (int?)null;
                int? p_177 = po.P_177 != null ? int.Parse(po.P_177) : (int?)null;
                int? p_178 = po.P_178 != null ? int.Parse(po.P_178) : (int?)null;
                int? p_179 = po.P_179 != null ? int.Parse(po.P_179) : (int?)null;
                int? p_180 = po.P_180 != null ? int.Parse(po.P_180) : (int?)null;
                int? p_181 = po.P_181 != null ? int.Parse(po.P_181) : (int?)null;
                int? p_182 = po.P_182 != null ? int.Parse(po.P_182) : (int?)null;
                int? p_183 = po.P_183 != null ? int.Parse(po.P_183) : (int?)null;
                int? p_184 = po.P_184 != null ? int.Parse(po.P_184) : (int?)null;
                int? p_185 = po.P_185 != null ? int.Parse(po.P_185) : (int?)null;
                int? p_186 = po.P_186 != null ? int.Parse(po.P_186) : (int?)null;
                int? p_187 = po.P_187 != null ? int.Parse(po.P_187) : (int?)null;
                int? p_188 = po.P_188 != null ? int.Parse(po.P_188) : (int?)null;
                // P_189 is not parsed from the input because it is recomputed below as the total
                // of its group; the same holds for P_195, P_201, P_207 and the other gaps in this
                // list.
                int? p_190 = po.P_190 != null ? int.Parse(po.P_190) : (int?)null;
                int? p_191 = po.P_191 != null ? int.Parse(po.P_191) : (int?)null;
                int? p_192 = po.P_192 != null ? int.Parse(po.P_192) : (int?)null;
                int? p_193 = po.P_193 != null ? int.Parse(po.P_193) : (int?)null;
                int? p_194 = po.P_194 != null ? int.Parse(po.P_194) : (int?)null;
                int? p_196 = po.P_196 != null ? int.Parse(po.P_196) : (int?)null;
                int? p_197 = po.P_197 != null ? int.Parse(po.P_197) : (int?)null;
                int? p_198 = po.P_198 != null ? int.Parse(po.P_198) : (int?)null;
                int? p_199 = po.P_199 != null ? int.Parse(po.P_199) : (int?)null;
                int? p_200 = po.P_200 != null ? int.Parse(po.P_200) : (int?)null;
                int? p_202 = po.P_202 != null ? int.Parse(po.P_202) : (int?)null;
                int? p_203 = po.P_203 != null ? int.Parse(po.P_203) : (int?)null;
                int? p_204 = po.P_204 != null ? int.Parse(po.P_204) : (int?)null;
                int? p_205 = po.P_205 != null ? int.Parse(po.P_205) : (int?)null;
                int? p_206 = po.P_206 != null ? int.Parse(po.P_206) : (int?)null;
                // P_207 through P_211 are all produced by this method, so P_212 is the next
                // position read from input. It feeds only the Item3 formula.
                int? p_212 = po.P_212 != null ? int.Parse(po.P_212) : (int?)null;
                // P_213 and P_214 are outputs chosen by the Item3 branch, so they are skipped
                // here.
                int? p_215 = po.P_215 != null ? int.Parse(po.P_215) : (int?)null;
                int? p_216 = po.P_216 != null ? int.Parse(po.P_216) : (int?)null;
                int? p_217 = po.P_217 != null ? int.Parse(po.P_217) : (int?)null;
                int? p_218 = po.P_218 != null ? int.Parse(po.P_218) : (int?)null;
                int? p_219 = po.P_219 != null ? int.Parse(po.P_219) : (int?)null;
                int? p_220 = po.P_220 != null ? int.Parse(po.P_220) : (int?)null;
                int? p_221 = po.P_221 != null ? int.Parse(po.P_221) : (int?)null;
                int? p_222 = po.P_222 != null ? int.Parse(po.P_222) : (int?)null;
                int? p_223 = po.P_223 != null ? int.Parse(po.P_223) : (int?)null;
                int? p_224 = po.P_224 != null ? int.Parse(po.P_224) : (int?)null;
                int? p_225 = po.P_225 != null ? int.Parse(po.P_225) : (int?)null;
                int? p_226 = po.P_226 != null ? int.Parse(po.P_226) : (int?)null;
                int? p_227 = po.P_227 != null ? int.Parse(po.P_227) : (int?)null;
                int? p_228 = po.P_228 != null ? int.Parse(po.P_228) : (int?)null;
                int? p_229 = po.P_229 != null ? int.Parse(po.P_229) : (int?)null;
                int? p_230 = po.P_230 != null ? int.Parse(po.P_230) : (int?)null;
                int? p_231 = po.P_231 != null ? int.Parse(po.P_231) : (int?)null;
                int? p_232 = po.P_232 != null ? int.Parse(po.P_232) : (int?)null;
                int? p_233 = po.P_233 != null ? int.Parse(po.P_233) : (int?)null;
                int? p_234 = po.P_234 != null ? int.Parse(po.P_234) : (int?)null;
                int? p_235 = po.P_235 != null ? int.Parse(po.P_235) : (int?)null;
                int? p_236 = po.P_236 != null ? int.Parse(po.P_236) : (int?)null;
                int? p_237 = po.P_237 != null ? int.Parse(po.P_237) : (int?)null;
                int? p_238 = po.P_238 != null ? int.Parse(po.P_238) : (int?)null;
                int? p_239 = po.P_239 != null ? int.Parse(po.P_239) : (int?)null;
                int? p_240 = po.P_240 != null ? int.Parse(po.P_240) : (int?)null;
                int? p_241 = po.P_241 != null ? int.Parse(po.P_241) : (int?)null;
                int? p_242 = po.P_242 != null ? int.Parse(po.P_242) : (int?)null;
                int? p_243 = po.P_243 != null ? int.Parse(po.P_243) : (int?)null;
                int? p_244 = po.P_244 != null ? int.Parse(po.P_244) : (int?)null;
                int? p_245 = po.P_245 != null ? int.Parse(po.P_245) : (int?)null;
                int? p_246 = po.P_246 != null ? int.Parse(po.P_246) : (int?)null;
                int? p_247 = po.P_247 != null ? int.Parse(po.P_247) : (int?)null;
                int? p_248 = po.P_248 != null ? int.Parse(po.P_248) : (int?)null;
                int? p_249 = po.P_249 != null ? int.Parse(po.P_249) : (int?)null;
                int? p_250 = po.P_250 != null ? int.Parse(po.P_250) : (int?)null;
                int? p_251 = po.P_251 != null ? int.Parse(po.P_251) : (int?)null;
                int? p_252 = po.P_252 != null ? int.Parse(po.P_252) : (int?)null;
                int? p_253 = po.P_253 != null ? int.Parse(po.P_253) : (int?)null;
                int? p_254 = po.P_254 != null ? int.Parse(po.P_254) : (int?)null;
                int? p_255 = po.P_255 != null ? int.Parse(po.P_255) : (int?)null;
                int? p_256 = po.P_256 != null ? int.Parse(po.P_256) : (int?)null;
                int? p_257 = po.P_257 != null ? int.Parse(po.P_257) : (int?)null;
                int? p_258 = po.P_258 != null ? int.Parse(po.P_258) : (int?)null;
                int? p_259 = po.P_259 != null ? int.Parse(po.P_259) : (int?)null;
                int? p_260 = po.P_260 != null ? int.Parse(po.P_260) : (int?)null;
                // Like P_108, P_261 is a decimal guarded by a Specified flag, and null here drives
                // P_262 to be cleared at the end.
                decimal? p_261 = po.P_261Specified ? po.P_261 : (decimal?)null;

                // roznica is P_107 minus P_108, floored at zero and rounded half away from zero to
                // a whole number. Example: P_107 = 1000.50 and P_108 = 200 give 800.50, which
                // becomes 801. If P_108 exceeds P_107 the result is 0. Because it is whole, every
                // later formula that mixes it with ints yields an integral value.
                decimal roznica = Math.Round(Math.Max(0, p_107 - p_108.GetValueOrDefault(0)), 0, MidpointRounding.AwayFromZero);
                po.P_109 = roznica;

                // The first group totals four runs of positions spaced 24 apart (112–117, 136–141,
                // 160–165 and 184–188), 23 fields in all.
                int? p_189;
                // The total is left empty only when every one of the 23 fields is null. A single
                // entered "0" is enough to produce a written total of "0".
                if (p_112 == null && p_113 == null && p_114 == null && p_115 == null && p_116 == null && p_117 == null
                    && p_136 == null && p_137 == null && p_138 == null && p_139 == null && p_140 == null && p_141 == null
                    && p_160 == null && p_161 == null && p_162 == null && p_163 == null && p_164 == null && p_165 == null
                    && p_184 == null && p_185 == null && p_186 == null && p_187 == null && p_188 == null)
                {
                    p_189 = null;
                    po.P_189 = null;
                }
                else
                {
                    // Absent fields count as zero, so the total can be built from any subset of
                    // entered fields.
                    p_189 = p_112.GetValueOrDefault(0) + p_113.GetValueOrDefault(0) + p_114.GetValueOrDefault(0) + p_115.GetValueOrDefault(0) + p_116.GetValueOrDefault(0) + p_117.GetValueOrDefault(0)
                        + p_136.GetValueOrDefault(0) + p_137.GetValueOrDefault(0) + p_138.GetValueOrDefault(0) + p_139.GetValueOrDefault(0) + p_140.GetValueOrDefault(0) + p_141.GetValueOrDefault(0)
                        + p_160.GetValueOrDefault(0) + p_161.GetValueOrDefault(0) + p_162.GetValueOrDefault(0) + p_163.GetValueOrDefault(0) + p_164.GetValueOrDefault(0) + p_165.GetValueOrDefault(0)
                        + p_184.GetValueOrDefault(0) + p_185.GetValueOrDefault(0) + p_186.GetValueOrDefault(0) + p_187.GetValueOrDefault(0) + p_188.GetValueOrDefault(0);
                    // A negative total is discarded entirely, both locally and in the position, so
                    // the Item2 formula below then treats P_189 as 0. Example: P_112 = 50 and
                    // P_113 = -80 give -30, so P_189 ends up null.
                    if (p_189 < 0)
                    {
                        p_189 = null;
                        po.P_189 = null;
                    }
                    else
                    {
                        po.P_189 = p_189.Value.ToString();
                    }
                }

                // The same rule as P_189, applied to positions 118–123, 142–147, 166–171 and
                // 190–194; the result feeds P_210.
                int? p_195;
                if (p_118 == null && p_119 == null && p_120 == null && p_121 == null && p_122 == null && p_123 == null
                    && p_142 == null && p_143 == null && p_144 == null && p_145 == null && p_146 == null && p_147 == null
                    && p_166 == null && p_167 == null && p_168 == null && p_169 == null && p_170 == null && p_171 == null
                    && p_190 == null && p_191 == null && p_192 == null && p_193 == null && p_194 == null)
                {
                    p_195 = null;
                    po.P_195 = null;
                }
                else
                {
                    p_195 = p_118.GetValueOrDefault(0) + p_119.GetValueOrDefault(0) + p_120.GetValueOrDefault(0) + p_121.GetValueOrDefault(0) + p_122.GetValueOrDefault(0) + p_123.GetValueOrDefault(0)
                        + p_142.GetValueOrDefault(0) + p_143.GetValueOrDefault(0) + p_144.GetValueOrDefault(0) + p_145.GetValueOrDefault(0) + p_146.GetValueOrDefault(0) + p_147.GetValueOrDefault(0)
                        + p_166.GetValueOrDefault(0) + p_167.GetValueOrDefault(0) + p_168.GetValueOrDefault(0) + p_169.GetValueOrDefault(0) + p_170.GetValueOrDefault(0) + p_171.GetValueOrDefault(0)
                        + p_190.GetValueOrDefault(0) + p_191.GetValueOrDefault(0) + p_192.GetValueOrDefault(0) + p_193.GetValueOrDefault(0) + p_194.GetValueOrDefault(0);
                    // A negative P_195 is cleared, so P_210 below falls back to 0 minus roznica,
                    // which is clamped to 0.
                    if (p_195 < 0)
                    {
                        p_195 = null;
                        po.P_195 = null;
                    }
                    else
                    {
                        po.P_195 = p_195.Value.ToString();
                    }
                }

                // The same rule again, applied to positions 124–129, 148–153, 172–177 and 196–200;
                // the result feeds P_211.
                int? p_201;
                if (p_124 == null && p_125 == null && p_126 == null && p_127 == null && p_128 == null && p_129 == null
                    && p_148 == null && p_149 == null && p_150 == null && p_151 == null && p_152 == null && p_153 == null
                    && p_172 == null && p_173 == null && p_174 == null && p_175 == null && p_176 == null && p_177 == null
                    && p_196 == null && p_197 == null && p_198 == null && p_199 == null && p_200 == null)
                {
                    p_201 = null;
                    po.P_201 = null;
                }
                else
                {
                    p_201 = p_124.GetValueOrDefault(0) + p_125.GetValueOrDefault(0) + p_126.GetValueOrDefault(0) + p_127.GetValueOrDefault(0) + p_128.GetValueOrDefault(0) + p_129.GetValueOrDefault(0)
                        + p_148.GetValueOrDefault(0) + p_149.GetValueOrDefault(0) + p_150.GetValueOrDefault(0) + p_151.GetValueOrDefault(0) + p_152.GetValueOrDefault(0) + p_153.GetValueOrDefault(0)
                        + p_172.GetValueOrDefault(0) + p_173.GetValueOrDefault(0) + p_174.GetValueOrDefault(0) + p_175.GetValueOrDefault(0) + p_176.GetValueOrDefault(0) + p_177.GetValueOrDefault(0)
                        + p_196.GetValueOrDefault(0) + p_197.GetValueOrDefault(0) + p_198.GetValueOrDefault(0) + p_199.GetValueOrDefault(0) + p_200.GetValueOrDefault(0);
                    if (p_201 < 0)
                    {
                        p_201 = null;
                        po.P_201 = null;
                    }
                    else
                    {
                        po.P_201 = p_201.Value.ToString();
                    }
                }

                // The last group covers positions 130–135, 154–159, 178–183 and 202–206, and also
                // feeds P_211.
                int? p_207;
                if (p_130 == null && p_131 == null && p_132 == null && p_133 == null && p_134 == null && p_135 == null
                    && p_154 == null && p_155 == null && p_156 == null && p_157 == null && p_158 == null && p_159 == null
                    && p_178 == null && p_179 == null && p_180 == null && p_181 == null && p_182 == null && p_183 == null
                    && p_202 == null && p_203 == null && p_204 == null && p_205 == null && p_206 == null)
                {
                    p_207 = null;
                    po.P_207 = null;
                }
                else
                {
                    p_207 = p_130.GetValueOrDefault(0) + p_131.GetValueOrDefault(0) + p_132.GetValueOrDefault(0) + p_133.GetValueOrDefault(0) + p_134.GetValueOrDefault(0) + p_135.GetValueOrDefault(0)
                        + p_154.GetValueOrDefault(0) + p_155.GetValueOrDefault(0) + p_156.GetValueOrDefault(0) + p_157.GetValueOrDefault(0) + p_158.GetValueOrDefault(0) + p_159.GetValueOrDefault(0)
                        + p_178.GetValueOrDefault(0) + p_179.GetValueOrDefault(0) + p_180.GetValueOrDefault(0) + p_181.GetValueOrDefault(0) + p_182.GetValueOrDefault(0) + p_183.GetValueOrDefault(0)
                        + p_202.GetValueOrDefault(0) + p_203.GetValueOrDefault(0) + p_204.GetValueOrDefault(0) + p_205.GetValueOrDefault(0) + p_206.GetValueOrDefault(0);
                    if (p_207 < 0)
                    {
                        p_207 = null;
                        po.P_207 = null;
                    }
                    else
                    {
                        po.P_207 = p_207.Value.ToString();
                    }
                }

                // Item2 holds exactly one of P_208 or P_209, with Item2ElementName recording which
                // one. Whatever was there before is overwritten on every call.
                int? p_208 = null;
                int? p_209 = null;
                // The sign of roznica + P_111 − P_189 picks the branch. Example: roznica 801,
                // P_111 = 100 and P_189 = 300 give 601, so P_208 = 601. With P_189 = 1000 the sum
                // is −99, so P_209 = 99. A sum of exactly 0 goes to P_208 as "0".
                if ((roznica + p_111.GetValueOrDefault(0) - p_189.GetValueOrDefault(0)) >= 0)
                {
                    // All operands are already whole, so the rounding leaves the value as is and
                    // the int cast drops no fraction.
                    p_208 = (int)Math.Round(roznica + p_111.GetValueOrDefault(0) - p_189.GetValueOrDefault(0), 0, MidpointRounding.AwayFromZero);
                    po.Item2ElementName = Item2ChoiceType.P_208;
                    po.Item2 = p_208.Value.ToString();
                }
                else
                {
                    // This branch subtracts the other way round, so P_209 is always stored as a
                    // positive magnitude.
                    p_209 = (int)Math.Round(p_189.GetValueOrDefault(0) - roznica - p_111.GetValueOrDefault(0), 0, MidpointRounding.AwayFromZero);
                    po.Item2ElementName = Item2ChoiceType.P_209;
                    po.Item2 = p_209.Value.ToString();
                }

                // P_210 is the part of P_195 that exceeds roznica, never negative. Example: P_195
                // = 1000 with roznica 801 gives 199, while P_195 = 500 gives 0. It is written even
                // when P_195 is absent, as "0".
                int p_210 = (int)Math.Max(0, p_195.GetValueOrDefault(0) - roznica);
                po.P_210 = p_210.ToString();

                // P_211 adds the P_201 and P_207 totals with null counted as 0, and it is always
                // written, as "0" when both groups are empty or were cleared for being negative.
                int p_211 = p_201.GetValueOrDefault(0) + p_207.GetValueOrDefault(0);
                po.P_211 = p_211.ToString();

                // Item3 mirrors Item2: it holds one of P_213 or P_214, with Item3ElementName
                // naming which.
                int? p_213 = null;
                int? p_214 = null;
                // When P_25 is 1, P_213 is set to 0 whatever the figures are, and P_214 is never
                // used.
                if (p_25 == 1)
                {
                    p_213 = 0;
                    po.Item3ElementName = Item3ChoiceType.P_213;
                    po.Item3 = p_213.Value.ToString();
                }
                else if ((roznica + p_111.GetValueOrDefault(0) + p_212.GetValueOrDefault(0) - p_211) >= 0)
                {
                    // Otherwise the sign of roznica + P_111 + P_212 − P_211 decides the branch.
                    // Example: 801 + 100 + 50 − 400 = 551 gives P_213 = 551. With P_211 = 1000 the
                    // sum is −49, so P_214 = 49.
                    p_213 = (int)Math.Round(roznica + p_111.GetValueOrDefault(0) + p_212.GetValueOrDefault(0) - p_211, 0, MidpointRounding.AwayFromZero);
                    po.Item3ElementName = Item3ChoiceType.P_213;
                    po.Item3 = p_213.Value.ToString();
                }
                else
                {
                    p_214 = (int)Math.Round(p_211 - roznica - p_111.GetValueOrDefault(0) - p_212.GetValueOrDefault(0), 0, MidpointRounding.AwayFromZero);
                    po.Item3ElementName = Item3ChoiceType.P_214;
                    po.Item3 = p_214.Value.ToString();
                }

                // Decimal division keeps the fraction, so P_106 = 19 gives a mnoznik of 0.19. This
                // factor serves both the caps below and P_262.
                decimal mnoznik = p_106 / 100;

                // Each capped position is limited to its base position times mnoznik, rounded half
                // away from zero. The cap applies only when both positions are filled; otherwise
                // the capped position keeps its entered value. Here P_215–P_220 pair with
                // P_221–P_226.
                if (p_215 != null && p_221 != null)
                {
                    // Math.Min compares the int (widened to decimal) against the rounded decimal
                    // cap, and the smaller value is cast back to int. Example: P_215 = 1003 and
                    // P_106 = 19 give 190.57, rounded to 191. A P_221 of 250 becomes 191, while a
                    // P_221 of 150 stays 150.
                    p_221 = (int)Math.Min(p_221.Value, Math.Round(p_215.Value * mnoznik, 0, MidpointRounding.AwayFromZero));
                    po.P_221 = p_221.Value.ToString();
                }

                if (p_216 != null && p_222 != null)
                {
                    p_222 = (int)Math.Min(p_222.Value, Math.Round(p_216.Value * mnoznik, 0, MidpointRounding.AwayFromZero));
                    po.P_222 = p_222.Value.ToString();
                }

                if (p_217 != null && p_223 != null)
                {
                    p_223 = (int)Math.Min(p_223.Value, Math.Round(p_217.Value * mnoznik, 0, MidpointRounding.AwayFromZero));
                    po.P_223 = p_223.Value.ToString();
                }

                if (p_218 != null && p_224 != null)
                {
                    p_224 = (int)Math.Min(p_224.Value, Math.Round(p_218.Value * mnoznik, 0, MidpointRounding.AwayFromZero));
                    po.P_224 = p_224.Value.ToString();
                }

                if (p_219 != null && p_225 != null)
                {
                    p_225 = (int)Math.Min(p_225.Value, Math.Round(p_219.Value * mnoznik, 0, MidpointRounding.AwayFromZero));
                    po.P_225 = p_225.Value.ToString();
                }

                if (p_220 != null && p_226 != null)
                {
                    p_226 = (int)Math.Min(p_226.Value, Math.Round(p_220.Value * mnoznik, 0, MidpointRounding.AwayFromZero));
                    po.P_226 = p_226.Value.ToString();
                }

                // The second block pairs P_227–P_232 with P_233–P_238, using the same cap rule and
                // the same mnoznik.
                if (p_227 != null && p_233 != null)
                {
                    p_233 = (int)Math.Min(p_233.Value, Math.Round(p_227.Value * mnoznik, 0, MidpointRounding.AwayFromZero));
                    po.P_233 = p_233.Value.ToString();
                }

                if (p_228 != null && p_234 != null)
                {
                    p_234 = (int)Math.Min(p_234.Value, Math.Round(p_228.Value * mnoznik, 0, MidpointRounding.AwayFromZero));
                    po.P_234 = p_234.Value.ToString();
                }

                if (p_229 != null && p_235 != null)
                {
                    p_235 = (int)Math.Min(p_235.Value, Math.Round(p_229.Value * mnoznik, 0, MidpointRounding.AwayFromZero));
                    po.P_235 = p_235.Value.ToString();
                }

                if (p_230 != null && p_236 != null)
                {
                    p_236 = (int)Math.Min(p_236.Value, Math.Round(p_230.Value * mnoznik, 0, MidpointRounding.AwayFromZero));
                    po.P_236 = p_236.Value.ToString();
                }

                if (p_231 != null && p_237 != null)
                {
                    p_237 = (int)Math.Min(p_237.Value, Math.Round(p_231.Value * mnoznik, 0, MidpointRounding.AwayFromZero));
                    po.P_237 = p_237.Value.ToString();
                }

                if (p_232 != null && p_238 != null)
                {
                    p_238 = (int)Math.Min(p_238.Value, Math.Round(p_232.Value * mnoznik, 0, MidpointRounding.AwayFromZero));
                    po.P_238 = p_238.Value.ToString();
                }

                // The third block pairs P_239–P_244 with P_245–P_250.
                if (p_239 != null && p_245 != null)
                {
                    p_245 = (int)Math.Min(p_245.Value, Math.Round(p_239.Value * mnoznik, 0, MidpointRounding.AwayFromZero));
                    po.P_245 = p_245.Value.ToString();
                }

                if (p_240 != null && p_246 != null)
                {
                    p_246 = (int)Math.Min(p_246.Value, Math.Round(p_240.Value * mnoznik, 0, MidpointRounding.AwayFromZero));
                    po.P_246 = p_246.Value.ToString();
                }

                if (p_241 != null && p_247 != null)
                {
                    p_247 = (int)Math.Min(p_247.Value, Math.Round(p_241.Value * mnoznik, 0, MidpointRounding.AwayFromZero));
                    po.P_247 = p_247.Value.ToString();
                }

                if (p_242 != null && p_248 != null)
                {
                    p_248 = (int)Math.Min(p_248.Value, Math.Round(p_242.Value * mnoznik, 0, MidpointRounding.AwayFromZero));
                    po.P_248 = p_248.Value.ToString();
                }

                if (p_243 != null && p_249 != null)
                {
                    p_249 = (int)Math.Min(p_249.Value, Math.Round(p_243.Value * mnoznik, 0, MidpointRounding.AwayFromZero));
                    po.P_249 = p_249.Value.ToString();
                }

                if (p_244 != null && p_250 != null)
                {
                    p_250 = (int)Math.Min(p_250.Value, Math.Round(p_244.Value * mnoznik, 0, MidpointRounding.AwayFromZero));
                    po.P_250 = p_250.Value.ToString();
                }

                // The last block has five pairs instead of six: P_251–P_255 with P_256–P_260.
                if (p_251 != null && p_256 != null)
                {
                    p_256 = (int)Math.Min(p_256.Value, Math.Round(p_251.Value * mnoznik, 0, MidpointRounding.AwayFromZero));
                    po.P_256 = p_256.Value.ToString();
                }

                if (p_252 != null && p_257 != null)
                {
                    p_257 = (int)Math.Min(p_257.Value, Math.Round(p_252.Value * mnoznik, 0, MidpointRounding.AwayFromZero));
                    po.P_257 = p_257.Value.ToString();
                }

                if (p_253 != null && p_258 != null)
                {
                    p_258 = (int)Math.Min(p_258.Value, Math.Round(p_253.Value * mnoznik, 0, MidpointRounding.AwayFromZero));
                    po.P_258 = p_258.Value.ToString();
                }

                if (p_254 != null && p_259 != null)
                {
                    p_259 = (int)Math.Min(p_259.Value, Math.Round(p_254.Value * mnoznik, 0, MidpointRounding.AwayFromZero));
                    po.P_259 = p_259.Value.ToString();
                }

                if (p_255 != null && p_260 != null)
                {
                    p_260 = (int)Math.Min(p_260.Value, Math.Round(p_255.Value * mnoznik, 0, MidpointRounding.AwayFromZero));
                    po.P_260 = p_260.Value.ToString();
                }

                // P_261 is cut down to a whole number with Floor, so 1234.99 becomes 1234 and −1.5
                // becomes −2. The floored value is written back, so P_262 below is computed from
                // the stored figure.
                if (p_261 != null)
                {
                    p_261 = Math.Floor(p_261.Value);
                    po.P_261 = p_261.Value;
                }

                // P_262 is the floored P_261 times P_106/100, rounded half away from zero.
                // Example: 1234 × 0.19 = 234.46, which becomes 234. Convert.ToInt32 throws
                // OverflowException if the product falls outside the int range.
                if (p_261 != null)
                {
                    int? p_262 = Convert.ToInt32(Math.Round(Convert.ToDecimal(p_261.Value) * (p_106 / 100), MidpointRounding.AwayFromZero));
                    po.P_262 = p_262.Value.ToString();
                }
                else
                {
                    // Without a specified P_261, any P_262 already present is cleared, so it
                    // cannot go stale.
                    po.P_262 = null;
                }
            }
        }
    }
}
