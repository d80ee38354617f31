using System.Xml;
using System;
using System.Collections.Generic;
using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.TaxDeclarationForms.PitR_19
{
    class DeclarationConstructor
    {
        private ValueDataTypeConverter valueConverter;
        private Dictionary<string, string> taxDeclarationFields;

        private XmlCreator<Deklaracja> xmlCreator;

        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            valueConverter = new ValueDataTypeConverter(formType);

            xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            this.taxDeclarationFields = taxDeclarationFields;

            Deklaracja declaration = new Deklaracja
                                         {
                                             Naglowek = Naglowek(),
                                             Podmiot1 = Podmiot1(),
                                             Podmiot2 = Podmiot2(),
                                             PozycjeSzczegolowe = PozycjeSzczegolowe(),
                                             Pouczenie = 1,
                                         };

            // The correction explanation is attached only when the filing purpose is 2 and the
            // PZ1013 text is non-empty. In every other case Zalaczniki stays null and no
            // attachment element is written.
            if (declaration.Naglowek.CelZlozenia.Value == 2 && !string.IsNullOrEmpty(GetValue<string>("PZ1013")))
            {
                declaration.Zalaczniki = new DeklaracjaZalaczniki
                {
                    Zalacznik_ORDZU = WypelnijOrdZu()
                };
            }


            // Totals are recomputed after all inputs are read, so derived fields in the result
            // never keep the values that were entered for them.
            SumUpFields(declaration);

            return xmlCreator.Create(declaration);
        }

        /// <summary>
        /// Round trip for an existing XML declaration: deserialize it, recompute the derived totals
        /// in place, then serialize it again. Fields other than the totals pass through unchanged.
        /// </summary>
        public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        {
            Deklaracja declaration = xmlCreator.Create(xmlDeclaration);
            SumUpFields(declaration);

            return xmlCreator.Create(declaration);
        }

        #region Private members

        /// <summary>
        /// A missing key leaves value null, and the converter then decides the result for that
        /// field. No default is supplied here.
        /// </summary>
        private T GetValue<T>(string fieldName)
        {
            string value = null;
            taxDeclarationFields.TryGetValue(fieldName, out value);
            return valueConverter.GetValue<T>(fieldName, value);
        }

        /// <summary>
        /// TryGetValue leaves value null when the key is missing, so the supplied default is what
        /// the converter gets to fall back on.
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
            naglowek.WariantFormularza = 19;
            // The default year is the previous calendar year, but never earlier than 2018. A run
            // in 2018 gives 2018 and a run in 2021 gives 2020.
            naglowek.Rok = GetValue<int>("P004", Math.Max(2018, DateTime.Now.Year - 1)).ToString();
            string us = GetValue<string>("P005", "");
            try
            {
                // Enum member names carry an "Item" prefix, so a bare office code is prefixed
                // before parsing. An empty or unknown code fails the parse and is swallowed, which
                // leaves KodUrzedu at its default value.
                if (!us.StartsWith("Item")) us = "Item" + us;
                naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), us);
            }
            catch
            {
            }
            // The filing purpose is read here, and Construct later tests it to decide whether to
            // attach the correction explanation.
            naglowek.CelZlozenia = CelZlozenia();

            return naglowek;
        }

        private DeklaracjaPodmiot1 Podmiot1()
        {
            return new DeklaracjaPodmiot1 {OsobaNiefizyczna = IdentyfikatorOsobyNiefizycznej()};
        }

        private DeklaracjaPodmiot2 Podmiot2()
        {
            return new DeklaracjaPodmiot2 { OsobaFizyczna = IdentyfikatorOsobyFizycznejPodatnik() };
        }

        private PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            PozycjeSzczegolowe result = new PozycjeSzczegolowe();
            decimal? val;
//1.	Dochód
//        P_12	Emerytury, renty, pozostałe świadczenia, o których mowa w art. 27, art. 28 i art. 30 e ustawy.						       
            val = GetValue<decimal?>("P012", null);
            if (val.HasValue)
                result.P_12 = val.Value;
            result.P_12Specified = val.HasValue;
