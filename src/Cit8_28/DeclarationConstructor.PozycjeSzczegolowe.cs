/*
 * Builds one PozycjeSzczegolowe object by reading keyed entries through GetValue and copying each
 * onto its member, converting types on the way. Small integers are narrowed with Convert.ToSByte,
 * many integers become text, and decimals and one date are copied as they are. Three entries are
 * read straight as strings. Optional value-type members get a ...Specified flag set to whether the
 * entry was present, which keeps a missing entry apart from a real zero. Seven pairs of
 * alternative entries are each reduced to one Item member plus an ...ElementName tag that records
 * which entry of the pair supplied it.
 */
namespace eDeklaracje.TaxDeclarationForms.Cit8_28
{

    internal partial class DeclarationConstructor
    {
        /// <summary>
        /// Returns a freshly built instance on every call and writes only to that instance, so two
        /// calls never share state through this method. Any conversion that throws, such as
        /// Convert.ToSByte on 300, leaves the method before the return, so the caller gets an
        /// exception rather than a half-filled object.
        /// </summary>
        private PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            // Every member starts with the value the new instance holds. Entries that come back
            // null below are never written, so their members keep that starting value rather than
            // being set to an explicit default.
            var pozycjeSzczegolowe = new PozycjeSzczegolowe();
            // Throughout the method, a null from GetValue is the only sign that an entry is
            // missing. The int? type argument means the entry is handled as a 32-bit integer first
            // and only narrowed afterwards.
            var p_018 = this.GetValue<int?>("P018");
            if (p_018 != null)
            {
                // Convert.ToSByte accepts only -128 to 127 and throws OverflowException outside
                // that range. For example, 5 is stored as 5 but 130 ends the whole build. No
                // Specified flag is assigned for P_18, so a missing P018 cannot be told apart from
                // the starting value.
                pozycjeSzczegolowe.P_18 = System.Convert.ToSByte(p_018.Value);
            }

            // P019 goes through the same narrowing and also gets no flag. A negative entry such as
            // -1 is within range and is stored as -1, because nothing here rejects negatives.
            var p_019 = this.GetValue<int?>("P019");
            if (p_019 != null)
            {
                pozycjeSzczegolowe.P_19 = System.Convert.ToSByte(p_019.Value);
            }

            // Decimal entries are read as decimal? and need no narrowing. Any value the decimal
            // type can hold is accepted, so nothing in these blocks can throw.
            var p_020 = this.GetValue<decimal?>("P020");
            if (p_020 != null)
            {
                // The decimal is copied as it comes, with no rounding or scaling in this method.
                // For example, 1234.567 stays 1234.567.
                pozycjeSzczegolowe.P_20 = p_020.Value;
            }

            // The flag is written on both paths, unlike the value above. A missing P020 sets it to
            // false, and a present 0m sets it to true. A value-type member cannot hold null, so
            // this separate flag is what marks a real zero as present.
            pozycjeSzczegolowe.P_20Specified = p_020 != null;
            // P021 sits between two flagged decimals but gets no flag of its own. Of the narrowed
            // integer members, only some carry one, so check each block before assuming a flag
            // exists.
            var p_021 = this.GetValue<int?>("P021");
            if (p_021 != null)
            {
                pozycjeSzczegolowe.P_21 = System.Convert.ToSByte(p_021.Value);
            }

            // P022 and P023 follow the same read, copy and flag steps as P020. Each flag depends
            // only on its own entry.
            var p_022 = this.GetValue<decimal?>("P022");
            if (p_022 != null)
            {
                pozycjeSzczegolowe.P_22 = p_022.Value;
            }

            // The flag write comes after the value write, but the two are independent. Either
            // order gives the same object, because the flag is computed from p_022 and not from
            // the member.
            pozycjeSzczegolowe.P_22Specified = p_022 != null;
            var p_023 = this.GetValue<decimal?>("P023");
            if (p_023 != null)
            {
                pozycjeSzczegolowe.P_23 = p_023.Value;
            }

            pozycjeSzczegolowe.P_23Specified = p_023 != null;
            // P024, P025 and P026 are three narrowed members with no flags. Each can throw for
            // values outside -128 to 127, and each keeps its starting value when its entry is
            // missing.
            var p_024 = this.GetValue<int?>("P024");
            if (p_024 != null)
            {
                pozycjeSzczegolowe.P_24 = System.Convert.ToSByte(p_024.Value);
            }

            var p_025 = this.GetValue<int?>("P025");
            if (p_025 != null)
            {
                pozycjeSzczegolowe.P_25 = System.Convert.ToSByte(p_025.Value);
            }

            var p_026 = this.GetValue<int?>("P026");
            if (p_026 != null)
            {
                pozycjeSzczegolowe.P_26 = System.Convert.ToSByte(p_026.Value);
            }

            // Both entries of the pair are read before the choice so they can be decided together.
            // P027 wins whenever it is non-null, even when it is 0. P028 is looked at only when
            // P027 is null.
            var p_027 = this.GetValue<int?>("P027");
            var p_028 = this.GetValue<int?>("P028");
            if (p_027 != null)
            {
                // Item holds one value for two possible entries, and ItemElementName records which
                // entry it came from. For example, P027 null and P028 4 gives Item 4 tagged P_28.
                // P027 0 and P028 4 gives Item 0 tagged P_27.
                pozycjeSzczegolowe.Item = System.Convert.ToSByte(p_027.Value);
                pozycjeSzczegolowe.ItemElementName = ItemChoiceType.P_27;
                // ItemSpecified is set only on the two branches that assign. If both entries are
                // null, none of Item, ItemElementName or ItemSpecified is written, so all three
                // keep their starting values.
                pozycjeSzczegolowe.ItemSpecified = true;
            }
            else if (p_028 != null)
            {
                pozycjeSzczegolowe.Item = System.Convert.ToSByte(p_028.Value);
                pozycjeSzczegolowe.ItemElementName = ItemChoiceType.P_28;
                pozycjeSzczegolowe.ItemSpecified = true;
            }

            // From here on, p_027 holds P029 and p_028 holds P030. The variable names no longer
            // match the keys they carry, so read the GetValue arguments rather than the names when
            // changing this block.
            p_027 = this.GetValue<int?>("P029");
            p_028 = this.GetValue<int?>("P030");
            if (p_027 != null)
            {
                // Item1 follows the same null-first rule as Item. P029 takes the slot whenever it
                // is present, and its value must also fit in an sbyte.
                pozycjeSzczegolowe.Item1 = System.Convert.ToSByte(p_027.Value);
                pozycjeSzczegolowe.Item1ElementName = Item1ChoiceType.P_29;
                pozycjeSzczegolowe.Item1Specified = true;
            }
            else if (p_028 != null)
            {
                // This branch is reached only when P029 is null and P030 is not. With both null,
                // Item1Specified is left untouched, as with the first pair.
                pozycjeSzczegolowe.Item1 = System.Convert.ToSByte(p_028.Value);
                pozycjeSzczegolowe.Item1ElementName = Item1ChoiceType.P_30;
                pozycjeSzczegolowe.Item1Specified = true;
            }

            // P031 and P032 are narrowed without flags, like the early P018 group. Out-of-range
            // input throws here too.
            var p_031 = this.GetValue<int?>("P031");
            if (p_031 != null)
            {
                pozycjeSzczegolowe.P_31 = System.Convert.ToSByte(p_031.Value);
            }

            var p_032 = this.GetValue<int?>("P032");
            if (p_032 != null)
            {
                pozycjeSzczegolowe.P_32 = System.Convert.ToSByte(p_032.Value);
            }

            // P033 is a flagged decimal on the same pattern as P020, so a zero entry still counts
            // as present.
            var p_033 = this.GetValue<decimal?>("P033");
            if (p_033 != null)
            {
                pozycjeSzczegolowe.P_33 = p_033.Value;
            }

            pozycjeSzczegolowe.P_33Specified = p_033 != null;
            // P034 is the only entry read as a nullable DateTime. It is copied unchanged,
            // including any time part, and its flag follows the same present-or-absent rule as the
            // decimals.
            var p_034 = this.GetValue<System.DateTime?>("P034");
            if (p_034 != null)
            {
                pozycjeSzczegolowe.P_34 = p_034.Value;
            }

