/*
 * Builds the header and attachment fragments of the CIT-8 declaration from keyed field values read
 * through GetValue. Address, identifier, period and purpose parts fill the main header.
 * WypelnijOrdZu and WypelnijCIT8O assemble the ORD-ZU and CIT-8/O attachments, each with its own
 * header object. The attachment period methods read the same P004 and P005 keys as the main
 * header, so both headers carry the same dates.
 */
using System;

namespace eDeklaracje.TaxDeclarationForms.Cit8_29
{
    partial class DeclarationConstructor
    {
		/// <summary>
		/// Reads keys P011 to P018. Ulica and NrLokalu are the only fields read without an
		/// empty-string fallback.
		/// </summary>
		private TAdresPolski1 AdresPolski()
		{
			TAdresPolski1 adres = new TAdresPolski1{
				Wojewodztwo = GetValue<string>("P011", ""),
				Powiat = GetValue<string>("P012", ""),
				Gmina = GetValue<string>("P013", ""),
				Ulica = GetValue<string>("P014"),
				NrDomu = GetValue<string>("P015", ""),
				NrLokalu = GetValue<string>("P016"),
				Miejscowosc = GetValue<string>("P017", ""),
				KodPocztowy = GetValue<string>("P018", "")};

			return adres;
		}

		private TAdresZagraniczny AdresZagraniczny()
		{
			TAdresZagraniczny adres = new TAdresZagraniczny();

			// The country code comes from P010 as text and is matched by name against the
			// TKodKraju members.
			string kodKraju = GetValue<string>("P010");
			// Any parse failure, including a null code, is swallowed, so KodKraju keeps its
			// default value.
			try
			{
				adres.KodKraju = (TKodKraju)Enum.Parse(typeof(TKodKraju), kodKraju);
			}
			catch { }

			adres.Ulica = GetValue<string>("P014");

			adres.NrDomu = GetValue<string>("P015");

			adres.NrLokalu = GetValue<string>("P016");

			adres.Miejscowosc = GetValue<string>("P017", "");

			adres.KodPocztowy = GetValue<string>("P018");

			return adres;
		}

		private TIdentyfikatorOsobyNiefizycznej1 IdentyfikatorOsobyNiefizycznej()
        {
			return new TIdentyfikatorOsobyNiefizycznej1{
						NIP = GetValue<string>("P001"),
						PelnaNazwa = GetValue<string>("P009")};
		}

		/// <summary>
		/// The fallback start is January 1 of the previous year, but never earlier than 2016-01-01.
		/// For example, a run in 2015 gives 2014-01-01, which is raised to 2016-01-01.
		/// </summary>
		private TNaglowekOkresOd OkresOd()
		{
            TNaglowekOkresOd okresOd = new TNaglowekOkresOd();

            DateTime domyslnaWartosc = new DateTime(DateTime.Now.Year - 1, 1, 1);
            if (domyslnaWartosc < new DateTime(2016, 1, 1))
                domyslnaWartosc = new DateTime(2016, 1, 1);

            okresOd.Value = GetValue("P004", domyslnaWartosc);

            return okresOd;
		}

		private TNaglowekOkresDo OkresDo()
		{
            TNaglowekOkresDo okresDo = new TNaglowekOkresDo();

            // The fallback end is December 31 of the previous year. If that falls before 2016 it
            // becomes 2016-12-31; a run in 2016 turns 2015-12-31 into 2016-12-31.
            DateTime domyslnaWartosc = new DateTime(DateTime.Now.Year - 1, 12, 31);
            if (domyslnaWartosc < new DateTime(2016, 1, 1))
                domyslnaWartosc = new DateTime(2016, 12, 31);

            okresDo.Value = GetValue("P005", domyslnaWartosc);

            return okresDo;
		}

		private TNaglowekCelZlozenia CelZlozenia()
		{
            TNaglowekCelZlozenia celZlozenia = new TNaglowekCelZlozenia();

			// The purpose code reads P007 and passes 1 as its fallback.
			int celZlozeniaValue = GetValue<int>("P007", 1);
			// Values outside -128..127 make Convert.ToSByte throw; the exception is swallowed,
			// leaving Value at its default.
			try
			{
                celZlozenia.Value = Convert.ToSByte(celZlozeniaValue);
			}
			catch { }
			
			return celZlozenia;
		}

		private TNaglowekKodFormularza KodFormularza()
		{
			return new TNaglowekKodFormularza();
		}

		/// <summary>
		/// The attachment header is fixed, and the only detail filled is P_13, read from key
		/// PZ1013.
		/// </summary>
		private Zalacznik_ORDZU WypelnijOrdZu()
		{
			Zalacznik_ORDZU zalacznikORDZU = new Zalacznik_ORDZU();
			
			zalacznikORDZU.Naglowek = NaglowekORDZU();

			zalacznikORDZU.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();

            zalacznikORDZU.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
			zalacznikORDZU.PozycjeSzczegolowe.P_13.Value = this.GetValue<string>("PZ1013");

			return zalacznikORDZU;
		}

		private TNaglowek_ORDZU NaglowekORDZU()
		{
			TNaglowek_ORDZU naglowek = new TNaglowek_ORDZU();
			naglowek.KodFormularza = new TNaglowek_ORDZUKodFormularza();
			// The ORD-ZU header carries the constant form variant 3.
			naglowek.WariantFormularza = 3;            
			return naglowek;
		}

		private Zalacznik_CIT8_O WypelnijCIT8O()
		{
			Zalacznik_CIT8_O zalcit8o = new Zalacznik_CIT8_O();

			zalcit8o.Naglowek = NaglowekCIT8O();

			zalcit8o.PozycjeSzczegolowe = PozycjeSzczegoloweCIT8O();
			
			return zalcit8o;
		}

		private TNaglowek_CIT8_O NaglowekCIT8O()
		{
			TNaglowek_CIT8_O naglowek = new TNaglowek_CIT8_O();

			naglowek.KodFormularza = new TNaglowek_CIT8_OKodFormularza();

			// The CIT-8/O header uses form variant 16, separate from the main form's variant.
			naglowek.WariantFormularza = 16;

			naglowek.OkresOd = NaglowekCIT80OkresOd();

			naglowek.OkresDo = NaglowekCIT80OkresDo();

			return naglowek;
		}

		/// <summary>
		/// Uses the same 2016-clamped default rule as OkresOd over key P004.
		/// </summary>
		private TNaglowek_CIT8_OOkresOd NaglowekCIT80OkresOd()
		{

            TNaglowek_CIT8_OOkresOd okresOd = new TNaglowek_CIT8_OOkresOd();

            DateTime domyslnaWartosc = new DateTime(DateTime.Now.Year - 1, 1, 1);
            if (domyslnaWartosc < new DateTime(2016, 1, 1))
                domyslnaWartosc = new DateTime(2016, 1, 1);

            okresOd.Value = GetValue("P004", domyslnaWartosc);

            return okresOd;
		}

		/// <summary>
		/// Uses the same fallback rule as OkresDo over key P005.
		/// </summary>
		private TNaglowek_CIT8_OOkresDo NaglowekCIT80OkresDo()
		{
            TNaglowek_CIT8_OOkresDo okresDo = new TNaglowek_CIT8_OOkresDo();
            DateTime domyslnaWartosc = new DateTime(DateTime.Now.Year - 1, 12, 31);
            if (domyslnaWartosc < new DateTime(2016, 1, 1))
                domyslnaWartosc = new DateTime(2016, 12, 31);

            okresDo.Value = GetValue("P005", domyslnaWartosc);

            return okresDo;
		}	
    }
}
