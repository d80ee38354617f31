/*
 * Computes the derived totals of a declaration's detailed positions from P_146 onward, working in
 * place on the object held in declaration.PozycjeSzczegolowe. The one method first reads every
 * input it needs. Decimal fields are taken only when their Specified flag is set, and string
 * fields are parsed to int only when non-null, so an absent field stays null rather than becoming
 * zero. It then derives the taxable base, four grouped sums, the either-or results carried by
 * Item6 and Item7, and P_247 and P_248, and writes each back as whole-number text. Finally it
 * clears dependent fields whose paired input is absent.
 */
using System;
using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.TaxDeclarationForms.Cit8_31
{
	internal partial class DeclarationConstructor
	{
		/// <summary>
		/// Returns nothing and changes the detailed-positions object directly. A null declaration
		/// throws NullReferenceException on the first property access. None of the fields it writes
		/// is read for a computed value, so calling it again on the same object gives the same
		/// results. Every parse happens before the first write, so a field that fails Int32.Parse
		/// throws before anything has been changed.
		/// </summary>
		private void SumUpFieldsCIT8FromP145toEnd(Deklaracja declaration)
		{
			DeklaracjaPozycjeSzczegolowe schemaContent = declaration.PozycjeSzczegolowe;
			// A declaration with no detailed-positions section is left untouched: nothing is
			// computed, written or cleared.
			if (schemaContent != null)
			{
				// o145 reads P_144 and is used without any Specified check, so whatever P_144
				// holds becomes the starting amount of the base.
				decimal o145 = schemaContent.P_144;
				// r145 is the amount taken off o145. It is null when P_145Specified is false and
				// later counts as 0, so an unspecified P_145 leaves the base equal to P_144.
				decimal? r145 = (schemaContent.P_145Specified) ? schemaContent.P_145 : (decimal?)null;
				// The string fields P_148 to P_225 become straty2001 to straty2078 in order, so
				// straty20xx is P_(147+xx). Int32.Parse accepts a leading sign and surrounding
				// white space. Text with a decimal part throws FormatException, and a value beyond
				// the int range throws OverflowException. straty2001 (P_148) is the only one kept
				// out of the grouped sums; it is added directly to the Item6 result and to
				// Koszty250.
				int? straty2001 = (schemaContent.P_148 != null) ? Int32.Parse(schemaContent.P_148) : (int?)null;
				int? straty2002 = (schemaContent.P_149 != null) ? Int32.Parse(schemaContent.P_149) : (int?)null;
				int? straty2003 = (schemaContent.P_150 != null) ? Int32.Parse(schemaContent.P_150) : (int?)null;
				int? straty2004 = (schemaContent.P_151 != null) ? Int32.Parse(schemaContent.P_151) : (int?)null;
				int? straty2005 = (schemaContent.P_152 != null) ? Int32.Parse(schemaContent.P_152) : (int?)null;
				int? straty2006 = (schemaContent.P_153 != null) ? Int32.Parse(schemaContent.P_153) : (int?)null;
				int? straty2007 = (schemaContent.P_154 != null) ? Int32.Parse(schemaContent.P_154) : (int?)null;
				int? straty2008 = (schemaContent.P_155 != null) ? Int32.Parse(schemaContent.P_155) : (int?)null;
				int? straty2009 = (schemaContent.P_156 != null) ? Int32.Parse(schemaContent.P_156) : (int?)null;
				int? straty2010 = (schemaContent.P_157 != null) ? Int32.Parse(schemaContent.P_157) : (int?)null;
				int? straty2011 = (schemaContent.P_158 != null) ? Int32.Parse(schemaContent.P_158) : (int?)null;
				int? straty2012 = (schemaContent.P_159 != null) ? Int32.Parse(schemaContent.P_159) : (int?)null;
				int? straty2013 = (schemaContent.P_160 != null) ? Int32.Parse(schemaContent.P_160) : (int?)null;
				int? straty2014 = (schemaContent.P_161 != null) ? Int32.Parse(schemaContent.P_161) : (int?)null;
				int? straty2015 = (schemaContent.P_162 != null) ? Int32.Parse(schemaContent.P_162) : (int?)null;
				int? straty2016 = (schemaContent.P_163 != null) ? Int32.Parse(schemaContent.P_163) : (int?)null;
				int? straty2017 = (schemaContent.P_164 != null) ? Int32.Parse(schemaContent.P_164) : (int?)null;
				int? straty2018 = (schemaContent.P_165 != null) ? Int32.Parse(schemaContent.P_165) : (int?)null;
				int? straty2019 = (schemaContent.P_166 != null) ? Int32.Parse(schemaContent.P_166) : (int?)null;
				int? straty2020 = (schemaContent.P_167 != null) ? Int32.Parse(schemaContent.P_167) : (int?)null;
				int? straty2021 = (schemaContent.P_168 != null) ? Int32.Parse(schemaContent.P_168) : (int?)null;
				int? straty2022 = (schemaContent.P_169 != null) ? Int32.Parse(schemaContent.P_169) : (int?)null;
				int? straty2023 = (schemaContent.P_170 != null) ? Int32.Parse(schemaContent.P_170) : (int?)null;
				int? straty2024 = (schemaContent.P_171 != null) ? Int32.Parse(schemaContent.P_171) : (int?)null;
				int? straty2025 = (schemaContent.P_172 != null) ? Int32.Parse(schemaContent.P_172) : (int?)null;
				int? straty2026 = (schemaContent.P_173 != null) ? Int32.Parse(schemaContent.P_173) : (int?)null;
				int? straty2027 = (schemaContent.P_174 != null) ? Int32.Parse(schemaContent.P_174) : (int?)null;
				int? straty2028 = (schemaContent.P_175 != null) ? Int32.Parse(schemaContent.P_175) : (int?)null;
				int? straty2029 = (schemaContent.P_176 != null) ? Int32.Parse(schemaContent.P_176) : (int?)null;
				int? straty2030 = (schemaContent.P_177 != null) ? Int32.Parse(schemaContent.P_177) : (int?)null;
				int? straty2031 = (schemaContent.P_178 != null) ? Int32.Parse(schemaContent.P_178) : (int?)null;
				int? straty2032 = (schemaContent.P_179 != null) ? Int32.Parse(schemaContent.P_179) : (int?)null;
				int? straty2033 = (schemaContent.P_180 != null) ? Int32.Parse(schemaContent.P_180) : (int?)null;
				int? straty2034 = (schemaContent.P_181 != null) ? Int32.Parse(schemaContent.P_181) : (int?)null;
				int? straty2035 = (schemaContent.P_182 != null) ? Int32.Parse(schemaContent.P_182) : (int?)null;
				int? straty2036 = (schemaContent.P_183 != null) ? Int32.Parse(schemaContent.P_183) : (int?)null;
				int? straty2037 = (schemaContent.P_184 != null) ? Int32.Parse(schemaContent.P_184) : (int?)null;
				int? straty2038 = (schemaContent.P_185 != null) ? Int32.Parse(schemaContent.P_185) : (int?)null;
				int? straty2039 = (schemaContent.P_186 != null) ? Int32.Parse(schemaContent.P_186) : (int?)null;
				int? straty2040 = (schemaContent.P_187 != null) ? Int32.Parse(schemaContent.P_187) : (int?)null;
				int? straty2041 = (schemaContent.P_188 != null) ? Int32.Parse(schemaContent.P_188) : (int?)null;
				int? straty2042 = (schemaContent.P_189 != null) ? Int32.Parse(schemaContent.P_189) : (int?)null;
				int? straty2043 = (schemaContent.P_190 != null) ? Int32.Parse(schemaContent.P_190) : (int?)null;
				int? straty2044 = (schemaContent.P_191 != null) ? Int32.Parse(schemaContent.P_191) : (int?)null;
				int? straty2045 = (schemaContent.P_192 != null) ? Int32.Parse(schemaContent.P_192) : (int?)null;
				int? straty2046 = (schemaContent.P_193 != null) ? Int32.Parse(schemaContent.P_193) : (int?)null;
				int? straty2047 = (schemaContent.P_194 != null) ? Int32.Parse(schemaContent.P_194) : (int?)null;
				int? straty2048 = (schemaContent.P_195 != null) ? Int32.Parse(schemaContent.P_195) : (int?)null;
				int? straty2049 = (schemaContent.P_196 != null) ? Int32.Parse(schemaContent.P_196) : (int?)null;
				int? straty2050 = (schemaContent.P_197 != null) ? Int32.Parse(schemaContent.P_197) : (int?)null;
				int? straty2051 = (schemaContent.P_198 != null) ? Int32.Parse(schemaContent.P_198) : (int?)null;
				int? straty2052 = (schemaContent.P_199 != null) ? Int32.Parse(schemaContent.P_199) : (int?)null;
				int? straty2053 = (schemaContent.P_200 != null) ? Int32.Parse(schemaContent.P_200) : (int?)null;
				int? straty2054 = (schemaContent.P_201 != null) ? Int32.Parse(schemaContent.P_201) : (int?)null;
				int? straty2055 = (schemaContent.P_202 != null) ? Int32.Parse(schemaContent.P_202) : (int?)null;
				int? straty2056 = (schemaContent.P_203 != null) ? Int32.Parse(schemaContent.P_203) : (int?)null;
				int? straty2057 = (schemaContent.P_204 != null) ? Int32.Parse(schemaContent.P_204) : (int?)null;
				int? straty2058 = (schemaContent.P_205 != null) ? Int32.Parse(schemaContent.P_205) : (int?)null;
				int? straty2059 = (schemaContent.P_206 != null) ? Int32.Parse(schemaContent.P_206) : (int?)null;
				int? straty2060 = (schemaContent.P_207 != null) ? Int32.Parse(schemaContent.P_207) : (int?)null;
				int? straty2061 = (schemaContent.P_208 != null) ? Int32.Parse(schemaContent.P_208) : (int?)null;
				int? straty2062 = (schemaContent.P_209 != null) ? Int32.Parse(schemaContent.P_209) : (int?)null;
				int? straty2063 = (schemaContent.P_210 != null) ? Int32.Parse(schemaContent.P_210) : (int?)null;
				int? straty2064 = (schemaContent.P_211 != null) ? Int32.Parse(schemaContent.P_211) : (int?)null;
				int? straty2065 = (schemaContent.P_212 != null) ? Int32.Parse(schemaContent.P_212) : (int?)null;
				int? straty2066 = (schemaContent.P_213 != null) ? Int32.Parse(schemaContent.P_213) : (int?)null;
				int? straty2067 = (schemaContent.P_214 != null) ? Int32.Parse(schemaContent.P_214) : (int?)null;
				int? straty2068 = (schemaContent.P_215 != null) ? Int32.Parse(schemaContent.P_215) : (int?)null;
				int? straty2069 = (schemaContent.P_216 != null) ? Int32.Parse(schemaContent.P_216) : (int?)null;
				int? straty2070 = (schemaContent.P_217 != null) ? Int32.Parse(schemaContent.P_217) : (int?)null;
				int? straty2071 = (schemaContent.P_218 != null) ? Int32.Parse(schemaContent.P_218) : (int?)null;
				int? straty2072 = (schemaContent.P_219 != null) ? Int32.Parse(schemaContent.P_219) : (int?)null;
				int? straty2073 = (schemaContent.P_220 != null) ? Int32.Parse(schemaContent.P_220) : (int?)null;
				int? straty2074 = (schemaContent.P_221 != null) ? Int32.Parse(schemaContent.P_221) : (int?)null;
				int? straty2075 = (schemaContent.P_222 != null) ? Int32.Parse(schemaContent.P_222) : (int?)null;
				int? straty2076 = (schemaContent.P_223 != null) ? Int32.Parse(schemaContent.P_223) : (int?)null;
				int? straty2077 = (schemaContent.P_224 != null) ? Int32.Parse(schemaContent.P_224) : (int?)null;
				int? straty2078 = (schemaContent.P_225 != null) ? Int32.Parse(schemaContent.P_225) : (int?)null;
				// P_227 to P_231 add five extra terms to suma232 only. P_226 between them is
				// written by this method and is not read.
				int? poprzednieStraty = (schemaContent.P_227 != null) ? Int32.Parse(schemaContent.P_227) : (int?)null;
				int? poprzednieStraty2 = (schemaContent.P_228 != null) ? Int32.Parse(schemaContent.P_228) : (int?)null;
				int? poprzednieStraty3 = (schemaContent.P_229 != null) ? Int32.Parse(schemaContent.P_229) : (int?)null;
				int? poprzednieStraty4 = (schemaContent.P_230 != null) ? Int32.Parse(schemaContent.P_230) : (int?)null;
				int? poprzednieStraty5 = (schemaContent.P_231 != null) ? Int32.Parse(schemaContent.P_231) : (int?)null;
				// P_233 to P_237 add five extra terms to suma238 only. P_232 is an output and is
				// skipped.
				int? potraceniaZeZbytniegoDochodu = (schemaContent.P_233 != null) ? Int32.Parse(schemaContent.P_233) : (int?)null;
				int? potraceniaZeZbytniegoDochodu2 = (schemaContent.P_234 != null) ? Int32.Parse(schemaContent.P_234) : (int?)null;
				int? potraceniaZeZbytniegoDochodu3 = (schemaContent.P_235 != null) ? Int32.Parse(schemaContent.P_235) : (int?)null;
				int? potraceniaZeZbytniegoDochodu4 = (schemaContent.P_236 != null) ? Int32.Parse(schemaContent.P_236) : (int?)null;
				int? potraceniaZeZbytniegoDochodu5 = (schemaContent.P_237 != null) ? Int32.Parse(schemaContent.P_237) : (int?)null;
				// P_239 to P_243 add five extra terms to suma244 only. P_238 is an output and is
				// skipped.
				int? razemKosztyUzyskaniaPrzychodudiminusstrataZRozliczenia = (schemaContent.P_239 != null) ? Int32.Parse(schemaContent.P_239) : (int?)null;
				int? razemKosztyUzyskaniaPrzychodudiminusstrataZRozliczenia2 = (schemaContent.P_240 != null) ? Int32.Parse(schemaContent.P_240) : (int?)null;
				int? razemKosztyUzyskaniaPrzychodudiminusstrataZRozliczenia3 = (schemaContent.P_241 != null) ? Int32.Parse(schemaContent.P_241) : (int?)null;
				int? razemKosztyUzyskaniaPrzychodudiminusstrataZRozliczenia4 = (schemaContent.P_242 != null) ? Int32.Parse(schemaContent.P_242) : (int?)null;
				int? razemKosztyUzyskaniaPrzychodudiminusstrataZRozliczenia5 = (schemaContent.P_243 != null) ? Int32.Parse(schemaContent.P_243) : (int?)null;
				// P_249 and P_250 sit on opposite sides of the Koszty250 comparison: P_249 joins
				// the right-hand amount, and P_250 is added into Koszty250.
				int? darowiznyWSzczegolnychPrzypadkach = (schemaContent.P_249 != null) ? Int32.Parse(schemaContent.P_249) : (int?)null;
				int? inneUlgiIZwolnienia = (schemaContent.P_250 != null) ? Int32.Parse(schemaContent.P_250) : (int?)null;
				// Of P_251 to P_255, the first four are added into Koszty250 and the fifth (P_255)
				// joins the right-hand amount it is compared with.
				int? odliczonaCzescTraconejNadplaty = (schemaContent.P_251 != null) ? Int32.Parse(schemaContent.P_251) : (int?)null;
				int? odliczonaCzescTraconejNadplaty2 = (schemaContent.P_252 != null) ? Int32.Parse(schemaContent.P_252) : (int?)null;
				int? odliczonaCzescTraconejNadplaty3 = (schemaContent.P_253 != null) ? Int32.Parse(schemaContent.P_253) : (int?)null;
				int? odliczonaCzescTraconejNadplaty4 = (schemaContent.P_254 != null) ? Int32.Parse(schemaContent.P_254) : (int?)null;
				int? odliczonaCzescTraconejNadplaty5 = (schemaContent.P_255 != null) ? Int32.Parse(schemaContent.P_255) : (int?)null;
				// P_258 to P_263 take part in no sum. Each only decides whether its partner six
				// fields later (P_264 to P_269) is cleared at the end.
				int? innePrzychodyKtoreWgUmowyNieMogaPomniejszycLubNieObnizajaDochoduWyzszegoDiTO = (schemaContent.P_258 != null) ? Int32.Parse(schemaContent.P_258) : (int?)null;
				int? innePrzychodyKtoreWgUmowyNieMogaPomniejszycLubNieObnizajaDochoduWyzszegoDiTO2 = (schemaContent.P_259 != null) ? Int32.Parse(schemaContent.P_259) : (int?)null;
				int? innePrzychodyKtoreWgUmowyNieMogaPomniejszycLubNieObnizajaDochoduWyzszegoDiTO3 = (schemaContent.P_260 != null) ? Int32.Parse(schemaContent.P_260) : (int?)null;
				int? innePrzychodyKtoreWgUmowyNieMogaPomniejszycLubNieObnizajaDochoduWyzszegoDiTO4 = (schemaContent.P_261 != null) ? Int32.Parse(schemaContent.P_261) : (int?)null;
				int? innePrzychodyKtoreWgUmowyNieMogaPomniejszycLubNieObnizajaDochoduWyzszegoDiTO5 = (schemaContent.P_262 != null) ? Int32.Parse(schemaContent.P_262) : (int?)null;
				int? innePrzychodyKtoreWgUmowyNieMogaPomniejszycLubNieObnizajaDochoduWyzszegoDiTO6 = (schemaContent.P_263 != null) ? Int32.Parse(schemaContent.P_263) : (int?)null;
				if (schemaContent.P_264 != null) { Int32.Parse(schemaContent.P_264); }
				if (schemaContent.P_265 != null) { Int32.Parse(schemaContent.P_265); }
				if (schemaContent.P_266 != null) { Int32.Parse(schemaContent.P_266); }
				if (schemaContent.P_267 != null) { Int32.Parse(schemaContent.P_267); }
				if (schemaContent.P_268 != null) { Int32.Parse(schemaContent.P_268); }
				if (schemaContent.P_269 != null) { Int32.Parse(schemaContent.P_269); }
				// P_270 to P_275 likewise only decide whether P_276 to P_281 are cleared.
				int? darowiznyWSzczegolnychPrzypadkach2 = (schemaContent.P_270 != null) ? Int32.Parse(schemaContent.P_270) : (int?)null;
				int? inneUlgiIZwolnienia2 = (schemaContent.P_271 != null) ? Int32.Parse(schemaContent.P_271) : (int?)null;
				int? odliczonaCzescTraconejNadplaty6 = (schemaContent.P_272 != null) ? Int32.Parse(schemaContent.P_272) : (int?)null;
				int? odliczonaCzescTraconejNadplaty7 = (schemaContent.P_273 != null) ? Int32.Parse(schemaContent.P_273) : (int?)null;
				int? odliczonaCzescTraconejNadplaty8 = (schemaContent.P_274 != null) ? Int32.Parse(schemaContent.P_274) : (int?)null;
				int? odliczonaCzescTraconejNadplaty9 = (schemaContent.P_275 != null) ? Int32.Parse(schemaContent.P_275) : (int?)null;
				if (schemaContent.P_276 != null) { Int32.Parse(schemaContent.P_276); }
				if (schemaContent.P_277 != null) { Int32.Parse(schemaContent.P_277); }
				if (schemaContent.P_278 != null) { Int32.Parse(schemaContent.P_278); }
				if (schemaContent.P_279 != null) { Int32.Parse(schemaContent.P_279); }
				if (schemaContent.P_280 != null) { Int32.Parse(schemaContent.P_280); }
				if (schemaContent.P_281 != null) { Int32.Parse(schemaContent.P_281); }
				// P_282 to P_287 only decide whether P_288 to P_293 are cleared.
				int? innePrzychodyKtoreWgUmowyNieMogaPomniejszycLubNieObnizajaDochoduWyzszegoDiTO7 = (schemaContent.P_282 != null) ? Int32.Parse(schemaContent.P_282) : (int?)null;
				int? innePrzychodyKtoreWgUmowyNieMogaPomniejszycLubNieObnizajaDochoduWyzszegoDiTO8 = (schemaContent.P_283 != null) ? Int32.Parse(schemaContent.P_283) : (int?)null;
				int? innePrzychodyKtoreWgUmowyNieMogaPomniejszycLubNieObnizajaDochoduWyzszegoDiTO9 = (schemaContent.P_284 != null) ? Int32.Parse(schemaContent.P_284) : (int?)null;
				int? innePrzychodyKtoreWgUmowyNieMogaPomniejszycLubNieObnizajaDochoduWyzszegoDiTO10 = (schemaContent.P_285 != null) ? Int32.Parse(schemaContent.P_285) : (int?)null;
				int? innePrzychodyKtoreWgUmowyNieMogaPomniejszycLubNieObnizajaDochoduWyzszegoDiTO11 = (schemaContent.P_286 != null) ? Int32.Parse(schemaContent.P_286) : (int?)null;
				int? innePrzychodyKtoreWgUmowyNieMogaPomniejszycLubNieObnizajaDochoduWyzszegoDiTO12 = (schemaContent.P_287 != null) ? Int32.Parse(schemaContent.P_287) : (int?)null;
				if (schemaContent.P_288 != null) { Int32.Parse(schemaContent.P_288); }
				if (schemaContent.P_289 != null) { Int32.Parse(schemaContent.P_289); }
				if (schemaContent.P_290 != null) { Int32.Parse(schemaContent.P_290); }
				if (schemaContent.P_291 != null) { Int32.Parse(schemaContent.P_291); }
				if (schemaContent.P_292 != null) { Int32.Parse(schemaContent.P_292); }
				if (schemaContent.P_293 != null) { Int32.Parse(schemaContent.P_293); }
				// P_294 to P_298 only decide whether P_299 to P_303 are cleared, a pairing five
				// fields apart rather than six.
				int? inneUlgiIZwolnienia3 = (schemaContent.P_294 != null) ? Int32.Parse(schemaContent.P_294) : (int?)null;
				int? odliczonaCzescTraconejNadplaty10 = (schemaContent.P_295 != null) ? Int32.Parse(schemaContent.P_295) : (int?)null;
				int? odliczonaCzescTraconejNadplaty11 = (schemaContent.P_296 != null) ? Int32.Parse(schemaContent.P_296) : (int?)null;
				int? odliczonaCzescTraconejNadplaty12 = (schemaContent.P_297 != null) ? Int32.Parse(schemaContent.P_297) : (int?)null;
				int? odliczonaCzescTraconejNadplaty13 = (schemaContent.P_298 != null) ? Int32.Parse(schemaContent.P_298) : (int?)null;
				if (schemaContent.P_299 != null) { Int32.Parse(schemaContent.P_299); }
				if (schemaContent.P_300 != null) { Int32.Parse(schemaContent.P_300); }
				if (schemaContent.P_301 != null) { Int32.Parse(schemaContent.P_301); }
				if (schemaContent.P_302 != null) { Int32.Parse(schemaContent.P_302); }
				if (schemaContent.P_303 != null) { Int32.Parse(schemaContent.P_303); }
				// Only whether P_304 is specified matters: when it is not, P_305 is cleared at the
				// end. The amount itself is not used.
				decimal? podatekPrzedOdliczeniemPolskichLubZagranicznychPodatkow = (schemaContent.P_304Specified) ? schemaContent.P_304 : (decimal?)null;
				// Taxable base: P_144 minus P_145, floored at 0 and rounded to a whole number with
				// halves going away from zero. For example 1000.50 − 200 = 800.50 becomes 801.
				// P_145 = 1200 against P_144 = 1000 gives 0 instead of −200.
				decimal podstawaOpodatkowania = Math.Round(Math.Max(0, o145 - (r145 ?? 0)), 0, MidpointRounding.AwayFromZero);
				// P_146 is always written, at least as "0", because the base is never negative.
				// The explicit decimal-to-int cast throws OverflowException for a base above
				// int.MaxValue.
				schemaContent.P_146 = ((int)podstawaOpodatkowania).ToString();
				// suma226 adds 23 fields: P_149–P_154, P_173–P_178, P_197–P_202 and P_221–P_225,
				// runs 24 fields apart. It is null only when all 23 are null. Otherwise absent
				// ones count as 0, so a single entered 0 gives 0 rather than null.
				int? suma226 = (straty2002 == null && straty2003 == null && straty2004 == null && straty2005 == null && straty2006 == null && straty2007 == null && straty2026 == null && straty2027 == null && straty2028 == null && straty2029 == null && straty2030 == null && straty2031 == null && straty2050 == null && straty2051 == null && straty2052 == null && straty2053 == null && straty2054 == null && straty2055 == null && straty2074 == null && straty2075 == null && straty2076 == null && straty2077 == null && straty2078 == null) ? (int?)null : ((straty2002 ?? 0) + (straty2003 ?? 0) + (straty2004 ?? 0) + (straty2005 ?? 0) + (straty2006 ?? 0) + (straty2007 ?? 0) + (straty2026 ?? 0) + (straty2027 ?? 0) + (straty2028 ?? 0) + (straty2029 ?? 0) + (straty2030 ?? 0) + (straty2031 ?? 0) + (straty2050 ?? 0) + (straty2051 ?? 0) + (straty2052 ?? 0) + (straty2053 ?? 0) + (straty2054 ?? 0) + (straty2055 ?? 0) + (straty2074 ?? 0) + (straty2075 ?? 0) + (straty2076 ?? 0) + (straty2077 ?? 0) + (straty2078 ?? 0));
				// A negative total becomes null, which empties P_226 on the next line and makes it
				// count as 0 in the Item6 result. For example, entries −500 and 200 give −300, so
				// P_226 is cleared. A null total stays null because a lifted comparison with null
				// is false.
				suma226 = (suma226 < 0) ? null : suma226;
				// Writes the total as integer text, or null to remove the field.
				schemaContent.P_226 = (suma226 == null) ? null : ((int)suma226).ToString();
				// suma232 adds P_155–P_160, P_179–P_184, P_203–P_208 and P_227–P_231, with the
				// same all-null and null-as-zero rules as suma226.
				int? suma232 = (straty2008 == null && straty2009 == null && straty2010 == null && straty2011 == null && straty2012 == null && straty2013 == null && straty2032 == null && straty2033 == null && straty2034 == null && straty2035 == null && straty2036 == null && straty2037 == null && straty2056 == null && straty2057 == null && straty2058 == null && straty2059 == null && straty2060 == null && straty2061 == null && poprzednieStraty == null && poprzednieStraty2 == null && poprzednieStraty3 == null && poprzednieStraty4 == null && poprzednieStraty5 == null) ? (int?)null : ((straty2008 ?? 0) + (straty2009 ?? 0) + (straty2010 ?? 0) + (straty2011 ?? 0) + (straty2012 ?? 0) + (straty2013 ?? 0) + (straty2032 ?? 0) + (straty2033 ?? 0) + (straty2034 ?? 0) + (straty2035 ?? 0) + (straty2036 ?? 0) + (straty2037 ?? 0) + (straty2056 ?? 0) + (straty2057 ?? 0) + (straty2058 ?? 0) + (straty2059 ?? 0) + (straty2060 ?? 0) + (straty2061 ?? 0) + (poprzednieStraty ?? 0) + (poprzednieStraty2 ?? 0) + (poprzednieStraty3 ?? 0) + (poprzednieStraty4 ?? 0) + (poprzednieStraty5 ?? 0));
				// As with suma226, a negative total is dropped to null and counts as 0 in P_247.
				suma232 = (suma232 < 0) ? null : suma232;
				schemaContent.P_232 = (suma232 == null) ? null : ((int)suma232).ToString();
				// suma238 adds P_161–P_166, P_185–P_190, P_209–P_214 and P_233–P_237, under the
				// same rules.
				int? suma238 = (straty2014 == null && straty2015 == null && straty2016 == null && straty2017 == null && straty2018 == null && straty2019 == null && straty2038 == null && straty2039 == null && straty2040 == null && straty2041 == null && straty2042 == null && straty2043 == null && straty2062 == null && straty2063 == null && straty2064 == null && straty2065 == null && straty2066 == null && straty2067 == null && potraceniaZeZbytniegoDochodu == null && potraceniaZeZbytniegoDochodu2 == null && potraceniaZeZbytniegoDochodu3 == null && potraceniaZeZbytniegoDochodu4 == null && potraceniaZeZbytniegoDochodu5 == null) ? (int?)null : ((straty2014 ?? 0) + (straty2015 ?? 0) + (straty2016 ?? 0) + (straty2017 ?? 0) + (straty2018 ?? 0) + (straty2019 ?? 0) + (straty2038 ?? 0) + (straty2039 ?? 0) + (straty2040 ?? 0) + (straty2041 ?? 0) + (straty2042 ?? 0) + (straty2043 ?? 0) + (straty2062 ?? 0) + (straty2063 ?? 0) + (straty2064 ?? 0) + (straty2065 ?? 0) + (straty2066 ?? 0) + (straty2067 ?? 0) + (potraceniaZeZbytniegoDochodu ?? 0) + (potraceniaZeZbytniegoDochodu2 ?? 0) + (potraceniaZeZbytniegoDochodu3 ?? 0) + (potraceniaZeZbytniegoDochodu4 ?? 0) + (potraceniaZeZbytniegoDochodu5 ?? 0));
				// A negative total is dropped to null and counts as 0 in P_248.
				suma238 = (suma238 < 0) ? null : suma238;
				schemaContent.P_238 = (suma238 == null) ? null : ((int)suma238).ToString();
				// suma244 adds P_167–P_172, P_191–P_196, P_215–P_220 and P_239–P_243. Together the
				// four sums and straty2001 use each of P_148 to P_225 exactly once.
				int? suma244 = (straty2020 == null && straty2021 == null && straty2022 == null && straty2023 == null && straty2024 == null && straty2025 == null && straty2044 == null && straty2045 == null && straty2046 == null && straty2047 == null && straty2048 == null && straty2049 == null && straty2068 == null && straty2069 == null && straty2070 == null && straty2071 == null && straty2072 == null && straty2073 == null && razemKosztyUzyskaniaPrzychodudiminusstrataZRozliczenia == null && razemKosztyUzyskaniaPrzychodudiminusstrataZRozliczenia2 == null && razemKosztyUzyskaniaPrzychodudiminusstrataZRozliczenia3 == null && razemKosztyUzyskaniaPrzychodudiminusstrataZRozliczenia4 == null && razemKosztyUzyskaniaPrzychodudiminusstrataZRozliczenia5 == null) ? (int?)null : ((straty2020 ?? 0) + (straty2021 ?? 0) + (straty2022 ?? 0) + (straty2023 ?? 0) + (straty2024 ?? 0) + (straty2025 ?? 0) + (straty2044 ?? 0) + (straty2045 ?? 0) + (straty2046 ?? 0) + (straty2047 ?? 0) + (straty2048 ?? 0) + (straty2049 ?? 0) + (straty2068 ?? 0) + (straty2069 ?? 0) + (straty2070 ?? 0) + (straty2071 ?? 0) + (straty2072 ?? 0) + (straty2073 ?? 0) + (razemKosztyUzyskaniaPrzychodudiminusstrataZRozliczenia ?? 0) + (razemKosztyUzyskaniaPrzychodudiminusstrataZRozliczenia2 ?? 0) + (razemKosztyUzyskaniaPrzychodudiminusstrataZRozliczenia3 ?? 0) + (razemKosztyUzyskaniaPrzychodudiminusstrataZRozliczenia4 ?? 0) + (razemKosztyUzyskaniaPrzychodudiminusstrataZRozliczenia5 ?? 0));
				// A negative total is dropped to null and counts as 0 in P_248.
				suma244 = (suma244 < 0) ? null : suma244;
				schemaContent.P_244 = (suma244 == null) ? null : ((int)suma244).ToString();
				// u246 and u248 hold the two mutually exclusive outcomes of the comparison below.
				// Only one of them receives a value.
				int? u246 = null;
				int? u248 = null;
				// Compares the base plus straty2001 against suma226, with nulls counting as 0. A
				// non-negative difference goes into Item6 under the choice P_245. A negative one
				// goes in as its absolute value under P_246, so Item6 is never negative. Example:
				// base 801, straty2001 100 and suma226 1000 give −99, so Item6 becomes "99" with
				// element P_246.
				if (podstawaOpodatkowania + (straty2001 ?? 0) - (suma226 ?? 0) >= 0)
				{
					// Every term is a whole number, so the result is already whole. The
					// decimal-to-int cast throws OverflowException if it falls outside the int
					// range.
					u246 = (int)Math.Round(podstawaOpodatkowania + (straty2001 ?? 0) - (suma226 ?? 0), 0, MidpointRounding.AwayFromZero);
					// Item6ElementName tells which of P_245 or P_246 the single Item6 value stands
					// for. The name and the value are set together on each path so they always
					// agree.
					schemaContent.Item6ElementName = Item6ChoiceType.P_245;
					schemaContent.Item6 = ((int)u246).ToString();
				}
				else
				{
					// The reversed subtraction gives the positive shortfall; u246 stays null on
					// this path.
					u248 = (int)Math.Round((suma226 ?? 0) - podstawaOpodatkowania - (straty2001 ?? 0), 0, MidpointRounding.AwayFromZero);
					schemaContent.Item6ElementName = Item6ChoiceType.P_246;
					schemaContent.Item6 = ((int)u248).ToString();
				}
				// P_247 is how far suma232 exceeds the base, never below 0. For example, suma232
				// 1000 against base 801 gives 199, and suma232 500 gives 0. Unlike the grouped
				// sums it is always written, so an absent suma232 yields "0" rather than null.
				int p247 = (int)Math.Max(0, (suma232 ?? 0) - podstawaOpodatkowania);
				schemaContent.P_247 = p247.ToString();
				// P_248 is suma238 plus suma244, counting null, including a sum nulled for being
				// negative, as 0. It is always written; 300 and null give "300".
				int p248 = (suma238 ?? 0) + (suma244 ?? 0);
				schemaContent.P_248 = p248.ToString();
				// u256 and u258 are the two outcomes of the second comparison. Only one is set.
				int? u256 = null;
				int? u258 = null;
				// Koszty250 is the left side of the second either-or result: base + straty2001 +
				// P_247 + P_250 + P_251 through P_254, with absent values as 0. P_247 enters as
				// the clamped value just computed, not as the raw suma232.
				decimal Koszty250 = podstawaOpodatkowania + (straty2001 ?? 0) + p247 + (inneUlgiIZwolnienia ?? 0) + (odliczonaCzescTraconejNadplaty ?? 0) + (odliczonaCzescTraconejNadplaty2 ?? 0) + (odliczonaCzescTraconejNadplaty3 ?? 0) + (odliczonaCzescTraconejNadplaty4 ?? 0);
				// The right side is P_248 + P_249 + P_255. Example: Koszty250 = 801 + 50 = 851
				// against 300 gives 551, stored under P_256; against 1000 it gives 149, stored
				// under P_257. A tie takes this first branch and yields "0" under P_256.
				if (Koszty250 >= (p248 + (darowiznyWSzczegolnychPrzypadkach ?? 0) + (odliczonaCzescTraconejNadplaty5 ?? 0)))
				{
					u256 = (int)Math.Round(Koszty250 - (p248 + (darowiznyWSzczegolnychPrzypadkach ?? 0) + (odliczonaCzescTraconejNadplaty5 ?? 0)), 0, MidpointRounding.AwayFromZero);
					u258 = null;
				}
				else
				{
					u256 = null;
					// The reversed subtraction gives the positive excess of the right side; u256
					// is null on this path.
					u258 = (int)Math.Round((p248 + (darowiznyWSzczegolnychPrzypadkach ?? 0) + (odliczonaCzescTraconejNadplaty5 ?? 0)) - Koszty250, 0, MidpointRounding.AwayFromZero);
				}
				// Exactly one of u256 and u258 was set above, so this test follows the same
				// branch. The u258 value is reported under the element P_257, not P_258.
				if (u256.HasValue)
				{
					schemaContent.Item7 = ((int)u256).ToString();
					schemaContent.Item7ElementName = Item7ChoiceType.P_256;
				}
				else
				{
					schemaContent.Item7 = ((int)u258).ToString();
					schemaContent.Item7ElementName = Item7ChoiceType.P_257;
				}
				// Clean-up: each dependent field is set to null when its paired input is absent
				// and is otherwise left as it was; nothing here fills a field in. P_264 to P_269
				// follow P_258 to P_263 one to one. Because P_264 to P_269 were parsed near the
				// top, a non-integer value in one of them has already thrown before it could be
				// cleared here.
				if (innePrzychodyKtoreWgUmowyNieMogaPomniejszycLubNieObnizajaDochoduWyzszegoDiTO == null) { schemaContent.P_264 = null; }
				if (innePrzychodyKtoreWgUmowyNieMogaPomniejszycLubNieObnizajaDochoduWyzszegoDiTO2 == null) { schemaContent.P_265 = null; }
				if (innePrzychodyKtoreWgUmowyNieMogaPomniejszycLubNieObnizajaDochoduWyzszegoDiTO3 == null) { schemaContent.P_266 = null; }
				if (innePrzychodyKtoreWgUmowyNieMogaPomniejszycLubNieObnizajaDochoduWyzszegoDiTO4 == null) { schemaContent.P_267 = null; }
				if (innePrzychodyKtoreWgUmowyNieMogaPomniejszycLubNieObnizajaDochoduWyzszegoDiTO5 == null) { schemaContent.P_268 = null; }
				if (innePrzychodyKtoreWgUmowyNieMogaPomniejszycLubNieObnizajaDochoduWyzszegoDiTO6 == null) { schemaContent.P_269 = null; }
				// P_276 to P_281 follow P_270 to P_275 in the same order.
				if (darowiznyWSzczegolnychPrzypadkach2 == null) { schemaContent.P_276 = null; }
				if (inneUlgiIZwolnienia2 == null) { schemaContent.P_277 = null; }
				if (odliczonaCzescTraconejNadplaty6 == null) { schemaContent.P_278 = null; }
				if (odliczonaCzescTraconejNadplaty7 == null) { schemaContent.P_279 = null; }
				if (odliczonaCzescTraconejNadplaty8 == null) { schemaContent.P_280 = null; }
				if (odliczonaCzescTraconejNadplaty9 == null) { schemaContent.P_281 = null; }
				// P_288 to P_293 follow P_282 to P_287 one to one.
				if (innePrzychodyKtoreWgUmowyNieMogaPomniejszycLubNieObnizajaDochoduWyzszegoDiTO7 == null) { schemaContent.P_288 = null; }
				if (innePrzychodyKtoreWgUmowyNieMogaPomniejszycLubNieObnizajaDochoduWyzszegoDiTO8 == null) { schemaContent.P_289 = null; }
				if (innePrzychodyKtoreWgUmowyNieMogaPomniejszycLubNieObnizajaDochoduWyzszegoDiTO9 == null) { schemaContent.P_290 = null; }
				if (innePrzychodyKtoreWgUmowyNieMogaPomniejszycLubNieObnizajaDochoduWyzszegoDiTO10 == null) { schemaContent.P_291 = null; }
				if (innePrzychodyKtoreWgUmowyNieMogaPomniejszycLubNieObnizajaDochoduWyzszegoDiTO11 == null) { schemaContent.P_292 = null; }
				if (innePrzychodyKtoreWgUmowyNieMogaPomniejszycLubNieObnizajaDochoduWyzszegoDiTO12 == null) { schemaContent.P_293 = null; }
				// P_299 to P_303 follow P_294 to P_298 one to one.
				if (inneUlgiIZwolnienia3 == null) { schemaContent.P_299 = null; }
				if (odliczonaCzescTraconejNadplaty10 == null) { schemaContent.P_300 = null; }
				if (odliczonaCzescTraconejNadplaty11 == null) { schemaContent.P_301 = null; }
				if (odliczonaCzescTraconejNadplaty12 == null) { schemaContent.P_302 = null; }
				if (odliczonaCzescTraconejNadplaty13 == null) { schemaContent.P_303 = null; }
				// P_305 depends on the Specified flag of P_304 rather than on a null string.
				if (podatekPrzedOdliczeniemPolskichLubZagranicznychPodatkow == null) { schemaContent.P_305 = null; }
			}
		}
	}
}
