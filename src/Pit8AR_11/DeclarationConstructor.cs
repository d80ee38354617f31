/*
 * Turns a dictionary of field codes and string values into a Deklaracja object for the Pit8AR_11
 * form and returns it serialized as an XmlDocument. Construct stores the dictionary in an instance
 * field that both GetValue helpers read. It then fills the header, the Podmiot1 identifier and the
 * detailed positions, adds a Zalacznik_ORDZU attachment when CelZlozenia is 2 and PZ1013 holds
 * text, and calls SumUpFields last. SumUpFields derives twelve totals, each the clamped sum of
 * every twelfth position from P_10 to P_393, and twelve differences from those totals. The
 * XmlDocument overload of SumUpFields reruns only that last step on an already built document and
 * needs no dictionary.
 */
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationForms.Pit8AR_11;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms.Pit8AR_11
{
    /// <summary>
    /// Keeps one converter and one XML creator for its whole life, plus a dictionary reference that
    /// each Construct call replaces. The private builder methods depend on each other through that
    /// shared field: each reads the dictionary through GetValue, so they only work after Construct
    /// has stored it. SumUpFields(Deklaracja) is the exception, because it reads nothing but the
    /// object it is given, which is why the XmlDocument overload can be used on its own.
    /// </summary>
    class DeclarationConstructor
    {
        /// <summary>
        /// Turns the raw string stored under a field code into the requested type. It is built from
        /// the form type given to the constructor, and on every call it receives the field code as
        /// well as the value. Every read in this class goes through it by way of the two GetValue
        /// overloads, so no builder parses dictionary text itself.
        /// </summary>
        ValueDataTypeConverter valueConverter;

        /// <summary>
        /// Maps field codes to string values for the declaration currently being built. Construct
        /// assigns it before any builder runs, and both GetValue overloads read it. A second
        /// Construct call simply replaces the reference, so only one construction should run at a
        /// time on one instance, because every helper reads this single shared field rather than a
        /// parameter.
        /// </summary>
        Dictionary<string, string> taxDeclarationFields;

        /// <summary>
        /// Converts in both directions. Create(Deklaracja) produces the XmlDocument returned to
        /// callers, and Create(XmlDocument) yields a Deklaracja back, which is what lets
        /// SumUpFields recalculate a finished document. It is created once here and reused for
        /// every call on this instance.
        /// </summary>
        XmlCreator<Deklaracja> xmlCreator;



        /// <summary>
        /// Only prepares the two helpers and stores no dictionary, so Construct has to come before
        /// any builder method is used. The formType goes to the converter only. The true argument
        /// is handed to XmlCreator as it stands.
        /// </summary>
        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            valueConverter = new ValueDataTypeConverter(formType);
            xmlCreator = new XmlCreator<Deklaracja>(true);
        }


        /// <summary>
        /// Builds the whole declaration in a fixed order: header, Podmiot1, detailed positions,
        /// then the optional attachment, then the totals. The header must exist before the
        /// attachment test because that test reads Naglowek.CelZlozenia.Value. SumUpFields must run
        /// after PozycjeSzczegolowe because it overwrites P_394 to P_405 and P_418 to P_429 from
        /// the other positions. A null dictionary is not checked here, so the first GetValue call
        /// throws NullReferenceException from TryGetValue.
        /// </summary>
        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            // Stored in the field rather than passed along, because every builder below reaches
            // the values only through GetValue. Without this assignment the builders would see the
            // previous call's dictionary, or null on the first call.
            this.taxDeclarationFields = taxDeclarationFields;

            //takes values from taxDeclarationFields and converts them to type of declaration
            Deklaracja declaration = new Deklaracja();
            // Naglowek also builds CelZlozenia, whose Value decides below whether an attachment is
            // added. CelZlozenia() always returns a new object, so the later Value access never
            // meets a null CelZlozenia.
            declaration.Naglowek = Naglowek();
            // Podmiot1 picks the identifier shape from P008. For any code other than 1 or 2, its
            // Item stays unset.
            declaration.Podmiot1 = Podmiot1();
            // Reads P007 and every detailed position from P010 to P441 out of the dictionary. The
            // values it copies in for P394 to P405 and P418 to P429 are recalculated later by
            // SumUpFields.
            declaration.PozycjeSzczegolowe = PozycjeSzczegolowe();
            // Set to 1 for every declaration. No dictionary entry influences it.
            declaration.Pouczenia = 1;
            // The attachment is considered only when the header's CelZlozenia holds 2. If P006 was
            // missing and the converter applied the fallback 1, this block is skipped. If P006 did
            // not fit an sbyte, Value keeps whatever a new TNaglowekCelZlozenia starts with.
            if (declaration.Naglowek.CelZlozenia.Value == 2)
            {
                // PZ1013 is read through the converter here and read again inside WypelnijOrdZu.
                // This first read only decides whether the attachment is built at all.
                string uzasadnienie = GetValue<string>("PZ1013");
                // Null or empty text means no attachment, so Zalaczniki stays unset even when
                // CelZlozenia is 2. Any non-empty text produces one, including whitespace only,
                // because IsNullOrEmpty does not trim.
                if (!String.IsNullOrEmpty(uzasadnienie))
                {
                    // DeklaracjaZalaczniki is created only on this path, so the declaration
                    // carries Zalaczniki solely when both conditions hold.
                    DeklaracjaZalaczniki zalaczniki = new DeklaracjaZalaczniki();
                    // WypelnijOrdZu builds the attachment's own header and copies the PZ1013 text
                    // into its P_13.
                    zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();
                    declaration.Zalaczniki = zalaczniki;
                }
            }

            // Runs on the object before serialization, so the output always carries recalculated
            // totals and differences, whatever the dictionary gave for P394 to P405 and P418 to
            // P429.
            SumUpFields(declaration);
            // Serialization comes last. The returned XmlDocument reflects the declaration exactly
            // as it stands after SumUpFields.
            return xmlCreator.Create(declaration);
        }

        /// <summary>
        /// Recalculates totals on an existing XML document. It deserializes the document into a
        /// Deklaracja, runs the same SumUpFields, and serializes the result again. It never touches
        /// taxDeclarationFields, so it also works on an instance on which Construct was never
        /// called. The caller gets the document produced by the second Create call.
        /// </summary>
        public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        {
            // A string position present in the XML must hold text that decimal.Parse accepts in
            // the current culture, or SumUpFields throws FormatException. Positions that
            // deserialize as null strings, or with a false Specified flag, count as 0.
            Deklaracja declaration = xmlCreator.Create(xmlDeclaration);
            // Same in-place recalculation Construct uses. A document without PozycjeSzczegolowe
            // passes through with no change to its positions.
            SumUpFields(declaration);
            return xmlCreator.Create(declaration);
        }

        /// <summary>
        /// Looks up fieldName and hands both the code and the raw string to the converter, which
        /// produces the T result. A missing key is not an error here: TryGetValue sets value to
        /// null, so the converter receives null for an absent field, and whatever it returns for
        /// null becomes the result.
        /// </summary>
        T GetValue<T>(string fieldName)
        {
            string value = null;

            // The bool result of TryGetValue is not used. On a miss, TryGetValue writes null into
            // value, and that null is what the converter then receives.
            taxDeclarationFields.TryGetValue(fieldName, out value);

            return valueConverter.GetValue<T>(fieldName, value);
        }

        /// <summary>
        /// Does the same lookup as the one-argument overload, but also passes defaultValue to the
        /// converter. The builders use it for fields that may be absent: P004 gets the previous
        /// year, P006 and P008 get 1, P005 gets an empty string, and every detailed position gets
        /// null so that absence can be told apart from zero.
        /// </summary>
        T GetValue<T>(string fieldName, T defaultValue)
        {
            string value = null;

            taxDeclarationFields.TryGetValue(fieldName, out value);

            // How defaultValue is applied is decided by the converter, for example whether it is
            // used only for null input or also for unparsable text. This method only passes it on,
            // together with the code and the raw string.
            return valueConverter.GetValue<T>(fieldName, value, defaultValue);
        }

        /// <summary>
        /// Builds the header: form code object, variant, reporting year, tax office code and
        /// CelZlozenia. A failure while converting the tax office code is swallowed, so a bad P005
        /// leaves KodUrzedu unset instead of stopping construction.
        /// </summary>
        TNaglowek Naglowek()
        {
            TNaglowek naglowek = new TNaglowek();
            // KodFormularza() only returns a default-constructed TNaglowekKodFormularza. Nothing
            // from the dictionary is read for it.
            naglowek.KodFormularza = KodFormularza();
            // Fixed at 11, matching the Pit8AR_11 types this class builds. It does not depend on
            // any input.
            naglowek.WariantFormularza = 11;
            // Takes the year from P004, with the previous calendar year offered as the fallback.
            // Math.Max then raises it to at least 2021, and it is stored as a string. A P004 year
            // before 2021 still yields "2021", and any later year passes through unchanged. The
            // fallback depends on the machine clock at the moment of the call.
            naglowek.Rok = Math.Max(2021, GetValue<int>("P004",DateTime.Now.Year-1)).ToString();
            // P005 is read as text with an empty-string fallback and is reshaped into an enum
            // member name below.
            string KodUS = GetValue<string>("P005", "");
            // The try covers both the prefixing and the parse. If the converter returned null,
            // StartsWith would throw, and that exception is caught here as well.
            try
            {
                // TKodUS members are matched with an Item prefix, so a bare code such as 1234
                // becomes Item1234, while a value that already starts with Item is left alone. The
                // check is case-sensitive, so item1234 would get a second prefix, and an empty
                // P005 becomes just Item.
                if (!KodUS.StartsWith("Item"))
                    KodUS = "Item"+KodUS;
                // Enum.Parse matches the name case-sensitively and throws when no member fits. The
                // empty catch then leaves KodUrzedu at its initial value, so an unknown or missing
                // office code yields a header without a matched office rather than an exception.
                naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), KodUS);
            } 
            catch { }
            // CelZlozenia is built last in the header. Construct reads its Value right after the
            // header returns.
            naglowek.CelZlozenia = CelZlozenia();

            return naglowek;
        }

        /// <summary>
        /// Chooses the identifier type for Podmiot1 from P008. When P008 is absent and the
        /// converter applies the fallback, the code is 1.
        /// </summary>
        DeklaracjaPodmiot1 Podmiot1()
        {
            DeklaracjaPodmiot1 podmiot1 = new DeklaracjaPodmiot1();

            int subjType = GetValue<int>("P008", 1);

            // A code of 1 selects TIdentyfikatorOsobyNiefizycznej (NIP plus PelnaNazwa). A code of
            // 2 selects TIdentyfikatorOsobyFizycznej2 (NIP, Nazwisko, ImiePierwsze and
            // DataUrodzenia). Any other number, such as 0 or 3, leaves podmiot1.Item null, and no
            // exception is raised here.
            if (subjType == 1)
            {
                podmiot1.Item = IdentyfikatorOsobyNiefizycznej();
            }
            else if(subjType == 2)
            {
                podmiot1.Item = IdentyfikatorOsobyFizycznej();
            }

            // May be returned with a null Item. The caller attaches it to the declaration either
            // way.
            return podmiot1;
        }

        /// <summary>
        /// Copies each detailed position from the dictionary into a new
        /// DeklaracjaPozycjeSzczegolowe. Each field is read as a nullable with a null fallback, so
        /// a missing field leaves its property untouched. Four storage shapes appear in blocks:
        /// whole numbers kept as strings, decimals with a Specified flag, decimals without one, and
        /// sbyte values. The comments at the first field of each block mark where each shape
        /// begins.
        /// </summary>
        DeklaracjaPozycjeSzczegolowe PozycjeSzczegolowe()
        {
            // Every block reuses these two variables, so each block assigns them through GetValue
            // before testing HasValue. A block that skipped its read would act on the previous
            // field's result.
            decimal? value;
            int? intValue;

            DeklaracjaPozycjeSzczegolowe szczegolowe = new DeklaracjaPozycjeSzczegolowe();
                        
            // P007 is read as an integer and narrowed to sbyte. Outside -128 to 127 the cast does
            // not keep the number; in an unchecked context 200 becomes -56.
            intValue = GetValue<int?>("P007", null);
            if (intValue.HasValue)
                szczegolowe.P_7 = (sbyte)intValue.Value;
            // The flag is set both ways: true when P007 was present, false otherwise. This differs
            // from P430 to P441 further down, which only ever set their flags to true.
            szczegolowe.P_7Specified = intValue.HasValue;

            // From P010 to P141 each position is a whole-number string: the decimal is cast to
            // int, which truncates toward zero, and then formatted. For example, 1234.99 becomes
            // "1234" and -5.7 becomes "-5". A decimal outside the int range throws
            // OverflowException on the cast, and nothing here catches it.
            value = GetValue<decimal?>("P010", null);
            if (value.HasValue)
                szczegolowe.P_10 = ((int)value.Value).ToString();

            // P011 belongs to the second of the twelve columns SumUpFields adds up. P011, P023,
            // P035 and so on are totalled into P395, and P407 is later subtracted from that total
            // to give P419.
            value = GetValue<decimal?>("P011", null);
            if (value.HasValue)
                szczegolowe.P_11 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P012", null);
            if (value.HasValue)
                szczegolowe.P_12 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P013", null);
            if (value.HasValue)
                szczegolowe.P_13 = ((int)value.Value).ToString();

            // P014 is in the fifth column. Its total lands in P398, and the difference in P422
            // after P410 is subtracted.
            value = GetValue<decimal?>("P014", null);
            if (value.HasValue)
                szczegolowe.P_14 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P015", null);
            if (value.HasValue)
                szczegolowe.P_15 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P016", null);
            if (value.HasValue)
                szczegolowe.P_16 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P017", null);
            if (value.HasValue)
                szczegolowe.P_17 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P018", null);
            if (value.HasValue)
                szczegolowe.P_18 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P019", null);
            if (value.HasValue)
                szczegolowe.P_19 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P020", null);
            if (value.HasValue)
                szczegolowe.P_20 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P021", null);
            if (value.HasValue)
                szczegolowe.P_21 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P022", null);
            if (value.HasValue)
                szczegolowe.P_22 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P023", null);
            if (value.HasValue)
                szczegolowe.P_23 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P024", null);
            if (value.HasValue)
                szczegolowe.P_24 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P025", null);
            if (value.HasValue)
                szczegolowe.P_25 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P026", null);
            if (value.HasValue)
                szczegolowe.P_26 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P027", null);
            if (value.HasValue)
                szczegolowe.P_27 = ((int)value.Value).ToString();

            // P028 is in the seventh column, second row. In SumUpFields its value is held in the
            // local P_412, which is not the field P_412. The field P_412 is the amount subtracted
            // from that column's total, P_400, to give P_424.
            value = GetValue<decimal?>("P028", null);
            if (value.HasValue)
                szczegolowe.P_28 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P029", null);
            if (value.HasValue)
                szczegolowe.P_29 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P030", null);
            if (value.HasValue)
                szczegolowe.P_30 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P031", null);
            if (value.HasValue)
                szczegolowe.P_31 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P032", null);
            if (value.HasValue)
                szczegolowe.P_32 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P033", null);
            if (value.HasValue)
                szczegolowe.P_33 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P034", null);
            if (value.HasValue)
                szczegolowe.P_34 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P035", null);
            if (value.HasValue)
                szczegolowe.P_35 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P036", null);
            if (value.HasValue)
                szczegolowe.P_36 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P037", null);
            if (value.HasValue)
                szczegolowe.P_37 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P038", null);
            if (value.HasValue)
                szczegolowe.P_38 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P039", null);
            if (value.HasValue)
                szczegolowe.P_39 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P040", null);
            if (value.HasValue)
                szczegolowe.P_40 = ((int)value.Value).ToString();

            // P041 is in the eighth column, third row. It is totalled into P401, and the
            // difference in P425 uses P413.
            value = GetValue<decimal?>("P041", null);
            if (value.HasValue)
                szczegolowe.P_41 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P042", null);
            if (value.HasValue)
                szczegolowe.P_42 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P043", null);
            if (value.HasValue)
                szczegolowe.P_43 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P044", null);
            if (value.HasValue)
                szczegolowe.P_44 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P045", null);
            if (value.HasValue)
                szczegolowe.P_45 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P046", null);
            if (value.HasValue)
                szczegolowe.P_46 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P047", null);
            if (value.HasValue)
                szczegolowe.P_47 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P048", null);
            if (value.HasValue)
                szczegolowe.P_48 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P049", null);
            if (value.HasValue)
                szczegolowe.P_49 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P050", null);
            if (value.HasValue)
                szczegolowe.P_50 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P051", null);
            if (value.HasValue)
                szczegolowe.P_51 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P052", null);
            if (value.HasValue)
                szczegolowe.P_52 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P053", null);
            if (value.HasValue)
                szczegolowe.P_53 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P054", null);
            if (value.HasValue)
                szczegolowe.P_54 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P055", null);
            if (value.HasValue)
                szczegolowe.P_55 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P056", null);
            if (value.HasValue)
                szczegolowe.P_56 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P057", null);
            if (value.HasValue)
                szczegolowe.P_57 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P058", null);
            if (value.HasValue)
                szczegolowe.P_58 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P059", null);
            if (value.HasValue)
                szczegolowe.P_59 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P060", null);
            if (value.HasValue)
                szczegolowe.P_60 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P061", null);
            if (value.HasValue)
                szczegolowe.P_61 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P062", null);
            if (value.HasValue)
                szczegolowe.P_62 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P063", null);
            if (value.HasValue)
                szczegolowe.P_63 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P064", null);
            if (value.HasValue)
                szczegolowe.P_64 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P065", null);
            if (value.HasValue)
                szczegolowe.P_65 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P066", null);
            if (value.HasValue)
                szczegolowe.P_66 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P067", null);
            if (value.HasValue)
                szczegolowe.P_67 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P068", null);
            if (value.HasValue)
                szczegolowe.P_68 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P069", null);
            if (value.HasValue)
                szczegolowe.P_69 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P070", null);
            if (value.HasValue)
                szczegolowe.P_70 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P071", null);
            if (value.HasValue)
                szczegolowe.P_71 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P072", null);
            if (value.HasValue)
                szczegolowe.P_72 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P073", null);
            if (value.HasValue)
                szczegolowe.P_73 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P074", null);
            if (value.HasValue)
                szczegolowe.P_74 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P075", null);
            if (value.HasValue)
                szczegolowe.P_75 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P076", null);
            if (value.HasValue)
                szczegolowe.P_76 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P077", null);
            if (value.HasValue)
                szczegolowe.P_77 = ((int)value.Value).ToString();

            // P078 is in the ninth column, sixth row. It contributes to the P402 total, from which
            // P414 is subtracted for P426.
            value = GetValue<decimal?>("P078", null);
            if (value.HasValue)
                szczegolowe.P_78 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P079", null);
            if (value.HasValue)
                szczegolowe.P_79 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P080", null);
            if (value.HasValue)
                szczegolowe.P_80 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P081", null);
            if (value.HasValue)
                szczegolowe.P_81 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P082", null);
            if (value.HasValue)
                szczegolowe.P_82 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P083", null);
            if (value.HasValue)
                szczegolowe.P_83 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P084", null);
            if (value.HasValue)
                szczegolowe.P_84 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P085", null);
            if (value.HasValue)
                szczegolowe.P_85 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P086", null);
            if (value.HasValue)
                szczegolowe.P_86 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P087", null);
            if (value.HasValue)
                szczegolowe.P_87 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P088", null);
            if (value.HasValue)
                szczegolowe.P_88 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P089", null);
            if (value.HasValue)
                szczegolowe.P_89 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P090", null);
            if (value.HasValue)
                szczegolowe.P_90 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P091", null);
            if (value.HasValue)
                szczegolowe.P_91 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P092", null);
            if (value.HasValue)
                szczegolowe.P_92 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P093", null);
            if (value.HasValue)
                szczegolowe.P_93 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P094", null);
            if (value.HasValue)
                szczegolowe.P_94 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P095", null);
            if (value.HasValue)
                szczegolowe.P_95 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P096", null);
            if (value.HasValue)
                szczegolowe.P_96 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P097", null);
            if (value.HasValue)
                szczegolowe.P_97 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P098", null);
            if (value.HasValue)
                szczegolowe.P_98 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P099", null);
            if (value.HasValue)
                szczegolowe.P_99 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P100", null);
            if (value.HasValue)
                szczegolowe.P_100 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P101", null);
            if (value.HasValue)
                szczegolowe.P_101 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P102", null);
            if (value.HasValue)
                szczegolowe.P_102 = ((int)value.Value).ToString();

            // P103 is in the tenth column, eighth row. It feeds P403, and P403 minus P415, floored
            // at zero, goes to P427.
            value = GetValue<decimal?>("P103", null);
            if (value.HasValue)
                szczegolowe.P_103 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P104", null);
            if (value.HasValue)
                szczegolowe.P_104 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P105", null);
            if (value.HasValue)
                szczegolowe.P_105 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P106", null);
            if (value.HasValue)
                szczegolowe.P_106 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P107", null);
            if (value.HasValue)
                szczegolowe.P_107 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P108", null);
            if (value.HasValue)
                szczegolowe.P_108 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P109", null);
            if (value.HasValue)
                szczegolowe.P_109 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P110", null);
            if (value.HasValue)
                szczegolowe.P_110 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P111", null);
            if (value.HasValue)
                szczegolowe.P_111 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P112", null);
            if (value.HasValue)
                szczegolowe.P_112 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P113", null);
            if (value.HasValue)
                szczegolowe.P_113 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P114", null);
            if (value.HasValue)
                szczegolowe.P_114 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P115", null);
            if (value.HasValue)
                szczegolowe.P_115 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P116", null);
            if (value.HasValue)
                szczegolowe.P_116 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P117", null);
            if (value.HasValue)
                szczegolowe.P_117 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P118", null);
            if (value.HasValue)
                szczegolowe.P_118 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P119", null);
            if (value.HasValue)
                szczegolowe.P_119 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P120", null);
            if (value.HasValue)
                szczegolowe.P_120 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P121", null);
            if (value.HasValue)
                szczegolowe.P_121 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P122", null);
            if (value.HasValue)
                szczegolowe.P_122 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P123", null);
            if (value.HasValue)
                szczegolowe.P_123 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P124", null);
            if (value.HasValue)
                szczegolowe.P_124 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P125", null);
            if (value.HasValue)
                szczegolowe.P_125 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P126", null);
            if (value.HasValue)
                szczegolowe.P_126 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P127", null);
            if (value.HasValue)
                szczegolowe.P_127 = ((int)value.Value).ToString();

            // P128 is in the eleventh column, tenth row. It feeds P404, and P428 gets P404 minus
            // P416, floored at zero.
            value = GetValue<decimal?>("P128", null);
            if (value.HasValue)
                szczegolowe.P_128 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P129", null);
            if (value.HasValue)
                szczegolowe.P_129 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P130", null);
            if (value.HasValue)
                szczegolowe.P_130 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P131", null);
            if (value.HasValue)
                szczegolowe.P_131 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P132", null);
            if (value.HasValue)
                szczegolowe.P_132 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P133", null);
            if (value.HasValue)
                szczegolowe.P_133 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P134", null);
            if (value.HasValue)
                szczegolowe.P_134 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P135", null);
            if (value.HasValue)
                szczegolowe.P_135 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P136", null);
            if (value.HasValue)
                szczegolowe.P_136 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P137", null);
            if (value.HasValue)
                szczegolowe.P_137 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P138", null);
            if (value.HasValue)
                szczegolowe.P_138 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P139", null);
            if (value.HasValue)
                szczegolowe.P_139 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P140", null);
            if (value.HasValue)
                szczegolowe.P_140 = ((int)value.Value).ToString();

            // P141 ends the first run of string positions. It is in the twelfth column, so it
            // feeds P405, and P405 minus P417 gives P429.
            value = GetValue<decimal?>("P141", null);
            if (value.HasValue)
                szczegolowe.P_141 = ((int)value.Value).ToString();

            // From P142 to P177 the values are stored as decimals with the fraction intact, paired
            // with Specified flags that are set true or false on every call. These 36 fields are
            // three rows of twelve for SumUpFields, which reads them only through the flags, so an
            // absent field counts as 0 and a present one counts with its full fraction.
            value = GetValue<decimal?>("P142", null);
            if (value.HasValue)
                szczegolowe.P_142 = value.Value;
            // Setting the flag false explicitly keeps an absent P142 out of the first column
            // total. SumUpFields uses the number only when this flag is true.
            szczegolowe.P_142Specified = value.HasValue;

            value = GetValue<decimal?>("P143", null);
            if (value.HasValue)
                szczegolowe.P_143 = value.Value;
            szczegolowe.P_143Specified = value.HasValue;

            value = GetValue<decimal?>("P144", null);
            if (value.HasValue)
                szczegolowe.P_144 = value.Value;
            szczegolowe.P_144Specified = value.HasValue;

            value = GetValue<decimal?>("P145", null);
            if (value.HasValue)
                szczegolowe.P_145 = value.Value;
            szczegolowe.P_145Specified = value.HasValue;

            // P146 is in the fifth column, like P014, and feeds P398 with its fraction intact.
            // Unlike the string positions, it is not truncated before summing.
            value = GetValue<decimal?>("P146", null);
            if (value.HasValue)
                szczegolowe.P_146 = value.Value;
            szczegolowe.P_146Specified = value.HasValue;

            value = GetValue<decimal?>("P147", null);
            if (value.HasValue)
                szczegolowe.P_147 = value.Value;
            szczegolowe.P_147Specified = value.HasValue;

            value = GetValue<decimal?>("P148", null);
            if (value.HasValue)
                szczegolowe.P_148 = value.Value;
            szczegolowe.P_148Specified = value.HasValue;

            value = GetValue<decimal?>("P149", null);
            if (value.HasValue)
                szczegolowe.P_149 = value.Value;
            szczegolowe.P_149Specified = value.HasValue;

            value = GetValue<decimal?>("P150", null);
            if (value.HasValue)
                szczegolowe.P_150 = value.Value;
            szczegolowe.P_150Specified = value.HasValue;

            value = GetValue<decimal?>("P151", null);
            if (value.HasValue)
                szczegolowe.P_151 = value.Value;
            szczegolowe.P_151Specified = value.HasValue;

            value = GetValue<decimal?>("P152", null);
            if (value.HasValue)
                szczegolowe.P_152 = value.Value;
            szczegolowe.P_152Specified = value.HasValue;

            value = GetValue<decimal?>("P153", null);
            if (value.HasValue)
                szczegolowe.P_153 = value.Value;
            szczegolowe.P_153Specified = value.HasValue;

            value = GetValue<decimal?>("P154", null);
            if (value.HasValue)
                szczegolowe.P_154 = value.Value;
            szczegolowe.P_154Specified = value.HasValue;

            value = GetValue<decimal?>("P155", null);
            if (value.HasValue)
                szczegolowe.P_155 = value.Value;
            szczegolowe.P_155Specified = value.HasValue;

            value = GetValue<decimal?>("P156", null);
            if (value.HasValue)
                szczegolowe.P_156 = value.Value;
            szczegolowe.P_156Specified = value.HasValue;

            value = GetValue<decimal?>("P157", null);
            if (value.HasValue)
                szczegolowe.P_157 = value.Value;
            szczegolowe.P_157Specified = value.HasValue;

            value = GetValue<decimal?>("P158", null);
            if (value.HasValue)
                szczegolowe.P_158 = value.Value;
            szczegolowe.P_158Specified = value.HasValue;

            value = GetValue<decimal?>("P159", null);
            if (value.HasValue)
                szczegolowe.P_159 = value.Value;
            szczegolowe.P_159Specified = value.HasValue;

            value = GetValue<decimal?>("P160", null);
            if (value.HasValue)
                szczegolowe.P_160 = value.Value;
            szczegolowe.P_160Specified = value.HasValue;

            value = GetValue<decimal?>("P161", null);
            if (value.HasValue)
                szczegolowe.P_161 = value.Value;
            szczegolowe.P_161Specified = value.HasValue;

            value = GetValue<decimal?>("P162", null);
            if (value.HasValue)
                szczegolowe.P_162 = value.Value;
            szczegolowe.P_162Specified = value.HasValue;

            value = GetValue<decimal?>("P163", null);
            if (value.HasValue)
                szczegolowe.P_163 = value.Value;
            szczegolowe.P_163Specified = value.HasValue;

            value = GetValue<decimal?>("P164", null);
            if (value.HasValue)
                szczegolowe.P_164 = value.Value;
            szczegolowe.P_164Specified = value.HasValue;

            value = GetValue<decimal?>("P165", null);
            if (value.HasValue)
                szczegolowe.P_165 = value.Value;
            szczegolowe.P_165Specified = value.HasValue;

            value = GetValue<decimal?>("P166", null);
            if (value.HasValue)
                szczegolowe.P_166 = value.Value;
            szczegolowe.P_166Specified = value.HasValue;

            value = GetValue<decimal?>("P167", null);
            if (value.HasValue)
                szczegolowe.P_167 = value.Value;
            szczegolowe.P_167Specified = value.HasValue;

            value = GetValue<decimal?>("P168", null);
            if (value.HasValue)
                szczegolowe.P_168 = value.Value;
            szczegolowe.P_168Specified = value.HasValue;

            value = GetValue<decimal?>("P169", null);
            if (value.HasValue)
                szczegolowe.P_169 = value.Value;
            szczegolowe.P_169Specified = value.HasValue;

            value = GetValue<decimal?>("P170", null);
            if (value.HasValue)
                szczegolowe.P_170 = value.Value;
            szczegolowe.P_170Specified = value.HasValue;

            value = GetValue<decimal?>("P171", null);
            if (value.HasValue)
                szczegolowe.P_171 = value.Value;
            szczegolowe.P_171Specified = value.HasValue;

            value = GetValue<decimal?>("P172", null);
            if (value.HasValue)
                szczegolowe.P_172 = value.Value;
            szczegolowe.P_172Specified = value.HasValue;

            value = GetValue<decimal?>("P173", null);
            if (value.HasValue)
                szczegolowe.P_173 = value.Value;
            szczegolowe.P_173Specified = value.HasValue;

            value = GetValue<decimal?>("P174", null);
            if (value.HasValue)
                szczegolowe.P_174 = value.Value;
            szczegolowe.P_174Specified = value.HasValue;

            value = GetValue<decimal?>("P175", null);
            if (value.HasValue)
                szczegolowe.P_175 = value.Value;
            szczegolowe.P_175Specified = value.HasValue;

            value = GetValue<decimal?>("P176", null);
            if (value.HasValue)
                szczegolowe.P_176 = value.Value;
            szczegolowe.P_176Specified = value.HasValue;

            // P177 is the last flagged decimal and sits in the twelfth column. It feeds P405
            // through the local P_561 in SumUpFields.
            value = GetValue<decimal?>("P177", null);
            if (value.HasValue)
                szczegolowe.P_177 = value.Value;
            szczegolowe.P_177Specified = value.HasValue;

            // From P178 the whole-number string form returns and runs up to P393. Together with
            // P010 to P177 these fields make up the 32 rows of twelve that SumUpFields totals, and
            // the same truncation and overflow rules as P010 apply.
            value = GetValue<decimal?>("P178", null);
            if (value.HasValue)
                szczegolowe.P_178 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P179", null);
            if (value.HasValue)
                szczegolowe.P_179 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P180", null);
            if (value.HasValue)
                szczegolowe.P_180 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P181", null);
            if (value.HasValue)
                szczegolowe.P_181 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P182", null);
            if (value.HasValue)
                szczegolowe.P_182 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P183", null);
            if (value.HasValue)
                szczegolowe.P_183 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P184", null);
            if (value.HasValue)
                szczegolowe.P_184 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P185", null);
            if (value.HasValue)
                szczegolowe.P_185 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P186", null);
            if (value.HasValue)
                szczegolowe.P_186 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P187", null);
            if (value.HasValue)
                szczegolowe.P_187 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P188", null);
            if (value.HasValue)
                szczegolowe.P_188 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P189", null);
            if (value.HasValue)
                szczegolowe.P_189 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P190", null);
            if (value.HasValue)
                szczegolowe.P_190 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P191", null);
            if (value.HasValue)
                szczegolowe.P_191 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P192", null);
            if (value.HasValue)
                szczegolowe.P_192 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P193", null);
            if (value.HasValue)
                szczegolowe.P_193 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P194", null);
            if (value.HasValue)
                szczegolowe.P_194 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P195", null);
            if (value.HasValue)
                szczegolowe.P_195 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P196", null);
            if (value.HasValue)
                szczegolowe.P_196 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P197", null);
            if (value.HasValue)
                szczegolowe.P_197 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P198", null);
            if (value.HasValue)
                szczegolowe.P_198 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P199", null);
            if (value.HasValue)
                szczegolowe.P_199 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P200", null);
            if (value.HasValue)
                szczegolowe.P_200 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P201", null);
            if (value.HasValue)
                szczegolowe.P_201 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P202", null);
            if (value.HasValue)
                szczegolowe.P_202 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P203", null);
            if (value.HasValue)
                szczegolowe.P_203 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P204", null);
            if (value.HasValue)
                szczegolowe.P_204 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P205", null);
            if (value.HasValue)
                szczegolowe.P_205 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P206", null);
            if (value.HasValue)
                szczegolowe.P_206 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P207", null);
            if (value.HasValue)
                szczegolowe.P_207 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P208", null);
            if (value.HasValue)
                szczegolowe.P_208 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P209", null);
            if (value.HasValue)
                szczegolowe.P_209 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P210", null);
            if (value.HasValue)
                szczegolowe.P_210 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P211", null);
            if (value.HasValue)
                szczegolowe.P_211 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P212", null);
            if (value.HasValue)
                szczegolowe.P_212 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P213", null);
            if (value.HasValue)
                szczegolowe.P_213 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P214", null);
            if (value.HasValue)
                szczegolowe.P_214 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P215", null);
            if (value.HasValue)
                szczegolowe.P_215 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P216", null);
            if (value.HasValue)
                szczegolowe.P_216 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P217", null);
            if (value.HasValue)
                szczegolowe.P_217 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P218", null);
            if (value.HasValue)
                szczegolowe.P_218 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P219", null);
            if (value.HasValue)
                szczegolowe.P_219 = ((int)value.Value).ToString();

            // P220 is in the seventh column, eighteenth row. It is read in SumUpFields as the
            // local P_604 and added to the P400 total.
            value = GetValue<decimal?>("P220", null);
            if (value.HasValue)
                szczegolowe.P_220 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P221", null);
            if (value.HasValue)
                szczegolowe.P_221 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P222", null);
            if (value.HasValue)
                szczegolowe.P_222 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P223", null);
            if (value.HasValue)
                szczegolowe.P_223 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P224", null);
            if (value.HasValue)
                szczegolowe.P_224 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P225", null);
            if (value.HasValue)
                szczegolowe.P_225 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P226", null);
            if (value.HasValue)
                szczegolowe.P_226 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P227", null);
            if (value.HasValue)
                szczegolowe.P_227 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P228", null);
            if (value.HasValue)
                szczegolowe.P_228 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P229", null);
            if (value.HasValue)
                szczegolowe.P_229 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P230", null);
            if (value.HasValue)
                szczegolowe.P_230 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P231", null);
            if (value.HasValue)
                szczegolowe.P_231 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P232", null);
            if (value.HasValue)
                szczegolowe.P_232 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P233", null);
            if (value.HasValue)
                szczegolowe.P_233 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P234", null);
            if (value.HasValue)
                szczegolowe.P_234 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P235", null);
            if (value.HasValue)
                szczegolowe.P_235 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P236", null);
            if (value.HasValue)
                szczegolowe.P_236 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P237", null);
            if (value.HasValue)
                szczegolowe.P_237 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P238", null);
            if (value.HasValue)
                szczegolowe.P_238 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P239", null);
            if (value.HasValue)
                szczegolowe.P_239 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P240", null);
            if (value.HasValue)
                szczegolowe.P_240 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P241", null);
            if (value.HasValue)
                szczegolowe.P_241 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P242", null);
            if (value.HasValue)
                szczegolowe.P_242 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P243", null);
            if (value.HasValue)
                szczegolowe.P_243 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P244", null);
            if (value.HasValue)
                szczegolowe.P_244 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P245", null);
            if (value.HasValue)
                szczegolowe.P_245 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P246", null);
            if (value.HasValue)
                szczegolowe.P_246 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P247", null);
            if (value.HasValue)
                szczegolowe.P_247 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P248", null);
            if (value.HasValue)
                szczegolowe.P_248 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P249", null);
            if (value.HasValue)
                szczegolowe.P_249 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P250", null);
            if (value.HasValue)
                szczegolowe.P_250 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P251", null);
            if (value.HasValue)
                szczegolowe.P_251 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P252", null);
            if (value.HasValue)
                szczegolowe.P_252 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P253", null);
            if (value.HasValue)
                szczegolowe.P_253 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P254", null);
            if (value.HasValue)
                szczegolowe.P_254 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P255", null);
            if (value.HasValue)
                szczegolowe.P_255 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P256", null);
            if (value.HasValue)
                szczegolowe.P_256 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P257", null);
            if (value.HasValue)
                szczegolowe.P_257 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P258", null);
            if (value.HasValue)
                szczegolowe.P_258 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P259", null);
            if (value.HasValue)
                szczegolowe.P_259 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P260", null);
            if (value.HasValue)
                szczegolowe.P_260 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P261", null);
            if (value.HasValue)
                szczegolowe.P_261 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P262", null);
            if (value.HasValue)
                szczegolowe.P_262 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P263", null);
            if (value.HasValue)
                szczegolowe.P_263 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P264", null);
            if (value.HasValue)
                szczegolowe.P_264 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P265", null);
            if (value.HasValue)
                szczegolowe.P_265 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P266", null);
            if (value.HasValue)
                szczegolowe.P_266 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P267", null);
            if (value.HasValue)
                szczegolowe.P_267 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P268", null);
            if (value.HasValue)
                szczegolowe.P_268 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P269", null);
            if (value.HasValue)
                szczegolowe.P_269 = ((int)value.Value).ToString();

            // P270 is in the ninth column and adds to P402, like P078 above.
            value = GetValue<decimal?>("P270", null);
            if (value.HasValue)
                szczegolowe.P_270 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P271", null);
            if (value.HasValue)
                szczegolowe.P_271 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P272", null);
            if (value.HasValue)
                szczegolowe.P_272 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P273", null);
            if (value.HasValue)
                szczegolowe.P_273 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P274", null);
            if (value.HasValue)
                szczegolowe.P_274 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P275", null);
            if (value.HasValue)
                szczegolowe.P_275 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P276", null);
            if (value.HasValue)
                szczegolowe.P_276 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P277", null);
            if (value.HasValue)
                szczegolowe.P_277 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P278", null);
            if (value.HasValue)
                szczegolowe.P_278 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P279", null);
            if (value.HasValue)
                szczegolowe.P_279 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P280", null);
            if (value.HasValue)
                szczegolowe.P_280 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P281", null);
            if (value.HasValue)
                szczegolowe.P_281 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P282", null);
            if (value.HasValue)
                szczegolowe.P_282 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P283", null);
            if (value.HasValue)
                szczegolowe.P_283 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P284", null);
            if (value.HasValue)
                szczegolowe.P_284 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P285", null);
            if (value.HasValue)
                szczegolowe.P_285 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P286", null);
            if (value.HasValue)
                szczegolowe.P_286 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P287", null);
            if (value.HasValue)
                szczegolowe.P_287 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P288", null);
            if (value.HasValue)
                szczegolowe.P_288 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P289", null);
            if (value.HasValue)
                szczegolowe.P_289 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P290", null);
            if (value.HasValue)
                szczegolowe.P_290 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P291", null);
            if (value.HasValue)
                szczegolowe.P_291 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P292", null);
            if (value.HasValue)
                szczegolowe.P_292 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P293", null);
            if (value.HasValue)
                szczegolowe.P_293 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P294", null);
            if (value.HasValue)
                szczegolowe.P_294 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P295", null);
            if (value.HasValue)
                szczegolowe.P_295 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P296", null);
            if (value.HasValue)
                szczegolowe.P_296 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P297", null);
            if (value.HasValue)
                szczegolowe.P_297 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P298", null);
            if (value.HasValue)
                szczegolowe.P_298 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P299", null);
            if (value.HasValue)
                szczegolowe.P_299 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P300", null);
            if (value.HasValue)
                szczegolowe.P_300 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P301", null);
            if (value.HasValue)
                szczegolowe.P_301 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P302", null);
            if (value.HasValue)
                szczegolowe.P_302 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P303", null);
            if (value.HasValue)
                szczegolowe.P_303 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P304", null);
            if (value.HasValue)
                szczegolowe.P_304 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P305", null);
            if (value.HasValue)
                szczegolowe.P_305 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P306", null);
            if (value.HasValue)
                szczegolowe.P_306 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P307", null);
            if (value.HasValue)
                szczegolowe.P_307 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P308", null);
            if (value.HasValue)
                szczegolowe.P_308 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P309", null);
            if (value.HasValue)
                szczegolowe.P_309 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P310", null);
            if (value.HasValue)
                szczegolowe.P_310 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P311", null);
            if (value.HasValue)
                szczegolowe.P_311 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P312", null);
            if (value.HasValue)
                szczegolowe.P_312 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P313", null);
            if (value.HasValue)
                szczegolowe.P_313 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P314", null);
            if (value.HasValue)
                szczegolowe.P_314 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P315", null);
            if (value.HasValue)
                szczegolowe.P_315 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P316", null);
            if (value.HasValue)
                szczegolowe.P_316 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P317", null);
            if (value.HasValue)
                szczegolowe.P_317 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P318", null);
            if (value.HasValue)
                szczegolowe.P_318 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P319", null);
            if (value.HasValue)
                szczegolowe.P_319 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P320", null);
            if (value.HasValue)
                szczegolowe.P_320 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P321", null);
            if (value.HasValue)
                szczegolowe.P_321 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P322", null);
            if (value.HasValue)
                szczegolowe.P_322 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P323", null);
            if (value.HasValue)
                szczegolowe.P_323 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P324", null);
            if (value.HasValue)
                szczegolowe.P_324 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P325", null);
            if (value.HasValue)
                szczegolowe.P_325 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P326", null);
            if (value.HasValue)
                szczegolowe.P_326 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P327", null);
            if (value.HasValue)
                szczegolowe.P_327 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P328", null);
            if (value.HasValue)
                szczegolowe.P_328 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P329", null);
            if (value.HasValue)
                szczegolowe.P_329 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P330", null);
            if (value.HasValue)
                szczegolowe.P_330 = ((int)value.Value).ToString();

            // P331 is in the tenth column, near the naming jump in SumUpFields. It is read as the
            // local P_715, while P344 onward use locals that start at P_738.
            value = GetValue<decimal?>("P331", null);
            if (value.HasValue)
                szczegolowe.P_331 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P332", null);
            if (value.HasValue)
                szczegolowe.P_332 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P333", null);
            if (value.HasValue)
                szczegolowe.P_333 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P334", null);
            if (value.HasValue)
                szczegolowe.P_334 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P335", null);
            if (value.HasValue)
                szczegolowe.P_335 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P336", null);
            if (value.HasValue)
                szczegolowe.P_336 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P337", null);
            if (value.HasValue)
                szczegolowe.P_337 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P338", null);
            if (value.HasValue)
                szczegolowe.P_338 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P339", null);
            if (value.HasValue)
                szczegolowe.P_339 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P340", null);
            if (value.HasValue)
                szczegolowe.P_340 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P341", null);
            if (value.HasValue)
                szczegolowe.P_341 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P342", null);
            if (value.HasValue)
                szczegolowe.P_342 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P343", null);
            if (value.HasValue)
                szczegolowe.P_343 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P344", null);
            if (value.HasValue)
                szczegolowe.P_344 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P345", null);
            if (value.HasValue)
                szczegolowe.P_345 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P346", null);
            if (value.HasValue)
                szczegolowe.P_346 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P347", null);
            if (value.HasValue)
                szczegolowe.P_347 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P348", null);
            if (value.HasValue)
                szczegolowe.P_348 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P349", null);
            if (value.HasValue)
                szczegolowe.P_349 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P350", null);
            if (value.HasValue)
                szczegolowe.P_350 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P351", null);
            if (value.HasValue)
                szczegolowe.P_351 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P352", null);
            if (value.HasValue)
                szczegolowe.P_352 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P353", null);
            if (value.HasValue)
                szczegolowe.P_353 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P354", null);
            if (value.HasValue)
                szczegolowe.P_354 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P355", null);
            if (value.HasValue)
                szczegolowe.P_355 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P356", null);
            if (value.HasValue)
                szczegolowe.P_356 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P357", null);
            if (value.HasValue)
                szczegolowe.P_357 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P358", null);
            if (value.HasValue)
                szczegolowe.P_358 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P359", null);
            if (value.HasValue)
                szczegolowe.P_359 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P360", null);
            if (value.HasValue)
                szczegolowe.P_360 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P361", null);
            if (value.HasValue)
                szczegolowe.P_361 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P362", null);
            if (value.HasValue)
                szczegolowe.P_362 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P363", null);
            if (value.HasValue)
                szczegolowe.P_363 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P364", null);
            if (value.HasValue)
                szczegolowe.P_364 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P365", null);
            if (value.HasValue)
                szczegolowe.P_365 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P366", null);
            if (value.HasValue)
                szczegolowe.P_366 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P367", null);
            if (value.HasValue)
                szczegolowe.P_367 = ((int)value.Value).ToString();

            // P368 is in the eleventh column, thirtieth row. SumUpFields reads it as the local
            // P_762, at the shifted offset of 394.
            value = GetValue<decimal?>("P368", null);
            if (value.HasValue)
                szczegolowe.P_368 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P369", null);
            if (value.HasValue)
                szczegolowe.P_369 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P370", null);
            if (value.HasValue)
                szczegolowe.P_370 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P371", null);
            if (value.HasValue)
                szczegolowe.P_371 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P372", null);
            if (value.HasValue)
                szczegolowe.P_372 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P373", null);
            if (value.HasValue)
                szczegolowe.P_373 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P374", null);
            if (value.HasValue)
                szczegolowe.P_374 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P375", null);
            if (value.HasValue)
                szczegolowe.P_375 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P376", null);
            if (value.HasValue)
                szczegolowe.P_376 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P377", null);
            if (value.HasValue)
                szczegolowe.P_377 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P378", null);
            if (value.HasValue)
                szczegolowe.P_378 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P379", null);
            if (value.HasValue)
                szczegolowe.P_379 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P380", null);
            if (value.HasValue)
                szczegolowe.P_380 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P381", null);
            if (value.HasValue)
                szczegolowe.P_381 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P382", null);
            if (value.HasValue)
                szczegolowe.P_382 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P383", null);
            if (value.HasValue)
                szczegolowe.P_383 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P384", null);
            if (value.HasValue)
                szczegolowe.P_384 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P385", null);
            if (value.HasValue)
                szczegolowe.P_385 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P386", null);
            if (value.HasValue)
                szczegolowe.P_386 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P387", null);
            if (value.HasValue)
                szczegolowe.P_387 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P388", null);
            if (value.HasValue)
                szczegolowe.P_388 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P389", null);
            if (value.HasValue)
                szczegolowe.P_389 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P390", null);
            if (value.HasValue)
                szczegolowe.P_390 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P391", null);
            if (value.HasValue)
                szczegolowe.P_391 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P392", null);
            if (value.HasValue)
                szczegolowe.P_392 = ((int)value.Value).ToString();

            // P393 is the last summed position: twelfth column, thirty-second row, so it
            // contributes to P405.
            value = GetValue<decimal?>("P393", null);
            if (value.HasValue)
                szczegolowe.P_393 = ((int)value.Value).ToString();

            // P394 to P405 are decimals copied without their Specified flags being set.
            // SumUpFields then either overwrites each one with a positive column total and raises
            // its flag, or clears its flag, so the value read here does not survive as a specified
            // value after Construct.
            value = GetValue<decimal?>("P394", null);
            if (value.HasValue)
                szczegolowe.P_394 = value.Value;

            value = GetValue<decimal?>("P395", null);
            if (value.HasValue)
                szczegolowe.P_395 = value.Value;

            value = GetValue<decimal?>("P396", null);
            if (value.HasValue)
                szczegolowe.P_396 = value.Value;

            value = GetValue<decimal?>("P397", null);
            if (value.HasValue)
                szczegolowe.P_397 = value.Value;

            value = GetValue<decimal?>("P398", null);
            if (value.HasValue)
                szczegolowe.P_398 = value.Value;

            value = GetValue<decimal?>("P399", null);
            if (value.HasValue)
                szczegolowe.P_399 = value.Value;

            value = GetValue<decimal?>("P400", null);
            if (value.HasValue)
                szczegolowe.P_400 = value.Value;

            value = GetValue<decimal?>("P401", null);
            if (value.HasValue)
                szczegolowe.P_401 = value.Value;

            value = GetValue<decimal?>("P402", null);
            if (value.HasValue)
                szczegolowe.P_402 = value.Value;

            value = GetValue<decimal?>("P403", null);
            if (value.HasValue)
                szczegolowe.P_403 = value.Value;

            value = GetValue<decimal?>("P404", null);
            if (value.HasValue)
                szczegolowe.P_404 = value.Value;

            value = GetValue<decimal?>("P405", null);
            if (value.HasValue)
                szczegolowe.P_405 = value.Value;

            // P406 to P417 are whole-number strings again. SumUpFields reads them as the twelve
            // amounts subtracted from the column totals: P406 from the P394 total, through P417
            // from the P405 total.
            value = GetValue<decimal?>("P406", null);
            if (value.HasValue)
                szczegolowe.P_406 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P407", null);
            if (value.HasValue)
                szczegolowe.P_407 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P408", null);
            if (value.HasValue)
                szczegolowe.P_408 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P409", null);
            if (value.HasValue)
                szczegolowe.P_409 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P410", null);
            if (value.HasValue)
                szczegolowe.P_410 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P411", null);
            if (value.HasValue)
                szczegolowe.P_411 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P412", null);
            if (value.HasValue)
                szczegolowe.P_412 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P413", null);
            if (value.HasValue)
                szczegolowe.P_413 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P414", null);
            if (value.HasValue)
                szczegolowe.P_414 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P415", null);
            if (value.HasValue)
                szczegolowe.P_415 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P416", null);
            if (value.HasValue)
                szczegolowe.P_416 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P417", null);
            if (value.HasValue)
                szczegolowe.P_417 = ((int)value.Value).ToString();

            // P418 to P429 are decimals set without a flag. SumUpFields overwrites each of them
            // with the clamped difference, so these dictionary values last only until that step.
            value = GetValue<decimal?>("P418", null);
            if (value.HasValue)
                szczegolowe.P_418 = value.Value;

            value = GetValue<decimal?>("P419", null);
            if (value.HasValue)
                szczegolowe.P_419 = value.Value;

            value = GetValue<decimal?>("P420", null);
            if (value.HasValue)
                szczegolowe.P_420 = value.Value;

            value = GetValue<decimal?>("P421", null);
            if (value.HasValue)
                szczegolowe.P_421 = value.Value;

            value = GetValue<decimal?>("P422", null);
            if (value.HasValue)
                szczegolowe.P_422 = value.Value;

            value = GetValue<decimal?>("P423", null);
            if (value.HasValue)
                szczegolowe.P_423 = value.Value;

            value = GetValue<decimal?>("P424", null);
            if (value.HasValue)
                szczegolowe.P_424 = value.Value;

            value = GetValue<decimal?>("P425", null);
            if (value.HasValue)
                szczegolowe.P_425 = value.Value;

            value = GetValue<decimal?>("P426", null);
            if (value.HasValue)
                szczegolowe.P_426 = value.Value;

            value = GetValue<decimal?>("P427", null);
            if (value.HasValue)
                szczegolowe.P_427 = value.Value;

            value = GetValue<decimal?>("P428", null);
            if (value.HasValue)
                szczegolowe.P_428 = value.Value;

            value = GetValue<decimal?>("P429", null);
            if (value.HasValue)
                szczegolowe.P_429 = value.Value;

            // P430 to P441 are sbyte values. Here the flag is raised only when a value exists and
            // is never lowered, so an absent field relies on the flag's initial value on the new
            // object.
            intValue = GetValue<int?>("P430", null);
            if (intValue.HasValue)
            {
                // Same narrowing as P007: values outside -128 to 127 do not survive the cast
                // intact.
                szczegolowe.P_430 = (sbyte)intValue.Value;
                szczegolowe.P_430Specified = true;
            }

            intValue = GetValue<int?>("P431", null);
            if (intValue.HasValue)
            {
                szczegolowe.P_431 = (sbyte)intValue.Value;
                szczegolowe.P_431Specified = true;
            }

            intValue = GetValue<int?>("P432", null);
            if (intValue.HasValue)
            {
                szczegolowe.P_432 = (sbyte)intValue.Value;
                szczegolowe.P_432Specified = true;
            }

            intValue = GetValue<int?>("P433", null);
            if (intValue.HasValue)
            {
                szczegolowe.P_433 = (sbyte)intValue.Value;
                szczegolowe.P_433Specified = true;
            }

            intValue = GetValue<int?>("P434", null);
            if (intValue.HasValue)
            {
                szczegolowe.P_434 = (sbyte)intValue.Value;
                szczegolowe.P_434Specified = true;
            }

            intValue = GetValue<int?>("P435", null);
            if (intValue.HasValue)
            {
                szczegolowe.P_435 = (sbyte)intValue.Value;
                szczegolowe.P_435Specified = true;
            }

            intValue = GetValue<int?>("P436", null);
            if (intValue.HasValue)
            {
                szczegolowe.P_436 = (sbyte)intValue.Value;
                szczegolowe.P_436Specified = true;
            }

            intValue = GetValue<int?>("P437", null);
            if (intValue.HasValue)
            {
                szczegolowe.P_437 = (sbyte)intValue.Value;
                szczegolowe.P_437Specified = true;
            }

            intValue = GetValue<int?>("P438", null);
            if (intValue.HasValue)
            {
                szczegolowe.P_438 = (sbyte)intValue.Value;
                szczegolowe.P_438Specified = true;
            }

            intValue = GetValue<int?>("P439", null);
            if (intValue.HasValue)
            {
                szczegolowe.P_439 = (sbyte)intValue.Value;
                szczegolowe.P_439Specified = true;
            }

            intValue = GetValue<int?>("P440", null);
            if (intValue.HasValue)
            {
                szczegolowe.P_440 = (sbyte)intValue.Value;
                szczegolowe.P_440Specified = true;
            }

            intValue = GetValue<int?>("P441", null);
            if (intValue.HasValue)
            {
                szczegolowe.P_441 = (sbyte)intValue.Value;
                szczegolowe.P_441Specified = true;
            }

            // The returned object still holds dictionary values for the total and difference
            // positions. SumUpFields has to run afterwards to replace them, which Construct does.
            return szczegolowe;
        }

        /// <summary>
        /// Fills the identifier used when P008 is 2. All four values go through the converter with
        /// no fallback, so a missing P009_3 gives whatever the converter returns for a DateTime on
        /// null input. Here P009_1 is read as Nazwisko, while the other identifier treats the same
        /// code as a replacement for PelnaNazwa.
        /// </summary>
        TIdentyfikatorOsobyFizycznej2 IdentyfikatorOsobyFizycznej()
        {
            TIdentyfikatorOsobyFizycznej2 osobaFizyczna = new TIdentyfikatorOsobyFizycznej2()
            {
                NIP = GetValue<string>("P001"),
                Nazwisko = GetValue<string>("P009_1"),
                ImiePierwsze = GetValue<string>("P009_2"),
                DataUrodzenia = GetValue<DateTime>("P009_3"),
            };

            return osobaFizyczna;
        }

        /// <summary>
        /// Fills the identifier used when P008 is 1: NIP from P001, and PelnaNazwa from P009, which
        /// P009_1 replaces whenever it holds text. For example, P009 "A" and P009_1 "B" give
        /// PelnaNazwa "B", while an empty or missing P009_1 keeps "A".
        /// </summary>
        TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            TIdentyfikatorOsobyNiefizycznej osobaNieFizyczna = new TIdentyfikatorOsobyNiefizycznej();

            osobaNieFizyczna.NIP = GetValue<string>("P001");
            osobaNieFizyczna.PelnaNazwa = GetValue<string>("P009");
            string divisionName = GetValue<string>("P009_1");
            // Null and empty both keep the P009 value. Whitespace-only text still counts as
            // present and replaces it.
            if (!String.IsNullOrEmpty(divisionName))
            {
                 osobaNieFizyczna.PelnaNazwa = divisionName;
            }

            return osobaNieFizyczna;
        }

        /// <summary>
        /// Reads P006 with the fallback 1 and stores it as an sbyte in a new TNaglowekCelZlozenia.
        /// Convert.ToSByte throws OverflowException for numbers outside -128 to 127; the empty
        /// catch swallows it, so Value keeps its initial value and construction goes on. Construct
        /// compares this Value with 2 to decide on the attachment.
        /// </summary>
        TNaglowekCelZlozenia CelZlozenia()
        {
            TNaglowekCelZlozenia celZlozenia = new TNaglowekCelZlozenia();

            int value = GetValue<int>("P006", 1);

            try
            {
                // Unlike a plain cast, Convert.ToSByte rejects out-of-range numbers instead of
                // wrapping them. For example, 300 leaves Value unchanged rather than storing 44.
                celZlozenia.Value = Convert.ToSByte(value);
            }
            catch { }

            return celZlozenia;
        }

        /// <summary>
        /// Only creates a default TNaglowekKodFormularza. No dictionary field is involved.
        /// </summary>
        TNaglowekKodFormularza KodFormularza()
        {
            return new TNaglowekKodFormularza();
        }

        /// <summary>
        /// Builds the Zalacznik_ORDZU attachment: its own header from NaglowekORDZU, and a
        /// PozycjeSzczegolowe block whose P_13 holds the PZ1013 text. Construct calls this only
        /// after checking that the text is non-empty, and the dictionary does not change between
        /// the two reads, so both return the same value.
        /// </summary>
        Zalacznik_ORDZU WypelnijOrdZu()
        {
            Zalacznik_ORDZU ordzu = new Zalacznik_ORDZU();

            ordzu.Naglowek = NaglowekORDZU();
            ordzu.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            // Only P_13 is filled in the attachment's positions. Every other member keeps the
            // value a new Zalacznik_ORDZUPozycjeSzczegolowe starts with.
            ordzu.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13()
            {
                Value = GetValue<string>("PZ1013")
            };

            return ordzu;
        }
 
        /// <summary>
        /// Header for the attachment: a default form code object and variant 3, independent of the
        /// main header's variant 11 and of any input.
        /// </summary>
        TNaglowek_ORDZU NaglowekORDZU()
        {
            TNaglowek_ORDZU naglowek = new TNaglowek_ORDZU();

            naglowek.KodFormularza = new TNaglowek_ORDZUKodFormularza();
            naglowek.WariantFormularza = 3;

            return naglowek;
        }



        /// <summary>
        /// Recomputes twelve totals and twelve differences in place. P_10 to P_393 are treated as
        /// 32 rows of twelve. Total j, for j from 0 to 11, adds every field P_(10+j+12k), clamps a
        /// negative result to 0, and lands in P_(394+j). Difference j is that clamped total minus
        /// P_(406+j), clamped again and stored in P_(418+j). Nothing else is touched, and no
        /// dictionary is needed.
        /// </summary>
        void SumUpFields(Deklaracja declaration)
        {
            // The detailed positions may be missing from a deserialized document, so a null here
            // makes the method do nothing instead of throwing.
            DeklaracjaPozycjeSzczegolowe szczegolowe = declaration.PozycjeSzczegolowe;
            if (szczegolowe!=null)
            {
                // Local names do not match the fields they read: the local P_394 holds the field
                // P_10, and this offset of 384 runs up to the local P_727 for the field P_343. A
                // null string field counts as 0. Any non-null text must parse with decimal.Parse
                // in the current culture, so an empty string throws FormatException.
                decimal P_394 = szczegolowe.P_10 != null ? decimal.Parse(szczegolowe.P_10) : 0;
                decimal P_395 = szczegolowe.P_11 != null ? decimal.Parse(szczegolowe.P_11) : 0;
                decimal P_396 = szczegolowe.P_12 != null ? decimal.Parse(szczegolowe.P_12) : 0;
                decimal P_397 = szczegolowe.P_13 != null ? decimal.Parse(szczegolowe.P_13) : 0;
                decimal P_398 = szczegolowe.P_14 != null ? decimal.Parse(szczegolowe.P_14) : 0;
                decimal P_399 = szczegolowe.P_15 != null ? decimal.Parse(szczegolowe.P_15) : 0;
                decimal P_400 = szczegolowe.P_16 != null ? decimal.Parse(szczegolowe.P_16) : 0;
                decimal P_401 = szczegolowe.P_17 != null ? decimal.Parse(szczegolowe.P_17) : 0;
                decimal P_402 = szczegolowe.P_18 != null ? decimal.Parse(szczegolowe.P_18) : 0;
                decimal P_403 = szczegolowe.P_19 != null ? decimal.Parse(szczegolowe.P_19) : 0;
                decimal P_404 = szczegolowe.P_20 != null ? decimal.Parse(szczegolowe.P_20) : 0;
                decimal P_405 = szczegolowe.P_21 != null ? decimal.Parse(szczegolowe.P_21) : 0;
                decimal P_406 = szczegolowe.P_22 != null ? decimal.Parse(szczegolowe.P_22) : 0;
                decimal P_407 = szczegolowe.P_23 != null ? decimal.Parse(szczegolowe.P_23) : 0;
                decimal P_408 = szczegolowe.P_24 != null ? decimal.Parse(szczegolowe.P_24) : 0;
                decimal P_409 = szczegolowe.P_25 != null ? decimal.Parse(szczegolowe.P_25) : 0;
                decimal P_410 = szczegolowe.P_26 != null ? decimal.Parse(szczegolowe.P_26) : 0;
                decimal P_411 = szczegolowe.P_27 != null ? decimal.Parse(szczegolowe.P_27) : 0;
                decimal P_412 = szczegolowe.P_28 != null ? decimal.Parse(szczegolowe.P_28) : 0;
                decimal P_413 = szczegolowe.P_29 != null ? decimal.Parse(szczegolowe.P_29) : 0;
                decimal P_414 = szczegolowe.P_30 != null ? decimal.Parse(szczegolowe.P_30) : 0;
                decimal P_415 = szczegolowe.P_31 != null ? decimal.Parse(szczegolowe.P_31) : 0;
                decimal P_416 = szczegolowe.P_32 != null ? decimal.Parse(szczegolowe.P_32) : 0;
                decimal P_417 = szczegolowe.P_33 != null ? decimal.Parse(szczegolowe.P_33) : 0;
                decimal P_418 = szczegolowe.P_34 != null ? decimal.Parse(szczegolowe.P_34) : 0;
                decimal P_419 = szczegolowe.P_35 != null ? decimal.Parse(szczegolowe.P_35) : 0;
                decimal P_420 = szczegolowe.P_36 != null ? decimal.Parse(szczegolowe.P_36) : 0;
                decimal P_421 = szczegolowe.P_37 != null ? decimal.Parse(szczegolowe.P_37) : 0;
                decimal P_422 = szczegolowe.P_38 != null ? decimal.Parse(szczegolowe.P_38) : 0;
                decimal P_423 = szczegolowe.P_39 != null ? decimal.Parse(szczegolowe.P_39) : 0;
                decimal P_424 = szczegolowe.P_40 != null ? decimal.Parse(szczegolowe.P_40) : 0;
                decimal P_425 = szczegolowe.P_41 != null ? decimal.Parse(szczegolowe.P_41) : 0;
                decimal P_426 = szczegolowe.P_42 != null ? decimal.Parse(szczegolowe.P_42) : 0;
                decimal P_427 = szczegolowe.P_43 != null ? decimal.Parse(szczegolowe.P_43) : 0;
                decimal P_428 = szczegolowe.P_44 != null ? decimal.Parse(szczegolowe.P_44) : 0;
                decimal P_429 = szczegolowe.P_45 != null ? decimal.Parse(szczegolowe.P_45) : 0;
                decimal P_430 = szczegolowe.P_46 != null ? decimal.Parse(szczegolowe.P_46) : 0;
                decimal P_431 = szczegolowe.P_47 != null ? decimal.Parse(szczegolowe.P_47) : 0;
                decimal P_432 = szczegolowe.P_48 != null ? decimal.Parse(szczegolowe.P_48) : 0;
                decimal P_433 = szczegolowe.P_49 != null ? decimal.Parse(szczegolowe.P_49) : 0;
                decimal P_434 = szczegolowe.P_50 != null ? decimal.Parse(szczegolowe.P_50) : 0;
                decimal P_435 = szczegolowe.P_51 != null ? decimal.Parse(szczegolowe.P_51) : 0;
                decimal P_436 = szczegolowe.P_52 != null ? decimal.Parse(szczegolowe.P_52) : 0;
                decimal P_437 = szczegolowe.P_53 != null ? decimal.Parse(szczegolowe.P_53) : 0;
                decimal P_438 = szczegolowe.P_54 != null ? decimal.Parse(szczegolowe.P_54) : 0;
                decimal P_439 = szczegolowe.P_55 != null ? decimal.Parse(szczegolowe.P_55) : 0;
                decimal P_440 = szczegolowe.P_56 != null ? decimal.Parse(szczegolowe.P_56) : 0;
                decimal P_441 = szczegolowe.P_57 != null ? decimal.Parse(szczegolowe.P_57) : 0;
                decimal P_442 = szczegolowe.P_58 != null ? decimal.Parse(szczegolowe.P_58) : 0;
                decimal P_443 = szczegolowe.P_59 != null ? decimal.Parse(szczegolowe.P_59) : 0;
                decimal P_444 = szczegolowe.P_60 != null ? decimal.Parse(szczegolowe.P_60) : 0;
                decimal P_445 = szczegolowe.P_61 != null ? decimal.Parse(szczegolowe.P_61) : 0;
                decimal P_446 = szczegolowe.P_62 != null ? decimal.Parse(szczegolowe.P_62) : 0;
                decimal P_447 = szczegolowe.P_63 != null ? decimal.Parse(szczegolowe.P_63) : 0;
                decimal P_448 = szczegolowe.P_64 != null ? decimal.Parse(szczegolowe.P_64) : 0;
                decimal P_449 = szczegolowe.P_65 != null ? decimal.Parse(szczegolowe.P_65) : 0;
                decimal P_450 = szczegolowe.P_66 != null ? decimal.Parse(szczegolowe.P_66) : 0;
                decimal P_451 = szczegolowe.P_67 != null ? decimal.Parse(szczegolowe.P_67) : 0;
                decimal P_452 = szczegolowe.P_68 != null ? decimal.Parse(szczegolowe.P_68) : 0;
                decimal P_453 = szczegolowe.P_69 != null ? decimal.Parse(szczegolowe.P_69) : 0;
                decimal P_454 = szczegolowe.P_70 != null ? decimal.Parse(szczegolowe.P_70) : 0;
                decimal P_455 = szczegolowe.P_71 != null ? decimal.Parse(szczegolowe.P_71) : 0;
                decimal P_456 = szczegolowe.P_72 != null ? decimal.Parse(szczegolowe.P_72) : 0;
                decimal P_457 = szczegolowe.P_73 != null ? decimal.Parse(szczegolowe.P_73) : 0;
                decimal P_458 = szczegolowe.P_74 != null ? decimal.Parse(szczegolowe.P_74) : 0;
                decimal P_459 = szczegolowe.P_75 != null ? decimal.Parse(szczegolowe.P_75) : 0;
                decimal P_460 = szczegolowe.P_76 != null ? decimal.Parse(szczegolowe.P_76) : 0;
                decimal P_461 = szczegolowe.P_77 != null ? decimal.Parse(szczegolowe.P_77) : 0;
                decimal P_462 = szczegolowe.P_78 != null ? decimal.Parse(szczegolowe.P_78) : 0;
                decimal P_463 = szczegolowe.P_79 != null ? decimal.Parse(szczegolowe.P_79) : 0;
                decimal P_464 = szczegolowe.P_80 != null ? decimal.Parse(szczegolowe.P_80) : 0;
                decimal P_465 = szczegolowe.P_81 != null ? decimal.Parse(szczegolowe.P_81) : 0;
                decimal P_466 = szczegolowe.P_82 != null ? decimal.Parse(szczegolowe.P_82) : 0;
                decimal P_467 = szczegolowe.P_83 != null ? decimal.Parse(szczegolowe.P_83) : 0;
                decimal P_468 = szczegolowe.P_84 != null ? decimal.Parse(szczegolowe.P_84) : 0;
                decimal P_469 = szczegolowe.P_85 != null ? decimal.Parse(szczegolowe.P_85) : 0;
                decimal P_470 = szczegolowe.P_86 != null ? decimal.Parse(szczegolowe.P_86) : 0;
                decimal P_471 = szczegolowe.P_87 != null ? decimal.Parse(szczegolowe.P_87) : 0;
                decimal P_472 = szczegolowe.P_88 != null ? decimal.Parse(szczegolowe.P_88) : 0;
                decimal P_473 = szczegolowe.P_89 != null ? decimal.Parse(szczegolowe.P_89) : 0;
                decimal P_474 = szczegolowe.P_90 != null ? decimal.Parse(szczegolowe.P_90) : 0;
                decimal P_475 = szczegolowe.P_91 != null ? decimal.Parse(szczegolowe.P_91) : 0;
                decimal P_476 = szczegolowe.P_92 != null ? decimal.Parse(szczegolowe.P_92) : 0;
                decimal P_477 = szczegolowe.P_93 != null ? decimal.Parse(szczegolowe.P_93) : 0;
                decimal P_478 = szczegolowe.P_94 != null ? decimal.Parse(szczegolowe.P_94) : 0;
                decimal P_479 = szczegolowe.P_95 != null ? decimal.Parse(szczegolowe.P_95) : 0;
                decimal P_480 = szczegolowe.P_96 != null ? decimal.Parse(szczegolowe.P_96) : 0;
                decimal P_481 = szczegolowe.P_97 != null ? decimal.Parse(szczegolowe.P_97) : 0;
                decimal P_482 = szczegolowe.P_98 != null ? decimal.Parse(szczegolowe.P_98) : 0;
                decimal P_483 = szczegolowe.P_99 != null ? decimal.Parse(szczegolowe.P_99) : 0;
                decimal P_484 = szczegolowe.P_100 != null ? decimal.Parse(szczegolowe.P_100) : 0;
                decimal P_485 = szczegolowe.P_101 != null ? decimal.Parse(szczegolowe.P_101) : 0;
                decimal P_486 = szczegolowe.P_102 != null ? decimal.Parse(szczegolowe.P_102) : 0;
                decimal P_487 = szczegolowe.P_103 != null ? decimal.Parse(szczegolowe.P_103) : 0;
                decimal P_488 = szczegolowe.P_104 != null ? decimal.Parse(szczegolowe.P_104) : 0;
                decimal P_489 = szczegolowe.P_105 != null ? decimal.Parse(szczegolowe.P_105) : 0;
                decimal P_490 = szczegolowe.P_106 != null ? decimal.Parse(szczegolowe.P_106) : 0;
                decimal P_491 = szczegolowe.P_107 != null ? decimal.Parse(szczegolowe.P_107) : 0;
                decimal P_492 = szczegolowe.P_108 != null ? decimal.Parse(szczegolowe.P_108) : 0;
                decimal P_493 = szczegolowe.P_109 != null ? decimal.Parse(szczegolowe.P_109) : 0;
                decimal P_494 = szczegolowe.P_110 != null ? decimal.Parse(szczegolowe.P_110) : 0;
                decimal P_495 = szczegolowe.P_111 != null ? decimal.Parse(szczegolowe.P_111) : 0;
                decimal P_496 = szczegolowe.P_112 != null ? decimal.Parse(szczegolowe.P_112) : 0;
                decimal P_497 = szczegolowe.P_113 != null ? decimal.Parse(szczegolowe.P_113) : 0;
                decimal P_498 = szczegolowe.P_114 != null ? decimal.Parse(szczegolowe.P_114) : 0;
                decimal P_499 = szczegolowe.P_115 != null ? decimal.Parse(szczegolowe.P_115) : 0;
                decimal P_500 = szczegolowe.P_116 != null ? decimal.Parse(szczegolowe.P_116) : 0;
                decimal P_501 = szczegolowe.P_117 != null ? decimal.Parse(szczegolowe.P_117) : 0;
                decimal P_502 = szczegolowe.P_118 != null ? decimal.Parse(szczegolowe.P_118) : 0;
                decimal P_503 = szczegolowe.P_119 != null ? decimal.Parse(szczegolowe.P_119) : 0;
                decimal P_504 = szczegolowe.P_120 != null ? decimal.Parse(szczegolowe.P_120) : 0;
                decimal P_505 = szczegolowe.P_121 != null ? decimal.Parse(szczegolowe.P_121) : 0;
                decimal P_506 = szczegolowe.P_122 != null ? decimal.Parse(szczegolowe.P_122) : 0;
                decimal P_507 = szczegolowe.P_123 != null ? decimal.Parse(szczegolowe.P_123) : 0;
                decimal P_508 = szczegolowe.P_124 != null ? decimal.Parse(szczegolowe.P_124) : 0;
                decimal P_509 = szczegolowe.P_125 != null ? decimal.Parse(szczegolowe.P_125) : 0;
                decimal P_510 = szczegolowe.P_126 != null ? decimal.Parse(szczegolowe.P_126) : 0;
                decimal P_511 = szczegolowe.P_127 != null ? decimal.Parse(szczegolowe.P_127) : 0;
                decimal P_512 = szczegolowe.P_128 != null ? decimal.Parse(szczegolowe.P_128) : 0;
                decimal P_513 = szczegolowe.P_129 != null ? decimal.Parse(szczegolowe.P_129) : 0;
                decimal P_514 = szczegolowe.P_130 != null ? decimal.Parse(szczegolowe.P_130) : 0;
                decimal P_515 = szczegolowe.P_131 != null ? decimal.Parse(szczegolowe.P_131) : 0;
                decimal P_516 = szczegolowe.P_132 != null ? decimal.Parse(szczegolowe.P_132) : 0;
                decimal P_517 = szczegolowe.P_133 != null ? decimal.Parse(szczegolowe.P_133) : 0;
                decimal P_518 = szczegolowe.P_134 != null ? decimal.Parse(szczegolowe.P_134) : 0;
                decimal P_519 = szczegolowe.P_135 != null ? decimal.Parse(szczegolowe.P_135) : 0;
                decimal P_520 = szczegolowe.P_136 != null ? decimal.Parse(szczegolowe.P_136) : 0;
                decimal P_521 = szczegolowe.P_137 != null ? decimal.Parse(szczegolowe.P_137) : 0;
                decimal P_522 = szczegolowe.P_138 != null ? decimal.Parse(szczegolowe.P_138) : 0;
                decimal P_523 = szczegolowe.P_139 != null ? decimal.Parse(szczegolowe.P_139) : 0;
                decimal P_524 = szczegolowe.P_140 != null ? decimal.Parse(szczegolowe.P_140) : 0;
                decimal P_525 = szczegolowe.P_141 != null ? decimal.Parse(szczegolowe.P_141) : 0;
                // Locals P_526 to P_561 read the decimal fields P_142 to P_177 through their
                // Specified flags, so an unspecified field adds 0 whatever number is stored in it.
                decimal P_526 = szczegolowe.P_142Specified ? szczegolowe.P_142 : 0;
                decimal P_527 = szczegolowe.P_143Specified ? szczegolowe.P_143 : 0;
                decimal P_528 = szczegolowe.P_144Specified ? szczegolowe.P_144 : 0;
                decimal P_529 = szczegolowe.P_145Specified ? szczegolowe.P_145 : 0;
                decimal P_530 = szczegolowe.P_146Specified ? szczegolowe.P_146 : 0;
                decimal P_531 = szczegolowe.P_147Specified ? szczegolowe.P_147 : 0;
                decimal P_532 = szczegolowe.P_148Specified ? szczegolowe.P_148 : 0;
                decimal P_533 = szczegolowe.P_149Specified ? szczegolowe.P_149 : 0;
                decimal P_534 = szczegolowe.P_150Specified ? szczegolowe.P_150 : 0;
                decimal P_535 = szczegolowe.P_151Specified ? szczegolowe.P_151 : 0;
                decimal P_536 = szczegolowe.P_152Specified ? szczegolowe.P_152 : 0;
                decimal P_537 = szczegolowe.P_153Specified ? szczegolowe.P_153 : 0;
                decimal P_538 = szczegolowe.P_154Specified ? szczegolowe.P_154 : 0;
                decimal P_539 = szczegolowe.P_155Specified ? szczegolowe.P_155 : 0;
                decimal P_540 = szczegolowe.P_156Specified ? szczegolowe.P_156 : 0;
                decimal P_541 = szczegolowe.P_157Specified ? szczegolowe.P_157 : 0;
                decimal P_542 = szczegolowe.P_158Specified ? szczegolowe.P_158 : 0;
                decimal P_543 = szczegolowe.P_159Specified ? szczegolowe.P_159 : 0;
                decimal P_544 = szczegolowe.P_160Specified ? szczegolowe.P_160 : 0;
                decimal P_545 = szczegolowe.P_161Specified ? szczegolowe.P_161 : 0;
                decimal P_546 = szczegolowe.P_162Specified ? szczegolowe.P_162 : 0;
                decimal P_547 = szczegolowe.P_163Specified ? szczegolowe.P_163 : 0;
                decimal P_548 = szczegolowe.P_164Specified ? szczegolowe.P_164 : 0;
                decimal P_549 = szczegolowe.P_165Specified ? szczegolowe.P_165 : 0;
                decimal P_550 = szczegolowe.P_166Specified ? szczegolowe.P_166 : 0;
                decimal P_551 = szczegolowe.P_167Specified ? szczegolowe.P_167 : 0;
                decimal P_552 = szczegolowe.P_168Specified ? szczegolowe.P_168 : 0;
                decimal P_553 = szczegolowe.P_169Specified ? szczegolowe.P_169 : 0;
                decimal P_554 = szczegolowe.P_170Specified ? szczegolowe.P_170 : 0;
                decimal P_555 = szczegolowe.P_171Specified ? szczegolowe.P_171 : 0;
                decimal P_556 = szczegolowe.P_172Specified ? szczegolowe.P_172 : 0;
                decimal P_557 = szczegolowe.P_173Specified ? szczegolowe.P_173 : 0;
                decimal P_558 = szczegolowe.P_174Specified ? szczegolowe.P_174 : 0;
                decimal P_559 = szczegolowe.P_175Specified ? szczegolowe.P_175 : 0;
                decimal P_560 = szczegolowe.P_176Specified ? szczegolowe.P_176 : 0;
                decimal P_561 = szczegolowe.P_177Specified ? szczegolowe.P_177 : 0;
                // Back to string fields: locals P_562 to P_727 read P_178 to P_343, still at
                // offset 384.
                decimal P_562 = szczegolowe.P_178 != null ? decimal.Parse(szczegolowe.P_178) : 0;
                decimal P_563 = szczegolowe.P_179 != null ? decimal.Parse(szczegolowe.P_179) : 0;
                decimal P_564 = szczegolowe.P_180 != null ? decimal.Parse(szczegolowe.P_180) : 0;
                decimal P_565 = szczegolowe.P_181 != null ? decimal.Parse(szczegolowe.P_181) : 0;
                decimal P_566 = szczegolowe.P_182 != null ? decimal.Parse(szczegolowe.P_182) : 0;
                decimal P_567 = szczegolowe.P_183 != null ? decimal.Parse(szczegolowe.P_183) : 0;
                decimal P_568 = szczegolowe.P_184 != null ? decimal.Parse(szczegolowe.P_184) : 0;
                decimal P_569 = szczegolowe.P_185 != null ? decimal.Parse(szczegolowe.P_185) : 0;
                decimal P_570 = szczegolowe.P_186 != null ? decimal.Parse(szczegolowe.P_186) : 0;
                decimal P_571 = szczegolowe.P_187 != null ? decimal.Parse(szczegolowe.P_187) : 0;
                decimal P_572 = szczegolowe.P_188 != null ? decimal.Parse(szczegolowe.P_188) : 0;
                decimal P_573 = szczegolowe.P_189 != null ? decimal.Parse(szczegolowe.P_189) : 0;
                decimal P_574 = szczegolowe.P_190 != null ? decimal.Parse(szczegolowe.P_190) : 0;
                decimal P_575 = szczegolowe.P_191 != null ? decimal.Parse(szczegolowe.P_191) : 0;
                decimal P_576 = szczegolowe.P_192 != null ? decimal.Parse(szczegolowe.P_192) : 0;
                decimal P_577 = szczegolowe.P_193 != null ? decimal.Parse(szczegolowe.P_193) : 0;
                decimal P_578 = szczegolowe.P_194 != null ? decimal.Parse(szczegolowe.P_194) : 0;
                decimal P_579 = szczegolowe.P_195 != null ? decimal.Parse(szczegolowe.P_195) : 0;
                decimal P_580 = szczegolowe.P_196 != null ? decimal.Parse(szczegolowe.P_196) : 0;
                decimal P_581 = szczegolowe.P_197 != null ? decimal.Parse(szczegolowe.P_197) : 0;
                decimal P_582 = szczegolowe.P_198 != null ? decimal.Parse(szczegolowe.P_198) : 0;
                decimal P_583 = szczegolowe.P_199 != null ? decimal.Parse(szczegolowe.P_199) : 0;
                decimal P_584 = szczegolowe.P_200 != null ? decimal.Parse(szczegolowe.P_200) : 0;
                decimal P_585 = szczegolowe.P_201 != null ? decimal.Parse(szczegolowe.P_201) : 0;
                decimal P_586 = szczegolowe.P_202 != null ? decimal.Parse(szczegolowe.P_202) : 0;
                decimal P_587 = szczegolowe.P_203 != null ? decimal.Parse(szczegolowe.P_203) : 0;
                decimal P_588 = szczegolowe.P_204 != null ? decimal.Parse(szczegolowe.P_204) : 0;
                decimal P_589 = szczegolowe.P_205 != null ? decimal.Parse(szczegolowe.P_205) : 0;
                decimal P_590 = szczegolowe.P_206 != null ? decimal.Parse(szczegolowe.P_206) : 0;
                decimal P_591 = szczegolowe.P_207 != null ? decimal.Parse(szczegolowe.P_207) : 0;
                decimal P_592 = szczegolowe.P_208 != null ? decimal.Parse(szczegolowe.P_208) : 0;
                decimal P_593 = szczegolowe.P_209 != null ? decimal.Parse(szczegolowe.P_209) : 0;
                decimal P_594 = szczegolowe.P_210 != null ? decimal.Parse(szczegolowe.P_210) : 0;
                decimal P_595 = szczegolowe.P_211 != null ? decimal.Parse(szczegolowe.P_211) : 0;
                decimal P_596 = szczegolowe.P_212 != null ? decimal.Parse(szczegolowe.P_212) : 0;
                decimal P_597 = szczegolowe.P_213 != null ? decimal.Parse(szczegolowe.P_213) : 0;
                decimal P_598 = szczegolowe.P_214 != null ? decimal.Parse(szczegolowe.P_214) : 0;
                decimal P_599 = szczegolowe.P_215 != null ? decimal.Parse(szczegolowe.P_215) : 0;
                decimal P_600 = szczegolowe.P_216 != null ? decimal.Parse(szczegolowe.P_216) : 0;
                decimal P_601 = szczegolowe.P_217 != null ? decimal.Parse(szczegolowe.P_217) : 0;
                decimal P_602 = szczegolowe.P_218 != null ? decimal.Parse(szczegolowe.P_218) : 0;
                decimal P_603 = szczegolowe.P_219 != null ? decimal.Parse(szczegolowe.P_219) : 0;
                decimal P_604 = szczegolowe.P_220 != null ? decimal.Parse(szczegolowe.P_220) : 0;
                decimal P_605 = szczegolowe.P_221 != null ? decimal.Parse(szczegolowe.P_221) : 0;
                decimal P_606 = szczegolowe.P_222 != null ? decimal.Parse(szczegolowe.P_222) : 0;
                decimal P_607 = szczegolowe.P_223 != null ? decimal.Parse(szczegolowe.P_223) : 0;
                decimal P_608 = szczegolowe.P_224 != null ? decimal.Parse(szczegolowe.P_224) : 0;
                decimal P_609 = szczegolowe.P_225 != null ? decimal.Parse(szczegolowe.P_225) : 0;
                decimal P_610 = szczegolowe.P_226 != null ? decimal.Parse(szczegolowe.P_226) : 0;
                decimal P_611 = szczegolowe.P_227 != null ? decimal.Parse(szczegolowe.P_227) : 0;
                decimal P_612 = szczegolowe.P_228 != null ? decimal.Parse(szczegolowe.P_228) : 0;
                decimal P_613 = szczegolowe.P_229 != null ? decimal.Parse(szczegolowe.P_229) : 0;
                decimal P_614 = szczegolowe.P_230 != null ? decimal.Parse(szczegolowe.P_230) : 0;
                decimal P_615 = szczegolowe.P_231 != null ? decimal.Parse(szczegolowe.P_231) : 0;
                decimal P_616 = szczegolowe.P_232 != null ? decimal.Parse(szczegolowe.P_232) : 0;
                decimal P_617 = szczegolowe.P_233 != null ? decimal.Parse(szczegolowe.P_233) : 0;
                decimal P_618 = szczegolowe.P_234 != null ? decimal.Parse(szczegolowe.P_234) : 0;
                decimal P_619 = szczegolowe.P_235 != null ? decimal.Parse(szczegolowe.P_235) : 0;
                decimal P_620 = szczegolowe.P_236 != null ? decimal.Parse(szczegolowe.P_236) : 0;
                decimal P_621 = szczegolowe.P_237 != null ? decimal.Parse(szczegolowe.P_237) : 0;
                decimal P_622 = szczegolowe.P_238 != null ? decimal.Parse(szczegolowe.P_238) : 0;
                decimal P_623 = szczegolowe.P_239 != null ? decimal.Parse(szczegolowe.P_239) : 0;
                decimal P_624 = szczegolowe.P_240 != null ? decimal.Parse(szczegolowe.P_240) : 0;
                decimal P_625 = szczegolowe.P_241 != null ? decimal.Parse(szczegolowe.P_241) : 0;
                decimal P_626 = szczegolowe.P_242 != null ? decimal.Parse(szczegolowe.P_242) : 0;
                decimal P_627 = szczegolowe.P_243 != null ? decimal.Parse(szczegolowe.P_243) : 0;
                decimal P_628 = szczegolowe.P_244 != null ? decimal.Parse(szczegolowe.P_244) : 0;
                decimal P_629 = szczegolowe.P_245 != null ? decimal.Parse(szczegolowe.P_245) : 0;
                decimal P_630 = szczegolowe.P_246 != null ? decimal.Parse(szczegolowe.P_246) : 0;
                decimal P_631 = szczegolowe.P_247 != null ? decimal.Parse(szczegolowe.P_247) : 0;
                decimal P_632 = szczegolowe.P_248 != null ? decimal.Parse(szczegolowe.P_248) : 0;
                decimal P_633 = szczegolowe.P_249 != null ? decimal.Parse(szczegolowe.P_249) : 0;
                decimal P_634 = szczegolowe.P_250 != null ? decimal.Parse(szczegolowe.P_250) : 0;
                decimal P_635 = szczegolowe.P_251 != null ? decimal.Parse(szczegolowe.P_251) : 0;
                decimal P_636 = szczegolowe.P_252 != null ? decimal.Parse(szczegolowe.P_252) : 0;
                decimal P_637 = szczegolowe.P_253 != null ? decimal.Parse(szczegolowe.P_253) : 0;
                decimal P_638 = szczegolowe.P_254 != null ? decimal.Parse(szczegolowe.P_254) : 0;
                decimal P_639 = szczegolowe.P_255 != null ? decimal.Parse(szczegolowe.P_255) : 0;
                decimal P_640 = szczegolowe.P_256 != null ? decimal.Parse(szczegolowe.P_256) : 0;
                decimal P_641 = szczegolowe.P_257 != null ? decimal.Parse(szczegolowe.P_257) : 0;
                decimal P_642 = szczegolowe.P_258 != null ? decimal.Parse(szczegolowe.P_258) : 0;
                decimal P_643 = szczegolowe.P_259 != null ? decimal.Parse(szczegolowe.P_259) : 0;
                decimal P_644 = szczegolowe.P_260 != null ? decimal.Parse(szczegolowe.P_260) : 0;
                decimal P_645 = szczegolowe.P_261 != null ? decimal.Parse(szczegolowe.P_261) : 0;
                decimal P_646 = szczegolowe.P_262 != null ? decimal.Parse(szczegolowe.P_262) : 0;
                decimal P_647 = szczegolowe.P_263 != null ? decimal.Parse(szczegolowe.P_263) : 0;
                decimal P_648 = szczegolowe.P_264 != null ? decimal.Parse(szczegolowe.P_264) : 0;
                decimal P_649 = szczegolowe.P_265 != null ? decimal.Parse(szczegolowe.P_265) : 0;
                decimal P_650 = szczegolowe.P_266 != null ? decimal.Parse(szczegolowe.P_266) : 0;
                decimal P_651 = szczegolowe.P_267 != null ? decimal.Parse(szczegolowe.P_267) : 0;
                decimal P_652 = szczegolowe.P_268 != null ? decimal.Parse(szczegolowe.P_268) : 0;
                decimal P_653 = szczegolowe.P_269 != null ? decimal.Parse(szczegolowe.P_269) : 0;
                decimal P_654 = szczegolowe.P_270 != null ? decimal.Parse(szczegolowe.P_270) : 0;
                decimal P_655 = szczegolowe.P_271 != null ? decimal.Parse(szczegolowe.P_271) : 0;
                decimal P_656 = szczegolowe.P_272 != null ? decimal.Parse(szczegolowe.P_272) : 0;
                decimal P_657 = szczegolowe.P_273 != null ? decimal.Parse(szczegolowe.P_273) : 0;
                decimal P_658 = szczegolowe.P_274 != null ? decimal.Parse(szczegolowe.P_274) : 0;
                decimal P_659 = szczegolowe.P_275 != null ? decimal.Parse(szczegolowe.P_275) : 0;
                decimal P_660 = szczegolowe.P_276 != null ? decimal.Parse(szczegolowe.P_276) : 0;
                decimal P_661 = szczegolowe.P_277 != null ? decimal.Parse(szczegolowe.P_277) : 0;
                decimal P_662 = szczegolowe.P_278 != null ? decimal.Parse(szczegolowe.P_278) : 0;
                decimal P_663 = szczegolowe.P_279 != null ? decimal.Parse(szczegolowe.P_279) : 0;
                decimal P_664 = szczegolowe.P_280 != null ? decimal.Parse(szczegolowe.P_280) : 0;
                decimal P_665 = szczegolowe.P_281 != null ? decimal.Parse(szczegolowe.P_281) : 0;
                decimal P_666 = szczegolowe.P_282 != null ? decimal.Parse(szczegolowe.P_282) : 0;
                decimal P_667 = szczegolowe.P_283 != null ? decimal.Parse(szczegolowe.P_283) : 0;
                decimal P_668 = szczegolowe.P_284 != null ? decimal.Parse(szczegolowe.P_284) : 0;
                decimal P_669 = szczegolowe.P_285 != null ? decimal.Parse(szczegolowe.P_285) : 0;
                decimal P_670 = szczegolowe.P_286 != null ? decimal.Parse(szczegolowe.P_286) : 0;
                decimal P_671 = szczegolowe.P_287 != null ? decimal.Parse(szczegolowe.P_287) : 0;
                decimal P_672 = szczegolowe.P_288 != null ? decimal.Parse(szczegolowe.P_288) : 0;
                decimal P_673 = szczegolowe.P_289 != null ? decimal.Parse(szczegolowe.P_289) : 0;
                decimal P_674 = szczegolowe.P_290 != null ? decimal.Parse(szczegolowe.P_290) : 0;
                decimal P_675 = szczegolowe.P_291 != null ? decimal.Parse(szczegolowe.P_291) : 0;
                decimal P_676 = szczegolowe.P_292 != null ? decimal.Parse(szczegolowe.P_292) : 0;
                decimal P_677 = szczegolowe.P_293 != null ? decimal.Parse(szczegolowe.P_293) : 0;
                decimal P_678 = szczegolowe.P_294 != null ? decimal.Parse(szczegolowe.P_294) : 0;
                decimal P_679 = szczegolowe.P_295 != null ? decimal.Parse(szczegolowe.P_295) : 0;
                decimal P_680 = szczegolowe.P_296 != null ? decimal.Parse(szczegolowe.P_296) : 0;
                decimal P_681 = szczegolowe.P_297 != null ? decimal.Parse(szczegolowe.P_297) : 0;
                decimal P_682 = szczegolowe.P_298 != null ? decimal.Parse(szczegolowe.P_298) : 0;
                decimal P_683 = szczegolowe.P_299 != null ? decimal.Parse(szczegolowe.P_299) : 0;
                decimal P_684 = szczegolowe.P_300 != null ? decimal.Parse(szczegolowe.P_300) : 0;
                decimal P_685 = szczegolowe.P_301 != null ? decimal.Parse(szczegolowe.P_301) : 0;
                decimal P_686 = szczegolowe.P_302 != null ? decimal.Parse(szczegolowe.P_302) : 0;
                decimal P_687 = szczegolowe.P_303 != null ? decimal.Parse(szczegolowe.P_303) : 0;
                decimal P_688 = szczegolowe.P_304 != null ? decimal.Parse(szczegolowe.P_304) : 0;
                decimal P_689 = szczegolowe.P_305 != null ? decimal.Parse(szczegolowe.P_305) : 0;
                decimal P_690 = szczegolowe.P_306 != null ? decimal.Parse(szczegolowe.P_306) : 0;
                decimal P_691 = szczegolowe.P_307 != null ? decimal.Parse(szczegolowe.P_307) : 0;
                decimal P_692 = szczegolowe.P_308 != null ? decimal.Parse(szczegolowe.P_308) : 0;
                decimal P_693 = szczegolowe.P_309 != null ? decimal.Parse(szczegolowe.P_309) : 0;
                decimal P_694 = szczegolowe.P_310 != null ? decimal.Parse(szczegolowe.P_310) : 0;
                decimal P_695 = szczegolowe.P_311 != null ? decimal.Parse(szczegolowe.P_311) : 0;
                decimal P_696 = szczegolowe.P_312 != null ? decimal.Parse(szczegolowe.P_312) : 0;
                decimal P_697 = szczegolowe.P_313 != null ? decimal.Parse(szczegolowe.P_313) : 0;
                decimal P_698 = szczegolowe.P_314 != null ? decimal.Parse(szczegolowe.P_314) : 0;
                decimal P_699 = szczegolowe.P_315 != null ? decimal.Parse(szczegolowe.P_315) : 0;
                decimal P_700 = szczegolowe.P_316 != null ? decimal.Parse(szczegolowe.P_316) : 0;
                decimal P_701 = szczegolowe.P_317 != null ? decimal.Parse(szczegolowe.P_317) : 0;
                decimal P_702 = szczegolowe.P_318 != null ? decimal.Parse(szczegolowe.P_318) : 0;
                decimal P_703 = szczegolowe.P_319 != null ? decimal.Parse(szczegolowe.P_319) : 0;
                decimal P_704 = szczegolowe.P_320 != null ? decimal.Parse(szczegolowe.P_320) : 0;
                decimal P_705 = szczegolowe.P_321 != null ? decimal.Parse(szczegolowe.P_321) : 0;
                decimal P_706 = szczegolowe.P_322 != null ? decimal.Parse(szczegolowe.P_322) : 0;
                decimal P_707 = szczegolowe.P_323 != null ? decimal.Parse(szczegolowe.P_323) : 0;
                decimal P_708 = szczegolowe.P_324 != null ? decimal.Parse(szczegolowe.P_324) : 0;
                decimal P_709 = szczegolowe.P_325 != null ? decimal.Parse(szczegolowe.P_325) : 0;
                decimal P_710 = szczegolowe.P_326 != null ? decimal.Parse(szczegolowe.P_326) : 0;
                decimal P_711 = szczegolowe.P_327 != null ? decimal.Parse(szczegolowe.P_327) : 0;
                decimal P_712 = szczegolowe.P_328 != null ? decimal.Parse(szczegolowe.P_328) : 0;
                decimal P_713 = szczegolowe.P_329 != null ? decimal.Parse(szczegolowe.P_329) : 0;
                decimal P_714 = szczegolowe.P_330 != null ? decimal.Parse(szczegolowe.P_330) : 0;
                decimal P_715 = szczegolowe.P_331 != null ? decimal.Parse(szczegolowe.P_331) : 0;
                decimal P_716 = szczegolowe.P_332 != null ? decimal.Parse(szczegolowe.P_332) : 0;
                decimal P_717 = szczegolowe.P_333 != null ? decimal.Parse(szczegolowe.P_333) : 0;
                decimal P_718 = szczegolowe.P_334 != null ? decimal.Parse(szczegolowe.P_334) : 0;
                decimal P_719 = szczegolowe.P_335 != null ? decimal.Parse(szczegolowe.P_335) : 0;
                decimal P_720 = szczegolowe.P_336 != null ? decimal.Parse(szczegolowe.P_336) : 0;
                decimal P_721 = szczegolowe.P_337 != null ? decimal.Parse(szczegolowe.P_337) : 0;
                decimal P_722 = szczegolowe.P_338 != null ? decimal.Parse(szczegolowe.P_338) : 0;
                decimal P_723 = szczegolowe.P_339 != null ? decimal.Parse(szczegolowe.P_339) : 0;
                decimal P_724 = szczegolowe.P_340 != null ? decimal.Parse(szczegolowe.P_340) : 0;
                decimal P_725 = szczegolowe.P_341 != null ? decimal.Parse(szczegolowe.P_341) : 0;
                decimal P_726 = szczegolowe.P_342 != null ? decimal.Parse(szczegolowe.P_342) : 0;
                decimal P_727 = szczegolowe.P_343 != null ? decimal.Parse(szczegolowe.P_343) : 0;
                // The naming jumps here: the local P_738 reads the field P_344, so from here to
                // the local P_787 (field P_393) the offset is 394, and no locals P_728 to P_737
                // exist. The fields themselves stay consecutive, so the every-twelfth-field
                // pattern in the sums below holds in field terms.
                decimal P_738 = szczegolowe.P_344 != null ? decimal.Parse(szczegolowe.P_344) : 0;
                decimal P_739 = szczegolowe.P_345 != null ? decimal.Parse(szczegolowe.P_345) : 0;
                decimal P_740 = szczegolowe.P_346 != null ? decimal.Parse(szczegolowe.P_346) : 0;
                decimal P_741 = szczegolowe.P_347 != null ? decimal.Parse(szczegolowe.P_347) : 0;
                decimal P_742 = szczegolowe.P_348 != null ? decimal.Parse(szczegolowe.P_348) : 0;
                decimal P_743 = szczegolowe.P_349 != null ? decimal.Parse(szczegolowe.P_349) : 0;
                decimal P_744 = szczegolowe.P_350 != null ? decimal.Parse(szczegolowe.P_350) : 0;
                decimal P_745 = szczegolowe.P_351 != null ? decimal.Parse(szczegolowe.P_351) : 0;
                decimal P_746 = szczegolowe.P_352 != null ? decimal.Parse(szczegolowe.P_352) : 0;
                decimal P_747 = szczegolowe.P_353 != null ? decimal.Parse(szczegolowe.P_353) : 0;
                decimal P_748 = szczegolowe.P_354 != null ? decimal.Parse(szczegolowe.P_354) : 0;
                decimal P_749 = szczegolowe.P_355 != null ? decimal.Parse(szczegolowe.P_355) : 0;
                decimal P_750 = szczegolowe.P_356 != null ? decimal.Parse(szczegolowe.P_356) : 0;
                decimal P_751 = szczegolowe.P_357 != null ? decimal.Parse(szczegolowe.P_357) : 0;
                decimal P_752 = szczegolowe.P_358 != null ? decimal.Parse(szczegolowe.P_358) : 0;
                decimal P_753 = szczegolowe.P_359 != null ? decimal.Parse(szczegolowe.P_359) : 0;
                decimal P_754 = szczegolowe.P_360 != null ? decimal.Parse(szczegolowe.P_360) : 0;
                decimal P_755 = szczegolowe.P_361 != null ? decimal.Parse(szczegolowe.P_361) : 0;
                decimal P_756 = szczegolowe.P_362 != null ? decimal.Parse(szczegolowe.P_362) : 0;
                decimal P_757 = szczegolowe.P_363 != null ? decimal.Parse(szczegolowe.P_363) : 0;
                decimal P_758 = szczegolowe.P_364 != null ? decimal.Parse(szczegolowe.P_364) : 0;
                decimal P_759 = szczegolowe.P_365 != null ? decimal.Parse(szczegolowe.P_365) : 0;
                decimal P_760 = szczegolowe.P_366 != null ? decimal.Parse(szczegolowe.P_366) : 0;
                decimal P_761 = szczegolowe.P_367 != null ? decimal.Parse(szczegolowe.P_367) : 0;
                decimal P_762 = szczegolowe.P_368 != null ? decimal.Parse(szczegolowe.P_368) : 0;
                decimal P_763 = szczegolowe.P_369 != null ? decimal.Parse(szczegolowe.P_369) : 0;
                decimal P_764 = szczegolowe.P_370 != null ? decimal.Parse(szczegolowe.P_370) : 0;
                decimal P_765 = szczegolowe.P_371 != null ? decimal.Parse(szczegolowe.P_371) : 0;
                decimal P_766 = szczegolowe.P_372 != null ? decimal.Parse(szczegolowe.P_372) : 0;
                decimal P_767 = szczegolowe.P_373 != null ? decimal.Parse(szczegolowe.P_373) : 0;
                decimal P_768 = szczegolowe.P_374 != null ? decimal.Parse(szczegolowe.P_374) : 0;
                decimal P_769 = szczegolowe.P_375 != null ? decimal.Parse(szczegolowe.P_375) : 0;
                decimal P_770 = szczegolowe.P_376 != null ? decimal.Parse(szczegolowe.P_376) : 0;
                decimal P_771 = szczegolowe.P_377 != null ? decimal.Parse(szczegolowe.P_377) : 0;
                decimal P_772 = szczegolowe.P_378 != null ? decimal.Parse(szczegolowe.P_378) : 0;
                decimal P_773 = szczegolowe.P_379 != null ? decimal.Parse(szczegolowe.P_379) : 0;
                decimal P_774 = szczegolowe.P_380 != null ? decimal.Parse(szczegolowe.P_380) : 0;
                decimal P_775 = szczegolowe.P_381 != null ? decimal.Parse(szczegolowe.P_381) : 0;
                decimal P_776 = szczegolowe.P_382 != null ? decimal.Parse(szczegolowe.P_382) : 0;
                decimal P_777 = szczegolowe.P_383 != null ? decimal.Parse(szczegolowe.P_383) : 0;
                decimal P_778 = szczegolowe.P_384 != null ? decimal.Parse(szczegolowe.P_384) : 0;
                decimal P_779 = szczegolowe.P_385 != null ? decimal.Parse(szczegolowe.P_385) : 0;
                decimal P_780 = szczegolowe.P_386 != null ? decimal.Parse(szczegolowe.P_386) : 0;
                decimal P_781 = szczegolowe.P_387 != null ? decimal.Parse(szczegolowe.P_387) : 0;
                decimal P_782 = szczegolowe.P_388 != null ? decimal.Parse(szczegolowe.P_388) : 0;
                decimal P_783 = szczegolowe.P_389 != null ? decimal.Parse(szczegolowe.P_389) : 0;
                decimal P_784 = szczegolowe.P_390 != null ? decimal.Parse(szczegolowe.P_390) : 0;
                decimal P_785 = szczegolowe.P_391 != null ? decimal.Parse(szczegolowe.P_391) : 0;
                decimal P_786 = szczegolowe.P_392 != null ? decimal.Parse(szczegolowe.P_392) : 0;
                decimal P_787 = szczegolowe.P_393 != null ? decimal.Parse(szczegolowe.P_393) : 0;
                // Locals P_802 to P_813 read P_406 to P_417, the amounts subtracted later. The
                // fields P_394 to P_405 and P_418 to P_429 are not read at all, because this
                // method writes them.
                decimal P_802 = szczegolowe.P_406 != null ? decimal.Parse(szczegolowe.P_406) : 0;
                decimal P_803 = szczegolowe.P_407 != null ? decimal.Parse(szczegolowe.P_407) : 0;
                decimal P_804 = szczegolowe.P_408 != null ? decimal.Parse(szczegolowe.P_408) : 0;
                decimal P_805 = szczegolowe.P_409 != null ? decimal.Parse(szczegolowe.P_409) : 0;
                decimal P_806 = szczegolowe.P_410 != null ? decimal.Parse(szczegolowe.P_410) : 0;
                decimal P_807 = szczegolowe.P_411 != null ? decimal.Parse(szczegolowe.P_411) : 0;
                decimal P_808 = szczegolowe.P_412 != null ? decimal.Parse(szczegolowe.P_412) : 0;
                decimal P_809 = szczegolowe.P_413 != null ? decimal.Parse(szczegolowe.P_413) : 0;
                decimal P_810 = szczegolowe.P_414 != null ? decimal.Parse(szczegolowe.P_414) : 0;
                decimal P_811 = szczegolowe.P_415 != null ? decimal.Parse(szczegolowe.P_415) : 0;
                decimal P_812 = szczegolowe.P_416 != null ? decimal.Parse(szczegolowe.P_416) : 0;
                decimal P_813 = szczegolowe.P_417 != null ? decimal.Parse(szczegolowe.P_417) : 0;

                // Total of the first column: fields P_10, P_22, P_34 and so on up to P_382, 32
                // terms. The locals step by 12 and jump from P_718 to P_740 at the naming gap. For
                // example, P_10 of 1000, P_22 of 500 and P_34 of -2000, with everything else
                // absent, sum to -500, which Math.Max turns into 0.
                decimal P_788 = Math.Max(P_394 + P_406 + P_418 + P_430 + P_442 + P_454 + P_466 + P_478 + P_490 + P_502 + P_514 + P_526 + P_538 + P_550 + P_562 + P_574 + P_586 + P_598 + P_610 + P_622 + P_634 + P_646 + P_658 + P_670 + P_682 + P_694 + P_706 + P_718 + P_740 + P_752 + P_764 + P_776, 0);
                // Only a strictly positive total is written and flagged. A zero total, including
                // one clamped from a negative sum, only clears the flag and leaves whatever number
                // the property held.
                if (P_788 > 0)
                {
                    szczegolowe.P_394 = P_788;
                    szczegolowe.P_394Specified = true;
                }
                else
                {
                    // A cleared flag marks P_394 as absent, even if the dictionary or the incoming
                    // XML supplied a value for it.
                    szczegolowe.P_394Specified = false;
                }

                // Second column, P_11 through P_383, into P_395, with the same clamp and flag rule
                // as the first. For example, P_11 of 40 and P_23 of 60 with nothing else give 100.
                decimal P_789 = Math.Max(P_395 + P_407 + P_419 + P_431 + P_443 + P_455 + P_467 + P_479 + P_491 + P_503 + P_515 + P_527 + P_539 + P_551 + P_563 + P_575 + P_587 + P_599 + P_611 + P_623 + P_635 + P_647 + P_659 + P_671 + P_683 + P_695 + P_707 + P_719 + P_741 + P_753 + P_765 + P_777, 0);
                if (P_789 > 0)
                {
                    szczegolowe.P_395 = P_789;
                    szczegolowe.P_395Specified = true;
                }
                else
                {
                    szczegolowe.P_395Specified = false;
                }

                // Third column, P_12 through P_384, into P_396. The decimal P_144 enters through
                // the local P_528 with its fraction, so this total can carry cents even though the
                // string positions are whole numbers.
                decimal P_790 = Math.Max(P_396 + P_408 + P_420 + P_432 + P_444 + P_456 + P_468 + P_480 + P_492 + P_504 + P_516 + P_528 + P_540 + P_552 + P_564 + P_576 + P_588 + P_600 + P_612 + P_624 + P_636 + P_648 + P_660 + P_672 + P_684 + P_696 + P_708 + P_720 + P_742 + P_754 + P_766 + P_778, 0);
                if (P_790 > 0)
                {
                    szczegolowe.P_396 = P_790;
                    szczegolowe.P_396Specified = true;
                }
                else
                {
                    szczegolowe.P_396Specified = false;
                }

                // Fourth column, P_13 through P_385, into P_397. After the naming gap the terms
                // are the locals P_743, P_755, P_767 and P_779.
                decimal P_791 = Math.Max(P_397 + P_409 + P_421 + P_433 + P_445 + P_457 + P_469 + P_481 + P_493 + P_505 + P_517 + P_529 + P_541 + P_553 + P_565 + P_577 + P_589 + P_601 + P_613 + P_625 + P_637 + P_649 + P_661 + P_673 + P_685 + P_697 + P_709 + P_721 + P_743 + P_755 + P_767 + P_779, 0);
                if (P_791 > 0)
                {
                    szczegolowe.P_397 = P_791;
                    szczegolowe.P_397Specified = true;
                }
                else
                {
                    szczegolowe.P_397Specified = false;
                }

                // Fifth column, P_14 through P_386, into P_398. It includes the flagged decimals
                // P_146, P_158 and P_170 through the locals P_530, P_542 and P_554.
                decimal P_792 = Math.Max(P_398 + P_410 + P_422 + P_434 + P_446 + P_458 + P_470 + P_482 + P_494 + P_506 + P_518 + P_530 + P_542 + P_554 + P_566 + P_578 + P_590 + P_602 + P_614 + P_626 + P_638 + P_650 + P_662 + P_674 + P_686 + P_698 + P_710 + P_722 + P_744 + P_756 + P_768 + P_780, 0);
                if (P_792 > 0)
                {
                    szczegolowe.P_398 = P_792;
                    szczegolowe.P_398Specified = true;
                }
                else
                {
                    szczegolowe.P_398Specified = false;
                }

                // Sixth column, P_15 through P_387, into P_399. It has 28 terms before the naming
                // gap and 4 after, 32 in all like every column.
                decimal P_793 = Math.Max(P_399 + P_411 + P_423 + P_435 + P_447 + P_459 + P_471 + P_483 + P_495 + P_507 + P_519 + P_531 + P_543 + P_555 + P_567 + P_579 + P_591 + P_603 + P_615 + P_627 + P_639 + P_651 + P_663 + P_675 + P_687 + P_699 + P_711 + P_723 + P_745 + P_757 + P_769 + P_781, 0);
                if (P_793 > 0)
                {
                    szczegolowe.P_399 = P_793;
                    szczegolowe.P_399Specified = true;
                }
                else
                {
                    szczegolowe.P_399Specified = false;
                }

                // Seventh column, P_16 through P_388, into P_400. The local P_412 here is the
                // field P_28, not the field P_412 that is subtracted from this total further down.
                decimal P_794 = Math.Max(P_400 + P_412 + P_424 + P_436 + P_448 + P_460 + P_472 + P_484 + P_496 + P_508 + P_520 + P_532 + P_544 + P_556 + P_568 + P_580 + P_592 + P_604 + P_616 + P_628 + P_640 + P_652 + P_664 + P_676 + P_688 + P_700 + P_712 + P_724 + P_746 + P_758 + P_770 + P_782, 0);
                if (P_794 > 0)
                {
                    szczegolowe.P_400 = P_794;
                    szczegolowe.P_400Specified = true;
                }
                else
                {
                    szczegolowe.P_400Specified = false;
                }

                // Eighth column, P_17 through P_389, into P_401. Its last term before the gap is
                // the local P_725, which is the field P_341.
                decimal P_795 = Math.Max(P_401 + P_413 + P_425 + P_437 + P_449 + P_461 + P_473 + P_485 + P_497 + P_509 + P_521 + P_533 + P_545 + P_557 + P_569 + P_581 + P_593 + P_605 + P_617 + P_629 + P_641 + P_653 + P_665 + P_677 + P_689 + P_701 + P_713 + P_725 + P_747 + P_759 + P_771 + P_783, 0);
                if (P_795 > 0)
                {
                    szczegolowe.P_401 = P_795;
                    szczegolowe.P_401Specified = true;
                }
                else
                {
                    szczegolowe.P_401Specified = false;
                }

                // Ninth column, P_18 through P_390, into P_402. Its last term before the gap is
                // the local P_726 (field P_342), and the first after it is P_748 (field P_354).
                decimal P_796 = Math.Max(P_402 + P_414 + P_426 + P_438 + P_450 + P_462 + P_474 + P_486 + P_498 + P_510 + P_522 + P_534 + P_546 + P_558 + P_570 + P_582 + P_594 + P_606 + P_618 + P_630 + P_642 + P_654 + P_666 + P_678 + P_690 + P_702 + P_714 + P_726 + P_748 + P_760 + P_772 + P_784, 0);
                if (P_796 > 0)
                {
                    szczegolowe.P_402 = P_796;
                    szczegolowe.P_402Specified = true;
                }
                else
                {
                    szczegolowe.P_402Specified = false;
                }

                // Tenth column, P_19 through P_391, into P_403. This is the only column that uses
                // the local P_727 (field P_343), the last name before the gap.
                decimal P_797 = Math.Max(P_403 + P_415 + P_427 + P_439 + P_451 + P_463 + P_475 + P_487 + P_499 + P_511 + P_523 + P_535 + P_547 + P_559 + P_571 + P_583 + P_595 + P_607 + P_619 + P_631 + P_643 + P_655 + P_667 + P_679 + P_691 + P_703 + P_715 + P_727 + P_749 + P_761 + P_773 + P_785, 0);
                if (P_797 > 0)
                {
                    szczegolowe.P_403 = P_797;
                    szczegolowe.P_403Specified = true;
                }
                else
                {
                    szczegolowe.P_403Specified = false;
                }

                // Eleventh column, P_20 through P_392, into P_404. Here the local P_716 is
                // followed directly by P_738, because the field P_344 is the next member of this
                // column, so 27 terms come before the gap and 5 after.
                decimal P_798 = Math.Max(P_404 + P_416 + P_428 + P_440 + P_452 + P_464 + P_476 + P_488 + P_500 + P_512 + P_524 + P_536 + P_548 + P_560 + P_572 + P_584 + P_596 + P_608 + P_620 + P_632 + P_644 + P_656 + P_668 + P_680 + P_692 + P_704 + P_716 + P_738 + P_750 + P_762 + P_774 + P_786, 0);
                if (P_798 > 0)
                {
                    szczegolowe.P_404 = P_798;
                    szczegolowe.P_404Specified = true;
                }
                else
                {
                    szczegolowe.P_404Specified = false;
                }

                // Twelfth column, P_21 through P_393, into P_405. Like the eleventh, it has 27
                // terms before the gap and 5 after, ending with the local P_787 for the field
                // P_393.
                decimal P_799 = Math.Max(P_405 + P_417 + P_429 + P_441 + P_453 + P_465 + P_477 + P_489 + P_501 + P_513 + P_525 + P_537 + P_549 + P_561 + P_573 + P_585 + P_597 + P_609 + P_621 + P_633 + P_645 + P_657 + P_669 + P_681 + P_693 + P_705 + P_717 + P_739 + P_751 + P_763 + P_775 + P_787, 0);
                if (P_799 > 0) 
                {
                    szczegolowe.P_405 = P_799;
                    szczegolowe.P_405Specified = true;
                }
                else
                {
                    szczegolowe.P_405Specified = false;
                }

                // Differences use the clamped totals, not the raw sums: P_418 gets the first total
                // minus P_406, floored at 0. For example, a total of 1000 and a P_406 of "300"
                // give 700, while a P_406 of "1200" gives 0. Unlike the totals, these values are
                // assigned on every run, zero included, and no Specified flag is touched.
                decimal P_418Value = Math.Max(P_788 - P_802, 0);
                szczegolowe.P_418 = P_418Value;

                // P_789 is already at least 0, so a negative P_407 makes this difference larger
                // than the total: a total of 100 and a P_407 of "-50" give 150.
                decimal P_419Value = Math.Max(P_789 - P_803, 0);
                szczegolowe.P_419 = P_419Value;

                // When the third total was clamped up from a negative sum, it enters as 0, so any
                // non-negative P_408 leaves P_420 at 0.
                decimal P_420Value = Math.Max(P_790 - P_804, 0);
                szczegolowe.P_420 = P_420Value;

                // With P_409 absent it counts as 0, and P_421 simply equals the fourth total.
                decimal P_421Value = Math.Max(P_791 - P_805, 0);
                szczegolowe.P_421 = P_421Value;

                // A decimal fraction from the flagged positions carries through: a total of 250.50
                // minus a P_410 of "100" gives 150.50.
                decimal P_422Value = Math.Max(P_792 - P_806, 0);
                szczegolowe.P_422 = P_422Value;

                // The same rule for the sixth column: P_411 is subtracted from that total and the
                // result is floored at zero.
                decimal P_423Value = Math.Max(P_793 - P_807, 0);
                szczegolowe.P_423 = P_423Value;

                // The seventh column's difference reads the field P_412 through the local P_808,
                // unrelated to the local named P_412.
                decimal P_424Value = Math.Max(P_794 - P_808, 0);
                szczegolowe.P_424 = P_424Value;

                // An equal total and deduction, such as 700 and "700", give exactly 0, which is
                // still written into P_425.
                decimal P_425Value = Math.Max(P_795 - P_809, 0);
                szczegolowe.P_425 = P_425Value;

                // P_414 and the ninth total combine the same way. The write happens even when both
                // are 0.
                decimal P_426Value = Math.Max(P_796 - P_810, 0);
                szczegolowe.P_426 = P_426Value;

                // The tenth column's difference: P_415 parsed from a string, subtracted from the
                // clamped tenth total.
                decimal P_427Value = Math.Max(P_797 - P_811, 0);
                szczegolowe.P_427 = P_427Value;

                // The eleventh column's difference, from the total built across the naming gap and
                // P_416.
                decimal P_428Value = Math.Max(P_798 - P_812, 0);
                szczegolowe.P_428 = P_428Value;

                // The last difference, from the twelfth total and P_417. After this the object
                // holds every recalculated value, and the callers serialize it.
                decimal P_429Value = Math.Max(P_799 - P_813, 0);
                szczegolowe.P_429 = P_429Value;
            }
        }

    }
}
