/*
 * Describes one variant of the VAT-7 declaration form, builds its field and section definitions,
 * and creates form instances from a key/value dictionary, from an XmlDocument, or from nothing.
 * The constructor fills the field and section lists first and then hands the finished type to a
 * DeclarationConstructor, which both later creation paths share. The dictionary path turns the
 * values into XML with Construct and wraps that XML without the extra SumUpFields pass. The XML
 * path runs a non-null document through SumUpFields before wrapping it. The descriptive properties
 * and both SelectVersion overloads return fixed values, so one instance always describes the same
 * single version.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;

namespace eDeklaracje.TaxDeclarationForms.Vat7_19
{
    /// <summary>
    /// Each created Vat7_19TaxDeclarationForm gets a reference back to this type, so one instance
    /// can serve any number of forms and their shared field and section lists.
    /// </summary>
    public class Vat7_19TaxDeclarationFormType : ITaxDeclarationFormType
    {
        /// <summary>
        /// BaseType groups this variant with any other type that also reports "VAT-7", while
        /// TypeString below names this exact variant.
        /// </summary>
        private const String BaseTypeString = "VAT-7";
        /// <summary>
        /// The variant identity string; it happens to equal the display name, but the two are kept
        /// as separate constants behind separate properties.
        /// </summary>
        private const String TypeString = "VAT-7 (19)";
        private const String DisplayNameString = "VAT-7 (19)";
        /// <summary>
        /// Returned unchanged by Description, so the text reaches callers in Polish.
        /// </summary>
        private const String DescriptionString = "Deklaracja dla podatku od towarów i usług";
        /// <summary>
        /// Free text returned by VersionDescription; no code here compares it against ValidSince.
        /// </summary>
        private const String VersionDescriptionString = "Obowiązuje dla deklaracji od stycznia 2019 roku";

        /// <summary>
        /// Created once in the constructor and used by both creation paths: Construct for
        /// dictionaries and SumUpFields for XML input.
        /// </summary>
        private readonly DeclarationConstructor constructorFromDict;
        /// <summary>
        /// Built once and exposed through Fields without copying, so every form and caller sees the
        /// same list instance.
        /// </summary>
        private readonly List<TaxDeclarationField> fieldList;
        private readonly List<TaxDeclarationSection> sectionList;
        /// <summary>
        /// Fixed start of validity, returned by ValidSince and not checked by any creation method
        /// here.
        /// </summary>
        private readonly DateTime validSince = new DateTime(2019, 1, 1);

        /// <summary>
        /// The order of the three assignments matters: both lists exist before `this` is passed on,
        /// so a DeclarationConstructor that reads Fields or Sections while it is being built sees
        /// them already filled.
        /// </summary>
        public Vat7_19TaxDeclarationFormType()
        {
            this.fieldList = CreateFieldsList();
            this.sectionList = CreateSectionList();
            // The constructor receives the finished type, so whatever it builds can follow this
            // type's field keys and section codes.
            this.constructorFromDict = new DeclarationConstructor(this);
        }

        /// <summary>
        /// Dictionary keys are expected to match the field keys defined in CreateFieldsList, such
        /// as "P001" or "PZ1013".
        /// </summary>
        public ITaxDeclarationForm CreateFromDictionary(Dictionary<String, String> dictionary)
        {
            // Construct turns the dictionary into an XmlDocument, and only that document reaches
            // the form; the dictionary itself is not kept.
            XmlDocument xml = this.constructorFromDict.Construct(dictionary);
            // Passes false so the document just produced by Construct is wrapped as it is and does
            // not go through SumUpFields again.
            return this.CreateFromXML(xml, false);
        }

        /// <summary>
        /// Public entry for ready-made XML; unlike the dictionary path it asks for the SumUpFields
        /// pass.
        /// </summary>
        public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
        {
            return this.CreateFromXML(xml, true);
        }

        /// <summary>
        /// Shared by both creation paths; the flag only decides whether SumUpFields runs on
        /// non-null input.
        /// </summary>
        private ITaxDeclarationForm CreateFromXML(XmlDocument xml, Boolean sumUpFields)
        {
            // A null document is replaced by a new empty one and skips SumUpFields even when
            // asked, so CreateFromXML(null) gives the same result as CreateEmpty.
            if (xml == null)
                xml = new XmlDocument();
            else if (sumUpFields)
                xml = this.constructorFromDict.SumUpFields(xml);

            // The form holds whichever document is passed, which on the XML path is the one
            // returned by SumUpFields, not necessarily the caller's object.
            return new Vat7_19TaxDeclarationForm(this, xml);
        }

        public ITaxDeclarationForm CreateEmpty()
        {
            // Each call makes its own new XmlDocument, so empty forms never share a document.
            return new Vat7_19TaxDeclarationForm(this, new XmlDocument());
        }

        /// <summary>
        /// Hands out the internal list typed as IEnumerable, so callers get read-only enumeration
        /// through this property.
        /// </summary>
        public IEnumerable<TaxDeclarationField> Fields => this.fieldList;

        /// <summary>
        /// Enumeration order is the order written in CreateSectionList.
        /// </summary>
        public IEnumerable<TaxDeclarationSection> Sections => this.sectionList;

        public String Type => TypeString;

        public String BaseType => BaseTypeString;

        public String DisplayName => DisplayNameString;

        public String Description => DescriptionString;

        /// <summary>
        /// Fixed at 1 and returned by both SelectVersion overloads, so exactly one version is on
        /// offer.
        /// </summary>
        public Int32 Version => 1;

        public Boolean VersionIsAvailable => true;

        public String VersionDescription => VersionDescriptionString;

        /// <summary>
        /// Agrees with CreateFromDictionary, which is fully implemented here.
        /// </summary>
        public Boolean SupportsDictionaryImport => true;

        public Boolean SupportedForOnlineProcessing => true;

        public Boolean RequiresSigning => true;

        public DateTime ValidSince => this.validSince;

        /// <summary>
        /// Ignores the values and always returns Version, because this type offers only one
        /// version; null or empty input gives the same result.
        /// </summary>
        public Int32 SelectVersion(Dictionary<String, String> values)
        {
            return this.Version;
        }

        /// <summary>
        /// Like the dictionary overload, the document's content plays no part and the answer is
        /// always 1.
        /// </summary>
        public Int32 SelectVersion(XmlDocument xml)
        {
            return this.Version;
        }

        /// <summary>
        /// No property name is recognised: every input, null included, returns null.
        /// </summary>
        public Object GetProperty(String property)
        {
            return null;
        }

        /// <summary>
        /// Each entry gives the key, the name, a label, the section code and the data type. The
        /// section code must match a code in CreateSectionList; for example, PZ1013 uses "Z1 B".
        /// P009_1 to P009_3 are marked required; the flags in section F are optional.
        /// </summary>
        private List<TaxDeclarationField> CreateFieldsList()
        {
            // The capacity of 100 only sets the starting size; the list holds fewer entries. Keys
            // and names are identical for every entry. P004 limits the month to 1 to 12, while
            // P005 sets no bounds on the year. P007 and P008 each allow only the codes 1 and 2.
            // The fields in section D all carry the code "D" and none uses D.1, D.2 or D.3. P068
            // leaves isMandatory out and so takes the parameter's default. P069 is the only field
            // outside section A and B with a yes/no choice, and it is required, while the section
            // F flags offer only 1.
            var fields = new List<TaxDeclarationField>(100)
            {
                new TaxDeclarationField("P001", "P001", "NIP podatnika", "0", new NipDT(),
                    isMandatory: true),
                new TaxDeclarationField("P004", "P004", "Deklaracja za miesiąc", "0",
                    new IntegerDT { MinValue = 1, MaxValue = 12 },
                    isMandatory: true),
                new TaxDeclarationField("P005", "P005", "Deklaracja za rok", "0", new IntegerDT(),
                    isMandatory: true),
                new TaxDeclarationField("P006", "P006", "Urząd skarbowy podatnika", "A", new InlandRevenueDT(),
                    isMandatory: true),
                new TaxDeclarationField("P007", "P007", "Cel złożenia deklaracji", "A",
                    new NumOptionDT(new Dictionary<int, string>
                    {
                        { 1, "złożenie deklaracji" },
                        { 2, "korekta deklaracji"}
                    }),
                    isMandatory: true),
                new TaxDeclarationField("P008", "P008", "Rodzaj podatnika", "B",
                    new NumOptionDT(new Dictionary<int, string>
                    {
                        { 1, "podatnik niebędący osobą fizyczną" },
                        { 2, "osoba fizyczna" }
                    }),
                    isMandatory: true),
                new TaxDeclarationField("P009_1", "P009_1", "Nazwisko / Nazwa", "B", new TextDT(),
                    isMandatory: true),
                new TaxDeclarationField("P009_2", "P009_2", "Imię", "B", new TextDT(),
                    isMandatory: true),
                new TaxDeclarationField("P009_3", "P009_3", "Data urodzenia", "B", new DateDT(),
                    isMandatory: true),
                new TaxDeclarationField("P010", "P010", "Podatek należny: Dostawa towarów w kraju zwolnona od podatku", "C", new DecimalDT()),
                new TaxDeclarationField("P011", "P011", "Podatek należny: Dostawa towarów poza krajem zwolnona od podatku", "C", new DecimalDT()),
                new TaxDeclarationField("P012", "P012", "w tym świadczenie usług, o których mowa w art.100 ust.1 pkt 4 ustawy", "C", new DecimalDT()),
                new TaxDeclarationField("P013", "P013", "Podatek należny: Dostawa towarów 0%", "C", new DecimalDT()),
                new TaxDeclarationField("P014", "P014", "w tym towary  art. 129 ustawy", "C", new DecimalDT()),
                new TaxDeclarationField("P015", "P015", "Podatek należny: Dostawa towarów netto 3% albo 5%", "C", new DecimalDT()),
                new TaxDeclarationField("P016", "P016", "Podatek należny: Dostawa towarów wartość VAT 3% albo 5%", "C", new DecimalDT()),
                new TaxDeclarationField("P017", "P017", "Podatek należny: Dostawa towarów netto 7% albo 8%", "C", new DecimalDT()),
                new TaxDeclarationField("P018", "P018", "Podatek należny: Dostawa towarów wartość VAT 7% albo 8%", "C", new DecimalDT()),
                new TaxDeclarationField("P019", "P019", "Podatek należny: Dostawa towarów netto 22% albo 23%", "C", new DecimalDT()),
                new TaxDeclarationField("P020", "P020", "Podatek należny: Dostawa towarów wartość VAT 22% albo 23%", "C", new DecimalDT()),
                new TaxDeclarationField("P021", "P021", "Podatek należny: Wewnątrzwspólnotowa dostawa towarów", "C", new DecimalDT()),
                new TaxDeclarationField("P022", "P022", "Podatek należny: Eksport towarów", "C", new DecimalDT()),
                new TaxDeclarationField("P023", "P023", "Podatek należny: Wewnątrzwspólnotowe nabycie towarów netto", "C", new DecimalDT()),
                new TaxDeclarationField("P024", "P024", "Podatek należny: Wewnątrzwspólnotowe nabycie towarów wartość VAT", "C", new DecimalDT()),
                new TaxDeclarationField("P025", "P025", "Podatek należny: Import towarów netto", "C", new DecimalDT()),
                new TaxDeclarationField("P026", "P026", "Podatek należny - Import towarów wartość VAT", "C", new DecimalDT()),
                new TaxDeclarationField("P027", "P027", "Podatek należny: Import usług z wyłączeniem... art 28b ustawy - netto", "C", new DecimalDT()),
                new TaxDeclarationField("P028", "P028", "Podatek należny: Import usług z wyłączeniem... art 28b ustawy - VAT", "C", new DecimalDT()),
                new TaxDeclarationField("P029", "P029", "Podatek należny: Import usług ... do których stosuje się art 28b ustawy - netto", "C", new DecimalDT()),
                new TaxDeclarationField("P030", "P030", "Podatek należny: Import usług ... do których stosuje się art 28b ustawy - VAT", "C", new DecimalDT()),
                new TaxDeclarationField("P031", "P031", "Podatek należny: Dostawa towarów, dla której podatnikiem jest nabywca zgodnie z art. 17 ust. 1 pkt 7 lub 8 ustawy netto", "C", new DecimalDT()),
                new TaxDeclarationField("P032", "P032", "Podatek należny: Dostawa towarów, dla której podatnikiem jest nabywca zgodnie z art. 17 ust. 1 pkt 5 ustawy - netto", "C", new DecimalDT()),
                new TaxDeclarationField("P033", "P033", "Podatek należny: Dostawa towarów, dla której podatnikiem jest nabywca zgodnie z art. 17 ust. 1 pkt 5 ustawy - VAT", "C", new DecimalDT()),
                new TaxDeclarationField("P034", "P034", "Podatek należny: Dostawa towarów oraz świadczenie usług, dla której podatnikiem jest nabywca zgodnie z art. 17 ust. 1 pkt 7 lub 8 ustawy - netto", "C", new DecimalDT()),
                new TaxDeclarationField("P035", "P035", "Podatek należny: Dostawa towarów oraz świadczenie usług, dla której podatnikiem jest nabywca zgodnie z art. 17 ust. 1 pkt 7 lub 8 ustawy - VAT", "C", new DecimalDT()),
                new TaxDeclarationField("P036", "P036", "Podatek należny: Kwota podatku należnego od towarów i usług objętych spisem z natury... wartość VAT", "C", new DecimalDT()),
                new TaxDeclarationField("P037", "P037", "Podatek należny: Zwrot odliczonej lub zwróconej kwoty wydatkowanej na zakup kas rejestrujących o których mowa w art. 111 ust. 6 ustawy", "C", new DecimalDT()),
                new TaxDeclarationField("P038", "P038", "Podatek należny: Kwota podatku należnego od wewnątrzwspólnotowego nabycia środków transportu... wartość VAT", "C", new DecimalDT()),
                new TaxDeclarationField("P039", "P039", "Podatek należny: Kwota podatku od wewnątrzwspólnotowego nabycia paliw silnikowych, ... wartość VAT", "C", new DecimalDT()),
                new TaxDeclarationField("P040", "P040", "Podatek należny: Razem netto", "C", new DecimalDT()),
                new TaxDeclarationField("P041", "P041", "Podatek należny: Razem wartość VAT", "C", new DecimalDT()),
                new TaxDeclarationField("P042", "P042", "Kwota nadwyżki z poprzedniej deklaracji", "D", new DecimalDT()),
                new TaxDeclarationField("P043", "P043", "Nabycie towarów i usług zaliczanych u podatnika do środków: wartość netto", "D", new DecimalDT()),
                new TaxDeclarationField("P044", "P044", "Nabycie towarów i usług zaliczanych u podatnika do środków: wartość VAT", "D", new DecimalDT()),
                new TaxDeclarationField("P045", "P045", "Nabycie towarów i usług: wartość netto", "D", new DecimalDT()),
                new TaxDeclarationField("P046", "P046", "Nabycie towarów i usług: wartość VAT", "D", new DecimalDT()),
                new TaxDeclarationField("P047", "P047", "Korekta podatku naliczonego od nabycia środków trwałych", "D", new DecimalDT()),
                new TaxDeclarationField("P048", "P048", "Korekta podatku naliczonego od pozostałych nabyć", "D", new DecimalDT()),
                new TaxDeclarationField("P049", "P049", "Korekta podatku naliczonego, o której mowa w art. 89b ust. 1 ustawy", "D", new DecimalDT()),
                new TaxDeclarationField("P050", "P050", "Korekta podatku naliczonego, o której mowa w art. 89b ust. 4 ustawy", "D", new DecimalDT()),
                new TaxDeclarationField("P051", "P051", "Razem kwota VAT do odliczenia", "D", new DecimalDT()),
                new TaxDeclarationField("P052", "P052", "Kwota wydatkowana na zakup kas rejestrujących, do odliczenia w danym okresie rozliczeniowym", "E", new DecimalDT()),
                new TaxDeclarationField("P053", "P053", "Kwota podatku objęta zaniechaniem poboru", "E", new DecimalDT()),
                new TaxDeclarationField("P054", "P054", "Kwota podatku podlegająca wpłacie do US", "E", new DecimalDT()),
                new TaxDeclarationField("P055", "P055", "Kwota wydatkowana na zakup kas rejestrujących, przysługująca do zwrotu w danym okresie rozliczeniowym", "E", new DecimalDT()),
                new TaxDeclarationField("P056", "P056", "Nadwyżka podatku naliczonego do odliczenia", "E", new DecimalDT()),
                new TaxDeclarationField("P057", "P057", "Kwota do zwrotu na rachunek bankowy wskazany przez podatnika", "E", new DecimalDT()),
                new TaxDeclarationField("P058", "P058", "w tym kwota do zwrotu na rachunek VAT", "E", new DecimalDT()),
                new TaxDeclarationField("P059", "P059", "w tym kwota do zwrotu w terminie 25 dni", "E", new DecimalDT()),
                new TaxDeclarationField("P060", "P060", "w tym kwota do zwrotu w terminie 60 dni", "E", new DecimalDT()),
                new TaxDeclarationField("P061", "P061", "w tym kwota do zwrotu w terminie 180 dni", "E", new DecimalDT()),
                new TaxDeclarationField("P062", "P062", "Kwota podatku do przeniesienia", "E", new DecimalDT()),
                new TaxDeclarationField("P063", "P063", "art.119 ustawy", "F", new NumOptionDT(new Dictionary<int, string>
                    {
                        { 1, "tak" }
                    }),
                    isMandatory: false),
                new TaxDeclarationField("P064", "P064", "art.120 ust.4 lub 5 ustawy", "F", new NumOptionDT(new Dictionary<int, string>
                    {
                        { 1, "tak" }
                    }),
                    isMandatory: false),
                new TaxDeclarationField("P065", "P065", "art.122 ustawy", "F", new NumOptionDT(new Dictionary<int, string>
                    {
                        { 1, "tak" }
                    }),
                    isMandatory: false),
                new TaxDeclarationField("P066", "P066", "art.136 ustawy", "F", new NumOptionDT(new Dictionary<int, string>
                    {
                        { 1, "tak" }
                    }),
                    isMandatory: false),
                new TaxDeclarationField("P067", "P067", "Podatnik korzysta z obniżenia zobowiązania podatkowego, o którym mowa w art. 108d ustawy", "F", new NumOptionDT(new Dictionary<int, string>
                    {
                        { 1, "tak" }
                    }),
                    isMandatory: false),
                new TaxDeclarationField("P068", "P068", "Podatnik wnioskuje o zwrot podatku na rachunek VAT", "F", new NumOptionDT(new Dictionary<int, string>
                    {
                        { 1, "tak" }
                    })),
                new TaxDeclarationField("P069", "P069", "Zawiadomienie o skorygowaniu podstawy opodatkowania ... (VAT-ZD)", "G", new NumOptionDT(new Dictionary<int, string>
                    {
                        { 1, "tak" },
                        { 2, "nie" }
                    }),
                    isMandatory: true),
                new TaxDeclarationField("P070", "P070", "Imię", "H", new TextDT()),
                new TaxDeclarationField("P071", "P071", "Nazwisko", "H", new TextDT()),
                new TaxDeclarationField("P072", "P072", "Adres e-mail", "H", new TextDT(),
                    isMandatory: true),
                new TaxDeclarationField("P073", "P073", "Telefon", "H", new TextDT(),
                    isMandatory: true),
                new TaxDeclarationField("P074", "P074", "Data wypełnienia", "H", new DateDT()),
                new TaxDeclarationField("PZ1013", "PZ1013", "Korekta deklaracji: uzasadnienie", "Z1 B", new TextDT())
            };

            // The returned list is stored by the constructor and becomes the list that Fields
            // hands out.
            return fields;
        }

        /// <summary>
        /// Codes here are the values that fields reference in CreateFieldsList; a field whose code
        /// is not listed here would name no section.
        /// </summary>
        private List<TaxDeclarationSection> CreateSectionList()
        {
            // Sections are listed in form order, from the header "0" through A to H and then the
            // correction attachment "Z1 B". D.1, D.2 and D.3 are subsections of D that no field in
            // CreateFieldsList points to directly.
            var section = new List<TaxDeclarationSection>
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
            // Returned once to the constructor, which stores it and exposes it through Sections.
            return section;
        }
    }
}
