/*
 * Builds an XmlDocument for a tax declaration from a dictionary of raw field values. Construct
 * stores the dictionary and fills a Deklaracja header with a form code and fixed variant and
 * purpose values. It then passes the object to the XmlCreator held by the instance. The GetValue
 * helpers read from the stored dictionary, so they depend on Construct having set it first.
 */
using eDeklaracje.TaxDeclarationFormContracts;
using System.Collections.Generic;
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms.Vat23_2
{
    class DeclarationConstructor
    {
        private ValueDataTypeConverter valueConverter;
        private Dictionary<string, string> taxDeclarationFields;
        private XmlCreator<Deklaracja> xmlCreator;

        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            // The converter is built from the form type given here and reused for every Construct
            // call.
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
            string rawFieldValue = null;
            // A missing key leaves rawFieldValue null, and that null is passed to the converter as
            // is.
            taxDeclarationFields.TryGetValue(fieldName, out rawFieldValue);

            return valueConverter.GetValue<T>(fieldName, rawFieldValue);
        }

        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string rawFieldValue = null;
            taxDeclarationFields.TryGetValue(fieldName, out rawFieldValue);

            return valueConverter.GetValue<T>(fieldName, rawFieldValue, defaultValue);
        }

        private TNaglowek Naglowek()
        {
            // The variant is fixed at 2 and the purpose at 1 whatever the input fields hold.
            var naglowek = new TNaglowek()
            {
                KodFormularza = KodFormularza(),
                WariantFormularza = 2,
                CelZlozenia = 1
            };

            return naglowek;
        }

        private DeklaracjaPodmiot1 Podmiot1()
        {
            var podmiot1 = new DeklaracjaPodmiot1();

            return podmiot1;
        }

        private PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            var pozycjeSzczegolowe = new PozycjeSzczegolowe();

            return pozycjeSzczegolowe;
        }

        private TNaglowekKodFormularza KodFormularza()
        {
            var kodFormularza = new TNaglowekKodFormularza();

            return kodFormularza;
        }
    }
}
