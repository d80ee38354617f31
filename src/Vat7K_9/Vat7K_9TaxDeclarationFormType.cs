/*
 * Defines the VAT-7K (9) declaration form type: its fixed field and section catalogues, its
 * identity strings and flags, and the factories that wrap an XmlDocument in a
 * Vat7K_9TaxDeclarationForm. The constructor builds the field list and the section list before it
 * creates a DeclarationConstructor with this instance. That one helper then serves both input
 * paths: CreateFromDictionary has it build the XML and skips summing, while the public
 * CreateFromXML sends a non-null document through SumUpFields. A null document, like CreateEmpty,
 * gives a form over a new empty XmlDocument. Version selection returns 1 whatever it is given, and
 * GetProperty returns null for any name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;

namespace eDeklaracje.TaxDeclarationForms.Vat7K_9
{
	/// <summary>
	/// Describes properties and constructors of Vat7K_9 tax declaration form type.
	/// This type is flat-format
	/// </summary>
    public class Vat7K_9TaxDeclarationFormType : ITaxDeclarationFormType
    {
		/// <summary>
		/// Shared helper set last in the constructor. CreateFromDictionary and the summing branch
		/// of the private CreateFromXML both use this same instance.
		/// </summary>
		private DeclarationConstructor constructorFromDict;
		/// <summary>
		/// Built once per instance by CreateFieldsList. Fields returns this same list object, not a
		/// copy, so every form created from this type sees the same entries.
		/// </summary>
		private List<TaxDeclarationField> fieldList;
		/// <summary>
		/// Built once per instance by CreateSectionList and returned as-is by Sections. Each
		/// field's section id must match one of these section ids.
		/// </summary>
		private List<TaxDeclarationSection> sectionList;

		#region Field names, displayed names and other strings
		
		/// <summary>
		/// Base for the two composed constants below, which append " (9)" to give "VAT-7K (9)".
		/// BaseType returns it unchanged.
		/// </summary>
		const string BaseTypeString = "VAT-7K";
		/// <summary>
		/// Type and DisplayName build the same text in separate constants, so changing one leaves
		/// the other as it was.
		/// </summary>
		const string TypeString = BaseTypeString + " (9)";
        const string DisplayNameString = BaseTypeString + " (9)";
        const string DescriptionString = "Deklaracja dla podatku od towarów i usług";
        /// <summary>
        /// Returned verbatim by VersionDescription. It is not derived from validSince, so the two
        /// must be kept in step by hand.
        /// </summary>
        const string VersionDescriptionString = "Obowiązuje dla deklaracji od 3 kwartału 2015 roku";
		
		/// <summary>
		/// A DateTime cannot be a const, so the value is held in an instance field. Only the
		/// ValidSince getter reads it.
		/// </summary>
		private DateTime validSince = new DateTime(2015, 7, 1);

		#endregion

		/// <summary>
		/// Creates Vat7K_9TaxDeclarationFormType
		/// </summary>
		public Vat7K_9TaxDeclarationFormType()
		{
			// Both catalogues are filled before this instance is handed to DeclarationConstructor,
			// so by then Fields and Sections already return their full contents.
			this.fieldList = this.CreateFieldsList();
			this.sectionList = this.CreateSectionList();
			this.constructorFromDict = new DeclarationConstructor(this);
		}

		/// <summary>
		/// Creates ITaxDeclarationForm by generating suitable XmlDocument.
		/// It calls DeclarationConstructor.Construct that
		/// sets XML field values to specified dictionary values
		/// </summary>
		/// <param name="dictionary">Dictionary with declaration field values</param>
		/// <returns>Vat7K_9 tax declaration form with properly filled XmlDocument </returns>
		public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
		{
			// Construct turns the dictionary into an XmlDocument. The result goes to the private
			// overload with sumUpFields false, so it is not run through SumUpFields again. If
			// Construct returned null, that overload would substitute an empty document.
			XmlDocument document = constructorFromDict.Construct(dictionary);
			return this.CreateFromXML(document, false);
		}

		/// <summary>
		/// Creates ITaxDeclarationForm from given declaration XmlDocument.
		/// </summary>
		/// <param name="xml">XmlDocument containing flat formatted declaration</param>
		/// <returns>Vat7K_9 tax declaration form with specifed XmlDocument </returns>
		public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
		{
			// Documents that come from outside take the summing path, unlike those built by
			// CreateFromDictionary.
			return this.CreateFromXML(xml, true);
		}

		/// <summary>
		/// Common end point of both public paths. The flag decides only whether a non-null document
		/// is passed through SumUpFields before it is wrapped.
		/// </summary>
		private ITaxDeclarationForm CreateFromXML(XmlDocument xml, bool sumUpFields)
		{
			// The null test comes before the flag, so SumUpFields is never called with null. A
			// null input gives an empty document even when sumUpFields is true.
			if (xml == null)
				xml = new XmlDocument();
			else if (sumUpFields)
				xml = constructorFromDict.SumUpFields(xml);
			// Whatever SumUpFields returned replaces the caller's document here, and the form is
			// built over that result.
			return new Vat7K_9TaxDeclarationForm(this, xml);
		}

		/// <summary>
		/// Creates ITaxDeclarationForm filled with nulls
		/// </summary>
		public ITaxDeclarationForm CreateEmpty()
		{
			// Gives the same kind of result as CreateFromXML(null): a form over a new, empty
			// XmlDocument with no summing step.
			return new Vat7K_9TaxDeclarationForm(this, new XmlDocument());
		}

		/// <summary>
		/// Contains list of TaxDeclarationFields common to every ITaxDeclarationForm
		/// of this type
		/// </summary>
		public IEnumerable<TaxDeclarationField> Fields { get { return this.fieldList; } }

		/// <summary>
		/// Contains list of TaxDeclarationSections common to every ITaxDeclarationForm
		/// of this type
		/// </summary>
		public IEnumerable<TaxDeclarationSection> Sections { get { return this.sectionList; } }

		/// <summary>
		/// Type of this TaxDeclarationFormContracts.TaxDeclarationFormType
		/// </summary>
        public string Type { get { return TypeString; } }

		/// <summary>
		/// General VAT-7K type
		/// </summary>
		public string BaseType { get { return BaseTypeString; } }

		/// <summary>
		/// Displayed name of declaration type: VAT-7K (9)
		/// </summary>
        public string DisplayName { get { return DisplayNameString; } }

		/// <summary>
		/// Description of declaration type
		/// </summary>
        public string Description { get { return DescriptionString; } }

		/// <summary>
		/// Version of this form type.
		/// </summary>
        public int Version { get { return 1; } }

		/// <summary>
		/// Version of Vat7K_9 type is always available in this case.
		/// </summary>
        public bool VersionIsAvailable { get { return true; } }

		/// <summary>
		/// Describes the period this version applies to (since 2015 Q3).
		/// </summary>
        public string VersionDescription { get { return VersionDescriptionString; } }

        /// <summary>
        /// Constant true. It matches the presence of CreateFromDictionary on this type.
        /// </summary>
        public bool SupportsDictionaryImport { get { return true; } }

        /// <summary>
        /// Constant true. No input changes it.
        /// </summary>
        public bool SupportedForOnlineProcessing { get { return true; } }

        /// <summary>
        /// Constant true for every form of this type.
        /// </summary>
        public bool RequiresSigning { get { return true; } }

		/// <summary>
		/// Returns the validSince field, which is set when the instance is created and is not
		/// reassigned anywhere in this class.
		/// </summary>
		public DateTime ValidSince
		{
			get { return validSince; }
		}

        /// <summary>
        /// The dictionary is not read, so any input, including null, returns Version, which is 1.
        /// </summary>
        public int SelectVersion(Dictionary<string, string> values)
        {
            return this.Version;
        }

        /// <summary>
        /// As with the dictionary overload, the document is not inspected, and any input gives 1.
        /// </summary>
        public int SelectVersion(XmlDocument xml)
        {
            return this.Version;
        }

		/// <summary>
		/// No properties apply to ITaxDeclarationForms of this type.
		/// Returns null for every value.
		/// </summary>
		public object GetProperty(string property)
		{
			// The property name is never examined, so null, empty and unknown names all give null.
			return null;
		}

		/// <summary>
		/// Creates hard-coded list of fields in the Vat7K_9 declaration
		/// </summary>
		/// <returns>Static list of fields.</returns>
		private List<TaxDeclarationField> CreateFieldsList()
		{
			// Holds 72 entries; the 100 is only the initial capacity. Each entry passes the same
			// code twice, then a label, a section id, a data type and a flag. Every section id
			// used here ("0", "A" to "H", "Z1 B") exists in CreateSectionList. The codes run P001,
			// P004–P009_4, P010–P066 without gaps, then P068, P069, P071, P072 and PZ1013. P004 is
			// limited to 1–4. P059–P062 offer only option 1, while P007, P008 and P063–P066 offer
			// options 1 and 2. The flag is true for the header, A, B and P063–P066 entries, and
			// false for all the others.
			return new List<TaxDeclarationField>(100)
			{
				new TaxDeclarationField("P001", "P001", "NIP podatnika", "0", new NipDT(), true),
				new TaxDeclarationField("P004", "P004", "Deklaracja za kwartał", "0", new IntegerDT() { MinValue = 1, MaxValue = 4 }, true),
				new TaxDeclarationField("P005", "P005", "Deklaracja za rok", "0", new IntegerDT(), true),
				new TaxDeclarationField("P006", "P006", "Urząd skarbowy podatnika", "A", new InlandRevenueDT(), true),
				new TaxDeclarationField("P007", "P007", "Cel złożenia deklaracji", "A", new NumOptionDT(new Dictionary<int, string>()
				{
					{ 1, "złożenie deklaracji" },
					{ 2, "korekta deklaracji" }
				}), true),
				new TaxDeclarationField("P008", "P008", "Rodzaj podatnika", "B", new NumOptionDT(new Dictionary<int, string>()
				{
					{ 1, "podatnik niebędący osobą fizyczną" },
					{ 2, "osoba fizyczna" }
				}), true),
				new TaxDeclarationField("P009_1", "P009_1", "Nazwisko / Nazwa", "B", new TextDT(), true),
				new TaxDeclarationField("P009_2", "P009_2", "Imię / REGON", "B", new TextDT(), true),
				new TaxDeclarationField("P009_3", "P009_3", "Data urodzenia", "B", new DateDT(), true),
				new TaxDeclarationField("P009_4", "P009_4", "PESEL", "B", new PeselDT(), true),
				new TaxDeclarationField("P010", "P010", "Podatek należny: Dostawa towarów w kraju zwolnona od podatku", "C", new DecimalDT(), false),
				new TaxDeclarationField("P011", "P011", "Podatek należny: Dostawa towarów poza krajem zwolnona od podatku", "C", new DecimalDT(), false),
				new TaxDeclarationField("P012", "P012", "w tym świadczenie usług, o których mowa w art.100 ust.1 pkt 4 ustawy", "C", new DecimalDT(), false),
				new TaxDeclarationField("P013", "P013", "Podatek należny: Dostawa towarów 0%", "C", new DecimalDT(), false),
				new TaxDeclarationField("P014", "P014", "w tym towary  art. 129 ustawy", "C", new DecimalDT(), false),
				new TaxDeclarationField("P015", "P015", "Podatek należny: Dostawa towarów netto 3% albo 5%", "C", new DecimalDT(), false),
				new TaxDeclarationField("P016", "P016", "Podatek należny: Dostawa towarów wartość VAT 3% albo 5%", "C", new DecimalDT(), false),
				new TaxDeclarationField("P017", "P017", "Podatek należny: Dostawa towarów netto 7% albo 8%", "C", new DecimalDT(), false),
				new TaxDeclarationField("P018", "P018", "Podatek należny: Dostawa towarów wartość VAT 7% albo 8%", "C", new DecimalDT(), false),
				new TaxDeclarationField("P019", "P019", "Podatek należny: Dostawa towarów netto 22% albo 23%", "C", new DecimalDT(), false),
				new TaxDeclarationField("P020", "P020", "Podatek należny: Dostawa towarów wartość VAT 22% albo 23%", "C", new DecimalDT(), false),
				new TaxDeclarationField("P021", "P021", "Podatek należny: Wewnątrzwspólnotowa dostawa towarów", "C", new DecimalDT(), false),
				new TaxDeclarationField("P022", "P022", "Podatek należny: Eksport towarów", "C", new DecimalDT(), false),
				new TaxDeclarationField("P023", "P023", "Podatek należny: Wewnątrzwspólnotowe nabycie towarów netto", "C", new DecimalDT(), false),
				new TaxDeclarationField("P024", "P024", "Podatek należny: Wewnątrzwspólnotowe nabycie towarów wartość VAT", "C", new DecimalDT(), false),
				new TaxDeclarationField("P025", "P025", "Podatek należny: Import towarów netto", "C", new DecimalDT(), false),
				new TaxDeclarationField("P026", "P026", "Podatek należny - Import towarów wartość VAT", "C", new DecimalDT(), false),
				new TaxDeclarationField("P027", "P027", "Podatek należny: Import usług z wyłączeniem... art 28b ustawy - netto", "C", new DecimalDT(), false),
				new TaxDeclarationField("P028", "P028", "Podatek należny: Import usług z wyłączeniem... art 28b ustawy - VAT", "C", new DecimalDT(), false),
				new TaxDeclarationField("P029", "P029", "Podatek należny: Import usług ... do których stosuje się art 28b ustawy - netto", "C", new DecimalDT(), false),
				new TaxDeclarationField("P030", "P030", "Podatek należny: Import usług ... do których stosuje się art 28b ustawy - VAT", "C", new DecimalDT(), false),
				new TaxDeclarationField("P031", "P031", "Podatek należny: Dostawa towarów, dla której podatnikiem jest nabywca zgodnie z art. 17 ust. 1 pkt 7 lub 8 ustawy netto", "C", new DecimalDT(), false),
				new TaxDeclarationField("P032", "P032", "Podatek należny: Dostawa towarów, dla której podatnikiem jest nabywca zgodnie z art. 17 ust. 1 pkt 5 ustawy - netto", "C", new DecimalDT(), false),
				new TaxDeclarationField("P033", "P033", "Podatek należny: Dostawa towarów, dla której podatnikiem jest nabywca zgodnie z art. 17 ust. 1 pkt 5 ustawy - VAT", "C", new DecimalDT(), false),
				new TaxDeclarationField("P034", "P034", "Podatek należny: Dostawa towarów oraz świadczenie usług, dla której podatnikiem jest nabywca zgodnie z art. 17 ust. 1 pkt 7 lub 8 ustawy - netto", "C", new DecimalDT(), false),
				new TaxDeclarationField("P035", "P035", "Podatek należny: Dostawa towarów oraz świadczenie usług, dla której podatnikiem jest nabywca zgodnie z art. 17 ust. 1 pkt 7 lub 8 ustawy - VAT", "C", new DecimalDT(), false),
				new TaxDeclarationField("P036", "P036", "Podatek należny: Kwota podatku należnego od towarów i usług objętych spisem z natury... wartość VAT", "C", new DecimalDT(), false),
				new TaxDeclarationField("P037", "P037", "Podatek należny: Kwota podatku należnego od wewnątrzwspólnotowego nabycia środków transportu... wartość VAT", "C", new DecimalDT(), false),
				new TaxDeclarationField("P038", "P038", "Podatek należny: Razem netto", "C", new DecimalDT(), false),
				new TaxDeclarationField("P039", "P039", "Podatek należny: Razem wartość VAT", "C", new DecimalDT(), false),
				new TaxDeclarationField("P040", "P040", "Kwota nadwyżki z poprzedniej deklaracji", "D", new DecimalDT(), false),
				new TaxDeclarationField("P041", "P041", "Nabycie towarów i usług zaliczanych u podatnika do środków: wartość netto", "D", new DecimalDT(), false),
				new TaxDeclarationField("P042", "P042", "Nabycie towarów i usług zaliczanych u podatnika do środków: wartość VAT", "D", new DecimalDT(), false),
				new TaxDeclarationField("P043", "P043", "Nabycie towarów i usług: wartość netto", "D", new DecimalDT(), false),
				new TaxDeclarationField("P044", "P044", "Nabycie towarów i usług: wartość VAT", "D", new DecimalDT(), false),
				new TaxDeclarationField("P045", "P045", "Korekta podatku naliczonego od nabycia środków trwałych", "D", new DecimalDT(), false),
				new TaxDeclarationField("P046", "P046", "Korekta podatku naliczonego od pozostałych nabyć", "D", new DecimalDT(), false),
				new TaxDeclarationField("P047", "P047", "Korekta podatku naliczonego, o której mowa w art. 89b ust. 1 ustawy", "D", new DecimalDT(), false),
				new TaxDeclarationField("P048", "P048", "Razem kwota VAT do odliczenia", "D", new DecimalDT(), false),
				new TaxDeclarationField("P049", "P049", "Kwota wydatkowana na zakup kas rejestrujących, do odliczenia w danym okresie rozliczeniowym", "E", new DecimalDT(), false),
				new TaxDeclarationField("P050", "P050", "Kwota podatku objęta zaniechaniem poboru", "E", new DecimalDT(), false),
				new TaxDeclarationField("P051", "P051", "Kwota podatku podlegająca wpłacie do US", "E", new DecimalDT(), false),
				new TaxDeclarationField("P052", "P052", "Kwota wydatkowana na zakup kas rejestrujących, przysługująca do zwrotu w danym okresie rozliczeniowym", "E", new DecimalDT(), false),
				new TaxDeclarationField("P053", "P053", "Nadwyżka podatku naliczonego do odliczenia", "E", new DecimalDT(), false),
				new TaxDeclarationField("P054", "P054", "Kwota do zwrotu na rachunek bankowy wskazany przez podatnika", "E", new DecimalDT(), false),
				new TaxDeclarationField("P055", "P055", "w tym kwota do zwrotu w terminie 25 dni", "E", new DecimalDT(), false),
				new TaxDeclarationField("P056", "P056", "w tym kwota do zwrotu w terminie 60 dni", "E", new DecimalDT(), false),
				new TaxDeclarationField("P057", "P057", "w tym kwota do zwrotu w terminie 180 dni", "E", new DecimalDT(), false),
				new TaxDeclarationField("P058", "P058", "Kwota podatku do przeniesienia", "E", new DecimalDT(), false),
				new TaxDeclarationField("P059", "P059", "art.119 ustawy", "F", new NumOptionDT(new Dictionary<int, string>()
				{
					{ 1, "tak" }
				}), false),
				new TaxDeclarationField("P060", "P060", "art.120 ust.4 lub 5 ustawy", "F", new NumOptionDT(new Dictionary<int, string>()
				{
					{ 1, "tak" }
				}), false),
				new TaxDeclarationField("P061", "P061", "art.122 ustawy", "F", new NumOptionDT(new Dictionary<int, string>()
				{
					{ 1, "tak" }
				}), false),
				new TaxDeclarationField("P062", "P062", "art.136 ustawy", "F", new NumOptionDT(new Dictionary<int, string>()
				{
					{ 1, "tak" }
				}), false),
				new TaxDeclarationField("P063", "P063", "Podatnik w okresie rozliczeniowym dokonał zwiększenia podatku naliczonego na podstawie art. 89b ust. 4 ustawy", "F", new NumOptionDT(new Dictionary<int, string>()
				{
					{ 1, "tak" },
					{ 2, "nie" }
				}), true),
				new TaxDeclarationField("P064", "P064", "Wniosek o zwrot podatku", "G", new NumOptionDT(new Dictionary<int, string>()
				{
					{ 1, "tak" },
					{ 2, "nie" }
				}), true),
				new TaxDeclarationField("P065", "P065", "Wniosek o przyspieszenie terminu zwrotu podatku", "G", new NumOptionDT(new Dictionary<int, string>()
				{
					{ 1, "tak" },
					{ 2, "nie" }
				}), true),
				new TaxDeclarationField("P066", "P066", "Zawiadomienie o skorygowaniu podstawy opodatkowania ... (VAT-ZD)", "G", new NumOptionDT(new Dictionary<int, string>()
				{
					{ 1, "tak" },
					{ 2, "nie" }
				}), true),
				new TaxDeclarationField("P068", "P068", "Imię", "H", new TextDT(), false),
				new TaxDeclarationField("P069", "P069", "Nazwisko", "H", new TextDT(), false),
				new TaxDeclarationField("P071", "P071", "Telefon", "H", new TextDT(), false),
				new TaxDeclarationField("P072", "P072", "Data wypełnienia", "H", new DateDT(), false),
				new TaxDeclarationField("PZ1013", "PZ1013", "Korekta deklaracji: uzasadnienie", "Z1 B", new TextDT(), false)
			};
		}

		/// <summary>
		/// Returns 14 sections in display order. No field refers to D.1, D.2, D.3 or I. Ids are
		/// compared as plain strings, so "Z1 B" must be written with its space exactly as the
		/// PZ1013 field writes it.
		/// </summary>
		private List<TaxDeclarationSection> CreateSectionList()
		{
			// A new list is built on every call. The constructor calls this method only once and
			// keeps the result in sectionList.
			return new List<TaxDeclarationSection>()
			{
				new TaxDeclarationSection("0", "Nagłowek deklaracji"),
				new TaxDeclarationSection("A", "Miejsce i cel składania deklaracji"),
				new TaxDeclarationSection("B", "Dane identyfikacyjne i adres podatnika"),
				new TaxDeclarationSection("C", "Rozliczenie podatku należnego"),
				new TaxDeclarationSection("D", "Rozliczenie podatku naliczonego"),
				new TaxDeclarationSection("D.1", "Przeniesienia"),
				new TaxDeclarationSection("D.2", "Nabycie towarów i usług oraz podatek naliczony z uwzględnienim korekt"),
				new TaxDeclarationSection("D.3", "Podatek naliczony - do odliczenia (w zł)"),
				new TaxDeclarationSection("E", "Obliczenie wysokości zobowiązania podatkowego lub kwoty zwrotu (w zł)"),
				new TaxDeclarationSection("F", "Informacje dodatkowe"),
				new TaxDeclarationSection("G", "Informacja o załacznikach"),
				new TaxDeclarationSection("H", "Oświadczenie podatnika lub osoby reprezentującej podatnika"),
				new TaxDeclarationSection("I", "Adnotacje urzędu skarbowego"),
				new TaxDeclarationSection("Z1 B", "Uzasadnienie przyczyn złożenia korekty"),
			};
		}
    }
}
