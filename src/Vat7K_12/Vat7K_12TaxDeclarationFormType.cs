/*
 * Describes the VAT-7K (12) declaration form type: its fixed metadata, its catalogue of fields and
 * sections, and the factory methods that build form instances. The constructor first builds the
 * field and section lists, then hands this instance to a DeclarationConstructor, which serves two
 * paths. On the dictionary path it builds an XML document from key/value pairs, and that document
 * is wrapped without further work. On the public XML path, a version-10 document is converted to
 * the version-12 layout, SumUpFields runs on it, and it is converted back before wrapping. Every
 * created form keeps a reference to this type object.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;

namespace eDeklaracje.TaxDeclarationForms.Vat7K_12
{
    /// <summary>
    /// Supplies everything the ITaxDeclarationForm machinery needs for this form: metadata, field
    /// and section catalogues, version selection and instance creation.
    /// </summary>
    public class Vat7K_12TaxDeclarationFormType : ITaxDeclarationFormType
    {
        /// <summary>
        /// The field catalogue is built once in the constructor and returned as is by Fields. Each
        /// entry's section code points into sectionList.
        /// </summary>
        private readonly List<TaxDeclarationField> fieldList;
        /// <summary>
        /// Fixed start of validity, returned unchanged by ValidSince.
        /// </summary>
        private readonly DateTime validSince = new DateTime(2018, 7, 1);
        
        /// <summary>
        /// The section catalogue, built once in the constructor and returned by Sections. Its codes
        /// are the fourth argument of each field entry.
        /// </summary>
        private readonly List<TaxDeclarationSection> sectionList;
        /// <summary>
        /// Shared by both creation paths: Construct builds XML from a dictionary, and SumUpFields
        /// recomputes values in an existing document.
        /// </summary>
        private readonly DeclarationConstructor constructorFromDict;

        /// <summary>
        /// BaseTypeString carries the form family without the variant suffix that TypeString and
        /// DisplayNameString add.
        /// </summary>
        private const string BaseTypeString = "VAT-7K";
        private const string TypeString = "VAT-7K (12)";
        private const string DisplayNameString = "VAT-7K (12)";
        private const string DescriptionString = "Deklaracja dla podatku od towarów i usług";
        private const string VersionDescriptionString = "Obowiązuje dla deklaracji od lipca 2018 roku";               

        /// <summary>
        /// The fields and sections are assigned before this is passed to DeclarationConstructor.
        /// Anything that constructor reads through Fields or Sections is therefore already filled;
        /// if the order were reversed, it would see null lists.
        /// </summary>
        public Vat7K_12TaxDeclarationFormType()
        {           
            fieldList = CreateFieldsList();
            sectionList = CreateSectionList();
            
            constructorFromDict = new DeclarationConstructor(this);
        }

        /// <summary>
        /// Builds an XML document from the dictionary, then wraps it with sumUpFields set to false.
        /// The schema conversion and the SumUpFields call in the private overload are therefore
        /// skipped on this path.
        /// </summary>
        public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
        {
            // The returned document is passed on unchanged; a null result would take the
            // empty-document branch of the private overload.
            XmlDocument xmlConstructedFromDict = constructorFromDict.Construct(dictionary);
            return CreateFromXML(xmlConstructedFromDict, false);
        }

        /// <summary>
        /// Entry point for documents from outside: it always asks for summation, so any computed
        /// fields are recalculated from the document's own values.
        /// </summary>
        public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
        {
            return CreateFromXML(xml, true);
        }

        /// <summary>
        /// Has three outcomes. A null xml becomes an empty document and nothing else happens. A
        /// non-null xml with sumUpFields set to false is wrapped as given. Otherwise the document
        /// is summed in the version-12 layout and returned in its original layout.
        /// </summary>
        private ITaxDeclarationForm CreateFromXML(XmlDocument xml, bool sumUpFields) 
        {            
            if (xml == null)
            {
                // This makes a null argument equivalent to CreateEmpty, so the form never receives
                // a null document.
                xml = new XmlDocument();
            }
            else if (sumUpFields)
            {
                // A new transformer is created on each call; nothing is kept between calls.
                SchemaTransform10to12to10 transformer = new SchemaTransform10to12to10();
                
                // The version is checked once, before the document changes, and the same flag
                // decides both conversions. A version-10 input is therefore converted forward and
                // back, and a version-12 input is touched by neither conversion.
                bool isVer10 = transformer.IsVersion10(xml);

                if(isVer10)
                {
                    // SumUpFields below works on the version-12 layout, so an older document is
                    // lifted first.
                    xml = transformer.TransformFrom10To12IfNeeded(xml);
                }

                // The document is replaced by the summed result and is not changed in place. The
                // next steps use the returned instance.
                xml = constructorFromDict.SumUpFields(xml);
                
                if(isVer10)
                {
                    // Restores the caller's layout, so a version-10 document goes in and a
                    // version-10 document with updated totals comes out.
                    xml = transformer.TransformFrom12To10IfNeeded(xml);
                }
            }
            // The form gets this type object along with the document, so the form can reach this
            // type's Fields, Sections and metadata.
            return new Vat7K_12TaxDeclarationForm(this, xml);
        }

        /// <summary>
        /// Creates the same result as CreateFromXML with a null document: a form over a fresh empty
        /// XmlDocument, with no summation.
        /// </summary>
        public ITaxDeclarationForm CreateEmpty()
        {
            return new Vat7K_12TaxDeclarationForm(this, new XmlDocument());
        }

        /// <summary>
        /// Returns the list itself, in the order it was built, so callers enumerate fields header
        /// first and the justification field last.
        /// </summary>
        public IEnumerable<TaxDeclarationField> Fields
        {
            get { return fieldList; }
        }

        /// <summary>
        /// Returns the section list in its defined order, from the header "0" to the correction
        /// justification "Z1 B".
        /// </summary>
        public IEnumerable<TaxDeclarationSection> Sections
        {
            get { return sectionList; }
        }

        public string Type
        {
            get { return TypeString;}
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
        /// The version number is fixed at 1 and does not depend on the "(12)" in TypeString. Both
        /// SelectVersion overloads return this value.
        /// </summary>
        public int Version
        {
            get { return 1; }
        }

        /// <summary>
        /// These capability flags are constants and do not depend on any document.
        /// </summary>
        public bool VersionIsAvailable
        {
            get { return true; }
        }

        public string VersionDescription
        {
            get { return VersionDescriptionString; }
        }

        public bool SupportsDictionaryImport
        {
            get { return true; }
        }

        public bool SupportedForOnlineProcessing
        {
            get { return true; }
        }

        public bool RequiresSigning
        {
            get { return true; }
        }

        /// <summary>
        /// Returns the fixed date from validSince; no check against a declaration's period happens
        /// here.
        /// </summary>
        public DateTime ValidSince
        {
            get { return validSince; }
        }

        /// <summary>
        /// Ignores the values and always reports version 1, because this type offers a single
        /// version.
        /// </summary>
        public int SelectVersion(Dictionary<string, string> values)
        {
            return Version;
        }

        /// <summary>
        /// Ignores the document's content, including whether it uses the version-10 layout, and
        /// always returns 1.
        /// </summary>
        public int SelectVersion(XmlDocument xml)
        {
            return Version;
        }

        /// <summary>
        /// Returns null for every property name, including unknown ones.
        /// </summary>
        public object GetProperty(string property)
        {
            return null;
        }

        /// <summary>
        /// Each entry passes two identical codes, a Polish label, the owning section code, a data
        /// type that limits the value, and a final flag. The list is created with a capacity of
        /// 100, which is more than the number of entries, so adding them never triggers a
        /// reallocation. The quarter field P004 uses IntegerDT limited to 1 through 4, so a value
        /// of 5 falls outside its range. Option fields use NumOptionDT: section F offers only code
        /// 1 ("tak"), while section G offers 1 and 2. Name, first name and date of birth are three
        /// separate entries, P009_1 to P009_3, all in section B.
        /// </summary>
        private List<TaxDeclarationField> CreateFieldsList()
        {
            var fields = new List<TaxDeclarationField>(100)
                {
                    new TaxDeclarationField("P001", "P001", "NIP podatnika", "0", new NipDT(), true),
                    new TaxDeclarationField("P004", "P004", "Deklaracja za kwartał", "0", new IntegerDT(){ MinValue = 1, MaxValue = 4}, true),
                    new TaxDeclarationField("P005", "P005", "Deklaracja za rok", "0", new IntegerDT(), true),
                    
                    new TaxDeclarationField("P006", "P006", "Urząd skarbowy podatnika", "A", new InlandRevenueDT(), true),
                    new TaxDeclarationField("P007", "P007", "Cel złożenia deklaracji", "A", new NumOptionDT(new Dictionary<int, string> { { 1, "złożenie deklaracji" }, { 2, "korekta deklaracji" } }), true), 

                    new TaxDeclarationField("P008", "P008", "Rodzaj podatnika", "B", new NumOptionDT(new Dictionary<int, string> { { 1, "podatnik niebędący osobą fizyczną" }, { 2, "osoba fizyczna" } }), true), 
                    
                    new TaxDeclarationField("P009_1", "P009_1", "Nazwisko / Nazwa", "B", new TextDT(), true),	 
                    new TaxDeclarationField("P009_2", "P009_2", "Imię", "B", new TextDT(), true),	 
                    new TaxDeclarationField("P009_3", "P009_3", "Data urodzenia", "B", new DateDT(), true),   

                    new TaxDeclarationField("P010", "P010", "Podatek należny: Dostawa towarów w kraju zwolnona od podatku", "C", new DecimalDT(), false),
                    new TaxDeclarationField("P011", "P011", "Podatek należny: Dostawa towarów poza krajem zwolnona od podatku", "C", new DecimalDT(), false),
                    new TaxDeclarationField("P012", "P012", "w tym świadczenie usług, o których mowa w art.100 ust.1 pkt 4 ustawy", "C", new DecimalDT(), false),
                    new TaxDeclarationField("P013", "P013", "Podatek należny: Dostawa towarów 0%", "C", new DecimalDT(), false),
                    new TaxDeclarationField("P014", "P014", "w tym towary  art. 129 ustawy", "C", new DecimalDT(), false),
                    new TaxDeclarationField("P015", "P015", "Podatek należny: Dostawa towarów netto 3% albo 5%", "C", new DecimalDT(), false),
                    new TaxDeclarationField("P016", "P016", "Podatek należny: Dostawa towarów wartość VAT 3% albo 5%", "C", new DecimalDT(), false),
                    new TaxDeclarationField("P017", "P017", "Podatek należny: Dostawa towarów netto 7% albo 8%", "C", new DecimalDT(), false),
                    new TaxDeclarationField("P018", "P018", "Podatek należny: Dostawa towarów wartość VAT 7% albo 8%", "C", new DecimalDT(), false),
                    new TaxDeclarationField("P019", "P019", "Podatek należny: Dostawa towarów netto 22% albo 23%", "C", new DecimalDT(), false),
                    new TaxDeclarationField("P020", "P020", "Podatek należny: Dostawa towarów wartość VAT 22% albo 23%", "C", new DecimalDT(), false),
                    new TaxDeclarationField("P021", "P021", "Podatek należny: Wewnątrzwspólnotowa dostawa towarów", "C", new DecimalDT(), false),
                    new TaxDeclarationField("P022", "P022", "Podatek należny: Eksport towarów", "C", new DecimalDT(), false),
                    new TaxDeclarationField("P023", "P023", "Podatek należny: Wewnątrzwspólnotowe nabycie towarów netto", "C", new DecimalDT(), false),
                    new TaxDeclarationField("P024", "P024", "Podatek należny: Wewnątrzwspólnotowe nabycie towarów wartość VAT", "C", new DecimalDT(), false),
                    new TaxDeclarationField("P025", "P025", "Podatek należny: Import towarów netto", "C", new DecimalDT(), false),
                    new TaxDeclarationField("P026", "P026", "Podatek należny - Import towarów wartość VAT", "C", new DecimalDT(), false),
                    new TaxDeclarationField("P027", "P027", "Podatek należny: Import usług z wyłączeniem... art 28b ustawy - netto", "C", new DecimalDT(), false),
                    new TaxDeclarationField("P028", "P028", "Podatek należny: Import usług z wyłączeniem... art 28b ustawy - VAT", "C", new DecimalDT(), false),
                    new TaxDeclarationField("P029", "P029", "Podatek należny: Import usług ... do których stosuje się art 28b ustawy - netto", "C", new DecimalDT(), false),
                    new TaxDeclarationField("P030", "P030", "Podatek należny: Import usług ... do których stosuje się art 28b ustawy - VAT", "C", new DecimalDT(), false),
                    new TaxDeclarationField("P031", "P031", "Podatek należny: Dostawa towarów, dla której podatnikiem jest nabywca zgodnie z art. 17 ust. 1 pkt 7 lub 8 ustawy netto", "C", new DecimalDT(), false),	        										
                    new TaxDeclarationField("P032", "P032", "Podatek należny: Dostawa towarów, dla której podatnikiem jest nabywca zgodnie z art. 17 ust. 1 pkt 5 ustawy - netto", "C", new DecimalDT(), false),										
                    new TaxDeclarationField("P033", "P033", "Podatek należny: Dostawa towarów, dla której podatnikiem jest nabywca zgodnie z art. 17 ust. 1 pkt 5 ustawy - VAT", "C", new DecimalDT(), false),										
                    new TaxDeclarationField("P034", "P034", "Podatek należny: Dostawa towarów oraz świadczenie usług, dla której podatnikiem jest nabywca zgodnie z art. 17 ust. 1 pkt 7 lub 8 ustawy - netto", "C", new DecimalDT(), false),										
                    new TaxDeclarationField("P035", "P035", "Podatek należny: Dostawa towarów oraz świadczenie usług, dla której podatnikiem jest nabywca zgodnie z art. 17 ust. 1 pkt 7 lub 8 ustawy - VAT", "C", new DecimalDT(), false),										
                    new TaxDeclarationField("P036", "P036", "Podatek należny: Kwota podatku należnego od towarów i usług objętych spisem z natury... wartość VAT", "C", new DecimalDT(), false),										
                    new TaxDeclarationField("P037", "P037", "Podatek należny: Zwrot odliczonej lub zwróconej kwoty wydatkowanej na zakup kas rejestrujących o których mowa w art. 111 ust. 6 ustawy", "C", new DecimalDT(), false),										
                    new TaxDeclarationField("P038", "P038", "Podatek należny: Kwota podatku należnego od wewnątrzwspólnotowego nabycia środków transportu... wartość VAT", "C", new DecimalDT(), false),										
                    new TaxDeclarationField("P039", "P039", "Podatek należny: Kwota podatku od wewnątrzwspólnotowego nabycia paliw silnikowych, ... wartość VAT", "C", new DecimalDT(), false),										
                    new TaxDeclarationField("P040", "P040", "Podatek należny: Razem netto", "C", new DecimalDT(), false),										
                    new TaxDeclarationField("P041", "P041", "Podatek należny: Razem wartość VAT", "C", new DecimalDT(), false),										
                    
                    new TaxDeclarationField("P042", "P042", "Kwota nadwyżki z poprzedniej deklaracji", "D", new DecimalDT(), false), 									
                    new TaxDeclarationField("P043", "P043", "Nabycie towarów i usług zaliczanych u podatnika do środków: wartość netto", "D", new DecimalDT(), false), 									
                    new TaxDeclarationField("P044", "P044", "Nabycie towarów i usług zaliczanych u podatnika do środków: wartość VAT", "D", new DecimalDT(), false),										
                    new TaxDeclarationField("P045", "P045", "Nabycie towarów i usług: wartość netto", "D", new DecimalDT(), false), 										
                    new TaxDeclarationField("P046", "P046", "Nabycie towarów i usług: wartość VAT", "D", new DecimalDT(), false), 										
                    new TaxDeclarationField("P047", "P047", "Korekta podatku naliczonego od nabycia środków trwałych", "D", new DecimalDT(), false), 										
                    new TaxDeclarationField("P048", "P048", "Korekta podatku naliczonego od pozostałych nabyć", "D", new DecimalDT(), false), 									
                    new TaxDeclarationField("P049", "P049", "Korekta podatku naliczonego, o której mowa w art. 89b ust. 1 ustawy", "D", new DecimalDT(), false),										
                    new TaxDeclarationField("P050", "P050", "Korekta podatku naliczonego, o której mowa w art. 89b ust. 4 ustawy", "D", new DecimalDT(), false),										
                    new TaxDeclarationField("P051", "P051", "Razem kwota VAT do odliczenia", "D", new DecimalDT(), false), 

                    new TaxDeclarationField("P052", "P052", "Kwota wydatkowana na zakup kas rejestrujących, do odliczenia w danym okresie rozliczeniowym", "E", new DecimalDT(), false),										
                    new TaxDeclarationField("P053", "P053", "Kwota podatku objęta zaniechaniem poboru", "E", new DecimalDT(), false),										
                    new TaxDeclarationField("P054", "P054", "Kwota podatku podlegająca wpłacie do US", "E", new DecimalDT(), false),										
                    new TaxDeclarationField("P055", "P055", "Kwota wydatkowana na zakup kas rejestrujących, przysługująca do zwrotu w danym okresie rozliczeniowym", "E", new DecimalDT(), false),										
                    new TaxDeclarationField("P056", "P056", "Nadwyżka podatku naliczonego do odliczenia", "E", new DecimalDT(), false),										
                    new TaxDeclarationField("P057", "P057", "Kwota do zwrotu na rachunek bankowy wskazany przez podatnika", "E", new DecimalDT(), false),										
                    new TaxDeclarationField("P058", "P058", "w tym kwota do zwrotu na rachunek VAT", "E", new DecimalDT(), false),										
                    new TaxDeclarationField("P059", "P059", "w tym kwota do zwrotu w terminie 25 dni", "E", new DecimalDT(), false),										
                    new TaxDeclarationField("P060", "P060", "w tym kwota do zwrotu w terminie 60 dni", "E", new DecimalDT(), false),										
                    new TaxDeclarationField("P061", "P061", "w tym kwota do zwrotu w terminie 180 dni", "E", new DecimalDT(), false),	    									
                    new TaxDeclarationField("P062", "P062", "Kwota podatku do przeniesienia", "E", new DecimalDT(), false),
                    
                    new TaxDeclarationField("P063", "P063", "art.119 ustawy", "F", new NumOptionDT(new Dictionary<int, string>{ { 1, "tak" } }), false), 									
                    new TaxDeclarationField("P064", "P064", "art.120 ust.4 lub 5 ustawy", "F", new NumOptionDT(new Dictionary<int, string>{ { 1, "tak" } }), false), 									
                    new TaxDeclarationField("P065", "P065", "art.122 ustawy", "F", new NumOptionDT(new Dictionary<int, string>{ { 1, "tak" } }), false), 										
                    new TaxDeclarationField("P066", "P066", "art.136 ustawy", "F", new NumOptionDT(new Dictionary<int, string>{ { 1, "tak" } }), false), 										
                    new TaxDeclarationField("P067", "P067", "Podatnik korzysta z obniżenia zobowiązania podatkowego, o którym mowa w art. 108d ustawy", "F", new NumOptionDT(new Dictionary<int, string>{ { 1, "tak" } }), false), 										
                    new TaxDeclarationField("P068", "P068", "Podatnik wnioskuje o zwrot podatku na rachunek VAT", "F", new NumOptionDT(new Dictionary<int, string>{ { 1, "tak" } }), false), 									
                    
                    new TaxDeclarationField("P069", "P069", "Wniosek o zwrot podatku", "G", new NumOptionDT(new Dictionary<int, string>{ { 1, "tak" }, { 2, "nie" } }), false), 										
                    new TaxDeclarationField("P070", "P070", "Wniosek o przyspieszenie terminu zwrotu podatku", "G", new NumOptionDT(new Dictionary<int, string>{ { 1, "tak" }, { 2, "nie" } }), false), 										
                    new TaxDeclarationField("P071", "P071", "Zawiadomienie o skorygowaniu podstawy opodatkowania ... (VAT-ZD)", "G", new NumOptionDT(new Dictionary<int, string>{ { 1, "tak" }, { 2, "nie" } }), true), 
                    
                    new TaxDeclarationField("P072", "P072", "Imię", "H", new TextDT(), false), 										
                    new TaxDeclarationField("P073", "P073", "Nazwisko", "H", new TextDT(), false), 										
                    new TaxDeclarationField("P074", "P074", "Adres e-mail", "H", new TextDT(), true), 										
                    new TaxDeclarationField("P075", "P075", "Telefon", "H", new TextDT(), true), 										
                    new TaxDeclarationField("P076", "P076", "Data wypełnienia", "H", new DateDT(), false), 
                    
                    new TaxDeclarationField("PZ1013", "PZ1013", "Korekta deklaracji: uzasadnienie", "Z1 B", new TextDT(), false)
                };

            // The caller keeps this instance as fieldList, so entries are not copied again later.
            return fields;
        }

        /// <summary>
        /// The section codes must match the strings used as section arguments in CreateFieldsList,
        /// including the space in "Z1 B" and the single "0" for the header. A field whose code has
        /// no match here would belong to no listed section.
        /// </summary>
        private List<TaxDeclarationSection> CreateSectionList()
        {
            var sections = new List<TaxDeclarationSection>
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
                    new TaxDeclarationSection("Z1 B", "Uzasadnienie przyczyn złożenia korekty")
                };

            // The caller keeps this instance as sectionList.
            return sections;
        }
    }
}
