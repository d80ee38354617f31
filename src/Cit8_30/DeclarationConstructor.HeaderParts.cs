/*
 * Builds the header, taxpayer and address parts of a CIT-8 declaration and its ORD-ZU and CIT-8/O
 * attachments from values read by key through GetValue, shared across this partial class. Each
 * method creates one contract object, fills it from keys such as "P011", passes a fallback as the
 * second argument where one is given, and returns it. The methods hold no state of their own. Date
 * defaults fall to the previous calendar year with a fixed lower bound, and failed conversions are
 * swallowed so the object keeps its constructed value.
 */
using eDeklaracje.TaxDeclarationFormContracts;
namespace eDeklaracje.TaxDeclarationForms.Cit8_30
{
    internal partial class DeclarationConstructor
    {
        /// <summary>
        /// Most fields fall back to an empty string, but Ulica and NrLokalu use the one-argument
        /// GetValue, so they get whatever that overload yields for a missing key.
        /// </summary>
        private TAdresPolski1 AdresPolski()
        {
            var temp = new TAdresPolski1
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
            return temp;
        }
        /// <summary>
        /// Reads the same keys, P014 to P018, as AdresPolski, so one set of entered values feeds
        /// whichever address type the caller builds; P010 holds the country code.
        /// </summary>
        private TAdresZagraniczny AdresZagraniczny()
        {
            var temp = new TAdresZagraniczny();

            var tempString = GetValue<string>("P010");
            // Enum.Parse is case-sensitive and throws on a null or unrecognised string, which the
            // catch below absorbs.
            try
            {
                temp.KodKraju =
                    (TKodKraju)
                    System.Enum.Parse(typeof (TKodKraju), tempString);
            }
            catch
            {
                //Wartość nie została zmaienione, domyślna wartość już jest ustawiona.
            }

            temp.Ulica = GetValue<string>("P014");
            temp.NrDomu = GetValue<string>("P015");
            temp.NrLokalu = GetValue<string>("P016");
            temp.Miejscowosc = GetValue<string>("P017", "");
            temp.KodPocztowy = GetValue<string>("P018");
            return temp;
        }

        private TIdentyfikatorOsobyNiefizycznej1 IdentyfikatorOsobyNiefizycznej()
        {
            var temp = new TIdentyfikatorOsobyNiefizycznej1
            {
                NIP = GetValue<string>("P001"),
                PelnaNazwa = GetValue<string>("P009")
            };
            return temp;
        }

        private TNaglowekOkresOd OkresOd()
        {
            var temp = new TNaglowekOkresOd();
            // For a run in 2024 the default is 2023-01-01; a run in 2018 gives 2017-01-01, which
            // is raised to 2018-01-01.
            var domyslnaData = new System.DateTime(System.DateTime.Now.Year - 1, 1, 1);

            if (domyslnaData < new System.DateTime(2018, 1, 1))
            {
                domyslnaData = new System.DateTime(2018, 1, 1);
            }

            temp.Value = GetValue<System.DateTime>("P004", domyslnaData);
            return temp;
        }

        private TNaglowekOkresDo OkresDo()
        {
            var temp = new TNaglowekOkresDo();

            // A run in 2018 gives 2017-12-31, which is below the bound, so it becomes 2018-12-31
            // and pairs with the raised start date.
            var domyslnaData = new System.DateTime(System.DateTime.Now.Year - 1, 12, 31);

            if (domyslnaData < new System.DateTime(2018, 1, 1))
            {
                domyslnaData = new System.DateTime(2018, 12, 31);
            }

            temp.Value = GetValue<System.DateTime>("P005", domyslnaData);
            return temp;
        }

        private TNaglowekCelZlozenia CelZlozenia()
        {
            var celZlozenia = new TNaglowekCelZlozenia();
            int zlozenie = GetValue<int>("P007", 1); // Domyślnie 1-sze złożenie

            // Convert.ToSByte throws OverflowException outside -128 to 127, so a stored 200 leaves
            // Value as constructed.
            try
            {
                celZlozenia.Value = System.Convert.ToSByte(zlozenie);
            }
            catch
            {
                //Wartość nie została zmaienione, domyślna wartość już jest ustawiona.
            }
            return celZlozenia;
        }

        private TNaglowekKodFormularza KodFormularza()
        {
            return new TNaglowekKodFormularza();
        }

        /// <summary>
        /// Only the header and P_13 are set; P_13 comes from key "PZ1013".
        /// </summary>
        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            Zalacznik_ORDZU temp = new Zalacznik_ORDZU();

            temp.Naglowek = NaglowekORDZU();

            temp.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            temp.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();

            temp.PozycjeSzczegolowe.P_13.Value = GetValue<string>("PZ1013");
            
            return temp;
        }

        private TNaglowek_ORDZU NaglowekORDZU()
        {
            TNaglowek_ORDZU temp = new TNaglowek_ORDZU();

            temp.KodFormularza = new TNaglowek_ORDZUKodFormularza();
            temp.WariantFormularza = 3;

            return temp;
        }

        private Zalacznik_CIT8_O WypelnijCIT8O()
        {
            Zalacznik_CIT8_O temp = new Zalacznik_CIT8_O();

            temp.Naglowek = NaglowekCIT8O();
            temp.PozycjeSzczegolowe = PozycjeSzczegoloweCIT8O();
            
            return temp;
        }

        private TNaglowek_CIT8_O NaglowekCIT8O()
        {
            var temp = new TNaglowek_CIT8_O();

            temp.KodFormularza = new TNaglowek_CIT8_OKodFormularza();
            temp.WariantFormularza = 17;
            temp.OkresOd = NaglowekCIT80OkresOd();
            temp.OkresDo = NaglowekCIT80OkresDo();

            return temp;
        }

        /// <summary>
        /// Reads the same key P004 as OkresOd, so a stored value feeds both headers alike. With no
        /// stored value the defaults can differ: a run in 2018 gives 2018-01-01 there but
        /// 2017-01-01 here, because this bound is 2016.
        /// </summary>
        private TNaglowek_CIT8_OOkresOd NaglowekCIT80OkresOd()
        {
            var temp = new TNaglowek_CIT8_OOkresOd();

            var domyslnaData = new System.DateTime(System.DateTime.Now.Year- 1, 1, 1);

            if (domyslnaData < new System.DateTime(2016, 1, 1))
            {
                domyslnaData = new System.DateTime(2016, 1, 1);
            }

            temp.Value = GetValue<System.DateTime>("P004", domyslnaData);
            return temp;
        }

        private TNaglowek_CIT8_OOkresDo NaglowekCIT80OkresDo()
        {
            var temp = new TNaglowek_CIT8_OOkresDo();

            // A run in 2016 gives 2015-12-31, which is below the bound, so it becomes 2016-12-31.
            var domyslnaData = new System.DateTime(System.DateTime.Now.Year - 1, 12, 31);

            if (domyslnaData < new System.DateTime(2016, 1, 1))
            {
                domyslnaData = new System.DateTime(2016, 12, 31);
            }

            temp.Value = GetValue<System.DateTime>("P005", domyslnaData);
            return temp;
        }
    }
}
