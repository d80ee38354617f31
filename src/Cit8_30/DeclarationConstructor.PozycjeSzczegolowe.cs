/*
 * Builds one DeklaracjaPozycjeSzczegolowe by reading values one key at a time through GetValue and
 * copying each non-null result into the matching property. Each read is converted to the
 * property's type: sbyte through Convert.ToSByte, decimal by unwrapping the nullable, or string
 * through integer formatting. Where the property has a companion Specified flag, that flag is set
 * from the same null test. Several pairs of keys are resolved into the shared Item to Item7
 * properties, where the ElementName property records which of the two alternatives was stored. The
 * only state is the new object and two scratch locals, so each read's null test must run before
 * the next read reuses the scratch variable.
 */
using System;
using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.TaxDeclarationForms.Cit8_30
{
    internal partial class DeclarationConstructor
    {
        /// <summary>
        /// Returns a newly built section object and keeps no reference to it. A key that yields
        /// null leaves its property at whatever value the constructor gave it, except Item2 through
        /// Item7, which are assigned on every path. A failed conversion, such as a value outside
        /// the sbyte range reaching Convert.ToSByte, throws out of the method, so the caller
        /// receives no partly filled object in that case.
        /// </summary>
        private DeklaracjaPozycjeSzczegolowe PozycjeSzczegolowe()
        {
            // Every assignment below targets this one instance, and nothing else can reach it
            // until the return, so the order of the assignments only matters where they share a
            // scratch variable.
            DeklaracjaPozycjeSzczegolowe pozycjeSzcz = new DeklaracjaPozycjeSzczegolowe();
            // Shared scratch slot for every integer read. Each GetValue call overwrites it, so any
            // test or flag that depends on it has to stay between that read and the next one.
            int? tempValue;
            // Shared scratch slot for every decimal read, reused in the same way as tempValue.
            // Moving a Specified assignment past the next decimal read would make that flag
            // reflect the wrong key.
            decimal? decTemp;
            // Integer-to-sbyte pattern: the value is unwrapped only inside the null test, so the
            // (int) cast never sees null. Convert.ToSByte throws OverflowException outside
            // -128..127, so an input of 300 here stops the whole method. P_19 has no Specified
            // flag in this method, so an absent value leaves the constructed default.
            tempValue = GetValue<int?>("P019", null);
            if (tempValue != null)
                pozycjeSzcz.P_19 = Convert.ToSByte((int)tempValue);
            // Same sbyte pattern as P_19, again with no presence flag. A null read leaves P_20
            // untouched.
            tempValue = GetValue<int?>("P020", null);
            if (tempValue != null)
                pozycjeSzcz.P_20 = Convert.ToSByte((int)tempValue);
            // Decimal pattern: the nullable is unwrapped only when it holds a value, so the
            // explicit cast cannot throw for a missing key.
            decTemp = GetValue<decimal?>("P021", null);
            if (decTemp != null)
                pozycjeSzcz.P_21 = (decimal)decTemp;
            // The flag comes from the same null test on both paths. P021 = 12.50 gives P_21 =
            // 12.50 and the flag true, while null leaves P_21 unchanged and the flag false. This
            // line has to come before decTemp is overwritten by the next decimal read.
            pozycjeSzcz.P_21Specified = (decTemp != null);
            // P_22 follows the sbyte pattern with no flag, unlike the decimals on either side of
            // it.
            tempValue = GetValue<int?>("P022", null);
            if (tempValue != null)
                pozycjeSzcz.P_22 = Convert.ToSByte((int)tempValue);
            // Decimal with flag. The flag line after it is tied to this read, because decTemp is
            // reused straight afterwards for P024.
            decTemp = GetValue<decimal?>("P023", null);
            if (decTemp != null)
                pozycjeSzcz.P_23 = (decimal)decTemp;
            pozycjeSzcz.P_23Specified = (decTemp != null);
            // Same decimal-with-flag pattern for P_24. Keeping the read, the assignment and the
            // flag adjacent is what keeps them consistent.
            decTemp = GetValue<decimal?>("P024", null);
            if (decTemp != null)
                pozycjeSzcz.P_24 = (decimal)decTemp;
            pozycjeSzcz.P_24Specified = (decTemp != null);
            // Start of three sbyte fields in a row (P_25, P_26, P_27), none of which sets a
            // Specified flag here. Each one therefore keeps its constructed value when its key
            // yields null.
            tempValue = GetValue<int?>("P025", null);
            if (tempValue != null)
                pozycjeSzcz.P_25 = Convert.ToSByte((int)tempValue);
            tempValue = GetValue<int?>("P026", null);
            if (tempValue != null)
                pozycjeSzcz.P_26 = Convert.ToSByte((int)tempValue);
            tempValue = GetValue<int?>("P027", null);
            if (tempValue != null)
                pozycjeSzcz.P_27 = Convert.ToSByte((int)tempValue);
            // Both alternatives are read before either is used, because one choice slot (Item)
            // holds at most one of them. The locals are named after the first key but hold P028
            // and P029.
            int? p28_1 = GetValue<int?>("P028", null);
            int? p28_2 = GetValue<int?>("P029", null);
            // P028 takes precedence whenever it is non-null, whatever P029 holds. With P028 = 1
            // and P029 = 2, Item becomes 1 tagged P_28, and the 2 is dropped.
            if (p28_1 != null)
            {
                // Item is typed to take the sbyte produced here, so the same range limit and
                // OverflowException apply as for the plain sbyte fields.
                pozycjeSzcz.Item = Convert.ToSByte((int)p28_1);
                // The element name is the only record of which key the value in Item came from. It
                // must be assigned together with Item on every branch that stores a value, or a
                // reader could not tell P_28 from P_29.
                pozycjeSzcz.ItemElementName = ItemChoiceType.P_28;
                // The flag is raised only on the two branches that store a value. When both keys
                // yield null neither branch runs, so Item, ItemElementName and ItemSpecified all
                // keep their constructed values.
                pozycjeSzcz.ItemSpecified = true;
            }
            else if (p28_2 != null)
            {
                // Reached only when P028 is null. With P028 = null and P029 = 4, Item becomes 4
                // tagged P_29 and ItemSpecified is set.
                pozycjeSzcz.Item = Convert.ToSByte((int)p28_2);
                pozycjeSzcz.ItemElementName = ItemChoiceType.P_29;
                pozycjeSzcz.ItemSpecified = true;
            }
            // The two locals are reused for P030 and P031. The earlier pair has already been
            // copied into Item, so overwriting them here does not affect that result.
            p28_1 = GetValue<int?>("P030", null);
            p28_2 = GetValue<int?>("P031", null);
            // Same precedence as the previous pair: P030 wins when present, and P031 is consulted
            // only when P030 is null.
            if (p28_1 != null)
            {
                // Item1 is independent of Item. One group can be filled while the other stays
                // unset, depending only on its own two keys.
                pozycjeSzcz.Item1 = Convert.ToSByte((int)p28_1);
                pozycjeSzcz.Item1ElementName = Item1ChoiceType.P_30;
                // Like ItemSpecified, this flag is raised only when one of the two keys produced a
                // value.
                pozycjeSzcz.Item1Specified = true;
            }
            else if (p28_2 != null)
            {
                // Fallback branch. With P030 = null and P031 = 1, Item1 becomes 1 tagged P_31.
                pozycjeSzcz.Item1 = Convert.ToSByte((int)p28_2);
                pozycjeSzcz.Item1ElementName = Item1ChoiceType.P_31;
                pozycjeSzcz.Item1Specified = true;
            }
            // P_32 and P_33 are sbyte fields with no flag. A null read leaves them at their
            // constructed values.
            tempValue = GetValue<int?>("P032", null);
            if (tempValue != null)
                pozycjeSzcz.P_32 = Convert.ToSByte((int)tempValue);
            tempValue = GetValue<int?>("P033", null);
            if (tempValue != null)
                pozycjeSzcz.P_33 = Convert.ToSByte((int)tempValue);
            // Decimal with flag, following the pattern first used for P_21.
            decTemp = GetValue<decimal?>("P034", null);
            if (decTemp != null)
                pozycjeSzcz.P_34 = (decimal)decTemp;
            pozycjeSzcz.P_34Specified = (decTemp != null);
            // P_35 has no flag, while the next field, P_35A, has one. The suffixed key maps to the
            // suffixed property name.
            tempValue = GetValue<int?>("P035", null);
            if (tempValue != null)
                pozycjeSzcz.P_35 = Convert.ToSByte((int)tempValue);
            // The A-suffixed key is read like any other. Its flag must follow directly, because
            // tempValue is reused at once for P036.
            tempValue = GetValue<int?>("P035A", null);
            if (tempValue != null)
                pozycjeSzcz.P_35A = Convert.ToSByte((int)tempValue);
            // The flag mirrors the null test of the P035A read above. Placing another integer read
            // before this line would make the flag follow that other key instead.
            pozycjeSzcz.P_35ASpecified = (tempValue != null);
            // P_36, P_37 and P_38 are sbyte fields that do carry Specified flags, each set right
            // after its own read.
            tempValue = GetValue<int?>("P036", null);
            if (tempValue != null)
                pozycjeSzcz.P_36 = Convert.ToSByte((int)tempValue);
            pozycjeSzcz.P_36Specified = (tempValue != null);
            tempValue = GetValue<int?>("P037", null);
            if (tempValue != null)
                pozycjeSzcz.P_37 = Convert.ToSByte((int)tempValue);
            pozycjeSzcz.P_37Specified = (tempValue != null);
            tempValue = GetValue<int?>("P038", null);
            if (tempValue != null)
                pozycjeSzcz.P_38 = Convert.ToSByte((int)tempValue);
            pozycjeSzcz.P_38Specified = (tempValue != null);
            // P_39 is a string, so the integer is formatted rather than narrowed. For example, 7
            // gives "7", and values beyond the sbyte range cause no exception here. No flag is
            // set, and a null read leaves the string as constructed.
            tempValue = GetValue<int?>("P039", null);
            if (tempValue != null)
                pozycjeSzcz.P_39 = Convert.ToString((int)tempValue);
            // Back to sbyte with a flag. The range limit applies again, unlike the string field
            // just before it.
            tempValue = GetValue<int?>("P040", null);
            if (tempValue != null)
                pozycjeSzcz.P_40 = Convert.ToSByte((int)tempValue);
            pozycjeSzcz.P_40Specified = (tempValue != null);
            // Another integer stored as text through Convert.ToString, like P_39, with no flag.
            tempValue = GetValue<int?>("P041", null);
            if (tempValue != null)
                pozycjeSzcz.P_41 = Convert.ToString((int)tempValue);
            // P_42, P_43 and P_44 are sbyte fields with flags, each flag set from its own read.
            tempValue = GetValue<int?>("P042", null);
            if (tempValue != null)
                pozycjeSzcz.P_42 = Convert.ToSByte((int)tempValue);
            pozycjeSzcz.P_42Specified = (tempValue != null);
            // The flag line after each of these reads depends on tempValue still holding that
            // read's result.
            tempValue = GetValue<int?>("P043", null);
            if (tempValue != null)
                pozycjeSzcz.P_43 = Convert.ToSByte((int)tempValue);
            pozycjeSzcz.P_43Specified = (tempValue != null);
            tempValue = GetValue<int?>("P044", null);
            if (tempValue != null)
                pozycjeSzcz.P_44 = Convert.ToSByte((int)tempValue);
            pozycjeSzcz.P_44Specified = (tempValue != null);
            // Integer formatted into the string field P_45, with no presence flag and no range
            // check.
            tempValue = GetValue<int?>("P045", null);
            if (tempValue != null)
                pozycjeSzcz.P_45 = Convert.ToString((int)tempValue);
            // P_46, P_47 and P_47A are sbyte fields with flags, read in that order.
            tempValue = GetValue<int?>("P046", null);
            if (tempValue != null)
                pozycjeSzcz.P_46 = Convert.ToSByte((int)tempValue);
            pozycjeSzcz.P_46Specified = (tempValue != null);
            tempValue = GetValue<int?>("P047", null);
            if (tempValue != null)
                pozycjeSzcz.P_47 = Convert.ToSByte((int)tempValue);
            pozycjeSzcz.P_47Specified = (tempValue != null);
            // Suffixed key feeding the suffixed property, with its flag set from this read alone.
            tempValue = GetValue<int?>("P047A", null);
            if (tempValue != null)
                pozycjeSzcz.P_47A = Convert.ToSByte((int)tempValue);
            pozycjeSzcz.P_47ASpecified = (tempValue != null);
            // Start of a run of decimal fields (P_48 to P_57), each with its Specified flag set
            // from the read just before it.
            decTemp = GetValue<decimal?>("P048", null);
            if (decTemp != null)
                pozycjeSzcz.P_48 = (decimal)decTemp;
            pozycjeSzcz.P_48Specified = (decTemp != null);
            decTemp = GetValue<decimal?>("P049", null);
            if (decTemp != null)
                pozycjeSzcz.P_49 = (decimal)decTemp;
            pozycjeSzcz.P_49Specified = (decTemp != null);
            decTemp = GetValue<decimal?>("P050", null);
            if (decTemp != null)
                pozycjeSzcz.P_50 = (decimal)decTemp;
            pozycjeSzcz.P_50Specified = (decTemp != null);
            decTemp = GetValue<decimal?>("P051", null);
            if (decTemp != null)
                pozycjeSzcz.P_51 = (decimal)decTemp;
            pozycjeSzcz.P_51Specified = (decTemp != null);
            decTemp = GetValue<decimal?>("P052", null);
            if (decTemp != null)
                pozycjeSzcz.P_52 = (decimal)decTemp;
            pozycjeSzcz.P_52Specified = (decTemp != null);
            // Within the run the pattern is unchanged: unwrap only when non-null, then set the
            // flag from the same test.
            decTemp = GetValue<decimal?>("P053", null);
            if (decTemp != null)
                pozycjeSzcz.P_53 = (decimal)decTemp;
            pozycjeSzcz.P_53Specified = (decTemp != null);
            decTemp = GetValue<decimal?>("P054", null);
            if (decTemp != null)
                pozycjeSzcz.P_54 = (decimal)decTemp;
            pozycjeSzcz.P_54Specified = (decTemp != null);
            decTemp = GetValue<decimal?>("P055", null);
            if (decTemp != null)
                pozycjeSzcz.P_55 = (decimal)decTemp;
            pozycjeSzcz.P_55Specified = (decTemp != null);
            decTemp = GetValue<decimal?>("P056", null);
            if (decTemp != null)
                pozycjeSzcz.P_56 = (decimal)decTemp;
            pozycjeSzcz.P_56Specified = (decTemp != null);
            decTemp = GetValue<decimal?>("P057", null);
            if (decTemp != null)
                pozycjeSzcz.P_57 = (decimal)decTemp;
            pozycjeSzcz.P_57Specified = (decTemp != null);
            // P_58 and P_59 are decimals that set no Specified flag here. A null read leaves them
            // at their constructed values.
            decTemp = GetValue<decimal?>("P058", null);
            if (decTemp != null)
                pozycjeSzcz.P_58 = (decimal)decTemp;
            decTemp = GetValue<decimal?>("P059", null);
            if (decTemp != null)
                pozycjeSzcz.P_59 = (decimal)decTemp;
            // Decimal run from P_60 to P_77, each with a flag. To add a field of this kind, place
            // a full read, assign and flag group in the sequence.
            decTemp = GetValue<decimal?>("P060", null);
            if (decTemp != null)
                pozycjeSzcz.P_60 = (decimal)decTemp;
            pozycjeSzcz.P_60Specified = (decTemp != null);
            decTemp = GetValue<decimal?>("P061", null);
            if (decTemp != null)
                pozycjeSzcz.P_61 = (decimal)decTemp;
            pozycjeSzcz.P_61Specified = (decTemp != null);
            decTemp = GetValue<decimal?>("P062", null);
            if (decTemp != null)
                pozycjeSzcz.P_62 = (decimal)decTemp;
            pozycjeSzcz.P_62Specified = (decTemp != null);
            decTemp = GetValue<decimal?>("P063", null);
            if (decTemp != null)
                pozycjeSzcz.P_63 = (decimal)decTemp;
            pozycjeSzcz.P_63Specified = (decTemp != null);
            decTemp = GetValue<decimal?>("P064", null);
            if (decTemp != null)
                pozycjeSzcz.P_64 = (decimal)decTemp;
            pozycjeSzcz.P_64Specified = (decTemp != null);
            decTemp = GetValue<decimal?>("P065", null);
            if (decTemp != null)
                pozycjeSzcz.P_65 = (decimal)decTemp;
            pozycjeSzcz.P_65Specified = (decTemp != null);
            decTemp = GetValue<decimal?>("P066", null);
            if (decTemp != null)
                pozycjeSzcz.P_66 = (decimal)decTemp;
            pozycjeSzcz.P_66Specified = (decTemp != null);
            // The flag for each decimal here reflects only its own key. The flags are independent
            // and not derived from one another.
            decTemp = GetValue<decimal?>("P067", null);
            if (decTemp != null)
                pozycjeSzcz.P_67 = (decimal)decTemp;
            pozycjeSzcz.P_67Specified = (decTemp != null);
            decTemp = GetValue<decimal?>("P068", null);
            if (decTemp != null)
                pozycjeSzcz.P_68 = (decimal)decTemp;
            pozycjeSzcz.P_68Specified = (decTemp != null);
            decTemp = GetValue<decimal?>("P069", null);
            if (decTemp != null)
                pozycjeSzcz.P_69 = (decimal)decTemp;
            pozycjeSzcz.P_69Specified = (decTemp != null);
            decTemp = GetValue<decimal?>("P070", null);
            if (decTemp != null)
                pozycjeSzcz.P_70 = (decimal)decTemp;
            pozycjeSzcz.P_70Specified = (decTemp != null);
            decTemp = GetValue<decimal?>("P071", null);
            if (decTemp != null)
                pozycjeSzcz.P_71 = (decimal)decTemp;
            pozycjeSzcz.P_71Specified = (decTemp != null);
            decTemp = GetValue<decimal?>("P072", null);
            if (decTemp != null)
                pozycjeSzcz.P_72 = (decimal)decTemp;
            pozycjeSzcz.P_72Specified = (decTemp != null);
            decTemp = GetValue<decimal?>("P073", null);
            if (decTemp != null)
                pozycjeSzcz.P_73 = (decimal)decTemp;
            pozycjeSzcz.P_73Specified = (decTemp != null);
            decTemp = GetValue<decimal?>("P074", null);
            if (decTemp != null)
                pozycjeSzcz.P_74 = (decimal)decTemp;
            pozycjeSzcz.P_74Specified = (decTemp != null);
            // Continues the decimal-with-flag run. P_75 through P_77 behave like the fields above.
            decTemp = GetValue<decimal?>("P075", null);
            if (decTemp != null)
                pozycjeSzcz.P_75 = (decimal)decTemp;
            pozycjeSzcz.P_75Specified = (decTemp != null);
            decTemp = GetValue<decimal?>("P076", null);
            if (decTemp != null)
                pozycjeSzcz.P_76 = (decimal)decTemp;
            pozycjeSzcz.P_76Specified = (decTemp != null);
            decTemp = GetValue<decimal?>("P077", null);
            if (decTemp != null)
                pozycjeSzcz.P_77 = (decimal)decTemp;
            pozycjeSzcz.P_77Specified = (decTemp != null);
            // All four values are read up front because they form two separate choice groups: P078
            // against P080 for Item2, and P079 against P081 for Item3.
            decimal? dec_p78 = GetValue<decimal?>("P078", null);
            decimal? dec_p79 = GetValue<decimal?>("P079", null);
            // P080 and P081 are used only as fallbacks when their partner in the group is null or
            // zero.
            decimal? dec_p80 = GetValue<decimal?>("P080", null);
            decimal? dec_p81 = GetValue<decimal?>("P081", null);
            // A value of zero counts as absent, not only null. With P078 = 0 and P080 = 150, the
            // else branch runs and Item2 becomes 150 tagged P_80.
            if ((dec_p78 != null) && ((decimal)dec_p78 != 0))
            {
                // The && short-circuits, so this cast runs only after the null test has passed.
                // The cast therefore cannot throw.
                pozycjeSzcz.Item2 = (decimal)dec_p78;
                pozycjeSzcz.Item2ElementName = Item2ChoiceType.P_78;
            }
            else
            {
                // The ?? 0 means Item2 is assigned on every path. With P078 and P080 both null,
                // Item2 is 0 tagged P_80. No Specified flag is set for this group, unlike Item and
                // Item1.
                pozycjeSzcz.Item2 = dec_p80 ?? 0;
                pozycjeSzcz.Item2ElementName = Item2ChoiceType.P_80;
            }
            // Same rule for the second group. Only zero and null fall through, so a negative entry
            // counts: P079 = -5 is stored as -5 tagged P_79.
            if ((dec_p79 != null) && ((decimal)dec_p79 != 0))
            {
                pozycjeSzcz.Item3 = (decimal)dec_p79;
                pozycjeSzcz.Item3ElementName = Item3ChoiceType.P_79;
            }
            else
            {
                // With P079 absent or zero, P081 is used, or 0 if it is null too, so Item3 always
                // ends up with a value and a P_81 tag.
                pozycjeSzcz.Item3 = dec_p81 ?? 0;
                pozycjeSzcz.Item3ElementName = Item3ChoiceType.P_81;
            }
            // Decimal run from P_82 to P_89, each with a flag, in the same form as the earlier
            // runs.
            decTemp = GetValue<decimal?>("P082", null);
            if (decTemp != null)
                pozycjeSzcz.P_82 = (decimal)decTemp;
            pozycjeSzcz.P_82Specified = (decTemp != null);
            decTemp = GetValue<decimal?>("P083", null);
            if (decTemp != null)
                pozycjeSzcz.P_83 = (decimal)decTemp;
            pozycjeSzcz.P_83Specified = (decTemp != null);
            decTemp = GetValue<decimal?>("P084", null);
            if (decTemp != null)
                pozycjeSzcz.P_84 = (decimal)decTemp;
            pozycjeSzcz.P_84Specified = (decTemp != null);
            decTemp = GetValue<decimal?>("P085", null);
            if (decTemp != null)
                pozycjeSzcz.P_85 = (decimal)decTemp;
            pozycjeSzcz.P_85Specified = (decTemp != null);
            decTemp = GetValue<decimal?>("P086", null);
            if (decTemp != null)
                pozycjeSzcz.P_86 = (decimal)decTemp;
            pozycjeSzcz.P_86Specified = (decTemp != null);
            decTemp = GetValue<decimal?>("P087", null);
            if (decTemp != null)
                pozycjeSzcz.P_87 = (decimal)decTemp;
            pozycjeSzcz.P_87Specified = (decTemp != null);
            // The flag line must stay ahead of the next decimal read, because decTemp is reused
            // immediately.
            decTemp = GetValue<decimal?>("P088", null);
            if (decTemp != null)
                pozycjeSzcz.P_88 = (decimal)decTemp;
            pozycjeSzcz.P_88Specified = (decTemp != null);
            decTemp = GetValue<decimal?>("P089", null);
            if (decTemp != null)
                pozycjeSzcz.P_89 = (decimal)decTemp;
            pozycjeSzcz.P_89Specified = (decTemp != null);
            // Four values read up front for two choice groups with the same zero-as-absent rule:
            // P090 against P092 for Item4, and P091 against P093 for Item5.
            decimal? dec2_p90 = GetValue<decimal?>("P090", null);
            decimal? dec2_p91 = GetValue<decimal?>("P091", null);
            decimal? dec2_p92 = GetValue<decimal?>("P092", null);
            decimal? dec2_p93 = GetValue<decimal?>("P093", null);
            // p.90-p.92
            if ((dec2_p90 != null) && ((decimal)dec2_p90 != 0))
            {
                // Reached only when P090 is non-null and not zero. For example, 2500 is stored as
                // 2500 tagged P_90, and P092 is ignored.
                pozycjeSzcz.Item4 = (decimal)dec2_p90;
                pozycjeSzcz.Item4ElementName = Item4ChoiceType.P_90;
            }
            else
            {
                // Fallback with a default of zero. P090 = 0 and P092 = null give Item4 = 0 tagged
                // P_92.
                pozycjeSzcz.Item4 = dec2_p92 ?? 0;
                pozycjeSzcz.Item4ElementName = Item4ChoiceType.P_92;
            }
            // p.91-p.93
            if ((dec2_p91 != null) && ((decimal)dec2_p91 != 0))
            {
                // Same rule as Item4. Any non-zero P091, positive or negative, wins over P093.
                pozycjeSzcz.Item5 = (decimal)dec2_p91;
                pozycjeSzcz.Item5ElementName = Item5ChoiceType.P_91;
            }
            else
            {
                // P091 null or zero selects P093, and null in P093 is stored as 0. Item5 therefore
                // carries a value and a tag on every path.
                pozycjeSzcz.Item5 = dec2_p93 ?? 0;
                pozycjeSzcz.Item5ElementName = Item5ChoiceType.P_93;
            }
            // Decimal run from P_94 to P_103, each with a flag.
            decTemp = GetValue<decimal?>("P094", null);
            if (decTemp != null)
                pozycjeSzcz.P_94 = (decimal)decTemp;
            pozycjeSzcz.P_94Specified = (decTemp != null);
            decTemp = GetValue<decimal?>("P095", null);
            if (decTemp != null)
                pozycjeSzcz.P_95 = (decimal)decTemp;
            pozycjeSzcz.P_95Specified = (decTemp != null);
            decTemp = GetValue<decimal?>("P096", null);
            if (decTemp != null)
                pozycjeSzcz.P_96 = (decimal)decTemp;
            pozycjeSzcz.P_96Specified = (decTemp != null);
            decTemp = GetValue<decimal?>("P097", null);
            if (decTemp != null)
                pozycjeSzcz.P_97 = (decimal)decTemp;
            pozycjeSzcz.P_97Specified = (decTemp != null);
            decTemp = GetValue<decimal?>("P098", null);
            if (decTemp != null)
                pozycjeSzcz.P_98 = (decimal)decTemp;
            pozycjeSzcz.P_98Specified = (decTemp != null);
            decTemp = GetValue<decimal?>("P099", null);
            if (decTemp != null)
                pozycjeSzcz.P_99 = (decimal)decTemp;
            pozycjeSzcz.P_99Specified = (decTemp != null);
            // The three-digit keys map to properties without the leading zero, so P100 maps to
            // P_100, just as P099 maps to P_99.
            decTemp = GetValue<decimal?>("P100", null);
            if (decTemp != null)
                pozycjeSzcz.P_100 = (decimal)decTemp;
            pozycjeSzcz.P_100Specified = (decTemp != null);
            decTemp = GetValue<decimal?>("P101", null);
            if (decTemp != null)
                pozycjeSzcz.P_101 = (decimal)decTemp;
            pozycjeSzcz.P_101Specified = (decTemp != null);
            decTemp = GetValue<decimal?>("P102", null);
            if (decTemp != null)
                pozycjeSzcz.P_102 = (decimal)decTemp;
            pozycjeSzcz.P_102Specified = (decTemp != null);
            decTemp = GetValue<decimal?>("P103", null);
            if (decTemp != null)
                pozycjeSzcz.P_103 = (decimal)decTemp;
            pozycjeSzcz.P_103Specified = (decTemp != null);
            //P_104
            decTemp = GetValue<decimal?>("P104", null);
            // Same null test and flag handling as the decimals around it.
            if (decTemp != null)
                pozycjeSzcz.P_104 = (decimal)decTemp;
            pozycjeSzcz.P_104Specified = (decTemp != null);
            // Decimal run with flags continues through P_113.
            decTemp = GetValue<decimal?>("P105", null);
            if (decTemp != null)
                pozycjeSzcz.P_105 = (decimal)decTemp;
            pozycjeSzcz.P_105Specified = (decTemp != null);
            decTemp = GetValue<decimal?>("P106", null);
            if (decTemp != null)
                pozycjeSzcz.P_106 = (decimal)decTemp;
            pozycjeSzcz.P_106Specified = (decTemp != null);
            decTemp = GetValue<decimal?>("P107", null);
            if (decTemp != null)
                pozycjeSzcz.P_107 = (decimal)decTemp;
            pozycjeSzcz.P_107Specified = (decTemp != null);
            decTemp = GetValue<decimal?>("P108", null);
            if (decTemp != null)
                pozycjeSzcz.P_108 = (decimal)decTemp;
            pozycjeSzcz.P_108Specified = (decTemp != null);
            decTemp = GetValue<decimal?>("P109", null);
            if (decTemp != null)
                pozycjeSzcz.P_109 = (decimal)decTemp;
            pozycjeSzcz.P_109Specified = (decTemp != null);
            decTemp = GetValue<decimal?>("P110", null);
            if (decTemp != null)
                pozycjeSzcz.P_110 = (decimal)decTemp;
            pozycjeSzcz.P_110Specified = (decTemp != null);
            decTemp = GetValue<decimal?>("P111", null);
            if (decTemp != null)
                pozycjeSzcz.P_111 = (decimal)decTemp;
            pozycjeSzcz.P_111Specified = (decTemp != null);
            decTemp = GetValue<decimal?>("P112", null);
            if (decTemp != null)
                pozycjeSzcz.P_112 = (decimal)decTemp;
            pozycjeSzcz.P_112Specified = (decTemp != null);
            decTemp = GetValue<decimal?>("P113", null);
            if (decTemp != null)
                pozycjeSzcz.P_113 = (decimal)decTemp;
            pozycjeSzcz.P_113Specified = (decTemp != null);
            // P_114 sets no Specified flag here, so a null read leaves the constructed value.
            decTemp = GetValue<decimal?>("P114", null);
            if (decTemp != null)
                pozycjeSzcz.P_114 = (decimal)decTemp;
            // P_115 to P_118 are decimals with flags.
            decTemp = GetValue<decimal?>("P115", null);
            if (decTemp != null)
                pozycjeSzcz.P_115 = (decimal)decTemp;
            pozycjeSzcz.P_115Specified = (decTemp != null);
            decTemp = GetValue<decimal?>("P116", null);
            if (decTemp != null)
                pozycjeSzcz.P_116 = (decimal)decTemp;
            pozycjeSzcz.P_116Specified = (decTemp != null);
            decTemp = GetValue<decimal?>("P117", null);
            if (decTemp != null)
                pozycjeSzcz.P_117 = (decimal)decTemp;
            pozycjeSzcz.P_117Specified = (decTemp != null);
            decTemp = GetValue<decimal?>("P118", null);
            if (decTemp != null)
                pozycjeSzcz.P_118 = (decimal)decTemp;
            pozycjeSzcz.P_118Specified = (decTemp != null);
            // P_119 sets no flag in this method, like P_114.
            decTemp = GetValue<decimal?>("P119", null);
            if (decTemp != null)
                pozycjeSzcz.P_119 = (decimal)decTemp;
            // P_120, P_121 and the suffixed P_121A are decimals with flags.
            decTemp = GetValue<decimal?>("P120", null);
            if (decTemp != null)
                pozycjeSzcz.P_120 = (decimal)decTemp;
            pozycjeSzcz.P_120Specified = (decTemp != null);
            decTemp = GetValue<decimal?>("P121", null);
            if (decTemp != null)
                pozycjeSzcz.P_121 = (decimal)decTemp;
            pozycjeSzcz.P_121Specified = (decTemp != null);
            // The suffixed key gets its own read and flag, independent of the P121 read just above
            // it.
            decTemp = GetValue<decimal?>("P121A", null);
            if (decTemp != null)
                pozycjeSzcz.P_121A = (decimal)decTemp;
            pozycjeSzcz.P_121ASpecified = (decTemp != null);
            // Decimal run from P_122 to P_128A, with flags.
            decTemp = GetValue<decimal?>("P122", null);
            if (decTemp != null)
                pozycjeSzcz.P_122 = (decimal)decTemp;
            pozycjeSzcz.P_122Specified = (decTemp != null);
            decTemp = GetValue<decimal?>("P123", null);
            if (decTemp != null)
                pozycjeSzcz.P_123 = (decimal)decTemp;
            pozycjeSzcz.P_123Specified = (decTemp != null);
            decTemp = GetValue<decimal?>("P124", null);
            if (decTemp != null)
                pozycjeSzcz.P_124 = (decimal)decTemp;
            pozycjeSzcz.P_124Specified = (decTemp != null);
            decTemp = GetValue<decimal?>("P125", null);
            if (decTemp != null)
                pozycjeSzcz.P_125 = (decimal)decTemp;
            pozycjeSzcz.P_125Specified = (decTemp != null);
            decTemp = GetValue<decimal?>("P126", null);
            if (decTemp != null)
                pozycjeSzcz.P_126 = (decimal)decTemp;
            pozycjeSzcz.P_126Specified = (decTemp != null);
            decTemp = GetValue<decimal?>("P127", null);
            if (decTemp != null)
                pozycjeSzcz.P_127 = (decimal)decTemp;
            pozycjeSzcz.P_127Specified = (decTemp != null);
            decTemp = GetValue<decimal?>("P128", null);
            if (decTemp != null)
                pozycjeSzcz.P_128 = (decimal)decTemp;
            pozycjeSzcz.P_128Specified = (decTemp != null);
            // The suffixed decimal has its own flag. It is set even when P128 had a value, because
            // only this read is tested.
            decTemp = GetValue<decimal?>("P128A", null);
            if (decTemp != null)
                pozycjeSzcz.P_128A = (decimal)decTemp;
            pozycjeSzcz.P_128ASpecified = (decTemp != null);
            // P_129 is a decimal with a flag.
            decTemp = GetValue<decimal?>("P129", null);
            if (decTemp != null)
                pozycjeSzcz.P_129 = (decimal)decTemp;
            pozycjeSzcz.P_129Specified = (decTemp != null);
            // P_130 sets no flag, so when P130 is null the property keeps its constructed value.
            decTemp = GetValue<decimal?>("P130", null);
            if (decTemp != null)
                pozycjeSzcz.P_130 = (decimal)decTemp;
            // P_131 to P_133 are decimals with flags.
            decTemp = GetValue<decimal?>("P131", null);
            if (decTemp != null)
                pozycjeSzcz.P_131 = (decimal)decTemp;
            pozycjeSzcz.P_131Specified = (decTemp != null);
            decTemp = GetValue<decimal?>("P132", null);
            if (decTemp != null)
                pozycjeSzcz.P_132 = (decimal)decTemp;
            pozycjeSzcz.P_132Specified = (decTemp != null);
            decTemp = GetValue<decimal?>("P133", null);
            if (decTemp != null)
                pozycjeSzcz.P_133 = (decimal)decTemp;
            pozycjeSzcz.P_133Specified = (decTemp != null);
            // P_134 is read directly as a string and assigned with no null test or conversion.
            // Whatever GetValue returns, null included, replaces the constructed value.
            pozycjeSzcz.P_134 = GetValue<string>("P134", null);
            // P_135 and P_136 are decimals with flags.
            decTemp = GetValue<decimal?>("P135", null);
            if (decTemp != null)
                pozycjeSzcz.P_135 = (decimal)decTemp;
            pozycjeSzcz.P_135Specified = (decTemp != null);
            decTemp = GetValue<decimal?>("P136", null);
            if (decTemp != null)
                pozycjeSzcz.P_136 = (decimal)decTemp;
            pozycjeSzcz.P_136Specified = (decTemp != null);
            // Integer formatted with ToString into a string field, with no flag. The null test
            // must come first, because casting a null int? to int throws
            // InvalidOperationException.
            tempValue = GetValue<int?>("P137", null);
            if (tempValue != null)
                pozycjeSzcz.P_137 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P138", null);
            if (tempValue != null)
                pozycjeSzcz.P_138 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P139", null);
            if (tempValue != null)
                pozycjeSzcz.P_139 = ((int)tempValue).ToString();
            // An integer read stored in a decimal field: 5 becomes 5m. Because the key is read as
            // int?, this path never produces a fractional value, and the flag follows the read.
            tempValue = GetValue<int?>("P140", null);
            if (tempValue != null)
                pozycjeSzcz.P_140 = (decimal)(int)tempValue;
            pozycjeSzcz.P_140Specified = (tempValue != null);
            // Sbyte with a flag. The flag line has to stay right after the read, because tempValue
            // is reused for the next key.
            tempValue = GetValue<int?>("P123_1", null);
            if (tempValue != null)
                pozycjeSzcz.P_141_1 = Convert.ToSByte((int)tempValue);
            pozycjeSzcz.P_141_1Specified = (tempValue != null);
            // Second sbyte with a flag in this pair, set from its own read.
            tempValue = GetValue<int?>("P123_2", null);
            if (tempValue != null)
                pozycjeSzcz.P_141_2 = Convert.ToSByte((int)tempValue);
            pozycjeSzcz.P_141_2Specified = (tempValue != null);
            // P_142 and P_143 are decimals with flags.
            decTemp = GetValue<decimal?>("P142", null);
            if (decTemp != null)
                pozycjeSzcz.P_142 = (decimal)decTemp;
            pozycjeSzcz.P_142Specified = (decTemp != null);
            decTemp = GetValue<decimal?>("P143", null);
            if (decTemp != null)
                pozycjeSzcz.P_143 = (decimal)decTemp;
            pozycjeSzcz.P_143Specified = (decTemp != null);
            // P_144 sets no flag here and keeps its constructed value when the key yields null.
            decTemp = GetValue<decimal?>("P144", null);
            if (decTemp != null)
                pozycjeSzcz.P_144 = (decimal)decTemp;
            // P_145 is a decimal with a flag.
            decTemp = GetValue<decimal?>("P145", null);
            if (decTemp != null)
                pozycjeSzcz.P_145 = (decimal)decTemp;
            pozycjeSzcz.P_145Specified = (decTemp != null);
            // Convert.ToString here and ToString in the following blocks give the same text for an
            // int, so P_146 is formatted like the fields after it.
            tempValue = GetValue<int?>("P146", null);
            if (tempValue != null)
                pozycjeSzcz.P_146 = Convert.ToString((int)tempValue);
            // Start of a long run of integer values formatted into string fields (P_147 onward),
            // none with a flag. A missing key leaves the string as constructed, and no range limit
            // applies.
            tempValue = GetValue<int?>("P147", null);
            if (tempValue != null)
                pozycjeSzcz.P_147 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P148", null);
            if (tempValue != null)
                pozycjeSzcz.P_148 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P149", null);
            if (tempValue != null)
                pozycjeSzcz.P_149 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P150", null);
            if (tempValue != null)
                pozycjeSzcz.P_150 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P151", null);
            if (tempValue != null)
                pozycjeSzcz.P_151 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P152", null);
            if (tempValue != null)
                pozycjeSzcz.P_152 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P153", null);
            if (tempValue != null)
                pozycjeSzcz.P_153 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P154", null);
            if (tempValue != null)
                pozycjeSzcz.P_154 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P155", null);
            if (tempValue != null)
                pozycjeSzcz.P_155 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P156", null);
            if (tempValue != null)
                pozycjeSzcz.P_156 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P157", null);
            if (tempValue != null)
                pozycjeSzcz.P_157 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P158", null);
            if (tempValue != null)
                pozycjeSzcz.P_158 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P159", null);
            if (tempValue != null)
                pozycjeSzcz.P_159 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P160", null);
            if (tempValue != null)
                pozycjeSzcz.P_160 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P161", null);
            if (tempValue != null)
                pozycjeSzcz.P_161 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P162", null);
            if (tempValue != null)
                pozycjeSzcz.P_162 = ((int)tempValue).ToString();
            // Same formatting block. Adding or removing a field in this run only touches its own
            // block, because nothing else reads these properties.
            tempValue = GetValue<int?>("P163", null);
            if (tempValue != null)
                pozycjeSzcz.P_163 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P164", null);
            if (tempValue != null)
                pozycjeSzcz.P_164 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P165", null);
            if (tempValue != null)
                pozycjeSzcz.P_165 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P166", null);
            if (tempValue != null)
                pozycjeSzcz.P_166 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P167", null);
            if (tempValue != null)
                pozycjeSzcz.P_167 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P168", null);
            if (tempValue != null)
                pozycjeSzcz.P_168 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P169", null);
            if (tempValue != null)
                pozycjeSzcz.P_169 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P170", null);
            if (tempValue != null)
                pozycjeSzcz.P_170 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P171", null);
            if (tempValue != null)
                pozycjeSzcz.P_171 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P172", null);
            if (tempValue != null)
                pozycjeSzcz.P_172 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P173", null);
            if (tempValue != null)
                pozycjeSzcz.P_173 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P174", null);
            if (tempValue != null)
                pozycjeSzcz.P_174 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P175", null);
            if (tempValue != null)
                pozycjeSzcz.P_175 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P176", null);
            if (tempValue != null)
                pozycjeSzcz.P_176 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P177", null);
            if (tempValue != null)
                pozycjeSzcz.P_177 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P178", null);
            if (tempValue != null)
                pozycjeSzcz.P_178 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P179", null);
            if (tempValue != null)
                pozycjeSzcz.P_179 = ((int)tempValue).ToString();
            // Each block repeats the null test before the cast. That test is what keeps an absent
            // key from throwing.
            tempValue = GetValue<int?>("P180", null);
            if (tempValue != null)
                pozycjeSzcz.P_180 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P181", null);
            if (tempValue != null)
                pozycjeSzcz.P_181 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P182", null);
            if (tempValue != null)
                pozycjeSzcz.P_182 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P183", null);
            if (tempValue != null)
                pozycjeSzcz.P_183 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P184", null);
            if (tempValue != null)
                pozycjeSzcz.P_184 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P185", null);
            if (tempValue != null)
                pozycjeSzcz.P_185 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P186", null);
            if (tempValue != null)
                pozycjeSzcz.P_186 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P187", null);
            if (tempValue != null)
                pozycjeSzcz.P_187 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P188", null);
            if (tempValue != null)
                pozycjeSzcz.P_188 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P189", null);
            if (tempValue != null)
                pozycjeSzcz.P_189 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P190", null);
            if (tempValue != null)
                pozycjeSzcz.P_190 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P191", null);
            if (tempValue != null)
                pozycjeSzcz.P_191 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P192", null);
            if (tempValue != null)
                pozycjeSzcz.P_192 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P193", null);
            if (tempValue != null)
                pozycjeSzcz.P_193 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P194", null);
            if (tempValue != null)
                pozycjeSzcz.P_194 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P195", null);
            if (tempValue != null)
                pozycjeSzcz.P_195 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P196", null);
            if (tempValue != null)
                pozycjeSzcz.P_196 = ((int)tempValue).ToString();
            // Blocks in this run are independent. Their order only matters because tempValue is
            // shared.
            tempValue = GetValue<int?>("P197", null);
            if (tempValue != null)
                pozycjeSzcz.P_197 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P198", null);
            if (tempValue != null)
                pozycjeSzcz.P_198 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P199", null);
            if (tempValue != null)
                pozycjeSzcz.P_199 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P200", null);
            if (tempValue != null)
                pozycjeSzcz.P_200 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P201", null);
            if (tempValue != null)
                pozycjeSzcz.P_201 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P202", null);
            if (tempValue != null)
                pozycjeSzcz.P_202 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P203", null);
            if (tempValue != null)
                pozycjeSzcz.P_203 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P204", null);
            if (tempValue != null)
                pozycjeSzcz.P_204 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P205", null);
            if (tempValue != null)
                pozycjeSzcz.P_205 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P206", null);
            if (tempValue != null)
                pozycjeSzcz.P_206 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P207", null);
            if (tempValue != null)
                pozycjeSzcz.P_207 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P208", null);
            if (tempValue != null)
                pozycjeSzcz.P_208 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P209", null);
            if (tempValue != null)
                pozycjeSzcz.P_209 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P210", null);
            if (tempValue != null)
                pozycjeSzcz.P_210 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P211", null);
            if (tempValue != null)
                pozycjeSzcz.P_211 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P212", null);
            if (tempValue != null)
                pozycjeSzcz.P_212 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P213", null);
            if (tempValue != null)
                pozycjeSzcz.P_213 = ((int)tempValue).ToString();
            // Same read-and-format block, with no flag, as in the rest of the run.
            tempValue = GetValue<int?>("P214", null);
            if (tempValue != null)
                pozycjeSzcz.P_214 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P215", null);
            if (tempValue != null)
                pozycjeSzcz.P_215 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P216", null);
            if (tempValue != null)
                pozycjeSzcz.P_216 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P217", null);
            if (tempValue != null)
                pozycjeSzcz.P_217 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P218", null);
            if (tempValue != null)
                pozycjeSzcz.P_218 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P219", null);
            if (tempValue != null)
                pozycjeSzcz.P_219 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P220", null);
            if (tempValue != null)
                pozycjeSzcz.P_220 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P221", null);
            if (tempValue != null)
                pozycjeSzcz.P_221 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P222", null);
            if (tempValue != null)
                pozycjeSzcz.P_222 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P223", null);
            if (tempValue != null)
                pozycjeSzcz.P_223 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P224", null);
            if (tempValue != null)
                pozycjeSzcz.P_224 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P225", null);
            if (tempValue != null)
                pozycjeSzcz.P_225 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P226", null);
            if (tempValue != null)
                pozycjeSzcz.P_226 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P227", null);
            if (tempValue != null)
                pozycjeSzcz.P_227 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P228", null);
            if (tempValue != null)
                pozycjeSzcz.P_228 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P229", null);
            if (tempValue != null)
                pozycjeSzcz.P_229 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P230", null);
            if (tempValue != null)
                pozycjeSzcz.P_230 = ((int)tempValue).ToString();
            // Run of string fields continues up to P_244, where a choice group interrupts it.
            tempValue = GetValue<int?>("P231", null);
            if (tempValue != null)
                pozycjeSzcz.P_231 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P232", null);
            if (tempValue != null)
                pozycjeSzcz.P_232 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P233", null);
            if (tempValue != null)
                pozycjeSzcz.P_233 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P234", null);
            if (tempValue != null)
                pozycjeSzcz.P_234 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P235", null);
            if (tempValue != null)
                pozycjeSzcz.P_235 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P236", null);
            if (tempValue != null)
                pozycjeSzcz.P_236 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P237", null);
            if (tempValue != null)
                pozycjeSzcz.P_237 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P238", null);
            if (tempValue != null)
                pozycjeSzcz.P_238 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P239", null);
            if (tempValue != null)
                pozycjeSzcz.P_239 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P240", null);
            if (tempValue != null)
                pozycjeSzcz.P_240 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P241", null);
            if (tempValue != null)
                pozycjeSzcz.P_241 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P242", null);
            if (tempValue != null)
                pozycjeSzcz.P_242 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P243", null);
            if (tempValue != null)
                pozycjeSzcz.P_243 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P244", null);
            if (tempValue != null)
                pozycjeSzcz.P_244 = ((int)tempValue).ToString();
            // p.245-p.246
            int? p245 = GetValue<int?>("P245", null);
            // P245 and P246 are read together because they compete for the single string slot
            // Item6.
            int? p246 = GetValue<int?>("P246", null);
            // Null and zero both count as absent for P245. With P245 = 0 and P246 = 3, the else
            // branch stores "3" tagged P_246.
            if ((p245 != null) && (p245 != 0))
            {
                // A non-zero P245 is formatted as text and tagged P_245, and P246 is ignored even
                // when it holds a value.
                pozycjeSzcz.Item6 = ((int)p245).ToString();
                pozycjeSzcz.Item6ElementName = Item6ChoiceType.P_245;
            }
            else
            {
                // P246 falls back to 0 before formatting, so Item6 is never null: with both keys
                // null it holds "0" tagged P_246.
                pozycjeSzcz.Item6 = (p246 ?? 0).ToString();
                pozycjeSzcz.Item6ElementName = Item6ChoiceType.P_246;
            }
            // String run resumes with P_247 to P_254, formatted from integers with no flags.
            tempValue = GetValue<int?>("P247", null);
            if (tempValue != null)
                pozycjeSzcz.P_247 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P248", null);
            if (tempValue != null)
                pozycjeSzcz.P_248 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P249", null);
            if (tempValue != null)
                pozycjeSzcz.P_249 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P250", null);
            if (tempValue != null)
                pozycjeSzcz.P_250 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P251", null);
            if (tempValue != null)
                pozycjeSzcz.P_251 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P252", null);
            if (tempValue != null)
                pozycjeSzcz.P_252 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P253", null);
            if (tempValue != null)
                pozycjeSzcz.P_253 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P254", null);
            if (tempValue != null)
                pozycjeSzcz.P_254 = ((int)tempValue).ToString();
            // p.255-p.256
            int? p255 = GetValue<int?>("P255", null);
            // The second pair feeds Item7 by the same rule as Item6.
            int? p256 = GetValue<int?>("P256", null);
            // A non-zero P255 wins. Null or zero defers to P256.
            if ((p255 != null) && (p255 != 0))
            {
                // Only this branch tags the value P_255. The else branch always tags it P_256.
                pozycjeSzcz.Item7 = ((int)p255).ToString();
                pozycjeSzcz.Item7ElementName = Item7ChoiceType.P_255;
            }
            else
            {
                // Default of zero before formatting. Both keys null gives Item7 = "0" tagged
                // P_256.
                pozycjeSzcz.Item7 = (p256 ?? 0).ToString();
                pozycjeSzcz.Item7ElementName = Item7ChoiceType.P_256;
            }
            // String run resumes with P_257 to P_302.
            tempValue = GetValue<int?>("P257", null);
            if (tempValue != null)
                pozycjeSzcz.P_257 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P258", null);
            if (tempValue != null)
                pozycjeSzcz.P_258 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P259", null);
            if (tempValue != null)
                pozycjeSzcz.P_259 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P260", null);
            if (tempValue != null)
                pozycjeSzcz.P_260 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P261", null);
            if (tempValue != null)
                pozycjeSzcz.P_261 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P262", null);
            if (tempValue != null)
                pozycjeSzcz.P_262 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P263", null);
            if (tempValue != null)
                pozycjeSzcz.P_263 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P264", null);
            if (tempValue != null)
                pozycjeSzcz.P_264 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P265", null);
            if (tempValue != null)
                pozycjeSzcz.P_265 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P266", null);
            if (tempValue != null)
                pozycjeSzcz.P_266 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P267", null);
            if (tempValue != null)
                pozycjeSzcz.P_267 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P268", null);
            if (tempValue != null)
                pozycjeSzcz.P_268 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P269", null);
            if (tempValue != null)
                pozycjeSzcz.P_269 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P270", null);
            if (tempValue != null)
                pozycjeSzcz.P_270 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P271", null);
            if (tempValue != null)
                pozycjeSzcz.P_271 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P272", null);
            if (tempValue != null)
                pozycjeSzcz.P_272 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P273", null);
            if (tempValue != null)
                pozycjeSzcz.P_273 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P274", null);
            if (tempValue != null)
                pozycjeSzcz.P_274 = ((int)tempValue).ToString();
            // Same pattern: null test, unwrap, format, and no flag.
            tempValue = GetValue<int?>("P275", null);
            if (tempValue != null)
                pozycjeSzcz.P_275 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P276", null);
            if (tempValue != null)
                pozycjeSzcz.P_276 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P277", null);
            if (tempValue != null)
                pozycjeSzcz.P_277 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P278", null);
            if (tempValue != null)
                pozycjeSzcz.P_278 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P279", null);
            if (tempValue != null)
                pozycjeSzcz.P_279 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P280", null);
            if (tempValue != null)
                pozycjeSzcz.P_280 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P281", null);
            if (tempValue != null)
                pozycjeSzcz.P_281 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P282", null);
            if (tempValue != null)
                pozycjeSzcz.P_282 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P283", null);
            if (tempValue != null)
                pozycjeSzcz.P_283 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P284", null);
            if (tempValue != null)
                pozycjeSzcz.P_284 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P285", null);
            if (tempValue != null)
                pozycjeSzcz.P_285 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P286", null);
            if (tempValue != null)
                pozycjeSzcz.P_286 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P287", null);
            if (tempValue != null)
                pozycjeSzcz.P_287 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P288", null);
            if (tempValue != null)
                pozycjeSzcz.P_288 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P289", null);
            if (tempValue != null)
                pozycjeSzcz.P_289 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P290", null);
            if (tempValue != null)
                pozycjeSzcz.P_290 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P291", null);
            if (tempValue != null)
                pozycjeSzcz.P_291 = ((int)tempValue).ToString();
            // Fields in this stretch behave like the rest of the run. An absent key leaves the
            // string as constructed.
            tempValue = GetValue<int?>("P292", null);
            if (tempValue != null)
                pozycjeSzcz.P_292 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P293", null);
            if (tempValue != null)
                pozycjeSzcz.P_293 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P294", null);
            if (tempValue != null)
                pozycjeSzcz.P_294 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P295", null);
            if (tempValue != null)
                pozycjeSzcz.P_295 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P296", null);
            if (tempValue != null)
                pozycjeSzcz.P_296 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P297", null);
            if (tempValue != null)
                pozycjeSzcz.P_297 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P298", null);
            if (tempValue != null)
                pozycjeSzcz.P_298 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P299", null);
            if (tempValue != null)
                pozycjeSzcz.P_299 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P300", null);
            if (tempValue != null)
                pozycjeSzcz.P_300 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P301", null);
            if (tempValue != null)
                pozycjeSzcz.P_301 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P302", null);
            if (tempValue != null)
                pozycjeSzcz.P_302 = ((int)tempValue).ToString();
            // A decimal with a flag placed inside the string run, using the decTemp slot instead
            // of tempValue.
            decTemp = GetValue<decimal?>("P303", null);
            if (decTemp != null)
                pozycjeSzcz.P_303 = (decimal)decTemp;
            pozycjeSzcz.P_303Specified = (decTemp != null);
            // P_304 to P_308 are strings formatted from integers, with no flags.
            tempValue = GetValue<int?>("P304", null);
            if (tempValue != null)
                pozycjeSzcz.P_304 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P305", null);
            if (tempValue != null)
                pozycjeSzcz.P_305 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P306", null);
            if (tempValue != null)
                pozycjeSzcz.P_306 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P307", null);
            if (tempValue != null)
                pozycjeSzcz.P_307 = ((int)tempValue).ToString();
            tempValue = GetValue<int?>("P308", null);
            if (tempValue != null)
                pozycjeSzcz.P_308 = ((int)tempValue).ToString();
            // These reads (P309 to P314) pass 2 as GetValue's second argument, while every other
            // call in this method passes null. The values are stored as sbyte with no flags, so
            // Convert.ToSByte's range limit applies.
            tempValue = GetValue<int?>("P309", 2);
            if (tempValue != null)
                pozycjeSzcz.P_309 = Convert.ToSByte((int)tempValue);
            // Same call with 2 as the second argument, then the sbyte conversion.
            tempValue = GetValue<int?>("P310", 2);
            if (tempValue != null)
                pozycjeSzcz.P_310 = Convert.ToSByte((int)tempValue);
            tempValue = GetValue<int?>("P311", 2);
            if (tempValue != null)
                pozycjeSzcz.P_311 = Convert.ToSByte((int)tempValue);
            // Same sbyte handling as the neighbouring keys.
            tempValue = GetValue<int?>("P312", 2);
            if (tempValue != null)
                pozycjeSzcz.P_312 = Convert.ToSByte((int)tempValue);
            tempValue = GetValue<int?>("P313", 2);
            if (tempValue != null)
                pozycjeSzcz.P_313 = Convert.ToSByte((int)tempValue);
            // Last of the group read with 2 as the second argument.
            tempValue = GetValue<int?>("P314", 2);
            if (tempValue != null)
                pozycjeSzcz.P_314 = Convert.ToSByte((int)tempValue);
            // P_315 to P_317 are read straight as strings and assigned without a null test.
            // Whatever GetValue returns, including null, overwrites the constructed value.
            pozycjeSzcz.P_315 = GetValue<string>("P315", null);
            pozycjeSzcz.P_316 = GetValue<string>("P316", null);
            pozycjeSzcz.P_317 = GetValue<string>("P317", null);
            // Returns the single object built above. Item2 to Item7 always hold a value and a tag,
            // while other properties hold either a converted value or their constructed value, as
            // their keys allowed.
            return pozycjeSzcz;
        }

    }
}
