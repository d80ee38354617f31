/*
 * Builds a tax declaration as XML from a flat dictionary that maps field codes such as "P004" or
 * "P008_1" to raw strings, and recomputes its derived totals. Construct stores the dictionary in a
 * field and then fills the header, the subject identifier and the detailed positions P_9..P_200.
 * Each value comes from GetValue, which looks up a code and hands the raw string to a
 * ValueDataTypeConverter. When CelZlozenia.Value in the header is 2, a Zalacznik_ORDZU attachment
 * is added. SumUpFields then overwrites the column totals P_165..P_176 and the differences
 * P_189..P_200 from the entered positions, and XmlCreator serializes the result. The public
 * SumUpFields overload applies the same recomputation to a document that is already serialized,
 * without needing a dictionary.
 */
namespace eDeklaracje.TaxDeclarationForms.Pit8AR_3
{
	using eDeklaracje.TaxDeclarationFormContracts;
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Xml;

	/// <summary>
	/// Holds the dictionary from the most recent Construct call in a field, so the private builders
	/// take no parameters and all read that shared state; a later Construct call replaces it.
	/// </summary>
	class DeclarationConstructor
	{
		/// <summary>
		/// Created once in the constructor from the given form type; both GetValue overloads
		/// delegate every string-to-type conversion to it, so how absent or malformed entries
		/// become values is decided there.
		/// </summary>
		ValueDataTypeConverter valueConverter;
		/// <summary>
		/// Null until Construct assigns it. The GetValue overloads dereference it, so none of the
		/// private builders may run before Construct; the public SumUpFields(XmlDocument) never
		/// reads it.
		/// </summary>
		Dictionary<string, string> taxDeclarationFields;
		/// <summary>
		/// Converts between Deklaracja objects and XmlDocument in both directions; both public
		/// methods end by serializing through it.
		/// </summary>
		XmlCreator<Deklaracja> xmlCreator;

		/// <summary>
		/// Only prepares the converter and the XML creator; no field data is read until Construct
		/// is called.
		/// </summary>
		public DeclarationConstructor(ITaxDeclarationFormType formType)
		{
			this.valueConverter = new ValueDataTypeConverter(formType);
			// The true flag is passed through unchanged to XmlCreator, and its meaning is defined
			// by that type.
			this.xmlCreator = new XmlCreator<Deklaracja>(true);
		}

		/// <summary>
		/// Builds a complete declaration from the given fields. A missing key is not an error: the
		/// property is either left unset or receives the default that the builder passes to
		/// GetValue. The positions are totalled before serialization.
		/// </summary>
		public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
		{
			// Must come first, because Naglowek, Podmiot1 and PozycjeSzczegolowe all read through
			// GetValue, which dereferences this field.
			this.taxDeclarationFields = taxDeclarationFields;

			Deklaracja declaration = new Deklaracja();

			// The header is built before the attachment check below, because CelZlozenia.Value is
			// only set inside Naglowek.
			declaration.Naglowek = this.Naglowek();
			declaration.Podmiot1 = this.Podmiot1();
			// Any dictionary entries for P165..P176 and P189..P200 are copied here but are then
			// overwritten, or marked unspecified, by SumUpFields, so entering them has no direct
			// effect on the totals.
			declaration.PozycjeSzczegolowe = this.PozycjeSzczegolowe();

			// Only the exact value 2 adds the attachment. Any other purpose value leaves
			// Zalaczniki unset, and that includes a value left untouched after a failed conversion
			// in CelZlozenia.
			if (declaration.Naglowek.CelZlozenia.Value == 2)
			{
				declaration.Zalaczniki = new DeklaracjaZalaczniki();
				// The attachment's only content field comes from the key PZ1013, which no other
				// builder reads.
				declaration.Zalaczniki.Zalacznik_ORDZU = this.WypelnijOrdZu();
			}

			// Runs after all positions are stored, because the totals are computed from the
			// object's positions and not from the dictionary.
			this.SumUpFields(declaration);

			// The returned document already holds the recomputed totals, so callers do not need to
			// call SumUpFields again.
			return xmlCreator.Create(declaration);
		}

		/// <summary>
		/// Recomputes the totals of a declaration that is already serialized. The document is read
		/// back into an object, the private overload rewrites P_165..P_176 and P_189..P_200, and
		/// the object is serialized again. It does not touch the field dictionary, so it works on a
		/// fresh instance without Construct.
		/// </summary>
		public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
		{
			// The declaration is rebuilt from the XML, so only the positions present in the
			// document take part in the sums.
			var declaration = xmlCreator.Create(xmlDeclaration);

			// Resolves to the private overload that works on the object; the totals are recomputed
			// exactly as in Construct.
			SumUpFields(declaration);

			return xmlCreator.Create(declaration);
		}


		/// <summary>
		/// Lookup with no fallback. For an absent key the converter receives null, and what that
		/// becomes for T is decided there. This overload is used for the identifier strings, the
		/// birth date and PZ1013.
		/// </summary>
		private T GetValue<T>(string fieldName)
		{
			string value = null;
			// On a miss TryGetValue writes null into value, so an absent key reaches the converter
			// as null instead of throwing KeyNotFoundException.
			taxDeclarationFields.TryGetValue(fieldName, out value);

			return valueConverter.GetValue<T>(fieldName, value);
		}

		/// <summary>
		/// The same lookup, but defaultValue is also passed to the converter. Callers use it for
		/// the year (the current year), the office code (empty string), the subject kind (1), the
		/// purpose (1) and every position (null).
		/// </summary>
		private T GetValue<T>(string fieldName, T defaultValue)
		{
			string value = null;
			taxDeclarationFields.TryGetValue(fieldName, out value);

			// For the positions T is decimal? with a null default, so a result without a value
			// means the builder leaves that position unset.
			return valueConverter.GetValue<T>(fieldName, value, defaultValue);
		}


		/// <summary>
		/// Fills the header from P004 (year), P005 (office code) and P006 (purpose); the form code
		/// and the variant do not depend on input.
		/// </summary>
		private TNaglowek Naglowek()
		{
			TNaglowek naglowek = new TNaglowek();

			naglowek.KodFormularza = this.KodFormularza();
			// The variant is fixed at 3 whatever the dictionary contains.
			naglowek.WariantFormularza = 3;
			
			// Read as int and written as text. If P004 is absent, the year falls back to
			// DateTime.Now.Year, so the output depends on the clock at build time.
			naglowek.Rok = this.GetValue<int>("P004", DateTime.Now.Year).ToString();

			// The default is the empty string, which becomes "Item" below and then goes to
			// Enum.Parse.
			string KodUrzedu = this.GetValue<string>("P005", "");
			// Any exception in this block is swallowed, and the header keeps the default KodUrzedu
			// of a new TNaglowek. That covers an unknown name in Enum.Parse and a null code
			// reaching StartsWith.
			try
			{
				// Adds the "Item" prefix unless it is already there, so "1234" and "Item1234" both
				// end up looked up as the name "Item1234".
				if (!KodUrzedu.StartsWith("Item"))
					KodUrzedu = "Item" + KodUrzedu;

				// Enum.Parse is case-sensitive here. "item1234" does not start with "Item", so it
				// becomes "Itemitem1234" and fails, and the failure is swallowed above.
				naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS),KodUrzedu);
			}
			catch { }
			
			// Set last. Construct reads CelZlozenia.Value as soon as this method returns, so the
			// value must not be left null.
			naglowek.CelZlozenia = this.CelZlozenia();

