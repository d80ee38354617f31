/*
 * Fills in the computed positions of a CIT-8 declaration and its CIT-8/O attachment from the
 * values already stored in the declaration object. SumUpFields is the entry point. It runs the
 * main form's pass up to P_95 and the attachment's first pass, then derives P_96 to P_116 from
 * both. After that it runs the next two passes, sets P_145 and finishes with the last main-form
 * pass. Optional inputs are read through their Specified flags, and an unset value counts as zero.
 * Each step reads results written by the steps before it, so the call order in SumUpFields must be
 * kept.
 */
namespace eDeklaracje.TaxDeclarationForms.Cit8_30
{
    using System;
    using iTextSharp.text.pdf;

    /// <summary>
    /// Deklaracja konstruktor klasy.
    /// </summary>
    internal partial class DeclarationConstructor
    {
        /// <summary>
        /// Sumuje pola pomocnicze i ukryte w deklaracji
        /// </summary>
        /// <param name="declaration">Deklaracja, w której sumowane są pola</param>
        private void SumUpFields(Deklaracja declaration)
        {
            // These two passes must come first: the block below reads P_94 and P_95 together with
            // their Specified flags, which SumUpFieldsCIT8FromP1toP95 writes. It also reads
            // attachment positions as they stand after the attachment pass.
            this.SumUpFieldsCIT8FromP1toP95(declaration);
            this.SumUpFieldsCIT8OFromP1toP175(declaration);

            // If the main positions, the attachment list, the CIT-8/O attachment or its positions
            // are missing, P_96 to P_116 are left as they were. The later passes still run.
            if (null != declaration.PozycjeSzczegolowe
                && null != declaration.Zalaczniki
                && null != declaration.Zalaczniki.Zalacznik_CIT8_O
                && null != declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe)
            {
                // The flag and the value are copied as a pair, so an unset attachment P_74 also
                // leaves P_96 unset.
                declaration.PozycjeSzczegolowe.P_96Specified = declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_74Specified;
                declaration.PozycjeSzczegolowe.P_96 = declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_74;

                declaration.PozycjeSzczegolowe.P_97Specified = declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_75Specified;
                declaration.PozycjeSzczegolowe.P_97 = declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_75;

                // Each input becomes null when its Specified flag is false; the formulas below
                // then treat it as zero through the ?? 0 operator.
                decimal? p94 = declaration.PozycjeSzczegolowe.P_94Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_94 : null;
                decimal? p95 = declaration.PozycjeSzczegolowe.P_95Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_95 : null;
                decimal? p96 = declaration.PozycjeSzczegolowe.P_96Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_96 : null;
                decimal? p97 = declaration.PozycjeSzczegolowe.P_97Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_97 : null;
                // P_104 and P_105 are taken as currently stored in the declaration, since nothing
                // earlier in this method writes them.
                decimal? p104 = declaration.PozycjeSzczegolowe.P_104Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_104 : null;
                decimal? p105 = declaration.PozycjeSzczegolowe.P_105Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_105 : null;

                // P_106 = min (CIT8(O).PozycjeSzczegolowe.P_154 , (CIT8P_94 - CIT8P_96) )
                declaration.PozycjeSzczegolowe.P_106 = Math.Max(
                    0.0m,
                    Math.Min(declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_154, (p94 ?? 0) - (p96 ?? 0)));
                // Each result is clamped to zero or more. For example, P_154 = 500, P_94 = 1000
                // and P_96 = 300 give min(500, 700) = 500. P_94 = 100 and P_96 = 300 give min(500,
                // -200), which the clamp turns into 0.
                declaration.PozycjeSzczegolowe.P_106Specified = true;

                // P_107 = min (CIT8(O).PozycjeSzczegolowe.P_155 , (CIT8P_95 - CIT8P_97) )

                declaration.PozycjeSzczegolowe.P_107 = Math.Max(
                    0.0m,
                    Math.Min(declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_155, (p95 ?? 0) - (p97 ?? 0)));
                declaration.PozycjeSzczegolowe.P_107Specified = true;

                // P_108 = min (CIT8(O).PozycjeSzczegolowe.P_156 , (CIT8P_94 - (CIT8P_96 + CIT8P_104)) )
                decimal p156 = declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_156;
                // Kept in a local because P_110 needs it. Example: P_156 = 400, P_94 = 1000, P_96
                // = 300 and P_104 = 500 give min(400, 200) = 200.
                decimal p108 = Math.Max(0.0m, Math.Min(p156, (p94 ?? 0) - ((p96 ?? 0) + (p104 ?? 0))));
                declaration.PozycjeSzczegolowe.P_108 = p108;
                declaration.PozycjeSzczegolowe.P_108Specified = true;

                // P_109 = min (CIT8(O).PozycjeSzczegolowe.P_157 , (CIT8P_95 - (CIT8P_97 + CIT8P_105)) )
                decimal p157 = declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_157;
                decimal p109 = Math.Max(0.0m, Math.Min(p157, (p95 ?? 0) - ((p97 ?? 0) + (p105 ?? 0))));
                declaration.PozycjeSzczegolowe.P_109 = p109;
                declaration.PozycjeSzczegolowe.P_109Specified = true;

                // P_110 = min (CIT8(O).PozycjeSzczegolowe.P_162 , (CIT8P_94 - (CIT8P_96 + P_108)) )
                decimal p162 = declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_162;
                // Depends on p108 from the lines above, so P_108 must be computed before P_110;
                // the same holds for P_109 and P_111.
                decimal p110 = Math.Max(0.0m, Math.Min(p162, (p94 ?? 0) - ((p96 ?? 0) + p108)));
                declaration.PozycjeSzczegolowe.P_110 = p110;
                declaration.PozycjeSzczegolowe.P_110Specified = true;

                // P_111 = min (CIT8(O).PozycjeSzczegolowe.P_163 , (CIT8P_95 - (CIT8P_97 + P_109)) )
                decimal p163 = declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_163;
                decimal p111 = Math.Max(0.0m, Math.Min(p163, (p95 ?? 0) - ((p97 ?? 0) + p109)));
                declaration.PozycjeSzczegolowe.P_111 = p111;
                declaration.PozycjeSzczegolowe.P_111Specified = true;

                // P_116

                declaration.PozycjeSzczegolowe.P_116 = declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_164;
                // P_116 takes both value and flag from the attachment's P_164, with no clamping.
                declaration.PozycjeSzczegolowe.P_116Specified = declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_164Specified;
            }

            // These passes run after P_96 to P_116 are set. P_145 below reads P_144 and the
            // attachment's P_176 as these calls leave them.
            this.SumUpFieldsCIT8FromP96toP144(declaration);
            this.SumUpFieldsCIT8OFromP176toEnd(declaration);

            if (null != declaration.PozycjeSzczegolowe
                && null != declaration.Zalaczniki
                && null != declaration.Zalaczniki.Zalacznik_CIT8_O
                && null != declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe)
            {
                // Both values are read directly, without checking their Specified flags. The
                // result is the smaller of the two and, unlike P_106 to P_111, is not clamped at
                // zero.
                Decimal p144 = declaration.PozycjeSzczegolowe.P_144;
                Decimal p176 = declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_176;
                declaration.PozycjeSzczegolowe.P_145Specified = true;
                declaration.PozycjeSzczegolowe.P_145 = Math.Min(p176, p144);
            }

            // The final main-form pass runs last, after P_145 has been written.
            this.SumUpFieldsCIT8FromP145toEnd(declaration);
        }

