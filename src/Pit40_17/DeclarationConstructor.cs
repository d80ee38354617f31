/*
 * Builds the XML of a tax declaration from a flat dictionary that maps field codes to string
 * values, and recalculates the declaration's derived totals. Construct stores the dictionary and
 * fills the Deklaracja object graph one section at a time. Each private builder reads its values
 * through GetValue and the ValueDataTypeConverter. When CelZlozenia comes out as 2, Construct also
 * adds an ORDZU attachment, then runs SumUpFields and serializes the object with XmlCreator.
 * SumUpFields can also be run on an existing XmlDocument, which is read back, recalculated and
 * written again without using the dictionary. Optional numeric positions use the XmlSerializer
 * pattern of a value paired with a ...Specified flag, while some whole-number positions are stored
 * as strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using eDeklaracje.TaxDeclarationFormContracts;
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms.Pit40_17
{
    /// <summary>
    /// Constructs XmlDocument containing XmlNodes based on passed class structure
    /// and mapped Dictionary of tax declaration fields.
    /// </summary>
    internal class DeclarationConstructor
    {
        /// <summary>
        /// Turns raw string values into typed values, using rules tied to the form type given to
        /// the constructor. Every GetValue call goes through this converter.
        /// </summary>
        private ValueDataTypeConverter valueConverter;
        /// <summary>
        /// Holds the dictionary passed to the latest Construct call and stays null until then. The
        /// private builders that read fields therefore only work when Construct runs them.
        /// </summary>
        private Dictionary<string, string> taxDeclarationFields;

        /// <summary>
        /// Converts a Deklaracja to an XmlDocument and back again. Construct and
        /// SumUpFields(XmlDocument) both use this one instance.
        /// </summary>
        private XmlCreator<Deklaracja> xmlCreator;

        /// <summary>
        /// Only prepares the converter and the XML creator. No field value is read until Construct
        /// supplies the dictionary.
        /// </summary>
        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            this.valueConverter = new ValueDataTypeConverter(formType);
            this.xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        /// <summary>
        /// Keys are field codes such as "P004" or "PZ1013". A key that is missing is not an error;
        /// it reaches the converter as a null raw value.
        /// </summary>
        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            // Must be assigned before any builder runs, because every GetValue call below reads
            // this field.
            this.taxDeclarationFields = taxDeclarationFields;

            Deklaracja declaration = new Deklaracja();
            declaration.Naglowek = Naglowek();
            declaration.Podmiot1 = Podmiot1();
            declaration.Podmiot2 = Podmiot2();
            declaration.PozycjeSzczegolowe = this.PozycjeSzczegolowe();
            // Depends on Naglowek being built first. When P006 converts to 2, the ORDZU attachment
            // is created; for any other value Zalaczniki stays unset.
            if (declaration.Naglowek.CelZlozenia.Value == (sbyte)2)
            {
                declaration.Zalaczniki = new DeklaracjaZalaczniki();
                declaration.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu(); 
            }
            // Runs after PozycjeSzczegolowe, so the computed positions (P_37, P_42, P_45, P_48,
            // P_52, P_56, P_60, P_62 to P_65, P_71, P_74, P_80 and the P_81/P_82 choice) replace
            // or clear whatever the dictionary supplied for them.
            SumUpFields(declaration);

            return xmlCreator.Create(declaration);
        }

        /// <summary>
        /// Recalculates the totals of a declaration that is already built. The XML is read back
        /// into a Deklaracja, recalculated in place and serialized into a new XmlDocument. It never
        /// reads the field dictionary, so it does not need an earlier Construct call. A string
        /// position such as P_38 that holds non-numeric text makes Decimal.Parse throw.
        /// </summary>
        public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        {
            Deklaracja declaration = this.xmlCreator.Create(xmlDeclaration);
            SumUpFields(declaration);
            return xmlCreator.Create(declaration);
        }

        /// <summary>
        /// TryGetValue leaves value null when the key is missing, so the converter decides what an
        /// absent field becomes for type T.
        /// </summary>
        private T GetValue<T>(string fieldName)
        {
            string value = null;
            taxDeclarationFields.TryGetValue(fieldName, out value);

            return valueConverter.GetValue<T>(fieldName, value);
        }

        /// <summary>
        /// Same lookup as above, but the converter is also given a fallback value chosen by the
        /// caller.
        /// </summary>
        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string value = null;
            taxDeclarationFields.TryGetValue(fieldName, out value);

            return valueConverter.GetValue<T>(fieldName, value, defaultValue);
        }

        private TNaglowek Naglowek()
        {
           TNaglowek Naglowek = new TNaglowek();
           Naglowek.KodFormularza = KodFormularza();
           Naglowek.WariantFormularza = 17;
           // Rok is stored as text, and its fallback is the calendar year before the current one
           // on this machine's clock.
           Naglowek.Rok = GetValue<int>("P004",DateTime.Now.Year - 1).ToString();
           var kod = GetValue<string>("P005","");
           // Office codes are matched against TKodUS member names, which carry an "Item" prefix. A
           // bare code X is turned into "ItemX", and a code that already has the prefix is left as
           // it is. If no member matches, Enum.Parse throws and the empty catch leaves KodUrzedu
           // at its default enum value.
           try
            {
               if (!kod.StartsWith("Item")) kod = "Item" + kod;
               Naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), kod);
           }
           catch { }
           // Construct later checks this value against 2 to decide whether the ORDZU attachment is
           // added.
           Naglowek.CelZlozenia = CelZlozenia();
           return Naglowek;
        }

        private DeklaracjaPodmiot1 Podmiot1()
        {
            DeklaracjaPodmiot1 podmiot1 = new DeklaracjaPodmiot1();
            // P007 picks the identifier type and defaults to 1. A value of 1 builds the
            // non-physical-person identifier and 2 builds the physical-person one. Any other value
            // leaves Item null.
            int typPodmiotu = GetValue<int>("P007",1);
            if(typPodmiotu == 1)
                podmiot1.Item = IdentyfikatorOsobyNiefizycznej();
            else if(typPodmiotu == 2)
                podmiot1.Item = IdentyfikatorOsobyFizycznej();

            DeklaracjaPodmiot1AdresZamieszkaniaSiedziby siedziba = new DeklaracjaPodmiot1AdresZamieszkaniaSiedziby();
            // P009, which defaults to "PL", selects the address form. The test is case-sensitive:
            // a value that starts with "PL" or contains "POLSKA" gives a Polish address. Anything
            // else gives a foreign address, whose country code is parsed from the same P009 value.
            string krajAdresu = GetValue<string>("P009", "PL");
            if (krajAdresu.StartsWith("PL") || krajAdresu.Contains("POLSKA"))
                siedziba.Item = AdresPolski();
            else
                siedziba.Item = AdresZagraniczny();
            podmiot1.AdresZamieszkaniaSiedziby = siedziba;

            return podmiot1;
        }

        private DeklaracjaPodmiot2 Podmiot2()
        {
            DeklaracjaPodmiot2 podmiot2 = new DeklaracjaPodmiot2();
            // The taxpayer's identity comes from P019 to P022, separate from the Podmiot1
            // identifier keys.
            podmiot2.OsobaFizyczna = IdentyfikatorOsobyFizycznejPodatnik();
            TOsobaFizyczna1AdresZamieszkania adres = new TOsobaFizyczna1AdresZamieszkania();
            // Uses the same address rule as Podmiot1, but driven by P023, which
            // AdresZagranicznyPodatnik also parses as the country code.
            string krajAdresu = GetValue<string>("P023", "PL");
            if (krajAdresu.StartsWith("PL") || krajAdresu.Contains("POLSKA"))
                adres.Item = AdresPolskiPodatnik();
            else
                adres.Item = AdresZagranicznyPodatnik();
            podmiot2.AdresZamieszkania = adres;

            return podmiot2;
        }

        /// <summary>
        /// Copies detail positions P033 to P082 from the dictionary. A decimal position gets its
        /// value and its ...Specified flag only when the field converts to a value, so absent
        /// fields stay out of the XML. String positions hold whole numbers truncated toward zero.
        /// SumUpFields later replaces many of these values.
        /// </summary>
        private PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            Nullable<Decimal> val;
            Nullable<int> IntVal;
            String strVal;

            PozycjeSzczegolowe poz = new PozycjeSzczegolowe();

            IntVal = GetValue<int?>("P033", null);
            // The range test accepts only 1. Any other value, or a missing one, clears the flag.
            if (IntVal.HasValue && IntVal.Value >= 1 && IntVal.Value <= 1)
            {
                poz.P_33 = Convert.ToSByte(IntVal.Value);
                poz.P_33Specified = true;
            }
            else
                poz.P_33Specified = false;

            IntVal = GetValue<int?>("P034", null);
            // Only values 1 to 5 are accepted; for example, 6 leaves P_34 unspecified. Those
            // values fit an sbyte, so Convert.ToSByte cannot overflow here.
            if (IntVal.HasValue && IntVal.Value >= 1 && IntVal.Value <= 5)
            {
                poz.P_34 = Convert.ToSByte(IntVal.Value);
                poz.P_34Specified = true;
            }
            else
                poz.P_34Specified = false;

            val = GetValue<Decimal?>("P035", null);
            if (val.HasValue)
                poz.P_35 = val.Value;
            poz.P_35Specified = val.HasValue;

            val = GetValue<Decimal?>("P036", null);
            if (val.HasValue)
                poz.P_36 = val.Value;
            poz.P_36Specified = val.HasValue;

            val = GetValue<Decimal?>("P037", null);
            if (val.HasValue)
                poz.P_37 = val.Value;
            poz.P_37Specified = val.HasValue;

            val = GetValue<Decimal?>("P038", null);
            // The (int) cast truncates toward zero, so 1234.99 is stored as "1234" and -3.7 as
            // "-3". A value outside the int range throws OverflowException. P_43, P_46, P_49,
            // P_53, P_57 and P_61 follow the same string form.
            if (val.HasValue) poz.P_38 = ((int)val.Value).ToString();

            val = GetValue<Decimal?>("P039", null);
            if (val.HasValue)
                poz.P_39 = val.Value;
            poz.P_39Specified = val.HasValue;

            val = GetValue<Decimal?>("P040", null);
            if (val.HasValue)
                poz.P_40 = val.Value;
            poz.P_40Specified = val.HasValue;

            val = GetValue<Decimal?>("P041", null);
            if (val.HasValue)
                poz.P_41 = val.Value;
            poz.P_41Specified = val.HasValue;
            val = GetValue<Decimal?>("P042", null);
            if (val.HasValue)
                poz.P_42 = val.Value;
            poz.P_42Specified = val.HasValue;

            val = GetValue<Decimal?>("P043", null);
            if (val.HasValue) poz.P_43 = ((int)val.Value).ToString();

            val = GetValue<Decimal?>("P044", null);
            if (val.HasValue)
                poz.P_44 = val.Value;
            poz.P_44Specified = val.HasValue;

            val = GetValue<Decimal?>("P045", null);
            if (val.HasValue)
                poz.P_45 = val.Value;
            poz.P_45Specified = val.HasValue;

            val = GetValue<Decimal?>("P046", null);
            if (val.HasValue) poz.P_46 = ((int)val.Value).ToString();

            val = GetValue<Decimal?>("P047", null);
            if (val.HasValue)
                poz.P_47 = val.Value;
            poz.P_47Specified = val.HasValue;

            val = GetValue<Decimal?>("P048", null);
            if (val.HasValue)
                poz.P_48 = val.Value;
            poz.P_48Specified = val.HasValue;

            val = GetValue<Decimal?>("P049", null);
            if (val.HasValue) poz.P_49 = ((int)val.Value).ToString();

            val = GetValue<Decimal?>("P050", null);
            if (val.HasValue)
                poz.P_50 = val.Value;
            poz.P_50Specified = val.HasValue;
            val = GetValue<Decimal?>("P051", null);
            if (val.HasValue)
                poz.P_51 = val.Value;
            poz.P_51Specified = val.HasValue;

            val = GetValue<Decimal?>("P052", null);
            if (val.HasValue)
                poz.P_52 = val.Value;
            poz.P_52Specified = val.HasValue;

            val = GetValue<Decimal?>("P053", null);
            if (val.HasValue) poz.P_53 = ((int)val.Value).ToString();

            val = GetValue<Decimal?>("P054", null);
            if (val.HasValue)
                poz.P_54 = val.Value;
            poz.P_54Specified = val.HasValue;
            val = GetValue<Decimal?>("P055", null);
            if (val.HasValue)
                poz.P_55 = val.Value;
            poz.P_55Specified = val.HasValue;

            val = GetValue<Decimal?>("P056", null);
            if (val.HasValue)
                poz.P_56 = val.Value;
            poz.P_56Specified = val.HasValue;

            val = GetValue<Decimal?>("P057", null);
            if (val.HasValue) poz.P_57 = ((int)val.Value).ToString();

            val = GetValue<Decimal?>("P058", null);
            if (val.HasValue)
                poz.P_58 = val.Value;
            poz.P_58Specified = val.HasValue;
            val = GetValue<Decimal?>("P059", null);
            if (val.HasValue)
                poz.P_59 = val.Value;
            poz.P_59Specified = val.HasValue;

            val = GetValue<Decimal?>("P060", null);
            if (val.HasValue)
                poz.P_60 = val.Value;
            poz.P_60Specified = val.HasValue;

            val = GetValue<Decimal?>("P061", null);
            if (val.HasValue) poz.P_61 = ((int)val.Value).ToString();

            val = GetValue<Decimal?>("P062", null);
            // P_62, P_64, P_72 and P_74 are assigned without this method setting any ...Specified
            // flag for them.
            if (val.HasValue)
                poz.P_62 = val.Value;

            val = GetValue<Decimal?>("P063", null);
            if (val.HasValue)
                poz.P_63 = val.Value;
            poz.P_63Specified = val.HasValue;

            val = GetValue<Decimal?>("P064", null);
            if (val.HasValue)
                poz.P_64 = val.Value;

            val = GetValue<Decimal?>("P065", null);
            if (val.HasValue) poz.P_65 = ((int)val.Value).ToString();

            val = GetValue<Decimal?>("P066", null);
            if (val.HasValue)
                poz.P_66 = val.Value;
            poz.P_66Specified = val.HasValue;

            val = GetValue<Decimal?>("P067", null);
            if (val.HasValue)
                poz.P_67 = val.Value;
            poz.P_67Specified = val.HasValue;

            val = GetValue<Decimal?>("P068", null);
            if (val.HasValue)
                poz.P_68 = val.Value;
            poz.P_68Specified = val.HasValue;

            // Text positions P_69 and P_78 are copied exactly as the converter returns them, which
            // includes null when the field is absent.
            strVal = GetValue<String>("P069", null);
            poz.P_69 = strVal;

            val = GetValue<Decimal?>("P070", null);
            // Zero counts as absent for P_70, and for P_79 below: a value of exactly 0 leaves the
            // flag false.
            if (val.HasValue && val.Value != Decimal.Zero)
                poz.P_70 = val.Value;
            poz.P_70Specified = val.HasValue && val.Value != Decimal.Zero;

            val = GetValue<Decimal?>("P071", null);
            // The value is rounded half away from zero before the int cast, so 10.5 becomes "11"
            // and -10.5 becomes "-11".
            if (val.HasValue) poz.P_71 = ((int)Math.Round(val.Value, MidpointRounding.AwayFromZero)).ToString();
            val = GetValue<Decimal?>("P072", null);
            if (val.HasValue)
                poz.P_72 = val.Value;

            val = GetValue<Decimal?>("P073", null);
            if (val.HasValue)
                poz.P_73 = val.Value;
            poz.P_73Specified = val.HasValue;

            val = GetValue<Decimal?>("P074", null);
            if (val.HasValue)
                poz.P_74 = val.Value;

            val = GetValue<Decimal?>("P075", null);
            if (val.HasValue)
                poz.P_75 = val.Value;
            poz.P_75Specified = val.HasValue;

            val = GetValue<Decimal?>("P076", null);
            if (val.HasValue)
                poz.P_76 = val.Value;
            poz.P_76Specified = val.HasValue;

            val = GetValue<Decimal?>("P077", null);
            if (val.HasValue)
                poz.P_77 = val.Value;
            poz.P_77Specified = val.HasValue;

            strVal = GetValue<String>("P078", null);
            poz.P_78 = strVal;

            val = GetValue<Decimal?>("P079", null);
            if (val.HasValue && val.Value != Decimal.Zero)
                poz.P_79 = val.Value;
            poz.P_79Specified = val.HasValue && val.Value != Decimal.Zero;

            val = GetValue<Decimal?>("P080", null);
            if (val.HasValue) poz.P_80 = ((int)Math.Round(val.Value, MidpointRounding.AwayFromZero)).ToString();

            val = GetValue<Decimal?>("P081", null);
            // P_81 and P_82 share one choice element. When both are present, P_82 is read second
            // and wins. SumUpFields replaces this choice in any case.
            if (val.HasValue)
            {
                poz.ItemElementName = ItemChoiceType1.P_81;
                poz.Item = ((int)val.Value).ToString();
            }

            val = GetValue<Decimal?>("P082", null);
            if (val.HasValue)
            {
                poz.ItemElementName = ItemChoiceType1.P_82;
                poz.Item = ((int)val.Value).ToString();
            }

            return poz;
        }

        /// <summary>
        /// Polish address for Podmiot1, read from P010 to P018. Ulica and NrLokalu are passed to
        /// the converter without a fallback; the other fields fall back to an empty string.
        /// </summary>
        private TAdresPolski AdresPolski()
        {
            return new TAdresPolski()
            {
                Wojewodztwo = GetValue<string>("P010", ""),
                Powiat = GetValue<string>("P011", ""),
                Gmina = GetValue<string>("P012", ""),
                Ulica = GetValue<string>("P013"),
                NrDomu = GetValue<string>("P014", ""),
                NrLokalu = GetValue<string>("P015"),
                Miejscowosc = GetValue<string>("P016", ""),
                KodPocztowy = GetValue<string>("P017", ""),
                Poczta = GetValue<string>("P018", "")
            };
        }

        /// <summary>
        /// Foreign address for Podmiot1. It reuses P013 to P017 from the Polish layout and takes
        /// its country code from P009.
        /// </summary>
        private TAdresZagraniczny AdresZagraniczny()
        {
            TAdresZagraniczny adres = new TAdresZagraniczny();
            var kraj = GetValue<string>("P009");
            try
            {
                // P009 must match a TKodKraju member name exactly. Otherwise Enum.Parse throws and
                // the empty catch leaves KodKraju at its default enum value.
                adres.KodKraju = (TKodKraju)Enum.Parse(typeof(TKodKraju), kraj);
            }
            catch { }
            adres.Ulica = GetValue<string>("P013");
            adres.NrDomu = GetValue<string>("P014");
            adres.NrLokalu = GetValue<string>("P015");
            adres.Miejscowosc = GetValue<string>("P016", "");
            adres.KodPocztowy = GetValue<string>("P017");
            return adres;
        }

        /// <summary>
        /// Taxpayer address read from P024 to P032. None of these lookups is given a fallback
        /// value.
        /// </summary>
        private TAdresPolski AdresPolskiPodatnik()
        {
            return new TAdresPolski()
            {
                Wojewodztwo = GetValue<string>("P024"),
                Powiat = GetValue<string>("P025"),
                Gmina = GetValue<string>("P026"),
                Ulica = GetValue<string>("P027"),
                NrDomu = GetValue<string>("P028"),
                NrLokalu = GetValue<string>("P029"),
                Miejscowosc = GetValue<string>("P030"),
                KodPocztowy = GetValue<string>("P031"),
                Poczta = GetValue<string>("P032")
            };
        }

        /// <summary>
        /// Foreign taxpayer address. The country code comes from P023, and the other fields reuse
        /// P027 to P031.
        /// </summary>
        private TAdresZagraniczny AdresZagranicznyPodatnik()
        {
            TAdresZagraniczny adres = new TAdresZagraniczny();
            var kraj = GetValue<string>("P023");
            try
            {
                // An unknown country code leaves KodKraju at its default, as in AdresZagraniczny.
                adres.KodKraju = (TKodKraju)Enum.Parse(typeof(TKodKraju), kraj);
            }
            catch { }
            adres.Ulica = GetValue<string>("P027");
            adres.NrDomu = GetValue<string>("P028");
            adres.NrLokalu = GetValue<string>("P029");
            adres.Miejscowosc = GetValue<string>("P030");
            adres.KodPocztowy = GetValue<string>("P031");
            return adres;
        }

        /// <summary>
        /// Physical-person identifier for Podmiot1. The P008_1 and P008_2 keys read here feed
        /// PelnaNazwa and REGON in the non-physical branch instead, so their meaning depends on
        /// P007.
        /// </summary>
        private TIdentyfikatorOsobyFizycznej2 IdentyfikatorOsobyFizycznej()
        {
            return new TIdentyfikatorOsobyFizycznej2()
            {
                NIP = GetValue<string>("P001"),
                Nazwisko = GetValue<string>("P008_1"),
                ImiePierwsze = GetValue<string>("P008_2"),
                DataUrodzenia = GetValue<DateTime>("P008_3")
            };
        }

        private TIdentyfikatorOsobyFizycznej1 IdentyfikatorOsobyFizycznejPodatnik()
        {
            TIdentyfikatorOsobyFizycznej1 ido = new TIdentyfikatorOsobyFizycznej1();
            var identifierValue = GetValue<String>("P019");
            if (identifierValue != null)
            {
                // An identifier of exactly 11 characters is tagged PESEL; any other length is
                // tagged NIP. When P019 is absent, neither Item nor its element name is set.
                if (identifierValue.Length == 11)
                    ido.ItemElementName = ItemChoiceType.PESEL;
                else
                    ido.ItemElementName = ItemChoiceType.NIP;
                ido.Item = identifierValue;
            }
            ido.DataUrodzenia = GetValue<DateTime>("P020");
            ido.Nazwisko = GetValue<string>("P021");
            ido.ImiePierwsze = GetValue<string>("P022");
            return ido;
        }

        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            TIdentyfikatorOsobyNiefizycznej identy = new TIdentyfikatorOsobyNiefizycznej();
            identy.NIP = GetValue<string>("P001");
            // stronę "serialize" wykorzystuje pole firma do wypełnienia PelnaNazwa
            identy.PelnaNazwa = GetValue<string>("P008");
            // stronę przeznaczoną do ponownego wczytania deklaracji P_008_1 i P_008_2 wykorzystuj je 
            // do wypełnienia PelnaNazwa i REGON
            var names = GetValue<string>("P008_1");
            // A non-empty P008_1 takes precedence over the P008 value assigned just above.
            if (!String.IsNullOrEmpty(names))
               identy.PelnaNazwa = names;
            var regon = GetValue<string>("P008_2");
            if (!String.IsNullOrEmpty(regon))
            {
                // Dashes are removed, so "123-456-789" is stored as "123456789". Null or empty
                // values pass through unchanged.
                regon = regon.Replace("-", "");
            }
            identy.REGON = regon;
            return identy;
        }

        private TNaglowekCelZlozenia CelZlozenia()
        {
            TNaglowekCelZlozenia zlozenia = new TNaglowekCelZlozenia();
            // P006 defaults to 1. Convert.ToSByte throws OverflowException outside -128 to 127,
            // and the empty catch then leaves Value at its default.
            var cel = GetValue<int>("P006", 1);
            try
            {
                zlozenia.Value = Convert.ToSByte(cel);
            }
            catch
            { }

            return zlozenia;
        }

        private TNaglowekKodFormularza KodFormularza()
        {
            // Returned with only its constructor defaults; nothing is read from the dictionary.
            TNaglowekKodFormularza Kod = new TNaglowekKodFormularza();
           
            return Kod;
        }

        /// <summary>
        /// Built only when CelZlozenia is 2. Its single detail position, P_13, comes from PZ1013,
        /// and its header from NaglowekORDZU.
        /// </summary>
        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            Zalacznik_ORDZU ordzu = new Zalacznik_ORDZU() ;

            ordzu.Naglowek = NaglowekORDZU();
            ordzu.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            ordzu.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13(); 
            ordzu.PozycjeSzczegolowe.P_13.Value = GetValue<String>("PZ1013");
           
            return ordzu;
        }

        private TNaglowek_ORDZU NaglowekORDZU()
        {
            // The ORDZU header uses variant 2 and a default-constructed KodFormularza.
            TNaglowek_ORDZU Naglowek = new TNaglowek_ORDZU();
            Naglowek.KodFormularza = new TNaglowek_ORDZUKodFormularza();
            Naglowek.WariantFormularza = 2;
          
            return Naglowek;
        }

        /// <summary>
        /// Recomputes the derived positions in place. An unspecified decimal input, or a null
        /// string input, counts as zero, so missing inputs never break the sums. Each derived
        /// decimal position gets its flag set only when at least one of its inputs is present;
        /// otherwise the flag is cleared.
        /// </summary>
        private void SumUpFields(Deklaracja declaration)
        {
            PozycjeSzczegolowe poz = declaration.PozycjeSzczegolowe;
            if (poz != null)
            {
                decimal P_35 = poz.P_35Specified ? poz.P_35 : Decimal.Zero;
                decimal P_36 = poz.P_36Specified ? poz.P_36 : Decimal.Zero;
                decimal P_38 = poz.P_38 != null ? Decimal.Parse(poz.P_38) : Decimal.Zero;
                decimal P_39 = poz.P_39Specified ? poz.P_39 : Decimal.Zero;
                decimal P_40 = poz.P_40Specified ? poz.P_40 : Decimal.Zero;
                decimal P_41 = poz.P_41Specified ? poz.P_41 : Decimal.Zero;
                decimal P_43 = poz.P_43 != null ? Decimal.Parse(poz.P_43) : Decimal.Zero;
                decimal P_44 = poz.P_44Specified ? poz.P_44 : Decimal.Zero;
                decimal P_46 = poz.P_46 != null ? Decimal.Parse(poz.P_46) : Decimal.Zero;
                decimal P_47 = poz.P_47Specified ? poz.P_47 : Decimal.Zero;
                decimal P_49 = poz.P_49 != null ? Decimal.Parse(poz.P_49) : Decimal.Zero;
                decimal P_50 = poz.P_50Specified ? poz.P_50 : Decimal.Zero;
                decimal P_51 = poz.P_51Specified ? poz.P_51 : Decimal.Zero;
                decimal P_53 = poz.P_53 != null ? Decimal.Parse(poz.P_53) : Decimal.Zero;
                decimal P_54 = poz.P_54Specified ? poz.P_54 : Decimal.Zero;
                decimal P_55 = poz.P_55Specified ? poz.P_55 : Decimal.Zero;
                decimal P_57 = poz.P_57 != null ? Decimal.Parse(poz.P_57) : Decimal.Zero;
                decimal P_58 = poz.P_58Specified ? poz.P_58 : Decimal.Zero;
                decimal P_59 = poz.P_59Specified ? poz.P_59 : Decimal.Zero;
                decimal P_61 = poz.P_61 != null ? Decimal.Parse(poz.P_61) : Decimal.Zero;
                decimal P_66 = poz.P_66Specified ? poz.P_66 : Decimal.Zero;
                decimal P_68 = poz.P_68Specified ? poz.P_68 : Decimal.Zero;
                decimal P_70 = poz.P_70Specified ? poz.P_70 : Decimal.Zero;
                // P_72 is read without any flag check, so its current value enters P_74. That
                // value is zero if it was never set.
                decimal P_72 = poz.P_72;
                decimal P_73 = poz.P_73Specified ? poz.P_73 : Decimal.Zero;
                decimal P_77 = poz.P_77Specified ? poz.P_77 : Decimal.Zero;
                decimal P_79 = poz.P_79Specified ? poz.P_79 : Decimal.Zero;

                decimal P_37;
                P_37 = new Decimal();
                // P_37 is produced only when at least one of P_35, P_36, P_39 or P_40 is
                // specified. For example, 1000 + 200 - 300 - 100 gives 800, while 100 - 400 is
                // clamped to 0.
                if (!poz.P_35Specified && !poz.P_36Specified && !poz.P_39Specified && !poz.P_40Specified) poz.P_37Specified = false;
                else
                {
                    P_37 = Math.Max(P_35 + P_39 - P_36 - P_40, Decimal.Zero);
                    poz.P_37Specified = true;
                    poz.P_37 = P_37;
                }

                decimal P_42;
                P_42 = new Decimal();
                // P_42 is P_41 clamped at zero. It is emitted when P_41 is specified or P_43 has
                // text, so with only P_43 set it becomes 0. P_45 (from P_44/P_46) and P_48 (from
                // P_47/P_49) follow the same rule.
                if (!poz.P_41Specified && poz.P_43 == null) poz.P_42Specified = false;
                else {
                    P_42 = Math.Max(P_41, Decimal.Zero);
                    poz.P_42Specified = true;
                    poz.P_42 = P_42;
                }
                decimal P_45;
                P_45 = new Decimal();
                if (!poz.P_44Specified && poz.P_46 == null) poz.P_45Specified = false;
                else
                {
                    P_45 = Math.Max(P_44, Decimal.Zero);
                    poz.P_45Specified = true;
                    poz.P_45 = P_45;
                }
                decimal P_48;
                P_48 = new Decimal();
                if (!poz.P_47Specified && poz.P_49 == null) poz.P_48Specified = false;
                else
                {
                    P_48 = Math.Max(P_47, Decimal.Zero);
                    poz.P_48Specified = true;
                    poz.P_48 = P_48;
                }
                decimal P_52;
                P_52 = new Decimal();
                // P_52, P_56 and P_60 are clamped differences: P_50 - P_51, P_54 - P_55 and P_58 -
                // P_59. For example, 300 - 500 gives 0.
                if (!poz.P_50Specified && !poz.P_51Specified && poz.P_53 == null) poz.P_52Specified = false;
                else
                {
                    P_52 = Math.Max(P_50 - P_51, Decimal.Zero);
                    poz.P_52Specified = true;
                    poz.P_52 = P_52;
                }
                decimal P_56;
                P_56 = new Decimal();
                if (!poz.P_54Specified && !poz.P_55Specified && poz.P_57 == null) poz.P_56Specified = false;
                else
                {
                    P_56 = Math.Max(P_54 - P_55, Decimal.Zero);
                    poz.P_56Specified = true;
                    poz.P_56 = P_56;
                }
                decimal P_60;
                P_60 = new Decimal();
                if (!poz.P_58Specified && !poz.P_59Specified && poz.P_61 == null) poz.P_60Specified = false;
                else
                {
                    P_60 = Math.Max(P_58 - P_59, Decimal.Zero);
                    poz.P_60Specified = true;
                    poz.P_60 = P_60;
                }
                // P_62 adds eight positions and P_63 adds five. P_63 is always flagged as
                // specified, even when every input is zero. With P_62 = 5000 and P_63 = 1200, P_64
                // below is 3800; if P_63 were larger, P_64 would be 0.
                decimal P_62 = P_35 + P_39 + P_41 + P_44 + P_47 + P_50 + P_54 + P_58;
                poz.P_62 = P_62;
                decimal P_63 = P_36 + P_40 + P_51 + P_55 + P_59;
                poz.P_63 = P_63;
                poz.P_63Specified = true;
                decimal P_64 = Math.Max(P_62 - P_63, Decimal.Zero);
                poz.P_64 = P_64;
                // Adds the string-held positions. The int cast truncates the result and throws
                // OverflowException beyond the int range.
                decimal P_65 = P_38 + P_43 + P_46 + P_49 + P_53 + P_57 + P_61;
                poz.P_65 = ((int)P_65).ToString();
                // P_71 is rounded half away from zero but not clamped, so P_64 = 3800 minus
                // deductions of 4000 is stored as "-200", and 100.5 becomes "101".
                decimal P_71 = Math.Round(P_64 - P_66 - P_68 - P_70, MidpointRounding.AwayFromZero);
                poz.P_71 = ((int)P_71).ToString();

                decimal P_74 = P_72 + P_73;
                poz.P_74 = P_74;
                // Rounded first, then clamped at zero: 1000.5 - 200 - 0 gives 800.5, which rounds
                // to 801.
                decimal P_80 = Math.Max(Math.Round(P_74 - P_77 - P_79, MidpointRounding.AwayFromZero), Decimal.Zero);
                poz.P_80 = ((int)P_80).ToString();

                // When R is zero or positive, P_81 carries R, so equal totals yield P_81 "0".
                // Otherwise P_82 carries the positive difference; for example, P_80 = 500 and P_65
                // = 700 give P_82 "200".
                decimal R = P_80 - P_65;
                decimal Sb = P_65 - P_80;
                if (R >= Decimal.Zero)
                {
                    poz.ItemElementName = ItemChoiceType1.P_81;
                    poz.Item = ((int)R).ToString();
                }
                else
                {
                    poz.ItemElementName = ItemChoiceType1.P_82;
                    poz.Item = ((int)Sb).ToString();
                }
            }
        }
    }
}
