/*
 * Turns a dictionary of raw form values, keyed by field codes such as "P020" or "PZ2008", into a
 * Deklaracja object, recomputes its derived totals and serialises it to an XmlDocument through
 * XmlCreator. Construct stores the dictionary in a field, and each builder method then reads its
 * keys through GetValue, which passes the raw string (or null for a missing key) to
 * ValueDataTypeConverter. The Zalacznik_CIT8_O attachment is added only when P_29 equals 1, and
 * the Zalacznik_ORDZU attachment only when CelZlozenia is 2. Nullable values are copied into the
 * generated types together with their ...Specified flags, and the summing methods read those flags
 * back to tell an absent amount from zero. SumUpFields runs in a fixed order that alternates
 * between the main positions and the attachment, because each stage uses totals the previous stage
 * wrote. The public SumUpFields overload repeats only that last stage on an existing document and
 * never touches the dictionary.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.TaxDeclarationForms.Cit8_25
{
    /// <summary>
    /// Keeps one converter and one XmlCreator for its whole life, but every Construct call replaces
    /// the field dictionary, so the builder helpers read the dictionary of the call in progress.
    /// The summing methods work only on a Deklaracja object and never read the dictionary, so
    /// SumUpFields(XmlDocument) can run on an instance that has never called Construct.
    /// </summary>
    class DeclarationConstructor
    {
        /// <summary>
        /// Created once from the form type given to the constructor. Every GetValue call passes the
        /// field name and the raw string to it, so the parsing and typing rules for each field live
        /// in the converter and not in this class.
        /// </summary>
        private ValueDataTypeConverter valueConverter;
        /// <summary>
        /// Null until the first Construct call, which assigns the caller's dictionary without
        /// copying it. The GetValue helpers dereference it, so a builder method called before
        /// Construct would throw a NullReferenceException.
        /// </summary>
        private Dictionary<string, string> taxDeclarationFields;
        /// <summary>
        /// Used in both directions: Create(Deklaracja) serialises a finished declaration and
        /// Create(XmlDocument) reads one back, which is what lets the public SumUpFields overload
        /// round-trip a document.
        /// </summary>
        private XmlCreator<Deklaracja> xmlCreator;

        /// <summary>
        /// Builds the converter for the given form type and the XmlCreator. No field data is read
        /// until Construct runs.
        /// </summary>
        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            valueConverter = new ValueDataTypeConverter(formType);
            xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        /// <summary>
        /// Builds the declaration in a fixed order: header, subject, detail positions, then the
        /// optional attachments, then the recomputed totals, and only then serialisation. The
        /// attachments must exist before SumUpFields runs, because the summing copies attachment
        /// results into main positions P_51, P_52, P_53, P_57 and P_70. If they were built
        /// afterwards, those positions would be computed without the attachment.
        /// </summary>
        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            // Must be stored before any builder below runs, since each of them reads its keys
            // through GetValue, and GetValue looks up this field.
            this.taxDeclarationFields = taxDeclarationFields;

            Deklaracja declaration = new Deklaracja();
            declaration.Naglowek = Naglowek();
            declaration.Podmiot1 = Podmiot1();
            declaration.PozycjeSzczegolowe = this.PozycjeSzczegolowe();
            // Set to the constant 1 without consulting the dictionary.
            declaration.Pouczenia = 1;

            // P_29 is flagged only when key P029 was present and convertible. If P029 is absent or
            // holds any value other than 1, no Zalacznik_CIT8_O is built, and the null checks in
            // SumUpFields then skip every step that needs the attachment.
            if(declaration.PozycjeSzczegolowe.P_29Specified &&
                declaration.PozycjeSzczegolowe.P_29 == 1)
            {
                // Both attachments share the Zalaczniki container. It is created on demand here
                // and again in the Zalacznik_ORDZU branch below, so either branch can run alone,
                // or both can fill the same container.
                if (declaration.Zalaczniki == null)
                {
                    declaration.Zalaczniki = new DeklaracjaZalaczniki();
                }

                // Filled straight from the PZ2xxx keys. Its totals are still the raw inputs at
                // this point; SumUpFields recomputes them.
                declaration.Zalaczniki.Zalacznik_CIT8_O = WypelnijCIT8O();
            }

            // CelZlozenia() falls back to 1 when P007 is missing, so only an explicit value of 2
            // adds the Zalacznik_ORDZU attachment.
            if (declaration.Naglowek.CelZlozenia.Value == 2)
            {
                if (declaration.Zalaczniki == null)
                {
                    declaration.Zalaczniki = new DeklaracjaZalaczniki();
                }

                // This attachment carries only a header and its P_13 text, and no summing stage
                // reads it.
                declaration.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();
            }

            // Overwrites every derived position, whatever the dictionary held for it. For example,
            // a P039 or P045 supplied by the caller is replaced by the sum computed from its
            // inputs.
            SumUpFields(declaration);

            // Serialises the recomputed object, so the returned document holds the summed values
            // and not the raw inputs for derived positions.
            return xmlCreator.Create(declaration);
        }

        /// <summary>
        /// Recomputes totals on an existing document: the document is read into a Deklaracja,
        /// passed through the same SumUpFields that Construct uses, and written out again. No
        /// attachment is added or removed here; only attachments already in the document take part
        /// in the sums.
        /// </summary>
        public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        {
            Deklaracja declaration =
                xmlCreator.Create(xmlDeclaration);

            SumUpFields(declaration);

            return xmlCreator.Create(declaration);
        }

        /// <summary>
        /// TryGetValue leaves value null when the key is absent, so the converter receives null for
        /// missing fields and decides what to return. This overload supplies no default.
        /// </summary>
        private T GetValue<T>(string fieldName)
        {
            string value = null;
            this.taxDeclarationFields.TryGetValue(fieldName, out value);

            return this.valueConverter.GetValue<T>(fieldName, value);
        }

        /// <summary>
        /// Same lookup as the overload above, but it also passes defaultValue to the converter
        /// together with the raw string, which is null when the key is absent. Most nullable
        /// positions pass null as the default, so an absent key stays absent and its Specified flag
        /// ends up false.
        /// </summary>
        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string value = null;
            this.taxDeclarationFields.TryGetValue(fieldName, out value);

            return this.valueConverter.GetValue<T>(fieldName, value, defaultValue);
        }

        /// <summary>
        /// Fills the main header. The form variant is fixed at 25; the period, tax office code and
        /// purpose come from P004, P005, P006 and P007.
        /// </summary>
        private TNaglowek Naglowek()
        {
            TNaglowek naglowek = new TNaglowek();
            naglowek.KodFormularza = this.KodFormularza();
            naglowek.WariantFormularza = 25;
            naglowek.OkresOd = this.OkresOd();
            naglowek.OkresDo = this.OkresDo();

            // The raw P006 text is matched against TKodUS member names after an "Item" prefix is
            // added. A value "0123" becomes "Item0123", while text that already starts with "Item"
            // is used unchanged and is not prefixed twice.
            string kodUrzedu = this.GetValue<string>("P006", "");
            try
            {
                if (!kodUrzedu.StartsWith("Item"))
                {
                    kodUrzedu = "Item" + kodUrzedu;
                }

                // Enum.Parse throws when the text names no TKodUS member; this includes the bare
                // "Item" built from a missing P006, unless such a member exists. The empty catch
                // swallows the exception, so KodUrzedu keeps whatever the new header already held
                // and construction continues.
                naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), kodUrzedu);
            }
            catch { }

            // Read last. Construct later checks this value to decide whether to add the
            // Zalacznik_ORDZU attachment.
            naglowek.CelZlozenia = this.CelZlozenia();
            return naglowek;
        }

        /// <summary>
        /// Builds the reporting entity: identifiers from P001, P008 and P009, and a seat address
        /// whose shape depends on the country code in P010.
        /// </summary>
        private DeklaracjaPodmiot1 Podmiot1()
        {
            DeklaracjaPodmiot1 podmiot1 = new DeklaracjaPodmiot1();
            podmiot1.OsobaNiefizyczna = this.IdentyfikatorOsobyNiefizycznej();

            TOsobaNiefizycznaAdresSiedziby adresSiedziby =
                new TOsobaNiefizycznaAdresSiedziby();

            // P010 defaults to "PL", so a missing country gives a Polish address. The test is case
            // sensitive. Text starting with "PL" or containing "POLSKA" selects TAdresPolski;
            // anything else, such as "pl" or "DE", selects TAdresZagraniczny, whose own parse of
            // P010 must then succeed for KodKraju to be set.
            string kodKraju = this.GetValue<string>("P010", "PL");
            if (kodKraju.StartsWith("PL") ||
                kodKraju.Contains("POLSKA"))
            {
                // AdresSiedziby.Item holds a single address object. The same keys, P014 to P018,
                // feed either address shape.
                adresSiedziby.Item = this.AdresPolski();
            }
            else
            {
                adresSiedziby.Item = this.AdresZagraniczny();
            }

            podmiot1.AdresSiedziby = adresSiedziby;

            return podmiot1;
        }

        /// <summary>
        /// Copies the dictionary into the main detail positions. Each value is read as a nullable
        /// and assigned only when present. Where the generated type has a ...Specified flag, the
        /// flag is set to whether the value was present; the summing methods later use it to tell
        /// an absent amount from zero. Positions without a flag keep their default when the key is
        /// absent. Many positions read here, such as P_39, P_45, P_49, P_50, P_54 to P_56, P_59,
        /// P_65 to P_67, P_69, P_71 and P_97, are recomputed by SumUpFields, so their input values
        /// do not survive.
        /// </summary>
        private PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            PozycjeSzczegolowe pozycjeSzczegolowe = new PozycjeSzczegolowe();

            //--------- WYNIK FINANSOWY BILANSOWY --------//
            int? intVal = this.GetValue<int?>("P020", null);
            if (intVal.HasValue)
            {
                // Convert.ToSByte throws OverflowException for values outside -128 to 127, for
                // example 200. Nothing here catches it, so such input stops Construct. The same
                // applies to every position converted to sbyte below.
                pozycjeSzczegolowe.P_20 = Convert.ToSByte(intVal.Value);
            }

            decimal? decimalVal = this.GetValue<decimal?>("P021", null);
            if (decimalVal.HasValue)
            {
                pozycjeSzczegolowe.P_21 = decimalVal.Value;
            }
            // The flag is assigned after the if in both cases, so an absent P021 clears it
            // explicitly instead of leaving an earlier value.
            pozycjeSzczegolowe.P_21Specified = decimalVal.HasValue;

            intVal = this.GetValue<int?>("P022", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_22 = Convert.ToSByte(intVal.Value);
            }
            // P_23 has no Specified flag. SumUpFieldsCIT8FromP70toEnd later compares it with 1,
            // and when it equals 1, P_101 is forced to 0 regardless of the loss amounts.
            intVal = this.GetValue<int?>("P023", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_23 = Convert.ToSByte(intVal.Value);
            }
            intVal = this.GetValue<int?>("P024", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_24 = Convert.ToSByte(intVal.Value);
            }
            intVal = this.GetValue<int?>("P025", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_25 = Convert.ToSByte(intVal.Value);
            }
            intVal = this.GetValue<int?>("P026", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_26 = Convert.ToSByte(intVal.Value);
            }
            intVal = this.GetValue<int?>("P027", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_27 = Convert.ToSByte(intVal.Value);
            }
            pozycjeSzczegolowe.P_27Specified = intVal.HasValue;

            intVal = this.GetValue<int?>("P028", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_28 = Convert.ToSByte(intVal.Value);
            }
            pozycjeSzczegolowe.P_28Specified = intVal.HasValue;

            // Construct uses P_29 to decide whether to build the Zalacznik_CIT8_O attachment. The
            // attachment is built only when this flag is set and the value is 1.
            intVal = this.GetValue<int?>("P029", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_29 = Convert.ToSByte(intVal.Value);
            }
            pozycjeSzczegolowe.P_29Specified = intVal.HasValue;

            intVal = this.GetValue<int?>("P030", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_30 = Convert.ToSByte(intVal.Value);
            }
            pozycjeSzczegolowe.P_30Specified = intVal.HasValue;

            // P_31 and P_32 are string positions, so the integer read here is turned back into
            // decimal text; for example, 7 becomes "7".
            intVal = this.GetValue<int?>("P031", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_31 = Convert.ToString(intVal.Value);
            }
            intVal = this.GetValue<int?>("P032", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_32 = Convert.ToString(intVal.Value);
            }
            intVal = this.GetValue<int?>("P033", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_33 = Convert.ToSByte(intVal.Value);
            }
            intVal = this.GetValue<int?>("P034", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_34 = Convert.ToSByte(intVal.Value);
            }
            pozycjeSzczegolowe.P_34Specified = intVal.HasValue;

            decimalVal = this.GetValue<decimal?>("P035", null);
            if (decimalVal.HasValue)
            {
                pozycjeSzczegolowe.P_35 = decimalVal.Value;
            }
            pozycjeSzczegolowe.P_35Specified = decimalVal.HasValue;

            decimalVal = this.GetValue<decimal?>("P036", null);
            if (decimalVal.HasValue)
            {
                pozycjeSzczegolowe.P_36 = decimalVal.Value;
            }
            pozycjeSzczegolowe.P_36Specified = decimalVal.HasValue;

            decimalVal = this.GetValue<decimal?>("P037", null);
            if (decimalVal.HasValue)
            {
                pozycjeSzczegolowe.P_37 = decimalVal.Value;
            }
            pozycjeSzczegolowe.P_37Specified = decimalVal.HasValue;

            decimalVal = this.GetValue<decimal?>("P038", null);
            if (decimalVal.HasValue)
            {
                pozycjeSzczegolowe.P_38 = decimalVal.Value;
            }
            pozycjeSzczegolowe.P_38Specified = decimalVal.HasValue;

            // Read without touching P_39Specified. SumUpFieldsCIT8FromP1toP50 later overwrites it
            // with the sum of P_35 to P_38, floored at zero.
            decimalVal = this.GetValue<decimal?>("P039", null);
            if (decimalVal.HasValue)
            {
                pozycjeSzczegolowe.P_39 = decimalVal.Value;
            }

            decimalVal = this.GetValue<decimal?>("P040", null);
            if (decimalVal.HasValue)
            {
                pozycjeSzczegolowe.P_40 = decimalVal.Value;
            }
            pozycjeSzczegolowe.P_40Specified = decimalVal.HasValue;

            decimalVal = this.GetValue<decimal?>("P041", null);
            if (decimalVal.HasValue)
            {
                pozycjeSzczegolowe.P_41 = decimalVal.Value;
            }
            pozycjeSzczegolowe.P_41Specified = decimalVal.HasValue;

            decimalVal = this.GetValue<decimal?>("P042", null);
            if (decimalVal.HasValue)
            {
                pozycjeSzczegolowe.P_42 = decimalVal.Value;
            }
            pozycjeSzczegolowe.P_42Specified = decimalVal.HasValue;

            decimalVal = this.GetValue<decimal?>("P043", null);
            if (decimalVal.HasValue)
            {
                pozycjeSzczegolowe.P_43 = decimalVal.Value;
            }
            pozycjeSzczegolowe.P_43Specified = decimalVal.HasValue;

            decimalVal = this.GetValue<decimal?>("P044", null);
            if (decimalVal.HasValue)
            {
                pozycjeSzczegolowe.P_44 = decimalVal.Value;
            }
            pozycjeSzczegolowe.P_44Specified = decimalVal.HasValue;

            // The input P045 is likewise replaced by the computed P_45. The inputs that matter for
            // P_45 are P_40 to P_44 above.
            decimalVal = this.GetValue<decimal?>("P045", null);
            if (decimalVal.HasValue)
            {
                pozycjeSzczegolowe.P_45 = decimalVal.Value;
            }
            pozycjeSzczegolowe.P_45Specified = decimalVal.HasValue;

            // Of P_48 to P_50, only P_48 survives summing. P_49 and P_50 are rebuilt from P_46 or
            // P_47 together with this value.
            decimalVal = this.GetValue<decimal?>("P048", null);
            if (decimalVal.HasValue)
            {
                pozycjeSzczegolowe.P_48 = decimalVal.Value;
            }
            pozycjeSzczegolowe.P_48Specified = decimalVal.HasValue;

            decimalVal = this.GetValue<decimal?>("P049", null);
            if (decimalVal.HasValue)
            {
                pozycjeSzczegolowe.P_49 = decimalVal.Value;
            }
            decimalVal = this.GetValue<decimal?>("P050", null);
            if (decimalVal.HasValue)
            {
                pozycjeSzczegolowe.P_50 = decimalVal.Value;
            }

            //------- DOCHÓD /STRATA DO OPODATKOWANIA -----//
            decimalVal = this.GetValue<decimal?>("P051", null);
            // P_51, P_52, P_53 and P_57 keep these dictionary values only when there is no
            // Zalacznik_CIT8_O. With the attachment, SumUpFields replaces them with the
            // attachment's P_40, P_69, P_72 and P_73.
            if (decimalVal.HasValue)
            {
                pozycjeSzczegolowe.P_51 = decimalVal.Value;
            }
            pozycjeSzczegolowe.P_51Specified = decimalVal.HasValue;
            decimalVal = this.GetValue<decimal?>("P052", null);
            if (decimalVal.HasValue)
            {
                pozycjeSzczegolowe.P_52 = decimalVal.Value;
            }
            pozycjeSzczegolowe.P_52Specified = decimalVal.HasValue;
            decimalVal = this.GetValue<decimal?>("P053", null);
            if (decimalVal.HasValue)
            {
                pozycjeSzczegolowe.P_53 = decimalVal.Value;
            }
            pozycjeSzczegolowe.P_53Specified = decimalVal.HasValue;
            // P_54 to P_56 are rebuilt by SumUpFieldsCIT8FromP51toP69, which may also clear the
            // flags of P_54 and P_56, so these inputs are only provisional.
            decimalVal = this.GetValue<decimal?>("P054", null);
            if (decimalVal.HasValue)
            {
                pozycjeSzczegolowe.P_54 = decimalVal.Value;
            }
            pozycjeSzczegolowe.P_54Specified = decimalVal.HasValue;
            decimalVal = this.GetValue<decimal?>("P055", null);
            if (decimalVal.HasValue)
            {
                pozycjeSzczegolowe.P_55 = decimalVal.Value;
            }

            decimalVal = this.GetValue<decimal?>("P056", null);
            if (decimalVal.HasValue)
            {
                pozycjeSzczegolowe.P_56 = decimalVal.Value;
            }
            pozycjeSzczegolowe.P_56Specified = decimalVal.HasValue;

            decimalVal = this.GetValue<decimal?>("P057", null);
            if (decimalVal.HasValue)
            {
                pozycjeSzczegolowe.P_57 = decimalVal.Value;
            }
            pozycjeSzczegolowe.P_57Specified = decimalVal.HasValue;

            // P_58 feeds P_59 together with P_57. P_60, P_61, P_62 and P_64 below feed P_65.
            decimalVal = this.GetValue<decimal?>("P058", null);
            if (decimalVal.HasValue)
            {
                pozycjeSzczegolowe.P_58 = decimalVal.Value;
            }
            pozycjeSzczegolowe.P_58Specified = decimalVal.HasValue;

            decimalVal = this.GetValue<decimal?>("P059", null);
            if (decimalVal.HasValue)
            {
                pozycjeSzczegolowe.P_59 = decimalVal.Value;
            }
            pozycjeSzczegolowe.P_59Specified = decimalVal.HasValue;

            decimalVal = this.GetValue<decimal?>("P060", null);
            if (decimalVal.HasValue)
            {
                pozycjeSzczegolowe.P_60 = decimalVal.Value;
            }
            pozycjeSzczegolowe.P_60Specified = decimalVal.HasValue;

            decimalVal = this.GetValue<decimal?>("P061", null);
            if (decimalVal.HasValue)
            {
                pozycjeSzczegolowe.P_61 = decimalVal.Value;
            }
            pozycjeSzczegolowe.P_61Specified = decimalVal.HasValue;

            decimalVal = this.GetValue<decimal?>("P062", null);
            if (decimalVal.HasValue)
            {
                pozycjeSzczegolowe.P_62 = decimalVal.Value;
            }
            pozycjeSzczegolowe.P_62Specified = decimalVal.HasValue;

            // P_63 is a string position and is not part of the P_65 sum.
            pozycjeSzczegolowe.P_63 = this.GetValue<string>("P063", null);

            decimalVal = this.GetValue<decimal?>("P064", null);
            if (decimalVal.HasValue)
            {
                pozycjeSzczegolowe.P_64 = decimalVal.Value;
            }
            pozycjeSzczegolowe.P_64Specified = decimalVal.HasValue;

            decimalVal = this.GetValue<decimal?>("P065", null);
            if (decimalVal.HasValue)
            {
                pozycjeSzczegolowe.P_65 = decimalVal.Value;
            }
            pozycjeSzczegolowe.P_65Specified = decimalVal.HasValue;

            // Stored as text here and later replaced by the rounded integer from
            // SumUpFieldsCIT8FromP51toP69.
            intVal = this.GetValue<int?>("P066", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_66 = intVal.Value.ToString();
            }

            intVal = this.GetValue<int?>("P067", null);
            if(intVal.HasValue)
            {
                pozycjeSzczegolowe.P_67 = intVal.Value;
            }
            pozycjeSzczegolowe.P_67Specified = intVal.HasValue;

            // Unlike the other positions, P068 gets a fallback of 19. The summing code divides
            // P_68 by 100 and uses it as a factor, so 19 gives 0.19, both for P_69 and for the
            // caps on the loss positions.
            intVal = this.GetValue<int?>("P068", 19);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_68 = intVal.Value;
            }

            // P_69 has no Specified flag and is always recomputed as P_66 times P_68 percent.
            decimalVal = this.GetValue<decimal?>("P069", null);
            if (decimalVal.HasValue)
            {
                pozycjeSzczegolowe.P_69 = decimalVal.Value;
            }
            // P_70 keeps this input only when there is no attachment. With the attachment,
            // SumUpFields sets it to the attachment's P_84.
            decimalVal = this.GetValue<decimal?>("P070", null);
            if (decimalVal.HasValue)
            {
                pozycjeSzczegolowe.P_70 = decimalVal.Value;
            }
            pozycjeSzczegolowe.P_70Specified = decimalVal.HasValue;

            // P_71 is recomputed from P_69 and P_70, and this input is discarded.
            intVal = this.GetValue<int?>("P071", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_71 = intVal.Value.ToString();
            }

            //---------- STRATY Z LAT UBIEGŁYCH ----------//
            intVal = this.GetValue<int?>("P072", null);
            // From here to P_148 the positions are integers stored as text.
            // SumUpFieldsCIT8FromP70toEnd parses them back with int.Parse, which accepts the
            // values written here because they come from int.ToString. A document passed to
            // SumUpFields(XmlDocument) must also hold integer text in these positions.
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_72 = intVal.Value.ToString();
            }
            // P_73 is added directly into P_98 and P_101, while P_74 to P_96 are summed into P_97.
            intVal = this.GetValue<int?>("P073", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_73 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P074", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_74 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P075", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_75 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P076", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_76 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P077", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_77 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P078", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_78 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P079", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_79 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P080", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_80 = intVal.Value.ToString();
            }

            intVal = this.GetValue<int?>("P081", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_81 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P082", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_82 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P083", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_83 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P084", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_84 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P085", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_85 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P086", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_86 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P087", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_87 = intVal.Value.ToString();
            }

            intVal = this.GetValue<int?>("P088", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_88 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P089", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_89 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P090", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_90 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P091", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_91 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P092", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_92 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P093", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_93 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P094", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_94 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P095", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_95 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P096", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_96 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P097", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_97 = intVal.Value.ToString();
            }
            // P_98, P_99, P_101 and P_102 are not read from the dictionary. They are choice items
            // that only SumUpFieldsCIT8FromP70toEnd sets. P_100 is the amount subtracted in the
            // P_101 or P_102 choice.
            intVal = this.GetValue<int?>("P100", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_100 = intVal.Value.ToString();
            }
            // P_103 to P_108 are the bases for caps on P_109 to P_114. Each cap applies only when
            // both positions of a pair are present.
            intVal = this.GetValue<int?>("P103", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_103 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P104", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_104 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P105", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_105 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P106", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_106 = intVal.Value.ToString();
            }

            intVal = this.GetValue<int?>("P107", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_107 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P108", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_108 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P109", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_109 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P110", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_110 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P111", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_111 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P112", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_112 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P113", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_113 = intVal.Value.ToString();
            }

            intVal = this.GetValue<int?>("P114", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_114 = intVal.Value.ToString();
            }
            // P_115 to P_120 cap P_121 to P_126 in the same way.
            intVal = this.GetValue<int?>("P115", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_115 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P116", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_116 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P117", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_117 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P118", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_118 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P119", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_119 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P120", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_120 = intVal.Value.ToString();
            }

            intVal = this.GetValue<int?>("P121", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_121 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P122", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_122 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P123", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_123 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P124", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_124 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P125", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_125 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P126", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_126 = intVal.Value.ToString();
            }
            // P_127 to P_132 cap P_133 to P_138 in the same way.
            intVal = this.GetValue<int?>("P127", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_127 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P128", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_128 = intVal.Value.ToString();
            }

            intVal = this.GetValue<int?>("P129", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_129 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P130", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_130 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P131", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_131 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P132", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_132 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P133", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_133 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P134", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_134 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P135", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_135 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P136", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_136 = intVal.Value.ToString();
            }

            intVal = this.GetValue<int?>("P137", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_137 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P138", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_138 = intVal.Value.ToString();
            }
            // P_139 to P_143 are the bases for caps on P_144 to P_148.
            intVal = this.GetValue<int?>("P139", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_139 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P140", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_140 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P141", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_141 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P142", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_142 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P143", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_143 = intVal.Value.ToString();
            }

            intVal = this.GetValue<int?>("P144", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_144 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P145", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_145 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P146", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_146 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P147", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_147 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P148", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_148 = intVal.Value.ToString();
            }
            // P_149 is the only decimal in this tail. It is floored to a whole number and used to
            // derive P_150, so an input P150 is overwritten.
            decimalVal = this.GetValue<decimal?>("P149", null);
            if (decimalVal.HasValue)
            {
                pozycjeSzczegolowe.P_149 = decimalVal.Value;
            }
            pozycjeSzczegolowe.P_149Specified = decimalVal.HasValue;
            intVal = this.GetValue<int?>("P150", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_150 = intVal.Value.ToString();
            }


            //----------- OŚWIADCZENIE ------------------//
            intVal = this.GetValue<int?>("P151", null);
            // P_151 and P_152 are copied as text and take no part in any sum.
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_151 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P152", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_152 = intVal.Value.ToString();
            }

            // Returns the positions with the raw inputs. Construct passes the result to
            // SumUpFields before serialising.
            return pozycjeSzczegolowe;
        }

        /// <summary>
        /// Builds a Polish address from P011 to P019. Ulica and NrLokalu use the overload without a
        /// default, so the converter's result for a missing key is stored unchanged. The other
        /// parts fall back to an empty string.
        /// </summary>
        private TAdresPolski AdresPolski()
        {
            TAdresPolski adresPolski = new TAdresPolski();
            adresPolski.Wojewodztwo = this.GetValue<string>("P011", "");
            adresPolski.Powiat = this.GetValue<string>("P012", "");
            adresPolski.Gmina = this.GetValue<string>("P013", "");
            adresPolski.Ulica = this.GetValue<string>("P014");
            // The same keys P014 to P018 feed the foreign address, so a change to their meaning
            // affects both shapes.
            adresPolski.NrDomu = this.GetValue<string>("P015", "");
            adresPolski.NrLokalu = this.GetValue<string>("P016");
            adresPolski.Miejscowosc = this.GetValue<string>("P017", "");
            adresPolski.KodPocztowy = this.GetValue<string>("P018", "");
            adresPolski.Poczta = this.GetValue<string>("P019", "");

            return adresPolski;
        }

        /// <summary>
        /// Builds a foreign address. Of its parts, only Miejscowosc falls back to an empty string;
        /// the others store whatever the converter returns for a missing key.
        /// </summary>
        private TAdresZagraniczny AdresZagraniczny()
        {
            TAdresZagraniczny adresZagraniczny = new TAdresZagraniczny();

            string kodKraju = this.GetValue<string>("P010");
            try
            {
                // KodKraju is parsed from the raw P010 text without the "Item" prefix used for the
                // office code. A failed parse, including a null value, is swallowed by the empty
                // catch, and KodKraju keeps its initial value.
                adresZagraniczny.KodKraju = (TKodKraju)Enum.Parse(typeof(TKodKraju), kodKraju);
            }
            catch { }

            adresZagraniczny.Ulica = this.GetValue<string>("P014");
            adresZagraniczny.NrDomu = this.GetValue<string>("P015");
            adresZagraniczny.NrLokalu = this.GetValue<string>("P016");
            adresZagraniczny.Miejscowosc = this.GetValue<string>("P017", "");
            adresZagraniczny.KodPocztowy = this.GetValue<string>("P018");

            return adresZagraniczny;
        }

        /// <summary>
        /// Fills the entity identifiers. None of the three has a default, so an absent key gets
        /// whatever the converter returns for null.
        /// </summary>
        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            TIdentyfikatorOsobyNiefizycznej identyfikatorOsobyNiefizycznej =
                new TIdentyfikatorOsobyNiefizycznej();
            identyfikatorOsobyNiefizycznej.NIP = this.GetValue<string>("P001");
            identyfikatorOsobyNiefizycznej.PelnaNazwa = this.GetValue<string>("P008");
            identyfikatorOsobyNiefizycznej.REGON = this.GetValue<string>("P009");

            return identyfikatorOsobyNiefizycznej;
        }

        /// <summary>
        /// Defaults to the first day of the previous calendar year, taken from the system clock at
        /// call time, but never earlier than the fixed floor date in the code. A P004 value
        /// overrides the default.
        /// </summary>
        private TNaglowekOkresOd OkresOd()
        {
            TNaglowekOkresOd okresOd = new TNaglowekOkresOd();
            // With the clock in year Y, the default is 1 January of Y-1. The floor date replaces
            // it only when Y-1 is earlier than the floor year.
            DateTime defValue = new DateTime(DateTime.Now.Year - 1, 1, 1);
            if (defValue < new DateTime(2016, 1, 1))
                defValue = new DateTime(2016, 1, 1);
            // The converter receives the computed default together with the raw text and decides
            // which one to return.
            okresOd.Value = this.GetValue<DateTime>("P004", defValue);
            return okresOd;
        }

        /// <summary>
        /// Counterpart of OkresOd, defaulting to 31 December of the previous year and overridden by
        /// P005.
        /// </summary>
        private TNaglowekOkresDo OkresDo()
        {
            TNaglowekOkresDo okresDo = new TNaglowekOkresDo();
            // The comparison is against the first day of the floor year, so both period defaults
            // switch to the floor year under the same condition. The default pair therefore always
            // runs from 1 January to 31 December of one year.
            DateTime defValue = new DateTime(DateTime.Now.Year - 1, 12, 31);
            if (defValue < new DateTime(2016, 1, 1))
                defValue = new DateTime(2016, 12, 31);
            okresDo.Value = this.GetValue<DateTime>("P005", defValue);
            return okresDo;
        }

        /// <summary>
        /// Reads P007 with a default of 1. A value outside the sbyte range makes Convert.ToSByte
        /// throw; the empty catch swallows the exception, and Value keeps the initial value of the
        /// new object. Construct adds the Zalacznik_ORDZU attachment only when the resulting Value
        /// is 2.
        /// </summary>
        private TNaglowekCelZlozenia CelZlozenia()
        {
            TNaglowekCelZlozenia celZlozenia = new TNaglowekCelZlozenia();
            int value = this.GetValue<int>("P007", 1);
            try
            {
                celZlozenia.Value = Convert.ToSByte(value);
            }
            catch { }
            return celZlozenia;
        }

        /// <summary>
        /// Returns a new code object. Nothing in this class sets its members.
        /// </summary>
        private TNaglowekKodFormularza KodFormularza()
        {
            return new TNaglowekKodFormularza();
        }

        /// <summary>
        /// Builds the Zalacznik_ORDZU attachment with only its header and position P_13. Attachment
        /// keys use the PZ1 prefix here and PZ2 for Zalacznik_CIT8_O.
        /// </summary>
        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            Zalacznik_ORDZU zalacznik_ORDZU = new Zalacznik_ORDZU();
            zalacznik_ORDZU.Naglowek = NaglowekORDZU();
            zalacznik_ORDZU.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            zalacznik_ORDZU.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();

            // Read with no default, so a missing PZ1013 stores whatever the converter returns for
            // null.
            zalacznik_ORDZU.PozycjeSzczegolowe.P_13.Value = GetValue<string>("PZ1013");

            return zalacznik_ORDZU;
        }

        private TNaglowek_ORDZU NaglowekORDZU()
        {
            TNaglowek_ORDZU naglowek = new TNaglowek_ORDZU();

            naglowek.KodFormularza = new TNaglowek_ORDZUKodFormularza();

            // The variant of this attachment header is fixed at 2.
            naglowek.WariantFormularza = 2;

            return naglowek;
        }

        /// <summary>
        /// Builds the Zalacznik_CIT8_O attachment from its header and its positions. The totals
        /// stay raw until SumUpFields recomputes P_40, P_61, P_65, P_69, P_72 and P_84.
        /// </summary>
        private Zalacznik_CIT8_O WypelnijCIT8O()
        {
            Zalacznik_CIT8_O zalacznik_CIT8_O = new Zalacznik_CIT8_O();

            zalacznik_CIT8_O.Naglowek = NaglowekCIT8O();
            zalacznik_CIT8_O.PozycjeSzczegolowe = PozycjeSzczegoloweCIT8O();

            return zalacznik_CIT8_O;
        }

        private TNaglowek_CIT8_O NaglowekCIT8O()
        {
            TNaglowek_CIT8_O naglowek = new TNaglowek_CIT8_O();
            naglowek.KodFormularza = new TNaglowek_CIT8_OKodFormularza();
            // The variant is fixed at 12. The period reads the same P004 and P005 keys with the
            // same defaults as the main header, so without those keys both headers carry the same
            // period.
            naglowek.WariantFormularza = 12;
            naglowek.OkresOd = this.NaglowekCIT8OOkresOd();
            naglowek.OkresDo = this.NaglowekCIT8OOkresDo();

            return naglowek;
        }

        /// <summary>
        /// Repeats the OkresOd rule for the attachment's own period type. A change to the default
        /// rule in one of them must be made in the other too, or the two headers will disagree.
        /// </summary>
        private TNaglowek_CIT8_OOkresOd NaglowekCIT8OOkresOd()
        {
            TNaglowek_CIT8_OOkresOd okresOd = new TNaglowek_CIT8_OOkresOd();
            DateTime defValue = new DateTime(DateTime.Now.Year - 1, 1, 1);
            if (defValue < new DateTime(2016, 1, 1))
                defValue = new DateTime(2016, 1, 1);
            okresOd.Value = this.GetValue<DateTime>("P004", defValue);
            return okresOd;
        }

        /// <summary>
        /// Repeats the OkresDo rule for the attachment, with the same floor-year condition and key
        /// P005.
        /// </summary>
        private TNaglowek_CIT8_OOkresDo NaglowekCIT8OOkresDo()
        {
            TNaglowek_CIT8_OOkresDo okresDo = new TNaglowek_CIT8_OOkresDo();
            DateTime defValue = new DateTime(DateTime.Now.Year - 1, 12, 31);
            if (defValue < new DateTime(2016, 1, 1))
                defValue = new DateTime(2016, 12, 31);
            okresDo.Value = this.GetValue<DateTime>("P005", defValue);
            return okresDo;
        }

        /// <summary>
        /// Copies keys PZ2008 to PZ2092 into attachment positions P_8 to P_92; the last two digits
        /// of the key give the position number, so PZ2035 fills P_35. The pattern matches the main
        /// positions: a nullable read, assignment only when present, and the Specified flag set to
        /// presence. Most positions are decimals. P_41, P_45, P_49, P_53, P_57, P_88, P_89, P_91
        /// and P_92 are integers stored as text; P_38, P_67, P_76, P_81 and P_82 are plain strings;
        /// P_78 and P_79 are dates.
        /// </summary>
        private Zalacznik_CIT8_OPozycjeSzczegolowe PozycjeSzczegoloweCIT8O()
        {
            Zalacznik_CIT8_OPozycjeSzczegolowe pozycjeSzczegolowe =
                new Zalacznik_CIT8_OPozycjeSzczegolowe();

            // Scratch variables reused for every position. Each read overwrites the previous
            // value, so a flag must be set from the value just read before the next GetValue call.
            decimal? P_decimal;
            int? P_int;
            DateTime? P_dateTime;

            // P_8 to P_37 and P_39 are the inputs whose sum becomes P_40.
            P_decimal = this.GetValue<decimal?>("PZ2008", null);
            if (P_decimal.HasValue)
            {
                pozycjeSzczegolowe.P_8 = P_decimal.Value;
            }
            pozycjeSzczegolowe.P_8Specified = P_decimal.HasValue;

            P_decimal = this.GetValue<decimal?>("PZ2009", null);
            if (P_decimal.HasValue)
            {
                pozycjeSzczegolowe.P_9 = P_decimal.Value;
            }
            pozycjeSzczegolowe.P_9Specified = P_decimal.HasValue;

            P_decimal = this.GetValue<decimal?>("PZ2010", null);
            if (P_decimal.HasValue)
            {
                pozycjeSzczegolowe.P_10 = P_decimal.Value;
            }
            pozycjeSzczegolowe.P_10Specified = P_decimal.HasValue;

            P_decimal = this.GetValue<decimal?>("PZ2011", null);
            if (P_decimal.HasValue)
            {
                pozycjeSzczegolowe.P_11 = P_decimal.Value;
            }
            pozycjeSzczegolowe.P_11Specified = P_decimal.HasValue;

            P_decimal = this.GetValue<decimal?>("PZ2012", null);
            if (P_decimal.HasValue)
            {
                pozycjeSzczegolowe.P_12 = P_decimal.Value;
            }
            pozycjeSzczegolowe.P_12Specified = P_decimal.HasValue;

            P_decimal = this.GetValue<decimal?>("PZ2013", null);
            if (P_decimal.HasValue)
            {
                pozycjeSzczegolowe.P_13 = P_decimal.Value;
            }
            pozycjeSzczegolowe.P_13Specified = P_decimal.HasValue;

            P_decimal = this.GetValue<decimal?>("PZ2014", null);
            if (P_decimal.HasValue)
            {
                pozycjeSzczegolowe.P_14 = P_decimal.Value;
            }
            pozycjeSzczegolowe.P_14Specified = P_decimal.HasValue;

            P_decimal = this.GetValue<decimal?>("PZ2015", null);
            if (P_decimal.HasValue)
            {
                pozycjeSzczegolowe.P_15 = P_decimal.Value;
            }
            pozycjeSzczegolowe.P_15Specified = P_decimal.HasValue;

            P_decimal = this.GetValue<decimal?>("PZ2016", null);
            if (P_decimal.HasValue)
            {
                pozycjeSzczegolowe.P_16 = P_decimal.Value;
            }
            pozycjeSzczegolowe.P_16Specified = P_decimal.HasValue;

            P_decimal = this.GetValue<decimal?>("PZ2017", null);
            if (P_decimal.HasValue)
            {
                pozycjeSzczegolowe.P_17 = P_decimal.Value;
            }
            pozycjeSzczegolowe.P_17Specified = P_decimal.HasValue;

            P_decimal = this.GetValue<decimal?>("PZ2018", null);
            if (P_decimal.HasValue)
            {
                pozycjeSzczegolowe.P_18 = P_decimal.Value;
            }
            pozycjeSzczegolowe.P_18Specified = P_decimal.HasValue;

            P_decimal = this.GetValue<decimal?>("PZ2019", null);
            if (P_decimal.HasValue)
            {
                pozycjeSzczegolowe.P_19 = P_decimal.Value;
            }
            pozycjeSzczegolowe.P_19Specified = P_decimal.HasValue;

            P_decimal = this.GetValue<decimal?>("PZ2020", null);
            if (P_decimal.HasValue)
            {
                pozycjeSzczegolowe.P_20 = P_decimal.Value;
            }
            pozycjeSzczegolowe.P_20Specified = P_decimal.HasValue;

            P_decimal = this.GetValue<decimal?>("PZ2021", null);
            if (P_decimal.HasValue)
            {
                pozycjeSzczegolowe.P_21 = P_decimal.Value;
            }
            pozycjeSzczegolowe.P_21Specified = P_decimal.HasValue;

            P_decimal = this.GetValue<decimal?>("PZ2022", null);
            if (P_decimal.HasValue)
            {
                pozycjeSzczegolowe.P_22 = P_decimal.Value;
            }
            pozycjeSzczegolowe.P_22Specified = P_decimal.HasValue;

            P_decimal = this.GetValue<decimal?>("PZ2023", null);
            if (P_decimal.HasValue)
            {
                pozycjeSzczegolowe.P_23 = P_decimal.Value;
            }
            pozycjeSzczegolowe.P_23Specified = P_decimal.HasValue;

            P_decimal = this.GetValue<decimal?>("PZ2024", null);
            if (P_decimal.HasValue)
            {
                pozycjeSzczegolowe.P_24 = P_decimal.Value;
            }
            pozycjeSzczegolowe.P_24Specified = P_decimal.HasValue;

            P_decimal = this.GetValue<decimal?>("PZ2025", null);
            if (P_decimal.HasValue)
            {
                pozycjeSzczegolowe.P_25 = P_decimal.Value;
            }
            pozycjeSzczegolowe.P_25Specified = P_decimal.HasValue;

            P_decimal = this.GetValue<decimal?>("PZ2026", null);
            if (P_decimal.HasValue)
            {
                pozycjeSzczegolowe.P_26 = P_decimal.Value;
            }
            pozycjeSzczegolowe.P_26Specified = P_decimal.HasValue;

            P_decimal = this.GetValue<decimal?>("PZ2027", null);
            if (P_decimal.HasValue)
            {
                pozycjeSzczegolowe.P_27 = P_decimal.Value;
            }
            pozycjeSzczegolowe.P_27Specified = P_decimal.HasValue;

            P_decimal = this.GetValue<decimal?>("PZ2028", null);
            if (P_decimal.HasValue)
            {
                pozycjeSzczegolowe.P_28 = P_decimal.Value;
            }
            pozycjeSzczegolowe.P_28Specified = P_decimal.HasValue;

            P_decimal = this.GetValue<decimal?>("PZ2029", null);
            if (P_decimal.HasValue)
            {
                pozycjeSzczegolowe.P_29 = P_decimal.Value;
            }
            pozycjeSzczegolowe.P_29Specified = P_decimal.HasValue;

            P_decimal = this.GetValue<decimal?>("PZ2030", null);
            if (P_decimal.HasValue)
            {
                pozycjeSzczegolowe.P_30 = P_decimal.Value;
            }
            pozycjeSzczegolowe.P_30Specified = P_decimal.HasValue;

            P_decimal = this.GetValue<decimal?>("PZ2031", null);
            if (P_decimal.HasValue)
            {
                pozycjeSzczegolowe.P_31 = P_decimal.Value;
            }
            pozycjeSzczegolowe.P_31Specified = P_decimal.HasValue;

            P_decimal = this.GetValue<decimal?>("PZ2032", null);
            if (P_decimal.HasValue)
            {
                pozycjeSzczegolowe.P_32 = P_decimal.Value;
            }
            pozycjeSzczegolowe.P_32Specified = P_decimal.HasValue;

            P_decimal = this.GetValue<decimal?>("PZ2033", null);
            if (P_decimal.HasValue)
            {
                pozycjeSzczegolowe.P_33 = P_decimal.Value;
            }
            pozycjeSzczegolowe.P_33Specified = P_decimal.HasValue;

            P_decimal = this.GetValue<decimal?>("PZ2034", null);
            if (P_decimal.HasValue)
            {
                pozycjeSzczegolowe.P_34 = P_decimal.Value;
            }
            pozycjeSzczegolowe.P_34Specified = P_decimal.HasValue;

            P_decimal = this.GetValue<decimal?>("PZ2035", null);
            if (P_decimal.HasValue)
            {
                pozycjeSzczegolowe.P_35 = P_decimal.Value;
            }
            pozycjeSzczegolowe.P_35Specified = P_decimal.HasValue;

            P_decimal = this.GetValue<decimal?>("PZ2036", null);
            if (P_decimal.HasValue)
            {
                pozycjeSzczegolowe.P_36 = P_decimal.Value;
            }
            pozycjeSzczegolowe.P_36Specified = P_decimal.HasValue;

            P_decimal = this.GetValue<decimal?>("PZ2037", null);
            if (P_decimal.HasValue)
            {
                pozycjeSzczegolowe.P_37 = P_decimal.Value;
            }
            pozycjeSzczegolowe.P_37Specified = P_decimal.HasValue;

            // A string position, so it is left out of the P_40 sum even though it sits between
            // P_37 and P_39.
            pozycjeSzczegolowe.P_38 = this.GetValue<string>("PZ2038", null);

            P_decimal = this.GetValue<decimal?>("PZ2039", null);
            if (P_decimal.HasValue)
            {
                pozycjeSzczegolowe.P_39 = P_decimal.Value;
            }
            pozycjeSzczegolowe.P_39Specified = P_decimal.HasValue;

            // SumUpFieldsCIT8OFromP1toP72 recomputes P_40 as the sum of P_8 to P_37 and P_39, and
            // clears its flag when every input is absent.
            P_decimal = this.GetValue<decimal?>("PZ2040", null);
            if (P_decimal.HasValue)
            {
                pozycjeSzczegolowe.P_40 = P_decimal.Value;
            }
            pozycjeSzczegolowe.P_40Specified = P_decimal.HasValue;

            // Integer positions stored as text take no part in the attachment sums.
            P_int = this.GetValue<int?>("PZ2041", null);
            if (P_int.HasValue)
            {
                pozycjeSzczegolowe.P_41 = P_int.Value.ToString();
            }

            P_decimal = this.GetValue<decimal?>("PZ2042", null);
            if (P_decimal.HasValue)
            {
                pozycjeSzczegolowe.P_42 = P_decimal.Value;
            }
            pozycjeSzczegolowe.P_42Specified = P_decimal.HasValue;

            P_decimal = this.GetValue<decimal?>("PZ2043", null);
            if (P_decimal.HasValue)
            {
                pozycjeSzczegolowe.P_43 = P_decimal.Value;
            }
            pozycjeSzczegolowe.P_43Specified = P_decimal.HasValue;

            P_decimal = this.GetValue<decimal?>("PZ2044", null);
            if (P_decimal.HasValue)
            {
                pozycjeSzczegolowe.P_44 = P_decimal.Value;
            }
            pozycjeSzczegolowe.P_44Specified = P_decimal.HasValue;

            P_int = this.GetValue<int?>("PZ2045", null);
            if (P_int.HasValue)
            {
                pozycjeSzczegolowe.P_45 = P_int.Value.ToString();
            }

            P_decimal = this.GetValue<decimal?>("PZ2046", null);
            if (P_decimal.HasValue)
            {
                pozycjeSzczegolowe.P_46 = P_decimal.Value;
            }
            pozycjeSzczegolowe.P_46Specified = P_decimal.HasValue;

            P_decimal = this.GetValue<decimal?>("PZ2047", null);
            if (P_decimal.HasValue)
            {
                pozycjeSzczegolowe.P_47 = P_decimal.Value;
            }
            pozycjeSzczegolowe.P_47Specified = P_decimal.HasValue;

            P_decimal = this.GetValue<decimal?>("PZ2048", null);
            if (P_decimal.HasValue)
            {
                pozycjeSzczegolowe.P_48 = P_decimal.Value;
            }
            pozycjeSzczegolowe.P_48Specified = P_decimal.HasValue;

            P_int = this.GetValue<int?>("PZ2049", null);
            if (P_int.HasValue)
            {
                pozycjeSzczegolowe.P_49 = P_int.Value.ToString();
            }

            P_decimal = this.GetValue<decimal?>("PZ2050", null);
            if (P_decimal.HasValue)
            {
                pozycjeSzczegolowe.P_50 = P_decimal.Value;
            }
            pozycjeSzczegolowe.P_50Specified = P_decimal.HasValue;

            P_decimal = this.GetValue<decimal?>("PZ2051", null);
            if (P_decimal.HasValue)
            {
                pozycjeSzczegolowe.P_51 = P_decimal.Value;
            }
            pozycjeSzczegolowe.P_51Specified = P_decimal.HasValue;

            // P_52, P_56 and P_60 join P_44 and P_48 in the P_61 sum. P_62, P_63 and P_64 feed
            // P_65, and P_66 and P_68 feed P_69.
            P_decimal = this.GetValue<decimal?>("PZ2052", null);
            if (P_decimal.HasValue)
            {
                pozycjeSzczegolowe.P_52 = P_decimal.Value;
            }
            pozycjeSzczegolowe.P_52Specified = P_decimal.HasValue;

            P_int = this.GetValue<int?>("PZ2053", null);
            if (P_int.HasValue)
            {
                pozycjeSzczegolowe.P_53 = P_int.Value.ToString();
            }

            P_decimal = this.GetValue<decimal?>("PZ2054", null);
            if (P_decimal.HasValue)
            {
                pozycjeSzczegolowe.P_54 = P_decimal.Value;
            }
            pozycjeSzczegolowe.P_54Specified = P_decimal.HasValue;

            P_decimal = this.GetValue<decimal?>("PZ2055", null);
            if (P_decimal.HasValue)
            {
                pozycjeSzczegolowe.P_55 = P_decimal.Value;
            }
            pozycjeSzczegolowe.P_55Specified = P_decimal.HasValue;

            P_decimal = this.GetValue<decimal?>("PZ2056", null);
            if (P_decimal.HasValue)
            {
                pozycjeSzczegolowe.P_56 = P_decimal.Value;
            }
            pozycjeSzczegolowe.P_56Specified = P_decimal.HasValue;

            P_int = this.GetValue<int?>("PZ2057", null);
            if (P_int.HasValue)
            {
                pozycjeSzczegolowe.P_57 = P_int.Value.ToString();
            }

            P_decimal = this.GetValue<decimal?>("PZ2058", null);
            if (P_decimal.HasValue)
            {
                pozycjeSzczegolowe.P_58 = P_decimal.Value;
            }
            pozycjeSzczegolowe.P_58Specified = P_decimal.HasValue;

            P_decimal = this.GetValue<decimal?>("PZ2059", null);
            if (P_decimal.HasValue)
            {
                pozycjeSzczegolowe.P_59 = P_decimal.Value;
            }
            pozycjeSzczegolowe.P_59Specified = P_decimal.HasValue;

            P_decimal = this.GetValue<decimal?>("PZ2060", null);
            if (P_decimal.HasValue)
            {
                pozycjeSzczegolowe.P_60 = P_decimal.Value;
            }
            pozycjeSzczegolowe.P_60Specified = P_decimal.HasValue;

            // The value read into P_61 is later replaced by the capped sum, or dropped by clearing
            // its flag when that sum is not positive.
            P_decimal = this.GetValue<decimal?>("PZ2061", null);
            if (P_decimal.HasValue)
            {
                pozycjeSzczegolowe.P_61 = P_decimal.Value;
            }
            pozycjeSzczegolowe.P_61Specified = P_decimal.HasValue;

            P_decimal = this.GetValue<decimal?>("PZ2062", null);
            if (P_decimal.HasValue)
            {
                pozycjeSzczegolowe.P_62 = P_decimal.Value;
            }
            pozycjeSzczegolowe.P_62Specified = P_decimal.HasValue;

            P_decimal = this.GetValue<decimal?>("PZ2063", null);
            if (P_decimal.HasValue)
            {
                pozycjeSzczegolowe.P_63 = P_decimal.Value;
            }
            pozycjeSzczegolowe.P_63Specified = P_decimal.HasValue;

            P_decimal = this.GetValue<decimal?>("PZ2064", null);
            if (P_decimal.HasValue)
            {
                pozycjeSzczegolowe.P_64 = P_decimal.Value;
            }
            pozycjeSzczegolowe.P_64Specified = P_decimal.HasValue;

            // P_65 is recomputed the same way, with its own 10 percent limit, so this input does
            // not survive summing.
            P_decimal = this.GetValue<decimal?>("PZ2065", null);
            if (P_decimal.HasValue)
            {
                pozycjeSzczegolowe.P_65 = P_decimal.Value;
            }
            pozycjeSzczegolowe.P_65Specified = P_decimal.HasValue;

            P_decimal = this.GetValue<decimal?>("PZ2066", null);
            if (P_decimal.HasValue)
            {
                pozycjeSzczegolowe.P_66 = P_decimal.Value;
            }
            pozycjeSzczegolowe.P_66Specified = P_decimal.HasValue;

            // A string position, outside every attachment sum.
            pozycjeSzczegolowe.P_67 = this.GetValue<string>("PZ2067", null);

            P_decimal = this.GetValue<decimal?>("PZ2068", null);
            if (P_decimal.HasValue)
            {
                pozycjeSzczegolowe.P_68 = P_decimal.Value;
            }
            pozycjeSzczegolowe.P_68Specified = P_decimal.HasValue;

            // P_69 and P_72 have no Specified flag. SumUpFieldsCIT8OFromP1toP72 always overwrites
            // both when it runs over this attachment.
            P_decimal = this.GetValue<decimal?>("PZ2069", null);
            if (P_decimal.HasValue)
            {
                pozycjeSzczegolowe.P_69 = P_decimal.Value;
            }
            P_decimal = this.GetValue<decimal?>("PZ2070", null);
            if (P_decimal.HasValue)
            {
                pozycjeSzczegolowe.P_70 = P_decimal.Value;
            }
            pozycjeSzczegolowe.P_70Specified = P_decimal.HasValue;

            P_decimal = this.GetValue<decimal?>("PZ2071", null);
            if (P_decimal.HasValue)
            {
                pozycjeSzczegolowe.P_71 = P_decimal.Value;
            }
            pozycjeSzczegolowe.P_71Specified = P_decimal.HasValue;

            P_decimal = this.GetValue<decimal?>("PZ2072", null);
            if (P_decimal.HasValue)
            {
                pozycjeSzczegolowe.P_72 = P_decimal.Value;
            }
            P_decimal = this.GetValue<decimal?>("PZ2073", null);
            if (P_decimal.HasValue)
            {
                pozycjeSzczegolowe.P_73 = P_decimal.Value;
            }
            pozycjeSzczegolowe.P_73Specified = P_decimal.HasValue;

            P_decimal = this.GetValue<decimal?>("PZ2074", null);
            if (P_decimal.HasValue)
            {
                pozycjeSzczegolowe.P_74 = P_decimal.Value;
            }
            pozycjeSzczegolowe.P_74Specified = P_decimal.HasValue;

            P_decimal = this.GetValue<decimal?>("PZ2075", null);
            if (P_decimal.HasValue)
            {
                pozycjeSzczegolowe.P_75 = P_decimal.Value;
            }
            pozycjeSzczegolowe.P_75Specified = P_decimal.HasValue;

            // Another plain string position, copied as is.
            pozycjeSzczegolowe.P_76 = this.GetValue<string>("PZ2076", null);

            P_decimal = this.GetValue<decimal?>("PZ2077", null);
            if (P_decimal.HasValue)
            {
                pozycjeSzczegolowe.P_77 = P_decimal.Value;
            }
            pozycjeSzczegolowe.P_77Specified = P_decimal.HasValue;

            // Date positions are read as nullable DateTime, so an absent key clears the flag
            // instead of storing the default date.
            P_dateTime = this.GetValue<DateTime?>("PZ2078", null);
            if (P_dateTime.HasValue)
            {
                pozycjeSzczegolowe.P_78 = P_dateTime.Value;
            }
            pozycjeSzczegolowe.P_78Specified = P_dateTime.HasValue;

            P_dateTime = this.GetValue<DateTime?>("PZ2079", null);
            if (P_dateTime.HasValue)
            {
                pozycjeSzczegolowe.P_79 = P_dateTime.Value;
            }
            pozycjeSzczegolowe.P_79Specified = P_dateTime.HasValue;

            P_decimal = this.GetValue<decimal?>("PZ2080", null);
            if (P_decimal.HasValue)
            {
                pozycjeSzczegolowe.P_80 = P_decimal.Value;
            }
            pozycjeSzczegolowe.P_80Specified = P_decimal.HasValue;

            // P_81 and P_82 are plain strings with no flag.
            pozycjeSzczegolowe.P_81 = this.GetValue<string>("PZ2081", null);
            pozycjeSzczegolowe.P_82 = this.GetValue<string>("PZ2082", null);

            P_decimal = this.GetValue<decimal?>("PZ2083", null);
            if (P_decimal.HasValue)
            {
                pozycjeSzczegolowe.P_83 = P_decimal.Value;
            }
            pozycjeSzczegolowe.P_83Specified = P_decimal.HasValue;

            // P_84 has no Specified flag. SumUpFieldsCIT8OFromP73toEnd replaces it with a capped
            // sum, which SumUpFields then copies into main position P_70.
            P_decimal = this.GetValue<decimal?>("PZ2084", null);
            if (P_decimal.HasValue)
            {
                pozycjeSzczegolowe.P_84 = P_decimal.Value;
            }
            P_decimal = this.GetValue<decimal?>("PZ2085", null);
            if (P_decimal.HasValue)
            {
                pozycjeSzczegolowe.P_85 = P_decimal.Value;
            }
            pozycjeSzczegolowe.P_85Specified = P_decimal.HasValue;

            P_decimal = this.GetValue<decimal?>("PZ2086", null);
            if (P_decimal.HasValue)
            {
                pozycjeSzczegolowe.P_86 = P_decimal.Value;
            }
            pozycjeSzczegolowe.P_86Specified = P_decimal.HasValue;

            P_decimal = this.GetValue<decimal?>("PZ2087", null);
            if (P_decimal.HasValue)
            {
                pozycjeSzczegolowe.P_87 = P_decimal.Value;
            }
            pozycjeSzczegolowe.P_87Specified = P_decimal.HasValue;

            // The remaining integer positions are stored as text and not summed.
            P_int = this.GetValue<int?>("PZ2088", null);
            if (P_int.HasValue)
            {
                pozycjeSzczegolowe.P_88 = P_int.Value.ToString();
            }

            P_int = this.GetValue<int?>("PZ2089", null);
            if (P_int.HasValue)
            {
                pozycjeSzczegolowe.P_89 = P_int.Value.ToString();
            }

            P_decimal = this.GetValue<decimal?>("PZ2090", null);
            if (P_decimal.HasValue)
            {
                pozycjeSzczegolowe.P_90 = P_decimal.Value;
            }
            pozycjeSzczegolowe.P_90Specified = P_decimal.HasValue;

            P_int = this.GetValue<int?>("PZ2091", null);
            if (P_int.HasValue)
            {
                pozycjeSzczegolowe.P_91 = P_int.Value.ToString();
            }

            P_int = this.GetValue<int?>("PZ2092", null);
            if (P_int.HasValue)
            {
                pozycjeSzczegolowe.P_92 = P_int.Value.ToString();
            }

            return pozycjeSzczegolowe;
        }

        /// <summary>Sumowanie wartości złączników i deklaracji.</summary>
        private void SumUpFields(Deklaracja declaration)
        {
            // The stages must run in this order. The main positions up to P_50 produce P_49, which
            // the attachment stage uses as its ceiling. The attachment's P_40, P_69, P_72 and P_73
            // then flow into main P_51, P_52, P_53 and P_57. The main stage up to P_69 produces
            // P_69, which caps the attachment's P_84, and P_84 becomes main P_70 before the last
            // main stage derives P_71 and the loss positions. Reordering any stages would compute
            // with stale values.
            this.SumUpFieldsCIT8FromP1toP50(declaration);
            this.SumUpFieldsCIT8OFromP1toP72(declaration);

            // The copy runs only when both the main positions and the attachment's positions
            // exist. Without the attachment, P_51, P_52, P_53 and P_57 keep the values read from
            // the dictionary.
            if (declaration.PozycjeSzczegolowe != null &&
                declaration.Zalaczniki != null &&
                declaration.Zalaczniki.Zalacznik_CIT8_O != null &&
                declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe != null)
            {
                // P_51 and P_57 take over the attachment's flags. If the attachment's P_40 or P_73
                // is unset, the matching main position is unset too and counts as absent in P_54
                // or P_59.
                declaration.PozycjeSzczegolowe.P_51Specified = declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_40Specified;
                declaration.PozycjeSzczegolowe.P_51 = declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_40;

                // P_52 and P_53 are flagged unconditionally, because the attachment's P_69 and
                // P_72 have no flags and the previous stage always writes them, at least as 0.
                declaration.PozycjeSzczegolowe.P_52Specified = true;
                declaration.PozycjeSzczegolowe.P_52 = declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_69;

                declaration.PozycjeSzczegolowe.P_53Specified = true;
                declaration.PozycjeSzczegolowe.P_53 = declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_72;

                declaration.PozycjeSzczegolowe.P_57Specified = declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_73Specified;
                declaration.PozycjeSzczegolowe.P_57 = declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_73;
            }

            // Runs once P_51 to P_53 and P_57 are final. The next call caps the attachment's P_84
            // at the P_69 produced here.
            this.SumUpFieldsCIT8FromP51toP69(declaration);
            this.SumUpFieldsCIT8OFromP73toEnd(declaration);

            if (declaration.PozycjeSzczegolowe != null &&
                declaration.Zalaczniki != null &&
                declaration.Zalaczniki.Zalacznik_CIT8_O != null &&
                declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe != null)
            {
                // P_70 is forced present and set to the attachment's P_84, which was capped at
                // main P_69. For example, P_69 = 190.19 and an uncapped sum of 250 give P_70 =
                // 190.19, and the next stage then yields P_71 = 0.
                declaration.PozycjeSzczegolowe.P_70Specified = true;
                declaration.PozycjeSzczegolowe.P_70 = declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_84;
            }

            // Runs last because it reads the final P_69 and P_70.
            this.SumUpFieldsCIT8FromP70toEnd(declaration);
        }

        /// <summary>Sumowanie wartości P_1 do P_50 deklaracji CIT-8.</summary>
        private void SumUpFieldsCIT8FromP1toP50(Deklaracja declaration)
        {
            PozycjeSzczegolowe pozycjeSzczegolowe = declaration.PozycjeSzczegolowe;
            if (pozycjeSzczegolowe != null)
            {
                // Wynik finansowy - bilansowy

                decimal? P_35 = pozycjeSzczegolowe.P_35Specified ? (decimal?)pozycjeSzczegolowe.P_35 : null;
                // The flags turn into nullables, so an unflagged amount counts as absent. Every
                // sum below treats an absent amount as 0.
                decimal? P_36 = pozycjeSzczegolowe.P_36Specified ? (decimal?)pozycjeSzczegolowe.P_36 : null;
                decimal? P_37 = pozycjeSzczegolowe.P_37Specified ? (decimal?)pozycjeSzczegolowe.P_37 : null;
                decimal? P_38 = pozycjeSzczegolowe.P_38Specified ? (decimal?)pozycjeSzczegolowe.P_38 : null;
                decimal? P_40 = pozycjeSzczegolowe.P_40Specified ? (decimal?)pozycjeSzczegolowe.P_40 : null;
                decimal? P_41 = pozycjeSzczegolowe.P_41Specified ? (decimal?)pozycjeSzczegolowe.P_41 : null;
                decimal? P_42 = pozycjeSzczegolowe.P_42Specified ? (decimal?)pozycjeSzczegolowe.P_42 : null;
                decimal? P_43 = pozycjeSzczegolowe.P_43Specified ? (decimal?)pozycjeSzczegolowe.P_43 : null;
                decimal? P_44 = pozycjeSzczegolowe.P_44Specified ? (decimal?)pozycjeSzczegolowe.P_44 : null;
                decimal? P_48 = pozycjeSzczegolowe.P_48Specified ? (decimal?)pozycjeSzczegolowe.P_48 : null;

                // P_39 is the sum of P_35 to P_38, floored at zero. For example, 100, -30, absent
                // and 10 give 80, while 10 and -25 give 0. Its Specified flag is not touched here.
                decimal P_39 = Math.Max(0,
                    (P_35 ?? 0) +
                    (P_36 ?? 0) +
                    (P_37 ?? 0) +
                    (P_38 ?? 0));
                pozycjeSzczegolowe.P_39 = P_39;

                // P_45 sums P_40 to P_44 the same way and is always flagged, so it appears as 0
                // even when every input is absent.
                decimal P_45 = Math.Max(0,
                    (P_40 ?? 0) +
                    (P_41 ?? 0) +
                    (P_42 ?? 0) +
                    (P_43 ?? 0) +
                    (P_44 ?? 0));
                pozycjeSzczegolowe.P_45 = P_45;
                pozycjeSzczegolowe.P_45Specified = true;

                decimal? P_46 = null;
                decimal? P_47 = null;
                // Only one of P_46 and P_47 is written, through the ItemElementName and Item
                // choice pair. P_46 = P_39 - P_45 when that is not negative, including a tie at 0;
                // otherwise P_47 = P_45 - P_39. For example, P_39 = 80 and P_45 = 120 give P_47 =
                // 40.
                if (P_39 - P_45 >= 0)
                {
                    P_46 = P_39 - P_45;

                    pozycjeSzczegolowe.ItemElementName = ItemChoiceType.P_46;
                    pozycjeSzczegolowe.Item = P_46.Value;
                }
                else
                {
                    P_47 = P_45 - P_39;

                    pozycjeSzczegolowe.ItemElementName = ItemChoiceType.P_47;
                    pozycjeSzczegolowe.Item = P_47.Value;
                }

                // When P_46 was chosen, P_49 adds P_48 to it: P_46 = 50 and P_48 = 10 give 60.
                // When P_47 was chosen, P_49 is what P_48 has left after covering P_47, floored at
                // zero: P_47 = 40 and P_48 = 10 give 0. P_46.Value cannot be null here, because
                // P_47 is null only in the branch that set P_46.
                decimal P_49 = P_47 == null ?
                    P_46.Value + (P_48 ?? 0) :
                    Math.Max(0, (P_48 ?? 0) - P_47.Value);

                pozycjeSzczegolowe.P_49 = P_49;

                // P_50 is 0 when P_46 was chosen; otherwise it is what P_47 has left after P_48,
                // floored at zero, so the example above gives 30. In the P_47 case one of P_48 -
                // P_47 and P_47 - P_48 is at most zero, so P_49 and P_50 are never both positive.
                decimal P_50 = P_47 == null ?
                    0 :
                    Math.Max(0, P_47.Value - (P_48 ?? 0));

                pozycjeSzczegolowe.P_50 = P_50;
            }
        }

        /// <summary>Sumowanie wartości P_51 do P_69 deklaracji CIT-8.</summary>
        private void SumUpFieldsCIT8FromP51toP69(Deklaracja declaration)
        {
            PozycjeSzczegolowe pozycjeSzczegolowe = declaration.PozycjeSzczegolowe;
            if (pozycjeSzczegolowe != null)
            {
                //------- DOCHÓD /STRATA DO OPODATKOWANIA -------//

                decimal P_49 = pozycjeSzczegolowe.P_49;
                // P_49 and P_50 have no flags and are read as the values
                // SumUpFieldsCIT8FromP1toP50 just wrote, so this stage depends on that one having
                // run first.
                decimal P_50 = pozycjeSzczegolowe.P_50;

                decimal? P_51 = pozycjeSzczegolowe.P_51Specified ? (decimal?)pozycjeSzczegolowe.P_51 : null;
                decimal? P_52 = pozycjeSzczegolowe.P_52Specified ? (decimal?)pozycjeSzczegolowe.P_52 : null;
                decimal? P_53 = pozycjeSzczegolowe.P_53Specified ? (decimal?)pozycjeSzczegolowe.P_53 : null;
                decimal? P_57 = pozycjeSzczegolowe.P_57Specified ? (decimal?)pozycjeSzczegolowe.P_57 : null;
                decimal? P_58 = pozycjeSzczegolowe.P_58Specified ? (decimal?)pozycjeSzczegolowe.P_58 : null;
                decimal? P_60 = pozycjeSzczegolowe.P_60Specified ? (decimal?)pozycjeSzczegolowe.P_60 : null;
                decimal? P_61 = pozycjeSzczegolowe.P_61Specified ? (decimal?)pozycjeSzczegolowe.P_61 : null;
                decimal? P_62 = pozycjeSzczegolowe.P_62Specified ? (decimal?)pozycjeSzczegolowe.P_62 : null;
                decimal? P_64 = pozycjeSzczegolowe.P_64Specified ? (decimal?)pozycjeSzczegolowe.P_64 : null;
                // The integer P_68 widens to decimal. It holds the value read for P068 in
                // PozycjeSzczegolowe.
                decimal P_68 = pozycjeSzczegolowe.P_68;

                decimal? P_54 = null;
                // P_54 sums P_51 to P_53 and stays absent only when all three are absent. Whenever
                // the copy step in SumUpFields has run, it has flagged P_52 and P_53, so P_54 is
                // then always present.
                if (P_51 == null && P_52 == null && P_53 == null)
                {
                    P_54 = null;
                    pozycjeSzczegolowe.P_54Specified = false;
                }
                else
                {
                    P_54 = (P_51 ?? 0) + (P_52 ?? 0) + (P_53 ?? 0);
                    pozycjeSzczegolowe.P_54Specified = true;
                    pozycjeSzczegolowe.P_54 = P_54.Value;
                }

                // P_55 = P_49 - P_54, floored at zero. For example, P_49 = 1000 and P_54 = 300
                // give 700, while P_54 = 1200 gives 0.
                decimal P_55 = Math.Max(0, P_49 - (P_54 ?? 0));
                pozycjeSzczegolowe.P_55 = P_55;

                decimal? P_56 = null;
                // P_56 = P_50 + P_54 - P_49, kept only when positive and otherwise unflagged. For
                // example, P_49 = 200, P_50 = 0 and P_54 = 300 give 100, with P_55 = 0.
                if ((P_50 + (P_54 ?? 0) - P_49) > 0)
                {
                    P_56 = P_50 + (P_54 ?? 0) - P_49;
                    pozycjeSzczegolowe.P_56Specified = true;
                    pozycjeSzczegolowe.P_56 = P_56.Value;
                }
                else
                {
                    P_56 = null;
                    pozycjeSzczegolowe.P_56Specified = false;
                }

                // P_59 and P_65 are always flagged, so they appear as 0 when their inputs are
                // absent. P_63 is a string and is left out of P_65.
                decimal P_59 = (P_57 ?? 0) + (P_58 ?? 0);
                pozycjeSzczegolowe.P_59 = P_59;
                pozycjeSzczegolowe.P_59Specified = true;

                decimal P_65 = (P_60 ?? 0) + (P_61 ?? 0) + (P_62 ?? 0) + (P_64 ?? 0);
                pozycjeSzczegolowe.P_65 = P_65;
                pozycjeSzczegolowe.P_65Specified = true;

                int P_66;
                // P_66 is floored at zero and rounded half away from zero. For example, P_55 =
                // 1000.5 with P_59 = P_65 = 0 gives 1001. When P_55 is 0, P_66 is nonzero only if
                // P_65 exceeds P_56.
                if (P_55 > 0)
                {
                    P_66 = Convert.ToInt32(Math.Round(Math.Max(0, P_55 - P_59 + P_65), MidpointRounding.AwayFromZero));
                }
                else if (P_55 == 0 && P_65 > (P_56 ?? 0))
                {
                    // Example for this branch: P_55 = 0, P_56 = 100 and P_65 = 250 give P_66 =
                    // 150. P_59 plays no part here.
                    P_66 = Convert.ToInt32(Math.Round((P_65 - (P_56 ?? 0)), MidpointRounding.AwayFromZero));
                }
                else
                {
                    P_66 = 0;
                }
                // Stored as text because the position's type is a string.
                // SumUpFieldsCIT8FromP70toEnd does not read it back; it reads only P_69, which is
                // derived from this integer.
                pozycjeSzczegolowe.P_66 = P_66.ToString();

                decimal? P_67 = null;
                // P_67 = P_56 + P_59 - P_55 - P_65, kept only when positive. For example, P_56
                // absent, P_59 = 500, P_55 = 300 and P_65 = 0 give P_67 = 200, while P_66 in the
                // same case is max(0, 300 - 500 + 0) = 0.
                if ((P_56 ?? 0) + P_59 - P_55 - P_65 > 0)
                {
                    P_67 = (P_56 ?? 0) + P_59 - P_55 - P_65;
                    pozycjeSzczegolowe.P_67Specified = true;
                    pozycjeSzczegolowe.P_67 = P_67.Value;
                }
                else
                {
                    P_67 = null;
                    pozycjeSzczegolowe.P_67Specified = false;
                }

                decimal? P_69 = 0.0M;
                // P_69 is P_66 times P_68 percent and is not rounded: P_66 = 1001 and P_68 = 19
                // give 190.19. The 0.0M initialiser above is overwritten at once.
                P_69 = (Convert.ToDecimal(P_66) * (P_68 / 100.0M));
                pozycjeSzczegolowe.P_69 = P_69.Value;
            }
        }

        /// <summary>Sumowanie wartości P_70 do końca.</summary>
        private void SumUpFieldsCIT8FromP70toEnd(Deklaracja declaration)
        {
            PozycjeSzczegolowe pozycjeSzczegolowe = declaration.PozycjeSzczegolowe;

            if (pozycjeSzczegolowe != null)
            {
                // Reads values produced by earlier stages: P_23 for the P_101 shortcut, the
                // computed P_69, and P_68 for the capping factor.
                sbyte P_23 = pozycjeSzczegolowe.P_23;
                decimal P_69 = pozycjeSzczegolowe.P_69;
                decimal P_68 = pozycjeSzczegolowe.P_68;

                decimal? P_70 = pozycjeSzczegolowe.P_70Specified ? (decimal?)pozycjeSzczegolowe.P_70 : null;

                // Every integer-as-text position from P_73 to P_148 except P_97 is parsed here. A
                // null string stays null and counts as absent. An empty or non-integer string
                // makes int.Parse throw FormatException, which nothing here catches.
                int? kwotaObliczonejStrata8 = pozycjeSzczegolowe.P_73 == null ?
                    null :
                    (int?)int.Parse(pozycjeSzczegolowe.P_73);

                int? kwotaObliczonejStrata9 = pozycjeSzczegolowe.P_74 == null ?
                    null :
                    (int?)int.Parse(pozycjeSzczegolowe.P_74);

                int? kwotaObliczonejStrata10 = pozycjeSzczegolowe.P_75 == null ?
                    null :
                    (int?)int.Parse(pozycjeSzczegolowe.P_75);

                int? kwotaObliczonejStrata11 = pozycjeSzczegolowe.P_76 == null ?
                    null :
                    (int?)int.Parse(pozycjeSzczegolowe.P_76);

                int? kwotaObliczonejStrata12 = pozycjeSzczegolowe.P_77 == null ?
                    null :
                    (int?)int.Parse(pozycjeSzczegolowe.P_77);

                int? straconyObciazajacyRok = pozycjeSzczegolowe.P_78 == null ?
                    null :
                    (int?)int.Parse(pozycjeSzczegolowe.P_78);

                int? straconyObciazajacyRok1 = pozycjeSzczegolowe.P_79 == null ?
                    null :
                    (int?)int.Parse(pozycjeSzczegolowe.P_79);

                int? straconyObciazajacyRok2 = pozycjeSzczegolowe.P_80 == null ?
                    null :
                    (int?)int.Parse(pozycjeSzczegolowe.P_80);

                int? straconyObciazajacyRok3 = pozycjeSzczegolowe.P_81 == null ?
                    null :
                    (int?)int.Parse(pozycjeSzczegolowe.P_81);

                int? straconyObciazajacyRok4 = pozycjeSzczegolowe.P_82 == null ?
                    null :
                    (int?)int.Parse(pozycjeSzczegolowe.P_82);

                int? odliczonaObciazajacyRok5 = pozycjeSzczegolowe.P_83 == null ?
                    null :
                    (int?)int.Parse(pozycjeSzczegolowe.P_83);

                int? odliczonaObciazajacyRok6 = pozycjeSzczegolowe.P_84 == null ?
                    null :
                    (int?)int.Parse(pozycjeSzczegolowe.P_84);

                int? odliczonaObciazajacyRok7 = pozycjeSzczegolowe.P_85 == null ?
                    null :
                    (int?)int.Parse(pozycjeSzczegolowe.P_85);

                int? odliczonaObciazajacyRok8 = pozycjeSzczegolowe.P_86 == null ?
                    null :
                    (int?)int.Parse(pozycjeSzczegolowe.P_86);

                int? odliczonaObciazajacyRok9 = pozycjeSzczegolowe.P_87 == null ?
                    null :
                    (int?)int.Parse(pozycjeSzczegolowe.P_87);

                int? podstawaRok8 = pozycjeSzczegolowe.P_88 == null ?
                    null :
                    (int?)int.Parse(pozycjeSzczegolowe.P_88);

                int? podstawaRok9 = pozycjeSzczegolowe.P_89 == null ?
                    null :
                    (int?)int.Parse(pozycjeSzczegolowe.P_89);

                int? wysokoscStraty9 = pozycjeSzczegolowe.P_90 == null ?
                    null :
                    (int?)int.Parse(pozycjeSzczegolowe.P_90);

                int? rokStraty10 = pozycjeSzczegolowe.P_91 == null ?
                    null :
                    (int?)int.Parse(pozycjeSzczegolowe.P_91);

                int? rokStraty11 = pozycjeSzczegolowe.P_92 == null ?
                    null :
                    (int?)int.Parse(pozycjeSzczegolowe.P_92);

                int? podstawaRok10 = pozycjeSzczegolowe.P_93 == null ?
                    null :
                    (int?)int.Parse(pozycjeSzczegolowe.P_93);

                int? podstawaRok11 = pozycjeSzczegolowe.P_94 == null ?
                    null :
                    (int?)int.Parse(pozycjeSzczegolowe.P_94);

                int? wysokoscStraty10 = pozycjeSzczegolowe.P_95 == null ?
                    null :
                    (int?)int.Parse(pozycjeSzczegolowe.P_95);

                int? wysokoscStraty11 = pozycjeSzczegolowe.P_96 == null ?
                    null :
                    (int?)int.Parse(pozycjeSzczegolowe.P_96);

                int? stratyDoRozliczenia = pozycjeSzczegolowe.P_100 == null ?
                    null :
                    (int?)int.Parse(pozycjeSzczegolowe.P_100);

                int? stratyZOijAlboNaRazieOtrzymanaPomoc1 = pozycjeSzczegolowe.P_103 == null ?
                    null :
                    (int?)int.Parse(pozycjeSzczegolowe.P_103);

                int? stratyZOijAlboNaRazieOtrzymanaPomoc2 = pozycjeSzczegolowe.P_104 == null ?
                    null :
                    (int?)int.Parse(pozycjeSzczegolowe.P_104);

                int? stratyZOijAlboNaRazieOtrzymanaPomoc3 = pozycjeSzczegolowe.P_105 == null ?
                    null :
                    (int?)int.Parse(pozycjeSzczegolowe.P_105);

                int? stratyZOijAlboNaRazieOtrzymanaPomoc4 = pozycjeSzczegolowe.P_106 == null ?
                    null :
                    (int?)int.Parse(pozycjeSzczegolowe.P_106);

                int? stratyZOijZRuchomosciIPrawInnych = pozycjeSzczegolowe.P_107 == null ?
                    null :
                    (int?)int.Parse(pozycjeSzczegolowe.P_107);

                int? stratyZOijZRuchomosciAlboNaRazieOtrzymanaPomoc = pozycjeSzczegolowe.P_108 == null ?
                    null :
                    (int?)int.Parse(pozycjeSzczegolowe.P_108);

                int? stratyZOgdZOgdZuAlboNaRazieOtrzymanaPomoc = pozycjeSzczegolowe.P_109 == null ?
                    null :
                    (int?)int.Parse(pozycjeSzczegolowe.P_109);

                int? stratyZOgdZOgdZu = pozycjeSzczegolowe.P_110 == null ?
                    null :
                    (int?)int.Parse(pozycjeSzczegolowe.P_110);

                int? stratyZPraw = pozycjeSzczegolowe.P_111 == null ?
                    null :
                    (int?)int.Parse(pozycjeSzczegolowe.P_111);

                int? stratyZPpAlboNaRazieOtrzymanaPomoc = pozycjeSzczegolowe.P_112 == null ?
                    null :
                    (int?)int.Parse(pozycjeSzczegolowe.P_112);

                int? stratyZPp = pozycjeSzczegolowe.P_113 == null ?
                    null :
                    (int?)int.Parse(pozycjeSzczegolowe.P_113);

                int? stratyZUdzialow1 = pozycjeSzczegolowe.P_114 == null ?
                    null :
                    (int?)int.Parse(pozycjeSzczegolowe.P_114);

                int? stratyZUdzialow2 = pozycjeSzczegolowe.P_115 == null ?
                    null :
                    (int?)int.Parse(pozycjeSzczegolowe.P_115);

                int? stratyZUdzialow3 = pozycjeSzczegolowe.P_116 == null ?
                    null :
                    (int?)int.Parse(pozycjeSzczegolowe.P_116);

                int? stratyZUdzialow4 = pozycjeSzczegolowe.P_117 == null ?
                    null :
                    (int?)int.Parse(pozycjeSzczegolowe.P_117);

                int? stratyZUdzialow5 = pozycjeSzczegolowe.P_118 == null ?
                    null :
                    (int?)int.Parse(pozycjeSzczegolowe.P_118);

                int? stratyZUdzialow6 = pozycjeSzczegolowe.P_119 == null ?
                    null :
                    (int?)int.Parse(pozycjeSzczegolowe.P_119);

                int? stratyZUdzialow7 = pozycjeSzczegolowe.P_120 == null ?
                    null :
                    (int?)int.Parse(pozycjeSzczegolowe.P_120);

                int? stratyZKs = pozycjeSzczegolowe.P_121 == null ?
                    null :
                    (int?)int.Parse(pozycjeSzczegolowe.P_121);

                int? stratyZKsAlboNaRazieOtrzymanaPomoc = pozycjeSzczegolowe.P_122 == null ?
                    null :
                    (int?)int.Parse(pozycjeSzczegolowe.P_122);

                int? stratyZDzialalnosciSpozywczejLubInnejUzyczyciela = pozycjeSzczegolowe.P_123 == null ?
                    null :
                    (int?)int.Parse(pozycjeSzczegolowe.P_123);

                int? stratuZDzialalnosciSpozywczejLubInnej = pozycjeSzczegolowe.P_124 == null ?
                    null :
                    (int?)int.Parse(pozycjeSzczegolowe.P_124);

                int? stratyZKsISpzozAlboNaRazieOtrzymanaPomoc = pozycjeSzczegolowe.P_125 == null ?
                    null :
                    (int?)int.Parse(pozycjeSzczegolowe.P_125);

                int? stratyZKsISpzoz = pozycjeSzczegolowe.P_126 == null ?
                    null :
                    (int?)int.Parse(pozycjeSzczegolowe.P_126);

                int? stratyZPrzedsiebiorstwa = pozycjeSzczegolowe.P_127 == null ?
                    null :
                    (int?)int.Parse(pozycjeSzczegolowe.P_127);

                int? stratyZPrzedsiebiorstwaNaRazieOtrzymanaPomoc = pozycjeSzczegolowe.P_128 == null ?
                    null :
                    (int?)int.Parse(pozycjeSzczegolowe.P_128);

                int? stratyZDzialalnosciRentiersko = pozycjeSzczegolowe.P_129 == null ?
                    null :
                    (int?)int.Parse(pozycjeSzczegolowe.P_129);

                int? stratyZDzialalnosciRentierskoNaRazieOtrzymanaPomoc = pozycjeSzczegolowe.P_130 == null ?
                    null :
                    (int?)int.Parse(pozycjeSzczegolowe.P_130);

                int? stratyZInnegoTytulu = pozycjeSzczegolowe.P_131 == null ?
                    null :
                    (int?)int.Parse(pozycjeSzczegolowe.P_131);

                int? stratyZInnegoTytuluNaRazieOtrzymanaPomoc = pozycjeSzczegolowe.P_132 == null ?
                    null :
                    (int?)int.Parse(pozycjeSzczegolowe.P_132);

                int? rokPowstaniaStraty1 = pozycjeSzczegolowe.P_133 == null ?
                    null :
                    (int?)int.Parse(pozycjeSzczegolowe.P_133);

                int? rokPowstaniaStraty2 = pozycjeSzczegolowe.P_134 == null ?
                    null :
                    (int?)int.Parse(pozycjeSzczegolowe.P_134);

                int? rokPowstaniaStraty3 = pozycjeSzczegolowe.P_135 == null ?
                    null :
                    (int?)int.Parse(pozycjeSzczegolowe.P_135);

                int? rokPowstaniaStraty4 = pozycjeSzczegolowe.P_136 == null ?
                    null :
                    (int?)int.Parse(pozycjeSzczegolowe.P_136);

                int? rokPowstaniaStraty5 = pozycjeSzczegolowe.P_137 == null ?
                    null :
                    (int?)int.Parse(pozycjeSzczegolowe.P_137);

                int? rokPowstaniaStraty6 = pozycjeSzczegolowe.P_138 == null ?
                    null :
                    (int?)int.Parse(pozycjeSzczegolowe.P_138);

                int? rokPowstaniaStraty7 = pozycjeSzczegolowe.P_139 == null ?
                    null :
                    (int?)int.Parse(pozycjeSzczegolowe.P_139);

                int? rokPowstaniaStraty8 = pozycjeSzczegolowe.P_140 == null ?
                    null :
                    (int?)int.Parse(pozycjeSzczegolowe.P_140);

                int? rokPowstaniaStraty9 = pozycjeSzczegolowe.P_141 == null ?
                    null :
                    (int?)int.Parse(pozycjeSzczegolowe.P_141);

                int? rokPowstaniaStraty10 = pozycjeSzczegolowe.P_142 == null ?
                    null :
                    (int?)int.Parse(pozycjeSzczegolowe.P_142);

                int? rokPowstaniaStraty11 = pozycjeSzczegolowe.P_143 == null ?
                    null :
                    (int?)int.Parse(pozycjeSzczegolowe.P_143);

                int? stratyNaPowisciLikwidacji1 = pozycjeSzczegolowe.P_144 == null ?
                    null :
                    (int?)int.Parse(pozycjeSzczegolowe.P_144);

                int? stratyNaPowisciLikwidacji2 = pozycjeSzczegolowe.P_145 == null ?
                    null :
                    (int?)int.Parse(pozycjeSzczegolowe.P_145);

                int? stratyNaPowisciLikwidacji3 = pozycjeSzczegolowe.P_146 == null ?
                    null :
                    (int?)int.Parse(pozycjeSzczegolowe.P_146);

                int? stratyNaPowisciLikwidacji4 = pozycjeSzczegolowe.P_147 == null ?
                    null :
                    (int?)int.Parse(pozycjeSzczegolowe.P_147);

                int? stratyNaPowisciLikwidacji5 = pozycjeSzczegolowe.P_148 == null ?
                    null :
                    (int?)int.Parse(pozycjeSzczegolowe.P_148);

                // P_149 keeps its decimal type and is null when its flag is unset.
                decimal? drugiLimit = pozycjeSzczegolowe.P_149Specified ? (decimal?)pozycjeSzczegolowe.P_149 : null;

                // P_71 = P_69 - P_70, floored at zero, rounded half away from zero to a whole
                // number and stored as text. For example, P_69 = 190.19 and P_70 = 40.5 give
                // 149.69, stored as "150"; with P_70 absent the result is 190.
                pozycjeSzczegolowe.P_71 = Convert.ToInt32(
                    Math.Round(Math.Max(0, P_69 - (P_70 ?? 0)),
                    MidpointRounding.AwayFromZero)).ToString();

                int? P_97 = null;
                // P_97 covers P_74 to P_96 only; P_73 is handled separately in the P_98 and P_101
                // choices. When all 23 of those positions are absent, P_97 is cleared rather than
                // set to 0.
                if ((kwotaObliczonejStrata9 == null) &&
                    (kwotaObliczonejStrata10 == null) &&
                    (kwotaObliczonejStrata11 == null) &&
                    (kwotaObliczonejStrata12 == null) &&
                    (straconyObciazajacyRok == null) &&
                    (straconyObciazajacyRok1 == null) &&
                    (straconyObciazajacyRok2 == null) &&
                    (straconyObciazajacyRok3 == null) &&
                    (straconyObciazajacyRok4 == null) &&
                    (odliczonaObciazajacyRok5 == null) &&
                    (odliczonaObciazajacyRok6 == null) &&
                    (odliczonaObciazajacyRok7 == null) &&
                    (odliczonaObciazajacyRok8 == null) &&
                    (odliczonaObciazajacyRok9 == null) &&
                    (podstawaRok8 == null) &&
                    (podstawaRok9 == null) &&
                    (wysokoscStraty9 == null) &&
                    (rokStraty10 == null) &&
                    (rokStraty11 == null) &&
                    (podstawaRok10 == null) &&
                    (podstawaRok11 == null) &&
                    (wysokoscStraty10 == null) &&
                    (wysokoscStraty11 == null))
                {
                    pozycjeSzczegolowe.P_97 = null;
                }
                else
                {
                    // Sums the present positions, counting absent ones as 0. For example, P_74 =
                    // 100 and P_80 = 50 give 150.
                    int wynik =
                        (kwotaObliczonejStrata9 ?? 0) +
                        (kwotaObliczonejStrata10 ?? 0) +
                        (kwotaObliczonejStrata11 ?? 0) +
                        (kwotaObliczonejStrata12 ?? 0) +
                        (straconyObciazajacyRok ?? 0) +
                        (straconyObciazajacyRok1 ?? 0) +
                        (straconyObciazajacyRok2 ?? 0) +
                        (straconyObciazajacyRok3 ?? 0) +
                        (straconyObciazajacyRok4 ?? 0) +
                        (odliczonaObciazajacyRok5 ?? 0) +
                        (odliczonaObciazajacyRok6 ?? 0) +
                        (odliczonaObciazajacyRok7 ?? 0) +
                        (odliczonaObciazajacyRok8 ?? 0) +
                        (odliczonaObciazajacyRok9 ?? 0) +
                        (podstawaRok8 ?? 0) +
                        (podstawaRok9 ?? 0) +
                        (wysokoscStraty9 ?? 0) +
                        (rokStraty10 ?? 0) +
                        (rokStraty11 ?? 0) +
                        (podstawaRok10 ?? 0) +
                        (podstawaRok11 ?? 0) +
                        (wysokoscStraty10 ?? 0) +
                        (wysokoscStraty11 ?? 0);

                    // A negative total also clears P_97 and leaves the local P_97 null, so the
                    // choice below then subtracts nothing.
                    if (wynik < 0)
                    {
                        pozycjeSzczegolowe.P_97 = null;
                    }
                    else
                    {
                        // Only a non-negative total is kept in the local P_97, and the P_98 and
                        // P_99 choice below subtracts it.
                        P_97 = wynik;
                        pozycjeSzczegolowe.P_97 = wynik.ToString();
                    }
                }

                int? P_98 = null;
                int? P_99 = null;

                // Chooses between P_98 and P_99 through the Item1 choice pair. P_98 = P_71 + P_73
                // - P_97 when that is not negative; otherwise P_99 holds the shortfall. For
                // example, P_71 = 150, P_73 absent and P_97 = 200 give P_99 = 50. P_71 was written
                // just above, so Convert.ToInt32 reads the newly computed text.
                if ((Convert.ToInt32(pozycjeSzczegolowe.P_71) + (kwotaObliczonejStrata8 ?? 0) - (P_97 ?? 0)) >= 0)
                {
                    P_98 = Convert.ToInt32(pozycjeSzczegolowe.P_71) + (kwotaObliczonejStrata8 ?? 0) -
                        (P_97 ?? 0);

                    pozycjeSzczegolowe.Item1ElementName = Item1ChoiceType.P_98;
                    pozycjeSzczegolowe.Item1 = P_98.Value.ToString();
                }
                else
                {
                    P_99 = P_97 - Convert.ToInt32(pozycjeSzczegolowe.P_71) -
                        (kwotaObliczonejStrata8 ?? 0);

                    pozycjeSzczegolowe.Item1ElementName = Item1ChoiceType.P_99;
                    pozycjeSzczegolowe.Item1 = P_99.Value.ToString();
                }

                int? P_101 = null;
                int? P_102 = null;

                // P_23 equal to 1 goes straight to P_101 = 0. Otherwise the same sign test is made
                // with P_100 in place of P_97, and the result goes through the Item2 choice pair.
                // For example, P_71 = 150, P_73 absent and P_100 = 400 give P_102 = 250.
                if (P_23 == 1)
                {
                    P_101 = 0;
                    pozycjeSzczegolowe.Item2ElementName = Item2ChoiceType.P_101;
                    pozycjeSzczegolowe.Item2 = P_101.Value.ToString();
                }
                else if ((Convert.ToInt32(pozycjeSzczegolowe.P_71) + (kwotaObliczonejStrata8 ?? 0) -
                    (stratyDoRozliczenia ?? 0)) >= 0)
                {
                    P_101 = Convert.ToInt32(pozycjeSzczegolowe.P_71) + (kwotaObliczonejStrata8 ?? 0) -
                        (stratyDoRozliczenia ?? 0);

                    pozycjeSzczegolowe.Item2ElementName = Item2ChoiceType.P_101;
                    pozycjeSzczegolowe.Item2 = P_101.Value.ToString();
                }
                else
                {
                    P_102 = (stratyDoRozliczenia ?? 0) - Convert.ToInt32(pozycjeSzczegolowe.P_71) -
                        (kwotaObliczonejStrata8 ?? 0);

                    pozycjeSzczegolowe.Item2ElementName = Item2ChoiceType.P_102;
                    pozycjeSzczegolowe.Item2 = P_102.Value.ToString();
                }

                // The capping factor is P_68 percent as a fraction, so 19 gives 0.19.
                decimal? dodatkowyWspZOglUdzialu = P_68 / 100;

                // Each block below caps a position at its base position times the factor, rounded
                // half away from zero to a whole number, and writes it back as text. A block runs
                // only when both positions are present, and the cap can only lower the value. For
                // example, P_103 = 1000, P_109 = 250 and P_68 = 19 give min(250, 190) = 190, while
                // P_109 = 150 stays 150. The pairs are P_103 to P_108 over P_109 to P_114, P_115
                // to P_120 over P_121 to P_126, P_127 to P_132 over P_133 to P_138, and P_139 to
                // P_143 over P_144 to P_148.
                if ((stratyZOijAlboNaRazieOtrzymanaPomoc1 != null) && (stratyZOgdZOgdZuAlboNaRazieOtrzymanaPomoc != null))
                {
                    stratyZOgdZOgdZuAlboNaRazieOtrzymanaPomoc =
                        Math.Min((stratyZOgdZOgdZuAlboNaRazieOtrzymanaPomoc ?? 0),
                        (int)Math.Round(((stratyZOijAlboNaRazieOtrzymanaPomoc1 ?? 0) * (dodatkowyWspZOglUdzialu ?? 0)),
                        0, MidpointRounding.AwayFromZero));

                    pozycjeSzczegolowe.P_109 = stratyZOgdZOgdZuAlboNaRazieOtrzymanaPomoc.ToString();
                }

                if ((stratyZOijAlboNaRazieOtrzymanaPomoc2 != null) && (stratyZOgdZOgdZu != null))
                {
                    stratyZOgdZOgdZu =
                        Math.Min((stratyZOgdZOgdZu ?? 0),
                        (int)Math.Round(((stratyZOijAlboNaRazieOtrzymanaPomoc2 ?? 0) * (dodatkowyWspZOglUdzialu ?? 0)),
                        0, MidpointRounding.AwayFromZero));

                    pozycjeSzczegolowe.P_110 = stratyZOgdZOgdZu.ToString();
                }

                if ((stratyZOijAlboNaRazieOtrzymanaPomoc3 != null) && (stratyZPraw != null))
                {
                    stratyZPraw =
                        Math.Min((stratyZPraw ?? 0),
                        (int)Math.Round(((stratyZOijAlboNaRazieOtrzymanaPomoc3 ?? 0) * (dodatkowyWspZOglUdzialu ?? 0)),
                        0, MidpointRounding.AwayFromZero));

                    pozycjeSzczegolowe.P_111 = stratyZPraw.ToString();
                }

                if ((stratyZOijAlboNaRazieOtrzymanaPomoc4 != null) && (stratyZPpAlboNaRazieOtrzymanaPomoc != null))
                {
                    stratyZPpAlboNaRazieOtrzymanaPomoc =
                        Math.Min((stratyZPpAlboNaRazieOtrzymanaPomoc ?? 0),
                        (int)Math.Round(((stratyZOijAlboNaRazieOtrzymanaPomoc4 ?? 0) * (dodatkowyWspZOglUdzialu ?? 0)),
                        0, MidpointRounding.AwayFromZero));

                    pozycjeSzczegolowe.P_112 = stratyZPpAlboNaRazieOtrzymanaPomoc.ToString();
                }

                // P_107 and P_108 complete the first group and cap P_113 and P_114.
                if ((stratyZOijZRuchomosciIPrawInnych != null) && (stratyZPp != null))
                {
                    stratyZPp =
                        Math.Min((stratyZPp ?? 0),
                        (int)Math.Round(((stratyZOijZRuchomosciIPrawInnych ?? 0) * (dodatkowyWspZOglUdzialu ?? 0)),
                        0, MidpointRounding.AwayFromZero));

                    pozycjeSzczegolowe.P_113 = stratyZPp.ToString();
                }

                if ((stratyZOijZRuchomosciAlboNaRazieOtrzymanaPomoc != null) && (stratyZUdzialow1 != null))
                {
                    stratyZUdzialow1 =
                        Math.Min((stratyZUdzialow1 ?? 0),
                        (int)Math.Round(((stratyZOijZRuchomosciAlboNaRazieOtrzymanaPomoc ?? 0) * (dodatkowyWspZOglUdzialu ?? 0)),
                        0, MidpointRounding.AwayFromZero));

                    pozycjeSzczegolowe.P_114 = stratyZUdzialow1.ToString();
                }

                // Second group: P_115 to P_120 cap P_121 to P_126 in order.
                if ((stratyZUdzialow2 != null) && (stratyZKs != null))
                {
                    stratyZKs =
                        Math.Min((stratyZKs ?? 0),
                        (int)Math.Round(((stratyZUdzialow2 ?? 0) * (dodatkowyWspZOglUdzialu ?? 0)),
                        0, MidpointRounding.AwayFromZero));

                    pozycjeSzczegolowe.P_121 = stratyZKs.ToString();
                }

                if ((stratyZUdzialow3 != null) && (stratyZKsAlboNaRazieOtrzymanaPomoc != null))
                {
                    stratyZKsAlboNaRazieOtrzymanaPomoc =
                        Math.Min((stratyZKsAlboNaRazieOtrzymanaPomoc ?? 0),
                        (int)Math.Round(((stratyZUdzialow3 ?? 0) * (dodatkowyWspZOglUdzialu ?? 0)),
                        0, MidpointRounding.AwayFromZero));

                    pozycjeSzczegolowe.P_122 = stratyZKsAlboNaRazieOtrzymanaPomoc.ToString();
                }

                if ((stratyZUdzialow4 != null) && (stratyZDzialalnosciSpozywczejLubInnejUzyczyciela != null))
                {
                    stratyZDzialalnosciSpozywczejLubInnejUzyczyciela =
                        Math.Min((stratyZDzialalnosciSpozywczejLubInnejUzyczyciela ?? 0),
                        (int)Math.Round(((stratyZUdzialow4 ?? 0) * (dodatkowyWspZOglUdzialu ?? 0)),
                        0, MidpointRounding.AwayFromZero));

                    pozycjeSzczegolowe.P_123 = stratyZDzialalnosciSpozywczejLubInnejUzyczyciela.ToString();
                }

                if ((stratyZUdzialow5 != null) && (stratuZDzialalnosciSpozywczejLubInnej != null))
                {
                    stratuZDzialalnosciSpozywczejLubInnej =
                        Math.Min((stratuZDzialalnosciSpozywczejLubInnej ?? 0),
                        (int)Math.Round(((stratyZUdzialow5 ?? 0) * (dodatkowyWspZOglUdzialu ?? 0)),
                        0, MidpointRounding.AwayFromZero));

                    pozycjeSzczegolowe.P_124 = stratuZDzialalnosciSpozywczejLubInnej.ToString();
                }

                if ((stratyZUdzialow6 != null) && (stratyZKsISpzozAlboNaRazieOtrzymanaPomoc != null))
                {
                    stratyZKsISpzozAlboNaRazieOtrzymanaPomoc =
                        Math.Min((stratyZKsISpzozAlboNaRazieOtrzymanaPomoc ?? 0),
                        (int)Math.Round(((stratyZUdzialow6 ?? 0) * (dodatkowyWspZOglUdzialu ?? 0)),
                        0, MidpointRounding.AwayFromZero));

                    pozycjeSzczegolowe.P_125 = stratyZKsISpzozAlboNaRazieOtrzymanaPomoc.ToString();
                }

                if ((stratyZUdzialow7 != null) && (stratyZKsISpzoz != null))
                {
                    stratyZKsISpzoz =
                        Math.Min((stratyZKsISpzoz ?? 0),
                        (int)Math.Round(((stratyZUdzialow7 ?? 0) * (dodatkowyWspZOglUdzialu ?? 0)),
                        0, MidpointRounding.AwayFromZero));

                    pozycjeSzczegolowe.P_126 = stratyZKsISpzoz.ToString();
                }

                // Third group: P_127 to P_132 cap P_133 to P_138 in order.
                if ((stratyZPrzedsiebiorstwa != null) && (rokPowstaniaStraty1 != null))
                {
                    rokPowstaniaStraty1 =
                        Math.Min((rokPowstaniaStraty1 ?? 0),
                        (int)Math.Round(((stratyZPrzedsiebiorstwa ?? 0) * (dodatkowyWspZOglUdzialu ?? 0)),
                        0, MidpointRounding.AwayFromZero));

                    pozycjeSzczegolowe.P_133 = rokPowstaniaStraty1.ToString();
                }

                if ((stratyZPrzedsiebiorstwaNaRazieOtrzymanaPomoc != null) && (rokPowstaniaStraty2 != null))
                {
                    rokPowstaniaStraty2 =
                        Math.Min((rokPowstaniaStraty2 ?? 0),
                        (int)Math.Round(((stratyZPrzedsiebiorstwaNaRazieOtrzymanaPomoc ?? 0) * (dodatkowyWspZOglUdzialu ?? 0)),
                        0, MidpointRounding.AwayFromZero));

                    pozycjeSzczegolowe.P_134 = rokPowstaniaStraty2.ToString();
                }

                if ((stratyZDzialalnosciRentiersko != null) && (rokPowstaniaStraty3 != null))
                {
                    rokPowstaniaStraty3 =
                        Math.Min((rokPowstaniaStraty3 ?? 0),
                        (int)Math.Round(((stratyZDzialalnosciRentiersko ?? 0) * (dodatkowyWspZOglUdzialu ?? 0)),
                        0, MidpointRounding.AwayFromZero));

                    pozycjeSzczegolowe.P_135 = rokPowstaniaStraty3.ToString();
                }

                if ((stratyZDzialalnosciRentierskoNaRazieOtrzymanaPomoc != null) && (rokPowstaniaStraty4 != null))
                {
                    rokPowstaniaStraty4 =
                        Math.Min((rokPowstaniaStraty4 ?? 0),
                        (int)Math.Round(((stratyZDzialalnosciRentierskoNaRazieOtrzymanaPomoc ?? 0) * (dodatkowyWspZOglUdzialu ?? 0)),
                        0, MidpointRounding.AwayFromZero));

                    pozycjeSzczegolowe.P_136 = rokPowstaniaStraty4.ToString();
                }

                if ((stratyZInnegoTytulu != null) && (rokPowstaniaStraty5 != null))
                {
                    rokPowstaniaStraty5 =
                        Math.Min((rokPowstaniaStraty5 ?? 0),
                        (int)Math.Round(((stratyZInnegoTytulu ?? 0) * (dodatkowyWspZOglUdzialu ?? 0)),
                        0, MidpointRounding.AwayFromZero));

                    pozycjeSzczegolowe.P_137 = rokPowstaniaStraty5.ToString();
                }

                if ((stratyZInnegoTytuluNaRazieOtrzymanaPomoc != null) && (rokPowstaniaStraty6 != null))
                {
                    rokPowstaniaStraty6 =
                        Math.Min((rokPowstaniaStraty6 ?? 0),
                        (int)Math.Round(((stratyZInnegoTytuluNaRazieOtrzymanaPomoc ?? 0) * (dodatkowyWspZOglUdzialu ?? 0)),
                        0, MidpointRounding.AwayFromZero));

                    pozycjeSzczegolowe.P_138 = rokPowstaniaStraty6.ToString();
                }

                // Last group: P_139 to P_143 cap P_144 to P_148 in order.
                if ((rokPowstaniaStraty7 != null) && (stratyNaPowisciLikwidacji1 != null))
                {
                    stratyNaPowisciLikwidacji1 =
                        Math.Min((stratyNaPowisciLikwidacji1 ?? 0),
                        (int)Math.Round(((rokPowstaniaStraty7 ?? 0) * (dodatkowyWspZOglUdzialu ?? 0)),
                        0, MidpointRounding.AwayFromZero));

                    pozycjeSzczegolowe.P_144 = stratyNaPowisciLikwidacji1.ToString();
                }

                if ((rokPowstaniaStraty8 != null) && (stratyNaPowisciLikwidacji2 != null))
                {
                    stratyNaPowisciLikwidacji2 =
                        Math.Min((stratyNaPowisciLikwidacji2 ?? 0),
                        (int)Math.Round(((rokPowstaniaStraty8 ?? 0) * (dodatkowyWspZOglUdzialu ?? 0)),
                        0, MidpointRounding.AwayFromZero));

                    pozycjeSzczegolowe.P_145 = stratyNaPowisciLikwidacji2.ToString();
                }

                if ((rokPowstaniaStraty9 != null) && (stratyNaPowisciLikwidacji3 != null))
                {
                    stratyNaPowisciLikwidacji3 =
                        Math.Min((stratyNaPowisciLikwidacji3 ?? 0),
                        (int)Math.Round(((rokPowstaniaStraty9 ?? 0) * (dodatkowyWspZOglUdzialu ?? 0)),
                        0, MidpointRounding.AwayFromZero));

                    pozycjeSzczegolowe.P_146 = stratyNaPowisciLikwidacji3.ToString();
                }

                if ((rokPowstaniaStraty10 != null) && (stratyNaPowisciLikwidacji4 != null))
                {
                    stratyNaPowisciLikwidacji4 =
                        Math.Min((stratyNaPowisciLikwidacji4 ?? 0),
                        (int)Math.Round(((rokPowstaniaStraty10 ?? 0) * (dodatkowyWspZOglUdzialu ?? 0)),
                        0, MidpointRounding.AwayFromZero));

                    pozycjeSzczegolowe.P_147 = stratyNaPowisciLikwidacji4.ToString();
                }

                if ((rokPowstaniaStraty11 != null) && (stratyNaPowisciLikwidacji5 != null))
                {
                    stratyNaPowisciLikwidacji5 =
                        Math.Min((stratyNaPowisciLikwidacji5 ?? 0),
                        (int)Math.Round(((rokPowstaniaStraty11 ?? 0) * (dodatkowyWspZOglUdzialu ?? 0)),
                        0, MidpointRounding.AwayFromZero));

                    pozycjeSzczegolowe.P_148 = stratyNaPowisciLikwidacji5.ToString();
                }

                // P_149 is rounded down to a whole amount with Math.Floor, so 1234.99 becomes 1234
                // and -0.5 becomes -1.
                if (drugiLimit != null)
                {
                    drugiLimit = Math.Floor(drugiLimit.Value);

                    pozycjeSzczegolowe.P_149 = drugiLimit.Value;
                }

                // P_150 = P_149 times P_68 percent, rounded half away from zero. For example, 1234
                // and 19 give 234.46, stored as "234". Without P_149, P_150 is cleared, so an
                // input P150 never survives.
                if (drugiLimit != null)
                {
                    int? WTym8tzKosztyPodatkowe = Convert.ToInt32(Math.Round((Convert.ToDecimal(drugiLimit.Value) *
                        (P_68 / 100.0M)), MidpointRounding.AwayFromZero));

                    pozycjeSzczegolowe.P_150 = WTym8tzKosztyPodatkowe.Value.ToString();
                }
                else
                {
                    pozycjeSzczegolowe.P_150 = null;
                }
            }
        }

        /// <summary>
        /// Recomputes the attachment's P_40, P_61, P_65, P_69 and P_72. Every cap is measured
        /// against the room left in main P_49 after P_40, so this stage must follow
        /// SumUpFieldsCIT8FromP1toP50. Nothing is changed when there is no attachment or it has no
        /// positions.
        /// </summary>
        private void SumUpFieldsCIT8OFromP1toP72(Deklaracja declaration)
        {
            Zalacznik_CIT8_O zalacznikCIT8O =
                declaration.Zalaczniki != null ?
                declaration.Zalaczniki.Zalacznik_CIT8_O :
                null;

            if (zalacznikCIT8O != null)
            {
                Zalacznik_CIT8_OPozycjeSzczegolowe
                    pozycjeSzczegolowe = zalacznikCIT8O.PozycjeSzczegolowe;

                if (pozycjeSzczegolowe != null)
                {
                    // The flags turn into nullables as in the main stages. P_38 is a string and is
                    // skipped, and the output positions themselves are not read.
                    decimal? P_8 = pozycjeSzczegolowe.P_8Specified ? (decimal?)pozycjeSzczegolowe.P_8 : null;
                    decimal? P_9 = pozycjeSzczegolowe.P_9Specified ? (decimal?)pozycjeSzczegolowe.P_9 : null;
                    decimal? P_10 = pozycjeSzczegolowe.P_10Specified ? (decimal?)pozycjeSzczegolowe.P_10 : null;
                    decimal? P_11 = pozycjeSzczegolowe.P_11Specified ? (decimal?)pozycjeSzczegolowe.P_11 : null;
                    decimal? P_12 = pozycjeSzczegolowe.P_12Specified ? (decimal?)pozycjeSzczegolowe.P_12 : null;
                    decimal? P_13 = pozycjeSzczegolowe.P_13Specified ? (decimal?)pozycjeSzczegolowe.P_13 : null;
                    decimal? P_14 = pozycjeSzczegolowe.P_14Specified ? (decimal?)pozycjeSzczegolowe.P_14 : null;
                    decimal? P_15 = pozycjeSzczegolowe.P_15Specified ? (decimal?)pozycjeSzczegolowe.P_15 : null;
                    decimal? P_16 = pozycjeSzczegolowe.P_16Specified ? (decimal?)pozycjeSzczegolowe.P_16 : null;
                    decimal? P_17 = pozycjeSzczegolowe.P_17Specified ? (decimal?)pozycjeSzczegolowe.P_17 : null;
                    decimal? P_18 = pozycjeSzczegolowe.P_18Specified ? (decimal?)pozycjeSzczegolowe.P_18 : null;
                    decimal? P_19 = pozycjeSzczegolowe.P_19Specified ? (decimal?)pozycjeSzczegolowe.P_19 : null;
                    decimal? P_20 = pozycjeSzczegolowe.P_20Specified ? (decimal?)pozycjeSzczegolowe.P_20 : null;
                    decimal? P_21 = pozycjeSzczegolowe.P_21Specified ? (decimal?)pozycjeSzczegolowe.P_21 : null;
                    decimal? P_22 = pozycjeSzczegolowe.P_22Specified ? (decimal?)pozycjeSzczegolowe.P_22 : null;
                    decimal? P_23 = pozycjeSzczegolowe.P_23Specified ? (decimal?)pozycjeSzczegolowe.P_23 : null;
                    decimal? P_24 = pozycjeSzczegolowe.P_24Specified ? (decimal?)pozycjeSzczegolowe.P_24 : null;
                    decimal? P_25 = pozycjeSzczegolowe.P_25Specified ? (decimal?)pozycjeSzczegolowe.P_25 : null;
                    decimal? P_26 = pozycjeSzczegolowe.P_26Specified ? (decimal?)pozycjeSzczegolowe.P_26 : null;
                    decimal? P_27 = pozycjeSzczegolowe.P_27Specified ? (decimal?)pozycjeSzczegolowe.P_27 : null;
                    decimal? P_28 = pozycjeSzczegolowe.P_28Specified ? (decimal?)pozycjeSzczegolowe.P_28 : null;
                    decimal? P_29 = pozycjeSzczegolowe.P_29Specified ? (decimal?)pozycjeSzczegolowe.P_29 : null;
                    decimal? P_30 = pozycjeSzczegolowe.P_30Specified ? (decimal?)pozycjeSzczegolowe.P_30 : null;
                    decimal? P_31 = pozycjeSzczegolowe.P_31Specified ? (decimal?)pozycjeSzczegolowe.P_31 : null;
                    decimal? P_32 = pozycjeSzczegolowe.P_32Specified ? (decimal?)pozycjeSzczegolowe.P_32 : null;
                    decimal? P_33 = pozycjeSzczegolowe.P_33Specified ? (decimal?)pozycjeSzczegolowe.P_33 : null;
                    decimal? P_34 = pozycjeSzczegolowe.P_34Specified ? (decimal?)pozycjeSzczegolowe.P_34 : null;
                    decimal? P_35 = pozycjeSzczegolowe.P_35Specified ? (decimal?)pozycjeSzczegolowe.P_35 : null;
                    decimal? P_36 = pozycjeSzczegolowe.P_36Specified ? (decimal?)pozycjeSzczegolowe.P_36 : null;
                    decimal? P_37 = pozycjeSzczegolowe.P_37Specified ? (decimal?)pozycjeSzczegolowe.P_37 : null;
                    decimal? P_39 = pozycjeSzczegolowe.P_39Specified ? (decimal?)pozycjeSzczegolowe.P_39 : null;
                    decimal? P_44 = pozycjeSzczegolowe.P_44Specified ? (decimal?)pozycjeSzczegolowe.P_44 : null;
                    decimal? P_48 = pozycjeSzczegolowe.P_48Specified ? (decimal?)pozycjeSzczegolowe.P_48 : null;
                    decimal? P_52 = pozycjeSzczegolowe.P_52Specified ? (decimal?)pozycjeSzczegolowe.P_52 : null;
                    decimal? P_56 = pozycjeSzczegolowe.P_56Specified ? (decimal?)pozycjeSzczegolowe.P_56 : null;
                    decimal? P_60 = pozycjeSzczegolowe.P_60Specified ? (decimal?)pozycjeSzczegolowe.P_60 : null;
                    decimal? P_62 = pozycjeSzczegolowe.P_62Specified ? (decimal?)pozycjeSzczegolowe.P_62 : null;
                    decimal? P_63 = pozycjeSzczegolowe.P_63Specified ? (decimal?)pozycjeSzczegolowe.P_63 : null;
                    decimal? P_64 = pozycjeSzczegolowe.P_64Specified ? (decimal?)pozycjeSzczegolowe.P_64 : null;
                    decimal? P_66 = pozycjeSzczegolowe.P_66Specified ? (decimal?)pozycjeSzczegolowe.P_66 : null;
                    decimal? P_68 = pozycjeSzczegolowe.P_68Specified ? (decimal?)pozycjeSzczegolowe.P_68 : null;
                    decimal? P_70 = pozycjeSzczegolowe.P_70Specified ? (decimal?)pozycjeSzczegolowe.P_70 : null;
                    decimal? P_71 = pozycjeSzczegolowe.P_71Specified ? (decimal?)pozycjeSzczegolowe.P_71 : null;

                    // P_49 of the main positions, already recomputed by the first stage.
                    decimal P_49 = declaration.PozycjeSzczegolowe.P_49;

                    decimal? P_40;
                    // P_40 sums P_8 to P_37 plus P_39, skipping the string P_38. It is cleared
                    // together with its flag only when every input is absent, and the copy step in
                    // SumUpFields then also unsets main P_51.
                    if (P_8 == null && P_9 == null && P_10 == null && P_11 == null && P_12 == null && P_13 == null
                        && P_14 == null && P_15 == null && P_16 == null && P_17 == null && P_18 == null && P_19 == null
                        && P_20 == null && P_21 == null && P_22 == null && P_23 == null && P_24 == null && P_25 == null
                        && P_26 == null && P_27 == null && P_28 == null && P_29 == null && P_30 == null && P_31 == null
                        && P_32 == null && P_33 == null && P_34 == null && P_35 == null && P_36 == null && P_37 == null
                        && P_39 == null)
                    {
                        P_40 = null;
                        pozycjeSzczegolowe.P_40Specified = false;
                    }
                    else
                    {
                        P_40 =
                            (P_8 ?? 0) + (P_9 ?? 0) + (P_10 ?? 0) + (P_11 ?? 0) + (P_12 ?? 0) + (P_13 ?? 0)
                            + (P_14 ?? 0) + (P_15 ?? 0) + (P_16 ?? 0) + (P_17 ?? 0) + (P_18 ?? 0) + (P_19 ?? 0)
                            + (P_20 ?? 0) + (P_21 ?? 0) + (P_22 ?? 0) + (P_23 ?? 0) + (P_24 ?? 0) + (P_25 ?? 0)
                            + (P_26 ?? 0) + (P_27 ?? 0) + (P_28 ?? 0) + (P_29 ?? 0) + (P_30 ?? 0) + (P_31 ?? 0)
                            + (P_32 ?? 0) + (P_33 ?? 0) + (P_34 ?? 0) + (P_35 ?? 0) + (P_36 ?? 0) + (P_37 ?? 0)
                            + (P_39 ?? 0);

                        pozycjeSzczegolowe.P_40Specified = true;
                        pozycjeSzczegolowe.P_40 = P_40.Value;
                    }

                    // P_61 sums P_44, P_48, P_52, P_56 and P_60, is capped at P_49 - P_40, and is
                    // dropped when not positive. For example, P_49 = 1000 and P_40 = 700 leave
                    // room of 300, so inputs totalling 450 become 300. When P_40 exceeds P_49 the
                    // cap is negative and P_61 is dropped.
                    decimal? P_61 = (P_44 ?? 0) + (P_48 ?? 0) + (P_52 ?? 0) + (P_56 ?? 0) + (P_60 ?? 0);
                    decimal? P_65;

                    if (P_61 > (P_49 - (P_40 ?? 0)))
                    {
                        P_61 = P_49 - (P_40 ?? 0);
                    }

                    if (P_61 <= 0)
                    {
                        P_61 = null;
                    }

                    if (P_61 != null)
                    {
                        pozycjeSzczegolowe.P_61Specified = true;
                        pozycjeSzczegolowe.P_61 = P_61.Value;
                    }
                    else
                    {
                        pozycjeSzczegolowe.P_61Specified = false;
                    }

                    // The 10 percent limit applies only to P_62 + P_63; P_64 is added on top
                    // without a cap at this step. For example, room of 300 gives a limit of 30, so
                    // P_62 = 50 with P_63 absent and P_64 = 20 gives P_65 = 30 + 20 = 50.
                    decimal P_64_P = Math.Max(0, ((P_49 - (P_40 ?? 0)) * 0.1M));
                    if ((P_62 ?? 0) + (P_63 ?? 0) > P_64_P)
                    {
                        P_65 = P_64_P + (P_64 ?? 0);
                    }
                    else
                    {
                        P_65 = (P_62 ?? 0) + (P_63 ?? 0) + (P_64 ?? 0);
                    }

                    // P_65 is then capped at the room left after P_61 and dropped when not
                    // positive. With P_61 = 100 the room is 200, so 50 stays.
                    if (P_65 > (P_49 - (P_40 ?? 0) - (P_61 ?? 0)))
                        P_65 = P_49 - (P_40 ?? 0) - (P_61 ?? 0);

                    if (P_65 <= 0)
                        P_65 = null;

                    if (P_65 != null)
                    {
                        pozycjeSzczegolowe.P_65Specified = true;
                        pozycjeSzczegolowe.P_65 = P_65.Value;
                    }
                    else
                        pozycjeSzczegolowe.P_65Specified = false;

                    // P_69 adds the capped P_61 and P_65 to P_66 and P_68, is capped at the room
                    // P_49 - P_40 and floored at zero. It has no flag, so it is always written.
                    // Continuing the example, 100 + 50 with P_66 and P_68 absent gives 150, which
                    // is then copied into main P_52.
                    decimal? P_69 = (P_61 ?? 0) + (P_65 ?? 0) + (P_66 ?? 0) + (P_68 ?? 0);
                    if (P_69 > (P_49 - (P_40 ?? 0)))
                        P_69 = P_49 - (P_40 ?? 0);
                    if (P_69 < 0)
                        P_69 = 0;
                    pozycjeSzczegolowe.P_69 = P_69.Value;

                    // P_72 = P_70 + P_71, capped at the room P_69 left and floored at zero. In the
                    // example the room is 300 - 150 = 150, so inputs of 180 are capped to 150. The
                    // result is copied into main P_53.
                    decimal? P_72 = (P_70 ?? 0) + (P_71 ?? 0);
                    if (P_72 > (P_49 - (P_40 ?? 0) - P_69))
                        P_72 = P_49 - (P_40 ?? 0) - P_69;
                    if (P_72 < 0)
                        P_72 = 0;
                    pozycjeSzczegolowe.P_72 = P_72.Value;
                }
            }
        }

        /// <summary>
        /// Recomputes the attachment's P_84 once main P_69 exists. SumUpFields therefore calls it
        /// after SumUpFieldsCIT8FromP51toP69 and before copying P_84 into main P_70.
        /// </summary>
        private void SumUpFieldsCIT8OFromP73toEnd(Deklaracja declaration)
        {
            Zalacznik_CIT8_O zalacznikCIT8O =
                declaration.Zalaczniki != null ?
                declaration.Zalaczniki.Zalacznik_CIT8_O :
                null;

            if (zalacznikCIT8O != null)
            {
                Zalacznik_CIT8_OPozycjeSzczegolowe
                    pozycjeSzczegolowe = zalacznikCIT8O.PozycjeSzczegolowe;

                if (pozycjeSzczegolowe != null)
                {
                    decimal? P_74 = pozycjeSzczegolowe.P_74Specified ? (decimal?)pozycjeSzczegolowe.P_74 : null;
                    decimal? P_75 = pozycjeSzczegolowe.P_75Specified ? (decimal?)pozycjeSzczegolowe.P_75 : null;
                    decimal? P_77 = pozycjeSzczegolowe.P_77Specified ? (decimal?)pozycjeSzczegolowe.P_77 : null;
                    decimal? P_80 = pozycjeSzczegolowe.P_80Specified ? (decimal?)pozycjeSzczegolowe.P_80 : null;
                    decimal? P_83 = pozycjeSzczegolowe.P_83Specified ? (decimal?)pozycjeSzczegolowe.P_83 : null;

                    // Main P_69, computed from P_66 and P_68 by the previous main stage.
                    decimal P_69 = declaration.PozycjeSzczegolowe.P_69;

                    // P_84 sums P_74, P_75, P_77, P_80 and P_83 and is capped above at P_69, with
                    // no lower bound. For example, inputs of 250 against P_69 = 190.19 give
                    // 190.19.
                    decimal? P_84 = (P_74 ?? 0) + (P_75 ?? 0) + (P_77 ?? 0) + (P_80 ?? 0) + (P_83 ?? 0);
                    if (P_84 > P_69)
                        P_84 = P_69;
                    pozycjeSzczegolowe.P_84 = P_84.Value;
                }
            }
        }
    }
}
