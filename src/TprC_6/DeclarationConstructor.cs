/*
 * Turns a dictionary of named field values into the declaration's XML document. Construct keeps
 * the dictionary in a field for the helper methods, then fills a Deklaracja with a header and
 * passes it to the XML creator for serialization. The header uses fixed codes and the current
 * calendar month. The GetValue helpers look up a field by name and pass its raw string to the
 * converter built for the form type; a missing field is passed as null.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.TaxDeclarationForms.TprC_6
{
    internal class DeclarationConstructor
    {
        ValueDataTypeConverter valueConverter;
        Dictionary<string, string> taxDeclarationFields;
        XmlCreator<Deklaracja> xmlCreator;

        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            valueConverter = new ValueDataTypeConverter(formType);
            xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            // This must be set before any helper runs, because GetValue reads this field rather
            // than taking the dictionary as an argument.
            this.taxDeclarationFields = taxDeclarationFields;

            var deklaracja = new Deklaracja();
            deklaracja.Naglowek = Naglowek();

            return xmlCreator.Create(deklaracja);
        }

        private T GetValue<T>(string fieldName)
        {
            string value = null;
            // TryGetValue leaves value null when the key is absent, so the converter receives null
            // for a missing field.
            taxDeclarationFields.TryGetValue(fieldName, out value);
            return valueConverter.GetValue<T>(fieldName, value);
        }

        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string value = null;
            taxDeclarationFields.TryGetValue(fieldName, out value);
            return valueConverter.GetValue<T>(fieldName, value, defaultValue);
        }

        private TNaglowek Naglowek()
        {
            var naglowek = new TNaglowek();

            naglowek.KodFormularza = KodFormularza();
            naglowek.WariantFormularza = 6;
            // The period covers the current month, starting on day 1. For a 31-day month,
            // AddMonths(1) lands on day 1 of the next month and AddDays(-1) steps back to day 31.
            naglowek.OkresOd = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            naglowek.OkresDo = naglowek.OkresOd.AddMonths(1).AddDays(-1);

            naglowek.CelZlozenia = 1;

            return naglowek;
        }

        private TNaglowekKodFormularza KodFormularza()
        {
            // The attribute values come from the property initializers, and Value keeps its
            // default member, so no field data goes into this element.
            return new TNaglowekKodFormularza()
            {
            };
        }
    }
}
