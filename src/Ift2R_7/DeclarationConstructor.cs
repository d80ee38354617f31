/*
 * Builds a Deklaracja from a dictionary of string form fields keyed by codes such as P001, then
 * serializes it with XmlCreator. Construct stores the dictionary and then calls one builder per
 * section. Each builder reads its fields through GetValue, which hands the raw string, or null, to
 * ValueDataTypeConverter. Enum and numeric conversions sit in empty catch blocks, so a bad value
 * leaves that member at its default instead of stopping the build.
 */
using eDeklaracje.TaxDeclarationFormContracts;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms.Ift2R_7
{
    internal class DeclarationConstructor
    {
        ValueDataTypeConverter valueConverter;
        /// <summary>
        /// Set by each Construct call and read by every builder, so the builders only work after
        /// Construct has assigned it, and concurrent Construct calls on one instance would
        /// overwrite each other's fields.
        /// </summary>
        Dictionary<string, string> taxDeclarationFields;
        XmlCreator<Deklaracja> xmlCreator;

        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            valueConverter = new ValueDataTypeConverter(formType);
            xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        /// <summary>
        /// Builds the sections in a fixed order and fixes Pouczenie at 1. Zalaczniki is not
        /// assigned here.
        /// </summary>
        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            this.taxDeclarationFields = taxDeclarationFields;

            var declaration = new Deklaracja();

            declaration.Naglowek = Naglowek();
            declaration.Podmiot1 = Podmiot1();
            declaration.Podmiot2 = Podmiot2();
            declaration.PozycjeSzczegolowe = this.PozycjeSzczegolowe();
            declaration.Pouczenie = 1M;

            return xmlCreator.Create(declaration);
        }


        /// <summary>
        /// A missing key leaves value null, and the converter decides what null becomes for type T.
        /// </summary>
        private T GetValue<T>(string fieldName)
        {
            string value = null;

            taxDeclarationFields.TryGetValue(fieldName, out value);

            return valueConverter.GetValue<T>(fieldName, value);
        }

        /// <summary>
        /// Same lookup, but the converter also receives defaultValue to use for a missing or
        /// unusable entry.
        /// </summary>
        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string value = null;

            taxDeclarationFields.TryGetValue(fieldName, out value);

            return valueConverter.GetValue<T>(fieldName, value, defaultValue);
        }


        TNaglowek Naglowek()
        {
            var naglowek = new TNaglowek();

            naglowek.KodFormularza = KodFormularza();
            naglowek.WariantFormularza = 7;

            var okresOd = new TNaglowekOkresOd();
            // Without P004 and P005, the period defaults to the whole previous calendar year: if
            // the current year is N, it runs from 1 January of N-1 to 31 December of N-1.
            okresOd.Value = this.GetValue("P004", new DateTime(DateTime.Now.Year - 1, 1, 1));
            naglowek.OkresOd = okresOd;

            var okresDo = new TNaglowekOkresDo();
            okresDo.Value = this.GetValue("P005", new DateTime(DateTime.Now.Year - 1, 12, 31));
            naglowek.OkresDo = okresDo;

            string kodUrzedu = this.GetValue("P006", "");
            try
            {
                // Enum members carry an Item prefix, so a raw code such as "1234" becomes
                // "Item1234" before parsing, while "Item1234" is left unchanged. An empty or
                // unknown code fails to parse, and KodUrzedu keeps its default.
                if (!kodUrzedu.StartsWith("Item"))
                {
                    kodUrzedu = "Item" + kodUrzedu;
                }
                naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), kodUrzedu);
            }
            catch { }

            naglowek.CelZlozenia = CelZlozenia();

            return naglowek;
        }

        DeklaracjaPodmiot1 Podmiot1()
        {
            var podmiot1 = new DeklaracjaPodmiot1();

            // P008 picks the identifier: 1, which is also the default, gives the non-physical form
            // and 2 the physical one. Any other value leaves Item null, so the element is omitted.
            var identyfikator = this.GetValue("P008", 1);
            if (identyfikator == 1)
            {
                podmiot1.Item = IdentyfikatorOsobyNiefizycznej();
            }
            else if (identyfikator == 2)
            {
                podmiot1.Item = IdentyfikatorOsobyFizycznej();
            }

            var adresSiedziby = new DeklaracjaPodmiot1AdresZamieszkaniaSiedziby();

            var kodKraju = this.GetValue("P010", "PL");
            // "PL", "PLxx" or any value containing "POLSKA" selects the Polish address; anything
            // else, for example "DE", selects the foreign address and later has to parse as
            // TKodKraju.
            if (kodKraju.StartsWith("PL") || kodKraju.Contains("POLSKA"))
            {
                adresSiedziby.Item = AdresPolski();
            }
            else
            {
                adresSiedziby.Item = AdresZagraniczny();
            }

            podmiot1.AdresZamieszkaniaSiedziby = adresSiedziby;

            return podmiot1;
        }

        TAdresPolski AdresPolski()
        {
            // Fields read without a default (P014, P016) take whatever the converter returns for a
            // missing key, while the others fall back to an empty string.
            return new TAdresPolski
            {
                Wojewodztwo = this.GetValue("P011", ""),
                Powiat = this.GetValue("P012", ""),
                Gmina = this.GetValue("P013", ""),
                Ulica = this.GetValue<string>("P014"),
                NrDomu = this.GetValue("P015", ""),
                NrLokalu = this.GetValue<string>("P016"),
                Miejscowosc = this.GetValue("P017", ""),
                KodPocztowy = this.GetValue("P018", ""),
                Poczta = this.GetValue("P019", "")
            };
        }

        TAdresZagraniczny AdresZagraniczny()
        {
            var adres = new TAdresZagraniczny();

            var kraj = this.GetValue<string>("P010");
            try
            {
                // A null or unrecognized country text throws inside Enum.Parse, and the catch
                // leaves KodKraju at its default.
                adres.KodKraju = (TKodKraju)Enum.Parse(typeof(TKodKraju), kraj);
            }
            catch { }

            adres.Ulica = this.GetValue<string>("P014");
            adres.NrDomu = this.GetValue<string>("P015");
            adres.NrLokalu = this.GetValue<string>("P016");
            adres.Miejscowosc = this.GetValue("P017", "");
            adres.KodPocztowy = this.GetValue<string>("P018");

            return adres;
        }

        DeklaracjaPodmiot2 Podmiot2()
        {
            return new DeklaracjaPodmiot2
            {
                OsobaNieFizZagr = IdentyfikatorOsobyNieFizZagrPodatnik(),
                AdresSiedziby = this.GetValue<string>("P027") != null ? AdresZagranicznySiedzibyPodatnik() : null
            };
        }

        PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            // Both values are fixed: P_117 is always 1 and P_119 is the build date.
            return new PozycjeSzczegolowe
            {
                P_117 = 1,
                P_119 = DateTime.Today

            };
        }

        DeklaracjaPodmiot2AdresSiedziby AdresZagranicznySiedzibyPodatnik()
        {
            var adres = new DeklaracjaPodmiot2AdresSiedziby();

            var kraj = this.GetValue<string>("P027");
            try
            {
                adres.KodKraju = (TKodKraju)Enum.Parse(typeof(TKodKraju), kraj);
            }
            catch { }

            adres.Miejscowosc = this.GetValue<string>("P028");
            adres.KodPocztowy = this.GetValue<string>("P029");
            adres.Ulica = this.GetValue<string>("P030");
            adres.NrDomu = this.GetValue<string>("P031");
            adres.NrLokalu = this.GetValue<string>("P032");

            return adres;
        }

        TIdentyfikatorOsobyFizycznej2 IdentyfikatorOsobyFizycznej()
        {
            return new TIdentyfikatorOsobyFizycznej2
            {
                NIP = this.GetValue<string>("P001"),
                Nazwisko = this.GetValue<string>("P009_1"),
                ImiePierwsze = this.GetValue<string>("P009_2"),
                DataUrodzenia = this.GetValue<DateTime>("P009_3")
            };
        }

        DeklaracjaPodmiot2OsobaNieFizZagr IdentyfikatorOsobyNieFizZagrPodatnik()
        {
            var identyfikator = new DeklaracjaPodmiot2OsobaNieFizZagr();
            identyfikator.NIP = this.GetValue<string>("P020");
            identyfikator.PelnaNazwa = this.GetValue<string>("P021");
            identyfikator.SkroconaNazwa = this.GetValue<string>("P022");

            // This edition has no start-date field; P023 to P025 are the kind of identification,
            // the number and the issuing country.
            var podstawaFaktyczna = new DeklaracjaPodmiot2OsobaNieFizZagrRodzajIdentyfikacji();
            var rodzajIdentyfikacji = this.GetValue("P023", 1);
            try
            {
                // Convert.ToSByte throws for values outside -128 to 127, for example 200, and the
                // catch then leaves Value at 0.
                podstawaFaktyczna.Value = Convert.ToSByte(rodzajIdentyfikacji);
            }
            catch { }
            identyfikator.RodzajIdentyfikacji = podstawaFaktyczna;

            var numer = new DeklaracjaPodmiot2OsobaNieFizZagrNumerIdentyfikacyjnyPodatnika();
            numer.Value = this.GetValue<string>("P024");
            identyfikator.NumerIdentyfikacyjnyPodatnika = numer;

            var kod = new DeklaracjaPodmiot2OsobaNieFizZagrKodKrajuWydania();
            // The issuing country is read from P025, this edition's "Kod kraju wydania" field.
            var kraj = this.GetValue<string>("P025");
            try
            {
                // Parse failures, including a missing P025, leave the issuing-country value at its
                // enum default.
                kod.Value = (TKodKraju)Enum.Parse(typeof(TKodKraju), kraj);
            }
            catch { }
            identyfikator.KodKrajuWydania = kod;

            return identyfikator;
        }

        TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            var identyfikator = new TIdentyfikatorOsobyNiefizycznej();

            identyfikator.NIP = this.GetValue<string>("P001");

            // P009 provides the full name, but a non-empty P009_1 replaces it.
            identyfikator.PelnaNazwa = this.GetValue<string>("P009");
            var organ = this.GetValue<string>("P009_1");
            if (!string.IsNullOrEmpty(organ))
                identyfikator.PelnaNazwa = organ;

            return identyfikator;
        }

        TNaglowekCelZlozenia CelZlozenia()
        {
            var celZlozenia = new TNaglowekCelZlozenia();

            var cel = this.GetValue("P007", 1);
            try
            {
                // P007 defaults to 1. A value outside the sbyte range, for example 300, overflows,
                // and Value stays 0.
                celZlozenia.Value = Convert.ToSByte(cel);
            }
            catch { }

            return celZlozenia;
        }
        TNaglowekKodFormularza KodFormularza()
        {
            // Returns a bare instance; the attribute values and enum text come entirely from the
            // class's own initializers and defaults.
            return new TNaglowekKodFormularza();
        }
        /// <summary>
        /// Wypełnia załacznik ORDZU
        /// </summary>
        Zalacznik_ORDZU WypelnijOrdZu()
        {
            // Assembles the attachment header and an empty detail section, with a new P_13 object
            // assigned.
            var zalacznik = new Zalacznik_ORDZU();
            zalacznik.Naglowek = NaglowekORDZU();
            zalacznik.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            zalacznik.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();

            return zalacznik;
        }

        /// <summary>
        /// Generauj nagłowka
        /// </summary>
        TNaglowek_ORDZU NaglowekORDZU()
        {
            // The attachment's form code comes from TNaglowek_ORDZUKodFormularza's initializers,
            // and the variant is fixed at 3.
            return new TNaglowek_ORDZU
            {
                KodFormularza = new TNaglowek_ORDZUKodFormularza(),
                WariantFormularza = 3,
            };
        }


    }
}
