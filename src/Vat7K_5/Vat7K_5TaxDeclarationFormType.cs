/*
 * Describes the quarterly VAT-7K declaration, variant (5): its field catalogue, its section
 * outline and fixed metadata, and it builds form instances. Field and section lists are built once
 * in the constructor and then shared by every form it creates. Dictionary input goes through
 * DeclarationConstructor.Construct into XML and then into a Vat7K_5TaxDeclarationForm. XML
 * supplied from outside is first passed through SumUpFields, unless it is null, in which case an
 * empty document is used. Version selection and property lookup ignore their input and return
 * constants.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;

namespace eDeklaracje.TaxDeclarationForms.Vat7K_5 {
    /// <summary>
    /// Each instance owns its own field and section lists, so two instances do not share list
    /// objects, although the forms created by one instance all point back to it.
    /// </summary>
    public class Vat7K_5TaxDeclarationFormType : ITaxDeclarationFormType {
        private const string BaseTypeString = "VAT-7K";
        /// <summary>
        /// Type and DisplayName both come out as "VAT-7K (5)", while BaseType stays "VAT-7K"
        /// without the suffix.
        /// </summary>
        private const string TypeString = BaseTypeString + " (5)";
        private const string DisplayNameString = BaseTypeString + " (5)";
        private const string DescriptionString = "Deklaracja dla podatku od towarów i usług";
        /// <summary>
        /// Created last in the constructor and used by both creation paths: Construct for
        /// dictionaries and SumUpFields for external XML.
        /// </summary>
        private readonly DeclarationConstructor constructorFromDict;
        private readonly List<TaxDeclarationField> fieldList;
        private readonly List<TaxDeclarationSection> sectionList;
        
        /// <summary>
        /// Fixed when the instance is built and returned unchanged by ValidSince.
        /// </summary>
        private readonly DateTime validSince = new DateTime(2010, 1, 1);

        /// <summary>
        /// The order matters: fieldList and sectionList are assigned before this is passed to
        /// DeclarationConstructor. Anything that reads Fields or Sections while that object is
        /// being built therefore sees filled lists and not null.
        /// </summary>
        public Vat7K_5TaxDeclarationFormType() {
            this.fieldList = CreateFieldsList();
            this.sectionList = CreateSectionList();
            this.constructorFromDict = new DeclarationConstructor(this);
        }

        #region ITaxDeclarationFormType members

        /// <summary>
        /// The XML built from the dictionary goes in with sumUpFields false, so SumUpFields never
        /// runs on this path. Only XML passed to the public CreateFromXML overload gets summed.
        /// </summary>
        public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary) {
            var xml = constructorFromDict.Construct(dictionary);
            return CreateFromXML(xml, false);
        }

        /// <summary>
        /// Public entry for external XML: it always asks for summing. A null argument still yields
        /// an empty form rather than an exception at this level.
        /// </summary>
        public ITaxDeclarationForm CreateFromXML(XmlDocument xml) {
            return CreateFromXML(xml, true);
        }

        /// <summary>
        /// Null is checked before sumUpFields, so a null document is replaced by a new empty
        /// XmlDocument and never reaches SumUpFields. When summing is requested, the returned
        /// document replaces the argument, and the form is built from that result.
        /// </summary>
        private ITaxDeclarationForm CreateFromXML(XmlDocument xml, bool sumUpFields) {
            if (xml == null)
                xml = new XmlDocument();
            else if (sumUpFields)
                xml = constructorFromDict.SumUpFields(xml);

            // Every path ends here, handing this type instance to the form along with whichever
            // document was chosen.
            return new Vat7K_5TaxDeclarationForm(this, xml);
        }

        /// <summary>
        /// Gives the same result as calling the private CreateFromXML with null: a form over a new,
        /// empty XmlDocument.
        /// </summary>
        public ITaxDeclarationForm CreateEmpty() {
            var emptyXml = new XmlDocument();
            return new Vat7K_5TaxDeclarationForm(this, emptyXml);
        }

        /// <summary>
        /// Returns the list built in the constructor, exposed only as IEnumerable, so all callers
        /// enumerate the same field objects in declaration order.
        /// </summary>
        public IEnumerable<TaxDeclarationField> Fields {
            get { return fieldList; }
        }
        /// <summary>
        /// Same single list instance on every call, in the order written in CreateSectionList.
        /// </summary>
        public IEnumerable<TaxDeclarationSection> Sections {
            get { return sectionList; }
        }
        public string Type {
            get { return TypeString; }
        }
        public string BaseType {
            get { return BaseTypeString; }
        }
        public string DisplayName {
            get { return DisplayNameString; }
        }
        public string Description {
            get { return DescriptionString; }
        }
        /// <summary>
        /// Constant 1; both SelectVersion overloads return this value whatever they receive.
        /// </summary>
        public int Version {
            get { return 1; }
        }
        public bool VersionIsAvailable {
            get { return true; }
        }
        /// <summary>
        /// Reuses Description, so the version description always matches the form description text.
        /// </summary>
        public String VersionDescription {
            get { return Description; }
        }

        public bool SupportsDictionaryImport {
            get { return true; }
        }

        public bool SupportedForOnlineProcessing
        {
            get
            {
                return true;
            }
        }

        public bool RequiresSigning{
            get{ return true; }
        }

        public DateTime ValidSince {
            get { return validSince; }
        }

        /// <summary>
        /// The dictionary is not inspected; every input maps to version 1.
        /// </summary>
        public int SelectVersion(Dictionary<string, string> values) {
            return Version;
        }

        /// <summary>
        /// The XML document is not inspected either, so even null gives version 1.
        /// </summary>
        public int SelectVersion(XmlDocument xml) {
            return Version;
        }

        /// <summary>
        /// Returns null for every property name, including unknown ones.
        /// </summary>
        public object GetProperty(string property) {
            return null;
        }

        #endregion

        #region fields list

        /// <summary>
        /// The section code in the fourth argument of each field must match a code from
        /// CreateSectionList ("0", "A", "B", "C", "D", "E", "F", "G", "H", "Z1 B"). An entry with a
        /// mistyped code would not line up with any defined section.
        /// </summary>
        private List<TaxDeclarationField> CreateFieldsList() {
            
             // The list holds 78 entries: 20 header and identification fields P001 to P019, the 57
             // fields P020 to P076, and PZ1013. The reserved capacity of 100 therefore covers them
             // without regrowth. The first two arguments are the same string in every entry. P004
             // is an IntegerDT limited to 1 to 4, while P005 has no bounds. NumOptionDT maps
             // stored integers to labels, for example P007: 1 is "złożenie deklaracji" and 2 is
             // "korekta deklaracji". The flags in section F offer only the value 1 ("tak"). The
             // last argument is true for the identification fields in 0, A and B and for P071 and
             // P072 in G, and false for the rest.
             return new List<TaxDeclarationField>(100) {
                    new TaxDeclarationField("P001", "P001", "NIP podatnika", "0", new NipDT(), true),
                    new TaxDeclarationField("P004", "P004", "Deklaracja za kwartał", "0", new IntegerDT(){MinValue=1,MaxValue=4}, true),
                    new TaxDeclarationField("P005", "P005", "Deklaracja za rok", "0", new IntegerDT(), true),
                    new TaxDeclarationField("P006", "P006", "Urząd skarbowy podatnika", "A", new InlandRevenueDT(), true),
                    new TaxDeclarationField("P007", "P007", "Cel złożenia deklaracji", "A", new NumOptionDT(new Dictionary<int, string>(){{1, "złożenie deklaracji"},{2, "korekta deklaracji"}}), true),
                    new TaxDeclarationField("P008", "P008", "Rodzaj podatnika", "B", new NumOptionDT(new Dictionary<int, string>(){{1, "podatnik niebędący osobą fizyczną"},{2, "osoba fizyczna"}}), true),
                    new TaxDeclarationField("P009_1", "P009_1", "Nazwisko / Nazwa", "B", new TextDT(), true),
                    new TaxDeclarationField("P009_2", "P009_2", "Imię / REGON", "B", new TextDT(), true),
                    new TaxDeclarationField("P009_3", "P009_3", "Data urodzenia", "B", new DateDT(), true),
                    new TaxDeclarationField("P009_4", "P009_4", "PESEL", "B", new PeselDT(), true),
                    new TaxDeclarationField("P010", "P010", "Kraj", "B", new CountryDT(), true),
                    new TaxDeclarationField("P011", "P011", "Województwo", "B", new TextDT(), true),
                    new TaxDeclarationField("P012", "P012", "Powiat", "B", new TextDT(), true),
                    new TaxDeclarationField("P013", "P013", "Gmina", "B", new TextDT(), true),
                    new TaxDeclarationField("P014", "P014", "Ulica", "B", new TextDT(), true),
                    new TaxDeclarationField("P015", "P015", "Nr domu", "B", new TextDT(), true),
                    new TaxDeclarationField("P016", "P016", "Nr lokalu", "B", new TextDT(), true),
                    new TaxDeclarationField("P017", "P017", "Miejscowość", "B", new TextDT(), true),
                    new TaxDeclarationField("P018", "P018", "Kod pocztowy", "B", new TextDT(), true),
                    new TaxDeclarationField("P019", "P019", "Poczta", "B", new TextDT(), true),
                    new TaxDeclarationField("P020", "P020", "Podatek należny: Dostawa towarów w kraju zwolnona od podatku", "C", new DecimalDT(), false),
                    new TaxDeclarationField("P021", "P021", "Podatek należny: Dostawa towarów poza krajem zwolnona od podatku", "C", new DecimalDT(), false),
                    new TaxDeclarationField("P022", "P022", "w tym świadczenie usług, o których mowa w art.100 ust.1 pkt 4 ustawy", "C", new DecimalDT(), false),
                    new TaxDeclarationField("P023", "P023", "Podatek należny: Dostawa towarów 0%", "C", new DecimalDT(), false),
                    new TaxDeclarationField("P024", "P024", "w tym towary  art. 129 ustawy", "C", new DecimalDT(), false),
                    new TaxDeclarationField("P025", "P025", "Podatek należny: Dostawa towarów netto 3%", "C", new DecimalDT(), false),
                    new TaxDeclarationField("P026", "P026", "Podatek należny: Dostawa towarów wartość VAT 3%", "C", new DecimalDT(), false),
                    new TaxDeclarationField("P027", "P027", "Podatek należny: Dostawa towarów netto 7%", "C", new DecimalDT(), false),
                    new TaxDeclarationField("P028", "P028", "Podatek należny: Dostawa towarów wartość VAT 7%", "C", new DecimalDT(), false),
                    new TaxDeclarationField("P029", "P029", "Podatek należny: Dostawa towarów netto 22%", "C", new DecimalDT(), false),
                    new TaxDeclarationField("P030", "P030", "Podatek należny: Dostawa towarów wartość VAT 22%", "C", new DecimalDT(), false),
                    new TaxDeclarationField("P031", "P031", "Podatek należny: Wewnątrzwspólnotowa dostawa towarów", "C", new DecimalDT(), false),
                    new TaxDeclarationField("P032", "P032", "Podatek należny: Eksport towarów", "C", new DecimalDT(), false),
                    new TaxDeclarationField("P033", "P033", "Podatek należny: Wewnątrzwspólnotowe nabycie towarów netto", "C", new DecimalDT(), false),
                    new TaxDeclarationField("P034", "P034", "Podatek należny: Wewnątrzwspólnotowe nabycie towarów wartość VAT", "C", new DecimalDT(), false),
                    new TaxDeclarationField("P035", "P035", "Podatek należny: Import towarów netto", "C", new DecimalDT(), false),
                    new TaxDeclarationField("P036", "P036", "Podatek należny - Import towarów wartość VAT", "C", new DecimalDT(), false),
                    new TaxDeclarationField("P037", "P037", "Podatek należny: Import usług netto", "C", new DecimalDT(), false),
                    new TaxDeclarationField("P038", "P038", "Podatek należny: Import usług wartość VAT", "C", new DecimalDT(), false),
                    new TaxDeclarationField("P039", "P039", "w tym nabycie od podatników podatku od wartości... netto", "C", new DecimalDT(), false),
                    new TaxDeclarationField("P040", "P040", "w tym nabycie od podatników podatku od wartości... wartość VAT", "C", new DecimalDT(), false),
                    new TaxDeclarationField("P041", "P041", "Podatek należny: Dostawa towarów, dla której podatnikiem jest nabywca netto", "C", new DecimalDT(), false),
                    new TaxDeclarationField("P042", "P042", "Podatek należny: Dostawa towarów, dla której podatnikiem jest nabywca wartość VAT", "C", new DecimalDT(), false),
                    new TaxDeclarationField("P043", "P043", "Podatek należny: Kwota podatku należnego od towarów i usług objętych spisem z natury... wartość VAT", "C", new DecimalDT(), false),
                    new TaxDeclarationField("P044", "P044", "Podatek należny: Kwota podatku należnego od wewnątrzwspólnotowego nabycia środków transportu... wartość VAT", "C", new DecimalDT(), false),
                    new TaxDeclarationField("P045", "P045", "Podatek należny: Razem netto", "C", new DecimalDT(), false),
                    new TaxDeclarationField("P046", "P046", "Podatek należny: Razem wartość VAT", "C", new DecimalDT(), false),
                    new TaxDeclarationField("P047", "P047", "Kwota nadwyżki z poprzedniej deklaracji", "D", new DecimalDT(), false),
                    new TaxDeclarationField("P048", "P048", "Kwota podatku naliczonego wynikającego ze spisu z natury, o którym mowa w art.113 ust.5 ustawy", "D", new DecimalDT(), false),
                    new TaxDeclarationField("P049", "P049", "Nabycie towarów i usług zaliczanych u podatnika do środków: wartość netto", "D", new DecimalDT(), false),
                    new TaxDeclarationField("P050", "P050", "Nabycie towarów i usług zaliczanych u podatnika do środków: wartość VAT", "D", new DecimalDT(), false),
                    new TaxDeclarationField("P051", "P051", "Nabycie towarów i usług: wartość netto", "D", new DecimalDT(), false),
                    new TaxDeclarationField("P052", "P052", "Nabycie towarów i usług: wartość VAT", "D", new DecimalDT(), false),
                    new TaxDeclarationField("P053", "P053", "Korekta podatku naliczonego od nabycia środków trwałych", "D", new DecimalDT(), false),
                    new TaxDeclarationField("P054", "P054", "Korekta podatku naliczonego od pozostałych nabyć", "D", new DecimalDT(), false),
                    new TaxDeclarationField("P055", "P055", "Razem kwota VAT do odliczenia", "D", new DecimalDT(), false),
                    new TaxDeclarationField("P056", "P056", "Kwota wydatkowana na zakup kas rejestrujących, do odliczenia w danym okresie rozliczeniowym", "E", new DecimalDT(), false),
                    new TaxDeclarationField("P057", "P057", "Kwota podatku objęta zaniechaniem poboru", "E", new DecimalDT(), false),
                    new TaxDeclarationField("P058", "P058", "Kwota podatku podlegająca wpłacie do US", "E", new DecimalDT(), false),
                    new TaxDeclarationField("P059", "P059", "Kwota wydatkowana na zakup kas rejestrujących, przysługująca do zwrotu w danym okresie rozliczeniowym", "E", new DecimalDT(), false),
                    new TaxDeclarationField("P060", "P060", "Nadwyżka podatku naliczonego do odliczenia", "E", new DecimalDT(), false),
                    new TaxDeclarationField("P061", "P061", "Kwota do zwrotu na rachunek bankowy wskazany przez podatnika", "E", new DecimalDT(), false),
                    new TaxDeclarationField("P062", "P062", "w tym kwota do zwrotu w terminie 25 dni", "E", new DecimalDT(), false),
                    new TaxDeclarationField("P063", "P063", "w tym kwota do zwrotu w terminie 60 dni", "E", new DecimalDT(), false),
                    new TaxDeclarationField("P064", "P064", "w tym kwota do zwrotu w terminie 180 dni", "E", new DecimalDT(), false),
                    new TaxDeclarationField("P065", "P065", "Kwota podatku do przeniesienia", "E", new DecimalDT(), false),
                    new TaxDeclarationField("P066", "P066", "art.86 ust.8 pkt 1 ustawy", "F", new NumOptionDT(new Dictionary<int, string>(){{1, "tak"}}), false),
                    new TaxDeclarationField("P067", "P067", "art.119 ustawy", "F", new NumOptionDT(new Dictionary<int, string>(){{1, "tak"}}), false),
                    new TaxDeclarationField("P068", "P068", "art.120 ust.4 lub 5 ustawy", "F", new NumOptionDT(new Dictionary<int, string>(){{1, "tak"}}), false),
                    new TaxDeclarationField("P069", "P069", "art.122 ustawy", "F", new NumOptionDT(new Dictionary<int, string>(){{1, "tak"}}), false),
                    new TaxDeclarationField("P070", "P070", "art.136 ustawy", "F", new NumOptionDT(new Dictionary<int, string>(){{1, "tak"}}), false),
                    new TaxDeclarationField("P071", "P071", "Wniosek o zwrot podatku", "G", new NumOptionDT(new Dictionary<int, string>(){{1, "tak"},{2, "nie"}}), true),
                    new TaxDeclarationField("P072", "P072", "Wniosek o przyspieszenie terminu zwrotu podatku", "G", new NumOptionDT(new Dictionary<int, string>(){{1, "tak"},{2, "nie"}}), true),
                    new TaxDeclarationField("P073", "P073", "Imię", "H", new TextDT(), false),
                    new TaxDeclarationField("P074", "P074", "Nazwisko", "H", new TextDT(), false),
                    new TaxDeclarationField("P075", "P075", "Telefon", "H", new TextDT(), false),
                    new TaxDeclarationField("P076", "P076", "Data wypełnienia", "H", new DateDT(), false),
                    new TaxDeclarationField("PZ1013", "PZ1013", "Korekta deklaracji: uzasadnienie", "Z1 B", new TextDT(), false),
                };
    }

    #endregion

        #region section list

        private List<TaxDeclarationSection> CreateSectionList() {
            // The codes are compared as plain strings, so "Z1 B" with its inner space has to match
            // the field entry exactly.
            return new List<TaxDeclarationSection>() {
                new TaxDeclarationSection("0", "Nagłowek deklaracji"),
                new TaxDeclarationSection("A", "Miejsce i cel składania deklaracji"),
                new TaxDeclarationSection("B", "Dane podatnika"),
                new TaxDeclarationSection("B.1", "Dane identyfikacyjne"),
                new TaxDeclarationSection("B.2", "Adres zamieszkania"),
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
                new TaxDeclarationSection("Z1 B", "Uzasadnienie przyczyn złożenia korekty"),
            };
        }

        #endregion
    }
}
