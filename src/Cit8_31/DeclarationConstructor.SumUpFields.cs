/*
 * Computes the derived amounts of a tax declaration from the amounts already entered in its main
 * detail positions and in its CIT8_O attachment. SumUpFields runs the stages in a fixed order.
 * First the main form up to P_95 and the attachment up to P_175 are computed. Then attachment
 * values are copied or capped into main positions P_96–P_116, and later stages follow, with P_145
 * set between them. Each amount is paired with a Specified flag: unspecified amounts count as zero
 * in every sum, and most computed fields get their flag set to true. The order matters because
 * each stage reads fields written by the one before.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.TaxDeclarationForms.Cit8_31
{
    internal partial class DeclarationConstructor
    {
        #region SumUpFields

        /// <summary>
        /// Entry point for all summing. The two guarded blocks read main P_94/P_95, which
        /// SumUpFieldsCIT8FromP1toP95 writes, so that call must come first. Attachment fields are
        /// read only after SumUpFieldsCIT8OFromP1toP175 has run.
        /// </summary>
        private void SumUpFields(Deklaracja declaration)
        {
            SumUpFieldsCIT8FromP1toP95(declaration);
            SumUpFieldsCIT8OFromP1toP175(declaration);
            // When the main positions, the attachments or the CIT8_O detail positions are null,
            // this block is skipped and main P_96–P_111 and P_116 keep whatever values they
            // already had.
            if (declaration.PozycjeSzczegolowe != null &&
                declaration.Zalaczniki != null &&
                declaration.Zalaczniki.Zalacznik_CIT8_O != null &&
                declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe != null)
            {
                // The value and its Specified flag are copied together, so an unspecified
                // attachment P_74 or P_75 stays unspecified in main P_96 or P_97.
                declaration.PozycjeSzczegolowe.P_96Specified = declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_74Specified;
                declaration.PozycjeSzczegolowe.P_96 = declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_74;
                declaration.PozycjeSzczegolowe.P_97Specified = declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_75Specified;
                declaration.PozycjeSzczegolowe.P_97 = declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_75;

                // An unspecified field becomes null here and then zero through GetValueOrDefault,
                // so a stale value behind a false flag never enters the arithmetic.
                var P_94 = declaration.PozycjeSzczegolowe.P_94Specified ? (decimal?) declaration.PozycjeSzczegolowe.P_94 : null;
                var P_95 = declaration.PozycjeSzczegolowe.P_95Specified ? (decimal?) declaration.PozycjeSzczegolowe.P_95 : null;
                var P_96 = declaration.PozycjeSzczegolowe.P_96Specified ? (decimal?) declaration.PozycjeSzczegolowe.P_96 : null;
                var P_97 = declaration.PozycjeSzczegolowe.P_97Specified ? (decimal?) declaration.PozycjeSzczegolowe.P_97 : null;
                var P_104 = declaration.PozycjeSzczegolowe.P_104Specified ? (decimal?) declaration.PozycjeSzczegolowe.P_104 : null;
                var P_105 = declaration.PozycjeSzczegolowe.P_105Specified ? (decimal?) declaration.PozycjeSzczegolowe.P_105 : null;
                
                // P_106 is attachment P_154 capped by what remains of P_94 after P_96, and floored
                // at zero. For example, P_154 = 500, P_94 = 300 and P_96 = 100 give min(500, 200)
                // = 200. If P_96 exceeds P_94, the result is 0. P_154 is read without checking its
                // flag.
                declaration.PozycjeSzczegolowe.P_106 =
                    Math.Max(decimal.Zero, Math.Min(declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_154,
                        P_94.GetValueOrDefault(decimal.Zero) - P_96.GetValueOrDefault(decimal.Zero)));
                declaration.PozycjeSzczegolowe.P_106Specified = true;
                declaration.PozycjeSzczegolowe.P_107 =
                    Math.Max(decimal.Zero, Math.Min(declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_155,
                        P_95.GetValueOrDefault(decimal.Zero) - P_97.GetValueOrDefault(decimal.Zero)));
                declaration.PozycjeSzczegolowe.P_107Specified = true;

                // P_108 is attachment P_156 capped by what remains of P_94 after both P_96 and
                // P_104. For example, P_94 = 300, P_96 = 100, P_104 = 50 and P_156 = 400 give 150.
                var P_156 = declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_156;
                var P_156_zaokr = Math.Max(decimal.Zero, Math.Min(P_156, P_94.GetValueOrDefault(decimal.Zero) - (P_96.GetValueOrDefault(decimal.Zero) + P_104.GetValueOrDefault(decimal.Zero))));
                declaration.PozycjeSzczegolowe.P_108 = P_156_zaokr;
                declaration.PozycjeSzczegolowe.P_108Specified = true;
                var P_157 = declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_157;
                var P_157_zaokr = Math.Max(decimal.Zero, Math.Min(P_157, P_95.GetValueOrDefault(decimal.Zero) - (P_97.GetValueOrDefault(decimal.Zero) + P_105.GetValueOrDefault(decimal.Zero))));
                declaration.PozycjeSzczegolowe.P_109 = P_157_zaokr;
                declaration.PozycjeSzczegolowe.P_109Specified = true;

                // The cap here subtracts the already capped P_108 (P_156_zaokr), not P_104, so
                // P_110 can use only what is left after P_96 and P_108. Continuing the example,
                // P_162 = 100 gives min(100, 300 − 250) = 50.
                var P_162 = declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_162;
                var P_162_zaokr = Math.Max(decimal.Zero, Math.Min(P_162, P_94.GetValueOrDefault(decimal.Zero) - (P_96.GetValueOrDefault(decimal.Zero) + P_156_zaokr)));
                declaration.PozycjeSzczegolowe.P_110 = P_162_zaokr;
                declaration.PozycjeSzczegolowe.P_110Specified = true;
                // Same chain for the second column: P_111 is capped by P_95 minus P_97 and the
                // capped P_109.
                var P_163 = declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_163;
                var P_163_zaokr = Math.Max(decimal.Zero, Math.Min(P_163, P_95.GetValueOrDefault(decimal.Zero) - (P_97.GetValueOrDefault(decimal.Zero) + P_157_zaokr)));
                declaration.PozycjeSzczegolowe.P_111 = P_163_zaokr;
                declaration.PozycjeSzczegolowe.P_111Specified = true;

                // Copied with its flag, like P_96 and P_97, with no capping.
                declaration.PozycjeSzczegolowe.P_116 = declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_164;
                declaration.PozycjeSzczegolowe.P_116Specified = declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_164Specified;
            }
            SumUpFieldsCIT8FromP96toP144(declaration);
            SumUpFieldsCIT8OFromP176toEnd(declaration);
            // Same null guard as above. When it fails, P_145 is left untouched before the final
            // stage runs.
            if (declaration.PozycjeSzczegolowe != null &&
                declaration.Zalaczniki != null &&
                declaration.Zalaczniki.Zalacznik_CIT8_O != null &&
                declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe != null)
            {
                // P_145 is the smaller of main P_144 and attachment P_176, and neither flag is
                // checked. For example, P_144 = 120 and P_176 = 80 give 80.
                var P_144 = declaration.PozycjeSzczegolowe.P_144;
                var P_176 = declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_176;
                declaration.PozycjeSzczegolowe.P_145Specified = true;
                declaration.PozycjeSzczegolowe.P_145 = Math.Min(P_176, P_144);
            }
            SumUpFieldsCIT8FromP145toEnd(declaration);
        }

        /// <summary>
        /// Computes main positions P_60 through P_95 in two parallel columns: even-numbered fields
        /// for one column and odd-numbered fields for the other. Totals come first, then the
        /// difference, then adjustments and the final amounts. Does nothing when the detail
        /// positions are null.
        /// </summary>
        private void SumUpFieldsCIT8FromP1toP95(Deklaracja declaration)
        {
            var policz = declaration.PozycjeSzczegolowe;
            if (policz != null)
            {
                // P_20 is read without a Specified check and is only compared with 1 below.
                var P_20 = policz.P_20;
                var P_52 = policz.P_52Specified ? (decimal?) policz.P_52 : null;
                var P_54 = policz.P_54Specified ? (decimal?) policz.P_54 : null;
                var P_56 = policz.P_56Specified ? (decimal?) policz.P_56 : null;
                var P_58 = policz.P_58Specified ? (decimal?) policz.P_58 : null;
                var P_53 = policz.P_53Specified ? (decimal?) policz.P_53 : null;
                var P_55 = policz.P_55Specified ? (decimal?)policz.P_55 : null;
                var P_57 = policz.P_57Specified ? (decimal?)policz.P_57 : null;
                var P_59 = policz.P_59Specified ? (decimal?)policz.P_59 : null;
                var P_62 = policz.P_62Specified ? (decimal?)policz.P_62 : null;
                var P_64 = policz.P_64Specified ? (decimal?)policz.P_64 : null;
                var P_66 = policz.P_66Specified ? (decimal?)policz.P_66 : null;
                var P_68 = policz.P_68Specified ? (decimal?)policz.P_68 : null;
                var P_70 = policz.P_70Specified ? (decimal?)policz.P_70 : null;
                var P_72 = policz.P_72Specified ? (decimal?)policz.P_72 : null;
                var P_74 = policz.P_74Specified ? (decimal?)policz.P_74 : null;
                var P_63 = policz.P_63Specified ? (decimal?)policz.P_63 : null;
                var P_65 = policz.P_65Specified ? (decimal?)policz.P_65 : null;
                var P_67 = policz.P_67Specified ? (decimal?)policz.P_67 : null;
                var P_69 = policz.P_69Specified ? (decimal?)policz.P_69 : null;
                var P_71 = policz.P_71Specified ? (decimal?)policz.P_71 : null;
                var P_73 = policz.P_73Specified ? (decimal?)policz.P_73 : null;
                var P_75 = policz.P_75Specified ? (decimal?)policz.P_75 : null;
                var P_82 = policz.P_82Specified ? (decimal?)policz.P_82 : null;
                var P_83 = policz.P_83Specified ? (decimal?)policz.P_83 : null;
                var P_88 = policz.P_88Specified ? (decimal?)policz.P_88 : null;
                var P_89 = policz.P_89Specified ? (decimal?)policz.P_89 : null;
                // P_60 is the sum of P_52, P_54, P_56 and P_58, floored at zero. For example, 100
                // + 50 + (−200) + 0 gives 0, not −50.
                var P_60_PKPiRZ = Math.Max(decimal.Zero, P_52.GetValueOrDefault(decimal.Zero) +
                                                         P_54.GetValueOrDefault(decimal.Zero) +
                                                         P_56.GetValueOrDefault(decimal.Zero) +
                                                         P_58.GetValueOrDefault(decimal.Zero));
                policz.P_60 = P_60_PKPiRZ;
                policz.P_60Specified = true;
                var P_61_PSBiRZ = Math.Max(decimal.Zero, P_53.GetValueOrDefault(decimal.Zero) +
                                                         P_55.GetValueOrDefault(decimal.Zero) +
                                                         P_57.GetValueOrDefault(decimal.Zero) +
                                                         P_59.GetValueOrDefault(decimal.Zero));
                policz.P_61 = P_61_PSBiRZ;
                policz.P_61Specified = true;
                // P_70 counts only when P_20 is 1 and P_70 is not negative. Otherwise its flag is
                // cleared and the local is nulled, so it drops out of the P_76 sum. The stored
                // P_70 value itself is left as it was.
                if (P_20 != 1)
                {
                    P_70 = null;
                    policz.P_70Specified = false;
                }
                else if (P_70.GetValueOrDefault(decimal.Zero) < decimal.Zero)
                {
                    P_70 = null;
                    policz.P_70Specified = false;
                }
                // The same rule applies to P_71 in the second column, which feeds P_77.
                if (P_20 != 1)
                {
                    P_71 = null;
                    policz.P_71Specified = false;
                }
                else if (P_71.GetValueOrDefault(decimal.Zero) < decimal.Zero)
                {
                    P_71 = null;
                    policz.P_71Specified = false;
                }
                // P_76 is the floored sum of P_62 through P_74 (even fields), after the P_70
                // filtering above.
                var P_76_PKPiRZ = Math.Max(decimal.Zero, P_62.GetValueOrDefault(decimal.Zero) +
                                                         P_64.GetValueOrDefault(decimal.Zero) +
                                                         P_66.GetValueOrDefault(decimal.Zero) +
                                                         P_68.GetValueOrDefault(decimal.Zero) +
                                                         P_70.GetValueOrDefault(decimal.Zero) +
                                                         P_72.GetValueOrDefault(decimal.Zero) +
                                                         P_74.GetValueOrDefault(decimal.Zero));
                policz.P_76 = P_76_PKPiRZ;
                policz.P_76Specified = true;
                var P_77_PSBiRZ = Math.Max(decimal.Zero, P_63.GetValueOrDefault(decimal.Zero) +
                                                         P_65.GetValueOrDefault(decimal.Zero) +
                                                         P_67.GetValueOrDefault(decimal.Zero) +
                                                         P_69.GetValueOrDefault(decimal.Zero) +
                                                         P_71.GetValueOrDefault(decimal.Zero) +
                                                         P_73.GetValueOrDefault(decimal.Zero) +
                                                         P_75.GetValueOrDefault(decimal.Zero));
                policz.P_77 = P_77_PSBiRZ;
                policz.P_77Specified = true;

                // Exactly one of P_78 and P_80 gets a value, and the Item2 choice element records
                // which. For example, P_60 = 100 and P_76 = 150 give P_80 = 50. Equal totals give
                // P_78 = 0, not P_80.
                decimal? P_78_PKPiRZ = null;
                decimal? P_80_PKPiRZ = null;
                if (P_60_PKPiRZ - P_76_PKPiRZ >= decimal.Zero)
                {
                    P_78_PKPiRZ = P_60_PKPiRZ - P_76_PKPiRZ;
                    policz.Item2ElementName = Item2ChoiceType.P_78;
                    policz.Item2 = P_78_PKPiRZ.Value;
                }
                else
                {
                    P_80_PKPiRZ = P_76_PKPiRZ - P_60_PKPiRZ;
                    policz.Item2ElementName = Item2ChoiceType.P_80;
                    policz.Item2 = P_80_PKPiRZ.Value;
                }

                // Same choice for the second column between P_79 and P_81, stored in Item3.
                decimal? P_79_PSBiRZ = null;
                decimal? P_81_PSBiRZ = null;
                if (P_61_PSBiRZ - P_77_PSBiRZ >= decimal.Zero)
                {
                    P_79_PSBiRZ = P_61_PSBiRZ - P_77_PSBiRZ;
                    policz.Item3ElementName = Item3ChoiceType.P_79;
                    policz.Item3 = P_79_PSBiRZ.Value;
                }
                else
                {
                    P_81_PSBiRZ = P_77_PSBiRZ - P_61_PSBiRZ;
                    policz.Item3ElementName = Item3ChoiceType.P_81;
                    policz.Item3 = P_81_PSBiRZ.Value;
                }

                // When P_78 was chosen, P_84 = P_78 + P_82. Otherwise P_84 is the part of P_82
                // that exceeds P_80. For example, P_80 = 50 and P_82 = 20 give max(0, −30) = 0.
                // The .Value read is safe because one of the pair is always set above.
                decimal P_84_PKPiRZ;
                if (!P_80_PKPiRZ.HasValue)
                    P_84_PKPiRZ = P_78_PKPiRZ.Value + P_82.GetValueOrDefault(decimal.Zero);
                else
                    P_84_PKPiRZ = Math.Max(decimal.Zero, P_82.GetValueOrDefault(decimal.Zero) - P_80_PKPiRZ.Value);

                policz.P_84 = P_84_PKPiRZ;
                policz.P_84Specified = true;

                decimal P_85_PSBiRZ;
                if (!P_81_PSBiRZ.HasValue)
                    P_85_PSBiRZ = P_79_PSBiRZ.Value + P_83.GetValueOrDefault(decimal.Zero);
                else
                    P_85_PSBiRZ = Math.Max(decimal.Zero, P_83.GetValueOrDefault(decimal.Zero) - P_81_PSBiRZ.Value);

                policz.P_85 = P_85_PSBiRZ;
                policz.P_85Specified = true;

                // P_86 is the part of P_80 that P_82 does not cover, so with P_80 = 50 and P_82 =
                // 20 it is 30. When P_78 was chosen, P_86 is 0.
                decimal P_86_PKPiRZ;
                if (P_80_PKPiRZ.HasValue)
                    P_86_PKPiRZ = Math.Max(decimal.Zero, P_80_PKPiRZ.Value - P_82.GetValueOrDefault(decimal.Zero));
                else
                    P_86_PKPiRZ = decimal.Zero;

                policz.P_86 = P_86_PKPiRZ;
                policz.P_86Specified = true;

                // Mirrors P_86 for the second column, using P_81 and P_83.
                decimal P_87_PSBiRZ;
                if (P_81_PSBiRZ.HasValue)
                    P_87_PSBiRZ = Math.Max(decimal.Zero, P_81_PSBiRZ.Value - P_83.GetValueOrDefault(decimal.Zero));
                else
                    P_87_PSBiRZ = decimal.Zero;

                policz.P_87 = P_87_PSBiRZ;
                policz.P_87Specified = true;

                // Another choice pair, stored in Item4. For example, P_86 = 30 and P_88 = 10 give
                // P_90 = 20, while P_88 = 40 gives P_92 = 10. A zero difference selects P_90.
                decimal? P_90_PKPiRZ = null;
                decimal? P_92_PKPiRZ = null;
                if (P_86_PKPiRZ - P_88.GetValueOrDefault(decimal.Zero) >= decimal.Zero)
                {
                    P_90_PKPiRZ = P_86_PKPiRZ - P_88.GetValueOrDefault(decimal.Zero);
                    policz.Item4ElementName = Item4ChoiceType.P_90;
                    policz.Item4 = P_90_PKPiRZ.Value;
                }
                else
                {
                    P_92_PKPiRZ =  P_88.GetValueOrDefault(decimal.Zero) - P_86_PKPiRZ;
                    policz.Item4ElementName = Item4ChoiceType.P_92;
                    policz.Item4 = P_92_PKPiRZ.Value;
                }

                // Same choice for the second column between P_91 and P_93, stored in Item5.
                decimal? P_91_PSBiRZ = null;
                decimal? P_93_PSBiRZ = null;
                if (P_87_PSBiRZ - P_89.GetValueOrDefault(decimal.Zero) >= decimal.Zero)
                {
                    P_91_PSBiRZ = P_87_PSBiRZ - P_89.GetValueOrDefault(decimal.Zero);
                    policz.Item5ElementName = Item5ChoiceType.P_91;
                    policz.Item5 = P_91_PSBiRZ.Value;
                }
                else
                {
                    P_93_PSBiRZ = P_89.GetValueOrDefault(decimal.Zero) - P_87_PSBiRZ;
                    policz.Item5ElementName = Item5ChoiceType.P_93;
                    policz.Item5 = P_93_PSBiRZ.Value;
                }

                // P_94 = P_84 + P_92, and it is set only when strictly positive. A zero or
                // negative sum leaves the flag false and the stored P_94 unchanged, and the caller
                // then treats it as zero. For example, P_84 = 0 and P_92 = 10 give P_94 = 10.
                decimal? P_94_PKPiRZ = null;
                if ((P_84_PKPiRZ + P_92_PKPiRZ.GetValueOrDefault(decimal.Zero)) > decimal.Zero)
                {
                    P_94_PKPiRZ = P_84_PKPiRZ + P_92_PKPiRZ.GetValueOrDefault(decimal.Zero);
                    policz.P_94 = P_94_PKPiRZ.Value;
                }

                policz.P_94Specified = P_94_PKPiRZ.HasValue;

                // P_95 = P_85 + P_93, with the same rule as P_94: the flag is set only when the
                // sum is positive.
                decimal? P_95_PSBiRZ = null;
                if ((P_85_PSBiRZ + P_93_PSBiRZ.GetValueOrDefault(decimal.Zero)) > decimal.Zero)
                {
                    P_95_PSBiRZ = P_85_PSBiRZ + P_93_PSBiRZ.GetValueOrDefault(decimal.Zero);
                    policz.P_95 = P_95_PSBiRZ.Value;
                }

                policz.P_95Specified = P_95_PSBiRZ.HasValue;
            }
        }

        #endregion
    }
}