			return naglowek;
		}

		/// <summary>
		/// Picks the identifier type from P007. The value 1, which is also the fallback when P007
		/// is absent, gives IdentyfikatorOsobyNiefizycznej; 2 gives IdentyfikatorOsobyFizycznej.
		/// </summary>
		private DeklaracjaPodmiot1 Podmiot1()
		{
			DeklaracjaPodmiot1 pod = new DeklaracjaPodmiot1();

			int podWyb = this.GetValue<int>("P007", 1);
			// Any value other than 1 or 2, such as 3, matches neither branch and leaves pod.Item
			// null.
			if (podWyb == 1)
				pod.Item = this.IdentyfikatorOsobyNiefizycznej();
			else if (podWyb == 2)
				pod.Item = this.IdentyfikatorOsobyFizycznej();

			// The same keys P008_1 and P008_2 mean different things depending on which branch ran,
			// so P007 decides how those entries are read.
			return pod;
		}

		/// <summary>
		/// Copies P009..P200, reading each code as decimal? with a null default; an entry without a
		/// value leaves its property untouched. Positions P_9..P_68, P_93..P_164 and P_177..P_188
		/// are stored as integer text. P_69..P_92 are stored as decimals with a Specified flag.
		/// P_165..P_176 and P_189..P_200 are stored as plain decimals.
		/// </summary>
		private PozycjeSzczegolowe PozycjeSzczegolowe()
		{
			PozycjeSzczegolowe pozycjeSzczegolowe = new PozycjeSzczegolowe();

			// The int cast truncates toward zero, so 12.75 becomes "12" and -3.9 becomes "-3". A
			// value outside the int range throws OverflowException, which nothing here catches, so
			// Construct fails.
			decimal? P_9 = this.GetValue<decimal?>("P009", null);
			if (P_9.HasValue)
				pozycjeSzczegolowe.P_9 = ((int)P_9.Value).ToString();

			decimal? P_10 = this.GetValue<decimal?>("P010", null);
			if (P_10.HasValue)
				pozycjeSzczegolowe.P_10 = ((int)P_10.Value).ToString();

			decimal? P_11 = this.GetValue<decimal?>("P011", null);
			if (P_11.HasValue)
				pozycjeSzczegolowe.P_11 = ((int)P_11.Value).ToString();

			decimal? P_12 = this.GetValue<decimal?>("P012", null);
			if (P_12.HasValue)
				pozycjeSzczegolowe.P_12 = ((int)P_12.Value).ToString();

			decimal? P_13 = this.GetValue<decimal?>("P013", null);
			if (P_13.HasValue)
				pozycjeSzczegolowe.P_13 = ((int)P_13.Value).ToString();

			decimal? P_14 = this.GetValue<decimal?>("P014", null);
			if (P_14.HasValue)
				pozycjeSzczegolowe.P_14 = ((int)P_14.Value).ToString();

			decimal? P_15 = this.GetValue<decimal?>("P015", null);
			if (P_15.HasValue)
				pozycjeSzczegolowe.P_15 = ((int)P_15.Value).ToString();

			decimal? P_16 = this.GetValue<decimal?>("P016", null);
			if (P_16.HasValue)
				pozycjeSzczegolowe.P_16 = ((int)P_16.Value).ToString();

			decimal? P_17 = this.GetValue<decimal?>("P017", null);
			if (P_17.HasValue)
				pozycjeSzczegolowe.P_17 = ((int)P_17.Value).ToString();

			decimal? P_18 = this.GetValue<decimal?>("P018", null);
			if (P_18.HasValue)
				pozycjeSzczegolowe.P_18 = ((int)P_18.Value).ToString();

			decimal? P_19 = this.GetValue<decimal?>("P019", null);
			if (P_19.HasValue)
				pozycjeSzczegolowe.P_19 = ((int)P_19.Value).ToString();

			decimal? P_20 = this.GetValue<decimal?>("P020", null);
			if (P_20.HasValue)
				pozycjeSzczegolowe.P_20 = ((int)P_20.Value).ToString();

			// P_21 is the second term of the P_165 total. SumUpFields sums positions in columns
			// spaced twelve apart, so P_9, P_21, P_33 and so on up to P_153 all feed P_165.
			decimal? P_21 = this.GetValue<decimal?>("P021", null);
			if (P_21.HasValue)
				pozycjeSzczegolowe.P_21 = ((int)P_21.Value).ToString();

			decimal? P_22 = this.GetValue<decimal?>("P022", null);
			if (P_22.HasValue)
				pozycjeSzczegolowe.P_22 = ((int)P_22.Value).ToString();

			decimal? P_23 = this.GetValue<decimal?>("P023", null);
			if (P_23.HasValue)
				pozycjeSzczegolowe.P_23 = ((int)P_23.Value).ToString();

			decimal? P_24 = this.GetValue<decimal?>("P024", null);
			if (P_24.HasValue)
				pozycjeSzczegolowe.P_24 = ((int)P_24.Value).ToString();

			decimal? P_25 = this.GetValue<decimal?>("P025", null);
			if (P_25.HasValue)
				pozycjeSzczegolowe.P_25 = ((int)P_25.Value).ToString();

			decimal? P_26 = this.GetValue<decimal?>("P026", null);
			if (P_26.HasValue)
				pozycjeSzczegolowe.P_26 = ((int)P_26.Value).ToString();

			decimal? P_27 = this.GetValue<decimal?>("P027", null);
			if (P_27.HasValue)
				pozycjeSzczegolowe.P_27 = ((int)P_27.Value).ToString();

			decimal? P_28 = this.GetValue<decimal?>("P028", null);
			if (P_28.HasValue)
				pozycjeSzczegolowe.P_28 = ((int)P_28.Value).ToString();

			decimal? P_29 = this.GetValue<decimal?>("P029", null);
			if (P_29.HasValue)
				pozycjeSzczegolowe.P_29 = ((int)P_29.Value).ToString();

			decimal? P_30 = this.GetValue<decimal?>("P030", null);
			if (P_30.HasValue)
				pozycjeSzczegolowe.P_30 = ((int)P_30.Value).ToString();

			decimal? P_31 = this.GetValue<decimal?>("P031", null);
			if (P_31.HasValue)
				pozycjeSzczegolowe.P_31 = ((int)P_31.Value).ToString();

			decimal? P_32 = this.GetValue<decimal?>("P032", null);
			if (P_32.HasValue)
				pozycjeSzczegolowe.P_32 = ((int)P_32.Value).ToString();

			// P_33 sits in the same column as P_9 and P_21, and P_34 in the same column as P_10
			// and P_22. The column of any position from P_9 to P_164 is its number minus 9, modulo
			// 12.
			decimal? P_33 = this.GetValue<decimal?>("P033", null);
			if (P_33.HasValue)
				pozycjeSzczegolowe.P_33 = ((int)P_33.Value).ToString();

			decimal? P_34 = this.GetValue<decimal?>("P034", null);
			if (P_34.HasValue)
				pozycjeSzczegolowe.P_34 = ((int)P_34.Value).ToString();

			decimal? P_35 = this.GetValue<decimal?>("P035", null);
			if (P_35.HasValue)
				pozycjeSzczegolowe.P_35 = ((int)P_35.Value).ToString();

			decimal? P_36 = this.GetValue<decimal?>("P036", null);
			if (P_36.HasValue)
				pozycjeSzczegolowe.P_36 = ((int)P_36.Value).ToString();

			decimal? P_37 = this.GetValue<decimal?>("P037", null);
			if (P_37.HasValue)
				pozycjeSzczegolowe.P_37 = ((int)P_37.Value).ToString();

			decimal? P_38 = this.GetValue<decimal?>("P038", null);
			if (P_38.HasValue)
				pozycjeSzczegolowe.P_38 = ((int)P_38.Value).ToString();

			decimal? P_39 = this.GetValue<decimal?>("P039", null);
			if (P_39.HasValue)
				pozycjeSzczegolowe.P_39 = ((int)P_39.Value).ToString();

			decimal? P_40 = this.GetValue<decimal?>("P040", null);
			if (P_40.HasValue)
				pozycjeSzczegolowe.P_40 = ((int)P_40.Value).ToString();

			decimal? P_41 = this.GetValue<decimal?>("P041", null);
			if (P_41.HasValue)
				pozycjeSzczegolowe.P_41 = ((int)P_41.Value).ToString();

			decimal? P_42 = this.GetValue<decimal?>("P042", null);
			if (P_42.HasValue)
				pozycjeSzczegolowe.P_42 = ((int)P_42.Value).ToString();

			decimal? P_43 = this.GetValue<decimal?>("P043", null);
			if (P_43.HasValue)
				pozycjeSzczegolowe.P_43 = ((int)P_43.Value).ToString();

			decimal? P_44 = this.GetValue<decimal?>("P044", null);
			if (P_44.HasValue)
				pozycjeSzczegolowe.P_44 = ((int)P_44.Value).ToString();

			decimal? P_45 = this.GetValue<decimal?>("P045", null);
			if (P_45.HasValue)
				pozycjeSzczegolowe.P_45 = ((int)P_45.Value).ToString();

			decimal? P_46 = this.GetValue<decimal?>("P046", null);
			if (P_46.HasValue)
				pozycjeSzczegolowe.P_46 = ((int)P_46.Value).ToString();

			decimal? P_47 = this.GetValue<decimal?>("P047", null);
			if (P_47.HasValue)
				pozycjeSzczegolowe.P_47 = ((int)P_47.Value).ToString();

			decimal? P_48 = this.GetValue<decimal?>("P048", null);
			if (P_48.HasValue)
				pozycjeSzczegolowe.P_48 = ((int)P_48.Value).ToString();

			decimal? P_49 = this.GetValue<decimal?>("P049", null);
			if (P_49.HasValue)
				pozycjeSzczegolowe.P_49 = ((int)P_49.Value).ToString();

			decimal? P_50 = this.GetValue<decimal?>("P050", null);
			if (P_50.HasValue)
				pozycjeSzczegolowe.P_50 = ((int)P_50.Value).ToString();

			decimal? P_51 = this.GetValue<decimal?>("P051", null);
			if (P_51.HasValue)
				pozycjeSzczegolowe.P_51 = ((int)P_51.Value).ToString();

			decimal? P_52 = this.GetValue<decimal?>("P052", null);
			if (P_52.HasValue)
				pozycjeSzczegolowe.P_52 = ((int)P_52.Value).ToString();

			decimal? P_53 = this.GetValue<decimal?>("P053", null);
			if (P_53.HasValue)
				pozycjeSzczegolowe.P_53 = ((int)P_53.Value).ToString();

			decimal? P_54 = this.GetValue<decimal?>("P054", null);
			if (P_54.HasValue)
				pozycjeSzczegolowe.P_54 = ((int)P_54.Value).ToString();

			decimal? P_55 = this.GetValue<decimal?>("P055", null);
			if (P_55.HasValue)
				pozycjeSzczegolowe.P_55 = ((int)P_55.Value).ToString();

			decimal? P_56 = this.GetValue<decimal?>("P056", null);
			if (P_56.HasValue)
				pozycjeSzczegolowe.P_56 = ((int)P_56.Value).ToString();

			decimal? P_57 = this.GetValue<decimal?>("P057", null);
			if (P_57.HasValue)
				pozycjeSzczegolowe.P_57 = ((int)P_57.Value).ToString();

			decimal? P_58 = this.GetValue<decimal?>("P058", null);
			if (P_58.HasValue)
				pozycjeSzczegolowe.P_58 = ((int)P_58.Value).ToString();

			decimal? P_59 = this.GetValue<decimal?>("P059", null);
			if (P_59.HasValue)
				pozycjeSzczegolowe.P_59 = ((int)P_59.Value).ToString();

			// Same truncating integer-text pattern as P_9. A change in how these are stored must
			// be matched by the decimal.Parse reads in SumUpFields.
			decimal? P_60 = this.GetValue<decimal?>("P060", null);
			if (P_60.HasValue)
				pozycjeSzczegolowe.P_60 = ((int)P_60.Value).ToString();

			decimal? P_61 = this.GetValue<decimal?>("P061", null);
			if (P_61.HasValue)
				pozycjeSzczegolowe.P_61 = ((int)P_61.Value).ToString();

			decimal? P_62 = this.GetValue<decimal?>("P062", null);
			if (P_62.HasValue)
				pozycjeSzczegolowe.P_62 = ((int)P_62.Value).ToString();

			decimal? P_63 = this.GetValue<decimal?>("P063", null);
			if (P_63.HasValue)
				pozycjeSzczegolowe.P_63 = ((int)P_63.Value).ToString();

			decimal? P_64 = this.GetValue<decimal?>("P064", null);
			if (P_64.HasValue)
				pozycjeSzczegolowe.P_64 = ((int)P_64.Value).ToString();

			decimal? P_65 = this.GetValue<decimal?>("P065", null);
			if (P_65.HasValue)
				pozycjeSzczegolowe.P_65 = ((int)P_65.Value).ToString();

			decimal? P_66 = this.GetValue<decimal?>("P066", null);
			if (P_66.HasValue)
				pozycjeSzczegolowe.P_66 = ((int)P_66.Value).ToString();

			decimal? P_67 = this.GetValue<decimal?>("P067", null);
			if (P_67.HasValue)
				pozycjeSzczegolowe.P_67 = ((int)P_67.Value).ToString();

			decimal? P_68 = this.GetValue<decimal?>("P068", null);
			if (P_68.HasValue)
				pozycjeSzczegolowe.P_68 = ((int)P_68.Value).ToString();

			// From P_69 to P_92 amounts are kept as decimals without truncation, so 12.75 keeps
			// its fraction here, unlike the integer-text positions.
			decimal? P_69 = this.GetValue<decimal?>("P069", null);
			if (P_69.HasValue)
				pozycjeSzczegolowe.P_69 = P_69.Value;
			// The flag is assigned even when no value exists. SumUpFields counts P_69 only when
			// this flag is true, so setting the value without the flag would be summed as zero.
			pozycjeSzczegolowe.P_69Specified = P_69.HasValue;

			decimal? P_70 = this.GetValue<decimal?>("P070", null);
			if (P_70.HasValue)
				pozycjeSzczegolowe.P_70 = P_70.Value;
			pozycjeSzczegolowe.P_70Specified = P_70.HasValue;

			decimal? P_71 = this.GetValue<decimal?>("P071", null);
			if (P_71.HasValue)
				pozycjeSzczegolowe.P_71 = P_71.Value;
			pozycjeSzczegolowe.P_71Specified = P_71.HasValue;

			decimal? P_72 = this.GetValue<decimal?>("P072", null);
			if (P_72.HasValue)
				pozycjeSzczegolowe.P_72 = P_72.Value;
			pozycjeSzczegolowe.P_72Specified = P_72.HasValue;

			decimal? P_73 = this.GetValue<decimal?>("P073", null);
			if (P_73.HasValue)
				pozycjeSzczegolowe.P_73 = P_73.Value;
			pozycjeSzczegolowe.P_73Specified = P_73.HasValue;

			decimal? P_74 = this.GetValue<decimal?>("P074", null);
			if (P_74.HasValue)
				pozycjeSzczegolowe.P_74 = P_74.Value;
			pozycjeSzczegolowe.P_74Specified = P_74.HasValue;

			decimal? P_75 = this.GetValue<decimal?>("P075", null);
			if (P_75.HasValue)
				pozycjeSzczegolowe.P_75 = P_75.Value;
			pozycjeSzczegolowe.P_75Specified = P_75.HasValue;

			decimal? P_76 = this.GetValue<decimal?>("P076", null);
			if (P_76.HasValue)
				pozycjeSzczegolowe.P_76 = P_76.Value;
			pozycjeSzczegolowe.P_76Specified = P_76.HasValue;

			decimal? P_77 = this.GetValue<decimal?>("P077", null);
			if (P_77.HasValue)
				pozycjeSzczegolowe.P_77 = P_77.Value;
			pozycjeSzczegolowe.P_77Specified = P_77.HasValue;

			decimal? P_78 = this.GetValue<decimal?>("P078", null);
			if (P_78.HasValue)
				pozycjeSzczegolowe.P_78 = P_78.Value;
			pozycjeSzczegolowe.P_78Specified = P_78.HasValue;

			decimal? P_79 = this.GetValue<decimal?>("P079", null);
			if (P_79.HasValue)
				pozycjeSzczegolowe.P_79 = P_79.Value;
			pozycjeSzczegolowe.P_79Specified = P_79.HasValue;

			decimal? P_80 = this.GetValue<decimal?>("P080", null);
			if (P_80.HasValue)
				pozycjeSzczegolowe.P_80 = P_80.Value;
			// P_80 lies in the last column with P_20, P_32 and the others that feed P_176, even
			// though it is stored as a flagged decimal rather than text.
			pozycjeSzczegolowe.P_80Specified = P_80.HasValue;

			decimal? P_81 = this.GetValue<decimal?>("P081", null);
			if (P_81.HasValue)
				pozycjeSzczegolowe.P_81 = P_81.Value;
			pozycjeSzczegolowe.P_81Specified = P_81.HasValue;

			decimal? P_82 = this.GetValue<decimal?>("P082", null);
			if (P_82.HasValue)
				pozycjeSzczegolowe.P_82 = P_82.Value;
			pozycjeSzczegolowe.P_82Specified = P_82.HasValue;

			decimal? P_83 = this.GetValue<decimal?>("P083", null);
			if (P_83.HasValue)
				pozycjeSzczegolowe.P_83 = P_83.Value;
			pozycjeSzczegolowe.P_83Specified = P_83.HasValue;

			decimal? P_84 = this.GetValue<decimal?>("P084", null);
			if (P_84.HasValue)
				pozycjeSzczegolowe.P_84 = P_84.Value;
			pozycjeSzczegolowe.P_84Specified = P_84.HasValue;

			decimal? P_85 = this.GetValue<decimal?>("P085", null);
			if (P_85.HasValue)
				pozycjeSzczegolowe.P_85 = P_85.Value;
			pozycjeSzczegolowe.P_85Specified = P_85.HasValue;

			decimal? P_86 = this.GetValue<decimal?>("P086", null);
			if (P_86.HasValue)
				pozycjeSzczegolowe.P_86 = P_86.Value;
			pozycjeSzczegolowe.P_86Specified = P_86.HasValue;

			decimal? P_87 = this.GetValue<decimal?>("P087", null);
			if (P_87.HasValue)
				pozycjeSzczegolowe.P_87 = P_87.Value;
			pozycjeSzczegolowe.P_87Specified = P_87.HasValue;

			decimal? P_88 = this.GetValue<decimal?>("P088", null);
			if (P_88.HasValue)
				pozycjeSzczegolowe.P_88 = P_88.Value;
			pozycjeSzczegolowe.P_88Specified = P_88.HasValue;

			decimal? P_89 = this.GetValue<decimal?>("P089", null);
			if (P_89.HasValue)
				pozycjeSzczegolowe.P_89 = P_89.Value;
			pozycjeSzczegolowe.P_89Specified = P_89.HasValue;

			decimal? P_90 = this.GetValue<decimal?>("P090", null);
			if (P_90.HasValue)
				pozycjeSzczegolowe.P_90 = P_90.Value;
			pozycjeSzczegolowe.P_90Specified = P_90.HasValue;

			decimal? P_91 = this.GetValue<decimal?>("P091", null);
			if (P_91.HasValue)
				pozycjeSzczegolowe.P_91 = P_91.Value;
			pozycjeSzczegolowe.P_91Specified = P_91.HasValue;

			decimal? P_92 = this.GetValue<decimal?>("P092", null);
			if (P_92.HasValue)
				pozycjeSzczegolowe.P_92 = P_92.Value;
			pozycjeSzczegolowe.P_92Specified = P_92.HasValue;

			// Integer text resumes at P_93, with the same truncation and overflow rules as
			// P_9..P_68.
			decimal? P_93 = this.GetValue<decimal?>("P093", null);
			if (P_93.HasValue)
				pozycjeSzczegolowe.P_93 = ((int)P_93.Value).ToString();

			decimal? P_94 = this.GetValue<decimal?>("P094", null);
			if (P_94.HasValue)
				pozycjeSzczegolowe.P_94 = ((int)P_94.Value).ToString();

			decimal? P_95 = this.GetValue<decimal?>("P095", null);
			if (P_95.HasValue)
				pozycjeSzczegolowe.P_95 = ((int)P_95.Value).ToString();

			decimal? P_96 = this.GetValue<decimal?>("P096", null);
			if (P_96.HasValue)
				pozycjeSzczegolowe.P_96 = ((int)P_96.Value).ToString();

			decimal? P_97 = this.GetValue<decimal?>("P097", null);
			if (P_97.HasValue)
				pozycjeSzczegolowe.P_97 = ((int)P_97.Value).ToString();

			decimal? P_98 = this.GetValue<decimal?>("P098", null);
			if (P_98.HasValue)
				pozycjeSzczegolowe.P_98 = ((int)P_98.Value).ToString();

			decimal? P_99 = this.GetValue<decimal?>("P099", null);
			if (P_99.HasValue)
				pozycjeSzczegolowe.P_99 = ((int)P_99.Value).ToString();

			decimal? P_100 = this.GetValue<decimal?>("P100", null);
			if (P_100.HasValue)
				pozycjeSzczegolowe.P_100 = ((int)P_100.Value).ToString();

			decimal? P_101 = this.GetValue<decimal?>("P101", null);
			if (P_101.HasValue)
				pozycjeSzczegolowe.P_101 = ((int)P_101.Value).ToString();

			decimal? P_102 = this.GetValue<decimal?>("P102", null);
			if (P_102.HasValue)
				pozycjeSzczegolowe.P_102 = ((int)P_102.Value).ToString();

			decimal? P_103 = this.GetValue<decimal?>("P103", null);
			if (P_103.HasValue)
				pozycjeSzczegolowe.P_103 = ((int)P_103.Value).ToString();

			decimal? P_104 = this.GetValue<decimal?>("P104", null);
			if (P_104.HasValue)
				pozycjeSzczegolowe.P_104 = ((int)P_104.Value).ToString();

			decimal? P_105 = this.GetValue<decimal?>("P105", null);
			if (P_105.HasValue)
				pozycjeSzczegolowe.P_105 = ((int)P_105.Value).ToString();

			decimal? P_106 = this.GetValue<decimal?>("P106", null);
			if (P_106.HasValue)
				pozycjeSzczegolowe.P_106 = ((int)P_106.Value).ToString();

			decimal? P_107 = this.GetValue<decimal?>("P107", null);
			if (P_107.HasValue)
				pozycjeSzczegolowe.P_107 = ((int)P_107.Value).ToString();

			decimal? P_108 = this.GetValue<decimal?>("P108", null);
			if (P_108.HasValue)
				pozycjeSzczegolowe.P_108 = ((int)P_108.Value).ToString();

			decimal? P_109 = this.GetValue<decimal?>("P109", null);
			if (P_109.HasValue)
				pozycjeSzczegolowe.P_109 = ((int)P_109.Value).ToString();

			decimal? P_110 = this.GetValue<decimal?>("P110", null);
			if (P_110.HasValue)
				pozycjeSzczegolowe.P_110 = ((int)P_110.Value).ToString();

			decimal? P_111 = this.GetValue<decimal?>("P111", null);
			if (P_111.HasValue)
				pozycjeSzczegolowe.P_111 = ((int)P_111.Value).ToString();

			decimal? P_112 = this.GetValue<decimal?>("P112", null);
			if (P_112.HasValue)
				pozycjeSzczegolowe.P_112 = ((int)P_112.Value).ToString();

			decimal? P_113 = this.GetValue<decimal?>("P113", null);
			if (P_113.HasValue)
				pozycjeSzczegolowe.P_113 = ((int)P_113.Value).ToString();

			decimal? P_114 = this.GetValue<decimal?>("P114", null);
			if (P_114.HasValue)
				pozycjeSzczegolowe.P_114 = ((int)P_114.Value).ToString();

			decimal? P_115 = this.GetValue<decimal?>("P115", null);
			if (P_115.HasValue)
				pozycjeSzczegolowe.P_115 = ((int)P_115.Value).ToString();

			decimal? P_116 = this.GetValue<decimal?>("P116", null);
			if (P_116.HasValue)
				pozycjeSzczegolowe.P_116 = ((int)P_116.Value).ToString();

			decimal? P_117 = this.GetValue<decimal?>("P117", null);
			if (P_117.HasValue)
				pozycjeSzczegolowe.P_117 = ((int)P_117.Value).ToString();

			decimal? P_118 = this.GetValue<decimal?>("P118", null);
			if (P_118.HasValue)
				pozycjeSzczegolowe.P_118 = ((int)P_118.Value).ToString();

			decimal? P_119 = this.GetValue<decimal?>("P119", null);
			if (P_119.HasValue)
				pozycjeSzczegolowe.P_119 = ((int)P_119.Value).ToString();

			decimal? P_120 = this.GetValue<decimal?>("P120", null);
			if (P_120.HasValue)
				pozycjeSzczegolowe.P_120 = ((int)P_120.Value).ToString();

			decimal? P_121 = this.GetValue<decimal?>("P121", null);
			if (P_121.HasValue)
				pozycjeSzczegolowe.P_121 = ((int)P_121.Value).ToString();

			decimal? P_122 = this.GetValue<decimal?>("P122", null);
			if (P_122.HasValue)
				pozycjeSzczegolowe.P_122 = ((int)P_122.Value).ToString();

			decimal? P_123 = this.GetValue<decimal?>("P123", null);
			if (P_123.HasValue)
				pozycjeSzczegolowe.P_123 = ((int)P_123.Value).ToString();

			// P_124 belongs to the column of P_16 and feeds the P_172 total.
			decimal? P_124 = this.GetValue<decimal?>("P124", null);
			if (P_124.HasValue)
				pozycjeSzczegolowe.P_124 = ((int)P_124.Value).ToString();

			decimal? P_125 = this.GetValue<decimal?>("P125", null);
			if (P_125.HasValue)
				pozycjeSzczegolowe.P_125 = ((int)P_125.Value).ToString();

			decimal? P_126 = this.GetValue<decimal?>("P126", null);
			if (P_126.HasValue)
				pozycjeSzczegolowe.P_126 = ((int)P_126.Value).ToString();

			decimal? P_127 = this.GetValue<decimal?>("P127", null);
			if (P_127.HasValue)
				pozycjeSzczegolowe.P_127 = ((int)P_127.Value).ToString();

			decimal? P_128 = this.GetValue<decimal?>("P128", null);
			if (P_128.HasValue)
				pozycjeSzczegolowe.P_128 = ((int)P_128.Value).ToString();

			decimal? P_129 = this.GetValue<decimal?>("P129", null);
			if (P_129.HasValue)
				pozycjeSzczegolowe.P_129 = ((int)P_129.Value).ToString();

			decimal? P_130 = this.GetValue<decimal?>("P130", null);
			if (P_130.HasValue)
				pozycjeSzczegolowe.P_130 = ((int)P_130.Value).ToString();

			decimal? P_131 = this.GetValue<decimal?>("P131", null);
			if (P_131.HasValue)
				pozycjeSzczegolowe.P_131 = ((int)P_131.Value).ToString();

			decimal? P_132 = this.GetValue<decimal?>("P132", null);
			if (P_132.HasValue)
				pozycjeSzczegolowe.P_132 = ((int)P_132.Value).ToString();

			decimal? P_133 = this.GetValue<decimal?>("P133", null);
			if (P_133.HasValue)
				pozycjeSzczegolowe.P_133 = ((int)P_133.Value).ToString();

			decimal? P_134 = this.GetValue<decimal?>("P134", null);
			if (P_134.HasValue)
				pozycjeSzczegolowe.P_134 = ((int)P_134.Value).ToString();

			decimal? P_135 = this.GetValue<decimal?>("P135", null);
			if (P_135.HasValue)
				pozycjeSzczegolowe.P_135 = ((int)P_135.Value).ToString();

			decimal? P_136 = this.GetValue<decimal?>("P136", null);
			if (P_136.HasValue)
				pozycjeSzczegolowe.P_136 = ((int)P_136.Value).ToString();

			decimal? P_137 = this.GetValue<decimal?>("P137", null);
			if (P_137.HasValue)
				pozycjeSzczegolowe.P_137 = ((int)P_137.Value).ToString();

			decimal? P_138 = this.GetValue<decimal?>("P138", null);
			if (P_138.HasValue)
				pozycjeSzczegolowe.P_138 = ((int)P_138.Value).ToString();

			decimal? P_139 = this.GetValue<decimal?>("P139", null);
			if (P_139.HasValue)
				pozycjeSzczegolowe.P_139 = ((int)P_139.Value).ToString();
			
			decimal? P_140 = this.GetValue<decimal?>("P140", null);
			if (P_140.HasValue)
				pozycjeSzczegolowe.P_140 = ((int)P_140.Value).ToString();

			decimal? P_141 = this.GetValue<decimal?>("P141", null);
			if (P_141.HasValue)
				pozycjeSzczegolowe.P_141 = ((int)P_141.Value).ToString();

			decimal? P_142 = this.GetValue<decimal?>("P142", null);
			if (P_142.HasValue)
				pozycjeSzczegolowe.P_142 = ((int)P_142.Value).ToString();

			decimal? P_143 = this.GetValue<decimal?>("P143", null);
			if (P_143.HasValue)
				pozycjeSzczegolowe.P_143 = ((int)P_143.Value).ToString();

			decimal? P_144 = this.GetValue<decimal?>("P144", null);
			if (P_144.HasValue)
				pozycjeSzczegolowe.P_144 = ((int)P_144.Value).ToString();

			decimal? P_145 = this.GetValue<decimal?>("P145", null);
			if (P_145.HasValue)
				pozycjeSzczegolowe.P_145 = ((int)P_145.Value).ToString();

			decimal? P_146 = this.GetValue<decimal?>("P146", null);
			if (P_146.HasValue)
				pozycjeSzczegolowe.P_146 = ((int)P_146.Value).ToString();

			decimal? P_147 = this.GetValue<decimal?>("P147", null);
			if (P_147.HasValue)
				pozycjeSzczegolowe.P_147 = ((int)P_147.Value).ToString();

			decimal? P_148 = this.GetValue<decimal?>("P148", null);
			if (P_148.HasValue)
				pozycjeSzczegolowe.P_148 = ((int)P_148.Value).ToString();

			decimal? P_149 = this.GetValue<decimal?>("P149", null);
			if (P_149.HasValue)
				pozycjeSzczegolowe.P_149 = ((int)P_149.Value).ToString();

			decimal? P_150 = this.GetValue<decimal?>("P150", null);
			if (P_150.HasValue)
				pozycjeSzczegolowe.P_150 = ((int)P_150.Value).ToString();

			decimal? P_151 = this.GetValue<decimal?>("P151", null);
			if (P_151.HasValue)
				pozycjeSzczegolowe.P_151 = ((int)P_151.Value).ToString();

			decimal? P_152 = this.GetValue<decimal?>("P152", null);
			if (P_152.HasValue)
				pozycjeSzczegolowe.P_152 = ((int)P_152.Value).ToString();

			// P_153..P_164 form the last of the thirteen rows summed into the twelve totals; P_153
			// is the final term of P_165 and P_164 the final term of P_176.
			decimal? P_153 = this.GetValue<decimal?>("P153", null);
			if (P_153.HasValue)
				pozycjeSzczegolowe.P_153 = ((int)P_153.Value).ToString();

			decimal? P_154 = this.GetValue<decimal?>("P154", null);
			if (P_154.HasValue)
				pozycjeSzczegolowe.P_154 = ((int)P_154.Value).ToString();

			decimal? P_155 = this.GetValue<decimal?>("P155", null);
			if (P_155.HasValue)
				pozycjeSzczegolowe.P_155 = ((int)P_155.Value).ToString();

			decimal? P_156 = this.GetValue<decimal?>("P156", null);
			if (P_156.HasValue)
				pozycjeSzczegolowe.P_156 = ((int)P_156.Value).ToString();

			decimal? P_157 = this.GetValue<decimal?>("P157", null);
			if (P_157.HasValue)
				pozycjeSzczegolowe.P_157 = ((int)P_157.Value).ToString();

			decimal? P_158 = this.GetValue<decimal?>("P158", null);
			if (P_158.HasValue)
				pozycjeSzczegolowe.P_158 = ((int)P_158.Value).ToString();

			decimal? P_159 = this.GetValue<decimal?>("P159", null);
			if (P_159.HasValue)
				pozycjeSzczegolowe.P_159 = ((int)P_159.Value).ToString();

			decimal? P_160 = this.GetValue<decimal?>("P160", null);
			if (P_160.HasValue)
				pozycjeSzczegolowe.P_160 = ((int)P_160.Value).ToString();

			decimal? P_161 = this.GetValue<decimal?>("P161", null);
			if (P_161.HasValue)
				pozycjeSzczegolowe.P_161 = ((int)P_161.Value).ToString();

			decimal? P_162 = this.GetValue<decimal?>("P162", null);
			if (P_162.HasValue)
				pozycjeSzczegolowe.P_162 = ((int)P_162.Value).ToString();

			decimal? P_163 = this.GetValue<decimal?>("P163", null);
			if (P_163.HasValue)
				pozycjeSzczegolowe.P_163 = ((int)P_163.Value).ToString();

			decimal? P_164 = this.GetValue<decimal?>("P164", null);
			if (P_164.HasValue)
				pozycjeSzczegolowe.P_164 = ((int)P_164.Value).ToString();

			// Entries for P165..P176 are copied without touching a Specified flag. SumUpFields
			// then either replaces each one with a positive total and sets its flag, or clears the
			// flag.
			decimal? P_165 = this.GetValue<decimal?>("P165", null);
			if (P_165.HasValue)
				pozycjeSzczegolowe.P_165 = P_165.Value;

			decimal? P_166 = this.GetValue<decimal?>("P166", null);
			if (P_166.HasValue)
				pozycjeSzczegolowe.P_166 = P_166.Value;

			decimal? P_167 = this.GetValue<decimal?>("P167", null);
			if (P_167.HasValue)
				pozycjeSzczegolowe.P_167 = P_167.Value;

			decimal? P_168 = this.GetValue<decimal?>("P168", null);
			if (P_168.HasValue)
				pozycjeSzczegolowe.P_168 = P_168.Value;

			decimal? P_169 = this.GetValue<decimal?>("P169", null);
			if (P_169.HasValue)
				pozycjeSzczegolowe.P_169 = P_169.Value;

			decimal? P_170 = this.GetValue<decimal?>("P170", null);
			if (P_170.HasValue)
				pozycjeSzczegolowe.P_170 = P_170.Value;

			decimal? P_171 = this.GetValue<decimal?>("P171", null);
			if (P_171.HasValue)
				pozycjeSzczegolowe.P_171 = P_171.Value;

			decimal? P_172 = this.GetValue<decimal?>("P172", null);
			if (P_172.HasValue)
				pozycjeSzczegolowe.P_172 = P_172.Value;

			decimal? P_173 = this.GetValue<decimal?>("P173", null);
			if (P_173.HasValue)
				pozycjeSzczegolowe.P_173 = P_173.Value;

			decimal? P_174 = this.GetValue<decimal?>("P174", null);
			if (P_174.HasValue)
				pozycjeSzczegolowe.P_174 = P_174.Value;

			decimal? P_175 = this.GetValue<decimal?>("P175", null);
			if (P_175.HasValue)
				pozycjeSzczegolowe.P_175 = P_175.Value;

			decimal? P_176 = this.GetValue<decimal?>("P176", null);
			if (P_176.HasValue)
				pozycjeSzczegolowe.P_176 = P_176.Value;

			// P_177..P_188 are the amounts that SumUpFields subtracts from the column totals:
			// P_177 from the P_165 total, and so on up to P_188 from P_176. They are truncated to
			// integer text like the other text positions.
			decimal? P_177 = this.GetValue<decimal?>("P177", null);
			if (P_177.HasValue)
				pozycjeSzczegolowe.P_177 = ((int)P_177.Value).ToString();

			decimal? P_178 = this.GetValue<decimal?>("P178", null);
			if (P_178.HasValue)
				pozycjeSzczegolowe.P_178 = ((int)P_178.Value).ToString();

			decimal? P_179 = this.GetValue<decimal?>("P179", null);
			if (P_179.HasValue)
				pozycjeSzczegolowe.P_179 = ((int)P_179.Value).ToString();

			decimal? P_180 = this.GetValue<decimal?>("P180", null);
			if (P_180.HasValue)
				pozycjeSzczegolowe.P_180 = ((int)P_180.Value).ToString();

			decimal? P_181 = this.GetValue<decimal?>("P181", null);
			if (P_181.HasValue)
				pozycjeSzczegolowe.P_181 = ((int)P_181.Value).ToString();

			decimal? P_182 = this.GetValue<decimal?>("P182", null);
			if (P_182.HasValue)
				pozycjeSzczegolowe.P_182 = ((int)P_182.Value).ToString();

			decimal? P_183 = this.GetValue<decimal?>("P183", null);
			if (P_183.HasValue)
				pozycjeSzczegolowe.P_183 = ((int)P_183.Value).ToString();

			decimal? P_184 = this.GetValue<decimal?>("P184", null);
			if (P_184.HasValue)
				pozycjeSzczegolowe.P_184 = ((int)P_184.Value).ToString();

			decimal? P_185 = this.GetValue<decimal?>("P185", null);
			if (P_185.HasValue)
				pozycjeSzczegolowe.P_185 = ((int)P_185.Value).ToString();

			decimal? P_186 = this.GetValue<decimal?>("P186", null);
			if (P_186.HasValue)
				pozycjeSzczegolowe.P_186 = ((int)P_186.Value).ToString();

			decimal? P_187 = this.GetValue<decimal?>("P187", null);
			if (P_187.HasValue)
				pozycjeSzczegolowe.P_187 = ((int)P_187.Value).ToString();

			decimal? P_188 = this.GetValue<decimal?>("P188", null);
			if (P_188.HasValue)
				pozycjeSzczegolowe.P_188 = ((int)P_188.Value).ToString();

			// Entries for P189..P200 never reach the output as entered, because SumUpFields
			// assigns all twelve of them every time it passes its null check.
			decimal? P_189 = this.GetValue<decimal?>("P189", null);
			if (P_189.HasValue)
				pozycjeSzczegolowe.P_189 = P_189.Value;

			decimal? P_190 = this.GetValue<decimal?>("P190", null);
			if (P_190.HasValue)
				pozycjeSzczegolowe.P_190 = P_190.Value;

			decimal? P_191 = this.GetValue<decimal?>("P191", null);
			if (P_191.HasValue)
				pozycjeSzczegolowe.P_191 = P_191.Value;

			decimal? P_192 = this.GetValue<decimal?>("P192", null);
			if (P_192.HasValue)
				pozycjeSzczegolowe.P_192 = P_192.Value;

			decimal? P_193 = this.GetValue<decimal?>("P193", null);
			if (P_193.HasValue)
				pozycjeSzczegolowe.P_193 = P_193.Value;

			decimal? P_194 = this.GetValue<decimal?>("P194", null);
			if (P_194.HasValue)
				pozycjeSzczegolowe.P_194 = P_194.Value;

			decimal? P_195 = this.GetValue<decimal?>("P195", null);
			if (P_195.HasValue)
				pozycjeSzczegolowe.P_195 = P_195.Value;

			decimal? P_196 = this.GetValue<decimal?>("P196", null);
			if (P_196.HasValue)
				pozycjeSzczegolowe.P_196 = P_196.Value;

			decimal? P_197 = this.GetValue<decimal?>("P197", null);
			if (P_197.HasValue)
				pozycjeSzczegolowe.P_197 = P_197.Value;

			decimal? P_198 = this.GetValue<decimal?>("P198", null);
			if (P_198.HasValue)
				pozycjeSzczegolowe.P_198 = P_198.Value;

			decimal? P_199 = this.GetValue<decimal?>("P199", null);
			if (P_199.HasValue)
				pozycjeSzczegolowe.P_199 = P_199.Value;

			decimal? P_200 = this.GetValue<decimal?>("P200", null);
			if (P_200.HasValue)
				pozycjeSzczegolowe.P_200 = P_200.Value;

			return pozycjeSzczegolowe;
		}


		/// <summary>
		/// Fills NIP from P001, Nazwisko from P008_1, ImiePierwsze from P008_2 and DataUrodzenia
		/// from P008_3. It is used only when P007 is 2.
		/// </summary>
		private TIdentyfikatorOsobyFizycznej2 IdentyfikatorOsobyFizycznej()
		{
			// Every lookup here has no default. For example, a missing P008_3 gives DataUrodzenia
			// whatever DateTime the converter produces from null.
			return new TIdentyfikatorOsobyFizycznej2
			{
				NIP = this.GetValue<string>("P001"),
				Nazwisko = this.GetValue<string>("P008_1"),
				ImiePierwsze = this.GetValue<string>("P008_2"),
				DataUrodzenia = this.GetValue<DateTime>("P008_3")
			};
		}

		/// <summary>
		/// Fills NIP from P001, PelnaNazwa from P008 or P008_1, and REGON from P008_2. It is used
		/// when P007 is 1 or absent.
		/// </summary>
		private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
		{
			TIdentyfikatorOsobyNiefizycznej pod = new TIdentyfikatorOsobyNiefizycznej();

			pod.NIP = this.GetValue<string>("P001");
			// P008 is the starting name; the P008_1 check below may replace it.
			pod.PelnaNazwa = this.GetValue<string>("P008");

			string value = this.GetValue<string>("P008_1");
			// An empty or missing P008_1 keeps the P008 name, so P008 "A" with P008_1 "" gives
			// "A", while P008_1 "B" gives "B".
			if (!String.IsNullOrEmpty(value))
				pod.PelnaNazwa = value;

			value = this.GetValue<string>("P008_2");
			// Removes every hyphen, so "12-345-67" becomes "1234567". Spaces and other characters
			// stay as they are.
			if (!String.IsNullOrEmpty(value))
				value = value.Replace("-", "");

			// A null or empty P008_2 is stored unchanged, because the replace step is skipped for
			// it.
			pod.REGON = value;

			return pod;
		}

		/// <summary>
		/// Reads P006 as int with a fallback of 1 and narrows it to sbyte for the header.
		/// </summary>
		private TNaglowekCelZlozenia CelZlozenia()
		{
			TNaglowekCelZlozenia celzlozenia = new TNaglowekCelZlozenia();
			
			var cel = this.GetValue<int>("P006", 1);
			try
			{
				// Convert.ToSByte throws OverflowException outside -128..127, for example for 200.
				// The catch swallows it, so Value keeps the initial value of the new
				// TNaglowekCelZlozenia, and Construct then adds no attachment unless that value is
				// 2.
				celzlozenia.Value = Convert.ToSByte(cel);
			}
			catch{ }

			return celzlozenia;
		}

		/// <summary>
		/// Returns a new TNaglowekKodFormularza with no field read from input; its contents come
		/// only from that type's own initialisation.
		/// </summary>
		private TNaglowekKodFormularza KodFormularza()
		{
			return new TNaglowekKodFormularza();
		}

		/// <summary>
		/// Construct calls this only when CelZlozenia.Value is 2. The result is an attachment with
		/// its own header and a single detail field P_13.
		/// </summary>
		private Zalacznik_ORDZU WypelnijOrdZu()
		{
			Zalacznik_ORDZU ordzu = new Zalacznik_ORDZU();

			ordzu.Naglowek = this.NaglowekORDZU();

			// The detail object has to exist before P_13 can be assigned on it below.
			ordzu.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();

			ordzu.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
			// No default is given, so an absent PZ1013 reaches the converter as null and
			// P_13.Value takes whatever string it returns.
			ordzu.PozycjeSzczegolowe.P_13.Value = this.GetValue<string>("PZ1013");

			return ordzu;
		}

		/// <summary>
		/// The attachment header has a fixed variant of 2, independent of the declaration's variant
		/// 3 and of any input field.
		/// </summary>
		private TNaglowek_ORDZU NaglowekORDZU()
		{
			return new TNaglowek_ORDZU()
			{
				KodFormularza = new TNaglowek_ORDZUKodFormularza(),
				WariantFormularza = 2
			};
		}



		/// <summary>
		/// Recomputes the derived positions in place. Every input position is turned into a
		/// decimal, with absent ones counted as zero. Twelve column totals P_165..P_176 are built
		/// from thirteen rows of twelve positions, and then P_189..P_200 subtract P_177..P_188 from
		/// those totals. It reads only the object, so it gives the same result whether called from
		/// Construct or after deserializing.
		/// </summary>
		private void SumUpFields(Deklaracja declaration)
		{
			PozycjeSzczegolowe PoleSzczegoly = declaration.PozycjeSzczegolowe;
			// With no positions object there is nothing to sum, so the declaration is left exactly
			// as it is and no total is created.
			if (PoleSzczegoly == null)
				return;

			// Pozycje szczególowe

			decimal sum_P_9 = PoleSzczegoly.P_9 != null ? decimal.Parse(PoleSzczegoly.P_9) : decimal.Zero;
			// A null integer-text position counts as zero. Text is parsed with decimal.Parse under
			// the current culture and any FormatException propagates. Text written by
			// PozycjeSzczegolowe via int.ToString uses the same culture and parses back, but text
			// from a deserialized document must match that culture's number format.
			decimal sum_P_10 = PoleSzczegoly.P_10 != null ? decimal.Parse(PoleSzczegoly.P_10) : decimal.Zero;
			decimal sum_P_11 = PoleSzczegoly.P_11 != null ? decimal.Parse(PoleSzczegoly.P_11) : decimal.Zero;
			decimal sum_P_12 = PoleSzczegoly.P_12 != null ? decimal.Parse(PoleSzczegoly.P_12) : decimal.Zero;
			decimal sum_P_13 = PoleSzczegoly.P_13 != null ? decimal.Parse(PoleSzczegoly.P_13) : decimal.Zero;
			decimal sum_P_14 = PoleSzczegoly.P_14 != null ? decimal.Parse(PoleSzczegoly.P_14) : decimal.Zero;
			decimal sum_P_15 = PoleSzczegoly.P_15 != null ? decimal.Parse(PoleSzczegoly.P_15) : decimal.Zero;
			decimal sum_P_16 = PoleSzczegoly.P_16 != null ? decimal.Parse(PoleSzczegoly.P_16) : decimal.Zero;
			decimal sum_P_17 = PoleSzczegoly.P_17 != null ? decimal.Parse(PoleSzczegoly.P_17) : decimal.Zero;
			decimal sum_P_18 = PoleSzczegoly.P_18 != null ? decimal.Parse(PoleSzczegoly.P_18) : decimal.Zero;
			decimal sum_P_19 = PoleSzczegoly.P_19 != null ? decimal.Parse(PoleSzczegoly.P_19) : decimal.Zero;
			decimal sum_P_20 = PoleSzczegoly.P_20 != null ? decimal.Parse(PoleSzczegoly.P_20) : decimal.Zero;
			decimal sum_P_21 = PoleSzczegoly.P_21 != null ? decimal.Parse(PoleSzczegoly.P_21) : decimal.Zero;
			decimal sum_P_22 = PoleSzczegoly.P_22 != null ? decimal.Parse(PoleSzczegoly.P_22) : decimal.Zero;
			decimal sum_P_23 = PoleSzczegoly.P_23 != null ? decimal.Parse(PoleSzczegoly.P_23) : decimal.Zero;
			decimal sum_P_24 = PoleSzczegoly.P_24 != null ? decimal.Parse(PoleSzczegoly.P_24) : decimal.Zero;
			decimal sum_P_25 = PoleSzczegoly.P_25 != null ? decimal.Parse(PoleSzczegoly.P_25) : decimal.Zero;
			decimal sum_P_26 = PoleSzczegoly.P_26 != null ? decimal.Parse(PoleSzczegoly.P_26) : decimal.Zero;
			decimal sum_P_27 = PoleSzczegoly.P_27 != null ? decimal.Parse(PoleSzczegoly.P_27) : decimal.Zero;
			decimal sum_P_28 = PoleSzczegoly.P_28 != null ? decimal.Parse(PoleSzczegoly.P_28) : decimal.Zero;
			decimal sum_P_29 = PoleSzczegoly.P_29 != null ? decimal.Parse(PoleSzczegoly.P_29) : decimal.Zero;
			decimal sum_P_30 = PoleSzczegoly.P_30 != null ? decimal.Parse(PoleSzczegoly.P_30) : decimal.Zero;
			decimal sum_P_31 = PoleSzczegoly.P_31 != null ? decimal.Parse(PoleSzczegoly.P_31) : decimal.Zero;
			decimal sum_P_32 = PoleSzczegoly.P_32 != null ? decimal.Parse(PoleSzczegoly.P_32) : decimal.Zero;
			decimal sum_P_33 = PoleSzczegoly.P_33 != null ? decimal.Parse(PoleSzczegoly.P_33) : decimal.Zero;
			decimal sum_P_34 = PoleSzczegoly.P_34 != null ? decimal.Parse(PoleSzczegoly.P_34) : decimal.Zero;
			decimal sum_P_35 = PoleSzczegoly.P_35 != null ? decimal.Parse(PoleSzczegoly.P_35) : decimal.Zero;
			decimal sum_P_36 = PoleSzczegoly.P_36 != null ? decimal.Parse(PoleSzczegoly.P_36) : decimal.Zero;
			decimal sum_P_37 = PoleSzczegoly.P_37 != null ? decimal.Parse(PoleSzczegoly.P_37) : decimal.Zero;
			decimal sum_P_38 = PoleSzczegoly.P_38 != null ? decimal.Parse(PoleSzczegoly.P_38) : decimal.Zero;
			decimal sum_P_39 = PoleSzczegoly.P_39 != null ? decimal.Parse(PoleSzczegoly.P_39) : decimal.Zero;
			decimal sum_P_40 = PoleSzczegoly.P_40 != null ? decimal.Parse(PoleSzczegoly.P_40) : decimal.Zero;
			decimal sum_P_41 = PoleSzczegoly.P_41 != null ? decimal.Parse(PoleSzczegoly.P_41) : decimal.Zero;
			decimal sum_P_42 = PoleSzczegoly.P_42 != null ? decimal.Parse(PoleSzczegoly.P_42) : decimal.Zero;
			decimal sum_P_43 = PoleSzczegoly.P_43 != null ? decimal.Parse(PoleSzczegoly.P_43) : decimal.Zero;
			decimal sum_P_44 = PoleSzczegoly.P_44 != null ? decimal.Parse(PoleSzczegoly.P_44) : decimal.Zero;
			decimal sum_P_45 = PoleSzczegoly.P_45 != null ? decimal.Parse(PoleSzczegoly.P_45) : decimal.Zero;
			decimal sum_P_46 = PoleSzczegoly.P_46 != null ? decimal.Parse(PoleSzczegoly.P_46) : decimal.Zero;
			decimal sum_P_47 = PoleSzczegoly.P_47 != null ? decimal.Parse(PoleSzczegoly.P_47) : decimal.Zero;
			decimal sum_P_48 = PoleSzczegoly.P_48 != null ? decimal.Parse(PoleSzczegoly.P_48) : decimal.Zero;
			decimal sum_P_49 = PoleSzczegoly.P_49 != null ? decimal.Parse(PoleSzczegoly.P_49) : decimal.Zero;
			decimal sum_P_50 = PoleSzczegoly.P_50 != null ? decimal.Parse(PoleSzczegoly.P_50) : decimal.Zero;
			decimal sum_P_51 = PoleSzczegoly.P_51 != null ? decimal.Parse(PoleSzczegoly.P_51) : decimal.Zero;
			decimal sum_P_52 = PoleSzczegoly.P_52 != null ? decimal.Parse(PoleSzczegoly.P_52) : decimal.Zero;
			decimal sum_P_53 = PoleSzczegoly.P_53 != null ? decimal.Parse(PoleSzczegoly.P_53) : decimal.Zero;
			decimal sum_P_54 = PoleSzczegoly.P_54 != null ? decimal.Parse(PoleSzczegoly.P_54) : decimal.Zero;
			decimal sum_P_55 = PoleSzczegoly.P_55 != null ? decimal.Parse(PoleSzczegoly.P_55) : decimal.Zero;
			decimal sum_P_56 = PoleSzczegoly.P_56 != null ? decimal.Parse(PoleSzczegoly.P_56) : decimal.Zero;
			decimal sum_P_57 = PoleSzczegoly.P_57 != null ? decimal.Parse(PoleSzczegoly.P_57) : decimal.Zero;
			decimal sum_P_58 = PoleSzczegoly.P_58 != null ? decimal.Parse(PoleSzczegoly.P_58) : decimal.Zero;
			decimal sum_P_59 = PoleSzczegoly.P_59 != null ? decimal.Parse(PoleSzczegoly.P_59) : decimal.Zero;
			decimal sum_P_60 = PoleSzczegoly.P_60 != null ? decimal.Parse(PoleSzczegoly.P_60) : decimal.Zero;
			decimal sum_P_61 = PoleSzczegoly.P_61 != null ? decimal.Parse(PoleSzczegoly.P_61) : decimal.Zero;
			decimal sum_P_62 = PoleSzczegoly.P_62 != null ? decimal.Parse(PoleSzczegoly.P_62) : decimal.Zero;
			decimal sum_P_63 = PoleSzczegoly.P_63 != null ? decimal.Parse(PoleSzczegoly.P_63) : decimal.Zero;
			decimal sum_P_64 = PoleSzczegoly.P_64 != null ? decimal.Parse(PoleSzczegoly.P_64) : decimal.Zero;
			decimal sum_P_65 = PoleSzczegoly.P_65 != null ? decimal.Parse(PoleSzczegoly.P_65) : decimal.Zero;
			decimal sum_P_66 = PoleSzczegoly.P_66 != null ? decimal.Parse(PoleSzczegoly.P_66) : decimal.Zero;
			decimal sum_P_67 = PoleSzczegoly.P_67 != null ? decimal.Parse(PoleSzczegoly.P_67) : decimal.Zero;
			decimal sum_P_68 = PoleSzczegoly.P_68 != null ? decimal.Parse(PoleSzczegoly.P_68) : decimal.Zero;
			// Flagged decimal positions count only when their Specified flag is true; a value
			// present with the flag false is summed as zero.
			decimal sum_P_69 = PoleSzczegoly.P_69Specified ? PoleSzczegoly.P_69 : decimal.Zero;
			decimal sum_P_70 = PoleSzczegoly.P_70Specified ? PoleSzczegoly.P_70 : decimal.Zero;
			decimal sum_P_71 = PoleSzczegoly.P_71Specified ? PoleSzczegoly.P_71 : decimal.Zero;
			decimal sum_P_72 = PoleSzczegoly.P_72Specified ? PoleSzczegoly.P_72 : decimal.Zero;
			decimal sum_P_73 = PoleSzczegoly.P_73Specified ? PoleSzczegoly.P_73 : decimal.Zero;
			decimal sum_P_74 = PoleSzczegoly.P_74Specified ? PoleSzczegoly.P_74 : decimal.Zero;
			decimal sum_P_75 = PoleSzczegoly.P_75Specified ? PoleSzczegoly.P_75 : decimal.Zero;
			decimal sum_P_76 = PoleSzczegoly.P_76Specified ? PoleSzczegoly.P_76 : decimal.Zero;
			decimal sum_P_77 = PoleSzczegoly.P_77Specified ? PoleSzczegoly.P_77 : decimal.Zero;
			decimal sum_P_78 = PoleSzczegoly.P_78Specified ? PoleSzczegoly.P_78 : decimal.Zero;
			decimal sum_P_79 = PoleSzczegoly.P_79Specified ? PoleSzczegoly.P_79 : decimal.Zero;
			decimal sum_P_80 = PoleSzczegoly.P_80Specified ? PoleSzczegoly.P_80 : decimal.Zero;
			decimal sum_P_81 = PoleSzczegoly.P_81Specified ? PoleSzczegoly.P_81 : decimal.Zero;
			decimal sum_P_82 = PoleSzczegoly.P_82Specified ? PoleSzczegoly.P_82 : decimal.Zero;
			decimal sum_P_83 = PoleSzczegoly.P_83Specified ? PoleSzczegoly.P_83 : decimal.Zero;
			decimal sum_P_84 = PoleSzczegoly.P_84Specified ? PoleSzczegoly.P_84 : decimal.Zero;
			decimal sum_P_85 = PoleSzczegoly.P_85Specified ? PoleSzczegoly.P_85 : decimal.Zero;
			decimal sum_P_86 = PoleSzczegoly.P_86Specified ? PoleSzczegoly.P_86 : decimal.Zero;
			decimal sum_P_87 = PoleSzczegoly.P_87Specified ? PoleSzczegoly.P_87 : decimal.Zero;
			decimal sum_P_88 = PoleSzczegoly.P_88Specified ? PoleSzczegoly.P_88 : decimal.Zero;
			decimal sum_P_89 = PoleSzczegoly.P_89Specified ? PoleSzczegoly.P_89 : decimal.Zero;
			decimal sum_P_90 = PoleSzczegoly.P_90Specified ? PoleSzczegoly.P_90 : decimal.Zero;
			decimal sum_P_91 = PoleSzczegoly.P_91Specified ? PoleSzczegoly.P_91 : decimal.Zero;
			decimal sum_P_92 = PoleSzczegoly.P_92Specified ? PoleSzczegoly.P_92 : decimal.Zero;
			// Integer-text reading resumes at P_93 with the same null-as-zero rule and the same
			// parse rule as P_9..P_68.
			decimal sum_P_93 = PoleSzczegoly.P_93 != null ? decimal.Parse(PoleSzczegoly.P_93) : decimal.Zero;
			decimal sum_P_94 = PoleSzczegoly.P_94 != null ? decimal.Parse(PoleSzczegoly.P_94) : decimal.Zero;
			decimal sum_P_95 = PoleSzczegoly.P_95 != null ? decimal.Parse(PoleSzczegoly.P_95) : decimal.Zero;
			decimal sum_P_96 = PoleSzczegoly.P_96 != null ? decimal.Parse(PoleSzczegoly.P_96) : decimal.Zero;
			decimal sum_P_97 = PoleSzczegoly.P_97 != null ? decimal.Parse(PoleSzczegoly.P_97) : decimal.Zero;
			decimal sum_P_98 = PoleSzczegoly.P_98 != null ? decimal.Parse(PoleSzczegoly.P_98) : decimal.Zero;
			decimal sum_P_99 = PoleSzczegoly.P_99 != null ? decimal.Parse(PoleSzczegoly.P_99) : decimal.Zero;
			decimal sum_P_100 = PoleSzczegoly.P_100 != null ? decimal.Parse(PoleSzczegoly.P_100) : decimal.Zero;
			decimal sum_P_101 = PoleSzczegoly.P_101 != null ? decimal.Parse(PoleSzczegoly.P_101) : decimal.Zero;
			decimal sum_P_102 = PoleSzczegoly.P_102 != null ? decimal.Parse(PoleSzczegoly.P_102) : decimal.Zero;
			decimal sum_P_103 = PoleSzczegoly.P_103 != null ? decimal.Parse(PoleSzczegoly.P_103) : decimal.Zero;
			decimal sum_P_104 = PoleSzczegoly.P_104 != null ? decimal.Parse(PoleSzczegoly.P_104) : decimal.Zero;
			decimal sum_P_105 = PoleSzczegoly.P_105 != null ? decimal.Parse(PoleSzczegoly.P_105) : decimal.Zero;
			decimal sum_P_106 = PoleSzczegoly.P_106 != null ? decimal.Parse(PoleSzczegoly.P_106) : decimal.Zero;
			decimal sum_P_107 = PoleSzczegoly.P_107 != null ? decimal.Parse(PoleSzczegoly.P_107) : decimal.Zero;
			decimal sum_P_108 = PoleSzczegoly.P_108 != null ? decimal.Parse(PoleSzczegoly.P_108) : decimal.Zero;
			decimal sum_P_109 = PoleSzczegoly.P_109 != null ? decimal.Parse(PoleSzczegoly.P_109) : decimal.Zero;
			decimal sum_P_110 = PoleSzczegoly.P_110 != null ? decimal.Parse(PoleSzczegoly.P_110) : decimal.Zero;
			decimal sum_P_111 = PoleSzczegoly.P_111 != null ? decimal.Parse(PoleSzczegoly.P_111) : decimal.Zero;
			decimal sum_P_112 = PoleSzczegoly.P_112 != null ? decimal.Parse(PoleSzczegoly.P_112) : decimal.Zero;
			decimal sum_P_113 = PoleSzczegoly.P_113 != null ? decimal.Parse(PoleSzczegoly.P_113) : decimal.Zero;
			decimal sum_P_114 = PoleSzczegoly.P_114 != null ? decimal.Parse(PoleSzczegoly.P_114) : decimal.Zero;
			decimal sum_P_115 = PoleSzczegoly.P_115 != null ? decimal.Parse(PoleSzczegoly.P_115) : decimal.Zero;
			decimal sum_P_116 = PoleSzczegoly.P_116 != null ? decimal.Parse(PoleSzczegoly.P_116) : decimal.Zero;
			decimal sum_P_117 = PoleSzczegoly.P_117 != null ? decimal.Parse(PoleSzczegoly.P_117) : decimal.Zero;
			decimal sum_P_118 = PoleSzczegoly.P_118 != null ? decimal.Parse(PoleSzczegoly.P_118) : decimal.Zero;
			decimal sum_P_119 = PoleSzczegoly.P_119 != null ? decimal.Parse(PoleSzczegoly.P_119) : decimal.Zero;
			decimal sum_P_120 = PoleSzczegoly.P_120 != null ? decimal.Parse(PoleSzczegoly.P_120) : decimal.Zero;
			decimal sum_P_121 = PoleSzczegoly.P_121 != null ? decimal.Parse(PoleSzczegoly.P_121) : decimal.Zero;
			decimal sum_P_122 = PoleSzczegoly.P_122 != null ? decimal.Parse(PoleSzczegoly.P_122) : decimal.Zero;
			decimal sum_P_123 = PoleSzczegoly.P_123 != null ? decimal.Parse(PoleSzczegoly.P_123) : decimal.Zero;
			decimal sum_P_124 = PoleSzczegoly.P_124 != null ? decimal.Parse(PoleSzczegoly.P_124) : decimal.Zero;
			decimal sum_P_125 = PoleSzczegoly.P_125 != null ? decimal.Parse(PoleSzczegoly.P_125) : decimal.Zero;
			decimal sum_P_126 = PoleSzczegoly.P_126 != null ? decimal.Parse(PoleSzczegoly.P_126) : decimal.Zero;
			decimal sum_P_127 = PoleSzczegoly.P_127 != null ? decimal.Parse(PoleSzczegoly.P_127) : decimal.Zero;
			decimal sum_P_128 = PoleSzczegoly.P_128 != null ? decimal.Parse(PoleSzczegoly.P_128) : decimal.Zero;
			decimal sum_P_129 = PoleSzczegoly.P_129 != null ? decimal.Parse(PoleSzczegoly.P_129) : decimal.Zero;
			decimal sum_P_130 = PoleSzczegoly.P_130 != null ? decimal.Parse(PoleSzczegoly.P_130) : decimal.Zero;
			decimal sum_P_131 = PoleSzczegoly.P_131 != null ? decimal.Parse(PoleSzczegoly.P_131) : decimal.Zero;
			decimal sum_P_132 = PoleSzczegoly.P_132 != null ? decimal.Parse(PoleSzczegoly.P_132) : decimal.Zero;
			decimal sum_P_133 = PoleSzczegoly.P_133 != null ? decimal.Parse(PoleSzczegoly.P_133) : decimal.Zero;
			decimal sum_P_134 = PoleSzczegoly.P_134 != null ? decimal.Parse(PoleSzczegoly.P_134) : decimal.Zero;
			decimal sum_P_135 = PoleSzczegoly.P_135 != null ? decimal.Parse(PoleSzczegoly.P_135) : decimal.Zero;
			decimal sum_P_136 = PoleSzczegoly.P_136 != null ? decimal.Parse(PoleSzczegoly.P_136) : decimal.Zero;
			decimal sum_P_137 = PoleSzczegoly.P_137 != null ? decimal.Parse(PoleSzczegoly.P_137) : decimal.Zero;
			decimal sum_P_138 = PoleSzczegoly.P_138 != null ? decimal.Parse(PoleSzczegoly.P_138) : decimal.Zero;
			// P_139 and P_140 belong to the columns that feed P_175 and P_176.
			decimal sum_P_139 = PoleSzczegoly.P_139 != null ? decimal.Parse(PoleSzczegoly.P_139) : decimal.Zero;
			decimal sum_P_140 = PoleSzczegoly.P_140 != null ? decimal.Parse(PoleSzczegoly.P_140) : decimal.Zero;
			decimal sum_P_141 = PoleSzczegoly.P_141 != null ? decimal.Parse(PoleSzczegoly.P_141) : decimal.Zero;
			decimal sum_P_142 = PoleSzczegoly.P_142 != null ? decimal.Parse(PoleSzczegoly.P_142) : decimal.Zero;
			decimal sum_P_143 = PoleSzczegoly.P_143 != null ? decimal.Parse(PoleSzczegoly.P_143) : decimal.Zero;
			decimal sum_P_144 = PoleSzczegoly.P_144 != null ? decimal.Parse(PoleSzczegoly.P_144) : decimal.Zero;
			decimal sum_P_145 = PoleSzczegoly.P_145 != null ? decimal.Parse(PoleSzczegoly.P_145) : decimal.Zero;
			decimal sum_P_146 = PoleSzczegoly.P_146 != null ? decimal.Parse(PoleSzczegoly.P_146) : decimal.Zero;
			decimal sum_P_147 = PoleSzczegoly.P_147 != null ? decimal.Parse(PoleSzczegoly.P_147) : decimal.Zero;
			decimal sum_P_148 = PoleSzczegoly.P_148 != null ? decimal.Parse(PoleSzczegoly.P_148) : decimal.Zero;
			decimal sum_P_149 = PoleSzczegoly.P_149 != null ? decimal.Parse(PoleSzczegoly.P_149) : decimal.Zero;
			decimal sum_P_150 = PoleSzczegoly.P_150 != null ? decimal.Parse(PoleSzczegoly.P_150) : decimal.Zero;
			decimal sum_P_151 = PoleSzczegoly.P_151 != null ? decimal.Parse(PoleSzczegoly.P_151) : decimal.Zero;
			decimal sum_P_152 = PoleSzczegoly.P_152 != null ? decimal.Parse(PoleSzczegoly.P_152) : decimal.Zero;
			decimal sum_P_153 = PoleSzczegoly.P_153 != null ? decimal.Parse(PoleSzczegoly.P_153) : decimal.Zero;
			decimal sum_P_154 = PoleSzczegoly.P_154 != null ? decimal.Parse(PoleSzczegoly.P_154) : decimal.Zero;
			decimal sum_P_155 = PoleSzczegoly.P_155 != null ? decimal.Parse(PoleSzczegoly.P_155) : decimal.Zero;
			decimal sum_P_156 = PoleSzczegoly.P_156 != null ? decimal.Parse(PoleSzczegoly.P_156) : decimal.Zero;
			decimal sum_P_157 = PoleSzczegoly.P_157 != null ? decimal.Parse(PoleSzczegoly.P_157) : decimal.Zero;
			decimal sum_P_158 = PoleSzczegoly.P_158 != null ? decimal.Parse(PoleSzczegoly.P_158) : decimal.Zero;
			decimal sum_P_159 = PoleSzczegoly.P_159 != null ? decimal.Parse(PoleSzczegoly.P_159) : decimal.Zero;
			decimal sum_P_160 = PoleSzczegoly.P_160 != null ? decimal.Parse(PoleSzczegoly.P_160) : decimal.Zero;
			decimal sum_P_161 = PoleSzczegoly.P_161 != null ? decimal.Parse(PoleSzczegoly.P_161) : decimal.Zero;
			decimal sum_P_162 = PoleSzczegoly.P_162 != null ? decimal.Parse(PoleSzczegoly.P_162) : decimal.Zero;
			decimal sum_P_163 = PoleSzczegoly.P_163 != null ? decimal.Parse(PoleSzczegoly.P_163) : decimal.Zero;
			decimal sum_P_164 = PoleSzczegoly.P_164 != null ? decimal.Parse(PoleSzczegoly.P_164) : decimal.Zero;

			// P_165..P_176 are not read, because they are outputs recomputed below. P_177..P_188
			// are read like the other text positions and are used only in the differences at the
			// end.
			decimal sum_P_177 = PoleSzczegoly.P_177 != null ? decimal.Parse(PoleSzczegoly.P_177) : decimal.Zero;
			decimal sum_P_178 = PoleSzczegoly.P_178 != null ? decimal.Parse(PoleSzczegoly.P_178) : decimal.Zero;
			decimal sum_P_179 = PoleSzczegoly.P_179 != null ? decimal.Parse(PoleSzczegoly.P_179) : decimal.Zero;
			decimal sum_P_180 = PoleSzczegoly.P_180 != null ? decimal.Parse(PoleSzczegoly.P_180) : decimal.Zero;
			decimal sum_P_181 = PoleSzczegoly.P_181 != null ? decimal.Parse(PoleSzczegoly.P_181) : decimal.Zero;
			decimal sum_P_182 = PoleSzczegoly.P_182 != null ? decimal.Parse(PoleSzczegoly.P_182) : decimal.Zero;
			decimal sum_P_183 = PoleSzczegoly.P_183 != null ? decimal.Parse(PoleSzczegoly.P_183) : decimal.Zero;
			decimal sum_P_184 = PoleSzczegoly.P_184 != null ? decimal.Parse(PoleSzczegoly.P_184) : decimal.Zero;
			decimal sum_P_185 = PoleSzczegoly.P_185 != null ? decimal.Parse(PoleSzczegoly.P_185) : decimal.Zero;
			decimal sum_P_186 = PoleSzczegoly.P_186 != null ? decimal.Parse(PoleSzczegoly.P_186) : decimal.Zero;

			decimal sum_P_187 = PoleSzczegoly.P_187 != null ? decimal.Parse(PoleSzczegoly.P_187) : decimal.Zero;
			decimal sum_P_188 = PoleSzczegoly.P_188 != null ? decimal.Parse(PoleSzczegoly.P_188) : decimal.Zero;

			// Suma pol

			decimal sum_P_165 = Math.Max(sum_P_9 + sum_P_21 + sum_P_33 + sum_P_45 + sum_P_57 + sum_P_69 + sum_P_81 + sum_P_93 + sum_P_105 + sum_P_117 + sum_P_129 + sum_P_141 + sum_P_153, decimal.Zero);
			// Each total takes one position from each of the thirteen rows, stepping by twelve:
			// P_165 = P_9 + P_21 + ... + P_153. A negative sum is clamped to zero, so P_9 = 100,
			// P_21 = 50 and P_33 = -200 give -50, which becomes 0. Only a positive total is
			// written here.
			if (sum_P_165 > decimal.Zero)
			{
				PoleSzczegoly.P_165 = sum_P_165;
				// Marking the total specified is what makes it count as present; a positive total
				// written without the flag would be treated as absent.
				PoleSzczegoly.P_165Specified = true;
			}
			else
			{
				// A zero total only clears the flag. Any value P_165 held from the dictionary
				// stays in the property but is marked unspecified.
				PoleSzczegoly.P_165Specified = false;
			}

			// The second column: P_10 + P_22 + P_34 + ... + P_154, clamped at zero and written
			// only when positive.
			decimal sum_P_166 = Math.Max(sum_P_10 + sum_P_22 + sum_P_34 + sum_P_46 + sum_P_58 + sum_P_70 + sum_P_82 + sum_P_94 + sum_P_106 + sum_P_118 + sum_P_130 + sum_P_142 + sum_P_154, decimal.Zero);
			if (sum_P_166 > decimal.Zero)
			{
				PoleSzczegoly.P_166 = sum_P_166;
				PoleSzczegoly.P_166Specified = true;
			}
			else
			{
				PoleSzczegoly.P_166Specified = false;
			}

			// The third column starts at P_11 and steps by twelve up to P_155.
			decimal sum_P_167 = Math.Max(sum_P_11 + sum_P_23 + sum_P_35 + sum_P_47 + sum_P_59 + sum_P_71 + sum_P_83 + sum_P_95 + sum_P_107 + sum_P_119 + sum_P_131 + sum_P_143 + sum_P_155, decimal.Zero);
			if (sum_P_167 > decimal.Zero)
			{
				PoleSzczegoly.P_167 = sum_P_167;
				PoleSzczegoly.P_167Specified = true;
			}
			else
			{
				PoleSzczegoly.P_167Specified = false;
			}

			// The fourth column runs from P_12 to P_156; its terms include the flagged decimal
			// P_72.
			decimal sum_P_168 = Math.Max(sum_P_12 + sum_P_24 + sum_P_36 + sum_P_48 + sum_P_60 + sum_P_72 + sum_P_84 + sum_P_96 + sum_P_108 + sum_P_120 + sum_P_132 + sum_P_144 + sum_P_156, decimal.Zero);
			if (sum_P_168 > decimal.Zero)
			{
				PoleSzczegoly.P_168 = sum_P_168;
				PoleSzczegoly.P_168Specified = true;
			}
			else
			{
				PoleSzczegoly.P_168Specified = false;
			}

			// The fifth column runs from P_13 to P_157.
			decimal sum_P_169 = Math.Max(sum_P_13 + sum_P_25 + sum_P_37 + sum_P_49 + sum_P_61 + sum_P_73 + sum_P_85 + sum_P_97 + sum_P_109 + sum_P_121 + sum_P_133 + sum_P_145 + sum_P_157, decimal.Zero);
			if (sum_P_169 > decimal.Zero)
			{
				PoleSzczegoly.P_169 = sum_P_169;
				PoleSzczegoly.P_169Specified = true;
			}
			else
			{
				PoleSzczegoly.P_169Specified = false;
			}

			// The sixth column runs from P_14 to P_158.
			decimal sum_P_170 = Math.Max(sum_P_14 + sum_P_26 + sum_P_38 + sum_P_50 + sum_P_62 + sum_P_74 + sum_P_86 + sum_P_98 + sum_P_110 + sum_P_122 + sum_P_134 + sum_P_146 + sum_P_158, decimal.Zero);
			if (sum_P_170 > decimal.Zero)
			{
				PoleSzczegoly.P_170 = sum_P_170;
				PoleSzczegoly.P_170Specified = true;
			}
			else
			{
				PoleSzczegoly.P_170Specified = false;
			}

			// The seventh column runs from P_15 to P_159 and feeds P_171.
			decimal sum_P_171 = Math.Max(sum_P_15 + sum_P_27 + sum_P_39 + sum_P_51 + sum_P_63 + sum_P_75 + sum_P_87 + sum_P_99 + sum_P_111 + sum_P_123 + sum_P_135 + sum_P_147 + sum_P_159, decimal.Zero);
			if (sum_P_171 > decimal.Zero)
			{
				PoleSzczegoly.P_171 = sum_P_171;
				PoleSzczegoly.P_171Specified = true;
			}
			else
			{
				PoleSzczegoly.P_171Specified = false;
			}

			// The eighth column runs from P_16 to P_160; P_124 is its tenth term.
			decimal sum_P_172 = Math.Max(sum_P_16 + sum_P_28 + sum_P_40 + sum_P_52 + sum_P_64 + sum_P_76 + sum_P_88 + sum_P_100 + sum_P_112 + sum_P_124 + sum_P_136 + sum_P_148 + sum_P_160, decimal.Zero);
			if (sum_P_172 > decimal.Zero)
			{
				PoleSzczegoly.P_172 = sum_P_172;
				PoleSzczegoly.P_172Specified = true;
			}
			else
			{
				PoleSzczegoly.P_172Specified = false;
			}

			// The ninth column runs from P_17 to P_161.
			decimal sum_P_173 = Math.Max(sum_P_17 + sum_P_29 + sum_P_41 + sum_P_53 + sum_P_65 + sum_P_77 + sum_P_89 + sum_P_101 + sum_P_113 + sum_P_125 + sum_P_137 + sum_P_149 + sum_P_161, decimal.Zero);
			if (sum_P_173 > decimal.Zero)
			{
				PoleSzczegoly.P_173 = sum_P_173;
				PoleSzczegoly.P_173Specified = true;
			}
			else
			{
				PoleSzczegoly.P_173Specified = false;
			}

			// The tenth column runs from P_18 to P_162.
			decimal sum_P_174 = Math.Max(sum_P_18 + sum_P_30 + sum_P_42 + sum_P_54 + sum_P_66 + sum_P_78 + sum_P_90 + sum_P_102 + sum_P_114 + sum_P_126 + sum_P_138 + sum_P_150 + sum_P_162, decimal.Zero);
			if (sum_P_174 > decimal.Zero)
			{
				PoleSzczegoly.P_174 = sum_P_174;
				PoleSzczegoly.P_174Specified = true;
			}
			else
			{
				PoleSzczegoly.P_174Specified = false;
			}

			// The eleventh column runs from P_19 to P_163; P_139 is one of its terms.
			decimal sum_P_175 = Math.Max(sum_P_19 + sum_P_31 + sum_P_43 + sum_P_55 + sum_P_67 + sum_P_79 + sum_P_91 + sum_P_103 + sum_P_115 + sum_P_127 + sum_P_139 + sum_P_151 + sum_P_163, decimal.Zero);
			if (sum_P_175 > decimal.Zero)
			{
				PoleSzczegoly.P_175 = sum_P_175;
				PoleSzczegoly.P_175Specified = true;
			}
			else
			{
				PoleSzczegoly.P_175Specified = false;
			}

			// The last column runs from P_20 to P_164 and feeds P_176, which P_200 later uses.
			decimal sum_P_176 = Math.Max(sum_P_20 + sum_P_32 + sum_P_44 + sum_P_56 + sum_P_68 + sum_P_80 + sum_P_92 + sum_P_104 + sum_P_116 + sum_P_128 + sum_P_140 + sum_P_152 + sum_P_164, decimal.Zero);
			if (sum_P_176 > decimal.Zero)
			{
				PoleSzczegoly.P_176 = sum_P_176;
				PoleSzczegoly.P_176Specified = true;
			}
			else
			{
				PoleSzczegoly.P_176Specified = false;
			}

			// Odliczenia/przeniesienia

			decimal sum_P_189 = Math.Max(sum_P_165 - sum_P_177, decimal.Zero);
			// Subtracts the matching amount from the clamped local column total and floors the
			// result at zero. A total of 150 with P_177 = 40 gives P_189 = 110, while P_177 = 200
			// gives 0. A column marked unspecified above contributes its clamped 0 here. P_189 is
			// assigned even when zero, and no Specified flag is touched.
			PoleSzczegoly.P_189 = sum_P_189;

			// The second column total minus P_178, for example 80 - 30 = 50, floored at zero.
			decimal sum_P_190 = Math.Max(sum_P_166 - sum_P_178, decimal.Zero);
			PoleSzczegoly.P_190 = sum_P_190;

			// The third column total minus P_179.
			decimal sum_P_191 = Math.Max(sum_P_167 - sum_P_179, decimal.Zero);
			PoleSzczegoly.P_191 = sum_P_191;

			// The fourth column total minus P_180.
			decimal sum_P_192 = Math.Max(sum_P_168 - sum_P_180, decimal.Zero);
			PoleSzczegoly.P_192 = sum_P_192;

			// The fifth column total minus P_181.
			decimal sum_P_193 = Math.Max(sum_P_169 - sum_P_181, decimal.Zero);
			PoleSzczegoly.P_193 = sum_P_193;

			// The sixth column total minus P_182.
			decimal sum_P_194 = Math.Max(sum_P_170 - sum_P_182, decimal.Zero);
			PoleSzczegoly.P_194 = sum_P_194;

			// The seventh column total minus P_183.
			decimal sum_P_195 = Math.Max(sum_P_171 - sum_P_183, decimal.Zero);
			PoleSzczegoly.P_195 = sum_P_195;

			// The eighth column total minus P_184.
			decimal sum_P_196 = Math.Max(sum_P_172 - sum_P_184, decimal.Zero);
			PoleSzczegoly.P_196 = sum_P_196;

			// The ninth column total minus P_185.
			decimal sum_P_197 = Math.Max(sum_P_173 - sum_P_185, decimal.Zero);
			PoleSzczegoly.P_197 = sum_P_197;

			// The tenth column total minus P_186.
			decimal sum_P_198 = Math.Max(sum_P_174 - sum_P_186, decimal.Zero);
			PoleSzczegoly.P_198 = sum_P_198;

			// The eleventh column total minus P_187.
			decimal sum_P_199 = Math.Max(sum_P_175 - sum_P_187, decimal.Zero);
			PoleSzczegoly.P_199 = sum_P_199;

			// The last pair: the P_176 total minus P_188 gives P_200. For example, a total of 0
			// with P_188 = 5 gives 0, not -5.
			decimal sum_P_200 = Math.Max(sum_P_176 - sum_P_188, decimal.Zero);
			PoleSzczegoly.P_200 = sum_P_200;
		}
	}
}
