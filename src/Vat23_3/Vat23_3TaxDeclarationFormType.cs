using eDeklaracje.TaxDeclarationFormContracts;
using System;
using System.Collections.Generic;
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms.Vat23_3
{
    // Implementacja klasy reprezentującej typ formularza VAT-23 (3)
    public class Vat23_3TaxDeclarationFormType : ITaxDeclarationFormType
    {
        /// <summary>
        /// Built once in the constructor, after the field and section lists, and reused for every
        /// dictionary import.
        /// </summary>
        private readonly DeclarationConstructor constructorFromDict;
        private readonly List<TaxDeclarationField> fieldList;
        private readonly List<TaxDeclarationSection> sectionList;
        /// <summary>
        /// Returned by ValidSince as the date this form version applies from.
        /// </summary>
        private readonly DateTime validSince = new DateTime(2019, 6, 6);

        private const string BaseTypeString = "VAT-23";
        /// <summary>
        /// Type is the unique key of the declaration in the system, so changing it breaks lookup of
        /// stored forms.
        /// </summary>
        private const string TypeString = "VAT-23 (3)";
        private const string DisplayNameString = "VAT-23 (3)";
        private const string DescriptionString = "Informacja o wewnątrzwspólnotowym nabyciu środka transportu";

        //********** Konstruktor

        public Vat23_3TaxDeclarationFormType()
        {
            fieldList = CreateFieldsList();
            // Both lists are still empty, so Fields and Sections yield nothing until
            // CreateFieldsList and CreateSectionList fill them.
            sectionList = CreateSectionList();          

            // Passing this lets the constructor convert dictionary values using this type's field
            // definitions.
            constructorFromDict = new DeclarationConstructor(this);
        }

        //Tworzenie klasy formularza z faktyczną deklaracją w postaci słownika wartości
        public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
        {
            var xml = constructorFromDict.Construct(dictionary);
            return CreateFromXML(xml);
        }


        // Tworzenie klasy formularza z dokumentem xml
        public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
        {
            // A null document becomes an empty XmlDocument, so the form always holds a non-null
            // XML, but GetPdfFile still needs a Deklaracja element.
            if (xml == null) xml = new XmlDocument();

            return new Vat23_3TaxDeclarationForm(this, xml);
        }


        // Tworzenie obiektu pustego - bez deklaracji
        public ITaxDeclarationForm CreateEmpty()
        {
            return new Vat23_3TaxDeclarationForm(this, new XmlDocument());
        }


        //********** Właściwości

        // Lista pól
        public IEnumerable<TaxDeclarationField> Fields => fieldList;

        // Lista sekcji
        public IEnumerable<TaxDeclarationSection> Sections => sectionList;

        // Typ formularza, nazwa. Ta właściwość dostarcza unikalny typ deklaracji dla systemu.
        public string Type => TypeString;

        // Typ bazowy formularza
        public string BaseType => BaseTypeString;

        // Używana przy budowaniu nazwy wyświetlanej
        public string DisplayName => DisplayNameString;

        // Opis typu formularza
        public string Description => DescriptionString;

        // Numer wersji formularza
        public int Version => 1;

        // Czy wersja deklaracji jest dostępna
        public bool VersionIsAvailable => true;

        // Opis wersji formularza - zwracany jest opis typu formularza
        public string VersionDescription => Description;

        // Czy formularz może być ładowany ze słownika wartości.
        public bool SupportsDictionaryImport => true;

        // Czy formularz jest wysyłany online.
        public bool SupportedForOnlineProcessing => true;

        // Czy deklaracja wymaga podpisania.
        public bool RequiresSigning => true;

        // Data obowiązywania
        public DateTime ValidSince => validSince;

        //********** Metody

        // Ustalenie wersji formularza na podstawie danych wejściowych.
        public int SelectVersion(Dictionary<string, string> values)
        {
            //w tym formularzu wersja może być tylko pierwsza
            return Version;
        }

        // Ustalenie wersji formularza na podstawie xml
        public int SelectVersion(XmlDocument xml)
        {
            //w tym formularzu wersja może być tylko pierwsza
            return Version;
        }

        // Metoda do zwracania dodatkowych właściwości specyficznych dla formularza
        public object GetProperty(string property)
        {
            return null;
        }

        //********** Implementacja

        // Utworzenie listy pól
        private List<TaxDeclarationField> CreateFieldsList()
        {
            // The initial capacity of 100 only reserves space; the list is returned empty.
            var lista = new List<TaxDeclarationField>(100);
            return lista;
        }

        // Utworzenie listy sekcji
        private List<TaxDeclarationSection> CreateSectionList()
        {
            var lista = new List<TaxDeclarationSection>();
            return lista;
        }

    }
}