            pozycjeSzczegolowe.P_34Specified = p_034 != null;
            // P035 gets no flag, while the separate key P035A just below does. The two are read
            // and narrowed independently.
            var p_035 = this.GetValue<int?>("P035");
            if (p_035 != null)
            {
                pozycjeSzczegolowe.P_35 = System.Convert.ToSByte(p_035.Value);
            }

            // P035A has its own key, member and flag. A present P035A of 0 sets the member to 0
            // and its flag to true, whatever P035 holds.
            var p_035a = this.GetValue<int?>("P035A");
            if (p_035a != null)
            {
                pozycjeSzczegolowe.P_35A = System.Convert.ToSByte(p_035a.Value);
            }

            pozycjeSzczegolowe.P_35ASpecified = p_035a != null;
            // P036, P037 and P038 are narrowed members that do carry flags. An entry of 0 is
            // written as 0 with the flag true, and a missing entry sets only the flag, to false.
            var p_036 = this.GetValue<int?>("P036");
            if (p_036 != null)
            {
                pozycjeSzczegolowe.P_36 = System.Convert.ToSByte(p_036.Value);
            }

            pozycjeSzczegolowe.P_36Specified = p_036 != null;
            var p_037 = this.GetValue<int?>("P037");
            if (p_037 != null)
            {
                pozycjeSzczegolowe.P_37 = System.Convert.ToSByte(p_037.Value);
            }

            pozycjeSzczegolowe.P_37Specified = p_037 != null;
            var p_038 = this.GetValue<int?>("P038");
            if (p_038 != null)
            {
                pozycjeSzczegolowe.P_38 = System.Convert.ToSByte(p_038.Value);
            }

            pozycjeSzczegolowe.P_38Specified = p_038 != null;
            // P039 is read as an integer but stored as text, so no sbyte range applies. Any Int32
            // converts without an exception.
            var p_039 = this.GetValue<int?>("P039");
            if (p_039 != null)
            {
                // Convert.ToString on an int formats with the current culture and general format,
                // with no padding. For example, 7 becomes "7" and never "07", and 1000 becomes
                // "1000" with no group separator.
                pozycjeSzczegolowe.P_39 = System.Convert.ToString(p_039.Value);
            }

            // P040 is converted to text the same way as P039. Because a string member can itself
            // hold null, no flag is needed to mark it as missing.
            var p_040 = this.GetValue<int?>("P040");
            if (p_040 != null)
            {
                pozycjeSzczegolowe.P_40 = System.Convert.ToString(p_040.Value);
            }

            // P041 goes back to the narrowed, flagged form, so its entry must again lie within
            // -128 to 127.
            var p_041 = this.GetValue<int?>("P041");
            if (p_041 != null)
            {
                pozycjeSzczegolowe.P_41 = System.Convert.ToSByte(p_041.Value);
            }

            pozycjeSzczegolowe.P_41Specified = p_041 != null;
            // P042 is another integer stored as text. It sits between flagged sbyte members, so
            // the member types in this stretch alternate and each block must keep its own
            // conversion.
            var p_042 = this.GetValue<int?>("P042");
            if (p_042 != null)
            {
                pozycjeSzczegolowe.P_42 = System.Convert.ToString(p_042.Value);
            }

            // P043 and P044 are flagged sbyte members. Each flag reflects only its own entry.
            var p_043 = this.GetValue<int?>("P043");
            if (p_043 != null)
            {
                pozycjeSzczegolowe.P_43 = System.Convert.ToSByte(p_043.Value);
            }

            pozycjeSzczegolowe.P_43Specified = p_043 != null;
            var p_044 = this.GetValue<int?>("P044");
            if (p_044 != null)
            {
                pozycjeSzczegolowe.P_44 = System.Convert.ToSByte(p_044.Value);
            }

            pozycjeSzczegolowe.P_44Specified = p_044 != null;
            // P045 is converted to text via Convert.ToString. An entry of 0 still produces "0",
            // since only null skips the write.
            var p_045 = this.GetValue<int?>("P045");
            if (p_045 != null)
            {
                pozycjeSzczegolowe.P_45 = System.Convert.ToString(p_045.Value);
            }

            // P046 and P047 close the narrowed stretch, both with flags. Decimal entries follow
            // from here.
            var p_046 = this.GetValue<int?>("P046");
            if (p_046 != null)
            {
                pozycjeSzczegolowe.P_46 = System.Convert.ToSByte(p_046.Value);
            }

            pozycjeSzczegolowe.P_46Specified = p_046 != null;
            var p_047 = this.GetValue<int?>("P047");
            if (p_047 != null)
            {
                pozycjeSzczegolowe.P_47 = System.Convert.ToSByte(p_047.Value);
            }

            pozycjeSzczegolowe.P_47Specified = p_047 != null;
            // P048 through P055 each use the same read, copy and flag steps. No value depends on
            // another, so changing one block does not affect the others.
            var p_048 = this.GetValue<decimal?>("P048");
            if (p_048 != null)
            {
                pozycjeSzczegolowe.P_48 = p_048.Value;
            }

            pozycjeSzczegolowe.P_48Specified = p_048 != null;
            var p_049 = this.GetValue<decimal?>("P049");
            if (p_049 != null)
            {
                pozycjeSzczegolowe.P_49 = p_049.Value;
            }

            pozycjeSzczegolowe.P_49Specified = p_049 != null;
            var p_050 = this.GetValue<decimal?>("P050");
            if (p_050 != null)
            {
                pozycjeSzczegolowe.P_50 = p_050.Value;
            }

            pozycjeSzczegolowe.P_50Specified = p_050 != null;
            var p_051 = this.GetValue<decimal?>("P051");
            if (p_051 != null)
            {
                pozycjeSzczegolowe.P_51 = p_051.Value;
            }

            pozycjeSzczegolowe.P_51Specified = p_051 != null;
            var p_052 = this.GetValue<decimal?>("P052");
            if (p_052 != null)
            {
                pozycjeSzczegolowe.P_52 = p_052.Value;
            }

            pozycjeSzczegolowe.P_52Specified = p_052 != null;
            var p_053 = this.GetValue<decimal?>("P053");
            if (p_053 != null)
            {
                pozycjeSzczegolowe.P_53 = p_053.Value;
            }

            pozycjeSzczegolowe.P_53Specified = p_053 != null;
            var p_054 = this.GetValue<decimal?>("P054");
            if (p_054 != null)
            {
                pozycjeSzczegolowe.P_54 = p_054.Value;
            }

            pozycjeSzczegolowe.P_54Specified = p_054 != null;
            var p_055 = this.GetValue<decimal?>("P055");
            if (p_055 != null)
            {
                pozycjeSzczegolowe.P_55 = p_055.Value;
            }

            pozycjeSzczegolowe.P_55Specified = p_055 != null;
            // P056 and P057 are copied when present, but no flag is assigned for either. For these
            // two, a missing entry and the starting value look the same.
            var p_056 = this.GetValue<decimal?>("P056");
            if (p_056 != null)
            {
                pozycjeSzczegolowe.P_56 = p_056.Value;
            }

            var p_057 = this.GetValue<decimal?>("P057");
            if (p_057 != null)
            {
                pozycjeSzczegolowe.P_57 = p_057.Value;
            }

            // P058 resumes the flagged pattern, which holds without a break up to P073.
            var p_058 = this.GetValue<decimal?>("P058");
            if (p_058 != null)
            {
                pozycjeSzczegolowe.P_58 = p_058.Value;
            }

            pozycjeSzczegolowe.P_58Specified = p_058 != null;
            // For example, P059 = 1250.50 sets P_59 to 1250.50 and its flag to true, while a
            // missing P059 leaves P_59 alone and sets the flag to false.
            var p_059 = this.GetValue<decimal?>("P059");
            if (p_059 != null)
            {
                pozycjeSzczegolowe.P_59 = p_059.Value;
            }

            pozycjeSzczegolowe.P_59Specified = p_059 != null;
            var p_060 = this.GetValue<decimal?>("P060");
            if (p_060 != null)
            {
                pozycjeSzczegolowe.P_60 = p_060.Value;
            }

            pozycjeSzczegolowe.P_60Specified = p_060 != null;
            var p_061 = this.GetValue<decimal?>("P061");
            if (p_061 != null)
            {
                pozycjeSzczegolowe.P_61 = p_061.Value;
            }

