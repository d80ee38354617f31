/*
 * Builds a Zalacznik_CIT8_OPozycjeSzczegolowe object by reading one stored value per position
 * through GetValue and copying it onto a new instance. The single private method reads keys PZ2007
 * through PZ2184 in ascending order. Each key's number minus 2000 names the target property, so
 * PZ2045 fills P_45. Decimal and DateTime positions are copied only when a value is present, and
 * most of them also get a matching ...Specified flag. Integer positions are stored as text, a few
 * string positions are copied exactly as returned, and the only rule linking two positions is that
 * a present PZ2156 forces P_157 to 0.01.
 */
using System;

namespace eDeklaracje.TaxDeclarationForms.Cit8_29 {
    internal partial class DeclarationConstructor {
        /// <summary>
        /// Creates a new object on every call, so no instance is shared between calls and every
        /// call reads every key again. Four read shapes appear. Decimal? and DateTime? reads assign
        /// the property only when HasValue is true, int? reads are turned into strings, and string
        /// reads are assigned directly. No read depends on another except the PZ2156/PZ2157 pair
        /// near the end, so other blocks can be added or reordered without affecting their
        /// neighbours. There is no try/catch, so any exception from GetValue reaches the caller
        /// unchanged.
        /// </summary>
        private Zalacznik_CIT8_OPozycjeSzczegolowe PozycjeSzczegoloweCIT8O() {
            // Properties that are not assigned below keep whatever this constructor gives them.
            // The method never clears or resets a property, so a missing input leaves that initial
            // value in place.
            Zalacznik_CIT8_OPozycjeSzczegolowe pozycjeSzczegolowe = new Zalacznik_CIT8_OPozycjeSzczegolowe();
            // This is the pattern for every decimal block: the key is read as decimal? with an
            // empty nullable passed as the default argument. The variable suffix does not equal
            // the position: nullable2 holds PZ2007 for P_7. The gap also widens after each direct
            // string read further down, because string reads use no nullableN variable. Follow the
            // key string, not the variable name, when editing.
            decimal? nullable2 = this.GetValue<decimal?>("PZ2007", new decimal?());
            // Only a present value is copied. When HasValue is false, P_7 is not touched at all;
            // it is not set to zero.
            if (nullable2.HasValue)
                pozycjeSzczegolowe.P_7 = nullable2.Value;
            // The flag is assigned in both cases, so it always equals whether PZ2007 produced a
            // value. A stored zero counts as present: a value of 0 gives P_7 = 0 and P_7Specified
            // = true, while no value gives P_7Specified = false. This keeps zero and missing
            // distinguishable.
            pozycjeSzczegolowe.P_7Specified = nullable2.HasValue;
            decimal? nullable3 = this.GetValue<decimal?>("PZ2008", new decimal?());
            if (nullable3.HasValue)
                pozycjeSzczegolowe.P_8 = nullable3.Value;
            pozycjeSzczegolowe.P_8Specified = nullable3.HasValue;
            decimal? nullable4 = this.GetValue<decimal?>("PZ2009", new decimal?());
            if (nullable4.HasValue)
                pozycjeSzczegolowe.P_9 = nullable4.Value;
            pozycjeSzczegolowe.P_9Specified = nullable4.HasValue;
            decimal? nullable5 = this.GetValue<decimal?>("PZ2010", new decimal?());
            if (nullable5.HasValue)
                pozycjeSzczegolowe.P_10 = nullable5.Value;
            pozycjeSzczegolowe.P_10Specified = nullable5.HasValue;
            // Worked example: if PZ2011 yields 1234.56, P_11 becomes 1234.56 and P_11Specified
            // becomes true. No rounding, scaling or sign check happens here, so negative amounts
            // and any number of decimal places pass through exactly as returned.
            decimal? nullable6 = this.GetValue<decimal?>("PZ2011", new decimal?());
            if (nullable6.HasValue)
                pozycjeSzczegolowe.P_11 = nullable6.Value;
            pozycjeSzczegolowe.P_11Specified = nullable6.HasValue;
            decimal? nullable7 = this.GetValue<decimal?>("PZ2012", new decimal?());
            if (nullable7.HasValue)
                pozycjeSzczegolowe.P_12 = nullable7.Value;
            pozycjeSzczegolowe.P_12Specified = nullable7.HasValue;
            decimal? nullable8 = this.GetValue<decimal?>("PZ2013", new decimal?());
            if (nullable8.HasValue)
                pozycjeSzczegolowe.P_13 = nullable8.Value;
            pozycjeSzczegolowe.P_13Specified = nullable8.HasValue;
            decimal? nullable9 = this.GetValue<decimal?>("PZ2014", new decimal?());
            if (nullable9.HasValue)
                pozycjeSzczegolowe.P_14 = nullable9.Value;
            pozycjeSzczegolowe.P_14Specified = nullable9.HasValue;
            decimal? nullable10 = this.GetValue<decimal?>("PZ2015", new decimal?());
            if (nullable10.HasValue)
                pozycjeSzczegolowe.P_15 = nullable10.Value;
            pozycjeSzczegolowe.P_15Specified = nullable10.HasValue;
            // When adding or moving a block, the key, the property and its flag must all carry the
            // same position number. A block that read PZ2016 but set P_17Specified would still
            // compile, and it would silently pair one position's value with another position's
            // flag.
            decimal? nullable11 = this.GetValue<decimal?>("PZ2016", new decimal?());
            if (nullable11.HasValue)
                pozycjeSzczegolowe.P_16 = nullable11.Value;
            pozycjeSzczegolowe.P_16Specified = nullable11.HasValue;
            decimal? nullable12 = this.GetValue<decimal?>("PZ2017", new decimal?());
            if (nullable12.HasValue)
                pozycjeSzczegolowe.P_17 = nullable12.Value;
            pozycjeSzczegolowe.P_17Specified = nullable12.HasValue;
            decimal? nullable13 = this.GetValue<decimal?>("PZ2018", new decimal?());
            if (nullable13.HasValue)
                pozycjeSzczegolowe.P_18 = nullable13.Value;
            pozycjeSzczegolowe.P_18Specified = nullable13.HasValue;
            decimal? nullable14 = this.GetValue<decimal?>("PZ2019", new decimal?());
            if (nullable14.HasValue)
                pozycjeSzczegolowe.P_19 = nullable14.Value;
            pozycjeSzczegolowe.P_19Specified = nullable14.HasValue;
            decimal? nullable15 = this.GetValue<decimal?>("PZ2020", new decimal?());
            if (nullable15.HasValue)
                pozycjeSzczegolowe.P_20 = nullable15.Value;
            pozycjeSzczegolowe.P_20Specified = nullable15.HasValue;
            // P_7 to P_70 form one unbroken run of identical decimal blocks, so the variable
            // suffix stays five below the position throughout. Here nullable16 holds PZ2021.
            decimal? nullable16 = this.GetValue<decimal?>("PZ2021", new decimal?());
            if (nullable16.HasValue)
                pozycjeSzczegolowe.P_21 = nullable16.Value;
            pozycjeSzczegolowe.P_21Specified = nullable16.HasValue;
            decimal? nullable17 = this.GetValue<decimal?>("PZ2022", new decimal?());
            if (nullable17.HasValue)
                pozycjeSzczegolowe.P_22 = nullable17.Value;
            pozycjeSzczegolowe.P_22Specified = nullable17.HasValue;
            decimal? nullable18 = this.GetValue<decimal?>("PZ2023", new decimal?());
            if (nullable18.HasValue)
                pozycjeSzczegolowe.P_23 = nullable18.Value;
            pozycjeSzczegolowe.P_23Specified = nullable18.HasValue;
            decimal? nullable19 = this.GetValue<decimal?>("PZ2024", new decimal?());
            if (nullable19.HasValue)
                pozycjeSzczegolowe.P_24 = nullable19.Value;
            pozycjeSzczegolowe.P_24Specified = nullable19.HasValue;
            decimal? nullable20 = this.GetValue<decimal?>("PZ2025", new decimal?());
            if (nullable20.HasValue)
                pozycjeSzczegolowe.P_25 = nullable20.Value;
            pozycjeSzczegolowe.P_25Specified = nullable20.HasValue;
            decimal? nullable21 = this.GetValue<decimal?>("PZ2026", new decimal?());
            if (nullable21.HasValue)
                pozycjeSzczegolowe.P_26 = nullable21.Value;
            pozycjeSzczegolowe.P_26Specified = nullable21.HasValue;
            decimal? nullable22 = this.GetValue<decimal?>("PZ2027", new decimal?());
            if (nullable22.HasValue)
                pozycjeSzczegolowe.P_27 = nullable22.Value;
            pozycjeSzczegolowe.P_27Specified = nullable22.HasValue;
            decimal? nullable23 = this.GetValue<decimal?>("PZ2028", new decimal?());
            if (nullable23.HasValue)
                pozycjeSzczegolowe.P_28 = nullable23.Value;
            pozycjeSzczegolowe.P_28Specified = nullable23.HasValue;
            decimal? nullable24 = this.GetValue<decimal?>("PZ2029", new decimal?());
            if (nullable24.HasValue)
                pozycjeSzczegolowe.P_29 = nullable24.Value;
            pozycjeSzczegolowe.P_29Specified = nullable24.HasValue;
            // Each GetValue call is separate, and a value read for one key is never reused for
            // another. Within this method the order of these reads therefore only matters for the
            // PZ2156/PZ2157 pair.
            decimal? nullable25 = this.GetValue<decimal?>("PZ2030", new decimal?());
            if (nullable25.HasValue)
                pozycjeSzczegolowe.P_30 = nullable25.Value;
            pozycjeSzczegolowe.P_30Specified = nullable25.HasValue;
            decimal? nullable26 = this.GetValue<decimal?>("PZ2031", new decimal?());
            if (nullable26.HasValue)
                pozycjeSzczegolowe.P_31 = nullable26.Value;
            pozycjeSzczegolowe.P_31Specified = nullable26.HasValue;
            decimal? nullable27 = this.GetValue<decimal?>("PZ2032", new decimal?());
            if (nullable27.HasValue)
                pozycjeSzczegolowe.P_32 = nullable27.Value;
            pozycjeSzczegolowe.P_32Specified = nullable27.HasValue;
            decimal? nullable28 = this.GetValue<decimal?>("PZ2033", new decimal?());
            if (nullable28.HasValue)
                pozycjeSzczegolowe.P_33 = nullable28.Value;
            pozycjeSzczegolowe.P_33Specified = nullable28.HasValue;
            decimal? nullable29 = this.GetValue<decimal?>("PZ2034", new decimal?());
            if (nullable29.HasValue)
                pozycjeSzczegolowe.P_34 = nullable29.Value;
            pozycjeSzczegolowe.P_34Specified = nullable29.HasValue;
            decimal? nullable30 = this.GetValue<decimal?>("PZ2035", new decimal?());
            if (nullable30.HasValue)
                pozycjeSzczegolowe.P_35 = nullable30.Value;
            pozycjeSzczegolowe.P_35Specified = nullable30.HasValue;
            decimal? nullable31 = this.GetValue<decimal?>("PZ2036", new decimal?());
            if (nullable31.HasValue)
                pozycjeSzczegolowe.P_36 = nullable31.Value;
            pozycjeSzczegolowe.P_36Specified = nullable31.HasValue;
            decimal? nullable32 = this.GetValue<decimal?>("PZ2037", new decimal?());
            if (nullable32.HasValue)
                pozycjeSzczegolowe.P_37 = nullable32.Value;
            pozycjeSzczegolowe.P_37Specified = nullable32.HasValue;
            decimal? nullable33 = this.GetValue<decimal?>("PZ2038", new decimal?());
            if (nullable33.HasValue)
                pozycjeSzczegolowe.P_38 = nullable33.Value;
            pozycjeSzczegolowe.P_38Specified = nullable33.HasValue;
            decimal? nullable34 = this.GetValue<decimal?>("PZ2039", new decimal?());
            if (nullable34.HasValue)
                pozycjeSzczegolowe.P_39 = nullable34.Value;
            pozycjeSzczegolowe.P_39Specified = nullable34.HasValue;
            decimal? nullable35 = this.GetValue<decimal?>("PZ2040", new decimal?());
            if (nullable35.HasValue)
                pozycjeSzczegolowe.P_40 = nullable35.Value;
            pozycjeSzczegolowe.P_40Specified = nullable35.HasValue;
            decimal? nullable36 = this.GetValue<decimal?>("PZ2041", new decimal?());
            if (nullable36.HasValue)
                pozycjeSzczegolowe.P_41 = nullable36.Value;
            pozycjeSzczegolowe.P_41Specified = nullable36.HasValue;
            decimal? nullable37 = this.GetValue<decimal?>("PZ2042", new decimal?());
            if (nullable37.HasValue)
                pozycjeSzczegolowe.P_42 = nullable37.Value;
            pozycjeSzczegolowe.P_42Specified = nullable37.HasValue;
            decimal? nullable38 = this.GetValue<decimal?>("PZ2043", new decimal?());
            if (nullable38.HasValue)
                pozycjeSzczegolowe.P_43 = nullable38.Value;
            pozycjeSzczegolowe.P_43Specified = nullable38.HasValue;
            decimal? nullable39 = this.GetValue<decimal?>("PZ2044", new decimal?());
            if (nullable39.HasValue)
                pozycjeSzczegolowe.P_44 = nullable39.Value;
            pozycjeSzczegolowe.P_44Specified = nullable39.HasValue;
            decimal? nullable40 = this.GetValue<decimal?>("PZ2045", new decimal?());
            if (nullable40.HasValue)
                pozycjeSzczegolowe.P_45 = nullable40.Value;
            pozycjeSzczegolowe.P_45Specified = nullable40.HasValue;
            decimal? nullable41 = this.GetValue<decimal?>("PZ2046", new decimal?());
            if (nullable41.HasValue)
                pozycjeSzczegolowe.P_46 = nullable41.Value;
            pozycjeSzczegolowe.P_46Specified = nullable41.HasValue;
            decimal? nullable42 = this.GetValue<decimal?>("PZ2047", new decimal?());
            if (nullable42.HasValue)
                pozycjeSzczegolowe.P_47 = nullable42.Value;
            pozycjeSzczegolowe.P_47Specified = nullable42.HasValue;
            decimal? nullable43 = this.GetValue<decimal?>("PZ2048", new decimal?());
            if (nullable43.HasValue)
                pozycjeSzczegolowe.P_48 = nullable43.Value;
            pozycjeSzczegolowe.P_48Specified = nullable43.HasValue;
            decimal? nullable44 = this.GetValue<decimal?>("PZ2049", new decimal?());
            if (nullable44.HasValue)
                pozycjeSzczegolowe.P_49 = nullable44.Value;
            pozycjeSzczegolowe.P_49Specified = nullable44.HasValue;
            // nullable45 holds PZ2050, which confirms the offset of five between variable suffix
            // and position. That offset holds up to PZ2070.
            decimal? nullable45 = this.GetValue<decimal?>("PZ2050", new decimal?());
            if (nullable45.HasValue)
                pozycjeSzczegolowe.P_50 = nullable45.Value;
            pozycjeSzczegolowe.P_50Specified = nullable45.HasValue;
            decimal? nullable46 = this.GetValue<decimal?>("PZ2051", new decimal?());
            if (nullable46.HasValue)
                pozycjeSzczegolowe.P_51 = nullable46.Value;
            pozycjeSzczegolowe.P_51Specified = nullable46.HasValue;
            decimal? nullable47 = this.GetValue<decimal?>("PZ2052", new decimal?());
            if (nullable47.HasValue)
                pozycjeSzczegolowe.P_52 = nullable47.Value;
            pozycjeSzczegolowe.P_52Specified = nullable47.HasValue;
            decimal? nullable48 = this.GetValue<decimal?>("PZ2053", new decimal?());
            if (nullable48.HasValue)
                pozycjeSzczegolowe.P_53 = nullable48.Value;
            pozycjeSzczegolowe.P_53Specified = nullable48.HasValue;
            decimal? nullable49 = this.GetValue<decimal?>("PZ2054", new decimal?());
            if (nullable49.HasValue)
                pozycjeSzczegolowe.P_54 = nullable49.Value;
            pozycjeSzczegolowe.P_54Specified = nullable49.HasValue;
            // Each assignment is guarded on its own, so partly filled input yields a partly filled
            // object. For example, if only PZ2055 is present among the decimal keys, P_55 is set
            // with its flag true and every other decimal flag is false.
            decimal? nullable50 = this.GetValue<decimal?>("PZ2055", new decimal?());
            if (nullable50.HasValue)
                pozycjeSzczegolowe.P_55 = nullable50.Value;
            pozycjeSzczegolowe.P_55Specified = nullable50.HasValue;
            decimal? nullable51 = this.GetValue<decimal?>("PZ2056", new decimal?());
            if (nullable51.HasValue)
                pozycjeSzczegolowe.P_56 = nullable51.Value;
            pozycjeSzczegolowe.P_56Specified = nullable51.HasValue;
            decimal? nullable52 = this.GetValue<decimal?>("PZ2057", new decimal?());
            if (nullable52.HasValue)
                pozycjeSzczegolowe.P_57 = nullable52.Value;
            pozycjeSzczegolowe.P_57Specified = nullable52.HasValue;
            decimal? nullable53 = this.GetValue<decimal?>("PZ2058", new decimal?());
            if (nullable53.HasValue)
                pozycjeSzczegolowe.P_58 = nullable53.Value;
            pozycjeSzczegolowe.P_58Specified = nullable53.HasValue;
            decimal? nullable54 = this.GetValue<decimal?>("PZ2059", new decimal?());
            if (nullable54.HasValue)
                pozycjeSzczegolowe.P_59 = nullable54.Value;
            pozycjeSzczegolowe.P_59Specified = nullable54.HasValue;
            decimal? nullable55 = this.GetValue<decimal?>("PZ2060", new decimal?());
            if (nullable55.HasValue)
                pozycjeSzczegolowe.P_60 = nullable55.Value;
            pozycjeSzczegolowe.P_60Specified = nullable55.HasValue;
            decimal? nullable56 = this.GetValue<decimal?>("PZ2061", new decimal?());
            if (nullable56.HasValue)
                pozycjeSzczegolowe.P_61 = nullable56.Value;
            pozycjeSzczegolowe.P_61Specified = nullable56.HasValue;
            decimal? nullable57 = this.GetValue<decimal?>("PZ2062", new decimal?());
            if (nullable57.HasValue)
                pozycjeSzczegolowe.P_62 = nullable57.Value;
            pozycjeSzczegolowe.P_62Specified = nullable57.HasValue;
            decimal? nullable58 = this.GetValue<decimal?>("PZ2063", new decimal?());
            if (nullable58.HasValue)
                pozycjeSzczegolowe.P_63 = nullable58.Value;
            pozycjeSzczegolowe.P_63Specified = nullable58.HasValue;
            decimal? nullable59 = this.GetValue<decimal?>("PZ2064", new decimal?());
            if (nullable59.HasValue)
                pozycjeSzczegolowe.P_64 = nullable59.Value;
            pozycjeSzczegolowe.P_64Specified = nullable59.HasValue;
            decimal? nullable60 = this.GetValue<decimal?>("PZ2065", new decimal?());
            if (nullable60.HasValue)
                pozycjeSzczegolowe.P_65 = nullable60.Value;
            pozycjeSzczegolowe.P_65Specified = nullable60.HasValue;
            decimal? nullable61 = this.GetValue<decimal?>("PZ2066", new decimal?());
            if (nullable61.HasValue)
                pozycjeSzczegolowe.P_66 = nullable61.Value;
            pozycjeSzczegolowe.P_66Specified = nullable61.HasValue;
            decimal? nullable62 = this.GetValue<decimal?>("PZ2067", new decimal?());
            if (nullable62.HasValue)
                pozycjeSzczegolowe.P_67 = nullable62.Value;
            pozycjeSzczegolowe.P_67Specified = nullable62.HasValue;
            decimal? nullable63 = this.GetValue<decimal?>("PZ2068", new decimal?());
            if (nullable63.HasValue)
                pozycjeSzczegolowe.P_68 = nullable63.Value;
            pozycjeSzczegolowe.P_68Specified = nullable63.HasValue;
            decimal? nullable64 = this.GetValue<decimal?>("PZ2069", new decimal?());
            if (nullable64.HasValue)
                pozycjeSzczegolowe.P_69 = nullable64.Value;
            pozycjeSzczegolowe.P_69Specified = nullable64.HasValue;
            // This is the last block of the first unbroken decimal run. P_71, which follows, is
            // the first position read as text.
            decimal? nullable65 = this.GetValue<decimal?>("PZ2070", new decimal?());
            if (nullable65.HasValue)
                pozycjeSzczegolowe.P_70 = nullable65.Value;
            pozycjeSzczegolowe.P_70Specified = nullable65.HasValue;
            // P_71 is read as a string and assigned with no HasValue check, so whatever GetValue
            // returns, null included, overwrites the property. No Specified flag is set for it.
            // This read uses no nullableN variable, which is why nullable66 serves PZ2072 and the
            // offset grows from five to six.
            pozycjeSzczegolowe.P_71 = this.GetValue<string>("PZ2071", (string)null);
            // Decimal reads resume for P_72 to P_75, using the same copy-and-flag pattern.
            decimal? nullable66 = this.GetValue<decimal?>("PZ2072", new decimal?());
            if (nullable66.HasValue)
                pozycjeSzczegolowe.P_72 = nullable66.Value;
            pozycjeSzczegolowe.P_72Specified = nullable66.HasValue;
            decimal? nullable67 = this.GetValue<decimal?>("PZ2073", new decimal?());
            if (nullable67.HasValue)
                pozycjeSzczegolowe.P_73 = nullable67.Value;
            pozycjeSzczegolowe.P_73Specified = nullable67.HasValue;
            decimal? nullable68 = this.GetValue<decimal?>("PZ2074", new decimal?());
            if (nullable68.HasValue)
                pozycjeSzczegolowe.P_74 = nullable68.Value;
            pozycjeSzczegolowe.P_74Specified = nullable68.HasValue;
            decimal? nullable69 = this.GetValue<decimal?>("PZ2075", new decimal?());
            if (nullable69.HasValue)
                pozycjeSzczegolowe.P_75 = nullable69.Value;
            pozycjeSzczegolowe.P_75Specified = nullable69.HasValue;
            // P_76 is read as int? and stored as text through ToString, so 12 becomes "12".
            // Without a format, int.ToString uses the current culture, which for an int only
            // affects how a negative sign is written. No flag goes with it. When PZ2076 has no
            // value, P_76 is left as constructed rather than set to an empty string.
            int? nullable70 = this.GetValue<int?>("PZ2076", new int?());
            if (nullable70.HasValue)
                pozycjeSzczegolowe.P_76 = nullable70.Value.ToString();
            decimal? nullable71 = this.GetValue<decimal?>("PZ2077", new decimal?());
            if (nullable71.HasValue)
                pozycjeSzczegolowe.P_77 = nullable71.Value;
            pozycjeSzczegolowe.P_77Specified = nullable71.HasValue;
            decimal? nullable72 = this.GetValue<decimal?>("PZ2078", new decimal?());
            if (nullable72.HasValue)
                pozycjeSzczegolowe.P_78 = nullable72.Value;
            pozycjeSzczegolowe.P_78Specified = nullable72.HasValue;
            decimal? nullable73 = this.GetValue<decimal?>("PZ2079", new decimal?());
            if (nullable73.HasValue)
                pozycjeSzczegolowe.P_79 = nullable73.Value;
            pozycjeSzczegolowe.P_79Specified = nullable73.HasValue;
            // From P_80 the text-integer positions each follow three decimal positions: P_80,
            // P_84, P_88 and P_92. The spacing then widens to four decimals before P_97.
            int? nullable74 = this.GetValue<int?>("PZ2080", new int?());
            if (nullable74.HasValue)
                pozycjeSzczegolowe.P_80 = nullable74.Value.ToString();
            decimal? nullable75 = this.GetValue<decimal?>("PZ2081", new decimal?());
            if (nullable75.HasValue)
                pozycjeSzczegolowe.P_81 = nullable75.Value;
            pozycjeSzczegolowe.P_81Specified = nullable75.HasValue;
            decimal? nullable76 = this.GetValue<decimal?>("PZ2082", new decimal?());
            if (nullable76.HasValue)
                pozycjeSzczegolowe.P_82 = nullable76.Value;
            pozycjeSzczegolowe.P_82Specified = nullable76.HasValue;
            decimal? nullable77 = this.GetValue<decimal?>("PZ2083", new decimal?());
            if (nullable77.HasValue)
                pozycjeSzczegolowe.P_83 = nullable77.Value;
            pozycjeSzczegolowe.P_83Specified = nullable77.HasValue;
            // Same int-to-text rule as P_76. A value of 0 is present and becomes "0", so only a
            // missing PZ2084 leaves P_84 unassigned.
            int? nullable78 = this.GetValue<int?>("PZ2084", new int?());
            if (nullable78.HasValue)
                pozycjeSzczegolowe.P_84 = nullable78.Value.ToString();
            decimal? nullable79 = this.GetValue<decimal?>("PZ2085", new decimal?());
            if (nullable79.HasValue)
                pozycjeSzczegolowe.P_85 = nullable79.Value;
            pozycjeSzczegolowe.P_85Specified = nullable79.HasValue;
            decimal? nullable80 = this.GetValue<decimal?>("PZ2086", new decimal?());
            if (nullable80.HasValue)
                pozycjeSzczegolowe.P_86 = nullable80.Value;
            pozycjeSzczegolowe.P_86Specified = nullable80.HasValue;
            decimal? nullable81 = this.GetValue<decimal?>("PZ2087", new decimal?());
            if (nullable81.HasValue)
                pozycjeSzczegolowe.P_87 = nullable81.Value;
            pozycjeSzczegolowe.P_87Specified = nullable81.HasValue;
            int? nullable82 = this.GetValue<int?>("PZ2088", new int?());
            if (nullable82.HasValue)
                pozycjeSzczegolowe.P_88 = nullable82.Value.ToString();
            decimal? nullable83 = this.GetValue<decimal?>("PZ2089", new decimal?());
            if (nullable83.HasValue)
                pozycjeSzczegolowe.P_89 = nullable83.Value;
            pozycjeSzczegolowe.P_89Specified = nullable83.HasValue;
            decimal? nullable84 = this.GetValue<decimal?>("PZ2090", new decimal?());
            if (nullable84.HasValue)
                pozycjeSzczegolowe.P_90 = nullable84.Value;
            pozycjeSzczegolowe.P_90Specified = nullable84.HasValue;
            decimal? nullable85 = this.GetValue<decimal?>("PZ2091", new decimal?());
            if (nullable85.HasValue)
                pozycjeSzczegolowe.P_91 = nullable85.Value;
            pozycjeSzczegolowe.P_91Specified = nullable85.HasValue;
            // This is the last integer position spaced three decimals after the one before. Four
            // decimal blocks, P_93 to P_96, come before the next integer field.
            int? nullable86 = this.GetValue<int?>("PZ2092", new int?());
            if (nullable86.HasValue)
                pozycjeSzczegolowe.P_92 = nullable86.Value.ToString();
            decimal? nullable87 = this.GetValue<decimal?>("PZ2093", new decimal?());
            if (nullable87.HasValue)
                pozycjeSzczegolowe.P_93 = nullable87.Value;
            pozycjeSzczegolowe.P_93Specified = nullable87.HasValue;
            decimal? nullable88 = this.GetValue<decimal?>("PZ2094", new decimal?());
            if (nullable88.HasValue)
                pozycjeSzczegolowe.P_94 = nullable88.Value;
            pozycjeSzczegolowe.P_94Specified = nullable88.HasValue;
            decimal? nullable89 = this.GetValue<decimal?>("PZ2095", new decimal?());
            if (nullable89.HasValue)
                pozycjeSzczegolowe.P_95 = nullable89.Value;
            pozycjeSzczegolowe.P_95Specified = nullable89.HasValue;
            decimal? nullable90 = this.GetValue<decimal?>("PZ2096", new decimal?());
            if (nullable90.HasValue)
                pozycjeSzczegolowe.P_96 = nullable90.Value;
            pozycjeSzczegolowe.P_96Specified = nullable90.HasValue;
            // The integer variables share the same nullableN sequence as the decimals, so
            // nullable91 for P_97 still keeps the offset of six.
            int? nullable91 = this.GetValue<int?>("PZ2097", new int?());
            if (nullable91.HasValue)
                pozycjeSzczegolowe.P_97 = nullable91.Value.ToString();
            decimal? nullable92 = this.GetValue<decimal?>("PZ2098", new decimal?());
            if (nullable92.HasValue)
                pozycjeSzczegolowe.P_98 = nullable92.Value;
            pozycjeSzczegolowe.P_98Specified = nullable92.HasValue;
            decimal? nullable93 = this.GetValue<decimal?>("PZ2099", new decimal?());
            if (nullable93.HasValue)
                pozycjeSzczegolowe.P_99 = nullable93.Value;
            pozycjeSzczegolowe.P_99Specified = nullable93.HasValue;
            decimal? nullable94 = this.GetValue<decimal?>("PZ2100", new decimal?());
            if (nullable94.HasValue)
                pozycjeSzczegolowe.P_100 = nullable94.Value;
            pozycjeSzczegolowe.P_100Specified = nullable94.HasValue;
            // Three decimals, P_98 to P_100, sit between P_97 and this integer field. The
            // every-fourth-position spacing returns and runs through P_113.
            int? nullable95 = this.GetValue<int?>("PZ2101", new int?());
            if (nullable95.HasValue)
                pozycjeSzczegolowe.P_101 = nullable95.Value.ToString();
            decimal? nullable96 = this.GetValue<decimal?>("PZ2102", new decimal?());
            if (nullable96.HasValue)
                pozycjeSzczegolowe.P_102 = nullable96.Value;
            pozycjeSzczegolowe.P_102Specified = nullable96.HasValue;
            decimal? nullable97 = this.GetValue<decimal?>("PZ2103", new decimal?());
            if (nullable97.HasValue)
                pozycjeSzczegolowe.P_103 = nullable97.Value;
            pozycjeSzczegolowe.P_103Specified = nullable97.HasValue;
            decimal? nullable98 = this.GetValue<decimal?>("PZ2104", new decimal?());
            if (nullable98.HasValue)
                pozycjeSzczegolowe.P_104 = nullable98.Value;
            pozycjeSzczegolowe.P_104Specified = nullable98.HasValue;
            int? nullable99 = this.GetValue<int?>("PZ2105", new int?());
            if (nullable99.HasValue)
                pozycjeSzczegolowe.P_105 = nullable99.Value.ToString();
            decimal? nullable100 = this.GetValue<decimal?>("PZ2106", new decimal?());
            if (nullable100.HasValue)
                pozycjeSzczegolowe.P_106 = nullable100.Value;
            pozycjeSzczegolowe.P_106Specified = nullable100.HasValue;
            decimal? nullable101 = this.GetValue<decimal?>("PZ2107", new decimal?());
            if (nullable101.HasValue)
                pozycjeSzczegolowe.P_107 = nullable101.Value;
            pozycjeSzczegolowe.P_107Specified = nullable101.HasValue;
            decimal? nullable102 = this.GetValue<decimal?>("PZ2108", new decimal?());
            if (nullable102.HasValue)
                pozycjeSzczegolowe.P_108 = nullable102.Value;
            pozycjeSzczegolowe.P_108Specified = nullable102.HasValue;
            int? nullable103 = this.GetValue<int?>("PZ2109", new int?());
            if (nullable103.HasValue)
                pozycjeSzczegolowe.P_109 = nullable103.Value.ToString();
            decimal? nullable104 = this.GetValue<decimal?>("PZ2110", new decimal?());
            if (nullable104.HasValue)
                pozycjeSzczegolowe.P_110 = nullable104.Value;
            pozycjeSzczegolowe.P_110Specified = nullable104.HasValue;
            decimal? nullable105 = this.GetValue<decimal?>("PZ2111", new decimal?());
            if (nullable105.HasValue)
                pozycjeSzczegolowe.P_111 = nullable105.Value;
            pozycjeSzczegolowe.P_111Specified = nullable105.HasValue;
            decimal? nullable106 = this.GetValue<decimal?>("PZ2112", new decimal?());
            if (nullable106.HasValue)
                pozycjeSzczegolowe.P_112 = nullable106.Value;
            pozycjeSzczegolowe.P_112Specified = nullable106.HasValue;
            // This ends that spacing run. P_114 to P_117 are four decimals before the integer
            // P_118, the same widening seen before P_97.
            int? nullable107 = this.GetValue<int?>("PZ2113", new int?());
            if (nullable107.HasValue)
                pozycjeSzczegolowe.P_113 = nullable107.Value.ToString();
            decimal? nullable108 = this.GetValue<decimal?>("PZ2114", new decimal?());
            if (nullable108.HasValue)
                pozycjeSzczegolowe.P_114 = nullable108.Value;
            pozycjeSzczegolowe.P_114Specified = nullable108.HasValue;
            decimal? nullable109 = this.GetValue<decimal?>("PZ2115", new decimal?());
            if (nullable109.HasValue)
                pozycjeSzczegolowe.P_115 = nullable109.Value;
            pozycjeSzczegolowe.P_115Specified = nullable109.HasValue;
            decimal? nullable110 = this.GetValue<decimal?>("PZ2116", new decimal?());
            if (nullable110.HasValue)
                pozycjeSzczegolowe.P_116 = nullable110.Value;
            pozycjeSzczegolowe.P_116Specified = nullable110.HasValue;
            decimal? nullable111 = this.GetValue<decimal?>("PZ2117", new decimal?());
            if (nullable111.HasValue)
                pozycjeSzczegolowe.P_117 = nullable111.Value;
            pozycjeSzczegolowe.P_117Specified = nullable111.HasValue;
            // P_118 follows the int-to-text rule. An absent PZ2118 assigns nothing, and a present
            // value such as 3 gives "3".
            int? nullable112 = this.GetValue<int?>("PZ2118", new int?());
            if (nullable112.HasValue)
                pozycjeSzczegolowe.P_118 = nullable112.Value.ToString();
            decimal? nullable113 = this.GetValue<decimal?>("PZ2119", new decimal?());
            if (nullable113.HasValue)
                pozycjeSzczegolowe.P_119 = nullable113.Value;
            pozycjeSzczegolowe.P_119Specified = nullable113.HasValue;
            decimal? nullable114 = this.GetValue<decimal?>("PZ2120", new decimal?());
            if (nullable114.HasValue)
                pozycjeSzczegolowe.P_120 = nullable114.Value;
            pozycjeSzczegolowe.P_120Specified = nullable114.HasValue;
            decimal? nullable115 = this.GetValue<decimal?>("PZ2121", new decimal?());
            if (nullable115.HasValue)
                pozycjeSzczegolowe.P_121 = nullable115.Value;
            pozycjeSzczegolowe.P_121Specified = nullable115.HasValue;
            // Integers continue at P_122, P_126, P_130 and P_134, each after three decimals. These
            // properties receive strings, so changing a read's type argument here also needs a
            // matching conversion before assignment.
            int? nullable116 = this.GetValue<int?>("PZ2122", new int?());
            if (nullable116.HasValue)
                pozycjeSzczegolowe.P_122 = nullable116.Value.ToString();
            decimal? nullable117 = this.GetValue<decimal?>("PZ2123", new decimal?());
            if (nullable117.HasValue)
                pozycjeSzczegolowe.P_123 = nullable117.Value;
            pozycjeSzczegolowe.P_123Specified = nullable117.HasValue;
            decimal? nullable118 = this.GetValue<decimal?>("PZ2124", new decimal?());
            if (nullable118.HasValue)
                pozycjeSzczegolowe.P_124 = nullable118.Value;
            pozycjeSzczegolowe.P_124Specified = nullable118.HasValue;
            decimal? nullable119 = this.GetValue<decimal?>("PZ2125", new decimal?());
            if (nullable119.HasValue)
                pozycjeSzczegolowe.P_125 = nullable119.Value;
            pozycjeSzczegolowe.P_125Specified = nullable119.HasValue;
            int? nullable120 = this.GetValue<int?>("PZ2126", new int?());
            if (nullable120.HasValue)
                pozycjeSzczegolowe.P_126 = nullable120.Value.ToString();
            decimal? nullable121 = this.GetValue<decimal?>("PZ2127", new decimal?());
            if (nullable121.HasValue)
                pozycjeSzczegolowe.P_127 = nullable121.Value;
            pozycjeSzczegolowe.P_127Specified = nullable121.HasValue;
            decimal? nullable122 = this.GetValue<decimal?>("PZ2128", new decimal?());
            if (nullable122.HasValue)
                pozycjeSzczegolowe.P_128 = nullable122.Value;
            pozycjeSzczegolowe.P_128Specified = nullable122.HasValue;
            decimal? nullable123 = this.GetValue<decimal?>("PZ2129", new decimal?());
            if (nullable123.HasValue)
                pozycjeSzczegolowe.P_129 = nullable123.Value;
            pozycjeSzczegolowe.P_129Specified = nullable123.HasValue;
            int? nullable124 = this.GetValue<int?>("PZ2130", new int?());
            if (nullable124.HasValue)
                pozycjeSzczegolowe.P_130 = nullable124.Value.ToString();
            decimal? nullable125 = this.GetValue<decimal?>("PZ2131", new decimal?());
            if (nullable125.HasValue)
                pozycjeSzczegolowe.P_131 = nullable125.Value;
            pozycjeSzczegolowe.P_131Specified = nullable125.HasValue;
            decimal? nullable126 = this.GetValue<decimal?>("PZ2132", new decimal?());
            if (nullable126.HasValue)
                pozycjeSzczegolowe.P_132 = nullable126.Value;
            pozycjeSzczegolowe.P_132Specified = nullable126.HasValue;
            decimal? nullable127 = this.GetValue<decimal?>("PZ2133", new decimal?());
            if (nullable127.HasValue)
                pozycjeSzczegolowe.P_133 = nullable127.Value;
            pozycjeSzczegolowe.P_133Specified = nullable127.HasValue;
            // This is the final integer of this series. Everything from P_135 to P_150 is a plain
            // decimal with a flag.
            int? nullable128 = this.GetValue<int?>("PZ2134", new int?());
            if (nullable128.HasValue)
                pozycjeSzczegolowe.P_134 = nullable128.Value.ToString();
            // The decimal run P_135 to P_150 uses the flag pattern throughout. nullable129 serves
            // PZ2135, still six below its position.
            decimal? nullable129 = this.GetValue<decimal?>("PZ2135", new decimal?());
            if (nullable129.HasValue)
                pozycjeSzczegolowe.P_135 = nullable129.Value;
            pozycjeSzczegolowe.P_135Specified = nullable129.HasValue;
            decimal? nullable130 = this.GetValue<decimal?>("PZ2136", new decimal?());
            if (nullable130.HasValue)
                pozycjeSzczegolowe.P_136 = nullable130.Value;
            pozycjeSzczegolowe.P_136Specified = nullable130.HasValue;
            decimal? nullable131 = this.GetValue<decimal?>("PZ2137", new decimal?());
            if (nullable131.HasValue)
                pozycjeSzczegolowe.P_137 = nullable131.Value;
            pozycjeSzczegolowe.P_137Specified = nullable131.HasValue;
            decimal? nullable132 = this.GetValue<decimal?>("PZ2138", new decimal?());
            if (nullable132.HasValue)
                pozycjeSzczegolowe.P_138 = nullable132.Value;
            pozycjeSzczegolowe.P_138Specified = nullable132.HasValue;
            decimal? nullable133 = this.GetValue<decimal?>("PZ2139", new decimal?());
            if (nullable133.HasValue)
                pozycjeSzczegolowe.P_139 = nullable133.Value;
            pozycjeSzczegolowe.P_139Specified = nullable133.HasValue;
            decimal? nullable134 = this.GetValue<decimal?>("PZ2140", new decimal?());
            if (nullable134.HasValue)
                pozycjeSzczegolowe.P_140 = nullable134.Value;
            pozycjeSzczegolowe.P_140Specified = nullable134.HasValue;
            decimal? nullable135 = this.GetValue<decimal?>("PZ2141", new decimal?());
            if (nullable135.HasValue)
                pozycjeSzczegolowe.P_141 = nullable135.Value;
            pozycjeSzczegolowe.P_141Specified = nullable135.HasValue;
            // Every key from PZ2007 to PZ2184 is read exactly once and in ascending order, so a
            // missing or duplicated position shows up when scanning the key strings.
            decimal? nullable136 = this.GetValue<decimal?>("PZ2142", new decimal?());
            if (nullable136.HasValue)
                pozycjeSzczegolowe.P_142 = nullable136.Value;
            pozycjeSzczegolowe.P_142Specified = nullable136.HasValue;
            decimal? nullable137 = this.GetValue<decimal?>("PZ2143", new decimal?());
            if (nullable137.HasValue)
                pozycjeSzczegolowe.P_143 = nullable137.Value;
            pozycjeSzczegolowe.P_143Specified = nullable137.HasValue;
            decimal? nullable138 = this.GetValue<decimal?>("PZ2144", new decimal?());
            if (nullable138.HasValue)
                pozycjeSzczegolowe.P_144 = nullable138.Value;
            pozycjeSzczegolowe.P_144Specified = nullable138.HasValue;
            decimal? nullable139 = this.GetValue<decimal?>("PZ2145", new decimal?());
            if (nullable139.HasValue)
                pozycjeSzczegolowe.P_145 = nullable139.Value;
            pozycjeSzczegolowe.P_145Specified = nullable139.HasValue;
            decimal? nullable140 = this.GetValue<decimal?>("PZ2146", new decimal?());
            if (nullable140.HasValue)
                pozycjeSzczegolowe.P_146 = nullable140.Value;
            pozycjeSzczegolowe.P_146Specified = nullable140.HasValue;
            decimal? nullable141 = this.GetValue<decimal?>("PZ2147", new decimal?());
            if (nullable141.HasValue)
                pozycjeSzczegolowe.P_147 = nullable141.Value;
            pozycjeSzczegolowe.P_147Specified = nullable141.HasValue;
            decimal? nullable142 = this.GetValue<decimal?>("PZ2148", new decimal?());
            if (nullable142.HasValue)
                pozycjeSzczegolowe.P_148 = nullable142.Value;
            pozycjeSzczegolowe.P_148Specified = nullable142.HasValue;
            decimal? nullable143 = this.GetValue<decimal?>("PZ2149", new decimal?());
            if (nullable143.HasValue)
                pozycjeSzczegolowe.P_149 = nullable143.Value;
            pozycjeSzczegolowe.P_149Specified = nullable143.HasValue;
            decimal? nullable144 = this.GetValue<decimal?>("PZ2150", new decimal?());
            if (nullable144.HasValue)
                pozycjeSzczegolowe.P_150 = nullable144.Value;
            pozycjeSzczegolowe.P_150Specified = nullable144.HasValue;
            // This is the second direct string assignment, again with no HasValue test and no
            // flag. After it the variable names jump again: nullable145 holds PZ2152 and the
            // offset becomes seven.
            pozycjeSzczegolowe.P_151 = this.GetValue<string>("PZ2151", (string)null);
            // P_152 and P_153 return to the copy-and-flag pattern.
            decimal? nullable145 = this.GetValue<decimal?>("PZ2152", new decimal?());
            if (nullable145.HasValue)
                pozycjeSzczegolowe.P_152 = nullable145.Value;
            pozycjeSzczegolowe.P_152Specified = nullable145.HasValue;
            decimal? nullable146 = this.GetValue<decimal?>("PZ2153", new decimal?());
            if (nullable146.HasValue)
                pozycjeSzczegolowe.P_153 = nullable146.Value;
            pozycjeSzczegolowe.P_153Specified = nullable146.HasValue;
            // P_154 and P_155 are copied only when present, but no Specified flag is set for them
            // here. Unlike P_153, a zero and an untouched property cannot be told apart from what
            // this method sets.
            decimal? nullable147 = this.GetValue<decimal?>("PZ2154", new decimal?());
            if (nullable147.HasValue)
                pozycjeSzczegolowe.P_154 = nullable147.Value;
            decimal? nullable148 = this.GetValue<decimal?>("PZ2155", new decimal?());
            if (nullable148.HasValue)
                pozycjeSzczegolowe.P_155 = nullable148.Value;
            // PZ2156 and PZ2157 are both read before either property is assigned, because whether
            // PZ2156 is present decides what P_157 receives.
            decimal? nullable149 = this.GetValue<decimal?>("PZ2156", new decimal?());
            decimal? nullable150 = this.GetValue<decimal?>("PZ2157", new decimal?());
            // When PZ2156 has a value, the value read from PZ2157 is discarded and replaced with
            // 0.01, whatever it was and even if it was missing. Example: PZ2156 = 200 and PZ2157 =
            // 5 give P_156 = 200 and P_157 = 0.01. With PZ2156 missing and PZ2157 = 5, P_156 is
            // untouched and P_157 = 5. If both are missing, both properties are untouched.
            if (nullable149.HasValue)
                nullable150 = new decimal?(0.01M);
            // P_156 follows the usual copy-if-present rule, with no flag set here. This test
            // repeats the condition of the override above, so both must change together if that
            // rule changes.
            if (nullable149.HasValue)
                pozycjeSzczegolowe.P_156 = nullable149.Value;
            // This tests the possibly overridden nullable150, so P_157 is assigned whenever PZ2156
            // or PZ2157 had a value.
            if (nullable150.HasValue)
                pozycjeSzczegolowe.P_157 = nullable150.Value;
            // The copy-and-flag pattern resumes for P_158 to P_161.
            decimal? nullable151 = this.GetValue<decimal?>("PZ2158", new decimal?());
            if (nullable151.HasValue)
                pozycjeSzczegolowe.P_158 = nullable151.Value;
            pozycjeSzczegolowe.P_158Specified = nullable151.HasValue;
            decimal? nullable152 = this.GetValue<decimal?>("PZ2159", new decimal?());
            if (nullable152.HasValue)
                pozycjeSzczegolowe.P_159 = nullable152.Value;
            pozycjeSzczegolowe.P_159Specified = nullable152.HasValue;
            decimal? nullable153 = this.GetValue<decimal?>("PZ2160", new decimal?());
            if (nullable153.HasValue)
                pozycjeSzczegolowe.P_160 = nullable153.Value;
            pozycjeSzczegolowe.P_160Specified = nullable153.HasValue;
            decimal? nullable154 = this.GetValue<decimal?>("PZ2161", new decimal?());
            if (nullable154.HasValue)
                pozycjeSzczegolowe.P_161 = nullable154.Value;
            pozycjeSzczegolowe.P_161Specified = nullable154.HasValue;
            // P_162 and P_163, like P_154 and P_155, are assigned only when present and get no
            // flag in this method.
            decimal? nullable155 = this.GetValue<decimal?>("PZ2162", new decimal?());
            if (nullable155.HasValue)
                pozycjeSzczegolowe.P_162 = nullable155.Value;
            decimal? nullable156 = this.GetValue<decimal?>("PZ2163", new decimal?());
            if (nullable156.HasValue)
                pozycjeSzczegolowe.P_163 = nullable156.Value;
            // P_164 to P_166 carry flags again.
            decimal? nullable157 = this.GetValue<decimal?>("PZ2164", new decimal?());
            if (nullable157.HasValue)
                pozycjeSzczegolowe.P_164 = nullable157.Value;
            pozycjeSzczegolowe.P_164Specified = nullable157.HasValue;
            decimal? nullable158 = this.GetValue<decimal?>("PZ2165", new decimal?());
            if (nullable158.HasValue)
                pozycjeSzczegolowe.P_165 = nullable158.Value;
            pozycjeSzczegolowe.P_165Specified = nullable158.HasValue;
            decimal? nullable159 = this.GetValue<decimal?>("PZ2166", new decimal?());
            if (nullable159.HasValue)
                pozycjeSzczegolowe.P_166 = nullable159.Value;
            pozycjeSzczegolowe.P_166Specified = nullable159.HasValue;
            // This is the third unconditional string assignment. Afterwards nullable160 serves
            // PZ2168, so variable and position are now eight apart.
            pozycjeSzczegolowe.P_167 = this.GetValue<string>("PZ2167", (string)null);
            decimal? nullable160 = this.GetValue<decimal?>("PZ2168", new decimal?());
            if (nullable160.HasValue)
                pozycjeSzczegolowe.P_168 = nullable160.Value;
            pozycjeSzczegolowe.P_168Specified = nullable160.HasValue;
            // P_169 is read as DateTime? and copied with its flag exactly like a decimal. The
            // value, including any time-of-day part and its Kind, passes through unchanged.
            DateTime? nullable161 = this.GetValue<DateTime?>("PZ2169", new DateTime?());
            if (nullable161.HasValue)
                pozycjeSzczegolowe.P_169 = nullable161.Value;
            pozycjeSzczegolowe.P_169Specified = nullable161.HasValue;
            // Same DateTime handling for P_170. No ordering check between P_169 and P_170 is made;
            // each is copied on its own.
            DateTime? nullable162 = this.GetValue<DateTime?>("PZ2170", new DateTime?());
            if (nullable162.HasValue)
                pozycjeSzczegolowe.P_170 = nullable162.Value;
            pozycjeSzczegolowe.P_170Specified = nullable162.HasValue;
            // P_171 is a decimal with a flag, the last one before the two string positions.
            decimal? nullable163 = this.GetValue<decimal?>("PZ2171", new decimal?());
            if (nullable163.HasValue)
                pozycjeSzczegolowe.P_171 = nullable163.Value;
            pozycjeSzczegolowe.P_171Specified = nullable163.HasValue;
            // P_172 and P_173 are two consecutive direct string reads, so the decimal variable
            // suffix skips ahead by two: nullable164 serves PZ2174, ten below its position.
            pozycjeSzczegolowe.P_172 = this.GetValue<string>("PZ2172", (string)null);
            pozycjeSzczegolowe.P_173 = this.GetValue<string>("PZ2173", (string)null);
            // P_174 and P_175 use the copy-and-flag pattern.
            decimal? nullable164 = this.GetValue<decimal?>("PZ2174", new decimal?());
            if (nullable164.HasValue)
                pozycjeSzczegolowe.P_174 = nullable164.Value;
            pozycjeSzczegolowe.P_174Specified = nullable164.HasValue;
            decimal? nullable165 = this.GetValue<decimal?>("PZ2175", new decimal?());
            if (nullable165.HasValue)
                pozycjeSzczegolowe.P_175 = nullable165.Value;
            pozycjeSzczegolowe.P_175Specified = nullable165.HasValue;
            // P_176 is copied only when present and, like P_154, P_155, P_162 and P_163, has no
            // flag set in this method.
            decimal? nullable166 = this.GetValue<decimal?>("PZ2176", new decimal?());
            if (nullable166.HasValue)
                pozycjeSzczegolowe.P_176 = nullable166.Value;
            // P_177 to P_179 use flags.
            decimal? nullable167 = this.GetValue<decimal?>("PZ2177", new decimal?());
            if (nullable167.HasValue)
                pozycjeSzczegolowe.P_177 = nullable167.Value;
            pozycjeSzczegolowe.P_177Specified = nullable167.HasValue;
            decimal? nullable168 = this.GetValue<decimal?>("PZ2178", new decimal?());
            if (nullable168.HasValue)
                pozycjeSzczegolowe.P_178 = nullable168.Value;
            pozycjeSzczegolowe.P_178Specified = nullable168.HasValue;
            decimal? nullable169 = this.GetValue<decimal?>("PZ2179", new decimal?());
            if (nullable169.HasValue)
                pozycjeSzczegolowe.P_179 = nullable169.Value;
            pozycjeSzczegolowe.P_179Specified = nullable169.HasValue;
            // P_180 and P_181 are consecutive int reads turned into text, with no decimal between
            // them, unlike the earlier integer series.
            int? nullable170 = this.GetValue<int?>("PZ2180", new int?());
            if (nullable170.HasValue)
                pozycjeSzczegolowe.P_180 = nullable170.Value.ToString();
            int? nullable171 = this.GetValue<int?>("PZ2181", new int?());
            if (nullable171.HasValue)
                pozycjeSzczegolowe.P_181 = nullable171.Value.ToString();
            // P_182 is the last decimal position read here and the last one given a flag.
            decimal? nullable172 = this.GetValue<decimal?>("PZ2182", new decimal?());
            if (nullable172.HasValue)
                pozycjeSzczegolowe.P_182 = nullable172.Value;
            pozycjeSzczegolowe.P_182Specified = nullable172.HasValue;
            // P_183 and P_184, the last two positions, are int-to-text like P_180 and P_181. An
            // absent value leaves either one untouched.
            int? nullable173 = this.GetValue<int?>("PZ2183", new int?());
            if (nullable173.HasValue)
                pozycjeSzczegolowe.P_183 = nullable173.Value.ToString();
            int? nullable174 = this.GetValue<int?>("PZ2184", new int?());
            if (nullable174.HasValue)
                pozycjeSzczegolowe.P_184 = nullable174.Value.ToString();
            // The object is returned as filled. This method checks nothing beyond HasValue and the
            // PZ2156/PZ2157 override, so totals and relations between positions are not verified
            // here.
            return pozycjeSzczegolowe;
        }
    }
}
