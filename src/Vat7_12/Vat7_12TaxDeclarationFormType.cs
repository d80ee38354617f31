/*
 * Describes one VAT-7 (12) declaration form type: its fixed field and section catalogues, its
 * metadata, and how it builds form instances. Form objects come from three paths that all end in a
 * Vat7_12TaxDeclarationForm wrapping an XmlDocument. A dictionary is first turned into XML by a
 * DeclarationConstructor and used as is. An XML document passed from outside first goes through
 * that constructor's SumUpFields pass. CreateEmpty starts from a blank document. The constructor
 * builds both catalogues before creating the DeclarationConstructor, which is the one helper
 * shared by the dictionary and XML paths.
 */
using System;
using System.Collections.Generic;
using eDeklaracje.TaxDeclarationFormContracts;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Collections;
using iTextSharp.text.xml.xmp;
using System.Security.Cryptography.X509Certificates;

namespace eDeklaracje.TaxDeclarationForms.Vat7_12
{
    /// <summary>
    /// Describes the VAT-7 variant whose Type is "VAT-7 (12)" through ITaxDeclarationForm; it also
    /// acts as the factory for forms of that variant. All catalogue data is built once per instance
    /// in the constructor and is never changed afterwards.
    /// </summary>
    public class Vat7_12TaxDeclarationFormType : ITaxDeclarationFormType
    {
        /// <summary>
        /// BaseType value without the variant suffix; TypeString and DisplayNameString below add
        /// the "(12)" suffix to it.
        /// </summary>
        private const string BaseTypeString = "VAT-7";
        private const string TypeString = "VAT-7 (12)";
        private const string DisplayNameString = "VAT-7 (12)";
        /// <summary>
        /// Returned by Description and also, through that property, by VersionDescription.
        /// </summary>
        private const string DescriptionString = "Deklaracja dla podatku od towarów i usług";

        /// <summary>
        /// Used both to build XML from a dictionary (Construct) and to post-process incoming XML
        /// (SumUpFields), so both creation paths depend on this single instance.
        /// </summary>
        private readonly DeclarationConstructor constructorFromDict;
        private readonly List<TaxDeclarationField> fieldList;
        private readonly List<TaxDeclarationSection> sectionList;
        /// <summary>
        /// Fixed when the object is created and returned unchanged by ValidSince.
        /// </summary>
        private readonly DateTime validSince = new DateTime(2011, 1, 1);

        public Vat7_12TaxDeclarationFormType()
        {
            // Both lists are filled before DeclarationConstructor is created, so the object passed
            // as this already exposes complete Fields and Sections when the helper receives it.
            fieldList = CreateFieldsList();
            sectionList = CreateSectionList();

            constructorFromDict = new DeclarationConstructor(this);
        }

