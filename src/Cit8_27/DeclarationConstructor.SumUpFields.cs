/*
 * Derives the computed fields of a declaration and its CIT8_O attachment in a fixed order. It
 * alternates between the main form's blocks and the attachment's blocks, with copy steps in
 * between that move attachment results into the main form. Each read goes through a *Specified
 * flag: an unset field becomes null and then counts as zero in sums. Later steps read fields
 * written by earlier ones. For example, P_87 needs the P_71 produced by
 * SumUpFieldsCIT8FromP1toP74, and the P_91 sum needs the P_75, P_87 and P_89 copied in here, so
 * calls must not be reordered.
 */
using System;
using System.Linq;

namespace eDeklaracje.TaxDeclarationForms.Cit8_27
{
    internal partial class DeclarationConstructor
    {

        /// <summary>
        /// The whole pipeline mutates the passed declaration in place and returns nothing. Each
        /// stage skips its work silently when the parts it touches are null.
        /// </summary>
        private void SumUpFields(Deklaracja declaration)
        {
            // Runs first so that P_71 and P_72 are already written when the copy block below reads
            // them to bound P_87 and P_88.
            SumUpFieldsCIT8FromP1toP74(declaration);
            // Runs before the copies so they pick up whatever this step leaves in the attachment's
            // fields.
            SumUpFieldsCIT8OFromP1toP173(declaration);

            // When any link in this chain is null, the whole copy step is skipped and the main
            // form's P_75 to P_95 keep their earlier values.
            if (declaration.PozycjeSzczegolowe != null && 
                declaration.Zalaczniki != null &&
                declaration.Zalaczniki.Zalacznik_CIT8_O != null &&
                declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe != null)
            {
                // The Specified flag travels with the value, so an unset attachment P_74 also
                // leaves the main form's P_75 unset. P_75 then counts as zero below.
                declaration.PozycjeSzczegolowe.P_75Specified = declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_74Specified;
                declaration.PozycjeSzczegolowe.P_75 = declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_74;


                declaration.PozycjeSzczegolowe.P_76Specified = declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_75Specified;
                declaration.PozycjeSzczegolowe.P_76 = declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_75;


                // P_85 and P_86 are marked specified regardless of the attachment's own flags for
                // P_152 and P_153.
                declaration.PozycjeSzczegolowe.P_85 = declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_152;
                declaration.PozycjeSzczegolowe.P_85Specified = true;
                declaration.PozycjeSzczegolowe.P_86 = declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_153;
                declaration.PozycjeSzczegolowe.P_86Specified = true;


                // P_87 is the smaller of the attachment's P_154 and the gap P_71 minus P_75, and
                // zero when that gap is zero or negative. With P_71 = 1000, P_75 = 300 and P_154 =
                // 500 it is 500; with P_154 = 900 it is capped at 700. P_154 is read without
                // checking its Specified flag.
                decimal? p71_P85 = declaration.PozycjeSzczegolowe.P_71Specified ? declaration.PozycjeSzczegolowe.P_71 : null as decimal?;
                decimal? p75_P87 = declaration.PozycjeSzczegolowe.P_75Specified ? declaration.PozycjeSzczegolowe.P_75 : null as decimal?;
                decimal p154 = declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_154;
                if ((p71_P85 ?? 0) - (p75_P87 ?? 0) <= 0)
                    declaration.PozycjeSzczegolowe.P_87 = 0;
                else if (p154 > (p71_P85 ?? 0) - (p75_P87 ?? 0))
                    declaration.PozycjeSzczegolowe.P_87 = (p71_P85 ?? 0) - (p75_P87 ?? 0);
                else
                    declaration.PozycjeSzczegolowe.P_87 = p154;

                // Rounds to a whole number with halves going away from zero, so 250.5 becomes 251
                // and -250.5 becomes -251.
                declaration.PozycjeSzczegolowe.P_87 = Math.Round(declaration.PozycjeSzczegolowe.P_87, 0, MidpointRounding.AwayFromZero);
                declaration.PozycjeSzczegolowe.P_87Specified = true;


                // Same capping rule as P_87, applied to P_72 minus P_76 against the attachment's
                // P_155.
                decimal? p72_P86 = declaration.PozycjeSzczegolowe.P_72Specified ? declaration.PozycjeSzczegolowe.P_72 : null as decimal?;
                decimal? p76_P88 = declaration.PozycjeSzczegolowe.P_76Specified ? declaration.PozycjeSzczegolowe.P_76 : null as decimal?;
                decimal p155 = declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_155;
                if ((p72_P86 ?? 0) - (p76_P88 ?? 0) <= 0)
                    declaration.PozycjeSzczegolowe.P_88 = 0;
                else if (p155 > (p72_P86 ?? 0) - (p76_P88 ?? 0))
                    declaration.PozycjeSzczegolowe.P_88 = (p72_P86 ?? 0) - (p76_P88 ?? 0);
                else
                    declaration.PozycjeSzczegolowe.P_88 = p155;


                declaration.PozycjeSzczegolowe.P_88 = Math.Round(declaration.PozycjeSzczegolowe.P_88, 0, MidpointRounding.AwayFromZero);
                declaration.PozycjeSzczegolowe.P_88Specified = true;


                // P_89 and P_90 are always marked specified. P_95 instead inherits the
                // attachment's P_162 flag.
                declaration.PozycjeSzczegolowe.P_89 = declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_160;
                declaration.PozycjeSzczegolowe.P_89Specified = true;
                declaration.PozycjeSzczegolowe.P_90 = declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_161;
                declaration.PozycjeSzczegolowe.P_90Specified = true;
                declaration.PozycjeSzczegolowe.P_95 = declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_162;
                declaration.PozycjeSzczegolowe.P_95Specified = declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_162Specified;
            }

            // Must follow the copy block, because it sums the copied P_75, P_87 and P_89 into
            // P_91, and their counterparts into P_92.
            SumUpFieldsCIT8FromP75toP107(declaration);
            SumUpFieldsCIT8OFromP174toEnd(declaration);

            // Same null chain as the copy block above; when it fails, P_108 is left untouched.
            if (declaration.PozycjeSzczegolowe != null &&
                declaration.Zalaczniki != null &&
                declaration.Zalaczniki.Zalacznik_CIT8_O != null &&
                declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe != null)
            {
                // Copied only after the attachment's later block has run, so P_108 reflects the
                // P_174 that step leaves behind.
                declaration.PozycjeSzczegolowe.P_108Specified = true;
                declaration.PozycjeSzczegolowe.P_108 = declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_174;
            }


            // Runs last, after P_108 has been set from the attachment.
            SumUpFieldsCIT8FromP108toEnd(declaration);
        }


