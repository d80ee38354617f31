/*
 * Describes one tax declaration form type: a fixed catalogue of fields tagged with section codes,
 * constant metadata, and factory methods that turn an XML document or a string dictionary into a
 * form object. The constructor builds the field and section lists once, then hands the instance to
 * a DeclarationConstructor that is used later by both import paths. Dictionary input is converted
 * to XML by that helper, while XML input is passed through its SumUpFields step. Both paths meet
 * in the private CreateFromXML overload, which replaces a null document with an empty one before
 * wrapping it in a Pit40_20TaxDeclarationForm.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;

namespace eDeklaracje.TaxDeclarationForms.Pit40_20 {
/// <summary>
/// Every member of the interface region returns either a constant, one of the two readonly lists,
/// or a new form built from this instance, so one instance can serve any number of forms.
/// </summary>
public class Pit40_20TaxDeclarationFormType  : ITaxDeclarationFormType
{
	#region ITaxDeclarationFormType Members

  /// <summary>
  /// BaseType returns this shorter family name, while Type and DisplayName both return the longer
  /// string below.
  /// </summary>
  private const string BaseTypeString = "PIT-40";
  private const string TypeString = "PIT-40 (20)";
  private const string DisplayNameString = "PIT-40 (20)";
  private const string DescriptionString = "Roczne obliczenie podatku od dochodu uzyskanego przez podatnika w roku podatkowym";

  /// <summary>
  /// Filled once in the constructor and exposed as IEnumerable through Fields, so its order is the
  /// order given in CreateFieldsList.
  /// </summary>
  private readonly IList<TaxDeclarationField> fieldList;
  private readonly IList<TaxDeclarationSection> sectionList;
  /// <summary>
  /// Shared by CreateFromDictionary and the public CreateFromXML, each using a different method of
  /// it.
  /// </summary>
  private readonly DeclarationConstructor constructorFromDict;
  /// <summary>
  /// Returned unchanged by ValidSince; being readonly and initialised inline, it is the same for
  /// every instance.
  /// </summary>
  private readonly DateTime validSince = new DateTime(2015, 1, 1);

  public Pit40_20TaxDeclarationFormType()
	{
    // The lists are assigned before the DeclarationConstructor is created, so they are already set
    // when this instance is passed to it.
    this.fieldList = CreateFieldsList();
    this.sectionList = CreateSectionList();
    this.constructorFromDict = new DeclarationConstructor(this);
	}

  /// <summary>
  /// The dictionary is first turned into an XmlDocument, and summing is then switched off, so
  /// SumUpFields never runs on dictionary input. If Construct returns null, the private overload
  /// substitutes an empty document.
  /// </summary>
  public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary) {
    XmlDocument xml = this.constructorFromDict.Construct(dictionary);
    return this.CreateFromXML(xml, false);
  }

  /// <summary>
  /// XML supplied by the caller takes the summing path; a null argument still produces a form,
  /// built on an empty document and without summing.
  /// </summary>
  public ITaxDeclarationForm CreateFromXML(XmlDocument xml) {
    return this.CreateFromXML(xml, true);
  }

  /// <summary>
  /// Three cases: a null xml becomes a new empty XmlDocument and summing is skipped; a non-null xml
  /// with sumUpFields true is replaced by whatever SumUpFields returns; otherwise the document is
  /// wrapped as given.
  /// </summary>
  private ITaxDeclarationForm CreateFromXML(XmlDocument xml, bool sumUpFields) {
    if (xml == null) {
      xml = new XmlDocument();
    } else if(sumUpFields) {
      // The form wraps the returned document, not necessarily the one passed in, so the caller
      // should read values from the form rather than from its own argument.
      xml = this.constructorFromDict.SumUpFields(xml);
    }
    // A new form is built on every call; this type keeps no reference to it.
    return new Pit40_20TaxDeclarationForm(this, xml);
  }

  /// <summary>
  /// Gives the same result as calling the private overload with a null document.
  /// </summary>
  public ITaxDeclarationForm CreateEmpty() {
    return new Pit40_20TaxDeclarationForm(this, new XmlDocument());
  }

  /// <summary>
  /// Returns the internal list itself, typed as IEnumerable, rather than a copy.
  /// </summary>
  public IEnumerable<TaxDeclarationField> Fields {
    get { return this.fieldList; }
  }

  public IEnumerable<TaxDeclarationSection> Sections {
    get { return this.sectionList; }
  }

  public string Type {
    get { return TypeString; }
  }

  public string BaseType {
    get { return BaseTypeString; }
  }

  public string DisplayName {
    get { return DisplayNameString; }
  }

  public string Description {
    get { return DescriptionString; }
  }

  /// <summary>
  /// Constant; both SelectVersion overloads return this value whatever they are given.
  /// </summary>
  public int Version {
    get { return 1; }
  }

  public bool VersionIsAvailable {
    get { return true; }
  }

  /// <summary>
  /// Reuses Description, so the two strings cannot differ.
  /// </summary>
  public string VersionDescription {
    get { return this.Description; }
  }

  public bool SupportsDictionaryImport {
    get { return true; }
  }

  public bool SupportedForOnlineProcessing {
    get { return true; }
  }

  public bool RequiresSigning {
    get { return true; }
  }

  public DateTime ValidSince {
    get { return this.validSince; }
  }

  /// <summary>
  /// The values dictionary is never read, so null or empty input still yields the single version.
  /// </summary>
  public int SelectVersion(Dictionary<string, string> values) {
    return this.Version;
  }

  /// <summary>
  /// As with the dictionary overload, the document is ignored and null is accepted.
  /// </summary>
  public int SelectVersion(XmlDocument xml) {
    return this.Version;
  }

  /// <summary>
  /// Returns null for every property name, including a null name.
  /// </summary>
  public object GetProperty(string property) {
    return null;
  }

  #endregion

  /// <summary>
  /// Builds the 75 field definitions, each taking an identifier, a name, a label, a section code, a
  /// data type and a flag. The capacity of 100 exceeds the count, so AddRange does not need to grow
  /// the list. The flag is true for every field in sections 0, A, B, C and E and false for every
  /// field in D, F, G, H and Z1 B. NumOptionDT entries map integer codes to labels, for example
  /// P006 accepts 1 or 2 and P023 only 1.
  /// </summary>
  private List<TaxDeclarationField> CreateFieldsList() {
    List<TaxDeclarationField> fields = new List<TaxDeclarationField>(100);
    // Every section code used here (0, A, B, C, D, E, F, G, H and Z1 B) appears in
    // CreateSectionList; codes are matched as exact strings, including the space in "Z1 B".
    fields.AddRange(new TaxDeclarationField[] {
      new TaxDeclarationField("P001", "P001",	"NIP płatnika", "0",	new NipDT(), true),
      new TaxDeclarationField("P004", "P004",	"Rok", "0",	new IntegerDT(), true),
      new TaxDeclarationField("P005", "P005",	"Urząd skarbowy",	"A", new InlandRevenueDT(), true),
      new TaxDeclarationField("P006", "P006",	"Cel złożenia", "A", new NumOptionDT(new Dictionary<int, string>() {{1, "złożenie formularza"}, {2, "korekta formularza"}}), true),
      new TaxDeclarationField("P007", "P007",	"Rodzaj płatnika",	"B",	new NumOptionDT(new Dictionary<int, string>() {{1, "płatnik niebędący osobą fizyczną"}, {2, "osoba fizyczna"}}), true),
      new TaxDeclarationField("P008", "P008",	"Nazwa płatnika",	"B",	new TextDT(), true),
      new TaxDeclarationField("P008_1", "P008_1",	"Imie płatnika / Nazwa płatnika",	"B", new TextDT(), true),
      new TaxDeclarationField("P008_2", "P008_2",	"Nazwisko płatnika / REGON", "B", new TextDT(), true),
      new TaxDeclarationField("P008_3", "P008_3",	"Data urodzenia płatnika", "B", new DateDT(), true),
      new TaxDeclarationField("P009", "P009",	"NIP / PESEL Podatnika", "C", new TextDT(), true),
      new TaxDeclarationField("P010", "P010",	"Data urodzenia podatnika", "C", new DateDT(), true),
      new TaxDeclarationField("P011", "P011",	"Nazwisko podatnika", "C", new TextDT(), true),
      new TaxDeclarationField("P012", "P012",	"Imie podatnika", "C", new TextDT(), true),
      new TaxDeclarationField("P013", "P013",	"Kraj podatnika", "C", new CountryDT(), true),
      new TaxDeclarationField("P014", "P014",	"Województwo podatnika", "C", new TextDT(), true),
      new TaxDeclarationField("P015", "P015",	"Powiat podatnika", "C", new TextDT(), true),
      new TaxDeclarationField("P016", "P016",	"Gmina podatnika", "C", new TextDT(), true),
      new TaxDeclarationField("P017", "P017",	"Ulica podatnika", "C", new TextDT(), true),
      new TaxDeclarationField("P018", "P018",	"Nr domu podatnika", "C", new TextDT(), true),
      new TaxDeclarationField("P019", "P019",	"Nr mieszkania podatnika", "C", new TextDT(), true),
      new TaxDeclarationField("P020", "P020",	"Miejscowość podatnika", "C", new TextDT(), true),
      new TaxDeclarationField("P021", "P021",	"Kod pocztowy podatnika", "C", new TextDT(), true),
      new TaxDeclarationField("P022", "P022",	"Poczta podatnika", "C", new TextDT(), true),
      new TaxDeclarationField("P023", "P023",	"Dołączono zgłoszenie PIT-R", "D", new NumOptionDT(new Dictionary<int, string>() {{1, "tak"}}), false),
      new TaxDeclarationField("P024", "P024",	"Koszty uzyskania przychodów dot.poz.38", "E", new NumOptionDT(new Dictionary<int, string>() {{1, "z jednego stosunku pracy (stosunków pokrewnych)"}, {2, "z więcej niż jednego stosunku pracy (stosunków pokrewnych)"}, {3, "z jednego stosunku pracy (stosunków pokrewnych) , podwyższone..."}, {4, "z więcej niż jednego stosunku pracy (stosunków pokrewnych), podwyższone..."}, {5, "na podstawie wydatków faktycznie poniesionych, udokumentowanych..."}}), true),
      new TaxDeclarationField("P025", "P025",	"Należności ze stosunku... - przychód", "F", new DecimalDT(), false),
      new TaxDeclarationField("P026", "P026",	"Należności ze stosunku... - koszty uzyskania", "F", new DecimalDT(), false),
      new TaxDeclarationField("P027", "P027",	"Należności ze stosunku... - Dochód", "F", new DecimalDT(), false),
      new TaxDeclarationField("P028", "P028",	"Należności ze stosunku... - zaliczka pobrana przez płatn.", "F", new DecimalDT(), false),
      new TaxDeclarationField("P029", "P029",	"Należności ze stosunku... - przychód 2", "F", new DecimalDT(), false),
      new TaxDeclarationField("P030", "P030",	"Należności ze stosunku - koszty uzyskania przychodu 2", "F", new DecimalDT(), false),
      new TaxDeclarationField("P031", "P031",	"Należności z tytułu członkostwa... - przychód", "F", new DecimalDT(), false),
      new TaxDeclarationField("P032", "P032",	"Należności z tytułu członkostwa... - dochód", "F", new DecimalDT(), false),
      new TaxDeclarationField("P033", "P033",	"Należności z tytułu członkostwa... - zaliczka pobrana", "F", new DecimalDT(), false),
      new TaxDeclarationField("P034", "P034",	"Emerytury - renty zagraniczne - przychód", "F", new DecimalDT(), false),
      new TaxDeclarationField("P035", "P035",	"Emerytury - renty zagraniczne - dochód", "F", new DecimalDT(), false),
      new TaxDeclarationField("P036", "P036",	"Emerytury - renty zagraniczne - zaliczka pobrana", "F", new DecimalDT(), false),
      new TaxDeclarationField("P037", "P037",	"Należności za pracę przypadające... - przychód", "F", new DecimalDT(), false),
      new TaxDeclarationField("P038", "P038",	"Należności za pracę przypadające - dochód", "F", new DecimalDT(), false),
      new TaxDeclarationField("P039", "P039",	"Należności za pracę przypadające... - zaliczka pobrana", "F", new DecimalDT(), false),
      new TaxDeclarationField("P040", "P040",	"Działalność wykonywana osobiście... - przychód", "F", new DecimalDT(), false),
      new TaxDeclarationField("P041", "P041",	"Działalność wykonywana osobiście... - koszty uzyskania", "F", new DecimalDT(), false),
      new TaxDeclarationField("P042", "P042",	"Działalność wykonywana osobiście... - dochód", "F", new DecimalDT(), false),
      new TaxDeclarationField("P043", "P043",	"Działalność wykonywana osobiście - zaliczka pobrana", "F", new DecimalDT(), false),
      new TaxDeclarationField("P044", "P044",	"Prawa autorskie i inne prawa... - przychód", "F", new DecimalDT(), false),
      new TaxDeclarationField("P045", "P045",	"Prawa autorskie i inne prawa... - dochód", "F", new DecimalDT(), false),
      new TaxDeclarationField("P046", "P046",	"Prawa autorskie i inne prawa... - zaliczka pobrana", "F", new DecimalDT(), false),
      new TaxDeclarationField("P047", "P047",	"Prawa autorskie i inne prawa... (50% koszty uzysk.) - przychód", "F", new DecimalDT(), false),
      new TaxDeclarationField("P048", "P048",	"Prawa autorskie i inne prawa... (50% koszty uzysk.) - koszty uzyskania", "F", new DecimalDT(), false),
      new TaxDeclarationField("P049", "P049",	"Inne źródła - przychód", "F", new DecimalDT(), false),
      new TaxDeclarationField("P050", "P050",	"Inne źródła - koszty uzyskania", "F", new DecimalDT(), false),
      new TaxDeclarationField("P051", "P051",	"Inne źródła - dochód", "F", new DecimalDT(), false),
      new TaxDeclarationField("P052", "P052",	"Inne źródła - zaliczka pobrana", "F", new DecimalDT(), false),
      new TaxDeclarationField("P053", "P053",	"RAZEM - przychód", "F", new DecimalDT(), false),
      new TaxDeclarationField("P054", "P054",	"RAZEM - koszty uzyskania", "F", new DecimalDT(), false),
      new TaxDeclarationField("P055", "P055",	"RAZEM - dochód", "F", new DecimalDT(), false),
      new TaxDeclarationField("P056", "P056",	"RAZEM - zaliczka pobrana", "F", new DecimalDT(), false),
      new TaxDeclarationField("P057", "P057",	"Składki na ubezpieczenia społeczne", "G", new DecimalDT(), false),
      new TaxDeclarationField("P058", "P058",	"Składki na ubezpieczenia społeczne - w tym zagraniczne...", "G", new DecimalDT(), false),
      new TaxDeclarationField("P059", "P059",	"Zwrot nienależnie pobranych świadczeń", "G", new DecimalDT(), false),
      new TaxDeclarationField("P060", "P060",	"Inne odliczenia od dochodu - rodzaj", "G", new TextDT(), false),
      new TaxDeclarationField("P061", "P061",	"Inne odliczenia od dochodu - kwota", "G", new DecimalDT(), false),
      new TaxDeclarationField("P062", "P062",	"Podstawa obliczenia podatku (po zaokrągleniu do pełnych złotych)", "H", new DecimalDT(), false),
      new TaxDeclarationField("P063", "P063",	"Obliczony podatek - zgodnie z art.27 ustawy", "H", new DecimalDT(), false),
      new TaxDeclarationField("P064", "P064",	"Doliczenie do podatku", "H", new DecimalDT(), false),
      new TaxDeclarationField("P065", "P065",	"Podatek", "H", new DecimalDT(), false),
      new TaxDeclarationField("P066", "P066",	"Składki na ubezpieczenie zdrowotne", "H", new DecimalDT(), false),
      new TaxDeclarationField("P067", "P067",	"...w tym zagraniczne, o których mowa w art.27b ust.1 pkt 2 ustawy", "H", new DecimalDT(), false),
      new TaxDeclarationField("P068", "P068",	"Kwota składek z poz.77, możliwa do odliczenia w roku podatkowym", "H", new DecimalDT(), false),
      new TaxDeclarationField("P069", "P069",	"Inne odliczenia od podatku - rodzaj", "H", new TextDT(), false),
      new TaxDeclarationField("P070", "P070",	"Inne odliczenia od podatku - kwota", "H", new DecimalDT(), false),
      new TaxDeclarationField("P071", "P071",	"Podatek należny (po zaokrągleniu do pełnych złotych)", "H", new DecimalDT(), false),
      new TaxDeclarationField("P072", "P072",	"Różnica pomiędzy podatkiem należnym a sumą zaliczek pobranych przez płatnika - DO ZAPŁATY", "H", new DecimalDT(), false),
      new TaxDeclarationField("P073", "P073", "Różnica pomiędzy sumą zaliczek pobranych przez płatnika a podatkiem należnym - NADPŁATA", "H", new DecimalDT(), false),
      new TaxDeclarationField("PZ1013", "P1013", "Korekta deklaracji: uzasadnienie", "Z1 B", new TextDT(), false)
      });
    // Returned as a List but stored in an IList field, so the constructor keeps the concrete list.
    return fields;
  }

  private List<TaxDeclarationSection> CreateSectionList() {
    List<TaxDeclarationSection> sections = new List<TaxDeclarationSection>();
    // Each section is an identifier code plus a Polish heading; the code is the value fields use
    // in their fourth argument.
    sections.AddRange(new TaxDeclarationSection[] {
      new TaxDeclarationSection("0",	"Nagłowek deklaracji"),
      new TaxDeclarationSection("A",	"Miejsce i cel składania deklaracji"),
      new TaxDeclarationSection("B",	"Dane identyfikacyjne płatnika"),
      new TaxDeclarationSection("C",	"Dane podatnika"),
      new TaxDeclarationSection("C.1",	"Dane identyfikacyjne"),
      new TaxDeclarationSection("C.2",	"Adres zamieszkania"),
      new TaxDeclarationSection("D", "Informacje o załącznikach"),
      new TaxDeclarationSection("E",	"Informacja o kosztach uzyskania przychodów"),
      new TaxDeclarationSection("F",	"Dochody podatnika i zaliczka pobrana przez płatnika"),
      new TaxDeclarationSection("G",	"Odliczenia od dochodu – zgodnie z art.37 ust.1a ustawy"),
      new TaxDeclarationSection("H",	"Obliczenie należnego podatku"),
      new TaxDeclarationSection("H.1",	"Obliczenie podatku"),
      new TaxDeclarationSection("H.2",	"Odliczenia od podatku – zgodnie z art.37 ust.1a ustawy"),
      new TaxDeclarationSection("H.3",	"Podatek należny"),
      new TaxDeclarationSection("I", "Oświadczenie płatnika lub osoby wyznaczonej do obliczenia i pobrania podatku / pełnomocnika płatnika"),
      new TaxDeclarationSection("J",	"Adnotacje urzędu"), new TaxDeclarationSection("Z1 B",	"Uzasadnienie przyczyn złożenia korekty")
    });
    // Returned unsorted, so consumers see the sections in exactly the order written above, with Z1
    // B last.
    return sections;
  }
}
}
