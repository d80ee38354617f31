/*
 * Turns a flat dictionary of field codes ("P001", "P009_1", …) and their string values into a
 * Deklaracja object graph, then serializes it to an XmlDocument through XmlCreator. Construct
 * stores the dictionary in a field, then calls the section builders in turn (header, first entity,
 * second entity, detailed positions). Every builder reads its values through GetValue, which looks
 * up the raw string and hands it to ValueDataTypeConverter, optionally with a default. Enum parses
 * and sbyte conversions that throw are caught, which leaves the target at its default value
 * instead of failing the whole build.
 */
using System;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.TaxDeclarationForms.Ift2_8
{
    internal class DeclarationConstructor
    {
        /// <summary>
        /// Built once from the form type; every field lookup passes through it for conversion to
        /// the requested type.
        /// </summary>
        private ValueDataTypeConverter valueConverter = null;
        /// <summary>
        /// Shared state for all builders, reassigned on each Construct call; the builders
        /// dereference it, so it must be set before any of them runs.
        /// </summary>
        private Dictionary<string, string> taxDeclarationFields = null;
        private XmlCreator<Deklaracja> xmlCreator = null;
        
        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            this.valueConverter = new ValueDataTypeConverter(formType);
            this.xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        /// <summary>
        /// The assignment to taxDeclarationFields must come first. Pouczenie is fixed at 1 and
        /// Zalaczniki is never assigned, so it stays null.
        /// </summary>
        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            this.taxDeclarationFields = taxDeclarationFields;
            var xml = new Deklaracja();
            xml.Naglowek = Naglowek();
            xml.Podmiot1 = Podmiot1();
            xml.Podmiot2 = Podmiot2();
            xml.PozycjeSzczegolowe = this.PozycjeSzczegolowe();
            xml.Pouczenie = 1;
            return this.xmlCreator.Create(xml);
        }
        
        /// <summary>
        /// A missing key leaves value null, so the converter receives null rather than an exception
        /// being thrown here.
        /// </summary>
        private T GetValue<T>(string fieldName)
        {
            string value = null;
            this.taxDeclarationFields.TryGetValue(fieldName, out value);
            return this.valueConverter.GetValue<T>(fieldName, value);
        }

        /// <summary>
        /// Same lookup as above, but the default is passed to the converter, which decides when to
        /// use it.
        /// </summary>
        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string value = null;
            this.taxDeclarationFields.TryGetValue(fieldName, out value);
            return this.valueConverter.GetValue<T>(fieldName, value, defaultValue);
        }

        private TNaglowek Naglowek()
        {
            var naglowek = new TNaglowek();
            naglowek.KodFormularza = KodFormularza();
            naglowek.WariantFormularza = 8;
            var okresOd = new TNaglowekOkresOd();
            // Without P004/P005, the period defaults to the whole previous calendar year; if the
            // current year is Y, that is 1 January to 31 December of Y-1.
            okresOd.Value = GetValue<DateTime>("P004", new DateTime(DateTime.Now.Year - 1, 1, 1));
            naglowek.OkresOd = okresOd;
            
            var okresDo = new TNaglowekOkresDo();
            okresDo.Value = GetValue<DateTime>("P005", new DateTime(DateTime.Now.Year - 1, 12, 31));
            naglowek.OkresDo = okresDo;

            // P006 defaults to "". A bare code such as "0202" is prefixed to "Item0202" before
            // Enum.Parse, and a value already starting with "Item" is kept as is. If the parse
            // fails, KodUrzedu stays at its enum default.
            var urzadSkarbowy = GetValue<string>("P006", "");
            try {
                if (!urzadSkarbowy.StartsWith("Item"))
                {
                    urzadSkarbowy = "Item" + urzadSkarbowy;
                }
                naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), urzadSkarbowy);
            } catch { }
            naglowek.CelZlozenia = CelZlozenia();
            return naglowek;
        }

        private DeklaracjaPodmiot1 Podmiot1()
        {
            var podmiot = new DeklaracjaPodmiot1();
            
            // P008 of 1 selects the non-natural-person identifier and 2 selects the natural-person
            // one; any other value leaves Item null.
            int rodzajPodmiotu = GetValue<int>("P008", 1);
            if (rodzajPodmiotu == 1)
            {
                podmiot.Item = IdentyfikatorOsobyNiefizycznej();
            }
            else if (rodzajPodmiotu == 2)
            {
                podmiot.Item = IdentyfikatorOsobyFizycznej();
            }
            var adresZamieszkaniaSiedziby = new DeklaracjaPodmiot1AdresZamieszkaniaSiedziby();
            string krajZamieszkaniaSiedziby = GetValue<string>("P010", "PL");
            // The check is case-sensitive: "PL…" or anything containing "POLSKA" gives a Polish
            // address, so "pl" or "Polska" falls to the foreign branch.
            if (krajZamieszkaniaSiedziby.StartsWith("PL") || krajZamieszkaniaSiedziby.Contains("POLSKA"))
            {
                adresZamieszkaniaSiedziby.Item = AdresPolski();
            }
            else
            {
                adresZamieszkaniaSiedziby.Item = AdresZagraniczny();
            }
            podmiot.AdresZamieszkaniaSiedziby = adresZamieszkaniaSiedziby;

            return podmiot;
        }
        
        /// <summary>
        /// KodKraju is preset to PL by the TAdresPolski constructor. Ulica and NrLokalu get no
        /// default, while the other fields default to "".
        /// </summary>
        private TAdresPolski AdresPolski()
        {
            return new TAdresPolski
            {
                Wojewodztwo = GetValue<string>("P011", ""),
                Powiat = GetValue<string>("P012", ""),
                Gmina = GetValue<string>("P013", ""),
                Ulica = GetValue<string>("P014"),
                NrDomu = GetValue<string>("P015", ""),
                NrLokalu = GetValue<string>("P016"),
                Miejscowosc = GetValue<string>("P017", ""),
                KodPocztowy = GetValue<string>("P018", ""),
                Poczta = GetValue<string>("P019", ""),
            };
        }

        /// <summary>
        /// Reuses P010 as the country code and shares P014–P018 with the Polish address. If the
        /// parse fails, KodKraju keeps its enum default.
        /// </summary>
        private TAdresZagraniczny AdresZagraniczny()
        {
            var adres = new TAdresZagraniczny();
            string kodKraju = GetValue<string>("P010");
            try {
                adres.KodKraju = (TKodKraju)Enum.Parse(typeof(TKodKraju), kodKraju);
            } catch { }
            adres.Ulica = GetValue<string>("P014");
            adres.NrDomu = GetValue<string>("P015");
            adres.NrLokalu = GetValue<string>("P016");
            adres.Miejscowosc = GetValue<string>("P017", "");
            adres.KodPocztowy = GetValue<string>("P018");
            return adres;
        }

        private DeklaracjaPodmiot2 Podmiot2()
        {
            var podmiot = new DeklaracjaPodmiot2();
            podmiot.OsobaNieFizZagr = IdentyfikatorOsobyNieFizZagrPodatnik();
            // The seat address is built only when P027 converts to non-null; otherwise
            // AdresSiedziby stays null.
            podmiot.AdresSiedziby = GetValue<string>("P027") != null ? AdresZagranicznySiedzibyPodatnik() : null;
            return podmiot;
        }

        private PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            var pozycjeSzczegolowe = new PozycjeSzczegolowe();
            // Both positions are stamped with today's date and are not taken from the input
            // fields.
            pozycjeSzczegolowe.P_118 = DateTime.Today;
            pozycjeSzczegolowe.P_119 = DateTime.Today;
            return pozycjeSzczegolowe;
        }

        private DeklaracjaPodmiot2AdresSiedziby AdresZagranicznySiedzibyPodatnik()
        {
            var adres = new DeklaracjaPodmiot2AdresSiedziby();
            string kodKraju = GetValue<string>("P027");
            try {
                // An unknown P027 makes Enum.Parse throw. The catch leaves KodKraju at the enum's
                // default member.
                adres.KodKraju = (TKodKraju)Enum.Parse(typeof(TKodKraju), kodKraju);
            } catch { }
            adres.Miejscowosc = GetValue<string>("P028");
            adres.KodPocztowy = GetValue<string>("P029");
            adres.Ulica = GetValue<string>("P030");
            adres.NrDomu = GetValue<string>("P031");
            adres.NrLokalu = GetValue<string>("P032");
            return adres;
        }

        /// <summary>
        /// DataUrodzenia is read without a default, so its value for a missing P009_3 depends
        /// entirely on the converter.
        /// </summary>
        private TIdentyfikatorOsobyFizycznej2 IdentyfikatorOsobyFizycznej()
        {
            var identyfikator = new TIdentyfikatorOsobyFizycznej2();
            identyfikator.NIP = GetValue<string>("P001");
            identyfikator.Nazwisko = GetValue<string>("P009_1");
            identyfikator.ImiePierwsze = GetValue<string>("P009_2");
            identyfikator.DataUrodzenia = GetValue<DateTime>("P009_3");
            return identyfikator;
        }

        private DeklaracjaPodmiot2OsobaNieFizZagr IdentyfikatorOsobyNieFizZagrPodatnik()
        {
            var identyfikator = new DeklaracjaPodmiot2OsobaNieFizZagr();
            identyfikator.NIP = GetValue<string>("P020");
            identyfikator.PelnaNazwa = GetValue<string>("P021");
            identyfikator.SkroconaNazwa = GetValue<string>("P022");
            // The start-date element is created only when the converter returns a value for P025.
            DateTime? dataRozpoczeciaDzialalnosci = GetValue<DateTime?>("P025");

            if(dataRozpoczeciaDzialalnosci != null)
            {
                var rozpoczeciaDzialalnosci = new DeklaracjaPodmiot2OsobaNieFizZagrDataRozpoczeciaDzialalnosci();
                rozpoczeciaDzialalnosci.Value = dataRozpoczeciaDzialalnosci.Value;
                identyfikator.DataRozpoczeciaDzialalnosci = rozpoczeciaDzialalnosci;
            }

            var identyfikatorPodatnika = new DeklaracjaPodmiot2OsobaNieFizZagrRodzajIdentyfikacji();
            int typPodatnika = GetValue<int>("P023", 1);
            try
            {
                // Convert.ToSByte throws OverflowException outside −128..127. For example, P023 =
                // 200 is caught, and Value stays at its default of 0.
                identyfikatorPodatnika.Value = Convert.ToSByte(typPodatnika);
            }
            catch { }
            identyfikator.RodzajIdentyfikacji = identyfikatorPodatnika;

            var numerPodatnika = new DeklaracjaPodmiot2OsobaNieFizZagrNumerIdentyfikacyjnyPodatnika();
            numerPodatnika.Value = GetValue<string>("P024");
            identyfikator.NumerIdentyfikacyjnyPodatnika = numerPodatnika;

            var kodKrajuWydaniaIdentyfikator = new DeklaracjaPodmiot2OsobaNieFizZagrKodKrajuWydania();
            // P025 is read a second time here, now as a string for the country-of-issue enum. A
            // failed parse leaves Value at the enum default.
            string kodKraju = GetValue<string>("P025");
            try
            {
                kodKrajuWydaniaIdentyfikator.Value = (TKodKraju)Enum.Parse(typeof(TKodKraju), kodKraju);
            }
            catch { }
            identyfikator.KodKrajuWydania = kodKrajuWydaniaIdentyfikator;
            
            return identyfikator;
        }

        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            var podmiot = new TIdentyfikatorOsobyNiefizycznej();
            podmiot.NIP = GetValue<string>("P001");
            podmiot.PelnaNazwa = GetValue<string>("P009");
            // A non-empty P009_1 overrides the name taken from P009.
            var pelnaNazwa = GetValue<string>("P009_1");
            if (!string.IsNullOrEmpty(pelnaNazwa))
            {
                podmiot.PelnaNazwa = pelnaNazwa;
            }
            return podmiot;
        }

        private TNaglowekCelZlozenia CelZlozenia()
        {
            var celZlozenia = new TNaglowekCelZlozenia();
            int value = GetValue<int>("P007", 1);
            try
            {
                // Same overflow handling as RodzajIdentyfikacji: a P007 outside the sbyte range
                // leaves Value at 0.
                celZlozenia.Value = Convert.ToSByte(value);
            }
            catch { }
            return celZlozenia;
        }

        private TNaglowekKodFormularza KodFormularza()
        {
            // The TNaglowekKodFormularza constructor fills the attributes (kodSystemowy "IFT-2
            // (8)", kodPodatku, rodzajZobowiazania, wersjaSchemy). Value is left at its enum
            // default.
            return new TNaglowekKodFormularza();
        }

        /// <summary>
        /// Builds an ORD-ZU attachment with its header and an empty P_13 item; Construct does not
        /// call it.
        /// </summary>
        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            Zalacznik_ORDZU zalacznik = new Zalacznik_ORDZU();
            zalacznik.Naglowek = NaglowekORDZU();
            zalacznik.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();

            zalacznik.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();

            return zalacznik;
        }

        /// <summary>
        /// The TNaglowek_ORDZUKodFormularza constructor supplies kodSystemowy "ORD-ZU (3)" and the
        /// schema version, matching WariantFormularza 3 set here.
        /// </summary>
        private TNaglowek_ORDZU NaglowekORDZU()
        {
            return new TNaglowek_ORDZU
            {
                KodFormularza = new TNaglowek_ORDZUKodFormularza(),
                WariantFormularza = 3,
            };
        }
    }
}
