/*
 * Builds a VAT-7 (14) declaration object graph from a dictionary of string values keyed by field
 * codes such as "P004". It derives the totals and serializes the result to an XmlDocument through
 * XmlCreator. Construct stores the dictionary in a field and then calls the builders for header,
 * subject and detailed positions, adding an ORD-ZU attachment when the submission purpose is 2,
 * and runs SumUpFields last. Every builder reads values through GetValue, which depends on that
 * stored dictionary, so the builders only work inside a Construct call. The public SumUpFields
 * overload instead round-trips an existing XML declaration and recomputes its totals without
 * touching the dictionary.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationForms.Vat7_14.Wersja2013;
using eDeklaracje.TaxDeclarationFormContracts;


namespace eDeklaracje.TaxDeclarationForms.Vat7_14.Wersja2013
{
    /// <summary>
    /// Holds per-instance state: the converter and XML creator are made once, while the field
    /// dictionary is replaced on every Construct call and shared by all private builders until the
    /// next call.
    /// </summary>
    class DeclarationConstructor
    {
        /// <summary>
        /// Turns raw dictionary strings into typed values, configured by the form type passed to
        /// the constructor.
        /// </summary>
        private ValueDataTypeConverter valueConverter;
        /// <summary>
        /// Set only by Construct; null before the first call, so GetValue would throw a
        /// NullReferenceException if a builder ran earlier.
        /// </summary>
        private Dictionary<string, string> taxDeclarationFields;
        /// <summary>
        /// Used in both directions: Create(Deklaracja) serializes to XmlDocument and
        /// Create(XmlDocument) deserializes back.
        /// </summary>
        private XmlCreator<Deklaracja> xmlCreator;

        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            valueConverter = new ValueDataTypeConverter(formType);
            xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        /// <summary>
        /// The order matters: the header is built first because its CelZlozenia decides whether the
        /// attachment exists, and totals are summed just before serialization so entered values for
        /// P035, P036, P045, P048, P050 and P055 are overwritten by computed ones. A null
        /// dictionary makes the first GetValue call throw.
        /// </summary>
        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            this.taxDeclarationFields = taxDeclarationFields;
            Deklaracja declaration = new Deklaracja();
            declaration.Naglowek = Naglowek();
            declaration.Podmiot1 = Podmiot1();
            declaration.PozycjeSzczegolowe = PozycjeSzczegolowe();
            // Only purpose value 2 gets a Zalaczniki section with an ORD-ZU attachment; any other
            // value, including one left unset after a failed conversion in CelZlozenia, serializes
            // without attachments.
            if (declaration.Naglowek.CelZlozenia.Value == 2)
            {
                declaration.Zalaczniki = new DeklaracjaZalaczniki();
                declaration.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();
            }

            SumUpFields(declaration);
            return xmlCreator.Create(declaration);
        }

        /// <summary>
        /// Deserializes, recomputes the same derived positions as Construct and serializes again,
        /// so entered totals in the incoming XML are replaced; a document with no
        /// PozycjeSzczegolowe element comes back unchanged apart from the round trip.
        /// </summary>
        public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        {
            Deklaracja declaration = xmlCreator.Create(xmlDeclaration);
            SumUpFields(declaration);
            return xmlCreator.Create(declaration);
        }

        /// <summary>
        /// A missing key leaves stringValue null, because TryGetValue sets its out argument to the
        /// default value, and the converter receives that null for the field.
        /// </summary>
        private T GetValue<T>(string fieldName)
        {
            string stringValue = null;
            taxDeclarationFields.TryGetValue(fieldName, out stringValue);
            return valueConverter.GetValue<T>(fieldName, stringValue);
        }

        /// <summary>
        /// Same lookup as above, but passes defaultValue along so the converter can fall back to it
        /// for missing or unusable input.
        /// </summary>
        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string stringValue = null;
            taxDeclarationFields.TryGetValue(fieldName, out stringValue);
            return valueConverter.GetValue<T>(fieldName, stringValue, defaultValue);
        }

        /// <summary>
        /// Fills the fixed form code and variant 14, then purpose, month, year and tax office taken
        /// from P007 and P004 to P006.
        /// </summary>
        private TNaglowek Naglowek()
        {
            TNaglowek naglowek = new TNaglowek();

            naglowek.KodFormularza = KodFormularza();
            naglowek.WariantFormularza = 14;

            naglowek.CelZlozenia = CelZlozenia();
            // The default is the previous month together with its year, so in January the
            // defaults are December of the previous year.
            DateTime poprzedniMiesiac = DateTime.Now.AddMonths(-1);
            // Convert.ToSByte throws OverflowException for a month outside -128..127; no range
            // check against 1..12 is made here.
            naglowek.Miesiac = Convert.ToSByte(GetValue("P004", poprzedniMiesiac.Month));
            // Rok is a gYear string in the XML, so the integer year is written as text, for
            // example 2013 becomes "2013".
            naglowek.Rok = GetValue("P005", poprzedniMiesiac.Year).ToString();

            string kodUrzedustr = GetValue("P006", "");
            try
            {
                // Tax office codes are enum members whose names begin with "Item", so a bare code
                // such as "0202" becomes "Item0202" while a value already carrying the prefix is
                // used as is.
                if (!kodUrzedustr.StartsWith("Item"))
                    kodUrzedustr = "Item" + kodUrzedustr;
                // Any unknown or empty code makes Enum.Parse throw; the empty catch swallows it
                // and KodUrzedu keeps the zero value of TKodUS.
                naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), kodUrzedustr);
            }
            catch
            { }

            return naglowek;
        }

        /// <summary>
        /// P008 selects the identifier kind with default 1: 1 fills a non-natural-person
        /// identifier, 2 a natural-person one, and any other value leaves Item null.
        /// </summary>
        private DeklaracjaPodmiot1 Podmiot1()
        {
            DeklaracjaPodmiot1 podmiot1 = new DeklaracjaPodmiot1();
            int kod;
            kod = GetValue("P008", 1);
            if (kod == 1)
            {
                podmiot1.Item = IdentyfikatorOsobyNiefizycznej();
            }
            else if (kod == 2)
            {
                podmiot1.Item = IdentyfikatorOsobyFizycznej();
            }
            return podmiot1;
        }

        /// <summary>
        /// Reads amounts P010 to P055, check fields P056 to P063, and P068 and P069 into the
        /// detailed positions.
        /// </summary>
        private PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            PozycjeSzczegolowe pozycjeSzczegolowe = new PozycjeSzczegolowe();

            decimal? d;
            // Each entered amount is rounded to whole units, halves away from zero, so 1234.56 is
            // stored as "1235". A missing or null field leaves the element null, and SumUpFields then reads
            // it as zero.
            d = GetValue<decimal?>("P010", null); if (d.HasValue) pozycjeSzczegolowe.P_10 = ((int)Math.Round(d.Value, MidpointRounding.AwayFromZero)).ToString();
            // The explicit decimal to int cast throws OverflowException for amounts beyond the int
            // range, so very large entries abort Construct.
            d = GetValue<decimal?>("P011", null); if (d.HasValue) pozycjeSzczegolowe.P_11 = ((int)Math.Round(d.Value, MidpointRounding.AwayFromZero)).ToString();
            d = GetValue<decimal?>("P012", null); if (d.HasValue) pozycjeSzczegolowe.P_12 = ((int)Math.Round(d.Value, MidpointRounding.AwayFromZero)).ToString();
            d = GetValue<decimal?>("P013", null); if (d.HasValue) pozycjeSzczegolowe.P_13 = ((int)Math.Round(d.Value, MidpointRounding.AwayFromZero)).ToString();
            d = GetValue<decimal?>("P014", null); if (d.HasValue) pozycjeSzczegolowe.P_14 = ((int)Math.Round(d.Value, MidpointRounding.AwayFromZero)).ToString();
            d = GetValue<decimal?>("P015", null); if (d.HasValue) pozycjeSzczegolowe.P_15 = ((int)Math.Round(d.Value, MidpointRounding.AwayFromZero)).ToString();
            d = GetValue<decimal?>("P016", null); if (d.HasValue) pozycjeSzczegolowe.P_16 = ((int)Math.Round(d.Value, MidpointRounding.AwayFromZero)).ToString();
            d = GetValue<decimal?>("P017", null); if (d.HasValue) pozycjeSzczegolowe.P_17 = ((int)Math.Round(d.Value, MidpointRounding.AwayFromZero)).ToString();
            d = GetValue<decimal?>("P018", null); if (d.HasValue) pozycjeSzczegolowe.P_18 = ((int)Math.Round(d.Value, MidpointRounding.AwayFromZero)).ToString();
            d = GetValue<decimal?>("P019", null); if (d.HasValue) pozycjeSzczegolowe.P_19 = ((int)Math.Round(d.Value, MidpointRounding.AwayFromZero)).ToString();
            d = GetValue<decimal?>("P020", null); if (d.HasValue) pozycjeSzczegolowe.P_20 = ((int)Math.Round(d.Value, MidpointRounding.AwayFromZero)).ToString();
            d = GetValue<decimal?>("P021", null); if (d.HasValue) pozycjeSzczegolowe.P_21 = ((int)Math.Round(d.Value, MidpointRounding.AwayFromZero)).ToString();
            d = GetValue<decimal?>("P022", null); if (d.HasValue) pozycjeSzczegolowe.P_22 = ((int)Math.Round(d.Value, MidpointRounding.AwayFromZero)).ToString();
            d = GetValue<decimal?>("P023", null); if (d.HasValue) pozycjeSzczegolowe.P_23 = ((int)Math.Round(d.Value, MidpointRounding.AwayFromZero)).ToString();
            d = GetValue<decimal?>("P024", null); if (d.HasValue) pozycjeSzczegolowe.P_24 = ((int)Math.Round(d.Value, MidpointRounding.AwayFromZero)).ToString();
            d = GetValue<decimal?>("P025", null); if (d.HasValue) pozycjeSzczegolowe.P_25 = ((int)Math.Round(d.Value, MidpointRounding.AwayFromZero)).ToString();
            d = GetValue<decimal?>("P026", null); if (d.HasValue) pozycjeSzczegolowe.P_26 = ((int)Math.Round(d.Value, MidpointRounding.AwayFromZero)).ToString();
            d = GetValue<decimal?>("P027", null); if (d.HasValue) pozycjeSzczegolowe.P_27 = ((int)Math.Round(d.Value, MidpointRounding.AwayFromZero)).ToString();
            d = GetValue<decimal?>("P028", null); if (d.HasValue) pozycjeSzczegolowe.P_28 = ((int)Math.Round(d.Value, MidpointRounding.AwayFromZero)).ToString();
            d = GetValue<decimal?>("P029", null); if (d.HasValue) pozycjeSzczegolowe.P_29 = ((int)Math.Round(d.Value, MidpointRounding.AwayFromZero)).ToString();
            d = GetValue<decimal?>("P030", null); if (d.HasValue) pozycjeSzczegolowe.P_30 = ((int)Math.Round(d.Value, MidpointRounding.AwayFromZero)).ToString();
            d = GetValue<decimal?>("P031", null); if (d.HasValue) pozycjeSzczegolowe.P_31 = ((int)Math.Round(d.Value, MidpointRounding.AwayFromZero)).ToString();
            d = GetValue<decimal?>("P032", null); if (d.HasValue) pozycjeSzczegolowe.P_32 = ((int)Math.Round(d.Value, MidpointRounding.AwayFromZero)).ToString();
            d = GetValue<decimal?>("P033", null); if (d.HasValue) pozycjeSzczegolowe.P_33 = ((int)Math.Round(d.Value, MidpointRounding.AwayFromZero)).ToString();
            d = GetValue<decimal?>("P034", null); if (d.HasValue) pozycjeSzczegolowe.P_34 = ((int)Math.Round(d.Value, MidpointRounding.AwayFromZero)).ToString();
            d = GetValue<decimal?>("P035", null); if (d.HasValue) pozycjeSzczegolowe.P_35 = ((int)Math.Round(d.Value, MidpointRounding.AwayFromZero)).ToString();
            d = GetValue<decimal?>("P036", null); if (d.HasValue) pozycjeSzczegolowe.P_36 = ((int)Math.Round(d.Value, MidpointRounding.AwayFromZero)).ToString();
            d = GetValue<decimal?>("P037", null); if (d.HasValue) pozycjeSzczegolowe.P_37 = ((int)Math.Round(d.Value, MidpointRounding.AwayFromZero)).ToString();
            d = GetValue<decimal?>("P038", null); if (d.HasValue) pozycjeSzczegolowe.P_38 = ((int)Math.Round(d.Value, MidpointRounding.AwayFromZero)).ToString();
            d = GetValue<decimal?>("P039", null); if (d.HasValue) pozycjeSzczegolowe.P_39 = ((int)Math.Round(d.Value, MidpointRounding.AwayFromZero)).ToString();
            d = GetValue<decimal?>("P040", null); if (d.HasValue) pozycjeSzczegolowe.P_40 = ((int)Math.Round(d.Value, MidpointRounding.AwayFromZero)).ToString();
            d = GetValue<decimal?>("P041", null); if (d.HasValue) pozycjeSzczegolowe.P_41 = ((int)Math.Round(d.Value, MidpointRounding.AwayFromZero)).ToString();
            d = GetValue<decimal?>("P042", null); if (d.HasValue) pozycjeSzczegolowe.P_42 = ((int)Math.Round(d.Value, MidpointRounding.AwayFromZero)).ToString();
            d = GetValue<decimal?>("P043", null); if (d.HasValue) pozycjeSzczegolowe.P_43 = ((int)Math.Round(d.Value, MidpointRounding.AwayFromZero)).ToString();
            d = GetValue<decimal?>("P044", null); if (d.HasValue) pozycjeSzczegolowe.P_44 = ((int)Math.Round(d.Value, MidpointRounding.AwayFromZero)).ToString();
            d = GetValue<decimal?>("P045", null); if (d.HasValue) pozycjeSzczegolowe.P_45 = ((int)Math.Round(d.Value, MidpointRounding.AwayFromZero)).ToString();
            d = GetValue<decimal?>("P046", null); if (d.HasValue) pozycjeSzczegolowe.P_46 = ((int)Math.Round(d.Value, MidpointRounding.AwayFromZero)).ToString();
            d = GetValue<decimal?>("P047", null); if (d.HasValue) pozycjeSzczegolowe.P_47 = ((int)Math.Round(d.Value, MidpointRounding.AwayFromZero)).ToString();
            d = GetValue<decimal?>("P048", null); if (d.HasValue) pozycjeSzczegolowe.P_48 = ((int)Math.Round(d.Value, MidpointRounding.AwayFromZero)).ToString();
            d = GetValue<decimal?>("P049", null); if (d.HasValue) pozycjeSzczegolowe.P_49 = ((int)Math.Round(d.Value, MidpointRounding.AwayFromZero)).ToString();
            d = GetValue<decimal?>("P050", null); if (d.HasValue) pozycjeSzczegolowe.P_50 = ((int)Math.Round(d.Value, MidpointRounding.AwayFromZero)).ToString();
            d = GetValue<decimal?>("P051", null); if (d.HasValue) pozycjeSzczegolowe.P_51 = ((int)Math.Round(d.Value, MidpointRounding.AwayFromZero)).ToString();
            d = GetValue<decimal?>("P052", null); if (d.HasValue) pozycjeSzczegolowe.P_52 = ((int)Math.Round(d.Value, MidpointRounding.AwayFromZero)).ToString();
            d = GetValue<decimal?>("P053", null); if (d.HasValue) pozycjeSzczegolowe.P_53 = ((int)Math.Round(d.Value, MidpointRounding.AwayFromZero)).ToString();
            d = GetValue<decimal?>("P054", null); if (d.HasValue) pozycjeSzczegolowe.P_54 = ((int)Math.Round(d.Value, MidpointRounding.AwayFromZero)).ToString();
            d = GetValue<decimal?>("P055", null); if (d.HasValue) pozycjeSzczegolowe.P_55 = ((int)Math.Round(d.Value, MidpointRounding.AwayFromZero)).ToString();

            // Each check field is emitted only when its Specified flag is true, which is how
            // XmlSerializer decides whether an optional value-type element appears.
            int? i;
            i = GetValue<int?>("P056", null);
            // The range 1..1 accepts only the value 1; anything else, a missing entry included,
            // leaves the element out of the XML.
            if (i.HasValue && i.Value >= 1 && i.Value <= 1)
            {
                pozycjeSzczegolowe.P_56 = Convert.ToSByte(i.Value);
                pozycjeSzczegolowe.P_56Specified = true;
            }
            else
                pozycjeSzczegolowe.P_56Specified = false;

            i = GetValue<int?>("P057", null);
            if (i.HasValue && i.Value >= 1 && i.Value <= 1)
            {
                pozycjeSzczegolowe.P_57 = Convert.ToSByte(i.Value);
                pozycjeSzczegolowe.P_57Specified = true;
            }
            else
                pozycjeSzczegolowe.P_57Specified = false;

            i = GetValue<int?>("P058", null);
            if (i.HasValue && i.Value >= 1 && i.Value <= 1)
            {
                pozycjeSzczegolowe.P_58 = Convert.ToSByte(i.Value);
                pozycjeSzczegolowe.P_58Specified = true;
            }
            else
                pozycjeSzczegolowe.P_58Specified = false;

            i = GetValue<int?>("P059", null);
            if (i.HasValue && i.Value >= 1 && i.Value <= 1)
            {
                pozycjeSzczegolowe.P_59 = Convert.ToSByte(i.Value);
                pozycjeSzczegolowe.P_59Specified = true;
            }
            else
                pozycjeSzczegolowe.P_59Specified = false;

            i = GetValue<int?>("P060", null);
            // From P060 to P063 the accepted range widens to 1..2, so 0 or 3 leave the element
            // out.
            if (i.HasValue && i.Value >= 1 && i.Value <= 2)
            {
                pozycjeSzczegolowe.P_60 = Convert.ToSByte(i.Value);
                pozycjeSzczegolowe.P_60Specified = true;
            }
            else
                pozycjeSzczegolowe.P_60Specified = false;

            i = GetValue<int?>("P061", null);
            if (i.HasValue && i.Value >= 1 && i.Value <= 2)
            {
                pozycjeSzczegolowe.P_61 = Convert.ToSByte(i.Value);
                pozycjeSzczegolowe.P_61Specified = true;
            }
            else
                pozycjeSzczegolowe.P_61Specified = false;

            i = GetValue<int?>("P062", null);
            if (i.HasValue && i.Value >= 1 && i.Value <= 2)
            {
                pozycjeSzczegolowe.P_62 = Convert.ToSByte(i.Value);
                pozycjeSzczegolowe.P_62Specified = true;
            }
            else
                pozycjeSzczegolowe.P_62Specified = false;

            i = GetValue<int?>("P063", null);
            if (i.HasValue && i.Value >= 1 && i.Value <= 2)
            {
                pozycjeSzczegolowe.P_63 = Convert.ToSByte(i.Value);
                pozycjeSzczegolowe.P_63Specified = true;
            }
            else
                pozycjeSzczegolowe.P_63Specified = false;

            // P068 has no default and stays null when absent.
            pozycjeSzczegolowe.P_68 = GetValue<string>("P068", null);
            // P069 falls back to today's date without time when the entry is missing.
            pozycjeSzczegolowe.P_69 = GetValue<DateTime>("P069", DateTime.Now.Date);

            return pozycjeSzczegolowe;
        }

        /// <summary>
        /// Here P009_1, P009_2 and P009_3 fill Nazwisko, ImiePierwsze and DataUrodzenia, whereas
        /// the non-natural-person builder reads P009_1 and P009_2 as full name and REGON, so the
        /// meaning of these keys depends on P008.
        /// </summary>
        private TIdentyfikatorOsobyFizycznej2 IdentyfikatorOsobyFizycznej()
        {
            TIdentyfikatorOsobyFizycznej2 identyfikator = new TIdentyfikatorOsobyFizycznej2();
            identyfikator.NIP = GetValue<string>("P001");
            identyfikator.Nazwisko = GetValue<string>("P009_1");
            identyfikator.ImiePierwsze = GetValue<string>("P009_2");
            identyfikator.DataUrodzenia = GetValue<DateTime>("P009_3");
            return identyfikator;
        }

        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            TIdentyfikatorOsobyNiefizycznej identyfikator = new TIdentyfikatorOsobyNiefizycznej();
            identyfikator.NIP = GetValue<string>("P001");

            // P009 is the base full name, and a non-empty P009_1 replaces it entirely; when both
            // are empty PelnaNazwa keeps whatever P009 produced.
            identyfikator.PelnaNazwa = GetValue<string>("P009");
            string fullNameFirstPart = GetValue<string>("P009_1");
            if (!string.IsNullOrEmpty(fullNameFirstPart))
            {
                identyfikator.PelnaNazwa = fullNameFirstPart;
            }

            string regonText = GetValue<string>("P009_2");
            if (!string.IsNullOrEmpty(regonText))
            {
                // Hyphens are removed so a formatted entry like "123-456-789" becomes "123456789";
                // null or empty input is stored unchanged.
                regonText = regonText.Replace("-", "");
            }
            identyfikator.REGON = regonText;
            return identyfikator;
        }

        /// <summary>
        /// P007 defaults to 1 when absent. Convert.ToSByte throws OverflowException outside
        /// -128..127, and the empty catch then leaves Value at its initial value, which Construct
        /// checks against 2.
        /// </summary>
        private TNaglowekCelZlozenia CelZlozenia()
        {
            TNaglowekCelZlozenia celZlozenia = new TNaglowekCelZlozenia();
            int value = GetValue("P007", 1);

            try
            {
                celZlozenia.Value = Convert.ToSByte(value);
            }
            catch
            { }

            return celZlozenia;
        }

        /// <summary>
        /// The KodFormularza constructor supplies the fixed system code, tax, obligation kind and
        /// schema version attributes; Value is not set here.
        /// </summary>
        private TNaglowekKodFormularza KodFormularza()
        {
            return new TNaglowekKodFormularza();
        }

        /// <summary>
        /// Built only when the submission purpose is 2, and its single detailed position P_13 takes
        /// its text from PZ1013, null when absent.
        /// </summary>
        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            Zalacznik_ORDZU zalacznik = new Zalacznik_ORDZU();

            zalacznik.Naglowek = NaglowekORDZU();
            zalacznik.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            zalacznik.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
            zalacznik.PozycjeSzczegolowe.P_13.Value = GetValue<string>("PZ1013");

            return zalacznik;
        }

        private TNaglowek_ORDZU NaglowekORDZU()
        {
            TNaglowek_ORDZU kod = new TNaglowek_ORDZU();
            kod.KodFormularza = new TNaglowek_ORDZUKodFormularza();
            // Variant 2 together with the fixed attributes set in the TNaglowek_ORDZUKodFormularza
            // constructor identifies the attachment form.
            kod.WariantFormularza = 2;
            return kod;
        }


        /// <summary>
        /// Works in place on the given object: missing amounts count as zero and derived positions
        /// are written back as integer strings. Example: P10=1000 and P11=500 give P35=1500;
        /// P16=230 and P34=30 give P36=200; P37=50 gives P45=50; with P46=P47=0,
        /// P48=max(200-50-0-0, 0)=150; because 50-200 is negative, P50=0; with P51=0, P55=0.
        /// </summary>
        private void SumUpFields(Deklaracja declaration)
        {
            PozycjeSzczegolowe poz = declaration.PozycjeSzczegolowe;
            if (poz != null)
            {
                decimal P10, P11, P12, P13, P14, P15, P16, P17, P18, P19, P20, P21, P22, P23, P24, P25, P26, P27, P28,
                        P29, P30, P31, P32, P33, P34, P35, P36, P37, P38, P39, P40, P41, P42, P43, P44, P45, P46, P47,
                        P48, P49, P50, P51, P52, P53, P55;

                // decimal.Parse throws FormatException for non-numeric text, which can only arrive
                // through the XML overload since Construct writes integer strings.
                P10 = poz.P_10 != null ? decimal.Parse(poz.P_10) : decimal.Zero;
                P11 = poz.P_11 != null ? decimal.Parse(poz.P_11) : decimal.Zero;
                P12 = poz.P_12 != null ? decimal.Parse(poz.P_12) : decimal.Zero;
                P13 = poz.P_13 != null ? decimal.Parse(poz.P_13) : decimal.Zero;
                P14 = poz.P_14 != null ? decimal.Parse(poz.P_14) : decimal.Zero;
                P15 = poz.P_15 != null ? decimal.Parse(poz.P_15) : decimal.Zero;
                P16 = poz.P_16 != null ? decimal.Parse(poz.P_16) : decimal.Zero;
                P17 = poz.P_17 != null ? decimal.Parse(poz.P_17) : decimal.Zero;
                P18 = poz.P_18 != null ? decimal.Parse(poz.P_18) : decimal.Zero;
                P19 = poz.P_19 != null ? decimal.Parse(poz.P_19) : decimal.Zero;
                P20 = poz.P_20 != null ? decimal.Parse(poz.P_20) : decimal.Zero;
                P21 = poz.P_21 != null ? decimal.Parse(poz.P_21) : decimal.Zero;
                P22 = poz.P_22 != null ? decimal.Parse(poz.P_22) : decimal.Zero;
                P23 = poz.P_23 != null ? decimal.Parse(poz.P_23) : decimal.Zero;
                P24 = poz.P_24 != null ? decimal.Parse(poz.P_24) : decimal.Zero;
                P25 = poz.P_25 != null ? decimal.Parse(poz.P_25) : decimal.Zero;
                P26 = poz.P_26 != null ? decimal.Parse(poz.P_26) : decimal.Zero;
                P27 = poz.P_27 != null ? decimal.Parse(poz.P_27) : decimal.Zero;
                P28 = poz.P_28 != null ? decimal.Parse(poz.P_28) : decimal.Zero;
                P29 = poz.P_29 != null ? decimal.Parse(poz.P_29) : decimal.Zero;
                P30 = poz.P_30 != null ? decimal.Parse(poz.P_30) : decimal.Zero;
                P31 = poz.P_31 != null ? decimal.Parse(poz.P_31) : decimal.Zero;
                P32 = poz.P_32 != null ? decimal.Parse(poz.P_32) : decimal.Zero;
                P33 = poz.P_33 != null ? decimal.Parse(poz.P_33) : decimal.Zero;
                P34 = poz.P_34 != null ? decimal.Parse(poz.P_34) : decimal.Zero;
                P37 = poz.P_37 != null ? decimal.Parse(poz.P_37) : decimal.Zero;
                P38 = poz.P_38 != null ? decimal.Parse(poz.P_38) : decimal.Zero;
                P39 = poz.P_39 != null ? decimal.Parse(poz.P_39) : decimal.Zero;
                P40 = poz.P_40 != null ? decimal.Parse(poz.P_40) : decimal.Zero;
                P41 = poz.P_41 != null ? decimal.Parse(poz.P_41) : decimal.Zero;
                P42 = poz.P_42 != null ? decimal.Parse(poz.P_42) : decimal.Zero;
                P43 = poz.P_43 != null ? decimal.Parse(poz.P_43) : decimal.Zero;
                P44 = poz.P_44 != null ? decimal.Parse(poz.P_44) : decimal.Zero;
                P46 = poz.P_46 != null ? decimal.Parse(poz.P_46) : decimal.Zero;
                P47 = poz.P_47 != null ? decimal.Parse(poz.P_47) : decimal.Zero;
                P49 = poz.P_49 != null ? decimal.Parse(poz.P_49) : decimal.Zero;
                P51 = poz.P_51 != null ? decimal.Parse(poz.P_51) : decimal.Zero;
                P52 = poz.P_52 != null ? decimal.Parse(poz.P_52) : decimal.Zero;

                //wyliczane automatycznie - suma poz. 10,11,13,15,17,19,21,22,23,25,27,31
                P35 = P10 + P11 + P13 + P15 + P17 + P19 + P21 + P22 + P23 + P25 + P27 + P31;
                // The int cast truncates toward zero, so fractional amounts coming from XML, such
                // as 12.7, are stored as 12.
                poz.P_35 = ((int)P35).ToString();
                //wyliczane automatycznie - suma poz. 16,18,20,24,26,28,32,33 pomniejszona o poz. 34
                P36 = P16 + P18 + P20 + P24 + P26 + P28 + P32 + P33 - P34;
                poz.P_36 = ((int)P36).ToString();
                //wyliczane automatycznie - suma poz. 37,38,40,42,43,44
                P45 = 0;
                // When none of the six inputs is present the result is the literal "0", which
                // equals the sum of six zero values anyway.
                if ((poz.P_37 != null) || (poz.P_38 != null) || (poz.P_40 != null) || (poz.P_42 != null) || (poz.P_43 != null) || (poz.P_44 != null))
                {
                    P45 = P37 + P38 + P40 + P42 + P43 + P44;
                    poz.P_45 = ((int)P45).ToString();
                }
                else
                    poz.P_45 = "0";
                //wyliczane automatycznie - poz. 36-45-46-47 - jeżeli wynik ujemny, to wpisujemy 0
                P48 = System.Math.Max((P36 - P45 - P46 - P47), decimal.Zero);
                poz.P_48 = ((int)P48).ToString();
                //wyliczane automatycznie
                P50 = 0;
                // P50 is filled only when P45 is at least P36; for P36=100, P45=300 and P49=20 it
                // becomes 300-100+20=220, otherwise it stays 0.
                if (((P45 - P36) >= decimal.Zero))
                    P50 = P45 - P36 + P49;
                poz.P_50 = ((int)P50).ToString();

                // P53 reuses the parsed P51 rather than any stored P_53, and P_51 is rewritten as
                // an integer string, so an absent P_51 becomes "0".
                P53 = P51;
                poz.P_51 = ((int)P51).ToString();
                //wyliczane automatycznie - poz. 50-51
                P55 = 0;
                if (poz.P_50 != null || poz.P_51 != null)
                {
                    // P55 is P50 minus P51; continuing the example above with P51=70, it is
                    // 220-70=150.
                    P55 = P50 - P53;
                    poz.P_55 = ((int)P55).ToString();
                }
                else
                    poz.P_55 = "0";
            }
        }
    }
}