        /// <summary>
        /// Sumuje pola pomocnicze i ukryte w deklaracji dla sekcji CIT8 P1 do P95
        /// </summary>
        /// <param name="declaration">Deklaracja, w której sumowane są pola</param>
        private void SumUpFieldsCIT8FromP1toP95(Deklaracja declaration)
        {
            // When the declaration has no detail positions, the whole method does nothing.
            eDeklaracje.TaxDeclarationForms.Cit8_30.DeklaracjaPozycjeSzczegolowe informacjeOFirmie = declaration.PozycjeSzczegolowe;

            // temporary values wrappers (needed because they're not required, while we need to sum them up)

            if (null != informacjeOFirmie)
            {
                // przychody i inne wpływy netto ogółem

                var p48 = (informacjeOFirmie.P_48Specified) ? (Decimal?)informacjeOFirmie.P_48 : null;     // sekcja B
                var p50 = (informacjeOFirmie.P_50Specified) ? (Decimal?)informacjeOFirmie.P_50 : null;
                var p52 = (informacjeOFirmie.P_52Specified) ? (Decimal?)informacjeOFirmie.P_52 : null;
                var p54 = (informacjeOFirmie.P_54Specified) ? (Decimal?)informacjeOFirmie.P_54 : null;
                var p49 = (informacjeOFirmie.P_49Specified) ? (Decimal?)informacjeOFirmie.P_49 : null;
                var p51 = (informacjeOFirmie.P_51Specified) ? (Decimal?)informacjeOFirmie.P_51 : null;
                var p53 = (informacjeOFirmie.P_53Specified) ? (Decimal?)informacjeOFirmie.P_53 : null;
                var p55 = (informacjeOFirmie.P_55Specified) ? (Decimal?)informacjeOFirmie.P_55 : null;
                var p56 = (informacjeOFirmie.P_56Specified) ? (Decimal?)informacjeOFirmie.P_56 : null;
                var p57 = (informacjeOFirmie.P_57Specified) ? (Decimal?)informacjeOFirmie.P_57 : null;
                var p60 = (informacjeOFirmie.P_60Specified) ? (Decimal?)informacjeOFirmie.P_60 : null;
                var p62 = (informacjeOFirmie.P_62Specified) ? (Decimal?)informacjeOFirmie.P_62 : null;
                var p64 = (informacjeOFirmie.P_64Specified) ? (Decimal?)informacjeOFirmie.P_64 : null;
                var p66 = (informacjeOFirmie.P_66Specified) ? (Decimal?)informacjeOFirmie.P_66 : null;
                var p68 = (informacjeOFirmie.P_68Specified) ? (Decimal?)informacjeOFirmie.P_68 : null;
                var p70 = (informacjeOFirmie.P_70Specified) ? (Decimal?)informacjeOFirmie.P_70 : null;
                var p72 = (informacjeOFirmie.P_72Specified) ? (Decimal?)informacjeOFirmie.P_72 : null;
                var p61 = (informacjeOFirmie.P_61Specified) ? (Decimal?)informacjeOFirmie.P_61 : null;
                var p63 = (informacjeOFirmie.P_63Specified) ? (Decimal?)informacjeOFirmie.P_63 : null;
                var p65 = (informacjeOFirmie.P_65Specified) ? (Decimal?)informacjeOFirmie.P_65 : null;
                var p67 = (informacjeOFirmie.P_67Specified) ? (Decimal?)informacjeOFirmie.P_67 : null;
                var p69 = (informacjeOFirmie.P_69Specified) ? (Decimal?)informacjeOFirmie.P_69 : null;
                var p71 = (informacjeOFirmie.P_71Specified) ? (Decimal?)informacjeOFirmie.P_71 : null;
                var p73 = (informacjeOFirmie.P_73Specified) ? (Decimal?)informacjeOFirmie.P_73 : null;
                var p74 = (informacjeOFirmie.P_74Specified) ? (Decimal?)informacjeOFirmie.P_74 : null;
                var p75 = (informacjeOFirmie.P_75Specified) ? (Decimal?)informacjeOFirmie.P_75 : null;
                var p82 = (informacjeOFirmie.P_82Specified) ? (Decimal?)informacjeOFirmie.P_82 : null;
                var p83 = (informacjeOFirmie.P_83Specified) ? (Decimal?)informacjeOFirmie.P_83 : null;
                var p88 = (informacjeOFirmie.P_88Specified) ? (Decimal?)informacjeOFirmie.P_88 : null;
                var p89 = (informacjeOFirmie.P_89Specified) ? (Decimal?)informacjeOFirmie.P_89 : null;

                // P_58 = ( Suma ( CIT8P_48 + CIT8P_50 + CIT8P_52 + CIT8P_54 + CIT8P_56) )
                Decimal p58 = Math.Max(0, (p48 ?? 0) + (p50 ?? 0) + (p52 ?? 0) + (p54 ?? 0) + (p56 ?? 0));
                informacjeOFirmie.P_58 = p58;
                informacjeOFirmie.P_58Specified = true;

                // P_59 = ( Suma ( CIT8P_49 + CIT8P_51 + CIT8P_53 + CIT8P_55 + CIT8P_57) )
                Decimal p59 = Math.Max(0, (p49 ?? 0) + (p51 ?? 0) + (p53 ?? 0) + (p55 ?? 0) + (p57 ?? 0));
                informacjeOFirmie.P_59 = p59;
                informacjeOFirmie.P_59Specified = true;

                // P_68 musi byc wartość nieujemna
                int p20 = informacjeOFirmie.P_20; // wartość opłaconego ryczałtu w określonej wysokości na podstawie art. 9 ust. 2 Ustawy
                // P_68 is kept only when P_20 equals 1 and the value is not negative; otherwise it
                // is cleared both locally and in the declaration. This happens before P_76 is
                // summed, so a cleared P_68 adds nothing. P_69 below follows the same rule for
                // P_77.
                if (p20 != 1)
                {
                    p68 = null;
                    informacjeOFirmie.P_68Specified = false;
                }
                else if ((p68 ?? 0) < 0)
                {
                    p68 = null;
                    informacjeOFirmie.P_68Specified = false;
                }

                // P_69 musi byc wartość nieujemna
                if (p20 != 1)
                {
                    p69 = null;
                    informacjeOFirmie.P_69Specified = false;
                }
                else if ((p69 ?? 0) < 0)
                {
                    p69 = null;
                    informacjeOFirmie.P_69Specified = false;
                }

                // P_76 = ( Suma ( CIT8P_60 + CIT8P_62 + CIT8P_64 + CIT8P_66 + CIT8P_68 + CIT8P_70 + CIT8P_72 + CIT8P_74) )
                Decimal p76 = Math.Max(0, (p60 ?? 0) + (p62 ?? 0) + (p64 ?? 0) + (p66 ?? 0) + (p68 ?? 0) + (p70 ?? 0) + (p72 ?? 0) + (p74 ?? 0));
                informacjeOFirmie.P_76 = p76;
                informacjeOFirmie.P_76Specified = true;

                // P_77 = ( Suma ( CIT8P_61 + CIT8P_63 + CIT8P_65 + CIT8P_67 + CIT8P_69 + CIT8P_71 + CIT8P_73 + CIT8P_75 ) )
                Decimal p77 = Math.Max(0, (p61 ?? 0) + (p63 ?? 0) + (p65 ?? 0) + (p67 ?? 0) + (p69 ?? 0) + (p71 ?? 0) + (p73 ?? 0) + (p75 ?? 0));
                informacjeOFirmie.P_77 = p77;
                informacjeOFirmie.P_77Specified = true;

                // Exactly one of p78 and p80 receives a value in the branch below. The later steps
                // tell the cases apart by which one is null.
                decimal? p78 = null;
                decimal? p80 = null;

                // The sign of the difference chooses which position fills the Item2 choice: P_78
                // holds the surplus and P_80 the shortfall. Example: P_58 = 1000 and P_76 = 1200
                // give P_80 = 200, and Item2ElementName records P_80.
                if ((p58 - p76) >= 0)
                {
                    // P_58 - P_76 = P_78
                    p78 = p58 - p76;
                    informacjeOFirmie.Item2ElementName = Item2ChoiceType.P_78;
                    informacjeOFirmie.Item2 = (decimal)p78;
                }
                else
                {
                    // P_76 - P_58 = P_80
                    p80 = p76 - p58;
                    informacjeOFirmie.Item2ElementName = Item2ChoiceType.P_80;
                    informacjeOFirmie.Item2 = (decimal)p80;
                }

                decimal? p79 = null;
                decimal? p81 = null;

                // Same choice as above for the second column: P_79 when P_59 is at least P_77,
                // otherwise P_81 = P_77 - P_59.
                if ((p59 - p77) >= 0)
                {
                    // P_59 - P_77 = P_79
                    p79 = p59 - p77;
                    informacjeOFirmie.Item3ElementName = Item3ChoiceType.P_79;
                    informacjeOFirmie.Item3 = (decimal)p79;
                }
                else
                {
                    // P_77 - P_59 = P_81
                    p81 = p77 - p59;
                    informacjeOFirmie.Item3ElementName = Item3ChoiceType.P_81;
                    informacjeOFirmie.Item3 = (decimal)p81;
                }

                decimal p84;
                // When there is no shortfall, p78 is known to have a value, and P_84 = P_78 +
                // P_82. Otherwise P_82 is reduced by P_80 and clamped at zero. Example: P_80 = 200
                // and P_82 = 150 give P_84 = 0.
                if (p80 == null)
                {
                    p84 = (decimal)p78 + (p82 ?? 0);
                }
                else
                {
                    p84 = Math.Max(0, (p82 ?? 0) - (decimal)p80);
                }

                informacjeOFirmie.P_84 = p84;
                informacjeOFirmie.P_84Specified = true;

                decimal p85;
                // Mirrors P_84 for the second column, using P_79, P_81 and P_83.
                if (p81 == null)
                {
                    p85 = (decimal)p79 + (p83 ?? 0);
                }
                else
                {
                    p85 = Math.Max(0, (p83 ?? 0) - (decimal)p81);
                }

                informacjeOFirmie.P_85 = p85;
                informacjeOFirmie.P_85Specified = true;

                decimal p86;
                // P_86 is the part of the shortfall that P_82 does not cover. Continuing the
                // example, max(0, 200 - 150) = 50. With no shortfall P_86 is 0, so at most one of
                // P_84 and P_86 is positive.
                if (p80 != null)
                {
                    Decimal max = Math.Max(0, (decimal)p80 - (p82 ?? 0));
                    p86 = max;
                }
                else
                {
                    p86 = 0;
                }

                informacjeOFirmie.P_86 = p86;
                informacjeOFirmie.P_86Specified = true;

                decimal p87;
                // Mirrors P_86 for the second column, using P_81 and P_83.
                if (p81 != null)
                {
                    Decimal max = Math.Max(0, (decimal)p81 - (p83 ?? 0));
                    p87 = max;
                }
                else
                {
                    p87 = 0;
                }

                informacjeOFirmie.P_87 = p87;
                informacjeOFirmie.P_87Specified = true;

                // P_90 = ( Wartość([CIT8P_86 - CIT8P_88]) )
                // P_92 = ( Wartość([CIT8P_88 - CIT8P_86]) )
                decimal? p90 = null;
                decimal? p92 = null;

                // Same sign-based choice as Item2, now between P_90 and P_92 for Item4. Continuing
                // the example, P_86 = 50 and P_88 = 80 give P_92 = 30.
                if ((p86 - (p88 ?? 0)) >= 0)
                {
                    p90 = p86 - (p88 ?? 0);
                    informacjeOFirmie.Item4ElementName = Item4ChoiceType.P_90;
                    informacjeOFirmie.Item4 = (decimal)p90;
                }
                else
                {
                    p92 = (p88 ?? 0) - p86;
                    informacjeOFirmie.Item4ElementName = Item4ChoiceType.P_92;
                    informacjeOFirmie.Item4 = (decimal)p92;
                }

                // P_91 = ( Wartość([CIT8P_87 - CIT8P_89]) )
                // P_93 = ( Wartość([CIT8P_89 - CIT8P_87]) )
                decimal? p91 = null;
                decimal? p93 = null;

                // Item5 chooses between P_91 and P_93 in the same way, from P_87 and P_89.
                if ((p87 - (p89 ?? 0)) >= 0)
                {
                    p91 = p87 - (p89 ?? 0);
                    informacjeOFirmie.Item5ElementName = Item5ChoiceType.P_91;
                    informacjeOFirmie.Item5 = (decimal)p91;
                }
                else
                {
                    p93 = (p89 ?? 0) - p87;
                    informacjeOFirmie.Item5ElementName = Item5ChoiceType.P_93;
                    informacjeOFirmie.Item5 = (decimal)p93;
                }

                // P_94 = ( Jeśli (CIT8P_84 + CIT8P_92 > 0), 
                //          (CIT8P_84 + CIT8P_92), 
                //              jeśli nie, brak ) 
                decimal? p94 = null;
                // P_94 is set only when P_84 + P_92 is positive. In the example 0 + 30 gives P_94
                // = 30. A total of zero or less leaves P_94 unset.
                if ((p84 + (p92 ?? 0)) > 0)
                {
                    p94 = p84 + (p92 ?? 0);
                    informacjeOFirmie.P_94 = (Decimal)p94;
                }

                // When the total is not positive, only the flag is cleared: any value already held
                // in P_94 stays in the object but is marked unset. The block in SumUpFields then
                // treats P_94 as zero.
                informacjeOFirmie.P_94Specified = p94 != null;

                // P_95 = ( Jeśli (CIT8P_85 + CIT8P_93 > 0), 
                //          (CIT8P_85 + CIT8P_93), jeśli nie, brak ) 
                decimal? p95 = null;
                // Same rule for P_95, from P_85 + P_93.
                if ((p85 + (p93 ?? 0)) > 0)
                {
                    p95 = p85 + (p93 ?? 0);
                    informacjeOFirmie.P_95 = (Decimal)p95;
                }

                informacjeOFirmie.P_95Specified = p95 != null;
            }
        }
    }
}
