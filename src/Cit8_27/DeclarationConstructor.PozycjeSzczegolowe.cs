/*
 * Builds one PozycjeSzczegolowe object by reading each field value through GetValue under a text
 * key such as "P019" and copying it into the matching property. Keys are read once each, in a
 * fixed order, into a few reused scratch nullables, so anything that tests a scratch value, such
 * as a Specified flag, must run before the next read overwrites it. Decimal and DateTime values
 * are copied as they are, while integer values are either narrowed with Convert.ToSByte, kept as
 * Int32, or turned into text. Four pairs of keys are folded into choice items, where the first key
 * of a pair wins only when it holds a nonzero value.
 */
namespace eDeklaracje.TaxDeclarationForms.Cit8_27 {
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using eDeklaracje.TaxDeclarationForms.Cit8_27;
    using System.Xml.Schema;
    internal partial class DeclarationConstructor {
        /// <summary>
        /// Creates a new PozycjeSzczegolowe, fills it and returns it with no further checks. For
        /// most keys, a missing value leaves the property at whatever PozycjeSzczegolowe starts
        /// with, and sets its Specified flag to false where one exists. An exception thrown by
        /// GetValue or by Convert.ToSByte leaves the method without returning anything, so one bad
        /// value stops the whole object from being built.
        /// </summary>
        private PozycjeSzczegolowe PozycjeSzczegolowe() {
            PozycjeSzczegolowe result = new PozycjeSzczegolowe();
            // Although it is named after P019, tmpP_19 is the shared scratch variable for every
            // Int32 key in the method. Each GetValue call below overwrites it, so its value is
            // only meaningful between one read and the next.
            Nullable<Int32> tmpP_19;
            // Like nearly every call here, this passes null as the second argument; the call for
            // P106 is the only one that passes a different value.
            tmpP_19 = this.GetValue<Nullable<Int32>>("P019", null);
            if ((tmpP_19.HasValue == true)) {
                // Convert.ToSByte is a checked narrowing that accepts only -128 to 127. For
                // example, 12 becomes 12, but 300 throws an OverflowException, and nothing here
                // catches it. P_19 has no Specified flag, so when P019 has no value the property
                // is simply left untouched.
                result.P_19 = Convert.ToSByte(tmpP_19.Value);
            }
            // tmpP_20 is the shared scratch variable for every Decimal key, not just P020. It is
            // reused in the same way as tmpP_19, with each read replacing the previous key's
            // value.
            Nullable<Decimal> tmpP_20;
            tmpP_20 = this.GetValue<Nullable<Decimal>>("P020", null);
            if ((tmpP_20.HasValue == true)) {
                result.P_20 = tmpP_20.Value;
            }
            // XmlSerializer uses a bool member named after a value member plus Specified to decide
            // whether to write that element. Copying HasValue here means a key with no value
            // leaves the element out, instead of writing the property's default 0. This line must
            // stay before the next read into tmpP_20, or the flag would reflect the wrong key.
            result.P_20Specified = tmpP_20.HasValue;
            // This reuses tmpP_19 for P021, which drops P019's value; that is harmless because
            // P_19 has already been assigned.
            tmpP_19 = this.GetValue<Nullable<Int32>>("P021", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_21 = Convert.ToSByte(tmpP_19.Value);
            }
            tmpP_20 = this.GetValue<Nullable<Decimal>>("P022", null);
            if ((tmpP_20.HasValue == true)) {
                result.P_22 = tmpP_20.Value;
            }
            // This flag is taken from tmpP_20 straight after the P022 read. Moving it below the
            // P023 read at the next step would make P_22Specified follow P023 instead.
            result.P_22Specified = tmpP_20.HasValue;
            tmpP_20 = this.GetValue<Nullable<Decimal>>("P023", null);
            if ((tmpP_20.HasValue == true)) {
                result.P_23 = tmpP_20.Value;
            }
            result.P_23Specified = tmpP_20.HasValue;
            // P024 to P029 are narrowed to sbyte with no Specified flag. Each one is assigned only
            // when its key has a value, and any value outside -128 to 127 throws, just as for
            // P019.
            tmpP_19 = this.GetValue<Nullable<Int32>>("P024", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_24 = Convert.ToSByte(tmpP_19.Value);
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P025", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_25 = Convert.ToSByte(tmpP_19.Value);
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P026", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_26 = Convert.ToSByte(tmpP_19.Value);
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P027", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_27 = Convert.ToSByte(tmpP_19.Value);
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P028", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_28 = Convert.ToSByte(tmpP_19.Value);
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P029", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_29 = Convert.ToSByte(tmpP_19.Value);
            }
            // The lettered key P029A follows P029. Unlike P024 to P029, it does get a Specified
            // flag, so a missing value is left out of the serialized form rather than kept at its
            // starting value.
            tmpP_19 = this.GetValue<Nullable<Int32>>("P029A", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_29A = Convert.ToSByte(tmpP_19.Value);
            }
            // This is read from tmpP_19 before the next Int32 read at P030 replaces it. The
            // Decimal and DateTime reads in between use other variables, so they do not disturb
            // it.
            result.P_29ASpecified = tmpP_19.HasValue;
            // P029B is the Decimal member of the lettered group and follows the usual
            // value-plus-flag pattern.
            tmpP_20 = this.GetValue<Nullable<Decimal>>("P029B", null);
            if ((tmpP_20.HasValue == true)) {
                result.P_29B = tmpP_20.Value;
            }
            result.P_29BSpecified = tmpP_20.HasValue;
            // P029C is the method's only DateTime key, so it gets its own scratch variable instead
            // of sharing tmpP_19 or tmpP_20. The value is copied as it is, with no conversion or
            // range check.
            Nullable<DateTime> tmpP_29C;
            tmpP_29C = this.GetValue<Nullable<DateTime>>("P029C", null);
            if ((tmpP_29C.HasValue == true)) {
                result.P_29C = tmpP_29C.Value;
            }
            result.P_29CSpecified = tmpP_29C.HasValue;
            // P030 to P033 are narrowed to sbyte like P024 to P029, but here each has a Specified
            // flag that records whether its key had a value.
            tmpP_19 = this.GetValue<Nullable<Int32>>("P030", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_30 = Convert.ToSByte(tmpP_19.Value);
            }
            result.P_30Specified = tmpP_19.HasValue;
            tmpP_19 = this.GetValue<Nullable<Int32>>("P031", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_31 = Convert.ToSByte(tmpP_19.Value);
            }
            result.P_31Specified = tmpP_19.HasValue;
            tmpP_19 = this.GetValue<Nullable<Int32>>("P032", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_32 = Convert.ToSByte(tmpP_19.Value);
            }
            result.P_32Specified = tmpP_19.HasValue;
            tmpP_19 = this.GetValue<Nullable<Int32>>("P033", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_33 = Convert.ToSByte(tmpP_19.Value);
            }
            result.P_33Specified = tmpP_19.HasValue;
            // P034 and P035 are stored as text through Convert.ToString. This gives the same
            // digits as the Value.ToString() calls used for later keys, so 7 becomes "7". There is
            // no range limit here, unlike the sbyte fields, and no Specified flag.
            tmpP_19 = this.GetValue<Nullable<Int32>>("P034", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_34 = Convert.ToString(tmpP_19.Value);
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P035", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_35 = Convert.ToString(tmpP_19.Value);
            }
            // P036 to P038 go back to checked sbyte narrowing without flags, so a value above 127
            // or below -128 throws here.
            tmpP_19 = this.GetValue<Nullable<Int32>>("P036", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_36 = Convert.ToSByte(tmpP_19.Value);
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P037", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_37 = Convert.ToSByte(tmpP_19.Value);
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P038", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_38 = Convert.ToSByte(tmpP_19.Value);
            }
            // P039 to P046 are Decimal fields, each with a Specified flag set right after its own
            // read.
            tmpP_20 = this.GetValue<Nullable<Decimal>>("P039", null);
            if ((tmpP_20.HasValue == true)) {
                result.P_39 = tmpP_20.Value;
            }
            result.P_39Specified = tmpP_20.HasValue;
            tmpP_20 = this.GetValue<Nullable<Decimal>>("P040", null);
            if ((tmpP_20.HasValue == true)) {
                result.P_40 = tmpP_20.Value;
            }
            result.P_40Specified = tmpP_20.HasValue;
            tmpP_20 = this.GetValue<Nullable<Decimal>>("P041", null);
            if ((tmpP_20.HasValue == true)) {
                result.P_41 = tmpP_20.Value;
            }
            result.P_41Specified = tmpP_20.HasValue;
            tmpP_20 = this.GetValue<Nullable<Decimal>>("P042", null);
            if ((tmpP_20.HasValue == true)) {
                result.P_42 = tmpP_20.Value;
            }
            result.P_42Specified = tmpP_20.HasValue;
            tmpP_20 = this.GetValue<Nullable<Decimal>>("P043", null);
            if ((tmpP_20.HasValue == true)) {
                result.P_43 = tmpP_20.Value;
            }
            result.P_43Specified = tmpP_20.HasValue;
            tmpP_20 = this.GetValue<Nullable<Decimal>>("P044", null);
            if ((tmpP_20.HasValue == true)) {
                result.P_44 = tmpP_20.Value;
            }
            result.P_44Specified = tmpP_20.HasValue;
            tmpP_20 = this.GetValue<Nullable<Decimal>>("P045", null);
            if ((tmpP_20.HasValue == true)) {
                result.P_45 = tmpP_20.Value;
            }
            result.P_45Specified = tmpP_20.HasValue;
            tmpP_20 = this.GetValue<Nullable<Decimal>>("P046", null);
            if ((tmpP_20.HasValue == true)) {
                result.P_46 = tmpP_20.Value;
            }
            result.P_46Specified = tmpP_20.HasValue;
            // P047 and P048 have no Specified flag. Each is assigned only when its key has a value
            // and otherwise keeps its starting value.
            tmpP_20 = this.GetValue<Nullable<Decimal>>("P047", null);
            if ((tmpP_20.HasValue == true)) {
                result.P_47 = tmpP_20.Value;
            }
            tmpP_20 = this.GetValue<Nullable<Decimal>>("P048", null);
            if ((tmpP_20.HasValue == true)) {
                result.P_48 = tmpP_20.Value;
            }
            // P049 to P064 return to the value-plus-flag pattern, with every flag copied from
            // tmpP_20 before the next Decimal read.
            tmpP_20 = this.GetValue<Nullable<Decimal>>("P049", null);
            if ((tmpP_20.HasValue == true)) {
                result.P_49 = tmpP_20.Value;
            }
            result.P_49Specified = tmpP_20.HasValue;
            tmpP_20 = this.GetValue<Nullable<Decimal>>("P050", null);
            if ((tmpP_20.HasValue == true)) {
                result.P_50 = tmpP_20.Value;
            }
            result.P_50Specified = tmpP_20.HasValue;
            tmpP_20 = this.GetValue<Nullable<Decimal>>("P051", null);
            if ((tmpP_20.HasValue == true)) {
                result.P_51 = tmpP_20.Value;
            }
            result.P_51Specified = tmpP_20.HasValue;
            tmpP_20 = this.GetValue<Nullable<Decimal>>("P052", null);
            if ((tmpP_20.HasValue == true)) {
                result.P_52 = tmpP_20.Value;
            }
            result.P_52Specified = tmpP_20.HasValue;
            tmpP_20 = this.GetValue<Nullable<Decimal>>("P053", null);
            if ((tmpP_20.HasValue == true)) {
                result.P_53 = tmpP_20.Value;
            }
            result.P_53Specified = tmpP_20.HasValue;
            tmpP_20 = this.GetValue<Nullable<Decimal>>("P054", null);
            if ((tmpP_20.HasValue == true)) {
                result.P_54 = tmpP_20.Value;
            }
            result.P_54Specified = tmpP_20.HasValue;
            tmpP_20 = this.GetValue<Nullable<Decimal>>("P055", null);
            if ((tmpP_20.HasValue == true)) {
                result.P_55 = tmpP_20.Value;
            }
            result.P_55Specified = tmpP_20.HasValue;
            tmpP_20 = this.GetValue<Nullable<Decimal>>("P056", null);
            if ((tmpP_20.HasValue == true)) {
                result.P_56 = tmpP_20.Value;
            }
            result.P_56Specified = tmpP_20.HasValue;
            tmpP_20 = this.GetValue<Nullable<Decimal>>("P057", null);
            if ((tmpP_20.HasValue == true)) {
                result.P_57 = tmpP_20.Value;
            }
            result.P_57Specified = tmpP_20.HasValue;
            tmpP_20 = this.GetValue<Nullable<Decimal>>("P058", null);
            if ((tmpP_20.HasValue == true)) {
                result.P_58 = tmpP_20.Value;
            }
            result.P_58Specified = tmpP_20.HasValue;
            tmpP_20 = this.GetValue<Nullable<Decimal>>("P059", null);
            if ((tmpP_20.HasValue == true)) {
                result.P_59 = tmpP_20.Value;
            }
            result.P_59Specified = tmpP_20.HasValue;
            tmpP_20 = this.GetValue<Nullable<Decimal>>("P060", null);
            if ((tmpP_20.HasValue == true)) {
                result.P_60 = tmpP_20.Value;
            }
            result.P_60Specified = tmpP_20.HasValue;
            tmpP_20 = this.GetValue<Nullable<Decimal>>("P061", null);
            if ((tmpP_20.HasValue == true)) {
                result.P_61 = tmpP_20.Value;
            }
            result.P_61Specified = tmpP_20.HasValue;
            tmpP_20 = this.GetValue<Nullable<Decimal>>("P062", null);
            if ((tmpP_20.HasValue == true)) {
                result.P_62 = tmpP_20.Value;
            }
            result.P_62Specified = tmpP_20.HasValue;
            tmpP_20 = this.GetValue<Nullable<Decimal>>("P063", null);
            if ((tmpP_20.HasValue == true)) {
                result.P_63 = tmpP_20.Value;
            }
            result.P_63Specified = tmpP_20.HasValue;
            tmpP_20 = this.GetValue<Nullable<Decimal>>("P064", null);
            if ((tmpP_20.HasValue == true)) {
                result.P_64 = tmpP_20.Value;
            }
            result.P_64Specified = tmpP_20.HasValue;
            // All four keys P065 to P068 are read into their own variables before any decision is
            // made. Each of the two choices below needs both members of its pair at the same time,
            // which one shared scratch variable could not hold.
            Nullable<Decimal> tmpP_65;
            tmpP_65 = this.GetValue<Nullable<Decimal>>("P065", null);
            Nullable<Decimal> tmpP_66;
            tmpP_66 = this.GetValue<Nullable<Decimal>>("P066", null);
            Nullable<Decimal> tmpP_67;
            tmpP_67 = this.GetValue<Nullable<Decimal>>("P067", null);
            Nullable<Decimal> tmpP_68;
            tmpP_68 = this.GetValue<Nullable<Decimal>>("P068", null);
            // Item carries either P065 or P067, and ItemElementName records which one, so only
            // that element is serialized. P065 wins only when it has a value and that value is not
            // zero. For example, P065 = 1200 and P067 = 50 gives Item 1200 under P_65, and P067 is
            // dropped.
            if (((tmpP_65.HasValue == true) 
                        && (tmpP_65.Value != 0M))) {
                result.Item = tmpP_65.Value;
                result.ItemElementName = ItemChoiceType.P_65;
            }
            else {
                // GetValueOrDefault(0M) means Item always gets a value. For example, P065 = 0 and
                // P067 = 300 gives 300 under P_67, and if both keys are empty the result is 0
                // under P_67. A zero in P065 is therefore treated the same as a missing value.
                result.Item = tmpP_67.GetValueOrDefault(0M);
                result.ItemElementName = ItemChoiceType.P_67;
            }
            // The P066/P068 pair follows the same rule as P065/P067. For example, P066 = 0 and
            // P068 = 75 gives Item1 75 under P_68, while P066 = 40 gives 40 under P_66 whatever
            // P068 holds.
            if (((tmpP_66.HasValue == true) 
                        && (tmpP_66.Value != 0M))) {
                result.Item1 = tmpP_66.Value;
                result.Item1ElementName = Item1ChoiceType.P_66;
            }
            else {
                result.Item1 = tmpP_68.GetValueOrDefault(0M);
                result.Item1ElementName = Item1ChoiceType.P_68;
            }
            // With both choice pairs settled, the Decimal reads go back to the shared tmpP_20
            // scratch, starting with P069 and P070, which have flags.
            tmpP_20 = this.GetValue<Nullable<Decimal>>("P069", null);
            if ((tmpP_20.HasValue == true)) {
                result.P_69 = tmpP_20.Value;
            }
            result.P_69Specified = tmpP_20.HasValue;
            tmpP_20 = this.GetValue<Nullable<Decimal>>("P070", null);
            if ((tmpP_20.HasValue == true)) {
                result.P_70 = tmpP_20.Value;
            }
            result.P_70Specified = tmpP_20.HasValue;
            // P071 to P074 have no Specified flag and are only written when their key has a value.
            tmpP_20 = this.GetValue<Nullable<Decimal>>("P071", null);
            if ((tmpP_20.HasValue == true)) {
                result.P_71 = tmpP_20.Value;
            }
            tmpP_20 = this.GetValue<Nullable<Decimal>>("P072", null);
            if ((tmpP_20.HasValue == true)) {
                result.P_72 = tmpP_20.Value;
            }
            tmpP_20 = this.GetValue<Nullable<Decimal>>("P073", null);
            if ((tmpP_20.HasValue == true)) {
                result.P_73 = tmpP_20.Value;
            }
            tmpP_20 = this.GetValue<Nullable<Decimal>>("P074", null);
            if ((tmpP_20.HasValue == true)) {
                result.P_74 = tmpP_20.Value;
            }
            // P075 to P092 each carry a Specified flag taken from tmpP_20 right after that key's
            // read.
            tmpP_20 = this.GetValue<Nullable<Decimal>>("P075", null);
            if ((tmpP_20.HasValue == true)) {
                result.P_75 = tmpP_20.Value;
            }
            result.P_75Specified = tmpP_20.HasValue;
            tmpP_20 = this.GetValue<Nullable<Decimal>>("P076", null);
            if ((tmpP_20.HasValue == true)) {
                result.P_76 = tmpP_20.Value;
            }
            result.P_76Specified = tmpP_20.HasValue;
            tmpP_20 = this.GetValue<Nullable<Decimal>>("P077", null);
            if ((tmpP_20.HasValue == true)) {
                result.P_77 = tmpP_20.Value;
            }
            result.P_77Specified = tmpP_20.HasValue;
            tmpP_20 = this.GetValue<Nullable<Decimal>>("P078", null);
            if ((tmpP_20.HasValue == true)) {
                result.P_78 = tmpP_20.Value;
            }
            result.P_78Specified = tmpP_20.HasValue;
            tmpP_20 = this.GetValue<Nullable<Decimal>>("P079", null);
            if ((tmpP_20.HasValue == true)) {
                result.P_79 = tmpP_20.Value;
            }
            result.P_79Specified = tmpP_20.HasValue;
            tmpP_20 = this.GetValue<Nullable<Decimal>>("P080", null);
            if ((tmpP_20.HasValue == true)) {
                result.P_80 = tmpP_20.Value;
            }
            result.P_80Specified = tmpP_20.HasValue;
            tmpP_20 = this.GetValue<Nullable<Decimal>>("P081", null);
            if ((tmpP_20.HasValue == true)) {
                result.P_81 = tmpP_20.Value;
            }
            result.P_81Specified = tmpP_20.HasValue;
            tmpP_20 = this.GetValue<Nullable<Decimal>>("P082", null);
            if ((tmpP_20.HasValue == true)) {
                result.P_82 = tmpP_20.Value;
            }
            result.P_82Specified = tmpP_20.HasValue;
            tmpP_20 = this.GetValue<Nullable<Decimal>>("P083", null);
            if ((tmpP_20.HasValue == true)) {
                result.P_83 = tmpP_20.Value;
            }
            result.P_83Specified = tmpP_20.HasValue;
            tmpP_20 = this.GetValue<Nullable<Decimal>>("P084", null);
            if ((tmpP_20.HasValue == true)) {
                result.P_84 = tmpP_20.Value;
            }
            result.P_84Specified = tmpP_20.HasValue;
            tmpP_20 = this.GetValue<Nullable<Decimal>>("P085", null);
            if ((tmpP_20.HasValue == true)) {
                result.P_85 = tmpP_20.Value;
            }
            result.P_85Specified = tmpP_20.HasValue;
            tmpP_20 = this.GetValue<Nullable<Decimal>>("P086", null);
            if ((tmpP_20.HasValue == true)) {
                result.P_86 = tmpP_20.Value;
            }
            result.P_86Specified = tmpP_20.HasValue;
            tmpP_20 = this.GetValue<Nullable<Decimal>>("P087", null);
            if ((tmpP_20.HasValue == true)) {
                result.P_87 = tmpP_20.Value;
            }
            result.P_87Specified = tmpP_20.HasValue;
            tmpP_20 = this.GetValue<Nullable<Decimal>>("P088", null);
            if ((tmpP_20.HasValue == true)) {
                result.P_88 = tmpP_20.Value;
            }
            result.P_88Specified = tmpP_20.HasValue;
            tmpP_20 = this.GetValue<Nullable<Decimal>>("P089", null);
            if ((tmpP_20.HasValue == true)) {
                result.P_89 = tmpP_20.Value;
            }
            result.P_89Specified = tmpP_20.HasValue;
            tmpP_20 = this.GetValue<Nullable<Decimal>>("P090", null);
            if ((tmpP_20.HasValue == true)) {
                result.P_90 = tmpP_20.Value;
            }
            result.P_90Specified = tmpP_20.HasValue;
            tmpP_20 = this.GetValue<Nullable<Decimal>>("P091", null);
            if ((tmpP_20.HasValue == true)) {
                result.P_91 = tmpP_20.Value;
            }
            result.P_91Specified = tmpP_20.HasValue;
            tmpP_20 = this.GetValue<Nullable<Decimal>>("P092", null);
            if ((tmpP_20.HasValue == true)) {
                result.P_92 = tmpP_20.Value;
            }
            result.P_92Specified = tmpP_20.HasValue;
            // P093 is the only key in the run from P075 to P100 without a Specified flag, so a
            // missing value leaves P_93 at its starting value.
            tmpP_20 = this.GetValue<Nullable<Decimal>>("P093", null);
            if ((tmpP_20.HasValue == true)) {
                result.P_93 = tmpP_20.Value;
            }
            tmpP_20 = this.GetValue<Nullable<Decimal>>("P094", null);
            if ((tmpP_20.HasValue == true)) {
                result.P_94 = tmpP_20.Value;
            }
            result.P_94Specified = tmpP_20.HasValue;
            tmpP_20 = this.GetValue<Nullable<Decimal>>("P095", null);
            if ((tmpP_20.HasValue == true)) {
                result.P_95 = tmpP_20.Value;
            }
            result.P_95Specified = tmpP_20.HasValue;
            tmpP_20 = this.GetValue<Nullable<Decimal>>("P096", null);
            if ((tmpP_20.HasValue == true)) {
                result.P_96 = tmpP_20.Value;
            }
            result.P_96Specified = tmpP_20.HasValue;
            tmpP_20 = this.GetValue<Nullable<Decimal>>("P097", null);
            if ((tmpP_20.HasValue == true)) {
                result.P_97 = tmpP_20.Value;
            }
            result.P_97Specified = tmpP_20.HasValue;
            tmpP_20 = this.GetValue<Nullable<Decimal>>("P098", null);
            if ((tmpP_20.HasValue == true)) {
                result.P_98 = tmpP_20.Value;
            }
            result.P_98Specified = tmpP_20.HasValue;
            tmpP_20 = this.GetValue<Nullable<Decimal>>("P099", null);
            if ((tmpP_20.HasValue == true)) {
                result.P_99 = tmpP_20.Value;
            }
            result.P_99Specified = tmpP_20.HasValue;
            tmpP_20 = this.GetValue<Nullable<Decimal>>("P100", null);
            if ((tmpP_20.HasValue == true)) {
                result.P_100 = tmpP_20.Value;
            }
            result.P_100Specified = tmpP_20.HasValue;
            // P101 is the method's only String key. Its result is assigned with no HasValue-style
            // check, so whatever GetValue returns, including null, overwrites P_101.
            string tmpP_101;
            tmpP_101 = this.GetValue<String>("P101", null);
            result.P_101 = tmpP_101;
            // P102 and P103 are Decimal fields with Specified flags; P103 is the last Decimal read
            // before the long run of Int32 keys.
            tmpP_20 = this.GetValue<Nullable<Decimal>>("P102", null);
            if ((tmpP_20.HasValue == true)) {
                result.P_102 = tmpP_20.Value;
            }
            result.P_102Specified = tmpP_20.HasValue;
            tmpP_20 = this.GetValue<Nullable<Decimal>>("P103", null);
            if ((tmpP_20.HasValue == true)) {
                result.P_103 = tmpP_20.Value;
            }
            result.P_103Specified = tmpP_20.HasValue;
            // P104 is read as Int32 and stored as its decimal text, for example 2024 becomes
            // "2024". It has no flag and is only written when a value is present.
            tmpP_19 = this.GetValue<Nullable<Int32>>("P104", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_104 = tmpP_19.Value.ToString();
            }
            // Unlike P104, P105 is kept as an Int32 with no conversion and has a Specified flag,
            // so no range check applies.
            tmpP_19 = this.GetValue<Nullable<Int32>>("P105", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_105 = tmpP_19.Value;
            }
            result.P_105Specified = tmpP_19.HasValue;
            // This is the only read whose second argument is 19 instead of null. Whatever non-null
            // value comes back is stored as an Int32 in P_106, which has no Specified flag; a
            // result with no value leaves P_106 untouched.
            tmpP_19 = this.GetValue<Nullable<Int32>>("P106", 19);
            if ((tmpP_19.HasValue == true)) {
                result.P_106 = tmpP_19.Value;
            }
            // P107 and P109 have no flag, while P108 between them does. Each flag must still
            // follow its own read directly, because tmpP_20 is shared by all three.
            tmpP_20 = this.GetValue<Nullable<Decimal>>("P107", null);
            if ((tmpP_20.HasValue == true)) {
                result.P_107 = tmpP_20.Value;
            }
            tmpP_20 = this.GetValue<Nullable<Decimal>>("P108", null);
            if ((tmpP_20.HasValue == true)) {
                result.P_108 = tmpP_20.Value;
            }
            result.P_108Specified = tmpP_20.HasValue;
            tmpP_20 = this.GetValue<Nullable<Decimal>>("P109", null);
            if ((tmpP_20.HasValue == true)) {
                result.P_109 = tmpP_20.Value;
            }
            // From P110 to P207, each present Int32 is stored as text through ToString. For
            // example, 42 becomes "42" and -5 becomes "-5", and any Int32 is accepted, so nothing
            // here can overflow. None of these fields has a Specified flag, so a missing key
            // leaves the string property as it started.
            tmpP_19 = this.GetValue<Nullable<Int32>>("P110", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_110 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P111", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_111 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P112", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_112 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P113", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_113 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P114", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_114 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P115", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_115 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P116", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_116 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P117", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_117 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P118", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_118 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P119", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_119 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P120", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_120 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P121", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_121 = tmpP_19.Value.ToString();
            }
            // Each block both overwrites tmpP_19 and tests it before moving on, so a block's test
            // and assignment always refer to its own key. When adding or copying a block, the key
            // text and the target property must be changed together, or one key's value lands in
            // another field.
            tmpP_19 = this.GetValue<Nullable<Int32>>("P122", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_122 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P123", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_123 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P124", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_124 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P125", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_125 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P126", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_126 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P127", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_127 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P128", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_128 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P129", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_129 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P130", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_130 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P131", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_131 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P132", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_132 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P133", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_133 = tmpP_19.Value.ToString();
            }
            // Because these fields only change when their key has a value, calling this method on
            // a source where a key is absent does not clear a text field that PozycjeSzczegolowe
            // starts with non-null.
            tmpP_19 = this.GetValue<Nullable<Int32>>("P134", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_134 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P135", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_135 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P136", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_136 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P137", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_137 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P138", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_138 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P139", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_139 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P140", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_140 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P141", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_141 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P142", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_142 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P143", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_143 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P144", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_144 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P145", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_145 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P146", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_146 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P147", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_147 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P148", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_148 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P149", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_149 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P150", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_150 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P151", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_151 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P152", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_152 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P153", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_153 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P154", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_154 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P155", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_155 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P156", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_156 = tmpP_19.Value.ToString();
            }
            // Every key in this stretch is read through the Int32 overload, so a source value that
            // GetValue cannot give as Int32 surfaces through GetValue's own behaviour rather than
            // through any check in this method.
            tmpP_19 = this.GetValue<Nullable<Int32>>("P157", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_157 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P158", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_158 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P159", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_159 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P160", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_160 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P161", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_161 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P162", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_162 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P163", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_163 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P164", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_164 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P165", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_165 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P166", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_166 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P167", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_167 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P168", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_168 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P169", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_169 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P170", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_170 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P171", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_171 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P172", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_172 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P173", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_173 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P174", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_174 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P175", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_175 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P176", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_176 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P177", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_177 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P178", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_178 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P179", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_179 = tmpP_19.Value.ToString();
            }
            // These blocks use ToString() on the Int32 value instead of Convert.ToString as P034
            // and P035 do. Both give the same current-culture text for an Int32.
            tmpP_19 = this.GetValue<Nullable<Int32>>("P180", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_180 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P181", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_181 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P182", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_182 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P183", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_183 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P184", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_184 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P185", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_185 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P186", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_186 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P187", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_187 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P188", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_188 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P189", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_189 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P190", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_190 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P191", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_191 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P192", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_192 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P193", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_193 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P194", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_194 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P195", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_195 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P196", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_196 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P197", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_197 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P198", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_198 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P199", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_199 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P200", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_200 = tmpP_19.Value.ToString();
            }
            // The last plain text fields before the third choice pair are P201 to P207; the pair
            // reads begin straight after P207.
            tmpP_19 = this.GetValue<Nullable<Int32>>("P201", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_201 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P202", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_202 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P203", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_203 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P204", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_204 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P205", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_205 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P206", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_206 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P207", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_207 = tmpP_19.Value.ToString();
            }
            // P208 and P209 get their own variables, for the same reason as P065 to P068: both
            // values are needed together to choose which one is written.
            Nullable<Int32> tmpP_208;
            tmpP_208 = this.GetValue<Nullable<Int32>>("P208", null);
            Nullable<Int32> tmpP_209;
            tmpP_209 = this.GetValue<Nullable<Int32>>("P209", null);
            // Item2 holds text and uses the same nonzero rule. For example, P208 = 0 and P209 = 3
            // gives "3" under P_209, P208 = 8 gives "8" under P_208, and if both keys are empty
            // the result is "0" under P_209.
            if (((tmpP_208.HasValue == true) 
                        && (tmpP_208.Value != 0))) {
                result.Item2 = tmpP_208.Value.ToString();
                result.Item2ElementName = Item2ChoiceType.P_208;
            }
            else {
                result.Item2 = tmpP_209.GetValueOrDefault(0).ToString();
                result.Item2ElementName = Item2ChoiceType.P_209;
            }
            // P210 to P212 go back to the shared tmpP_19 and plain text conversion, with no flags.
            tmpP_19 = this.GetValue<Nullable<Int32>>("P210", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_210 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P211", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_211 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P212", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_212 = tmpP_19.Value.ToString();
            }
            // P213 and P214 are the fourth choice pair and are read into their own variables
            // before the choice is made.
            Nullable<Int32> tmpP_213;
            tmpP_213 = this.GetValue<Nullable<Int32>>("P213", null);
            Nullable<Int32> tmpP_214;
            tmpP_214 = this.GetValue<Nullable<Int32>>("P214", null);
            // Item3 uses the same rule as Item2. For example, P213 = 5 and P214 = 9 gives "5"
            // under P_213, and P214's 9 is dropped. P213 missing or 0 with P214 missing gives "0"
            // under P_214.
            if (((tmpP_213.HasValue == true) 
                        && (tmpP_213.Value != 0))) {
                result.Item3 = tmpP_213.Value.ToString();
                result.Item3ElementName = Item3ChoiceType.P_213;
            }
            else {
                result.Item3 = tmpP_214.GetValueOrDefault(0).ToString();
                result.Item3ElementName = Item3ChoiceType.P_214;
            }
            // P215 to P260 are further Int32-to-text fields that follow the P110 pattern, with no
            // range limit and no flags.
            tmpP_19 = this.GetValue<Nullable<Int32>>("P215", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_215 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P216", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_216 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P217", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_217 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P218", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_218 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P219", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_219 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P220", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_220 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P221", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_221 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P222", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_222 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P223", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_223 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P224", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_224 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P225", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_225 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P226", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_226 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P227", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_227 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P228", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_228 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P229", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_229 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P230", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_230 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P231", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_231 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P232", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_232 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P233", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_233 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P234", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_234 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P235", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_235 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P236", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_236 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P237", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_237 = tmpP_19.Value.ToString();
            }
            // Every read in this run replaces tmpP_19. No value from earlier in this run is kept,
            // so these blocks can be reordered among themselves without changing the result.
            tmpP_19 = this.GetValue<Nullable<Int32>>("P238", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_238 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P239", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_239 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P240", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_240 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P241", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_241 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P242", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_242 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P243", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_243 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P244", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_244 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P245", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_245 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P246", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_246 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P247", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_247 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P248", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_248 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P249", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_249 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P250", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_250 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P251", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_251 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P252", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_252 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P253", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_253 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P254", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_254 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P255", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_255 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P256", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_256 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P257", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_257 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P258", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_258 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P259", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_259 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P260", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_260 = tmpP_19.Value.ToString();
            }
            // P261 is the only Decimal key inside the text run. It is the one field here with a
            // Specified flag, and it reads tmpP_20 rather than tmpP_19.
            tmpP_20 = this.GetValue<Nullable<Decimal>>("P261", null);
            if ((tmpP_20.HasValue == true)) {
                result.P_261 = tmpP_20.Value;
            }
            result.P_261Specified = tmpP_20.HasValue;
            // P262 to P264 go back to Int32 values stored as text with no flags.
            tmpP_19 = this.GetValue<Nullable<Int32>>("P262", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_262 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P263", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_263 = tmpP_19.Value.ToString();
            }
            tmpP_19 = this.GetValue<Nullable<Int32>>("P264", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_264 = tmpP_19.Value.ToString();
            }
            // P265 is narrowed to sbyte like P019 rather than turned into text like its
            // neighbours. A value such as 200 throws an OverflowException here, after every
            // earlier field has already been filled, and the half-built object is lost.
            tmpP_19 = this.GetValue<Nullable<Int32>>("P265", null);
            if ((tmpP_19.HasValue == true)) {
                result.P_265 = Convert.ToSByte(tmpP_19.Value);
            }
            // The object is returned even if no key had a value. In that case every Specified flag
            // is false, Item and Item1 hold 0 under P_67 and P_68, and Item2 and Item3 hold "0"
            // under P_209 and P_214.
            return result;
        }
    }
}
