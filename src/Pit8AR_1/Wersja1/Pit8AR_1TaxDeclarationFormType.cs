/*
 * Defines one version of a tax declaration form type: its fixed identifying strings and flags, its
 * section list, its full field catalogue, and factory methods that build form objects from XML,
 * from a key/value dictionary, or from nothing. The constructor builds the field and section lists
 * once. It then creates a DeclarationConstructor bound to this instance, which every later factory
 * call reuses. Dictionary input is turned into an XmlDocument by that helper and passed to the
 * private CreateFromXML with summing off. Caller-supplied XML goes through the same private method
 * with summing on. Each path ends by wrapping the XmlDocument in a new Pit8AR_1TaxDeclarationForm
 * that receives this type as its first argument.
 */
namespace eDeklaracje.TaxDeclarationForms.Pit8AR_1.Wersja1
{
    using System;
    using eDeklaracje.TaxDeclarationFormContracts;
    using eDeklaracje.TaxDeclarationFormContracts.DataTypes;
    using System.Collections.Generic;
    using System.Xml;

    /// <summary>
    /// Implements ITaxDeclarationFormType for version 1 of PIT-8AR. Every metadata member returns a
    /// constant, so two instances of this class differ only in their separately built lists and
    /// their own DeclarationConstructor.
    /// </summary>
    public class Pit8AR_1TaxDeclarationFormType : ITaxDeclarationFormType
    {
        /// <summary>
        /// This is the form name without the version suffix. TypeString below is this text followed
        /// by " (1)", which matches the constant 1 that Version returns.
        /// </summary>
        private const string BaseTypeString = "PIT-8AR";
        /// <summary>
        /// Returned by Type. DisplayNameString holds identical text, so Type and DisplayName report
        /// the same value; changing one does not change the other.
        /// </summary>
        private const string TypeString = "PIT-8AR (1)";
        private const string DisplayNameString = "PIT-8AR (1)";
        /// <summary>
        /// Text returned by Description, in Polish: an annual declaration of flat-rate income tax.
        /// </summary>
        private const string DescriptionString = "Deklaracja roczna o zryczałtowanym podatku dochodowym";
        /// <summary>
        /// Returned by VersionDescription as free text only. ValidSince, Version, SelectVersion and
        /// VersionIsAvailable do not read it, so editing this text changes no behaviour.
        /// </summary>
        private const string VersionDescriptionString = "Obowiązuje dla deklaracji do 2010 roku";

        /// <summary>
        /// Shared helper created in the constructor with a reference to this type.
        /// CreateFromDictionary uses its Construct method and the XML path uses its SumUpFields
        /// method, so both import routes go through this one instance.
        /// </summary>
        readonly DeclarationConstructor constructorFromDict;

        /// <summary>
        /// Field catalogue produced by CreateFieldsList. The Fields property returns this same list
        /// object rather than a copy, so its order is the order callers see.
        /// </summary>
        readonly List<TaxDeclarationField> fieldList;
        /// <summary>
        /// Section catalogue from CreateSectionList. Every section string used by an entry in
        /// fieldList appears among these ids.
        /// </summary>
        readonly List<TaxDeclarationSection> sectionList;

        /// <summary>
        /// Start date reported by ValidSince. It is fixed at field initialisation and never
        /// recomputed or compared against anything in this class.
        /// </summary>
        readonly DateTime validSince = new DateTime(2008, 01, 01);

        /// <summary>
        /// Runs once per instance. It fills both catalogues first and then creates the helper,
        /// leaving all readonly fields set before any factory method can be called.
        /// </summary>
        public Pit8AR_1TaxDeclarationFormType()
        {
            // Both lists are assigned before the DeclarationConstructor is created. That helper
            // receives this, and if it read Fields or Sections while being built, a reversed order
            // would hand it null.
            fieldList = CreateFieldsList();
            sectionList = CreateSectionList();
            // Created last, given a fully populated this, and kept for the object's lifetime;
            // forms built later reuse it instead of creating a new helper each time.
            constructorFromDict = new DeclarationConstructor(this);
        }

