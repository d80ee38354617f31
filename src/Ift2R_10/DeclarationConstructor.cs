/*
 * Builds an XML declaration document from a flat dictionary that maps field codes such as "P001"
 * to raw string values. Construct stores the dictionary in a field, then fills the header, payer,
 * taxpayer and detail sections through helper methods, and hands the finished object to the XML
 * creator. Every helper reads its input through GetValue, which looks up the key and passes the
 * raw string, null when the key is absent, to the value converter. Because the dictionary lives in
 * an instance field, helpers work only after Construct has set it, and Construct calls on one
 * instance must not overlap. Country codes and small option numbers are converted inside empty
 * catch blocks, so a bad value leaves that property unassigned instead of failing the build.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
using System.Xml.Serialization;
using System.IO;

namespace eDeklaracje.TaxDeclarationForms.Ift2R_10
{
    class DeclarationConstructor
    {
        /// <summary>
        /// Built from the form type passed to the constructor; each GetValue call gives it the
        /// field name, the raw string and, in one overload, a default value.
        /// </summary>
        private ValueDataTypeConverter valueConverter;

        /// <summary>
        /// Replaced on every Construct call and read by both GetValue overloads; it stays null
        /// until the first Construct, so a helper called earlier would throw NullReferenceException
        /// at TryGetValue.
        /// </summary>
        private Dictionary<String, String> taxDeclarationFields;

        XmlCreator<Deklaracja> xmlCreator;

        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            valueConverter = new ValueDataTypeConverter(formType);
            xmlCreator = new XmlCreator<Deklaracja>(true);
        }
        
        /// <summary>
        /// Each section builder reads the same stored dictionary, and Pouczenie is fixed at 1
        /// whatever the input holds; the returned document is what xmlCreator.Create produces from
        /// the assembled object.
        /// </summary>
        public XmlDocument Construct(Dictionary<String, String> taxDeclarationFields)
        {
            this.taxDeclarationFields = taxDeclarationFields;

            Deklaracja deklaracja = new Deklaracja();

            deklaracja.Naglowek = Naglowek();
            deklaracja.Podmiot1 = Podmiot1();
            deklaracja.Podmiot2 = Podmiot2();
            deklaracja.PozycjeSzczegolowe = PozycjeSzczegolowe();
            deklaracja.Pouczenie = 1;

            return xmlCreator.Create(deklaracja);
        }



        #region Utils

        /// <summary>
        /// TryGetValue leaves value null for a missing key, so the converter receives null for
        /// absent fields; with no default given, the converter alone decides the result in that
        /// case.
        /// </summary>
        T GetValue<T>(string fieldName)
        {
            string value = null;
            taxDeclarationFields.TryGetValue(fieldName, out value);
            return valueConverter.GetValue<T>(fieldName, value);
        }

        /// <summary>
        /// Same lookup as the overload above, but the caller's default goes to the converter
        /// together with the raw value.
        /// </summary>
        T GetValue<T>(string fieldName, T defaultValue)
        {
            string value = null;
            taxDeclarationFields.TryGetValue(fieldName, out value);
            return valueConverter.GetValue<T>(fieldName, value, defaultValue);
        }
        #endregion

        #region Create DataSets

        /// <summary>
        /// The period defaults come from the system clock: a run in 2025 passes 2024-01-01 for P004
        /// and 2024-12-31 for P005, the previous calendar year. WariantFormularza is fixed at 10.
        /// </summary>
        TNaglowek Naglowek()
        {
            return new TNaglowek
            {
                KodFormularza = KodFormularza(),
                WariantFormularza = 10,
                OkresOd = new TNaglowekOkresOd { Value = GetValue<DateTime>("P004", new DateTime(DateTime.Now.Year - 1, 1, 1)) },
                OkresDo = new TNaglowekOkresDo { Value = (GetValue<DateTime>("P005", new DateTime(DateTime.Now.Year - 1, 12, 31))) },
                CelZlozenia = CelZlozenia(),
            };
        }

        DeklaracjaPodmiot1 Podmiot1()
        {
            var podmiot1 = new DeklaracjaPodmiot1();
            // P008 chooses the identifier type, with 1 as the default: 1 gives a
            // non-natural-person identifier and 2 a natural-person one; any other number leaves
            // Item unset.
            int typPodmiotu = GetValue<int>("P008", 1);
            if (typPodmiotu == 1)
            {
                podmiot1.Item = IdentyfikatorOsobyNiefizycznej();
            }
            else if (typPodmiotu == 2)
            {
                podmiot1.Item = IdentyfikatorOsobyFizycznej();
            }
            var adres = new DeklaracjaPodmiot1AdresZamieszkaniaSiedziby();
            // A value starting with "PL" or containing "POLSKA" selects the Polish address; both
            // tests are case-sensitive, so "pl" or "Polska" falls through to the foreign address.
            string kodKraju = GetValue<string>("P010", "PL");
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
        /// Ulica and NrLokalu are read without a default, while the other parts pass an empty
        /// string as their default.
        /// </summary>
        TAdresPolski1 AdresPolski()
        {
            return new TAdresPolski1
            {
                Wojewodztwo = GetValue<string>("P011", ""),
                Powiat = GetValue<string>("P012", ""),
                Gmina = GetValue<string>("P013", ""),
                Ulica = GetValue<string>("P014"),
                NrDomu = GetValue<string>("P015", ""),
                NrLokalu = GetValue<string>("P016"),
                Miejscowosc = GetValue<string>("P017", ""),
                KodPocztowy = GetValue<string>("P018", "")
            };
        }

        TAdresZagraniczny AdresZagraniczny()
        {
            var adres = new TAdresZagraniczny();

            // Enum.Parse matches P010 against TKodKraju member names; a null or unknown value
            // throws, the exception is swallowed, and KodKraju keeps its enum default.
            string kraj = GetValue<string>("P010");
            try
            {
                adres.KodKraju = (TKodKraju)Enum.Parse(typeof(TKodKraju), kraj);
            }
            catch
            {
            }

            adres.Ulica = GetValue<string>("P014");
            adres.NrDomu = GetValue<string>("P015");
            adres.NrLokalu = GetValue<string>("P016");
            adres.Miejscowosc = GetValue<string>("P017", "");
            adres.KodPocztowy = GetValue<string>("P018");

            return adres;
        }

        /// <summary>
        /// The taxpayer's registered address is built only when P026 converts to a non-null string;
        /// otherwise AdresSiedziby stays null.
        /// </summary>
        DeklaracjaPodmiot2 Podmiot2()
        {
            return new DeklaracjaPodmiot2
            {
                OsobaNieFizZagr = IdentyfikatorOsobyNieFizZagrPodatnik(),
                AdresSiedziby = GetValue<string>("P026") != null ? AdresZagranicznySiedzibyPodatnik() : null
            };
        }

        /// <summary>
        /// Both values are fixed here: P_116 is 1 and P_118 is the date on which Construct runs,
        /// not a value from the dictionary.
        /// </summary>
        DeklaracjaPozycjeSzczegolowe PozycjeSzczegolowe()
        {
            return new DeklaracjaPozycjeSzczegolowe
            {
                P_116 = 1,
                P_118 = DateTime.Today 
                // P_117 jest opcjonalne
            };
        }

        DeklaracjaPodmiot2AdresSiedziby AdresZagranicznySiedzibyPodatnik()
        {
            var adres = new DeklaracjaPodmiot2AdresSiedziby();



            // Same swallowed-parse pattern as AdresZagraniczny, but reading P026 to P031 for the
            // taxpayer's address.
            string kraj = GetValue<string>("P026");
            try
            {
                adres.KodKraju = (TKodKraju)Enum.Parse(typeof(TKodKraju), kraj);
            }
            catch
            {
            }

            adres.Miejscowosc = GetValue<string>("P027");
            adres.KodPocztowy = GetValue<string>("P028");
            adres.Ulica = GetValue<string>("P029");
            adres.NrDomu = GetValue<string>("P030");
            adres.NrLokalu = GetValue<string>("P031");

            return adres;
        }

        /// <summary>
        /// DataUrodzenia is read as a non-nullable DateTime with no default, so an absent P009_3
        /// yields whatever the converter returns for null.
        /// </summary>
        TIdentyfikatorOsobyFizycznej2 IdentyfikatorOsobyFizycznej()
        {
            return new TIdentyfikatorOsobyFizycznej2
            {
                NIP = GetValue<string>("P001"),
                Nazwisko = GetValue<string>("P009_1"),
                ImiePierwsze = GetValue<string>("P009_2"),
                DataUrodzenia = GetValue<DateTime>("P009_3")
            };
        }

        DeklaracjaPodmiot2OsobaNieFizZagr IdentyfikatorOsobyNieFizZagrPodatnik()
        {
            DeklaracjaPodmiot2OsobaNieFizZagr osoba = new DeklaracjaPodmiot2OsobaNieFizZagr();
            osoba.NIP = GetValue<string>("P019");
            osoba.PelnaNazwa = GetValue<string>("P020");
            osoba.SkroconaNazwa = GetValue<string>("P021");

            // Reading P022 as a nullable DateTime lets a missing start date omit the whole
            // DataRozpoczeciaDzialalnosci wrapper instead of sending a placeholder date.
            DateTime? dataRozpDzialalnosci = GetValue<DateTime?>("P022");
            if (dataRozpDzialalnosci != null)
            {
                osoba.DataRozpoczeciaDzialalnosci = new DeklaracjaPodmiot2OsobaNieFizZagrDataRozpoczeciaDzialalnosci
                {
                    Value = (DateTime)dataRozpDzialalnosci
                };
            }

            osoba.RodzajIdentyfikacji = new DeklaracjaPodmiot2OsobaNieFizZagrRodzajIdentyfikacji();
            // Convert.ToSByte throws OverflowException outside -128..127, so for example 300 is
            // caught and Value is left unassigned; the default of 1 is used when P023 is absent.
            int rodzaj = GetValue<int>("P023", 1);
            try
            {
                osoba.RodzajIdentyfikacji.Value = Convert.ToSByte(rodzaj);
            }
            catch
            {
            }
            osoba.NumerIdentyfikacyjnyPodatnika = new DeklaracjaPodmiot2OsobaNieFizZagrNumerIdentyfikacyjnyPodatnika
            {
                Value = GetValue<string>("P024")
            };

            // The wrapper is created before the parse, so the element exists even when P025 fails
            // to parse and its Value stays unassigned.
            osoba.KodKrajuWydania = new DeklaracjaPodmiot2OsobaNieFizZagrKodKrajuWydania();
            string krajWydania = GetValue<string>("P025");
            try
            {
                osoba.KodKrajuWydania.Value = (TKodKraju)Enum.Parse(typeof(TKodKraju), krajWydania);
            }
            catch
            {
            }

            return osoba;
        }

        TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            TIdentyfikatorOsobyNiefizycznej podmiot = new TIdentyfikatorOsobyNiefizycznej();
            podmiot.NIP = GetValue<string>("P001");
            // P009 fills PelnaNazwa first, and a non-empty P009_1 then overrides it; with P009_1
            // missing or empty, the P009 value stays.
            podmiot.PelnaNazwa = GetValue<string>("P009");

            var nazwa = GetValue<string>("P009_1");
            if (!string.IsNullOrEmpty(nazwa))
            {
                podmiot.PelnaNazwa = nazwa;
            }
            // nazwa skrócona jest opcjonalna w przypadku osób prawnych
            return podmiot;
        }

        TNaglowekCelZlozenia CelZlozenia()
        {
            var cel = new TNaglowekCelZlozenia();
            // P007 defaults to 1 and goes through the same sbyte conversion guard as P023, leaving
            // Value unassigned on overflow.
            int value = GetValue<int>("P007", 1);
            try
            {
                cel.Value = Convert.ToSByte(value);
            }
            catch
            {
            }
            return cel;
        }

        /// <summary>
        /// Returns a fresh instance whose attributes come from its own constructor; Value is not
        /// assigned here.
        /// </summary>
        TNaglowekKodFormularza KodFormularza()
        {
            var kod = new TNaglowekKodFormularza();
            return kod;
        }

        /// <summary>
        /// Builds an ORD-ZU attachment with a variant-3 header and empty detail positions;
        /// Construct does not call it.
        /// </summary>
        Zalacznik_ORDZU WypelnijOrdZu()
        {
            return new Zalacznik_ORDZU
            {
                Naglowek = NaglowekORDZU(),
                PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe()
            };
        }


        TNaglowek_ORDZU NaglowekORDZU()
        {
            return new TNaglowek_ORDZU
            {
                KodFormularza = new TNaglowek_ORDZUKodFormularza(),
                WariantFormularza = 3
            };
        }
        #endregion
    }
}
