/*
 * Describes one tax declaration form type to the rest of the program: its type strings, version
 * number, capability flags, its fields with their data types, and the sections those fields belong
 * to. The constructor builds the field and section lists once and then hands the finished instance
 * to a DeclarationConstructor. The creation methods all use that DeclarationConstructor.
 * Dictionary input goes through its Construct to become an XmlDocument, and any non-null document
 * then goes through SumUpFields before being wrapped in a CIT8_21TaxDeclarationForm tied to this
 * type object. Choosing a version for incoming data is passed on to the static VersionSelector.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;

namespace eDeklaracje.TaxDeclarationForms.Cit8_21.Wersja3_2
{
    /// <summary>
    /// Implements ITaxDeclarationFormType. Identity and capability members return fixed constants
    /// or fixed values. The creation methods build new forms that each hold a reference to this
    /// instance as their type.
    /// </summary>
    public class CIT8_21TaxDeclarationFormType : ITaxDeclarationFormType
    {
        /// <summary>
        /// BaseTypeString is exposed through BaseType and TypeString through Type. TypeString and
        /// DisplayNameString hold the same text, so Type and DisplayName return equal values;
        /// changing one constant does not change the other.
        /// </summary>
        private const string BaseTypeString = "CIT-8";
        private const string TypeString = "CIT-8 (21)";
        private const string DisplayNameString = "CIT-8 (21)";
        /// <summary>
        /// Returned unchanged by Description. It is display text only and is not parsed anywhere in
        /// this class.
        /// </summary>
        private const string DescriptionString = "Zeznanie o wysokości osiągniętego dochodu (poniesionej straty) przez podatnika podatku dochodowego od osób prawnych za rok podatkowy";
        /// <summary>
        /// Returned unchanged by VersionDescription. This class never parses the text or checks it
        /// against validSince, so editing one does not update the other.
        /// </summary>
        private const string VersionDescriptionString = @"Obowiązuje dla deklaracji od 1.10.2011 roku";

        /// <summary>
        /// Filled once by CreateFieldsList in the constructor and returned by Fields. Each entry's
        /// fourth constructor argument is a section code, and every code used matches an id in
        /// sectionList.
        /// </summary>
        private readonly List<TaxDeclarationField> fieldList;
        /// <summary>
        /// Filled once by CreateSectionList in the constructor and returned by Sections. Its ids
        /// are the codes that the entries in fieldList refer to.
        /// </summary>
        private readonly List<TaxDeclarationSection> sectionList;
        /// <summary>
        /// Used by both creation paths. Construct turns a dictionary into an XmlDocument, and
        /// SumUpFields returns the document that CreateFromXML then passes to the form in place of
        /// the one it received.
        /// </summary>
        private readonly DeclarationConstructor constructorFromDict;

        /// <summary>
        /// Set by a field initializer, which runs before the constructor body, and returned
        /// unchanged by ValidSince. Nothing in this class compares it with the data in a
        /// declaration.
        /// </summary>
        private readonly DateTime validSince = new DateTime(2007, 01, 01);

        /// <summary>
        /// The three assignments run in a fixed order, and each readonly field is set exactly once
        /// here.
        /// </summary>
        public CIT8_21TaxDeclarationFormType()
        {
            // The lists are built before DeclarationConstructor receives this, so Fields and
            // Sections already return populated lists by the time that constructor could read
            // them.
            fieldList = CreateFieldsList();
            sectionList = CreateSectionList();
            // Passing this from inside the constructor hands DeclarationConstructor the type
            // object once both lists exist. Moving this line above the list builders would give it
            // an instance whose Fields and Sections still return null.
            constructorFromDict = new DeclarationConstructor(this);
        }

        #region ITaxDeclarationFormType Members

        /// <summary>
        /// Builds the XML with Construct and then calls the public CreateFromXML, so the
        /// constructed document also passes through SumUpFields before the form is created. If
        /// Construct returns null, the null check there replaces it with an empty document.
        /// </summary>
        public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
        {
            var xml = constructorFromDict.Construct(dictionary);
            return CreateFromXML(xml);
        }

        /// <summary>
        /// This public entry point always asks for summing, so every non-null document supplied by
        /// a caller goes through SumUpFields.
        /// </summary>
        public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
        {
            return CreateFromXML(xml, true);
        }

        /// <summary>
        /// If xml is null, a fresh empty XmlDocument is used and SumUpFields is skipped. Otherwise,
        /// when sumUpFields is true, the document returned by SumUpFields replaces xml. When
        /// sumUpFields is false, a non-null document is passed on as given.
        /// </summary>
        private ITaxDeclarationForm CreateFromXML(XmlDocument xml, bool sumUpFields)
        {
            // Only null is replaced here; an XmlDocument with no content is not null, so it still
            // goes to SumUpFields.
            if (xml == null)
                xml = new XmlDocument();
            else if (sumUpFields)
                xml = constructorFromDict.SumUpFields(xml);
            // Passes this, so the new form is tied to this type instance and to the same field and
            // section lists.
            return new CIT8_21TaxDeclarationForm(this, xml);
        }

        /// <summary>
        /// Gives the same result shape as CreateFromXML(null): a form over a new empty XmlDocument.
        /// It never calls constructorFromDict, so no summing takes place.
        /// </summary>
        public ITaxDeclarationForm CreateEmpty()
        {
            return new CIT8_21TaxDeclarationForm(this, new XmlDocument());
        }

        /// <summary>
        /// Both properties return the list instances built in the constructor. Repeated reads
        /// enumerate the same field and section objects, in the order they were added.
        /// </summary>
        public IEnumerable<TaxDeclarationField> Fields { get { return fieldList; } }
        public IEnumerable<TaxDeclarationSection> Sections { get { return sectionList; } }

        public string Type { get { return TypeString; } }
        public string BaseType { get { return BaseTypeString; } }
        public string DisplayName { get { return DisplayNameString; } }
        public string Description { get { return DescriptionString; } }
        /// <summary>
        /// Version is the constant 2 and VersionIsAvailable is always true. The SelectVersion
        /// overloads below pass their input to VersionSelector without reading Version.
        /// </summary>
        public int Version { get { return 2; } }
        public bool VersionIsAvailable { get { return true; } }
        public string VersionDescription { get { return VersionDescriptionString; } }

        /// <summary>
        /// The three capability flags are constants. SupportsDictionaryImport being true matches
        /// CreateFromDictionary, which builds a form here instead of throwing.
        /// </summary>
        public bool SupportsDictionaryImport { get { return true; } }
        public bool SupportedForOnlineProcessing { get { return true; } }
        public bool RequiresSigning { get { return true; } }

        /// <summary>
        /// Returns the value set by the field initializer. It is the same for every call and every
        /// instance.
        /// </summary>
        public DateTime ValidSince { get { return validSince; } }

        /// <summary>
        /// Both overloads forward the raw input to the static VersionSelector without checking it.
        /// The result, and how null or empty input is handled, depend only on VersionSelector.
        /// </summary>
        public int SelectVersion(Dictionary<string, string> values)
        {
            return VersionSelector.SelectVersion(values);
        }

        public int SelectVersion(XmlDocument xml)
        {
            return VersionSelector.SelectVersion(xml);
        }

        /// <summary>
        /// Returns null for every property name, including null. A caller therefore cannot tell an
        /// unknown property apart from one whose value is null.
        /// </summary>
        public object GetProperty(string property)
        {
            return null;
        }


        #endregion

        #region Create Fields and Sections

        /// <summary>
        /// Builds the field definitions for this form in one collection initializer. Each entry
        /// passes two equal id strings, a label, a section code, a data type object that sets the
        /// kind of value (NIP, date, office, option, text, REGON, country, integer or decimal), and
        /// a final boolean. That boolean is true only for the entries in sections 0, A and B and
        /// false for all later ones.
        /// </summary>
        private List<TaxDeclarationField> CreateFieldsList()
        {
            // The initial capacity of 100 is only a hint: the initializer adds more than 100
            // entries, so the list grows past it. Three fields use NumOptionDT, whose dictionary
            // maps the stored numeric code to its label: P007 takes 1 or 2, P020 takes 1, 2 or 3,
            // and P021 takes 1 or 2. P022, P023 and P024 limit their IntegerDT to 0 through 127,
            // while P025 and P026 use IntegerDT with its own defaults. Some amounts are DecimalDT
            // and others IntegerDT, and that choice decides which kind of value each field
            // accepts.
            return new List<TaxDeclarationField>(100)
            {
                                     new TaxDeclarationField("P001","P001","NIP podatnika","0",new NipDT(),true),
                                     new TaxDeclarationField("P004","P004","Okres od","0",new DateDT(),true),
                                     new TaxDeclarationField("P005","P005","Okres do","0",new DateDT(),true),
                                     new TaxDeclarationField("P006","P006","Urząd skarbowy podatnika","A", new InlandRevenueDT(),true),
                                     new TaxDeclarationField("P007","P007","Cel złożenia deklaracji" ,"A" , new NumOptionDT(new Dictionary<int,string>()
                                																			    { 
                                																				    { 1,"złożenie deklaracji" }, 
                                                                                                                                                    { 2,"korekta deklaracji" } 
                                                                                                                                                }),true),
                                     new TaxDeclarationField("P008","P008","Nazwa pełna podatnika","B",new TextDT(),true),
                                     new TaxDeclarationField("P009","P009","REGON","B",new RegonDT(),true),
                                     new TaxDeclarationField("P010","P010","Kraj","B",new CountryDT(),true),
                                     new TaxDeclarationField("P011","P011","Województwo","B",new TextDT(),true),
                                     new TaxDeclarationField("P012","P012","Powiat","B",new TextDT(),true),
                                     new TaxDeclarationField("P013","P013","Gmina","B",new TextDT(),true),
                                     new TaxDeclarationField("P014","P014","Ulica","B",new TextDT(),true),
                                     new TaxDeclarationField("P015","P015","Nr domu","B",new TextDT(),true),
                                     new TaxDeclarationField("P016","P016","Nr lokalu","B",new TextDT(),true),
                                     new TaxDeclarationField("P017","P017","Miejscowość","B",new TextDT(),true),
                                     new TaxDeclarationField("P018","P018","Kod pocztowy","B",new TextDT(),true),
                                     new TaxDeclarationField("P019","P019","Poczta","B",new TextDT(),true),
                                     new TaxDeclarationField("P020","P020","Podatnik korzysta ze zwolnienia lub utracił prawo do zwolnienia","B", new NumOptionDT(new Dictionary<int,string>()
																						{ 
																							{ 1,"tak" }, 
                                                                                                { 2,"utracił prawo do zwolnienia w związku z ..." }, 
																							{ 3,"nie" } 
																						}),true),
                                     new TaxDeclarationField("P021","P021","Podatnik był obowiązany do sporządzenia dokumentacji...","B", new NumOptionDT(new Dictionary<int,string>()
																						{ 
																							{ 1,"tak" }, 
																							{ 2,"nie" } 
																						}),true),
                                     new TaxDeclarationField("P022","P022","Liczba załączników CIT-ST","C",new IntegerDT() { MinValue = 0, MaxValue = 127 },false),
                                     new TaxDeclarationField("P023","P023","Liczba załączników SSE-R","C",new IntegerDT() { MinValue = 0, MaxValue = 127 },false),
                                     new TaxDeclarationField("P024","P024","Liczba załączników CIT-8/O","C",new IntegerDT() { MinValue = 0, MaxValue = 127 },false),
                                     new TaxDeclarationField("P025","P025","Liczba załączników CIT-D","C",new IntegerDT(),false),
                                     new TaxDeclarationField("P026","P026","Liczba załączników Sprawozdanie o realizacji uznanej metody ustalania ceny transakcyjnej","C",new IntegerDT(),false),
                                     new TaxDeclarationField("P027","P027","Przychody ze źródeł przychodów położonych na terytorium RP","D",new DecimalDT(),false),
                                     new TaxDeclarationField("P028","P028","Przychody ze źródeł przychodów położonych poza terytorium RP","D",new DecimalDT(),false),
                                     new TaxDeclarationField("P029","P029","Przychody ze źródeł przychodów położonych poza terytorium RP – inne niż wymienione w poz.28","D",new DecimalDT(),false),
                                     new TaxDeclarationField("P030","P030","Razem przychody","D",new DecimalDT(),false),
                                     new TaxDeclarationField("P031","P031","Koszty uzyskania przychodów wymienionych w poz.27","D",new DecimalDT(),false),
                                     new TaxDeclarationField("P032","P032","Koszty uzyskania przychodów wymienionych w poz.28","D",new DecimalDT(),false),
                                     new TaxDeclarationField("P033","P033","Koszty uzyskania przychodów wymienionych w poz.29","D",new DecimalDT(),false),
                                     new TaxDeclarationField("P034","P034","Razem koszty uzyskania przychodów","D",new DecimalDT(),false),
                                     new TaxDeclarationField("P035","P035","Dochód","D",new DecimalDT(),false),
                                     new TaxDeclarationField("P036","P036","Strata (art.7 ust.2 ustawy)","D",new DecimalDT(),false),
                                     new TaxDeclarationField("P037","P037","Strata w związku z postanowieniami art.7 ust.3-4a ustawy...","D",new DecimalDT(),false),
                                     new TaxDeclarationField("P038","P038","Dochód","D",new DecimalDT(),false),
                                     new TaxDeclarationField("P039","P039","Strata","D",new DecimalDT(),false),
                                     new TaxDeclarationField("P040","P040","Razem dochody (przychody) wolne","E",new DecimalDT(),false),
                                     new TaxDeclarationField("P041","P041","Razem odliczenia od dochodu","E",new DecimalDT(),false),
                                     new TaxDeclarationField("P042","P042","Odliczenia z tytułu wydatków inwestycyjnych","E",new DecimalDT(),false),
                                     new TaxDeclarationField("P043","P043","Razem dochody (przychody) wolne i odliczenia","E",new DecimalDT(),false),
                                     new TaxDeclarationField("P044","P044","Podstawa opodatkowania","E",new DecimalDT(),false),
                                     new TaxDeclarationField("P045","P045","Strata","E",new DecimalDT(),false),
                                     new TaxDeclarationField("P046","P046","Odliczenia zmniejszające podstawę opodatkowania z tytułu wydatków na nabycie nowej technologii","E",new DecimalDT(),false),
                                     new TaxDeclarationField("P047","P047","Kwota odliczonych w poprzednich latach wydatków inwestycyjnych - w związku z utratą prawa do odliczeń","E",new DecimalDT(),false),
                                     new TaxDeclarationField("P048","P048","Kwota zwolnionych od podatków dochodów uzyskanych z działalności gospodarczej prowadzonej na terenie specjalnej strefy ekonomicznej - w związku z utratą prawa do zwolnienia","E",new DecimalDT(),false),
                                     new TaxDeclarationField("P049","P049","Kwota odliczonych wydatków z tytułu nabycia nowych technologii - w związku z utratą prawa do odliczeń","E",new DecimalDT(),false),
                                     new TaxDeclarationField("P050","P050","Razem kwota zwiększająca podstawę opodatkowania / zmniejszająca stratę","E",new DecimalDT(),false),
                                     new TaxDeclarationField("P051","P051","Podstawa opodatkowania","E",new IntegerDT(),false),
                                     new TaxDeclarationField("P052","P052","Strata","E",new IntegerDT(),false),
                                     new TaxDeclarationField("P053","P053","Stawka podatku - art.19 ustawy","F",new IntegerDT(),false),
                                     new TaxDeclarationField("P054","P054","Podatek należny według stawki z poz.53, obliczony od kwoty z poz.51","F",new DecimalDT(),false),
                                     new TaxDeclarationField("P055","P055","Odliczenia od podatku","F",new DecimalDT(),false),
                                     new TaxDeclarationField("P056","P056","Podatek należny po odliczeniach za rok podatkowy wykazany w poz.4 i 5","F",new IntegerDT(),false),
                                     new TaxDeclarationField("P057","P057","Rok","F",new IntegerDT(),false),
                                     new TaxDeclarationField("P058","P058","20% należnego podatku wykazanego w zeznaniu składanym za rok podatkowy objęty zwolnieniem...,","F",new IntegerDT(),false),
                                     new TaxDeclarationField("P059","P059","Należna zaliczka - miesiąc 1","G",new IntegerDT(),false),
                                     new TaxDeclarationField("P060","P060","Należna zaliczka - miesiąc 2","G",new IntegerDT(),false),
                                     new TaxDeclarationField("P061","P061","Należna zaliczka - miesiąc 3","G",new IntegerDT(),false),
                                     new TaxDeclarationField("P062","P062","Należna zaliczka - miesiąc 4","G",new IntegerDT(),false),
                                     new TaxDeclarationField("P063","P063","Należna zaliczka - miesiąc 5","G",new IntegerDT(),false),
                                     new TaxDeclarationField("P064","P064","Należna zaliczka - miesiąc 6","G",new IntegerDT(),false),
                                     new TaxDeclarationField("P065","P065","Należna zaliczka - miesiąc 7","G",new IntegerDT(),false),
                                     new TaxDeclarationField("P066","P066","Należna zaliczka - miesiąc 8","G",new IntegerDT(),false),
                                     new TaxDeclarationField("P067","P067","Należna zaliczka - miesiąc 9","G",new IntegerDT(),false),
                                     new TaxDeclarationField("P068","P068","Należna zaliczka - miesiąc 10","G",new IntegerDT(),false),
                                     new TaxDeclarationField("P069","P069","Należna zaliczka - miesiąc 11","G",new IntegerDT(),false),
                                     new TaxDeclarationField("P070","P070","Należna zaliczka - miesiąc 12","G",new IntegerDT(),false),
                                     new TaxDeclarationField("P071","P071","Należna zaliczka - miesiąc 13","G",new IntegerDT(),false),
                                     new TaxDeclarationField("P072","P072","Należna zaliczka - miesiąc 14","G",new IntegerDT(),false),
                                     new TaxDeclarationField("P073","P073","Należna zaliczka - miesiąc 15","G",new IntegerDT(),false),
                                     new TaxDeclarationField("P074","P074","Należna zaliczka - miesiąc 16","G",new IntegerDT(),false),
                                     new TaxDeclarationField("P075","P075","Należna zaliczka - miesiąc 17","G",new IntegerDT(),false),
                                     new TaxDeclarationField("P076","P076","Należna zaliczka - miesiąc 18","G",new IntegerDT(),false),
                                     new TaxDeclarationField("P077","P077","Należna zaliczka - miesiąc 19","G",new IntegerDT(),false),
                                     new TaxDeclarationField("P078","P078","Należna zaliczka - miesiąc 20","G",new IntegerDT(),false),
                                     new TaxDeclarationField("P079","P079","Należna zaliczka - miesiąc 21","G",new IntegerDT(),false),
                                     new TaxDeclarationField("P080","P080","Należna zaliczka - miesiąc 22","G",new IntegerDT(),false),
                                     new TaxDeclarationField("P081","P081","Należna zaliczka - miesiąc 23","G",new IntegerDT(),false),
                                     new TaxDeclarationField("P082","P082","Należna zaliczka - Razem","G",new IntegerDT(),false),
                                     new TaxDeclarationField("P083","P083","Należna zaliczka - kwartał 1","H",new IntegerDT(),false),
                                     new TaxDeclarationField("P084","P084","Należna zaliczka - kwartał 2","H",new IntegerDT(),false),
                                     new TaxDeclarationField("P085","P085","Należna zaliczka - kwartał 3","H",new IntegerDT(),false),
                                     new TaxDeclarationField("P086","P086","Należna zaliczka - kwartał 4","H",new IntegerDT(),false),
                                     new TaxDeclarationField("P087","P087","Należna zaliczka - kwartał 5","H",new IntegerDT(),false),
                                     new TaxDeclarationField("P088","P088","Należna zaliczka - kwartał 6","H",new IntegerDT(),false),
                                     new TaxDeclarationField("P089","P089","Należna zaliczka - kwartał 7","H",new IntegerDT(),false),
                                     new TaxDeclarationField("P090","P090","Należna zaliczka - kwartał 8","H",new IntegerDT(),false),
                                     new TaxDeclarationField("P091","P091","Należna zaliczka - Razem","H",new IntegerDT(),false),
                                     new TaxDeclarationField("P092","P092","Różnica pomiędzy podatkiem należnym a sumą należnych zaliczek za rok podatkowy","I",new IntegerDT(),false),
                                     new TaxDeclarationField("P093","P093","Różnica pomiędzy sumą należnych zaliczek za rok podatkowy a podatkiem należnym","I",new IntegerDT(),false),
                                     new TaxDeclarationField("P094","P094","Suma zaliczek wpłaconych przez podatnika","J",new IntegerDT(),false),
                                     new TaxDeclarationField("P095","P095","Kwota do zapłaty","J",new IntegerDT(),false),
                                     new TaxDeclarationField("P096","P096","Nadpłata","J",new IntegerDT(),false),
                                     new TaxDeclarationField("P097","P097","Dochody wydatkowane przez podatników, o których mowa w art.17 ust.1 ustawy, w roku podatkowym na inne cele niż...","K",new IntegerDT(),false),
                                     new TaxDeclarationField("P098","P098","Podatek należny według stawki z poz.53, obliczony od kwoty z poz.97","K",new IntegerDT(),false),
                                     new TaxDeclarationField("P099","P099","Kwota podatku naliczona zgodnie z art.39 ust.4 ustawy","K",new IntegerDT(),false),
                                     new TaxDeclarationField("P100","P100","Kwota odsetek naliczonych od dnia zaliczenia do kosztów uzyskania przychodów wydatków na nabycie lub wytworzenie...","K",new IntegerDT(),false),
                                     new TaxDeclarationField("PZ2008","PZ2008","Dochody (przychody) wolne od podatku na podstawie art.17 ust.1 ustawy...","Z2 B",new DecimalDT(),false),
                                     new TaxDeclarationField("PZ2009","PZ2009","Dochody (przychody) wolne od podatku na podstawie art.17 ust.1 pkt 4 ustawy...","Z2 B",new DecimalDT(),false),
                                     new TaxDeclarationField("PZ2010","PZ2010","Dochody organizacji pożytku publicznego wolne na podstawie art.17 ust.1 pkt 6c ustawy,...","Z2 B",new DecimalDT(),false),
                                     new TaxDeclarationField("PZ2011","PZ2011","Dochody wolne od podatku zgodnie z art.17 ust.1 pkt 34 ustawy,...","Z2 B",new DecimalDT(),false),
                                     new TaxDeclarationField("PZ2012","PZ2012","Pozostałe dochody (przychody) wolne od podatku na podstawie art.17 ust.1 ustawy,...","Z2 B",new DecimalDT(),false),
                                     new TaxDeclarationField("PZ2013","PZ2013","Dochody wolne od podatku w zakresie określonym ustawą wymienioną w art.40 ust.2 pkt 3 ustawy","Z2 B",new DecimalDT(),false),
                                     new TaxDeclarationField("PZ2014","PZ2014","Dochody spółek zarządzających specjalnymi strefami ekonomicznymi, wolne od podatku na podstawie przepisów wykonawczych do ustawy z dnia 20 października 1994","Z2 B",new DecimalDT(),false),
                                     new TaxDeclarationField("PZ2015","PZ2015","Dochody wolne od podatku na podstawie ustawy o specjalnych strefach ekonomicznych... (góra)","Z2 B",new DecimalDT(),false),
                                     new TaxDeclarationField("PZ2016","PZ2016","Dochody wolne od podatku na podstawie ustawy o specjalnych strefach ekonomicznych... (dół)","Z2 B",new DecimalDT(),false),
                                     new TaxDeclarationField("PZ2017","PZ2017","Dochody zwolnione od podatku na podstawie art.20 ust.3 ustawy","Z2 B",new DecimalDT(),false),
                                     new TaxDeclarationField("PZ2018","PZ2018","Inne dochody (przychody) wolne (zwolnione) ... -Tytuł","Z2 B",new TextDT(),false),
                                     new TaxDeclarationField("PZ2019","PZ2019","Inne dochody (przychody) wolne (zwolnione) ... - Kwota","Z2 B",new DecimalDT(),false),
                                     new TaxDeclarationField("PZ2020","PZ2020","Razem dochody wolne","Z2 B",new DecimalDT(),false),
                                     new TaxDeclarationField("PZ2021","PZ2021","Rok poniesienia straty - 1","Z2 B",new IntegerDT(),false),
                                     new TaxDeclarationField("PZ2022","PZ2022","Kwota poniesionej straty - 1","Z2 B",new DecimalDT(),false),
                                     new TaxDeclarationField("PZ2023","PZ2023","Kwota straty odliczona w latach poprzednich - 1","Z2 B",new DecimalDT(),false),
                                     new TaxDeclarationField("PZ2024","PZ2024","Kwota straty do odliczenia w roku bieżącym - 1","Z2 B",new DecimalDT(),false),
                                     new TaxDeclarationField("PZ2025","PZ2025","Rok poniesienia straty - 2","Z2 B",new IntegerDT(),false),
                                     new TaxDeclarationField("PZ2026","PZ2026","Kwota poniesionej straty - 2","Z2 B",new DecimalDT(),false),
                                     new TaxDeclarationField("PZ2027","PZ2027","Kwota straty odliczona w latach poprzednich - 2","Z2 B",new DecimalDT(),false),
                                     new TaxDeclarationField("PZ2028","PZ2028","Kwota straty do odliczenia w roku bieżącym - 2","Z2 B",new DecimalDT(),false),
                                     new TaxDeclarationField("PZ2029","PZ2029","Rok poniesienia straty - 3","Z2 B",new IntegerDT(),false),
                                     new TaxDeclarationField("PZ2030","PZ2030","Kwota poniesionej straty - 3","Z2 B",new DecimalDT(),false),
                                     new TaxDeclarationField("PZ2031","PZ2031","Kwota straty odliczona w latach poprzednich - 3","Z2 B",new DecimalDT(),false),
                                     new TaxDeclarationField("PZ2032","PZ2032","Kwota straty do odliczenia w roku bieżącym - 3","Z2 B",new DecimalDT(),false),
                                     new TaxDeclarationField("PZ2033","PZ2033","Rok poniesienia straty - 4","Z2 B",new IntegerDT(),false),
                                     new TaxDeclarationField("PZ2034","PZ2034","Kwota poniesionej straty - 4","Z2 B",new DecimalDT(),false),
                                     new TaxDeclarationField("PZ2035","PZ2035","Kwota straty odliczona w latach poprzednich - 4","Z2 B",new DecimalDT(),false),
                                     new TaxDeclarationField("PZ2036","PZ2036","Kwota straty do odliczenia w roku bieżącym - 4","Z2 B",new DecimalDT(),false),
                                     new TaxDeclarationField("PZ2037","PZ2037","Rok poniesienia straty - 5","Z2 B",new IntegerDT(),false),
                                     new TaxDeclarationField("PZ2038","PZ2038","Kwota poniesionej straty - 5","Z2 B",new DecimalDT(),false),
                                     new TaxDeclarationField("PZ2039","PZ2039","Kwota straty odliczona w latach poprzednich - 5","Z2 B",new DecimalDT(),false),
                                     new TaxDeclarationField("PZ2040","PZ2040","Kwota straty do odliczenia w roku bieżącym - 5","Z2 B",new DecimalDT(),false),
                                     new TaxDeclarationField("PZ2041","PZ2041","Kwota strat z lat ubiegłych podlegająca odliczeniu","Z2 B",new DecimalDT(),false),
                                     new TaxDeclarationField("PZ2042","PZ2042","Odliczenia darowizn zgodnie z art.18 ust.1 pkt 1 ustawy","Z2 B",new DecimalDT(),false),
                                     new TaxDeclarationField("PZ2043","PZ2043","Odliczenia darowizn na cele kultu religijnego zgodnie z art.18 ust.1 pkt 7 ustawy","Z2 B",new DecimalDT(),false),
                                     new TaxDeclarationField("PZ2044","PZ2044","Odliczenia darowizn na podstawie odrębnych ustaw","Z2 B",new DecimalDT(),false),
                                     new TaxDeclarationField("PZ2045","PZ2045","Ogółem odliczenia darowizn","Z2 B",new DecimalDT(),false),
                                     new TaxDeclarationField("PZ2046","PZ2046","Odliczenia zgodnie z art.18 ust.1 pkt 6 ustawy","Z2 B",new DecimalDT(),false),
                                     new TaxDeclarationField("PZ2047","PZ2047","Inne odliczenia niewymienione ... - tytuł","Z2 B",new TextDT(),false),
                                     new TaxDeclarationField("PZ2048","PZ2048","Inne odliczenia niewymienione ... - kwota","Z2 B",new DecimalDT(),false),
                                     new TaxDeclarationField("PZ2049","PZ2049","Razem odliczenia od dochodu","Z2 B",new DecimalDT(),false),
                                     new TaxDeclarationField("PZ2050","PZ2050","Wydatki inwestycyjne, o których mowa w art.39 ust.4 ustawy","Z2 C",new DecimalDT(),false),
                                     new TaxDeclarationField("PZ2051","PZ2051","Dodatkowa obniżka dochodu przysługująca na podstawie §10 rozporządzenia R.M. z dnia 24 stycznia 1995...","Z2 C",new DecimalDT(),false),
                                     new TaxDeclarationField("PZ2052","PZ2052","Razem odliczenia od dochodu","Z2 C",new DecimalDT(),false),
                                     new TaxDeclarationField("PZ2053","PZ2053","Wydatki na nabycie nowej technologii","Z2 D",new DecimalDT(),false),
                                     new TaxDeclarationField("PZ2054","PZ2054","Odliczenia od podatku zgodnie z art.20 ustawy","Z2 E",new DecimalDT(),false),
                                     new TaxDeclarationField("PZ2055","PZ2055","Inne odliczenia od podatku","Z2 E",new DecimalDT(),false),
                                     new TaxDeclarationField("PZ2056","PZ2056","Zwolnienie na podstawie art.23 ustawy z dnia 14 czerwca 1991... - numer decyzji MF","Z2 E",new TextDT(),false),
                                     new TaxDeclarationField("PZ2057","PZ2057","Zwolnienie na podstawie art.23 ustawy z dnia 14 czerwca 1991... - kwota","Z2 E",new DecimalDT(),false),
                                     new TaxDeclarationField("PZ2058","PZ2058","Zwolnienie na podstawie art.23 ustawy z dnia 14 czerwca 1991... - data rozporządzenia","Z2 E",new DateDT(),false),
                                     new TaxDeclarationField("PZ2059","PZ2059","Zaniechanie poboru podatku na podstawie rozporządzeń Ministra Finansów - data rozporządzenia","Z2 E",new DateDT(),false),
                                     new TaxDeclarationField("PZ2060","PZ2060","Zaniechanie poboru podatku na podstawie rozporządzeń Ministra Finansów - kwota","Z2 E",new DecimalDT(),false),
                                     new TaxDeclarationField("PZ2061","PZ2061","Zaniechanie poboru podatku na podstawie rozporządzeń Ministra Finansów - tytuł rozporządzenia","Z2 E",new TextDT(),false),
                                     new TaxDeclarationField("PZ2062","PZ2062","Obniżki z innych tytułów - tytuł","Z2 E",new TextDT(),false),
                                     new TaxDeclarationField("PZ2063","PZ2063","Obniżki z innych tytułów - kwota","Z2 E",new DecimalDT(),false),
                                     new TaxDeclarationField("PZ2064","PZ2064","Ogółem zwolnienia, zaniechania, obniżki i odliczenia od podatku","Z2 E",new DecimalDT(),false),
                                     new TaxDeclarationField("PZ2065","PZ2065","Dochody (przychody), o których mowa w art.10 ustawy, ...","Z2 F",new DecimalDT(),false),
                                     new TaxDeclarationField("PZ2066","PZ2066","Dochody (przychody), o których mowa w art.10 ustawy w związku z art.17 ust.1 pkt 20 ustawy","Z2 F",new DecimalDT(),false),
                                     new TaxDeclarationField("PZ2067","PZ2067","Dochody (przychody), o których mowa w art.10 ustawy, inne niż wymienione w opisie do poz.65 i 66, a podlegające opodatkowaniu","Z2 F",new DecimalDT(),false),
                                     new TaxDeclarationField("PZ2068","PZ2068","Pobrany przez płatnika podatek od dochodów (przychodów) z poz.67,...","Z2 F", new IntegerDT(),false),
                                     new TaxDeclarationField("PZ2069","PZ2069","Wpłacony bezpośrednio przez podatnika podatek od dochodu z poz.67, jednak w kwocie nie większej niż wykazana w deklaracji CIT-6AR","Z2 F", new IntegerDT(),false),
                                     new TaxDeclarationField("PZ2070","PZ2070","Suma dochodów uzyskanych w roku podatkowym i w latach poprzedzających rok podatkowy, w tym także dochody uzyskane przed 1995 r.","Z2 F", new DecimalDT(),false),
                                     new TaxDeclarationField("PZ2071","PZ2071","Kwoty, o których mowa w art.21 ustawy","Z2 F", new IntegerDT(),false),
                                     new TaxDeclarationField("PZ2072","PZ2072","Podatek potrącony od wypłat z poz.71 - art.26 ust.1 ustawy","Z2 F", new IntegerDT(),false)

                                 };

        }

        /// <summary>
        /// Builds the section definitions as pairs of id and title. Every section code used by the
        /// field list appears here. B.1, B.2 and B.3 are listed, but no field in CreateFieldsList
        /// uses them; fields in that part use the code B.
        /// </summary>
        private List<TaxDeclarationSection> CreateSectionList()
        {
            // List keeps insertion order, so Sections enumerates in the order written here: the
            // header 0, then A, B and its three subsections, then C through K, then the Z2 B
            // through Z2 F codes. The Z2 ids contain a space, so callers matching a field's
            // section code must use the full string, for example "Z2 B", and not just the letter.
            return new List<TaxDeclarationSection>()
                       {
                           new TaxDeclarationSection("0",  "Nagłowek deklaracji"),
                           new TaxDeclarationSection("A",  "Miejsce i cel składania deklaracji"),
                           new TaxDeclarationSection("B",  "Dane podatnika"),
                           new TaxDeclarationSection("B.1","Dane identyfikacyjne"),
                           new TaxDeclarationSection("B.2","Adres siedziby"),
                           new TaxDeclarationSection("B.3","Dane dodatkowe"),
                           new TaxDeclarationSection("C",""),
                           new TaxDeclarationSection("D",""),
                           new TaxDeclarationSection("E",""),
                           new TaxDeclarationSection("F",""),
                           new TaxDeclarationSection("G",""),
                           new TaxDeclarationSection("H",""),
                           new TaxDeclarationSection("I",""),
                           new TaxDeclarationSection("J",""),
                           new TaxDeclarationSection("K",""),
                           new TaxDeclarationSection("Z2 B",""),
                           new TaxDeclarationSection("Z2 C",""),
                           new TaxDeclarationSection("Z2 D",""),
                           new TaxDeclarationSection("Z2 E",""),
                           new TaxDeclarationSection("Z2 F","")

                       };
        }
        #endregion
    }
}
