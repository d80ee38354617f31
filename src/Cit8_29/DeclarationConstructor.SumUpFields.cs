/*
 * Derives the summed fields of a CIT-8 declaration and its CIT-8/O attachment, writing the results
 * back into the same Deklaracja object. SumUpFields runs the passes in a fixed order: main form up
 * to P_91, attachment up to P_175, copying attachment totals into main-form fields P_92 to P_110,
 * the later main-form and attachment passes, copying P_176 into P_139, and a final main-form pass.
 * Each step reads values that earlier steps wrote into the shared object, so the order matters.
 * Most amounts come with an XSpecified flag; an unflagged amount is read as null and counts as
 * zero in sums.
 */
using System;
using System.Linq;

namespace eDeklaracje.TaxDeclarationForms.Cit8_29
{
    internal partial class DeclarationConstructor
    {

        // uzupełnienie wszystkich pól do sumowania
        private void SumUpFields(Deklaracja declaration)
        {
            // Must run first, because the block below reads P_90 and P_91, and this method sets
            // both of them and their Specified flags.
            SumUpFieldsCIT8FromP1toP91(declaration);
            // Runs before the copy below, so attachment fields such as P_74, P_75 and P_154 to
            // P_164 are read only after this pass has run.
            SumUpFieldsCIT8OFromP1toP175(declaration);

            // Punkt 4.1. Obliczana suma
            // Naliczony od osób prawnych oraz od innych jednostek, od dochodów (przychodów) uzyskanych za granicą, pobrany i wpłacony, w roku podatkowym
            if (declaration.PozycjeSzczegolowe != null &&
                declaration.Zalaczniki != null &&
                declaration.Zalaczniki.Zalacznik_CIT8_O != null &&
                declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe != null)
            {
                // Runs only when the main positions, the attachment container, the CIT-8/O
                // attachment and its positions are all present; otherwise P_92 to P_110 are left
                // as they were. P_92 and P_93 take both value and flag from the attachment, so an
                // unflagged attachment value stays unflagged here.
                declaration.PozycjeSzczegolowe.P_92Specified = declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_74Specified;
                declaration.PozycjeSzczegolowe.P_92 = declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_74;
                declaration.PozycjeSzczegolowe.P_93Specified = declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_75Specified;
                declaration.PozycjeSzczegolowe.P_93 = declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_75;

                // Suma podatku należnego od dochodów z poz. 4.1 oraz poz 4.2.
                var _POD = declaration.PozycjeSzczegolowe.P_90Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_90 : null;
                // _POD and _ZAG are P_90 and P_91 from the first pass, and _NAL and _ZAP are the
                // P_92 and P_93 just copied. Each is null when its flag is off, and ?? 0 treats it
                // as zero below.
                var _ZAG = declaration.PozycjeSzczegolowe.P_91Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_91 : null;
                var _NAL = declaration.PozycjeSzczegolowe.P_92Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_92 : null;
                // P_100 is the gap _POD minus _NAL, capped by attachment P_154 and floored at 0.
                // With _POD 1000 and _NAL 300 the gap is 700, so P_154 of 500 gives 500, P_154 of
                // 900 gives 700, and a negative gap gives 0. P_101 repeats this with _ZAG, _ZAP
                // and P_155.
                var _ZAP = declaration.PozycjeSzczegolowe.P_93Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_93 : null;

                // OBLICZENIA sum dla punktu 4.4 dodawana jest ujemna wartość - czyli w istocie odejmowanie (bo też dochody z zał. CIT/O mogą być ujemne)
                declaration.PozycjeSzczegolowe.P_100 = Math.Max(0m, Math.Min(declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_154, (_POD ?? 0) - (_NAL ?? 0)));
                declaration.PozycjeSzczegolowe.P_100Specified = true;
                declaration.PozycjeSzczegolowe.P_101 = Math.Max(0m, Math.Min(declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_155, (_ZAG ?? 0) - (_ZAP ?? 0)));
                declaration.PozycjeSzczegolowe.P_101Specified = true;

                // P_102 is attachment P_156 limited to the same gap: 0 when the gap is zero or
                // negative, the gap itself when P_156 is larger, otherwise P_156. With a gap of
                // 700, P_156 of 800 gives 700 and P_156 of 250.6 gives 250.6 before rounding.
                decimal odliczenie_s_spoza_terytorium = declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_156;
                if ((_POD ?? 0) - (_NAL ?? 0) <= 0)
                    declaration.PozycjeSzczegolowe.P_102 = 0;
                else if (odliczenie_s_spoza_terytorium > ((_POD ?? 0) - (_NAL ?? 0)))
                    declaration.PozycjeSzczegolowe.P_102 = ((_POD ?? 0) - (_NAL ?? 0));
                else
                    declaration.PozycjeSzczegolowe.P_102 = odliczenie_s_spoza_terytorium;
                // Rounds to a whole number with halves going away from zero, so 250.6 becomes 251
                // and 250.5 becomes 251. P_100 and P_101 above are stored without this rounding.
                declaration.PozycjeSzczegolowe.P_102 = Math.Round(declaration.PozycjeSzczegolowe.P_102, 0, MidpointRounding.AwayFromZero);

                declaration.PozycjeSzczegolowe.P_102Specified = true;

                // Same three-way choice as P_102, applied to the gap _ZAG minus _ZAP and
                // attachment P_157, followed by the same rounding.
                decimal odliczenie_s_spoza_terytorium_zagranica = declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_157;
                if ((_ZAG ?? 0) - (_ZAP ?? 0) <= 0)
                    declaration.PozycjeSzczegolowe.P_103 = 0;
                else if (odliczenie_s_spoza_terytorium_zagranica > ((_ZAG ?? 0) - (_ZAP ?? 0)))
                    declaration.PozycjeSzczegolowe.P_103 = ((_ZAG ?? 0) - (_ZAP ?? 0));
                else
                    declaration.PozycjeSzczegolowe.P_103 = odliczenie_s_spoza_terytorium_zagranica;
                declaration.PozycjeSzczegolowe.P_103 = Math.Round(declaration.PozycjeSzczegolowe.P_103, 0, MidpointRounding.AwayFromZero);
                declaration.PozycjeSzczegolowe.P_103Specified = true;

                // P_104 and P_105 copy attachment P_162 and P_163 and are always flagged as
                // specified, whatever the attachment flags say.
                declaration.PozycjeSzczegolowe.P_104 = declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_162;
                declaration.PozycjeSzczegolowe.P_104Specified = true;
                declaration.PozycjeSzczegolowe.P_105 = declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_163;
                declaration.PozycjeSzczegolowe.P_105Specified = true;

                // Unlike P_104 and P_105, P_110 takes its flag from attachment P_164Specified, so
                // it stays unflagged when the attachment value is.
                declaration.PozycjeSzczegolowe.P_110 = declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_164;
                declaration.PozycjeSzczegolowe.P_110Specified = declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_164Specified;
            }

            // These two passes run after P_92 to P_110 have been filled in, and the P_139 copy
            // below reads attachment P_176 only after the attachment pass for P_176 onward has
            // run.
            SumUpFieldsCIT8FromP92toP138(declaration);
            SumUpFieldsCIT8OFromP176toEnd(declaration);

            // punkt 6.1. Odsetki zapłacone od zaległości podatkowych
            if (declaration.PozycjeSzczegolowe != null &&
                declaration.Zalaczniki != null &&
                declaration.Zalaczniki.Zalacznik_CIT8_O != null &&
                declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe != null)
            {
                // Uses the same presence check as the earlier block. The flag is set to true
                // without looking at whether attachment P_176 is specified.
                declaration.PozycjeSzczegolowe.P_139Specified = true;
                declaration.PozycjeSzczegolowe.P_139 = declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_176;
            }


            // Last pass; it sees every value written above.
            SumUpFieldsCIT8FromP139toEnd(declaration);
        }

