/*
 * Recalculates, in place, the derived totals in the Zalacznik_CIT8_O attachment of a declaration,
 * using the amounts already filled in there plus P_94 and P_95 from the main declaration body.
 * Each optional input is first read as a nullable decimal that is null when its Specified flag is
 * off, so a sum can tell an amount that was never entered from an entered zero. The steps run in a
 * fixed order because later totals use earlier ones: P_74 and P_75 bound P_143 and P_144, those
 * feed P_147 and P_148, which feed P_154 and P_155, and these, with P_96, P_117 and P_138, give
 * P_156 and P_157. P_143 and P_144 are only lowered or cleared, and a hand-entered P_156 is kept,
 * while the other totals computed here are rewritten on every run.
 */
using System;
using System.Xml.Serialization;

using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.TaxDeclarationForms.Cit8_31
{

    internal partial class DeclarationConstructor
    {
        #region CIT8_O


        /// <summary>
        /// Returns nothing: results are written back into the attachment's fields and Specified
        /// flags, so the caller sees them on the same Deklaracja object it passed in.
        /// </summary>
        private void SumUpFieldsCIT8OFromP1toP175(Deklaracja declaration)
        {
            // A missing Zalaczniki container and a missing CIT8_O attachment both end the method
            // without any change.
            Zalacznik_CIT8_O attachment = declaration.Zalaczniki != null ? declaration.Zalaczniki.Zalacznik_CIT8_O : null;
            if (attachment != null)
            {
                // Likewise, an attachment without detail positions is left untouched.
                Zalacznik_CIT8_OPozycjeSzczegolowe details = attachment.PozycjeSzczegolowe;
                if (details != null)
                {

                    // An unspecified field becomes null even if its value property holds a number,
                    // so a stale value whose flag is off never enters any sum below;
                    // GetValueOrDefault(0) later turns these nulls into 0.
                    decimal? p_7 = details.P_7Specified ? (decimal?)details.P_7 : null;
                    decimal? p_8 = details.P_8Specified ? (decimal?)details.P_8 : null;
                    decimal? p_9 = details.P_9Specified ? (decimal?)details.P_9 : null;
                    decimal? p_10 = details.P_10Specified ? (decimal?)details.P_10 : null;
                    decimal? p_11 = details.P_11Specified ? (decimal?)details.P_11 : null;

                    decimal? p_12 = details.P_12Specified ? (decimal?)details.P_12 : null;
                    decimal? p_13 = details.P_13Specified ? (decimal?)details.P_13 : null;
                    decimal? p_14 = details.P_14Specified ? (decimal?)details.P_14 : null;
                    decimal? p_15 = details.P_15Specified ? (decimal?)details.P_15 : null;
                    decimal? p_16 = details.P_16Specified ? (decimal?)details.P_16 : null;

                    decimal? p_17 = details.P_17Specified ? (decimal?)details.P_17 : null;
                    decimal? p_18 = details.P_18Specified ? (decimal?)details.P_18 : null;
                    decimal? p_19 = details.P_19Specified ? (decimal?)details.P_19 : null;
                    decimal? p_20 = details.P_20Specified ? (decimal?)details.P_20 : null;
                    decimal? p_21 = details.P_21Specified ? (decimal?)details.P_21 : null;

                    decimal? p_22 = details.P_22Specified ? (decimal?)details.P_22 : null;
                    decimal? p_23 = details.P_23Specified ? (decimal?)details.P_23 : null;
                    decimal? p_24 = details.P_24Specified ? (decimal?)details.P_24 : null;
                    decimal? p_25 = details.P_25Specified ? (decimal?)details.P_25 : null;
                    decimal? p_26 = details.P_26Specified ? (decimal?)details.P_26 : null;

                    decimal? p_27 = details.P_27Specified ? (decimal?)details.P_27 : null;
                    decimal? p_28 = details.P_28Specified ? (decimal?)details.P_28 : null;
                    decimal? p_29 = details.P_29Specified ? (decimal?)details.P_29 : null;
                    decimal? p_30 = details.P_30Specified ? (decimal?)details.P_30 : null;
                    decimal? p_31 = details.P_31Specified ? (decimal?)details.P_31 : null;

                    decimal? p_32 = details.P_32Specified ? (decimal?)details.P_32 : null;
                    decimal? p_33 = details.P_33Specified ? (decimal?)details.P_33 : null;
                    decimal? p_34 = details.P_34Specified ? (decimal?)details.P_34 : null;
                    decimal? p_35 = details.P_35Specified ? (decimal?)details.P_35 : null;
                    decimal? p_36 = details.P_36Specified ? (decimal?)details.P_36 : null;

                    decimal? p_37 = details.P_37Specified ? (decimal?)details.P_37 : null;
                    decimal? p_38 = details.P_38Specified ? (decimal?)details.P_38 : null;
                    decimal? p_39 = details.P_39Specified ? (decimal?)details.P_39 : null;
                    decimal? p_40 = details.P_40Specified ? (decimal?)details.P_40 : null;
                    decimal? p_41 = details.P_41Specified ? (decimal?)details.P_41 : null;

                    decimal? p_42 = details.P_42Specified ? (decimal?)details.P_42 : null;
                    decimal? p_43 = details.P_43Specified ? (decimal?)details.P_43 : null;
                    decimal? p_44 = details.P_44Specified ? (decimal?)details.P_44 : null;
                    decimal? p_45 = details.P_45Specified ? (decimal?)details.P_45 : null;
                    decimal? p_46 = details.P_46Specified ? (decimal?)details.P_46 : null;
                    decimal? p_47 = details.P_47Specified ? (decimal?)details.P_47 : null;
                    decimal? p_48 = details.P_48Specified ? (decimal?)details.P_48 : null;
                    decimal? p_49 = details.P_49Specified ? (decimal?)details.P_49 : null;
                    decimal? p_50 = details.P_50Specified ? (decimal?)details.P_50 : null;
                    decimal? p_51 = details.P_51Specified ? (decimal?)details.P_51 : null;
                    decimal? p_52 = details.P_52Specified ? (decimal?)details.P_52 : null;
                    decimal? p_53 = details.P_53Specified ? (decimal?)details.P_53 : null;
                    decimal? p_54 = details.P_54Specified ? (decimal?)details.P_54 : null;
                    decimal? p_55 = details.P_55Specified ? (decimal?)details.P_55 : null;
                    decimal? p_56 = details.P_56Specified ? (decimal?)details.P_56 : null;
                    decimal? p_57 = details.P_57Specified ? (decimal?)details.P_57 : null;
                    decimal? p_58 = details.P_58Specified ? (decimal?)details.P_58 : null;
                    decimal? p_59 = details.P_59Specified ? (decimal?)details.P_59 : null;
                    decimal? p_60 = details.P_60Specified ? (decimal?)details.P_60 : null;
                    decimal? p_61 = details.P_61Specified ? (decimal?)details.P_61 : null;
                    decimal? p_62 = details.P_62Specified ? (decimal?)details.P_62 : null;
                    decimal? p_63 = details.P_63Specified ? (decimal?)details.P_63 : null;
                    decimal? p_64 = details.P_64Specified ? (decimal?)details.P_64 : null;
                    decimal? p_65 = details.P_65Specified ? (decimal?)details.P_65 : null;
                    decimal? p_66 = details.P_66Specified ? (decimal?)details.P_66 : null;
                    decimal? p_67 = details.P_67Specified ? (decimal?)details.P_67 : null;
                    decimal? p_68 = details.P_68Specified ? (decimal?)details.P_68 : null;
                    decimal? p_69 = details.P_69Specified ? (decimal?)details.P_69 : null;
                    decimal? p_70 = details.P_70Specified ? (decimal?)details.P_70 : null;
                    decimal? p_72 = details.P_72Specified ? (decimal?)details.P_72 : null;
                    decimal? p_73 = details.P_73Specified ? (decimal?)details.P_73 : null;
                    decimal? p_79 = details.P_79Specified ? (decimal?)details.P_79 : null;
                    decimal? p_83 = details.P_83Specified ? (decimal?)details.P_83 : null;
                    decimal? p_87 = details.P_87Specified ? (decimal?)details.P_87 : null;
                    decimal? p_91 = details.P_91Specified ? (decimal?)details.P_91 : null;
                    decimal? p_95 = details.P_95Specified ? (decimal?)details.P_95 : null;
                    decimal? p_100 = details.P_100Specified ? (decimal?)details.P_100 : null;
                    decimal? p_104 = details.P_104Specified ? (decimal?)details.P_104 : null;
                    decimal? p_108 = details.P_108Specified ? (decimal?)details.P_108 : null;
                    decimal? p_112 = details.P_112Specified ? (decimal?)details.P_112 : null;
                    decimal? p_116 = details.P_116Specified ? (decimal?)details.P_116 : null;
                    decimal? p_121 = details.P_121Specified ? (decimal?)details.P_121 : null;
                    decimal? p_125 = details.P_125Specified ? (decimal?)details.P_125 : null;
                    decimal? p_129 = details.P_129Specified ? (decimal?)details.P_129 : null;
                    decimal? p_133 = details.P_133Specified ? (decimal?)details.P_133 : null;
                    decimal? p_137 = details.P_137Specified ? (decimal?)details.P_137 : null;
                    decimal? p_139 = details.P_139Specified ? (decimal?)details.P_139 : null;
                    decimal? p_140 = details.P_140Specified ? (decimal?)details.P_140 : null;
                    decimal? p_141 = details.P_141Specified ? (decimal?)details.P_141 : null;
                    decimal? p_142 = details.P_142Specified ? (decimal?)details.P_142 : null;
                    decimal? p_143 = details.P_143Specified ? (decimal?)details.P_143 : null;
                    decimal? p_144 = details.P_144Specified ? (decimal?)details.P_144 : null;
                    decimal? p_145 = details.P_145Specified ? (decimal?)details.P_145 : null;
                    decimal? p_146 = details.P_146Specified ? (decimal?)details.P_146 : null;
                    decimal? p_149 = details.P_149Specified ? (decimal?)details.P_149 : null;
                    decimal? p_150 = details.P_150Specified ? (decimal?)details.P_150 : null;
                    decimal? p_152 = details.P_152Specified ? (decimal?)details.P_152 : null;
                    decimal? p_153 = details.P_153Specified ? (decimal?)details.P_153 : null;
                    decimal? p_158 = details.P_158Specified ? (decimal?)details.P_158 : null;
                    decimal? p_159 = details.P_159Specified ? (decimal?)details.P_159 : null;
                    decimal? p_160 = details.P_160Specified ? (decimal?)details.P_160 : null;
                    decimal? p_161 = details.P_161Specified ? (decimal?)details.P_161 : null;
                    // These two come from the main declaration's PozycjeSzczegolowe, not from the
                    // attachment; the attachment's own P_95 is already read above as p_95, hence
                    // the separate name for the declaration's copy.
                    decimal? p_94 = declaration.PozycjeSzczegolowe.P_94Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_94 : null;
                    decimal? p_95_declaration = declaration.PozycjeSzczegolowe.P_95Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_95 : null;

                    decimal? p_74;
                    // P_74 is the sum of the odd positions P_7 to P_69 plus P_72, specified only
                    // when at least one of them was entered; if none was, P_74 is cleared rather
                    // than set to 0, and later steps read it as 0. Example: only P_7 = 100 and
                    // P_72 = -30 entered gives P_74 = 70.
                    if (p_7.HasValue || p_9.HasValue || p_11.HasValue || p_13.HasValue || p_15.HasValue || p_17.HasValue || p_19.HasValue || p_21.HasValue || p_23.HasValue || p_25.HasValue || p_27.HasValue || p_29.HasValue || p_31.HasValue || p_33.HasValue || p_35.HasValue || p_37.HasValue || p_39.HasValue || p_41.HasValue || p_43.HasValue || p_45.HasValue || p_47.HasValue || p_49.HasValue || p_51.HasValue || p_53.HasValue || p_55.HasValue || p_57.HasValue || p_59.HasValue || p_61.HasValue || p_63.HasValue || p_65.HasValue || p_67.HasValue || p_69.HasValue || p_72.HasValue)
                    {
                        p_74 = (p_7.GetValueOrDefault(0) + p_9.GetValueOrDefault(0) + p_11.GetValueOrDefault(0) + p_13.GetValueOrDefault(0) + p_15.GetValueOrDefault(0) + p_17.GetValueOrDefault(0) + p_19.GetValueOrDefault(0) + p_21.GetValueOrDefault(0) + p_23.GetValueOrDefault(0) + p_25.GetValueOrDefault(0) + p_27.GetValueOrDefault(0) + p_29.GetValueOrDefault(0) + p_31.GetValueOrDefault(0) + p_33.GetValueOrDefault(0) + p_35.GetValueOrDefault(0) + p_37.GetValueOrDefault(0) + p_39.GetValueOrDefault(0) + p_41.GetValueOrDefault(0) + p_43.GetValueOrDefault(0) + p_45.GetValueOrDefault(0) + p_47.GetValueOrDefault(0) + p_49.GetValueOrDefault(0) + p_51.GetValueOrDefault(0) + p_53.GetValueOrDefault(0) + p_55.GetValueOrDefault(0) + p_57.GetValueOrDefault(0) + p_59.GetValueOrDefault(0) + p_61.GetValueOrDefault(0) + p_63.GetValueOrDefault(0) + p_65.GetValueOrDefault(0) + p_67.GetValueOrDefault(0) + p_69.GetValueOrDefault(0) + p_72.GetValueOrDefault(0));
                        details.P_74Specified = true;
                        details.P_74 = p_74.Value;
                    }
                    else
                    {
                        p_74 = null;
                        details.P_74Specified = false;
                    }

                    decimal? p_75;
                    // The same rule over the even positions P_8 to P_70 plus P_73 gives P_75.
                    if (p_8.HasValue || p_10.HasValue || p_12.HasValue || p_14.HasValue || p_16.HasValue || p_18.HasValue || p_20.HasValue || p_22.HasValue || p_24.HasValue || p_26.HasValue || p_28.HasValue || p_30.HasValue || p_32.HasValue || p_34.HasValue || p_36.HasValue || p_38.HasValue || p_40.HasValue || p_42.HasValue || p_44.HasValue || p_46.HasValue || p_48.HasValue || p_50.HasValue || p_52.HasValue || p_54.HasValue || p_56.HasValue || p_58.HasValue || p_60.HasValue || p_62.HasValue || p_64.HasValue || p_66.HasValue || p_68.HasValue || p_70.HasValue || p_73.HasValue)
                    {
                        p_75 = (p_8.GetValueOrDefault(0) + p_10.GetValueOrDefault(0) + p_12.GetValueOrDefault(0) + p_14.GetValueOrDefault(0) + p_16.GetValueOrDefault(0) + p_18.GetValueOrDefault(0) + p_20.GetValueOrDefault(0) + p_22.GetValueOrDefault(0) + p_24.GetValueOrDefault(0) + p_26.GetValueOrDefault(0) + p_28.GetValueOrDefault(0) + p_30.GetValueOrDefault(0) + p_32.GetValueOrDefault(0) + p_34.GetValueOrDefault(0) + p_36.GetValueOrDefault(0) + p_38.GetValueOrDefault(0) + p_40.GetValueOrDefault(0) + p_42.GetValueOrDefault(0) + p_44.GetValueOrDefault(0) + p_46.GetValueOrDefault(0) + p_48.GetValueOrDefault(0) + p_50.GetValueOrDefault(0) + p_52.GetValueOrDefault(0) + p_54.GetValueOrDefault(0) + p_56.GetValueOrDefault(0) + p_58.GetValueOrDefault(0) + p_60.GetValueOrDefault(0) + p_62.GetValueOrDefault(0) + p_64.GetValueOrDefault(0) + p_66.GetValueOrDefault(0) + p_68.GetValueOrDefault(0) + p_70.GetValueOrDefault(0) + p_73.GetValueOrDefault(0));
                        details.P_75Specified = true;
                        details.P_75 = p_75.Value;
                    }
                    else
                    {
                        p_75 = null;
                        details.P_75Specified = false;
                    }
                    // P_156 as stored by an earlier run of this method, read before the totals
                    // below are overwritten.
                    var prevP_156Computed = details.P_96Specified
                        && details.P_156 == details.P_96 + details.P_117 + details.P_154;

                    // P_96 sums the attachment's P_79, P_83, P_87, P_91 and P_95, floored at 0 so
                    // a sum of -40 becomes 0; unlike P_74 it is always marked specified, even when
                    // none of its inputs were entered.
                    decimal p_96 = Math.Max(0,
                        p_79.GetValueOrDefault(0) +
                        p_83.GetValueOrDefault(0) +
                        p_87.GetValueOrDefault(0) +
                        p_91.GetValueOrDefault(0) +
                        p_95.GetValueOrDefault(0));
                    // Rounding comes after the floor, so the value is non-negative and a half unit
                    // rounds up, e.g. 12.5 becomes 13.
                    p_96 = Math.Round(p_96, 0, MidpointRounding.AwayFromZero);
                    details.P_96 = p_96;
                    details.P_96Specified = true;

                    // P_117 follows the same floor-then-round rule over P_100, P_104, P_108, P_112
                    // and P_116.
                    decimal p_117 = Math.Max(0,
                        p_100.GetValueOrDefault(0) +
                        p_104.GetValueOrDefault(0) +
                        p_108.GetValueOrDefault(0) +
                        p_112.GetValueOrDefault(0) +
                        p_116.GetValueOrDefault(0));
                    p_117 = Math.Round(p_117, 0, MidpointRounding.AwayFromZero);
                    details.P_117 = p_117;
                    details.P_117Specified = true;

                    // P_138 follows the same rule over P_121, P_125, P_129, P_133 and P_137.
                    decimal p_138 = Math.Max(0,
                        p_121.GetValueOrDefault(0) +
                        p_125.GetValueOrDefault(0) +
                        p_129.GetValueOrDefault(0) +
                        p_133.GetValueOrDefault(0) +
                        p_137.GetValueOrDefault(0));
                    p_138 = Math.Round(p_138, 0, MidpointRounding.AwayFromZero);
                    details.P_138 = p_138;
                    details.P_138Specified = true;

                    // First bound for P_143: ten percent of P_94 less P_74, missing values taken
                    // as 0; e.g. P_94 = 1000 and P_74 = 200 give 80. It needs the P_74 computed
                    // above, so this step must stay after that one.
                    decimal p_143_logic = (p_94.GetValueOrDefault(0) - p_74.GetValueOrDefault(0)) * (decimal)0.1;

                    // Second bound: the same difference less P_96 and P_117; with P_96 = 300 and
                    // P_117 = 100 that is 1000 - 200 - 300 - 100 = 400.
                    decimal p_143_matching_group = p_94.GetValueOrDefault(0) - p_74.GetValueOrDefault(0) - p_96 - p_117;

                    // Both bounds are reduced by P_139 and P_141; with P_139 = 10 and P_141 = 20
                    // they become 50 and 370. Here p_143_group holds the ten-percent bound and
                    // p_143_matching_logic the other one.
                    var p_143_group = p_143_logic - p_139.GetValueOrDefault(0) - p_141.GetValueOrDefault(0);
                    var p_143_matching_logic = p_143_matching_group - p_139.GetValueOrDefault(0) - p_141.GetValueOrDefault(0);
                    // Together the branches cap P_143 at the smaller of the two reduced bounds
                    // while the second is not negative; this branch covers the second being
                    // strictly smaller. An entered P_143 is only ever lowered to the cap, never
                    // raised to it.
                    if (p_143_group > p_143_matching_logic && p_143_matching_logic >= 0)
                    {
                        if (p_143.GetValueOrDefault(0) > p_143_matching_logic)
                        {
                            p_143 = p_143_matching_logic;
                            details.P_143 = p_143.Value;
                            details.P_143Specified = true;
                        }
                    }
                    else
                    {
                        // A negative second bound clears P_143 whatever was entered. Otherwise the
                        // ten-percent bound is the smaller or equal one: in the example above an
                        // entered 70 is cut to 50, while an entered 40 stays.
                        if (p_143_matching_logic < 0)
                        {
                            p_143 = null;
                            details.P_143Specified = false;
                        }
                        else if (p_143.GetValueOrDefault(0) > p_143_group)
                        {
                            p_143 = p_143_group;
                            details.P_143 = p_143.Value;
                            details.P_143Specified = true;
                        }
                    }

                    // Capping can leave a negative value, e.g. a ten-percent bound of -5 with
                    // P_143 absent (read as 0, which exceeds -5), or a negative amount may have
                    // been entered; P_143 is then cleared so the sums below treat it as absent.
                    if (p_143.GetValueOrDefault(0) < 0)
                    {
                        p_143 = null;
                        details.P_143Specified = false;
                    }

                    // P_144 gets the same treatment from the declaration's P_95 and P_75, but its
                    // second bound subtracts P_96 and P_138 rather than P_96 and P_117. The names
                    // run the other way here: p_144_group is the ten-percent value and p_144_logic
                    // its reduced form.
                    decimal p_144_group = (p_95_declaration.GetValueOrDefault(0) - p_75.GetValueOrDefault(0)) * (decimal)0.1;
                    decimal p_144_matching_group = p_95_declaration.GetValueOrDefault(0) - p_75.GetValueOrDefault(0) - p_96 - p_138;

                    // Both P_144 bounds are reduced by P_140 and P_142, as P_139 and P_141 reduce
                    // those of P_143.
                    var p_144_logic = p_144_group - p_140.GetValueOrDefault(0) - p_142.GetValueOrDefault(0);
                    var p_144_matching_logic = p_144_matching_group - p_140.GetValueOrDefault(0) - p_142.GetValueOrDefault(0);
                    // As with P_143, P_144 ends capped at the smaller of p_144_logic and
                    // p_144_matching_logic, and is cleared when p_144_matching_logic is negative.
                    if (p_144_logic > p_144_matching_logic && p_144_matching_logic >= 0)
                    {
                        if (p_144.GetValueOrDefault(0) > p_144_matching_logic)
                        {
                            p_144 = p_144_matching_logic;
                            details.P_144 = p_144.Value;
                            details.P_144Specified = true;
                        }
                    }
                    else
                    {
                        if (p_144_matching_logic < 0)
                        {
                            p_144 = null;
                            details.P_144Specified = false;
                        }
                        else if (p_144.GetValueOrDefault(0) > p_144_logic)
                        {
                            p_144 = p_144_logic;
                            details.P_144 = p_144.Value;
                            details.P_144Specified = true;
                        }
                    }

                    // A negative P_144 left by capping is cleared, as for P_143.
                    if (p_144.GetValueOrDefault(0) < 0)
                    {
                        p_144 = null;
                        details.P_144Specified = false;
                    }

                    // P_147 adds P_139, P_141, P_145 and the possibly capped or cleared P_143, and
                    // is specified only when one of them has a value, so it must come after the
                    // P_143 step; with 10, 20, 50 and no P_145 it is 80.
                    decimal? p_147;
                    if (p_139.HasValue || p_141.HasValue || p_143.HasValue || p_145.HasValue)
                    {
                        p_147 = ((p_139.GetValueOrDefault(0) + p_141.GetValueOrDefault(0)) + (p_143.GetValueOrDefault(0) + p_145.GetValueOrDefault(0)));
                        details.P_147Specified = true;
                        details.P_147 = p_147.Value;
                    }
                    else
                    {
                        p_147 = null;
                        details.P_147Specified = false;
                    }

                    // P_148 is built the same way from P_140, P_142, P_144 and P_146.
                    decimal? p_148;
                    if (p_140.HasValue || p_142.HasValue || p_144.HasValue || p_146.HasValue)
                    {
                        p_148 = (p_140.GetValueOrDefault(0) + p_142.GetValueOrDefault(0) + p_144.GetValueOrDefault(0) + p_146.GetValueOrDefault(0));
                        details.P_148Specified = true;
                        details.P_148 = p_148.Value;
                    }
                    else
                    {
                        p_148 = null;
                        details.P_148Specified = false;
                    }

                    // P_154 adds P_147, P_149 and P_152 with absent ones as 0 and is floored at 0;
                    // e.g. P_147 = 80 and P_152 = -100 give -20, stored as 0. This step writes
                    // only the value.
                    decimal p_154 = p_147.GetValueOrDefault(0) + p_149.GetValueOrDefault(0) + p_152.GetValueOrDefault(0);
                    if (p_154 < 0) p_154 = 0;
                    details.P_154 = p_154;

                    // P_155 is formed the same way from P_148, P_150 and P_153.
                    decimal p_155 = p_148.GetValueOrDefault(0) + p_150.GetValueOrDefault(0) + p_153.GetValueOrDefault(0);
                    if (p_155 < 0) p_155 = 0;
                    details.P_155 = p_155;

                    // A nonzero P_156 or P_157 counts as entered by the user, unless P_156 still
                    // equals the total this method stored on an earlier run; zero counts as not
                    // entered. So an entered 0 in both is treated as untouched and gets
                    // recalculated.
                    bool wasP156OrP157ModifiedByUser = (details.P_156 != 0 || details.P_157 != 0) && !prevP_156Computed;

                    // The computed P_156 is P_96 + P_117 + P_154; with 300, 100 and 50 it is 450.
                    decimal p_156_logic = p_96 + p_117 + p_154;
                    // p_156 is the entered P_156 when the user flag is set and the computed total
                    // otherwise; when the two are equal either choice gives the same number. This
                    // chosen value, not the computed one, drives the P_157 reduction below.
                    decimal p_156 = wasP156OrP157ModifiedByUser && p_156_logic != details.P_156 ? details.P_156 : p_156_logic;
                    // An entered P_156 stays in the attachment; only an untouched one is
                    // overwritten, and that stored total is what prevP_156Computed recognises on
                    // the next run.
                    if (!wasP156OrP157ModifiedByUser)
                    {
                        details.P_156 = p_156;
                    }

                    // P_157 starts as P_96 + P_138 + P_155 and is then reduced.
                    decimal p_157_logic = p_96 + p_138 + p_155;

                    // Any surplus of P_156 over P_117 + P_154 comes off P_157. For a computed
                    // P_156 the surplus equals P_96, so with P_96 = 300, P_138 = 80 and P_155 =
                    // 20, P_157 goes from 400 to 100. An entered P_156 of 500 gives a surplus of
                    // 350 and leaves 50.
                    decimal p_157_calc0 = p_156 - p_117 - p_154;
                    if (p_157_calc0 > 0)
                    {
                        p_157_logic -= p_157_calc0;
                    }

                    // The reduction can go below zero, e.g. 400 - 450 = -50, which is stored as 0.
                    p_157_logic = Math.Max(0, p_157_logic);

                    // P_157 is rewritten on every run, even when the user flag was set by a
                    // nonzero P_157; that flag only keeps P_156.
                    decimal p_157 = p_157_logic;
                    details.P_157 = p_157;

                    // P_162 is P_158 + P_160 with absent values as 0, floored at 0, so -20 + 5 is
                    // stored as 0.
                    decimal p_162 = Math.Max(0, p_158.GetValueOrDefault(0) + p_160.GetValueOrDefault(0));
                    details.P_162 = p_162;

                    // P_163 is formed the same way from P_159 and P_161.
                    decimal p_163 = Math.Max(0, p_159.GetValueOrDefault(0) + p_161.GetValueOrDefault(0));
                    details.P_163 = p_163;
                }

            }
        }
        #endregion
    }
}
