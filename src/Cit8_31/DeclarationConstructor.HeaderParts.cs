/*
 * Builds the header and taxpayer-identity parts of a CIT-8 declaration, plus its ORD-ZU and
 * CIT-8/O attachments, by reading form values by key through GetValue and placing them into
 * XML-serializable types. Period dates get defaults derived from the current year, floored at a
 * fixed year. Values that fail to convert are dropped silently, and the affected property keeps
 * its default.
 */
using System;

namespace eDeklaracje.TaxDeclarationForms.Cit8_31
{
	using System.Xml.Serialization;


	using iTextSharp.text;
	using iTextSharp.text.pdf;

	#region Deklaracja CIT-8

	/// <summary>
	/// These subclasses add no members, and XmlType makes the serializer write them under the base
	/// type's name.
	/// </summary>
	[XmlType(TypeName = "TAdresPolski")]
	public class TAdresPolski1 : TAdresPolski
	{
	}

	[XmlType(TypeName = "TAdresZagraniczny")]
	public class TAdresZagraniczny1 : TAdresZagraniczny
	{
	}

	[XmlType(TypeName = "TIdentyfikatorOsobyNiefizycznej")]
	public class TIdentyfikatorOsobyNiefizycznej1 : TIdentyfikatorOsobyNiefizycznej
	{
	}
	#endregion DeklaracjaiPodmiot

	#region Deklaracja CIT8

	internal partial class DeclarationConstructor
	{
		#region Podmiot

		private TAdresPolski1 AdresPolski()
		{
			// Ulica and NrLokalu are read without a fallback, unlike the other fields, so an
			// absent value is not replaced by an empty string.
			return new TAdresPolski1
			{
				Wojewodztwo = this.GetValue<string>("P011", ""),
				Powiat = this.GetValue<string>("P012", ""),
				Gmina = this.GetValue<string>("P013", ""),
				Ulica = this.GetValue<string>("P014"),
				NrDomu = this.GetValue<string>("P015", ""),
				NrLokalu = this.GetValue<string>("P016"),
				Miejscowosc = this.GetValue<string>("P017", ""),
				KodPocztowy = this.GetValue<string>("P018", "")
			};
		}

		private TAdresZagraniczny AdresZagraniczny()
		{
			TAdresZagraniczny res = new TAdresZagraniczny();
			string kod = this.GetValue<string>("P010");
			// If P010 is not a TKodKraju member name, or is missing, the exception is swallowed
			// and KodKraju keeps the enum's default value.
			try { res.KodKraju = (TKodKraju)Enum.Parse(typeof(TKodKraju), kod); }
			catch { }
			res.Ulica = this.GetValue<string>("P014");
			res.NrDomu = this.GetValue<string>("P015");
			res.NrLokalu = this.GetValue<string>("P016");
			res.Miejscowosc = this.GetValue<string>("P017", "");
			res.KodPocztowy = this.GetValue<string>("P018");
			return res;
		}

		private TIdentyfikatorOsobyNiefizycznej1 IdentyfikatorOsobyNiefizycznej()
		{
			return new TIdentyfikatorOsobyNiefizycznej1
				{NIP = this.GetValue<string>("P001"), PelnaNazwa = this.GetValue<string>("P009")};
		}

		#endregion Podmiot

		#region Naglowek

		private TNaglowekOkresOd OkresOd()
		{
			TNaglowekOkresOd t_okres = new TNaglowekOkresOd();
			// The default is 1 January of the previous year, and P004 overrides it. For example, a
			// current year of 2024 gives 2023-01-01.
			DateTime val = new DateTime(DateTime.Now.Year - 1, 1, 1);

			if (val < new DateTime(2018, 1, 1)) val = new DateTime(2018, 1, 1);

			t_okres.Value = this.GetValue<DateTime>("P004", val);
			return t_okres;
		}

		private TNaglowekOkresDo OkresDo()
		{
			TNaglowekOkresDo t_okres = new TNaglowekOkresDo();
			DateTime val = new DateTime(DateTime.Now.Year - 1, 12, 31);

			// The floor resets to the end of 2018, not its start, so the default period stays a
			// whole year. For example, a current year of 2018 gives 2017-12-31, which is replaced
			// by 2018-12-31.
			if (val < new DateTime(2018, 1, 1)) val = new DateTime(2018, 12, 31);

			t_okres.Value = this.GetValue<DateTime>("P005", val);
			return t_okres;
		}

		private TNaglowekCelZlozenia CelZlozenia()
		{
			TNaglowekCelZlozenia res = new TNaglowekCelZlozenia();
			// P007 defaults to 1. Values outside -128..127 make ToSByte throw, and the catch
			// leaves Value at its default.
			int value = this.GetValue<int>("P007", 1);
			try { res.Value = Convert.ToSByte(value); }
			catch { }
			return res;
		}

		private TNaglowekKodFormularza KodFormularza()
		{
			return new TNaglowekKodFormularza();
		}

		#endregion Naglowek
	}

	#endregion Deklaracja CIT-8

	/// <summary>
	/// Dodanie Załącznika ORD-ZU do raportu CIT-8
	/// </summary>
	internal partial class DeclarationConstructor
	{
		private Zalacznik_ORDZU WypelnijOrdZu()
		{
			Zalacznik_ORDZU res = new Zalacznik_ORDZU();
			// Only the header and P_13, taken from key PZ1013, are filled. The other detail
			// positions stay unset.
			res.Naglowek = NaglowekORDZU();
			res.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
			res.PozycjeSzczegolowe.P_13 = this.GetValue<string>("PZ1013");
			return res;
		}

		private TNaglowek_ORDZU NaglowekORDZU()
		{
			return new TNaglowek_ORDZU
			{
				KodFormularza = new TNaglowek_ORDZUKodFormularza(),
				WariantFormularza = 3
			};
		}
	}

	internal partial class DeclarationConstructor
	{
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
				WariantFormularza = 17,
				OkresOd = NaglowekCIT80OkresOd(),
				OkresDo = NaglowekCIT80OkresDo()
			};
		}

		private TNaglowek_CIT8_OOkresOd NaglowekCIT80OkresOd()
		{
			TNaglowek_CIT8_OOkresOd t_okres = new TNaglowek_CIT8_OOkresOd();
			DateTime val = new DateTime(DateTime.Now.Year - 1, 1, 1);

			// This reads the same P004 and P005 keys as the main header, so the attachment period
			// follows the declaration's. Only the fallback floor differs: it is 2016 here rather
			// than 2018.
			if (val < new DateTime(2016, 1, 1)) val = new DateTime(2016, 1, 1);

			t_okres.Value = this.GetValue<DateTime>("P004", val);
			return t_okres;
		}

		private TNaglowek_CIT8_OOkresDo NaglowekCIT80OkresDo()
		{
			TNaglowek_CIT8_OOkresDo t_okres = new TNaglowek_CIT8_OOkresDo();
			DateTime val = new DateTime(DateTime.Now.Year - 1, 12, 31);

			if (val < new DateTime(2016, 1, 1)) val = new DateTime(2016, 12, 31);

			t_okres.Value = this.GetValue<DateTime>("P005", val);
			return t_okres;
		}
	}
}
