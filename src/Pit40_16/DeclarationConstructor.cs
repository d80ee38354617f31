/*
 * Turns a flat map of form field ids to string values into a strongly typed Pit40_16 declaration,
 * fills in its computed positions and serializes it to an XmlDocument. Construct stores the map in
 * a field, then builds the header, the two parties and the detailed positions through private
 * readers that all fetch values via GetValue and the type converter. A purpose code of 2 also adds
 * an ORD-ZU attachment. The calculation pass runs last and overwrites the derived positions. The
 * XmlDocument overload of SumUpFields runs the same pass on an already serialized declaration by
 * parsing it, recalculating and serializing it again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.IO;
using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.TaxDeclarationForms.Pit40_16
{
    /// <summary>
    /// Apart from the field map, which each Construct call replaces, the only state is the
    /// converter and XML creator. Both are created once in the constructor and reused for every
    /// call.
    /// </summary>
    class DeclarationConstructor
    {
        /// <summary>
        /// Built from the form type given to the constructor. Every field read goes through it, so
        /// the converter decides how a missing or malformed string becomes a typed value, not this
        /// class.
        /// </summary>
        ValueDataTypeConverter valueConverter;
        /// <summary>
        /// Assigned only at the start of Construct. The private readers below look values up here,
        /// so they can only run after Construct has set it, and they always see the map of the
        /// latest call.
        /// </summary>
        Dictionary<string, string> taxDeclarationFields;
        /// <summary>
        /// Used in both directions: to serialize a Deklaracja into an XmlDocument and, in the
        /// XmlDocument overload of SumUpFields, to parse one back into a Deklaracja.
        /// </summary>
        XmlCreator<Deklaracja> xmlCreator;

        /// <summary>
        /// Klasa obsługuje i tworzy XmlDeclaration >> deklarację w formacie XML.
        /// </summary>
        /// <remarks>
        /// Tworzy dokument w pamięci. Może tworzyć dokument z wartościami pól.
        /// </remarks>
        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            // The converter is bound to one form type for the whole life of this instance.
            valueConverter = new ValueDataTypeConverter(formType);
            xmlCreator = new XmlCreator<Deklaracja>(true);
        }
        /// <summary>
        /// Zamienia skalarne wartości na silnie typowaną deklarację.
        /// </summary>
        /// <param name="taxDeclarationFields">parametry: Id Pole i Wartość tego pola w HTMLowym układzie</param>
        /// <returns>XmlDocument gotowy do walidacji</returns>
        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            // This must happen first, because every reader called below pulls its values from this
            // field. The header is built before the parties and positions, and it has to exist
            // before the purpose-code check below reads Naglowek.CelZlozenia.
            this.taxDeclarationFields = taxDeclarationFields;
            Deklaracja taxDeclaration = new Deklaracja();
            //Wypełnianie wartości z taxDeclarationFields w zgodnie z polami deklaracji
            taxDeclaration.Naglowek = Naglowek();
            taxDeclaration.Podmiot1 = Podmiot1();
            taxDeclaration.Podmiot2 = Podmiot2();
            // Values read here for derived positions, such as the subtotals, P_64 to P_67, P_73,
            // P_76, P_82 and P_83/P_84, are replaced later by SumUpFields.
            taxDeclaration.PozycjeSzczegolowe = PozycjeSzczegolowe();
            //Korekta deklaracji wymaga załącznika ORD-ZU
            if (taxDeclaration.Naglowek.CelZlozenia.Value == 2)
            {
                // Only purpose code 2 creates the attachment container. For code 1, or any other
                // value, Zalaczniki stays unset.
                taxDeclaration.Zalaczniki = new DeklaracjaZalaczniki();
                taxDeclaration.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();
            }
            // Wyliczamy skomplikowane pola
            SumUpFields(taxDeclaration);
            //Pobieramy deklarację w formacie XmlDocument
            return xmlCreator.Create(taxDeclaration);
        }
        /// <summary>
        /// Uzupełnia dane w postaci XmlDeclaration
        /// </summary>
        /// <param name="xmlDeclaration">XmlDeclaration o rozszerzeniu .xml bez uzupełnionych danych</param>
        public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        {
            //Parsujemy XmlDocument
            Deklaracja declaration = xmlCreator.Create(xmlDeclaration);
            // Wyliczamy skomplikowane pola      
            SumUpFields(declaration);
            
            //Zamieniamy na XmlDocument
            return xmlCreator.Create(declaration);
        }
        /// <summary>
        /// Looks the id up in the current field map. A missing key leaves value null, and the
        /// converter decides what a null string becomes for type T.
        /// </summary>
        private T GetValue<T>(string fieldName)
        {
            string value = null;
            taxDeclarationFields.TryGetValue(fieldName, out value);
            return valueConverter.GetValue<T>(fieldName, value);
        }
        /// <summary>
        /// Same lookup, but the converter also gets a fallback for a missing value. Whether the
        /// fallback also covers an empty or unparsable string is up to the converter.
        /// </summary>
        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string value = null;
            taxDeclarationFields.TryGetValue(fieldName, out value);
            return valueConverter.GetValue<T>(fieldName, value, defaultValue);
        }
        /// <summary>
        /// Odwolywanie sie przez Deklarację
        /// jest prostesze niz przez FormField
        /// </summary>
        /// <returns></returns>
        private  TNaglowek Naglowek()
        {
            // Builds the header. The form variant is fixed at 16, and when P004 is missing the
            // year falls back to the current system year minus one. The office code and purpose
            // code are read last.
            TNaglowek naglowek = new TNaglowek();
            naglowek.KodFormularza = KodFormularza();
            naglowek.WariantFormularza = 16;
            naglowek.Rok = GetValue<int>("P004", DateTime.Now.Year - 1).ToString();
            string getKodUrzedu = GetValue<string>("P005", "");
            // Any exception in this block is swallowed by the empty catch, whether Enum.Parse
            // rejects a name that is not a TKodUS member or the prefix step fails. In that case
            // KodUrzedu keeps its default enum value.
            try
            {
                // The code arrives bare, but the TKodUS names are matched with an Item prefix, so
                // "1234" becomes "Item1234" before parsing. A value that already starts with Item
                // is left unchanged.
                if (!getKodUrzedu.StartsWith("Item"))
                {
                    getKodUrzedu = "Item" + getKodUrzedu;
                }
                naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), getKodUrzedu);
            }
            catch { }
            // Construct reads this purpose code right after Naglowek returns, to decide whether
            // the ORD-ZU attachment is needed.
            naglowek.CelZlozenia = CelZlozenia();
            return naglowek;
        }
        /// <summary>
        /// Odwolywanie sie przez Deklarację.Podmiot1
        /// jest prostesze niz przez FormField.Podmiot1
        /// </summary>
        /// <returns></returns>
        private  DeklaracjaPodmiot1 Podmiot1()
        {
            // Builds the first party, whose identity kind is chosen by P007. A value of 1, which
            // is also the fallback when P007 is missing, gives a non-natural-person identifier. A
            // value of 2 gives a natural-person one, and any other number leaves Item null.
            DeklaracjaPodmiot1 podmiot1 = new DeklaracjaPodmiot1();
            int wybor = GetValue<int>("P007", 1);
            if (wybor == 1)
                podmiot1.Item = IdentyfikatorOsobyNiefizycznej();
            else if (wybor == 2)
                podmiot1.Item = IdentyfikatorOsobyFizycznej();
            TPodmiotDowolnyAdresZamieszkaniaSiedziby adres = new TPodmiotDowolnyAdresZamieszkaniaSiedziby();
            // P009 decides the address layout. A value starting with "PL" or containing "POLSKA"
            // selects the Polish layout, and anything else the foreign one. Both tests are
            // case-sensitive, so "pl" or "Polska" count as foreign. A missing value is passed "PL"
            // as its fallback.
            string data = GetValue<string>("P009", "PL");
            if (data.StartsWith("PL") || data.Contains("POLSKA"))
                adres.Item = AdresPolski();
            else
                adres.Item = AdresZagraniczny();
            podmiot1.AdresZamieszkaniaSiedziby = adres;
            return podmiot1;
        }
        /// <summary>
        /// Odwolywanie sie przez Deklarację.Podmiot2
        /// jest prostesze niz przez FormField.Podmiot2
        /// </summary>
        /// <returns></returns>
        private  DeklaracjaPodmiot2 Podmiot2()
        {
            // Builds the second party, which is always a natural person identified by P019 to
            // P023. Its address uses its own ids P024 to P033, kept apart from the first party's
            // fields.
            DeklaracjaPodmiot2 podmiot2 = new DeklaracjaPodmiot2
            {
                OsobaFizyczna = IdentyfikatorOsobyFizycznejPodatnik()
            };
            // AdresZamieszkania -Podatnik
            TOsobaFizycznaAdresZamieszkania adres = new TOsobaFizycznaAdresZamieszkania();
            // Same country rule as for the first party, applied here to P024.
            string data = GetValue<string>("P024", "PL");
            if (data.StartsWith("PL") || data.Contains("POLSKA"))
                adres.Item = AdresPolskiPodatnik();
            else
                adres.Item = AdresZagranicznyPodatnik();
            podmiot2.AdresZamieszkania = adres;
            return podmiot2;
        }
        /// <summary>
        /// Odwolywanie sie przez Deklarację.PozycjeSzczegolowe
        /// jest prostesze niz przez FormField.PozycjeSzczegolowe
        /// </summary>
        /// <returns></returns>
        private PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            // Copies the detailed positions one by one. For each optional numeric position, the
            // matching Specified flag records whether the map supplied a value, so the
            // XmlSerializer leaves absent positions out of the XML instead of writing zero.
            PozycjeSzczegolowe pozycje = new PozycjeSzczegolowe();

            int? P_34 = GetValue<int?>("P034", null);
            // Only the value 1 is accepted here. A 0, a 2 or a missing value all clear the flag,
            // so the position is omitted instead of written.
            if ((P_34.HasValue) && ((P_34.Value >= 1) && (P_34.Value <= 1)))
            {
                pozycje.P_34 = Convert.ToSByte(P_34.Value);
                pozycje.P_34Specified = true;
            }
            else
                pozycje.P_34Specified = false;

            int? P_35 = GetValue<int?>("P035", null);
            if ((P_35.HasValue) && ((P_35.Value >= 1) && (P_35.Value <= 1)))
            {
                pozycje.P_35 = Convert.ToSByte(P_35.Value);
                pozycje.P_35Specified = true;
            }
            else
                pozycje.P_35Specified = false;

            int? P_36 = GetValue<int?>("P036", null);
            // The accepted range is 1 to 5: 3 is stored, while 0 or 6 clears the flag. The range
            // check also keeps Convert.ToSByte well inside its limits.
            if ((P_36.HasValue) && ((P_36.Value >= 1) && (P_36.Value <= 5)))
            {
                pozycje.P_36 = Convert.ToSByte(P_36.Value);
                pozycje.P_36Specified = true;
            }
            else
                pozycje.P_36Specified = false;

            // From here on, each decimal position follows one pattern: the value is copied only
            // when present, and its Specified flag mirrors that presence.
            decimal? P_37 = GetValue<decimal?>("P037", null);
            if (P_37 != null)
                pozycje.P_37 = P_37.Value;
            pozycje.P_37Specified = P_37 != null;

            decimal? P_38 = GetValue<decimal?>("P038", null);
            if (P_38 != null)
                pozycje.P_38 = P_38.Value;
            pozycje.P_38Specified = P_38 != null;

            decimal? P_39 = GetValue<decimal?>("P039", null);
            if (P_39 != null)
                pozycje.P_39 = P_39.Value;
            pozycje.P_39Specified = P_39 != null;

            decimal? P_40 = GetValue<decimal?>("P040", null);
            if (P_40 != null)
                pozycje.P_40 = P_40.Value;
            pozycje.P_40Specified = P_40 != null;

            decimal? P_41 = GetValue<decimal?>("P041", null);
            if (P_41 != null)
                pozycje.P_41 = P_41.Value;
            pozycje.P_41Specified = P_41 != null;

            decimal? P_42 = GetValue<decimal?>("P042", null);
            if (P_42 != null)
                pozycje.P_42 = P_42.Value;
            pozycje.P_42Specified = P_42 != null;

            decimal? P_43 = GetValue<decimal?>("P043", null);
            if (P_43 != null)
                pozycje.P_43 = P_43.Value;
            pozycje.P_43Specified = P_43 != null;

            decimal? P_44 = GetValue<decimal?>("P044", null);
            if (P_44 != null)
                pozycje.P_44 = P_44.Value;
            pozycje.P_44Specified = P_44 != null;

            decimal? P_45 = GetValue<decimal?>("P045", null);
            if (P_45 != null)
                pozycje.P_45 = P_45.Value;
            pozycje.P_45Specified = P_45 != null;

            decimal? P_46 = GetValue<decimal?>("P046", null);
            if (P_46 != null)
                pozycje.P_46 = P_46.Value;
            pozycje.P_46Specified = P_46 != null;

            decimal? P_47 = GetValue<decimal?>("P047", null);
            if (P_47 != null)
                pozycje.P_47 = P_47.Value;
            pozycje.P_47Specified = P_47 != null;

            decimal? P_48 = GetValue<decimal?>("P048", null);
            if (P_48 != null)
                pozycje.P_48 = P_48.Value;
            pozycje.P_48Specified = P_48 != null;

            decimal? P_49 = GetValue<decimal?>("P049", null);
            if (P_49 != null)
                pozycje.P_49 = P_49.Value;
            pozycje.P_49Specified = P_49 != null;

            decimal? P_50 = GetValue<decimal?>("P050", null);
            if (P_50 != null)
                pozycje.P_50 = P_50.Value;
            pozycje.P_50Specified = P_50 != null;

            decimal? P_51 = GetValue<decimal?>("P051", null);
            if (P_51 != null)
                pozycje.P_51 = P_51.Value;
            pozycje.P_51Specified = P_51 != null;

            decimal? P_52 = GetValue<decimal?>("P052", null);
            if (P_52 != null)
                pozycje.P_52 = P_52.Value;
            pozycje.P_52Specified = P_52 != null;

            decimal? P_53 = GetValue<decimal?>("P053", null);
            if (P_53 != null)
                pozycje.P_53 = P_53.Value;
            pozycje.P_53Specified = P_53 != null;

            decimal? P_54 = GetValue<decimal?>("P054", null);
            if (P_54 != null)
                pozycje.P_54 = P_54.Value;
            pozycje.P_54Specified = P_54 != null;

            decimal? P_55 = GetValue<decimal?>("P055", null);
            if (P_55 != null)
                pozycje.P_55 = P_55.Value;
            pozycje.P_55Specified = P_55 != null;

            decimal? P_56 = GetValue<decimal?>("P056", null);
            if (P_56 != null)
                pozycje.P_56 = P_56.Value;
            pozycje.P_56Specified = P_56 != null;

            decimal? P_57 = GetValue<decimal?>("P057", null);
            if (P_57 != null)
                pozycje.P_57 = P_57.Value;
            pozycje.P_57Specified = P_57 != null;

            decimal? P_58 = GetValue<decimal?>("P058", null);
            if (P_58 != null)
                pozycje.P_58 = P_58.Value;
            pozycje.P_58Specified = P_58 != null;

            decimal? P_59 = GetValue<decimal?>("P059", null);
            if (P_59 != null)
                pozycje.P_59 = P_59.Value;
            pozycje.P_59Specified = P_59 != null;

            decimal? P_60 = GetValue<decimal?>("P060", null);
            if (P_60 != null)
                pozycje.P_60 = P_60.Value;
            pozycje.P_60Specified = P_60 != null;

            decimal? P_61 = GetValue<decimal?>("P061", null);
            if (P_61 != null)
                pozycje.P_61 = P_61.Value;
            pozycje.P_61Specified = P_61 != null;

            decimal? P_62 = GetValue<decimal?>("P062", null);
            if (P_62 != null)
                pozycje.P_62 = P_62.Value;
            pozycje.P_62Specified = P_62 != null;

            decimal? P_63 = GetValue<decimal?>("P063", null);
            if (P_63 != null)
                pozycje.P_63 = P_63.Value;
            pozycje.P_63Specified = P_63 != null;

            // No Specified flag is set for P_64 in this method, and it is assigned only when
            // present. SumUpFields overwrites it in any case.
            decimal? P_64 = GetValue<decimal?>("P064", null);
            if (P_64 != null)
                pozycje.P_64 = P_64.Value;

            decimal? P_65 = GetValue<decimal?>("P065", null);
            if (P_65 != null)
                pozycje.P_65 = P_65.Value;
            pozycje.P_65Specified = P_65 != null;

            // As with P_64, no flag is set for P_66 or P_67 here, and the calculation pass
            // replaces both.
            decimal? P_66 = GetValue<decimal?>("P066", null);
            if (P_66 != null)
                pozycje.P_66 = P_66.Value;

            decimal? P_67 = GetValue<decimal?>("P067", null);
            if (P_67 != null)
                pozycje.P_67 = P_67.Value;

            decimal? P_68 = GetValue<decimal?>("P068", null);
            if (P_68 != null)
                pozycje.P_68 = P_68.Value;
            pozycje.P_68Specified = P_68 != null;

            decimal? P_69 = GetValue<decimal?>("P069", null);
            if (P_69 != null)
                pozycje.P_69 = P_69.Value;
            pozycje.P_69Specified = P_69 != null;

            decimal? P_70 = GetValue<decimal?>("P070", null);
            if (P_70 != null)
                pozycje.P_70 = P_70.Value;
            pozycje.P_70Specified = P_70 != null;

            // Text positions are copied exactly as the converter returns them, null included.
            string P_71 = GetValue<string>("P071", null);
            pozycje.P_71 = P_71;

            // A zero is treated like a missing value, so the position is neither set nor flagged
            // and a typed 0 is not written out.
            decimal? P_72 = GetValue<decimal?>("P072", null);
            if (P_72 != null && P_72.Value != 0)
                pozycje.P_72 = P_72.Value;
            pozycje.P_72Specified = P_72 != null && P_72.Value != 0;

            // Rounded to whole units with halves going away from zero, so 10.5 becomes 11 and
            // -10.5 becomes -11. SumUpFields recomputes this value from the totals anyway.
            decimal? P_73 = GetValue<decimal?>("P073", null);
            if (P_73 != null)
                pozycje.P_73 = Math.Round(P_73.Value, MidpointRounding.AwayFromZero);

            // P_74 is taken without any Specified handling. SumUpFields also reads it directly, so
            // it is the only input to P_76 that no flag gates.
            decimal? P_74 = GetValue<decimal?>("P074", null);
            if (P_74 != null)
                pozycje.P_74 = P_74.Value;

            decimal? P_75 = GetValue<decimal?>("P075", null);
            if (P_75 != null)
                pozycje.P_75 = P_75.Value;
            pozycje.P_75Specified = P_75 != null;

            // Overwritten later by SumUpFields as the sum of P_74 and P_75.
            decimal? P_76 = GetValue<decimal?>("P076", null);
            if (P_76 != null)
                pozycje.P_76 = P_76.Value;

            decimal? P_77 = GetValue<decimal?>("P077", null);
            if (P_77 != null)
                pozycje.P_77 = P_77.Value;
            pozycje.P_77Specified = P_77 != null;

            decimal? P_78 = GetValue<decimal?>("P078", null);
            if (P_78 != null)
                pozycje.P_78 = P_78.Value;
            pozycje.P_78Specified = P_78 != null;

            decimal? P_79 = GetValue<decimal?>("P079", null);
            if (P_79 != null)
                pozycje.P_79 = P_79.Value;
            pozycje.P_79Specified = P_79 != null;

            string P_80 = GetValue<string>("P080", null);
            pozycje.P_80 = P_80;

            // Same zero-as-missing rule as for P_72.
            decimal? P_81 = GetValue<decimal?>("P081", null);
            if (P_81 != null && P_81.Value != 0)
                pozycje.P_81 = P_81.Value;
            pozycje.P_81Specified = P_81 != null && P_81.Value != 0;

            // Replaced later by the calculation pass, which derives it from P_76, P_79 and P_81.
            decimal? P_82 = GetValue<decimal?>("P082", null);
            if (P_82 != null)
                pozycje.P_82 = P_82.Value;

            // P_83 and P_84 share one choice slot, where ItemElementName names the element that
            // Item holds. When both are present, the later P_84 assignment wins. SumUpFields then
            // picks between them again from the totals.
            decimal? P_83 = GetValue<decimal?>("P083", null);
            if (P_83 != null)
            {
                pozycje.ItemElementName = ItemChoiceType.P_83;
                pozycje.Item = P_83.Value;
            }

            decimal? P_84 = GetValue<decimal?>("P084", null);
            if (P_84 != null)
            {
                pozycje.ItemElementName = ItemChoiceType.P_84;
                pozycje.Item = P_84.Value;
            }
            return pozycje;
        }
        /// <summary>
        /// Tworzenie AdresuPolski
        /// </summary>
        /// <returns></returns>
        private TAdresPolski AdresPolski()
        {
            // Builds the first party's Polish address from P010 to P018. Street and flat number
            // are read without a fallback, so the converter decides their missing-value result.
            // All other parts fall back to an empty string.
            TAdresPolski adresPolski = new TAdresPolski
            {
                Wojewodztwo = GetValue<string>("P010", ""),
                Powiat = GetValue<string>("P011", ""),
                Gmina = GetValue<string>("P012", ""),
                Ulica = GetValue<string>("P013"),
                NrDomu = GetValue<string>("P014", ""),
                NrLokalu = GetValue<string>("P015"),
                Miejscowosc = GetValue<string>("P016", ""),
                KodPocztowy = GetValue<string>("P017", ""),
                Poczta = GetValue<string>("P018", ""),
            };
            return adresPolski;
        }

        /// <summary>
        /// Tworzenie AdresuZagranicznego
        /// </summary>
        /// <returns></returns>
        private TAdresZagraniczny AdresZagraniczny()
        {
            // Builds the foreign address. The country is the raw P009 value parsed as a TKodKraju
            // member name, and an unknown or missing code throws inside the try and is swallowed,
            // leaving KodKraju at its default. The remaining parts reuse P013 to P017, the same
            // ids as the Polish layout, because each party gets only one layout.
            TAdresZagraniczny adresZagraniczny = new TAdresZagraniczny();
            string data = GetValue<string>("P009");
            try
            {
                adresZagraniczny.KodKraju = (TKodKraju)Enum.Parse(typeof(TKodKraju), data);
            }
            catch { }
            adresZagraniczny.Ulica = GetValue<string>("P013");
            adresZagraniczny.NrDomu = GetValue<string>("P014");
            adresZagraniczny.NrLokalu = GetValue<string>("P015");
            adresZagraniczny.Miejscowosc = GetValue<string>("P016", "");
            adresZagraniczny.KodPocztowy = GetValue<string>("P017");
            return adresZagraniczny;
        }
        /// <summary>
        /// Tworzenie AdresuPolskiegoPodatnika
        /// </summary>
        /// <returns></returns>
        private TAdresPolski AdresPolskiPodatnik()
        {
            // Taxpayer's Polish address from P025 to P033. None of these reads passes a fallback,
            // so every missing part gets whatever the converter returns for a null string.
            TAdresPolski adresPodatnik = new TAdresPolski
            {
                Wojewodztwo = GetValue<string>("P025"),
                Powiat = GetValue<string>("P026"),
                Gmina = GetValue<string>("P027"),
                Ulica = GetValue<string>("P028"),
                NrDomu = GetValue<string>("P029"),
                NrLokalu = GetValue<string>("P030"),
                Miejscowosc = GetValue<string>("P031"),
                KodPocztowy = GetValue<string>("P032"),
                Poczta = GetValue<string>("P033"),
            };
            return adresPodatnik;
        }
        /// <summary>
        /// Tworzenie AdresuZagranicznegoPodatnika
        /// </summary>
        /// <returns></returns>
        private TAdresZagraniczny AdresZagranicznyPodatnik()
        {
            // Foreign counterpart for the taxpayer. The country is parsed from P024 with the same
            // swallow-on-failure rule, and street to postal code come from P028 to P032.
            TAdresZagraniczny adresPodatnik = new TAdresZagraniczny();
            string data = GetValue<string>("P024");
            try
            {
                adresPodatnik.KodKraju = (TKodKraju)Enum.Parse(typeof(TKodKraju), data);
            }
            catch { }
            adresPodatnik.Ulica = GetValue<string>("P028");
            adresPodatnik.NrDomu = GetValue<string>("P029");
            adresPodatnik.NrLokalu = GetValue<string>("P030");
            adresPodatnik.Miejscowosc = GetValue<string>("P031");
            adresPodatnik.KodPocztowy = GetValue<string>("P032");
            return adresPodatnik;
        }

        /// <summary>
        /// Tworzenie OsobaFizyczna
        /// </summary>
        /// <returns></returns>
        private TIdentyfikatorOsobyFizycznej IdentyfikatorOsobyFizycznej()
        {
            // Natural-person identifier for the first party. NIP comes from P001, which the
            // non-natural variant reads too, and name, birth date and PESEL come from the
            // sub-fields P008_1 to P008_4. The birth date is read as a non-nullable DateTime, so a
            // missing value yields whatever the converter returns for that type.
            TIdentyfikatorOsobyFizycznej identyfikatorOsobyFizycznej = new TIdentyfikatorOsobyFizycznej
            {
                NIP = GetValue<string>("P001"),
                Nazwisko = GetValue<string>("P008_1"),
                ImiePierwsze = GetValue<string>("P008_2"),
                DataUrodzenia = GetValue<DateTime>("P008_3"),
                PESEL = GetValue<string>("P008_4"),
            };
            return identyfikatorOsobyFizycznej;
        }
        /// <summary>
        /// Same identifier shape, filled from the taxpayer ids P019 to P023.
        /// </summary>
        private TIdentyfikatorOsobyFizycznej IdentyfikatorOsobyFizycznejPodatnik()
        {
            TIdentyfikatorOsobyFizycznej identyfikatorPodatnik = new TIdentyfikatorOsobyFizycznej
            {
                NIP = GetValue<string>("P019"),
                Nazwisko = GetValue<string>("P020"),
                ImiePierwsze = GetValue<string>("P021"),
                DataUrodzenia = GetValue<DateTime>("P022"),
                PESEL = GetValue<string>("P023"),
            };
            return identyfikatorPodatnik;
        }

        /// <summary>
        /// Non-natural-person identifier. The full name starts from P008 and is replaced by P008_1
        /// only when that is non-empty, so the sub-field that holds a surname for a natural person
        /// can override the name here.
        /// </summary>
        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            TIdentyfikatorOsobyNiefizycznej identyfikatorOsobyNiefizycznej = new TIdentyfikatorOsobyNiefizycznej
            {
                NIP = GetValue<string>("P001"),
                PelnaNazwa = GetValue<string>("P008"),
            };
            string pelnaNazwa = GetValue<string>("P008_1");
            if (!string.IsNullOrEmpty(pelnaNazwa))
            {
                identyfikatorOsobyNiefizycznej.PelnaNazwa = pelnaNazwa;
            }
            // REGON is stored with hyphens removed, so "12-345" becomes "12345". Null or empty
            // values pass through unchanged.
            string regon = GetValue<string>("P008_2");
            if (!string.IsNullOrEmpty(regon))
            {
                regon = regon.Replace("-", "");
            }
            identyfikatorOsobyNiefizycznej.REGON = regon;
            return identyfikatorOsobyNiefizycznej;
        }


        /// <summary>
        /// Odwolywanie sie przez Deklarację.Naglowek
        /// jest prostesze niz przez FormField.Naglowek
        /// </summary>
        /// <returns></returns>
        private TNaglowekCelZlozenia CelZlozenia()
        {
            // Reads the purpose code from P006 with a fallback of 1. Convert.ToSByte throws
            // OverflowException outside -128 to 127, and the empty catch then leaves Value at its
            // default.
            TNaglowekCelZlozenia celZlozenia = new TNaglowekCelZlozenia();
            int data = GetValue<int>("P006", 1);
            try
            {
                celZlozenia.Value = Convert.ToSByte(data);
            }
            catch { }
            return celZlozenia;
        }
        /// <summary>
        /// Odwolywanie sie przez Deklarację.Naglowek
        /// jest prostesze niz przez FormField.Naglowek
        /// </summary>
        /// <returns></returns>
        private TNaglowekKodFormularza KodFormularza()
        {
            // Creates a form-code object and sets none of its properties itself.
            return new TNaglowekKodFormularza();
        }

        #region ZALĄCZNIK ORD-ZU

        /// <summary>
        /// Builds the ORD-ZU attachment that Construct adds for purpose code 2. It holds a fixed
        /// header and position P_13, whose text comes from field PZ1013.
        /// </summary>
        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            Zalacznik_ORDZU ordZu = new Zalacznik_ORDZU();

            ordZu.Naglowek = NaglowekORDZU();

            ordZu.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();

            ordZu.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
            ordZu.PozycjeSzczegolowe.P_13.Value = GetValue<string>("PZ1013");
            return ordZu;
        }

        /// <summary>
        /// The header text is fixed to "ORD-ZU". The kodSystemowy attribute keeps the value set by
        /// the TNaglowek_ORDZUKodFormularza constructor, and variant 2 repeats the default from the
        /// TNaglowek_ORDZU constructor.
        /// </summary>
        private TNaglowek_ORDZU NaglowekORDZU()
        {
            return new TNaglowek_ORDZU()
            {
                KodFormularza = new TNaglowek_ORDZUKodFormularza() { Value = "ORD-ZU" },
                WariantFormularza = 2
            };
        }
        #endregion
        /// <summary>
        /// Uzupełnia sumy cząstkowe i pola wyliczeniowe na podstawie odpowiednich reguł
        /// </summary>
        /// <param name="declaration"></param>
        private void SumUpFields(Deklaracja declaration)
        {

            // Recalculates the derived positions in place and does nothing when the declaration or
            // its detailed positions are null. Every input whose Specified flag is false counts as
            // 0, so missing positions simply drop out of the sums.
            if (declaration != null && declaration.PozycjeSzczegolowe != null)
            {
                decimal P_37 = declaration.PozycjeSzczegolowe.P_37Specified ? declaration.PozycjeSzczegolowe.P_37 : 0;
                decimal P_38 = declaration.PozycjeSzczegolowe.P_38Specified ? declaration.PozycjeSzczegolowe.P_38 : 0;
                decimal P_40 = declaration.PozycjeSzczegolowe.P_40Specified ? declaration.PozycjeSzczegolowe.P_40 : 0;
                decimal P_41 = declaration.PozycjeSzczegolowe.P_41Specified ? declaration.PozycjeSzczegolowe.P_41 : 0;
                decimal P_42 = declaration.PozycjeSzczegolowe.P_42Specified ? declaration.PozycjeSzczegolowe.P_42 : 0;
                decimal P_43 = declaration.PozycjeSzczegolowe.P_43Specified ? declaration.PozycjeSzczegolowe.P_43 : 0;
                decimal P_45 = declaration.PozycjeSzczegolowe.P_45Specified ? declaration.PozycjeSzczegolowe.P_45 : 0;
                decimal P_46 = declaration.PozycjeSzczegolowe.P_46Specified ? declaration.PozycjeSzczegolowe.P_46 : 0;
                decimal P_48 = declaration.PozycjeSzczegolowe.P_48Specified ? declaration.PozycjeSzczegolowe.P_48 : 0;
                decimal P_49 = declaration.PozycjeSzczegolowe.P_49Specified ? declaration.PozycjeSzczegolowe.P_49 : 0;
                decimal P_51 = declaration.PozycjeSzczegolowe.P_51Specified ? declaration.PozycjeSzczegolowe.P_51 : 0;
                decimal P_52 = declaration.PozycjeSzczegolowe.P_52Specified ? declaration.PozycjeSzczegolowe.P_52 : 0;
                decimal P_53 = declaration.PozycjeSzczegolowe.P_53Specified ? declaration.PozycjeSzczegolowe.P_53 : 0;
                decimal P_55 = declaration.PozycjeSzczegolowe.P_55Specified ? declaration.PozycjeSzczegolowe.P_55 : 0;
                decimal P_56 = declaration.PozycjeSzczegolowe.P_56Specified ? declaration.PozycjeSzczegolowe.P_56 : 0;
                decimal P_57 = declaration.PozycjeSzczegolowe.P_57Specified ? declaration.PozycjeSzczegolowe.P_57 : 0;
                decimal P_59 = declaration.PozycjeSzczegolowe.P_59Specified ? declaration.PozycjeSzczegolowe.P_59 : 0;
                decimal P_60 = declaration.PozycjeSzczegolowe.P_60Specified ? declaration.PozycjeSzczegolowe.P_60 : 0;
                decimal P_61 = declaration.PozycjeSzczegolowe.P_61Specified ? declaration.PozycjeSzczegolowe.P_61 : 0;
                decimal P_63 = declaration.PozycjeSzczegolowe.P_63Specified ? declaration.PozycjeSzczegolowe.P_63 : 0;
                decimal P_68 = declaration.PozycjeSzczegolowe.P_68Specified ? declaration.PozycjeSzczegolowe.P_68 : 0;
                decimal P_70 = declaration.PozycjeSzczegolowe.P_70Specified ? declaration.PozycjeSzczegolowe.P_70 : 0;
                decimal P_72 = declaration.PozycjeSzczegolowe.P_72Specified ? declaration.PozycjeSzczegolowe.P_72 : 0;
                // P_74 has no flag check, so its stored value always enters P_76, whether zero or
                // not.
                decimal P_74 = declaration.PozycjeSzczegolowe.P_74;
                decimal P_75 = declaration.PozycjeSzczegolowe.P_75Specified ? declaration.PozycjeSzczegolowe.P_75 : 0;
                decimal P_79 = declaration.PozycjeSzczegolowe.P_79Specified ? declaration.PozycjeSzczegolowe.P_79 : 0;
                decimal P_81 = declaration.PozycjeSzczegolowe.P_81Specified ? declaration.PozycjeSzczegolowe.P_81 : 0;

                // Each subtotal below is flagged only when at least one related input is present.
                // When none is, the flag is cleared and the stored value is left as it was but
                // omitted from the XML. P_39 nets P_37 plus P_41 against P_38 plus P_42, floored
                // at zero: 1000 + 200 - 300 - 50 gives 850, while 100 - 300 gives 0.
                decimal P_39;
                if (!declaration.PozycjeSzczegolowe.P_37Specified
                    && !declaration.PozycjeSzczegolowe.P_38Specified
                    && !declaration.PozycjeSzczegolowe.P_41Specified
                    && !declaration.PozycjeSzczegolowe.P_42Specified)
                {
                    declaration.PozycjeSzczegolowe.P_39Specified = false;
                }
                else
                {
                    P_39 = Math.Max((P_37 + P_41 - P_38 - P_42), 0);
                    declaration.PozycjeSzczegolowe.P_39Specified = true;
                    declaration.PozycjeSzczegolowe.P_39 = P_39;
                }

                // P_44 is P_43 floored at zero, and P_45 only decides whether the position is
                // flagged, not its value. P_47 and P_50 below follow the same shape with P_46/P_48
                // and P_49/P_51.
                decimal P_44;
                if (!declaration.PozycjeSzczegolowe.P_43Specified
                    && !declaration.PozycjeSzczegolowe.P_45Specified)
                {
                    declaration.PozycjeSzczegolowe.P_44Specified = false;
                }
                else
                {
                    P_44 = Math.Max(P_43, 0);
                    declaration.PozycjeSzczegolowe.P_44Specified = true;
                    declaration.PozycjeSzczegolowe.P_44 = P_44;
                }
                
                decimal P_47;
                if (!declaration.PozycjeSzczegolowe.P_46Specified
                    && !declaration.PozycjeSzczegolowe.P_48Specified)
                {
                    declaration.PozycjeSzczegolowe.P_47Specified = false;
                }
                else
                {
                    P_47 = Math.Max(P_46, 0);
                    declaration.PozycjeSzczegolowe.P_47Specified = true;
                    declaration.PozycjeSzczegolowe.P_47 = P_47;
                }

                decimal P_50;
                if (!declaration.PozycjeSzczegolowe.P_49Specified
                    && !declaration.PozycjeSzczegolowe.P_51Specified)
                {
                    declaration.PozycjeSzczegolowe.P_50Specified = false;
                }
                else
                {
                    P_50 = Math.Max(P_49, 0);
                    declaration.PozycjeSzczegolowe.P_50Specified = true;
                    declaration.PozycjeSzczegolowe.P_50 = P_50;
                }
                
                // P_54 is P_52 minus P_53 floored at zero, so 500 - 700 gives 0, and P_55 again
                // only affects the flag. P_58 and P_62 repeat this pattern with P_56/P_57/P_59 and
                // P_60/P_61/P_63.
                decimal P_54;
                if (!declaration.PozycjeSzczegolowe.P_52Specified
                    && !declaration.PozycjeSzczegolowe.P_53Specified
                    && !declaration.PozycjeSzczegolowe.P_55Specified)
                {
                    declaration.PozycjeSzczegolowe.P_54Specified = false;
                }
                else
                {
                    P_54 = Math.Max(P_52 - P_53, 0);
                    declaration.PozycjeSzczegolowe.P_54Specified = true;
                    declaration.PozycjeSzczegolowe.P_54 = P_54;
                }

                decimal P_58;
                if (!declaration.PozycjeSzczegolowe.P_56Specified
                    && !declaration.PozycjeSzczegolowe.P_57Specified
                    && !declaration.PozycjeSzczegolowe.P_59Specified)
                {
                    declaration.PozycjeSzczegolowe.P_58Specified = false;
                }
                else
                {
                    P_58 = Math.Max(P_56 - P_57, 0);
                    declaration.PozycjeSzczegolowe.P_58Specified = true;
                    declaration.PozycjeSzczegolowe.P_58 = P_58;
                }

                decimal P_62;
                if (!declaration.PozycjeSzczegolowe.P_60Specified
                    && !declaration.PozycjeSzczegolowe.P_61Specified
                    && !declaration.PozycjeSzczegolowe.P_63Specified)
                {
                    declaration.PozycjeSzczegolowe.P_62Specified = false;
                }
                else
                {
                    P_62 = Math.Max(P_60 - P_61, 0);
                    declaration.PozycjeSzczegolowe.P_62Specified = true;
                    declaration.PozycjeSzczegolowe.P_62 = P_62;
                }

                //P_64
                decimal P_64 = P_37 + P_41 + P_43 + P_46 + P_49 + P_52 + P_56 + P_60;
                // P_64 sums the raw inputs, not the floored subtotals above, so a negative P_43
                // lowers P_64 even though P_44 shows 0. Later steps build on this local and on
                // P_65, so their order matters.
                declaration.PozycjeSzczegolowe.P_64 = P_64;
                //P_65
                decimal P_65 = P_38 + P_42 + P_53 + P_57 + P_61;
                declaration.PozycjeSzczegolowe.P_65 = P_65;
                // P_65 is always flagged, even when every input is absent and the sum is 0.
                declaration.PozycjeSzczegolowe.P_65Specified = true;
                //P_66
                decimal P_66 = Math.Max(P_64 - P_65, 0);
                // P_66 is P_64 minus P_65, floored at zero, so 900 - 1200 gives 0.
                declaration.PozycjeSzczegolowe.P_66 = P_66;

                //P_67
                decimal P_67 = P_40 + P_45 + P_48 + P_51 + P_55 + P_59 + P_63;
                // P_67 sums P_40 with the six inputs that above only affect subtotal flags: P_45,
                // P_48, P_51, P_55, P_59 and P_63.
                declaration.PozycjeSzczegolowe.P_67 = P_67;

                //P_73
                decimal P_73 = Math.Round(P_66 - P_68 - P_70 - P_72, MidpointRounding.AwayFromZero);
                // P_73 is rounded but not floored, so deductions larger than P_66 give a negative
                // result. For example, 1000.50 with no deductions rounds to 1001.
                declaration.PozycjeSzczegolowe.P_73 = P_73;

                //P_76
                decimal P_76 = P_74 + P_75;
                // P_76 is built from P_74 and P_75 only, and the P_73 computed above does not feed
                // into it.
                declaration.PozycjeSzczegolowe.P_76 = P_76;

                //P_82
                decimal P_82 = Math.Max(Math.Round(P_76 - P_79 - P_81, MidpointRounding.AwayFromZero), 0);
                // P_82 is rounded first and then floored: 300.4 - 100 - 250 = -49.6 rounds to -50
                // and becomes 0.
                declaration.PozycjeSzczegolowe.P_82 = P_82;

                //P_83, P_84
                decimal P_83 = (P_82 - P_67);
                decimal P_84 = (P_67 - P_82);
                // Exactly one of P_83 and P_84 is written, through the shared choice slot. A zero
                // or positive P_82 minus P_67 goes to P_83, and otherwise its positive mirror goes
                // to P_84. With P_82 = 500 and P_67 = 650, P_83 would be -150, so P_84 = 150 is
                // chosen, and equal values give P_83 = 0.
                if (P_83 >= 0)
                {
                    declaration.PozycjeSzczegolowe.ItemElementName = ItemChoiceType.P_83;
                    declaration.PozycjeSzczegolowe.Item = P_83;
                }
                else
                {
                    declaration.PozycjeSzczegolowe.ItemElementName = ItemChoiceType.P_84;
                    declaration.PozycjeSzczegolowe.Item = P_84;
                }
            }
        }
    }
}
