/*
 * Maps a flat dictionary of form fields, keyed by codes such as P001 or P027, onto the Deklaracja
 * object tree and serializes it to an XmlDocument through XmlCreator. Construct stores the
 * dictionary in a field, then builds the header, the payer (Podmiot1), the taxpayer (Podmiot2) and
 * the detailed positions in that order. It adds the ORD-ZU attachment only when the purpose code
 * is 2. Every builder reads values through the two GetValue helpers, which look up the key and let
 * a ValueDataTypeConverter built from the form type turn the raw string into the target type. Enum
 * and sbyte conversions that throw are caught and leave the property at its default.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using eDeklaracje.TaxDeclarationFormContracts;
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms.Ift2R_5
{
    class DeclarationConstructor
    {
        private ValueDataTypeConverter valueConverter = null;
        /// <summary>
        /// Holds the dictionary passed to the current Construct call. Every builder method reads it
        /// through GetValue, so it must be assigned before any of them runs, and it keeps the last
        /// call's dictionary afterwards.
        /// </summary>
        private Dictionary<string, string> taxDeclarationFields = null;
        private XmlCreator<Deklaracja> xmlCreator = null;

        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            valueConverter = new ValueDataTypeConverter(formType);
            xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        /// <summary>
        /// The header is built first because the attachment decision reads its CelZlozenia value.
        /// The other parts only depend on the dictionary.
        /// </summary>
        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            this.taxDeclarationFields = taxDeclarationFields;

            Deklaracja declaration = new Deklaracja(); // główny element
            declaration.Naglowek = Naglowek();
            declaration.Podmiot1 = Podmiot1();
            declaration.Podmiot2 = Podmiot2();
            declaration.PozycjeSzczegolowe = PozycjeSzczegolowe();

            //załączniki
            if (declaration.Naglowek.CelZlozenia.Value == 2)
            {
                // When CelZlozenia is 2 the declaration gets an ORD-ZU attachment. Any other
                // value, including the fallback 1 from CelZlozenia, leaves Zalaczniki unset. The
                // value is also the sbyte default when the conversion failed.
                declaration.Zalaczniki = new DeklaracjaZalaczniki();
                declaration.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();
            }

            XmlDocument xml = xmlCreator.Create(declaration);
            return xml;
        }

        /// <summary>
        /// A missing key leaves value null through TryGetValue, and the converter decides what the
        /// field name and null turn into, with no fallback supplied.
        /// </summary>
        private T GetValue<T>(string fieldName)
        {
            string value = null;
            taxDeclarationFields.TryGetValue(fieldName, out value);
            return valueConverter.GetValue<T>(fieldName, value);
        }

        /// <summary>
        /// This works like the one-argument overload, but it hands the converter a fallback for
        /// missing or unusable input.
        /// </summary>
        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string value = null;
            taxDeclarationFields.TryGetValue(fieldName, out value);
            return valueConverter.GetValue(fieldName, value, defaultValue);
        }

        #region Naglowek

        private TNaglowek Naglowek()
        {
            TNaglowek n = new TNaglowek();

            // KodFormularza
            n.KodFormularza = KodFormularza();

            // WariantFormularza
            n.WariantFormularza = 5;

            // data poczatkowa i koncowa
            TNaglowekOkresOd dataOd = new TNaglowekOkresOd();
            // The fallbacks span the whole previous calendar year relative to the clock at call
            // time: P004 falls back to January 1 of last year and P005 to December 31 of last
            // year.
            dataOd.Value = this.GetValue<DateTime>("P004", new DateTime(DateTime.Now.Year - 1, 1, 1));
            n.OkresOd = dataOd;
            TNaglowekOkresDo dataDo = new TNaglowekOkresDo();
            dataDo.Value = this.GetValue<DateTime>("P005", new DateTime(DateTime.Now.Year - 1, 12, 31));
            n.OkresDo = dataDo;
            
            //KodUrzedu
            string kodUrzedu = this.GetValue<string>("P006", "");
            try
            {
                // The office code is matched against TKodUS member names that carry an "Item"
                // prefix, so a bare code such as "1234" becomes "Item1234". If Enum.Parse fails,
                // including for an empty P006 that yields just "Item", the exception is swallowed
                // and KodUrzedu keeps its default.
                if (!kodUrzedu.StartsWith("Item"))
                    kodUrzedu = "Item" + kodUrzedu;
                n.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), kodUrzedu);
            }
            catch { }

            // CelZlozenia
            n.CelZlozenia = CelZlozenia();

            return n;
        }

        #endregion

        private DeklaracjaPodmiot1 Podmiot1()
        {
            DeklaracjaPodmiot1 p = new DeklaracjaPodmiot1();
            // A P008 of 1, or the fallback 1, selects the non-natural-person identifier and 2
            // selects the natural-person one. Any other value leaves Item unset.
            int rodzajPodmiotu = this.GetValue<int>("P008",1);
            if (rodzajPodmiotu == 1)
                p.Item = IdentyfikatorOsobyNiefizycznej();
            else if (rodzajPodmiotu == 2)
                p.Item = IdentyfikatorOsobyFizycznej();

            DeklaracjaPodmiot1AdresZamieszkaniaSiedziby a = new DeklaracjaPodmiot1AdresZamieszkaniaSiedziby();
            string kraj = this.GetValue<string>("P010", "PL");
            // The Polish address is chosen when the country value starts with "PL" or contains
            // "POLSKA", so the fallback "PL" for a missing P010 also gives a Polish address.
            // Anything else is treated as foreign.
            if (kraj.StartsWith("PL") || kraj.Contains("POLSKA"))
                a.Item = AdresPolski();
            else
                a.Item = AdresZagraniczny();
            p.AdresZamieszkaniaSiedziby = a;

            return p;
        }

        private TAdresPolski AdresPolski()
        {
            // Street and flat number are read without a fallback, while the other parts of the
            // address fall back to an empty string.
            return new TAdresPolski
            {
                Wojewodztwo = this.GetValue<string>("P011", ""),
                Powiat = this.GetValue<string>("P012", ""),
                Gmina = this.GetValue<string>("P013", ""),
                Ulica = this.GetValue<string>("P014"),
                NrDomu = this.GetValue<string>("P015", ""),
                NrLokalu = this.GetValue<string>("P016"),   // OPTIONAL
                Miejscowosc = this.GetValue<string>("P017", ""),
                KodPocztowy = this.GetValue<string>("P018", ""),
                Poczta = this.GetValue<string>("P019", "")
            };
        }

        private TAdresZagraniczny AdresZagraniczny()
        {
            TAdresZagraniczny az = new TAdresZagraniczny();

            // P010, which selected the foreign branch in Podmiot1, is parsed here as a TKodKraju
            // member name. A null or unknown value throws inside the try and leaves KodKraju at
            // its default.
            string kodKraju = this.GetValue<string>("P010"); // enum (2-letter, uppercase)
            try
            {
                az.KodKraju = (TKodKraju)Enum.Parse(typeof(TKodKraju), kodKraju);
            }
            catch { }

            // pozostałe dane adresowe
            az.Ulica = this.GetValue<string>("P014"); // OPTIONAL
            az.NrDomu = this.GetValue<string>("P015"); // OPTIONAL
            az.NrLokalu = this.GetValue<string>("P016"); // OPTIONAL
            az.Miejscowosc = this.GetValue<string>("P017", "");
            az.KodPocztowy = this.GetValue<string>("P018"); // OPTIONAL
            
            return az;
        }

        private DeklaracjaPodmiot2 Podmiot2()
        {
            // The registered-office address is built only when P027 converts to a non-null value.
            // Otherwise AdresSiedziby stays null, while the identifier part is always built.
            return new DeklaracjaPodmiot2
            {
                OsobaNieFizZagr = IdentyfikatorOsobyNieFizZagrPodatnik(),
                AdresSiedziby = this.GetValue<string>("P027") != null ? AdresZagranicznySiedzibyPodatnik() : null,
            };
        }

        private PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            // P_115 is stamped with the current date at construction time, not taken from the
            // dictionary.
            return new PozycjeSzczegolowe
            {
                P_115 = DateTime.Today
            };
        }


        private DeklaracjaPodmiot2AdresSiedziby AdresZagranicznySiedzibyPodatnik()
        {
            DeklaracjaPodmiot2AdresSiedziby az = new DeklaracjaPodmiot2AdresSiedziby();

            string kodKraju = this.GetValue<string>("P027");  // enum (2-letter, uppercase)
            try
            {
                // An unknown P027 is swallowed in the same way, keeping the default country member.
                az.KodKraju = (TKodKraju)Enum.Parse(typeof(TKodKraju), kodKraju);
            }
            catch { }
            az.Miejscowosc = this.GetValue<string>("P028");
            az.KodPocztowy = this.GetValue<string>("P029"); // OPTIONAL
            az.Ulica = this.GetValue<string>("P030"); // OPTIONAL
            az.NrDomu = this.GetValue<string>("P031"); // OPTIONAL
            az.NrLokalu = this.GetValue<string>("P032"); // OPTIONAL

            return az;
        }

        private TIdentyfikatorOsobyFizycznej2 IdentyfikatorOsobyFizycznej()
        {
            return new TIdentyfikatorOsobyFizycznej2
            {
                NIP = this.GetValue<string>("P001"),
                Nazwisko = this.GetValue<string>("P009_1"),
                ImiePierwsze = this.GetValue<string>("P009_2"),
                DataUrodzenia = this.GetValue<DateTime>("P009_3"),
            };
        }

        private DeklaracjaPodmiot2OsobaNieFizZagr IdentyfikatorOsobyNieFizZagrPodatnik()
        {
            DeklaracjaPodmiot2OsobaNieFizZagr ni = new DeklaracjaPodmiot2OsobaNieFizZagr();

            ni.NIP = this.GetValue<string>("P020"); // OPTIONAL
            ni.PelnaNazwa = this.GetValue<string>("P021");
            ni.SkroconaNazwa = this.GetValue<string>("P022"); // OPTIONAL

            // DataRozpoczeciaDzialalnosci
            DeklaracjaPodmiot2OsobaNieFizZagrDataRozpoczeciaDzialalnosci datadzialalnosci = new DeklaracjaPodmiot2OsobaNieFizZagrDataRozpoczeciaDzialalnosci();
            // P023 is read as a date here, even though the Ift2R_7 field list declares it as an
            // option; the value comes entirely from the converter.
            datadzialalnosci.Value = this.GetValue<DateTime>("P023"); // OPTIONAL
            ni.DataRozpoczeciaDzialalnosci = datadzialalnosci;

            // RodzajIdentyfikacji
            DeklaracjaPodmiot2OsobaNieFizZagrRodzajIdentyfikacji rodzajIdent = new DeklaracjaPodmiot2OsobaNieFizZagrRodzajIdentyfikacji();
            int rodzaj = this.GetValue<int>("P024", 1); // OPTIONAL
            // Convert.ToSByte throws OverflowException outside -128..127, for example for 300. The
            // exception is swallowed and Value keeps its default.
            try { rodzajIdent.Value = Convert.ToSByte(rodzaj); }
            catch { }
            ni.RodzajIdentyfikacji = rodzajIdent;

            // NumerIdentyfikacyjnyPodatnika
            DeklaracjaPodmiot2OsobaNieFizZagrNumerIdentyfikacyjnyPodatnika numerIdent = new DeklaracjaPodmiot2OsobaNieFizZagrNumerIdentyfikacyjnyPodatnika();
            numerIdent.Value = this.GetValue<string>("P025");
            ni.NumerIdentyfikacyjnyPodatnika = numerIdent;

            // KodKrajuWydania
            DeklaracjaPodmiot2OsobaNieFizZagrKodKrajuWydania kod = new DeklaracjaPodmiot2OsobaNieFizZagrKodKrajuWydania();
            string kodKraju = this.GetValue<string>("P026"); // enum (2-letter, uppercase)
            try
            {
                // The issuing country is read from P026, the taxpayer's own issuing-country key.
                kod.Value = (TKodKraju)Enum.Parse(typeof(TKodKraju), kodKraju);
            }
            catch { }
            ni.KodKrajuWydania = kod;

            return ni;
        }

        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            TIdentyfikatorOsobyNiefizycznej p = new TIdentyfikatorOsobyNiefizycznej();
            p.NIP = this.GetValue<string>("P001");

            // P009 is used as the full name first, and a non-empty P009_1 replaces it.
            p.PelnaNazwa = this.GetValue<string>("P009"); // OPTIONAL
            string nazwisko = this.GetValue<string>("P009_1"); // OPTIONAL
            if (!string.IsNullOrEmpty(nazwisko))
                p.PelnaNazwa = nazwisko;

            // For a non-natural person, P009_2 carries the REGON. Hyphens are stripped, so "12-34"
            // becomes "1234", while null or empty values pass through unchanged.
            string regon = this.GetValue<string>("P009_2");
            if (!string.IsNullOrEmpty(regon))
                regon = regon.Replace("-", "");
            p.REGON = regon;

            return p;
        }

        private TNaglowekCelZlozenia CelZlozenia()
        {
            TNaglowekCelZlozenia celZlozenia = new TNaglowekCelZlozenia();
            // The fallback 1 is used when P007 is missing. A value outside the sbyte range is
            // swallowed, leaving Value at its default.
            int celZlozeniaVal = this.GetValue<int>("P007", 1);
            try { celZlozenia.Value = Convert.ToSByte(celZlozeniaVal); }
            catch { }

            return celZlozenia;
        }

        private TNaglowekKodFormularza KodFormularza()
        {
            TNaglowekKodFormularza kodFormularza = new TNaglowekKodFormularza();
            // kody są domyślnie ustawione
            return kodFormularza;
        }

        #region Załącznik ORD - ZU

        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            // Only the attachment header and an empty P_13 element are created. No dictionary
            // values are read for the attachment.
            Zalacznik_ORDZU z = new Zalacznik_ORDZU();
            z.Naglowek = NaglowekORDZU();
            z.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            z.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
            return z;
        }

        private TNaglowek_ORDZU NaglowekORDZU()
        {
            TNaglowek_ORDZU n = new TNaglowek_ORDZU();
            n.KodFormularza = new TNaglowek_ORDZUKodFormularza();
            // The attachment header uses variant 2, independently of the variant 5 set in the main
            // header.
            n.WariantFormularza = 2;
            return n;
        }

        #endregion
    }
}