//        P_13	Koszty uzyskania przychodu						       
            val = GetValue<decimal?>("P013", null);
            if (val.HasValue)
                result.P_13 = val.Value;
            result.P_13Specified = val.HasValue;
//        P_14	Składki na ubezpieczenie zdrowotne odliczone od podatku						       
            val = GetValue<decimal?>("P014", null);
            if (val.HasValue)
                result.P_14 = val.Value;
            result.P_14Specified = val.HasValue;
//        P_15	Dochód wynikający z emerytur, rent, pozostałych świadczeń, o których mowa w art. 27, art. 28 i art. 30 e ustawy						       
            val = GetValue<decimal?>("P015", null);
            if (val.HasValue)
                result.P_15 = val.Value;
            result.P_15Specified = val.HasValue;

//2.	Emerytury, renty i świadczenia, od których nie potrąca się zaliczek					       

//        P_16	Emerytury							       
            val = GetValue<decimal?>("P016", null);
            if (val.HasValue)
                result.P_16 = val.Value;
            result.P_16Specified = val.HasValue;
//        P_17	Ze składek na ubezpieczenie zdrowotne odliczonych od dochodu						       
            val = GetValue<decimal?>("P017", null);
            if (val.HasValue)
                result.P_17 = val.Value;
            result.P_17Specified = val.HasValue;
//        P_18	Do odliczenia od podatku						       
            val = GetValue<decimal?>("P018", null);
            if (val.HasValue)
                result.P_18 = val.Value;
            result.P_18Specified = val.HasValue;
//        P_19	Do wypłaty						       
            val = GetValue<decimal?>("P019", null);
            if (val.HasValue)
                result.P_19 = val.Value;
            result.P_19Specified = val.HasValue;

//3.	Renty						       

//        P_20	Renty							       
            val = GetValue<decimal?>("P020", null);
            if (val.HasValue)
                result.P_20 = val.Value;
            result.P_20Specified = val.HasValue;
//        P_21	Ze składek na ubezpieczenie zdrowotne odliczonych od dochodu						       
            val = GetValue<decimal?>("P021", null);
            if (val.HasValue)
                result.P_21 = val.Value;
            result.P_21Specified = val.HasValue;
//        P_22	Do odliczenia od podatku						       
            val = GetValue<decimal?>("P022", null);
            if (val.HasValue)
                result.P_22 = val.Value;
            result.P_22Specified = val.HasValue;
//        P_23	Do wypłaty						       
            val = GetValue<decimal?>("P023", null);
            if (val.HasValue)
                result.P_23 = val.Value;
            result.P_23Specified = val.HasValue;

//4.	Z tytułu wypłacanych świadczeń za usługi świadczone przez osoby fizyczne na podstawie umów zlecenia zgodnie z przepisami ustawy o promocji zatrudnienia i instytucjach rynku pracy i inne wynagrodzenia					       

//        P_24	Kwota i pozostałe wypłacone świadczenia						       
            val = GetValue<decimal?>("P024", null);
            if (val.HasValue)
                result.P_24 = val.Value;
            result.P_24Specified = val.HasValue;
//        P_25	Ze składek na ubezpieczenie zdrowotne odliczonych od dochodu						       
            val = GetValue<decimal?>("P025", null);
            if (val.HasValue)
                result.P_25 = val.Value;
            result.P_25Specified = val.HasValue;
//        P_26	Do odliczenia od podatku						       
            val = GetValue<decimal?>("P026", null);
            if (val.HasValue)
                result.P_26 = val.Value;
            result.P_26Specified = val.HasValue;
//        P_27	Do wypłaty						       
            val = GetValue<decimal?>("P027", null);
            if (val.HasValue)
                result.P_27 = val.Value;
            result.P_27Specified = val.HasValue;

//5.	Inne						 

