/*
 * Turns a dictionary of user-entered strings, keyed by field codes such as "P010", into a
 * Deklaracja object and serializes it to an XmlDocument through XmlCreator. Construct stores the
 * dictionary in a field and builds the header, the subject identifier and the detailed positions
 * from it. GetValue reads that field and converts each string with ValueDataTypeConverter. When
 * the filing purpose is 2, Construct also attaches an ORD-ZU annex. Both Construct and the public
 * SumUpFields overload end in the private SumUpFields, which recomputes the derived totals from
 * the other amounts. The public overload deserializes an existing XmlDocument, recomputes it and
 * serializes it again without touching the dictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using eDeklaracje.TaxDeclarationFormContracts;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Runtime.Remoting;

namespace eDeklaracje.TaxDeclarationForms.Vat7_16
{
    /// <summary>
    /// Keeps one converter and one XML creator for its whole lifetime, while each Construct call
    /// replaces the field dictionary.
    /// </summary>
    class DeclarationConstructor
    {
        private ValueDataTypeConverter valueConverter;                                                      //konwerter wartości używany do odczytu danych z słownika
        /// <summary>
        /// Set by Construct and left in place afterwards; every GetValue call reads it, so it must
        /// be assigned before any helper runs.
        /// </summary>
        private Dictionary<string, string> taxDeclarationFields;                                            //słownik zawierający dane wprowadzone przez użytkownika
        private XmlCreator<Vat7_16.Deklaracja> xmlCreator;                                                  //konwerter obiektu Declaration do XmlDocument

        //konstruktor - jako argument przyjmuje wersję formularza
        //na jego podstawie ustawiane są formaty stosowane we wszystkich konwerterach
        public DeclarationConstructor(ITaxDeclarationFormType formType)                                     
        {
            valueConverter = new ValueDataTypeConverter(formType);
            xmlCreator = new XmlCreator<Vat7_16.Deklaracja>(true);
        }

        //metoda tworząca dokument deklaracji w formacie Xml na podstawie
        //dictionary z wartościami, które wprowadził użytkownik w formularzu
        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            // This must come first because every helper below reads the values through GetValue,
            // which uses this field.
            this.taxDeclarationFields = taxDeclarationFields;
            Deklaracja d = new Deklaracja();
            // The header is built first because the filing purpose it holds decides, below,
            // whether the annex is added.
            d.Naglowek = Naglowek();
            d.Podmiot1 = Podmiot1();
            d.PozycjeSzczegolowe = PozycjeSzczegolowe();

            // A purpose that could not be converted to sbyte stays 0, so only an exact 2 adds the
            // ORD-ZU annex; in every other case Zalaczniki stays null.
            if (d.Naglowek.CelZlozenia.Value == 2)
            {
                d.Zalaczniki = new DeklaracjaZalaczniki();
                d.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();
            }

            // Totals are computed on the object before serialization and overwrite any P039, P040,
            // P049, P052, P054, P055 and P059 values the user typed.
            SumUpFields(d);

            return xmlCreator.Create(d);

        }

        //metoda zliczajaca dokument deklaracji w formacie Xml
        public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        {
            // This overload of Create reads the document back into an object. Amounts in it must
            // be parseable by decimal.Parse, or SumUpFields throws FormatException.
            Vat7_16.Deklaracja d = xmlCreator.Create(xmlDeclaration);
            SumUpFields(d);
            return xmlCreator.Create(d);
        }   

        //metoda służąca do pobierania wartości pola z dictionary i konwertowania stringa do odpowiedniego typu danych
        private T GetValue<T>(string fieldName)
        {
            string stringValue = null;
            // A missing key leaves stringValue null, so the converter decides what a missing field
            // yields. A null dictionary, as before the first Construct, throws
            // NullReferenceException here.
            taxDeclarationFields.TryGetValue(fieldName, out stringValue);

            return valueConverter.GetValue<T>(fieldName, stringValue);
        }

        //metoda służąca do pobierania wartości pola z dictionary i konwertowania stringa do odpowiedniego typu danych
        //jeżeli brak wartości, przyjmowana jest wartość defaultowa
        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string stringValue = null;
            taxDeclarationFields.TryGetValue(fieldName, out stringValue);

            return valueConverter.GetValue<T>(fieldName, stringValue, defaultValue);
        }

        private TNaglowek Naglowek()
        {
            TNaglowek n = new TNaglowek();
            n.KodFormularza = KodFormularza();
            // The variant is a constant and is not read from the dictionary.
            n.WariantFormularza = 16;
            n.CelZlozenia = CelZlozenia();
            // The value from P004 goes through int to sbyte, and a number outside -128..127 throws
            // OverflowException, which nothing here catches. For example, with no P004 in March
            // the default is 2.
            n.Miesiac = Convert.ToSByte(GetValue<int>("P004",
                DateTime.Now.Month == 1 ? 12 : DateTime.Now.Month - 1));           //domyślnie, w I miesiącu roku aktualnego ustawiany jest grudzień roku poprzedniego
            // The year is a constant and is not read from the dictionary, unlike the month.
            n.Rok = "2016";   
            string kodUrzedu = GetValue<string>("P006", "");

            //jeżeli kodu urzędu skarbowego nie da się rozpoznać, pozostaje wartość domyślna
            try
            {
                // TKodUS names are looked up with an "Item" prefix, so a plain code such as "1471"
                // becomes "Item1471" while an already prefixed value passes unchanged. A missing
                // code becomes just "Item".
                if (!kodUrzedu.StartsWith("Item"))
                {
                    kodUrzedu = "Item" + kodUrzedu;
                }
                // Enum.Parse throws ArgumentException for a name TKodUS does not contain. Because
                // the catch swallows it, callers get no signal that the office code was dropped.
                n.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), kodUrzedu);

            }
            catch
            {
            }
            return n;
        }

        private DeklaracjaPodmiot1 Podmiot1()
        {
            DeklaracjaPodmiot1 dp = new DeklaracjaPodmiot1();
            // P008 picks the kind of identifier and defaults to 1. Any number other than 1 or 2
            // leaves Item null.
            int rodzajPodmiotu = GetValue<int>("P008", 1);
            if (rodzajPodmiotu == 1)
            {
                // In this branch P009_1 means a business name and P009_2 a REGON, while
                // IdentyfikatorOsobyFizycznej reads the same keys as surname and first name.
                dp.Item = IdentyfikatorOsobyNiefizycznej();
            }
            else if (rodzajPodmiotu == 2)
            {
                dp.Item = IdentyfikatorOsobyFizycznej();
            }

            return dp;
        }

        private PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            PozycjeSzczegolowe ps = new PozycjeSzczegolowe();

            // When the converter yields no value, the property stays null, which SumUpFields later
            // reads as 0.
            decimal? value = GetValue<decimal?>("P010", null);
            if (value.HasValue)
            {
                // The amount is rounded to whole zloty, halves away from zero. For example,
                // 1234.99 becomes "1235" and -5.7 becomes "-6". A decimal beyond the int
                // range throws OverflowException here.
                ps.P_10 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            // Each remaining amount up to P059 follows the same pattern as P010: it is read as
            // decimal?, rounded half away from zero and stored as an integer string.
            value = GetValue<decimal?>("P011", null);
            if (value.HasValue)
            {
                ps.P_11 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P012", null);
            if (value.HasValue)
            {
                ps.P_12 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P013", null);
            if (value.HasValue)
            {
                ps.P_13 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P014", null);
            if (value.HasValue)
            {
                ps.P_14 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P015", null);
            if (value.HasValue)
            {
                ps.P_15 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P016", null);
            if (value.HasValue)
            {
                ps.P_16 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P017", null);
            if (value.HasValue)
            {
                ps.P_17 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P018", null);
            if (value.HasValue)
            {
                ps.P_18 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P019", null);
            if (value.HasValue)
            {
                ps.P_19 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P020", null);
            if (value.HasValue)
            {
                ps.P_20 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P021", null);
            if (value.HasValue)
            {
                ps.P_21 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P022", null);
            if (value.HasValue)
            {
                ps.P_22 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P023", null);
            if (value.HasValue)
            {
                ps.P_23 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P024", null);
            if (value.HasValue)
            {
                ps.P_24 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P025", null);
            if (value.HasValue)
            {
                ps.P_25 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P026", null);
            if (value.HasValue)
            {
                ps.P_26 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P027", null);
            if (value.HasValue)
            {
                ps.P_27 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P028", null);
            if (value.HasValue)
            {
                ps.P_28 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P029", null);
            if (value.HasValue)
            {
                ps.P_29 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P030", null);
            if (value.HasValue)
            {
                ps.P_30 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P031", null);
            if (value.HasValue)
            {
                ps.P_31 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P032", null);
            if (value.HasValue)
            {
                ps.P_32 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P033", null);
            if (value.HasValue)
            {
                ps.P_33 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P034", null);
            if (value.HasValue)
            {
                ps.P_34 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P035", null);
            if (value.HasValue)
            {
                ps.P_35 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P036", null);
            if (value.HasValue)
            {
                ps.P_36 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P037", null);
            if (value.HasValue)
            {
                ps.P_37 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P038", null);
            if (value.HasValue)
            {
                ps.P_38 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            // P039 and P040 are read like the others, but SumUpFields always replaces them before
            // serialization. The same holds for P049, P052, P054, P055 and P059.
            value = GetValue<decimal?>("P039", null);
            if (value.HasValue)
            {
                ps.P_39 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P040", null);
            if (value.HasValue)
            {
                ps.P_40 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P041", null);
            if (value.HasValue)
            {
                ps.P_41 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P042", null);
            if (value.HasValue)
            {
                ps.P_42 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P043", null);
            if (value.HasValue)
            {
                ps.P_43 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P044", null);
            if (value.HasValue)
            {
                ps.P_44 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P045", null);
            if (value.HasValue)
            {
                ps.P_45 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P046", null);
            if (value.HasValue)
            {
                ps.P_46 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P047", null);
            if (value.HasValue)
            {
                ps.P_47 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P048", null);
            if (value.HasValue)
            {
                ps.P_48 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P049", null);
            if (value.HasValue)
            {
                ps.P_49 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P050", null);
            if (value.HasValue)
            {
                ps.P_50 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P051", null);
            if (value.HasValue)
            {
                ps.P_51 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P052", null);
            if (value.HasValue)
            {
                ps.P_52 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P053", null);
            if (value.HasValue)
            {
                ps.P_53 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P054", null);
            if (value.HasValue)
            {
                ps.P_54 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P055", null);
            if (value.HasValue)
            {
                ps.P_55 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P056", null);
            if (value.HasValue)
            {
                ps.P_56 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P057", null);
            if (value.HasValue)
            {
                ps.P_57 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            // P058 keeps this value only when P055 is zero or negative; otherwise SumUpFields
            // replaces it.
            value = GetValue<decimal?>("P058", null);
            if (value.HasValue)
            {
                ps.P_58 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P059", null);
            if (value.HasValue)
            {
                ps.P_59 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            // P060 to P063 accept only 1. Any other value, or none, sets the Specified flag to
            // false, so XmlSerializer leaves the element out.
            int? iValue = GetValue<int?>("P060", null);
            if (iValue.HasValue && iValue.Value >= 1 &&
                iValue.Value <= 1)
            {
                ps.P_60 = Convert.ToSByte(iValue.Value);
                ps.P_60Specified = true;
            }
            else
            {
                ps.P_60Specified = false;
            }
            
            iValue = GetValue<int?>("P061", null);
            if (iValue.HasValue && iValue.Value >= 1 &&
                iValue.Value <= 1)
            {
                ps.P_61 = Convert.ToSByte(iValue.Value);
                ps.P_61Specified = true;
            }
            else
            {
                ps.P_61Specified = false;
            }
            
            iValue = GetValue<int?>("P062", null);
            if (iValue.HasValue && iValue.Value >= 1 &&
                iValue.Value <= 1)
            {
                ps.P_62 = Convert.ToSByte(iValue.Value);
                ps.P_62Specified = true;
            }
            else
            {
                ps.P_62Specified = false;
            }

            iValue = GetValue<int?>("P063", null);
            if (iValue.HasValue && iValue.Value >= 1 &&
                iValue.Value <= 1)
            {
                ps.P_63 = Convert.ToSByte(iValue.Value);
                ps.P_63Specified = true;
            }
            else
            {
                ps.P_63Specified = false;
            }
           
            // P064 to P067 accept 1 or 2, so for example 0 or 3 leaves the element unspecified.
            // Convert.ToSByte cannot overflow here because the range is checked first.
            iValue = GetValue<int?>("P064", null);
            if (iValue.HasValue && iValue.Value >= 1 &&
                iValue.Value <= 2)
            {
                ps.P_64 = Convert.ToSByte(iValue.Value);
                ps.P_64Specified = true;
            }
            else
            {
                ps.P_64Specified = false;
            }
            iValue = GetValue<int?>("P065", null);
            if (iValue.HasValue && iValue.Value >= 1 &&
                iValue.Value <= 2)
            {
                ps.P_65 = Convert.ToSByte(iValue.Value);
                ps.P_65Specified = true;
            }
            else
            {
                ps.P_65Specified = false;
            }

            iValue = GetValue<int?>("P066", null);
            if (iValue.HasValue && iValue.Value >= 1 &&
                iValue.Value <= 2)
            {
                ps.P_66 = Convert.ToSByte(iValue.Value);
                ps.P_66Specified = true;
            }
            else
            {
                ps.P_66Specified = false;
            }

            iValue = GetValue<int?>("P067", null);
            if (iValue.HasValue && iValue.Value >= 1 &&
                iValue.Value <= 2)
            {
                ps.P_67 = Convert.ToSByte(iValue.Value);
                ps.P_67Specified = true;
            }
            else
            {
                ps.P_67Specified = false;
            }
            // P072 stays null when the key is missing.
            ps.P_72 = GetValue<string>("P072", null);
            // With no P073, the date defaults to today with no time part. The flag is set to true
            // unconditionally, so the element is always written.
            ps.P_73 = GetValue<DateTime>("P073", DateTime.Now.Date);
            ps.P_73Specified = true;

            return ps;

        }

        private TIdentyfikatorOsobyFizycznej IdentyfikatorOsobyFizycznej()
        {
            TIdentyfikatorOsobyFizycznej ip = new TIdentyfikatorOsobyFizycznej();
            // Uses the overload without a default, so a missing key reaches the converter as a
            // null string, and the converter alone decides what the birth date becomes.
            ip.NIP = GetValue<string>("P001");
            ip.Nazwisko = GetValue<string>("P009_1");
            ip.ImiePierwsze = GetValue<string>("P009_2");
            ip.DataUrodzenia = GetValue<DateTime>("P009_3");
            return ip;
        }

        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            TIdentyfikatorOsobyNiefizycznej ip = new TIdentyfikatorOsobyNiefizycznej();
            ip.NIP = GetValue<string>("P001");
            // The full name starts from P009 and is replaced by P009_1 when that is non-empty. For
            // example, P009 "A" with P009_1 "B" yields "B".
            ip.PelnaNazwa = GetValue<string>("P009");
            string businessName = GetValue<string>("P009_1");
            if (!string.IsNullOrEmpty(businessName))
            {
                ip.PelnaNazwa = businessName;
            }
            string regon = GetValue<string>("P009_2");
            if (!string.IsNullOrEmpty(regon))
            {
                // Hyphens are stripped, so "123-456-789" is stored as "123456789". Null and empty
                // values are stored unchanged.
                regon = regon.Replace("-", "");
            }
            ip.REGON = regon;

            return ip;
        }

        private TNaglowekCelZlozenia CelZlozenia()
        {
            TNaglowekCelZlozenia c = new TNaglowekCelZlozenia();
            // The filing purpose defaults to 1 when P007 is missing.
            int value = GetValue<int>("P007", 1);
            try
            {
                // A value outside -128..127 makes ToSByte throw, and the empty catch leaves Value
                // at 0. For example, 300 yields 0, and Construct then adds no ORD-ZU annex.
                c.Value = Convert.ToSByte(value);
            }
            catch
            { }
            return c;
        }

        private TNaglowekKodFormularza KodFormularza()
        {
            // Only the fixed attribute values from the constructor are set; the Value text keeps
            // the TKodFormularza default.
            return new TNaglowekKodFormularza();
        }

        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            Zalacznik_ORDZU zalacznik = new Zalacznik_ORDZU();
            // This runs only when the filing purpose is 2. Its single position, P_13, takes its
            // text from key PZ1013.
            zalacznik.Naglowek = NaglowekORDZU();
            zalacznik.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            zalacznik.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
            zalacznik.PozycjeSzczegolowe.P_13.Value = GetValue<string>("PZ1013");
            return zalacznik;
        }

        private TNaglowek_ORDZU NaglowekORDZU()
        {
            // The variant 2 is fixed, and the form code's attributes come from the
            // TNaglowek_ORDZUKodFormularza constructor.
            return new TNaglowek_ORDZU()
            {
                KodFormularza = new TNaglowek_ORDZUKodFormularza(),
                WariantFormularza = 2
            };
        }

        /// <summary>
        /// Shared by Construct and the public overload. When PozycjeSzczegolowe is null, nothing is
        /// changed.
        /// </summary>
        private void SumUpFields(Deklaracja declaration)
        {
            PozycjeSzczegolowe ps = declaration.PozycjeSzczegolowe;

            if (ps != null)
            {

                // Each amount is parsed with decimal.Parse under the current culture, which
                // matches the int.ToString output written by PozycjeSzczegolowe. A null field
                // counts as 0, and a non-numeric one throws FormatException.
                decimal temp10 = ps.P_10 != null ? decimal.Parse(ps.P_10) : 0;
                decimal temp11 = ps.P_11 != null ? decimal.Parse(ps.P_11) : 0;
                decimal? temp12 = ps.P_12 != null ? decimal.Parse(ps.P_12) : default(decimal?);
                decimal temp13 = ps.P_13 != null ? decimal.Parse(ps.P_13) : 0;
                decimal? temp14 = ps.P_14 != null ? decimal.Parse(ps.P_14) : default(decimal?);
                decimal temp15 = ps.P_15 != null ? decimal.Parse(ps.P_15) : 0;
                decimal temp16 = ps.P_16 != null ? decimal.Parse(ps.P_16) : 0;
                decimal temp17 = ps.P_17 != null ? decimal.Parse(ps.P_17) : 0;
                decimal temp18 = ps.P_18 != null ? decimal.Parse(ps.P_18) : 0;
                decimal temp19 = ps.P_19 != null ? decimal.Parse(ps.P_19) : 0;
                decimal temp20 = ps.P_20 != null ? decimal.Parse(ps.P_20) : 0;
                decimal temp21 = ps.P_21 != null ? decimal.Parse(ps.P_21) : 0;
                decimal temp22 = ps.P_22 != null ? decimal.Parse(ps.P_22) : 0;
                decimal temp23 = ps.P_23 != null ? decimal.Parse(ps.P_23) : 0;
                decimal temp24 = ps.P_24 != null ? decimal.Parse(ps.P_24) : 0;
                decimal temp25 = ps.P_25 != null ? decimal.Parse(ps.P_25) : 0;
                decimal temp26 = ps.P_26 != null ? decimal.Parse(ps.P_26) : 0;
                decimal temp27 = ps.P_27 != null ? decimal.Parse(ps.P_27) : 0;
                decimal temp28 = ps.P_28 != null ? decimal.Parse(ps.P_28) : 0;
                decimal temp29 = ps.P_29 != null ? decimal.Parse(ps.P_29) : 0;
                decimal temp30 = ps.P_30 != null ? decimal.Parse(ps.P_30) : 0;
                decimal temp31 = ps.P_31 != null ? decimal.Parse(ps.P_31) : 0;
                decimal temp32 = ps.P_32 != null ? decimal.Parse(ps.P_32) : 0;
                decimal temp33 = ps.P_33 != null ? decimal.Parse(ps.P_33) : 0;
                decimal temp34 = ps.P_34 != null ? decimal.Parse(ps.P_34) : 0;
                decimal temp35 = ps.P_35 != null ? decimal.Parse(ps.P_35) : 0;
                decimal temp36 = ps.P_36 != null ? decimal.Parse(ps.P_36) : 0;
                decimal temp37 = ps.P_37 != null ? decimal.Parse(ps.P_37) : 0;
                decimal temp38 = ps.P_38 != null ? decimal.Parse(ps.P_38) : 0;
                decimal temp41 = ps.P_41 != null ? decimal.Parse(ps.P_41) : 0;
                decimal? temp42 = ps.P_42 != null ? decimal.Parse(ps.P_42) : default(decimal?);
                decimal temp43 = ps.P_43 != null ? decimal.Parse(ps.P_43) : 0;
                decimal? temp44 = ps.P_44 != null ? decimal.Parse(ps.P_44) : default(decimal?);
                decimal temp45 = ps.P_45 != null ? decimal.Parse(ps.P_45) : 0;
                decimal temp46 = ps.P_46 != null ? decimal.Parse(ps.P_46) : 0;
                decimal temp47 = ps.P_47 != null ? decimal.Parse(ps.P_47) : 0;
                decimal temp48 = ps.P_48 != null ? decimal.Parse(ps.P_48) : 0;
                decimal temp50 = ps.P_50 != null ? decimal.Parse(ps.P_50) : 0;
                decimal temp51 = ps.P_51 != null ? decimal.Parse(ps.P_51) : 0;
                decimal temp53 = ps.P_53 != null ? decimal.Parse(ps.P_53) : 0;
                decimal temp55 = ps.P_55 != null ? decimal.Parse(ps.P_55) : 0;
                decimal temp56 = ps.P_56 != null ? decimal.Parse(ps.P_56) : 0;
                decimal temp57 = ps.P_57 != null ? decimal.Parse(ps.P_57) : 0;

                decimal I = temp10 + temp11 + temp13 + temp15 + temp17 + temp19 + temp21 + temp22 + temp23 + temp25 + temp27 + temp29 + temp31 + temp32 + temp34;

                ps.P_39 = ((int)I).ToString();

                // J sums eleven amounts and subtracts P38. For example, P16 1000, P18 500 and P38
                // 100, with the rest absent, give J 1400.
                decimal J = temp16 + temp18 + temp20 + temp24 + temp26 + temp28 + temp30 + temp33 + temp35 + temp36 + temp37 - temp38;

                ps.P_40 = ((int)J).ToString();

                decimal K = 0;

                // K is summed only when at least one of P41, P43, P45, P46, P47 or P48 is present.
                // With none of them present, P_49 is written as "0".
                if (ps.P_41 != null || ps.P_43 != null || ps.P_45 != null || ps.P_46 != null || ps.P_47 != null || ps.P_48 != null)
                {
                    K = temp41 + temp43 + temp45 + temp46 + temp47 + temp48;
                    ps.P_49 = ((int)K).ToString();
                }
                else
                {
                    ps.P_49 = "0";
                }

                // L is clamped at zero. J 1400, K 300, P50 100 and P51 0 give 1000, while any K
                // that makes the difference negative gives 0.
                decimal L = Math.Max(J - K - temp50 - temp51, 0);

                ps.P_52 = ((int)L).ToString();

                decimal M = 0;

                // M is set only when K is at least J, and it adds P53. K 500, J 400 and P53 50
                // give 150, and K equal to J gives just P53; otherwise M is 0.
                if (K - J >= 0)
                {
                    M = K - J + temp53;

                }
                ps.P_54 = ((int)M).ToString();

                // P_55 is rewritten as the whole-number part of its own value.
                ps.P_55 = ((int)temp55).ToString();

                decimal N = 0;

                // P_58 is derived only for a positive P55. For example, P55 200, P56 50 and P57 30
                // give 120; otherwise P_58 keeps its prior value.
                if (temp55 > 0)
                {
                    N = temp55 - temp56 - temp57;
                    ps.P_58 = ((int)N).ToString();
                }

                decimal O = 0;

                // P_54 and P_55 were both assigned above, so P_59 becomes M minus P55. For
                // example, M 150 and P55 200 give -50.
                if (ps.P_54 != null || ps.P_55 != null)
                {
                    O = M - temp55;
                    ps.P_59 = ((int)O).ToString();
                }
                else
                {
                    ps.P_59 = "0";
                }
            }

        }

    }
}