            pozycjeSzczegolowe.P_61Specified = p_061 != null;
            var p_062 = this.GetValue<decimal?>("P062");
            if (p_062 != null)
            {
                pozycjeSzczegolowe.P_62 = p_062.Value;
            }

            pozycjeSzczegolowe.P_62Specified = p_062 != null;
            var p_063 = this.GetValue<decimal?>("P063");
            if (p_063 != null)
            {
                pozycjeSzczegolowe.P_63 = p_063.Value;
            }

            pozycjeSzczegolowe.P_63Specified = p_063 != null;
            var p_064 = this.GetValue<decimal?>("P064");
            if (p_064 != null)
            {
                pozycjeSzczegolowe.P_64 = p_064.Value;
            }

            pozycjeSzczegolowe.P_64Specified = p_064 != null;
            var p_065 = this.GetValue<decimal?>("P065");
            if (p_065 != null)
            {
                pozycjeSzczegolowe.P_65 = p_065.Value;
            }

            pozycjeSzczegolowe.P_65Specified = p_065 != null;
            var p_066 = this.GetValue<decimal?>("P066");
            if (p_066 != null)
            {
                pozycjeSzczegolowe.P_66 = p_066.Value;
            }

            pozycjeSzczegolowe.P_66Specified = p_066 != null;
            var p_067 = this.GetValue<decimal?>("P067");
            if (p_067 != null)
            {
                pozycjeSzczegolowe.P_67 = p_067.Value;
            }

            pozycjeSzczegolowe.P_67Specified = p_067 != null;
            var p_068 = this.GetValue<decimal?>("P068");
            if (p_068 != null)
            {
                pozycjeSzczegolowe.P_68 = p_068.Value;
            }

            pozycjeSzczegolowe.P_68Specified = p_068 != null;
            var p_069 = this.GetValue<decimal?>("P069");
            if (p_069 != null)
            {
                pozycjeSzczegolowe.P_69 = p_069.Value;
            }

            pozycjeSzczegolowe.P_69Specified = p_069 != null;
            var p_070 = this.GetValue<decimal?>("P070");
            if (p_070 != null)
            {
                pozycjeSzczegolowe.P_70 = p_070.Value;
            }

            pozycjeSzczegolowe.P_70Specified = p_070 != null;
            var p_071 = this.GetValue<decimal?>("P071");
            if (p_071 != null)
            {
                pozycjeSzczegolowe.P_71 = p_071.Value;
            }

            pozycjeSzczegolowe.P_71Specified = p_071 != null;
            var p_072 = this.GetValue<decimal?>("P072");
            if (p_072 != null)
            {
                pozycjeSzczegolowe.P_72 = p_072.Value;
            }

            pozycjeSzczegolowe.P_72Specified = p_072 != null;
            var p_073 = this.GetValue<decimal?>("P073");
            if (p_073 != null)
            {
                pozycjeSzczegolowe.P_73 = p_073.Value;
            }

            pozycjeSzczegolowe.P_73Specified = p_073 != null;
            // The four entries make two pairs, P074/P076 for Item2 and P075/P077 for Item3. All
            // four are read first so each pair can be decided in one step.
            var p_074 = this.GetValue<decimal?>("P074");
            var p_075 = this.GetValue<decimal?>("P075");
            var p_076 = this.GetValue<decimal?>("P076");
            var p_077 = this.GetValue<decimal?>("P077");
            // Unlike the Item and Item1 choices, P074 wins only when it is non-null and also
            // non-zero. A stored 0 is treated like a missing entry and hands the slot to P076.
            if (p_074 != null && p_074.Value != decimal.Zero)
            {
                // For example, P074 = 5 gives Item2 5 tagged P_74. Whatever P076 holds is then
                // ignored.
                pozycjeSzczegolowe.Item2 = p_074.Value;
                pozycjeSzczegolowe.Item2ElementName = Item2ChoiceType.P_74;
            }
            else
            {
                // This branch runs whenever P074 cannot be used. The ?? operator turns a missing
                // P076 into 0, so Item2 always gets a value and a tag. For example, P074 0 and
                // P076 null gives 0 tagged P_76, and P074 null and P076 8.5 gives 8.5 tagged P_76.
                pozycjeSzczegolowe.Item2 = p_076 ?? decimal.Zero;
                // No flag is assigned for Item2 in this method. Every path through this if/else
                // leaves it with a value and one of the two tags. P076 is taken even when it is 0,
                // because only P074 is tested against zero.
                pozycjeSzczegolowe.Item2ElementName = Item2ChoiceType.P_76;
            }

            // Item3 uses the same non-zero rule as Item2. A negative entry such as P075 = -2.5
            // counts as non-zero and wins.
            if (p_075 != null && p_075.Value != decimal.Zero)
            {
                pozycjeSzczegolowe.Item3 = p_075.Value;
                pozycjeSzczegolowe.Item3ElementName = Item3ChoiceType.P_75;
            }
            else
            {
                // With both P075 and P077 missing, Item3 becomes 0 tagged P_77. A value of 0 is
                // therefore always written under the P_77 tag and never under P_75.
                pozycjeSzczegolowe.Item3 = p_077 ?? decimal.Zero;
                pozycjeSzczegolowe.Item3ElementName = Item3ChoiceType.P_77;
            }

            // P078 and P079 are flagged decimals on the usual pattern.
            var p_078 = this.GetValue<decimal?>("P078");
            if (p_078 != null)
            {
                pozycjeSzczegolowe.P_78 = p_078.Value;
            }

            pozycjeSzczegolowe.P_78Specified = p_078 != null;
            var p_079 = this.GetValue<decimal?>("P079");
            if (p_079 != null)
            {
                pozycjeSzczegolowe.P_79 = p_079.Value;
            }

            pozycjeSzczegolowe.P_79Specified = p_079 != null;
            // P080 through P083 are copied when present and get no flags, so a missing one keeps
            // its starting value with nothing marking it as absent.
            var p_080 = this.GetValue<decimal?>("P080");
            if (p_080 != null)
            {
                pozycjeSzczegolowe.P_80 = p_080.Value;
            }

            var p_081 = this.GetValue<decimal?>("P081");
            if (p_081 != null)
            {
                pozycjeSzczegolowe.P_81 = p_081.Value;
            }

            var p_082 = this.GetValue<decimal?>("P082");
            if (p_082 != null)
            {
                pozycjeSzczegolowe.P_82 = p_082.Value;
            }

            var p_083 = this.GetValue<decimal?>("P083");
            if (p_083 != null)
            {
                pozycjeSzczegolowe.P_83 = p_083.Value;
            }

            // P084 and P085 return to the flagged pattern before the next pair choice.
            var p_084 = this.GetValue<decimal?>("P084");
            if (p_084 != null)
            {
                pozycjeSzczegolowe.P_84 = p_084.Value;
            }

            pozycjeSzczegolowe.P_84Specified = p_084 != null;
            var p_085 = this.GetValue<decimal?>("P085");
            if (p_085 != null)
            {
                pozycjeSzczegolowe.P_85 = p_085.Value;
            }

            pozycjeSzczegolowe.P_85Specified = p_085 != null;
            // P086/P088 for Item4 and P087/P089 for Item5 follow the same non-zero-first rule as
            // the Item2 and Item3 pairs above.
            var p_086 = this.GetValue<decimal?>("P086");
            var p_087 = this.GetValue<decimal?>("P087");
            var p_088 = this.GetValue<decimal?>("P088");
            var p_089 = this.GetValue<decimal?>("P089");
            // For example, P086 = 3 and P088 = 9 gives Item4 3 tagged P_86. P086 = 0 and P088 = 9
            // gives 9 tagged P_88.
            if (p_086 != null && p_086.Value != decimal.Zero)
            {
                pozycjeSzczegolowe.Item4 = p_086.Value;
                pozycjeSzczegolowe.Item4ElementName = Item4ChoiceType.P_86;
            }
            else
            {
                // Because of the ?? 0, Item4 is always written. If P086 is zero or missing and
                // P088 is missing, the result is 0 tagged P_88.
                pozycjeSzczegolowe.Item4 = p_088 ?? decimal.Zero;
                pozycjeSzczegolowe.Item4ElementName = Item4ChoiceType.P_88;
            }

