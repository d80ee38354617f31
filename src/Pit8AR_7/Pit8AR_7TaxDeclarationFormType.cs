/*
 * Defines one tax declaration form type behind ITaxDeclarationFormType: its identity strings,
 * version and capability flags, a catalogue of 358 fields in seven sections, and factory methods
 * that wrap an XmlDocument in a Pit8AR_7TaxDeclarationForm bound back to this type. The
 * constructor builds the field list, then the section list, then a DeclarationConstructor that is
 * handed this instance. Dictionary input is turned into XML by that constructor's Construct and
 * wrapped without summing. XML supplied directly goes through SumUpFields before wrapping. A null
 * document on either path, and CreateEmpty, give a form over a new empty XmlDocument, and version
 * selection answers 1 for any input.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;

namespace eDeklaracje.TaxDeclarationForms.Pit8AR_7
{
    /// <summary>
    /// Holds no per-declaration data: the two lists and the DeclarationConstructor are fixed once
    /// the constructor finishes, and each form it creates receives this instance as its type.
    /// Declaration content lives only in the XmlDocument passed to each new
    /// Pit8AR_7TaxDeclarationForm, so one instance can serve any number of forms.
    /// </summary>
    public class Pit8AR_7TaxDeclarationFormType : ITaxDeclarationFormType
    {
        /// <summary>
        /// Returned by BaseType. It is shorter than TypeString, which adds the variant number in
        /// parentheses, so code that matches on BaseType can group this variant with others sharing
        /// the same base string.
        /// </summary>
        private const string BaseTypeString = "PIT-8AR";
        /// <summary>
        /// Returned by Type. It holds the same text as DisplayNameString, but the two are separate
        /// constants, so changing one leaves the other as it is.
        /// </summary>
        private const string TypeString = "PIT-8AR (7)";
        /// <summary>
        /// Returned by DisplayName. It currently equals TypeString character for character.
        /// </summary>
        private const string DisplayNameString = "PIT-8AR (7)";
        /// <summary>
        /// Returned both by Description and, through that property, by VersionDescription, so
        /// editing this text changes both values at once.
        /// </summary>
        private const string DescriptionString = "Deklaracja roczna o zryczałtowanym podatku dochodowym";

        /// <summary>
        /// Filled once by CreateFieldsList in the constructor and never replaced, because the field
        /// is readonly. The Fields property hands out this same instance, so every caller and every
        /// form sees one shared ordered list, enumerated in the order the Add calls run.
        /// </summary>
        private readonly List<TaxDeclarationField> fieldList;
        /// <summary>
        /// Filled once by CreateSectionList in the constructor. Its codes are the ones the field
        /// entries name as their fourth argument, so the two lists must stay in step when either is
        /// edited.
        /// </summary>
        private readonly List<TaxDeclarationSection> sectionList;
        /// <summary>
        /// Created last in the constructor with this instance as its argument. It is used on two
        /// paths: Construct for dictionary input and SumUpFields for XML supplied by callers.
        /// </summary>
        private readonly DeclarationConstructor constructorFromDict;
        /// <summary>
        /// Fixed at construction by the initializer and exposed unchanged through ValidSince. No
        /// method in this class compares it with any other date.
        /// </summary>
        private readonly DateTime validSince = new DateTime(2019, 1, 1);

        /// <summary>
        /// Order matters here: the two lists are assigned before the DeclarationConstructor is
        /// created. If that constructor reads Fields or Sections while it is being built, the lists
        /// are already there; if the order were reversed, those properties would return null at
        /// that moment.
        /// </summary>
        public Pit8AR_7TaxDeclarationFormType()
        {
            // Builds all 358 field descriptors at once. Each instance of this type therefore
            // carries its own copy of the catalogue.
            this.fieldList = this.CreateFieldsList();
            this.sectionList = this.CreateSectionList();
            // Receives this as its argument. This is the last step, so the object it gets has both
            // lists in place.
            this.constructorFromDict = new DeclarationConstructor(this);
        }

        /// <summary>
        /// Turns a flat key/value dictionary into a form in two steps. First Construct produces an
        /// XmlDocument from the dictionary. That result is then wrapped with summing turned off,
        /// because the flag passed is false. If Construct returns null, the private overload
        /// substitutes an empty document, so the caller still gets a form object.
        /// </summary>
        public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
        {
            // Whatever Construct returns is taken as-is. Its handling of unknown keys, empty
            // values or a null dictionary is decided inside DeclarationConstructor, not here.
            var xml = this.constructorFromDict.Construct(dictionary);
            // Passing false skips SumUpFields. Dictionary-built XML therefore reaches the form
            // exactly as Construct produced it.
            return this.CreateFromXML(xml, false);
        }

        /// <summary>
        /// Entry point for XML supplied directly. It always asks for summing, so a non-null
        /// document is first run through SumUpFields before it is wrapped.
        /// </summary>
        public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
        {
            // True selects the summing branch in the private overload, but only when xml is not
            // null; a null argument still yields an empty document.
            return this.CreateFromXML(xml, true);
        }

        /// <summary>
        /// Shared tail of both public factory paths. A null xml is replaced by a fresh XmlDocument
        /// whatever the flag says. A non-null xml is passed through SumUpFields only when
        /// sumUpFields is true. For example, CreateFromXML(null) and CreateFromDictionary where
        /// Construct returns null both end up identical to CreateEmpty().
        /// </summary>
        private ITaxDeclarationForm CreateFromXML(XmlDocument xml, bool sumUpFields)
        {
            // The null test comes before the summing test, so SumUpFields is never called with
            // null from this method.
            if (xml == null)
            {
                // A new XmlDocument has no root element, so the resulting form starts with no
                // field values at all.
                xml = new XmlDocument();
            }
            else if (sumUpFields)
            {
                // The returned document replaces the local reference, and the form is built from
                // that result. Whether the caller's original document is also changed depends on
                // SumUpFields itself.
                xml = this.constructorFromDict.SumUpFields(xml);
            }
            // Every path through this method ends here, binding the chosen document to this type
            // instance.
            return new Pit8AR_7TaxDeclarationForm(this, xml);
        }

        /// <summary>
        /// Same result as the null path of the private CreateFromXML: a form over a fresh, rootless
        /// XmlDocument. No summing or dictionary step is involved.
        /// </summary>
        public ITaxDeclarationForm CreateEmpty()
        {
            return new Pit8AR_7TaxDeclarationForm(this, new XmlDocument());
        }

        /// <summary>
        /// Enumerates the shared list built in the constructor, in insertion order: P001 comes
        /// first, then the header, place and payer fields, the 348 section C amounts from P009 to
        /// P356, and PZ1013 last.
        /// </summary>
        public IEnumerable<TaxDeclarationField> Fields
        {
            get { return this.fieldList; }
        }

        /// <summary>
        /// Enumerates the seven sections in the order they were added: 0, A, B, C, D, E, then Z1 B.
        /// </summary>
        public IEnumerable<TaxDeclarationSection> Sections
        {
            get { return this.sectionList; }
        }

        /// <summary>
        /// Always the full variant string, identical in text to DisplayName.
        /// </summary>
        public string Type
        {
            get { return Pit8AR_7TaxDeclarationFormType.TypeString; }
        }

        /// <summary>
        /// Always the base string without the variant suffix.
        /// </summary>
        public string BaseType
        {
            get { return Pit8AR_7TaxDeclarationFormType.BaseTypeString; }
        }

        public string DisplayName
        {
            get { return Pit8AR_7TaxDeclarationFormType.DisplayNameString; }
        }

        public string Description
        {
            get { return Pit8AR_7TaxDeclarationFormType.DescriptionString; }
        }

        /// <summary>
        /// Constant 1. Both SelectVersion overloads return this value, so every input maps to this
        /// single version.
        /// </summary>
        public int Version
        {
            get { return 1; }
        }

        /// <summary>
        /// Constant true, with no check against ValidSince or any other state.
        /// </summary>
        public bool VersionIsAvailable
        {
            get { return true; }
        }

        /// <summary>
        /// Delegates to Description, so it returns DescriptionString and cannot be set separately
        /// from it.
        /// </summary>
        public string VersionDescription
        {
            get { return this.Description; }
        }
        /// <summary>
        /// Constant true. The class backs this with CreateFromDictionary, which goes through
        /// DeclarationConstructor.Construct.
        /// </summary>
        public bool SupportsDictionaryImport
        {
            get { return true; }
        }

        /// <summary>
        /// Constant true. Nothing in this class reads it.
        /// </summary>
        public bool SupportedForOnlineProcessing
        {
            get { return true; }
        }

        /// <summary>
        /// Constant true. Nothing in this class reads it; it is a fixed declaration of the type's
        /// capability.
        /// </summary>
        public bool RequiresSigning
        {
            get { return true; }
        }

        /// <summary>
        /// Read-only view of the readonly field, so the value is the same for the whole life of the
        /// instance.
        /// </summary>
        public DateTime ValidSince { get { return this.validSince; } }

        /// <summary>
        /// Ignores the dictionary entirely, null or empty included, and returns Version, which is
        /// 1.
        /// </summary>
        public int SelectVersion(Dictionary<string, string> values)
        {
            return this.Version;
        }

        /// <summary>
        /// Ignores the document, null included, and returns Version, which is 1. It does not
        /// inspect any element or attribute.
        /// </summary>
        public int SelectVersion(XmlDocument xml)
        {
            return this.Version;
        }

        /// <summary>
        /// Returns null for every property name, including null and unknown names. Callers must
        /// treat null as "no value" for this type.
        /// </summary>
        public object GetProperty(string property)
        {
            return null;
        }

        /// <summary>
        /// Builds the ordered catalogue of 358 TaxDeclarationField entries. Each call passes an
        /// identifier, a second string equal to the identifier in every entry here, a label, a
        /// section code that matches an entry from CreateSectionList, a data-type object, and a
        /// final boolean. That boolean is true for the nine entries from P001 through P008_3 and
        /// false for all 349 entries after them.
        /// </summary>
        private List<TaxDeclarationField> CreateFieldsList()
        {
            // The 100 is only the starting capacity. List<T> grows on its own as the 358 Add calls
            // run, so the count is not capped.
            var l = new List<TaxDeclarationField>(100);
            // Header section "0" field typed NipDT. Its last flag is true, like the other header
            // and section A and B fields.
            l.Add(new TaxDeclarationField("P001", "P001", "NIP płatnika", "0", new NipDT(), true));
            // Second header field, typed IntegerDT. The numbering jumps from P001 to P004; P002
            // and P003 do not appear anywhere in this catalogue.
            l.Add(new TaxDeclarationField("P004", "P004", "Rok", "0", new IntegerDT(), true));
            // First field of section A, typed InlandRevenueDT.
            l.Add(new TaxDeclarationField("P005", "P005", "Urząd skarbowy", "A", new InlandRevenueDT(), true));

            // Option map for P006, keyed by the integer code with a display text as the value. Key
            // 1 labels submission of the form and key 2 labels a correction.
            Dictionary<int, string> cel = new Dictionary<int, string>();
            cel.Add(1, "złożenie formularza");
            cel.Add(2, "korekta formularza");
            // NumOptionDT receives the map built just above, so the allowed codes for P006 are
            // exactly the keys 1 and 2.
            l.Add(new TaxDeclarationField("P006", "P006", "Cel złożenia", "A", new NumOptionDT(cel), true));
            // Option map for P007. Key 1 labels a payer that is not a natural person, and key 2
            // labels a natural person.
            Dictionary<int, string> platnik = new Dictionary<int, string>();
            platnik.Add(1, "płatnik niebędący osobą fizyczną");
            platnik.Add(2, "osoba fizyczna");
            // Section B begins here. P007 uses the two-entry map above, so its accepted codes are
            // 1 and 2.
            l.Add(new TaxDeclarationField("P007", "P007", "Rodzaj płatnika", "B", new NumOptionDT(platnik), true));
            // Free-text payer name field in section B, flagged true.
            l.Add(new TaxDeclarationField("P008", "P008", "Nazwa płatnika", "B", new TextDT(), true));
            
            // The sub-numbered fields P008_1 to P008_3 follow P008 and share section B. The labels
            // of P008_1 and P008_2 each name two alternatives separated by a slash, matching the
            // two payer kinds offered in P007.
            l.Add(new TaxDeclarationField("P008_1", "P008_1", "Nazwisko płatnika / Nazwa płatnika", "B", new TextDT(), true));
            // TextDT like P008_1, even though one of its label alternatives names an identifier
            // rather than a name.
            l.Add(new TaxDeclarationField("P008_2", "P008_2", "Pierwsze imię płatnika / REGON", "B", new TextDT(), true));
            // The only DateDT field in the catalogue, and the last entry flagged true.
            l.Add(new TaxDeclarationField("P008_3", "P008_3", "Data urodzenia płatnika", "B", new DateDT(), true));

            // Section C begins here. It holds 29 numbered items of twelve DecimalDT entries each,
            // with labels ending in (1) to (12), giving 348 fields numbered P009 to P356. The
            // section C description refers to individual months of the tax year. Item n, entry m
            // has number 8 + 12·(n−1) + m; for example, item 2 entry 1 gives 8 + 12 + 1 = 21,
            // which is P021.
            l.Add(new TaxDeclarationField("P009", "P009", "1. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P010", "P010", "1. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P011", "P011", "1. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P012", "P012", "1. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P013", "P013", "1. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P014", "P014", "1. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P015", "P015", "1. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P016", "P016", "1. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P017", "P017", "1. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P018", "P018", "1. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P019", "P019", "1. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P020", "P020", "1. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false));
            // Item 2 starts at P021, exactly twelve after P009. Every later item keeps this stride
            // of twelve.
            l.Add(new TaxDeclarationField("P021", "P021", "2. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P022", "P022", "2. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P023", "P023", "2. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P024", "P024", "2. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P025", "P025", "2. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P026", "P026", "2. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P027", "P027", "2. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P028", "P028", "2. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P029", "P029", "2. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P030", "P030", "2. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P031", "P031", "2. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P032", "P032", "2. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P033", "P033", "3. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P034", "P034", "3. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P035", "P035", "3. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P036", "P036", "3. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P037", "P037", "3. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P038", "P038", "3. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P039", "P039", "3. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P040", "P040", "3. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P041", "P041", "3. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P042", "P042", "3. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P043", "P043", "3. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P044", "P044", "3. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P045", "P045", "4. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P046", "P046", "4. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P047", "P047", "4. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P048", "P048", "4. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P049", "P049", "4. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P050", "P050", "4. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P051", "P051", "4. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P052", "P052", "4. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P053", "P053", "4. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P054", "P054", "4. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P055", "P055", "4. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P056", "P056", "4. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false));
            // Item 5 starts at P057: 8 + 12·4 + 1 = 57.
            l.Add(new TaxDeclarationField("P057", "P057", "5. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P058", "P058", "5. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P059", "P059", "5. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P060", "P060", "5. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P061", "P061", "5. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P062", "P062", "5. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P063", "P063", "5. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P064", "P064", "5. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P065", "P065", "5. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P066", "P066", "5. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P067", "P067", "5. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P068", "P068", "5. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P069", "P069", "6. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P070", "P070", "6. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P071", "P071", "6. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P072", "P072", "6. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P073", "P073", "6. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P074", "P074", "6. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P075", "P075", "6. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P076", "P076", "6. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P077", "P077", "6. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P078", "P078", "6. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P079", "P079", "6. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P080", "P080", "6. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P081", "P081", "7. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P082", "P082", "7. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P083", "P083", "7. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P084", "P084", "7. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P085", "P085", "7. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P086", "P086", "7. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P087", "P087", "7. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P088", "P088", "7. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P089", "P089", "7. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P090", "P090", "7. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P091", "P091", "7. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P092", "P092", "7. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P093", "P093", "8. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P094", "P094", "8. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P095", "P095", "8. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P096", "P096", "8. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P097", "P097", "8. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P098", "P098", "8. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P099", "P099", "8. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P100", "P100", "8. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P101", "P101", "8. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P102", "P102", "8. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P103", "P103", "8. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P104", "P104", "8. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false));
            // Item 9 has a different label from the surrounding tax items. It still keeps the same
            // twelve-entry pattern, P105 to P116, since 8 + 12·8 + 1 = 105 and 105 + 11 = 116.
            l.Add(new TaxDeclarationField("P105", "P105", "9. Kwota wypłat z indywidualnego konta zabezpieczenia emerytalnego (1)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P106", "P106", "9. Kwota wypłat z indywidualnego konta zabezpieczenia emerytalnego (2)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P107", "P107", "9. Kwota wypłat z indywidualnego konta zabezpieczenia emerytalnego (3)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P108", "P108", "9. Kwota wypłat z indywidualnego konta zabezpieczenia emerytalnego (4)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P109", "P109", "9. Kwota wypłat z indywidualnego konta zabezpieczenia emerytalnego (5)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P110", "P110", "9. Kwota wypłat z indywidualnego konta zabezpieczenia emerytalnego (6)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P111", "P111", "9. Kwota wypłat z indywidualnego konta zabezpieczenia emerytalnego (7)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P112", "P112", "9. Kwota wypłat z indywidualnego konta zabezpieczenia emerytalnego (8)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P113", "P113", "9. Kwota wypłat z indywidualnego konta zabezpieczenia emerytalnego (9)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P114", "P114", "9. Kwota wypłat z indywidualnego konta zabezpieczenia emerytalnego (10)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P115", "P115", "9. Kwota wypłat z indywidualnego konta zabezpieczenia emerytalnego (11)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P116", "P116", "9. Kwota wypłat z indywidualnego konta zabezpieczenia emerytalnego (12)", "C", new DecimalDT(), false));
            // Item 10 returns to the same label text used in items 1 to 8. Its first entry is
            // P117: 8 + 12·9 + 1 = 117.
            l.Add(new TaxDeclarationField("P117", "P117", "10. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P118", "P118", "10. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P119", "P119", "10. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P120", "P120", "10. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P121", "P121", "10. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P122", "P122", "10. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P123", "P123", "10. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P124", "P124", "10. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P125", "P125", "10. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P126", "P126", "10. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P127", "P127", "10. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P128", "P128", "10. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P129", "P129", "11. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P130", "P130", "11. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P131", "P131", "11. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P132", "P132", "11. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P133", "P133", "11. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P134", "P134", "11. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P135", "P135", "11. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P136", "P136", "11. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P137", "P137", "11. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P138", "P138", "11. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P139", "P139", "11. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P140", "P140", "11. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P141", "P141", "12. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P142", "P142", "12. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P143", "P143", "12. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P144", "P144", "12. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P145", "P145", "12. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P146", "P146", "12. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P147", "P147", "12. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P148", "P148", "12. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P149", "P149", "12. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P150", "P150", "12. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P151", "P151", "12. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P152", "P152", "12. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P153", "P153", "13. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P154", "P154", "13. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P155", "P155", "13. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P156", "P156", "13. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P157", "P157", "13. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P158", "P158", "13. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P159", "P159", "13. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P160", "P160", "13. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P161", "P161", "13. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P162", "P162", "13. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P163", "P163", "13. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P164", "P164", "13. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P165", "P165", "14. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P166", "P166", "14. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P167", "P167", "14. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P168", "P168", "14. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P169", "P169", "14. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P170", "P170", "14. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P171", "P171", "14. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P172", "P172", "14. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P173", "P173", "14. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P174", "P174", "14. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P175", "P175", "14. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P176", "P176", "14. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false));
            // Item 15 starts at P177: 8 + 12·14 + 1 = 177.
            l.Add(new TaxDeclarationField("P177", "P177", "15. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P178", "P178", "15. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P179", "P179", "15. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P180", "P180", "15. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P181", "P181", "15. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P182", "P182", "15. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P183", "P183", "15. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P184", "P184", "15. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P185", "P185", "15. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P186", "P186", "15. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P187", "P187", "15. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P188", "P188", "15. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P189", "P189", "16. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P190", "P190", "16. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P191", "P191", "16. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P192", "P192", "16. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P193", "P193", "16. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P194", "P194", "16. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P195", "P195", "16. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P196", "P196", "16. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P197", "P197", "16. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P198", "P198", "16. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P199", "P199", "16. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P200", "P200", "16. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P201", "P201", "17. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P202", "P202", "17. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P203", "P203", "17. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P204", "P204", "17. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P205", "P205", "17. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P206", "P206", "17. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P207", "P207", "17. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P208", "P208", "17. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P209", "P209", "17. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P210", "P210", "17. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P211", "P211", "17. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P212", "P212", "17. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P213", "P213", "18. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P214", "P214", "18. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P215", "P215", "18. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P216", "P216", "18. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P217", "P217", "18. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P218", "P218", "18. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P219", "P219", "18. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P220", "P220", "18. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P221", "P221", "18. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P222", "P222", "18. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P223", "P223", "18. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P224", "P224", "18. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P225", "P225", "19. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P226", "P226", "19. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P227", "P227", "19. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P228", "P228", "19. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P229", "P229", "19. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P230", "P230", "19. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P231", "P231", "19. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P232", "P232", "19. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P233", "P233", "19. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P234", "P234", "19. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P235", "P235", "19. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P236", "P236", "19. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false));
            // Item 20 starts at P237: 8 + 12·19 + 1 = 237.
            l.Add(new TaxDeclarationField("P237", "P237", "20. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P238", "P238", "20. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P239", "P239", "20. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P240", "P240", "20. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P241", "P241", "20. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P242", "P242", "20. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P243", "P243", "20. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P244", "P244", "20. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P245", "P245", "20. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P246", "P246", "20. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P247", "P247", "20. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P248", "P248", "20. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P249", "P249", "21. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P250", "P250", "21. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P251", "P251", "21. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P252", "P252", "21. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P253", "P253", "21. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P254", "P254", "21. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P255", "P255", "21. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P256", "P256", "21. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P257", "P257", "21. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P258", "P258", "21. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P259", "P259", "21. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P260", "P260", "21. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P261", "P261", "22. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P262", "P262", "22. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P263", "P263", "22. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P264", "P264", "22. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P265", "P265", "22. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P266", "P266", "22. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P267", "P267", "22. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P268", "P268", "22. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P269", "P269", "22. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P270", "P270", "22. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P271", "P271", "22. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P272", "P272", "22. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P273", "P273", "23. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P274", "P274", "23. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P275", "P275", "23. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P276", "P276", "23. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P277", "P277", "23. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P278", "P278", "23. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P279", "P279", "23. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P280", "P280", "23. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P281", "P281", "23. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P282", "P282", "23. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P283", "P283", "23. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P284", "P284", "23. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P285", "P285", "24. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P286", "P286", "24. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P287", "P287", "24. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P288", "P288", "24. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P289", "P289", "24. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P290", "P290", "24. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P291", "P291", "24. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P292", "P292", "24. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P293", "P293", "24. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P294", "P294", "24. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P295", "P295", "24. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P296", "P296", "24. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false));
            // Item 25 starts at P297: 8 + 12·24 + 1 = 297.
            l.Add(new TaxDeclarationField("P297", "P297", "25. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P298", "P298", "25. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P299", "P299", "25. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P300", "P300", "25. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P301", "P301", "25. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P302", "P302", "25. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P303", "P303", "25. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P304", "P304", "25. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P305", "P305", "25. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P306", "P306", "25. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P307", "P307", "25. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P308", "P308", "25. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P309", "P309", "26. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P310", "P310", "26. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P311", "P311", "26. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P312", "P312", "26. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P313", "P313", "26. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P314", "P314", "26. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P315", "P315", "26. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P316", "P316", "26. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P317", "P317", "26. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P318", "P318", "26. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P319", "P319", "26. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P320", "P320", "26. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false));
            // Item 27 is the last item with the repeated tax label. It covers P321 to P332.
            l.Add(new TaxDeclarationField("P321", "P321", "27. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P322", "P322", "27. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P323", "P323", "27. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P324", "P324", "27. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P325", "P325", "27. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P326", "P326", "27. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P327", "P327", "27. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P328", "P328", "27. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P329", "P329", "27. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P330", "P330", "27. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P331", "P331", "27. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P332", "P332", "27. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false));
            // Item 28 has its own label and covers P333 to P344: 8 + 12·27 + 1 = 333.
            l.Add(new TaxDeclarationField("P333", "P333", "28. Kwoty wynagrodzenia (1)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P334", "P334", "28. Kwoty wynagrodzenia (2)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P335", "P335", "28. Kwoty wynagrodzenia (3)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P336", "P336", "28. Kwoty wynagrodzenia (4)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P337", "P337", "28. Kwoty wynagrodzenia (5)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P338", "P338", "28. Kwoty wynagrodzenia (6)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P339", "P339", "28. Kwoty wynagrodzenia (7)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P340", "P340", "28. Kwoty wynagrodzenia (8)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P341", "P341", "28. Kwoty wynagrodzenia (9)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P342", "P342", "28. Kwoty wynagrodzenia (10)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P343", "P343", "28. Kwoty wynagrodzenia (11)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P344", "P344", "28. Kwoty wynagrodzenia (12)", "C", new DecimalDT(), false));
            // Item 29 is the final section C item, P345 to P356. The last entry checks out as 8 +
            // 12·28 + 12 = 356.
            l.Add(new TaxDeclarationField("P345", "P345", "29. Kwoty do wpłaty (1)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P346", "P346", "29. Kwoty do wpłaty (2)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P347", "P347", "29. Kwoty do wpłaty (3)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P348", "P348", "29. Kwoty do wpłaty (4)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P349", "P349", "29. Kwoty do wpłaty (5)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P350", "P350", "29. Kwoty do wpłaty (6)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P351", "P351", "29. Kwoty do wpłaty (7)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P352", "P352", "29. Kwoty do wpłaty (8)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P353", "P353", "29. Kwoty do wpłaty (9)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P354", "P354", "29. Kwoty do wpłaty (10)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P355", "P355", "29. Kwoty do wpłaty (11)", "C", new DecimalDT(), false));
            l.Add(new TaxDeclarationField("P356", "P356", "29. Kwoty do wpłaty (12)", "C", new DecimalDT(), false));
            // The only field outside the P-number sequence and the only one in section "Z1 B". Its
            // section code contains a space and must match the code in CreateSectionList exactly.
            // It is free text flagged false, and the option code 2 of P006 labels a correction,
            // which this section's description refers to.
            l.Add(new TaxDeclarationField("PZ1013", "PZ1013", "Korekta deklaracji: uzasadnienie", "Z1 B", new TextDT(), false));

            // Returns 358 entries: nine in the header and sections A and B, 348 in section C, and
            // one in Z1 B.
            return l;
        }

        /// <summary>
        /// Builds the seven section descriptors as a code and a title, in display order. Fields
        /// refer to sections only by the code string, so renaming a code here means changing the
        /// fourth argument of every matching field entry. Sections D and E are listed here, but no
        /// field in CreateFieldsList names them.
        /// </summary>
        private List<TaxDeclarationSection> CreateSectionList()
        {
            var l = new List<TaxDeclarationSection>();
            // Code "0" is used by P001 and P004.
            l.Add(new TaxDeclarationSection("0", "Nagłowek deklaracji"));
            // Code "A" is used by P005 and P006.
            l.Add(new TaxDeclarationSection("A", "Miejsce i cel składania deklaracji"));
            // Code "B" is used by P007, P008 and P008_1 to P008_3.
            l.Add(new TaxDeclarationSection("B", "Dane identyfikacyjne płatnika"));
            // Code "C" is used by the 348 decimal fields P009 to P356. Its title speaks of
            // individual months of the tax year, which fits the twelve entries per item.
            l.Add(new TaxDeclarationSection("C", "Wykaz należnego zryczałtowanego podatku dochodowego pobranego za poszczególne miesiące roku podatkowego"));
            // No entry in CreateFieldsList uses code "D", so this section appears in Sections with
            // no fields attached.
            l.Add(new TaxDeclarationSection("D", "Oświadczenie płatnika lub osoby wyznaczonej do obliczenia i pobrania podatku"));
            // Like D, code "E" is named by no field in the catalogue.
            l.Add(new TaxDeclarationSection("E", "Adnotacje urzędu"));
            // The only code with a space in it. It is referred to by PZ1013 alone.
            l.Add(new TaxDeclarationSection("Z1 B", "Uzasadnienie przyczyn złożenia korekty"));
            return l;
        }
    }

}
