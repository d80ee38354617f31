/*
 * Builds one Zalacznik_CIT8_OPozycjeSzczegolowe from keyed lookups, where key PZ2nnn feeds
 * property P_n for n from 7 to 184 (PZ2007 → P_7, PZ2184 → P_184). The one exception is P_157,
 * which the P_156 lookup can override. Each block calls GetValue with a nullable type argument
 * (decimal?, int?, DateTime? or string) and copies the result only when it is non-null. Most
 * decimal properties and both date properties also get a Specified flag from the same lookup, so
 * presence is kept apart from the value. Int lookups are stored as text and string lookups are
 * assigned straight through, in one top-to-bottom pass that returns the finished object.
 */
using System;
using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.TaxDeclarationForms.Cit8_28 {
    internal partial class DeclarationConstructor
	{
        /// <summary>
        /// Buduje obiekt załącznika.
        /// </summary>
        private Zalacznik_CIT8_OPozycjeSzczegolowe PozycjeSzczegoloweCIT8O()
        {
            // A new instance is built on each call, so nothing carries over between calls. Any
            // property that no block below assigns, for example because its lookup returned null,
            // keeps whatever value this constructor leaves it with. Nothing here catches
            // exceptions, so an exception thrown by any GetValue call leaves the method and no
            // partly filled object is returned.
            Zalacznik_CIT8_OPozycjeSzczegolowe zalacznik = new Zalacznik_CIT8_OPozycjeSzczegolowe();

            // Shared scratch slot for every decimal lookup. Each block overwrites it and then
            // reads it twice, once for the value and once for the flag. Both reads must stay after
            // that block's own GetValue call and before the next one, or a flag would describe the
            // neighbouring key.
            decimal? decimalTmp = null;
            // Holds the lookups for the fields read as int? but stored as strings: P_76, P_80,
            // P_84, P_88, P_92, P_97, P_101, P_105, P_109, P_113, P_118, P_122, P_126, P_130,
            // P_134, P_180, P_181, P_183 and P_184.
            int? intTmp = null;
            // Used only for the two date properties, P_169 and P_170. As with the other
            // temporaries, the initial null is overwritten before it is first read.
            DateTime? dateTmp = null;

            // P_7
            decimalTmp = this.GetValue<decimal?>("PZ2007", null);
            // Key naming rule used throughout: property P_n reads key PZ followed by 2000+n, so
            // P_7 reads PZ2007 and P_100 reads PZ2100. The value is copied only when the lookup
            // returned something, because reading .Value on a null decimal? throws
            // InvalidOperationException.
            if (decimalTmp != null)
                zalacznik.P_7 = decimalTmp.Value;
            // The flag is assigned on both branches: true when the lookup gave a value and false
            // when it gave null, so it reflects this lookup rather than an earlier state. Example:
            // PZ2007 = 1500.00 gives P_7 = 1500.00 and P_7Specified = true. PZ2007 = null leaves
            // P_7 as constructed and sets P_7Specified = false.
            zalacznik.P_7Specified = (decimalTmp != null);

            // P_8
            decimalTmp = this.GetValue<decimal?>("PZ2008", null);
            if (decimalTmp != null)
                zalacznik.P_8 = decimalTmp.Value;
            zalacznik.P_8Specified = (decimalTmp != null);

            // P_9
            decimalTmp = this.GetValue<decimal?>("PZ2009", null);
            if (decimalTmp != null)
                zalacznik.P_9 = decimalTmp.Value;
            zalacznik.P_9Specified = (decimalTmp != null);

            // P_10
            decimalTmp = this.GetValue<decimal?>("PZ2010", null);
            if (decimalTmp != null)
                zalacznik.P_10 = decimalTmp.Value;
            // The flag tests decimalTmp, not the property, so an entered zero still counts as
            // present. PZ2010 = 0 stores P_10 = 0 with P_10Specified = true, and the flag is what
            // separates that zero from a missing entry.
            zalacznik.P_10Specified = (decimalTmp != null);

            // P_11
            decimalTmp = this.GetValue<decimal?>("PZ2011", null);
            if (decimalTmp != null)
                zalacznik.P_11 = decimalTmp.Value;
            zalacznik.P_11Specified = (decimalTmp != null);

            // P_12
            decimalTmp = this.GetValue<decimal?>("PZ2012", null);
            if (decimalTmp != null)
                zalacznik.P_12 = decimalTmp.Value;
            zalacznik.P_12Specified = (decimalTmp != null);

            // P_13
            decimalTmp = this.GetValue<decimal?>("PZ2013", null);
            if (decimalTmp != null)
                zalacznik.P_13 = decimalTmp.Value;
            zalacznik.P_13Specified = (decimalTmp != null);

            // P_14
            decimalTmp = this.GetValue<decimal?>("PZ2014", null);
            if (decimalTmp != null)
                zalacznik.P_14 = decimalTmp.Value;
            zalacznik.P_14Specified = (decimalTmp != null);

            // P_15
            decimalTmp = this.GetValue<decimal?>("PZ2015", null);
            // No sign or range check is made. A negative amount such as PZ2015 = -250.75 is stored
            // as P_15 = -250.75 with P_15Specified = true.
            if (decimalTmp != null)
                zalacznik.P_15 = decimalTmp.Value;
            zalacznik.P_15Specified = (decimalTmp != null);

            // P_16
            decimalTmp = this.GetValue<decimal?>("PZ2016", null);
            if (decimalTmp != null)
                zalacznik.P_16 = decimalTmp.Value;
            zalacznik.P_16Specified = (decimalTmp != null);

            // P_17
            decimalTmp = this.GetValue<decimal?>("PZ2017", null);
            if (decimalTmp != null)
                zalacznik.P_17 = decimalTmp.Value;
            zalacznik.P_17Specified = (decimalTmp != null);

            // P_18
            decimalTmp = this.GetValue<decimal?>("PZ2018", null);
            if (decimalTmp != null)
                zalacznik.P_18 = decimalTmp.Value;
            zalacznik.P_18Specified = (decimalTmp != null);

            // P_19
            decimalTmp = this.GetValue<decimal?>("PZ2019", null);
            if (decimalTmp != null)
                zalacznik.P_19 = decimalTmp.Value;
            zalacznik.P_19Specified = (decimalTmp != null);

            // P_20
            decimalTmp = this.GetValue<decimal?>("PZ2020", null);
            if (decimalTmp != null)
                zalacznik.P_20 = decimalTmp.Value;
            zalacznik.P_20Specified = (decimalTmp != null);

            // P_21
            decimalTmp = this.GetValue<decimal?>("PZ2021", null);
            if (decimalTmp != null)
                zalacznik.P_21 = decimalTmp.Value;
            zalacznik.P_21Specified = (decimalTmp != null);

            // P_22
            decimalTmp = this.GetValue<decimal?>("PZ2022", null);
            if (decimalTmp != null)
                zalacznik.P_22 = decimalTmp.Value;
            zalacznik.P_22Specified = (decimalTmp != null);

            // P_23
            decimalTmp = this.GetValue<decimal?>("PZ2023", null);
            if (decimalTmp != null)
                zalacznik.P_23 = decimalTmp.Value;
            zalacznik.P_23Specified = (decimalTmp != null);

            // P_24
            decimalTmp = this.GetValue<decimal?>("PZ2024", null);
            if (decimalTmp != null)
                zalacznik.P_24 = decimalTmp.Value;
            zalacznik.P_24Specified = (decimalTmp != null);

            // P_25
            decimalTmp = this.GetValue<decimal?>("PZ2025", null);
            // The decimal is copied exactly as returned, with no rounding or scaling in this
            // method, so PZ2025 = 1234.567 becomes P_25 = 1234.567.
            if (decimalTmp != null)
                zalacznik.P_25 = decimalTmp.Value;
            zalacznik.P_25Specified = (decimalTmp != null);

            // P_26
            decimalTmp = this.GetValue<decimal?>("PZ2026", null);
            if (decimalTmp != null)
                zalacznik.P_26 = decimalTmp.Value;
            zalacznik.P_26Specified = (decimalTmp != null);

            // P_27
            decimalTmp = this.GetValue<decimal?>("PZ2027", null);
            if (decimalTmp != null)
                zalacznik.P_27 = decimalTmp.Value;
            zalacznik.P_27Specified = (decimalTmp != null);

            // P_28
            decimalTmp = this.GetValue<decimal?>("PZ2028", null);
            if (decimalTmp != null)
                zalacznik.P_28 = decimalTmp.Value;
            zalacznik.P_28Specified = (decimalTmp != null);

            // P_29
            decimalTmp = this.GetValue<decimal?>("PZ2029", null);
            if (decimalTmp != null)
                zalacznik.P_29 = decimalTmp.Value;
            zalacznik.P_29Specified = (decimalTmp != null);

            // P_30
            decimalTmp = this.GetValue<decimal?>("PZ2030", null);
            if (decimalTmp != null)
                zalacznik.P_30 = decimalTmp.Value;
            zalacznik.P_30Specified = (decimalTmp != null);

            // P_31
            decimalTmp = this.GetValue<decimal?>("PZ2031", null);
            if (decimalTmp != null)
                zalacznik.P_31 = decimalTmp.Value;
            zalacznik.P_31Specified = (decimalTmp != null);

            // P_32
            decimalTmp = this.GetValue<decimal?>("PZ2032", null);
            if (decimalTmp != null)
                zalacznik.P_32 = decimalTmp.Value;
            zalacznik.P_32Specified = (decimalTmp != null);

            // P_33
            decimalTmp = this.GetValue<decimal?>("PZ2033", null);
            if (decimalTmp != null)
                zalacznik.P_33 = decimalTmp.Value;
            zalacznik.P_33Specified = (decimalTmp != null);

            // P_34
            decimalTmp = this.GetValue<decimal?>("PZ2034", null);
            if (decimalTmp != null)
                zalacznik.P_34 = decimalTmp.Value;
            zalacznik.P_34Specified = (decimalTmp != null);

            // P_35
            decimalTmp = this.GetValue<decimal?>("PZ2035", null);
            if (decimalTmp != null)
                zalacznik.P_35 = decimalTmp.Value;
            zalacznik.P_35Specified = (decimalTmp != null);

            // P_36
            decimalTmp = this.GetValue<decimal?>("PZ2036", null);
            if (decimalTmp != null)
                zalacznik.P_36 = decimalTmp.Value;
            zalacznik.P_36Specified = (decimalTmp != null);

            // P_37
            decimalTmp = this.GetValue<decimal?>("PZ2037", null);
            if (decimalTmp != null)
                zalacznik.P_37 = decimalTmp.Value;
            zalacznik.P_37Specified = (decimalTmp != null);

            // P_38
            decimalTmp = this.GetValue<decimal?>("PZ2038", null);
            // Blocks do not depend on one another. A null at one key only clears that key's flag
            // and never touches neighbouring properties, so P_38 can be present while P_37 and
            // P_39 are absent.
            if (decimalTmp != null)
                zalacznik.P_38 = decimalTmp.Value;
            zalacznik.P_38Specified = (decimalTmp != null);

            // P_39
            decimalTmp = this.GetValue<decimal?>("PZ2039", null);
            if (decimalTmp != null)
                zalacznik.P_39 = decimalTmp.Value;
            zalacznik.P_39Specified = (decimalTmp != null);

            // P_40
            decimalTmp = this.GetValue<decimal?>("PZ2040", null);
            if (decimalTmp != null)
                zalacznik.P_40 = decimalTmp.Value;
            zalacznik.P_40Specified = (decimalTmp != null);

            // P_41
            decimalTmp = this.GetValue<decimal?>("PZ2041", null);
            if (decimalTmp != null)
                zalacznik.P_41 = decimalTmp.Value;
            zalacznik.P_41Specified = (decimalTmp != null);

            // P_42
            decimalTmp = this.GetValue<decimal?>("PZ2042", null);
            if (decimalTmp != null)
                zalacznik.P_42 = decimalTmp.Value;
            zalacznik.P_42Specified = (decimalTmp != null);

            // P_43
            decimalTmp = this.GetValue<decimal?>("PZ2043", null);
            if (decimalTmp != null)
                zalacznik.P_43 = decimalTmp.Value;
            zalacznik.P_43Specified = (decimalTmp != null);

            // P_44
            decimalTmp = this.GetValue<decimal?>("PZ2044", null);
            if (decimalTmp != null)
                zalacznik.P_44 = decimalTmp.Value;
            zalacznik.P_44Specified = (decimalTmp != null);

            // P_45
            decimalTmp = this.GetValue<decimal?>("PZ2045", null);
            if (decimalTmp != null)
                zalacznik.P_45 = decimalTmp.Value;
            zalacznik.P_45Specified = (decimalTmp != null);

            // P_46
            decimalTmp = this.GetValue<decimal?>("PZ2046", null);
            if (decimalTmp != null)
                zalacznik.P_46 = decimalTmp.Value;
            zalacznik.P_46Specified = (decimalTmp != null);

            // P_47
            decimalTmp = this.GetValue<decimal?>("PZ2047", null);
            if (decimalTmp != null)
                zalacznik.P_47 = decimalTmp.Value;
            zalacznik.P_47Specified = (decimalTmp != null);

            // P_48
            decimalTmp = this.GetValue<decimal?>("PZ2048", null);
            if (decimalTmp != null)
                zalacznik.P_48 = decimalTmp.Value;
            zalacznik.P_48Specified = (decimalTmp != null);

            // P_49
            decimalTmp = this.GetValue<decimal?>("PZ2049", null);
            if (decimalTmp != null)
                zalacznik.P_49 = decimalTmp.Value;
            zalacznik.P_49Specified = (decimalTmp != null);

            // P_50
            decimalTmp = this.GetValue<decimal?>("PZ2050", null);
            if (decimalTmp != null)
                zalacznik.P_50 = decimalTmp.Value;
            // Decimal lookups ask for decimal? rather than decimal so that a missing entry arrives
            // as null and can be tested here. Without the nullable type there would be no way in
            // this code to tell absence from a stored value.
            zalacznik.P_50Specified = (decimalTmp != null);

            // P_51
            decimalTmp = this.GetValue<decimal?>("PZ2051", null);
            if (decimalTmp != null)
                zalacznik.P_51 = decimalTmp.Value;
            zalacznik.P_51Specified = (decimalTmp != null);

            // P_52
            decimalTmp = this.GetValue<decimal?>("PZ2052", null);
            if (decimalTmp != null)
                zalacznik.P_52 = decimalTmp.Value;
            zalacznik.P_52Specified = (decimalTmp != null);

            // P_53
            decimalTmp = this.GetValue<decimal?>("PZ2053", null);
            if (decimalTmp != null)
                zalacznik.P_53 = decimalTmp.Value;
            zalacznik.P_53Specified = (decimalTmp != null);

            // P_54
            decimalTmp = this.GetValue<decimal?>("PZ2054", null);
            if (decimalTmp != null)
                zalacznik.P_54 = decimalTmp.Value;
            zalacznik.P_54Specified = (decimalTmp != null);

            // P_55
            decimalTmp = this.GetValue<decimal?>("PZ2055", null);
            if (decimalTmp != null)
                zalacznik.P_55 = decimalTmp.Value;
            zalacznik.P_55Specified = (decimalTmp != null);

            // P_56
            decimalTmp = this.GetValue<decimal?>("PZ2056", null);
            if (decimalTmp != null)
                zalacznik.P_56 = decimalTmp.Value;
            zalacznik.P_56Specified = (decimalTmp != null);

            // P_57
            decimalTmp = this.GetValue<decimal?>("PZ2057", null);
            if (decimalTmp != null)
                zalacznik.P_57 = decimalTmp.Value;
            zalacznik.P_57Specified = (decimalTmp != null);

            // P_58
            decimalTmp = this.GetValue<decimal?>("PZ2058", null);
            if (decimalTmp != null)
                zalacznik.P_58 = decimalTmp.Value;
            zalacznik.P_58Specified = (decimalTmp != null);

            // P_59
            decimalTmp = this.GetValue<decimal?>("PZ2059", null);
            if (decimalTmp != null)
                zalacznik.P_59 = decimalTmp.Value;
            zalacznik.P_59Specified = (decimalTmp != null);

            // P_60
            decimalTmp = this.GetValue<decimal?>("PZ2060", null);
            // Adding or removing a field in this run means copying or deleting all three lines of
            // a block together. Leaving out the flag line would still copy the value but would
            // never write that property's Specified flag.
            if (decimalTmp != null)
                zalacznik.P_60 = decimalTmp.Value;
            zalacznik.P_60Specified = (decimalTmp != null);

            // P_61
            decimalTmp = this.GetValue<decimal?>("PZ2061", null);
            if (decimalTmp != null)
                zalacznik.P_61 = decimalTmp.Value;
            zalacznik.P_61Specified = (decimalTmp != null);

            // P_62
            decimalTmp = this.GetValue<decimal?>("PZ2062", null);
            if (decimalTmp != null)
                zalacznik.P_62 = decimalTmp.Value;
            zalacznik.P_62Specified = (decimalTmp != null);

            // P_63
            decimalTmp = this.GetValue<decimal?>("PZ2063", null);
            if (decimalTmp != null)
                zalacznik.P_63 = decimalTmp.Value;
            zalacznik.P_63Specified = (decimalTmp != null);

            // P_64
            decimalTmp = this.GetValue<decimal?>("PZ2064", null);
            if (decimalTmp != null)
                zalacznik.P_64 = decimalTmp.Value;
            zalacznik.P_64Specified = (decimalTmp != null);

            // P_65
            decimalTmp = this.GetValue<decimal?>("PZ2065", null);
            if (decimalTmp != null)
                zalacznik.P_65 = decimalTmp.Value;
            zalacznik.P_65Specified = (decimalTmp != null);

            // P_66
            decimalTmp = this.GetValue<decimal?>("PZ2066", null);
            if (decimalTmp != null)
                zalacznik.P_66 = decimalTmp.Value;
            zalacznik.P_66Specified = (decimalTmp != null);

            // P_67
            decimalTmp = this.GetValue<decimal?>("PZ2067", null);
            if (decimalTmp != null)
                zalacznik.P_67 = decimalTmp.Value;
            zalacznik.P_67Specified = (decimalTmp != null);

            // P_68
            decimalTmp = this.GetValue<decimal?>("PZ2068", null);
            if (decimalTmp != null)
                zalacznik.P_68 = decimalTmp.Value;
            zalacznik.P_68Specified = (decimalTmp != null);

            // P_69
            decimalTmp = this.GetValue<decimal?>("PZ2069", null);
            if (decimalTmp != null)
                zalacznik.P_69 = decimalTmp.Value;
            zalacznik.P_69Specified = (decimalTmp != null);

            // P_70
            decimalTmp = this.GetValue<decimal?>("PZ2070", null);
            // P_70 closes the unbroken decimal run that began at P_7. The next property, P_71, is
            // a string and is assigned without an if or a flag.
            if (decimalTmp != null)
                zalacznik.P_70 = decimalTmp.Value;
            zalacznik.P_70Specified = (decimalTmp != null);

            // P_71
            zalacznik.P_71 = this.GetValue<string>("PZ2071", null);

            // P_72
            decimalTmp = this.GetValue<decimal?>("PZ2072", null);
            // Unlike P_71 just above, which takes the string lookup straight through and so
            // becomes null whenever GetValue returns null, the guarded copy plus Specified flag
            // resumes here.
            if (decimalTmp != null)
                zalacznik.P_72 = decimalTmp.Value;
            zalacznik.P_72Specified = (decimalTmp != null);

            // P_73
            decimalTmp = this.GetValue<decimal?>("PZ2073", null);
            if (decimalTmp != null)
                zalacznik.P_73 = decimalTmp.Value;
            zalacznik.P_73Specified = (decimalTmp != null);

            // P_74
            decimalTmp = this.GetValue<decimal?>("PZ2074", null);
            if (decimalTmp != null)
                zalacznik.P_74 = decimalTmp.Value;
            zalacznik.P_74Specified = (decimalTmp != null);

            // P_75
            decimalTmp = this.GetValue<decimal?>("PZ2075", null);
            if (decimalTmp != null)
                zalacznik.P_75 = decimalTmp.Value;
            zalacznik.P_75Specified = (decimalTmp != null);

            // P_76
            intTmp = this.GetValue<int?>("PZ2076", null);
            // A whole-number lookup is turned into text with int.ToString(), which formats using
            // the current culture, so 76 becomes "76" and the negative sign for values below zero
            // comes from the culture's number format. When the lookup is null the string property
            // is not assigned at all. These text fields have no Specified flag in this method.
            if (intTmp != null)
                zalacznik.P_76 = intTmp.Value.ToString();

            // P_77
            decimalTmp = this.GetValue<decimal?>("PZ2077", null);
            if (decimalTmp != null)
                zalacznik.P_77 = decimalTmp.Value;
            zalacznik.P_77Specified = (decimalTmp != null);

            // P_78
            decimalTmp = this.GetValue<decimal?>("PZ2078", null);
            if (decimalTmp != null)
                zalacznik.P_78 = decimalTmp.Value;
            zalacznik.P_78Specified = (decimalTmp != null);

            // P_79
            decimalTmp = this.GetValue<decimal?>("PZ2079", null);
            if (decimalTmp != null)
                zalacznik.P_79 = decimalTmp.Value;
            zalacznik.P_79Specified = (decimalTmp != null);

            // P_80
            intTmp = this.GetValue<int?>("PZ2080", null);
            // Between P_76 and P_92 an int-as-text field appears every fourth position (P_76,
            // P_80, P_84, P_88, P_92), with three decimal fields between each pair. The spacing
            // changes later, so check each key rather than assuming the pattern.
            if (intTmp != null)
                zalacznik.P_80 = intTmp.Value.ToString();

            // P_81
            decimalTmp = this.GetValue<decimal?>("PZ2081", null);
            if (decimalTmp != null)
                zalacznik.P_81 = decimalTmp.Value;
            zalacznik.P_81Specified = (decimalTmp != null);

            // P_82
            decimalTmp = this.GetValue<decimal?>("PZ2082", null);
            if (decimalTmp != null)
                zalacznik.P_82 = decimalTmp.Value;
            zalacznik.P_82Specified = (decimalTmp != null);

            // P_83
            decimalTmp = this.GetValue<decimal?>("PZ2083", null);
            if (decimalTmp != null)
                zalacznik.P_83 = decimalTmp.Value;
            zalacznik.P_83Specified = (decimalTmp != null);

            // P_84
            intTmp = this.GetValue<int?>("PZ2084", null);
            if (intTmp != null)
                zalacznik.P_84 = intTmp.Value.ToString();

            // P_85
            decimalTmp = this.GetValue<decimal?>("PZ2085", null);
            if (decimalTmp != null)
                zalacznik.P_85 = decimalTmp.Value;
            zalacznik.P_85Specified = (decimalTmp != null);

            // P_86
            decimalTmp = this.GetValue<decimal?>("PZ2086", null);
            if (decimalTmp != null)
                zalacznik.P_86 = decimalTmp.Value;
            zalacznik.P_86Specified = (decimalTmp != null);

            // P_87
            decimalTmp = this.GetValue<decimal?>("PZ2087", null);
            if (decimalTmp != null)
                zalacznik.P_87 = decimalTmp.Value;
            zalacznik.P_87Specified = (decimalTmp != null);

            // P_88
            intTmp = this.GetValue<int?>("PZ2088", null);
            if (intTmp != null)
                zalacznik.P_88 = intTmp.Value.ToString();

            // P_89
            decimalTmp = this.GetValue<decimal?>("PZ2089", null);
            if (decimalTmp != null)
                zalacznik.P_89 = decimalTmp.Value;
            zalacznik.P_89Specified = (decimalTmp != null);

            // P_90
            decimalTmp = this.GetValue<decimal?>("PZ2090", null);
            if (decimalTmp != null)
                zalacznik.P_90 = decimalTmp.Value;
            zalacznik.P_90Specified = (decimalTmp != null);

            // P_91
            decimalTmp = this.GetValue<decimal?>("PZ2091", null);
            if (decimalTmp != null)
                zalacznik.P_91 = decimalTmp.Value;
            zalacznik.P_91Specified = (decimalTmp != null);

            // P_92
            intTmp = this.GetValue<int?>("PZ2092", null);
            if (intTmp != null)
                zalacznik.P_92 = intTmp.Value.ToString();

            // P_93
            decimalTmp = this.GetValue<decimal?>("PZ2093", null);
            if (decimalTmp != null)
                zalacznik.P_93 = decimalTmp.Value;
            zalacznik.P_93Specified = (decimalTmp != null);

            // P_94
            decimalTmp = this.GetValue<decimal?>("PZ2094", null);
            if (decimalTmp != null)
                zalacznik.P_94 = decimalTmp.Value;
            zalacznik.P_94Specified = (decimalTmp != null);

            // P_95
            decimalTmp = this.GetValue<decimal?>("PZ2095", null);
            if (decimalTmp != null)
                zalacznik.P_95 = decimalTmp.Value;
            zalacznik.P_95Specified = (decimalTmp != null);

            // P_96
            decimalTmp = this.GetValue<decimal?>("PZ2096", null);
            if (decimalTmp != null)
                zalacznik.P_96 = decimalTmp.Value;
            zalacznik.P_96Specified = (decimalTmp != null);

            // P_97
            intTmp = this.GetValue<int?>("PZ2097", null);
            // Here the spacing shifts: four decimal fields, P_93 to P_96, come before this
            // int-as-text field instead of three. The next int-as-text fields follow at P_101,
            // P_105, P_109 and P_113.
            if (intTmp != null)
                zalacznik.P_97 = intTmp.Value.ToString();

            // P_98
            decimalTmp = this.GetValue<decimal?>("PZ2098", null);
            if (decimalTmp != null)
                zalacznik.P_98 = decimalTmp.Value;
            zalacznik.P_98Specified = (decimalTmp != null);

            // P_99
            decimalTmp = this.GetValue<decimal?>("PZ2099", null);
            if (decimalTmp != null)
                zalacznik.P_99 = decimalTmp.Value;
            zalacznik.P_99Specified = (decimalTmp != null);

            // P_100
            decimalTmp = this.GetValue<decimal?>("PZ2100", null);
            if (decimalTmp != null)
                zalacznik.P_100 = decimalTmp.Value;
            zalacznik.P_100Specified = (decimalTmp != null);

            // P_101
            intTmp = this.GetValue<int?>("PZ2101", null);
            if (intTmp != null)
                zalacznik.P_101 = intTmp.Value.ToString();

            // P_102
            decimalTmp = this.GetValue<decimal?>("PZ2102", null);
            if (decimalTmp != null)
                zalacznik.P_102 = decimalTmp.Value;
            zalacznik.P_102Specified = (decimalTmp != null);

            // P_103
            decimalTmp = this.GetValue<decimal?>("PZ2103", null);
            if (decimalTmp != null)
                zalacznik.P_103 = decimalTmp.Value;
            zalacznik.P_103Specified = (decimalTmp != null);

            // P_104
            decimalTmp = this.GetValue<decimal?>("PZ2104", null);
            if (decimalTmp != null)
                zalacznik.P_104 = decimalTmp.Value;
            zalacznik.P_104Specified = (decimalTmp != null);

            // P_105
            intTmp = this.GetValue<int?>("PZ2105", null);
            if (intTmp != null)
                zalacznik.P_105 = intTmp.Value.ToString();

            // P_106
            decimalTmp = this.GetValue<decimal?>("PZ2106", null);
            if (decimalTmp != null)
                zalacznik.P_106 = decimalTmp.Value;
            zalacznik.P_106Specified = (decimalTmp != null);

            // P_107
            decimalTmp = this.GetValue<decimal?>("PZ2107", null);
            if (decimalTmp != null)
                zalacznik.P_107 = decimalTmp.Value;
            zalacznik.P_107Specified = (decimalTmp != null);

            // P_108
            decimalTmp = this.GetValue<decimal?>("PZ2108", null);
            if (decimalTmp != null)
                zalacznik.P_108 = decimalTmp.Value;
            zalacznik.P_108Specified = (decimalTmp != null);

            // P_109
            intTmp = this.GetValue<int?>("PZ2109", null);
            if (intTmp != null)
                zalacznik.P_109 = intTmp.Value.ToString();

            // P_110
            decimalTmp = this.GetValue<decimal?>("PZ2110", null);
            if (decimalTmp != null)
                zalacznik.P_110 = decimalTmp.Value;
            // Each Specified line sits after the if rather than inside it. Moving it into the if
            // body would mean the false case is never written.
            zalacznik.P_110Specified = (decimalTmp != null);

            // P_111
            decimalTmp = this.GetValue<decimal?>("PZ2111", null);
            if (decimalTmp != null)
                zalacznik.P_111 = decimalTmp.Value;
            zalacznik.P_111Specified = (decimalTmp != null);

            // P_112
            decimalTmp = this.GetValue<decimal?>("PZ2112", null);
            if (decimalTmp != null)
                zalacznik.P_112 = decimalTmp.Value;
            zalacznik.P_112Specified = (decimalTmp != null);

            // P_113
            intTmp = this.GetValue<int?>("PZ2113", null);
            if (intTmp != null)
                zalacznik.P_113 = intTmp.Value.ToString();

            // P_114
            decimalTmp = this.GetValue<decimal?>("PZ2114", null);
            if (decimalTmp != null)
                zalacznik.P_114 = decimalTmp.Value;
            zalacznik.P_114Specified = (decimalTmp != null);

            // P_115
            decimalTmp = this.GetValue<decimal?>("PZ2115", null);
            if (decimalTmp != null)
                zalacznik.P_115 = decimalTmp.Value;
            zalacznik.P_115Specified = (decimalTmp != null);

            // P_116
            decimalTmp = this.GetValue<decimal?>("PZ2116", null);
            if (decimalTmp != null)
                zalacznik.P_116 = decimalTmp.Value;
            zalacznik.P_116Specified = (decimalTmp != null);

            // P_117
            decimalTmp = this.GetValue<decimal?>("PZ2117", null);
            if (decimalTmp != null)
                zalacznik.P_117 = decimalTmp.Value;
            zalacznik.P_117Specified = (decimalTmp != null);

            // P_118
            intTmp = this.GetValue<int?>("PZ2118", null);
            // Another shift: P_114 to P_117 are four decimals before P_118. After it, int-as-text
            // fields return at P_122, P_126, P_130 and P_134.
            if (intTmp != null)
                zalacznik.P_118 = intTmp.Value.ToString();

            // P_119
            decimalTmp = this.GetValue<decimal?>("PZ2119", null);
            if (decimalTmp != null)
                zalacznik.P_119 = decimalTmp.Value;
            zalacznik.P_119Specified = (decimalTmp != null);

            // P_120
            decimalTmp = this.GetValue<decimal?>("PZ2120", null);
            if (decimalTmp != null)
                zalacznik.P_120 = decimalTmp.Value;
            zalacznik.P_120Specified = (decimalTmp != null);

            // P_121
            decimalTmp = this.GetValue<decimal?>("PZ2121", null);
            if (decimalTmp != null)
                zalacznik.P_121 = decimalTmp.Value;
            zalacznik.P_121Specified = (decimalTmp != null);

            // P_122
            intTmp = this.GetValue<int?>("PZ2122", null);
            if (intTmp != null)
                zalacznik.P_122 = intTmp.Value.ToString();

            // P_123
            decimalTmp = this.GetValue<decimal?>("PZ2123", null);
            if (decimalTmp != null)
                zalacznik.P_123 = decimalTmp.Value;
            zalacznik.P_123Specified = (decimalTmp != null);

            // P_124
            decimalTmp = this.GetValue<decimal?>("PZ2124", null);
            if (decimalTmp != null)
                zalacznik.P_124 = decimalTmp.Value;
            zalacznik.P_124Specified = (decimalTmp != null);

            // P_125
            decimalTmp = this.GetValue<decimal?>("PZ2125", null);
            if (decimalTmp != null)
                zalacznik.P_125 = decimalTmp.Value;
            zalacznik.P_125Specified = (decimalTmp != null);

            // P_126
            intTmp = this.GetValue<int?>("PZ2126", null);
            if (intTmp != null)
                zalacznik.P_126 = intTmp.Value.ToString();

            // P_127
            decimalTmp = this.GetValue<decimal?>("PZ2127", null);
            if (decimalTmp != null)
                zalacznik.P_127 = decimalTmp.Value;
            zalacznik.P_127Specified = (decimalTmp != null);

            // P_128
            decimalTmp = this.GetValue<decimal?>("PZ2128", null);
            if (decimalTmp != null)
                zalacznik.P_128 = decimalTmp.Value;
            zalacznik.P_128Specified = (decimalTmp != null);

            // P_129
            decimalTmp = this.GetValue<decimal?>("PZ2129", null);
            if (decimalTmp != null)
                zalacznik.P_129 = decimalTmp.Value;
            zalacznik.P_129Specified = (decimalTmp != null);

            // P_130
            intTmp = this.GetValue<int?>("PZ2130", null);
            if (intTmp != null)
                zalacznik.P_130 = intTmp.Value.ToString();

            // P_131
            decimalTmp = this.GetValue<decimal?>("PZ2131", null);
            if (decimalTmp != null)
                zalacznik.P_131 = decimalTmp.Value;
            zalacznik.P_131Specified = (decimalTmp != null);

            // P_132
            decimalTmp = this.GetValue<decimal?>("PZ2132", null);
            if (decimalTmp != null)
                zalacznik.P_132 = decimalTmp.Value;
            zalacznik.P_132Specified = (decimalTmp != null);

            // P_133
            decimalTmp = this.GetValue<decimal?>("PZ2133", null);
            if (decimalTmp != null)
                zalacznik.P_133 = decimalTmp.Value;
            zalacznik.P_133Specified = (decimalTmp != null);

            // P_134
            intTmp = this.GetValue<int?>("PZ2134", null);
            // P_134 is the last int-as-text field until P_180. The blocks from P_135 to P_150 that
            // follow are all plain decimal blocks with flags.
            if (intTmp != null)
                zalacznik.P_134 = intTmp.Value.ToString();

            // P_135
            decimalTmp = this.GetValue<decimal?>("PZ2135", null);
            if (decimalTmp != null)
                zalacznik.P_135 = decimalTmp.Value;
            zalacznik.P_135Specified = (decimalTmp != null);

            // P_136
            decimalTmp = this.GetValue<decimal?>("PZ2136", null);
            if (decimalTmp != null)
                zalacznik.P_136 = decimalTmp.Value;
            zalacznik.P_136Specified = (decimalTmp != null);

            // P_137
            decimalTmp = this.GetValue<decimal?>("PZ2137", null);
            if (decimalTmp != null)
                zalacznik.P_137 = decimalTmp.Value;
            zalacznik.P_137Specified = (decimalTmp != null);

            // P_138
            decimalTmp = this.GetValue<decimal?>("PZ2138", null);
            if (decimalTmp != null)
                zalacznik.P_138 = decimalTmp.Value;
            zalacznik.P_138Specified = (decimalTmp != null);

            // P_139
            decimalTmp = this.GetValue<decimal?>("PZ2139", null);
            if (decimalTmp != null)
                zalacznik.P_139 = decimalTmp.Value;
            zalacznik.P_139Specified = (decimalTmp != null);

            // P_140
            decimalTmp = this.GetValue<decimal?>("PZ2140", null);
            if (decimalTmp != null)
                zalacznik.P_140 = decimalTmp.Value;
            zalacznik.P_140Specified = (decimalTmp != null);

            // P_141
            decimalTmp = this.GetValue<decimal?>("PZ2141", null);
            if (decimalTmp != null)
                zalacznik.P_141 = decimalTmp.Value;
            zalacznik.P_141Specified = (decimalTmp != null);

            // P_142
            decimalTmp = this.GetValue<decimal?>("PZ2142", null);
            if (decimalTmp != null)
                zalacznik.P_142 = decimalTmp.Value;
            zalacznik.P_142Specified = (decimalTmp != null);

            // P_143
            decimalTmp = this.GetValue<decimal?>("PZ2143", null);
            if (decimalTmp != null)
                zalacznik.P_143 = decimalTmp.Value;
            zalacznik.P_143Specified = (decimalTmp != null);

            // P_144
            decimalTmp = this.GetValue<decimal?>("PZ2144", null);
            if (decimalTmp != null)
                zalacznik.P_144 = decimalTmp.Value;
            zalacznik.P_144Specified = (decimalTmp != null);

            // P_145
            decimalTmp = this.GetValue<decimal?>("PZ2145", null);
            if (decimalTmp != null)
                zalacznik.P_145 = decimalTmp.Value;
            zalacznik.P_145Specified = (decimalTmp != null);

            // P_146
            decimalTmp = this.GetValue<decimal?>("PZ2146", null);
            // Between P_135 and P_150 there are no int, date or string fields, so every block in
            // this stretch uses the same three-line decimal form.
            if (decimalTmp != null)
                zalacznik.P_146 = decimalTmp.Value;
            zalacznik.P_146Specified = (decimalTmp != null);

            // P_147
            decimalTmp = this.GetValue<decimal?>("PZ2147", null);
            // Every lookup in this method passes null as the second argument to GetValue, so no
            // per-field fallback is chosen here.
            if (decimalTmp != null)
                zalacznik.P_147 = decimalTmp.Value;
            zalacznik.P_147Specified = (decimalTmp != null);

            // P_148
            decimalTmp = this.GetValue<decimal?>("PZ2148", null);
            if (decimalTmp != null)
                zalacznik.P_148 = decimalTmp.Value;
            zalacznik.P_148Specified = (decimalTmp != null);

            // P_149
            decimalTmp = this.GetValue<decimal?>("PZ2149", null);
            if (decimalTmp != null)
                zalacznik.P_149 = decimalTmp.Value;
            zalacznik.P_149Specified = (decimalTmp != null);

            // P_150
            decimalTmp = this.GetValue<decimal?>("PZ2150", null);
            if (decimalTmp != null)
                zalacznik.P_150 = decimalTmp.Value;
            zalacznik.P_150Specified = (decimalTmp != null);

            // P_151
            zalacznik.P_151 = this.GetValue<string>("PZ2151", null);

            // P_152
            decimalTmp = this.GetValue<decimal?>("PZ2152", null);
            // P_151 above is another direct string assignment. From P_152 the guarded decimal
            // pattern with flags resumes for two fields.
            if (decimalTmp != null)
                zalacznik.P_152 = decimalTmp.Value;
            zalacznik.P_152Specified = (decimalTmp != null);

            // P_153
            decimalTmp = this.GetValue<decimal?>("PZ2153", null);
            if (decimalTmp != null)
                zalacznik.P_153 = decimalTmp.Value;
            zalacznik.P_153Specified = (decimalTmp != null);

            // P_154
            decimalTmp = this.GetValue<decimal?>("PZ2154", null);
            // P_154 and P_155 are copied when present, but no Specified flag is written for them
            // in this method, so a null lookup changes nothing about them on the new object. The
            // same holds for P_156, P_157, P_162, P_163 and P_176.
            if (decimalTmp != null)
                zalacznik.P_154 = decimalTmp.Value;

            // P_155
            decimalTmp = this.GetValue<decimal?>("PZ2155", null);
            if (decimalTmp != null)
                zalacznik.P_155 = decimalTmp.Value;

            // P_156
            decimal? decimalTmp2;
            // Both lookups are made before either property is assigned, because the P_156 result
            // decides what goes into P_157. decimalTmp2 is declared just above and used only for
            // this pair.
            decimalTmp = this.GetValue<decimal?>("PZ2156", null);
            decimalTmp2 = this.GetValue<decimal?>("PZ2157", null);

            // A value at PZ2156 discards whatever PZ2157 returned and substitutes the fixed amount
            // 0.01. Example: PZ2156 = 120.00 and PZ2157 = 5.00 give P_156 = 120.00 and P_157 =
            // 0.01. PZ2156 = null and PZ2157 = 5.00 leave P_156 untouched and give P_157 = 5.00.
            if (decimalTmp != null)
                decimalTmp2 = 0.01M;

            // The same null test as in the override is repeated, so P_156 is set only when PZ2156
            // itself had a value.
            if (decimalTmp != null)
                zalacznik.P_156 = decimalTmp.Value;
            // After the override, decimalTmp2 is non-null whenever either key had a value, so
            // P_157 is assigned in three of the four null/non-null combinations. Only when both
            // PZ2156 and PZ2157 are null are both properties left as constructed.
            if (decimalTmp2 != null)
                zalacznik.P_157 = decimalTmp2.Value;

            // P_158
            decimalTmp = this.GetValue<decimal?>("PZ2158", null);
            // decimalTmp is reused from here as before. The P_156 pair leaves no state behind
            // other than the two properties, and decimalTmp2 is not read again.
            if (decimalTmp != null)
                zalacznik.P_158 = decimalTmp.Value;
            zalacznik.P_158Specified = (decimalTmp != null);

            // P_159
            decimalTmp = this.GetValue<decimal?>("PZ2159", null);
            if (decimalTmp != null)
                zalacznik.P_159 = decimalTmp.Value;
            zalacznik.P_159Specified = (decimalTmp != null);

            // P_160
            decimalTmp = this.GetValue<decimal?>("PZ2160", null);
            if (decimalTmp != null)
                zalacznik.P_160 = decimalTmp.Value;
            // P_158 to P_161 are standard flagged decimals, sitting between the flagless P_154 to
            // P_157 group and the flagless P_162 and P_163.
            zalacznik.P_160Specified = (decimalTmp != null);

            // P_161
            decimalTmp = this.GetValue<decimal?>("PZ2161", null);
            if (decimalTmp != null)
                zalacznik.P_161 = decimalTmp.Value;
            zalacznik.P_161Specified = (decimalTmp != null);

            // P_162
            decimalTmp = this.GetValue<decimal?>("PZ2162", null);
            // P_162 and P_163 take the flagless form, while P_164 to P_166 after them go back to
            // writing flags.
            if (decimalTmp != null)
                zalacznik.P_162 = decimalTmp.Value;

            // P_163
            decimalTmp = this.GetValue<decimal?>("PZ2163", null);
            if (decimalTmp != null)
                zalacznik.P_163 = decimalTmp.Value;

            // P_164
            decimalTmp = this.GetValue<decimal?>("PZ2164", null);
            if (decimalTmp != null)
                zalacznik.P_164 = decimalTmp.Value;
            zalacznik.P_164Specified = (decimalTmp != null);

            // P_165
            decimalTmp = this.GetValue<decimal?>("PZ2165", null);
            if (decimalTmp != null)
                zalacznik.P_165 = decimalTmp.Value;
            zalacznik.P_165Specified = (decimalTmp != null);

            // P_166
            decimalTmp = this.GetValue<decimal?>("PZ2166", null);
            if (decimalTmp != null)
                zalacznik.P_166 = decimalTmp.Value;
            zalacznik.P_166Specified = (decimalTmp != null);

            // P_167
            zalacznik.P_167 = this.GetValue<string>("PZ2167", null);

            // P_168
            decimalTmp = this.GetValue<decimal?>("PZ2168", null);
            // P_167 above is a direct string assignment that stores the lookup result, null
            // included. P_168 returns to the flagged decimal form.
            if (decimalTmp != null)
                zalacznik.P_168 = decimalTmp.Value;
            zalacznik.P_168Specified = (decimalTmp != null);

            // P_169
            dateTmp = this.GetValue<DateTime?>("PZ2169", null);
            // Dates use the same guard-and-flag scheme with their own temporary. The DateTime is
            // stored exactly as returned, with no trimming or time zone conversion in this method.
            if (dateTmp != null)
                zalacznik.P_169 = dateTmp.Value;
            zalacznik.P_169Specified = (dateTmp != null);

            // P_170
            dateTmp = this.GetValue<DateTime?>("PZ2170", null);
            // dateTmp is overwritten by this lookup, so the P_169 flag must already have been set
            // above. Moving the P_169Specified line below this point would give it the P_170
            // result.
            if (dateTmp != null)
                zalacznik.P_170 = dateTmp.Value;
            zalacznik.P_170Specified = (dateTmp != null);

            // P_171
            decimalTmp = this.GetValue<decimal?>("PZ2171", null);
            // After the two dates the decimal pattern resumes. P_172 and P_173 that follow are
            // direct string assignments that store whatever GetValue returns.
            if (decimalTmp != null)
                zalacznik.P_171 = decimalTmp.Value;
            zalacznik.P_171Specified = (decimalTmp != null);

            // P_172
            zalacznik.P_172 = this.GetValue<string>("PZ2172", null);

            // P_173
            zalacznik.P_173 = this.GetValue<string>("PZ2173", null);

            // P_174
            decimalTmp = this.GetValue<decimal?>("PZ2174", null);
            // P_174 and P_175 carry flags, whereas P_176 right after them is copied without one.
            if (decimalTmp != null)
                zalacznik.P_174 = decimalTmp.Value;
            zalacznik.P_174Specified = (decimalTmp != null);

            // P_175
            decimalTmp = this.GetValue<decimal?>("PZ2175", null);
            if (decimalTmp != null)
                zalacznik.P_175 = decimalTmp.Value;
            zalacznik.P_175Specified = (decimalTmp != null);

            // P_176
            decimalTmp = this.GetValue<decimal?>("PZ2176", null);
            // Flagless like P_154: a null at PZ2176 leaves P_176 as constructed and writes nothing
            // else.
            if (decimalTmp != null)
                zalacznik.P_176 = decimalTmp.Value;

            // P_177
            decimalTmp = this.GetValue<decimal?>("PZ2177", null);
            if (decimalTmp != null)
                zalacznik.P_177 = decimalTmp.Value;
            zalacznik.P_177Specified = (decimalTmp != null);

            // P_178
            decimalTmp = this.GetValue<decimal?>("PZ2178", null);
            if (decimalTmp != null)
                zalacznik.P_178 = decimalTmp.Value;
            zalacznik.P_178Specified = (decimalTmp != null);

            // P_179
            decimalTmp = this.GetValue<decimal?>("PZ2179", null);
            if (decimalTmp != null)
                zalacznik.P_179 = decimalTmp.Value;
            zalacznik.P_179Specified = (decimalTmp != null);

            // P_180
            intTmp = this.GetValue<int?>("PZ2180", null);
            // The closing section mixes storage forms. P_180, P_181, P_183 and P_184 are int
            // lookups stored as text, and P_182 between them is a flagged decimal. intTmp is
            // reused, so each ToString call must stay right after its own lookup.
            if (intTmp != null)
                zalacznik.P_180 = intTmp.Value.ToString();

            // P_181
            intTmp = this.GetValue<int?>("PZ2181", null);
            // Example: PZ2181 = 3 stores P_181 = "3". A null leaves P_181 unassigned, so it keeps
            // its value from construction.
            if (intTmp != null)
                zalacznik.P_181 = intTmp.Value.ToString();

            // P_182
            decimalTmp = this.GetValue<decimal?>("PZ2182", null);
            // The only decimal in the closing section; its flag comes from decimalTmp exactly as
            // in the earlier blocks.
            if (decimalTmp != null)
                zalacznik.P_182 = decimalTmp.Value;
            zalacznik.P_182Specified = (decimalTmp != null);

            // P_183
            intTmp = this.GetValue<int?>("PZ2183", null);
            if (intTmp != null)
                zalacznik.P_183 = intTmp.Value.ToString();

            // P_184
            intTmp = this.GetValue<int?>("PZ2184", null);
            // Last lookup of the method, reading PZ2184. Nothing after it reads the temporaries,
            // which are dropped when the method returns.
            if (intTmp != null)
                zalacznik.P_184 = intTmp.Value.ToString();

            // The object is returned even when every lookup came back null, so the caller always
            // gets a non-null instance. In that case every flag written above is false, the
            // directly assigned string properties hold null, and the rest keep their constructed
            // values.
            return zalacznik;
        }
    }
}