            // Item5 is decided apart from Item4, so one pair can take its first entry while the
            // other falls back.
            if (p_087 != null && p_087.Value != decimal.Zero)
            {
                pozycjeSzczegolowe.Item5 = p_087.Value;
                pozycjeSzczegolowe.Item5ElementName = Item5ChoiceType.P_87;
            }
            else
            {
                // For example, P087 null and P089 null gives Item5 0 tagged P_89, and P087 null
                // and P089 -1 gives -1 tagged P_89.
                pozycjeSzczegolowe.Item5 = p_089 ?? decimal.Zero;
                pozycjeSzczegolowe.Item5ElementName = Item5ChoiceType.P_89;
            }

            // P090 through P107 each use the flagged decimal pattern, and every flag is computed
            // from its own entry alone.
            var p_090 = this.GetValue<decimal?>("P090");
            if (p_090 != null)
            {
                pozycjeSzczegolowe.P_90 = p_090.Value;
            }

            pozycjeSzczegolowe.P_90Specified = p_090 != null;
            var p_091 = this.GetValue<decimal?>("P091");
            if (p_091 != null)
            {
                pozycjeSzczegolowe.P_91 = p_091.Value;
            }

            pozycjeSzczegolowe.P_91Specified = p_091 != null;
            var p_092 = this.GetValue<decimal?>("P092");
            if (p_092 != null)
            {
                pozycjeSzczegolowe.P_92 = p_092.Value;
            }

            pozycjeSzczegolowe.P_92Specified = p_092 != null;
            var p_093 = this.GetValue<decimal?>("P093");
            if (p_093 != null)
            {
                pozycjeSzczegolowe.P_93 = p_093.Value;
            }

            pozycjeSzczegolowe.P_93Specified = p_093 != null;
            var p_094 = this.GetValue<decimal?>("P094");
            if (p_094 != null)
            {
                pozycjeSzczegolowe.P_94 = p_094.Value;
            }

            pozycjeSzczegolowe.P_94Specified = p_094 != null;
            var p_095 = this.GetValue<decimal?>("P095");
            if (p_095 != null)
            {
                pozycjeSzczegolowe.P_95 = p_095.Value;
            }

            pozycjeSzczegolowe.P_95Specified = p_095 != null;
            var p_096 = this.GetValue<decimal?>("P096");
            if (p_096 != null)
            {
                pozycjeSzczegolowe.P_96 = p_096.Value;
            }

            pozycjeSzczegolowe.P_96Specified = p_096 != null;
            var p_097 = this.GetValue<decimal?>("P097");
            if (p_097 != null)
            {
                pozycjeSzczegolowe.P_97 = p_097.Value;
            }

            pozycjeSzczegolowe.P_97Specified = p_097 != null;
            var p_098 = this.GetValue<decimal?>("P098");
            if (p_098 != null)
            {
                pozycjeSzczegolowe.P_98 = p_098.Value;
            }

            pozycjeSzczegolowe.P_98Specified = p_098 != null;
            var p_099 = this.GetValue<decimal?>("P099");
            if (p_099 != null)
            {
                pozycjeSzczegolowe.P_99 = p_099.Value;
            }

            pozycjeSzczegolowe.P_99Specified = p_099 != null;
            var p_100 = this.GetValue<decimal?>("P100");
            if (p_100 != null)
            {
                pozycjeSzczegolowe.P_100 = p_100.Value;
            }

            pozycjeSzczegolowe.P_100Specified = p_100 != null;
            var p_101 = this.GetValue<decimal?>("P101");
            if (p_101 != null)
            {
                pozycjeSzczegolowe.P_101 = p_101.Value;
            }

            pozycjeSzczegolowe.P_101Specified = p_101 != null;
            var p_102 = this.GetValue<decimal?>("P102");
            if (p_102 != null)
            {
                pozycjeSzczegolowe.P_102 = p_102.Value;
            }

            pozycjeSzczegolowe.P_102Specified = p_102 != null;
            var p_103 = this.GetValue<decimal?>("P103");
            if (p_103 != null)
            {
                pozycjeSzczegolowe.P_103 = p_103.Value;
            }

            pozycjeSzczegolowe.P_103Specified = p_103 != null;
            var p_104 = this.GetValue<decimal?>("P104");
            if (p_104 != null)
            {
                pozycjeSzczegolowe.P_104 = p_104.Value;
            }

            pozycjeSzczegolowe.P_104Specified = p_104 != null;
            var p_105 = this.GetValue<decimal?>("P105");
            if (p_105 != null)
            {
                pozycjeSzczegolowe.P_105 = p_105.Value;
            }

            pozycjeSzczegolowe.P_105Specified = p_105 != null;
            var p_106 = this.GetValue<decimal?>("P106");
            if (p_106 != null)
            {
                pozycjeSzczegolowe.P_106 = p_106.Value;
            }

            pozycjeSzczegolowe.P_106Specified = p_106 != null;
            var p_107 = this.GetValue<decimal?>("P107");
            if (p_107 != null)
            {
                pozycjeSzczegolowe.P_107 = p_107.Value;
            }

            pozycjeSzczegolowe.P_107Specified = p_107 != null;
            // P108 is copied without a flag, the only unflagged decimal between P090 and P118.
            var p_108 = this.GetValue<decimal?>("P108");
            if (p_108 != null)
            {
                pozycjeSzczegolowe.P_108 = p_108.Value;
            }

            // P109 through P115 are flagged again, so an entry of 0.00 is kept and marked as
            // present.
            var p_109 = this.GetValue<decimal?>("P109");
            if (p_109 != null)
            {
                pozycjeSzczegolowe.P_109 = p_109.Value;
            }

            pozycjeSzczegolowe.P_109Specified = p_109 != null;
            var p_110 = this.GetValue<decimal?>("P110");
            if (p_110 != null)
            {
                pozycjeSzczegolowe.P_110 = p_110.Value;
            }

            pozycjeSzczegolowe.P_110Specified = p_110 != null;
            var p_111 = this.GetValue<decimal?>("P111");
            if (p_111 != null)
            {
                pozycjeSzczegolowe.P_111 = p_111.Value;
            }

            pozycjeSzczegolowe.P_111Specified = p_111 != null;
            var p_112 = this.GetValue<decimal?>("P112");
            if (p_112 != null)
            {
                pozycjeSzczegolowe.P_112 = p_112.Value;
            }

            pozycjeSzczegolowe.P_112Specified = p_112 != null;
            var p_113 = this.GetValue<decimal?>("P113");
            if (p_113 != null)
            {
                pozycjeSzczegolowe.P_113 = p_113.Value;
            }

            pozycjeSzczegolowe.P_113Specified = p_113 != null;
            var p_114 = this.GetValue<decimal?>("P114");
            if (p_114 != null)
            {
                pozycjeSzczegolowe.P_114 = p_114.Value;
            }

            pozycjeSzczegolowe.P_114Specified = p_114 != null;
            var p_115 = this.GetValue<decimal?>("P115");
            if (p_115 != null)
            {
                pozycjeSzczegolowe.P_115 = p_115.Value;
            }

            pozycjeSzczegolowe.P_115Specified = p_115 != null;
            // P116 is read straight as a string and assigned with no null test. A missing entry
            // therefore writes null over the member's starting value instead of leaving it alone.
            pozycjeSzczegolowe.P_116 = this.GetValue<string>("P116");
            // P117 and P118 are flagged decimals on the same pattern as the earlier ones.
            var p_117 = this.GetValue<decimal?>("P117");
            if (p_117 != null)
            {
                pozycjeSzczegolowe.P_117 = p_117.Value;
            }

            pozycjeSzczegolowe.P_117Specified = p_117 != null;
            var p_118 = this.GetValue<decimal?>("P118");
            if (p_118 != null)
            {
                pozycjeSzczegolowe.P_118 = p_118.Value;
            }

            pozycjeSzczegolowe.P_118Specified = p_118 != null;
            // P119 to P121 use int.ToString(), which for an int gives the same text as the
            // Convert.ToString calls used for P039.
            var p_119 = this.GetValue<int?>("P119");
            if (p_119 != null)
            {
                pozycjeSzczegolowe.P_119 = p_119.Value.ToString();
            }

