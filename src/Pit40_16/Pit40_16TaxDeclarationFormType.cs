/*
 * Describes one tax form type and acts as its factory. Its metadata is fixed: type names,
 * description, version 1 and a validity start date. Each instance builds a catalog of 87 fields
 * and 19 sections once, then hands itself to a DeclarationConstructor. Dictionary input is turned
 * into XML by that constructor and wrapped without a summing pass. XML input first goes through
 * the constructor's SumUpFields. Every factory method returns a Pit40_16TaxDeclarationForm bound
 * to this instance.
 */
using System;
using System.Collections.Generic;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms.Pit40_16
{
    public class Pit40_16TaxDeclarationFormType : ITaxDeclarationFormType
    {
        /// <summary>
        /// BaseType gives the bare family name, while Type and DisplayName both add the variant
        /// suffix in parentheses, so two variants of one family share a BaseType but differ in
        /// Type.
        /// </summary>
        private const string BaseTypeString = "PIT-40";
        private const string TypeString = "PIT-40 (16)";
        private const string DisplayNameString = "PIT-40 (16)";
        /// <summary>
        /// Also returned by VersionDescription, through the Description property.
        /// </summary>
        private const string DescriptionString = "Roczne obliczenie podatku od dochodu uzyskanego przez podatnika w roku podatkowym";

        /// <summary>
        /// One shared helper serves both input paths: Construct for dictionary import and
        /// SumUpFields for XML import. It is created with a reference to this instance.
        /// </summary>
        private readonly DeclarationConstructor constructorFromDict;
        /// <summary>
        /// Built once in the constructor; the Fields property hands out this same list instance
        /// rather than a new one per call.
        /// </summary>
        private readonly List<TaxDeclarationField> fieldList;
        private readonly List<TaxDeclarationSection> sectionList;
        /// <summary>
        /// Fixed start date reported by ValidSince; nothing in this class compares it against a
        /// declaration's year.
        /// </summary>
        private readonly DateTime validSince = new DateTime(2009, 1, 1);

        /// <summary>
        /// The field and section lists are filled before this is passed to DeclarationConstructor.
        /// Anything that constructor reads through Fields or Sections while it is being built is
        /// therefore already populated.
        /// </summary>
        public Pit40_16TaxDeclarationFormType()
        {
            fieldList = CreateFieldsList();
            sectionList = CreateSectionList();
            constructorFromDict = new DeclarationConstructor(this);
        }


        #region ITaxDeclarationFormType Members

        /// <summary>
        /// Construct turns the key/value pairs into an XmlDocument, and false is then passed as
        /// sumUpFields, so SumUpFields is not run on this path. If Construct returned null, the
        /// private overload would substitute an empty document.
        /// </summary>
        public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
        {
            var xml = constructorFromDict.Construct(dictionary);
            return CreateFromXML(xml, false);
        }

        /// <summary>
        /// Public XML entry point, which always asks for the summing pass. A null document still
        /// yields a form, built on an empty XmlDocument.
        /// </summary>
        public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
        {
            return CreateFromXML(xml, true);
        }

        /// <summary>
        /// The null check comes first, so a null input is never passed to SumUpFields; it becomes
        /// an empty document whatever sumUpFields says. For non-null input with sumUpFields true,
        /// the form is built on whatever document SumUpFields returns, not necessarily the one
        /// passed in.
        /// </summary>
        private ITaxDeclarationForm CreateFromXML(XmlDocument xml, bool sumUpFields)
        {
            if (xml == null)
                xml = new XmlDocument();
            else if (sumUpFields)
                xml = constructorFromDict.SumUpFields(xml);

            return new Pit40_16TaxDeclarationForm(this, xml);
        }

        /// <summary>
        /// Gives the same result as CreateFromXML(null): a form over a new empty XmlDocument with
        /// no summing pass.
        /// </summary>
        public ITaxDeclarationForm CreateEmpty()
        {
            return new Pit40_16TaxDeclarationForm(this, new XmlDocument());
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
        /// Constant 1; both SelectVersion overloads return it whatever input they receive.
        /// </summary>
        public int Version
        {
            get { return 1; }
        }

        public bool VersionIsAvailable
        {
            get { return true; }
        }

        /// <summary>
        /// Reuses Description, so the version text and the form description are always the same
        /// string.
        /// </summary>
        public string VersionDescription
        {
            get { return Description; }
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
            get { return validSince; }
        }


        /// <summary>
        /// The values argument is never read, so any dictionary, including null, yields Version.
        /// </summary>
        public int SelectVersion(Dictionary<string, string> values)
        {
            return Version;
        }

        /// <summary>
        /// As with the dictionary overload, the document is ignored and Version is returned.
        /// </summary>
        public int SelectVersion(XmlDocument xml)
        {
            return Version;
        }

        /// <summary>
        /// Returns null for every property name, including null or empty names.
        /// </summary>
        public object GetProperty(string property)
        {
            return null;
        }

        #endregion


        #region CreateFieldsList  + CreateSectionList
        /// <summary>
        /// Builds the catalog in display order. Each entry passes the same code twice, then a
        /// Polish label, a section id matching an entry from CreateSectionList, a data type and a
        /// flag. The list ends with 87 entries, below the initial capacity of 100, so it never
        /// grows. The flag is true for every field from P001 to P036 except P034 and P035, and
        /// false from P037 on.
        /// </summary>
        private List<TaxDeclarationField> CreateFieldsList()
        {
            var fields = new List<TaxDeclarationField>(100);

            // Fields P001 and P004 use section id "0", the header section, rather than a lettered
            // one.
            fields.Add(new TaxDeclarationField("P001", "P001", "NIP płatnika", "0", new NipDT(), true));
            fields.Add(new TaxDeclarationField("P004", "P004", "Rok", "0", new IntegerDT(), true));
            fields.Add(new TaxDeclarationField("P005", "P005", "Urząd skarbowy", "A", new InlandRevenueDT(), true));
            // NumOptionDT maps each allowed integer code to its label, here codes 1 and 2.
            fields.Add(new TaxDeclarationField("P006", "P006", "Cel złożenia", "A", new NumOptionDT(
                new Dictionary<int, string> { { 1, "złożenie formularza" }, { 2, "korekta formularza" } }), true));
            // Code 1 and code 2 select between the two payer kinds; P008_1 to P008_4 have labels
            // covering both kinds, such as first name or name, and surname or REGON.
            fields.Add(new TaxDeclarationField("P007", "P007", "Rodzaj płatnika", "B", new NumOptionDT(
                new Dictionary<int, string> { { 1, "płatnik niebędący osobą fizyczną" }, { 2, "osoba fizyczna" } }), true));
            fields.Add(new TaxDeclarationField("P008", "P008", "Nazwa płatnika", "B", new TextDT(), true));
            // P008_1 to P008_4 keep the underscore suffix in both codes, so they sort and key
            // separately from P008 and P009.
            fields.Add(new TaxDeclarationField("P008_1", "P008_1", "Imie płatnika / Nazwa płatnika", "B", new TextDT(), true));
            fields.Add(new TaxDeclarationField("P008_2", "P008_2", "Nazwisko płatnika / REGON", "B", new TextDT(), true));
            fields.Add(new TaxDeclarationField("P008_3", "P008_3", "Data urodzenia płatnika", "B", new DateDT(), true));
            fields.Add(new TaxDeclarationField("P008_4", "P008_4", "PESEL płatnika", "B", new PeselDT(), true));
            fields.Add(new TaxDeclarationField("P009", "P009", "Kraj płatnika", "B", new CountryDT(), true));
            fields.Add(new TaxDeclarationField("P010", "P010", "Województwo płatnika", "B", new TextDT(), true));
            fields.Add(new TaxDeclarationField("P011", "P011", "Powiat płatnika", "B", new TextDT(), true));
            fields.Add(new TaxDeclarationField("P012", "P012", "Miasto płatnika", "B", new TextDT(), true));
            fields.Add(new TaxDeclarationField("P013", "P013", "Ulica płatnika", "B", new TextDT(), true));
            fields.Add(new TaxDeclarationField("P014", "P014", "Numer domu płatnika", "B", new TextDT(), true));
            fields.Add(new TaxDeclarationField("P015", "P015", "Numer mieszkania płatnika", "B", new TextDT(), true));
            fields.Add(new TaxDeclarationField("P016", "P016", "Miejscowość płatnika", "B", new TextDT(), true));
            fields.Add(new TaxDeclarationField("P017", "P017", "Kod pocztowy płatnika", "B", new TextDT(), true));
            fields.Add(new TaxDeclarationField("P018", "P018", "Poczta płatnika", "B", new TextDT(), true));
            // Taxpayer fields P019 to P033 mirror the payer block, pairing NipDT, DateDT, PeselDT
            // and CountryDT with plain TextDT address parts.
            fields.Add(new TaxDeclarationField("P019", "P019", "NIP Podatnika", "C", new NipDT(), true));
            fields.Add(new TaxDeclarationField("P020", "P020", "Nazwisko podatnika", "C", new TextDT(), true));
            fields.Add(new TaxDeclarationField("P021", "P021", "Imie podatnika", "C", new TextDT(), true));
            fields.Add(new TaxDeclarationField("P022", "P022", "Data urodzenia podatnika", "C", new DateDT(), true));
            fields.Add(new TaxDeclarationField("P023", "P023", "PESEL podatnika", "C", new PeselDT(), true));
            fields.Add(new TaxDeclarationField("P024", "P024", "Kraj podatnika", "C", new CountryDT(), true));
            fields.Add(new TaxDeclarationField("P025", "P025", "Województwo podatnika", "C", new TextDT(), true));
            fields.Add(new TaxDeclarationField("P026", "P026", "Powiat podatnika", "C", new TextDT(), true));
            fields.Add(new TaxDeclarationField("P027", "P027", "Gmina podatnika", "C", new TextDT(), true));
            fields.Add(new TaxDeclarationField("P028", "P028", "Ulica podatnika", "C", new TextDT(), true));
            fields.Add(new TaxDeclarationField("P029", "P029", "Nr domu podatnika", "C", new TextDT(), true));
            fields.Add(new TaxDeclarationField("P030", "P030", "Nr mieszkania podatnika", "C", new TextDT(), true));
            fields.Add(new TaxDeclarationField("P031", "P031", "Miejscowość podatnika", "C", new TextDT(), true));
            fields.Add(new TaxDeclarationField("P032", "P032", "Kod pocztowy podatnika", "C", new TextDT(), true));
            fields.Add(new TaxDeclarationField("P033", "P033", "Poczta podatnika", "C", new TextDT(), true));
            // A one-option choice: only code 1 is defined, and the flag here is false.
            fields.Add(new TaxDeclarationField("P034", "P034", "Dołączono zgłoszenie NIP-3", "D", new NumOptionDT(
                new Dictionary<int, string> { { 1, "tak" } }), false));
            fields.Add(new TaxDeclarationField("P035", "P035", "Dołączono zgłoszenie PIT-R", "D", new NumOptionDT(
                new Dictionary<int, string> { { 1, "tak" } }), false));
            // Five numeric codes, 1 to 5, each mapped to a truncated Polish label; no other codes
            // are listed.
            fields.Add(new TaxDeclarationField("P036", "P036", "Koszty uzyskania przychodów dot.poz.38", "E", new NumOptionDT(
                new Dictionary<int, string> { { 1, "z jednego stosunku pracy (stosunków pokrewnych)" }, 
                                              { 2, "z więcej niż jednego stosunku pracy (stosunków pokrewnych)" }, 
                                              { 3, "z jednego stosunku pracy (stosunków pokrewnych) , podwyższone..." }, 
                                              { 4, "z więcej niż jednego stosunku pracy (stosunków pokrewnych), podwyższone..." }, 
                                              { 5, "na podstawie wydatków faktycznie poniesionych, udokumentowanych..." }, 
                }), true));
            // Section F holds income rows as DecimalDT amounts. Each source has revenue, income
            // and withheld advance; most also have costs.
            fields.Add(new TaxDeclarationField("P037", "P037", "Należności ze stosunku... - przychód", "F", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P038", "P038", "Należności ze stosunku... - koszty uzyskania", "F", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P039", "P039", "Należności ze stosunku... - Dochód", "F", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P040", "P040", "Należności ze stosunku... - zaliczka pobrana przez płatn.", "F", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P041", "P041", "Należności ze stosunku... - przychód 2", "F", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P042", "P042", "Należności ze stosunku - koszty uzyskania przychodu 2", "F", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P043", "P043", "Należności z tytułu członkostwa... - przychód", "F", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P044", "P044", "Należności z tytułu członkostwa... - dochód", "F", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P045", "P045", "Należności z tytułu członkostwa... - zaliczka pobrana", "F", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P046", "P046", "Emerytury - renty zagraniczne - przychód", "F", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P047", "P047", "Emerytury - renty zagraniczne - dochód", "F", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P048", "P048", "Emerytury - renty zagraniczne - zaliczka pobrana", "F", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P049", "P049", "Należności za pracę przypadające... - przychód", "F", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P050", "P050", "Należności za pracę przypadające - dochód", "F", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P051", "P051", "Należności za pracę przypadające... - zaliczka pobrana", "F", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P052", "P052", "Działalność wykonywana osobiście... - przychód", "F", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P053", "P053", "Działalność wykonywana osobiście... - koszty uzyskania", "F", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P054", "P054", "Działalność wykonywana osobiście... - dochód", "F", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P055", "P055", "Działalność wykonywana osobiście - zaliczka pobrana", "F", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P056", "P056", "Prawa autorskie i inne prawa... - przychód", "F", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P057", "P057", "Prawa autorskie i inne prawa... - koszty uzyskania", "F", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P058", "P058", "Prawa autorskie i inne prawa... - dochód", "F", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P059", "P059", "Prawa autorskie i inne prawa... - zaliczka pobrana", "F", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P060", "P060", "Inne źródła - przychód", "F", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P061", "P061", "Inne źródła - koszty uzyskania", "F", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P062", "P062", "Inne źródła - dochód", "F", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P063", "P063", "Inne źródła - zaliczka pobrana", "F", new DecimalDT(), false));
            // The RAZEM rows P064 to P067 are the totals of section F; this list only declares
            // them as ordinary decimal fields with no formula attached.
            fields.Add(new TaxDeclarationField("P064", "P064", "RAZEM - przychód", "F", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P065", "P065", "RAZEM - koszty uzyskania", "F", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P066", "P066", "RAZEM - dochód", "F", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P067", "P067", "RAZEM - zaliczka pobrana", "F", new DecimalDT(), false));
            // Section G deductions from income; P069 and its label mark it as a part of the amount
            // in P068.
            fields.Add(new TaxDeclarationField("P068", "P068", "Składki na ubezpieczenia społeczne", "G", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P069", "P069", "Składki na ubezpieczenia społeczne - w tym zagraniczne...", "G", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P070", "P070", "Zwrot nienależnie pobranych świadczeń", "G", new DecimalDT(), false));
            // P071 is text, the kind of deduction, paired with its amount in P072; P080 and P081
            // repeat this pattern in section H.
            fields.Add(new TaxDeclarationField("P071", "P071", "Inne odliczenia od dochodu - rodzaj", "G", new TextDT(), false));
            fields.Add(new TaxDeclarationField("P072", "P072", "Inne odliczenia od dochodu - kwota", "G", new DecimalDT(), false));
            // Section H steps run from tax base (P073) through tax (P074 to P076) and health
            // contributions (P077 to P079) to tax due (P082). They end with the two differences
            // P083 and P084, one labelled as amount to pay and the other as overpayment.
            fields.Add(new TaxDeclarationField("P073", "P073", "Podstawa obliczenia podatku (po zaokrągleniu do pełnych złotych)", "H", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P074", "P074", "Obliczony podatek - zgodnie z art.27 ustawy", "H", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P075", "P075", "Doliczenie do podatku", "H", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P076", "P076", "Podatek", "H", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P077", "P077", "Składki na ubezpieczenie zdrowotne", "H", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P078", "P078", "...w tym zagraniczne, o których mowa w art.27b ust.1 pkt 2 ustawy", "H", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P079", "P079", "Kwota składek z poz.77, możliwa do odliczenia w roku podatkowym", "H", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P080", "P080", "Inne odliczenia od podatku - rodzaj", "H", new TextDT(), false));
            fields.Add(new TaxDeclarationField("P081", "P081", "Inne odliczenia od podatku - kwota", "H", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P082", "P082", "Podatek należny (po zaokrągleniu do pełnych złotych)", "H", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P083", "P083", "Różnica pomiędzy podatkiem należnym a sumą zaliczek pobranych przez płatnika - DO ZAPŁATY", "H", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P084", "P084", "Różnica pomiędzy sumą zaliczek pobranych przez płatnika a podatkiem należnym - NADPŁATA", "H", new DecimalDT(), false));
            // The only field outside the main form, assigned to section id "Z1 B"; that id
            // contains a space and must match the section entry exactly.
            fields.Add(new TaxDeclarationField("PZ1013", "PZ1013", "Korekta deklaracji: uzasadnienie", "Z1 B", new TextDT(), false));

            return fields;
        }

        private List<TaxDeclarationSection> CreateSectionList()
        {
            var sections = new List<TaxDeclarationSection>();
            // Id "0" is the header section used by fields P001 and P004.
            sections.Add(new TaxDeclarationSection("0", "Nagłowek deklaracji"));
            sections.Add(new TaxDeclarationSection("A", "Miejsce i cel składania deklaracji"));            
            sections.Add(new TaxDeclarationSection("B", "Dane płatnika"));
            sections.Add(new TaxDeclarationSection("B.1", "Dane identyfikacyjne"));
            sections.Add(new TaxDeclarationSection("B.2", "Adres siedziby / adres zamieszkania"));
            sections.Add(new TaxDeclarationSection("C", "Dane podatnika"));
            sections.Add(new TaxDeclarationSection("C.1", "Dane identyfikacyjne"));
            sections.Add(new TaxDeclarationSection("C.2", "Adres zamieszkania"));
            sections.Add(new TaxDeclarationSection("D", "Informacje o załącznikach"));
            sections.Add(new TaxDeclarationSection("E", "Informacja o kosztach uzyskania przychodów"));
            sections.Add(new TaxDeclarationSection("F", "Dochody podatnika i zaliczka pobrana przez płatnika"));
            sections.Add(new TaxDeclarationSection("G", "Odliczenia od dochodu – zgodnie z art.37 ust.1a ustawy"));
            sections.Add(new TaxDeclarationSection("H", "Obliczenie należnego podatku"));
            sections.Add(new TaxDeclarationSection("H.1", "Obliczenie podatku"));
            sections.Add(new TaxDeclarationSection("H.2", "Odliczenia od podatku – zgodnie z art.37 ust.1a ustawy"));
            sections.Add(new TaxDeclarationSection("H.3", "Podatek należny"));
            sections.Add(new TaxDeclarationSection("I", "Oświadczenie płatnika lub osoby wyznaczonej do obliczenia i pobrania podatku / pełnomocnika płatnika"));
            sections.Add(new TaxDeclarationSection("J", "Adnotacje urzędu"));
            // Correction-justification section; its id "Z1 B" is the one used by PZ1013.
            sections.Add(new TaxDeclarationSection("Z1 B", "Uzasadnienie przyczyn złożenia korekty"));
            return sections;
        }
        #endregion
    }
}