        /// <summary>
        /// Builds the 74 field definitions in declaration order. In each entry the first two
        /// arguments are the same code, then come a label, a section code, a data type and a flag.
        /// The section code matches a code from CreateSectionList. The flag is true for the header,
        /// A, B and G fields and false for the amounts in C to E and for the F, H and correction
        /// fields.
        /// </summary>
        private List<TaxDeclarationField> CreateFieldsList()
        {
            // The capacity of 100 only reserves space and does not limit the list, which holds 74
            // entries. Some types are restricted: P004 accepts only 1 to 12, P007, P008, P070 and
            // P071 accept the options 1 or 2, and P066 to P069 accept only option 1. The last
            // entry, PZ1013, belongs to the correction section "Z1 B" and not to a lettered part
            // of the main form.
            return new List<TaxDeclarationField>(100)
            { 
              // 0 Nagłówek deklaracji 

                new TaxDeclarationField("P001", "P001", "NIP podatnika", "0", new NipDT(), true)
              , new TaxDeclarationField("P004", "P004", "Deklaracja za miesiąc", "0", new IntegerDT() { MinValue = 1, MaxValue = 12 }, true)
              , new TaxDeclarationField("P005", "P005", "Deklaracja za rok", "0", new IntegerDT(), true)
              , new TaxDeclarationField("P006", "P006", "Urząd skarbowy podatnika", "A", new InlandRevenueDT(), true)
              , new TaxDeclarationField("P007", "P007", "Cel złożenia deklaracji", "A", new NumOptionDT(new Dictionary<int, string>() { { 1, "złożenie deklaracji" }, { 2, "korekta deklaracji" } }), true)
              , new TaxDeclarationField("P008", "P008", "Rodzaj podatnika", "B", new NumOptionDT(new Dictionary<int, string>() { { 1, "podatnik niebędący osobą fizyczną" }, { 2, "osoba fizyczna" } }), true)
              , new TaxDeclarationField("P009_1", "P009_1", "Nazwisko / Nazwa", "B", new TextDT(), true)
              , new TaxDeclarationField("P009_2", "P009_2", "Imię / REGON", "B", new TextDT(), true)
              , new TaxDeclarationField("P009_3", "P009_3", "Data urodzenia", "B", new DateDT(), true)
              , new TaxDeclarationField("P009_4", "P009_4", "PESEL", "B", new PeselDT(), true)
              , new TaxDeclarationField("P010", "P010", "Kraj", "B", new CountryDT(), true)
              , new TaxDeclarationField("P011", "P011", "Województwo", "B", new TextDT(), true)
              , new TaxDeclarationField("P012", "P012", "Powiat", "B", new TextDT(), true)
              , new TaxDeclarationField("P013", "P013", "Gmina", "B", new TextDT(), true)
              , new TaxDeclarationField("P014", "P014", "Ulica", "B", new TextDT(), true)
              , new TaxDeclarationField("P015", "P015", "Nr domu", "B", new TextDT(), true)
              , new TaxDeclarationField("P016", "P016", "Nr lokalu", "B", new TextDT(), true)
              , new TaxDeclarationField("P017", "P017", "Miejscowość", "B", new TextDT(), true)
              , new TaxDeclarationField("P018", "P018", "Kod pocztowy", "B", new TextDT(), true)
              , new TaxDeclarationField("P019", "P019", "Poczta", "B", new TextDT(), true)
              , new TaxDeclarationField("P020", "P020", "Podatek należny: Dostawa towarów w kraju zwolnona od podatku", "C", new DecimalDT(), false)
              , new TaxDeclarationField("P021", "P021", "Podatek należny: Dostawa towarów poza krajem zwolnona od podatku", "C", new DecimalDT(), false)
              , new TaxDeclarationField("P022", "P022", "w tym świadczenie usług, o których mowa w art.100 ust.1 pkt 4 ustawy", "C", new DecimalDT(), false)
              , new TaxDeclarationField("P023", "P023", "Podatek należny: Dostawa towarów 0%", "C", new DecimalDT(), false)
              , new TaxDeclarationField("P024", "P024", "w tym towary  art. 129 ustawy", "C", new DecimalDT(), false)
              , new TaxDeclarationField("P025", "P025", "Podatek należny: Dostawa towarów netto 3% albo 5%", "C", new DecimalDT(), false)
              , new TaxDeclarationField("P026", "P026", "Podatek należny: Dostawa towarów wartość VAT 3% albo 5%", "C", new DecimalDT(), false)
              , new TaxDeclarationField("P027", "P027", "Podatek należny: Dostawa towarów netto 7% albo 8%", "C", new DecimalDT(), false)
              , new TaxDeclarationField("P028", "P028", "Podatek należny: Dostawa towarów wartość VAT 7% albo 8%", "C", new DecimalDT(), false)
              , new TaxDeclarationField("P029", "P029", "Podatek należny: Dostawa towarów netto 22% albo 23%", "C", new DecimalDT(), false)
              , new TaxDeclarationField("P030", "P030", "Podatek należny: Dostawa towarów wartość VAT 22% albo 23%", "C", new DecimalDT(), false)
              , new TaxDeclarationField("P031", "P031", "Podatek należny: Wewnątrzwspólnotowa dostawa towarów", "C", new DecimalDT(), false)
              , new TaxDeclarationField("P032", "P032", "Podatek należny: Eksport towarów", "C", new DecimalDT(), false)
              , new TaxDeclarationField("P033", "P033", "Podatek należny: Wewnątrzwspólnotowe nabycie towarów netto", "C", new DecimalDT(), false)
              , new TaxDeclarationField("P034", "P034", "Podatek należny: Wewnątrzwspólnotowe nabycie towarów wartość VAT", "C", new DecimalDT(), false)
              , new TaxDeclarationField("P035", "P035", "Podatek należny: Import towarów netto", "C", new DecimalDT(), false)
              , new TaxDeclarationField("P036", "P036", "Podatek należny - Import towarów wartość VAT", "C", new DecimalDT(), false)
              , new TaxDeclarationField("P037", "P037", "Podatek należny: Import usług netto", "C", new DecimalDT(), false)
              , new TaxDeclarationField("P038", "P038", "Podatek należny: Import usług wartość VAT", "C", new DecimalDT(), false)
              , new TaxDeclarationField("P039", "P039", "w tym nabycie od podatników podatku od wartości... netto", "C", new DecimalDT(), false)
              , new TaxDeclarationField("P040", "P040", "w tym nabycie od podatników podatku od wartości... wartość VAT", "C", new DecimalDT(), false)
              , new TaxDeclarationField("P041", "P041", "Podatek należny: Dostawa towarów, dla której podatnikiem jest nabywca netto", "C", new DecimalDT(), false)
              , new TaxDeclarationField("P042", "P042", "Podatek należny: Dostawa towarów, dla której podatnikiem jest nabywca wartość VAT", "C", new DecimalDT(), false)
              , new TaxDeclarationField("P043", "P043", "Podatek należny: Kwota podatku należnego od towarów i usług objętych spisem z natury... wartość VAT", "C", new DecimalDT(), false)
              , new TaxDeclarationField("P044", "P044", "Podatek należny: Kwota podatku należnego od wewnątrzwspólnotowego nabycia środków transportu... wartość VAT", "C", new DecimalDT(), false)
              , new TaxDeclarationField("P045", "P045", "Podatek należny: Razem netto", "C", new DecimalDT(), false)
              , new TaxDeclarationField("P046", "P046", "Podatek należny: Razem wartość VAT", "C", new DecimalDT(), false)
              , new TaxDeclarationField("P047", "P047", "Kwota nadwyżki z poprzedniej deklaracji", "D", new DecimalDT(), false) 
              , new TaxDeclarationField("P048", "P048", "Kwota podatku naliczonego wynikającego ze spisu z natury, o którym mowa w art.113 ust.5 ustawy", "D", new DecimalDT(), false)
              , new TaxDeclarationField("P049", "P049", "Nabycie towarów i usług zaliczanych u podatnika do środków: wartość netto", "D", new DecimalDT(), false)
              , new TaxDeclarationField("P050", "P050", "Nabycie towarów i usług zaliczanych u podatnika do środków: wartość VAT", "D", new DecimalDT(), false)
              , new TaxDeclarationField("P051", "P051", "Nabycie towarów i usług: wartość netto", "D", new DecimalDT(), false)
              , new TaxDeclarationField("P052", "P052", "Nabycie towarów i usług: wartość VAT", "D", new DecimalDT(), false)
              , new TaxDeclarationField("P053", "P053", "Korekta podatku naliczonego od nabycia środków trwałych", "D", new DecimalDT(), false)
              , new TaxDeclarationField("P054", "P054", "Korekta podatku naliczonego od pozostałych nabyć", "D", new DecimalDT(), false)
              , new TaxDeclarationField("P055", "P055", "Razem kwota VAT do odliczenia", "D", new DecimalDT(), false)
              , new TaxDeclarationField("P056", "P056", "Kwota wydatkowana na zakup kas rejestrujących, do odliczenia w danym okresie rozliczeniowym", "E", new DecimalDT(), false)
              , new TaxDeclarationField("P057", "P057", "Kwota podatku objęta zaniechaniem poboru", "E", new DecimalDT(), false)
              , new TaxDeclarationField("P058", "P058", "Kwota podatku podlegająca wpłacie do US", "E", new DecimalDT(), false)
              , new TaxDeclarationField("P059", "P059", "Kwota wydatkowana na zakup kas rejestrujących, przysługująca do zwrotu w danym okresie rozliczeniowym", "E", new DecimalDT(), false)
              , new TaxDeclarationField("P060", "P060", "Nadwyżka podatku naliczonego do odliczenia", "E", new DecimalDT(), false)
              , new TaxDeclarationField("P061", "P061", "Kwota do zwrotu na rachunek bankowy wskazany przez podatnika", "E", new DecimalDT(), false) 
              , new TaxDeclarationField("P062", "P062", "w tym kwota do zwrotu w terminie 25 dni", "E", new DecimalDT(), false) 
              , new TaxDeclarationField("P063", "P063", "w tym kwota do zwrotu w terminie 60 dni", "E", new DecimalDT(), false) 
              , new TaxDeclarationField("P064", "P064", "w tym kwota do zwrotu w terminie 180 dni", "E", new DecimalDT(), false) 
              , new TaxDeclarationField("P065", "P065", "Kwota podatku do przeniesienia", "E", new DecimalDT(), false) 
              , new TaxDeclarationField("P066", "P066", "art.119 ustawy", "F", new NumOptionDT(new Dictionary<int, string>() { { 1, "tak" } }), false)
              , new TaxDeclarationField("P067", "P067", "art.120 ust.4 lub 5 ustawy", "F", new NumOptionDT(new Dictionary<int, string>() { { 1, "tak" } }), false)
              , new TaxDeclarationField("P068", "P068", "art.122 ustawy", "F", new NumOptionDT(new Dictionary<int, string>() { { 1, "tak" } }), false)
              , new TaxDeclarationField("P069", "P069", "art.136 ustawy", "F", new NumOptionDT(new Dictionary<int, string>() { { 1, "tak" } }), false)
              , new TaxDeclarationField("P070", "P070", "Wniosek o zwrot podatku", "G", new NumOptionDT(new Dictionary<int, string>() { { 1, "tak" }, { 2, "nie" } }), true)
              , new TaxDeclarationField("P071", "P071", "Wniosek o przyspieszenie terminu zwrotu podatku", "G", new NumOptionDT(new Dictionary<int, string>() { { 1, "tak" }, { 2, "nie" } }), true)
              , new TaxDeclarationField("P072", "P072", "Imię", "H", new TextDT(), false)
              , new TaxDeclarationField("P073", "P073", "Nazwisko", "H", new TextDT(), false)
              , new TaxDeclarationField("P074", "P074", "Telefon", "H", new TextDT(), false)
              , new TaxDeclarationField("P075", "P075", "Data wypełnienia", "H", new DateDT(), false)
              , new TaxDeclarationField("PZ1013", "PZ1013", "Korekta deklaracji: uzasadnienie", "Z1 B", new TextDT(), false)
           };
        }

