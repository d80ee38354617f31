/*
 * Turns a flat dictionary of named string fields into a Deklaracja object and serializes it to an
 * indented XmlDocument. Construct stores the dictionary in a field, then header, both subjects and
 * the detail rows are each built by a private method that reads keys through GetValue and the
 * form-specific ValueDataTypeConverter. Two optional attachments are added depending on values
 * already placed in the header and detail rows. Last, SumUpFields recomputes the derived rows of
 * the declaration and of the PITR attachment. The same recalculation can also be run on an
 * existing XML document without the field dictionary.
 */
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationForms.Pit11_29.Wersja1_1;
using TKodKrajuWydania = eDeklaracje.TaxDeclarationForms.TKodKraju;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms.Pit11_29.Wersja1_1
{
    /// <summary>
    /// Every builder method reads from taxDeclarationFields, so they only work after Construct has
    /// stored a dictionary. The whole path, from field lookup through attachments to summing, runs
    /// inside one Construct call.
    /// </summary>
    internal class DeclarationConstructor
    {       
        /// <summary>
        /// Does the per-field conversion from raw strings to typed values. It is built from the
        /// form type, so field names are interpreted against that form.
        /// </summary>
        private ValueDataTypeConverter valueConverter;
		/// <summary>
		/// Set on each Construct call and read by both GetValue overloads. A later Construct
		/// replaces it, so the builders always see the dictionary passed most recently.
		/// </summary>
		private Dictionary<string, string> taxDeclarationFields;
        /// <summary>
        /// Used in both directions: it serializes the finished Deklaracja and, in the XmlDocument
        /// overload of SumUpFields, reads one back in.
        /// </summary>
        private XmlCreator<Deklaracja> xmlCreator;

        /// <summary>
        /// Only the converter and the XML helper are created here. The field dictionary stays null
        /// until Construct supplies it.
        /// </summary>
        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            valueConverter = new ValueDataTypeConverter(formType);
            xmlCreator = new XmlCreator<Deklaracja>(indentXml: true);
        }

        /// <summary>
        /// The order of steps matters. The ORDZU check reads Naglowek.CelZlozenia, the PITR check
        /// reads PozycjeSzczegolowe.P_121, and SumUpFields must run after the attachments exist
        /// because it also recalculates the PITR attachment.
        /// </summary>
        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
		{
			// Stored before any builder runs, because every builder below reads it through
			// GetValue.
			this.taxDeclarationFields = taxDeclarationFields;
			Deklaracja declaration = new Deklaracja();
            declaration.Naglowek = Naglowek();
            declaration.Podmiot1 = Podmiot1();
            declaration.Podmiot2 = Podmiot2();
            declaration.PozycjeSzczegolowe = PozycjeSzczegolowe();
			declaration.Pouczenie = 1;

			// CelZlozenia comes from P007 with 1 as the default, so a missing P007 never adds
			// ORDZU. A value that failed sbyte conversion stays at the sbyte default of 0 and also
			// skips this branch.
			if (declaration.Naglowek.CelZlozenia.Value == 2)
			{
                // Both conditions are needed: P007 must give 2 and PZ1013 must be non-empty. With
                // P007 = 2 and PZ1013 empty or missing, no Zalaczniki object is created at all.
                if (!string.IsNullOrEmpty(GetValue<string>("PZ1013")))
				{
					declaration.Zalaczniki = new DeklaracjaZalaczniki();
					declaration.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();
				}
			}

			// P121 defaults to 2, so the PITR attachment is added only when the field is present
			// and equal to 1.
			if (declaration.PozycjeSzczegolowe.P_121 == 1)
            {
				// The ORDZU branch may already have created Zalaczniki. Reusing it keeps both
				// attachments, while creating a new object would drop ORDZU.
				if (declaration.Zalaczniki == null)
					declaration.Zalaczniki = new DeklaracjaZalaczniki();
                declaration.Zalaczniki.Zalacznik_PITR = WypelnijPITR();
            }         
                       
			// Derived rows are filled in here after all input rows are set, so the computed values
			// overwrite any values the dictionary gave for those same rows.
			SumUpFields(declaration);

			return xmlCreator.Create(declaration);
		}

		/// <summary>
		/// Runs only the recalculation on an already serialized declaration. It never touches
		/// taxDeclarationFields, so it can be called on an instance that has not run Construct.
		/// </summary>
		public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
		{
			// The document is read back into the object form that the private SumUpFields works
			// on. The result goes through xmlCreator again, so the output is a new document and
			// not the one passed in.
			var declaration = xmlCreator.Create(xmlDeclaration);
			SumUpFields(declaration);
			return xmlCreator.Create(declaration);
		}

		/// <summary>
		/// A missing key leaves value null, and that null is passed on to the converter. How null
		/// maps to T, for example to a null nullable, is decided by ValueDataTypeConverter.
		/// </summary>
		private T GetValue<T>(string fieldName)
		{
			string value = null;
			taxDeclarationFields.TryGetValue(fieldName, out value);
			return valueConverter.GetValue<T>(fieldName, value);
		}

		/// <summary>
		/// Same lookup as the overload above, but the converter also receives defaultValue. Callers
		/// rely on this for fields such as P004, P005, P007, P008, P011 and P121, whose absence
		/// must still produce a value.
		/// </summary>
		private T GetValue<T>(string fieldName, T defaultValue)
		{
			string value = null;
			taxDeclarationFields.TryGetValue(fieldName, out value);
			return valueConverter.GetValue<T>(fieldName, value, defaultValue);
		}

		/// <summary>
		/// Builds the header from P004, P006 and P007. The form code object and the variant are
		/// fixed and do not depend on the input.
		/// </summary>
		private TNaglowek Naglowek()
		{
			TNaglowek naglowek = new TNaglowek();
			naglowek.KodFormularza = KodFormularza();
			naglowek.WariantFormularza = 29;
			// The default year is one less than the current year, but never below 2021. For
			// example, if the current year is Y, the default is Y − 1, and when Y − 1 would fall
			// under 2021 the result is 2021.
			int rok = GetValue<int>("P004", Math.Max(2021, System.DateTime.Now.Year - 1));
			naglowek.Rok = rok.ToString();
			
			// The code is matched against TKodUS member names, which carry an "Item" prefix here.
			// A bare "1234" becomes "Item1234", and a value that already starts with "Item" is
			// used as is.
			string kodUrzedu = GetValue<string>("P006", "");
			// Any parse failure, including the empty default, is absorbed and leaves KodUrzedu at
			// the enum's default value. Construct still goes on with the rest of the header.
			try
			{
				if (!kodUrzedu.StartsWith("Item")) 
					kodUrzedu = "Item" + kodUrzedu;
				naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), kodUrzedu);
			}
			catch { }

			// Built last because Construct reads CelZlozenia.Value right after this returns to
			// decide on the ORDZU attachment.
			naglowek.CelZlozenia = CelZlozenia();
			return naglowek;
		}

		/// <summary>
		/// P008 chooses which identifier shape fills Item, and both shapes read P001. Any value
		/// other than 1 or 2 leaves Item null.
		/// </summary>
		private DeklaracjaPodmiot1 Podmiot1()
        {
			DeklaracjaPodmiot1 podmiot1 = new DeklaracjaPodmiot1();
			// A missing P008 gives 1, so by default the IdentyfikatorOsobyNiefizycznej shape is
			// used, built from P001 and P009/P009_1.
			int rodzajPodmiotu = GetValue<int>("P008", 1);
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

		/// <summary>
		/// The second subject always gets both the person block from P012–P018 and the address
		/// block from P019–P027, even if all of those fields are missing.
		/// </summary>
		private DeklaracjaPodmiot2 Podmiot2()
		{
			DeklaracjaPodmiot2 podmiot2 = new DeklaracjaPodmiot2();
			podmiot2.OsobaFizyczna = IdentyfikatorOsobyFizycznejPodatnik();
			podmiot2.AdresZamieszkania = AdresPodatnik();
			return podmiot2;
		}

		/// <summary>
		/// Copies the detail rows P005–P123 into the generated type. Each nullable decimal or sbyte
		/// row is paired with its Specified flag, so a missing field is left out of the XML rather
		/// than written as zero. The derived rows read here can later be replaced by SumUpFields.
		/// </summary>
		private DeklaracjaPozycjeSzczegolowe PozycjeSzczegolowe()
        {
            DeklaracjaPozycjeSzczegolowe pozycjeSzczegolowe = new DeklaracjaPozycjeSzczegolowe();
            decimal? value;
			int? intValue;

			// With the default of 1 a missing P005 becomes "1". InvariantCulture keeps the text
			// free of culture-specific formatting.
			intValue = GetValue<int?>("P005", 1);
			try
			{
				if (intValue.HasValue) pozycjeSzczegolowe.P_5 = intValue.Value.ToString(CultureInfo.InvariantCulture);
			}
			catch { }

			// When the converter gives null, or a value outside the sbyte range, the exception
			// from .Value or ToSByte is absorbed. P_11 then keeps its default.
			intValue = GetValue<int?>("P011", 1);
			try
			{
				pozycjeSzczegolowe.P_11 = Convert.ToSByte(intValue.Value);
			}
			catch { }

            // Only values from 1 to 4 are written. For example 5 or 0 leaves P_28Specified false,
            // so the row is left out instead of failing.
            intValue = GetValue<int?>("P028");
            if (intValue.HasValue && intValue.Value >= 1 && intValue.Value <= 4)
            {
                pozycjeSzczegolowe.P_28 = Convert.ToSByte(intValue.Value);
                pozycjeSzczegolowe.P_28Specified = true;
            }
            else
                pozycjeSzczegolowe.P_28Specified = false;
            // This block repeats the pattern for each decimal row: the value is assigned only when
            // present, and the Specified flag follows HasValue. A row that the dictionary does not
            // hold stays unflagged even though its decimal property keeps the default 0.
            value = GetValue<decimal?>("P029");
            if (value.HasValue)
                pozycjeSzczegolowe.P_29 = value.Value;
            pozycjeSzczegolowe.P_29Specified = value.HasValue;
            value = GetValue<decimal?>("P030");
            if (value.HasValue)
                pozycjeSzczegolowe.P_30 = value.Value;
            pozycjeSzczegolowe.P_30Specified = value.HasValue;
            value = GetValue<decimal?>("P031");
            if (value.HasValue)
				pozycjeSzczegolowe.P_31 = value.Value;
			pozycjeSzczegolowe.P_31Specified = value.HasValue;
			value = GetValue<decimal?>("P032");
			if (value.HasValue)
				pozycjeSzczegolowe.P_32 = value.Value;
            pozycjeSzczegolowe.P_32Specified = value.HasValue;
            // P_33 and the other string rows (P_40, P_47, P_53, …) take the integer part of the
            // decimal: the cast truncates toward zero, so 12.9 becomes "12" and -3.7 becomes "-3".
            // They have no Specified flag and stay null when absent.
            value = GetValue<decimal?>("P033");
			if (value.HasValue)
				pozycjeSzczegolowe.P_33 = ((int)value.Value).ToString();
			value = GetValue<decimal?>("P034");
			if (value.HasValue)
				pozycjeSzczegolowe.P_34 = value.Value;
			pozycjeSzczegolowe.P_34Specified = value.HasValue;
			value = GetValue<decimal?>("P035");
			if (value.HasValue)
				pozycjeSzczegolowe.P_35 = value.Value;
			pozycjeSzczegolowe.P_35Specified = value.HasValue;
			value = GetValue<decimal?>("P036");
			if (value.HasValue)
				pozycjeSzczegolowe.P_36 = value.Value;
			pozycjeSzczegolowe.P_36Specified = value.HasValue;
			value = GetValue<decimal?>("P037");
			if (value.HasValue)
				pozycjeSzczegolowe.P_37 = value.Value;
			pozycjeSzczegolowe.P_37Specified = value.HasValue;
            value = GetValue<decimal?>("P038");
            if (value.HasValue)
                pozycjeSzczegolowe.P_38 = value.Value;
            pozycjeSzczegolowe.P_38Specified = value.HasValue;
            value = GetValue<decimal?>("P039");
            if (value.HasValue)
                pozycjeSzczegolowe.P_39 = value.Value;
            pozycjeSzczegolowe.P_39Specified = value.HasValue;
            value = GetValue<decimal?>("P040");
            if (value.HasValue)
                pozycjeSzczegolowe.P_40 = ((int)value.Value).ToString();
            value = GetValue<decimal?>("P041");
            if (value.HasValue)
                pozycjeSzczegolowe.P_41 = value.Value;
            pozycjeSzczegolowe.P_41Specified = value.HasValue;
            value = GetValue<decimal?>("P042");
            if (value.HasValue)
                pozycjeSzczegolowe.P_42 = value.Value;
            pozycjeSzczegolowe.P_42Specified = value.HasValue;
            value = GetValue<decimal?>("P043");
            if (value.HasValue)
                pozycjeSzczegolowe.P_43 = value.Value;
            pozycjeSzczegolowe.P_43Specified = value.HasValue;
            value = GetValue<decimal?>("P044");
            if (value.HasValue)
                pozycjeSzczegolowe.P_44 = value.Value;
            pozycjeSzczegolowe.P_44Specified = value.HasValue;
            value = GetValue<decimal?>("P045");
            if (value.HasValue)
                pozycjeSzczegolowe.P_45 = value.Value;
            pozycjeSzczegolowe.P_45Specified = value.HasValue;
            value = GetValue<decimal?>("P046");
            if (value.HasValue)
                pozycjeSzczegolowe.P_46 = value.Value;
            pozycjeSzczegolowe.P_46Specified = value.HasValue;
            value = GetValue<decimal?>("P047");
            if (value.HasValue)
                pozycjeSzczegolowe.P_47 = ((int)value.Value).ToString();
            value = GetValue<decimal?>("P048");
            if (value.HasValue)
                pozycjeSzczegolowe.P_48 = value.Value;
            pozycjeSzczegolowe.P_48Specified = value.HasValue;
            value = GetValue<decimal?>("P049");
            if (value.HasValue)
                pozycjeSzczegolowe.P_49 = value.Value;
            pozycjeSzczegolowe.P_49Specified = value.HasValue;
            value = GetValue<decimal?>("P050");
            if (value.HasValue)
                pozycjeSzczegolowe.P_50 = value.Value;
            pozycjeSzczegolowe.P_50Specified = value.HasValue;
            value = GetValue<decimal?>("P051");
            if (value.HasValue)
                pozycjeSzczegolowe.P_51 = value.Value;
            pozycjeSzczegolowe.P_51Specified = value.HasValue;
            value = GetValue<decimal?>("P052");
            if (value.HasValue)
                pozycjeSzczegolowe.P_52 = value.Value;
            pozycjeSzczegolowe.P_52Specified = value.HasValue;
            value = GetValue<decimal?>("P053");
            if (value.HasValue)
                pozycjeSzczegolowe.P_53 = ((int)value.Value).ToString();
            value = GetValue<decimal?>("P054");
            if (value.HasValue)
                pozycjeSzczegolowe.P_54 = value.Value;
            pozycjeSzczegolowe.P_54Specified = value.HasValue;
            value = GetValue<decimal?>("P055");
            if (value.HasValue)
                pozycjeSzczegolowe.P_55 = value.Value;
            pozycjeSzczegolowe.P_55Specified = value.HasValue;
            value = GetValue<decimal?>("P056");
            if (value.HasValue)
                pozycjeSzczegolowe.P_56 = value.Value;
            pozycjeSzczegolowe.P_56Specified = value.HasValue;
            value = GetValue<decimal?>("P057");
            if (value.HasValue)
                pozycjeSzczegolowe.P_57 = ((int)value.Value).ToString();
            value = GetValue<decimal?>("P058");
            if (value.HasValue)
                pozycjeSzczegolowe.P_58 = value.Value;
            pozycjeSzczegolowe.P_58Specified = value.HasValue;
            value = GetValue<decimal?>("P059");
            if (value.HasValue)
                pozycjeSzczegolowe.P_59 = value.Value;
            pozycjeSzczegolowe.P_59Specified = value.HasValue;
            value = GetValue<decimal?>("P060");
            if (value.HasValue)
                pozycjeSzczegolowe.P_60 = value.Value;
            pozycjeSzczegolowe.P_60Specified = value.HasValue;
            value = GetValue<decimal?>("P061");
            if (value.HasValue)
                pozycjeSzczegolowe.P_61 = ((int)value.Value).ToString();
            value = GetValue<decimal?>("P062");
            if (value.HasValue)
                pozycjeSzczegolowe.P_62 = value.Value;
            pozycjeSzczegolowe.P_62Specified = value.HasValue;
            value = GetValue<decimal?>("P063");
            if (value.HasValue)
                pozycjeSzczegolowe.P_63 = value.Value;
            pozycjeSzczegolowe.P_63Specified = value.HasValue;
            value = GetValue<decimal?>("P064");
            if (value.HasValue)
                pozycjeSzczegolowe.P_64 = value.Value;
            pozycjeSzczegolowe.P_64Specified = value.HasValue;
            value = GetValue<decimal?>("P065");
            if (value.HasValue)
                pozycjeSzczegolowe.P_65 = ((int)value.Value).ToString();
            value = GetValue<decimal?>("P066");
            if (value.HasValue)
                pozycjeSzczegolowe.P_66 = value.Value;
            pozycjeSzczegolowe.P_66Specified = value.HasValue;
            value = GetValue<decimal?>("P067");
            if (value.HasValue)
                pozycjeSzczegolowe.P_67 = value.Value;
            pozycjeSzczegolowe.P_67Specified = value.HasValue;
            value = GetValue<decimal?>("P068");
            if (value.HasValue)
                pozycjeSzczegolowe.P_68 = value.Value;
            pozycjeSzczegolowe.P_68Specified = value.HasValue;
            value = GetValue<decimal?>("P069");
            if (value.HasValue)
                pozycjeSzczegolowe.P_69 = ((int)value.Value).ToString();
            value = GetValue<decimal?>("P070");
            if (value.HasValue)
                pozycjeSzczegolowe.P_70 = value.Value;
            pozycjeSzczegolowe.P_70Specified = value.HasValue;
            value = GetValue<decimal?>("P071");
            if (value.HasValue)
                pozycjeSzczegolowe.P_71 = value.Value;
            pozycjeSzczegolowe.P_71Specified = value.HasValue;
            value = GetValue<decimal?>("P072");
            if (value.HasValue)
                pozycjeSzczegolowe.P_72 = ((int)value.Value).ToString();
            value = GetValue<decimal?>("P073");
            if (value.HasValue)
                pozycjeSzczegolowe.P_73 = value.Value;
            pozycjeSzczegolowe.P_73Specified = value.HasValue;
            value = GetValue<decimal?>("P074");
            if (value.HasValue)
                pozycjeSzczegolowe.P_74 = value.Value;
            pozycjeSzczegolowe.P_74Specified = value.HasValue;
            value = GetValue<decimal?>("P075");
            if (value.HasValue)
                pozycjeSzczegolowe.P_75 = value.Value;
            pozycjeSzczegolowe.P_75Specified = value.HasValue;
            value = GetValue<decimal?>("P076");
            if (value.HasValue)
                pozycjeSzczegolowe.P_76 = value.Value;
            pozycjeSzczegolowe.P_76Specified = value.HasValue;
            value = GetValue<decimal?>("P077");
            if (value.HasValue)
                pozycjeSzczegolowe.P_77 = ((int)value.Value).ToString();
            value = GetValue<decimal?>("P078");
            if (value.HasValue)
                pozycjeSzczegolowe.P_78 = value.Value;
            pozycjeSzczegolowe.P_78Specified = value.HasValue;
            value = GetValue<decimal?>("P079");
            if (value.HasValue)
                pozycjeSzczegolowe.P_79 = value.Value;
            pozycjeSzczegolowe.P_79Specified = value.HasValue;
            value = GetValue<decimal?>("P080");
            if (value.HasValue)
                pozycjeSzczegolowe.P_80 = ((int)value.Value).ToString();
            value = GetValue<decimal?>("P081");
            if (value.HasValue)
                pozycjeSzczegolowe.P_81 = value.Value;
            pozycjeSzczegolowe.P_81Specified = value.HasValue;
            value = GetValue<decimal?>("P082");
            if (value.HasValue)
                pozycjeSzczegolowe.P_82 = value.Value;
            pozycjeSzczegolowe.P_82Specified = value.HasValue;
            value = GetValue<decimal?>("P083");
            if (value.HasValue)
                pozycjeSzczegolowe.P_83 = ((int)value.Value).ToString();
            value = GetValue<decimal?>("P084");
            if (value.HasValue)
                pozycjeSzczegolowe.P_84 = value.Value;
            pozycjeSzczegolowe.P_84Specified = value.HasValue;
            value = GetValue<decimal?>("P085");
            if (value.HasValue)
                pozycjeSzczegolowe.P_85 = value.Value;
            pozycjeSzczegolowe.P_85Specified = value.HasValue;
            value = GetValue<decimal?>("P086");
            if (value.HasValue)
                pozycjeSzczegolowe.P_86 = ((int)value.Value).ToString();
            value = GetValue<decimal?>("P087");
            if (value.HasValue)
                pozycjeSzczegolowe.P_87 = value.Value;
            pozycjeSzczegolowe.P_87Specified = value.HasValue;
            value = GetValue<decimal?>("P088");
            if (value.HasValue)
                pozycjeSzczegolowe.P_88 = value.Value;
            pozycjeSzczegolowe.P_88Specified = value.HasValue;
            value = GetValue<decimal?>("P089");
            if (value.HasValue)
                pozycjeSzczegolowe.P_89 = ((int)value.Value).ToString();
            value = GetValue<decimal?>("P090");
            if (value.HasValue)
                pozycjeSzczegolowe.P_90 = value.Value;
            pozycjeSzczegolowe.P_90Specified = value.HasValue;
            value = GetValue<decimal?>("P091");
            if (value.HasValue)
                pozycjeSzczegolowe.P_91 = value.Value;
            pozycjeSzczegolowe.P_91Specified = value.HasValue;
            value = GetValue<decimal?>("P092");
            if (value.HasValue)
                pozycjeSzczegolowe.P_92 = value.Value;
            pozycjeSzczegolowe.P_92Specified = value.HasValue;
            value = GetValue<decimal?>("P093");
            if (value.HasValue)
                pozycjeSzczegolowe.P_93 = value.Value;
            pozycjeSzczegolowe.P_93Specified = value.HasValue;
            value = GetValue<decimal?>("P094");
            if (value.HasValue)
                pozycjeSzczegolowe.P_94 = ((int)value.Value).ToString();
            value = GetValue<decimal?>("P095");
            if (value.HasValue)
                pozycjeSzczegolowe.P_95 = value.Value;
            pozycjeSzczegolowe.P_95Specified = value.HasValue;
            value = GetValue<decimal?>("P096");
            if (value.HasValue)
                pozycjeSzczegolowe.P_96 = value.Value;
            pozycjeSzczegolowe.P_96Specified = value.HasValue;
            value = GetValue<decimal?>("P097");
            if (value.HasValue)
                pozycjeSzczegolowe.P_97 = value.Value;
            pozycjeSzczegolowe.P_97Specified = value.HasValue;
            value = GetValue<decimal?>("P098");
            if (value.HasValue)
                pozycjeSzczegolowe.P_98 = value.Value;
            pozycjeSzczegolowe.P_98Specified = value.HasValue;

            // P_99, P_101 and P_103 are copied as raw strings, with no numeric conversion.
            pozycjeSzczegolowe.P_99 = GetValue<string>("P099");
            
            value = GetValue<decimal?>("P100");
            if (value.HasValue)
                pozycjeSzczegolowe.P_100 = value.Value;
            pozycjeSzczegolowe.P_100Specified = value.HasValue;

            pozycjeSzczegolowe.P_101 = GetValue<string>("P101");
            
            value = GetValue<decimal?>("P102");
            if (value.HasValue)
                pozycjeSzczegolowe.P_102 = value.Value;
            pozycjeSzczegolowe.P_102Specified = value.HasValue;
            
            pozycjeSzczegolowe.P_103 = GetValue<string>("P103");
            
            value = GetValue<decimal?>("P104");
            if (value.HasValue)
                pozycjeSzczegolowe.P_104 = value.Value;
            pozycjeSzczegolowe.P_104Specified = value.HasValue;
            value = GetValue<decimal?>("P105");
            if (value.HasValue)
                pozycjeSzczegolowe.P_105 = value.Value;
            pozycjeSzczegolowe.P_105Specified = value.HasValue;
            value = GetValue<decimal?>("P106");
            if (value.HasValue)
                pozycjeSzczegolowe.P_106 = value.Value;
            pozycjeSzczegolowe.P_106Specified = value.HasValue;
            value = GetValue<decimal?>("P107");
            if (value.HasValue)
                pozycjeSzczegolowe.P_107 = value.Value;
            pozycjeSzczegolowe.P_107Specified = value.HasValue;
            value = GetValue<decimal?>("P108");
            if (value.HasValue)
                pozycjeSzczegolowe.P_108 = value.Value;
            pozycjeSzczegolowe.P_108Specified = value.HasValue;
            value = GetValue<decimal?>("P109");
            if (value.HasValue)
                pozycjeSzczegolowe.P_109 = value.Value;
            pozycjeSzczegolowe.P_109Specified = value.HasValue;
            value = GetValue<decimal?>("P110");
            if (value.HasValue)
                pozycjeSzczegolowe.P_110 = value.Value;
            pozycjeSzczegolowe.P_110Specified = value.HasValue;
            value = GetValue<decimal?>("P111");
            if (value.HasValue)
                pozycjeSzczegolowe.P_111 = value.Value;
            pozycjeSzczegolowe.P_111Specified = value.HasValue;
            value = GetValue<decimal?>("P112");
            if (value.HasValue)
                pozycjeSzczegolowe.P_112 = value.Value;
            pozycjeSzczegolowe.P_112Specified = value.HasValue;
            value = GetValue<decimal?>("P113");
            if (value.HasValue)
                pozycjeSzczegolowe.P_113 = value.Value;
            pozycjeSzczegolowe.P_113Specified = value.HasValue;
            value = GetValue<decimal?>("P114");
            if (value.HasValue)
                pozycjeSzczegolowe.P_114 = value.Value;
            pozycjeSzczegolowe.P_114Specified = value.HasValue;
            value = GetValue<decimal?>("P115");
            if (value.HasValue)
                pozycjeSzczegolowe.P_115 = value.Value;
            pozycjeSzczegolowe.P_115Specified = value.HasValue;
            value = GetValue<decimal?>("P116");
            if (value.HasValue)
                pozycjeSzczegolowe.P_116 = value.Value;
            pozycjeSzczegolowe.P_116Specified = value.HasValue;
            value = GetValue<decimal?>("P117");
            if (value.HasValue)
                pozycjeSzczegolowe.P_117 = value.Value;
            pozycjeSzczegolowe.P_117Specified = value.HasValue;
            // P118–P120 go through Convert.ToSByte outside any try. A value outside −128 to 127
            // throws OverflowException, and that exception leaves Construct.
            intValue = GetValue<int?>("P118");
            if (intValue.HasValue)
                pozycjeSzczegolowe.P_118 = Convert.ToSByte(intValue.Value);
			pozycjeSzczegolowe.P_118Specified = intValue.HasValue;
			intValue = GetValue<int?>("P119");
			if (intValue.HasValue)
				pozycjeSzczegolowe.P_119 = Convert.ToSByte(intValue.Value);
			pozycjeSzczegolowe.P_119Specified = intValue.HasValue;
			intValue = GetValue<int?>("P120");
			if (intValue.HasValue)
				pozycjeSzczegolowe.P_120 = Convert.ToSByte(intValue.Value);
			pozycjeSzczegolowe.P_120Specified = intValue.HasValue;
			// The default 2 makes a missing P121 count as "no PITR attachment" in Construct. An
			// out-of-range value throws here as for P118–P120.
			pozycjeSzczegolowe.P_121 = Convert.ToSByte(GetValue<int>("P121", 2));
			value = GetValue<decimal?>("P122");
			if (value.HasValue)
				pozycjeSzczegolowe.P_122 = value.Value;
			pozycjeSzczegolowe.P_122Specified = value.HasValue;
			value = GetValue<decimal?>("P123");
			if (value.HasValue)
				pozycjeSzczegolowe.P_123 = value.Value;
			pozycjeSzczegolowe.P_123Specified = value.HasValue;
			return pozycjeSzczegolowe;
        }

		/// <summary>
		/// Each address part that has a wrapper type gets that wrapper only when its string is
		/// non-empty, so empty input leaves the property null instead of creating an element with
		/// an empty value.
		/// </summary>
		private DeklaracjaPodmiot2AdresZamieszkania AdresPodatnik()
		{
			DeklaracjaPodmiot2AdresZamieszkania adres = new DeklaracjaPodmiot2AdresZamieszkania();
			// An empty or missing P019 leaves KodKraju null. A value that does not name a
			// TKodKraju member falls back to PL instead of being dropped.
			string kodKraju = GetValue<string>("P019");
			if (!string.IsNullOrEmpty(kodKraju))
			{
				adres.KodKraju = new DeklaracjaPodmiot2AdresZamieszkaniaKodKraju();
				try
				{
					adres.KodKraju.Value = (TKodKrajuWydania)Enum.Parse(typeof(TKodKrajuWydania), kodKraju);
				}
				catch { adres.KodKraju.Value = TKodKrajuWydania.PL; }
			}
			adres.Wojewodztwo = GetValue<string>("P020");
			adres.Powiat = GetValue<string>("P021");
			adres.Gmina = GetValue<string>("P022");
			// Ulica, NrDomu, NrLokalu, Miejscowosc and KodPocztowy follow the same non-empty
			// check. Wojewodztwo, Powiat and Gmina above are assigned directly, null included.
			string ulica = GetValue<string>("P023");
			if (!string.IsNullOrEmpty(ulica))
			{
				adres.Ulica = new DeklaracjaPodmiot2AdresZamieszkaniaUlica();
				adres.Ulica.Value = ulica;
			}
			string nrDomu = GetValue<string>("P024");
			if (!string.IsNullOrEmpty(nrDomu))
			{
				adres.NrDomu = new DeklaracjaPodmiot2AdresZamieszkaniaNrDomu();
				adres.NrDomu.Value = nrDomu;
			}
			string nrLokalu = GetValue<string>("P025");
			if (!string.IsNullOrEmpty(nrLokalu))
			{
				adres.NrLokalu = new DeklaracjaPodmiot2AdresZamieszkaniaNrLokalu();
				adres.NrLokalu.Value = nrLokalu;
			}
			string miejscowosc = GetValue<string>("P026");
			if (!string.IsNullOrEmpty(miejscowosc))
			{
				adres.Miejscowosc = new DeklaracjaPodmiot2AdresZamieszkaniaMiejscowosc();
				adres.Miejscowosc.Value = miejscowosc;
			}
			string kodPocztowy = GetValue<string>("P027");
			if (!string.IsNullOrEmpty(kodPocztowy))
			{
				adres.KodPocztowy = new DeklaracjaPodmiot2AdresZamieszkaniaKodPocztowy();
				adres.KodPocztowy.Value = kodPocztowy;
			}
			return adres;
		}

		/// <summary>
		/// The first subject as a person, built from P001 and P010_1–P010_3.
		/// </summary>
		private TIdentyfikatorOsobyFizycznej1 IdentyfikatorOsobyFizycznej()
		{
			TIdentyfikatorOsobyFizycznej1 osobaFizyczna = new TIdentyfikatorOsobyFizycznej1();
			string value = GetValue<string>("P001");
			// A missing P001 leaves both Item and ItemElementName unset. The name and birth date
			// are still filled in below.
			if (value != null)
			{
				value = value.Replace("-", "");
				// The choice is made only by length after the hyphens are removed. For example
				// "123-456-78-90" becomes "1234567890", 10 characters, so it is tagged NIP, while
				// any 11-character value is tagged PESEL. No other check is made on the content.
				if (value.Length == 11)
				{
					osobaFizyczna.ItemElementName = ItemChoiceType.PESEL;
				}
				else
				{
					osobaFizyczna.ItemElementName = ItemChoiceType.NIP;
				}
				osobaFizyczna.Item = value;
			}
			osobaFizyczna.Nazwisko = GetValue<string>("P010_1");
			osobaFizyczna.ImiePierwsze = GetValue<string>("P010_2");
			osobaFizyczna.DataUrodzenia = GetValue<DateTime>("P010_3");
			return osobaFizyczna;
		}

		/// <summary>
		/// Mirrors IdentyfikatorOsobyFizycznej for the second subject, using ItemChoiceType1 and
		/// P012. It adds the identity-document fields P013–P015, each of which is set only when
		/// present.
		/// </summary>
		private DeklaracjaPodmiot2OsobaFizyczna IdentyfikatorOsobyFizycznejPodatnik()
		{
			DeklaracjaPodmiot2OsobaFizyczna p2OsobaFizyczna = new DeklaracjaPodmiot2OsobaFizyczna();
			string value = GetValue<string>("P012");
			if (value != null)
			{
				value = value.Replace("-", "");
				if (value.Length == 11)
				{
					p2OsobaFizyczna.ItemElementName = ItemChoiceType1.PESEL;
				}
				else
				{
					p2OsobaFizyczna.ItemElementName = ItemChoiceType1.NIP;
				}
				p2OsobaFizyczna.Item = value;
			}
			// NrId is wrapped only for a non-empty P013, so an empty string does not produce an
			// empty element.
			string nrId = GetValue<string>("P013");
			if (!string.IsNullOrEmpty(nrId))
			{
				var nrIdWithStatus = new DeklaracjaPodmiot2OsobaFizycznaNrId();
				nrIdWithStatus.Value = nrId;
				p2OsobaFizyczna.NrId = nrIdWithStatus;
			}
			int? rodzajNrId = GetValue<int?>("P014");
			if (rodzajNrId.HasValue)
			{
				var rodzajDokumentuTozsamosoci = new DeklaracjaPodmiot2OsobaFizycznaRodzajNrId();
				// A P014 value outside the sbyte range makes Convert.ToSByte throw here, and
				// nothing in this method catches it.
				rodzajDokumentuTozsamosoci.Value = Convert.ToSByte(rodzajNrId.Value);
				p2OsobaFizyczna.RodzajNrId = rodzajDokumentuTozsamosoci;
			}
			// Unlike the address country code, a P015 that cannot be parsed is skipped rather than
			// replaced. KodKrajuWydania is assigned only after a parse succeeds, so it stays null
			// on failure.
			string kodKraju = GetValue<string>("P015");
			if (!string.IsNullOrEmpty(kodKraju))
			{
				try
				{
					var kodKrajuWydania = new DeklaracjaPodmiot2OsobaFizycznaKodKrajuWydania();
					kodKrajuWydania.Value = (TKodKrajuWydania)Enum.Parse(typeof(TKodKrajuWydania), kodKraju);
					p2OsobaFizyczna.KodKrajuWydania = kodKrajuWydania;
				}
				catch { }
			}

			p2OsobaFizyczna.Nazwisko = GetValue<string>("P016");
			p2OsobaFizyczna.ImiePierwsze = GetValue<string>("P017");
			p2OsobaFizyczna.DataUrodzenia = GetValue<DateTime>("P018");
			return p2OsobaFizyczna;
		}
		
		/// <summary>
		/// NIP is taken from P001 with hyphens removed and is left null when P001 is missing.
		/// </summary>
		private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
		{
			TIdentyfikatorOsobyNiefizycznej osobaNiefizyczna = new TIdentyfikatorOsobyNiefizycznej();
			string nip = GetValue<string>("P001");
			if (nip != null)
				nip = nip.Replace("-", "");
			osobaNiefizyczna.NIP = nip;
            osobaNiefizyczna.PelnaNazwa = GetValue<string>("P009");
			// A non-empty P009_1 takes precedence over P009. An empty P009_1 keeps whatever P009
			// gave, null included.
			string pelnaNazwa = GetValue<string>("P009_1");
			if (!string.IsNullOrEmpty(pelnaNazwa))
				osobaNiefizyczna.PelnaNazwa = pelnaNazwa;
			return osobaNiefizyczna;
		}

		private TNaglowekCelZlozenia CelZlozenia()
		{
			TNaglowekCelZlozenia celZlozenia = new TNaglowekCelZlozenia();
			// When P007 is missing it is treated as 1. The same value decides whether the ORDZU
			// attachment is added.
			int value = GetValue<int>("P007", 1);
			// A value outside the sbyte range is absorbed and Value keeps the sbyte default of 0.
			// Construct then does not treat it as 2.
			try
			{ 
				celZlozenia.Value = Convert.ToSByte(value);
			}
			catch { }
			return celZlozenia;
		}

		/// <summary>
		/// Returns a new object with no properties set in this method, so whatever it holds comes
		/// from the type itself.
		/// </summary>
		private TNaglowekKodFormularza KodFormularza()
		{
			return new TNaglowekKodFormularza();
		}

		/// <summary>
		/// Called only when P007 gives 2 and PZ1013 is non-empty. That same PZ1013 text is the only
		/// detail row copied.
		/// </summary>
		private Zalacznik_ORDZU WypelnijOrdZu()
		{
			Zalacznik_ORDZU ordzu = new Zalacznik_ORDZU();
			ordzu.Naglowek = NaglowekORDZU();
			ordzu.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
			ordzu.PozycjeSzczegolowe.P_13 = GetValue<string>("PZ1013");
			return ordzu;
		}

		/// <summary>
		/// Holds only a fresh form code object and the fixed variant 3. Nothing here depends on the
		/// input.
		/// </summary>
		private TNaglowek_ORDZU NaglowekORDZU()
		{
			TNaglowek_ORDZU naglowek = new TNaglowek_ORDZU();
			naglowek.KodFormularza = new TNaglowek_ORDZUKodFormularza();
			naglowek.WariantFormularza = 3;
			return naglowek;
		}
	
		/// <summary>
		/// Called only when P_121 is 1. The header is fixed, and the rows come from the PZ20xx
		/// fields.
		/// </summary>
		private Zalacznik_PITR WypelnijPITR()
		{
			Zalacznik_PITR pitr = new Zalacznik_PITR();
			pitr.Naglowek = NaglowekPITR();
			pitr.PozycjeSzczegolowe = PozycjeSzczegolowePITR();
			return pitr;
		}

		private TNaglowek_PITR NaglowekPITR()
		{
			TNaglowek_PITR naglowek = new TNaglowek_PITR();
			naglowek.KodFormularza = new TNaglowek_PITRKodFormularza();
			naglowek.WariantFormularza = 21;
			return naglowek;
		}

		/// <summary>
		/// Maps PZ2012–PZ2060 onto P_12–P_60 with the same value/Specified pairing as the main
		/// detail rows. Rows P_15, P_19, … P_59 and P_60 are replaced later by
		/// SumUpFieldsZalacznikPITR.
		/// </summary>
		private Zalacznik_PITRPozycjeSzczegolowe PozycjeSzczegolowePITR()
		{
			Zalacznik_PITRPozycjeSzczegolowe pozycjeSzczegolowe = new Zalacznik_PITRPozycjeSzczegolowe();
			decimal? value;
			// The key number after "PZ20" matches the row suffix, so PZ2012 fills P_12 and PZ2037
			// fills P_37.
			value = GetValue<decimal?>("PZ2012");
			if (value.HasValue)
			{
				pozycjeSzczegolowe.P_12 = value.Value;
			}
			pozycjeSzczegolowe.P_12Specified = value.HasValue;

			value = GetValue<decimal?>("PZ2013");
			if (value.HasValue)
			{
				pozycjeSzczegolowe.P_13 = value.Value;
			}
			pozycjeSzczegolowe.P_13Specified = value.HasValue;

			value = GetValue<decimal?>("PZ2014");
			if (value.HasValue)
			{
				pozycjeSzczegolowe.P_14 = value.Value;
			}
			pozycjeSzczegolowe.P_14Specified = value.HasValue;

			value = GetValue<decimal?>("PZ2015");
			if (value.HasValue)
			{
				pozycjeSzczegolowe.P_15 = value.Value;
			}
			pozycjeSzczegolowe.P_15Specified = value.HasValue;

			value = GetValue<decimal?>("PZ2016");
			if (value.HasValue)
			{
				pozycjeSzczegolowe.P_16 = value.Value;
			}
			pozycjeSzczegolowe.P_16Specified = value.HasValue;

			value = GetValue<decimal?>("PZ2017");
			if (value.HasValue)
			{
				pozycjeSzczegolowe.P_17 = value.Value;
			}
			pozycjeSzczegolowe.P_17Specified = value.HasValue;

			value = GetValue<decimal?>("PZ2018");
			if (value.HasValue)
			{
				pozycjeSzczegolowe.P_18 = value.Value;
			}
			pozycjeSzczegolowe.P_18Specified = value.HasValue;

			value = GetValue<decimal?>("PZ2019");
			if (value.HasValue)
			{
				pozycjeSzczegolowe.P_19 = value.Value;
			}
			pozycjeSzczegolowe.P_19Specified = value.HasValue;

			value = GetValue<decimal?>("PZ2020");
			if (value.HasValue)
			{
				pozycjeSzczegolowe.P_20 = value.Value;
			}
			pozycjeSzczegolowe.P_20Specified = value.HasValue;

			value = GetValue<decimal?>("PZ2021");
			if (value.HasValue)
			{
				pozycjeSzczegolowe.P_21 = value.Value;
			}
			pozycjeSzczegolowe.P_21Specified = value.HasValue;

			value = GetValue<decimal?>("PZ2022");
			if (value.HasValue)
			{
				pozycjeSzczegolowe.P_22 = value.Value;
			}
			pozycjeSzczegolowe.P_22Specified = value.HasValue;

			value = GetValue<decimal?>("PZ2023");
			if (value.HasValue)
			{
				pozycjeSzczegolowe.P_23 = value.Value;
			}
			pozycjeSzczegolowe.P_23Specified = value.HasValue;

			value = GetValue<decimal?>("PZ2024");
			if (value.HasValue)
			{
				pozycjeSzczegolowe.P_24 = value.Value;
			}
			pozycjeSzczegolowe.P_24Specified = value.HasValue;

			value = GetValue<decimal?>("PZ2025");
			if (value.HasValue)
			{
				pozycjeSzczegolowe.P_25 = value.Value;
			}
			pozycjeSzczegolowe.P_25Specified = value.HasValue;

			value = GetValue<decimal?>("PZ2026");
			if (value.HasValue)
			{
				pozycjeSzczegolowe.P_26 = value.Value;
			}
			pozycjeSzczegolowe.P_26Specified = value.HasValue;

			value = GetValue<decimal?>("PZ2027");
			if (value.HasValue)
			{
				pozycjeSzczegolowe.P_27 = value.Value;
			}
			pozycjeSzczegolowe.P_27Specified = value.HasValue;

			value = GetValue<decimal?>("PZ2028");
			if (value.HasValue)
			{
				pozycjeSzczegolowe.P_28 = value.Value;
			}
			pozycjeSzczegolowe.P_28Specified = value.HasValue;

			value = GetValue<decimal?>("PZ2029");
			if (value.HasValue)
			{
				pozycjeSzczegolowe.P_29 = value.Value;
			}
			pozycjeSzczegolowe.P_29Specified = value.HasValue;

			value = GetValue<decimal?>("PZ2030");
			if (value.HasValue)
			{
				pozycjeSzczegolowe.P_30 = value.Value;
			}
			pozycjeSzczegolowe.P_30Specified = value.HasValue;

			value = GetValue<decimal?>("PZ2031");
			if (value.HasValue)
			{
				pozycjeSzczegolowe.P_31 = value.Value;
			}
			pozycjeSzczegolowe.P_31Specified = value.HasValue;

			value = GetValue<decimal?>("PZ2032");
			if (value.HasValue)
			{
				pozycjeSzczegolowe.P_32 = value.Value;
			}
			pozycjeSzczegolowe.P_32Specified = value.HasValue;

			value = GetValue<decimal?>("PZ2033");
			if (value.HasValue)
			{
				pozycjeSzczegolowe.P_33 = value.Value;
			}
			pozycjeSzczegolowe.P_33Specified = value.HasValue;

			value = GetValue<decimal?>("PZ2034");
			if (value.HasValue)
			{
				pozycjeSzczegolowe.P_34 = value.Value;
			}
			pozycjeSzczegolowe.P_34Specified = value.HasValue;

			value = GetValue<decimal?>("PZ2035");
			if (value.HasValue)
			{
				pozycjeSzczegolowe.P_35 = value.Value;
			}
			pozycjeSzczegolowe.P_35Specified = value.HasValue;

			value = GetValue<decimal?>("PZ2036");
			if (value.HasValue)
			{
				pozycjeSzczegolowe.P_36 = value.Value;
			}
			pozycjeSzczegolowe.P_36Specified = value.HasValue;

			value = GetValue<decimal?>("PZ2037");
			if (value.HasValue)
			{
				pozycjeSzczegolowe.P_37 = value.Value;
			}
			pozycjeSzczegolowe.P_37Specified = value.HasValue;

			value = GetValue<decimal?>("PZ2038");
			if (value.HasValue)
			{
				pozycjeSzczegolowe.P_38 = value.Value;
			}
			pozycjeSzczegolowe.P_38Specified = value.HasValue;

			value = GetValue<decimal?>("PZ2039");
			if (value.HasValue)
			{
				pozycjeSzczegolowe.P_39 = value.Value;
			}
			pozycjeSzczegolowe.P_39Specified = value.HasValue;

			value = GetValue<decimal?>("PZ2040");
			if (value.HasValue)
			{
				pozycjeSzczegolowe.P_40 = value.Value;
			}
			pozycjeSzczegolowe.P_40Specified = value.HasValue;

			value = GetValue<decimal?>("PZ2041");
			if (value.HasValue)
			{
				pozycjeSzczegolowe.P_41 = value.Value;
			}
			pozycjeSzczegolowe.P_41Specified = value.HasValue;

			value = GetValue<decimal?>("PZ2042");
			if (value.HasValue)
			{
				pozycjeSzczegolowe.P_42 = value.Value;
			}
			pozycjeSzczegolowe.P_42Specified = value.HasValue;

			value = GetValue<decimal?>("PZ2043");
			if (value.HasValue)
			{
				pozycjeSzczegolowe.P_43 = value.Value;
			}
			pozycjeSzczegolowe.P_43Specified = value.HasValue;

			value = GetValue<decimal?>("PZ2044");
			if (value.HasValue)
			{
				pozycjeSzczegolowe.P_44 = value.Value;
			}
			pozycjeSzczegolowe.P_44Specified = value.HasValue;

			value = GetValue<decimal?>("PZ2045");
			if (value.HasValue)
			{
				pozycjeSzczegolowe.P_45 = value.Value;
			}
			pozycjeSzczegolowe.P_45Specified = value.HasValue;

			value = GetValue<decimal?>("PZ2046");
			if (value.HasValue)
			{
				pozycjeSzczegolowe.P_46 = value.Value;
			}
			pozycjeSzczegolowe.P_46Specified = value.HasValue;

			value = GetValue<decimal?>("PZ2047");
			if (value.HasValue)
			{
				pozycjeSzczegolowe.P_47 = value.Value;
			}
			pozycjeSzczegolowe.P_47Specified = value.HasValue;

			value = GetValue<decimal?>("PZ2048");
			if (value.HasValue)
			{
				pozycjeSzczegolowe.P_48 = value.Value;
			}
			pozycjeSzczegolowe.P_48Specified = value.HasValue;

			value = GetValue<decimal?>("PZ2049");
			if (value.HasValue)
			{
				pozycjeSzczegolowe.P_49 = value.Value;
			}
			pozycjeSzczegolowe.P_49Specified = value.HasValue;

			value = GetValue<decimal?>("PZ2050");
			if (value.HasValue)
			{
				pozycjeSzczegolowe.P_50 = value.Value;
			}
			pozycjeSzczegolowe.P_50Specified = value.HasValue;

			value = GetValue<decimal?>("PZ2051");
			if (value.HasValue)
			{
				pozycjeSzczegolowe.P_51 = value.Value;
			}
			pozycjeSzczegolowe.P_51Specified = value.HasValue;

			value = GetValue<decimal?>("PZ2052");
			if (value.HasValue)
			{
				pozycjeSzczegolowe.P_52 = value.Value;
			}
			pozycjeSzczegolowe.P_52Specified = value.HasValue;

			value = GetValue<decimal?>("PZ2053");
			if (value.HasValue)
			{
				pozycjeSzczegolowe.P_53 = value.Value;
			}
			pozycjeSzczegolowe.P_53Specified = value.HasValue;

			value = GetValue<decimal?>("PZ2054");
			if (value.HasValue)
			{
				pozycjeSzczegolowe.P_54 = value.Value;
			}
			pozycjeSzczegolowe.P_54Specified = value.HasValue;

			value = GetValue<decimal?>("PZ2055");
			if (value.HasValue)
			{
				pozycjeSzczegolowe.P_55 = value.Value;
			}
			pozycjeSzczegolowe.P_55Specified = value.HasValue;

			value = GetValue<decimal?>("PZ2056");
			if (value.HasValue)
			{
				pozycjeSzczegolowe.P_56 = value.Value;
			}
			pozycjeSzczegolowe.P_56Specified = value.HasValue;

			value = GetValue<decimal?>("PZ2057");
			if (value.HasValue)
			{
				pozycjeSzczegolowe.P_57 = value.Value;
			}
			pozycjeSzczegolowe.P_57Specified = value.HasValue;

			value = GetValue<decimal?>("PZ2058");
			if (value.HasValue)
			{
				pozycjeSzczegolowe.P_58 = value.Value;
			}
			pozycjeSzczegolowe.P_58Specified = value.HasValue;

			value = GetValue<decimal?>("PZ2059");
			if (value.HasValue)
			{
				pozycjeSzczegolowe.P_59 = value.Value;
			}
			pozycjeSzczegolowe.P_59Specified = value.HasValue;

			// P_60 has no Specified flag and gets 0 when missing. SumUpFieldsZalacznikPITR later
			// assigns P_60 the sum of the computed rows whether or not PZ2060 was given.
			value = GetValue<decimal?>("PZ2060");
			if (value.HasValue)
			{
				pozycjeSzczegolowe.P_60 = value.Value;
			}
			else
			{
				pozycjeSzczegolowe.P_60 = 0;
			}
			return pozycjeSzczegolowe;
		}
	
		/// <summary>
		/// Every derived row of the main detail section is computed here from the flags and values
		/// already in the object, never from the dictionary, so it works on freshly built and on
		/// deserialized declarations alike. Afterwards it hands over to the PITR attachment
		/// calculation.
		/// </summary>
		private void SumUpFields(Deklaracja declaration)
		{
			var ps = declaration.PozycjeSzczegolowe;
			if (ps != null)
			{
				// Each row is read once into a nullable so that an unflagged row counts as absent,
				// not as 0. These snapshots are taken before any assignment below, so later rules
				// see the input values and not the results of earlier rules, except for p37 and
				// p44, which are updated on purpose.
				decimal? p29 = ps.P_29Specified ? (decimal?)ps.P_29 : null;
				decimal? p30 = ps.P_30Specified ? (decimal?)ps.P_30 : null;
				decimal? p34 = ps.P_34Specified ? (decimal?)ps.P_34 : null;
				decimal? p35 = ps.P_35Specified ? (decimal?)ps.P_35 : null;
				decimal? p36 = ps.P_36Specified ? (decimal?)ps.P_36 : null;
				decimal? p37 = ps.P_37Specified ? (decimal?)ps.P_37 : null;
				decimal? p41 = ps.P_41Specified ? (decimal?)ps.P_41 : null;
				decimal? p42 = ps.P_42Specified ? (decimal?)ps.P_42 : null;
				decimal? p43 = ps.P_43Specified ? (decimal?)ps.P_43 : null;
				decimal? p44 = ps.P_44Specified ? (decimal?)ps.P_44 : null;
				decimal? p48 = ps.P_48Specified ? (decimal?)ps.P_48 : null;
				decimal? p49 = ps.P_49Specified ? (decimal?)ps.P_49 : null;
				decimal? p50 = ps.P_50Specified ? (decimal?)ps.P_50 : null;
				decimal? p51 = ps.P_51Specified ? (decimal?)ps.P_51 : null;
				decimal? p54 = ps.P_54Specified ? (decimal?)ps.P_54 : null;
				decimal? p55 = ps.P_55Specified ? (decimal?)ps.P_55 : null;
				decimal? p58 = ps.P_58Specified ? (decimal?)ps.P_58 : null;
				decimal? p59 = ps.P_59Specified ? (decimal?)ps.P_59 : null;
				decimal? p62 = ps.P_62Specified ? (decimal?)ps.P_62 : null;
				decimal? p63 = ps.P_63Specified ? (decimal?)ps.P_63 : null;
				decimal? p66 = ps.P_66Specified ? (decimal?)ps.P_66 : null;
				decimal? p67 = ps.P_67Specified ? (decimal?)ps.P_67 : null;
				decimal? p70 = ps.P_70Specified ? (decimal?)ps.P_70 : null;
				decimal? p73 = ps.P_73Specified ? (decimal?)ps.P_73 : null;
				decimal? p74 = ps.P_74Specified ? (decimal?)ps.P_74 : null;
				decimal? p75 = ps.P_75Specified ? (decimal?)ps.P_75 : null;
				decimal? p78 = ps.P_78Specified ? (decimal?)ps.P_78 : null;
				decimal? p81 = ps.P_81Specified ? (decimal?)ps.P_81 : null;
				decimal? p84 = ps.P_84Specified ? (decimal?)ps.P_84 : null;
				decimal? p87 = ps.P_87Specified ? (decimal?)ps.P_87 : null;
				decimal? p90 = ps.P_90Specified ? (decimal?)ps.P_90 : null;
				decimal? p91 = ps.P_91Specified ? (decimal?)ps.P_91 : null;
				decimal? p98 = ps.P_98Specified ? (decimal?)ps.P_98 : null;
				decimal? p100 = ps.P_100Specified ? (decimal?)ps.P_100 : null;
				decimal? p102 = ps.P_102Specified ? (decimal?)ps.P_102 : null;
				decimal? p104 = ps.P_104Specified ? (decimal?)ps.P_104 : null;
				decimal? p109 = ps.P_109Specified ? (decimal?)ps.P_109 : null;
				decimal? p114 = ps.P_114Specified ? (decimal?)ps.P_114 : null;
                // P_31 = max(0, P29 + P34 − P30 − P35), with missing terms as 0. For example 1000
                // + 200 − 300 − 50 = 850, while 100 − 300 gives −200 and is clamped to 0. When
                // none of the four is present, P_31Specified is left as it was read.
                if (p29 != null || p30 != null || p34 != null || p35 != null)
                {
                    ps.P_31Specified = true;
                    ps.P_31 = Math.Max(0, (p29 ?? 0) + (p34 ?? 0) - (p30 ?? 0) - (p35 ?? 0));
				}
				// When P36 is present, P37 is forced present and not negative: missing becomes 0
				// and −40 becomes 0. The local p37 is updated too, so the P_38 formula below uses
				// the adjusted value.
				if (p36 != null)
				{
					p37 = Math.Max(0, p37 ?? 0);
					ps.P_37Specified = true;
					ps.P_37 = p37.Value;
				}
				// P_38 = max(0, P36 + P41 − P37 − P42). For example 5000 + 0 − 1200 − 300 = 3500.
				// If all four are absent, the row is cleared so it is left out of the XML.
				if (p36 != null || p37 != null || p41 != null || p42 != null)
                {
                    ps.P_38Specified = true;
                    ps.P_38 = Math.Max(0, (p36 ?? 0) + (p41 ?? 0) - (p37 ?? 0) - (p42 ?? 0));
				}
				else
					ps.P_38Specified = false;
				// Same rule as for P37: a present P43 forces P44 to a non-negative value, and the
				// local p44 feeds the P_45 formula.
				if (p43 != null)
				{
					p44 = Math.Max(0, p44 ?? 0);
					ps.P_44Specified = true;
					ps.P_44 = p44.Value;
				}
				// P_45 = max(0, P43 + P48 − P44 − P49), cleared when all four are absent.
				if (p43 != null || p44 != null || p48 != null || p49 != null)
                {
                    ps.P_45Specified = true;
                    ps.P_45 = Math.Max(0, (p43 ?? 0) + (p48 ?? 0) - (p44 ?? 0) - (p49 ?? 0));
				}
				else
					ps.P_45Specified = false;
				// P_51 is derived from P50 alone, and any P051 value read from the dictionary is
				// replaced. For example P50 = 500 gives 500 and P50 = −20 gives 0. Without P50 the
				// row is cleared even if P051 was given.
				if (p50 != null)
				{
					p51 = Math.Max(0, p50.Value);
					ps.P_51Specified = true;
					ps.P_51 = p51.Value;
				}
				else
				{
					ps.P_51Specified = false;
				}
				// This pair and the next three (P58/P59, P62/P63, P66/P67) each give max(0, first
				// − second). For example P54 = 800 and P55 = 1000 give 0. The result row is
				// cleared when neither input is present.
				if (p54 != null || p55 != null)
				{
					ps.P_56Specified = true;
					ps.P_56 = Math.Max(0, (p54 ?? 0) - (p55 ?? 0));
				}
				else
					ps.P_56Specified = false;
				if (p58 != null || p59 != null)
				{
					ps.P_60Specified = true;
					ps.P_60 = Math.Max(0, (p58 ?? 0) - (p59 ?? 0));
				}
				else
					ps.P_60Specified = false;
				if (p62 != null || p63 != null)
				{
					ps.P_64Specified = true;
					ps.P_64 = Math.Max(0, (p62 ?? 0) - (p63 ?? 0));
				}
				else
					ps.P_64Specified = false;
				if (p66 != null || p67 != null)
				{
					ps.P_68Specified = true;
					ps.P_68 = Math.Max(0, (p66 ?? 0) - (p67 ?? 0));
				}
				else
					ps.P_68Specified = false;
				// P_71 = max(0, P70 + P73 − P74), which replaces any P071 that was read. For
				// example 400 + 100 − 50 = 450.
				if (p70 != null || p73 != null || p74 != null)
				{
					ps.P_71Specified = true;
					ps.P_71 = Math.Max(0, (p70 ?? 0) + (p73 ?? 0) - (p74 ?? 0));
				}
				else
					ps.P_71Specified = false;
				// P_76, P_79, P_82, P_85 and P_88 each copy the row three positions before,
				// clamped at 0, and are cleared when that source is absent.
				if (p75 != null)
				{
					decimal? p76 = Math.Max(0, p75.Value);
					ps.P_76Specified = true;
					ps.P_76 = p76.Value;
				}
				else
				{
					ps.P_76Specified = false;
				}
				if (p78 != null)
				{
					decimal? p79 = Math.Max(0, p78.Value);
					ps.P_79Specified = true;
					ps.P_79 = p79.Value;
				}
				else
				{
					ps.P_79Specified = false;
				}
				if (p81 != null)
				{
					decimal? p82 = Math.Max(0, p81.Value);
					ps.P_82Specified = true;
					ps.P_82 = p82.Value;
				}
				else
				{
					ps.P_82Specified = false;
				}
				if (p84 != null)
				{
					decimal? p85 = Math.Max(0, p84.Value);
					ps.P_85Specified = true;
					ps.P_85 = p85.Value;
				}
				else
				{
					ps.P_85Specified = false;
				}
				if (p87 != null)
				{
					decimal? p88 = Math.Max(0, p87.Value);
					ps.P_88Specified = true;
					ps.P_88 = p88.Value;
				}
				else
				{
					ps.P_88Specified = false;
				}
				// P_92 = max(0, P90 − P91), cleared when both are absent.
				if (p90 != null || p91 != null)
				{
					ps.P_92Specified = true;
					ps.P_92 = Math.Max(0, (p90 ?? 0) - (p91 ?? 0));
				}
				else
					ps.P_92Specified = false;
				// This rule can only clear P_96: if none of the listed rows is present, P_96 is
				// left out. Otherwise P_96Specified keeps its value from the input.
				if (p36 == null && p41 == null && p43 == null && p48 == null && p62 == null
					&& p66 == null && p78 == null)
                {
                    ps.P_96Specified = false;
                }                
                // P_97 is likewise only ever cleared, here when P109 and P114 are both absent.
                if (p109 == null && p114 == null)
                {
                    ps.P_97Specified = false;
                }
                // P_105 is the plain sum of P98, P100, P102 and P104, with missing terms as 0.
                // Unlike most rows above it is not clamped, so a negative sum is kept.
                if (p98 != null || p100 != null || p102 != null || p104 != null)
                {
                    ps.P_105Specified = true;
                    ps.P_105 = (p98 ?? 0) + (p100 ?? 0) + (p102 ?? 0) + (p104 ?? 0);
                }
                else
                    ps.P_105Specified = false;
            }

			// Runs whether or not the main detail section exists. It returns without changes when
			// there is no PITR attachment.
			SumUpFieldsZalacznikPITR(declaration);
		}

		/// <summary>
		/// Recalculates the PITR attachment. Each result row is the first of the three rows before
		/// it minus the other two, and P_60 collects the sum of the result rows that were computed.
		/// </summary>
		private void SumUpFieldsZalacznikPITR(Deklaracja declaration)
		{
			var pitr = declaration.Zalaczniki?.Zalacznik_PITR;
			var ps = pitr?.PozycjeSzczegolowe;
			// The null-conditional reads mean a declaration without Zalaczniki, without
			// Zalacznik_PITR or without its detail rows is left untouched.
			if (ps != null)
			{
				decimal? p12 = ps.P_12Specified ? (decimal?)ps.P_12 : null;
				decimal? p13 = ps.P_13Specified ? (decimal?)ps.P_13 : null;
				decimal? p14 = ps.P_14Specified ? (decimal?)ps.P_14 : null;
				decimal? p16 = ps.P_16Specified ? (decimal?)ps.P_16 : null;
				decimal? p17 = ps.P_17Specified ? (decimal?)ps.P_17 : null;
				decimal? p18 = ps.P_18Specified ? (decimal?)ps.P_18 : null;
				decimal? p20 = ps.P_20Specified ? (decimal?)ps.P_20 : null;
				decimal? p21 = ps.P_21Specified ? (decimal?)ps.P_21 : null;
				decimal? p22 = ps.P_22Specified ? (decimal?)ps.P_22 : null;
				decimal? p24 = ps.P_24Specified ? (decimal?)ps.P_24 : null;
				decimal? p25 = ps.P_25Specified ? (decimal?)ps.P_25 : null;
				decimal? p26 = ps.P_26Specified ? (decimal?)ps.P_26 : null;
				decimal? p28 = ps.P_28Specified ? (decimal?)ps.P_28 : null;
				decimal? p29 = ps.P_29Specified ? (decimal?)ps.P_29 : null;
				decimal? p30 = ps.P_30Specified ? (decimal?)ps.P_30 : null;
				decimal? p32 = ps.P_32Specified ? (decimal?)ps.P_32 : null;
				decimal? p33 = ps.P_33Specified ? (decimal?)ps.P_33 : null;
				decimal? p34 = ps.P_34Specified ? (decimal?)ps.P_34 : null;
				decimal? p36 = ps.P_36Specified ? (decimal?)ps.P_36 : null;
				decimal? p37 = ps.P_37Specified ? (decimal?)ps.P_37 : null;
				decimal? p38 = ps.P_38Specified ? (decimal?)ps.P_38 : null;
				decimal? p40 = ps.P_40Specified ? (decimal?)ps.P_40 : null;
				decimal? p41 = ps.P_41Specified ? (decimal?)ps.P_41 : null;
				decimal? p42 = ps.P_42Specified ? (decimal?)ps.P_42 : null;
				decimal? p44 = ps.P_44Specified ? (decimal?)ps.P_44 : null;
				decimal? p45 = ps.P_45Specified ? (decimal?)ps.P_45 : null;
				decimal? p46 = ps.P_46Specified ? (decimal?)ps.P_46 : null;
				decimal? p48 = ps.P_48Specified ? (decimal?)ps.P_48 : null;
				decimal? p49 = ps.P_49Specified ? (decimal?)ps.P_49 : null;
				decimal? p50 = ps.P_50Specified ? (decimal?)ps.P_50 : null;
				decimal? p52 = ps.P_52Specified ? (decimal?)ps.P_52 : null;
				decimal? p53 = ps.P_53Specified ? (decimal?)ps.P_53 : null;
				decimal? p54 = ps.P_54Specified ? (decimal?)ps.P_54 : null;
				decimal? p56 = ps.P_56Specified ? (decimal?)ps.P_56 : null;
				decimal? p57 = ps.P_57Specified ? (decimal?)ps.P_57 : null;
				decimal? p58 = ps.P_58Specified ? (decimal?)ps.P_58 : null;

				// Starts at 0, so P_60 ends as 0 when no group has any input. It is assigned
				// unconditionally below.
				decimal sumP60 = 0;
				// Results here are not clamped and may be negative. For example P12 = 1000, P13 =
				// 300 and P14 = 50 give P_15 = 650, while P12 = 100 with P13 = 300 gives −200. The
				// same shape repeats for each group up to P_59.
				if (p12 != null || p13 != null || p14 != null)
				{
					ps.P_15Specified = true;
					ps.P_15 = (p12 ?? 0) - (p13 ?? 0) - (p14 ?? 0);
					sumP60 += ps.P_15;
				}
				if (p16 != null || p17 != null || p18 != null)
				{
					ps.P_19Specified = true;
					ps.P_19 = (p16 ?? 0) - (p17 ?? 0) - (p18 ?? 0);
					sumP60 += ps.P_19;
				}
				if (p20 != null || p21 != null || p22 != null)
				{
					ps.P_23Specified = true;
					ps.P_23 = (p20 ?? 0) - (p21 ?? 0) - (p22 ?? 0);
					sumP60 += ps.P_23;
				}
				if (p24 != null || p25 != null || p26 != null)
				{
					ps.P_27Specified = true;
					ps.P_27 = (p24 ?? 0) - (p25 ?? 0) - (p26 ?? 0);
					sumP60 += ps.P_27;
				}
				if (p28 != null || p29 != null || p30 != null)
				{
					ps.P_31Specified = true;
					ps.P_31 = (p28 ?? 0) - (p29 ?? 0) - (p30 ?? 0);
					sumP60 += ps.P_31;
				}
				if (p32 != null || p33 != null || p34 != null)
				{
					ps.P_35Specified = true;
					ps.P_35 = (p32 ?? 0) - (p33 ?? 0) - (p34 ?? 0);
					sumP60 += ps.P_35;
				}
				if (p36 != null || p37 != null || p38 != null)
				{
					ps.P_39Specified = true;
					ps.P_39 = (p36 ?? 0) - (p37 ?? 0) - (p38 ?? 0);
					sumP60 += ps.P_39;
				}
				if (p40 != null || p41 != null || p42 != null)
				{
					ps.P_43Specified = true;
					ps.P_43 = (p40 ?? 0) - (p41 ?? 0) - (p42 ?? 0);
					sumP60 += ps.P_43;
				}
				if (p44 != null || p45 != null || p46 != null)
				{
					ps.P_47Specified = true;
					ps.P_47 = (p44 ?? 0) - (p45 ?? 0) - (p46 ?? 0);
					sumP60 += ps.P_47;
				}
				if (p48 != null || p49 != null || p50 != null)
				{
					ps.P_51Specified = true;
					ps.P_51 = (p48 ?? 0) - (p49 ?? 0) - (p50 ?? 0);
					sumP60 += ps.P_51;
				}
				if (p52 != null || p53 != null || p54 != null)
				{
					ps.P_55Specified = true;
					ps.P_55 = (p52 ?? 0) - (p53 ?? 0) - (p54 ?? 0);
					sumP60 += ps.P_55;
				}
				if (p56 != null || p57 != null || p58 != null)
				{
					ps.P_59Specified = true;
					ps.P_59 = (p56 ?? 0) - (p57 ?? 0) - (p58 ?? 0);
					sumP60 += ps.P_59;
				}
				// Only groups with at least one input add to the sum. For example P_15 = 650 and
				// P_19 = −100, with every other group absent, give P_60 = 550, whatever PZ2060
				// held.
				ps.P_60 = sumP60;
			}
		}
	}
}