            var p_120 = this.GetValue<int?>("P120");
            if (p_120 != null)
            {
                pozycjeSzczegolowe.P_120 = p_120.Value.ToString();
            }

            var p_121 = this.GetValue<int?>("P121");
            if (p_121 != null)
            {
                pozycjeSzczegolowe.P_121 = p_121.Value.ToString();
            }

            // P122 is assigned as a full int, with no narrowing and no text conversion. It is the
            // only integer in this method copied that way, so any Int32 is accepted, and it has
            // its own flag.
            var p_122 = this.GetValue<int?>("P122");
            if (p_122 != null)
            {
                pozycjeSzczegolowe.P_122 = p_122.Value;
            }

            pozycjeSzczegolowe.P_122Specified = p_122 != null;
            // P123_1 and P123_2 carry a suffix in both key and member name. Each is narrowed and
            // flagged separately, so one can be present while the other is absent.
            var p_123_1 = this.GetValue<int?>("P123_1");
            if (p_123_1 != null)
            {
                pozycjeSzczegolowe.P_123_1 = System.Convert.ToSByte(p_123_1.Value);
            }

            pozycjeSzczegolowe.P_123_1Specified = p_123_1 != null;
            var p_123_2 = this.GetValue<int?>("P123_2");
            if (p_123_2 != null)
            {
                pozycjeSzczegolowe.P_123_2 = System.Convert.ToSByte(p_123_2.Value);
            }

            pozycjeSzczegolowe.P_123_2Specified = p_123_2 != null;
            // P124 and P125 are flagged decimals.
            var p_124 = this.GetValue<decimal?>("P124");
            if (p_124 != null)
            {
                pozycjeSzczegolowe.P_124 = p_124.Value;
            }

            pozycjeSzczegolowe.P_124Specified = p_124 != null;
            var p_125 = this.GetValue<decimal?>("P125");
            if (p_125 != null)
            {
                pozycjeSzczegolowe.P_125 = p_125.Value;
            }

            pozycjeSzczegolowe.P_125Specified = p_125 != null;
            // P126 is copied without a flag, while P127 just below has one and P128 again has
            // none.
            var p_126 = this.GetValue<decimal?>("P126");
            if (p_126 != null)
            {
                pozycjeSzczegolowe.P_126 = p_126.Value;
            }

            // P127's flag follows its own entry, whatever the unflagged neighbours on either side
            // hold.
            var p_127 = this.GetValue<decimal?>("P127");
            if (p_127 != null)
            {
                pozycjeSzczegolowe.P_127 = p_127.Value;
            }

            pozycjeSzczegolowe.P_127Specified = p_127 != null;
            var p_128 = this.GetValue<decimal?>("P128");
            if (p_128 != null)
            {
                pozycjeSzczegolowe.P_128 = p_128.Value;
            }

            // From P129 to P226, every entry is read as an integer and turned into text only when
            // present. None gets a flag, because a string member can hold null itself.
            var p_129 = this.GetValue<int?>("P129");
            if (p_129 != null)
            {
                // ToString runs only inside the null test, so a missing P129 leaves the member as
                // it was. An entry of 0 is still written as "0".
                pozycjeSzczegolowe.P_129 = p_129.Value.ToString();
            }

            var p_130 = this.GetValue<int?>("P130");
            if (p_130 != null)
            {
                pozycjeSzczegolowe.P_130 = p_130.Value.ToString();
            }

            var p_131 = this.GetValue<int?>("P131");
            if (p_131 != null)
            {
                pozycjeSzczegolowe.P_131 = p_131.Value.ToString();
            }

            var p_132 = this.GetValue<int?>("P132");
            if (p_132 != null)
            {
                pozycjeSzczegolowe.P_132 = p_132.Value.ToString();
            }

            var p_133 = this.GetValue<int?>("P133");
            if (p_133 != null)
            {
                pozycjeSzczegolowe.P_133 = p_133.Value.ToString();
            }

            var p_134 = this.GetValue<int?>("P134");
            if (p_134 != null)
            {
                pozycjeSzczegolowe.P_134 = p_134.Value.ToString();
            }

            var p_135 = this.GetValue<int?>("P135");
            if (p_135 != null)
            {
                pozycjeSzczegolowe.P_135 = p_135.Value.ToString();
            }

            var p_136 = this.GetValue<int?>("P136");
            if (p_136 != null)
            {
                pozycjeSzczegolowe.P_136 = p_136.Value.ToString();
            }

            var p_137 = this.GetValue<int?>("P137");
            if (p_137 != null)
            {
                pozycjeSzczegolowe.P_137 = p_137.Value.ToString();
            }

            var p_138 = this.GetValue<int?>("P138");
            if (p_138 != null)
            {
                pozycjeSzczegolowe.P_138 = p_138.Value.ToString();
            }

            var p_139 = this.GetValue<int?>("P139");
            if (p_139 != null)
            {
                pozycjeSzczegolowe.P_139 = p_139.Value.ToString();
            }

            var p_140 = this.GetValue<int?>("P140");
            if (p_140 != null)
            {
                pozycjeSzczegolowe.P_140 = p_140.Value.ToString();
            }

            var p_141 = this.GetValue<int?>("P141");
            if (p_141 != null)
            {
                pozycjeSzczegolowe.P_141 = p_141.Value.ToString();
            }

            var p_142 = this.GetValue<int?>("P142");
            if (p_142 != null)
            {
                pozycjeSzczegolowe.P_142 = p_142.Value.ToString();
            }

            var p_143 = this.GetValue<int?>("P143");
            if (p_143 != null)
            {
                pozycjeSzczegolowe.P_143 = p_143.Value.ToString();
            }

            var p_144 = this.GetValue<int?>("P144");
            if (p_144 != null)
            {
                pozycjeSzczegolowe.P_144 = p_144.Value.ToString();
            }

            var p_145 = this.GetValue<int?>("P145");
            if (p_145 != null)
            {
                pozycjeSzczegolowe.P_145 = p_145.Value.ToString();
            }

            var p_146 = this.GetValue<int?>("P146");
            if (p_146 != null)
            {
                pozycjeSzczegolowe.P_146 = p_146.Value.ToString();
            }

            var p_147 = this.GetValue<int?>("P147");
            if (p_147 != null)
            {
                pozycjeSzczegolowe.P_147 = p_147.Value.ToString();
            }

            var p_148 = this.GetValue<int?>("P148");
            if (p_148 != null)
            {
                pozycjeSzczegolowe.P_148 = p_148.Value.ToString();
            }

            var p_149 = this.GetValue<int?>("P149");
            if (p_149 != null)
            {
                pozycjeSzczegolowe.P_149 = p_149.Value.ToString();
            }

            var p_150 = this.GetValue<int?>("P150");
            if (p_150 != null)
            {
                pozycjeSzczegolowe.P_150 = p_150.Value.ToString();
            }

            // Large values are written in full with no group separators because int.ToString()
            // uses the general format. For example, 1234567 becomes "1234567".
            var p_151 = this.GetValue<int?>("P151");
            if (p_151 != null)
            {
                pozycjeSzczegolowe.P_151 = p_151.Value.ToString();
            }

            var p_152 = this.GetValue<int?>("P152");
            if (p_152 != null)
            {
                pozycjeSzczegolowe.P_152 = p_152.Value.ToString();
            }

            var p_153 = this.GetValue<int?>("P153");
            if (p_153 != null)
            {
                pozycjeSzczegolowe.P_153 = p_153.Value.ToString();
            }

            var p_154 = this.GetValue<int?>("P154");
            if (p_154 != null)
            {
                pozycjeSzczegolowe.P_154 = p_154.Value.ToString();
            }

            var p_155 = this.GetValue<int?>("P155");
            if (p_155 != null)
            {
                pozycjeSzczegolowe.P_155 = p_155.Value.ToString();
            }

            var p_156 = this.GetValue<int?>("P156");
            if (p_156 != null)
            {
                pozycjeSzczegolowe.P_156 = p_156.Value.ToString();
            }

            var p_157 = this.GetValue<int?>("P157");
            if (p_157 != null)
            {
                pozycjeSzczegolowe.P_157 = p_157.Value.ToString();
            }

