/*
 * Fills in the computed fields of a declaration's detail section (PozycjeSzczegolowe) in place
 * from the fields already entered, and does nothing when that section is null. Inputs are read
 * into nullable locals so an absent value stays distinct from zero. The fields are then derived in
 * order: the two summed pairs, income and loss, the tax base, the split of that base, and the two
 * tax amounts with their total. Each result is written back together with its Specified flag,
 * which XmlSerializer checks to decide whether the element is written at all.
 */
using System;
using System.Xml.Serialization;

namespace eDeklaracje.TaxDeclarationForms.Cit8_28
{
    internal partial class DeclarationConstructor
    {
        /// <summary>
        ///     Wylicza pola deklaracji CIT-8 od P_106 do P_126 (dochód, strata, podstawa opodatkowania i podatek).
        /// </summary>
        /// <param name="declaration">Deklaracja.</param>
        private void SumUpFieldsCIT8FromP92toP126(Deklaracja declaration)
        {
            var poz = declaration.PozycjeSzczegolowe;
            if (!(poz is null))
            {
                // The local P_84 takes Item4 only when Item4ElementName is P_88, and is null for
                // any other choice; the next line applies the same rule to Item5 and P_85.
                decimal? P_84 = poz.Item4ElementName == Item4ChoiceType.P_88 ? poz.Item4 : (decimal?)null;
                decimal? P_85 = poz.Item5ElementName == Item5ChoiceType.P_89 ? poz.Item5 : (decimal?)null;
                // A field counts only when its Specified flag is set; otherwise the local is null,
                // so later HasValue checks can tell a missing entry from an entered zero.
                decimal? P_90 = poz.P_90Specified ? poz.P_90 : (decimal?)null;
                decimal? P_91 = poz.P_91Specified ? poz.P_91 : (decimal?)null;
                decimal? P_92 = poz.P_92Specified ? poz.P_92 : (decimal?)null;
                decimal? P_93 = poz.P_93Specified ? poz.P_93 : (decimal?)null;
                decimal? P_102 = poz.P_102Specified ? poz.P_102 : (decimal?)null;
                decimal? P_103 = poz.P_103Specified ? poz.P_103 : (decimal?)null;
                decimal? P_104 = poz.P_104Specified ? poz.P_104 : (decimal?)null;
                decimal? P_105 = poz.P_105Specified ? poz.P_105 : (decimal?)null;
                decimal? P_110 = poz.P_110Specified ? poz.P_110 : (decimal?)null;
                decimal? P_111 = poz.P_111Specified ? poz.P_111 : (decimal?)null;
                decimal? P_113 = poz.P_113Specified ? poz.P_113 : (decimal?)null;
                decimal? P_114 = poz.P_114Specified ? poz.P_114 : (decimal?)null;
                decimal? P_115 = poz.P_115Specified ? poz.P_115 : (decimal?)null;
                decimal? P_117 = poz.P_117Specified ? poz.P_117 : (decimal?)null;
                // P_120 is kept as text on the form; an empty value becomes null, and text that is
                // not an integer makes int.Parse throw.
                int? P_120 = string.IsNullOrEmpty(poz.P_120) ? (int?)null : int.Parse(poz.P_120);
                decimal? val1;
                // P_106 is the sum of P_92, P_102 and P_104, with missing ones counted as zero,
                // e.g. 100, null and 50 give 150. When all three are missing, P_106 is left out of
                // the output rather than written as zero.
                if (!P_92.HasValue && !P_102.HasValue && !P_104.HasValue)
                {
                    val1 = new decimal?();
                    poz.P_106Specified = false;
                }
                else
                {
                    val1 = new decimal?(P_92.GetValueOrDefault() + P_102.GetValueOrDefault() + P_104.GetValueOrDefault());
                    poz.P_106Specified = true;
                    poz.P_106 = val1.Value;
                }

                decimal? val2;
                // P_107 follows the same rule over P_93, P_103 and P_105.
                if (!P_93.HasValue && !P_103.HasValue && !P_105.HasValue)
                {
                    val2 = new decimal?();
                    poz.P_107Specified = false;
                }
                else
                {
                    val2 = new decimal?(P_93.GetValueOrDefault() + P_103.GetValueOrDefault() + P_105.GetValueOrDefault());
                    poz.P_107Specified = true;
                    poz.P_107 = val2.Value;
                }

                decimal income = new decimal();

                var l = P_90.GetValueOrDefault() + P_91.GetValueOrDefault();
                var m = val1.GetValueOrDefault() + val2.GetValueOrDefault();

                // When the combined result is positive, a pair whose own result is not positive is
                // left out of the income. For example, P_90=100, P_106=150, P_91=300 and P_107=100
                // give 200, not the net 150.
                if (l - m > 0m)
                {
                    if (P_90.GetValueOrDefault() <= val1.GetValueOrDefault())
                    {
                        income = P_91.GetValueOrDefault() - val2.GetValueOrDefault();
                    }
                    else if (P_91.GetValueOrDefault() <= val2.GetValueOrDefault())
                    {
                        income = P_90.GetValueOrDefault() - val1.GetValueOrDefault();
                    }
                    else
                    {
                        income = l - m;
                    }
                }
                else if (P_90.GetValueOrDefault() < val1.GetValueOrDefault() && P_91.GetValueOrDefault() > val2.GetValueOrDefault())
                {
                    income = P_91.GetValueOrDefault() - val2.GetValueOrDefault();
                }
                else if (P_90.GetValueOrDefault() > val1.GetValueOrDefault() && P_91.GetValueOrDefault() < val2.GetValueOrDefault())
                {
                    income = P_90.GetValueOrDefault() - val1.GetValueOrDefault();
                }

                var P_108 = income;
                // P_108 is always written, even as 0, and this method does not change its
                // Specified flag.
                poz.P_108 = P_108;
                var m2 = P_84.GetValueOrDefault() + P_85.GetValueOrDefault() + val1.GetValueOrDefault() + val2.GetValueOrDefault();
                var l2 = P_90.GetValueOrDefault() + P_91.GetValueOrDefault();
                decimal? val3;
                decimal loss = new decimal();

                // When P_84 plus P_85 is positive, the loss starts from whichever of them is
                // nonzero and adds that pair's shortfall. For example, P_85=50, P_106=200 and
                // P_90=120 give a loss of 50 + 80 = 130.
                if (P_84.GetValueOrDefault() + P_85.GetValueOrDefault() > 0m)
                {
                    if (P_84.GetValueOrDefault() == 0m || !P_84.HasValue)
                    {
                        if (P_90.GetValueOrDefault() < val1.GetValueOrDefault())
                        {
                            loss = P_85.GetValueOrDefault() + val1.GetValueOrDefault() - P_90.GetValueOrDefault();
                        }
                        else
                        {
                            loss = P_85.GetValueOrDefault();
                        }
                    }
                    else if (P_85.GetValueOrDefault() == 0m || !P_85.HasValue)
                    {
                        if (P_91.GetValueOrDefault() < val2.GetValueOrDefault())
                        {
                            loss = P_84.GetValueOrDefault() + val2.GetValueOrDefault() - P_91.GetValueOrDefault();
                        }
                        else
                        {
                            loss = P_84.GetValueOrDefault();
                        }
                    }
                    else if (m2 - l2 > 0m)
                    {
                        loss = m2 - l2;
                    }
                    else
                    {
                        loss = new decimal();
                    }
                }
                else if (P_90.GetValueOrDefault() < val1.GetValueOrDefault())
                {
                    if (P_91.GetValueOrDefault() < val2.GetValueOrDefault())
                    {
                        loss = val1.GetValueOrDefault() + val2.GetValueOrDefault() - l2;
                    }
                    else
                    {
                        loss = val1.GetValueOrDefault() - P_90.GetValueOrDefault();
                    }
                }
                else if (P_91.GetValueOrDefault() < val2.GetValueOrDefault())
                {
                    loss = val2.GetValueOrDefault() - P_91.GetValueOrDefault();
                }
                else
                {
                    loss = new decimal();
                }

                // P_109 is always written and flagged, even when the loss is 0.
                val3 = new decimal?(loss);
                poz.P_109 = val3.Value;
                poz.P_109Specified = true;
                // P_112 and P_118 are plain sums; missing inputs count as zero, and both are
                // always flagged as present.
                var m3 = P_110.GetValueOrDefault() + P_111.GetValueOrDefault();
                poz.P_112 = m3;
                poz.P_112Specified = true;
                var m4 = P_113.GetValueOrDefault() + P_114.GetValueOrDefault() + P_115.GetValueOrDefault() + P_117.GetValueOrDefault();
                poz.P_118 = m4;
                poz.P_118Specified = true;
                int num;
                if (P_108 > 0m)
                {
                    // Positive income: base = P_108 - P_112 + P_118, floored at zero and rounded
                    // half away from zero, e.g. 1000.50 - 200 + 0 gives 801. Convert.ToInt32 throws
                    // if the result is outside the int range.
                    num = Convert.ToInt32(Math.Round(Math.Max(0m, P_108 - m3 + m4), MidpointRounding.AwayFromZero));
                }
                else if (P_108 == 0m && m4 > val3.GetValueOrDefault())
                {
                    num = Convert.ToInt32(Math.Round(m4 - val3.GetValueOrDefault(), MidpointRounding.AwayFromZero));
                }
                else
                {
                    num = 0;
                }

                // By this point num is never negative, because each branch above yields 0 or more.
                poz.P_119 = num.ToString();
                // P_120 is capped at the base, e.g. a base of 500 with P_120=700 becomes 500. This
                // keeps the remainder below from going negative.
                if (P_120.GetValueOrDefault(0) > num)
                {
                    P_120 = new int?(num);
                    poz.P_120 = P_120.ToString();
                }

                // A negative P_120 is cleared so that no 19% tax is computed from it.
                if (P_120.GetValueOrDefault(0) < 0)
                {
                    P_120 = new int?();
                    poz.P_120 = null;
                }

                // The remainder of the base is kept only when positive; otherwise P_121 is written
                // as null.
                var num2 = num - P_120.GetValueOrDefault(0);
                int? val4;
                if (num2 > 0)
                {
                    val4 = new int?(num2);
                }
                else
                {
                    val4 = new int?();
                }

                poz.P_121 = val4?.ToString();
                // P_122 is set only when the base is 0 and the loss exceeds P_118, e.g. a loss of
                // 400 and P_118=100 give 300.
                var p = val3.GetValueOrDefault() - m4;
                decimal? val5;
                if (num > 0)
                {
                    val5 = new decimal?();
                }
                else if (p > 0m)
                {
                    val5 = new decimal?(p);
                }
                else
                {
                    val5 = new decimal?();
                }

                poz.P_122 = val5.GetValueOrDefault();
                poz.P_122Specified = val5.HasValue;
                // The flags P_123_1 and P_123_2 are 1 when the matching part of the base exists
                // and are omitted otherwise.
                if (P_120.HasValue)
                {
                    poz.P_123_1 = 1;
                    poz.P_123_1Specified = true;
                }
                else
                {
                    poz.P_123_1Specified = false;
                }

                if (val4.HasValue)
                {
                    poz.P_123_2 = 1;
                    poz.P_123_2Specified = true;
                }
                else
                {
                    poz.P_123_2Specified = false;
                }

                decimal? val6;
                if (!P_120.HasValue)
                {
                    val6 = new decimal?();
                }
                else
                {
                    // Tax at 19% on P_120, rounded to two decimals with midpoints away from zero,
                    // e.g. 500 gives 95.00.
                    val6 = new decimal?(Math.Round(P_120.Value * 0.19m, 2, MidpointRounding.AwayFromZero));
                }

                poz.P_124 = val6.GetValueOrDefault();
                poz.P_124Specified = val6.HasValue;
                decimal? val7;
                if (!val4.HasValue)
                {
                    val7 = new decimal?();
                }
                else
                {
                    // Tax at 9% on the remainder, e.g. 300 gives 27.00.
                    val7 = new decimal?(Math.Round(val4.Value * 0.09m, 2, MidpointRounding.AwayFromZero));
                }

                poz.P_125 = val7.GetValueOrDefault();
                poz.P_125Specified = val7.HasValue;
                // P_126 adds the two taxes, counting a missing one as zero, e.g. 95.00 + 27.00 =
                // 122.00. It is always written, and its Specified flag is not touched here.
                var P_126 = val6.GetValueOrDefault() + val7.GetValueOrDefault();
                poz.P_126 = P_126;
            }
        }
    }
}
