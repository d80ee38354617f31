/*
 * Builds a Deklaracja object from a dictionary of form field values keyed by field code, fills in
 * the remaining values, and serializes the result to XML through XmlCreator. Construct stores the
 * dictionary in an instance field, which the private GetValue helpers read. It then fills the
 * header, the subject and the detailed items, adds attachments when certain field values call for
 * them, and runs SumUpFields before serializing. The XmlDocument overload of SumUpFields
 * deserializes an existing declaration, recomputes it and serializes it again.
 */
namespace eDeklaracje.TaxDeclarationForms.Cit8_30
{
    using System;
    using System.Collections.Generic;
    using System.Xml;

    using eDeklaracje.TaxDeclarationFormContracts;

    /// <summary>
    /// Na podstawie pól formularza tworzy deklarację i wylicza wartości pozostałych pól.
    /// </summary>
    internal partial class DeclarationConstructor
    {
        ValueDataTypeConverter valueConverter;
        Dictionary<string, string> taxDeclarationFields;
        XmlCreator<Deklaracja> xmlCreator;

        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            this.valueConverter = new ValueDataTypeConverter(formType);
            this.xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        public XmlDocument Construct(
            Dictionary<string, string> taxDeclarationFields)
        {
            // Every helper below reads fields through this member, so it must be set first. Each
            // call replaces it, so an instance works on one dictionary at a time.
            this.taxDeclarationFields = taxDeclarationFields;

            Deklaracja tax = new Deklaracja();
            tax.Naglowek = this.Naglowek();
            tax.Podmiot1 = this.Podmiot1();
            tax.PozycjeSzczegolowe = this.PozycjeSzczegolowe();
            tax.Pouczenia = System.Decimal.One;

            #region Zalacznik, gdy podpisana osobiście przez podatnika
            // The CIT-8/O attachment is added only when P_37 was set and equals 1. Zalaczniki is
            // created on demand, so either attachment branch can create it and the other reuses
            // it.
            if (tax.PozycjeSzczegolowe.P_37Specified && tax.PozycjeSzczegolowe.P_37 == 1)
            {
                if (tax.Zalaczniki == null)
                    tax.Zalaczniki = new DeklaracjaZalaczniki();
                tax.Zalaczniki.Zalacznik_CIT8_O = this.WypelnijCIT8O();
            }
            #endregion

            #region Zalacznik, gdy korekta informacji o odzyskaniu pomocy publicznej
            // The ORD-ZU attachment is added only when CelZlozenia has the value 2 and field
            // PZ1013 is present and non-empty.
            if (tax.Naglowek.CelZlozenia.Value == 2 && !String.IsNullOrEmpty(this.GetValue<string>("PZ1013")))
            {
                if (tax.Zalaczniki == null)
                    tax.Zalaczniki = new DeklaracjaZalaczniki();
                tax.Zalaczniki.Zalacznik_ORDZU = this.WypelnijOrdZu();
            }
            #endregion

            // Totals are computed on the fully built object, attachments included, just before it
            // is serialized.
            SumUpFields(tax);

            return this.xmlCreator.Create(tax);
        }

        public XmlDocument SumUpFields(
            XmlDocument xmlDeclaration)
        {
            // The document goes through a round trip: XML to Deklaracja, recomputation, then back
            // to XML.
            Deklaracja tax = this.xmlCreator.Create(xmlDeclaration);
            SumUpFields(tax);

            return this.xmlCreator.Create(tax);
        }

        /// <summary>
        /// Metoda pobiera wartość pola w określonym typie.
        /// </summary>
        private T GetValue<T>(string fieldName)
        {
            string value = null;
            // A missing field leaves value as null, and the converter decides what null becomes
            // for type T.
            taxDeclarationFields.TryGetValue(fieldName, out value);
            return valueConverter.GetValue<T>(fieldName, value);
        }

        /// <summary>
        /// Metoda pobiera wartość pola w określonym typie. Gdy nie ma pola, zwraca defaultValue.
        /// </summary>
        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string value = null;
            taxDeclarationFields.TryGetValue(fieldName, out value);
            return valueConverter.GetValue<T>(fieldName, value, defaultValue);
        }

        #region Naglowek

        private TNaglowek Naglowek()
        {
            TNaglowek entity = new TNaglowek();
            entity.KodFormularza = KodFormularza();
            entity.WariantFormularza = 30;
            entity.OkresOd = OkresOd();
            entity.OkresDo = OkresDo();

            //Urząd Skarbowy
            //wstawienie 'magicznego' prefiksu brakującego w enumie
            string kodUS = this.GetValue<string>("P006", "");
            try
            {
                // The office code enum members carry an "Item" prefix, so a code such as "1234" is
                // looked up as "Item1234", while an already prefixed value is kept. An empty or
                // unknown code makes Enum.Parse throw, and the catch leaves KodUrzedu unset.
                if (!kodUS.StartsWith("Item"))
                    kodUS = "Item" + kodUS;
                entity.KodUrzedu = (TKodUS)System.Enum.Parse(typeof(TKodUS), kodUS);
            }
            catch
            {
                //nie ma takiego urzędu w enumie, więc nie wstawiamy
            }

            entity.CelZlozenia = CelZlozenia();
            return entity;
        }

        #endregion

        #region Podmiot1

        private DeklaracjaPodmiot1 Podmiot1()
        {
            DeklaracjaPodmiot1 entity = new DeklaracjaPodmiot1();
            entity.OsobaNiefizyczna = this.IdentyfikatorOsobyNiefizycznej();
            //Adres siedziby
            TOsobaNiefizyczna2AdresSiedziby mAdres = new TOsobaNiefizyczna2AdresSiedziby();
            // A missing country defaults to "PL" and selects the Polish address. Any value that
            // starts with "PL" or contains "POLSKA" also selects it, and anything else selects the
            // foreign address.
            string country = this.GetValue<string>("P010", "PL");
            if (country.StartsWith("PL") || country.Contains("POLSKA"))
            {
                mAdres.Item = AdresPolski();
            }
            else
            {
                mAdres.Item = AdresZagraniczny();
            }
            entity.AdresSiedziby = mAdres;
            return entity;
        }

        #endregion
    }
}
