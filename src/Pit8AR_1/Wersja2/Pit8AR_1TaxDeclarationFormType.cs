/*
 * Describes the PIT-8AR (1) tax declaration form, version 2 of its logic, and creates form
 * instances from XML, from a field dictionary or from nothing. The constructor builds the field
 * and section catalogues once per instance, then hands the instance to a DeclarationConstructor.
 * That constructor later turns dictionaries into XML and sums up XML input. Every creation path
 * ends in a Pit8AR_1TaxDeclarationForm built from this type and a non-null XmlDocument: dictionary
 * input is constructed but not summed, XML input is summed, and null input becomes an empty
 * document. Version selection is delegated to VersionSelector, and the remaining members return
 * fixed constants.
 */
namespace eDeklaracje.TaxDeclarationForms.Pit8AR_1.Wersja2
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using eDeklaracje.TaxDeclarationFormContracts;
    using eDeklaracje.TaxDeclarationFormContracts.DataTypes;
 
    /// <summary>
    /// Klasa reprezentujaca rodzaj deklaracji
    /// </summary>
    public class Pit8AR_1TaxDeclarationFormType : ITaxDeclarationFormType
    {
        /// <summary>
        /// Nazwa formularza bazowego
        /// </summary>
        const string BaseTypeString = "PIT-8AR";
        /// <summary>
        /// Nazwa symboliczna deklaracji
        /// </summary>
        const string TypeString = "PIT-8AR (1)";
        /// <summary>
        /// Nazwa deklaracji do wyświetlenia w interfejsie użytkownika
        /// </summary>
        const string DisplayNameString = "PIT-8AR (1)";
        /// <summary>
        /// Opis deklaracji do wyświetlenia w interfejsie użytkownika
        /// </summary>
        const string DescriptionString = "Deklaracja roczna o zryczałtowanym podatku dochodowym";
        /// <summary>
        /// Opis wersji deklaracji do wyświetlenia w interfejsie użytkownika
        /// </summary>
        const string VersionDescriptionString = "Obowiązuje dla deklaracji od 2011 roku";
        /// <summary>
        /// Lista pól dla deklaracji
        /// </summary>
        private readonly List<TaxDeclarationField> fieldList;
        /// <summary>
        /// Lista sekcji dla deklaracji
        /// </summary>
        private readonly List<TaxDeclarationSection> sectionList;
        /// <summary>
        /// Obiekt konstruujacy deklaracje ze slownika ( <see cref="System.Collections.Generic.Dictionary"/> )
        /// </summary>
        private readonly DeclarationConstructor constructorFromDict;
        /// <summary>
        /// Data, od kiedy jest dostepna ta wersja interfejsu do wypelniania deklaracji PIT-8AR (1)
        /// </summary>
        private readonly DateTime validSince=new DateTime(2012, 1, 1);
 
        /// <summary>
        /// Konstruktor dla Pit8AR_1
        /// </summary>
        public Pit8AR_1TaxDeclarationFormType()
        {
            // The field catalogue is built first because the third step passes this instance to
            // DeclarationConstructor. Until this assignment runs, fieldList is null, and so is the
            // Fields property that exposes it. Readonly only stops the reference from being
            // replaced after construction. It does not freeze the list's contents. Each new
            // instance of the type builds its own list of 212 definitions; instances share none of
            // them.
            fieldList = CreateFieldsList();
            // The sections are built next. Their id strings ("0", "A", "B", "C", "Z1 B" and so on)
            // are the values that each field's fourth constructor argument repeats, so the two
            // lists together describe one form layout. Neither builder reads the other list, so
            // their relative order does not matter. What matters is that both finish before the
            // line below runs.
            sectionList = CreateSectionList();
            // This line must stay last. DeclarationConstructor receives this, and if it reads
            // Fields or Sections through that reference while it is being constructed, moving this
            // line above the two list assignments would hand it null lists. The single instance
            // created here is shared by CreateFromDictionary, which calls Construct, and by the
            // summing branch of the private CreateFromXML, which calls SumUpFields.
            constructorFromDict = new DeclarationConstructor(this);
        }
 
 
        #region ITaxDeclarationFormType Members
 
        /// <summary>
        /// Tworzy deklaracje z slownika ( <see cref="System.Collections.Generic.Dictionary"/> )
        /// </summary>
        /// <param name="dictionary">Slownik zawierajacy pary taka jak id pola i wartosc</param>
        /// <returns>Domyslny formularz PIT-8AR (1) wypelniony podanymi danymi</returns>
        public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
        {
            // The dictionary is expected to pair field ids with text values. The ids are the ones
            // declared in CreateFieldsList, for example "P004" with a year or "P019" with an
            // amount. DeclarationConstructor turns these pairs into an XmlDocument. How unknown
            // ids, duplicate-free keys or a null dictionary are treated is decided inside
            // Construct; this method adds no checks of its own.
            XmlDocument xml = constructorFromDict.Construct(dictionary);
            // The flag is passed as false, so the freshly constructed document is not run through
            // SumUpFields; only the public XML entry point requests summing. If Construct were to
            // return null, the private overload would still produce a form, because it replaces a
            // null document with an empty one.
            return CreateFromXML(xml, false);
        }
 
        /// <summary>
        /// Tworzy deklaracje z formatu XML
        /// </summary>
        /// <param name="xml">Dokument XML zawierajacy deklaracje</param>
        /// <returns>Domyslny formularz PIT-8AR (1) wypelniony podanymi danymi</returns>
        public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
        {
            // The flag is passed as true, so a document supplied from outside goes through
            // SumUpFields before the form is built. A null argument skips that step because of the
            // else-if in the private overload. In that case the result matches CreateEmpty: a form
            // over a new, empty XmlDocument.
            return CreateFromXML(xml, true);
        }
 
        /// <summary>
        /// Tworzy deklaracje z formatu XML
        /// </summary>
        /// <param name="xml">Dokument XML zawierajacy deklaracje</param>
        /// <param name="sumUpFields">Określa, czy przed stworzeniem deklaracji parametr xml powinien zostać zsumowany</param>
        /// <returns>Domyslny formularz PIT-8AR (1) wypelniony podanymi danymi</returns>
        private ITaxDeclarationForm CreateFromXML(XmlDocument xml, bool sumUpFields)
        {
            // The null check comes first, and the summing branch is an else-if. As a result, a
            // null document is never passed to SumUpFields, whatever value sumUpFields has. Trace:
            // for (null, true), the first branch runs, the second is skipped, and the form gets an
            // empty document. For (doc, false), neither branch runs and doc is used as given.
            if (xml == null)
            {
                // A new, empty XmlDocument takes the place of null, so Pit8AR_1TaxDeclarationForm
                // is never constructed with a null document on this path. This matches what
                // CreateEmpty passes.
                xml = new XmlDocument();
            }
            else if (sumUpFields==true)
            {
                // The local reference is reassigned to whatever SumUpFields returns, so the form
                // is built from that result and not from the caller's original reference. Whether
                // the caller's document is also changed in place is up to SumUpFields. This branch
                // runs only for non-null input with sumUpFields set to true, which is only the
                // public CreateFromXML.
                xml = constructorFromDict.SumUpFields(xml);
            }
            // All three cases (null, summed, unchanged) meet here. The form is given this type
            // instance together with a document that is guaranteed non-null by the branches above.
            // A new form object is created on every call; nothing is cached.
            return new Pit8AR_1TaxDeclarationForm(this, xml);
        }
 
        /// <summary>
        /// Tworzy pusty formularz deklaracji PIT-8AR (1)
        /// </summary>
        /// <returns>Domyslny pusty formularz PIT-8AR</returns>
        public ITaxDeclarationForm CreateEmpty()
        {
            // This gives the same result as CreateFromXML(null). A fresh XmlDocument is created on
            // each call, so two empty forms never share one document object.
            return new Pit8AR_1TaxDeclarationForm(this, new XmlDocument());
        }
 
        /// <summary>
        /// <see cref="eDeklaracje.TaxDeclarationFormContracts.ITaxDeclarationFormType.Fields"/>
        /// </summary>
        public IEnumerable<TaxDeclarationField> Fields
        {
            // Returns the list built in the constructor, typed as IEnumerable. The same instance
            // is returned on every call and no copy is made. It holds 212 definitions in form
            // order: 2 header fields, 2 in section A, 15 in section B, 192 in section C and 1 in
            // section Z1 B.
            get { return fieldList; }
        }
 
        /// <summary>
        /// <see cref="eDeklaracje.TaxDeclarationFormContracts.ITaxDeclarationFormType.Sections"/>
        /// </summary>
        public IEnumerable<TaxDeclarationSection> Sections
        {
            // Returns the list built in the constructor. The same instance is returned on every
            // call and no copy is made. It holds nine sections in the order 0, A, B, B.1, B.2, C,
            // D, E, Z1 B. The subsections B.1 and B.2 are separate flat entries identified only by
            // their id strings, not objects nested under B.
            get { return sectionList; }
        }
 
        /// <summary>
        /// <see cref="eDeklaracje.TaxDeclarationFormContracts.ITaxDeclarationFormType.Type"/>
        /// </summary>
        public String Type
        {
            // Returns "PIT-8AR (1)". This text happens to equal DisplayNameString, but the two are
            // separate constants, so changing one leaves the other as it is.
            get { return TypeString; }
        }
 
        /// <summary>
        /// Nazwa formularza bazowego
        /// </summary>
        public String BaseType {
            // Returns the form name without the variant suffix. For example, Type is "PIT-8AR (1)"
            // while BaseType is "PIT-8AR".
            get { return BaseTypeString; }
        }
 
        /// <summary>
        /// <see cref="eDeklaracje.TaxDeclarationFormContracts.ITaxDeclarationFormType.DisplayName"/>
        /// </summary>
        public String DisplayName
        {
            // Returns a constant meant for the user interface. It is independent of Type even
            // though the two texts are the same today.
            get { return DisplayNameString; }
        }
 
        /// <summary>
        /// <see cref="eDeklaracje.TaxDeclarationFormContracts.ITaxDeclarationFormType.Description"/>
        /// </summary>
        public String Description
        {
            // Returns a fixed Polish description for the user interface. It does not depend on any
            // form data or on the instance's state.
            get { return DescriptionString; }
        }
 
        /// <summary>
        /// Wersja logiki formularza PIT-8AR (1)
        /// </summary>
        public int Version { get { return 2; } }
 
        /// <summary>
        /// Wskazuje czy posiadamy inne wersje formularza
        /// </summary>
        public bool VersionIsAvailable { get { return true; } }
 
        /// <summary>
        /// Opis wersji formularza
        /// </summary>
        public string VersionDescription { get { return VersionDescriptionString; } }
        
        ///<summary>
        ///Określa, czy tego typu deklaracja wspiera tworzenie z dictionary
        ///</summary>
        public bool SupportsDictionaryImport { get { return true; } }
 
        /// <summary>
        /// Określa, czy deklaracja jest obsługiwana na stronie
        /// </summary>
        public bool SupportedForOnlineProcessing { get { return true; } }

        /// <summary>
        /// Określa, czy deklaracja wymaga podpisu
        /// </summary>
        public bool RequiresSigning { get { return true; } }
 
        /// <summary>
        /// Określa, od kiedy obowiązuje dana wersja formularza
        /// </summary>
        public DateTime ValidSince { get { return validSince; } }
 
        /// <summary>
        /// Wybiera odpowiednią wersję formularza na podstawie dostarczonych wartości
        /// </summary>
        /// <param name="values">Wartości na podstawie których nastąpi wybór wersji formularza</param>
        /// <returns>Wersja logiki formularza</returns>
        public int SelectVersion(Dictionary<string, string> values)
        {
            // This is a static call on VersionSelector. It receives only the values, and no state
            // from this instance, so every instance of this type gives the same answer for the
            // same input. This type reports Version 2 for itself, but the number returned here
            // comes entirely from the selector.
            return VersionSelector.SelectVersion(values);
        }
 
        /// <summary>
        /// Wybiera odpowiednią wersję formularza na podstawie dostarczonych wartości
        /// </summary>
        /// <param name="xml">Zawartość formularza na podstawie której nastąpi wybór wersji formularza</param>
        /// <returns>Wersja logiki formularza</returns>
        public int SelectVersion(XmlDocument xml)
        {
            // This is the XML counterpart of the dictionary overload. The document is handed to
            // VersionSelector exactly as given; unlike the public CreateFromXML, it is not run
            // through SumUpFields first.
            return VersionSelector.SelectVersion(xml);
        }
 
        /// <summary>
        /// Zwraca inne właściwości
        /// </summary>
        /// <param name="property">Identyfikator właściwości</param>
        /// <returns>Właściwość</returns>
        public object GetProperty(string property)
        {
            // Returns null for every identifier, including null or empty ones, so callers must
            // treat null as "no such property" for this form type.
            return null;
        }
 
        #endregion

        #region Priwate Members
        /// <summary>
        /// Tworzy liste mozliwych pol w deklaracji
        /// </summary>
        /// <returns>Zwraca liste mozliwych pol w deklaracji</returns>
        private List<TaxDeclarationField> CreateFieldsList()
        {
            // Builds the 212 field definitions in form order. Each entry takes an id given twice,
            // a label, a section id from CreateSectionList, a data type and a flag that is true
            // for every header, A and B field and false for every C and Z1 B field. Section C has
            // 16 groups of 12 DecimalDT fields, one per month as its title says: group g, month m
            // has id P(19 + 12·(g−1) + m − 1). For example, group 2, month 1 is P031, and group
            // 16, month 12 is P210. The capacity of 100 is only a starting size; the list grows to
            // 212.
            return new List<TaxDeclarationField>(100)
    	       {                                    
                   #region Naglowek
                   new TaxDeclarationField("P001", "P001", "NIP płatnika", "0", new NipDT(), true),
                   new TaxDeclarationField("P004", "P004", "Rok", "0", new IntegerDT(), true),
                   #endregion
                   #region A
                   new TaxDeclarationField("P005", "P005", "Urząd skarbowy", "A", new InlandRevenueDT(), true),
                   new TaxDeclarationField("P006", "P006", "Cel złożenia", "A", new NumOptionDT(new Dictionary<int,string>() { {1,"złożenie formularza"},{2,"korekta formularza"} }), true),
                   #endregion
                   #region B
                   new TaxDeclarationField("P007", "P007", "Rodzaj płatnika", "B", new NumOptionDT(new Dictionary<int,string>() { {1,"płatnik niebędący osobą fizyczną"},{2,"osoba fizyczna"} }), true),
                   new TaxDeclarationField("P008", "P008", "Nazwa płatnika","B", new TextDT(), true),
                   new TaxDeclarationField("P008_1", "P008_1", "Nazwisko płatnika / Nazwa płatnika","B", new TextDT(), true),
                   new TaxDeclarationField("P008_2", "P008_2", "Pierwsze imię płatnika / REGON","B", new TextDT(), true),
                   new TaxDeclarationField("P008_3", "P008_3", "Data urodzenia płatnika","B", new DateDT(), true),
                   new TaxDeclarationField("P009", "P009", "Kraj płatnika","B",new CountryDT(), true),
                   new TaxDeclarationField("P010", "P010", "Województwo płatnika","B", new TextDT(), true),
                   new TaxDeclarationField("P011", "P011", "Powiat płatnika","B", new TextDT(), true),
                   new TaxDeclarationField("P012", "P012", "Gmina płatnika","B", new TextDT(), true),
                   new TaxDeclarationField("P013", "P013", "Ulica płatnika","B", new TextDT(), true),
                   new TaxDeclarationField("P014", "P014", "Numer domu płatnika","B", new TextDT(), true),
                   new TaxDeclarationField("P015", "P015", "Numer mieszkania płatnika","B", new TextDT(), true),
                   new TaxDeclarationField("P016", "P016", "Miejscowość płatnika","B", new TextDT(), true),
                   new TaxDeclarationField("P017", "P017", "Kod pocztowy płatnika","B", new TextDT(), true),
                   new TaxDeclarationField("P018", "P018", "Poczta płatnika","B", new TextDT(), true),
                   #endregion
                   #region C

                   new TaxDeclarationField("P019", "P019", "1. Kwoty pobranego zryczałtowanego podatku (1)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P020", "P020", "1. Kwoty pobranego zryczałtowanego podatku (2)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P021", "P021", "1. Kwoty pobranego zryczałtowanego podatku (3)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P022", "P022", "1. Kwoty pobranego zryczałtowanego podatku (4)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P023", "P023", "1. Kwoty pobranego zryczałtowanego podatku (5)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P024", "P024", "1. Kwoty pobranego zryczałtowanego podatku (6)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P025", "P025", "1. Kwoty pobranego zryczałtowanego podatku (7)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P026", "P026", "1. Kwoty pobranego zryczałtowanego podatku (8)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P027", "P027", "1. Kwoty pobranego zryczałtowanego podatku (9)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P028", "P028", "1. Kwoty pobranego zryczałtowanego podatku (10)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P029", "P029", "1. Kwoty pobranego zryczałtowanego podatku (11)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P030", "P030", "1. Kwoty pobranego zryczałtowanego podatku (12)","C", new DecimalDT(), false),

                   new TaxDeclarationField("P031", "P031", "2. Kwoty pobranego zryczałtowanego podatku (1)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P032", "P032", "2. Kwoty pobranego zryczałtowanego podatku (2)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P033", "P033", "2. Kwoty pobranego zryczałtowanego podatku (3)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P034", "P034", "2. Kwoty pobranego zryczałtowanego podatku (4)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P035", "P035", "2. Kwoty pobranego zryczałtowanego podatku (5)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P036", "P036", "2. Kwoty pobranego zryczałtowanego podatku (6)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P037", "P037", "2. Kwoty pobranego zryczałtowanego podatku (7)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P038", "P038", "2. Kwoty pobranego zryczałtowanego podatku (8)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P039", "P039", "2. Kwoty pobranego zryczałtowanego podatku (9)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P040", "P040", "2. Kwoty pobranego zryczałtowanego podatku (10)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P041", "P041", "2. Kwoty pobranego zryczałtowanego podatku (11)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P042", "P042", "2. Kwoty pobranego zryczałtowanego podatku (12)","C", new DecimalDT(), false),

                   new TaxDeclarationField("P043", "P043", "3. Kwoty pobranego zryczałtowanego podatku (1)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P044", "P044", "3. Kwoty pobranego zryczałtowanego podatku (2)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P045", "P045", "3. Kwoty pobranego zryczałtowanego podatku (3)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P046", "P046", "3. Kwoty pobranego zryczałtowanego podatku (4)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P047", "P047", "3. Kwoty pobranego zryczałtowanego podatku (5)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P048", "P048", "3. Kwoty pobranego zryczałtowanego podatku (6)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P049", "P049", "3. Kwoty pobranego zryczałtowanego podatku (7)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P050", "P050", "3. Kwoty pobranego zryczałtowanego podatku (8)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P051", "P051", "3. Kwoty pobranego zryczałtowanego podatku (9)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P052", "P052", "3. Kwoty pobranego zryczałtowanego podatku (10)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P053", "P053", "3. Kwoty pobranego zryczałtowanego podatku (11)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P054", "P054", "3. Kwoty pobranego zryczałtowanego podatku (12)","C", new DecimalDT(), false),

                   new TaxDeclarationField("P055", "P055", "4. Kwoty pobranego zryczałtowanego podatku (1)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P056", "P056", "4. Kwoty pobranego zryczałtowanego podatku (2)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P057", "P057", "4. Kwoty pobranego zryczałtowanego podatku (3)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P058", "P058", "4. Kwoty pobranego zryczałtowanego podatku (4)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P059", "P059", "4. Kwoty pobranego zryczałtowanego podatku (5)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P060", "P060", "4. Kwoty pobranego zryczałtowanego podatku (6)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P061", "P061", "4. Kwoty pobranego zryczałtowanego podatku (7)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P062", "P062", "4. Kwoty pobranego zryczałtowanego podatku (8)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P063", "P063", "4. Kwoty pobranego zryczałtowanego podatku (9)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P064", "P064", "4. Kwoty pobranego zryczałtowanego podatku (10)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P065", "P065", "4. Kwoty pobranego zryczałtowanego podatku (11)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P066", "P066", "4. Kwoty pobranego zryczałtowanego podatku (12)","C", new DecimalDT(), false),

                   new TaxDeclarationField("P067", "P067", "5. Kwoty pobranego zryczałtowanego podatku (1)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P068", "P068", "5. Kwoty pobranego zryczałtowanego podatku (2)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P069", "P069", "5. Kwoty pobranego zryczałtowanego podatku (3)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P070", "P070", "5. Kwoty pobranego zryczałtowanego podatku (4)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P071", "P071", "5. Kwoty pobranego zryczałtowanego podatku (5)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P072", "P072", "5. Kwoty pobranego zryczałtowanego podatku (6)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P073", "P073", "5. Kwoty pobranego zryczałtowanego podatku (7)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P074", "P074", "5. Kwoty pobranego zryczałtowanego podatku (8)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P075", "P075", "5. Kwoty pobranego zryczałtowanego podatku (9)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P076", "P076", "5. Kwoty pobranego zryczałtowanego podatku (10)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P077", "P077", "5. Kwoty pobranego zryczałtowanego podatku (11)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P078", "P078", "5. Kwoty pobranego zryczałtowanego podatku (12)","C", new DecimalDT(), false),

                   new TaxDeclarationField("P079", "P079", "6. Kwoty pobranego zryczałtowanego podatku (1)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P080", "P080", "6. Kwoty pobranego zryczałtowanego podatku (2)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P081", "P081", "6. Kwoty pobranego zryczałtowanego podatku (3)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P082", "P082", "6. Kwoty pobranego zryczałtowanego podatku (4)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P083", "P083", "6. Kwoty pobranego zryczałtowanego podatku (5)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P084", "P084", "6. Kwoty pobranego zryczałtowanego podatku (6)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P085", "P085", "6. Kwoty pobranego zryczałtowanego podatku (7)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P086", "P086", "6. Kwoty pobranego zryczałtowanego podatku (8)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P087", "P087", "6. Kwoty pobranego zryczałtowanego podatku (9)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P088", "P088", "6. Kwoty pobranego zryczałtowanego podatku (10)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P089", "P089", "6. Kwoty pobranego zryczałtowanego podatku (11)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P090", "P090", "6. Kwoty pobranego zryczałtowanego podatku (12)","C", new DecimalDT(), false),

                   new TaxDeclarationField("P091", "P091", "7. Kwoty pobranego zryczałtowanego podatku (1)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P092", "P092", "7. Kwoty pobranego zryczałtowanego podatku (2)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P093", "P093", "7. Kwoty pobranego zryczałtowanego podatku (3)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P094", "P094", "7. Kwoty pobranego zryczałtowanego podatku (4)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P095", "P095", "7. Kwoty pobranego zryczałtowanego podatku (5)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P096", "P096", "7. Kwoty pobranego zryczałtowanego podatku (6)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P097", "P097", "7. Kwoty pobranego zryczałtowanego podatku (7)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P098", "P098", "7. Kwoty pobranego zryczałtowanego podatku (8)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P099", "P099", "7. Kwoty pobranego zryczałtowanego podatku (9)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P100", "P100", "7. Kwoty pobranego zryczałtowanego podatku (10)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P101", "P101", "7. Kwoty pobranego zryczałtowanego podatku (11)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P102", "P102", "7. Kwoty pobranego zryczałtowanego podatku (12)","C", new DecimalDT(), false),

                   new TaxDeclarationField("P103", "P103", "8. Kwoty pobranego zryczałtowanego podatku (1)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P104", "P104", "8. Kwoty pobranego zryczałtowanego podatku (2)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P105", "P105", "8. Kwoty pobranego zryczałtowanego podatku (3)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P106", "P106", "8. Kwoty pobranego zryczałtowanego podatku (4)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P107", "P107", "8. Kwoty pobranego zryczałtowanego podatku (5)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P108", "P108", "8. Kwoty pobranego zryczałtowanego podatku (6)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P109", "P109", "8. Kwoty pobranego zryczałtowanego podatku (7)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P110", "P110", "8. Kwoty pobranego zryczałtowanego podatku (8)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P111", "P111", "8. Kwoty pobranego zryczałtowanego podatku (9)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P112", "P112", "8. Kwoty pobranego zryczałtowanego podatku (10)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P113", "P113", "8. Kwoty pobranego zryczałtowanego podatku (11)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P114", "P114", "8. Kwoty pobranego zryczałtowanego podatku (12)","C", new DecimalDT(), false),

                   new TaxDeclarationField("P115", "P115", "9. Kwoty pobranego zryczałtowanego podatku (1)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P116", "P116", "9. Kwoty pobranego zryczałtowanego podatku (2)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P117", "P117", "9. Kwoty pobranego zryczałtowanego podatku (3)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P118", "P118", "9. Kwoty pobranego zryczałtowanego podatku (4)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P119", "P119", "9. Kwoty pobranego zryczałtowanego podatku (5)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P120", "P120", "9. Kwoty pobranego zryczałtowanego podatku (6)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P121", "P121", "9. Kwoty pobranego zryczałtowanego podatku (7)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P122", "P122", "9. Kwoty pobranego zryczałtowanego podatku (8)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P123", "P123", "9. Kwoty pobranego zryczałtowanego podatku (9)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P124", "P124", "9. Kwoty pobranego zryczałtowanego podatku (10)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P125", "P125", "9. Kwoty pobranego zryczałtowanego podatku (11)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P126", "P126", "9. Kwoty pobranego zryczałtowanego podatku (12)","C", new DecimalDT(), false),

                   new TaxDeclarationField("P127", "P127", "10. Kwoty pobranego zryczałtowanego podatku (1)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P128", "P128", "10. Kwoty pobranego zryczałtowanego podatku (2)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P129", "P129", "10. Kwoty pobranego zryczałtowanego podatku (3)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P130", "P130", "10. Kwoty pobranego zryczałtowanego podatku (4)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P131", "P131", "10. Kwoty pobranego zryczałtowanego podatku (5)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P132", "P132", "10. Kwoty pobranego zryczałtowanego podatku (6)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P133", "P133", "10. Kwoty pobranego zryczałtowanego podatku (7)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P134", "P134", "10. Kwoty pobranego zryczałtowanego podatku (8)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P135", "P135", "10. Kwoty pobranego zryczałtowanego podatku (9)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P136", "P136", "10. Kwoty pobranego zryczałtowanego podatku (10)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P137", "P137", "10. Kwoty pobranego zryczałtowanego podatku (11)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P138", "P138", "10. Kwoty pobranego zryczałtowanego podatku (12)","C", new DecimalDT(), false),

                   new TaxDeclarationField("P139", "P139", "11. Kwoty pobranego zryczałtowanego podatku (1)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P140", "P140", "11. Kwoty pobranego zryczałtowanego podatku (2)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P141", "P141", "11. Kwoty pobranego zryczałtowanego podatku (3)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P142", "P142", "11. Kwoty pobranego zryczałtowanego podatku (4)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P143", "P143", "11. Kwoty pobranego zryczałtowanego podatku (5)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P144", "P144", "11. Kwoty pobranego zryczałtowanego podatku (6)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P145", "P145", "11. Kwoty pobranego zryczałtowanego podatku (7)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P146", "P146", "11. Kwoty pobranego zryczałtowanego podatku (8)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P147", "P147", "11. Kwoty pobranego zryczałtowanego podatku (9)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P148", "P148", "11. Kwoty pobranego zryczałtowanego podatku (10)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P149", "P149", "11. Kwoty pobranego zryczałtowanego podatku (11)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P150", "P150", "11. Kwoty pobranego zryczałtowanego podatku (12)","C", new DecimalDT(), false),

                   new TaxDeclarationField("P151", "P151", "12. Kwoty pobranego zryczałtowanego podatku (1)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P152", "P152", "12. Kwoty pobranego zryczałtowanego podatku (2)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P153", "P153", "12. Kwoty pobranego zryczałtowanego podatku (3)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P154", "P154", "12. Kwoty pobranego zryczałtowanego podatku (4)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P155", "P155", "12. Kwoty pobranego zryczałtowanego podatku (5)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P156", "P156", "12. Kwoty pobranego zryczałtowanego podatku (6)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P157", "P157", "12. Kwoty pobranego zryczałtowanego podatku (7)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P158", "P158", "12. Kwoty pobranego zryczałtowanego podatku (8)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P159", "P159", "12. Kwoty pobranego zryczałtowanego podatku (9)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P160", "P160", "12. Kwoty pobranego zryczałtowanego podatku (10)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P161", "P161", "12. Kwoty pobranego zryczałtowanego podatku (11)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P162", "P162", "12. Kwoty pobranego zryczałtowanego podatku (12)","C", new DecimalDT(), false),

                   new TaxDeclarationField("P163", "P163", "13. Kwoty pobranego zryczałtowanego podatku (1)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P164", "P164", "13. Kwoty pobranego zryczałtowanego podatku (2)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P165", "P165", "13. Kwoty pobranego zryczałtowanego podatku (3)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P166", "P166", "13. Kwoty pobranego zryczałtowanego podatku (4)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P167", "P167", "13. Kwoty pobranego zryczałtowanego podatku (5)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P168", "P168", "13. Kwoty pobranego zryczałtowanego podatku (6)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P169", "P169", "13. Kwoty pobranego zryczałtowanego podatku (7)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P170", "P170", "13. Kwoty pobranego zryczałtowanego podatku (8)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P171", "P171", "13. Kwoty pobranego zryczałtowanego podatku (9)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P172", "P172", "13. Kwoty pobranego zryczałtowanego podatku (10)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P173", "P173", "13. Kwoty pobranego zryczałtowanego podatku (11)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P174", "P174", "13. Kwoty pobranego zryczałtowanego podatku (12)","C", new DecimalDT(), false),

                   new TaxDeclarationField("P175", "P175", "14. Kwoty pobranego zryczałtowanego podatku (1)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P176", "P176", "14. Kwoty pobranego zryczałtowanego podatku (2)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P177", "P177", "14. Kwoty pobranego zryczałtowanego podatku (3)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P178", "P178", "14. Kwoty pobranego zryczałtowanego podatku (4)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P179", "P179", "14. Kwoty pobranego zryczałtowanego podatku (5)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P180", "P180", "14. Kwoty pobranego zryczałtowanego podatku (6)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P181", "P181", "14. Kwoty pobranego zryczałtowanego podatku (7)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P182", "P182", "14. Kwoty pobranego zryczałtowanego podatku (8)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P183", "P183", "14. Kwoty pobranego zryczałtowanego podatku (9)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P184", "P184", "14. Kwoty pobranego zryczałtowanego podatku (10)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P185", "P185", "14. Kwoty pobranego zryczałtowanego podatku (11)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P186", "P186", "14. Kwoty pobranego zryczałtowanego podatku (12)","C", new DecimalDT(), false),

                   new TaxDeclarationField("P187", "P187", "15. Kwoty wynagrodzenia (1)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P188", "P188", "15. Kwoty wynagrodzenia (2)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P189", "P189", "15. Kwoty wynagrodzenia (3)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P190", "P190", "15. Kwoty wynagrodzenia (4)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P191", "P191", "15. Kwoty wynagrodzenia (5)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P192", "P192", "15. Kwoty wynagrodzenia (6)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P193", "P193", "15. Kwoty wynagrodzenia (7)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P194", "P194", "15. Kwoty wynagrodzenia (8)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P195", "P195", "15. Kwoty wynagrodzenia (9)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P196", "P196", "15. Kwoty wynagrodzenia (10)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P197", "P197", "15. Kwoty wynagrodzenia (11)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P198", "P198", "15. Kwoty wynagrodzenia (12)","C", new DecimalDT(), false),

                   new TaxDeclarationField("P199", "P199", "16. Kwoty do wpłaty (1)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P200", "P200", "16. Kwoty do wpłaty (2)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P201", "P201", "16. Kwoty do wpłaty (3)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P202", "P202", "16. Kwoty do wpłaty (4)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P203", "P203", "16. Kwoty do wpłaty (5)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P204", "P204", "16. Kwoty do wpłaty (6)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P205", "P205", "16. Kwoty do wpłaty (7)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P206", "P206", "16. Kwoty do wpłaty (8)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P207", "P207", "16. Kwoty do wpłaty (9)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P208", "P208", "16. Kwoty do wpłaty (10)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P209", "P209", "16. Kwoty do wpłaty (11)","C", new DecimalDT(), false),
                   new TaxDeclarationField("P210", "P210", "16. Kwoty do wpłaty (12)","C", new DecimalDT(), false),

                   #endregion
                   #region Z1
                   new TaxDeclarationField("PZ1013", "PZ1013", "Korekta deklaracji: uzasadnienie","Z1 B", new TextDT(), false)
                   #endregion    	
    	       };
        }

        /// <summary>
        /// Tworzy liste mozliwych sekcji w deklaracji
        /// </summary>
        /// <returns>Zwraca liste mozliwych sekcji w deklaracji</returns>
        private List<TaxDeclarationSection> CreateSectionList()
        {
            // Lists the nine sections as id and title pairs, in the order of the form's lettering:
            // the header "0", then A, B with its subsections B.1 and B.2, C, D, E and finally Z1
            // B. Fields refer to sections by these exact strings, so an id like "Z1 B", including
            // its space, must stay identical on both sides. The only field under Z1 B is PZ1013,
            // the justification of a correction, which is the case that P006 option 2 names.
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
        #endregion
    }
}
