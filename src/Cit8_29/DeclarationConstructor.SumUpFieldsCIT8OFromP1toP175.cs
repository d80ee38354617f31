/*
 * Recomputes the derived totals of the Zalacznik_CIT8_O attachment of a Deklaracja and writes them
 * back into the attachment's PozycjeSzczegolowe. Nothing changes when the attachment or its
 * PozycjeSzczegolowe is missing. The partial DeclarationConstructor method reads each optional
 * entry into a nullable local, sums P_74 and P_75, and rounds the P_96, P_117 and P_138 sums. It
 * then caps P_143 and P_144 against limits taken from the main form's P_90 and P_91, and builds
 * P_147, P_148, P_154 to P_157, P_162 and P_163 from them. The steps run in a fixed order because
 * later totals read the capped and rounded results of earlier ones.
 */
using System;

namespace eDeklaracje.TaxDeclarationForms.Cit8_29
{
  internal partial class DeclarationConstructor
  {
    /// <summary>
    /// Works in place on declaration and returns nothing; callers read the results from the same
    /// attachment object afterwards.
    /// </summary>
    private void SumUpFieldsCIT8OFromP1toP175(Deklaracja declaration)
    {
      // A null Zalaczniki or a missing attachment ends the method before anything is written; ?.
      // turns a null Zalaczniki into null instead of throwing.
      var zalacznikCit8O = declaration.Zalaczniki?.Zalacznik_CIT8_O;
      if (zalacznikCit8O == null) return;

      var pozycjeSzczegolowe = zalacznikCit8O.PozycjeSzczegolowe;
      if (pozycjeSzczegolowe == null) return;

      // Each Specified flag says whether its field is present, and an unset field becomes null
      // here so the sums below can tell an absent entry from a stored zero. Only positions used by
      // the computation are loaded.
      decimal? p7 = pozycjeSzczegolowe.P_7Specified ? pozycjeSzczegolowe.P_7 : (decimal?)null;
      decimal? p8 = pozycjeSzczegolowe.P_8Specified ? pozycjeSzczegolowe.P_8 : (decimal?)null;
      decimal? p9 = pozycjeSzczegolowe.P_9Specified ? pozycjeSzczegolowe.P_9 : (decimal?)null;
      decimal? p10 = pozycjeSzczegolowe.P_10Specified ? pozycjeSzczegolowe.P_10 : (decimal?)null;
      decimal? p11 = pozycjeSzczegolowe.P_11Specified ? pozycjeSzczegolowe.P_11 : (decimal?)null;
      decimal? p12 = pozycjeSzczegolowe.P_12Specified ? pozycjeSzczegolowe.P_12 : (decimal?)null;
      decimal? p13 = pozycjeSzczegolowe.P_13Specified ? pozycjeSzczegolowe.P_13 : (decimal?)null;
      decimal? p14 = pozycjeSzczegolowe.P_14Specified ? pozycjeSzczegolowe.P_14 : (decimal?)null;
      decimal? p15 = pozycjeSzczegolowe.P_15Specified ? pozycjeSzczegolowe.P_15 : (decimal?)null;
      decimal? p16 = pozycjeSzczegolowe.P_16Specified ? pozycjeSzczegolowe.P_16 : (decimal?)null;
      decimal? p17 = pozycjeSzczegolowe.P_17Specified ? pozycjeSzczegolowe.P_17 : (decimal?)null;
      decimal? p18 = pozycjeSzczegolowe.P_18Specified ? pozycjeSzczegolowe.P_18 : (decimal?)null;
      decimal? p19 = pozycjeSzczegolowe.P_19Specified ? pozycjeSzczegolowe.P_19 : (decimal?)null;
      decimal? p20 = pozycjeSzczegolowe.P_20Specified ? pozycjeSzczegolowe.P_20 : (decimal?)null;
      decimal? p21 = pozycjeSzczegolowe.P_21Specified ? pozycjeSzczegolowe.P_21 : (decimal?)null;
      decimal? p22 = pozycjeSzczegolowe.P_22Specified ? pozycjeSzczegolowe.P_22 : (decimal?)null;
      decimal? p23 = pozycjeSzczegolowe.P_23Specified ? pozycjeSzczegolowe.P_23 : (decimal?)null;
      decimal? p24 = pozycjeSzczegolowe.P_24Specified ? pozycjeSzczegolowe.P_24 : (decimal?)null;
      decimal? p25 = pozycjeSzczegolowe.P_25Specified ? pozycjeSzczegolowe.P_25 : (decimal?)null;
      decimal? p26 = pozycjeSzczegolowe.P_26Specified ? pozycjeSzczegolowe.P_26 : (decimal?)null;
      decimal? p27 = pozycjeSzczegolowe.P_27Specified ? pozycjeSzczegolowe.P_27 : (decimal?)null;
      decimal? p28 = pozycjeSzczegolowe.P_28Specified ? pozycjeSzczegolowe.P_28 : (decimal?)null;
      decimal? p29 = pozycjeSzczegolowe.P_29Specified ? pozycjeSzczegolowe.P_29 : (decimal?)null;
      decimal? p30 = pozycjeSzczegolowe.P_30Specified ? pozycjeSzczegolowe.P_30 : (decimal?)null;
      decimal? p31 = pozycjeSzczegolowe.P_31Specified ? pozycjeSzczegolowe.P_31 : (decimal?)null;
      decimal? p32 = pozycjeSzczegolowe.P_32Specified ? pozycjeSzczegolowe.P_32 : (decimal?)null;
      decimal? p33 = pozycjeSzczegolowe.P_33Specified ? pozycjeSzczegolowe.P_33 : (decimal?)null;
      decimal? p34 = pozycjeSzczegolowe.P_34Specified ? pozycjeSzczegolowe.P_34 : (decimal?)null;
      decimal? p35 = pozycjeSzczegolowe.P_35Specified ? pozycjeSzczegolowe.P_35 : (decimal?)null;
      decimal? p36 = pozycjeSzczegolowe.P_36Specified ? pozycjeSzczegolowe.P_36 : (decimal?)null;
      decimal? p37 = pozycjeSzczegolowe.P_37Specified ? pozycjeSzczegolowe.P_37 : (decimal?)null;
      decimal? p38 = pozycjeSzczegolowe.P_38Specified ? pozycjeSzczegolowe.P_38 : (decimal?)null;
      decimal? p39 = pozycjeSzczegolowe.P_39Specified ? pozycjeSzczegolowe.P_39 : (decimal?)null;
      decimal? p40 = pozycjeSzczegolowe.P_40Specified ? pozycjeSzczegolowe.P_40 : (decimal?)null;
      decimal? p41 = pozycjeSzczegolowe.P_41Specified ? pozycjeSzczegolowe.P_41 : (decimal?)null;
      decimal? p42 = pozycjeSzczegolowe.P_42Specified ? pozycjeSzczegolowe.P_42 : (decimal?)null;
      decimal? p43 = pozycjeSzczegolowe.P_43Specified ? pozycjeSzczegolowe.P_43 : (decimal?)null;
      decimal? p44 = pozycjeSzczegolowe.P_44Specified ? pozycjeSzczegolowe.P_44 : (decimal?)null;
      decimal? p45 = pozycjeSzczegolowe.P_45Specified ? pozycjeSzczegolowe.P_45 : (decimal?)null;
      decimal? p46 = pozycjeSzczegolowe.P_46Specified ? pozycjeSzczegolowe.P_46 : (decimal?)null;
      decimal? p47 = pozycjeSzczegolowe.P_47Specified ? pozycjeSzczegolowe.P_47 : (decimal?)null;
      decimal? p48 = pozycjeSzczegolowe.P_48Specified ? pozycjeSzczegolowe.P_48 : (decimal?)null;
      decimal? p49 = pozycjeSzczegolowe.P_49Specified ? pozycjeSzczegolowe.P_49 : (decimal?)null;
      decimal? p50 = pozycjeSzczegolowe.P_50Specified ? pozycjeSzczegolowe.P_50 : (decimal?)null;
      decimal? p51 = pozycjeSzczegolowe.P_51Specified ? pozycjeSzczegolowe.P_51 : (decimal?)null;
      decimal? p52 = pozycjeSzczegolowe.P_52Specified ? pozycjeSzczegolowe.P_52 : (decimal?)null;
      decimal? p53 = pozycjeSzczegolowe.P_53Specified ? pozycjeSzczegolowe.P_53 : (decimal?)null;
      decimal? p54 = pozycjeSzczegolowe.P_54Specified ? pozycjeSzczegolowe.P_54 : (decimal?)null;
      decimal? p55 = pozycjeSzczegolowe.P_55Specified ? pozycjeSzczegolowe.P_55 : (decimal?)null;
      decimal? p56 = pozycjeSzczegolowe.P_56Specified ? pozycjeSzczegolowe.P_56 : (decimal?)null;
      decimal? p57 = pozycjeSzczegolowe.P_57Specified ? pozycjeSzczegolowe.P_57 : (decimal?)null;
      decimal? p58 = pozycjeSzczegolowe.P_58Specified ? pozycjeSzczegolowe.P_58 : (decimal?)null;
      decimal? p59 = pozycjeSzczegolowe.P_59Specified ? pozycjeSzczegolowe.P_59 : (decimal?)null;
      decimal? p60 = pozycjeSzczegolowe.P_60Specified ? pozycjeSzczegolowe.P_60 : (decimal?)null;
      decimal? p61 = pozycjeSzczegolowe.P_61Specified ? pozycjeSzczegolowe.P_61 : (decimal?)null;
      decimal? p62 = pozycjeSzczegolowe.P_62Specified ? pozycjeSzczegolowe.P_62 : (decimal?)null;
      decimal? p63 = pozycjeSzczegolowe.P_63Specified ? pozycjeSzczegolowe.P_63 : (decimal?)null;
      decimal? p64 = pozycjeSzczegolowe.P_64Specified ? pozycjeSzczegolowe.P_64 : (decimal?)null;
      decimal? p65 = pozycjeSzczegolowe.P_65Specified ? pozycjeSzczegolowe.P_65 : (decimal?)null;
      decimal? p66 = pozycjeSzczegolowe.P_66Specified ? pozycjeSzczegolowe.P_66 : (decimal?)null;
      decimal? p67 = pozycjeSzczegolowe.P_67Specified ? pozycjeSzczegolowe.P_67 : (decimal?)null;
      decimal? p68 = pozycjeSzczegolowe.P_68Specified ? pozycjeSzczegolowe.P_68 : (decimal?)null;
      decimal? p69 = pozycjeSzczegolowe.P_69Specified ? pozycjeSzczegolowe.P_69 : (decimal?)null;
      decimal? p70 = pozycjeSzczegolowe.P_70Specified ? pozycjeSzczegolowe.P_70 : (decimal?)null;
      decimal? p72 = pozycjeSzczegolowe.P_72Specified ? pozycjeSzczegolowe.P_72 : (decimal?)null;
      decimal? p73 = pozycjeSzczegolowe.P_73Specified ? pozycjeSzczegolowe.P_73 : (decimal?)null;
      decimal? p79 = pozycjeSzczegolowe.P_79Specified ? pozycjeSzczegolowe.P_79 : (decimal?)null;
      decimal? p83 = pozycjeSzczegolowe.P_83Specified ? pozycjeSzczegolowe.P_83 : (decimal?)null;
      decimal? p87 = pozycjeSzczegolowe.P_87Specified ? pozycjeSzczegolowe.P_87 : (decimal?)null;
      decimal? p91 = pozycjeSzczegolowe.P_91Specified ? pozycjeSzczegolowe.P_91 : (decimal?)null;
      decimal? p95 = pozycjeSzczegolowe.P_95Specified ? pozycjeSzczegolowe.P_95 : (decimal?)null;
      decimal? p100 = pozycjeSzczegolowe.P_100Specified ? pozycjeSzczegolowe.P_100 : (decimal?)null;
      decimal? p104 = pozycjeSzczegolowe.P_104Specified ? pozycjeSzczegolowe.P_104 : (decimal?)null;
      decimal? p108 = pozycjeSzczegolowe.P_108Specified ? pozycjeSzczegolowe.P_108 : (decimal?)null;
      decimal? p112 = pozycjeSzczegolowe.P_112Specified ? pozycjeSzczegolowe.P_112 : (decimal?)null;
      decimal? p116 = pozycjeSzczegolowe.P_116Specified ? pozycjeSzczegolowe.P_116 : (decimal?)null;
      decimal? p121 = pozycjeSzczegolowe.P_121Specified ? pozycjeSzczegolowe.P_121 : (decimal?)null;
      decimal? p125 = pozycjeSzczegolowe.P_125Specified ? pozycjeSzczegolowe.P_125 : (decimal?)null;
      decimal? p129 = pozycjeSzczegolowe.P_129Specified ? pozycjeSzczegolowe.P_129 : (decimal?)null;
      decimal? p133 = pozycjeSzczegolowe.P_133Specified ? pozycjeSzczegolowe.P_133 : (decimal?)null;
      decimal? p137 = pozycjeSzczegolowe.P_137Specified ? pozycjeSzczegolowe.P_137 : (decimal?)null;
      decimal? p139 = pozycjeSzczegolowe.P_139Specified ? pozycjeSzczegolowe.P_139 : (decimal?)null;
      decimal? p140 = pozycjeSzczegolowe.P_140Specified ? pozycjeSzczegolowe.P_140 : (decimal?)null;
      decimal? p141 = pozycjeSzczegolowe.P_141Specified ? pozycjeSzczegolowe.P_141 : (decimal?)null;
      decimal? p142 = pozycjeSzczegolowe.P_142Specified ? pozycjeSzczegolowe.P_142 : (decimal?)null;
      decimal? p143 = pozycjeSzczegolowe.P_143Specified ? pozycjeSzczegolowe.P_143 : (decimal?)null;
      decimal? p144 = pozycjeSzczegolowe.P_144Specified ? pozycjeSzczegolowe.P_144 : (decimal?)null;
      decimal? p145 = pozycjeSzczegolowe.P_145Specified ? pozycjeSzczegolowe.P_145 : (decimal?)null;
      decimal? p146 = pozycjeSzczegolowe.P_146Specified ? pozycjeSzczegolowe.P_146 : (decimal?)null;
      decimal? p149 = pozycjeSzczegolowe.P_149Specified ? pozycjeSzczegolowe.P_149 : (decimal?)null;
      decimal? p150 = pozycjeSzczegolowe.P_150Specified ? pozycjeSzczegolowe.P_150 : (decimal?)null;
      decimal? p152 = pozycjeSzczegolowe.P_152Specified ? pozycjeSzczegolowe.P_152 : (decimal?)null;
      decimal? p153 = pozycjeSzczegolowe.P_153Specified ? pozycjeSzczegolowe.P_153 : (decimal?)null;
      decimal? p158 = pozycjeSzczegolowe.P_158Specified ? pozycjeSzczegolowe.P_158 : (decimal?)null;
      decimal? p159 = pozycjeSzczegolowe.P_159Specified ? pozycjeSzczegolowe.P_159 : (decimal?)null;
      decimal? p160 = pozycjeSzczegolowe.P_160Specified ? pozycjeSzczegolowe.P_160 : (decimal?)null;
      decimal? p161 = pozycjeSzczegolowe.P_161Specified ? pozycjeSzczegolowe.P_161 : (decimal?)null;
      // P_90 and P_91 come from the main form, not the attachment; they set the limits for P_143
      // and P_144 below.
      decimal? deklaracjaP90 = declaration.PozycjeSzczegolowe.P_90Specified ? declaration.PozycjeSzczegolowe.P_90 : (decimal?)null;
      decimal? deklaracjaP91 = declaration.PozycjeSzczegolowe.P_91Specified ? declaration.PozycjeSzczegolowe.P_91 : (decimal?)null;

      // P_74 totals the odd positions P_7 to P_69 plus P_72, counting absent ones as zero.
      // Example: only P_7 = 5 and P_72 = 3 present gives 8. If all are absent, P_74 is flagged
      // unspecified, its old value is left in place, and sumaP74 stays null, which reads as zero
      // later.
      decimal? sumaP74;
      if (p7.HasValue || p9.HasValue || p11.HasValue || p13.HasValue || p15.HasValue || p17.HasValue || p19.HasValue || p21.HasValue || p23.HasValue || p25.HasValue || p27.HasValue || p29.HasValue || p31.HasValue || p33.HasValue || p35.HasValue || p37.HasValue || p39.HasValue || p41.HasValue || p43.HasValue || p45.HasValue || p47.HasValue || p49.HasValue || p51.HasValue || p53.HasValue || p55.HasValue || p57.HasValue || p59.HasValue || p61.HasValue || p63.HasValue || p65.HasValue || p67.HasValue || p69.HasValue || p72.HasValue)
      {
        sumaP74 = (p7 ?? 0) + (p9 ?? 0) + (p11 ?? 0) + (p13 ?? 0) + (p15 ?? 0) + (p17 ?? 0) + (p19 ?? 0) + (p21 ?? 0) + (p23 ?? 0) + (p25 ?? 0) + (p27 ?? 0) + (p29 ?? 0) + (p31 ?? 0) + (p33 ?? 0) + (p35 ?? 0) + (p37 ?? 0) + (p39 ?? 0) + (p41 ?? 0) + (p43 ?? 0) + (p45 ?? 0) + (p47 ?? 0) + (p49 ?? 0) + (p51 ?? 0) + (p53 ?? 0) + (p55 ?? 0) + (p57 ?? 0) + (p59 ?? 0) + (p61 ?? 0) + (p63 ?? 0) + (p65 ?? 0) + (p67 ?? 0) + (p69 ?? 0) + (p72 ?? 0);
        pozycjeSzczegolowe.P_74Specified = true;
        pozycjeSzczegolowe.P_74 = sumaP74.Value;
      }
      else
      {
        sumaP74 = null;
        pozycjeSzczegolowe.P_74Specified = false;
      }

      // P_75 mirrors P_74 over the even positions P_8 to P_70 plus P_73, with the same all-absent
      // rule.
      decimal? sumaP75;
      if (p8.HasValue || p10.HasValue || p12.HasValue || p14.HasValue || p16.HasValue || p18.HasValue || p20.HasValue || p22.HasValue || p24.HasValue || p26.HasValue || p28.HasValue || p30.HasValue || p32.HasValue || p34.HasValue || p36.HasValue || p38.HasValue || p40.HasValue || p42.HasValue || p44.HasValue || p46.HasValue || p48.HasValue || p50.HasValue || p52.HasValue || p54.HasValue || p56.HasValue || p58.HasValue || p60.HasValue || p62.HasValue || p64.HasValue || p66.HasValue || p68.HasValue || p70.HasValue || p73.HasValue)
      {
        sumaP75 = (p8 ?? 0) + (p10 ?? 0) + (p12 ?? 0) + (p14 ?? 0) + (p16 ?? 0) + (p18 ?? 0) + (p20 ?? 0) + (p22 ?? 0) + (p24 ?? 0) + (p26 ?? 0) + (p28 ?? 0) + (p30 ?? 0) + (p32 ?? 0) + (p34 ?? 0) + (p36 ?? 0) + (p38 ?? 0) + (p40 ?? 0) + (p42 ?? 0) + (p44 ?? 0) + (p46 ?? 0) + (p48 ?? 0) + (p50 ?? 0) + (p52 ?? 0) + (p54 ?? 0) + (p56 ?? 0) + (p58 ?? 0) + (p60 ?? 0) + (p62 ?? 0) + (p64 ?? 0) + (p66 ?? 0) + (p68 ?? 0) + (p70 ?? 0) + (p73 ?? 0);
        pozycjeSzczegolowe.P_75Specified = true;
        pozycjeSzczegolowe.P_75 = sumaP75.Value;
      }
      else
      {
        sumaP75 = null;
        pozycjeSzczegolowe.P_75Specified = false;
      }

      // P_156 as stored by an earlier run of this method, read before the totals below are
      // overwritten.
      bool prevP156Computed = pozycjeSzczegolowe.P_96Specified
        && pozycjeSzczegolowe.P_156 == pozycjeSzczegolowe.P_96 + pozycjeSzczegolowe.P_117 + pozycjeSzczegolowe.P_154;

      // P_96 is always written and flagged present, becoming 0 when every input is absent. A
      // negative sum is clamped to 0 before rounding to whole units, half away from zero. Example:
      // inputs 10.25 and 2.25 give 12.5, which is stored as 13.
      decimal przychodyP96 = Math.Max(0, (p79 ?? 0) + (p83 ?? 0) + (p87 ?? 0) + (p91 ?? 0) + (p95 ?? 0));
      przychodyP96 = Math.Round(przychodyP96, 0, MidpointRounding.AwayFromZero);
      pozycjeSzczegolowe.P_96 = przychodyP96;
      pozycjeSzczegolowe.P_96Specified = true;

      // P_117 follows the same clamp-and-round rule over P_100, P_104, P_108, P_112 and P_116.
      decimal skladnikiP117 = Math.Max(0, (p100 ?? 0) + (p104 ?? 0) + (p108 ?? 0) + (p112 ?? 0) + (p116 ?? 0));
      skladnikiP117 = Math.Round(skladnikiP117, 0, MidpointRounding.AwayFromZero);
      pozycjeSzczegolowe.P_117 = skladnikiP117;
      pozycjeSzczegolowe.P_117Specified = true;

      // P_138 follows the same rule over P_121, P_125, P_129, P_133 and P_137.
      decimal kosztyP138 = Math.Max(0, (p121 ?? 0) + (p125 ?? 0) + (p129 ?? 0) + (p133 ?? 0) + (p137 ?? 0));
      // Rounded in decimal, the same way as the P_96 and P_117 roundings.
      kosztyP138 = Math.Round(kosztyP138, 0, MidpointRounding.AwayFromZero);
      pozycjeSzczegolowe.P_138 = kosztyP138;
      pozycjeSzczegolowe.P_138Specified = true;

      // The P_143 limit is the smaller of a tenth of (P_90 minus P_74) and of P_90 minus P_74,
      // P_96 and P_117, each then reduced by P_139 and P_141. Absent values count as zero.
      // Example: P_90 = 1000, P_74 = 200, P_96 = 100, P_117 = 50 and P_139 = 10 give limits of 70
      // and 640.
      decimal minimalnyMaxKwalifikowanych = (deklaracjaP90.GetValueOrDefault() - sumaP74.GetValueOrDefault()) * 0.1m;
      decimal kwalifikowaneCost = deklaracjaP90.GetValueOrDefault() - sumaP74.GetValueOrDefault() - przychodyP96 - skladnikiP117;
      decimal actCostResult = minimalnyMaxKwalifikowanych - p139.GetValueOrDefault() - p141.GetValueOrDefault();
      decimal limitedCostVal = kwalifikowaneCost - p139.GetValueOrDefault() - p141.GetValueOrDefault();

      // Together the two branches keep P_143 at no more than the smaller of actCostResult and
      // limitedCostVal. The first branch applies limitedCostVal when it is the smaller and
      // non-negative. The second clears P_143 when limitedCostVal is negative and otherwise
      // applies actCostResult. A P_143 already under the limit keeps its value, and the limit is
      // written unrounded. In the example above, an entered 100 becomes 70.
      if (actCostResult > limitedCostVal && limitedCostVal >= 0)
      {
        if (p143.GetValueOrDefault() > limitedCostVal)
        {
          p143 = limitedCostVal;
          pozycjeSzczegolowe.P_143 = p143.Value;
          pozycjeSzczegolowe.P_143Specified = true;
        }
      }
      else
      {
        if (limitedCostVal < 0)
        {
          p143 = null;
          pozycjeSzczegolowe.P_143Specified = false;
        }
        else if (p143.GetValueOrDefault() > actCostResult)
        {
          p143 = actCostResult;
          pozycjeSzczegolowe.P_143 = p143.Value;
          pozycjeSzczegolowe.P_143Specified = true;
        }
      }

      // Capping yields a negative value when actCostResult is negative, even for an absent P_143,
      // because 0 exceeds the negative limit. Any negative P_143, whether entered or capped, is
      // cleared here so it adds nothing to P_147.
      if (p143.GetValueOrDefault() < 0)
      {
        p143 = null;
        pozycjeSzczegolowe.P_143Specified = false;
      }

      // P_144 is limited the same way using P_91, P_75, P_140 and P_142, except that the second
      // limit subtracts P_96 and P_138 rather than P_96 and P_117.
      decimal minimalnyMaxOchAktual = (deklaracjaP91.GetValueOrDefault() - sumaP75.GetValueOrDefault()) * 0.1m;
      decimal kwalifikowaneReason = deklaracjaP91.GetValueOrDefault() - sumaP75.GetValueOrDefault() - przychodyP96 - kosztyP138;
      decimal baseOchronaResult = minimalnyMaxOchAktual - p140.GetValueOrDefault() - p142.GetValueOrDefault();
      decimal limitedFurtherVal = kwalifikowaneReason - p140.GetValueOrDefault() - p142.GetValueOrDefault();

      // Same branch structure as for P_143: the result is at most the smaller of baseOchronaResult
      // and limitedFurtherVal, and it is cleared when limitedFurtherVal is negative.
      if (baseOchronaResult > limitedFurtherVal && limitedFurtherVal >= 0)
      {
        if (p144.GetValueOrDefault() > limitedFurtherVal)
        {
          p144 = limitedFurtherVal;
          pozycjeSzczegolowe.P_144 = p144.Value;
          pozycjeSzczegolowe.P_144Specified = true;
        }
      }
      else
      {
        if (limitedFurtherVal < 0)
        {
          p144 = null;
          pozycjeSzczegolowe.P_144Specified = false;
        }
        else if (p144.GetValueOrDefault() > baseOchronaResult)
        {
          p144 = baseOchronaResult;
          pozycjeSzczegolowe.P_144 = p144.Value;
          pozycjeSzczegolowe.P_144Specified = true;
        }
      }

      // As with P_143, a negative P_144 from entry or capping is cleared before it reaches P_148.
      if (p144.GetValueOrDefault() < 0)
      {
        p144 = null;
        pozycjeSzczegolowe.P_144Specified = false;
      }

      // P_147 must be built after the capping so that it sums the capped P_143. When P_139, P_141,
      // P_143 and P_145 are all absent, it is flagged unspecified and counts as zero in P_154.
      decimal? sumaP147;
      if (p139.HasValue || p141.HasValue || p143.HasValue || p145.HasValue)
      {
        sumaP147 = (p139 ?? 0) + (p141 ?? 0) + (p143 ?? 0) + (p145 ?? 0);
        pozycjeSzczegolowe.P_147Specified = true;
        pozycjeSzczegolowe.P_147 = sumaP147.Value;
      }
      else
      {
        sumaP147 = null;
        pozycjeSzczegolowe.P_147Specified = false;
      }

      // P_148 is the counterpart over P_140, P_142, P_144 and P_146 and uses the capped P_144.
      decimal? sumaP148;
      if (p140.HasValue || p142.HasValue || p144.HasValue || p146.HasValue)
      {
        sumaP148 = (p140 ?? 0) + (p142 ?? 0) + (p144 ?? 0) + (p146 ?? 0);
        pozycjeSzczegolowe.P_148Specified = true;
        pozycjeSzczegolowe.P_148 = sumaP148.Value;
      }
      else
      {
        sumaP148 = null;
        pozycjeSzczegolowe.P_148Specified = false;
      }

      // P_154 adds P_149 and P_152 to P_147 and is floored at 0. Its Specified flag is not touched
      // here. Example: P_147 = 80 and P_149 = -100 give 0.
      decimal totalCostsRow = sumaP147.GetValueOrDefault() + p149.GetValueOrDefault() + p152.GetValueOrDefault();
      if (totalCostsRow < 0) totalCostsRow = 0;
      pozycjeSzczegolowe.P_154 = totalCostsRow;

      // P_155 is built the same way from P_148, P_150 and P_153.
      decimal totalCostsCol = sumaP148.GetValueOrDefault() + p150.GetValueOrDefault() + p153.GetValueOrDefault();
      if (totalCostsCol < 0) totalCostsCol = 0;
      pozycjeSzczegolowe.P_155 = totalCostsCol;

      // A non-zero P_156 or P_157 counts as a value already on the form, unless P_156 still equals
      // the total this method stored on an earlier run. A P_156 that differs from the computed sum
      // is kept as entered, and the computed sum is used only when there is none or they match.
      bool already156Assigned = (pozycjeSzczegolowe.P_156 != 0 || pozycjeSzczegolowe.P_157 != 0) && !prevP156Computed;

      // The computed P_156 is P_96 + P_117 + P_154. assignP156 holds either the kept entry or the
      // newly written sum, and P_157 below is derived from whichever it holds.
      decimal un156Res1 = przychodyP96 + skladnikiP117 + totalCostsRow;
      decimal assignP156;
      if (already156Assigned && (un156Res1 != pozycjeSzczegolowe.P_156))
      {
         assignP156 = pozycjeSzczegolowe.P_156;
      }
      else
      {
         assignP156 = un156Res1;
         pozycjeSzczegolowe.P_156 = assignP156;
      }

      // P_157 starts as P_96 + P_138 + P_155 and drops by whatever P_156 exceeds P_117 + P_154,
      // then is floored at 0. With the computed P_156, that excess equals P_96, so P_157 becomes
      // P_138 + P_155 whenever P_96 is positive. Example with an entered P_156 = 300, P_117 = 50,
      // P_154 = 30, P_96 = 100, P_138 = 40 and P_155 = 20: the start of 160 minus the excess of
      // 220 is clamped to 0.
      decimal un157Res2 = przychodyP96 + kosztyP138 + totalCostsCol;
      decimal offsetRes2 = assignP156 - skladnikiP117 - totalCostsRow;
      if (offsetRes2 > 0)
      {
        un157Res2 -= offsetRes2;
      }
      un157Res2 = Math.Max(0, un157Res2);
      pozycjeSzczegolowe.P_157 = un157Res2;

      // P_162 sums P_158 and P_160, and P_163 sums P_159 and P_161. Both are floored at 0 and not
      // rounded, and their Specified flags are left as they are.
      decimal p162ResVal = Math.Max(0, (p158 ?? 0) + (p160 ?? 0));
      pozycjeSzczegolowe.P_162 = p162ResVal;

      decimal p163ResVal = Math.Max(0, (p159 ?? 0) + (p161 ?? 0));
      pozycjeSzczegolowe.P_163 = p163ResVal;
    }
  }
}