//        P_28	Innych						 
            val = GetValue<decimal?>("P028", null);
            if (val.HasValue)
                result.P_28 = val.Value;
            result.P_28Specified = val.HasValue;
//        P_29	Ze składek na ubezpieczenie zdrowotne odliczonych od dochodu						       
            val = GetValue<decimal?>("P029", null);
            if (val.HasValue)
                result.P_29 = val.Value;
            result.P_29Specified = val.HasValue;
//        P_30	Do odliczenia od podatku						       
            val = GetValue<decimal?>("P030", null);
            if (val.HasValue)
                result.P_30 = val.Value;
            result.P_30Specified = val.HasValue;
//        P_31	Do wypłaty						       
            val = GetValue<decimal?>("P031", null);
            if (val.HasValue)
                result.P_31 = val.Value;
            result.P_31Specified = val.HasValue;

//6.	Razem					

//        P_32	Kwota							       
            val = GetValue<decimal?>("P032", null);
            if (val.HasValue)
                result.P_32 = val.Value;
            result.P_32Specified = val.HasValue;
//        P_33	Ze składek na ubezpieczenie zdrowotne odliczonych od dochodu						       			
            val = GetValue<decimal?>("P033", null);
            if (val.HasValue)
                result.P_33 = val.Value;
            result.P_33Specified = val.HasValue;
//        P_34	Do odliczenia od podatku						       
            val = GetValue<decimal?>("P034", null);
            if (val.HasValue)
                result.P_34 = val.Value;
            result.P_34Specified = val.HasValue;
//        P_35	Do wypłaty						       
            val = GetValue<decimal?>("P035", null);
            if (val.HasValue)
                result.P_35 = val.Value;
            result.P_35Specified = val.HasValue;
//        P_36	Świadczenie rekompensacyjne						       
            val = GetValue<decimal?>("P036", null);
            if (val.HasValue)
                result.P_36 = val.Value;
            result.P_36Specified = val.HasValue;
//        P_37	Ze składek na ubezpieczenie zdrowotne odliczonych od dochodu						       
            val = GetValue<decimal?>("P037", null);
            if (val.HasValue)
                result.P_37 = val.Value;
            result.P_37Specified = val.HasValue;
//        P_38	Do zapłaty						       
            val = GetValue<decimal?>("P038", null);
            if (val.HasValue)
                result.P_38 = val.Value;
            result.P_38Specified = val.HasValue;
            // P_39 has no label here. It is read like the others, but SumUpFields overwrites it
            // whenever P_36, P_37 or P_38 is present.
            val = GetValue<decimal?>("P039", null);
            if (val.HasValue)
                result.P_39 = val.Value;
            result.P_39Specified = val.HasValue;

//7.	Renty - nadpłacone składki						 

//        P_40	Kwota						  
            val = GetValue<decimal?>("P040", null);
            if (val.HasValue)
                result.P_40 = val.Value;
            result.P_40Specified = val.HasValue;
//        P_41	Ze składek na ubezpieczenie zdrowotne odliczonych od dochodu						       
            val = GetValue<decimal?>("P041", null);
            if (val.HasValue)
                result.P_41 = val.Value;
            result.P_41Specified = val.HasValue;
//        P_42	Do odliczenia od podatku						       
            val = GetValue<decimal?>("P042", null);
            if (val.HasValue)
                result.P_42 = val.Value;
            result.P_42Specified = val.HasValue;
//        P_43	Do wypłaty						       
            val = GetValue<decimal?>("P043", null);
            if (val.HasValue)
                result.P_43 = val.Value;
            result.P_43Specified = val.HasValue;

//8.	 Wypłaty nadpłaconych składek na ubezpieczenie zdrowotne emerytom						 

//        P_44	Zwrot kwoty						       
            val = GetValue<decimal?>("P044", null);
            if (val.HasValue)
                result.P_44 = val.Value;
            result.P_44Specified = val.HasValue;
//        P_45	Ze składek na ubezpieczenie zdrowotne odliczonych od dochodu						       
            val = GetValue<decimal?>("P045", null);
            if (val.HasValue)
                result.P_45 = val.Value;
            result.P_45Specified = val.HasValue;
