/*
 * Builds the positions section of the declaration and passes total recalculation on to another
 * routine. PozycjeSzczegolowe creates a fresh object and, one key at a time (such as P020), asks
 * GetValue for the field. It converts each value to the type the position holds: sbyte through
 * Convert.ToSByte, decimal unchanged, or text from an int or a string. Many decimal and sbyte
 * positions also get a matching Specified flag, so XmlSerializer writes them only when a value
 * came back, and four choice pairs each fill one shared member plus an element-name marker.
 * SumUpFields hands a finished declaration to SumUpFieldsCIT8FromP108toEnd.
 */
namespace eDeklaracje.TaxDeclarationForms.Cit8_26
{
    using System;

    partial class DeclarationConstructor
    {
        /// <summary>
        /// Fills the positions P_19.. from the fields of the same number (P019 -> P_19); an optional position is written only when its field is given. Of a choice (P_65/P_67, P_66/P_68, P_208/P_209, P_213/P_214) the first given is taken.
        /// </summary>
        private PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            // A new object on each call, so nothing from an earlier build carries over. Every
            // position not assigned below keeps whatever the PozycjeSzczegolowe constructor gives
            // it.
            PozycjeSzczegolowe pozycjeSzczegolowe = new PozycjeSzczegolowe();
            // These temporaries are reused by every read, and each holds only the latest field. A
            // Specified line therefore has to come right after the read it belongs to, before the
            // next GetValue overwrites the variable; moved elsewhere, it would report another
            // field's presence.
            decimal? tmpDecimal;
            int? tmpInt;
            string tmpString;
            DateTime? tmpDate;
            // One guard per choice member. Each starts false and is set true by the first branch
            // of its pair that assigns, which blocks the second branch even when its field also
            // has a value.
            bool ItemSet = false;
            bool Item1Set = false;
            bool Item2Set = false;
            bool Item3Set = false;
            // Convert.ToSByte accepts only -128 to 127. P019 = 1 gives P_19 = 1, while P019 = 200
            // throws OverflowException and abandons the whole build. No Specified flag is set for
            // this position, so an absent P019 just leaves P_19 unassigned.
            tmpInt = GetValue<int?>("P019", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_19 = Convert.ToSByte(tmpInt.Value); }
            // A decimal is copied unchanged, and when P020 has no value the property is not
            // touched.
            tmpDecimal = GetValue<decimal?>("P020", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_20 = tmpDecimal.Value; }
            // Set on both paths, so the flag always mirrors whether P020 came back. P020 = 1500.50
            // gives P_20 = 1500.50 and true; no value gives false, and XmlSerializer leaves P_20
            // out.
            pozycjeSzczegolowe.P_20Specified = tmpDecimal.HasValue;
            tmpInt = GetValue<int?>("P021", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_21 = Convert.ToSByte(tmpInt.Value); }
            // P022 and P023 follow the same pattern. A zero still counts as a value: P022 = 0
            // gives P_22 = 0 with P_22Specified true, so the zero is written rather than dropped.
            tmpDecimal = GetValue<decimal?>("P022", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_22 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_22Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("P023", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_23 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_23Specified = tmpDecimal.HasValue;
            // P_24 through P_29 use the same sbyte conversion with no Specified flag, so a missing
            // field only means the property is not assigned. A value outside the sbyte range
            // throws here just as it does for P_19.
            tmpInt = GetValue<int?>("P024", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_24 = Convert.ToSByte(tmpInt.Value); }
            tmpInt = GetValue<int?>("P025", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_25 = Convert.ToSByte(tmpInt.Value); }
            tmpInt = GetValue<int?>("P026", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_26 = Convert.ToSByte(tmpInt.Value); }
            tmpInt = GetValue<int?>("P027", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_27 = Convert.ToSByte(tmpInt.Value); }
            tmpInt = GetValue<int?>("P028", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_28 = Convert.ToSByte(tmpInt.Value); }
            tmpInt = GetValue<int?>("P029", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_29 = Convert.ToSByte(tmpInt.Value); }
            // From P_30 to P_33 the sbyte positions do carry Specified flags, each taken from
            // tmpInt right after its conversion. If Convert.ToSByte throws, the flag line is never
            // reached because the whole method stops.
            tmpInt = GetValue<int?>("P030", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_30 = Convert.ToSByte(tmpInt.Value); }
            pozycjeSzczegolowe.P_30Specified = tmpInt.HasValue;
            // For example, P031 = 1 gives P_31 = 1 and P_31Specified = true, while an absent P031
            // leaves P_31 untouched and sets the flag to false.
            tmpInt = GetValue<int?>("P031", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_31 = Convert.ToSByte(tmpInt.Value); }
            pozycjeSzczegolowe.P_31Specified = tmpInt.HasValue;
            tmpInt = GetValue<int?>("P032", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_32 = Convert.ToSByte(tmpInt.Value); }
            pozycjeSzczegolowe.P_32Specified = tmpInt.HasValue;
            tmpInt = GetValue<int?>("P033", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_33 = Convert.ToSByte(tmpInt.Value); }
            pozycjeSzczegolowe.P_33Specified = tmpInt.HasValue;
            // These two positions are strings, so the int is rendered with ToString and 7 becomes
            // "7". No sbyte range applies and no Specified flag is set; an absent field leaves the
            // string as the new object had it.
            tmpInt = GetValue<int?>("P034", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_34 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P035", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_35 = tmpInt.Value.ToString(); }
            // P_36 to P_38 return to sbyte with a Specified flag, the same pattern as P_30 to
            // P_33.
            tmpInt = GetValue<int?>("P036", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_36 = Convert.ToSByte(tmpInt.Value); }
            pozycjeSzczegolowe.P_36Specified = tmpInt.HasValue;
            tmpInt = GetValue<int?>("P037", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_37 = Convert.ToSByte(tmpInt.Value); }
            pozycjeSzczegolowe.P_37Specified = tmpInt.HasValue;
            tmpInt = GetValue<int?>("P038", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_38 = Convert.ToSByte(tmpInt.Value); }
            pozycjeSzczegolowe.P_38Specified = tmpInt.HasValue;
            // From here to P_64, every decimal position is followed on the next line by its own
            // Specified flag.
            tmpDecimal = GetValue<decimal?>("P039", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_39 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_39Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("P040", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_40 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_40Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("P041", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_41 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_41Specified = tmpDecimal.HasValue;
            // P_42 and P_43 are separate properties here, each with its own flag, so both can be
            // written in the same declaration, unlike the choice members further down.
            tmpDecimal = GetValue<decimal?>("P042", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_42 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_42Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("P043", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_43 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_43Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("P044", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_44 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_44Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("P045", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_45 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_45Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("P046", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_46 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_46Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("P047", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_47 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_47Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("P048", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_48 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_48Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("P049", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_49 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_49Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("P050", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_50 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_50Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("P051", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_51 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_51Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("P052", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_52 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_52Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("P053", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_53 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_53Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("P054", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_54 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_54Specified = tmpDecimal.HasValue;
            // Negative amounts pass through unchanged: P055 = -250.00 gives P_55 = -250.00 with
            // its flag true. This method checks neither sign nor range for decimals.
            tmpDecimal = GetValue<decimal?>("P055", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_55 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_55Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("P056", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_56 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_56Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("P057", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_57 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_57Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("P058", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_58 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_58Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("P059", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_59 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_59Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("P060", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_60 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_60Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("P061", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_61 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_61Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("P062", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_62 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_62Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("P063", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_63 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_63Specified = tmpDecimal.HasValue;
            // P_64 is the last plain decimal before the choice pairs. A decimal position added in
            // this run needs both the assignment and the flag line; without the flag line its
            // Specified property keeps whatever value the new object had.
            tmpDecimal = GetValue<decimal?>("P064", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_64 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_64Specified = tmpDecimal.HasValue;
            // Item: the first of P_65, P_67 that is given.
            tmpDecimal = GetValue<decimal?>("P065", null);
            // ItemSet is still false when this line is reached, so the guard passes whenever P065
            // has a value. Item receives the decimal, and ItemElementName records P_65, which
            // tells XmlSerializer the element name to write for Item.
            if (tmpDecimal.HasValue && !ItemSet) { pozycjeSzczegolowe.Item = tmpDecimal.Value; pozycjeSzczegolowe.ItemElementName = ItemChoiceType.P_65; ItemSet = true; }
            tmpDecimal = GetValue<decimal?>("P067", null);
            // Takes effect only when P065 had no value. P065 = 100 with P067 = 40 gives Item = 100
            // marked P_65; P065 absent with P067 = 40 gives Item = 40 marked P_67; both absent
            // leaves Item and ItemElementName as the new object had them.
            if (tmpDecimal.HasValue && !ItemSet) { pozycjeSzczegolowe.Item = tmpDecimal.Value; pozycjeSzczegolowe.ItemElementName = ItemChoiceType.P_67; ItemSet = true; }
            // Item1: the first of P_66, P_68 that is given.
            tmpDecimal = GetValue<decimal?>("P066", null);
            // Item1 follows the same first-wins rule with its own guard, so whatever happened to
            // Item has no effect here.
            if (tmpDecimal.HasValue && !Item1Set) { pozycjeSzczegolowe.Item1 = tmpDecimal.Value; pozycjeSzczegolowe.Item1ElementName = Item1ChoiceType.P_66; Item1Set = true; }
            tmpDecimal = GetValue<decimal?>("P068", null);
            // A value in P066 wins over P068; only when P066 is absent does P068 fill Item1 and
            // mark it P_68. Both keys are read either way.
            if (tmpDecimal.HasValue && !Item1Set) { pozycjeSzczegolowe.Item1 = tmpDecimal.Value; pozycjeSzczegolowe.Item1ElementName = Item1ChoiceType.P_68; Item1Set = true; }
            // Plain decimal positions with flags resume here and run without a break through P_92.
            tmpDecimal = GetValue<decimal?>("P069", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_69 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_69Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("P070", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_70 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_70Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("P071", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_71 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_71Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("P072", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_72 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_72Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("P073", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_73 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_73Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("P074", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_74 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_74Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("P075", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_75 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_75Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("P076", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_76 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_76Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("P077", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_77 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_77Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("P078", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_78 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_78Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("P079", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_79 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_79Specified = tmpDecimal.HasValue;
            // Precision is kept exactly as GetValue returns it: 12.345 stays 12.345, because this
            // method does no rounding.
            tmpDecimal = GetValue<decimal?>("P080", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_80 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_80Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("P081", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_81 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_81Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("P082", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_82 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_82Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("P083", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_83 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_83Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("P084", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_84 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_84Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("P085", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_85 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_85Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("P086", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_86 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_86Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("P087", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_87 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_87Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("P088", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_88 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_88Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("P089", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_89 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_89Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("P090", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_90 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_90Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("P091", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_91 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_91Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("P092", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_92 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_92Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("P093", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_93 = tmpDecimal.Value; }
            tmpDecimal = GetValue<decimal?>("P094", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_94 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_94Specified = tmpDecimal.HasValue;
            // P_95 and P_96 are ordinary properties with their own flags in this class, each read
            // independently of the other.
            tmpDecimal = GetValue<decimal?>("P095", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_95 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_95Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("P096", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_96 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_96Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("P097", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_97 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_97Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("P098", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_98 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_98Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("P099", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_99 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_99Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("P100", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_100 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_100Specified = tmpDecimal.HasValue;
            // P101 is read as a string rather than a number, and any non-null result is stored as
            // given, with no trimming or conversion.
            tmpString = GetValue<string>("P101", null); if (tmpString != null) { pozycjeSzczegolowe.P_101 = tmpString; }
            // P_102 and P_103 resume the decimal-with-flag pattern after the P_101 string.
            tmpDecimal = GetValue<decimal?>("P102", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_102 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_102Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("P103", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_103 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_103Specified = tmpDecimal.HasValue;
            // An int rendered as text with no range check and no flag. From P_110 to the end,
            // every position except P_261 and the two choice pairs takes this same int-to-string
            // form.
            tmpInt = GetValue<int?>("P104", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_104 = tmpInt.Value.ToString(); }
            tmpDecimal = GetValue<decimal?>("P105", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_105 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_105Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("P106", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_106 = tmpDecimal.Value; }
            tmpDecimal = GetValue<decimal?>("P107", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_107 = tmpDecimal.Value; }
            tmpDecimal = GetValue<decimal?>("P108", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_108 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_108Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("P109", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_109 = tmpDecimal.Value; }
            tmpInt = GetValue<int?>("P110", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_110 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P111", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_111 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P112", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_112 = tmpInt.Value.ToString(); }
            // From P112 on, the reads jump in steps of six: P112, P118, P124, P130, then P113,
            // P119, P125, P131, and so on up to P117, P123, P129, P135. Each line writes only its
            // own property, so this order does not change the result. A position added to the
            // block still needs its own line, or it stays unset.
            tmpInt = GetValue<int?>("P118", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_118 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P124", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_124 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P130", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_130 = tmpInt.Value.ToString(); }
            // A value of 0 is kept: P113 = 0 stores "0", because only a missing value skips the
            // assignment.
            tmpInt = GetValue<int?>("P113", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_113 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P119", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_119 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P125", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_125 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P131", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_131 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P114", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_114 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P120", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_120 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P126", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_126 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P132", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_132 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P115", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_115 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P121", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_121 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P127", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_127 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P133", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_133 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P116", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_116 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P122", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_122 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P128", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_128 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P134", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_134 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P117", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_117 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P123", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_123 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P129", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_129 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P135", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_135 = tmpInt.Value.ToString(); }
            // P136 to P159 follow the same stride of six in groups of four, starting with P136,
            // P142, P148, P154 and ending with P141, P147, P153, P159.
            tmpInt = GetValue<int?>("P136", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_136 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P142", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_142 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P148", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_148 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P154", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_154 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P137", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_137 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P143", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_143 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P149", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_149 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P155", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_155 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P138", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_138 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P144", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_144 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P150", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_150 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P156", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_156 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P139", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_139 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P145", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_145 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P151", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_151 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P157", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_157 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P140", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_140 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P146", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_146 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P152", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_152 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P158", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_158 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P141", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_141 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P147", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_147 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P153", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_153 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P159", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_159 = tmpInt.Value.ToString(); }
            // The stride of six continues for P160 to P183, first P160, P166, P172, P178 and last
            // P165, P171, P177, P183.
            tmpInt = GetValue<int?>("P160", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_160 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P166", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_166 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P172", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_172 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P178", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_178 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P161", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_161 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P167", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_167 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P173", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_173 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P179", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_179 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P162", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_162 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P168", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_168 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P174", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_174 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P180", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_180 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P163", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_163 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P169", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_169 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P175", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_175 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P181", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_181 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P164", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_164 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P170", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_170 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P176", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_176 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P182", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_182 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P165", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_165 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P171", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_171 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P177", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_177 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P183", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_183 = tmpInt.Value.ToString(); }
            // The same again for P184 to P207, from P184, P190, P196, P202 through P189, P195,
            // P201, P207.
            tmpInt = GetValue<int?>("P184", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_184 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P190", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_190 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P196", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_196 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P202", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_202 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P185", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_185 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P191", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_191 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P197", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_197 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P203", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_203 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P186", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_186 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P192", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_192 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P198", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_198 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P204", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_204 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P187", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_187 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P193", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_193 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P199", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_199 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P205", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_205 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P188", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_188 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P194", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_194 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P200", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_200 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P206", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_206 = tmpInt.Value.ToString(); }
            // A missing P189 leaves P_189 as the new object had it, without affecting P195, P201
            // or P207 read alongside it.
            tmpInt = GetValue<int?>("P189", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_189 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P195", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_195 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P201", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_201 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P207", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_207 = tmpInt.Value.ToString(); }
            // Item2: the first of P_208, P_209 that is given.
            tmpInt = GetValue<int?>("P208", null);
            // Unlike Item and Item1, Item2 receives text rather than a decimal: P208 = 3 stores
            // "3" and marks it P_208.
            if (tmpInt.HasValue && !Item2Set) { pozycjeSzczegolowe.Item2 = tmpInt.Value.ToString(); pozycjeSzczegolowe.Item2ElementName = Item2ChoiceType.P_208; Item2Set = true; }
            tmpInt = GetValue<int?>("P209", null);
            // Skipped once Item2Set is true. With P208 absent and P209 = 5, Item2 becomes "5"
            // marked P_209; with both absent, Item2 and its marker stay as the new object had
            // them.
            if (tmpInt.HasValue && !Item2Set) { pozycjeSzczegolowe.Item2 = tmpInt.Value.ToString(); pozycjeSzczegolowe.Item2ElementName = Item2ChoiceType.P_209; Item2Set = true; }
            // P_210 to P_212 are single text positions read in numeric order, outside any choice.
            tmpInt = GetValue<int?>("P210", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_210 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P211", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_211 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P212", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_212 = tmpInt.Value.ToString(); }
            // Item3: the first of P_213, P_214 that is given.
            tmpInt = GetValue<int?>("P213", null);
            // Item3 uses its own guard and also stores text. A value in P213 wins, so P213 = 1
            // with P214 = 2 gives Item3 = "1" marked P_213.
            if (tmpInt.HasValue && !Item3Set) { pozycjeSzczegolowe.Item3 = tmpInt.Value.ToString(); pozycjeSzczegolowe.Item3ElementName = Item3ChoiceType.P_213; Item3Set = true; }
            tmpInt = GetValue<int?>("P214", null);
            // Takes effect only when P213 had no value; P214 then fills Item3 and marks it P_214.
            if (tmpInt.HasValue && !Item3Set) { pozycjeSzczegolowe.Item3 = tmpInt.Value.ToString(); pozycjeSzczegolowe.Item3ElementName = Item3ChoiceType.P_214; Item3Set = true; }
            // P215 to P226 are read in pairs six apart: P215 with P221, P216 with P222, through
            // P220 with P226.
            tmpInt = GetValue<int?>("P215", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_215 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P221", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_221 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P216", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_216 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P222", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_222 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P217", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_217 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P223", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_223 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P218", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_218 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P224", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_224 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P219", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_219 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P225", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_225 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P220", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_220 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P226", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_226 = tmpInt.Value.ToString(); }
            // P227 to P238 keep the six-apart pairing, from P227 with P233 through P232 with P238.
            tmpInt = GetValue<int?>("P227", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_227 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P233", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_233 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P228", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_228 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P234", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_234 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P229", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_229 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P235", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_235 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P230", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_230 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P236", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_236 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P231", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_231 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P237", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_237 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P232", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_232 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P238", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_238 = tmpInt.Value.ToString(); }
            // P239 to P250 do the same, from P239 with P245 through P244 with P250.
            tmpInt = GetValue<int?>("P239", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_239 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P245", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_245 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P240", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_240 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P246", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_246 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P241", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_241 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P247", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_247 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P242", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_242 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P248", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_248 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P243", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_243 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P249", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_249 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P244", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_244 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P250", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_250 = tmpInt.Value.ToString(); }
            // Here the pairs are five apart, P251 with P256 through P255 with P260, covering ten
            // positions.
            tmpInt = GetValue<int?>("P251", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_251 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P256", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_256 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P252", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_252 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P257", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_257 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P253", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_253 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P258", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_258 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P254", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_254 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P259", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_259 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P255", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_255 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P260", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_260 = tmpInt.Value.ToString(); }
            // The only decimal after P_108 that gets a Specified flag. An absent P261 sets the
            // flag to false, so the element is left out.
            tmpDecimal = GetValue<decimal?>("P261", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_261 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_261Specified = tmpDecimal.HasValue;
            // The last three positions return to the int-to-string form, and none of them has a
            // Specified flag.
            tmpInt = GetValue<int?>("P262", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_262 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P263", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_263 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P264", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_264 = tmpInt.Value.ToString(); }
            // The object goes back filled from whichever fields were present. Nothing in this
            // method checks totals or rules between fields.
            return pozycjeSzczegolowe;
        }

        /// <summary>
        /// Recomputes the totals of a declaration (Construct and SumUpFields(XmlDocument) call it).
        /// </summary>
        private void SumUpFields(Deklaracja declaration)
        {
            // All the work is passed on: the declaration is handed over whole, and since nothing
            // is returned, any change lands on that same object.
            SumUpFieldsCIT8FromP108toEnd(declaration);
        }
    }
}
