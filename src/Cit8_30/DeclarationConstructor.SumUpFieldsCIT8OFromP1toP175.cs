/*
 * Recomputes the derived totals of the CIT-8(O) attachment inside a Deklaracja in place, and does
 * nothing when the attachment or its detail positions are absent. Each entered position is read as
 * a nullable decimal, which is null when its Specified flag is false. These values are then summed
 * into P_74, P_75, P_96, P_117, P_138, P_147, P_148, P_154, P_155, P_156, P_157, P_162 and P_163.
 * Entered P_143 and P_144 are first capped by limits derived from P_94 and P_95 of the main
 * declaration, so they are settled before P_147 and P_148 are summed. P_156 is kept as entered
 * only when it differs from the computed total and was not written by an earlier run, which
 * depends on reading the old totals before they are overwritten.
 */
using System;

namespace eDeklaracje.TaxDeclarationForms.Cit8_30
{
    partial class DeclarationConstructor
    {
        #region Przeliczenia wartości pól formularza

        #region CIT-8(O)

        //Przeliczenie wartości pól P_74-143, P_147-148, P_154-157, P_162-163 załącznika CIT-8(O)
        private void SumUpFieldsCIT8OFromP1toP175(Deklaracja declaration)
        {
            // A declaration without attachments, or without the CIT-8(O) attachment, leaves the
            // method with nothing to change.
            Zalacznik_CIT8_O cit8o = declaration.Zalaczniki == null ? null : declaration.Zalaczniki.Zalacznik_CIT8_O;
            if (cit8o != null)
            {
                //załącznik - pozycje szczegółowe
                Zalacznik_CIT8_OPozycjeSzczegolowe cit8op = cit8o.PozycjeSzczegolowe;
                // Without the detail positions nothing is read or written; from here on every
                // write goes to cit8op.
                if (cit8op != null)
                {
                    // Each field is taken as null when its Specified flag is false, so a position
                    // never entered stays apart from an entered zero; the conditional sums below
                    // set their result only when at least one input is non-null.
                    decimal? p7 = cit8op.P_7Specified ? (decimal?)cit8op.P_7 : null;
                    decimal? p8 = cit8op.P_8Specified ? (decimal?)cit8op.P_8 : null;
                    decimal? p9 = cit8op.P_9Specified ? (decimal?)cit8op.P_9 : null;
                    decimal? p10 = cit8op.P_10Specified ? (decimal?)cit8op.P_10 : null;
                    decimal? p11 = cit8op.P_11Specified ? (decimal?)cit8op.P_11 : null;
                    decimal? p12 = cit8op.P_12Specified ? (decimal?)cit8op.P_12 : null;
                    decimal? p13 = cit8op.P_13Specified ? (decimal?)cit8op.P_13 : null;
                    decimal? p14 = cit8op.P_14Specified ? (decimal?)cit8op.P_14 : null;
                    decimal? p15 = cit8op.P_15Specified ? (decimal?)cit8op.P_15 : null;
                    decimal? p16 = cit8op.P_16Specified ? (decimal?)cit8op.P_16 : null;
                    decimal? p17 = cit8op.P_17Specified ? (decimal?)cit8op.P_17 : null;
                    decimal? p18 = cit8op.P_18Specified ? (decimal?)cit8op.P_18 : null;
                    decimal? p19 = cit8op.P_19Specified ? (decimal?)cit8op.P_19 : null;
                    decimal? p20 = cit8op.P_20Specified ? (decimal?)cit8op.P_20 : null;
                    decimal? p21 = cit8op.P_21Specified ? (decimal?)cit8op.P_21 : null;
                    decimal? p22 = cit8op.P_22Specified ? (decimal?)cit8op.P_22 : null;
                    decimal? p23 = cit8op.P_23Specified ? (decimal?)cit8op.P_23 : null;
                    decimal? p24 = cit8op.P_24Specified ? (decimal?)cit8op.P_24 : null;
                    decimal? p25 = cit8op.P_25Specified ? (decimal?)cit8op.P_25 : null;
                    decimal? p26 = cit8op.P_26Specified ? (decimal?)cit8op.P_26 : null;
                    decimal? p27 = cit8op.P_27Specified ? (decimal?)cit8op.P_27 : null;
                    decimal? p28 = cit8op.P_28Specified ? (decimal?)cit8op.P_28 : null;
                    decimal? p29 = cit8op.P_29Specified ? (decimal?)cit8op.P_29 : null;
                    decimal? p30 = cit8op.P_30Specified ? (decimal?)cit8op.P_30 : null;
                    decimal? p31 = cit8op.P_31Specified ? (decimal?)cit8op.P_31 : null;
                    decimal? p32 = cit8op.P_32Specified ? (decimal?)cit8op.P_32 : null;
                    decimal? p33 = cit8op.P_33Specified ? (decimal?)cit8op.P_33 : null;
                    decimal? p34 = cit8op.P_34Specified ? (decimal?)cit8op.P_34 : null;
                    decimal? p35 = cit8op.P_35Specified ? (decimal?)cit8op.P_35 : null;
                    decimal? p36 = cit8op.P_36Specified ? (decimal?)cit8op.P_36 : null;
                    decimal? p37 = cit8op.P_37Specified ? (decimal?)cit8op.P_37 : null;
                    decimal? p38 = cit8op.P_38Specified ? (decimal?)cit8op.P_38 : null;
                    decimal? p39 = cit8op.P_39Specified ? (decimal?)cit8op.P_39 : null;
                    decimal? p40 = cit8op.P_40Specified ? (decimal?)cit8op.P_40 : null;
                    decimal? p41 = cit8op.P_41Specified ? (decimal?)cit8op.P_41 : null;
                    decimal? p42 = cit8op.P_42Specified ? (decimal?)cit8op.P_42 : null;
                    decimal? p43 = cit8op.P_43Specified ? (decimal?)cit8op.P_43 : null;
                    decimal? p44 = cit8op.P_44Specified ? (decimal?)cit8op.P_44 : null;
                    decimal? p45 = cit8op.P_45Specified ? (decimal?)cit8op.P_45 : null;
                    decimal? p46 = cit8op.P_46Specified ? (decimal?)cit8op.P_46 : null;
                    decimal? p47 = cit8op.P_47Specified ? (decimal?)cit8op.P_47 : null;
                    decimal? p48 = cit8op.P_48Specified ? (decimal?)cit8op.P_48 : null;
                    decimal? p49 = cit8op.P_49Specified ? (decimal?)cit8op.P_49 : null;
                    decimal? p50 = cit8op.P_50Specified ? (decimal?)cit8op.P_50 : null;
                    decimal? p51 = cit8op.P_51Specified ? (decimal?)cit8op.P_51 : null;
                    decimal? p52 = cit8op.P_52Specified ? (decimal?)cit8op.P_52 : null;
                    decimal? p53 = cit8op.P_53Specified ? (decimal?)cit8op.P_53 : null;
                    decimal? p54 = cit8op.P_54Specified ? (decimal?)cit8op.P_54 : null;
                    decimal? p55 = cit8op.P_55Specified ? (decimal?)cit8op.P_55 : null;
                    decimal? p56 = cit8op.P_56Specified ? (decimal?)cit8op.P_56 : null;
                    decimal? p57 = cit8op.P_57Specified ? (decimal?)cit8op.P_57 : null;
                    decimal? p58 = cit8op.P_58Specified ? (decimal?)cit8op.P_58 : null;
                    decimal? p59 = cit8op.P_59Specified ? (decimal?)cit8op.P_59 : null;
                    decimal? p60 = cit8op.P_60Specified ? (decimal?)cit8op.P_60 : null;
                    decimal? p61 = cit8op.P_61Specified ? (decimal?)cit8op.P_61 : null;
                    decimal? p62 = cit8op.P_62Specified ? (decimal?)cit8op.P_62 : null;
                    decimal? p63 = cit8op.P_63Specified ? (decimal?)cit8op.P_63 : null;
                    decimal? p64 = cit8op.P_64Specified ? (decimal?)cit8op.P_64 : null;
                    decimal? p65 = cit8op.P_65Specified ? (decimal?)cit8op.P_65 : null;
                    decimal? p66 = cit8op.P_66Specified ? (decimal?)cit8op.P_66 : null;
                    decimal? p67 = cit8op.P_67Specified ? (decimal?)cit8op.P_67 : null;
                    decimal? p68 = cit8op.P_68Specified ? (decimal?)cit8op.P_68 : null;
                    decimal? p69 = cit8op.P_69Specified ? (decimal?)cit8op.P_69 : null;
                    decimal? p70 = cit8op.P_70Specified ? (decimal?)cit8op.P_70 : null;
                    // P_72 joins the odd-numbered sum into P_74 and P_73 the even-numbered sum
                    // into P_75.
                    decimal? p72 = cit8op.P_72Specified ? (decimal?)cit8op.P_72 : null;
                    decimal? p73 = cit8op.P_73Specified ? (decimal?)cit8op.P_73 : null;
                    // Only every fourth or fifth position from P_79 to P_137 is read; these are
                    // the inputs of P_96, P_117 and P_138.
                    decimal? p79 = cit8op.P_79Specified ? (decimal?)cit8op.P_79 : null;
                    decimal? p83 = cit8op.P_83Specified ? (decimal?)cit8op.P_83 : null;
                    decimal? p87 = cit8op.P_87Specified ? (decimal?)cit8op.P_87 : null;
                    decimal? p91 = cit8op.P_91Specified ? (decimal?)cit8op.P_91 : null;
                    decimal? p95 = cit8op.P_95Specified ? (decimal?)cit8op.P_95 : null;
                    decimal? p100 = cit8op.P_100Specified ? (decimal?)cit8op.P_100 : null;
                    decimal? p104 = cit8op.P_104Specified ? (decimal?)cit8op.P_104 : null;
                    decimal? p108 = cit8op.P_108Specified ? (decimal?)cit8op.P_108 : null;
                    decimal? p112 = cit8op.P_112Specified ? (decimal?)cit8op.P_112 : null;
                    decimal? p116 = cit8op.P_116Specified ? (decimal?)cit8op.P_116 : null;
                    decimal? p121 = cit8op.P_121Specified ? (decimal?)cit8op.P_121 : null;
                    decimal? p125 = cit8op.P_125Specified ? (decimal?)cit8op.P_125 : null;
                    decimal? p129 = cit8op.P_129Specified ? (decimal?)cit8op.P_129 : null;
                    decimal? p133 = cit8op.P_133Specified ? (decimal?)cit8op.P_133 : null;
                    decimal? p137 = cit8op.P_137Specified ? (decimal?)cit8op.P_137 : null;
                    // P_139 to P_146 feed P_147 and P_148, and P_143 and P_144 are also
                    // overwritten below when they exceed their limits.
                    decimal? p139 = cit8op.P_139Specified ? (decimal?)cit8op.P_139 : null;
                    decimal? p140 = cit8op.P_140Specified ? (decimal?)cit8op.P_140 : null;
                    decimal? p141 = cit8op.P_141Specified ? (decimal?)cit8op.P_141 : null;
                    decimal? p142 = cit8op.P_142Specified ? (decimal?)cit8op.P_142 : null;
                    decimal? p143 = cit8op.P_143Specified ? (decimal?)cit8op.P_143 : null;
                    decimal? p144 = cit8op.P_144Specified ? (decimal?)cit8op.P_144 : null;
                    decimal? p145 = cit8op.P_145Specified ? (decimal?)cit8op.P_145 : null;
                    decimal? p146 = cit8op.P_146Specified ? (decimal?)cit8op.P_146 : null;
                    decimal? p149 = cit8op.P_149Specified ? (decimal?)cit8op.P_149 : null;
                    decimal? p150 = cit8op.P_150Specified ? (decimal?)cit8op.P_150 : null;
                    decimal? p152 = cit8op.P_152Specified ? (decimal?)cit8op.P_152 : null;
                    decimal? p153 = cit8op.P_153Specified ? (decimal?)cit8op.P_153 : null;
                    decimal? p158 = cit8op.P_158Specified ? (decimal?)cit8op.P_158 : null;
                    decimal? p159 = cit8op.P_159Specified ? (decimal?)cit8op.P_159 : null;
                    decimal? p160 = cit8op.P_160Specified ? (decimal?)cit8op.P_160 : null;
                    decimal? p161 = cit8op.P_161Specified ? (decimal?)cit8op.P_161 : null;
                    // P_94 and P_95 come from the main declaration's detail positions, not from
                    // the attachment, and are the base of the caps on P_143 and P_144.
                    decimal? dp94 = declaration.PozycjeSzczegolowe.P_94Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_94 : null;
                    decimal? dp95 = declaration.PozycjeSzczegolowe.P_95Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_95 : null;

                    // Kept nullable so the caps below can treat a missing P_74 or P_75 as zero.
                    decimal? p74;
                    decimal? p75;
                    //Suma P_7-72
                    if (p7 == null && p9 == null && p11 == null && p13 == null && p15 == null && p17 == null && p19 == null && p21 == null && p23 == null && p25 == null
                        && p27 == null && p29 == null && p31 == null && p33 == null && p35 == null && p37 == null && p39 == null && p41 == null && p43 == null && p45 == null
                        && p47 == null && p49 == null && p51 == null && p53 == null && p55 == null && p57 == null && p59 == null && p61 == null && p63 == null && p65 == null
                        && p67 == null && p69 == null && p72 == null)
                    {
                        // When none of the 33 odd-column inputs is entered, P_74 is marked
                        // unspecified rather than written as zero.
                        p74 = null;
                        cit8op.P_74Specified = false;
                    }
                    else
                    {
                        // Missing inputs count as zero once any one is present; for example P_7 =
                        // 100 and P_9 = 50 with the rest unentered give P_74 = 150.
                        p74 = (p7 ?? 0) + (p9 ?? 0) + (p11 ?? 0) + (p13 ?? 0) + (p15 ?? 0) + (p17 ?? 0) + (p19 ?? 0) + (p21 ?? 0) + (p23 ?? 0) + (p25 ?? 0)
                                  + (p27 ?? 0) + (p29 ?? 0) + (p31 ?? 0) + (p33 ?? 0) + (p35 ?? 0) + (p37 ?? 0) + (p39 ?? 0) + (p41 ?? 0) + (p43 ?? 0) + (p45 ?? 0)
                                  + (p47 ?? 0) + (p49 ?? 0) + (p51 ?? 0) + (p53 ?? 0) + (p55 ?? 0) + (p57 ?? 0) + (p59 ?? 0) + (p61 ?? 0) + (p63 ?? 0) + (p65 ?? 0)
                                  + (p67 ?? 0) + (p69 ?? 0) + (p72 ?? 0);
                        // The local p74 keeps the sum for the P_143 limits computed further down.
                        cit8op.P_74Specified = true;
                        cit8op.P_74 = p74.Value;
                    }
                    //Suma P_8-73
                    if (p8 == null && p10 == null && p12 == null && p14 == null && p16 == null && p18 == null && p20 == null && p22 == null && p24 == null && p26 == null
                        && p28 == null && p30 == null && p32 == null && p34 == null && p36 == null && p38 == null && p40 == null && p42 == null && p44 == null && p46 == null
                        && p48 == null && p50 == null && p52 == null && p54 == null && p56 == null && p58 == null && p60 == null && p62 == null && p64 == null && p66 == null
                        && p68 == null && p70 == null && p73 == null)
                    {
                        p75 = null;
                        cit8op.P_75Specified = false;
                    }
                    else
                    {
                        // Same rule on the even column: with only P_8 = 40 entered, P_75 = 40 and
                        // P_75Specified is set.
                        p75 = (p8 ?? 0) + (p10 ?? 0) + (p12 ?? 0) + (p14 ?? 0) + (p16 ?? 0) + (p18 ?? 0) + (p20 ?? 0) + (p22 ?? 0) + (p24 ?? 0) + (p26 ?? 0)
                                  + (p28 ?? 0) + (p30 ?? 0) + (p32 ?? 0) + (p34 ?? 0) + (p36 ?? 0) + (p38 ?? 0) + (p40 ?? 0) + (p42 ?? 0) + (p44 ?? 0) + (p46 ?? 0)
                                  + (p48 ?? 0) + (p50 ?? 0) + (p52 ?? 0) + (p54 ?? 0) + (p56 ?? 0) + (p58 ?? 0) + (p60 ?? 0) + (p62 ?? 0) + (p64 ?? 0) + (p66 ?? 0)
                                  + (p68 ?? 0) + (p70 ?? 0) + (p73 ?? 0);
                        cit8op.P_75Specified = true;
                        cit8op.P_75 = p75.Value;
                    }
                    // P_156 as stored by an earlier run of this method, read before the totals
                    // below are overwritten.
                    bool prevP156Computed = cit8op.P_96Specified
                        && cit8op.P_156 == cit8op.P_96 + cit8op.P_117 + cit8op.P_154;
                    //Suma P_79-95
                    decimal p96 = Math.Max(0, (p79 ?? 0) + (p83 ?? 0) + (p87 ?? 0) + (p91 ?? 0) + (p95 ?? 0));
                    // The sum is floored at zero, then rounded to whole units with halves going
                    // away from zero, so 10.5 becomes 11 and a negative total of -30 becomes 0.
                    // P_96 is marked specified even when every input is missing.
                    p96 = Math.Round(p96, 0, MidpointRounding.AwayFromZero);
                    cit8op.P_96 = p96;
                    cit8op.P_96Specified = true;
                    //Suma P_100-116
                    decimal p117 = Math.Max(0, (p100 ?? 0) + (p104 ?? 0) + (p108 ?? 0) + (p112 ?? 0) + (p116 ?? 0));
                    // Same flooring and rounding for P_117, whose value also lowers the second
                    // limit on P_143 and enters P_156.
                    p117 = Math.Round(p117, 0, MidpointRounding.AwayFromZero);
                    cit8op.P_117 = p117;
                    cit8op.P_117Specified = true;
                    //Suma P_121-137
                    decimal p138 = Math.Max(0, (p121 ?? 0) + (p125 ?? 0) + (p129 ?? 0) + (p133 ?? 0) + (p137 ?? 0));
                    // P_138 is built like P_96 and P_117 and is used in the second limit on P_144
                    // and in P_157.
                    p138 = Math.Round(p138, 0, MidpointRounding.AwayFromZero);
                    cit8op.P_138 = p138;
                    cit8op.P_138Specified = true;

                    //Kwota wyliczona dodatkowa (1)
                    decimal p143a = ((dp94 ?? 0) - (p74 ?? 0)) * 0.1M;
                    //Kwota wyliczona dodatkowa (2)
                    decimal p143b = (dp94 ?? 0) - (p74 ?? 0) - p96 - p117;
                    // Both candidate limits for P_143 are reduced by P_139 and P_141. Example:
                    // P_94 = 1000, P_74 = 0, P_96 = 950, P_117 = 0 and no P_139 or P_141 give
                    // p143a = 100 and p143b = 50, so p144a = 100 and p144b = 50.
                    decimal p144a = p143a - (p139 ?? 0) - (p141 ?? 0);
                    decimal p144b = p143b - (p139 ?? 0) - (p141 ?? 0);
                    // When the second limit is the smaller one and not negative, it applies; in
                    // the example above an entered P_143 of 80 is cut to 50.
                    if (p144a > p144b && p144b >= 0)
                    {
                        // A lifted comparison with null is false, so an unentered P_143 stays
                        // unentered in this branch.
                        if (p143 > p144b)
                        {
                            p143 = p144b;
                            cit8op.P_143 = p143.Value;
                            cit8op.P_143Specified = true;
                        }
                    }
                    else if (p144b < 0)
                    {
                        // A negative second limit leaves no room for P_143, so it is cleared
                        // whatever was entered.
                        p143 = null;
                        cit8op.P_143Specified = false;
                    }
                    else if ((p143 ?? 0) > p144a)
                    {
                        // Reached when the first limit is the smaller or equal one. An unentered
                        // P_143 counts as zero here, so a negative p144a writes that negative
                        // value, which the check below then clears.
                        p143 = p144a;
                        cit8op.P_143 = p143.Value;
                        cit8op.P_143Specified = true;
                    }
                    // Catches a negative capped value or a negative entry and marks P_143
                    // unspecified, so it adds nothing to P_147.
                    if (p143 < 0)
                    {
                        p143 = null;
                        cit8op.P_143Specified = false;
                    }

                    //Kwota wyliczona dodatkowa (1)
                    decimal p144c = ((dp95 ?? 0) - (p75 ?? 0)) * 0.1M;
                    //Kwota wyliczona dodatkowa (2)
                    decimal p144d = (dp95 ?? 0) - (p75 ?? 0) - p96 - p138;
                    // P_144 is capped the same way, with P_95, P_75, P_138, P_140 and P_142 in
                    // place of P_94, P_74, P_117, P_139 and P_141; p144 here is the entered P_144,
                    // not a limit.
                    decimal p145a = p144c - (p140 ?? 0) - (p142 ?? 0);
                    decimal p145b = p144d - (p140 ?? 0) - (p142 ?? 0);
                    // Example: P_95 = 500, P_75 = 100, P_96 = P_138 = 0 and no P_140 or P_142 give
                    // p145a = 40 and p145b = 400, so the last branch cuts an entered P_144 of 60
                    // to 40.
                    if (p145a > p145b && p145b >= 0)
                    {
                        if (p144 > p145b)
                        {
                            p144 = p145b;
                            cit8op.P_144 = p144.Value;
                            cit8op.P_144Specified = true;
                        }
                    }
                    else if (p145b < 0)
                    {
                        p144 = null;
                        cit8op.P_144Specified = false;
                    }
                    else if ((p144 ?? 0) > p145a)
                    {
                        p144 = p145a;
                        cit8op.P_144 = p144.Value;
                        cit8op.P_144Specified = true;
                    }
                    if (p144 < 0)
                    {
                        p144 = null;
                        cit8op.P_144Specified = false;
                    }
                    
                    // These sums use the capped P_143 and P_144, so they have to stay after the
                    // capping above.
                    decimal? p147a;
                    decimal? p147b;
                    //Suma P_139, P_141, P_143, P_145
                    if (p139 == null && p141 == null && p143 == null && p145 == null)
                    {
                        // When all four inputs are unentered, P_147 is left unspecified and the
                        // later sum reads it as zero.
                        p147a = null;
                        cit8op.P_147Specified = false;
                    }
                    else
                    {
                        p147a = (p139 ?? 0) + (p141 ?? 0) + (p143 ?? 0) + (p145 ?? 0);
                        cit8op.P_147Specified = true;
                        cit8op.P_147 = p147a.Value;
                    }
                    //Suma P_140, P_142, P_144, P_146
                    if (p140 == null && p142 == null && p144 == null && p146 == null)
                    {
                        p147b = null;
                        cit8op.P_148Specified = false;
                    }
                    else
                    {
                        // p147b holds the P_148 value; for example P_140 = 10 and P_144 = 40 give
                        // P_148 = 50.
                        p147b = (p140 ?? 0) + (p142 ?? 0) + (p144 ?? 0) + (p146 ?? 0);
                        cit8op.P_148Specified = true;
                        cit8op.P_148 = p147b.Value;
                    }
                    //P_147+149+152
                    decimal p154 = (p147a ?? 0) + (p149 ?? 0) + (p152 ?? 0);
                    // A negative sum, possible through negative entries in P_149 or P_152, is
                    // stored as zero.
                    if (p154 < 0)
                        p154 = 0;
                    cit8op.P_154 = p154;
                    //P_148+150+153
                    decimal p155 = (p147b ?? 0) + (p150 ?? 0) + (p153 ?? 0);
                    // Same floor at zero for P_155, which enters P_157.
                    if (p155 < 0)
                        p155 = 0;
                    cit8op.P_155 = p155;

                    //(156)=(96)+(117)+(154)
                    // A nonzero P_156 or P_157 counts as entered, unless P_156 still equals the
                    // total this method stored on an earlier run.
                    bool custompaymentdiff = (cit8op.P_156 != 0 || cit8op.P_157 != 0) && !prevP156Computed;
                    // Example of the earlier-run check: a run that stored P_96 = 100, P_117 = 20,
                    // P_154 = 5 and P_156 = 125 makes the next run treat 125 as computed. If P_96
                    // has become 110, the stored value is replaced by 135 instead of kept.
                    decimal p156value = p96 + p117 + p154;
                    decimal p156;
                    // A custom P_156 is kept only when it differs from the new total; when it
                    // happens to match, the else branch writes the same value back.
                    if (custompaymentdiff && p156value != cit8op.P_156)
                    {
                        p156 = cit8op.P_156;
                    }
                    else
                    {
                        // Also taken when P_156 and P_157 are both zero, so an attachment with
                        // neither entered gets the computed total.
                        p156 = p156value;
                        cit8op.P_156 = p156;
                    }
                    //(157)=(96)+(138)+(155)-[(156)-(117)-(154)] zeruj jeżeli <0
                    decimal p157value = p96 + p138 + p155;
                    // The part of P_156 above P_117 and P_154 is deducted from P_157. With P_156
                    // computed it equals P_96, so P_157 becomes P_138 + P_155. Example: P_96 =
                    // 100, P_138 = 40, P_155 = 10, P_156 = 130, P_117 = 20 and P_154 = 5 give a
                    // deduction of 105 and P_157 = 45.
                    decimal p157cpdiff = p156 - p117 - p154;
                    if (p157cpdiff > 0)
                    {
                        p157value -= p157cpdiff;
                    }
                    // The floor at zero means a custom P_156 larger than the other totals yields
                    // P_157 = 0 rather than a negative amount.
                    p157value = Math.Max(0, p157value);
                    cit8op.P_157 = p157value;
                    // P_162 and P_163 are plain sums floored at zero and, unlike P_96, are not
                    // rounded; for example P_158 = 30 and P_160 = -50 give P_162 = 0.
                    decimal p162 = Math.Max(0, (p158 ?? 0) + (p160 ?? 0));
                    cit8op.P_162 = p162;
                    decimal p163 = Math.Max(0, (p159 ?? 0) + (p161 ?? 0));
                    cit8op.P_163 = p163;
                }
            }
        }

        #endregion

        #endregion
    }
}