        private List<TaxDeclarationSection> CreateSectionList()
        {
            return new List<TaxDeclarationSection>()
            {
                new TaxDeclarationSection("0","Nagłowek deklaracji"),
                new TaxDeclarationSection("A","Miejsce i cel składania deklaracji"),
                new TaxDeclarationSection("B","Dane podatnika"),
                new TaxDeclarationSection("B.1","Dane identyfikacyjne"),
                new TaxDeclarationSection("B.2","Adres zamieszkania"),
                new TaxDeclarationSection("C","Rozliczenie podatku należnego"),
                new TaxDeclarationSection("D","Rozliczenie podatku naliczonego"),
                new TaxDeclarationSection("D.1","Przeniesienia"),
                new TaxDeclarationSection("D.2","Nabycie towarów i usług oraz podatek naliczony z uwzględnienim korekt"),
                new TaxDeclarationSection("D.3","Podatek naliczony - do odliczenia (w zł)"),
                new TaxDeclarationSection("E","Obliczenie wysokości zobowiązania podatkowego lub kwoty zwrotu (w zł)"),
                new TaxDeclarationSection("F","Informacje dodatkowe"),
                new TaxDeclarationSection("G","Informacja o załacznikach"),
                new TaxDeclarationSection("H","Oświadczenie podatnika lub osoby reprezentującej podatnika"),                
                new TaxDeclarationSection("I","Adnotacje urzędu skarbowego"),
                new TaxDeclarationSection("Z1 B","Uzasadnienie przyczyn złożenia korekty")   
            };
        }

