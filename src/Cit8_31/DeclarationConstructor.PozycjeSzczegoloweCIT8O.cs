/*
 * Fills one Zalacznik_CIT8_OPozycjeSzczegolowe object, member by member, from values looked up
 * through GetValue under the keys PZ2007 to PZ2184. Each key's number minus 2000 gives the P_
 * member it feeds, so PZ2045 goes to P_45 and PZ2184 to P_184. Most decimal values and both date
 * values are copied only when present, and each is paired with a matching ...Specified flag, which
 * is the convention XmlSerializer uses to decide whether to write a value-type element. Integer
 * inputs are turned into text, and string inputs are copied as they come. The method belongs to
 * the partial DeclarationConstructor class, relies on its GetValue helper, and keeps no state
 * between calls.
 */
using System;
using System.Xml.Serialization;

namespace eDeklaracje.TaxDeclarationForms.Cit8_31
{
    partial class DeclarationConstructor
    {
        /// <summary>
        /// Reads its inputs strictly in ascending key order, with one GetValue call per key, and
        /// writes the matching P_ member of a fresh result. Nothing is shared with other calls, so
        /// two calls yield two independent objects, each filled from whatever GetValue returns at
        /// that moment. If GetValue returns null for every key, every flag this method assigns ends
        /// up false and no member is given a value.
        /// </summary>
        private Zalacznik_CIT8_OPozycjeSzczegolowe PozycjeSzczegoloweCIT8O()
        {
            // The object is created fresh and is only written to below. Any member this method
            // does not assign, because its input was null or because no flag is set for it, keeps
            // the value the type's own constructor gives it.
            Zalacznik_CIT8_OPozycjeSzczegolowe result = new Zalacznik_CIT8_OPozycjeSzczegolowe();
            // These three typed scratch variables are shared by all the blocks below. Each block
            // overwrites its variable with a fresh GetValue result before testing it, which stops
            // a value from one key leaking into the next member. Any new block must keep that
            // assignment first.
            decimal? decimalValue = null;
            // Holds the keys whose target member is a string but whose input is an integer; the
            // number is converted with ToString before it is stored.
            System.Nullable<int> intValue = null;
            // Used only for PZ2169 and PZ2170, the two date inputs.
            DateTime? dateValue = null;

            // PZ2007 feeds P_7. If GetValue returns 12.50, P_7 becomes 12.50 and P_7Specified is
            // true. If it returns null, P_7 is left as constructed and P_7Specified is false. The
            // blocks down to PZ2070 repeat this shape, with the key and member number rising
            // together.
            decimalValue = GetValue<decimal?>("PZ2007");
            if (decimalValue != null)
            {
                // .Value is read only after the null test, so it cannot throw
                // InvalidOperationException here.
                result.P_7 = decimalValue.Value;
            }
            // The flag is computed from the same decimalValue as the assignment above. It must
            // stay after that assignment and before the next GetValue; moved below the next read,
            // it would tie P_7's flag to PZ2008 instead.
            result.P_7Specified = (decimalValue != null);
            // Zero counts as present: if PZ2008 returns 0, P_8 becomes 0 and P_8Specified is true.
            // Only null clears the flag, so the flag, not the amount, is what marks P_8 as absent.
            decimalValue = GetValue<decimal?>("PZ2008");
            if (decimalValue != null)
            {
                result.P_8 = decimalValue.Value;
            }
            result.P_8Specified = (decimalValue != null);
            // Negative amounts pass through unchanged, so PZ2009 returning -150.00 gives P_9 =
            // -150.00. No sign or range check is made in this method.
            decimalValue = GetValue<decimal?>("PZ2009");
            if (decimalValue != null)
            {
                result.P_9 = decimalValue.Value;
            }
            result.P_9Specified = (decimalValue != null);
            // No rounding or scaling happens here: PZ2010 returning 1234.567 is stored as
            // 1234.567. Because decimal keeps its scale, 100.00 and 100 reach P_10 in whichever
            // form GetValue produced.
            decimalValue = GetValue<decimal?>("PZ2010");
            if (decimalValue != null)
            {
                result.P_10 = decimalValue.Value;
            }
            result.P_10Specified = (decimalValue != null);
            // Each key is read exactly once, in ascending order from PZ2007 to PZ2184 with no
            // gaps. If GetValue has side effects or a cost, that order and that count are what it
            // sees.
            decimalValue = GetValue<decimal?>("PZ2011");
            if (decimalValue != null)
            {
                result.P_11 = decimalValue.Value;
            }
            result.P_11Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2012");
            if (decimalValue != null)
            {
                result.P_12 = decimalValue.Value;
            }
            result.P_12Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2013");
            if (decimalValue != null)
            {
                result.P_13 = decimalValue.Value;
            }
            result.P_13Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2014");
            if (decimalValue != null)
            {
                result.P_14 = decimalValue.Value;
            }
            result.P_14Specified = (decimalValue != null);
            // P_7 through P_70 are all decimals with a flag, so within this run only the key and
            // member number differ from one block to the next. An edit that changes the key but
            // not the member, or the member but not its flag, would feed or mark a different field
            // without any error.
            decimalValue = GetValue<decimal?>("PZ2015");
            if (decimalValue != null)
            {
                result.P_15 = decimalValue.Value;
            }
            result.P_15Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2016");
            if (decimalValue != null)
            {
                result.P_16 = decimalValue.Value;
            }
            result.P_16Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2017");
            if (decimalValue != null)
            {
                result.P_17 = decimalValue.Value;
            }
            result.P_17Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2018");
            if (decimalValue != null)
            {
                result.P_18 = decimalValue.Value;
            }
            result.P_18Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2019");
            if (decimalValue != null)
            {
                result.P_19 = decimalValue.Value;
            }
            result.P_19Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2020");
            if (decimalValue != null)
            {
                result.P_20 = decimalValue.Value;
            }
            result.P_20Specified = (decimalValue != null);
            // Suppose PZ2021 returns 5000.00 and PZ2022 returns null. The two blocks end with P_21
            // = 5000.00 and P_21Specified true, while P_22 is untouched and P_22Specified is
            // false. The earlier amount is not carried over because decimalValue is reassigned
            // first.
            decimalValue = GetValue<decimal?>("PZ2021");
            if (decimalValue != null)
            {
                result.P_21 = decimalValue.Value;
            }
            result.P_21Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2022");
            if (decimalValue != null)
            {
                result.P_22 = decimalValue.Value;
            }
            result.P_22Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2023");
            if (decimalValue != null)
            {
                result.P_23 = decimalValue.Value;
            }
            result.P_23Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2024");
            if (decimalValue != null)
            {
                result.P_24 = decimalValue.Value;
            }
            result.P_24Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2025");
            if (decimalValue != null)
            {
                result.P_25 = decimalValue.Value;
            }
            result.P_25Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2026");
            if (decimalValue != null)
            {
                result.P_26 = decimalValue.Value;
            }
            result.P_26Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2027");
            if (decimalValue != null)
            {
                result.P_27 = decimalValue.Value;
            }
            result.P_27Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2028");
            if (decimalValue != null)
            {
                result.P_28 = decimalValue.Value;
            }
            result.P_28Specified = (decimalValue != null);
            // Large amounts are copied as they are. Decimal holds 28 to 29 significant digits, so
            // an amount such as 12345678901.23 returned for PZ2029 reaches P_29 without loss.
            decimalValue = GetValue<decimal?>("PZ2029");
            if (decimalValue != null)
            {
                result.P_29 = decimalValue.Value;
            }
            result.P_29Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2030");
            if (decimalValue != null)
            {
                result.P_30 = decimalValue.Value;
            }
            result.P_30Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2031");
            if (decimalValue != null)
            {
                result.P_31 = decimalValue.Value;
            }
            result.P_31Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2032");
            if (decimalValue != null)
            {
                result.P_32 = decimalValue.Value;
            }
            result.P_32Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2033");
            if (decimalValue != null)
            {
                result.P_33 = decimalValue.Value;
            }
            result.P_33Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2034");
            if (decimalValue != null)
            {
                result.P_34 = decimalValue.Value;
            }
            result.P_34Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2035");
            if (decimalValue != null)
            {
                result.P_35 = decimalValue.Value;
            }
            result.P_35Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2036");
            if (decimalValue != null)
            {
                result.P_36 = decimalValue.Value;
            }
            result.P_36Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2037");
            if (decimalValue != null)
            {
                result.P_37 = decimalValue.Value;
            }
            result.P_37Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2038");
            if (decimalValue != null)
            {
                result.P_38 = decimalValue.Value;
            }
            result.P_38Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2039");
            if (decimalValue != null)
            {
                result.P_39 = decimalValue.Value;
            }
            result.P_39Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2040");
            if (decimalValue != null)
            {
                result.P_40 = decimalValue.Value;
            }
            result.P_40Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2041");
            if (decimalValue != null)
            {
                result.P_41 = decimalValue.Value;
            }
            result.P_41Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2042");
            if (decimalValue != null)
            {
                result.P_42 = decimalValue.Value;
            }
            result.P_42Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2043");
            if (decimalValue != null)
            {
                result.P_43 = decimalValue.Value;
            }
            result.P_43Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2044");
            if (decimalValue != null)
            {
                result.P_44 = decimalValue.Value;
            }
            result.P_44Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2045");
            if (decimalValue != null)
            {
                result.P_45 = decimalValue.Value;
            }
            result.P_45Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2046");
            if (decimalValue != null)
            {
                result.P_46 = decimalValue.Value;
            }
            result.P_46Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2047");
            if (decimalValue != null)
            {
                result.P_47 = decimalValue.Value;
            }
            result.P_47Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2048");
            if (decimalValue != null)
            {
                result.P_48 = decimalValue.Value;
            }
            result.P_48Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2049");
            if (decimalValue != null)
            {
                result.P_49 = decimalValue.Value;
            }
            result.P_49Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2050");
            if (decimalValue != null)
            {
                result.P_50 = decimalValue.Value;
            }
            result.P_50Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2051");
            if (decimalValue != null)
            {
                result.P_51 = decimalValue.Value;
            }
            result.P_51Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2052");
            if (decimalValue != null)
            {
                result.P_52 = decimalValue.Value;
            }
            result.P_52Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2053");
            if (decimalValue != null)
            {
                result.P_53 = decimalValue.Value;
            }
            result.P_53Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2054");
            if (decimalValue != null)
            {
                result.P_54 = decimalValue.Value;
            }
            result.P_54Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2055");
            if (decimalValue != null)
            {
                result.P_55 = decimalValue.Value;
            }
            result.P_55Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2056");
            if (decimalValue != null)
            {
                result.P_56 = decimalValue.Value;
            }
            result.P_56Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2057");
            if (decimalValue != null)
            {
                result.P_57 = decimalValue.Value;
            }
            result.P_57Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2058");
            if (decimalValue != null)
            {
                result.P_58 = decimalValue.Value;
            }
            result.P_58Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2059");
            if (decimalValue != null)
            {
                result.P_59 = decimalValue.Value;
            }
            result.P_59Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2060");
            if (decimalValue != null)
            {
                result.P_60 = decimalValue.Value;
            }
            result.P_60Specified = (decimalValue != null);
            // In the run from PZ2007 to PZ2070, the flags depend only on the null test and never
            // on the amount. The result therefore has exactly as many true flags there as there
            // are non-null inputs among those keys.
            decimalValue = GetValue<decimal?>("PZ2061");
            if (decimalValue != null)
            {
                result.P_61 = decimalValue.Value;
            }
            result.P_61Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2062");
            if (decimalValue != null)
            {
                result.P_62 = decimalValue.Value;
            }
            result.P_62Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2063");
            if (decimalValue != null)
            {
                result.P_63 = decimalValue.Value;
            }
            result.P_63Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2064");
            if (decimalValue != null)
            {
                result.P_64 = decimalValue.Value;
            }
            result.P_64Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2065");
            if (decimalValue != null)
            {
                result.P_65 = decimalValue.Value;
            }
            result.P_65Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2066");
            if (decimalValue != null)
            {
                result.P_66 = decimalValue.Value;
            }
            result.P_66Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2067");
            if (decimalValue != null)
            {
                result.P_67 = decimalValue.Value;
            }
            result.P_67Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2068");
            if (decimalValue != null)
            {
                result.P_68 = decimalValue.Value;
            }
            result.P_68Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2069");
            if (decimalValue != null)
            {
                result.P_69 = decimalValue.Value;
            }
            result.P_69Specified = (decimalValue != null);
            // PZ2070 closes the first uninterrupted decimal run. From here on, decimal blocks are
            // interleaved with string and integer members that are handled differently.
            decimalValue = GetValue<decimal?>("PZ2070");
            if (decimalValue != null)
            {
                result.P_70 = decimalValue.Value;
            }
            result.P_70Specified = (decimalValue != null);
            // P_71 takes the string from PZ2071 directly, with no null test and no flag. A null
            // return overwrites the member with null, unlike the decimal members, where null
            // leaves the member untouched.
            result.P_71 = GetValue<string>("PZ2071");
            // decimalValue still holds PZ2070's result at this point. Reading PZ2072 into it
            // before the null test is what keeps P_72 from inheriting that value.
            decimalValue = GetValue<decimal?>("PZ2072");
            if (decimalValue != null)
            {
                result.P_72 = decimalValue.Value;
            }
            result.P_72Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2073");
            if (decimalValue != null)
            {
                result.P_73 = decimalValue.Value;
            }
            result.P_73Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2074");
            if (decimalValue != null)
            {
                result.P_74 = decimalValue.Value;
            }
            result.P_74Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2075");
            if (decimalValue != null)
            {
                result.P_75 = decimalValue.Value;
            }
            result.P_75Specified = (decimalValue != null);
            // Integer inputs such as PZ2076 are read as int? and stored as text, so 3 becomes "3"
            // in P_76. No Specified flag is set for these members: a null input simply skips the
            // assignment, and P_76 keeps its constructed value.
            intValue = GetValue<System.Nullable<int>>("PZ2076");
            if (intValue != null)
            {
                // int.ToString() with no format writes plain decimal digits without grouping; a
                // negative number gets the current culture's negative sign.
                result.P_76 = intValue.Value.ToString();
            }
            // From PZ2077 the inputs follow a repeating pattern: several flagged decimals, then
            // one integer-as-text member. The integer members are P_80, P_84, P_88, P_92, P_97 and
            // so on up to P_134. Usually three decimals sit between them, but four come before
            // P_97 and before P_118.
            decimalValue = GetValue<decimal?>("PZ2077");
            if (decimalValue != null)
            {
                result.P_77 = decimalValue.Value;
            }
            result.P_77Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2078");
            if (decimalValue != null)
            {
                result.P_78 = decimalValue.Value;
            }
            result.P_78Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2079");
            if (decimalValue != null)
            {
                result.P_79 = decimalValue.Value;
            }
            result.P_79Specified = (decimalValue != null);
            // intValue is reassigned by each integer block before its test, just as decimalValue
            // is, so PZ2076's number cannot reach P_80 when PZ2080 is null.
            intValue = GetValue<System.Nullable<int>>("PZ2080");
            if (intValue != null)
            {
                result.P_80 = intValue.Value.ToString();
            }
            decimalValue = GetValue<decimal?>("PZ2081");
            if (decimalValue != null)
            {
                result.P_81 = decimalValue.Value;
            }
            result.P_81Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2082");
            if (decimalValue != null)
            {
                result.P_82 = decimalValue.Value;
            }
            result.P_82Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2083");
            if (decimalValue != null)
            {
                result.P_83 = decimalValue.Value;
            }
            result.P_83Specified = (decimalValue != null);
            intValue = GetValue<System.Nullable<int>>("PZ2084");
            if (intValue != null)
            {
                result.P_84 = intValue.Value.ToString();
            }
            decimalValue = GetValue<decimal?>("PZ2085");
            if (decimalValue != null)
            {
                result.P_85 = decimalValue.Value;
            }
            result.P_85Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2086");
            if (decimalValue != null)
            {
                result.P_86 = decimalValue.Value;
            }
            result.P_86Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2087");
            if (decimalValue != null)
            {
                result.P_87 = decimalValue.Value;
            }
            result.P_87Specified = (decimalValue != null);
            // If PZ2088 returns 0, P_88 becomes "0" rather than being left unset; only null leaves
            // the member alone.
            intValue = GetValue<System.Nullable<int>>("PZ2088");
            if (intValue != null)
            {
                result.P_88 = intValue.Value.ToString();
            }
            decimalValue = GetValue<decimal?>("PZ2089");
            if (decimalValue != null)
            {
                result.P_89 = decimalValue.Value;
            }
            result.P_89Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2090");
            if (decimalValue != null)
            {
                result.P_90 = decimalValue.Value;
            }
            result.P_90Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2091");
            if (decimalValue != null)
            {
                result.P_91 = decimalValue.Value;
            }
            result.P_91Specified = (decimalValue != null);
            intValue = GetValue<System.Nullable<int>>("PZ2092");
            if (intValue != null)
            {
                result.P_92 = intValue.Value.ToString();
            }
            decimalValue = GetValue<decimal?>("PZ2093");
            if (decimalValue != null)
            {
                result.P_93 = decimalValue.Value;
            }
            result.P_93Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2094");
            if (decimalValue != null)
            {
                result.P_94 = decimalValue.Value;
            }
            result.P_94Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2095");
            if (decimalValue != null)
            {
                result.P_95 = decimalValue.Value;
            }
            result.P_95Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2096");
            if (decimalValue != null)
            {
                result.P_96 = decimalValue.Value;
            }
            result.P_96Specified = (decimalValue != null);
            // Here the integer member P_97 follows four decimal blocks, P_93 to P_96, instead of
            // three. The member types are fixed per position, so a key moved between blocks must
            // also take the right GetValue type argument.
            intValue = GetValue<System.Nullable<int>>("PZ2097");
            if (intValue != null)
            {
                result.P_97 = intValue.Value.ToString();
            }
            decimalValue = GetValue<decimal?>("PZ2098");
            if (decimalValue != null)
            {
                result.P_98 = decimalValue.Value;
            }
            result.P_98Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2099");
            if (decimalValue != null)
            {
                result.P_99 = decimalValue.Value;
            }
            result.P_99Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2100");
            if (decimalValue != null)
            {
                result.P_100 = decimalValue.Value;
            }
            result.P_100Specified = (decimalValue != null);
            // Between PZ2101 and PZ2134 the same pattern holds. Every integer member is written as
            // text and never gets a Specified flag, while every decimal member in this stretch
            // does.
            intValue = GetValue<System.Nullable<int>>("PZ2101");
            if (intValue != null)
            {
                result.P_101 = intValue.Value.ToString();
            }
            decimalValue = GetValue<decimal?>("PZ2102");
            if (decimalValue != null)
            {
                result.P_102 = decimalValue.Value;
            }
            result.P_102Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2103");
            if (decimalValue != null)
            {
                result.P_103 = decimalValue.Value;
            }
            result.P_103Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2104");
            if (decimalValue != null)
            {
                result.P_104 = decimalValue.Value;
            }
            result.P_104Specified = (decimalValue != null);
            intValue = GetValue<System.Nullable<int>>("PZ2105");
            if (intValue != null)
            {
                result.P_105 = intValue.Value.ToString();
            }
            decimalValue = GetValue<decimal?>("PZ2106");
            if (decimalValue != null)
            {
                result.P_106 = decimalValue.Value;
            }
            result.P_106Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2107");
            if (decimalValue != null)
            {
                result.P_107 = decimalValue.Value;
            }
            result.P_107Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2108");
            if (decimalValue != null)
            {
                result.P_108 = decimalValue.Value;
            }
            result.P_108Specified = (decimalValue != null);
            intValue = GetValue<System.Nullable<int>>("PZ2109");
            if (intValue != null)
            {
                result.P_109 = intValue.Value.ToString();
            }
            decimalValue = GetValue<decimal?>("PZ2110");
            if (decimalValue != null)
            {
                result.P_110 = decimalValue.Value;
            }
            result.P_110Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2111");
            if (decimalValue != null)
            {
                result.P_111 = decimalValue.Value;
            }
            result.P_111Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2112");
            if (decimalValue != null)
            {
                result.P_112 = decimalValue.Value;
            }
            result.P_112Specified = (decimalValue != null);
            // The generic argument to GetValue decides how each key is read: decimal?, int?,
            // string or DateTime?. It must match the type of the member being filled and the block
            // shape that handles it.
            intValue = GetValue<System.Nullable<int>>("PZ2113");
            if (intValue != null)
            {
                result.P_113 = intValue.Value.ToString();
            }
            decimalValue = GetValue<decimal?>("PZ2114");
            if (decimalValue != null)
            {
                result.P_114 = decimalValue.Value;
            }
            result.P_114Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2115");
            if (decimalValue != null)
            {
                result.P_115 = decimalValue.Value;
            }
            result.P_115Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2116");
            if (decimalValue != null)
            {
                result.P_116 = decimalValue.Value;
            }
            result.P_116Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2117");
            if (decimalValue != null)
            {
                result.P_117 = decimalValue.Value;
            }
            result.P_117Specified = (decimalValue != null);
            intValue = GetValue<System.Nullable<int>>("PZ2118");
            if (intValue != null)
            {
                result.P_118 = intValue.Value.ToString();
            }
            decimalValue = GetValue<decimal?>("PZ2119");
            if (decimalValue != null)
            {
                result.P_119 = decimalValue.Value;
            }
            result.P_119Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2120");
            if (decimalValue != null)
            {
                result.P_120 = decimalValue.Value;
            }
            result.P_120Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2121");
            if (decimalValue != null)
            {
                result.P_121 = decimalValue.Value;
            }
            result.P_121Specified = (decimalValue != null);
            intValue = GetValue<System.Nullable<int>>("PZ2122");
            if (intValue != null)
            {
                result.P_122 = intValue.Value.ToString();
            }
            decimalValue = GetValue<decimal?>("PZ2123");
            if (decimalValue != null)
            {
                result.P_123 = decimalValue.Value;
            }
            result.P_123Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2124");
            if (decimalValue != null)
            {
                result.P_124 = decimalValue.Value;
            }
            result.P_124Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2125");
            if (decimalValue != null)
            {
                result.P_125 = decimalValue.Value;
            }
            result.P_125Specified = (decimalValue != null);
            intValue = GetValue<System.Nullable<int>>("PZ2126");
            if (intValue != null)
            {
                result.P_126 = intValue.Value.ToString();
            }
            decimalValue = GetValue<decimal?>("PZ2127");
            if (decimalValue != null)
            {
                result.P_127 = decimalValue.Value;
            }
            result.P_127Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2128");
            if (decimalValue != null)
            {
                result.P_128 = decimalValue.Value;
            }
            result.P_128Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2129");
            if (decimalValue != null)
            {
                result.P_129 = decimalValue.Value;
            }
            result.P_129Specified = (decimalValue != null);
            intValue = GetValue<System.Nullable<int>>("PZ2130");
            if (intValue != null)
            {
                result.P_130 = intValue.Value.ToString();
            }
            decimalValue = GetValue<decimal?>("PZ2131");
            if (decimalValue != null)
            {
                result.P_131 = decimalValue.Value;
            }
            result.P_131Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2132");
            if (decimalValue != null)
            {
                result.P_132 = decimalValue.Value;
            }
            result.P_132Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2133");
            if (decimalValue != null)
            {
                result.P_133 = decimalValue.Value;
            }
            result.P_133Specified = (decimalValue != null);
            intValue = GetValue<System.Nullable<int>>("PZ2134");
            if (intValue != null)
            {
                result.P_134 = intValue.Value.ToString();
            }
            // PZ2135 to PZ2150 form a second uninterrupted run of flagged decimals, handled
            // exactly like PZ2007 to PZ2070.
            decimalValue = GetValue<decimal?>("PZ2135");
            if (decimalValue != null)
            {
                result.P_135 = decimalValue.Value;
            }
            result.P_135Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2136");
            if (decimalValue != null)
            {
                result.P_136 = decimalValue.Value;
            }
            result.P_136Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2137");
            if (decimalValue != null)
            {
                result.P_137 = decimalValue.Value;
            }
            result.P_137Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2138");
            if (decimalValue != null)
            {
                result.P_138 = decimalValue.Value;
            }
            result.P_138Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2139");
            if (decimalValue != null)
            {
                result.P_139 = decimalValue.Value;
            }
            result.P_139Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2140");
            if (decimalValue != null)
            {
                result.P_140 = decimalValue.Value;
            }
            result.P_140Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2141");
            if (decimalValue != null)
            {
                result.P_141 = decimalValue.Value;
            }
            result.P_141Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2142");
            if (decimalValue != null)
            {
                result.P_142 = decimalValue.Value;
            }
            result.P_142Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2143");
            if (decimalValue != null)
            {
                result.P_143 = decimalValue.Value;
            }
            result.P_143Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2144");
            if (decimalValue != null)
            {
                result.P_144 = decimalValue.Value;
            }
            result.P_144Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2145");
            if (decimalValue != null)
            {
                result.P_145 = decimalValue.Value;
            }
            result.P_145Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2146");
            if (decimalValue != null)
            {
                result.P_146 = decimalValue.Value;
            }
            result.P_146Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2147");
            if (decimalValue != null)
            {
                result.P_147 = decimalValue.Value;
            }
            result.P_147Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2148");
            if (decimalValue != null)
            {
                result.P_148 = decimalValue.Value;
            }
            result.P_148Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2149");
            if (decimalValue != null)
            {
                result.P_149 = decimalValue.Value;
            }
            result.P_149Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2150");
            if (decimalValue != null)
            {
                result.P_150 = decimalValue.Value;
            }
            result.P_150Specified = (decimalValue != null);
            // This is the second plain string input: whatever PZ2151 returns, including null,
            // replaces P_151.
            result.P_151 = GetValue<string>("PZ2151");
            decimalValue = GetValue<decimal?>("PZ2152");
            if (decimalValue != null)
            {
                result.P_152 = decimalValue.Value;
            }
            result.P_152Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2153");
            if (decimalValue != null)
            {
                result.P_153 = decimalValue.Value;
            }
            result.P_153Specified = (decimalValue != null);
            // For PZ2154 and PZ2155, only the value is assigned. This method writes no Specified
            // flag for P_154 or P_155, so when the input is null, both the member and any flag the
            // type may have keep their constructed values.
            decimalValue = GetValue<decimal?>("PZ2154");
            if (decimalValue != null)
            {
                result.P_154 = decimalValue.Value;
            }
            decimalValue = GetValue<decimal?>("PZ2155");
            if (decimalValue != null)
            {
                result.P_155 = decimalValue.Value;
            }
            // PZ2156 and PZ2157 are both read before either member is written, because the second
            // value may be replaced depending on the first.
            decimal? fromValue = GetValue<decimal?>("PZ2156");
            decimal? toValue = GetValue<decimal?>("PZ2157");
            // Whenever PZ2156 has a value, the value read from PZ2157 is discarded and replaced by
            // the constant 0.01. For example, PZ2156 = 800 and PZ2157 = 250 give P_156 = 800 and
            // P_157 = 0.01. PZ2156 = null and PZ2157 = 250 leave P_156 as constructed and give
            // P_157 = 250. If both are null, both members are left as constructed.
            if (fromValue != null)
            {
                toValue = 0.01m;
            }
            // The override above must run before P_157 is assigned below; otherwise P_157 would
            // receive the PZ2157 value instead of 0.01. Neither P_156 nor P_157 gets a Specified
            // flag here.
            if (fromValue != null)
            {
                result.P_156 = fromValue.Value;
            }
            // toValue is null only when both inputs are null, since any PZ2156 value forces it to
            // 0.01.
            if (toValue != null)
            {
                result.P_157 = toValue.Value;
            }
            // Flagged decimal handling resumes for PZ2158 to PZ2161. It goes back to reusing
            // decimalValue, and fromValue and toValue play no further part.
            decimalValue = GetValue<decimal?>("PZ2158");
            if (decimalValue != null)
            {
                result.P_158 = decimalValue.Value;
            }
            result.P_158Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2159");
            if (decimalValue != null)
            {
                result.P_159 = decimalValue.Value;
            }
            result.P_159Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2160");
            if (decimalValue != null)
            {
                result.P_160 = decimalValue.Value;
            }
            result.P_160Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2161");
            if (decimalValue != null)
            {
                result.P_161 = decimalValue.Value;
            }
            result.P_161Specified = (decimalValue != null);
            // No flag is written for P_162 or P_163. If PZ2162 returns 42.00, P_162 becomes 42.00;
            // if it returns null, nothing about P_162 changes in this method.
            decimalValue = GetValue<decimal?>("PZ2162");
            if (decimalValue != null)
            {
                result.P_162 = decimalValue.Value;
            }
            decimalValue = GetValue<decimal?>("PZ2163");
            if (decimalValue != null)
            {
                result.P_163 = decimalValue.Value;
            }
            decimalValue = GetValue<decimal?>("PZ2164");
            if (decimalValue != null)
            {
                result.P_164 = decimalValue.Value;
            }
            result.P_164Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2165");
            if (decimalValue != null)
            {
                result.P_165 = decimalValue.Value;
            }
            result.P_165Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2166");
            if (decimalValue != null)
            {
                result.P_166 = decimalValue.Value;
            }
            result.P_166Specified = (decimalValue != null);
            // P_167 is copied from PZ2167 as a string without a null test, so a null from GetValue
            // is stored as null.
            result.P_167 = GetValue<string>("PZ2167");
            decimalValue = GetValue<decimal?>("PZ2168");
            if (decimalValue != null)
            {
                result.P_168 = decimalValue.Value;
            }
            result.P_168Specified = (decimalValue != null);
            // The two date inputs follow the same present-or-absent rule as the decimals: a date
            // returned for PZ2169 sets P_169 and turns P_169Specified on, and null turns it off.
            // The DateTime is stored whole, so any time-of-day part GetValue returns is kept.
            dateValue = GetValue<System.Nullable<DateTime>>("PZ2169");
            if (dateValue != null)
            {
                result.P_169 = dateValue.Value;
            }
            result.P_169Specified = (dateValue != null);
            // dateValue is reassigned before the test, so a PZ2169 date cannot flow into P_170
            // when PZ2170 is null.
            dateValue = GetValue<System.Nullable<DateTime>>("PZ2170");
            if (dateValue != null)
            {
                result.P_170 = dateValue.Value;
            }
            result.P_170Specified = (dateValue != null);
            decimalValue = GetValue<decimal?>("PZ2171");
            if (decimalValue != null)
            {
                result.P_171 = decimalValue.Value;
            }
            result.P_171Specified = (decimalValue != null);
            // P_172 and P_173 are both plain string copies. No test separates them because neither
            // has a flag, and null is stored as it comes.
            result.P_172 = GetValue<string>("PZ2172");
            result.P_173 = GetValue<string>("PZ2173");
            decimalValue = GetValue<decimal?>("PZ2174");
            if (decimalValue != null)
            {
                result.P_174 = decimalValue.Value;
            }
            result.P_174Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2175");
            if (decimalValue != null)
            {
                result.P_175 = decimalValue.Value;
            }
            result.P_175Specified = (decimalValue != null);
            // P_176 is assigned without a flag, while its neighbours P_175 and P_177 each get one.
            // When changing this area, check each member's flag separately rather than assuming
            // the run is uniform.
            decimalValue = GetValue<decimal?>("PZ2176");
            if (decimalValue != null)
            {
                result.P_176 = decimalValue.Value;
            }
            decimalValue = GetValue<decimal?>("PZ2177");
            if (decimalValue != null)
            {
                result.P_177 = decimalValue.Value;
            }
            result.P_177Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2178");
            if (decimalValue != null)
            {
                result.P_178 = decimalValue.Value;
            }
            result.P_178Specified = (decimalValue != null);
            decimalValue = GetValue<decimal?>("PZ2179");
            if (decimalValue != null)
            {
                result.P_179 = decimalValue.Value;
            }
            result.P_179Specified = (decimalValue != null);
            // PZ2180 and PZ2181, and later PZ2183 and PZ2184, are integer inputs stored as text
            // with no flags, so 12 becomes "12". P_182, between them, is a flagged decimal.
            intValue = GetValue<System.Nullable<int>>("PZ2180");
            if (intValue != null)
            {
                result.P_180 = intValue.Value.ToString();
            }
            // intValue is overwritten with PZ2181's result before the test, so P_181 never
            // receives PZ2180's number.
            intValue = GetValue<System.Nullable<int>>("PZ2181");
            if (intValue != null)
            {
                result.P_181 = intValue.Value.ToString();
            }
            decimalValue = GetValue<decimal?>("PZ2182");
            if (decimalValue != null)
            {
                result.P_182 = decimalValue.Value;
            }
            result.P_182Specified = (decimalValue != null);
            intValue = GetValue<System.Nullable<int>>("PZ2183");
            if (intValue != null)
            {
                result.P_183 = intValue.Value.ToString();
            }
            // PZ2184 is the last key read, so after this block every member this method handles
            // has been assigned or deliberately left alone.
            intValue = GetValue<System.Nullable<int>>("PZ2184");
            if (intValue != null)
            {
                result.P_184 = intValue.Value.ToString();
            }

            // The object is returned even when every input was null. Callers get an instance whose
            // unassigned members carry their constructed values, never a null reference.
            return result;
        }
    }
}
