/*
 * Describes one tax declaration form type: its fixed identity strings, its catalog of fields and
 * sections, and the creation of form instances from XML or a flat dictionary. The constructor
 * builds the field and section lists first and then hands the finished object to a
 * DeclarationConstructor, which is kept in a field and shared by the creation methods. Dictionary
 * input goes through that constructor's Construct to become an XmlDocument, while XML input goes
 * through its SumUpFields instead. Both paths end in the private CreateFromXML overload, which
 * wraps the document in a Pit4R_7TaxDeclarationForm. Version selection ignores its input and
 * always reports version 1.
 */
using eDeklaracje.TaxDeclarationFormContracts;
using System;
using System.Collections.Generic;
using System.Xml;

using eDeklaracje.TaxDeclarationFormContracts.DataTypes;

namespace eDeklaracje.TaxDeclarationForms.Pit4R_7
{
  /// <summary>
  /// Every field is readonly and set once per instance, so each instance carries its own copy of
  /// the lists, built by the same code and therefore equal in content. Forms created from one
  /// instance share that instance's lists.
  /// </summary>
  public class Pit4R_7TaxDeclarationFormType : ITaxDeclarationFormType
  {
    /// <summary>
    /// BaseType returns this shorter string, without the "(7)" suffix that TypeString carries.
    /// </summary>
    private const string BaseTypeString = "PIT-4R";
    /// <summary>
    /// TypeString and DisplayNameString hold identical text, so Type and DisplayName return the
    /// same value today. They are separate constants, so editing one does not change the other.
    /// </summary>
    private const string TypeString = "PIT-4R (7)";
    private const string DisplayNameString = "PIT-4R (7)";
    /// <summary>
    /// The same text is returned by both Description and VersionDescription, so editing it here
    /// changes both properties at once.
    /// </summary>
    private const string DescriptionString = "Deklaracja roczna o pobranych zaliczkach na podatek dochodowy";

    /// <summary>
    /// Created once in the constructor and reused by every CreateFromDictionary call. It is also
    /// reused by CreateFromXML whenever summing is requested. It is given a reference to this
    /// object, not to the lists alone.
    /// </summary>
    private readonly DeclarationConstructor constructorFromDict;
    /// <summary>
    /// Backing lists for Fields and Sections. The getters hand out these list objects themselves
    /// rather than copies, so anything that casts them back to List and edits them changes the
    /// catalog seen by every later caller.
    /// </summary>
    private readonly List<TaxDeclarationField> fieldList;
    private readonly List<TaxDeclarationSection> sectionList;
    /// <summary>
    /// Set once when the object is built and returned unchanged by ValidSince. It does not depend
    /// on any form content.
    /// </summary>
    private readonly DateTime validSince = new DateTime(2018, 1, 1);

    public Pit4R_7TaxDeclarationFormType()
    {
      // The lists are assigned before constructorFromDict is created, so when this is passed to
      // DeclarationConstructor below, Fields and Sections already return filled lists. Reversing
      // the order would let anything reading them during that construction see null.
      fieldList = CreateFieldsList();
      sectionList = CreateSectionList();

      constructorFromDict = new DeclarationConstructor(this);
    }

    /// <summary>
    /// Converts a flat key/value dictionary into a form. Construct builds the XmlDocument, and the
    /// result goes to the private overload with summing turned off. On this path SumUpFields is
    /// therefore not applied after Construct.
    /// </summary>
    public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
    {
      XmlDocument doc = constructorFromDict.Construct(dictionary);
      // If Construct returns null, the private overload substitutes an empty XmlDocument, so the
      // caller still receives a form object rather than null.
      return CreateFromXML(doc, false);
    }

