/*
 * Recomputes the derived totals and limits in the CIT8_O attachment of a declaration from the
 * amounts already entered in that attachment and from main-form fields P_90 and P_91, writing each
 * result and its Specified flag back into the same object. Every entered field is first read into
 * a nullable local, with null meaning its Specified flag is off, so that "not entered" can be told
 * apart from zero. The calculation then runs in a fixed order. Column sums P_74 and P_75 come
 * first, then the clamped totals P_96, P_117 and P_138. Those feed the caps on P_143 and P_144,
 * the capped values feed P_147 and P_148, those feed P_154 and P_155, and the chain ends with
 * P_156, P_157, P_162 and P_163.
 */
using System;

namespace eDeklaracje.TaxDeclarationForms.Cit8_28 {
    internal partial class DeclarationConstructor {
        /// <summary>
        /// Mutates the attachment in place and returns nothing; calling it again on the same
        /// declaration reuses the values it stored the first time, which is why P_156 is checked
        /// against its own earlier result further down.
        /// </summary>
        private void SumUpFieldsCIT8OFromP1toP175(Deklaracja declaration) {
            // Without an attachment collection, or without a CIT8_O attachment in it, the method
            // leaves the declaration untouched.
            Zalacznik_CIT8_O attachment = declaration.Zalaczniki != null ? declaration.Zalaczniki.Zalacznik_CIT8_O : null;
            if (attachment != null) {
                Zalacznik_CIT8_OPozycjeSzczegolowe position_ = attachment.PozycjeSzczegolowe;
                if (position_ != null) {
                    // Each read turns an unflagged field into null rather than its stored value,
                    // so a field whose Specified flag is false never contributes to a sum, even if
                    // its value property holds a nonzero number.
                    decimal? p7 = position_.P_7Specified ? position_.P_7 : new decimal?();
                    decimal? p8 = position_.P_8Specified ? position_.P_8 : new decimal?();
                    decimal? p9 = position_.P_9Specified ? position_.P_9 : new decimal?();
                    decimal? p10 = position_.P_10Specified ? position_.P_10 : new decimal?();
                    decimal? p11 = position_.P_11Specified ? position_.P_11 : new decimal?();
                    decimal? p12 = position_.P_12Specified ? position_.P_12 : new decimal?();
                    decimal? p13 = position_.P_13Specified ? position_.P_13 : new decimal?();
                    decimal? p14 = position_.P_14Specified ? position_.P_14 : new decimal?();
                    decimal? p15 = position_.P_15Specified ? position_.P_15 : new decimal?();
                    decimal? p16 = position_.P_16Specified ? position_.P_16 : new decimal?();
                    decimal? p17 = position_.P_17Specified ? position_.P_17 : new decimal?();
                    decimal? p18 = position_.P_18Specified ? position_.P_18 : new decimal?();
                    decimal? p19 = position_.P_19Specified ? position_.P_19 : new decimal?();
                    decimal? p20 = position_.P_20Specified ? position_.P_20 : new decimal?();
                    decimal? p21 = position_.P_21Specified ? position_.P_21 : new decimal?();
                    decimal? p22 = position_.P_22Specified ? position_.P_22 : new decimal?();
                    decimal? p23 = position_.P_23Specified ? position_.P_23 : new decimal?();
                    decimal? p24 = position_.P_24Specified ? position_.P_24 : new decimal?();
                    decimal? p25 = position_.P_25Specified ? position_.P_25 : new decimal?();
                    decimal? p26 = position_.P_26Specified ? position_.P_26 : new decimal?();
                    decimal? p27 = position_.P_27Specified ? position_.P_27 : new decimal?();
                    decimal? p28 = position_.P_28Specified ? position_.P_28 : new decimal?();
                    decimal? p29 = position_.P_29Specified ? position_.P_29 : new decimal?();
                    decimal? p30 = position_.P_30Specified ? position_.P_30 : new decimal?();
                    decimal? p31 = position_.P_31Specified ? position_.P_31 : new decimal?();
                    decimal? p32 = position_.P_32Specified ? position_.P_32 : new decimal?();
                    decimal? p33 = position_.P_33Specified ? position_.P_33 : new decimal?();
                    decimal? p34 = position_.P_34Specified ? position_.P_34 : new decimal?();
                    decimal? p35 = position_.P_35Specified ? position_.P_35 : new decimal?();
                    decimal? p36 = position_.P_36Specified ? position_.P_36 : new decimal?();
                    decimal? p37 = position_.P_37Specified ? position_.P_37 : new decimal?();
                    decimal? p38 = position_.P_38Specified ? position_.P_38 : new decimal?();
                    decimal? p39 = position_.P_39Specified ? position_.P_39 : new decimal?();
                    decimal? p40 = position_.P_40Specified ? position_.P_40 : new decimal?();
                    decimal? p41 = position_.P_41Specified ? position_.P_41 : new decimal?();
                    decimal? p42 = position_.P_42Specified ? position_.P_42 : new decimal?();
                    decimal? p43 = position_.P_43Specified ? position_.P_43 : new decimal?();
                    decimal? p44 = position_.P_44Specified ? position_.P_44 : new decimal?();
                    decimal? p45 = position_.P_45Specified ? position_.P_45 : new decimal?();
                    decimal? p46 = position_.P_46Specified ? position_.P_46 : new decimal?();
                    decimal? p47 = position_.P_47Specified ? position_.P_47 : new decimal?();
                    decimal? p48 = position_.P_48Specified ? position_.P_48 : new decimal?();
                    decimal? p49 = position_.P_49Specified ? position_.P_49 : new decimal?();
                    decimal? p50 = position_.P_50Specified ? position_.P_50 : new decimal?();
                    decimal? p51 = position_.P_51Specified ? position_.P_51 : new decimal?();
                    decimal? p52 = position_.P_52Specified ? position_.P_52 : new decimal?();
                    decimal? p53 = position_.P_53Specified ? position_.P_53 : new decimal?();
                    decimal? p54 = position_.P_54Specified ? position_.P_54 : new decimal?();
                    decimal? p55 = position_.P_55Specified ? position_.P_55 : new decimal?();
                    decimal? p56 = position_.P_56Specified ? position_.P_56 : new decimal?();
                    decimal? p57 = position_.P_57Specified ? position_.P_57 : new decimal?();
                    decimal? p58 = position_.P_58Specified ? position_.P_58 : new decimal?();
                    decimal? p59 = position_.P_59Specified ? position_.P_59 : new decimal?();
                    decimal? p60 = position_.P_60Specified ? position_.P_60 : new decimal?();
                    decimal? p61 = position_.P_61Specified ? position_.P_61 : new decimal?();
                    decimal? p62 = position_.P_62Specified ? position_.P_62 : new decimal?();
                    decimal? p63 = position_.P_63Specified ? position_.P_63 : new decimal?();
                    decimal? p64 = position_.P_64Specified ? position_.P_64 : new decimal?();
                    decimal? p65 = position_.P_65Specified ? position_.P_65 : new decimal?();
                    decimal? p66 = position_.P_66Specified ? position_.P_66 : new decimal?();
                    decimal? p67 = position_.P_67Specified ? position_.P_67 : new decimal?();
                    decimal? p68 = position_.P_68Specified ? position_.P_68 : new decimal?();
                    decimal? p69 = position_.P_69Specified ? position_.P_69 : new decimal?();
                    decimal? p70 = position_.P_70Specified ? position_.P_70 : new decimal?();
                    // P_72 and P_73 are read here because they join the odd (P_7 to P_69) and even
                    // (P_8 to P_70) groups summed into P_74 and P_75 below.
                    decimal? p72 = position_.P_72Specified ? position_.P_72 : new decimal?();
                    decimal? p73 = position_.P_73Specified ? position_.P_73 : new decimal?();
                    // From here on only the fields the later formulas use are read, which is why
                    // the numbering skips.
                    decimal? p79 = position_.P_79Specified ? position_.P_79 : new decimal?();
                    decimal? p83 = position_.P_83Specified ? position_.P_83 : new decimal?();
                    decimal? p87 = position_.P_87Specified ? position_.P_87 : new decimal?();
                    decimal? p91 = position_.P_91Specified ? position_.P_91 : new decimal?();
                    decimal? p95 = position_.P_95Specified ? position_.P_95 : new decimal?();
                    decimal? p100 = position_.P_100Specified ? position_.P_100 : new decimal?();
                    decimal? p104 = position_.P_104Specified ? position_.P_104 : new decimal?();
                    decimal? p108 = position_.P_108Specified ? position_.P_108 : new decimal?();
                    decimal? p112 = position_.P_112Specified ? position_.P_112 : new decimal?();
                    decimal? p116 = position_.P_116Specified ? position_.P_116 : new decimal?();
                    decimal? p121 = position_.P_121Specified ? position_.P_121 : new decimal?();
                    decimal? p125 = position_.P_125Specified ? position_.P_125 : new decimal?();
                    decimal? p129 = position_.P_129Specified ? position_.P_129 : new decimal?();
                    decimal? p133 = position_.P_133Specified ? position_.P_133 : new decimal?();
                    decimal? p137 = position_.P_137Specified ? position_.P_137 : new decimal?();
                    decimal? p139 = position_.P_139Specified ? position_.P_139 : new decimal?();
                    decimal? p140 = position_.P_140Specified ? position_.P_140 : new decimal?();
                    decimal? p141 = position_.P_141Specified ? position_.P_141 : new decimal?();
                    decimal? p142 = position_.P_142Specified ? position_.P_142 : new decimal?();
                    decimal? p143 = position_.P_143Specified ? position_.P_143 : new decimal?();
                    decimal? p144 = position_.P_144Specified ? position_.P_144 : new decimal?();
                    decimal? p145 = position_.P_145Specified ? position_.P_145 : new decimal?();
                    decimal? p146 = position_.P_146Specified ? position_.P_146 : new decimal?();
                    decimal? p149 = position_.P_149Specified ? position_.P_149 : new decimal?();
                    decimal? p150 = position_.P_150Specified ? position_.P_150 : new decimal?();
                    decimal? p152 = position_.P_152Specified ? position_.P_152 : new decimal?();
                    decimal? p153 = position_.P_153Specified ? position_.P_153 : new decimal?();
                    decimal? p158 = position_.P_158Specified ? position_.P_158 : new decimal?();
                    decimal? p159 = position_.P_159Specified ? position_.P_159 : new decimal?();
                    decimal? p160 = position_.P_160Specified ? position_.P_160 : new decimal?();
                    decimal? p161 = position_.P_161Specified ? position_.P_161 : new decimal?();
                    // The two main-form amounts are the bases against which the P_143 and P_144
                    // caps are measured; a missing one counts as 0 in those formulas.
                    decimal? mainP90 = declaration.PozycjeSzczegolowe.P_90Specified ? declaration.PozycjeSzczegolowe.P_90 : new decimal?();
                    decimal? mainP91 = declaration.PozycjeSzczegolowe.P_91Specified ? declaration.PozycjeSzczegolowe.P_91 : new decimal?();

                    decimal? p74;
                    // P_74 is cleared, not set to 0, only when none of its 33 inputs were entered;
                    // if at least one was entered, the absent ones count as 0.
                    if (!p7.HasValue && !p9.HasValue && !p11.HasValue && !p13.HasValue && !p15.HasValue && !p17.HasValue && !p19.HasValue && !p21.HasValue && !p23.HasValue && !p25.HasValue && !p27.HasValue && !p29.HasValue && !p31.HasValue && !p33.HasValue && !p35.HasValue && !p37.HasValue && !p39.HasValue && !p41.HasValue && !p43.HasValue && !p45.HasValue && !p47.HasValue && !p49.HasValue && !p51.HasValue && !p53.HasValue && !p55.HasValue && !p57.HasValue && !p59.HasValue && !p61.HasValue && !p63.HasValue && !p65.HasValue && !p67.HasValue && !p69.HasValue && !p72.HasValue) {
                        p74 = new decimal?();
                        position_.P_74Specified = false;
                    } else {
                        // For example, P_7 = 100 and P_9 = 50 with nothing else entered gives P_74
                        // = 150.
                        p74 = p7.GetValueOrDefault() + p9.GetValueOrDefault() + p11.GetValueOrDefault() + p13.GetValueOrDefault() + p15.GetValueOrDefault() + p17.GetValueOrDefault() + p19.GetValueOrDefault() + p21.GetValueOrDefault() + p23.GetValueOrDefault() + p25.GetValueOrDefault() + p27.GetValueOrDefault() + p29.GetValueOrDefault() + p31.GetValueOrDefault() + p33.GetValueOrDefault() + p35.GetValueOrDefault() + p37.GetValueOrDefault() + p39.GetValueOrDefault() + p41.GetValueOrDefault() + p43.GetValueOrDefault() + p45.GetValueOrDefault() + p47.GetValueOrDefault() + p49.GetValueOrDefault() + p51.GetValueOrDefault() + p53.GetValueOrDefault() + p55.GetValueOrDefault() + p57.GetValueOrDefault() + p59.GetValueOrDefault() + p61.GetValueOrDefault() + p63.GetValueOrDefault() + p65.GetValueOrDefault() + p67.GetValueOrDefault() + p69.GetValueOrDefault() + p72.GetValueOrDefault();
                        position_.P_74Specified = true;
                        position_.P_74 = p74.Value;
                    }

                    decimal? p75;
                    // Same rule as P_74, over the even fields P_8 to P_70 plus P_73, giving P_75.
                    if (!p8.HasValue && !p10.HasValue && !p12.HasValue && !p14.HasValue && !p16.HasValue && !p18.HasValue && !p20.HasValue && !p22.HasValue && !p24.HasValue && !p26.HasValue && !p28.HasValue && !p30.HasValue && !p32.HasValue && !p34.HasValue && !p36.HasValue && !p38.HasValue && !p40.HasValue && !p42.HasValue && !p44.HasValue && !p46.HasValue && !p48.HasValue && !p50.HasValue && !p52.HasValue && !p54.HasValue && !p56.HasValue && !p58.HasValue && !p60.HasValue && !p62.HasValue && !p64.HasValue && !p66.HasValue && !p68.HasValue && !p70.HasValue && !p73.HasValue) {
                        p75 = new decimal?();
                        position_.P_75Specified = false;
                    } else {
                        p75 = p8.GetValueOrDefault() + p10.GetValueOrDefault() + p12.GetValueOrDefault() + p14.GetValueOrDefault() + p16.GetValueOrDefault() + p18.GetValueOrDefault() + p20.GetValueOrDefault() + p22.GetValueOrDefault() + p24.GetValueOrDefault() + p26.GetValueOrDefault() + p28.GetValueOrDefault() + p30.GetValueOrDefault() + p32.GetValueOrDefault() + p34.GetValueOrDefault() + p36.GetValueOrDefault() + p38.GetValueOrDefault() + p40.GetValueOrDefault() + p42.GetValueOrDefault() + p44.GetValueOrDefault() + p46.GetValueOrDefault() + p48.GetValueOrDefault() + p50.GetValueOrDefault() + p52.GetValueOrDefault() + p54.GetValueOrDefault() + p56.GetValueOrDefault() + p58.GetValueOrDefault() + p60.GetValueOrDefault() + p62.GetValueOrDefault() + p64.GetValueOrDefault() + p66.GetValueOrDefault() + p68.GetValueOrDefault() + p70.GetValueOrDefault() + p73.GetValueOrDefault();
                        position_.P_75Specified = true;
                        position_.P_75 = p75.Value;
                    }

                    // P_156 as stored by an earlier run of this method, read before the totals
                    // below are overwritten.
                    bool prevP156Computed = position_.P_96Specified
                        && position_.P_156 == position_.P_96 + position_.P_117 + position_.P_154;

                    // Negative sums are floored at 0 before rounding; for example, inputs summing
                    // to -20 give P_96 = 0, and 1234.5 gives 1235 after the next line.
                    decimal p96 = Math.Max(new decimal(0), p79.GetValueOrDefault() + p83.GetValueOrDefault() + p87.GetValueOrDefault() + p91.GetValueOrDefault() + p95.GetValueOrDefault());
                    // AwayFromZero rounds a .5 up to the next whole number, rather than to the
                    // nearest even number as the default banker's rounding would. Because the
                    // value is already non-negative, this always rounds up at the midpoint.
                    p96 = Math.Round(p96, 0, MidpointRounding.AwayFromZero);
                    position_.P_96 = p96;
                    position_.P_96Specified = true;

                    // Same floor-then-round pattern as P_96, over P_100 to P_116 in steps of four;
                    // P_117 is always flagged as specified, even when it comes out as 0.
                    decimal p117 = Math.Max(new decimal(0), p100.GetValueOrDefault() + p104.GetValueOrDefault() + p108.GetValueOrDefault() + p112.GetValueOrDefault() + p116.GetValueOrDefault());
                    p117 = Math.Round(p117, 0, MidpointRounding.AwayFromZero);
                    position_.P_117 = p117;
                    position_.P_117Specified = true;

                    // Same pattern over P_121 to P_137. P_138 later takes the place of P_117 in
                    // the second cap and in P_157.
                    decimal p138 = Math.Max(new decimal(0), p121.GetValueOrDefault() + p125.GetValueOrDefault() + p129.GetValueOrDefault() + p133.GetValueOrDefault() + p137.GetValueOrDefault());
                    p138 = Math.Round(p138, 0, MidpointRounding.AwayFromZero);
                    position_.P_138 = p138;
                    position_.P_138Specified = true;

                    // The first cap has two bounds. One is 10% of P_90 minus P_74; it is not
                    // rounded, so 1005 gives 100.5. The other is what remains of P_90 after P_74,
                    // P_96 and P_117. Both bounds are then reduced by the amounts already in P_139
                    // and P_141.
                    decimal firstPercentLimit = (mainP90.GetValueOrDefault() - p74.GetValueOrDefault()) * 0.1m;
                    decimal firstRemaining = mainP90.GetValueOrDefault() - p74.GetValueOrDefault() - p96 - p117;
                    decimal firstLimitByPercent = firstPercentLimit - p139.GetValueOrDefault() - p141.GetValueOrDefault();
                    decimal firstLimitByRemaining = firstRemaining - p139.GetValueOrDefault() - p141.GetValueOrDefault();
                    // For example, with P_90 = 1000, P_74 = 200, P_96 = 700, P_117 = 50, P_139 =
                    // 10 and P_141 = 5, the percent bound is 65 and the remaining bound is 35.
                    // Since 65 > 35 and 35 >= 0, a P_143 above 35 is cut to 35. A P_143 at or
                    // below the bound is left as entered.
                    if (firstLimitByPercent > firstLimitByRemaining && firstLimitByRemaining >= new decimal(0)) {
                        if (p143.GetValueOrDefault() > firstLimitByRemaining) {
                            p143 = firstLimitByRemaining;
                            position_.P_143 = p143.Value;
                            position_.P_143Specified = true;
                        }
                    } else if (firstLimitByRemaining < new decimal(0)) {
                        p143 = new decimal?();
                        position_.P_143Specified = false;
                    } else if (p143.GetValueOrDefault() > firstLimitByPercent) {
                        p143 = firstLimitByPercent;
                        position_.P_143 = p143.Value;
                        position_.P_143Specified = true;
                    }

                    // The percent bound itself can be negative, for example when P_139 + P_141
                    // exceeds 10% of the base, and a negative entry can also pass the checks
                    // above. Either way a negative P_143 is cleared here so it cannot reduce
                    // P_147.
                    if (p143.GetValueOrDefault() < new decimal(0)) {
                        p143 = new decimal?();
                        position_.P_143Specified = false;
                    }

                    // Mirror of the P_143 cap, using P_91, P_75, P_138, P_140 and P_142. The P_96
                    // total is subtracted on both sides, not P_117 or P_138 twice.
                    decimal secondPercentLimit = (mainP91.GetValueOrDefault() - p75.GetValueOrDefault()) * 0.1m;
                    decimal secondRemaining = mainP91.GetValueOrDefault() - p75.GetValueOrDefault() - p96 - p138;
                    decimal secondLimitByPercent = secondPercentLimit - p140.GetValueOrDefault() - p142.GetValueOrDefault();
                    decimal secondLimitByRemaining = secondRemaining - p140.GetValueOrDefault() - p142.GetValueOrDefault();
                    // Same three-way choice as for P_143: cut to the remaining amount when it is
                    // the tighter bound, clear when nothing remains, otherwise cut to the percent
                    // bound.
                    if (secondLimitByPercent > secondLimitByRemaining && secondLimitByRemaining >= new decimal(0)) {
                        if (p144.GetValueOrDefault() > secondLimitByRemaining) {
                            p144 = secondLimitByRemaining;
                            position_.P_144 = p144.Value;
                            position_.P_144Specified = true;
                        }
                    } else if (secondLimitByRemaining < new decimal(0)) {
                        p144 = new decimal?();
                        position_.P_144Specified = false;
                    } else if (p144.GetValueOrDefault() > secondLimitByPercent) {
                        p144 = secondLimitByPercent;
                        position_.P_144 = p144.Value;
                        position_.P_144Specified = true;
                    }

                    // As with P_143, a negative result of the capping or of the entry is cleared
                    // instead of being carried into P_148.
                    if (p144.GetValueOrDefault() < new decimal(0)) {
                        p144 = new decimal?();
                        position_.P_144Specified = false;
                    }

                    decimal? p147;
                    // Must run after the caps, so that P_147 uses the possibly reduced or cleared
                    // P_143. It stays unspecified only when all four of its inputs are absent.
                    if (!p139.HasValue && !p141.HasValue && !p143.HasValue && !p145.HasValue) {
                        p147 = new decimal?();
                        position_.P_147Specified = false;
                    } else {
                        // For example, P_139 = 10, P_141 = 5, a capped P_143 = 35 and an absent
                        // P_145 give P_147 = 50.
                        p147 = p139.GetValueOrDefault() + p141.GetValueOrDefault() + p143.GetValueOrDefault() + p145.GetValueOrDefault();
                        position_.P_147Specified = true;
                        position_.P_147 = p147.Value;
                    }

                    decimal? p148;
                    // Mirror of P_147 for the second group, using the capped P_144.
                    if (!p140.HasValue && !p142.HasValue && !p144.HasValue && !p146.HasValue) {
                        p148 = new decimal?();
                        position_.P_148Specified = false;
                    } else {
                        p148 = p140.GetValueOrDefault() + p142.GetValueOrDefault() + p144.GetValueOrDefault() + p146.GetValueOrDefault();
                        position_.P_148Specified = true;
                        position_.P_148 = p148.Value;
                    }

                    // An unspecified P_147 counts as 0 here, and a negative total is floored at 0
                    // before it is stored.
                    decimal p154 = p147.GetValueOrDefault() + p149.GetValueOrDefault() + p152.GetValueOrDefault();
                    if (p154 < new decimal(0))
                        p154 = new decimal(0);

                    position_.P_154 = p154;

                    // Same as P_154 for the second group, built from P_148, P_150 and P_153.
                    decimal p155 = p148.GetValueOrDefault() + p150.GetValueOrDefault() + p153.GetValueOrDefault();
                    if (p155 < new decimal(0))
                        p155 = new decimal(0);

                    position_.P_155 = p155;

                    // Read before P_156 and P_157 are written below, so this sees the amounts
                    // already on the form. A nonzero value in either field marks them as
                    // previously entered, unless P_156 still equals the total this method stored
                    // on an earlier run.
                    bool hasEnteredAmounts = (position_.P_156 != new decimal(0) || position_.P_157 != new decimal(0)) && !prevP156Computed;
                    // For example, P_96 = 300, P_117 = 100 and P_154 = 50 give a calculated P_156
                    // of 450.
                    decimal calculatedP156 = p96 + p117 + p154;
                    decimal p156;
                    // A differing amount already on the form is kept only when it counts as
                    // entered. Otherwise the calculated total replaces it, so repeated runs keep
                    // refreshing a value this method produced itself.
                    if (hasEnteredAmounts && calculatedP156 != position_.P_156) {
                        p156 = position_.P_156;
                    } else {
                        p156 = calculatedP156;
                        position_.P_156 = p156;
                    }

                    // For example, P_96 = 300, P_138 = 40 and P_155 = 20 start P_157 at 360.
                    decimal p157 = p96 + p138 + p155;
                    // Whatever part of P_156 is not made up of P_117 and P_154 is taken off P_157.
                    // With the calculated P_156 = 450, P_117 = 100 and P_154 = 50, the excess is
                    // 300 and P_157 drops from 360 to 60. A kept entered P_156 of 400 gives an
                    // excess of 250 and a P_157 of 110.
                    decimal excess = p156 - p117 - p154;
                    if (excess > new decimal(0))
                        p157 -= excess;

                    // Large excesses could push P_157 below zero, so it is floored at 0 before
                    // being written back.
                    p157 = Math.Max(new decimal(0), p157);
                    position_.P_157 = p157;

                    // Both closing totals are floored at 0, with absent inputs counting as 0;
                    // P_162 adds P_158 and P_160.
                    position_.P_162 = Math.Max(new decimal(0), p158.GetValueOrDefault() + p160.GetValueOrDefault());
                    // P_163 adds P_159 and P_161 under the same zero floor.
                    position_.P_163 = Math.Max(new decimal(0), p159.GetValueOrDefault() + p161.GetValueOrDefault());
                }
            }
        }
    }
}
