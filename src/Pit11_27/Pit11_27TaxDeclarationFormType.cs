/*
 * Describes one tax form type: a Polish PIT-11 information form, version 27, valid from 2021. It
 * acts as a factory and a schema for that form. The constructor builds the field and section lists
 * once and then wraps the instance in a DeclarationConstructor. The create methods return
 * Pit11_27TaxDeclarationForm objects over an XmlDocument. A dictionary is first turned into XML by
 * the DeclarationConstructor. A non-null XML document is passed through its SumUpFields before the
 * form object is built. A null document becomes an empty one.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
using DataTypes = eDeklaracje.TaxDeclarationFormContracts.DataTypes;

namespace eDeklaracje.TaxDeclarationForms.Pit11_27
{
	/// <summary>
	/// Every instance builds its own field and section lists. Each form it creates holds a
	/// reference back to this type through the constructor argument.
	/// </summary>
	public class Pit11_27TaxDeclarationFormType : ITaxDeclarationFormType
	{
		// Base form represents the physical form
		private const string BaseTypeString = "PIT-11";
		/// <summary>
		/// Type and DisplayName both return "PIT-11 (27)", while BaseType returns the shorter
		/// "PIT-11" shared by other numbered variants of the same physical form.
		/// </summary>
		private const string TypeString = "PIT-11 (27)";
		/// <summary>
		/// Kept separate from TypeString so the shown name can change without changing the type
		/// key.
		/// </summary>
		private const string DisplayNameString = "PIT-11 (27)";
		/// <summary>
		/// Returned by both Description and VersionDescription, so editing it changes both.
		/// </summary>
		private const string DescriptionString = "Informacja o dochodach oraz o pobranych zaliczkach na podatek dochodowy";

		/// <summary>
		/// Built from this instance in the constructor. It is used by CreateFromDictionary to turn
		/// values into XML and by the XML path to run SumUpFields.
		/// </summary>
		private readonly DeclarationConstructor constructorFromDict;
		/// <summary>
		/// Filled once in the constructor and handed out unchanged through Fields.
		/// </summary>
		private readonly List<TaxDeclarationField> fieldList;
		/// <summary>
		/// Filled once in the constructor and handed out through Sections. Each code here is what
		/// the fields' fourth constructor argument refers to.
		/// </summary>
		private readonly List<TaxDeclarationSection> sectionList;

		/// <summary>
		/// Start date of validity, returned by ValidSince. The class never reassigns it.
		/// </summary>
		private DateTime validSince = new DateTime(2021, 1, 1);

		/// <summary>
		/// Order matters here: both lists are filled before the DeclarationConstructor receives
		/// this instance. If it reads Fields or Sections while being built, they are already in
		/// place.
		/// </summary>
		public Pit11_27TaxDeclarationFormType()
		{
			// Builds the full field schema. It needs no state beyond the class constants.
			fieldList = CreateFieldsList();
			// Builds the section headings that the fields' section codes point to.
			sectionList = CreateSectionList();

			// Created last and stored in a readonly field, so it is fixed for the lifetime of this
			// form type.
			constructorFromDict = new DeclarationConstructor(this);
		}


		#region ITaxDeclarationFormType members

		/// <summary>
		/// Builds a form from key/value pairs. The dictionary is turned into an XmlDocument first,
		/// and that document then goes through the same path as direct XML input.
		/// </summary>
		public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
		{
			// The DeclarationConstructor produces the XML from the dictionary, using this form
			// type it was given at construction.
			var constructedXML = constructorFromDict.Construct(dictionary);
			// The public overload is used, so the constructed document is also passed through
			// SumUpFields before the form object is made. If Construct returned null, the form
			// starts from an empty document instead.
			return CreateFromXML(constructedXML);
		}

		/// <summary>
		/// Public entry point for XML input. It always asks for summing, so callers cannot skip the
		/// SumUpFields step through this method.
		/// </summary>
		public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
		{
			// Passes true so the document goes through SumUpFields before wrapping.
			return CreateFromXML(xml, true);
		}

		/// <summary>
		/// Shared by the dictionary and XML paths. A null document becomes a new empty XmlDocument
		/// and is not summed. Any other document is summed only when sumUpFields is true, and the
		/// result is wrapped in a Pit11_27TaxDeclarationForm.
		/// </summary>
		private ITaxDeclarationForm CreateFromXML(XmlDocument xml, bool sumUpFields)
		{
			// A null input is replaced rather than rejected, so the form object always receives a
			// non-null document.
			if (xml == null)
			{
				// The new document is empty, and the else branch is skipped, so SumUpFields never
				// sees it. This gives the same result as CreateEmpty.
				xml = new XmlDocument();
			}
			else if (sumUpFields)
			{
                // Whatever document SumUpFields returns replaces the input reference, and that
                // returned document is the one wrapped below.
                xml = constructorFromDict.SumUpFields(xml);
			}
			// The form gets this type instance as its schema source, together with the final
			// document.
			return new Pit11_27TaxDeclarationForm(this, xml);
		}

		/// <summary>
		/// Gives a blank form. It does not call the DeclarationConstructor, so no summing takes
		/// place.
		/// </summary>
		public ITaxDeclarationForm CreateEmpty()
		{
			// A fresh XmlDocument on each call, so two empty forms never share one document.
			return new Pit11_27TaxDeclarationForm(this, new XmlDocument());
		}

		/// <summary>
		/// Returns the same list instance built in the constructor each time it is read. It is not
		/// a copy.
		/// </summary>
		public IEnumerable<TaxDeclarationField> Fields
		{
			get { return fieldList; }
		}

		/// <summary>
		/// Returns the section list built in the constructor. Its order is the order given in
		/// CreateSectionList.
		/// </summary>
		public IEnumerable<TaxDeclarationSection> Sections
		{
			get { return sectionList; }
		}

		/// <summary>
		/// Type key of this variant; it includes the "(27)" suffix that BaseType does not.
		/// </summary>
		public string Type
		{
			get { return TypeString; }
		}

		/// <summary>
		/// Shared base name, so this variant can be grouped with other PIT-11 variants.
		/// </summary>
		public string BaseType
		{
			get { return BaseTypeString; }
		}

		public string DisplayName
		{
			get { return DisplayNameString; }
		}

		public string Description
		{
			get { return DescriptionString; }
		}

		/// <summary>
		/// Fixed at 1. Both SelectVersion overloads return this value whatever input they get.
		/// </summary>
		public int Version
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// Always true: version 1 is reported as available.
		/// </summary>
		public bool VersionIsAvailable
		{
			get { return true; }
		}

        /// <summary>
        /// Gives the same text as Description.
        /// </summary>
        public string VersionDescription => Description;

		/// <summary>
		/// Reports that CreateFromDictionary is supported for this form.
		/// </summary>
		public bool SupportsDictionaryImport
		{
			get { return true; }
		}

		/// <summary>
		/// Constant flag that callers read to decide whether this form can be processed online.
		/// </summary>
		public bool SupportedForOnlineProcessing
		{
			get { return true; }
		}

		/// <summary>
		/// Constant flag saying that forms of this type need a signature.
		/// </summary>
		public bool RequiresSigning
		{
			get { return true; }
		}

		/// <summary>
		/// Returns the fixed start date 2021-01-01 set in the field initializer.
		/// </summary>
		public DateTime ValidSince
		{
			get { return validSince; }
		}

		/// <summary>
		/// Ignores the dictionary and returns Version, so any input, including null, selects
		/// version 1.
		/// </summary>
		public int SelectVersion(Dictionary<string, string> values)
		{
			return Version;
		}

		/// <summary>
		/// Ignores the document and returns Version, so any XML, including null, selects version 1.
		/// </summary>
		public int SelectVersion(XmlDocument xml)
		{
			return Version;
		}

		/// <summary>
		/// No named properties exist for this form type. Any property name, including null, gives
		/// null.
		/// </summary>
		public object GetProperty(string property)
		{
			return null;
		}
		#endregion

		#region private members

		/// <summary>
		/// Fields are defined as: code, name (the same as the code), label, section code, data type
		/// and a boolean flag. The flag is true for the header, payer, taxpayer and option fields
		/// and for P096, and false for the amount and free-text fields in sections D to G and Z1 B.
		/// Option fields use NumOptionDT with a number-to-label map. For example, P007 value 2
		/// means a correction, and P014 accepts only 1, 2, 3, 4, 8 and 9.
		/// </summary>
		private List<TaxDeclarationField> CreateFieldsList()
		{
			// The list holds more than 100 entries; the capacity only presizes the list, and it
			// grows as needed. Monthly fields PZ2012 to PZ2059 come in four per month. Month n
			// starts at PZ(2012 + 4×(n−1)), so December (n = 12) gives PZ2056 to PZ2059, and
			// PZ2060 holds the yearly total. The section codes used are "0" and A to G, plus "Z1
			// B" for PZ1013; the PZ20xx fields sit in section D with P028.
			return new List<TaxDeclarationField>(100)
			{
				new TaxDeclarationField("P001", "P001", "NIP / PESEL płatnika", "0", new DataTypes.TextDT(), true),
				new TaxDeclarationField("P004", "P004", "Rok", "0", new DataTypes.IntegerDT(), true),
				new TaxDeclarationField("P005", "P005", "Numer informacji", "0", new DataTypes.IntegerDT(), true),
				new TaxDeclarationField("P006", "P006", "Urząd skarbowy", "A", new DataTypes.InlandRevenueDT(), true),
				new TaxDeclarationField("P007", "P007", "Cel złożenia", "A", new DataTypes.NumOptionDT(new Dictionary<int, string>() {{1, "złożenie informacji"}, {2, "korekta informacji"}}), true),
				new TaxDeclarationField("P008", "P008", "Rodzaj płatnika", "B", new DataTypes.NumOptionDT(new Dictionary<int, string>() {{1, "płatnik niebędący osobą fizyczną" }, {2, "osoba fizyczna"}}), true),
				new TaxDeclarationField("P009", "P009", "Nazwa płatnika", "B", new DataTypes.TextDT(), true),
				new TaxDeclarationField("P009_1", "P009_1", "Nazwa płatnika", "B", new DataTypes.TextDT(), true),
				new TaxDeclarationField("P010", "P010", "", "B", new DataTypes.TextDT(), true),
				new TaxDeclarationField("P010_1", "P010_1", "Nazwisko podatnika", "B", new DataTypes.TextDT(), true),
				new TaxDeclarationField("P010_2", "P010_2", "Pierwsze imię", "B", new DataTypes.TextDT(), true),
				new TaxDeclarationField("P010_3", "P010_3", "Data urodzenia", "B", new DataTypes.DateDT(), true),
				
				new TaxDeclarationField("P011", "P011", "Rodzaj obowiązku podatkowego podatnika", "C", new DataTypes.NumOptionDT(new Dictionary<int, string>() {{1, "nieograniczony obowiązek podatkowy (rezydent)"}, {2, "ograniczony obowiązek podatkowy (nierezydent)"}}), true),
				new TaxDeclarationField("P012", "P012", "NIP / PESEL Podatnika", "C", new DataTypes.TextDT(), true),
				new TaxDeclarationField("P013", "P013", "Zagraniczny numer identyfikacyjny podatnika", "C", new DataTypes.TextDT(), true),
				new TaxDeclarationField("P014", "P014", "Rodzaj numeru identyfikacyjnego", "C", new DataTypes.NumOptionDT(new Dictionary<int, string>() {{1, "NUMER IDENTYFIKACYJNY TIN" }, {2, "NUMER UBEZPIECZENIOWY"}, {3, "PASZPORT"}, {4, "URZĘDOWY DOKUMENT STWIERDZJĄCY TOZSAMOŚĆ"}, {8, "INNY RODZAJ IDENTYFIKACJI PODATKOWEJ"}, {9, "INNY DOKUMENT STWIERDZAJACY TOŻSAMOŚĆ"}}), true),
				new TaxDeclarationField("P015", "P015", "Kraj wydania numeru identyfikacyjnego", "C", new DataTypes.CountryDT(), true),
				new TaxDeclarationField("P016", "P016", "Nazwisko podatnika", "C", new DataTypes.TextDT(), true),
				new TaxDeclarationField("P017", "P017", "Imię podatnika", "C", new DataTypes.TextDT(), true),
				new TaxDeclarationField("P018", "P018", "Data urodzenia podatnika", "C", new DataTypes.DateDT(), true),
				new TaxDeclarationField("P019", "P019", "Kraj podatnika", "C", new DataTypes.CountryDT(), true),
				new TaxDeclarationField("P020", "P020", "Województwo podatnika", "C", new DataTypes.TextDT(), true),
				new TaxDeclarationField("P021", "P021", "Powiat podatnika", "C", new DataTypes.TextDT(), true),
				new TaxDeclarationField("P022", "P022", "Gmina podatnika", "C", new DataTypes.TextDT(), true),
				new TaxDeclarationField("P023", "P023", "Ulica podatnika", "C", new DataTypes.TextDT(), true),
				new TaxDeclarationField("P024", "P024", "Nr domu podatnika", "C", new DataTypes.TextDT(), true),
				new TaxDeclarationField("P025", "P025", "Nr mieszkania podatnika", "C", new DataTypes.TextDT(), true),
				new TaxDeclarationField("P026", "P026", "Miejscowość podatnika", "C", new DataTypes.TextDT(), true),
				new TaxDeclarationField("P027", "P027", "Kod pocztowy podatnika", "C", new DataTypes.TextDT(), true),

				new TaxDeclarationField("P028", "P028", "Koszty uzyskania przychodów dot.poz.30", "D", new DataTypes.NumOptionDT(new Dictionary<int, string>() {{1, "z jednego stosunku pracy (stosunków pokrewnych)"}, {2, "z więcej niż jednego stosunku pracy (stosunków pokrewnych)"}, {3, "z jednego stosunku pracy (stosunków pokrewnych) , podwyższone..."}, {4, "z więcej niż jednego stosunku pracy (stosunków pokrewnych), podwyższone..."}}), true),

				new TaxDeclarationField("P029", "P029", "Należności ze stosunku... - przychód", "E", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P030", "P030", "Należności ze stosunku... - koszty uzyskania", "E", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P031", "P031", "Należności ze stosunku... - Dochód", "E", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P032", "P032", "Należności ze stosunku... - dochód zw. od podatku", "E", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P033", "P033", "Należności ze stosunku... - zaliczka pobrana przez płatn.", "E", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P034", "P034", "Należności ze stosunku... - przychód 2", "E", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P035", "P035", "Należności ze stosunku - koszty uzyskania przychodu 2", "E", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P036", "P036", "Należności z tytułów wymienionych w wierszu 1... - przychód", "E", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P037", "P037", "Należności z tytułów wymienionych w wierszu 1... - koszty uzyskania", "E", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P038", "P038", "Należności z tytułów wymienionych w wierszu 1... - Dochód", "E", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P039", "P039", "Należności z tytułów wymienionych w wierszu 1... - dochód zw. od podatku", "E", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P040", "P040", "Należności z tytułów wymienionych w wierszu 1... - zaliczka pobrana przez płatn.", "E", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P041", "P041", "Należności z tytułów wymienionych w wierszu 1... - przychód 2", "E", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P042", "P042", "Należności z tytułów wymienionych w wierszu 1 - koszty uzyskania przychodu 2", "E", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P043", "P043", "Emerytury - renty zagraniczne - przychód", "E", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P044", "P044", "Emerytury - renty zagraniczne - dochód", "E", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P045", "P045", "Emerytury - renty zagraniczne - dochód zw. od podatku", "E", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P046", "P046", "Emerytury - renty zagraniczne - zaliczka pobrana", "E", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P047", "P047", "Działalność wykonywana osobiście... - przychód", "E", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P048", "P048", "Działalność wykonywana osobiście... - koszty uzyskania", "E", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P049", "P049", "Działalność wykonywana osobiście... - dochód", "E", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P050", "P050", "Działalność wykonywana osobiście - zaliczka pobrana", "E", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P051", "P051", "Należności z tytułu umowy zlecenia... - przychód", "E", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P052", "P052", "Należności z tytułu umowy zlecenia... - koszty uzysk.", "E", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P053", "P053", "Należności z tytułu umowy zlecenia... - dochód", "E", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P054", "P054", "Należności z tytułu umowy zlecenia... - zaliczka pobr.", "E", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P055", "P055", "Należności z tytułu umowy zlecenia... - przychód", "E", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P056", "P056", "Należności z tytułu umowy zlecenia... - koszty uzysk.", "E", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P057", "P057", "Należności z tytułu umowy zlecenia... - dochód", "E", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P058", "P058", "Należności z tytułu umowy zlecenia... - zaliczka pobr.", "E", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P059", "P059", "Prawa autorskie i inne prawa... - przychód", "E", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P060", "P060", "Prawa autorskie i inne prawa... - dochód", "E", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P061", "P061", "Prawa autorskie i inne prawa... - zaliczka pobrana", "E", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P062", "P062", "Prawa autorskie i inne prawa... - przychód 2", "E", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P063", "P063", "Prawa autorskie i inne prawa... - koszty uzyskania 2", "E", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P064", "P064", "Należności z tytułu praktyk absolwenckich lub staży uczniowskich... po 26 rokiem życia - przychód", "E", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P065", "P065", "Należności z tytułu praktyk absolwenckich lub staży uczniowskich... po 26 rokiem życia- dochód", "E", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P066", "P066", "Należności z tytułu praktyk absolwenckich lub staży uczniowskich... po 26 rokiem życia- zaliczka pobrana", "E", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P067", "P067", "Należności z tytułu praktyk absolwenckich lub staży uczniowskich... do 26 roku życia - przychód", "E", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P068", "P068", "Należności z tytułu praktyk absolwenckich lub staży uczniowskich... do 26 roku życia - dochód", "E", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P069", "P069", "Należności z tytułu praktyk absolwenckich lub staży uczniowskich... do 26 roku życia - zaliczka pobrana", "E", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P070", "P070", "Inne źródła - przychód", "E", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P071", "P071", "Inne źródła - koszty uzysk.", "E", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P072", "P072", "Inne źródła - dochód", "E", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P073", "P073", "Inne źródła - dochód zwolniony od podatku", "E", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P074", "P074", "Inne źródła - zaliczka pobrana", "E", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P075", "P075", "Składki na ubezpieczenia społeczne...", "E", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P076", "P076", "Składki na ubezpieczenia społeczne... - w tym zagraniczne", "E", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P077", "P077", "Składki na ubezpieczenia społeczne... - ze zwolnioniego przychodu", "E", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P078", "P078", "Składki na ubezpieczenia zdrowotne...", "E", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P079", "P079", "Składki na ubezpieczenia zdrowotne... - w tym zagraniczne", "E", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P080", "P080", "Składki na ubezpieczenia zdrowotne... - zw zwolnionego przychodu", "E", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P081", "P081", "Wynagrodzenie z tytułu umowy o pomocy przy zbiorach - przychód", "F", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P082", "P082", "Rodzaj przychodu 1", "F", new DataTypes.TextDT(), false),
				new TaxDeclarationField("P083", "P083", "Przychód 1", "F", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P084", "P084", "Rodzaj przychodu 2", "F", new DataTypes.TextDT(), false),
				new TaxDeclarationField("P085", "P085", "Przychód 2", "F", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P086", "P086", "Rodzaj przychodu 3", "F", new DataTypes.TextDT(), false),
				new TaxDeclarationField("P087", "P087", "Przychód 3", "F", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P088", "P088", "Razem przychód", "F", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P089", "P089", "Przychody z tytułu stypendium...", "G", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P090", "P090", "Przychody otrzymywane z zagranicy...", "G", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P091", "P091", "pkt 46 ustawy Przychody pochodzące ze środków bezzwrotnej ...", "G", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P092", "P092", "pkt 148 ustawy Przychody ze stosunku pracy i stosunków pokrewnych oraz umowy zlecenia...", "G", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P093", "P093", "- w tym z przychodów ze stosunku pracy i stosunków pokrewnych", "G", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P094", "P094", "- w tym z przychodów z umów zlecenia", "G", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P095", "P095", "- w tym z przychodów praktyk absolwenckich lub staży uczniowskich", "G", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("P096", "P096", "Czy dołączony załącznik PIT-R", "G", new DataTypes.NumOptionDT(new Dictionary<int, string>() {{1, "tak"}, {2, "nie"}}), true),

				new TaxDeclarationField("PZ1013", "PZ1013", "Korekta deklaracji: uzasadnienie", "Z1 B", new DataTypes.TextDT(), false),

				new TaxDeclarationField("PZ2012", "PZ2012", "Styczeń - Kwota wypłacona", "D", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("PZ2013", "PZ2013", "Styczeń - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("PZ2014", "PZ2014", "Styczeń - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("PZ2015", "PZ2015", "Styczeń - Kwota po odliczeniu kwot wolnych od podatku", "D", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("PZ2016", "PZ2016", "Luty - Kwota wypłacona", "D", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("PZ2017", "PZ2017", "Luty - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("PZ2018", "PZ2018", "Luty - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("PZ2019", "PZ2019", "Luty - Kwota po odliczeniu kwot wolnych od podatku", "D", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("PZ2020", "PZ2020", "Marzec - Kwota wypłacona", "D", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("PZ2021", "PZ2021", "Marzec - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("PZ2022", "PZ2022", "Marzec - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("PZ2023", "PZ2023", "Marzec - Kwota po odliczeniu kwot wolnych od podatku", "D", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("PZ2024", "PZ2024", "Kwiecień - Kwota wypłacona", "D", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("PZ2025", "PZ2025", "Kwiecień - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("PZ2026", "PZ2026", "Kwiecień - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("PZ2027", "PZ2027", "Kwiecień - Kwota po odliczeniu kwot wolnych od podatku", "D", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("PZ2028", "PZ2028", "Maj - Kwota wypłacona", "D", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("PZ2029", "PZ2029", "Maj - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("PZ2030", "PZ2030", "Maj - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("PZ2031", "PZ2031", "Maj - Kwota po odliczeniu kwot wolnych od podatku", "D", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("PZ2032", "PZ2032", "Czerwiec - Kwota wypłacona", "D", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("PZ2033", "PZ2033", "Czerwiec - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("PZ2034", "PZ2034", "Czerwiec - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("PZ2035", "PZ2035", "Czerwiec - Kwota po odliczeniu kwot wolnych od podatku", "D", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("PZ2036", "PZ2036", "Lipiec - Kwota wypłacona", "D", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("PZ2037", "PZ2037", "Lipiec - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("PZ2038", "PZ2038", "Lipiec - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("PZ2039", "PZ2039", "Lipiec - Kwota po odliczeniu kwot wolnych od podatku", "D", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("PZ2040", "PZ2040", "Sierpień - Kwota wypłacona", "D", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("PZ2041", "PZ2041", "Sierpień - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("PZ2042", "PZ2042", "Sierpień - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("PZ2043", "PZ2043", "Sierpień - Kwota po odliczeniu kwot wolnych od podatku", "D", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("PZ2044", "PZ2044", "Wrzesień - Kwota wypłacona", "D", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("PZ2045", "PZ2045", "Wrzesień - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("PZ2046", "PZ2046", "Wrzesień - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("PZ2047", "PZ2047", "Wrzesień - Kwota po odliczeniu kwot wolnych od podatku", "D", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("PZ2048", "PZ2048", "Październik - Kwota wypłacona", "D", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("PZ2049", "PZ2049", "Październik - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("PZ2050", "PZ2050", "Październik - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("PZ2051", "PZ2051", "Październik - Kwota po odliczeniu kwot wolnych od podatku", "D", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("PZ2052", "PZ2052", "Listopad - Kwota wypłacona", "D", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("PZ2053", "PZ2053", "Listopad - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("PZ2054", "PZ2054", "Listopad - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("PZ2055", "PZ2055", "Listopad - Kwota po odliczeniu kwot wolnych od podatku", "D", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("PZ2056", "PZ2056", "Grudzień - Kwota wypłacona", "D", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("PZ2057", "PZ2057", "Grudzień - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("PZ2058", "PZ2058", "Grudzień - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("PZ2059", "PZ2059", "Grudzień - Kwota po odliczeniu kwot wolnych od podatku", "D", new DataTypes.DecimalDT(), false),
				new TaxDeclarationField("PZ2060", "PZ2060", "Razem - Kwota po odliczeniu kwot wolnych od podatku", "D", new DataTypes.DecimalDT(), false),
			};
		}

		private List<TaxDeclarationSection> CreateSectionList()
		{
			// The order here is the order Sections gives out. "0" is the header and "Z1 B" comes
			// last as the correction justification.
			return new List<TaxDeclarationSection>()
			{
				new TaxDeclarationSection("0", "Nagłowek deklaracji"),
				new TaxDeclarationSection("A", "Miejsce i cel składania deklaracji"),
				new TaxDeclarationSection("B", "Dane identyfikacyjne płatnika"),
				new TaxDeclarationSection("C", "Dane identyfikacyjne i adres zamieszkania podatnika"),
				new TaxDeclarationSection("D", "Informacja o kosztach uzyskania przychodu"),
				new TaxDeclarationSection("E", "Dochody podatnika, pobrane zaliczki oraz pobrane składki"),
				new TaxDeclarationSection("F", "Informacja o wysokości przychodów, o których mowa w art. 20 ust. 1 ustawy"),
				new TaxDeclarationSection("G", "Informacja o przychodach zwolnionych od podatku oraz o załączniku"),
								new TaxDeclarationSection("H", "Podpis płatnika lub osoby wyznaczonej do obliczenia i pobrania podatku / pełnomicnika płatnika"),
				new TaxDeclarationSection("I", "Podpis osoby upoważnionej do sporządzenia informacji"),

				new TaxDeclarationSection("Z1 B", "Uzasadnienie przyczyn złożenia korekty"),
			};
		}
		#endregion
	}
}
