/*
 * Describes one tax declaration form variant, PIT-40 (22). It holds a fixed catalogue of fields
 * and sections and turns either XML or a string dictionary into a Pit40_22TaxDeclarationForm. Both
 * lists are built once in the constructor and handed out unchanged by Fields and Sections. The
 * dictionary path converts values to XML through the shared DeclarationConstructor and skips
 * summation. The public XML path first passes a non-null document through SumUpFields. Every
 * metadata property, including Version and the SelectVersion overloads, returns a constant, so
 * this type exposes a single version.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;

namespace eDeklaracje.TaxDeclarationForms.Pit40_22
{
    /// <summary>
    /// Implements ITaxDeclarationFormType. Every factory call creates a new
    /// Pit40_22TaxDeclarationForm and passes this instance to it as the form's type.
    /// </summary>
    public class Pit40_22TaxDeclarationFormType : ITaxDeclarationFormType
    {
        /// <summary>
        /// BaseType carries the plain form code, while Type and DisplayName add the variant number
        /// in parentheses. Variants of the same form can therefore share BaseType but differ in
        /// Type.
        /// </summary>
        private const string BaseTypeString = "PIT-40";
        private const string TypeString = "PIT-40 (22)";
        private const string DisplayNameString = "PIT-40 (22)";
        /// <summary>
        /// Returned by Description and, through it, by VersionDescription, so editing this text
        /// changes both properties.
        /// </summary>
        private const string DescriptionString = "Roczne obliczenie podatku od dochodu uzyskanego przez podatnika w roku podatkowym";

        /// <summary>
        /// Shared by both import paths. Construct builds XML from a dictionary, and SumUpFields
        /// post-processes XML that was supplied directly.
        /// </summary>
        private readonly DeclarationConstructor constructorFromDict;
        private readonly List<TaxDeclarationField> fieldList;
        private readonly List<TaxDeclarationSection> sectionList;
        /// <summary>
        /// Fixed start-of-validity value reported by ValidSince. It is assigned at declaration and
        /// never changed, so every instance reports the same value.
        /// </summary>
        private readonly DateTime validSince = new DateTime(2016, 1, 1);

        public Pit40_22TaxDeclarationFormType()
        {
            this.fieldList = this.CreateFieldsList();
            this.sectionList = this.CreateSectionList();
            // Created after both lists are assigned, so the instance it receives through this
            // already has non-null field and section lists.
            this.constructorFromDict = new DeclarationConstructor(this);
        }

        /// <summary>
        /// Dictionary import. The dictionary goes through Construct into an XmlDocument, then into
        /// the private overload with sumUpFields false, so SumUpFields never runs on this path. If
        /// Construct returns null, the form is built on an empty document.
        /// </summary>
        public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
        {
            var xml = this.constructorFromDict.Construct(dictionary);
            return this.CreateFromXML(xml, sumUpFields: false);
        }

        /// <summary>
        /// Public XML import always requests summation. The private overload still skips summation
        /// when xml is null.
        /// </summary>
        public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
        {
            return this.CreateFromXML(xml, sumUpFields: true);
        }

        /// <summary>
        /// Shared builder for both import paths. A null document is replaced by an empty one and is
        /// never summed, so CreateFromXML(null) gives the same result as CreateEmpty. A non-null
        /// document with sumUpFields true is replaced by whatever SumUpFields returns before the
        /// form is created.
        /// </summary>
        private ITaxDeclarationForm CreateFromXML(XmlDocument xml, bool sumUpFields)
        {
            if (xml == null)
            {
                xml = new XmlDocument();
            }
            else
            {
                if (sumUpFields)
                {
                    // The form receives the document returned here, which is not necessarily the
                    // one passed in.
                    xml = this.constructorFromDict.SumUpFields(xml);
                }
            }

            return new Pit40_22TaxDeclarationForm(this, xml);
        }

        /// <summary>
        /// Bypasses DeclarationConstructor entirely, with no dictionary conversion and no
        /// summation.
        /// </summary>
        public ITaxDeclarationForm CreateEmpty()
        {
            return new Pit40_22TaxDeclarationForm(this, new XmlDocument());
        }

        /// <summary>
        /// Exposes the list built in the constructor, so repeated calls enumerate the same objects
        /// in declaration order.
        /// </summary>
        public IEnumerable<TaxDeclarationField> Fields
        {
            get { return this.fieldList; }
        }

        /// <summary>
        /// Same as Fields: the section list built once in the constructor, enumerated in the order
        /// CreateSectionList adds it.
        /// </summary>
        public IEnumerable<TaxDeclarationSection> Sections
        {
            get { return this.sectionList; }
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
        /// Constant. Both SelectVersion overloads return this value whatever input they get, so
        /// version selection never depends on the data.
        /// </summary>
        public int Version
        {
            get { return 1; }
        }

        /// <summary>
        /// This and the following three flags are constants. They advertise dictionary import,
        /// online processing and a signing requirement for every form of this type.
        /// </summary>
        public bool VersionIsAvailable
        {
            get { return true; }
        }

        /// <summary>
        /// Mirrors Description, so both strings are always equal.
        /// </summary>
        public string VersionDescription
        {
            get { return this.Description; }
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

        public DateTime ValidSince
        {
            get { return this.validSince; }
        }

        /// <summary>
        /// Ignores values, including null or empty dictionaries, and always selects version 1.
        /// </summary>
        public int SelectVersion(Dictionary<string, string> values)
        {
            return this.Version;
        }

        /// <summary>
        /// Ignores the document, including null, and always selects version 1.
        /// </summary>
        public int SelectVersion(XmlDocument xml)
        {
            return this.Version;
        }

        /// <summary>
        /// No extra properties are defined. Any name, including null, yields null.
        /// </summary>
        public object GetProperty(string property)
        {
            return null;
        }

        /// <summary>
        /// Builds the field catalogue. Each entry is constructed with two identifiers, a label, the
        /// code of its section, a data type object for the value and a boolean flag. The section
        /// code must match a code from CreateSectionList. For example, P029 through P060 all belong
        /// to section F, and P066 through P077 to H.
        /// </summary>
        private List<TaxDeclarationField> CreateFieldsList()
        {
            // Capacity 100 is only a preallocation. The catalogue below holds 79 entries, so the
            // list never has to grow.
            var fieldsList = new List<TaxDeclarationField>(100);

            // The initializer list is a temporary that AddRange copies, and the regions only group
            // entries visually. Option fields use NumOptionDT with explicit integer keys that need
            // not be contiguous: P012 allows 1, 2, 3, 4, 8 and 9, and P027 offers only 1. The
            // first two arguments are identical for every entry except the last, where they are
            // PZ1013 and P1013. The boolean is true for P001 through P026 and for P028. It is
            // false for P027 and for every entry from P029 on, including the text fields P064 and
            // P073.
            fieldsList.AddRange(new List<TaxDeclarationField>()
            {
                new TaxDeclarationField("P001", "P001", "NIP płatnika", "0", new NipDT(), true),
                new TaxDeclarationField("P004", "P004", "Rok", "0", new IntegerDT(), true),
                new TaxDeclarationField("P005", "P005", "Urząd skarbowy", "A", new InlandRevenueDT(), true),
                new TaxDeclarationField("P006", "P006", "Cel złożenia", "A", new NumOptionDT(new Dictionary<int, string>() { { 1, "złożenie formularza" }, { 2, "korekta formularza" } }), true),

                new TaxDeclarationField("P007", "P007", "Rodzaj płatnika", "B", new NumOptionDT(new Dictionary<int, string>() { { 1, "płatnik niebędący osobą fizyczną" }, { 2, "osoba fizyczna" } }), true),
                new TaxDeclarationField("P008", "P008", "Nazwa płatnika", "B", new TextDT(), true),
                new TaxDeclarationField("P008_1", "P008_1", "Imie płatnika / Nazwa płatnika", "B", new TextDT(), true),
                new TaxDeclarationField("P008_2", "P008_2", "Nazwisko płatnika / REGON", "B", new TextDT(), true),
                new TaxDeclarationField("P008_3", "P008_3", "Data urodzenia płatnika", "B", new DateDT(), true),
                new TaxDeclarationField("P009", "P009", "Rodzaj obowiązku podatkowego podatnika", "C", new NumOptionDT(new Dictionary<int, string>() { { 1, "nieograniczony obowiązek podatkowy (rezydent)" }, { 2, "ograniczony obowiązek podatkowy (nierezydent)" } }), true),

                #region Dane identyfikacyjne

                new TaxDeclarationField("P010", "P010", "NIP / PESEL Podatnika", "C", new TextDT(), true),
                new TaxDeclarationField("P011", "P011", "Zagraniczny numer identyfikacyjny podatnika", "C", new TextDT(), true),
                new TaxDeclarationField("P012", "P012", "Rodzaj numeru identyfikacyjnego", "C", new NumOptionDT(new Dictionary<int, string>() { { 1, "NUMER IDENTYFIKACYJNY TIN" }, { 2, "NUMER UBEZPIECZENIOWY" }, { 3, "PASZPORT" }, { 4, "URZĘDOWY DOKUMENT STWIERDZJĄCY TOZSAMOŚĆ" }, { 8, "INNY RODZAJ IDENTYFIKACJI PODATKOWEJ" }, { 9, "INNY DOKUMENT STWIERDZAJACY TOŻSAMOŚĆ" } }), true),
                new TaxDeclarationField("P013", "P013", "Kraj wydania numeru identyfikacyjnego", "C", new CountryDT(), true),
                new TaxDeclarationField("P014", "P014", "Nazwisko podatnika", "C", new TextDT(), true),
                new TaxDeclarationField("P015", "P015", "Imie podatnika", "C", new TextDT(), true),
                new TaxDeclarationField("P016", "P016", "Data urodzenia podatnika", "C", new DateDT(), true),
                new TaxDeclarationField("P017", "P017", "Kraj podatnika", "C", new CountryDT(), true),
                new TaxDeclarationField("P018", "P018", "Województwo podatnika", "C", new TextDT(), true),
                new TaxDeclarationField("P019", "P019", "Powiat podatnika", "C", new TextDT(), true),
                new TaxDeclarationField("P020", "P020", "Gmina podatnika", "C", new TextDT(), true),
                new TaxDeclarationField("P021", "P021", "Ulica podatnika", "C", new TextDT(), true),
                new TaxDeclarationField("P022", "P022", "Nr domu podatnika", "C", new TextDT(), true),
                new TaxDeclarationField("P023", "P023", "Nr mieszkania podatnika", "C", new TextDT(), true),
                new TaxDeclarationField("P024", "P024", "Miejscowość podatnika", "C", new TextDT(), true),
                new TaxDeclarationField("P025", "P025", "Kod pocztowy podatnika", "C", new TextDT(), true),
                new TaxDeclarationField("P026", "P026", "Poczta podatnika", "C", new TextDT(), true),

                #endregion

                new TaxDeclarationField("P027", "P027", "Dołączono zgłoszenie PIT-R", "D", new NumOptionDT(new Dictionary<int, string>() { { 1, "tak" } }), false),
                new TaxDeclarationField("P028", "P028", "Koszty uzyskania przychodów dot.poz.38", "E", new NumOptionDT(new Dictionary<int, string>() { { 1, "z jednego stosunku pracy (stosunków pokrewnych)" }, { 2, "z więcej niż jednego stosunku pracy (stosunków pokrewnych)" }, { 3, "z jednego stosunku pracy (stosunków pokrewnych) , podwyższone..." }, { 4, "z więcej niż jednego stosunku pracy (stosunków pokrewnych), podwyższone..." }, { 5, "na podstawie wydatków faktycznie poniesionych, udokumentowanych..." } }), true),

                #region Dochody podatnika

                new TaxDeclarationField("P029",	"P029",	"Należności ze stosunku... - przychód",	"F", new DecimalDT(), false),
                new TaxDeclarationField("P030",	"P030",	"Należności ze stosunku... - koszty uzyskania",	"F", new DecimalDT(), false),
                new TaxDeclarationField("P031",	"P031",	"Należności ze stosunku... - Dochód",	"F", new DecimalDT(), false),
                new TaxDeclarationField("P032",	"P032",	"Należności ze stosunku... - zaliczka pobrana przez płatn.",	"F", new DecimalDT(), false),
                new TaxDeclarationField("P033",	"P033",	"Należności ze stosunku... - przychód 2",	"F", new DecimalDT(), false),
                new TaxDeclarationField("P034",	"P034",	"Należności ze stosunku - koszty uzyskania przychodu 2",	"F", new DecimalDT(), false),
                new TaxDeclarationField("P035",	"P035",	"Należności z tytułu członkostwa... - przychód",	"F", new DecimalDT(), false),
                new TaxDeclarationField("P036",	"P036",	"Należności z tytułu członkostwa... - dochód",	"F", new DecimalDT(), false),
                new TaxDeclarationField("P037",	"P037",	"Należności z tytułu członkostwa... - zaliczka pobrana",	"F", new DecimalDT(), false),
                new TaxDeclarationField("P038",	"P038",	"Emerytury - renty zagraniczne - przychód",	"F", new DecimalDT(), false),
                new TaxDeclarationField("P039",	"P039",	"Emerytury - renty zagraniczne - dochód",	"F", new DecimalDT(), false),
                new TaxDeclarationField("P040",	"P040",	"Emerytury - renty zagraniczne - zaliczka pobrana",	"F", new DecimalDT(), false),
                new TaxDeclarationField("P041",	"P041",	"Należności za pracę przypadające... - przychód",	"F", new DecimalDT(), false),
                new TaxDeclarationField("P042",	"P042",	"Należności za pracę przypadające - dochód",	"F", new DecimalDT(), false),
                new TaxDeclarationField("P043",	"P043",	"Należności za pracę przypadające... - zaliczka pobrana",	"F", new DecimalDT(), false),
                new TaxDeclarationField("P044",	"P044",	"Działalność wykonywana osobiście... - przychód",	"F", new DecimalDT(), false),
                new TaxDeclarationField("P045",	"P045",	"Działalność wykonywana osobiście... - koszty uzyskania",	"F", new DecimalDT(), false),
                new TaxDeclarationField("P046",	"P046",	"Działalność wykonywana osobiście... - dochód",	"F", new DecimalDT(), false),
                new TaxDeclarationField("P047",	"P047",	"Działalność wykonywana osobiście - zaliczka pobrana",	"F", new DecimalDT(), false),
                new TaxDeclarationField("P048",	"P048",	"Prawa autorskie i inne prawa... - przychód",	"F", new DecimalDT(), false),
                new TaxDeclarationField("P049",	"P049",	"Prawa autorskie i inne prawa... - dochód",	"F", new DecimalDT(), false),
                new TaxDeclarationField("P050",	"P050",	"Prawa autorskie i inne prawa... - zaliczka pobrana",	"F", new DecimalDT(), false),
                new TaxDeclarationField("P051",	"P051",	"Prawa autorskie i inne prawa... (50% koszty uzysk.) - przychód",	"F", new DecimalDT(), false),
                new TaxDeclarationField("P052",	"P052",	"Prawa autorskie i inne prawa... (50% koszty uzysk.) - koszty uzyskania",	"F", new DecimalDT(), false),
                new TaxDeclarationField("P053",	"P053",	"Inne źródła - przychód",	"F", new DecimalDT(), false),
                new TaxDeclarationField("P054",	"P054",	"Inne źródła - koszty uzyskania",	"F", new DecimalDT(), false),
                new TaxDeclarationField("P055",	"P055",	"Inne źródła - dochód",	"F", new DecimalDT(), false),
                new TaxDeclarationField("P056",	"P056",	"Inne źródła - zaliczka pobrana",	"F", new DecimalDT(), false),
                new TaxDeclarationField("P057",	"P057",	"RAZEM - przychód",	"F", new DecimalDT(), false),
                new TaxDeclarationField("P058",	"P058",	"RAZEM - koszty uzyskania",	"F", new DecimalDT(), false),
                new TaxDeclarationField("P059",	"P059",	"RAZEM - dochód",	"F", new DecimalDT(), false),
                new TaxDeclarationField("P060",	"P060",	"RAZEM - zaliczka pobrana",	"F", new DecimalDT(), false),
                #region Sekcja G

                new TaxDeclarationField("P061", "P061", "Składki na ubezpieczenia społeczne", "G", new DecimalDT(), false),
                new TaxDeclarationField("P062", "P062", "Składki na ubezpieczenia społeczne - w tym zagraniczne...", "G", new DecimalDT(), false),
                new TaxDeclarationField("P063", "P063", "Zwrot nienależnie pobranych świadczeń", "G", new DecimalDT(), false),
                new TaxDeclarationField("P064", "P064", "Inne odliczenia od dochodu - rodzaj", "G", new TextDT(), false),
                new TaxDeclarationField("P065", "P065", "Inne odliczenia od dochodu - kwota", "G", new DecimalDT(), false),

                #endregion

                #endregion

                #region Obliczenie podatków

                #region Sekcja H

                new TaxDeclarationField("P066", "P066", "Podstawa obliczenia podatku (po zaokrągleniu do pełnych złotych)", "H", new DecimalDT(), false),
                new TaxDeclarationField("P067", "P067", "Obliczony podatek - zgodnie z art.27 ustawy", "H", new DecimalDT(), false),
                new TaxDeclarationField("P068", "P068", "Doliczenie do podatku", "H", new DecimalDT(), false),
                new TaxDeclarationField("P069", "P069", "Podatek", "H", new DecimalDT(), false),
                new TaxDeclarationField("P070", "P070", "Składki na ubezpieczenie zdrowotne", "H", new DecimalDT(), false),
                new TaxDeclarationField("P071", "P071", "...w tym zagraniczne, o których mowa w art.27b ust.1 pkt 2 ustawy", "H", new DecimalDT(), false),
                new TaxDeclarationField("P072", "P072", "Kwota składek z poz.77, możliwa do odliczenia w roku podatkowym", "H", new DecimalDT(), false),
                new TaxDeclarationField("P073", "P073", "Inne odliczenia od podatku - rodzaj", "H", new TextDT(), false),
                new TaxDeclarationField("P074", "P074", "Inne odliczenia od podatku - kwota", "H", new DecimalDT(), false),
                new TaxDeclarationField("P075", "P075", "Podatek należny (po zaokrągleniu do pełnych złotych)", "H", new DecimalDT(), false),
                new TaxDeclarationField("P076", "P076", "Różnica pomiędzy podatkiem należnym a sumą zaliczek pobranych przez płatnika - DO ZAPŁATY", "H", new DecimalDT(), false),
                new TaxDeclarationField("P077", "P077", "Różnica pomiędzy sumą zaliczek pobranych przez płatnika a podatkiem należnym - NADPŁATA", "H", new DecimalDT(), false),

                #endregion

                #endregion

                #region Sekcja Z1 B

                new TaxDeclarationField("PZ1013", "P1013", "Korekta deklaracji: uzasadnienie", "Z1 B", new TextDT(), false)

                #endregion
            });

            // Entries keep the order in which they were listed, which is the order Fields
            // enumerates them.
            return fieldsList;
        }

        /// <summary>
        /// Builds the section catalogue in display order. Subsections such as C.1, C.2 and H.1 to
        /// H.3 are listed right after their parent.
        /// </summary>
        private List<TaxDeclarationSection> CreateSectionList()
        {
            var sectionList = new List<TaxDeclarationSection>()
            {
                new TaxDeclarationSection("0",	"Nagłowek deklaracji"),
                new TaxDeclarationSection("A",	"Miejsce i cel składania deklaracji"),
                new TaxDeclarationSection("B",	"Dane identyfikacyjne płatnika"),
                new TaxDeclarationSection("C",	"Dane podatnika"),
                new TaxDeclarationSection("C.1","Dane identyfikacyjne"),
                new TaxDeclarationSection("C.2","Adres zamieszkania"),
                new TaxDeclarationSection("D",	"Informacje o załącznikach"),
                new TaxDeclarationSection("E",	"Informacja o kosztach uzyskania przychodów"),
                new TaxDeclarationSection("F",	"Dochody podatnika i zaliczka pobrana przez płatnika"),
                new TaxDeclarationSection("G",	"Odliczenia od dochodu – zgodnie z art.37 ust.1a ustawy"),
                new TaxDeclarationSection("H",	"Obliczenie należnego podatku"),
	            new TaxDeclarationSection("H.1","Obliczenie podatku"),
	            new TaxDeclarationSection("H.2","Odliczenia od podatku – zgodnie z art.37 ust.1a ustawy"),
	            new TaxDeclarationSection("H.3","Podatek należny"),
                new TaxDeclarationSection("I",	"Oświadczenie płatnika lub osoby wyznaczonej do obliczenia i pobrania podatku / pełnomocnika płatnika"),
                new TaxDeclarationSection("J",	"Adnotacje urzędu"),

                new TaxDeclarationSection("Z1 B","Uzasadnienie przyczyn złożenia korekty"),
            };

            // Codes here must stay in step with the section codes used in CreateFieldsList; a
            // renamed code would leave its fields pointing at no section.
            return sectionList;
        }
    }
}
