/*
 * Derives the computed totals of the declaration's detail section from the amounts already entered
 * there and writes them back into the same object, setting each field's Specified flag so that
 * only present values are serialized. Values are first read into nullable locals, so a missing
 * field stays distinct from zero. The intermediate sums then feed one another in a fixed order:
 * income and loss pairs, the taxable base, the deductions, the rounded base, its split between the
 * two rates, and finally the tax amounts. The locals follow a different numbering from the
 * properties they mirror; for example, local P_92 holds property P_90.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using iTextSharp.text;
using iTextSharp.text.pdf;

using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.TaxDeclarationForms.Cit8_29
{
    partial class DeclarationConstructor        
    {
        
		/// <summary>
		/// Changes the declaration in place and returns nothing; when the detail section is absent,
		/// nothing is changed.
		/// </summary>
		private void SumUpFieldsCIT8FromP92toP138(Deklaracja declaration)
        {
            DeklaracjaPozycjeSzczegolowe szczegolowe = declaration.PozycjeSzczegolowe;

            if (szczegolowe != null)
            {
                // Item4 and Item5 are choice elements, so their values are used only when the
                // element name matches; otherwise the local is null.
                decimal? P_77 = szczegolowe.Item4ElementName == Item4ChoiceType.P_88 ? (decimal?)szczegolowe.Item4 : null;
                decimal? P_79 = szczegolowe.Item5ElementName == Item5ChoiceType.P_89 ? (decimal?)szczegolowe.Item5 : null;
                // Each optional amount is read only when its Specified flag is set, so an unset
                // field becomes null rather than its default zero.
                decimal? P_92 = szczegolowe.P_90Specified ? szczegolowe.P_90 : (decimal?)null;
                decimal? P_93 = szczegolowe.P_91Specified ? szczegolowe.P_91 : (decimal?)null;
                decimal? P_95 = szczegolowe.P_92Specified ? szczegolowe.P_92 : (decimal?)null;
                decimal? P_96 = szczegolowe.P_93Specified ? szczegolowe.P_93 : (decimal?)null;
                decimal? P_102 = szczegolowe.P_102Specified ? szczegolowe.P_102 : (decimal?)null;
                decimal? P_103 = szczegolowe.P_103Specified ? szczegolowe.P_103 : (decimal?)null;
                decimal? P_104 = szczegolowe.P_104Specified ? szczegolowe.P_104 : (decimal?)null;
                decimal? P_105 = szczegolowe.P_105Specified ? szczegolowe.P_105 : (decimal?)null;
                decimal? P_110 = szczegolowe.P_110Specified ? szczegolowe.P_110 : (decimal?)null;
                decimal? P_111 = szczegolowe.P_111Specified ? szczegolowe.P_111 : (decimal?)null;
                decimal? P_114 = szczegolowe.P_114Specified ? szczegolowe.P_114 : (decimal?) null;
                decimal? P_116 = szczegolowe.P_116Specified ? szczegolowe.P_116 : (decimal?) null;
                decimal? P_117 = szczegolowe.P_117Specified ? szczegolowe.P_117 : (decimal?) null;
                decimal? P_118 = szczegolowe.P_118Specified ? szczegolowe.P_118 : (decimal?) null;
                decimal? P_119 = szczegolowe.P_119Specified ? szczegolowe.P_119 : (decimal?) null;
                decimal? P_120 = szczegolowe.P_120Specified ? szczegolowe.P_120 : (decimal?) null;
                decimal? P_121 = szczegolowe.P_121Specified ? szczegolowe.P_121 : (decimal?) null;
                decimal? P_123 = szczegolowe.P_123Specified ? szczegolowe.P_123 : (decimal?) null;
                decimal? P_124 = szczegolowe.P_124Specified ? szczegolowe.P_124 : (decimal?) null;
                decimal? P_125 = szczegolowe.P_125Specified ? szczegolowe.P_125 : (decimal?) null;
                decimal? P_127 = szczegolowe.P_127Specified ? szczegolowe.P_127 : (decimal?)null;
                // An empty or null string gives null; any other text goes through int.Parse, which
                // throws FormatException if it is not an integer.
                int? P_132 = string.IsNullOrEmpty(szczegolowe.P_132) ? (int?)null : int.Parse(szczegolowe.P_132);
                
                // P_94 (written as P_106) is the sum of the three amounts. It is left unspecified
                // only when all three are absent. For example, 100, absent and 20 give 120.
                decimal? P_94;
                decimal? P_101;
                if (P_95 == null && P_102 == null && P_104 == null)
                {
                    P_94 = null;
                    szczegolowe.P_106Specified = false;
                }
                else
                {
                    P_94 = P_95.GetValueOrDefault() + P_102.GetValueOrDefault() + P_104.GetValueOrDefault();
                    szczegolowe.P_106Specified = true;
                    szczegolowe.P_106 = P_94.Value;
                }
                
                // Same rule for the second group, which is written as P_107.
                if (P_96 == null && P_103 == null && P_105 == null)
                {
                    P_101 = null;
                    szczegolowe.P_107Specified = false;
                }
                else
                {
                    P_101 = P_96.GetValueOrDefault() + P_103.GetValueOrDefault() + P_105.GetValueOrDefault();
                    szczegolowe.P_107Specified = true;
                    szczegolowe.P_107 = P_101.Value;
                }
                
                // The branches below always yield max(0, P_92 - P_94) + max(0, P_93 - P_101), the
                // sum of the positive differences within each pair. For example, 1000, 200, 300
                // and 500 give 700 + 0 = 700 rather than the net 400. It is 0 when neither
                // difference is positive.
                decimal? P_108 = 0;
                decimal two92_P_93 = P_92.GetValueOrDefault() + P_93.GetValueOrDefault();
                decimal two94_P_95 = P_94.GetValueOrDefault() + P_101.GetValueOrDefault();
                if (two92_P_93 - two94_P_95 > 0)
                {
                    if (P_92.GetValueOrDefault() <= P_94.GetValueOrDefault())
                        P_108 = P_93.GetValueOrDefault() - P_101.GetValueOrDefault();
                    else
                    {
                        if (P_93.GetValueOrDefault() <= P_101.GetValueOrDefault())
                            P_108 = P_92.GetValueOrDefault() - P_94.GetValueOrDefault();
                        else
                            P_108 = two92_P_93 - two94_P_95;
                    }
                }
                else if (P_92.GetValueOrDefault() < P_94.GetValueOrDefault() && P_93.GetValueOrDefault() > P_101.GetValueOrDefault())
                    P_108 = P_93.GetValueOrDefault() - P_101.GetValueOrDefault();
                else if (P_92.GetValueOrDefault() > P_94.GetValueOrDefault() && P_93.GetValueOrDefault() < P_101.GetValueOrDefault())
                    P_108 = P_92.GetValueOrDefault() - P_94.GetValueOrDefault();
                
                // Value is safe here because every branch above assigns a non-null number.
                szczegolowe.P_108 = P_108.Value;
                
                decimal P_105_P_101_P_93_P_92 = P_77.GetValueOrDefault() + P_79.GetValueOrDefault() + P_94.GetValueOrDefault() + P_101.GetValueOrDefault();

                decimal P_92_P_93 = P_92.GetValueOrDefault() + P_93.GetValueOrDefault();
                // When P_77 + P_79 is not positive, P_98 mirrors P_108 with the pairs reversed:
                // max(0, P_94 - P_92) + max(0, P_101 - P_93), or null when both are zero.
                decimal? P_98 = null;
                if (P_77.GetValueOrDefault() + P_79.GetValueOrDefault() > 0)
                {
                    // Only P_79 is set: P_79 + P_101 plus any excess of P_94 over P_92. P_93 is
                    // not subtracted here.
                    if (P_77.GetValueOrDefault() == 0 || !P_77.HasValue)
                    {
                        if (P_92.GetValueOrDefault() < P_94.GetValueOrDefault())
                            P_98 = P_79.GetValueOrDefault() + P_94.GetValueOrDefault() + P_101.GetValueOrDefault() - P_92.GetValueOrDefault();
                        else
                            P_98 = P_79.GetValueOrDefault() + P_101.GetValueOrDefault();
                    }
                    else if (P_79.GetValueOrDefault() == 0 || !P_79.HasValue)
                    {
                        // Only P_77 is set: P_77 + P_94 plus any excess of P_101 over P_93.
                        if (P_93.GetValueOrDefault() < P_101.GetValueOrDefault())
                            P_98 = P_77.GetValueOrDefault() + P_94.GetValueOrDefault() + P_101.GetValueOrDefault() - P_93.GetValueOrDefault();
                        else
                            P_98 = P_77.GetValueOrDefault() + P_94.GetValueOrDefault();
                    }
                    else
                    {
                        // Both are set: the four-term total minus P_92 + P_93, kept only when
                        // positive.
                        if (P_105_P_101_P_93_P_92 - P_92_P_93 > 0)
                            P_98 = P_105_P_101_P_93_P_92 - P_92_P_93;
                        else
                            P_98 = null;
                    }
                }
                else
                {
                    if (P_92.GetValueOrDefault() < P_94.GetValueOrDefault())
                    {
                        if (P_93.GetValueOrDefault() < P_101.GetValueOrDefault())
                            P_98 = P_94.GetValueOrDefault() + P_101.GetValueOrDefault() - P_92_P_93;
                        else
                            P_98 = P_94.GetValueOrDefault() - P_92.GetValueOrDefault();
                    }
                    else
                    {
                        if (P_93.GetValueOrDefault() < P_101.GetValueOrDefault())
                            P_98 = P_101.GetValueOrDefault() - P_93.GetValueOrDefault();
                        else
                            P_98 = null;
                    }
                }
                
                // P_109 is always marked present; a null P_98 is written as 0.
                szczegolowe.P_109 = P_98.GetValueOrDefault();
                szczegolowe.P_109Specified = true;
                decimal? P_111_P_112 = P_110.GetValueOrDefault() + P_111.GetValueOrDefault();
                szczegolowe.P_112 = P_111_P_112.GetValueOrDefault();
                szczegolowe.P_112Specified = true;
                // P_113 = P_108 - (P_110 + P_111) and can be negative, which later keeps P_131 at
                // zero.
                decimal? P_113 = P_108 - P_111_P_112;
                szczegolowe.P_113 = P_113.GetValueOrDefault();
                decimal? P_126 = P_125.GetValueOrDefault() + P_124.GetValueOrDefault() + P_127.GetValueOrDefault();
                szczegolowe.P_128 = P_126.GetValueOrDefault();
                szczegolowe.P_128Specified = true;
                // A zero sum, including one where the terms cancel out, is turned into null so
                // that P_129 is left unspecified; the same rule applies to P_130 below.
                decimal? P_115 = P_114.GetValueOrDefault() + P_116.GetValueOrDefault() + P_121.GetValueOrDefault() + P_123.GetValueOrDefault();
                P_115 = P_115.GetValueOrDefault() == 0 ? null : P_115;
                szczegolowe.P_129 = P_115.GetValueOrDefault();
                szczegolowe.P_129Specified = P_115 != null ? true : false;
                decimal? P_116_P_122 = P_117.GetValueOrDefault() + P_118.GetValueOrDefault() + P_119.GetValueOrDefault() + P_120.GetValueOrDefault() + P_126.GetValueOrDefault();
                P_116_P_122 = P_116_P_122.GetValueOrDefault() == 0 ? null : P_116_P_122;
                szczegolowe.P_130 = P_116_P_122.GetValueOrDefault();
                szczegolowe.P_130Specified = P_116_P_122 != null ? true : false;
                // When P_113 is positive, P_131 = P_113 + P_130 - P_129, rounded half away from
                // zero. For example, 1000.40 + 200 - 150.90 = 1049.50 rounds to 1050. When P_113
                // is zero, it is P_130 - P_98 if that is positive. Convert.ToInt32 throws
                // OverflowException outside the int range.
                int P_131 = 0;
                if (P_113.GetValueOrDefault() > 0)
                    P_131 = Convert.ToInt32(Math.Round(P_113.GetValueOrDefault() + P_116_P_122.GetValueOrDefault() - P_115.GetValueOrDefault(), MidpointRounding.AwayFromZero));
                else
                {
                    if (P_113.GetValueOrDefault() == 0 && P_98.GetValueOrDefault() < P_116_P_122.GetValueOrDefault())
                        P_131 = Convert.ToInt32(Math.Round(P_116_P_122.GetValueOrDefault() - P_98.GetValueOrDefault(), MidpointRounding.AwayFromZero));
                    else
                        P_131 = 0;
                }
                // A negative result, for example from large P_129 deductions, is clamped to 0.
                if (P_131 < 0)
                    P_131 = 0;
                szczegolowe.P_131 = P_131.ToString();
                // The entered P_132 may not exceed P_131; for example, 5000 against 1050 is
                // rewritten as 1050.
                if (P_132.GetValueOrDefault(0) > P_131)
                {
                    P_132 = P_131;
                    szczegolowe.P_132 = P_132.ToString();
                }
                // A negative P_132 is cleared entirely, which also suppresses P_135_1 and P_136
                // below.
                if (P_132.GetValueOrDefault(0) < 0)
                {
                    P_132 = null;
                    szczegolowe.P_132 = null;
                }
                // P_133 is the part of P_131 not covered by P_132, for example 1050 - 800 = 250.
                // It is saved only when positive.
                int P_133 = P_131 - P_132.GetValueOrDefault();
                int? P_133ToSave = P_133 > 0 ? P_133 : (int?)null;
                szczegolowe.P_133 = P_133ToSave == null ? null : P_133ToSave.ToString();
                // P_134 is filled only when there is no P_131, and then only when P_98 exceeds
                // P_126.
                decimal? P_134 = 0;
                decimal P_98_P_116 = P_98.GetValueOrDefault() - P_126.GetValueOrDefault();
                if (P_131 > 0)
                    P_134 = null;
                else
                {
                    if (P_98_P_116 > 0)
                        P_134 = P_98_P_116;
                    else
                        P_134 = null;
                }
                szczegolowe.P_134 = P_134.GetValueOrDefault();
                szczegolowe.P_134Specified = P_134 != null ? true : false;

                // P_135_1 is marked whenever P_132 is present, even when it is 0.
                if (P_132 != null)
                {
                    szczegolowe.P_135_1 = 1;
                    szczegolowe.P_135_1Specified = true;
                }
                else
                    szczegolowe.P_135_1Specified = false;
                if (P_133 > 0)
                {
                    szczegolowe.P_135_2 = 1;
                    szczegolowe.P_135_2Specified = true;
                }
                else
                    szczegolowe.P_135_2Specified = false;

                // 19% of P_132, rounded to two decimals half away from zero; for example, 800
                // gives 152.00.
                decimal? P_136_1 = 0;
                if (P_132 == null)
                    P_136_1 = null;
                else
                    P_136_1 = Math.Round((decimal)P_132 * (decimal)0.19, 2, MidpointRounding.AwayFromZero);
                szczegolowe.P_136 = P_136_1.GetValueOrDefault();
                szczegolowe.P_136Specified = P_136_1 != null ? true : false;
                // 9% of the saved P_133; for example, 250 gives 22.50. It stays null when P_133
                // was not positive.
                decimal? P_136_2 = null;
                if (P_133ToSave == null)
                    P_136_2 = null;
                else
                    P_136_2 = Math.Round((decimal)P_133ToSave * (decimal)0.09, 2, MidpointRounding.AwayFromZero);
                szczegolowe.P_137 = P_136_2.GetValueOrDefault();
                szczegolowe.P_137Specified = P_136_2 != null ? true : false;
                // P_138 is the sum of both tax amounts and becomes 0 when both are absent.
                decimal? P_136 = P_136_1.GetValueOrDefault() + P_136_2.GetValueOrDefault();
                szczegolowe.P_138 = P_136.GetValueOrDefault();

            }
        }
    }
}