            var p_158 = this.GetValue<int?>("P158");
            if (p_158 != null)
            {
                pozycjeSzczegolowe.P_158 = p_158.Value.ToString();
            }

            var p_159 = this.GetValue<int?>("P159");
            if (p_159 != null)
            {
                pozycjeSzczegolowe.P_159 = p_159.Value.ToString();
            }

            var p_160 = this.GetValue<int?>("P160");
            if (p_160 != null)
            {
                pozycjeSzczegolowe.P_160 = p_160.Value.ToString();
            }

            var p_161 = this.GetValue<int?>("P161");
            if (p_161 != null)
            {
                pozycjeSzczegolowe.P_161 = p_161.Value.ToString();
            }

            var p_162 = this.GetValue<int?>("P162");
            if (p_162 != null)
            {
                pozycjeSzczegolowe.P_162 = p_162.Value.ToString();
            }

            var p_163 = this.GetValue<int?>("P163");
            if (p_163 != null)
            {
                pozycjeSzczegolowe.P_163 = p_163.Value.ToString();
            }

            var p_164 = this.GetValue<int?>("P164");
            if (p_164 != null)
            {
                pozycjeSzczegolowe.P_164 = p_164.Value.ToString();
            }

            var p_165 = this.GetValue<int?>("P165");
            if (p_165 != null)
            {
                pozycjeSzczegolowe.P_165 = p_165.Value.ToString();
            }

            var p_166 = this.GetValue<int?>("P166");
            if (p_166 != null)
            {
                pozycjeSzczegolowe.P_166 = p_166.Value.ToString();
            }

            var p_167 = this.GetValue<int?>("P167");
            if (p_167 != null)
            {
                pozycjeSzczegolowe.P_167 = p_167.Value.ToString();
            }

            // No range check applies to these text members. Unlike the sbyte ones, any value from
            // -2147483648 to 2147483647 converts without an exception.
            var p_168 = this.GetValue<int?>("P168");
            if (p_168 != null)
            {
                pozycjeSzczegolowe.P_168 = p_168.Value.ToString();
            }

            var p_169 = this.GetValue<int?>("P169");
            if (p_169 != null)
            {
                pozycjeSzczegolowe.P_169 = p_169.Value.ToString();
            }

            var p_170 = this.GetValue<int?>("P170");
            if (p_170 != null)
            {
                pozycjeSzczegolowe.P_170 = p_170.Value.ToString();
            }

            var p_171 = this.GetValue<int?>("P171");
            if (p_171 != null)
            {
                pozycjeSzczegolowe.P_171 = p_171.Value.ToString();
            }

            var p_172 = this.GetValue<int?>("P172");
            if (p_172 != null)
            {
                pozycjeSzczegolowe.P_172 = p_172.Value.ToString();
            }

            var p_173 = this.GetValue<int?>("P173");
            if (p_173 != null)
            {
                pozycjeSzczegolowe.P_173 = p_173.Value.ToString();
            }

            var p_174 = this.GetValue<int?>("P174");
            if (p_174 != null)
            {
                pozycjeSzczegolowe.P_174 = p_174.Value.ToString();
            }

            var p_175 = this.GetValue<int?>("P175");
            if (p_175 != null)
            {
                pozycjeSzczegolowe.P_175 = p_175.Value.ToString();
            }

            var p_176 = this.GetValue<int?>("P176");
            if (p_176 != null)
            {
                pozycjeSzczegolowe.P_176 = p_176.Value.ToString();
            }

            var p_177 = this.GetValue<int?>("P177");
            if (p_177 != null)
            {
                pozycjeSzczegolowe.P_177 = p_177.Value.ToString();
            }

            var p_178 = this.GetValue<int?>("P178");
            if (p_178 != null)
            {
                pozycjeSzczegolowe.P_178 = p_178.Value.ToString();
            }

            var p_179 = this.GetValue<int?>("P179");
            if (p_179 != null)
            {
                pozycjeSzczegolowe.P_179 = p_179.Value.ToString();
            }

            var p_180 = this.GetValue<int?>("P180");
            if (p_180 != null)
            {
                pozycjeSzczegolowe.P_180 = p_180.Value.ToString();
            }

            var p_181 = this.GetValue<int?>("P181");
            if (p_181 != null)
            {
                pozycjeSzczegolowe.P_181 = p_181.Value.ToString();
            }

            var p_182 = this.GetValue<int?>("P182");
            if (p_182 != null)
            {
                pozycjeSzczegolowe.P_182 = p_182.Value.ToString();
            }

            var p_183 = this.GetValue<int?>("P183");
            if (p_183 != null)
            {
                pozycjeSzczegolowe.P_183 = p_183.Value.ToString();
            }

            var p_184 = this.GetValue<int?>("P184");
            if (p_184 != null)
            {
                pozycjeSzczegolowe.P_184 = p_184.Value.ToString();
            }

            var p_185 = this.GetValue<int?>("P185");
            if (p_185 != null)
            {
                pozycjeSzczegolowe.P_185 = p_185.Value.ToString();
            }

            var p_186 = this.GetValue<int?>("P186");
            if (p_186 != null)
            {
                pozycjeSzczegolowe.P_186 = p_186.Value.ToString();
            }

            var p_187 = this.GetValue<int?>("P187");
            if (p_187 != null)
            {
                pozycjeSzczegolowe.P_187 = p_187.Value.ToString();
            }

            var p_188 = this.GetValue<int?>("P188");
            if (p_188 != null)
            {
                pozycjeSzczegolowe.P_188 = p_188.Value.ToString();
            }

            var p_189 = this.GetValue<int?>("P189");
            if (p_189 != null)
            {
                pozycjeSzczegolowe.P_189 = p_189.Value.ToString();
            }

            var p_190 = this.GetValue<int?>("P190");
            if (p_190 != null)
            {
                pozycjeSzczegolowe.P_190 = p_190.Value.ToString();
            }

            var p_191 = this.GetValue<int?>("P191");
            if (p_191 != null)
            {
                pozycjeSzczegolowe.P_191 = p_191.Value.ToString();
            }

            var p_192 = this.GetValue<int?>("P192");
            if (p_192 != null)
            {
                pozycjeSzczegolowe.P_192 = p_192.Value.ToString();
            }

            var p_193 = this.GetValue<int?>("P193");
            if (p_193 != null)
            {
                pozycjeSzczegolowe.P_193 = p_193.Value.ToString();
            }

            var p_194 = this.GetValue<int?>("P194");
            if (p_194 != null)
            {
                pozycjeSzczegolowe.P_194 = p_194.Value.ToString();
            }

            var p_195 = this.GetValue<int?>("P195");
            if (p_195 != null)
            {
                pozycjeSzczegolowe.P_195 = p_195.Value.ToString();
            }

            var p_196 = this.GetValue<int?>("P196");
            if (p_196 != null)
            {
                pozycjeSzczegolowe.P_196 = p_196.Value.ToString();
            }

            var p_197 = this.GetValue<int?>("P197");
            if (p_197 != null)
            {
                pozycjeSzczegolowe.P_197 = p_197.Value.ToString();
            }

            var p_198 = this.GetValue<int?>("P198");
            if (p_198 != null)
            {
                pozycjeSzczegolowe.P_198 = p_198.Value.ToString();
            }

            var p_199 = this.GetValue<int?>("P199");
            if (p_199 != null)
            {
                pozycjeSzczegolowe.P_199 = p_199.Value.ToString();
            }

            var p_200 = this.GetValue<int?>("P200");
            if (p_200 != null)
            {
                pozycjeSzczegolowe.P_200 = p_200.Value.ToString();
            }

            // A negative entry is formatted with the current culture's negative sign. For example,
            // -5 becomes "-5" under the invariant culture, so these members do not reject
            // negatives.
            var p_201 = this.GetValue<int?>("P201");
            if (p_201 != null)
            {
                pozycjeSzczegolowe.P_201 = p_201.Value.ToString();
            }

            var p_202 = this.GetValue<int?>("P202");
            if (p_202 != null)
            {
                pozycjeSzczegolowe.P_202 = p_202.Value.ToString();
            }

            var p_203 = this.GetValue<int?>("P203");
            if (p_203 != null)
            {
                pozycjeSzczegolowe.P_203 = p_203.Value.ToString();
            }

