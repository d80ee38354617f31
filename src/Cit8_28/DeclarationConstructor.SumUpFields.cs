/*
 * Computes the derived positions of a CIT-8 declaration in place and also pulls values into it
 * from its CIT-8/O attachment. SumUpFields runs a fixed sequence: the main-form step up to P91,
 * the attachment step up to P175, a copy block into P92–P110, the main-form step from P92, the
 * attachment step from P176, a copy of attachment P176 into P127, and the main-form step from
 * P127. The order matters because later steps read fields that earlier steps wrote, such as P_90
 * and P_91. Each optional decimal is a value plus a *Specified flag; unspecified inputs are read
 * as null and counted as 0.
 */
namespace eDeklaracje.TaxDeclarationForms.Cit8_28
{
    using System;
    using TaxDeclarationForms.Cit8_28;

    internal partial class DeclarationConstructor
    {
        /// <summary>
        /// Przeprowadza sumowanie pól w sekcjach pozycji szczegółowych, załaczników oraz wykazu należności.
        /// </summary>
        /// <param name="declaration"></param>
        private void SumUpFields(TaxDeclarationForms.Cit8_28.Deklaracja declaration)
        {
            // This runs first so that P_90 and P_91, with their Specified flags, are set before
            // the copy block below reads them.
            SumUpFieldsCIT8FromP1toP91(declaration);
            SumUpFieldsCIT8OFromP1toP175(declaration);
            // The copy block runs only when the main positions, the attachments, the CIT-8/O
            // attachment and its positions all exist. Otherwise P_92 through P_110 keep whatever
            // values they already had.
            if (declaration.PozycjeSzczegolowe != null && declaration.Zalaczniki != null &&
                declaration.Zalaczniki.Zalacznik_CIT8_O != null &&
                declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe != null)
            {
                // The Specified flags are copied together with the values, so an attachment
                // position that is not specified stays unspecified here as well.
                declaration.PozycjeSzczegolowe.P_92Specified = declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_74Specified;
                declaration.PozycjeSzczegolowe.P_92 = declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_74;
                declaration.PozycjeSzczegolowe.P_93Specified = declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_75Specified;
                declaration.PozycjeSzczegolowe.P_93 = declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_75;
                // These are nullable snapshots of P90–P93 taken after the copy above, so p92 and
                // p93 already reflect attachment P_74 and P_75.
                decimal? p90 = (declaration.PozycjeSzczegolowe.P_90Specified ? new decimal?(declaration.PozycjeSzczegolowe.P_90) : null);
                decimal? p91 = (declaration.PozycjeSzczegolowe.P_91Specified ? new decimal?(declaration.PozycjeSzczegolowe.P_91) : null);
                decimal? p92 = (declaration.PozycjeSzczegolowe.P_92Specified ? new decimal?(declaration.PozycjeSzczegolowe.P_92) : null);
                decimal? p93 = (declaration.PozycjeSzczegolowe.P_93Specified ? new decimal?(declaration.PozycjeSzczegolowe.P_93) : null);
                // P_100 is attachment P_154 capped at P90 − P92 and floored at 0. Example:
                // P90=1000, P92=300, P154=900 gives min(900, 700)=700. With P92=1200 it gives
                // min(900, −200)=−200, which is floored to 0. P_154's own Specified flag is not
                // consulted.
                declaration.PozycjeSzczegolowe.P_100 = Math.Max(0, Math.Min(declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_154, (p90 ?? 0) - (p92 ?? 0)));
                declaration.PozycjeSzczegolowe.P_100Specified = true;
                // P_101 uses the same cap-and-floor rule on the odd column: attachment P_155
                // against P91 − P93.
                declaration.PozycjeSzczegolowe.P_101 = Math.Max(0, Math.Min(declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_155, (p91 ?? 0) - (p93 ?? 0)));
                declaration.PozycjeSzczegolowe.P_101Specified = true;
                decimal val = declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_156;
                // P_102 applies the same cap as P_100 through explicit branches. The result is 0
                // when the difference is not positive, the difference when P_156 exceeds it, and
                // P_156 otherwise. Unlike P_100, a negative P_156 is passed through unfloored.
                if ((p90 ?? 0) - (p92 ?? 0) <= 0)
                {
                    declaration.PozycjeSzczegolowe.P_102 = 0;
                }
                else if (val > (p90 ?? 0) - (p92 ?? 0))
                {
                    declaration.PozycjeSzczegolowe.P_102 = (p90 ?? 0) - (p92 ?? 0);
                }
                else
                {
                    declaration.PozycjeSzczegolowe.P_102 = val;
                }
                // The result is rounded to whole units with midpoints away from zero, so 1000.5
                // becomes 1001 and 1000.4 becomes 1000.
                declaration.PozycjeSzczegolowe.P_102 = Math.Round(declaration.PozycjeSzczegolowe.P_102, 0, MidpointRounding.AwayFromZero);
                declaration.PozycjeSzczegolowe.P_102Specified = true;
                // P_103 mirrors P_102 using P91, P93 and attachment P_157, and is rounded the same
                // way.
                decimal val1 = declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_157;
                if ((p91 ?? 0) - (p93 ?? 0) <= 0)
                {
                    declaration.PozycjeSzczegolowe.P_103 = 0;
                }
                else if (val1 > (p91 ?? 0) - (p93 ?? 0))
                {
                    declaration.PozycjeSzczegolowe.P_103 = (p91 ?? 0) - (p93 ?? 0);
                }
                else
                {
                    declaration.PozycjeSzczegolowe.P_103 = val1;
                }
                declaration.PozycjeSzczegolowe.P_103 = Math.Round(declaration.PozycjeSzczegolowe.P_103, 0, MidpointRounding.AwayFromZero);
                declaration.PozycjeSzczegolowe.P_103Specified = true;
                // P_104 and P_105 are always marked specified, whatever the attachment's flags
                // say. P_110 instead takes over the attachment's P_164 flag.
                declaration.PozycjeSzczegolowe.P_104 = declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_162;
                declaration.PozycjeSzczegolowe.P_104Specified = true;
                declaration.PozycjeSzczegolowe.P_105 = declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_163;
                declaration.PozycjeSzczegolowe.P_105Specified = true;
                declaration.PozycjeSzczegolowe.P_110 = declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_164;
                declaration.PozycjeSzczegolowe.P_110Specified = declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_164Specified;
            }
            // The second phase repeats the main-then-attachment pattern, so the attachment step
            // from P176 runs before P_127 is copied from it.
            SumUpFieldsCIT8FromP92toP126(declaration);
            SumUpFieldsCIT8OFromP176toEnd(declaration);
            // This uses the same guard as the first copy block. When the guard passes, P_127 is
            // always flagged specified, even if attachment P_176 was not.
            if (declaration.PozycjeSzczegolowe != null && declaration.Zalaczniki != null &&
                declaration.Zalaczniki.Zalacznik_CIT8_O != null &&
                declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe != null)
            {
                declaration.PozycjeSzczegolowe.P_127Specified = true;
                declaration.PozycjeSzczegolowe.P_127 = declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_176;
            }
            // This last step runs after P_127 has been filled, so it sees the copied value.
            SumUpFieldsCIT8FromP127toEnd(declaration);
        }