        /// <summary>
        /// Dictionary import, which SupportsDictionaryImport advertises. The dictionary is turned
        /// into XML by the shared constructor, and the form is then built with summing turned off,
        /// so SumUpFields is not applied on this path.
        /// </summary>
        public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
        {
            XmlDocument xml = constructorFromDict.Construct(dictionary);
            // Passing false skips SumUpFields; if Construct returned null, the private overload
            // would give an empty form.
            return CreateFromXML(xml, false);
        }

        /// <summary>
        /// Public XML entry point: it always asks for the summing pass, so totals in the given
        /// document are changed by SumUpFields before the form sees them.
        /// </summary>
        public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
        {
            return CreateFromXML(xml, true);
        }        

        /// <summary>
        /// Shared builder for both public creation paths. A null document becomes a new empty
        /// XmlDocument and is never summed, even if sumUpFields is true. A non-null document is
        /// summed only when the flag is set. For example, CreateFromXML(null) gives the same empty
        /// form as CreateEmpty.
        /// </summary>
        private ITaxDeclarationForm CreateFromXML(XmlDocument xml, bool sumUpFields)
        {
            if (xml == null)
            {
                xml = new XmlDocument();
            }
            else if (sumUpFields)
            {
                // The document is replaced by whatever SumUpFields returns, so the form wraps that
                // result and not necessarily the caller's instance.
                xml = constructorFromDict.SumUpFields(xml);
            }

            // The form receives this type object together with the XML, so it can reach the field
            // and section catalogues of this instance.
            return new Vat7_12TaxDeclarationForm(this, xml);
        }

