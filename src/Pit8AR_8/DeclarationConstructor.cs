/*
 * Builds a declaration object from a flat dictionary of string field values keyed by codes such as
 * P004 or PZ1013, recomputes derived totals on that object and returns it as XML. Construct stores
 * the dictionary in a field, then fills the header, the subject and the detail positions through
 * helper methods that each read keys via the two GetValue overloads. It attaches an ORDZU
 * attachment only when the header purpose value is 2 and PZ1013 is non-empty, then runs
 * SumUpFields and serializes with the shared XmlCreator. The public SumUpFields overload takes an
 * existing XmlDocument instead: it deserializes it, reruns the same totals and serializes again,
 * without using the stored dictionary. The totals fill P_322 to P_333 as clamped column sums over
 * P_10 to P_321 in steps of twelve, and P_346 to P_357 as those sums minus P_334 to P_345, floored
 * at zero.
 */
using System; 
using System.Collections.Generic;
using System.Linq; 
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.TaxDeclarationForms.Pit8AR_8 {
	/// <summary>
	/// Holds per-instance state. The converter and serializer are created once from the form type,
	/// while the field dictionary is replaced on every Construct call. An instance reused for
	/// several dictionaries therefore always reads from the latest one, and two Construct calls
	/// running at once on one instance would read each other's fields.
	/// </summary>
	internal class DeclarationConstructor {
    /// <summary>
    /// Turns the raw string found for a key into the requested type. It is built from the form type
    /// given to the constructor, and every GetValue call goes through it, so all type conversion
    /// and handling of missing values is decided there.
    /// </summary>
    ValueDataTypeConverter          valueConverter;
    /// <summary>
    /// Set at the start of each Construct call and read by every GetValue call. It is null until
    /// Construct runs, and only Construct reaches the helpers that call GetValue.
    /// </summary>
    Dictionary<String, string>      taxDeclarationFields;
    /// <summary>
    /// Used in both directions: Create(Deklaracja) serializes to an XmlDocument, and
    /// Create(XmlDocument) deserializes back to a Deklaracja. The second direction is what lets the
    /// public SumUpFields round-trip an existing document.
    /// </summary>
    XmlCreator<Deklaracja>          xmlCreator;
    



    /// <summary>
    /// Builds the converter and serializer once per instance. The field dictionary is not known yet
    /// and stays null until Construct supplies it.
    /// </summary>
    public DeclarationConstructor(ITaxDeclarationFormType formType) {
      this.valueConverter = new ValueDataTypeConverter(formType);
  
      this.xmlCreator = new XmlCreator<Deklaracja>(true);
		}






    /// <summary>
    /// Builds the full declaration from the given fields, recomputes totals and returns the XML
    /// form. Each section builder reads its keys on its own, so a missing key only leaves its
    /// position unset or defaulted rather than stopping the build. Exceptions escape only where no
    /// local catch exists. For example, a decimal too large for int in a text detail position
    /// throws out of this method, and so does a non-numeric string that reaches the totals.
    /// </summary>
    public XmlDocument Construct(Dictionary<String, string> taxDeclarationFields) {
      // Must be the first step, because every GetValue call below reads this field. Without it the
      // helpers would still read a previous call's dictionary, or hit null on a fresh instance.
      this.taxDeclarationFields = taxDeclarationFields;

      // A fresh declaration is made on each call, so nothing from an earlier Construct carries
      // over except the shared converter and serializer.
      Deklaracja declaration = new Deklaracja();

      // The header is built before the attachment test below, which reads
      // Naglowek.CelZlozenia.Value. Moving that test above this line would make it read a null
      // header.
      declaration.Naglowek = this.Naglowek();
      // The result can carry a null Item when P008 is neither 1 nor 2. The P001 and P009 keys are
      // read only through this call.
      declaration.Podmiot1 = this.Podmiot1();
      // Detail positions are filled before SumUpFields runs, because every total and net value is
      // derived from them.
      declaration.PozycjeSzczegolowe = this.PozycjeSzczegolowe();
      // Pouczenia is set to 1 on every call, whatever the input fields contain.
      declaration.Pouczenia = 1;

      // The attachment is added only when both conditions hold. For example, P006 = 2 with a
      // non-empty PZ1013 attaches it. P006 = 1 with the same PZ1013, or P006 = 2 with PZ1013
      // missing or empty, leaves Zalaczniki null. If P006 could not be narrowed to SByte, Value
      // keeps whatever the new object held, and the first condition is decided on that.
      if ((declaration.Naglowek.CelZlozenia.Value == 2) && (!String.IsNullOrEmpty(this.GetValue<String>("PZ1013")))) {
        // Zalaczniki is created only here, so it stays null for every declaration that fails the
        // test above.
        declaration.Zalaczniki = new DeklaracjaZalaczniki();
        // WypelnijOrdZu reads PZ1013 again, so the attachment receives the same key just tested as
        // non-empty.
        declaration.Zalaczniki.Zalacznik_ORDZU = this.WypelnijOrdZu();
      }

      // Totals are computed after all positions are filled. Input values for P346 to P357 are
      // always replaced. Input values for P322 to P333 are replaced only when their recomputed
      // total is positive; otherwise they stay but are flagged unspecified.
      this.SumUpFields(declaration);

      // Serialization comes last, so the returned document includes the recomputed totals and the
      // optional attachment.
      return this.xmlCreator.Create(declaration);
    }
    
    
    
    
    
    
    
    
    /// <summary>
    /// Calculates total values of fields
    /// </summary>
    public XmlDocument SumUpFields(XmlDocument xmlDeclaration) {
      // Deserializes the given document into a new declaration. This path never reads the field
      // dictionary, so it works on an instance where Construct has never run.
      Deklaracja declaration = this.xmlCreator.Create(xmlDeclaration);
      // The private overload changes the deserialized object in place, recomputing the same totals
      // and net values that Construct produces.
      this.SumUpFields(declaration);
      
      // A new document is built from the updated object. Callers must use this return value to see
      // the recomputed totals.
      return this.xmlCreator.Create(declaration);
    }
    
    /// <summary>
    /// A missing key is not an error here. TryGetValue leaves value null, and the converter
    /// receives null for that key, so how an absent field shows up depends on the converter for
    /// type T. The lookup uses whatever key comparer the caller's dictionary was created with.
    /// </summary>
    private T GetValue<T>(String fieldName) { 
      string value = null;

      this.taxDeclarationFields.TryGetValue(fieldName, out value);
      return valueConverter.GetValue<T>(fieldName, value); 
    }


    /// <summary>
    /// Performs the same lookup as the one-argument overload, but passes the supplied default to
    /// the converter together with the possibly null raw value. Callers use this overload for P004,
    /// P005, P006, P007, P008 and every detail position. For detail positions they pass null, so a
    /// missing number stays unset instead of becoming zero.
    /// </summary>
    private T GetValue<T>(String fieldName, T defaultValue) { 
      string value = null;

      this.taxDeclarationFields.TryGetValue(fieldName, out value);
      return valueConverter.GetValue<T>(fieldName, value, defaultValue); 
    }







    /// <summary>
    /// Fills the header in a fixed order: form code object, variant, year, tax office code and
    /// purpose. Only the office code and purpose steps can fail quietly, each inside its own try,
    /// so the header itself is always returned.
    /// </summary>
    TNaglowek Naglowek() {
      var naglowek = new TNaglowek();

      naglowek.KodFormularza = this.KodFormularza();
      // The variant is fixed at 8, whatever the input contains.
      naglowek.WariantFormularza = 8;
      // P004 is read as an int and turned back into text with ToString. The current year minus one
      // is handed to the converter as the default for when P004 is missing.
      naglowek.Rok = this.GetValue<int>("P004", DateTime.Now.Year - 1).ToString();
      // An empty string is the default handed to the converter for a missing P005.
      var x = this.GetValue<String>("P005", ""); 
      // The try covers both the prefixing and Enum.Parse. A null x, a code that matches no TKodUS
      // member, or any other failure is swallowed and leaves KodUrzedu at the value the new
      // TNaglowek had.
      try {
        // Enum.Parse is always given text that begins with Item. Raw input such as 0123 becomes
        // Item0123, while input already starting with Item is used unchanged. This StartsWith is
        // case-sensitive, so item0123 becomes Itemitem0123, which then fails to parse and is
        // caught.
        if (!x.StartsWith("Item")) {
          x = "Item" + x;
        }
        // This Enum.Parse overload matches member names case-sensitively. Once parsing succeeds,
        // the cast to TKodUS cannot fail.
        naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), x);
      }
      catch { }
      // CelZlozenia catches its own conversion failure, so the header always gets a non-null
      // purpose object for the attachment test in Construct.
      naglowek.CelZlozenia = this.CelZlozenia();

      return naglowek;
		}    








    /// <summary>
    /// Chooses the identifier from P008, with a default of 1 handed to the converter. A value of 1
    /// builds IdentyfikatorOsobyNiefizycznej, and 2 builds IdentyfikatorOsobyFizycznej. Any other
    /// value, such as 0 or 3, matches neither branch and leaves Item null, with no exception.
    /// </summary>
    DeklaracjaPodmiot1 Podmiot1() {
      var podmiot = new DeklaracjaPodmiot1();

      // Both builders read P001 and P009_1. The branch chosen here therefore decides whether
      // P009_1 becomes Nazwisko or overrides PelnaNazwa.
      Int32 typPodatnika = GetValue<Int32>("P008", 1); 
      if (typPodatnika == 1) {
        podmiot.Item = this.IdentyfikatorOsobyNiefizycznej();
      }
      else if (typPodatnika == 2) {
        podmiot.Item = this.IdentyfikatorOsobyFizycznej();
      }

      return podmiot;
		}    








    /// <summary>
    /// Copies every detail position from P007 to P357 into the object, in groups that store values
    /// differently. P010 to P141, P178 to P321 and P334 to P345 become integer text. P142 to P177
    /// stay decimals with Specified flags, and P322 to P333 and P346 to P357 stay decimals without
    /// flags. A missing key leaves its position unset, and SumUpFields later reads each group back
    /// under matching rules.
    /// </summary>
    PozycjeSzczegolowe PozycjeSzczegolowe() {
      var poz = new PozycjeSzczegolowe();

      // P007 is read as a nullable int and narrowed to SByte. This explicit cast does not check
      // range unless the build enables overflow checking, so 300, for example, would be stored as
      // 44.
      Int32? p7 = this.GetValue<Int32?>("P007", null);
      if (p7.HasValue) poz.P_7 = (SByte)p7.Value;
      // The flag mirrors whether P007 was present, so a missing P007 is marked unspecified instead
      // of being set to 0.
      poz.P_7Specified = p7.HasValue;
      // One nullable decimal is reused for every position below. Each read overwrites it, so each
      // if-test refers only to the key read just before it.
      decimal? dec;
      dec = this.GetValue<decimal?>("P010", null);
      // These positions are stored as int text. The cast truncates toward zero, so 1234.99 becomes
      // 1234 and -5.7 becomes -5. Decimal-to-int conversion always checks range, so a value beyond
      // the int range throws OverflowException out of Construct. ToString uses the current
      // culture, the same culture Decimal.Parse uses when SumUpFields reads the text back.
      if (dec.HasValue) poz.P_10 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P011", null);
      // The same pattern repeats up to P141. A present value becomes truncated int text, and an
      // absent one leaves the string property null, which SumUpFields later counts as 0.
      if (dec.HasValue) poz.P_11 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P012", null);
      if (dec.HasValue) poz.P_12 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P013", null);
      if (dec.HasValue) poz.P_13 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P014", null);
      if (dec.HasValue) poz.P_14 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P015", null);
      if (dec.HasValue) poz.P_15 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P016", null);
      if (dec.HasValue) poz.P_16 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P017", null);
      if (dec.HasValue) poz.P_17 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P018", null);
      if (dec.HasValue) poz.P_18 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P019", null);
      if (dec.HasValue) poz.P_19 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P020", null);
      if (dec.HasValue) poz.P_20 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P021", null);
      if (dec.HasValue) poz.P_21 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P022", null);
      if (dec.HasValue) poz.P_22 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P023", null);
      if (dec.HasValue) poz.P_23 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P024", null);
      if (dec.HasValue) poz.P_24 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P025", null);
      if (dec.HasValue) poz.P_25 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P026", null);
      if (dec.HasValue) poz.P_26 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P027", null);
      if (dec.HasValue) poz.P_27 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P028", null);
      if (dec.HasValue) poz.P_28 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P029", null);
      if (dec.HasValue) poz.P_29 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P030", null);
      if (dec.HasValue) poz.P_30 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P031", null);
      if (dec.HasValue) poz.P_31 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P032", null);
      if (dec.HasValue) poz.P_32 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P033", null);
      if (dec.HasValue) poz.P_33 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P034", null);
      if (dec.HasValue) poz.P_34 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P035", null);
      if (dec.HasValue) poz.P_35 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P036", null);
      if (dec.HasValue) poz.P_36 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P037", null);
      if (dec.HasValue) poz.P_37 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P038", null);
      if (dec.HasValue) poz.P_38 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P039", null);
      if (dec.HasValue) poz.P_39 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P040", null);
      if (dec.HasValue) poz.P_40 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P041", null);
      if (dec.HasValue) poz.P_41 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P042", null);
      if (dec.HasValue) poz.P_42 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P043", null);
      if (dec.HasValue) poz.P_43 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P044", null);
      if (dec.HasValue) poz.P_44 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P045", null);
      if (dec.HasValue) poz.P_45 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P046", null);
      if (dec.HasValue) poz.P_46 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P047", null);
      if (dec.HasValue) poz.P_47 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P048", null);
      if (dec.HasValue) poz.P_48 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P049", null);
      if (dec.HasValue) poz.P_49 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P050", null);
      if (dec.HasValue) poz.P_50 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P051", null);
      if (dec.HasValue) poz.P_51 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P052", null);
      if (dec.HasValue) poz.P_52 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P053", null);
      if (dec.HasValue) poz.P_53 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P054", null);
      if (dec.HasValue) poz.P_54 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P055", null);
      if (dec.HasValue) poz.P_55 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P056", null);
      if (dec.HasValue) poz.P_56 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P057", null);
      if (dec.HasValue) poz.P_57 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P058", null);
      if (dec.HasValue) poz.P_58 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P059", null);
      if (dec.HasValue) poz.P_59 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P060", null);
      if (dec.HasValue) poz.P_60 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P061", null);
      if (dec.HasValue) poz.P_61 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P062", null);
      if (dec.HasValue) poz.P_62 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P063", null);
      if (dec.HasValue) poz.P_63 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P064", null);
      if (dec.HasValue) poz.P_64 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P065", null);
      if (dec.HasValue) poz.P_65 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P066", null);
      if (dec.HasValue) poz.P_66 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P067", null);
      if (dec.HasValue) poz.P_67 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P068", null);
      if (dec.HasValue) poz.P_68 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P069", null);
      if (dec.HasValue) poz.P_69 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P070", null);
      if (dec.HasValue) poz.P_70 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P071", null);
      if (dec.HasValue) poz.P_71 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P072", null);
      if (dec.HasValue) poz.P_72 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P073", null);
      if (dec.HasValue) poz.P_73 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P074", null);
      if (dec.HasValue) poz.P_74 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P075", null);
      if (dec.HasValue) poz.P_75 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P076", null);
      if (dec.HasValue) poz.P_76 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P077", null);
      if (dec.HasValue) poz.P_77 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P078", null);
      if (dec.HasValue) poz.P_78 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P079", null);
      if (dec.HasValue) poz.P_79 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P080", null);
      if (dec.HasValue) poz.P_80 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P081", null);
      if (dec.HasValue) poz.P_81 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P082", null);
      if (dec.HasValue) poz.P_82 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P083", null);
      if (dec.HasValue) poz.P_83 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P084", null);
      if (dec.HasValue) poz.P_84 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P085", null);
      if (dec.HasValue) poz.P_85 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P086", null);
      if (dec.HasValue) poz.P_86 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P087", null);
      if (dec.HasValue) poz.P_87 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P088", null);
      if (dec.HasValue) poz.P_88 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P089", null);
      if (dec.HasValue) poz.P_89 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P090", null);
      if (dec.HasValue) poz.P_90 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P091", null);
      if (dec.HasValue) poz.P_91 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P092", null);
      if (dec.HasValue) poz.P_92 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P093", null);
      if (dec.HasValue) poz.P_93 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P094", null);
      if (dec.HasValue) poz.P_94 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P095", null);
      if (dec.HasValue) poz.P_95 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P096", null);
      if (dec.HasValue) poz.P_96 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P097", null);
      if (dec.HasValue) poz.P_97 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P098", null);
      if (dec.HasValue) poz.P_98 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P099", null);
      if (dec.HasValue) poz.P_99 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P100", null);
      if (dec.HasValue) poz.P_100 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P101", null);
      if (dec.HasValue) poz.P_101 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P102", null);
      if (dec.HasValue) poz.P_102 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P103", null);
      if (dec.HasValue) poz.P_103 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P104", null);
      if (dec.HasValue) poz.P_104 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P105", null);
      if (dec.HasValue) poz.P_105 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P106", null);
      if (dec.HasValue) poz.P_106 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P107", null);
      if (dec.HasValue) poz.P_107 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P108", null);
      if (dec.HasValue) poz.P_108 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P109", null);
      if (dec.HasValue) poz.P_109 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P110", null);
      if (dec.HasValue) poz.P_110 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P111", null);
      if (dec.HasValue) poz.P_111 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P112", null);
      if (dec.HasValue) poz.P_112 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P113", null);
      if (dec.HasValue) poz.P_113 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P114", null);
      if (dec.HasValue) poz.P_114 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P115", null);
      if (dec.HasValue) poz.P_115 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P116", null);
      if (dec.HasValue) poz.P_116 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P117", null);
      if (dec.HasValue) poz.P_117 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P118", null);
      if (dec.HasValue) poz.P_118 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P119", null);
      if (dec.HasValue) poz.P_119 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P120", null);
      if (dec.HasValue) poz.P_120 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P121", null);
      if (dec.HasValue) poz.P_121 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P122", null);
      if (dec.HasValue) poz.P_122 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P123", null);
      if (dec.HasValue) poz.P_123 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P124", null);
      if (dec.HasValue) poz.P_124 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P125", null);
      if (dec.HasValue) poz.P_125 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P126", null);
      if (dec.HasValue) poz.P_126 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P127", null);
      if (dec.HasValue) poz.P_127 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P128", null);
      if (dec.HasValue) poz.P_128 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P129", null);
      if (dec.HasValue) poz.P_129 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P130", null);
      if (dec.HasValue) poz.P_130 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P131", null);
      if (dec.HasValue) poz.P_131 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P132", null);
      if (dec.HasValue) poz.P_132 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P133", null);
      if (dec.HasValue) poz.P_133 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P134", null);
      if (dec.HasValue) poz.P_134 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P135", null);
      if (dec.HasValue) poz.P_135 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P136", null);
      if (dec.HasValue) poz.P_136 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P137", null);
      if (dec.HasValue) poz.P_137 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P138", null);
      if (dec.HasValue) poz.P_138 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P139", null);
      if (dec.HasValue) poz.P_139 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P140", null);
      if (dec.HasValue) poz.P_140 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P141", null);
      if (dec.HasValue) poz.P_141 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P142", null);
      // From P142 to P177 the decimal keeps its fraction: 12.50 stays 12.50 rather than becoming
      // 12. Each column total in SumUpFields includes three of these positions.
      if (dec.HasValue) poz.P_142 = dec.Value;
      // The flag is assigned on every call, true or false. SumUpFields reads these positions only
      // through the flag, so an unflagged value counts as 0 even if the property holds a number.
      poz.P_142Specified = dec.HasValue;
      dec = this.GetValue<decimal?>("P143", null);
      if (dec.HasValue) poz.P_143 = dec.Value;
      poz.P_143Specified = dec.HasValue;
      dec = this.GetValue<decimal?>("P144", null);
      if (dec.HasValue) poz.P_144 = dec.Value;
      poz.P_144Specified = dec.HasValue;
      dec = this.GetValue<decimal?>("P145", null);
      if (dec.HasValue) poz.P_145 = dec.Value;
      poz.P_145Specified = dec.HasValue;
      dec = this.GetValue<decimal?>("P146", null);
      if (dec.HasValue) poz.P_146 = dec.Value;
      poz.P_146Specified = dec.HasValue;
      dec = this.GetValue<decimal?>("P147", null);
      if (dec.HasValue) poz.P_147 = dec.Value;
      poz.P_147Specified = dec.HasValue;
      dec = this.GetValue<decimal?>("P148", null);
      if (dec.HasValue) poz.P_148 = dec.Value;
      poz.P_148Specified = dec.HasValue;
      dec = this.GetValue<decimal?>("P149", null);
      if (dec.HasValue) poz.P_149 = dec.Value;
      poz.P_149Specified = dec.HasValue;
      dec = this.GetValue<decimal?>("P150", null);
      if (dec.HasValue) poz.P_150 = dec.Value;
      poz.P_150Specified = dec.HasValue;
      dec = this.GetValue<decimal?>("P151", null);
      if (dec.HasValue) poz.P_151 = dec.Value;
      poz.P_151Specified = dec.HasValue;
      dec = this.GetValue<decimal?>("P152", null);
      if (dec.HasValue) poz.P_152 = dec.Value;
      poz.P_152Specified = dec.HasValue;
      dec = this.GetValue<decimal?>("P153", null);
      if (dec.HasValue) poz.P_153 = dec.Value;
      poz.P_153Specified = dec.HasValue;
      dec = this.GetValue<decimal?>("P154", null);
      if (dec.HasValue) poz.P_154 = dec.Value;
      poz.P_154Specified = dec.HasValue;
      dec = this.GetValue<decimal?>("P155", null);
      if (dec.HasValue) poz.P_155 = dec.Value;
      poz.P_155Specified = dec.HasValue;
      dec = this.GetValue<decimal?>("P156", null);
      if (dec.HasValue) poz.P_156 = dec.Value;
      poz.P_156Specified = dec.HasValue;
      dec = this.GetValue<decimal?>("P157", null);
      if (dec.HasValue) poz.P_157 = dec.Value;
      poz.P_157Specified = dec.HasValue;
      dec = this.GetValue<decimal?>("P158", null);
      if (dec.HasValue) poz.P_158 = dec.Value;
      poz.P_158Specified = dec.HasValue;
      dec = this.GetValue<decimal?>("P159", null);
      if (dec.HasValue) poz.P_159 = dec.Value;
      poz.P_159Specified = dec.HasValue;
      dec = this.GetValue<decimal?>("P160", null);
      if (dec.HasValue) poz.P_160 = dec.Value;
      poz.P_160Specified = dec.HasValue;
      dec = this.GetValue<decimal?>("P161", null);
      if (dec.HasValue) poz.P_161 = dec.Value;
      poz.P_161Specified = dec.HasValue;
      dec = this.GetValue<decimal?>("P162", null);
      if (dec.HasValue) poz.P_162 = dec.Value;
      poz.P_162Specified = dec.HasValue;
      dec = this.GetValue<decimal?>("P163", null);
      if (dec.HasValue) poz.P_163 = dec.Value;
      poz.P_163Specified = dec.HasValue;
      dec = this.GetValue<decimal?>("P164", null);
      if (dec.HasValue) poz.P_164 = dec.Value;
      poz.P_164Specified = dec.HasValue;
      dec = this.GetValue<decimal?>("P165", null);
      if (dec.HasValue) poz.P_165 = dec.Value;
      poz.P_165Specified = dec.HasValue;
      dec = this.GetValue<decimal?>("P166", null);
      if (dec.HasValue) poz.P_166 = dec.Value;
      poz.P_166Specified = dec.HasValue;
      dec = this.GetValue<decimal?>("P167", null);
      if (dec.HasValue) poz.P_167 = dec.Value;
      poz.P_167Specified = dec.HasValue;
      dec = this.GetValue<decimal?>("P168", null);
      if (dec.HasValue) poz.P_168 = dec.Value;
      poz.P_168Specified = dec.HasValue;
      dec = this.GetValue<decimal?>("P169", null);
      if (dec.HasValue) poz.P_169 = dec.Value;
      poz.P_169Specified = dec.HasValue;
      dec = this.GetValue<decimal?>("P170", null);
      if (dec.HasValue) poz.P_170 = dec.Value;
      poz.P_170Specified = dec.HasValue;
      dec = this.GetValue<decimal?>("P171", null);
      if (dec.HasValue) poz.P_171 = dec.Value;
      poz.P_171Specified = dec.HasValue;
      dec = this.GetValue<decimal?>("P172", null);
      if (dec.HasValue) poz.P_172 = dec.Value;
      poz.P_172Specified = dec.HasValue;
      dec = this.GetValue<decimal?>("P173", null);
      if (dec.HasValue) poz.P_173 = dec.Value;
      poz.P_173Specified = dec.HasValue;
      dec = this.GetValue<decimal?>("P174", null);
      if (dec.HasValue) poz.P_174 = dec.Value;
      poz.P_174Specified = dec.HasValue;
      dec = this.GetValue<decimal?>("P175", null);
      if (dec.HasValue) poz.P_175 = dec.Value;
      poz.P_175Specified = dec.HasValue;
      dec = this.GetValue<decimal?>("P176", null);
      if (dec.HasValue) poz.P_176 = dec.Value;
      poz.P_176Specified = dec.HasValue;
      dec = this.GetValue<decimal?>("P177", null);
      if (dec.HasValue) poz.P_177 = dec.Value;
      poz.P_177Specified = dec.HasValue;
      dec = this.GetValue<decimal?>("P178", null);
      // From P178 on, positions go back to int text, with the same truncation and overflow rules
      // as P010 to P141.
      if (dec.HasValue) poz.P_178 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P179", null);
      if (dec.HasValue) poz.P_179 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P180", null);
      if (dec.HasValue) poz.P_180 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P181", null);
      if (dec.HasValue) poz.P_181 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P182", null);
      if (dec.HasValue) poz.P_182 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P183", null);
      if (dec.HasValue) poz.P_183 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P184", null);
      if (dec.HasValue) poz.P_184 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P185", null);
      if (dec.HasValue) poz.P_185 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P186", null);
      if (dec.HasValue) poz.P_186 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P187", null);
      if (dec.HasValue) poz.P_187 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P188", null);
      if (dec.HasValue) poz.P_188 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P189", null);
      if (dec.HasValue) poz.P_189 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P190", null);
      if (dec.HasValue) poz.P_190 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P191", null);
      if (dec.HasValue) poz.P_191 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P192", null);
      if (dec.HasValue) poz.P_192 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P193", null);
      if (dec.HasValue) poz.P_193 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P194", null);
      if (dec.HasValue) poz.P_194 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P195", null);
      if (dec.HasValue) poz.P_195 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P196", null);
      if (dec.HasValue) poz.P_196 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P197", null);
      if (dec.HasValue) poz.P_197 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P198", null);
      if (dec.HasValue) poz.P_198 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P199", null);
      if (dec.HasValue) poz.P_199 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P200", null);
      if (dec.HasValue) poz.P_200 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P201", null);
      if (dec.HasValue) poz.P_201 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P202", null);
      if (dec.HasValue) poz.P_202 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P203", null);
      if (dec.HasValue) poz.P_203 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P204", null);
      if (dec.HasValue) poz.P_204 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P205", null);
      if (dec.HasValue) poz.P_205 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P206", null);
      if (dec.HasValue) poz.P_206 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P207", null);
      if (dec.HasValue) poz.P_207 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P208", null);
      if (dec.HasValue) poz.P_208 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P209", null);
      if (dec.HasValue) poz.P_209 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P210", null);
      if (dec.HasValue) poz.P_210 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P211", null);
      if (dec.HasValue) poz.P_211 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P212", null);
      if (dec.HasValue) poz.P_212 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P213", null);
      if (dec.HasValue) poz.P_213 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P214", null);
      if (dec.HasValue) poz.P_214 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P215", null);
      if (dec.HasValue) poz.P_215 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P216", null);
      if (dec.HasValue) poz.P_216 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P217", null);
      if (dec.HasValue) poz.P_217 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P218", null);
      if (dec.HasValue) poz.P_218 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P219", null);
      if (dec.HasValue) poz.P_219 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P220", null);
      if (dec.HasValue) poz.P_220 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P221", null);
      if (dec.HasValue) poz.P_221 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P222", null);
      if (dec.HasValue) poz.P_222 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P223", null);
      if (dec.HasValue) poz.P_223 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P224", null);
      if (dec.HasValue) poz.P_224 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P225", null);
      if (dec.HasValue) poz.P_225 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P226", null);
      if (dec.HasValue) poz.P_226 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P227", null);
      if (dec.HasValue) poz.P_227 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P228", null);
      if (dec.HasValue) poz.P_228 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P229", null);
      if (dec.HasValue) poz.P_229 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P230", null);
      if (dec.HasValue) poz.P_230 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P231", null);
      if (dec.HasValue) poz.P_231 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P232", null);
      if (dec.HasValue) poz.P_232 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P233", null);
      if (dec.HasValue) poz.P_233 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P234", null);
      if (dec.HasValue) poz.P_234 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P235", null);
      if (dec.HasValue) poz.P_235 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P236", null);
      if (dec.HasValue) poz.P_236 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P237", null);
      if (dec.HasValue) poz.P_237 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P238", null);
      if (dec.HasValue) poz.P_238 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P239", null);
      if (dec.HasValue) poz.P_239 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P240", null);
      if (dec.HasValue) poz.P_240 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P241", null);
      if (dec.HasValue) poz.P_241 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P242", null);
      if (dec.HasValue) poz.P_242 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P243", null);
      if (dec.HasValue) poz.P_243 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P244", null);
      if (dec.HasValue) poz.P_244 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P245", null);
      if (dec.HasValue) poz.P_245 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P246", null);
      if (dec.HasValue) poz.P_246 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P247", null);
      if (dec.HasValue) poz.P_247 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P248", null);
      if (dec.HasValue) poz.P_248 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P249", null);
      if (dec.HasValue) poz.P_249 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P250", null);
      if (dec.HasValue) poz.P_250 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P251", null);
      if (dec.HasValue) poz.P_251 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P252", null);
      if (dec.HasValue) poz.P_252 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P253", null);
      if (dec.HasValue) poz.P_253 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P254", null);
      if (dec.HasValue) poz.P_254 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P255", null);
      if (dec.HasValue) poz.P_255 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P256", null);
      if (dec.HasValue) poz.P_256 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P257", null);
      if (dec.HasValue) poz.P_257 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P258", null);
      if (dec.HasValue) poz.P_258 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P259", null);
      if (dec.HasValue) poz.P_259 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P260", null);
      if (dec.HasValue) poz.P_260 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P261", null);
      if (dec.HasValue) poz.P_261 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P262", null);
      if (dec.HasValue) poz.P_262 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P263", null);
      if (dec.HasValue) poz.P_263 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P264", null);
      if (dec.HasValue) poz.P_264 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P265", null);
      if (dec.HasValue) poz.P_265 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P266", null);
      if (dec.HasValue) poz.P_266 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P267", null);
      if (dec.HasValue) poz.P_267 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P268", null);
      if (dec.HasValue) poz.P_268 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P269", null);
      if (dec.HasValue) poz.P_269 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P270", null);
      if (dec.HasValue) poz.P_270 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P271", null);
      if (dec.HasValue) poz.P_271 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P272", null);
      if (dec.HasValue) poz.P_272 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P273", null);
      if (dec.HasValue) poz.P_273 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P274", null);
      if (dec.HasValue) poz.P_274 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P275", null);
      if (dec.HasValue) poz.P_275 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P276", null);
      if (dec.HasValue) poz.P_276 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P277", null);
      if (dec.HasValue) poz.P_277 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P278", null);
      if (dec.HasValue) poz.P_278 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P279", null);
      if (dec.HasValue) poz.P_279 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P280", null);
      if (dec.HasValue) poz.P_280 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P281", null);
      if (dec.HasValue) poz.P_281 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P282", null);
      if (dec.HasValue) poz.P_282 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P283", null);
      if (dec.HasValue) poz.P_283 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P284", null);
      if (dec.HasValue) poz.P_284 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P285", null);
      if (dec.HasValue) poz.P_285 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P286", null);
      if (dec.HasValue) poz.P_286 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P287", null);
      if (dec.HasValue) poz.P_287 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P288", null);
      if (dec.HasValue) poz.P_288 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P289", null);
      if (dec.HasValue) poz.P_289 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P290", null);
      if (dec.HasValue) poz.P_290 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P291", null);
      if (dec.HasValue) poz.P_291 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P292", null);
      if (dec.HasValue) poz.P_292 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P293", null);
      if (dec.HasValue) poz.P_293 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P294", null);
      if (dec.HasValue) poz.P_294 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P295", null);
      if (dec.HasValue) poz.P_295 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P296", null);
      if (dec.HasValue) poz.P_296 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P297", null);
      if (dec.HasValue) poz.P_297 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P298", null);
      if (dec.HasValue) poz.P_298 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P299", null);
      if (dec.HasValue) poz.P_299 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P300", null);
      if (dec.HasValue) poz.P_300 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P301", null);
      if (dec.HasValue) poz.P_301 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P302", null);
      if (dec.HasValue) poz.P_302 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P303", null);
      if (dec.HasValue) poz.P_303 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P304", null);
      if (dec.HasValue) poz.P_304 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P305", null);
      if (dec.HasValue) poz.P_305 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P306", null);
      if (dec.HasValue) poz.P_306 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P307", null);
      if (dec.HasValue) poz.P_307 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P308", null);
      if (dec.HasValue) poz.P_308 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P309", null);
      if (dec.HasValue) poz.P_309 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P310", null);
      if (dec.HasValue) poz.P_310 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P311", null);
      if (dec.HasValue) poz.P_311 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P312", null);
      if (dec.HasValue) poz.P_312 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P313", null);
      if (dec.HasValue) poz.P_313 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P314", null);
      if (dec.HasValue) poz.P_314 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P315", null);
      if (dec.HasValue) poz.P_315 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P316", null);
      if (dec.HasValue) poz.P_316 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P317", null);
      if (dec.HasValue) poz.P_317 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P318", null);
      if (dec.HasValue) poz.P_318 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P319", null);
      if (dec.HasValue) poz.P_319 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P320", null);
      if (dec.HasValue) poz.P_320 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P321", null);
      if (dec.HasValue) poz.P_321 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P322", null);
      // P322 to P333 are copied from input as decimals, and no Specified flag is set here.
      // SumUpFields then writes its computed totals and sets or clears these flags. An input value
      // therefore survives only when its total is 0, and even then it is flagged unspecified.
      if (dec.HasValue) poz.P_322 = dec.Value;
      dec = this.GetValue<decimal?>("P323", null);
      if (dec.HasValue) poz.P_323 = dec.Value;
      dec = this.GetValue<decimal?>("P324", null);
      if (dec.HasValue) poz.P_324 = dec.Value;
      dec = this.GetValue<decimal?>("P325", null);
      if (dec.HasValue) poz.P_325 = dec.Value;
      dec = this.GetValue<decimal?>("P326", null);
      if (dec.HasValue) poz.P_326 = dec.Value;
      dec = this.GetValue<decimal?>("P327", null);
      if (dec.HasValue) poz.P_327 = dec.Value;
      dec = this.GetValue<decimal?>("P328", null);
      if (dec.HasValue) poz.P_328 = dec.Value;
      dec = this.GetValue<decimal?>("P329", null);
      if (dec.HasValue) poz.P_329 = dec.Value;
      dec = this.GetValue<decimal?>("P330", null);
      if (dec.HasValue) poz.P_330 = dec.Value;
      dec = this.GetValue<decimal?>("P331", null);
      if (dec.HasValue) poz.P_331 = dec.Value;
      dec = this.GetValue<decimal?>("P332", null);
      if (dec.HasValue) poz.P_332 = dec.Value;
      dec = this.GetValue<decimal?>("P333", null);
      if (dec.HasValue) poz.P_333 = dec.Value;
      dec = this.GetValue<decimal?>("P334", null);
      // P334 to P345 return to int text. SumUpFields subtracts each from the matching total: P334
      // from P_322, and so on up to P345 from P_333.
      if (dec.HasValue) poz.P_334 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P335", null);
      if (dec.HasValue) poz.P_335 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P336", null);
      if (dec.HasValue) poz.P_336 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P337", null);
      if (dec.HasValue) poz.P_337 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P338", null);
      if (dec.HasValue) poz.P_338 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P339", null);
      if (dec.HasValue) poz.P_339 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P340", null);
      if (dec.HasValue) poz.P_340 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P341", null);
      if (dec.HasValue) poz.P_341 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P342", null);
      if (dec.HasValue) poz.P_342 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P343", null);
      if (dec.HasValue) poz.P_343 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P344", null);
      if (dec.HasValue) poz.P_344 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P345", null);
      if (dec.HasValue) poz.P_345 = ((int)dec.Value).ToString();
      dec = this.GetValue<decimal?>("P346", null);
      // P346 to P357 are copied as decimals, but SumUpFields replaces each one on every run, so
      // input values for these keys never reach the output.
      if (dec.HasValue) poz.P_346 = dec.Value;
      dec = this.GetValue<decimal?>("P347", null);
      if (dec.HasValue) poz.P_347 = dec.Value;
      dec = this.GetValue<decimal?>("P348", null);
      if (dec.HasValue) poz.P_348 = dec.Value;
      dec = this.GetValue<decimal?>("P349", null);
      if (dec.HasValue) poz.P_349 = dec.Value;
      dec = this.GetValue<decimal?>("P350", null);
      if (dec.HasValue) poz.P_350 = dec.Value;
      dec = this.GetValue<decimal?>("P351", null);
      if (dec.HasValue) poz.P_351 = dec.Value;
      dec = this.GetValue<decimal?>("P352", null);
      if (dec.HasValue) poz.P_352 = dec.Value;
      dec = this.GetValue<decimal?>("P353", null);
      if (dec.HasValue) poz.P_353 = dec.Value;
      dec = this.GetValue<decimal?>("P354", null);
      if (dec.HasValue) poz.P_354 = dec.Value;
      dec = this.GetValue<decimal?>("P355", null);
      if (dec.HasValue) poz.P_355 = dec.Value;
      dec = this.GetValue<decimal?>("P356", null);
      if (dec.HasValue) poz.P_356 = dec.Value;
      dec = this.GetValue<decimal?>("P357", null);
      if (dec.HasValue) poz.P_357 = dec.Value;

      // Every property whose key was missing is left at its type default: null for text, unflagged
      // for flagged decimals.
      return poz;
		}    








		/// <summary>
		/// Fills IdentyfikatorOsobyFizycznej2 from P001, P009_1, P009_2 and P009_3. The
		/// one-argument GetValue is used throughout, so no default is supplied, and the converter
		/// alone decides what a missing key yields.
		/// </summary>
		TIdentyfikatorOsobyFizycznej2 IdentyfikatorOsobyFizycznej() {
      var fiz = new TIdentyfikatorOsobyFizycznej2();

      fiz.NIP = GetValue<string>("P001");
      // P009_1 feeds Nazwisko here, while in IdentyfikatorOsobyNiefizycznej the same key overrides
      // PelnaNazwa. What this key means in the output therefore depends on P008.
      fiz.Nazwisko = this.GetValue<String>("P009_1"); 
      fiz.ImiePierwsze = this.GetValue<String>("P009_2"); 
      // Read as DateTime with no default argument. A missing or unparsable P009_3 reaches the
      // converter as-is, and the result is whatever the converter returns for that case.
      fiz.DataUrodzenia = this.GetValue<DateTime>("P009_3"); 

      return fiz;
		}








		/// <summary>
		/// Sets PelnaNazwa from P009, then replaces it with P009_1 whenever P009_1 is non-empty.
		/// For example, P009 A with P009_1 B gives B. If P009_1 is missing or empty, PelnaNazwa
		/// stays A.
		/// </summary>
		TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej() {
			var niefiz = new TIdentyfikatorOsobyNiefizycznej();

      niefiz.NIP = this.GetValue<String>("P001");
      String pelnaNazwa = this.GetValue<String>("P009"); 
      niefiz.PelnaNazwa = pelnaNazwa;

      // P009_1 takes priority because it is assigned second. IsNullOrEmpty does not treat
      // whitespace as empty, so a P009_1 of only spaces would still replace the P009 name.
      var fragmenty = this.GetValue<String>("P009_1"); 
      if (!String.IsNullOrEmpty(fragmenty)) {
        niefiz.PelnaNazwa = fragmenty;
      }

      return niefiz;
		}







    /// <summary>
    /// Reads P006 as an int, with a default of 1 handed to the converter, and narrows it to the
    /// SByte Value. Convert.ToSByte throws OverflowException for anything outside -128 to 127, such
    /// as 200. The empty catch then leaves Value as the new object had it.
    /// </summary>
    TNaglowekCelZlozenia CelZlozenia() {
      var celZlozenia = new TNaglowekCelZlozenia();

      Int32 cel = this.GetValue<Int32>("P006", 1);
      try {
        celZlozenia.Value = Convert.ToSByte(cel);
      }
      catch { }

      // The object is returned even when the conversion failed, so Construct can always
      // dereference CelZlozenia when testing for the value 2.
      return celZlozenia;
		}








    /// <summary>
    /// Returns a new code object with nothing set, so any value it carries comes from that type's
    /// own defaults. The same object shape is used for every declaration.
    /// </summary>
    TNaglowekKodFormularza KodFormularza() {
			return new TNaglowekKodFormularza();
		}








    /// <summary>
    /// Builds the attachment from a fixed header plus P_13 taken from PZ1013. It is called only by
    /// Construct, after checking that the purpose value is 2 and PZ1013 is non-empty.
    /// </summary>
    Zalacznik_ORDZU WypelnijOrdZu() {
      var zalacznik_ORDZU = new Zalacznik_ORDZU();

      zalacznik_ORDZU.Naglowek = this.NaglowekORDZU();
      // The details object and its P_13 are both created explicitly, because P_13 is an object
      // carrying its own Value and not a plain string.
      zalacznik_ORDZU.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
      zalacznik_ORDZU.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
      // PZ1013 is read through the converter like every other key, so the stored text is the
      // converter's string result for that key.
      zalacznik_ORDZU.PozycjeSzczegolowe.P_13.Value = this.GetValue<String>("PZ1013");

      return zalacznik_ORDZU;
		}








    /// <summary>
    /// Builds the attachment header with variant 3 and a new code object. It takes no input fields,
    /// so every attachment gets the same header.
    /// </summary>
    TNaglowek_ORDZU NaglowekORDZU() {
			return new TNaglowek_ORDZU() {
        KodFormularza = new TNaglowek_ORDZUKodFormularza(),
        WariantFormularza = 3
      };
		}








    /// <summary>
    /// Reads the text and flagged positions back as decimals, then writes twelve column totals into
    /// P_322 to P_333 and twelve net values into P_346 to P_357. Each total sums every twelfth
    /// position, so position n goes to total number (n - 10) mod 12. For example, P_34 goes to
    /// P_322, P_35 to P_323, and P_321 to P_333. A null PozycjeSzczegolowe leaves the declaration
    /// untouched.
    /// </summary>
    private void SumUpFields(Deklaracja declaration) {
      
      PozycjeSzczegolowe poz = declaration.PozycjeSzczegolowe;
      // Construct always fills PozycjeSzczegolowe, so this test only matters for documents passed
      // to the public overload that lack that section.
      if (poz != null) {

        // Text positions are parsed back with Decimal.Parse in the current culture, and null
        // counts as 0. A non-null string that is not a number, including an empty one, throws
        // FormatException and no totals are written. Strings written by PozycjeSzczegolowe come
        // from int.ToString in the same culture, so they parse back unchanged.
        var p10 = poz.P_10 == null ? 0 : Decimal.Parse(poz.P_10);
        var p11 = poz.P_11 == null ? 0 : Decimal.Parse(poz.P_11);
        var p12 = poz.P_12 == null ? 0 : Decimal.Parse(poz.P_12);
        var p13 = poz.P_13 == null ? 0 : Decimal.Parse(poz.P_13);
        var p14 = poz.P_14 == null ? 0 : Decimal.Parse(poz.P_14);
        var p15 = poz.P_15 == null ? 0 : Decimal.Parse(poz.P_15);
        var p16 = poz.P_16 == null ? 0 : Decimal.Parse(poz.P_16);
        var p17 = poz.P_17 == null ? 0 : Decimal.Parse(poz.P_17);
        var p18 = poz.P_18 == null ? 0 : Decimal.Parse(poz.P_18);
        var p19 = poz.P_19 == null ? 0 : Decimal.Parse(poz.P_19);
        var p20 = poz.P_20 == null ? 0 : Decimal.Parse(poz.P_20);
        var p21 = poz.P_21 == null ? 0 : Decimal.Parse(poz.P_21);
        var p22 = poz.P_22 == null ? 0 : Decimal.Parse(poz.P_22);
        var p23 = poz.P_23 == null ? 0 : Decimal.Parse(poz.P_23);
        var p24 = poz.P_24 == null ? 0 : Decimal.Parse(poz.P_24);
        var p25 = poz.P_25 == null ? 0 : Decimal.Parse(poz.P_25);
        var p26 = poz.P_26 == null ? 0 : Decimal.Parse(poz.P_26);
        var p27 = poz.P_27 == null ? 0 : Decimal.Parse(poz.P_27);
        var p28 = poz.P_28 == null ? 0 : Decimal.Parse(poz.P_28);
        var p29 = poz.P_29 == null ? 0 : Decimal.Parse(poz.P_29);
        var p30 = poz.P_30 == null ? 0 : Decimal.Parse(poz.P_30);
        var p31 = poz.P_31 == null ? 0 : Decimal.Parse(poz.P_31);
        var p32 = poz.P_32 == null ? 0 : Decimal.Parse(poz.P_32);
        var p33 = poz.P_33 == null ? 0 : Decimal.Parse(poz.P_33);
        var p34 = poz.P_34 == null ? 0 : Decimal.Parse(poz.P_34);
        var p35 = poz.P_35 == null ? 0 : Decimal.Parse(poz.P_35);
        var p36 = poz.P_36 == null ? 0 : Decimal.Parse(poz.P_36);
        var p37 = poz.P_37 == null ? 0 : Decimal.Parse(poz.P_37);
        var p38 = poz.P_38 == null ? 0 : Decimal.Parse(poz.P_38);
        var p39 = poz.P_39 == null ? 0 : Decimal.Parse(poz.P_39);
        var p40 = poz.P_40 == null ? 0 : Decimal.Parse(poz.P_40);
        var p41 = poz.P_41 == null ? 0 : Decimal.Parse(poz.P_41);
        var p42 = poz.P_42 == null ? 0 : Decimal.Parse(poz.P_42);
        var p43 = poz.P_43 == null ? 0 : Decimal.Parse(poz.P_43);
        var p44 = poz.P_44 == null ? 0 : Decimal.Parse(poz.P_44);
        var p45 = poz.P_45 == null ? 0 : Decimal.Parse(poz.P_45);
        var p46 = poz.P_46 == null ? 0 : Decimal.Parse(poz.P_46);
        var p47 = poz.P_47 == null ? 0 : Decimal.Parse(poz.P_47);
        var p48 = poz.P_48 == null ? 0 : Decimal.Parse(poz.P_48);
        var p49 = poz.P_49 == null ? 0 : Decimal.Parse(poz.P_49);
        var p50 = poz.P_50 == null ? 0 : Decimal.Parse(poz.P_50);
        var p51 = poz.P_51 == null ? 0 : Decimal.Parse(poz.P_51);
        var p52 = poz.P_52 == null ? 0 : Decimal.Parse(poz.P_52);
        var p53 = poz.P_53 == null ? 0 : Decimal.Parse(poz.P_53);
        var p54 = poz.P_54 == null ? 0 : Decimal.Parse(poz.P_54);
        var p55 = poz.P_55 == null ? 0 : Decimal.Parse(poz.P_55);
        var p56 = poz.P_56 == null ? 0 : Decimal.Parse(poz.P_56);
        var p57 = poz.P_57 == null ? 0 : Decimal.Parse(poz.P_57);
        var p58 = poz.P_58 == null ? 0 : Decimal.Parse(poz.P_58);
        var p59 = poz.P_59 == null ? 0 : Decimal.Parse(poz.P_59);
        var p60 = poz.P_60 == null ? 0 : Decimal.Parse(poz.P_60);
        var p61 = poz.P_61 == null ? 0 : Decimal.Parse(poz.P_61);
        var p62 = poz.P_62 == null ? 0 : Decimal.Parse(poz.P_62);
        var p63 = poz.P_63 == null ? 0 : Decimal.Parse(poz.P_63);
        var p64 = poz.P_64 == null ? 0 : Decimal.Parse(poz.P_64);
        var p65 = poz.P_65 == null ? 0 : Decimal.Parse(poz.P_65);
        var p66 = poz.P_66 == null ? 0 : Decimal.Parse(poz.P_66);
        var p67 = poz.P_67 == null ? 0 : Decimal.Parse(poz.P_67);
        var p68 = poz.P_68 == null ? 0 : Decimal.Parse(poz.P_68);
        var p69 = poz.P_69 == null ? 0 : Decimal.Parse(poz.P_69);
        var p70 = poz.P_70 == null ? 0 : Decimal.Parse(poz.P_70);
        var p71 = poz.P_71 == null ? 0 : Decimal.Parse(poz.P_71);
        var p72 = poz.P_72 == null ? 0 : Decimal.Parse(poz.P_72);
        var p73 = poz.P_73 == null ? 0 : Decimal.Parse(poz.P_73);
        var p74 = poz.P_74 == null ? 0 : Decimal.Parse(poz.P_74);
        var p75 = poz.P_75 == null ? 0 : Decimal.Parse(poz.P_75);
        var p76 = poz.P_76 == null ? 0 : Decimal.Parse(poz.P_76);
        var p77 = poz.P_77 == null ? 0 : Decimal.Parse(poz.P_77);
        var p78 = poz.P_78 == null ? 0 : Decimal.Parse(poz.P_78);
        var p79 = poz.P_79 == null ? 0 : Decimal.Parse(poz.P_79);
        var p80 = poz.P_80 == null ? 0 : Decimal.Parse(poz.P_80);
        var p81 = poz.P_81 == null ? 0 : Decimal.Parse(poz.P_81);
        var p82 = poz.P_82 == null ? 0 : Decimal.Parse(poz.P_82);
        var p83 = poz.P_83 == null ? 0 : Decimal.Parse(poz.P_83);
        var p84 = poz.P_84 == null ? 0 : Decimal.Parse(poz.P_84);
        var p85 = poz.P_85 == null ? 0 : Decimal.Parse(poz.P_85);
        var p86 = poz.P_86 == null ? 0 : Decimal.Parse(poz.P_86);
        var p87 = poz.P_87 == null ? 0 : Decimal.Parse(poz.P_87);
        var p88 = poz.P_88 == null ? 0 : Decimal.Parse(poz.P_88);
        var p89 = poz.P_89 == null ? 0 : Decimal.Parse(poz.P_89);
        var p90 = poz.P_90 == null ? 0 : Decimal.Parse(poz.P_90);
        var p91 = poz.P_91 == null ? 0 : Decimal.Parse(poz.P_91);
        var p92 = poz.P_92 == null ? 0 : Decimal.Parse(poz.P_92);
        var p93 = poz.P_93 == null ? 0 : Decimal.Parse(poz.P_93);
        var p94 = poz.P_94 == null ? 0 : Decimal.Parse(poz.P_94);
        var p95 = poz.P_95 == null ? 0 : Decimal.Parse(poz.P_95);
        var p96 = poz.P_96 == null ? 0 : Decimal.Parse(poz.P_96);
        var p97 = poz.P_97 == null ? 0 : Decimal.Parse(poz.P_97);
        var p98 = poz.P_98 == null ? 0 : Decimal.Parse(poz.P_98);
        var p99 = poz.P_99 == null ? 0 : Decimal.Parse(poz.P_99);
        var p100 = poz.P_100 == null ? 0 : Decimal.Parse(poz.P_100);
        var p101 = poz.P_101 == null ? 0 : Decimal.Parse(poz.P_101);
        var p102 = poz.P_102 == null ? 0 : Decimal.Parse(poz.P_102);
        var p103 = poz.P_103 == null ? 0 : Decimal.Parse(poz.P_103);
        var p104 = poz.P_104 == null ? 0 : Decimal.Parse(poz.P_104);
        var p105 = poz.P_105 == null ? 0 : Decimal.Parse(poz.P_105);
        var p106 = poz.P_106 == null ? 0 : Decimal.Parse(poz.P_106);
        var p107 = poz.P_107 == null ? 0 : Decimal.Parse(poz.P_107);
        var p108 = poz.P_108 == null ? 0 : Decimal.Parse(poz.P_108);
        var p109 = poz.P_109 == null ? 0 : Decimal.Parse(poz.P_109);
        var p110 = poz.P_110 == null ? 0 : Decimal.Parse(poz.P_110);
        var p111 = poz.P_111 == null ? 0 : Decimal.Parse(poz.P_111);
        var p112 = poz.P_112 == null ? 0 : Decimal.Parse(poz.P_112);
        var p113 = poz.P_113 == null ? 0 : Decimal.Parse(poz.P_113);
        var p114 = poz.P_114 == null ? 0 : Decimal.Parse(poz.P_114);
        var p115 = poz.P_115 == null ? 0 : Decimal.Parse(poz.P_115);
        var p116 = poz.P_116 == null ? 0 : Decimal.Parse(poz.P_116);
        var p117 = poz.P_117 == null ? 0 : Decimal.Parse(poz.P_117);
        var p118 = poz.P_118 == null ? 0 : Decimal.Parse(poz.P_118);
        var p119 = poz.P_119 == null ? 0 : Decimal.Parse(poz.P_119);
        var p120 = poz.P_120 == null ? 0 : Decimal.Parse(poz.P_120);
        var p121 = poz.P_121 == null ? 0 : Decimal.Parse(poz.P_121);
        var p122 = poz.P_122 == null ? 0 : Decimal.Parse(poz.P_122);
        var p123 = poz.P_123 == null ? 0 : Decimal.Parse(poz.P_123);
        var p124 = poz.P_124 == null ? 0 : Decimal.Parse(poz.P_124);
        var p125 = poz.P_125 == null ? 0 : Decimal.Parse(poz.P_125);
        var p126 = poz.P_126 == null ? 0 : Decimal.Parse(poz.P_126);
        var p127 = poz.P_127 == null ? 0 : Decimal.Parse(poz.P_127);
        var p128 = poz.P_128 == null ? 0 : Decimal.Parse(poz.P_128);
        var p129 = poz.P_129 == null ? 0 : Decimal.Parse(poz.P_129);
        var p130 = poz.P_130 == null ? 0 : Decimal.Parse(poz.P_130);
        var p131 = poz.P_131 == null ? 0 : Decimal.Parse(poz.P_131);
        var p132 = poz.P_132 == null ? 0 : Decimal.Parse(poz.P_132);
        var p133 = poz.P_133 == null ? 0 : Decimal.Parse(poz.P_133);
        var p134 = poz.P_134 == null ? 0 : Decimal.Parse(poz.P_134);
        var p135 = poz.P_135 == null ? 0 : Decimal.Parse(poz.P_135);
        var p136 = poz.P_136 == null ? 0 : Decimal.Parse(poz.P_136);
        var p137 = poz.P_137 == null ? 0 : Decimal.Parse(poz.P_137);
        var p138 = poz.P_138 == null ? 0 : Decimal.Parse(poz.P_138);
        var p139 = poz.P_139 == null ? 0 : Decimal.Parse(poz.P_139);
        var p140 = poz.P_140 == null ? 0 : Decimal.Parse(poz.P_140);
        var p141 = poz.P_141 == null ? 0 : Decimal.Parse(poz.P_141);
        // P_142 to P_177 are read only through their Specified flags, which is why
        // PozycjeSzczegolowe assigns each flag explicitly. Their fractions are kept in the sums.
        var p142 = poz.P_142Specified ? poz.P_142 : 0;
        var p143 = poz.P_143Specified ? poz.P_143 : 0;
        var p144 = poz.P_144Specified ? poz.P_144 : 0;
        var p145 = poz.P_145Specified ? poz.P_145 : 0;
        var p146 = poz.P_146Specified ? poz.P_146 : 0;
        var p147 = poz.P_147Specified ? poz.P_147 : 0;
        var p148 = poz.P_148Specified ? poz.P_148 : 0;
        var p149 = poz.P_149Specified ? poz.P_149 : 0;
        var p150 = poz.P_150Specified ? poz.P_150 : 0;
        var p151 = poz.P_151Specified ? poz.P_151 : 0;
        var p152 = poz.P_152Specified ? poz.P_152 : 0;
        var p153 = poz.P_153Specified ? poz.P_153 : 0;
        var p154 = poz.P_154Specified ? poz.P_154 : 0;
        var p155 = poz.P_155Specified ? poz.P_155 : 0;
        var p156 = poz.P_156Specified ? poz.P_156 : 0;
        var p157 = poz.P_157Specified ? poz.P_157 : 0;
        var p158 = poz.P_158Specified ? poz.P_158 : 0;
        var p159 = poz.P_159Specified ? poz.P_159 : 0;
        var p160 = poz.P_160Specified ? poz.P_160 : 0;
        var p161 = poz.P_161Specified ? poz.P_161 : 0;
        var p162 = poz.P_162Specified ? poz.P_162 : 0;
        var p163 = poz.P_163Specified ? poz.P_163 : 0;
        var p164 = poz.P_164Specified ? poz.P_164 : 0;
        var p165 = poz.P_165Specified ? poz.P_165 : 0;
        var p166 = poz.P_166Specified ? poz.P_166 : 0;
        var p167 = poz.P_167Specified ? poz.P_167 : 0;
        var p168 = poz.P_168Specified ? poz.P_168 : 0;
        var p169 = poz.P_169Specified ? poz.P_169 : 0;
        var p170 = poz.P_170Specified ? poz.P_170 : 0;
        var p171 = poz.P_171Specified ? poz.P_171 : 0;
        var p172 = poz.P_172Specified ? poz.P_172 : 0;
        var p173 = poz.P_173Specified ? poz.P_173 : 0;
        var p174 = poz.P_174Specified ? poz.P_174 : 0;
        var p175 = poz.P_175Specified ? poz.P_175 : 0;
        var p176 = poz.P_176Specified ? poz.P_176 : 0;
        var p177 = poz.P_177Specified ? poz.P_177 : 0;
        // Reading returns to text positions for P_178 to P_321, with the same null-as-zero and
        // parse rules as P_10 to P_141.
        var p178 = poz.P_178 == null ? 0 : Decimal.Parse(poz.P_178);
        var p179 = poz.P_179 == null ? 0 : Decimal.Parse(poz.P_179);
        var p180 = poz.P_180 == null ? 0 : Decimal.Parse(poz.P_180);
        var p181 = poz.P_181 == null ? 0 : Decimal.Parse(poz.P_181);
        var p182 = poz.P_182 == null ? 0 : Decimal.Parse(poz.P_182);
        var p183 = poz.P_183 == null ? 0 : Decimal.Parse(poz.P_183);
        var p184 = poz.P_184 == null ? 0 : Decimal.Parse(poz.P_184);
        var p185 = poz.P_185 == null ? 0 : Decimal.Parse(poz.P_185);
        var p186 = poz.P_186 == null ? 0 : Decimal.Parse(poz.P_186);
        var p187 = poz.P_187 == null ? 0 : Decimal.Parse(poz.P_187);
        var p188 = poz.P_188 == null ? 0 : Decimal.Parse(poz.P_188);
        var p189 = poz.P_189 == null ? 0 : Decimal.Parse(poz.P_189);
        var p190 = poz.P_190 == null ? 0 : Decimal.Parse(poz.P_190);
        var p191 = poz.P_191 == null ? 0 : Decimal.Parse(poz.P_191);
        var p192 = poz.P_192 == null ? 0 : Decimal.Parse(poz.P_192);
        var p193 = poz.P_193 == null ? 0 : Decimal.Parse(poz.P_193);
        var p194 = poz.P_194 == null ? 0 : Decimal.Parse(poz.P_194);
        var p195 = poz.P_195 == null ? 0 : Decimal.Parse(poz.P_195);
        var p196 = poz.P_196 == null ? 0 : Decimal.Parse(poz.P_196);
        var p197 = poz.P_197 == null ? 0 : Decimal.Parse(poz.P_197);
        var p198 = poz.P_198 == null ? 0 : Decimal.Parse(poz.P_198);
        var p199 = poz.P_199 == null ? 0 : Decimal.Parse(poz.P_199);
        var p200 = poz.P_200 == null ? 0 : Decimal.Parse(poz.P_200);
        var p201 = poz.P_201 == null ? 0 : Decimal.Parse(poz.P_201);
        var p202 = poz.P_202 == null ? 0 : Decimal.Parse(poz.P_202);
        var p203 = poz.P_203 == null ? 0 : Decimal.Parse(poz.P_203);
        var p204 = poz.P_204 == null ? 0 : Decimal.Parse(poz.P_204);
        var p205 = poz.P_205 == null ? 0 : Decimal.Parse(poz.P_205);
        var p206 = poz.P_206 == null ? 0 : Decimal.Parse(poz.P_206);
        var p207 = poz.P_207 == null ? 0 : Decimal.Parse(poz.P_207);
        var p208 = poz.P_208 == null ? 0 : Decimal.Parse(poz.P_208);
        var p209 = poz.P_209 == null ? 0 : Decimal.Parse(poz.P_209);
        var p210 = poz.P_210 == null ? 0 : Decimal.Parse(poz.P_210);
        var p211 = poz.P_211 == null ? 0 : Decimal.Parse(poz.P_211);
        var p212 = poz.P_212 == null ? 0 : Decimal.Parse(poz.P_212);
        var p213 = poz.P_213 == null ? 0 : Decimal.Parse(poz.P_213);
        var p214 = poz.P_214 == null ? 0 : Decimal.Parse(poz.P_214);
        var p215 = poz.P_215 == null ? 0 : Decimal.Parse(poz.P_215);
        var p216 = poz.P_216 == null ? 0 : Decimal.Parse(poz.P_216);
        var p217 = poz.P_217 == null ? 0 : Decimal.Parse(poz.P_217);
        var p218 = poz.P_218 == null ? 0 : Decimal.Parse(poz.P_218);
        var p219 = poz.P_219 == null ? 0 : Decimal.Parse(poz.P_219);
        var p220 = poz.P_220 == null ? 0 : Decimal.Parse(poz.P_220);
        var p221 = poz.P_221 == null ? 0 : Decimal.Parse(poz.P_221);
        var p222 = poz.P_222 == null ? 0 : Decimal.Parse(poz.P_222);
        var p223 = poz.P_223 == null ? 0 : Decimal.Parse(poz.P_223);
        var p224 = poz.P_224 == null ? 0 : Decimal.Parse(poz.P_224);
        var p225 = poz.P_225 == null ? 0 : Decimal.Parse(poz.P_225);
        var p226 = poz.P_226 == null ? 0 : Decimal.Parse(poz.P_226);
        var p227 = poz.P_227 == null ? 0 : Decimal.Parse(poz.P_227);
        var p228 = poz.P_228 == null ? 0 : Decimal.Parse(poz.P_228);
        var p229 = poz.P_229 == null ? 0 : Decimal.Parse(poz.P_229);
        var p230 = poz.P_230 == null ? 0 : Decimal.Parse(poz.P_230);
        var p231 = poz.P_231 == null ? 0 : Decimal.Parse(poz.P_231);
        var p232 = poz.P_232 == null ? 0 : Decimal.Parse(poz.P_232);
        var p233 = poz.P_233 == null ? 0 : Decimal.Parse(poz.P_233);
        var p234 = poz.P_234 == null ? 0 : Decimal.Parse(poz.P_234);
        var p235 = poz.P_235 == null ? 0 : Decimal.Parse(poz.P_235);
        var p236 = poz.P_236 == null ? 0 : Decimal.Parse(poz.P_236);
        var p237 = poz.P_237 == null ? 0 : Decimal.Parse(poz.P_237);
        var p238 = poz.P_238 == null ? 0 : Decimal.Parse(poz.P_238);
        var p239 = poz.P_239 == null ? 0 : Decimal.Parse(poz.P_239);
        var p240 = poz.P_240 == null ? 0 : Decimal.Parse(poz.P_240);
        var p241 = poz.P_241 == null ? 0 : Decimal.Parse(poz.P_241);
        var p242 = poz.P_242 == null ? 0 : Decimal.Parse(poz.P_242);
        var p243 = poz.P_243 == null ? 0 : Decimal.Parse(poz.P_243);
        var p244 = poz.P_244 == null ? 0 : Decimal.Parse(poz.P_244);
        var p245 = poz.P_245 == null ? 0 : Decimal.Parse(poz.P_245);
        var p246 = poz.P_246 == null ? 0 : Decimal.Parse(poz.P_246);
        var p247 = poz.P_247 == null ? 0 : Decimal.Parse(poz.P_247);
        var p248 = poz.P_248 == null ? 0 : Decimal.Parse(poz.P_248);
        var p249 = poz.P_249 == null ? 0 : Decimal.Parse(poz.P_249);
        var p250 = poz.P_250 == null ? 0 : Decimal.Parse(poz.P_250);
        var p251 = poz.P_251 == null ? 0 : Decimal.Parse(poz.P_251);
        var p252 = poz.P_252 == null ? 0 : Decimal.Parse(poz.P_252);
        var p253 = poz.P_253 == null ? 0 : Decimal.Parse(poz.P_253);
        var p254 = poz.P_254 == null ? 0 : Decimal.Parse(poz.P_254);
        var p255 = poz.P_255 == null ? 0 : Decimal.Parse(poz.P_255);
        var p256 = poz.P_256 == null ? 0 : Decimal.Parse(poz.P_256);
        var p257 = poz.P_257 == null ? 0 : Decimal.Parse(poz.P_257);
        var p258 = poz.P_258 == null ? 0 : Decimal.Parse(poz.P_258);
        var p259 = poz.P_259 == null ? 0 : Decimal.Parse(poz.P_259);
        var p260 = poz.P_260 == null ? 0 : Decimal.Parse(poz.P_260);
        var p261 = poz.P_261 == null ? 0 : Decimal.Parse(poz.P_261);
        var p262 = poz.P_262 == null ? 0 : Decimal.Parse(poz.P_262);
        var p263 = poz.P_263 == null ? 0 : Decimal.Parse(poz.P_263);
        var p264 = poz.P_264 == null ? 0 : Decimal.Parse(poz.P_264);
        var p265 = poz.P_265 == null ? 0 : Decimal.Parse(poz.P_265);
        var p266 = poz.P_266 == null ? 0 : Decimal.Parse(poz.P_266);
        var p267 = poz.P_267 == null ? 0 : Decimal.Parse(poz.P_267);
        var p268 = poz.P_268 == null ? 0 : Decimal.Parse(poz.P_268);
        var p269 = poz.P_269 == null ? 0 : Decimal.Parse(poz.P_269);
        var p270 = poz.P_270 == null ? 0 : Decimal.Parse(poz.P_270);
        var p271 = poz.P_271 == null ? 0 : Decimal.Parse(poz.P_271);
        var p272 = poz.P_272 == null ? 0 : Decimal.Parse(poz.P_272);
        var p273 = poz.P_273 == null ? 0 : Decimal.Parse(poz.P_273);
        var p274 = poz.P_274 == null ? 0 : Decimal.Parse(poz.P_274);
        var p275 = poz.P_275 == null ? 0 : Decimal.Parse(poz.P_275);
        var p276 = poz.P_276 == null ? 0 : Decimal.Parse(poz.P_276);
        var p277 = poz.P_277 == null ? 0 : Decimal.Parse(poz.P_277);
        var p278 = poz.P_278 == null ? 0 : Decimal.Parse(poz.P_278);
        var p279 = poz.P_279 == null ? 0 : Decimal.Parse(poz.P_279);
        var p280 = poz.P_280 == null ? 0 : Decimal.Parse(poz.P_280);
        var p281 = poz.P_281 == null ? 0 : Decimal.Parse(poz.P_281);
        var p282 = poz.P_282 == null ? 0 : Decimal.Parse(poz.P_282);
        var p283 = poz.P_283 == null ? 0 : Decimal.Parse(poz.P_283);
        var p284 = poz.P_284 == null ? 0 : Decimal.Parse(poz.P_284);
        var p285 = poz.P_285 == null ? 0 : Decimal.Parse(poz.P_285);
        var p286 = poz.P_286 == null ? 0 : Decimal.Parse(poz.P_286);
        var p287 = poz.P_287 == null ? 0 : Decimal.Parse(poz.P_287);
        var p288 = poz.P_288 == null ? 0 : Decimal.Parse(poz.P_288);
        var p289 = poz.P_289 == null ? 0 : Decimal.Parse(poz.P_289);
        var p290 = poz.P_290 == null ? 0 : Decimal.Parse(poz.P_290);
        var p291 = poz.P_291 == null ? 0 : Decimal.Parse(poz.P_291);
        var p292 = poz.P_292 == null ? 0 : Decimal.Parse(poz.P_292);
        var p293 = poz.P_293 == null ? 0 : Decimal.Parse(poz.P_293);
        var p294 = poz.P_294 == null ? 0 : Decimal.Parse(poz.P_294);
        var p295 = poz.P_295 == null ? 0 : Decimal.Parse(poz.P_295);
        var p296 = poz.P_296 == null ? 0 : Decimal.Parse(poz.P_296);
        var p297 = poz.P_297 == null ? 0 : Decimal.Parse(poz.P_297);
        var p298 = poz.P_298 == null ? 0 : Decimal.Parse(poz.P_298);
        var p299 = poz.P_299 == null ? 0 : Decimal.Parse(poz.P_299);
        var p300 = poz.P_300 == null ? 0 : Decimal.Parse(poz.P_300);
        var p301 = poz.P_301 == null ? 0 : Decimal.Parse(poz.P_301);
        var p302 = poz.P_302 == null ? 0 : Decimal.Parse(poz.P_302);
        var p303 = poz.P_303 == null ? 0 : Decimal.Parse(poz.P_303);
        var p304 = poz.P_304 == null ? 0 : Decimal.Parse(poz.P_304);
        var p305 = poz.P_305 == null ? 0 : Decimal.Parse(poz.P_305);
        var p306 = poz.P_306 == null ? 0 : Decimal.Parse(poz.P_306);
        var p307 = poz.P_307 == null ? 0 : Decimal.Parse(poz.P_307);
        var p308 = poz.P_308 == null ? 0 : Decimal.Parse(poz.P_308);
        var p309 = poz.P_309 == null ? 0 : Decimal.Parse(poz.P_309);
        var p310 = poz.P_310 == null ? 0 : Decimal.Parse(poz.P_310);
        var p311 = poz.P_311 == null ? 0 : Decimal.Parse(poz.P_311);
        var p312 = poz.P_312 == null ? 0 : Decimal.Parse(poz.P_312);
        var p313 = poz.P_313 == null ? 0 : Decimal.Parse(poz.P_313);
        var p314 = poz.P_314 == null ? 0 : Decimal.Parse(poz.P_314);
        var p315 = poz.P_315 == null ? 0 : Decimal.Parse(poz.P_315);
        var p316 = poz.P_316 == null ? 0 : Decimal.Parse(poz.P_316);
        var p317 = poz.P_317 == null ? 0 : Decimal.Parse(poz.P_317);
        var p318 = poz.P_318 == null ? 0 : Decimal.Parse(poz.P_318);
        var p319 = poz.P_319 == null ? 0 : Decimal.Parse(poz.P_319);
        var p320 = poz.P_320 == null ? 0 : Decimal.Parse(poz.P_320);
        var p321 = poz.P_321 == null ? 0 : Decimal.Parse(poz.P_321);
        // P_322 to P_333 are skipped because they are recomputed below. Reading resumes with P_334
        // to P_345, the twelve values subtracted from the totals.
        var p334 = poz.P_334 == null ? 0 : Decimal.Parse(poz.P_334);
        var p335 = poz.P_335 == null ? 0 : Decimal.Parse(poz.P_335);
        var p336 = poz.P_336 == null ? 0 : Decimal.Parse(poz.P_336);
        var p337 = poz.P_337 == null ? 0 : Decimal.Parse(poz.P_337);
        var p338 = poz.P_338 == null ? 0 : Decimal.Parse(poz.P_338);
        var p339 = poz.P_339 == null ? 0 : Decimal.Parse(poz.P_339);
        var p340 = poz.P_340 == null ? 0 : Decimal.Parse(poz.P_340);
        var p341 = poz.P_341 == null ? 0 : Decimal.Parse(poz.P_341);
        var p342 = poz.P_342 == null ? 0 : Decimal.Parse(poz.P_342);
        var p343 = poz.P_343 == null ? 0 : Decimal.Parse(poz.P_343);
        var p344 = poz.P_344 == null ? 0 : Decimal.Parse(poz.P_344);
        var p345 = poz.P_345 == null ? 0 : Decimal.Parse(poz.P_345);

        // First column: P_10 and every twelfth position after it up to P_310, 26 terms in all,
        // with a negative sum clamped to 0. For example, P_10 = 1000, P_22 = 500 and P_34 = -200,
        // with the rest absent, give 1300. If P_10 were -3000 instead, the sum -2700 would become
        // 0.
        var P_322 = Math.Max(p10 + p22 +p34 +p46 +p58 +p70 +p82 +p94 +p106 +p118 +p130 +p142 +p154 +p166 +p178 +p190 +p202 +p214 +p226 +p238 +p250 +p262 +p274 +p286 +p298 +p310, 0);
        // Only a positive total is written and flagged. A zero total leaves the property holding
        // whatever it had before, whether from P322 or from a deserialized value, but clears its
        // flag.
        if (P_322 > 0) {
          poz.P_322 = P_322;
          poz.P_322Specified = true;
        }
        else {
          // The flag must be cleared explicitly on the public overload too, since the deserialized
          // document may carry a flag set by an earlier run.
          poz.P_322Specified = false;
        }
        // Second column: P_11, P_23 and so on up to P_311, with the same clamping and flag rule as
        // P_322. Its three flagged decimals are P_143, P_155 and P_167.
        var P_323 = Math.Max(p11 +p23 +p35 +p47 +p59 +p71 +p83 +p95 +p107 +p119 +p131 +p143 +p155 +p167 +p179 +p191 +p203 +p215 +p227 +p239 +p251 +p263 +p275 +p287 +p299 +p311, 0);
        if (P_323 > 0) {
          poz.P_323 = P_323;
          poz.P_323Specified = true;
        }
        else {
          poz.P_323Specified = false;
        }
        // Third column: P_12 through P_312 in steps of twelve, including the flagged P_144, P_156
        // and P_168.
        var P_324 = Math.Max(p12 +p24 +p36 +p48 +p60 +p72 +p84 +p96 +p108 +p120 +p132 +p144 +p156 +p168 +p180 +p192 +p204 +p216 +p228 +p240 +p252 +p264 +p276 +p288 +p300 +p312, 0);
        if (P_324 > 0) {
          poz.P_324 = P_324;
          poz.P_324Specified = true;
        }
        else {
          poz.P_324Specified = false;
        }
        // Fourth column: P_13 through P_313, including the flagged P_145, P_157 and P_169.
        var P_325 = Math.Max(p13 +p25 +p37 +p49 +p61 +p73 +p85 +p97 +p109 +p121 +p133 +p145 +p157 +p169 +p181 +p193 +p205 +p217 +p229 +p241 +p253 +p265 +p277 +p289 +p301 +p313, 0);
        if (P_325 > 0) {
          poz.P_325 = P_325;
          poz.P_325Specified = true;
        }
        else {
          poz.P_325Specified = false;
        }
        // Fifth column: P_14 through P_314, including the flagged P_146, P_158 and P_170.
        var P_326 = Math.Max(p14 +p26 +p38 +p50 +p62 +p74 +p86 +p98 +p110 +p122 +p134 +p146 +p158 +p170 +p182 +p194 +p206 +p218 +p230 +p242 +p254 +p266 +p278 +p290 +p302 +p314, 0);
        if (P_326 > 0) {
          poz.P_326 = P_326;
          poz.P_326Specified = true;
        }
        else {
          poz.P_326Specified = false;
        }
        // Sixth column: P_15 through P_315, including the flagged P_147, P_159 and P_171.
        var P_327 = Math.Max(p15 +p27 +p39 +p51 +p63 +p75 +p87 +p99 +p111 +p123 +p135 +p147 +p159 +p171 +p183 +p195 +p207 +p219 +p231 +p243 +p255 +p267 +p279 +p291 +p303 +p315, 0);
        if (P_327 > 0) {
          poz.P_327 = P_327;
          poz.P_327Specified = true;
        }
        else {
          poz.P_327Specified = false;
        }
        // Seventh column: P_16 through P_316, including the flagged P_148, P_160 and P_172.
        var P_328 = Math.Max(p16 +p28 +p40 +p52 +p64 +p76 +p88 +p100 +p112 +p124 +p136 +p148 +p160 +p172 +p184 +p196 +p208 +p220 +p232 +p244 +p256 +p268 +p280 +p292 +p304 +p316, 0);
        if (P_328 > 0) {
          poz.P_328 = P_328;
          poz.P_328Specified = true;
        }
        else {
          poz.P_328Specified = false;
        }
        // Eighth column: P_17 through P_317, including the flagged P_149, P_161 and P_173.
        var P_329 = Math.Max(p17 +p29 +p41 +p53 +p65 +p77 +p89 +p101 +p113 +p125 +p137 +p149 +p161 +p173 +p185 +p197 +p209 +p221 +p233 +p245 +p257 +p269 +p281 +p293 +p305 +p317, 0);
        if (P_329 > 0) {
          poz.P_329 = P_329;
          poz.P_329Specified = true;
        }
        else {
          poz.P_329Specified = false;
        }
        // Ninth column: P_18 through P_318, including the flagged P_150, P_162 and P_174.
        var P_330 = Math.Max(p18 +p30 +p42 +p54 +p66 +p78 +p90 +p102 +p114 +p126 +p138 +p150 +p162 +p174 +p186 +p198 +p210 +p222 +p234 +p246 +p258 +p270 +p282 +p294 +p306 +p318, 0);
        if (P_330 > 0) {
          poz.P_330 = P_330;
          poz.P_330Specified = true;
        }
        else {
          poz.P_330Specified = false;
        }
        // Tenth column: P_19 through P_319, including the flagged P_151, P_163 and P_175.
        var P_331 = Math.Max(p19 +p31 +p43 +p55 +p67 +p79 +p91 +p103 +p115 +p127 +p139 +p151 +p163 +p175 +p187 +p199 +p211 +p223 +p235 +p247 +p259 +p271 +p283 +p295 +p307 +p319, 0);
        if (P_331 > 0) {
          poz.P_331 = P_331;
          poz.P_331Specified = true;
        }
        else {
          poz.P_331Specified = false;
        }
        // Eleventh column: P_20 through P_320, including the flagged P_152, P_164 and P_176.
        var P_332 = Math.Max(p20 +p32 +p44 +p56 +p68 +p80 +p92 +p104 +p116 +p128 +p140 +p152 +p164 +p176 +p188 +p200 +p212 +p224 +p236 +p248 +p260 +p272 +p284 +p296 +p308 +p320, 0);
        if (P_332 > 0) {
          poz.P_332 = P_332;
          poz.P_332Specified = true;
        }
        else {
          poz.P_332Specified = false;
        }
        // Last column: P_21 through P_321, including the flagged P_153, P_165 and P_177. P_321 is
        // the final position that feeds any total.
        var P_333 = Math.Max(p21 +p33 +p45 +p57 +p69 +p81 +p93 +p105 +p117 +p129 +p141 +p153 +p165 +p177 +p189 +p201 +p213 +p225 +p237 +p249 +p261 +p273 +p285 +p297 +p309 +p321, 0);
        if (P_333 > 0) {
          poz.P_333 = P_333;
          poz.P_333Specified = true;
        }
        else {
          poz.P_333Specified = false;
        }
        // Net values subtract P_334 from the already clamped P_322 total, not from the raw sum,
        // and floor the result at 0. For example, a total of 1300 with P_334 = 200 gives 1100,
        // while P_334 = 2000 gives 0. A raw sum of -2700 becomes a total of 0, so with P_334 = 0
        // the net is 0, not negative.
        var P_346 = Math.Max(P_322 - p334, 0);
        // Assigned on every run, unlike the totals, so a net value of 0 is still written. This
        // method sets no flag for it.
        poz.P_346 = P_346;
        // P_347 pairs P_323 with P_335. Each pair below advances both indexes by one.
        var P_347 = Math.Max(P_323 - p335, 0);
        poz.P_347 = P_347;
        var P_348 = Math.Max(P_324 - p336, 0);
        poz.P_348 = P_348;
        var P_349 = Math.Max(P_325 - p337, 0);
        poz.P_349 = P_349;
        var P_350 = Math.Max(P_326 - p338, 0);
        poz.P_350 = P_350;
        var P_351 = Math.Max(P_327 - p339, 0);
        poz.P_351 = P_351;
        var P_352 = Math.Max(P_328 - p340, 0);
        poz.P_352 = P_352;
        var P_353 = Math.Max(P_329 - p341, 0);
        poz.P_353 = P_353;
        var P_354 = Math.Max(P_330 - p342, 0);
        poz.P_354 = P_354;
        var P_355 = Math.Max(P_331 - p343, 0);
        poz.P_355 = P_355;
        var P_356 = Math.Max(P_332 - p344, 0);
        poz.P_356 = P_356;
        // Last pair: the P_333 total minus P_345, floored at 0.
        var P_357 = Math.Max(P_333 - p345, 0);
        poz.P_357 = P_357;
      }
    }
	}
}