        #region [Implementation]

        /// <summary>
        /// Sumuje pola z sekcji &quot;Informacje dodatkowe&quot; (P1 - P91).
        /// </summary>
        /// <param name="declaration"></param>
        private void SumUpFieldsCIT8FromP1toP91(TaxDeclarationForms.Cit8_28.Deklaracja declaration)
        {
            // The method works only on the main positions. When they are null, nothing is computed
            // and none of the flags change.
            var declarationContent = declaration.PozycjeSzczegolowe;
            if (declarationContent != null)
            {
                // P_19 acts as a switch: only the value 1 allows P_66 and P_67 to carry their own
                // values.
                var pUstawaP19 = declarationContent.P_19;

                // Each input becomes null when its Specified flag is false, so that the sums below
                // count it as 0.
                decimal? p_48 = declarationContent.P_48Specified ? new decimal?(declarationContent.P_48) : null;
                decimal? p_50 = declarationContent.P_50Specified ? new decimal?(declarationContent.P_50) : null;
                decimal? p_52 = declarationContent.P_52Specified ? new decimal?(declarationContent.P_52) : null;
                decimal? p_54 = declarationContent.P_54Specified ? new decimal?(declarationContent.P_54) : null;
                decimal? p_49 = declarationContent.P_49Specified ? new decimal?(declarationContent.P_49) : null;
                decimal? p_51 = declarationContent.P_51Specified ? new decimal?(declarationContent.P_51) : null;
                decimal? p_53 = declarationContent.P_53Specified ? new decimal?(declarationContent.P_53) : null;
                decimal? p_55 = declarationContent.P_55Specified ? new decimal?(declarationContent.P_55) : null;
                decimal? p_58 = declarationContent.P_58Specified ? new decimal?(declarationContent.P_58) : null;
                decimal? p_60 = declarationContent.P_60Specified ? new decimal?(declarationContent.P_60) : null;
                decimal? p_62 = declarationContent.P_62Specified ? new decimal?(declarationContent.P_62) : null;
                decimal? p_64 = declarationContent.P_64Specified ? new decimal?(declarationContent.P_64) : null;
                decimal? p_66 = declarationContent.P_66Specified ? new decimal?(declarationContent.P_66) : null;
                decimal? p_59 = declarationContent.P_59Specified ? new decimal?(declarationContent.P_59) : null;
                decimal? p_61 = declarationContent.P_61Specified ? new decimal?(declarationContent.P_61) : null;
                decimal? p_63 = declarationContent.P_63Specified ? new decimal?(declarationContent.P_63) : null;
                decimal? p_65 = declarationContent.P_65Specified ? new decimal?(declarationContent.P_65) : null;
                decimal? p_67 = declarationContent.P_67Specified ? new decimal?(declarationContent.P_67) : null;
                decimal? p_78 = declarationContent.P_78Specified ? new decimal?(declarationContent.P_78) : null;
                decimal? p_79 = declarationContent.P_79Specified ? new decimal?(declarationContent.P_79) : null;
                decimal? p_84 = declarationContent.P_84Specified ? new decimal?(declarationContent.P_84) : null;
                decimal? p_85 = declarationContent.P_85Specified ? new decimal?(declarationContent.P_85) : null;

                // P_56 is the sum of the even positions P48–P54, floored at 0. For example, 100
                // and −300 give 0.
                decimal p_56 = Math.Max(0, (p_48 ?? 0) + (p_50 ?? 0) + (p_52 ?? 0) + (p_54 ?? 0));

                declaration.PozycjeSzczegolowe.P_56 = p_56;
                declaration.PozycjeSzczegolowe.P_56Specified = true;

                // P_57 is the same floored sum over the odd positions P49–P55.
                decimal p_57 = Math.Max(0, (p_49 ?? 0) + (p_51 ?? 0) + (p_53 ?? 0) + (p_55 ?? 0));
                declaration.PozycjeSzczegolowe.P_57 = p_57;
                declaration.PozycjeSzczegolowe.P_57Specified = true;

                // When P_19 is not 1, P_66 is forced to a specified 0. When P_19 is 1 and P_66 is
                // negative, it is unflagged and left out of P_72, but its stored value is not
                // cleared.
                if (pUstawaP19 != 1)
                {
                    p_66 = 0;
                    declarationContent.P_66 = 0;
                    declarationContent.P_66Specified = true;
                }
                else if ((p_66 ?? 0) < 0)
                {
                    p_66 = null;
                    declarationContent.P_66Specified = false;
                }
                // P_67 follows the same rule as P_66 for the odd column.
                if (pUstawaP19 != 1)
                {
                    p_67 = 0;
                    declarationContent.P_67 = 0;
                    declarationContent.P_67Specified = true;
                }
                else if ((p_67 ?? 0) < 0)
                {
                    p_67 = null;
                    declarationContent.P_67Specified = false;
                }

                // P_72 sums the even positions P58–P66 after the P_66 adjustment above, floored at
                // 0.
                decimal p_72 = Math.Max(0, (p_58 ?? 0) + (p_60 ?? 0) + (p_62 ?? 0) + (p_64 ?? 0) + (p_66 ?? 0));
                declaration.PozycjeSzczegolowe.P_72 = p_72;
                declaration.PozycjeSzczegolowe.P_72Specified = true;

                // P_73 is the matching odd-column sum over P59–P67 after the P_67 adjustment,
                // floored at 0.
                decimal p_73 = Math.Max(0, (p_59 ?? 0) + (p_61 ?? 0) + (p_63 ?? 0) + (p_65 ?? 0) + (p_67 ?? 0));
                declaration.PozycjeSzczegolowe.P_73 = p_73;
                declaration.PozycjeSzczegolowe.P_73Specified = true;

                // Item2 holds exactly one of two choices: P_74 = P56 − P72 when that is
                // non-negative, otherwise P_76 = P72 − P56. Item2ElementName records which one
                // applies. Example: P56=500 and P72=800 give P_76=300. Because exactly one of p_74
                // and p_76 is non-null, the .Value calls below cannot fail.
                decimal? p_74 = null, p_76 = null; decimal p_80;
                if (p_56 - p_72 >= 0)
                {
                    p_74 = p_56 - p_72;
                    declarationContent.Item2ElementName = Item2ChoiceType.P_74;
                    declarationContent.Item2 = p_74.Value;
                }
                else
                {
                    p_76 = p_72 - p_56;
                    declarationContent.Item2ElementName = Item2ChoiceType.P_76;
                    declarationContent.Item2 = p_76.Value;
                }

                // Item3 makes the same choice between P_75 and P_77 for the odd column.
                decimal? p_75 = null, p_77 = null; decimal p_81;
                if (p_57 - p_73 >= 0)
                {
                    p_75 = p_57 - p_73;
                    declarationContent.Item3ElementName = Item3ChoiceType.P_75;
                    declarationContent.Item3 = p_75.Value;
                }
                else
                {
                    p_77 = p_73 - p_57;
                    declarationContent.Item3ElementName = Item3ChoiceType.P_77;
                    declarationContent.Item3 = p_77.Value;
                }

                // On the P_74 branch, P_80 adds P_78 to P_74. On the P_76 branch, P_80 is P_78 −
                // P_76 floored at 0. Continuing the example, P_76=300 and P_78=100 give max(0,
                // −200)=0.
                if (p_76 == null)
                {
                    p_80 = p_74.Value + (p_78 ?? 0);
                }
                else
                {
                    p_80 = Math.Max(0, (p_78 ?? 0) - p_76.Value);
                }
                declaration.PozycjeSzczegolowe.P_80 = p_80;
                declaration.PozycjeSzczegolowe.P_80Specified = true;

                // P_81 applies the P_80 rule to P_75 or P_77, together with P_79.
                if (p_77 == null)
                {
                    p_81 = p_75.Value + (p_79 ?? 0);
                }
                else
                {
                    p_81 = Math.Max(0, (p_79 ?? 0) - p_77.Value);
                }
                declaration.PozycjeSzczegolowe.P_81 = p_81;
                declaration.PozycjeSzczegolowe.P_81Specified = true;

                decimal p_82; decimal? p_86 = null, p_88 = null;
                // P_82 is the part of P_76 not covered by P_78, floored at 0; it is 0 on the P_74
                // branch. With P_76=300 and P_78=100 it is 200.
                if (p_76 != null)
                {
                    p_82 = Math.Max(0, p_76.Value - (p_78 ?? 0));
                }
                else
                {
                    p_82 = 0;
                }
                declaration.PozycjeSzczegolowe.P_82 = p_82;
                declaration.PozycjeSzczegolowe.P_82Specified = true;

                decimal p_83;
                // P_83 is the matching uncovered remainder of P_77 after P_79.
                if (p_77 != null)
                {
                    p_83 = Math.Max(0, p_77.Value - (p_79 ?? 0));
                }
                else
                {
                    p_83 = 0;
                }
                declaration.PozycjeSzczegolowe.P_83 = p_83;
                declaration.PozycjeSzczegolowe.P_83Specified = true;

                // Item4 chooses P_86 = P82 − P84 when that is non-negative, otherwise P_88 = P84 −
                // P82. For example, P82=200 and P84=50 give P_86=150.
                if (p_82 - (p_84 ?? 0) >= 0)
                {
                    p_86 = p_82 - (p_84 ?? 0);
                    declarationContent.Item4ElementName = Item4ChoiceType.P_86;
                    declarationContent.Item4 = p_86.Value;
                }
                else
                {
                    p_88 = (p_84 ?? 0) - p_82;
                    declarationContent.Item4ElementName = Item4ChoiceType.P_88;
                    declarationContent.Item4 = p_88.Value;
                }

                decimal? p_87 = null, p_89 = null;
                // Item5 chooses between P_87 and P_89 from P83 and P85, using the same rule.
                if (p_83 - (p_85 ?? 0) >= 0)
                {
                    p_87 = p_83 - (p_85 ?? 0);
                    declarationContent.Item5ElementName = Item5ChoiceType.P_87;
                    declarationContent.Item5 = p_87.Value;
                }
                else
                {
                    p_89 = (p_85 ?? 0) - p_83;
                    declarationContent.Item5ElementName = Item5ChoiceType.P_89;
                    declarationContent.Item5 = p_89.Value;
                }

                // P_90 is set only when P_80 + P_88 is positive. When the sum is 0, the flag is
                // cleared and the old P_90 value stays in place, so the copy block in SumUpFields
                // reads p90 as null.
                decimal? p_90 = null;
                if (p_80 + (p_88 ?? 0) > 0)
                {
                    p_90 = p_80 + (p_88 ?? 0);
                    declarationContent.P_90 = p_90.Value;
                }

                declarationContent.P_90Specified = p_90 != null;

                // P_91 follows the same rule as P_90, using P_81 + P_89.
                decimal? p_91 = null;
                if (p_81 + (p_89 ?? 0) > 0)
                {
                    p_91 = p_81 + (p_89 ?? 0);
                    declarationContent.P_91 = p_91.Value;
                }

                declarationContent.P_91Specified = p_91 != null;
            }
        }

        #endregion
    }
}
