/*
 * Describes one tax declaration form type, marked as valid from the start of 2015, and builds form
 * instances for it. The constructor builds the field catalogue and the section list once. Only
 * after that does it create the DeclarationConstructor, passing this type to it. Forms can come
 * from three places: a key/value dictionary, an existing XmlDocument, or nothing at all. The
 * dictionary path first turns the values into XML through DeclarationConstructor.Construct and
 * skips the summing pass. The public XML path runs DeclarationConstructor.SumUpFields before
 * wrapping the document. Version detection is handed to VersionSelector, while the remaining
 * members return fixed metadata.
 */
using System;
using System.Collections.Generic;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms.Vat7K_8.Wersja2015
{
    /// <summary>
    /// Implements ITaxDeclarationFormType for one form variant. After the constructor runs, no
    /// member changes instance state, so every read of Fields, Sections and the metadata returns
    /// the same values. Fields and Sections hand out the same list objects on every call rather
    /// than a fresh copy.
    /// </summary>
    public class Vat7K_8TaxDeclarationFormType : ITaxDeclarationFormType
    {
        /// <summary>
        /// BaseType returns this shared prefix. Type and DisplayName below both return the longer
        /// text, which adds the variant number in brackets.
        /// </summary>
        private const string BaseTypeString = "VAT-7K";
        private const string TypeString = "VAT-7K (8)";
        private const string DisplayNameString = "VAT-7K (8)";
        private const string DescriptionString = "Deklaracja dla podatku od towarów i usług";
        /// <summary>
        /// Human-readable note returned by VersionDescription; nothing in this class parses or
        /// checks it.
        /// </summary>
        private const string VersionDescriptionString = "Obowiązuje dla deklaracji z 2015 roku";

        /// <summary>
        /// Exposed through ValidSince as midnight on 1 January 2015, with DateTimeKind left
        /// unspecified; the class never compares it with any date itself.
        /// </summary>
        private readonly DateTime validSince = new DateTime(2015, 1, 1);
        /// <summary>
        /// Built once by CreateFieldsList and never modified afterwards; Fields returns this exact
        /// instance.
        /// </summary>
        private readonly List<TaxDeclarationField> fieldList;
        private readonly List<TaxDeclarationSection> sectionList;
        /// <summary>
        /// Helper bound to this form type. It turns dictionaries into XML and performs the summing
        /// pass used by CreateFromXML.
        /// </summary>
        private readonly DeclarationConstructor constructorFromDict;

        /// <summary>
        /// The two list assignments come before the DeclarationConstructor is created, so the type
        /// it receives already has its fields and sections in place.
        /// </summary>
        public Vat7K_8TaxDeclarationFormType()
        {
            fieldList = CreateFieldsList();
            sectionList = CreateSectionList();
            constructorFromDict = new DeclarationConstructor(this);
        }
        
        /// <summary>
        /// Converts the dictionary to an XmlDocument with the shared DeclarationConstructor, then
        /// wraps it with sumUpFields set to false. So unlike the public XML entry point, no
        /// SumUpFields pass runs on this path. If Construct returns null, the private overload
        /// substitutes an empty document.
        /// </summary>
        public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
        {
            XmlDocument xml = constructorFromDict.Construct(dictionary);
            return CreateFromXML(xml, false);
        }

        /// <summary>
        /// Public XML entry point; it always requests the summing pass, which only runs when the
        /// document is not null.
        /// </summary>
        public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
        {
            return CreateFromXML(xml, true);
        }

        /// <summary>
        /// Shared wrapper for both public paths. A null document becomes a new empty XmlDocument
        /// and is never summed, even when sumUpFields is true. A non-null document is summed only
        /// when asked, and the document SumUpFields returns is what the form wraps. For example,
        /// CreateFromXML(doc) gives form(this, SumUpFields(doc)), while CreateFromXML(null) gives
        /// form(this, new XmlDocument()).
        /// </summary>
        private ITaxDeclarationForm CreateFromXML(XmlDocument xml, bool sumUpFields)
        {
            if (xml == null)
            {
                xml = new XmlDocument();
            }
            else if (sumUpFields)
            {
                xml = constructorFromDict.SumUpFields(xml);
            }
            return new Vat7K_8TaxDeclarationForm(this, xml);
        }

        /// <summary>
        /// Same result as passing null to CreateFromXML: a form over a brand-new empty XmlDocument,
        /// with no DeclarationConstructor involvement.
        /// </summary>
        public ITaxDeclarationForm CreateEmpty()
        {
            return new Vat7K_8TaxDeclarationForm(this, new XmlDocument());
        }

        public IEnumerable<TaxDeclarationField> Fields
        {
            get { return fieldList; }
        }

        public IEnumerable<TaxDeclarationSection> Sections
        {
            get { return sectionList; }
        }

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
        /// Fixed number for this type. It does not look at any data, unlike the SelectVersion
        /// overloads, which inspect the values they are given.
        /// </summary>
        public int Version
        {
            get { return 3; }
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
        /// Reports true, matching CreateFromDictionary, which accepts dictionary input through the
        /// DeclarationConstructor.
        /// </summary>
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

        public DateTime ValidSince
        {
            get { return validSince; }
        }

        /// <summary>
        /// Delegates to the static VersionSelector; this instance's fields and state play no part
        /// in the answer.
        /// </summary>
        public int SelectVersion(Dictionary<string, string> values)
        {
            return VersionSelector.SelectVersion(values);
        }

        /// <summary>
        /// XML counterpart of the dictionary overload, also handled entirely by VersionSelector.
        /// </summary>
        public int SelectVersion(XmlDocument xml)
        {
            return VersionSelector.SelectVersion(xml);
        }

        /// <summary>
        /// Returns null for every property name, including null or unknown names; no extra
        /// properties are exposed by this type.
        /// </summary>
        public object GetProperty(string property)
        {
            return null;
        }

        /// <summary>
        /// Each entry is built from the same six arguments. There are two identical identifier
        /// strings, a Polish label, a section code that must match a code in CreateSectionList, a
        /// data type object carrying the value rules, and a boolean flag. The flag is true for
        /// entries in sections 0, A, B and G and false for all others. The starting capacity of 100
        /// only presizes the list; adding more entries still works. The order of Add calls is the
        /// order in which Fields enumerates them.
        /// </summary>
        private List<TaxDeclarationField> CreateFieldsList()
        {
            List<TaxDeclarationField> list = new List<TaxDeclarationField>(100);

            list.Add(new TaxDeclarationField(
                "P001",
                "P001",
                "NIP podatnika",
                "0",
                new NipDT(),
                true
            ));
            // The quarter number is limited by IntegerDT to the range 1 to 4 inclusive. So 3 is
            // accepted, while 0 or 5 falls outside the declared range.
            list.Add(new TaxDeclarationField(
                "P004",
                "P004",
                "Deklaracja za kwartał",
                "0",
                new IntegerDT()
                {
                    MinValue = 1,
                    MaxValue = 4
                },
                true
            ));
            // The year uses a plain IntegerDT with no MinValue or MaxValue set, so no range is
            // declared here.
            list.Add(new TaxDeclarationField(
                "P005",
                "P005",
                "Deklaracja za rok",
                "0",
                new IntegerDT(),
                true
            ));
            // Uses InlandRevenueDT rather than free text, so the office value is typed by that
            // data type.
            list.Add(new TaxDeclarationField(
                "P006",
                "P006",
                "Urząd skarbowy podatnika",
                "A",
                new InlandRevenueDT(),
                true
            ));
            // Accepts only the option keys 1 and 2, whose labels distinguish a first filing from a
            // correction. The correction reason is held separately in PZ1013.
            list.Add(new TaxDeclarationField(
                "P007",
                "P007",
                "Cel złożenia deklaracji",
                "A",
                new NumOptionDT(new Dictionary<int, string>()
                    {
                        { 1, "złożenie deklaracji" },
                        { 2, "korekta deklaracji" }
                    }
                ),
                true
            ));
            // The choice made here (1 or 2) decides how the B-section identity fields that follow
            // should be read. Each of those fields carries a two-way label so it can serve either
            // kind of taxpayer.
            list.Add(new TaxDeclarationField(
                "P008",
                "P008",
                "Rodzaj podatnika",
                "B",
                new NumOptionDT(new Dictionary<int, string>()
                    {
                        { 1, "podatnik niebędący osobą fizyczną" },
                        { 2, "osoba fizyczna" }
                    }
                ),
                true
            ));
            // Free-text identity fields. The slash in each label shows that one field serves both
            // a surname and a company name, or a first name and a statistical number.
            list.Add(new TaxDeclarationField(
                "P009_1",
                "P009_1",
                "Nazwisko / Nazwa",
                "B",
                new TextDT(),
                true
            ));
            list.Add(new TaxDeclarationField(
                "P009_2",
                "P009_2",
                "Imię / REGON",
                "B",
                new TextDT(),
                true
            ));
            // Date and PESEL data types give these two identity fields typed validation instead of
            // TextDT.
            list.Add(new TaxDeclarationField(
                "P009_3",
                "P009_3",
                "Data urodzenia",
                "B",
                new DateDT(),
                true
            ));
            list.Add(new TaxDeclarationField(
                "P009_4",
                "P009_4",
                "PESEL",
                "B",
                new PeselDT(),
                true
            ));
            // Section C amounts start here. Every one uses an unbounded DecimalDT and has the flag
            // set to false.
            list.Add(new TaxDeclarationField(
                "P010",
                "P010",
                "Podatek należny: Dostawa towarów w kraju zwolnona od podatku",
                "C",
                new DecimalDT(),
                false
            ));
            list.Add(new TaxDeclarationField(
                "P011",
                "P011",
                "Podatek należny: Dostawa towarów poza krajem zwolnona od podatku",
                "C",
                new DecimalDT(),
                false
            ));
            list.Add(new TaxDeclarationField(
                "P012",
                "P012",
                "w tym świadczenie usług, o których mowa w art.100 ust.1 pkt 4 ustawy",
                "C",
                new DecimalDT(),
                false
            ));
            list.Add(new TaxDeclarationField(
                "P013",
                "P013",
                "Podatek należny: Dostawa towarów 0%",
                "C",
                new DecimalDT(),
                false
            ));
            list.Add(new TaxDeclarationField(
                "P014",
                "P014",
                "w tym towary  art. 129 ustawy",
                "C",
                new DecimalDT(),
                false
            ));
            list.Add(new TaxDeclarationField(
                "P015",
                "P015",
                "Podatek należny: Dostawa towarów netto 3% albo 5%",
                "C",
                new DecimalDT(),
                false
            ));
            list.Add(new TaxDeclarationField(
                "P016",
                "P016",
                "Podatek należny: Dostawa towarów wartość VAT 3% albo 5%",
                "C",
                new DecimalDT(),
                false
            ));
            list.Add(new TaxDeclarationField(
                "P017",
                "P017",
                "Podatek należny: Dostawa towarów netto 7% albo 8%",
                "C",
                new DecimalDT(),
                false
            ));
            list.Add(new TaxDeclarationField(
                "P018",
                "P018",
                "Podatek należny: Dostawa towarów wartość VAT 7% albo 8%",
                "C",
                new DecimalDT(),
                false
            ));
            list.Add(new TaxDeclarationField(
                "P019",
                "P019",
                "Podatek należny: Dostawa towarów netto 22% albo 23%",
                "C",
                new DecimalDT(),
                false
            ));
            list.Add(new TaxDeclarationField(
                "P020",
                "P020",
                "Podatek należny: Dostawa towarów wartość VAT 22% albo 23%",
                "C",
                new DecimalDT(),
                false
            ));
            list.Add(new TaxDeclarationField(
                "P021",
                "P021",
                "Podatek należny: Wewnątrzwspólnotowa dostawa towarów",
                "C",
                new DecimalDT(),
                false
            ));
            list.Add(new TaxDeclarationField(
                "P022",
                "P022",
                "Podatek należny: Eksport towarów",
                "C",
                new DecimalDT(),
                false
            ));
            list.Add(new TaxDeclarationField(
                "P023",
                "P023",
                "Podatek należny: Wewnątrzwspólnotowe nabycie towarów netto",
                "C",
                new DecimalDT(),
                false
            ));
            list.Add(new TaxDeclarationField(
                "P024",
                "P024",
                "Podatek należny: Wewnątrzwspólnotowe nabycie towarów wartość VAT",
                "C",
                new DecimalDT(),
                false
            ));
            list.Add(new TaxDeclarationField(
                "P025",
                "P025",
                "Podatek należny: Import towarów netto",
                "C",
                new DecimalDT(),
                false
            ));
            list.Add(new TaxDeclarationField(
                "P026",
                "P026",
                "Podatek należny - Import towarów wartość VAT",
                "C",
                new DecimalDT(),
                false
            ));
            list.Add(new TaxDeclarationField(
                "P027",
                "P027",
                "Podatek należny: Import usług netto",
                "C",
                new DecimalDT(),
                false
            ));
            list.Add(new TaxDeclarationField(
                "P028",
                "P028",
                "Podatek należny: Import usług wartość VAT",
                "C",
                new DecimalDT(),
                false
            ));
            list.Add(new TaxDeclarationField(
                "P029",
                "P029",
                "w tym nabycie od podatników podatku od wartości... netto",
                "C",
                new DecimalDT(),
                false
            ));
            list.Add(new TaxDeclarationField(
                "P030",
                "P030",
                "w tym nabycie od podatników podatku od wartości... wartość VAT",
                "C",
                new DecimalDT(),
                false
            ));
            list.Add(new TaxDeclarationField(
                "P031",
                "P031",
                "Podatek należny: Dostawa towarów, dla której podatnikiem jest nabywca netto",
                "C",
                new DecimalDT(),
                false
            ));
            list.Add(new TaxDeclarationField(
                "P032",
                "P032",
                "Podatek należny: Dostawa towarów, dla której podatnikiem jest nabywca wartość VAT",
                "C",
                new DecimalDT(),
                false
            ));
            list.Add(new TaxDeclarationField(
                "P033",
                "P033",
                "Podatek należny: Kwota podatku należnego od towarów i usług objętych spisem z natury... wartość VAT",
                "C",
                new DecimalDT(),
                false
            ));
            list.Add(new TaxDeclarationField(
                "P034",
                "P034",
                "Podatek należny: Kwota podatku należnego od wewnątrzwspólnotowego nabycia środków transportu... wartość VAT",
                "C",
                new DecimalDT(),
                false
            ));
            // The totals are ordinary DecimalDT fields declared like the other amounts; nothing in
            // this list computes them or links them to the lines above.
            list.Add(new TaxDeclarationField(
                "P035",
                "P035",
                "Podatek należny: Razem netto",
                "C",
                new DecimalDT(),
                false
            ));
            list.Add(new TaxDeclarationField(
                "P036",
                "P036",
                "Podatek należny: Razem wartość VAT",
                "C",
                new DecimalDT(),
                false
            ));

            // Section D entries all carry the plain code D. The sub-sections D.1 to D.3 defined in
            // CreateSectionList are not referenced by any field here.
            list.Add(new TaxDeclarationField(
                "P037",
                "P037",
                "Kwota nadwyżki z poprzedniej deklaracji",
                "D",
                new DecimalDT(),
                false
            ));
            list.Add(new TaxDeclarationField(
                "P038",
                "P038",
                "Kwota podatku naliczonego wynikającego ze spisu z natury, o którym mowa w art.113 ust.5 ustawy",
                "D",
                new DecimalDT(),
                false
            ));
            list.Add(new TaxDeclarationField(
                "P039",
                "P039",
                "Nabycie towarów i usług zaliczanych u podatnika do środków: wartość netto",
                "D",
                new DecimalDT(),
                false
            ));
            list.Add(new TaxDeclarationField(
                "P040",
                "P040",
                "Nabycie towarów i usług zaliczanych u podatnika do środków: wartość VAT",
                "D",
                new DecimalDT(),
                false
            ));
            list.Add(new TaxDeclarationField(
                "P041",
                "P041",
                "Nabycie towarów i usług: wartość netto",
                "D",
                new DecimalDT(),
                false
            ));
            list.Add(new TaxDeclarationField(
                "P042",
                "P042",
                "Nabycie towarów i usług: wartość VAT",
                "D",
                new DecimalDT(),
                false
            ));
            list.Add(new TaxDeclarationField(
                "P043",
                "P043",
                "Korekta podatku naliczonego od nabycia środków trwałych",
                "D",
                new DecimalDT(),
                false
            ));
            list.Add(new TaxDeclarationField(
                "P044",
                "P044",
                "Korekta podatku naliczonego od pozostałych nabyć",
                "D",
                new DecimalDT(),
                false
            ));
            // Like the section C totals, this total is a plain DecimalDT with no built-in relation
            // to the preceding D fields.
            list.Add(new TaxDeclarationField(
                "P045",
                "P045",
                "Razem kwota VAT do odliczenia",
                "D",
                new DecimalDT(),
                false
            ));

            // Section E amounts follow the same pattern: DecimalDT with the flag false.
            list.Add(new TaxDeclarationField(
                "P046",
                "P046",
                "Kwota wydatkowana na zakup kas rejestrujących, do odliczenia w danym okresie rozliczeniowym",
                "E",
                new DecimalDT(),
                false
            ));
            list.Add(new TaxDeclarationField(
                "P047",
                "P047",
                "Kwota podatku objęta zaniechaniem poboru",
                "E",
                new DecimalDT(),
                false
            ));
            list.Add(new TaxDeclarationField(
                "P048",
                "P048",
                "Kwota podatku podlegająca wpłacie do US",
                "E",
                new DecimalDT(),
                false
            ));
            list.Add(new TaxDeclarationField(
                "P049",
                "P049",
                "Kwota wydatkowana na zakup kas rejestrujących, przysługująca do zwrotu w danym okresie rozliczeniowym",
                "E",
                new DecimalDT(),
                false
            ));
            list.Add(new TaxDeclarationField(
                "P050",
                "P050",
                "Nadwyżka podatku naliczonego do odliczenia",
                "E",
                new DecimalDT(),
                false
            ));
            list.Add(new TaxDeclarationField(
                "P051",
                "P051",
                "Kwota do zwrotu na rachunek bankowy wskazany przez podatnika",
                "E",
                new DecimalDT(),
                false
            ));
            // These three "w tym" amounts are parts of P051, but no constraint here ties them to
            // it or to each other.
            list.Add(new TaxDeclarationField(
                "P052",
                "P052",
                "w tym kwota do zwrotu w terminie 25 dni",
                "E",
                new DecimalDT(),
                false
            ));
            list.Add(new TaxDeclarationField(
                "P053",
                "P053",
                "w tym kwota do zwrotu w terminie 60 dni",
                "E",
                new DecimalDT(),
                false
            ));
            list.Add(new TaxDeclarationField(
                "P054",
                "P054",
                "w tym kwota do zwrotu w terminie 180 dni",
                "E",
                new DecimalDT(),
                false
            ));
            list.Add(new TaxDeclarationField(
                "P055",
                "P055",
                "Kwota podatku do przeniesienia",
                "E",
                new DecimalDT(),
                false
            ));
            
            // These flags offer a single option, 1, so the only choice is to mark the item;
            // nothing else is a valid value, and the field is left empty when it does not apply.
            list.Add(new TaxDeclarationField(
                "P056",
                "P056",
                "art.119 ustawy",
                "F",
                new NumOptionDT(new Dictionary<int, string>()
                {
                    { 1, "tak" }
                }),
                false
            ));
            // Same single-option pattern as P056: 1 is the only defined key, and the flag is
            // false.
            list.Add(new TaxDeclarationField(
                "P057",
                "P057",
                "art.120 ust.4 lub 5 ustawy",
                "F",
                new NumOptionDT(new Dictionary<int, string>()
                {
                    { 1, "tak" }
                }),
                false
            ));
            list.Add(new TaxDeclarationField(
                "P058",
                "P058",
                "art.122 ustawy",
                "F",
                new NumOptionDT(new Dictionary<int, string>()
                {
                    { 1, "tak" }
                }),
                false
            ));
            list.Add(new TaxDeclarationField(
                "P059",
                "P059",
                "art.136 ustawy",
                "F",
                new NumOptionDT(new Dictionary<int, string>()
                {
                    { 1, "tak" }
                }),
                false
            ));
            
            // Section G questions are two-way, allowing 1 or 2. Unlike the single-option F flags,
            // they have the flag set to true, the only entries after section B that do.
            list.Add(new TaxDeclarationField(
                "P061",
                "P061",
                "Wniosek o zwrot podatku",
                "G",
                new NumOptionDT(new Dictionary<int, string>()
                {
                    { 1, "tak" },
                    { 2, "nie" }
                }),
                true
            ));
            list.Add(new TaxDeclarationField(
                "P062",
                "P062",
                "Wniosek o przyspieszenie terminu zwrotu podatku",
                "G",
                new NumOptionDT(new Dictionary<int, string>()
                {
                    { 1, "tak" },
                    { 2, "nie" }
                }),
                true
            ));
            list.Add(new TaxDeclarationField(
                "P063",
                "P063",
                "Zawiadomienie o skorygowaniu podstawy opodatkowania ... (VAT-ZD)",
                "G",
                new NumOptionDT(new Dictionary<int, string>()
                {
                    { 1, "tak" },
                    { 2, "nie" }
                }),
                true
            ));
            
            // Section H holds the signer's details. The names and phone number are unconstrained
            // text, and the filling date uses DateDT. All four entries have the flag false.
            list.Add(new TaxDeclarationField(
                "P065",
                "P065",
                "Imię",
                "H",
                new TextDT(),
                false
            ));
            list.Add(new TaxDeclarationField(
                "P066",
                "P066",
                "Nazwisko",
                "H",
                new TextDT(),
                false
            ));
            list.Add(new TaxDeclarationField(
                "P068",
                "P068",
                "Telefon",
                "H",
                new TextDT(),
                false
            ));
            list.Add(new TaxDeclarationField(
                "P069",
                "P069",
                "Data wypełnienia",
                "H",
                new DateDT(),
                false
            ));
            
            // The section code must match the section entry "Z1 B" exactly, including the space,
            // so that this field is grouped under it.
            list.Add(new TaxDeclarationField(
                "PZ1013",
                "PZ1013",
                "Korekta deklaracji: uzasadnienie",
                "Z1 B",
                new TextDT(),
                false
            ));

            return list;
        }

        /// <summary>
        /// Defines the section codes and titles in display order. The codes are the keys that every
        /// field in CreateFieldsList refers to. Some sections have no fields: D.1, D.2, D.3 and I.
        /// Renaming a code here without changing the matching fields would leave those fields with
        /// a code that no section has.
        /// </summary>
        private List<TaxDeclarationSection> CreateSectionList()
        {
            List<TaxDeclarationSection> list = new List<TaxDeclarationSection>()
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
                new TaxDeclarationSection("I", "Adnotacje urzędu skarbowego"),
                new TaxDeclarationSection("Z1 B", "Uzasadnienie przyczyn złożenia korekty")
            };

            return list;
        }
    }
}
