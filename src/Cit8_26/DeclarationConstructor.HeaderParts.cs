using System;

namespace eDeklaracje.TaxDeclarationForms.Cit8_26
{
    internal partial class DeclarationConstructor
    {
        #region Funkcje pomocnicze

        #region Polski Adres
        /// <summary>
        /// Funkcja zwraca obiekt klasy TAdresPolski wypełniony danymi typu TAdresPolski z klasy TIdentyfikacjaPodatkowaCIT8
        /// </summary>
        private TAdresPolski AdresPolski()
        {
            // P010–P018 fall back to an empty string where a value is expected, while street
            // (P013) and flat number (P015) may remain null.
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
                Poczta = GetValue<string>("P018", ""),
            };
        }
        #endregion

        #region Zagraniczny Adres
        /// <summary>
        /// Funkcja zwraca obiekt klasy TAdresZagraniczny wypełniony danymi typu TAdresZagraniczny z klasy TIdentyfikacjaPodatkowaCIT8
        /// </summary>
        private TAdresZagraniczny AdresZagraniczny()
        {
            // Reuses the domestic fields P013–P017, so one set of entered values feeds either
            // address type; only the town gets an empty-string fallback here.
            TAdresZagraniczny adresZagraniczny = new TAdresZagraniczny();
            string kodKraju = GetValue<string>("P009");
            try
            {
                // A missing or unrecognised P009 makes Enum.Parse throw; the exception is
                // swallowed, so KodKraju keeps its default value and the rest of the address is
                // still filled in.
                adresZagraniczny.KodKraju = (TKodKraju)Enum.Parse(typeof(TKodKraju), kodKraju);
            }
            catch { }
            
            adresZagraniczny.Ulica = GetValue<string>("P013");
            adresZagraniczny.NrDomu = GetValue<string>("P014");
            adresZagraniczny.NrLokalu = GetValue<string>("P015");
            adresZagraniczny.Miejscowosc = GetValue<string>("P016", "");
            adresZagraniczny.KodPocztowy = GetValue<string>("P017");
            
            return adresZagraniczny;
        }
        #endregion

