/*
 * Fills in the derived totals of the CIT8_O attachment's detailed positions from the individual
 * positions already on the declaration, and writes them back onto the same object. Each optional
 * input is read through its Specified flag into a nullable local, so an unset field counts as
 * absent rather than as zero. A sum built from flagged inputs has its own flag cleared when every
 * input is absent. The other totals are always written and clamped at zero, and three of them are
 * also rounded to whole numbers and stored as text. P_154 and P_155 are built last from those
 * totals, and a P_154 figure already present is kept when it looks entered rather than computed.
 */
using System;

namespace eDeklaracje.TaxDeclarationForms.Cit8_27
{
    internal partial class DeclarationConstructor
    {
        /// <summary>
        /// Changes the declaration in place and returns nothing. It may run more than once on the
        /// same object, which is why P_154 is checked against what an earlier run would have
        /// stored. Input positions must be set before the call, because they are read only once at
        /// the start.
        /// </summary>
        private void SumUpFieldsCIT8OFromP1toP173(Deklaracja declaration)
        {

            // The null-conditional access makes a declaration with no attachments object behave
            // like one without this attachment: the whole body is skipped.
            Zalacznik_CIT8_O z = declaration.Zalaczniki?.Zalacznik_CIT8_O;
            if (z != null)
            { 
                Zalacznik_CIT8_OPozycjeSzczegolowe poz = z.PozycjeSzczegolowe;
                // A null position block likewise skips everything, so all totals and Specified
                // flags keep whatever state they already had.
                if (poz != null)
                {
                    // Each read turns an unset field into null, not into the field's default
                    // value. The sums below rely on this to tell "no input at all" apart from
                    // inputs that add up to zero. For example, a P_7 of 0 with P_7Specified true
                    // is a real value and makes P_74 Specified.
                    var pos_7 = poz.P_7Specified ? (decimal?)poz.P_7 : null;
                    var pos_8 = poz.P_8Specified ? (decimal?)poz.P_8 : null;
                    var pos_9 = poz.P_9Specified ? (decimal?)poz.P_9 : null;
                    var pos_10 = poz.P_10Specified ? (decimal?)poz.P_10 : null;
                    var pos_11 = poz.P_11Specified ? (decimal?)poz.P_11 : null;
                    var pos_12 = poz.P_12Specified ? (decimal?)poz.P_12 : null;
                    var pos_13 = poz.P_13Specified ? (decimal?)poz.P_13 : null;
                    var pos_14 = poz.P_14Specified ? (decimal?)poz.P_14 : null;
                    var pos_15 = poz.P_15Specified ? (decimal?)poz.P_15 : null;
                    var pos_16 = poz.P_16Specified ? (decimal?)poz.P_16 : null;
                    var pos_17 = poz.P_17Specified ? (decimal?)poz.P_17 : null;
                    var pos_18 = poz.P_18Specified ? (decimal?)poz.P_18 : null;
                    var pos_19 = poz.P_19Specified ? (decimal?)poz.P_19 : null;
                    var pos_20 = poz.P_20Specified ? (decimal?)poz.P_20 : null;
                    var pos_21 = poz.P_21Specified ? (decimal?)poz.P_21 : null;
                    var pos_22 = poz.P_22Specified ? (decimal?)poz.P_22 : null;
                    var pos_23 = poz.P_23Specified ? (decimal?)poz.P_23 : null;
                    var pos_24 = poz.P_24Specified ? (decimal?)poz.P_24 : null;
                    var pos_25 = poz.P_25Specified ? (decimal?)poz.P_25 : null;
                    var pos_26 = poz.P_26Specified ? (decimal?)poz.P_26 : null;
                    var pos_27 = poz.P_27Specified ? (decimal?)poz.P_27 : null;
                    var pos_28 = poz.P_28Specified ? (decimal?)poz.P_28 : null;
                    var pos_29 = poz.P_29Specified ? (decimal?)poz.P_29 : null;
                    var pos_30 = poz.P_30Specified ? (decimal?)poz.P_30 : null;
                    var pos_31 = poz.P_31Specified ? (decimal?)poz.P_31 : null;
                    var pos_32 = poz.P_32Specified ? (decimal?)poz.P_32 : null;
                    var pos_33 = poz.P_33Specified ? (decimal?)poz.P_33 : null;
                    var pos_34 = poz.P_34Specified ? (decimal?)poz.P_34 : null;
                    var pos_35 = poz.P_35Specified ? (decimal?)poz.P_35 : null;
                    var pos_36 = poz.P_36Specified ? (decimal?)poz.P_36 : null;
                    var pos_37 = poz.P_37Specified ? (decimal?)poz.P_37 : null;
                    var pos_38 = poz.P_38Specified ? (decimal?)poz.P_38 : null;
                    var pos_39 = poz.P_39Specified ? (decimal?)poz.P_39 : null;
                    var pos_40 = poz.P_40Specified ? (decimal?)poz.P_40 : null;
                    var pos_41 = poz.P_41Specified ? (decimal?)poz.P_41 : null;
                    var pos_42 = poz.P_42Specified ? (decimal?)poz.P_42 : null;
                    var pos_43 = poz.P_43Specified ? (decimal?)poz.P_43 : null;
                    var pos_44 = poz.P_44Specified ? (decimal?)poz.P_44 : null;
                    var pos_45 = poz.P_45Specified ? (decimal?)poz.P_45 : null;
                    var pos_46 = poz.P_46Specified ? (decimal?)poz.P_46 : null;
                    var pos_47 = poz.P_47Specified ? (decimal?)poz.P_47 : null;
                    var pos_48 = poz.P_48Specified ? (decimal?)poz.P_48 : null;
                    var pos_49 = poz.P_49Specified ? (decimal?)poz.P_49 : null;
                    var pos_50 = poz.P_50Specified ? (decimal?)poz.P_50 : null;
                    var pos_51 = poz.P_51Specified ? (decimal?)poz.P_51 : null;
                    var pos_52 = poz.P_52Specified ? (decimal?)poz.P_52 : null;
                    var pos_53 = poz.P_53Specified ? (decimal?)poz.P_53 : null;
                    var pos_54 = poz.P_54Specified ? (decimal?)poz.P_54 : null;
                    var pos_55 = poz.P_55Specified ? (decimal?)poz.P_55 : null;
                    var pos_56 = poz.P_56Specified ? (decimal?)poz.P_56 : null;
                    var pos_57 = poz.P_57Specified ? (decimal?)poz.P_57 : null;
                    var pos_58 = poz.P_58Specified ? (decimal?)poz.P_58 : null;
                    var pos_59 = poz.P_59Specified ? (decimal?)poz.P_59 : null;
                    var pos_60 = poz.P_60Specified ? (decimal?)poz.P_60 : null;
                    var pos_61 = poz.P_61Specified ? (decimal?)poz.P_61 : null;
                    var pos_62 = poz.P_62Specified ? (decimal?)poz.P_62 : null;
                    var pos_63 = poz.P_63Specified ? (decimal?)poz.P_63 : null;
                    var pos_64 = poz.P_64Specified ? (decimal?)poz.P_64 : null;
                    var pos_65 = poz.P_65Specified ? (decimal?)poz.P_65 : null;
                    var pos_66 = poz.P_66Specified ? (decimal?)poz.P_66 : null;
                    var pos_67 = poz.P_67Specified ? (decimal?)poz.P_67 : null;
                    var pos_68 = poz.P_68Specified ? (decimal?)poz.P_68 : null;
                    var pos_69 = poz.P_69Specified ? (decimal?)poz.P_69 : null;
                    var pos_70 = poz.P_70Specified ? (decimal?)poz.P_70 : null;
                    var pos_72 = poz.P_72Specified ? (decimal?)poz.P_72 : null;
                    var pos_73 = poz.P_73Specified ? (decimal?)poz.P_73 : null;
                    var pos_79 = poz.P_79Specified ? (decimal?)poz.P_79 : null;
                    var pos_83 = poz.P_83Specified ? (decimal?)poz.P_83 : null;
                    var pos_87 = poz.P_87Specified ? (decimal?)poz.P_87 : null;
                    var pos_91 = poz.P_91Specified ? (decimal?)poz.P_91 : null;
                    var pos_95 = poz.P_95Specified ? (decimal?)poz.P_95 : null;
                    var pos_100 = poz.P_100Specified ? (decimal?)poz.P_100 : null;
                    var pos_104 = poz.P_104Specified ? (decimal?)poz.P_104 : null;
                    var pos_108 = poz.P_108Specified ? (decimal?)poz.P_108 : null;
                    var pos_112 = poz.P_112Specified ? (decimal?)poz.P_112 : null;
                    var pos_116 = poz.P_116Specified ? (decimal?)poz.P_116 : null;
                    var pos_121 = poz.P_121Specified ? (decimal?)poz.P_121 : null;
                    var pos_125 = poz.P_125Specified ? (decimal?)poz.P_125 : null;
                    var pos_129 = poz.P_129Specified ? (decimal?)poz.P_129 : null;
                    var pos_133 = poz.P_133Specified ? (decimal?)poz.P_133 : null;
                    var pos_137 = poz.P_137Specified ? (decimal?)poz.P_137 : null;
                    var pos_139 = poz.P_139Specified ? (decimal?)poz.P_139 : null;
                    var pos_140 = poz.P_140Specified ? (decimal?)poz.P_140 : null;
                    var pos_141 = poz.P_141Specified ? (decimal?)poz.P_141 : null;
                    var pos_142 = poz.P_142Specified ? (decimal?)poz.P_142 : null;
                    var pos_143 = poz.P_143Specified ? (decimal?)poz.P_143 : null;
                    var pos_144 = poz.P_144Specified ? (decimal?)poz.P_144 : null;
                    var pos_147 = poz.P_147Specified ? (decimal?)poz.P_147 : null;
                    var pos_148 = poz.P_148Specified ? (decimal?)poz.P_148 : null;
                    var pos_150 = poz.P_150Specified ? (decimal?)poz.P_150 : null;
                    var pos_151 = poz.P_151Specified ? (decimal?)poz.P_151 : null;
                    var pos_156 = poz.P_156Specified ? (decimal?)poz.P_156 : null;
                    var pos_157 = poz.P_157Specified ? (decimal?)poz.P_157 : null;
                    var pos_158 = poz.P_158Specified ? (decimal?)poz.P_158 : null;
                    var pos_159 = poz.P_159Specified ? (decimal?)poz.P_159 : null;
                    

                    //P_74 = P_7, P_9 - suma
                    decimal? P_74;
                    // The odd-numbered group 7 to 69, plus position 72, feeds P_74. The total is
                    // treated as missing only when every one of them is absent.
                    if (pos_7 == null && pos_9 == null && pos_11 == null && pos_13 == null && pos_15 == null
                        && pos_17 == null && pos_19 == null && pos_21 == null && pos_23 == null && pos_25 == null
                        && pos_27 == null && pos_29 == null && pos_31 == null && pos_33 == null && pos_35 == null
                        && pos_37 == null && pos_39 == null && pos_41 == null && pos_43 == null && pos_45 == null
                        && pos_47 == null && pos_49 == null && pos_51 == null && pos_53 == null && pos_55 == null
                        && pos_57 == null && pos_59 == null && pos_61 == null && pos_63 == null && pos_65 == null
                        && pos_67 == null && pos_69 == null && pos_72 == null)
                    {
                        P_74 = null;
                        // Only the flag is cleared; poz.P_74 itself is not assigned on this path.
                        poz.P_74Specified = false;
                    }
                    else
                    {
                        // Absent inputs contribute 0. With P_7 = 100, P_9 = -30 and the rest
                        // unset, P_74 becomes 70 and is flagged Specified. No floor at zero is
                        // applied here, so a negative sum is stored as it is.
                        P_74 = (pos_7 ?? 0m)
                                  + (pos_9 ?? 0m)
                                  + (pos_11 ?? 0m)
                                  + (pos_13 ?? 0m)
                                  + (pos_15 ?? 0m)
                                  + (pos_17 ?? 0m)
                                  + (pos_19 ?? 0m)
                                  + (pos_21 ?? 0m)
                                  + (pos_23 ?? 0m)
                                  + (pos_25 ?? 0m)
                                  + (pos_27 ?? 0m)
                                  + (pos_29 ?? 0m)
                                  + (pos_31 ?? 0m)
                                  + (pos_33 ?? 0m)
                                  + (pos_35 ?? 0m)
                                  + (pos_37 ?? 0m)
                                  + (pos_39 ?? 0m)
                                  + (pos_41 ?? 0m)
                                  + (pos_43 ?? 0m)
                                  + (pos_45 ?? 0m)
                                  + (pos_47 ?? 0m)
                                  + (pos_49 ?? 0m)
                                  + (pos_51 ?? 0m)
                                  + (pos_53 ?? 0m)
                                  + (pos_55 ?? 0m)
                                  + (pos_57 ?? 0m)
                                  + (pos_59 ?? 0m)
                                  + (pos_61 ?? 0m)
                                  + (pos_63 ?? 0m)
                                  + (pos_65 ?? 0m)
                                  + (pos_67 ?? 0m)
                                  + (pos_69 ?? 0m)
                                  + (pos_72 ?? 0m);
                        
                        // The flag and the value are set together, so later readers of this object
                        // see P_74 as present with the new sum.
                        poz.P_74Specified = true;
                        poz.P_74 = P_74.Value;
                    }
                    
                    //P_75 =  P_8, P_10 - suma
                    decimal? P_75;
                    // Mirrors the P_74 block for the even-numbered group 8 to 70 plus position 73,
                    // with the same null and zero rules.
                    if (pos_8 == null && pos_10 == null && pos_12 == null && pos_14 == null && pos_16 == null
                        && pos_18 == null && pos_20 == null && pos_22 == null && pos_24 == null && pos_26 == null
                        && pos_28 == null && pos_30 == null && pos_32 == null && pos_34 == null && pos_36 == null
                        && pos_38 == null && pos_40 == null && pos_42 == null && pos_44 == null && pos_46 == null
                        && pos_48 == null && pos_50 == null && pos_52 == null && pos_54 == null && pos_56 == null
                        && pos_58 == null && pos_60 == null && pos_62 == null && pos_64 == null && pos_66 == null
                        && pos_68 == null && pos_70 == null && pos_73 == null)
                    {
                        P_75 = null;
                        poz.P_75Specified = false;
                    }
                    else
                    {
                        P_75 = (pos_8 ?? 0m)
                                  + (pos_10 ?? 0m)
                                  + (pos_12 ?? 0m)
                                  + (pos_14 ?? 0m)
                                  + (pos_16 ?? 0m)
                                  + (pos_18 ?? 0m)
                                  + (pos_20 ?? 0m)
                                  + (pos_22 ?? 0m)
                                  + (pos_24 ?? 0m)
                                  + (pos_26 ?? 0m)
                                  + (pos_28 ?? 0m)
                                  + (pos_30 ?? 0m)
                                  + (pos_32 ?? 0m)
                                  + (pos_34 ?? 0m)
                                  + (pos_36 ?? 0m)
                                  + (pos_38 ?? 0m)
                                  + (pos_40 ?? 0m)
                                  + (pos_42 ?? 0m)
                                  + (pos_44 ?? 0m)
                                  + (pos_46 ?? 0m)
                                  + (pos_48 ?? 0m)
                                  + (pos_50 ?? 0m)
                                  + (pos_52 ?? 0m)
                                  + (pos_54 ?? 0m)
                                  + (pos_56 ?? 0m)
                                  + (pos_58 ?? 0m)
                                  + (pos_60 ?? 0m)
                                  + (pos_62 ?? 0m)
                                  + (pos_64 ?? 0m)
                                  + (pos_66 ?? 0m)
                                  + (pos_68 ?? 0m)
                                  + (pos_70 ?? 0m)
                                  + (pos_73 ?? 0m);
                            
                        poz.P_75Specified = true;
                        poz.P_75 = P_75.Value;
                    }
                    
                    // P_154 as stored by an earlier run of this method, read before the totals
                    // below are overwritten.
                    decimal prevP_96, prevP_117;
                    // This is false on a first run, when P_96 is still null, and also when either
                    // stored text fails decimal.TryParse under the current culture. It compares
                    // against the P_152 still stored, which is overwritten further down. Example:
                    // stored P_96 "10", P_117 "5", P_152 3 and P_154 18 give true, so P_154 counts
                    // as this method's own earlier output.
                    var prevP_154Computed = poz.P_96 != null
                        && decimal.TryParse(poz.P_96, out prevP_96)
                        && decimal.TryParse(poz.P_117, out prevP_117)
                        && poz.P_154 == prevP_96 + prevP_117 + poz.P_152;

                    //P_96 = P_79 - suma
                    var P_96 = Math.Max(0m,(pos_79 ?? 0m) + (pos_83 ?? 0m) + (pos_87 ?? 0m) + (pos_91 ?? 0m) +
                                           (pos_95 ?? 0m));
                        // Inputs are first summed with absent values as 0. A negative total is
                        // then raised to 0 and rounded to a whole number, with halves going away
                        // from zero: 12.5 becomes 13 and 12.4 becomes 12.
                        P_96 = Math.Round(P_96, 0, MidpointRounding.AwayFromZero);
                    // The field holds text, so the rounded total is cast to int and formatted. A
                    // total outside the int range makes the explicit decimal-to-int conversion
                    // throw OverflowException. P_154 and P_155 below use the rounded decimal
                    // local, not this text.
                    poz.P_96 = ((int) P_96).ToString();

                    //P_117 = P_100 - suma
                    var P_117 = Math.Max(0m,(pos_100 ?? 0m) + (pos_104 ?? 0m) + (pos_108 ?? 0m) + (pos_112 ?? 0m) +
                                           (pos_116 ?? 0m));
                            // Uses the same clamp-and-round as P_96, over positions 100, 104, 108,
                            // 112 and 116. The rounded decimal is reused in P_154 and in the
                            // F39P155 difference.
                            P_117 = Math.Round(P_117, 0, MidpointRounding.AwayFromZero);
                    poz.P_117 = ((int) P_117).ToString();
                    
                    //P_138 = P_121 - suma
                    var P_138 = Math.Max(0m, (pos_121 ?? 0m) + (pos_125 ?? 0m) + (pos_129 ?? 0m) + (pos_133 ?? 0m) +
                                           (pos_137 ?? 0m));
                    // The int cast is stored back into a decimal local, which leaves the already
                    // rounded value unchanged. P_138 is used only in P_155.
                    P_138 = (int) Math.Round(P_138, 0, MidpointRounding.AwayFromZero);
                    poz.P_138 = ((int) P_138).ToString();

                    //P_145 = P_139, P_141, P_143
                    decimal? P_145;
                    // P_145 follows the same absent-versus-zero rule as P_74: it is flagged
                    // Specified only when at least one of positions 139, 141 and 143 is set.
                    if (pos_139 == null && pos_141 == null && pos_143 == null)
                    {
                        poz.P_145Specified = false;
                        P_145 = null;
                    }
                    else
                    {
                        P_145 = (pos_139 ?? 0m) + (pos_141 ?? 0m) + (pos_143 ?? 0m);
                        poz.P_145Specified = true;
                        poz.P_145 = P_145.Value;
                    }
                    
                    //P_146 = P_140, P_142, P_144
                    decimal? P_146;
                    // Mirrors P_145 for P_146 over positions 140, 142 and 144.
                    if (pos_140 == null && pos_142 == null && pos_144 == null)
                    {
                        poz.P_146Specified = false;
                        P_146 = null;
                    }
                    else
                    {
                        P_146 = (pos_140 ?? 0m) + (pos_142 ?? 0m) + (pos_144 ?? 0m);
                        poz.P_146Specified = true;
                        poz.P_146 = P_146.Value;
                    }
                    
                    //P_152 = P_145, P_147, P_150
                    var P_152 = (P_145 ?? 0m) + (pos_147 ?? 0m) + (pos_150 ?? 0m);
                    // P_152 has no Specified flag and is always written. A missing P_145 counts as
                    // 0, and a negative sum is floored at 0: P_145 = 50 with P_147 = -80 gives 0,
                    // not -30.
                    if (P_152 < 0m) P_152 = 0m;
                    // Because P_152 is overwritten here, the earlier-run check above had to read
                    // it first.
                    poz.P_152 = P_152;

                    // This is the counterpart of P_152, built on P_146 with positions 148 and 151.
                    // It is likewise floored at zero and always stored.
                    var P_153 = (P_146 ?? 0m) + (pos_148 ?? 0m) + (pos_151 ?? 0m);
                    if (P_153 < 0m) P_153 = 0m;
                    poz.P_153 = P_153;
                    
                    // A non-zero value already stored in either P_154 or P_155 is taken as a
                    // figure the user entered, unless P_154 still equals the total this method
                    // stored on an earlier run. A stored zero in both counts as nothing entered, so
                    // a deliberate zero is not told apart from an empty field.
                    var enteredByUser = (poz.P_154 != 0m || poz.P_155 != 0m) && !prevP_154Computed;

                    // The computed total uses the rounded P_96 and P_117 and the clamped P_152.
                    var P_154 = P_96 + P_117 + P_152;
                    // A user figure is kept only when it differs from the computed total. When it
                    // matches, the else branch stores the same value again, so the outcome is the
                    // same. Example: P_96 10, P_117 5 and P_152 3 give 18, and a stored user value
                    // of 20 leaves poz.P_154 at 20.
                    if (enteredByUser && P_154 != poz.P_154)
                    {
                        P_154 = poz.P_154;
                    }
                    else
                    {
                         // This covers both a first run and a value left by a previous run, so the
                         // stored P_154 follows later changes in its inputs.
                         poz.P_154 = P_154;   
                    }

                    
                    // Starts from P_96 plus P_138 plus P_153. It is then reduced by however much
                    // the stored P_154 exceeds P_117 plus P_152.
                    var P_155 = P_96 + P_138 + P_153;
                    // This reads poz.P_154 after the branch above, so it is the user figure when
                    // one was kept and the computed total otherwise. With the computed total the
                    // difference equals P_96 exactly, so a positive P_96 is taken back out,
                    // leaving P_138 plus P_153.
                    var F39P155 = poz.P_154 - P_117 - P_152;
                    if (F39P155 > 0m)
                    {
                        // Example: P_96 10, P_138 4 and P_153 2 give 16. With the computed P_154
                        // of 18 the difference is 10, and P_155 becomes 6. With a user P_154 of 20
                        // the difference is 12, and P_155 becomes 4. A difference of zero or less
                        // leaves P_155 unchanged.
                        P_155 -= F39P155;
                    }
                    // The deduction can exceed the sum. In the example, a user P_154 of 40 gives
                    // 16 minus 32, so the result is floored at 0 before storing.
                    P_155 = Math.Max(0m,P_155);
                    // P_155 is overwritten on every run, and no user figure is kept for it. A
                    // non-zero stored P_155 still counts toward enteredByUser on the next run.
                    poz.P_155 = P_155;
                    
                    //P_160
                    var P_160 =  Math.Max(0m, (pos_156 ?? 0m)+ (pos_158 ?? 0m));
                    // P_160 is positions 156 and 158 summed, with absent values as 0, and floored
                    // at 0. It is written without rounding and without touching any Specified
                    // flag.
                    poz.P_160 = P_160;
                    //P_161
                    var P_161 =  Math.Max(0m, (pos_157 ??  0m)+( pos_159 ?? 0m));
                    // The same rule gives P_161 from positions 157 and 159.
                    poz.P_161 = P_161;
                    
                    
                }
            }
            
        }
    }
}
