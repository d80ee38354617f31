/*
 * Builds the header, identification, address and attachment objects of a declaration from form
 * field values that GetValue reads by code, such as "P001". Some calls pass a fallback value as
 * the second argument. Each method returns a new contract object, and the two attachment builders
 * call their own header helpers. The main header and the attachment header fill their periods from
 * the same fields, P004 and P005, using the same default rules.
 */
using System;
using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.TaxDeclarationForms.Cit8_27
{
    partial class DeclarationConstructor
    {
        /// <summary>
        /// P013 and P015 are read with no fallback; every other address field gets an empty string
        /// as its fallback.
        /// </summary>
        private TAdresPolski AdresPolski()
        {
            return new TAdresPolski
            {
                Wojewodztwo = GetValue<string>("P010", ""),
                Powiat = GetValue<string>("P011", ""),
                Gmina = GetValue<string>("P012", ""),
                Ulica = GetValue<string>("P013"),
                NrDomu = GetValue<string>("P014", ""),
                NrLokalu = GetValue<string>("P015"),
                Miejscowosc = GetValue<string>("P016", ""),
                KodPocztowy = GetValue<string>("P017", ""),
                Poczta = GetValue<string>("P018", "")
            };
        }

        /// <summary>
        /// Reads the same street, house, flat, town and postcode fields (P013–P017) as the Polish
        /// address, so one set of fields serves whichever address type is built.
        /// </summary>
        private TAdresZagraniczny AdresZagraniczny()
        {
            TAdresZagraniczny adres = new TAdresZagraniczny();
            string kodKraju = GetValue<string>("P009");
            try
            {
                // Enum.Parse matches P009 against the TKodKraju member names. It throws if the
                // value is null or unknown, and the empty catch then leaves KodKraju at its
                // default enum value.
                adres.KodKraju = (TKodKraju)Enum.Parse(typeof(TKodKraju), kodKraju);
            }
            catch
            {
            }
            adres.Ulica = GetValue<string>("P013");
            adres.NrDomu = GetValue<string>("P014");
            adres.NrLokalu = GetValue<string>("P015");
            adres.Miejscowosc = GetValue<string>("P016", "");
            adres.KodPocztowy = GetValue<string>("P017");
            return adres;
        }

        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            return new TIdentyfikatorOsobyNiefizycznej
            {
                NIP = GetValue<string>("P001"),
                PelnaNazwa = GetValue<string>("P008")
            };
        }

        /// <summary>
        /// The fallback is 1 January of the previous year, but never earlier than 2016-01-01. For
        /// example, a run in 2015 would give 2014-01-01, which is raised to 2016-01-01.
        /// </summary>
        private TNaglowekOkresOd OkresOd()
        {
            var okresOd = new TNaglowekOkresOd();
            var defaultValue = new DateTime(DateTime.Now.Year-1, 1, 1);
            if (defaultValue < new DateTime(2016, 1, 1)) defaultValue = new DateTime(2016, 1, 1);
            okresOd.Value = GetValue<DateTime>("P004", defaultValue);
            return okresOd;
        }

        private TNaglowekOkresDo OkresDo()
        {
            var okresDo = new TNaglowekOkresDo();
            // If the previous year's 31 December is before 2016, 2016-12-31 replaces it. A run in
            // 2016 gives 2015-12-31, which becomes 2016-12-31; a run in 2017 keeps 2016-12-31.
            var defaultValue = new DateTime(DateTime.Now.Year-1, 12, 31);
            if (defaultValue < new DateTime(2016, 1, 1)) defaultValue = new DateTime(2016, 12, 31);
            okresDo.Value = GetValue<DateTime>("P005", defaultValue);
            return okresDo;
        }

        private TNaglowekCelZlozenia CelZlozenia()
        {
            TNaglowekCelZlozenia celZlozenia = new TNaglowekCelZlozenia();
            var celZlozeniaValue = GetValue<int>("P007", 1);
            try
            {
                // Convert.ToSByte throws OverflowException outside the range -128..127. The empty
                // catch then leaves Value unset rather than failing the whole build.
                celZlozenia.Value = Convert.ToSByte(celZlozeniaValue);
            }
            catch
            {
            }

            return celZlozenia;
        }

        private TNaglowekKodFormularza KodFormularza()
        {
            return new TNaglowekKodFormularza();
        }

        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            Zalacznik_ORDZU zalacznik = new Zalacznik_ORDZU();
            zalacznik.Naglowek = NaglowekORDZU();
            zalacznik.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            zalacznik.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
            // The attachment's only detail value is read from field PZ1013.
            zalacznik.PozycjeSzczegolowe.P_13.Value = GetValue<string>("PZ1013");
            return zalacznik;
        }

        private TNaglowek_ORDZU NaglowekORDZU()
        {
            return new TNaglowek_ORDZU()
            {
                KodFormularza = new TNaglowek_ORDZUKodFormularza(),
                WariantFormularza = 3
            };
        }

        private Zalacznik_CIT8_O WypelnijCIT8O()
        {
            return new Zalacznik_CIT8_O
            {
                Naglowek = NaglowekCIT8O(),
                PozycjeSzczegolowe = PozycjeSzczegoloweCIT8O()
            };
        }

        private TNaglowek_CIT8_O NaglowekCIT8O()
        {
            return new TNaglowek_CIT8_O
            {
                KodFormularza = new TNaglowek_CIT8_OKodFormularza(),
                WariantFormularza = 14,
                OkresOd = NaglowekCIT8OOkresOd(),
                OkresDo = NaglowekCIT8OOkresDo()
            };
        }

        private TNaglowek_CIT8_OOkresOd NaglowekCIT8OOkresOd()
        {
            var okresOd = new TNaglowek_CIT8_OOkresOd();
            var defaultValue = new DateTime(DateTime.Now.Year-1, 1, 1);
            if (defaultValue < new DateTime(2016, 1, 1)) defaultValue = new DateTime(2016, 1, 1);
            okresOd.Value = GetValue<DateTime>("P004", defaultValue);
            return okresOd;
        }

        private TNaglowek_CIT8_OOkresDo NaglowekCIT8OOkresDo()
        {
            var okresDo = new TNaglowek_CIT8_OOkresDo();
            var defaultValue = new DateTime(DateTime.Now.Year-1, 12, 31);
            if (defaultValue < new DateTime(2016, 1, 1)) defaultValue = new DateTime(2016, 12, 31);
            okresDo.Value = GetValue<DateTime>("P005", defaultValue);
            return okresDo;
        }
    }
}
