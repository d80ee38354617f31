/*
 * Describes one declaration form type: fixed identity strings, a version number, a start date, the
 * catalogue of fields and sections, and factories that wrap an XmlDocument in a
 * Vat7K_11TaxDeclarationForm. The constructor builds the field list, then the section list, and
 * then the DeclarationConstructor that handles dictionary conversion and field summing. Input
 * reaches a form in one of three ways. Dictionary input is converted to XML by Construct and is
 * not summed. XML input is passed through SumUpFields unless it is null. A null or empty start
 * yields a blank document with no summing.
 */
using System;
using System.Collections.Generic;

using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;

using System.Xml;
using System.Xml.XPath;

namespace eDeklaracje.TaxDeclarationForms.Vat7K_11
{
	// about this specific form
	public class Vat7K_11TaxDeclarationFormType : ITaxDeclarationFormType
	{
		/// <summary>
		/// BaseType drops the version suffix that TypeString carries, so both VAT-7K variants can
		/// share a BaseType while Type tells them apart. TypeString and DisplayNameString currently
		/// hold identical text.
		/// </summary>
		private const string BaseTypeString = "VAT-7K";
		private const string TypeString = "VAT-7K (11)";
		private const string DisplayNameString = "VAT-7K (11)";
		private const string DescriptionString = "Deklaracja dla podatku od towarów i usług";
        /// <summary>
        /// A single instance serves the whole form type. It is used both by CreateFromDictionary,
        /// through Construct, and by the summing branch of the private CreateFromXML, through
        /// SumUpFields.
        /// </summary>
        private readonly DeclarationConstructor constructorFromDict;

        /// <summary>
        /// Built once by the constructor and never rebuilt. Fields returns this same list object on
        /// every call, in the order the entries are declared in CreateFieldsList.
        /// </summary>
        private readonly List<TaxDeclarationField> fieldList;
        /// <summary>
        /// Built once by the constructor, like fieldList. Sections returns this same list object,
        /// in declaration order.
        /// </summary>
        private readonly List<TaxDeclarationSection> sectionList;

        /// <summary>
        /// Exposed unchanged through ValidSince. Nothing in this class compares it with the period
        /// entered in P004 and P005.
        /// </summary>
        private readonly DateTime validSince = new DateTime(2016, 10, 1);

		/// <summary>
		/// The order matters. Both lists are assigned before DeclarationConstructor receives this,
		/// so anything the constructor reads through Fields or Sections during its own construction
		/// already sees them populated.
		/// </summary>
		public Vat7K_11TaxDeclarationFormType()
		{
			this.fieldList = this.CreateFieldsList();
            this.sectionList = CreateSectionList();
            constructorFromDict = new DeclarationConstructor(this);
		}

        /// <summary>
        /// Construct turns the key/value pairs into an XmlDocument. That document then goes to the
        /// private overload with sumUpFields set to false, so dictionary input is never passed
        /// through SumUpFields here, unlike the public XML path.
        /// </summary>
        public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
        {
            var xml = constructorFromDict.Construct(dictionary);
            return CreateFromXML(xml, false);
        }

        /// <summary>
        /// Always asks for summing. A non-null document therefore goes through SumUpFields before a
        /// form is built. A null document bypasses summing and produces a form over a new empty
        /// XmlDocument.
        /// </summary>
        public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
        {
            return CreateFromXML(xml, true);
        }

        /// <summary>
        /// The null check comes first, so a fresh empty document is never summed even when
        /// sumUpFields is true. When summing runs, the document returned by SumUpFields replaces
        /// the input reference, and that returned document is the one the form receives.
        /// </summary>
        private ITaxDeclarationForm CreateFromXML(XmlDocument xml, bool sumUpFields)
        {
            if (xml == null)
                xml = new XmlDocument();
            else if (sumUpFields)
                xml = constructorFromDict.SumUpFields(xml);
            // Each form instance gets this type object together with its document, so every form
            // created here shares the same field and section lists.
            return new Vat7K_11TaxDeclarationForm(this, xml);
        }

