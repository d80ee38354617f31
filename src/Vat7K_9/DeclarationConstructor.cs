/*
 * Builds a typed Deklaracja object from a flat dictionary of field codes and string values, then
 * serializes it to an XmlDocument through XmlCreator. Construct stores the dictionary in a field
 * and builds the header, the filer block and the detail positions in that order; each reads its
 * values through GetValue and ValueDataTypeConverter. The header has to exist first, because its
 * purpose value decides whether the ORDZU attachment is added. Both public entry points finish in
 * the private SumUpFields, which recomputes the derived totals. The XmlDocument overload
 * round-trips an existing document and never reads the dictionary.
 */
using System;
using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.TaxDeclarationForms.Vat7K_9
{
    using System.Collections.Generic;
    using System.Xml;

    /// <summary>
    /// Keeps the dictionary from the latest Construct call in a field that every builder method
    /// reads. Two Construct calls running at once on one instance would therefore read each other's
    /// input.
    /// </summary>
    internal class DeclarationConstructor
    {
        /// <summary>
        /// Made from the form type in the constructor and used by both GetValue overloads to turn a
        /// raw string into the requested type.
        /// </summary>
        private ValueDataTypeConverter valueConverter;
        /// <summary>
        /// Set at the start of each Construct call and read by every GetValue call. It stays null
        /// until the first Construct call, so any builder method run before that would throw.
        /// </summary>
        private Dictionary<string, string> taxDeclarationFields;
        /// <summary>
        /// Converts in both directions: from the object to an XmlDocument, and from an XmlDocument
        /// back to the object for the recalculation overload.
        /// </summary>
        private XmlCreator<Deklaracja> xmlCreator;

        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            this.valueConverter = new ValueDataTypeConverter(formType);
            this.xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        /// <summary>
        /// A null dictionary causes a NullReferenceException at the first lookup inside GetValue.
        /// </summary>
        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            // Must be stored before any builder runs, because every builder reads its values
            // through this field.
            this.taxDeclarationFields = taxDeclarationFields;

            Deklaracja declaration = new Deklaracja();

            declaration.Naglowek = this.Naglowek();
            declaration.Podmiot1 = this.Podmiot1();
            declaration.PozycjeSzczegolowe = this.PozycjeSzczegolowe();

            // This check reads the header built just above, so the header has to be built before
            // this point. If P007 gave 2, the ORDZU attachment is added; any other value leaves
            // Zalaczniki null.
            if (declaration.Naglowek.CelZlozenia.Value == 2)
            {
                declaration.Zalaczniki = new DeklaracjaZalaczniki();
                declaration.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();
            }

            // Runs last, after the input values are in place. It overwrites P_38, P_39, P_48,
            // P_51, P_53, P_54 and P_58 even when the input supplied them.
            SumUpFields(declaration);

            return xmlCreator.Create(declaration);
        }

        // fills in the computed totals of an existing declaration document
        public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        {
            // Deserializes, recalculates and serializes again. It does not use
            // taxDeclarationFields, so it works on an instance that has never run Construct.
            Deklaracja declaration = xmlCreator.Create(xmlDeclaration);

            this.SumUpFields(declaration);

            return xmlCreator.Create(declaration);
        }

        /// <summary>
        /// A missing key leaves fieldValue null, and the converter decides what that null becomes
        /// for T.
        /// </summary>
        private T GetValue<T>(string fieldName)
        {
            string fieldValue = null;
            this.taxDeclarationFields.TryGetValue(fieldName, out fieldValue);
            return valueConverter.GetValue<T>(fieldName, fieldValue);
        }

        /// <summary>
        /// Same lookup as the overload above, but passes defaultValue so the converter can use it
        /// when the field is absent.
        /// </summary>
        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string fieldValue = null;
            this.taxDeclarationFields.TryGetValue(fieldName, out fieldValue);
            return valueConverter.GetValue<T>(fieldName, fieldValue, defaultValue);
        }

        private TNaglowek Naglowek()
        {
            TNaglowek naglowek = new TNaglowek();
            naglowek.KodFormularza = KodFormularza();
            naglowek.WariantFormularza = 9;
            naglowek.CelZlozenia = this.CelZlozenia();
            // The default quarter is that of the previous month, with January wrapping to month
            // 12. For May, 4 / 3 = 1.33, rounded up to 2. For January, 12 / 3 = 4. A supplied P004
            // outside the sbyte range makes Convert.ToSByte throw OverflowException.
            naglowek.Kwartal = Convert.ToSByte(this.GetValue("P004", (int)Math.Ceiling((decimal)(DateTime.Now.Month == 1 ? 12 : DateTime.Now.Month - 1) / 3)));
			naglowek.Rok = this.GetValue<int>("P005", 2015).ToString();
			// Because Rok is compared as text, this branch only runs when P005 is 2015, or when
			// P005 is absent and the default applies.
			if(naglowek.Rok == "2015")
			{
				// Raises the quarter to at least 3 for that year. A quarter of 1 becomes 3, and a
				// quarter of 4 stays 4.
				naglowek.Kwartal=Math.Max((sbyte)3, naglowek.Kwartal);
			}
            string kodUS = this.GetValue<string>("P006", "");
            try
            {
                // Adds the "Item" prefix so the code matches the TKodUS member names. A value that
                // already carries the prefix is left as it is, so it is never doubled.
                if (!kodUS.StartsWith("Item"))
                    kodUS = "Item" + kodUS;
                // Enum.Parse throws on a code that is not a TKodUS member. The empty catch
                // swallows that, and also the exception from a null code, leaving KodUrzedu at its
                // default value.
                naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), kodUS);
            }
            catch
            {
            }
            return naglowek;
        }

        private DeklaracjaPodmiot1 Podmiot1()
        {
            DeklaracjaPodmiot1 podmiot1 = new DeklaracjaPodmiot1();
            // P008 chooses the identifier type: 1, which is also the default, gives the
            // non-natural-person block, and 2 gives the natural-person block. Any other value
            // leaves Item null.
            int rodzajPodmiotu = this.GetValue<int>("P008", 1);
            if (rodzajPodmiotu == 1)
            {
                podmiot1.Item = IdentyfikatorOsobyNiefizycznej();
            }
            else if (rodzajPodmiotu == 2)
            {
                podmiot1.Item = IdentyfikatorOsobyFizycznej();
            }
            return podmiot1;
        }

        private PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            PozycjeSzczegolowe poz = new PozycjeSzczegolowe();

            // Amounts are rounded to whole units, halves away from zero, so 12.7 is written as
            // "13" and -3.9 as "-4".
            // An absent field stays null and is treated as zero later in SumUpFields.
            decimal? field = this.GetValue<decimal?>("P010", null);
            if (field != null)
                poz.P_10 = ((int)Math.Round(field.Value, MidpointRounding.AwayFromZero)).ToString();

            field = this.GetValue<decimal?>("P011", null);
            if (field != null) poz.P_11 = ((int)Math.Round(field.Value, MidpointRounding.AwayFromZero)).ToString();

            field = this.GetValue<decimal?>("P012", null);
            if (field != null) poz.P_12 = ((int)Math.Round(field.Value, MidpointRounding.AwayFromZero)).ToString();

            field = this.GetValue<decimal?>("P013", null);
            if (field != null) poz.P_13 = ((int)Math.Round(field.Value, MidpointRounding.AwayFromZero)).ToString();

            field = this.GetValue<decimal?>("P014", null);
            if (field != null) poz.P_14 = ((int)Math.Round(field.Value, MidpointRounding.AwayFromZero)).ToString();

            field = this.GetValue<decimal?>("P015", null);
            if (field != null) poz.P_15 = ((int)Math.Round(field.Value, MidpointRounding.AwayFromZero)).ToString();

            field = this.GetValue<decimal?>("P016", null);
            if (field != null) poz.P_16 = ((int)Math.Round(field.Value, MidpointRounding.AwayFromZero)).ToString();

            field = this.GetValue<decimal?>("P017", null);
            if (field != null) poz.P_17 = ((int)Math.Round(field.Value, MidpointRounding.AwayFromZero)).ToString();

            field = this.GetValue<decimal?>("P018", null);
            if (field != null) poz.P_18 = ((int)Math.Round(field.Value, MidpointRounding.AwayFromZero)).ToString();

            field = this.GetValue<decimal?>("P019", null);
            if (field != null) poz.P_19 = ((int)Math.Round(field.Value, MidpointRounding.AwayFromZero)).ToString();

            field = this.GetValue<decimal?>("P020", null);
            if (field != null) poz.P_20 = ((int)Math.Round(field.Value, MidpointRounding.AwayFromZero)).ToString();

            field = this.GetValue<decimal?>("P021", null);
            if (field != null) poz.P_21 = ((int)Math.Round(field.Value, MidpointRounding.AwayFromZero)).ToString();

            field = this.GetValue<decimal?>("P022", null);
            if (field != null) poz.P_22 = ((int)Math.Round(field.Value, MidpointRounding.AwayFromZero)).ToString();

            field = this.GetValue<decimal?>("P023", null);
            if (field != null) poz.P_23 = ((int)Math.Round(field.Value, MidpointRounding.AwayFromZero)).ToString();

            field = this.GetValue<decimal?>("P024", null);
            if (field != null) poz.P_24 = ((int)Math.Round(field.Value, MidpointRounding.AwayFromZero)).ToString();

            field = this.GetValue<decimal?>("P025", null);
            if (field != null) poz.P_25 = ((int)Math.Round(field.Value, MidpointRounding.AwayFromZero)).ToString();

            field = this.GetValue<decimal?>("P026", null);
            if (field != null) poz.P_26 = ((int)Math.Round(field.Value, MidpointRounding.AwayFromZero)).ToString();

            field = this.GetValue<decimal?>("P027", null);
            if (field != null) poz.P_27 = ((int)Math.Round(field.Value, MidpointRounding.AwayFromZero)).ToString();

            field = this.GetValue<decimal?>("P028", null);
            if (field != null) poz.P_28 = ((int)Math.Round(field.Value, MidpointRounding.AwayFromZero)).ToString();

            field = this.GetValue<decimal?>("P029", null);
            if (field != null) poz.P_29 = ((int)Math.Round(field.Value, MidpointRounding.AwayFromZero)).ToString();

            field = this.GetValue<decimal?>("P030", null);
            if (field != null) poz.P_30 = ((int)Math.Round(field.Value, MidpointRounding.AwayFromZero)).ToString();

            field = this.GetValue<decimal?>("P031", null);
            if (field != null) poz.P_31 = ((int)Math.Round(field.Value, MidpointRounding.AwayFromZero)).ToString();

            field = this.GetValue<decimal?>("P032", null);
            if (field != null) poz.P_32 = ((int)Math.Round(field.Value, MidpointRounding.AwayFromZero)).ToString();

            field = this.GetValue<decimal?>("P033", null);
            if (field != null) poz.P_33 = ((int)Math.Round(field.Value, MidpointRounding.AwayFromZero)).ToString();

            field = this.GetValue<decimal?>("P034", null);
            if (field != null) poz.P_34 = ((int)Math.Round(field.Value, MidpointRounding.AwayFromZero)).ToString();

            field = this.GetValue<decimal?>("P035", null);
            if (field != null) poz.P_35 = ((int)Math.Round(field.Value, MidpointRounding.AwayFromZero)).ToString();

            field = this.GetValue<decimal?>("P036", null);
            if (field != null) poz.P_36 = ((int)Math.Round(field.Value, MidpointRounding.AwayFromZero)).ToString();

            field = this.GetValue<decimal?>("P037", null);
            if (field != null) poz.P_37 = ((int)Math.Round(field.Value, MidpointRounding.AwayFromZero)).ToString();

            field = this.GetValue<decimal?>("P038", null);
            if (field != null) poz.P_38 = ((int)Math.Round(field.Value, MidpointRounding.AwayFromZero)).ToString();

            field = this.GetValue<decimal?>("P039", null);
            if (field != null) poz.P_39 = ((int)Math.Round(field.Value, MidpointRounding.AwayFromZero)).ToString();

            field = this.GetValue<decimal?>("P040", null);
            if (field != null) poz.P_40 = ((int)Math.Round(field.Value, MidpointRounding.AwayFromZero)).ToString();

            field = this.GetValue<decimal?>("P041", null);
            if (field != null) poz.P_41 = ((int)Math.Round(field.Value, MidpointRounding.AwayFromZero)).ToString();

            field = this.GetValue<decimal?>("P042", null);
            if (field != null) poz.P_42 = ((int)Math.Round(field.Value, MidpointRounding.AwayFromZero)).ToString();

            field = this.GetValue<decimal?>("P043", null);
            if (field != null) poz.P_43 = ((int)Math.Round(field.Value, MidpointRounding.AwayFromZero)).ToString();

            field = this.GetValue<decimal?>("P044", null);
            if (field != null) poz.P_44 = ((int)Math.Round(field.Value, MidpointRounding.AwayFromZero)).ToString();

            field = this.GetValue<decimal?>("P045", null);
            if (field != null) poz.P_45 = ((int)Math.Round(field.Value, MidpointRounding.AwayFromZero)).ToString();

            field = this.GetValue<decimal?>("P046", null);
            if (field != null) poz.P_46 = ((int)Math.Round(field.Value, MidpointRounding.AwayFromZero)).ToString();

            field = this.GetValue<decimal?>("P047", null);
            if (field != null) poz.P_47 = ((int)Math.Round(field.Value, MidpointRounding.AwayFromZero)).ToString();

            field = this.GetValue<decimal?>("P048", null);
            if (field != null) poz.P_48 = ((int)Math.Round(field.Value, MidpointRounding.AwayFromZero)).ToString();

            field = this.GetValue<decimal?>("P049", null);
            if (field != null) poz.P_49 = ((int)Math.Round(field.Value, MidpointRounding.AwayFromZero)).ToString();

            field = this.GetValue<decimal?>("P050", null);
            if (field != null) poz.P_50 = ((int)Math.Round(field.Value, MidpointRounding.AwayFromZero)).ToString();

            field = this.GetValue<decimal?>("P051", null);
            if (field != null) poz.P_51 = ((int)Math.Round(field.Value, MidpointRounding.AwayFromZero)).ToString();

            field = this.GetValue<decimal?>("P052", null);
            if (field != null) poz.P_52 = ((int)Math.Round(field.Value, MidpointRounding.AwayFromZero)).ToString();

            field = this.GetValue<decimal?>("P053", null);
            if (field != null) poz.P_53 = ((int)Math.Round(field.Value, MidpointRounding.AwayFromZero)).ToString();

            field = this.GetValue<decimal?>("P054", null);
            if (field != null) poz.P_54 = ((int)Math.Round(field.Value, MidpointRounding.AwayFromZero)).ToString();

            field = this.GetValue<decimal?>("P055", null);
            if (field != null) poz.P_55 = ((int)Math.Round(field.Value, MidpointRounding.AwayFromZero)).ToString();

            field = this.GetValue<decimal?>("P056", null);
            if (field != null) poz.P_56 = ((int)Math.Round(field.Value, MidpointRounding.AwayFromZero)).ToString();

            field = this.GetValue<decimal?>("P057", null);
            if (field != null) poz.P_57 = ((int)Math.Round(field.Value, MidpointRounding.AwayFromZero)).ToString();

            field = this.GetValue<decimal?>("P058", null);
            if (field != null) poz.P_58 = ((int)Math.Round(field.Value, MidpointRounding.AwayFromZero)).ToString();

            int? flag;

            flag = this.GetValue<int?>("P059", null);
            // P059 to P062 accept only the value 1. Anything else, including 0 or a missing field,
            // sets the Specified flag to false, and XmlSerializer then leaves the element out.
            if (flag != null && flag.Value >= 1 && flag.Value <= 1)
            {
                poz.P_59 = Convert.ToSByte(flag.Value);
                poz.P_59Specified = true;
            }
            else
                poz.P_59Specified = false;

            flag = this.GetValue<int?>("P060", null);
            if (flag != null && flag.Value >= 1 && flag.Value <= 1)
            {
                poz.P_60 = Convert.ToSByte(flag.Value);
                poz.P_60Specified = true;
            }
            else
                poz.P_60Specified = false;

            flag = this.GetValue<int?>("P061", null);
            if (flag != null && flag.Value >= 1 && flag.Value <= 1)
            {
                poz.P_61 = Convert.ToSByte(flag.Value);
                poz.P_61Specified = true;
            }
            else
                poz.P_61Specified = false;

            flag = this.GetValue<int?>("P062", null);
            if (flag != null && flag.Value >= 1 && flag.Value <= 1)
            {
                poz.P_62 = Convert.ToSByte(flag.Value);
                poz.P_62Specified = true;
            }
            else
                poz.P_62Specified = false;

            flag = this.GetValue<int?>("P063", null);
            // P063 to P066 accept 1 or 2. A value such as 3 is dropped in the same way as a
            // missing one.
            if (flag != null && flag.Value >= 1 && flag.Value <= 2)
            {
                poz.P_63 = Convert.ToSByte(flag.Value);
                poz.P_63Specified = true;
            }
            else
                poz.P_63Specified = false;

            flag = this.GetValue<int?>("P064", null);
            if (flag != null && flag.Value >= 1 && flag.Value <= 2)
            {
                poz.P_64 = Convert.ToSByte(flag.Value);
                poz.P_64Specified = true;
            }
            else
                poz.P_64Specified = false;

            flag = this.GetValue<int?>("P065", null);
            if (flag != null && flag.Value >= 1 && flag.Value <= 2)
            {
                poz.P_65 = Convert.ToSByte(flag.Value);
                poz.P_65Specified = true;
            }
            else
                poz.P_65Specified = false;

            flag = this.GetValue<int?>("P066", null);
            if (flag != null && flag.Value >= 1 && flag.Value <= 2)
            {
                poz.P_66 = Convert.ToSByte(flag.Value);
                poz.P_66Specified = true;
            }
            else
                poz.P_66Specified = false;

            // Passed through as text with a null default, so an absent field stays null.
            poz.P_71 = this.GetValue<string>("P071", null);

            // Defaults to today's date without a time part. Because P_72Specified is always set to
            // true, the date is always serialized.
            poz.P_72 = this.GetValue<DateTime>("P072", DateTime.Now.Date);
            poz.P_72Specified = true;

            return poz;
        }


        private TIdentyfikatorOsobyFizycznej IdentyfikatorOsobyFizycznej()
        {
            TIdentyfikatorOsobyFizycznej podmiot = new TIdentyfikatorOsobyFizycznej();
            // Uses the GetValue overload without a default, so a missing key gives whatever the
            // converter returns for null.
            podmiot.NIP = this.GetValue<string>("P001");
            podmiot.Nazwisko = this.GetValue<string>("P009_1");
            podmiot.ImiePierwsze = this.GetValue<string>("P009_2");
            podmiot.DataUrodzenia = this.GetValue<DateTime>("P009_3");
            return podmiot;
        }

        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            TIdentyfikatorOsobyNiefizycznej podmiot = new TIdentyfikatorOsobyNiefizycznej();
            podmiot.NIP = this.GetValue<string>("P001");
            podmiot.PelnaNazwa = this.GetValue<string>("P009");
            // A non-empty P009_1 replaces the name taken from P009, so P009 only counts when
            // P009_1 is null or empty.
            string field = this.GetValue<string>("P009_1");
            if (!string.IsNullOrEmpty(field))
                podmiot.PelnaNazwa = field;
            field = this.GetValue<string>("P009_2");
            if (!string.IsNullOrEmpty(field))
                field = field.Replace("-", "");
            podmiot.REGON = field;

            return podmiot;
        }

        private TNaglowekCelZlozenia CelZlozenia()
        {
            TNaglowekCelZlozenia cel = new TNaglowekCelZlozenia();
            // Defaults to 1 when P007 is absent.
            int value = this.GetValue<int>("P007", 1);
            try
            {
                // A value outside the sbyte range, such as 300, throws OverflowException, which is
                // swallowed. Value then keeps what the new object held, so the ORDZU check in
                // Construct does not match 2.
                cel.Value = Convert.ToSByte(value);
            }
            catch { }

            return cel;
        }

        private TNaglowekKodFormularza KodFormularza()
        {
            // Returns a fresh object and relies on the defaults of its own type for the form code.
            return new TNaglowekKodFormularza();
        }

        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            Zalacznik_ORDZU ordzu = new Zalacznik_ORDZU();
            ordzu.Naglowek = NaglowekORDZU();
            ordzu.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            ordzu.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
            // The attachment's only detail position is taken from PZ1013 through the GetValue
            // overload without a default.
            ordzu.PozycjeSzczegolowe.P_13.Value = this.GetValue<string>("PZ1013");
            return ordzu;
        }

        private TNaglowek_ORDZU NaglowekORDZU()
        {
            TNaglowek_ORDZU naglowek = new TNaglowek_ORDZU();
            naglowek.KodFormularza = new TNaglowek_ORDZUKodFormularza();
            // Only the form variant is set explicitly; the form code relies on the defaults of the
            // new object.
            naglowek.WariantFormularza = 2;

            return naglowek;

        }

        private void SumUpFields(Deklaracja declaration)
        {
            PozycjeSzczegolowe poz = declaration.PozycjeSzczegolowe;
            // Nothing is recalculated when the detail block is missing, for example in a parsed
            // document that has none.
            if (poz != null)
            {
                // decimal.Parse uses the current culture and throws FormatException on non-numeric
                // text. A null field counts as zero in the sums below.
                decimal p10 = poz.P_10 != null ? decimal.Parse(poz.P_10) : decimal.Zero;
                decimal p11 = poz.P_11 != null ? decimal.Parse(poz.P_11) : decimal.Zero;
                if (poz.P_12 != null) decimal.Parse(poz.P_12);
                decimal p13 = poz.P_13 != null ? decimal.Parse(poz.P_13) : decimal.Zero;
                if (poz.P_14 != null) decimal.Parse(poz.P_14);
                decimal p15 = poz.P_15 != null ? decimal.Parse(poz.P_15) : decimal.Zero;
                decimal p16 = poz.P_16 != null ? decimal.Parse(poz.P_16) : decimal.Zero;
                decimal p17 = poz.P_17 != null ? decimal.Parse(poz.P_17) : decimal.Zero;
                decimal p18 = poz.P_18 != null ? decimal.Parse(poz.P_18) : decimal.Zero;
                decimal p19 = poz.P_19 != null ? decimal.Parse(poz.P_19) : decimal.Zero;
                decimal p20 = poz.P_20 != null ? decimal.Parse(poz.P_20) : decimal.Zero;
                decimal p21 = poz.P_21 != null ? decimal.Parse(poz.P_21) : decimal.Zero;
                decimal p22 = poz.P_22 != null ? decimal.Parse(poz.P_22) : decimal.Zero;
                decimal p23 = poz.P_23 != null ? decimal.Parse(poz.P_23) : decimal.Zero;
                decimal p24 = poz.P_24 != null ? decimal.Parse(poz.P_24) : decimal.Zero;
                decimal p25 = poz.P_25 != null ? decimal.Parse(poz.P_25) : decimal.Zero;
                decimal p26 = poz.P_26 != null ? decimal.Parse(poz.P_26) : decimal.Zero;
                decimal p27 = poz.P_27 != null ? decimal.Parse(poz.P_27) : decimal.Zero;
                decimal p28 = poz.P_28 != null ? decimal.Parse(poz.P_28) : decimal.Zero;
                decimal p29 = poz.P_29 != null ? decimal.Parse(poz.P_29) : decimal.Zero;
                decimal p30 = poz.P_30 != null ? decimal.Parse(poz.P_30) : decimal.Zero;
                decimal p31 = poz.P_31 != null ? decimal.Parse(poz.P_31) : decimal.Zero;
                decimal p32 = poz.P_32 != null ? decimal.Parse(poz.P_32) : decimal.Zero;
                decimal p33 = poz.P_33 != null ? decimal.Parse(poz.P_33) : decimal.Zero;
                decimal p34 = poz.P_34 != null ? decimal.Parse(poz.P_34) : decimal.Zero;
                decimal p35 = poz.P_35 != null ? decimal.Parse(poz.P_35) : decimal.Zero;
                decimal p36 = poz.P_36 != null ? decimal.Parse(poz.P_36) : decimal.Zero;
                decimal p37 = poz.P_37 != null ? decimal.Parse(poz.P_37) : decimal.Zero;
                decimal p40 = poz.P_40 != null ? decimal.Parse(poz.P_40) : decimal.Zero;
                if (poz.P_41 != null) decimal.Parse(poz.P_41);
                decimal p42 = poz.P_42 != null ? decimal.Parse(poz.P_42) : decimal.Zero;
                if (poz.P_43 != null) decimal.Parse(poz.P_43);
                decimal p44 = poz.P_44 != null ? decimal.Parse(poz.P_44) : decimal.Zero;
                decimal p45 = poz.P_45 != null ? decimal.Parse(poz.P_45) : decimal.Zero;
                decimal p46 = poz.P_46 != null ? decimal.Parse(poz.P_46) : decimal.Zero;
                decimal p47 = poz.P_47 != null ? decimal.Parse(poz.P_47) : decimal.Zero;
                decimal p49 = poz.P_49 != null ? decimal.Parse(poz.P_49) : decimal.Zero;
                decimal p50 = poz.P_50 != null ? decimal.Parse(poz.P_50) : decimal.Zero;
                decimal p52 = poz.P_52 != null ? decimal.Parse(poz.P_52) : decimal.Zero;
                decimal p54 = poz.P_54 != null ? decimal.Parse(poz.P_54) : decimal.Zero;
                decimal p55 = poz.P_55 != null ? decimal.Parse(poz.P_55) : decimal.Zero;
                decimal p56 = poz.P_56 != null ? decimal.Parse(poz.P_56) : decimal.Zero;

                // The cast to int truncates toward zero, but the values from PozycjeSzczegolowe
                // are already whole numbers.
                decimal p38 = p10 + p11 + p13 + p15 + p17 + p19 + p21 + p22 + p23 + p25 + p27 + p29 + p31 + p32 + p34;
                poz.P_38 = ((int)p38).ToString();

                // Adds the listed fields and subtracts P_37. For example, p16 = 500, p18 = 700 and
                // p37 = 200, with the others zero, gives 1000.
                decimal p39 = p16 + p18 + p20 + p24 + p26 + p28 + p30 + p33 + p35 + p36 - p37;
                poz.P_39 = ((int)p39).ToString();

                decimal p48 = decimal.Zero;
                // The sum is only written when at least one of its six parts is present; otherwise
                // P_48 is set to the literal "0".
                if (poz.P_40 != null || poz.P_42 != null || poz.P_44 != null || poz.P_45 != null || poz.P_46 != null || poz.P_47 != null)
                {
                    p48 = p40 + p42 + p44 + p45 + p46 + p47;
                    poz.P_48 = ((int)p48).ToString();
                }
                else
                {
                    poz.P_48 = "0";
                }

                // Clamped at zero. With p39 = 1000, p48 = 300, p49 = 100 and p50 = 0 the result is
                // 600. With p48 = 1200 it is 0.
                decimal p51 = Math.Max(p39 - p48 - p49 - p50, 0);
                poz.P_51 = ((int)p51).ToString();

                decimal p53 = decimal.Zero;
                // Only used when p48 is at least p39, so P_51 and P_53 are not both taken from a
                // positive difference. With p48 = 1200, p39 = 1000 and p52 = 50, p53 = 250.
                // Otherwise p53 is 0.
                if (p48 - p39 >= 0)
                {
                    p53 = p48 - p39 + p52;
                }
                poz.P_53 = ((int)p53).ToString();

                // Writes P_54 back in normalized form, so an absent P_54 becomes "0".
                poz.P_54 = ((int)p54).ToString();

                decimal p57 = decimal.Zero;
                // P_57 is only rewritten when p54 is positive: p54 = 100, p55 = 30 and p56 = 20
                // give 50. Otherwise P_57 keeps the value it had before.
                if (p54 > 0)
                {
                    p57 = p54 - p55 - p56;
                    poz.P_57 = ((int)p57).ToString();
                }

                decimal p58 = decimal.Zero;
                if (poz.P_53 != null || poz.P_54 != null)
                {
                    // Subtracts P_54 from P_53. With p53 = 250 and p54 = 100, P_58 becomes 150.
                    p58 = p53 - p54;
                    poz.P_58 = ((int)p58).ToString();
                }
                else
                {
                    poz.P_58 = "0";
                }
            }
        }
    }
}
