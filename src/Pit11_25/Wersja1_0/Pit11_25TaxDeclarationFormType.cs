/*
 * Implements ITaxDeclarationFormType for one information-return form. It exposes fixed identity
 * strings and capability flags, a catalogue of fields with the sections they belong to, and
 * factory methods that wrap an XmlDocument in a Pit11_25TaxDeclarationForm. Both catalogues are
 * built once in the constructor and shared by every form this instance creates, because each form
 * is handed this object. Input reaches a form by one of three paths: a string dictionary is turned
 * into XML by the DeclarationConstructor and then handled like XML input; non-null XML goes
 * through SumUpFields before wrapping; a null document or CreateEmpty gives a form over a new
 * empty XmlDocument. Version selection is passed on to the static VersionSelector.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;

namespace eDeklaracje.TaxDeclarationForms.Pit11_25.Wersja1_0
{
   /// <summary>
   /// After the constructor runs, every member reads only readonly fields or constants, so one
   /// instance can serve any number of forms and the properties always return the same answers.
   /// </summary>
   public class Pit11_25TaxDeclarationFormType : ITaxDeclarationFormType
   {
      /// <summary>
      /// BaseTypeString is the family name without the variant suffix that TypeString carries;
      /// TypeString and DisplayNameString hold the same text but are returned by separate
      /// properties, so each can be changed without affecting the other.
      /// </summary>
      private const string BaseTypeString = "PIT-11";
      private const string TypeString = "PIT-11 (25)";
      private const string DisplayNameString = "PIT-11 (25)";
      private const string DescriptionString = "Informacja o dochodach oraz o pobranych zaliczkach na podatek dochodowy";
      private const string VersionDescriptionString = "Oryginalna, archiwalna wersja formularza (1-0E)";
      /// <summary>
      /// Despite its name, this one object serves two paths: converting dictionaries to XML in
      /// CreateFromDictionary and recalculating XML input in CreateFromXML.
      /// </summary>
      private readonly DeclarationConstructor constructorFromDict;
      private readonly List<TaxDeclarationField> fieldList;
      private readonly List<TaxDeclarationSection> sectionList;
      /// <summary>
      /// Fixed value exposed through ValidSince; it is set by the initializer before the
      /// constructor body runs and never changes afterwards.
      /// </summary>
      private readonly DateTime validSince = new DateTime(2020, 1, 1);

      /// <summary>
      /// The two catalogues are filled before this instance is passed to DeclarationConstructor, so
      /// anything that constructor reads through Fields or Sections during its own setup already
      /// sees complete lists. Moving the last assignment above the first two would expose empty
      /// (null) lists at that point.
      /// </summary>
      public Pit11_25TaxDeclarationFormType()
      {
         this.fieldList = CreateFieldsList();
         this.sectionList = CreateSectionList();
         this.constructorFromDict = new DeclarationConstructor(this);
      }

      /// <summary>
      /// Goes through the public CreateFromXML rather than the private overload, so XML built from
      /// a dictionary also goes through SumUpFields. That makes two passes through
      /// constructorFromDict: Construct first, then SumUpFields on its output.
      /// </summary>
      public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
      {
         XmlDocument xml = constructorFromDict.Construct(dictionary);
         return CreateFromXML(xml);
      }

      /// <summary>
      /// Public entry point that always asks for summing; callers cannot turn it off from outside
      /// this class.
      /// </summary>
      public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
      {
         return CreateFromXML(xml, true /* sumUp fields */);
      }

      /// <summary>
      /// The sumUpFields flag is consulted only when xml is not null; a null document skips summing
      /// whatever the flag says.
      /// </summary>
      private ITaxDeclarationForm CreateFromXML(XmlDocument xml, bool sumUpFields)
      {
         // A null document is replaced with a new, empty XmlDocument instead of being rejected, so
         // the resulting form is the same as the one CreateEmpty builds.
         if (xml == null)
         {
            xml = new XmlDocument();
         }
         else if(sumUpFields)
         {
            // The reference is reassigned to whatever SumUpFields returns, so the form wraps that
            // result rather than the caller's argument.
            xml = constructorFromDict.SumUpFields(xml);
         }

         // Every path ends here, handing the form both this type object (and so its field and
         // section catalogues) and the prepared document.
         return new Pit11_25TaxDeclarationForm(this, xml);
      }

      /// <summary>
      /// Builds the form directly, without going through CreateFromXML or SumUpFields, so no
      /// recalculation step runs on the empty document.
      /// </summary>
      public ITaxDeclarationForm CreateEmpty()
      {
         return new Pit11_25TaxDeclarationForm(this, new XmlDocument());
      }

      /// <summary>
      /// Both properties return the stored List instances typed as IEnumerable, so every caller and
      /// every form share the same list objects and see them in the order they were created.
      /// </summary>
      public IEnumerable<TaxDeclarationField> Fields { get { return this.fieldList; } }
      public IEnumerable<TaxDeclarationSection> Sections { get { return this.sectionList; } }
      /// <summary>
      /// Type is the full identifier including the variant, while BaseType gives only the family
      /// name that the variants share.
      /// </summary>
      public string Type { get { return TypeString; } }
      public string BaseType { get { return BaseTypeString; } }
      public string DisplayName { get { return DisplayNameString; } }
      public string Description { get { return DescriptionString; } }

      /// <summary>
      /// Constant version number for this class. It is independent of the result of SelectVersion,
      /// which is computed from the input data by VersionSelector.
      /// </summary>
      public int Version { get { return 1; } }
      public bool VersionIsAvailable { get { return true; } }
      public string VersionDescription { get { return VersionDescriptionString; }}

      /// <summary>
      /// These three flags are constants; SupportsDictionaryImport being true matches the
      /// CreateFromDictionary path implemented above.
      /// </summary>
      public bool SupportsDictionaryImport { get { return true; } }
      public bool SupportedForOnlineProcessing { get { return true; } }
      public bool RequiresSigning { get { return true; } }
      /// <summary>
      /// Returns the readonly value set in the field initializer.
      /// </summary>
      public DateTime ValidSince { get { return this.validSince; } }

      /// <summary>
      /// Both overloads pass the call straight to the static VersionSelector and keep no state
      /// here, so the result depends only on the values or document passed in.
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
      /// Returns null for every property name, including null or unknown names; no named properties
      /// are provided by this type.
      /// </summary>
      public object GetProperty(string property)
      {
         return null;
      }

      /// <summary>
      /// Builds the field catalogue in display order. Each entry takes, in order: field code, print
      /// label, description, section code, a value-type object, and a required flag. The value-type
      /// object is the unlabelled fifth argument. The initial capacity of 100 is only a starting
      /// size: the list holds 142 entries and grows past it as they are added.
      /// </summary>
      private List<TaxDeclarationField> CreateFieldsList()
      {
         // Section codes used here must match the codes created in CreateSectionList. The codes in
         // use are "0", "A" through "G" and "Z1 B". Sections "H" and "I" are defined there but no
         // field in this list points to them.
         return new List<TaxDeclarationField>(100)
         { 
         //Kod pola, Wydruk, Opis, Sekcja, Wymagane
         new TaxDeclarationField("P001", "P001", "NIP / PESEL płatnika", "0", new TextDT(), true), 
         new TaxDeclarationField("P004", "P004", "Rok", "0", new IntegerDT(), true), 
         new TaxDeclarationField("P005", "P005", "Numer informacji", "0", new IntegerDT(), true), 
         new TaxDeclarationField("P006", "P006", "Urząd skarbowy", "A", new InlandRevenueDT(), true), 
         new TaxDeclarationField("P007", "P007", "Cel złożenia", "A", new NumOptionDT(new Dictionary <int, string>{{1,"złożenie informacji"},{2,"korekta informacji"}}), true), 
         new TaxDeclarationField("P008", "P008", "Rodzaj płatnika", "B", new NumOptionDT(new Dictionary <int, string>{{1,"płatnik niebędący osobą fizyczną"},{2,"osoba fizyczna"}}), true), 
         new TaxDeclarationField("P009", "P009", "Nazwa płatnika", "B", new TextDT(), true), 
         new TaxDeclarationField("P009_1", "P009_1", "Nazwa płatnika", "B", new TextDT(), true),
         new TaxDeclarationField("P009_2", "P009_2", "REGON", "B", new TextDT(), true), 
         new TaxDeclarationField("P010", "P010", "", "B", new TextDT(), true), 
         new TaxDeclarationField("P010_1", "P010_1", "Nazwisko płatnika", "B", new TextDT(), true),
         new TaxDeclarationField("P010_2", "P010_2", "Pierwsze imię", "B", new TextDT(), true), 
         new TaxDeclarationField("P010_3", "P010_3", "Data urodzenia", "B", new DateDT(), true), 
         new TaxDeclarationField("P011", "P011", "Rodzaj obowiązku podatkowego podatnika", "C", new NumOptionDT(new Dictionary <int, string>{{1,"nieograniczony obowiązek podatkowy (rezydent)"},{2,"ograniczony obowiązek podatkowy (nierezydent)"}}), true), 
         new TaxDeclarationField("P012", "P012", "NIP / PESEL Podatnika", "C", new TextDT(), true), 
         new TaxDeclarationField("P013", "P013", "Zagraniczny numer identyfikacyjny podatnika", "C", new TextDT(), true), 
         new TaxDeclarationField("P014", "P014", "Rodzaj numeru identyfikacyjnego", "C", new NumOptionDT(new Dictionary <int, string>{{1,"NUMER IDENTYFIKACYJNY TIN"},{2,"NUMER UBEZPIECZENIOWY"},{3,"PASZPORT"},{4,"URZĘDOWY DOKUMENT STWIERDZJĄCY TOZSAMOŚĆ"},{8,"INNY RODZAJ IDENTYFIKACJI PODATKOWEJ"},{9,"INNY DOKUMENT STWIERDZAJACY TOŻSAMOŚĆ"}}), true), 
         new TaxDeclarationField("P015", "P015", "Kraj wydania numeru identyfikacyjnego", "C", new CountryDT(), true), 
         new TaxDeclarationField("P016", "P016", "Nazwisko podatnika", "C", new TextDT(), true), 
         new TaxDeclarationField("P017", "P017", "Imię podatnika", "C", new TextDT(), true), 
         new TaxDeclarationField("P018", "P018", "Data urodzenia podatnika", "C", new DateDT(), true), 
         new TaxDeclarationField("P019", "P019", "Kraj podatnika", "C", new CountryDT(), true), 
         new TaxDeclarationField("P020", "P020", "Województwo podatnika", "C", new TextDT(), true), 
         new TaxDeclarationField("P021", "P021", "Powiat podatnika", "C", new TextDT(), true), 
         new TaxDeclarationField("P022", "P022", "Gmina podatnika", "C", new TextDT(), true), 
         new TaxDeclarationField("P023", "P023", "Ulica podatnika", "C", new TextDT(), true),
         new TaxDeclarationField("P024", "P024", "Nr domu podatnika", "C", new TextDT(), true), 
         new TaxDeclarationField("P025", "P025", "Nr mieszkania podatnika", "C", new TextDT(), true), 
         new TaxDeclarationField("P026", "P026", "Miejscowość podatnika", "C", new TextDT(), true), 
         new TaxDeclarationField("P027", "P027", "Kod pocztowy podatnika", "C", new TextDT(), true), 
         new TaxDeclarationField("P028", "P028", "Koszty uzyskania przychodów dot.poz.30", "D", new NumOptionDT(new Dictionary <int, string>{{1,"z jednego stosunku pracy (stosunków pokrewnych)"},{2,"z więcej niż jednego stosunku pracy (stosunków pokrewnych)"},{3,"z jednego stosunku pracy (stosunków pokrewnych) , podwyższone..."},{4,"z więcej niż jednego stosunku pracy (stosunków pokrewnych), podwyższone..."}}), true), 
         new TaxDeclarationField("P029", "P029", "Należności ze stosunku... - przychód", "E", new DecimalDT(), false), 
         new TaxDeclarationField("P030", "P030", "Należności ze stosunku... - koszty uzyskania", "E", new DecimalDT(), false), 
         new TaxDeclarationField("P031", "P031", "Należności ze stosunku... - Dochód", "E", new DecimalDT(), false), 
         new TaxDeclarationField("P032", "P032", "Należności ze stosunku... - dochód zw. od podatku", "E", new DecimalDT(), false), 
         new TaxDeclarationField("P033", "P033", "Należności ze stosunku... - zaliczka pobrana przez płatn.", "E", new DecimalDT(), false), 
         new TaxDeclarationField("P034", "P034", "Należności ze stosunku... - przychód 2", "E", new DecimalDT(), false),
         new TaxDeclarationField("P035", "P035", "Należności ze stosunku - koszty uzyskania przychodu 2", "E", new DecimalDT(), false), 
         new TaxDeclarationField("P036", "P036", "Należności z tytułów wymienionych w wierszu 1... - przychód", "E", new DecimalDT(), false), 
         new TaxDeclarationField("P037", "P037", "Należności z tytułów wymienionych w wierszu 1... - koszty uzyskania", "E", new DecimalDT(), false), 
         new TaxDeclarationField("P038", "P038", "Należności z tytułów wymienionych w wierszu 1... - Dochód", "E", new DecimalDT(), false), 
         new TaxDeclarationField("P039", "P039", "Należności z tytułów wymienionych w wierszu 1... - dochód zw. od podatku", "E", new DecimalDT(), false), 
         new TaxDeclarationField("P040", "P040", "Należności z tytułów wymienionych w wierszu 1... - zaliczka pobrana przez płatn.", "E", new DecimalDT(), false), 
         new TaxDeclarationField("P041", "P041", "Należności z tytułów wymienionych w wierszu 1... - przychód 2", "E", new DecimalDT(), false), 
         new TaxDeclarationField("P042", "P042", "Należności z tytułów wymienionych w wierszu 1 - koszty uzyskania przychodu 2", "E", new DecimalDT(), false), 
         new TaxDeclarationField("P043", "P043", "Emerytury - renty zagraniczne - przychód", "E", new DecimalDT(), false), 
         new TaxDeclarationField("P044", "P044", "Emerytury - renty zagraniczne - dochód", "E", new DecimalDT(), false),
         new TaxDeclarationField("P045", "P045", "Emerytury - renty zagraniczne - dochód zw. od podatku", "E", new DecimalDT(), false),
         new TaxDeclarationField("P046", "P046", "Emerytury - renty zagraniczne - zaliczka pobrana", "E", new DecimalDT(), false), 
         new TaxDeclarationField("P047", "P047", "Działalność wykonywana osobiście... - przychód", "E", new DecimalDT(), false), 
         new TaxDeclarationField("P048", "P048", "Działalność wykonywana osobiście... - koszty uzyskania", "E", new DecimalDT(), false),
         new TaxDeclarationField("P049", "P049", "Działalność wykonywana osobiście... - dochód", "E", new DecimalDT(), false), 
         new TaxDeclarationField("P050", "P050", "Działalność wykonywana osobiście - zaliczka pobrana", "E", new DecimalDT(), false), 
         new TaxDeclarationField("P051", "P051", "Należności z tytułu umowy zlecenia... - przychód", "E", new DecimalDT(), false), 
         new TaxDeclarationField("P052", "P052", "Należności z tytułu umowy zlecenia... - koszty uzysk.", "E", new DecimalDT(), false), 
         new TaxDeclarationField("P053", "P053", "Należności z tytułu umowy zlecenia... - dochód", "E", new DecimalDT(), false), 
         new TaxDeclarationField("P054", "P054", "Należności z tytułu umowy zlecenia... - zaliczka pobr.", "E", new DecimalDT(), false), 
         new TaxDeclarationField("P055", "P055", "Należności z tytułu umowy zlecenia... - przychód", "E", new DecimalDT(), false), 
         new TaxDeclarationField("P056", "P056", "Należności z tytułu umowy zlecenia... - koszty uzysk.", "E", new DecimalDT(), false), 
         new TaxDeclarationField("P057", "P057", "Należności z tytułu umowy zlecenia... - dochód", "E", new DecimalDT(), false), 
         new TaxDeclarationField("P058", "P058", "Należności z tytułu umowy zlecenia... - zaliczka pobr.", "E", new DecimalDT(), false), 
         new TaxDeclarationField("P059", "P059", "Prawa autorskie i inne prawa... - przychód", "E", new DecimalDT(), false), 
         new TaxDeclarationField("P060", "P060", "Prawa autorskie i inne prawa... - dochód", "E", new DecimalDT(), false), 
         new TaxDeclarationField("P061", "P061", "Prawa autorskie i inne prawa... - zaliczka pobrana", "E", new DecimalDT(), false), 
         new TaxDeclarationField("P062", "P062", "Prawa autorskie i inne prawa... - przychód 2", "E", new DecimalDT(), false), 
         new TaxDeclarationField("P063", "P063", "Prawa autorskie i inne prawa... - koszty uzyskania 2", "E", new DecimalDT(), false), 
         new TaxDeclarationField("P064", "P064", "Inne źródła - przychód", "E", new DecimalDT(), false), 
         new TaxDeclarationField("P065", "P065", "Inne źródła - koszty uzysk.", "E", new DecimalDT(), false), 
         new TaxDeclarationField("P066", "P066", "Inne źródła - dochód", "E", new DecimalDT(), false), 
         new TaxDeclarationField("P067", "P067", "Inne źródła - dochód zwolniony od podatku", "E", new DecimalDT(), false), 
         new TaxDeclarationField("P068", "P068", "Inne źródła - zaliczka pobrana", "E", new DecimalDT(), false), 
         new TaxDeclarationField("P069", "P069", "Składki na ubezpieczenia społeczne...", "E", new DecimalDT(), false), 
         new TaxDeclarationField("P070", "P070", "Składki na ubezpieczenia społeczne... - w tym zagraniczne", "E", new DecimalDT(), false), 
         new TaxDeclarationField("P071", "P071", "Składki na ubezpieczenia społeczne... - ze zwolnioniego przychodu", "E", new DecimalDT(), false), 
         new TaxDeclarationField("P072", "P072", "Składki na ubezpieczenia zdrowotne...", "E", new DecimalDT(), false), 
         new TaxDeclarationField("P073", "P073", "Składki na ubezpieczenia zdrowotne... - w tym zagraniczne", "E", new DecimalDT(), false), 
         new TaxDeclarationField("P074", "P074", "Składki na ubezpieczenia zdrowotne... - zw zwolnionego przychodu", "E", new DecimalDT(), false), 
         new TaxDeclarationField("P075", "P075", "Wynagrodzenie z tytułu umowy o pomocy przy zbiorach - przychód", "F", new DecimalDT(), false), 
         new TaxDeclarationField("P076", "P076", "Rodzaj przychodu 1", "F", new TextDT(), false),
         new TaxDeclarationField("P077", "P077", "Przychód 1", "F", new DecimalDT(), false), 
         new TaxDeclarationField("P078", "P078", "Rodzaj przychodu 2", "F", new TextDT(), false),
         new TaxDeclarationField("P079", "P079", "Przychód 2", "F", new DecimalDT(), false), 
         new TaxDeclarationField("P080", "P080", "Rodzaj przychodu 3", "F", new TextDT(), false), 
         new TaxDeclarationField("P081", "P081", "Przychód 3", "F", new DecimalDT(), false), 
         new TaxDeclarationField("P082", "P082", "Razem przychód", "F", new DecimalDT(), false), 
         new TaxDeclarationField("P083", "P083", "Przychody z tytułu stypendium...", "G", new DecimalDT(), false), 
         new TaxDeclarationField("P084", "P084", "Przychody otrzymywane z zagranicy...", "G", new DecimalDT(), false), 
         new TaxDeclarationField("P085", "P085", "pkt 46 ustawy Przychody pochodzące ze środków bezzwrotnej ...", "G", new DecimalDT(), false), 
         new TaxDeclarationField("P086", "P086", "pkt 148 ustawy Przychody ze stosunku pracy i stosunków pokrewnych oraz umowy zlecenia...", "G", new DecimalDT(), false), 
         new TaxDeclarationField("P087", "P087", "- w tym z przychodów ze stosunku pracy i stosunków pokrewnych", "G", new DecimalDT(), false), 
         new TaxDeclarationField("P088", "P088", "- w tym z przychodów z umów zlecenia", "G", new DecimalDT(), false), 
         new TaxDeclarationField("P089", "P089", "Czy dołączony załącznik PIT-R", "G", new NumOptionDT( new Dictionary <int, string>{{1,"tak"},{2,"nie"}}), true), 
         new TaxDeclarationField("PZ1013", "PZ1013", "Korekta deklaracji: uzasadnienie", "Z1 B", new TextDT(), false), 
         new TaxDeclarationField("PZ2012", "PZ2012", "Styczeń - Kwota wypłacona", "D", new DecimalDT(), false), 
         new TaxDeclarationField("PZ2013", "PZ2013", "Styczeń - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(), false), 
         new TaxDeclarationField("PZ2014", "PZ2014", "Styczeń - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DecimalDT(), false), 
         new TaxDeclarationField("PZ2015", "PZ2015", "Styczeń - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(), false), 
         new TaxDeclarationField("PZ2016", "PZ2016", "Luty - Kwota wypłacona", "D", new DecimalDT(), false), 
         new TaxDeclarationField("PZ2017", "PZ2017", "Luty - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(), false), 
         new TaxDeclarationField("PZ2018", "PZ2018", "Luty - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DecimalDT(), false), 
         new TaxDeclarationField("PZ2019", "PZ2019", "Luty - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(), false), 
         new TaxDeclarationField("PZ2020", "PZ2020", "Marzec - Kwota wypłacona", "D", new DecimalDT(), false), 
         new TaxDeclarationField("PZ2021", "PZ2021", "Marzec - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(), false), 
         new TaxDeclarationField("PZ2022", "PZ2022", "Marzec - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DecimalDT(), false), 
         new TaxDeclarationField("PZ2023", "PZ2023", "Marzec - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(), false), 
         new TaxDeclarationField("PZ2024", "PZ2024", "Kwiecień - Kwota wypłacona", "D", new DecimalDT(), false), 
         new TaxDeclarationField("PZ2025", "PZ2025", "Kwiecień - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(), false), 
         new TaxDeclarationField("PZ2026", "PZ2026", "Kwiecień - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DecimalDT(), false), 
         new TaxDeclarationField("PZ2027", "PZ2027", "Kwiecień - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(), false), 
         new TaxDeclarationField("PZ2028", "PZ2028", "Maj - Kwota wypłacona", "D", new DecimalDT(), false), 
         new TaxDeclarationField("PZ2029", "PZ2029", "Maj - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(), false), 
         new TaxDeclarationField("PZ2030", "PZ2030", "Maj - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DecimalDT(), false), 
         new TaxDeclarationField("PZ2031", "PZ2031", "Maj - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(), false), 
         new TaxDeclarationField("PZ2032", "PZ2032", "Czerwiec - Kwota wypłacona", "D", new DecimalDT(), false), 
         new TaxDeclarationField("PZ2033", "PZ2033", "Czerwiec - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(), false), 
         new TaxDeclarationField("PZ2034", "PZ2034", "Czerwiec - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DecimalDT(), false), 
         new TaxDeclarationField("PZ2035", "PZ2035", "Czerwiec - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(), false), 
         new TaxDeclarationField("PZ2036", "PZ2036", "Lipiec - Kwota wypłacona", "D", new DecimalDT(), false), 
         new TaxDeclarationField("PZ2037", "PZ2037", "Lipiec - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(), false), 
         new TaxDeclarationField("PZ2038", "PZ2038", "Lipiec - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DecimalDT(), false), 
         new TaxDeclarationField("PZ2039", "PZ2039", "Lipiec - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(), false), 
         new TaxDeclarationField("PZ2040", "PZ2040", "Sierpień - Kwota wypłacona", "D", new DecimalDT(), false), 
         new TaxDeclarationField("PZ2041", "PZ2041", "Sierpień - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(), false), 
         new TaxDeclarationField("PZ2042", "PZ2042", "Sierpień - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DecimalDT(), false), 
         new TaxDeclarationField("PZ2043", "PZ2043", "Sierpień - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(), false), 
         new TaxDeclarationField("PZ2044", "PZ2044", "Wrzesień - Kwota wypłacona", "D", new DecimalDT(), false), 
         new TaxDeclarationField("PZ2045", "PZ2045", "Wrzesień - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(), false), 
         new TaxDeclarationField("PZ2046", "PZ2046", "Wrzesień - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DecimalDT(), false), 
         new TaxDeclarationField("PZ2047", "PZ2047", "Wrzesień - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(), false), 
         new TaxDeclarationField("PZ2048", "PZ2048", "Październik - Kwota wypłacona", "D", new DecimalDT(), false), 
         new TaxDeclarationField("PZ2049", "PZ2049", "Październik - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(), false), 
         new TaxDeclarationField("PZ2050", "PZ2050", "Październik - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DecimalDT(), false), 
         new TaxDeclarationField("PZ2051", "PZ2051", "Październik - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(), false), 
         new TaxDeclarationField("PZ2052", "PZ2052", "Listopad - Kwota wypłacona", "D", new DecimalDT(), false), 
         new TaxDeclarationField("PZ2053", "PZ2053", "Listopad - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(), false), 
         new TaxDeclarationField("PZ2054", "PZ2054", "Listopad - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DecimalDT(), false), 
         new TaxDeclarationField("PZ2055", "PZ2055", "Listopad - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(), false), 
         new TaxDeclarationField("PZ2056", "PZ2056", "Grudzień - Kwota wypłacona", "D", new DecimalDT(), false), 
         new TaxDeclarationField("PZ2057", "PZ2057", "Grudzień - Kwota wolna od podatku (...) pkt 16 lit b ustawy", "D", new DecimalDT(), false), 
         new TaxDeclarationField("PZ2058", "PZ2058", "Grudzień - Kwota wolna od podatku (...) pkt 17 ustawy", "D", new DecimalDT(), false), 
         new TaxDeclarationField("PZ2059", "PZ2059", "Grudzień - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(), false), 
         new TaxDeclarationField("PZ2060", "PZ2060", "Razem - Kwota po odliczeniu kwot wolnych od podatku", "D", new DecimalDT(), false), 
         };
      }
      /// <summary>
      /// Builds the section catalogue that the fourth argument of each field refers to. The codes
      /// are plain strings, so a field whose section code has a typo does not match any section
      /// here, and nothing in this class checks for that.
      /// </summary>
      private List<TaxDeclarationSection> CreateSectionList()
      {
         // Order follows the form layout: header "0" first, lettered sections next, and the "Z1 B"
         // section last, even though the "PZ2..." fields that come after it in the field list
         // belong to section "D".
         return new List<TaxDeclarationSection> 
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
         new TaxDeclarationSection("Z1 B", "Uzasadnienie przyczyn złożenia korekty")
         }; 
      }
   }
}