        /// <summary>
        /// Gives the same result as CreateFromXML(null): a form over a new empty XmlDocument with
        /// no summing step.
        /// </summary>
        public ITaxDeclarationForm CreateEmpty()
        {
            return new Vat7K_11TaxDeclarationForm(this, new XmlDocument());
        }

        /// <summary>
        /// Exposes the list built in the constructor as IEnumerable, without copying it.
        /// </summary>
        public IEnumerable<TaxDeclarationField> Fields
        {
            get { return fieldList; }
        }

        /// <summary>
        /// Exposes the list built in the constructor as IEnumerable, without copying it.
        /// </summary>
        public IEnumerable<TaxDeclarationSection> Sections
        {
            get { return sectionList; }
        }

        public string Type { get { return TypeString; } }
        public string BaseType { get { return BaseTypeString; } }
        public string DisplayName { get { return DisplayNameString; } }
        public string Description { get { return DescriptionString; } }
        /// <summary>
        /// Constant 1. Both SelectVersion overloads return this value, so the type reports exactly
        /// one version.
        /// </summary>
        public int Version { get { return 1; } }
        public bool VersionIsAvailable { get { return true; } }
        /// <summary>
        /// Returns Description, so the version text is always the same as the form description.
        /// </summary>
        public string VersionDescription { get { return Description; } }
        public bool SupportsDictionaryImport { get { return true; } }
        public bool SupportedForOnlineProcessing { get { return true; } }
        public bool RequiresSigning { get { return true; } }
        public DateTime ValidSince { get { return validSince; } }

		/// <summary>
		/// Ignores the dictionary entirely, including null or empty input, and returns Version. Any
		/// set of values therefore selects version 1.
		/// </summary>
		public int SelectVersion(Dictionary<string, string> values)
		{
            return Version;
		}

        /// <summary>
        /// Ignores the document, including null, and returns Version. Any XML input therefore
        /// selects version 1.
        /// </summary>
        public int SelectVersion(XmlDocument xml)
        {
            return Version;
        }

        /// <summary>
        /// Returns null for every property name, including null and unknown names. Callers must
        /// treat null as "no value".
        /// </summary>
        public object GetProperty(string property)
        {
            return null;
        }

