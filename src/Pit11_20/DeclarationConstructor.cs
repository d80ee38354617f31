/*
 * Turns a dictionary of form field codes and raw string values into a Deklaracja object tree,
 * recomputes its derived amounts and serializes the result to an XmlDocument. Construct stores the
 * dictionary in an instance field. It then builds, in order, the header, both subjects, the
 * detailed positions and, depending on the header, the attachment. Each private builder reads the
 * stored dictionary through GetValue, so the builders are only usable while Construct runs. The
 * public SumUpFields overload instead deserializes an existing document, applies the same
 * recomputation and serializes it again, without touching the dictionary.
 */
namespace eDeklaracje.TaxDeclarationForms.Pit11_20
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using System.Xml.Serialization;

    using eDeklaracje.TaxDeclarationFormContracts;

    internal class DeclarationConstructor
    {
        /// <summary>
        /// Receives both the field name and the raw string, so the target type and the conversion
        /// rules per field are decided inside the converter, not here.
        /// </summary>
        private ValueDataTypeConverter valueConverter;

        /// <summary>
        /// Holds the dictionary from the latest Construct call and stays set afterwards. It is null
        /// before the first Construct, so GetValue would throw on TryGetValue if a builder ran
        /// earlier.
        /// </summary>
        private Dictionary<string, string> taxDeclarationFields;

        /// <summary>
        /// Used in both directions: from an object to an XmlDocument in Construct, and from an
        /// XmlDocument back to an object in the public SumUpFields overload.
        /// </summary>
        private XmlCreator<Deklaracja> xmlCreator;

        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            this.valueConverter = new ValueDataTypeConverter(formType);
            this.xmlCreator = new XmlCreator<Deklaracja>(true);
        }
        
        /// <summary>
        /// The header must be built before the attachment check, because that check reads
        /// Naglowek.CelZlozenia. SumUpFields must run after PozycjeSzczegolowe, because it
        /// overwrites derived positions that were just filled from the dictionary.
        /// </summary>
        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            this.taxDeclarationFields = taxDeclarationFields;

            Deklaracja declaration = new Deklaracja();

            declaration.Naglowek = this.Naglowek();
            declaration.Podmiot1 = this.Podmiot1();
            declaration.Podmiot2 = this.Podmiot2();
            declaration.PozycjeSzczegolowe = this.PozycjeSzczegolowe();

            // The attachment is added only when the purpose of filing is 2. CelZlozenia defaults
            // to 1 when P006 is absent, so a missing P006 produces no attachment.
            if (declaration.Naglowek.CelZlozenia.Value == 2)
            {
                declaration.Zalaczniki = new DeklaracjaZalaczniki();
                declaration.Zalaczniki.Zalacznik_ORDZU = this.WypelnijOrdZu();
            }

            // Derived positions supplied in the dictionary are replaced whenever any of their
            // sources is present. For example, P025=1000 and P026=200 give P027=800 whatever P027
            // held.
            this.SumUpFields(declaration);

            return this.xmlCreator.Create(declaration);
        }

        /// <summary>
        /// Round-trips an existing document: deserialize, recompute the derived positions,
        /// serialize again. It does not read the stored dictionary, so it works on an instance that
        /// has never run Construct.
        /// </summary>
        public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        {
            Deklaracja declaration = this.xmlCreator.Create(xmlDeclaration);
            this.SumUpFields(declaration);
            return this.xmlCreator.Create(declaration);
        }

        // Zwraca wartość pola z konwersją na odpowiedni typ.
        private T GetValue<T>(string fieldName)
        {
            string fieldValue = null;
            // When the key is absent, TryGetValue leaves fieldValue null, and the converter
            // receives null together with the field name.
            this.taxDeclarationFields.TryGetValue(fieldName, out fieldValue);

            return this.valueConverter.GetValue<T>(fieldName, fieldValue);
        }

        // Zwraca wartość pola z konwersją na odpowiedni typ i jeżeli jest null to wartość domyślną.
        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string fieldValue = null;
            this.taxDeclarationFields.TryGetValue(fieldName, out fieldValue);

            return this.valueConverter.GetValue<T>(fieldName, fieldValue, defaultValue);
        }

     // Metody Construct -----------------------------------------------------------------------------------------
        
        private TNaglowek Naglowek()
        {
            TNaglowek naglowek = new TNaglowek();
            naglowek.KodFormularza = this.KodFormularza();
            // The variant is fixed at 20 and does not come from the input.
            naglowek.WariantFormularza = 20;
            // The current year is passed as the fallback. The result is stored as a string because
            // Rok is serialized with the gYear data type.
            naglowek.Rok = this.GetValue<int>("P004", DateTime.Now.Year).ToString();
            string taxOffice = this.GetValue<string>("P005", "");
            try
            {
                // Office code enum member names carry an "Item" prefix, so a bare code such as
                // "0271" becomes "Item0271" before Enum.Parse. A value already starting with
                // "Item" is left unchanged.
                if (!taxOffice.StartsWith("Item"))
                {
                    taxOffice = "Item" + taxOffice;
                }
                // Enum.Parse throws on an unknown name, and StartsWith throws if the converter
                // returned null. The empty catch swallows either exception and leaves KodUrzedu at
                // the enum's default value.
                naglowek.KodUrzedu = (TKodUS)TKodUS.Parse(typeof(TKodUS), taxOffice);
            }
            catch { }
            naglowek.CelZlozenia = this.CelZlozenia();
            return naglowek;
        }

        private DeklaracjaPodmiot1 Podmiot1()
        {
            DeklaracjaPodmiot1 podmiot1 = new DeklaracjaPodmiot1();
            // P007 chooses the payer type, defaulting to 1. A value of 1 gives the
            // non-natural-person identifier and 2 gives the natural-person one. Any other value
            // leaves Item null.
            int wybor = this.GetValue<int>("P007", 1);
            if (wybor == 1)
            {
                podmiot1.Item = this.IdentyfikatorOsobyNiefizycznej();
            }
            else if (wybor == 2)
            {
                podmiot1.Item = this.IdentyfikatorOsobyFizycznej();
            }
            return podmiot1;
        }

        private DeklaracjaPodmiot2 Podmiot2()
        {
            DeklaracjaPodmiot2 podmiot2 = new DeklaracjaPodmiot2();

            // The taxpayer is always written as a natural person; only the address form varies.
            podmiot2.OsobaFizyczna = this.IdentyfikatorOsobyFizycznejPodatnik();

            TOsobaFizyczna1AdresZamieszkania adresZamieszkania = new TOsobaFizyczna1AdresZamieszkania();
            // P014 holds the taxpayer's country here. A value starting with "PL" or containing
            // "POLSKA" selects the Polish address, and when P014 is absent the fallback "PL" also
            // selects it. For example, "DE" goes to the foreign branch.
            string kodKraju = this.GetValue<string>("P014", "PL");
            if (kodKraju.StartsWith("PL") || kodKraju.Contains("POLSKA"))
            {
                adresZamieszkania.Item = this.AdresPolskiPodatnik();
            }
            else
            {
                adresZamieszkania.Item = this.AdresZagranicznyPodatnik();
            }
            podmiot2.AdresZamieszkania = adresZamieszkania;
            return podmiot2;
        }

        /// <summary>
        /// Each amount is read as decimal?, and its xxxSpecified flag mirrors HasValue.
        /// XmlSerializer therefore omits the element when the field is absent rather than writing
        /// 0.
        /// </summary>
        private PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            PozycjeSzczegolowe poz = new PozycjeSzczegolowe();
            decimal? p_x;
            int? val;

            // P024 is accepted only in the range 1 to 4. A value of 0, 5 or an absent field leaves
            // the element unspecified, so it is not serialized.
            val = this.GetValue<int?>("P024");
            if (val.HasValue && val.Value >= 1 && val.Value <= 4)
            {
                poz.P_24 = Convert.ToSByte(val.Value);
                poz.P_24Specified = true;
            }
            else
            {
                poz.P_24Specified = false;
            }
            p_x = this.GetValue<decimal?>("P025");
            if (p_x.HasValue)
            {
                poz.P_25 = p_x.Value;
            }
            poz.P_25Specified = p_x.HasValue;

            p_x = this.GetValue<decimal?>("P026");
            if (p_x.HasValue)
            {
                poz.P_26 = p_x.Value;
            }
            poz.P_26Specified = p_x.HasValue;

            p_x = this.GetValue<decimal?>("P027");
            if (p_x.HasValue)
            {
                poz.P_27 = p_x.Value;
            }
            poz.P_27Specified = p_x.HasValue;

            p_x = this.GetValue<decimal?>("P028");
            if (p_x.HasValue)
            {
                poz.P_28 = p_x.Value;
            }
            poz.P_28Specified = p_x.HasValue;

            p_x = this.GetValue<decimal?>("P029");
            if (p_x.HasValue)
            {
                // P_29 is a string with no Specified flag. The decimal is truncated toward zero by
                // the int cast, so 3.7 becomes "3". A value outside the int range throws
                // OverflowException, which is not caught. An absent field leaves P_29 null.
                poz.P_29 = ((int)p_x.Value).ToString();
            }

            p_x = this.GetValue<decimal?>("P030");
            if (p_x.HasValue)
            {
                poz.P_30 = p_x.Value;
            }
            poz.P_30Specified = p_x.HasValue;

            p_x = this.GetValue<decimal?>("P031");
            if (p_x.HasValue)
            {
                poz.P_31 = p_x.Value;
            }
            poz.P_31Specified = p_x.HasValue;

            p_x = this.GetValue<decimal?>("P032");
            if (p_x.HasValue)
            {
                poz.P_32 = p_x.Value;
            }
            poz.P_32Specified = p_x.HasValue;

            p_x = this.GetValue<decimal?>("P033");
            if (p_x.HasValue)
            {
                poz.P_33 = p_x.Value;
            }
            poz.P_33Specified = p_x.HasValue;

            p_x = this.GetValue<decimal?>("P034");
            if (p_x.HasValue)
            {
                // Same truncate-to-int text conversion as P_29, as are P_38, P_41, P_44, P_48,
                // P_52, P_55, P_61 and P_65 below.
                poz.P_34 = ((int)p_x.Value).ToString();
            }

            p_x = this.GetValue<decimal?>("P035");
            if (p_x.HasValue)
            {
                poz.P_35 = p_x.Value;
            }
            poz.P_35Specified = p_x.HasValue;

            p_x = this.GetValue<decimal?>("P036");
            if (p_x.HasValue)
            {
                poz.P_36 = p_x.Value;
            }
            poz.P_36Specified = p_x.HasValue;

            p_x = this.GetValue<decimal?>("P037");
            if (p_x.HasValue)
            {
                poz.P_37 = p_x.Value;
            }
            poz.P_37Specified = p_x.HasValue;

            p_x = this.GetValue<decimal?>("P038");
            if (p_x.HasValue)
            {
                poz.P_38 = ((int)p_x.Value).ToString();
            }

            p_x = this.GetValue<decimal?>("P039");
            if (p_x.HasValue)
            {
                poz.P_39 = p_x.Value;
            }
            poz.P_39Specified = p_x.HasValue;

            p_x = this.GetValue<decimal?>("P040");
            if (p_x.HasValue)
            {
                poz.P_40 = p_x.Value;
            }
            poz.P_40Specified = p_x.HasValue;

            p_x = this.GetValue<decimal?>("P041");
            if (p_x.HasValue)
            {
                poz.P_41 = ((int)p_x.Value).ToString();
            }

            p_x = this.GetValue<decimal?>("P042");
            if (p_x.HasValue)
            {
                poz.P_42 = p_x.Value;
            }
            poz.P_42Specified = p_x.HasValue;

            p_x = this.GetValue<decimal?>("P043");
            if (p_x.HasValue)
            {
                poz.P_43 = p_x.Value;
            }
            poz.P_43Specified = p_x.HasValue;

            p_x = this.GetValue<decimal?>("P044");
            if (p_x.HasValue)
            {
                poz.P_44 = ((int)p_x.Value).ToString();
            }

            p_x = this.GetValue<decimal?>("P045");
            if (p_x.HasValue)
            {
                poz.P_45 = p_x.Value;
            }
            poz.P_45Specified = p_x.HasValue;

            p_x = this.GetValue<decimal?>("P046");
            if (p_x.HasValue)
            {
                poz.P_46 = p_x.Value;
            }
            poz.P_46Specified = p_x.HasValue;

            p_x = this.GetValue<decimal?>("P047");
            if (p_x.HasValue)
            {
                poz.P_47 = p_x.Value;
            }
            poz.P_47Specified = p_x.HasValue;

            p_x = this.GetValue<decimal?>("P048");
            if (p_x.HasValue)
            {
                poz.P_48 = ((int)p_x.Value).ToString();
            }

            p_x = this.GetValue<decimal?>("P049");
            if (p_x.HasValue)
            {
                poz.P_49 = p_x.Value;
            }
            poz.P_49Specified = p_x.HasValue;

            p_x = this.GetValue<decimal?>("P050");
            if (p_x.HasValue)
            {
                poz.P_50 = p_x.Value;
            }
            poz.P_50Specified = p_x.HasValue;

            p_x = this.GetValue<decimal?>("P051");
            if (p_x.HasValue)
            {
                poz.P_51 = p_x.Value;
            }
            poz.P_51Specified = p_x.HasValue;

            p_x = this.GetValue<decimal?>("P052");
            if (p_x.HasValue)
            {
                poz.P_52 = ((int)p_x.Value).ToString();
            }

            p_x = this.GetValue<decimal?>("P053");
            if (p_x.HasValue)
            {
                poz.P_53 = p_x.Value;
            }
            poz.P_53Specified = p_x.HasValue;

            p_x = this.GetValue<decimal?>("P054");
            if (p_x.HasValue)
            {
                poz.P_54 = p_x.Value;
            }
            poz.P_54Specified = p_x.HasValue;

            p_x = this.GetValue<decimal?>("P055");
            if (p_x.HasValue)
            {
                poz.P_55 = ((int)p_x.Value).ToString();
            }

            p_x = this.GetValue<decimal?>("P056");
            if (p_x.HasValue)
            {
                poz.P_56 = p_x.Value;
            }
            poz.P_56Specified = p_x.HasValue;

            p_x = this.GetValue<decimal?>("P057");
            if (p_x.HasValue)
            {
                poz.P_57 = p_x.Value;
            }
            poz.P_57Specified = p_x.HasValue;

            p_x = this.GetValue<decimal?>("P058");
            if (p_x.HasValue)
            {
                poz.P_58 = p_x.Value;
            }
            poz.P_58Specified = p_x.HasValue;

            p_x = this.GetValue<decimal?>("P059");
            if (p_x.HasValue)
            {
                poz.P_59 = p_x.Value;
            }
            poz.P_59Specified = p_x.HasValue;

            p_x = this.GetValue<decimal?>("P060");
            if (p_x.HasValue)
            {
                poz.P_60 = p_x.Value;
            }
            poz.P_60Specified = p_x.HasValue;

            p_x = this.GetValue<decimal?>("P061");
            if (p_x.HasValue)
            {
                poz.P_61 = ((int)p_x.Value).ToString();
            }

            p_x = this.GetValue<decimal?>("P062");
            if (p_x.HasValue)
            {
                poz.P_62 = p_x.Value;
            }
            poz.P_62Specified = p_x.HasValue;

            p_x = this.GetValue<decimal?>("P063");
            if (p_x.HasValue)
            {
                poz.P_63 = p_x.Value;
            }
            poz.P_63Specified = p_x.HasValue;

            p_x = this.GetValue<decimal?>("P064");
            if (p_x.HasValue)
            {
                poz.P_64 = p_x.Value;
            }
            poz.P_64Specified = p_x.HasValue;

            p_x = this.GetValue<decimal?>("P065");
            if (p_x.HasValue)
            {
                poz.P_65 = ((int)p_x.Value).ToString();
            }

            p_x = this.GetValue<decimal?>("P066");
            if (p_x.HasValue)
            {
                poz.P_66 = p_x.Value;
            }
            poz.P_66Specified = p_x.HasValue;

            p_x = this.GetValue<decimal?>("P067");
            if (p_x.HasValue)
            {
                poz.P_67 = p_x.Value;
            }
            poz.P_67Specified = p_x.HasValue;

            p_x = this.GetValue<decimal?>("P068");
            if (p_x.HasValue)
            {
                poz.P_68 = p_x.Value;
            }
            poz.P_68Specified = p_x.HasValue;

            p_x = this.GetValue<decimal?>("P069");
            if (p_x.HasValue)
            {
                poz.P_69 = p_x.Value;
            }
            poz.P_69Specified = p_x.HasValue;

            p_x = this.GetValue<decimal?>("P070");
            if (p_x.HasValue)
            {
                poz.P_70 = p_x.Value;
            }
            poz.P_70Specified = p_x.HasValue;

            p_x = this.GetValue<decimal?>("P071");
            if (p_x.HasValue)
            {
                poz.P_71 = p_x.Value;
            }
            poz.P_71Specified = p_x.HasValue;

            // P_72 has no Specified flag and is always written, defaulting to 2. Convert.ToSByte
            // throws OverflowException for values outside -128 to 127, and nothing here catches
            // it, so it propagates out of Construct.
            poz.P_72 = Convert.ToSByte(this.GetValue<int>("P072", 2));

            return poz;
        }

        private TAdresPolski AdresPolski()
        {
            TAdresPolski adres = new TAdresPolski();
            adres.Wojewodztwo = this.GetValue<string>("P011", "");
            adres.Powiat = this.GetValue<string>("P012", "");
            adres.Gmina = this.GetValue<string>("P013", "");
            adres.Ulica = this.GetValue<string>("P014");
            adres.NrDomu = this.GetValue<string>("P015", "");
            adres.NrLokalu = this.GetValue<string>("P016");
            adres.Miejscowosc = this.GetValue<string>("P017", "");
            adres.KodPocztowy = this.GetValue<string>("P018", "");
            adres.Poczta = this.GetValue<string>("P019", "");
            return adres;
        }

        private TAdresZagraniczny AdresZagraniczny()
        {
            TAdresZagraniczny adres = new TAdresZagraniczny();
            string kodKraju = this.GetValue<string>("P010");
            try
            {
                adres.KodKraju = (TKodKraju)TKodKraju.Parse(typeof(TKodKraju), kodKraju);
            }
            catch { }
            adres.Ulica = this.GetValue<string>("P014");
            adres.NrDomu = this.GetValue<string>("P015");
            adres.NrLokalu = this.GetValue<string>("P016");
            adres.Miejscowosc = this.GetValue<string>("P017", "");
            adres.KodPocztowy = this.GetValue<string>("P018");

            return adres;
        }

        /// <summary>
        /// Reads P015 to P023 with no fallbacks, so any absent field stays null in the address.
        /// </summary>
        private TAdresPolski AdresPolskiPodatnik()
        {
            TAdresPolski adres = new TAdresPolski();
            adres.Wojewodztwo = this.GetValue<string>("P015");
            adres.Powiat = this.GetValue<string>("P016");
            adres.Gmina = this.GetValue<string>("P017");
            adres.Ulica = this.GetValue<string>("P018");
            adres.NrDomu = this.GetValue<string>("P019");
            adres.NrLokalu = this.GetValue<string>("P020");
            adres.Miejscowosc = this.GetValue<string>("P021");
            adres.KodPocztowy = this.GetValue<string>("P022");
            adres.Poczta = this.GetValue<string>("P023");
            return adres;
        }

        private TAdresZagraniczny AdresZagranicznyPodatnik()
        {
            TAdresZagraniczny adres = new TAdresZagraniczny();
            // This branch is only reached when P014 neither starts with "PL" nor contains
            // "POLSKA". A code that Enum.Parse rejects, or a null, is swallowed and leaves
            // KodKraju at the enum's default.
            string kodKraju = this.GetValue<string>("P014");
            try
            {
                adres.KodKraju = (TKodKraju)TKodKraju.Parse(typeof(TKodKraju), kodKraju);
            }
            catch { }
            // Shares P018 to P022 with the Polish variant. The foreign address has no Poczta, so
            // P023 is ignored on this path.
            adres.Ulica = this.GetValue<string>("P018");
            adres.NrDomu = this.GetValue<string>("P019");
            adres.NrLokalu = this.GetValue<string>("P020");
            adres.Miejscowosc = this.GetValue<string>("P021");
            adres.KodPocztowy = this.GetValue<string>("P022");

            return adres;
        }

        private TIdentyfikatorOsobyFizycznej2 IdentyfikatorOsobyFizycznej()
        {
            TIdentyfikatorOsobyFizycznej2 osoba = new TIdentyfikatorOsobyFizycznej2();
            // Reuses P001 as the NIP, the same field that the non-natural-person identifier reads.
            osoba.NIP = this.GetValue<string>("P001");
            osoba.Nazwisko = this.GetValue<string>("P009_1");
            osoba.ImiePierwsze = this.GetValue<string>("P009_2");
            osoba.DataUrodzenia = this.GetValue<DateTime>("P009_3");
            return osoba;
        }

        private TIdentyfikatorOsobyFizycznej1 IdentyfikatorOsobyFizycznejPodatnik()
        {
            TIdentyfikatorOsobyFizycznej1 osoba = new TIdentyfikatorOsobyFizycznej1();
            // An 11-character identifier is tagged as PESEL and any other length as NIP, so a
            // 10-character "1234567890" becomes NIP. A null identifier leaves both Item and
            // ItemElementName at their defaults.
            string id = this.GetValue<string>("P010");
            if (id != null)
            {
                if (id.Length == 11)
                {
                    osoba.ItemElementName = ItemChoiceType.PESEL;
                }
                else
                {
                    osoba.ItemElementName = ItemChoiceType.NIP;
                }
                osoba.Item = id;
            }
            osoba.Nazwisko = this.GetValue<string>("P011");
            osoba.ImiePierwsze = this.GetValue<string>("P012");
            osoba.DataUrodzenia = this.GetValue<DateTime>("P013");
            return osoba;
        }

        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            TIdentyfikatorOsobyNiefizycznej firma = new TIdentyfikatorOsobyNiefizycznej();
            firma.NIP = this.GetValue<string>("P001");
            // A non-empty P008_1 replaces the name taken from P008. A null or empty P008_1 keeps
            // P008.
            firma.PelnaNazwa = this.GetValue<string>("P008");
            string taxPersonName = this.GetValue<string>("P008_1");
            if (!string.IsNullOrEmpty(taxPersonName))
            {
                firma.PelnaNazwa = taxPersonName;
            }

            string regon = this.GetValue<string>("P008_2");
            if (!string.IsNullOrEmpty(regon))
            {
                // Hyphens are stripped, so "123-456-789" becomes "123456789". Null and empty
                // values pass through unchanged.
                regon = regon.Replace("-", "");
            }

            firma.REGON = regon;

            return firma;
        }

        private TNaglowekCelZlozenia CelZlozenia()
        {
            TNaglowekCelZlozenia celZlozenia = new TNaglowekCelZlozenia();
            // Defaults to 1 when P006 is absent. A value outside the sbyte range makes the
            // conversion throw, which is swallowed and leaves Value at 0. That means no attachment
            // is added.
            int val = this.GetValue<int>("P006", 1);
            try
            {
                celZlozenia.Value = Convert.ToSByte(val);
            }
            catch { }
            
            return celZlozenia;
        }

        /// <summary>
        /// The object initializer is empty, so the constructor defaults for kodSystemowy,
        /// kodPodatku, rodzajZobowiazania and wersjaSchemy stand, and Value stays at the enum's
        /// default.
        /// </summary>
        private TNaglowekKodFormularza KodFormularza()
        {
            TNaglowekKodFormularza kodFormularza = new TNaglowekKodFormularza {
            };
            return kodFormularza;
        }

        /// <summary>
        /// Called only when the filing purpose is 2. It builds the attachment header and copies the
        /// raw PZ1013 string into P_13 without conversion to another type.
        /// </summary>
        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            Zalacznik_ORDZU ordZu = new Zalacznik_ORDZU();
            ordZu.Naglowek = this.NaglowekORDZU();
            ordZu.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            ordZu.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
            ordZu.PozycjeSzczegolowe.P_13.Value = this.GetValue<string>("PZ1013");
            return ordZu;
        }

        private TNaglowek_ORDZU NaglowekORDZU()
        {
            TNaglowek_ORDZU naglowek = new TNaglowek_ORDZU();
            naglowek.KodFormularza = new TNaglowek_ORDZUKodFormularza() {
            };
            // The attachment variant is fixed at 2.
            naglowek.WariantFormularza = 2;
            return naglowek;
        }

        /// <summary>
        /// Each source position is read as a nullable, null when its Specified flag is false. A
        /// derived position is written only when at least one of its sources is present, and absent
        /// sources count as 0. When all sources are absent, the derived position keeps whatever
        /// value it had from the dictionary or the deserialized XML. No result is clamped, so
        /// differences can be negative.
        /// </summary>
        private void SumUpFields(Deklaracja declaration)
        {
            PozycjeSzczegolowe poz = declaration.PozycjeSzczegolowe;
            if (poz != null)
            {
                decimal? p_25 = poz.P_25Specified ? (decimal?)poz.P_25 : null;
                decimal? p_26 = poz.P_26Specified ? (decimal?)poz.P_26 : null;
                decimal? p_30 = poz.P_30Specified ? (decimal?)poz.P_30 : null;
                decimal? p_31 = poz.P_31Specified ? (decimal?)poz.P_31 : null;
                decimal? p_32 = poz.P_32Specified ? (decimal?)poz.P_32 : null;
                decimal? p_35 = poz.P_35Specified ? (decimal?)poz.P_35 : null;
                decimal? p_39 = poz.P_39Specified ? (decimal?)poz.P_39 : null;
                decimal? p_42 = poz.P_42Specified ? (decimal?)poz.P_42 : null;
                decimal? p_45 = poz.P_45Specified ? (decimal?)poz.P_45 : null;
                decimal? p_46 = poz.P_46Specified ? (decimal?)poz.P_46 : null;
                decimal? p_49 = poz.P_49Specified ? (decimal?)poz.P_49 : null;
                decimal? p_50 = poz.P_50Specified ? (decimal?)poz.P_50 : null;
                decimal? p_53 = poz.P_53Specified ? (decimal?)poz.P_53 : null;
                decimal? p_56 = poz.P_56Specified ? (decimal?)poz.P_56 : null;
                decimal? p_57 = poz.P_57Specified ? (decimal?)poz.P_57 : null;
                decimal? p_58 = poz.P_58Specified ? (decimal?)poz.P_58 : null;
                decimal? p_59 = poz.P_59Specified ? (decimal?)poz.P_59 : null;
                decimal? p_62 = poz.P_62Specified ? (decimal?)poz.P_62 : null;
                
                if (p_25.HasValue || p_26.HasValue || p_30.HasValue || p_31.HasValue)
                {
                    poz.P_27Specified = true;
                    // P027 = P025 + P030 - P026 - P031. For example, P025=5000, P030=1000,
                    // P026=300 and an absent P031 give 5000 + 1000 - 300 - 0 = 5700.
                    poz.P_27 = (p_25.HasValue ? p_25.Value : 0) +
                        (p_30.HasValue ? p_30.Value : 0) -
                        (p_26.HasValue ? p_26.Value : 0) -
                        (p_31.HasValue ? p_31.Value : 0);
                }

                // P033, P036, P040, P043 and P063 are plain copies of P032, P035, P039, P042 and
                // P062 respectively, made only when the source is specified.
                if (p_32.HasValue)
                {
                    poz.P_33Specified = true;
                    poz.P_33 = p_32.Value;
                }

                if (p_35.HasValue)
                {
                    poz.P_36Specified = true;
                    poz.P_36 = p_35.Value;
                }

                if (p_39.HasValue)
                {
                    poz.P_40Specified = true;
                    poz.P_40 = p_39.Value;
                }
                if (p_42.HasValue)
                {
                    poz.P_43Specified = true;
                    poz.P_43 = p_42.Value;
                }

                if (p_45.HasValue || p_46.HasValue)
                {
                    poz.P_47Specified = true;
                    // P047 = P045 - P046. For example, 800 - 1000 gives -200, which is kept as is.
                    poz.P_47 = (p_45.HasValue ? p_45.Value : 0) -
                        (p_46.HasValue ? p_46.Value : 0);
                }

                if (p_49.HasValue || p_50.HasValue)
                {
                    poz.P_51Specified = true;
                    // P051 = P049 - P050, using the same missing-as-zero rule, so a lone P050 of
                    // 150 gives -150.
                    poz.P_51 = (p_49.HasValue ? p_49.Value : 0) -
                        (p_50.HasValue ? p_50.Value : 0);
                }

                if (p_53.HasValue || p_56.HasValue || p_57.HasValue)
                {
                    poz.P_54Specified = true;
                    // P054 adds P056, which is numbered after it: P053 + P056 - P057. For example,
                    // 400 + 100 - 50 gives 450.
                    poz.P_54 = (p_53.HasValue ? p_53.Value : 0) +
                        (p_56.HasValue ? p_56.Value : 0) -
                        (p_57.HasValue ? p_57.Value : 0);
                }

                if (p_58.HasValue || p_59.HasValue)
                {
                    poz.P_60Specified = true;
                    // P060 = P058 - P059. For example, P058=2000 with P059 absent gives 2000.
                    poz.P_60 = (p_58.HasValue ? p_58.Value : 0) -
                        (p_59.HasValue ? p_59.Value : 0);
                }

                if (p_62.HasValue)
                {
                    poz.P_63Specified = true;
                    poz.P_63 = p_62.Value;
                }
            }
        }
    }
}
