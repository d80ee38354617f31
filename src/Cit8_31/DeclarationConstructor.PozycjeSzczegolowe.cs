/*
 * Builds the detailed-positions part of the Cit8_31 declaration by asking GetValue for each form
 * key from P019 to P321 and copying each answer onto the matching property of a new
 * DeklaracjaPozycjeSzczegolowe. How a value is stored depends on the key. Small counts go through
 * Convert.ToSByte, amounts are copied as decimals with a Specified flag, many integer keys become
 * text, and a few keys are read as strings directly. The alternative pairs Item to Item7 hold one
 * of two keys plus an ElementName enum recording which key supplied it. The method reads input
 * only through GetValue and writes only to the object it creates and returns.
 */
using System;
using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.TaxDeclarationForms.Cit8_31
{
  internal partial class DeclarationConstructor
  {
    /// <summary>
    /// Returns a newly built object on each call. No step reads a property written by another step,
    /// so each block depends only on its own GetValue lookups. The choice blocks are the exception:
    /// inside each one, the order of the two lookups decides which key wins.
    /// </summary>
    private DeklaracjaPozycjeSzczegolowe PozycjeSzczegolowe()
    {
      // Any property whose key yields nothing is left as this new instance initialises it. Nothing
      // later in the method fills in defaults, except the choice members Item2 to Item7.
      var pozycjeSzczegolowe = new DeklaracjaPozycjeSzczegolowe();
      // Convert.ToSByte accepts only -128 to 127. A form value of 100 is stored as 100. A value of
      // 200 throws OverflowException, which ends the method with no result. The same range limit
      // applies to every key converted with ToSByte below.
      if (GetValue<int?>("P019") is { } p19)
        pozycjeSzczegolowe.P_19 = Convert.ToSByte(p19);

      if (GetValue<int?>("P020") is { } p20)
        pozycjeSzczegolowe.P_20 = Convert.ToSByte(p20);

      // Amount keys use two lookups each. The first copies the value only when one is present. The
      // second sets P_21Specified, so the flag is true exactly when the key yielded a decimal.
      // Zero counts as a value here: an input of 0 gives P_21 = 0 and a true flag.
      if (GetValue<decimal?>("P021") is { } p21)
        pozycjeSzczegolowe.P_21 = p21;
      // The flag comes from a separate call rather than from the pattern variable. The flag and
      // the assignment above therefore agree only while GetValue gives the same answer for the
      // same key on both calls.
      pozycjeSzczegolowe.P_21Specified = GetValue<decimal?>("P021") is not null;

      // P_19, P_20, P_22 and the similar sbyte keys that follow have no Specified member set here.
      // When the key is absent, nothing marks it as missing, and the property simply keeps its
      // initial value.
      if (GetValue<int?>("P022") is { } p22)
        pozycjeSzczegolowe.P_22 = Convert.ToSByte(p22);

      if (GetValue<decimal?>("P023") is { } p23)
        pozycjeSzczegolowe.P_23 = p23;
      pozycjeSzczegolowe.P_23Specified = GetValue<decimal?>("P023") is not null;

      if (GetValue<decimal?>("P024") is { } p24)
        pozycjeSzczegolowe.P_24 = p24;
      pozycjeSzczegolowe.P_24Specified = GetValue<decimal?>("P024") is not null;

      // P025 to P027 follow the same sbyte pattern without a flag. A value outside the sbyte range
      // throws before any later key is read.
      if (GetValue<int?>("P025") is { } p25)
        pozycjeSzczegolowe.P_25 = Convert.ToSByte(p25);

      if (GetValue<int?>("P026") is { } p26)
        pozycjeSzczegolowe.P_26 = Convert.ToSByte(p26);

      if (GetValue<int?>("P027") is { } p27)
        pozycjeSzczegolowe.P_27 = Convert.ToSByte(p27);

      // Item receives at most one of P028 and P029. P028 is checked first and wins whenever it
      // yields any value, including 0. For example, P028 = 0 and P029 = 1 gives Item = 0 with
      // ItemElementName P_28, and P029 is ignored. P029 is read only when P028 is absent. If
      // neither key has a value, Item, ItemElementName and ItemSpecified are not touched at all.
      if (GetValue<int?>("P028") is { } p28)
      {
        pozycjeSzczegolowe.Item = Convert.ToSByte(p28);
        pozycjeSzczegolowe.ItemElementName = ItemChoiceType.P_28;
        pozycjeSzczegolowe.ItemSpecified = true;
      }
      else if (GetValue<int?>("P029") is { } p29x)
      {
        pozycjeSzczegolowe.Item = Convert.ToSByte(p29x);
        pozycjeSzczegolowe.ItemElementName = ItemChoiceType.P_29;
        pozycjeSzczegolowe.ItemSpecified = true;
      }
      // Item1 is chosen the same way from P030 and P031. P030 takes priority whenever it is
      // present, even with a value of zero. Item1Specified becomes true only in the two assigning
      // branches. When both keys are empty, Item1Specified keeps the object's initial value.
      if (GetValue<int?>("P030") is { } p30)
      {
        pozycjeSzczegolowe.Item1 = Convert.ToSByte(p30);
        pozycjeSzczegolowe.Item1ElementName = Item1ChoiceType.P_30;
        pozycjeSzczegolowe.Item1Specified = true;
      }
      else if (GetValue<int?>("P031") is { } p31x)
      {
        pozycjeSzczegolowe.Item1 = Convert.ToSByte(p31x);
        pozycjeSzczegolowe.Item1ElementName = Item1ChoiceType.P_31;
        pozycjeSzczegolowe.Item1Specified = true;
      }
      // P032 and P033 are stored as sbyte without a Specified flag, the same as P_19.
      if (GetValue<int?>("P032") is { } p32)
        pozycjeSzczegolowe.P_32 = Convert.ToSByte(p32);

      if (GetValue<int?>("P033") is { } p33)
        pozycjeSzczegolowe.P_33 = Convert.ToSByte(p33);

      // P034 and P036 follow the decimal pattern: the value is copied when present, and its
      // Specified flag is set from a second lookup.
      if (GetValue<decimal?>("P034") is { } p34)
        pozycjeSzczegolowe.P_34 = p34;
      pozycjeSzczegolowe.P_34Specified = GetValue<decimal?>("P034") is not null;

      // P035 and P037 sit between the amounts but use the sbyte pattern without a flag. Changing
      // their conversion would change the property type expected on the object.
      if (GetValue<int?>("P035") is { } p35)
        pozycjeSzczegolowe.P_35 = Convert.ToSByte(p35);

      if (GetValue<decimal?>("P036") is { } p36)
        pozycjeSzczegolowe.P_36 = p36;
      pozycjeSzczegolowe.P_36Specified = GetValue<decimal?>("P036") is not null;

      if (GetValue<int?>("P037") is { } p37)
        pozycjeSzczegolowe.P_37 = Convert.ToSByte(p37);

      // From P038 onward, several sbyte keys also set a Specified flag. For these keys, an input
      // of 5 gives P_38 = 5 with P_38Specified true. An absent key gives a false flag, and the
      // property is left unassigned.
      if (GetValue<int?>("P038") is { } p38)
        pozycjeSzczegolowe.P_38 = Convert.ToSByte(p38);
      pozycjeSzczegolowe.P_38Specified = GetValue<int?>("P038") is not null;

      if (GetValue<int?>("P039") is { } p39)
        pozycjeSzczegolowe.P_39 = Convert.ToSByte(p39);
      pozycjeSzczegolowe.P_39Specified = GetValue<int?>("P039") is not null;

      if (GetValue<int?>("P040") is { } p40)
        pozycjeSzczegolowe.P_40 = Convert.ToSByte(p40);
      pozycjeSzczegolowe.P_40Specified = GetValue<int?>("P040") is not null;

      if (GetValue<int?>("P041") is { } p41)
        pozycjeSzczegolowe.P_41 = Convert.ToSByte(p41);
      pozycjeSzczegolowe.P_41Specified = GetValue<int?>("P041") is not null;

      // P042 is read as an int but stored as text. Convert.ToString formats it with the current
      // culture, so 1234 becomes "1234". It is not range-checked like the sbyte keys, and it has
      // no Specified flag because absence shows as the property staying unassigned.
      if (GetValue<int?>("P042") is { } p42)
        pozycjeSzczegolowe.P_42 = Convert.ToString(p42);

      // P043 returns to the sbyte-plus-flag pattern used for P038 to P041.
      if (GetValue<int?>("P043") is { } p43)
        pozycjeSzczegolowe.P_43 = Convert.ToSByte(p43);
      pozycjeSzczegolowe.P_43Specified = GetValue<int?>("P043") is not null;

      // P044 is stored as text in the same way as P042.
      if (GetValue<int?>("P044") is { } p44)
        pozycjeSzczegolowe.P_44 = Convert.ToString(p44);

      // P045 to P047 are sbyte values with a Specified flag. Each throws OverflowException above
      // 127.
      if (GetValue<int?>("P045") is { } p45)
        pozycjeSzczegolowe.P_45 = Convert.ToSByte(p45);
      pozycjeSzczegolowe.P_45Specified = GetValue<int?>("P045") is not null;
      if (GetValue<int?>("P046") is { } p46)
        pozycjeSzczegolowe.P_46 = Convert.ToSByte(p46);
      pozycjeSzczegolowe.P_46Specified = GetValue<int?>("P046") is not null;

      if (GetValue<int?>("P047") is { } p47)
        pozycjeSzczegolowe.P_47 = Convert.ToSByte(p47);
      pozycjeSzczegolowe.P_47Specified = GetValue<int?>("P047") is not null;

      // P048 is another integer key stored as text through Convert.ToString.
      if (GetValue<int?>("P048") is { } p48)
        pozycjeSzczegolowe.P_48 = Convert.ToString(p48);

      // P049 to P051 repeat the sbyte-plus-flag pattern before the long run of amounts begins.
      if (GetValue<int?>("P049") is { } p49)
        pozycjeSzczegolowe.P_49 = Convert.ToSByte(p49);
      pozycjeSzczegolowe.P_49Specified = GetValue<int?>("P049") is not null;

      if (GetValue<int?>("P050") is { } p50)
        pozycjeSzczegolowe.P_50 = Convert.ToSByte(p50);
      pozycjeSzczegolowe.P_50Specified = GetValue<int?>("P050") is not null;

      if (GetValue<int?>("P051") is { } p51)
        pozycjeSzczegolowe.P_51 = Convert.ToSByte(p51);
      pozycjeSzczegolowe.P_51Specified = GetValue<int?>("P051") is not null;

      // From P052 to P077, each key is an amount: the decimal is copied when present, and its
      // Specified flag is set from a second lookup. Negative and fractional amounts pass through
      // unchanged, because no range check or rounding happens here.
      if (GetValue<decimal?>("P052") is { } p52)
        pozycjeSzczegolowe.P_52 = p52;
      pozycjeSzczegolowe.P_52Specified= GetValue<decimal?>("P052") is not null;

      if (GetValue<decimal?>("P053") is { } p53)
        pozycjeSzczegolowe.P_53 = p53;
      pozycjeSzczegolowe.P_53Specified = GetValue<decimal?>("P053") is not null;

      if (GetValue<decimal?>("P054") is { } p54)
        pozycjeSzczegolowe.P_54 = p54;
      pozycjeSzczegolowe.P_54Specified = GetValue<decimal?>("P054") is not null;

      if (GetValue<decimal?>("P055") is { } p55)
        pozycjeSzczegolowe.P_55 = p55;
      pozycjeSzczegolowe.P_55Specified = GetValue<decimal?>("P055") is not null;

      if (GetValue<decimal?>("P056") is { } p56)
        pozycjeSzczegolowe.P_56 = p56;
      pozycjeSzczegolowe.P_56Specified = GetValue<decimal?>("P056") is not null;

      if (GetValue<decimal?>("P057") is { } p57)
        pozycjeSzczegolowe.P_57 = p57;
      pozycjeSzczegolowe.P_57Specified = GetValue<decimal?>("P057") is not null;

      if (GetValue<decimal?>("P058") is { } p58)
        pozycjeSzczegolowe.P_58 = p58;
      pozycjeSzczegolowe.P_58Specified = GetValue<decimal?>("P058") is not null;

      if (GetValue<decimal?>("P059") is { } p59)
        pozycjeSzczegolowe.P_59 = p59;
      pozycjeSzczegolowe.P_59Specified = GetValue<decimal?>("P059") is not null;

      // P060 and P061 are copied as decimals but set no Specified flag. When they are absent, the
      // properties keep their initial values and nothing records that they were missing.
      if (GetValue<decimal?>("P060") is { } p60)
        pozycjeSzczegolowe.P_60 = p60;

      if (GetValue<decimal?>("P061") is { } p61)
        pozycjeSzczegolowe.P_61 = p61;

      if (GetValue<decimal?>("P062") is { } p62)
        pozycjeSzczegolowe.P_62 = p62;
      pozycjeSzczegolowe.P_62Specified = GetValue<decimal?>("P062") is not null;

      if (GetValue<decimal?>("P063") is { } p63)
        pozycjeSzczegolowe.P_63 = p63;
      pozycjeSzczegolowe.P_63Specified = GetValue<decimal?>("P063") is not null;

      if (GetValue<decimal?>("P064") is { } p64)
        pozycjeSzczegolowe.P_64 = p64;
      pozycjeSzczegolowe.P_64Specified = GetValue<decimal?>("P064") is not null;

      if (GetValue<decimal?>("P065") is { } p65)
        pozycjeSzczegolowe.P_65 = p65;
      pozycjeSzczegolowe.P_65Specified = GetValue<decimal?>("P065") is not null;

      if (GetValue<decimal?>("P066") is { } p66)
        pozycjeSzczegolowe.P_66 = p66;
      pozycjeSzczegolowe.P_66Specified = GetValue<decimal?>("P066") is not null;

      if (GetValue<decimal?>("P067") is { } p67)
        pozycjeSzczegolowe.P_67 = p67;
      pozycjeSzczegolowe.P_67Specified = GetValue<decimal?>("P067") is not null;

      if (GetValue<decimal?>("P068") is { } p68)
        pozycjeSzczegolowe.P_68 = p68;
      pozycjeSzczegolowe.P_68Specified = GetValue<decimal?>("P068") is not null;

      if (GetValue<decimal?>("P069") is { } p69)
        pozycjeSzczegolowe.P_69 = p69;
      pozycjeSzczegolowe.P_69Specified = GetValue<decimal?>("P069") is not null;

      if (GetValue<decimal?>("P070") is { } p70)
        pozycjeSzczegolowe.P_70 = p70;
      pozycjeSzczegolowe.P_70Specified = GetValue<decimal?>("P070") is not null;

      if (GetValue<decimal?>("P071") is { } p71)
        pozycjeSzczegolowe.P_71 = p71;
      pozycjeSzczegolowe.P_71Specified = GetValue<decimal?>("P071") is not null;

      if (GetValue<decimal?>("P072") is { } p72)
        pozycjeSzczegolowe.P_72 = p72;
      pozycjeSzczegolowe.P_72Specified = GetValue<decimal?>("P072") is not null;

      if (GetValue<decimal?>("P073") is { } p73)
        pozycjeSzczegolowe.P_73 = p73;
      pozycjeSzczegolowe.P_73Specified = GetValue<decimal?>("P073") is not null;

      if (GetValue<decimal?>("P074") is { } p74)
        pozycjeSzczegolowe.P_74 = p74;
      pozycjeSzczegolowe.P_74Specified = GetValue<decimal?>("P074") is not null;

      if (GetValue<decimal?>("P075") is { } p75)
        pozycjeSzczegolowe.P_75 = p75;
      pozycjeSzczegolowe.P_75Specified = GetValue<decimal?>("P075") is not null;

      if (GetValue<decimal?>("P076") is { } p76)
        pozycjeSzczegolowe.P_76 = p76;
      pozycjeSzczegolowe.P_76Specified = GetValue<decimal?>("P076") is not null;

      if (GetValue<decimal?>("P077") is { } p77)
        pozycjeSzczegolowe.P_77 = p77;
      pozycjeSzczegolowe.P_77Specified = GetValue<decimal?>("P077") is not null;

      // Item2 is always assigned, either from P078 or from P080. Unlike Item and Item1, this test
      // also rejects zero, so a P078 of 0 counts as empty. Example: P078 = 1500 gives Item2 = 1500
      // tagged P_78, and P080 is not read. P078 = 0 or absent with P080 = 300 gives Item2 = 300
      // tagged P_80.
      if (GetValue<decimal?>("P078") is { } p78n && p78n != 0)
      {
        pozycjeSzczegolowe.Item2 = p78n;
        pozycjeSzczegolowe.Item2ElementName = Item2ChoiceType.P_78;

      }
      else
      {
        // When both keys are empty, the fallback still writes 0 tagged P_80. The object therefore
        // always carries an Item2 value and element name. No Item2Specified flag is set by this
        // method.
        pozycjeSzczegolowe.Item2 = GetValue<decimal?>("P080") ?? 0m;
        pozycjeSzczegolowe.Item2ElementName = Item2ChoiceType.P_80;
      }
      // Item3 pairs P079 with P081 using the same rule as Item2. A non-zero P079 wins. Otherwise
      // the value is P081, or 0 if that is absent, tagged P_81.
      if (GetValue<decimal?>("P079") is { } p79n && p79n != 0)
      {
        pozycjeSzczegolowe.Item3 = p79n;
        pozycjeSzczegolowe.Item3ElementName = Item3ChoiceType.P_79;
      }
      else
      {
        pozycjeSzczegolowe.Item3 = GetValue<decimal?>("P081") ?? 0m;
        pozycjeSzczegolowe.Item3ElementName = Item3ChoiceType.P_81;
      }

      // P082 to P089 are amounts with Specified flags, handled like P052.
      if (GetValue<decimal?>("P082") is { } p82)
        pozycjeSzczegolowe.P_82 = p82;
      pozycjeSzczegolowe.P_82Specified = GetValue<decimal?>("P082") is not null;

      if (GetValue<decimal?>("P083") is { } p83)
        pozycjeSzczegolowe.P_83 = p83;
      pozycjeSzczegolowe.P_83Specified = GetValue<decimal?>("P083") is not null;

      if (GetValue<decimal?>("P084") is { } p84)
        pozycjeSzczegolowe.P_84 = p84;
      pozycjeSzczegolowe.P_84Specified = GetValue<decimal?>("P084") is not null;

      if (GetValue<decimal?>("P085") is { } p85)
        pozycjeSzczegolowe.P_85 = p85;
      pozycjeSzczegolowe.P_85Specified = GetValue<decimal?>("P085") is not null;

      if (GetValue<decimal?>("P086") is { } p86)
        pozycjeSzczegolowe.P_86 = p86;
      pozycjeSzczegolowe.P_86Specified = GetValue<decimal?>("P086") is not null;

      if (GetValue<decimal?>("P087") is { } p87)
        pozycjeSzczegolowe.P_87 = p87;
      pozycjeSzczegolowe.P_87Specified = GetValue<decimal?>("P087") is not null;

      if (GetValue<decimal?>("P088") is { } p88)
        pozycjeSzczegolowe.P_88 = p88;
      pozycjeSzczegolowe.P_88Specified = GetValue<decimal?>("P088") is not null;

      if (GetValue<decimal?>("P089") is { } p89)
        pozycjeSzczegolowe.P_89 = p89;
      pozycjeSzczegolowe.P_89Specified = GetValue<decimal?>("P089") is not null;

      // Item4 chooses between P090 and P092 by the same non-zero rule. P090 = 0 and P092 = 0 both
      // lead to Item4 = 0 tagged P_92, so a zero always ends up reported under the second key.
      if (GetValue<decimal?>("P090") is { } p90n && p90n != 0)
      {
        pozycjeSzczegolowe.Item4 = p90n;
        pozycjeSzczegolowe.Item4ElementName = Item4ChoiceType.P_90;

      }
      else
      {
        pozycjeSzczegolowe.Item4 = GetValue<decimal?>("P092") ?? 0m; ;
        pozycjeSzczegolowe.Item4ElementName = Item4ChoiceType.P_92;
      }
      // Item5 pairs P091 with P093. A non-zero P091 is used. Otherwise P093 is used, or 0 if it is
      // absent, always tagged P_93.
      if (GetValue<decimal?>("P091") is { } p91n && p91n != 0)
      {
        pozycjeSzczegolowe.Item5 = p91n;
        pozycjeSzczegolowe.Item5ElementName = Item5ChoiceType.P_91;
      }
      else
      {
        pozycjeSzczegolowe.Item5 = GetValue<decimal?>("P093") ?? 0m; ;
        pozycjeSzczegolowe.Item5ElementName = Item5ChoiceType.P_93;
      }

      // P094 to P113 are amounts with Specified flags. Each key is looked up twice, once for the
      // value and once for the flag.
      if (GetValue<decimal?>("P094") is { } p94)
        pozycjeSzczegolowe.P_94 = p94;
      pozycjeSzczegolowe.P_94Specified = GetValue<decimal?>("P094") is not null;

      if (GetValue<decimal?>("P095") is { } p95)
        pozycjeSzczegolowe.P_95 = p95;
      pozycjeSzczegolowe.P_95Specified = GetValue<decimal?>("P095") is not null;

      if (GetValue<decimal?>("P096") is { } p96)
        pozycjeSzczegolowe.P_96 = p96;
      pozycjeSzczegolowe.P_96Specified = GetValue<decimal?>("P096") is not null;

      if (GetValue<decimal?>("P097") is { } p97)
        pozycjeSzczegolowe.P_97 = p97;
      pozycjeSzczegolowe.P_97Specified = GetValue<decimal?>("P097") is not null;

      if (GetValue<decimal?>("P098") is { } p98)
        pozycjeSzczegolowe.P_98 = p98;
      pozycjeSzczegolowe.P_98Specified = GetValue<decimal?>("P098") is not null;

      if (GetValue<decimal?>("P099") is { } p99)
        pozycjeSzczegolowe.P_99 = p99;
      pozycjeSzczegolowe.P_99Specified = GetValue<decimal?>("P099") is not null;

      if (GetValue<decimal?>("P100") is { } p100)
        pozycjeSzczegolowe.P_100 = p100;
      pozycjeSzczegolowe.P_100Specified = GetValue<decimal?>("P100") is not null;

      if (GetValue<decimal?>("P101") is { } p101)
        pozycjeSzczegolowe.P_101 = p101;
      pozycjeSzczegolowe.P_101Specified = GetValue<decimal?>("P101") is not null;

      if (GetValue<decimal?>("P102") is { } p102)
        pozycjeSzczegolowe.P_102 = p102;
      pozycjeSzczegolowe.P_102Specified = GetValue<decimal?>("P102") is not null;

      if (GetValue<decimal?>("P103") is { } p103)
        pozycjeSzczegolowe.P_103 = p103;
      pozycjeSzczegolowe.P_103Specified = GetValue<decimal?>("P103") is not null;

      if (GetValue<decimal?>("P104") is { } p104)
        pozycjeSzczegolowe.P_104 = p104;
      pozycjeSzczegolowe.P_104Specified = GetValue<decimal?>("P104") is not null;

      if (GetValue<decimal?>("P105") is { } p105)
        pozycjeSzczegolowe.P_105 = p105;
      pozycjeSzczegolowe.P_105Specified = GetValue<decimal?>("P105") is not null;

      if (GetValue<decimal?>("P106") is { } p106)
        pozycjeSzczegolowe.P_106 = p106;
      pozycjeSzczegolowe.P_106Specified = GetValue<decimal?>("P106") is not null;

      if (GetValue<decimal?>("P107") is { } p107)
        pozycjeSzczegolowe.P_107 = p107;
      pozycjeSzczegolowe.P_107Specified = GetValue<decimal?>("P107") is not null;

      if (GetValue<decimal?>("P108") is { } p108)
        pozycjeSzczegolowe.P_108 = p108;
      pozycjeSzczegolowe.P_108Specified = GetValue<decimal?>("P108") is not null;

      if (GetValue<decimal?>("P109") is { } p109)
        pozycjeSzczegolowe.P_109 = p109;
      pozycjeSzczegolowe.P_109Specified = GetValue<decimal?>("P109") is not null;

      if (GetValue<decimal?>("P110") is { } p110)
        pozycjeSzczegolowe.P_110 = p110;
      pozycjeSzczegolowe.P_110Specified = GetValue<decimal?>("P110") is not null;

      if (GetValue<decimal?>("P111") is { } p111)
        pozycjeSzczegolowe.P_111 = p111;
      pozycjeSzczegolowe.P_111Specified = GetValue<decimal?>("P111") is not null;

      if (GetValue<decimal?>("P112") is { } p112)
        pozycjeSzczegolowe.P_112 = p112;
      pozycjeSzczegolowe.P_112Specified = GetValue<decimal?>("P112") is not null;

      if (GetValue<decimal?>("P113") is { } p113)
        pozycjeSzczegolowe.P_113 = p113;
      pozycjeSzczegolowe.P_113Specified = GetValue<decimal?>("P113") is not null;

      // P114 is copied as a decimal with no Specified flag, like P060.
      if (GetValue<decimal?>("P114") is { } p114)
        pozycjeSzczegolowe.P_114 = p114;

      if (GetValue<decimal?>("P115") is { } p115)
        pozycjeSzczegolowe.P_115 = p115;
      pozycjeSzczegolowe.P_115Specified = GetValue<decimal?>("P115") is not null;

      if (GetValue<decimal?>("P116") is { } p116)
        pozycjeSzczegolowe.P_116 = p116;
      pozycjeSzczegolowe.P_116Specified = GetValue<decimal?>("P116") is not null;

      if (GetValue<decimal?>("P117") is { } p117)
        pozycjeSzczegolowe.P_117 = p117;
      pozycjeSzczegolowe.P_117Specified = GetValue<decimal?>("P117") is not null;

      if (GetValue<decimal?>("P118") is { } p118)
        pozycjeSzczegolowe.P_118 = p118;
      pozycjeSzczegolowe.P_118Specified = GetValue<decimal?>("P118") is not null;

      // P119 likewise has no flag: an absent P119 leaves P_119 unassigned, and nothing marks it as
      // missing.
      if (GetValue<decimal?>("P119") is { } p119)
        pozycjeSzczegolowe.P_119 = p119;

      if (GetValue<decimal?>("P120") is { } p120)
        pozycjeSzczegolowe.P_120 = p120;
      pozycjeSzczegolowe.P_120Specified = GetValue<decimal?>("P120") is not null;

      if (GetValue<decimal?>("P121") is { } p121)
        pozycjeSzczegolowe.P_121 = p121;
      pozycjeSzczegolowe.P_121Specified = GetValue<decimal?>("P121") is not null;

      // P121A is a separate key with a letter suffix. It is read independently of P121 and stored
      // on its own property with its own flag. Neither value affects the other.
      if (GetValue<decimal?>("P121A") is { } p121A)
        pozycjeSzczegolowe.P_121A = p121A;
      pozycjeSzczegolowe.P_121ASpecified = GetValue<decimal?>("P121A") is not null;

      if (GetValue<decimal?>("P122") is { } p122)
        pozycjeSzczegolowe.P_122 = p122;
      pozycjeSzczegolowe.P_122Specified = GetValue<decimal?>("P122") is not null;

      if (GetValue<decimal?>("P123") is { } p123)
        pozycjeSzczegolowe.P_123 = p123;
      pozycjeSzczegolowe.P_123Specified = GetValue<decimal?>("P123") is not null;

      if (GetValue<decimal?>("P124") is { } p124)
        pozycjeSzczegolowe.P_124 = p124;
      pozycjeSzczegolowe.P_124Specified = GetValue<decimal?>("P124") is not null;

      if (GetValue<decimal?>("P125") is { } p125)
        pozycjeSzczegolowe.P_125 = p125;
      pozycjeSzczegolowe.P_125Specified = GetValue<decimal?>("P125") is not null;

      if (GetValue<decimal?>("P126") is { } p126)
        pozycjeSzczegolowe.P_126 = p126;
      pozycjeSzczegolowe.P_126Specified = GetValue<decimal?>("P126") is not null;

      if (GetValue<decimal?>("P127") is { } p127)
        pozycjeSzczegolowe.P_127 = p127;
      pozycjeSzczegolowe.P_127Specified = GetValue<decimal?>("P127") is not null;

      if (GetValue<decimal?>("P128") is { } p128)
        pozycjeSzczegolowe.P_128 = p128;
      pozycjeSzczegolowe.P_128Specified = GetValue<decimal?>("P128") is not null;

      // P128A is independent of P128 in the same way as P121A is of P121.
      if (GetValue<decimal?>("P128A") is { } p128A)
        pozycjeSzczegolowe.P_128A = p128A;
      pozycjeSzczegolowe.P_128ASpecified = GetValue<decimal?>("P128A") is not null;

      if (GetValue<decimal?>("P129") is { } p129)
        pozycjeSzczegolowe.P_129 = p129;
      pozycjeSzczegolowe.P_129Specified = GetValue<decimal?>("P129") is not null;

      // P130 is a decimal without a Specified flag.
      if (GetValue<decimal?>("P130") is { } p130)
        pozycjeSzczegolowe.P_130 = p130;

      if (GetValue<decimal?>("P131") is { } p131)
        pozycjeSzczegolowe.P_131 = p131;
      pozycjeSzczegolowe.P_131Specified = GetValue<decimal?>("P131") is not null;

      if (GetValue<decimal?>("P132") is { } p132)
        pozycjeSzczegolowe.P_132 = p132;
      pozycjeSzczegolowe.P_132Specified = GetValue<decimal?>("P132") is not null;

      if (GetValue<decimal?>("P133") is { } p133)
        pozycjeSzczegolowe.P_133 = p133;
      pozycjeSzczegolowe.P_133Specified = GetValue<decimal?>("P133") is not null;

      // P134 is read as a string and assigned directly, with no presence check. Whatever GetValue
      // returns for a missing key is written to P_134 unchanged.
      pozycjeSzczegolowe.P_134 = GetValue<string>("P134");

      if (GetValue<decimal?>("P135") is { } p135)
        pozycjeSzczegolowe.P_135 = p135;
      pozycjeSzczegolowe.P_135Specified = GetValue<decimal?>("P135") is not null;

      if (GetValue<decimal?>("P136") is { } p136)
        pozycjeSzczegolowe.P_136 = p136;
      pozycjeSzczegolowe.P_136Specified = GetValue<decimal?>("P136") is not null;

      // From P137, most integer keys are stored as text through string interpolation. For an int
      // this gives the same current-culture text as Convert.ToString, so 42 becomes "42". There is
      // no sbyte limit on these keys, and absence leaves the property unassigned.
      if (GetValue<int?>("P137") is { } p137)
        pozycjeSzczegolowe.P_137 = $"{p137}";

      if (GetValue<int?>("P138") is { } p138)
        pozycjeSzczegolowe.P_138 = $"{p138}";

      if (GetValue<int?>("P139") is { } p139)
        pozycjeSzczegolowe.P_139 = $"{p139}";

      // P140 is the only key in this method copied straight into an int property, paired with a
      // Specified flag. Its range is limited only by int.
      if (GetValue<int?>("P140") is { } p140)
        pozycjeSzczegolowe.P_140 = p140;
      pozycjeSzczegolowe.P_140Specified = GetValue<int?>("P140") is not null;

      // P_141_1 and P_141_2 are filled from the form keys P141_1 and P141_2. Renaming either side
      // must keep this pairing.
      if (GetValue<int?>("P141_1") is { } p1231)
        pozycjeSzczegolowe.P_141_1 = Convert.ToSByte(p1231);
      pozycjeSzczegolowe.P_141_1Specified = GetValue<int?>("P141_1") is not null;

      if (GetValue<int?>("P141_2") is { } p1232)
        pozycjeSzczegolowe.P_141_2 = Convert.ToSByte(p1232);
      pozycjeSzczegolowe.P_141_2Specified = GetValue<int?>("P141_2") is not null;

      // P142 and P143 are amounts with Specified flags.
      if (GetValue<decimal?>("P142") is { } p142)
        pozycjeSzczegolowe.P_142 = p142;
      pozycjeSzczegolowe.P_142Specified = GetValue<decimal?>("P142") is not null;

      if (GetValue<decimal?>("P143") is { } p143)
        pozycjeSzczegolowe.P_143 = p143;
      pozycjeSzczegolowe.P_143Specified = GetValue<decimal?>("P143") is not null;

      // P144 is a decimal without a flag, in the same form as P060.
      if (GetValue<decimal?>("P144") is { } p144)
        pozycjeSzczegolowe.P_144 = p144;

      // P145 goes back to the decimal-plus-flag pattern.
      if (GetValue<decimal?>("P145") is { } p145)
        pozycjeSzczegolowe.P_145 = p145;
      pozycjeSzczegolowe.P_145Specified = GetValue<decimal?>("P145") is not null;

      // P146 uses Convert.ToString, while P147 onward use interpolation. For the same int, both
      // forms give the same text.
      if (GetValue<int?>("P146") is { } p146)
        pozycjeSzczegolowe.P_146 = Convert.ToString(p146);

      // P147 through P244 each turn an integer key into its text form when present. No value is
      // checked for range or sign before formatting.
      if (GetValue<int?>("P147") is { } p147)
        pozycjeSzczegolowe.P_147 = $"{p147}";

      if (GetValue<int?>("P148") is { } p148)
        pozycjeSzczegolowe.P_148 = $"{p148}";

      if (GetValue<int?>("P149") is { } p149)
        pozycjeSzczegolowe.P_149 = $"{p149}";

      if (GetValue<int?>("P150") is { } p150)
        pozycjeSzczegolowe.P_150 = $"{p150}";

      if (GetValue<int?>("P151") is { } p151)
        pozycjeSzczegolowe.P_151 = $"{p151}";

      if (GetValue<int?>("P152") is { } p152)
        pozycjeSzczegolowe.P_152 = $"{p152}";

      if (GetValue<int?>("P153") is { } p153)
        pozycjeSzczegolowe.P_153 = $"{p153}";

      if (GetValue<int?>("P154") is { } p154)
        pozycjeSzczegolowe.P_154 = $"{p154}";

      if (GetValue<int?>("P155") is { } p155)
        pozycjeSzczegolowe.P_155 = $"{p155}";

      if (GetValue<int?>("P156") is { } p156)
        pozycjeSzczegolowe.P_156 = $"{p156}";

      if (GetValue<int?>("P157") is { } p157)
        pozycjeSzczegolowe.P_157 = $"{p157}";

      if (GetValue<int?>("P158") is { } p158)
        pozycjeSzczegolowe.P_158 = $"{p158}";

      if (GetValue<int?>("P159") is { } p159)
        pozycjeSzczegolowe.P_159 = $"{p159}";

      if (GetValue<int?>("P160") is { } p160)
        pozycjeSzczegolowe.P_160 = $"{p160}";

      if (GetValue<int?>("P161") is { } p161)
        pozycjeSzczegolowe.P_161 = $"{p161}";

      if (GetValue<int?>("P162") is { } p162)
        pozycjeSzczegolowe.P_162 = $"{p162}";

      if (GetValue<int?>("P163") is { } p163)
        pozycjeSzczegolowe.P_163 = $"{p163}";

      if (GetValue<int?>("P164") is { } p164)
        pozycjeSzczegolowe.P_164 = $"{p164}";

      if (GetValue<int?>("P165") is { } p165)
        pozycjeSzczegolowe.P_165 = $"{p165}";

      if (GetValue<int?>("P166") is { } p166)
        pozycjeSzczegolowe.P_166 = $"{p166}";

      if (GetValue<int?>("P167") is { } p167)
        pozycjeSzczegolowe.P_167 = $"{p167}";

      if (GetValue<int?>("P168") is { } p168)
        pozycjeSzczegolowe.P_168 = $"{p168}";

      if (GetValue<int?>("P169") is { } p169)
        pozycjeSzczegolowe.P_169 = $"{p169}";

      if (GetValue<int?>("P170") is { } p170)
        pozycjeSzczegolowe.P_170 = $"{p170}";

      if (GetValue<int?>("P171") is { } p171)
        pozycjeSzczegolowe.P_171 = $"{p171}";

      if (GetValue<int?>("P172") is { } p172)
        pozycjeSzczegolowe.P_172 = $"{p172}";

      if (GetValue<int?>("P173") is { } p173)
        pozycjeSzczegolowe.P_173 = $"{p173}";

      if (GetValue<int?>("P174") is { } p174)
        pozycjeSzczegolowe.P_174 = $"{p174}";

      if (GetValue<int?>("P175") is { } p175)
        pozycjeSzczegolowe.P_175 = $"{p175}";

      if (GetValue<int?>("P176") is { } p176)
        pozycjeSzczegolowe.P_176 = $"{p176}";

      if (GetValue<int?>("P177") is { } p177)
        pozycjeSzczegolowe.P_177 = $"{p177}";

      if (GetValue<int?>("P178") is { } p178)
        pozycjeSzczegolowe.P_178 = $"{p178}";

      if (GetValue<int?>("P179") is { } p179)
        pozycjeSzczegolowe.P_179 = $"{p179}";

      if (GetValue<int?>("P180") is { } p180)
        pozycjeSzczegolowe.P_180 = $"{p180}";

      if (GetValue<int?>("P181") is { } p181)
        pozycjeSzczegolowe.P_181 = $"{p181}";

      if (GetValue<int?>("P182") is { } p182)
        pozycjeSzczegolowe.P_182 = $"{p182}";

      if (GetValue<int?>("P183") is { } p183)
        pozycjeSzczegolowe.P_183 = $"{p183}";

      if (GetValue<int?>("P184") is { } p184)
        pozycjeSzczegolowe.P_184 = $"{p184}";

      if (GetValue<int?>("P185") is { } p185)
        pozycjeSzczegolowe.P_185 = $"{p185}";

      if (GetValue<int?>("P186") is { } p186)
        pozycjeSzczegolowe.P_186 = $"{p186}";

      if (GetValue<int?>("P187") is { } p187)
        pozycjeSzczegolowe.P_187 = $"{p187}";

      if (GetValue<int?>("P188") is { } p188)
        pozycjeSzczegolowe.P_188 = $"{p188}";

      if (GetValue<int?>("P189") is { } p189)
        pozycjeSzczegolowe.P_189 = $"{p189}";

      if (GetValue<int?>("P190") is { } p190)
        pozycjeSzczegolowe.P_190 = $"{p190}";

      if (GetValue<int?>("P191") is { } p191)
        pozycjeSzczegolowe.P_191 = $"{p191}";

      if (GetValue<int?>("P192") is { } p192)
        pozycjeSzczegolowe.P_192 = $"{p192}";

      if (GetValue<int?>("P193") is { } p193)
        pozycjeSzczegolowe.P_193 = $"{p193}";

      if (GetValue<int?>("P194") is { } p194)
        pozycjeSzczegolowe.P_194 = $"{p194}";

      if (GetValue<int?>("P195") is { } p195)
        pozycjeSzczegolowe.P_195 = $"{p195}";

      if (GetValue<int?>("P196") is { } p196)
        pozycjeSzczegolowe.P_196 = $"{p196}";

      if (GetValue<int?>("P197") is { } p197)
        pozycjeSzczegolowe.P_197 = $"{p197}";

      if (GetValue<int?>("P198") is { } p198)
        pozycjeSzczegolowe.P_198 = $"{p198}";

      if (GetValue<int?>("P199") is { } p199)
        pozycjeSzczegolowe.P_199 = $"{p199}";

      if (GetValue<int?>("P200") is { } p200)
        pozycjeSzczegolowe.P_200 = $"{p200}";

      if (GetValue<int?>("P201") is { } p201)
        pozycjeSzczegolowe.P_201 = $"{p201}";

      if (GetValue<int?>("P202") is { } p202)
        pozycjeSzczegolowe.P_202 = $"{p202}";

      if (GetValue<int?>("P203") is { } p203)
        pozycjeSzczegolowe.P_203 = $"{p203}";

      if (GetValue<int?>("P204") is { } p204)
        pozycjeSzczegolowe.P_204 = $"{p204}";

      if (GetValue<int?>("P205") is { } p205)
        pozycjeSzczegolowe.P_205 = $"{p205}";

      if (GetValue<int?>("P206") is { } p206)
        pozycjeSzczegolowe.P_206 = $"{p206}";

      if (GetValue<int?>("P207") is { } p207)
        pozycjeSzczegolowe.P_207 = $"{p207}";

      if (GetValue<int?>("P208") is { } p208)
        pozycjeSzczegolowe.P_208 = $"{p208}";

      if (GetValue<int?>("P209") is { } p209)
        pozycjeSzczegolowe.P_209 = $"{p209}";

      if (GetValue<int?>("P210") is { } p210)
        pozycjeSzczegolowe.P_210 = $"{p210}";

      if (GetValue<int?>("P211") is { } p211)
        pozycjeSzczegolowe.P_211 = $"{p211}";

      if (GetValue<int?>("P212") is { } p212)
        pozycjeSzczegolowe.P_212 = $"{p212}";

      if (GetValue<int?>("P213") is { } p213)
        pozycjeSzczegolowe.P_213 = $"{p213}";

      if (GetValue<int?>("P214") is { } p214)
        pozycjeSzczegolowe.P_214 = $"{p214}";

      if (GetValue<int?>("P215") is { } p215)
        pozycjeSzczegolowe.P_215 = $"{p215}";

      if (GetValue<int?>("P216") is { } p216)
        pozycjeSzczegolowe.P_216 = $"{p216}";

      if (GetValue<int?>("P217") is { } p217)
        pozycjeSzczegolowe.P_217 = $"{p217}";

      if (GetValue<int?>("P218") is { } p218)
        pozycjeSzczegolowe.P_218 = $"{p218}";

      if (GetValue<int?>("P219") is { } p219)
        pozycjeSzczegolowe.P_219 = $"{p219}";

      if (GetValue<int?>("P220") is { } p220)
        pozycjeSzczegolowe.P_220 = $"{p220}";

      if (GetValue<int?>("P221") is { } p221)
        pozycjeSzczegolowe.P_221 = $"{p221}";

      if (GetValue<int?>("P222") is { } p222)
        pozycjeSzczegolowe.P_222 = $"{p222}";

      if (GetValue<int?>("P223") is { } p223)
        pozycjeSzczegolowe.P_223 = $"{p223}";

      if (GetValue<int?>("P224") is { } p224)
        pozycjeSzczegolowe.P_224 = $"{p224}";

      if (GetValue<int?>("P225") is { } p225)
        pozycjeSzczegolowe.P_225 = $"{p225}";

      if (GetValue<int?>("P226") is { } p226)
        pozycjeSzczegolowe.P_226 = $"{p226}";

      if (GetValue<int?>("P227") is { } p227)
        pozycjeSzczegolowe.P_227 = $"{p227}";

      if (GetValue<int?>("P228") is { } p228)
        pozycjeSzczegolowe.P_228 = $"{p228}";

      if (GetValue<int?>("P229") is { } p229)
        pozycjeSzczegolowe.P_229 = $"{p229}";

      if (GetValue<int?>("P230") is { } p230)
        pozycjeSzczegolowe.P_230 = $"{p230}";

      if (GetValue<int?>("P231") is { } p231)
        pozycjeSzczegolowe.P_231 = $"{p231}";

      if (GetValue<int?>("P232") is { } p232)
        pozycjeSzczegolowe.P_232 = $"{p232}";

      if (GetValue<int?>("P233") is { } p233)
        pozycjeSzczegolowe.P_233 = $"{p233}";

      if (GetValue<int?>("P234") is { } p234)
        pozycjeSzczegolowe.P_234 = $"{p234}";

      if (GetValue<int?>("P235") is { } p235)
        pozycjeSzczegolowe.P_235 = $"{p235}";

      if (GetValue<int?>("P236") is { } p236)
        pozycjeSzczegolowe.P_236 = $"{p236}";

      if (GetValue<int?>("P237") is { } p237)
        pozycjeSzczegolowe.P_237 = $"{p237}";

      if (GetValue<int?>("P238") is { } p238)
        pozycjeSzczegolowe.P_238 = $"{p238}";

      if (GetValue<int?>("P239") is { } p239)
        pozycjeSzczegolowe.P_239 = $"{p239}";

      if (GetValue<int?>("P240") is { } p240)
        pozycjeSzczegolowe.P_240 = $"{p240}";

      if (GetValue<int?>("P241") is { } p241)
        pozycjeSzczegolowe.P_241 = $"{p241}";

      if (GetValue<int?>("P242") is { } p242)
        pozycjeSzczegolowe.P_242 = $"{p242}";

      if (GetValue<int?>("P243") is { } p243)
        pozycjeSzczegolowe.P_243 = $"{p243}";

      if (GetValue<int?>("P244") is { } p244)
        pozycjeSzczegolowe.P_244 = $"{p244}";

      // Item6 is the string counterpart of Item2. A non-zero P245 is stored as text tagged P_245.
      // Otherwise P246 is read, with 0 if it is absent, and stored as text tagged P_246. Example:
      // P245 = 0 and P246 = 7 gives "7" under P_246. Both absent gives "0" under P_246.
      if (GetValue<int?>("P245") is { } p245 && p245 != 0)
      {
        pozycjeSzczegolowe.Item6 = $"{p245}";
        pozycjeSzczegolowe.Item6ElementName = Item6ChoiceType.P_245;

      }
      else
      {
        // The interpolation formats the int after the null fallback. A missing P246 is therefore
        // written as "0", not as an empty string.
        pozycjeSzczegolowe.Item6 = $"{GetValue<int?>("P246") ?? 0}";
        pozycjeSzczegolowe.Item6ElementName = Item6ChoiceType.P_246;
      }

      // P247 to P255 are integer keys stored as text when present.
      if (GetValue<int?>("P247") is { } p247)
        pozycjeSzczegolowe.P_247 = $"{p247}";

      if (GetValue<int?>("P248") is { } p248)
        pozycjeSzczegolowe.P_248 = $"{p248}";

      if (GetValue<int?>("P249") is { } p249)
        pozycjeSzczegolowe.P_249 = $"{p249}";

      if (GetValue<int?>("P250") is { } p250)
        pozycjeSzczegolowe.P_250 = $"{p250}";

      if (GetValue<int?>("P251") is { } p251)
        pozycjeSzczegolowe.P_251 = $"{p251}";

      if (GetValue<int?>("P252") is { } p252)
        pozycjeSzczegolowe.P_252 = $"{p252}";

      if (GetValue<int?>("P253") is { } p253)
        pozycjeSzczegolowe.P_253 = $"{p253}";

      if (GetValue<int?>("P254") is { } p254)
        pozycjeSzczegolowe.P_254 = $"{p254}";

      if (GetValue<int?>("P255") is { } p255)
        pozycjeSzczegolowe.P_255 = $"{p255}";

      // Item7 follows the Item6 rule with P256 and P257. A non-zero P256 wins. Otherwise P257 is
      // used, falling back to "0" and tagged P_257. Item7 is therefore never left unassigned.
      if (GetValue<int?>("P256") is { } p256 && p256 != 0)
      {
        pozycjeSzczegolowe.Item7 = $"{p256}";
        pozycjeSzczegolowe.Item7ElementName = Item7ChoiceType.P_256;

      }
      else
      {
        // As with Item6, the zero fallback is applied before formatting, so the text is "0" when
        // P257 is absent.
        pozycjeSzczegolowe.Item7 = $"{GetValue<int?>("P257") ?? 0}";
        pozycjeSzczegolowe.Item7ElementName = Item7ChoiceType.P_257;
      }

      // P258 to P303 are integer keys stored as text when present.
      if (GetValue<int?>("P258") is { } p258)
        pozycjeSzczegolowe.P_258 = $"{p258}";

      if (GetValue<int?>("P259") is { } p259)
        pozycjeSzczegolowe.P_259 = $"{p259}";

      if (GetValue<int?>("P260") is { } p260)
        pozycjeSzczegolowe.P_260 = $"{p260}";

      if (GetValue<int?>("P261") is { } p261)
        pozycjeSzczegolowe.P_261 = $"{p261}";

      if (GetValue<int?>("P262") is { } p262)
        pozycjeSzczegolowe.P_262 = $"{p262}";

      if (GetValue<int?>("P263") is { } p263)
        pozycjeSzczegolowe.P_263 = $"{p263}";

      if (GetValue<int?>("P264") is { } p264)
        pozycjeSzczegolowe.P_264 = $"{p264}";

      if (GetValue<int?>("P265") is { } p265)
        pozycjeSzczegolowe.P_265 = $"{p265}";

      if (GetValue<int?>("P266") is { } p266)
        pozycjeSzczegolowe.P_266 = $"{p266}";

      if (GetValue<int?>("P267") is { } p267)
        pozycjeSzczegolowe.P_267 = $"{p267}";

      if (GetValue<int?>("P268") is { } p268)
        pozycjeSzczegolowe.P_268 = $"{p268}";

      if (GetValue<int?>("P269") is { } p269)
        pozycjeSzczegolowe.P_269 = $"{p269}";

      if (GetValue<int?>("P270") is { } p270)
        pozycjeSzczegolowe.P_270 = $"{p270}";

      if (GetValue<int?>("P271") is { } p271)
        pozycjeSzczegolowe.P_271 = $"{p271}";

      if (GetValue<int?>("P272") is { } p272)
        pozycjeSzczegolowe.P_272 = $"{p272}";

      if (GetValue<int?>("P273") is { } p273)
        pozycjeSzczegolowe.P_273 = $"{p273}";

      if (GetValue<int?>("P274") is { } p274)
        pozycjeSzczegolowe.P_274 = $"{p274}";

      if (GetValue<int?>("P275") is { } p275)
        pozycjeSzczegolowe.P_275 = $"{p275}";

      if (GetValue<int?>("P276") is { } p276)
        pozycjeSzczegolowe.P_276 = $"{p276}";

      if (GetValue<int?>("P277") is { } p277)
        pozycjeSzczegolowe.P_277 = $"{p277}";

      if (GetValue<int?>("P278") is { } p278)
        pozycjeSzczegolowe.P_278 = $"{p278}";

      if (GetValue<int?>("P279") is { } p279)
        pozycjeSzczegolowe.P_279 = $"{p279}";

      if (GetValue<int?>("P280") is { } p280)
        pozycjeSzczegolowe.P_280 = $"{p280}";

      if (GetValue<int?>("P281") is { } p281)
        pozycjeSzczegolowe.P_281 = $"{p281}";

      if (GetValue<int?>("P282") is { } p282)
        pozycjeSzczegolowe.P_282 = $"{p282}";

      if (GetValue<int?>("P283") is { } p283)
        pozycjeSzczegolowe.P_283 = $"{p283}";

      if (GetValue<int?>("P284") is { } p284)
        pozycjeSzczegolowe.P_284 = $"{p284}";

      if (GetValue<int?>("P285") is { } p285)
        pozycjeSzczegolowe.P_285 = $"{p285}";

      if (GetValue<int?>("P286") is { } p286)
        pozycjeSzczegolowe.P_286 = $"{p286}";

      if (GetValue<int?>("P287") is { } p287)
        pozycjeSzczegolowe.P_287 = $"{p287}";

      if (GetValue<int?>("P288") is { } p288)
        pozycjeSzczegolowe.P_288 = $"{p288}";

      if (GetValue<int?>("P289") is { } p289)
        pozycjeSzczegolowe.P_289 = $"{p289}";

      if (GetValue<int?>("P290") is { } p290)
        pozycjeSzczegolowe.P_290 = $"{p290}";

      if (GetValue<int?>("P291") is { } p291)
        pozycjeSzczegolowe.P_291 = $"{p291}";

      if (GetValue<int?>("P292") is { } p292)
        pozycjeSzczegolowe.P_292 = $"{p292}";

      if (GetValue<int?>("P293") is { } p293)
        pozycjeSzczegolowe.P_293 = $"{p293}";

      if (GetValue<int?>("P294") is { } p294)
        pozycjeSzczegolowe.P_294 = $"{p294}";

      if (GetValue<int?>("P295") is { } p295)
        pozycjeSzczegolowe.P_295 = $"{p295}";

      if (GetValue<int?>("P296") is { } p296)
        pozycjeSzczegolowe.P_296 = $"{p296}";

      if (GetValue<int?>("P297") is { } p297)
        pozycjeSzczegolowe.P_297 = $"{p297}";

      if (GetValue<int?>("P298") is { } p298)
        pozycjeSzczegolowe.P_298 = $"{p298}";

      if (GetValue<int?>("P299") is { } p299)
        pozycjeSzczegolowe.P_299 = $"{p299}";

      if (GetValue<int?>("P300") is { } p300)
        pozycjeSzczegolowe.P_300 = $"{p300}";

      if (GetValue<int?>("P301") is { } p301)
        pozycjeSzczegolowe.P_301 = $"{p301}";

      if (GetValue<int?>("P302") is { } p302)
        pozycjeSzczegolowe.P_302 = $"{p302}";

      if (GetValue<int?>("P303") is { } p303)
        pozycjeSzczegolowe.P_303 = $"{p303}";

      // P304 is an amount among the text keys, so it gets the decimal copy and a Specified flag,
      // not a string.
      if (GetValue<decimal?>("P304") is { } p304)
        pozycjeSzczegolowe.P_304 = p304;
      pozycjeSzczegolowe.P_304Specified = GetValue<decimal?>("P304") is not null;

      // P305 to P311 are stored as text from integer keys.
      if (GetValue<int?>("P305") is { } p305)
        pozycjeSzczegolowe.P_305 = $"{p305}";

      if (GetValue<int?>("P306") is { } p306)
        pozycjeSzczegolowe.P_306 = $"{p306}";

      if (GetValue<int?>("P307") is { } p307)
        pozycjeSzczegolowe.P_307 = $"{p307}";

      if (GetValue<int?>("P308") is { } p308)
        pozycjeSzczegolowe.P_308 = $"{p308}";

      if (GetValue<int?>("P309") is { } p309)
        pozycjeSzczegolowe.P_309 = $"{p309}";

      if (GetValue<int?>("P310") is { } p310)
        pozycjeSzczegolowe.P_310 = $"{p310}";

      if (GetValue<int?>("P311") is { } p311)
        pozycjeSzczegolowe.P_311 = $"{p311}";

      // P312 to P315 and P317 to P318 call GetValue with a second argument of 2. The result still
      // goes through Convert.ToSByte, so it must fall within -128 to 127 or the method throws.
      // None of these keys sets a Specified flag.
      if (GetValue<int?>("P312", 2) is { } p312)
        pozycjeSzczegolowe.P_312 = Convert.ToSByte(p312);

      if (GetValue<int?>("P313", 2) is { } p313)
        pozycjeSzczegolowe.P_313 = Convert.ToSByte(p313);

      if (GetValue<int?>("P314", 2) is { } p314)
        pozycjeSzczegolowe.P_314 = Convert.ToSByte(p314);

      if (GetValue<int?>("P315", 2) is { } p315)
        pozycjeSzczegolowe.P_315 = Convert.ToSByte(p315);

      // P316 is an amount with a Specified flag, placed between the sbyte keys.
      if (GetValue<decimal?>("P316") is { } p316)
        pozycjeSzczegolowe.P_316 = p316;
      pozycjeSzczegolowe.P_316Specified = GetValue<decimal?>("P316") is not null;

      // P317 and P318 repeat the two-argument lookup and sbyte conversion used for P312.
      if (GetValue<int?>("P317", 2) is { } p317)
        pozycjeSzczegolowe.P_317 = Convert.ToSByte(p317);

      if (GetValue<int?>("P318", 2) is { } p318)
        pozycjeSzczegolowe.P_318 = Convert.ToSByte(p318);

      // P319 to P321 are copied as strings directly, with no presence test, in the same way as
      // P134.
      pozycjeSzczegolowe.P_319 = GetValue<string>("P319");
      pozycjeSzczegolowe.P_320 = GetValue<string>("P320");
      pozycjeSzczegolowe.P_321 = GetValue<string>("P321");

      // The caller receives the filled object. Properties for keys with no value stay as
      // initialised, except for Item2 to Item7, which always carry a value and an element name.
      return pozycjeSzczegolowe;
    }
  }
}