        /// <summary>
        /// Builds the first-block totals. P_47/P_48 are floored sums, and P_63/P_64 are floored
        /// sums that include P_57/P_58. One of P_65 or P_67 is chosen, and one of P_66 or P_68.
        /// P_71 to P_74 then follow from that choice together with P_69/P_70. Does nothing when
        /// PozycjeSzczegolowe is null.
        /// </summary>
        private void SumUpFieldsCIT8FromP1toP74(Deklaracja declaration)
        {
            var pozycjeSzczegolowe = declaration.PozycjeSzczegolowe;

            if (pozycjeSzczegolowe != null)
            {
                sbyte P_19 = pozycjeSzczegolowe.P_19;

                // Unset inputs become null here and are treated as zero in every sum below.
                decimal? P39 = pozycjeSzczegolowe.P_39Specified ? pozycjeSzczegolowe.P_39 : null as decimal?;
                decimal? P41 = pozycjeSzczegolowe.P_41Specified ? pozycjeSzczegolowe.P_41 : null as decimal?;
                decimal? P43 = pozycjeSzczegolowe.P_43Specified ? pozycjeSzczegolowe.P_43 : null as decimal?;
                decimal? P45 = pozycjeSzczegolowe.P_45Specified ? pozycjeSzczegolowe.P_45 : null as decimal?;

                decimal? P40 = pozycjeSzczegolowe.P_40Specified ? pozycjeSzczegolowe.P_40 : null as decimal?;
                decimal? P42 = pozycjeSzczegolowe.P_42Specified ? pozycjeSzczegolowe.P_42 : null as decimal?;
                decimal? P44 = pozycjeSzczegolowe.P_44Specified ? pozycjeSzczegolowe.P_44 : null as decimal?;
                decimal? P46 = pozycjeSzczegolowe.P_46Specified ? pozycjeSzczegolowe.P_46 : null as decimal?;

                decimal? P49 = pozycjeSzczegolowe.P_49Specified ? pozycjeSzczegolowe.P_49 : null as decimal?;
                decimal? P51 = pozycjeSzczegolowe.P_51Specified ? pozycjeSzczegolowe.P_51 : null as decimal?;
                decimal? P53 = pozycjeSzczegolowe.P_53Specified ? pozycjeSzczegolowe.P_53 : null as decimal?;
                decimal? P55 = pozycjeSzczegolowe.P_55Specified ? pozycjeSzczegolowe.P_55 : null as decimal?;
                decimal? P57 = pozycjeSzczegolowe.P_57Specified ? pozycjeSzczegolowe.P_57 : null as decimal?;
                decimal? P59 = pozycjeSzczegolowe.P_59Specified ? pozycjeSzczegolowe.P_59 : null as decimal?;
                decimal? P61 = pozycjeSzczegolowe.P_61Specified ? pozycjeSzczegolowe.P_61 : null as decimal?;



                decimal? P50 = pozycjeSzczegolowe.P_50Specified ? pozycjeSzczegolowe.P_50 : null as decimal?;
                decimal? P52 = pozycjeSzczegolowe.P_52Specified ? pozycjeSzczegolowe.P_52 : null as decimal?;
                decimal? P54 = pozycjeSzczegolowe.P_54Specified ? pozycjeSzczegolowe.P_54 : null as decimal?;
                decimal? P56 = pozycjeSzczegolowe.P_56Specified ? pozycjeSzczegolowe.P_56 : null as decimal?;
                decimal? P58 = pozycjeSzczegolowe.P_58Specified ? pozycjeSzczegolowe.P_58 : null as decimal?;
                decimal? P60 = pozycjeSzczegolowe.P_60Specified ? pozycjeSzczegolowe.P_60 : null as decimal?;
                decimal? P62 = pozycjeSzczegolowe.P_62Specified ? pozycjeSzczegolowe.P_62 : null as decimal?;

                decimal? P69 = pozycjeSzczegolowe.P_69Specified ? pozycjeSzczegolowe.P_69 : null as decimal?;
                decimal? P70 = pozycjeSzczegolowe.P_70Specified ? pozycjeSzczegolowe.P_70 : null as decimal?;

                // Negative totals are floored at zero. For example, P_39 = 100 and P_41 = -300
                // give P_47 = 0.
                decimal d1 = Math.Max(0, (P39 ?? 0) + (P41 ?? 0) + (P43 ?? 0) + (P45 ?? 0));
                pozycjeSzczegolowe.P_47 = d1;
                pozycjeSzczegolowe.P_47Specified = true;
                decimal d2 = Math.Max(0, (P40 ?? 0) + (P42 ?? 0) + (P44 ?? 0) + (P46 ?? 0));
                pozycjeSzczegolowe.P_48 = d2;
                pozycjeSzczegolowe.P_48Specified = true;

                // When P_19 is not 1, P_57 is forced to 0 and marked specified. When P_19 is 1, a
                // negative P_57 is unset and left out of the P_63 sum. A null P_57 fails the < 0
                // test and stays null.
                if (P_19 != 1)
                {
                    P57 = (decimal?)(decimal)0;
                    pozycjeSzczegolowe.P_57 = (decimal)P57;
                    pozycjeSzczegolowe.P_57Specified = true;
                }
                else
                    if (P57 < 0)
                    {
                        P57 = null;
                        pozycjeSzczegolowe.P_57Specified = false;
                    }
                if (P_19 != 1)
                {
                    P58 = (decimal?)(decimal)0;
                    pozycjeSzczegolowe.P_58 = (decimal)P58;
                    pozycjeSzczegolowe.P_58Specified = true;
                }
                else
                    if (P58 < 0)
                    {
                        P58 = null;
                        pozycjeSzczegolowe.P_58Specified = false;
                    }

                // Because P_57 and P_58 were adjusted just above, these sums see the forced zero
                // or the dropped negative value.
                decimal d3 = Math.Max(0, (P49 ?? 0) + (P51 ?? 0) + (P53 ?? 0) + (P55 ?? 0) + (P57 ?? 0));
                pozycjeSzczegolowe.P_63 = d3;
                pozycjeSzczegolowe.P_63Specified = true;
                decimal d4 = Math.Max(0, (P50 ?? 0) + (P52 ?? 0) + (P54 ?? 0) + (P56 ?? 0) + (P58 ?? 0));
                pozycjeSzczegolowe.P_64 = d4;
                pozycjeSzczegolowe.P_64Specified = true;

                // Exactly one of p_65 or p_67 gets a value, and the single Item slot records which
                // one through ItemElementName. A tie (d1 == d3) selects P_65 = 0. With d1 = 5000
                // and d3 = 7000, P_67 = 2000 is chosen.
                decimal? p_65 = null, p_67 = null;
                if (d1 - d3 >= 0)
                {
                    p_65 = d1 - d3;
                    pozycjeSzczegolowe.ItemElementName = ItemChoiceType.P_65;
                    pozycjeSzczegolowe.Item = p_65.Value;
                }
                else
                {
                    p_67 = (d3 - d1);
                    pozycjeSzczegolowe.ItemElementName = ItemChoiceType.P_67;
                    pozycjeSzczegolowe.Item = p_67.Value;
                }

                decimal? p_66 = null, p_68 = null;
                if (d2 - d4 >= 0)
                {
                    p_66 = d2 - d4;
                    pozycjeSzczegolowe.Item1ElementName = Item1ChoiceType.P_66;
                    pozycjeSzczegolowe.Item1 = p_66.Value;
                }
                else
                {
                    p_68 = (d4 - d2);
                    pozycjeSzczegolowe.Item1ElementName = Item1ChoiceType.P_68;
                    pozycjeSzczegolowe.Item1 = p_68.Value;
                }

                // The casts are valid because p_65 is set exactly when p_67 is null. With P_65
                // chosen, P_71 is P_65 plus P_69. Otherwise P_69 offsets P_67: with P_67 = 2000
                // and P_69 = 500, P_71 is 0 and P_73 below is 1500.
                decimal p_71 = !p_67.HasValue ? (decimal)p_65 + (P69 ?? 0) : Math.Max(0, (P69 ?? 0) - (decimal)p_67);
                pozycjeSzczegolowe.P_71 = p_71;
                pozycjeSzczegolowe.P_71Specified = true;
                decimal p_72 = !p_68.HasValue ? (decimal)p_66 + (P70 ?? 0) : Math.Max(0, (P70 ?? 0) - (decimal)p_68);
                pozycjeSzczegolowe.P_72 = p_72;
                pozycjeSzczegolowe.P_72Specified = true;
                // P_73 holds what remains of P_67 after P_69, and is 0 when P_65 was chosen. The
                // same pairing links P_74 with P_68 and P_70.
                decimal p_73 = p_67.HasValue ? Math.Max(0, (decimal)p_67 - (P69 ?? 0)) : 0;
                pozycjeSzczegolowe.P_73 = p_73;
                pozycjeSzczegolowe.P_73Specified = true;
                decimal p_74 = p_68.HasValue ? Math.Max(0, (decimal)p_68 - (P70 ?? 0)) : 0;
                pozycjeSzczegolowe.P_74 = p_74;
                pozycjeSzczegolowe.P_74Specified = true;
            }
        }

