/*
 * Builds an XML declaration from a dictionary of field values: Construct stores the dictionary,
 * fills a Deklaracja with a header from Naglowek, and serializes it through XmlCreator. The
 * GetValue helpers read the stored dictionary and pass values to ValueDataTypeConverter, so they
 * work only after Construct has set it.
 */
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.TaxDeclarationForms.Vat23_3
{
	internal class DeclarationConstructor
	{
		private ValueDataTypeConverter valueConverter;

		private Dictionary<string, string> taxDeclarationFields;

		private XmlCreator<Deklaracja> xmlCreator;

		public DeclarationConstructor(ITaxDeclarationFormType formType)
		{
			valueConverter = new ValueDataTypeConverter(formType);
			xmlCreator = new XmlCreator<Deklaracja>(true);
		}

		public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
		{
			// Kept in a field so the GetValue helpers can read it; each call replaces the previous
			// dictionary.
			this.taxDeclarationFields = taxDeclarationFields;
			Deklaracja deklaracja = new Deklaracja();
			deklaracja.Naglowek = Naglowek();

			return xmlCreator.Create(deklaracja);
		}

		private T GetValue<T>(string fieldName)
		{
			string fieldValue = null;
			// A missing field leaves fieldValue null, and that null is passed to the converter.
			taxDeclarationFields.TryGetValue(fieldName, out fieldValue);

			return valueConverter.GetValue<T>(fieldName, fieldValue);
		}

		private T GetValue<T>(string fieldName, T defaultValue)
		{
			string fieldValue = null;
			taxDeclarationFields.TryGetValue(fieldName, out fieldValue);

			return valueConverter.GetValue<T>(fieldName, fieldValue, defaultValue);
		}

		private TNaglowek Naglowek()
		{
			return new TNaglowek
			{
				KodFormularza = KodFormularza(),
				WariantFormularza = 3,
				CelZlozenia = 1
			};
		}

		private DeklaracjaPodmiot1 Podmiot1()
		{
			return new DeklaracjaPodmiot1();
		}

		private PozycjeSzczegolowe PozycjeSzczegolowe()
		{
			return new PozycjeSzczegolowe();
		}

		private TNaglowekKodFormularza KodFormularza()
		{
			return new TNaglowekKodFormularza();
		}
	}
}
