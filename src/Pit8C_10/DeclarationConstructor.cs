/*
 * Builds a PIT-8C declaration object graph from a dictionary of field codes to raw string values
 * and serializes it to an XmlDocument. Construct stores the dictionary in a field, then private
 * helpers build the header, both subjects and the detail positions, each reading values through
 * GetValue. When the purpose of filing is 2, an ORD-ZU attachment is added. SumUpFields then
 * recomputes the totals on the object before serialization. The public SumUpFields overload does
 * the same recalculation on an existing XML by deserializing it, recomputing and serializing it
 * again, without touching the dictionary.
 */
using System.Collections.Generic;
using System;
using eDeklaracje.TaxDeclarationFormContracts;
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms.Pit8C_10
{
    class DeclarationConstructor
    {
        /// <summary>
        /// Turns raw dictionary strings into typed values for the form type given to the
        /// constructor.
        /// </summary>
        ValueDataTypeConverter valueConverter;
        /// <summary>
        /// Assigned at the start of each Construct call and read by both GetValue overloads; until
        /// the first Construct it is null, so TryGetValue on it would throw.
        /// </summary>
        Dictionary<string, string> taxDeclarationFields;
        /// <summary>
        /// Used in both directions: Create(Deklaracja) serializes to XML and Create(XmlDocument)
        /// reads XML back into a Deklaracja.
        /// </summary>
        XmlCreator<Deklaracja> xmlCreator;

        /// <summary>
        /// Tworzy obiekt odpowiedzialny za zbudowanie deklaracji PIT na podstawie danych z FormularzContext
        /// </summary>
        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            this.valueConverter = new ValueDataTypeConverter(formType);
            this.xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        /// <summary>
        /// Buduje deklaracje typu PIT-8C na podstawie słownika zawierającego pola deklaracji PIT
        /// </summary>
        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            // Replaces any dictionary from an earlier call; every helper below reads from this
            // field, so it must be set before they run.
            this.taxDeclarationFields = taxDeclarationFields;
            Deklaracja result = new Deklaracja();
            result.Naglowek = Naglowek();
            result.Podmiot1 = Podmiot1();
            result.Podmiot2 = Podmiot2();
            result.PozycjeSzczegolowe = PozycjeSzczegolowe();
            result.Pouczenie = 1;

            //dodanie załączników ORD-ZU
            if (result.Naglowek.CelZlozenia.Value == 2)
            {
                // Only purpose value 2 adds the ORD-ZU attachment; for the default value 1,
                // Zalaczniki stays null.
                result.Zalaczniki = new DeklaracjaZalaczniki();
                result.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();
            }

            // Runs after all positions are copied, so P_33 and P_34 taken from the dictionary are
            // overwritten by computed values.
            SumUpFields(result);
            return xmlCreator.Create(result);
        }

        /// <summary>
        /// Przelicza sumy i inne skomplikowane pola na podstawie deklaracji xml
        /// </summary>
        public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        {
            // Reads the XML into objects, recomputes the sums and returns a new document.
            Deklaracja declaration = xmlCreator.Create(xmlDeclaration);
            SumUpFields(declaration);
            return xmlCreator.Create(declaration);
        }

        /// <summary>
        /// A missing key passes null to the converter, so what comes back depends on the
        /// converter's handling of null.
        /// </summary>
        T GetValue<T>(string fieldName)
        {
            string dictValue = null;
            taxDeclarationFields.TryGetValue(fieldName, out dictValue);
            return valueConverter.GetValue<T>(fieldName, dictValue);
        }

        /// <summary>
        /// Pobiera wartość dla przekazanego klucza. Gdy nie istnieje lub nie udało się sparsować wartość, zwraca defaultValue
        /// </summary>
        T GetValue<T>(string fieldName, T defaultValue)
        {
            string dictValue = null;
            taxDeclarationFields.TryGetValue(fieldName, out dictValue);
            // A missing key leaves dictValue null, and the converter then falls back to
            // defaultValue.
            return valueConverter.GetValue<T>(fieldName, dictValue, defaultValue);
        }

        TNaglowek Naglowek()
        {
            TNaglowek result = new TNaglowek();
            result.KodFormularza = KodFormularza();
            // Variant 10 matches the "PIT-8C (10)" system code set by the TNaglowekKodFormularza
            // constructor.
            result.WariantFormularza = (sbyte)10;
            // P004 falls back to the current year and is stored as a string for the gYear element.
            result.Rok = GetValue<int>("P004", DateTime.Now.Year).ToString();

            string enumKodUs = GetValue<string>("P005", "");
            try
            {
                // TKodUS member names carry an "Item" prefix, so a raw code such as "0000" becomes
                // "Item0000" before Enum.Parse. An already prefixed value is left as is. A value
                // matching no member throws, and the catch leaves KodUrzedu at the enum's default.
                if (!enumKodUs.StartsWith("Item"))
                    enumKodUs = "Item" + enumKodUs;
                result.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), enumKodUs);
            }
            catch { /* Po prostu nie ustawia tego atrybutu */ }
            result.CelZlozenia = CelZlozenia();


            return result;
        }

        DeklaracjaPodmiot1 Podmiot1()
        {
            DeklaracjaPodmiot1 result = new DeklaracjaPodmiot1();

            // P007 selects the issuer kind: 1 gives a non-natural person and 2 gives a natural
            // person. Any other value leaves Item null.
            int rodzajP7 = GetValue<int>("P007", 1);

            if (rodzajP7 == 1)
                result.Item = IdentyfikatorOsobyNiefizycznej();
            else if (rodzajP7 == 2)
                result.Item = IdentyfikatorOsobyFizycznej();

            return result;
        }

        DeklaracjaPodmiot2 Podmiot2()
        {
            DeklaracjaPodmiot2 result = new DeklaracjaPodmiot2
            {
                OsobaFizyczna = IdentyfikatorOsobyFizycznejPodatnik()
            };

            TOsobaFizyczna3AdresZamieszkania adres = new TOsobaFizyczna3AdresZamieszkania();
            // P014 defaults to "PL". A value starting with "PL" or containing "POLSKA" gets a
            // Polish address, and anything else, such as "DE", gets a foreign one. Both checks are
            // case-sensitive.
            string enumKodKraju = GetValue<string>("P014", "PL");
            if (enumKodKraju.StartsWith("PL") || enumKodKraju.Contains("POLSKA"))
            {
                adres.Item = AdresPolskiPodatnik();
            }
            else
            {
                adres.Item = AdresZagranicznyPodatnik();
            }
            result.AdresZamieszkania = adres;

            return result;
        }

        PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            PozycjeSzczegolowe result = new PozycjeSzczegolowe();
            decimal? dictVal;
            // Each position follows one pattern: the value is copied only when it parsed, and the
            // matching Specified flag tells XmlSerializer whether to write the element at all.
            dictVal = GetValue<decimal?>("P023", null);
            if (dictVal.HasValue) result.P_23 = dictVal.Value;
            result.P_23Specified = dictVal.HasValue;
            dictVal = GetValue<decimal?>("P024", null);
            if (dictVal.HasValue) result.P_24 = dictVal.Value;
            result.P_24Specified = dictVal.HasValue;
            dictVal = GetValue<decimal?>("P025", null);
            if (dictVal.HasValue) result.P_25 = dictVal.Value;
            result.P_25Specified = dictVal.HasValue;
            dictVal = GetValue<decimal?>("P026", null);
            if (dictVal.HasValue) result.P_26 = dictVal.Value;
            result.P_26Specified = dictVal.HasValue;
            dictVal = GetValue<decimal?>("P027", null);
            if (dictVal.HasValue) result.P_27 = dictVal.Value;
            result.P_27Specified = dictVal.HasValue;
            dictVal = GetValue<decimal?>("P028", null);
            if (dictVal.HasValue) result.P_28 = dictVal.Value;
            result.P_28Specified = dictVal.HasValue;
            dictVal = GetValue<decimal?>("P029", null);
            if (dictVal.HasValue) result.P_29 = dictVal.Value;
            result.P_29Specified = dictVal.HasValue;
            dictVal = GetValue<decimal?>("P030", null);
            if (dictVal.HasValue) result.P_30 = dictVal.Value;
            result.P_30Specified = dictVal.HasValue;
            dictVal = GetValue<decimal?>("P031", null);
            if (dictVal.HasValue) result.P_31 = dictVal.Value;
            result.P_31Specified = dictVal.HasValue;
            dictVal = GetValue<decimal?>("P032", null);
            if (dictVal.HasValue) result.P_32 = dictVal.Value;
            result.P_32Specified = dictVal.HasValue;
            // P_33 is copied without any Specified flag; SumUpFields overwrites it regardless.
            dictVal = GetValue<decimal?>("P033", null);
            if (dictVal.HasValue) result.P_33 = dictVal.Value;
            dictVal = GetValue<decimal?>("P034", null);
            if (dictVal.HasValue) result.P_34 = dictVal.Value;
            result.P_34Specified = dictVal.HasValue;
            dictVal = GetValue<decimal?>("P037", null);
            if (dictVal.HasValue) result.P_37 = dictVal.Value;
            result.P_37Specified = dictVal.HasValue;

            return result;
        }

        TAdresPolski1 AdresPolskiPodatnik()
        {
            // Fields P015 to P022 map to the address parts. KodKraju is already PL from the
            // TAdresPolski1 constructor.
            return new TAdresPolski1
            {
                Wojewodztwo = GetValue<string>("P015"),
                Powiat = GetValue<string>("P016"),
                Gmina = GetValue<string>("P017"),
                Ulica = GetValue<string>("P018"),
                NrDomu = GetValue<string>("P019"),
                NrLokalu = GetValue<string>("P020"),
                Miejscowosc = GetValue<string>("P021"),
                KodPocztowy = GetValue<string>("P022"),
            };
        }

        TAdresZagraniczny AdresZagranicznyPodatnik()
        {
            TAdresZagraniczny result = new TAdresZagraniczny();
            // P014 must be an exact TKodKraju member name. A null or unknown value makes
            // Enum.Parse throw, and the catch leaves KodKraju at its default. The foreign address
            // has no province, district or commune fields.
            string enumKodKraju = GetValue<string>("P014");
            try
            {
                result.KodKraju = (TKodKraju)Enum.Parse(typeof(TKodKraju), enumKodKraju);
            }
            catch { }
            result.Ulica = GetValue<string>("P018");
            result.NrDomu = GetValue<string>("P019");
            result.NrLokalu = GetValue<string>("P020");
            result.Miejscowosc = GetValue<string>("P021");
            result.KodPocztowy = GetValue<string>("P022");

            return result;
        }

        TIdentyfikatorOsobyFizycznej1 IdentyfikatorOsobyFizycznej()
        {
            // For a natural-person issuer, P001 is always tagged as NIP and paired with name and
            // birth date from P009_1 to P009_3.
            return new TIdentyfikatorOsobyFizycznej1
            {
                Item = GetValue<string>("P001"),
                ItemElementName = ItemChoiceType.NIP,
                Nazwisko = GetValue<string>("P009_1"),
                ImiePierwsze = GetValue<string>("P009_2"),
                DataUrodzenia = GetValue<DateTime>("P009_3")
            };
        }

        TIdentyfikatorOsobyFizycznej1 IdentyfikatorOsobyFizycznejPodatnik()
        {
            TIdentyfikatorOsobyFizycznej1 result = new TIdentyfikatorOsobyFizycznej1();
            string identifierValue = GetValue<string>("P010");
            if (identifierValue != null)
            {
                // Hyphens are stripped before the length check. A result of exactly 11 characters
                // is tagged PESEL and any other length NIP; for example, 13 characters with three
                // hyphens leave 10, which gives NIP. When P010 is null, both Item and
                // ItemElementName stay unset.
                identifierValue = identifierValue.Replace("-", "");
                if (identifierValue.Length == 11)
                {
                    result.ItemElementName = ItemChoiceType.PESEL;
                }
                else
                {
                    result.ItemElementName = ItemChoiceType.NIP;
                }
                result.Item = identifierValue;
            }
            result.Nazwisko = GetValue<string>("P011");
            result.ImiePierwsze = GetValue<string>("P012");
            result.DataUrodzenia = GetValue<DateTime>("P013");
            return result;
        }

        TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            TIdentyfikatorOsobyNiefizycznej result = new TIdentyfikatorOsobyNiefizycznej();
            result.NIP = GetValue<string>("P001");
            result.PelnaNazwa = GetValue<string>("P008");

            // A non-empty P008_1 overrides the full name taken from P008.
            string pelnaNazwa = this.GetValue<string>("P008_1");
            if (!string.IsNullOrEmpty(pelnaNazwa))
            {
                result.PelnaNazwa = pelnaNazwa;
            }

            return result;
        }

        TNaglowekCelZlozenia CelZlozenia()
        {
            TNaglowekCelZlozenia result = new TNaglowekCelZlozenia();
            // P006 defaults to 1. A value outside the sbyte range makes Convert.ToSByte throw, and
            // the catch leaves Value at its default.
            int celZlozenia = GetValue<int>("P006", 1);
            try
            {
                result.Value = Convert.ToSByte(celZlozenia);
            }
            catch { }
            return result;
        }

        TNaglowekKodFormularza KodFormularza()
        {
            // The attribute values come from the TNaglowekKodFormularza constructor; the text
            // Value keeps its enum default.
            return new TNaglowekKodFormularza();
        }

        void SumUpFields(Deklaracja declaration)
        {
            // A declaration without a detail section gets no recalculation.
            var psd = declaration.PozycjeSzczegolowe;
            if (psd != null)
            {
                decimal? p_33, p_35, p_36;

                // A position counts only when its Specified flag is set; otherwise it is treated
                // as null, not as zero.
                decimal? p_23 = psd.P_23Specified ? (decimal?)psd.P_23 : null;

                decimal? p_34;
                decimal? p_24 = psd.P_24Specified ? (decimal?)psd.P_24 : null;
                decimal? p_25 = psd.P_25Specified ? (decimal?)psd.P_25 : null;
                decimal? p_26 = psd.P_26Specified ? (decimal?)psd.P_26 : null;
                decimal? p_27 = psd.P_27Specified ? (decimal?)psd.P_27 : null;
                decimal? p_28 = psd.P_28Specified ? (decimal?)psd.P_28 : null;
                decimal? p_29 = psd.P_29Specified ? (decimal?)psd.P_29 : null;
                decimal? p_30 = psd.P_30Specified ? (decimal?)psd.P_30 : null;
                decimal? p_31 = psd.P_31Specified ? (decimal?)psd.P_31 : null;
                decimal? p_32 = psd.P_32Specified ? (decimal?)psd.P_32 : null;

                // P_33 is the sum of the odd positions 23 to 31, floored at zero. For example,
                // P_23=100 and P_25=-150 give -50, which becomes 0. With none of them present,
                // P_33 is 0.
                if (p_23.HasValue || p_25.HasValue || p_27.HasValue || p_29.HasValue || p_31.HasValue)
                {
                    p_33 = Math.Max(decimal.Zero, p_23.GetValueOrDefault(0) + p_25.GetValueOrDefault(0) + p_27.GetValueOrDefault(0) + p_29.GetValueOrDefault(0) + p_31.GetValueOrDefault(0));
                }
                else
                {
                    p_33 = 0;
                }
                psd.P_33 = p_33.GetValueOrDefault(0);

                // P_34 is computed the same way from the even positions 24 to 32. With none of
                // them present, P_34Specified is cleared, so the element is left out.
                if (p_24.HasValue || p_26.HasValue || p_28.HasValue || p_30.HasValue || p_32.HasValue)
                {
                    p_34 = Math.Max(decimal.Zero, p_24.GetValueOrDefault(0) + p_26.GetValueOrDefault(0) + p_28.GetValueOrDefault(0) + p_30.GetValueOrDefault(0) + p_32.GetValueOrDefault(0));
                    psd.P_34 = p_34.Value;
                    psd.P_34Specified = true;
                }
                else
                {
                    p_34 = null;
                    psd.P_34Specified = false;
                }

                // p_33 is never null here, and a missing P_34 counts as 0. For example, 500
                // against 200 gives P_35=300, while 100 against 250 gives P_36=150. Only one of
                // the two is written, chosen through ItemElementName.
                if (p_33 >= p_34.GetValueOrDefault(0))
                {
                    p_35 = p_33 - p_34.GetValueOrDefault(0);
                    p_36 = null;
                    psd.ItemElementName = ItemChoiceType1.P_35;
                    psd.Item = p_35.Value;
                }
                else
                {
                    p_35 = null;
                    p_36 = p_34.GetValueOrDefault(0) - p_33;
                    psd.ItemElementName = ItemChoiceType1.P_36;
                    psd.Item = p_36.Value;
                }
            }
        }

        /// <summary>
        /// Buduje załącznik ORDZU.
        /// </summary>
        Zalacznik_ORDZU WypelnijOrdZu()
        {
            // The attachment gets its header and a detail section whose P_13 object is created
            // empty; nothing from the dictionary is filled in.
            Zalacznik_ORDZU result = new Zalacznik_ORDZU();

            result.Naglowek = NaglowekORDZU();

            result.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            result.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
            return result;
        }

        TNaglowek_ORDZU NaglowekORDZU()
        {
            // Variant 3 matches the "ORD-ZU (3)" system code set by the
            // TNaglowek_ORDZUKodFormularza constructor.
            return new TNaglowek_ORDZU
            {
                KodFormularza = new TNaglowek_ORDZUKodFormularza(),
                WariantFormularza = (sbyte)3
            };
        }


    }
}
