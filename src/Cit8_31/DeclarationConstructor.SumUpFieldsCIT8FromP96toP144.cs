/*
 * Reads the optional amounts in the declaration's detail section and derives a chain of summary
 * fields from them, writing each result back together with its Specified flag. Unset inputs become
 * null locals, so "?? 0" treats them as zero while null checks still tell an absent field from a
 * present zero. The order of the steps matters: P_112 and P_113 feed P_114 and P_115, P_114 caps
 * P_118, and P_119 selects the branches for P_130 and P_137. P_137 is then split into P_138 and
 * P_139, which set the flags P_141_1 and P_141_2 and the amounts P_142, P_143 and P_144.
 * Whole-number fields are read and written as strings.
 */
namespace eDeklaracje.TaxDeclarationForms.Cit8_31
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using iTextSharp.text;
    using iTextSharp.text.pdf;

    internal partial class DeclarationConstructor
    {
        /// <summary>
        /// Calculates the summary fields P_112 to P_144 of the declaration and populates them.
        /// </summary>
        /// <param name="declaration">Declaration instance where fields will be populated.</param>
        private void SumUpFieldsCIT8FromP96toP144(Deklaracja declaration)
        {
            // When the detail section is null, nothing is calculated or written.
            var detail = declaration.PozycjeSzczegolowe;
            if (detail != null)
            {
                // Fields are declared nullable in xsd, so they can be missing in declaration.
                // Nothing to be done then.
                if (detail.Item2ElementName == Item2ChoiceType.P_80)
                {
                    var p80 = detail.Item2;
                }
                if (detail.P_82Specified)
                {
                    var p81 = detail.P_82;
                }
                if (detail.P_84Specified)
                {
                    var p82 = detail.P_84;
                }
                if (detail.P_85Specified)
                {
                    var p83 = detail.P_85;
                }
                if (detail.P_86Specified)
                {
                    var p84 = detail.P_86;
                }
                if (detail.P_87Specified)
                {
                    var p85 = detail.P_87;
                }

                //POLA SUMUJĄCE P_19 I P_89
                var p19 = detail.Item4ElementName == Item4ChoiceType.P_19 ? detail.Item4 : (decimal?)null;
                // Choice-type items count only when their element name matches the expected field;
                // any other choice gives null.
                var p89 = detail.Item5ElementName == Item5ChoiceType.P_89 ? detail.Item5 : (decimal?)null;

                //POLA SUMUJĄCE P_91-P_94
                var p91 = detail.P_94Specified ? detail.P_94 : (decimal?)null;
                // Local names do not match the fields they read: p91 to p94 hold P_94 to P_97, and
                // the blocks below map fields the same way.
                var p92 = detail.P_95Specified ? detail.P_95 : (decimal?)null;
                var p93 = detail.P_96Specified ? detail.P_96 : (decimal?)null;
                var p94 = detail.P_97Specified ? detail.P_97 : (decimal?)null;

                //POLA SUMUJĄCE P_100-P_105
                var p100 = detail.P_108Specified ? detail.P_108 : (decimal?)null;
                var p101 = detail.P_109Specified ? detail.P_109 : (decimal?)null;
                var p102 = detail.P_110Specified ? detail.P_110 : (decimal?)null;
                var p103 = detail.P_111Specified ? detail.P_111 : (decimal?)null;
                var p104 = detail.P_116Specified ? detail.P_116 : (decimal?)null;
                var p105 = detail.P_117Specified ? detail.P_117 : (decimal?)null;

                //POLA SUMUJĄCE P_114-P_129
                var p114 = detail.P_120Specified ? detail.P_120 : (decimal?)null;
                var p115 = detail.P_121Specified ? detail.P_121 : (decimal?)null;
                var p116 = detail.P_122Specified ? detail.P_122 : (decimal?)null;
                var p117 = detail.P_123Specified ? detail.P_123 : (decimal?)null;
                var p118 = detail.P_124Specified ? detail.P_124 : (decimal?)null;
                var p119 = detail.P_125Specified ? detail.P_125 : (decimal?)null;
                var p120 = detail.P_126Specified ? detail.P_126 : (decimal?)null;
                var p121 = detail.P_127Specified ? detail.P_127 : (decimal?)null;
                var p122 = detail.P_128Specified ? detail.P_128 : (decimal?)null;
                var p123 = detail.P_129Specified ? detail.P_129 : (decimal?)null;

                //POLA SUMUJĄCE P_132-P_135
                var p132 = detail.P_132Specified ? detail.P_132 : (decimal?)null;
                var p133 = detail.P_133Specified ? detail.P_133 : (decimal?)null;
                var p134 = detail.P_135Specified ? detail.P_135 : (decimal?)null;

                //POLA CAŁKOWITE
                var p106 = !string.IsNullOrEmpty(detail.P_138) ? (int?)int.Parse(detail.P_138) : null;
                // int.Parse throws FormatException on non-numeric text; empty or null text gives
                // null instead.
                var p107 = !string.IsNullOrEmpty(detail.P_139) ? (int?)int.Parse(detail.P_139) : null;

                //OBLICZANIE P_112
                decimal? p112;
                // P_112 is left unspecified only when all three inputs are absent, so a present
                // zero still yields a specified 0.
                if (p93 == null && p100 == null && p102 == null)
                {
                    p112 = null;
                    detail.P_112Specified = false;
                }
                else
                {

                    // Example: p93 = 100, p100 absent, p102 = 20 gives P_112 = 120.
                    p112 = (p93 ?? 0)
                          + (p100 ?? 0)
                          + (p102 ?? 0);

                    detail.P_112Specified = true;
                    detail.P_112 = p112.Value;
                }

                //OBLICZANIE P_113
                decimal? p113;

                if (p94 == null && p101 == null && p103 == null)
                {
                    p113 = null;
                    detail.P_113Specified = false;
                }
                else
                {
                    p113 = (p94 ?? 0) + (p101 ?? 0) + (p103 ?? 0);

                    detail.P_113Specified = true;
                    detail.P_113 = p113.Value;
                }

                //OBLICZANIE P_114
                decimal p114_;
                decimal P114Tmp = 0;
                // These pairwise totals compare the p91/p92 amounts against the derived
                // P_112/P_113 amounts.
                decimal amountP91_P92 = (p91 ?? 0) + (p92 ?? 0);
                decimal amountP112_P113 = (p112 ?? 0) + (p113 ?? 0);

                if ((amountP91_P92 - amountP112_P113) > 0)
                {
                    // Positive combined surplus: a pair whose own surplus is not positive is
                    // ignored. Example: p91 = 500, p112 = 200, p92 = 100, p113 = 300 gives a
                    // combined 100, but the second pair has no surplus, so the result is 500 - 200
                    // = 300.
                    if ((p91 ?? 0) <= (p112 ?? 0))
                    {
                        P114Tmp = (p92 ?? 0) - (p113 ?? 0);
                    }
                    else if ((p92 ?? 0) <= (p113 ?? 0))
                    {
                        P114Tmp = (p91 ?? 0) - (p112 ?? 0);
                    }
                    else
                    {
                        P114Tmp = amountP91_P92 - amountP112_P113;
                    }
                }
                else if ((p91 ?? 0) < (p112 ?? 0) && (p92 ?? 0) > (p113 ?? 0))
                {
                    // With no combined surplus, one pair can still have a surplus. Example: p91 =
                    // 100, p112 = 300, p92 = 250, p113 = 50 nets to 0, but the result is 250 - 50
                    // = 200.
                    P114Tmp = (p92 ?? 0) - (p113 ?? 0);
                }
                else if ((p91 ?? 0) > (p112 ?? 0) && (p92 ?? 0) < (p113 ?? 0))
                {
                    P114Tmp = (p91 ?? 0) - (p112 ?? 0);
                }

                // P_114 never goes below zero and is written without touching a Specified flag.
                if (P114Tmp < 0) P114Tmp = 0;

                p114_ = P114Tmp;

                detail.P_114 = p114_;

                //OBLICZANIE P_115
                decimal? p115_;
                decimal P115Tmp = 0;
                decimal amountP19_P89_P112_P113 = (p19 ?? 0) + (p89 ?? 0) + (p112 ?? 0) + (p113 ?? 0);
                decimal sumP91_P92 = (p91 ?? 0) + (p92 ?? 0);

                // P_115 branches on whether p19 and p89 sum to a positive amount, then on which
                // one is zero or absent.
                if ((p19 ?? 0) + (p89 ?? 0) > 0)
                {
                    // The zero test already covers null because of "?? 0". Example: p19 absent,
                    // p89 = 50, p91 = 100, p112 = 150, p113 = 20 gives 50 + 150 + 20 - 100 = 120.
                    if ((p19 ?? 0) == 0 || p19 == null)
                    {
                        if ((p91 ?? 0) < (p112 ?? 0))
                        {
                            P115Tmp = (p89 ?? 0) + (p112 ?? 0) + (p113 ?? 0) - (p91 ?? 0);
                        }
                        else
                        {
                            P115Tmp = (p89 ?? 0) + (p113 ?? 0);
                        }
                    }
                    else if ((p89 ?? 0) == 0 || p89 == null)
                    {
                        if ((p92 ?? 0) < (p113 ?? 0))
                        {
                            P115Tmp = (p19 ?? 0) + (p112 ?? 0) + (p113 ?? 0) - (p92 ?? 0);
                        }
                        else
                        {
                            P115Tmp = (p19 ?? 0) + (p112 ?? 0);
                        }
                    }
                    else if ((amountP19_P89_P112_P113 - sumP91_P92) > 0)
                    {
                        // Both p19 and p89 are non-zero here: the full combined shortfall is taken
                        // when it is positive, otherwise P115Tmp stays 0.
                        P115Tmp = amountP19_P89_P112_P113 - sumP91_P92;
                    }
                }
                else if ((p91 ?? 0) < (p112 ?? 0))
                {
                    // Without p19/p89, only shortfalls of P_112 over p91 and of P_113 over p92 add
                    // up.
                    if ((p92 ?? 0) < (p113 ?? 0))
                    {
                        P115Tmp = (p112 ?? 0) + (p113 ?? 0) - sumP91_P92;
                    }
                    else
                    {
                        P115Tmp = (p112 ?? 0) - (p91 ?? 0);
                    }
                }
                else if ((p92 ?? 0) < (p113 ?? 0))
                {
                    // Reached only when p91 is at least P_112, so only the second pair can add a
                    // shortfall.
                    P115Tmp = (p113 ?? 0) - (p92 ?? 0);
                }

                if (P115Tmp < 0) P115Tmp = 0;

                p115_ = P115Tmp;

                // P_115 is always marked specified, even when clamped to 0.
                detail.P_115 = p115_.Value;
                detail.P_115Specified = true;

                //OBLICZANIE P_118
                decimal? p118_;
                if (p104 != null || p105 != null)
                {
                    // P_118 is the smaller of p104 + p105 and P_114. Example: 80 + 40 against
                    // P_114 = 100 gives 100.
                    p118_ = ((p104 ?? 0) + (p105 ?? 0)) > p114_ ? p114_ : (p104 ?? 0) + (p105 ?? 0);
                    detail.P_118 = p118_.Value;
                    detail.P_118Specified = true;
                }
                else
                {
                    p118_ = null;
                    detail.P_118Specified = false;
                }

                //OBLICZANIE P_119
                decimal p119_ = p114_ - (p118_ ?? 0);
                // P_119 is P_114 minus P_118, counting an unspecified P_118 as zero.
                detail.P_119 = p119_;

                //OBLICZANIE P_130
                decimal p130_;
                if (p119_ > 0)
                {
                    // The p114 to p122 locals here are values read from P_120 to P_128, not the
                    // computed p114_. The result is the positive excess, or 0. Example: P_119 =
                    // 500, p117 = 20, p119 = 0, deductions 100 gives 420.
                    if (((p119_ + (p117 ?? 0) + (p119 ?? 0)) - ((p114 ?? 0) + (p115 ?? 0) + (p121 ?? 0) + (p122 ?? 0))) > 0)
                    {
                        p130_ = ((p119_ + (p117 ?? 0) + (p119 ?? 0)) - ((p114 ?? 0) + (p115 ?? 0) + (p121 ?? 0) + (p122 ?? 0)));
                    }
                    else
                    {
                        p130_ = 0;
                    }
                }
                else
                {
                    // p115_ always has a value at this point, so the comparison only checks that
                    // it is positive.
                    if (p119_ == 0 && p115_ > 0)
                    {
                        // p118 and p120 are read values (P_124, P_126); a negative balance is
                        // clamped to 0.
                        if (((p118 ?? 0) + (p120 ?? 0)) - ((p115_ ?? 0) + (p116 ?? 0) + (p123 ?? 0)) < 0)
                        {
                            p130_ = 0;
                        }
                        else
                        {
                            p130_ = (p118 ?? 0) + (p120 ?? 0) - ((p115_ ?? 0) + (p116 ?? 0) + (p123 ?? 0));
                        }
                    }
                    else
                    {
                        p130_ = 0;
                    }
                }

                // P_130 is written without a Specified flag.
                detail.P_130 = p130_;


                //OBLICZANIE P_131
                decimal? p131_;

                // A negative balance is stored as a specified 0, a balance of exactly zero leaves
                // P_131 unspecified, and a positive balance is stored as is.
                if ((((p115_ ?? 0) + (p116 ?? 0) + (p123 ?? 0)) - ((p118 ?? 0) + (p120 ?? 0)) < 0))
                {
                    decimal zero = 0;
                    p131_ = zero;
                }
                else if (p115_ == null && p116 == null && p123 == null)
                {
                    p131_ = null;
                }
                else if (((p115_ ?? 0) + (p116 ?? 0) + (p123 ?? 0)) - ((p118 ?? 0) + (p120 ?? 0)) == 0)
                {
                    p131_ = null;
                }
                else
                {
                    p131_ = ((p115_ ?? 0) + (p116 ?? 0) + (p123 ?? 0)) - ((p118 ?? 0) + (p120 ?? 0));
                }

                detail.P_131 = p131_ ?? 0;
                detail.P_131Specified = p131_ != null;

                //OBLICZANIE P_136
                decimal P132 = (p132 ?? 0);
                decimal P133 = (p133 ?? 0);
                decimal P134 = (p134 ?? 0);
                // P_136 adds the three read amounts, counting absent ones as zero, and is always
                // specified.
                var p136_ = P132 + P133 + P134;
                detail.P_136 = p136_;
                detail.P_136Specified = true;

                //OBLICZANIE P_137
                int p137_;
                if (p119_ > 0)
                {
                    // Rounds to a whole number with halves going away from zero, so 10.5 becomes
                    // 11. Convert.ToInt32 throws OverflowException outside the int range.
                    p137_ = Convert.ToInt32(Math.Round(p130_ + p136_, MidpointRounding.AwayFromZero));
                }
                else
                {
                    // With no P_119 left, P_137 is whatever part of P_136 exceeds P_131.
                    if (p119_ == 0 && (p131_ ?? 0) < p136_)
                    {
                        if ((p136_ - (p131_ ?? 0)) < 0)
                        {
                            p137_ = 0;
                        }
                        else
                        {
                            p137_ = Convert.ToInt32(Math.Round(p136_ - (p131_ ?? 0), MidpointRounding.AwayFromZero));
                        }
                    }
                    else
                    {
                        p137_ = 0;
                    }
                }

                // P_137 is clamped at zero before being stored as text.
                if (p137_ < 0) p137_ = 0;

                detail.P_137 = p137_.ToString();

                // P_139 is capped at P_137. Example: P_137 = 1000 with P_139 = 1200 rewrites P_139
                // as "1000".
                if ((p107 ?? 0) > p137_)
                {
                    p107 = p137_;
                    detail.P_139 = ((int)p107).ToString();
                }

                // A negative P_139 is cleared entirely rather than zeroed.
                if ((p107 ?? 0) < 0)
                {
                    p107 = null;
                    detail.P_139 = null;
                }

                // P_138 takes the rest of P_137. Example: 1000 - 300 gives "700"; a result of 0 or
                // less clears P_138, so the value parsed from it earlier is always replaced.
                int p106_ = p137_ - (p107 ?? 0);
                if (p106_ > 0)
                {
                    p106 = p106_;
                }
                else
                {
                    p106 = null;
                }

                detail.P_138 = p106?.ToString();


                //OBLICZANIE P_140
                decimal invariant = (p131_ ?? 0) - p136_;
                decimal? result;
                // P_140 stays unspecified whenever P_137 is positive; otherwise it is P_131 -
                // P_136 when positive, and a specified 0 when not.
                if (p137_ > 0)
                {
                    result = null;
                }
                else if (invariant > 0)
                {
                    result = (p131_ ?? 0) - p136_;
                }
                else
                {
                    result = 0;
                }

                detail.P_140 = result ?? 0;
                detail.P_140Specified = result != null;

                //OBLICZANIE P_141_1
                if (p106 != null)
                {
                    // Each flag is set to 1 only when its matching whole-number field remains
                    // after the split.
                    detail.P_141_1 = 1;
                    detail.P_141_1Specified = true;
                }
                else
                {
                    detail.P_141_1Specified = false;
                }

                //OBLICZANIE P_141_2
                if (p107 != null)
                {
                    detail.P_141_2 = 1;
                    detail.P_141_2Specified = true;
                }
                else
                {
                    detail.P_141_2Specified = false;
                }

                //OBLICZANIE P_142
                decimal? P142;
                if (p106 == null)
                {
                    P142 = null;
                }
                else
                {
                    // 19% of P_138. An int times 0.19m has at most two decimals, so rounding
                    // leaves it unchanged; 700 gives 133.00.
                    P142 = Math.Round((int)p106 * 0.19m, 2, MidpointRounding.AwayFromZero);
                }

                detail.P_142 = P142 ?? 0;
                detail.P_142Specified = P142 != null;

                //OBLICZANIE P_143
                decimal? P143;
                if (p107 == null)
                {
                    P143 = null;
                }
                else
                {
                    // 9% of P_139. Example: 300 gives 27.00.
                    P143 = Math.Round((int)p107 * 0.09m, 2, MidpointRounding.AwayFromZero);
                }

                detail.P_143 = P143 ?? 0;
                detail.P_143Specified = P143 != null;


                //OBLICZANIE P_144
                decimal P144;
                decimal p142_field = (P142 ?? 0);
                decimal p143_field = (P143 ?? 0);

                {
                    // P_144 sums both amounts, counting unspecified ones as zero, so it is 0 when
                    // neither P_138 nor P_139 remains.
                    P144 = p142_field + p143_field;
                }
                

                // P_144 is written without changing any Specified flag.
                detail.P_144 = P144;

            }
        }

    }
}