//        P_46	Do odliczenia od podatku						       
            val = GetValue<decimal?>("P046", null);
            if (val.HasValue)
                result.P_46 = val.Value;
            result.P_46Specified = val.HasValue;
//        P_47	Do wypłaty						       
            val = GetValue<decimal?>("P047", null);
            if (val.HasValue)
                result.P_47 = val.Value;
            result.P_47Specified = val.HasValue;

//9.	Wycena zaokrąglenia z emerytur, rent, pozostałych świadczeń, o których mowa w art. 27, art. 28 i art. 30 e ustawy						       

//        P_48	Zaokrąglenia do pełnych złotych od przychodów z emerytur, rent, pozostałych świadczeń, o których mowa w art. 27, art. 28 i art. 30 e ustawy						       
            val = GetValue<decimal?>("P048", null);
            if (val.HasValue)
                result.P_48 = val.Value;
            result.P_48Specified = val.HasValue;
//        P_49	W tym: ze składek na ubezpieczenie zdrowotne odliczonych od dochodu						       
            val = GetValue<decimal?>("P049", null);
            if (val.HasValue)
                result.P_49 = val.Value;
            result.P_49Specified = val.HasValue;
//        P_50	W tym: do odliczenia od podatku						       
            val = GetValue<decimal?>("P050", null);
            if (val.HasValue)
                result.P_50 = val.Value;
            result.P_50Specified = val.HasValue;

//10.	Wycena zaokrąglenia od przychodu z tytułu wypłacanych świadczeń za usługi świadczone przez osoby fizyczne na podstawie umów zlecenia zgodnie z przepisami ustawy o promocji zatrudnienia i instytucjach rynku pracy					 

//        P_51	Zaokrąglenia do pełnych złotych przychodu z tytułu wypłacanych świadczeń za usługi świadczone przez osoby fizyczne na podstawie umów zlecenia zgodnie z przepisami ustawy o promocji zatrudnienia i instytucjach rynku pracy						       
            val = GetValue<decimal?>("P051", null);
            if (val.HasValue)
                result.P_51 = val.Value;
            result.P_51Specified = val.HasValue;
//        P_52	W tym: ze składek na ubezpieczenie zdrowotne odliczonych od dochodu						       
            val = GetValue<decimal?>("P052", null);
            if (val.HasValue)
                result.P_52 = val.Value;
            result.P_52Specified = val.HasValue;
//        P_53	W tym: do odliczenia od podatku						       
            val = GetValue<decimal?>("P053", null);
            if (val.HasValue)
                result.P_53 = val.Value;
            result.P_53Specified = val.HasValue;

//11.	Wycena zaokrąglenia od pozostałego przychodu						 

//        P_54	Zaokrąglenia od pozostałego przychodu						       
            val = GetValue<decimal?>("P054", null);
            if (val.HasValue)
                result.P_54 = val.Value;
            result.P_54Specified = val.HasValue;
//        P_55	W tym: ze składek na ubezpieczenie zdrowotne odliczonych od dochodu						       
            val = GetValue<decimal?>("P055", null);
            if (val.HasValue)
                result.P_55 = val.Value;
            result.P_55Specified = val.HasValue;
//        P_56	W tym: do odliczenia od podatku						       
            val = GetValue<decimal?>("P056", null);
            if (val.HasValue)
                result.P_56 = val.Value;
            result.P_56Specified = val.HasValue;

//12.	Łącznie zaokrąglenia od przychodów (wartości ujemne będą wpisywane w nawiasach)						 

//        P_57	Zaokrąglenia do pełnych złotych od przychodów						       			
            val = GetValue<decimal?>("P057", null);
            if (val.HasValue)
                result.P_57 = val.Value;
            result.P_57Specified = val.HasValue;
