/*
 * Builds a tax declaration XML document (form variant 22) from a dictionary that maps field codes
 * such as "P029" to raw strings, and can recompute derived totals in an existing document.
 * Construct stores the dictionary in a field, then fills the header, two subject sections and the
 * detailed positions, and adds the ORD-ZU and PIT-R attachments only when the header purpose or
 * position P_76 ask for them. Every value is read through the GetValue overloads, which look the
 * code up and hand the raw text to ValueDataTypeConverter. SumUpFields then overwrites derived
 * positions from their inputs, and XmlCreator turns the object graph into an XmlDocument. The
 * public SumUpFields overload works in the other direction too: it reads a document back into
 * objects, recalculates and serializes again.
 */
using eDeklaracje.TaxDeclarationForms.Pit11_22.Sekwencja;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationForms.Pit11_22.Sekwencja.Zalaczniki;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.IO;
using TKodKrajuWydania = eDeklaracje.TaxDeclarationForms.TKodKraju;

namespace eDeklaracje.TaxDeclarationForms.Pit11_22
{
  /// <summary>
  /// Klasa budująca dokument XML deklaracji
  /// </summary>
  internal class DeclarationConstructor
  {
    /// <summary>
    /// Turns raw string field values into typed values. It is created once from the form type given
    /// to the constructor, and every GetValue call goes through it.
    /// </summary>
    private ValueDataTypeConverter valueConverter;
    /// <summary>
    /// Holds the input of the current Construct call. Every builder method reads it through
    /// GetValue, so it must be assigned before any of them runs. It is replaced on each Construct
    /// call, which means two overlapping Construct calls on one instance would share it.
    /// </summary>
    private Dictionary<string, string> taxDeclarationFields;
    /// <summary>
    /// Converts in both directions between Deklaracja objects and XmlDocument. Construct uses it
    /// only to serialize, while the public SumUpFields also uses it to read an existing document
    /// back into a Deklaracja.
    /// </summary>
    private XmlCreator<Deklaracja> xmlCreator;

    /// <summary>
    /// Konstruktor.
    /// </summary>
    /// <param name="formType">Typ deklaracji.</param>
    public DeclarationConstructor(ITaxDeclarationFormType formType)
    {
      // The form type is used only here, so any form-specific conversion rules live in the
      // converter rather than in this class.
      this.valueConverter = new ValueDataTypeConverter(formType);

      this.xmlCreator = new XmlCreator<Deklaracja>(true);
    }

    /// <summary>
    /// Tworzy dokument XML deklaracji na podstawie wprowadzonych danych.
    /// </summary>
    /// <param name="taxDeclarationFields">Słownik z danymi deklaracji identyfikowanymi za pomocą kodów pól.</param>
    /// <returns>Dokument XML z deklaracją podatkową.</returns>
    public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
    {
      // Assigned before any builder runs, because every GetValue call below reads this field. A
      // null dictionary would make the first TryGetValue, inside Naglowek, throw.
      this.taxDeclarationFields = taxDeclarationFields;

      Deklaracja declaration = new Deklaracja();
      // The header is built before the attachment checks, because the ORD-ZU condition below reads
      // its CelZlozenia value.
      declaration.Naglowek = Naglowek();
      declaration.Podmiot1 = Podmiot1();
      declaration.Podmiot2 = Podmiot2();

      // The detailed positions must exist before the PIT-R check below, which reads P_76 from
      // them.
      declaration.PozycjeSzczegolowe = PozycjeSzczegolowe();

      // wypełniamy załącznik ORD-ZU, jeżeli zmieniona jest treść deklaracji, czyli cel złożenia wynosi 2
      if (declaration.Naglowek.CelZlozenia.Value == 2)
      {
        declaration.Zalaczniki = new DeklaracjaZalaczniki();
        declaration.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();
      }

      // wypełniamy załącznik PITR, gdy zaznaczono pole ubiegły rok PIT-37 (Poz.76)
      if (declaration.PozycjeSzczegolowe.P_76 == 1)
      {
        // If ORD-ZU already created the attachments container for a correction, it is reused so
        // both attachments sit in one container. For example, CelZlozenia 2 together with P_76
        // equal to 1 yields a single container holding both Zalacznik_ORDZU and Zalacznik_PITR.
        if (declaration.Zalaczniki == null)
        {
          declaration.Zalaczniki = new DeklaracjaZalaczniki();
        }

        declaration.Zalaczniki.Zalacznik_PITR = WypelnijPITR();
      }

      // Totals are recomputed only after both attachments exist, so the PIT-R sums are included.
      // Derived positions written here replace any values the dictionary supplied for them.
      SumUpFields(declaration);

      return xmlCreator.Create(declaration);
    }

    /// <summary>
    /// Przelicza wybrane wartości polami na podstawie pozostałych.
    /// </summary>
    /// <param name="xmlDeclaration">Dokument XML z deklaracją podatkową.</param>
    /// <returns>Zaktualizowany dokument XML z deklaracją podatkową.</returns>
    public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
    {
      // The document is read back into a Deklaracja, recalculated and serialized again. This path
      // never touches taxDeclarationFields, so it works without any earlier Construct call.
      Deklaracja declaration = xmlCreator.Create(xmlDeclaration);
      SumUpFields(declaration);

      return xmlCreator.Create(declaration);
    }

    /// <summary>
    /// Gets declaration field value in type T.
    /// </summary>
    /// <typeparam name="T">Field data type.</typeparam>
    /// <param name="fieldName">Field name.</param>
    /// <returns>Field value.</returns>
    private T GetValue<T>(String fieldName)
    {
      string fieldValue = null;
      // TryGetValue sets fieldValue to null when the code is absent, so a missing field reaches
      // the converter exactly like an explicit null entry.
      this.taxDeclarationFields.TryGetValue(fieldName, out fieldValue);

      // The converter alone decides how null or unparsable text becomes a T; this method adds no
      // fallback of its own.
      return this.valueConverter.GetValue<T>(fieldName, fieldValue);
    }

