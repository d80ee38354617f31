/*
 * Describes one tax declaration form type, VAT-7K (13), and creates form instances for it. The
 * type holds fixed metadata, a list of field definitions tagged with section codes, and a list of
 * those sections; both lists are built once in the constructor and then only read. Forms come from
 * one of two paths. Dictionary input is turned into an XML document by a DeclarationConstructor.
 * XML supplied directly is first passed through that helper's SumUpFields. Both paths end in a
 * Vat7K_13TaxDeclarationForm that receives this type and the document. Version selection and
 * property lookup return fixed values whatever their input.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;

namespace eDeklaracje.TaxDeclarationForms.Vat7K_13
{
    /// <summary>
    /// Class declaring supported type of tax declaration form.
    /// </summary>
    public class Vat7K_13TaxDeclarationFormType
        : ITaxDeclarationFormType
    {
        /// <summary>
        /// Base type string.
        /// </summary>
        private const string BaseTypeString = "VAT-7K";

        /// <summary>
        /// Type string.
        /// </summary>
        private const string TypeString = "VAT-7K (13)";

        /// <summary>
        /// Display name string.
        /// </summary>
        private const string DisplayNameString = "VAT-7K (13)";

        /// <summary>
        /// Description string.
        /// </summary>
        private const string DescriptionString = "Deklaracja dla podatku od towarów i usług";

        /// <summary>
        /// Description of this version of tax declaration form.
        /// </summary>
        private const string VersionDescriptionString = "Obowiązuje dla deklaracji od stycznia 2019 roku";

        /// <summary>
        /// Valid since - this form version can be used when date of declaration is greater or equal.
        /// </summary>
        private readonly DateTime validSince = new DateTime(2019, 1, 1);

        /// <summary>
        /// Helper shared by both creation paths: it builds XML from a dictionary and sums fields in
        /// supplied XML. It is assigned once in the constructor from this instance, so it is set
        /// for every later call.
        /// </summary>
        private readonly DeclarationConstructor constructorFromDict;


        /// <summary>
        /// List of form fields;
        /// </summary>
        private readonly List<TaxDeclarationField> fieldList;

        /// <summary>
        /// List of form sections.
        /// </summary>
        private readonly List<TaxDeclarationSection> sectionList;


        /// <summary>
        /// Constructs instance with default settings.
        /// </summary>
        public Vat7K_13TaxDeclarationFormType()
        {
            // The field and section lists are filled before this instance is passed to
            // DeclarationConstructor below. If that constructor reads Fields or Sections through
            // the reference, it therefore sees populated lists rather than null.
            this.fieldList = this.CreateFieldsList();
            this.sectionList = this.CreateSectionList();
            // The helper is given this type instance rather than the lists, so it works through
            // the public members of this type.
            this.constructorFromDict = new DeclarationConstructor(this);

        }

        /// <summary>
        /// Dictionary import path: build XML first, then create the form without the summing step
        /// that the public XML path applies.
        /// </summary>
        public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
        {
            // The dictionary is converted into an XML document by the helper; this method adds no
            // checks of its own on keys or values.
            var xmlDoc = this.constructorFromDict.Construct(dictionary);
            // Passes false, so SumUpFields is not run on a document that the helper itself just
            // built; only XML coming from outside is summed.
            return CreateFromXML(xmlDoc, false);
        }


        /// <summary>
        /// Public XML entry point; any non-null document given here goes through SumUpFields before
        /// the form is created.
        /// </summary>
        public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
        {
            // Delegates with summing requested; the private overload decides what happens for a
            // null document.
            return this.CreateFromXML(xml, true);
        }

        /// <summary>
        /// Shared path for both public creators. A null document is replaced by a new empty
        /// XmlDocument and is never summed; a non-null one is summed only when sumUpFields is true.
        /// Example: CreateFromXML(null) skips SumUpFields and produces the same kind of form as
        /// CreateEmpty.
        /// </summary>
        private ITaxDeclarationForm CreateFromXML(XmlDocument xml, bool sumUpFields)
        {
            if (xml == null)
            {
                // A null document is replaced instead of rejected, so callers get an empty form
                // rather than an exception from this method.
                xml = new XmlDocument();
            }
            else
            {
                // SumUpFields returns the document to use, and its result replaces xml, so the
                // form is built from whatever the helper hands back.
                if (sumUpFields)
                    xml = this.constructorFromDict.SumUpFields(xml);
            }

            // The form receives this type instance along with the document, giving it access to
            // the field and section definitions held here.
            return new Vat7K_13TaxDeclarationForm(this, xml);
        }

        /// <summary>
        /// Creates a form with no content, without touching the DeclarationConstructor helper.
        /// </summary>
        public ITaxDeclarationForm CreateEmpty()
        {
            // Same outcome as CreateFromXML(null): a fresh empty document that is not summed.
            return new Vat7K_13TaxDeclarationForm(this, new XmlDocument());
        }

        /// <summary>
        /// Exposes the list built in the constructor; the same list object is returned on every
        /// call rather than a new copy.
        /// </summary>
        public IEnumerable<TaxDeclarationField> Fields
        {
            get { return this.fieldList; }
        }

        /// <summary>
        /// Like Fields, returns the single list built in the constructor.
        /// </summary>
        public IEnumerable<TaxDeclarationSection> Sections
        {
            get { return this.sectionList; }
        }

        /// <summary>
        /// Type includes the form revision in parentheses, whereas BaseType holds only the family
        /// name; DisplayName holds the same text as Type.
        /// </summary>
        public string Type
        {
            get { return TypeString; }
        }

        public string BaseType
        {
            get { return BaseTypeString; }
        }

        public string DisplayName
        {
            get { return DisplayNameString; }
        }

        public string Description
        {
            get { return DescriptionString; }
        }

        /// <summary>
        /// Version is a constant; only one version of this form type exists, so both SelectVersion
        /// overloads simply return it.
        /// </summary>
        public int Version
        {
            // Fixed at 1 and not derived from any input.
            get { return 1; }
        }

        public bool VersionIsAvailable
        {
            get { return true; }
        }

        public string VersionDescription
        {
            get { return VersionDescriptionString; }
        }

        /// <summary>
        /// Constant true, matching CreateFromDictionary, which is implemented through the
        /// DeclarationConstructor helper.
        /// </summary>
        public bool SupportsDictionaryImport
        {
            get { return true; }
        }

        public bool SupportedForOnlineProcessing
        {
            get { return true; }
        }

        /// <summary>
        /// Reports a constant; nothing in this type performs or checks signing itself.
        /// </summary>
        public bool RequiresSigning
        {
            get { return true; }
        }

        /// <summary>
        /// Returns the readonly field set by its initializer, so the value is the same for every
        /// instance and never changes.
        /// </summary>
        public DateTime ValidSince
        {
            get { return this.validSince; }
        }

        /// <summary>
        /// Ignores the dictionary entirely, so any input, including null or an empty dictionary,
        /// selects version 1.
        /// </summary>
        public int SelectVersion(Dictionary<string, string> values)
        {
            return this.Version;
        }

        /// <summary>
        /// Likewise ignores the document, so null or any XML selects version 1.
        /// </summary>
        public int SelectVersion(XmlDocument xml)
        {
            return this.Version;
        }

        /// <summary>
        /// No named properties are defined for this form type; any name, including null, yields
        /// null.
        /// </summary>
        public object GetProperty(string property)
        {
            return null;
        }

        /// <summary>
        /// Builds the field definitions in form order. The fourth argument is a section code, and
        /// each one used here ("0", "A" to "H", and "Z1 B") matches a section in CreateSectionList.
        /// The list holds 75 entries, so the initial capacity of 100 means no resizing while it is
        /// filled.
        /// </summary>
        private List<TaxDeclarationField> CreateFieldsList()
        {
            // Data types set the kind of value for each field. P004 is an IntegerDT bounded to 1
            // through 4, while P005 has no bounds. Every amount in sections C, D and E is a
            // DecimalDT. Choice fields use NumOptionDT with an int-to-label map: P007, P008 and
            // P069 list options 1 and 2, and P063 to P068 list only option 1.
            return new List<TaxDeclarationField>(100)
            {
				new TaxDeclarationField( "P001", "P001", "NIP podatnika", "0", new NipDT(), true				),
				new TaxDeclarationField( "P004", "P004", "Deklaracja za kwartał", "0", new IntegerDT(){MinValue=1,MaxValue=4}, true				),
				new TaxDeclarationField( "P005", "P005", "Deklaracja za rok", "0", new IntegerDT(), true				),
				new TaxDeclarationField( "P006", "P006", "Urząd skarbowy podatnika", "A", new InlandRevenueDT(), true				),
				new TaxDeclarationField( "P007", "P007", "Cel złożenia deklaracji", "A", new NumOptionDT(new Dictionary<int, string>{{1,"złożenie deklaracji"},{2,"korekta deklaracji"}}), true				),
				new TaxDeclarationField( "P008", "P008", "Rodzaj podatnika", "B", new NumOptionDT(new Dictionary<int, string>{{1,"podatnik niebędący osobą fizyczną"},{2,"osoba fizyczna"}}), true				),
				new TaxDeclarationField( "P009_1", "P009_1", "Nazwisko / Nazwa", "B", new TextDT(), true				),
				new TaxDeclarationField( "P009_2", "P009_2", "Imię", "B", new TextDT(), true				),
				new TaxDeclarationField( "P009_3", "P009_3", "Data urodzenia", "B", new DateDT(), true				),
				new TaxDeclarationField( "P010", "P010", "Podatek należny: Dostawa towarów w kraju zwolnona od podatku", "C", new DecimalDT(), false				),
				new TaxDeclarationField( "P011", "P011", "Podatek należny: Dostawa towarów poza krajem zwolnona od podatku", "C", new DecimalDT(), false				),
				new TaxDeclarationField( "P012", "P012", "w tym świadczenie usług, o których mowa w art.100 ust.1 pkt 4 ustawy", "C", new DecimalDT(), false				),
				new TaxDeclarationField( "P013", "P013", "Podatek należny: Dostawa towarów 0%", "C", new DecimalDT(), false				),
				new TaxDeclarationField( "P014", "P014", "w tym towary  art. 129 ustawy", "C", new DecimalDT(), false				),
				new TaxDeclarationField( "P015", "P015", "Podatek należny: Dostawa towarów netto 3% albo 5%", "C", new DecimalDT(), false				),
				new TaxDeclarationField( "P016", "P016", "Podatek należny: Dostawa towarów wartość VAT 3% albo 5%", "C", new DecimalDT(), false				),
				new TaxDeclarationField( "P017", "P017", "Podatek należny: Dostawa towarów netto 7% albo 8%", "C", new DecimalDT(), false				),
				new TaxDeclarationField( "P018", "P018", "Podatek należny: Dostawa towarów wartość VAT 7% albo 8%", "C", new DecimalDT(), false				),
				new TaxDeclarationField( "P019", "P019", "Podatek należny: Dostawa towarów netto 22% albo 23%", "C", new DecimalDT(), false				),
				new TaxDeclarationField( "P020", "P020", "Podatek należny: Dostawa towarów wartość VAT 22% albo 23%", "C", new DecimalDT(), false				),
				new TaxDeclarationField( "P021", "P021", "Podatek należny: Wewnątrzwspólnotowa dostawa towarów", "C", new DecimalDT(), false				),
				new TaxDeclarationField( "P022", "P022", "Podatek należny: Eksport towarów", "C", new DecimalDT(), false				),
				new TaxDeclarationField( "P023", "P023", "Podatek należny: Wewnątrzwspólnotowe nabycie towarów netto", "C", new DecimalDT(), false				),
				new TaxDeclarationField( "P024", "P024", "Podatek należny: Wewnątrzwspólnotowe nabycie towarów wartość VAT", "C", new DecimalDT(), false				),
				new TaxDeclarationField( "P025", "P025", "Podatek należny: Import towarów netto", "C", new DecimalDT(), false				),
				new TaxDeclarationField( "P026", "P026", "Podatek należny - Import towarów wartość VAT", "C", new DecimalDT(), false				),
				new TaxDeclarationField( "P027", "P027", "Podatek należny: Import usług z wyłączeniem... art 28b ustawy - netto", "C", new DecimalDT(), false				),
				new TaxDeclarationField( "P028", "P028", "Podatek należny: Import usług z wyłączeniem... art 28b ustawy - VAT", "C", new DecimalDT(), false				),
				new TaxDeclarationField( "P029", "P029", "Podatek należny: Import usług ... do których stosuje się art 28b ustawy - netto", "C", new DecimalDT(), false				),
				new TaxDeclarationField( "P030", "P030", "Podatek należny: Import usług ... do których stosuje się art 28b ustawy - VAT", "C", new DecimalDT(), false				),
				new TaxDeclarationField( "P031", "P031", "Podatek należny: Dostawa towarów, dla której podatnikiem jest nabywca zgodnie z art. 17 ust. 1 pkt 7 lub 8 ustawy netto", "C", new DecimalDT(), false				),
				new TaxDeclarationField( "P032", "P032", "Podatek należny: Dostawa towarów, dla której podatnikiem jest nabywca zgodnie z art. 17 ust. 1 pkt 5 ustawy - netto", "C", new DecimalDT(), false				),
				new TaxDeclarationField( "P033", "P033", "Podatek należny: Dostawa towarów, dla której podatnikiem jest nabywca zgodnie z art. 17 ust. 1 pkt 5 ustawy - VAT", "C", new DecimalDT(), false				),
				new TaxDeclarationField( "P034", "P034", "Podatek należny: Dostawa towarów oraz świadczenie usług, dla której podatnikiem jest nabywca zgodnie z art. 17 ust. 1 pkt 7 lub 8 ustawy - netto", "C", new DecimalDT(), false				),
				new TaxDeclarationField( "P035", "P035", "Podatek należny: Dostawa towarów oraz świadczenie usług, dla której podatnikiem jest nabywca zgodnie z art. 17 ust. 1 pkt 7 lub 8 ustawy - VAT", "C", new DecimalDT(), false				),
				new TaxDeclarationField( "P036", "P036", "Podatek należny: Kwota podatku należnego od towarów i usług objętych spisem z natury... wartość VAT", "C", new DecimalDT(), false				),
				new TaxDeclarationField( "P037", "P037", "Podatek należny: Zwrot odliczonej lub zwróconej kwoty wydatkowanej na zakup kas rejestrujących o których mowa w art. 111 ust. 6 ustawy", "C", new DecimalDT(), false				),
				new TaxDeclarationField( "P038", "P038", "Podatek należny: Kwota podatku należnego od wewnątrzwspólnotowego nabycia środków transportu... wartość VAT", "C", new DecimalDT(), false				),
				new TaxDeclarationField( "P039", "P039", "Podatek należny: Kwota podatku od wewnątrzwspólnotowego nabycia paliw silnikowych, ... wartość VAT", "C", new DecimalDT(), false				),
				new TaxDeclarationField( "P040", "P040", "Podatek należny: Razem netto", "C", new DecimalDT(), false				),
				new TaxDeclarationField( "P041", "P041", "Podatek należny: Razem wartość VAT", "C", new DecimalDT(), false				),
				new TaxDeclarationField( "P042", "P042", "Kwota nadwyżki z poprzedniej deklaracji", "D", new DecimalDT(), false				),
				new TaxDeclarationField( "P043", "P043", "Nabycie towarów i usług zaliczanych u podatnika do środków: wartość netto", "D", new DecimalDT(), false				),
				new TaxDeclarationField( "P044", "P044", "Nabycie towarów i usług zaliczanych u podatnika do środków: wartość VAT", "D", new DecimalDT(), false				),
				new TaxDeclarationField( "P045", "P045", "Nabycie towarów i usług: wartość netto", "D", new DecimalDT(), false				),
				new TaxDeclarationField( "P046", "P046", "Nabycie towarów i usług: wartość VAT", "D", new DecimalDT(), false				),
				new TaxDeclarationField( "P047", "P047", "Korekta podatku naliczonego od nabycia środków trwałych", "D", new DecimalDT(), false				),
				new TaxDeclarationField( "P048", "P048", "Korekta podatku naliczonego od pozostałych nabyć", "D", new DecimalDT(), false				),
				new TaxDeclarationField( "P049", "P049", "Korekta podatku naliczonego, o której mowa w art. 89b ust. 1 ustawy", "D", new DecimalDT(), false				),
				new TaxDeclarationField( "P050", "P050", "Korekta podatku naliczonego, o której mowa w art. 89b ust. 4 ustawy", "D", new DecimalDT(), false				),
				new TaxDeclarationField( "P051", "P051", "Razem kwota VAT do odliczenia", "D", new DecimalDT(), false				),
				new TaxDeclarationField( "P052", "P052", "Kwota wydatkowana na zakup kas rejestrujących, do odliczenia w danym okresie rozliczeniowym", "E", new DecimalDT(), false				),
				new TaxDeclarationField( "P053", "P053", "Kwota podatku objęta zaniechaniem poboru", "E", new DecimalDT(), false				),
				new TaxDeclarationField( "P054", "P054", "Kwota podatku podlegająca wpłacie do US", "E", new DecimalDT(), false				),
				new TaxDeclarationField( "P055", "P055", "Kwota wydatkowana na zakup kas rejestrujących, przysługująca do zwrotu w danym okresie rozliczeniowym", "E", new DecimalDT(), false				),
				new TaxDeclarationField( "P056", "P056", "Nadwyżka podatku naliczonego do odliczenia", "E", new DecimalDT(), false				),
				new TaxDeclarationField( "P057", "P057", "Kwota do zwrotu na rachunek bankowy wskazany przez podatnika", "E", new DecimalDT(), false				),
				new TaxDeclarationField( "P058", "P058", "w tym kwota do zwrotu na rachunek VAT", "E", new DecimalDT(), false				),
				new TaxDeclarationField( "P059", "P059", "w tym kwota do zwrotu w terminie 25 dni", "E", new DecimalDT(), false				),
				new TaxDeclarationField( "P060", "P060", "w tym kwota do zwrotu w terminie 60 dni", "E", new DecimalDT(), false				),
				new TaxDeclarationField( "P061", "P061", "w tym kwota do zwrotu w terminie 180 dni", "E", new DecimalDT(), false				),
				new TaxDeclarationField( "P062", "P062", "Kwota podatku do przeniesienia", "E", new DecimalDT(), false				),
				new TaxDeclarationField( "P063", "P063", "art.119 ustawy", "F", new NumOptionDT(new Dictionary<int, string>{{1,"tak"}}), false				),
				new TaxDeclarationField( "P064", "P064", "art.120 ust.4 lub 5 ustawy", "F", new NumOptionDT(new Dictionary<int, string>{{1,"tak"}}), false				),
				new TaxDeclarationField( "P065", "P065", "art.122 ustawy", "F", new NumOptionDT(new Dictionary<int, string>{{1,"tak"}}), false				),
				new TaxDeclarationField( "P066", "P066", "art.136 ustawy", "F", new NumOptionDT(new Dictionary<int, string>{{1,"tak"}}), false				),
				new TaxDeclarationField( "P067", "P067", "Podatnik korzysta z obniżenia zobowiązania podatkowego, o którym mowa w art. 108d ustawy", "F", new NumOptionDT(new Dictionary<int, string>{{1,"tak"}}), false				),
				new TaxDeclarationField( "P068", "P068", "Podatnik wnioskuje o zwrot podatku na rachunek VAT", "F", new NumOptionDT(new Dictionary<int, string>{{1,"tak"}}), false				),
				new TaxDeclarationField( "P069", "P069", "Zawiadomienie o skorygowaniu podstawy opodatkowania ... (VAT-ZD)", "G", new NumOptionDT(new Dictionary<int, string>{{1,"tak"},{2,"nie"}}), true				),
				new TaxDeclarationField( "P070", "P070", "Imię", "H", new TextDT(), false				),
				new TaxDeclarationField( "P071", "P071", "Nazwisko", "H", new TextDT(), false				),
				new TaxDeclarationField( "P072", "P072", "Adres e-mail", "H", new TextDT(), true				),
				new TaxDeclarationField( "P073", "P073", "Telefon", "H", new TextDT(), true				),
				new TaxDeclarationField( "P074", "P074", "Data wypełnienia", "H", new DateDT(), false				),
				new TaxDeclarationField( "PZ1013", "PZ1013", "Korekta deklaracji: uzasadnienie", "Z1 B", new TextDT(), false				),
            };
        }

        /// <summary>
        /// Lists the section codes that the field definitions refer to, in form order with "Z1 B"
        /// last. D.1, D.2 and D.3 are listed as headings, but no field in CreateFieldsList names
        /// them; every D field carries the plain "D" code.
        /// </summary>
        private List<TaxDeclarationSection> CreateSectionList()
        {
            // Sections are created without a capacity hint; the list has 13 entries.
            return new List<TaxDeclarationSection>()
            {
				new TaxDeclarationSection("0", "Nagłowek deklaracji"),
				new TaxDeclarationSection("A", "Miejsce i cel składania deklaracji"),
				new TaxDeclarationSection("B", "Dane identyfikacyjne i adres podatnika"),
				new TaxDeclarationSection("C", "Rozliczenie podatku należnego"),
				new TaxDeclarationSection("D", "Rozliczenie podatku naliczonego"),
				new TaxDeclarationSection("D.1", "Przeniesienia"),
				new TaxDeclarationSection("D.2", "Nabycie towarów i usług oraz podatek naliczony z uwzględnienim korekt"),
				new TaxDeclarationSection("D.3", "Podatek naliczony - do odliczenia (w zł)"),
				new TaxDeclarationSection("E", "Obliczenie wysokości zobowiązania podatkowego lub kwoty zwrotu (w zł)"),
				new TaxDeclarationSection("F", "Informacje dodatkowe"),
				new TaxDeclarationSection("G", "Informacja o załacznikach"),
				new TaxDeclarationSection("H", "Oświadczenie podatnika lub osoby reprezentującej podatnika"),
				new TaxDeclarationSection("Z1 B", "Uzasadnienie przyczyn złożenia korekty"),
            };
        }
    }
}