        /// <summary>
        /// Imports flat key/value data. The dictionary is first shaped into XML and then handled
        /// like any other document, except that the summing step is skipped.
        /// </summary>
        public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
        {
            // Construct turns the key/value pairs into an XmlDocument. Whatever it returns,
            // including null, is passed straight on without a check here.
            XmlDocument document = constructorFromDict.Construct(dictionary);
            // Passing false means SumUpFields is not applied to the constructed document. If
            // Construct returned null, the private overload still yields a form, built over an
            // empty document.
            return CreateFromXML(document, false);
        }

        /// <summary>
        /// Public entry for XML input. It always requests summing, so any non-null document is run
        /// through SumUpFields before the form is built.
        /// </summary>
        public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
        {
           return CreateFromXML(xml, true);
        }

        /// <summary>
        /// Shared end point of both import paths. The sumUpFields flag only matters for a non-null
        /// document; a null one bypasses the helper entirely.
        /// </summary>
        private ITaxDeclarationForm CreateFromXML(XmlDocument xml, bool sumUpFields)
        {
            // A null document is replaced by a fresh empty XmlDocument and is never summed. This
            // makes CreateFromXML(null) produce the same kind of form as CreateEmpty.
            if (xml == null)
                xml = new XmlDocument();
            else if (sumUpFields)
                xml = constructorFromDict.SumUpFields(xml);
            
            // Each call yields a new form object. Nothing is cached, so two calls with the same
            // document give two separate forms.
            return new Pit8AR_1TaxDeclarationForm(this, xml);
        }

        /// <summary>
        /// Builds a form over a new empty XmlDocument without involving DeclarationConstructor at
        /// all. The result matches what the private CreateFromXML produces when given a null
        /// document.
        /// </summary>
        public ITaxDeclarationForm CreateEmpty()
        {
            return new Pit8AR_1TaxDeclarationForm(this, new XmlDocument());
        }

        /// <summary>
        /// Returns fieldList itself, typed as IEnumerable. All callers share the one instance built
        /// in the constructor, holding 213 entries in the order they were added.
        /// </summary>
        public IEnumerable<TaxDeclarationField> Fields { get { return fieldList; } }

        /// <summary>
        /// Shares the list from CreateSectionList the same way, in declaration order from the
        /// header section "0" through "Z1 B".
        /// </summary>
        public IEnumerable<TaxDeclarationSection> Sections { get { return sectionList; } }

        public string Type { get { return TypeString; } }

        public string BaseType { get { return BaseTypeString; } }

        public string DisplayName { get { return DisplayNameString; } }

        public string Description { get { return DescriptionString; } }

        /// <summary>
        /// Constant 1, matching the " (1)" suffix of Type. It does not depend on what SelectVersion
        /// returns for any input.
        /// </summary>
        public int Version { get { return 1; } }

        /// <summary>
        /// VersionIsAvailable is always true. Like the flags below, it is a fixed answer and is not
        /// derived from ValidSince or the current date.
        /// </summary>
        public bool VersionIsAvailable { get { return true; } }

        public string VersionDescription { get { return VersionDescriptionString; } }

        /// <summary>
        /// SupportsDictionaryImport is true, and CreateFromDictionary above is fully implemented,
        /// going through DeclarationConstructor.Construct.
        /// </summary>
        public bool SupportsDictionaryImport { get { return true; } }

        /// <summary>
        /// SupportedForOnlineProcessing and RequiresSigning are constant capability flags; no other
        /// member of this class reads them.
        /// </summary>
        public bool SupportedForOnlineProcessing { get { return true; } }

        public bool RequiresSigning { get { return true; } }

        public DateTime ValidSince { get { return validSince; } }

