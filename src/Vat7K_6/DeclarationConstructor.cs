/*
 * Turns a flat dictionary of field codes such as "P020" mapped to strings into a Deklaracja
 * object, then returns it as an XmlDocument through XmlCreator. Construct stores the dictionary in
 * an instance field that every GetValue call reads, so it must be set before any builder runs.
 * Each value passes through ValueDataTypeConverter, which is given the field code, the raw string
 * and sometimes a default. The builders fill the header, the taxpayer and the detail positions,
 * and add an ORD-ZU attachment when the purpose code is 2. SumUpFields then recomputes the derived
 * totals. It can also be run on its own against an existing XmlDocument, by deserializing it,
 * recomputing and serializing again.
 */
using System;

using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Xsl;

using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.TaxDeclarationForms.Vat7K_6
{
	/// <summary>
	/// Holds per-call state in taxDeclarationFields, so one instance should not build two
	/// declarations at the same time.
	/// </summary>
	class DeclarationConstructor
	{
		/// <summary>
		/// Built once from the form type and reused for every field conversion. The field code is
		/// passed along with each value.
		/// </summary>
		private ValueDataTypeConverter valueConverter;
		/// <summary>
		/// Set by Construct and read by both GetValue overloads. Until Construct runs it is null,
		/// and any builder call would throw NullReferenceException on TryGetValue.
		/// </summary>
		private Dictionary<string, string> taxDeclarationFields;
		/// <summary>
		/// Used in both directions: to serialize a Deklaracja into an XmlDocument, and to read an
		/// XmlDocument back into a Deklaracja in the SumUpFields overload.
		/// </summary>
		private XmlCreator<Deklaracja> xmlCreator;

		public DeclarationConstructor(ITaxDeclarationFormType formType)
		{
			this.valueConverter = new ValueDataTypeConverter(formType);
			this.xmlCreator = new XmlCreator<Deklaracja>(true);
		}

		/// <summary>
		/// The order matters. Naglowek must run before the CelZlozenia check, and
		/// PozycjeSzczegolowe must fill the Specified flags before SumUpFields reads them to decide
		/// which totals to emit.
		/// </summary>
		public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
		{
			this.taxDeclarationFields = taxDeclarationFields;
			Deklaracja document = new Deklaracja();
			
			document.Naglowek = Naglowek();
			document.Podmiot1 = Podmiot1();
			document.PozycjeSzczegolowe = PozycjeSzczegolowe();
			// The ORD-ZU attachment is added only when the purpose field P007 converts to 2. For
			// any other value Zalaczniki stays null and is left out of the XML.
			if (document.Naglowek.CelZlozenia.Value == 2)
			{
			    document.Zalaczniki = new DeklaracjaZalaczniki();
			    document.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();                
			}

			// Recomputes P_45, P_46, P_55, P_58, P_60, P_65 and possibly P_70/P_71. Any values for
			// these codes read from the dictionary are replaced here.
			SumUpFields(document);

			return xmlCreator.Create(document);
		}

	    /// <summary>
	    /// Does not touch taxDeclarationFields, so it works without a prior Construct. It relies
	    /// only on the Specified flags and values already present in the document.
	    /// </summary>
	    public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        {
            Deklaracja declaration = xmlCreator.Create(xmlDeclaration);
            SumUpFields(declaration);
            return xmlCreator.Create(declaration);
        }

        /// <summary>
        /// A missing key leaves strValue null, because TryGetValue writes the type's default. That
        /// null is then passed to the converter without a fallback value.
        /// </summary>
        private T GetValue<T>(string fieldName)
        {
            string strValue = null;
            taxDeclarationFields.TryGetValue(fieldName, out strValue);

            return valueConverter.GetValue<T>(fieldName, strValue);
        }

        /// <summary>
        /// Same lookup as the overload above, but the caller's default is handed to the converter
        /// along with the raw string, which may be null.
        /// </summary>
        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string strValue = null;
            taxDeclarationFields.TryGetValue(fieldName, out strValue);

            return valueConverter.GetValue(fieldName, strValue, defaultValue);
        }

        /// <summary>
        /// Builds the header: form code, variant fixed at 6, purpose, quarter, year and tax office
        /// code.
        /// </summary>
        private TNaglowek Naglowek()
        {
            TNaglowek header;
            header = new TNaglowek();
            header.KodFormularza = KodFormularza();
            header.WariantFormularza = 6;
            header.CelZlozenia = CelZlozenia();
            // The default quarter comes from the current month minus one, at least 1, divided by 3
            // and rounded up. For example, month 5 gives ceil(4/3) = 2, month 1 gives max(1,0) = 1
            // and so quarter 1, and month 4 gives ceil(3/3) = 1. Convert.ToSByte throws on values
            // outside -128..127, and this call is not caught.
            header.Kwartal = Convert.ToSByte(GetValue<int>("P004", (int)Math.Ceiling((decimal)Math.Max(1, DateTime.Now.Month - 1) / 3)));
            // The year is stored as a string. By default it is the current calendar year.
            header.Rok = GetValue<int>("P005", DateTime.Now.Year).ToString();

            string kodUrzedu = GetValue<string>("P006", "");

            try
            {
                // TKodUS members are matched by name with an "Item" prefix, so a raw code "123"
                // becomes "Item123" before parsing. Values that already carry the prefix are kept
                // as they are.
                if (!kodUrzedu.StartsWith("Item"))
                {
                    kodUrzedu = "Item" + kodUrzedu;
                }

                // If the name matches no enum member, or kodUrzedu is null, the exception is
                // swallowed by the empty catch and KodUrzedu keeps its default.
                header.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), kodUrzedu);
            }
            catch { }

            return header;
        }

        private DeklaracjaPodmiot1 Podmiot1()
        {
            // Fills the identification choice and the residence address.
            DeklaracjaPodmiot1 taxpayer = new DeklaracjaPodmiot1();

            // identyfikacja podmiotu
            int idType = GetValue<int>("P008", 1);

            // P008 picks the identifier type: 1 (the default) builds the non-natural-person record
            // and 2 the natural-person record. Any other value leaves taxpayer.Item null.
            if (idType == 1)
            {
                taxpayer.Item = IdentyfikatorOsobyNiefizycznej();
            }
            else if (idType == 2)
            {
                taxpayer.Item = IdentyfikatorOsobyFizycznej();
            }

            // adres zamieszkania/siedziby podmiotu
            TPodmiotDowolnyAdresZamieszkaniaSiedziby taxpayerAddress = new TPodmiotDowolnyAdresZamieszkaniaSiedziby();

            // P010 doubles as the country selector here and as the country code in
            // AdresZagraniczny.
            string country = GetValue<string>("P010","PL");

            // The match is case-sensitive. "PL" or any text containing "POLSKA" gives the Polish
            // address; "pl" or "Polska" falls through to the foreign address.
            if (country.StartsWith("PL") || country.Contains("POLSKA"))
            {
                taxpayerAddress.Item = AdresPolski();
            }
            else
            {
                taxpayerAddress.Item = AdresZagraniczny();
            }

            taxpayer.AdresZamieszkaniaSiedziby = taxpayerAddress;

            return taxpayer;
        }

        private PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            // Every amount field follows the same pattern. It is read as decimal? with null
            // meaning absent, and the matching Specified flag is set only when a value exists.
            // XmlSerializer omits an element whose Specified flag is false.
            PozycjeSzczegolowe detailPosition = new PozycjeSzczegolowe();
            // Typed as object so one variable can hold both the boxed decimal? and the int?
            // results. A null nullable boxes to null, which is why the checks compare with null.
            object fieldValue;

			// Strona 1 - obrót i należny podatek

			fieldValue = GetValue<decimal?>("P020", null);
				if (fieldValue != null) detailPosition.P_20 = (decimal)fieldValue;
				detailPosition.P_20Specified = fieldValue != null;

			fieldValue = GetValue<decimal?>("P021", null);
				if (fieldValue != null) detailPosition.P_21 = (decimal)fieldValue;
				detailPosition.P_21Specified = fieldValue != null;

			fieldValue = GetValue<decimal?>("P022", null);
				if (fieldValue != null) detailPosition.P_22 = (decimal)fieldValue;
				detailPosition.P_22Specified = fieldValue != null;

			fieldValue = GetValue<decimal?>("P023", null);
				if (fieldValue != null) detailPosition.P_23 = (decimal)fieldValue;
				detailPosition.P_23Specified = fieldValue != null;

			fieldValue = GetValue<decimal?>("P024", null);
				if (fieldValue != null) detailPosition.P_24 = (decimal)fieldValue;
				detailPosition.P_24Specified = fieldValue != null;

			fieldValue = GetValue<decimal?>("P025", null);
				if (fieldValue != null) detailPosition.P_25 = (decimal)fieldValue;
				detailPosition.P_25Specified = fieldValue != null;

			fieldValue = GetValue<decimal?>("P026", null);
				if (fieldValue != null) detailPosition.P_26 = (decimal)fieldValue;
				detailPosition.P_26Specified = fieldValue != null;

			fieldValue = GetValue<decimal?>("P027", null);
				if (fieldValue != null) detailPosition.P_27 = (decimal)fieldValue;
				detailPosition.P_27Specified = fieldValue != null;

			fieldValue = GetValue<decimal?>("P028", null);
				if (fieldValue != null) detailPosition.P_28 = (decimal)fieldValue;
				detailPosition.P_28Specified = fieldValue != null;

			fieldValue = GetValue<decimal?>("P029", null);
				if (fieldValue != null) detailPosition.P_29 = (decimal)fieldValue;
				detailPosition.P_29Specified = fieldValue != null;

			fieldValue = GetValue<decimal?>("P030", null);
				if (fieldValue != null) detailPosition.P_30 = (decimal)fieldValue;
				detailPosition.P_30Specified = fieldValue != null;

			fieldValue = GetValue<decimal?>("P031", null);
				if (fieldValue != null) detailPosition.P_31 = (decimal)fieldValue;
				detailPosition.P_31Specified = fieldValue != null;

			fieldValue = GetValue<decimal?>("P032", null);
				if (fieldValue != null) detailPosition.P_32 = (decimal)fieldValue;
				detailPosition.P_32Specified = fieldValue != null;

			fieldValue = GetValue<decimal?>("P033", null);
				if (fieldValue != null) detailPosition.P_33 = (decimal)fieldValue;
				detailPosition.P_33Specified = fieldValue != null;

			fieldValue = GetValue<decimal?>("P034", null);
				if (fieldValue != null) detailPosition.P_34 = (decimal)fieldValue;
				detailPosition.P_34Specified = fieldValue != null;

			fieldValue = GetValue<decimal?>("P035", null);
				if (fieldValue != null) detailPosition.P_35 = (decimal)fieldValue;
				detailPosition.P_35Specified = fieldValue != null;

			fieldValue = GetValue<decimal?>("P036", null);
				if (fieldValue != null) detailPosition.P_36 = (decimal)fieldValue;
				detailPosition.P_36Specified = fieldValue != null;

			fieldValue = GetValue<decimal?>("P037", null);
				if (fieldValue != null) detailPosition.P_37 = (decimal)fieldValue;
				detailPosition.P_37Specified = fieldValue != null;

			fieldValue = GetValue<decimal?>("P038", null);
				if (fieldValue != null) detailPosition.P_38 = (decimal)fieldValue;
				detailPosition.P_38Specified = fieldValue != null;

			fieldValue = GetValue<decimal?>("P039", null);
				if (fieldValue != null) detailPosition.P_39 = (decimal)fieldValue;
				detailPosition.P_39Specified = fieldValue != null;

			fieldValue = GetValue<decimal?>("P040", null);
				if (fieldValue != null) detailPosition.P_40 = (decimal)fieldValue;
				detailPosition.P_40Specified = fieldValue != null;

			fieldValue = GetValue<decimal?>("P041", null);
				if (fieldValue != null) detailPosition.P_41 = (decimal)fieldValue;
				detailPosition.P_41Specified = fieldValue != null;

			fieldValue = GetValue<decimal?>("P042", null);
				if (fieldValue != null) detailPosition.P_42 = (decimal)fieldValue;
				detailPosition.P_42Specified = fieldValue != null;

			fieldValue = GetValue<decimal?>("P043", null);
				if (fieldValue != null) detailPosition.P_43 = (decimal)fieldValue;
				detailPosition.P_43Specified = fieldValue != null;

			fieldValue = GetValue<decimal?>("P044", null);
				if (fieldValue != null) detailPosition.P_44 = (decimal)fieldValue;
				detailPosition.P_44Specified = fieldValue != null;

			// P_45 and P_46 get no Specified assignment here. Both are overwritten later by
			// SumUpFields from the component fields.
			fieldValue = GetValue<decimal?>("P045", null);
				if (fieldValue != null) detailPosition.P_45 = (decimal)fieldValue;

			fieldValue = GetValue<decimal?>("P046", null);
				if (fieldValue != null) detailPosition.P_46 = (decimal)fieldValue;

			fieldValue = GetValue<decimal?>("P047", null);
				if (fieldValue != null) detailPosition.P_47 = (decimal)fieldValue;
				detailPosition.P_47Specified = fieldValue != null;

			fieldValue = GetValue<decimal?>("P048", null);
				if (fieldValue != null) detailPosition.P_48 = (decimal)fieldValue;
				detailPosition.P_48Specified = fieldValue != null;

			fieldValue = GetValue<decimal?>("P049", null);
				if (fieldValue != null) detailPosition.P_49 = (decimal)fieldValue;
				detailPosition.P_49Specified = fieldValue != null;

			fieldValue = GetValue<decimal?>("P050", null);
				if (fieldValue != null) detailPosition.P_50 = (decimal)fieldValue;
				detailPosition.P_50Specified = fieldValue != null;

			fieldValue = GetValue<decimal?>("P051", null);
				if (fieldValue != null) detailPosition.P_51 = (decimal)fieldValue;
				detailPosition.P_51Specified = fieldValue != null;

			fieldValue = GetValue<decimal?>("P052", null);
				if (fieldValue != null) detailPosition.P_52 = (decimal)fieldValue;
				detailPosition.P_52Specified = fieldValue != null;

			fieldValue = GetValue<decimal?>("P053", null);
				if (fieldValue != null) detailPosition.P_53 = (decimal)fieldValue;
				detailPosition.P_53Specified = fieldValue != null;

			fieldValue = GetValue<decimal?>("P054", null);
				if (fieldValue != null) detailPosition.P_54 = (decimal)fieldValue;
				detailPosition.P_54Specified = fieldValue != null;

			fieldValue = GetValue<decimal?>("P055", null);
				if (fieldValue != null) detailPosition.P_55 = (decimal)fieldValue;
				detailPosition.P_55Specified = fieldValue != null;

			fieldValue = GetValue<decimal?>("P056", null);
				if (fieldValue != null) detailPosition.P_56 = (decimal)fieldValue;
				detailPosition.P_56Specified = fieldValue != null;

			fieldValue = GetValue<decimal?>("P057", null);
				if (fieldValue != null) detailPosition.P_57 = (decimal)fieldValue;
				detailPosition.P_57Specified = fieldValue != null;

			fieldValue = GetValue<decimal?>("P058", null);
				// P_58 is read without a Specified flag. SumUpFields replaces it with the clamped
				// difference computed from P_46, P_55, P_56 and P_57.
				if (fieldValue != null) detailPosition.P_58 = (decimal)fieldValue;

			fieldValue = GetValue<decimal?>("P059", null);
				if (fieldValue != null) detailPosition.P_59 = (decimal)fieldValue;
				detailPosition.P_59Specified = fieldValue != null;

			fieldValue = GetValue<decimal?>("P060", null);
				if (fieldValue != null) detailPosition.P_60 = (decimal)fieldValue;
				detailPosition.P_60Specified = fieldValue != null;

			fieldValue = GetValue<decimal?>("P061", null);
				if (fieldValue != null) detailPosition.P_61 = (decimal)fieldValue;
				detailPosition.P_61Specified = fieldValue != null;

			fieldValue = GetValue<decimal?>("P062", null);
				if (fieldValue != null) detailPosition.P_62 = (decimal)fieldValue;
				detailPosition.P_62Specified = fieldValue != null;

			fieldValue = GetValue<decimal?>("P063", null);
				if (fieldValue != null) detailPosition.P_63 = (decimal)fieldValue;
				detailPosition.P_63Specified = fieldValue != null;

			fieldValue = GetValue<decimal?>("P064", null);
				if (fieldValue != null) detailPosition.P_64 = (decimal)fieldValue;
				detailPosition.P_64Specified = fieldValue != null;

			fieldValue = GetValue<decimal?>("P065", null);
				if (fieldValue != null) detailPosition.P_65 = (decimal)fieldValue;
				detailPosition.P_65Specified = fieldValue != null;

			fieldValue = GetValue<int?>("P066", null);
				// The range 1..1 accepts only the value 1. Anything else, such as 0 or 2, clears
				// the flag so the element is omitted.
				if (fieldValue != null && (int)fieldValue >= 1 && (int)fieldValue <= 1)
				{
					detailPosition.P_66 = Convert.ToSByte((int)fieldValue);
					detailPosition.P_66Specified = true;
				}
				else
				{
					detailPosition.P_66Specified = false;
				}

			fieldValue = GetValue<int?>("P067", null);
				if (fieldValue != null && (int)fieldValue >= 1 && (int)fieldValue <= 1)
				{
					detailPosition.P_67 = Convert.ToSByte((int)fieldValue);
					detailPosition.P_67Specified = true;
				}
				else
				{
					detailPosition.P_67Specified = false;
				}

			fieldValue = GetValue<int?>("P068", null);
				if (fieldValue != null && (int)fieldValue >= 1 && (int)fieldValue <= 1)
				{
					detailPosition.P_68 = Convert.ToSByte((int)fieldValue);
					detailPosition.P_68Specified = true;
				}
				else
				{
					detailPosition.P_68Specified = false;
				}

			fieldValue = GetValue<int?>("P069", null);
				if (fieldValue != null && (int)fieldValue >= 1 && (int)fieldValue <= 1)
				{
					detailPosition.P_69 = Convert.ToSByte((int)fieldValue);
					detailPosition.P_69Specified = true;
				}
				else
				{
					detailPosition.P_69Specified = false;
				}

			fieldValue = GetValue<int?>("P070", null);
				// P_70 and P_71 accept 1 or 2. When they are absent or out of range the flag is
				// cleared, and SumUpFields then chooses a value itself.
				if (fieldValue != null && (int)fieldValue >= 1 && (int)fieldValue <= 2)
				{
					detailPosition.P_70 = Convert.ToSByte((int)fieldValue);
					detailPosition.P_70Specified = true;
				}
				else
				{
					detailPosition.P_70Specified = false;
				}

			fieldValue = GetValue<int?>("P071", null);
				if (fieldValue != null && (int)fieldValue >= 1 && (int)fieldValue <= 2)
				{
					detailPosition.P_71 = Convert.ToSByte((int)fieldValue);
					detailPosition.P_71Specified = true;
				}
				else
				{
					detailPosition.P_71Specified = false;
				}

            return detailPosition;
        }

        /// <summary>
        /// Polish address. Most parts default to an empty string; street and flat number get no
        /// fallback and are whatever the converter returns for a missing key.
        /// </summary>
        private TAdresPolski AdresPolski()
        {
            return new TAdresPolski()
            {
                Wojewodztwo = GetValue<string>("P011", ""),
                Powiat = GetValue<string>("P012", ""),
                Gmina = GetValue<string>("P013", ""),
                Ulica = GetValue<string>("P014"),
                NrDomu = GetValue<string>("P015", ""),
                NrLokalu = GetValue<string>("P016"),
                Miejscowosc = GetValue<string>("P017", ""),
                KodPocztowy = GetValue<string>("P018", ""),
                Poczta = GetValue<string>("P019", ""),
            };
        }

        /// <summary>
        /// Foreign address. Only Miejscowosc has an empty-string fallback.
        /// </summary>
        private TAdresZagraniczny AdresZagraniczny()
        {
            var zagraniczny = new TAdresZagraniczny();
            string strValue = GetValue<string>("P010");

            try
            {
                // Enum.Parse is case-sensitive by default. A null or unknown country text is
                // caught by the empty catch, leaving KodKraju at its enum default.
                zagraniczny.KodKraju = (TKodKraju)Enum.Parse(typeof(TKodKraju), strValue);
            }
            catch { }

            zagraniczny.Ulica = GetValue<string>("P014");
            zagraniczny.NrDomu = GetValue<string>("P015");
            zagraniczny.NrLokalu = GetValue<string>("P016");
            zagraniczny.Miejscowosc = GetValue<string>("P017", "");
            zagraniczny.KodPocztowy = GetValue<string>("P018");

            return zagraniczny;
        }

        /// <summary>
        /// Natural person: tax number, surname, first name, birth date and PESEL, taken from P001
        /// and the P009_n subfields.
        /// </summary>
        private TIdentyfikatorOsobyFizycznej IdentyfikatorOsobyFizycznej()
        {
            return new TIdentyfikatorOsobyFizycznej()
            {
                NIP = GetValue<string>("P001"),
                Nazwisko = GetValue<string>("P009_1"),
                ImiePierwsze = GetValue<string>("P009_2"),
                DataUrodzenia = GetValue<DateTime>("P009_3"),
                PESEL = GetValue<string>("P009_4"),
            };
        }

        /// <summary>
        /// Non-natural person. P009_1 is reused here as an override of the full name, and P009_2 as
        /// REGON.
        /// </summary>
        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            var niefizyczna = new TIdentyfikatorOsobyNiefizycznej();

            niefizyczna.NIP = GetValue<string>("P001");

            niefizyczna.PelnaNazwa = GetValue<string>("P009");
            string fieldValue = GetValue<string>("P009_1");
            // A non-empty P009_1 replaces the name taken from P009. An empty or missing P009_1
            // leaves the P009 value in place.
            if (!string.IsNullOrEmpty(fieldValue)) niefizyczna.PelnaNazwa = fieldValue;

            string regon = GetValue<string>("P009_2");
            // Dashes are stripped, so "12-34" becomes "1234". Null or empty input is stored as is.
            if (!string.IsNullOrEmpty(regon)) regon = regon.Replace("-", "");
            niefizyczna.REGON = regon;

            return niefizyczna;
        }

        private TNaglowekCelZlozenia CelZlozenia()
        {
            var celZlozenia = new TNaglowekCelZlozenia();

            // P007 defaults to 1. Values outside the sbyte range make Convert.ToSByte throw
            // OverflowException, which is swallowed and leaves Value at its default, so
            // Construct's check against 2 fails.
            int fieldValue = GetValue<int>("P007", 1);
            try
            {
                celZlozenia.Value = Convert.ToSByte(fieldValue);
            }
            catch { }

            return celZlozenia;
        }

        private TNaglowekKodFormularza KodFormularza()
        {
            // Returns a fresh code object with whatever its constructor sets. Nothing is read from
            // the dictionary.
            return new TNaglowekKodFormularza();
        }

        /// <summary>
        /// Builds the attachment header and its single text position, P_13, from the field PZ1013.
        /// </summary>
        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            Zalacznik_ORDZU zalOrdZu = new Zalacznik_ORDZU();
            zalOrdZu.Naglowek = NaglowekORDZU();
            zalOrdZu.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            zalOrdZu.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
            zalOrdZu.PozycjeSzczegolowe.P_13.Value = GetValue<string>("PZ1013");
            return zalOrdZu;

        }

        private TNaglowek_ORDZU NaglowekORDZU()
        {
            TNaglowek_ORDZU ordZuHeader = new TNaglowek_ORDZU();
            ordZuHeader.KodFormularza = new TNaglowek_ORDZUKodFormularza();
            // The attachment variant is fixed at 2, independent of the declaration's variant 6.
            ordZuHeader.WariantFormularza = 2;

            return ordZuHeader;
        }

        /// <summary>
        /// Every unspecified input counts as 0. The results are written back into the same
        /// PozycjeSzczegolowe object, and a null section is skipped.
        /// </summary>
        private void SumUpFields(Deklaracja declaration)
        {
            PozycjeSzczegolowe detailPositions = declaration.PozycjeSzczegolowe;

            if (detailPositions != null)
            {
                // Strona 1 - obrót i należny podatek
                decimal dP20 = detailPositions.P_20Specified ? detailPositions.P_20 : 0;
                decimal dP21 = detailPositions.P_21Specified ? detailPositions.P_21 : 0;
                decimal dP22 = detailPositions.P_22Specified ? detailPositions.P_22 : 0;
                decimal dP23 = detailPositions.P_23Specified ? detailPositions.P_23 : 0;
                decimal dP24 = detailPositions.P_24Specified ? detailPositions.P_24 : 0;
                decimal dP25 = detailPositions.P_25Specified ? detailPositions.P_25 : 0;
                decimal dP26 = detailPositions.P_26Specified ? detailPositions.P_26 : 0;
                decimal dP27 = detailPositions.P_27Specified ? detailPositions.P_27 : 0;
                decimal dP28 = detailPositions.P_28Specified ? detailPositions.P_28 : 0;
                decimal dP29 = detailPositions.P_29Specified ? detailPositions.P_29 : 0;
                decimal dP30 = detailPositions.P_30Specified ? detailPositions.P_30 : 0;
                decimal dP31 = detailPositions.P_31Specified ? detailPositions.P_31 : 0;
                decimal dP32 = detailPositions.P_32Specified ? detailPositions.P_32 : 0;
                decimal dP33 = detailPositions.P_33Specified ? detailPositions.P_33 : 0;
                decimal dP34 = detailPositions.P_34Specified ? detailPositions.P_34 : 0;
                decimal dP35 = detailPositions.P_35Specified ? detailPositions.P_35 : 0;
                decimal dP36 = detailPositions.P_36Specified ? detailPositions.P_36 : 0;
                decimal dP37 = detailPositions.P_37Specified ? detailPositions.P_37 : 0;
                decimal dP38 = detailPositions.P_38Specified ? detailPositions.P_38 : 0;
                decimal dP39 = detailPositions.P_39Specified ? detailPositions.P_39 : 0;
                decimal dP40 = detailPositions.P_40Specified ? detailPositions.P_40 : 0;
                decimal dP41 = detailPositions.P_41Specified ? detailPositions.P_41 : 0;
                decimal dP42 = detailPositions.P_42Specified ? detailPositions.P_42 : 0;
                decimal dP43 = detailPositions.P_43Specified ? detailPositions.P_43 : 0;
                decimal dP44 = detailPositions.P_44Specified ? detailPositions.P_44 : 0;

                decimal dP47 = detailPositions.P_47Specified ? detailPositions.P_47 : 0;
                decimal dP48 = detailPositions.P_48Specified ? detailPositions.P_48 : 0;
                decimal dP49 = detailPositions.P_49Specified ? detailPositions.P_49 : 0;
                decimal dP50 = detailPositions.P_50Specified ? detailPositions.P_50 : 0;
                decimal dP51 = detailPositions.P_51Specified ? detailPositions.P_51 : 0;
                decimal dP52 = detailPositions.P_52Specified ? detailPositions.P_52 : 0;
                decimal dP53 = detailPositions.P_53Specified ? detailPositions.P_53 : 0;
                decimal dP54 = detailPositions.P_54Specified ? detailPositions.P_54 : 0;

                decimal dP56 = detailPositions.P_56Specified ? detailPositions.P_56 : 0;
                decimal dP57 = detailPositions.P_57Specified ? detailPositions.P_57 : 0;
                decimal dP59 = detailPositions.P_59Specified ? detailPositions.P_59 : 0;
                decimal dP61 = detailPositions.P_61Specified ? detailPositions.P_61 : 0;
                decimal dP62 = detailPositions.P_62Specified ? detailPositions.P_62 : 0;


                // P_45 sums the twelve listed positions. For example, P_20 = 100 and P_23 = 50,
                // with the rest unspecified, gives 150. It is assigned without touching a
                // Specified flag.
                detailPositions.P_45 = dP20 + dP21 + dP23 + dP25 + dP27 + dP29 + dP31 + dP32 + dP33 + dP35 + dP37 + dP41;
                // P_46 sums eight positions and subtracts P_44. For example, P_26 = 230 and P_44 =
                // 30 give 200. The result can be negative.
                decimal p46 = dP26 + dP28 + dP30 + dP34 + dP36 + dP38 + dP42 + dP43 - dP44;
                detailPositions.P_46 = p46;

                decimal p55 = 0;
                // P_55 is emitted only when at least one of its six addends was specified.
                // Otherwise its flag is cleared, even if a value for P_55 came from input.
                if (detailPositions.P_47Specified || detailPositions.P_48Specified || detailPositions.P_50Specified ||
                    detailPositions.P_52Specified || detailPositions.P_53Specified || detailPositions.P_54Specified)
                {
                    p55 = dP47 + dP48 + dP50 + dP52 + dP53 + dP54;
                    detailPositions.P_55Specified = true;
                    detailPositions.P_55 = p55;
                }
                else
                {
                    detailPositions.P_55Specified = false;
                }

                // Clamped at zero. For example, p46 = 1000, p55 = 300, P_56 = 100 and P_57 = 0
                // give 600, while p55 = 1200 gives max(-300, 0) = 0.
                decimal p58 = Math.Max(p46 - p55 - dP56 - dP57, 0);
                detailPositions.P_58 = p58;

                decimal p60 = 0;
                // P_60 is positive only when p55 covers p46. For example, p55 = 1200, p46 = 1000
                // and P_59 = 50 give 250; if p55 is below p46, P_60 is 0. Its flag is set in both
                // cases.
                if (p55 - p46 >= 0)
                {
                    p60 = p55 - p46 + dP59;
                }
                detailPositions.P_60Specified = true;
                detailPositions.P_60 = p60;

                decimal p65 = 0;
                if (detailPositions.P_60Specified || detailPositions.P_61Specified)
                {
                    // P_65 is P_60 minus P_61. For example, 250 - 100 = 150, and an unspecified
                    // P_61 leaves it equal to P_60.
                    p65 = p60 - dP61;
                    detailPositions.P_65Specified = true;
                    detailPositions.P_65 = p65;
                }
                else
                {
                    detailPositions.P_65Specified = false;
                }

                // When P_70 is unset, it becomes 1 only if P_61 is specified and positive and P_58
                // is zero. Otherwise it becomes 2. After one pass the flag is set, so a second
                // call falls into the else branch.
                if (!detailPositions.P_70Specified)
                {
                    if (detailPositions.P_61Specified && dP61 > 0 && p58 <= 0)
                    {
                        detailPositions.P_70Specified = true;
                        detailPositions.P_70 = 1;
                    }
                    else
                    {
                        detailPositions.P_70Specified = true;
                        detailPositions.P_70 = 2;
                    }
                }
                else
                {
                    // A value that is already set is kept, unless P_58 just came out positive, in
                    // which case it is forced to 2. This reads the P_58 assigned above, not the
                    // input.
                    if (detailPositions.P_58 > 0)
                    {
                        detailPositions.P_70 = 2;
                    }
                }

                // This follows the same rule as P_70, using P_62 in place of P_61.
                if (!detailPositions.P_71Specified)
                {
                    if (detailPositions.P_62Specified && dP62 > 0 && p58 <= 0)
                    {
                        detailPositions.P_71Specified = true;
                        detailPositions.P_71 = 1;
                    }
                    else
                    {
                        detailPositions.P_71Specified = true;
                        detailPositions.P_71 = 2;
                    }
                }
                else
                {
                    // As with P_70, a positive P_58 overrides any supplied value with 2.
                    if (detailPositions.P_58 > 0)
                    {
                        detailPositions.P_71 = 2;
                    }
                }
            }
        }
	}
}
