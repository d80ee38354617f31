/*
 * Describes one tax declaration form type: it holds the fixed field and section catalogue and
 * builds form instances from a dictionary, from XML, or from nothing. The constructor builds the
 * field list and the section list first, then creates a DeclarationConstructor that receives this
 * object. Dictionary input goes through that constructor to become XML. XML given directly is
 * first passed through its SumUpFields step. Every path ends in a Pit4R_8TaxDeclarationForm that
 * pairs this type with an XmlDocument.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;
 
namespace eDeklaracje.TaxDeclarationForms.Pit4R_8
{
    /// <summary>
    /// Each instance builds its own field and section lists once in the constructor and never
    /// changes them afterwards. Form instances created here get a reference to this object, so
    /// several forms can share one catalogue.
    /// </summary>
    public class Pit4R_8TaxDeclarationFormType : ITaxDeclarationFormType
    {
        /// <summary>
        /// BaseType and Type differ: BaseType carries the plain form code, while Type and
        /// DisplayName both add the variant number in parentheses.
        /// </summary>
        private const string BaseTypeString = "PIT-4R";
        private const string TypeString = "PIT-4R (8)";
        private const string DisplayNameString = "PIT-4R (8)";
        private const string DescriptionString = "Deklaracja roczna o pobranych zaliczkach na podatek dochodowy";
 

        /// <summary>
        /// Set once in the constructor and used by both import paths: dictionary-to-XML
        /// construction and the summing pass applied to imported XML.
        /// </summary>
        private readonly DeclarationConstructor constructorFromDict;
        /// <summary>
        /// The field catalogue in the order it is declared. The fourth constructor argument of each
        /// entry must match a section code in sectionList, such as "C" or "Z1 B".
        /// </summary>
        private readonly List<TaxDeclarationField> fieldList;
        /// <summary>
        /// A fixed start date exposed through ValidSince, so callers can check whether this form
        /// type applies to a given period.
        /// </summary>
        private readonly DateTime validSince = new DateTime(2019, 1, 1);
        /// <summary>
        /// The sections in display order. Section E is listed here, but no field in fieldList
        /// points to it.
        /// </summary>
        private readonly List<TaxDeclarationSection> sectionList;
 
        /// <summary>
        /// The order of steps matters. Both lists are assigned before `this` is handed to
        /// DeclarationConstructor, so anything that reads Fields or Sections through that reference
        /// during construction sees filled lists rather than nulls.
        /// </summary>
        public Pit4R_8TaxDeclarationFormType()
        {
            // listy są tutaj stworzone i nie będą generowane od nowa dla każdej instancji - nie powinny być też zmieniane
            fieldList = CreateFieldsList();
            sectionList = CreateSectionList();
            // The constructor object is tied to this specific form type instance and lives as long
            // as it does.
            constructorFromDict = new DeclarationConstructor(this);
        }
 

        #region Form creation

        /// <summary>
        /// Builds the XML from key/value pairs and then skips the summing pass by passing false.
        /// The dictionary route relies on Construct to produce the final document, unlike
        /// CreateFromXML(XmlDocument), which sums after loading.
        /// </summary>
        public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
        {
            // If Construct returns null, the private overload below falls back to an empty
            // document, so this method still returns a form.
            XmlDocument xml = constructorFromDict.Construct(dictionary);
            return CreateFromXML(xml, false);
        }
 

        /// <summary>
        /// The public XML entry point always asks for the summing pass, so totals in the supplied
        /// document are recalculated or filled in before the form wraps it.
        /// </summary>
        public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
        {
            return CreateFromXML(xml, true);
        }

        /// <summary>
        /// Shared path for both import routes. A null document becomes an empty XmlDocument and is
        /// never summed. A non-null document is summed only when sumUpFields is true. Example:
        /// CreateFromXML(null) gives the same result as CreateEmpty(), while CreateFromXML(doc)
        /// passes doc through SumUpFields first.
        /// </summary>
        private ITaxDeclarationForm CreateFromXML(XmlDocument xml, bool sumUpFields)
        {
            // The null check comes before the sum check, so SumUpFields is never called with null.
            if (xml == null)
            {
                xml = new XmlDocument();
            }
            else if (sumUpFields)
            {
                // The returned document replaces the caller's reference. The form is built on
                // whatever SumUpFields returns, not necessarily on the object that was passed in.
                xml = constructorFromDict.SumUpFields(xml);
            }
 
            // The form gets this type instance, so it can reach the same Fields and Sections
            // lists.
            return new Pit4R_8TaxDeclarationForm(this, xml);
        }
 

        /// <summary>
        /// Same result as CreateFromXML(null): a form over a new, empty XmlDocument, with no
        /// dictionary construction and no summing.
        /// </summary>
        public ITaxDeclarationForm CreateEmpty()
        {
            return new Pit4R_8TaxDeclarationForm(this, new XmlDocument());
        }

        #endregion

        #region Form properties
 

        /// <summary>
        /// Exposes the internal list itself through an IEnumerable view, so enumeration order is
        /// the declaration order in CreateFieldsList.
        /// </summary>
        public IEnumerable<TaxDeclarationField> Fields { get { return fieldList; } }
        public IEnumerable<TaxDeclarationSection> Sections { get { return sectionList; } }
        public string Type { get { return TypeString; } }
        public string BaseType { get { return BaseTypeString; } }
        public string DisplayName { get { return DisplayNameString; } }
        public string Description { get { return DescriptionString; } }
        /// <summary>
        /// Fixed at 1. Both SelectVersion overloads return this value, so only one version is ever
        /// reported.
        /// </summary>
        public int Version { get { return 1; } }
        public bool VersionIsAvailable { get { return true; } }
        /// <summary>
        /// Reuses the form description, so the version text and the form text are always identical.
        /// </summary>
        public string VersionDescription { get { return Description; } }
        /// <summary>
        /// True here matches the fact that CreateFromDictionary is implemented through
        /// DeclarationConstructor.
        /// </summary>
        public bool SupportsDictionaryImport { get { return true; } }
        public bool SupportedForOnlineProcessing { get { return true; } }
        public bool RequiresSigning { get { return true; } }
        /// <summary>
        /// Returns the readonly field set at construction, so the value cannot change for the life
        /// of the instance.
        /// </summary>
        public DateTime ValidSince { get { return validSince; } }
        #endregion

 
        /// <summary>
        /// Ignores the supplied values and returns Version. An empty or null dictionary still
        /// yields 1.
        /// </summary>
        public int SelectVersion(Dictionary<string, string> values)
        {
            return Version;
        }
        /// <summary>
        /// Like the dictionary overload, this does not inspect the document and returns 1 for any
        /// input, including null.
        /// </summary>
        public int SelectVersion(XmlDocument xml)
        {
            return Version;
        }

        /// <summary>
        /// Returns null for every property name, so callers must treat null as "no such property"
        /// for this form type.
        /// </summary>
        public object GetProperty(string property)
        {
            return null;
        }

        #region private methods - initialization

        /// <summary>
        /// Builds 171 fields: P001, P004 to P008, P008_1 to P008_3, P009 to P169, and PZ1013. Only
        /// the header, section A and section B entries are marked required with the last argument
        /// true. Every section C and D entry and the correction justification are optional.
        /// </summary>
        private List<TaxDeclarationField> CreateFieldsList()
        {
            // The number passed here only sets the starting capacity. The list still grows to hold
            // every field added below.
            List<TaxDeclarationField> fields = (new List<TaxDeclarationField>(100));
 
            // The first two arguments repeat the same identifier for every entry in this list.
            // Keep them equal when adding a field so lookups by either one stay consistent.
            fields.Add(new TaxDeclarationField("P001", "P001", "NIP płatnika", "0", new NipDT(), true));
            fields.Add(new TaxDeclarationField("P004", "P004", "Rok", "0", new IntegerDT(), true));
            fields.Add(new TaxDeclarationField("P005", "P005", "Urząd skarbowy", "A", new InlandRevenueDT(), true));
            // Option values are integer keys, 1 for a first filing and 2 for a correction. The
            // correction case pairs with the optional PZ1013 justification field in section Z1 B.
            fields.Add(new TaxDeclarationField("P006", "P006", "Cel złożenia", "A", new NumOptionDT(new Dictionary<int, string> { { 1, "złożenie formularza" }, { 2, "korekta formularza" } }), true));
            // The payer kind chosen here decides which identity fields below apply. P008 is the
            // single name field, while P008_1 to P008_3 carry either surname, first name and birth
            // date or name and REGON, as their combined labels show.
            fields.Add(new TaxDeclarationField("P007", "P007", "Rodzaj płatnika", "B", new NumOptionDT(new Dictionary<int, string> { { 1, "płatnik niebędący osobą fizyczną" }, { 2, "osoba fizyczna" } }), true));
            fields.Add(new TaxDeclarationField("P008", "P008", "Nazwa płatnika", "B", new TextDT(), true));
            // The suffixed identifiers break the numeric P-sequence. Code that derives field ids
            // from numbers must treat P008_1 to P008_3 as separate names.
            fields.Add(new TaxDeclarationField("P008_1", "P008_1", "Nazwisko płatnika / Nazwa płatnika", "B", new TextDT(), true));
            fields.Add(new TaxDeclarationField("P008_2", "P008_2", "Imię płatnika / REGON", "B", new TextDT(), true));
            // Uses DateDT, unlike its neighbours, so its value is parsed and validated as a date
            // and not as free text.
            fields.Add(new TaxDeclarationField("P008_3", "P008_3", "Data urodzenia płatnika", "B", new DateDT(), true));
            // Section C starts with paired blocks of six: counts (1) to (6) in P009 to P014,
            // amounts (1) to (6) in P015 to P020, then counts (7) to (12) in P021 to P026 and
            // amounts (7) to (12) in P027 to P032. The (n) suffix is the column index within each
            // group.
            fields.Add(new TaxDeclarationField("P009", "P009", "Liczba podatnikow (1)", "C", new IntegerDT(), false));
            fields.Add(new TaxDeclarationField("P010", "P010", "Liczba podatnikow (2)", "C", new IntegerDT(), false));
            fields.Add(new TaxDeclarationField("P011", "P011", "Liczba podatnikow (3)", "C", new IntegerDT(), false));
            fields.Add(new TaxDeclarationField("P012", "P012", "Liczba podatnikow (4)", "C", new IntegerDT(), false));
            fields.Add(new TaxDeclarationField("P013", "P013", "Liczba podatnikow (5)", "C", new IntegerDT(), false));
            fields.Add(new TaxDeclarationField("P014", "P014", "Liczba podatnikow (6)", "C", new IntegerDT(), false));
            // The amount columns use DecimalDT while the count columns use IntegerDT. Swapping
            // types when editing would change how each value is validated.
            fields.Add(new TaxDeclarationField("P015", "P015", "Należne zaliczki (1)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P016", "P016", "Należne zaliczki (2)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P017", "P017", "Należne zaliczki (3)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P018", "P018", "Należne zaliczki (4)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P019", "P019", "Należne zaliczki (5)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P020", "P020", "Należne zaliczki (6)", "C", new DecimalDT(), false));
            // Indexes 7 to 12 continue here after the amount block, so index n of the count group
            // maps to P009+n-1 for n up to 6 and to P021+n-7 for n from 7. For example, count (9)
            // is P023.
            fields.Add(new TaxDeclarationField("P021", "P021", "Liczba podatnikow (7)", "C", new IntegerDT(), false));
            fields.Add(new TaxDeclarationField("P022", "P022", "Liczba podatnikow (8)", "C", new IntegerDT(), false));
            fields.Add(new TaxDeclarationField("P023", "P023", "Liczba podatnikow (9)", "C", new IntegerDT(), false));
            fields.Add(new TaxDeclarationField("P024", "P024", "Liczba podatnikow (10)", "C", new IntegerDT(), false));
            fields.Add(new TaxDeclarationField("P025", "P025", "Liczba podatnikow (11)", "C", new IntegerDT(), false));
            fields.Add(new TaxDeclarationField("P026", "P026", "Liczba podatnikow (12)", "C", new IntegerDT(), false));
            fields.Add(new TaxDeclarationField("P027", "P027", "Należne zaliczki (7)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P028", "P028", "Należne zaliczki (8)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P029", "P029", "Należne zaliczki (9)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P030", "P030", "Należne zaliczki (10)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P031", "P031", "Należne zaliczki (11)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P032", "P032", "Należne zaliczki (12)", "C", new DecimalDT(), false));
            // From here on, each group of twelve uses consecutive ids: index n of a group starting
            // at S is S+n-1. For example, "Należne zaliczki 2 (5)" is P033+4 = P037.
            fields.Add(new TaxDeclarationField("P033", "P033", "Należne zaliczki 2 (1)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P034", "P034", "Należne zaliczki 2 (2)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P035", "P035", "Należne zaliczki 2 (3)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P036", "P036", "Należne zaliczki 2 (4)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P037", "P037", "Należne zaliczki 2 (5)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P038", "P038", "Należne zaliczki 2 (6)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P039", "P039", "Należne zaliczki 2 (7)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P040", "P040", "Należne zaliczki 2 (8)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P041", "P041", "Należne zaliczki 2 (9)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P042", "P042", "Należne zaliczki 2 (10)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P043", "P043", "Należne zaliczki 2 (11)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P044", "P044", "Należne zaliczki 2 (12)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P045", "P045", "Należne zaliczki 3 (1)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P046", "P046", "Należne zaliczki 3 (2)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P047", "P047", "Należne zaliczki 3 (3)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P048", "P048", "Należne zaliczki 3 (4)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P049", "P049", "Należne zaliczki 3 (5)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P050", "P050", "Należne zaliczki 3 (6)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P051", "P051", "Należne zaliczki 3 (7)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P052", "P052", "Należne zaliczki 3 (8)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P053", "P053", "Należne zaliczki 3 (9)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P054", "P054", "Należne zaliczki 3 (10)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P055", "P055", "Należne zaliczki 3 (11)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P056", "P056", "Należne zaliczki 3 (12)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P057", "P057", "Należne zaliczki 4 (1)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P058", "P058", "Należne zaliczki 4 (2)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P059", "P059", "Należne zaliczki 4 (3)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P060", "P060", "Należne zaliczki 4 (4)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P061", "P061", "Należne zaliczki 4 (5)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P062", "P062", "Należne zaliczki 4 (6)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P063", "P063", "Należne zaliczki 4 (7)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P064", "P064", "Należne zaliczki 4 (8)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P065", "P065", "Należne zaliczki 4 (9)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P066", "P066", "Należne zaliczki 4 (10)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P067", "P067", "Należne zaliczki 4 (11)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P068", "P068", "Należne zaliczki 4 (12)", "C", new DecimalDT(), false));
            // The sum group P069 to P080 lines up column by column with the earlier amount groups.
            // Sum (n) is P069+n-1, so sum (5) is P073.
            fields.Add(new TaxDeclarationField("P069", "P069", "Suma należnych zaliczek(1)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P070", "P070", "Suma należnych zaliczek (2)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P071", "P071", "Suma należnych zaliczek (3)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P072", "P072", "Suma należnych zaliczek (4)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P073", "P073", "Suma należnych zaliczek (5)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P074", "P074", "Suma należnych zaliczek (6)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P075", "P075", "Suma należnych zaliczek (7)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P076", "P076", "Suma należnych zaliczek (8)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P077", "P077", "Suma należnych zaliczek (9)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P078", "P078", "Suma należnych zaliczek (10)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P079", "P079", "Suma należnych zaliczek (11)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P080", "P080", "Suma należnych zaliczek (12)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P081", "P081", "Zaliczki na podatek (1)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P082", "P082", "Zaliczki na podatek (2)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P083", "P083", "Zaliczki na podatek (3)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P084", "P084", "Zaliczki na podatek (4)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P085", "P085", "Zaliczki na podatek (5)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P086", "P086", "Zaliczki na podatek (6)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P087", "P087", "Zaliczki na podatek (7)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P088", "P088", "Zaliczki na podatek (8)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P089", "P089", "Zaliczki na podatek (9)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P090", "P090", "Zaliczki na podatek (10)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P091", "P091", "Zaliczki na podatek (11)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P092", "P092", "Zaliczki na podatek (12)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P093", "P093", "Zaliczki, które przypadły do pobrania... (1)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P094", "P094", "Zaliczki, które przypadły do pobrania... (2)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P095", "P095", "Zaliczki, które przypadły do pobrania... (3)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P096", "P096", "Zaliczki, które przypadły do pobrania... (4)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P097", "P097", "Zaliczki, które przypadły do pobrania... (5)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P098", "P098", "Zaliczki, które przypadły do pobrania... (6)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P099", "P099", "Zaliczki, które przypadły do pobrania... (7)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P100", "P100", "Zaliczki, które przypadły do pobrania... (8)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P101", "P101", "Zaliczki, które przypadły do pobrania... (9)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P102", "P102", "Zaliczki, które przypadły do pobrania... (10)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P103", "P103", "Zaliczki, które przypadły do pobrania... (11)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P104", "P104", "Zaliczki, które przypadły do pobrania... (12)", "C", new DecimalDT(), false));
            // This group has only four entries, P105 to P108. The twelve-column pattern pauses
            // here, and the next group starts at P109.
            fields.Add(new TaxDeclarationField("P105", "P105", "Dodatkowo pobrany podatek... (1)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P106", "P106", "Dodatkowo pobrany podatek... (2)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P107", "P107", "Dodatkowo pobrany podatek... (3)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P108", "P108", "Dodatkowo pobrany podatek... (4)", "C", new DecimalDT(), false));
            // Twelve-column groups resume here and continue up to P168: P109, P121, P133, P145 and
            // P157 each start a block of twelve.
            fields.Add(new TaxDeclarationField("P109", "P109", "Nadpłaty wynikające  (1)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P110", "P110", "Nadpłaty wynikające  (2)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P111", "P111", "Nadpłaty wynikające  (3)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P112", "P112", "Nadpłaty wynikające  (4)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P113", "P113", "Nadpłaty wynikające  (5)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P114", "P114", "Nadpłaty wynikające  (6)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P115", "P115", "Nadpłaty wynikające  (7)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P116", "P116", "Nadpłaty wynikające  (8)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P117", "P117", "Nadpłaty wynikające  (9)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P118", "P118", "Nadpłaty wynikające  (10)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P119", "P119", "Nadpłaty wynikające  (11)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P120", "P120", "Nadpłaty wynikające  (12)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P121", "P121", "Pobrany podatek, przekazany na PFRON... (1)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P122", "P122", "Pobrany podatek, przekazany na PFRON... (2)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P123", "P123", "Pobrany podatek, przekazany na PFRON... (3)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P124", "P124", "Pobrany podatek, przekazany na PFRON... (4)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P125", "P125", "Pobrany podatek, przekazany na PFRON... (5)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P126", "P126", "Pobrany podatek, przekazany na PFRON... (6)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P127", "P127", "Pobrany podatek, przekazany na PFRON... (7)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P128", "P128", "Pobrany podatek, przekazany na PFRON... (8)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P129", "P129", "Pobrany podatek, przekazany na PFRON... (9)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P130", "P130", "Pobrany podatek, przekazany na PFRON... (10)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P131", "P131", "Pobrany podatek, przekazany na PFRON... (11)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P132", "P132", "Pobrany podatek, przekazany na PFRON... (12)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P133", "P133", "Pobrany podatek do przekazania do urzędu... (1)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P134", "P134", "Pobrany podatek do przekazania do urzędu... (2)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P135", "P135", "Pobrany podatek do przekazania do urzędu... (3)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P136", "P136", "Pobrany podatek do przekazania do urzędu... (4)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P137", "P137", "Pobrany podatek do przekazania do urzędu... (5)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P138", "P138", "Pobrany podatek do przekazania do urzędu... (6)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P139", "P139", "Pobrany podatek do przekazania do urzędu... (7)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P140", "P140", "Pobrany podatek do przekazania do urzędu... (8)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P141", "P141", "Pobrany podatek do przekazania do urzędu... (9)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P142", "P142", "Pobrany podatek do przekazania do urzędu... (10)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P143", "P143", "Pobrany podatek do przekazania do urzędu... (11)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P144", "P144", "Pobrany podatek do przekazania do urzędu... (12)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P145", "P145", "Wynagrodzenie z tytyłu terminowego... (1)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P146", "P146", "Wynagrodzenie z tytyłu terminowego... (2)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P147", "P147", "Wynagrodzenie z tytyłu terminowego... (3)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P148", "P148", "Wynagrodzenie z tytyłu terminowego... (4)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P149", "P149", "Wynagrodzenie z tytyłu terminowego... (5)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P150", "P150", "Wynagrodzenie z tytyłu terminowego... (6)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P151", "P151", "Wynagrodzenie z tytyłu terminowego... (7)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P152", "P152", "Wynagrodzenie z tytyłu terminowego... (8)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P153", "P153", "Wynagrodzenie z tytyłu terminowego... (9)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P154", "P154", "Wynagrodzenie z tytyłu terminowego... (10)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P155", "P155", "Wynagrodzenie z tytyłu terminowego... (11)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P156", "P156", "Wynagrodzenie z tytyłu terminowego... (12)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P157", "P157", "Należne kwoty do wypłaty... (1)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P158", "P158", "Należne kwoty do wypłaty... (2)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P159", "P159", "Należne kwoty do wypłaty... (3)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P160", "P160", "Należne kwoty do wypłaty... (4)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P161", "P161", "Należne kwoty do wypłaty... (5)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P162", "P162", "Należne kwoty do wypłaty... (6)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P163", "P163", "Należne kwoty do wypłaty... (7)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P164", "P164", "Należne kwoty do wypłaty... (8)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P165", "P165", "Należne kwoty do wypłaty... (9)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P166", "P166", "Należne kwoty do wypłaty... (10)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P167", "P167", "Należne kwoty do wypłaty... (11)", "C", new DecimalDT(), false));
            fields.Add(new TaxDeclarationField("P168", "P168", "Należne kwoty do wypłaty... (12)", "C", new DecimalDT(), false));
            // The only field in section D and the last numbered field. It is free text, not an
            // amount.
            fields.Add(new TaxDeclarationField("P169", "P169", "Wyjaśnienie różnicy pomiędzy kwotą pobranego podatku a kwotą wpłaconego podatku", "D", new TextDT(), false));
            // Belongs to section "Z1 B", whose code contains a space. The section code must match
            // the entry in CreateSectionList character for character.
            fields.Add(new TaxDeclarationField("PZ1013", "PZ1013", "Korekta deklaracji: uzasadnienie", "Z1 B", new TextDT(), false));
 
            // Returned in insertion order, which becomes the order exposed through Fields.
            return fields;
        }
 
        /// <summary>
        /// Defines seven sections in display order. Each code here is the key that fields use in
        /// their fourth constructor argument.
        /// </summary>
        private List<TaxDeclarationSection> CreateSectionList()
        {
            List <TaxDeclarationSection> sections = (new List<TaxDeclarationSection>());
            // Code "0" is the header section that holds the payer identifier and year fields P001
            // and P004.
            sections.Add(new TaxDeclarationSection("0", "Nagłowek deklaracji"));
            sections.Add(new TaxDeclarationSection("A", "Miejsce i cel składania deklaracji"));
            sections.Add(new TaxDeclarationSection("B", "Dane identyfikacyjne płatnika"));
            // Section C holds all the count and amount groups from P009 to P168, which makes it by
            // far the largest section.
            sections.Add(new TaxDeclarationSection("C", "Wykaz należnych zaliczek na podatek dochodowy za poszczególne miesiące roku podatkowego"));
            sections.Add(new TaxDeclarationSection("D", "Wyjaśnienie dotyczące wpłaty"));
            // Section E has no matching fields in CreateFieldsList, so it appears in Sections with
            // nothing listed under it.
            sections.Add(new TaxDeclarationSection("E", "Oświadczenie płatnika lub osoby wyznaczonej do obliczenia i pobrania podatku"));
            // The correction justification section. It pairs with option 2 of P006 and is the only
            // section whose code contains a space.
            sections.Add(new TaxDeclarationSection("Z1 B", "Uzasadnienie przyczyn złożenia korekty"));
            return sections;
        }
 
        #endregion
 
    }
}