        /// <summary>
        /// Forwards the dictionary to the static VersionSelector and returns its result unchanged.
        /// This class adds no logic of its own.
        /// </summary>
        public int SelectVersion(Dictionary<string, string> values)
        {
            return VersionSelector.SelectVersion(values);
        }

        /// <summary>
        /// XML counterpart of the overload above. It also delegates directly, and the result is
        /// independent of this instance's state.
        /// </summary>
        public int SelectVersion(XmlDocument xml)
        {
            return VersionSelector.SelectVersion(xml);
        }

        /// <summary>
        /// GetProperty returns null for every property name, including null or empty ones, so
        /// callers have to treat null as "no value".
        /// </summary>
        public Object GetProperty(string property)
        {
            return null;
        }

        /// <summary>
        /// Builds the ordered field catalogue. Each entry passes, in order: its id twice, a Polish
        /// label, the id of its section, and a data type object. Entries in sections 0, A, B and Z1
        /// B also pass a trailing boolean, which is true for all of them except PZ1013. The list
        /// holds 20 header, A and B fields, then 192 section C amounts, then one correction field:
        /// 213 in total.
        /// </summary>
        private List<TaxDeclarationField> CreateFieldsList()
        {
            // 100 is only the starting capacity. The List grows as needed while the 213 entries
            // are added, so this number does not limit the field count.
            List<TaxDeclarationField> fieldList = new List<TaxDeclarationField>(100);
            // Header section "0" holds the payer tax id, typed as NipDT, and the year as an
            // integer. Ids go from P001 straight to P004.
            fieldList.Add(new TaxDeclarationField("P001", "P001", "NIP płatnika", "0", new NipDT(), true));
            fieldList.Add(new TaxDeclarationField("P004", "P004", "Rok", "0", new IntegerDT(), true));

            // Section A holds the tax office, typed as InlandRevenueDT, and the purpose of filing.
            fieldList.Add(new TaxDeclarationField("P005", "P005", "Urząd skarbowy", "A", new InlandRevenueDT(), true));
            // NumOptionDT maps the stored numbers to labels: 1 is an original filing and 2 a
            // correction. The only link between option 2 and the justification field PZ1013 at the
            // end is in their labels.
            fieldList.Add(new TaxDeclarationField("P006", "P006", "Cel złożenia", "A",
                new NumOptionDT(new Dictionary<int, string>() { { 1, "złożenie formularza" }, { 2, "korekta formularza" } }), true));

            // Option 1 is a payer that is not a natural person, and option 2 is a natural person.
            // The P008 entries below carry labels for both kinds of payer, all declared with the
            // same trailing true, so this list does not decide which ones apply for a given
            // choice.
            fieldList.Add(new TaxDeclarationField("P007", "P007", "Rodzaj płatnika", "B",
                new NumOptionDT(new Dictionary<int, string>() { { 1, "płatnik niebędący osobą fizyczną" }, { 2, "osoba fizyczna" } }), true));
            // P008 and its four suffixed variants are separate fields with distinct ids. P008_3
            // uses DateDT and P008_4 uses PeselDT; the others are plain text.
            fieldList.Add(new TaxDeclarationField("P008", "P008", "Nazwa płatnika", "B", new TextDT(), true));
            fieldList.Add(new TaxDeclarationField("P008_1", "P008_1", "Nazwisko płatnika / Nazwa płatnika", "B", new TextDT(), true));
            fieldList.Add(new TaxDeclarationField("P008_2", "P008_2", "Imię płatnika / REGON", "B", new TextDT(), true));
            fieldList.Add(new TaxDeclarationField("P008_3", "P008_3", "Data urodzenia płatnika", "B", new DateDT(), true));
            fieldList.Add(new TaxDeclarationField("P008_4", "P008_4", "PESEL płatnika", "B", new PeselDT(), true));
            // Address block P009 to P018. The country uses CountryDT; every other line, including
            // postal code P017, is typed as plain TextDT.
            fieldList.Add(new TaxDeclarationField("P009", "P009", "Kraj płatnika", "B", new CountryDT(), true));
            fieldList.Add(new TaxDeclarationField("P010", "P010", "Województwo płatnika", "B", new TextDT(), true));
            fieldList.Add(new TaxDeclarationField("P011", "P011", "Powiat płatnika", "B", new TextDT(), true));
            fieldList.Add(new TaxDeclarationField("P012", "P012", "Gmina płatnika", "B", new TextDT(), true));
            fieldList.Add(new TaxDeclarationField("P013", "P013", "Ulica płatnika", "B", new TextDT(), true));
            fieldList.Add(new TaxDeclarationField("P014", "P014", "Numer domu płatnika", "B", new TextDT(), true));
            fieldList.Add(new TaxDeclarationField("P015", "P015", "Numer mieszkania płatnika", "B", new TextDT(), true));
            fieldList.Add(new TaxDeclarationField("P016", "P016", "Miejscowość płatnika", "B", new TextDT(), true));
            fieldList.Add(new TaxDeclarationField("P017", "P017", "Kod pocztowy płatnika", "B", new TextDT(), true));
            fieldList.Add(new TaxDeclarationField("P018", "P018", "Poczta płatnika", "B", new TextDT(), true));


            // Section C holds 16 groups of 12 decimal amounts, numbered without gaps. Group g,
            // entry k has the number 19 + 12·(g−1) + (k−1), padded to three digits. For example,
            // group 3 entry 5 gives 19 + 24 + 4 = 47, which is P047. These calls use the overload
            // without the trailing boolean.
            fieldList.Add(new TaxDeclarationField("P019", "P019", "1. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P020", "P020", "1. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P021", "P021", "1. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P022", "P022", "1. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P023", "P023", "1. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P024", "P024", "1. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P025", "P025", "1. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P026", "P026", "1. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P027", "P027", "1. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P028", "P028", "1. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P029", "P029", "1. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P030", "P030", "1. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT()));

            // Group 2 continues exactly where group 1 stopped: 19 + 12 = 31, so P031 to P042. The
            // label keeps the same wording, changing only its leading number.
            fieldList.Add(new TaxDeclarationField("P031", "P031", "2. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P032", "P032", "2. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P033", "P033", "2. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P034", "P034", "2. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P035", "P035", "2. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P036", "P036", "2. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P037", "P037", "2. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P038", "P038", "2. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P039", "P039", "2. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P040", "P040", "2. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P041", "P041", "2. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P042", "P042", "2. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT()));

            // Group 3 covers P043 to P054. The label's leading number is the group, and the
            // bracketed number is the entry within the group, running from 1 to 12.
            fieldList.Add(new TaxDeclarationField("P043", "P043", "3. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P044", "P044", "3. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P045", "P045", "3. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P046", "P046", "3. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P047", "P047", "3. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P048", "P048", "3. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P049", "P049", "3. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P050", "P050", "3. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P051", "P051", "3. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P052", "P052", "3. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P053", "P053", "3. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P054", "P054", "3. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT()));

            // Group 4 covers P055 to P066, following the same step of twelve ids per group.
            fieldList.Add(new TaxDeclarationField("P055", "P055", "4. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P056", "P056", "4. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P057", "P057", "4. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P058", "P058", "4. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P059", "P059", "4. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P060", "P060", "4. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P061", "P061", "4. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P062", "P062", "4. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P063", "P063", "4. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P064", "P064", "4. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P065", "P065", "4. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P066", "P066", "4. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT()));

            fieldList.Add(new TaxDeclarationField("P067", "P067", "5. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P068", "P068", "5. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P069", "P069", "5. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P070", "P070", "5. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P071", "P071", "5. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P072", "P072", "5. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P073", "P073", "5. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P074", "P074", "5. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P075", "P075", "5. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P076", "P076", "5. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P077", "P077", "5. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P078", "P078", "5. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT()));

            fieldList.Add(new TaxDeclarationField("P079", "P079", "6. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P080", "P080", "6. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P081", "P081", "6. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P082", "P082", "6. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P083", "P083", "6. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P084", "P084", "6. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P085", "P085", "6. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P086", "P086", "6. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P087", "P087", "6. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P088", "P088", "6. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P089", "P089", "6. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P090", "P090", "6. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT()));

            fieldList.Add(new TaxDeclarationField("P091", "P091", "7. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P092", "P092", "7. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P093", "P093", "7. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P094", "P094", "7. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P095", "P095", "7. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P096", "P096", "7. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P097", "P097", "7. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P098", "P098", "7. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P099", "P099", "7. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P100", "P100", "7. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P101", "P101", "7. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P102", "P102", "7. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT()));

            // Group 8 starts at 19 + 12·7 = 103, so its ids are P103 to P114. From here on the ids
            // need all three digits.
            fieldList.Add(new TaxDeclarationField("P103", "P103", "8. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P104", "P104", "8. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P105", "P105", "8. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P106", "P106", "8. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P107", "P107", "8. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P108", "P108", "8. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P109", "P109", "8. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P110", "P110", "8. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P111", "P111", "8. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P112", "P112", "8. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P113", "P113", "8. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P114", "P114", "8. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT()));

            fieldList.Add(new TaxDeclarationField("P115", "P115", "9. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P116", "P116", "9. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P117", "P117", "9. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P118", "P118", "9. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P119", "P119", "9. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P120", "P120", "9. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P121", "P121", "9. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P122", "P122", "9. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P123", "P123", "9. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P124", "P124", "9. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P125", "P125", "9. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P126", "P126", "9. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT()));

            fieldList.Add(new TaxDeclarationField("P127", "P127", "10. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P128", "P128", "10. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P129", "P129", "10. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P130", "P130", "10. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P131", "P131", "10. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P132", "P132", "10. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P133", "P133", "10. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P134", "P134", "10. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P135", "P135", "10. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P136", "P136", "10. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P137", "P137", "10. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P138", "P138", "10. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT()));

            fieldList.Add(new TaxDeclarationField("P139", "P139", "11. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P140", "P140", "11. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P141", "P141", "11. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P142", "P142", "11. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P143", "P143", "11. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P144", "P144", "11. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P145", "P145", "11. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P146", "P146", "11. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P147", "P147", "11. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P148", "P148", "11. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P149", "P149", "11. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P150", "P150", "11. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT()));

            // Group 12 covers P151 to P162. Groups 1 to 14 all share the same label text about
            // collected flat-rate tax.
            fieldList.Add(new TaxDeclarationField("P151", "P151", "12. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P152", "P152", "12. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P153", "P153", "12. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P154", "P154", "12. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P155", "P155", "12. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P156", "P156", "12. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P157", "P157", "12. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P158", "P158", "12. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P159", "P159", "12. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P160", "P160", "12. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P161", "P161", "12. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P162", "P162", "12. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT()));

            fieldList.Add(new TaxDeclarationField("P163", "P163", "13. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P164", "P164", "13. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P165", "P165", "13. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P166", "P166", "13. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P167", "P167", "13. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P168", "P168", "13. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P169", "P169", "13. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P170", "P170", "13. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P171", "P171", "13. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P172", "P172", "13. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P173", "P173", "13. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P174", "P174", "13. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT()));

            // Group 14, P175 to P186, is the last group with the collected-tax wording.
            fieldList.Add(new TaxDeclarationField("P175", "P175", "14. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P176", "P176", "14. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P177", "P177", "14. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P178", "P178", "14. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P179", "P179", "14. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P180", "P180", "14. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P181", "P181", "14. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P182", "P182", "14. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P183", "P183", "14. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P184", "P184", "14. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P185", "P185", "14. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P186", "P186", "14. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT()));

            // Group 15 switches the label to remuneration amounts. It keeps the same DecimalDT
            // type, section C and numbering step, covering P187 to P198.
            fieldList.Add(new TaxDeclarationField("P187", "P187", "15. Kwoty wynagrodzenia (1)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P188", "P188", "15. Kwoty wynagrodzenia (2)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P189", "P189", "15. Kwoty wynagrodzenia (3)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P190", "P190", "15. Kwoty wynagrodzenia (4)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P191", "P191", "15. Kwoty wynagrodzenia (5)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P192", "P192", "15. Kwoty wynagrodzenia (6)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P193", "P193", "15. Kwoty wynagrodzenia (7)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P194", "P194", "15. Kwoty wynagrodzenia (8)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P195", "P195", "15. Kwoty wynagrodzenia (9)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P196", "P196", "15. Kwoty wynagrodzenia (10)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P197", "P197", "15. Kwoty wynagrodzenia (11)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P198", "P198", "15. Kwoty wynagrodzenia (12)", "C", new DecimalDT()));

            // Group 16, amounts to be paid, covers P199 to P210. Group 16 entry 12 gives 19 + 180
            // + 11 = 210, the last section C id.
            fieldList.Add(new TaxDeclarationField("P199", "P199", "16. Kwoty do wpłaty (1)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P200", "P200", "16. Kwoty do wpłaty (2)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P201", "P201", "16. Kwoty do wpłaty (3)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P202", "P202", "16. Kwoty do wpłaty (4)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P203", "P203", "16. Kwoty do wpłaty (5)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P204", "P204", "16. Kwoty do wpłaty (6)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P205", "P205", "16. Kwoty do wpłaty (7)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P206", "P206", "16. Kwoty do wpłaty (8)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P207", "P207", "16. Kwoty do wpłaty (9)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P208", "P208", "16. Kwoty do wpłaty (10)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P209", "P209", "16. Kwoty do wpłaty (11)", "C", new DecimalDT()));
            fieldList.Add(new TaxDeclarationField("P210", "P210", "16. Kwoty do wpłaty (12)", "C", new DecimalDT()));

            // This is the only field in section "Z1 B", the correction justification. Its section
            // string includes the space and is written identically to the id in CreateSectionList.
            // It is the only entry whose trailing boolean is false.
            fieldList.Add(new TaxDeclarationField("PZ1013", "PZ1013", "Korekta deklaracji: uzasadnienie", "Z1 B", new TextDT(), false));

            // The returned list becomes fieldList, so the order of the Add calls above is the
            // order Fields exposes.
            return fieldList;
        }


        /// <summary>
        /// Builds the sections in display order. Fields use only the ids 0, A, B, C and Z1 B.
        /// Sections B.1, B.2, D and E have no fields in CreateFieldsList, and the payer fields
        /// point at "B" rather than at either of its subsections.
        /// </summary>
        private List<TaxDeclarationSection> CreateSectionList()
        {
            // A new list is created on each call. The constructor calls this once, so sectionList
            // is the only instance any caller sees.
            return new List<TaxDeclarationSection>() 
            { 
                new TaxDeclarationSection("0", "Nagłowek deklaracji"),
                new TaxDeclarationSection("A", "Miejsce i cel składania deklaracji"),
                new TaxDeclarationSection("B", "Dane płatnika"),
                new TaxDeclarationSection("B.1", "Dane identyfikacyjne"),
                new TaxDeclarationSection("B.2", "Adres siedziby / adres zamieszkania"),
                new TaxDeclarationSection("C", "Wykaz należnego zryczałtowanego podatku dochodowego pobranego za poszczególne miesiące roku podatkowego"),
                new TaxDeclarationSection("D", "Oświadczenie płatnika lub osoby wyznaczonej do obliczenia i pobrania podatku"),
                new TaxDeclarationSection("E", "Adnotacje urzędu"),
                new TaxDeclarationSection("Z1 B", "Uzasadnienie przyczyn złożenia korekty")
            };
        }

    }
}
