/*
 * Builds an IFT-2R variant 11 declaration XML from a flat map of field codes to string values.
 * Construct stores the map in a shared field, fills the header, two subject sections and the
 * detail section through private builder methods, then serializes the object graph with the XML
 * creator. Every builder reads input only through the GetValue overloads, which look up a code and
 * pass the raw string to the type converter. Enum and sbyte conversions are wrapped in empty
 * catches, so bad input leaves the generated class's preset value instead of aborting
 * construction.
 */
using System.Collections.Generic;
using eDeklaracje.TaxDeclarationFormContracts;
using System.Xml;
using System;
using TAdresZagranicznyKodKraju = eDeklaracje.TaxDeclarationForms.TKodKraju;

namespace eDeklaracje.TaxDeclarationForms.Ift2R_11
{
	internal class DeclarationConstructor
	{
		private ValueDataTypeConverter valueConverter;
		/// <summary>
		/// Set on each Construct call and read by every builder, so one instance should not serve
		/// two Construct calls at once.
		/// </summary>
		private Dictionary<string, string> taxDeclarationFields;
        private XmlCreator<Deklaracja> xmlCreator;

		public DeclarationConstructor(ITaxDeclarationFormType formType)
		{
			valueConverter = new ValueDataTypeConverter(formType);
            xmlCreator = new XmlCreator<Deklaracja>(true);
		}

		public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
		{
			this.taxDeclarationFields = taxDeclarationFields;
            var declaration = new Deklaracja();
			
			declaration.Naglowek = Naglowek();
			declaration.Podmiot1 = Podmiot1();
			declaration.Podmiot2 = Podmiot2();
			declaration.PozycjeSzczegolowe = PozycjeSzczegolowe();
		
			
			declaration.Pouczenie = 1M;
			
			return xmlCreator.Create(declaration);
		}

		/// <summary>
		/// A missing key leaves value null; turning that null into a result is left to the
		/// converter, which also receives the field name.
		/// </summary>
		private T GetValue<T>(string fieldName)
		{
			string value = null;
			taxDeclarationFields.TryGetValue(fieldName, out value);
			return valueConverter.GetValue<T>(fieldName, value);
		}

