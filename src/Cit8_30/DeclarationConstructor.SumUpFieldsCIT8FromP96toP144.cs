/*
 * Recalculates a chain of derived positions on a declaration's detail section from the values
 * already entered there, and writes the results back into the same object. It first copies each
 * input into a nullable local. A field counts as absent when its Specified flag is false, when its
 * choice element name does not match, or when its string is empty. Sums, per-column positive
 * differences and results floored at zero then run in a fixed order, each feeding the next: P_112
 * and P_113, then P_114 and P_115, then P_118 to P_131, then P_136 and P_137, then the split into
 * P_138 and P_139, and finally the amounts P_142 to P_144. Specified flags are set or cleared
 * along the way to mark which outputs carry a value.
 */
using System;
using System.Collections.Generic;

namespace eDeklaracje.TaxDeclarationForms.Cit8_30
{
    internal partial class DeclarationConstructor
    {
        /// <summary>
        /// Works in place on declaration.PozycjeSzczegolowe and returns nothing. Each later
        /// position reads the locals computed by earlier steps, so moving a step above the one it
        /// depends on changes the results.
        /// </summary>
        private void SumUpFieldsCIT8FromP96toP144(Deklaracja declaration)
        {
            var detail = declaration.PozycjeSzczegolowe;

            // When the detail section is null, no field is read or written.
            if (detail != null)
            {
                if (detail.Item2ElementName == Item2ChoiceType.P_80)
                {
                    decimal trigger = detail.Item2;
                }

                if (detail.P_82Specified)
                {
                    decimal trigger = detail.P_82;
                }

                if (detail.P_84Specified)
                {
                    decimal trigger = detail.P_84;
                }

                if (detail.P_85Specified)
                {
                    decimal trigger = detail.P_85;
                }

                if (detail.P_86Specified)
                {
                    decimal trigger = detail.P_86;
                }

                if (detail.P_87Specified)
                {
                    decimal trigger = detail.P_87;
                }

                // Every input is read here before any field is written, so the later rewrites of
                // P_138 and P_139 cannot feed back into this run. Each local p_N holds field
                // P_(N-4), or null when that field is not specified or, for the two choice items,
                // when the choice names a different element.
                decimal? p_96 = detail.Item4ElementName == Item4ChoiceType.P_92 ? (decimal?)detail.Item4 : default(decimal?);
                decimal? p_97 = detail.Item5ElementName == Item5ChoiceType.P_93 ? (decimal?)detail.Item5 : default(decimal?);
                decimal? p_98 = detail.P_94Specified ? (decimal?)detail.P_94 : default(decimal?);
                decimal? p_99 = detail.P_95Specified ? (decimal?)detail.P_95 : default(decimal?);
                decimal? p_100 = detail.P_96Specified ? (decimal?)detail.P_96 : default(decimal?);
                decimal? p_101 = detail.P_97Specified ? (decimal?)detail.P_97 : default(decimal?);
                decimal? p_112 = detail.P_108Specified ? (decimal?)detail.P_108 : default(decimal?);
                decimal? p_113 = detail.P_109Specified ? (decimal?)detail.P_109 : default(decimal?);
                decimal? p_114 = detail.P_110Specified ? (decimal?)detail.P_110 : default(decimal?);
                decimal? p_115 = detail.P_111Specified ? (decimal?)detail.P_111 : default(decimal?);
                decimal? p_120 = detail.P_116Specified ? (decimal?)detail.P_116 : default(decimal?);
                decimal? p_121 = detail.P_117Specified ? (decimal?)detail.P_117 : default(decimal?);
                decimal? p_124 = detail.P_120Specified ? (decimal?)detail.P_120 : default(decimal?);
                decimal? p_125 = detail.P_121Specified ? (decimal?)detail.P_121 : default(decimal?);
                decimal? p_126 = detail.P_122Specified ? (decimal?)detail.P_122 : default(decimal?);
                decimal? p_127 = detail.P_123Specified ? (decimal?)detail.P_123 : default(decimal?);
                decimal? p_128 = detail.P_124Specified ? (decimal?)detail.P_124 : default(decimal?);
                decimal? p_129 = detail.P_125Specified ? (decimal?)detail.P_125 : default(decimal?);
                decimal? p_130 = detail.P_126Specified ? (decimal?)detail.P_126 : default(decimal?);
                decimal? p_131 = detail.P_127Specified ? (decimal?)detail.P_127 : default(decimal?);
                decimal? p_132 = detail.P_128Specified ? (decimal?)detail.P_128 : default(decimal?);
                decimal? p_133 = detail.P_129Specified ? (decimal?)detail.P_129 : default(decimal?);
                decimal? p_136 = detail.P_132Specified ? (decimal?)detail.P_132 : default(decimal?);
                decimal? p_137 = detail.P_133Specified ? (decimal?)detail.P_133 : default(decimal?);
                decimal? p_139 = detail.P_135Specified ? (decimal?)detail.P_135 : default(decimal?);
                // An empty or null string becomes null; a non-empty P_138 or P_139 that is not a
                // whole number makes int.Parse throw a FormatException.
                int? p_142 = string.IsNullOrEmpty(detail.P_138) ? (int?)null : int.Parse(detail.P_138);
                int? p_143 = string.IsNullOrEmpty(detail.P_139) ? (int?)null : int.Parse(detail.P_139);

                // P_112 is the sum of fields P_96, P_108 and P_110, with absent ones counted as
                // zero. It is marked unspecified only when all three are absent, so present inputs
                // that sum to zero still give a specified 0.
                decimal? p112;
                if (p_100 == null && p_112 == null && p_114 == null)
                {
                    p112 = null;
                    detail.P_112Specified = false;
                }
                else
                {
                    p112 = (p_100 ?? 0) + (p_112 ?? 0) + (p_114 ?? 0);
                    detail.P_112Specified = true;
                    detail.P_112 = (decimal)p112;
                }
                // Same rule as P_112 for the other column, summing fields P_97, P_109 and P_111.
                decimal? p113;
                if (p_101 == null && p_113 == null && p_115 == null)
                {
                    p113 = null;
                    detail.P_113Specified = false;
                }
                else
                {
                    p113 = (p_101 ?? 0) + (p_113 ?? 0) + (p_115 ?? 0);
                    detail.P_113Specified = true;
                    detail.P_113 = (decimal)p113;
                }
                #region P114

                // Across all branches below plus the floor at the end, P_114 equals the positive
                // part of (p_98 - P_112) plus the positive part of (p_99 - P_113). Example: p_98 =
                // 100, P_112 = 40, p_99 = 10, P_113 = 30 gives a total difference of 40; the
                // second inner branch picks 100 - 40, so P_114 = 60.
                decimal p114value = default(decimal);
                decimal tempSumEqNegativeEqRes = (p_98 ?? 0m) + (p_99 ?? 0m);
                decimal tempSumFromOutcomes = p112.GetValueOrDefault(decimal.Zero) + p113.GetValueOrDefault(decimal.Zero);
                decimal tempDiffEquestionField = tempSumEqNegativeEqRes - tempSumFromOutcomes;
                if (tempDiffEquestionField > decimal.Zero)
                {
                    // With a positive total difference, if one column has no excess, the whole
                    // excess comes from the other column; if both have one, the result is their
                    // sum.
                    if ((p_98 ?? 0m) <= p112.GetValueOrDefault(decimal.Zero))
                    {
                        p114value = (p_99 ?? 0m) - p113.GetValueOrDefault(decimal.Zero);
                    }
                    else if ((p_99 ?? 0m) <= p113.GetValueOrDefault(decimal.Zero))
                    {
                        p114value = (p_98 ?? 0m) - p112.GetValueOrDefault(decimal.Zero);
                    }
                    else
                    {
                        p114value = tempSumEqNegativeEqRes - tempSumFromOutcomes;
                    }

                }
                else
                {
                    // With a non-positive total difference, both columns cannot be in excess at
                    // once, so only the one that is contributes; if neither is, p114value stays 0.
                    if ((p_98 ?? 0m) < p112.GetValueOrDefault(decimal.Zero) && (p_99 ?? 0m) > p113.GetValueOrDefault(decimal.Zero))
                    {
                        p114value = (p_99 ?? 0m) - p113.GetValueOrDefault(decimal.Zero);
                    }
                    else
                    {
                        if ((p_98 ?? 0m) > p112.GetValueOrDefault(decimal.Zero) && (p_99 ?? 0m) < p113.GetValueOrDefault(decimal.Zero))
                        {
                            p114value = (p_98 ?? 0m) - p112.GetValueOrDefault(decimal.Zero);
                        }
                    }
                }
                if (p114value < decimal.Zero)
                {
                    p114value = default(decimal);
                }
                detail.P_114 = p114value;

                #endregion P114

                #region 115

                // When p_96 + p_97 is not above zero, P_115 is the positive part of (P_112 - p_98)
                // plus that of (P_113 - p_99). Example: P_112 = 50, p_98 = 20, P_113 = 10, p_99 =
                // 30 gives 30 + 0 = 30.
                decimal tempSumWithoutZero = p_98.GetValueOrDefault(decimal.Zero) + p_99.GetValueOrDefault(decimal.Zero);
                decimal sumCapital = p112.GetValueOrDefault(decimal.Zero) + p113.GetValueOrDefault(decimal.Zero);

                // Used only when both p_96 and p_97 are non-zero: their sum plus P_112 and P_113,
                // minus p_98 and p_99.
                decimal tempRestorePerform = (p_96 ?? 0m) + (p_97 ?? 0m) + sumCapital - tempSumWithoutZero;
                decimal p_115value = default(decimal);

                if (p_96.GetValueOrDefault(decimal.Zero) + p_97.GetValueOrDefault(decimal.Zero) > decimal.Zero)
                {
                    // With p_96 zero or absent, p_97 and P_113 are added in full, and P_112
                    // contributes only its excess over p_98.
                    if (p_96.GetValueOrDefault(decimal.Zero) == decimal.Zero || p_96 == null)
                    {
                        if (p_98.GetValueOrDefault(decimal.Zero) < p112.GetValueOrDefault(decimal.Zero))
                        {
                            p_115value = (p_97.GetValueOrDefault(decimal.Zero)) + p112.GetValueOrDefault(decimal.Zero) + p113.GetValueOrDefault(decimal.Zero) - p_98.GetValueOrDefault(decimal.Zero);
                        }
                        else
                        {
                            p_115value = (p_97.GetValueOrDefault(decimal.Zero)) + p113.GetValueOrDefault(decimal.Zero);
                        }
                    }
                    else if (p_97.GetValueOrDefault(decimal.Zero) == decimal.Zero || p_97 == null)
                    {
                        // Mirror case for p_97 zero or absent: p_96 and P_112 are added in full,
                        // and P_113 contributes only its excess over p_99.
                        if (p_99.GetValueOrDefault(decimal.Zero) < p113.GetValueOrDefault(decimal.Zero))
                        {
                            p_115value = (p_96.GetValueOrDefault(decimal.Zero)) + p112.GetValueOrDefault(decimal.Zero) + p113.GetValueOrDefault(decimal.Zero) - p_99.GetValueOrDefault(decimal.Zero);
                        }
                        else
                        {
                            p_115value = (p_96.GetValueOrDefault(decimal.Zero)) + p112.GetValueOrDefault(decimal.Zero);
                        }
                    }
                    else if (tempRestorePerform > decimal.Zero)
                    {
                        p_115value = tempRestorePerform;
                    }
                    else
                    {
                        p_115value = default(decimal);
                    }
                }
                else
                {
                    if (p_98.GetValueOrDefault(decimal.Zero) < p112.GetValueOrDefault(decimal.Zero))
                    {
                        if (p_99.GetValueOrDefault(decimal.Zero) < p113.GetValueOrDefault(decimal.Zero))
                        {
                            p_115value = p112.GetValueOrDefault(decimal.Zero) + p113.GetValueOrDefault(decimal.Zero) - (tempSumWithoutZero);
                        }
                        else
                        {
                            p_115value = p112.GetValueOrDefault(decimal.Zero) - p_98.GetValueOrDefault(decimal.Zero);
                        }
                    }
                    else
                    {
                        if (p_99.GetValueOrDefault(decimal.Zero) < p113.GetValueOrDefault(decimal.Zero))
                        {
                            p_115value = (p113.GetValueOrDefault(decimal.Zero)) - p_99.GetValueOrDefault(decimal.Zero);
                        }
                        else
                        {
                            p_115value = default(decimal);
                        }
                    }
                }
                // P_115 is floored at zero and is marked specified even when it comes out 0.
                if (p_115value < decimal.Zero)
                {
                    p_115value = default(decimal);
                }

                decimal? p115 = p_115value;
                detail.P_115 = (decimal)p115;
                detail.P_115Specified = true;

                #endregion 115

                // P_118 sums fields P_116 and P_117 (locals p_120 and p_121), counting absent ones
                // as zero, and is always marked specified.
                decimal p_118value = (p_120.GetValueOrDefault(decimal.Zero)) + (p_121.GetValueOrDefault(decimal.Zero));
                detail.P_118 = p_118value;
                detail.P_118Specified = true;
                // P_119 is not floored, so it can be negative; the later branches send a negative
                // P_119 to 0 for both P_130 and P_137.
                decimal p_119value = p114value - (p_118value);
                detail.P_119 = p_119value;

                decimal p_130value;
                // For a positive P_119, P_130 adds p_127 and p_129 and subtracts p_124, p_125,
                // p_131 and p_132. For P_119 exactly zero with a positive P_115, it is p_128 plus
                // p_130 less P_115, p_126 and p_133. Any other case gives 0, and both formulas are
                // floored at zero.
                if (p_119value > decimal.Zero)
                {
                    if (p_119value + p_127.GetValueOrDefault(decimal.Zero) + p_129.GetValueOrDefault(decimal.Zero) - p_124.GetValueOrDefault(decimal.Zero) - p_125.GetValueOrDefault(decimal.Zero) - p_131.GetValueOrDefault(decimal.Zero) - p_132.GetValueOrDefault(decimal.Zero) > decimal.Zero)
                        p_130value = p_119value + p_127.GetValueOrDefault(decimal.Zero) + p_129.GetValueOrDefault(decimal.Zero) - p_124.GetValueOrDefault(decimal.Zero) - p_125.GetValueOrDefault(decimal.Zero) - p_131.GetValueOrDefault(decimal.Zero) - p_132.GetValueOrDefault(decimal.Zero);
                    else
                        p_130value = (decimal.Zero);
                }
                else
                    if (p_119value == decimal.Zero && p115.GetValueOrDefault(decimal.Zero) > decimal.Zero)
                    {
                        if (p_128.GetValueOrDefault(decimal.Zero) + p_130.GetValueOrDefault(decimal.Zero) - p115.GetValueOrDefault(decimal.Zero) - p_126.GetValueOrDefault(decimal.Zero) - p_133.GetValueOrDefault(decimal.Zero) < decimal.Zero)
                            p_130value = 0;
                        else
                            p_130value = p_128.GetValueOrDefault(decimal.Zero) + p_130.GetValueOrDefault(decimal.Zero) - p115.GetValueOrDefault(decimal.Zero) - p_126.GetValueOrDefault(decimal.Zero) - p_133.GetValueOrDefault(decimal.Zero);
                    }
                    else p_130value = (decimal.Zero);

                detail.P_130 = p_130value;

                decimal val;
                decimal? p131;
                // Let E be P_115 + p_126 + p_133 - p_128 - p_130. A negative E gives a specified
                // 0, a positive E is stored as it is, and an E of exactly zero leaves P_131
                // unspecified, so zero and negative results are marked differently.
                if (p115.GetValueOrDefault(decimal.Zero) + p_126.GetValueOrDefault(decimal.Zero) + p_133.GetValueOrDefault(decimal.Zero) - p_128.GetValueOrDefault(decimal.Zero) - p_130.GetValueOrDefault(decimal.Zero) < decimal.Zero)
                {
                    val = default(decimal);
                    p131 = val;
                }
                else if (p115.HasValue == false && p_126.HasValue == false && p_133.HasValue == false)
                {
                    p131 = null;
                }
                else if (p115.GetValueOrDefault(decimal.Zero) + p_126.GetValueOrDefault(decimal.Zero) + p_133.GetValueOrDefault(decimal.Zero) - p_128.GetValueOrDefault(decimal.Zero) - p_130.GetValueOrDefault(decimal.Zero) == decimal.Zero)
                {
                    p131 = null;
                }
                else
                    p131 = p115.GetValueOrDefault(decimal.Zero) + p_126.GetValueOrDefault(decimal.Zero) + p_133.GetValueOrDefault(decimal.Zero) - p_128.GetValueOrDefault(decimal.Zero) - p_130.GetValueOrDefault(decimal.Zero);

                detail.P_131 = p131.GetValueOrDefault(decimal.Zero);
                detail.P_131Specified = p131.HasValue;

                // P_136 sums fields P_132, P_133 and P_135, counting absent ones as zero, and is
                // always marked specified.
                decimal p_136value = p_136.GetValueOrDefault(decimal.Zero) + p_137.GetValueOrDefault(decimal.Zero) + p_139.GetValueOrDefault(decimal.Zero);
                detail.P_136 = p_136value;
                detail.P_136Specified = true;

                int p_137value;

                // P_137 is a whole number stored as a string. For a positive P_119 it comes from
                // P_130 + P_136; for P_119 exactly zero it is the rounded excess of P_136 over
                // P_131 when there is one; otherwise it is 0.
                if (p_119value > decimal.Zero)
                {
                    // When there is income after deductions, the base is P_130 plus P_136, rounded
                    // to whole units. A midpoint rounds away from zero, so 100.5 becomes 101.
                    // Convert.ToInt32 throws if the rounded value is outside the int range.
                    p_137value = (Convert.ToInt32(Math.Round(p_130value + p_136value, MidpointRounding.AwayFromZero)));
                }
                else
                    if (p_119value == decimal.Zero && p131.GetValueOrDefault(decimal.Zero) < p_136value)
                    {
                        if (p_136value - p131.GetValueOrDefault(decimal.Zero) < decimal.Zero)
                        {
                            p_137value = 0;
                        }
                        else
                        {
                            // Example: P_136 = 1000 and P_131 = 200.40 leave 799.60, which rounds
                            // to 800.
                            p_137value = (Convert.ToInt32(Math.Round(p_136value - p131.GetValueOrDefault(decimal.Zero), MidpointRounding.AwayFromZero)));
                        }

                    }
                    else
                    {
                        p_137value = 0;
                    }
                // A negative P_136 built from negative inputs can make the rounded sum negative;
                // this floor keeps P_137 at 0 or above.
                if (p_137value < 0)
                {
                    p_137value = 0;
                }

                detail.P_137 = p_137value.ToString();

                // The part in P_139 may not exceed P_137, so a larger value is cut down to P_137
                // and written back to the field.
                if (p_143.GetValueOrDefault(0) > p_137value)
                {
                    p_143 = p_137value;
                    detail.P_139 = ((int)p_143).ToString();
                }

                // A negative part is cleared to null in both the local and the field, which later
                // leaves P_141_2 and P_143 unspecified.
                if (p_143.GetValueOrDefault(0) < 0)
                {
                    p_143 = null;
                    detail.P_139 = null;
                }

                // P_138 takes whatever of P_137 remains after P_139, and is null when nothing
                // remains. Example: P_137 = 1000 with P_139 = 300 gives P_138 = 700; a P_139 of
                // 1500 is first capped to 1000, which leaves P_138 null.
                int tempDiffQuestion = p_137value - p_143.GetValueOrDefault(0);
                if (tempDiffQuestion > 0)
                {
                    p_142 = tempDiffQuestion;
                }
                else
                {
                    p_142 = null;
                }

                detail.P_138 = (p_142 != null) ? ((int)p_142).ToString() : null;

                // P_140 stays unspecified whenever P_137 is positive. Otherwise it is the amount
                // by which P_131 exceeds P_136, floored at zero and marked specified.
                decimal p_140value = p131.GetValueOrDefault(decimal.Zero) - p_136value;
                decimal? p140;
                if (p_137value > 0)
                {
                    p140 = null;
                }
                else
                {
                    if (p_140value > decimal.Zero)
                    {
                        p140 = p_140value;
                    }
                    else
                    {
                        val = default(decimal);
                        p140 = val;
                    }
                }
                detail.P_140 = p140.GetValueOrDefault(decimal.Zero);
                detail.P_140Specified = (p140 != null);

                // The two P_141 flags follow whether the P_138 and P_139 parts exist, and a P_139
                // of 0 still counts as present. When a part is absent, only the Specified flag is
                // cleared and the stored value is left as it was.
                if (p_142 != null)
                {
                    detail.P_141_1 = 1;
                    detail.P_141_1Specified = true;
                }
                else
                {
                    detail.P_141_1Specified = false;
                }
                if (p_143 != null)
                {
                    detail.P_141_2 = 1;
                    detail.P_141_2Specified = true;
                }
                else
                {
                    detail.P_141_2Specified = false;
                }
                // P_142 and P_143 multiply the two parts by 0.19 and 0.09 and round to two
                // decimals, with midpoints away from zero. With parts of 700 and 300 they come to
                // 133.00 and 27.00.
                decimal? p_142value;
                if (p_142 == null)
                {
                    p_142value = default(decimal?);
                }
                else
                {
                    p_142value = Math.Round((decimal)p_142 * 0.19M, 2, MidpointRounding.AwayFromZero);
                }
                detail.P_142 = p_142value.GetValueOrDefault(decimal.Zero);
                detail.P_142Specified = (p_142value != null);
                decimal? p_143value;
                if (p_143 == null)
                {
                    p_143value = default(decimal?);
                }
                else
                {
                    p_143value = Math.Round((decimal)p_143 * 0.09M, 2, MidpointRounding.AwayFromZero);
                }
                detail.P_143 = p_143value.GetValueOrDefault(decimal.Zero);
                detail.P_143Specified = (p_143value != null);
                // P_144 adds the two amounts, counting an absent one as zero, which gives 160.00
                // in the example above.
                decimal p_144value = p_142value.GetValueOrDefault(decimal.Zero) + p_143value.GetValueOrDefault(decimal.Zero);
                detail.P_144 = p_144value;
            }
        }
    }
}
