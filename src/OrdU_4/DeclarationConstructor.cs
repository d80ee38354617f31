using System;
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;
namespace eDeklaracje.TaxDeclarationForms.OrdU_4 {
	/// <summary>
	/// Creates <see cref="Deklaracja"/> from a values dictionary supplied by client.
	/// </summary>
	internal class DeclarationConstructor {
		/// <summary>
		/// Turns the raw strings from the dictionary into typed values using the field definitions
		/// of the form type passed to the constructor.
		/// </summary>
		private ValueDataTypeConverter valueConverter;
		/// <summary>
		/// Holds the dictionary of the current Construct call only. Each call replaces it, so the
		/// private builders always read the values of the call in progress.
		/// </summary>
		private Dictionary<string, string> taxDeclarationFields;
		private XmlCreator<Deklaracja> xmlCreator;

		/// <summary>
		/// Creates object <see cref="DeclarationConstructor"/>
		/// </summary>
		public DeclarationConstructor(ITaxDeclarationFormType formType) {
			this.valueConverter = new ValueDataTypeConverter(formType);
			this.xmlCreator = new XmlCreator<Deklaracja>(true);
		}

		/// <summary>
		/// Creates <see cref="XmlDocument"/> form values <see cref="Dictionary{String,String}"/>
		/// </summary>
		/// <param name="taxDeclarationFields">Dictionary of tax declaration fields</param>
		public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields) {
			// The fields must be stored before any builder runs, because every GetValue call below
			// reads them.
			this.taxDeclarationFields = taxDeclarationFields;
			var deklaracja = new Deklaracja();
			deklaracja.Naglowek = Naglowek();
			deklaracja.Podmiot1 = this.Podmiot1();
			deklaracja.PozycjeSzczegolowe = this.PozycjeSzczegolowe();
			// The serialized object has no Zalaczniki set.
			var xmlDocument = xmlCreator.Create(deklaracja);
			return xmlDocument;
		}

		/// <summary>
		/// Returns strong typed converted value of field
		/// </summary>
		private T GetValue<T>(string fieldName) {
			string stringValue = null;
			// A missing key leaves stringValue null, and the converter gets null rather than an
			// exception.
			taxDeclarationFields.TryGetValue(fieldName, out stringValue);
			return valueConverter.GetValue<T>(fieldName, stringValue);
		}

		/// <summary>
		/// Returns strong typed converted value of field
		/// </summary>
		private T GetValue<T>(string fieldName, T defaultValue) {
			string stringValue = null;
			// As above, a missing key passes null, and the converter falls back to defaultValue.
			taxDeclarationFields.TryGetValue(fieldName, out stringValue);
			return valueConverter.GetValue<T>(fieldName, stringValue, defaultValue);
		}

