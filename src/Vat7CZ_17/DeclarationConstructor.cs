/*
 * Builds a VAT-7 (17) tax declaration from a dictionary of field values keyed by codes such as
 * "P004", and returns it as an XmlDocument. Construct stores the dictionary in a field that every
 * GetValue call reads. It then fills the header, the filer identity and the detailed positions,
 * adds the ORD-ZU attachment when the filing purpose is 2, and recomputes the derived totals
 * before serializing. A ValueDataTypeConverter built for the given form type turns string values
 * into typed values, and XmlCreator converts between the Deklaracja object tree and XML in both
 * directions. The public SumUpFields overload reruns only the totals on an existing XML document.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationForms.Vat7CZ_17;

namespace eDeklaracje.TaxDeclarationForms.Vat7CZ_17
{
    class DeclarationConstructor
    {
        /// <summary>
        /// Turns raw string field values into typed values; it is built from the form type passed
        /// to the constructor, so its conversion rules come from that form.
        /// </summary>
        private ValueDataTypeConverter valueConverter;
        /// <summary>
        /// Input of the current Construct call, read by both GetValue overloads; it stays null
        /// until Construct first runs, and each Construct call replaces it.
        /// </summary>
        private Dictionary<string, string> taxDeclarationFields;
        /// <summary>
        /// Used in both directions: Create(Deklaracja) yields an XmlDocument, and
        /// Create(XmlDocument) yields a Deklaracja.
        /// </summary>
        private XmlCreator<Deklaracja> xmlCreator;
        /// <summary>
        /// Both helpers are built once here and reused by every Construct and SumUpFields call on
        /// this instance.
        /// </summary>
        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            valueConverter = new ValueDataTypeConverter(formType);
            xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        /// <summary>
        /// Builds the object tree section by section from the dictionary, then serializes it.
        /// SumUpFields runs after PozycjeSzczegolowe, so the computed totals (P_40, P_41, P_51,
        /// P_54, P_56, P_61, and P_60 when P_57 is positive) replace any values the dictionary gave
        /// for those positions.
        /// </summary>
        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            // Must be stored before any section builder runs, because every GetValue call reads
            // this field.
            this.taxDeclarationFields = taxDeclarationFields;

            Deklaracja declaration = new Deklaracja();
            declaration.Naglowek = Naglowek();
            declaration.Podmiot1 = Podmiot1();
            // Pouczenia is always written as 1, whatever the input holds.
            declaration.Pouczenia = 1;
            declaration.PozycjeSzczegolowe = PozycjeSzczegolowe();
            // The ORD-ZU attachment is added only when the filing purpose read from P007 is 2. For
            // any other value Zalaczniki stays null and does not appear in the XML.
            if (declaration.Naglowek.CelZlozenia.Value == (byte)2)
            {
                declaration.Zalaczniki = new DeklaracjaZalaczniki();
                declaration.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();
            }
            SumUpFields(declaration);
            // Serialization comes last, after the totals, so the returned XML carries the computed
            // positions.
            return xmlCreator.Create(declaration);
        }

        /// <summary>
        /// Recomputes the totals of an already built declaration. The XML is read back into a
        /// Deklaracja, SumUpFields rewrites the derived positions, and a new XmlDocument is
        /// produced. It does not touch the field dictionary, so it works without a prior Construct
        /// call.
        /// </summary>
        public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        {
            Deklaracja declaration = xmlCreator.Create(xmlDeclaration);
            SumUpFields(declaration);
            return xmlCreator.Create(declaration);
        }

        /// <summary>
        /// Looks up the field and lets the converter parse it. A missing key leaves fieldValue
        /// null, so the converter receives the field name with a null string and decides the result
        /// itself.
        /// </summary>
        private T GetValue<T>(string fieldName)
        {
            string fieldValue = null;

            // TryGetValue sets fieldValue to null when the key is absent, so missing fields raise
            // no exception. A null dictionary, as before the first Construct call, does throw.
            taxDeclarationFields.TryGetValue(fieldName, out fieldValue);

            return valueConverter.GetValue<T>(fieldName, fieldValue);
        }

        /// <summary>
        /// Same lookup as the overload above, but the default goes to the converter, which decides
        /// when to use it in place of the stored string.
        /// </summary>
        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string fieldValue = null;

            taxDeclarationFields.TryGetValue(fieldName, out fieldValue);

            return valueConverter.GetValue<T>(fieldName, fieldValue, defaultValue);
        }

        /// <summary>
        /// When P004 is absent, the month defaults to the previous calendar month, and January
        /// wraps to 12. The year in P005 defaults to the year of that previous month. The office code defaults
        /// to an empty string.
        /// </summary>
        private TNaglowek Naglowek()
        {
            // KodFormularza carries the fixed form code attributes set by its constructor, and
            // WariantFormularza is fixed at 17. Convert.ToSByte throws OverflowException for a
            // month outside -128..127, so such a P004 aborts the whole Construct call. Rok is
            // stored as the decimal string of the year, matching its gYear element type.
            return new TNaglowek()
            {
                KodFormularza = KodFormularza(),
                WariantFormularza = 17,
                CelZlozenia = CelZlozenia(),
                Miesiac = Convert.ToSByte(GetValue<int>("P004", (DateTime.Now.Month == 1) ? 12 : DateTime.Now.Month - 1)),
                Rok = GetValue<int>("P005", (DateTime.Now.Month == 1) ? DateTime.Now.Year - 1 : DateTime.Now.Year).ToString(),
                KodUrzedu = GetValue<String>("P006", "")
            };
        }

        /// <summary>
        /// P008 selects the identity type and defaults to 1. A value of 1 fills a
        /// non-natural-person identifier, 2 fills a natural-person one, and any other value leaves
        /// Item unset.
        /// </summary>
        private DeklaracjaPodmiot1 Podmiot1()
        {
            DeklaracjaPodmiot1 podmiot1 = new DeklaracjaPodmiot1();

            int podmiot1TypId = GetValue<int>("P008", 1);
            if (podmiot1TypId == 1)
            {
                podmiot1.Item = IdentyfikatorOsobyNiefizycznej();
            }
            else if (podmiot1TypId == 2)
            {
                podmiot1.Item = IdentyfikatorOsobyFizycznej();
            }
            return podmiot1;
        }

        /// <summary>
        /// Each decimal position P_10..P_61 is set only when its field converts to a non-null
        /// value, and its Specified flag is raised with it, so XmlSerializer writes only the
        /// positions that were given. P_41, P_54 and P_57 receive a value here with no Specified
        /// flag. Positions that SumUpFields computes are still read here, but Construct overwrites
        /// them afterwards.
        /// </summary>
        private PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            PozycjeSzczegolowe pozycjeSzczegolowe = new PozycjeSzczegolowe();
            // With a null default, a null result from the converter skips the assignment and
            // leaves the Specified flag false.
            decimal? p10 = GetValue<decimal?>("P010", null);
            if(p10 !=null)
            {
                pozycjeSzczegolowe.P_10 = p10.Value;
                pozycjeSzczegolowe.P_10Specified = true;
            }
            decimal? p11 = GetValue<decimal?>("P011", null);
            if (p11 != null)
            {
                pozycjeSzczegolowe.P_11 = p11.Value;
                pozycjeSzczegolowe.P_11Specified = true;
            }
            decimal? p12 = GetValue<decimal?>("P012", null);
            if (p12 != null)
            {
                pozycjeSzczegolowe.P_12 = p12.Value;
                pozycjeSzczegolowe.P_12Specified = true;
            }
            decimal? p13 = GetValue<decimal?>("P013", null);
            if (p13 != null)
            {
                pozycjeSzczegolowe.P_13 = p13.Value;
                pozycjeSzczegolowe.P_13Specified = true;
            }
            decimal? p14 = GetValue<decimal?>("P014", null);
            if (p14 != null)
            {
                pozycjeSzczegolowe.P_14 = p14.Value;
                pozycjeSzczegolowe.P_14Specified = true;
            }
            decimal? p15 = GetValue<decimal?>("P015", null);
            if (p15 != null)
            {
                pozycjeSzczegolowe.P_15 = p15.Value;
                pozycjeSzczegolowe.P_15Specified = true;
            }
            decimal? p16 = GetValue<decimal?>("P016", null);
            if (p16 != null)
            {
                pozycjeSzczegolowe.P_16 = p16.Value;
                pozycjeSzczegolowe.P_16Specified = true;
            }
            decimal? p17 = GetValue<decimal?>("P017", null);
            if (p17 != null)
            {
                pozycjeSzczegolowe.P_17 = p17.Value;
                pozycjeSzczegolowe.P_17Specified = true;
            }
            decimal? p18 = GetValue<decimal?>("P018", null);
            if (p18 != null)
            {
                pozycjeSzczegolowe.P_18 = p18.Value;
                pozycjeSzczegolowe.P_18Specified = true;
            }
            decimal? p19 = GetValue<decimal?>("P019", null);
            if (p19 != null)
            {
                pozycjeSzczegolowe.P_19 = p19.Value;
                pozycjeSzczegolowe.P_19Specified = true;
            }
            decimal? p20 = GetValue<decimal?>("P020", null);
            if (p20 != null)
            {
                pozycjeSzczegolowe.P_20 = p20.Value;
                pozycjeSzczegolowe.P_20Specified = true;
            }
            decimal? p21 = GetValue<decimal?>("P021", null);
            if (p21 != null)
            {
                pozycjeSzczegolowe.P_21 = p21.Value;
                pozycjeSzczegolowe.P_21Specified = true;
            }
            decimal? p22 = GetValue<decimal?>("P022", null);
            if (p22 != null)
            {
                pozycjeSzczegolowe.P_22 = p22.Value;
                pozycjeSzczegolowe.P_22Specified = true;
            }
            decimal? p23 = GetValue<decimal?>("P023", null);
            if (p23 != null)
            {
                pozycjeSzczegolowe.P_23 = p23.Value;
                pozycjeSzczegolowe.P_23Specified = true;
            }
            decimal? p24 = GetValue<decimal?>("P024", null);
            if (p24 != null)
            {
                pozycjeSzczegolowe.P_24 = p24.Value;
                pozycjeSzczegolowe.P_24Specified = true;
            }
            decimal? p25 = GetValue<decimal?>("P025", null);
            if (p25 != null)
            {
                pozycjeSzczegolowe.P_25 = p25.Value;
                pozycjeSzczegolowe.P_25Specified = true;
            }
            decimal? p26 = GetValue<decimal?>("P026", null);
            if (p26 != null)
            {
                pozycjeSzczegolowe.P_26 = p26.Value;
                pozycjeSzczegolowe.P_26Specified = true;
            }
            decimal? p27 = GetValue<decimal?>("P027", null);
            if (p27 != null)
            {
                pozycjeSzczegolowe.P_27 = p27.Value;
                pozycjeSzczegolowe.P_27Specified = true;
            }
            decimal? p28 = GetValue<decimal?>("P028", null);
            if (p28 != null)
            {
                pozycjeSzczegolowe.P_28 = p28.Value;
                pozycjeSzczegolowe.P_28Specified = true;
            }
            decimal? p29 = GetValue<decimal?>("P029", null);
            if (p29 != null)
            {
                pozycjeSzczegolowe.P_29 = p29.Value;
                pozycjeSzczegolowe.P_29Specified = true;
            }
            decimal? p30 = GetValue<decimal?>("P030", null);
            if (p30 != null)
            {
                pozycjeSzczegolowe.P_30 = p30.Value;
                pozycjeSzczegolowe.P_30Specified = true;
            }
            decimal? p31 = GetValue<decimal?>("P031", null);
            if (p31 != null)
            {
                pozycjeSzczegolowe.P_31 = p31.Value;
                pozycjeSzczegolowe.P_31Specified = true;
            }
            decimal? p32 = GetValue<decimal?>("P032", null);
            if (p32 != null)
            {
                pozycjeSzczegolowe.P_32 = p32.Value;
                pozycjeSzczegolowe.P_32Specified = true;
            }
            decimal? p33 = GetValue<decimal?>("P033", null);
            if (p33 != null)
            {
                pozycjeSzczegolowe.P_33 = p33.Value;
                pozycjeSzczegolowe.P_33Specified = true;
            }
            decimal? p34 = GetValue<decimal?>("P034", null);
            if (p34 != null)
            {
                pozycjeSzczegolowe.P_34 = p34.Value;
                pozycjeSzczegolowe.P_34Specified = true;
            }
            decimal? p35 = GetValue<decimal?>("P035", null);
            if (p35 != null)
            {
                pozycjeSzczegolowe.P_35 = p35.Value;
                pozycjeSzczegolowe.P_35Specified = true;
            }
            decimal? p36 = GetValue<decimal?>("P036", null);
            if (p36 != null)
            {
                pozycjeSzczegolowe.P_36 = p36.Value;
                pozycjeSzczegolowe.P_36Specified = true;
            }
            decimal? p37 = GetValue<decimal?>("P037", null);
            if (p37 != null)
            {
                pozycjeSzczegolowe.P_37 = p37.Value;
                pozycjeSzczegolowe.P_37Specified = true;
            }
            decimal? p38 = GetValue<decimal?>("P038", null);
            if (p38 != null)
            {
                pozycjeSzczegolowe.P_38 = p38.Value;
                pozycjeSzczegolowe.P_38Specified = true;
            }
            decimal? p39 = GetValue<decimal?>("P039", null);
            if (p39 != null)
            {
                pozycjeSzczegolowe.P_39 = p39.Value;
                pozycjeSzczegolowe.P_39Specified = true;
            }
            decimal? p40 = GetValue<decimal?>("P040", null);
            if (p40 != null)
            {
                pozycjeSzczegolowe.P_40 = p40.Value;
                pozycjeSzczegolowe.P_40Specified = true;
            }
            // P_41 is assigned without its Specified flag, and Construct later replaces this value
            // with the computed P_41.
            decimal? p41 = GetValue<decimal?>("P041", null);
            if (p41 != null)
            {
                pozycjeSzczegolowe.P_41 = p41.Value;
            }
            decimal? p42 = GetValue<decimal?>("P042", null);
            if (p42 != null)
            {
                pozycjeSzczegolowe.P_42 = p42.Value;
                pozycjeSzczegolowe.P_42Specified = true;
            }

            decimal? p43 = GetValue<decimal?>("P043", null);
            if (p43 != null)
            {
                pozycjeSzczegolowe.P_43 = p43.Value;
                pozycjeSzczegolowe.P_43Specified = true;
            }
            decimal? p44 = GetValue<decimal?>("P044", null);
            if (p44 != null)
            {
                pozycjeSzczegolowe.P_44 = p44.Value;
                pozycjeSzczegolowe.P_44Specified = true;
            }
            decimal? p45 = GetValue<decimal?>("P045", null);
            if (p45 != null)
            {
                pozycjeSzczegolowe.P_45 = p45.Value;
                pozycjeSzczegolowe.P_45Specified = true;
            }
            decimal? p46 = GetValue<decimal?>("P046", null);
            if (p46 != null)
            {
                pozycjeSzczegolowe.P_46 = p46.Value;
                pozycjeSzczegolowe.P_46Specified = true;
            }
            decimal? p47 = GetValue<decimal?>("P047", null);
            if (p47 != null)
            {
                pozycjeSzczegolowe.P_47 = p47.Value;
                pozycjeSzczegolowe.P_47Specified = true;
            }
            decimal? p48 = GetValue<decimal?>("P048", null);
            if (p48 != null)
            {
                pozycjeSzczegolowe.P_48 = p48.Value;
                pozycjeSzczegolowe.P_48Specified = true;
            }
            decimal? p49 = GetValue<decimal?>("P049", null);
            if (p49 != null)
            {
                pozycjeSzczegolowe.P_49 = p49.Value;
                pozycjeSzczegolowe.P_49Specified = true;
            }
            decimal? p50 = GetValue<decimal?>("P050", null);
            if (p50 != null)
            {
                pozycjeSzczegolowe.P_50 = p50.Value;
                pozycjeSzczegolowe.P_50Specified = true;
            }
            decimal? p51 = GetValue<decimal?>("P051", null);
            if (p51 != null)
            {
                pozycjeSzczegolowe.P_51 = p51.Value;
                pozycjeSzczegolowe.P_51Specified = true;
            }
            decimal? p52 = GetValue<decimal?>("P052", null);
            if (p52 != null)
            {
                pozycjeSzczegolowe.P_52 = p52.Value;
                pozycjeSzczegolowe.P_52Specified = true;
            }
            decimal? p53 = GetValue<decimal?>("P053", null);
            if (p53 != null)
            {
                pozycjeSzczegolowe.P_53 = p53.Value;
                pozycjeSzczegolowe.P_53Specified = true;
            }
            // P_54 is also assigned alone and is replaced by the computed value when called from
            // Construct.
            decimal? p54 = GetValue<decimal?>("P054", null);
            if (p54 != null)
            {
                pozycjeSzczegolowe.P_54 = p54.Value;
            }
            decimal? p55 = GetValue<decimal?>("P055", null);
            if (p55 != null)
            {
                pozycjeSzczegolowe.P_55 = p55.Value;
                pozycjeSzczegolowe.P_55Specified = true;
            }
            decimal? p56 = GetValue<decimal?>("P056", null);
            if (p56 != null)
            {
                pozycjeSzczegolowe.P_56 = p56.Value;
                pozycjeSzczegolowe.P_56Specified = true;
            }
            // P_57 is stored without a Specified flag. SumUpFields reads it directly, so when P057
            // is absent it counts there as the decimal default of zero.
            decimal? p57 = GetValue<decimal?>("P057", null);
            if (p57 != null)
            {
                pozycjeSzczegolowe.P_57 = p57.Value;
            }
            decimal? p58 = GetValue<decimal?>("P058", null);
            if (p58 != null)
            {
                pozycjeSzczegolowe.P_58 = p58.Value;
                pozycjeSzczegolowe.P_58Specified = true;
            }
            decimal? p59 = GetValue<decimal?>("P059", null);
            if (p59 != null)
            {
                pozycjeSzczegolowe.P_59 = p59.Value;
                pozycjeSzczegolowe.P_59Specified = true;
            }
            decimal? p60 = GetValue<decimal?>("P060", null);
            if (p60 != null)
            {
                pozycjeSzczegolowe.P_60 = p60.Value;
                pozycjeSzczegolowe.P_60Specified = true;
            }
            decimal? p61 = GetValue<decimal?>("P061", null);
            if (p61 != null)
            {
                pozycjeSzczegolowe.P_61 = p61.Value;
                pozycjeSzczegolowe.P_61Specified = true;
            }
            // The range check admits only the value 1 for P062 to P065. Anything else, including
            // null, clears the flag so the element is omitted; for example, P062 = 2 gives
            // P_62Specified false.
            int? p62 = GetValue<int?>("P062", null);
            if (p62 != null && p62.Value >= 1 && p62.Value <= 1)
            {
                pozycjeSzczegolowe.P_62 = Convert.ToSByte(p62.Value);
                pozycjeSzczegolowe.P_62Specified = true;
            }
            else
            {
                pozycjeSzczegolowe.P_62Specified = false;
            }
            int? p63 = GetValue<int?>("P063", null);
            if (p63 != null && p63.Value >= 1 && p63.Value <= 1)
            {
                pozycjeSzczegolowe.P_63 = Convert.ToSByte(p63.Value);
                pozycjeSzczegolowe.P_63Specified = true;
            }
            else
            {
                pozycjeSzczegolowe.P_63Specified = false;
            }
            int? p64 = GetValue<int?>("P064", null);
            if (p64 != null && p64.Value >= 1 && p64.Value <= 1)
            {
                pozycjeSzczegolowe.P_64 = Convert.ToSByte(p64.Value);
                pozycjeSzczegolowe.P_64Specified = true;
            }
            else
            {
                pozycjeSzczegolowe.P_64Specified = false;
            }
            int? p65 = GetValue<int?>("P065", null);
            if (p65 != null && p65.Value >= 1 && p65.Value <= 1)
            {
                pozycjeSzczegolowe.P_65 = Convert.ToSByte(p65.Value);
                pozycjeSzczegolowe.P_65Specified = true;
            }
            else
            {
                pozycjeSzczegolowe.P_65Specified = false;
            }
            // P066 to P068 accept 1 or 2. A value of 0 or 3 clears the flag and leaves the element
            // out.
            int? p66 = GetValue<int?>("P066", null);
            if (p66 != null && p66.Value >= 1 && p66.Value <= 2)
            {
                pozycjeSzczegolowe.P_66 = Convert.ToSByte(p66.Value);
                pozycjeSzczegolowe.P_66Specified = true;
            }
            else
            {
                pozycjeSzczegolowe.P_66Specified = false;
            }
            int? p67 = GetValue<int?>("P067", null);
            if (p67 != null && p67.Value >= 1 && p67.Value <= 2)
            {
                pozycjeSzczegolowe.P_67 = Convert.ToSByte(p67.Value);
                pozycjeSzczegolowe.P_67Specified = true;
            }
            else
            {
                pozycjeSzczegolowe.P_67Specified = false;
            }
            int? p68 = GetValue<int?>("P068", null);
            if (p68 != null && p68.Value >= 1 && p68.Value <= 2)
            {
                pozycjeSzczegolowe.P_68 = Convert.ToSByte(p68.Value);
                pozycjeSzczegolowe.P_68Specified = true;
            }
            else
            {
                pozycjeSzczegolowe.P_68Specified = false;
            }
            // A null default for P073 goes to the converter. A null result is simply not emitted
            // by XmlSerializer.
            pozycjeSzczegolowe.P_73 = GetValue<String>("P073", null);
            // P_74 falls back to today's date with no time part. Its flag is always raised, so the
            // date element is always written.
            pozycjeSzczegolowe.P_74 = GetValue<DateTime>("P074", DateTime.Now.Date);
            pozycjeSzczegolowe.P_74Specified = true;

            return pozycjeSzczegolowe;
        }

        /// <summary>
        /// Natural-person identity takes NIP from P001, the surname from P009_1, the first name
        /// from P009_2 and the birth date from P009_3. None of these lookups passes a default.
        /// </summary>
        private TIdentyfikatorOsobyFizycznej2 IdentyfikatorOsobyFizycznej()
        {
            TIdentyfikatorOsobyFizycznej2 identyfikator = new TIdentyfikatorOsobyFizycznej2()
            {
                NIP = GetValue<String>("P001"),
                Nazwisko = GetValue<String>("P009_1"),
                ImiePierwsze = GetValue<String>("P009_2"),
                DataUrodzenia = GetValue<DateTime>("P009_3")
            };
            return identyfikator;
        }

        /// <summary>
        /// Non-natural-person identity takes NIP from P001, a name and a REGON.
        /// </summary>
        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            TIdentyfikatorOsobyNiefizycznej identyfikator = new TIdentyfikatorOsobyNiefizycznej();

            identyfikator.NIP = GetValue<String>("P001");
            // P009 gives the base full name, and a non-empty P009_1 replaces it.
            identyfikator.PelnaNazwa = GetValue<String>("P009");
            string podmiot1OsobyNiefizycznej = GetValue<String>("P009_1");
            if (!String.IsNullOrEmpty(podmiot1OsobyNiefizycznej))
            {
                identyfikator.PelnaNazwa = podmiot1OsobyNiefizycznej;
            }
            // REGON comes from P009_2 with every hyphen removed, so "12-34-5" becomes "12345".
            // Null or empty values are stored unchanged.
            string regon = GetValue<String>("P009_2");
            if (!String.IsNullOrEmpty(regon))
            {
                regon = regon.Replace("-", "");
            }
            identyfikator.REGON = regon;
            return identyfikator;
        }

        /// <summary>
        /// Reads P007 with a default of 1. Convert.ToSByte throws OverflowException above 127 or
        /// below -128. The empty catch drops that exception and leaves Value as the new object
        /// holds it, so the ORD-ZU check in Construct sees that value instead.
        /// </summary>
        private TNaglowekCelZlozenia CelZlozenia()
        {
            TNaglowekCelZlozenia celZlozenia = new TNaglowekCelZlozenia();
            int celZlozeniaId = GetValue<int>("P007", 1);
            try
            {
                celZlozenia.Value = Convert.ToSByte(celZlozeniaId);
            }
            catch
            {
            }
            return celZlozenia;
        }

        /// <summary>
        /// The TNaglowekKodFormularza constructor presets the system code, tax code, obligation
        /// kind and schema version attributes; Value is not assigned here.
        /// </summary>
        private TNaglowekKodFormularza KodFormularza()
        {
            return new TNaglowekKodFormularza();
        }

        /// <summary>
        /// Called only when the filing purpose is 2. The attachment holds a header and a single
        /// detail position, P_13, filled from PZ1013 with no default.
        /// </summary>
        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            Zalacznik_ORDZU ordZU = new Zalacznik_ORDZU();
            ordZU.Naglowek = NaglowekORDZU();
            ordZU.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            ordZU.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
            ordZU.PozycjeSzczegolowe.P_13.Value = GetValue<String>("PZ1013");
            return ordZU;
        }

        /// <summary>
        /// Fixed header whose form code attributes come from the TNaglowek_ORDZUKodFormularza
        /// constructor, with variant 3.
        /// </summary>
        private TNaglowek_ORDZU NaglowekORDZU()
        {
            TNaglowek_ORDZU naglowek = new TNaglowek_ORDZU()
            {
                KodFormularza = new TNaglowek_ORDZUKodFormularza(),
                WariantFormularza = 3
            };
            return naglowek;
        }

        /// <summary>
        /// Recomputes the derived positions in place and does nothing when PozycjeSzczegolowe is
        /// null. Every input counts as zero when its Specified flag is false, except P_57, which is
        /// read as stored.
        /// </summary>
        private void SumUpFields(Deklaracja declaration)
        {
            PozycjeSzczegolowe pozycjeSzczegolowe = declaration.PozycjeSzczegolowe;
            if (pozycjeSzczegolowe != null)
            {
                decimal p10 = pozycjeSzczegolowe.P_10Specified ? pozycjeSzczegolowe.P_10 : 0m;
                decimal p11 = pozycjeSzczegolowe.P_11Specified ? pozycjeSzczegolowe.P_11 : 0m;
                decimal p13 = pozycjeSzczegolowe.P_13Specified ? pozycjeSzczegolowe.P_13 : 0m;
                decimal p15 = pozycjeSzczegolowe.P_15Specified ? pozycjeSzczegolowe.P_15 : 0m;
                decimal p16 = pozycjeSzczegolowe.P_16Specified ? pozycjeSzczegolowe.P_16 : 0m;
                decimal p17 = pozycjeSzczegolowe.P_17Specified ? pozycjeSzczegolowe.P_17 : 0m;
                decimal p18 = pozycjeSzczegolowe.P_18Specified ? pozycjeSzczegolowe.P_18 : 0m;
                decimal p19 = pozycjeSzczegolowe.P_19Specified ? pozycjeSzczegolowe.P_19 : 0m;
                decimal p20 = pozycjeSzczegolowe.P_20Specified ? pozycjeSzczegolowe.P_20 : 0m;
                decimal p21 = pozycjeSzczegolowe.P_21Specified ? pozycjeSzczegolowe.P_21 : 0m;
                decimal p22 = pozycjeSzczegolowe.P_22Specified ? pozycjeSzczegolowe.P_22 : 0m;
                decimal p23 = pozycjeSzczegolowe.P_23Specified ? pozycjeSzczegolowe.P_23 : 0m;
                decimal p24 = pozycjeSzczegolowe.P_24Specified ? pozycjeSzczegolowe.P_24 : 0m;
                decimal p25 = pozycjeSzczegolowe.P_25Specified ? pozycjeSzczegolowe.P_25 : 0m;
                decimal p26 = pozycjeSzczegolowe.P_26Specified ? pozycjeSzczegolowe.P_26 : 0m;
                decimal p27 = pozycjeSzczegolowe.P_27Specified ? pozycjeSzczegolowe.P_27 : 0m;
                decimal p28 = pozycjeSzczegolowe.P_28Specified ? pozycjeSzczegolowe.P_28 : 0m;
                decimal p29 = pozycjeSzczegolowe.P_29Specified ? pozycjeSzczegolowe.P_29 : 0m;
                decimal p30 = pozycjeSzczegolowe.P_30Specified ? pozycjeSzczegolowe.P_30 : 0m;
                decimal p31 = pozycjeSzczegolowe.P_31Specified ? pozycjeSzczegolowe.P_31 : 0m;
                decimal p32 = pozycjeSzczegolowe.P_32Specified ? pozycjeSzczegolowe.P_32 : 0m;
                decimal p33 = pozycjeSzczegolowe.P_33Specified ? pozycjeSzczegolowe.P_33 : 0m;
                decimal p34 = pozycjeSzczegolowe.P_34Specified ? pozycjeSzczegolowe.P_34 : 0m;
                decimal p35 = pozycjeSzczegolowe.P_35Specified ? pozycjeSzczegolowe.P_35 : 0m;
                decimal p36 = pozycjeSzczegolowe.P_36Specified ? pozycjeSzczegolowe.P_36 : 0m;
                decimal p37 = pozycjeSzczegolowe.P_37Specified ? pozycjeSzczegolowe.P_37 : 0m;
                decimal p38 = pozycjeSzczegolowe.P_38Specified ? pozycjeSzczegolowe.P_38 : 0m;
                decimal p39 = pozycjeSzczegolowe.P_39Specified ? pozycjeSzczegolowe.P_39 : 0m;
                decimal p42 = pozycjeSzczegolowe.P_42Specified ? pozycjeSzczegolowe.P_42 : 0m;
                decimal p44 = pozycjeSzczegolowe.P_44Specified ? pozycjeSzczegolowe.P_44 : 0m;
                decimal p46 = pozycjeSzczegolowe.P_46Specified ? pozycjeSzczegolowe.P_46 : 0m;
                decimal p47 = pozycjeSzczegolowe.P_47Specified ? pozycjeSzczegolowe.P_47 : 0m;
                decimal p48 = pozycjeSzczegolowe.P_48Specified ? pozycjeSzczegolowe.P_48 : 0m;
                decimal p49 = pozycjeSzczegolowe.P_49Specified ? pozycjeSzczegolowe.P_49 : 0m;
                decimal p50 = pozycjeSzczegolowe.P_50Specified ? pozycjeSzczegolowe.P_50 : 0m;
                decimal p52 = pozycjeSzczegolowe.P_52Specified ? pozycjeSzczegolowe.P_52 : 0m;
                decimal p53 = pozycjeSzczegolowe.P_53Specified ? pozycjeSzczegolowe.P_53 : 0m;
                decimal p55 = pozycjeSzczegolowe.P_55Specified ? pozycjeSzczegolowe.P_55 : 0m;
                decimal p57 = pozycjeSzczegolowe.P_57;
                decimal p58 = pozycjeSzczegolowe.P_58Specified ? pozycjeSzczegolowe.P_58 : 0m;
                decimal p59 = pozycjeSzczegolowe.P_59Specified ? pozycjeSzczegolowe.P_59 : 0m;
                // P_40 is the sum of fifteen input positions and is always flagged. For example,
                // P_10 = 100 and P_11 = 50 with the rest unset give P_40 = 150.
                decimal p40 = p10 + p11 + p13 + p15 + p17 + p19 + p21 + p22 + p23 + p25 + p27 + p29 + p31 + p32 + p34;
                pozycjeSzczegolowe.P_40 = p40;
                pozycjeSzczegolowe.P_40Specified = true;
                // P_41 adds eleven positions and subtracts P_38 and P_39. For example, P_16 = 230,
                // P_18 = 20 and P_38 = 50 give 200.
                decimal p41 = p16 + p18 + p20 + p24 + p26 + p28 + p30 + p33 + p35 + p36 + p37 - p38 - p39;
                pozycjeSzczegolowe.P_41 = p41;
                decimal p51 = 0m;
                // P_51 sums seven positions, P_42 through P_50 without P_43 and P_45, and is
                // always flagged.
                p51 = p42 + p44 + p46 + p47 + p48 + p49 + p50;
                pozycjeSzczegolowe.P_51 = p51;
                pozycjeSzczegolowe.P_51Specified = true;
                // P_54 is clamped at zero. P_41 = 1000, P_51 = 300, P_52 = 100 and P_53 = 0 give
                // 600, while P_41 = 200 with P_51 = 500 gives max(-300, 0) = 0.
                decimal p54 = (Math.Max((p41 - p51 - p52 - p53), 0));
                pozycjeSzczegolowe.P_54 = p54;
                decimal p56 = 0m;
                // P_56 is non-zero only when P_51 reaches or exceeds P_41. With P_41 = 200, P_51 =
                // 500 and P_55 = 50 it is 500 - 200 + 50 = 350; when P_41 is larger, it is 0 and
                // P_55 is ignored. It is always flagged.
                if (p51 - p41 >= 0)
                {
                    p56 = p51 - p41 + p55;
                }
                pozycjeSzczegolowe.P_56 = p56;
                pozycjeSzczegolowe.P_56Specified = true;
                decimal p60 = 0m;
                // P_60 is recomputed only when P_57 is positive, for example 100 - 30 - 20 = 50.
                // Otherwise the value and flag taken from the input stay as they were.
                if (p57 > 0)
                {
                    p60 = p57 - p58 - p59;
                    pozycjeSzczegolowe.P_60 = p60;
                    pozycjeSzczegolowe.P_60Specified = true;
                }
                decimal p61 = 0m;
                // P_61 is P_56 minus P_57 and is always flagged. Continuing the example, 350 - 100
                // = 250; when P_56 is 0 and P_57 is positive, P_61 comes out negative.
                p61 = p56 - p57;
                pozycjeSzczegolowe.P_61 = p61;
                pozycjeSzczegolowe.P_61Specified = true;
            }


        }
    }
}
