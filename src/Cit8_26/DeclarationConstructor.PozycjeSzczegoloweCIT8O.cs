/*
 * Copies numbered form entries into the positions P_7 to P_180 of a new
 * Zalacznik_CIT8_OPozycjeSzczegolowe object, one position after another. Each step calls GetValue
 * with a key and asks for the type that position needs: nullable decimal for amounts, string for
 * text, nullable int for whole numbers that end up stored as text, and nullable DateTime for
 * dates. Most amounts and both dates set a value together with a Specified flag. Text positions
 * take the lookup result as it stands, and whole-number positions are written only when an entry
 * is present. The only state is the object being built plus local temporaries, and the only step
 * that depends on another is P_153, which depends on P_152.
 */
namespace eDeklaracje.TaxDeclarationForms.Cit8_26
{
    using System;
    using eDeklaracje.TaxDeclarationFormContracts;

    partial class DeclarationConstructor
    {
        #region Zalacznik_CIT8_OPozycjeSzczegolowe

        /// <summary>
        /// Builds the detailed-items attachment from the values entered in the form. Each position
        /// P_n reads the form key "PZ2" followed by n padded to three digits: P_7 reads "PZ2007"
        /// and P_152 reads "PZ2152". A new object is created on every call and handed to the
        /// caller, so nothing is shared between calls. Steps read different keys and write
        /// different properties, so their order does not matter. The one exception is the pair
        /// P_152 and P_153, which are handled together further down.
        /// </summary>
        private Zalacznik_CIT8_OPozycjeSzczegolowe PozycjeSzczegoloweCIT8O()
        {
            // Any property not assigned further down keeps the state it has right after this
            // construction. For positions with no entry and no Specified flag, such as P_150 or
            // the whole-number positions, that starting state is what the caller receives.
            Zalacznik_CIT8_OPozycjeSzczegolowe pozycjeSzczegoloweCIT8O = new Zalacznik_CIT8_OPozycjeSzczegolowe();
            // These three temporaries are reused by every position of their type. Each step
            // assigns its temporary before reading it, so no value from an earlier position can
            // leak into a later one.
            Nullable<decimal> tmpDecimal = new Nullable<decimal>();
            // tmpInt32 is read only by the whole-number positions, from P_74 through P_180. Each
            // of those reads overwrites it, and its value is only ever turned into text, never
            // stored as a number.
            Nullable<int> tmpInt32 = new Nullable<int>();
            // tmpDateTime is read only for P_165 and P_166. It starts empty, and the read for
            // P_166 replaces whatever P_165 left in it.
            Nullable<DateTime> tmpDateTime = new Nullable<DateTime>();

            // For each decimal position, the value is copied only when the form holds one. The
            // matching Specified flag then records whether it was present. XmlSerializer writes an
            // optional value-type element only when its XxxSpecified property is true. A missing
            // entry therefore leaves the element out of the XML, rather than writing the type's
            // default of 0.
            tmpDecimal = GetValue<Nullable<decimal>>("PZ2007", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_7 = tmpDecimal.Value; };
            // The flag is set from HasValue on its own line, not inside the if. This way it is set
            // to false as well as true, and it stays in step with the value just read.
            pozycjeSzczegoloweCIT8O.P_7Specified = tmpDecimal.HasValue;

            // Trace for a given entry: if PZ2008 yields 1500.75, the if copies 1500.75 into P_8
            // and the next line sets P_8Specified to true. Both lines must name the same position.
            // Pairing P_8's value with P_9's flag would emit or drop the wrong element.
            tmpDecimal = GetValue<Nullable<decimal>>("PZ2008", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_8 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_8Specified = tmpDecimal.HasValue;

            // Trace for a missing entry: if PZ2009 yields no value, P_9 is not written and
            // P_9Specified becomes false. P_9 keeps its starting value but is marked as not
            // present.
            tmpDecimal = GetValue<Nullable<decimal>>("PZ2009", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_9 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_9Specified = tmpDecimal.HasValue;

            // When adding or renumbering a decimal position, change the key string, the property
            // and the flag together. Nothing here checks that the digits after PZ2 match the
            // property number, so reading PZ2010 into the wrong property would move a value
            // without any error.
            tmpDecimal = GetValue<Nullable<decimal>>("PZ2010", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_10 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_10Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2011", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_11 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_11Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2012", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_12 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_12Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2013", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_13 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_13Specified = tmpDecimal.HasValue;

            // Zero counts as a real value here. If PZ2014 yields 0, HasValue is true, P_14 becomes
            // 0 and P_14Specified is true. Only an absent entry clears the flag, so 0 and empty
            // stay distinct.
            tmpDecimal = GetValue<Nullable<decimal>>("PZ2014", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_14 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_14Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2015", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_15 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_15Specified = tmpDecimal.HasValue;

            // No range or sign check is made on amounts in this method. A value such as -250 from
            // PZ2016 is copied into P_16 unchanged.
            tmpDecimal = GetValue<Nullable<decimal>>("PZ2016", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_16 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_16Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2017", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_17 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_17Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2018", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_18 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_18Specified = tmpDecimal.HasValue;

            // The temporary is assigned by this read before the HasValue test. The result for P_19
            // therefore depends only on key PZ2019, never on what P_18 left in tmpDecimal.
            tmpDecimal = GetValue<Nullable<decimal>>("PZ2019", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_19 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_19Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2020", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_20 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_20Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2021", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_21 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_21Specified = tmpDecimal.HasValue;

            // Most positions read a nullable decimal. Text, whole-number and date positions are
            // handled differently further down, so check the type of a position before copying the
            // decimal pattern to it.
            tmpDecimal = GetValue<Nullable<decimal>>("PZ2022", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_22 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_22Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2023", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_23 = tmpDecimal.Value; };
            // Amounts are copied as the lookup returns them, with no rounding in this method.
            // 12.345 from PZ2023 reaches P_23 as 12.345.
            pozycjeSzczegoloweCIT8O.P_23Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2024", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_24 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_24Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2025", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_25 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_25Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2026", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_26 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_26Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2027", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_27 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_27Specified = tmpDecimal.HasValue;

            // The type argument passed to GetValue decides what comes back for PZ2028. The decimal
            // pattern relies on that result being a nullable decimal, so it can report HasValue
            // before anything is copied.
            tmpDecimal = GetValue<Nullable<decimal>>("PZ2028", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_28 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_28Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2029", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_29 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_29Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2030", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_30 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_30Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2031", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_31 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_31Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2032", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_32 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_32Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2033", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_33 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_33Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2034", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_34 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_34Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2035", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_35 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_35Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2036", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_36 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_36Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2037", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_37 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_37Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2038", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_38 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_38Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2039", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_39 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_39Specified = tmpDecimal.HasValue;

            // Each key repeats the position number after the PZ2 prefix as three digits, so
            // position 40 uses PZ2040. No two steps may use the same key, or both properties would
            // receive the same entry.
            tmpDecimal = GetValue<Nullable<decimal>>("PZ2040", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_40 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_40Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2041", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_41 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_41Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2042", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_42 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_42Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2043", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_43 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_43Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2044", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_44 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_44Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2045", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_45 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_45Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2046", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_46 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_46Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2047", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_47 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_47Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2048", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_48 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_48Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2049", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_49 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_49Specified = tmpDecimal.HasValue;

            // Positions P_7 to P_68 all use the flagged decimal pattern without exception. A
            // change to how amounts are read can be applied evenly across that run, and the first
            // different type appears at P_69.
            tmpDecimal = GetValue<Nullable<decimal>>("PZ2050", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_50 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_50Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2051", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_51 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_51Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2052", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_52 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_52Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2053", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_53 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_53Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2054", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_54 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_54Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2055", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_55 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_55Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2056", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_56 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_56Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2057", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_57 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_57Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2058", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_58 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_58Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2059", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_59 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_59Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2060", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_60 = tmpDecimal.Value; };
            // The flag line must stay after the read on the line above. If it were moved before
            // that read, P_60Specified would reflect P_59's lookup instead of PZ2060.
            pozycjeSzczegoloweCIT8O.P_60Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2061", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_61 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_61Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2062", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_62 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_62Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2063", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_63 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_63Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2064", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_64 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_64Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2065", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_65 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_65Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2066", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_66 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_66Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2067", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_67 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_67Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2068", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_68 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_68Specified = tmpDecimal.HasValue;

            // Text positions are assigned directly with no Specified flag. XmlSerializer leaves
            // out a null string element, so an empty lookup result decides presence by itself.
            pozycjeSzczegoloweCIT8O.P_69 = GetValue<string>("PZ2069", null);

            // Amount handling resumes after the text position P_69. Text positions do not touch
            // tmpDecimal, so this read of PZ2070 is the first to change it since P_68.
            tmpDecimal = GetValue<Nullable<decimal>>("PZ2070", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_70 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_70Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2071", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_71 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_71Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2072", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_72 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_72Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2073", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_73 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_73Specified = tmpDecimal.HasValue;

            // Whole-number positions are read as nullable int but stored as text, using
            // int.ToString() with the current culture. When no value is given, the property is not
            // touched at all. It keeps whatever the new object started with and has no Specified
            // flag to clear.
            tmpInt32 = GetValue<Nullable<int>>("PZ2074", null); if (tmpInt32.HasValue) { pozycjeSzczegoloweCIT8O.P_74 = tmpInt32.Value.ToString(); }

            // tmpDecimal still holds P_73's result until this read replaces it. The P_74 step in
            // between wrote only tmpInt32, so the amount and whole-number temporaries never mix.
            tmpDecimal = GetValue<Nullable<decimal>>("PZ2075", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_75 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_75Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2076", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_76 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_76Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2077", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_77 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_77Specified = tmpDecimal.HasValue;

            // Same whole-number-to-text handling as P_74.
            tmpInt32 = GetValue<Nullable<int>>("PZ2078", null); if (tmpInt32.HasValue) { pozycjeSzczegoloweCIT8O.P_78 = tmpInt32.Value.ToString(); }

            // From P_74 to P_136 the positions repeat a cycle of one whole number followed by
            // three amounts. The cycle breaks only at P_94–P_95 and P_115–P_116, where two whole
            // numbers come in a row. P_79 to P_81 is one such run of amounts.
            tmpDecimal = GetValue<Nullable<decimal>>("PZ2079", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_79 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_79Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2080", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_80 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_80Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2081", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_81 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_81Specified = tmpDecimal.HasValue;

            // Same whole-number-to-text handling as P_74.
            tmpInt32 = GetValue<Nullable<int>>("PZ2082", null); if (tmpInt32.HasValue) { pozycjeSzczegoloweCIT8O.P_82 = tmpInt32.Value.ToString(); }

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2083", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_83 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_83Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2084", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_84 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_84Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2085", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_85 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_85Specified = tmpDecimal.HasValue;

            // Same whole-number-to-text handling as P_74.
            tmpInt32 = GetValue<Nullable<int>>("PZ2086", null); if (tmpInt32.HasValue) { pozycjeSzczegoloweCIT8O.P_86 = tmpInt32.Value.ToString(); }

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2087", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_87 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_87Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2088", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_88 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_88Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2089", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_89 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_89Specified = tmpDecimal.HasValue;

            // Same whole-number-to-text handling as P_74.
            tmpInt32 = GetValue<Nullable<int>>("PZ2090", null); if (tmpInt32.HasValue) { pozycjeSzczegoloweCIT8O.P_90 = tmpInt32.Value.ToString(); }

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2091", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_91 = tmpDecimal.Value; };
            // P_91 reads PZ2091 right after the whole-number step for P_90. The int temporary is
            // not consulted here, so P_90's value or its absence has no effect on P_91 or its
            // flag.
            pozycjeSzczegoloweCIT8O.P_91Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2092", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_92 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_92Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2093", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_93 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_93Specified = tmpDecimal.HasValue;

            // P_94 and P_95 are two consecutive whole-number positions, both converted to text
            // when given.
            tmpInt32 = GetValue<Nullable<int>>("PZ2094", null); if (tmpInt32.HasValue) { pozycjeSzczegoloweCIT8O.P_94 = tmpInt32.Value.ToString(); }

            // P_95 overwrites tmpInt32 right after P_94 has used it. With 12 entered under PZ2095,
            // P_95 becomes the text "12". With nothing entered, P_95 keeps its starting value,
            // even if P_94 was just set.
            tmpInt32 = GetValue<Nullable<int>>("PZ2095", null); if (tmpInt32.HasValue) { pozycjeSzczegoloweCIT8O.P_95 = tmpInt32.Value.ToString(); }

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2096", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_96 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_96Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2097", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_97 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_97Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2098", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_98 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_98Specified = tmpDecimal.HasValue;

            // Same whole-number-to-text handling as P_74.
            tmpInt32 = GetValue<Nullable<int>>("PZ2099", null); if (tmpInt32.HasValue) { pozycjeSzczegoloweCIT8O.P_99 = tmpInt32.Value.ToString(); }

            // From position 100 on, the number already has three digits, so it follows PZ2 with no
            // padding: P_100 reads PZ2100, just as P_7 reads PZ2007.
            tmpDecimal = GetValue<Nullable<decimal>>("PZ2100", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_100 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_100Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2101", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_101 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_101Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2102", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_102 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_102Specified = tmpDecimal.HasValue;

            // Same whole-number-to-text handling as P_74.
            tmpInt32 = GetValue<Nullable<int>>("PZ2103", null); if (tmpInt32.HasValue) { pozycjeSzczegoloweCIT8O.P_103 = tmpInt32.Value.ToString(); }

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2104", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_104 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_104Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2105", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_105 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_105Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2106", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_106 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_106Specified = tmpDecimal.HasValue;

            // Same whole-number-to-text handling as P_74.
            tmpInt32 = GetValue<Nullable<int>>("PZ2107", null); if (tmpInt32.HasValue) { pozycjeSzczegoloweCIT8O.P_107 = tmpInt32.Value.ToString(); }

            // For P_108, an entry of 0.00 and an entry of 0 both make HasValue true, so
            // P_108Specified becomes true in either case.
            tmpDecimal = GetValue<Nullable<decimal>>("PZ2108", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_108 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_108Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2109", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_109 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_109Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2110", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_110 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_110Specified = tmpDecimal.HasValue;

            // Same whole-number-to-text handling as P_74.
            tmpInt32 = GetValue<Nullable<int>>("PZ2111", null); if (tmpInt32.HasValue) { pozycjeSzczegoloweCIT8O.P_111 = tmpInt32.Value.ToString(); }

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2112", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_112 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_112Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2113", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_113 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_113Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2114", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_114 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_114Specified = tmpDecimal.HasValue;

            // P_115 and P_116 are two consecutive whole-number positions, both converted to text
            // when given.
            tmpInt32 = GetValue<Nullable<int>>("PZ2115", null); if (tmpInt32.HasValue) { pozycjeSzczegoloweCIT8O.P_115 = tmpInt32.Value.ToString(); }

            // As with P_95, the second read of the pair replaces tmpInt32 before it is tested, so
            // an entry for PZ2115 never carries over into P_116.
            tmpInt32 = GetValue<Nullable<int>>("PZ2116", null); if (tmpInt32.HasValue) { pozycjeSzczegoloweCIT8O.P_116 = tmpInt32.Value.ToString(); }

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2117", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_117 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_117Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2118", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_118 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_118Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2119", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_119 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_119Specified = tmpDecimal.HasValue;

            // Same whole-number-to-text handling as P_74.
            tmpInt32 = GetValue<Nullable<int>>("PZ2120", null); if (tmpInt32.HasValue) { pozycjeSzczegoloweCIT8O.P_120 = tmpInt32.Value.ToString(); }

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2121", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_121 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_121Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2122", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_122 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_122Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2123", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_123 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_123Specified = tmpDecimal.HasValue;

            // Same whole-number-to-text handling as P_74.
            tmpInt32 = GetValue<Nullable<int>>("PZ2124", null); if (tmpInt32.HasValue) { pozycjeSzczegoloweCIT8O.P_124 = tmpInt32.Value.ToString(); }

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2125", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_125 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_125Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2126", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_126 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_126Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2127", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_127 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_127Specified = tmpDecimal.HasValue;

            // Same whole-number-to-text handling as P_74.
            tmpInt32 = GetValue<Nullable<int>>("PZ2128", null); if (tmpInt32.HasValue) { pozycjeSzczegoloweCIT8O.P_128 = tmpInt32.Value.ToString(); }

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2129", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_129 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_129Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2130", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_130 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_130Specified = tmpDecimal.HasValue;

            // P_131 ends a run of three amounts. The next step, P_132, switches to the
            // whole-number temporary.
            tmpDecimal = GetValue<Nullable<decimal>>("PZ2131", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_131 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_131Specified = tmpDecimal.HasValue;

            // Same whole-number-to-text handling as P_74.
            tmpInt32 = GetValue<Nullable<int>>("PZ2132", null); if (tmpInt32.HasValue) { pozycjeSzczegoloweCIT8O.P_132 = tmpInt32.Value.ToString(); }

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2133", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_133 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_133Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2134", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_134 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_134Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2135", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_135 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_135Specified = tmpDecimal.HasValue;

            // Same whole-number-to-text handling as P_74.
            tmpInt32 = GetValue<Nullable<int>>("PZ2136", null); if (tmpInt32.HasValue) { pozycjeSzczegoloweCIT8O.P_136 = tmpInt32.Value.ToString(); }

            // Here the repeating cycle ends. Ten flagged amounts, P_137 to P_146, follow in a row
            // up to the text position P_147.
            tmpDecimal = GetValue<Nullable<decimal>>("PZ2137", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_137 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_137Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2138", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_138 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_138Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2139", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_139 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_139Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2140", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_140 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_140Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2141", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_141 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_141Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2142", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_142 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_142Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2143", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_143 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_143Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2144", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_144 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_144Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2145", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_145 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_145Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2146", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_146 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_146Specified = tmpDecimal.HasValue;

            // Text position. The lookup result, including null, is stored as it stands.
            pozycjeSzczegoloweCIT8O.P_147 = GetValue<string>("PZ2147", null);

            // P_148 and P_149 use the usual value-and-flag handling, just before the run of
            // positions without a flag that starts at P_150.
            tmpDecimal = GetValue<Nullable<decimal>>("PZ2148", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_148 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_148Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2149", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_149 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_149Specified = tmpDecimal.HasValue;

            // P_150 and P_151 copy the value only when it is present, and no Specified flag is set
            // for them here.
            tmpDecimal = GetValue<Nullable<decimal>>("PZ2150", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_150 = tmpDecimal.Value; };

            // Like P_150, P_151 is assigned only when PZ2151 yields a value. With no entry the
            // property keeps its starting value, and this method sets no flag for it.
            tmpDecimal = GetValue<Nullable<decimal>>("PZ2151", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_151 = tmpDecimal.Value; };
            
            // P_152 and P_153 use their own locals instead of tmpDecimal, because P_153 depends on
            // whether P_152 was given. Reusing the shared temporary would lose the first value
            // before the second rule could test it.
            Nullable<decimal> p152 = GetValue<Nullable<decimal>>("PZ2152", null);
            // Both keys are read up front, independently of each other, so the rule below sees the
            // raw lookup results for P_152 and P_153 at the same time.
            Nullable<decimal> p153 = GetValue<Nullable<decimal>>("PZ2153", null);
            // When P_152 has a value and nothing was entered under PZ2153, P_153 becomes 0.01. An
            // entered PZ2153 is kept: with PZ2152 250 and PZ2153 19, P_152 is 250 and P_153 is 19.
            // This must run before the two assignments below, because the assignment to P_153
            // reads the adjusted p153.
            if (p152.HasValue && !p153.HasValue) { p153 = 0.01m; }
            // Neither P_152 nor P_153 has a Specified flag set here. When a value is missing, the
            // property is simply left unassigned.
            if (p152.HasValue) { pozycjeSzczegoloweCIT8O.P_152 = p152.Value; };
            // Traces: PZ2152 empty and PZ2153 = 19 leaves P_152 untouched and gives P_153 = 19.
            // Both empty leaves both untouched. PZ2152 = 250 with PZ2153 empty gives P_152 = 250
            // and P_153 = 0.01. The 0.01 is filled in only when P_152 is present.
            if (p153.HasValue) { pozycjeSzczegoloweCIT8O.P_153 = p153.Value; };

            // Handling through the shared temporary resumes here. p152 and p153 are not read again
            // after this point.
            tmpDecimal = GetValue<Nullable<decimal>>("PZ2154", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_154 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_154Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2155", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_155 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_155Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2156", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_156 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_156Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2157", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_157 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_157Specified = tmpDecimal.HasValue;

            // P_158 and P_159 copy the value only when it is present, and no Specified flag is set
            // for them here.
            tmpDecimal = GetValue<Nullable<decimal>>("PZ2158", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_158 = tmpDecimal.Value; };
            
            // P_159 repeats P_158's handling: the value is copied only when present, and no flag
            // is set.
            tmpDecimal = GetValue<Nullable<decimal>>("PZ2159", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_159 = tmpDecimal.Value; };
            
            // P_160 returns to the flagged pattern. If PZ2160 yields a value, P_160Specified
            // becomes true, and otherwise false.
            tmpDecimal = GetValue<Nullable<decimal>>("PZ2160", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_160 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_160Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2161", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_161 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_161Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2162", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_162 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_162Specified = tmpDecimal.HasValue;

            // Text position. The lookup result, including null, is stored as it stands.
            pozycjeSzczegoloweCIT8O.P_163 = GetValue<string>("PZ2163", null);

            // P_164 follows the text position P_163. tmpDecimal still holds P_162's result until
            // this read replaces it.
            tmpDecimal = GetValue<Nullable<decimal>>("PZ2164", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_164 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_164Specified = tmpDecimal.HasValue;

            // Date positions follow the same rule as decimals. The date is copied only when
            // present, and the Specified flag keeps the element out of the XML when no date was
            // entered, so DateTime's default value is never written.
            tmpDateTime = GetValue<Nullable<DateTime>>("PZ2165", null); if (tmpDateTime.HasValue) { pozycjeSzczegoloweCIT8O.P_165 = tmpDateTime.Value; };
            // If PZ2165 yields a date, the whole DateTime value, including its time part, is
            // copied as returned. This method does not trim or shift it.
            pozycjeSzczegoloweCIT8O.P_165Specified = tmpDateTime.HasValue;

            // Second date position, handled the same way as P_165.
            tmpDateTime = GetValue<Nullable<DateTime>>("PZ2166", null); if (tmpDateTime.HasValue) { pozycjeSzczegoloweCIT8O.P_166 = tmpDateTime.Value; };
            // P_166 reuses tmpDateTime, so its HasValue reflects only PZ2166. A date entered for
            // P_165 with P_166 left empty gives P_165Specified true and P_166Specified false.
            pozycjeSzczegoloweCIT8O.P_166Specified = tmpDateTime.HasValue;

            // After the two dates, P_167 is an ordinary amount again and uses tmpDecimal, which
            // still holds P_164's result until this read.
            tmpDecimal = GetValue<Nullable<decimal>>("PZ2167", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_167 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_167Specified = tmpDecimal.HasValue;

            // Two adjacent text positions, each stored exactly as looked up.
            pozycjeSzczegoloweCIT8O.P_168 = GetValue<string>("PZ2168", null);
            // P_169 is assigned straight from GetValue, just like P_168. Unlike the whole-number
            // positions, a text position is written on every call, so its starting value is always
            // replaced by the lookup result.
            pozycjeSzczegoloweCIT8O.P_169 = GetValue<string>("PZ2169", null);

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2170", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_170 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_170Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2171", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_171 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_171Specified = tmpDecimal.HasValue;

            // P_172 copies the value only when it is present, and no Specified flag is set for it
            // here.
            tmpDecimal = GetValue<Nullable<decimal>>("PZ2172", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_172 = tmpDecimal.Value; };

            // After P_172, which has no flag, P_173 returns to the flagged pattern.
            tmpDecimal = GetValue<Nullable<decimal>>("PZ2173", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_173 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_173Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2174", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_174 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_174Specified = tmpDecimal.HasValue;

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2175", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_175 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_175Specified = tmpDecimal.HasValue;

            // P_176 and P_177 are whole-number positions stored as text, and are left untouched
            // when empty.
            tmpInt32 = GetValue<Nullable<int>>("PZ2176", null); if (tmpInt32.HasValue) { pozycjeSzczegoloweCIT8O.P_176 = tmpInt32.Value.ToString(); }

            // P_177 follows P_176 in the same way. Each value is converted with ToString only
            // inside its own if, so an absent entry never produces an empty string.
            tmpInt32 = GetValue<Nullable<int>>("PZ2177", null); if (tmpInt32.HasValue) { pozycjeSzczegoloweCIT8O.P_177 = tmpInt32.Value.ToString(); }

            tmpDecimal = GetValue<Nullable<decimal>>("PZ2178", null); if (tmpDecimal.HasValue) { pozycjeSzczegoloweCIT8O.P_178 = tmpDecimal.Value; };
            pozycjeSzczegoloweCIT8O.P_178Specified = tmpDecimal.HasValue;

            // P_179 and P_180 are whole-number positions stored as text, and are left untouched
            // when empty.
            tmpInt32 = GetValue<Nullable<int>>("PZ2179", null); if (tmpInt32.HasValue) { pozycjeSzczegoloweCIT8O.P_179 = tmpInt32.Value.ToString(); }

            // P_180 is the last position filled. Any position added after it needs its own key and
            // property, plus its own flag line for amounts and dates, all placed before the
            // return.
            tmpInt32 = GetValue<Nullable<int>>("PZ2180", null); if (tmpInt32.HasValue) { pozycjeSzczegoloweCIT8O.P_180 = tmpInt32.Value.ToString(); }

            // Positions that were never given a value are either left out through their Specified
            // flag or left in the object's initial state. No position is filled with a substitute
            // value, except P_153 as described above.
            return pozycjeSzczegoloweCIT8O;
        }
        #endregion


    }
}