    /// <summary>
    /// The public XML entry point. Unlike the dictionary path, it asks for summing, so a non-null
    /// document passes through SumUpFields before the form is built.
    /// </summary>
    public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
    {
      return CreateFromXML(xml, true);
    }
    /// <summary>
    /// Shared end point of both public creation paths. Null input becomes a new empty XmlDocument,
    /// and summing is skipped for it. A non-null document with sumUpFields true is replaced by
    /// whatever SumUpFields returns, so the form wraps that returned document, not necessarily the
    /// argument object. With sumUpFields false, the argument is wrapped as given.
    /// </summary>
    private ITaxDeclarationForm CreateFromXML(XmlDocument xml, bool sumUpFields)
    {
      // The null check comes first, so SumUpFields is never handed a null document. The empty
      // document created here also bypasses summing entirely.
      if (xml == null)
      {
        xml = new XmlDocument();
      }
      else if (sumUpFields)
        xml = constructorFromDict.SumUpFields(xml);

      // Each form receives this type object along with its document, so every form built here is
      // tied to the same field and section catalog instance.
      return new Pit4R_7TaxDeclarationForm(this, xml);
    }

    /// <summary>
    /// Gives the same outcome as CreateFromXML(null): a form over a fresh empty document, with no
    /// call to DeclarationConstructor at all.
    /// </summary>
    public ITaxDeclarationForm CreateEmpty()
    {
      return new Pit4R_7TaxDeclarationForm(this, new XmlDocument());
    }


    /// <summary>
    /// Yields the 155 entries from CreateFieldsList in declared order. Section C takes 144 of them,
    /// P009 to P152, in runs labelled (1) to (12). The integer count runs are split in halves
    /// around the first amount run: P009 to P014, then P015 to P020, then P021 to P026, then P027
    /// to P032.
    /// </summary>
    public IEnumerable<TaxDeclarationField> Fields
    {
      get { return fieldList; }
    }

    /// <summary>
    /// Yields the eight sections in declared order. Their codes are the values that field entries
    /// give as their fourth constructor argument.
    /// </summary>
    public IEnumerable<TaxDeclarationSection> Sections
    {
      get { return sectionList; }
    }

    public string Type
    {
      get { return TypeString; }
    }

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
    /// Constant 1. Both SelectVersion overloads return it, and VersionIsAvailable is
    /// unconditionally true, so this type exposes exactly one selectable version.
    /// </summary>
    public int Version
    {
      get { return 1; }
    }

    public bool VersionIsAvailable
    {
      get { return true; }
    }

    /// <summary>
    /// Reads Description rather than holding its own text, so the two properties cannot drift
    /// apart.
    /// </summary>
    public string VersionDescription
    {
      get { return Description; }
    }

    /// <summary>
    /// SupportsDictionaryImport, SupportedForOnlineProcessing and RequiresSigning are all
    /// hard-coded true. None of them depends on form content or on constructor state.
    /// </summary>
    public bool SupportsDictionaryImport
    {
      get { return true; }
    }

    public bool SupportedForOnlineProcessing
    {
      get { return true; }
    }

    public bool RequiresSigning
    {
      get { return true; }
    }

    /// <summary>
    /// Returns the readonly validSince value set at construction. Nothing in this type compares it
    /// with the year field or with any other date.
    /// </summary>
    public DateTime ValidSince
    {
      get { return validSince; }
    }

    /// <summary>
    /// The dictionary is never read, so any input, including null or an empty dictionary, yields 1
    /// without error.
    /// </summary>
    public int SelectVersion(Dictionary<string, string> values)
    {
      return Version;
    }

    /// <summary>
    /// The document is never inspected either, so a null or empty XmlDocument also yields 1.
    /// </summary>
    public int SelectVersion(XmlDocument xml)
    {
      return Version;
    }

    /// <summary>
    /// Every property name, known or unknown, yields null, because there is no lookup behind this
    /// method. Callers must treat null as the only possible answer from this type.
    /// </summary>
    public object GetProperty(string property)
    {
      return null;
    }

