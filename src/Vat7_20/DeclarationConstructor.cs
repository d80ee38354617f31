/*
 * Builds a VAT-7 declaration object (Deklaracja) from a dictionary that maps field codes to text
 * values, and serializes it to an XmlDocument. It can also take an existing declaration document
 * and recompute its totals. Construct stores the dictionary in an instance field, and the private
 * GetValue helpers read from whichever dictionary the last Construct call supplied. Each section
 * builder (header, subject, detailed positions, optional ORD-ZU attachment) pulls its own codes
 * through those helpers. SumUpFields runs last on both paths and recalculates the derived
 * positions (P_40, P_41, P_51, P_54 to P_57, P_62) and the choice items, so values supplied for
 * them are replaced.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using eDeklaracje.TaxDeclarationFormContracts;
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms.Vat7_20
{
	/// <summary>
	/// One instance holds the dictionary of the current Construct call in a field, so Construct
	/// calls on the same instance must not overlap.
	/// </summary>
	internal class DeclarationConstructor
	{
		/// <summary>
		/// Turns raw text from the dictionary into typed values; it is built from the form type
		/// passed to the constructor.
		/// </summary>
		private ValueDataTypeConverter valueConverter;
		/// <summary>
		/// Set by Construct and read by both GetValue overloads; it is null until the first
		/// Construct call, so the builder methods depend on Construct having run first.
		/// </summary>
		private Dictionary<string, string> taxDeclarationFields;
        /// <summary>
        /// Used in both directions: Create with a Deklaracja yields an XmlDocument, and Create with
        /// an XmlDocument yields a Deklaracja (the SumUpFields path).
        /// </summary>
        private XmlCreator<Deklaracja> xmlCreator;

        public DeclarationConstructor(ITaxDeclarationFormType formType)
		{
			this.valueConverter = new ValueDataTypeConverter(formType);
            this.xmlCreator = new XmlCreator<Deklaracja>(true);
        }
        
        /// <summary>
        /// Order matters: the header is built before the attachment check because that check reads
        /// CelZlozenia, and SumUpFields runs after PozycjeSzczegolowe because it reads and rewrites
        /// those positions.
        /// </summary>
        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
			this.taxDeclarationFields = taxDeclarationFields;
            Deklaracja declaration = new Deklaracja();
			declaration.Naglowek = this.Naglowek();
			declaration.Podmiot1 = this.Podmiot1();
			// Fixed value; it is not read from the dictionary.
			declaration.Pouczenia = 1;
			declaration.PozycjeSzczegolowe = this.PozycjeSzczegolowe();
			// jeśli cel złożenia = 2 i jest wypełnione PZ1013 to generujemy załącznik
			if (declaration.Naglowek.CelZlozenia.Value == 2 && !string.IsNullOrEmpty(this.GetValue<string>("PZ1013")))
			{
				// CelZlozenia.Value here is the sbyte set by CelZlozenia(), which keeps its
				// default if P007 could not be converted.
				declaration.Zalaczniki = new DeklaracjaZalaczniki();
				declaration.Zalaczniki.Zalacznik_ORDZU = this.WypelnijOrdZu();
			}

			// Rewrites derived totals in place before serialization, so the XML carries the
			// computed values rather than any supplied for P_40, P_41 and the other derived
			// positions.
			this.SumUpFields(declaration);

            return this.xmlCreator.Create(declaration);
        }

        /// <summary>
        /// Recomputes the derived positions of an existing declaration document. The document is
        /// read back into a Deklaracja, recalculated in place, and written out as a new
        /// XmlDocument. This path never calls GetValue, so it does not need a prior Construct call.
        /// </summary>
        public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
		{
            Deklaracja declaration = this.xmlCreator.Create(xmlDeclaration);
			this.SumUpFields(declaration);
            return this.xmlCreator.Create(declaration);
        }

        /// <summary>
        /// A missing key leaves value null, and that null goes to the converter, which decides the
        /// result; this overload has no fallback of its own.
        /// </summary>
        private T GetValue<T>(string fieldName)
		{
			string value = null;
			this.taxDeclarationFields.TryGetValue(fieldName, out value);
			return this.valueConverter.GetValue<T>(fieldName, value);
		}

		/// <summary>
		/// Works like the overload above but passes a fallback to the converter; callers use it for
		/// defaults such as last month's date parts or 1 for the subject type.
		/// </summary>
		private T GetValue<T>(string fieldName, T defaultValue)
		{
			string value = null;
			this.taxDeclarationFields.TryGetValue(fieldName, out value);
			return this.valueConverter.GetValue<T>(fieldName, value, defaultValue);
		}

        private TNaglowek Naglowek()
        {
            TNaglowek naglowek = new TNaglowek();

			naglowek.KodFormularza = this.KodFormularza();
			// Fixed form variant, not taken from input.
			naglowek.WariantFormularza = 20;
			naglowek.CelZlozenia = this.CelZlozenia();
			// Both defaults come from the previous month, so in January the default month is 12
			// and the default year is the previous year. Convert.ToSByte throws if the converted
			// month is outside the sbyte range.
			naglowek.Miesiac = Convert.ToSByte(this.GetValue<int>("P004", DateTime.Today.AddMonths(-1).Month));
			naglowek.Rok = this.GetValue<int>("P005", DateTime.Today.AddMonths(-1).Year).ToString();

			// Odczyt Kodu urzędu. Gdyby w danych nie było podanego prawidłowego kodu, to pozostawiamy null
            string kodUrzedu = this.GetValue<string>("P006", "");
            try
			{
				// The enum member names put "Item" before the office code, so a plain code such as
				// 1234 becomes Item1234 before parsing; a value that already has the prefix is
				// used as is.
				if (!(kodUrzedu.StartsWith("Item")))
                {
					kodUrzedu = "Item" + kodUrzedu;
				}
                // Enum.Parse throws for a name with no matching member, and StartsWith throws if
                // the converter returned null; the empty catch swallows both.
                naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), kodUrzedu);
			}
			catch
			{ }
            return naglowek;
        }

        private DeklaracjaPodmiot1 Podmiot1()
        {
            DeklaracjaPodmiot1 podmiot = new DeklaracjaPodmiot1();

			// P008 defaults to 1. Value 1 fills the non-natural-person identifier and 2 the
			// natural-person identifier; any other value leaves podmiot.Item unset.
			int TypPodmiotu = this.GetValue<int>("P008", 1);
            if (TypPodmiotu == 1)
            {
				podmiot.Item = this.IdentyfikatorOsobyNiefizycznej();
            }
			else if (TypPodmiotu == 2)
            {
				podmiot.Item = this.IdentyfikatorOsobyFizycznej();
            }
           
            return podmiot;
        }

        /// <summary>
        /// Each amount field from P010 to P062 is read as a nullable decimal and written only when
        /// present, so absent fields stay null on the object; SumUpFields later counts null amounts
        /// as 0.
        /// </summary>
        private PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            PozycjeSzczegolowe szczegolowe = new PozycjeSzczegolowe();

			// Amounts are rounded to whole units, halves away from zero. For example,
			// 123.99 becomes "124" and -5.7 becomes "-6". A value outside the int range throws.
			decimal? decimalValue = this.GetValue<decimal?>("P010", null);
			if (decimalValue.HasValue)
			{
				szczegolowe.P_10 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
			}
			decimalValue = this.GetValue<decimal?>("P011", null);
			if (decimalValue.HasValue)
			{
				szczegolowe.P_11 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
			}
			decimalValue = this.GetValue<decimal?>("P012", null);
			if (decimalValue.HasValue)
			{
				szczegolowe.P_12 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
			}
			decimalValue = this.GetValue<decimal?>("P013", null);
			if (decimalValue.HasValue)
			{
				szczegolowe.P_13 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
			}
			decimalValue = this.GetValue<decimal?>("P014", null);
			if (decimalValue.HasValue)
			{
				szczegolowe.P_14 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
			}
			decimalValue = this.GetValue<decimal?>("P015", null);
			if (decimalValue.HasValue)
			{
				szczegolowe.P_15 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
			}
			decimalValue = this.GetValue<decimal?>("P016", null);
			if (decimalValue.HasValue)
			{
				szczegolowe.P_16 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
			}
			decimalValue = this.GetValue<decimal?>("P017", null);
			if (decimalValue.HasValue)
			{
				szczegolowe.P_17 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
			}
			decimalValue = this.GetValue<decimal?>("P018", null);
			if (decimalValue.HasValue)
			{
				szczegolowe.P_18 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
			}
			decimalValue = this.GetValue<decimal?>("P019", null);
			if (decimalValue.HasValue)
			{
				szczegolowe.P_19 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
			}
			decimalValue = this.GetValue<decimal?>("P020", null);
			if (decimalValue.HasValue)
			{
				szczegolowe.P_20 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
			}
			decimalValue = this.GetValue<decimal?>("P021", null);
			if (decimalValue.HasValue)
			{
				szczegolowe.P_21 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
			}
			decimalValue = this.GetValue<decimal?>("P022", null);
			if (decimalValue.HasValue)
			{
				szczegolowe.P_22 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
			}
			decimalValue = this.GetValue<decimal?>("P023", null);
			if (decimalValue.HasValue)
			{
				szczegolowe.P_23 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
			}
			decimalValue = this.GetValue<decimal?>("P024", null);
			if (decimalValue.HasValue)
			{
				szczegolowe.P_24 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
			}
			decimalValue = this.GetValue<decimal?>("P025", null);
			if (decimalValue.HasValue)
			{
				szczegolowe.P_25 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
			}
			decimalValue = this.GetValue<decimal?>("P026", null);
			if (decimalValue.HasValue)
			{
				szczegolowe.P_26 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
			}
			decimalValue = this.GetValue<decimal?>("P027", null);
			if (decimalValue.HasValue)
			{
				szczegolowe.P_27 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
			}
			decimalValue = this.GetValue<decimal?>("P028", null);
			if (decimalValue.HasValue)
			{
				szczegolowe.P_28 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
			}
			decimalValue = this.GetValue<decimal?>("P029", null);
			if (decimalValue.HasValue)
			{
				szczegolowe.P_29 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
			}
			decimalValue = this.GetValue<decimal?>("P030", null);
			if (decimalValue.HasValue)
			{
				szczegolowe.P_30 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
			}
			decimalValue = this.GetValue<decimal?>("P031", null);
			if (decimalValue.HasValue)
			{
				szczegolowe.P_31 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
			}
			decimalValue = this.GetValue<decimal?>("P032", null);
			if (decimalValue.HasValue)
			{
				szczegolowe.P_32 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
			}
			decimalValue = this.GetValue<decimal?>("P033", null);
			if (decimalValue.HasValue)
			{
				szczegolowe.P_33 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
			}
			decimalValue = this.GetValue<decimal?>("P034", null);
			if (decimalValue.HasValue)
			{
				szczegolowe.P_34 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
			}
			decimalValue = this.GetValue<decimal?>("P035", null);
			if (decimalValue.HasValue)
			{
				szczegolowe.P_35 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
			}
			decimalValue = this.GetValue<decimal?>("P036", null);
			if (decimalValue.HasValue)
			{
				szczegolowe.P_36 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
			}
			decimalValue = this.GetValue<decimal?>("P037", null);
			if (decimalValue.HasValue)
			{
				szczegolowe.P_37 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
			}
			decimalValue = this.GetValue<decimal?>("P038", null);
			if (decimalValue.HasValue)
			{
				szczegolowe.P_38 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
			}
			decimalValue = this.GetValue<decimal?>("P039", null);
			if (decimalValue.HasValue)
			{
				szczegolowe.P_39 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
			}
			decimalValue = this.GetValue<decimal?>("P040", null);
			if (decimalValue.HasValue)
			{
				szczegolowe.P_40 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
			}
			decimalValue = this.GetValue<decimal?>("P041", null);
			if (decimalValue.HasValue)
			{
				szczegolowe.P_41 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
			}
			decimalValue = this.GetValue<decimal?>("P042", null);
			if (decimalValue.HasValue)
			{
				szczegolowe.P_42 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
			}
			decimalValue = this.GetValue<decimal?>("P043", null);
			if (decimalValue.HasValue)
			{
				szczegolowe.P_43 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
			}
			decimalValue = this.GetValue<decimal?>("P044", null);
			if (decimalValue.HasValue)
			{
				szczegolowe.P_44 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
			}
			decimalValue = this.GetValue<decimal?>("P045", null);
			if (decimalValue.HasValue)
			{
				szczegolowe.P_45 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
			}
			decimalValue = this.GetValue<decimal?>("P046", null);
			if (decimalValue.HasValue)
			{
				szczegolowe.P_46 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
			}
			decimalValue = this.GetValue<decimal?>("P047", null);
			if (decimalValue.HasValue)
			{
				szczegolowe.P_47 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
			}
			decimalValue = this.GetValue<decimal?>("P048", null);
			if (decimalValue.HasValue)
			{
				szczegolowe.P_48 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
			}
			decimalValue = this.GetValue<decimal?>("P049", null);
			if (decimalValue.HasValue)
			{
				szczegolowe.P_49 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
			}
			decimalValue = this.GetValue<decimal?>("P050", null);
			if (decimalValue.HasValue)
			{
				szczegolowe.P_50 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
			}
			decimalValue = this.GetValue<decimal?>("P051", null);
			if (decimalValue.HasValue)
			{
				szczegolowe.P_51 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
			}
			decimalValue = this.GetValue<decimal?>("P052", null);
			if (decimalValue.HasValue)
			{
				szczegolowe.P_52 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
			}
			decimalValue = this.GetValue<decimal?>("P053", null);
			if (decimalValue.HasValue)
			{
				szczegolowe.P_53 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
			}
			decimalValue = this.GetValue<decimal?>("P054", null);
			if (decimalValue.HasValue)
			{
				szczegolowe.P_54 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
			}
			decimalValue = this.GetValue<decimal?>("P055", null);
			if (decimalValue.HasValue)
			{
				szczegolowe.P_55 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
			}
			decimalValue = this.GetValue<decimal?>("P056", null);
			if (decimalValue.HasValue)
			{
				szczegolowe.P_56 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
			}
			decimalValue = this.GetValue<decimal?>("P057", null);
			if (decimalValue.HasValue)
			{
				szczegolowe.P_57 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
			}

			int? intValue = null;
			// itemsChoices and itemsValue are parallel lists: entry i of the first names the
			// element that entry i of the second fills. They become ItemsElementName and Items, so
			// both lists must grow together and in the same order.
			List<ItemsChoiceType> itemsChoices = new List<ItemsChoiceType>();
			List<object> itemsValue = new List<object>();

			// P058 to P061 have no properties of their own; they go into the choice lists as
			// rounded whole-number strings, in field order.
			decimalValue = this.GetValue<decimal?>("P058", null);
			if (decimalValue.HasValue)
			{
				itemsChoices.Add(ItemsChoiceType.P_58);
				itemsValue.Add(((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString());
			}
			decimalValue = this.GetValue<decimal?>("P059", null);
			if (decimalValue.HasValue)
			{
				itemsChoices.Add(ItemsChoiceType.P_59);
				itemsValue.Add(((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString());
			}
			decimalValue = this.GetValue<decimal?>("P060", null);
			if (decimalValue.HasValue)
			{
				itemsChoices.Add(ItemsChoiceType.P_60);
				itemsValue.Add(((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString());
			}
			decimalValue = this.GetValue<decimal?>("P061", null);
			if (decimalValue.HasValue)
			{
				itemsChoices.Add(ItemsChoiceType.P_61);
				itemsValue.Add(((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString());
			}
			decimalValue = this.GetValue<decimal?>("P062", null);
			if (decimalValue.HasValue)
			{
				// Unlike P058 to P061, P062 has its own property.
				szczegolowe.P_62 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
			}
			intValue = this.GetValue<int?>("P063", null);
			// Only the value 1 passes this range check; any other value, including an absent
			// field, sets P_63Specified to false so the element is left out. The same pattern
			// follows for P064 to P067 and P069.
			if (intValue.HasValue && intValue.Value >= 1 && intValue.Value <= 1)
			{
				szczegolowe.P_63 = Convert.ToSByte(intValue.Value);
				szczegolowe.P_63Specified = true;
			}
			else
			{
				szczegolowe.P_63Specified = false;
			}
			intValue = this.GetValue<int?>("P064", null);
			if (intValue.HasValue && intValue.Value >= 1 && intValue.Value <= 1)
			{
				szczegolowe.P_64 = Convert.ToSByte(intValue.Value);
				szczegolowe.P_64Specified = true;
			}
			else
			{
				szczegolowe.P_64Specified = false;
			}
			intValue = this.GetValue<int?>("P065", null);
			if (intValue.HasValue && intValue.Value >= 1 && intValue.Value <= 1)
			{
				szczegolowe.P_65 = Convert.ToSByte(intValue.Value);
				szczegolowe.P_65Specified = true;
			}
			else
			{
				szczegolowe.P_65Specified = false;
			}
			intValue = this.GetValue<int?>("P066", null);
			if (intValue.HasValue && intValue.Value >= 1 && intValue.Value <= 1)
			{
				szczegolowe.P_66 = Convert.ToSByte(intValue.Value);
				szczegolowe.P_66Specified = true;
			}
			else
			{
				szczegolowe.P_66Specified = false;
			}
			intValue = this.GetValue<int?>("P067", null);
			if (intValue.HasValue && intValue.Value >= 1 && intValue.Value <= 1)
			{
				szczegolowe.P_67 = Convert.ToSByte(intValue.Value);
				szczegolowe.P_67Specified = true;
			}
			else
			{
				szczegolowe.P_67Specified = false;
			}
			intValue = this.GetValue<int?>("P068", null);
			// P068 goes into the choice lists as an sbyte, not a string, and has no range check;
			// GetItemValue later accepts both forms. Convert.ToSByte throws for values outside
			// -128..127.
			if (intValue.HasValue)
			{
				itemsChoices.Add(ItemsChoiceType.P_68);
				itemsValue.Add(Convert.ToSByte(intValue.Value));
			}
			intValue = this.GetValue<int?>("P069", null);
			if (intValue.HasValue && intValue.Value >= 1 && intValue.Value <= 1)
			{
				szczegolowe.P_69 = Convert.ToSByte(intValue.Value);
				szczegolowe.P_69Specified = true;
			}
			else
			{
				szczegolowe.P_69Specified = false;
			}
			intValue = this.GetValue<int?>("P070", null);
			// P070 accepts 1 or 2; anything else leaves it unspecified.
			if (intValue.HasValue && intValue.Value >= 1 && intValue.Value <= 2)
			{
				szczegolowe.P_70 = Convert.ToSByte(intValue.Value);
				szczegolowe.P_70Specified = true;
			}
			else
			{
				szczegolowe.P_70Specified = false;
			}
			// P073 and P074 are passed through as text, with null as the fallback.
			szczegolowe.P_73 = this.GetValue<string>("P073", null);
			szczegolowe.P_74 = this.GetValue<string>("P074", null);
			// P075 falls back to today's date with no time part, and it is marked as specified
			// even when the input has no P075.
			szczegolowe.P_75 = this.GetValue<DateTime>("P075", DateTime.Now.Date);
			szczegolowe.P_75Specified = true;

			// The arrays are assigned only when at least one choice was collected; otherwise both
			// keep their defaults.
			if (itemsChoices.Count > 0)
			{
				// ToArray keeps list order, so the two arrays stay index-aligned.
				szczegolowe.ItemsElementName = itemsChoices.ToArray();
				szczegolowe.Items = itemsValue.ToArray();
			}

			return szczegolowe;
        }

		/// <summary>
		/// Natural-person identifier: NIP from P001, surname from P009_1, first name from P009_2.
		/// </summary>
		private TIdentyfikatorOsobyFizycznej IdentyfikatorOsobyFizycznej()
        {
            TIdentyfikatorOsobyFizycznej podmiot = new TIdentyfikatorOsobyFizycznej();

			podmiot.NIP = this.GetValue<string>("P001");
			podmiot.Nazwisko = this.GetValue<string>("P009_1");
			podmiot.ImiePierwsze = this.GetValue<string>("P009_2");

            return podmiot;
        }

		/// <summary>
		/// P009_1 replaces P009 as the full name when it is non-empty; the same P009_1 code is read
		/// as the surname for a natural person.
		/// </summary>
		private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            TIdentyfikatorOsobyNiefizycznej podmiot = new TIdentyfikatorOsobyNiefizycznej();

			podmiot.NIP = this.GetValue<string>("P001");
			podmiot.PelnaNazwa = this.GetValue<string>("P009");
			// dodatkowe pole pełnej nazwy
			string nazwaPelna = this.GetValue<string>("P009_1");
			if (!string.IsNullOrEmpty(nazwaPelna))
			{
				podmiot.PelnaNazwa = nazwaPelna;
			}

			return podmiot;
        }

        private TNaglowekCelZlozenia CelZlozenia()
        {
            TNaglowekCelZlozenia naglowek = new TNaglowekCelZlozenia();

			// P007 defaults to 1. A value outside the sbyte range makes Convert.ToSByte throw, and
			// the empty catch leaves naglowek.Value at its default; Construct compares this Value
			// with 2 to decide on the attachment.
			int wartosc = this.GetValue<int>("P007", 1); 
            try
            {
                naglowek.Value = Convert.ToSByte(wartosc);
            }
            catch
            {  }

            return naglowek;
        }

		private TNaglowekKodFormularza KodFormularza()
        {
			// Nothing is set on the returned object here.
			return new TNaglowekKodFormularza();
        }

		/// <summary>
		/// Builds the ORD-ZU attachment from its header and the P_13 text taken from PZ1013;
		/// Construct calls it only after checking that PZ1013 is non-empty.
		/// </summary>
		private Zalacznik_ORDZU WypelnijOrdZu()
		{
			Zalacznik_ORDZU zOrdZu = new Zalacznik_ORDZU();

			zOrdZu.Naglowek = this.NaglowekORDZU();

			zOrdZu.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
			zOrdZu.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
			zOrdZu.PozycjeSzczegolowe.P_13.Value = this.GetValue<string>("PZ1013"); 

			return zOrdZu;
		}

		private TNaglowek_ORDZU NaglowekORDZU()
		{
			TNaglowek_ORDZU naglowek = new TNaglowek_ORDZU();
			naglowek.KodFormularza = new TNaglowek_ORDZUKodFormularza();
			// The attachment has its own fixed variant 3, separate from the declaration's variant
			// 20.
			naglowek.WariantFormularza = 3;

			return naglowek;
		}

		/// <summary>
		/// Recomputes derived positions from the amounts already on the object, and does nothing
		/// when PozycjeSzczegolowe is null. Each amount string is parsed with decimal.Parse, which
		/// throws on non-numeric text; absent amounts count as 0. Results are cast to int, which
		/// truncates toward zero and throws on overflow.
		/// </summary>
		private void SumUpFields(Deklaracja declaration)
		{
			PozycjeSzczegolowe szczegolowe = declaration.PozycjeSzczegolowe;
			if (szczegolowe != null)
			{
				decimal valueP10 = szczegolowe.P_10 != null ? decimal.Parse(szczegolowe.P_10) : 0;
				decimal valueP11 = szczegolowe.P_11 != null ? decimal.Parse(szczegolowe.P_11) : 0;
				decimal valueP12 = szczegolowe.P_12 != null ? decimal.Parse(szczegolowe.P_12) : 0;
				decimal valueP13 = szczegolowe.P_13 != null ? decimal.Parse(szczegolowe.P_13) : 0;
				decimal valueP14 = szczegolowe.P_14 != null ? decimal.Parse(szczegolowe.P_14) : 0;
				decimal valueP15 = szczegolowe.P_15 != null ? decimal.Parse(szczegolowe.P_15) : 0;
				decimal valueP16 = szczegolowe.P_16 != null ? decimal.Parse(szczegolowe.P_16) : 0;
				decimal valueP17 = szczegolowe.P_17 != null ? decimal.Parse(szczegolowe.P_17) : 0;
				decimal valueP18 = szczegolowe.P_18 != null ? decimal.Parse(szczegolowe.P_18) : 0;
				decimal valueP19 = szczegolowe.P_19 != null ? decimal.Parse(szczegolowe.P_19) : 0;
				decimal valueP20 = szczegolowe.P_20 != null ? decimal.Parse(szczegolowe.P_20) : 0;
				decimal valueP21 = szczegolowe.P_21 != null ? decimal.Parse(szczegolowe.P_21) : 0;
				decimal valueP22 = szczegolowe.P_22 != null ? decimal.Parse(szczegolowe.P_22) : 0;
				decimal valueP23 = szczegolowe.P_23 != null ? decimal.Parse(szczegolowe.P_23) : 0;
				decimal valueP24 = szczegolowe.P_24 != null ? decimal.Parse(szczegolowe.P_24) : 0;
				decimal valueP25 = szczegolowe.P_25 != null ? decimal.Parse(szczegolowe.P_25) : 0;
				decimal valueP26 = szczegolowe.P_26 != null ? decimal.Parse(szczegolowe.P_26) : 0;
				decimal valueP27 = szczegolowe.P_27 != null ? decimal.Parse(szczegolowe.P_27) : 0;
				decimal valueP28 = szczegolowe.P_28 != null ? decimal.Parse(szczegolowe.P_28) : 0;
				decimal valueP29 = szczegolowe.P_29 != null ? decimal.Parse(szczegolowe.P_29) : 0;
				decimal valueP30 = szczegolowe.P_30 != null ? decimal.Parse(szczegolowe.P_30) : 0;
				decimal valueP31 = szczegolowe.P_31 != null ? decimal.Parse(szczegolowe.P_31) : 0;
				decimal valueP32 = szczegolowe.P_32 != null ? decimal.Parse(szczegolowe.P_32) : 0;
				decimal valueP33 = szczegolowe.P_33 != null ? decimal.Parse(szczegolowe.P_33) : 0;
				decimal valueP34 = szczegolowe.P_34 != null ? decimal.Parse(szczegolowe.P_34) : 0;
				decimal valueP35 = szczegolowe.P_35 != null ? decimal.Parse(szczegolowe.P_35) : 0;
				decimal valueP36 = szczegolowe.P_36 != null ? decimal.Parse(szczegolowe.P_36) : 0;
				decimal valueP37 = szczegolowe.P_37 != null ? decimal.Parse(szczegolowe.P_37) : 0;
				decimal valueP38 = szczegolowe.P_38 != null ? decimal.Parse(szczegolowe.P_38) : 0;
				decimal valueP39 = szczegolowe.P_39 != null ? decimal.Parse(szczegolowe.P_39) : 0;
				decimal valueP42 = szczegolowe.P_42 != null ? decimal.Parse(szczegolowe.P_42) : 0;
				decimal valueP43 = szczegolowe.P_43 != null ? decimal.Parse(szczegolowe.P_43) : 0;
				decimal valueP44 = szczegolowe.P_44 != null ? decimal.Parse(szczegolowe.P_44) : 0;
				decimal valueP45 = szczegolowe.P_45 != null ? decimal.Parse(szczegolowe.P_45) : 0;
				decimal valueP46 = szczegolowe.P_46 != null ? decimal.Parse(szczegolowe.P_46) : 0;
				decimal valueP47 = szczegolowe.P_47 != null ? decimal.Parse(szczegolowe.P_47) : 0;
				decimal valueP48 = szczegolowe.P_48 != null ? decimal.Parse(szczegolowe.P_48) : 0;
				decimal valueP49 = szczegolowe.P_49 != null ? decimal.Parse(szczegolowe.P_49) : 0;
				decimal valueP50 = szczegolowe.P_50 != null ? decimal.Parse(szczegolowe.P_50) : 0;
				decimal valueP52 = szczegolowe.P_52 != null ? decimal.Parse(szczegolowe.P_52) : 0;
				decimal valueP53 = szczegolowe.P_53 != null ? decimal.Parse(szczegolowe.P_53) : 0;
				decimal valueP55 = szczegolowe.P_55 != null ? decimal.Parse(szczegolowe.P_55) : 0;
				decimal valueP57 = szczegolowe.P_57 != null ? decimal.Parse(szczegolowe.P_57) : 0;

				// p_40 = Suma poz 10+11+13+15+17+19+21+22+23+25+27+29+31+32+34
				decimal valueP40 = valueP10 + valueP11 + valueP13 + valueP15 + valueP17 + valueP19 + valueP21 + valueP22 + valueP23 + valueP25 + valueP27 + valueP29 + valueP31 + valueP32 + valueP34;
				// The (int) cast truncates, so 1234.9 becomes 1234; on the Construct path the
				// inputs are already whole numbers.
				szczegolowe.P_40 = ((int)(valueP40)).ToString();
				
				// p_41 = Suma poz. 16+18+20+24+26+28+30+33+35+36+37-38-39
				decimal valueP41 = valueP16 + valueP18 + valueP20 + valueP24 + valueP26 + valueP28 + valueP30 + valueP33 + valueP35 + valueP36 + valueP37 - valueP38 - valueP39;
				// Positions 38 and 39 are subtracted, so P_41 can be negative; for example 16=500,
				// 38=200 and 39=400, with the rest 0, gives -100.
				szczegolowe.P_41 = ((int)(valueP41)).ToString();
				
				// p_51 = suma poz. 42+44+46+47+48+49+50
				decimal valueP51 = 0;
				// If none of the listed positions is present, P_51 is written as "0" rather than
				// left null, and valueP51 stays 0 for the steps below.
				if (szczegolowe.P_42 != null || szczegolowe.P_44 != null || szczegolowe.P_46 != null || szczegolowe.P_47 != null || szczegolowe.P_48 != null || szczegolowe.P_49 != null || szczegolowe.P_50 != null)
				{
					valueP51 = valueP42 + valueP44 + valueP46 + valueP47 + valueP48 + valueP49 + valueP50;
					szczegolowe.P_51 = ((int)(valueP51)).ToString();
				}
				else
				{
					szczegolowe.P_51 = "0";
				}
				
				// p_54 = max(poz.41 - poz.51 - poz.52 - poz.53, 0)
				decimal valueP54 = Math.Max(valueP41 - valueP51 - valueP52 - valueP53, 0);
				// Example: P_41=1000, P_51=300, P_52=100 and P_53=0 give 600; a negative
				// difference is clamped to 0.
				szczegolowe.P_54 = ((int)(valueP54)).ToString();
				
				// p_55 = 0 jeżeli poz.41-poz.51>0 || p_55<0
				if ((valueP41 - valueP51 > 0) || (valueP55 < 0))
				{
					// When tax is due (P_41 > P_51) or P_55 is negative, P_55 is dropped from the
					// XML and counts as 0 in P_56 below.
					valueP55 = 0;
                    szczegolowe.P_55 = null;
				}
				
				// p_56 = poz.51-poz.41+poz.55 jeżeli poz.51-poz.41>=0, w przeciwnym razie 0
				decimal valueP56 = 0;
				// Example: P_51=1000, P_41=300 and P_55=50 give P_56=750; with P_41=1000 and
				// P_51=300 the condition fails and P_56 is 0. P_56 is written as text in both
				// cases.
				if (valueP51 - valueP41 >= 0)
				{
					valueP56 = valueP51 - valueP41 + valueP55;
				}
				szczegolowe.P_56 = ((int)(valueP56)).ToString();

                // p_57 = min(p_57, p_56)
				
				if (valueP56 > 0)
				{
					// When P_56 is positive, a positive P_57 is capped at P_56 (900 becomes 750 in
					// the example above), and a P_57 that is absent or not positive is left as it
					// was. When P_56 is 0 or less, P_57 is removed.
					if (valueP57 > 0)
					{
						valueP57 = Math.Min(valueP57, valueP56);
						szczegolowe.P_57 = ((int)(valueP57)).ToString();
					}
				}
				else
				{
					valueP57 = 0;
				    szczegolowe.P_57 = null;
				}

				// korekta wartości pozycji struktury decyzji
				List<ItemsChoiceType> itemsChoices = new List<ItemsChoiceType>();
				List<object> itemsValue = new List<object>();
                // The choice items are rebuilt from scratch and kept only when P_57 is present. If
                // P_57 is null, or none of the rules below picks an item, both arrays are cleared,
                // which also drops any P_68 taken from input.
                if(szczegolowe.P_57 != null)
				{
                    // Pobranie wartości pozycji struktury decyzji
					int? wartoscP58 = this.GetItemValue<ItemsChoiceType>(ItemsChoiceType.P_58, szczegolowe.ItemsElementName, szczegolowe.Items);
					// P_58 takes precedence, then P_59, then P_60; only the first one present is
					// kept, so at most one of them survives.
					int? wartoscP59 = this.GetItemValue<ItemsChoiceType>(ItemsChoiceType.P_59, szczegolowe.ItemsElementName, szczegolowe.Items);
					int? wartoscP60 = this.GetItemValue<ItemsChoiceType>(ItemsChoiceType.P_60, szczegolowe.ItemsElementName, szczegolowe.Items);
					int? wartoscP61 = this.GetItemValue<ItemsChoiceType>(ItemsChoiceType.P_61, szczegolowe.ItemsElementName, szczegolowe.Items);
					
					if (wartoscP58 != null)
					{
						itemsChoices.Add(ItemsChoiceType.P_58);
						itemsValue.Add(wartoscP58.Value.ToString());
                        // w przypadku jednorazowego rozliczenia jest zaznaczany jeszcze P_68
                        itemsChoices.Add(ItemsChoiceType.P_68);
                        // P_68 is added as an sbyte of 1 right after P_58, the same boxed type
                        // PozycjeSzczegolowe uses for P_68.
                        itemsValue.Add((sbyte)1);
					}
					else if (wartoscP59 != null)
					{
						itemsChoices.Add(ItemsChoiceType.P_59);
						itemsValue.Add(wartoscP59.Value.ToString());
					}
                    else if (wartoscP60 != null)
					{
						itemsChoices.Add(ItemsChoiceType.P_60);
						itemsValue.Add(wartoscP60.Value.ToString());
					}
					else if (valueP57 - (wartoscP58 ?? 0) - (wartoscP59 ?? 0) - (wartoscP60 ?? 0) > 0)
					{
						// This branch runs only when P_58, P_59 and P_60 are all absent, so the
						// test reduces to P_57 > 0; P_61 then takes the P_57 text, for example
						// "750".
						itemsChoices.Add(ItemsChoiceType.P_61);
						itemsValue.Add(szczegolowe.P_57);
					}
				}
				if (itemsChoices.Count > 0)
				{
					szczegolowe.ItemsElementName = itemsChoices.ToArray();
					szczegolowe.Items = itemsValue.ToArray();
				}
				else
				{
					szczegolowe.ItemsElementName = null;
					szczegolowe.Items = null;
				}
				
				// p_62 = p_56 - p_57
				decimal valueP62 = 0;
				if (szczegolowe.P_56 != null || szczegolowe.P_57 != null)
				{
					// Uses the values already adjusted above: 750 - 750 = 0, or 750 - 500 = 250
					// when P_57 was 500. A removed P_57 counts as 0.
					valueP62 = valueP56 - valueP57;
					szczegolowe.P_62 = ((int)(valueP62)).ToString();
				}
				else
				{
					szczegolowe.P_62 = "0";
					return;
				}
			}
		}

		/// <summary>
		/// Returns the value paired with the first element name equal to itemToFind, as an int, or
		/// null. The two arrays must be non-null, non-empty and of equal length, otherwise the
		/// result is null. Example: names [P_58, P_68] with values ["250", (sbyte)1]; searching for
		/// P_68 finds index 1 and returns 1.
		/// </summary>
		private int? GetItemValue<T>(T itemToFind, T[] items, object[] itemValues)
		{
			int? result = null;

			if (items != null && items.Length > 0 && itemValues != null && itemValues.Length == items.Length)
			{
				// -1 means not found; the check below skips the lookup in that case.
				int? searchIndex = -1;
				for (int i = 0; i < items.Length; i++)
				{
					if (items[i].Equals(itemToFind))
					{
						searchIndex = i;
						break;
					}
				}
				if (searchIndex >= 0)
				{
				    object itemValue = itemValues[(int)searchIndex];
                    // The value is handled by its runtime type because amounts are stored as
                    // strings and P_68 as an sbyte. int.TryParse turns "250" into 250, while
                    // "12.5" or other text gives null; values of any other type also give null.
                    if (itemValue is string)
                    {
						string itemValueAsString = itemValues[(int)searchIndex] as string;
					    int itemIntValue;
					    if (itemValueAsString != null && int.TryParse(itemValueAsString, out itemIntValue))
					    {
						    result = itemIntValue;
					    }
                    }
                    else if (itemValue is sbyte)
                    {
					    result = (int)(sbyte)itemValue;
                    }
				}
			}

			return result;
		}
    }
}