        /// <summary>
        /// Suma pól CIT8 od P1 do P91
        /// </summary>
        private void SumUpFieldsCIT8FromP1toP91(Deklaracja declaration)
        {
            // Nothing is computed when the main positions are null. Each field is read and written
            // through reflection by name, so every named property has to exist on the runtime
            // type; otherwise GetProperty returns null and the call throws.
            var dps = declaration.PozycjeSzczegolowe;
            if (dps != null)
            {

                // The boxed value is unboxed directly as sbyte, which throws unless the property
                // holds exactly an sbyte. Below, only the value 1 keeps P_66 and P_67 as entered.
                var P20 = (sbyte)dps.GetType().GetProperty($"P_20").GetValue(dps, null);

                // Pattern repeated for each input: the amount counts only when its Specified flag
                // is true, otherwise the local is null. Even-numbered inputs feed one column of
                // sums and odd-numbered inputs the parallel column.
                decimal? P_48 = dps.GetType().GetProperty($"P_48Specified").GetValue(dps, null) as bool? == true
                            ? (decimal?)dps.GetType().GetProperty($"P_48").GetValue(dps, null)
                            : null;
                decimal? P_50 = dps.GetType().GetProperty($"P_50Specified").GetValue(dps, null) as bool? == true
                            ? (decimal?)dps.GetType().GetProperty($"P_50").GetValue(dps, null)
                            : null;
                decimal? P_52 = dps.GetType().GetProperty($"P_52Specified").GetValue(dps, null) as bool? == true
                            ? (decimal?)dps.GetType().GetProperty($"P_52").GetValue(dps, null)
                            : null;
                decimal? P_54 = dps.GetType().GetProperty($"P_54Specified").GetValue(dps, null) as bool? == true
                            ? (decimal?)dps.GetType().GetProperty($"P_54").GetValue(dps, null)
                            : null;

                decimal? P_49 = dps.GetType().GetProperty($"P_49Specified").GetValue(dps, null) as bool? == true
                            ? (decimal?)dps.GetType().GetProperty($"P_49").GetValue(dps, null)
                            : null;
                decimal? P_51 = dps.GetType().GetProperty($"P_51Specified").GetValue(dps, null) as bool? == true
                            ? (decimal?)dps.GetType().GetProperty($"P_51").GetValue(dps, null)
                            : null;
                decimal? P_53 = dps.GetType().GetProperty($"P_53Specified").GetValue(dps, null) as bool? == true
                            ? (decimal?)dps.GetType().GetProperty($"P_53").GetValue(dps, null)
                            : null;
                decimal? P_55 = dps.GetType().GetProperty($"P_55Specified").GetValue(dps, null) as bool? == true
                            ? (decimal?)dps.GetType().GetProperty($"P_55").GetValue(dps, null)
                            : null;

                decimal? P_58 = dps.GetType().GetProperty($"P_58Specified").GetValue(dps, null) as bool? == true
                            ? (decimal?)dps.GetType().GetProperty($"P_58").GetValue(dps, null)
                            : null;
                decimal? P_59 = dps.GetType().GetProperty($"P_59Specified").GetValue(dps, null) as bool? == true
                            ? (decimal?)dps.GetType().GetProperty($"P_59").GetValue(dps, null)
                            : null;
                decimal? P_60 = dps.GetType().GetProperty($"P_60Specified").GetValue(dps, null) as bool? == true
                            ? (decimal?)dps.GetType().GetProperty($"P_60").GetValue(dps, null)
                            : null;
                decimal? P_61 = dps.GetType().GetProperty($"P_61Specified").GetValue(dps, null) as bool? == true
                            ? (decimal?)dps.GetType().GetProperty($"P_61").GetValue(dps, null)
                            : null;
                decimal? P_62 = dps.GetType().GetProperty($"P_62Specified").GetValue(dps, null) as bool? == true
                            ? (decimal?)dps.GetType().GetProperty($"P_62").GetValue(dps, null)
                            : null;
                decimal? P_63 = dps.GetType().GetProperty($"P_63Specified").GetValue(dps, null) as bool? == true
                            ? (decimal?)dps.GetType().GetProperty($"P_63").GetValue(dps, null)
                            : null;
                decimal? P_64 = dps.GetType().GetProperty($"P_64Specified").GetValue(dps, null) as bool? == true
                            ? (decimal?)dps.GetType().GetProperty($"P_64").GetValue(dps, null)
                            : null;
                decimal? P_65 = dps.GetType().GetProperty($"P_65Specified").GetValue(dps, null) as bool? == true
                            ? (decimal?)dps.GetType().GetProperty($"P_65").GetValue(dps, null)
                            : null;
                decimal? P_66 = dps.GetType().GetProperty($"P_66Specified").GetValue(dps, null) as bool? == true
                            ? (decimal?)dps.GetType().GetProperty($"P_66").GetValue(dps, null)
                            : null;
                decimal? P_67 = dps.GetType().GetProperty($"P_67Specified").GetValue(dps, null) as bool? == true
                            ? (decimal?)dps.GetType().GetProperty($"P_67").GetValue(dps, null)
                            : null;
                decimal? P_68 = dps.GetType().GetProperty($"P_68Specified").GetValue(dps, null) as bool? == true
                            ? (decimal?)dps.GetType().GetProperty($"P_68").GetValue(dps, null)
                            : null;
                decimal? P_69 = dps.GetType().GetProperty($"P_69Specified").GetValue(dps, null) as bool? == true
                            ? (decimal?)dps.GetType().GetProperty($"P_69").GetValue(dps, null)
                            : null;
                decimal? P_70 = dps.GetType().GetProperty($"P_70Specified").GetValue(dps, null) as bool? == true
                            ? (decimal?)dps.GetType().GetProperty($"P_70").GetValue(dps, null)
                            : null;
                decimal? P_71 = dps.GetType().GetProperty($"P_71Specified").GetValue(dps, null) as bool? == true
                            ? (decimal?)dps.GetType().GetProperty($"P_71").GetValue(dps, null)
                            : null;
                decimal? P_78 = dps.GetType().GetProperty($"P_78Specified").GetValue(dps, null) as bool? == true
                            ? (decimal?)dps.GetType().GetProperty($"P_78").GetValue(dps, null)
                            : null;
                decimal? P_79 = dps.GetType().GetProperty($"P_79Specified").GetValue(dps, null) as bool? == true
                            ? (decimal?)dps.GetType().GetProperty($"P_79").GetValue(dps, null)
                            : null;
                decimal? P_84 = dps.GetType().GetProperty($"P_84Specified").GetValue(dps, null) as bool? == true
                            ? (decimal?)dps.GetType().GetProperty($"P_84").GetValue(dps, null)
                            : null;
                decimal? P_85 = dps.GetType().GetProperty($"P_85Specified").GetValue(dps, null) as bool? == true
                            ? (decimal?)dps.GetType().GetProperty($"P_85").GetValue(dps, null)
                            : null;

                // oblicz
                decimal P_56 = Math.Max(0, (P_48 ?? 0) + (P_50 ?? 0) + (P_52 ?? 0) + (P_54 ?? 0));
                // P_56 is the sum of P_48, P_50, P_52 and P_54, floored at 0. For example, 100 +
                // (-300) + 50 + 0 = -150 is stored as 0. P_57 below does the same for P_49, P_51,
                // P_53 and P_55.
                dps.GetType().GetProperty($"P_56").SetValue(dps, P_56, null);
                dps.GetType().GetProperty($"P_56Specified").SetValue(dps, true, null);
                decimal P_57 = Math.Max(0, (P_49 ?? 0) + (P_51 ?? 0) + (P_53 ?? 0) + (P_55 ?? 0));
                dps.GetType().GetProperty($"P_57").SetValue(dps, P_57, null);
                dps.GetType().GetProperty($"P_57Specified").SetValue(dps, true, null);
                // When P_20 is anything other than 1, P_66 is forced to 0 and flagged. When P_20
                // is 1 and P_66 is negative, only its flag is cleared; the stored value is left,
                // and the local becomes null so it adds nothing to P_72. A null P_66 makes the
                // lifted comparison false, so nothing changes.
                if ((int)P20 != 1)
                {
                    P_66 = 0;
                    dps.GetType().GetProperty($"P_66").SetValue(dps, (decimal)P_66, null);
                    dps.GetType().GetProperty($"P_66Specified").SetValue(dps, true, null);
                }
                else if (P_66 < 0)
                {
                    P_66 = null;
                    dps.GetType().GetProperty($"P_66Specified").SetValue(dps, false, null);
                }
                // Same rule as P_66, applied to P_67, which feeds P_73.
                if ((int)P20 != 1)
                {
                    P_67 = 0;
                    dps.GetType().GetProperty($"P_67").SetValue(dps, (decimal)P_67, null);
                    dps.GetType().GetProperty($"P_67Specified").SetValue(dps, true, null);
                }
                else if (P_67 < 0)
                {
                    P_67 = null;
                    dps.GetType().GetProperty($"P_67Specified").SetValue(dps, false, null);
                }
                // P_72 sums P_58, P_60, P_62, P_64 and the adjusted P_66, floored at 0. P_73 does
                // the same with the odd-numbered fields and P_67.
                decimal P_72 = Math.Max(0, (P_58 ?? 0) + (P_60 ?? 0) + (P_62 ?? 0) + (P_64 ?? 0) + (P_66 ?? 0));
                dps.GetType().GetProperty($"P_72").SetValue(dps, P_72, null);
                dps.GetType().GetProperty($"P_72Specified").SetValue(dps, true, null);
                decimal P_73 = Math.Max(0, (P_59 ?? 0) + (P_61 ?? 0) + (P_63 ?? 0) + (P_65 ?? 0) + (P_67 ?? 0));
                dps.GetType().GetProperty($"P_73").SetValue(dps, P_73, null);
                dps.GetType().GetProperty($"P_73Specified").SetValue(dps, true, null);

                // Exactly one of P_74 and P_76 gets a value, and exactly one of P_75 and P_77. The
                // branches below and the P_80 to P_83 formulas depend on that.
                decimal? P_74 = null;
                decimal? P_76 = null;
                decimal? P_75 = null;
                decimal? P_77 = null;

                // Item2 holds a single amount, and Item2ElementName names which field it
                // represents. With P_56 1000 and P_72 400, P_74 is 600. With P_56 400 and P_72
                // 1000, P_76 is 600. Equal values go to P_74 as 0.
                if (P_56 - P_72 >= 0)
                {
                    P_74 = P_56 - P_72;
                    // The enum type comes from the current Item2ElementName value, and Enum.Parse
                    // throws if that enum has no member with the given name.
                    dps.GetType().GetProperty($"Item2ElementName").SetValue(dps, Enum.Parse(dps.Item2ElementName.GetType(), $"P_74"), null);
                    dps.GetType().GetProperty($"Item2").SetValue(dps, (decimal)P_74, null);
                }
                else
                {
                    P_76 = P_72 - P_56;
                    dps.GetType().GetProperty($"Item2ElementName").SetValue(dps, Enum.Parse(dps.Item2ElementName.GetType(), $"P_76"), null);
                    dps.GetType().GetProperty($"Item2").SetValue(dps, P_76.Value, null);
                }
                // Same choice for the parallel column: P_75 when P_57 is at least P_73, otherwise
                // P_77, stored in Item3.
                if (P_57 - P_73 >= 0)
                {
                    P_75 = P_57 - P_73;
                    dps.GetType().GetProperty($"Item3ElementName").SetValue(dps, Enum.Parse(dps.Item3ElementName.GetType(), $"P_75"), null);
                    dps.GetType().GetProperty($"Item3").SetValue(dps, (decimal)P_75, null);
                }
                else
                {
                    P_77 = P_73 - P_57;
                    dps.GetType().GetProperty($"Item3ElementName").SetValue(dps, Enum.Parse(dps.Item3ElementName.GetType(), $"P_77"), null);
                    dps.GetType().GetProperty($"Item3").SetValue(dps, P_77.Value, null);
                }


                decimal P_80;
                // When P_74 was chosen, P_80 is P_74 plus P_78. When P_76 was chosen, P_78 is
                // offset against P_76: with P_76 600 and P_78 900, P_80 is 300. The cast of P_74
                // is safe here only because of the invariant noted above.
                if (!P_76.HasValue)
                {
                    P_80 = (decimal)P_74 + (P_78 ?? 0);
                }
                else
                {
                    P_80 = Math.Max(0, (P_78 ?? 0) - P_76.Value);
                }
                dps.GetType().GetProperty($"P_80").SetValue(dps, P_80, null);
                dps.GetType().GetProperty($"P_80Specified").SetValue(dps, true, null);
                decimal P_81;
                // Parallel to P_80: P_81 is built from P_75 or P_77 together with P_79.
                if (!P_77.HasValue)
                {
                    P_81 = (decimal)P_75 + (P_79 ?? 0);
                }
                else
                {
                    P_81 = Math.Max(0, (P_79 ?? 0) - P_77.Value);
                }
                dps.GetType().GetProperty($"P_81").SetValue(dps, P_81, null);
                dps.GetType().GetProperty($"P_81Specified").SetValue(dps, true, null);
                decimal P_82;
                // P_82 is what remains of P_76 after P_78, and 0 when P_74 was chosen. With P_76
                // 600 and P_78 200, P_82 is 400 and P_80 is 0, so at most one of P_80 and P_82 is
                // positive.
                if (P_76.HasValue)
                {
                    P_82 = Math.Max(0, P_76.Value - (P_78 ?? 0));
                }
                else
                {
                    P_82 = 0;
                }
                dps.GetType().GetProperty($"P_82").SetValue(dps, P_82, null);
                dps.GetType().GetProperty($"P_82Specified").SetValue(dps, true, null);
                decimal P_83;
                // Parallel to P_82: P_83 is what remains of P_77 after P_79.
                if (P_77.HasValue)
                {
                    P_83 = Math.Max(0, P_77.Value - (P_79 ?? 0));
                }
                else
                {
                    P_83 = 0;
                }
                dps.GetType().GetProperty($"P_83").SetValue(dps, P_83, null);
                dps.GetType().GetProperty($"P_83Specified").SetValue(dps, true, null);

                // As with Item2 and Item3, exactly one of P_86 and P_88 gets a value, and exactly
                // one of P_87 and P_89.
                decimal? P_86 = null;
                decimal? P_88 = null;
                decimal? P_87 = null;
                decimal? P_89 = null;
                // With P_82 400 and P_84 150, P_86 is 250 and goes into Item4. With P_82 0 and
                // P_84 150, P_88 is 150. An unflagged P_84 counts as 0, so P_86 then equals P_82.
                if (P_82 - (P_84 ?? 0) >= 0)
                {
                    P_86 = P_82 - (P_84 ?? 0);
                    dps.GetType().GetProperty($"Item4ElementName").SetValue(dps, Enum.Parse(dps.Item4ElementName.GetType(), $"P_86"), null);
                    dps.GetType().GetProperty($"Item4").SetValue(dps, (decimal)P_86, null);
                }
                else
                {
                    P_88 = (P_84 ?? 0) - P_82;
                    dps.GetType().GetProperty($"Item4ElementName").SetValue(dps, Enum.Parse(dps.Item4ElementName.GetType(), $"P_88"), null);
                    dps.GetType().GetProperty($"Item4").SetValue(dps, P_88.Value, null);
                }
                // Parallel choice for Item5: P_87 is P_83 minus P_85 when that is not negative,
                // otherwise P_89 is the shortfall.
                if (P_83 - (P_85 ?? 0) >= 0)
                {
                    P_87 = P_83 - (P_85 ?? 0);
                    dps.GetType().GetProperty($"Item5ElementName").SetValue(dps, Enum.Parse(dps.Item5ElementName.GetType(), $"P_87"), null);
                    dps.GetType().GetProperty($"Item5").SetValue(dps, (decimal)P_87, null);
                }
                else
                {
                    P_89 = (P_85 ?? 0) - P_83;
                    dps.GetType().GetProperty($"Item5ElementName").SetValue(dps, Enum.Parse(dps.Item5ElementName.GetType(), $"P_89"), null);
                    dps.GetType().GetProperty($"Item5").SetValue(dps, P_89.Value, null);
                }


                decimal? P_90 = null;
                // P_90 is P_80 plus P_88 and is written only when positive. For example, P_80 of 0
                // and P_88 of 150 give 150. When the total is zero, the old P_90 value stays in
                // place but is left unflagged.
                if (P_80 + (P_88 ?? 0) > 0)
                {
                    P_90 = P_80 + (P_88 ?? 0);
                    dps.GetType().GetProperty($"P_90").SetValue(dps, (decimal)P_90, null);
                }
                // SumUpFields reads this flag to decide whether P_90 takes part in the P_100 and
                // P_102 gaps.
                dps.GetType().GetProperty($"P_90Specified").SetValue(dps, P_90 != null, null);

                decimal? P_91 = null;
                // Parallel to P_90: P_81 plus P_89, written and flagged only when positive. It
                // feeds the P_101 and P_103 gaps in SumUpFields.
                if (P_81 + (P_89 ?? 0) > 0)
                {
                    P_91 = P_81 + (P_89 ?? 0);
                    dps.GetType().GetProperty($"P_91").SetValue(dps, (decimal)P_91, null);
                }
                dps.GetType().GetProperty($"P_91Specified").SetValue(dps, P_91 != null, null);
            }
        }
    }
}