            var p_204 = this.GetValue<int?>("P204");
            if (p_204 != null)
            {
                pozycjeSzczegolowe.P_204 = p_204.Value.ToString();
            }

            var p_205 = this.GetValue<int?>("P205");
            if (p_205 != null)
            {
                pozycjeSzczegolowe.P_205 = p_205.Value.ToString();
            }

            var p_206 = this.GetValue<int?>("P206");
            if (p_206 != null)
            {
                pozycjeSzczegolowe.P_206 = p_206.Value.ToString();
            }

            var p_207 = this.GetValue<int?>("P207");
            if (p_207 != null)
            {
                pozycjeSzczegolowe.P_207 = p_207.Value.ToString();
            }

            var p_208 = this.GetValue<int?>("P208");
            if (p_208 != null)
            {
                pozycjeSzczegolowe.P_208 = p_208.Value.ToString();
            }

            var p_209 = this.GetValue<int?>("P209");
            if (p_209 != null)
            {
                pozycjeSzczegolowe.P_209 = p_209.Value.ToString();
            }

            var p_210 = this.GetValue<int?>("P210");
            if (p_210 != null)
            {
                pozycjeSzczegolowe.P_210 = p_210.Value.ToString();
            }

            var p_211 = this.GetValue<int?>("P211");
            if (p_211 != null)
            {
                pozycjeSzczegolowe.P_211 = p_211.Value.ToString();
            }

            var p_212 = this.GetValue<int?>("P212");
            if (p_212 != null)
            {
                pozycjeSzczegolowe.P_212 = p_212.Value.ToString();
            }

            var p_213 = this.GetValue<int?>("P213");
            if (p_213 != null)
            {
                pozycjeSzczegolowe.P_213 = p_213.Value.ToString();
            }

            var p_214 = this.GetValue<int?>("P214");
            if (p_214 != null)
            {
                pozycjeSzczegolowe.P_214 = p_214.Value.ToString();
            }

            var p_215 = this.GetValue<int?>("P215");
            if (p_215 != null)
            {
                pozycjeSzczegolowe.P_215 = p_215.Value.ToString();
            }

            var p_216 = this.GetValue<int?>("P216");
            if (p_216 != null)
            {
                pozycjeSzczegolowe.P_216 = p_216.Value.ToString();
            }

            var p_217 = this.GetValue<int?>("P217");
            if (p_217 != null)
            {
                pozycjeSzczegolowe.P_217 = p_217.Value.ToString();
            }

            var p_218 = this.GetValue<int?>("P218");
            if (p_218 != null)
            {
                pozycjeSzczegolowe.P_218 = p_218.Value.ToString();
            }

            var p_219 = this.GetValue<int?>("P219");
            if (p_219 != null)
            {
                pozycjeSzczegolowe.P_219 = p_219.Value.ToString();
            }

            var p_220 = this.GetValue<int?>("P220");
            if (p_220 != null)
            {
                pozycjeSzczegolowe.P_220 = p_220.Value.ToString();
            }

            var p_221 = this.GetValue<int?>("P221");
            if (p_221 != null)
            {
                pozycjeSzczegolowe.P_221 = p_221.Value.ToString();
            }

            var p_222 = this.GetValue<int?>("P222");
            if (p_222 != null)
            {
                pozycjeSzczegolowe.P_222 = p_222.Value.ToString();
            }

            var p_223 = this.GetValue<int?>("P223");
            if (p_223 != null)
            {
                pozycjeSzczegolowe.P_223 = p_223.Value.ToString();
            }

            var p_224 = this.GetValue<int?>("P224");
            if (p_224 != null)
            {
                pozycjeSzczegolowe.P_224 = p_224.Value.ToString();
            }

            var p_225 = this.GetValue<int?>("P225");
            if (p_225 != null)
            {
                pozycjeSzczegolowe.P_225 = p_225.Value.ToString();
            }

            var p_226 = this.GetValue<int?>("P226");
            if (p_226 != null)
            {
                pozycjeSzczegolowe.P_226 = p_226.Value.ToString();
            }

            // P227 and P228 form an integer pair that is decided like the decimal pairs but stored
            // as text. P227 wins only when it is non-null and not 0.
            var p_227 = this.GetValue<int?>("P227");
            var p_228 = this.GetValue<int?>("P228");
            if (p_227 != null && p_227.Value != 0)
            {
                // For example, P227 = 42 gives Item6 "42" tagged P_227, whatever P228 holds.
                pozycjeSzczegolowe.Item6 = p_227.Value.ToString();
                pozycjeSzczegolowe.Item6ElementName = Item6ChoiceType.P_227;
            }
            else
            {
                // (p_228 ?? 0) turns a missing P228 into 0 before formatting, so this branch
                // always writes text. For example, P227 0 and P228 null gives "0" tagged P_228,
                // and P227 null and P228 15 gives "15" tagged P_228.
                pozycjeSzczegolowe.Item6 = (p_228 ?? 0).ToString();
                pozycjeSzczegolowe.Item6ElementName = Item6ChoiceType.P_228;
            }

            // P229 through P232 return to the plain integer-to-text pattern between the two text
            // pairs.
            var p_229 = this.GetValue<int?>("P229");
            if (p_229 != null)
            {
                pozycjeSzczegolowe.P_229 = p_229.Value.ToString();
            }

            var p_230 = this.GetValue<int?>("P230");
            if (p_230 != null)
            {
                pozycjeSzczegolowe.P_230 = p_230.Value.ToString();
            }

            var p_231 = this.GetValue<int?>("P231");
            if (p_231 != null)
            {
                pozycjeSzczegolowe.P_231 = p_231.Value.ToString();
            }

            var p_232 = this.GetValue<int?>("P232");
            if (p_232 != null)
            {
                pozycjeSzczegolowe.P_232 = p_232.Value.ToString();
            }

            // P233 and P234 use the same non-zero-first rule for Item7 as P227 and P228 do for
            // Item6.
            var p_233 = this.GetValue<int?>("P233");
            var p_234 = this.GetValue<int?>("P234");
            if (p_233 != null && p_233.Value != 0)
            {
                pozycjeSzczegolowe.Item7 = p_233.Value.ToString();
                pozycjeSzczegolowe.Item7ElementName = Item7ChoiceType.P_233;
            }
            else
            {
                // Item7 is always assigned here. It gets "0" tagged P_234 when P233 is zero or
                // missing and P234 is missing as well.
                pozycjeSzczegolowe.Item7 = (p_234 ?? 0).ToString();
                pozycjeSzczegolowe.Item7ElementName = Item7ChoiceType.P_234;
            }

            // P235 through P280 all follow the integer-to-text pattern with no flags, so an entry
            // of 0 is written and only null is skipped.
            var p_235 = this.GetValue<int?>("P235");
            if (p_235 != null)
            {
                pozycjeSzczegolowe.P_235 = p_235.Value.ToString();
            }

            var p_236 = this.GetValue<int?>("P236");
            if (p_236 != null)
            {
                pozycjeSzczegolowe.P_236 = p_236.Value.ToString();
            }

            var p_237 = this.GetValue<int?>("P237");
            if (p_237 != null)
            {
                pozycjeSzczegolowe.P_237 = p_237.Value.ToString();
            }

            var p_238 = this.GetValue<int?>("P238");
            if (p_238 != null)
            {
                pozycjeSzczegolowe.P_238 = p_238.Value.ToString();
            }

            var p_239 = this.GetValue<int?>("P239");
            if (p_239 != null)
            {
                pozycjeSzczegolowe.P_239 = p_239.Value.ToString();
            }

            var p_240 = this.GetValue<int?>("P240");
            if (p_240 != null)
            {
                pozycjeSzczegolowe.P_240 = p_240.Value.ToString();
            }

            var p_241 = this.GetValue<int?>("P241");
            if (p_241 != null)
            {
                pozycjeSzczegolowe.P_241 = p_241.Value.ToString();
            }

            var p_242 = this.GetValue<int?>("P242");
            if (p_242 != null)
            {
                pozycjeSzczegolowe.P_242 = p_242.Value.ToString();
            }

            var p_243 = this.GetValue<int?>("P243");
            if (p_243 != null)
            {
                pozycjeSzczegolowe.P_243 = p_243.Value.ToString();
            }