    // Lista wszystkich pól (nagłówki / pole) deklaracji PIT-4R (7). 
    private List<TaxDeclarationField> CreateFieldsList()
    {
      // The list starts with capacity 100 but receives 155 entries, so it grows while being
      // filled. Each entry passes the field code twice, a label, a section code, a data type
      // object and a flag. Every section code used here appears in CreateSectionList, while
      // sections E and F get no fields. The flag is true for the nine fields in sections 0, A and
      // B and false for all others. P006 and P007 take NumOptionDT maps keyed 1 and 2.
      return
          new List<TaxDeclarationField>(100)
          {
            new TaxDeclarationField("P001", "P001", "NIP płatnika", "0", new NipDT(), true),

            new TaxDeclarationField("P004", "P004", "Rok", "0", new IntegerDT(), true),
            
            new TaxDeclarationField("P005", "P005", "Urząd skarbowy", "A", new InlandRevenueDT(), true),
            
            new TaxDeclarationField("P006", "P006", "Cel złożenia", "A", 
              new NumOptionDT(new Dictionary<int, string> { { 1, "złożenie formularza" },
                                                            { 2, "korekta formularza" } }), true),

            new TaxDeclarationField("P007", "P007", "Rodzaj płatnika", "B", new NumOptionDT(new Dictionary<int, string> { { 1, "płatnik niebędący osobą fizyczną" }, { 2, "osoba fizyczna" } }), true),
            new TaxDeclarationField("P008", "P008", "Nazwa płatnika", "B", new TextDT(), true),
            new TaxDeclarationField("P008_1", "P008_1", "Nazwisko płatnika / Nazwa płatnika", "B", new TextDT(), true),
            new TaxDeclarationField("P008_2", "P008_2", "Imię płatnika / REGON", "B", new TextDT(), true),
            new TaxDeclarationField("P008_3", "P008_3", "Data urodzenia płatnika", "B", new DateDT(), true),

            new TaxDeclarationField("P009", "P009", "Liczba podatnikow (1)", "C", new IntegerDT(), false),
            new TaxDeclarationField("P010", "P010", "Liczba podatnikow (2)", "C", new IntegerDT(), false),
            new TaxDeclarationField("P011", "P011", "Liczba podatnikow (3)", "C", new IntegerDT(), false),
            new TaxDeclarationField("P012", "P012", "Liczba podatnikow (4)", "C", new IntegerDT(), false),
            new TaxDeclarationField("P013", "P013", "Liczba podatnikow (5)", "C", new IntegerDT(), false),
            new TaxDeclarationField("P014", "P014", "Liczba podatnikow (6)", "C", new IntegerDT(), false),
            new TaxDeclarationField("P015", "P015", "Należne zaliczki (1)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P016", "P016", "Należne zaliczki (2)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P017", "P017", "Należne zaliczki (3)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P018", "P018", "Należne zaliczki (4)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P019", "P019", "Należne zaliczki (5)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P020", "P020", "Należne zaliczki (6)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P021", "P021", "Liczba podatnikow (7)", "C", new IntegerDT(), false),
            new TaxDeclarationField("P022", "P022", "Liczba podatnikow (8)", "C", new IntegerDT(), false),
            new TaxDeclarationField("P023", "P023", "Liczba podatnikow (9)", "C", new IntegerDT(), false),
            new TaxDeclarationField("P024", "P024", "Liczba podatnikow (10)", "C", new IntegerDT(), false),
            new TaxDeclarationField("P025", "P025", "Liczba podatnikow (11)", "C", new IntegerDT(), false),
            new TaxDeclarationField("P026", "P026", "Liczba podatnikow (12)", "C", new IntegerDT(), false),
            new TaxDeclarationField("P027", "P027", "Należne zaliczki (7)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P028", "P028", "Należne zaliczki (8)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P029", "P029", "Należne zaliczki (9)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P030", "P030", "Należne zaliczki (10)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P031", "P031", "Należne zaliczki (11)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P032", "P032", "Należne zaliczki (12)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P033", "P033", "Należne zaliczki 2 (1)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P034", "P034", "Należne zaliczki 2 (2)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P035", "P035", "Należne zaliczki 2 (3)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P036", "P036", "Należne zaliczki 2 (4)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P037", "P037", "Należne zaliczki 2 (5)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P038", "P038", "Należne zaliczki 2 (6)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P039", "P039", "Należne zaliczki 2 (7)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P040", "P040", "Należne zaliczki 2 (8)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P041", "P041", "Należne zaliczki 2 (9)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P042", "P042", "Należne zaliczki 2 (10)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P043", "P043", "Należne zaliczki 2 (11)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P044", "P044", "Należne zaliczki 2 (12)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P045", "P045", "Suma należnych zaliczek (1)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P046", "P046", "Suma należnych zaliczek (2)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P047", "P047", "Suma należnych zaliczek (3)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P048", "P048", "Suma należnych zaliczek (4)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P049", "P049", "Suma należnych zaliczek (5)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P050", "P050", "Suma należnych zaliczek (6)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P051", "P051", "Suma należnych zaliczek (7)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P052", "P052", "Suma należnych zaliczek (8)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P053", "P053", "Suma należnych zaliczek (9)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P054", "P054", "Suma należnych zaliczek (10)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P055", "P055", "Suma należnych zaliczek (11)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P056", "P056", "Suma należnych zaliczek (12)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P057", "P057", "Kwoty zaliczek (1)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P058", "P058", "Kwoty zaliczek (2)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P059", "P059", "Kwoty zaliczek (3)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P060", "P060", "Kwoty zaliczek (4)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P061", "P061", "Kwoty zaliczek (5)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P062", "P062", "Kwoty zaliczek (6)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P063", "P063", "Kwoty zaliczek (7)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P064", "P064", "Kwoty zaliczek (8)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P065", "P065", "Kwoty zaliczek (9)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P066", "P066", "Kwoty zaliczek (10)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P067", "P067", "Kwoty zaliczek (11)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P068", "P068", "Kwoty zaliczek (12)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P069", "P069", "Kwoty zaliczek 2 (1)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P070", "P070", "Kwoty zaliczek 2 (2)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P071", "P071", "Kwoty zaliczek 2 (3)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P072", "P072", "Kwoty zaliczek 2 (4)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P073", "P073", "Kwoty zaliczek 2 (5)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P074", "P074", "Kwoty zaliczek 2 (6)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P075", "P075", "Kwoty zaliczek 2 (7)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P076", "P076", "Kwoty zaliczek 2 (8)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P077", "P077", "Kwoty zaliczek 2 (9)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P078", "P078", "Kwoty zaliczek 2 (10)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P079", "P079", "Kwoty zaliczek 2 (11)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P080", "P080", "Kwoty zaliczek 2 (12)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P081", "P081", "Kwoty podatku (1)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P082", "P082", "Kwoty podatku (2)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P083", "P083", "Kwoty podatku (3)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P084", "P084", "Kwoty podatku (4)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P085", "P085", "Kwoty podatku (5)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P086", "P086", "Kwoty podatku (6)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P087", "P087", "Kwoty podatku (7)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P088", "P088", "Kwoty podatku (8)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P089", "P089", "Kwoty podatku (9)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P090", "P090", "Kwoty podatku (10)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P091", "P091", "Kwoty podatku (11)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P092", "P092", "Kwoty podatku (12)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P093", "P093", "Kwoty zaliczek 3 (1)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P094", "P094", "Kwoty zaliczek 3 (2)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P095", "P095", "Kwoty zaliczek 3 (3)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P096", "P096", "Kwoty zaliczek 3 (4)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P097", "P097", "Kwoty zaliczek 3 (5)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P098", "P098", "Kwoty zaliczek 3 (6)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P099", "P099", "Kwoty zaliczek 3 (7)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P100", "P100", "Kwoty zaliczek 3 (8)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P101", "P101", "Kwoty zaliczek 3 (9)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P102", "P102", "Kwoty zaliczek 3 (10)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P103", "P103", "Kwoty zaliczek 3 (11)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P104", "P104", "Kwoty zaliczek 3 (12)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P105", "P105", "Kwoty zaliczek 4 (1)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P106", "P106", "Kwoty zaliczek 4 (2)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P107", "P107", "Kwoty zaliczek 4 (3)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P108", "P108", "Kwoty zaliczek 4 (4)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P109", "P109", "Kwoty zaliczek 4 (5)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P110", "P110", "Kwoty zaliczek 4 (6)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P111", "P111", "Kwoty zaliczek 4 (7)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P112", "P112", "Kwoty zaliczek 4 (8)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P113", "P113", "Kwoty zaliczek 4 (9)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P114", "P114", "Kwoty zaliczek 4 (10)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P115", "P115", "Kwoty zaliczek 4 (11)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P116", "P116", "Kwoty zaliczek 4 (12)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P117", "P117", "Kwoty podatku 2 (1)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P118", "P118", "Kwoty podatku 2 (2)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P119", "P119", "Kwoty podatku 2 (3)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P120", "P120", "Kwoty podatku 2 (4)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P121", "P121", "Kwoty podatku 2 (5)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P122", "P122", "Kwoty podatku 2 (6)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P123", "P123", "Kwoty podatku 2 (7)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P124", "P124", "Kwoty podatku 2 (8)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P125", "P125", "Kwoty podatku 2 (9)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P126", "P126", "Kwoty podatku 2 (10)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P127", "P127", "Kwoty podatku 2 (11)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P128", "P128", "Kwoty podatku 2 (12)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P129", "P129", "Kwoty wynagrodzenia (1)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P130", "P130", "Kwoty wynagrodzenia (2)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P131", "P131", "Kwoty wynagrodzenia (3)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P132", "P132", "Kwoty wynagrodzenia (4)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P133", "P133", "Kwoty wynagrodzenia (5)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P134", "P134", "Kwoty wynagrodzenia (6)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P135", "P135", "Kwoty wynagrodzenia (7)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P136", "P136", "Kwoty wynagrodzenia (8)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P137", "P137", "Kwoty wynagrodzenia (9)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P138", "P138", "Kwoty wynagrodzenia (10)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P139", "P139", "Kwoty wynagrodzenia (11)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P140", "P140", "Kwoty wynagrodzenia (12)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P141", "P141", "Kwoty do wypłaty (1)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P142", "P142", "Kwoty do wypłaty (2)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P143", "P143", "Kwoty do wypłaty (3)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P144", "P144", "Kwoty do wypłaty (4)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P145", "P145", "Kwoty do wypłaty (5)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P146", "P146", "Kwoty do wypłaty (6)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P147", "P147", "Kwoty do wypłaty (7)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P148", "P148", "Kwoty do wypłaty (8)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P149", "P149", "Kwoty do wypłaty (9)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P150", "P150", "Kwoty do wypłaty (10)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P151", "P151", "Kwoty do wypłaty (11)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P152", "P152", "Kwoty do wypłaty (12)", "C", new DecimalDT(), false),
            new TaxDeclarationField("P153", "P153", "Wyjaśnienie różnicy pomiędzy kwotą pobranego podatku a kwotą wpłaconego podatku", "D", new TextDT(), false),

            new TaxDeclarationField("PZ1013", "PZ1013", "Korekta deklaracji: uzasadnienie", "Z1 B", new TextDT(), false)
          };
    }


    // Lista wszystkich sekcji deklaracji:
    private List<TaxDeclarationSection> CreateSectionList()
    {
      // Eight sections, each given a code and a title. Field entries repeat the code character for
      // character, including the space in "Z1 B". Renaming a code here without changing every
      // matching field entry leaves those fields naming a code no section carries.
      return
        new List<TaxDeclarationSection>()
        {
          new TaxDeclarationSection("0", "Nagłowek deklaracji"),

          new TaxDeclarationSection("A", "Miejsce i cel składania deklaracji"),
          new TaxDeclarationSection("B", "Dane identyfikacyjne płatnika"),
          new TaxDeclarationSection("C", "Wykaz należnych zaliczek na podatek dochodowy za poszczególne miesiące roku podatkowego"),
          new TaxDeclarationSection("D", "Wyjaśnienie dotyczące wpłaty"),
          new TaxDeclarationSection("E", "Oświadczenie płatnika lub osoby wyznaczonej do obliczenia i pobrania podatku"),
          new TaxDeclarationSection("F", "Adnotacje urzędu"),

          new TaxDeclarationSection("Z1 B", "Uzasadnienie przyczyn złożenia korekty")
        };
    }
  }
}
