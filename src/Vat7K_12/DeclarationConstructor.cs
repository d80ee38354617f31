/*
 * Builds a VAT-7K declaration object from a dictionary of named form fields, recomputes its
 * derived totals and returns the result as XML. Construct stores the dictionary in a field that
 * every GetValue call reads, so the builders (Naglowek, Podmiot1, PozycjeSzczegolowe, the ORDZU
 * attachment) only work while Construct is running. SumUpFields runs last on the finished object.
 * It derives P40, P41, P51 and P54 to P57, rebuilds the Items choice list and adds attachment
 * headers when flagged. The public SumUpFields overload converts an existing declaration XML to an
 * object, recalculates it the same way and converts it back, without reading the field dictionary.
 */
using eDeklaracje.TaxDeclarationFormContracts;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms.Vat7K_12
{
	/// <summary>
	/// A class for constructing a tax declaration programatically, using form fields
	/// </summary>
	class DeclarationConstructor
	{
		/// <summary>
		/// Value converter
		/// </summary>
		private ValueDataTypeConverter valueConverter;
		/// <summary>
		/// A collection of form fields
		/// </summary>
		private Dictionary<string, string> taxDeclarationFields;
		/// <summary>
		/// XML creator
		/// </summary>
		private XmlCreator<Deklaracja> xmlCreator;

		/// <summary>
		/// Constructs an instance of DeclarationConstructor
		/// </summary>
		/// <param name="formType">Tax declaration form type</param>
		public DeclarationConstructor(ITaxDeclarationFormType formType)
		{
			// The converter is tied to the form type and turns every raw field string into the
			// typed value that both GetValue overloads return.
			valueConverter = new ValueDataTypeConverter(formType);
			xmlCreator = new XmlCreator<Deklaracja>(true);
		}

		/// <summary>
		/// Constructs a tax declaration from form fields
		/// </summary>
		/// <param name="taxDeclarationFields">Form fields</param>
		/// <returns>A tax declaration XML document</returns>
		public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
		{
			// Must be set before any builder runs, because each GetValue reads this field; a
			// second Construct call replaces the dictionary from the first.
			this.taxDeclarationFields = taxDeclarationFields;
			var declaration = new Deklaracja();
			// The header is built first because the ORDZU check below reads its CelZlozenia value.
			declaration.Naglowek = Naglowek();
			declaration.Podmiot1 = Podmiot1();
			declaration.Pouczenia = 1;
			declaration.PozycjeSzczegolowe = PozycjeSzczegolowe();

			// The ORDZU attachment is added only when P007 gave the value 2 and field PZ1013 has
			// text; otherwise Zalaczniki stays unset here, though SumUpFields may still create it.
			if (declaration.Naglowek.CelZlozenia.Value == 2 && (!string.IsNullOrEmpty(GetValue<string>("PZ1013"))))
			{
				declaration.Zalaczniki = new DeklaracjaZalaczniki();
				declaration.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();				
			}

			// Runs after every section is filled, since it reads the amounts in PozycjeSzczegolowe
			// and can add VATZZ or VATZT headers to Zalaczniki.
			SumUpFields(declaration);

			return xmlCreator.Create(declaration);
		}

		/// <summary>
		/// Sums up fields in an existing tax declaration
		/// </summary>
		/// <param name="xmlDeclaration">Xml of the tax declaration</param>
		/// <returns>The tax declaration XML with summed-up fields in place</returns>
		public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
		{
			// The creator turns the XML back into a Deklaracja, so the same private recalculation
			// serves both entry points; the result is a new document, not the one passed in.
			var declaration = xmlCreator.Create(xmlDeclaration);
			SumUpFields(declaration);
			return xmlCreator.Create(declaration);
		}

		/// <summary>
		/// Gets a typified value of a form field
		/// </summary>
		/// <typeparam name="T">Value type</typeparam>
		/// <param name="fieldName">Field name</param>
		/// <returns>Form field value</returns>
		private T GetValue<T>(string fieldName)
		{
			string fieldValue = null;
			// TryGetValue leaves fieldValue null when the key is absent, so a missing field
			// reaches the converter as null.
			taxDeclarationFields.TryGetValue(fieldName, out fieldValue);
			return valueConverter.GetValue<T>(fieldName, fieldValue);
		}

		/// <summary>
		/// Gets a typified value of a form field, using the given default value
		/// </summary>
		/// <typeparam name="T">Value type</typeparam>
		/// <param name="fieldName">Field name</param>
		/// <param name="defaultValue">Default field value</param>
		/// <returns>Form field value</returns>
		private T GetValue<T>(string fieldName, T defaultValue)
		{
			string fieldValue = null;
			taxDeclarationFields.TryGetValue(fieldName, out fieldValue);
			// Same lookup as the overload above, but the converter is also given the fallback used
			// when the field yields no value.
			return valueConverter.GetValue<T>(fieldName, fieldValue, defaultValue);
		}

		private TNaglowek Naglowek()
		{
			var naglowek = new TNaglowek();

			naglowek.KodFormularza = KodFormularza();
			naglowek.WariantFormularza = 12;
			naglowek.CelZlozenia = CelZlozenia();
			// The default quarter is the one holding the previous month: in May the month becomes
			// 4 and ceil(4/3) gives 2; in January the month becomes 12, giving 4.
			naglowek.Kwartal = Convert.ToSByte(GetValue("P004", (int)Math.Ceiling(Convert.ToDecimal(DateTime.Now.Month == 1 ? 12 : DateTime.Now.Month - 1) / 3)));
			// The default year is taken from one month back, so in January it is the previous
			// year, matching the quarter-4 default above.
			naglowek.Rok = GetValue("P005", DateTime.Now.AddMonths(-1).Year).ToString();

			var kodUrzedu = GetValue<string>("P006", "");
			try
			{
				// Enum member names carry an "Item" prefix, so a bare code is prefixed before
				// parsing and a code that already has the prefix is used as is.
				if (!kodUrzedu.StartsWith("Item"))
				{
					kodUrzedu = "Item" + kodUrzedu;
				}

				// A code that names no member makes Enum.Parse throw; the empty catch then leaves
				// KodUrzedu at its default, and the same happens for any other exception in this
				// block.
				naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), kodUrzedu);
			}
			catch { }

			return naglowek;
		}

		private DeklaracjaPodmiot1 Podmiot1()
		{
			var podmiot1 = new DeklaracjaPodmiot1();
			// P008 picks the taxpayer kind and defaults to 1 when absent.
			int rodzajPodmiotu = GetValue("P008", 1);

			// 1 builds the non-natural-person identifier and 2 the natural-person one; any other
			// value leaves Item unset.
			if (rodzajPodmiotu == 1)
			{
				podmiot1.Item = IdentyfikatorOsobyNiefizycznej();
			}
			else if (rodzajPodmiotu == 2)
			{
				podmiot1.Item = IdentyfikatorOsobyFizycznej();
			}

			return podmiot1;
		}

		private PozycjeSzczegolowe PozycjeSzczegolowe()
		{
			var pozycjeSzczegolowe = new PozycjeSzczegolowe();

			// Every amount field follows the same pattern: a missing field leaves the element
			// null. The amount is rounded to whole units, halves away from zero, so 12.7 is
			// written as "13" and -3.9 as "-4".
			decimal? p_10 = GetValue<decimal?>("P010", null);
			if (p_10.HasValue)
				pozycjeSzczegolowe.P_10 = ((int)Math.Round(p_10.Value, MidpointRounding.AwayFromZero)).ToString();

			decimal? p_11 = GetValue<decimal?>("P011", null);
			if (p_11.HasValue)
				pozycjeSzczegolowe.P_11 = ((int)Math.Round(p_11.Value, MidpointRounding.AwayFromZero)).ToString();

			decimal? p_12 = GetValue<decimal?>("P012", null);
			if (p_12.HasValue)
				pozycjeSzczegolowe.P_12 = ((int)Math.Round(p_12.Value, MidpointRounding.AwayFromZero)).ToString();

			decimal? p_13 = GetValue<decimal?>("P013", null);
			if (p_13.HasValue)
				pozycjeSzczegolowe.P_13 = ((int)Math.Round(p_13.Value, MidpointRounding.AwayFromZero)).ToString();

			decimal? p_14 = GetValue<decimal?>("P014", null);
			if (p_14.HasValue)
				pozycjeSzczegolowe.P_14 = ((int)Math.Round(p_14.Value, MidpointRounding.AwayFromZero)).ToString();

			decimal? p_15 = GetValue<decimal?>("P015", null);
			if (p_15.HasValue)
				pozycjeSzczegolowe.P_15 = ((int)Math.Round(p_15.Value, MidpointRounding.AwayFromZero)).ToString();

			decimal? p_16 = GetValue<decimal?>("P016", null);
			if (p_16.HasValue)
				pozycjeSzczegolowe.P_16 = ((int)Math.Round(p_16.Value, MidpointRounding.AwayFromZero)).ToString();

			decimal? p_17 = GetValue<decimal?>("P017", null);
			if (p_17.HasValue)
				pozycjeSzczegolowe.P_17 = ((int)Math.Round(p_17.Value, MidpointRounding.AwayFromZero)).ToString();

			decimal? p_18 = GetValue<decimal?>("P018", null);
			if (p_18.HasValue)
				pozycjeSzczegolowe.P_18 = ((int)Math.Round(p_18.Value, MidpointRounding.AwayFromZero)).ToString();

			decimal? p_19 = GetValue<decimal?>("P019", null);
			if (p_19.HasValue)
				pozycjeSzczegolowe.P_19 = ((int)Math.Round(p_19.Value, MidpointRounding.AwayFromZero)).ToString();

			decimal? p_20 = GetValue<decimal?>("P020", null);
			if (p_20.HasValue)
				pozycjeSzczegolowe.P_20 = ((int)Math.Round(p_20.Value, MidpointRounding.AwayFromZero)).ToString();

			decimal? p_21 = GetValue<decimal?>("P021", null);
			if (p_21.HasValue)
				pozycjeSzczegolowe.P_21 = ((int)Math.Round(p_21.Value, MidpointRounding.AwayFromZero)).ToString();

			decimal? p_22 = GetValue<decimal?>("P022", null);
			if (p_22.HasValue)
				pozycjeSzczegolowe.P_22 = ((int)Math.Round(p_22.Value, MidpointRounding.AwayFromZero)).ToString();

			decimal? p_23 = GetValue<decimal?>("P023", null);
			if (p_23.HasValue)
				pozycjeSzczegolowe.P_23 = ((int)Math.Round(p_23.Value, MidpointRounding.AwayFromZero)).ToString();

			decimal? p_24 = GetValue<decimal?>("P024", null);
			if (p_24.HasValue)
				pozycjeSzczegolowe.P_24 = ((int)Math.Round(p_24.Value, MidpointRounding.AwayFromZero)).ToString();

			decimal? p_25 = GetValue<decimal?>("P025", null);
			if (p_25.HasValue)
				pozycjeSzczegolowe.P_25 = ((int)Math.Round(p_25.Value, MidpointRounding.AwayFromZero)).ToString();

			decimal? p_26 = GetValue<decimal?>("P026", null);
			if (p_26.HasValue)
				pozycjeSzczegolowe.P_26 = ((int)Math.Round(p_26.Value, MidpointRounding.AwayFromZero)).ToString();

			decimal? p_27 = GetValue<decimal?>("P027", null);
			if (p_27.HasValue)
				pozycjeSzczegolowe.P_27 = ((int)Math.Round(p_27.Value, MidpointRounding.AwayFromZero)).ToString();

			decimal? p_28 = GetValue<decimal?>("P028", null);
			if (p_28.HasValue)
				pozycjeSzczegolowe.P_28 = ((int)Math.Round(p_28.Value, MidpointRounding.AwayFromZero)).ToString();

			decimal? p_29 = GetValue<decimal?>("P029", null);
			if (p_29.HasValue)
				pozycjeSzczegolowe.P_29 = ((int)Math.Round(p_29.Value, MidpointRounding.AwayFromZero)).ToString();

			decimal? p_30 = GetValue<decimal?>("P030", null);
			if (p_30.HasValue)
				pozycjeSzczegolowe.P_30 = ((int)Math.Round(p_30.Value, MidpointRounding.AwayFromZero)).ToString();

			decimal? p_31 = GetValue<decimal?>("P031", null);
			if (p_31.HasValue)
				pozycjeSzczegolowe.P_31 = ((int)Math.Round(p_31.Value, MidpointRounding.AwayFromZero)).ToString();

			decimal? p_32 = GetValue<decimal?>("P032", null);
			if (p_32.HasValue)
				pozycjeSzczegolowe.P_32 = ((int)Math.Round(p_32.Value, MidpointRounding.AwayFromZero)).ToString();

			decimal? p_33 = GetValue<decimal?>("P033", null);
			if (p_33.HasValue)
				pozycjeSzczegolowe.P_33 = ((int)Math.Round(p_33.Value, MidpointRounding.AwayFromZero)).ToString();

			decimal? p_34 = GetValue<decimal?>("P034", null);
			if (p_34.HasValue)
				pozycjeSzczegolowe.P_34 = ((int)Math.Round(p_34.Value, MidpointRounding.AwayFromZero)).ToString();

			decimal? p_35 = GetValue<decimal?>("P035", null);
			if (p_35.HasValue)
				pozycjeSzczegolowe.P_35 = ((int)Math.Round(p_35.Value, MidpointRounding.AwayFromZero)).ToString();

			decimal? p_36 = GetValue<decimal?>("P036", null);
			if (p_36.HasValue)
				pozycjeSzczegolowe.P_36 = ((int)Math.Round(p_36.Value, MidpointRounding.AwayFromZero)).ToString();

			decimal? p_37 = GetValue<decimal?>("P037", null);
			if (p_37.HasValue)
				pozycjeSzczegolowe.P_37 = ((int)Math.Round(p_37.Value, MidpointRounding.AwayFromZero)).ToString();

			decimal? p_38 = GetValue<decimal?>("P038", null);
			if (p_38.HasValue)
				pozycjeSzczegolowe.P_38 = ((int)Math.Round(p_38.Value, MidpointRounding.AwayFromZero)).ToString();

			decimal? p_39 = GetValue<decimal?>("P039", null);
			if (p_39.HasValue)
				pozycjeSzczegolowe.P_39 = ((int)Math.Round(p_39.Value, MidpointRounding.AwayFromZero)).ToString();

			decimal? p_40 = GetValue<decimal?>("P040", null);
			if (p_40.HasValue)
				pozycjeSzczegolowe.P_40 = ((int)Math.Round(p_40.Value, MidpointRounding.AwayFromZero)).ToString();

			decimal? p_41 = GetValue<decimal?>("P041", null);
			if (p_41.HasValue)
				pozycjeSzczegolowe.P_41 = ((int)Math.Round(p_41.Value, MidpointRounding.AwayFromZero)).ToString();

			decimal? p_42 = GetValue<decimal?>("P042", null);
			if (p_42.HasValue)
				pozycjeSzczegolowe.P_42 = ((int)Math.Round(p_42.Value, MidpointRounding.AwayFromZero)).ToString();

			decimal? p_43 = GetValue<decimal?>("P043", null);
			if (p_43.HasValue)
				pozycjeSzczegolowe.P_43 = ((int)Math.Round(p_43.Value, MidpointRounding.AwayFromZero)).ToString();

			decimal? p_44 = GetValue<decimal?>("P044", null);
			if (p_44.HasValue)
				pozycjeSzczegolowe.P_44 = ((int)Math.Round(p_44.Value, MidpointRounding.AwayFromZero)).ToString();

			decimal? p_45 = GetValue<decimal?>("P045", null);
			if (p_45.HasValue)
				pozycjeSzczegolowe.P_45 = ((int)Math.Round(p_45.Value, MidpointRounding.AwayFromZero)).ToString();

			decimal? p_46 = GetValue<decimal?>("P046", null);
			if (p_46.HasValue)
				pozycjeSzczegolowe.P_46 = ((int)Math.Round(p_46.Value, MidpointRounding.AwayFromZero)).ToString();

			decimal? p_47 = GetValue<decimal?>("P047", null);
			if (p_47.HasValue)
				pozycjeSzczegolowe.P_47 = ((int)Math.Round(p_47.Value, MidpointRounding.AwayFromZero)).ToString();

			decimal? p_48 = GetValue<decimal?>("P048", null);
			if (p_48.HasValue)
				pozycjeSzczegolowe.P_48 = ((int)Math.Round(p_48.Value, MidpointRounding.AwayFromZero)).ToString();

			decimal? p_49 = GetValue<decimal?>("P049", null);
			if (p_49.HasValue)
				pozycjeSzczegolowe.P_49 = ((int)Math.Round(p_49.Value, MidpointRounding.AwayFromZero)).ToString();

			decimal? p_50 = GetValue<decimal?>("P050", null);
			if (p_50.HasValue)
				pozycjeSzczegolowe.P_50 = ((int)Math.Round(p_50.Value, MidpointRounding.AwayFromZero)).ToString();

			decimal? p_51 = GetValue<decimal?>("P051", null);
			if (p_51.HasValue)
				pozycjeSzczegolowe.P_51 = ((int)Math.Round(p_51.Value, MidpointRounding.AwayFromZero)).ToString();

			decimal? p_52 = GetValue<decimal?>("P052", null);
			if (p_52.HasValue)
				pozycjeSzczegolowe.P_52 = ((int)Math.Round(p_52.Value, MidpointRounding.AwayFromZero)).ToString();

			decimal? p_53 = GetValue<decimal?>("P053", null);
			if (p_53.HasValue)
				pozycjeSzczegolowe.P_53 = ((int)Math.Round(p_53.Value, MidpointRounding.AwayFromZero)).ToString();

			decimal? p_54 = GetValue<decimal?>("P054", null);
			if (p_54.HasValue)
				pozycjeSzczegolowe.P_54 = ((int)Math.Round(p_54.Value, MidpointRounding.AwayFromZero)).ToString();

			decimal? p_55 = GetValue<decimal?>("P055", null);
			if (p_55.HasValue)
				pozycjeSzczegolowe.P_55 = ((int)Math.Round(p_55.Value, MidpointRounding.AwayFromZero)).ToString();

			decimal? p_56 = GetValue<decimal?>("P056", null);
			if (p_56.HasValue)
				pozycjeSzczegolowe.P_56 = ((int)Math.Round(p_56.Value, MidpointRounding.AwayFromZero)).ToString();

			decimal? p_57 = GetValue<decimal?>("P057", null);
			if (p_57.HasValue)
				pozycjeSzczegolowe.P_57 = ((int)Math.Round(p_57.Value, MidpointRounding.AwayFromZero)).ToString();

			// ItemsElementName and Items are parallel arrays: each name added here must be matched
			// by a value at the same index, so the two Add calls always stay paired.
			var itemElementNameList = new List<ItemsChoiceType>();
			var itemList = new List<object>();

			decimal? p_58 = GetValue<decimal?>("P058", null);
			if (p_58.HasValue)
			{
				// P58 to P61 go into the choice list rather than named properties, rounded the
				// same way as the amounts above.
				itemElementNameList.Add(ItemsChoiceType.P_58); itemList.Add(((int)Math.Round(p_58.Value, MidpointRounding.AwayFromZero)).ToString());
			}

			decimal? p_59 = GetValue<decimal?>("P059", null);
			if (p_59.HasValue)
			{
				itemElementNameList.Add(ItemsChoiceType.P_59); itemList.Add(((int)Math.Round(p_59.Value, MidpointRounding.AwayFromZero)).ToString());
			}

			decimal? p_60 = GetValue<decimal?>("P060", null);
			if (p_60.HasValue)
			{
				itemElementNameList.Add(ItemsChoiceType.P_60); itemList.Add(((int)Math.Round(p_60.Value, MidpointRounding.AwayFromZero)).ToString());
			}

			decimal? p_61 = GetValue<decimal?>("P061", null);
			if (p_61.HasValue)
			{
				itemElementNameList.Add(ItemsChoiceType.P_61); itemList.Add(((int)Math.Round(p_61.Value, MidpointRounding.AwayFromZero)).ToString());
			}

			decimal? p_62 = GetValue<decimal?>("P062", null);
			if (p_62.HasValue)
				pozycjeSzczegolowe.P_62 = ((int)Math.Round(p_62.Value, MidpointRounding.AwayFromZero)).ToString();

			int? p_63 = GetValue<int?>("P063", null);
			// The range test accepts only the value 1; anything else, or a missing field, clears
			// the Specified flag so the element is left out. P64 to P67 follow the same rule.
			if (p_63.HasValue && p_63.Value >= 0x1 && p_63.Value <= 0x1)
			{
				pozycjeSzczegolowe.P_63 = Convert.ToSByte(p_63.Value);
				pozycjeSzczegolowe.P_63Specified = true;
			}
			else
				pozycjeSzczegolowe.P_63Specified = false;

			int? p_64 = GetValue<int?>("P064", null);
			if (p_64.HasValue && p_64.Value >= 0x1 && p_64.Value <= 0x1)
			{
				pozycjeSzczegolowe.P_64 = Convert.ToSByte(p_64.Value);
				pozycjeSzczegolowe.P_64Specified = true;
			}
			else
				pozycjeSzczegolowe.P_64Specified = false;

			int? p_65 = GetValue<int?>("P065", null);
			if (p_65.HasValue && p_65.Value >= 0x1 && p_65.Value <= 0x1)
			{
				pozycjeSzczegolowe.P_65 = Convert.ToSByte(p_65.Value);
				pozycjeSzczegolowe.P_65Specified = true;
			}
			else
				pozycjeSzczegolowe.P_65Specified = false;

			int? p_66 = GetValue<int?>("P066", null);
			if (p_66.HasValue && p_66.Value >= 0x1 && p_66.Value <= 0x1)
			{
				pozycjeSzczegolowe.P_66 = Convert.ToSByte(p_66.Value);
				pozycjeSzczegolowe.P_66Specified = true;
			}
			else
				pozycjeSzczegolowe.P_66Specified = false;

			int? p_67 = GetValue<int?>("P067", null);
			if (p_67.HasValue && p_67.Value >= 0x1 && p_67.Value <= 0x1)
			{
				pozycjeSzczegolowe.P_67 = Convert.ToSByte(p_67.Value);
				pozycjeSzczegolowe.P_67Specified = true;
			}
			else
				pozycjeSzczegolowe.P_67Specified = false;

			int? p_68 = GetValue<int?>("P068", null);
			if (p_68.HasValue)
			{
				// P068 has no range check; Convert.ToSByte throws an OverflowException for values
				// outside -128 to 127.
				itemElementNameList.Add(ItemsChoiceType.P_68); itemList.Add(Convert.ToSByte(p_68.Value));
			}

			int? p_69 = GetValue<int?>("P069", null);
			// P69 and P71 accept 1 or 2; other values leave the element out.
			if (p_69.HasValue && p_69.Value >= 0x1 && p_69.Value <= 0x2)
			{
				pozycjeSzczegolowe.P_69 = Convert.ToSByte(p_69.Value);
				pozycjeSzczegolowe.P_69Specified = true;
			}
			else
				pozycjeSzczegolowe.P_69Specified = false;

			decimal? p_70 = GetValue<decimal?>("P070", null);
			if (p_70.HasValue)
			{
				// Unlike the amounts, P070 is truncated, not rounded, so 1.9 is written as "1".
				itemElementNameList.Add(ItemsChoiceType.P_70); itemList.Add(((int)p_70.Value).ToString());
			}

			int? p_71 = GetValue<int?>("P071", null);
			if (p_71.HasValue && p_71.Value >= 1 && p_71.Value <= 0x2)
			{
				pozycjeSzczegolowe.P_71 = Convert.ToSByte(p_71.Value);
				pozycjeSzczegolowe.P_71Specified = true;
			}
			else
				pozycjeSzczegolowe.P_71Specified = false;

			pozycjeSzczegolowe.P_74 = GetValue<string>("P074", null);
			pozycjeSzczegolowe.P_75 = GetValue<string>("P075", null);
			// Falls back to today's date, and the Specified flag is set unconditionally, so P76 is
			// always written.
			pozycjeSzczegolowe.P_76 = GetValue("P076", DateTime.Now.Date);
			pozycjeSzczegolowe.P_76Specified = true;

			// When no choice item was found, ItemsElementName and Items keep the values the new
			// object was created with.
			if (itemElementNameList.Count > 0)
			{
				pozycjeSzczegolowe.ItemsElementName = itemElementNameList.ToArray();
				pozycjeSzczegolowe.Items = itemList.ToArray();
			}

			return pozycjeSzczegolowe;
		}

		private TIdentyfikatorOsobyFizycznej2 IdentyfikatorOsobyFizycznej()
		{
			var identyfikatorOsobyFizycznej = new TIdentyfikatorOsobyFizycznej2
			{
				NIP = GetValue<string>("P001"),
				Nazwisko = GetValue<string>("P009_1"),
				ImiePierwsze = GetValue<string>("P009_2"),
				DataUrodzenia = GetValue<DateTime>("P009_3")
			};

			return identyfikatorOsobyFizycznej;
		}

		private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
		{
			var identyfikatorOsobyNiefizycznej = new TIdentyfikatorOsobyNiefizycznej();

			identyfikatorOsobyNiefizycznej.NIP = GetValue<string>("P001");
			identyfikatorOsobyNiefizycznej.PelnaNazwa = GetValue<string>("P009");

			// A non-empty P009_1 overrides the full name taken from P009.
			var nazwaPodatnika = GetValue<string>("P009_1");
			if (!string.IsNullOrEmpty(nazwaPodatnika))
			{
				identyfikatorOsobyNiefizycznej.PelnaNazwa = nazwaPodatnika;
			}

			return identyfikatorOsobyNiefizycznej;
		}

		/// <summary>
		/// Gets 'Cel złożenia'
		/// </summary>
		private TNaglowekCelZlozenia CelZlozenia()
		{
			var celZlozenia = new TNaglowekCelZlozenia();
			// P007 defaults to 1 when absent.
			int p_7 = GetValue<int>("P007", 1);
			try
			{
				// Convert.ToSByte throws for values outside -128 to 127; the catch then leaves
				// Value at its default, which the check in Construct reads.
				celZlozenia.Value = Convert.ToSByte(p_7);
			}
			catch { }

			return celZlozenia;
		}

		/// <summary>
		/// Gets 'KodFormularza'
		/// </summary>
		/// <returns>The form code</returns>
		private TNaglowekKodFormularza KodFormularza()
		{
			// Returns a new instance with no members set in this initializer.
			return new TNaglowekKodFormularza
			{
			};
		}

		private Zalacznik_ORDZU WypelnijOrdZu()
		{
			var zOrdZU = new Zalacznik_ORDZU();

			zOrdZU.Naglowek = NaglowekORDZU();
			zOrdZU.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
			zOrdZU.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
			// The attachment carries only the PZ1013 text, which Construct has already checked is
			// non-empty.
			zOrdZU.PozycjeSzczegolowe.P_13.Value = GetValue<string>("PZ1013");

			return zOrdZU;
		}

		private TNaglowek_ORDZU NaglowekORDZU()
		{
			var naglowek = new TNaglowek_ORDZU();

			naglowek.KodFormularza = new TNaglowek_ORDZUKodFormularza();
			naglowek.WariantFormularza = 3;

			return naglowek;
		}

		/// <summary>
		/// Sums up fields in the given declaration
		/// </summary>
		/// <param name="declaration">A Deklaracja instance</param>
		private void SumUpFields(Deklaracja declaration)
		{
			// A declaration without PozycjeSzczegolowe is left unchanged.
			var ps = declaration.PozycjeSzczegolowe;
			if (ps != null)
			{
				// A missing field counts as 0; decimal.Parse uses the current culture and throws
				// on text it cannot read.
				decimal p_10 = ps.P_10 != null ? decimal.Parse(ps.P_10) : 0;
				decimal p_11 = ps.P_11 != null ? decimal.Parse(ps.P_11) : 0;
				decimal p_12 = ps.P_12 != null ? decimal.Parse(ps.P_12) : 0;
				decimal p_13 = ps.P_13 != null ? decimal.Parse(ps.P_13) : 0;
				decimal p_14 = ps.P_14 != null ? decimal.Parse(ps.P_14) : 0;
				decimal p_15 = ps.P_15 != null ? decimal.Parse(ps.P_15) : 0;
				decimal p_16 = ps.P_16 != null ? decimal.Parse(ps.P_16) : 0;
				decimal p_17 = ps.P_17 != null ? decimal.Parse(ps.P_17) : 0;
				decimal p_18 = ps.P_18 != null ? decimal.Parse(ps.P_18) : 0;
				decimal p_19 = ps.P_19 != null ? decimal.Parse(ps.P_19) : 0;
				decimal p_20 = ps.P_20 != null ? decimal.Parse(ps.P_20) : 0;
				decimal p_21 = ps.P_21 != null ? decimal.Parse(ps.P_21) : 0;
				decimal p_22 = ps.P_22 != null ? decimal.Parse(ps.P_22) : 0;
				decimal p_23 = ps.P_23 != null ? decimal.Parse(ps.P_23) : 0;
				decimal p_24 = ps.P_24 != null ? decimal.Parse(ps.P_24) : 0;
				decimal p_25 = ps.P_25 != null ? decimal.Parse(ps.P_25) : 0;
				decimal p_26 = ps.P_26 != null ? decimal.Parse(ps.P_26) : 0;
				decimal p_27 = ps.P_27 != null ? decimal.Parse(ps.P_27) : 0;
				decimal p_28 = ps.P_28 != null ? decimal.Parse(ps.P_28) : 0;
				decimal p_29 = ps.P_29 != null ? decimal.Parse(ps.P_29) : 0;
				decimal p_30 = ps.P_30 != null ? decimal.Parse(ps.P_30) : 0;
				decimal p_31 = ps.P_31 != null ? decimal.Parse(ps.P_31) : 0;
				decimal p_32 = ps.P_32 != null ? decimal.Parse(ps.P_32) : 0;
				decimal p_33 = ps.P_33 != null ? decimal.Parse(ps.P_33) : 0;
				decimal p_34 = ps.P_34 != null ? decimal.Parse(ps.P_34) : 0;
				decimal p_35 = ps.P_35 != null ? decimal.Parse(ps.P_35) : 0;
				decimal p_36 = ps.P_36 != null ? decimal.Parse(ps.P_36) : 0;
				decimal p_37 = ps.P_37!= null ? decimal.Parse(ps.P_37) : 0;
				decimal p_38 = ps.P_38 != null ? decimal.Parse(ps.P_38) : 0;
				decimal p_39 = ps.P_39 != null ? decimal.Parse(ps.P_39) : 0;
				decimal p_42 = ps.P_42 != null ? decimal.Parse(ps.P_42) : 0;
				decimal p_43 = ps.P_43 != null ? decimal.Parse(ps.P_43) : 0;
				decimal p_44 = ps.P_44 != null ? decimal.Parse(ps.P_44) : 0;
				decimal p_45 = ps.P_45 != null ? decimal.Parse(ps.P_45) : 0;
				decimal p_46 = ps.P_46 != null ? decimal.Parse(ps.P_46) : 0;
				decimal p_47 = ps.P_47 != null ? decimal.Parse(ps.P_47) : 0;
				decimal p_48 = ps.P_48 != null ? decimal.Parse(ps.P_48) : 0;
				decimal p_49 = ps.P_49 != null ? decimal.Parse(ps.P_49) : 0;
				decimal p_50 = ps.P_50 != null ? decimal.Parse(ps.P_50) : 0;
				decimal p_52 = ps.P_52 != null ? decimal.Parse(ps.P_52) : 0;
				decimal p_53 = ps.P_53 != null ? decimal.Parse(ps.P_53) : 0;
				decimal p_55 = ps.P_55 != null ? decimal.Parse(ps.P_55) : 0;
				decimal p_57 = ps.P_57 != null ? decimal.Parse(ps.P_57) : 0;

				decimal temp;
				// P40 = P10 + P11 + P13 + P15 + P17 + P19 + P21 + P22 + P23 + P25 + P27 + P29 + P31 + P32 + P34
				temp = p_10 + p_11 + p_13 + p_15 + p_17 + p_19 + p_21 + p_22 + p_23 + p_25 + p_27 + p_29 + p_31 + p_32 + p_34;
				// The (int) cast truncates toward zero, so a sum of 12.7 read from existing XML is
				// written as "12".
				ps.P_40 = ((int)temp).ToString();

				// P41 = P16 + P18 + P20 + P24 + P26 + P28 + P30 + P33 + P35 + P36 + P37 − P38 − P39
				decimal p_41 = p_16 + p_18 + p_20 + p_24 + p_26 + p_28 + p_30 + p_33 + p_35 + p_36 + p_37 - p_38 - p_39;
				ps.P_41 = ((int)p_41).ToString();

				// Holds the P51 value; it stays 0 when every input is missing and is reused by
				// P54, P55 and P56 below.
				decimal kwotaPodatkuWTransakcjachNaNiektorychNieruchomosciach = 0;
				// P51 = P42 + P44 + P46 + P47 + P48 + P49 + P50

				if ((ps.P_42 != null) || (ps.P_44 != null) || (ps.P_46 != null)
					|| (ps.P_47 != null) || (ps.P_48 != null) || (ps.P_49 != null)
					|| (ps.P_50 != null))
				{					
					kwotaPodatkuWTransakcjachNaNiektorychNieruchomosciach =
						p_42 + p_44 + p_46 + p_47 + p_48 + p_49 + p_50;
					// P51 is written as the sum when at least one listed field is present, and as
					// "0" when none is.
					ps.P_51 = ((int)kwotaPodatkuWTransakcjachNaNiektorychNieruchomosciach).ToString();
				}
				else
					ps.P_51 = "0";

				// P52 and P53 are both deducted from the tax due when computing P54.
				decimal p_52And53Suma = p_52 + p_53;

				// P54 (SPV1)
				var p_54 = Math.Max(p_41 - kwotaPodatkuWTransakcjachNaNiektorychNieruchomosciach - p_52And53Suma, 0);
				// P54 = max(P41 - P51 - (P52 + P53), 0): P41 = 1000, P51 = 200, P52 + P53 = 300
				// gives 500; a negative result becomes 0.
				ps.P_54 = ((int)p_54).ToString();

				// P55 is kept only when P51 covers P41 and P55 is not negative; otherwise it is
				// zeroed for the sums below and removed from the output.
				if (p_41 - kwotaPodatkuWTransakcjachNaNiektorychNieruchomosciach > 0 || p_55 < 0
					)
				{
					p_55 = 0;
					ps.P_55 = null;
				}

				// P56 = P51 - P41 >= 0 ? P51 - P41 + P55 : 0
				temp = 0;
				// Example: P51 = 500, P41 = 300, P55 = 50 gives P56 = 250; when P41 exceeds P51,
				// P56 is 0. temp keeps P56 for P57 and P62.
				if (kwotaPodatkuWTransakcjachNaNiektorychNieruchomosciach - p_41 >= 0)
				{
					temp = kwotaPodatkuWTransakcjachNaNiektorychNieruchomosciach - p_41 + p_55;
				}
				ps.P_56 = ((int)temp).ToString();

				// P57
				if (temp > 0)
				{
					if (p_57 > 0)
					{
						// P57 is capped at P56: a requested 400 against P56 = 250 becomes 250. A
						// P57 of zero or less is left as it was.
						p_57 = Math.Min(p_57, temp);
						ps.P_57 = ((int)p_57).ToString();
					}
				}
				else
				{
					// With nothing in P56, P57 is cleared and counts as 0 for P62.
					p_57 = 0;
					ps.P_57 = null;
				}
				// The choice list is rebuilt from scratch, so any earlier item that is not
				// re-added below is dropped from the output.
				var itemElementNameList = new List<ItemsChoiceType>();
				var itemList = new List<object>();

				if (ps.P_57 != null)
				{
					// Each lookup returns the first matching item's value as an int, or null when
					// absent or unreadable.
					int? a = GetItemValue<ItemsChoiceType>(ItemsChoiceType.P_58, ps.ItemsElementName, ps.Items);
					int? c = GetItemValue<ItemsChoiceType>(ItemsChoiceType.P_59, ps.ItemsElementName, ps.Items);
					int? e = GetItemValue<ItemsChoiceType>(ItemsChoiceType.P_60, ps.ItemsElementName, ps.Items);
					int? g = GetItemValue<ItemsChoiceType>(ItemsChoiceType.P_61, ps.ItemsElementName, ps.Items);

					// Only one of P58, P59 and P60 is kept, in that order of priority.
					if (a != null)
					{
						itemElementNameList.Add(ItemsChoiceType.P_58); itemList.Add(a.Value.ToString());
						// P58 is always written together with P68 set to 1.
						itemElementNameList.Add(ItemsChoiceType.P_68); itemList.Add((sbyte)1);
					}
					else if (c != null)
					{
						itemElementNameList.Add(ItemsChoiceType.P_59); itemList.Add(c.Value.ToString());
						var p_70 = GetItemValue<ItemsChoiceType>(ItemsChoiceType.P_70, ps.ItemsElementName, ps.Items);
						// P59 is written with P70, keeping the existing P70 value or using 1 when
						// there is none.
						itemElementNameList.Add(ItemsChoiceType.P_70); itemList.Add((sbyte)(p_70 != null ? p_70.Value : 1));
					}
					else if (e != null)
					{
						itemElementNameList.Add(ItemsChoiceType.P_60); itemList.Add(e.Value.ToString());
					}
					else if (p_57 -
							(a != null ? a.Value : 0) -
							(c != null ? c.Value : 0) -
							(e != null ? e.Value : 0) > 0)
					{
						// Reached only when a, c and e are all null, so the test reduces to P57 >
						// 0; P61 then takes P57's text.
						itemElementNameList.Add(ItemsChoiceType.P_61); itemList.Add(ps.P_57);
					}
				}

				// An empty list sets both arrays to null so neither element is written.
				if (itemElementNameList.Count > 0)
				{
					ps.ItemsElementName = itemElementNameList.ToArray();
					ps.Items = itemList.ToArray();
				}
				else
				{
					ps.ItemsElementName = null;
					ps.Items = null;
				}

				// P62 (SPV5)
				decimal p_62;
				p_62 = 0;
				if ((ps.P_56 != null) || (ps.P_57 != null))
				{
					// P62 = P56 - P57: P56 = 250 and P57 = 100 give 150.
					p_62 = temp - p_57;
					ps.P_62 = ((int)p_62).ToString();
				}
				else
					ps.P_62 = "0";

				if (ps.P_69Specified && ps.P_69 == 1)
				{
					// A VATZZ header with variant 5 is added only when P69 is 1 and no VATZZ
					// attachment exists yet, so an existing one is kept.
					if (declaration.Zalaczniki == null)
						declaration.Zalaczniki = new DeklaracjaZalaczniki();
					if (declaration.Zalaczniki.Wniosek_VATZZ == null)
					{
						declaration.Zalaczniki.Wniosek_VATZZ = new Wniosek_VATZZ();
						declaration.Zalaczniki.Wniosek_VATZZ.Naglowek = new TNaglowek_VATZZ();
						declaration.Zalaczniki.Wniosek_VATZZ.Naglowek.KodFormularza = new TNaglowek_VATZZKodFormularza();
						declaration.Zalaczniki.Wniosek_VATZZ.Naglowek.WariantFormularza = 5;
					}
				}

				var p_70value = GetItemValue<ItemsChoiceType>(ItemsChoiceType.P_70, ps.ItemsElementName, ps.Items);
				// P70 is read from the rebuilt list, so it counts only if it survived the P57 step
				// above; a value of 1 adds a VATZT header the same way.
				if ((p_70value != null) && (p_70value.Value == 1))
				{
					if (declaration.Zalaczniki == null)
						declaration.Zalaczniki = new DeklaracjaZalaczniki();
					if (declaration.Zalaczniki.Wniosek_VATZT == null)
					{
						declaration.Zalaczniki.Wniosek_VATZT = new Wniosek_VATZT();
						declaration.Zalaczniki.Wniosek_VATZT.Naglowek = new TNaglowek_VATZT();
						declaration.Zalaczniki.Wniosek_VATZT.Naglowek.KodFormularza = new TNaglowek_VATZTKodFormularza();
						declaration.Zalaczniki.Wniosek_VATZT.Naglowek.WariantFormularza = 5;
					}
				}
			}
		}

		/// <summary>
		/// Looks up a choice item by name in two parallel arrays and returns its value as an int.
		/// </summary>
		private int? GetItemValue<T>(T itemToFind, T[] items, object[] itemValues)
		{
			int? result = null;

			// Null, empty or mismatched arrays give null, since a name could not be paired with
			// its value.
			if ((items != null) && (items.Length > 0) && (itemValues != null) && (itemValues.Length == items.Length))
			{
				int index = -1;
				for (int i = 0; i < items.Length; i++)
				{
					// The first match wins; later duplicates are ignored.
					if (items[i].Equals(itemToFind))
					{
						index = i;
						break;
					}
				}

				if (index >= 0)
				{
					if (itemValues[index] is string)
					{
						var stringValue = itemValues[index] as string;

						int intValue;
						// String values are parsed as integers, so "250" gives 250 and "12.5"
						// gives null; sbyte values are widened; any other type gives null.
						if ((stringValue != null) && (int.TryParse(stringValue, out intValue)))
						{
							result = intValue;
						}
					}
					else if (itemValues[index] is sbyte)
					{
						result = (sbyte)itemValues[index];
					}
				}
			}

			return result;
		}

	}
}
