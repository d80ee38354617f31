/*
 * Describes one revision of the VAT-7 declaration form. It builds a fixed catalogue of fields and
 * a list of sections, and tags each field with a section code, a value type and a mandatory flag.
 * It creates form instances from a dictionary, from XML, or empty. Both lists are built once in
 * the constructor and handed out unchanged through Fields and Sections. Dictionary input goes
 * through a DeclarationConstructor, which receives this instance and turns the values into an
 * XmlDocument, while XML given directly is passed through that constructor's SumUpFields. Every
 * path ends in a Vat7_11TaxDeclarationForm holding this type and the resulting document.
 */
using System;
using System.Collections.Generic;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace eDeklaracje.TaxDeclarationForms.Vat7_11
{
    /// <summary>
    /// Version selection and GetProperty ignore their arguments, so the only input-dependent choice
    /// made in this class is between the dictionary and XML paths in the CreateFrom methods.
    /// </summary>
    public class Vat7_11TaxDeclarationFormType : ITaxDeclarationFormType
    {
        #region Private Fields

        /// <summary>
        /// BaseType omits the revision suffix that Type and DisplayName carry; all three strings
        /// are returned verbatim by the properties below.
        /// </summary>
        const string BaseTypeString = "VAT-7";
        const string TypeString = "VAT-7 (11)";
        const string DisplayNameString = "VAT-7 (11)";
        const string DescriptionString = "Deklaracja dla podatku od towarów i usług";
        /// <summary>
        /// Shared by the dictionary and XML paths, and created last in the constructor so that it
        /// receives an instance whose lists are already set.
        /// </summary>
        readonly DeclarationConstructor constructorFromDict;
        readonly List<TaxDeclarationField> fieldList;
        readonly List<TaxDeclarationSection> sectionList;
        /// <summary>
        /// Fixed start of validity exposed through ValidSince; nothing in this class compares a
        /// form's period against it.
        /// </summary>
        readonly DateTime validSince = new DateTime(2010, 1, 1);

        #endregion

        #region Constructor

        public Vat7_11TaxDeclarationFormType()
        {
            // The lists are assigned before this instance is handed to DeclarationConstructor, so
            // Fields and Sections are already non-null when that object receives it.
            fieldList = CreateFieldsList();
            sectionList = CreateSectionList();
            constructorFromDict = new DeclarationConstructor(this);
        }

        #endregion

        #region ITaxDeclarationFormType

        /// <summary>
        /// Dictionary values are turned into XML by Construct, then passed on with sumUpFields set
        /// to false, so SumUpFields is not applied on this path. If Construct returns null, the
        /// private overload substitutes an empty document, giving the same result as CreateEmpty.
        /// </summary>
        public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
        {
            var xml = constructorFromDict.Construct(dictionary);
            return CreateFromXML(xml, false);
        }

        /// <summary>
        /// For the public XML entry point, a non-null document is run through SumUpFields before
        /// the form is built, and a null one yields an empty form without summing.
        /// </summary>
        public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
        {
            return CreateFromXML(xml, true);
        }

        private ITaxDeclarationForm CreateFromXML(XmlDocument xml, bool sumUpFields)
        {
            // The null check comes first, so sumUpFields has no effect for null input and
            // SumUpFields never receives null. The form then keeps whatever document SumUpFields
            // returns, which is not necessarily the instance passed in.
            if (xml == null)
                xml = new XmlDocument();
            else if (sumUpFields)
                xml = constructorFromDict.SumUpFields(xml);
            return new Vat7_11TaxDeclarationForm(this, xml);
        }

        /// <summary>
        /// Equivalent to CreateFromXML(null), giving a fresh empty document with no summing.
        /// </summary>
        public ITaxDeclarationForm CreateEmpty()
        {
            return new Vat7_11TaxDeclarationForm(this, new XmlDocument());
        }

        /// <summary>
        /// Both properties return the lists built in the constructor, in insertion order, as the
        /// same instance on every call.
        /// </summary>
        public IEnumerable<TaxDeclarationField> Fields { get { return fieldList; } }
        public IEnumerable<TaxDeclarationSection> Sections { get { return sectionList; } }
        public string Type { get { return TypeString; } }
        public string BaseType { get { return BaseTypeString; } }
        public string DisplayName { get { return DisplayNameString; } }
        public string Description { get { return DescriptionString; } }
        /// <summary>
        /// Only one version exists, so both SelectVersion overloads return it and
        /// VersionIsAvailable is constant.
        /// </summary>
        public int Version { get { return 1; } }
        public bool VersionIsAvailable { get { return true; } }
        /// <summary>
        /// Reuses Description, so the two strings always match.
        /// </summary>
        public string VersionDescription { get { return Description; } }
        public bool SupportsDictionaryImport { get { return true; } }
        public bool SupportedForOnlineProcessing { get { return true; } }
        public bool RequiresSigning { get { return true; } }
        public DateTime ValidSince { get { return validSince; } }

        /// <summary>
        /// The values are not read, so any dictionary, including null or an empty one, selects
        /// version 1.
        /// </summary>
        public int SelectVersion(Dictionary<string, string> values)
        {
            return Version;
        }

        /// <summary>
        /// Like the dictionary overload, the document is not inspected and null is accepted.
        /// </summary>
        public int SelectVersion(XmlDocument xml)
        {
            return Version;
        }

        /// <summary>
        /// No named properties are defined, so every name, null included, yields null.
        /// </summary>
        public object GetProperty(string property)
        {
            return null;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Each entry passes the same code twice, then a label, the code of a section from
        /// CreateSectionList, a value type that constrains input, and the mandatory flag. 100 is
        /// only an initial capacity: the 75 entries fit without resizing and more can still be
        /// added.
        /// </summary>
        private List<TaxDeclarationField> CreateFieldsList()
        {
            var list = new List<TaxDeclarationField>(100);
            list.Add(new TaxDeclarationField("P001", "P001", "NIP podatnika", "0", new NipDT(), true));
            // The IntegerDT limits bound the month to 1 through 12 inclusive, while the year on
            // the next line has no limits set.
            list.Add(new TaxDeclarationField("P004", "P004", "Deklaracja za miesiąc", "0", new IntegerDT() { MinValue = 1, MaxValue = 12 }, true));
            list.Add(new TaxDeclarationField("P005", "P005", "Deklaracja za rok", "0", new IntegerDT(), true));
            list.Add(new TaxDeclarationField("P006", "P006", "Urząd skarbowy podatnika", "A", new InlandRevenueDT(), true));
            // The option keys are the stored values, with 1 for an original filing and 2 for a
            // correction. No code here links choosing 2 to the justification field PZ1013 being
            // filled in.
            list.Add(new TaxDeclarationField("P007", "P007", "Cel złożenia deklaracji", "A", new NumOptionDT(new Dictionary<int, string>() { { 1, "złożenie deklaracji" }, { 2, "korekta deklaracji" } }), true));
            //1 = non-physical person,  2 = physical person
            list.Add(new TaxDeclarationField("P008", "P008", "Rodzaj podatnika", "B", new NumOptionDT(new Dictionary<int, string>() { { 1, "podatnik niebędący osobą fizyczną" }, { 2, "osoba fizyczna" } }), true));
            // All B fields are marked mandatory whichever taxpayer kind P008 selects, and the
            // labels of P009_1 and P009_2 carry both readings, personal name or entity name and
            // REGON.
            list.Add(new TaxDeclarationField("P009_1", "P009_1", "Nazwisko / Nazwa", "B", new TextDT(), true));
            list.Add(new TaxDeclarationField("P009_2", "P009_2", "Imię / REGON", "B", new TextDT(), true));
            list.Add(new TaxDeclarationField("P009_3", "P009_3", "Data urodzenia", "B", new DateDT(), true));
            list.Add(new TaxDeclarationField("P009_4", "P009_4", "PESEL", "B", new PeselDT(), true));

            // The address fields are all plain TextDT except the country, so postcode and province
            // values get no format check from their type.
            list.Add(new TaxDeclarationField("P010", "P010", "Kraj", "B", new CountryDT(), true));
            list.Add(new TaxDeclarationField("P011", "P011", "Województwo", "B", new TextDT(), true));
            list.Add(new TaxDeclarationField("P012", "P012", "Powiat", "B", new TextDT(), true));
            list.Add(new TaxDeclarationField("P013", "P013", "Gmina", "B", new TextDT(), true));
            list.Add(new TaxDeclarationField("P014", "P014", "Ulica", "B", new TextDT(), true));
            list.Add(new TaxDeclarationField("P015", "P015", "Nr domu", "B", new TextDT(), true));
            list.Add(new TaxDeclarationField("P016", "P016", "Nr lokalu", "B", new TextDT(), true));
            list.Add(new TaxDeclarationField("P017", "P017", "Miejscowość", "B", new TextDT(), true));
            list.Add(new TaxDeclarationField("P018", "P018", "Kod pocztowy", "B", new TextDT(), true));
            list.Add(new TaxDeclarationField("P019", "P019", "Poczta", "B", new TextDT(), true));

            // Sections C, D and E hold optional decimal amounts. Totals such as P045, P046 and
            // P055 are ordinary fields here, and this list defines no formula relating them to the
            // lines above.
            list.Add(new TaxDeclarationField("P020", "P020", "Podatek należny: Dostawa towarów w kraju zwolnona od podatku", "C", new DecimalDT(), isMandatory: false));
            list.Add(new TaxDeclarationField("P021", "P021", "Podatek należny: Dostawa towarów poza krajem zwolnona od podatku", "C", new DecimalDT(), isMandatory: false));
            // The "w tym" labels mark amounts that are a part of the preceding line, here P021,
            // but the list itself stores them as independent fields.
            list.Add(new TaxDeclarationField("P022", "P022", "w tym świadczenie usług, o których mowa w art.100 ust.1 pkt 4 ustawy", "C", new DecimalDT(), isMandatory: false));
            list.Add(new TaxDeclarationField("P023", "P023", "Podatek należny: Dostawa towarów 0%", "C", new DecimalDT(), isMandatory: false));
            list.Add(new TaxDeclarationField("P024", "P024", "w tym towary  art. 129 ustawy", "C", new DecimalDT(), isMandatory: false));
            list.Add(new TaxDeclarationField("P025", "P025", "Podatek należny: Dostawa towarów netto 3%", "C", new DecimalDT(), isMandatory: false));
            list.Add(new TaxDeclarationField("P026", "P026", "Podatek należny: Dostawa towarów wartość VAT 3%", "C", new DecimalDT(), isMandatory: false));
            list.Add(new TaxDeclarationField("P027", "P027", "Podatek należny: Dostawa towarów netto 7%", "C", new DecimalDT(), isMandatory: false));
            list.Add(new TaxDeclarationField("P028", "P028", "Podatek należny: Dostawa towarów wartość VAT 7%", "C", new DecimalDT(), isMandatory: false));
            list.Add(new TaxDeclarationField("P029", "P029", "Podatek należny: Dostawa towarów netto 22%", "C", new DecimalDT(), isMandatory: false));
            list.Add(new TaxDeclarationField("P030", "P030", "Podatek należny: Dostawa towarów wartość VAT 22%", "C", new DecimalDT(), isMandatory: false));
            
            list.Add(new TaxDeclarationField("P031", "P031", "Podatek należny: Wewnątrzwspólnotowa dostawa towarów", "C", new DecimalDT(), isMandatory: false));
            list.Add(new TaxDeclarationField("P032", "P032", "Podatek należny: Eksport towarów", "C", new DecimalDT(), isMandatory: false));
            list.Add(new TaxDeclarationField("P033", "P033", "Podatek należny: Wewnątrzwspólnotowe nabycie towarów netto", "C", new DecimalDT(), isMandatory: false));
            list.Add(new TaxDeclarationField("P034", "P034", "Podatek należny: Wewnątrzwspólnotowe nabycie towarów wartość VAT", "C", new DecimalDT(), isMandatory: false));
            list.Add(new TaxDeclarationField("P035", "P035", "Podatek należny: Import towarów netto", "C", new DecimalDT(), isMandatory: false));
            list.Add(new TaxDeclarationField("P036", "P036", "Podatek należny - Import towarów wartość VAT", "C", new DecimalDT(), isMandatory: false));
            list.Add(new TaxDeclarationField("P037", "P037", "Podatek należny: Import usług netto", "C", new DecimalDT(), isMandatory: false));
            list.Add(new TaxDeclarationField("P038", "P038", "Podatek należny: Import usług wartość VAT", "C", new DecimalDT(), isMandatory: false));
            list.Add(new TaxDeclarationField("P039", "P039", "w tym nabycie od podatników podatku od wartości... netto", "C", new DecimalDT(), isMandatory: false));
            list.Add(new TaxDeclarationField("P040", "P040", "w tym nabycie od podatników podatku od wartości... wartość VAT", "C", new DecimalDT(), isMandatory: false));

            list.Add(new TaxDeclarationField("P041", "P041", "Podatek należny: Dostawa towarów, dla której podatnikiem jest nabywca netto", "C", new DecimalDT(), isMandatory: false));
            list.Add(new TaxDeclarationField("P042", "P042", "Podatek należny: Dostawa towarów, dla której podatnikiem jest nabywca wartość VAT", "C", new DecimalDT(), isMandatory: false));
            list.Add(new TaxDeclarationField("P043", "P043", "Podatek należny: Kwota podatku należnego od towarów i usług objętych spisem z natury... wartość VAT", "C", new DecimalDT(), isMandatory: false));
            list.Add(new TaxDeclarationField("P044", "P044", "Podatek należny: Kwota podatku należnego od wewnątrzwspólnotowego nabycia środków transportu... wartość VAT", "C", new DecimalDT(), isMandatory: false));
            list.Add(new TaxDeclarationField("P045", "P045", "Podatek należny: Razem netto", "C", new DecimalDT(), isMandatory: false));
            list.Add(new TaxDeclarationField("P046", "P046", "Podatek należny: Razem wartość VAT", "C", new DecimalDT(), isMandatory: false));
                        
            // Section D starts with the amount carried over from the previous declaration,
            // followed by inventory, fixed-asset and other purchases as net and VAT pairs.
            list.Add(new TaxDeclarationField("P047", "P047", "Kwota nadwyżki z poprzedniej deklaracji", "D", new DecimalDT(), isMandatory: false));
            list.Add(new TaxDeclarationField("P048", "P048", "Kwota podatku naliczonego wynikającego ze spisu z natury, o którym mowa w art.113 ust.5 ustawy", "D", new DecimalDT(), isMandatory: false));
            list.Add(new TaxDeclarationField("P049", "P049", "Nabycie towarów i usług zaliczanych u podatnika do środków: wartość netto", "D", new DecimalDT(), isMandatory: false));
            list.Add(new TaxDeclarationField("P050", "P050", "Nabycie towarów i usług zaliczanych u podatnika do środków: wartość VAT", "D", new DecimalDT(), isMandatory: false));
            list.Add(new TaxDeclarationField("P051", "P051", "Nabycie towarów i usług: wartość netto", "D", new DecimalDT(), isMandatory: false));
            list.Add(new TaxDeclarationField("P052", "P052", "Nabycie towarów i usług: wartość VAT", "D", new DecimalDT(), isMandatory: false));
            list.Add(new TaxDeclarationField("P053", "P053", "Korekta podatku naliczonego od nabycia środków trwałych", "D", new DecimalDT(), isMandatory: false));
            list.Add(new TaxDeclarationField("P054", "P054", "Korekta podatku naliczonego od pozostałych nabyć", "D", new DecimalDT(), isMandatory: false));
            list.Add(new TaxDeclarationField("P055", "P055", "Razem kwota VAT do odliczenia", "D", new DecimalDT(), isMandatory: false));

            // Section E fields are the liability or refund figures; P062 to P064 are labelled as
            // parts of the P061 refund, by 25, 60 and 180 days.
            list.Add(new TaxDeclarationField("P056", "P056", "Kwota wydatkowana na zakup kas rejestrujących, do odliczenia w danym okresie rozliczeniowym", "E", new DecimalDT(), isMandatory: false));
            list.Add(new TaxDeclarationField("P057", "P057", "Kwota podatku objęta zaniechaniem poboru", "E", new DecimalDT(), isMandatory: false));
            list.Add(new TaxDeclarationField("P058", "P058", "Kwota podatku podlegająca wpłacie do US", "E", new DecimalDT(), isMandatory: false));
            list.Add(new TaxDeclarationField("P059", "P059", "Kwota wydatkowana na zakup kas rejestrujących, przysługująca do zwrotu w danym okresie rozliczeniowym", "E", new DecimalDT(), isMandatory: false));
            list.Add(new TaxDeclarationField("P060", "P060", "Nadwyżka podatku naliczonego do odliczenia", "E", new DecimalDT(), isMandatory: false));
            list.Add(new TaxDeclarationField("P061", "P061", "Kwota do zwrotu na rachunek bankowy wskazany przez podatnika", "E", new DecimalDT(), isMandatory: false));
            list.Add(new TaxDeclarationField("P062", "P062", "w tym kwota do zwrotu w terminie 25 dni", "E", new DecimalDT(), isMandatory: false));
            list.Add(new TaxDeclarationField("P063", "P063", "w tym kwota do zwrotu w terminie 60 dni", "E", new DecimalDT(), isMandatory: false));
            list.Add(new TaxDeclarationField("P064", "P064", "w tym kwota do zwrotu w terminie 180 dni", "E", new DecimalDT(), isMandatory: false));
            list.Add(new TaxDeclarationField("P065", "P065", "Kwota podatku do przeniesienia", "E", new DecimalDT(), isMandatory: false));

            // Each flag in section F offers only the value 1 ("tak"), so an unchecked box is an
            // absent value rather than a second option, and the field is optional.
            list.Add(new TaxDeclarationField("P066", "P066", "art.86 ust.8 pkt 1 ustawy", "F", new NumOptionDT(new Dictionary<int, string>() { { 1, "tak" } }), false));
            list.Add(new TaxDeclarationField("P067", "P067", "art.119 ustawy", "F", new NumOptionDT(new Dictionary<int, string>() { { 1, "tak" } }), false));
            list.Add(new TaxDeclarationField("P068", "P068", "art.120 ust.4 lub 5 ustawy", "F", new NumOptionDT(new Dictionary<int, string>() { { 1, "tak" } }), false));
            list.Add(new TaxDeclarationField("P069", "P069", "art.122 ustawy", "F", new NumOptionDT(new Dictionary<int, string>() { { 1, "tak" } }), false));
            list.Add(new TaxDeclarationField("P070", "P070", "art.136 ustawy", "F", new NumOptionDT(new Dictionary<int, string>() { { 1, "tak" } }), false));
            
            // Unlike the flags in section F, both G requests offer an explicit 2 ("nie") and are
            // mandatory, so an answer is required either way.
            list.Add(new TaxDeclarationField("P071", "P071", "Wniosek o zwrot podatku", "G", new NumOptionDT(new Dictionary<int, string>() { { 1, "tak" }, { 2, "nie" } }), true));
            list.Add(new TaxDeclarationField("P072", "P072", "Wniosek o przyspieszenie terminu zwrotu podatku", "G", new NumOptionDT(new Dictionary<int, string>() { { 1, "tak" }, { 2, "nie" } }), true));

            // Signatory name, phone and fill-in date in section H are optional; P076 uses DateDT
            // like the birth date P009_3.
            list.Add(new TaxDeclarationField("P073", "P073", "Imię", "H", new TextDT(), isMandatory: false));
            list.Add(new TaxDeclarationField("P074", "P074", "Nazwisko", "H", new TextDT(), isMandatory: false));
            list.Add(new TaxDeclarationField("P075", "P075", "Telefon", "H", new TextDT(), isMandatory: false));
            list.Add(new TaxDeclarationField("P076", "P076", "Data wypełnienia", "H", new DateDT(), isMandatory: false));

            // Its section code "Z1 B" contains a space and must match the section entry below
            // character for character.
            list.Add(new TaxDeclarationField("PZ1013", "PZ1013", "Korekta deklaracji: uzasadnienie", "Z1 B", new TextDT(), isMandatory: false));
            return list;
        }

        private List<TaxDeclarationSection> CreateSectionList()
        {
            var list = new List<TaxDeclarationSection>();
            // Entries follow the order of the form, with each letter before its subsections, and
            // callers of Sections receive them in that order.
            list.Add(new TaxDeclarationSection("0", "Nagłowek deklaracji"));
            list.Add(new TaxDeclarationSection("A", "Miejsce i cel składania deklaracji"));
            list.Add(new TaxDeclarationSection("B", "Dane podatnika"));
            list.Add(new TaxDeclarationSection("B.1", "Dane identyfikacyjne"));
            list.Add(new TaxDeclarationSection("B.2", "Adres zamieszkania"));
            list.Add(new TaxDeclarationSection("C", "Rozliczenie podatku należnego"));
            list.Add(new TaxDeclarationSection("D", "Rozliczenie podatku naliczonego"));
            list.Add(new TaxDeclarationSection("D.1", "Przeniesienia"));
            list.Add(new TaxDeclarationSection("D.2", "Nabycie towarów i usług oraz podatek naliczony z uwzględnienim korekt"));
            list.Add(new TaxDeclarationSection("D.3", "Podatek naliczony - do odliczenia (w zł)"));
            list.Add(new TaxDeclarationSection("E", "Obliczenie wysokości zobowiązania podatkowego lub kwoty zwrotu (w zł)"));
            list.Add(new TaxDeclarationSection("F", "Informacje dodatkowe"));
            list.Add(new TaxDeclarationSection("G", "Informacja o załacznikach"));
            list.Add(new TaxDeclarationSection("H", "Oświadczenie podatnika lub osoby reprezentującej podatnika"));
            list.Add(new TaxDeclarationSection("I", "Adnotacje urzędu skarbowego"));
            list.Add(new TaxDeclarationSection("Z1 B", "Uzasadnienie przyczyn złożenia korekty"));
            return list;
        }
        #endregion
    }
}
