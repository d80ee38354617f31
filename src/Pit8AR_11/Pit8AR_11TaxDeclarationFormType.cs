/*
 * Defines one tax declaration form type. Each instance builds 443 field definitions and 7 section
 * definitions once, then turns a dictionary or an XML document into a form object bound to that
 * instance. Dictionary input goes through the DeclarationConstructor's Construct and skips the
 * summing pass, while XML passed in directly first goes through the same constructor's
 * SumUpFields. A null document on either path is replaced by a new empty XmlDocument. Every form
 * gets a reference back to this instance, so all forms built by one instance share its field list,
 * section list and fixed metadata.
 */
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;
using System;
using System.Collections.Generic;
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms.Pit8AR_11
{
    /// <summary>
    /// Implements ITaxDeclarationFormType for the revision named by TypeString. Its three instance
    /// fields are readonly references set during construction, and none of its members reassigns
    /// them. Apart from the three factory methods, every public member returns a constant, a stored
    /// value, or one of the two stored lists.
    /// </summary>
    public class Pit8AR_11TaxDeclarationFormType : ITaxDeclarationFormType
    {
        /// <summary>
        /// BaseType returns this bare form name, without the parenthesised suffix that TypeString
        /// carries. Comparing BaseType matches any type that reports the same bare name, while
        /// comparing Type tells this revision apart from the others.
        /// </summary>
        private const string BaseTypeString = "PIT-8AR";
        /// <summary>
        /// Read only by Type. It holds the same text as DisplayNameString, but the two are separate
        /// constants, so editing the display text leaves Type unchanged, and the reverse.
        /// </summary>
        private const string TypeString = "PIT-8AR (11)";
        /// <summary>
        /// Read only by DisplayName. It is the human-facing label, kept apart from the identifier
        /// in TypeString even though both now hold the same characters.
        /// </summary>
        private const string DisplayNameString = "PIT-8AR (11)";
        /// <summary>
        /// Read by Description and, through that property, by VersionDescription, so editing this
        /// text changes what both properties return.
        /// </summary>
        private const string DescriptionString = "Deklaracja roczna o zryczałtowanym podatku dochodowym";

        /// <summary>
        /// Created once in the constructor, with a reference to this instance, and then reused by
        /// every call. Construct turns a dictionary into XML for CreateFromDictionary, and
        /// SumUpFields processes XML passed to the public CreateFromXML. Because one instance
        /// serves all calls, any state it keeps is shared by every form this type creates.
        /// </summary>
        private readonly DeclarationConstructor constructorFromDict;

        /// <summary>
        /// Filled once by CreateFieldsList and never reassigned. Its order is the order Fields
        /// yields: header entries first, then the 420 amounts in section C, the 12 option fields in
        /// D, and PZ1013 last.
        /// </summary>
        private readonly List<TaxDeclarationField> fieldList;            // List of all fields in the form
        /// <summary>
        /// Filled once by CreateSectionList and returned as-is by Sections. The field definitions
        /// refer to these entries through the same short section codes.
        /// </summary>
        private readonly List<TaxDeclarationSection> sectionList;        // List of sections in the form
        /// <summary>
        /// Set by the field initializer, which runs before the constructor body, and read only
        /// through ValidSince. Every instance gets an equal value, because nothing else writes to
        /// it.
        /// </summary>
        private readonly DateTime validSince = new DateTime(2021, 4, 17);         // Form valid since date

        /// <summary>
        /// The order of steps matters. Both lists are filled before the DeclarationConstructor is
        /// created, because that object receives this instance. If it reads Fields or Sections
        /// during its own construction, it finds them already populated. Moving its creation first
        /// would make both properties return null at that moment.
        /// </summary>
        public Pit8AR_11TaxDeclarationFormType()
        {
            fieldList = CreateFieldsList();                     // Fill fieldList
            sectionList = CreateSectionList();                  // Fill sectionList
            // Runs last so that the object receives a fully initialised type. From here on, it is
            // the single helper that both XML-producing paths in this class rely on.
            constructorFromDict = new DeclarationConstructor(this);
        }

        /// <summary>
        /// Builds a form from key/value input in two steps. Construct produces an XmlDocument, and
        /// the private overload wraps it with sumUpFields false, so dictionary input never passes
        /// through SumUpFields here. If Construct returns null, the null check in the overload
        /// gives the form a new empty XmlDocument, the same result as CreateEmpty.
        /// </summary>
        public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
        {
            // Whatever document Construct returns is used as-is. This method does no validation of
            // the dictionary or the result before handing it on.
            var xml = constructorFromDict.Construct(dictionary);

            // false stops the summing pass. A non-null document from Construct reaches the form
            // exactly as Construct returned it.
            return CreateFromXML(xml, false);
        }

        /// <summary>
        /// Public entry for XML input. Unlike the dictionary path, it asks for the SumUpFields
        /// pass. A null argument skips that pass and yields a form over a new empty document, so
        /// CreateFromXML(null) ends up equivalent to CreateEmpty.
        /// </summary>
        public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
        {
            // true selects the summing branch in the private overload. It takes effect only when
            // xml is not null.
            return CreateFromXML(xml, true);
        }

        /// <summary>
        /// Both public factories that take input end here, while CreateEmpty builds its form
        /// directly. The document is chosen in three cases. If xml is null, a fresh empty document
        /// is used whatever the flag. If xml is non-null and sumUpFields is true, the document is
        /// replaced by SumUpFields' return value. If xml is non-null and the flag is false, the
        /// input reaches the form unchanged.
        /// </summary>
        private ITaxDeclarationForm CreateFromXML(XmlDocument xml, bool sumUpFields)
        {
            // The null test comes first, so SumUpFields is never called with null. Because the
            // summing call sits in the else branch, a null input is never summed, even when
            // sumUpFields is true.
            if (xml == null)
                xml = new XmlDocument();
            else if (sumUpFields)
                xml = constructorFromDict.SumUpFields(xml);

            // The form receives this type and the chosen document. Through the type reference it
            // can reach the shared Fields and Sections definitions, which are not copied per form.
            return new Pit8AR_11TaxDeclarationForm(this, xml);
        }

        /// <summary>
        /// Bypasses both the DeclarationConstructor and the private overload. Each call allocates
        /// its own XmlDocument, so two empty forms never share a document object.
        /// </summary>
        public ITaxDeclarationForm CreateEmpty()
        {
            // Passes a fresh empty document rather than null, which keeps the form constructor's
            // input non-null here, just as on the other two paths.
            return new Pit8AR_11TaxDeclarationForm(this, new XmlDocument());
        }

        /// <summary>
        /// Returns the stored list itself, typed as IEnumerable, so the interface exposes only
        /// enumeration. Every call yields the same 443 definitions in declaration order, from P001
        /// through PZ1013.
        /// </summary>
        public IEnumerable<TaxDeclarationField> Fields
        {
            get
            {
                // No copy is made, so successive enumerations see one shared instance.
                return fieldList;
            }
        }

        /// <summary>
        /// Returns the seven section definitions in the order CreateSectionList lists them: 0, A,
        /// B, C, D, E, Z1 B.
        /// </summary>
        public IEnumerable<TaxDeclarationSection> Sections
        {
            get
            {
                // As with Fields, this is the stored list instance, not a copy.
                return sectionList;
            }
        }

        /// <summary>
        /// Exact revision identifier. It carries the parenthesised suffix that BaseType omits.
        /// </summary>
        public string Type
        {
            get
            {
                // Same text as DisplayName, but read from its own constant.
                return TypeString;
            }
        }

        /// <summary>
        /// Unversioned form name shared with any type that reports the same BaseTypeString value.
        /// </summary>
        public string BaseType
        {
            get
            {
                return BaseTypeString;
            }
        }

        /// <summary>
        /// Label for display. Its value currently matches Type, but it comes from a separate
        /// constant.
        /// </summary>
        public string DisplayName
        {
            get
            {
                return DisplayNameString;
            }
        }

        /// <summary>
        /// Fixed Polish description text. It is also what VersionDescription returns, because that
        /// property reads this one.
        /// </summary>
        public string Description
        {
            get
            {
                return DescriptionString;
            }
        }

        /// <summary>
        /// Fixed at 1. Both SelectVersion overloads return this property, so every input maps to
        /// version 1, and this type reports no other version.
        /// </summary>
        public int Version
        {
            get
            {
                // Changing this literal also changes what both SelectVersion overloads return,
                // since they read Version rather than repeating the number.
                return 1;
            }
        }

        /// <summary>
        /// Constant true. No member of this class reads it, so the value only reaches code that
        /// queries the interface.
        /// </summary>
        public bool VersionIsAvailable
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Delegates to Description rather than reading DescriptionString directly, so both
        /// properties always return the same text.
        /// </summary>
        public String VersionDescription
        {
            get
            {
                // Goes through the property getter, so a change to Description's getter also
                // changes this result.
                return Description;
            }
        }

        /// <summary>
        /// Constant true, matching CreateFromDictionary, which is implemented here through
        /// constructorFromDict.Construct rather than left empty.
        /// </summary>
        public bool SupportsDictionaryImport
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Constant true. Nothing in this class depends on it, and it changes no behaviour of the
        /// factories.
        /// </summary>
        public bool SupportedForOnlineProcessing
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Constant true. This class performs no signing itself, and the flag is simply reported
        /// through the interface.
        /// </summary>
        public bool RequiresSigning
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Returns the instance field set by its initializer. It is the same value for the lifetime
        /// of the object and equal across instances.
        /// </summary>
        public DateTime ValidSince
        {
            get
            {
                return validSince;
            }
        }

        /// <summary>
        /// Ignores values entirely and returns Version. A null or empty dictionary gives the same
        /// result as a populated one, since nothing dereferences the argument.
        /// </summary>
        public int SelectVersion(Dictionary<string, string> values)
        {
            // There is no branching on content, because only version 1 exists for this type.
            return Version;
        }

        /// <summary>
        /// XML counterpart of the dictionary overload. The document is never read, so a null
        /// document also yields Version.
        /// </summary>
        public int SelectVersion(XmlDocument xml)
        {
            // Same result as the other overload: every document maps to 1.
            return Version;
        }

        /// <summary>
        /// Returns null for every property name, including null or unknown names. Callers asking
        /// this type for any extra property get no value and must handle null.
        /// </summary>
        public object GetProperty(String property)
        {
            // No lookup table backs this method, so no name produces a non-null result.
            return null;
        }
        
        /// <summary>
        /// Builds the ordered field definitions, passing each code as both the first and second
        /// argument. Section 0 holds P001 and P004, A holds P005 to P007, and B holds P008 to
        /// P009_3. P006 and P007 each map 1 and 2 to labels, and P008 does the same. C holds P010
        /// to P429 as 35 numbered groups of 12 decimal fields, where the code number is 10 + 12 ×
        /// (group − 1) + (slot − 1). For example, group 9 slot 1 gives 10 + 96 + 0 = P106, and
        /// group 35 slot 12 gives 10 + 408 + 11 = P429.
        /// </summary>
        private List<TaxDeclarationField> CreateFieldsList()
        {
            // The initial capacity of 100 is below the 443 entries, so the list reallocates as the
            // collection initializer adds them, growing from 100 to 200, 400 and then 800. Only
            // allocation is affected, not content or order. Every field after the header fields
            // uses the six-argument form with false; the header fields use the five-argument form.
            // The twelve D entries, P430 to P441, each hold a one-entry option map with key 1, and
            // PZ1013 closes the list in section "Z1 B".
            return new List<TaxDeclarationField>(100)
            {
                // Nagłówek deklaracji
                new TaxDeclarationField("P001", "P001", "NIP płatnika", "0", new NipDT()),
                new TaxDeclarationField("P004", "P004", "Rok", "0", new IntegerDT()),
                new TaxDeclarationField("P005", "P005", "Urząd skarbowy", "A", new InlandRevenueDT()),
                //
                // Przerzucenie danych z druku PIT-8AR
                //
                new TaxDeclarationField("P006", "P006", "Cel złożenia", "A", 
                    new NumOptionDT(new Dictionary<int, string> {
                        {1, "złożenie formularza"},
                        {2, "korekta formularza"}
                    })),
                new TaxDeclarationField("P007", "P007", "Rodzaj korekty", "A",
                    new NumOptionDT(new Dictionary<int, string> {
                        {1, "korekta deklaracji, o której mowa w art. 81 Ordynacji podatkowej"},
                        {2, "korekta deklaracji składana w toku postępowania .. w art. 81b par 1a"}
                    })),
                new TaxDeclarationField("P008", "P008", "Rodzaj płatnika", "B",
                    new NumOptionDT(new Dictionary<int, string> {
                        {1, "płatnik niebędący osobą fizyczną"},
                        {2, "osoba fizyczna"}
                    })),
                new TaxDeclarationField("P009", "P009", "Nazwa płatnika", "B", new TextDT()),      // jeśli wybrano Osoba fizyczna, to puste
                new TaxDeclarationField("P009_1", "P009_1", "Nazwisko płatnika / Nazwa płatnika", "B", new TextDT()),
                new TaxDeclarationField("P009_2", "P009_2", "Pierwsze imię płatnika", "B", new TextDT()),
                new TaxDeclarationField("P009_3", "P009_3", "Data urodzenia płatnika", "B", new DateDT()),
                //
                // Kwoty pobranego zryczałtowanego podatku (diety, umowy zlecenia, umowy o dzieło)
                //
                new TaxDeclarationField("P010", "P010", "1. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P011", "P011", "1. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P012", "P012", "1. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P013", "P013", "1. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P014", "P014", "1. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P015", "P015", "1. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P016", "P016", "1. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P017", "P017", "1. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P018", "P018", "1. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P019", "P019", "1. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P020", "P020", "1. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P021", "P021", "1. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P022", "P022", "2. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P023", "P023", "2. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P024", "P024", "2. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P025", "P025", "2. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P026", "P026", "2. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P027", "P027", "2. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P028", "P028", "2. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P029", "P029", "2. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P030", "P030", "2. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P031", "P031", "2. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P032", "P032", "2. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P033", "P033", "2. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P034", "P034", "3. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P035", "P035", "3. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P036", "P036", "3. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P037", "P037", "3. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P038", "P038", "3. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P039", "P039", "3. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P040", "P040", "3. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P041", "P041", "3. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P042", "P042", "3. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P043", "P043", "3. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P044", "P044", "3. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P045", "P045", "3. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P046", "P046", "4. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P047", "P047", "4. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P048", "P048", "4. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P049", "P049", "4. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P050", "P050", "4. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P051", "P051", "4. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P052", "P052", "4. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P053", "P053", "4. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P054", "P054", "4. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P055", "P055", "4. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P056", "P056", "4. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P057", "P057", "4. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P058", "P058", "5. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P059", "P059", "5. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P060", "P060", "5. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P061", "P061", "5. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P062", "P062", "5. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P063", "P063", "5. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P064", "P064", "5. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P065", "P065", "5. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P066", "P066", "5. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P067", "P067", "5. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P068", "P068", "5. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P069", "P069", "5. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P070", "P070", "6. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P071", "P071", "6. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P072", "P072", "6. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P073", "P073", "6. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P074", "P074", "6. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P075", "P075", "6. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P076", "P076", "6. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P077", "P077", "6. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P078", "P078", "6. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P079", "P079", "6. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P080", "P080", "6. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P081", "P081", "6. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P082", "P082", "7. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P083", "P083", "7. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P084", "P084", "7. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P085", "P085", "7. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P086", "P086", "7. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P087", "P087", "7. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P088", "P088", "7. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P089", "P089", "7. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P090", "P090", "7. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P091", "P091", "7. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P092", "P092", "7. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P093", "P093", "7. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P094", "P094", "8. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P095", "P095", "8. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P096", "P096", "8. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P097", "P097", "8. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P098", "P098", "8. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P099", "P099", "8. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P100", "P100", "8. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P101", "P101", "8. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P102", "P102", "8. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P103", "P103", "8. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P104", "P104", "8. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P105", "P105", "8. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false),
                //
                // Kwota wypłat z indywidualnego konta zabezpieczenia emerytalnego (IKZE)
                //
                new TaxDeclarationField("P106", "P106", "9. Kwota wypłat z indywidualnego konta zabezpieczenia emerytalnego (1)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P107", "P107", "9. Kwota wypłat z indywidualnego konta zabezpieczenia emerytalnego (2)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P108", "P108", "9. Kwota wypłat z indywidualnego konta zabezpieczenia emerytalnego (3)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P109", "P109", "9. Kwota wypłat z indywidualnego konta zabezpieczenia emerytalnego (4)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P110", "P110", "9. Kwota wypłat z indywidualnego konta zabezpieczenia emerytalnego (5)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P111", "P111", "9. Kwota wypłat z indywidualnego konta zabezpieczenia emerytalnego (6)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P112", "P112", "9. Kwota wypłat z indywidualnego konta zabezpieczenia emerytalnego (7)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P113", "P113", "9. Kwota wypłat z indywidualnego konta zabezpieczenia emerytalnego (8)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P114", "P114", "9. Kwota wypłat z indywidualnego konta zabezpieczenia emerytalnego (9)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P115", "P115", "9. Kwota wypłat z indywidualnego konta zabezpieczenia emerytalnego (10)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P116", "P116", "9. Kwota wypłat z indywidualnego konta zabezpieczenia emerytalnego (11)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P117", "P117", "9. Kwota wypłat z indywidualnego konta zabezpieczenia emerytalnego (12)", "C", new DecimalDT(), false),
                //
                // Kwoty pobranego zryczałtowanego podatku (emerytury, renty, inne przychody z Działu 2 wg PIT-11)
                //
                new TaxDeclarationField("P118", "P118", "10. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P119", "P119", "10. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P120", "P120", "10. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P121", "P121", "10. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P122", "P122", "10. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P123", "P123", "10. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P124", "P124", "10. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P125", "P125", "10. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P126", "P126", "10. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P127", "P127", "10. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P128", "P128", "10. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P129", "P129", "10. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P130", "P130", "11. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P131", "P131", "11. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P132", "P132", "11. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P133", "P133", "11. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P134", "P134", "11. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P135", "P135", "11. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P136", "P136", "11. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P137", "P137", "11. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P138", "P138", "11. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P139", "P139", "11. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P140", "P140", "11. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P141", "P141", "11. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P142", "P142", "12. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P143", "P143", "12. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P144", "P144", "12. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P145", "P145", "12. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P146", "P146", "12. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P147", "P147", "12. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P148", "P148", "12. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P149", "P149", "12. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P150", "P150", "12. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P151", "P151", "12. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P152", "P152", "12. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P153", "P153", "12. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P154", "P154", "13. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P155", "P155", "13. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P156", "P156", "13. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P157", "P157", "13. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P158", "P158", "13. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P159", "P159", "13. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P160", "P160", "13. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P161", "P161", "13. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P162", "P162", "13. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P163", "P163", "13. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P164", "P164", "13. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P165", "P165", "13. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P166", "P166", "14. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P167", "P167", "14. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P168", "P168", "14. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P169", "P169", "14. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P170", "P170", "14. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P171", "P171", "14. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P172", "P172", "14. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P173", "P173", "14. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P174", "P174", "14. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P175", "P175", "14. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P176", "P176", "14. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P177", "P177", "14. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P178", "P178", "15. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P179", "P179", "15. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P180", "P180", "15. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P181", "P181", "15. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P182", "P182", "15. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P183", "P183", "15. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P184", "P184", "15. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P185", "P185", "15. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P186", "P186", "15. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P187", "P187", "15. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P188", "P188", "15. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P189", "P189", "15. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P190", "P190", "16. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P191", "P191", "16. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P192", "P192", "16. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P193", "P193", "16. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P194", "P194", "16. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P195", "P195", "16. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P196", "P196", "16. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P197", "P197", "16. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P198", "P198", "16. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P199", "P199", "16. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P200", "P200", "16. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P201", "P201", "16. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P202", "P202", "17. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P203", "P203", "17. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P204", "P204", "17. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P205", "P205", "17. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P206", "P206", "17. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P207", "P207", "17. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P208", "P208", "17. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P209", "P209", "17. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P210", "P210", "17. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P211", "P211", "17. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P212", "P212", "17. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P213", "P213", "17. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P214", "P214", "18. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P215", "P215", "18. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P216", "P216", "18. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P217", "P217", "18. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P218", "P218", "18. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P219", "P219", "18. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P220", "P220", "18. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P221", "P221", "18. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P222", "P222", "18. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P223", "P223", "18. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P224", "P224", "18. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P225", "P225", "18. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P226", "P226", "19. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P227", "P227", "19. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P228", "P228", "19. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P229", "P229", "19. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P230", "P230", "19. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P231", "P231", "19. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P232", "P232", "19. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P233", "P233", "19. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P234", "P234", "19. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P235", "P235", "19. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P236", "P236", "19. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P237", "P237", "19. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P238", "P238", "20. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P239", "P239", "20. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P240", "P240", "20. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P241", "P241", "20. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P242", "P242", "20. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P243", "P243", "20. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P244", "P244", "20. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P245", "P245", "20. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P246", "P246", "20. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P247", "P247", "20. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P248", "P248", "20. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P249", "P249", "20. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P250", "P250", "21. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P251", "P251", "21. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P252", "P252", "21. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P253", "P253", "21. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P254", "P254", "21. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P255", "P255", "21. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P256", "P256", "21. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P257", "P257", "21. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P258", "P258", "21. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P259", "P259", "21. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P260", "P260", "21. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P261", "P261", "21. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P262", "P262", "22. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P263", "P263", "22. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P264", "P264", "22. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P265", "P265", "22. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P266", "P266", "22. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P267", "P267", "22. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P268", "P268", "22. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P269", "P269", "22. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P270", "P270", "22. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P271", "P271", "22. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P272", "P272", "22. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P273", "P273", "22. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P274", "P274", "23. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P275", "P275", "23. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P276", "P276", "23. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P277", "P277", "23. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P278", "P278", "23. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P279", "P279", "23. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P280", "P280", "23. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P281", "P281", "23. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P282", "P282", "23. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P283", "P283", "23. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P284", "P284", "23. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P285", "P285", "23. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P286", "P286", "24. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P287", "P287", "24. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P288", "P288", "24. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P289", "P289", "24. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P290", "P290", "24. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P291", "P291", "24. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P292", "P292", "24. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P293", "P293", "24. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P294", "P294", "24. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P295", "P295", "24. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P296", "P296", "24. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P297", "P297", "24. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false),
                //
                // Dochody PPK uczestnika i /współsubiektów (małżonka lub byłego małżonka uczestnika PPK)
                //
                // art. 98 ustawy o PPK.
                //
                new TaxDeclarationField("P298", "P298", "25. Dochód uczestnika PPK... art. 98 ustawy o PPK (1)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P299", "P299", "25. Dochód uczestnika PPK... art. 98 ustawy o PPK (2)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P300", "P300", "25. Dochód uczestnika PPK... art. 98 ustawy o PPK (3)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P301", "P301", "25. Dochód uczestnika PPK... art. 98 ustawy o PPK (4)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P302", "P302", "25. Dochód uczestnika PPK... art. 98 ustawy o PPK (5)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P303", "P303", "25. Dochód uczestnika PPK... art. 98 ustawy o PPK (6)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P304", "P304", "25. Dochód uczestnika PPK... art. 98 ustawy o PPK (7)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P305", "P305", "25. Dochód uczestnika PPK... art. 98 ustawy o PPK (8)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P306", "P306", "25. Dochód uczestnika PPK... art. 98 ustawy o PPK (9)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P307", "P307", "25. Dochód uczestnika PPK... art. 98 ustawy o PPK (10)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P308", "P308", "25. Dochód uczestnika PPK... art. 98 ustawy o PPK (11)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P309", "P309", "25. Dochód uczestnika PPK... art. 98 ustawy o PPK (12)", "C", new DecimalDT(), false),
                //
                // Dochody PPK uczestnika i /współsubiektów (małżonka lub byłego małżonka uczestnika PPK)
                //
                // art. art. 99 ust. 1 pkt 2 ustawy o PPK.
                //
                new TaxDeclarationField("P310", "P310", "26. Dochód uczestnika PPK... art. art. 99 ust. 1 pkt 2 ustawy o PPK (1)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P311", "P311", "26. Dochód uczestnika PPK... art. art. 99 ust. 1 pkt 2 ustawy o PPK (2)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P312", "P312", "26. Dochód uczestnika PPK... art. art. 99 ust. 1 pkt 2 ustawy o PPK (3)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P313", "P313", "26. Dochód uczestnika PPK... art. art. 99 ust. 1 pkt 2 ustawy o PPK (4)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P314", "P314", "26. Dochód uczestnika PPK... art. art. 99 ust. 1 pkt 2 ustawy o PPK (5)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P315", "P315", "26. Dochód uczestnika PPK... art. art. 99 ust. 1 pkt 2 ustawy o PPK (6)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P316", "P316", "26. Dochód uczestnika PPK... art. art. 99 ust. 1 pkt 2 ustawy o PPK (7)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P317", "P317", "26. Dochód uczestnika PPK... art. art. 99 ust. 1 pkt 2 ustawy o PPK (8)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P318", "P318", "26. Dochód uczestnika PPK... art. art. 99 ust. 1 pkt 2 ustawy o PPK (9)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P319", "P319", "26. Dochód uczestnika PPK... art. art. 99 ust. 1 pkt 2 ustawy o PPK (10)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P320", "P320", "26. Dochód uczestnika PPK... art. art. 99 ust. 1 pkt 2 ustawy o PPK (11)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P321", "P321", "26. Dochód uczestnika PPK... art. art. 99 ust. 1 pkt 2 ustawy o PPK (12)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P322", "P322", "27. Dochód małżonka lub byłego małżonka uczestnika PPK... (1)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P323", "P323", "27. Dochód małżonka lub byłego małżonka uczestnika PPK... (2)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P324", "P324", "27. Dochód małżonka lub byłego małżonka uczestnika PPK... (3)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P325", "P325", "27. Dochód małżonka lub byłego małżonka uczestnika PPK... (4)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P326", "P326", "27. Dochód małżonka lub byłego małżonka uczestnika PPK... (5)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P327", "P327", "27. Dochód małżonka lub byłego małżonka uczestnika PPK... (6)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P328", "P328", "27. Dochód małżonka lub byłego małżonka uczestnika PPK... (7)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P329", "P329", "27. Dochód małżonka lub byłego małżonka uczestnika PPK... (8)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P330", "P330", "27. Dochód małżonka lub byłego małżonka uczestnika PPK... (9)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P331", "P331", "27. Dochód małżonka lub byłego małżonka uczestnika PPK... (10)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P332", "P332", "27. Dochód małżonka lub byłego małżonka uczestnika PPK... (11)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P333", "P333", "27. Dochód małżonka lub byłego małżonka uczestnika PPK... (12)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P334", "P334", "28. Dochód uczestnika PPK z tytułu zwrotu środków... (1)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P335", "P335", "28. Dochód uczestnika PPK z tytułu zwrotu środków... (2)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P336", "P336", "28. Dochód uczestnika PPK z tytułu zwrotu środków... (3)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P337", "P337", "28. Dochód uczestnika PPK z tytułu zwrotu środków... (4)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P338", "P338", "28. Dochód uczestnika PPK z tytułu zwrotu środków... (5)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P339", "P339", "28. Dochód uczestnika PPK z tytułu zwrotu środków... (6)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P340", "P340", "28. Dochód uczestnika PPK z tytułu zwrotu środków... (7)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P341", "P341", "28. Dochód uczestnika PPK z tytułu zwrotu środków... (8)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P342", "P342", "28. Dochód uczestnika PPK z tytułu zwrotu środków... (9)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P343", "P343", "28. Dochód uczestnika PPK z tytułu zwrotu środków... (10)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P344", "P344", "28. Dochód uczestnika PPK z tytułu zwrotu środków... (11)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P345", "P345", "28. Dochód uczestnika PPK z tytułu zwrotu środków... (12)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P346", "P346", "29. Dochód małżona lub byłego małżona z tytułu wypłaty 75%... (1)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P347", "P347", "29. Dochód małżona lub byłego małżona z tytułu wypłaty 75%... (2)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P348", "P348", "29. Dochód małżona lub byłego małżona z tytułu wypłaty 75%... (3)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P349", "P349", "29. Dochód małżona lub byłego małżona z tytułu wypłaty 75%... (4)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P350", "P350", "29. Dochód małżona lub byłego małżona z tytułu wypłaty 75%... (5)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P351", "P351", "29. Dochód małżona lub byłego małżona z tytułu wypłaty 75%... (6)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P352", "P352", "29. Dochód małżona lub byłego małżona z tytułu wypłaty 75%... (7)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P353", "P353", "29. Dochód małżona lub byłego małżona z tytułu wypłaty 75%... (8)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P354", "P354", "29. Dochód małżona lub byłego małżona z tytułu wypłaty 75%... (9)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P355", "P355", "29. Dochód małżona lub byłego małżona z tytułu wypłaty 75%... (10)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P356", "P356", "29. Dochód małżona lub byłego małżona z tytułu wypłaty 75%... (11)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P357", "P357", "29. Dochód małżona lub byłego małżona z tytułu wypłaty 75%... (12)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P358", "P358", "30. Dochód uczestnika PPK z tytułu wypłaty 75%... (1)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P359", "P359", "30. Dochód uczestnika PPK z tytułu wypłaty 75%... (2)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P360", "P360", "30. Dochód uczestnika PPK z tytułu wypłaty 75%... (3)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P361", "P361", "30. Dochód uczestnika PPK z tytułu wypłaty 75%... (4)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P362", "P362", "30. Dochód uczestnika PPK z tytułu wypłaty 75%... (5)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P363", "P363", "30. Dochód uczestnika PPK z tytułu wypłaty 75%... (6)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P364", "P364", "30. Dochód uczestnika PPK z tytułu wypłaty 75%... (7)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P365", "P365", "30. Dochód uczestnika PPK z tytułu wypłaty 75%... (8)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P366", "P366", "30. Dochód uczestnika PPK z tytułu wypłaty 75%... (9)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P367", "P367", "30. Dochód uczestnika PPK z tytułu wypłaty 75%... (10)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P368", "P368", "30. Dochód uczestnika PPK z tytułu wypłaty 75%... (11)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P369", "P369", "30. Dochód uczestnika PPK z tytułu wypłaty 75%... (12)", "C", new DecimalDT(), false),
                //
                // Kwotę pobranego zryczałtowanego podatku (wypłaty PPK po ziszczeniu się 5 warunków).
                //
                new TaxDeclarationField("P370", "P370", "31. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P371", "P371", "31. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P372", "P372", "31. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P373", "P373", "31. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P374", "P374", "31. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P375", "P375", "31. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P376", "P376", "31. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P377", "P377", "31. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P378", "P378", "31. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P379", "P379", "31. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P380", "P380", "31. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P381", "P381", "31. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P382", "P382", "32. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P383", "P383", "32. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P384", "P384", "32. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P385", "P385", "32. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P386", "P386", "32. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P387", "P387", "32. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P388", "P388", "32. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P389", "P389", "32. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P390", "P390", "32. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P391", "P391", "32. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P392", "P392", "32. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P393", "P393", "32. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P394", "P394", "33. Kwoty pobranego zryczałtowanego podatku (1)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P395", "P395", "33. Kwoty pobranego zryczałtowanego podatku (2)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P396", "P396", "33. Kwoty pobranego zryczałtowanego podatku (3)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P397", "P397", "33. Kwoty pobranego zryczałtowanego podatku (4)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P398", "P398", "33. Kwoty pobranego zryczałtowanego podatku (5)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P399", "P399", "33. Kwoty pobranego zryczałtowanego podatku (6)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P400", "P400", "33. Kwoty pobranego zryczałtowanego podatku (7)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P401", "P401", "33. Kwoty pobranego zryczałtowanego podatku (8)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P402", "P402", "33. Kwoty pobranego zryczałtowanego podatku (9)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P403", "P403", "33. Kwoty pobranego zryczałtowanego podatku (10)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P404", "P404", "33. Kwoty pobranego zryczałtowanego podatku (11)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P405", "P405", "33. Kwoty pobranego zryczałtowanego podatku (12)", "C", new DecimalDT(), false),
                //
                // Kwoty wynagrodzenia:
                //
                new TaxDeclarationField("P406", "P406", "34. Kwoty wynagrodzenia (1)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P407", "P407", "34. Kwoty wynagrodzenia (2)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P408", "P408", "34. Kwoty wynagrodzenia (3)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P409", "P409", "34. Kwoty wynagrodzenia (4)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P410", "P410", "34. Kwoty wynagrodzenia (5)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P411", "P411", "34. Kwoty wynagrodzenia (6)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P412", "P412", "34. Kwoty wynagrodzenia (7)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P413", "P413", "34. Kwoty wynagrodzenia (8)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P414", "P414", "34. Kwoty wynagrodzenia (9)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P415", "P415", "34. Kwoty wynagrodzenia (10)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P416", "P416", "34. Kwoty wynagrodzenia (11)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P417", "P417", "34. Kwoty wynagrodzenia (12)", "C", new DecimalDT(), false),
                //
                // Kwoty do wpłaty:
                //                
                new TaxDeclarationField("P418", "P418", "35. Kwoty do wpłaty (1)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P419", "P419", "35. Kwoty do wpłaty (2)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P420", "P420", "35. Kwoty do wpłaty (3)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P421", "P421", "35. Kwoty do wpłaty (4)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P422", "P422", "35. Kwoty do wpłaty (5)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P423", "P423", "35. Kwoty do wpłaty (6)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P424", "P424", "35. Kwoty do wpłaty (7)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P425", "P425", "35. Kwoty do wpłaty (8)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P426", "P426", "35. Kwoty do wpłaty (9)", "C", new DecimalDT(), false),
                new TaxDeclarationField("P427", "P427", "35. Kwoty do wpłaty (10)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P428", "P428", "35. Kwoty do wpłaty (11)", "C", new DecimalDT(), false), 
                new TaxDeclarationField("P429", "P429", "35. Kwoty do wpłaty (12)", "C", new DecimalDT(), false),
                //
                // Przesunięcie terminu przekazania podatku
                //
                new TaxDeclarationField("P430", "P430", "Przesunięcie terminu przekazania podatku - I", "D",
                    new NumOptionDT(new Dictionary<int, string> { {1, "tak"} }), false),
                new TaxDeclarationField("P431", "P431", "Przesunięcie terminu przekazania podatku - II", "D",
                    new NumOptionDT(new Dictionary<int, string> { {1, "tak"} }), false),
                new TaxDeclarationField("P432", "P432", "Przesunięcie terminu przekazania podatku - III", "D",
                    new NumOptionDT(new Dictionary<int, string> { {1, "tak"} }), false),
                new TaxDeclarationField("P433", "P433", "Przesunięcie terminu przekazania podatku - IV", "D",
                    new NumOptionDT(new Dictionary<int, string> { {1, "tak"} }), false),
                new TaxDeclarationField("P434", "P434", "Przesunięcie terminu przekazania podatku - V", "D",
                    new NumOptionDT(new Dictionary<int, string> { {1, "tak"} }), false),
                new TaxDeclarationField("P435", "P435", "Przesunięcie terminu przekazania podatku - VI", "D",
                    new NumOptionDT(new Dictionary<int, string> { {1, "tak"} }), false),
                new TaxDeclarationField("P436", "P436", "Przesunięcie terminu przekazania podatku - VII", "D",
                    new NumOptionDT(new Dictionary<int, string> { {1, "tak"} }), false),
                new TaxDeclarationField("P437", "P437", "Przesunięcie terminu przekazania podatku - VIII", "D",
                    new NumOptionDT(new Dictionary<int, string> { {1, "tak"} }), false),
                new TaxDeclarationField("P438", "P438", "Przesunięcie terminu przekazania podatku - IX", "D",
                    new NumOptionDT(new Dictionary<int, string> { {1, "tak"} }), false),
                new TaxDeclarationField("P439", "P439", "Przesunięcie terminu przekazania podatku - X", "D",
                    new NumOptionDT(new Dictionary<int, string> { {1, "tak"} }), false),
                new TaxDeclarationField("P440", "P440", "Przesunięcie terminu przekazania podatku - XI", "D",
                    new NumOptionDT(new Dictionary<int, string> { {1, "tak"} }), false),
                new TaxDeclarationField("P441", "P441", "Przesunięcie terminu przekazania podatku - XII", "D",
                    new NumOptionDT(new Dictionary<int, string> { {1, "tak"} }), false),
                
                //
                // Korekta deklaracji - dla strony B
                //
                new TaxDeclarationField("PZ1013", "PZ1013", "Korekta deklaracji: uzasadnienie", "Z1 B", new TextDT(), 
                    false)
            };
        }

        /// <summary>
        /// Builds the seven section definitions whose codes the field list refers to. Fields use 0,
        /// A, B, C, D and "Z1 B". No field in CreateFieldsList names section E, so that section has
        /// no entries from this type's own list. "Z1 B" contains a space and appears identically in
        /// both lists, so editing one copy without the other breaks the pairing between PZ1013 and
        /// its section.
        /// </summary>
        private List<TaxDeclarationSection> CreateSectionList()
        {
            // No capacity is given, because the seven entries are few. The order here is the order
            // Sections yields, from header code 0 through "Z1 B".
            return new List<TaxDeclarationSection>
            {
                new TaxDeclarationSection("0", "Nagłowek deklaracji"),
                new TaxDeclarationSection("A", "Miejsce i cel składania deklaracji"),
                new TaxDeclarationSection("B", "Dane identyfikacyjne płatnika"),
                new TaxDeclarationSection("C", "Wykaz należnego zryczałtowanego podatku dochodowego pobranego za poszczególne miesiące roku podatkowego"),
                new TaxDeclarationSection("D", "Oświadczenie płatnika lub osoby wyznaczonej do obliczenia i pobrania podatku"),
                new TaxDeclarationSection("E", "Adnotacje urzędu"),
                new TaxDeclarationSection("Z1 B", "Uzasadnienie przyczyn złożenia korekty")
            };
        }
    }
}
