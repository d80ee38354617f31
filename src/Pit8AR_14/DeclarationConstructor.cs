/*
 * Builds a PIT-8AR declaration (form variant 14) as an XML document from a dictionary of field
 * values. Construct stores the dictionary in a field that every GetValue call reads, so it must be
 * assigned before the header, subject and detail sections are built. After the sections are
 * filled, the Deklaracja overload of SumUpFields runs and the result is serialized. The
 * XmlDocument overload of SumUpFields round-trips an existing document through the same serializer
 * without touching the field dictionary.
 */
using eDeklaracje.TaxDeclarationFormContracts;
using System;
using System.Collections.Generic;
using System.Linq;

namespace eDeklaracje.TaxDeclarationForms.Pit8AR_14
{
    /// <summary>
    /// Klasa odpowiedzialna za tworzenie deklaracji podatkowej.
    /// </summary>
    internal partial class DeclarationConstructor
    {
        /// <summary>
        /// Instancja <see cref="ValueDataTypeConverter" />, używana do konwersji odczytanych z formatki wartości.
        /// </summary>
        private ValueDataTypeConverter valueConverter;

        /// <summary>
        /// Definicje pól w formatce.
        /// </summary>
        private Dictionary<string, string> taxDeclarationFields;

        /// <summary>
        /// Shared by both public methods, both to serialize a Deklaracja and to read one back from
        /// an XmlDocument.
        /// </summary>
        private XmlCreator<Deklaracja> xmlCreator;

        /// <summary>
        /// Inicjalizuje nową instancję <see cref="DeclarationConstructor" />.
        /// </summary>
        /// <param name="formType">Wersja formularza.</param>
        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            this.valueConverter = new ValueDataTypeConverter(formType);
            this.xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        /// <summary>
        /// Dokonuje konstrukcji deklaracji na podstawie danych z formatki wypełnionej przez podatnika.
        /// </summary>
        /// <param name="taxDeclarationFields">Wartości formatki.</param>
        /// <returns>Skonstruowana deklaracja.</returns>
        public System.Xml.XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            this.taxDeclarationFields = taxDeclarationFields;
            Deklaracja declaration = new Deklaracja();

            declaration.Naglowek = Naglowek();
            declaration.Podmiot1 = Podmiot1();
            declaration.PozycjeSzczegolowe = PozycjeSzczegolowe();
            declaration.Pouczenia = 1;

            // An ORD-ZU attachment is added only when CelZlozenia is 2 and field PZ1013 holds
            // non-empty text; otherwise Zalaczniki stays unset.
            if (declaration.Naglowek.CelZlozenia.Value == 2 && !string.IsNullOrEmpty(GetValue<string>("PZ1013")))
            {
                declaration.Zalaczniki = new DeklaracjaZalaczniki();
                declaration.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();
            }

            // Totals are computed on the object before serialization, so the XML carries the
            // summed values.
            SumUpFields(declaration);
            return xmlCreator.Create(declaration);
        }

        /// <summary>
        /// Sumuje deklaracje dla pól z <see cref="TpozycjeSzczegoloweW" /> oraz <see cref="TpozycjeSzczegolowePrzychody" />.
        /// </summary>
        /// <param name="xmlDeclaration">Deklaracja do zsumowania.</param>
        /// <returns>Dokument XML gotowy do wysłania do US lub do konwersji do XPS.</returns>
        public System.Xml.XmlDocument SumUpFields(System.Xml.XmlDocument xmlDeclaration)
        {
            Deklaracja declaration = xmlCreator.Create(xmlDeclaration);
            SumUpFields(declaration);
            return xmlCreator.Create(declaration);
        }

        private T GetValue<T>(string fieldName)
        {
            string fieldStringValue = null;
            // A missing key leaves the string null, and the converter then receives null.
            taxDeclarationFields.TryGetValue(fieldName, out fieldStringValue);

            return valueConverter.GetValue<T>(fieldName, fieldStringValue);
        }

        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string fieldStringValue = null;
            taxDeclarationFields.TryGetValue(fieldName, out fieldStringValue);

            return valueConverter.GetValue<T>(fieldName, fieldStringValue, defaultValue);
        }

        private TNaglowek Naglowek()
        {
            TNaglowek naglowek = new TNaglowek();
            naglowek.KodFormularza = KodFormularza();
            naglowek.WariantFormularza = 14;
            // P004 defaults to the year before the current one, and the result is raised to at
            // least 2024, so a P004 of 2023 yields "2024".
            naglowek.Rok = Math.Max(2024, this.GetValue<int>("P004", DateTime.Now.Year - 1)).ToString();

            string kodUS = this.GetValue<string>("P005", "");
            try
            {
                // Enum member names carry an "Item" prefix before the office code, so the prefix
                // is added unless already present.
                if (!kodUS.StartsWith("Item"))
                    kodUS = "Item" + kodUS;
                naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), kodUS);
            }
            catch
            {
            }
            naglowek.CelZlozenia = CelZlozenia();

            return naglowek;
        }

        private DeklaracjaPodmiot1 Podmiot1()
        {
            DeklaracjaPodmiot1 podmiot1 = new DeklaracjaPodmiot1();

            // P008 defaults to 1; any value other than 1 or 2 leaves Item unassigned.
            var wybierzTypPodmiotu = this.GetValue<int>("P008", 1);
            if (wybierzTypPodmiotu == 1)
            {
                podmiot1.Item = IdentyfikatorOsobyNiefizycznej();
            }
            else if (wybierzTypPodmiotu == 2)
            {
                podmiot1.Item = IdentyfikatorOsobyFizycznej();
            }

            return podmiot1;
        }


    }
}