            var p_244 = this.GetValue<int?>("P244");
            if (p_244 != null)
            {
                pozycjeSzczegolowe.P_244 = p_244.Value.ToString();
            }

            var p_245 = this.GetValue<int?>("P245");
            if (p_245 != null)
            {
                pozycjeSzczegolowe.P_245 = p_245.Value.ToString();
            }

            var p_246 = this.GetValue<int?>("P246");
            if (p_246 != null)
            {
                pozycjeSzczegolowe.P_246 = p_246.Value.ToString();
            }

            var p_247 = this.GetValue<int?>("P247");
            if (p_247 != null)
            {
                pozycjeSzczegolowe.P_247 = p_247.Value.ToString();
            }

            var p_248 = this.GetValue<int?>("P248");
            if (p_248 != null)
            {
                pozycjeSzczegolowe.P_248 = p_248.Value.ToString();
            }

            var p_249 = this.GetValue<int?>("P249");
            if (p_249 != null)
            {
                pozycjeSzczegolowe.P_249 = p_249.Value.ToString();
            }

            var p_250 = this.GetValue<int?>("P250");
            if (p_250 != null)
            {
                pozycjeSzczegolowe.P_250 = p_250.Value.ToString();
            }

            var p_251 = this.GetValue<int?>("P251");
            if (p_251 != null)
            {
                pozycjeSzczegolowe.P_251 = p_251.Value.ToString();
            }

            var p_252 = this.GetValue<int?>("P252");
            if (p_252 != null)
            {
                pozycjeSzczegolowe.P_252 = p_252.Value.ToString();
            }

            var p_253 = this.GetValue<int?>("P253");
            if (p_253 != null)
            {
                pozycjeSzczegolowe.P_253 = p_253.Value.ToString();
            }

            var p_254 = this.GetValue<int?>("P254");
            if (p_254 != null)
            {
                pozycjeSzczegolowe.P_254 = p_254.Value.ToString();
            }

            var p_255 = this.GetValue<int?>("P255");
            if (p_255 != null)
            {
                pozycjeSzczegolowe.P_255 = p_255.Value.ToString();
            }

            var p_256 = this.GetValue<int?>("P256");
            if (p_256 != null)
            {
                pozycjeSzczegolowe.P_256 = p_256.Value.ToString();
            }

            var p_257 = this.GetValue<int?>("P257");
            if (p_257 != null)
            {
                pozycjeSzczegolowe.P_257 = p_257.Value.ToString();
            }

            var p_258 = this.GetValue<int?>("P258");
            if (p_258 != null)
            {
                pozycjeSzczegolowe.P_258 = p_258.Value.ToString();
            }

            var p_259 = this.GetValue<int?>("P259");
            if (p_259 != null)
            {
                pozycjeSzczegolowe.P_259 = p_259.Value.ToString();
            }

            var p_260 = this.GetValue<int?>("P260");
            if (p_260 != null)
            {
                pozycjeSzczegolowe.P_260 = p_260.Value.ToString();
            }

            var p_261 = this.GetValue<int?>("P261");
            if (p_261 != null)
            {
                pozycjeSzczegolowe.P_261 = p_261.Value.ToString();
            }

            var p_262 = this.GetValue<int?>("P262");
            if (p_262 != null)
            {
                pozycjeSzczegolowe.P_262 = p_262.Value.ToString();
            }

            var p_263 = this.GetValue<int?>("P263");
            if (p_263 != null)
            {
                pozycjeSzczegolowe.P_263 = p_263.Value.ToString();
            }

            var p_264 = this.GetValue<int?>("P264");
            if (p_264 != null)
            {
                pozycjeSzczegolowe.P_264 = p_264.Value.ToString();
            }

            var p_265 = this.GetValue<int?>("P265");
            if (p_265 != null)
            {
                pozycjeSzczegolowe.P_265 = p_265.Value.ToString();
            }

            var p_266 = this.GetValue<int?>("P266");
            if (p_266 != null)
            {
                pozycjeSzczegolowe.P_266 = p_266.Value.ToString();
            }

            var p_267 = this.GetValue<int?>("P267");
            if (p_267 != null)
            {
                pozycjeSzczegolowe.P_267 = p_267.Value.ToString();
            }

            var p_268 = this.GetValue<int?>("P268");
            if (p_268 != null)
            {
                pozycjeSzczegolowe.P_268 = p_268.Value.ToString();
            }

            var p_269 = this.GetValue<int?>("P269");
            if (p_269 != null)
            {
                pozycjeSzczegolowe.P_269 = p_269.Value.ToString();
            }

            var p_270 = this.GetValue<int?>("P270");
            if (p_270 != null)
            {
                pozycjeSzczegolowe.P_270 = p_270.Value.ToString();
            }

            var p_271 = this.GetValue<int?>("P271");
            if (p_271 != null)
            {
                pozycjeSzczegolowe.P_271 = p_271.Value.ToString();
            }

            var p_272 = this.GetValue<int?>("P272");
            if (p_272 != null)
            {
                pozycjeSzczegolowe.P_272 = p_272.Value.ToString();
            }

            var p_273 = this.GetValue<int?>("P273");
            if (p_273 != null)
            {
                pozycjeSzczegolowe.P_273 = p_273.Value.ToString();
            }

            var p_274 = this.GetValue<int?>("P274");
            if (p_274 != null)
            {
                pozycjeSzczegolowe.P_274 = p_274.Value.ToString();
            }

            var p_275 = this.GetValue<int?>("P275");
            if (p_275 != null)
            {
                pozycjeSzczegolowe.P_275 = p_275.Value.ToString();
            }

            var p_276 = this.GetValue<int?>("P276");
            if (p_276 != null)
            {
                pozycjeSzczegolowe.P_276 = p_276.Value.ToString();
            }

            var p_277 = this.GetValue<int?>("P277");
            if (p_277 != null)
            {
                pozycjeSzczegolowe.P_277 = p_277.Value.ToString();
            }

            var p_278 = this.GetValue<int?>("P278");
            if (p_278 != null)
            {
                pozycjeSzczegolowe.P_278 = p_278.Value.ToString();
            }

            var p_279 = this.GetValue<int?>("P279");
            if (p_279 != null)
            {
                pozycjeSzczegolowe.P_279 = p_279.Value.ToString();
            }

            var p_280 = this.GetValue<int?>("P280");
            if (p_280 != null)
            {
                pozycjeSzczegolowe.P_280 = p_280.Value.ToString();
            }

            // P281 is the only decimal after P128 and carries its own flag. Its entry must be read
            // as decimal?, not int?, or the fractional part would not be kept.
            var p_281 = this.GetValue<decimal?>("P281");
            if (p_281 != null)
            {
                pozycjeSzczegolowe.P_281 = p_281.Value;
            }

            pozycjeSzczegolowe.P_281Specified = p_281 != null;
            // P282 to P284 are the last integers turned into text. They format the same way as the
            // long run above.
            var p_282 = this.GetValue<int?>("P282");
            if (p_282 != null)
            {
                pozycjeSzczegolowe.P_282 = p_282.Value.ToString();
            }

            var p_283 = this.GetValue<int?>("P283");
            if (p_283 != null)
            {
                pozycjeSzczegolowe.P_283 = p_283.Value.ToString();
            }

            var p_284 = this.GetValue<int?>("P284");
            if (p_284 != null)
            {
                pozycjeSzczegolowe.P_284 = p_284.Value.ToString();
            }

            // P285 is narrowed to sbyte with no flag assigned, so a value outside -128 to 127
            // throws OverflowException and a missing entry keeps the starting value.
            var p_285 = this.GetValue<int?>("P285");
            if (p_285 != null)
            {
                pozycjeSzczegolowe.P_285 = System.Convert.ToSByte(p_285.Value);
            }

            // P286 and P287 are read straight as strings and assigned with no null test, so a
            // missing entry writes null, as with P116.
            pozycjeSzczegolowe.P_286 = this.GetValue<string>("P286");
            pozycjeSzczegolowe.P_287 = this.GetValue<string>("P287");
            // The same instance that was filled above is returned. Nothing is checked across
            // members here, so consistency between the entries is left to GetValue's data or to
            // later code.
            return pozycjeSzczegolowe;
        }
    }
}
