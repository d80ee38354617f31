/*
 * Recalculates the derived totals of one declaration's detail positions from the entered positions
 * and writes them back as strings into the same object. SumUpFieldsCIT8FromP139toEnd first parses
 * every string position it reads, so a value that is not a whole number throws before any field is
 * changed. It then sets P_140 from P_138 and P_139 and builds four grouped totals into P_220,
 * P_226, P_232 and P_238. Those totals feed P_241, P_242 and the two either-or results held in
 * Item6 and Item7. Last, it blanks each position from P_256 to P_297 whose paired input position
 * is empty.
 */
using System;
using System.Collections.Generic;
using eDeklaracje.TaxDeclarationFormContracts;
using System.Linq;

namespace eDeklaracje.TaxDeclarationForms.Cit8_29
{
    internal partial class DeclarationConstructor
    {
        #region Annex B

        /// <summary>
        /// Works only on the passed declaration and uses no class fields, so calling it again on
        /// the same declaration recomputes every output from the current inputs. Output positions
        /// such as P_220 or P_241 are never read here, so stale values in them do not affect the
        /// new results.
        /// </summary>
        private void SumUpFieldsCIT8FromP139toEnd(Deklaracja declaration)
        {
            // All inputs and outputs live on this one object; the method reads and overwrites its
            // properties in place.
            DeklaracjaPozycjeSzczegolowe dps = declaration.PozycjeSzczegolowe;

            // With no detail positions there is nothing to total, and the declaration is left
            // untouched.
            if (dps != null)
            {
                // P_138 is a non-nullable decimal, so it is used as it stands, and a value never
                // set counts as zero.
                decimal p138 = dps.P_138;
                // P_139 counts only when its Specified flag is set; otherwise it is null and later
                // treated as zero.
                decimal? p139 = dps.P_139Specified ? dps.P_139 : (decimal?)null;
                // Each string position becomes an int only when it is present; a null string stays
                // null, so "not filled in" can be told apart from an entered zero. Any present
                // value that int.Parse rejects ends the whole method with an exception. Because
                // all parsing comes before the first write, a failed parse leaves the declaration
                // unchanged.
                int? p142 = dps.P_142 != null ? int.Parse(dps.P_142) : (int?)null;
                int? p143 = dps.P_143 != null ? int.Parse(dps.P_143) : (int?)null;
                int? p144 = dps.P_144 != null ? int.Parse(dps.P_144) : (int?)null;
                int? p145 = dps.P_145 != null ? int.Parse(dps.P_145) : (int?)null;
                int? p146 = dps.P_146 != null ? int.Parse(dps.P_146) : (int?)null;
                int? p147 = dps.P_147 != null ? int.Parse(dps.P_147) : (int?)null;
                int? p148 = dps.P_148 != null ? int.Parse(dps.P_148) : (int?)null;
                int? p149 = dps.P_149 != null ? int.Parse(dps.P_149) : (int?)null;
                int? p150 = dps.P_150 != null ? int.Parse(dps.P_150) : (int?)null;
                int? p151 = dps.P_151 != null ? int.Parse(dps.P_151) : (int?)null;
                int? p152 = dps.P_152 != null ? int.Parse(dps.P_152) : (int?)null;
                int? p153 = dps.P_153 != null ? int.Parse(dps.P_153) : (int?)null;
                int? p154 = dps.P_154 != null ? int.Parse(dps.P_154) : (int?)null;
                int? p155 = dps.P_155 != null ? int.Parse(dps.P_155) : (int?)null;
                int? p156 = dps.P_156 != null ? int.Parse(dps.P_156) : (int?)null;
                int? p157 = dps.P_157 != null ? int.Parse(dps.P_157) : (int?)null;
                int? p158 = dps.P_158 != null ? int.Parse(dps.P_158) : (int?)null;
                int? p159 = dps.P_159 != null ? int.Parse(dps.P_159) : (int?)null;
                int? p160 = dps.P_160 != null ? int.Parse(dps.P_160) : (int?)null;
                int? p161 = dps.P_161 != null ? int.Parse(dps.P_161) : (int?)null;
                int? p162 = dps.P_162 != null ? int.Parse(dps.P_162) : (int?)null;
                int? p163 = dps.P_163 != null ? int.Parse(dps.P_163) : (int?)null;
                int? p164 = dps.P_164 != null ? int.Parse(dps.P_164) : (int?)null;
                int? p165 = dps.P_165 != null ? int.Parse(dps.P_165) : (int?)null;
                int? p166 = dps.P_166 != null ? int.Parse(dps.P_166) : (int?)null;
                int? p167 = dps.P_167 != null ? int.Parse(dps.P_167) : (int?)null;
                int? p168 = dps.P_168 != null ? int.Parse(dps.P_168) : (int?)null;
                int? p169 = dps.P_169 != null ? int.Parse(dps.P_169) : (int?)null;
                int? p170 = dps.P_170 != null ? int.Parse(dps.P_170) : (int?)null;
                int? p171 = dps.P_171 != null ? int.Parse(dps.P_171) : (int?)null;
                int? p172 = dps.P_172 != null ? int.Parse(dps.P_172) : (int?)null;
                int? p173 = dps.P_173 != null ? int.Parse(dps.P_173) : (int?)null;
                int? p174 = dps.P_174 != null ? int.Parse(dps.P_174) : (int?)null;
                int? p175 = dps.P_175 != null ? int.Parse(dps.P_175) : (int?)null;
                int? p176 = dps.P_176 != null ? int.Parse(dps.P_176) : (int?)null;
                int? p177 = dps.P_177 != null ? int.Parse(dps.P_177) : (int?)null;
                int? p178 = dps.P_178 != null ? int.Parse(dps.P_178) : (int?)null;
                int? p179 = dps.P_179 != null ? int.Parse(dps.P_179) : (int?)null;
                int? p180 = dps.P_180 != null ? int.Parse(dps.P_180) : (int?)null;
                int? p181 = dps.P_181 != null ? int.Parse(dps.P_181) : (int?)null;
                int? p182 = dps.P_182 != null ? int.Parse(dps.P_182) : (int?)null;
                int? p183 = dps.P_183 != null ? int.Parse(dps.P_183) : (int?)null;
                int? p184 = dps.P_184 != null ? int.Parse(dps.P_184) : (int?)null;
                int? p185 = dps.P_185 != null ? int.Parse(dps.P_185) : (int?)null;
                int? p186 = dps.P_186 != null ? int.Parse(dps.P_186) : (int?)null;
                int? p187 = dps.P_187 != null ? int.Parse(dps.P_187) : (int?)null;
                int? p188 = dps.P_188 != null ? int.Parse(dps.P_188) : (int?)null;
                int? p189 = dps.P_189 != null ? int.Parse(dps.P_189) : (int?)null;
                int? p190 = dps.P_190 != null ? int.Parse(dps.P_190) : (int?)null;
                int? p191 = dps.P_191 != null ? int.Parse(dps.P_191) : (int?)null;
                int? p192 = dps.P_192 != null ? int.Parse(dps.P_192) : (int?)null;
                int? p193 = dps.P_193 != null ? int.Parse(dps.P_193) : (int?)null;
                int? p194 = dps.P_194 != null ? int.Parse(dps.P_194) : (int?)null;
                int? p195 = dps.P_195 != null ? int.Parse(dps.P_195) : (int?)null;
                int? p196 = dps.P_196 != null ? int.Parse(dps.P_196) : (int?)null;
                int? p197 = dps.P_197 != null ? int.Parse(dps.P_197) : (int?)null;
                int? p198 = dps.P_198 != null ? int.Parse(dps.P_198) : (int?)null;
                int? p199 = dps.P_199 != null ? int.Parse(dps.P_199) : (int?)null;
                int? p200 = dps.P_200 != null ? int.Parse(dps.P_200) : (int?)null;
                int? p201 = dps.P_201 != null ? int.Parse(dps.P_201) : (int?)null;
                int? p202 = dps.P_202 != null ? int.Parse(dps.P_202) : (int?)null;
                int? p203 = dps.P_203 != null ? int.Parse(dps.P_203) : (int?)null;
                int? p204 = dps.P_204 != null ? int.Parse(dps.P_204) : (int?)null;
                int? p205 = dps.P_205 != null ? int.Parse(dps.P_205) : (int?)null;
                int? p206 = dps.P_206 != null ? int.Parse(dps.P_206) : (int?)null;
                int? p207 = dps.P_207 != null ? int.Parse(dps.P_207) : (int?)null;
                int? p208 = dps.P_208 != null ? int.Parse(dps.P_208) : (int?)null;
                int? p209 = dps.P_209 != null ? int.Parse(dps.P_209) : (int?)null;
                int? p210 = dps.P_210 != null ? int.Parse(dps.P_210) : (int?)null;
                int? p211 = dps.P_211 != null ? int.Parse(dps.P_211) : (int?)null;
                int? p212 = dps.P_212 != null ? int.Parse(dps.P_212) : (int?)null;
                int? p213 = dps.P_213 != null ? int.Parse(dps.P_213) : (int?)null;
                int? p214 = dps.P_214 != null ? int.Parse(dps.P_214) : (int?)null;
                int? p215 = dps.P_215 != null ? int.Parse(dps.P_215) : (int?)null;
                int? p216 = dps.P_216 != null ? int.Parse(dps.P_216) : (int?)null;
                int? p217 = dps.P_217 != null ? int.Parse(dps.P_217) : (int?)null;
                int? p218 = dps.P_218 != null ? int.Parse(dps.P_218) : (int?)null;
                int? p219 = dps.P_219 != null ? int.Parse(dps.P_219) : (int?)null;
                int? p221 = dps.P_221 != null ? int.Parse(dps.P_221) : (int?)null;
                int? p222 = dps.P_222 != null ? int.Parse(dps.P_222) : (int?)null;
                int? p223 = dps.P_223 != null ? int.Parse(dps.P_223) : (int?)null;
                int? p224 = dps.P_224 != null ? int.Parse(dps.P_224) : (int?)null;
                int? p225 = dps.P_225 != null ? int.Parse(dps.P_225) : (int?)null;
                int? p227 = dps.P_227 != null ? int.Parse(dps.P_227) : (int?)null;
                int? p228 = dps.P_228 != null ? int.Parse(dps.P_228) : (int?)null;
                int? p229 = dps.P_229 != null ? int.Parse(dps.P_229) : (int?)null;
                int? p230 = dps.P_230 != null ? int.Parse(dps.P_230) : (int?)null;
                int? p231 = dps.P_231 != null ? int.Parse(dps.P_231) : (int?)null;
                int? p233 = dps.P_233 != null ? int.Parse(dps.P_233) : (int?)null;
                int? p234 = dps.P_234 != null ? int.Parse(dps.P_234) : (int?)null;
                int? p235 = dps.P_235 != null ? int.Parse(dps.P_235) : (int?)null;
                int? p236 = dps.P_236 != null ? int.Parse(dps.P_236) : (int?)null;
                int? p237 = dps.P_237 != null ? int.Parse(dps.P_237) : (int?)null;
                int? p244 = dps.P_244 != null ? int.Parse(dps.P_244) : (int?)null;
                int? p247 = dps.P_247 != null ? int.Parse(dps.P_247) : (int?)null;
                int? p250 = dps.P_250 != null ? int.Parse(dps.P_250) : (int?)null;
                int? p251 = dps.P_251 != null ? int.Parse(dps.P_251) : (int?)null;
                int? p252 = dps.P_252 != null ? int.Parse(dps.P_252) : (int?)null;
                int? p253 = dps.P_253 != null ? int.Parse(dps.P_253) : (int?)null;
                int? p254 = dps.P_254 != null ? int.Parse(dps.P_254) : (int?)null;
                int? p255 = dps.P_255 != null ? int.Parse(dps.P_255) : (int?)null;
                // these values only have to be whole numbers
                if (dps.P_256 != null) int.Parse(dps.P_256);
                if (dps.P_257 != null) int.Parse(dps.P_257);
                if (dps.P_258 != null) int.Parse(dps.P_258);
                if (dps.P_259 != null) int.Parse(dps.P_259);
                if (dps.P_260 != null) int.Parse(dps.P_260);
                if (dps.P_261 != null) int.Parse(dps.P_261);
                // The parsed values from P_262 to P_267 are not summed; they only decide, near the
                // end, whether P_268 to P_273 are kept or blanked.
                int? p262 = dps.P_262 != null ? int.Parse(dps.P_262) : (int?)null;
                int? p263 = dps.P_263 != null ? int.Parse(dps.P_263) : (int?)null;
                int? p264 = dps.P_264 != null ? int.Parse(dps.P_264) : (int?)null;
                int? p265 = dps.P_265 != null ? int.Parse(dps.P_265) : (int?)null;
                int? p266 = dps.P_266 != null ? int.Parse(dps.P_266) : (int?)null;
                int? p267 = dps.P_267 != null ? int.Parse(dps.P_267) : (int?)null;
                // These positions are checked before the blanking at the end, so a non-numeric
                // P_268 still throws even when P_262 is empty and P_268 would have been cleared.
                if (dps.P_268 != null) int.Parse(dps.P_268);
                if (dps.P_269 != null) int.Parse(dps.P_269);
                if (dps.P_270 != null) int.Parse(dps.P_270);
                if (dps.P_271 != null) int.Parse(dps.P_271);
                if (dps.P_272 != null) int.Parse(dps.P_272);
                if (dps.P_273 != null) int.Parse(dps.P_273);
                int? p274 = dps.P_274 != null ? int.Parse(dps.P_274) : (int?)null;
                int? p275 = dps.P_275 != null ? int.Parse(dps.P_275) : (int?)null;
                int? p276 = dps.P_276 != null ? int.Parse(dps.P_276) : (int?)null;
                int? p277 = dps.P_277 != null ? int.Parse(dps.P_277) : (int?)null;
                int? p278 = dps.P_278 != null ? int.Parse(dps.P_278) : (int?)null;
                int? p279 = dps.P_279 != null ? int.Parse(dps.P_279) : (int?)null;
                if (dps.P_280 != null) int.Parse(dps.P_280);
                if (dps.P_281 != null) int.Parse(dps.P_281);
                if (dps.P_282 != null) int.Parse(dps.P_282);
                if (dps.P_283 != null) int.Parse(dps.P_283);
                if (dps.P_284 != null) int.Parse(dps.P_284);
                if (dps.P_285 != null) int.Parse(dps.P_285);
                int? p286 = dps.P_286 != null ? int.Parse(dps.P_286) : (int?)null;
                int? p287 = dps.P_287 != null ? int.Parse(dps.P_287) : (int?)null;
                int? p288 = dps.P_288 != null ? int.Parse(dps.P_288) : (int?)null;
                int? p289 = dps.P_289 != null ? int.Parse(dps.P_289) : (int?)null;
                int? p290 = dps.P_290 != null ? int.Parse(dps.P_290) : (int?)null;
                if (dps.P_291 != null) int.Parse(dps.P_291);
                if (dps.P_292 != null) int.Parse(dps.P_292);
                if (dps.P_293 != null) int.Parse(dps.P_293);
                if (dps.P_294 != null) int.Parse(dps.P_294);
                if (dps.P_295 != null) int.Parse(dps.P_295);
                // P_296, like P_139, is a decimal taken only when its Specified flag is set; it is
                // used solely to decide whether P_297 is blanked.
                decimal? p296 = dps.P_296Specified ? dps.P_296 : (decimal?)null;

                // The difference is floored at zero and then rounded to a whole number, with
                // halves going away from zero. For example, P_138 = 1000.5 with P_139 unset gives
                // 1001, and P_138 = 500 with P_139 = 800 gives max(0, -300) = 0. This value is
                // kept as a decimal because later steps reuse it.
                decimal podlasadoOpodatkStrataDochodPrzedZwp_3 = Math.Round(Math.Max(0, p138 - p139.GetValueOrDefault(0)), 0, MidpointRounding.AwayFromZero);
                // P_140 receives the same whole number that feeds the Item6, P_241 and Item7
                // calculations below.
                dps.P_140 = ((int)podlasadoOpodatkStrataDochodPrzedZwp_3).ToString();

                // The first grouped total takes six positions from each of three blocks that start
                // at P_143, P_167 and P_191, plus five from P_215 to P_219. Each block is 24
                // positions apart from the next.
                int? razemPrzychody;
                // The total stays null only when every one of its 23 positions is empty; a single
                // entered zero is enough to produce a total of "0".
                if ((p143 == null) && (p144 == null) && (p145 == null) && (p146 == null) && (p147 == null) && (p148 == null) &&
                    (p167 == null) && (p168 == null) && (p169 == null) && (p170 == null) && (p171 == null) && (p172 == null) &&
                    (p191 == null) && (p192 == null) && (p193 == null) && (p194 == null) && (p195 == null) && (p196 == null) &&
                    (p215 == null) && (p216 == null) && (p217 == null) && (p218 == null) && (p219 == null))
                {
                    razemPrzychody = null;
                    dps.P_220 = null;
                }
                else
                {
                    // Empty positions count as zero here, so a partly filled group still sums. For
                    // example, P_143 = 100 and P_167 = 50 with the rest empty gives 150.
                    razemPrzychody = (
                    p143.GetValueOrDefault(0) +
                    p144.GetValueOrDefault(0) +
                    p145.GetValueOrDefault(0) +
                    p146.GetValueOrDefault(0) +
                    p147.GetValueOrDefault(0) +
                    p148.GetValueOrDefault(0) +
                    p167.GetValueOrDefault(0) +
                    p168.GetValueOrDefault(0) +
                    p169.GetValueOrDefault(0) +
                    p170.GetValueOrDefault(0) +
                    p171.GetValueOrDefault(0) +
                    p172.GetValueOrDefault(0) +
                    p191.GetValueOrDefault(0) +
                    p192.GetValueOrDefault(0) +
                    p193.GetValueOrDefault(0) +
                    p194.GetValueOrDefault(0) +
                    p195.GetValueOrDefault(0) +
                    p196.GetValueOrDefault(0) +
                    p215.GetValueOrDefault(0) +
                    p216.GetValueOrDefault(0) +
                    p217.GetValueOrDefault(0) +
                    p218.GetValueOrDefault(0) +
                    p219.GetValueOrDefault(0));
                    // A negative sum is not written. For example, P_143 = 100 and P_167 = -150
                    // give -50, so both the total and P_220 become null. Later steps then treat
                    // this total as zero.
                    if (razemPrzychody < 0)
                    {
                        razemPrzychody = null;
                        dps.P_220 = null;
                    }
                    else dps.P_220 = razemPrzychody.Value.ToString();
                }

                // Uses the same pattern as the first total, one position further along in each
                // block: P_149 to P_154, P_173 to P_178, P_197 to P_202 and P_221 to P_225, with
                // the result going to P_226.
                int? razemKoszty;
                if ((p149 == null) && (p150 == null) && (p151 == null) && (p152 == null) && (p153 == null) && (p154 == null) &&
                    (p173 == null) && (p174 == null) && (p175 == null) && (p176 == null) && (p177 == null) && (p178 == null) &&
                    (p197 == null) && (p198 == null) && (p199 == null) && (p200 == null) && (p201 == null) && (p202 == null) &&
                    (p221 == null) && (p222 == null) && (p223 == null) && (p224 == null) && (p225 == null))
                {
                    razemKoszty = null;
                    dps.P_226 = null;
                }
                else
                {
                    razemKoszty = (p149.GetValueOrDefault(0) + p150.GetValueOrDefault(0) + p151.GetValueOrDefault(0) +
                        p152.GetValueOrDefault(0) + p153.GetValueOrDefault(0) + p154.GetValueOrDefault(0) +
                        p173.GetValueOrDefault(0) + p174.GetValueOrDefault(0) + p175.GetValueOrDefault(0) +
                        p176.GetValueOrDefault(0) + p177.GetValueOrDefault(0) + p178.GetValueOrDefault(0) +
                        p197.GetValueOrDefault(0) + p198.GetValueOrDefault(0) + p199.GetValueOrDefault(0) +
                        p200.GetValueOrDefault(0) + p201.GetValueOrDefault(0) + p202.GetValueOrDefault(0) +
                        p221.GetValueOrDefault(0) + p222.GetValueOrDefault(0) + p223.GetValueOrDefault(0) +
                        p224.GetValueOrDefault(0) + p225.GetValueOrDefault(0));
                    // As above, a negative sum clears P_226, and the null total is read as zero
                    // when P_241 is computed.
                    if (razemKoszty < 0)
                    {
                        razemKoszty = null;
                        dps.P_226 = null;
                    }
                    else dps.P_226 = razemKoszty.Value.ToString();
                }

                // The third total moves one step further, to P_155 to P_160, P_179 to P_184, P_203
                // to P_208 and P_227 to P_231, with the result going to P_232.
                int? razemKosztyUzyskania;
                if ((p155 == null) && (p156 == null) && (p157 == null) && (p158 == null) && (p159 == null) && (p160 == null) &&
                    (p179 == null) && (p180 == null) && (p181 == null) && (p182 == null) && (p183 == null) && (p184 == null) &&
                    (p203 == null) && (p204 == null) && (p205 == null) && (p206 == null) && (p207 == null) && (p208 == null) &&
                    (p227 == null) && (p228 == null) && (p229 == null) && (p230 == null) && (p231 == null))
                {
                    razemKosztyUzyskania = null;
                    dps.P_232 = null;
                }
                else
                {
                    razemKosztyUzyskania = (p155.GetValueOrDefault(0) + p156.GetValueOrDefault(0) + p157.GetValueOrDefault(0) +
                        p158.GetValueOrDefault(0) + p159.GetValueOrDefault(0) + p160.GetValueOrDefault(0) +
                        p179.GetValueOrDefault(0) + p180.GetValueOrDefault(0) + p181.GetValueOrDefault(0) +
                        p182.GetValueOrDefault(0) + p183.GetValueOrDefault(0) + p184.GetValueOrDefault(0) +
                        p203.GetValueOrDefault(0) + p204.GetValueOrDefault(0) + p205.GetValueOrDefault(0) +
                        p206.GetValueOrDefault(0) + p207.GetValueOrDefault(0) + p208.GetValueOrDefault(0) +
                        p227.GetValueOrDefault(0) + p228.GetValueOrDefault(0) + p229.GetValueOrDefault(0) +
                        p230.GetValueOrDefault(0) + p231.GetValueOrDefault(0));
                    if (razemKosztyUzyskania < 0)
                    {
                        razemKosztyUzyskania = null;
                        dps.P_232 = null;
                    }
                    else dps.P_232 = razemKosztyUzyskania.Value.ToString();
                }

                // The fourth total covers P_161 to P_166, P_185 to P_190, P_209 to P_214 and P_233
                // to P_237 and goes to P_238. The code writes into P_238 while the comparison for
                // this group reads P_233 to P_237.
                int? razemInne;
                if ((p161 == null) && (p162 == null) && (p163 == null) && (p164 == null) && (p165 == null) && (p166 == null) &&
                    (p185 == null) && (p186 == null) && (p187 == null) && (p188 == null) && (p189 == null) && (p190 == null) &&
                    (p209 == null) && (p210 == null) && (p211 == null) && (p212 == null) && (p213 == null) && (p214 == null) &&
                    (p233 == null) && (p234 == null) && (p235 == null) && (p236 == null) && (p237 == null))
                {
                    razemInne = null;
                    dps.P_238 = null;
                }
                else
                {
                    razemInne = (p161.GetValueOrDefault(0) + p162.GetValueOrDefault(0) + p163.GetValueOrDefault(0) +
                        p164.GetValueOrDefault(0) + p165.GetValueOrDefault(0) + p166.GetValueOrDefault(0) +
                        p185.GetValueOrDefault(0) + p186.GetValueOrDefault(0) + p187.GetValueOrDefault(0) +
                        p188.GetValueOrDefault(0) + p189.GetValueOrDefault(0) + p190.GetValueOrDefault(0) +
                        p209.GetValueOrDefault(0) + p210.GetValueOrDefault(0) + p211.GetValueOrDefault(0) +
                        p212.GetValueOrDefault(0) + p213.GetValueOrDefault(0) + p214.GetValueOrDefault(0) +
                        p233.GetValueOrDefault(0) + p234.GetValueOrDefault(0) + p235.GetValueOrDefault(0) +
                        p236.GetValueOrDefault(0) + p237.GetValueOrDefault(0));
                    if (razemInne < 0)
                    {
                        razemInne = null;
                        dps.P_238 = null;
                    }
                    else dps.P_238 = razemInne.Value.ToString();
                }

                // Only one of these two values is ever set. Item6 is an either-or slot whose
                // element name records whether it holds P_239 or P_240.
                int? podlasadoOpodatkStrataDochodPrzedZwp_6 = null;
                int? podlasadoOpodatkStrataDochodPrzedZwp_7 = null;
                // The sign of P_140 + P_142 - first total chooses the slot. Empty P_142 and a null
                // first total both count as zero. A result of exactly zero goes to P_239.
                if ((podlasadoOpodatkStrataDochodPrzedZwp_3 + p142.GetValueOrDefault(0) - razemPrzychody.GetValueOrDefault(0)) >= 0)
                {
                    // The operands are already whole numbers, so the rounding leaves the value
                    // unchanged, and the result is the non-negative difference. For example, P_140
                    // = 1000, P_142 = 200 and a total of 900 give 300 in P_239.
                    podlasadoOpodatkStrataDochodPrzedZwp_6 = (int)Math.Round((podlasadoOpodatkStrataDochodPrzedZwp_3 + p142.GetValueOrDefault(0) - razemPrzychody.GetValueOrDefault(0)), MidpointRounding.AwayFromZero);
                    dps.Item6ElementName = Item6ChoiceType.P_239;
                    dps.Item6 = podlasadoOpodatkStrataDochodPrzedZwp_6.Value.ToString();
                }
                else
                {
                    // Here the difference is negated so that P_240 holds a positive amount. For
                    // example, P_140 = 1000, P_142 = 200 and a total of 1500 give -300, which is
                    // stored as 300 in P_240.
                    podlasadoOpodatkStrataDochodPrzedZwp_7 = (int)Math.Round((razemPrzychody.GetValueOrDefault(0) - podlasadoOpodatkStrataDochodPrzedZwp_3 - p142.GetValueOrDefault(0)), MidpointRounding.AwayFromZero);
                    dps.Item6ElementName = Item6ChoiceType.P_240;
                    dps.Item6 = podlasadoOpodatkStrataDochodPrzedZwp_7.Value.ToString();
                }
                // P_241 is the amount by which the second total exceeds P_140, and it is never
                // negative. For example, a total of 1500 against P_140 = 1000 gives 500, while a
                // total of 800 gives 0. A null second total gives 0, since P_140 is never below
                // zero.
                var doRozlPrzezOkresZobow = (int)Math.Max(0, razemKoszty.GetValueOrDefault(0) - podlasadoOpodatkStrataDochodPrzedZwp_3);
                dps.P_241 = doRozlPrzezOkresZobow.ToString();
                // Unlike the grouped totals, P_242 is always written. When both source totals are
                // null it becomes "0", because nulls count as zero.
                var dochodwPayPodlOpod_Art24c = razemKosztyUzyskania.GetValueOrDefault(0) + razemInne.GetValueOrDefault(0);
                dps.P_242 = dochodwPayPodlOpod_Art24c.ToString();
                int? poleP_243 = null;
                int? poleP_244 = null;
                // This sum mixes the decimal P_140 value with ints, so it is a decimal compared
                // against P_242 below. For example, P_140 = 1000, P_142 empty, P_241 = 0, P_244
                // empty and P_247 = 100 give 1100.
                var poleP_243_12 = podlasadoOpodatkStrataDochodPrzedZwp_3 + p142.GetValueOrDefault(0) + doRozlPrzezOkresZobow + p244.GetValueOrDefault(0) + p247.GetValueOrDefault(0);
                // Ties favour the first branch, so equal values give P_248 = 0. Continuing the
                // example, 1100 against a P_242 of 1300 takes the else branch and gives 200.
                if (poleP_243_12 >= dochodwPayPodlOpod_Art24c)
                {
                    poleP_243 = (int) Math.Round(poleP_243_12 - dochodwPayPodlOpod_Art24c, MidpointRounding.AwayFromZero);
                    poleP_244 = null;
                }
                else
                {
                    poleP_243 = null;
                    poleP_244 = (int)Math.Round(dochodwPayPodlOpod_Art24c - poleP_243_12, MidpointRounding.AwayFromZero);
                }

                // Exactly one of the two branches above assigned a value. That is why the else
                // branch below can read poleP_244.Value without a null check.
                if (poleP_243 != null)
                {
                    dps.Item7 = poleP_243.Value.ToString();
                    dps.Item7ElementName = Item7ChoiceType.P_248;
                }
                else
                {
                    // With the example values, Item7 then holds "200" under the element name
                    // P_249.
                    dps.Item7 = poleP_244.Value.ToString();
                    dps.Item7ElementName = Item7ChoiceType.P_249;
                }

                // Each paired dependent position is blanked when its input position is empty; when
                // the input is present, the dependent keeps whatever value was entered. No value
                // is computed for these positions. P_250 to P_255 pair with P_256 to P_261, each
                // six positions on.
                if (p250 == null)
                {
                    dps.P_256 = null;
                }
                if (p251 == null)
                {
                    dps.P_257 = null;
                }
                if (p252 == null)
                {
                    dps.P_258 = null;
                }
                if (p253 == null)
                {
                    dps.P_259 = null;
                }
                if (p254 == null)
                {
                    dps.P_260 = null;
                }
                if (p255 == null)
                {
                    dps.P_261 = null;
                }
                // P_262 to P_267 pair with P_268 to P_273 in the same way, and P_274 to P_279 with
                // P_280 to P_285 further down.
                if (p262 == null)
                {
                    dps.P_268 = null;
                }
                if (p263 == null)
                {
                    dps.P_269 = null;
                }
                if (p264 == null)
                {
                    dps.P_270 = null;
                }
                if (p265 == null)
                {
                    dps.P_271 = null;
                }
                if (p266 == null)
                {
                    dps.P_272 = null;
                }
                if (p267 == null)
                {
                    dps.P_273 = null;
                }
                if (p274 == null)
                {
                    dps.P_280 = null;
                }
                if (p275 == null)
                {
                    dps.P_281 = null;
                }
                if (p276 == null)
                {
                    dps.P_282 = null;
                }
                if (p277 == null)
                {
                    dps.P_283 = null;
                }
                if (p278 == null)
                {
                    dps.P_284 = null;
                }
                if (p279 == null)
                {
                    dps.P_285 = null;
                }
                // In this block the offset shrinks to five, so P_286 to P_290 pair with P_291 to
                // P_295.
                if (p286 == null)
                {
                    dps.P_291 = null;
                }
                if (p287 == null)
                {
                    dps.P_292 = null;
                }
                if (p288 == null)
                {
                    dps.P_293 = null;
                }
                if (p289 == null)
                {
                    dps.P_294 = null;
                }
                if (p290 == null)
                {
                    dps.P_295 = null;
                }
                // The last pair depends on the Specified flag of P_296 rather than on a string, so
                // P_297 is blanked whenever that flag is off.
                if (p296 == null)
                {
                    dps.P_297 = null;
                }
            }
        }
        #endregion
    }
}
