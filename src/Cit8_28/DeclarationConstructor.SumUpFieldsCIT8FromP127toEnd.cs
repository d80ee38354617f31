/*
 * Recomputes the derived positions of a declaration's detail section from the entered ones and
 * writes them back into the same object. Text positions are first parsed into nullable integers.
 * From these it derives P_128 and four column totals (P_208, P_214, P_220, P_226), then P_229,
 * P_230 and two either-or results held in the Item6 and Item7 choice slots. Last, it clears
 * dependent positions whose paired input is empty. No position is written until every parse has
 * succeeded, so a parse exception leaves the declaration unchanged.
 */
using System;
using System.Linq;

namespace eDeklaracje.TaxDeclarationForms.Cit8_28
{
    internal partial class DeclarationConstructor
    {
        /// <summary>
        /// Works in place: it reads from and writes to the declaration's PozycjeSzczegolowe object
        /// and returns nothing, so callers see the results only through that object.
        /// </summary>
        private void SumUpFieldsCIT8FromP127toEnd(Deklaracja declaration)
        {
            var poz = declaration.PozycjeSzczegolowe;

            // With no detail section there is nothing to compute, and the declaration is left
            // exactly as passed in.
            if (poz != null)
            {
                var p25 = poz.P_25;
                var p126 = poz.P_126;
                // P_127 counts only when its Specified flag is set; otherwise it stays null and is
                // taken as 0 when P_128 is computed.
                var p127 = poz.P_127Specified ? (decimal?)poz.P_127 : null;
                // Each text position becomes an int?: null stays null, and any other text goes
                // through int.Parse, which throws for non-numeric text or values outside the int
                // range. Blank positions must therefore be null rather than empty strings.
                var p130 = poz.P_130 == null ? null as int? : int.Parse(poz.P_130);
                var p131 = poz.P_131 == null ? null as int? : int.Parse(poz.P_131);
                var p132 = poz.P_132 == null ? null as int? : int.Parse(poz.P_132);
                var p133 = poz.P_133 == null ? null as int? : int.Parse(poz.P_133);
                var p134 = poz.P_134 == null ? null as int? : int.Parse(poz.P_134);
                var p135 = poz.P_135 == null ? null as int? : int.Parse(poz.P_135);
                var p136 = poz.P_136 == null ? null as int? : int.Parse(poz.P_136);
                var p137 = poz.P_137 == null ? null as int? : int.Parse(poz.P_137);
                var p138 = poz.P_138 == null ? null as int? : int.Parse(poz.P_138);
                var p139 = poz.P_139 == null ? null as int? : int.Parse(poz.P_139);
                var p140 = poz.P_140 == null ? null as int? : int.Parse(poz.P_140);
                var p141 = poz.P_141 == null ? null as int? : int.Parse(poz.P_141);
                var p142 = poz.P_142 == null ? null as int? : int.Parse(poz.P_142);
                var p143 = poz.P_143 == null ? null as int? : int.Parse(poz.P_143);
                var p144 = poz.P_144 == null ? null as int? : int.Parse(poz.P_144);
                var p145 = poz.P_145 == null ? null as int? : int.Parse(poz.P_145);
                var p146 = poz.P_146 == null ? null as int? : int.Parse(poz.P_146);
                var p147 = poz.P_147 == null ? null as int? : int.Parse(poz.P_147);
                var p148 = poz.P_148 == null ? null as int? : int.Parse(poz.P_148);
                var p149 = poz.P_149 == null ? null as int? : int.Parse(poz.P_149);
                var p150 = poz.P_150 == null ? null as int? : int.Parse(poz.P_150);
                var p151 = poz.P_151 == null ? null as int? : int.Parse(poz.P_151);
                var p152 = poz.P_152 == null ? null as int? : int.Parse(poz.P_152);
                var p153 = poz.P_153 == null ? null as int? : int.Parse(poz.P_153);
                var p154 = poz.P_154 == null ? null as int? : int.Parse(poz.P_154);
                var p155 = poz.P_155 == null ? null as int? : int.Parse(poz.P_155);
                var p156 = poz.P_156 == null ? null as int? : int.Parse(poz.P_156);
                var p157 = poz.P_157 == null ? null as int? : int.Parse(poz.P_157);
                var p158 = poz.P_158 == null ? null as int? : int.Parse(poz.P_158);
                var p159 = poz.P_159 == null ? null as int? : int.Parse(poz.P_159);
                var p160 = poz.P_160 == null ? null as int? : int.Parse(poz.P_160);
                var p161 = poz.P_161 == null ? null as int? : int.Parse(poz.P_161);
                var p162 = poz.P_162 == null ? null as int? : int.Parse(poz.P_162);
                var p163 = poz.P_163 == null ? null as int? : int.Parse(poz.P_163);
                var p164 = poz.P_164 == null ? null as int? : int.Parse(poz.P_164);
                var p165 = poz.P_165 == null ? null as int? : int.Parse(poz.P_165);
                var p166 = poz.P_166 == null ? null as int? : int.Parse(poz.P_166);
                var p167 = poz.P_167 == null ? null as int? : int.Parse(poz.P_167);
                var p168 = poz.P_168 == null ? null as int? : int.Parse(poz.P_168);
                var p169 = poz.P_169 == null ? null as int? : int.Parse(poz.P_169);
                var p170 = poz.P_170 == null ? null as int? : int.Parse(poz.P_170);
                var p171 = poz.P_171 == null ? null as int? : int.Parse(poz.P_171);
                var p172 = poz.P_172 == null ? null as int? : int.Parse(poz.P_172);
                var p173 = poz.P_173 == null ? null as int? : int.Parse(poz.P_173);
                var p174 = poz.P_174 == null ? null as int? : int.Parse(poz.P_174);
                var p175 = poz.P_175 == null ? null as int? : int.Parse(poz.P_175);
                var p176 = poz.P_176 == null ? null as int? : int.Parse(poz.P_176);
                var p177 = poz.P_177 == null ? null as int? : int.Parse(poz.P_177);
                var p178 = poz.P_178 == null ? null as int? : int.Parse(poz.P_178);
                var p179 = poz.P_179 == null ? null as int? : int.Parse(poz.P_179);
                var p180 = poz.P_180 == null ? null as int? : int.Parse(poz.P_180);
                var p181 = poz.P_181 == null ? null as int? : int.Parse(poz.P_181);
                var p182 = poz.P_182 == null ? null as int? : int.Parse(poz.P_182);
                var p183 = poz.P_183 == null ? null as int? : int.Parse(poz.P_183);
                var p184 = poz.P_184 == null ? null as int? : int.Parse(poz.P_184);
                var p185 = poz.P_185 == null ? null as int? : int.Parse(poz.P_185);
                var p186 = poz.P_186 == null ? null as int? : int.Parse(poz.P_186);
                var p187 = poz.P_187 == null ? null as int? : int.Parse(poz.P_187);
                var p188 = poz.P_188 == null ? null as int? : int.Parse(poz.P_188);
                var p189 = poz.P_189 == null ? null as int? : int.Parse(poz.P_189);
                var p190 = poz.P_190 == null ? null as int? : int.Parse(poz.P_190);
                var p191 = poz.P_191 == null ? null as int? : int.Parse(poz.P_191);
                var p192 = poz.P_192 == null ? null as int? : int.Parse(poz.P_192);
                var p193 = poz.P_193 == null ? null as int? : int.Parse(poz.P_193);
                var p194 = poz.P_194 == null ? null as int? : int.Parse(poz.P_194);
                var p195 = poz.P_195 == null ? null as int? : int.Parse(poz.P_195);
                var p196 = poz.P_196 == null ? null as int? : int.Parse(poz.P_196);
                var p197 = poz.P_197 == null ? null as int? : int.Parse(poz.P_197);
                var p198 = poz.P_198 == null ? null as int? : int.Parse(poz.P_198);
                var p199 = poz.P_199 == null ? null as int? : int.Parse(poz.P_199);
                var p200 = poz.P_200 == null ? null as int? : int.Parse(poz.P_200);
                var p201 = poz.P_201 == null ? null as int? : int.Parse(poz.P_201);
                var p202 = poz.P_202 == null ? null as int? : int.Parse(poz.P_202);
                var p203 = poz.P_203 == null ? null as int? : int.Parse(poz.P_203);
                var p204 = poz.P_204 == null ? null as int? : int.Parse(poz.P_204);
                var p205 = poz.P_205 == null ? null as int? : int.Parse(poz.P_205);
                var p206 = poz.P_206 == null ? null as int? : int.Parse(poz.P_206);
                var p207 = poz.P_207 == null ? null as int? : int.Parse(poz.P_207);
                // P_208 is skipped here and P_214, P_220 and P_226 are skipped further down,
                // because each is recomputed from the other fields and overwritten, so its
                // incoming value is never read.
                var p209 = poz.P_209 == null ? null as int? : int.Parse(poz.P_209);
                var p210 = poz.P_210 == null ? null as int? : int.Parse(poz.P_210);
                var p211 = poz.P_211 == null ? null as int? : int.Parse(poz.P_211);
                var p212 = poz.P_212 == null ? null as int? : int.Parse(poz.P_212);
                var p213 = poz.P_213 == null ? null as int? : int.Parse(poz.P_213);
                var p215 = poz.P_215 == null ? null as int? : int.Parse(poz.P_215);
                var p216 = poz.P_216 == null ? null as int? : int.Parse(poz.P_216);
                var p217 = poz.P_217 == null ? null as int? : int.Parse(poz.P_217);
                var p218 = poz.P_218 == null ? null as int? : int.Parse(poz.P_218);
                var p219 = poz.P_219 == null ? null as int? : int.Parse(poz.P_219);
                var p221 = poz.P_221 == null ? null as int? : int.Parse(poz.P_221);
                var p222 = poz.P_222 == null ? null as int? : int.Parse(poz.P_222);
                var p223 = poz.P_223 == null ? null as int? : int.Parse(poz.P_223);
                var p224 = poz.P_224 == null ? null as int? : int.Parse(poz.P_224);
                var p225 = poz.P_225 == null ? null as int? : int.Parse(poz.P_225);
                // P_226 to P_230 and P_233/P_234 are not read either; all of them are produced by
                // the calculations below.
                var p231 = poz.P_231 == null ? null as int? : int.Parse(poz.P_231);
                var p232 = poz.P_232 == null ? null as int? : int.Parse(poz.P_232);
                var p235 = poz.P_235 == null ? null as int? : int.Parse(poz.P_235);
                var p236 = poz.P_236 == null ? null as int? : int.Parse(poz.P_236);
                var p237 = poz.P_237 == null ? null as int? : int.Parse(poz.P_237);
                var p238 = poz.P_238 == null ? null as int? : int.Parse(poz.P_238);
                var p239 = poz.P_239 == null ? null as int? : int.Parse(poz.P_239);
                var p240 = poz.P_240 == null ? null as int? : int.Parse(poz.P_240);

                // The parsed value is discarded, so the only effect is an exception for text that
                // is not an integer. Whether P_241 keeps its value is decided at the end, from
                // P_235.
                if (poz.P_241 != null) int.Parse(poz.P_241);

                if (poz.P_242 != null) int.Parse(poz.P_242);

                if (poz.P_243 != null) int.Parse(poz.P_243);

                if (poz.P_244 != null) int.Parse(poz.P_244);

                if (poz.P_245 != null) int.Parse(poz.P_245);

                if (poz.P_246 != null) int.Parse(poz.P_246);

                var p247 = poz.P_247 == null ? null as int? : int.Parse(poz.P_247);
                var p248 = poz.P_248 == null ? null as int? : int.Parse(poz.P_248);
                var p249 = poz.P_249 == null ? null as int? : int.Parse(poz.P_249);
                var p250 = poz.P_250 == null ? null as int? : int.Parse(poz.P_250);
                var p251 = poz.P_251 == null ? null as int? : int.Parse(poz.P_251);
                var p252 = poz.P_252 == null ? null as int? : int.Parse(poz.P_252);

                if (poz.P_253 != null) int.Parse(poz.P_253);

                if (poz.P_254 != null) int.Parse(poz.P_254);

                if (poz.P_255 != null) int.Parse(poz.P_255);

                if (poz.P_256 != null) int.Parse(poz.P_256);

                if (poz.P_257 != null) int.Parse(poz.P_257);

                if (poz.P_258 != null) int.Parse(poz.P_258);

                var p259 = poz.P_259 == null ? null as int? : int.Parse(poz.P_259);
                var p260 = poz.P_260 == null ? null as int? : int.Parse(poz.P_260);
                var p261 = poz.P_261 == null ? null as int? : int.Parse(poz.P_261);
                var p262 = poz.P_262 == null ? null as int? : int.Parse(poz.P_262);
                var p263 = poz.P_263 == null ? null as int? : int.Parse(poz.P_263);
                var p264 = poz.P_264 == null ? null as int? : int.Parse(poz.P_264);

                if (poz.P_265 != null) int.Parse(poz.P_265);

                if (poz.P_266 != null) int.Parse(poz.P_266);

                if (poz.P_267 != null) int.Parse(poz.P_267);

                if (poz.P_268 != null) int.Parse(poz.P_268);

                if (poz.P_269 != null) int.Parse(poz.P_269);

                if (poz.P_270 != null) int.Parse(poz.P_270);

                var p271 = poz.P_271 == null ? null as int? : int.Parse(poz.P_271);
                var p272 = poz.P_272 == null ? null as int? : int.Parse(poz.P_272);
                var p273 = poz.P_273 == null ? null as int? : int.Parse(poz.P_273);
                var p274 = poz.P_274 == null ? null as int? : int.Parse(poz.P_274);
                var p275 = poz.P_275 == null ? null as int? : int.Parse(poz.P_275);

                if (poz.P_276 != null) int.Parse(poz.P_276);

                if (poz.P_277 != null) int.Parse(poz.P_277);

                if (poz.P_278 != null) int.Parse(poz.P_278);

                if (poz.P_279 != null) int.Parse(poz.P_279);

                if (poz.P_280 != null) int.Parse(poz.P_280);

                // P_281 is used only to test whether it was specified; when it is absent, P_282 is
                // cleared at the end.
                var p281 = poz.P_281Specified ? (decimal?)poz.P_281 : null;

                // Rounded, never-negative difference. For example, P_126 = 1000.4 and P_127 = 200
                // give 800.4, which becomes 800; P_127 = 1200 gives 0; with P_127 unset the result
                // is simply P_126 rounded, and 800.5 would become 801. Every later result that
                // uses p128 depends on this value.
                var p128 = Math.Round(Math.Max(0, p126 - (p127 ?? 0)), 0, MidpointRounding.AwayFromZero);
                poz.P_128 = p128;

                // Returns null only when every element is null; otherwise nulls count as 0. For
                // example, {null, 5, null, -2} gives 3, and an array of nulls gives null, so an
                // untouched column stays blank instead of showing 0.
                Func<int?[], int?> sumOrNull = values => values.Any(v => v.HasValue)
                    ? values.Aggregate(0, (sum, v) => sum + (v ?? 0))
                    : (int?)null;

                // The column total takes six fields from each of the blocks starting at 131, 155
                // and 179, plus 203 to 207. The next three totals use the same layout shifted by
                // 6, 12 and 18 positions.
                var p208 = sumOrNull(new[] { p131, p132, p133, p134, p135, p136, p155, p156, p157, p158, p159, p160,
                    p179, p180, p181, p182, p183, p184, p203, p204, p205, p206, p207 });

                int? p208Int;

                // A negative total is dropped to null rather than clamped to 0, so P_208 is left
                // blank and later formulas treat it as 0. For example, fields of 100 and -150 give
                // -50, which becomes null.
                if (p208 == null) p208Int = null;
                else if (p208 < 0) p208Int = null;
                else p208Int = p208;

                poz.P_208 = p208Int == null ? null : ((int)p208Int).ToString();

                // Second column total, taking the same positions as P_208 shifted by 6 and
                // following the same null and negative rules.
                var p214 = sumOrNull(new[] { p137, p138, p139, p140, p141, p142, p161, p162, p163, p164, p165, p166,
                    p185, p186, p187, p188, p189, p190, p209, p210, p211, p212, p213 });

                int? p214Int;

                if (p214 == null) p214Int = null;
                else if (p214 < 0) p214Int = null;
                else p214Int = p214;

                poz.P_214 = p214Int == null ? null : ((int)p214Int).ToString();

                // Third column total, shifted by 12 from the P_208 inputs.
                var p220 = sumOrNull(new[] { p143, p144, p145, p146, p147, p148, p167, p168, p169, p170, p171, p172,
                    p191, p192, p193, p194, p195, p196, p215, p216, p217, p218, p219 });

                int? p220Int;

                if (p220 == null) p220Int = null;
                else if (p220 < 0) p220Int = null;
                else p220Int = p220;

                poz.P_220 = p220Int == null ? null : ((int)p220Int).ToString();

                // Fourth column total, shifted by 18 from the P_208 inputs.
                var p226 = sumOrNull(new[] { p149, p150, p151, p152, p153, p154, p173, p174, p175, p176, p177, p178,
                    p197, p198, p199, p200, p201, p202, p221, p222, p223, p224, p225 });

                int? p226Int;

                if (p226 == null) p226Int = null;
                else if (p226 < 0) p226Int = null;
                else p226Int = p226;

                poz.P_226 = p226Int == null ? null : ((int)p226Int).ToString();

                var p227 = default(int?);
                var p228 = default(int?);

                // Only one of P_227 or P_228 is emitted, through the Item6 choice slot. With p128
                // = 800, P_130 empty and P_208 = 300, the difference is 500, so P_227 = "500".
                // With P_208 = 900 the difference is -100, so the else branch stores P_228 =
                // "100".
                if (p128 + (p130 ?? 0) - (p208Int ?? 0) >= 0)
                {
                    // The operands are already whole numbers, so rounding does not change the
                    // value. The cast to int throws if the result exceeds the int range.
                    p227 = (int)Math.Round(p128 + (p130 ?? 0) - (p208Int ?? 0), 0, MidpointRounding.AwayFromZero);
                    poz.Item6ElementName = Item6ChoiceType.P_227;
                    poz.Item6 = p227.ToString();
                }
                else
                {
                    // Same difference with its sign reversed, so P_228 always holds a positive
                    // amount.
                    p228 = (int)Math.Round((p208Int ?? 0) - p128 - (p130 ?? 0), 0, MidpointRounding.AwayFromZero);
                    poz.Item6ElementName = Item6ChoiceType.P_228;
                    poz.Item6 = p228.ToString();
                }

                // The excess of the second total over p128, floored at 0. For example, P_214 =
                // 1000 and p128 = 800 give 200, while P_214 = 700 gives 0. It is always written,
                // so "0" appears rather than a blank.
                var p229 = (int)Math.Max(0, (p214Int ?? 0) - p128);
                poz.P_229 = p229.ToString();

                // Empty or negative third and fourth totals count as 0 here, so P_230 is always
                // written, at least as "0".
                var p230 = (p220Int ?? 0) + (p226Int ?? 0);
                poz.P_230 = p230.ToString();

                var p233 = default(int?);
                var p234 = default(int?);

                // Compares the sum p128 + P_130 + P_229 + P_231 + P_232 against P_230. For
                // example, 800 + 0 + 200 + 0 + 0 = 1000 against P_230 = 300 gives P_233 = 700. If
                // P_230 were 1300 instead, P_234 = 300.
                if (p128 + (p130 ?? 0) + p229 + (p231 ?? 0) + (p232 ?? 0) >= p230)
                {
                    p233 = (int)Math.Round((p128 + (p130 ?? 0) + p229 + (p231 ?? 0) + (p232 ?? 0) - p230), 0, MidpointRounding.AwayFromZero);
                    p234 = default(int?);
                }
                else
                {
                    p233 = default(int?);
                    p234 = (int)Math.Round((p230 - (p128 + (p130 ?? 0) + p229 + (p231 ?? 0) + (p232 ?? 0))), 0, MidpointRounding.AwayFromZero);
                }

                // p233 is non-null exactly when the first branch ran, and in the other branch p234
                // is set, so the Item7 choice always receives one value with the matching element
                // name.
                if (p233 != null)
                {
                    poz.Item7 = p233.ToString();
                    poz.Item7ElementName = Item7ChoiceType.P_233;
                }
                else
                {
                    poz.Item7 = p234.ToString();
                    poz.Item7ElementName = Item7ChoiceType.P_234;
                }

                // Each of P_241 to P_246 is kept only when its partner, six positions earlier, was
                // present on entry; otherwise it is cleared. Present values are kept as entered,
                // not recalculated.
                if (p235 == null) poz.P_241 = null;
                if (p236 == null) poz.P_242 = null;
                if (p237 == null) poz.P_243 = null;
                if (p238 == null) poz.P_244 = null;
                if (p239 == null) poz.P_245 = null;
                if (p240 == null) poz.P_246 = null;

                // Same pairing at an offset of six: P_253 to P_258 depend on P_247 to P_252.
                if (p247 == null) poz.P_253 = null;
                if (p248 == null) poz.P_254 = null;
                if (p249 == null) poz.P_255 = null;
                if (p250 == null) poz.P_256 = null;
                if (p251 == null) poz.P_257 = null;
                if (p252 == null) poz.P_258 = null;

                // Same pairing at an offset of six: P_265 to P_270 depend on P_259 to P_264.
                if (p259 == null) poz.P_265 = null;
                if (p260 == null) poz.P_266 = null;
                if (p261 == null) poz.P_267 = null;
                if (p262 == null) poz.P_268 = null;
                if (p263 == null) poz.P_269 = null;
                if (p264 == null) poz.P_270 = null;

                // This group pairs at an offset of five: P_276 to P_280 depend on P_271 to P_275.
                if (p271 == null) poz.P_276 = null;
                if (p272 == null) poz.P_277 = null;
                if (p273 == null) poz.P_278 = null;
                if (p274 == null) poz.P_279 = null;
                if (p275 == null) poz.P_280 = null;
                // P_282 is cleared when the P_281 Specified flag was not set on entry.
                if (p281 == null) poz.P_282 = null;
            }
        }
    }
}
