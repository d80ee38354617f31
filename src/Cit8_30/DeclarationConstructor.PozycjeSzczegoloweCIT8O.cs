/*
 * Builds a Zalacznik_CIT8_OPozycjeSzczegolowe object by looking up one source value per position
 * through GetValue<T> and copying it to the matching P_ property, for positions P_7 through P_184.
 * The lookup key is always PZ followed by 2000 plus the position number, so P_7 reads PZ2007 and
 * P_184 reads PZ2184. Most positions are decimals whose presence is recorded in a paired Specified
 * flag. A few are strings, whole numbers stored as text or dates, and a handful of decimals get no
 * flag. The only rule linking two positions is that a value under PZ2156 forces P_157 to 0.01.
 */
using System;

namespace eDeklaracje.TaxDeclarationForms.Cit8_30
{
    internal partial class DeclarationConstructor
    {
        /// <summary>
        /// Takes no arguments and uses only what GetValue returns. Each position is an independent
        /// read-and-copy, so sections could be reordered, except that the P_156 and P_157 pair
        /// share one step. Nothing here checks ranges or signs, so a value reaches the object
        /// exactly as GetValue yields it. Any exception GetValue raises for a key propagates out of
        /// this method, and the partly filled object is lost because it is never returned.
        /// </summary>
        private Zalacznik_CIT8_OPozycjeSzczegolowe PozycjeSzczegoloweCIT8O()
        {
            // A new object is made on every call, so a position whose source value is missing
            // keeps whatever the constructor left in it, and no earlier result is reused or
            // merged.
            Zalacznik_CIT8_OPozycjeSzczegolowe p = new Zalacznik_CIT8_OPozycjeSzczegolowe();
            // The three nullable locals are shared scratch space for all sections, and none of
            // them is read before a section assigns it. Each section overwrites its local with a
            // new GetValue result before testing it. That is why the GetValue line must stay first
            // in its section: below the test, it would let the previous position's value be copied
            // or flagged.
            decimal? valueDec = null;
            int? valueInt = null;
            DateTime? valueTermin = null;

            // P_7
            valueDec = GetValue<decimal?>("PZ2007");
            // This is the pattern for most decimal positions. The explicit cast from decimal?
            // throws InvalidOperationException on null, so the null test guards it, and a missing
            // value leaves P_7 untouched rather than writing zero into it.
            if (valueDec != null) p.P_7 = (decimal)valueDec;
            // The flag is assigned on every path, true or false, so it reflects this lookup alone
            // and overrides any initial value. Example: if GetValue returns null, P_7 keeps its
            // initial value and P_7Specified becomes false. If it returns 0, P_7 becomes 0 and
            // P_7Specified becomes true, so an entered zero stays distinguishable from an absent
            // one.
            p.P_7Specified = (valueDec != null);

            // P_8
            valueDec = GetValue<decimal?>("PZ2008");
            // The read, copy and flag steps are the same as for P_7. A position written in this
            // style needs the same number in the key, the property and its flag, because nothing
            // checks that the three agree.
            if (valueDec != null) p.P_8 = (decimal)valueDec;
            p.P_8Specified = (valueDec != null);

            // P_9
            valueDec = GetValue<decimal?>("PZ2009");
            if (valueDec != null) p.P_9 = (decimal)valueDec;
            p.P_9Specified = (valueDec != null);

            // P_10
            valueDec = GetValue<decimal?>("PZ2010");
            if (valueDec != null) p.P_10 = (decimal)valueDec;
            p.P_10Specified = (valueDec != null);

            // P_11 
            valueDec = GetValue<decimal?>("PZ2011");
            if (valueDec != null) p.P_11 = (decimal)valueDec;
            p.P_11Specified = (valueDec != null);

            // P_12
            valueDec = GetValue<decimal?>("PZ2012");
            if (valueDec != null) p.P_12 = (decimal)valueDec;
            p.P_12Specified = (valueDec != null);

            // P_13
            valueDec = GetValue<decimal?>("PZ2013");
            if (valueDec != null) p.P_13 = (decimal)valueDec;
            p.P_13Specified = (valueDec != null);

            // P_14
            valueDec = GetValue<decimal?>("PZ2014");
            if (valueDec != null) p.P_14 = (decimal)valueDec;
            p.P_14Specified = (valueDec != null);

            // P_15
            valueDec = GetValue<decimal?>("PZ2015");
            if (valueDec != null) p.P_15 = (decimal)valueDec;
            p.P_15Specified = (valueDec != null);

            // P_16
            valueDec = GetValue<decimal?>("PZ2016");
            if (valueDec != null) p.P_16 = (decimal)valueDec;
            p.P_16Specified = (valueDec != null);

            // P_17
            valueDec = GetValue<decimal?>("PZ2017");
            if (valueDec != null) p.P_17 = (decimal)valueDec;
            p.P_17Specified = (valueDec != null);

            // P_18
            valueDec = GetValue<decimal?>("PZ2018");
            if (valueDec != null) p.P_18 = (decimal)valueDec;
            p.P_18Specified = (valueDec != null);

            // P_19
            valueDec = GetValue<decimal?>("PZ2019");
            if (valueDec != null) p.P_19 = (decimal)valueDec;
            p.P_19Specified = (valueDec != null);

            // P_20
            valueDec = GetValue<decimal?>("PZ2020");
            if (valueDec != null) p.P_20 = (decimal)valueDec;
            p.P_20Specified = (valueDec != null);

            // P_21
            valueDec = GetValue<decimal?>("PZ2021");
            if (valueDec != null) p.P_21 = (decimal)valueDec;
            p.P_21Specified = (valueDec != null);

            // P_22
            valueDec = GetValue<decimal?>("PZ2022");
            if (valueDec != null) p.P_22 = (decimal)valueDec;
            p.P_22Specified = (valueDec != null);

            // P_23
            valueDec = GetValue<decimal?>("PZ2023");
            if (valueDec != null) p.P_23 = (decimal)valueDec;
            p.P_23Specified = (valueDec != null);

            // P_24
            valueDec = GetValue<decimal?>("PZ2024");
            if (valueDec != null) p.P_24 = (decimal)valueDec;
            p.P_24Specified = (valueDec != null);

            // P_25
            valueDec = GetValue<decimal?>("PZ2025");
            if (valueDec != null) p.P_25 = (decimal)valueDec;
            p.P_25Specified = (valueDec != null);

            // P_26
            valueDec = GetValue<decimal?>("PZ2026");
            if (valueDec != null) p.P_26 = (decimal)valueDec;
            p.P_26Specified = (valueDec != null);

            // P_27
            valueDec = GetValue<decimal?>("PZ2027");
            if (valueDec != null) p.P_27 = (decimal)valueDec;
            p.P_27Specified = (valueDec != null);

            // P_28
            valueDec = GetValue<decimal?>("PZ2028");
            if (valueDec != null) p.P_28 = (decimal)valueDec;
            p.P_28Specified = (valueDec != null);

            // P_29
            valueDec = GetValue<decimal?>("PZ2029");
            if (valueDec != null) p.P_29 = (decimal)valueDec;
            p.P_29Specified = (valueDec != null);

            // P_30
            valueDec = GetValue<decimal?>("PZ2030");
            if (valueDec != null) p.P_30 = (decimal)valueDec;
            p.P_30Specified = (valueDec != null);

            // P_31
            valueDec = GetValue<decimal?>("PZ2031");
            if (valueDec != null) p.P_31 = (decimal)valueDec;
            p.P_31Specified = (valueDec != null);

            // P_32
            valueDec = GetValue<decimal?>("PZ2032");
            if (valueDec != null) p.P_32 = (decimal)valueDec;
            p.P_32Specified = (valueDec != null);

            // P_33
            valueDec = GetValue<decimal?>("PZ2033");
            if (valueDec != null) p.P_33 = (decimal)valueDec;
            p.P_33Specified = (valueDec != null);

            // P_34
            valueDec = GetValue<decimal?>("PZ2034");
            if (valueDec != null) p.P_34 = (decimal)valueDec;
            p.P_34Specified = (valueDec != null);

            // P_35
            valueDec = GetValue<decimal?>("PZ2035");
            if (valueDec != null) p.P_35 = (decimal)valueDec;
            p.P_35Specified = (valueDec != null);

            // P_36
            valueDec = GetValue<decimal?>("PZ2036");
            if (valueDec != null) p.P_36 = (decimal)valueDec;
            p.P_36Specified = (valueDec != null);

            // P_37
            valueDec = GetValue<decimal?>("PZ2037");
            if (valueDec != null) p.P_37 = (decimal)valueDec;
            p.P_37Specified = (valueDec != null);

            // P_38
            valueDec = GetValue<decimal?>("PZ2038");
            if (valueDec != null) p.P_38 = (decimal)valueDec;
            p.P_38Specified = (valueDec != null);

            // P_39
            valueDec = GetValue<decimal?>("PZ2039");
            if (valueDec != null) p.P_39 = (decimal)valueDec;
            p.P_39Specified = (valueDec != null);

            // P_40
            valueDec = GetValue<decimal?>("PZ2040");
            if (valueDec != null) p.P_40 = (decimal)valueDec;
            p.P_40Specified = (valueDec != null);

            // P_41
            valueDec = GetValue<decimal?>("PZ2041");
            if (valueDec != null) p.P_41 = (decimal)valueDec;
            p.P_41Specified = (valueDec != null);

            // P_42
            valueDec = GetValue<decimal?>("PZ2042");
            if (valueDec != null) p.P_42 = (decimal)valueDec;
            p.P_42Specified = (valueDec != null);

            // P_43
            valueDec = GetValue<decimal?>("PZ2043");
            if (valueDec != null) p.P_43 = (decimal)valueDec;
            p.P_43Specified = (valueDec != null);

            // P_44
            valueDec = GetValue<decimal?>("PZ2044");
            if (valueDec != null) p.P_44 = (decimal)valueDec;
            p.P_44Specified = (valueDec != null);

            // P_45
            valueDec = GetValue<decimal?>("PZ2045");
            if (valueDec != null) p.P_45 = (decimal)valueDec;
            p.P_45Specified = (valueDec != null);

            // P_46
            valueDec = GetValue<decimal?>("PZ2046");
            if (valueDec != null) p.P_46 = (decimal)valueDec;
            p.P_46Specified = (valueDec != null);

            // P_47
            valueDec = GetValue<decimal?>("PZ2047");
            if (valueDec != null) p.P_47 = (decimal)valueDec;
            p.P_47Specified = (valueDec != null);

            // P_48
            valueDec = GetValue<decimal?>("PZ2048");
            if (valueDec != null) p.P_48 = (decimal)valueDec;
            p.P_48Specified = (valueDec != null);

            // P_49
            valueDec = GetValue<decimal?>("PZ2049");
            if (valueDec != null) p.P_49 = (decimal)valueDec;
            p.P_49Specified = (valueDec != null);

            // P_50
            valueDec = GetValue<decimal?>("PZ2050");
            if (valueDec != null) p.P_50 = (decimal)valueDec;
            p.P_50Specified = (valueDec != null);

            // P_51
            valueDec = GetValue<decimal?>("PZ2051");
            if (valueDec != null) p.P_51 = (decimal)valueDec;
            p.P_51Specified = (valueDec != null);

            // P_52
            valueDec = GetValue<decimal?>("PZ2052");
            if (valueDec != null) p.P_52 = (decimal)valueDec;
            p.P_52Specified = (valueDec != null);

            // P_53
            valueDec = GetValue<decimal?>("PZ2053");
            if (valueDec != null) p.P_53 = (decimal)valueDec;
            p.P_53Specified = (valueDec != null);

            // P_54
            valueDec = GetValue<decimal?>("PZ2054");
            if (valueDec != null) p.P_54 = (decimal)valueDec;
            p.P_54Specified = (valueDec != null);

            // P_55
            valueDec = GetValue<decimal?>("PZ2055");
            if (valueDec != null) p.P_55 = (decimal)valueDec;
            p.P_55Specified = (valueDec != null);

            // P_56
            valueDec = GetValue<decimal?>("PZ2056");
            if (valueDec != null) p.P_56 = (decimal)valueDec;
            p.P_56Specified = (valueDec != null);

            // P_57
            valueDec = GetValue<decimal?>("PZ2057");
            if (valueDec != null) p.P_57 = (decimal)valueDec;
            p.P_57Specified = (valueDec != null);

            // P_58
            valueDec = GetValue<decimal?>("PZ2058");
            if (valueDec != null) p.P_58 = (decimal)valueDec;
            p.P_58Specified = (valueDec != null);

            // P_59
            valueDec = GetValue<decimal?>("PZ2059");
            if (valueDec != null) p.P_59 = (decimal)valueDec;
            p.P_59Specified = (valueDec != null);

            // P_60
            valueDec = GetValue<decimal?>("PZ2060");
            if (valueDec != null) p.P_60 = (decimal)valueDec;
            p.P_60Specified = (valueDec != null);

            // P_61
            valueDec = GetValue<decimal?>("PZ2061");
            if (valueDec != null) p.P_61 = (decimal)valueDec;
            p.P_61Specified = (valueDec != null);

            // P_62
            valueDec = GetValue<decimal?>("PZ2062");
            if (valueDec != null) p.P_62 = (decimal)valueDec;
            p.P_62Specified = (valueDec != null);

            // P_63
            valueDec = GetValue<decimal?>("PZ2063");
            if (valueDec != null) p.P_63 = (decimal)valueDec;
            p.P_63Specified = (valueDec != null);

            // P_64
            valueDec = GetValue<decimal?>("PZ2064");
            if (valueDec != null) p.P_64 = (decimal)valueDec;
            p.P_64Specified = (valueDec != null);

            // P_65
            valueDec = GetValue<decimal?>("PZ2065");
            if (valueDec != null) p.P_65 = (decimal)valueDec;
            p.P_65Specified = (valueDec != null);

            // P_66
            valueDec = GetValue<decimal?>("PZ2066");
            if (valueDec != null) p.P_66 = (decimal)valueDec;
            p.P_66Specified = (valueDec != null);

            // P_67
            valueDec = GetValue<decimal?>("PZ2067");
            if (valueDec != null) p.P_67 = (decimal)valueDec;
            p.P_67Specified = (valueDec != null);

            // P_68
            valueDec = GetValue<decimal?>("PZ2068");
            if (valueDec != null) p.P_68 = (decimal)valueDec;
            p.P_68Specified = (valueDec != null);

            // P_69
            valueDec = GetValue<decimal?>("PZ2069");
            if (valueDec != null) p.P_69 = (decimal)valueDec;
            p.P_69Specified = (valueDec != null);

            // P_70
            valueDec = GetValue<decimal?>("PZ2070");
            if (valueDec != null) p.P_70 = (decimal)valueDec;
            p.P_70Specified = (valueDec != null);

            // P_71
            p.P_71 = GetValue<string>("PZ2071");

            // P_72
            valueDec = GetValue<decimal?>("PZ2072");
            // The P_71 assignment just above breaks the decimal pattern: the string from GetValue
            // is stored as is, with no null test and no flag, so a null result is written into
            // P_71 as null. P_72 returns to the usual decimal steps.
            if (valueDec != null) p.P_72 = (decimal)valueDec;
            p.P_72Specified = (valueDec != null);

            // P_73
            valueDec = GetValue<decimal?>("PZ2073");
            if (valueDec != null) p.P_73 = (decimal)valueDec;
            p.P_73Specified = (valueDec != null);

            // P_74
            valueDec = GetValue<decimal?>("PZ2074");
            if (valueDec != null) p.P_74 = (decimal)valueDec;
            p.P_74Specified = (valueDec != null);

            // P_75
            valueDec = GetValue<decimal?>("PZ2075");
            if (valueDec != null) p.P_75 = (decimal)valueDec;
            p.P_75Specified = (valueDec != null);

            // P_76
            valueInt = GetValue<int?>("PZ2076");
            // Whole-number positions are read as int? and stored as text, with no flag. Example:
            // if GetValue returns 4, P_76 becomes "4"; if it returns null, P_76 is not assigned at
            // all, unlike the string positions, which take null directly. The same form is used
            // for P_80, P_84, P_88, P_92, P_97, P_101, P_105, P_109, P_113, P_118, P_122, P_126,
            // P_130, P_134, P_180, P_181, P_183 and P_184.
            if (valueInt != null) p.P_76 = ((int)valueInt).ToString();

            // P_77
            valueDec = GetValue<decimal?>("PZ2077");
            if (valueDec != null) p.P_77 = (decimal)valueDec;
            p.P_77Specified = (valueDec != null);

            // P_78
            valueDec = GetValue<decimal?>("PZ2078");
            if (valueDec != null) p.P_78 = (decimal)valueDec;
            p.P_78Specified = (valueDec != null);

            // P_79
            valueDec = GetValue<decimal?>("PZ2079");
            if (valueDec != null) p.P_79 = (decimal)valueDec;
            p.P_79Specified = (valueDec != null);

            // P_80
            valueInt = GetValue<int?>("PZ2080");
            // valueInt is refreshed before this null test, so a number read for P_76 cannot carry
            // over into P_80.
            if (valueInt != null) p.P_80 = ((int)valueInt).ToString();

            // P_81
            valueDec = GetValue<decimal?>("PZ2081");
            if (valueDec != null) p.P_81 = (decimal)valueDec;
            p.P_81Specified = (valueDec != null);

            // P_82
            valueDec = GetValue<decimal?>("PZ2082");
            if (valueDec != null) p.P_82 = (decimal)valueDec;
            p.P_82Specified = (valueDec != null);

            // P_83
            valueDec = GetValue<decimal?>("PZ2083");
            if (valueDec != null) p.P_83 = (decimal)valueDec;
            p.P_83Specified = (valueDec != null);

            // P_84
            valueInt = GetValue<int?>("PZ2084");
            if (valueInt != null) p.P_84 = ((int)valueInt).ToString();

            // P_85
            valueDec = GetValue<decimal?>("PZ2085");
            if (valueDec != null) p.P_85 = (decimal)valueDec;
            p.P_85Specified = (valueDec != null);

            // P_86
            valueDec = GetValue<decimal?>("PZ2086");
            if (valueDec != null) p.P_86 = (decimal)valueDec;
            p.P_86Specified = (valueDec != null);

            // P_87
            valueDec = GetValue<decimal?>("PZ2087");
            if (valueDec != null) p.P_87 = (decimal)valueDec;
            p.P_87Specified = (valueDec != null);

            // P_88
            valueInt = GetValue<int?>("PZ2088");
            if (valueInt != null) p.P_88 = ((int)valueInt).ToString();

            // P_89
            valueDec = GetValue<decimal?>("PZ2089");
            if (valueDec != null) p.P_89 = (decimal)valueDec;
            p.P_89Specified = (valueDec != null);

            // P_90
            valueDec = GetValue<decimal?>("PZ2090");
            if (valueDec != null) p.P_90 = (decimal)valueDec;
            p.P_90Specified = (valueDec != null);

            // P_91
            valueDec = GetValue<decimal?>("PZ2091");
            if (valueDec != null) p.P_91 = (decimal)valueDec;
            p.P_91Specified = (valueDec != null);

            // P_92
            valueInt = GetValue<int?>("PZ2092");
            if (valueInt != null) p.P_92 = ((int)valueInt).ToString();

            // P_93
            valueDec = GetValue<decimal?>("PZ2093");
            if (valueDec != null) p.P_93 = (decimal)valueDec;
            p.P_93Specified = (valueDec != null);

            // P_94
            valueDec = GetValue<decimal?>("PZ2094");
            if (valueDec != null) p.P_94 = (decimal)valueDec;
            p.P_94Specified = (valueDec != null);

            // P_95
            valueDec = GetValue<decimal?>("PZ2095");
            if (valueDec != null) p.P_95 = (decimal)valueDec;
            p.P_95Specified = (valueDec != null);

            // P_96
            valueDec = GetValue<decimal?>("PZ2096");
            if (valueDec != null) p.P_96 = (decimal)valueDec;
            p.P_96Specified = (valueDec != null);

            // P_97
            valueInt = GetValue<int?>("PZ2097");
            if (valueInt != null) p.P_97 = ((int)valueInt).ToString();

            // P_98
            valueDec = GetValue<decimal?>("PZ2098");
            if (valueDec != null) p.P_98 = (decimal)valueDec;
            p.P_98Specified = (valueDec != null);

            // P_99
            valueDec = GetValue<decimal?>("PZ2099");
            if (valueDec != null) p.P_99 = (decimal)valueDec;
            p.P_99Specified = (valueDec != null);

            // P_100
            valueDec = GetValue<decimal?>("PZ2100");
            // From here the key has a three-digit suffix: PZ2099 feeds P_99 and PZ2100 feeds
            // P_100, still 2000 plus the position number. The keys are written out as literals, so
            // the change of width involves no code.
            if (valueDec != null) p.P_100 = (decimal)valueDec;
            p.P_100Specified = (valueDec != null);

            // P_101
            valueInt = GetValue<int?>("PZ2101");
            if (valueInt != null) p.P_101 = ((int)valueInt).ToString();

            // P_102
            valueDec = GetValue<decimal?>("PZ2102");
            if (valueDec != null) p.P_102 = (decimal)valueDec;
            p.P_102Specified = (valueDec != null);

            // P_103
            valueDec = GetValue<decimal?>("PZ2103");
            if (valueDec != null) p.P_103 = (decimal)valueDec;
            p.P_103Specified = (valueDec != null);

            // P_104
            valueDec = GetValue<decimal?>("PZ2104");
            if (valueDec != null) p.P_104 = (decimal)valueDec;
            p.P_104Specified = (valueDec != null);

            // P_105
            valueInt = GetValue<int?>("PZ2105");
            if (valueInt != null) p.P_105 = ((int)valueInt).ToString();

            // P_106
            valueDec = GetValue<decimal?>("PZ2106");
            if (valueDec != null) p.P_106 = (decimal)valueDec;
            p.P_106Specified = (valueDec != null);

            // P_107
            valueDec = GetValue<decimal?>("PZ2107");
            if (valueDec != null) p.P_107 = (decimal)valueDec;
            p.P_107Specified = (valueDec != null);

            // P_108
            valueDec = GetValue<decimal?>("PZ2108");
            if (valueDec != null) p.P_108 = (decimal)valueDec;
            p.P_108Specified = (valueDec != null);

            // P_109
            valueInt = GetValue<int?>("PZ2109");
            if (valueInt != null) p.P_109 = ((int)valueInt).ToString();

            // P_110
            valueDec = GetValue<decimal?>("PZ2110");
            if (valueDec != null) p.P_110 = (decimal)valueDec;
            p.P_110Specified = (valueDec != null);

            // P_111
            valueDec = GetValue<decimal?>("PZ2111");
            if (valueDec != null) p.P_111 = (decimal)valueDec;
            p.P_111Specified = (valueDec != null);

            // P_112
            valueDec = GetValue<decimal?>("PZ2112");
            if (valueDec != null) p.P_112 = (decimal)valueDec;
            p.P_112Specified = (valueDec != null);

            // P_113
            valueInt = GetValue<int?>("PZ2113");
            if (valueInt != null) p.P_113 = ((int)valueInt).ToString();

            // P_114
            valueDec = GetValue<decimal?>("PZ2114");
            if (valueDec != null) p.P_114 = (decimal)valueDec;
            p.P_114Specified = (valueDec != null);

            // P_115
            valueDec = GetValue<decimal?>("PZ2115");
            if (valueDec != null) p.P_115 = (decimal)valueDec;
            p.P_115Specified = (valueDec != null);

            // P_116
            valueDec = GetValue<decimal?>("PZ2116");
            if (valueDec != null) p.P_116 = (decimal)valueDec;
            p.P_116Specified = (valueDec != null);

            // P_117
            valueDec = GetValue<decimal?>("PZ2117");
            if (valueDec != null) p.P_117 = (decimal)valueDec;
            p.P_117Specified = (valueDec != null);

            // P_118
            valueInt = GetValue<int?>("PZ2118");
            // P_118 comes five positions after P_113 rather than four, so the whole-number
            // positions follow no fixed spacing. Each section's kind is set only by the type
            // argument passed to GetValue in that section.
            if (valueInt != null) p.P_118 = ((int)valueInt).ToString();

            // P_119
            valueDec = GetValue<decimal?>("PZ2119");
            if (valueDec != null) p.P_119 = (decimal)valueDec;
            p.P_119Specified = (valueDec != null);

            // P_120
            valueDec = GetValue<decimal?>("PZ2120");
            if (valueDec != null) p.P_120 = (decimal)valueDec;
            p.P_120Specified = (valueDec != null);

            // P_121
            valueDec = GetValue<decimal?>("PZ2121");
            if (valueDec != null) p.P_121 = (decimal)valueDec;
            p.P_121Specified = (valueDec != null);

            // P_122
            valueInt = GetValue<int?>("PZ2122");
            if (valueInt != null) p.P_122 = ((int)valueInt).ToString();

            // P_123
            valueDec = GetValue<decimal?>("PZ2123");
            if (valueDec != null) p.P_123 = (decimal)valueDec;
            p.P_123Specified = (valueDec != null);

            // P_124
            valueDec = GetValue<decimal?>("PZ2124");
            if (valueDec != null) p.P_124 = (decimal)valueDec;
            p.P_124Specified = (valueDec != null);

            // P_125
            valueDec = GetValue<decimal?>("PZ2125");
            if (valueDec != null) p.P_125 = (decimal)valueDec;
            p.P_125Specified = (valueDec != null);

            // P_126
            valueInt = GetValue<int?>("PZ2126");
            if (valueInt != null) p.P_126 = ((int)valueInt).ToString();

            // P_127
            valueDec = GetValue<decimal?>("PZ2127");
            if (valueDec != null) p.P_127 = (decimal)valueDec;
            p.P_127Specified = (valueDec != null);

            // P_128
            valueDec = GetValue<decimal?>("PZ2128");
            if (valueDec != null) p.P_128 = (decimal)valueDec;
            p.P_128Specified = (valueDec != null);

            // P_129
            valueDec = GetValue<decimal?>("PZ2129");
            if (valueDec != null) p.P_129 = (decimal)valueDec;
            p.P_129Specified = (valueDec != null);

            // P_130
            valueInt = GetValue<int?>("PZ2130");
            if (valueInt != null) p.P_130 = ((int)valueInt).ToString();

            // P_131 
            valueDec = GetValue<decimal?>("PZ2131");
            if (valueDec != null) p.P_131 = (decimal)valueDec;
            p.P_131Specified = (valueDec != null);

            // P_132
            valueDec = GetValue<decimal?>("PZ2132");
            if (valueDec != null) p.P_132 = (decimal)valueDec;
            p.P_132Specified = (valueDec != null);

            // P_133
            valueDec = GetValue<decimal?>("PZ2133");
            if (valueDec != null) p.P_133 = (decimal)valueDec;
            p.P_133Specified = (valueDec != null);

            // P_134
            valueInt = GetValue<int?>("PZ2134");
            if (valueInt != null) p.P_134 = ((int)valueInt).ToString();

            // P_135
            valueDec = GetValue<decimal?>("PZ2135");
            if (valueDec != null) p.P_135 = (decimal)valueDec;
            p.P_135Specified = (valueDec != null);

            // P_136
            valueDec = GetValue<decimal?>("PZ2136");
            if (valueDec != null) p.P_136 = (decimal)valueDec;
            p.P_136Specified = (valueDec != null);

            // P_137
            valueDec = GetValue<decimal?>("PZ2137");
            if (valueDec != null) p.P_137 = (decimal)valueDec;
            p.P_137Specified = (valueDec != null);

            // P_138
            valueDec = GetValue<decimal?>("PZ2138");
            if (valueDec != null) p.P_138 = (decimal)valueDec;
            p.P_138Specified = (valueDec != null);

            // P_139
            valueDec = GetValue<decimal?>("PZ2139");
            if (valueDec != null) p.P_139 = (decimal)valueDec;
            p.P_139Specified = (valueDec != null);

            // P_140
            valueDec = GetValue<decimal?>("PZ2140");
            if (valueDec != null) p.P_140 = (decimal)valueDec;
            p.P_140Specified = (valueDec != null);

            // P_141
            valueDec = GetValue<decimal?>("PZ2141");
            if (valueDec != null) p.P_141 = (decimal)valueDec;
            p.P_141Specified = (valueDec != null);

            // P_142
            valueDec = GetValue<decimal?>("PZ2142");
            if (valueDec != null) p.P_142 = (decimal)valueDec;
            p.P_142Specified = (valueDec != null);

            // P_143
            valueDec = GetValue<decimal?>("PZ2143");
            if (valueDec != null) p.P_143 = (decimal)valueDec;
            p.P_143Specified = (valueDec != null);

            // P_144
            valueDec = GetValue<decimal?>("PZ2144");
            if (valueDec != null) p.P_144 = (decimal)valueDec;
            p.P_144Specified = (valueDec != null);

            // P_145
            valueDec = GetValue<decimal?>("PZ2145");
            if (valueDec != null) p.P_145 = (decimal)valueDec;
            p.P_145Specified = (valueDec != null);

            // P_146
            valueDec = GetValue<decimal?>("PZ2146");
            if (valueDec != null) p.P_146 = (decimal)valueDec;
            p.P_146Specified = (valueDec != null);

            // P_147
            valueDec = GetValue<decimal?>("PZ2147");
            if (valueDec != null) p.P_147 = (decimal)valueDec;
            p.P_147Specified = (valueDec != null);

            // P_148
            valueDec = GetValue<decimal?>("PZ2148");
            if (valueDec != null) p.P_148 = (decimal)valueDec;
            p.P_148Specified = (valueDec != null);

            // P_149
            valueDec = GetValue<decimal?>("PZ2149");
            if (valueDec != null) p.P_149 = (decimal)valueDec;
            p.P_149Specified = (valueDec != null);

            // P_150
            valueDec = GetValue<decimal?>("PZ2150");
            if (valueDec != null) p.P_150 = (decimal)valueDec;
            p.P_150Specified = (valueDec != null);

            // P_151
            p.P_151 = GetValue<string>("PZ2151");

            // P_152
            valueDec = GetValue<decimal?>("PZ2152");
            // P_151 just above is another string position, stored as returned, null included, with
            // no flag. P_152 resumes the decimal steps.
            if (valueDec != null) p.P_152 = (decimal)valueDec;
            p.P_152Specified = (valueDec != null);

            // P_153
            valueDec = GetValue<decimal?>("PZ2153");
            if (valueDec != null) p.P_153 = (decimal)valueDec;
            p.P_153Specified = (valueDec != null);

            // P_154
            valueDec = GetValue<decimal?>("PZ2154");
            // P_154 and P_155 copy a decimal only when one is present and never touch a Specified
            // flag. A missing value therefore leaves the property in its initial state, and
            // nothing here records whether the value was found.
            if (valueDec != null) p.P_154 = (decimal)valueDec;

            // P_155
            valueDec = GetValue<decimal?>("PZ2155");
            if (valueDec != null) p.P_155 = (decimal)valueDec;

            // P_156
            var valueDec0 = GetValue<decimal?>("PZ2156");
            var valueDec2Zabrane = GetValue<decimal?>("PZ2157");

            // A present PZ2156 value overrides whatever PZ2157 returned. Example: if PZ2156 gives
            // 500 and PZ2157 gives 20, P_156 becomes 500 and P_157 becomes 0.01. If PZ2156 gives
            // null and PZ2157 gives 20, P_156 is left alone and P_157 becomes 20, and if both are
            // null, neither is touched. This step must come after both reads, or the later read
            // would replace the forced 0.01.
            if (valueDec0 != null) valueDec2Zabrane = 0.01M;

            // No flag is set for P_156 or P_157. Each is copied only when its own local is
            // non-null, and after the override above, P_157 is non-null whenever P_156 is.
            if (valueDec0 != null) p.P_156 = (decimal)valueDec0;
            if (valueDec2Zabrane != null) p.P_157 = (decimal)valueDec2Zabrane;

            // P_158
            valueDec = GetValue<decimal?>("PZ2158");
            // P_158 to P_161 go back to the copy-and-flag steps. They reuse valueDec, which the
            // P_156 section left alone because that section used its own two locals.
            if (valueDec != null) p.P_158 = (decimal)valueDec;
            p.P_158Specified = (valueDec != null);

            // P_159
            valueDec = GetValue<decimal?>("PZ2159");
            if (valueDec != null) p.P_159 = (decimal)valueDec;
            p.P_159Specified = (valueDec != null);

            // P_160
            valueDec = GetValue<decimal?>("PZ2160");
            if (valueDec != null) p.P_160 = (decimal)valueDec;
            p.P_160Specified = (valueDec != null);

            // P_161
            valueDec = GetValue<decimal?>("PZ2161");
            if (valueDec != null) p.P_161 = (decimal)valueDec;
            p.P_161Specified = (valueDec != null);

            // P_162
            valueDec = GetValue<decimal?>("PZ2162");
            // P_162 and P_163 follow the P_154 form: the value is copied when present and no flag
            // is set.
            if (valueDec != null) p.P_162 = (decimal)valueDec;

            // P_163
            valueDec = GetValue<decimal?>("PZ2163");
            if (valueDec != null) p.P_163 = (decimal)valueDec;

            // P_164
            valueDec = GetValue<decimal?>("PZ2164");
            if (valueDec != null) p.P_164 = (decimal)valueDec;
            p.P_164Specified = (valueDec != null);

            // P_165
            valueDec = GetValue<decimal?>("PZ2165");
            if (valueDec != null) p.P_165 = (decimal)valueDec;
            p.P_165Specified = (valueDec != null);

            // P_166
            valueDec = GetValue<decimal?>("PZ2166");
            if (valueDec != null) p.P_166 = (decimal)valueDec;
            p.P_166Specified = (valueDec != null);

            // P_167
            p.P_167 = GetValue<string>("PZ2167");

            // P_168
            valueDec = GetValue<decimal?>("PZ2168");
            // P_167 just above is a string stored exactly as GetValue returns it, including null,
            // with no flag.
            if (valueDec != null) p.P_168 = (decimal)valueDec;
            p.P_168Specified = (valueDec != null);

            // P_169
            valueTermin = GetValue<DateTime?>("PZ2169");
            // Dates use the same guard-and-flag steps through valueTermin. The cast from DateTime?
            // is safe only because of the null test, and the flag again records this lookup alone.
            if (valueTermin != null) p.P_169 = (DateTime)valueTermin;
            p.P_169Specified = (valueTermin != null);

            // P_170
            valueTermin = GetValue<DateTime?>("PZ2170");
            // valueTermin is overwritten by the P_170 read first, so a date found for P_169 never
            // leaks into P_170 or its flag.
            if (valueTermin != null) p.P_170 = (DateTime)valueTermin;
            p.P_170Specified = (valueTermin != null);

            // P_171
            valueDec = GetValue<decimal?>("PZ2171");
            if (valueDec != null) p.P_171 = (decimal)valueDec;
            p.P_171Specified = (valueDec != null);

            // P_172
            p.P_172 = GetValue<string>("PZ2172");

            // P_173
            p.P_173 = GetValue<string>("PZ2173");

            // P_174
            valueDec = GetValue<decimal?>("PZ2174");
            // P_172 and P_173 just above are both strings assigned straight from GetValue, with no
            // null test and no flag.
            if (valueDec != null) p.P_174 = (decimal)valueDec;
            p.P_174Specified = (valueDec != null);

            // P_175
            valueDec = GetValue<decimal?>("PZ2175");
            if (valueDec != null) p.P_175 = (decimal)valueDec;
            p.P_175Specified = (valueDec != null);

            // P_176
            valueDec = GetValue<decimal?>("PZ2176");
            // P_176 is copied when present but gets no flag, unlike its neighbours P_175 and
            // P_177.
            if (valueDec != null) p.P_176 = (decimal)valueDec;

            // P_177
            valueDec = GetValue<decimal?>("PZ2177");
            if (valueDec != null) p.P_177 = (decimal)valueDec;
            p.P_177Specified = (valueDec != null);

            // P_178
            valueDec = GetValue<decimal?>("PZ2178");
            if (valueDec != null) p.P_178 = (decimal)valueDec;
            p.P_178Specified = (valueDec != null);

            // P_179
            valueDec = GetValue<decimal?>("PZ2179");
            if (valueDec != null) p.P_179 = (decimal)valueDec;
            p.P_179Specified = (valueDec != null);

            // P_180
            valueInt = GetValue<int?>("PZ2180");
            // P_180 and P_181 are whole numbers turned into text, as at P_76. P_182, which comes
            // next, is a flagged decimal.
            if (valueInt != null) p.P_180 = ((int)valueInt).ToString();

            // P_181
            valueInt = GetValue<int?>("PZ2181");
            if (valueInt != null) p.P_181 = ((int)valueInt).ToString();

            // P_182
            valueDec = GetValue<decimal?>("PZ2182");
            if (valueDec != null) p.P_182 = (decimal)valueDec;
            p.P_182Specified = (valueDec != null);

            // P_183
            valueInt = GetValue<int?>("PZ2183");
            // P_183 and P_184 close the method with two more whole-number positions, and a null
            // leaves either of them unassigned.
            if (valueInt != null) p.P_183 = ((int)valueInt).ToString();

            // P_184
            valueInt = GetValue<int?>("PZ2184");
            if (valueInt != null) p.P_184 = ((int)valueInt).ToString();

            // By this point each position from P_7 to P_184 has been looked up exactly once. The
            // caller gets the object even when every lookup returned null. In that case every flag
            // this method sets is false, the string positions hold null, and all other properties
            // keep their initial values.
            return p;
        }
    }
}
