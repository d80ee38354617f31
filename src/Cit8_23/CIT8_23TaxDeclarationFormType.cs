/*
 * Defines one version of a tax declaration form type. It holds a fixed list of form fields and a
 * list of sections, reports constant metadata such as the type code, base type, version number and
 * validity start, and acts as the factory for form instances. Every form built here is a
 * CIT8_23TaxDeclarationForm that receives this type object and an XmlDocument. Input arrives
 * either as a dictionary of values, which a DeclarationConstructor turns into XML, or as XML
 * directly. On both public paths, non-null XML goes through DeclarationConstructor.SumUpFields
 * before it is wrapped. The field and section lists are built once in the constructor and shared
 * by every form created from the same type object.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Xsl;
using System.Collections.Generic;

using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;

namespace eDeklaracje.TaxDeclarationForms.Cit8_23
{
    /// <summary>
    /// Implements ITaxDeclarationFormType. None of its own members reassign a field after the
    /// constructor finishes, so a single instance can be kept and reused as the factory for many
    /// forms.
    /// </summary>
    public class CIT8_23TaxDeclarationFormType : ITaxDeclarationFormType
    {
		#region Stałe

		/// <summary>
		/// Kod podstawowy typu
		/// </summary>
		private const String BaseTypeString = "CIT-8";

		/// <summary>
		/// Kod typu
		/// </summary>
        private const String TypeString = "CIT-8 (23)";

		/// <summary>
		/// Nazwa typu
		/// </summary>
        private const String DisplayNameString = "CIT-8 (23)";

		/// <summary>
		/// Opis
		/// </summary>
        private const String DescriptionString = "Zeznanie o wysokości osiągniętego dochodu (poniesionej straty) przez podatnika podatku dochodowego od osób prawnych za rok podatkowy";
		#endregion

		#region Deklaracje prywatne

		/// <summary>
		/// Obiekt odpowiedzialny do konstruowania deklaracji w postaci XML na bazie słownika wartości
		/// </summary>
        private readonly DeclarationConstructor constructorFromDict;

		/// <summary>
		/// Lista pól deklaracji
		/// </summary>
        private readonly List<TaxDeclarationField> fieldList;

		/// <summary>
		/// Lista sekcje deklaracji
		/// </summary>
        private readonly List<TaxDeclarationSection> sectionList;

		/// <summary>
		/// Data obowiązywania
		/// </summary>
		private readonly DateTime validSince = new DateTime(2016, 1, 1);
		#endregion

		#region Konstruktory

		/// <summary>
		/// Both lists are built before the DeclarationConstructor is created. The order matters
		/// because that constructor is handed this object. If it reads Fields or Sections at that
		/// point, it would see null if the lists were assigned afterwards.
		/// </summary>
		public CIT8_23TaxDeclarationFormType()
        {
			// The field definitions are created once per type instance. Every form produced here
			// receives this same type object, so all of them see the same definitions.
			fieldList = CreateFieldsList();
            sectionList = CreateSectionList();
            // The helper is kept for the lifetime of the type object. CreateFromDictionary uses it
            // to build XML, and the private CreateFromXML overload uses it for the summing step.
            constructorFromDict = new DeclarationConstructor(this);
		}
		#endregion
		#region Public metody

		//Tworzy deklarację ze słownika
        public ITaxDeclarationForm CreateFromDictionary(Dictionary<String, String> dictionary)
        {
            // The DeclarationConstructor built for this type turns the dictionary into an
            // XmlDocument. How keys map to XML elements is decided there, not in this class.
            XmlDocument xml = constructorFromDict.Construct(dictionary);
			// This goes through the public CreateFromXML overload, so the freshly built document
			// is also passed to SumUpFields before the form is created. If Construct returned
			// null, the form would instead be built over a new empty document with no summing.
			return CreateFromXML(xml);
        }

		//Tworzy deklarację z pliku XML
        public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
        {
            // Always asks for summing. Callers of the public entry cannot skip it, because only
            // the private overload accepts false.
            return CreateFromXML(xml, true);
        }

		//[sumUpFields == true] - sumuje pola obliczeniowe
        private ITaxDeclarationForm CreateFromXML(XmlDocument xml, bool sumUpFields)
        {
            // Null input is not rejected. It is replaced with an empty XmlDocument, and the
            // summing branch is skipped because the else-if is not reached. For example,
            // CreateFromXML(null) ends up building a form over a new empty document, just as
            // CreateEmpty does.
            if (xml == null)
            {
                xml = new XmlDocument();
            }
            else if (sumUpFields)
            {
                // The variable is reassigned to whatever SumUpFields returns, and the form is
                // built from that returned document. With sumUpFields set to false, the caller's
                // document is passed on unchanged.
                xml = constructorFromDict.SumUpFields(xml);
            }
            // Each call constructs a new form object. This class keeps no reference to it, so the
            // type instance holds no per-form state.
            return new CIT8_23TaxDeclarationForm(this, xml);
        }

		//Tworzy deklarację pustą, bez danych (jeszcze nie zainicjalizowaną)
        public ITaxDeclarationForm CreateEmpty()
        {
			// Bypasses both the DeclarationConstructor and the summing step. The form starts from
			// a new XmlDocument, which has no root element until something adds one.
			return new CIT8_23TaxDeclarationForm(this, new XmlDocument());
        }
		#endregion
		#region Properties

		public IEnumerable<TaxDeclarationField> Fields
        {
            get
            {
                // Returns the list instance created in the constructor, so every call yields the
                // same sequence in insertion order: P001, then P004 through P143, then PZ2008
                // through PZ2091.
                return fieldList;
            }
        }

        public IEnumerable<TaxDeclarationSection> Sections
        {
            get
            {
                // Returns the list created in the constructor, in the order the sections were
                // added there, starting with "0" and ending with "Z2 F".
                return sectionList;
            }
        }

		// Kod typu deklaracji
		public string Type
        {
            get
            {
                // Type and DisplayName return the same string for this version, "CIT-8 (23)".
                return TypeString;
            }
        }

		// Kod wersji podstawowej/widocznej
		public string BaseType
        {
            get
            {
                // BaseTypeString is the Type string without its parenthesised suffix: "CIT-8"
                // against "CIT-8 (23)".
                return BaseTypeString;
            }
        }

		// Nazwa wyświetlana użytkownikowi (w przypadku, gdy różni się od [Type]
		public string DisplayName
        {
            get
            {
                // No separate display wording is defined for this version, so the type code
                // doubles as the name shown to users.
                return DisplayNameString;
            }
        }

		// Opis
		public string Description
        {
            get
            {
                // Returns the full Polish title of the return. VersionDescription also resolves to
                // this same text.
                return DescriptionString;
            }
        }

		// Numer wersji
		public int Version
        {
            get
            {
                // Fixed at 1. Both SelectVersion overloads return this property, so every input
                // maps to version 1.
                return 1;
            }
        }

		// Czy wersja jest dostępna do wypełniania / pobrania.
		public bool VersionIsAvailable
        {
            get
            {
                // Hard-coded true; nothing in this class changes it.
                return true;
            }
        }

		// Nazwa wersji
		public string VersionDescription
        {
            get
            {
                // Reads the Description property rather than a constant of its own, so the two
                // always return identical text.
                return Description;
            }
        }

		// Czy wersja posiada obsługę importu danych ze słownika
		public bool SupportsDictionaryImport
        {
            get
            {
                // Hard-coded true, consistent with CreateFromDictionary being implemented through
                // the DeclarationConstructor.
                return true;
            }
        }

		// Czy wersja jest obsługiwana przez moduł online
		public bool SupportedForOnlineProcessing
        {
            get
            {
                // Hard-coded flag that is only reported to callers; this class does not read it.
                return true;
            }
        }

		// Czy wersja dokumenty jest wymagane podpisywanie
		public bool RequiresSigning
        {
            get
            {
                // Hard-coded flag that is only reported to callers; this class performs no signing
                // itself.
                return true;
            }
        }

		// Data obowiązywania
		public DateTime ValidSince
        {
            get
            {
                // Returns the readonly field set by its initializer, so the value is the same for
                // the whole life of the instance.
                return validSince;
            }
        }

		// Wybór wersji formularza
		public int SelectVersion(Dictionary<String, String> values)
        {
			// The dictionary is never inspected, so any input, null included, yields Version,
			// which is 1.
			return Version;
        }

		// Wybór wersji formularza  na podstawie deklaracji przesłanej w formacie XML
		public int SelectVersion(XmlDocument xml)
        {
            // Like the dictionary overload, the XML is ignored. A null document causes no error
            // because it is never dereferenced.
            return Version;
        }

		/// <summary>
		/// Pobiera właściwość, która dotyczy formatu deklaracji.
		/// </summary>
		/// <param name="property">Nazwa właściwości</param>
		/// <returns>Właściwość deklaracji</returns>
        public Object GetProperty(String property)
        {
            // Returns null for every property name, including null or empty names, so a caller
            // gets null whatever it asks for.
            return null;
        }
		#endregion
		#region Metody prywatne
		/// <summary>
		/// Tworzy listę pól deklaracji na podstawie pliku deklaracji
		/// Sekcja odpowiada określonej stronie deklaracji (wartość nie jest używana)
		/// </summary>
		/// <returns>lista pól deklaracji</returns>
        private List<TaxDeclarationField> CreateFieldsList()
        {
            // The capacity of 100 is only a starting size; 225 entries are added below, so the
            // list grows past it. Each entry passes, in order: two identical code strings, a
            // Polish label, the code of its section, a data type object, and a boolean. The
            // boolean is true for P001 to P021, P023 and P024, and false for every other entry.
            List<TaxDeclarationField> fields = new List<TaxDeclarationField>(100);
			
			//Sekcja 0 - Nagłowek deklaracji
			fields.Add(new TaxDeclarationField("P001", "P001", "NIP podatnika", "0", new NipDT(), true));
			// P004 and P005 are the period start and end, both typed DateDT. This method applies
			// no check that one comes before the other.
			fields.Add(new TaxDeclarationField("P004", "P004", "Okres od", "0", new DateDT(), true));
			fields.Add(new TaxDeclarationField("P005", "P005", "Okres do", "0", new DateDT(), true));
			// From here the fourth argument moves to section "A". Every section code used in this
			// method also appears in CreateSectionList. The codes "B.1", "B.2", "B.3" and "H"
			// appear there, but no field here uses them.
			fields.Add(new TaxDeclarationField("P006", "P006", "Urząd skarbowy podatnika", "A", new InlandRevenueDT(), true));
			// NumOptionDT receives a map whose keys are the numeric choices and whose values are
			// their labels. Here 1 is "złożenie deklaracji" and 2 is "korekta deklaracji".
			fields.Add(new TaxDeclarationField("P007", "P007", "Cel złożenia deklaracji", "A", new NumOptionDT(new Dictionary<int, string>{{1, "złożenie deklaracji"}, {2, "korekta deklaracji"}}), true));
			// P008 and P010 to P019 use TextDT or CountryDT. Unlike P001 (NipDT) and P009
			// (RegonDT), they get no identifier-specific type; this includes the postal code in
			// P018.
			fields.Add(new TaxDeclarationField("P008", "P008", "Nazwa pełna podatnika", "B", new TextDT(), true));
			fields.Add(new TaxDeclarationField("P009", "P009", "REGON", "B", new RegonDT(), true));
			fields.Add(new TaxDeclarationField("P010", "P010", "Kraj", "B", new CountryDT(), true));
			fields.Add(new TaxDeclarationField("P011", "P011", "Województwo", "B", new TextDT(), true));
			fields.Add(new TaxDeclarationField("P012", "P012", "Powiat", "B", new TextDT(), true));
			fields.Add(new TaxDeclarationField("P013", "P013", "Gmina", "B", new TextDT(), true));
			fields.Add(new TaxDeclarationField("P014", "P014", "Ulica", "B", new TextDT(), true));
			fields.Add(new TaxDeclarationField("P015", "P015", "Nr domu", "B", new TextDT(), true));
			fields.Add(new TaxDeclarationField("P016", "P016", "Nr lokalu", "B", new TextDT(), true));
			fields.Add(new TaxDeclarationField("P017", "P017", "Miejscowość", "B", new TextDT(), true));
			fields.Add(new TaxDeclarationField("P018", "P018", "Kod pocztowy", "B", new TextDT(), true));
			fields.Add(new TaxDeclarationField("P019", "P019", "Poczta", "B", new TextDT(), true));
			// P020, P021 and P024 each use a two-option map where 1 is "tak" and 2 is "nie". Every
			// call builds its own Dictionary instance, so the three maps are separate objects.
			fields.Add(new TaxDeclarationField("P020", "P020", "Podatnik wniósł do spółki wkład niepieniężny w postaci komercjalizowanej własności intelektualnej...", "B", new NumOptionDT(new Dictionary<int, string>{{1, "tak"}, {2, "nie"}}), true));
			fields.Add(new TaxDeclarationField("P021", "P021", "Podatnik uwzględnia odsetki w kosztach uzyskania przychodów...", "B", new NumOptionDT(new Dictionary<int, string>{{1, "tak"}, {2, "nie"}}), true));
			// Its flag is false, unlike its neighbours. Its label ties it to P021 being answered
			// "tak", but that dependency appears only in the label text, not in any argument here.
			fields.Add(new TaxDeclarationField("P022", "P022", "Kwota odsetek wyłączonych z kosztów uzyskania przychodów (wypełniane tylko jeżeli pozycja 21 = tak)", "B", new IntegerDT(), false));
			// The only three-option choice in the list, with keys 1, 2 and 3; key 3 is "nie"
			// rather than 2 as in the other yes/no fields.
			fields.Add(new TaxDeclarationField("P023", "P023", "Podatnik korzysta ze zwolnienia lub utracił prawo do zwolnienia", "B", new NumOptionDT(new Dictionary<int, string>{{1, "tak"}, {2, "utracił prawo do zwolnienia w związku z ..."}, {3, "nie"}}), true));
			fields.Add(new TaxDeclarationField("P024", "P024", "Podatnik był obowiązany do sporządzenia dokumentacji...", "B", new NumOptionDT(new Dictionary<int, string>{{1, "tak"}, {2, "nie"}}), true));
			// P025 to P027 are the only fields given an explicit range, MinValue 0 and MaxValue
			// 127. P028 and P029 use a plain IntegerDT with no range set in this code.
			fields.Add(new TaxDeclarationField("P025", "P025", "Liczba załączników CIT-ST", "C", new IntegerDT() { MinValue = 0, MaxValue = 127 }, false));
			fields.Add(new TaxDeclarationField("P026", "P026", "Liczba załączników SSE-R", "C", new IntegerDT() { MinValue = 0, MaxValue = 127 }, false));
			fields.Add(new TaxDeclarationField("P027", "P027", "Liczba załączników CIT-8/O", "C", new IntegerDT() { MinValue = 0, MaxValue = 127 }, false));
			fields.Add(new TaxDeclarationField("P028", "P028", "Liczba załączników CIT-D", "C", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P029", "P029", "Liczba załączników Sprawozdanie o realizacji uznanej metody ustalania ceny transakcyjnej", "C", new IntegerDT(), false));
			// Section "D" holds revenues, costs, income and loss, from P030 to P045, all typed
			// DecimalDT rather than IntegerDT.
			fields.Add(new TaxDeclarationField("P030", "P030", "Przychody ze źródeł przychodów położonych na terytorium RP", "D", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P031", "P031", "Przychody ze źródeł przychodów położonych poza terytorium RP", "D", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P032", "P032", "Przychody ze źródeł przychodów położonych poza terytorium RP – inne niż wymienione w poz.31", "D", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P033", "P033", "Przychody uzyskane w następstwie wniesienia do spółki wkładu niepieniężnego...", "D", new DecimalDT(), false));
			// P034 is labelled as the revenue total. This list only declares it; any summing of
			// P030 to P033 into it belongs to DeclarationConstructor.SumUpFields, not to anything
			// here.
			fields.Add(new TaxDeclarationField("P034", "P034", "Razem przychody", "D", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P035", "P035", "Koszty uzyskania przychodów wymienionych w poz.30", "D", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P036", "P036", "Koszty uzyskania przychodów wymienionych w poz.31", "D", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P037", "P037", "Koszty uzyskania przychodów wymienionych w poz.32", "D", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P038", "P038", "Koszty uzyskania przychodów wymienionych w poz.33", "D", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P039", "P039", "Odsetki wyłączone w poprzednich pięciu latach...", "D", new DecimalDT(), false));
			// Labelled as the total of costs. Like P034, it is only declared here, alongside the
			// individual cost entries P035 to P039.
			fields.Add(new TaxDeclarationField("P040", "P040", "Razem koszty uzyskania przychodów", "D", new DecimalDT(), false));
			// The label "Dochód" appears twice (P041 and P044) and "Strata" several times (P042,
			// P045, P051, P058). Labels are therefore not unique, and only the code strings tell
			// these entries apart.
			fields.Add(new TaxDeclarationField("P041", "P041", "Dochód", "D", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P042", "P042", "Strata (art.7 ust.2 ustawy)", "D", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P043", "P043", "Strata w związku z postanowieniami art.7 ust.3-4a ustawy...", "D", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P044", "P044", "Dochód", "D", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P045", "P045", "Strata", "D", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P046", "P046", "Razem dochody (przychody) wolne", "E", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P047", "P047", "Razem odliczenia od dochodu", "E", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P048", "P048", "Odliczenia z tytułu wydatków inwestycyjnych", "E", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P049", "P049", "Razem dochody (przychody) wolne i odliczenia", "E", new DecimalDT(), false));
			// P050 and P057 share the label "Podstawa opodatkowania", but P050 is DecimalDT and
			// P057 is IntegerDT. P051 and P058, both labelled "Strata", split between the two
			// types in the same way.
			fields.Add(new TaxDeclarationField("P050", "P050", "Podstawa opodatkowania", "E", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P051", "P051", "Strata", "E", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P052", "P052", "Odliczenia zmniejszające podstawę opodatkowania z tytułu wydatków na nabycie nowej technologii", "E", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P053", "P053", "Kwota odliczonych w poprzednich latach wydatków inwestycyjnych - w związku z utratą prawa do odliczeń", "E", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P054", "P054", "Kwota zwolnionych od podatków dochodów uzyskanych z działalności gospodarczej prowadzonej na terenie specjalnej strefy ekonomicznej - w związku z utratą prawa do zwolnienia", "E", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P055", "P055", "Kwota odliczonych wydatków z tytułu nabycia nowych technologii - w związku z utratą prawa do odliczeń", "E", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P056", "P056", "Razem kwota zwiększająca podstawę opodatkowania / zmniejszająca stratę", "E", new DecimalDT(), false));
			// P057 and P058 are the integer counterparts of P050 and P051 and come after the
			// additions in P052 to P056.
			fields.Add(new TaxDeclarationField("P057", "P057", "Podstawa opodatkowania", "E", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P058", "P058", "Strata", "E", new IntegerDT(), false));
			// P059 holds the rate as an IntegerDT. The labels of P060 and P141 both refer back to
			// position 59.
			fields.Add(new TaxDeclarationField("P059", "P059", "Stawka podatku - art.19 ustawy", "F", new IntegerDT(), false));
			// Its label describes it as the tax at the P059 rate applied to P057. Only the field
			// definition is made here; no arithmetic happens in this class.
			fields.Add(new TaxDeclarationField("P060", "P060", "Podatek należny według stawki z poz.59, obliczony od kwoty z poz.57", "F", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P061", "P061", "Odliczenia od podatku", "F", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("P062", "P062", "Podatek należny po odliczeniach za rok podatkowy wykazany w poz.4 i 5", "F", new IntegerDT(), false));
			// P063 is a year stored as IntegerDT and sits in section "F" next to P064.
			fields.Add(new TaxDeclarationField("P063", "P063", "Rok", "F", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P064", "P064", "20% należnego podatku wykazanego w zeznaniu składanym za rok podatkowy objęty zwolnieniem...,", "F", new IntegerDT(), false));
			// P065 to P087 are 23 monthly advance entries. Every third label also names a quarter:
			// month 3 is quarter 1, month 6 is quarter 2, and so on up to month 21, which is
			// quarter 7.
			fields.Add(new TaxDeclarationField("P065", "P065", "Należna zaliczka - miesiąc 1", "G", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P066", "P066", "Należna zaliczka - miesiąc 2", "G", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P067", "P067", "Należna zaliczka - miesiąc 3 / kwartał 1", "G", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P068", "P068", "Należna zaliczka - miesiąc 4", "G", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P069", "P069", "Należna zaliczka - miesiąc 5", "G", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P070", "P070", "Należna zaliczka - miesiąc 6 / kwartał 2", "G", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P071", "P071", "Należna zaliczka - miesiąc 7", "G", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P072", "P072", "Należna zaliczka - miesiąc 8", "G", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P073", "P073", "Należna zaliczka - miesiąc 9 / kwartał 3", "G", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P074", "P074", "Należna zaliczka - miesiąc 10", "G", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P075", "P075", "Należna zaliczka - miesiąc 11", "G", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P076", "P076", "Należna zaliczka - miesiąc 12 / kwartał 4", "G", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P077", "P077", "Należna zaliczka - miesiąc 13", "G", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P078", "P078", "Należna zaliczka - miesiąc 14", "G", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P079", "P079", "Należna zaliczka - miesiąc 15 / kwartał 5", "G", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P080", "P080", "Należna zaliczka - miesiąc 16", "G", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P081", "P081", "Należna zaliczka - miesiąc 17", "G", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P082", "P082", "Należna zaliczka - miesiąc 18 / kwartał 6", "G", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P083", "P083", "Należna zaliczka - miesiąc 19", "G", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P084", "P084", "Należna zaliczka - miesiąc 20", "G", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P085", "P085", "Należna zaliczka - miesiąc 21 / kwartał 7", "G", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P086", "P086", "Należna zaliczka - miesiąc 22", "G", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P087", "P087", "Należna zaliczka - miesiąc 23", "G", new IntegerDT(), false));
			// P088 is labelled as the total of P065 to P087 and, like them, is an IntegerDT.
			fields.Add(new TaxDeclarationField("P088", "P088", "Należna zaliczka - Razem", "G", new IntegerDT(), false));
			// P089 and P090 are the same difference taken in opposite directions: tax due minus
			// advances, and advances minus tax due. Both are IntegerDT in section "I".
			fields.Add(new TaxDeclarationField("P089", "P089", "Różnica pomiędzy podatkiem należnym a sumą należnych zaliczek za rok podatkowy", "I", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P090", "P090", "Różnica pomiędzy sumą należnych zaliczek za rok podatkowy a podatkiem należnym", "I", new IntegerDT(), false));
			// Section "J" holds the advances actually paid (P091), the amount payable (P092) and
			// the overpayment (P093).
			fields.Add(new TaxDeclarationField("P091", "P091", "Suma zaliczek wpłaconych przez podatnika", "J", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P092", "P092", "Kwota do zapłaty", "J", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P093", "P093", "Nadpłata", "J", new IntegerDT(), false));
			// After P093 the codes return to section "G". P094 to P139 alternate between blocks of
			// "Wydatkowany dochód" and "Należny podatek" covering months 1 to 23, six entries per
			// block except the last pair, which has five each. List order here follows code
			// number, not section.
			fields.Add(new TaxDeclarationField("P094", "P094", "Wydatkowany dochód - miesiąc 1", "G", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P095", "P095", "Wydatkowany dochód - miesiąc 2", "G", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P096", "P096", "Wydatkowany dochód - miesiąc 3", "G", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P097", "P097", "Wydatkowany dochód - miesiąc 4", "G", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P098", "P098", "Wydatkowany dochód - miesiąc 5", "G", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P099", "P099", "Wydatkowany dochód - miesiąc 6", "G", new IntegerDT(), false));
			// P100 to P105 are the tax entries for months 1 to 6 and follow the income block P094
			// to P099. The same offset of six links the later income and tax blocks.
			fields.Add(new TaxDeclarationField("P100", "P100", "Należny podatek - miesiąc 1", "G", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P101", "P101", "Należny podatek - miesiąc 2", "G", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P102", "P102", "Należny podatek - miesiąc 3", "G", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P103", "P103", "Należny podatek - miesiąc 4", "G", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P104", "P104", "Należny podatek - miesiąc 5", "G", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P105", "P105", "Należny podatek - miesiąc 6", "G", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P106", "P106", "Wydatkowany dochód - miesiąc 7", "G", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P107", "P107", "Wydatkowany dochód - miesiąc 8", "G", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P108", "P108", "Wydatkowany dochód - miesiąc 9", "G", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P109", "P109", "Wydatkowany dochód - miesiąc 10", "G", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P110", "P110", "Wydatkowany dochód - miesiąc 11", "G", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P111", "P111", "Wydatkowany dochód - miesiąc 12", "G", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P112", "P112", "Należny podatek - miesiąc 7", "G", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P113", "P113", "Należny podatek - miesiąc 8", "G", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P114", "P114", "Należny podatek - miesiąc 9", "G", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P115", "P115", "Należny podatek - miesiąc 10", "G", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P116", "P116", "Należny podatek - miesiąc 11", "G", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P117", "P117", "Należny podatek - miesiąc 12", "G", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P118", "P118", "Wydatkowany dochód - miesiąc 13", "G", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P119", "P119", "Wydatkowany dochód - miesiąc 14", "G", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P120", "P120", "Wydatkowany dochód - miesiąc 15", "G", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P121", "P121", "Wydatkowany dochód - miesiąc 16", "G", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P122", "P122", "Wydatkowany dochód - miesiąc 17", "G", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P123", "P123", "Wydatkowany dochód - miesiąc 18", "G", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P124", "P124", "Należny podatek - miesiąc 13", "G", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P125", "P125", "Należny podatek - miesiąc 14", "G", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P126", "P126", "Należny podatek - miesiąc 15", "G", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P127", "P127", "Należny podatek - miesiąc 16", "G", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P128", "P128", "Należny podatek - miesiąc 17", "G", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P129", "P129", "Należny podatek - miesiąc 18", "G", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P130", "P130", "Wydatkowany dochód - miesiąc 19", "G", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P131", "P131", "Wydatkowany dochód - miesiąc 20", "G", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P132", "P132", "Wydatkowany dochód - miesiąc 21", "G", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P133", "P133", "Wydatkowany dochód - miesiąc 22", "G", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P134", "P134", "Wydatkowany dochód - miesiąc 23", "G", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P135", "P135", "Należny podatek - miesiąc 19", "G", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P136", "P136", "Należny podatek - miesiąc 20", "G", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P137", "P137", "Należny podatek - miesiąc 21", "G", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P138", "P138", "Należny podatek - miesiąc 22", "G", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P139", "P139", "Należny podatek - miesiąc 23", "G", new IntegerDT(), false));
			// Section "K" is P140 to P143. The label of P141 points back to positions 59 and 140.
			fields.Add(new TaxDeclarationField("P140", "P140", "Dochody wydatkowane przez podatników, o których mowa w art.17 ust.1 ustawy, w roku podatkowym na inne cele niż...", "K", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P141", "P141", "Podatek należny według stawki z poz.59, obliczony od kwoty z poz.140", "K", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P142", "P142", "Kwota podatku naliczona zgodnie z art.39 ust.4 ustawy", "K", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("P143", "P143", "Kwota odsetek naliczonych od dnia zaliczenia do kosztów uzyskania przychodów wydatków na nabycie lub wytworzenie...", "K", new IntegerDT(), false));
			// The PZ codes start here, running from PZ2008 to PZ2091 across sections "Z2 B" to "Z2
			// F". They form a separate sequence from the P codes.
			fields.Add(new TaxDeclarationField("PZ2008", "PZ2008", "Dochody (przychody) wolne od podatku na podstawie art.17 ust.1 ustawy...", "Z2 B", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("PZ2009", "PZ2009", "Dochody z tytułu sprzedaży całości lub części nieruchomości wchodzącej w skład gospdarstwa rolnego...", "Z2 B", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("PZ2010", "PZ2010", "Dochody wolne od podatku art. 17 ust. 1 pkt 3 ustawy osiągane poza RP, ...", "Z2 B", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("PZ2011", "PZ2011", "Dochody (przychody) wolne od podatku  na podstawie  art.17 ust.1 pkt 4 ustawy w  części przeznaczone...", "Z2 B", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("PZ2012", "PZ2012", "Dochody kościelnych osób prawnych oraz dochody spółek, których jedynymi udziałowcami są kościelne osoby...", "Z2 B", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("PZ2013", "PZ2013", "Dochody z działalności pozarolniczej - wolne od podatku art. 17 ust. 1 pkt 4e ustawy", "Z2 B", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("PZ2014", "PZ2014", "Dochody spółek, których udziałowcami (akcjonariuszami) są wyłącznie organizacje działające na podsatwie ustawy - Prawo o stowarzyszeniach...", "Z2 B", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("PZ2015", "PZ2015", "Dochody organizacji pożytku publicznego wolne na podsatwie art. 17 ust. 1 pkt 6c ustawy...", "Z2 B", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("PZ2016", "PZ2016", "Dochodzy z działaności pozaroliczej i z działów  specjlanych produkcji rolnej...", "Z2 B", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("PZ2017", "PZ2017", "Dotacje, subwencje, dopłaty i inne nieodpłatne świadczenia - wolne od podatku na podstawie art. 17 ust. 1 pkt 21 ustawy", "Z2 B", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("PZ2018", "PZ2018", "Dochody wolne od podatku na podstawie art. 17 ust.1 pkt 23 i pkt 24 ustawy", "Z2 B", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("PZ2019", "PZ2019", "Dochody wolne od podatku zgodnie z art.17 ust.1 pkt 34 ustawy...", "Z2 B", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("PZ2020", "PZ2020", "Dopłaty bezpośrednie stosowane w ramach Współnej Polityki Rolnej...", "Z2 B", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("PZ2021", "PZ2021", "Umorzenie należności i wierzytelności przypadające agencjom płatniczym w ramach Wspólnej Polityki Rolnej...", "Z2 B", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("PZ2022", "PZ2022", "Dochody związków zawodowych, społeczno-zawodowych organizacji rolników, izb gospodarczych, organizacji samorządu gospodarczego rzemiosła...", "Z2 B", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("PZ2023", "PZ2023", "Składki członkowskie członków organizacji politycznych, i zawodowych na podstawie art.17 ust.1 pkt 40 usatwy", "Z2 B", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("PZ2024", "PZ2024", "Dochody spółdzielni mieszkniowych, wspólnot mieszkaniowych, towarzystw budownictwa społecznego...", "Z2 B", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("PZ2025", "PZ2025", "Dotacje utrzymane z budżetu państwa lub budżetu jednostek samorządowych - wolne od podatku art.17 ust.1 pkt 47 ustawy", "Z2 B", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("PZ2026", "PZ2026", "Kwoty otrzymanej od agencji rządowych lub agencji wykonawczych - wolne od podatku art.17 ust.1 pkt 48 ustawy", "Z2 B", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("PZ2027", "PZ2027", "Dochody grup producentów rolnych - wolne od podatku art. 17 ust. 1 pkt 49 ustawy", "Z2 B", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("PZ2028", "PZ2028", "Dochody (przychody) z tytułu płatności w ramach programów finansowych  z udziałem środków europejskich...", "Z2 B", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("PZ2029", "PZ2029", "Dochody (przychody) z tytułu środków finansowych, otrzymanych przez uczestnika projektu - wolne od podatku na podstawie art.17 ust.1 pkt 53 ustawy", "Z2 B", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("PZ2030", "PZ2030", "Dochody (przychody) z tytułu środków finansowych, otrzymanych przez uczestnika projektu - wolne od podatku na podstawie art.17 ust.1 pkt 55 ustawy", "Z2 B", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("PZ2031", "PZ2031", "Pozostałe dochody (przychody) wolne od podatku na podstawie art.17 ust.1 ustawy,...", "Z2 B", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("PZ2032", "PZ2032", "Dochody wolne od podatku w zakresie określonym ustawą wymienioną w art.40 ust.2 pkt 3 ustawy", "Z2 B", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("PZ2033", "PZ2033", "Dochody spółek zarządzających specjalnymi strefami ekonomicznymi, wolne od podatku na podstawie przepisów wykonawczych do ustawy z dnia 20 października 1994", "Z2 B", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("PZ2034", "PZ2034", "Dochody wolne od podatku na podstawie ustawy o specjalnych strefach ekonomicznych... (góra)", "Z2 B", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("PZ2035", "PZ2035", "Dochody wolne od podatku na podstawie ustawy o specjalnych strefach ekonomicznych... (dół)", "Z2 B", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("PZ2036", "PZ2036", "Dochody zwolnione od podatku na podstawie art.20 ust.3 ustawy", "Z2 B", new DecimalDT(), false));
			// A title and amount pair: PZ2037 is TextDT for the title and PZ2038 is DecimalDT for
			// the amount. The same pattern recurs at PZ2066/PZ2067 and PZ2081/PZ2082.
			fields.Add(new TaxDeclarationField("PZ2037", "PZ2037", "Inne dochody (przychody) wolne (zwolnione) ... -Tytuł", "Z2 B", new TextDT(), false));
			fields.Add(new TaxDeclarationField("PZ2038", "PZ2038", "Inne dochody (przychody) wolne (zwolnione) ... - Kwota", "Z2 B", new DecimalDT(), false));
			// Labelled as the total of the exempt income entries PZ2008 to PZ2038. Like every
			// total in this list, it is only declared here.
			fields.Add(new TaxDeclarationField("PZ2039", "PZ2039", "Razem dochody wolne", "Z2 B", new DecimalDT(), false));
			// Five loss blocks follow, each with four entries: year (IntegerDT), loss amount,
			// amount deducted in earlier years, and amount to deduct this year (all DecimalDT).
			// Block n starts at PZ2040 + 4 × (n − 1); for example, block 3 starts at PZ2048 and
			// block 5 at PZ2056.
			fields.Add(new TaxDeclarationField("PZ2040", "PZ2040", "Rok poniesienia straty - 1", "Z2 B", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("PZ2041", "PZ2041", "Kwota poniesionej straty - 1", "Z2 B", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("PZ2042", "PZ2042", "Kwota straty odliczona w latach poprzednich - 1", "Z2 B", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("PZ2043", "PZ2043", "Kwota straty do odliczenia w roku bieżącym - 1", "Z2 B", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("PZ2044", "PZ2044", "Rok poniesienia straty - 2", "Z2 B", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("PZ2045", "PZ2045", "Kwota poniesionej straty - 2", "Z2 B", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("PZ2046", "PZ2046", "Kwota straty odliczona w latach poprzednich - 2", "Z2 B", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("PZ2047", "PZ2047", "Kwota straty do odliczenia w roku bieżącym - 2", "Z2 B", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("PZ2048", "PZ2048", "Rok poniesienia straty - 3", "Z2 B", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("PZ2049", "PZ2049", "Kwota poniesionej straty - 3", "Z2 B", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("PZ2050", "PZ2050", "Kwota straty odliczona w latach poprzednich - 3", "Z2 B", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("PZ2051", "PZ2051", "Kwota straty do odliczenia w roku bieżącym - 3", "Z2 B", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("PZ2052", "PZ2052", "Rok poniesienia straty - 4", "Z2 B", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("PZ2053", "PZ2053", "Kwota poniesionej straty - 4", "Z2 B", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("PZ2054", "PZ2054", "Kwota straty odliczona w latach poprzednich - 4", "Z2 B", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("PZ2055", "PZ2055", "Kwota straty do odliczenia w roku bieżącym - 4", "Z2 B", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("PZ2056", "PZ2056", "Rok poniesienia straty - 5", "Z2 B", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("PZ2057", "PZ2057", "Kwota poniesionej straty - 5", "Z2 B", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("PZ2058", "PZ2058", "Kwota straty odliczona w latach poprzednich - 5", "Z2 B", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("PZ2059", "PZ2059", "Kwota straty do odliczenia w roku bieżącym - 5", "Z2 B", new DecimalDT(), false));
			// Follows the five loss blocks and is labelled as the deductible total of past losses.
			fields.Add(new TaxDeclarationField("PZ2060", "PZ2060", "Kwota strat z lat ubiegłych podlegająca odliczeniu", "Z2 B", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("PZ2061", "PZ2061", "Odliczenia darowizn zgodnie z art.18 ust.1 pkt 1 ustawy", "Z2 B", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("PZ2062", "PZ2062", "Odliczenia darowizn na cele kultu religijnego zgodnie z art.18 ust.1 pkt 7 ustawy", "Z2 B", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("PZ2063", "PZ2063", "Odliczenia darowizn na podstawie odrębnych ustaw", "Z2 B", new DecimalDT(), false));
			// Labelled as the total of the three donation deductions PZ2061 to PZ2063.
			fields.Add(new TaxDeclarationField("PZ2064", "PZ2064", "Ogółem odliczenia darowizn", "Z2 B", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("PZ2065", "PZ2065", "Odliczenia zgodnie z art.18 ust.1 pkt 6 ustawy", "Z2 B", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("PZ2066", "PZ2066", "Inne odliczenia niewymienione ... - tytuł", "Z2 B", new TextDT(), false));
			fields.Add(new TaxDeclarationField("PZ2067", "PZ2067", "Inne odliczenia niewymienione ... - kwota", "Z2 B", new DecimalDT(), false));
			// Shares the label "Razem odliczenia od dochodu" with P047 and PZ2071; the code string
			// is what distinguishes them.
			fields.Add(new TaxDeclarationField("PZ2068", "PZ2068", "Razem odliczenia od dochodu", "Z2 B", new DecimalDT(), false));
			// Section "Z2 C" holds PZ2069 to PZ2071, and "Z2 D" holds only PZ2072.
			fields.Add(new TaxDeclarationField("PZ2069", "PZ2069", "Wydatki inwestycyjne, o których mowa w art.39 ust.4 ustawy", "Z2 C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("PZ2070", "PZ2070", "Dodatkowa obniżka dochodu przysługująca na podstawie §10 rozporządzenia R.M. z dnia 24 stycznia 1995...", "Z2 C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("PZ2071", "PZ2071", "Razem odliczenia od dochodu", "Z2 C", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("PZ2072", "PZ2072", "Wydatki na nabycie nowej technologii", "Z2 D", new DecimalDT(), false));
			// Section "Z2 E" mixes types: TextDT for the decision number and the titles, DateDT
			// for PZ2077 and PZ2078, and DecimalDT for the amounts. It ends with the total PZ2083.
			fields.Add(new TaxDeclarationField("PZ2073", "PZ2073", "Odliczenia od podatku zgodnie z art.20 ustawy", "Z2 E", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("PZ2074", "PZ2074", "Inne odliczenia od podatku", "Z2 E", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("PZ2075", "PZ2075", "Zwolnienie na podstawie art.23 ustawy z dnia 14 czerwca 1991... - numer decyzji MF", "Z2 E", new TextDT(), false));
			fields.Add(new TaxDeclarationField("PZ2076", "PZ2076", "Zwolnienie na podstawie art.23 ustawy z dnia 14 czerwca 1991... - kwota", "Z2 E", new DecimalDT(), false));
			// One of only four DateDT fields in the list, together with P004, P005 and PZ2078.
			fields.Add(new TaxDeclarationField("PZ2077", "PZ2077", "Zwolnienie na podstawie art.23 ustawy z dnia 14 czerwca 1991... - data rozporządzenia", "Z2 E", new DateDT(), false));
			fields.Add(new TaxDeclarationField("PZ2078", "PZ2078", "Zaniechanie poboru podatku na podstawie rozporządzeń Ministra Finansów - data rozporządzenia", "Z2 E", new DateDT(), false));
			fields.Add(new TaxDeclarationField("PZ2079", "PZ2079", "Zaniechanie poboru podatku na podstawie rozporządzeń Ministra Finansów - kwota", "Z2 E", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("PZ2080", "PZ2080", "Zaniechanie poboru podatku na podstawie rozporządzeń Ministra Finansów - tytuł rozporządzenia", "Z2 E", new TextDT(), false));
			fields.Add(new TaxDeclarationField("PZ2081", "PZ2081", "Obniżki z innych tytułów - tytuł", "Z2 E", new TextDT(), false));
			fields.Add(new TaxDeclarationField("PZ2082", "PZ2082", "Obniżki z innych tytułów - kwota", "Z2 E", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("PZ2083", "PZ2083", "Ogółem zwolnienia, zaniechania, obniżki i odliczenia od podatku", "Z2 E", new DecimalDT(), false));
			// Section "Z2 F" holds PZ2084 to PZ2091, the last entries. PZ2087, PZ2088, PZ2090 and
			// PZ2091 are IntegerDT; the other four are DecimalDT.
			fields.Add(new TaxDeclarationField("PZ2084", "PZ2084", "Dochody (przychody), o których mowa w art.10 ustawy, ...", "Z2 F", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("PZ2085", "PZ2085", "Dochody (przychody), o których mowa w art.10 ustawy w związku z art.17 ust.1 pkt 20 ustawy", "Z2 F", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("PZ2086", "PZ2086", "Dochody (przychody), o których mowa w art.10 ustawy, inne niż wymienione w opisie do poz.65 i 66, a podlegające opodatkowaniu", "Z2 F", new DecimalDT(), false));
			// Its label refers to position 67 of the attachment, not to field P067 in this list.
			fields.Add(new TaxDeclarationField("PZ2087", "PZ2087", "Pobrany przez płatnika podatek od dochodów (przychodów) z poz.67,...", "Z2 F", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("PZ2088", "PZ2088", "Wpłacony bezpośrednio przez podatnika podatek od dochodu z poz.67, jednak w kwocie nie większej niż wykazana w deklaracji CIT-6AR", "Z2 F", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("PZ2089", "PZ2089", "Suma dochodów uzyskanych w roku podatkowym i w latach poprzedzających rok podatkowy, w tym także dochody uzyskane przed 1995 r.", "Z2 F", new DecimalDT(), false));
			fields.Add(new TaxDeclarationField("PZ2090", "PZ2090", "Kwoty, o których mowa w art.21 ustawy", "Z2 F", new IntegerDT(), false));
			fields.Add(new TaxDeclarationField("PZ2091", "PZ2091", "Podatek potrącony od wypłat z poz.71 - art.26 ust.1 ustawy", "Z2 F", new IntegerDT(), false));
			// The returned list becomes fieldList; nothing else in this class adds to it or
			// removes from it afterwards.
			return fields;
		}

		/// <summary>
		/// Tworzy listę sekcji i na jej podstawie pola sekcji
		/// </summary>
		/// <returns>lista pól sekcji</returns>
        private List<TaxDeclarationSection> CreateSectionList()
        {
			// Each section has a code and a display name. The code is what the fourth argument of
			// every TaxDeclarationField in CreateFieldsList refers to.
			List<TaxDeclarationSection> sections = new List<TaxDeclarationSection>();
			sections.Add(new TaxDeclarationSection("0", "Nagłowek deklaracji"));
			sections.Add(new TaxDeclarationSection("A", "Miejsce i cel składania deklaracji"));
			sections.Add(new TaxDeclarationSection("B", "Dane podatnika"));
			// "B.1" to "B.3" divide "B" by name only. The fields for that part all use "B", so
			// none of them point at these three codes.
			sections.Add(new TaxDeclarationSection("B.1", "Dane identyfikacyjne"));
			sections.Add(new TaxDeclarationSection("B.2", "Adres siedziby"));
			sections.Add(new TaxDeclarationSection("B.3", "Dane dodatkowe"));
			// From "C" onward every section has an empty display name, so the code is the only
			// text that distinguishes these sections.
			sections.Add(new TaxDeclarationSection("C", ""));
			sections.Add(new TaxDeclarationSection("D", ""));
			sections.Add(new TaxDeclarationSection("E", ""));
			sections.Add(new TaxDeclarationSection("F", ""));
			sections.Add(new TaxDeclarationSection("G", ""));
			sections.Add(new TaxDeclarationSection("H", ""));
			sections.Add(new TaxDeclarationSection("I", ""));
			sections.Add(new TaxDeclarationSection("J", ""));
			sections.Add(new TaxDeclarationSection("K", ""));
			// The "Z2" codes contain a space, as in "Z2 B", and the field entries repeat that
			// exact spelling, space included.
			sections.Add(new TaxDeclarationSection("Z2 B", ""));
			sections.Add(new TaxDeclarationSection("Z2 C", ""));
			sections.Add(new TaxDeclarationSection("Z2 D", ""));
			sections.Add(new TaxDeclarationSection("Z2 E", ""));
			sections.Add(new TaxDeclarationSection("Z2 F", ""));
			// Returns 20 sections in insertion order: "0", "A", "B" with its three subsections,
			// "C" to "K", then "Z2 B" to "Z2 F".
			return sections;
		}
		#endregion
	}
}