        /// <summary>
        /// Same result as the null branch of the private CreateFromXML: a fresh empty document with
        /// no summing pass.
        /// </summary>
        public ITaxDeclarationForm CreateEmpty()
        {
            return new Vat7_12TaxDeclarationForm(this, new XmlDocument());
        }

        #region Interface implementation

        /// <summary>
        /// Returns the list built in the constructor itself, not a copy, so enumeration follows the
        /// order of CreateFieldsList.
        /// </summary>
        public IEnumerable<TaxDeclarationField> Fields
        {
            get { return fieldList; }
        }

        /// <summary>
        /// Returns the stored section list directly, in the order given in CreateSectionList.
        /// </summary>
        public IEnumerable<TaxDeclarationSection> Sections
        {
            get { return sectionList; }
        }

        /// <summary>
        /// Full identifier including the "(12)" variant suffix; BaseType gives the shared "VAT-7"
        /// part.
        /// </summary>
        public String Type
        {
            get { return TypeString; }
        }

        public String BaseType
        {
            get { return BaseTypeString; }
        }

        public String DisplayName
        {
            get { return DisplayNameString; }
        }

        public String Description
        {

            get { return DescriptionString; }
        }

        /// <summary>
        /// Constant; both SelectVersion overloads return this value whatever they are given.
        /// </summary>
        public Int32 Version
        {
            get { return 1; }
        }

        public Boolean VersionIsAvailable
        {
            get { return true; }
        }

        /// <summary>
        /// Forwards to Description, so it yields the same declaration title and has no text of its
        /// own for the version.
        /// </summary>
        public String VersionDescription
        {
            get { return Description; }
        }

        /// <summary>
        /// True because CreateFromDictionary is implemented through
        /// DeclarationConstructor.Construct.
        /// </summary>
        public Boolean SupportsDictionaryImport
        {
            get { return true; }
        }

        public Boolean SupportedForOnlineProcessing
        {
            get { return true; }
        }

        /// <summary>
        /// Marks forms of this type as needing a signature; the signing itself is not done in this
        /// class.
        /// </summary>
        public Boolean RequiresSigning
        {
            get { return true; }
        }

        public DateTime ValidSince
        {
            get { return validSince; }
        }

        /// <summary>
        /// Ignores the values, so any dictionary, including null, selects version 1.
        /// </summary>
        public int SelectVersion(Dictionary<string, string> values)
        {
            return Version;
        }

        /// <summary>
        /// Ignores the document in the same way and always returns Version.
        /// </summary>
        public int SelectVersion(XmlDocument xml)
        {
            return Version;
        }

        /// <summary>
        /// No named properties are supported: every name, including null, yields null.
        /// </summary>
        public object GetProperty(string property)
        {
            return null;
        }

        #endregion
    }
}
