/*
 * Turns a dictionary of string form values, keyed by codes such as "P004" or "P020", into a
 * Deklaracja object and returns it as an XmlDocument built by XmlCreator. Construct first stores
 * the dictionary in a field, and every GetValue call reads from that field. It then builds the
 * header, the subject and the detailed positions, adds an ORD-ZU annex when the purpose value is
 * 2, and recomputes the derived totals. The public SumUpFields overload skips the dictionary
 * entirely. It turns an existing XmlDocument into a Deklaracja with xmlCreator, reruns the same
 * totals on it and turns it back into XML.
 */
namespace eDeklaracje.TaxDeclarationForms.Vat7_12
{
    using eDeklaracje.TaxDeclarationFormContracts;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;

    /// <summary>
    /// Each Construct call replaces the stored field dictionary, so an instance holds the input of
    /// its latest call until the next one.
    /// </summary>
    internal class DeclarationConstructor
    {
        /// <summary>
        /// Built from the form type given to the constructor; every GetValue call sends its raw
        /// string through it to get a typed value.
        /// </summary>
        ValueDataTypeConverter valueConverter;
        /// <summary>
        /// Assigned only by Construct and read by both GetValue overloads, so those helpers work
        /// only during or after a Construct call.
        /// </summary>
        Dictionary<string, string> taxDeclarationFields;
        XmlCreator<Deklaracja> xmlCreator;

        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            this.valueConverter = new ValueDataTypeConverter(formType);
            this.xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        /// <summary>
        /// The order is needed: the header must exist before its purpose value is checked, and
        /// SumUpFields runs after the positions are read. As a result, any P045, P046, P055, P058,
        /// P060 or P065 value in the input is replaced by the computed total.
        /// </summary>
        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            this.taxDeclarationFields = taxDeclarationFields;
            Deklaracja declaration = new Deklaracja();
            declaration.Naglowek = Naglowek();
            declaration.Podmiot1 = Podmiot1();
            declaration.PozycjeSzczegolowe = PozycjeSzczegolowe();

            // The purpose value comes from key P007 through CelZlozenia. When P007 is missing it
            // defaults to 1, so no Zalaczniki element is created.
            if (declaration.Naglowek.CelZlozenia.Value == 2)
            {
                declaration.Zalaczniki = new DeklaracjaZalaczniki();
                declaration.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();
            }

            SumUpFields(declaration);

            return xmlCreator.Create(declaration);
        }

        /// <summary>
        /// The recomputation works on the given XML alone and does not use the field dictionary.
        /// </summary>
        public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        {
            Deklaracja declaration = xmlCreator.Create(xmlDeclaration);
            SumUpFields(declaration);
            return xmlCreator.Create(@declaration);
        }

        /// <summary>
        /// TryGetValue leaves value null when the key is absent, so the converter receives null for
        /// missing fields and decides the result itself.
        /// </summary>
        private T GetValue<T>(string fieldName)
        {
            string value = null;
            taxDeclarationFields.TryGetValue(fieldName, out value);
            return (T)valueConverter.GetValue<T>(fieldName, value);
        }

