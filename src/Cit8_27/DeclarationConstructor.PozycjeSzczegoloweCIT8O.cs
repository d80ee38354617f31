/*
 * Builds one Zalacznik_CIT8_OPozycjeSzczegolowe object by reading keyed values through GetValue
 * and copying them onto its numbered P_ properties, in key order from PZ2007 to PZ2182. Most keys
 * are read as decimal?; for those the value is copied only when present, and the matching
 * Specified flag records whether one was read. Some keys are read as int? and stored as text, two
 * as DateTime?, and five as strings passed straight through. One pair, PZ2154 and PZ2155, is
 * linked: a value for the first replaces whatever was read for the second. The method keeps no
 * state beyond its locals and returns the new object to its caller in the partial
 * DeclarationConstructor class.
 */
namespace eDeklaracje.TaxDeclarationForms.Cit8_27
{
    using System;

    using PDoc = iTextSharp.text.Document;
    using PdfWriter = iTextSharp.text.pdf.PdfWriter;

    partial class DeclarationConstructor
    {
        /// <summary>
        /// Keys follow one rule: "PZ2" plus a three-digit number n fills P_n, so PZ2007 fills P_7
        /// and PZ2182 fills P_182. Every GetValue call passes null as its second argument, and each
        /// branch below treats a null result as nothing to write. A copied block must change the
        /// key, the property and, where present, the flag together; a mismatch still compiles but
        /// puts the value in the wrong position. If any GetValue call throws, the exception leaves
        /// the method and no partly filled object is returned.
        /// </summary>
        private Zalacznik_CIT8_OPozycjeSzczegolowe PozycjeSzczegoloweCIT8O()
        {
            // The object starts with whatever its type sets on construction. Properties whose keys
            // give no value are never assigned below, so they keep those initial values.
            Zalacznik_CIT8_OPozycjeSzczegolowe newData = new Zalacznik_CIT8_OPozycjeSzczegolowe();
            // One temporary per value type is reused for every key of that type. Each is
            // overwritten by a fresh GetValue call before it is tested, so no value carries over
            // from one field to the next.
            decimal? tempDecimal = null;
            int? tempInt = null;
            // Only two keys use this temporary, PZ2167 and PZ2168, near the end of the method.
            DateTime? tempDateTime = null;
            // Decimal pattern: read, copy .Value only when present, then set the Specified flag
            // from the same HasValue. Example: if PZ2007 gives 1250.50, P_7 becomes 1250.50 and
            // P_7Specified becomes true; if it gives null, P_7 is not touched and P_7Specified
            // becomes false.
            tempDecimal = GetValue<decimal?>("PZ2007", null);
            // The check guards the .Value read. Value on an empty Nullable<decimal> throws
            // InvalidOperationException, so without the check one key with no value would abort
            // the whole method.
            if(tempDecimal.HasValue)
            {
                newData.P_7 = tempDecimal.Value;
            }
            // The flag has to be set after the read of the same key and before tempDecimal is
            // reused on the next line. If it were moved below the next GetValue, P_7Specified
            // would follow PZ2008's result instead of PZ2007's.
            newData.P_7Specified = tempDecimal.HasValue;
            // Keys PZ2007 to PZ2070 form a run of 64 decimal fields, and each one uses this same
            // three-step block.
            tempDecimal = GetValue<decimal?>("PZ2008", null);
            if(tempDecimal.HasValue)
            {
                newData.P_8 = tempDecimal.Value;
            }
            newData.P_8Specified = tempDecimal.HasValue;
            // A value of 0 counts as present. HasValue is true, so P_9 becomes 0 and P_9Specified
            // becomes true, which differs from a null result, where the flag becomes false.
            tempDecimal = GetValue<decimal?>("PZ2009", null);
            if(tempDecimal.HasValue)
            {
                newData.P_9 = tempDecimal.Value;
            }
            newData.P_9Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2010", null);
            if(tempDecimal.HasValue)
            {
                newData.P_10 = tempDecimal.Value;
            }
            newData.P_10Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2011", null);
            if(tempDecimal.HasValue)
            {
                newData.P_11 = tempDecimal.Value;
            }
            newData.P_11Specified = tempDecimal.HasValue;
            // Amounts are copied exactly as read. Nothing here rounds them, clamps them, or
            // rejects negative values, so any checking of ranges has to happen before GetValue
            // returns.
            tempDecimal = GetValue<decimal?>("PZ2012", null);
            if(tempDecimal.HasValue)
            {
                newData.P_12 = tempDecimal.Value;
            }
            newData.P_12Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2013", null);
            if(tempDecimal.HasValue)
            {
                newData.P_13 = tempDecimal.Value;
            }
            newData.P_13Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2014", null);
            if(tempDecimal.HasValue)
            {
                newData.P_14 = tempDecimal.Value;
            }
            newData.P_14Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2015", null);
            if(tempDecimal.HasValue)
            {
                newData.P_15 = tempDecimal.Value;
            }
            newData.P_15Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2016", null);
            if(tempDecimal.HasValue)
            {
                newData.P_16 = tempDecimal.Value;
            }
            newData.P_16Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2017", null);
            if(tempDecimal.HasValue)
            {
                newData.P_17 = tempDecimal.Value;
            }
            newData.P_17Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2018", null);
            if(tempDecimal.HasValue)
            {
                newData.P_18 = tempDecimal.Value;
            }
            newData.P_18Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2019", null);
            if(tempDecimal.HasValue)
            {
                newData.P_19 = tempDecimal.Value;
            }
            newData.P_19Specified = tempDecimal.HasValue;
            // Assigning a decimal keeps its scale. A value read as 100.00 stays 100.00 in P_20 and
            // is not reduced to 100.
            tempDecimal = GetValue<decimal?>("PZ2020", null);
            if(tempDecimal.HasValue)
            {
                newData.P_20 = tempDecimal.Value;
            }
            newData.P_20Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2021", null);
            if(tempDecimal.HasValue)
            {
                newData.P_21 = tempDecimal.Value;
            }
            newData.P_21Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2022", null);
            if(tempDecimal.HasValue)
            {
                newData.P_22 = tempDecimal.Value;
            }
            newData.P_22Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2023", null);
            if(tempDecimal.HasValue)
            {
                newData.P_23 = tempDecimal.Value;
            }
            newData.P_23Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2024", null);
            if(tempDecimal.HasValue)
            {
                newData.P_24 = tempDecimal.Value;
            }
            newData.P_24Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2025", null);
            if(tempDecimal.HasValue)
            {
                newData.P_25 = tempDecimal.Value;
            }
            newData.P_25Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2026", null);
            if(tempDecimal.HasValue)
            {
                newData.P_26 = tempDecimal.Value;
            }
            newData.P_26Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2027", null);
            if(tempDecimal.HasValue)
            {
                newData.P_27 = tempDecimal.Value;
            }
            newData.P_27Specified = tempDecimal.HasValue;
            // The flag is assigned on both branches, not only when a value exists. A false result
            // is therefore written explicitly rather than being left to the object's initial
            // state.
            tempDecimal = GetValue<decimal?>("PZ2028", null);
            if(tempDecimal.HasValue)
            {
                newData.P_28 = tempDecimal.Value;
            }
            newData.P_28Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2029", null);
            if(tempDecimal.HasValue)
            {
                newData.P_29 = tempDecimal.Value;
            }
            newData.P_29Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2030", null);
            if(tempDecimal.HasValue)
            {
                newData.P_30 = tempDecimal.Value;
            }
            newData.P_30Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2031", null);
            if(tempDecimal.HasValue)
            {
                newData.P_31 = tempDecimal.Value;
            }
            newData.P_31Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2032", null);
            if(tempDecimal.HasValue)
            {
                newData.P_32 = tempDecimal.Value;
            }
            newData.P_32Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2033", null);
            if(tempDecimal.HasValue)
            {
                newData.P_33 = tempDecimal.Value;
            }
            newData.P_33Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2034", null);
            if(tempDecimal.HasValue)
            {
                newData.P_34 = tempDecimal.Value;
            }
            newData.P_34Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2035", null);
            if(tempDecimal.HasValue)
            {
                newData.P_35 = tempDecimal.Value;
            }
            newData.P_35Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2036", null);
            if(tempDecimal.HasValue)
            {
                newData.P_36 = tempDecimal.Value;
            }
            newData.P_36Specified = tempDecimal.HasValue;
            // The blocks are independent of one another: no field reads another field's value.
            // Their order matters only because the shared tempDecimal has to be read and used
            // within one block.
            tempDecimal = GetValue<decimal?>("PZ2037", null);
            if(tempDecimal.HasValue)
            {
                newData.P_37 = tempDecimal.Value;
            }
            newData.P_37Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2038", null);
            if(tempDecimal.HasValue)
            {
                newData.P_38 = tempDecimal.Value;
            }
            newData.P_38Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2039", null);
            if(tempDecimal.HasValue)
            {
                newData.P_39 = tempDecimal.Value;
            }
            newData.P_39Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2040", null);
            if(tempDecimal.HasValue)
            {
                newData.P_40 = tempDecimal.Value;
            }
            newData.P_40Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2041", null);
            if(tempDecimal.HasValue)
            {
                newData.P_41 = tempDecimal.Value;
            }
            newData.P_41Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2042", null);
            if(tempDecimal.HasValue)
            {
                newData.P_42 = tempDecimal.Value;
            }
            newData.P_42Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2043", null);
            if(tempDecimal.HasValue)
            {
                newData.P_43 = tempDecimal.Value;
            }
            newData.P_43Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2044", null);
            if(tempDecimal.HasValue)
            {
                newData.P_44 = tempDecimal.Value;
            }
            newData.P_44Specified = tempDecimal.HasValue;
            // Each key is read once. A second read of the same key elsewhere in this method would
            // be a separate GetValue call, with no caching of the first result.
            tempDecimal = GetValue<decimal?>("PZ2045", null);
            if(tempDecimal.HasValue)
            {
                newData.P_45 = tempDecimal.Value;
            }
            newData.P_45Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2046", null);
            if(tempDecimal.HasValue)
            {
                newData.P_46 = tempDecimal.Value;
            }
            newData.P_46Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2047", null);
            if(tempDecimal.HasValue)
            {
                newData.P_47 = tempDecimal.Value;
            }
            newData.P_47Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2048", null);
            if(tempDecimal.HasValue)
            {
                newData.P_48 = tempDecimal.Value;
            }
            newData.P_48Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2049", null);
            if(tempDecimal.HasValue)
            {
                newData.P_49 = tempDecimal.Value;
            }
            newData.P_49Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2050", null);
            if(tempDecimal.HasValue)
            {
                newData.P_50 = tempDecimal.Value;
            }
            newData.P_50Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2051", null);
            if(tempDecimal.HasValue)
            {
                newData.P_51 = tempDecimal.Value;
            }
            newData.P_51Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2052", null);
            if(tempDecimal.HasValue)
            {
                newData.P_52 = tempDecimal.Value;
            }
            newData.P_52Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2053", null);
            if(tempDecimal.HasValue)
            {
                newData.P_53 = tempDecimal.Value;
            }
            newData.P_53Specified = tempDecimal.HasValue;
            // The decimal run continues unchanged here. Only the key and the property number move
            // up by one per block.
            tempDecimal = GetValue<decimal?>("PZ2054", null);
            if(tempDecimal.HasValue)
            {
                newData.P_54 = tempDecimal.Value;
            }
            newData.P_54Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2055", null);
            if(tempDecimal.HasValue)
            {
                newData.P_55 = tempDecimal.Value;
            }
            newData.P_55Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2056", null);
            if(tempDecimal.HasValue)
            {
                newData.P_56 = tempDecimal.Value;
            }
            newData.P_56Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2057", null);
            if(tempDecimal.HasValue)
            {
                newData.P_57 = tempDecimal.Value;
            }
            newData.P_57Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2058", null);
            if(tempDecimal.HasValue)
            {
                newData.P_58 = tempDecimal.Value;
            }
            newData.P_58Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2059", null);
            if(tempDecimal.HasValue)
            {
                newData.P_59 = tempDecimal.Value;
            }
            newData.P_59Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2060", null);
            if(tempDecimal.HasValue)
            {
                newData.P_60 = tempDecimal.Value;
            }
            newData.P_60Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2061", null);
            if(tempDecimal.HasValue)
            {
                newData.P_61 = tempDecimal.Value;
            }
            newData.P_61Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2062", null);
            if(tempDecimal.HasValue)
            {
                newData.P_62 = tempDecimal.Value;
            }
            newData.P_62Specified = tempDecimal.HasValue;
            // The last blocks of the first decimal run, up to PZ2070, follow. The first text field
            // comes next.
            tempDecimal = GetValue<decimal?>("PZ2063", null);
            if(tempDecimal.HasValue)
            {
                newData.P_63 = tempDecimal.Value;
            }
            newData.P_63Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2064", null);
            if(tempDecimal.HasValue)
            {
                newData.P_64 = tempDecimal.Value;
            }
            newData.P_64Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2065", null);
            if(tempDecimal.HasValue)
            {
                newData.P_65 = tempDecimal.Value;
            }
            newData.P_65Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2066", null);
            if(tempDecimal.HasValue)
            {
                newData.P_66 = tempDecimal.Value;
            }
            newData.P_66Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2067", null);
            if(tempDecimal.HasValue)
            {
                newData.P_67 = tempDecimal.Value;
            }
            newData.P_67Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2068", null);
            if(tempDecimal.HasValue)
            {
                newData.P_68 = tempDecimal.Value;
            }
            newData.P_68Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2069", null);
            if(tempDecimal.HasValue)
            {
                newData.P_69 = tempDecimal.Value;
            }
            newData.P_69Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2070", null);
            if(tempDecimal.HasValue)
            {
                newData.P_70 = tempDecimal.Value;
            }
            newData.P_70Specified = tempDecimal.HasValue;
            // P_71 is text. The result of GetValue<string> is assigned directly, null included,
            // and there is no Specified flag, so a null result leaves P_71 null.
            newData.P_71 = GetValue<string>("PZ2071", null);
            // Decimal reads resume for PZ2072 to PZ2075 with the same read, copy and flag pattern.
            tempDecimal = GetValue<decimal?>("PZ2072", null);
            if(tempDecimal.HasValue)
            {
                newData.P_72 = tempDecimal.Value;
            }
            newData.P_72Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2073", null);
            if(tempDecimal.HasValue)
            {
                newData.P_73 = tempDecimal.Value;
            }
            newData.P_73Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2074", null);
            if(tempDecimal.HasValue)
            {
                newData.P_74 = tempDecimal.Value;
            }
            newData.P_74Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2075", null);
            if(tempDecimal.HasValue)
            {
                newData.P_75 = tempDecimal.Value;
            }
            newData.P_75Specified = tempDecimal.HasValue;
            // PZ2076 is read as int?, but P_76 holds a string, so the number is turned into text
            // with ToString. No flag is written; when the key gives null, P_76 is not assigned at
            // all. Example: 3 becomes "3".
            tempInt = GetValue<int?>("PZ2076", null);
            if (tempInt.HasValue)
            {
                // ToString uses the current culture, though for a plain integer with no sign the
                // text is just the digits.
                newData.P_76 = tempInt.Value.ToString();
            }
            // The integer and decimal reads use separate temporaries, so a tempInt result never
            // reaches a decimal flag. A decimal block directly after an integer block starts from
            // its own fresh read.
            tempDecimal = GetValue<decimal?>("PZ2077", null);
            if(tempDecimal.HasValue)
            {
                newData.P_77 = tempDecimal.Value;
            }
            newData.P_77Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2078", null);
            if(tempDecimal.HasValue)
            {
                newData.P_78 = tempDecimal.Value;
            }
            newData.P_78Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2079", null);
            if(tempDecimal.HasValue)
            {
                newData.P_79 = tempDecimal.Value;
            }
            newData.P_79Specified = tempDecimal.HasValue;
            // Same integer-to-text pattern as P_76. From PZ2076 to PZ2096 the integer keys come
            // every fourth key (PZ2080, PZ2084, PZ2088, PZ2092), each after three decimal amounts.
            tempInt = GetValue<int?>("PZ2080", null);
            if (tempInt.HasValue)
            {
                newData.P_80 = tempInt.Value.ToString();
            }
            tempDecimal = GetValue<decimal?>("PZ2081", null);
            if(tempDecimal.HasValue)
            {
                newData.P_81 = tempDecimal.Value;
            }
            newData.P_81Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2082", null);
            if(tempDecimal.HasValue)
            {
                newData.P_82 = tempDecimal.Value;
            }
            newData.P_82Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2083", null);
            if(tempDecimal.HasValue)
            {
                newData.P_83 = tempDecimal.Value;
            }
            newData.P_83Specified = tempDecimal.HasValue;
            // An int has no decimal places and no thousands separators in its default ToString, so
            // P_84 holds the digits alone, for example 12 becomes "12".
            tempInt = GetValue<int?>("PZ2084", null);
            if (tempInt.HasValue)
            {
                newData.P_84 = tempInt.Value.ToString();
            }
            tempDecimal = GetValue<decimal?>("PZ2085", null);
            if(tempDecimal.HasValue)
            {
                newData.P_85 = tempDecimal.Value;
            }
            newData.P_85Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2086", null);
            if(tempDecimal.HasValue)
            {
                newData.P_86 = tempDecimal.Value;
            }
            newData.P_86Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2087", null);
            if(tempDecimal.HasValue)
            {
                newData.P_87 = tempDecimal.Value;
            }
            newData.P_87Specified = tempDecimal.HasValue;
            // Integer fields keep their string property unassigned on null. Because they have no
            // Specified flag, an unassigned P_88 and one set to text are told apart only by the
            // string value itself.
            tempInt = GetValue<int?>("PZ2088", null);
            if (tempInt.HasValue)
            {
                newData.P_88 = tempInt.Value.ToString();
            }
            tempDecimal = GetValue<decimal?>("PZ2089", null);
            if(tempDecimal.HasValue)
            {
                newData.P_89 = tempDecimal.Value;
            }
            newData.P_89Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2090", null);
            if(tempDecimal.HasValue)
            {
                newData.P_90 = tempDecimal.Value;
            }
            newData.P_90Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2091", null);
            if(tempDecimal.HasValue)
            {
                newData.P_91 = tempDecimal.Value;
            }
            newData.P_91Specified = tempDecimal.HasValue;
            // PZ2092 is another integer key in the every-fourth pattern. The three decimal amounts
            // PZ2093 to PZ2095 follow it.
            tempInt = GetValue<int?>("PZ2092", null);
            if (tempInt.HasValue)
            {
                newData.P_92 = tempInt.Value.ToString();
            }
            tempDecimal = GetValue<decimal?>("PZ2093", null);
            if(tempDecimal.HasValue)
            {
                newData.P_93 = tempDecimal.Value;
            }
            newData.P_93Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2094", null);
            if(tempDecimal.HasValue)
            {
                newData.P_94 = tempDecimal.Value;
            }
            newData.P_94Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2095", null);
            if(tempDecimal.HasValue)
            {
                newData.P_95 = tempDecimal.Value;
            }
            newData.P_95Specified = tempDecimal.HasValue;
            // PZ2096 and PZ2097 are two integer keys in a row, so the pattern of three amounts and
            // then one integer shifts by one after this point. The next integer key is PZ2101.
            tempInt = GetValue<int?>("PZ2096", null);
            if (tempInt.HasValue)
            {
                newData.P_96 = tempInt.Value.ToString();
            }
            // This second consecutive integer key is read into the same tempInt. The earlier
            // result has already been converted and stored in P_96, so it is safe to overwrite
            // here.
            tempInt = GetValue<int?>("PZ2097", null);
            if (tempInt.HasValue)
            {
                newData.P_97 = tempInt.Value.ToString();
            }
            tempDecimal = GetValue<decimal?>("PZ2098", null);
            if(tempDecimal.HasValue)
            {
                newData.P_98 = tempDecimal.Value;
            }
            newData.P_98Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2099", null);
            if(tempDecimal.HasValue)
            {
                newData.P_99 = tempDecimal.Value;
            }
            newData.P_99Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2100", null);
            if(tempDecimal.HasValue)
            {
                newData.P_100 = tempDecimal.Value;
            }
            newData.P_100Specified = tempDecimal.HasValue;
            // From PZ2101 the pattern of one integer after three amounts resumes. It continues at
            // PZ2105, PZ2109, PZ2113 and PZ2117.
            tempInt = GetValue<int?>("PZ2101", null);
            if (tempInt.HasValue)
            {
                newData.P_101 = tempInt.Value.ToString();
            }
            tempDecimal = GetValue<decimal?>("PZ2102", null);
            if(tempDecimal.HasValue)
            {
                newData.P_102 = tempDecimal.Value;
            }
            newData.P_102Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2103", null);
            if(tempDecimal.HasValue)
            {
                newData.P_103 = tempDecimal.Value;
            }
            newData.P_103Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2104", null);
            if(tempDecimal.HasValue)
            {
                newData.P_104 = tempDecimal.Value;
            }
            newData.P_104Specified = tempDecimal.HasValue;
            // PZ2105 fills P_105 as text. Its three neighbours PZ2106 to PZ2108 are decimals with
            // flags.
            tempInt = GetValue<int?>("PZ2105", null);
            if (tempInt.HasValue)
            {
                newData.P_105 = tempInt.Value.ToString();
            }
            tempDecimal = GetValue<decimal?>("PZ2106", null);
            if(tempDecimal.HasValue)
            {
                newData.P_106 = tempDecimal.Value;
            }
            newData.P_106Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2107", null);
            if(tempDecimal.HasValue)
            {
                newData.P_107 = tempDecimal.Value;
            }
            newData.P_107Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2108", null);
            if(tempDecimal.HasValue)
            {
                newData.P_108 = tempDecimal.Value;
            }
            newData.P_108Specified = tempDecimal.HasValue;
            // The PZ2109 integer is converted in the same way. A negative int would also be
            // converted, and nothing here rejects it.
            tempInt = GetValue<int?>("PZ2109", null);
            if (tempInt.HasValue)
            {
                newData.P_109 = tempInt.Value.ToString();
            }
            tempDecimal = GetValue<decimal?>("PZ2110", null);
            if(tempDecimal.HasValue)
            {
                newData.P_110 = tempDecimal.Value;
            }
            newData.P_110Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2111", null);
            if(tempDecimal.HasValue)
            {
                newData.P_111 = tempDecimal.Value;
            }
            newData.P_111Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2112", null);
            if(tempDecimal.HasValue)
            {
                newData.P_112 = tempDecimal.Value;
            }
            newData.P_112Specified = tempDecimal.HasValue;
            // PZ2113 is the integer key before the next pair of consecutive integer keys.
            tempInt = GetValue<int?>("PZ2113", null);
            if (tempInt.HasValue)
            {
                newData.P_113 = tempInt.Value.ToString();
            }
            tempDecimal = GetValue<decimal?>("PZ2114", null);
            if(tempDecimal.HasValue)
            {
                newData.P_114 = tempDecimal.Value;
            }
            newData.P_114Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2115", null);
            if(tempDecimal.HasValue)
            {
                newData.P_115 = tempDecimal.Value;
            }
            newData.P_115Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2116", null);
            if(tempDecimal.HasValue)
            {
                newData.P_116 = tempDecimal.Value;
            }
            newData.P_116Specified = tempDecimal.HasValue;
            // PZ2117 and PZ2118 are again consecutive integer keys. After them the pattern
            // restarts with PZ2122, PZ2126, PZ2130, PZ2134 and PZ2138.
            tempInt = GetValue<int?>("PZ2117", null);
            if (tempInt.HasValue)
            {
                newData.P_117 = tempInt.Value.ToString();
            }
            // Like PZ2097, this second integer in a row reuses tempInt only after P_117 has
            // already been written.
            tempInt = GetValue<int?>("PZ2118", null);
            if (tempInt.HasValue)
            {
                newData.P_118 = tempInt.Value.ToString();
            }
            tempDecimal = GetValue<decimal?>("PZ2119", null);
            if(tempDecimal.HasValue)
            {
                newData.P_119 = tempDecimal.Value;
            }
            newData.P_119Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2120", null);
            if(tempDecimal.HasValue)
            {
                newData.P_120 = tempDecimal.Value;
            }
            newData.P_120Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2121", null);
            if(tempDecimal.HasValue)
            {
                newData.P_121 = tempDecimal.Value;
            }
            newData.P_121Specified = tempDecimal.HasValue;
            // PZ2122 starts the last regular stretch of three amounts and one integer in this part
            // of the method.
            tempInt = GetValue<int?>("PZ2122", null);
            if (tempInt.HasValue)
            {
                newData.P_122 = tempInt.Value.ToString();
            }
            tempDecimal = GetValue<decimal?>("PZ2123", null);
            if(tempDecimal.HasValue)
            {
                newData.P_123 = tempDecimal.Value;
            }
            newData.P_123Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2124", null);
            if(tempDecimal.HasValue)
            {
                newData.P_124 = tempDecimal.Value;
            }
            newData.P_124Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2125", null);
            if(tempDecimal.HasValue)
            {
                newData.P_125 = tempDecimal.Value;
            }
            newData.P_125Specified = tempDecimal.HasValue;
            tempInt = GetValue<int?>("PZ2126", null);
            if (tempInt.HasValue)
            {
                newData.P_126 = tempInt.Value.ToString();
            }
            tempDecimal = GetValue<decimal?>("PZ2127", null);
            if(tempDecimal.HasValue)
            {
                newData.P_127 = tempDecimal.Value;
            }
            newData.P_127Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2128", null);
            if(tempDecimal.HasValue)
            {
                newData.P_128 = tempDecimal.Value;
            }
            newData.P_128Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2129", null);
            if(tempDecimal.HasValue)
            {
                newData.P_129 = tempDecimal.Value;
            }
            newData.P_129Specified = tempDecimal.HasValue;
            // PZ2130 follows the same pattern. Its result is stored as text in P_130 without a
            // flag.
            tempInt = GetValue<int?>("PZ2130", null);
            if (tempInt.HasValue)
            {
                newData.P_130 = tempInt.Value.ToString();
            }
            tempDecimal = GetValue<decimal?>("PZ2131", null);
            if(tempDecimal.HasValue)
            {
                newData.P_131 = tempDecimal.Value;
            }
            newData.P_131Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2132", null);
            if(tempDecimal.HasValue)
            {
                newData.P_132 = tempDecimal.Value;
            }
            newData.P_132Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2133", null);
            if(tempDecimal.HasValue)
            {
                newData.P_133 = tempDecimal.Value;
            }
            newData.P_133Specified = tempDecimal.HasValue;
            tempInt = GetValue<int?>("PZ2134", null);
            if (tempInt.HasValue)
            {
                newData.P_134 = tempInt.Value.ToString();
            }
            tempDecimal = GetValue<decimal?>("PZ2135", null);
            if(tempDecimal.HasValue)
            {
                newData.P_135 = tempDecimal.Value;
            }
            newData.P_135Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2136", null);
            if(tempDecimal.HasValue)
            {
                newData.P_136 = tempDecimal.Value;
            }
            newData.P_136Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2137", null);
            if(tempDecimal.HasValue)
            {
                newData.P_137 = tempDecimal.Value;
            }
            newData.P_137Specified = tempDecimal.HasValue;
            // PZ2138 is the last integer key of this stretch. PZ2139 to PZ2148 are ten decimal
            // amounts in a row.
            tempInt = GetValue<int?>("PZ2138", null);
            if (tempInt.HasValue)
            {
                newData.P_138 = tempInt.Value.ToString();
            }
            // The ten consecutive decimal blocks from here to PZ2148 each set their own Specified
            // flag.
            tempDecimal = GetValue<decimal?>("PZ2139", null);
            if(tempDecimal.HasValue)
            {
                newData.P_139 = tempDecimal.Value;
            }
            newData.P_139Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2140", null);
            if(tempDecimal.HasValue)
            {
                newData.P_140 = tempDecimal.Value;
            }
            newData.P_140Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2141", null);
            if(tempDecimal.HasValue)
            {
                newData.P_141 = tempDecimal.Value;
            }
            newData.P_141Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2142", null);
            if(tempDecimal.HasValue)
            {
                newData.P_142 = tempDecimal.Value;
            }
            newData.P_142Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2143", null);
            if(tempDecimal.HasValue)
            {
                newData.P_143 = tempDecimal.Value;
            }
            newData.P_143Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2144", null);
            if(tempDecimal.HasValue)
            {
                newData.P_144 = tempDecimal.Value;
            }
            newData.P_144Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2145", null);
            if(tempDecimal.HasValue)
            {
                newData.P_145 = tempDecimal.Value;
            }
            newData.P_145Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2146", null);
            if(tempDecimal.HasValue)
            {
                newData.P_146 = tempDecimal.Value;
            }
            newData.P_146Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2147", null);
            if(tempDecimal.HasValue)
            {
                newData.P_147 = tempDecimal.Value;
            }
            newData.P_147Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2148", null);
            if(tempDecimal.HasValue)
            {
                newData.P_148 = tempDecimal.Value;
            }
            newData.P_148Specified = tempDecimal.HasValue;
            // P_149 is a second text field, assigned straight from GetValue<string> like P_71,
            // with null passed through as is.
            newData.P_149 = GetValue<string>("PZ2149", null);
            // PZ2150 and PZ2151 use the full decimal pattern with flags.
            tempDecimal = GetValue<decimal?>("PZ2150", null);
            if(tempDecimal.HasValue)
            {
                newData.P_150 = tempDecimal.Value;
            }
            newData.P_150Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2151", null);
            if(tempDecimal.HasValue)
            {
                newData.P_151 = tempDecimal.Value;
            }
            newData.P_151Specified = tempDecimal.HasValue;
            // P_152 and P_153 are copied when present, but, unlike the fields around them, no
            // Specified flag is assigned for them here. A null result touches nothing on the
            // object.
            tempDecimal = GetValue<decimal?>("PZ2152", null);
            if(tempDecimal.HasValue)
            {
                newData.P_152 = tempDecimal.Value;
            }
            tempDecimal = GetValue<decimal?>("PZ2153", null);
            if(tempDecimal.HasValue)
            {
                newData.P_153 = tempDecimal.Value;
            }
            // Both keys are read into their own variables before either one is stored, because the
            // value kept for PZ2155 depends on whether PZ2154 gave a value.
            decimal? transakcje = GetValue<decimal?>("PZ2154", null);
            decimal? dopodstawy = GetValue<decimal?>("PZ2155", null);
            // When PZ2154 gives any value, including 0, the value read for PZ2155 is discarded and
            // 0.01 is used instead. Example: PZ2154 = 500 and PZ2155 = 20 give P_154 = 500 and
            // P_155 = 0.01. With PZ2154 = null and PZ2155 = 20, P_154 is left unassigned and P_155
            // = 20.
            if(transakcje != null)
            {
                dopodstawy = 0.01m;
            }
            // The != null test on a decimal? is the same as HasValue, so it guards the .Value read
            // just as the other blocks do.
            if (transakcje != null)
            {
                newData.P_154 = transakcje.Value;
            }
            // Neither P_154 nor P_155 gets a Specified flag here. With both keys null, the object
            // keeps its initial values for both properties.
            if (dopodstawy != null)
            {
                newData.P_155 = dopodstawy.Value;
            }
            // The normal decimal pattern with flags resumes for PZ2156 to PZ2159.
            tempDecimal = GetValue<decimal?>("PZ2156", null);
            if(tempDecimal.HasValue)
            {
                newData.P_156 = tempDecimal.Value;
            }
            newData.P_156Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2157", null);
            if(tempDecimal.HasValue)
            {
                newData.P_157 = tempDecimal.Value;
            }
            newData.P_157Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2158", null);
            if(tempDecimal.HasValue)
            {
                newData.P_158 = tempDecimal.Value;
            }
            newData.P_158Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2159", null);
            if(tempDecimal.HasValue)
            {
                newData.P_159 = tempDecimal.Value;
            }
            newData.P_159Specified = tempDecimal.HasValue;
            // P_160 and P_161 follow the same copy-only-when-present form as P_152 and P_153, with
            // no flag assignment.
            tempDecimal = GetValue<decimal?>("PZ2160", null);
            if(tempDecimal.HasValue)
            {
                newData.P_160 = tempDecimal.Value;
            }
            tempDecimal = GetValue<decimal?>("PZ2161", null);
            if(tempDecimal.HasValue)
            {
                newData.P_161 = tempDecimal.Value;
            }
            // PZ2162 to PZ2164 go back to setting their Specified flags.
            tempDecimal = GetValue<decimal?>("PZ2162", null);
            if(tempDecimal.HasValue)
            {
                newData.P_162 = tempDecimal.Value;
            }
            newData.P_162Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2163", null);
            if(tempDecimal.HasValue)
            {
                newData.P_163 = tempDecimal.Value;
            }
            newData.P_163Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2164", null);
            if(tempDecimal.HasValue)
            {
                newData.P_164 = tempDecimal.Value;
            }
            newData.P_164Specified = tempDecimal.HasValue;
            // P_165 is a text field, assigned directly and possibly null.
            newData.P_165 = GetValue<string>("PZ2165", null);
            tempDecimal = GetValue<decimal?>("PZ2166", null);
            if(tempDecimal.HasValue)
            {
                newData.P_166 = tempDecimal.Value;
            }
            newData.P_166Specified = tempDecimal.HasValue;
            // Date fields follow the decimal pattern using tempDateTime. P_167 is set only from a
            // non-null result, and P_167Specified mirrors HasValue. The DateTime struct is copied
            // as returned, including its time part and Kind.
            tempDateTime = GetValue<DateTime?>("PZ2167", null);
            if(tempDateTime.HasValue)
            {
                newData.P_167 = tempDateTime.Value;
            }
            newData.P_167Specified = tempDateTime.HasValue;
            // PZ2168 reuses tempDateTime after P_167 and its flag are already set, so the two
            // dates cannot mix.
            tempDateTime = GetValue<DateTime?>("PZ2168", null);
            if(tempDateTime.HasValue)
            {
                newData.P_168 = tempDateTime.Value;
            }
            newData.P_168Specified = tempDateTime.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2169", null);
            if(tempDecimal.HasValue)
            {
                newData.P_169 = tempDecimal.Value;
            }
            newData.P_169Specified = tempDecimal.HasValue;
            // P_170 and P_171 are consecutive text fields, each assigned straight from its own
            // key, with null passed through.
            newData.P_170 = GetValue<string>("PZ2170", null);
            newData.P_171 = GetValue<string>("PZ2171", null);
            tempDecimal = GetValue<decimal?>("PZ2172", null);
            if(tempDecimal.HasValue)
            {
                newData.P_172 = tempDecimal.Value;
            }
            newData.P_172Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2173", null);
            if(tempDecimal.HasValue)
            {
                newData.P_173 = tempDecimal.Value;
            }
            newData.P_173Specified = tempDecimal.HasValue;
            // P_174 is copied when present but gets no flag assignment, like P_160 and P_161.
            tempDecimal = GetValue<decimal?>("PZ2174", null);
            if(tempDecimal.HasValue)
            {
                newData.P_174 = tempDecimal.Value;
            }
            tempDecimal = GetValue<decimal?>("PZ2175", null);
            if(tempDecimal.HasValue)
            {
                newData.P_175 = tempDecimal.Value;
            }
            newData.P_175Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2176", null);
            if(tempDecimal.HasValue)
            {
                newData.P_176 = tempDecimal.Value;
            }
            newData.P_176Specified = tempDecimal.HasValue;
            tempDecimal = GetValue<decimal?>("PZ2177", null);
            if(tempDecimal.HasValue)
            {
                newData.P_177 = tempDecimal.Value;
            }
            newData.P_177Specified = tempDecimal.HasValue;
            // PZ2178 and PZ2179 are consecutive integer keys stored as text, with no flags.
            tempInt = GetValue<int?>("PZ2178", null);
            if (tempInt.HasValue)
            {
                newData.P_178 = tempInt.Value.ToString();
            }
            tempInt = GetValue<int?>("PZ2179", null);
            if (tempInt.HasValue)
            {
                newData.P_179 = tempInt.Value.ToString();
            }
            // PZ2180 is the last decimal field. Its Specified flag follows its own read.
            tempDecimal = GetValue<decimal?>("PZ2180", null);
            if(tempDecimal.HasValue)
            {
                newData.P_180 = tempDecimal.Value;
            }
            newData.P_180Specified = tempDecimal.HasValue;
            // The method ends with two more integer-to-text fields, P_181 and P_182, each left
            // unassigned when its key gives null.
            tempInt = GetValue<int?>("PZ2181", null);
            if (tempInt.HasValue)
            {
                newData.P_181 = tempInt.Value.ToString();
            }
            tempInt = GetValue<int?>("PZ2182", null);
            if (tempInt.HasValue)
            {
                newData.P_182 = tempInt.Value.ToString();
            }
            // A new object is created on each call, so a later call of this method does not change
            // an object that was already returned.
            return newData;
        }
    }
}
