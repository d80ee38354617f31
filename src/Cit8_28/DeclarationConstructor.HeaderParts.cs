/*
 * Builds the header, address and identity parts of a CIT-8 declaration, plus its ORD-ZU and
 * CIT-8/O attachments, from values fetched by field code through GetValue. GetValue is sometimes
 * given a fallback. Each method returns a new object. The period methods compute a default date
 * from the current year, never earlier than 2016. The attachment builders assemble their headers
 * from the smaller methods further down.
 */
using System;
using System.Xml.Serialization;
using eDeklaracje.TaxDeclarationForms;

namespace eDeklaracje.TaxDeclarationForms.Cit8_28
{
    internal partial class DeclarationConstructor
    {
        private TAdresPolski1 AdresPolski()
        {
            // Ulica and NrLokalu are read without a fallback, while the other address fields pass
            // an empty string.
            return new TAdresPolski1
            {
                Wojewodztwo = GetValue<string>("P010", ""),
                Powiat = GetValue<string>("P011", ""),
                Gmina = GetValue<string>("P012", ""),
                Ulica = GetValue<string>("P013"),
                NrDomu = GetValue<string>("P014", ""),
                NrLokalu = GetValue<string>("P015"),
                Miejscowosc = GetValue<string>("P016", ""),
                KodPocztowy = GetValue<string>("P017", "")
            };
        }

        private TAdresZagraniczny AdresZagraniczny()
        {
            var result = new TAdresZagraniczny();
            string kodKraju = GetValue<string>("P009");
            // Enum.Parse throws if kodKraju is null or names no TKodKraju member. The empty catch
            // then leaves KodKraju at its default value.
            try { result.KodKraju = (TKodKraju)Enum.Parse(typeof(TKodKraju), kodKraju); }
            catch { }
            result.Ulica = GetValue<string>("P013");
            result.NrDomu = GetValue<string>("P014");
            result.NrLokalu = GetValue<string>("P015");
            result.Miejscowosc = GetValue<string>("P016", "");
            result.KodPocztowy = GetValue<string>("P017");
            return result;
        }

        private TIdentyfikatorOsobyNiefizycznej1 IdentyfikatorOsobyNiefizycznej()
        {
            return new TIdentyfikatorOsobyNiefizycznej1
                {
                    NIP = GetValue<string>("P001"),
                    PelnaNazwa = GetValue<string>("P008")
                };
        }

        private TNaglowekOkresOd OkresOd()
        {
            var result = new TNaglowekOkresOd();
            // The fallback for P004 is January 1 of the previous year, so a run in 2024 gives
            // 2023-01-01. Any earlier result is raised to 2016-01-01.
            DateTime defaultDate = new DateTime(DateTime.Now.Year - 1, 1, 1);
            if (defaultDate < new DateTime(2016, 1, 1)) { defaultDate = new DateTime(2016, 1, 1); }
            result.Value = GetValue<DateTime>("P004", defaultDate);
            return result;
        }

        private TNaglowekOkresDo OkresDo()
        {
            var result = new TNaglowekOkresDo();
            // The fallback is December 31 of the previous year. It is compared with 2016-01-01, so
            // a computed 2015-12-31 becomes 2016-12-31.
            DateTime defaultDate = new DateTime(DateTime.Now.Year - 1, 12, 31);
            if (defaultDate < new DateTime(2016, 1, 1)) { defaultDate = new DateTime(2016, 12, 31); }
            result.Value = GetValue<DateTime>("P005", defaultDate);
            return result;
        }

        private TNaglowekCelZlozenia CelZlozenia()
        {
            var result = new TNaglowekCelZlozenia();
            // P007 falls back to 1. Convert.ToSByte throws outside -128..127, for example on 200,
            // and the empty catch then leaves Value at its default.
            int temp = GetValue<int>("P007",1);
            try { result.Value = Convert.ToSByte(temp); }
            catch { }
            return result;
        }

        private TNaglowekKodFormularza KodFormularza()
        {
            // Only constructor defaults are set; no field code is read.
            return new TNaglowekKodFormularza();
        }

        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            Zalacznik_ORDZU zalacznikORDZU = new Zalacznik_ORDZU();

            zalacznikORDZU.Naglowek = NaglowekORDZU();
            zalacznikORDZU.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            zalacznikORDZU.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
            // P_13 is the only detail position filled; its value comes from code PZ1013.
            zalacznikORDZU.PozycjeSzczegolowe.P_13.Value = GetValue<string>("PZ1013");

            return zalacznikORDZU;
        }
        private TNaglowek_ORDZU NaglowekORDZU()
        {
            // The form variant is fixed at 3.
            return new TNaglowek_ORDZU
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
            // Variant 15. The periods read the same P004 and P005 codes as OkresOd and OkresDo, so
            // the attachment carries the main header's dates.
            return new TNaglowek_CIT8_O
            {
                KodFormularza = new TNaglowek_CIT8_OKodFormularza(),
                WariantFormularza = 15,
                OkresOd = NaglowekCIT80OkresOd(),
                OkresDo = NaglowekCIT80OkresDo()
            };
        }

        private TNaglowek_CIT8_OOkresOd NaglowekCIT80OkresOd()
        {
            // The same fallback rule as OkresOd, built into the attachment's own period type.
            var result = new TNaglowek_CIT8_OOkresOd();
            DateTime defaultDate = new DateTime(DateTime.Now.Year - 1, 1, 1);
            if (defaultDate < new DateTime(2016, 1, 1)) { defaultDate = new DateTime(2016, 1, 1); }
            result.Value = GetValue<DateTime>("P004", defaultDate);
            return result;
        }

        private TNaglowek_CIT8_OOkresDo NaglowekCIT80OkresDo()
        {
            var result = new TNaglowek_CIT8_OOkresDo();
            DateTime defaultDate = new DateTime(DateTime.Now.Year - 1, 12, 31);
            if (defaultDate < new DateTime(2016, 1, 1)) { defaultDate = new DateTime(2016, 12, 31); }
            result.Value = GetValue<DateTime>("P005", defaultDate);
            return result;
        }
    }
}
