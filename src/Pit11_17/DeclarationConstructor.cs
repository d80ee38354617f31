/*
 * Builds a Deklaracja object tree from a dictionary of raw session field values keyed by codes
 * such as P001 or PZ1013, then passes it to XmlCreator to get an XmlDocument. Construct stores the
 * dictionary in a field and calls builders for the header, the payer (Podmiot1), the taxpayer
 * (Podmiot2) and the detail positions. It adds an ORD-ZU attachment only when the header's purpose
 * code is 2. Every builder reads values through the GetValue overloads. These look up the raw
 * string and let ValueDataTypeConverter turn it into the requested type, so a type change for a
 * field belongs in the converter, not here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using eDeklaracje.TaxDeclarationFormContracts;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace eDeklaracje.TaxDeclarationForms.Pit11_17
{
    /// <summary>
    /// Class converts raw string values of tax document session fields to the output Xml.
    /// </summary>
    class DeclarationConstructor
    {
        /// <summary>
        /// Built once per instance from the form type; every GetValue call routes its parsing
        /// through it.
        /// </summary>
        private ValueDataTypeConverter valueConverter;
        /// <summary>
        /// Shared by all builder methods through GetValue. It is only assigned in Construct, so the
        /// builders can run only after Construct has stored the current session's fields. A later
        /// Construct call replaces it.
        /// </summary>
        private Dictionary<string, string> taxDeclarationFields;
        /// <summary>
        /// Reused for every Construct call to turn the filled Deklaracja into an XmlDocument.
        /// </summary>
        private XmlCreator<Deklaracja> xmlCreator;


        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="formType">Tax document form type. It is passed to the version independent value converter.</param>
        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            // The converter depends only on the form type, so it is created here instead of per
            // document.
            valueConverter = new ValueDataTypeConverter(formType);
            xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        /// <summary>
        /// Method constructs the output Xml document based on the field values of the tax declaration session.
        /// It converts raw strings to the data types expected by the XmlSerializer.
        /// </summary>
        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            // Must happen before any builder runs, because each builder reads fields through
            // GetValue, and GetValue reads this dictionary.
            this.taxDeclarationFields = taxDeclarationFields;

            Deklaracja deklaracja = new Deklaracja();

            // Naglowek must be built first, because the attachment decision below reads its
            // CelZlozenia, which CelZlozenia() always creates.
            deklaracja.Naglowek = Naglowek();
            deklaracja.Podmiot1 = Podmiot1();
            deklaracja.Podmiot2 = Podmiot2();
            deklaracja.PozycjeSzczegolowe = PozycjeSzczegolowe();

            // A correction (purpose code 2) is the only case that gets the ORD-ZU attachment
            // explaining its reasons. CelZlozenia() falls back to 1 when P007 is absent, so a form
            // without P007 is a first filing and gets no attachment.
            if (deklaracja.Naglowek.CelZlozenia.Value == 2)
            {
                deklaracja.Zalaczniki = new DeklaracjaZalaczniki();
                deklaracja.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();
            }

            // The whole object tree is serialized in one step; the builders above do no XML work
            // themselves.
            return xmlCreator.Create(deklaracja);
        }

        /// <summary>
        /// Gets the value from the field values of the tax declaration session. This method uses the valueConverter to parse string values 
        /// according to the XsdType.
        /// </summary>
        private T GetValue<T>(string fieldName)
        {
            string stringValue = null;
            // A missing key leaves stringValue null, so the converter receives null and decides
            // what an absent field becomes.
            taxDeclarationFields.TryGetValue(fieldName, out stringValue);

            return valueConverter.GetValue<T>(fieldName, stringValue);
        }

        /// <summary>
        /// Gets the value from the field values of the tax declaration session. This method uses the valueConverter to parse string values 
        /// according to the XsdType.
        /// </summary>
        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string stringValue = null;
            taxDeclarationFields.TryGetValue(fieldName, out stringValue);

            // Same lookup as the overload above, but the converter also gets defaultValue to use
            // for an absent or empty field.
            return valueConverter.GetValue<T>(fieldName, stringValue, defaultValue);
        }

        /// <summary>
        /// Naglowek for the tax document.
        /// </summary>
        private TNaglowek Naglowek()
        {
            TNaglowek naglowek = new TNaglowek();

            naglowek.KodFormularza = KodFormularza();
            // The variant is fixed in code and is never read from the session fields.
            naglowek.WariantFormularza = 17;
            naglowek.OkresOd = OkresOd();
            naglowek.OkresDo = OkresDo();

            string kodUS = this.GetValue<string>("P006", "");
            try
            {
                // The office code is matched against TKodUS member names that begin with "Item". A
                // bare value such as "1234" becomes "Item1234" before parsing, and a value that
                // already has the prefix is left as it is.
                if (!kodUS.StartsWith("Item"))
                {
                    kodUS = "Item" + kodUS;
                }
                // If P006 matches no member, Enum.Parse throws and the catch below swallows it.
                // KodUrzedu then keeps whatever value the new TNaglowek holds.
                naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), kodUS);
            }
            catch
            {
                //nie sluzy do typu liczby, wiec ignoruj bledy
            }
            naglowek.CelZlozenia = CelZlozenia();

            return naglowek;
        }

        /// <summary>
        /// Podmiot 1 - common for all tax forms
        /// </summary>
        private DeklaracjaPodmiot1 Podmiot1()
        {
            DeklaracjaPodmiot1 podmiot1 = new DeklaracjaPodmiot1();

            const int defaultRodzajPlatnika = 1;

            // A missing P008 falls back to 1. Value 1 selects the non-natural-person identifier
            // and 2 the natural-person one. Any other value leaves Item unset, so no identifier
            // element is written.
            int rodzajPlatnika = GetValue("P008", defaultRodzajPlatnika);
            if (rodzajPlatnika == 1)
            {
                podmiot1.Item = IdentyfikatorOsobyNiefizycznej();
            }
            else if (rodzajPlatnika == 2)
            {
                podmiot1.Item = IdentyfikatorOsobyFizycznej();
            }

            TPodmiotDowolnyAdresZamieszkaniaSiedziby adres = new TPodmiotDowolnyAdresZamieszkaniaSiedziby();
            string kodKraju = this.GetValue<string>("P010", "PL");
            // The check is case-sensitive. "PL" or any text containing "POLSKA" selects the Polish
            // layout, while "pl" or "DE" goes to the foreign layout. A missing P010 defaults to
            // "PL".
            if (kodKraju.StartsWith("PL") || kodKraju.Contains("POLSKA"))
            {
                adres.Item = AdresPolski();
            }
            else
            {
                adres.Item = AdresZagraniczny();
            }

            podmiot1.AdresZamieszkaniaSiedziby = adres;

            return podmiot1;
        }

        /// <summary>
        /// Podmiot 2 - common for all tax forms
        /// </summary>
        private DeklaracjaPodmiot2 Podmiot2()
        {
            DeklaracjaPodmiot2 podmiot2 = new DeklaracjaPodmiot2();
            podmiot2.OsobaFizyczna = IdentyfikatorOsobyFizycznejPodatnik();

            TOsobaFizycznaAdresZamieszkania adres = new TOsobaFizycznaAdresZamieszkania();
            // Same rule as the payer address, but for the taxpayer. The country comes from P025
            // and the address from P026–P034.
            string kodKraju = this.GetValue<string>("P025", "PL");
            if (kodKraju.StartsWith("PL") || kodKraju.Contains("POLSKA"))
            {
                adres.Item = AdresPolskiPodatnik();
            }
            else
            {
                adres.Item = AdresZagranicznyPodatnik();
            }

            podmiot2.AdresZamieszkania = adres;

            return podmiot2;
        }


        /// <summary>
        /// Pozycje szczegolowe z deklaracji
        /// </summary>
        private PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            PozycjeSzczegolowe pozycjeSzczegolowe = new PozycjeSzczegolowe();

            //-1 oznacza brak wartosci.
            int p35 = this.GetValue<int?>("P035", null) ?? -1;
            if (p35 >= 1 && p35 <= 4)
            {
                pozycjeSzczegolowe.P_35 = Convert.ToSByte(p35);
                pozycjeSzczegolowe.P_35Specified = true;
            }
            else
            {
                pozycjeSzczegolowe.P_35Specified = false;
            }


            // The same pattern repeats for P036 through P081. Setting each Specified flag from
            // HasValue makes an absent field disappear from the XML instead of being written as 0.
            decimal? P_36 = this.GetValue<decimal?>("P036", null);
            if (P_36.HasValue)
            { pozycjeSzczegolowe.P_36 = P_36.Value; }
            pozycjeSzczegolowe.P_36Specified = P_36.HasValue;

            decimal? P_37 = this.GetValue<decimal?>("P037", null);
            if (P_37.HasValue)
            { pozycjeSzczegolowe.P_37 = P_37.Value; }
            pozycjeSzczegolowe.P_37Specified = P_37.HasValue;

            decimal? P_38 = this.GetValue<decimal?>("P038", null);
            if (P_38.HasValue)
            { pozycjeSzczegolowe.P_38 = P_38.Value; }
            pozycjeSzczegolowe.P_38Specified = P_38.HasValue;

            decimal? P_39 = this.GetValue<decimal?>("P039", null);
            if (P_39.HasValue)
            { pozycjeSzczegolowe.P_39 = P_39.Value; }
            pozycjeSzczegolowe.P_39Specified = P_39.HasValue;

            decimal? P_40 = this.GetValue<decimal?>("P040", null);
            if (P_40.HasValue)
            { pozycjeSzczegolowe.P_40 = P_40.Value; }
            pozycjeSzczegolowe.P_40Specified = P_40.HasValue;

            decimal? P_41 = this.GetValue<decimal?>("P041", null);
            if (P_41.HasValue)
            { pozycjeSzczegolowe.P_41 = P_41.Value; }
            pozycjeSzczegolowe.P_41Specified = P_41.HasValue;

            decimal? P_42 = this.GetValue<decimal?>("P042", null);
            if (P_42.HasValue)
            { pozycjeSzczegolowe.P_42 = P_42.Value; }
            pozycjeSzczegolowe.P_42Specified = P_42.HasValue;

            decimal? P_43 = this.GetValue<decimal?>("P043", null);
            if (P_43.HasValue)
            { pozycjeSzczegolowe.P_43 = P_43.Value; }
            pozycjeSzczegolowe.P_43Specified = P_43.HasValue;

            decimal? P_44 = this.GetValue<decimal?>("P044", null);
            if (P_44.HasValue)
            { pozycjeSzczegolowe.P_44 = P_44.Value; }
            pozycjeSzczegolowe.P_44Specified = P_44.HasValue;

            decimal? P_45 = this.GetValue<decimal?>("P045", null);
            if (P_45.HasValue)
            { pozycjeSzczegolowe.P_45 = P_45.Value; }
            pozycjeSzczegolowe.P_45Specified = P_45.HasValue;

            decimal? P_46 = this.GetValue<decimal?>("P046", null);
            if (P_46.HasValue)
            { pozycjeSzczegolowe.P_46 = P_46.Value; }
            pozycjeSzczegolowe.P_46Specified = P_46.HasValue;

            decimal? P_47 = this.GetValue<decimal?>("P047", null);
            if (P_47.HasValue)
            { pozycjeSzczegolowe.P_47 = P_47.Value; }
            pozycjeSzczegolowe.P_47Specified = P_47.HasValue;

            decimal? P_48 = this.GetValue<decimal?>("P048", null);
            if (P_48.HasValue)
            { pozycjeSzczegolowe.P_48 = P_48.Value; }
            pozycjeSzczegolowe.P_48Specified = P_48.HasValue;

            decimal? P_49 = this.GetValue<decimal?>("P049", null);
            if (P_49.HasValue)
            { pozycjeSzczegolowe.P_49 = P_49.Value; }
            pozycjeSzczegolowe.P_49Specified = P_49.HasValue;

            decimal? P_50 = this.GetValue<decimal?>("P050", null);
            if (P_50.HasValue)
            { pozycjeSzczegolowe.P_50 = P_50.Value; }
            pozycjeSzczegolowe.P_50Specified = P_50.HasValue;

            decimal? P_51 = this.GetValue<decimal?>("P051", null);
            if (P_51.HasValue)
            { pozycjeSzczegolowe.P_51 = P_51.Value; }
            pozycjeSzczegolowe.P_51Specified = P_51.HasValue;

            decimal? P_52 = this.GetValue<decimal?>("P052", null);
            if (P_52.HasValue)
            { pozycjeSzczegolowe.P_52 = P_52.Value; }
            pozycjeSzczegolowe.P_52Specified = P_52.HasValue;

            decimal? P_53 = this.GetValue<decimal?>("P053", null);
            if (P_53.HasValue)
            { pozycjeSzczegolowe.P_53 = P_53.Value; }
            pozycjeSzczegolowe.P_53Specified = P_53.HasValue;

            decimal? P_54 = this.GetValue<decimal?>("P054", null);
            if (P_54.HasValue)
            { pozycjeSzczegolowe.P_54 = P_54.Value; }
            pozycjeSzczegolowe.P_54Specified = P_54.HasValue;

            decimal? P_55 = this.GetValue<decimal?>("P055", null);
            if (P_55.HasValue)
            { pozycjeSzczegolowe.P_55 = P_55.Value; }
            pozycjeSzczegolowe.P_55Specified = P_55.HasValue;

            decimal? P_56 = this.GetValue<decimal?>("P056", null);
            if (P_56.HasValue)
            { pozycjeSzczegolowe.P_56 = P_56.Value; }
            pozycjeSzczegolowe.P_56Specified = P_56.HasValue;

            decimal? P_57 = this.GetValue<decimal?>("P057", null);
            if (P_57.HasValue)
            { pozycjeSzczegolowe.P_57 = P_57.Value; }
            pozycjeSzczegolowe.P_57Specified = P_57.HasValue;

            decimal? P_58 = this.GetValue<decimal?>("P058", null);
            if (P_58.HasValue)
            { pozycjeSzczegolowe.P_58 = P_58.Value; }
            pozycjeSzczegolowe.P_58Specified = P_58.HasValue;

            decimal? P_59 = this.GetValue<decimal?>("P059", null);
            if (P_59.HasValue)
            { pozycjeSzczegolowe.P_59 = P_59.Value; }
            pozycjeSzczegolowe.P_59Specified = P_59.HasValue;

            decimal? P_60 = this.GetValue<decimal?>("P060", null);
            if (P_60.HasValue)
            { pozycjeSzczegolowe.P_60 = P_60.Value; }
            pozycjeSzczegolowe.P_60Specified = P_60.HasValue;

            decimal? P_61 = this.GetValue<decimal?>("P061", null);
            if (P_61.HasValue)
            { pozycjeSzczegolowe.P_61 = P_61.Value; }
            pozycjeSzczegolowe.P_61Specified = P_61.HasValue;

            decimal? P_62 = this.GetValue<decimal?>("P062", null);
            if (P_62.HasValue)
            { pozycjeSzczegolowe.P_62 = P_62.Value; }
            pozycjeSzczegolowe.P_62Specified = P_62.HasValue;

            decimal? P_63 = this.GetValue<decimal?>("P063", null);
            if (P_63.HasValue)
            { pozycjeSzczegolowe.P_63 = P_63.Value; }
            pozycjeSzczegolowe.P_63Specified = P_63.HasValue;

            decimal? P_64 = this.GetValue<decimal?>("P064", null);
            if (P_64.HasValue)
            { pozycjeSzczegolowe.P_64 = P_64.Value; }
            pozycjeSzczegolowe.P_64Specified = P_64.HasValue;

            decimal? P_65 = this.GetValue<decimal?>("P065", null);
            if (P_65.HasValue)
            { pozycjeSzczegolowe.P_65 = P_65.Value; }
            pozycjeSzczegolowe.P_65Specified = P_65.HasValue;

            decimal? P_66 = this.GetValue<decimal?>("P066", null);
            if (P_66.HasValue)
            { pozycjeSzczegolowe.P_66 = P_66.Value; }
            pozycjeSzczegolowe.P_66Specified = P_66.HasValue;

            decimal? P_67 = this.GetValue<decimal?>("P067", null);
            if (P_67.HasValue)
            { pozycjeSzczegolowe.P_67 = P_67.Value; }
            pozycjeSzczegolowe.P_67Specified = P_67.HasValue;

            decimal? P_68 = this.GetValue<decimal?>("P068", null);
            if (P_68.HasValue)
            { pozycjeSzczegolowe.P_68 = P_68.Value; }
            pozycjeSzczegolowe.P_68Specified = P_68.HasValue;

            decimal? P_69 = this.GetValue<decimal?>("P069", null);
            if (P_69.HasValue)
            { pozycjeSzczegolowe.P_69 = P_69.Value; }
            pozycjeSzczegolowe.P_69Specified = P_69.HasValue;

            decimal? P_70 = this.GetValue<decimal?>("P070", null);
            if (P_70.HasValue)
            { pozycjeSzczegolowe.P_70 = P_70.Value; }
            pozycjeSzczegolowe.P_70Specified = P_70.HasValue;

            decimal? P_71 = this.GetValue<decimal?>("P071", null);
            if (P_71.HasValue)
            { pozycjeSzczegolowe.P_71 = P_71.Value; }
            pozycjeSzczegolowe.P_71Specified = P_71.HasValue;

            decimal? P_72 = this.GetValue<decimal?>("P072", null);
            if (P_72.HasValue)
            { pozycjeSzczegolowe.P_72 = P_72.Value; }
            pozycjeSzczegolowe.P_72Specified = P_72.HasValue;

            decimal? P_73 = this.GetValue<decimal?>("P073", null);
            if (P_73.HasValue)
            { pozycjeSzczegolowe.P_73 = P_73.Value; }
            pozycjeSzczegolowe.P_73Specified = P_73.HasValue;

            decimal? P_74 = this.GetValue<decimal?>("P074", null);
            if (P_74.HasValue)
            { pozycjeSzczegolowe.P_74 = P_74.Value; }
            pozycjeSzczegolowe.P_74Specified = P_74.HasValue;

            decimal? P_75 = this.GetValue<decimal?>("P075", null);
            if (P_75.HasValue)
            { pozycjeSzczegolowe.P_75 = P_75.Value; }
            pozycjeSzczegolowe.P_75Specified = P_75.HasValue;

            decimal? P_76 = this.GetValue<decimal?>("P076", null);
            if (P_76.HasValue)
            { pozycjeSzczegolowe.P_76 = P_76.Value; }
            pozycjeSzczegolowe.P_76Specified = P_76.HasValue;

            decimal? P_77 = this.GetValue<decimal?>("P077", null);
            if (P_77.HasValue)
            { pozycjeSzczegolowe.P_77 = P_77.Value; }
            pozycjeSzczegolowe.P_77Specified = P_77.HasValue;

            decimal? P_78 = this.GetValue<decimal?>("P078", null);
            if (P_78.HasValue)
            { pozycjeSzczegolowe.P_78 = P_78.Value; }
            pozycjeSzczegolowe.P_78Specified = P_78.HasValue;

            decimal? P_79 = this.GetValue<decimal?>("P079", null);
            if (P_79.HasValue)
            { pozycjeSzczegolowe.P_79 = P_79.Value; }
            pozycjeSzczegolowe.P_79Specified = P_79.HasValue;

            decimal? P_80 = this.GetValue<decimal?>("P080", null);
            if (P_80.HasValue)
            { pozycjeSzczegolowe.P_80 = P_80.Value; }
            pozycjeSzczegolowe.P_80Specified = P_80.HasValue;

            decimal? P_81 = this.GetValue<decimal?>("P081", null);
            if (P_81.HasValue)
            { pozycjeSzczegolowe.P_81 = P_81.Value; }
            pozycjeSzczegolowe.P_81Specified = P_81.HasValue;

            // P_82 has no Specified flag, so it is always written, defaulting to 2.
            // Convert.ToSByte throws OverflowException outside -128..127, and unlike in
            // CelZlozenia nothing here catches it, so Construct fails.
            pozycjeSzczegolowe.P_82 = Convert.ToSByte(this.GetValue<int>("P082",2));

            return pozycjeSzczegolowe;
        }

        #region Methods for elements of type: TAdresPolski

        private TAdresPolski AdresPolski()
        {
            TAdresPolski item = new TAdresPolski();
            // Payer's Polish address from P011–P019. Most fields use the overload with an
            // empty-string fallback, but Ulica and NrLokalu use the no-default overload, so for
            // those two the converter alone decides the value of an absent field.
            item.Wojewodztwo = GetValue<string>("P011", "");
            item.Powiat = GetValue<string>("P012", "");
            item.Gmina = GetValue<string>("P013", "");
            item.Ulica = GetValue<string>("P014");
            item.NrDomu = GetValue<string>("P015", "");
            item.NrLokalu = GetValue<string>("P016");
            item.Miejscowosc = GetValue<string>("P017", "");
            item.KodPocztowy = GetValue<string>("P018", "");
            item.Poczta = GetValue<string>("P019", "");
            return (item);
        }
        #endregion

        #region Methods for elements of type: TAdresZagraniczny

        private TAdresZagraniczny AdresZagraniczny()
        {
            TAdresZagraniczny item = new TAdresZagraniczny();
            // Reads P010, the same field that chose this branch. If the text is not a TKodKraju
            // member name, the parse error is swallowed and KodKraju keeps its initial value.
            string kodKrajuString = GetValue<string>("P010");
            try
            {
                item.KodKraju = (TKodKraju)Enum.Parse(typeof(TKodKraju), kodKrajuString);
            }
            catch { }

            // The foreign layout reuses the Polish street, house, flat and postcode fields
            // (P014–P018). It has no voivodeship, county, commune or post office.
            item.Ulica = GetValue<string>("P014");
            item.NrDomu = GetValue<string>("P015");
            item.NrLokalu = GetValue<string>("P016");

            //wymagane pole, domyslna wartosc
            item.Miejscowosc = GetValue<string>("P017", "");

            item.KodPocztowy = GetValue<string>("P018");

            return (item);

        }
        #endregion

        #region Methods for elements of type: TAdresPolski

        private TAdresPolski AdresPolskiPodatnik()
        {
            TAdresPolski item = new TAdresPolski();
            // Unlike the payer's Polish address, none of the taxpayer's fields P026–P034 passes a
            // fallback value.
            item.Wojewodztwo = GetValue<string>("P026");
            item.Powiat = GetValue<string>("P027");
            item.Gmina = GetValue<string>("P028");
            item.Ulica = GetValue<string>("P029");
            item.NrDomu = GetValue<string>("P030");
            item.NrLokalu = GetValue<string>("P031");
            item.Miejscowosc = GetValue<string>("P032");
            item.KodPocztowy = GetValue<string>("P033");
            item.Poczta = GetValue<string>("P034");
            return (item);
        }
        #endregion

        #region Methods for elements of type: TAdresZagraniczny

        private TAdresZagraniczny AdresZagranicznyPodatnik()
        {
            TAdresZagraniczny item = new TAdresZagraniczny();
            // The country is parsed from P025, the field that chose this branch in Podmiot2, and a
            // failed parse is ignored as in AdresZagraniczny.
            string kodKrajuString = GetValue<string>("P025");
            try
            {
                item.KodKraju = (TKodKraju)Enum.Parse(typeof(TKodKraju), kodKrajuString);
            }
            catch { }

            item.Ulica = GetValue<string>("P029");
            item.NrDomu = GetValue<string>("P030");
            item.NrLokalu = GetValue<string>("P031");
            item.Miejscowosc = GetValue<string>("P032");
            item.KodPocztowy = GetValue<string>("P033");

            return (item);

        }
        #endregion

        #region Methods for elements of type: TIdentyfikatorOsobyFizycznej

        private TIdentyfikatorOsobyFizycznej IdentyfikatorOsobyFizycznej()
        {
            TIdentyfikatorOsobyFizycznej item = new TIdentyfikatorOsobyFizycznej();
            // P001 is shared with the non-natural-person identifier. The sub-fields P009_1..P009_4
            // hold surname, first name, birth date and PESEL here, but full name and REGON in
            // IdentyfikatorOsobyNiefizycznej.
            item.NIP = GetValue<string>("P001");
            item.Nazwisko = GetValue<string>("P009_1");
            item.ImiePierwsze = GetValue<string>("P009_2");
            // DataUrodzenia is a non-nullable DateTime, so an absent P009_3 yields whatever the
            // converter returns for DateTime without a default.
            item.DataUrodzenia = GetValue<DateTime>("P009_3");
            item.PESEL = GetValue<string>("P009_4");
            return (item);
        }
        #endregion

        #region Methods for elements of type: TIdentyfikatorOsobyFizycznej

        private TIdentyfikatorOsobyFizycznej IdentyfikatorOsobyFizycznejPodatnik()
        {
            TIdentyfikatorOsobyFizycznej item = new TIdentyfikatorOsobyFizycznej();
            // The taxpayer identifier reads P020–P024 in the same order as the payer's P001 and
            // P009_1..P009_4.
            item.NIP = GetValue<string>("P020");
            item.Nazwisko = GetValue<string>("P021");
            item.ImiePierwsze = GetValue<string>("P022");
            item.DataUrodzenia = GetValue<DateTime>("P023");
            item.PESEL = GetValue<string>("P024");
            return (item);
        }
        #endregion

        #region Methods for elements of type: TIdentyfikatorOsobyNiefizycznej

        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            TIdentyfikatorOsobyNiefizycznej item = new TIdentyfikatorOsobyNiefizycznej();
            item.NIP = GetValue <string>("P001");
            // P009 is only a starting value: a non-empty P009_1 replaces it. For example, P009 "A"
            // with P009_1 "B" gives "B", and with P009_1 empty the result stays "A".
            item.PelnaNazwa = GetValue<string>("P009");

            string pelnaNazwa = GetValue<string>("P009_1");
            if (!string.IsNullOrEmpty(pelnaNazwa))
            {
                item.PelnaNazwa = pelnaNazwa;
            }

            string regon = GetValue<string>("P009_2");

            //czasami REGON wpisywany jest ze znakami -, usuniecie tego
            if (!string.IsNullOrEmpty(regon))
            {
                // Dashes are removed before storing, so "123-456-789" becomes "123456789"; null or
                // empty REGON is passed through unchanged.
                regon = regon.Replace("-", "");
            }

            item.REGON = regon;

            return (item);
        }
        #endregion

        private TNaglowekCelZlozenia CelZlozenia()
        {
            TNaglowekCelZlozenia item = new TNaglowekCelZlozenia();

            const int defaultValue = 1;
            // A missing P007 falls back to 1, which marks the declaration as a first filing.
            int intValue = GetValue<int>("P007", defaultValue);
            try
            {
                // Convert.ToSByte throws OverflowException for values outside -128..127. The catch
                // leaves Value as the new TNaglowekCelZlozenia holds it, so Construct's check for
                // 2 still runs.
                item.Value = Convert.ToSByte(intValue);
            }
            catch
            {
                //nie sluzy do typu liczby, wiec ignoruj bledy
            }
            return item;
        }

        private TNaglowekOkresOd OkresOd()
        {
            TNaglowekOkresOd item = new TNaglowekOkresOd();

            // The default period start is 1 January of the year before the local clock's current
            // year. If the clock reads year N, the default is 1 January of N-1.
            DateTime defaultDate = new DateTime(DateTime.Now.Year - 1, 1, 1);

            item.Value = GetValue<DateTime>("P004", defaultDate);

            return item;
        }

        private TNaglowekOkresDo OkresDo()
        {
            TNaglowekOkresDo item = new TNaglowekOkresDo();

            // The default period end is 31 December of the year before the current year, matching
            // the OkresOd default for a full previous calendar year.
            DateTime defaultDate = new DateTime(DateTime.Now.Year - 1, 12, 31);

            item.Value = GetValue<DateTime>("P005", defaultDate);

            return item;
        }

        private TNaglowekKodFormularza KodFormularza()
        {
            // No property is set here; the header's form code carries only what the
            // TNaglowekKodFormularza constructor provides.
            TNaglowekKodFormularza item = new TNaglowekKodFormularza();

            return item;
        }

        #region ORDZU


        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            Zalacznik_ORDZU item = new Zalacznik_ORDZU();

            // The attachment holds only a header and position P_13, whose text comes from PZ1013;
            // no other session field reaches the ORD-ZU.
            item.Naglowek = NaglowekORDZU();
            item.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            item.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
            item.PozycjeSzczegolowe.P_13.Value = GetValue<string>("PZ1013");

            return item;
        }

        private TNaglowek_ORDZU NaglowekORDZU()
        {
            TNaglowek_ORDZU item = new TNaglowek_ORDZU();
            item.KodFormularza = new TNaglowek_ORDZUKodFormularza();
            // The new TNaglowek_ORDZUKodFormularza already sets kodSystemowy to "ORD-ZU (2)" in
            // its constructor. Only the element text is set here, and variant 2 repeats the value
            // that constructor already holds.
            item.KodFormularza.Value = "ORD-ZU";
            item.WariantFormularza = 2;

            return item;
        }

        #endregion
    }
}