		/// <summary>
		/// Creates an instance of <see cref="TNaglowek"/>
		/// </summary>
		private TNaglowek Naglowek() {
			var naglowek = new TNaglowek();
			naglowek.KodFormularza = this.KodFormularza();
			// The form variant is fixed for this form type and never read from the input.
			naglowek.WariantFormularza = 4;
			// With no P004, the period starts on January 1 of the previous calendar year. Run in
			// 2016, it starts 2015-01-01.
			var okresOd = new TNaglowekOkresOd() { Value = GetValue<DateTime>("P004", new DateTime(DateTime.Now.Year - 1, 1, 1)) };
			naglowek.OkresOd = okresOd;
			// With no P005, the period ends on December 31 of the previous calendar year. Run in
			// 2016, it ends 2015-12-31.
			var okresDo = new TNaglowekOkresDo() { Value = GetValue<DateTime>("P005", new DateTime(DateTime.Now.Year - 1, 12, 31)) };
			naglowek.OkresDo = okresDo;
			var kodUS = GetValue<string>("P006", "");
			try {
				// TKodUS member names carry an "Item" prefix, so a bare office code is prefixed
				// before parsing. A value that already has the prefix is left as it is.
				if (!kodUS.StartsWith("Item")) {
					kodUS = "Item" + kodUS;
				}
				// An empty or unknown code makes Enum.Parse throw. The exception is swallowed and
				// KodUrzedu keeps its enum default.
				naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), kodUS);
			}
			catch {
			}
			naglowek.CelZlozenia = CelZlozenia();
			return naglowek;
		}

		/// <summary>
		/// Creates an instance of <see cref="DeklaracjaPodmiot1"/>
		/// </summary>
		private DeklaracjaPodmiot1 Podmiot1() {
			var podmiot1 = new DeklaracjaPodmiot1();
			// Only 1 and 2 set Item. Any other value leaves podmiot1.Item null.
			int rodzaj = GetValue<int>("P008", 1);
			if (rodzaj == 1) {
				podmiot1.Item = this.IdentyfikatorOsobyNiefizycznej();
			}
			else if (rodzaj == 2) {
				podmiot1.Item = this.IdentyfikatorOsobyFizycznej();
			}
			var adres = new DeklaracjaPodmiot1AdresZamieszkaniaSiedziby();
			var kraj = GetValue<string>("P013", "PL");
			// Anything that starts with "PL" or contains "POLSKA" counts as a Polish address.
			// Every other value, including an empty string, goes to the foreign branch.
			if (kraj.StartsWith("PL") || kraj.Contains("POLSKA")) {
				adres.Item = this.AdresPolski();
			}
			else {
				adres.Item = this.AdresZagraniczny();
			}
			podmiot1.AdresZamieszkaniaSiedziby = adres;
			return podmiot1;
		}

		/// <summary>
		/// Creates an instance of <see cref="TAdresPolski"/>
		/// </summary>
		private TAdresPolski AdresPolski() {
			var adresPolski = new TAdresPolski() {
				Wojewodztwo = GetValue<string>("P014", ""),
				Powiat = GetValue<string>("P015", ""),
				Gmina = GetValue<string>("P016", ""),
				Ulica = GetValue<string>("P017"),
				NrDomu = GetValue<string>("P018", ""),
				NrLokalu = GetValue<string>("P019"),
				Miejscowosc = GetValue<string>("P020", ""),
				KodPocztowy = GetValue<string>("P021", ""),
				Poczta = GetValue<string>("P022", "")
			};
			return adresPolski;
		}

		/// <summary>
		/// Creates an instance of <see cref="TAdresZagraniczny"/>
		/// </summary>
		private TAdresZagraniczny AdresZagraniczny() {
			var adres = new TAdresZagraniczny();
			var kodKraju = GetValue<string>("P013");
			try {
				// A null or unknown country code makes Enum.Parse throw. It is swallowed and
				// KodKraju keeps its enum default.
				adres.KodKraju = (TKodKraju)Enum.Parse(typeof(TKodKraju), kodKraju);
			}
			catch {
			}

			adres.Ulica = GetValue<string>("P017");
			adres.NrDomu = GetValue<string>("P018");
			adres.NrLokalu = GetValue<string>("P019");
			adres.Miejscowosc = GetValue<string>("P020", "");
			adres.KodPocztowy = GetValue<string>("P021");
			return adres;
		}

		/// <summary>
		/// Creates an instance of <see cref="PozycjeSzczegolowe"/>
		/// </summary>
		private PozycjeSzczegolowe PozycjeSzczegolowe() {
			var pozycjeSzczegolowe = new PozycjeSzczegolowe() {
			};
			return pozycjeSzczegolowe;
		}
		/// <summary>
		/// Creates an instance of <see cref="TIdentyfikatorOsobyFizycznej2"/>
		/// </summary>
		private TIdentyfikatorOsobyFizycznej2 IdentyfikatorOsobyFizycznej() {
			var identyfikatorOsobyFizycznej = new TIdentyfikatorOsobyFizycznej2() {
				NIP = GetValue<string>("P001"),
				Nazwisko = GetValue<string>("P009"),
				ImiePierwsze = GetValue<string>("P010"),
				DataUrodzenia = GetValue<DateTime>("P012")
			};
			return identyfikatorOsobyFizycznej;
		}

		/// <summary>
		/// Creates an instance of <see cref="DeklaracjaPodmiot1OsobaNiefizyczna"/>
		/// </summary>
		private DeklaracjaPodmiot1OsobaNiefizyczna IdentyfikatorOsobyNiefizycznej() {
			var identyfikatorOsobyNiefizycznej = new DeklaracjaPodmiot1OsobaNiefizyczna() {
				NIP = GetValue<string>("P001"),
				PelnaNazwa = GetValue<string>("P009"),
				NazwaSkrocona = GetValue<string>("P010")
			};
			var regon = GetValue<string>("P011");
			// Hyphens are stripped so that a formatted REGON is written as digits only. Null and
			// empty values pass through unchanged.
			if (!string.IsNullOrEmpty(regon)) {
				regon = regon.Replace("-", "");
			}
			identyfikatorOsobyNiefizycznej.REGON = regon;
			return identyfikatorOsobyNiefizycznej;
		}

		/// <summary>
		/// Creates an instance of <see cref="TNaglowekCelZlozenia"/>
		/// </summary>
		private TNaglowekCelZlozenia CelZlozenia() {
			var celZlozenia = new TNaglowekCelZlozenia();
			int cel = GetValue<int>("P007", 1);
            try
            {
                // Values outside the sbyte range throw OverflowException. It is swallowed and
                // Value keeps its default.
                celZlozenia.Value = Convert.ToSByte(cel);
            }
            catch
            {

            }
			return celZlozenia;
		}

		/// <summary>
		/// Creates an instance of <see cref="TNaglowekKodFormularza"/>
		/// </summary>
		private TNaglowekKodFormularza KodFormularza() {
			// The parameterless constructor already sets kodSystemowy, rodzajZobowiazania and
			// wersjaSchemy. Only Value stays at its default.
			var kodFormularza = new TNaglowekKodFormularza() {
			};
			return kodFormularza;
		}
	}
}