		private T GetValue<T>(string fieldName, T defaultValue)
		{
			string value = null;
			taxDeclarationFields.TryGetValue(fieldName, out value);
			return valueConverter.GetValue<T>(fieldName, value, defaultValue);
		}
		
		
		private TNaglowek Naglowek()
		{
			TNaglowek naglowek = new TNaglowek{KodFormularza = KodFormularza(), WariantFormularza = 11};
			TNaglowekOkresOd okresOd = new TNaglowekOkresOd();
			// With no P004 or P005 the period defaults to the whole previous calendar year, e.g.
			// run in 2025 it spans 2024-01-01 to 2024-12-31.
			okresOd.Value = GetValue<DateTime>("P004", new DateTime(DateTime.Now.Year - 1, 1, 1));
			naglowek.OkresOd = okresOd;
			TNaglowekOkresDo okresDo = new TNaglowekOkresDo();
			okresDo.Value = GetValue<DateTime>("P005", new DateTime(DateTime.Now.Year - 1, 12, 31));
			naglowek.OkresDo = okresDo;
			string kodUrzedu = GetValue<string>("P006", "");
			try
			{
				// Enum.Parse needs the "Item" prefix added to codes that lack it. Any failure
				// leaves the enum's default value.
				if (!kodUrzedu.StartsWith("Item"))
				{
					kodUrzedu = "Item" + kodUrzedu;
				}
				naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), kodUrzedu);
			}
			catch
			{}
			naglowek.CelZlozenia = CelZlozenia();
			return naglowek;
		}
		
		private DeklaracjaPodmiot1 Podmiot1()
		{
			DeklaracjaPodmiot1 podmiot1 = new DeklaracjaPodmiot1();
			// A type of 1 selects the non-physical identifier and 2 the physical one; any other
			// value leaves Item unassigned.
			int type = GetValue<int>("P008", 1);
			if (type == 1)
			{
				podmiot1.Item = IdentyfikatorOsobyNiefizycznej();
			}
			else if (type == 2)
			{
				podmiot1.Item = IdentyfikatorOsobyFizycznej();
				
			}
			
			DeklaracjaPodmiot1AdresZamieszkaniaSiedziby address = new DeklaracjaPodmiot1AdresZamieszkaniaSiedziby();
			var country = GetValue<string>("P010", "PL");
			// Missing P010 falls back to "PL", so the Polish address is used unless a value
			// neither starting with "PL" nor containing "POLSKA" is given.
			if (country.StartsWith("PL") || country.Contains("POLSKA"))
			{
				address.Item = AdresPolski();
			}
			else
			{
				address.Item = AdresZagraniczny();
			}
			
			podmiot1.AdresZamieszkaniaSiedziby = address;
			return podmiot1;
		}
		
		private TAdresPolski1 AdresPolski()
		{
			TAdresPolski1 result = new TAdresPolski1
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
			return result;
		}
		
		
		
		private TAdresZagraniczny AdresZagraniczny()
		{
			TAdresZagraniczny result = new TAdresZagraniczny();
			// The same P010 value that chose this branch is parsed as a country enum name; an
			// unrecognized name leaves the default code.
			var code = GetValue<string>("P010");
			try
			{
				result.KodKraju = (TAdresZagranicznyKodKraju)Enum.Parse(typeof(TAdresZagranicznyKodKraju), code);
			}
			catch
			{}
			result.Ulica = GetValue<string>("P014");
			result.NrDomu = GetValue<string>("P015");
			result.NrLokalu = GetValue<string>("P016");
			result.Miejscowosc = GetValue<string>("P017", "");
			result.KodPocztowy =GetValue<string>("P018");
			return result;
		}
		
		private DeklaracjaPodmiot2 Podmiot2()
		{
			var podmiot2 = new DeklaracjaPodmiot2();
			podmiot2.OsobaNieFizZagr = IdentyfikatorOsobyNieFizZagrPodatnik();
			return podmiot2;
		}
		
		
		private DeklaracjaPozycjeSzczegolowe PozycjeSzczegolowe()
		{
			var details = new DeklaracjaPozycjeSzczegolowe();
			// The detail date is always today's date, not an input field.
			details.P_119 = DateTime.Today;
			return details;
		}
		
		private TIdentyfikatorOsobyFizycznej2 IdentyfikatorOsobyFizycznej()
		{
			var result = new TIdentyfikatorOsobyFizycznej2();
			result.NIP = GetValue<string>("P001");
			result.Nazwisko = GetValue<string>("P009_1");
			result.ImiePierwsze = GetValue<string>("P009_2");
			result.DataUrodzenia = GetValue<DateTime>("P009_3");
			return result;
		}
		
		
		
		
		private DeklaracjaPodmiot2OsobaNieFizZagr IdentyfikatorOsobyNieFizZagrPodatnik()
		{
			var person = new DeklaracjaPodmiot2OsobaNieFizZagr();
			person.NIP = GetValue<string>("P019");
			person.PelnaNazwa = GetValue<string>("P020");
			person.SkroconaNazwa = GetValue<string>("P021");
			DateTime? date = GetValue<DateTime?>("P022");
			if (date.HasValue)
			{
				var value = new DeklaracjaPodmiot2OsobaNieFizZagrDataRozpoczeciaDzialalnosci();
				value.Value = date.Value;
				person.DataRozpoczeciaDzialalnosci = value;
			}
			var ident = new DeklaracjaPodmiot2OsobaNieFizZagrRodzajIdentyfikacji();
			int type = GetValue<int>("P023", 1);
			try
			{
				// Convert.ToSByte accepts only -128 to 127; for example 300 throws, is swallowed,
				// and Value keeps its default.
				ident.Value = Convert.ToSByte(type);
				
			}
			catch
			{}
			person.RodzajIdentyfikacji = ident;
			var tin = new DeklaracjaPodmiot2OsobaNieFizZagrNumerIdentyfikacyjnyPodatnika();
			tin.Value = GetValue<string>("P024");
			person.NumerIdentyfikacyjnyPodatnika = tin;
			var country = new DeklaracjaPodmiot2OsobaNieFizZagrKodKrajuWydania();
			string code = GetValue<string>("P025");
			try
			{
				country.Value = (TAdresZagranicznyKodKraju)Enum.Parse(typeof(TAdresZagranicznyKodKraju), code);
				
			}
			catch
			{}
			person.KodKrajuWydania = country;
			return person;
		}
		
		private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
		{
            TIdentyfikatorOsobyNiefizycznej company = new TIdentyfikatorOsobyNiefizycznej();
            company.NIP = GetValue<string>("P001");
            company.PelnaNazwa = GetValue<string>("P009");
            // A non-empty P009_1 replaces the full name read from P009.
            var alternate = GetValue<string>("P009_1");
            if (!string.IsNullOrEmpty(alternate))
            {
                company.PelnaNazwa = alternate;
            }
            return company;
					
		}

 

		

		
		
		private TNaglowekCelZlozenia CelZlozenia()
		{
			TNaglowekCelZlozenia celZlozenia = new TNaglowekCelZlozenia();
			int code = GetValue<int>("P007", 1);
			try
			{
				// Same sbyte range rule as the identification type: an out-of-range P007 leaves
				// Value at its default.
				celZlozenia.Value = Convert.ToSByte(code);
			}
			catch
			{}
			return celZlozenia;
		}
		
		
		private TNaglowekKodFormularza KodFormularza()
		{
			return new TNaglowekKodFormularza();
		}
		
	
		/// <summary>
		/// Builds an ORD-ZU attachment whose header has variant 3 and whose detail section is
		/// empty.
		/// </summary>
		private Zalacznik_ORDZU WypelnijOrdZu()
		{
			var zalacznik = new Zalacznik_ORDZU();
			zalacznik.Naglowek = NaglowekORDZU();
			zalacznik.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
			
			return zalacznik;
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
}