        /// <summary>
        /// The fallback is passed on to the converter together with the raw value, which may be
        /// null when the key is absent.
        /// </summary>
        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string value = null;
            taxDeclarationFields.TryGetValue(fieldName, out value);
            return (T)valueConverter.GetValue<T>(fieldName, value, defaultValue);
        }

        /// <summary>
        /// Form code and variant are fixed. The purpose, month, year and tax office come from keys
        /// P007, P004, P005 and P006.
        /// </summary>
        private TNaglowek Naglowek()
        {
            TNaglowek naglowek = new TNaglowek();
            naglowek.KodFormularza = KodFormularza();
            naglowek.WariantFormularza = 12;
            naglowek.CelZlozenia = CelZlozenia();
            // By default the month is the previous one, with its year, so in January the default
            // is month 12 of the previous year.
            naglowek.Miesiac = Convert.ToSByte(GetValue<int>("P004", DateTime.Now.AddMonths(-1).Month));
            // The year is stored as text. Its fallback is the year of the previous month, to match
            // the month fallback above.
            naglowek.Rok = GetValue<int>("P005", DateTime.Now.AddMonths(-1).Year).ToString();
            string kodUrzedu = GetValue<string>("P006", "");
            // The TKodUS member names carry an "Item" prefix, so a bare code such as "0202" is
            // turned into "Item0202" before parsing. If the code is missing or unknown, Enum.Parse
            // throws, the exception is discarded, and KodUrzedu keeps the value the new header
            // already had.
            try
            {
                if (!kodUrzedu.StartsWith("Item"))
                    kodUrzedu = "Item" + kodUrzedu;
                naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), kodUrzedu);
            }
            catch
            { }

            return naglowek;
        }

        /// <summary>
        /// P008 chooses the identifier: 1, also the fallback, builds the non-natural-person
        /// identifier and 2 builds the natural-person one. Any other value leaves Item unset. The
        /// address is built in either case.
        /// </summary>
        private DeklaracjaPodmiot1 Podmiot1()
        {
            DeklaracjaPodmiot1 podmiot1 = new DeklaracjaPodmiot1();
            int rodzajPodmiotu = GetValue<int>("P008", 1);
            if (rodzajPodmiotu == 1)
                podmiot1.Item = IdentyfikatorOsobyNiefizycznej();
            else if(rodzajPodmiotu == 2)
                podmiot1.Item = IdentyfikatorOsobyFizycznej();

            TPodmiotDowolnyAdresZamieszkaniaSiedziby adresPodmiotu = new TPodmiotDowolnyAdresZamieszkaniaSiedziby();
                // A missing P010 falls back to "PL". Any value starting with "PL" or containing
                // "POLSKA" selects the Polish address and everything else the foreign one, so a
                // value such as "DE" goes to AdresZagraniczny.
                string kodKrajuZamieszkania = GetValue<string>("P010", TKodKraju.PL.ToString());
                if (kodKrajuZamieszkania.StartsWith(TKodKraju.PL.ToString()) || kodKrajuZamieszkania.Contains("POLSKA"))
                    adresPodmiotu.Item = AdresPolski();
                else
                    adresPodmiotu.Item = AdresZagraniczny();
            podmiot1.AdresZamieszkaniaSiedziby = adresPodmiotu;
            return podmiot1;
        }

        /// <summary>
        /// Each P0nn key is read as a nullable decimal. Its Specified flag is set to whether a
        /// value was found, so XmlSerializer leaves absent positions out of the XML.
        /// </summary>
        private PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            PozycjeSzczegolowe pozycjeSzczegolowe = new PozycjeSzczegolowe();

            decimal? p_;
            p_ = GetValue<decimal?>("P020", null);
            if (p_.HasValue)
                pozycjeSzczegolowe.P_20 = p_.Value;
            pozycjeSzczegolowe.P_20Specified = p_.HasValue;

            p_ = GetValue<decimal?>("P021", null);
            if (p_.HasValue)
                pozycjeSzczegolowe.P_21 = p_.Value;
            pozycjeSzczegolowe.P_21Specified = p_.HasValue;

            p_ = GetValue<decimal?>("P022", null);
            if (p_.HasValue)
                pozycjeSzczegolowe.P_22 = p_.Value;
            pozycjeSzczegolowe.P_22Specified = p_.HasValue;

            p_ = GetValue<decimal?>("P023", null);
            if (p_.HasValue)
                pozycjeSzczegolowe.P_23 = p_.Value;
            pozycjeSzczegolowe.P_23Specified = p_.HasValue;

            p_ = GetValue<decimal?>("P024", null);
            if (p_.HasValue)
                pozycjeSzczegolowe.P_24 = p_.Value;
            pozycjeSzczegolowe.P_24Specified = p_.HasValue;

            p_ = GetValue<decimal?>("P025", null);
            if (p_.HasValue)
                pozycjeSzczegolowe.P_25 = p_.Value;
            pozycjeSzczegolowe.P_25Specified = p_.HasValue;

            p_ = GetValue<decimal?>("P026", null);
            if (p_.HasValue)
                pozycjeSzczegolowe.P_26 = p_.Value;
            pozycjeSzczegolowe.P_26Specified = p_.HasValue;

            p_ = GetValue<decimal?>("P027", null);
            if (p_.HasValue)
                pozycjeSzczegolowe.P_27 = p_.Value;
            pozycjeSzczegolowe.P_27Specified = p_.HasValue;

            p_ = GetValue<decimal?>("P028", null);
            if (p_.HasValue)
                pozycjeSzczegolowe.P_28 = p_.Value;
            pozycjeSzczegolowe.P_28Specified = p_.HasValue;

            p_ = GetValue<decimal?>("P029", null);
            if (p_.HasValue)
                pozycjeSzczegolowe.P_29 = p_.Value;
            pozycjeSzczegolowe.P_29Specified = p_.HasValue;

            p_ = GetValue<decimal?>("P030", null);
            if (p_.HasValue)
                pozycjeSzczegolowe.P_30 = p_.Value;
            pozycjeSzczegolowe.P_30Specified = p_.HasValue;

            p_ = GetValue<decimal?>("P031", null);
            if (p_.HasValue)
                pozycjeSzczegolowe.P_31 = p_.Value;
            pozycjeSzczegolowe.P_31Specified = p_.HasValue;

            p_ = GetValue<decimal?>("P032", null);
            if (p_.HasValue)
                pozycjeSzczegolowe.P_32 = p_.Value;
            pozycjeSzczegolowe.P_32Specified = p_.HasValue;

            p_ = GetValue<decimal?>("P033", null);
            if (p_.HasValue)
                pozycjeSzczegolowe.P_33 = p_.Value;
            pozycjeSzczegolowe.P_33Specified = p_.HasValue;

            p_ = GetValue<decimal?>("P034", null);
            if (p_.HasValue)
                pozycjeSzczegolowe.P_34 = p_.Value;
            pozycjeSzczegolowe.P_34Specified = p_.HasValue;

            p_ = GetValue<decimal?>("P035", null);
            if (p_.HasValue)
                pozycjeSzczegolowe.P_35 = p_.Value;
            pozycjeSzczegolowe.P_35Specified = p_.HasValue;

            p_ = GetValue<decimal?>("P036", null);
            if (p_.HasValue)
                pozycjeSzczegolowe.P_36 = p_.Value;
            pozycjeSzczegolowe.P_36Specified = p_.HasValue;

            p_ = GetValue<decimal?>("P037", null);
            if (p_.HasValue)
                pozycjeSzczegolowe.P_37 = p_.Value;
            pozycjeSzczegolowe.P_37Specified = p_.HasValue;

            p_ = GetValue<decimal?>("P038", null);
            if (p_.HasValue)
                pozycjeSzczegolowe.P_38 = p_.Value;
            pozycjeSzczegolowe.P_38Specified = p_.HasValue;

            p_ = GetValue<decimal?>("P039", null);
            if (p_.HasValue)
                pozycjeSzczegolowe.P_39 = p_.Value;
            pozycjeSzczegolowe.P_39Specified = p_.HasValue;

            p_ = GetValue<decimal?>("P040", null);
            if (p_.HasValue)
                pozycjeSzczegolowe.P_40 = p_.Value;
            pozycjeSzczegolowe.P_40Specified = p_.HasValue;

            p_ = GetValue<decimal?>("P041", null);
            if (p_.HasValue)
                pozycjeSzczegolowe.P_41 = p_.Value;
            pozycjeSzczegolowe.P_41Specified = p_.HasValue;

            p_ = GetValue<decimal?>("P042", null);
            if (p_.HasValue)
                pozycjeSzczegolowe.P_42 = p_.Value;
            pozycjeSzczegolowe.P_42Specified = p_.HasValue;

            p_ = GetValue<decimal?>("P043", null);
            if (p_.HasValue)
                pozycjeSzczegolowe.P_43 = p_.Value;
            pozycjeSzczegolowe.P_43Specified = p_.HasValue;

            p_ = GetValue<decimal?>("P044", null);
            if (p_.HasValue)
                pozycjeSzczegolowe.P_44 = p_.Value;
            pozycjeSzczegolowe.P_44Specified = p_.HasValue;

            // P_45 and P_46, and later P_58, are assigned without a Specified companion.
            // SumUpFields overwrites all three with computed values.
            p_ = GetValue<decimal?>("P045", null);
            if (p_.HasValue)
                pozycjeSzczegolowe.P_45 = p_.Value;

            p_ = GetValue<decimal?>("P046", null);
            if (p_.HasValue)
                pozycjeSzczegolowe.P_46 = p_.Value;

            p_ = GetValue<decimal?>("P047", null);
            if (p_.HasValue)
                pozycjeSzczegolowe.P_47 = p_.Value;
            pozycjeSzczegolowe.P_47Specified = p_.HasValue;

            p_ = GetValue<decimal?>("P048", null);
            if (p_.HasValue)
                pozycjeSzczegolowe.P_48 = p_.Value;
            pozycjeSzczegolowe.P_48Specified = p_.HasValue;

            p_ = GetValue<decimal?>("P049", null);
            if (p_.HasValue)
                pozycjeSzczegolowe.P_49 = p_.Value;
            pozycjeSzczegolowe.P_49Specified = p_.HasValue;

            p_ = GetValue<decimal?>("P050", null);
            if (p_.HasValue)
                pozycjeSzczegolowe.P_50 = p_.Value;
            pozycjeSzczegolowe.P_50Specified = p_.HasValue;

            p_ = GetValue<decimal?>("P051", null);
            if (p_.HasValue)
                pozycjeSzczegolowe.P_51 = p_.Value;
            pozycjeSzczegolowe.P_51Specified = p_.HasValue;

            p_ = GetValue<decimal?>("P052", null);
            if (p_.HasValue)
                pozycjeSzczegolowe.P_52 = p_.Value;
            pozycjeSzczegolowe.P_52Specified = p_.HasValue;

            p_ = GetValue<decimal?>("P053", null);
            if (p_.HasValue)
                pozycjeSzczegolowe.P_53 = p_.Value;
            pozycjeSzczegolowe.P_53Specified = p_.HasValue;

            p_ = GetValue<decimal?>("P054", null);
            if (p_.HasValue)
                pozycjeSzczegolowe.P_54 = p_.Value;
            pozycjeSzczegolowe.P_54Specified = p_.HasValue;

            p_ = GetValue<decimal?>("P055", null);
            if (p_.HasValue)
                pozycjeSzczegolowe.P_55 = p_.Value;
            pozycjeSzczegolowe.P_55Specified = p_.HasValue;

            p_ = GetValue<decimal?>("P056", null);
            if (p_.HasValue)
                pozycjeSzczegolowe.P_56 = p_.Value;
            pozycjeSzczegolowe.P_56Specified = p_.HasValue;

            p_ = GetValue<decimal?>("P057", null);
            if (p_.HasValue)
                pozycjeSzczegolowe.P_57 = p_.Value;
            pozycjeSzczegolowe.P_57Specified = p_.HasValue;

            p_ = GetValue<decimal?>("P058", null);
            if (p_.HasValue)
                pozycjeSzczegolowe.P_58 = p_.Value;

            p_ = GetValue<decimal?>("P059", null);
            if (p_.HasValue)
                pozycjeSzczegolowe.P_59 = p_.Value;
            pozycjeSzczegolowe.P_59Specified = p_.HasValue;

            p_ = GetValue<decimal?>("P060", null);
            if (p_.HasValue)
                pozycjeSzczegolowe.P_60 = p_.Value;
            pozycjeSzczegolowe.P_60Specified = p_.HasValue;

            p_ = GetValue<decimal?>("P061", null);
            if (p_.HasValue)
                pozycjeSzczegolowe.P_61 = p_.Value;
            pozycjeSzczegolowe.P_61Specified = p_.HasValue;
          
            p_ = GetValue<decimal?>("P062", null);
            if (p_.HasValue)
                pozycjeSzczegolowe.P_62 = p_.Value;
            pozycjeSzczegolowe.P_62Specified = p_.HasValue;

            p_ = GetValue<decimal?>("P063", null);
            if (p_.HasValue)
                pozycjeSzczegolowe.P_63 = p_.Value;
            pozycjeSzczegolowe.P_63Specified = p_.HasValue;

            p_ = GetValue<decimal?>("P064", null);
            if (p_.HasValue)
                pozycjeSzczegolowe.P_64 = p_.Value;
            pozycjeSzczegolowe.P_64Specified = p_.HasValue;

            p_ = GetValue<decimal?>("P065", null);
            if (p_.HasValue)
                pozycjeSzczegolowe.P_65 = p_.Value;
            pozycjeSzczegolowe.P_65Specified = p_.HasValue;


            // Flags are read as nullable ints and accepted only within a range. A missing value,
            // zero or any number outside the range leaves the flag unspecified.
            int? p_flag;

            p_flag = GetValue<int?>("P066", null);
            // The range 1 to 1 admits only the value 1. P066 to P069 therefore appear in the XML
            // only when they equal 1.
            if (p_flag.HasValue && p_flag.Value >= 1 && p_flag.Value <= 1)
            {
                pozycjeSzczegolowe.P_66 = Convert.ToSByte(p_flag.Value);
                pozycjeSzczegolowe.P_66Specified = true;
            }
            else
                pozycjeSzczegolowe.P_66Specified = false;

            p_flag = GetValue<int?>("P067", null);
            if (p_flag.HasValue && p_flag.Value >= 1 && p_flag.Value <= 1)
            {
                pozycjeSzczegolowe.P_67 = Convert.ToSByte(p_flag.Value);
                pozycjeSzczegolowe.P_67Specified = true;
            }
            else
                pozycjeSzczegolowe.P_67Specified = false;

            p_flag = GetValue<int?>("P068", null);
            if (p_flag.HasValue && p_flag.Value >= 1 && p_flag.Value <= 1)
            {
                pozycjeSzczegolowe.P_68 = Convert.ToSByte(p_flag.Value);
                pozycjeSzczegolowe.P_68Specified = true;
            }
            else
                pozycjeSzczegolowe.P_68Specified = false;

            p_flag = GetValue<int?>("P069", null);
            if (p_flag.HasValue && p_flag.Value >= 1 && p_flag.Value <= 1)
            {
                pozycjeSzczegolowe.P_69 = Convert.ToSByte(p_flag.Value);
                pozycjeSzczegolowe.P_69Specified = true;
            }
            else
                pozycjeSzczegolowe.P_69Specified = false;

            p_flag = GetValue<int?>("P070", null);
            // P070 and P071 accept 1 or 2. For example, P070 = 3 gives P_70Specified false.
            if (p_flag.HasValue && p_flag.Value >= 1 && p_flag.Value <= 2)
            {
                pozycjeSzczegolowe.P_70 = Convert.ToSByte(p_flag.Value);
                pozycjeSzczegolowe.P_70Specified = true;
            }
            else
                pozycjeSzczegolowe.P_70Specified = false;

            p_flag = GetValue<int?>("P071", null);
            if (p_flag.HasValue && p_flag.Value >= 1 && p_flag.Value <= 2)
            {
                pozycjeSzczegolowe.P_71 = Convert.ToSByte(p_flag.Value);
                pozycjeSzczegolowe.P_71Specified = true;
            }
            else
                pozycjeSzczegolowe.P_71Specified = false;

            return pozycjeSzczegolowe;
        }

        /// <summary>
        /// KodKraju is PL by default from the TAdresPolski constructor. Ulica and NrLokalu use the
        /// overload without a fallback, while the other parts fall back to an empty string.
        /// </summary>
        private TAdresPolski AdresPolski()
        {
            return new TAdresPolski()
            {
                Wojewodztwo = GetValue<string>("P011", ""),
                Powiat = GetValue<string>("P012", ""),
                Gmina = GetValue<string>("P013", ""),
                Ulica = GetValue<string>("P014"),
                NrDomu = GetValue<string>("P015", ""),
                NrLokalu = GetValue<string>("P016"),
                Miejscowosc = GetValue<string>("P017", ""),
                KodPocztowy = GetValue<string>("P018", ""),
                Poczta = GetValue<string>("P019", "")
            };
        }

        /// <summary>
        /// Reached only when P010 neither starts with "PL" nor contains "POLSKA". The same keys
        /// P014 to P018 feed this address too, and P011 to P013 and P019 are not read here.
        /// </summary>
        private TAdresZagraniczny AdresZagraniczny()
        {
            TAdresZagraniczny adresZagraniczny = new TAdresZagraniczny();
            string kodKrajuZamieszkania = GetValue<string>("P010");
            // A P010 value that is not a TKodKraju member name makes Enum.Parse throw. The
            // exception is discarded and KodKraju keeps its default value.
            try
            {
                adresZagraniczny.KodKraju = (TKodKraju)Enum.Parse(typeof(TKodKraju), kodKrajuZamieszkania);
            }
            catch
            { }

            adresZagraniczny.Ulica = GetValue<string>("P014");
            adresZagraniczny.NrDomu = GetValue<string>("P015");
            adresZagraniczny.NrLokalu = GetValue<string>("P016");
            adresZagraniczny.Miejscowosc = GetValue<string>("P017", "");
            adresZagraniczny.KodPocztowy = GetValue<string>("P018");

            return adresZagraniczny;
        }

        /// <summary>
        /// Used when P008 is 2. Here P009_1 and P009_2 feed the surname and first name, which are
        /// different properties from the ones they feed for the other identifier type. P009_3 is
        /// converted to DateTime with no fallback.
        /// </summary>
        private TIdentyfikatorOsobyFizycznej IdentyfikatorOsobyFizycznej()
        {
            TIdentyfikatorOsobyFizycznej identyfikatorOsobyFizycznej = new TIdentyfikatorOsobyFizycznej();
            identyfikatorOsobyFizycznej.NIP = GetValue<string>("P001");
            identyfikatorOsobyFizycznej.Nazwisko = GetValue<string>("P009_1");
            identyfikatorOsobyFizycznej.ImiePierwsze = GetValue<string>("P009_2");
            identyfikatorOsobyFizycznej.DataUrodzenia = GetValue<DateTime>("P009_3");
            identyfikatorOsobyFizycznej.PESEL = GetValue<string>("P009_4");
            return identyfikatorOsobyFizycznej;
        }

        /// <summary>
        /// PelnaNazwa starts from P009 and is replaced by P009_1 when that key holds a non-empty
        /// value.
        /// </summary>
        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            TIdentyfikatorOsobyNiefizycznej identyfikatorOsobyNiefizycznej = new TIdentyfikatorOsobyNiefizycznej();
            identyfikatorOsobyNiefizycznej.NIP = GetValue<string>("P001");
            identyfikatorOsobyNiefizycznej.PelnaNazwa = GetValue<string>("P009");
            string P009_1 = GetValue<string>("P009_1");
            if (!string.IsNullOrEmpty(P009_1))
                identyfikatorOsobyNiefizycznej.PelnaNazwa = P009_1;
            // Dashes are removed from the REGON, so "123-456-789" becomes "123456789". A null or
            // empty value is stored as it is.
            string regon = GetValue<string>("P009_2");
            if (!string.IsNullOrEmpty(regon))
                regon = regon.Replace("-", "");
            identyfikatorOsobyNiefizycznej.REGON = regon;
            return identyfikatorOsobyNiefizycznej;
        }

        /// <summary>
        /// P007 falls back to 1. Convert.ToSByte throws for values outside -128 to 127, so a value
        /// such as 300 is discarded and Value keeps whatever the new object already held.
        /// </summary>
        private TNaglowekCelZlozenia CelZlozenia()
        {
            TNaglowekCelZlozenia celZlozenia = new TNaglowekCelZlozenia();
            int lista_celZlozenia = GetValue<int>("P007", 1);
            try
            {
                celZlozenia.Value = Convert.ToSByte(lista_celZlozenia);
            }
            catch
            { }
            return celZlozenia;
        }

        /// <summary>
        /// No input key feeds the form code; it is a fresh object each time.
        /// </summary>
        private TNaglowekKodFormularza KodFormularza()
        {
            return new TNaglowekKodFormularza();
        }

        /// <summary>
        /// Called only when the purpose value is 2. The annex gets a fixed header and a single
        /// detailed value, P_13, taken from key PZ1013 with no fallback.
        /// </summary>
        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            Zalacznik_ORDZU ordzu = new Zalacznik_ORDZU();
            ordzu.Naglowek = NaglowekORDZU();
            ordzu.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            ordzu.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
            ordzu.PozycjeSzczegolowe.P_13.Value = GetValue<string>("PZ1013");
            return ordzu;
        }

        /// <summary>
        /// Both header values are fixed, and no input field is read.
        /// </summary>
        private TNaglowek_ORDZU NaglowekORDZU()
        {
            return new TNaglowek_ORDZU() { KodFormularza = new TNaglowek_ORDZUKodFormularza(), WariantFormularza = 2 };
        }

        /// <summary>
        /// Every position without its Specified flag counts as zero. The totals build on each other
        /// through the local variables, so P_58, P_60 and P_65 must be computed after p_46 and
        /// p_55.
        /// </summary>
        private void SumUpFields(Deklaracja declaration)
        {

            if (declaration.PozycjeSzczegolowe != null)
            {
                var poz = declaration.PozycjeSzczegolowe;
                
                var p_20 = poz.P_20Specified ? poz.P_20 : 0;
                var p_21 = poz.P_21Specified ? poz.P_21 : 0;
                var p_22 = poz.P_22Specified ? poz.P_22 : 0;
                var p_23 = poz.P_23Specified ? poz.P_23 : 0;
                var p_24 = poz.P_24Specified ? poz.P_24 : 0;
                var p_25 = poz.P_25Specified ? poz.P_25 : 0;
                var p_26 = poz.P_26Specified ? poz.P_26 : 0;
                var p_27 = poz.P_27Specified ? poz.P_27 : 0;
                var p_28 = poz.P_28Specified ? poz.P_28 : 0;
                var p_29 = poz.P_29Specified ? poz.P_29 : 0;
                var p_30 = poz.P_30Specified ? poz.P_30 : 0;
                var p_31 = poz.P_31Specified ? poz.P_31 : 0;
                var p_32 = poz.P_32Specified ? poz.P_32 : 0;
                var p_33 = poz.P_33Specified ? poz.P_33 : 0;
                var p_34 = poz.P_34Specified ? poz.P_34 : 0;
                var p_35 = poz.P_35Specified ? poz.P_35 : 0;
                var p_36 = poz.P_36Specified ? poz.P_36 : 0; 
                var p_37 = poz.P_37Specified ? poz.P_37 : 0; 
                var p_38 = poz.P_38Specified ? poz.P_38 : 0; 
                var p_39 = poz.P_39Specified ? poz.P_39 : 0; 
                var p_40 = poz.P_40Specified ? poz.P_40 : 0; 
                var p_41 = poz.P_41Specified ? poz.P_41 : 0; 
                var p_42 = poz.P_42Specified ? poz.P_42 : 0; 
                var p_43 = poz.P_43Specified ? poz.P_43 : 0; 
                var p_44 = poz.P_44Specified ? poz.P_44 : 0; 
                var p_47 = poz.P_47Specified ? poz.P_47 : 0; 
                var p_48 = poz.P_48Specified ? poz.P_48 : 0; 
                var p_49 = poz.P_49Specified ? poz.P_49 : 0; 
                var p_50 = poz.P_50Specified ? poz.P_50 : 0; 
                var p_51 = poz.P_51Specified ? poz.P_51 : 0; 
                var p_52 = poz.P_52Specified ? poz.P_52 : 0; 
                var p_53 = poz.P_53Specified ? poz.P_53 : 0; 
                var p_54 = poz.P_54Specified ? poz.P_54 : 0; 
                var p_56 = poz.P_56Specified ? poz.P_56 : 0; 
                var p_57 = poz.P_57Specified ? poz.P_57 : 0; 
                var p_59 = poz.P_59Specified ? poz.P_59 : 0;
                var p_61 = poz.P_61Specified ? poz.P_61 : 0;
                var p_62 = poz.P_62Specified ? poz.P_62 : 0;

                //P_45 = 
                //(Suma P_20 + P_21 + P_23 + P_25 + P_27 + P_29 + P_31 + P_32 + P_33 + P_35 + P_37 + P_41);
             decimal p_45;
               
             // For example, P_20 = 100 and P_21 = 50 with the other listed positions absent give
             // P_45 = 150.
             p_45 = 
                (p_20 + p_21 + p_23 + p_25 + p_27 + p_29 + p_31 + p_32 + p_33 + p_35 + p_37 + p_41);
             poz.P_45 = p_45;

             //P_46 =
             //(Suma P_26 + P_28 + P_30 + P_34 + P_36 + P_38 + P_42 + P_43 - P_44)
                decimal p_46;
                // P_44 is subtracted, so the result can be negative. For example, P_26 = 230 and
                // P_44 = 30 give 200.
                p_46 = (p_26 + p_28 + p_30 + p_34 + p_36 + p_38 + p_42 + p_43 - p_44);
                poz.P_46 = p_46;


                //P_55 =
                //(Suma P_47 + P_48 + P_50 + P_52 + P_53 + P_54)
                decimal p_55;
                p_55 = 0;
                // P_55 is written only when at least one of its listed parts is specified.
                // Otherwise its flag is cleared and p_55 stays 0 for the later steps.
                if (poz.P_47Specified || poz.P_48Specified || poz.P_50Specified || poz.P_52Specified || poz.P_53Specified || poz.P_54Specified)
                {
                    p_55 = (p_47 + p_48 + p_50 + p_52 + p_53 + p_54);
                    poz.P_55Specified = true;
                    poz.P_55 = p_55;
                }
                else
                    poz.P_55Specified = false;

               

                    //P_58 =
                    //(Suma P_46 − P_55 − P_56 − P_57)
                    //P_58 > = 0

                    decimal p_58;
                    // The result is clamped at zero. With P_46 = 200, P_55 = 50 and P_57 = 20 it
                    // gives 130. If P_55 were 300, the difference would be negative and P_58
                    // becomes 0.
                    p_58 = Math.Max(p_46 - p_55 - p_56 - p_57, 0);
                        poz.P_58 = p_58;


                    // p_60 stays 0 when p_55 is smaller than p_46. Otherwise it is the excess plus
                    // P_59: P_55 = 300, P_46 = 200 and P_59 = 10 give 110. P_60 is marked
                    // specified in both cases.
                    decimal p_60;
                    p_60 = 0;

                    //if ((Suma P_55 − P_46) ≥ 0, to P_60 = Suma P_55 − P_46 + P_59)
                    if (p_55 - p_46 >= 0)
                        p_60 = p_55 - p_46 + p_59;
                    poz.P_60Specified = true;
                    poz.P_60 = p_60;

                    decimal p_65;
                    p_65 = 0;

                    //if (P_60 ≠ pusty lub P_61 ≠ pusty, to P_65 = P_60 − P_61)
                    if (poz.P_60Specified || poz.P_61Specified)
                    {
                        p_65 = p_60 - p_61;
                         poz.P_65Specified = true;
                          poz.P_65 = p_65;
                          }
                    else
                    {
                        poz.P_65Specified = false;
                    }
            }
        }
    }
}
