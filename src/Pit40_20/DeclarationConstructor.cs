/*
 * Builds a PIT-40 Deklaracja object graph from a flat dictionary of raw string values keyed by
 * codes such as "P005", fills in the derived positions, and serializes the result to an
 * XmlDocument through XmlCreator. Construct stores the dictionary in a field, then builds
 * Naglowek, Podmiot1, Podmiot2 and PozycjeSzczegolowe in that order. Every builder reads its
 * values through GetValue, which looks up the key and hands the raw string and field name to
 * ValueDataTypeConverter. When CelZlozenia is 2, an ORD-ZU attachment is added. SumUpFields then
 * recomputes the dependent positions in place just before serialization. The public SumUpFields
 * overload does the same for an existing XmlDocument and never touches the dictionary.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.TaxDeclarationForms.Pit40_20
{
    /// <summary>
    /// Класс конвертируюший данные выгрузки на форму XMLок для деклараций
    /// </summary>
    internal class DeclarationConstructor
    {
        /// <summary>
        /// Turns each raw string into the requested type. It receives the field name along with the
        /// value and is bound to the form type given to the constructor.
        /// </summary>
        ValueDataTypeConverter valueConverter;
        /// <summary>
        /// Assigned only in Construct and read by both GetValue overloads, so the builders always
        /// work on the dictionary passed to the most recent Construct call.
        /// </summary>
        Dictionary<string, string> taxDeclarationFields;
        /// <summary>
        /// Used in both directions: Create(Deklaracja) yields an XmlDocument, and
        /// Create(XmlDocument) yields a Deklaracja for the public SumUpFields overload.
        /// </summary>
        XmlCreator<Deklaracja> xmlCreator;

        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            valueConverter = new ValueDataTypeConverter(formType);
            xmlCreator = new XmlCreator<Deklaracja>(true);
        }
        /// <summary>
        /// Составление XML для декларации
        /// </summary>
        /// <param name="taxDeclarationFields">Даннные для этой декларации</param>
        /// <returns>XML с декларацией</returns>
        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            // Must come before the builder calls below, because each of them reads the dictionary
            // through GetValue.
            this.taxDeclarationFields = taxDeclarationFields;
            //корень
            var declaration = new Deklaracja();
            //заголовок XML-a
            declaration.Naglowek = Naglowek();
            //первый участник шаблона - плательщик
            declaration.Podmiot1 = Podmiot1();
            //второй участник шаблона - налогоплательщик
            declaration.Podmiot2 = Podmiot2();
            //все поля в шаблоне (от P_23 до P_73)
            declaration.PozycjeSzczegolowe = PozycjeSzczegolowe();
            // CelZlozenia() always returns an object, so no null check is needed here. When P006
            // is missing its default is 1, and no attachment is added.
            if (declaration.Naglowek.CelZlozenia.Value == 2) //корректа
            {
                declaration.Zalaczniki = new DeklaracjaZalaczniki();
                // The attachment carries only the PZ1013 value, filled by WypelnijOrdZu.
                declaration.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();
            }
            //подсчитаем все необходимые для декларации поля
            SumUpFields(declaration);
            //возвращается XML
            return xmlCreator.Create(declaration);
        }

        /// <summary>
        /// Round trip: deserialize, recompute the derived positions, serialize again. Because no
        /// dictionary lookup happens, this works on an instance that has never run Construct.
        /// </summary>
        public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        {
            //создадим объект декларации на основе документа ХМЛ
            var declaration = xmlCreator.Create(xmlDeclaration);
            //подсчитаем все необходимые для декларации поля
            SumUpFields(declaration);
            //возвращается XML
            return xmlCreator.Create(declaration);
        }

        #region Вспомогательные методы

        /// <summary>
        /// A key that is not in the dictionary leaves value as null, and the converter then decides
        /// what null becomes for type T.
        /// </summary>
        T GetValue<T>(string fieldName)
        {
            //сначала получим значение поля
            string value = null;
            // The TryGetValue result is ignored on purpose: a missing key gives null instead of
            // throwing.
            taxDeclarationFields.TryGetValue(fieldName, out value);
            //затем приведем его к необходимому типу данных T
            return valueConverter.GetValue<T>(fieldName, value);
        }

        /// <summary>
        /// Same lookup as above, but defaultValue is also passed to the converter along with the
        /// raw value, which may be null.
        /// </summary>
        T GetValue<T>(string fieldName, T defaultValue)
        {
            //сначала получим значение поля
            string value = null;
            taxDeclarationFields.TryGetValue(fieldName, out value);
            //затем приведем его к необходимому типу данных T
            return valueConverter.GetValue<T>(fieldName, value, defaultValue);
        }

        #endregion

        #region Шаблон

        /// <summary>
        /// WariantFormularza and Rok are fixed values. KodUrzedu comes from P005, and CelZlozenia
        /// comes from P006.
        /// </summary>
        TNaglowek Naglowek()
        {
            var naglowek = new TNaglowek();
            naglowek.KodFormularza = KodFormularza();
            naglowek.WariantFormularza = 20;
            naglowek.Rok = TNaglowekRok.Item2014;
            //добавление в заголовок кода US
            string strKodUs = GetValue<string>("P005", "");
            try
            {
                // C# enum members cannot begin with a digit, so a bare digit string such as "123"
                // is turned into "Item123" before Enum.Parse matches it by name. Any failure,
                // including a null value or an unknown name, is swallowed and leaves KodUrzedu at
                // its default.
                if (!strKodUs.StartsWith("Item")) strKodUs = "Item" + strKodUs;
                naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), strKodUs);
            }
            catch { }
            naglowek.CelZlozenia = CelZlozenia();

            return naglowek;
        }

        /// <summary>
        /// P007 chooses which identifier type fills Item. 1 selects the non-physical identifier and
        /// 2 the physical one. Any other value leaves Item null.
        /// </summary>
        DeklaracjaPodmiot1 Podmiot1()
        {
            var podmiot1 = new DeklaracjaPodmiot1();
            //определяем Тип налогоплательщика
            // 1 - юр. лица
            // 2 - физ. лица
            int type = GetValue<int>("P007", 1);
            if (type == 1)//юр. лица
                podmiot1.Item = IdentyfikatorOsobyNiefizycznej();
            else if (type == 2)//физ. лица
                podmiot1.Item = IdentyfikatorOsobyFizycznej();
            return podmiot1;
        }

        /// <summary>
        /// OsobaFizyczna is always filled. The address type depends on the country in P013, which
        /// defaults to "PL".
        /// </summary>
        DeklaracjaPodmiot2 Podmiot2()
        {
            var podmiot2 = new DeklaracjaPodmiot2
            {
                OsobaFizyczna = IdentyfikatorOsobyFizycznejPodatnik()
            };

            // The checks below are case-sensitive: "PL..." or text containing "POLSKA" gives the
            // Polish address, while "pl" or "Polska" falls through to the foreign one.
            var typAdresZamieszkania = new TOsobaFizyczna1AdresZamieszkania();
            var countryCode = GetValue<string>("P013", "PL");
            //если страна заполнение Польша
            if (countryCode.StartsWith("PL") || countryCode.Contains("POLSKA"))
            {
                typAdresZamieszkania.Item = AdresPolskiPodatnik();
            }
            else
            {
                typAdresZamieszkania.Item = AdresZagranicznyPodatnik();
            }

            podmiot2.AdresZamieszkania = typAdresZamieszkania;

            return podmiot2;
        }

        /// <summary>
        /// Each position is read as a nullable value, and its XxxSpecified flag is set only when a
        /// value exists, so XmlSerializer writes only the present elements. Integer positions are
        /// stored as strings. Many of these values are overwritten later by SumUpFields.
        /// </summary>
        PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            var pozycje = new PozycjeSzczegolowe();

            //P_23
            int? enum23 = GetValue<int?>("P023", null);
            // The range 1..1 accepts only the value 1. A lifted comparison with null is false, so
            // a missing P023 goes to the else branch.
            if (enum23 >= 1 && enum23 <= 1)
            {
                pozycje.P_23 = Convert.ToSByte(enum23);
                pozycje.P_23Specified = true;
            }
            else
                pozycje.P_23Specified = false;

            //P_24
            int? enum24 = GetValue<int?>("P024", null);
            // Only 1 through 5 are accepted. For example, 0 or 6 sets P_24Specified to false and
            // leaves P_24 at 0.
            if (enum24 >= 1 && enum24 <= 5)
            {
                pozycje.P_24 = Convert.ToSByte(enum24);
                pozycje.P_24Specified = true;
            }
            else
                pozycje.P_24Specified = false;

            //P_25 money
            decimal? money25 = GetValue<decimal?>("P025", null);
            // This is the pattern for every money position: copy the value if present, and set the
            // flag to match its presence.
            if (money25 != null)
                pozycje.P_25 = money25.Value;
            pozycje.P_25Specified = money25 != null;
            //P_26 money
            decimal? money26 = GetValue<decimal?>("P026", null);
            if (money26 != null)
                pozycje.P_26 = money26.Value;
            pozycje.P_26Specified = money26 != null;
            //P_27 money
            decimal? money27 = GetValue<decimal?>("P027", null);
            if (money27 != null)
                pozycje.P_27 = money27.Value;
            pozycje.P_27Specified = money27 != null;
            //P_28 int
            decimal? dec28 = GetValue<decimal?>("P028", null);
            // The (int) cast truncates toward zero, so 12.9 becomes "12" and -3.5 becomes "-3". A
            // value outside the int range throws OverflowException.
            if (dec28 != null)
                pozycje.P_28 = ((int)dec28).ToString();

            //P_29 money
            decimal? money29 = GetValue<decimal?>("P029", null);
            if (money29 != null)
                pozycje.P_29 = money29.Value;
            pozycje.P_29Specified = money29 != null;
            //P_30 money
            decimal? money30 = GetValue<decimal?>("P030", null);
            if (money30 != null)
                pozycje.P_30 = money30.Value;
            pozycje.P_30Specified = money30 != null;
            //P_31 money
            decimal? money31 = GetValue<decimal?>("P031", null);
            if (money31 != null)
                pozycje.P_31 = money31.Value;
            pozycje.P_31Specified = money31 != null;
            //P_32 money
            decimal? money32 = GetValue<decimal?>("P032", null);
            if (money32 != null)
                pozycje.P_32 = money32.Value;
            pozycje.P_32Specified = money32 != null;
            //P_33 int
            decimal? dec33 = GetValue<decimal?>("P033", null);
            if (dec33 != null)
                pozycje.P_33 = ((int)dec33).ToString();

            //P_34 money
            decimal? money34 = GetValue<decimal?>("P034", null);
            if (money34 != null)
                pozycje.P_34 = money34.Value;
            pozycje.P_34Specified = money34 != null;
            //P_35 money
            decimal? money35 = GetValue<decimal?>("P035", null);
            if (money35 != null)
                pozycje.P_35 = money35.Value;
            pozycje.P_35Specified = money35 != null;
            //P_36 int
            decimal? dec36 = GetValue<decimal?>("P036", null);
            if (dec36 != null)
                pozycje.P_36 = ((int)dec36).ToString();

            //P_37 money
            decimal? money37 = GetValue<decimal?>("P037", null);
            if (money37 != null)
                pozycje.P_37 = money37.Value;
            pozycje.P_37Specified = money37 != null;
            //P_38 money
            decimal? money38 = GetValue<decimal?>("P038", null);
            if (money38 != null)
                pozycje.P_38 = money38.Value;
            pozycje.P_38Specified = money38 != null;
            //P_39 int
            decimal? dec39 = GetValue<decimal?>("P039", null);
            if (dec39 != null)
                pozycje.P_39 = ((int)dec39).ToString();

            //P_40 money
            decimal? money40 = GetValue<decimal?>("P040", null);
            if (money40 != null)
                pozycje.P_40 = money40.Value;
            pozycje.P_40Specified = money40 != null;
            //P_41 money
            decimal? money41 = GetValue<decimal?>("P041", null);
            if (money41 != null)
                pozycje.P_41 = money41.Value;
            pozycje.P_41Specified = money41 != null;
            //P_42 money
            decimal? money42 = GetValue<decimal?>("P042", null);
            if (money42 != null)
                pozycje.P_42 = money42.Value;
            pozycje.P_42Specified = money42 != null;
            //P_43 int
            decimal? dec43 = GetValue<decimal?>("P043", null);
            if (dec43 != null)
                pozycje.P_43 = ((int)dec43).ToString();

            //P_44 money
            decimal? money44 = GetValue<decimal?>("P044", null);
            if (money44 != null)
                pozycje.P_44 = money44.Value;
            pozycje.P_44Specified = money44 != null;
            //P_45 money
            decimal? money45 = GetValue<decimal?>("P045", null);
            if (money45 != null)
                pozycje.P_45 = money45.Value;
            pozycje.P_45Specified = money45 != null;
            //P_46 int
            decimal? dec46 = GetValue<decimal?>("P046", null);
            if (dec46 != null)
                pozycje.P_46 = ((int)dec46).ToString();

            //P_47 money
            decimal? money47 = GetValue<decimal?>("P047", null);
            if (money47 != null)
                pozycje.P_47 = money47.Value;
            pozycje.P_47Specified = money47 != null;
            //P_48 money
            decimal? money48 = GetValue<decimal?>("P048", null);
            if (money48 != null)
                pozycje.P_48 = money48.Value;
            pozycje.P_48Specified = money48 != null;
            //P_49 money
            decimal? money49 = GetValue<decimal?>("P049", null);
            if (money49 != null)
                pozycje.P_49 = money49.Value;
            pozycje.P_49Specified = money49 != null;
            //P_50 money
            decimal? money50 = GetValue<decimal?>("P050", null);
            if (money50 != null)
                pozycje.P_50 = money50.Value;
            pozycje.P_50Specified = money50 != null;
            //P_51 money
            decimal? money51 = GetValue<decimal?>("P051", null);
            if (money51 != null)
                pozycje.P_51 = money51.Value;
            pozycje.P_51Specified = money51 != null;
            //P_52 int
            decimal? dec52 = GetValue<decimal?>("P052", null);
            if (dec52 != null)
                pozycje.P_52 = ((int)dec52).ToString();

            //P_53 money
            decimal? money53 = GetValue<decimal?>("P053", null);
            // P_53, P_54, P_55, P_63 and P_65 have no Specified flag set here. They are assigned
            // only when present, and SumUpFields later assigns P_53, P_54, P_55, P_63 and P_65
            // unconditionally.
            if (money53 != null)
                pozycje.P_53 = money53.Value;
            //P_54 money
            decimal? money54 = GetValue<decimal?>("P054", null);
            if (money54 != null)
                pozycje.P_54 = money54.Value;
            //P_55 money
            decimal? money55 = GetValue<decimal?>("P055", null);
            if (money55 != null)
                pozycje.P_55 = money55.Value;
            //P_56 int
            decimal? dec56 = GetValue<decimal?>("P056", null);
            if (dec56 != null)
                pozycje.P_56 = ((int)dec56).ToString();

            //P_57 money
            decimal? money57 = GetValue<decimal?>("P057", null);
            if (money57 != null)
                pozycje.P_57 = money57.Value;
            pozycje.P_57Specified = money57 != null;
            //P_58 money
            decimal? money58 = GetValue<decimal?>("P058", null);
            if (money58 != null)
                pozycje.P_58 = money58.Value;
            pozycje.P_58Specified = money58 != null;
            //P_59 money
            decimal? money59 = GetValue<decimal?>("P059", null);
            if (money59 != null)
                pozycje.P_59 = money59.Value;
            pozycje.P_59Specified = money59 != null;
            //P_60 string
            string str60 = GetValue<string>("P060", null);
            // The string is copied as is, without conversion.
            pozycje.P_60 = str60;
            //P_61 money
            decimal? money61 = GetValue<decimal?>("P061", null);
            // Zero is treated the same as missing: 0 leaves P_61 unset with its flag false.
            if (money61 != null && money61.Value != 0)
                pozycje.P_61 = money61.Value;
            pozycje.P_61Specified = money61 != null && money61.Value != 0;
            //P_62 int
            decimal? dec62 = GetValue<decimal?>("P062", null);
            // Unlike the truncating integer positions, this one is rounded half away from zero, so
            // 10.5 becomes "11" and 10.4 becomes "10".
            if (dec62 != null)
                pozycje.P_62 = ((int)Math.Round(dec62.Value, MidpointRounding.AwayFromZero)).ToString();
            //P_63 money
            decimal? money63 = GetValue<decimal?>("P063", null);
            if (money63 != null)
                pozycje.P_63 = money63.Value;
            //P_64 money
            decimal? money64 = GetValue<decimal?>("P064", null);
            if (money64 != null)
                pozycje.P_64 = money64.Value;
            pozycje.P_64Specified = money64 != null;
            //P_65 money
            decimal? money65 = GetValue<decimal?>("P065", null);
            if (money65 != null)
                pozycje.P_65 = money65.Value;
            //P_66 money
            decimal? money66 = GetValue<decimal?>("P066", null);
            if (money66 != null)
                pozycje.P_66 = money66.Value;
            pozycje.P_66Specified = money66 != null;
            //P_67 money
            decimal? money67 = GetValue<decimal?>("P067", null);
            if (money67 != null)
                pozycje.P_67 = money67.Value;
            pozycje.P_67Specified = money67 != null;
            //P_68 money
            decimal? money68 = GetValue<decimal?>("P068", null);
            if (money68 != null)
                pozycje.P_68 = money68.Value;
            pozycje.P_68Specified = money68 != null;
            //P_69 string
            string str69 = GetValue<string>("P069", null);
            pozycje.P_69 = str69;
            //P_70 money
            decimal? money70 = GetValue<decimal?>("P070", null);
            // Zero counts as absent, just as for P_61.
            if (money70 != null && money70.Value != 0)
                pozycje.P_70 = money70.Value;
            pozycje.P_70Specified = money70 != null && money70.Value != 0;
            //P_71 int
            decimal? dec71 = GetValue<decimal?>("P071", null);
            if (dec71 != null)
                pozycje.P_71 = ((int)Math.Round(dec71.Value, MidpointRounding.AwayFromZero)).ToString();

            //P_72 int
            decimal? dec72 = GetValue<decimal?>("P072", null);
            // P_72 and P_73 share a single Item with ItemElementName as the choice, so only one of
            // them can be emitted.
            if (dec72 != null)
            {
                pozycje.ItemElementName = ItemChoiceType1.P_72;
                pozycje.Item = ((int)dec72).ToString();
            }

            //P_73 int
            decimal? dec73 = GetValue<decimal?>("P073", null);
            // If both P072 and P073 are present, P_73 wins because it is written second.
            // SumUpFields then chooses again from the computed values.
            if (dec73 != null)
            {
                pozycje.ItemElementName = ItemChoiceType1.P_73;
                pozycje.Item = ((int)dec73).ToString();
            }

            return pozycje;
        }
        #endregion

        #region Секции

        /// <summary>
        /// P014 through P022 are read without defaults, so any missing key becomes whatever the
        /// converter returns for null.
        /// </summary>
        TAdresPolski AdresPolskiPodatnik()
        {
            var adres = new TAdresPolski();
            adres.Wojewodztwo = GetValue<string>("P014");
            adres.Powiat = GetValue<string>("P015");
            adres.Gmina = GetValue<string>("P016");
            adres.Ulica = GetValue<string>("P017");
            adres.NrDomu = GetValue<string>("P018");
            adres.NrLokalu = GetValue<string>("P019");
            adres.Miejscowosc = GetValue<string>("P020");
            adres.KodPocztowy = GetValue<string>("P021");
            adres.Poczta = GetValue<string>("P022");

            return adres;
        }

        /// <summary>
        /// Unlike the Polish address, this has no Wojewodztwo, Powiat, Gmina or Poczta. It reuses
        /// P017 through P021 for the street, number, locality and postal code.
        /// </summary>
        TAdresZagraniczny AdresZagranicznyPodatnik()
        {
            var adres = new TAdresZagraniczny();
            string country = GetValue<string>("P013");
            try
            {
                // P013 must match a TKodKraju member name exactly. A null or unknown code is
                // swallowed and leaves KodKraju at its default.
                adres.KodKraju = (TKodKraju)Enum.Parse(typeof(TKodKraju), country);
            }
            catch { }
            adres.Ulica = GetValue<string>("P017");
            adres.NrDomu = GetValue<string>("P018");
            adres.NrLokalu = GetValue<string>("P019");
            adres.Miejscowosc = GetValue<string>("P020");
            adres.KodPocztowy = GetValue<string>("P021");

            return adres;
        }

        /// <summary>
        /// This fills the Podmiot1 physical identifier when P007 is 2. In this case P008_1 and
        /// P008_2 hold names, whereas in IdentyfikatorOsobyNiefizycznej they hold the full name and
        /// REGON.
        /// </summary>
        TIdentyfikatorOsobyFizycznej2 IdentyfikatorOsobyFizycznej()
        {
            var osobaFizycznaIdentifikator = new TIdentyfikatorOsobyFizycznej2();
            osobaFizycznaIdentifikator.NIP = GetValue<string>("P001");
            osobaFizycznaIdentifikator.Nazwisko = GetValue<string>("P008_1");
            osobaFizycznaIdentifikator.ImiePierwsze = GetValue<string>("P008_2");
            osobaFizycznaIdentifikator.DataUrodzenia = GetValue<DateTime>("P008_3");

            return osobaFizycznaIdentifikator;
        }

        /// <summary>
        /// Identifier for Podmiot2. The single value in P009 goes into a choice Item, tagged as
        /// either PESEL or NIP.
        /// </summary>
        TIdentyfikatorOsobyFizycznej1 IdentyfikatorOsobyFizycznejPodatnik()
        {
            var osobaFizycznaIdentifikator = new TIdentyfikatorOsobyFizycznej1();
            //значение PESEL или NIP
            string value = GetValue<string>("P009");
            // When P009 is missing, both Item and ItemElementName are left unset.
            if (value != null)
            {
                //если 11 знаков то PESEL иначе NIP
                if (value.Length == 11)
                    osobaFizycznaIdentifikator.ItemElementName = ItemChoiceType.PESEL;
                else
                    osobaFizycznaIdentifikator.ItemElementName = ItemChoiceType.NIP;

                osobaFizycznaIdentifikator.Item = value;
            }
            // The birth date, surname and first name are read from P010 through P012 whether or
            // not P009 was present.
            osobaFizycznaIdentifikator.DataUrodzenia = GetValue<DateTime>("P010");
            osobaFizycznaIdentifikator.Nazwisko = GetValue<string>("P011");
            osobaFizycznaIdentifikator.ImiePierwsze = GetValue<string>("P012");

            return osobaFizycznaIdentifikator;
        }

        /// <summary>
        /// Fills the Podmiot1 non-physical identifier when P007 is 1.
        /// </summary>
        TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            var osobaNieFizycznaIdentifikator = new TIdentyfikatorOsobyNiefizycznej();
            osobaNieFizycznaIdentifikator.NIP = GetValue<string>("P001");
            //полное наименование
            osobaNieFizycznaIdentifikator.PelnaNazwa = GetValue<string>("P008");
            //полное наименование из P008_1, если оно заполнено
            string pelnaNazwaTemp = GetValue<string>("P008_1");
            // A non-empty P008_1 overrides P008. An empty or missing P008_1 keeps the P008 value.
            if (!string.IsNullOrEmpty(pelnaNazwaTemp))
                osobaNieFizycznaIdentifikator.PelnaNazwa = pelnaNazwaTemp;
            //REGON (при необходимости удаление знаков дефис)
            string regon = GetValue<string>("P008_2");
            // Every dash is removed, so "12-34-5" becomes "12345". A null or empty REGON is stored
            // unchanged.
            if (!string.IsNullOrEmpty(regon))
                regon = regon.Replace("-", "");
            osobaNieFizycznaIdentifikator.REGON = regon;

            return osobaNieFizycznaIdentifikator;
        }

        /// <summary>
        /// The P006 value defaults to 1 when missing. Construct compares the result with 2 to
        /// decide whether to add ORD-ZU.
        /// </summary>
        TNaglowekCelZlozenia CelZlozenia()
        {
            var celZlozenia = new TNaglowekCelZlozenia();
            //цель подачи декларации
            int cel = GetValue<int>("P006", 1);
            try
            {
                // Convert.ToSByte throws OverflowException outside -128..127. The empty catch then
                // leaves Value at 0, which is neither 1 nor 2.
                celZlozenia.Value = Convert.ToSByte(cel);
            }
            catch { }

            return celZlozenia;
        }

        /// <summary>
        /// The TNaglowekKodFormularza constructor sets the kodSystemowy, kodPodatku,
        /// rodzajZobowiazania and wersjaSchemy attributes. Value stays at its enum default.
        /// </summary>
        TNaglowekKodFormularza KodFormularza()
        {
            return new TNaglowekKodFormularza();
        }

        #endregion

        #region Заполнение вложения ORD-ZU

        /// <summary>
        /// Only P_13 of the attachment's positions is filled, taken from the PZ1013 key.
        /// </summary>
        Zalacznik_ORDZU WypelnijOrdZu()
        {
            var zalacznik = new Zalacznik_ORDZU();

            zalacznik.Naglowek = NaglowekORDZU();
            zalacznik.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            zalacznik.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
            zalacznik.PozycjeSzczegolowe.P_13.Value = GetValue<string>("PZ1013");
            return zalacznik;
        }

        /// <summary>
        /// The ORD-ZU header's WariantFormularza is fixed at 2, independent of the main form's 20.
        /// </summary>
        TNaglowek_ORDZU NaglowekORDZU()
        {
            return new TNaglowek_ORDZU()
            {
                KodFormularza = new TNaglowek_ORDZUKodFormularza(),
                WariantFormularza = 2
            };
        }
        #endregion

        #region Расчет необходимых полей Declarations

        /// <summary>
        /// Absent money positions and null integer positions count as 0. Each subtotal from P_27 to
        /// P_51 is left unspecified when all of its inputs are absent; otherwise it is clamped at
        /// 0. The code then derives P_53, P_54, P_55, P_56, P_62, P_63, P_65, P_71 and the
        /// P_72/P_73 choice in sequence, each from earlier results. If PozycjeSzczegolowe is null,
        /// nothing happens.
        /// </summary>
        void SumUpFields(Deklaracja declaration)
        {
            PozycjeSzczegolowe poz = declaration.PozycjeSzczegolowe;
            if (poz != null)
            {
                decimal P_25 = (poz.P_25Specified ? poz.P_25 : 0);
                decimal P_26 = (poz.P_26Specified ? poz.P_26 : 0);
                // Integer positions are strings, so they are parsed back. Text from a loaded
                // document that is not a valid number makes decimal.Parse throw FormatException.
                decimal P_28 = (poz.P_28 == null ? 0 : decimal.Parse(poz.P_28));
                decimal P_29 = (poz.P_29Specified ? poz.P_29 : 0);
                decimal P_30 = (poz.P_30Specified ? poz.P_30 : 0);
                decimal P_31 = (poz.P_31Specified ? poz.P_31 : 0);
                decimal P_33 = (poz.P_33 == null ? 0 : decimal.Parse(poz.P_33));
                decimal P_34 = (poz.P_34Specified ? poz.P_34 : 0);
                decimal P_36 = (poz.P_36 == null ? 0 : decimal.Parse(poz.P_36));
                decimal P_37 = (poz.P_37Specified ? poz.P_37 : 0);
                decimal P_39 = (poz.P_39 == null ? 0 : decimal.Parse(poz.P_39));
                decimal P_40 = (poz.P_40Specified ? poz.P_40 : 0);
                decimal P_41 = (poz.P_41Specified ? poz.P_41 : 0);
                decimal P_43 = (poz.P_43 == null ? 0 : decimal.Parse(poz.P_43));
                decimal P_44 = (poz.P_44Specified ? poz.P_44 : 0);
                decimal P_46 = (poz.P_46 == null ? 0 : decimal.Parse(poz.P_46));
                decimal P_47 = poz.P_47;
                decimal P_48 = (poz.P_48Specified ? poz.P_48 : 0);
                decimal P_49 = (poz.P_49Specified ? poz.P_49 : 0);
                decimal P_50 = (poz.P_50Specified ? poz.P_50 : 0);
                decimal P_52 = (poz.P_52 == null ? 0 : decimal.Parse(poz.P_52));
                decimal P_57 = (poz.P_57Specified ? poz.P_57 : 0);
                decimal P_59 = (poz.P_59Specified ? poz.P_59 : 0);
                decimal P_61 = (poz.P_61Specified ? poz.P_61 : 0);
                decimal P_64 = (poz.P_64Specified ? poz.P_64 : 0);
                decimal P_68 = (poz.P_68Specified ? poz.P_68 : 0);
                decimal P_70 = (poz.P_70Specified ? poz.P_70 : 0);

                //расчет P_27 = P_25 + P_29 - P_26 - P_30, но не меньше 0
                decimal P_27 = 0;
                // Example: P_25=1000, P_29=500, P_26=200, P_30=100 gives 1200. If P_26 and P_30
                // exceed the income, the result is 0, not negative.
                if (!poz.P_25Specified && !poz.P_26Specified && !poz.P_29Specified && !poz.P_30Specified)
                {
                    poz.P_27Specified = false;
                }
                else
                {
                    P_27 = Math.Max(P_25 + P_29 - P_26 - P_30, 0);
                    poz.P_27Specified = true;
                    poz.P_27 = P_27;
                }
                //расчет P_32
                decimal P_32 = 0;
                // A present P_33 alone is enough to make P_32 specified, with value 0. A negative
                // P_31 such as -50 also gives 0.
                if (!poz.P_31Specified && poz.P_33 == null)
                {
                    poz.P_32Specified = false;
                }
                else
                {
                    P_32 = Math.Max(P_31, 0);
                    poz.P_32Specified = true;
                    poz.P_32 = P_32;
                }
                //расчет P_35
                decimal P_35 = 0;
                if (!poz.P_34Specified && poz.P_36 == null)
                {
                    poz.P_35Specified = false;
                }
                else
                {
                    P_35 = Math.Max(P_34, 0);
                    poz.P_35Specified = true;
                    poz.P_35 = P_35;
                }
                //расчет P_38
                decimal P_38 = 0;
                if (!poz.P_37Specified && poz.P_39 == null)
                {
                    poz.P_38Specified = false;
                }
                else
                {
                    P_38 = Math.Max(P_37, 0);
                    poz.P_38Specified = true;
                    poz.P_38 = P_38;
                }
                //расчет P_42
                decimal P_42 = 0;
                // Example: P_40=300 and P_41=500 gives max(-200, 0), which is 0.
                if (!poz.P_40Specified && !poz.P_41Specified && poz.P_43 == null)
                {
                    poz.P_42Specified = false;
                }
                else
                {
                    P_42 = Math.Max(P_40 - P_41, 0);
                    poz.P_42Specified = true;
                    poz.P_42 = P_42;
                }
                //расчет P_45
                decimal P_45 = 0;
                // This uses P_47 together with P_44 and P_48. For example, 1000 + 200 - 300 gives
                // 900.
                if (!poz.P_44Specified && !poz.P_47Specified && !poz.P_48Specified)
                {
                    poz.P_45Specified = false;
                }
                else
                {
                    P_45 = Math.Max(P_44 + P_47 - P_48, 0);
                    poz.P_45Specified = true;
                    poz.P_45 = P_45;
                }
                //расчет P_51
                decimal P_51 = 0;
                if (!poz.P_49Specified && !poz.P_50Specified && poz.P_52 == null)
                {
                    poz.P_51Specified = false;
                }
                else
                {
                    P_51 = Math.Max(P_49 - P_50, 0);
                    poz.P_51Specified = true;
                    poz.P_51 = P_51;
                }
                //расчет P_53
                decimal P_53 = P_25 + P_29 + P_31 + P_34 + P_37 + P_40 + P_44 + P_47 + P_49;
                poz.P_53 = P_53;

                //расчет P_54
                decimal P_54 = P_26 + P_30 + P_41 + P_48 + P_50;
                poz.P_54 = P_54;
                poz.P_54Specified = true;

                //расчет P_55
                decimal P_55 = Math.Max(P_53 - P_54, 0);
                poz.P_55 = P_55;

                //расчет P_56
                decimal P_56 = P_28 + P_33 + P_36 + P_39 + P_43 + P_46 + P_52;
                poz.P_56 = ((int)P_56).ToString();

                //расчет P_62 
                decimal P_62 = Math.Max(0, Math.Round(P_55 - P_57 - P_59 - P_61, MidpointRounding.AwayFromZero));
                poz.P_62 = ((int)P_62).ToString();

                //расчет P_63
                decimal P_63 = 0;
                // Two linear pieces that meet at 85528, where 85528 * 0.18 - 556.02 = 14839.02,
                // the constant of the second piece. Example: 50000 gives 9000 - 556.02 = 8443.98,
                // and 100000 gives 14472 * 0.32 + 14839.02 = 19470.06. A small base such as 3000
                // gives 540 - 556.02, which is clamped to 0.
                if (P_62 <= 85528)
                {
                    P_63 = Math.Max(0, Math.Round(P_62 * 0.18M - 556.02M, 2, MidpointRounding.AwayFromZero));
                }
                else
                {
                    P_63 = Math.Max(0, Math.Round((P_62 - 85528M) * 0.32M + 14839.02M, 2, MidpointRounding.AwayFromZero));
                }
                poz.P_63 = P_63;

                //расчет P_65
                decimal P_65 = P_63 + P_64;
                poz.P_65 = P_65;

                //расчет P_71
                decimal P_71 = Math.Max(Math.Round(P_65 - P_68 - P_70, MidpointRounding.AwayFromZero), 0);
                poz.P_71 = ((int)P_71).ToString();

                //расчет P_72/P_73
                decimal P_72 = P_71 - P_56;
                decimal P_73 = P_56 - P_71;

                if (P_72 >= 0)
                {
                    poz.ItemElementName = ItemChoiceType1.P_72;
                    poz.Item = ((int)P_72).ToString();
                }
                else
                {
                    poz.ItemElementName = ItemChoiceType1.P_73;
                    poz.Item = ((int)P_73).ToString();
                }
            }
        }
        #endregion
    }
}