        /// <summary>
        /// Derives P_91 to P_107 from the P_71 to P_90 values left by earlier steps, using the same
        /// rule that an unset field counts as zero.
        /// </summary>
        private void SumUpFieldsCIT8FromP75toP107(Deklaracja declaration)
        {
            var pozycjeSzczegolowe = declaration.PozycjeSzczegolowe;

            if (pozycjeSzczegolowe != null)
            {
                if (pozycjeSzczegolowe.ItemElementName == ItemChoiceType.P_67)
                { decimal? p_67 = pozycjeSzczegolowe.Item; }

                if (pozycjeSzczegolowe.P_69Specified)
                { decimal? P_69 = pozycjeSzczegolowe.P_69; }

                decimal? p_71 = pozycjeSzczegolowe.P_71Specified ? pozycjeSzczegolowe.P_71 : null as decimal?;
                decimal? p_72 = pozycjeSzczegolowe.P_72Specified ? pozycjeSzczegolowe.P_72 : null as decimal?;
                decimal? p_73 = pozycjeSzczegolowe.P_73Specified ? pozycjeSzczegolowe.P_73 : null as decimal?;
                decimal? p_74 = pozycjeSzczegolowe.P_74Specified ? pozycjeSzczegolowe.P_74 : null as decimal?;
                decimal? p_75 = pozycjeSzczegolowe.P_75Specified ? pozycjeSzczegolowe.P_75 : null as decimal?;
                decimal? p_76 = pozycjeSzczegolowe.P_76Specified ? pozycjeSzczegolowe.P_76 : null as decimal?;

                decimal? p_87 = pozycjeSzczegolowe.P_87Specified ? pozycjeSzczegolowe.P_87 : null as decimal?;
                decimal? p_88 = pozycjeSzczegolowe.P_88Specified ? pozycjeSzczegolowe.P_88 : null as decimal?;
                decimal? p_89 = pozycjeSzczegolowe.P_89Specified ? pozycjeSzczegolowe.P_89 : null as decimal?;
                decimal? p_90 = pozycjeSzczegolowe.P_90Specified ? pozycjeSzczegolowe.P_90 : null as decimal?;
                decimal? p_95 = pozycjeSzczegolowe.P_95Specified ? pozycjeSzczegolowe.P_95 : null as decimal?;
                decimal? p_96 = pozycjeSzczegolowe.P_96Specified ? pozycjeSzczegolowe.P_96 : null as decimal?;
                decimal? p_98 = pozycjeSzczegolowe.P_98Specified ? pozycjeSzczegolowe.P_98 : null as decimal?;
                decimal? p_99 = pozycjeSzczegolowe.P_99Specified ? pozycjeSzczegolowe.P_99 : null as decimal?;
                decimal? p_100 = pozycjeSzczegolowe.P_100Specified ? pozycjeSzczegolowe.P_100 : null as decimal?;
                decimal? p_102 = pozycjeSzczegolowe.P_102Specified ? pozycjeSzczegolowe.P_102 : null as decimal?;
                decimal p_106 = pozycjeSzczegolowe.P_106;

                // P_91 stays unset only when P_75, P_87 and P_89 are all unset. Otherwise the
                // missing ones count as zero, so 300 and unset and 50 give 350.
                decimal? p_91 = (p_75.HasValue || p_87.HasValue || p_89.HasValue) ? ((p_75 ?? 0) + (p_87 ?? 0) + (p_89 ?? 0)) : null as decimal?;
                pozycjeSzczegolowe.P_91Specified = p_91.HasValue;
                if (p_91.HasValue)
                    pozycjeSzczegolowe.P_91 = p_91.Value;

                decimal? p_92 = (p_76.HasValue || p_88.HasValue || p_90.HasValue) ? ((p_76 ?? 0) + (p_88 ?? 0) + (p_90 ?? 0)) : null as decimal?;
                pozycjeSzczegolowe.P_92Specified = p_92.HasValue;
                if (p_92.HasValue)
                    pozycjeSzczegolowe.P_92 = p_92.Value;

                // These precomputed differences feed the branch choice for P_93 below.
                decimal d71_72 = ((p_71 ?? 0) + (p_72 ?? 0));
                decimal d72_92 = ((p_72 ?? 0) - (p_92 ?? 0));
                decimal d71_91 = ((p_71 ?? 0) - (p_91 ?? 0));
                decimal d71_72_91_92 = ((p_71 ?? 0) + (p_72 ?? 0) - (p_91 ?? 0) - (p_92 ?? 0));

                decimal p_93;
                // P_93 is zero unless P_71 plus P_72 is positive. If only P_72 is nonzero, it uses
                // P_72 minus P_92; if only P_71 is nonzero, it uses P_71 minus P_91; otherwise it
                // uses the combined difference. For example, P_71 = 0, P_72 = 8000 and P_92 = 3000
                // give 5000.
                if (d71_72 > 0)
                {
                    if ((p_71 ?? 0) == 0)
                    {
                        p_93 = (d72_92 > 0) ? d72_92 : 0;
                    }
                    else if ((p_72 ?? 0) == 0)
                    {
                        p_93 = (d71_91 > 0) ? d71_91 : 0;
                    }
                    else
                        p_93 = (d71_72_91_92 > 0) ? d71_72_91_92 : 0;
                }
                else
                {
                    p_93 = 0;
                }
                p_93 = Math.Max(0, p_93);
                pozycjeSzczegolowe.P_93 = p_93;

                // P_94 mirrors P_93 on the loss side: P_73/P_74 plus the P_91/P_92 deductions,
                // minus P_71/P_72. With P_73 = 1000, P_74 = 0, P_91 = 200 and P_71 = 0, the
                // P_74-zero branch gives 1200.
                decimal d73_74 = ((p_73 ?? 0) + (p_74 ?? 0));
                decimal d74_92_72 = ((p_74 ?? 0) + (p_92 ?? 0) - (p_72 ?? 0));
                decimal d73_91_71 = ((p_73 ?? 0) + (p_91 ?? 0) - (p_71 ?? 0));
                decimal d73_74_91_92_71_72 = ((p_73 ?? 0) + (p_74 ?? 0) + (p_91 ?? 0) + (p_92 ?? 0) - (p_71 ?? 0) - (p_72 ?? 0));

                decimal? p_94;
                if (d73_74 > decimal.Zero)
                {
                    p_94 = ((p_73 ?? 0) == 0) ? ((d74_92_72 > 0) ? d74_92_72 : 0) : ((p_74 ?? 0) == 0) ? ((d73_91_71 > 0) ? d73_91_71 : 0) : (d73_74_91_92_71_72 > 0) ? (decimal?)d73_74_91_92_71_72 : 0;
                }
                else
                {
                    p_94 = 0;
                }
                p_94 = Math.Max(0, (decimal)p_94);
                pozycjeSzczegolowe.P_94 = (decimal)p_94;
                pozycjeSzczegolowe.P_94Specified = true;

                // Unset P_95 or P_96 count as zero, and the result is always marked specified.
                decimal p_97 = ((p_96 ?? 0) + (p_95 ?? 0));
                pozycjeSzczegolowe.P_97 = p_97;
                pozycjeSzczegolowe.P_97Specified = true;

                // P_101 is not part of this sum; only P_98, P_99, P_100 and P_102 are added.
                decimal p_103 = ((p_98 ?? 0) + (p_99 ?? 0) + (p_100 ?? 0) + (p_102 ?? 0));
                pozycjeSzczegolowe.P_103 = p_103;
                pozycjeSzczegolowe.P_103Specified = true;

                int p_104;
                // When P_93 is positive, P_104 is P_93 minus P_97 plus P_103, floored at zero and
                // rounded to a whole number with halves going away from zero. For example, 10000 - 500 + 120.5 gives
                // 9621. Convert.ToInt32 throws an OverflowException outside the int range. The
                // result is stored as text.
                if (p_93 > 0)
                {
                    p_104 = Convert.ToInt32(Math.Round(Math.Max(0, p_93 - p_97 + p_103), MidpointRounding.AwayFromZero));
                }
                else if (p_93 == 0 && p_103 > (p_94 ?? 0))
                {
                    // When P_93 is zero, P_104 is the part of P_103 exceeding P_94, rounded with
                    // halves away from zero. For example, 300.5 minus 100 gives 201. When P_103
                    // does not exceed P_94, P_104 is 0.
                    p_104 = Convert.ToInt32(Math.Round(p_103 - (p_94 ?? 0), MidpointRounding.AwayFromZero));
                }
                else
                    p_104 = 0;
                pozycjeSzczegolowe.P_104 = p_104.ToString();

                decimal? p_105;
                // P_105 is set only when P_94 plus P_97 exceeds P_93 plus P_103. Otherwise it is
                // unset. For example, P_94 = 0, P_97 = 500, P_93 = 300 and P_103 = 0 give P_105 =
                // 200, while P_104 is 0 for the same inputs.
                if (((decimal)p_94 + p_97 - p_93 - p_103) > 0)
                {
                    p_105 = (decimal?)((decimal)p_94 + p_97 - p_93 - p_103);
                    pozycjeSzczegolowe.P_105Specified = true;
                    pozycjeSzczegolowe.P_105 = (decimal)p_105;
                }
                else
                {
                    pozycjeSzczegolowe.P_105Specified = false;
                    p_105 = null;
                }

                // P_106 is taken as a percentage of the whole-number P_104, and the product is not
                // rounded. For example, 9621 at 19 gives 1827.99.
                decimal p_107 = Convert.ToDecimal(p_104) * (p_106 / 100);
                pozycjeSzczegolowe.P_107 = p_107;
            }
        }
    }
}
