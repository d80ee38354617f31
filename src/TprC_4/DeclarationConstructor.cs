namespace eDeklaracje.TaxDeclarationForms.TprC_4
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using eDeklaracje.TaxDeclarationFormContracts;

    /// <summary>
    /// Creates form structure.
    /// </summary>
    internal class DeclarationConstructor
    {
        /// <summary>
        /// This is value converter.
        /// </summary>
        private ValueDataTypeConverter valueConverter;

        /// <summary>
        /// This is the list of declaration fields.
        /// </summary>
        private Dictionary<string, string> taxDeclarationFields;
        
        /// <summary>
        /// Xml creator.
        /// </summary>
        private XmlCreator<Deklaracja> xmlCreator;

        /// <summary>
        /// Initializes a new instance of the <see cref="DeclarationConstructor" /> class.
        /// </summary>
        /// <param name="formType">Type of form.</param>
        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            this.valueConverter = new ValueDataTypeConverter(formType);
            this.xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        /// <summary>
        /// Creates XmlDocument from dictionary.
        /// </summary>
        /// <param name="taxDeclarationFields">Dictionary with values.</param>
        /// <returns>Xml document.</returns>
        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            // The dictionary is kept in a field so the GetValue helpers can read it; Construct is
            // not safe to run concurrently on one instance.
            this.taxDeclarationFields = taxDeclarationFields;

            Deklaracja deklaracja = new Deklaracja();
            deklaracja.Naglowek = this.Naglowek();

            return this.xmlCreator.Create(deklaracja);
        }

        /// <summary>
        /// Gets value form dictionary by key name.
        /// </summary>
        /// <typeparam name="T">Type of object to return.</typeparam>
        /// <param name="fieldName">Name of key name in dictionary.</param>
        /// <returns>Object of type T with converted value.</returns>
        private T GetValue<T>(string fieldName)
        {
            string value = null;
            // A missing key leaves value null, and the converter decides what null becomes for
            // type T.
            this.taxDeclarationFields.TryGetValue(fieldName, out value);
            return this.valueConverter.GetValue<T>(fieldName, value);
        }
        
        /// <summary>
        /// Gets value form dictionary by key name.
        /// </summary>
        /// <typeparam name="T">Type of object to return.</typeparam>
        /// <param name="fieldName">Name of key name in dictionary.</param>
        /// <param name="defaultValue">Default value to assing if value not found.</param>
        /// <returns>Object of type T with converted value.</returns>
        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string value = null;
            this.taxDeclarationFields.TryGetValue(fieldName, out value);
            return this.valueConverter.GetValue<T>(fieldName, value, defaultValue);
        }

        /// <summary>
        /// Creates Naglowek.
        /// </summary>
        /// <returns>TNaglowek</returns>
        private TNaglowek Naglowek()
        {
            TNaglowek naglowek = new TNaglowek();
            naglowek.KodFormularza = this.KodFormularza();
            // The header is stamped with form variant 4 regardless of the dictionary contents.
            naglowek.WariantFormularza = (sbyte)4;
            // The period starts on the first day of the current month, taken from the local clock
            // at construction time.
            naglowek.OkresOd = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            // One month on less one day gives the last day of that month, for example 1 February
            // gives 28 or 29 February.
            naglowek.OkresDo = naglowek.OkresOd.AddMonths(1).AddDays(-1);
            // Submission purpose is always set to 1; no dictionary entry changes it.
            naglowek.CelZlozenia = 1;
            return naglowek;
        }

        /// <summary>
        /// Creates KodFormularza.
        /// </summary>
        /// <returns>KodFormularza</returns>
        private TNaglowekKodFormularza KodFormularza()
        {
            // The form code is created with its default values only.
            return new TNaglowekKodFormularza();
        }
    }
}
