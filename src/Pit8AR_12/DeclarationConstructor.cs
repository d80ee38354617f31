/*
 * Turns a dictionary of form fields, keyed by strings such as "P010", into a Deklaracja object
 * graph, fills in computed totals, and returns it as an XmlDocument through XmlCreator. Construct
 * stores the dictionary in a field that both GetValue overloads read, so the private node builders
 * only work after it is set. Construct builds the header, then the subject, then the positions,
 * then maybe an attachment, then the totals, in that order. SumUpFields writes the totals into
 * P_406..P_417 and P_430..P_441 from the other positions. The public SumUpFields overload does the
 * same for an existing XmlDocument without touching the dictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.TaxDeclarationForms.Pit8AR_12
{
    /// <summary>
    /// Represents a PIT-8AR(12) declaration method container
    /// </summary>
    class DeclarationConstructor
    {
        /// <summary>
        /// Data type converter
        /// </summary>
        ValueDataTypeConverter valueConverter;

        /// <summary>
        /// Form field dictionary
        /// </summary>
        Dictionary<string, string> taxDeclarationFields;

        /// <summary>
        /// XML converter
        /// </summary>
        XmlCreator<Deklaracja> xmlCreator;

        /// <summary>
        /// Creates a new instance of the service
        /// </summary>
        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            // The converter is created once per instance from the form type and reused by every
            // GetValue call. It receives the field name together with the raw string on every
            // lookup, so the fallback and conversion rules applied to a missing or malformed entry
            // come from it and not from this class.
            this.valueConverter = new ValueDataTypeConverter(formType);
            // One XmlCreator serves both directions: Create(Deklaracja) yields an XmlDocument and
            // Create(XmlDocument) yields a Deklaracja, as the two SumUpFields overloads show. The
            // boolean passed to its constructor is handed through unchanged.
            this.xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        /// <summary>
        /// Gets the XML definition of the specific document window
        /// </summary>
        /// <param name="taxDeclarationFields">Tax declaration form field dictionary</param>
        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            // Every private builder below reads its values through GetValue, which looks in this
            // member, so the assignment must come before any of them runs. The reference stays
            // after the call returns and is replaced by the next Construct. Two overlapping
            // Construct calls on one instance would therefore read from whichever dictionary was
            // assigned last.
            this.taxDeclarationFields = taxDeclarationFields;

            var declaration = new Deklaracja();

            // The header is built first because the attachment test further down reads its
            // CelZlozenia.Value. Building it resolves the year from P004, the office code from
            // P005 and the CelZlozenia value from P006, each with its own fallback.
            declaration.Naglowek = this.Naglowek();
            // The type of identifier placed in Podmiot1 depends on P008 and is chosen inside
            // Podmiot1. Nothing later in this method reads the subject again, so its position in
            // the sequence only needs to precede serialization.
            declaration.Podmiot1 = this.Podmiot1();
            // This step copies only the entered positions. The totals are written afterwards by
            // SumUpFields, which replaces whatever the dictionary held for P430..P441 in every
            // case and for P406..P417 whenever their row total is positive.
            declaration.PozycjeSzczegolowe = this.PozycjeSzczegolowe();
            // Pouczenia is set to 1 regardless of any form field. The dictionary has no entry that
            // can change it.
            declaration.Pouczenia = 1;

            // The attachment is added only when the submission value resolved to 2 and PZ1013
            // holds text. With P006 = "2" and PZ1013 empty there is no attachment. With P006 = "1"
            // and PZ1013 filled there is none either, so the PZ1013 text does not reach the
            // output. If CelZlozenia could not convert its value, Value keeps whatever a new
            // TNaglowekCelZlozenia starts with, and the test compares against that.
            if (declaration.Naglowek.CelZlozenia.Value == 2 && !string.IsNullOrEmpty(this.GetValue<string>("PZ1013")))
            {
                // Zalaczniki is assigned only inside this branch. When the condition fails, the
                // declaration keeps the Zalaczniki it was created with.
                declaration.Zalaczniki = new DeklaracjaZalaczniki();
                // WypelnijOrdZu reads PZ1013 again from the same dictionary, so the text checked
                // just above is the text stored in the attachment.
                declaration.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();
            }

            // The totals must be computed after PozycjeSzczegolowe has been assigned. If that node
            // were still null, SumUpFields would return without doing anything. Running it before
            // serialization means the returned XML already carries P_406..P_417 and P_430..P_441.
            this.SumUpFields(declaration);
            // The document is produced fresh from the finished object. Neither the dictionary nor
            // any earlier result is modified by this method.
            return xmlCreator.Create(declaration);
        }

        /// <summary>
        /// Sums up fields which are not modified by the user
        /// </summary>
        /// <param name="xmlDeclaration">An XML document to sum up fields</param>
        /// <returns>New instance of an XML document</returns>
        public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        {
            // Reads an existing document back into a Deklaracja, so this path works from the XML
            // alone and never touches the field dictionary. It can be called on an instance that
            // has never run Construct.
            Deklaracja declaration = xmlCreator.Create(xmlDeclaration);
            // The private overload changes the object in place. The input XmlDocument is only
            // read, and the result is a new document. A position string that decimal.Parse cannot
            // read makes the exception surface from this call.
            SumUpFields(declaration);
            // Serializing again means every position, changed or not, is written through the
            // object model. The output therefore reflects how XmlCreator writes the object, not
            // the exact text of the input document.
            return xmlCreator.Create(declaration);
        }

        /// <summary>
        /// Gets value from the field
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="fieldName">Field name</param>
        /// <returns>Converted value from the form field</returns>
        private T GetValue<T>(string fieldName)
        {
            // A missing key is not an error here. TryGetValue leaves stringValue null, and the
            // converter receives null together with the field name.
            string stringValue = null;
            this.taxDeclarationFields.TryGetValue(fieldName, out stringValue);

            // This overload offers no fallback. For value types such as int or DateTime, a missing
            // field yields whatever the converter returns for null input with that field name.
            return this.valueConverter.GetValue<T>(fieldName, stringValue);
        }

        /// <summary>
        /// Gets value from the field
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="fieldName">Field name</param>
        /// <param name="defaultValue">Default value</param>
        /// <returns>Converted value from the form field</returns>
        private T GetValue<T>(string fieldName, T defaultValue)
        {
            // This overload is used where the caller can name a result for an absent field. The
            // header uses it with real defaults for P004, P006 and P008. The position builder
            // passes default(T) of a nullable type, so that a null result marks a position as
            // empty.
            string stringValue = null;
            this.taxDeclarationFields.TryGetValue(fieldName, out stringValue);

            // The fallback is handed to the converter rather than applied here, so whether it is
            // also used for text that fails to convert is decided by the converter.
            return this.valueConverter.GetValue<T>(fieldName, stringValue, defaultValue);
        }

        /// <summary>
        /// Returns filled Naglowek node
        /// </summary>
        private TNaglowek Naglowek()
        {
            // Assembles the header. The form-code node and the variant are fixed. The year, the
            // office code and the CelZlozenia value come from the dictionary or from fallbacks.
            var headerType = new TNaglowek();
            // KodFormularza returns a new node with nothing set by this class. Assigning it keeps
            // KodFormularza from being null in the header.
            headerType.KodFormularza = this.KodFormularza();
            // The variant is the constant 12 and no form field can change it.
            headerType.WariantFormularza = 12;
            // The year defaults to one less than the current calendar year and is then raised to
            // at least 2022. If P004 is missing and the code runs in 2021, the fallback 2020
            // becomes 2022. An entry "2025" stays 2025. The result is stored as text.
            headerType.Rok = Math.Max(2022, this.GetValue<int>("P004", DateTime.Now.Year - 1)).ToString();

            // The empty-string fallback lets a missing P005 reach the prefix logic. There ""
            // becomes "Item", which Enum.Parse rejects unless TKodUS has a member with exactly
            // that name. If the converter still returned null, StartsWith would throw inside the
            // try and be swallowed like any parse failure.
            var officeId = this.GetValue<string>("P005", "");
            try
            {
                // Values already carrying the prefix are used as they are. For example, "1234"
                // becomes "Item1234", while "Item1234" is left unchanged, so both spellings
                // resolve to the same enum member name.
                if (!officeId.StartsWith("Item"))
                {
                    officeId = "Item" + officeId;
                }

                // Enum.Parse with this overload matches member names case-sensitively. An unknown
                // name throws ArgumentException, which the empty catch discards. KodUrzedu then
                // keeps the value a new TNaglowek holds, and no error reaches the caller.
                headerType.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), officeId);
            }
            catch { }

            // CelZlozenia is resolved last in the header. Construct later compares its Value with
            // 2 to decide whether to attach Zalacznik_ORDZU.
            headerType.CelZlozenia = this.CelZlozenia();

            return headerType;
        }

        /// <summary>
        /// Returns filled Podmiot1 node
        /// </summary>
        private DeklaracjaPodmiot1 Podmiot1()
        {
            // Podmiot1 holds exactly one identifier in its Item member, and its type is chosen
            // from P008.
            var subject1Type = new DeklaracjaPodmiot1();
            // P008 falls back to 1 when absent, so a form without it takes the
            // IdentyfikatorOsobyNiefizycznej branch.
            var subjectType = this.GetValue<int>("P008", 1);
            if (subjectType == 1)
            {
                // Value 1 selects the identifier built from P001 plus P009 or P009_1 as
                // PelnaNazwa.
                subject1Type.Item = this.IdentyfikatorOsobyNiefizycznej();
            }
            else if (subjectType == 2)
            {
                // Value 2 selects the identifier with separate name parts and DataUrodzenia. Any
                // other value, for example 3, matches neither branch. Item then stays as the new
                // DeklaracjaPodmiot1 had it, and the node is returned without an identifier filled
                // by this method.
                subject1Type.Item = this.IdentyfikatorOsobyFizycznej();
            }

            return subject1Type;
        }

        /// <summary>
        /// Returns filled PozycjeSzczegolowe node
        /// </summary>
        private DeklaracjaPozycjeSzczegolowe PozycjeSzczegolowe()
        {
            // The same two locals are overwritten by every read below. Each position is assigned
            // inside its own if, right after its own read, so a value never leaks from one field
            // into the next.
            decimal? temp;
            int? tempInteger;
            // The positions fall into runs by storage type. P_7 and P_442..P_453 are sbyte.
            // P_10..P_141, P_178..P_405 and P_418..P_429 are whole-number strings. P_142..P_177,
            // P_406..P_417 and P_430..P_441 are decimals.
            var detailsType = new DeklaracjaPozycjeSzczegolowe();

            // P_7 is read as int? and narrowed to sbyte. Under the default unchecked arithmetic
            // the explicit cast keeps only the low byte, so 200 would become -56, while values in
            // -128..127 pass unchanged.
            tempInteger = GetValue<int?>("P007", default(int?));
            if (tempInteger != null)
                detailsType.P_7 = (sbyte)(tempInteger);

            // Here the Specified flag is assigned in both cases: true when P007 produced a value
            // and false otherwise. This differs from P_442..P_453, where only the true case is
            // written.
            detailsType.P_7Specified = tempInteger != null;

            // P_10..P_141 are stored as strings of whole numbers. Casting the decimal to int drops
            // the fraction toward zero, so 1234.99 becomes "1234" and -5.7 becomes "-5". A value
            // outside the int range makes the cast throw OverflowException, which Construct does
            // not catch. P_10 is the first term of dochodRow14 in SumUpFields.
            temp = GetValue<decimal?>("P010", default(decimal?));
            if (temp != null)
                detailsType.P_10 = ((int)temp).ToString();

            // P_11 opens the second of twelve interleaved columns. SumUpFields adds P_11, P_23,
            // P_35 and every twelfth position after them into dochodRow15, which lands in P_407.
            temp = GetValue<decimal?>("P011", default(decimal?));
            if (temp != null)
                detailsType.P_11 = ((int)temp).ToString();

            // P_12 is column 2 of group 0 and feeds dochodRow16 and therefore P_408. The column of
            // any position P_n in the summed range is (n − 10) mod 12.
            temp = GetValue<decimal?>("P012", default(decimal?));
            if (temp != null)
                detailsType.P_12 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P013", default(decimal?));
            if (temp != null)
                detailsType.P_13 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P014", default(decimal?));
            if (temp != null)
                detailsType.P_14 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P015", default(decimal?));
            if (temp != null)
                detailsType.P_15 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P016", default(decimal?));
            if (temp != null)
                detailsType.P_16 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P017", default(decimal?));
            if (temp != null)
                detailsType.P_17 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P018", default(decimal?));
            if (temp != null)
                detailsType.P_18 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P019", default(decimal?));
            if (temp != null)
                detailsType.P_19 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P020", default(decimal?));
            if (temp != null)
                detailsType.P_20 = ((int)temp).ToString();

            // P_21 is the twelfth and last column of group 0 and is summed into dochodRow25.
            // Position P_(10 + 12g + k) belongs to group g and column k. The groups run from g = 0
            // to g = 32.
            temp = GetValue<decimal?>("P021", default(decimal?));
            if (temp != null)
                detailsType.P_21 = ((int)temp).ToString();

            // Group 1 begins with P_22, which joins P_10 in dochodRow14. If only these two are
            // filled, with P010 = "300" and P022 = "-100", dochodRow14 becomes 200 and P_406 is
            // set to 200 with its flag true.
            temp = GetValue<decimal?>("P022", default(decimal?));
            if (temp != null)
                detailsType.P_22 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P023", default(decimal?));
            if (temp != null)
                detailsType.P_23 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P024", default(decimal?));
            if (temp != null)
                detailsType.P_24 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P025", default(decimal?));
            if (temp != null)
                detailsType.P_25 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P026", default(decimal?));
            if (temp != null)
                detailsType.P_26 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P027", default(decimal?));
            if (temp != null)
                detailsType.P_27 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P028", default(decimal?));
            if (temp != null)
                detailsType.P_28 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P029", default(decimal?));
            if (temp != null)
                detailsType.P_29 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P030", default(decimal?));
            if (temp != null)
                detailsType.P_30 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P031", default(decimal?));
            if (temp != null)
                detailsType.P_31 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P032", default(decimal?));
            if (temp != null)
                detailsType.P_32 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P033", default(decimal?));
            if (temp != null)
                detailsType.P_33 = ((int)temp).ToString();

            // P_34 heads group 2. Because each entry is truncated on its own, two entries of 0.6
            // are stored as "0" and "0" and add nothing to their row, whereas adding the raw
            // values first would give 1.2.
            temp = GetValue<decimal?>("P034", default(decimal?));
            if (temp != null)
                detailsType.P_34 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P035", default(decimal?));
            if (temp != null)
                detailsType.P_35 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P036", default(decimal?));
            if (temp != null)
                detailsType.P_36 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P037", default(decimal?));
            if (temp != null)
                detailsType.P_37 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P038", default(decimal?));
            if (temp != null)
                detailsType.P_38 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P039", default(decimal?));
            if (temp != null)
                detailsType.P_39 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P040", default(decimal?));
            if (temp != null)
                detailsType.P_40 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P041", default(decimal?));
            if (temp != null)
                detailsType.P_41 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P042", default(decimal?));
            if (temp != null)
                detailsType.P_42 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P043", default(decimal?));
            if (temp != null)
                detailsType.P_43 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P044", default(decimal?));
            if (temp != null)
                detailsType.P_44 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P045", default(decimal?));
            if (temp != null)
                detailsType.P_45 = ((int)temp).ToString();

            // P_46 heads group 3. When the converter returns null for an entry, its member is left
            // null, and SumUpFields then counts that position as zero without raising an error.
            temp = GetValue<decimal?>("P046", default(decimal?));
            if (temp != null)
                detailsType.P_46 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P047", default(decimal?));
            if (temp != null)
                detailsType.P_47 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P048", default(decimal?));
            if (temp != null)
                detailsType.P_48 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P049", default(decimal?));
            if (temp != null)
                detailsType.P_49 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P050", default(decimal?));
            if (temp != null)
                detailsType.P_50 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P051", default(decimal?));
            if (temp != null)
                detailsType.P_51 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P052", default(decimal?));
            if (temp != null)
                detailsType.P_52 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P053", default(decimal?));
            if (temp != null)
                detailsType.P_53 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P054", default(decimal?));
            if (temp != null)
                detailsType.P_54 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P055", default(decimal?));
            if (temp != null)
                detailsType.P_55 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P056", default(decimal?));
            if (temp != null)
                detailsType.P_56 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P057", default(decimal?));
            if (temp != null)
                detailsType.P_57 = ((int)temp).ToString();

            // P_58 heads group 4. An empty position stays a null string rather than "0", so a
            // blank entry and an explicit zero differ in the object even though both add zero to
            // the row.
            temp = GetValue<decimal?>("P058", default(decimal?));
            if (temp != null)
                detailsType.P_58 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P059", default(decimal?));
            if (temp != null)
                detailsType.P_59 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P060", default(decimal?));
            if (temp != null)
                detailsType.P_60 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P061", default(decimal?));
            if (temp != null)
                detailsType.P_61 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P062", default(decimal?));
            if (temp != null)
                detailsType.P_62 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P063", default(decimal?));
            if (temp != null)
                detailsType.P_63 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P064", default(decimal?));
            if (temp != null)
                detailsType.P_64 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P065", default(decimal?));
            if (temp != null)
                detailsType.P_65 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P066", default(decimal?));
            if (temp != null)
                detailsType.P_66 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P067", default(decimal?));
            if (temp != null)
                detailsType.P_67 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P068", default(decimal?));
            if (temp != null)
                detailsType.P_68 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P069", default(decimal?));
            if (temp != null)
                detailsType.P_69 = ((int)temp).ToString();

            // P_70 heads group 5. The null guard matters because the explicit conversion of a null
            // decimal? to int throws InvalidOperationException; only non-null values reach the
            // cast.
            temp = GetValue<decimal?>("P070", default(decimal?));
            if (temp != null)
                detailsType.P_70 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P071", default(decimal?));
            if (temp != null)
                detailsType.P_71 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P072", default(decimal?));
            if (temp != null)
                detailsType.P_72 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P073", default(decimal?));
            if (temp != null)
                detailsType.P_73 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P074", default(decimal?));
            if (temp != null)
                detailsType.P_74 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P075", default(decimal?));
            if (temp != null)
                detailsType.P_75 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P076", default(decimal?));
            if (temp != null)
                detailsType.P_76 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P077", default(decimal?));
            if (temp != null)
                detailsType.P_77 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P078", default(decimal?));
            if (temp != null)
                detailsType.P_78 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P079", default(decimal?));
            if (temp != null)
                detailsType.P_79 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P080", default(decimal?));
            if (temp != null)
                detailsType.P_80 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P081", default(decimal?));
            if (temp != null)
                detailsType.P_81 = ((int)temp).ToString();

            // P_82 heads group 6 and, like every first column, contributes to dochodRow14 and so
            // to P_406.
            temp = GetValue<decimal?>("P082", default(decimal?));
            if (temp != null)
                detailsType.P_82 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P083", default(decimal?));
            if (temp != null)
                detailsType.P_83 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P084", default(decimal?));
            if (temp != null)
                detailsType.P_84 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P085", default(decimal?));
            if (temp != null)
                detailsType.P_85 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P086", default(decimal?));
            if (temp != null)
                detailsType.P_86 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P087", default(decimal?));
            if (temp != null)
                detailsType.P_87 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P088", default(decimal?));
            if (temp != null)
                detailsType.P_88 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P089", default(decimal?));
            if (temp != null)
                detailsType.P_89 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P090", default(decimal?));
            if (temp != null)
                detailsType.P_90 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P091", default(decimal?));
            if (temp != null)
                detailsType.P_91 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P092", default(decimal?));
            if (temp != null)
                detailsType.P_92 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P093", default(decimal?));
            if (temp != null)
                detailsType.P_93 = ((int)temp).ToString();

            // P_94 heads group 7. ToString() without a culture argument uses the current culture.
            // For an int this affects at most the sign symbol, and decimal.Parse in SumUpFields
            // reads it back under the same culture on the same thread.
            temp = GetValue<decimal?>("P094", default(decimal?));
            if (temp != null)
                detailsType.P_94 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P095", default(decimal?));
            if (temp != null)
                detailsType.P_95 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P096", default(decimal?));
            if (temp != null)
                detailsType.P_96 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P097", default(decimal?));
            if (temp != null)
                detailsType.P_97 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P098", default(decimal?));
            if (temp != null)
                detailsType.P_98 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P099", default(decimal?));
            if (temp != null)
                detailsType.P_99 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P100", default(decimal?));
            if (temp != null)
                detailsType.P_100 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P101", default(decimal?));
            if (temp != null)
                detailsType.P_101 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P102", default(decimal?));
            if (temp != null)
                detailsType.P_102 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P103", default(decimal?));
            if (temp != null)
                detailsType.P_103 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P104", default(decimal?));
            if (temp != null)
                detailsType.P_104 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P105", default(decimal?));
            if (temp != null)
                detailsType.P_105 = ((int)temp).ToString();

            // P_106 heads group 8. The run of string positions continues unchanged up to P_141,
            // the end of group 10.
            temp = GetValue<decimal?>("P106", default(decimal?));
            if (temp != null)
                detailsType.P_106 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P107", default(decimal?));
            if (temp != null)
                detailsType.P_107 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P108", default(decimal?));
            if (temp != null)
                detailsType.P_108 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P109", default(decimal?));
            if (temp != null)
                detailsType.P_109 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P110", default(decimal?));
            if (temp != null)
                detailsType.P_110 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P111", default(decimal?));
            if (temp != null)
                detailsType.P_111 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P112", default(decimal?));
            if (temp != null)
                detailsType.P_112 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P113", default(decimal?));
            if (temp != null)
                detailsType.P_113 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P114", default(decimal?));
            if (temp != null)
                detailsType.P_114 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P115", default(decimal?));
            if (temp != null)
                detailsType.P_115 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P116", default(decimal?));
            if (temp != null)
                detailsType.P_116 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P117", default(decimal?));
            if (temp != null)
                detailsType.P_117 = ((int)temp).ToString();

            // P_118 heads group 9. A typical trace: entry "1500.40" is converted to 1500.40m, cast
            // to 1500 and stored as "1500", then parsed back to 1500 when the rows are summed.
            temp = GetValue<decimal?>("P118", default(decimal?));
            if (temp != null)
                detailsType.P_118 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P119", default(decimal?));
            if (temp != null)
                detailsType.P_119 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P120", default(decimal?));
            if (temp != null)
                detailsType.P_120 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P121", default(decimal?));
            if (temp != null)
                detailsType.P_121 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P122", default(decimal?));
            if (temp != null)
                detailsType.P_122 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P123", default(decimal?));
            if (temp != null)
                detailsType.P_123 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P124", default(decimal?));
            if (temp != null)
                detailsType.P_124 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P125", default(decimal?));
            if (temp != null)
                detailsType.P_125 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P126", default(decimal?));
            if (temp != null)
                detailsType.P_126 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P127", default(decimal?));
            if (temp != null)
                detailsType.P_127 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P128", default(decimal?));
            if (temp != null)
                detailsType.P_128 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P129", default(decimal?));
            if (temp != null)
                detailsType.P_129 = ((int)temp).ToString();

            // P_130 heads group 10, the last group stored as strings before the decimal run begins
            // at P_142.
            temp = GetValue<decimal?>("P130", default(decimal?));
            if (temp != null)
                detailsType.P_130 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P131", default(decimal?));
            if (temp != null)
                detailsType.P_131 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P132", default(decimal?));
            if (temp != null)
                detailsType.P_132 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P133", default(decimal?));
            if (temp != null)
                detailsType.P_133 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P134", default(decimal?));
            if (temp != null)
                detailsType.P_134 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P135", default(decimal?));
            if (temp != null)
                detailsType.P_135 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P136", default(decimal?));
            if (temp != null)
                detailsType.P_136 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P137", default(decimal?));
            if (temp != null)
                detailsType.P_137 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P138", default(decimal?));
            if (temp != null)
                detailsType.P_138 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P139", default(decimal?));
            if (temp != null)
                detailsType.P_139 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P140", default(decimal?));
            if (temp != null)
                detailsType.P_140 = ((int)temp).ToString();

            // P_141 ends the first string run. It is column 11 of group 10 and is counted in
            // dochodRow25, which feeds P_417.
            temp = GetValue<decimal?>("P141", default(decimal?));
            if (temp != null)
                detailsType.P_141 = ((int)temp).ToString();

            // P_142..P_177 form groups 11 to 13 and are stored as decimals with Specified flags,
            // keeping any fraction. For example, 12.5 stays 12.5 instead of becoming "12".
            // SumUpFields reads each of them only when its flag is true.
            temp = GetValue<decimal?>("P142", default(decimal?));
            if (temp != null)
                detailsType.P_142 = temp.Value;
            // The flag is assigned after the if, so it is false when P142 produced no value. The
            // value member is then left untouched, and SumUpFields treats the position as zero.
            detailsType.P_142Specified = temp != null;

            temp = GetValue<decimal?>("P143", default(decimal?));
            if (temp != null)
                detailsType.P_143 = temp.Value;
            detailsType.P_143Specified = temp != null;

            temp = GetValue<decimal?>("P144", default(decimal?));
            if (temp != null)
                detailsType.P_144 = temp.Value;
            detailsType.P_144Specified = temp != null;

            temp = GetValue<decimal?>("P145", default(decimal?));
            if (temp != null)
                detailsType.P_145 = temp.Value;
            detailsType.P_145Specified = temp != null;

            temp = GetValue<decimal?>("P146", default(decimal?));
            if (temp != null)
                detailsType.P_146 = temp.Value;
            detailsType.P_146Specified = temp != null;

            temp = GetValue<decimal?>("P147", default(decimal?));
            if (temp != null)
                detailsType.P_147 = temp.Value;
            detailsType.P_147Specified = temp != null;

            temp = GetValue<decimal?>("P148", default(decimal?));
            if (temp != null)
                detailsType.P_148 = temp.Value;
            detailsType.P_148Specified = temp != null;

            temp = GetValue<decimal?>("P149", default(decimal?));
            if (temp != null)
                detailsType.P_149 = temp.Value;
            detailsType.P_149Specified = temp != null;

            temp = GetValue<decimal?>("P150", default(decimal?));
            if (temp != null)
                detailsType.P_150 = temp.Value;
            detailsType.P_150Specified = temp != null;

            temp = GetValue<decimal?>("P151", default(decimal?));
            if (temp != null)
                detailsType.P_151 = temp.Value;
            detailsType.P_151Specified = temp != null;

            temp = GetValue<decimal?>("P152", default(decimal?));
            if (temp != null)
                detailsType.P_152 = temp.Value;
            detailsType.P_152Specified = temp != null;

            temp = GetValue<decimal?>("P153", default(decimal?));
            if (temp != null)
                detailsType.P_153 = temp.Value;
            detailsType.P_153Specified = temp != null;

            // P_154 heads group 12. With P_142 = 0.75 and P_154 = 0.25 and nothing else in column
            // 0, dochodRow14 becomes exactly 1, because these decimals are added without
            // truncation.
            temp = GetValue<decimal?>("P154", default(decimal?));
            if (temp != null)
                detailsType.P_154 = temp.Value;
            detailsType.P_154Specified = temp != null;

            temp = GetValue<decimal?>("P155", default(decimal?));
            if (temp != null)
                detailsType.P_155 = temp.Value;
            detailsType.P_155Specified = temp != null;

            temp = GetValue<decimal?>("P156", default(decimal?));
            if (temp != null)
                detailsType.P_156 = temp.Value;
            detailsType.P_156Specified = temp != null;

            temp = GetValue<decimal?>("P157", default(decimal?));
            if (temp != null)
                detailsType.P_157 = temp.Value;
            detailsType.P_157Specified = temp != null;

            temp = GetValue<decimal?>("P158", default(decimal?));
            if (temp != null)
                detailsType.P_158 = temp.Value;
            detailsType.P_158Specified = temp != null;

            temp = GetValue<decimal?>("P159", default(decimal?));
            if (temp != null)
                detailsType.P_159 = temp.Value;
            detailsType.P_159Specified = temp != null;

            temp = GetValue<decimal?>("P160", default(decimal?));
            if (temp != null)
                detailsType.P_160 = temp.Value;
            detailsType.P_160Specified = temp != null;

            temp = GetValue<decimal?>("P161", default(decimal?));
            if (temp != null)
                detailsType.P_161 = temp.Value;
            detailsType.P_161Specified = temp != null;

            temp = GetValue<decimal?>("P162", default(decimal?));
            if (temp != null)
                detailsType.P_162 = temp.Value;
            detailsType.P_162Specified = temp != null;

            temp = GetValue<decimal?>("P163", default(decimal?));
            if (temp != null)
                detailsType.P_163 = temp.Value;
            detailsType.P_163Specified = temp != null;

            temp = GetValue<decimal?>("P164", default(decimal?));
            if (temp != null)
                detailsType.P_164 = temp.Value;
            detailsType.P_164Specified = temp != null;

            temp = GetValue<decimal?>("P165", default(decimal?));
            if (temp != null)
                detailsType.P_165 = temp.Value;
            detailsType.P_165Specified = temp != null;

            // P_166 heads group 13, the last decimal group. Its column-0 value feeds dochodRow14
            // like the string groups do.
            temp = GetValue<decimal?>("P166", default(decimal?));
            if (temp != null)
                detailsType.P_166 = temp.Value;
            detailsType.P_166Specified = temp != null;

            temp = GetValue<decimal?>("P167", default(decimal?));
            if (temp != null)
                detailsType.P_167 = temp.Value;
            detailsType.P_167Specified = temp != null;

            temp = GetValue<decimal?>("P168", default(decimal?));
            if (temp != null)
                detailsType.P_168 = temp.Value;
            detailsType.P_168Specified = temp != null;

            temp = GetValue<decimal?>("P169", default(decimal?));
            if (temp != null)
                detailsType.P_169 = temp.Value;
            detailsType.P_169Specified = temp != null;

            temp = GetValue<decimal?>("P170", default(decimal?));
            if (temp != null)
                detailsType.P_170 = temp.Value;
            detailsType.P_170Specified = temp != null;

            temp = GetValue<decimal?>("P171", default(decimal?));
            if (temp != null)
                detailsType.P_171 = temp.Value;
            detailsType.P_171Specified = temp != null;

            temp = GetValue<decimal?>("P172", default(decimal?));
            if (temp != null)
                detailsType.P_172 = temp.Value;
            detailsType.P_172Specified = temp != null;

            temp = GetValue<decimal?>("P173", default(decimal?));
            if (temp != null)
                detailsType.P_173 = temp.Value;
            detailsType.P_173Specified = temp != null;

            temp = GetValue<decimal?>("P174", default(decimal?));
            if (temp != null)
                detailsType.P_174 = temp.Value;
            detailsType.P_174Specified = temp != null;

            temp = GetValue<decimal?>("P175", default(decimal?));
            if (temp != null)
                detailsType.P_175 = temp.Value;
            detailsType.P_175Specified = temp != null;

            temp = GetValue<decimal?>("P176", default(decimal?));
            if (temp != null)
                detailsType.P_176 = temp.Value;
            detailsType.P_176Specified = temp != null;

            // P_177 closes the decimal run as column 11 of group 13. The following positions
            // return to truncated strings.
            temp = GetValue<decimal?>("P177", default(decimal?));
            if (temp != null)
                detailsType.P_177 = temp.Value;
            detailsType.P_177Specified = temp != null;

            // From P_178 to P_405, covering groups 14 to 32, storage returns to truncated
            // whole-number strings. The same int-range limit and fraction dropping apply as for
            // P_10..P_141.
            temp = GetValue<decimal?>("P178", default(decimal?));
            if (temp != null)
                detailsType.P_178 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P179", default(decimal?));
            if (temp != null)
                detailsType.P_179 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P180", default(decimal?));
            if (temp != null)
                detailsType.P_180 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P181", default(decimal?));
            if (temp != null)
                detailsType.P_181 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P182", default(decimal?));
            if (temp != null)
                detailsType.P_182 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P183", default(decimal?));
            if (temp != null)
                detailsType.P_183 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P184", default(decimal?));
            if (temp != null)
                detailsType.P_184 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P185", default(decimal?));
            if (temp != null)
                detailsType.P_185 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P186", default(decimal?));
            if (temp != null)
                detailsType.P_186 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P187", default(decimal?));
            if (temp != null)
                detailsType.P_187 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P188", default(decimal?));
            if (temp != null)
                detailsType.P_188 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P189", default(decimal?));
            if (temp != null)
                detailsType.P_189 = ((int)temp).ToString();

            // P_190 heads group 15. A group is either entirely strings or entirely decimals, so
            // all twelve columns of one group share one storage rule.
            temp = GetValue<decimal?>("P190", default(decimal?));
            if (temp != null)
                detailsType.P_190 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P191", default(decimal?));
            if (temp != null)
                detailsType.P_191 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P192", default(decimal?));
            if (temp != null)
                detailsType.P_192 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P193", default(decimal?));
            if (temp != null)
                detailsType.P_193 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P194", default(decimal?));
            if (temp != null)
                detailsType.P_194 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P195", default(decimal?));
            if (temp != null)
                detailsType.P_195 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P196", default(decimal?));
            if (temp != null)
                detailsType.P_196 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P197", default(decimal?));
            if (temp != null)
                detailsType.P_197 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P198", default(decimal?));
            if (temp != null)
                detailsType.P_198 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P199", default(decimal?));
            if (temp != null)
                detailsType.P_199 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P200", default(decimal?));
            if (temp != null)
                detailsType.P_200 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P201", default(decimal?));
            if (temp != null)
                detailsType.P_201 = ((int)temp).ToString();

            // P_202 heads group 16. Missing entries anywhere in the group add nothing, so a partly
            // filled group sums only the positions present.
            temp = GetValue<decimal?>("P202", default(decimal?));
            if (temp != null)
                detailsType.P_202 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P203", default(decimal?));
            if (temp != null)
                detailsType.P_203 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P204", default(decimal?));
            if (temp != null)
                detailsType.P_204 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P205", default(decimal?));
            if (temp != null)
                detailsType.P_205 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P206", default(decimal?));
            if (temp != null)
                detailsType.P_206 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P207", default(decimal?));
            if (temp != null)
                detailsType.P_207 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P208", default(decimal?));
            if (temp != null)
                detailsType.P_208 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P209", default(decimal?));
            if (temp != null)
                detailsType.P_209 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P210", default(decimal?));
            if (temp != null)
                detailsType.P_210 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P211", default(decimal?));
            if (temp != null)
                detailsType.P_211 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P212", default(decimal?));
            if (temp != null)
                detailsType.P_212 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P213", default(decimal?));
            if (temp != null)
                detailsType.P_213 = ((int)temp).ToString();

            // P_214 heads group 17, the eighteenth set of twelve columns counted from group 0.
            temp = GetValue<decimal?>("P214", default(decimal?));
            if (temp != null)
                detailsType.P_214 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P215", default(decimal?));
            if (temp != null)
                detailsType.P_215 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P216", default(decimal?));
            if (temp != null)
                detailsType.P_216 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P217", default(decimal?));
            if (temp != null)
                detailsType.P_217 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P218", default(decimal?));
            if (temp != null)
                detailsType.P_218 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P219", default(decimal?));
            if (temp != null)
                detailsType.P_219 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P220", default(decimal?));
            if (temp != null)
                detailsType.P_220 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P221", default(decimal?));
            if (temp != null)
                detailsType.P_221 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P222", default(decimal?));
            if (temp != null)
                detailsType.P_222 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P223", default(decimal?));
            if (temp != null)
                detailsType.P_223 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P224", default(decimal?));
            if (temp != null)
                detailsType.P_224 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P225", default(decimal?));
            if (temp != null)
                detailsType.P_225 = ((int)temp).ToString();

            // P_226 heads group 18. Like the others, it is read with a default(decimal?) fallback,
            // so only a non-null result is stored.
            temp = GetValue<decimal?>("P226", default(decimal?));
            if (temp != null)
                detailsType.P_226 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P227", default(decimal?));
            if (temp != null)
                detailsType.P_227 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P228", default(decimal?));
            if (temp != null)
                detailsType.P_228 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P229", default(decimal?));
            if (temp != null)
                detailsType.P_229 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P230", default(decimal?));
            if (temp != null)
                detailsType.P_230 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P231", default(decimal?));
            if (temp != null)
                detailsType.P_231 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P232", default(decimal?));
            if (temp != null)
                detailsType.P_232 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P233", default(decimal?));
            if (temp != null)
                detailsType.P_233 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P234", default(decimal?));
            if (temp != null)
                detailsType.P_234 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P235", default(decimal?));
            if (temp != null)
                detailsType.P_235 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P236", default(decimal?));
            if (temp != null)
                detailsType.P_236 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P237", default(decimal?));
            if (temp != null)
                detailsType.P_237 = ((int)temp).ToString();

            // P_238 heads group 19, continuing the uniform string pattern that runs to P_405.
            temp = GetValue<decimal?>("P238", default(decimal?));
            if (temp != null)
                detailsType.P_238 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P239", default(decimal?));
            if (temp != null)
                detailsType.P_239 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P240", default(decimal?));
            if (temp != null)
                detailsType.P_240 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P241", default(decimal?));
            if (temp != null)
                detailsType.P_241 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P242", default(decimal?));
            if (temp != null)
                detailsType.P_242 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P243", default(decimal?));
            if (temp != null)
                detailsType.P_243 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P244", default(decimal?));
            if (temp != null)
                detailsType.P_244 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P245", default(decimal?));
            if (temp != null)
                detailsType.P_245 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P246", default(decimal?));
            if (temp != null)
                detailsType.P_246 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P247", default(decimal?));
            if (temp != null)
                detailsType.P_247 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P248", default(decimal?));
            if (temp != null)
                detailsType.P_248 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P249", default(decimal?));
            if (temp != null)
                detailsType.P_249 = ((int)temp).ToString();

            // P_250 heads group 20. Its column-0 value is the 21st term of dochodRow14.
            temp = GetValue<decimal?>("P250", default(decimal?));
            if (temp != null)
                detailsType.P_250 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P251", default(decimal?));
            if (temp != null)
                detailsType.P_251 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P252", default(decimal?));
            if (temp != null)
                detailsType.P_252 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P253", default(decimal?));
            if (temp != null)
                detailsType.P_253 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P254", default(decimal?));
            if (temp != null)
                detailsType.P_254 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P255", default(decimal?));
            if (temp != null)
                detailsType.P_255 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P256", default(decimal?));
            if (temp != null)
                detailsType.P_256 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P257", default(decimal?));
            if (temp != null)
                detailsType.P_257 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P258", default(decimal?));
            if (temp != null)
                detailsType.P_258 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P259", default(decimal?));
            if (temp != null)
                detailsType.P_259 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P260", default(decimal?));
            if (temp != null)
                detailsType.P_260 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P261", default(decimal?));
            if (temp != null)
                detailsType.P_261 = ((int)temp).ToString();

            // P_262 heads group 21. An entry of -0.9 becomes "0" here, because truncation toward
            // zero also affects negative fractions.
            temp = GetValue<decimal?>("P262", default(decimal?));
            if (temp != null)
                detailsType.P_262 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P263", default(decimal?));
            if (temp != null)
                detailsType.P_263 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P264", default(decimal?));
            if (temp != null)
                detailsType.P_264 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P265", default(decimal?));
            if (temp != null)
                detailsType.P_265 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P266", default(decimal?));
            if (temp != null)
                detailsType.P_266 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P267", default(decimal?));
            if (temp != null)
                detailsType.P_267 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P268", default(decimal?));
            if (temp != null)
                detailsType.P_268 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P269", default(decimal?));
            if (temp != null)
                detailsType.P_269 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P270", default(decimal?));
            if (temp != null)
                detailsType.P_270 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P271", default(decimal?));
            if (temp != null)
                detailsType.P_271 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P272", default(decimal?));
            if (temp != null)
                detailsType.P_272 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P273", default(decimal?));
            if (temp != null)
                detailsType.P_273 = ((int)temp).ToString();

            // P_274 heads group 22 of the 33 groups summed by SumUpFields.
            temp = GetValue<decimal?>("P274", default(decimal?));
            if (temp != null)
                detailsType.P_274 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P275", default(decimal?));
            if (temp != null)
                detailsType.P_275 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P276", default(decimal?));
            if (temp != null)
                detailsType.P_276 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P277", default(decimal?));
            if (temp != null)
                detailsType.P_277 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P278", default(decimal?));
            if (temp != null)
                detailsType.P_278 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P279", default(decimal?));
            if (temp != null)
                detailsType.P_279 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P280", default(decimal?));
            if (temp != null)
                detailsType.P_280 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P281", default(decimal?));
            if (temp != null)
                detailsType.P_281 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P282", default(decimal?));
            if (temp != null)
                detailsType.P_282 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P283", default(decimal?));
            if (temp != null)
                detailsType.P_283 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P284", default(decimal?));
            if (temp != null)
                detailsType.P_284 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P285", default(decimal?));
            if (temp != null)
                detailsType.P_285 = ((int)temp).ToString();

            // P_286 heads group 23. Each member is written only when non-null, so a value already
            // on the new object is never cleared here.
            temp = GetValue<decimal?>("P286", default(decimal?));
            if (temp != null)
                detailsType.P_286 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P287", default(decimal?));
            if (temp != null)
                detailsType.P_287 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P288", default(decimal?));
            if (temp != null)
                detailsType.P_288 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P289", default(decimal?));
            if (temp != null)
                detailsType.P_289 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P290", default(decimal?));
            if (temp != null)
                detailsType.P_290 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P291", default(decimal?));
            if (temp != null)
                detailsType.P_291 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P292", default(decimal?));
            if (temp != null)
                detailsType.P_292 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P293", default(decimal?));
            if (temp != null)
                detailsType.P_293 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P294", default(decimal?));
            if (temp != null)
                detailsType.P_294 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P295", default(decimal?));
            if (temp != null)
                detailsType.P_295 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P296", default(decimal?));
            if (temp != null)
                detailsType.P_296 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P297", default(decimal?));
            if (temp != null)
                detailsType.P_297 = ((int)temp).ToString();

            // P_298 heads group 24, whose last column is P_309, summed into dochodRow25.
            temp = GetValue<decimal?>("P298", default(decimal?));
            if (temp != null)
                detailsType.P_298 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P299", default(decimal?));
            if (temp != null)
                detailsType.P_299 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P300", default(decimal?));
            if (temp != null)
                detailsType.P_300 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P301", default(decimal?));
            if (temp != null)
                detailsType.P_301 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P302", default(decimal?));
            if (temp != null)
                detailsType.P_302 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P303", default(decimal?));
            if (temp != null)
                detailsType.P_303 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P304", default(decimal?));
            if (temp != null)
                detailsType.P_304 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P305", default(decimal?));
            if (temp != null)
                detailsType.P_305 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P306", default(decimal?));
            if (temp != null)
                detailsType.P_306 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P307", default(decimal?));
            if (temp != null)
                detailsType.P_307 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P308", default(decimal?));
            if (temp != null)
                detailsType.P_308 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P309", default(decimal?));
            if (temp != null)
                detailsType.P_309 = ((int)temp).ToString();

            // P_310 heads group 25. Every term of a row is read through the same null-to-zero rule
            // in SumUpFields.
            temp = GetValue<decimal?>("P310", default(decimal?));
            if (temp != null)
                detailsType.P_310 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P311", default(decimal?));
            if (temp != null)
                detailsType.P_311 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P312", default(decimal?));
            if (temp != null)
                detailsType.P_312 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P313", default(decimal?));
            if (temp != null)
                detailsType.P_313 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P314", default(decimal?));
            if (temp != null)
                detailsType.P_314 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P315", default(decimal?));
            if (temp != null)
                detailsType.P_315 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P316", default(decimal?));
            if (temp != null)
                detailsType.P_316 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P317", default(decimal?));
            if (temp != null)
                detailsType.P_317 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P318", default(decimal?));
            if (temp != null)
                detailsType.P_318 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P319", default(decimal?));
            if (temp != null)
                detailsType.P_319 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P320", default(decimal?));
            if (temp != null)
                detailsType.P_320 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P321", default(decimal?));
            if (temp != null)
                detailsType.P_321 = ((int)temp).ToString();

            // P_322 heads group 26.
            temp = GetValue<decimal?>("P322", default(decimal?));
            if (temp != null)
                detailsType.P_322 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P323", default(decimal?));
            if (temp != null)
                detailsType.P_323 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P324", default(decimal?));
            if (temp != null)
                detailsType.P_324 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P325", default(decimal?));
            if (temp != null)
                detailsType.P_325 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P326", default(decimal?));
            if (temp != null)
                detailsType.P_326 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P327", default(decimal?));
            if (temp != null)
                detailsType.P_327 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P328", default(decimal?));
            if (temp != null)
                detailsType.P_328 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P329", default(decimal?));
            if (temp != null)
                detailsType.P_329 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P330", default(decimal?));
            if (temp != null)
                detailsType.P_330 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P331", default(decimal?));
            if (temp != null)
                detailsType.P_331 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P332", default(decimal?));
            if (temp != null)
                detailsType.P_332 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P333", default(decimal?));
            if (temp != null)
                detailsType.P_333 = ((int)temp).ToString();

            // P_334 heads group 27. Its twelve positions P_334..P_345 spread one term into each of
            // the twelve row totals.
            temp = GetValue<decimal?>("P334", default(decimal?));
            if (temp != null)
                detailsType.P_334 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P335", default(decimal?));
            if (temp != null)
                detailsType.P_335 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P336", default(decimal?));
            if (temp != null)
                detailsType.P_336 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P337", default(decimal?));
            if (temp != null)
                detailsType.P_337 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P338", default(decimal?));
            if (temp != null)
                detailsType.P_338 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P339", default(decimal?));
            if (temp != null)
                detailsType.P_339 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P340", default(decimal?));
            if (temp != null)
                detailsType.P_340 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P341", default(decimal?));
            if (temp != null)
                detailsType.P_341 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P342", default(decimal?));
            if (temp != null)
                detailsType.P_342 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P343", default(decimal?));
            if (temp != null)
                detailsType.P_343 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P344", default(decimal?));
            if (temp != null)
                detailsType.P_344 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P345", default(decimal?));
            if (temp != null)
                detailsType.P_345 = ((int)temp).ToString();

            // P_346 heads group 28.
            temp = GetValue<decimal?>("P346", default(decimal?));
            if (temp != null)
                detailsType.P_346 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P347", default(decimal?));
            if (temp != null)
                detailsType.P_347 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P348", default(decimal?));
            if (temp != null)
                detailsType.P_348 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P349", default(decimal?));
            if (temp != null)
                detailsType.P_349 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P350", default(decimal?));
            if (temp != null)
                detailsType.P_350 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P351", default(decimal?));
            if (temp != null)
                detailsType.P_351 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P352", default(decimal?));
            if (temp != null)
                detailsType.P_352 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P353", default(decimal?));
            if (temp != null)
                detailsType.P_353 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P354", default(decimal?));
            if (temp != null)
                detailsType.P_354 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P355", default(decimal?));
            if (temp != null)
                detailsType.P_355 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P356", default(decimal?));
            if (temp != null)
                detailsType.P_356 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P357", default(decimal?));
            if (temp != null)
                detailsType.P_357 = ((int)temp).ToString();

            // P_358 heads group 29, the fourth from last.
            temp = GetValue<decimal?>("P358", default(decimal?));
            if (temp != null)
                detailsType.P_358 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P359", default(decimal?));
            if (temp != null)
                detailsType.P_359 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P360", default(decimal?));
            if (temp != null)
                detailsType.P_360 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P361", default(decimal?));
            if (temp != null)
                detailsType.P_361 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P362", default(decimal?));
            if (temp != null)
                detailsType.P_362 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P363", default(decimal?));
            if (temp != null)
                detailsType.P_363 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P364", default(decimal?));
            if (temp != null)
                detailsType.P_364 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P365", default(decimal?));
            if (temp != null)
                detailsType.P_365 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P366", default(decimal?));
            if (temp != null)
                detailsType.P_366 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P367", default(decimal?));
            if (temp != null)
                detailsType.P_367 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P368", default(decimal?));
            if (temp != null)
                detailsType.P_368 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P369", default(decimal?));
            if (temp != null)
                detailsType.P_369 = ((int)temp).ToString();

            // P_370 heads group 30. Entries here follow the same truncation and overflow behaviour
            // described for P_10.
            temp = GetValue<decimal?>("P370", default(decimal?));
            if (temp != null)
                detailsType.P_370 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P371", default(decimal?));
            if (temp != null)
                detailsType.P_371 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P372", default(decimal?));
            if (temp != null)
                detailsType.P_372 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P373", default(decimal?));
            if (temp != null)
                detailsType.P_373 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P374", default(decimal?));
            if (temp != null)
                detailsType.P_374 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P375", default(decimal?));
            if (temp != null)
                detailsType.P_375 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P376", default(decimal?));
            if (temp != null)
                detailsType.P_376 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P377", default(decimal?));
            if (temp != null)
                detailsType.P_377 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P378", default(decimal?));
            if (temp != null)
                detailsType.P_378 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P379", default(decimal?));
            if (temp != null)
                detailsType.P_379 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P380", default(decimal?));
            if (temp != null)
                detailsType.P_380 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P381", default(decimal?));
            if (temp != null)
                detailsType.P_381 = ((int)temp).ToString();

            // P_382 heads group 31.
            temp = GetValue<decimal?>("P382", default(decimal?));
            if (temp != null)
                detailsType.P_382 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P383", default(decimal?));
            if (temp != null)
                detailsType.P_383 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P384", default(decimal?));
            if (temp != null)
                detailsType.P_384 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P385", default(decimal?));
            if (temp != null)
                detailsType.P_385 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P386", default(decimal?));
            if (temp != null)
                detailsType.P_386 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P387", default(decimal?));
            if (temp != null)
                detailsType.P_387 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P388", default(decimal?));
            if (temp != null)
                detailsType.P_388 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P389", default(decimal?));
            if (temp != null)
                detailsType.P_389 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P390", default(decimal?));
            if (temp != null)
                detailsType.P_390 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P391", default(decimal?));
            if (temp != null)
                detailsType.P_391 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P392", default(decimal?));
            if (temp != null)
                detailsType.P_392 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P393", default(decimal?));
            if (temp != null)
                detailsType.P_393 = ((int)temp).ToString();

            // P_394 heads group 32, the last group. It is the 33rd term of dochodRow14, since 10 +
            // 12 × 32 = 394.
            temp = GetValue<decimal?>("P394", default(decimal?));
            if (temp != null)
                detailsType.P_394 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P395", default(decimal?));
            if (temp != null)
                detailsType.P_395 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P396", default(decimal?));
            if (temp != null)
                detailsType.P_396 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P397", default(decimal?));
            if (temp != null)
                detailsType.P_397 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P398", default(decimal?));
            if (temp != null)
                detailsType.P_398 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P399", default(decimal?));
            if (temp != null)
                detailsType.P_399 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P400", default(decimal?));
            if (temp != null)
                detailsType.P_400 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P401", default(decimal?));
            if (temp != null)
                detailsType.P_401 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P402", default(decimal?));
            if (temp != null)
                detailsType.P_402 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P403", default(decimal?));
            if (temp != null)
                detailsType.P_403 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P404", default(decimal?));
            if (temp != null)
                detailsType.P_404 = ((int)temp).ToString();

            // P_405 closes group 32 and is the final term of dochodRow25. No position after it
            // takes part in the row sums.
            temp = GetValue<decimal?>("P405", default(decimal?));
            if (temp != null)
                detailsType.P_405 = ((int)temp).ToString();

            // P_406..P_417 are copied as decimals without touching their Specified flags. On the
            // Construct path, SumUpFields runs afterwards. It replaces these values whenever the
            // matching row total is positive, and otherwise clears the flag while leaving the
            // copied value in place.
            temp = GetValue<decimal?>("P406", default(decimal?));
            if (temp != null)
                detailsType.P_406 = temp.Value;

            temp = GetValue<decimal?>("P407", default(decimal?));
            if (temp != null)
                detailsType.P_407 = temp.Value;

            temp = GetValue<decimal?>("P408", default(decimal?));
            if (temp != null)
                detailsType.P_408 = temp.Value;

            temp = GetValue<decimal?>("P409", default(decimal?));
            if (temp != null)
                detailsType.P_409 = temp.Value;

            temp = GetValue<decimal?>("P410", default(decimal?));
            if (temp != null)
                detailsType.P_410 = temp.Value;

            temp = GetValue<decimal?>("P411", default(decimal?));
            if (temp != null)
                detailsType.P_411 = temp.Value;

            temp = GetValue<decimal?>("P412", default(decimal?));
            if (temp != null)
                detailsType.P_412 = temp.Value;

            temp = GetValue<decimal?>("P413", default(decimal?));
            if (temp != null)
                detailsType.P_413 = temp.Value;

            temp = GetValue<decimal?>("P414", default(decimal?));
            if (temp != null)
                detailsType.P_414 = temp.Value;

            temp = GetValue<decimal?>("P415", default(decimal?));
            if (temp != null)
                detailsType.P_415 = temp.Value;

            temp = GetValue<decimal?>("P416", default(decimal?));
            if (temp != null)
                detailsType.P_416 = temp.Value;

            temp = GetValue<decimal?>("P417", default(decimal?));
            if (temp != null)
                detailsType.P_417 = temp.Value;

            // P_418..P_429 hold the amounts that SumUpFields subtracts row by row: P_418 from
            // dochodRow14, P_419 from dochodRow15 and so on up to P_429 from dochodRow25. They are
            // truncated to whole numbers like the other string runs.
            temp = GetValue<decimal?>("P418", default(decimal?));
            if (temp != null)
                detailsType.P_418 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P419", default(decimal?));
            if (temp != null)
                detailsType.P_419 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P420", default(decimal?));
            if (temp != null)
                detailsType.P_420 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P421", default(decimal?));
            if (temp != null)
                detailsType.P_421 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P422", default(decimal?));
            if (temp != null)
                detailsType.P_422 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P423", default(decimal?));
            if (temp != null)
                detailsType.P_423 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P424", default(decimal?));
            if (temp != null)
                detailsType.P_424 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P425", default(decimal?));
            if (temp != null)
                detailsType.P_425 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P426", default(decimal?));
            if (temp != null)
                detailsType.P_426 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P427", default(decimal?));
            if (temp != null)
                detailsType.P_427 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P428", default(decimal?));
            if (temp != null)
                detailsType.P_428 = ((int)temp).ToString();

            temp = GetValue<decimal?>("P429", default(decimal?));
            if (temp != null)
                detailsType.P_429 = ((int)temp).ToString();

            // P_430..P_441 are copied as decimals. SumUpFields assigns all twelve unconditionally,
            // so on the Construct path any value that came from P430..P441 is replaced before
            // serialization.
            temp = GetValue<decimal?>("P430", default(decimal?));
            if (temp != null)
                detailsType.P_430 = temp.Value;

            temp = GetValue<decimal?>("P431", default(decimal?));
            if (temp != null)
                detailsType.P_431 = temp.Value;

            temp = GetValue<decimal?>("P432", default(decimal?));
            if (temp != null)
                detailsType.P_432 = temp.Value;

            temp = GetValue<decimal?>("P433", default(decimal?));
            if (temp != null)
                detailsType.P_433 = temp.Value;

            temp = GetValue<decimal?>("P434", default(decimal?));
            if (temp != null)
                detailsType.P_434 = temp.Value;

            temp = GetValue<decimal?>("P435", default(decimal?));
            if (temp != null)
                detailsType.P_435 = temp.Value;

            temp = GetValue<decimal?>("P436", default(decimal?));
            if (temp != null)
                detailsType.P_436 = temp.Value;

            temp = GetValue<decimal?>("P437", default(decimal?));
            if (temp != null)
                detailsType.P_437 = temp.Value;

            temp = GetValue<decimal?>("P438", default(decimal?));
            if (temp != null)
                detailsType.P_438 = temp.Value;

            temp = GetValue<decimal?>("P439", default(decimal?));
            if (temp != null)
                detailsType.P_439 = temp.Value;

            temp = GetValue<decimal?>("P440", default(decimal?));
            if (temp != null)
                detailsType.P_440 = temp.Value;

            temp = GetValue<decimal?>("P441", default(decimal?));
            if (temp != null)
                detailsType.P_441 = temp.Value;

            // P_442..P_453 are narrowed to sbyte like P_7. Here the Specified flag is set only
            // inside the if, so an absent field leaves the flag as the new object holds it.
            tempInteger = GetValue<int?>("P442", default(int?));
            if (tempInteger != null)
            {
                // The cast applies to a non-null int? only because of the guard above.
                // Out-of-range values wrap under unchecked arithmetic, exactly as for P_7.
                detailsType.P_442 = (sbyte)(tempInteger);
                detailsType.P_442Specified = true;
            }

            tempInteger = GetValue<int?>("P443", default(int?));
            if (tempInteger != null)
            {
                detailsType.P_443 = (sbyte)(tempInteger);
                detailsType.P_443Specified = true;
            }

            tempInteger = GetValue<int?>("P444", default(int?));
            if (tempInteger != null)
            {
                detailsType.P_444 = (sbyte)(tempInteger);
                detailsType.P_444Specified = true;
            }

            tempInteger = GetValue<int?>("P445", default(int?));
            if (tempInteger != null)
            {
                detailsType.P_445 = (sbyte)(tempInteger);
                detailsType.P_445Specified = true;
            }

            tempInteger = GetValue<int?>("P446", default(int?));
            if (tempInteger != null)
            {
                detailsType.P_446 = (sbyte)(tempInteger);
                detailsType.P_446Specified = true;
            }

            tempInteger = GetValue<int?>("P447", default(int?));
            if (tempInteger != null)
            {
                detailsType.P_447 = (sbyte)(tempInteger);
                detailsType.P_447Specified = true;
            }

            tempInteger = GetValue<int?>("P448", default(int?));
            if (tempInteger != null)
            {
                detailsType.P_448 = (sbyte)(tempInteger);
                detailsType.P_448Specified = true;
            }

            tempInteger = GetValue<int?>("P449", default(int?));
            if (tempInteger != null)
            {
                detailsType.P_449 = (sbyte)(tempInteger);
                detailsType.P_449Specified = true;
            }

            tempInteger = GetValue<int?>("P450", default(int?));
            if (tempInteger != null)
            {
                detailsType.P_450 = (sbyte)(tempInteger);
                detailsType.P_450Specified = true;
            }

            tempInteger = GetValue<int?>("P451", default(int?));
            if (tempInteger != null)
            {
                detailsType.P_451 = (sbyte)(tempInteger);
                detailsType.P_451Specified = true;
            }

            tempInteger = GetValue<int?>("P452", default(int?));
            if (tempInteger != null)
            {
                detailsType.P_452 = (sbyte)(tempInteger);
                detailsType.P_452Specified = true;
            }

            // P_453 is the last position read from the dictionary. None of P_442..P_453 is used by
            // SumUpFields.
            tempInteger = GetValue<int?>("P453", default(int?));
            if (tempInteger != null)
            {
                detailsType.P_453 = (sbyte)(tempInteger);
                detailsType.P_453Specified = true;
            }

            // The node is returned without totals. Those appear only after SumUpFields has run on
            // the declaration that contains this node.
            return detailsType;
        }

        /// <summary>
        /// Returns filled IdentyfikatorOsobyFizycznej node
        /// </summary>
        private TIdentyfikatorOsobyFizycznej2 IdentyfikatorOsobyFizycznej()
        {
            // Used when P008 is 2. Here P009_1 fills Nazwisko, while the other identifier branch
            // uses the same key as an override for PelnaNazwa, so the meaning of P009_1 depends on
            // P008. DataUrodzenia comes from the single-argument GetValue, so a missing P009_3
            // yields whatever the converter returns for null DateTime input.
            return new TIdentyfikatorOsobyFizycznej2()
            {
                NIP = this.GetValue<string>("P001"),
                Nazwisko = this.GetValue<string>("P009_1"),
                ImiePierwsze = this.GetValue<string>("P009_2"),
                DataUrodzenia = this.GetValue<DateTime>("P009_3")
            };
        }

        /// <summary>
        /// Returns filled IdentyfikatorOsobyNiefizycznej node
        /// </summary>
        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            var identifierType = new TIdentyfikatorOsobyNiefizycznej();
            // NIP is read from P001 in both identifier branches, so switching P008 keeps the same
            // NIP.
            identifierType.NIP = this.GetValue<string>("P001");
            // PelnaNazwa first takes P009 from the one-argument GetValue, so a missing P009 yields
            // whatever the converter returns for null.
            identifierType.PelnaNazwa = this.GetValue<string>("P009");

            // P009_1 takes priority when it holds text. With P009 = "A" and P009_1 = "B" the
            // result is "B". With P009_1 empty or absent, "A" stays.
            var fullName = this.GetValue<string>("P009_1");
            if (!string.IsNullOrEmpty(fullName))
            {
                identifierType.PelnaNazwa = fullName;
            }

            return identifierType;
        }

        /// <summary>
        /// Returns filled CelZlozenia node
        /// </summary>
        private TNaglowekCelZlozenia CelZlozenia()
        {
            // The node starts empty, and its Value is set only if the conversion below succeeds.
            var goalType = new TNaglowekCelZlozenia();
            // P006 falls back to 1 when absent. With that fallback the attachment check in
            // Construct is false.
            var formSubmissionValue = this.GetValue<int>("P006", 1);

            try
            {
                // Convert.ToSByte throws OverflowException for values outside -128..127, for
                // example 300. The empty catch swallows it, Value keeps its initial state, and
                // Construct then compares that state with 2.
                goalType.Value = Convert.ToSByte(formSubmissionValue);
            }
            catch { }

            return goalType;
        }

        /// <summary>
        /// Returns empty KodFormularza node
        /// </summary>
        private TNaglowekKodFormularza KodFormularza()
        {
            // Returns a new node with nothing set by this class. Naglowek assigns it so that
            // KodFormularza is never null.
            return new TNaglowekKodFormularza();
        }

        #region ORDZU

        /// <summary>
        /// Builds the attachment that Construct adds only when CelZlozenia.Value is 2 and PZ1013 is
        /// non-empty. Its single data item is PZ1013, placed in P_13 of the attachment's own
        /// positions. This member is separate from P_13 of the main declaration.
        /// </summary>
        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            var zalacznikOrdZu = new Zalacznik_ORDZU();
            // The attachment header is independent of the main header and reads nothing from the
            // dictionary.
            zalacznikOrdZu.Naglowek = NaglowekORDZU();
            zalacznikOrdZu.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            // PZ1013 is read as a string with no fallback. Construct has already confirmed it is
            // non-empty before this runs.
            zalacznikOrdZu.PozycjeSzczegolowe.P_13 = this.GetValue<string>("PZ1013");

            return zalacznikOrdZu;
        }

        private TNaglowek_ORDZU NaglowekORDZU()
        {
            // The attachment variant is fixed at 3, separate from the main header's 12. Its
            // form-code node is created empty, just as the main one is.
            return new TNaglowek_ORDZU
            {
                KodFormularza = new TNaglowek_ORDZUKodFormularza(),
                WariantFormularza = 3
            };
        }

        #endregion

        /// <summary>
        /// Sums up fields which are not modified by the user
        /// </summary>
        private void SumUpFields(Deklaracja declaration)
        {
            // Works in place on PozycjeSzczegolowe. It reads every summed position as a decimal,
            // adds each of the twelve columns across the 33 groups into P_406..P_417, and then
            // subtracts P_418..P_429 to produce P_430..P_441.
            var decimalValues = declaration.PozycjeSzczegolowe;
            // When PozycjeSzczegolowe is null the method returns without change, so a document
            // read without that node passes through unmodified.
            if (decimalValues != null)
            {
                // String members are parsed with decimal.Parse under the current culture, and a
                // null member counts as zero. An empty or non-numeric string, which can occur on
                // the XmlDocument path, throws FormatException out of SumUpFields.
                decimal P_10 = decimalValues.P_10 != null ? decimal.Parse(decimalValues.P_10) : decimal.Zero;
                decimal P_11 = decimalValues.P_11 != null ? decimal.Parse(decimalValues.P_11) : decimal.Zero;
                decimal P_12 = decimalValues.P_12 != null ? decimal.Parse(decimalValues.P_12) : decimal.Zero;
                decimal P_13 = decimalValues.P_13 != null ? decimal.Parse(decimalValues.P_13) : decimal.Zero;
                decimal P_14 = decimalValues.P_14 != null ? decimal.Parse(decimalValues.P_14) : decimal.Zero;
                decimal P_15 = decimalValues.P_15 != null ? decimal.Parse(decimalValues.P_15) : decimal.Zero;
                decimal P_16 = decimalValues.P_16 != null ? decimal.Parse(decimalValues.P_16) : decimal.Zero;
                decimal P_17 = decimalValues.P_17 != null ? decimal.Parse(decimalValues.P_17) : decimal.Zero;
                decimal P_18 = decimalValues.P_18 != null ? decimal.Parse(decimalValues.P_18) : decimal.Zero;
                decimal P_19 = decimalValues.P_19 != null ? decimal.Parse(decimalValues.P_19) : decimal.Zero;
                decimal P_20 = decimalValues.P_20 != null ? decimal.Parse(decimalValues.P_20) : decimal.Zero;
                decimal P_21 = decimalValues.P_21 != null ? decimal.Parse(decimalValues.P_21) : decimal.Zero;
                decimal P_22 = decimalValues.P_22 != null ? decimal.Parse(decimalValues.P_22) : decimal.Zero;
                decimal P_23 = decimalValues.P_23 != null ? decimal.Parse(decimalValues.P_23) : decimal.Zero;
                decimal P_24 = decimalValues.P_24 != null ? decimal.Parse(decimalValues.P_24) : decimal.Zero;
                decimal P_25 = decimalValues.P_25 != null ? decimal.Parse(decimalValues.P_25) : decimal.Zero;
                decimal P_26 = decimalValues.P_26 != null ? decimal.Parse(decimalValues.P_26) : decimal.Zero;
                decimal P_27 = decimalValues.P_27 != null ? decimal.Parse(decimalValues.P_27) : decimal.Zero;
                decimal P_28 = decimalValues.P_28 != null ? decimal.Parse(decimalValues.P_28) : decimal.Zero;
                decimal P_29 = decimalValues.P_29 != null ? decimal.Parse(decimalValues.P_29) : decimal.Zero;
                decimal P_30 = decimalValues.P_30 != null ? decimal.Parse(decimalValues.P_30) : decimal.Zero;
                decimal P_31 = decimalValues.P_31 != null ? decimal.Parse(decimalValues.P_31) : decimal.Zero;
                decimal P_32 = decimalValues.P_32 != null ? decimal.Parse(decimalValues.P_32) : decimal.Zero;
                decimal P_33 = decimalValues.P_33 != null ? decimal.Parse(decimalValues.P_33) : decimal.Zero;
                decimal P_34 = decimalValues.P_34 != null ? decimal.Parse(decimalValues.P_34) : decimal.Zero;
                decimal P_35 = decimalValues.P_35 != null ? decimal.Parse(decimalValues.P_35) : decimal.Zero;
                decimal P_36 = decimalValues.P_36 != null ? decimal.Parse(decimalValues.P_36) : decimal.Zero;
                decimal P_37 = decimalValues.P_37 != null ? decimal.Parse(decimalValues.P_37) : decimal.Zero;
                decimal P_38 = decimalValues.P_38 != null ? decimal.Parse(decimalValues.P_38) : decimal.Zero;
                decimal P_39 = decimalValues.P_39 != null ? decimal.Parse(decimalValues.P_39) : decimal.Zero;
                decimal P_40 = decimalValues.P_40 != null ? decimal.Parse(decimalValues.P_40) : decimal.Zero;
                decimal P_41 = decimalValues.P_41 != null ? decimal.Parse(decimalValues.P_41) : decimal.Zero;
                decimal P_42 = decimalValues.P_42 != null ? decimal.Parse(decimalValues.P_42) : decimal.Zero;
                decimal P_43 = decimalValues.P_43 != null ? decimal.Parse(decimalValues.P_43) : decimal.Zero;
                decimal P_44 = decimalValues.P_44 != null ? decimal.Parse(decimalValues.P_44) : decimal.Zero;
                decimal P_45 = decimalValues.P_45 != null ? decimal.Parse(decimalValues.P_45) : decimal.Zero;
                decimal P_46 = decimalValues.P_46 != null ? decimal.Parse(decimalValues.P_46) : decimal.Zero;
                decimal P_47 = decimalValues.P_47 != null ? decimal.Parse(decimalValues.P_47) : decimal.Zero;
                decimal P_48 = decimalValues.P_48 != null ? decimal.Parse(decimalValues.P_48) : decimal.Zero;
                decimal P_49 = decimalValues.P_49 != null ? decimal.Parse(decimalValues.P_49) : decimal.Zero;
                decimal P_50 = decimalValues.P_50 != null ? decimal.Parse(decimalValues.P_50) : decimal.Zero;
                decimal P_51 = decimalValues.P_51 != null ? decimal.Parse(decimalValues.P_51) : decimal.Zero;
                decimal P_52 = decimalValues.P_52 != null ? decimal.Parse(decimalValues.P_52) : decimal.Zero;
                decimal P_53 = decimalValues.P_53 != null ? decimal.Parse(decimalValues.P_53) : decimal.Zero;
                decimal P_54 = decimalValues.P_54 != null ? decimal.Parse(decimalValues.P_54) : decimal.Zero;
                decimal P_55 = decimalValues.P_55 != null ? decimal.Parse(decimalValues.P_55) : decimal.Zero;
                decimal P_56 = decimalValues.P_56 != null ? decimal.Parse(decimalValues.P_56) : decimal.Zero;
                decimal P_57 = decimalValues.P_57 != null ? decimal.Parse(decimalValues.P_57) : decimal.Zero;
                decimal P_58 = decimalValues.P_58 != null ? decimal.Parse(decimalValues.P_58) : decimal.Zero;
                decimal P_59 = decimalValues.P_59 != null ? decimal.Parse(decimalValues.P_59) : decimal.Zero;
                decimal P_60 = decimalValues.P_60 != null ? decimal.Parse(decimalValues.P_60) : decimal.Zero;
                decimal P_61 = decimalValues.P_61 != null ? decimal.Parse(decimalValues.P_61) : decimal.Zero;
                decimal P_62 = decimalValues.P_62 != null ? decimal.Parse(decimalValues.P_62) : decimal.Zero;
                decimal P_63 = decimalValues.P_63 != null ? decimal.Parse(decimalValues.P_63) : decimal.Zero;
                decimal P_64 = decimalValues.P_64 != null ? decimal.Parse(decimalValues.P_64) : decimal.Zero;
                decimal P_65 = decimalValues.P_65 != null ? decimal.Parse(decimalValues.P_65) : decimal.Zero;
                decimal P_66 = decimalValues.P_66 != null ? decimal.Parse(decimalValues.P_66) : decimal.Zero;
                decimal P_67 = decimalValues.P_67 != null ? decimal.Parse(decimalValues.P_67) : decimal.Zero;
                decimal P_68 = decimalValues.P_68 != null ? decimal.Parse(decimalValues.P_68) : decimal.Zero;
                decimal P_69 = decimalValues.P_69 != null ? decimal.Parse(decimalValues.P_69) : decimal.Zero;
                decimal P_70 = decimalValues.P_70 != null ? decimal.Parse(decimalValues.P_70) : decimal.Zero;
                decimal P_71 = decimalValues.P_71 != null ? decimal.Parse(decimalValues.P_71) : decimal.Zero;
                decimal P_72 = decimalValues.P_72 != null ? decimal.Parse(decimalValues.P_72) : decimal.Zero;
                decimal P_73 = decimalValues.P_73 != null ? decimal.Parse(decimalValues.P_73) : decimal.Zero;
                decimal P_74 = decimalValues.P_74 != null ? decimal.Parse(decimalValues.P_74) : decimal.Zero;
                decimal P_75 = decimalValues.P_75 != null ? decimal.Parse(decimalValues.P_75) : decimal.Zero;
                decimal P_76 = decimalValues.P_76 != null ? decimal.Parse(decimalValues.P_76) : decimal.Zero;
                decimal P_77 = decimalValues.P_77 != null ? decimal.Parse(decimalValues.P_77) : decimal.Zero;
                decimal P_78 = decimalValues.P_78 != null ? decimal.Parse(decimalValues.P_78) : decimal.Zero;
                decimal P_79 = decimalValues.P_79 != null ? decimal.Parse(decimalValues.P_79) : decimal.Zero;
                decimal P_80 = decimalValues.P_80 != null ? decimal.Parse(decimalValues.P_80) : decimal.Zero;
                decimal P_81 = decimalValues.P_81 != null ? decimal.Parse(decimalValues.P_81) : decimal.Zero;
                decimal P_82 = decimalValues.P_82 != null ? decimal.Parse(decimalValues.P_82) : decimal.Zero;
                decimal P_83 = decimalValues.P_83 != null ? decimal.Parse(decimalValues.P_83) : decimal.Zero;
                decimal P_84 = decimalValues.P_84 != null ? decimal.Parse(decimalValues.P_84) : decimal.Zero;
                decimal P_85 = decimalValues.P_85 != null ? decimal.Parse(decimalValues.P_85) : decimal.Zero;
                decimal P_86 = decimalValues.P_86 != null ? decimal.Parse(decimalValues.P_86) : decimal.Zero;
                decimal P_87 = decimalValues.P_87 != null ? decimal.Parse(decimalValues.P_87) : decimal.Zero;
                decimal P_88 = decimalValues.P_88 != null ? decimal.Parse(decimalValues.P_88) : decimal.Zero;
                decimal P_89 = decimalValues.P_89 != null ? decimal.Parse(decimalValues.P_89) : decimal.Zero;
                decimal P_90 = decimalValues.P_90 != null ? decimal.Parse(decimalValues.P_90) : decimal.Zero;
                decimal P_91 = decimalValues.P_91 != null ? decimal.Parse(decimalValues.P_91) : decimal.Zero;
                decimal P_92 = decimalValues.P_92 != null ? decimal.Parse(decimalValues.P_92) : decimal.Zero;
                decimal P_93 = decimalValues.P_93 != null ? decimal.Parse(decimalValues.P_93) : decimal.Zero;
                decimal P_94 = decimalValues.P_94 != null ? decimal.Parse(decimalValues.P_94) : decimal.Zero;
                decimal P_95 = decimalValues.P_95 != null ? decimal.Parse(decimalValues.P_95) : decimal.Zero;
                decimal P_96 = decimalValues.P_96 != null ? decimal.Parse(decimalValues.P_96) : decimal.Zero;
                decimal P_97 = decimalValues.P_97 != null ? decimal.Parse(decimalValues.P_97) : decimal.Zero;
                decimal P_98 = decimalValues.P_98 != null ? decimal.Parse(decimalValues.P_98) : decimal.Zero;
                decimal P_99 = decimalValues.P_99 != null ? decimal.Parse(decimalValues.P_99) : decimal.Zero;
                decimal P_100 = decimalValues.P_100 != null ? decimal.Parse(decimalValues.P_100) : decimal.Zero;
                decimal P_101 = decimalValues.P_101 != null ? decimal.Parse(decimalValues.P_101) : decimal.Zero;
                decimal P_102 = decimalValues.P_102 != null ? decimal.Parse(decimalValues.P_102) : decimal.Zero;
                decimal P_103 = decimalValues.P_103 != null ? decimal.Parse(decimalValues.P_103) : decimal.Zero;
                decimal P_104 = decimalValues.P_104 != null ? decimal.Parse(decimalValues.P_104) : decimal.Zero;
                decimal P_105 = decimalValues.P_105 != null ? decimal.Parse(decimalValues.P_105) : decimal.Zero;
                decimal P_106 = decimalValues.P_106 != null ? decimal.Parse(decimalValues.P_106) : decimal.Zero;
                decimal P_107 = decimalValues.P_107 != null ? decimal.Parse(decimalValues.P_107) : decimal.Zero;
                decimal P_108 = decimalValues.P_108 != null ? decimal.Parse(decimalValues.P_108) : decimal.Zero;
                decimal P_109 = decimalValues.P_109 != null ? decimal.Parse(decimalValues.P_109) : decimal.Zero;
                decimal P_110 = decimalValues.P_110 != null ? decimal.Parse(decimalValues.P_110) : decimal.Zero;
                decimal P_111 = decimalValues.P_111 != null ? decimal.Parse(decimalValues.P_111) : decimal.Zero;
                decimal P_112 = decimalValues.P_112 != null ? decimal.Parse(decimalValues.P_112) : decimal.Zero;
                decimal P_113 = decimalValues.P_113 != null ? decimal.Parse(decimalValues.P_113) : decimal.Zero;
                decimal P_114 = decimalValues.P_114 != null ? decimal.Parse(decimalValues.P_114) : decimal.Zero;
                decimal P_115 = decimalValues.P_115 != null ? decimal.Parse(decimalValues.P_115) : decimal.Zero;
                decimal P_116 = decimalValues.P_116 != null ? decimal.Parse(decimalValues.P_116) : decimal.Zero;
                decimal P_117 = decimalValues.P_117 != null ? decimal.Parse(decimalValues.P_117) : decimal.Zero;
                decimal P_118 = decimalValues.P_118 != null ? decimal.Parse(decimalValues.P_118) : decimal.Zero;
                decimal P_119 = decimalValues.P_119 != null ? decimal.Parse(decimalValues.P_119) : decimal.Zero;
                decimal P_120 = decimalValues.P_120 != null ? decimal.Parse(decimalValues.P_120) : decimal.Zero;
                decimal P_121 = decimalValues.P_121 != null ? decimal.Parse(decimalValues.P_121) : decimal.Zero;
                decimal P_122 = decimalValues.P_122 != null ? decimal.Parse(decimalValues.P_122) : decimal.Zero;
                decimal P_123 = decimalValues.P_123 != null ? decimal.Parse(decimalValues.P_123) : decimal.Zero;
                decimal P_124 = decimalValues.P_124 != null ? decimal.Parse(decimalValues.P_124) : decimal.Zero;
                decimal P_125 = decimalValues.P_125 != null ? decimal.Parse(decimalValues.P_125) : decimal.Zero;
                decimal P_126 = decimalValues.P_126 != null ? decimal.Parse(decimalValues.P_126) : decimal.Zero;
                decimal P_127 = decimalValues.P_127 != null ? decimal.Parse(decimalValues.P_127) : decimal.Zero;
                decimal P_128 = decimalValues.P_128 != null ? decimal.Parse(decimalValues.P_128) : decimal.Zero;
                decimal P_129 = decimalValues.P_129 != null ? decimal.Parse(decimalValues.P_129) : decimal.Zero;
                decimal P_130 = decimalValues.P_130 != null ? decimal.Parse(decimalValues.P_130) : decimal.Zero;
                decimal P_131 = decimalValues.P_131 != null ? decimal.Parse(decimalValues.P_131) : decimal.Zero;
                decimal P_132 = decimalValues.P_132 != null ? decimal.Parse(decimalValues.P_132) : decimal.Zero;
                decimal P_133 = decimalValues.P_133 != null ? decimal.Parse(decimalValues.P_133) : decimal.Zero;
                decimal P_134 = decimalValues.P_134 != null ? decimal.Parse(decimalValues.P_134) : decimal.Zero;
                decimal P_135 = decimalValues.P_135 != null ? decimal.Parse(decimalValues.P_135) : decimal.Zero;
                decimal P_136 = decimalValues.P_136 != null ? decimal.Parse(decimalValues.P_136) : decimal.Zero;
                decimal P_137 = decimalValues.P_137 != null ? decimal.Parse(decimalValues.P_137) : decimal.Zero;
                decimal P_138 = decimalValues.P_138 != null ? decimal.Parse(decimalValues.P_138) : decimal.Zero;
                decimal P_139 = decimalValues.P_139 != null ? decimal.Parse(decimalValues.P_139) : decimal.Zero;
                decimal P_140 = decimalValues.P_140 != null ? decimal.Parse(decimalValues.P_140) : decimal.Zero;
                decimal P_141 = decimalValues.P_141 != null ? decimal.Parse(decimalValues.P_141) : decimal.Zero;
                // P_142..P_177 are read through their Specified flags instead of null checks. A
                // value present with its flag false counts as zero, mirroring how
                // PozycjeSzczegolowe sets the flag only for filled entries.
                decimal P_142 = decimalValues.P_142Specified ? decimalValues.P_142 : decimal.Zero;
                decimal P_143 = decimalValues.P_143Specified ? decimalValues.P_143 : decimal.Zero;
                decimal P_144 = decimalValues.P_144Specified ? decimalValues.P_144 : decimal.Zero;
                decimal P_145 = decimalValues.P_145Specified ? decimalValues.P_145 : decimal.Zero;
                decimal P_146 = decimalValues.P_146Specified ? decimalValues.P_146 : decimal.Zero;
                decimal P_147 = decimalValues.P_147Specified ? decimalValues.P_147 : decimal.Zero;
                decimal P_148 = decimalValues.P_148Specified ? decimalValues.P_148 : decimal.Zero;
                decimal P_149 = decimalValues.P_149Specified ? decimalValues.P_149 : decimal.Zero;
                decimal P_150 = decimalValues.P_150Specified ? decimalValues.P_150 : decimal.Zero;
                decimal P_151 = decimalValues.P_151Specified ? decimalValues.P_151 : decimal.Zero;
                decimal P_152 = decimalValues.P_152Specified ? decimalValues.P_152 : decimal.Zero;
                decimal P_153 = decimalValues.P_153Specified ? decimalValues.P_153 : decimal.Zero;
                decimal P_154 = decimalValues.P_154Specified ? decimalValues.P_154 : decimal.Zero;
                decimal P_155 = decimalValues.P_155Specified ? decimalValues.P_155 : decimal.Zero;
                decimal P_156 = decimalValues.P_156Specified ? decimalValues.P_156 : decimal.Zero;
                decimal P_157 = decimalValues.P_157Specified ? decimalValues.P_157 : decimal.Zero;
                decimal P_158 = decimalValues.P_158Specified ? decimalValues.P_158 : decimal.Zero;
                decimal P_159 = decimalValues.P_159Specified ? decimalValues.P_159 : decimal.Zero;
                decimal P_160 = decimalValues.P_160Specified ? decimalValues.P_160 : decimal.Zero;
                decimal P_161 = decimalValues.P_161Specified ? decimalValues.P_161 : decimal.Zero;
                decimal P_162 = decimalValues.P_162Specified ? decimalValues.P_162 : decimal.Zero;
                decimal P_163 = decimalValues.P_163Specified ? decimalValues.P_163 : decimal.Zero;
                decimal P_164 = decimalValues.P_164Specified ? decimalValues.P_164 : decimal.Zero;
                decimal P_165 = decimalValues.P_165Specified ? decimalValues.P_165 : decimal.Zero;
                decimal P_166 = decimalValues.P_166Specified ? decimalValues.P_166 : decimal.Zero;
                decimal P_167 = decimalValues.P_167Specified ? decimalValues.P_167 : decimal.Zero;
                decimal P_168 = decimalValues.P_168Specified ? decimalValues.P_168 : decimal.Zero;
                decimal P_169 = decimalValues.P_169Specified ? decimalValues.P_169 : decimal.Zero;
                decimal P_170 = decimalValues.P_170Specified ? decimalValues.P_170 : decimal.Zero;
                decimal P_171 = decimalValues.P_171Specified ? decimalValues.P_171 : decimal.Zero;
                decimal P_172 = decimalValues.P_172Specified ? decimalValues.P_172 : decimal.Zero;
                decimal P_173 = decimalValues.P_173Specified ? decimalValues.P_173 : decimal.Zero;
                decimal P_174 = decimalValues.P_174Specified ? decimalValues.P_174 : decimal.Zero;
                decimal P_175 = decimalValues.P_175Specified ? decimalValues.P_175 : decimal.Zero;
                decimal P_176 = decimalValues.P_176Specified ? decimalValues.P_176 : decimal.Zero;
                decimal P_177 = decimalValues.P_177Specified ? decimalValues.P_177 : decimal.Zero;
                // Parsing returns to strings for P_178..P_405, matching how PozycjeSzczegolowe
                // stores them. Text read from XML may keep a fraction here, since nothing
                // truncates on this path.
                decimal P_178 = decimalValues.P_178 != null ? decimal.Parse(decimalValues.P_178) : decimal.Zero;
                decimal P_179 = decimalValues.P_179 != null ? decimal.Parse(decimalValues.P_179) : decimal.Zero;
                decimal P_180 = decimalValues.P_180 != null ? decimal.Parse(decimalValues.P_180) : decimal.Zero;
                decimal P_181 = decimalValues.P_181 != null ? decimal.Parse(decimalValues.P_181) : decimal.Zero;
                decimal P_182 = decimalValues.P_182 != null ? decimal.Parse(decimalValues.P_182) : decimal.Zero;
                decimal P_183 = decimalValues.P_183 != null ? decimal.Parse(decimalValues.P_183) : decimal.Zero;
                decimal P_184 = decimalValues.P_184 != null ? decimal.Parse(decimalValues.P_184) : decimal.Zero;
                decimal P_185 = decimalValues.P_185 != null ? decimal.Parse(decimalValues.P_185) : decimal.Zero;
                decimal P_186 = decimalValues.P_186 != null ? decimal.Parse(decimalValues.P_186) : decimal.Zero;
                decimal P_187 = decimalValues.P_187 != null ? decimal.Parse(decimalValues.P_187) : decimal.Zero;
                decimal P_188 = decimalValues.P_188 != null ? decimal.Parse(decimalValues.P_188) : decimal.Zero;
                decimal P_189 = decimalValues.P_189 != null ? decimal.Parse(decimalValues.P_189) : decimal.Zero;
                decimal P_190 = decimalValues.P_190 != null ? decimal.Parse(decimalValues.P_190) : decimal.Zero;
                decimal P_191 = decimalValues.P_191 != null ? decimal.Parse(decimalValues.P_191) : decimal.Zero;
                decimal P_192 = decimalValues.P_192 != null ? decimal.Parse(decimalValues.P_192) : decimal.Zero;
                decimal P_193 = decimalValues.P_193 != null ? decimal.Parse(decimalValues.P_193) : decimal.Zero;
                decimal P_194 = decimalValues.P_194 != null ? decimal.Parse(decimalValues.P_194) : decimal.Zero;
                decimal P_195 = decimalValues.P_195 != null ? decimal.Parse(decimalValues.P_195) : decimal.Zero;
                decimal P_196 = decimalValues.P_196 != null ? decimal.Parse(decimalValues.P_196) : decimal.Zero;
                decimal P_197 = decimalValues.P_197 != null ? decimal.Parse(decimalValues.P_197) : decimal.Zero;
                decimal P_198 = decimalValues.P_198 != null ? decimal.Parse(decimalValues.P_198) : decimal.Zero;
                decimal P_199 = decimalValues.P_199 != null ? decimal.Parse(decimalValues.P_199) : decimal.Zero;
                decimal P_200 = decimalValues.P_200 != null ? decimal.Parse(decimalValues.P_200) : decimal.Zero;
                decimal P_201 = decimalValues.P_201 != null ? decimal.Parse(decimalValues.P_201) : decimal.Zero;
                decimal P_202 = decimalValues.P_202 != null ? decimal.Parse(decimalValues.P_202) : decimal.Zero;
                decimal P_203 = decimalValues.P_203 != null ? decimal.Parse(decimalValues.P_203) : decimal.Zero;
                decimal P_204 = decimalValues.P_204 != null ? decimal.Parse(decimalValues.P_204) : decimal.Zero;
                decimal P_205 = decimalValues.P_205 != null ? decimal.Parse(decimalValues.P_205) : decimal.Zero;
                decimal P_206 = decimalValues.P_206 != null ? decimal.Parse(decimalValues.P_206) : decimal.Zero;
                decimal P_207 = decimalValues.P_207 != null ? decimal.Parse(decimalValues.P_207) : decimal.Zero;
                decimal P_208 = decimalValues.P_208 != null ? decimal.Parse(decimalValues.P_208) : decimal.Zero;
                decimal P_209 = decimalValues.P_209 != null ? decimal.Parse(decimalValues.P_209) : decimal.Zero;
                decimal P_210 = decimalValues.P_210 != null ? decimal.Parse(decimalValues.P_210) : decimal.Zero;
                decimal P_211 = decimalValues.P_211 != null ? decimal.Parse(decimalValues.P_211) : decimal.Zero;
                decimal P_212 = decimalValues.P_212 != null ? decimal.Parse(decimalValues.P_212) : decimal.Zero;
                decimal P_213 = decimalValues.P_213 != null ? decimal.Parse(decimalValues.P_213) : decimal.Zero;
                decimal P_214 = decimalValues.P_214 != null ? decimal.Parse(decimalValues.P_214) : decimal.Zero;
                decimal P_215 = decimalValues.P_215 != null ? decimal.Parse(decimalValues.P_215) : decimal.Zero;
                decimal P_216 = decimalValues.P_216 != null ? decimal.Parse(decimalValues.P_216) : decimal.Zero;
                decimal P_217 = decimalValues.P_217 != null ? decimal.Parse(decimalValues.P_217) : decimal.Zero;
                decimal P_218 = decimalValues.P_218 != null ? decimal.Parse(decimalValues.P_218) : decimal.Zero;
                decimal P_219 = decimalValues.P_219 != null ? decimal.Parse(decimalValues.P_219) : decimal.Zero;
                decimal P_220 = decimalValues.P_220 != null ? decimal.Parse(decimalValues.P_220) : decimal.Zero;
                decimal P_221 = decimalValues.P_221 != null ? decimal.Parse(decimalValues.P_221) : decimal.Zero;
                decimal P_222 = decimalValues.P_222 != null ? decimal.Parse(decimalValues.P_222) : decimal.Zero;
                decimal P_223 = decimalValues.P_223 != null ? decimal.Parse(decimalValues.P_223) : decimal.Zero;
                decimal P_224 = decimalValues.P_224 != null ? decimal.Parse(decimalValues.P_224) : decimal.Zero;
                decimal P_225 = decimalValues.P_225 != null ? decimal.Parse(decimalValues.P_225) : decimal.Zero;
                decimal P_226 = decimalValues.P_226 != null ? decimal.Parse(decimalValues.P_226) : decimal.Zero;
                decimal P_227 = decimalValues.P_227 != null ? decimal.Parse(decimalValues.P_227) : decimal.Zero;
                decimal P_228 = decimalValues.P_228 != null ? decimal.Parse(decimalValues.P_228) : decimal.Zero;
                decimal P_229 = decimalValues.P_229 != null ? decimal.Parse(decimalValues.P_229) : decimal.Zero;
                decimal P_230 = decimalValues.P_230 != null ? decimal.Parse(decimalValues.P_230) : decimal.Zero;
                decimal P_231 = decimalValues.P_231 != null ? decimal.Parse(decimalValues.P_231) : decimal.Zero;
                decimal P_232 = decimalValues.P_232 != null ? decimal.Parse(decimalValues.P_232) : decimal.Zero;
                decimal P_233 = decimalValues.P_233 != null ? decimal.Parse(decimalValues.P_233) : decimal.Zero;
                decimal P_234 = decimalValues.P_234 != null ? decimal.Parse(decimalValues.P_234) : decimal.Zero;
                decimal P_235 = decimalValues.P_235 != null ? decimal.Parse(decimalValues.P_235) : decimal.Zero;
                decimal P_236 = decimalValues.P_236 != null ? decimal.Parse(decimalValues.P_236) : decimal.Zero;
                decimal P_237 = decimalValues.P_237 != null ? decimal.Parse(decimalValues.P_237) : decimal.Zero;
                decimal P_238 = decimalValues.P_238 != null ? decimal.Parse(decimalValues.P_238) : decimal.Zero;
                decimal P_239 = decimalValues.P_239 != null ? decimal.Parse(decimalValues.P_239) : decimal.Zero;
                decimal P_240 = decimalValues.P_240 != null ? decimal.Parse(decimalValues.P_240) : decimal.Zero;
                decimal P_241 = decimalValues.P_241 != null ? decimal.Parse(decimalValues.P_241) : decimal.Zero;
                decimal P_242 = decimalValues.P_242 != null ? decimal.Parse(decimalValues.P_242) : decimal.Zero;
                decimal P_243 = decimalValues.P_243 != null ? decimal.Parse(decimalValues.P_243) : decimal.Zero;
                decimal P_244 = decimalValues.P_244 != null ? decimal.Parse(decimalValues.P_244) : decimal.Zero;
                decimal P_245 = decimalValues.P_245 != null ? decimal.Parse(decimalValues.P_245) : decimal.Zero;
                decimal P_246 = decimalValues.P_246 != null ? decimal.Parse(decimalValues.P_246) : decimal.Zero;
                decimal P_247 = decimalValues.P_247 != null ? decimal.Parse(decimalValues.P_247) : decimal.Zero;
                decimal P_248 = decimalValues.P_248 != null ? decimal.Parse(decimalValues.P_248) : decimal.Zero;
                decimal P_249 = decimalValues.P_249 != null ? decimal.Parse(decimalValues.P_249) : decimal.Zero;
                decimal P_250 = decimalValues.P_250 != null ? decimal.Parse(decimalValues.P_250) : decimal.Zero;
                decimal P_251 = decimalValues.P_251 != null ? decimal.Parse(decimalValues.P_251) : decimal.Zero;
                decimal P_252 = decimalValues.P_252 != null ? decimal.Parse(decimalValues.P_252) : decimal.Zero;
                decimal P_253 = decimalValues.P_253 != null ? decimal.Parse(decimalValues.P_253) : decimal.Zero;
                decimal P_254 = decimalValues.P_254 != null ? decimal.Parse(decimalValues.P_254) : decimal.Zero;
                decimal P_255 = decimalValues.P_255 != null ? decimal.Parse(decimalValues.P_255) : decimal.Zero;
                decimal P_256 = decimalValues.P_256 != null ? decimal.Parse(decimalValues.P_256) : decimal.Zero;
                decimal P_257 = decimalValues.P_257 != null ? decimal.Parse(decimalValues.P_257) : decimal.Zero;
                decimal P_258 = decimalValues.P_258 != null ? decimal.Parse(decimalValues.P_258) : decimal.Zero;
                decimal P_259 = decimalValues.P_259 != null ? decimal.Parse(decimalValues.P_259) : decimal.Zero;
                decimal P_260 = decimalValues.P_260 != null ? decimal.Parse(decimalValues.P_260) : decimal.Zero;
                decimal P_261 = decimalValues.P_261 != null ? decimal.Parse(decimalValues.P_261) : decimal.Zero;
                decimal P_262 = decimalValues.P_262 != null ? decimal.Parse(decimalValues.P_262) : decimal.Zero;
                decimal P_263 = decimalValues.P_263 != null ? decimal.Parse(decimalValues.P_263) : decimal.Zero;
                decimal P_264 = decimalValues.P_264 != null ? decimal.Parse(decimalValues.P_264) : decimal.Zero;
                decimal P_265 = decimalValues.P_265 != null ? decimal.Parse(decimalValues.P_265) : decimal.Zero;
                decimal P_266 = decimalValues.P_266 != null ? decimal.Parse(decimalValues.P_266) : decimal.Zero;
                decimal P_267 = decimalValues.P_267 != null ? decimal.Parse(decimalValues.P_267) : decimal.Zero;
                decimal P_268 = decimalValues.P_268 != null ? decimal.Parse(decimalValues.P_268) : decimal.Zero;
                decimal P_269 = decimalValues.P_269 != null ? decimal.Parse(decimalValues.P_269) : decimal.Zero;
                decimal P_270 = decimalValues.P_270 != null ? decimal.Parse(decimalValues.P_270) : decimal.Zero;
                decimal P_271 = decimalValues.P_271 != null ? decimal.Parse(decimalValues.P_271) : decimal.Zero;
                decimal P_272 = decimalValues.P_272 != null ? decimal.Parse(decimalValues.P_272) : decimal.Zero;
                decimal P_273 = decimalValues.P_273 != null ? decimal.Parse(decimalValues.P_273) : decimal.Zero;
                decimal P_274 = decimalValues.P_274 != null ? decimal.Parse(decimalValues.P_274) : decimal.Zero;
                decimal P_275 = decimalValues.P_275 != null ? decimal.Parse(decimalValues.P_275) : decimal.Zero;
                decimal P_276 = decimalValues.P_276 != null ? decimal.Parse(decimalValues.P_276) : decimal.Zero;
                decimal P_277 = decimalValues.P_277 != null ? decimal.Parse(decimalValues.P_277) : decimal.Zero;
                decimal P_278 = decimalValues.P_278 != null ? decimal.Parse(decimalValues.P_278) : decimal.Zero;
                decimal P_279 = decimalValues.P_279 != null ? decimal.Parse(decimalValues.P_279) : decimal.Zero;
                decimal P_280 = decimalValues.P_280 != null ? decimal.Parse(decimalValues.P_280) : decimal.Zero;
                decimal P_281 = decimalValues.P_281 != null ? decimal.Parse(decimalValues.P_281) : decimal.Zero;
                decimal P_282 = decimalValues.P_282 != null ? decimal.Parse(decimalValues.P_282) : decimal.Zero;
                decimal P_283 = decimalValues.P_283 != null ? decimal.Parse(decimalValues.P_283) : decimal.Zero;
                decimal P_284 = decimalValues.P_284 != null ? decimal.Parse(decimalValues.P_284) : decimal.Zero;
                decimal P_285 = decimalValues.P_285 != null ? decimal.Parse(decimalValues.P_285) : decimal.Zero;
                decimal P_286 = decimalValues.P_286 != null ? decimal.Parse(decimalValues.P_286) : decimal.Zero;
                decimal P_287 = decimalValues.P_287 != null ? decimal.Parse(decimalValues.P_287) : decimal.Zero;
                decimal P_288 = decimalValues.P_288 != null ? decimal.Parse(decimalValues.P_288) : decimal.Zero;
                decimal P_289 = decimalValues.P_289 != null ? decimal.Parse(decimalValues.P_289) : decimal.Zero;
                decimal P_290 = decimalValues.P_290 != null ? decimal.Parse(decimalValues.P_290) : decimal.Zero;
                decimal P_291 = decimalValues.P_291 != null ? decimal.Parse(decimalValues.P_291) : decimal.Zero;
                decimal P_292 = decimalValues.P_292 != null ? decimal.Parse(decimalValues.P_292) : decimal.Zero;
                decimal P_293 = decimalValues.P_293 != null ? decimal.Parse(decimalValues.P_293) : decimal.Zero;
                decimal P_294 = decimalValues.P_294 != null ? decimal.Parse(decimalValues.P_294) : decimal.Zero;
                decimal P_295 = decimalValues.P_295 != null ? decimal.Parse(decimalValues.P_295) : decimal.Zero;
                decimal P_296 = decimalValues.P_296 != null ? decimal.Parse(decimalValues.P_296) : decimal.Zero;
                decimal P_297 = decimalValues.P_297 != null ? decimal.Parse(decimalValues.P_297) : decimal.Zero;
                decimal P_298 = decimalValues.P_298 != null ? decimal.Parse(decimalValues.P_298) : decimal.Zero;
                decimal P_299 = decimalValues.P_299 != null ? decimal.Parse(decimalValues.P_299) : decimal.Zero;
                decimal P_300 = decimalValues.P_300 != null ? decimal.Parse(decimalValues.P_300) : decimal.Zero;
                decimal P_301 = decimalValues.P_301 != null ? decimal.Parse(decimalValues.P_301) : decimal.Zero;
                decimal P_302 = decimalValues.P_302 != null ? decimal.Parse(decimalValues.P_302) : decimal.Zero;
                decimal P_303 = decimalValues.P_303 != null ? decimal.Parse(decimalValues.P_303) : decimal.Zero;
                decimal P_304 = decimalValues.P_304 != null ? decimal.Parse(decimalValues.P_304) : decimal.Zero;
                decimal P_305 = decimalValues.P_305 != null ? decimal.Parse(decimalValues.P_305) : decimal.Zero;
                decimal P_306 = decimalValues.P_306 != null ? decimal.Parse(decimalValues.P_306) : decimal.Zero;
                decimal P_307 = decimalValues.P_307 != null ? decimal.Parse(decimalValues.P_307) : decimal.Zero;
                decimal P_308 = decimalValues.P_308 != null ? decimal.Parse(decimalValues.P_308) : decimal.Zero;
                decimal P_309 = decimalValues.P_309 != null ? decimal.Parse(decimalValues.P_309) : decimal.Zero;
                decimal P_310 = decimalValues.P_310 != null ? decimal.Parse(decimalValues.P_310) : decimal.Zero;
                decimal P_311 = decimalValues.P_311 != null ? decimal.Parse(decimalValues.P_311) : decimal.Zero;
                decimal P_312 = decimalValues.P_312 != null ? decimal.Parse(decimalValues.P_312) : decimal.Zero;
                decimal P_313 = decimalValues.P_313 != null ? decimal.Parse(decimalValues.P_313) : decimal.Zero;
                decimal P_314 = decimalValues.P_314 != null ? decimal.Parse(decimalValues.P_314) : decimal.Zero;
                decimal P_315 = decimalValues.P_315 != null ? decimal.Parse(decimalValues.P_315) : decimal.Zero;
                decimal P_316 = decimalValues.P_316 != null ? decimal.Parse(decimalValues.P_316) : decimal.Zero;
                decimal P_317 = decimalValues.P_317 != null ? decimal.Parse(decimalValues.P_317) : decimal.Zero;
                decimal P_318 = decimalValues.P_318 != null ? decimal.Parse(decimalValues.P_318) : decimal.Zero;
                decimal P_319 = decimalValues.P_319 != null ? decimal.Parse(decimalValues.P_319) : decimal.Zero;
                decimal P_320 = decimalValues.P_320 != null ? decimal.Parse(decimalValues.P_320) : decimal.Zero;
                decimal P_321 = decimalValues.P_321 != null ? decimal.Parse(decimalValues.P_321) : decimal.Zero;
                decimal P_322 = decimalValues.P_322 != null ? decimal.Parse(decimalValues.P_322) : decimal.Zero;
                decimal P_323 = decimalValues.P_323 != null ? decimal.Parse(decimalValues.P_323) : decimal.Zero;
                decimal P_324 = decimalValues.P_324 != null ? decimal.Parse(decimalValues.P_324) : decimal.Zero;
                decimal P_325 = decimalValues.P_325 != null ? decimal.Parse(decimalValues.P_325) : decimal.Zero;
                decimal P_326 = decimalValues.P_326 != null ? decimal.Parse(decimalValues.P_326) : decimal.Zero;
                decimal P_327 = decimalValues.P_327 != null ? decimal.Parse(decimalValues.P_327) : decimal.Zero;
                decimal P_328 = decimalValues.P_328 != null ? decimal.Parse(decimalValues.P_328) : decimal.Zero;
                decimal P_329 = decimalValues.P_329 != null ? decimal.Parse(decimalValues.P_329) : decimal.Zero;
                decimal P_330 = decimalValues.P_330 != null ? decimal.Parse(decimalValues.P_330) : decimal.Zero;
                decimal P_331 = decimalValues.P_331 != null ? decimal.Parse(decimalValues.P_331) : decimal.Zero;
                decimal P_332 = decimalValues.P_332 != null ? decimal.Parse(decimalValues.P_332) : decimal.Zero;
                decimal P_333 = decimalValues.P_333 != null ? decimal.Parse(decimalValues.P_333) : decimal.Zero;
                decimal P_334 = decimalValues.P_334 != null ? decimal.Parse(decimalValues.P_334) : decimal.Zero;
                decimal P_335 = decimalValues.P_335 != null ? decimal.Parse(decimalValues.P_335) : decimal.Zero;
                decimal P_336 = decimalValues.P_336 != null ? decimal.Parse(decimalValues.P_336) : decimal.Zero;
                decimal P_337 = decimalValues.P_337 != null ? decimal.Parse(decimalValues.P_337) : decimal.Zero;
                decimal P_338 = decimalValues.P_338 != null ? decimal.Parse(decimalValues.P_338) : decimal.Zero;
                decimal P_339 = decimalValues.P_339 != null ? decimal.Parse(decimalValues.P_339) : decimal.Zero;
                decimal P_340 = decimalValues.P_340 != null ? decimal.Parse(decimalValues.P_340) : decimal.Zero;
                decimal P_341 = decimalValues.P_341 != null ? decimal.Parse(decimalValues.P_341) : decimal.Zero;
                decimal P_342 = decimalValues.P_342 != null ? decimal.Parse(decimalValues.P_342) : decimal.Zero;
                decimal P_343 = decimalValues.P_343 != null ? decimal.Parse(decimalValues.P_343) : decimal.Zero;
                decimal P_344 = decimalValues.P_344 != null ? decimal.Parse(decimalValues.P_344) : decimal.Zero;
                decimal P_345 = decimalValues.P_345 != null ? decimal.Parse(decimalValues.P_345) : decimal.Zero;
                decimal P_346 = decimalValues.P_346 != null ? decimal.Parse(decimalValues.P_346) : decimal.Zero;
                decimal P_347 = decimalValues.P_347 != null ? decimal.Parse(decimalValues.P_347) : decimal.Zero;
                decimal P_348 = decimalValues.P_348 != null ? decimal.Parse(decimalValues.P_348) : decimal.Zero;
                decimal P_349 = decimalValues.P_349 != null ? decimal.Parse(decimalValues.P_349) : decimal.Zero;
                decimal P_350 = decimalValues.P_350 != null ? decimal.Parse(decimalValues.P_350) : decimal.Zero;
                decimal P_351 = decimalValues.P_351 != null ? decimal.Parse(decimalValues.P_351) : decimal.Zero;
                decimal P_352 = decimalValues.P_352 != null ? decimal.Parse(decimalValues.P_352) : decimal.Zero;
                decimal P_353 = decimalValues.P_353 != null ? decimal.Parse(decimalValues.P_353) : decimal.Zero;
                decimal P_354 = decimalValues.P_354 != null ? decimal.Parse(decimalValues.P_354) : decimal.Zero;
                decimal P_355 = decimalValues.P_355 != null ? decimal.Parse(decimalValues.P_355) : decimal.Zero;
                decimal P_356 = decimalValues.P_356 != null ? decimal.Parse(decimalValues.P_356) : decimal.Zero;
                decimal P_357 = decimalValues.P_357 != null ? decimal.Parse(decimalValues.P_357) : decimal.Zero;
                decimal P_358 = decimalValues.P_358 != null ? decimal.Parse(decimalValues.P_358) : decimal.Zero;
                decimal P_359 = decimalValues.P_359 != null ? decimal.Parse(decimalValues.P_359) : decimal.Zero;
                decimal P_360 = decimalValues.P_360 != null ? decimal.Parse(decimalValues.P_360) : decimal.Zero;
                decimal P_361 = decimalValues.P_361 != null ? decimal.Parse(decimalValues.P_361) : decimal.Zero;
                decimal P_362 = decimalValues.P_362 != null ? decimal.Parse(decimalValues.P_362) : decimal.Zero;
                decimal P_363 = decimalValues.P_363 != null ? decimal.Parse(decimalValues.P_363) : decimal.Zero;
                decimal P_364 = decimalValues.P_364 != null ? decimal.Parse(decimalValues.P_364) : decimal.Zero;
                decimal P_365 = decimalValues.P_365 != null ? decimal.Parse(decimalValues.P_365) : decimal.Zero;
                decimal P_366 = decimalValues.P_366 != null ? decimal.Parse(decimalValues.P_366) : decimal.Zero;
                decimal P_367 = decimalValues.P_367 != null ? decimal.Parse(decimalValues.P_367) : decimal.Zero;
                decimal P_368 = decimalValues.P_368 != null ? decimal.Parse(decimalValues.P_368) : decimal.Zero;
                decimal P_369 = decimalValues.P_369 != null ? decimal.Parse(decimalValues.P_369) : decimal.Zero;
                decimal P_370 = decimalValues.P_370 != null ? decimal.Parse(decimalValues.P_370) : decimal.Zero;
                decimal P_371 = decimalValues.P_371 != null ? decimal.Parse(decimalValues.P_371) : decimal.Zero;
                decimal P_372 = decimalValues.P_372 != null ? decimal.Parse(decimalValues.P_372) : decimal.Zero;
                decimal P_373 = decimalValues.P_373 != null ? decimal.Parse(decimalValues.P_373) : decimal.Zero;
                decimal P_374 = decimalValues.P_374 != null ? decimal.Parse(decimalValues.P_374) : decimal.Zero;
                decimal P_375 = decimalValues.P_375 != null ? decimal.Parse(decimalValues.P_375) : decimal.Zero;
                decimal P_376 = decimalValues.P_376 != null ? decimal.Parse(decimalValues.P_376) : decimal.Zero;
                decimal P_377 = decimalValues.P_377 != null ? decimal.Parse(decimalValues.P_377) : decimal.Zero;
                decimal P_378 = decimalValues.P_378 != null ? decimal.Parse(decimalValues.P_378) : decimal.Zero;
                decimal P_379 = decimalValues.P_379 != null ? decimal.Parse(decimalValues.P_379) : decimal.Zero;
                decimal P_380 = decimalValues.P_380 != null ? decimal.Parse(decimalValues.P_380) : decimal.Zero;
                decimal P_381 = decimalValues.P_381 != null ? decimal.Parse(decimalValues.P_381) : decimal.Zero;
                decimal P_382 = decimalValues.P_382 != null ? decimal.Parse(decimalValues.P_382) : decimal.Zero;
                decimal P_383 = decimalValues.P_383 != null ? decimal.Parse(decimalValues.P_383) : decimal.Zero;
                decimal P_384 = decimalValues.P_384 != null ? decimal.Parse(decimalValues.P_384) : decimal.Zero;
                decimal P_385 = decimalValues.P_385 != null ? decimal.Parse(decimalValues.P_385) : decimal.Zero;
                decimal P_386 = decimalValues.P_386 != null ? decimal.Parse(decimalValues.P_386) : decimal.Zero;
                decimal P_387 = decimalValues.P_387 != null ? decimal.Parse(decimalValues.P_387) : decimal.Zero;
                decimal P_388 = decimalValues.P_388 != null ? decimal.Parse(decimalValues.P_388) : decimal.Zero;
                decimal P_389 = decimalValues.P_389 != null ? decimal.Parse(decimalValues.P_389) : decimal.Zero;
                decimal P_390 = decimalValues.P_390 != null ? decimal.Parse(decimalValues.P_390) : decimal.Zero;
                decimal P_391 = decimalValues.P_391 != null ? decimal.Parse(decimalValues.P_391) : decimal.Zero;
                decimal P_392 = decimalValues.P_392 != null ? decimal.Parse(decimalValues.P_392) : decimal.Zero;
                decimal P_393 = decimalValues.P_393 != null ? decimal.Parse(decimalValues.P_393) : decimal.Zero;
                decimal P_394 = decimalValues.P_394 != null ? decimal.Parse(decimalValues.P_394) : decimal.Zero;
                decimal P_395 = decimalValues.P_395 != null ? decimal.Parse(decimalValues.P_395) : decimal.Zero;
                decimal P_396 = decimalValues.P_396 != null ? decimal.Parse(decimalValues.P_396) : decimal.Zero;
                decimal P_397 = decimalValues.P_397 != null ? decimal.Parse(decimalValues.P_397) : decimal.Zero;
                decimal P_398 = decimalValues.P_398 != null ? decimal.Parse(decimalValues.P_398) : decimal.Zero;
                decimal P_399 = decimalValues.P_399 != null ? decimal.Parse(decimalValues.P_399) : decimal.Zero;
                decimal P_400 = decimalValues.P_400 != null ? decimal.Parse(decimalValues.P_400) : decimal.Zero;
                decimal P_401 = decimalValues.P_401 != null ? decimal.Parse(decimalValues.P_401) : decimal.Zero;
                decimal P_402 = decimalValues.P_402 != null ? decimal.Parse(decimalValues.P_402) : decimal.Zero;
                decimal P_403 = decimalValues.P_403 != null ? decimal.Parse(decimalValues.P_403) : decimal.Zero;
                decimal P_404 = decimalValues.P_404 != null ? decimal.Parse(decimalValues.P_404) : decimal.Zero;
                // P_405 is the last input to the row sums. P_406..P_417 are not read here because
                // they are this method's outputs.
                decimal P_405 = decimalValues.P_405 != null ? decimal.Parse(decimalValues.P_405) : decimal.Zero;
                // P_418..P_429 are read only for the subtraction step. P_430..P_441 and
                // P_442..P_453 are not inputs to this method at all.
                decimal P_418 = decimalValues.P_418 != null ? decimal.Parse(decimalValues.P_418) : decimal.Zero;
                decimal P_419 = decimalValues.P_419 != null ? decimal.Parse(decimalValues.P_419) : decimal.Zero;
                decimal P_420 = decimalValues.P_420 != null ? decimal.Parse(decimalValues.P_420) : decimal.Zero;
                decimal P_421 = decimalValues.P_421 != null ? decimal.Parse(decimalValues.P_421) : decimal.Zero;
                decimal P_422 = decimalValues.P_422 != null ? decimal.Parse(decimalValues.P_422) : decimal.Zero;
                decimal P_423 = decimalValues.P_423 != null ? decimal.Parse(decimalValues.P_423) : decimal.Zero;
                decimal P_424 = decimalValues.P_424 != null ? decimal.Parse(decimalValues.P_424) : decimal.Zero;
                decimal P_425 = decimalValues.P_425 != null ? decimal.Parse(decimalValues.P_425) : decimal.Zero;
                decimal P_426 = decimalValues.P_426 != null ? decimal.Parse(decimalValues.P_426) : decimal.Zero;
                decimal P_427 = decimalValues.P_427 != null ? decimal.Parse(decimalValues.P_427) : decimal.Zero;
                decimal P_428 = decimalValues.P_428 != null ? decimal.Parse(decimalValues.P_428) : decimal.Zero;
                decimal P_429 = decimalValues.P_429 != null ? decimal.Parse(decimalValues.P_429) : decimal.Zero;

                // dochodRow14 adds column 0 of all 33 groups: P_10 and then every twelfth position
                // up to P_394. Math.Max clamps a negative total to zero. For example, P_10 = 500,
                // P_142 = 250.5 and P_178 = -900 with the rest zero gives -149.5, which is clamped
                // to 0.
                var dochodRow14 = Math.Max(P_10 + P_22 + P_34 + P_46 + P_58 + P_70 + P_82 + P_94 + P_106 + P_118 + P_130 + P_142 + P_154 + P_166 + P_178 + P_190 + P_202 + P_214 + P_226 + P_238 + P_250 + P_262 + P_274 + P_286 + P_298 + P_310 + P_322 + P_334 + P_346 + P_358 + P_370 + P_382 + P_394, 0);
                // Because the total is already clamped, this test only separates exactly zero from
                // a positive amount. Zero clears the Specified flag instead of writing 0.
                if (dochodRow14 > 0)
                {
                    // The computed total replaces any value the member already held, whether it
                    // was copied from P406 by PozycjeSzczegolowe or read from the XML.
                    decimalValues.P_406 = dochodRow14;
                    decimalValues.P_406Specified = true;
                }
                else
                {
                    // This branch changes only the flag. P_406 keeps its prior value, for example
                    // a total written by an earlier call through the XmlDocument overload.
                    decimalValues.P_406Specified = false;
                }

                // dochodRow15 adds column 1, P_11 through P_395, into P_407. With P_11 = "40" and
                // P_23 = "60" and nothing else, the total is 100, and P_407 = 100 with its flag
                // true.
                var dochodRow15 = Math.Max(P_11 + P_23 + P_35 + P_47 + P_59 + P_71 + P_83 + P_95 + P_107 + P_119 + P_131 + P_143 + P_155 + P_167 + P_179 + P_191 + P_203 + P_215 + P_227 + P_239 + P_251 + P_263 + P_275 + P_287 + P_299 + P_311 + P_323 + P_335 + P_347 + P_359 + P_371 + P_383 + P_395, 0);
                if (dochodRow15 > 0)
                {
                    decimalValues.P_407 = dochodRow15;
                    decimalValues.P_407Specified = true;
                }
                else
                {
                    decimalValues.P_407Specified = false;
                }

                // dochodRow16 adds column 2, P_12 through P_396, into P_408. Mixed storage adds
                // cleanly: P_12 = "3" plus P_144 = 0.25 gives 3.25.
                var dochodRow16 = Math.Max(P_12 + P_24 + P_36 + P_48 + P_60 + P_72 + P_84 + P_96 + P_108 + P_120 + P_132 + P_144 + P_156 + P_168 + P_180 + P_192 + P_204 + P_216 + P_228 + P_240 + P_252 + P_264 + P_276 + P_288 + P_300 + P_312 + P_324 + P_336 + P_348 + P_360 + P_372 + P_384 + P_396, 0);
                if (dochodRow16 > 0)
                {
                    decimalValues.P_408 = dochodRow16;
                    decimalValues.P_408Specified = true;
                }
                else
                {
                    decimalValues.P_408Specified = false;
                }

                // dochodRow17 adds column 3, P_13 through P_397, into P_409. Only the P_13 of
                // PozycjeSzczegolowe is read here, not the attachment's P_13.
                var dochodRow17 = Math.Max(P_13 + P_25 + P_37 + P_49 + P_61 + P_73 + P_85 + P_97 + P_109 + P_121 + P_133 + P_145 + P_157 + P_169 + P_181 + P_193 + P_205 + P_217 + P_229 + P_241 + P_253 + P_265 + P_277 + P_289 + P_301 + P_313 + P_325 + P_337 + P_349 + P_361 + P_373 + P_385 + P_397, 0);
                if (dochodRow17 > 0)
                {
                    decimalValues.P_409 = dochodRow17;
                    decimalValues.P_409Specified = true;
                }
                else
                {
                    decimalValues.P_409Specified = false;
                }

                // dochodRow18 adds column 4, P_14 through P_398, into P_410. If every term is
                // absent, the total is 0 and only the flag is cleared.
                var dochodRow18 = Math.Max(P_14 + P_26 + P_38 + P_50 + P_62 + P_74 + P_86 + P_98 + P_110 + P_122 + P_134 + P_146 + P_158 + P_170 + P_182 + P_194 + P_206 + P_218 + P_230 + P_242 + P_254 + P_266 + P_278 + P_290 + P_302 + P_314 + P_326 + P_338 + P_350 + P_362 + P_374 + P_386 + P_398, 0);
                if (dochodRow18 > 0)
                {
                    decimalValues.P_410 = dochodRow18;
                    decimalValues.P_410Specified = true;
                }
                else
                {
                    decimalValues.P_410Specified = false;
                }

                // dochodRow19 adds column 5, P_15 through P_399, into P_411. Its decimal terms are
                // P_147, P_159 and P_171.
                var dochodRow19 = Math.Max(P_15 + P_27 + P_39 + P_51 + P_63 + P_75 + P_87 + P_99 + P_111 + P_123 + P_135 + P_147 + P_159 + P_171 + P_183 + P_195 + P_207 + P_219 + P_231 + P_243 + P_255 + P_267 + P_279 + P_291 + P_303 + P_315 + P_327 + P_339 + P_351 + P_363 + P_375 + P_387 + P_399, 0);
                if (dochodRow19 > 0)
                {
                    decimalValues.P_411 = dochodRow19;
                    decimalValues.P_411Specified = true;
                }
                else
                {
                    decimalValues.P_411Specified = false;
                }

                // dochodRow20 adds column 6, P_16 through P_400, into P_412. A single negative
                // entry, such as P_16 = "-10", results in 0 and a cleared flag.
                var dochodRow20 = Math.Max(P_16 + P_28 + P_40 + P_52 + P_64 + P_76 + P_88 + P_100 + P_112 + P_124 + P_136 + P_148 + P_160 + P_172 + P_184 + P_196 + P_208 + P_220 + P_232 + P_244 + P_256 + P_268 + P_280 + P_292 + P_304 + P_316 + P_328 + P_340 + P_352 + P_364 + P_376 + P_388 + P_400, 0);
                if (dochodRow20 > 0)
                {
                    decimalValues.P_412 = dochodRow20;
                    decimalValues.P_412Specified = true;
                }
                else
                {
                    decimalValues.P_412Specified = false;
                }

                // dochodRow21 adds column 7, P_17 through P_401, into P_413.
                var dochodRow21 = Math.Max(P_17 + P_29 + P_41 + P_53 + P_65 + P_77 + P_89 + P_101 + P_113 + P_125 + P_137 + P_149 + P_161 + P_173 + P_185 + P_197 + P_209 + P_221 + P_233 + P_245 + P_257 + P_269 + P_281 + P_293 + P_305 + P_317 + P_329 + P_341 + P_353 + P_365 + P_377 + P_389 + P_401, 0);
                if (dochodRow21 > 0)
                {
                    decimalValues.P_413 = dochodRow21;
                    decimalValues.P_413Specified = true;
                }
                else
                {
                    decimalValues.P_413Specified = false;
                }

                // dochodRow22 adds column 8, P_18 through P_402, into P_414. Its decimal terms are
                // P_150, P_162 and P_174.
                var dochodRow22 = Math.Max(P_18 + P_30 + P_42 + P_54 + P_66 + P_78 + P_90 + P_102 + P_114 + P_126 + P_138 + P_150 + P_162 + P_174 + P_186 + P_198 + P_210 + P_222 + P_234 + P_246 + P_258 + P_270 + P_282 + P_294 + P_306 + P_318 + P_330 + P_342 + P_354 + P_366 + P_378 + P_390 + P_402, 0);
                if (dochodRow22 > 0)
                {
                    decimalValues.P_414 = dochodRow22;
                    decimalValues.P_414Specified = true;
                }
                else
                {
                    decimalValues.P_414Specified = false;
                }

                // dochodRow23 adds column 9, P_19 through P_403, into P_415.
                var dochodRow23 = Math.Max(P_19 + P_31 + P_43 + P_55 + P_67 + P_79 + P_91 + P_103 + P_115 + P_127 + P_139 + P_151 + P_163 + P_175 + P_187 + P_199 + P_211 + P_223 + P_235 + P_247 + P_259 + P_271 + P_283 + P_295 + P_307 + P_319 + P_331 + P_343 + P_355 + P_367 + P_379 + P_391 + P_403, 0);
                if (dochodRow23 > 0)
                {
                    decimalValues.P_415 = dochodRow23;
                    decimalValues.P_415Specified = true;
                }
                else
                {
                    decimalValues.P_415Specified = false;
                }

                // dochodRow24 adds column 10, P_20 through P_404, into P_416.
                var dochodRow24 = Math.Max(P_20 + P_32 + P_44 + P_56 + P_68 + P_80 + P_92 + P_104 + P_116 + P_128 + P_140 + P_152 + P_164 + P_176 + P_188 + P_200 + P_212 + P_224 + P_236 + P_248 + P_260 + P_272 + P_284 + P_296 + P_308 + P_320 + P_332 + P_344 + P_356 + P_368 + P_380 + P_392 + P_404, 0);
                if (dochodRow24 > 0)
                {
                    decimalValues.P_416 = dochodRow24;
                    decimalValues.P_416Specified = true;
                }
                else
                {
                    decimalValues.P_416Specified = false;
                }

                // dochodRow25 adds column 11, P_21 through P_405, into P_417. This completes the
                // twelve rows, one for each column.
                var dochodRow25 = Math.Max(P_21 + P_33 + P_45 + P_57 + P_69 + P_81 + P_93 + P_105 + P_117 + P_129 + P_141 + P_153 + P_165 + P_177 + P_189 + P_201 + P_213 + P_225 + P_237 + P_249 + P_261 + P_273 + P_285 + P_297 + P_309 + P_321 + P_333 + P_345 + P_357 + P_369 + P_381 + P_393 + P_405, 0);
                if (dochodRow25 > 0)
                {
                    decimalValues.P_417 = dochodRow25;
                    decimalValues.P_417Specified = true;
                }
                else
                {
                    decimalValues.P_417Specified = false;
                }

                // The second stage subtracts from the clamped local totals, not from the
                // P_406..P_417 members, so a row whose flag was cleared counts as 0 here. With
                // dochodRow14 = 1000 and P_418 = 300, P_430 becomes 700. With P_418 = 1200, the
                // difference of -200 is clamped to 0.
                var dochodStratyRow30 = Math.Max(dochodRow14 - P_418, 0);
                // P_430..P_441 get no Specified handling in this method. Each is assigned on every
                // call, zero included.
                decimalValues.P_430 = dochodStratyRow30;
                var dochodStratyRow31 = Math.Max(dochodRow15 - P_419, 0);
                decimalValues.P_431 = dochodStratyRow31;
                // Same rule for column 2: dochodRow16 = 3.25 with P_420 = 1 gives P_432 = 2.25.
                var dochodStratyRow32 = Math.Max(dochodRow16 - P_420, 0);
                decimalValues.P_432 = dochodStratyRow32;
                var dochodStratyRow33 = Math.Max(dochodRow17 - P_421, 0);
                decimalValues.P_433 = dochodStratyRow33;
                var dochodStratyRow34 = Math.Max(dochodRow18 - P_422, 0);
                decimalValues.P_434 = dochodStratyRow34;
                // Column 5 follows the same pattern: a row total of 0 always yields 0, whatever
                // P_423 holds.
                var dochodStratyRow35 = Math.Max(dochodRow19 - P_423, 0);
                decimalValues.P_435 = dochodStratyRow35;
                var dochodStratyRow36 = Math.Max(dochodRow20 - P_424, 0);
                decimalValues.P_436 = dochodStratyRow36;
                var dochodStratyRow37 = Math.Max(dochodRow21 - P_425, 0);
                decimalValues.P_437 = dochodStratyRow37;
                var dochodStratyRow38 = Math.Max(dochodRow22 - P_426, 0);
                decimalValues.P_438 = dochodStratyRow38;
                var dochodStratyRow39 = Math.Max(dochodRow23 - P_427, 0);
                decimalValues.P_439 = dochodStratyRow39;
                var dochodStratyRow40 = Math.Max(dochodRow24 - P_428, 0);
                decimalValues.P_440 = dochodStratyRow40;
                // The twelve pairs share one rule: P_(430 + k) = max(dochodRow(14 + k) − P_(418 +
                // k), 0) for k from 0 to 11. This last pair pairs dochodRow25 with P_429.
                var dochodStratyRow41 = Math.Max(dochodRow25 - P_429, 0);
                decimalValues.P_441 = dochodStratyRow41;
            }
        }
    }
}
