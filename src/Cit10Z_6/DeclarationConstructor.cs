/*
 * Turns a flat dictionary keyed by field codes such as P001 or P004 into the variant 6 XML
 * declaration. Construct stores the dictionary in a field, then fills the header, the payer block
 * and the detail positions. Each of these is built by a private builder that reads its values
 * through GetValue. The finished object tree is then serialized with XmlCreator. Missing keys fall
 * back to per-field defaults, or to whatever the value converter returns for a null string. Values
 * that cannot be parsed into enum or sbyte properties are dropped, leaving the property as the
 * generated class initialised it.
 */
using System.Collections.Generic;
using eDeklaracje.TaxDeclarationFormContracts;
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms.Cit10Z_6
{
	/// <summary>
	/// The form type holds one instance and reuses it. Each Construct call overwrites the
	/// dictionary field, so the builders see only the current call's data.
	/// </summary>
	class DeclarationConstructor
	{
		private readonly ValueDataTypeConverter valueConverter;
		/// <summary>
		/// Set by Construct and read by both GetValue overloads; it stays null until the first
		/// Construct call.
		/// </summary>
		private Dictionary<string,string> taxDeclarationFields; 
		
		private readonly XmlCreator<Deklaracja> xmlCreator;

		public DeclarationConstructor(ITaxDeclarationFormType formType)
		{
            valueConverter = new ValueDataTypeConverter(formType);
			xmlCreator = new XmlCreator<Deklaracja>(true);
		}

		public XmlDocument Construct(Dictionary<string,string> taxDeclarationFields)
		{
			// Must come first, because every builder called below reads its values through this
			// field.
			this.taxDeclarationFields = taxDeclarationFields;

		    var declaration = new Deklaracja();

            declaration.Naglowek = this.Naglowek();
            declaration.Podmiot1 = this.Podmiot1();
            declaration.PozycjeSzczegolowe = this.PozycjeSzczegolowe();
            // Always written as 1, whatever the input holds.
            declaration.Pouczenia = 1;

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
		/// Same lookup as above, but the converter is also given defaultValue to fall back on.
		/// </summary>
		private T GetValue<T>(string fieldName, T defaultValue)
		{
			string value = null;
			taxDeclarationFields.TryGetValue(fieldName, out value);

			return valueConverter.GetValue<T>(fieldName, value, defaultValue);
		}

        private TNaglowek Naglowek()
        {
            //Przygotuj obiekt odpowiadający nagłówkowi, wypełnij go kodem formularza, wariantem, 
            //okresem którego dotyczy formularz, kodem urzędu skarbowego oraz celem złożenia formularza.

		    var naglowek = new TNaglowek();
            naglowek.KodFormularza = this.KodFormularza();
            naglowek.WariantFormularza = 6;

            var okresOd = new TNaglowekOkresOd();
            // With no P004 or P005, the period defaults to the whole previous calendar year:
            // running in year Y gives 1 January to 31 December of Y-1.
            okresOd.Value = this.GetValue<System.DateTime>("P004", new System.DateTime(System.DateTime.Now.Year - 1, 1, 1));
            naglowek.OkresOd = okresOd;

            var okresDo = new TNaglowekOkresDo();
            okresDo.Value = this.GetValue<System.DateTime>("P005", new System.DateTime(System.DateTime.Now.Year - 1, 12, 31));
            naglowek.OkresDo = okresDo;

            string kodUrzedu = this.GetValue<string>("P006", "");
            try
            {
                // Enum member names carry an Item prefix, so a bare code such as "1234" becomes
                // "Item1234". The empty default becomes just "Item". Enum.Parse throws for that
                // and for any unknown name, and the catch then leaves KodUrzedu at its initial
                // value.
                if (!kodUrzedu.StartsWith("Item")) { kodUrzedu = "Item" + kodUrzedu; }
                naglowek.KodUrzedu = (TKodUS)System.Enum.Parse(typeof(TKodUS), kodUrzedu);
            }
            catch { ;}

            naglowek.CelZlozenia = CelZlozenia();
            
            return naglowek;
        }

        private DeklaracjaPodmiot1 Podmiot1()
        {
            //Przygotuj obiekt odpowiadający polu Podmiot1 i wypełnij je danymi.

            DeklaracjaPodmiot1 podmiot1 = new DeklaracjaPodmiot1();
            
            // The default of 1 treats a missing P011 as a non-natural person; any value other than
            // 1 or 2 leaves Item unset.
            int rodzajPlatnika = GetValue<int>("P011", 1);
            if (rodzajPlatnika == 1)
                podmiot1.Item = IdentyfikatorOsobyNiefizycznej();
            else if (rodzajPlatnika == 2)
                podmiot1.Item = IdentyfikatorOsobyFizycznej();
            
            var adres = new DeklaracjaPodmiot1AdresZamieszkaniaSiedziby();
            string kraj = GetValue<string>("P013", "PL");
            // A missing P013 defaults to "PL". Any value starting with "PL" or containing "POLSKA"
            // selects the Polish address, and all other values are treated as foreign. Both checks
            // are case-sensitive.
            if (kraj.StartsWith("PL") || kraj.Contains("POLSKA"))
                adres.Item = AdresPolski();
            else
                adres.Item = AdresZagraniczny();

            podmiot1.AdresZamieszkaniaSiedziby = adres;

            var innaOznaczenia = new DeklaracjaPodmiot1InneNiezbedneOznaczenia();
            // No default is given here, so an absent P022 becomes whatever the converter returns
            // for null.
            innaOznaczenia.Value = GetValue<string>("P022"); 
            podmiot1.InneNiezbedneOznaczenia = innaOznaczenia;

            return podmiot1;
        }

        private TAdresPolski1 AdresPolski()
        {
            var adres = new TAdresPolski1();

            // Street and flat number are read without a default, while the other Polish address
            // parts fall back to the empty string.
            adres.Wojewodztwo = GetValue<string>("P014", "");
            adres.Powiat = GetValue<string>("P015", ""); 
            adres.Gmina = GetValue<string>("P016", ""); 
            adres.Ulica = GetValue<string>("P017"); 
            adres.NrDomu = GetValue<string>("P018", ""); 
            adres.NrLokalu = GetValue<string>("P019"); 
            adres.Miejscowosc = GetValue<string>("P020", ""); 
            adres.KodPocztowy = GetValue<string>("P021", "");
            
            return adres;
        }

        private TAdresZagraniczny AdresZagraniczny()
        {
            var adres = new TAdresZagraniczny();

            string kraj = GetValue<string>("P013");
            // P013 must match a TKodKraju member name exactly. Any failure, including a null
            // value, is caught, and KodKraju keeps its initial value.
            try { adres.KodKraju = (TKodKraju)System.Enum.Parse(typeof(TKodKraju), kraj); }
            catch { ;}
            
            adres.Ulica = GetValue<string>("P017");
            adres.NrDomu = GetValue<string>("P018");
            adres.NrLokalu = GetValue<string>("P019");
            adres.Miejscowosc = GetValue<string>("P020", "");
            adres.KodPocztowy = GetValue<string>("P021");

            return adres;
        }

        private TIdentyfikatorOsobyFizycznej2 IdentyfikatorOsobyFizycznej()
        {
            var id = new TIdentyfikatorOsobyFizycznej2();
            
            id.NIP = GetValue<string>("P001");
            id.Nazwisko = GetValue<string>("P012_1");
            id.ImiePierwsze = GetValue<string>("P012_2"); 
            // The birth date has no default, so a missing P012_3 yields whatever the converter
            // produces for DateTime from null.
            id.DataUrodzenia = GetValue<System.DateTime>("P012_3");

            return id;
        }

        private TIdentyfikatorOsobyNiefizycznej1 IdentyfikatorOsobyNiefizycznej()
        {
            var id = new TIdentyfikatorOsobyNiefizycznej1();

            id.NIP = GetValue<string>("P001");

            // P012 is read first and then replaced by P012_1 when that is non-empty, so P012_1
            // wins when both are present.
            id.PelnaNazwa = GetValue<string>("P012");
            var pelnaNazwa = GetValue<string>("P012_1"); 
            if (!string.IsNullOrEmpty(pelnaNazwa))
            {
                id.PelnaNazwa = pelnaNazwa;
            }

            return id;
        }

        private DeklaracjaPozycjeSzczegolowe PozycjeSzczegolowe()
        {
            var ps = new DeklaracjaPozycjeSzczegolowe();
            
            // Convert.ToSByte throws OverflowException outside -128..127, for example for 200, and
            // the catch then leaves P_8 at its initial value. P_9 and P_10 below follow the same
            // pattern.
            int p_8 = GetValue<int>("P008", 0);
            try { ps.P_8 = System.Convert.ToSByte(p_8); }
            catch { ;}

            int p_9 = GetValue<int>("P009", 0);
            try { ps.P_9 = System.Convert.ToSByte(p_9); }
            catch { ;}

            int p_10 = GetValue<int>("P010", 0);
            try { ps.P_10 = System.Convert.ToSByte(p_10); }
            catch { ;}

            return ps;
        }

        private TNaglowekCelZlozenia CelZlozenia()
        {
            var cel = new TNaglowekCelZlozenia();

            // A missing P007 defaults to 1, the first option defined for P007 in the field list.
            int p_7 = GetValue<int>("P007", 1);
            try { cel.Value = System.Convert.ToSByte(p_7); }
            catch { ;}
            
            return cel;
        }

        private TNaglowekKodFormularza KodFormularza()
        {
            // Returns a fresh instance, so the form code attributes are whatever that class sets
            // when it is created.
            return new TNaglowekKodFormularza();
        }

	    private Zalacznik_ORDZU WypelnijOrdZu()
	    {
            var zalacznik = new Zalacznik_ORDZU();
	        zalacznik.Naglowek = this.NaglowekORDZU();
	        zalacznik.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
	        zalacznik.PozycjeSzczegolowe.P_13 = "";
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
	}
}
