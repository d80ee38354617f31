/*
 * Describes the "PIT-8C (4)" declaration type. It holds fixed descriptive metadata, a catalogue of
 * field definitions, and a list of section definitions, and it builds form instances from XML,
 * from a key/value dictionary, or from nothing. Dictionary input is first turned into an
 * XmlDocument by a DeclarationConstructor that holds this instance. It then takes the same path as
 * XML input. Every form built here receives this type object and a non-null XmlDocument.
 */
using System;
using System.Collections.Generic;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms.Pit8C_4 {
    public class Pit8C_4TaxDeclarationFormType : ITaxDeclarationFormType {
        /// <summary>
        /// BaseType gives the shared form family, while Type and DisplayName add the variant suffix
        /// that tells this layout apart from other PIT-8C variants.
        /// </summary>
        private const string BaseTypeString = @"PIT-8C";
        private const string TypeString = @"PIT-8C (4)";
        private const string DisplayNameString = @"PIT-8C (4)";
        /// <summary>
        /// The same text is returned by both Description and VersionDescription, since this type
        /// exposes a single version.
        /// </summary>
        private const string DescriptionString = @"Informacja o przychodach z innych źródeł oraz niektórych dochodach z kapitałów pieniężnych";

        /// <summary>
        /// Built once per type instance and reused for every dictionary import, so
        /// CreateFromDictionary does not create a converter on each call.
        /// </summary>
        private readonly DeclarationConstructor constructorFromDict;
        private readonly List<TaxDeclarationField> fieldList;
        private readonly List<TaxDeclarationSection> sectionList;
        /// <summary>
        /// Readonly start of validity, exposed unchanged through ValidSince.
        /// </summary>
        private readonly DateTime validSince = new DateTime(2011, 1, 1);

        /// <summary>
        /// Both lists are assigned before this is handed to DeclarationConstructor, so Fields and
        /// Sections are already populated if that constructor reads them.
        /// </summary>
        public Pit8C_4TaxDeclarationFormType() {
            fieldList = CreateFieldsList();
            sectionList = CreateSectionList();
            constructorFromDict = new DeclarationConstructor(this);
        }

        /// <summary>
        /// Converts the dictionary to an XmlDocument and then goes through CreateFromXML, so a null
        /// result from Construct still yields a form over an empty document.
        /// </summary>
        public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary) {
            var xml = constructorFromDict.Construct(dictionary);
            return CreateFromXML(xml);
        }

        /// <summary>
        /// A null document is replaced by a fresh empty one, so the form never receives null.
        /// </summary>
        public ITaxDeclarationForm CreateFromXML(XmlDocument xml) {
            if (xml == null) {
                xml = new XmlDocument();
            }
            return new Pit8C_4TaxDeclarationForm(this, xml);
        }

        /// <summary>
        /// Gives the same result as calling CreateFromXML with null.
        /// </summary>
        public ITaxDeclarationForm CreateEmpty() {
            return new Pit8C_4TaxDeclarationForm(this, new XmlDocument());
        }

        /// <summary>
        /// Returns the backing list itself rather than a copy; the IEnumerable type only limits
        /// what the interface exposes.
        /// </summary>
        public IEnumerable<TaxDeclarationField> Fields {
            get { return fieldList; }
        }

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
        /// Hard-coded to 1; both SelectVersion overloads return this value.
        /// </summary>
        public int Version {
            get { return 1; }
        }

        /// <summary>
        /// Always true, like the other capability flags below, so callers gating import, online
        /// processing or signing on them will allow all three for this form.
        /// </summary>
        public bool VersionIsAvailable {
            get {
                return true;
            }
        }

        public string VersionDescription {
            get { return Description; }
        }

        public bool SupportsDictionaryImport {
            get { return true; }
        }

        public bool SupportedForOnlineProcessing {
            get { return true; }
        }

        public bool RequiresSigning {
            get {
                return true;
            }
        }

        public DateTime ValidSince {
            get { return validSince; }
        }

        /// <summary>
        /// The values are ignored, because only one version exists.
        /// </summary>
        public int SelectVersion(Dictionary<string, string> values) {
            return Version;
        }

        /// <summary>
        /// The document is not inspected either; any XML maps to version 1.
        /// </summary>
        public int SelectVersion(XmlDocument xml) {
            return Version;
        }

        /// <summary>
        /// No extra properties are defined, so every name, including null, yields null.
        /// </summary>
        public object GetProperty(string property) {
            return null;
        }

        /// <summary>
        /// Each entry passes an identifier, a code, a Polish label, the id of a section from
        /// CreateSectionList, a data type, and a flag that is true for all 35 entries. For example,
        /// P005 falls under section "A". The list is presized to 100, more than the entries it
        /// holds. For option fields, NumOptionDT maps stored numbers to labels: a P006 value of 2
        /// stands for "korekta informacji".
        /// </summary>
        private List<TaxDeclarationField> CreateFieldsList() {
            return new List<TaxDeclarationField>(100) {
                new TaxDeclarationField(@"P001", @"P001", @"NIP płatnika", "0", new NipDT(), true),
                new TaxDeclarationField(@"P004", @"P004", @"Rok", "0", new IntegerDT(), true),
                new TaxDeclarationField(@"P005", @"P005", @"Urząd skarbowy", "A", new InlandRevenueDT(), true),
                new TaxDeclarationField(@"P006", @"P006", @"Cel złożenia", "A", new NumOptionDT(new Dictionary<int, string>{ { 1, "złożenie informacji" }, { 2, "korekta informacji" }}), true),
                new TaxDeclarationField(@"P007", @"P007", @"Rodzaj płatnika", "B", new NumOptionDT(new Dictionary<int, string>{ { 1, "płatnik niebędący osobą fizyczną" }, { 2, "osoba fizyczna" }}), true),
                new TaxDeclarationField(@"P008", @"P008", @"Nazwa płatnika", "B", new TextDT(), true),
                new TaxDeclarationField(@"P008_1", @"P008_1", @"Imie płatnika / Nazwa płatnika", "B", new TextDT(), true),
                new TaxDeclarationField(@"P008_2", @"P008_2", @"Nazwisko płatnika / REGON", "B", new TextDT(), true),
                new TaxDeclarationField(@"P008_3", @"P008_3", @"Data urodzenia płatnika", "B", new DateDT(), true),
                new TaxDeclarationField(@"P008_4", @"P008_4", @"PESEL płatnika", "B", new PeselDT(), true),
                new TaxDeclarationField(@"P009", @"P009", @"Kraj płatnika", "B", new CountryDT(), true),
                new TaxDeclarationField(@"P010", @"P010", @"Województwo płatnika", "B", new TextDT(), true),
                new TaxDeclarationField(@"P011", @"P011", @"Powiat płatnika", "B", new TextDT(), true),
                new TaxDeclarationField(@"P012", @"P012", @"Miasto płatnika", "B", new TextDT(), true),
                new TaxDeclarationField(@"P013", @"P013", @"Ulica płatnika", "B", new TextDT(), true),
                new TaxDeclarationField(@"P014", @"P014", @"Numer domu płatnika", "B", new TextDT(), true),
                new TaxDeclarationField(@"P015", @"P015", @"Numer mieszkania płatnika", "B", new TextDT(), true),
                new TaxDeclarationField(@"P016", @"P016", @"Miejscowość płatnika", "B", new TextDT(), true),
                new TaxDeclarationField(@"P017", @"P017", @"Kod pocztowy płatnika", "B", new TextDT(), true),
                new TaxDeclarationField(@"P018", @"P018", @"Poczta płatnika", "B", new TextDT(), true),
                new TaxDeclarationField(@"P019", @"P019", @"NIP Podatnika", "C", new NipDT(), true),
                new TaxDeclarationField(@"P020", @"P020", @"Nazwisko podatnika", "C", new TextDT(), true),
                new TaxDeclarationField(@"P021", @"P021", @"Imie podatnika", "C", new TextDT(), true),
                new TaxDeclarationField(@"P022", @"P022", @"Data urodzenia podatnika", "C", new DateDT(), true),
                new TaxDeclarationField(@"P023", @"P023", @"PESEL podatnika", "C", new PeselDT(), true),
                new TaxDeclarationField(@"P024", @"P024", @"Kraj podatnika", "C", new CountryDT(), true),
                new TaxDeclarationField(@"P025", @"P025", @"Województwo podatnika", "C", new TextDT(), true),
                new TaxDeclarationField(@"P026", @"P026", @"Powiat podatnika", "C", new TextDT(), true),
                new TaxDeclarationField(@"P027", @"P027", @"Gmina podatnika", "C", new TextDT(), true),
                new TaxDeclarationField(@"P028", @"P028", @"Ulica podatnika", "C", new TextDT(), true),
                new TaxDeclarationField(@"P029", @"P029", @"Nr domu podatnika", "C", new TextDT(), true),
                new TaxDeclarationField(@"P030", @"P030", @"Nr mieszkania podatnika", "C", new TextDT(), true),
                new TaxDeclarationField(@"P031", @"P031", @"Miejscowość podatnika", "C", new TextDT(), true),
                new TaxDeclarationField(@"P032", @"P032", @"Kod pocztowy podatnika", "C", new TextDT(), true),
                new TaxDeclarationField(@"P033", @"P033", @"Poczta podatnika", "C", new TextDT(), true)
            }; 
        }

        /// <summary>
        /// Top-level sections use single ids such as "B", and subsections use dotted ids such as
        /// "B.1" and "B.2". The list keeps the order written here.
        /// </summary>
        private List<TaxDeclarationSection> CreateSectionList() {
            return new List<TaxDeclarationSection> {
                new TaxDeclarationSection("0", "Nagłowek deklaracji"),
                new TaxDeclarationSection("A", "Miejsce i cel składania informacji"),
                new TaxDeclarationSection("B", "Dane składającego"),
                new TaxDeclarationSection("B.1", "Dane identyfikacyjne"),
                new TaxDeclarationSection("B.2", "Adres siedziby / adres zamieszkania"),
                new TaxDeclarationSection("C", "Dane podatnika"),
                new TaxDeclarationSection("C.1", "Dane identyfikacyjne"),
                new TaxDeclarationSection("C.2", "Adres zamieszkania")
            };
        }
    }
}
