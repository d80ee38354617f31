/*
 * Turns a flat dictionary of field codes such as P001 or P004 into a serialized Deklaracja
 * XmlDocument. Construct stores the dictionary in a field, then builds the header, payer, taxpayer
 * and detail parts through private builders. Each builder reads its values through GetValue, which
 * passes the raw string and an optional default to ValueDataTypeConverter. Because the dictionary
 * is instance state, the builders only work after Construct has set it, and one instance must not
 * run Construct on two threads at once. Unparseable enum codes and out-of-range numbers are caught
 * silently, leaving the affected value at its type default.
 */
using eDeklaracje.TaxDeclarationForms.Ift2_12;
using eDeklaracje.TaxDeclarationFormContracts;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using TAdresZagranicznyKodKraju = eDeklaracje.TaxDeclarationForms.TKodKraju;

namespace eDeklaracje.TaxDeclarationForms.Ift2_12
{
    /// <summary>
    /// Each instance is tied to one form type through its converter and can be reused for several
    /// Construct calls, since each call replaces the stored dictionary.
    /// </summary>
    class DeclarationConstructor
    {
        /// <summary>
        /// Built from the form type, so conversion of each raw string depends on that type's
        /// definition of the field.
        /// </summary>
        private ValueDataTypeConverter valueConverter;
        /// <summary>
        /// Null until Construct runs; every GetValue call reads from it.
        /// </summary>
        private Dictionary<string, string> taxDeclarationFields;
        private XmlCreator<Deklaracja> xmlCreator;


        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            this.valueConverter = new ValueDataTypeConverter(formType);
            // One serializer helper, created once and reused for every Construct call.
            this.xmlCreator = new XmlCreator<Deklaracja>(true);
        }


        #region public methods
        /// <summary>
        /// Builds the parts in object-initializer order: header, Podmiot1, Podmiot2, then detail
        /// positions. Pouczenie is always set to 1, whatever the input holds.
        /// </summary>
        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            this.taxDeclarationFields = taxDeclarationFields;
            
            var deklaracja = new Deklaracja {
                Naglowek = Naglowek(),
                Podmiot1 = Podmiot1(),
                Podmiot2 = Podmiot2(),
                PozycjeSzczegolowe = PozycjeSzczegolowe(),
                
                Pouczenie = 1
                };

