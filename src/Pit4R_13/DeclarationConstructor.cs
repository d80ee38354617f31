/*
 * Turns a flat dictionary of form field values, keyed by codes such as "P004" or "PZ1013", into a
 * Deklaracja object and returns that object serialized as an XmlDocument. Construct stores the
 * dictionary in a field. The private builders for the header, the subject, the detailed positions
 * and the optional ORD-ZU attachment then read their keys through the two GetValue helpers, which
 * hand the raw strings to ValueDataTypeConverter for typing. Once the object is filled,
 * SumUpFields overwrites the derived position groups with values computed from the entered ones,
 * so any derived values in the input do not reach the output. The public SumUpFields overload runs
 * the same recalculation on an existing XML document by deserializing it, recomputing the totals
 * and serializing it again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using eDeklaracje.TaxDeclarationFormContracts;
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms.Pit4R_13
{
  /// <summary>
  /// An instance keeps the dictionary from the latest Construct call in a field. The builder
  /// methods are therefore only meaningful during that call, and two Construct calls must not run
  /// on one instance at the same time, because the second would replace the dictionary the first is
  /// reading.
  /// </summary>
  internal class DeclarationConstructor
  {
    /// <summary>
    /// The typing step for every read. It receives the field code and the raw string, which is null
    /// when the key is absent, and returns the typed value. It is created once from the form type
    /// given to the constructor.
    /// </summary>
    private ValueDataTypeConverter valueConverter;
    /// <summary>
    /// Assigned at the start of each Construct call and read by both GetValue overloads. It is null
    /// until the first Construct call, so none of the private builders may run before that.
    /// </summary>
    private Dictionary<string, string> taxDeclarationFields;
    /// <summary>
    /// Used in both directions: Create(Deklaracja) serializes to an XmlDocument, and
    /// Create(XmlDocument) deserializes back to a Deklaracja. The public SumUpFields overload
    /// depends on that round trip.
    /// </summary>
    private XmlCreator<Deklaracja> xmlCreator;

    /// <summary>
    /// Neither dependency depends on field values, so one instance can build several declarations
    /// one after another.
    /// </summary>
    public DeclarationConstructor(ITaxDeclarationFormType formType)
    {
      valueConverter = new ValueDataTypeConverter(formType);
      xmlCreator = new XmlCreator<Deklaracja>(true);
    }

    /// <summary>
    /// The order of steps matters. The header must exist before the attachment check reads its
    /// CelZlozenia. SumUpFields must run after PozycjeSzczegolowe is filled, because it reads P_16
    /// through P_170 from it and overwrites P_70–P_81, P_122–P_133, P_146–P_157 and P_171–P_182.
    /// The dictionary stays referenced after return until the next call replaces it.
    /// </summary>
    public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
    {
      // Stored before any builder runs, because every GetValue call reads this field rather than a
      // parameter.
      this.taxDeclarationFields = taxDeclarationFields;
      Deklaracja decl = new Deklaracja();
      decl.Naglowek = Naglowek();
      decl.Podmiot1 = Podmiot1();
      decl.PozycjeSzczegolowe = PozycjeSzczegolowe();

      // The ORD-ZU attachment is added only when the filing purpose is 2 and PZ1013 holds
      // non-empty text; otherwise Zalaczniki stays unset. CelZlozenia() always returns a new
      // object, so reading .Value here cannot hit a null even when the purpose conversion failed;
      // in that case Value keeps its initial value and the check is false.
      if (decl.Naglowek.CelZlozenia.Value == 2 && !string.IsNullOrEmpty(GetValue<string>("PZ1013")))
      {
        decl.Zalaczniki = new DeklaracjaZalaczniki();
        decl.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();
      }

      decl.Pouczenia = 1; // to jest z definicji w xsd - musi tu byc 1
      // Recalculates on the object before serialization, so the returned XML carries computed
      // totals and not any P070–P081, P122–P133, P146–P157 or P171–P182 values supplied in the
      // dictionary.
      SumUpFields(decl);
      return xmlCreator.Create(decl);
    }

    /// <summary>
    /// zostaje metoda publiczna - w pliku xsd jest okreslone do sumowania pol UWAGA(sztywna numeracja pol dal Pit4R i xsd nie uwzglednia suma w xsd)
    /// </summary>
    public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
    {
      // Deserializes, recalculates and serializes again. When the document has no
      // PozycjeSzczegolowe, the recalculation changes nothing and the result is simply a
      // re-serialized copy. This path does not touch taxDeclarationFields, so it works before any
      // Construct call.
      Deklaracja declaration = xmlCreator.Create(xmlDeclaration);
      SumUpFields(declaration);
      return xmlCreator.Create(declaration);
    }

    /// <summary>
    /// When the key is missing, TryGetValue leaves value null, and the converter decides what null
    /// becomes for T. Calling this while taxDeclarationFields is still null throws a
    /// NullReferenceException.
    /// </summary>
    private T GetValue<T>(string fieldName)
    {
      string value = null;
      taxDeclarationFields.TryGetValue(fieldName, out value);
      return valueConverter.GetValue<T>(fieldName, value);
    }

    /// <summary>
    /// Same lookup as the overload above, but also hands the converter a fallback. Builders use it
    /// for P004, P005, P006, P008, for the nullable position reads and with 0 for P146–P157.
    /// </summary>
    private T GetValue<T>(string fieldName, T defaultValue)
    {
      string value = null;
      taxDeclarationFields.TryGetValue(fieldName, out value);
      return valueConverter.GetValue<T>(fieldName, value, defaultValue);
    }

    /// <summary>
    /// Builds the header from P004, P005 and P006. The form code object and the variant number are
    /// fixed values, not read from the dictionary.
    /// </summary>
    private TNaglowek Naglowek()
    {
      TNaglowek naglowek = new TNaglowek();
      naglowek.KodFormularza = KodFormularza();
      naglowek.WariantFormularza = 13;
      // The year is P004, with the previous calendar year as the fallback passed to the converter,
      // and it is then raised to at least 2023. For example, a P004 of 2020 gives Math.Max(2023,
      // 2020) = 2023, written as "2023"; any value of 2023 or above is written unchanged.
      naglowek.Rok = Math.Max(2023, GetValue<int>("P004", DateTime.Now.Year - 1)).ToString();
      // An empty-string fallback is passed so that a missing P005 still reaches the prefix check
      // below as text.
      string kodUrzedu = GetValue<string>("P005", "");
      try
      {
        // The enum member names start with "Item", so a bare code such as "1234" becomes
        // "Item1234" before parsing. A value that already starts with "Item" is used as it is.
        if (!kodUrzedu.StartsWith("Item"))
          kodUrzedu = "Item" + kodUrzedu;
        // Enum.Parse throws when no member matches, and the empty catch swallows this. KodUrzedu
        // then keeps the default value of its enum type instead of stopping the build.
        naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), kodUrzedu);
      }
      catch
      {
      }
      // Built last in the header. Construct reads it again to decide whether to attach ORD-ZU.
      naglowek.CelZlozenia = CelZlozenia();

      return naglowek;
    }

    /// <summary>
    /// P008 selects the identifier type, and 1 is used when it is missing. A value of 1 gives the
    /// non-natural-person identifier and 2 the natural-person one. Any other value leaves Item
    /// null.
    /// </summary>
    private DeklaracjaPodmiot1 Podmiot1()
    {
      DeklaracjaPodmiot1 podmiot = new DeklaracjaPodmiot1();
      int charakterPodatnika = GetValue<int>("P008", 1);
      if (charakterPodatnika == 1)
        podmiot.Item = IdentyfikatorOsobyNiefizycznej();
      else if (charakterPodatnika == 2)
        podmiot.Item = IdentyfikatorOsobyFizycznej();
      return podmiot;
    }

    /// <summary>
    /// Copies P007 through P195 into the positions object, one block per field, and leaves a
    /// property untouched whenever its value is null. The blocks fall into groups: small integer
    /// flags (P007, P010–P015, P022–P027), amounts written as integer text (P016–P021, P028–P157),
    /// sbyte flags (P158, P184–P195), and exact decimals with Specified flags (P159–P182). P183 is
    /// the only plain text field.
    /// </summary>
    private DeklaracjaPozycjeSzczegolowe PozycjeSzczegolowe()
    {
      int? podstawaOpodatkowaniaFlag;
      decimal? value;
      DeklaracjaPozycjeSzczegolowe poz = new DeklaracjaPozycjeSzczegolowe();
      // P007 is cast to sbyte. Its Specified flag mirrors whether a value was found, and
      // XmlSerializer omits the element when that flag is false.
      podstawaOpodatkowaniaFlag = GetValue<int?>("P007", null);
      if (podstawaOpodatkowaniaFlag != null)
        poz.P_7 = (sbyte)podstawaOpodatkowaniaFlag.Value;
      poz.P_7Specified = podstawaOpodatkowaniaFlag != null;

      // P010–P015 are written as the text of the integer. When a value is absent the string
      // property stays null and is left out of the XML.
      podstawaOpodatkowaniaFlag = GetValue<int?>("P010", null);
      if (podstawaOpodatkowaniaFlag != null)
        poz.P_10 = podstawaOpodatkowaniaFlag.Value.ToString();

      podstawaOpodatkowaniaFlag = GetValue<int?>("P011", null);
      if (podstawaOpodatkowaniaFlag != null)
        poz.P_11 = podstawaOpodatkowaniaFlag.Value.ToString();

      podstawaOpodatkowaniaFlag = GetValue<int?>("P012", null);
      if (podstawaOpodatkowaniaFlag != null)
        poz.P_12 = podstawaOpodatkowaniaFlag.Value.ToString();

      podstawaOpodatkowaniaFlag = GetValue<int?>("P013", null);
      if (podstawaOpodatkowaniaFlag != null)
        poz.P_13 = podstawaOpodatkowaniaFlag.Value.ToString();

      podstawaOpodatkowaniaFlag = GetValue<int?>("P014", null);
      if (podstawaOpodatkowaniaFlag != null)
        poz.P_14 = podstawaOpodatkowaniaFlag.Value.ToString();

      podstawaOpodatkowaniaFlag = GetValue<int?>("P015", null);
      if (podstawaOpodatkowaniaFlag != null)
        poz.P_15 = podstawaOpodatkowaniaFlag.Value.ToString();


      // Amounts are read as decimals but stored as integer text. The (int) cast truncates toward
      // zero, so 1234.99 becomes "1234" and -7.8 becomes "-7". A value outside the int range
      // throws an OverflowException, which nothing here catches, so Construct fails.
      value = GetValue<decimal?>("P016", null);
      if (value != null)
        poz.P_16 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P017", null);
      if (value != null)
        poz.P_17 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P018", null);
      if (value != null)
        poz.P_18 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P019", null);
      if (value != null)
        poz.P_19 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P020", null);
      if (value != null)
        poz.P_20 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P021", null);
      if (value != null)
        poz.P_21 = ((int)value.Value).ToString();


      // P022–P027 are handled like P010–P015: an integer flag written as text, and skipped when
      // absent.
      podstawaOpodatkowaniaFlag = GetValue<int?>("P022", null);
      if (podstawaOpodatkowaniaFlag != null)
        poz.P_22 = podstawaOpodatkowaniaFlag.Value.ToString();

      podstawaOpodatkowaniaFlag = GetValue<int?>("P023", null);
      if (podstawaOpodatkowaniaFlag != null)
        poz.P_23 = podstawaOpodatkowaniaFlag.Value.ToString();

      podstawaOpodatkowaniaFlag = GetValue<int?>("P024", null);
      if (podstawaOpodatkowaniaFlag != null)
        poz.P_24 = podstawaOpodatkowaniaFlag.Value.ToString();

      podstawaOpodatkowaniaFlag = GetValue<int?>("P025", null);
      if (podstawaOpodatkowaniaFlag != null)
        poz.P_25 = podstawaOpodatkowaniaFlag.Value.ToString();

      podstawaOpodatkowaniaFlag = GetValue<int?>("P026", null);
      if (podstawaOpodatkowaniaFlag != null)
        poz.P_26 = podstawaOpodatkowaniaFlag.Value.ToString();

      podstawaOpodatkowaniaFlag = GetValue<int?>("P027", null);
      if (podstawaOpodatkowaniaFlag != null)
        poz.P_27 = podstawaOpodatkowaniaFlag.Value.ToString();


      // P028–P069 are handled like P016–P021. Together with those, they are the entered columns
      // that SumUpFields adds up into P_70–P_81.
      value = GetValue<decimal?>("P028", null);
      if (value != null)
        poz.P_28 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P029", null);
      if (value != null)
        poz.P_29 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P030", null);
      if (value != null)
        poz.P_30 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P031", null);
      if (value != null)
        poz.P_31 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P032", null);
      if (value != null)
        poz.P_32 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P033", null);
      if (value != null)
        poz.P_33 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P034", null);
      if (value != null)
        poz.P_34 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P035", null);
      if (value != null)
        poz.P_35 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P036", null);
      if (value != null)
        poz.P_36 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P037", null);
      if (value != null)
        poz.P_37 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P038", null);
      if (value != null)
        poz.P_38 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P039", null);
      if (value != null)
        poz.P_39 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P040", null);
      if (value != null)
        poz.P_40 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P041", null);
      if (value != null)
        poz.P_41 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P042", null);
      if (value != null)
        poz.P_42 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P043", null);
      if (value != null)
        poz.P_43 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P044", null);
      if (value != null)
        poz.P_44 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P045", null);
      if (value != null)
        poz.P_45 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P046", null);
      if (value != null)
        poz.P_46 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P047", null);
      if (value != null)
        poz.P_47 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P048", null);
      if (value != null)
        poz.P_48 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P049", null);
      if (value != null)
        poz.P_49 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P050", null);
      if (value != null)
        poz.P_50 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P051", null);
      if (value != null)
        poz.P_51 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P052", null);
      if (value != null)
        poz.P_52 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P053", null);
      if (value != null)
        poz.P_53 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P054", null);
      if (value != null)
        poz.P_54 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P055", null);
      if (value != null)
        poz.P_55 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P056", null);
      if (value != null)
        poz.P_56 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P057", null);
      if (value != null)
        poz.P_57 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P058", null);
      if (value != null)
        poz.P_58 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P059", null);
      if (value != null)
        poz.P_59 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P060", null);
      if (value != null)
        poz.P_60 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P061", null);
      if (value != null)
        poz.P_61 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P062", null);
      if (value != null)
        poz.P_62 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P063", null);
      if (value != null)
        poz.P_63 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P064", null);
      if (value != null)
        poz.P_64 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P065", null);
      if (value != null)
        poz.P_65 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P066", null);
      if (value != null)
        poz.P_66 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P067", null);
      if (value != null)
        poz.P_67 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P068", null);
      if (value != null)
        poz.P_68 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P069", null);
      if (value != null)
        poz.P_69 = ((int)value.Value).ToString();

      // P070–P081 are read like the other amounts, but SumUpFields later overwrites each of them
      // with a clamped sum. Whatever the dictionary holds for these keys is replaced.
      value = GetValue<decimal?>("P070", null);
      if (value != null)
        poz.P_70 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P071", null);
      if (value != null)
        poz.P_71 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P072", null);
      if (value != null)
        poz.P_72 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P073", null);
      if (value != null)
        poz.P_73 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P074", null);
      if (value != null)
        poz.P_74 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P075", null);
      if (value != null)
        poz.P_75 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P076", null);
      if (value != null)
        poz.P_76 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P077", null);
      if (value != null)
        poz.P_77 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P078", null);
      if (value != null)
        poz.P_78 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P079", null);
      if (value != null)
        poz.P_79 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P080", null);
      if (value != null)
        poz.P_80 = ((int)value.Value).ToString();

      // P082–P121 are entered amounts. SumUpFields uses them as the added and subtracted terms of
      // its second tier, P_122–P_133.
      value = GetValue<decimal?>("P081", null);
      if (value != null)
        poz.P_81 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P082", null);
      if (value != null)
        poz.P_82 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P083", null);
      if (value != null)
        poz.P_83 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P084", null);
      if (value != null)
        poz.P_84 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P085", null);
      if (value != null)
        poz.P_85 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P086", null);
      if (value != null)
        poz.P_86 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P087", null);
      if (value != null)
        poz.P_87 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P088", null);
      if (value != null)
        poz.P_88 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P089", null);
      if (value != null)
        poz.P_89 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P090", null);
      if (value != null)
        poz.P_90 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P091", null);
      if (value != null)
        poz.P_91 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P092", null);
      if (value != null)
        poz.P_92 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P093", null);
      if (value != null)
        poz.P_93 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P094", null);
      if (value != null)
        poz.P_94 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P095", null);
      if (value != null)
        poz.P_95 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P096", null);
      if (value != null)
        poz.P_96 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P097", null);
      if (value != null)
        poz.P_97 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P098", null);
      if (value != null)
        poz.P_98 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P099", null);
      if (value != null)
        poz.P_99 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P100", null);
      if (value != null)
        poz.P_100 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P101", null);
      if (value != null)
        poz.P_101 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P102", null);
      if (value != null)
        poz.P_102 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P103", null);
      if (value != null)
        poz.P_103 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P104", null);
      if (value != null)
        poz.P_104 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P105", null);
      if (value != null)
        poz.P_105 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P106", null);
      if (value != null)
        poz.P_106 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P107", null);
      if (value != null)
        poz.P_107 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P108", null);
      if (value != null)
        poz.P_108 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P109", null);
      if (value != null)
        poz.P_109 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P110", null);
      if (value != null)
        poz.P_110 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P111", null);
      if (value != null)
        poz.P_111 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P112", null);
      if (value != null)
        poz.P_112 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P113", null);
      if (value != null)
        poz.P_113 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P114", null);
      if (value != null)
        poz.P_114 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P115", null);
      if (value != null)
        poz.P_115 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P116", null);
      if (value != null)
        poz.P_116 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P117", null);
      if (value != null)
        poz.P_117 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P118", null);
      if (value != null)
        poz.P_118 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P119", null);
      if (value != null)
        poz.P_119 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P120", null);
      if (value != null)
        poz.P_120 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P121", null);
      if (value != null)
        poz.P_121 = ((int)value.Value).ToString();

      // P122–P133 are also recomputed by SumUpFields, so these reads only last until the
      // recalculation.
      value = GetValue<decimal?>("P122", null);
      if (value != null)
        poz.P_122 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P123", null);
      if (value != null)
        poz.P_123 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P124", null);
      if (value != null)
        poz.P_124 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P125", null);
      if (value != null)
        poz.P_125 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P126", null);
      if (value != null)
        poz.P_126 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P127", null);
      if (value != null)
        poz.P_127 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P128", null);
      if (value != null)
        poz.P_128 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P129", null);
      if (value != null)
        poz.P_129 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P130", null);
      if (value != null)
        poz.P_130 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P131", null);
      if (value != null)
        poz.P_131 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P132", null);
      if (value != null)
        poz.P_132 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P133", null);
      if (value != null)
        poz.P_133 = ((int)value.Value).ToString();

      // P134–P145 are the amounts SumUpFields subtracts from P_122–P_133 to get P_146–P_157.
      value = GetValue<decimal?>("P134", null);
      if (value != null)
        poz.P_134 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P135", null);
      if (value != null)
        poz.P_135 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P136", null);
      if (value != null)
        poz.P_136 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P137", null);
      if (value != null)
        poz.P_137 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P138", null);
      if (value != null)
        poz.P_138 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P139", null);
      if (value != null)
        poz.P_139 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P140", null);
      if (value != null)
        poz.P_140 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P141", null);
      if (value != null)
        poz.P_141 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P142", null);
      if (value != null)
        poz.P_142 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P143", null);
      if (value != null)
        poz.P_143 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P144", null);
      if (value != null)
        poz.P_144 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P145", null);
      if (value != null)
        poz.P_145 = ((int)value.Value).ToString();

      // P146–P157 pass 0 as the fallback instead of null. Their values are overwritten by
      // SumUpFields anyway, so the input for these keys does not reach the output.
      value = GetValue<decimal?>("P146", 0);
      if (value != null)
        poz.P_146 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P147", 0);
      if (value != null)
        poz.P_147 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P148", 0);
      if (value != null)
        poz.P_148 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P149", 0);
      if (value != null)
        poz.P_149 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P150", 0);
      if (value != null)
        poz.P_150 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P151", 0);
      if (value != null)
        poz.P_151 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P152", 0);
      if (value != null)
        poz.P_152 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P153", 0);
      if (value != null)
        poz.P_153 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P154", 0);
      if (value != null)
        poz.P_154 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P155", 0);
      if (value != null)
        poz.P_155 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P156", 0);
      if (value != null)
        poz.P_156 = ((int)value.Value).ToString();

      value = GetValue<decimal?>("P157", 0);
      if (value != null)
        poz.P_157 = ((int)value.Value).ToString();

      // P158 is cast to sbyte but has no Specified flag set here, unlike the other sbyte fields.
      podstawaOpodatkowaniaFlag = GetValue<int?>("P158", null);
      if (podstawaOpodatkowaniaFlag != null)
        poz.P_158 = (sbyte)podstawaOpodatkowaniaFlag.Value;


      // P159–P170 keep the full decimal value, fraction included, and set Specified only when
      // present. In SumUpFields an unspecified one counts as 0 when it is subtracted from
      // P_146–P_157.
      value = GetValue<decimal?>("P159", null);
      if (value != null)
        poz.P_159 = value.Value;
      poz.P_159Specified = value != null;

      value = GetValue<decimal?>("P160", null);
      if (value != null)
        poz.P_160 = value.Value;
      poz.P_160Specified = value != null;

      value = GetValue<decimal?>("P161", null);
      if (value != null)
        poz.P_161 = value.Value;
      poz.P_161Specified = value != null;

      value = GetValue<decimal?>("P162", null);
      if (value != null)
        poz.P_162 = value.Value;
      poz.P_162Specified = value != null;

      value = GetValue<decimal?>("P163", null);
      if (value != null)
        poz.P_163 = value.Value;
      poz.P_163Specified = value != null;

      value = GetValue<decimal?>("P164", null);
      if (value != null)
        poz.P_164 = value.Value;
      poz.P_164Specified = value != null;

      value = GetValue<decimal?>("P165", null);
      if (value != null)
        poz.P_165 = value.Value;
      poz.P_165Specified = value != null;

      value = GetValue<decimal?>("P166", null);
      if (value != null)
        poz.P_166 = value.Value;
      poz.P_166Specified = value != null;

      value = GetValue<decimal?>("P167", null);
      if (value != null)
        poz.P_167 = value.Value;
      poz.P_167Specified = value != null;

      value = GetValue<decimal?>("P168", null);
      if (value != null)
        poz.P_168 = value.Value;
      poz.P_168Specified = value != null;

      value = GetValue<decimal?>("P169", null);
      if (value != null)
        poz.P_169 = value.Value;
      poz.P_169Specified = value != null;

      value = GetValue<decimal?>("P170", null);
      if (value != null)
        poz.P_170 = value.Value;
      poz.P_170Specified = value != null;

      // P171–P182 are read here, but SumUpFields replaces each one with a difference and forces
      // its Specified flag to true.
      value = GetValue<decimal?>("P171", null);
      if (value != null)
        poz.P_171 = value.Value;
      poz.P_171Specified = value != null;

      value = GetValue<decimal?>("P172", null);
      if (value != null)
        poz.P_172 = value.Value;
      poz.P_172Specified = value != null;

      value = GetValue<decimal?>("P173", null);
      if (value != null)
        poz.P_173 = value.Value;
      poz.P_173Specified = value != null;

      value = GetValue<decimal?>("P174", null);
      if (value != null)
        poz.P_174 = value.Value;
      poz.P_174Specified = value != null;

      value = GetValue<decimal?>("P175", null);
      if (value != null)
        poz.P_175 = value.Value;
      poz.P_175Specified = value != null;

      value = GetValue<decimal?>("P176", null);
      if (value != null)
        poz.P_176 = value.Value;
      poz.P_176Specified = value != null;

      value = GetValue<decimal?>("P177", null);
      if (value != null)
        poz.P_177 = value.Value;
      poz.P_177Specified = value != null;

      value = GetValue<decimal?>("P178", null);
      if (value != null)
        poz.P_178 = value.Value;
      poz.P_178Specified = value != null;

      value = GetValue<decimal?>("P179", null);
      if (value != null)
        poz.P_179 = value.Value;
      poz.P_179Specified = value != null;

      value = GetValue<decimal?>("P180", null);
      if (value != null)
        poz.P_180 = value.Value;
      poz.P_180Specified = value != null;

      value = GetValue<decimal?>("P181", null);
      if (value != null)
        poz.P_181 = value.Value;
      poz.P_181Specified = value != null;

      value = GetValue<decimal?>("P182", null);
      if (value != null)
        poz.P_182 = value.Value;
      poz.P_182Specified = value != null;

      // P183 is the only field read as text through the overload with no fallback. What a missing
      // key gives is up to the converter.
      poz.P_183 = GetValue<string>("P183");

      // P184–P195 set Specified only when a value exists, so absent ones are left out of the XML.
      // The int-to-sbyte cast runs unchecked by default, so values from -128 to 127 pass unchanged
      // while 300 wraps to 44.
      podstawaOpodatkowaniaFlag = GetValue<int?>("P184", null);
      if (podstawaOpodatkowaniaFlag != null) { poz.P_184 = (sbyte)podstawaOpodatkowaniaFlag.Value; poz.P_184Specified = true; }

      podstawaOpodatkowaniaFlag = GetValue<int?>("P185", null);
      if (podstawaOpodatkowaniaFlag != null) { poz.P_185 = (sbyte)podstawaOpodatkowaniaFlag.Value; poz.P_185Specified = true; }

      podstawaOpodatkowaniaFlag = GetValue<int?>("P186", null);
      if (podstawaOpodatkowaniaFlag != null) { poz.P_186 = (sbyte)podstawaOpodatkowaniaFlag.Value; poz.P_186Specified = true; }

      podstawaOpodatkowaniaFlag = GetValue<int?>("P187", null);
      if (podstawaOpodatkowaniaFlag != null) { poz.P_187 = (sbyte)podstawaOpodatkowaniaFlag.Value; poz.P_187Specified = true; }

      podstawaOpodatkowaniaFlag = GetValue<int?>("P188", null);
      if (podstawaOpodatkowaniaFlag != null) { poz.P_188 = (sbyte)podstawaOpodatkowaniaFlag.Value; poz.P_188Specified = true; }

      podstawaOpodatkowaniaFlag = GetValue<int?>("P189", null);
      if (podstawaOpodatkowaniaFlag != null) { poz.P_189 = (sbyte)podstawaOpodatkowaniaFlag.Value; poz.P_189Specified = true; }

      podstawaOpodatkowaniaFlag = GetValue<int?>("P190", null);
      if (podstawaOpodatkowaniaFlag != null) { poz.P_190 = (sbyte)podstawaOpodatkowaniaFlag.Value; poz.P_190Specified = true; }

      podstawaOpodatkowaniaFlag = GetValue<int?>("P191", null);
      if (podstawaOpodatkowaniaFlag != null) { poz.P_191 = (sbyte)podstawaOpodatkowaniaFlag.Value; poz.P_191Specified = true; }

      podstawaOpodatkowaniaFlag = GetValue<int?>("P192", null);
      if (podstawaOpodatkowaniaFlag != null) { poz.P_192 = (sbyte)podstawaOpodatkowaniaFlag.Value; poz.P_192Specified = true; }

      podstawaOpodatkowaniaFlag = GetValue<int?>("P193", null);
      if (podstawaOpodatkowaniaFlag != null) { poz.P_193 = (sbyte)podstawaOpodatkowaniaFlag.Value; poz.P_193Specified = true; }

      podstawaOpodatkowaniaFlag = GetValue<int?>("P194", null);
      if (podstawaOpodatkowaniaFlag != null) { poz.P_194 = (sbyte)podstawaOpodatkowaniaFlag.Value; poz.P_194Specified = true; }

      podstawaOpodatkowaniaFlag = GetValue<int?>("P195", null);
      if (podstawaOpodatkowaniaFlag != null) { poz.P_195 = (sbyte)podstawaOpodatkowaniaFlag.Value; poz.P_195Specified = true; }

      return poz;
    }

    /// <summary>
    /// Used when P008 is 2. Takes the NIP from P001, the surname from P009_1, the first name from
    /// P009_2 and the birth date from P009_3. How a missing date turns into a DateTime is decided
    /// by the converter.
    /// </summary>
    private TIdentyfikatorOsobyFizycznej2 IdentyfikatorOsobyFizycznej()
    {
      return new TIdentyfikatorOsobyFizycznej2
      {
        NIP = GetValue<string>("P001"),
        Nazwisko = GetValue<string>("P009_1"),
        ImiePierwsze = GetValue<string>("P009_2"),
        DataUrodzenia = GetValue<DateTime>("P009_3")
      };
    }

    /// <summary>
    /// Used when P008 is 1. The full name starts as P009 and is replaced by P009_1 when P009_1 is
    /// non-empty, so P009_1 takes priority over P009 for this identifier.
    /// </summary>
    private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
    {
      TIdentyfikatorOsobyNiefizycznej osNieFiz = new TIdentyfikatorOsobyNiefizycznej();
      osNieFiz.NIP = GetValue<string>("P001");
      osNieFiz.PelnaNazwa = GetValue<string>("P009");
      string pelnaNazwa = GetValue<string>("P009_1");
      if (!string.IsNullOrEmpty(pelnaNazwa))
        osNieFiz.PelnaNazwa = pelnaNazwa;
      return osNieFiz;
    }

    private TNaglowekCelZlozenia CelZlozenia()
    {
      TNaglowekCelZlozenia celZlozenia = new TNaglowekCelZlozenia();
      // P006 falls back to 1 when missing. Construct's attachment check looks for the value 2.
      int cel = GetValue<int>("P006", 1);
      try
      {
        // Convert.ToSByte throws an OverflowException for values outside -128 to 127, for example
        // 200. The empty catch keeps the build going, and Value stays as the new object holds it.
        celZlozenia.Value = Convert.ToSByte(cel);
      }
      catch { }
      return celZlozenia;
    }

    /// <summary>
    /// Returns an empty object. Any content comes from the defaults of the type itself, not from
    /// the dictionary.
    /// </summary>
    private TNaglowekKodFormularza KodFormularza()
    {
      return new TNaglowekKodFormularza();
    }

    /// <summary>
    /// Builds the attachment with its fixed header and a single position, P_13, copied from PZ1013.
    /// Construct calls this only after checking that PZ1013 is non-empty.
    /// </summary>
    private Zalacznik_ORDZU WypelnijOrdZu()
    {
      Zalacznik_ORDZU z = new Zalacznik_ORDZU();
      z.Naglowek = NaglowekORDZU();
      z.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
      z.PozycjeSzczegolowe.P_13 = GetValue<string>("PZ1013");
      return z;
    }

    private TNaglowek_ORDZU NaglowekORDZU()
    {
      // The attachment header has a fixed variant of 3 and a default form code object, independent
      // of any field value.
      return new TNaglowek_ORDZU() { KodFormularza = new TNaglowek_ORDZUKodFormularza(), WariantFormularza = 3 };
    }

    /// <summary>
    /// Recalculates four tiers in order, each depending on the one before. P_70–P_81 are sums of
    /// four entered columns, clamped at 0. P_122–P_133 add and subtract the second-tier amounts on
    /// top of those, clamped at 0. P_146–P_157 are tier-two values minus P_134–P_145, clamped and
    /// written as integer text. P_171–P_182 are tier-three values minus P_159–P_170, with no clamp.
    /// </summary>
    private void SumUpFields(Deklaracja declaration)
    {
      DeklaracjaPozycjeSzczegolowe dp = declaration.PozycjeSzczegolowe;
      if (dp != null)
      {
        // Each string position becomes 0 when null; otherwise it goes through decimal.Parse with
        // the current culture. Text that is not a number, which can come through the public XML
        // overload, throws a FormatException that is not caught here.
        decimal p_16 = dp.P_16 == null ? 0 : decimal.Parse(dp.P_16), p_17 = dp.P_17 == null ? 0 : decimal.Parse(dp.P_17), p_18 = dp.P_18 == null ? 0 : decimal.Parse(dp.P_18), p_19 = dp.P_19 == null ? 0 : decimal.Parse(dp.P_19), p_20 = dp.P_20 == null ? 0 : decimal.Parse(dp.P_20), p_21 = dp.P_21 == null ? 0 : decimal.Parse(dp.P_21);
        decimal p_28 = dp.P_28 == null ? 0 : decimal.Parse(dp.P_28), p_29 = dp.P_29 == null ? 0 : decimal.Parse(dp.P_29), p_30 = dp.P_30 == null ? 0 : decimal.Parse(dp.P_30), p_31 = dp.P_31 == null ? 0 : decimal.Parse(dp.P_31), p_32 = dp.P_32 == null ? 0 : decimal.Parse(dp.P_32), p_33 = dp.P_33 == null ? 0 : decimal.Parse(dp.P_33), p_34 = dp.P_34 == null ? 0 : decimal.Parse(dp.P_34), p_35 = dp.P_35 == null ? 0 : decimal.Parse(dp.P_35), p_36 = dp.P_36 == null ? 0 : decimal.Parse(dp.P_36), p_37 = dp.P_37 == null ? 0 : decimal.Parse(dp.P_37), p_38 = dp.P_38 == null ? 0 : decimal.Parse(dp.P_38), p_39 = dp.P_39 == null ? 0 : decimal.Parse(dp.P_39), p_40 = dp.P_40 == null ? 0 : decimal.Parse(dp.P_40), p_41 = dp.P_41 == null ? 0 : decimal.Parse(dp.P_41), p_42 = dp.P_42 == null ? 0 : decimal.Parse(dp.P_42), p_43 = dp.P_43 == null ? 0 : decimal.Parse(dp.P_43), p_44 = dp.P_44 == null ? 0 : decimal.Parse(dp.P_44), p_45 = dp.P_45 == null ? 0 : decimal.Parse(dp.P_45), p_46 = dp.P_46 == null ? 0 : decimal.Parse(dp.P_46), p_47 = dp.P_47 == null ? 0 : decimal.Parse(dp.P_47), p_48 = dp.P_48 == null ? 0 : decimal.Parse(dp.P_48), p_49 = dp.P_49 == null ? 0 : decimal.Parse(dp.P_49), p_50 = dp.P_50 == null ? 0 : decimal.Parse(dp.P_50), p_51 = dp.P_51 == null ? 0 : decimal.Parse(dp.P_51), p_52 = dp.P_52 == null ? 0 : decimal.Parse(dp.P_52), p_53 = dp.P_53 == null ? 0 : decimal.Parse(dp.P_53), p_54 = dp.P_54 == null ? 0 : decimal.Parse(dp.P_54), p_55 = dp.P_55 == null ? 0 : decimal.Parse(dp.P_55), p_56 = dp.P_56 == null ? 0 : decimal.Parse(dp.P_56), p_57 = dp.P_57 == null ? 0 : decimal.Parse(dp.P_57), p_58 = dp.P_58 == null ? 0 : decimal.Parse(dp.P_58), p_59 = dp.P_59 == null ? 0 : decimal.Parse(dp.P_59), p_60 = dp.P_60 == null ? 0 : decimal.Parse(dp.P_60), p_61 = dp.P_61 == null ? 0 : decimal.Parse(dp.P_61), p_62 = dp.P_62 == null ? 0 : decimal.Parse(dp.P_62), p_63 = dp.P_63 == null ? 0 : decimal.Parse(dp.P_63), p_64 = dp.P_64 == null ? 0 : decimal.Parse(dp.P_64), p_65 = dp.P_65 == null ? 0 : decimal.Parse(dp.P_65), p_66 = dp.P_66 == null ? 0 : decimal.Parse(dp.P_66), p_67 = dp.P_67 == null ? 0 : decimal.Parse(dp.P_67), p_68 = dp.P_68 == null ? 0 : decimal.Parse(dp.P_68), p_69 = dp.P_69 == null ? 0 : decimal.Parse(dp.P_69);
        decimal p_82 = dp.P_82 == null ? 0 : decimal.Parse(dp.P_82), p_83 = dp.P_83 == null ? 0 : decimal.Parse(dp.P_83), p_84 = dp.P_84 == null ? 0 : decimal.Parse(dp.P_84), p_85 = dp.P_85 == null ? 0 : decimal.Parse(dp.P_85), p_86 = dp.P_86 == null ? 0 : decimal.Parse(dp.P_86), p_87 = dp.P_87 == null ? 0 : decimal.Parse(dp.P_87), p_88 = dp.P_88 == null ? 0 : decimal.Parse(dp.P_88), p_89 = dp.P_89 == null ? 0 : decimal.Parse(dp.P_89), p_90 = dp.P_90 == null ? 0 : decimal.Parse(dp.P_90), p_91 = dp.P_91 == null ? 0 : decimal.Parse(dp.P_91), p_92 = dp.P_92 == null ? 0 : decimal.Parse(dp.P_92), p_93 = dp.P_93 == null ? 0 : decimal.Parse(dp.P_93), p_94 = dp.P_94 == null ? 0 : decimal.Parse(dp.P_94), p_95 = dp.P_95 == null ? 0 : decimal.Parse(dp.P_95), p_96 = dp.P_96 == null ? 0 : decimal.Parse(dp.P_96), p_97 = dp.P_97 == null ? 0 : decimal.Parse(dp.P_97), p_98 = dp.P_98 == null ? 0 : decimal.Parse(dp.P_98), p_99 = dp.P_99 == null ? 0 : decimal.Parse(dp.P_99), p_100 = dp.P_100 == null ? 0 : decimal.Parse(dp.P_100), p_101 = dp.P_101 == null ? 0 : decimal.Parse(dp.P_101), p_102 = dp.P_102 == null ? 0 : decimal.Parse(dp.P_102), p_103 = dp.P_103 == null ? 0 : decimal.Parse(dp.P_103), p_104 = dp.P_104 == null ? 0 : decimal.Parse(dp.P_104), p_105 = dp.P_105 == null ? 0 : decimal.Parse(dp.P_105), p_106 = dp.P_106 == null ? 0 : decimal.Parse(dp.P_106), p_107 = dp.P_107 == null ? 0 : decimal.Parse(dp.P_107), p_108 = dp.P_108 == null ? 0 : decimal.Parse(dp.P_108), p_109 = dp.P_109 == null ? 0 : decimal.Parse(dp.P_109), p_110 = dp.P_110 == null ? 0 : decimal.Parse(dp.P_110), p_111 = dp.P_111 == null ? 0 : decimal.Parse(dp.P_111), p_112 = dp.P_112 == null ? 0 : decimal.Parse(dp.P_112), p_113 = dp.P_113 == null ? 0 : decimal.Parse(dp.P_113), p_114 = dp.P_114 == null ? 0 : decimal.Parse(dp.P_114), p_115 = dp.P_115 == null ? 0 : decimal.Parse(dp.P_115), p_116 = dp.P_116 == null ? 0 : decimal.Parse(dp.P_116), p_117 = dp.P_117 == null ? 0 : decimal.Parse(dp.P_117), p_118 = dp.P_118 == null ? 0 : decimal.Parse(dp.P_118), p_119 = dp.P_119 == null ? 0 : decimal.Parse(dp.P_119), p_120 = dp.P_120 == null ? 0 : decimal.Parse(dp.P_120), p_121 = dp.P_121 == null ? 0 : decimal.Parse(dp.P_121);
        decimal p_134 = dp.P_134 == null ? 0 : decimal.Parse(dp.P_134), p_135 = dp.P_135 == null ? 0 : decimal.Parse(dp.P_135), p_136 = dp.P_136 == null ? 0 : decimal.Parse(dp.P_136), p_137 = dp.P_137 == null ? 0 : decimal.Parse(dp.P_137), p_138 = dp.P_138 == null ? 0 : decimal.Parse(dp.P_138), p_139 = dp.P_139 == null ? 0 : decimal.Parse(dp.P_139), p_140 = dp.P_140 == null ? 0 : decimal.Parse(dp.P_140), p_141 = dp.P_141 == null ? 0 : decimal.Parse(dp.P_141), p_142 = dp.P_142 == null ? 0 : decimal.Parse(dp.P_142), p_143 = dp.P_143 == null ? 0 : decimal.Parse(dp.P_143), p_144 = dp.P_144 == null ? 0 : decimal.Parse(dp.P_144), p_145 = dp.P_145 == null ? 0 : decimal.Parse(dp.P_145);
        // The Specified flags are the only presence markers for these decimal fields. An
        // unspecified field becomes null here and counts as 0 in the final subtraction.
        decimal? p_159 = dp.P_159Specified ? (decimal?)dp.P_159 : null, p_160 = dp.P_160Specified ? (decimal?)dp.P_160 : null, p_161 = dp.P_161Specified ? (decimal?)dp.P_161 : null, p_162 = dp.P_162Specified ? (decimal?)dp.P_162 : null, p_163 = dp.P_163Specified ? (decimal?)dp.P_163 : null, p_164 = dp.P_164Specified ? (decimal?)dp.P_164 : null, p_165 = dp.P_165Specified ? (decimal?)dp.P_165 : null, p_166 = dp.P_166Specified ? (decimal?)dp.P_166 : null, p_167 = dp.P_167Specified ? (decimal?)dp.P_167 : null, p_168 = dp.P_168Specified ? (decimal?)dp.P_168 : null, p_169 = dp.P_169Specified ? (decimal?)dp.P_169 : null, p_170 = dp.P_170Specified ? (decimal?)dp.P_170 : null;

        // First tier example: with P16 = 1000, P34 = 200, P46 = 0 and P58 = -1500, the sum is
        // -300, so Math.Max gives 0 and P_70 is written as "0".
        decimal p_70 = Math.Max(p_16 + p_34 + p_46 + p_58, 0);
        dp.P_70 = p_70.ToString();

        decimal p_71 = Math.Max(p_17 + p_35 + p_47 + p_59, 0);
        dp.P_71 = p_71.ToString();

        decimal p_72 = Math.Max(p_18 + p_36 + p_48 + p_60, 0);
        dp.P_72 = p_72.ToString();

        decimal p_73 = Math.Max(p_19 + p_37 + p_49 + p_61, 0);
        dp.P_73 = p_73.ToString();

        decimal p_74 = Math.Max(p_20 + p_38 + p_50 + p_62, 0);
        dp.P_74 = p_74.ToString();

        decimal p_75 = Math.Max(p_21 + p_39 + p_51 + p_63, 0);
        dp.P_75 = p_75.ToString();

        decimal p_76 = Math.Max(p_28 + p_40 + p_52 + p_64, 0);
        dp.P_76 = p_76.ToString();

        decimal p_77 = Math.Max(p_29 + p_41 + p_53 + p_65, 0);
        dp.P_77 = p_77.ToString();

        decimal p_78 = Math.Max(p_30 + p_42 + p_54 + p_66, 0);
        dp.P_78 = p_78.ToString();

        decimal p_79 = Math.Max(p_31 + p_43 + p_55 + p_67, 0);
        dp.P_79 = p_79.ToString();

        decimal p_80 = Math.Max(p_32 + p_44 + p_56 + p_68, 0);
        dp.P_80 = p_80.ToString();

        decimal p_81 = Math.Max(p_33 + p_45 + p_57 + p_69, 0);
        dp.P_81 = p_81.ToString();

        // Second tier for the first four rows: the tier-one value plus two added columns minus two
        // subtracted columns. For example, 1000 + 100 + 50 - 300 - 200 = 650, and anything below 0
        // becomes 0.
        decimal p_122 = Math.Max(p_70 + p_94 + p_106 - p_82 - p_110, 0);
        dp.P_122 = p_122.ToString();

        decimal p_123 = Math.Max(p_71 + p_95 + p_107 - p_83 - p_111, 0);
        dp.P_123 = p_123.ToString();

        decimal p_124 = Math.Max(p_72 + p_96 + p_108 - p_84 - p_112, 0);
        dp.P_124 = p_124.ToString();

        decimal p_125 = Math.Max(p_73 + p_97 + p_109 - p_85 - p_113, 0);
        dp.P_125 = p_125.ToString();

        // From P_126 on, each row has only one added column besides the tier-one value. The third
        // added term used for P_122–P_125 has no counterpart here.
        decimal p_126 = Math.Max(p_74 + p_98 - p_86 - p_114, 0);
        dp.P_126 = p_126.ToString();

        decimal p_127 = Math.Max(p_75 + p_99 - p_87 - p_115, 0);
        dp.P_127 = p_127.ToString();

        decimal p_128 = Math.Max(p_76 + p_100 - p_88 - p_116, 0);
        dp.P_128 = p_128.ToString();

        decimal p_129 = Math.Max(p_77 + p_101 - p_89 - p_117, 0);
        dp.P_129 = p_129.ToString();

        decimal p_130 = Math.Max(p_78 + p_102 - p_90 - p_118, 0);
        dp.P_130 = p_130.ToString();

        decimal p_131 = Math.Max(p_79 + p_103 - p_91 - p_119, 0);
        dp.P_131 = p_131.ToString();

        decimal p_132 = Math.Max(p_80 + p_104 - p_92 - p_120, 0);
        dp.P_132 = p_132.ToString();

        decimal p_133 = Math.Max(p_81 + p_105 - p_93 - p_121, 0);
        dp.P_133 = p_133.ToString();

        // The third tier subtracts the deduction column and clamps at 0. The text is the truncated
        // integer, so 10.6 is written as "10", while the decimal variable keeps its fraction for
        // the final tier. For example, 1500 - 2000 gives 0.
        decimal p_146 = Math.Max(p_122 - p_134, 0);
        dp.P_146 = ((int)p_146).ToString();

        decimal p_147 = Math.Max(p_123 - p_135, 0);
        dp.P_147 = ((int)p_147).ToString();

        decimal p_148 = Math.Max(p_124 - p_136, 0);
        dp.P_148 = ((int)p_148).ToString();

        decimal p_149 = Math.Max(p_125 - p_137, 0);
        dp.P_149 = ((int)p_149).ToString();

        decimal p_150 = Math.Max(p_126 - p_138, 0);
        dp.P_150 = ((int)p_150).ToString();

        decimal p_151 = Math.Max(p_127 - p_139, 0);
        dp.P_151 = ((int)p_151).ToString();

        decimal p_152 = Math.Max(p_128 - p_140, 0);
        dp.P_152 = ((int)p_152).ToString();

        decimal p_153 = Math.Max(p_129 - p_141, 0);
        dp.P_153 = ((int)p_153).ToString();

        decimal p_154 = Math.Max(p_130 - p_142, 0);
        dp.P_154 = ((int)p_154).ToString();

        decimal p_155 = Math.Max(p_131 - p_143, 0);
        dp.P_155 = ((int)p_155).ToString();

        decimal p_156 = Math.Max(p_132 - p_144, 0);
        dp.P_156 = ((int)p_156).ToString();

        decimal p_157 = Math.Max(p_133 - p_145, 0);
        dp.P_157 = ((int)p_157).ToString();

        // The final tier is not clamped and can go negative. With p_146 = 500 and P159 = 700 the
        // result is -200; with P159 unspecified it is 500. It uses p_146 as computed, not the
        // truncated text. Specified is forced true, so P_171–P_182 always appear in the XML.
        decimal p_171 = p_146 - (p_159 ?? 0);
        dp.P_171 = p_171;
        dp.P_171Specified = true;

        decimal p_172 = p_147 - (p_160 ?? 0);
        dp.P_172 = p_172;
        dp.P_172Specified = true;

        decimal p_173 = p_148 - (p_161 ?? 0);
        dp.P_173 = p_173;
        dp.P_173Specified = true;

        decimal p_174 = p_149 - (p_162 ?? 0);
        dp.P_174 = p_174;
        dp.P_174Specified = true;

        decimal p_175 = p_150 - (p_163 ?? 0);
        dp.P_175 = p_175;
        dp.P_175Specified = true;

        decimal p_176 = p_151 - (p_164 ?? 0);
        dp.P_176 = p_176;
        dp.P_176Specified = true;

        decimal p_177 = p_152 - (p_165 ?? 0);
        dp.P_177 = p_177;
        dp.P_177Specified = true;

        decimal p_178 = p_153 - (p_166 ?? 0);
        dp.P_178 = p_178;
        dp.P_178Specified = true;

        decimal p_179 = p_154 - (p_167 ?? 0);
        dp.P_179 = p_179;
        dp.P_179Specified = true;

        decimal p_180 = p_155 - (p_168 ?? 0);
        dp.P_180 = p_180;
        dp.P_180Specified = true;

        decimal p_181 = p_156 - (p_169 ?? 0);
        dp.P_181 = p_181;
        dp.P_181Specified = true;

        decimal p_182 = p_157 - (p_170 ?? 0);
        dp.P_182 = p_182;
        dp.P_182Specified = true;
      }
    }
  }
}
