/*
 * Describes one tax declaration form type, PIT-4R (4). It builds a fixed catalogue of fields and
 * sections and creates form instances from a field dictionary, an XML document or nothing. The
 * constructor builds the field list first, then the section list, then a DeclarationConstructor
 * that is given this instance. Dictionary input goes through DeclarationConstructor.Construct to
 * become XML. XML given by a caller goes through SumUpFields unless it is null. Every path ends
 * with a new Pit4R_4TaxDeclarationForm that holds a reference back to this type. The version
 * members always report one fixed version, whatever input they receive.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.XPath;

using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;

namespace eDeklaracje.TaxDeclarationForms.Pit4R_4
{
    /// <summary>
    /// Klasa reprezentująca typ formularza PIT-4R (4).
    /// </summary>
    /// <seealso cref="ITaxDeclarationFormType"/>
    /// <seealso cref="ITaxDeclarationForm"/>
    public class Pit4R_4TaxDeclarationFormType :  ITaxDeclarationFormType
    {
        #region consts

        /// <summary>
        /// Base type code returned by BaseType; it is shorter than TypeString, which adds the
        /// variant number in parentheses.
        /// </summary>
        private const string BaseTypeString = "PIT-4R";
        /// <summary>
        /// Full type code returned by Type; it holds the same text as DisplayNameString, so Type
        /// and DisplayName give equal strings.
        /// </summary>
        private const string TypeString = "PIT-4R (4)";
        private const string DisplayNameString = "PIT-4R (4)";
        /// <summary>
        /// Returned by Description and also by VersionDescription, because the class has only one
        /// version.
        /// </summary>
        private const string DescriptionString = "Deklaracja roczna o pobranych zaliczkach na podatek dochodowy";

        #endregion

        /// <summary>
        /// Created in the constructor with a reference to this type. It turns dictionaries into XML
        /// in CreateFromDictionary and passes caller-supplied XML through SumUpFields in
        /// CreateFromXML.
        /// </summary>
        private readonly DeclarationConstructor constructorFromDict;
        /// <summary>
        /// Built once in the constructor and exposed through Fields; it is never rebuilt or changed
        /// afterwards.
        /// </summary>
        private readonly List<TaxDeclarationField> fieldList;
        /// <summary>
        /// Built once in the constructor and exposed through Sections; the section codes here are
        /// the ones the fields use as their fourth constructor argument.
        /// </summary>
        private readonly List<TaxDeclarationSection> sectionList;


        /// <summary>
        /// Returned unchanged by ValidSince; it is set once when the instance is created and is
        /// read-only.
        /// </summary>
        readonly DateTime validSince = new DateTime(2013, 1, 1);


        /// <summary>
        /// Tworzy instancję obiektu.
        /// </summary>
        public Pit4R_4TaxDeclarationFormType()
        {
            // The field list is filled before constructorFromDict is created, so Fields is already
            // populated if DeclarationConstructor reads it through the reference it gets.
            fieldList = CreateFieldsList();
            // The section list is also filled before the DeclarationConstructor exists, so
            // Sections is complete by the time that object receives this instance.
            sectionList = CreateSectionList();
            // This step must come last, because it hands out this instance, and the field and
            // section lists should be complete by then.
            constructorFromDict = new DeclarationConstructor(this);
        }

        #region ITaxDeclarationFormType Members

        /// <summary>
        /// Tworzy nowy formularz na podstawie słownika pól.
        /// </summary>
        /// <returns>Zwraca instancję formularza.</returns>
        /// <param name="dictionary">Słownik zawierający pola formularza.</param>
        public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
        {
            // Construct turns the key/value pairs into an XmlDocument. That document then goes
            // straight to form creation.
            XmlDocument xml = constructorFromDict.Construct(dictionary);
            // Passes false so the XML just built by Construct is not run through SumUpFields
            // again. Caller-supplied XML is the only input that takes the summing path.
            return CreateFromXML(xml,false);
        }

        /// <summary>
        /// Tworzy nowy formularz na podstawie danego pliku XML.
        /// </summary>
        /// <returns>Zwraca instancję formularza.</returns>
        /// <param name="xml">Plik XML na podstawie którego ma być stworzony formularz.
        /// Jeżeli <c>null</c>, wówczas zostanie stworzony pusty formularz.
        /// </param>
        public ITaxDeclarationForm CreateFromXML(System.Xml.XmlDocument xml)
        {
            // The public overload always asks for summing. Only dictionary imports skip
            // SumUpFields, by calling the private overload with false.
            return CreateFromXML(xml, true);
        }

        /// <summary>
        /// Shared by both public creation paths. The sumUpFields flag decides whether a non-null
        /// document is replaced by the result of constructorFromDict.SumUpFields before the form is
        /// built.
        /// </summary>
        private ITaxDeclarationForm CreateFromXML(System.Xml.XmlDocument xml, bool sumUpFields)
        {
            // A null document becomes a new empty XmlDocument and SumUpFields is skipped even when
            // summing is requested. So CreateFromXML(null) gives the same kind of form as
            // CreateEmpty.
            if (xml == null)
                xml = new XmlDocument();
            else if (sumUpFields)
                xml = constructorFromDict.SumUpFields(xml);
            // The form keeps a reference to this type object, so every form created here shares
            // the same Fields and Sections lists.
            return new Pit4R_4TaxDeclarationForm(this, xml);
        }

        /// <summary>
        /// Tworzy nowy, pusty formularz.
        /// </summary>
        /// <returns>Zwraca instancję formularza.</returns>
        public ITaxDeclarationForm CreateEmpty()
        {
            // Skips DeclarationConstructor entirely. The form starts from a blank XmlDocument,
            // with no summing and no dictionary conversion.
            return new Pit4R_4TaxDeclarationForm(this, new XmlDocument());
        }

        /// <summary>
        /// Pobiera listę pól formularza.
        /// </summary>
        public IEnumerable<TaxDeclarationField> Fields
        {
            // Returns the stored list itself, not a copy. Every caller and every form gets the
            // same instance that was built in the constructor.
            get { return fieldList; }
        }

        /// <summary>
        /// Pobiera listę sekcji formularza.
        /// </summary>
        public IEnumerable<TaxDeclarationSection> Sections
        {
            // Like Fields, this hands out the same list instance built in the constructor on every
            // call.
            get { return sectionList; }
        }

        /// <summary>
        /// Pobiera typ formularza.
        /// </summary>
        public string Type
        {
            get { return TypeString; }
        }

        /// <summary>
        /// Pobiera typ bazowy formularza.
        /// </summary>
        public string BaseType
        {
            get { return BaseTypeString; }
        }

        /// <summary>
        /// Pobiera nazwę wyświetlaną formularza.
        /// </summary>
        public string DisplayName
        {
            get { return DisplayNameString; }
        }

        /// <summary>
        /// Pobiera opis formularza.
        /// </summary>
        public string Description
        {
            get { return DescriptionString; }
        }

        /// <summary>
        /// The only version this type knows. Both SelectVersion overloads return this value.
        /// </summary>
        public int Version { get { return 1; } }

        /// <summary>
        /// Always true; nothing in this class switches a version off.
        /// </summary>
        public bool VersionIsAvailable { get { return true; } }

        /// <summary>
        /// Reuses Description, because there is only one version to describe.
        /// </summary>
        public string VersionDescription { get { return Description; } }

        /// <summary>
        /// True, matching CreateFromDictionary, which builds a form from key/value pairs through
        /// DeclarationConstructor.Construct.
        /// </summary>
        public bool SupportsDictionaryImport { get { return true; } }

        /// <summary>
        /// A constant flag; no code in this class reads it.
        /// </summary>
        public bool SupportedForOnlineProcessing { get { return true; } }

        /// <summary>
        /// A constant flag reported to callers of the interface. This class does nothing with
        /// signing itself.
        /// </summary>
        public bool RequiresSigning { get { return true; } }

        /// <summary>
        /// Exposes the readonly field set at construction. Every instance reports the same value.
        /// </summary>
        public DateTime ValidSince { get { return validSince; } }

        /// <summary>
        /// Ignores the dictionary and always returns Version, so any input, including null, selects
        /// version 1.
        /// </summary>
        public int SelectVersion(Dictionary<string, string> values) { return Version; }

        /// <summary>
        /// Ignores the document and returns Version for any input, the same as the dictionary
        /// overload.
        /// </summary>
        public int SelectVersion(XmlDocument xml) { return Version; }

        /// <summary>
        /// Returns null for every property name. No extra properties are exposed through this
        /// lookup.
        /// </summary>
        public object GetProperty(string property) { return null; }
        #endregion


        /// <summary>
        /// Builds the full field catalogue in display order. Each entry gives a code twice, a
        /// Polish label, a section code that matches CreateSectionList, a data type object and a
        /// flag. The flag is true only for the nine entries in sections 0, A and B, and false for
        /// the rest. The list holds 171 entries: P001, P004 through P008, three P008 sub-fields,
        /// P009 through P169 without gaps, and PZ1013.
        /// </summary>
        private List<TaxDeclarationField> CreateFieldsList()
        {
            // The capacity of 100 is only a starting size. With 171 entries, List grows its
            // backing array during initialisation; the result does not change.
            return new List<TaxDeclarationField>(100)
            {
	            new TaxDeclarationField("P001","P001","NIP płatnika","0",new NipDT(),true),
	            new TaxDeclarationField("P004","P004","Rok","0",new IntegerDT(),true),
	            new TaxDeclarationField("P005","P005","Urząd skarbowy","A",new InlandRevenueDT(),true),
	            new TaxDeclarationField("P006","P006","Cel złożenia","A",new NumOptionDT(new Dictionary<int, string>(){{1,"złożenie formularza"},{2,"korekta formularza"}}),true),

	            new TaxDeclarationField("P007","P007","Rodzaj płatnika","B",new NumOptionDT(new Dictionary<int, string>(){{1,"płatnik niebędący osobą fizyczną"},{2,"osoba fizyczna"}}),true),
	            new TaxDeclarationField("P008","P008","Nazwa płatnika","B",new TextDT(),true),
	            new TaxDeclarationField("P008_1","P008_1","Nazwisko płatnika / Nazwa płatnika","B",new TextDT(),true),
	            new TaxDeclarationField("P008_2","P008_2","Imię płatnika / REGON","B",new TextDT(),true),
	            new TaxDeclarationField("P008_3","P008_3","Data urodzenia płatnika","B",new DateDT(),true),

                new TaxDeclarationField("P009","P009",	"Liczba podatnikow (1)","C",new IntegerDT(),false),
                new TaxDeclarationField("P010","P010",	"Liczba podatnikow (2)","C",new IntegerDT(),false),
                new TaxDeclarationField("P011","P011",	"Liczba podatnikow (3)","C",new IntegerDT(),false),
                new TaxDeclarationField("P012","P012",	"Liczba podatnikow (4)","C",new IntegerDT(),false),
                new TaxDeclarationField("P013","P013",	"Liczba podatnikow (5)","C",new IntegerDT(),false),
                new TaxDeclarationField("P014","P014",	"Liczba podatnikow (6)","C",new IntegerDT(),false),


                new TaxDeclarationField("P015","P015",	"Należne zaliczki (1)","C",new DecimalDT(),false),
                new TaxDeclarationField("P016","P016",	"Należne zaliczki (2)","C",new DecimalDT(),false),
                new TaxDeclarationField("P017","P017",	"Należne zaliczki (3)","C",new DecimalDT(),false),
                new TaxDeclarationField("P018","P018",	"Należne zaliczki (4)","C",new DecimalDT(),false),
                new TaxDeclarationField("P019","P019",	"Należne zaliczki (5)","C",new DecimalDT(),false),
                new TaxDeclarationField("P020","P020",	"Należne zaliczki (6)","C",new DecimalDT(),false),


                new TaxDeclarationField("P021","P021",	"Liczba podatnikow (7)","C",new IntegerDT(),false),
                new TaxDeclarationField("P022","P022",	"Liczba podatnikow (8)","C",new IntegerDT(),false),
                new TaxDeclarationField("P023","P023",	"Liczba podatnikow (9)","C",new IntegerDT(),false),
                new TaxDeclarationField("P024","P024",	"Liczba podatnikow (10)","C",new IntegerDT(),false),
                new TaxDeclarationField("P025","P025",	"Liczba podatnikow (11)","C",new IntegerDT(),false),
                new TaxDeclarationField("P026","P026",	"Liczba podatnikow (12)","C",new IntegerDT(),false),

                new TaxDeclarationField("P027","P027",	"Należne zaliczki (7)","C",new DecimalDT(),false),
                new TaxDeclarationField("P028","P028",	"Należne zaliczki (8)","C",new DecimalDT(),false),
                new TaxDeclarationField("P029","P029",	"Należne zaliczki (9)","C",new DecimalDT(),false),
                new TaxDeclarationField("P030","P030",	"Należne zaliczki (10)","C",new DecimalDT(),false),
                new TaxDeclarationField("P031","P031",	"Należne zaliczki (11)","C",new DecimalDT(),false),
                new TaxDeclarationField("P032","P032",	"Należne zaliczki (12)","C",new DecimalDT(),false),
                new TaxDeclarationField("P033","P033",	"Należne zaliczki 2 (1)","C",new DecimalDT(),false),
                new TaxDeclarationField("P034","P034",	"Należne zaliczki 2 (2)","C",new DecimalDT(),false),
                new TaxDeclarationField("P035","P035",	"Należne zaliczki 2 (3)","C",new DecimalDT(),false),
                new TaxDeclarationField("P036","P036",	"Należne zaliczki 2 (4)","C",new DecimalDT(),false),
                new TaxDeclarationField("P037","P037",	"Należne zaliczki 2 (5)","C",new DecimalDT(),false),
                new TaxDeclarationField("P038","P038",	"Należne zaliczki 2 (6)","C",new DecimalDT(),false),
                new TaxDeclarationField("P039","P039",	"Należne zaliczki 2 (7)","C",new DecimalDT(),false),
                new TaxDeclarationField("P040","P040",	"Należne zaliczki 2 (8)","C",new DecimalDT(),false),
                new TaxDeclarationField("P041","P041",	"Należne zaliczki 2 (9)","C",new DecimalDT(),false),
                new TaxDeclarationField("P042","P042",	"Należne zaliczki 2 (10)","C",new DecimalDT(),false),
                new TaxDeclarationField("P043","P043",	"Należne zaliczki 2 (11)","C",new DecimalDT(),false),
                new TaxDeclarationField("P044","P044",	"Należne zaliczki 2 (12)","C",new DecimalDT(),false),

                new TaxDeclarationField("P045","P045",	"Suma należnych zaliczek (1)","C",new DecimalDT(),false),
                new TaxDeclarationField("P046","P046",	"Suma należnych zaliczek (2)","C",new DecimalDT(),false),
                new TaxDeclarationField("P047","P047",	"Suma należnych zaliczek (3)","C",new DecimalDT(),false),
                new TaxDeclarationField("P048","P048",	"Suma należnych zaliczek (4)","C",new DecimalDT(),false),
                new TaxDeclarationField("P049","P049",	"Suma należnych zaliczek (5)","C",new DecimalDT(),false),
                new TaxDeclarationField("P050","P050",	"Suma należnych zaliczek (6)","C",new DecimalDT(),false),
                new TaxDeclarationField("P051","P051",	"Suma należnych zaliczek (7)","C",new DecimalDT(),false),
                new TaxDeclarationField("P052","P052",	"Suma należnych zaliczek (8)","C",new DecimalDT(),false),
                new TaxDeclarationField("P053","P053",	"Suma należnych zaliczek (9)","C",new DecimalDT(),false),
                new TaxDeclarationField("P054","P054",	"Suma należnych zaliczek (10)","C",new DecimalDT(),false),
                new TaxDeclarationField("P055","P055",	"Suma należnych zaliczek (11)","C",new DecimalDT(),false),
                new TaxDeclarationField("P056","P056",	"Suma należnych zaliczek (12)","C",new DecimalDT(),false),

                new TaxDeclarationField("P057","P057",	"Kwoty zaliczek (1)","C",new DecimalDT(),false),
                new TaxDeclarationField("P058","P058",	"Kwoty zaliczek (2)","C",new DecimalDT(),false),
                new TaxDeclarationField("P059","P059",	"Kwoty zaliczek (3)","C",new DecimalDT(),false),
                new TaxDeclarationField("P060","P060",	"Kwoty zaliczek (4)","C",new DecimalDT(),false),
                new TaxDeclarationField("P061","P061",	"Kwoty zaliczek (5)","C",new DecimalDT(),false),
                new TaxDeclarationField("P062","P062",	"Kwoty zaliczek (6)","C",new DecimalDT(),false),
                new TaxDeclarationField("P063","P063",	"Kwoty zaliczek (7)","C",new DecimalDT(),false),
                new TaxDeclarationField("P064","P064",	"Kwoty zaliczek (8)","C",new DecimalDT(),false),
                new TaxDeclarationField("P065","P065",	"Kwoty zaliczek (9)","C",new DecimalDT(),false),
                new TaxDeclarationField("P066","P066",	"Kwoty zaliczek (10)","C",new DecimalDT(),false),
                new TaxDeclarationField("P067","P067",	"Kwoty zaliczek (11)","C",new DecimalDT(),false),
                new TaxDeclarationField("P068","P068",	"Kwoty zaliczek (12)","C",new DecimalDT(),false),
                new TaxDeclarationField("P069","P069",	"Kwoty zaliczek 2 (1)","C",new DecimalDT(),false),
                new TaxDeclarationField("P070","P070",	"Kwoty zaliczek 2 (2)","C",new DecimalDT(),false),
                new TaxDeclarationField("P071","P071",	"Kwoty zaliczek 2 (3)","C",new DecimalDT(),false),
                new TaxDeclarationField("P072","P072",	"Kwoty zaliczek 2 (4)","C",new DecimalDT(),false),
                new TaxDeclarationField("P073","P073",	"Kwoty zaliczek 2 (5)","C",new DecimalDT(),false),
                new TaxDeclarationField("P074","P074",	"Kwoty zaliczek 2 (6)","C",new DecimalDT(),false),
                new TaxDeclarationField("P075","P075",	"Kwoty zaliczek 2 (7)","C",new DecimalDT(),false),
                new TaxDeclarationField("P076","P076",	"Kwoty zaliczek 2 (8)","C",new DecimalDT(),false),
                new TaxDeclarationField("P077","P077",	"Kwoty zaliczek 2 (9)","C",new DecimalDT(),false),
                new TaxDeclarationField("P078","P078",	"Kwoty zaliczek 2 (10)","C",new DecimalDT(),false),
                new TaxDeclarationField("P079","P079",	"Kwoty zaliczek 2 (11)","C",new DecimalDT(),false),
                new TaxDeclarationField("P080","P080",	"Kwoty zaliczek 2 (12)","C",new DecimalDT(),false),

                new TaxDeclarationField("P081","P081",	"Kwoty podatku (1)","C",new DecimalDT(),false),
                new TaxDeclarationField("P082","P082",	"Kwoty podatku (2)","C",new DecimalDT(),false),
                new TaxDeclarationField("P083","P083",	"Kwoty podatku (3)","C",new DecimalDT(),false),
                new TaxDeclarationField("P084","P084",	"Kwoty podatku (4)","C",new DecimalDT(),false),

                new TaxDeclarationField("P085","P085",	"Kwota nadpłaty zaliczonej oraz zwróconej w gotówce (1)","C",new DecimalDT(),false),
                new TaxDeclarationField("P086","P086",	"Kwota nadpłaty zaliczonej oraz zwróconej w gotówce (2)","C",new DecimalDT(),false),
                new TaxDeclarationField("P087","P087",	"Kwota nadpłaty zaliczonej oraz zwróconej w gotówce (3)","C",new DecimalDT(),false),
                new TaxDeclarationField("P088","P088",	"Kwota nadpłaty zaliczonej oraz zwróconej w gotówce (4)","C",new DecimalDT(),false),
                new TaxDeclarationField("P089","P089",	"Kwota nadpłaty zaliczonej oraz zwróconej w gotówce (5)","C",new DecimalDT(),false),
                new TaxDeclarationField("P090","P090",	"Kwota nadpłaty zaliczonej oraz zwróconej w gotówce (6)","C",new DecimalDT(),false),
                new TaxDeclarationField("P091","P091",	"Kwota nadpłaty zaliczonej oraz zwróconej w gotówce (7)","C",new DecimalDT(),false),
                new TaxDeclarationField("P092","P092",	"Kwota nadpłaty zaliczonej oraz zwróconej w gotówce (8)","C",new DecimalDT(),false),
                new TaxDeclarationField("P093","P093",	"Kwota nadpłaty zaliczonej oraz zwróconej w gotówce (9)","C",new DecimalDT(),false),
                new TaxDeclarationField("P094","P094",	"Kwota nadpłaty zaliczonej oraz zwróconej w gotówce (10)","C",new DecimalDT(),false),
                new TaxDeclarationField("P095","P095",	"Kwota nadpłaty zaliczonej oraz zwróconej w gotówce (11)","C",new DecimalDT(),false),
                new TaxDeclarationField("P096","P096",	"Kwota nadpłaty zaliczonej oraz zwróconej w gotówce (12)","C",new DecimalDT(),false),

                new TaxDeclarationField("P097","P097",	"Kwoty podatku 2 (1)","C",new DecimalDT(),false),
                new TaxDeclarationField("P098","P098",	"Kwoty podatku 2 (2)","C",new DecimalDT(),false),
                new TaxDeclarationField("P099","P099",	"Kwoty podatku 2 (3)","C",new DecimalDT(),false),
                new TaxDeclarationField("P100","P100",	"Kwoty podatku 2 (4)","C",new DecimalDT(),false),
                new TaxDeclarationField("P101","P101",	"Kwoty podatku 2 (5)","C",new DecimalDT(),false),
                new TaxDeclarationField("P102","P102",	"Kwoty podatku 2 (6)","C",new DecimalDT(),false),
                new TaxDeclarationField("P103","P103",	"Kwoty podatku 2 (7)","C",new DecimalDT(),false),
                new TaxDeclarationField("P104","P104",	"Kwoty podatku 2 (8)","C",new DecimalDT(),false),
                new TaxDeclarationField("P105","P105",	"Kwoty podatku 2 (9)","C",new DecimalDT(),false),
                new TaxDeclarationField("P106","P106",	"Kwoty podatku 2 (10)","C",new DecimalDT(),false),
                new TaxDeclarationField("P107","P107",	"Kwoty podatku 2 (11)","C",new DecimalDT(),false),
                new TaxDeclarationField("P108","P108",	"Kwoty podatku 2 (12)","C",new DecimalDT(),false),
                new TaxDeclarationField("P109","P109",	"Kwoty zaliczek 3 (1)","C",new DecimalDT(),false),
                new TaxDeclarationField("P110","P110",	"Kwoty zaliczek 3 (2)","C",new DecimalDT(),false),
                new TaxDeclarationField("P111","P111",	"Kwoty zaliczek 3 (3)","C",new DecimalDT(),false),
                new TaxDeclarationField("P112","P112",	"Kwoty zaliczek 3 (4)","C",new DecimalDT(),false),
                new TaxDeclarationField("P113","P113",	"Kwoty zaliczek 3 (5)","C",new DecimalDT(),false),
                new TaxDeclarationField("P114","P114",	"Kwoty zaliczek 3 (6)","C",new DecimalDT(),false),
                new TaxDeclarationField("P115","P115",	"Kwoty zaliczek 3 (7)","C",new DecimalDT(),false),
                new TaxDeclarationField("P116","P116",	"Kwoty zaliczek 3 (8)","C",new DecimalDT(),false),
                new TaxDeclarationField("P117","P117",	"Kwoty zaliczek 3 (9)","C",new DecimalDT(),false),
                new TaxDeclarationField("P118","P118",	"Kwoty zaliczek 3 (10)","C",new DecimalDT(),false),
                new TaxDeclarationField("P119","P119",	"Kwoty zaliczek 3 (11)","C",new DecimalDT(),false),
                new TaxDeclarationField("P120","P120",	"Kwoty zaliczek 3 (12)","C",new DecimalDT(),false),

                new TaxDeclarationField("P121","P121",	"Kwoty zaliczek 4 (1)","C",new DecimalDT(),false),
                new TaxDeclarationField("P122","P122",	"Kwoty zaliczek 4 (2)","C",new DecimalDT(),false),
                new TaxDeclarationField("P123","P123",	"Kwoty zaliczek 4 (3)","C",new DecimalDT(),false),
                new TaxDeclarationField("P124","P124",	"Kwoty zaliczek 4 (4)","C",new DecimalDT(),false),
                new TaxDeclarationField("P125","P125",	"Kwoty zaliczek 4 (5)","C",new DecimalDT(),false),
                new TaxDeclarationField("P126","P126",	"Kwoty zaliczek 4 (6)","C",new DecimalDT(),false),
                new TaxDeclarationField("P127","P127",	"Kwoty zaliczek 4 (7)","C",new DecimalDT(),false),
                new TaxDeclarationField("P128","P128",	"Kwoty zaliczek 4 (8)","C",new DecimalDT(),false),
                new TaxDeclarationField("P129","P129",	"Kwoty zaliczek 4 (9)","C",new DecimalDT(),false),
                new TaxDeclarationField("P130","P130",	"Kwoty zaliczek 4 (10)","C",new DecimalDT(),false),
                new TaxDeclarationField("P131","P131",	"Kwoty zaliczek 4 (11)","C",new DecimalDT(),false),
                new TaxDeclarationField("P132","P132",	"Kwoty zaliczek 4 (12)","C",new DecimalDT(),false),

                new TaxDeclarationField("P133","P133",	"Kwoty podatku 3 (1)","C",new DecimalDT(),false),
                new TaxDeclarationField("P134","P134",	"Kwoty podatku 3 (2)","C",new DecimalDT(),false),
                new TaxDeclarationField("P135","P135",	"Kwoty podatku 3 (3)","C",new DecimalDT(),false),
                new TaxDeclarationField("P136","P136",	"Kwoty podatku 3 (4)","C",new DecimalDT(),false),
                new TaxDeclarationField("P137","P137",	"Kwoty podatku 3 (5)","C",new DecimalDT(),false),
                new TaxDeclarationField("P138","P138",	"Kwoty podatku 3 (6)","C",new DecimalDT(),false),
                new TaxDeclarationField("P139","P139",	"Kwoty podatku 3 (7)","C",new DecimalDT(),false),
                new TaxDeclarationField("P140","P140",	"Kwoty podatku 3 (8)","C",new DecimalDT(),false),
                new TaxDeclarationField("P141","P141",	"Kwoty podatku 3 (9)","C",new DecimalDT(),false),
                new TaxDeclarationField("P142","P142",	"Kwoty podatku 3 (10)","C",new DecimalDT(),false),
                new TaxDeclarationField("P143","P143",	"Kwoty podatku 3 (11)","C",new DecimalDT(),false),
                new TaxDeclarationField("P144","P144",	"Kwoty podatku 3 (12)","C",new DecimalDT(),false),
                
                new TaxDeclarationField("P145","P145",	"Kwoty wynagrodzenia (1)","C",new DecimalDT(),false),
                new TaxDeclarationField("P146","P146",	"Kwoty wynagrodzenia (2)","C",new DecimalDT(),false),
                new TaxDeclarationField("P147","P147",	"Kwoty wynagrodzenia (3)","C",new DecimalDT(),false),
                new TaxDeclarationField("P148","P148",	"Kwoty wynagrodzenia (4)","C",new DecimalDT(),false),
                new TaxDeclarationField("P149","P149",	"Kwoty wynagrodzenia (5)","C",new DecimalDT(),false),
                new TaxDeclarationField("P150","P150",	"Kwoty wynagrodzenia (6)","C",new DecimalDT(),false),
                new TaxDeclarationField("P151","P151",	"Kwoty wynagrodzenia (7)","C",new DecimalDT(),false),
                new TaxDeclarationField("P152","P152",	"Kwoty wynagrodzenia (8)","C",new DecimalDT(),false),
                new TaxDeclarationField("P153","P153",	"Kwoty wynagrodzenia (9)","C",new DecimalDT(),false),
                new TaxDeclarationField("P154","P154",	"Kwoty wynagrodzenia (10)","C",new DecimalDT(),false),
                new TaxDeclarationField("P155","P155",	"Kwoty wynagrodzenia (11)","C",new DecimalDT(),false),
                new TaxDeclarationField("P156","P156",	"Kwoty wynagrodzenia (12)","C",new DecimalDT(),false),

                new TaxDeclarationField("P157","P157",	"Kwoty do wypłaty (1)","C",new DecimalDT(),false),
                new TaxDeclarationField("P158","P158",	"Kwoty do wypłaty (2)","C",new DecimalDT(),false),
                new TaxDeclarationField("P159","P159",	"Kwoty do wypłaty (3)","C",new DecimalDT(),false),
                new TaxDeclarationField("P160","P160",	"Kwoty do wypłaty (4)","C",new DecimalDT(),false),
                new TaxDeclarationField("P161","P161",	"Kwoty do wypłaty (5)","C",new DecimalDT(),false),
                new TaxDeclarationField("P162","P162",	"Kwoty do wypłaty (6)","C",new DecimalDT(),false),
                new TaxDeclarationField("P163","P163",	"Kwoty do wypłaty (7)","C",new DecimalDT(),false),
                new TaxDeclarationField("P164","P164",	"Kwoty do wypłaty (8)","C",new DecimalDT(),false),
                new TaxDeclarationField("P165","P165",	"Kwoty do wypłaty (9)","C",new DecimalDT(),false),
                new TaxDeclarationField("P166","P166",	"Kwoty do wypłaty (10)","C",new DecimalDT(),false),
                new TaxDeclarationField("P167","P167",	"Kwoty do wypłaty (11)","C",new DecimalDT(),false),
                new TaxDeclarationField("P168","P168",	"Kwoty do wypłaty (12)","C",new DecimalDT(),false),

                new TaxDeclarationField("P169","P169",	"Wyjaśnienie różnicy pomiędzy kwotą pobranego podatku a kwotą wpłaconego podatku","D",new TextDT(),false),
                new TaxDeclarationField("PZ1013","PZ1013",	"Korekta deklaracji: uzasadnienie","Z1 B",new TextDT(),false)

            };

        }

        /// <summary>
        /// Defines the sections in display order, each with a code and a Polish title. The codes
        /// are plain strings and must match the section argument used in CreateFieldsList exactly,
        /// including the space in "Z1 B". Sections E and F appear here although no field entry uses
        /// those codes, so they carry only a title.
        /// </summary>
        private List<TaxDeclarationSection> CreateSectionList()
        {
            // Here the list gets no capacity and simply grows to its eight entries. Order follows
            // the form's layout: header 0, then A through F, then the correction section Z1 B,
            // whose single field is PZ1013.
            return new List<TaxDeclarationSection>()
            {	
                new TaxDeclarationSection("0"      ,	"Nagłowek deklaracji"),
                new TaxDeclarationSection("A"	  ,	"Miejsce i cel składania deklaracji"),
                new TaxDeclarationSection("B"      ,	"Dane identyfikacyjne płatnika"),
                new TaxDeclarationSection("C"      ,	"Wykaz należnych zaliczek na podatek dochodowy za poszczególne miesiące roku podatkowego"),
                new TaxDeclarationSection("D"      ,	"Wyjaśnienie dotyczące wpłaty"),
                new TaxDeclarationSection("E"      ,	"Oświadczenie płatnika lub osoby wyznaczonej do obliczenia i pobrania podatku"),
                new TaxDeclarationSection("F"     ,	"Adnotacje urzędu"),
                new TaxDeclarationSection("Z1 B"     ,	"Uzasadnienie przyczyn złożenia korekty")
            };
        }
    }
}