        /// <summary>
        /// Each field's fourth argument is a section id. It must match an id in CreateSectionList
        /// exactly, including case and inner spaces such as "Z1 B", or the field belongs to no
        /// listed section. The first two arguments repeat the same code, for example "P001" and
        /// "P001". The last argument is true only for the header, identification and option fields
        /// (sections 0, A, B and G). The single-option boxes of F, all amount fields in C, D and E,
        /// and the H and Z1 B text fields pass false. The quarter field P004 accepts only 1 to 4,
        /// while the year P005 has no range. Every option field uses integer keys starting at 1.
        /// The F fields offer only the single option 1.
        /// </summary>
        private List<TaxDeclarationField> CreateFieldsList()
        {
            // The capacity of 100 is only the initial allocation. The list ends up holding 74
            // entries: 3 in section 0, 2 in A, 5 in B, 32 in C, 10 in D, 10 in E, 4 in F, 3 in G,
            // 4 in H and 1 in Z1 B. Codes are not contiguous: P002, P003, P069 and P072 do not
            // appear, and the last entry uses the PZ1 prefix instead of P. The entry order here is
            // the order that Fields enumerates.
            return new List<TaxDeclarationField>(100)
            {
				//----------------
				// section 0
				//----------------
				new TaxDeclarationField(
					"P001", 
					"P001", 
					"NIP podatnika",
					"0",
					new NipDT(),
					true),

				new TaxDeclarationField(
					"P004", 
					"P004", 
					"Deklaracja za kwartał",
					"0",
					new IntegerDT { MinValue = 1, MaxValue = 4 },
					true),
				
				new TaxDeclarationField(
					"P005", 
					"P005", 
					"Deklaracja za rok",
					"0",
					new IntegerDT(),
					true),

				new TaxDeclarationField(
					"P006", 
					"P006", 
					"Urząd skarbowy podatnika",
					"A",
					new InlandRevenueDT(),
					true),

				new TaxDeclarationField(
					"P007", 
					"P007", 
					"Cel złożenia deklaracji",
					"A",
					new NumOptionDT(new Dictionary<int, string>
                        {
							{ 1, "złożenie deklaracji" },
							{ 2, "korekta deklaracji" }
                        }),
					true),

				new TaxDeclarationField(
					"P008", 
					"P008", 
					"Rodzaj podatnika",
					"B",
					new NumOptionDT(new Dictionary<int, string>
					{
						{ 1, "podatnik niebędący osobą fizyczną" },
						{ 2, "osoba fizyczna" },
					}),
					true),

				new TaxDeclarationField(
					"P009_1", 
					"P009_1", 
					"Nazwisko / Nazwa",
					"B",
					new TextDT(),
					true),

				new TaxDeclarationField(
					"P009_2", 
					"P009_2", 
					"Imię / REGON",
					"B",
					new TextDT(),
					true),

				new TaxDeclarationField(
					"P009_3", 
					"P009_3", 
					"Data urodzenia",
					"B",
					new DateDT(),
					true),

				new TaxDeclarationField(
					"P009_4", 
					"P009_4", 
					"PESEL",
					"B",
					new PeselDT(),
					true),



				//----------------
				// section C
				//----------------
				new TaxDeclarationField(
					"P010", 
					"P010", 
					"Podatek należny: Dostawa towarów w kraju zwolnona od podatku",
					"C",
					new DecimalDT(),
					false),

				new TaxDeclarationField(
					"P011", 
					"P011", 
					"Podatek należny: Dostawa towarów poza krajem zwolnona od podatku",
				    "C",
					new DecimalDT(),
					false),

				new TaxDeclarationField(
					"P012", 
					"P012", 
					"w tym świadczenie usług, o których mowa w art.100 ust.1 pkt 4 ustawy",
					"C",
					new DecimalDT(),
					false),

				new TaxDeclarationField(
					"P013", 
					"P013", 
					"Podatek należny: Dostawa towarów 0%",
					"C",
					new DecimalDT(),
					false),

				new TaxDeclarationField(
					"P014", 
					"P014", 
					"w tym towary  art. 129 ustawy",
					"C",
					new DecimalDT(),
					false),

                new TaxDeclarationField(
					"P015", 
					"P015", 
					"Podatek należny: Dostawa towarów netto 3% albo 5%",
					"C",
					new DecimalDT(),
					false),

                new TaxDeclarationField(
					"P016", 
					"P016", 
					"Podatek należny: Dostawa towarów wartość VAT 3% albo 5%",
					"C",
					new DecimalDT(),
					false),

                new TaxDeclarationField(
					"P017", 
					"P017", 
					"Podatek należny: Dostawa towarów netto 7% albo 8%",
					"C",
					new DecimalDT(),
					false),

                new TaxDeclarationField(
					"P018", 
					"P018", 
					"Podatek należny: Dostawa towarów wartość VAT 7% albo 8%",
					"C",
					new DecimalDT(),
					false),

                new TaxDeclarationField(
					"P019", 
					"P019", 
					"Podatek należny: Dostawa towarów netto 22% albo 23%",
					"C",
					new DecimalDT(),
					false),

                new TaxDeclarationField(
					"P020", 
					"P020", 
					"Podatek należny: Dostawa towarów wartość VAT 22% albo 23%",
					"C",
					new DecimalDT(),
					false),

                new TaxDeclarationField(
					"P021", 
					"P021", 
					"Podatek należny: Wewnątrzwspólnotowa dostawa towarów",
					"C",
					new DecimalDT(),
					false),

                new TaxDeclarationField(
					"P022", 
					"P022", 
					"Podatek należny: Eksport towarów",
					"C",
					new DecimalDT(),
					false),

                new TaxDeclarationField(
					"P023", 
					"P023", 
					"Podatek należny: Wewnątrzwspólnotowe nabycie towarów netto",
					"C",
					new DecimalDT(),
					false),

                new TaxDeclarationField(
					"P024", 
					"P024", 
					"Podatek należny: Wewnątrzwspólnotowe nabycie towarów wartość VAT",
					"C",
					new DecimalDT(),
					false),

                new TaxDeclarationField(
					"P025", 
					"P025", 
					"Podatek należny: Import towarów netto",
					"C",
					new DecimalDT(),
					false),

                new TaxDeclarationField(
					"P026", 
					"P026", 
					"Podatek należny - Import towarów wartość VAT",
					"C",
					new DecimalDT(),
					false),

                new TaxDeclarationField(
					"P027", 
					"P027", 
					"Podatek należny: Import usług z wyłączeniem... art 28b ustawy - netto",
					"C",
					new DecimalDT(),
					false),

                new TaxDeclarationField(
					"P028", 
					"P028", 
					"Podatek należny: Import usług z wyłączeniem... art 28b ustawy - VAT",
					"C",
					new DecimalDT(),
					false),

                new TaxDeclarationField(
					"P029", 
					"P029", 
					"Podatek należny: Import usług ... do których stosuje się art 28b ustawy - netto",
					"C",
					new DecimalDT(),
					false),

                new TaxDeclarationField(
					"P030", 
					"P030", 
					"Podatek należny: Import usług ... do których stosuje się art 28b ustawy - VAT",
					"C",
					new DecimalDT(),
					false),

                new TaxDeclarationField(
					"P031", 
					"P031", 
					"Podatek należny: Dostawa towarów, dla której podatnikiem jest nabywca zgodnie z art. 17 ust. 1 pkt 7 lub 8 ustawy netto",
					"C",
					new DecimalDT(),
					false),

                new TaxDeclarationField(
					"P032", 
					"P032", 
					"Podatek należny: Dostawa towarów, dla której podatnikiem jest nabywca zgodnie z art. 17 ust. 1 pkt 5 ustawy - netto",
					"C",
					new DecimalDT(),
					false),

                new TaxDeclarationField(
					"P033", 
					"P033", 
					"Podatek należny: Dostawa towarów, dla której podatnikiem jest nabywca zgodnie z art. 17 ust. 1 pkt 5 ustawy - VAT",
					"C",
					new DecimalDT(),
					false),

                new TaxDeclarationField(
					"P034", 
					"P034", 
					"Podatek należny: Dostawa towarów oraz świadczenie usług, dla której podatnikiem jest nabywca zgodnie z art. 17 ust. 1 pkt 7 lub 8 ustawy - netto",
					"C",
					new DecimalDT(),
					false),

                new TaxDeclarationField(
					"P035", 
					"P035", 
					"Podatek należny: Dostawa towarów oraz świadczenie usług, dla której podatnikiem jest nabywca zgodnie z art. 17 ust. 1 pkt 7 lub 8 ustawy - VAT",
					"C",
					new DecimalDT(),
					false),

                new TaxDeclarationField(
					"P036", 
					"P036", 
					"Podatek należny: Kwota podatku należnego od towarów i usług objętych spisem z natury... wartość VAT",
					"C",
					new DecimalDT(),
					false),

                new TaxDeclarationField(
					"P037", 
					"P037", 
					"Podatek należny: Zwrot odliczonej lub zwróconej kwoty wydatkowanej na zakup kas rejestrujących o których mowa w art. 111 ust. 6 ustawy",
					"C",
					new DecimalDT(),
					false),

                new TaxDeclarationField(
					"P038", 
					"P038", 
					"Podatek należny: Kwota podatku należnego od wewnątrzwspólnotowego nabycia środków transportu... wartość VAT",
					"C",
					new DecimalDT(),
					false),

                new TaxDeclarationField(
					"P039", 
					"P039", 
					"Podatek należny: Kwota podatku od wewnątrzwspólnotowego nabycia paliw silnikowych, ... wartość VAT",
					"C",
					new DecimalDT(),
					false),

				new TaxDeclarationField(
					"P040", 
					"P040", 
					"Podatek należny: Razem netto",
					"C",
					new DecimalDT(),
					false),

                new TaxDeclarationField(
					"P041", 
					"P041", 
					"Podatek należny: Razem wartość VAT",
					"C",
					new DecimalDT(),
					false),


                //----------------
				// section D
				//----------------
				new TaxDeclarationField(
					"P042", 
					"P042", 
					"Kwota nadwyżki z poprzedniej deklaracji",
					"D",
					new DecimalDT(),
					false),

                new TaxDeclarationField(
					"P043", 
					"P043", 
					"Nabycie towarów i usług zaliczanych u podatnika do środków: wartość netto",
					"D",
					new DecimalDT(),
					false),

                new TaxDeclarationField(
					"P044", 
					"P044", 
					"Nabycie towarów i usług zaliczanych u podatnika do środków: wartość VAT",
					"D",
					new DecimalDT(),
					false),

                new TaxDeclarationField(
					"P045", 
					"P045", 
					"Nabycie towarów i usług: wartość netto",
					"D",
					new DecimalDT(),
					false),

                new TaxDeclarationField(
					"P046", 
					"P046", 
					"Nabycie towarów i usług: wartość VAT",
					"D",
					new DecimalDT(),
					false),

                new TaxDeclarationField(
					"P047", 
					"P047", 
					"Korekta podatku naliczonego od nabycia środków trwałych",
					"D",
					new DecimalDT(),
					false),

                new TaxDeclarationField(
					"P048", 
					"P048", 
					"Korekta podatku naliczonego od pozostałych nabyć",
					"D",
					new DecimalDT(),
					false),

                new TaxDeclarationField(
					"P049", 
					"P049", 
					"Korekta podatku naliczonego, o której mowa w art. 89b ust. 1 ustawy",
					"D",
					new DecimalDT(),
					false),

                new TaxDeclarationField(
					"P050", 
					"P050", 
					"Korekta podatku naliczonego, o której mowa w art. 89b ust. 4 ustawy",
					"D",
					new DecimalDT(),
					false),

                new TaxDeclarationField(
					"P051", 
					"P051", 
					"Razem kwota VAT do odliczenia",
					"D",
					new DecimalDT(),
					false),


				//----------------
				// section E
				//----------------
				new TaxDeclarationField(
					"P052", 
					"P052", 
					"Kwota wydatkowana na zakup kas rejestrujących, do odliczenia w danym okresie rozliczeniowym",
					"E",
					new DecimalDT(),
					false),

				new TaxDeclarationField(
					"P053", 
					"P053", 
					"Kwota podatku objęta zaniechaniem poboru",
					"E",
					new DecimalDT(),
					false),

				new TaxDeclarationField(
					"P054", 
					"P054", 
					"Kwota podatku podlegająca wpłacie do US",
					"E",
					new DecimalDT(),
					false),

				new TaxDeclarationField(
					"P055", 
					"P055", 
					"Kwota wydatkowana na zakup kas rejestrujących, przysługująca do zwrotu w danym okresie rozliczeniowym",
					"E",
					new DecimalDT(),
					false),

				new TaxDeclarationField(
					"P056", 
					"P056", 
					"Nadwyżka podatku naliczonego do odliczenia",
					"E",
					new DecimalDT(),
					false),

				new TaxDeclarationField(
					"P057", 
					"P057", 
					"Kwota do zwrotu na rachunek bankowy wskazany przez podatnika",
					"E",
					new DecimalDT(),
					false),

                new TaxDeclarationField(
					"P058", 
					"P058", 
					"w tym kwota do zwrotu w terminie 25 dni",
					"E",
					new DecimalDT(),
					false),

                new TaxDeclarationField(
					"P059", 
					"P059", 
					"w tym kwota do zwrotu w terminie 60 dni",
					"E",
					new DecimalDT(),
					false),

                new TaxDeclarationField(
					"P060", 
					"P060", 
					"w tym kwota do zwrotu w terminie 180 dni",
					"E",
					new DecimalDT(),
					false),

				new TaxDeclarationField(
					"P061", 
					"P061", 
					"Kwota podatku do przeniesienia",
					"E",
					new DecimalDT(),
					false),

				
				//----------------
				// section F
				//----------------
				new TaxDeclarationField(
					"P062",
					"P062",
					"art.119 ustawy",
					"F",
                    new NumOptionDT(new Dictionary<int, string>
                        {
							{ 1, "tak" }
                        }),
					false),

				new TaxDeclarationField(
					"P063", 
					"P063", 
					"art.120 ust.4 lub 5 ustawy",
					"F",
					 new NumOptionDT(new Dictionary<int, string>
                        {
							{ 1, "tak" }
                        }),
					false),

				new TaxDeclarationField(
					"P064", 
					"P064", 
					"art.122 ustawy",
					"F",
					 new NumOptionDT(new Dictionary<int, string>
                        {
							{ 1, "tak" }
                        }),
					false),

				new TaxDeclarationField(
					"P065", 
					"P065", 
					"art.136 ustawy",
					"F",
					 new NumOptionDT(new Dictionary<int, string>
                        {
							{ 1, "tak" }
                        }),
					false),


				//----------------
				// section G
				//----------------
				new TaxDeclarationField(
					"P066", 
					"P066", 
					"Wniosek o zwrot podatku",
					"G",
					new NumOptionDT(new Dictionary<int, string>
					{
						{ 1, "tak" },
						{ 2, "nie" },
					}),
					true),	
				
				new TaxDeclarationField(
					"P067", 
					"P067", 
					"Wniosek o przyspieszenie terminu zwrotu podatku",
					"G",
					 new NumOptionDT(new Dictionary<int, string>
					{
						{ 1, "tak" },
						{ 2, "nie" },
					}),
					true),
				
				new TaxDeclarationField(
					"P068", 
					"P068", 
					"Zawiadomienie o skorygowaniu podstawy opodatkowania ... (VAT-ZD)",
					"G",
					new NumOptionDT(new Dictionary<int, string>
					{
						{ 1, "tak" },
						{ 2, "nie" },
					}),
					true),
				
				//----------------
				// section H
				//----------------
				new TaxDeclarationField(
					"P070", 
					"P070", 
					"Imię",
					"H",
					new TextDT(),
					false),	
				
				new TaxDeclarationField(
					"P071", 
					"P071", 
					"Nazwisko",
					"H",
					new TextDT(),
					false),	
				
				new TaxDeclarationField(
					"P073", 
					"P073", 
					"Telefon",
					"H",
					new TextDT(),
					false),

				new TaxDeclarationField(
					"P074", 
					"P074", 
					"Data wypełnienia",
					"H",
					new DateDT(),
					false),

				// stronaZ1B
				new TaxDeclarationField(
					"PZ1013", 
					"PZ1013", 
					"Korekta deklaracji: uzasadnienie",
					"Z1 B",
					new TextDT(),
					false),	

            };
		}

        private List<TaxDeclarationSection> CreateSectionList()
        {
            // Ids are compared as written, so renaming "Z1 B" here without also changing PZ1013
            // leaves that field outside every listed section. The same applies to any other id.
            return new List<TaxDeclarationSection>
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
