/*
 * Fills one DeklaracjaPozycjeSzczegolowe object by reading each input field by key through
 * GetValue and copying it onto the matching property, converting it to the type that property
 * needs: small integers go through Convert.ToSByte, amounts stay decimal, and many integer inputs
 * become strings. When GetValue returns null, the code treats the field as absent and leaves the
 * property untouched. Where a ...Specified flag exists, it is set from whether a value was found,
 * so presence is recorded apart from the value itself. Pairs of alternative positions are merged
 * into one Item-style property plus an ElementName enum naming which position it holds. The blocks
 * are independent of each other, except inside those pairs, where both inputs are read before the
 * choice is made.
 */
using System;
using System.Collections.Generic;
using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.TaxDeclarationForms.Cit8_29
{
	partial class DeclarationConstructor
	{
		/// <summary>
		/// Builds and returns a new object on every call and keeps no state of its own; everything
		/// it reads comes through GetValue. Convert.ToSByte throws OverflowException for any
		/// integer outside -128..127, and nothing here catches it. One out-of-range input therefore
		/// aborts the whole method, and the caller receives no partially filled result.
		/// </summary>
		private DeklaracjaPozycjeSzczegolowe PozycjeSzczegolowe()
		{
			// Any property that no block below assigns keeps whatever value this constructor
			// leaves. That is the case for every plain field whose input is absent.
			var result = new DeklaracjaPozycjeSzczegolowe();

			// P_19
			var p019 = GetValue<int?>("P019", null);
			// Only a present value is converted. For example, 3 becomes (sbyte)3, while 300 throws
			// OverflowException. No Specified flag is touched for P_19, so an absent P019 leaves
			// the property at its constructed value.
			if (p019.HasValue)
			{
				result.P_19 = Convert.ToSByte(p019.Value);
			}

			// P_20
			var p020 = GetValue<int?>("P020", null);
			// Same pattern as P_19: the value is narrowed to sbyte only when present, and there is
			// no presence flag to set.
			if (p020.HasValue)
			{
				result.P_20 = Convert.ToSByte(p020.Value);
			}

			// P_21
			var p021 = GetValue<decimal?>("P021", null);
			// Amounts are read as decimal? and copied without conversion, so scale and precision
			// pass through as GetValue produced them.
			if (p021.HasValue)
			{
				result.P_21 = p021.Value;
			}
			// The flag is assigned on both paths, so a missing P021 sets P_21Specified to false
			// even if it was true before. An explicit 0m still counts as present: P_21 becomes 0
			// and P_21Specified becomes true.
			result.P_21Specified = p021.HasValue;

			// P_22
			var p022 = GetValue<int?>("P022", null);
			// Integer position narrowed to sbyte. It has no Specified flag, so absence can only be
			// seen as the untouched default.
			if (p022.HasValue)
			{
				result.P_22 = Convert.ToSByte(p022.Value);
			}

			// P_23
			var p023 = GetValue<decimal?>("P023", null);
			// Decimal with a presence flag. The two statements always go together: the value is
			// copied only when present, and the flag below mirrors that.
			if (p023.HasValue)
			{
				result.P_23 = p023.Value;
			}
			result.P_23Specified = p023.HasValue;

			// P_24
			var p024 = GetValue<decimal?>("P024", null);
			// Same decimal-with-flag pattern as P_21. The flag assignment after the if keeps P_24
			// and P_24Specified consistent in both cases.
			if (p024.HasValue)
			{
				result.P_24 = p024.Value;
			}
			result.P_24Specified = p024.HasValue;
			
			// P_25
			var p025 = GetValue<int?>("P025", null);
			// P_25, P_26 and P_27 follow the sbyte pattern without flags. Values outside the sbyte
			// range throw here rather than being clipped.
			if (p025.HasValue)
			{
				result.P_25 = Convert.ToSByte(p025.Value);
			}

			// P_26
			var p026 = GetValue<int?>("P026", null);
			if (p026.HasValue)
			{
				result.P_26 = Convert.ToSByte(p026.Value);
			}

			// P_27
			var p027 = GetValue<int?>("P027", null);
			if (p027.HasValue)
			{
				result.P_27 = Convert.ToSByte(p027.Value);
			}
			
			// P_28 ... P_29
			var p028 = GetValue<int?>("P028", null);
			// Both members of the pair are read first, so the choice below can check P028 and then
			// fall back to P029.
			var p029 = GetValue<int?>("P029", null);

			// P028 takes precedence whenever it has any value, including 0. For example, P028 = 0
			// and P029 = 4 give Item = 0 tagged P_28, and P029 is ignored. This differs from the
			// later amount pairs, where zero is treated like absent.
			if(p028.HasValue)
			{
				result.Item = Convert.ToSByte(p028.Value);
				result.ItemElementName = ItemChoiceType.P_28;
				// ItemSpecified is only ever set to true in this method. If neither input has a
				// value, Item, ItemElementName and ItemSpecified all keep their constructed
				// values.
				result.ItemSpecified = true;
			}
			else if(p029.HasValue)
			{
				// The fallback branch runs only when P028 is null. For example, P028 absent and
				// P029 = 2 give Item = 2 with ItemElementName = P_29.
				result.Item = Convert.ToSByte(p029.Value);
				result.ItemElementName = ItemChoiceType.P_29;
				result.ItemSpecified = true;
			}

			// P_30 ... P_31
			var p030 = GetValue<int?>("P030", null);
			// The second pair follows the same rule as P_28/P_29, writing into Item1 and
			// Item1ElementName.
			var p031 = GetValue<int?>("P031", null);

			// P030 wins over P031 whenever it is non-null, even when it is 0. The tag records
			// which position the shared Item1 value belongs to.
			if (p030.HasValue)
			{
				result.Item1 = Convert.ToSByte(p030.Value);
				result.Item1ElementName = Item1ChoiceType.P_30;
				result.Item1Specified = true;
			}
			else if (p031.HasValue)
			{
				// Reached only when P030 is null. If P031 is null as well, neither branch runs and
				// Item1Specified is left unset by this method.
				result.Item1 = Convert.ToSByte(p031.Value);
				result.Item1ElementName = Item1ChoiceType.P_31;
				result.Item1Specified = true;
			}

			// P_32
			var p032 = GetValue<int?>("P032", null);
			// P_32 and P_33 are sbyte positions with no flag.
			if (p032.HasValue)
			{
				result.P_32 = Convert.ToSByte(p032.Value);
			}

			// P_33
			var p033 = GetValue<int?>("P033", null);
			if (p033.HasValue)
			{
				result.P_33 = Convert.ToSByte(p033.Value);
			}

			// P_34
			var p034 = GetValue<decimal?>("P034", null);
			// Decimal with flag, identical in shape to P_21.
			if (p034.HasValue)
			{
				result.P_34 = p034.Value;
			}
			result.P_34Specified = p034.HasValue;

			// P_35
			var p035 = GetValue<int?>("P035", null);
			// P_35 has no flag, but P_35A just below does, so the two are handled differently when
			// absent.
			if (p035.HasValue)
			{
				result.P_35 = Convert.ToSByte(p035.Value);
			}

			// P_35A
			var p035A = GetValue<int?>("P035A", null);
			// The key contains a letter suffix, P035A, and maps to P_35A. Like the numeric keys,
			// it must match the input name exactly.
			if (p035A.HasValue)
			{
				result.P_35A = Convert.ToSByte(p035A.Value);
			}
			// The flag mirrors whether P035A was found; a present 0 still marks it as specified.
			result.P_35ASpecified = p035A.HasValue;

			// P_36
			var p036 = GetValue<int?>("P036", null);
			// From here through P_38, small integers are narrowed to sbyte and each also records
			// presence in its own Specified flag.
			if (p036.HasValue)
			{
				result.P_36 = Convert.ToSByte(p036.Value);
			}
			result.P_36Specified = p036.HasValue;

			// P_37
			var p037 = GetValue<int?>("P037", null);
			if (p037.HasValue)
			{
				result.P_37 = Convert.ToSByte(p037.Value);
			}
			result.P_37Specified = p037.HasValue;

			// P_38
			var p038 = GetValue<int?>("P038", null);
			if (p038.HasValue)
			{
				result.P_38 = Convert.ToSByte(p038.Value);
			}
			result.P_38Specified = p038.HasValue;

			// P_39
			var p039 = GetValue<int?>("P039", null);
			if (p039.HasValue)
			{
				// P_39 is a string property, so the integer is turned into text with
				// Convert.ToString; for example, 7 becomes "7". No flag exists, and an absent
				// value leaves the string as constructed.
				result.P_39 = Convert.ToString(p039.Value);
			}

			// P_40
			var p040 = GetValue<int?>("P040", null);
			if (p040.HasValue)
			{
				// Sbyte with a presence flag, the same as P_36..P_38.
				result.P_40 = Convert.ToSByte(p040.Value);
			}
			result.P_40Specified = p040.HasValue;

			// P_41
			var p041 = GetValue<int?>("P041", null);
			if (p041.HasValue)
			{
				// Like P_39, this integer is stored as text. Convert.ToString(int) and
				// int.ToString() give the same digits, so the two spellings used in this method
				// are interchangeable.
				result.P_41 = Convert.ToString(p041.Value);
			}

            // P_42
            var p042 = GetValue<int?>("P042", null);
            if (p042.HasValue)
            {
                // P_42 through P_44 are sbyte values with flags. An input of 128 or more throws
                // before the flag line is reached.
                result.P_42 = Convert.ToSByte(p042.Value);
            }
            result.P_42Specified = p042.HasValue;

			// P_43
            var p043 = GetValue<int?>("P043", null);
            if (p043.HasValue)
            {
                result.P_43 = Convert.ToSByte(p043.Value);
            }
			result.P_43Specified = p043.HasValue;

			// P_44
            var p044 = GetValue<int?>("P044", null);
            if (p044.HasValue)
            {
                result.P_44 = Convert.ToSByte(p044.Value);
            }
			result.P_44Specified = p044.HasValue;

			// P_45
            var p045 = GetValue<int?>("P045", null);
            if (p045.HasValue)
            {
                // Another integer stored as text, with no flag.
                result.P_45 = Convert.ToString(p045.Value);
            }

			// P_46
            var p046 = GetValue<int?>("P046", null);
            if (p046.HasValue)
            {
                // P_46 and P_47 are sbyte values with flags.
                result.P_46 = Convert.ToSByte(p046.Value);
            }
			result.P_46Specified = p046.HasValue;

			// P_47
            var p047 = GetValue<int?>("P047", null);
            if (p047.HasValue)
            {
                result.P_47 = Convert.ToSByte(p047.Value);
            }
			result.P_47Specified = p047.HasValue;

			// P_48
            var p048 = GetValue<decimal?>("P048", null);
            // A long run of decimal amounts with flags starts here (P_48..P_55). Each flag is
            // assigned on both paths.
            if (p048.HasValue)
            {
                result.P_48 = p048.Value;
            }
			result.P_48Specified = p048.HasValue;

			// P_49
            var p049 = GetValue<decimal?>("P049", null);
            if (p049.HasValue)
            {
                result.P_49 = p049.Value;
            }
			result.P_49Specified = p049.HasValue;

			// P_50
            var p050 = GetValue<decimal?>("P050", null);
            // Same decimal-with-flag handling; the value and the flag always agree once the block
            // finishes.
            if (p050.HasValue)
            {
                result.P_50 = p050.Value;
            }
			result.P_50Specified = p050.HasValue;

			// P_51
            var p051 = GetValue<decimal?>("P051", null);
            if (p051.HasValue)
            {
                result.P_51 = p051.Value;
            }
			result.P_51Specified = p051.HasValue;

			// P_52
            var p052 = GetValue<decimal?>("P052", null);
            if (p052.HasValue)
            {
                result.P_52 = p052.Value;
            }
			result.P_52Specified = p052.HasValue;

			// P_53
            var p053 = GetValue<decimal?>("P053", null);
            // Same pattern as the amounts above; an explicit 0m is kept and flagged as present.
            if (p053.HasValue)
            {
                result.P_53 = p053.Value;
            }
			result.P_53Specified = p053.HasValue;

			// P_54
            var p054 = GetValue<decimal?>("P054", null);
            if (p054.HasValue)
            {
                result.P_54 = p054.Value;
            }
			result.P_54Specified = p054.HasValue;

			// P_55
            var p055 = GetValue<decimal?>("P055", null);
            if (p055.HasValue)
            {
                result.P_55 = p055.Value;
            }
			result.P_55Specified = p055.HasValue;

            // P_56
            var p056 = GetValue<decimal?>("P056", null);
            // P_56 and P_57 have no Specified flag here. When the input is missing, the property
            // simply keeps its constructed value.
            if (p056.HasValue)
            {
                result.P_56 = p056.Value;
            }

			// P_57
			var p057 = GetValue<decimal?>("P057", null);
			if (p057.HasValue)
			{
				result.P_57 = p057.Value;
			}

			// P_58
			var p058 = GetValue<decimal?>("P058", null);
			// Decimal amounts with flags resume here and continue through P_73.
			if (p058.HasValue)
			{
				result.P_58 = p058.Value;
			}
			result.P_58Specified = p058.HasValue;

			// P_59
			var p059 = GetValue<decimal?>("P059", null);
			if (p059.HasValue)
			{
				result.P_59 = p059.Value;
			}
			result.P_59Specified = p059.HasValue;

			// P_60
			var p060 = GetValue<decimal?>("P060", null);
			if (p060.HasValue)
			{
				result.P_60 = p060.Value;
			}
			result.P_60Specified = p060.HasValue;

			// P_61
			var p061 = GetValue<decimal?>("P061", null);
			if (p061.HasValue)
			{
				result.P_61 = p061.Value;
			}
			result.P_61Specified = p061.HasValue;
			
			// P_62
			var p062 = GetValue<decimal?>("P062", null);
			// Same pattern; nothing in these blocks checks sign or range, so negative amounts pass
			// through unchanged.
			if (p062.HasValue)
			{
				result.P_62 = p062.Value;
			}
			result.P_62Specified = p062.HasValue;

			// P_63
			var p063 = GetValue<decimal?>("P063", null);
			if (p063.HasValue)
			{
				result.P_63 = p063.Value;
			}
			result.P_63Specified = p063.HasValue;

			// P_64
			var p064 = GetValue<decimal?>("P064", null);
			if (p064.HasValue)
			{
				result.P_64 = p064.Value;
			}
			result.P_64Specified = p064.HasValue;

			// P_65
			var p065 = GetValue<decimal?>("P065", null);
			if (p065.HasValue)
			{
				result.P_65 = p065.Value;
			}
			result.P_65Specified = p065.HasValue;

			// P_66
			var p066 = GetValue<decimal?>("P066", null);
			// Each block reads its own key only, so reordering these single-field blocks does not
			// change the result.
			if (p066.HasValue)
			{
				result.P_66 = p066.Value;
			}
			result.P_66Specified = p066.HasValue;

			// P_67
			var p067 = GetValue<decimal?>("P067", null);
			if (p067.HasValue)
			{
				result.P_67 = p067.Value;
			}
			result.P_67Specified = p067.HasValue;

			// P_68
			var p068 = GetValue<decimal?>("P068", null);
			if (p068.HasValue)
			{
				result.P_68 = p068.Value;
			}
			result.P_68Specified = p068.HasValue;

			// P_69
			var p069 = GetValue<decimal?>("P069", null);
			if (p069.HasValue)
			{
				result.P_69 = p069.Value;
			}
			result.P_69Specified = p069.HasValue;

			// P_70
			var p070 = GetValue<decimal?>("P070", null);
			// Same decimal-with-flag handling as the blocks above.
			if (p070.HasValue)
			{
				result.P_70 = p070.Value;
			}
			result.P_70Specified = p070.HasValue;

			// P_71
			var p071 = GetValue<decimal?>("P071", null);
			if (p071.HasValue)
			{
				result.P_71 = p071.Value;
			}
			result.P_71Specified = p071.HasValue;

			// P_72
			var p072 = GetValue<decimal?>("P072", null);
			if (p072.HasValue)
			{
				result.P_72 = p072.Value;
			}
			result.P_72Specified = p072.HasValue;

			// P_73
			var p073 = GetValue<decimal?>("P073", null);
			// Last single amount before the first amount pair; same handling.
			if (p073.HasValue)
			{
				result.P_73 = p073.Value;
			}
			result.P_73Specified = p073.HasValue;

			// P_74 ... P_77
			var p074 = GetValue<decimal?>("P074", null);
			// All four inputs are read before deciding. P_74 is paired with P_76 in Item2, and
			// P_75 is paired with P_77 in Item3.
			var p075 = GetValue<decimal?>("P075", null);
			var p076 = GetValue<decimal?>("P076", null);
			var p077 = GetValue<decimal?>("P077", null);

			// Unlike the P_28/P_29 pair, zero counts as absent here. P_74 is chosen only when it
			// is present and non-zero. For example, P074 = 0 and P076 = 15 give Item2 = 15 tagged
			// P_76.
			if(p074.HasValue && p074.Value != decimal.Zero)
			{
				result.Item2 = p074.Value;
				result.Item2ElementName = Item2ChoiceType.P_74;
			}
			else
			{
				// This branch always sets Item2, so the P_74/P_76 choice is always filled. If both
				// inputs are absent, Item2 = 0 tagged P_76, because GetValueOrDefault supplies
				// decimal.Zero.
				result.Item2 = p076.GetValueOrDefault(decimal.Zero);
				result.Item2ElementName = Item2ChoiceType.P_76;
			}

			// Same rule for the second pair: P075 wins only when present and non-zero; otherwise
			// P077 is used.
			if (p075.HasValue && p075.Value != decimal.Zero)
			{
				result.Item3 = p075.Value;
				result.Item3ElementName = Item3ChoiceType.P_75;
			}
			else
			{
				// With P075 = 0 and P077 missing, this yields Item3 = 0 tagged P_77, so Item3 is
				// never left without a tag.
				result.Item3 = p077.GetValueOrDefault(decimal.Zero);
				result.Item3ElementName = Item3ChoiceType.P_77;
			}

			// P_78
			var p078 = GetValue<decimal?>("P078", null);
			// Decimal amounts with flags resume here for P_78 and P_79.
			if (p078.HasValue)
			{
				result.P_78 = p078.Value;
			}
			result.P_78Specified = p078.HasValue;

			// P_79
			var p079 = GetValue<decimal?>("P079", null);
			if (p079.HasValue)
			{
				result.P_79 = p079.Value;
			}
			result.P_79Specified = p079.HasValue;

			// P_80
			var p080 = GetValue<decimal?>("P080", null);
			// P_80 through P_83 have no flags. An absent input leaves each property at its
			// constructed value.
			if (p080.HasValue)
			{
				result.P_80 = p080.Value;
			}

			// P_81
			var p081 = GetValue<decimal?>("P081", null);
			if (p081.HasValue)
			{
				result.P_81 = p081.Value;
			}

			// P_82
			var p082 = GetValue<decimal?>("P082", null);
			if (p082.HasValue)
			{
				result.P_82 = p082.Value;
			}

			// P_83
			var p083 = GetValue<decimal?>("P083", null);
			if (p083.HasValue)
			{
				result.P_83 = p083.Value;
			}

			// P_84
			var p084 = GetValue<decimal?>("P084", null);
			// P_84 and P_85 are decimal amounts with flags.
			if (p084.HasValue)
			{
				result.P_84 = p084.Value;
			}
			result.P_84Specified = p084.HasValue;

			// P_85
			var p085 = GetValue<decimal?>("P085", null);
			if (p085.HasValue)
			{
				result.P_85 = p085.Value;
			}
			result.P_85Specified = p085.HasValue;

			// P_86 ... P_89
			var p086 = GetValue<decimal?>("P086", null);
			// Second set of amount pairs: P_86/P_88 go into Item4 and P_87/P_89 go into Item5. All
			// four are read before either choice.
			var p087 = GetValue<decimal?>("P087", null);
			var p088 = GetValue<decimal?>("P088", null);
			var p089 = GetValue<decimal?>("P089", null);

			// P086 is used only when it is present and non-zero. For example, P086 = 120.50 gives
			// Item4 = 120.50 tagged P_86, whatever P088 holds.
			if(p086.HasValue && p086.Value != decimal.Zero)
			{
				result.Item4 = p086.Value;
				result.Item4ElementName = Item4ChoiceType.P_86;
			}
			else
			{
				// The fallback runs both when P086 is missing and when it equals 0. A missing P088
				// then becomes 0, so Item4 always ends with a value and a tag.
				result.Item4 = p088.GetValueOrDefault(decimal.Zero);
				result.Item4ElementName = Item4ChoiceType.P_88;
			}

			// Same zero-means-absent rule for Item5, choosing between P087 and P089.
			if(p087.HasValue && p087.Value != decimal.Zero)
			{
				result.Item5 = p087.Value;
				result.Item5ElementName = Item5ChoiceType.P_87;
			}
			else
			{
				// For example, P087 = 0 and P089 = 30 give Item5 = 30 tagged P_89. If both are
				// absent, the result is Item5 = 0 tagged P_89.
				result.Item5 = p089.GetValueOrDefault(decimal.Zero);
				result.Item5ElementName = Item5ChoiceType.P_89;
			}

			// P_90
			var p090 = GetValue<decimal?>("P090", null);
			// Decimal amounts with flags continue from P_90 to P_107.
			if (p090.HasValue)
			{
				result.P_90 = p090.Value;
			}
			result.P_90Specified = p090.HasValue;

			// P_91
			var p091 = GetValue<decimal?>("P091", null);
			if (p091.HasValue)
			{
				result.P_91 = p091.Value;
			}
			result.P_91Specified = p091.HasValue;

			// P_92
			var p092 = GetValue<decimal?>("P092", null);
			if (p092.HasValue)
			{
				result.P_92 = p092.Value;
			}
			result.P_92Specified = p092.HasValue;

			// P_93
			var p093 = GetValue<decimal?>("P093", null);
			if (p093.HasValue)
			{
				result.P_93 = p093.Value;
			}
			result.P_93Specified = p093.HasValue;

			// P_94
			var p094 = GetValue<decimal?>("P094", null);
			// Same pattern; the flag is reset to false on absence, not just left alone.
			if (p094.HasValue)
			{
				result.P_94 = p094.Value;
			}
			result.P_94Specified = p094.HasValue;

			// P_95
			var p095 = GetValue<decimal?>("P095", null);
			if (p095.HasValue)
			{
				result.P_95 = p095.Value;
			}
			result.P_95Specified = p095.HasValue;

			// P_96
			var p096 = GetValue<decimal?>("P096", null);
			if (p096.HasValue)
			{
				result.P_96 = p096.Value;
			}
			result.P_96Specified = p096.HasValue;

			// P_97
			var p097 = GetValue<decimal?>("P097", null);
			if (p097.HasValue)
			{
				result.P_97 = p097.Value;
			}
			result.P_97Specified = p097.HasValue;

			// P_98
			var p098 = GetValue<decimal?>("P098", null);
			if (p098.HasValue)
			{
				result.P_98 = p098.Value;
			}
			result.P_98Specified = p098.HasValue;

			// P_99
			var p099 = GetValue<decimal?>("P099", null);
			if (p099.HasValue)
			{
				result.P_99 = p099.Value;
			}
			result.P_99Specified = p099.HasValue;

			// P_100
			var p100 = GetValue<decimal?>("P100", null);
			// Same decimal-with-flag handling.
			if (p100.HasValue)
			{
				result.P_100 = p100.Value;
			}
			result.P_100Specified = p100.HasValue;

			// P_101
			var p101 = GetValue<decimal?>("P101", null);
			if (p101.HasValue)
			{
				result.P_101 = p101.Value;
			}
			result.P_101Specified = p101.HasValue;

			// P_102
			var p102 = GetValue<decimal?>("P102", null);
			if (p102.HasValue)
			{
				result.P_102 = p102.Value;
			}
			result.P_102Specified = p102.HasValue;

			// P_103
			var p103 = GetValue<decimal?>("P103", null);
			if (p103.HasValue)
			{
				result.P_103 = p103.Value;
			}
			result.P_103Specified = p103.HasValue;

			// P_104
			var p104 = GetValue<decimal?>("P104", null);
			// Same decimal-with-flag handling through P_107.
			if (p104.HasValue)
			{
				result.P_104 = p104.Value;
			}
			result.P_104Specified = p104.HasValue;

			// P_105
			var p105 = GetValue<decimal?>("P105", null);
			if (p105.HasValue)
			{
				result.P_105 = p105.Value;
			}
			result.P_105Specified = p105.HasValue;

			// P_106
			var p106 = GetValue<decimal?>("P106", null);
			if (p106.HasValue)
			{
				result.P_106 = p106.Value;
			}
			result.P_106Specified = p106.HasValue;

			// P_107
			var p107 = GetValue<decimal?>("P107", null);
			if (p107.HasValue)
			{
				result.P_107 = p107.Value;
			}
			result.P_107Specified = p107.HasValue;

			// P_108
			var p108 = GetValue<decimal?>("P108", null);
			// P_108 has no flag, so an absent P108 leaves the property at its constructed value.
			if (p108.HasValue)
			{
				result.P_108 = p108.Value;
			}

			// P_109
			var p109 = GetValue<decimal?>("P109", null);
			// P_109 to P_112 are decimal amounts with flags.
			if (p109.HasValue)
			{
				result.P_109 = p109.Value;
			}
			result.P_109Specified = p109.HasValue;

			// P_110
			var p110 = GetValue<decimal?>("P110", null);
			if (p110.HasValue)
			{
				result.P_110 = p110.Value;
			}
			result.P_110Specified = p110.HasValue;

			// P_111
			var p111 = GetValue<decimal?>("P111", null);
			if (p111.HasValue)
			{
				result.P_111 = p111.Value;
			}
			result.P_111Specified = p111.HasValue;

			// P_112
			var p112 = GetValue<decimal?>("P112", null);
			if (p112.HasValue)
			{
				result.P_112 = p112.Value;
			}
			result.P_112Specified = p112.HasValue;

			// P_113
			var p113 = GetValue<decimal?>("P113", null);
			// P_113 has no flag, the same as P_108.
			if (p113.HasValue)
			{
				result.P_113 = p113.Value;
			}

			// P_114
			var p114 = GetValue<decimal?>("P114", null);
			// Decimal amounts with flags continue through P_125.
			if (p114.HasValue)
			{
				result.P_114 = p114.Value;
			}
			result.P_114Specified = p114.HasValue;

			// P_115
			var p115 = GetValue<decimal?>("P115", null);
			if (p115.HasValue)
			{
				result.P_115 = p115.Value;
			}
			result.P_115Specified = p115.HasValue;

			// P_116
			var p116 = GetValue<decimal?>("P116", null);
			if (p116.HasValue)
			{
				result.P_116 = p116.Value;
			}
			result.P_116Specified = p116.HasValue;

			// P_117
			var p117 = GetValue<decimal?>("P117", null);
			if (p117.HasValue)
			{
				result.P_117 = p117.Value;
			}
			result.P_117Specified = p117.HasValue;

			// P_118
			var p118 = GetValue<decimal?>("P118", null);
			if (p118.HasValue)
			{
				result.P_118 = p118.Value;
			}
			result.P_118Specified = p118.HasValue;

			// P_119
			var p119 = GetValue<decimal?>("P119", null);
			if (p119.HasValue)
			{
				result.P_119 = p119.Value;
			}
			result.P_119Specified = p119.HasValue;

			// P_120
			var p120 = GetValue<decimal?>("P120", null);
			// Same pattern; no rounding or scaling is applied to amounts anywhere in this method.
			if (p120.HasValue)
			{
				result.P_120 = p120.Value;
			}
			result.P_120Specified = p120.HasValue;

			// P_121
			var p121 = GetValue<decimal?>("P121", null);
			if (p121.HasValue)
			{
				result.P_121 = p121.Value;
			}
			result.P_121Specified = p121.HasValue;

			// P_122
			var p122 = GetValue<decimal?>("P122", null);
			if (p122.HasValue)
			{
				result.P_122 = p122.Value;
			}
			result.P_122Specified = p122.HasValue;

			// P_123
			var p123 = GetValue<decimal?>("P123", null);
			if (p123.HasValue)
			{
				result.P_123 = p123.Value;
			}
			result.P_123Specified = p123.HasValue;

			// P_124
			var p124 = GetValue<decimal?>("P124", null);
			// Same decimal-with-flag handling.
			if (p124.HasValue)
			{
				result.P_124 = p124.Value;
			}
			result.P_124Specified = p124.HasValue;

			// P_125
			var p125 = GetValue<decimal?>("P125", null);
			if (p125.HasValue)
			{
				result.P_125 = p125.Value;
			}
			result.P_125Specified = p125.HasValue;

			// P_126
            result.P_126 = GetValue<string>("P126", null);

			// P_127
			var p127 = GetValue<decimal?>("P127", null);
			// After the plain string P_126, which is copied as GetValue returns it, decimal
			// amounts with flags continue through P_130.
			if (p127.HasValue)
			{
				result.P_127 = p127.Value;
			}
			result.P_127Specified = p127.HasValue;

			// P_128
			var p128 = GetValue<decimal?>("P128", null);
			if (p128.HasValue)
			{
				result.P_128 = p128.Value;
			}
			result.P_128Specified = p128.HasValue;

			// P_129
			var p129 = GetValue<decimal?>("P129", null);
			if (p129.HasValue)
			{
				result.P_129 = p129.Value;
			}
			result.P_129Specified = p129.HasValue;

			// P_130
			var p130 = GetValue<decimal?>("P130", null);
			if (p130.HasValue)
			{
				result.P_130 = p130.Value;
			}
			result.P_130Specified = p130.HasValue;

			// P_131
			var p131 = GetValue<int?>("P131", null);
			if (p131.HasValue)
			{
                // From here many integer inputs are stored as text via int.ToString(), for example
                // 12 becomes "12". None of them has a flag, and an absent input leaves the string
                // as constructed.
                result.P_131 = p131.Value.ToString();
			}

			// P_132
			var p132 = GetValue<int?>("P132", null);
			if (p132.HasValue)
			{
                result.P_132 = p132.Value.ToString();
			}

			// P_133
			var p133 = GetValue<int?>("P133", null);
			if (p133.HasValue)
			{
                result.P_133 = p133.Value.ToString();
			}

			// P_134
			var p134 = GetValue<int?>("P134", null);
			if (p134.HasValue)
			{
				// P_134 is copied as an int with no narrowing or text conversion, and it has a
				// presence flag.
				result.P_134 = p134.Value;
			}
			result.P_134Specified = p134.HasValue;

			// P_135_1
			var p1231 = GetValue<int?>("P123_1", null);
			// The input key here is P123_1 while the target property is P_135_1. Renaming either
			// side alone breaks this mapping, and the key differs from the P123 read earlier.
			if (p1231.HasValue)
			{
				// Narrowed to sbyte, so values outside -128..127 throw. The flag below records
				// presence.
				result.P_135_1 = Convert.ToSByte(p1231.Value);
			}
			result.P_135_1Specified = p1231.HasValue;

			// P_135_2
			var p1232 = GetValue<int?>("P123_2", null);
			// Same as the block above, reading key P123_2 into P_135_2.
			if (p1232.HasValue)
			{
				result.P_135_2 = Convert.ToSByte(p1232.Value);
			}
			result.P_135_2Specified = p1232.HasValue;

			// P_136
			var p136 = GetValue<decimal?>("P136", null);
			// P_136 and P_137 are decimal amounts with flags.
			if (p136.HasValue)
			{
				result.P_136 = p136.Value;
			}
			result.P_136Specified = p136.HasValue;

			// P_137
			var p137 = GetValue<decimal?>("P137", null);
			if (p137.HasValue)
			{
				result.P_137 = p137.Value;
			}
			result.P_137Specified = p137.HasValue;

			// P_138
			var p138 = GetValue<decimal?>("P138", null);
			// P_138 has no flag, unlike the amounts around it.
			if (p138.HasValue)
			{
				result.P_138 = p138.Value;
			}

			// P_139
			var p139 = GetValue<decimal?>("P139", null);
			// Decimal amount with a flag.
			if (p139.HasValue)
			{
				result.P_139 = p139.Value;
			}
			result.P_139Specified = p139.HasValue;

			// P_140
			var p140 = GetValue<int?>("P140", null);
			if (p140.HasValue)
			{
				// Integer stored as text through Convert.ToString; same output as the
				// int.ToString() calls that follow.
				result.P_140 = Convert.ToString(p140.Value);
			}

			// P_141
			var p141 = GetValue<int?>("P141", null);
			if (p141.HasValue)
			{
                // A long run of integer-to-text positions starts here. Each block reads only its
                // own key, so blocks can be reordered or removed one at a time.
                result.P_141 = p141.Value.ToString();
			}

			// P_142
			var p142 = GetValue<int?>("P142", null);
			if (p142.HasValue)
			{
                result.P_142 = p142.Value.ToString();
			}

			// P_143
			var p143 = GetValue<int?>("P143", null);
			if (p143.HasValue)
			{
                result.P_143 = p143.Value.ToString();
			}

			// P_144
			var p144 = GetValue<int?>("P144", null);
			if (p144.HasValue)
			{
                result.P_144 = p144.Value.ToString();
			}

			// P_145
			var p145 = GetValue<int?>("P145", null);
			if (p145.HasValue)
			{
                result.P_145 = p145.Value.ToString();
			}

			// P_146
			var p146 = GetValue<int?>("P146", null);
			if (p146.HasValue)
			{
                result.P_146 = p146.Value.ToString();
			}

			// P_147
			var p147 = GetValue<int?>("P147", null);
			if (p147.HasValue)
			{
                result.P_147 = p147.Value.ToString();
			}

			// P_148
			var p148 = GetValue<int?>("P148", null);
			if (p148.HasValue)
			{
                result.P_148 = p148.Value.ToString();
			}

			// P_149
			var p149 = GetValue<int?>("P149", null);
			if (p149.HasValue)
			{
                result.P_149 = p149.Value.ToString();
			}

			// P_150
			var p150 = GetValue<int?>("P150", null);
			if (p150.HasValue)
			{
                result.P_150 = p150.Value.ToString();
			}

			// P_151
			var p151 = GetValue<int?>("P151", null);
			if (p151.HasValue)
			{
                result.P_151 = p151.Value.ToString();
			}

			// P_152
			var p152 = GetValue<int?>("P152", null);
			if (p152.HasValue)
			{
                result.P_152 = p152.Value.ToString();
			}

			// P_153
			var p153 = GetValue<int?>("P153", null);
			if (p153.HasValue)
			{
                result.P_153 = p153.Value.ToString();
			}

			// P_154
			var p154 = GetValue<int?>("P154", null);
			if (p154.HasValue)
			{
                result.P_154 = p154.Value.ToString();
			}

			// P_155
			var p155 = GetValue<int?>("P155", null);
			if (p155.HasValue)
			{
                result.P_155 = p155.Value.ToString();
			}

			// P_156
			var p156 = GetValue<int?>("P156", null);
			if (p156.HasValue)
			{
                result.P_156 = p156.Value.ToString();
			}

			// P_157
			var p157 = GetValue<int?>("P157", null);
			if (p157.HasValue)
			{
                result.P_157 = p157.Value.ToString();
			}

			// P_158
			var p158 = GetValue<int?>("P158", null);
			if (p158.HasValue)
			{
                result.P_158 = p158.Value.ToString();
			}

			// P_159
			var p159 = GetValue<int?>("P159", null);
			if (p159.HasValue)
			{
                // Same integer-to-text handling; a present 0 gives "0", not an empty string.
                result.P_159 = p159.Value.ToString();
			}

			// P_160
			var p160 = GetValue<int?>("P160", null);
			if (p160.HasValue)
			{
                result.P_160 = p160.Value.ToString();
			}

			// P_161
			var p161 = GetValue<int?>("P161", null);
			if (p161.HasValue)
			{
                result.P_161 = p161.Value.ToString();
			}

			// P_162
			var p162 = GetValue<int?>("P162", null);
			if (p162.HasValue)
			{
                result.P_162 = p162.Value.ToString();
			}

			// P_163
			var p163 = GetValue<int?>("P163", null);
			if (p163.HasValue)
			{
                result.P_163 = p163.Value.ToString();
			}

			// P_164
			var p164 = GetValue<int?>("P164", null);
			if (p164.HasValue)
			{
                result.P_164 = p164.Value.ToString();
			}

			// P_165
			var p165 = GetValue<int?>("P165", null);
			if (p165.HasValue)
			{
                result.P_165 = p165.Value.ToString();
			}

			// P_166
			var p166 = GetValue<int?>("P166", null);
			if (p166.HasValue)
			{
                result.P_166 = p166.Value.ToString();
			}

			// P_167
			var p167 = GetValue<int?>("P167", null);
			if (p167.HasValue)
			{
                result.P_167 = p167.Value.ToString();
			}

			// P_168
			var p168 = GetValue<int?>("P168", null);
			if (p168.HasValue)
			{
                result.P_168 = p168.Value.ToString();
			}

			// P_169
			var p169 = GetValue<int?>("P169", null);
			if (p169.HasValue)
			{
                result.P_169 = p169.Value.ToString();
			}

			// P_170
			var p170 = GetValue<int?>("P170", null);
			if (p170.HasValue)
			{
                result.P_170 = p170.Value.ToString();
			}

			// P_171
			var p171 = GetValue<int?>("P171", null);
			if (p171.HasValue)
			{
                result.P_171 = p171.Value.ToString();
			}

			// P_172
			var p172 = GetValue<int?>("P172", null);
			if (p172.HasValue)
			{
                result.P_172 = p172.Value.ToString();
			}

			// P_173
			var p173 = GetValue<int?>("P173", null);
			if (p173.HasValue)
			{
                result.P_173 = p173.Value.ToString();
			}

			// P_174
			var p174 = GetValue<int?>("P174", null);
			if (p174.HasValue)
			{
                result.P_174 = p174.Value.ToString();
			}

			// P_175
			var p175 = GetValue<int?>("P175", null);
			if (p175.HasValue)
			{
                result.P_175 = p175.Value.ToString();
			}

			// P_176
			var p176 = GetValue<int?>("P176", null);
			if (p176.HasValue)
			{
                result.P_176 = p176.Value.ToString();
			}

			// P_177
			var p177 = GetValue<int?>("P177", null);
			if (p177.HasValue)
			{
                result.P_177 = p177.Value.ToString();
			}

			// P_178
			var p178 = GetValue<int?>("P178", null);
			if (p178.HasValue)
			{
                result.P_178 = p178.Value.ToString();
			}

			// P_179
			var p179 = GetValue<int?>("P179", null);
			if (p179.HasValue)
			{
                result.P_179 = p179.Value.ToString();
			}

			// P_180
			var p180 = GetValue<int?>("P180", null);
			if (p180.HasValue)
			{
                // Same integer-to-text handling; negative inputs keep their minus sign in the
                // text.
                result.P_180 = p180.Value.ToString();
			}

			// P_181
			var p181 = GetValue<int?>("P181", null);
			if (p181.HasValue)
			{
                result.P_181 = p181.Value.ToString();
			}

			// P_182
			var p182 = GetValue<int?>("P182", null);
			if (p182.HasValue)
			{
                result.P_182 = p182.Value.ToString();
			}

			// P_183
			var p183 = GetValue<int?>("P183", null);
			if (p183.HasValue)
			{
                result.P_183 = p183.Value.ToString();
			}

			// P_184
			var p184 = GetValue<int?>("P184", null);
			if (p184.HasValue)
			{
                result.P_184 = p184.Value.ToString();
			}

			// P_185
			var p185 = GetValue<int?>("P185", null);
			if (p185.HasValue)
			{
                result.P_185 = p185.Value.ToString();
			}

			// P_186
			var p186 = GetValue<int?>("P186", null);
			if (p186.HasValue)
			{
                result.P_186 = p186.Value.ToString();
			}

			// P_187
			var p187 = GetValue<int?>("P187", null);
			if (p187.HasValue)
			{
                result.P_187 = p187.Value.ToString();
			}

			// P_188
			var p188 = GetValue<int?>("P188", null);
			if (p188.HasValue)
			{
                result.P_188 = p188.Value.ToString();
			}

			// P_189
			var p189 = GetValue<int?>("P189", null);
			if (p189.HasValue)
			{
                result.P_189 = p189.Value.ToString();
			}

			// P_190
			var p190 = GetValue<int?>("P190", null);
			if (p190.HasValue)
			{
                result.P_190 = p190.Value.ToString();
			}

			// P_191
			var p191 = GetValue<int?>("P191", null);
			if (p191.HasValue)
			{
                result.P_191 = p191.Value.ToString();
			}

			// P_192
			var p192 = GetValue<int?>("P192", null);
			if (p192.HasValue)
			{
                result.P_192 = p192.Value.ToString();
			}

			// P_193
			var p193 = GetValue<int?>("P193", null);
			if (p193.HasValue)
			{
                result.P_193 = p193.Value.ToString();
			}

			// P_194
			var p194 = GetValue<int?>("P194", null);
			if (p194.HasValue)
			{
                result.P_194 = p194.Value.ToString();
			}

			// P_195
			var p195 = GetValue<int?>("P195", null);
			if (p195.HasValue)
			{
                result.P_195 = p195.Value.ToString();
			}

			// P_196
			var p196 = GetValue<int?>("P196", null);
			if (p196.HasValue)
			{
                result.P_196 = p196.Value.ToString();
			}

			// P_197
			var p197 = GetValue<int?>("P197", null);
			if (p197.HasValue)
			{
                result.P_197 = p197.Value.ToString();
			}

			// P_198
			var p198 = GetValue<int?>("P198", null);
			if (p198.HasValue)
			{
                result.P_198 = p198.Value.ToString();
			}

			// P_199
			var p199 = GetValue<int?>("P199", null);
			if (p199.HasValue)
			{
                result.P_199 = p199.Value.ToString();
			}

			// P_200
			var p200 = GetValue<int?>("P200", null);
			if (p200.HasValue)
			{
                result.P_200 = p200.Value.ToString();
			}

			// P_201
			var p201 = GetValue<int?>("P201", null);
			if (p201.HasValue)
			{
                result.P_201 = p201.Value.ToString();
			}

			// P_202
			var p202 = GetValue<int?>("P202", null);
			if (p202.HasValue)
			{
                // Same integer-to-text handling.
                result.P_202 = p202.Value.ToString();
			}

			// P_203
			var p203 = GetValue<int?>("P203", null);
			if (p203.HasValue)
			{
                result.P_203 = p203.Value.ToString();
			}

			// P_204
			var p204 = GetValue<int?>("P204", null);
			if (p204.HasValue)
			{
                result.P_204 = p204.Value.ToString();
			}

			// P_205
			var p205 = GetValue<int?>("P205", null);
			if (p205.HasValue)
			{
                result.P_205 = p205.Value.ToString();
			}

			// P_206
			var p206 = GetValue<int?>("P206", null);
			if (p206.HasValue)
			{
                result.P_206 = p206.Value.ToString();
			}

			// P_207
			var p207 = GetValue<int?>("P207", null);
			if (p207.HasValue)
			{
                result.P_207 = p207.Value.ToString();
			}

			// P_208
			var p208 = GetValue<int?>("P208", null);
			if (p208.HasValue)
			{
                result.P_208 = p208.Value.ToString();
			}

			// P_209
			var p209 = GetValue<int?>("P209", null);
			if (p209.HasValue)
			{
                result.P_209 = p209.Value.ToString();
			}

			// P_210
			var p210 = GetValue<int?>("P210", null);
			if (p210.HasValue)
			{
                result.P_210 = p210.Value.ToString();
			}

			// P_211
			var p211 = GetValue<int?>("P211", null);
			if (p211.HasValue)
			{
                result.P_211 = p211.Value.ToString();
			}

			// P_212
			var p212 = GetValue<int?>("P212", null);
			if (p212.HasValue)
			{
                result.P_212 = p212.Value.ToString();
			}

			// P_213
			var p213 = GetValue<int?>("P213", null);
			if (p213.HasValue)
			{
                result.P_213 = p213.Value.ToString();
			}

			// P_214
			var p214 = GetValue<int?>("P214", null);
			if (p214.HasValue)
			{
                result.P_214 = p214.Value.ToString();
			}

			// P_215
			var p215 = GetValue<int?>("P215", null);
			if (p215.HasValue)
			{
                result.P_215 = p215.Value.ToString();
			}

			// P_216
			var p216 = GetValue<int?>("P216", null);
			if (p216.HasValue)
			{
                result.P_216 = p216.Value.ToString();
			}

			// P_217
			var p217 = GetValue<int?>("P217", null);
			if (p217.HasValue)
			{
                result.P_217 = p217.Value.ToString();
			}

			// P_218
			var p218 = GetValue<int?>("P218", null);
			if (p218.HasValue)
			{
                result.P_218 = p218.Value.ToString();
			}

			// P_219
			var p219 = GetValue<int?>("P219", null);
			if (p219.HasValue)
			{
                result.P_219 = p219.Value.ToString();
			}

			// P_220
			var p220 = GetValue<int?>("P220", null);
			if (p220.HasValue)
			{
                result.P_220 = p220.Value.ToString();
			}

			// P_221
			var p221 = GetValue<int?>("P221", null);
			if (p221.HasValue)
			{
                result.P_221 = p221.Value.ToString();
			}

			// P_222
			var p222 = GetValue<int?>("P222", null);
			if (p222.HasValue)
			{
                result.P_222 = p222.Value.ToString();
			}

			// P_223
			var p223 = GetValue<int?>("P223", null);
			if (p223.HasValue)
			{
                // Same integer-to-text handling; these string properties have no Specified flags.
                result.P_223 = p223.Value.ToString();
			}

			// P_224
			var p224 = GetValue<int?>("P224", null);
			if (p224.HasValue)
			{
                result.P_224 = p224.Value.ToString();
			}

			// P_225
			var p225 = GetValue<int?>("P225", null);
			if (p225.HasValue)
			{
                result.P_225 = p225.Value.ToString();
			}

			// P_226
			var p226 = GetValue<int?>("P226", null);
			if (p226.HasValue)
			{
                result.P_226 = p226.Value.ToString();
			}

			// P_227
			var p227 = GetValue<int?>("P227", null);
			if (p227.HasValue)
			{
                result.P_227 = p227.Value.ToString();
			}

			// P_228
			var p228 = GetValue<int?>("P228", null);
			if (p228.HasValue)
			{
                result.P_228 = p228.Value.ToString();
			}

			// P_229
			var p229 = GetValue<int?>("P229", null);
			if (p229.HasValue)
			{
                result.P_229 = p229.Value.ToString();
			}

			// P_230
			var p230 = GetValue<int?>("P230", null);
			if (p230.HasValue)
			{
                result.P_230 = p230.Value.ToString();
			}

			// P_231
			var p231 = GetValue<int?>("P231", null);
			if (p231.HasValue)
			{
                result.P_231 = p231.Value.ToString();
			}

			// P_232
			var p232 = GetValue<int?>("P232", null);
			if (p232.HasValue)
			{
                result.P_232 = p232.Value.ToString();
			}

			// P_233
			var p233 = GetValue<int?>("P233", null);
			if (p233.HasValue)
			{
                result.P_233 = p233.Value.ToString();
			}

			// P_234
			var p234 = GetValue<int?>("P234", null);
			if (p234.HasValue)
			{
                result.P_234 = p234.Value.ToString();
			}

			// P_235
			var p235 = GetValue<int?>("P235", null);
			if (p235.HasValue)
			{
                result.P_235 = p235.Value.ToString();
			}

			// P_236
			var p236 = GetValue<int?>("P236", null);
			if (p236.HasValue)
			{
                result.P_236 = p236.Value.ToString();
			}

			// P_237
			var p237 = GetValue<int?>("P237", null);
			if (p237.HasValue)
			{
                result.P_237 = p237.Value.ToString();
			}

			// P_238
			var p238 = GetValue<int?>("P238", null);
			if (p238.HasValue)
			{
                result.P_238 = p238.Value.ToString();
			}

			// P_239 ... P_240
			var p239 = GetValue<int?>("P239", null);
			// Both members of the last integer pairs are read first. P_239 and P_240 share Item6
			// as text.
			var p240 = GetValue<int?>("P240", null);

			// The zero-means-absent rule applies here too. P239 is used only when present and not
			// 0; for example, P239 = 0 and P240 = 5 give Item6 = "5" tagged P_240.
			if(p239.HasValue && p239.Value != 0)
			{
                result.Item6 = p239.Value.ToString();
				result.Item6ElementName = Item6ChoiceType.P_239;
			}
			else
			{
                // If P240 is missing as well, GetValueOrDefault(0) makes Item6 the text "0" tagged
                // P_240, so Item6 is always filled.
                result.Item6 = p240.GetValueOrDefault(0).ToString();
				result.Item6ElementName = Item6ChoiceType.P_240;
			}

			// P_241
			var p241 = GetValue<int?>("P241", null);
			if (p241.HasValue)
			{
                // Integer-to-text positions continue through P_247.
                result.P_241 = p241.Value.ToString();
			}

			// P_242
			var p242 = GetValue<int?>("P242", null);
			if (p242.HasValue)
			{
                result.P_242 = p242.Value.ToString();
			}

			// P_243
			var p243 = GetValue<int?>("P243", null);
			if (p243.HasValue)
			{
                result.P_243 = p243.Value.ToString();
			}

			// P_244
			var p244 = GetValue<int?>("P244", null);
			if (p244.HasValue)
			{
                result.P_244 = p244.Value.ToString();
			}

			// P_245
			var p245 = GetValue<int?>("P245", null);
			if (p245.HasValue)
			{
                result.P_245 = p245.Value.ToString();
			}

			// P_246
			var p246 = GetValue<int?>("P246", null);
			if (p246.HasValue)
			{
                result.P_246 = p246.Value.ToString();
			}

			// P_247
			var p247 = GetValue<int?>("P247", null);
			if (p247.HasValue)
			{
                result.P_247 = p247.Value.ToString();
			}

			// P_248 .. P_249
			var p248 = GetValue<int?>("P248", null);
			// Same pair handling: P_248 and P_249 share Item7 as text.
			var p249 = GetValue<int?>("P249", null);

			// P248 wins only when it is present and non-zero. For example, P248 = 9 gives Item7 =
			// "9" tagged P_248.
			if(p248.HasValue && p248.Value != 0)
			{
                result.Item7 = p248.Value.ToString();
				result.Item7ElementName = Item7ChoiceType.P_248;
			}
			else
			{
                // Otherwise P249 is used. If it is missing, the result is "0" tagged P_249.
                result.Item7 = p249.GetValueOrDefault(0).ToString();
				result.Item7ElementName = Item7ChoiceType.P_249;
			}

			// P_250
			var p250 = GetValue<int?>("P250", null);
			if (p250.HasValue)
			{
                // Integer-to-text positions continue through P_295.
                result.P_250 = p250.Value.ToString();
			}

			// P_251
			var p251 = GetValue<int?>("P251", null);
			if (p251.HasValue)
			{
                result.P_251 = p251.Value.ToString();
			}

			// P_252
			var p252 = GetValue<int?>("P252", null);
			if (p252.HasValue)
			{
                result.P_252 = p252.Value.ToString();
			}

			// P_253
			var p253 = GetValue<int?>("P253", null);
			if (p253.HasValue)
			{
                result.P_253 = p253.Value.ToString();
			}

			// P_254
			var p254 = GetValue<int?>("P254", null);
			if (p254.HasValue)
			{
                result.P_254 = p254.Value.ToString();
			}

			// P_255
			var p255 = GetValue<int?>("P255", null);
			if (p255.HasValue)
			{
                result.P_255 = p255.Value.ToString();
			}

			// P_256
			var p256 = GetValue<int?>("P256", null);
			if (p256.HasValue)
			{
                result.P_256 = p256.Value.ToString();
			}

			// P_257
			var p257 = GetValue<int?>("P257", null);
			if (p257.HasValue)
			{
                result.P_257 = p257.Value.ToString();
			}

			// P_258
			var p258 = GetValue<int?>("P258", null);
			if (p258.HasValue)
			{
                result.P_258 = p258.Value.ToString();
			}

			// P_259
			var p259 = GetValue<int?>("P259", null);
			if (p259.HasValue)
			{
                result.P_259 = p259.Value.ToString();
			}

			// P_260
			var p260 = GetValue<int?>("P260", null);
			if (p260.HasValue)
			{
                result.P_260 = p260.Value.ToString();
			}

			// P_261
			var p261 = GetValue<int?>("P261", null);
			if (p261.HasValue)
			{
                result.P_261 = p261.Value.ToString();
			}

			// P_262
			var p262 = GetValue<int?>("P262", null);
			if (p262.HasValue)
			{
                result.P_262 = p262.Value.ToString();
			}

			// P_263
			var p263 = GetValue<int?>("P263", null);
			if (p263.HasValue)
			{
                result.P_263 = p263.Value.ToString();
			}

			// P_264
			var p264 = GetValue<int?>("P264", null);
			if (p264.HasValue)
			{
                result.P_264 = p264.Value.ToString();
			}

			// P_265
			var p265 = GetValue<int?>("P265", null);
			if (p265.HasValue)
			{
                result.P_265 = p265.Value.ToString();
			}

			// P_266
			var p266 = GetValue<int?>("P266", null);
			if (p266.HasValue)
			{
                result.P_266 = p266.Value.ToString();
			}

			// P_267
			var p267 = GetValue<int?>("P267", null);
			if (p267.HasValue)
			{
                result.P_267 = p267.Value.ToString();
			}

			// P_268
			var p268 = GetValue<int?>("P268", null);
			if (p268.HasValue)
			{
                result.P_268 = p268.Value.ToString();
			}

			// P_269
			var p269 = GetValue<int?>("P269", null);
			if (p269.HasValue)
			{
                result.P_269 = p269.Value.ToString();
			}

			// P_270
			var p270 = GetValue<int?>("P270", null);
			if (p270.HasValue)
			{
                result.P_270 = p270.Value.ToString();
			}

			// P_271
			var p271 = GetValue<int?>("P271", null);
			if (p271.HasValue)
			{
                result.P_271 = p271.Value.ToString();
			}

			// P_272
			var p272 = GetValue<int?>("P272", null);
			if (p272.HasValue)
			{
                result.P_272 = p272.Value.ToString();
			}

			// P_273
			var p273 = GetValue<int?>("P273", null);
			if (p273.HasValue)
			{
                // Same integer-to-text handling.
                result.P_273 = p273.Value.ToString();
			}

			// P_274
			var p274 = GetValue<int?>("P274", null);
			if (p274.HasValue)
			{
                result.P_274 = p274.Value.ToString();
			}

			// P_275
			var p275 = GetValue<int?>("P275", null);
			if (p275.HasValue)
			{
                result.P_275 = p275.Value.ToString();
			}

			// P_276
			var p276 = GetValue<int?>("P276", null);
			if (p276.HasValue)
			{
                result.P_276 = p276.Value.ToString();
			}

			// P_277
			var p277 = GetValue<int?>("P277", null);
			if (p277.HasValue)
			{
                result.P_277 = p277.Value.ToString();
			}

			// P_278
			var p278 = GetValue<int?>("P278", null);
			if (p278.HasValue)
			{
                result.P_278 = p278.Value.ToString();
			}

			// P_279
			var p279 = GetValue<int?>("P279", null);
			if (p279.HasValue)
			{
                result.P_279 = p279.Value.ToString();
			}

			// P_280
			var p280 = GetValue<int?>("P280", null);
			if (p280.HasValue)
			{
                result.P_280 = p280.Value.ToString();
			}

			// P_281
			var p281 = GetValue<int?>("P281", null);
			if (p281.HasValue)
			{
                result.P_281 = p281.Value.ToString();
			}

			// P_282
			var p282 = GetValue<int?>("P282", null);
			if (p282.HasValue)
			{
                result.P_282 = p282.Value.ToString();
			}

			// P_283
			var p283 = GetValue<int?>("P283", null);
			if (p283.HasValue)
			{
                result.P_283 = p283.Value.ToString();
			}

			// P_284
			var p284 = GetValue<int?>("P284", null);
			if (p284.HasValue)
			{
                result.P_284 = p284.Value.ToString();
			}

			// P_285
			var p285 = GetValue<int?>("P285", null);
			if (p285.HasValue)
			{
                result.P_285 = p285.Value.ToString();
			}

			// P_286
			var p286 = GetValue<int?>("P286", null);
			if (p286.HasValue)
			{
                result.P_286 = p286.Value.ToString();
			}

			// P_287
			var p287 = GetValue<int?>("P287", null);
			if (p287.HasValue)
			{
                result.P_287 = p287.Value.ToString();
			}

			// P_288
			var p288 = GetValue<int?>("P288", null);
			if (p288.HasValue)
			{
                result.P_288 = p288.Value.ToString();
			}

			// P_289
			var p289 = GetValue<int?>("P289", null);
			if (p289.HasValue)
			{
                result.P_289 = p289.Value.ToString();
			}

			// P_290
			var p290 = GetValue<int?>("P290", null);
			if (p290.HasValue)
			{
                result.P_290 = p290.Value.ToString();
			}

			// P_291
			var p291 = GetValue<int?>("P291", null);
			if (p291.HasValue)
			{
                result.P_291 = p291.Value.ToString();
			}

			// P_292
			var p292 = GetValue<int?>("P292", null);
			if (p292.HasValue)
			{
                result.P_292 = p292.Value.ToString();
			}

			// P_293
			var p293 = GetValue<int?>("P293", null);
			if (p293.HasValue)
			{
                result.P_293 = p293.Value.ToString();
			}

			// P_294
			var p294 = GetValue<int?>("P294", null);
			if (p294.HasValue)
			{
                result.P_294 = p294.Value.ToString();
			}

			// P_295
			var p295 = GetValue<int?>("P295", null);
			if (p295.HasValue)
			{
                // Last of the long integer-to-text run.
                result.P_295 = p295.Value.ToString();
			}

			// P_296
			var p296 = GetValue<decimal?>("P296", null);
			// P_296 is a decimal amount with a flag, placed among text fields.
			if (p296.HasValue)
			{
				result.P_296 = p296.Value;
			}
			result.P_296Specified = p296.HasValue;

			// P_297
			var p297 = GetValue<int?>("P297", null);
			if (p297.HasValue)
			{
                // P_297 to P_299 are integers stored as text, with no flags.
                result.P_297 = p297.Value.ToString();
			}

			// P_298
			var p298 = GetValue<int?>("P298", null);
			if (p298.HasValue)
			{
                result.P_298 = p298.Value.ToString();
			}

			// P_299
			var p299 = GetValue<int?>("P299", null);
			if (p299.HasValue)
			{
                result.P_299 = p299.Value.ToString();
			}

			// P_300
			var p300 = GetValue<int?>("P300", null);
			if (p300.HasValue)
			{
				// P_300 is narrowed to sbyte without a flag, so values outside -128..127 throw
				// here. The plain strings P_301 and P_302 after it are copied as GetValue returns
				// them.
				result.P_300 = Convert.ToSByte(p300.Value);
			}

			// P_301
            result.P_301 = GetValue<string>("P301", null);

			// P_302
            result.P_302 = GetValue<string>("P302", null);

			// The object is returned after every block has run. Any property whose input was
			// absent and that has no choice fallback still holds its constructed value.
			return result;
		}
	}
}
