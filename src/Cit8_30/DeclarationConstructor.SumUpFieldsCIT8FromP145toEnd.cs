/*
 * Recomputes the derived totals of a declaration's detailed positions from 146 onward and writes
 * them back as strings into the same object. It also clears dependent positions whose partner
 * position is empty. It first reads every input position into a local nullable number: absent
 * strings become null, and present ones are parsed as integers, so any non-integer text ends the
 * whole pass with an exception before anything is written. It then builds four column totals and,
 * from those, the balances, storing each one as a string or clearing it. Order matters: position
 * 146 and the four totals feed the later balances, so they are set first.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace eDeklaracje.TaxDeclarationForms.Cit8_30
{
    internal partial class DeclarationConstructor
    {
        /// <summary>
        /// Changes the passed declaration in place and returns nothing; a null PozycjeSzczegolowe
        /// makes it a no-op. Each written amount is either clamped at zero, cleared when negative,
        /// or stored as the positive difference in whichever direction the balance falls.
        /// </summary>
        private void SumUpFieldsCIT8FromP145toEnd(Deklaracja declaration)
        {
            // Every read and write below goes through this object, so without it nothing is
            // computed or cleared.
            if (declaration.PozycjeSzczegolowe != null)
            {
                // P_144 is taken as it is, with no Specified check, so its value always enters the
                // subtraction for 146.
                var p144 = declaration.PozycjeSzczegolowe.P_144;
                // P_145 counts only when its Specified flag is set. Otherwise it becomes null and
                // is later subtracted as 0, whatever value P_145 itself holds.
                var p145 = declaration.PozycjeSzczegolowe.P_145Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_145 : null;
                // A null string becomes null and stands for an empty position. Any other text must
                // be a whole number that int.Parse accepts, or it throws FormatException
                // (OverflowException outside the int range). Either exception ends the method
                // before any position is written.
                int? p148 = declaration.PozycjeSzczegolowe.P_148 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_148);
                int? p149 = declaration.PozycjeSzczegolowe.P_149 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_149);
                int? p150 = declaration.PozycjeSzczegolowe.P_150 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_150);
                int? p151 = declaration.PozycjeSzczegolowe.P_151 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_151);
                int? p152 = declaration.PozycjeSzczegolowe.P_152 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_152);
                int? p153 = declaration.PozycjeSzczegolowe.P_153 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_153);
                int? p154 = declaration.PozycjeSzczegolowe.P_154 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_154);
                int? p155 = declaration.PozycjeSzczegolowe.P_155 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_155);
                int? p156 = declaration.PozycjeSzczegolowe.P_156 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_156);
                int? p157 = declaration.PozycjeSzczegolowe.P_157 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_157);
                int? p158 = declaration.PozycjeSzczegolowe.P_158 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_158);
                int? p159 = declaration.PozycjeSzczegolowe.P_159 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_159);
                int? p160 = declaration.PozycjeSzczegolowe.P_160 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_160);
                int? p161 = declaration.PozycjeSzczegolowe.P_161 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_161);
                int? p162 = declaration.PozycjeSzczegolowe.P_162 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_162);
                int? p163 = declaration.PozycjeSzczegolowe.P_163 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_163);
                int? p164 = declaration.PozycjeSzczegolowe.P_164 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_164);
                int? p165 = declaration.PozycjeSzczegolowe.P_165 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_165);
                int? p166 = declaration.PozycjeSzczegolowe.P_166 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_166);
                int? p167 = declaration.PozycjeSzczegolowe.P_167 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_167);
                int? p168 = declaration.PozycjeSzczegolowe.P_168 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_168);
                int? p169 = declaration.PozycjeSzczegolowe.P_169 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_169);
                int? p170 = declaration.PozycjeSzczegolowe.P_170 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_170);
                int? p171 = declaration.PozycjeSzczegolowe.P_171 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_171);
                int? p172 = declaration.PozycjeSzczegolowe.P_172 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_172);
                int? p173 = declaration.PozycjeSzczegolowe.P_173 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_173);
                int? p174 = declaration.PozycjeSzczegolowe.P_174 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_174);
                int? p175 = declaration.PozycjeSzczegolowe.P_175 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_175);
                int? p176 = declaration.PozycjeSzczegolowe.P_176 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_176);
                int? p177 = declaration.PozycjeSzczegolowe.P_177 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_177);
                int? p178 = declaration.PozycjeSzczegolowe.P_178 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_178);
                int? p179 = declaration.PozycjeSzczegolowe.P_179 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_179);
                int? p180 = declaration.PozycjeSzczegolowe.P_180 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_180);
                int? p181 = declaration.PozycjeSzczegolowe.P_181 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_181);
                int? p182 = declaration.PozycjeSzczegolowe.P_182 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_182);
                int? p183 = declaration.PozycjeSzczegolowe.P_183 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_183);
                int? p184 = declaration.PozycjeSzczegolowe.P_184 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_184);
                int? p185 = declaration.PozycjeSzczegolowe.P_185 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_185);
                int? p186 = declaration.PozycjeSzczegolowe.P_186 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_186);
                int? p187 = declaration.PozycjeSzczegolowe.P_187 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_187);
                int? p188 = declaration.PozycjeSzczegolowe.P_188 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_188);
                int? p189 = declaration.PozycjeSzczegolowe.P_189 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_189);
                int? p190 = declaration.PozycjeSzczegolowe.P_190 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_190);
                int? p191 = declaration.PozycjeSzczegolowe.P_191 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_191);
                int? p192 = declaration.PozycjeSzczegolowe.P_192 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_192);
                int? p193 = declaration.PozycjeSzczegolowe.P_193 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_193);
                int? p194 = declaration.PozycjeSzczegolowe.P_194 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_194);
                int? p195 = declaration.PozycjeSzczegolowe.P_195 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_195);
                int? p196 = declaration.PozycjeSzczegolowe.P_196 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_196);
                int? p197 = declaration.PozycjeSzczegolowe.P_197 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_197);
                int? p198 = declaration.PozycjeSzczegolowe.P_198 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_198);
                int? p199 = declaration.PozycjeSzczegolowe.P_199 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_199);
                int? p200 = declaration.PozycjeSzczegolowe.P_200 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_200);
                int? p201 = declaration.PozycjeSzczegolowe.P_201 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_201);
                int? p202 = declaration.PozycjeSzczegolowe.P_202 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_202);
                int? p203 = declaration.PozycjeSzczegolowe.P_203 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_203);
                int? p204 = declaration.PozycjeSzczegolowe.P_204 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_204);
                int? p205 = declaration.PozycjeSzczegolowe.P_205 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_205);
                int? p206 = declaration.PozycjeSzczegolowe.P_206 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_206);
                int? p207 = declaration.PozycjeSzczegolowe.P_207 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_207);
                int? p208 = declaration.PozycjeSzczegolowe.P_208 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_208);
                int? p209 = declaration.PozycjeSzczegolowe.P_209 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_209);
                int? p210 = declaration.PozycjeSzczegolowe.P_210 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_210);
                int? p211 = declaration.PozycjeSzczegolowe.P_211 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_211);
                int? p212 = declaration.PozycjeSzczegolowe.P_212 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_212);
                int? p213 = declaration.PozycjeSzczegolowe.P_213 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_213);
                int? p214 = declaration.PozycjeSzczegolowe.P_214 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_214);
                int? p215 = declaration.PozycjeSzczegolowe.P_215 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_215);
                int? p216 = declaration.PozycjeSzczegolowe.P_216 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_216);
                int? p217 = declaration.PozycjeSzczegolowe.P_217 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_217);
                int? p218 = declaration.PozycjeSzczegolowe.P_218 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_218);
                int? p219 = declaration.PozycjeSzczegolowe.P_219 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_219);
                int? p220 = declaration.PozycjeSzczegolowe.P_220 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_220);
                int? p221 = declaration.PozycjeSzczegolowe.P_221 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_221);
                int? p222 = declaration.PozycjeSzczegolowe.P_222 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_222);
                int? p223 = declaration.PozycjeSzczegolowe.P_223 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_223);
                int? p224 = declaration.PozycjeSzczegolowe.P_224 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_224);
                int? p225 = declaration.PozycjeSzczegolowe.P_225 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_225);
                // Position 226 is missing from this run of reads because it is a computed total.
                // 232 and 238 are skipped the same way below, and so are 244 to 248.
                int? p227 = declaration.PozycjeSzczegolowe.P_227 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_227);
                int? p228 = declaration.PozycjeSzczegolowe.P_228 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_228);
                int? p229 = declaration.PozycjeSzczegolowe.P_229 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_229);
                int? p230 = declaration.PozycjeSzczegolowe.P_230 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_230);
                int? p231 = declaration.PozycjeSzczegolowe.P_231 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_231);
                int? p233 = declaration.PozycjeSzczegolowe.P_233 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_233);
                int? p234 = declaration.PozycjeSzczegolowe.P_234 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_234);
                int? p235 = declaration.PozycjeSzczegolowe.P_235 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_235);
                int? p236 = declaration.PozycjeSzczegolowe.P_236 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_236);
                int? p237 = declaration.PozycjeSzczegolowe.P_237 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_237);
                int? p239 = declaration.PozycjeSzczegolowe.P_239 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_239);
                int? p240 = declaration.PozycjeSzczegolowe.P_240 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_240);
                int? p241 = declaration.PozycjeSzczegolowe.P_241 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_241);
                int? p242 = declaration.PozycjeSzczegolowe.P_242 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_242);
                int? p243 = declaration.PozycjeSzczegolowe.P_243 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_243);
                // Position 249 is an input that is added to the right side of the final balance;
                // 250 to 254 are added to its left side.
                int? p249 = declaration.PozycjeSzczegolowe.P_249 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_249);
                int? p250 = declaration.PozycjeSzczegolowe.P_250 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_250);
                int? p251 = declaration.PozycjeSzczegolowe.P_251 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_251);
                int? p252 = declaration.PozycjeSzczegolowe.P_252 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_252);
                int? p253 = declaration.PozycjeSzczegolowe.P_253 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_253);
                int? p254 = declaration.PozycjeSzczegolowe.P_254 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_254);
                // Positions 257 to 262 are used only in the null tests at the end, which decide
                // whether positions 263 to 268 are kept.
                int? p257 = declaration.PozycjeSzczegolowe.P_257 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_257);
                int? p258 = declaration.PozycjeSzczegolowe.P_258 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_258);
                int? p259 = declaration.PozycjeSzczegolowe.P_259 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_259);
                int? p260 = declaration.PozycjeSzczegolowe.P_260 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_260);
                int? p261 = declaration.PozycjeSzczegolowe.P_261 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_261);
                int? p262 = declaration.PozycjeSzczegolowe.P_262 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_262);
                // The parsed values are discarded, so the only effect is that non-numeric text in
                // positions 263 to 268 throws here. This check runs before the clearing at the
                // end, so a bad value throws even when its partner is empty and it would have been
                // cleared.
                if (declaration.PozycjeSzczegolowe.P_263 != null) { int.Parse(declaration.PozycjeSzczegolowe.P_263); }
                if (declaration.PozycjeSzczegolowe.P_264 != null) { int.Parse(declaration.PozycjeSzczegolowe.P_264); }
                if (declaration.PozycjeSzczegolowe.P_265 != null) { int.Parse(declaration.PozycjeSzczegolowe.P_265); }
                if (declaration.PozycjeSzczegolowe.P_266 != null) { int.Parse(declaration.PozycjeSzczegolowe.P_266); }
                if (declaration.PozycjeSzczegolowe.P_267 != null) { int.Parse(declaration.PozycjeSzczegolowe.P_267); }
                if (declaration.PozycjeSzczegolowe.P_268 != null) { int.Parse(declaration.PozycjeSzczegolowe.P_268); }
                int? p269 = declaration.PozycjeSzczegolowe.P_269 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_269);
                int? p270 = declaration.PozycjeSzczegolowe.P_270 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_270);
                int? p271 = declaration.PozycjeSzczegolowe.P_271 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_271);
                int? p272 = declaration.PozycjeSzczegolowe.P_272 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_272);
                int? p273 = declaration.PozycjeSzczegolowe.P_273 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_273);
                int? p274 = declaration.PozycjeSzczegolowe.P_274 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_274);
                // Positions 275 to 280 are parsed only as a format check, like 263 to 268. Their
                // partners 269 to 274 decide at the end whether they survive.
                if (declaration.PozycjeSzczegolowe.P_275 != null) { int.Parse(declaration.PozycjeSzczegolowe.P_275); }
                if (declaration.PozycjeSzczegolowe.P_276 != null) { int.Parse(declaration.PozycjeSzczegolowe.P_276); }
                if (declaration.PozycjeSzczegolowe.P_277 != null) { int.Parse(declaration.PozycjeSzczegolowe.P_277); }
                if (declaration.PozycjeSzczegolowe.P_278 != null) { int.Parse(declaration.PozycjeSzczegolowe.P_278); }
                if (declaration.PozycjeSzczegolowe.P_279 != null) { int.Parse(declaration.PozycjeSzczegolowe.P_279); }
                if (declaration.PozycjeSzczegolowe.P_280 != null) { int.Parse(declaration.PozycjeSzczegolowe.P_280); }
                int? p281 = declaration.PozycjeSzczegolowe.P_281 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_281);
                int? p282 = declaration.PozycjeSzczegolowe.P_282 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_282);
                int? p283 = declaration.PozycjeSzczegolowe.P_283 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_283);
                int? p284 = declaration.PozycjeSzczegolowe.P_284 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_284);
                int? p285 = declaration.PozycjeSzczegolowe.P_285 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_285);
                int? p286 = declaration.PozycjeSzczegolowe.P_286 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_286);
                // Positions 287 to 292 get the same check-only parse. Their partners are 281 to
                // 286.
                if (declaration.PozycjeSzczegolowe.P_287 != null) { int.Parse(declaration.PozycjeSzczegolowe.P_287); }
                if (declaration.PozycjeSzczegolowe.P_288 != null) { int.Parse(declaration.PozycjeSzczegolowe.P_288); }
                if (declaration.PozycjeSzczegolowe.P_289 != null) { int.Parse(declaration.PozycjeSzczegolowe.P_289); }
                if (declaration.PozycjeSzczegolowe.P_290 != null) { int.Parse(declaration.PozycjeSzczegolowe.P_290); }
                if (declaration.PozycjeSzczegolowe.P_291 != null) { int.Parse(declaration.PozycjeSzczegolowe.P_291); }
                if (declaration.PozycjeSzczegolowe.P_292 != null) { int.Parse(declaration.PozycjeSzczegolowe.P_292); }
                int? p293 = declaration.PozycjeSzczegolowe.P_293 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_293);
                int? p294 = declaration.PozycjeSzczegolowe.P_294 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_294);
                int? p295 = declaration.PozycjeSzczegolowe.P_295 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_295);
                int? p296 = declaration.PozycjeSzczegolowe.P_296 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_296);
                int? p297 = declaration.PozycjeSzczegolowe.P_297 == null ? null : (int?)int.Parse(declaration.PozycjeSzczegolowe.P_297);
                // Positions 298 to 302 get the same check-only parse. Their partners 293 to 297
                // sit five positions before them, not six.
                if (declaration.PozycjeSzczegolowe.P_298 != null) { int.Parse(declaration.PozycjeSzczegolowe.P_298); }
                if (declaration.PozycjeSzczegolowe.P_299 != null) { int.Parse(declaration.PozycjeSzczegolowe.P_299); }
                if (declaration.PozycjeSzczegolowe.P_300 != null) { int.Parse(declaration.PozycjeSzczegolowe.P_300); }
                if (declaration.PozycjeSzczegolowe.P_301 != null) { int.Parse(declaration.PozycjeSzczegolowe.P_301); }
                if (declaration.PozycjeSzczegolowe.P_302 != null) { int.Parse(declaration.PozycjeSzczegolowe.P_302); }
                // P_303 is read only through its Specified flag. Here it serves solely as the null
                // test that clears P_304 at the end.
                var p303 = declaration.PozycjeSzczegolowe.P_303Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_303 : null;

                // Example: P_144 = 1000.50 and P_145 = 200 give 800.50, rounded away from zero to
                // 801. If P_145 exceeds P_144, the result is clamped to 0. p146 stays a decimal,
                // so the later balances can mix it with the int positions.
                var p146 = Math.Round(Math.Max(0, p144 - (p145 ?? 0)), 0, MidpointRounding.AwayFromZero);
                // Always written, because the value is never null. The int cast drops nothing,
                // since rounding to zero places has already removed the fraction.
                declaration.PozycjeSzczegolowe.P_146 = ((int)p146).ToString();
                // p226 takes the same slots from each block: 149–154, 173–178, 197–202 and
                // 221–225, which is 23 positions, with empty ones counted as 0. The same layout
                // shifted by six gives 232, 238 and 244. Each total occupies the sixth slot of the
                // last block, which is why that block contributes only five positions.
                int? p226 = (p149 ?? 0) + (p150 ?? 0) + (p151 ?? 0) + (p152 ?? 0) + (p153 ?? 0) + (p154 ?? 0) + (p173 ?? 0) + (p174 ?? 0) + (p175 ?? 0) + (p176 ?? 0) + (p177 ?? 0) + (p178 ?? 0) + (p197 ?? 0) + (p198 ?? 0) + (p199 ?? 0) + (p200 ?? 0) + (p201 ?? 0) + (p202 ?? 0) + (p221 ?? 0) + (p222 ?? 0) + (p223 ?? 0) + (p224 ?? 0) + (p225 ?? 0);
                // This separates all-empty from summing to zero. Only when every one of the 23
                // inputs is null does the total become null. A single entered 0 therefore produces
                // "0" instead of clearing P_226.
                if (p149 == null && p150 == null && p151 == null && p152 == null && p153 == null && p154 == null && p173 == null && p174 == null && p175 == null && p176 == null && p177 == null && p178 == null && p197 == null && p198 == null && p199 == null && p200 == null && p201 == null && p202 == null && p221 == null && p222 == null && p223 == null && p224 == null && p225 == null) p226 = null;
                // A negative total is treated like no total: the position is cleared and p226
                // becomes null, so the balances below use 0 for it. Example: 149 = 100 and 173 =
                // -30 give 70, so P_226 = "70". With only 173 = -30, the total -30 clears P_226.
                if (p226 == null || p226 < 0) { p226 = null; declaration.PozycjeSzczegolowe.P_226 = null; }
                else { declaration.PozycjeSzczegolowe.P_226 = ((int)p226).ToString(); }
                // The same rule builds 232 from 155–160, 179–184, 203–208 and 227–231. p232 feeds
                // only the excess computed for P_247.
                int? p232 = (p155 ?? 0) + (p156 ?? 0) + (p157 ?? 0) + (p158 ?? 0) + (p159 ?? 0) + (p160 ?? 0) + (p179 ?? 0) + (p180 ?? 0) + (p181 ?? 0) + (p182 ?? 0) + (p183 ?? 0) + (p184 ?? 0) + (p203 ?? 0) + (p204 ?? 0) + (p205 ?? 0) + (p206 ?? 0) + (p207 ?? 0) + (p208 ?? 0) + (p227 ?? 0) + (p228 ?? 0) + (p229 ?? 0) + (p230 ?? 0) + (p231 ?? 0);
                if (p155 == null && p156 == null && p157 == null && p158 == null && p159 == null && p160 == null && p179 == null && p180 == null && p181 == null && p182 == null && p183 == null && p184 == null && p203 == null && p204 == null && p205 == null && p206 == null && p207 == null && p208 == null && p227 == null && p228 == null && p229 == null && p230 == null && p231 == null) p232 = null;
                if (p232 == null || p232 < 0) { p232 = null; declaration.PozycjeSzczegolowe.P_232 = null; }
                else { declaration.PozycjeSzczegolowe.P_232 = ((int)p232).ToString(); }
                // The same rule builds 238 from 161–166, 185–190, 209–214 and 233–237. Together
                // with 244 it makes up P_248.
                int? p238 = (p161 ?? 0) + (p162 ?? 0) + (p163 ?? 0) + (p164 ?? 0) + (p165 ?? 0) + (p166 ?? 0) + (p185 ?? 0) + (p186 ?? 0) + (p187 ?? 0) + (p188 ?? 0) + (p189 ?? 0) + (p190 ?? 0) + (p209 ?? 0) + (p210 ?? 0) + (p211 ?? 0) + (p212 ?? 0) + (p213 ?? 0) + (p214 ?? 0) + (p233 ?? 0) + (p234 ?? 0) + (p235 ?? 0) + (p236 ?? 0) + (p237 ?? 0);
                if (p161 == null && p162 == null && p163 == null && p164 == null && p165 == null && p166 == null && p185 == null && p186 == null && p187 == null && p188 == null && p189 == null && p190 == null && p209 == null && p210 == null && p211 == null && p212 == null && p213 == null && p214 == null && p233 == null && p234 == null && p235 == null && p236 == null && p237 == null) p238 = null;
                if (p238 == null || p238 < 0) { p238 = null; declaration.PozycjeSzczegolowe.P_238 = null; }
                else { declaration.PozycjeSzczegolowe.P_238 = ((int)p238).ToString(); }
                // The same rule builds 244 from 167–172, 191–196, 215–220 and 239–243, completing
                // the fourth column.
                int? p244 = (p167 ?? 0) + (p168 ?? 0) + (p169 ?? 0) + (p170 ?? 0) + (p171 ?? 0) + (p172 ?? 0) + (p191 ?? 0) + (p192 ?? 0) + (p193 ?? 0) + (p194 ?? 0) + (p195 ?? 0) + (p196 ?? 0) + (p215 ?? 0) + (p216 ?? 0) + (p217 ?? 0) + (p218 ?? 0) + (p219 ?? 0) + (p220 ?? 0) + (p239 ?? 0) + (p240 ?? 0) + (p241 ?? 0) + (p242 ?? 0) + (p243 ?? 0);
                if (p167 == null && p168 == null && p169 == null && p170 == null && p171 == null && p172 == null && p191 == null && p192 == null && p193 == null && p194 == null && p195 == null && p196 == null && p215 == null && p216 == null && p217 == null && p218 == null && p219 == null && p220 == null && p239 == null && p240 == null && p241 == null && p242 == null && p243 == null) p244 = null;
                if (p244 == null || p244 < 0) { p244 = null; declaration.PozycjeSzczegolowe.P_244 = null; }
                else { declaration.PozycjeSzczegolowe.P_244 = ((int)p244).ToString(); }
                // Item6 carries exactly one of P_245 or P_246, and Item6ElementName records which
                // one. Both locals start null, and only the branch taken fills one of them.
                int? p245 = null;
                int? p246 = null;
                // This is the balance of p146 plus p148 minus p226. Zero or more goes to P_245,
                // and a shortfall goes to P_246 as a positive number. Example: 801 + 50 - 70 = 781
                // sets P_245 = "781"; with p226 = 1000, the difference -149 sets P_246 = "149".
                // The rounding changes nothing here, since every operand is already whole, and a
                // p226 cleared for being negative counts as 0.
                if ((p146 + (p148 ?? 0) - (p226 ?? 0)) >= 0) { p245 = (int)Math.Round(p146 + (p148 ?? 0) - (p226 ?? 0), 0, MidpointRounding.AwayFromZero); declaration.PozycjeSzczegolowe.Item6ElementName = Item6ChoiceType.P_245; declaration.PozycjeSzczegolowe.Item6 = ((int)p245).ToString(); }
                else { p246 = (int)Math.Round((p226 ?? 0) - p146 - (p148 ?? 0), 0, MidpointRounding.AwayFromZero); declaration.PozycjeSzczegolowe.Item6ElementName = Item6ChoiceType.P_246; declaration.PozycjeSzczegolowe.Item6 = ((int)p246).ToString(); }
                // Only the part of p232 above p146 is kept, and never less than 0. Example: p232 =
                // 900 and p146 = 801 give 99, while a p232 of 500 or null gives 0. P_247 is
                // written in every case, "0" included.
                var p247 = (int)Math.Round(Math.Max(0, (p232 ?? 0) - p146), 0, MidpointRounding.AwayFromZero);
                declaration.PozycjeSzczegolowe.P_247 = p247.ToString();
                // Cleared or empty totals count as 0, so P_248 is always written, as "0" when both
                // are absent. Both operands were already made non-negative above.
                var p248 = (p238 ?? 0) + (p244 ?? 0);
                declaration.PozycjeSzczegolowe.P_248 = p248.ToString();
                // Item7 works like Item6: exactly one of P_255 or P_256 is stored, and
                // Item7ElementName names it.
                int? p255 = null;
                int? p256 = null;
                // Compares the left side, p146 + p148 + p247 + p250 to p254, with the right side,
                // p248 + p249, counting empty positions as 0. A left side that is equal or larger
                // gives P_255 = left - right, which can be "0"; otherwise P_256 = right - left.
                // Example: left 801 + 50 + 99 = 950 against right 300 + 20 = 320 gives P_255 =
                // "650". Against a right side of 1000, it gives P_256 = "50".
                if (p146 + (p148 ?? 0) + p247 + (p250 ?? 0) + (p251 ?? 0) + (p252 ?? 0) + (p253 ?? 0) + (p254 ?? 0) >= (p248 + (p249 ?? 0))) { p255 = (int)Math.Round(p146 + (p148 ?? 0) + p247 + (p250 ?? 0) + (p251 ?? 0) + (p252 ?? 0) + (p253 ?? 0) + (p254 ?? 0) - (p248 + (p249 ?? 0)), 0, MidpointRounding.AwayFromZero); p256 = null; }
                else { p255 = null; p256 = (int)Math.Round((p248 + (p249 ?? 0)) - (p146 + (p148 ?? 0) + p247 + (p250 ?? 0) + (p251 ?? 0) + (p252 ?? 0) + (p253 ?? 0) + (p254 ?? 0)), 0, MidpointRounding.AwayFromZero); }
                // After the branch above, exactly one of p255 and p256 is non-null, so the cast in
                // the else branch always has a value.
                if (p255 != null) { declaration.PozycjeSzczegolowe.Item7 = ((int)p255).ToString(); declaration.PozycjeSzczegolowe.Item7ElementName = Item7ChoiceType.P_255; }
                else { declaration.PozycjeSzczegolowe.Item7 = ((int)p256).ToString(); declaration.PozycjeSzczegolowe.Item7ElementName = Item7ChoiceType.P_256; }
                // Each of positions 263 to 268 is cleared when its partner six positions earlier
                // (257 to 262) is empty. When the partner is present, the dependent value stays
                // exactly as entered.
                if (p257 == null) declaration.PozycjeSzczegolowe.P_263 = null;
                if (p258 == null) declaration.PozycjeSzczegolowe.P_264 = null;
                if (p259 == null) declaration.PozycjeSzczegolowe.P_265 = null;
                if (p260 == null) declaration.PozycjeSzczegolowe.P_266 = null;
                if (p261 == null) declaration.PozycjeSzczegolowe.P_267 = null;
                if (p262 == null) declaration.PozycjeSzczegolowe.P_268 = null;
                // Positions 275 to 280 are cleared when their partners 269 to 274 are empty, on
                // the same six-position pairing.
                if (p269 == null) declaration.PozycjeSzczegolowe.P_275 = null;
                if (p270 == null) declaration.PozycjeSzczegolowe.P_276 = null;
                if (p271 == null) declaration.PozycjeSzczegolowe.P_277 = null;
                if (p272 == null) declaration.PozycjeSzczegolowe.P_278 = null;
                if (p273 == null) declaration.PozycjeSzczegolowe.P_279 = null;
                if (p274 == null) declaration.PozycjeSzczegolowe.P_280 = null;
                // Positions 287 to 292 are cleared when their partners 281 to 286 are empty.
                if (p281 == null) declaration.PozycjeSzczegolowe.P_287 = null;
                if (p282 == null) declaration.PozycjeSzczegolowe.P_288 = null;
                if (p283 == null) declaration.PozycjeSzczegolowe.P_289 = null;
                if (p284 == null) declaration.PozycjeSzczegolowe.P_290 = null;
                if (p285 == null) declaration.PozycjeSzczegolowe.P_291 = null;
                if (p286 == null) declaration.PozycjeSzczegolowe.P_292 = null;
                // Here the pairing is five apart: positions 298 to 302 are cleared when 293 to 297
                // are empty.
                if (p293 == null) declaration.PozycjeSzczegolowe.P_298 = null;
                if (p294 == null) declaration.PozycjeSzczegolowe.P_299 = null;
                if (p295 == null) declaration.PozycjeSzczegolowe.P_300 = null;
                if (p296 == null) declaration.PozycjeSzczegolowe.P_301 = null;
                if (p297 == null) declaration.PozycjeSzczegolowe.P_302 = null;
                // P_304 depends on P_303Specified rather than on a parsed string. P_304 itself is
                // neither read nor parsed in this method.
                if (p303 == null) declaration.PozycjeSzczegolowe.P_304 = null;
            }
        }
    }
}