    /// <summary>
    /// Gets declaration field value in type T or default for the type.
    /// </summary>
    /// <typeparam name="T">Field data type.</typeparam>
    /// <param name="fieldName">Field name.</param>
    /// <returns>Field value.</returns>
    private T GetValue<T>(String fieldName, T defaultValue)
    {
      string fieldValue = null;
      this.taxDeclarationFields.TryGetValue(fieldName, out fieldValue);

      // Same lookup as the overload above, but defaultValue goes to the converter along with the
      // raw text. Callers use this for fields that need a value when absent, such as P004, P006,
      // P007, P010 and P076.
      return this.valueConverter.GetValue<T>(fieldName, fieldValue, defaultValue);
    }

    /// <summary>
    /// Buduje nagłówek deklaracji.
    /// </summary>
    /// <returns>Nagłówek deklaracji.</returns>
    private TNaglowek Naglowek()
    {
      TNaglowek naglowek = new TNaglowek();

      naglowek.KodFormularza = KodFormularza();
      // The main form variant is fixed at 22, whatever the input holds.
      naglowek.WariantFormularza = 22;
      // The year is read as an int with fallback 2015 and then stored as text, so non-numeric
      // input cannot reach Rok unchanged.
      naglowek.Rok = GetValue<int>("P004", 2015).ToString();

      var kodUrzedu = GetValue<String>("P005", "");
      try
      {
        // The code expects TKodUS member names to begin with "Item", so a bare code such as "1234"
        // becomes "Item1234", while "Item1234" is left as is. Parsing by the prefixed name
        // matters: Enum.Parse also accepts a bare numeric string and would map it to whichever
        // member has that underlying value.
        if (!kodUrzedu.StartsWith("Item"))
        {
          kodUrzedu = "Item" + kodUrzedu;
        }
        // Any failure is swallowed, leaving KodUrzedu at its type default. Failures include an
        // unknown code, an empty P005 that becomes just "Item", and a null value that makes
        // StartsWith throw. Enum.Parse is case-sensitive in this form.
        naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), kodUrzedu);
      }
      catch { }

      // The purpose is set last but is still ready before Construct tests it for value 2.
      naglowek.CelZlozenia = CelZlozenia();