            return xmlCreator.Create(deklaracja);
        }
        #endregion

        #region helper methods
        /// <summary>
        /// A missing key leaves stringValue null, and the converter decides what null becomes for
        /// type T.
        /// </summary>
        private T GetValue<T>(string fieldName)
        {
            string stringValue = null;
            taxDeclarationFields.TryGetValue(fieldName, out stringValue);
            return valueConverter.GetValue<T>(fieldName, stringValue);
        }
        /// <summary>
        /// Same lookup as above, but the caller's default goes to the converter for use when the
        /// value is absent or cannot be converted.
        /// </summary>
        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string stringValue = null;
            taxDeclarationFields.TryGetValue(fieldName, out stringValue);
            return valueConverter.GetValue<T>(fieldName, stringValue, defaultValue);
        }

        #endregion

        #region private methods

        private TNaglowek Naglowek()
        {
            // WariantFormularza is always 12. Without P004/P005, the period defaults to the whole
            // previous calendar year: run in year Y, it becomes 1 January Y-1 to 31 December Y-1.
            var nagl = new TNaglowek
            {
                KodFormularza = KodFormularza(),
                WariantFormularza = 12,
                OkresOd = new TNaglowekOkresOd
                {
                   Value = GetValue<DateTime>("P004", new DateTime(DateTime.Now.Year - 1, 1, 1))
                },
                OkresDo = new TNaglowekOkresDo
                {
                   Value = GetValue<DateTime>("P005", new DateTime(DateTime.Now.Year - 1, 12, 31))
                },           
                CelZlozenia = CelZlozenia()
            };

            return nagl;
        }



        private DeklaracjaPodmiot1 Podmiot1()
        {

            var podmiot1 = new DeklaracjaPodmiot1();

            // P008 defaults to 1. Value 1 selects the non-natural-person identifier, 2 the
            // natural-person one, and any other number leaves Item unset.
            int rodzajPlatnika = GetValue<int>("P008", 1);
            if (rodzajPlatnika == 1)
                podmiot1.Item = IdentyfikatorOsobyNiefizycznej();

            if (rodzajPlatnika == 2)
                podmiot1.Item = IdentyfikatorOsobyFizycznej();

            DeklaracjaPodmiot1AdresZamieszkaniaSiedziby adres = new DeklaracjaPodmiot1AdresZamieszkaniaSiedziby();
            var kodKraju = GetValue<string>("P010", "PL");
            // Both checks are case-sensitive: "PL…" or any code containing "POLSKA" gives a Polish
            // address, while "pl" or "DE" goes to the foreign branch.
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
        /// Most parts default to an empty string when missing; Ulica and NrLokalu get no default
        /// and take whatever the converter returns for an absent value.
        /// </summary>
        private TAdresPolski1 AdresPolski()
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

        private TAdresZagraniczny AdresZagraniczny()
        {
            var adres = new TAdresZagraniczny();
            var kodKraju = GetValue<string>("P010");

            // Enum.Parse is case-sensitive and throws on null or unknown names; the empty catch
            // then leaves KodKraju at the enum's default value. A numeric string such as "5"
            // parses to that number even if no member has it.
            try { adres.KodKraju = (TAdresZagranicznyKodKraju)Enum.Parse(typeof(TAdresZagranicznyKodKraju), kodKraju); }
            catch { }

            adres.Ulica = GetValue<string>("P014");        
            adres.NrDomu = GetValue<string>("P015");            
            adres.NrLokalu = GetValue<string>("P016");            
            adres.Miejscowosc = GetValue<string>("P017", "");            
            adres.KodPocztowy = GetValue<string>("P018");
            return adres;
        }

        private DeklaracjaPodmiot2 Podmiot2()
        {
            // The taxpayer is always filled as a foreign non-natural person; no other kind is
            // built here.
            return new DeklaracjaPodmiot2
            {
                OsobaNieFizZagr = IdentyfikatorOsobyNieFizZagrPodatnik()
            };
        }


        private DeklaracjaPozycjeSzczegolowe PozycjeSzczegolowe()
        {
            // The detail section is always present but gets no values from the dictionary here.
            var pozycjeSzczegolowe = new DeklaracjaPozycjeSzczegolowe();


            return pozycjeSzczegolowe;
        }







        /// <summary>
        /// P009_3 has no default, so a missing birth date becomes whatever the converter produces
        /// for DateTime from null.
        /// </summary>
        private TIdentyfikatorOsobyFizycznej2 IdentyfikatorOsobyFizycznej()
        {
            return new TIdentyfikatorOsobyFizycznej2
            {
                NIP = GetValue<string>("P001"), 
                Nazwisko = GetValue<string>("P009_1"),              
                ImiePierwsze = GetValue<string>("P009_2"),
                DataUrodzenia = GetValue<DateTime>("P009_3")
            };
        }

        private DeklaracjaPodmiot2OsobaNieFizZagr IdentyfikatorOsobyNieFizZagrPodatnik()
        {
            var identyfikatorOsobyNieFizycznej = new DeklaracjaPodmiot2OsobaNieFizZagr();

            identyfikatorOsobyNieFizycznej.NIP = GetValue<string>("P019");
            identyfikatorOsobyNieFizycznej.PelnaNazwa = GetValue<string>("P020");
            identyfikatorOsobyNieFizycznej.SkroconaNazwa = GetValue<string>("P021");
            
            // Nullable target, so the start-date element is only attached when P022 yields a
            // value.
            var dataRozp = GetValue<DateTime?>("P022");
            if (dataRozp != null)
            {
                identyfikatorOsobyNieFizycznej.DataRozpoczeciaDzialalnosci = new DeklaracjaPodmiot2OsobaNieFizZagrDataRozpoczeciaDzialalnosci
                {
                    Value = dataRozp.Value
                };
            }

            var identyfikacja = new DeklaracjaPodmiot2OsobaNieFizZagrRodzajIdentyfikacji();
            int codIdentyfikacja = GetValue<int>("P023", 1);
            // Convert.ToSByte throws OverflowException outside -128 to 127; for example, 300 is
            // swallowed by the catch and Value stays 0. P023 defaults to 1.
            try {identyfikacja.Value = Convert.ToSByte(codIdentyfikacja); }
            catch { }

            identyfikatorOsobyNieFizycznej.RodzajIdentyfikacji = identyfikacja;
            identyfikatorOsobyNieFizycznej.NumerIdentyfikacyjnyPodatnika = new DeklaracjaPodmiot2OsobaNieFizZagrNumerIdentyfikacyjnyPodatnika {
                Value = GetValue<string>("P024")
            };

            var kod = new DeklaracjaPodmiot2OsobaNieFizZagrKodKrajuWydania();
            var kodKraju = GetValue<string>("P025");
            // Same silent Enum.Parse pattern as the foreign address: an unknown or missing P025
            // leaves the issuing-country code at the enum default.
            try { kod.Value = (TAdresZagranicznyKodKraju) Enum.Parse(typeof(TAdresZagranicznyKodKraju), kodKraju); }
            catch { }
            identyfikatorOsobyNieFizycznej.KodKrajuWydania = kod;

            return identyfikatorOsobyNieFizycznej;
        }

        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            var identyfikatorOsobyNieFizycznej = new TIdentyfikatorOsobyNiefizycznej();
            identyfikatorOsobyNieFizycznej.NIP = GetValue<string>("P001");
            // P009 is read first as a fallback, and P009_1 replaces it only when non-empty, so
            // P009_1 wins whenever both are given.
            identyfikatorOsobyNieFizycznej.PelnaNazwa = GetValue<string>("P009");
            string nazwaNazwisko = GetValue<string>("P009_1");
            if (!string.IsNullOrEmpty(nazwaNazwisko))
                identyfikatorOsobyNieFizycznej.PelnaNazwa = nazwaNazwisko;


            return identyfikatorOsobyNieFizycznej;
        }

        private TNaglowekCelZlozenia CelZlozenia()
        {
            var cel = new TNaglowekCelZlozenia();
            int celZlozenia = GetValue<int>("P007", 1);
            // P007 defaults to 1; values outside the sbyte range leave Value at 0 via the empty
            // catch.
            try { cel.Value = Convert.ToSByte(celZlozenia); }
            catch { }
            return cel;
        }
        private TNaglowekKodFormularza KodFormularza()
        {
            // Sets no members, so only what TNaglowekKodFormularza assigns itself gets serialized.
            return new TNaglowekKodFormularza();
        }

        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            // Builds an ORD-ZU attachment whose header has variant 3 and whose positions object is
            // empty.
            return new Zalacznik_ORDZU
            {
                Naglowek = NaglowekORDZU(),
                PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe()
            };
        }

        private TNaglowek_ORDZU NaglowekORDZU()
        {
            // WariantFormularza is fixed at 3; the form code object is created with no members set
            // here.
            return new TNaglowek_ORDZU()
            {
                KodFormularza = new TNaglowek_ORDZUKodFormularza(),
                WariantFormularza = 3
            };
        }
        #endregion
    }
}
