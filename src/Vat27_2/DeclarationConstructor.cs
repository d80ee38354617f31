/*
 * Builds a declaration object graph from a flat dictionary of field names to raw string values,
 * then serializes it to XML through XmlCreator. Construct stores the dictionary, fills the header,
 * the subject and the detail sections, then totals the amount column of the C and D row groups
 * into P_10 and P_11. Each value is read through the GetValue helpers, which look up a key and
 * hand the raw string to ValueDataTypeConverter. The public SumUpFields overload only recomputes
 * those totals on an existing XML document and does not read the dictionary.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.TaxDeclarationForms.Vat27_2
{
	class DeclarationConstructor
	{
		ValueDataTypeConverter valueConverter;
		/// <summary>
		/// Set on each Construct call; every GetValue helper reads it, so the section builders work
		/// only after Construct has assigned it.
		/// </summary>
		Dictionary<string, string> taxDeclarationFields;
		XmlCreator<Deklaracja> xmlCreator;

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
			declaration.PozycjeSzczegolowe = PozycjeSzczegolowe();
			declaration.Pouczenie = 1;
			
			// Must run after PozycjeSzczegolowe is assigned, because the totals are read from its
			// Grupa_C and Grupa_D arrays.
			SumUpFields(declaration);

			return xmlCreator.Create(declaration);
		}

		public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
		{
			// Turns the document back into a Deklaracja, recomputes P_10 and P_11 on it, and
			// serializes it again.
			var declaration = xmlCreator.Create(xmlDeclaration);
			SumUpFields(declaration);
			return xmlCreator.Create(declaration);
		}


		/// <summary>
		/// A missing key leaves value null; the converter, configured by the form type, decides
		/// what a null or unparsable value becomes for this field name.
		/// </summary>
		T GetValue<T>(string fieldName)
		{
			string value = null;
			taxDeclarationFields.TryGetValue(fieldName, out value);
			return valueConverter.GetValue<T>(fieldName, value);
		}
		T GetValue<T>(string fieldName, T defaultValue)
		{
			string value = null;
			taxDeclarationFields.TryGetValue(fieldName, out value);
			return valueConverter.GetValue<T>(fieldName, value, defaultValue);
		}

		/// <summary>
		/// The lookup key and the conversion key differ. A row key such as "P_Dd_3" is looked up,
		/// but the converter is given the column name "P_Dd", so all rows of a column share one
		/// conversion rule.
		/// </summary>
		T GetValueIndexed<T>(string fieldNameIndexed, string fieldName)
		{
			string value = null;
			taxDeclarationFields.TryGetValue(fieldNameIndexed, out value);
			return valueConverter.GetValue<T>(fieldName, value);
		}

		T GetValueIndexed<T>(string fieldNameIndexed, string fieldName, T defaultValue)
		{
			string value = null;
			taxDeclarationFields.TryGetValue(fieldNameIndexed, out value);
			return valueConverter.GetValue<T>(fieldName, value, defaultValue);
		}

		TNaglowek Naglowek()
		{
			var naglowek = new TNaglowek();

			naglowek.KodFormularza = KodFormularza();
			naglowek.WariantFormularza = 2;
			naglowek.CelZlozenia = CelZlozenia();

			// The default is the previous month, clamped to 1. In January, Month - 1 gives 0, so
			// the month becomes 1 and the year stays the current one.
			naglowek.Miesiac = System.Convert.ToSByte(GetValue<int>("P004", System.Math.Max(1, System.DateTime.Now.Month - 1)));
			naglowek.Rok = GetValue<int>("P005", System.DateTime.Now.Year).ToString();
			string kodUrzedu = GetValue<string>("P006", "");

			try
			{
				// The office code is matched against enum member names that carry an "Item"
				// prefix, so "1234" is parsed as "Item1234". An empty or unknown code fails to
				// parse; the failure is swallowed and KodUrzedu keeps the enum's default value.
				if (!kodUrzedu.StartsWith("Item"))
				{
					kodUrzedu = "Item" + kodUrzedu;
				}
				naglowek.KodUrzedu = (TKodUS)System.Enum.Parse(typeof(TKodUS), kodUrzedu);
			}
			catch
			{ }

			return naglowek;
		}

		TNaglowekCelZlozenia CelZlozenia()
		{
			var cel = new TNaglowekCelZlozenia();
			// A value outside the sbyte range makes Convert throw; the exception is swallowed and
			// Value stays 0.
			int celVal = GetValue<int>("P007", 1);
			try
			{
				cel.Value = System.Convert.ToSByte(celVal);
			}
			catch
			{ }
			return cel;
		}

		DeklaracjaPodmiot1 Podmiot1()
		{
			var podmiot = new DeklaracjaPodmiot1();

			// A value of 1 selects the non-natural-person identifier and 2 the natural-person one.
			// Any other value leaves Item null.
			int subjectTypeId = GetValue<int>("P008", 1);
			if (subjectTypeId == 1)
				podmiot.Item = IdentyfikatorOsobyNiefizycznej();
			else if (subjectTypeId == 2)
				podmiot.Item = IdentyfikatorOsobyFizycznej();

			return podmiot;
		}

		PozycjeSzczegolowe PozycjeSzczegolowe()
		{
			var sekcje = new PozycjeSzczegolowe();

			//grupa C
			try
			{
				// Keys like "P_Da_2" and "P_Dd_2" are grouped by the number after the last '_'
				// (here 2) and by the column letter at index 3. The groups become rows ordered by
				// that number, so gaps in the numbering add no empty rows. A key without a numeric
				// suffix makes int.Parse throw, and the catch then leaves Grupa_C null.
				var indexedC = taxDeclarationFields.Keys.Where(fieldName => fieldName.StartsWith("P_D"))
					.Select(fieldName => new { fieldName, numIndex = fieldName.LastIndexOf('_') })
					.Select(e => new { e, fieldNum = int.Parse(e.fieldName.Substring(e.numIndex + 1, e.fieldName.Length - e.numIndex - 1)) })
					.Select(e => new { e, fieldColumn = e.e.fieldName[3] })
					.GroupBy(e => e.e.fieldNum, e => new { Field = e.e.e.fieldName, FieldColumn = e.fieldColumn })
					.OrderBy(fieldNumGroup => fieldNumGroup.Key)
					.Select(fieldNumGroup => fieldNumGroup.AsEnumerable());

				List<Grupa_C> fields = new List<Grupa_C>();
				foreach (var fieldNum in indexedC)
				{
					Grupa_C cField = new Grupa_C();
					foreach (var field in fieldNum)
					{
						switch (field.FieldColumn)
						{
							case 'a':
								// Only the value 1 passes the range check. Anything else,
								// including a missing value, clears P_C1Specified so the element
								// is omitted.
								var cFormaOpodatkowania = GetValueIndexed<int?>(field.Field, "P_Da", null);
								if (cFormaOpodatkowania != null 
									&& cFormaOpodatkowania >= 1 && cFormaOpodatkowania <= 1)
								{
									cField.P_C1 = System.Convert.ToSByte(cFormaOpodatkowania.Value);
									cField.P_C1Specified = true;
								}
								else
									cField.P_C1Specified = false;
								break;
							case 'b':
								cField.P_C2 = GetValueIndexed<string>(field.Field, "P_Db");
								break;
							case 'c':
								cField.P_C3 = GetValueIndexed<string>(field.Field, "P_Dc");
								break;
							case 'd':
								// A missing amount defaults to 0, so it adds nothing to P_10.
								cField.P_C4 = GetValueIndexed<decimal>(field.Field, "P_Dd", 0);
								break;
						}
					}

					fields.Add(cField);
				}

				sekcje.Grupa_C = fields.ToArray();
			}
			catch { }
			try
			{
				//grupa D
				var indexedD = taxDeclarationFields.Keys.Where(fieldName => fieldName.StartsWith("P_U"))
					.Select(fieldName => new { fieldName, numIndex = fieldName.LastIndexOf('_') })
					.Select(e => new { e, fieldNum = int.Parse(e.fieldName.Substring(e.numIndex + 1, e.fieldName.Length - e.numIndex - 1)) })
					.Select(e => new { e, fieldColumn = e.e.fieldName[3] })
					.GroupBy(e => e.e.fieldNum, e => new { Field = e.e.e.fieldName, FieldColumn = e.fieldColumn })
					.OrderBy(fieldNumGroup => fieldNumGroup.Key)
					.Select(fieldNumGroup => fieldNumGroup.AsEnumerable());

				List<Grupa_D> fields = new List<Grupa_D>();
				foreach (var fieldNum in indexedD)
				{
					Grupa_D dField = new Grupa_D();
					foreach (var field in fieldNum)
					{
						switch (field.FieldColumn)
						{
							case 'a':
								var dFormaOpodatkowania = GetValueIndexed<int?>(field.Field, "P_Ua", null);
								if (dFormaOpodatkowania != null 
									&& dFormaOpodatkowania >= 1 && dFormaOpodatkowania <= 1)
								{
									dField.P_D1 = System.Convert.ToSByte(dFormaOpodatkowania.Value);
									dField.P_D1Specified = true;
								}
								else
									dField.P_D1Specified = false;
								break;
							case 'b':
								dField.P_D2 = GetValueIndexed<string>(field.Field, "P_Ub");
								break;
							case 'c':
								dField.P_D3 = GetValueIndexed<string>(field.Field, "P_Uc");
								break;
							case 'd':
								dField.P_D4 = GetValueIndexed<decimal>(field.Field, "P_Ud", 0);
								break;
						}
					}

					fields.Add(dField);
				}

				sekcje.Grupa_D = fields.ToArray();
			}
			catch { }

			sekcje.P_14 = GetValue<string>("P014", null);
			// P_15Specified decides whether the date is written; without a value the element is
			// left out.
			var p15 = GetValue<System.DateTime?>("P015", null);
			if (p15 != null)
			{
				sekcje.P_15 = p15.Value;
				sekcje.P_15Specified = true;
			}
			else
				sekcje.P_15Specified = false;

			return sekcje;
		}

		TIdentyfikatorOsobyFizycznej2 IdentyfikatorOsobyFizycznej()
		{
			var osoba = new TIdentyfikatorOsobyFizycznej2();

			osoba.NIP = GetValue<string>("P001");
			osoba.Nazwisko = GetValue<string>("P009_1");
			osoba.ImiePierwsze = GetValue<string>("P009_2");
			// No default is passed, so a missing birth date is whatever the converter returns for
			// null.
			osoba.DataUrodzenia = GetValue<System.DateTime>("P009_3");

			return osoba;
		}

		TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
		{
			var podmiot = new TIdentyfikatorOsobyNiefizycznej();

			podmiot.NIP = GetValue<string>("P001");
			// A non-empty P009_1 overrides P009 as the full name.
			podmiot.PelnaNazwa = GetValue<string>("P009");
			var name = GetValue<string>("P009_1");
			if (!string.IsNullOrEmpty(name))
			{
				podmiot.PelnaNazwa = name;
			}
			var regon = GetValue<string>("P009_2");
			if (!string.IsNullOrEmpty(regon))
			{
				// Dashes are stripped, so "12-34" becomes "1234".
				regon = regon.Replace("-", "");
			}
			podmiot.REGON = regon;

			return podmiot;
		}

		TNaglowekKodFormularza KodFormularza()
		{
			// The constructor presets the fixed code attributes; Value keeps its default.
			var kodFormularza = new TNaglowekKodFormularza();

			return kodFormularza;
		}

		/// <summary>
		/// Null or empty groups yield totals of 0. For example, C rows with P_C4 values of 10.5 and
		/// 4.5 give P_10 = 15.0. If PozycjeSzczegolowe is null, nothing is changed.
		/// </summary>
		void SumUpFields(Deklaracja declaration)
		{
			var pozycjeSzczegolowe = declaration.PozycjeSzczegolowe;
			if (pozycjeSzczegolowe == null)
				return;

			var grupaC = pozycjeSzczegolowe.Grupa_C;
			if (grupaC != null && grupaC.Length > 0)
			{
				decimal sumC = 0;
				foreach (var gc in grupaC)
				{
					sumC += gc.P_C4;
				}

				pozycjeSzczegolowe.P_10 = sumC;
			}
			else
			{
				pozycjeSzczegolowe.P_10 = 0m;
			}

			var grupaD = pozycjeSzczegolowe.Grupa_D;
			if (grupaD != null && grupaD.Length > 0)
			{
				decimal sumD = 0;
				foreach (var gc in grupaD)
				{
					sumD += gc.P_D4;
				}

				pozycjeSzczegolowe.P_11 = sumD;
			}
			else
			{
				pozycjeSzczegolowe.P_11 = 0m;
			}
		}
	}
}