      return naglowek;
    }

    /// <summary>
    /// Buduje podmiot1 deklaracji.
    /// </summary>
    /// <returns>Podmiot1 deklaracji.</returns>
    private DeklaracjaPodmiot1 Podmiot1()
    {
      DeklaracjaPodmiot1 podmiot = new DeklaracjaPodmiot1();
      // P007 picks the identifier kind and defaults to 1: value 1 builds a non-natural-person
      // identifier and value 2 a natural-person one. Any other value, for example 3, leaves
      // podmiot.Item null.
      var rodzajIdentyfikatora = GetValue<int>("P007", 1);

      if (rodzajIdentyfikatora == 1)
      {
        podmiot.Item = IdentyfikatorOsobyNiefizycznej();
      }
      else if (rodzajIdentyfikatora == 2)
      {
        podmiot.Item = IdentyfikatorOsobyFizycznej();
      }

      return podmiot;
    }

    /// <summary>
    /// Buduje Podmiot2 deklaracji.
    /// </summary>
    /// <returns>Podmiot2 deklaracji.</returns>
    private DeklaracjaPodmiot2 Podmiot2()
    {
      DeklaracjaPodmiot2 podmiot = new DeklaracjaPodmiot2();
      // Podmiot2 always receives both parts, even when every one of their fields is missing.
      podmiot.OsobaFizyczna = IdentyfikatorOsobyFizycznejPodatnik();
      podmiot.AdresZamieszkania = AdresPodatnik();

      return podmiot;
    }

    /// <summary>
    /// Buduje podmiot PozycjeSzczegolowe deklaracji.
    /// </summary>
    /// <returns>Podmiot PozycjeSzczegolowe deklaracji.</returns>
    private PozycjeSzczegolowe PozycjeSzczegolowe()
    {
      decimal? decimalValue;
      int? intValue;

      PozycjeSzczegolowe pozycjeSzczegolowe = new PozycjeSzczegolowe();

      // Strona 1
      intValue = GetValue<int?>("P010", 1);
      try
      {
        // P010 defaults to 1. A value outside -128..127 makes ToSByte throw OverflowException, and
        // a null from the converter makes .Value throw; both are swallowed and leave P_10 at its
        // type default.
        pozycjeSzczegolowe.P_10 = Convert.ToSByte(intValue.Value);
      }
      catch { }

      intValue = GetValue<int?>("P028");
      // Only 1 to 4 are accepted for P_28. For example, 5 or a missing field sets P_28Specified to
      // false and leaves P_28 untouched.
      if (intValue.HasValue && intValue.Value >= 1 && intValue.Value <= 4)
      {
        pozycjeSzczegolowe.P_28 = Convert.ToSByte(intValue.Value);
        pozycjeSzczegolowe.P_28Specified = true;
      }
      else
      {
        pozycjeSzczegolowe.P_28Specified = false;
      }
      
      // Each decimal position follows one pattern: the value is copied only when present, and
      // Specified is set to match. An absent field therefore stays unspecified instead of turning
      // into an entered zero, and SumUpFields relies on that difference.
      decimalValue = GetValue<decimal?>("P029");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_29 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_29Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("P030");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_30 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_30Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("P031");
      if (decimalValue.HasValue)
      {
        // SumUpFields recomputes P_31 whenever any of P_29, P_30, P_34 or P_35 is given, so an
        // entered P_31 survives only when all four are absent.
        pozycjeSzczegolowe.P_31 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_31Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("P032");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_32 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_32Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("P033");
      if (decimalValue.HasValue)
      {
        // P_33 is text. The (int) cast truncates toward zero, so 12.7 gives "12" and -3.9 gives
        // "-3". An absent field leaves P_33 null, and there is no Specified flag. A value beyond
        // the int range throws OverflowException here, and nothing in this method catches it.
        pozycjeSzczegolowe.P_33 = ((int)decimalValue.Value).ToString();
      }

      decimalValue = GetValue<decimal?>("P034");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_34 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_34Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("P035");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_35 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_35Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("P036");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_36 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_36Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("P037");
      if (decimalValue.HasValue)
      {
        // P_37 is overwritten in SumUpFields by P_36 clamped at zero whenever P_36 is given.
        pozycjeSzczegolowe.P_37 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_37Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("P038");
      if (decimalValue.HasValue)
      {
        // The same truncating text conversion as P_33 applies here and to P_42, P_45, P_48, P_52,
        // P_56, P_59, P_65 and P_69.
        pozycjeSzczegolowe.P_38 = ((int)decimalValue.Value).ToString();
      }

      decimalValue = GetValue<decimal?>("P039");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_39 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_39Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("P040");
      if (decimalValue.HasValue)
      {
        // Like P_37, P_40 is replaced from P_39 in SumUpFields whenever P_39 is specified.
        pozycjeSzczegolowe.P_40 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_40Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("P041");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_41 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_41Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("P042");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_42 = ((int)decimalValue.Value).ToString();
      }

      decimalValue = GetValue<decimal?>("P043");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_43 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_43Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("P044");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_44 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_44Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("P045");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_45 = ((int)decimalValue.Value).ToString();
      }

      decimalValue = GetValue<decimal?>("P046");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_46 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_46Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("P047");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_47 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_47Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("P048");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_48 = ((int)decimalValue.Value).ToString();
      }

      decimalValue = GetValue<decimal?>("P049");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_49 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_49Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("P050");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_50 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_50Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("P051");
      if (decimalValue.HasValue)
      {
        // P_51 is derived in SumUpFields from P_49 and P_50, so this entered value is kept only
        // when both are absent.
        pozycjeSzczegolowe.P_51 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_51Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("P052");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_52 = ((int)decimalValue.Value).ToString();
      }

      decimalValue = GetValue<decimal?>("P053");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_53 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_53Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("P054");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_54 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_54Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("P055");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_55 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_55Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("P056");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_56 = ((int)decimalValue.Value).ToString();
      }

      decimalValue = GetValue<decimal?>("P057");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_57 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_57Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("P058");
      if (decimalValue.HasValue)
      {
        // P_58 is later derived from P_57, P_60 and P_61, so whatever is read here is kept only
        // when all three are absent.
        pozycjeSzczegolowe.P_58 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_58Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("P059");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_59 = ((int)decimalValue.Value).ToString();
      }

      decimalValue = GetValue<decimal?>("P060");
      if (decimalValue.HasValue)
      {
        // This P_60 is an input to the P_58 calculation in SumUpFields, not a derived value. It is
        // unrelated to the PIT-R position of the same name.
        pozycjeSzczegolowe.P_60 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_60Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("P061");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_61 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_61Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("P062");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_62 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_62Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("P063");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_63 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_63Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("P064");
      if (decimalValue.HasValue)
      {
        // P_64 is recomputed from P_62 and P_63 in SumUpFields; P_67 below is likewise replaced
        // from P_66.
        pozycjeSzczegolowe.P_64 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_64Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("P065");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_65 = ((int)decimalValue.Value).ToString();
      }

      decimalValue = GetValue<decimal?>("P066");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_66 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_66Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("P067");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_67 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_67Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("P068");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_68 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_68Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("P069");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_69 = ((int)decimalValue.Value).ToString();
      }

      decimalValue = GetValue<decimal?>("P070");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_70 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_70Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("P071");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_71 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_71Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("P072");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_72 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_72Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("P073");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_73 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_73Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("P074");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_74 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_74Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("P075");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_75 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_75Specified = decimalValue.HasValue;

      // P076 defaults to 2, so the PIT-R attachment is added only when the field is explicitly 1.
      // This conversion is not wrapped in try, so a value outside the sbyte range makes Construct
      // throw.
      pozycjeSzczegolowe.P_76 = Convert.ToSByte(GetValue<int>("P076", 2));

      return pozycjeSzczegolowe;
    }

    /// <summary>
    /// Buduje adres zamieszkania podatnika deklaracji.
    /// </summary>
    /// <returns>Adres zamieszkania podatnika deklaracji.</returns>
    private DeklaracjaPodmiot2AdresZamieszkania AdresPodatnik()
    {
      DeklaracjaPodmiot2AdresZamieszkania adres = new DeklaracjaPodmiot2AdresZamieszkania();

      adres.KodKraju = new DeklaracjaPodmiot2AdresZamieszkaniaKodKraju();
      // The country container is created even if parsing fails. A null or unknown code makes
      // Enum.Parse throw; that is swallowed and leaves Value at its enum default.
      string kodKraju = GetValue<string>("P018");
      try
      {
        adres.KodKraju.Value = (TKodKrajuWydania)Enum.Parse(typeof(TKodKrajuWydania), kodKraju);
      }
      catch { }

      // Wojewodztwo, Powiat and Gmina are assigned directly, null included, unlike the wrapped
      // elements below.
      adres.Wojewodztwo = GetValue<string>("P019");
      adres.Powiat = GetValue<string>("P020");
      adres.Gmina = GetValue<string>("P021");

      string strValue = GetValue<string>("P022");
      // Wrapped address elements are created only for non-empty text. An empty or missing value
      // leaves the property null rather than holding an empty wrapper.
      if (!String.IsNullOrEmpty(strValue))
      {
        adres.Ulica = new DeklaracjaPodmiot2AdresZamieszkaniaUlica();
        adres.Ulica.Value = strValue;
      }

      strValue = GetValue<string>("P023");
      if (!String.IsNullOrEmpty(strValue))
      {
        adres.NrDomu = new DeklaracjaPodmiot2AdresZamieszkaniaNrDomu();
        adres.NrDomu.Value = strValue;
      }

      strValue = GetValue<string>("P024");
      if (!String.IsNullOrEmpty(strValue))
      {
        adres.NrLokalu = new DeklaracjaPodmiot2AdresZamieszkaniaNrLokalu();
        adres.NrLokalu.Value = strValue;
      }

      strValue = GetValue<string>("P025");
      if (!String.IsNullOrEmpty(strValue))
      {
        adres.Miejscowosc = new DeklaracjaPodmiot2AdresZamieszkaniaMiejscowosc();
        adres.Miejscowosc.Value = strValue;
      }

      strValue = GetValue<string>("P026");
      if (!String.IsNullOrEmpty(strValue))
      {
        adres.KodPocztowy = new DeklaracjaPodmiot2AdresZamieszkaniaKodPocztowy();
        adres.KodPocztowy.Value = strValue;
      }

      // Poczta is a plain string like Wojewodztwo and is assigned even when null.
      adres.Poczta = GetValue<string>("P027");

      return adres;
    }

    /// <summary>
    /// Buduje identyfikator osoby fizycznej deklaracji.
    /// </summary>
    /// <returns>Identyfikator osoby fizycznej deklaracji.</returns>
    private TIdentyfikatorOsobyFizycznej2 IdentyfikatorOsobyFizycznej()
    {
      // P001 is also read by IdentyfikatorOsobyNiefizycznej. Which of the two runs depends only on
      // P007 in Podmiot1.
      String nip = GetValue<string>("P001");
      String lastName = GetValue<string>("P009_1");
      String firstName = GetValue<string>("P009_2");
      // DateTime cannot hold null, so whatever the converter returns for a missing P009_3 is
      // stored as the birth date.
      DateTime date = GetValue<DateTime>("P009_3");

      TIdentyfikatorOsobyFizycznej2 osobaFizyczna = new TIdentyfikatorOsobyFizycznej2();
      osobaFizyczna.NIP = nip;
      osobaFizyczna.Nazwisko = lastName;
      osobaFizyczna.ImiePierwsze = firstName;
      osobaFizyczna.DataUrodzenia = date;

      return osobaFizyczna;
    }

    /// <summary>
    /// Buduje podatniku osoby fizycznej deklaracji.
    /// </summary>
    /// <returns>Podatniku osoby fizycznej deklaracji.</returns>
    private DeklaracjaPodmiot2OsobaFizyczna IdentyfikatorOsobyFizycznejPodatnik()
    {
      DeklaracjaPodmiot2OsobaFizyczna osobaFizyczna = new DeklaracjaPodmiot2OsobaFizyczna();

      string nip = GetValue<string>("P011");
      if (nip != null)
      {
        // Only the length decides the element name. An 11-character value such as "12345678901" is
        // tagged PESEL, while any other length, including "1234567890", an empty string, or a
        // value with dashes such as "123-456-78-90", is tagged NIP.
        if (nip.Length == 11)
        {
          osobaFizyczna.ItemElementName = ItemChoiceType.PESEL;
        }
        else
        {
          osobaFizyczna.ItemElementName = ItemChoiceType.NIP;
        }

        // When P011 is missing, neither Item nor ItemElementName is set, so both keep their
        // defaults.
        osobaFizyczna.Item = nip;
      }

      string strValue = GetValue<string>("P012");
      if (!String.IsNullOrEmpty(strValue))
      {
        DeklaracjaPodmiot2OsobaFizycznaNrId nrId = new DeklaracjaPodmiot2OsobaFizycznaNrId();
        nrId.Value = strValue;
        osobaFizyczna.NrId = nrId;
      }

      // P013 goes through ToSByte without a try, so a value outside -128..127 throws out of
      // Construct.
      int? intValue = GetValue<int?>("P013");
      if (intValue.HasValue)
      {
        DeklaracjaPodmiot2OsobaFizycznaRodzajNrId rodzajNrId = new DeklaracjaPodmiot2OsobaFizycznaRodzajNrId();
        rodzajNrId.Value = Convert.ToSByte(intValue.Value);
        osobaFizyczna.RodzajNrId = rodzajNrId;
      }

      string kodKraju = GetValue<string>("P014");
      if (!String.IsNullOrEmpty(kodKraju))
      {
        // Unlike the address country, the wrapper is attached only after a successful parse. An
        // unknown code therefore leaves KodKrajuWydania null.
        try
        {
          DeklaracjaPodmiot2OsobaFizycznaKodKrajuWydania kraj = new DeklaracjaPodmiot2OsobaFizycznaKodKrajuWydania();
          kraj.Value = (TKodKrajuWydania)Enum.Parse(typeof(TKodKrajuWydania), kodKraju);
          osobaFizyczna.KodKrajuWydania = kraj;
        }
        catch { }
      }

      osobaFizyczna.Nazwisko = GetValue<string>("P015");
      osobaFizyczna.ImiePierwsze = GetValue<string>("P016");
      // As with P009_3, a missing P017 yields whatever DateTime the converter returns.
      osobaFizyczna.DataUrodzenia = GetValue<DateTime>("P017");

      return osobaFizyczna;
    }

    /// <summary>
    /// Buduje identyfikator osoby niefizycznej deklaracji.
    /// </summary>
    /// <returns>Identyfikator osoby niefizycznej deklaracji.</returns>
    private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
    {
      TIdentyfikatorOsobyNiefizycznej podmiot = new TIdentyfikatorOsobyNiefizycznej();

      podmiot.NIP = GetValue<string>("P001");
      podmiot.PelnaNazwa = GetValue<string>("P008");

      // A non-empty P008_1 replaces the name taken from P008, so P008 is used only when P008_1 is
      // null or empty.
      string strValue = GetValue<string>("P008_1");
      if (!String.IsNullOrEmpty(strValue))
      {
        podmiot.PelnaNazwa = strValue;
      }

      string strRegon = GetValue<string>("P008_2");
      if (!string.IsNullOrEmpty(strRegon))
      {
        // Dashes are stripped, so "12-345" becomes "12345". A null or empty value passes through
        // to REGON unchanged.
        strRegon = strRegon.Replace("-", "");
      }

      podmiot.REGON = strRegon;

      return podmiot;
    }

    /// <summary>
    /// Buduje cel złożenia deklaracji.
    /// </summary>
    /// <returns>Cel złożenia deklaracji.</returns>
    private TNaglowekCelZlozenia CelZlozenia()
    {
      TNaglowekCelZlozenia celZlozenia = new TNaglowekCelZlozenia();

      // A missing P006 defaults to 1, the ordinary filing value, so ORD-ZU is not added. A
      // value outside the sbyte range leaves Value at its type default.
      int intValue = GetValue<int>("P006", 1);
      try
      {
        celZlozenia.Value = Convert.ToSByte(intValue);
      }
      catch { }

      return celZlozenia;
    }

    /// <summary>
    /// Buduje kod formularza.
    /// </summary>
    /// <returns>Kod formularza.</returns>
    private TNaglowekKodFormularza KodFormularza()
    {
      // No fields are set, so the header code carries only the defaults of TNaglowekKodFormularza.
      TNaglowekKodFormularza kodFormularza = new TNaglowekKodFormularza();

      return kodFormularza;
    }

    /// <summary>
    /// Wypelnij zalacznik ORDZU
    /// </summary>
    private Zalacznik_ORDZU WypelnijOrdZu()
    {
      Zalacznik_ORDZU ordzuZalacznik = new Zalacznik_ORDZU();
      // The ORD-ZU positions carry only P_13, taken from PZ1013 and assigned even when that field
      // is missing.
      ordzuZalacznik.Naglowek = NaglowekORDZU();
      ordzuZalacznik.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
      ordzuZalacznik.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
      ordzuZalacznik.PozycjeSzczegolowe.P_13.Value = GetValue<string>("PZ1013");
      return ordzuZalacznik;
    }

    /// <summary>
    /// Buduje nagłówek załącznika ORD-ZU.
    /// </summary>
    /// <returns>Nagłówek załącznika ORD-ZU.</returns>
    private TNaglowek_ORDZU NaglowekORDZU()
    {
      TNaglowek_ORDZU naglowek = new TNaglowek_ORDZU();

      naglowek.KodFormularza = new TNaglowek_ORDZUKodFormularza();
      // The ORD-ZU variant is fixed at 2, independent of the main form variant.
      naglowek.WariantFormularza = 2;

      return naglowek;
    }

    /// <summary>
    /// Wypelnij zalacznik PIT-R
    /// </summary>
    private Zalacznik_PITR WypelnijPITR()
    {
      Zalacznik_PITR pitrZalacznik = new Zalacznik_PITR();
      pitrZalacznik.Naglowek = NaglowekPITR();
      pitrZalacznik.PozycjeSzczegolowe = PozycjeSzczegolowePITR();

      return pitrZalacznik;
    }

    /// <summary>
    /// Buduje nagłówek załącznika PIT-R.
    /// </summary>
    /// <returns>Nagłówek załącznika PIT-R.</returns>
    private TNaglowek_PITR NaglowekPITR()
    {
      TNaglowek_PITR naglowek = new TNaglowek_PITR();

      naglowek.KodFormularza = new TNaglowek_PITRKodFormularza();
      // The PIT-R variant is fixed at 17.
      naglowek.WariantFormularza = 17;

      return naglowek;
    }

    /// <summary>
    /// Buduje PozycjeSzczegolowePITR deklaracji.
    /// </summary>
    /// <returns>PozycjeSzczegolowePITR deklaracji.</returns>
    private Zalacznik_PITRPozycjeSzczegolowe PozycjeSzczegolowePITR()
    {
      decimal? decimalValue;

      Zalacznik_PITRPozycjeSzczegolowe pozycjeSzczegolowe = new Zalacznik_PITRPozycjeSzczegolowe();

      // PZ2012 to PZ2059 map one-to-one onto P_12 to P_59 using the same present/Specified pattern
      // as the main form. Every fourth position, from P_15 through P_59, is later overwritten by
      // SumUpFieldsZalacznikPITR whenever any of its three inputs is given.
      decimalValue = GetValue<decimal?>("PZ2012");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_12 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_12Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("PZ2013");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_13 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_13Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("PZ2014");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_14 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_14Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("PZ2015");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_15 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_15Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("PZ2016");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_16 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_16Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("PZ2017");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_17 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_17Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("PZ2018");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_18 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_18Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("PZ2019");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_19 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_19Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("PZ2020");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_20 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_20Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("PZ2021");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_21 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_21Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("PZ2022");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_22 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_22Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("PZ2023");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_23 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_23Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("PZ2024");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_24 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_24Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("PZ2025");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_25 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_25Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("PZ2026");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_26 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_26Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("PZ2027");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_27 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_27Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("PZ2028");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_28 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_28Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("PZ2029");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_29 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_29Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("PZ2030");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_30 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_30Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("PZ2031");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_31 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_31Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("PZ2032");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_32 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_32Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("PZ2033");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_33 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_33Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("PZ2034");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_34 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_34Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("PZ2035");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_35 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_35Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("PZ2036");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_36 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_36Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("PZ2037");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_37 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_37Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("PZ2038");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_38 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_38Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("PZ2039");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_39 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_39Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("PZ2040");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_40 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_40Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("PZ2041");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_41 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_41Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("PZ2042");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_42 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_42Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("PZ2043");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_43 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_43Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("PZ2044");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_44 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_44Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("PZ2045");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_45 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_45Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("PZ2046");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_46 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_46Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("PZ2047");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_47 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_47Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("PZ2048");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_48 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_48Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("PZ2049");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_49 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_49Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("PZ2050");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_50 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_50Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("PZ2051");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_51 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_51Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("PZ2052");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_52 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_52Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("PZ2053");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_53 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_53Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("PZ2054");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_54 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_54Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("PZ2055");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_55 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_55Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("PZ2056");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_56 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_56Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("PZ2057");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_57 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_57Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("PZ2058");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_58 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_58Specified = decimalValue.HasValue;

      decimalValue = GetValue<decimal?>("PZ2059");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_59 = decimalValue.Value;
      }
      pozycjeSzczegolowe.P_59Specified = decimalValue.HasValue;

      // P_60 is set unconditionally, falling back to 0, and has no Specified flag. In Construct,
      // SumUpFieldsZalacznikPITR then replaces it with the sum it computes.
      decimalValue = GetValue<decimal?>("PZ2060");
      if (decimalValue.HasValue)
      {
        pozycjeSzczegolowe.P_60 = decimalValue.Value;
      }
      else
      {
        pozycjeSzczegolowe.P_60 = 0;
      }

      return pozycjeSzczegolowe;
    }

    /// <summary>
    /// Przelicza wybrane wartości polami na podstawie pozostałych.
    /// </summary>
    /// <param name="declaration">Obiekt deklaracji.</param>
    private void SumUpFields(Deklaracja declaration)
    {
      PozycjeSzczegolowe pozycjeSzczegolowe = declaration.PozycjeSzczegolowe;
      if (pozycjeSzczegolowe != null)
      {
        // Each input is captured as a nullable before any write: null when its Specified flag is
        // false, so an absent field differs from an entered zero. No derived position is also an
        // input to another, so the blocks below can run in any order.
        decimal? p29 = pozycjeSzczegolowe.P_29Specified ? pozycjeSzczegolowe.P_29 : (decimal?)null;
        decimal? p30 = pozycjeSzczegolowe.P_30Specified ? pozycjeSzczegolowe.P_30 : (decimal?)null;
        decimal? p34 = pozycjeSzczegolowe.P_34Specified ? pozycjeSzczegolowe.P_34 : (decimal?)null;
        decimal? p35 = pozycjeSzczegolowe.P_35Specified ? pozycjeSzczegolowe.P_35 : (decimal?)null;
        decimal? p36 = pozycjeSzczegolowe.P_36Specified ? pozycjeSzczegolowe.P_36 : (decimal?)null;
        decimal? p39 = pozycjeSzczegolowe.P_39Specified ? pozycjeSzczegolowe.P_39 : (decimal?)null;
        decimal? p43 = pozycjeSzczegolowe.P_43Specified ? pozycjeSzczegolowe.P_43 : (decimal?)null;
        decimal? p46 = pozycjeSzczegolowe.P_46Specified ? pozycjeSzczegolowe.P_46 : (decimal?)null;
        decimal? p49 = pozycjeSzczegolowe.P_49Specified ? pozycjeSzczegolowe.P_49 : (decimal?)null;
        decimal? p50 = pozycjeSzczegolowe.P_50Specified ? pozycjeSzczegolowe.P_50 : (decimal?)null;
        decimal? p53 = pozycjeSzczegolowe.P_53Specified ? pozycjeSzczegolowe.P_53 : (decimal?)null;
        decimal? p54 = pozycjeSzczegolowe.P_54Specified ? pozycjeSzczegolowe.P_54 : (decimal?)null;
        decimal? p57 = pozycjeSzczegolowe.P_57Specified ? pozycjeSzczegolowe.P_57 : (decimal?)null;
        decimal? p60 = pozycjeSzczegolowe.P_60Specified ? pozycjeSzczegolowe.P_60 : (decimal?)null;
        decimal? p61 = pozycjeSzczegolowe.P_61Specified ? pozycjeSzczegolowe.P_61 : (decimal?)null;
        decimal? p62 = pozycjeSzczegolowe.P_62Specified ? pozycjeSzczegolowe.P_62 : (decimal?)null;
        decimal? p63 = pozycjeSzczegolowe.P_63Specified ? pozycjeSzczegolowe.P_63 : (decimal?)null;
        decimal? p66 = pozycjeSzczegolowe.P_66Specified ? pozycjeSzczegolowe.P_66 : (decimal?)null;

        // P_31 = Math.Max(0, P_29 + P_34 - P_30 - P_35)
        if (p29 != null || p30 != null || p34 != null || p35 != null)
        {
          // A derived position is written only when at least one of its inputs is specified, and
          // missing inputs count as zero. For example, P_29 1000 plus P_34 200, minus P_30 300 and
          // P_35 50, gives 850. With P_30 at 1500 the result would be -600, which Math.Max clamps
          // to 0. When no input is given, P_31 keeps whatever was entered.
          pozycjeSzczegolowe.P_31Specified = true;
          pozycjeSzczegolowe.P_31 = Math.Max(0, (p29 ?? 0) + (p34 ?? 0) - (p30 ?? 0) - (p35 ?? 0));
        }

        // P_37 = Math.Max(0, P_36)
        if (p36 != null)
        {
          pozycjeSzczegolowe.P_37Specified = true;
          pozycjeSzczegolowe.P_37 = Math.Max(0, p36.Value);
        }

        // P_40 = Math.Max(0, P_39)
        if (p39 != null)
        {
          pozycjeSzczegolowe.P_40Specified = true;
          pozycjeSzczegolowe.P_40 = Math.Max(0, p39.Value);
        }

        // P_44 = Math.Max(0, P_43)
        if (p43 != null)
        {
          pozycjeSzczegolowe.P_44Specified = true;
          pozycjeSzczegolowe.P_44 = Math.Max(0, p43.Value);
        }

        // P_47 = Math.Max(0, P_46)
        if (p46 != null)
        {
          pozycjeSzczegolowe.P_47Specified = true;
          pozycjeSzczegolowe.P_47 = Math.Max(0, p46.Value);
        }

        // P_51 = Math.Max(0, P_49 - P_50)
        if (p49 != null || p50 != null)
        {
          pozycjeSzczegolowe.P_51Specified = true;
          // With P_49 at 100 and P_50 absent, the result is 100; with P_50 at 150 the difference
          // is -50, which becomes 0.
          pozycjeSzczegolowe.P_51 = Math.Max(0, (p49 ?? 0) - (p50 ?? 0));
        }

        // P_55 = Math.Max(0, P_53 - P_54)
        if (p53 != null || p54 != null)
        {
          pozycjeSzczegolowe.P_55Specified = true;
          pozycjeSzczegolowe.P_55 = Math.Max(0, (p53 ?? 0) - (p54 ?? 0));
        }

        // P_58 = Math.Max(0, P_57 + P_60 - P_61)
        if (p57 != null || p60 != null || p61 != null)
        {
          pozycjeSzczegolowe.P_58Specified = true;
          // p60 here is the main form position read above, not the PIT-R total computed in
          // SumUpFieldsZalacznikPITR.
          pozycjeSzczegolowe.P_58 = Math.Max(0, (p57 ?? 0) + (p60 ?? 0) - (p61 ?? 0));
        }

        // P_64 = Math.Max(0, P_62 - P_63)
        if (p62 != null || p63 != null)
        {
          pozycjeSzczegolowe.P_64Specified = true;
          pozycjeSzczegolowe.P_64 = Math.Max(0, (p62 ?? 0) - (p63 ?? 0));
        }

        // P_67 = Math.Max(0, P_66)
        if (p66 != null)
        {
          pozycjeSzczegolowe.P_67Specified = true;
          pozycjeSzczegolowe.P_67 = Math.Max(0, p66.Value);
        }
      }

      // PIT-R totals are recomputed even when the main positions are null.
      SumUpFieldsZalacznikPITR(declaration);
    }

    /// <summary>
    /// Recomputes the PIT-R derived positions. Each fourth position is the first of the three
    /// before it minus the other two, and P_60 is the sum of the results. Nothing happens when the
    /// attachments, the PIT-R attachment or its positions are null.
    /// </summary>
    private void SumUpFieldsZalacznikPITR(Deklaracja declaration)
    {
      Zalacznik_PITR zalacznikPITR = declaration.Zalaczniki != null ? declaration.Zalaczniki.Zalacznik_PITR : null;
      if (zalacznikPITR != null)
      {
        Zalacznik_PITRPozycjeSzczegolowe pozycjeSzczegolowe = zalacznikPITR.PozycjeSzczegolowe;
        if (pozycjeSzczegolowe != null)
        {
          decimal? p12 = pozycjeSzczegolowe.P_12Specified ? pozycjeSzczegolowe.P_12 : (decimal?)null;
          decimal? p13 = pozycjeSzczegolowe.P_13Specified ? pozycjeSzczegolowe.P_13 : (decimal?)null;
          decimal? p14 = pozycjeSzczegolowe.P_14Specified ? pozycjeSzczegolowe.P_14 : (decimal?)null;
          decimal? p16 = pozycjeSzczegolowe.P_16Specified ? pozycjeSzczegolowe.P_16 : (decimal?)null;
          decimal? p17 = pozycjeSzczegolowe.P_17Specified ? pozycjeSzczegolowe.P_17 : (decimal?)null;
          decimal? p18 = pozycjeSzczegolowe.P_18Specified ? pozycjeSzczegolowe.P_18 : (decimal?)null;
          decimal? p20 = pozycjeSzczegolowe.P_20Specified ? pozycjeSzczegolowe.P_20 : (decimal?)null;
          decimal? p21 = pozycjeSzczegolowe.P_21Specified ? pozycjeSzczegolowe.P_21 : (decimal?)null;
          decimal? p22 = pozycjeSzczegolowe.P_22Specified ? pozycjeSzczegolowe.P_22 : (decimal?)null;
          decimal? p24 = pozycjeSzczegolowe.P_24Specified ? pozycjeSzczegolowe.P_24 : (decimal?)null;
          decimal? p25 = pozycjeSzczegolowe.P_25Specified ? pozycjeSzczegolowe.P_25 : (decimal?)null;
          decimal? p26 = pozycjeSzczegolowe.P_26Specified ? pozycjeSzczegolowe.P_26 : (decimal?)null;
          decimal? p28 = pozycjeSzczegolowe.P_28Specified ? pozycjeSzczegolowe.P_28 : (decimal?)null;
          decimal? p29 = pozycjeSzczegolowe.P_29Specified ? pozycjeSzczegolowe.P_29 : (decimal?)null;
          decimal? p30 = pozycjeSzczegolowe.P_30Specified ? pozycjeSzczegolowe.P_30 : (decimal?)null;
          decimal? p32 = pozycjeSzczegolowe.P_32Specified ? pozycjeSzczegolowe.P_32 : (decimal?)null;
          decimal? p33 = pozycjeSzczegolowe.P_33Specified ? pozycjeSzczegolowe.P_33 : (decimal?)null;
          decimal? p34 = pozycjeSzczegolowe.P_34Specified ? pozycjeSzczegolowe.P_34 : (decimal?)null;
          decimal? p36 = pozycjeSzczegolowe.P_36Specified ? pozycjeSzczegolowe.P_36 : (decimal?)null;
          decimal? p37 = pozycjeSzczegolowe.P_37Specified ? pozycjeSzczegolowe.P_37 : (decimal?)null;
          decimal? p38 = pozycjeSzczegolowe.P_38Specified ? pozycjeSzczegolowe.P_38 : (decimal?)null;
          decimal? p40 = pozycjeSzczegolowe.P_40Specified ? pozycjeSzczegolowe.P_40 : (decimal?)null;
          decimal? p41 = pozycjeSzczegolowe.P_41Specified ? pozycjeSzczegolowe.P_41 : (decimal?)null;
          decimal? p42 = pozycjeSzczegolowe.P_42Specified ? pozycjeSzczegolowe.P_42 : (decimal?)null;
          decimal? p44 = pozycjeSzczegolowe.P_44Specified ? pozycjeSzczegolowe.P_44 : (decimal?)null;
          decimal? p45 = pozycjeSzczegolowe.P_45Specified ? pozycjeSzczegolowe.P_45 : (decimal?)null;
          decimal? p46 = pozycjeSzczegolowe.P_46Specified ? pozycjeSzczegolowe.P_46 : (decimal?)null;
          decimal? p48 = pozycjeSzczegolowe.P_48Specified ? pozycjeSzczegolowe.P_48 : (decimal?)null;
          decimal? p49 = pozycjeSzczegolowe.P_49Specified ? pozycjeSzczegolowe.P_49 : (decimal?)null;
          decimal? p50 = pozycjeSzczegolowe.P_50Specified ? pozycjeSzczegolowe.P_50 : (decimal?)null;
          decimal? p52 = pozycjeSzczegolowe.P_52Specified ? pozycjeSzczegolowe.P_52 : (decimal?)null;
          decimal? p53 = pozycjeSzczegolowe.P_53Specified ? pozycjeSzczegolowe.P_53 : (decimal?)null;
          decimal? p54 = pozycjeSzczegolowe.P_54Specified ? pozycjeSzczegolowe.P_54 : (decimal?)null;
          decimal? p56 = pozycjeSzczegolowe.P_56Specified ? pozycjeSzczegolowe.P_56 : (decimal?)null;
          decimal? p57 = pozycjeSzczegolowe.P_57Specified ? pozycjeSzczegolowe.P_57 : (decimal?)null;
          decimal? p58 = pozycjeSzczegolowe.P_58Specified ? pozycjeSzczegolowe.P_58 : (decimal?)null;
          // The sum starts at zero and grows only by groups computed in this call. A group with
          // none of its three inputs adds nothing, even if its result field already holds a value
          // such as one read from PZ2015.
          decimal p60 = 0;

          if (p12 != null || p13 != null || p14 != null)
          {
            pozycjeSzczegolowe.P_15Specified = true;
            // Unlike the main form, results are not clamped at zero. For example, P_12 at 100 and
            // P_13 at 300 give P_15 equal to -200, and that negative value is added to the total.
            pozycjeSzczegolowe.P_15 = (p12 ?? 0) - (p13 ?? 0) - (p14 ?? 0);
            p60 += pozycjeSzczegolowe.P_15;
          }

          if (p16 != null || p17 != null || p18 != null)
          {
            pozycjeSzczegolowe.P_19Specified = true;
            pozycjeSzczegolowe.P_19 = (p16 ?? 0) - (p17 ?? 0) - (p18 ?? 0);
            p60 += pozycjeSzczegolowe.P_19;
          }

          if (p20 != null || p21 != null || p22 != null)
          {
            pozycjeSzczegolowe.P_23Specified = true;
            pozycjeSzczegolowe.P_23 = (p20 ?? 0) - (p21 ?? 0) - (p22 ?? 0);
            p60 += pozycjeSzczegolowe.P_23;
          }

          if (p24 != null || p25 != null || p26 != null)
          {
            pozycjeSzczegolowe.P_27Specified = true;
            pozycjeSzczegolowe.P_27 = (p24 ?? 0) - (p25 ?? 0) - (p26 ?? 0);
            p60 += pozycjeSzczegolowe.P_27;
          }

          if (p28 != null || p29 != null || p30 != null)
          {
            pozycjeSzczegolowe.P_31Specified = true;
            pozycjeSzczegolowe.P_31 = (p28 ?? 0) - (p29 ?? 0) - (p30 ?? 0);
            p60 += pozycjeSzczegolowe.P_31;
          }

          if (p32 != null || p33 != null || p34 != null)
          {
            pozycjeSzczegolowe.P_35Specified = true;
            pozycjeSzczegolowe.P_35 = (p32 ?? 0) - (p33 ?? 0) - (p34 ?? 0);
            p60 += pozycjeSzczegolowe.P_35;
          }

          if (p36 != null || p37 != null || p38 != null)
          {
            pozycjeSzczegolowe.P_39Specified = true;
            pozycjeSzczegolowe.P_39 = (p36 ?? 0) - (p37 ?? 0) - (p38 ?? 0);
            p60 += pozycjeSzczegolowe.P_39;
          }

          if (p40 != null || p41 != null || p42 != null)
          {
            pozycjeSzczegolowe.P_43Specified = true;
            pozycjeSzczegolowe.P_43 = (p40 ?? 0) - (p41 ?? 0) - (p42 ?? 0);
            p60 += pozycjeSzczegolowe.P_43;
          }

          if (p44 != null || p45 != null || p46 != null)
          {
            pozycjeSzczegolowe.P_47Specified = true;
            pozycjeSzczegolowe.P_47 = (p44 ?? 0) - (p45 ?? 0) - (p46 ?? 0);
            p60 += pozycjeSzczegolowe.P_47;
          }

          if (p48 != null || p49 != null || p50 != null)
          {
            pozycjeSzczegolowe.P_51Specified = true;
            pozycjeSzczegolowe.P_51 = (p48 ?? 0) - (p49 ?? 0) - (p50 ?? 0);
            p60 += pozycjeSzczegolowe.P_51;
          }

          if (p52 != null || p53 != null || p54 != null)
          {
            pozycjeSzczegolowe.P_55Specified = true;
            pozycjeSzczegolowe.P_55 = (p52 ?? 0) - (p53 ?? 0) - (p54 ?? 0);
            p60 += pozycjeSzczegolowe.P_55;
          }

          if (p56 != null || p57 != null || p58 != null)
          {
            pozycjeSzczegolowe.P_59Specified = true;
            pozycjeSzczegolowe.P_59 = (p56 ?? 0) - (p57 ?? 0) - (p58 ?? 0);
            p60 += pozycjeSzczegolowe.P_59;
          }

          // P_60 is always overwritten and becomes 0 when no group has input. Example: P_12 500,
          // P_13 100 and P_14 50 give P_15 350; a lone P_16 of 200 gives P_19 200; P_60 is then
          // 550.
          pozycjeSzczegolowe.P_60 = p60;
        }
      }
    }
  }
}
