/*
 * Builds a declaration object from a dictionary of named field values and serializes it to XML
 * through XmlCreator, or recomputes the totals of an existing XML declaration. Construct stores
 * the dictionary in a field that every GetValue call reads, then fills the header, the taxpayer
 * identification and the detailed amounts in that order. It adds an ORD-ZU attachment when the
 * filing purpose is 2 and finally runs SumUpFields, so the computed totals replace whatever was
 * read. Each GetValue passes the raw string, or null for an absent key, to ValueDataTypeConverter,
 * which produces the requested type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.TaxDeclarationForms.Vat7K_8.Wersja2015
{
    class DeclarationConstructor
    {
        #region Fields

        /// <summary>
        /// Converts raw field strings to typed values for the form type given to the constructor;
        /// every GetValue call goes through it.
        /// </summary>
        private ValueDataTypeConverter valueConverter;
        /// <summary>
        /// Construct assigns this on each call and both GetValue overloads read it, so the private
        /// builders work only after Construct has set it. SumUpFields(XmlDocument) never reads it.
        /// </summary>
        private Dictionary<string, string> taxDeclarationFields;
        private XmlCreator<Deklaracja> xmlCreator;

        #endregion // Fields

        #region Constructors

        /// <summary>
        /// Only the converter and the XML creator are set up here; the field dictionary arrives
        /// later through Construct.
        /// </summary>
        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            valueConverter = new ValueDataTypeConverter(formType);
            xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        #endregion // Constructors

        #region Methods

        /// <summary>
        /// Order matters here. Naglowek must run before the CelZlozenia check below, and
        /// SumUpFields must run last so that P_35, P_36, P_45, P_48, P_50 and P_55 end up holding
        /// computed values rather than values read from the dictionary.
        /// </summary>
        public System.Xml.XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            // This must be assigned before any builder runs, since GetValue reads the field. A
            // null dictionary makes the first TryGetValue throw NullReferenceException.
            this.taxDeclarationFields = taxDeclarationFields;
            Deklaracja declaration = new Deklaracja();
            declaration.Naglowek = Naglowek();
            declaration.Podmiot1 = Podmiot1();
            declaration.PozycjeSzczegolowe = PozycjeSzczegolowe();
            // Filing purpose 2 adds the ORD-ZU attachment filled from PZ1013. For any other
            // purpose, including the 0 left by a failed conversion in CelZlozenia, Zalaczniki
            // stays null.
            if (declaration.Naglowek.CelZlozenia.Value == 2)
            {
                declaration.Zalaczniki = new DeklaracjaZalaczniki();
                declaration.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();
            }
            SumUpFields(declaration);
            return xmlCreator.Create(declaration);
        }

        /// <summary>
        /// Recomputes the totals of an already built declaration. The XML is turned back into a
        /// Deklaracja, the same SumUpFields as in Construct runs on it, and a new document is
        /// created from the result. The field dictionary is not consulted, so this can be called
        /// without Construct. Amount text that decimal.Parse cannot read throws FormatException.
        /// </summary>
        public System.Xml.XmlDocument SumUpFields(System.Xml.XmlDocument xmlDeclaration)
        {
            Deklaracja declaration = xmlCreator.Create(xmlDeclaration);
            SumUpFields(declaration);
            return xmlCreator.Create(declaration);
        }

        /// <summary>
        /// A missing key leaves value null, so the converter receives null and decides the result;
        /// this overload passes it no fallback.
        /// </summary>
        private T GetValue<T>(string fieldName)
        {
            string value = null;
            taxDeclarationFields.TryGetValue(fieldName, out value);
            return valueConverter.GetValue<T>(fieldName, value);
        }

        /// <summary>
        /// Same lookup as the overload above, but the converter also receives defaultValue; how it
        /// treats null or unreadable text against that default is decided inside the converter.
        /// </summary>
        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string value = null;
            taxDeclarationFields.TryGetValue(fieldName, out value);
            return valueConverter.GetValue<T>(fieldName, value, defaultValue);
        }

        private TNaglowek Naglowek()
        {
            TNaglowek naglowek = new TNaglowek();
            naglowek.KodFormularza = KodFormularza();
            // The form variant is fixed at 8 whatever the input holds.
            naglowek.WariantFormularza = 8;
            naglowek.CelZlozenia = CelZlozenia();
            // The default passed for P004 comes from the current month minus one, floored at 1,
            // then divided by 3 and rounded up. May gives max(1,4)=4 and 4/3=1.33, so 2; January
            // gives max(1,0)=1 and 0.33, so 1; December gives 11/3=3.67, so 4. Convert.ToSByte
            // throws OverflowException for a quarter above 127.
            naglowek.Kwartal = Convert.ToSByte(
                GetValue<int>("P004", (int)Math.Ceiling((decimal)Math.Max(1, DateTime.Now.Month - 1) / 3m)));
            // The year defaults to the current year and is stored as decimal text, since Rok is a
            // string property.
            naglowek.Rok = GetValue<int>("P005", DateTime.Now.Year).ToString();
            string kodUrzedu = GetValue<string>("P006", "");
            try
            {
                // Office codes are matched against TKodUS member names, which carry an Item
                // prefix, so a bare code such as 1435 becomes Item1435. A value that already
                // starts with Item is used as is.
                if (!kodUrzedu.StartsWith("Item"))
                {
                    kodUrzedu = "Item" + kodUrzedu;
                }
                // Enum.Parse throws for a name TKodUS lacks, and StartsWith throws if the
                // converter returned null. The empty catch absorbs both, leaving KodUrzedu at the
                // enum's default value.
                naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), kodUrzedu);
            }
            catch { ; }

            return naglowek;
        }

        private DeklaracjaPodmiot1 Podmiot1()
        {
            DeklaracjaPodmiot1 podmiot1 = new DeklaracjaPodmiot1();
            // P008 chooses the identifier type. 1, which is also the default, gives a non-natural
            // person; 2 gives a natural person; any other number leaves Item null.
            int selectedIndex = GetValue<int>("P008", 1);
            if (selectedIndex == 1)
            {
                podmiot1.Item = IdentyfikatorOsobyNiefizycznej();
            }
            else if (selectedIndex == 2)
            {
                podmiot1.Item = IdentyfikatorOsobyFizycznej();
            }

            return podmiot1;
        }

        private PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            PozycjeSzczegolowe pozycjeSzczegolowe = new PozycjeSzczegolowe();

            // Amounts P010 to P055 are each read as nullable decimals with a null default, so an
            // absent field leaves its property null. SumUpFields later counts null as zero and
            // replaces P_35, P_36, P_45, P_48, P_50 and P_55.
            decimal? p10 = GetValue<decimal?>("P010", null);
            if (p10.HasValue)
            {
                // The amount is rounded to whole units, halves away from zero, so 123.99 becomes
                // "124" and -5.7 becomes "-6". A value outside the int range throws
                // OverflowException.
                pozycjeSzczegolowe.P_10 = ((int)Math.Round(p10.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            decimal? p11 = GetValue<decimal?>("P011", null);
            if (p11.HasValue)
            {
                pozycjeSzczegolowe.P_11 = ((int)Math.Round(p11.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            decimal? p12 = GetValue<decimal?>("P012", null);
            if (p12.HasValue)
            {
                pozycjeSzczegolowe.P_12 = ((int)Math.Round(p12.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            decimal? p13 = GetValue<decimal?>("P013", null);
            if (p13.HasValue)
            {
                pozycjeSzczegolowe.P_13 = ((int)Math.Round(p13.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            decimal? p14 = GetValue<decimal?>("P014", null);
            if (p14.HasValue)
            {
                pozycjeSzczegolowe.P_14 = ((int)Math.Round(p14.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            decimal? p15 = GetValue<decimal?>("P015", null);
            if (p15.HasValue)
            {
                pozycjeSzczegolowe.P_15 = ((int)Math.Round(p15.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            decimal? p16 = GetValue<decimal?>("P016", null);
            if (p16.HasValue)
            {
                pozycjeSzczegolowe.P_16 = ((int)Math.Round(p16.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            decimal? p17 = GetValue<decimal?>("P017", null);
            if (p17.HasValue)
            {
                pozycjeSzczegolowe.P_17 = ((int)Math.Round(p17.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            decimal? p18 = GetValue<decimal?>("P018", null);
            if (p18.HasValue)
            {
                pozycjeSzczegolowe.P_18 = ((int)Math.Round(p18.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            decimal? p19 = GetValue<decimal?>("P019", null);
            if (p19.HasValue)
            {
                pozycjeSzczegolowe.P_19 = ((int)Math.Round(p19.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            decimal? p20 = GetValue<decimal?>("P020", null);
            if (p20.HasValue)
            {
                pozycjeSzczegolowe.P_20 = ((int)Math.Round(p20.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            decimal? p21 = GetValue<decimal?>("P021", null);
            if (p21.HasValue)
            {
                pozycjeSzczegolowe.P_21 = ((int)Math.Round(p21.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            decimal? p22 = GetValue<decimal?>("P022", null);
            if (p22.HasValue)
            {
                pozycjeSzczegolowe.P_22 = ((int)Math.Round(p22.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            decimal? p23 = GetValue<decimal?>("P023", null);
            if (p23.HasValue)
            {
                pozycjeSzczegolowe.P_23 = ((int)Math.Round(p23.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            decimal? p24 = GetValue<decimal?>("P024", null);
            if (p24.HasValue)
            {
                pozycjeSzczegolowe.P_24 = ((int)Math.Round(p24.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            decimal? p25 = GetValue<decimal?>("P025", null);
            if (p25.HasValue)
            {
                pozycjeSzczegolowe.P_25 = ((int)Math.Round(p25.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            decimal? p26 = GetValue<decimal?>("P026", null);
            if (p26.HasValue)
            {
                pozycjeSzczegolowe.P_26 = ((int)Math.Round(p26.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            decimal? p27 = GetValue<decimal?>("P027", null);
            if (p27.HasValue)
            {
                pozycjeSzczegolowe.P_27 = ((int)Math.Round(p27.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            decimal? p28 = GetValue<decimal?>("P028", null);
            if (p28.HasValue)
            {
                pozycjeSzczegolowe.P_28 = ((int)Math.Round(p28.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            decimal? p29 = GetValue<decimal?>("P029", null);
            if (p29.HasValue)
            {
                pozycjeSzczegolowe.P_29 = ((int)Math.Round(p29.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            decimal? p30 = GetValue<decimal?>("P030", null);
            if (p30.HasValue)
            {
                pozycjeSzczegolowe.P_30 = ((int)Math.Round(p30.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            decimal? p31 = GetValue<decimal?>("P031", null);
            if (p31.HasValue)
            {
                pozycjeSzczegolowe.P_31 = ((int)Math.Round(p31.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            decimal? p32 = GetValue<decimal?>("P032", null);
            if (p32.HasValue)
            {
                pozycjeSzczegolowe.P_32 = ((int)Math.Round(p32.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            decimal? p33 = GetValue<decimal?>("P033", null);
            if (p33.HasValue)
            {
                pozycjeSzczegolowe.P_33 = ((int)Math.Round(p33.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            decimal? p34 = GetValue<decimal?>("P034", null);
            if (p34.HasValue)
            {
                pozycjeSzczegolowe.P_34 = ((int)Math.Round(p34.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            decimal? p35 = GetValue<decimal?>("P035", null);
            if (p35.HasValue)
            {
                pozycjeSzczegolowe.P_35 = ((int)Math.Round(p35.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            decimal? p36 = GetValue<decimal?>("P036", null);
            if (p36.HasValue)
            {
                pozycjeSzczegolowe.P_36 = ((int)Math.Round(p36.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            decimal? p37 = GetValue<decimal?>("P037", null);
            if (p37.HasValue)
            {
                pozycjeSzczegolowe.P_37 = ((int)Math.Round(p37.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            decimal? p38 = GetValue<decimal?>("P038", null);
            if (p38.HasValue)
            {
                pozycjeSzczegolowe.P_38 = ((int)Math.Round(p38.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            decimal? p39 = GetValue<decimal?>("P039", null);
            if (p39.HasValue)
            {
                pozycjeSzczegolowe.P_39 = ((int)Math.Round(p39.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            decimal? p40 = GetValue<decimal?>("P040", null);
            if (p40.HasValue)
            {
                pozycjeSzczegolowe.P_40 = ((int)Math.Round(p40.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            decimal? p41 = GetValue<decimal?>("P041", null);
            if (p41.HasValue)
            {
                pozycjeSzczegolowe.P_41 = ((int)Math.Round(p41.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            decimal? p42 = GetValue<decimal?>("P042", null);
            if (p42.HasValue)
            {
                pozycjeSzczegolowe.P_42 = ((int)Math.Round(p42.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            decimal? p43 = GetValue<decimal?>("P043", null);
            if (p43.HasValue)
            {
                pozycjeSzczegolowe.P_43 = ((int)Math.Round(p43.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            decimal? p44 = GetValue<decimal?>("P044", null);
            if (p44.HasValue)
            {
                pozycjeSzczegolowe.P_44 = ((int)Math.Round(p44.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            decimal? p45 = GetValue<decimal?>("P045", null);
            if (p45.HasValue)
            {
                pozycjeSzczegolowe.P_45 = ((int)Math.Round(p45.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            decimal? p46 = GetValue<decimal?>("P046", null);
            if (p46.HasValue)
            {
                pozycjeSzczegolowe.P_46 = ((int)Math.Round(p46.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            decimal? p47 = GetValue<decimal?>("P047", null);
            if (p47.HasValue)
            {
                pozycjeSzczegolowe.P_47 = ((int)Math.Round(p47.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            decimal? p48 = GetValue<decimal?>("P048", null);
            if (p48.HasValue)
            {
                pozycjeSzczegolowe.P_48 = ((int)Math.Round(p48.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            decimal? p49 = GetValue<decimal?>("P049", null);
            if (p49.HasValue)
            {
                pozycjeSzczegolowe.P_49 = ((int)Math.Round(p49.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            decimal? p50 = GetValue<decimal?>("P050", null);
            if (p50.HasValue)
            {
                pozycjeSzczegolowe.P_50 = ((int)Math.Round(p50.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            decimal? p51 = GetValue<decimal?>("P051", null);
            if (p51.HasValue)
            {
                pozycjeSzczegolowe.P_51 = ((int)Math.Round(p51.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            decimal? p52 = GetValue<decimal?>("P052", null);
            if (p52.HasValue)
            {
                pozycjeSzczegolowe.P_52 = ((int)Math.Round(p52.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            decimal? p53 = GetValue<decimal?>("P053", null);
            if (p53.HasValue)
            {
                pozycjeSzczegolowe.P_53 = ((int)Math.Round(p53.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            decimal? p54 = GetValue<decimal?>("P054", null);
            if (p54.HasValue)
            {
                pozycjeSzczegolowe.P_54 = ((int)Math.Round(p54.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            decimal? p55 = GetValue<decimal?>("P055", null);
            if (p55.HasValue)
            {
                pozycjeSzczegolowe.P_55 = ((int)Math.Round(p55.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            // Flags P056 to P059 accept only the value 1. Any other number, or no value, sets the
            // matching Specified flag to false, and XmlSerializer then leaves the element out.
            int? p56 = GetValue<int?>("P056", null);
            if (p56.HasValue && (p56.Value >= 1) && (p56.Value <= 1))
            {
                pozycjeSzczegolowe.P_56 = Convert.ToSByte(p56.Value);
                pozycjeSzczegolowe.P_56Specified = true;
            } else
            {
                pozycjeSzczegolowe.P_56Specified = false;
            }
            int? p57 = GetValue<int?>("P057", null);
            if (p57.HasValue && (p57.Value >= 1) && (p57.Value <= 1))
            {
                pozycjeSzczegolowe.P_57 = Convert.ToSByte(p57.Value);
                pozycjeSzczegolowe.P_57Specified = true;
            }
            else
            {
                pozycjeSzczegolowe.P_57Specified = false;
            }
            int? p58 = GetValue<int?>("P058", null);
            if (p58.HasValue && (p58.Value >= 1) && (p58.Value <= 1))
            {
                pozycjeSzczegolowe.P_58 = Convert.ToSByte(p58.Value);
                pozycjeSzczegolowe.P_58Specified = true;
            }
            else
            {
                pozycjeSzczegolowe.P_58Specified = false;
            }
            int? p59 = GetValue<int?>("P059", null);
            if (p59.HasValue && (p59.Value >= 1) && (p59.Value <= 1))
            {
                pozycjeSzczegolowe.P_59 = Convert.ToSByte(p59.Value);
                pozycjeSzczegolowe.P_59Specified = true;
            }
            else
            {
                pozycjeSzczegolowe.P_59Specified = false;
            }
            int? p60 = GetValue<int?>("P060", null);
            // P060 to P063 accept 1 or 2 and are otherwise handled like the single-value flags
            // above; for example, 3 sets P_60Specified to false.
            if (p60.HasValue && (p60.Value >= 1) && (p60.Value <= 2))
            {
                pozycjeSzczegolowe.P_60 = Convert.ToSByte(p60.Value);
                pozycjeSzczegolowe.P_60Specified = true;
            }
            else
            {
                pozycjeSzczegolowe.P_60Specified = false;
            }
            int? p61 = GetValue<int?>("P061", null);
            if (p61.HasValue && (p61.Value >= 1) && (p61.Value <= 2))
            {
                pozycjeSzczegolowe.P_61 = Convert.ToSByte(p61.Value);
                pozycjeSzczegolowe.P_61Specified = true;
            }
            else
            {
                pozycjeSzczegolowe.P_61Specified = false;
            }
            int? p62 = GetValue<int?>("P062", null);
            if (p62.HasValue && (p62.Value >= 1) && (p62.Value <= 2))
            {
                pozycjeSzczegolowe.P_62 = Convert.ToSByte(p62.Value);
                pozycjeSzczegolowe.P_62Specified = true;
            }
            else
            {
                pozycjeSzczegolowe.P_62Specified = false;
            }
            int? p63 = GetValue<int?>("P063", null);
            if (p63.HasValue && (p63.Value >= 1) && (p63.Value <= 2))
            {
                pozycjeSzczegolowe.P_63 = Convert.ToSByte(p63.Value);
                pozycjeSzczegolowe.P_63Specified = true;
            }
            else
            {
                pozycjeSzczegolowe.P_63Specified = false;
            }
            // P068 is copied as text with a null default, so an absent value is passed to the
            // converter with nothing to fall back on.
            pozycjeSzczegolowe.P_68 = GetValue<string>("P068", null);
            // The filing date falls back to today's date at midnight.
            pozycjeSzczegolowe.P_69 = GetValue<DateTime>("P069", DateTime.Now.Date);

            return pozycjeSzczegolowe;
        }

        /// <summary>
        /// Reads NIP from P001 and the surname, first name and birth date from the P009 sub-fields.
        /// None of these calls passes a default, so an absent date yields whatever the converter
        /// returns for null.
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
            // P009 sets the full name first, and a non-empty P009_1 then replaces it, so the
            // sub-field wins when both are given.
            identyfikator.PelnaNazwa = GetValue<string>("P009");
            string pelnaNazwa = GetValue<string>("P009_1");
            if (!string.IsNullOrEmpty(pelnaNazwa))
            {
                identyfikator.PelnaNazwa = pelnaNazwa;
            }
            string regon = GetValue<string>("P009_2");
            if (!string.IsNullOrEmpty(regon))
            {
                // Dashes are stripped, so 123-456-789 becomes 123456789; a null or empty value is
                // stored unchanged.
                regon = regon.Replace("-", "");
            }
            identyfikator.REGON = regon;

            return identyfikator;
        }

        private TNaglowekCelZlozenia CelZlozenia()
        {
            TNaglowekCelZlozenia celZlozenia = new TNaglowekCelZlozenia();
            // The filing purpose defaults to 1. Convert.ToSByte throws OverflowException outside
            // -128 to 127, and the empty catch then leaves Value at 0, which means Construct adds
            // no attachment.
            int value = GetValue<int>("P007", 1);
            try
            {
                celZlozenia.Value = Convert.ToSByte(value);
            }
            catch { ;}

            return celZlozenia;
        }

        private TNaglowekKodFormularza KodFormularza()
        {
            // The constructor of this type presets its attribute values; Value is left at the enum
            // default.
            return new TNaglowekKodFormularza();
        }

        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            // The attachment gets a header with variant 2 and a single text position, P_13, read
            // from PZ1013 with no default.
            Zalacznik_ORDZU ordZu = new Zalacznik_ORDZU();
            ordZu.Naglowek = this.NaglowekORDZU();
            ordZu.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            ordZu.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
            ordZu.PozycjeSzczegolowe.P_13.Value = GetValue<string>("PZ1013");

            return ordZu;
        }

        private TNaglowek_ORDZU NaglowekORDZU()
        {
            return new TNaglowek_ORDZU()
            {
                KodFormularza = new TNaglowek_ORDZUKodFormularza(),
                WariantFormularza = 2
            };
        }

        /// <summary>
        /// Recomputes totals in place on the detailed positions, and leaves a declaration without
        /// PozycjeSzczegolowe untouched. The inputs are the stored amount strings, so on the
        /// Construct path the totals are built from already rounded whole numbers.
        /// </summary>
        private void SumUpFields(Deklaracja declaration)
        {
            PozycjeSzczegolowe ps = declaration.PozycjeSzczegolowe;
            if (ps != null)
            {
                // An absent amount counts as zero. P_35, P_36, P_45, P_48, P_50 and P_55 are not
                // read because they are outputs, and P_53 and P_54 are neither read nor changed.
                decimal p10 = (ps.P_10 != null) ? decimal.Parse(ps.P_10) : decimal.Zero;
                decimal p11 = (ps.P_11 != null) ? decimal.Parse(ps.P_11) : decimal.Zero;
                decimal p12 = (ps.P_12 != null) ? decimal.Parse(ps.P_12) : decimal.Zero;
                decimal p13 = (ps.P_13 != null) ? decimal.Parse(ps.P_13) : decimal.Zero;
                decimal p14 = (ps.P_14 != null) ? decimal.Parse(ps.P_14) : decimal.Zero;
                decimal p15 = (ps.P_15 != null) ? decimal.Parse(ps.P_15) : decimal.Zero;
                decimal p16 = (ps.P_16 != null) ? decimal.Parse(ps.P_16) : decimal.Zero;
                decimal p17 = (ps.P_17 != null) ? decimal.Parse(ps.P_17) : decimal.Zero;
                decimal p18 = (ps.P_18 != null) ? decimal.Parse(ps.P_18) : decimal.Zero;
                decimal p19 = (ps.P_19 != null) ? decimal.Parse(ps.P_19) : decimal.Zero;
                decimal p20 = (ps.P_20 != null) ? decimal.Parse(ps.P_20) : decimal.Zero;
                decimal p21 = (ps.P_21 != null) ? decimal.Parse(ps.P_21) : decimal.Zero;
                decimal p22 = (ps.P_22 != null) ? decimal.Parse(ps.P_22) : decimal.Zero;
                decimal p23 = (ps.P_23 != null) ? decimal.Parse(ps.P_23) : decimal.Zero;
                decimal p24 = (ps.P_24 != null) ? decimal.Parse(ps.P_24) : decimal.Zero;
                decimal p25 = (ps.P_25 != null) ? decimal.Parse(ps.P_25) : decimal.Zero;
                decimal p26 = (ps.P_26 != null) ? decimal.Parse(ps.P_26) : decimal.Zero;
                decimal p27 = (ps.P_27 != null) ? decimal.Parse(ps.P_27) : decimal.Zero;
                decimal p28 = (ps.P_28 != null) ? decimal.Parse(ps.P_28) : decimal.Zero;
                decimal p29 = (ps.P_29 != null) ? decimal.Parse(ps.P_29) : decimal.Zero;
                decimal p30 = (ps.P_30 != null) ? decimal.Parse(ps.P_30) : decimal.Zero;
                decimal p31 = (ps.P_31 != null) ? decimal.Parse(ps.P_31) : decimal.Zero;
                decimal p32 = (ps.P_32 != null) ? decimal.Parse(ps.P_32) : decimal.Zero;
                decimal p33 = (ps.P_33 != null) ? decimal.Parse(ps.P_33) : decimal.Zero;
                decimal p34 = (ps.P_34 != null) ? decimal.Parse(ps.P_34) : decimal.Zero;
                decimal p37 = (ps.P_37 != null) ? decimal.Parse(ps.P_37) : decimal.Zero;
                decimal p38 = (ps.P_38 != null) ? decimal.Parse(ps.P_38) : decimal.Zero;
                decimal p39 = (ps.P_39 != null) ? decimal.Parse(ps.P_39) : decimal.Zero;
                decimal p40 = (ps.P_40 != null) ? decimal.Parse(ps.P_40) : decimal.Zero;
                decimal p41 = (ps.P_41 != null) ? decimal.Parse(ps.P_41) : decimal.Zero;
                decimal p42 = (ps.P_42 != null) ? decimal.Parse(ps.P_42) : decimal.Zero;
                decimal p43 = (ps.P_43 != null) ? decimal.Parse(ps.P_43) : decimal.Zero;
                decimal p44 = (ps.P_44 != null) ? decimal.Parse(ps.P_44) : decimal.Zero;
                decimal p46 = (ps.P_46 != null) ? decimal.Parse(ps.P_46) : decimal.Zero;
                decimal p47 = (ps.P_47 != null) ? decimal.Parse(ps.P_47) : decimal.Zero;
                decimal p49 = (ps.P_49 != null) ? decimal.Parse(ps.P_49) : decimal.Zero;
                decimal p51 = (ps.P_51 != null) ? decimal.Parse(ps.P_51) : decimal.Zero;
                decimal p52 = (ps.P_52 != null) ? decimal.Parse(ps.P_52) : decimal.Zero;

                // P35=+F10+F11+F13+F15+F17+F19+F21+F22+F23+F25+F27+F31
                decimal p35Value = p10 + p11 + p13 + p15 + p17 + p19 + p21 + p22 +
                    p23 + p25 + p27 + p31;

                // P36=+F16+F18+F20+F24+F26+F28+F32+F33-F34
                decimal p36Value = p16 + p18 + p20 + p24 + p26 + p28 + p32 + p33 - p34;

                // P45=+F37+F38+F40+F42+F43+F44
                // (jeśli żadna z pozycji P_37, P_38, P_40, P_42, P_43, P_44 nie jest wypełniona, P_45 = 0)
                decimal p45Value = 0;
                // Whichever branch runs, p45Value holds the figure that P_48 and P_50 use below.
                // If any one of the six inputs is present, the sum is written even when it is 0.
                if (ps.P_37 != null || ps.P_38 != null || ps.P_40 != null
                    || ps.P_42 != null || ps.P_43 != null || ps.P_44 != null)
                {
                    p45Value = p37 + p38 + p40 + p42 + p43 + p44;
                    // (int) drops any fraction toward zero, so 12.7 becomes 12, and it throws
                    // OverflowException outside the int range.
                    ps.P_45 = ((int)p45Value).ToString();
                }
                else
                {
                    ps.P_45 = "0";
                }

                // P48=+H36-H45-F46-F47
                decimal p48Value = 0;
                // With H36 = 1000, H45 = 300, F46 = 50 and F47 = 0 this gives 650. A negative
                // result is raised to 0 just below.
                p48Value = p36Value - p45Value - p46 - p47;
                if (p48Value < decimal.Zero)
                {
                    p48Value = decimal.Zero;
                }

                // P50=+H45-H36+F49 (jeżeli H45-H36 >= 0)
                decimal p50Value = 0;
                // The surplus is taken only when H45 is at least H36. H45 = 300 with H36 = 1000
                // gives -700, so P50 stays 0; H45 = 1000, H36 = 300 and F49 = 20 give 720; equal
                // values leave P50 equal to F49.
                if (p45Value - p36Value >= decimal.Zero)
                {
                    p50Value = p45Value - p36Value + p49;
                }

                // P55=+H50-F51
                decimal p55Value = 0;
                // P55 has no floor at zero, so an F51 larger than P50 makes it negative: P50 = 0
                // with F51 = 100 gives -100.
                p55Value = p50Value - p51;

                // Each computed total is written back as integer text, replacing any value read
                // from the dictionary or the incoming XML.
                ps.P_35 = ((int)p35Value).ToString();
                ps.P_36 = ((int)p36Value).ToString();
                ps.P_48 = ((int)p48Value).ToString();
                ps.P_50 = ((int)p50Value).ToString();
                // P_51 is an input, but it is rewritten in the same integer form as the totals, so
                // any fractional part it carried is dropped.
                ps.P_51 = ((int)p51).ToString();
                ps.P_55 = ((int)p55Value).ToString();
            }
        }

        #endregion // Methods
    }
}