//        P_58	W tym: ze składek na ubezpieczenie zdrowotne odliczonych od dochodu						       
            val = GetValue<decimal?>("P058", null);
            if (val.HasValue)
                result.P_58 = val.Value;
            result.P_58Specified = val.HasValue;
//        P_59	W tym: do odliczenia od podatku						       
            val = GetValue<decimal?>("P059", null);
            if (val.HasValue)
                result.P_59 = val.Value;
            result.P_59Specified = val.HasValue;


            // P_60 is always given a value, 0 when not entered, and SumUpFields replaces it with
            // the computed sum anyway.
            val = GetValue<decimal?>("P060", null);
            if (val.HasValue)
                result.P_60 = val.Value;
            else
                result.P_60 = 0;
            return result;
        }

        private TIdentyfikatorOsobyFizycznej1 IdentyfikatorOsobyFizycznejPodatnik()
        {
            var result = new TIdentyfikatorOsobyFizycznej1();
            // An 11-character identifier is filed as PESEL and any other length as NIP. When P008
            // is missing neither choice is set and Item stays null.
            var nip = GetValue<string>("P008");
            if (nip != null)
            {
                //P_8
                if (nip.Length == 11)
                {
                    //NIP w postaci 11 cyfr: wybierz PESEL					       
                    result.ItemElementName = ItemChoiceType.PESEL;
                }
                else
                {
                    //NIP w postacji 10 cyfr: wybierz NIP					       
                    result.ItemElementName = ItemChoiceType.NIP;
                }
                result.Item = nip;
            }
            //P_9 : Nazwisko
            result.Nazwisko = GetValue<string>("P009");
            //P_10 : Pierwsze imię
            result.ImiePierwsze = GetValue<string>("P010");
            //P_11 : Data urodzenia
            result.DataUrodzenia = GetValue<DateTime>("P011", DateTime.Now);

            return result;
        }

        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            var result = new TIdentyfikatorOsobyNiefizycznej();

            // The payer's NIP is taken from P001 as entered, with no change to its format.
            result.NIP = GetValue<string>("P001");
            result.PelnaNazwa = GetValue<string>("P007");
            // A non-empty P007_1 replaces the name taken from P007.
            string tmp = GetValue<string>("P007_1");
            if (!string.IsNullOrEmpty(tmp))
            {
                result.PelnaNazwa = tmp;
            }
            string reg = GetValue<string>("P007_2");
            if (!string.IsNullOrEmpty(reg))
            {
                // Hyphens are removed from the REGON so that formatted input such as "12-345" is
                // filed as "12345".
                reg = reg.Replace("-", "");
            }
            result.REGON = reg;

            return result;
        }

        private TNaglowekCelZlozenia CelZlozenia()
        {
            var result = new TNaglowekCelZlozenia();

            // The filing purpose defaults to 1 when P006 is missing. A value outside the sbyte
            // range makes Convert.ToSByte throw, which is swallowed, so Value keeps its default.
            var value = GetValue<int>("P006", 1);
            try
            {
                result.Value = Convert.ToSByte(value);
            }
            catch
            {
            }

            return result;
        }

        private TNaglowekKodFormularza KodFormularza()
        {
            return new TNaglowekKodFormularza();
        }

        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            // The nested P_13 object is created up front so that the explanation text can be
            // assigned to its Value on the next line.
            Zalacznik_ORDZU result = new Zalacznik_ORDZU
                                         {
                                             Naglowek = NaglowekORDZU(),
                                             PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe {P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13()}
                                         };
            result.PozycjeSzczegolowe.P_13.Value = GetValue<string>("PZ1013");
            return result;
        }

        private TNaglowek_ORDZU NaglowekORDZU()
        {
            // The attachment header uses form variant 3, which is separate from the variant 19 set
            // on the main declaration header.
            return new TNaglowek_ORDZU
                       {
                           KodFormularza = new TNaglowek_ORDZUKodFormularza(),
                           WariantFormularza = 3,
                       };
        }

        private void SumUpFields(Deklaracja declaration)
        {
            // Declarations deserialized without a details section are left untouched, with no
            // totals computed.
            PozycjeSzczegolowe p = declaration.PozycjeSzczegolowe;
            if (p == null)
                return;

            // Every unspecified field becomes null rather than 0, and each group's presence test
            // below depends on that distinction.
            decimal? P_12 = p.P_12Specified ? (decimal?)p.P_12 : null;

            decimal? P_13 = p.P_13Specified ? (decimal?)p.P_13 : null;

            decimal? P_14 = p.P_14Specified ? (decimal?)p.P_14 : null;

            decimal? P_16 = p.P_16Specified ? (decimal?)p.P_16 : null;

            decimal? P_17 = p.P_17Specified ? (decimal?)p.P_17 : null;

            decimal? P_18 = p.P_18Specified ? (decimal?)p.P_18 : null;

            decimal? P_20 = p.P_20Specified ? (decimal?)p.P_20 : null;

            decimal? P_21 = p.P_21Specified ? (decimal?)p.P_21 : null;

            decimal? P_22 = p.P_22Specified ? (decimal?)p.P_22 : null;

            decimal? P_24 = p.P_24Specified ? (decimal?)p.P_24 : null;

            decimal? P_25 = p.P_25Specified ? (decimal?)p.P_25 : null;

            decimal? P_26 = p.P_26Specified ? (decimal?)p.P_26 : null;

            decimal? P_28 = p.P_28Specified ? (decimal?)p.P_28 : null;

            decimal? P_29 = p.P_29Specified ? (decimal?)p.P_29 : null;

            decimal? P_30 = p.P_30Specified ? (decimal?)p.P_30 : null;

            decimal? P_32 = p.P_32Specified ? (decimal?)p.P_32 : null;

            decimal? P_33 = p.P_33Specified ? (decimal?)p.P_33 : null;

            decimal? P_34 = p.P_34Specified ? (decimal?)p.P_34 : null;

            decimal? P_36 = p.P_36Specified ? (decimal?)p.P_36 : null;

            decimal? P_37 = p.P_37Specified ? (decimal?)p.P_37 : null;

            decimal? P_38 = p.P_38Specified ? (decimal?)p.P_38 : null;

            decimal? P_40 = p.P_40Specified ? (decimal?)p.P_40 : null;

            decimal? P_41 = p.P_41Specified ? (decimal?)p.P_41 : null;

            decimal? P_42 = p.P_42Specified ? (decimal?)p.P_42 : null;

            decimal? P_44 = p.P_44Specified ? (decimal?)p.P_44 : null;

            decimal? P_45 = p.P_45Specified ? (decimal?)p.P_45 : null;

            decimal? P_46 = p.P_46Specified ? (decimal?)p.P_46 : null;

            decimal? P_48 = p.P_48Specified ? (decimal?)p.P_48 : null;

            decimal? P_49 = p.P_49Specified ? (decimal?)p.P_49 : null;

            decimal? P_50 = p.P_50Specified ? (decimal?)p.P_50 : null;

            decimal? P_52 = p.P_52Specified ? (decimal?)p.P_52 : null;

            decimal? P_53 = p.P_53Specified ? (decimal?)p.P_53 : null;

            decimal? P_54 = p.P_54Specified ? (decimal?)p.P_54 : null;

            decimal? P_56 = p.P_56Specified ? (decimal?)p.P_56 : null;

            decimal? P_57 = p.P_57Specified ? (decimal?)p.P_57 : null;

            decimal? P_58 = p.P_58Specified ? (decimal?)p.P_58 : null;

            decimal p60 = 0;

            // A derived total is written only when at least one of its three inputs is present, so
            // a group with no entries stays unspecified and is left out of the XML instead of
            // showing as zero.
            if (P_12 != null || P_13 != null || P_14 != null)
            {
                p.P_15Specified = true;
                // Each derived total is the first field of its group minus the next two, with
                // missing inputs counted as zero. Example: P_12 = 1000, P_13 = 100, P_14 absent
                // gives P_15 = 900.
                p.P_15 = (P_12.GetValueOrDefault() - P_13.GetValueOrDefault() - P_14.GetValueOrDefault());
                p60 += p.P_15;
            }

            if (P_16 != null || P_17 != null || P_18 != null)
            {
                p.P_19Specified = true;
                p.P_19 = (P_16.GetValueOrDefault()  - P_17.GetValueOrDefault() - P_18.GetValueOrDefault());
                p60 += p.P_19;
            }

            if (P_20 != null || P_21 != null || P_22 != null)
            {
                p.P_23Specified = true;
                p.P_23 = (P_20.GetValueOrDefault()  - P_21.GetValueOrDefault() - P_22.GetValueOrDefault());
                p60 += p.P_23;
            }

            if (P_24 != null || P_25 != null || P_26 != null)
            {
                p.P_27Specified = true;
                p.P_27 = (P_24.GetValueOrDefault()  - P_25.GetValueOrDefault() - P_26.GetValueOrDefault());
                p60 += p.P_27;
            }

            if (P_28 != null || P_29 != null || P_30 != null)
            {
                p.P_31Specified = true;
                p.P_31 = (P_28.GetValueOrDefault()  - P_29.GetValueOrDefault() - P_30.GetValueOrDefault());
                p60 += p.P_31;
            }

            if (P_32 != null || P_33 != null || P_34 != null)
            {
                p.P_35Specified = true;
                p.P_35 = (P_32.GetValueOrDefault() - P_33.GetValueOrDefault() - P_34.GetValueOrDefault());
                p60 += p.P_35;
            }

            if (P_36 != null || P_37 != null || P_38 != null)
            {
                p.P_39Specified = true;
                p.P_39 = (P_36.GetValueOrDefault()  - P_37.GetValueOrDefault() - P_38.GetValueOrDefault());
                p60 += p.P_39;
            }

            if (P_40 != null || P_41 != null || P_42 != null)
            {
                p.P_43Specified = true;
                p.P_43 = (P_40.GetValueOrDefault()  - P_41.GetValueOrDefault() - P_42.GetValueOrDefault());
                p60 += p.P_43;
            }

            if (P_44 != null || P_45 != null || P_46 != null)
            {
                p.P_47Specified = true;
                p.P_47 = (P_44.GetValueOrDefault()  - P_45.GetValueOrDefault() - P_46.GetValueOrDefault());
                p60 += p.P_47;
            }

            // P_51 is computed from P_48 to P_50. This overwrites any P_51 read from the form, so
            // that field is never taken from input once any of P_48 to P_50 is present.
            if (P_48 != null || P_49 != null || P_50 != null)
            {
                p.P_51Specified = true;
                p.P_51 = (P_48.GetValueOrDefault()  - P_49.GetValueOrDefault() - P_50.GetValueOrDefault());
                p60 += p.P_51;
            }

            // This group takes P_52, P_53 and P_54, not P_51, P_52 and P_53 as the earlier groups'
            // pattern would suggest. Changing the inputs changes both P_55 and P_60.
            if (P_52 != null || P_53 != null || P_54 != null)
            {
                p.P_55Specified = true;
                p.P_55 = (P_52.GetValueOrDefault()  - P_53.GetValueOrDefault() - P_54.GetValueOrDefault());
                p60 += p.P_55;
            }

            // Inputs here are P_56, P_57 and P_58, with the result stored in P_59. The offset from
            // the section layout is kept as the code has it.
            if (P_56 != null || P_57 != null || P_58 != null)
            {
                p.P_59Specified = true;
                p.P_59 = (P_56.GetValueOrDefault()  - P_57.GetValueOrDefault() - P_58.GetValueOrDefault());
                p60 += p.P_59;
            }

            // P_60 always ends up as the sum of the derived totals computed in this pass, and a
            // group with no inputs adds nothing. Any P_60 read from the form or from XML is
            // overwritten.
            p.P_60 = p60;
        }
        #endregion
    }
}
