/*
 * Builds a CIT-8 (21) XmlDocument from a dictionary of field keys such as "P001". Construct stores
 * the dictionary, fills the header, the taxpayer and the detail items through private builders,
 * and adds an ORD-ZU attachment for a correction. It then serializes the object tree with
 * XmlCreator. Every builder reads values through GetValue, which looks up the key and hands the
 * raw string to ValueDataTypeConverter.
 */
using System;
using System.Collections.Generic;
using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.TaxDeclarationForms.Cit8_21.Wersja2_1
{
	class DeclarationConstructor
	{
        #region Variables

        ValueDataTypeConverter valueConverter;
		/// <summary>
		/// Set by each Construct call and read by every builder, so each call replaces the previous
		/// dictionary.
		/// </summary>
		Dictionary<string, string> taxDeclarationFields;
		XmlCreator<Deklaracja> xmlCreator;

		#endregion

		#region Constructors

		public DeclarationConstructor(ITaxDeclarationFormType formType)
		{
			valueConverter = new ValueDataTypeConverter(formType);
			xmlCreator = new XmlCreator<Deklaracja>(true);
		}

		#endregion

		#region Methods

		public System.Xml.XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
		{
			this.taxDeclarationFields = taxDeclarationFields;
			Deklaracja cit8Xml = new Deklaracja();

			cit8Xml.Naglowek = Naglowek();
			cit8Xml.Podmiot1 = Podmiot1();
            cit8Xml.PozycjeSzczegolowe = PozycjeSzczegolowe();

            // Purpose 2 marks a correction, which gets an ORD-ZU attachment; e.g. P007 "2"
            // attaches it, while "1" or a missing key does not.
            if (cit8Xml.Naglowek.CelZlozenia.Value == 2)
            {
                cit8Xml.Zalaczniki = new DeklaracjaZalaczniki();
                cit8Xml.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();
            }

            return xmlCreator.Create(cit8Xml);
		}

		private T GetValue<T>(string fieldName)
		{
			string value = null;
			// A missing key leaves value null, and the converter receives null instead of the
			// lookup throwing.
			taxDeclarationFields.TryGetValue(fieldName, out value);

			return valueConverter.GetValue<T>(fieldName, value);
		}

		private T GetValue<T>(string fieldName, T defaultValue)
		{
			string value = null;
			taxDeclarationFields.TryGetValue(fieldName, out value);

			return valueConverter.GetValue<T>(fieldName, value, defaultValue);
		}

		#region Creating XML tags

		private TNaglowek Naglowek()
		{
			TNaglowek header = new TNaglowek();
			
			header.KodFormularza = KodFormularza();
			header.WariantFormularza = 21;
			header.OkresOd = OkresOd();
			header.OkresDo = OkresDo();

			string taxOffice = this.GetValue<string>("P006", "");
			try
			{
				// Tax-office enum members carry an "Item" prefix, so "1471" becomes "Item1471"
				// before parsing. A parse failure is swallowed and KodUrzedu stays unset.
				if (!taxOffice.StartsWith("Item")) 
					taxOffice = "Item" + taxOffice;
				header.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), taxOffice);
			}
			catch
			{}

			header.CelZlozenia = CelZlozenia();

            return header;
		}

        private DeklaracjaPodmiot1 Podmiot1()
        {
			DeklaracjaPodmiot1 podmiot = new DeklaracjaPodmiot1();

			podmiot.OsobaNiefizyczna = IdentyfikatorOsobyNiefizycznej();

            TOsobaNiefizycznaAdresSiedziby adres = new TOsobaNiefizycznaAdresSiedziby();
            string country = this.GetValue<string>("P010", "PL");
            // The match is case-sensitive. "PL" and "POLSKA" give a Polish address, while "DE" or
            // "Polska" give a foreign one; "PL" is the fallback passed for P010.
            if (country.StartsWith("PL") || country.Contains("POLSKA"))
                adres.Item = AdresPolski();
            else
                adres.Item = AdresZagraniczny();
            
            podmiot.AdresSiedziby = adres;

			return podmiot;
        }

        private PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            PozycjeSzczegolowe poz = new PozycjeSzczegolowe();

			// A null default means P_20 and P_21 are set only when the converter yields a value. A
			// number outside -128..127 makes Convert.ToSByte throw, and nothing here catches it.
			int? p20 = GetValue<int?>("P020", null);
			int? p21 = GetValue<int?>("P021", null);

			if (p20 != null)
				poz.P_20 = Convert.ToSByte(p20.Value);
			if (p21 != null)
				poz.P_21 = Convert.ToSByte(p21.Value);

            return poz;
        }

        private TAdresPolski AdresPolski()
        {
			TAdresPolski poland = new TAdresPolski();

			poland.Wojewodztwo = this.GetValue<string>("P011", "");
			poland.Powiat = this.GetValue<string>("P012", "");
			poland.Gmina = this.GetValue<string>("P013", "");
			// Ulica and NrLokalu use the overload without a default, unlike the other address
			// parts, which fall back to "".
			poland.Ulica = this.GetValue<string>("P014");
			poland.NrDomu = this.GetValue<string>("P015", "");
			poland.NrLokalu = this.GetValue<string>("P016");
			poland.Miejscowosc = this.GetValue<string>("P017", "");
			poland.KodPocztowy = this.GetValue<string>("P018", "");
			poland.Poczta = this.GetValue<string>("P019", "");

			return poland;
        }

        private TAdresZagraniczny AdresZagraniczny()
        {
			TAdresZagraniczny foreign = new TAdresZagraniczny();

			string country = this.GetValue<string>("P010");

			try
			{
				// Enum.Parse is case-sensitive. A failing or null country code is swallowed and
				// leaves KodKraju unset.
				foreign.KodKraju = (TKodKraju)Enum.Parse(typeof(TKodKraju), country);
			}
			catch
			{}

			foreign.Ulica = this.GetValue<string>("P014");
			foreign.NrDomu = this.GetValue<string>("P015");
			foreign.NrLokalu = this.GetValue<string>("P016");
			foreign.Miejscowosc = this.GetValue<string>("P017", "");
			foreign.KodPocztowy = this.GetValue<string>("P018");

			return foreign;
        }

        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
			TIdentyfikatorOsobyNiefizycznej idOsobyNiefiz = new TIdentyfikatorOsobyNiefizycznej();

			idOsobyNiefiz.NIP = this.GetValue<string>("P001");
			idOsobyNiefiz.PelnaNazwa = this.GetValue<string>("P008");
			idOsobyNiefiz.REGON = this.GetValue<string>("P009");

            return idOsobyNiefiz;
        }

		private TNaglowekOkresOd OkresOd()
        {
			TNaglowekOkresOd okresOd = new TNaglowekOkresOd();

			// The period start falls back to 1 January of the previous year, e.g. 2010-01-01 when
			// run in 2011.
			DateTime defaultDate = new DateTime(DateTime.Now.Year - 1, 1, 1);
			okresOd.Value = this.GetValue<DateTime>("P004", defaultDate);
			
            return okresOd;
        }

        private TNaglowekOkresDo OkresDo()
        {
			TNaglowekOkresDo okresDo = new TNaglowekOkresDo();

			// The period end falls back to 31 December of the previous year.
			DateTime defaultDate = new DateTime(DateTime.Now.Year - 1, 12, 31);
			okresDo.Value = this.GetValue<DateTime>("P005", defaultDate);

            return okresDo;
        }

        private TNaglowekCelZlozenia CelZlozenia()
        {
			TNaglowekCelZlozenia celZlozenia = new TNaglowekCelZlozenia();

			// The purpose defaults to 1 (a filing). If the value does not fit in an sbyte, the
			// exception is swallowed and Value stays as created, so Construct adds no ORD-ZU.
			int option = this.GetValue<int>("P007", 1);

			try
			{
				celZlozenia.Value = Convert.ToSByte(option);
			}
			catch
			{}

            return celZlozenia;
        }

        private TNaglowekKodFormularza KodFormularza()
        {
			return new TNaglowekKodFormularza();
		}

        #endregion

        #region załącznik ORD-ZU

        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            Zalacznik_ORDZU ordZu = new Zalacznik_ORDZU();
            ordZu.Naglowek = NaglowekORDZU();
            ordZu.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            ordZu.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
            // "PZ1013" is read directly from the dictionary and is not one of the fields listed by
            // the form type.
            ordZu.PozycjeSzczegolowe.P_13.Value = this.GetValue<string>("PZ1013");
            
            return ordZu;
        }

        private TNaglowek_ORDZU NaglowekORDZU()
        {
            return new TNaglowek_ORDZU()
            {
                KodFormularza = new TNaglowek_ORDZUKodFormularza(),
                WariantFormularza = 2
            };
        }

        #endregion
        #endregion
    }
}