        #region Identyfikator Osoby Nie Fizycznej
        /// <summary>
        /// Funkcja zwraca obiekt klasy TIdentyfikatorOsobyNiefizycznej wypełniony danymi typu TIdentyfikatorOsobyNiefizycznej z klasy TIdentyfikacjaPodatkowaCIT8
        /// </summary>
        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            // Identification uses P001 and P008 with no fallback, so either may be null when not
            // entered.
            return new TIdentyfikatorOsobyNiefizycznej
            {
                NIP = GetValue<string>("P001"),
                PelnaNazwa = GetValue<string>("P008"),
            };
        }
        #endregion

        #region NaglowekOkresOd
        /// <summary>
        /// Funkcja zwraca obiekt klasy TNaglowekOkresOd wypełniony danymi typu System.DateTime z klasy DeclarationData za rok poprzedni
        /// </summary>
        private TNaglowekOkresOd OkresOd()
        {
            TNaglowekOkresOd tNaglowekOkresOd = new TNaglowekOkresOd();
            // Domyślna data sprzed roku
            DateTime newDateTime = new DateTime(DateTime.Now.Year - 1, 1, 1);
            // Najstarsza wprowadzona data w formularzu to 01.01.2016
            if (newDateTime < new DateTime(2016, 1, 1))
            {
                // Only the fallback is raised to 1 January 2016; a P004 value entered on the form
                // is passed through even if earlier.
                newDateTime = new DateTime(2016, 1, 1);
            }
            // Rok sprzed roku
            tNaglowekOkresOd.Value = GetValue("P004", newDateTime);
            return tNaglowekOkresOd;
        }
        #endregion

        #region NaglowekOkresDo
        /// <summary>
        /// Funkcja zwraca obiekt klasy TNaglowekOkresDo wypełniony danymi typu System.DateTime z klasy DeclarationData za rok poprzedni
        /// </summary>
        private TNaglowekOkresDo OkresDo()
        {
            TNaglowekOkresDo tNaglowekOkresDo = new TNaglowekOkresDo();
            // Domyślna wartość - ostatni dzień roku poprzedniego
            DateTime newDateTime = new DateTime(DateTime.Now.Year - 1, 12, 31, 0, 0, 0);
            // Najstarsza wprowadzona data w formularzu to 01.01.2016
            if (newDateTime < new DateTime(2016, 1, 1))
            {
                // The floor is the end of 2016, not 1 January 2016, so the default period still
                // spans a whole year when the clock is earlier than 2017.
                newDateTime = new DateTime(2016, 12, 31, 0, 0, 0);
            }
            // Rok sprzed roku
            tNaglowekOkresDo.Value = GetValue("P005", newDateTime);
            return tNaglowekOkresDo;
        }
        #endregion

        #region NaglowekCelZlozenia
        /// <summary>
        /// Funkcja zwraca obiekt klasy TNaglowekCelZlozenia wypełniony danymi typu System.Int32 z klasy DeclarationData
        /// </summary>
        private TNaglowekCelZlozenia CelZlozenia()
        {
            TNaglowekCelZlozenia tNaglowekCelZlozenia = new TNaglowekCelZlozenia();
            int celZlozenia = GetValue<int>("P007", 1);
            try
            {
                // Convert.ToSByte throws OverflowException for values outside -128..127; the catch
                // leaves Value at its default instead of failing the whole declaration. With P007
                // unset the purpose is 1.
                tNaglowekCelZlozenia.Value = Convert.ToSByte(celZlozenia);
            }
            catch { }
            return tNaglowekCelZlozenia;
        }
        #endregion



        #region NaglowekKodFormularza
        /// <summary>
        /// Funkcja zwraca nowy obiekt klasy TNaglowekKodFormularza
        /// </summary>
        private TNaglowekKodFormularza KodFormularza()
        {
            // Returned with all default values; nothing from the form is read.
            return new TNaglowekKodFormularza();
        }
        #endregion
        #endregion

        #region Załącznik ORD-ZU
        /// <summary>
        /// Funkcja wypełnia Załącznik ORD-ZU
        /// </summary>
        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            // Only item P_13 of the attachment is filled, from PZ1013.
            return new Zalacznik_ORDZU
            {

                Naglowek = NaglowekORDZU(),
                PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe
                {
                    P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13
                    {
                        Value = GetValue<string>("PZ1013"),
                    },
                },
            };
        }

        private TNaglowek_ORDZU NaglowekORDZU()
        {
            return new TNaglowek_ORDZU
            {

                KodFormularza = new TNaglowek_ORDZUKodFormularza(),
                WariantFormularza = 3,

            };
        }

        #endregion

        #region Załącznik CIT8(O)

        /// <summary>
        /// Wypełnia moduł Załączki CIT8(O)
        /// </summary>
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
                WariantFormularza = 13,
              
                OkresOd = NaglowekCIT8OOkresOd(),
                OkresDo = NaglowekCIT8OOkresDo(),
              
            };
        }

        private TNaglowek_CIT8_OOkresOd NaglowekCIT8OOkresOd()
        {
            TNaglowek_CIT8_OOkresOd tNaglowekOkresOd = new TNaglowek_CIT8_OOkresOd();
            // Domyślna data sprzed roku
            DateTime newDateTime = new DateTime(DateTime.Now.Year - 1, 1, 1);
            // Najstarsza wprowadzona data w formularzu to 01.01.2016
            if (newDateTime < new DateTime(2016, 1, 1))
            {
                newDateTime = new DateTime(2016, 1, 1);
            }
            // Rok sprzed roku
            tNaglowekOkresOd.Value = GetValue("P004", newDateTime);
            return tNaglowekOkresOd;
        }

        private TNaglowek_CIT8_OOkresDo NaglowekCIT8OOkresDo()
        {
            TNaglowek_CIT8_OOkresDo tNaglowekOkresDo = new TNaglowek_CIT8_OOkresDo();
            // Domyślna wartość - ostatni dzień roku poprzedniego
            DateTime newDateTime = new DateTime(DateTime.Now.Year - 1, 12, 31, 0, 0, 0);
            // Najstarsza wprowadzona data w formularzu to 01.01.2016
            if (newDateTime < new DateTime(2016, 1, 1))
            {
                newDateTime = new DateTime(2016, 12, 31, 0, 0, 0);
            }
            // Rok sprzed roku
            tNaglowekOkresDo.Value = GetValue("P005", newDateTime);
            return tNaglowekOkresDo;
        }
        #endregion

    }
}
